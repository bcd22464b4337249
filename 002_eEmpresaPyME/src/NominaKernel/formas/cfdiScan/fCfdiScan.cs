using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DRATELIN.Process;
using NominaKernel.utils;
using pymeClientPerformance.utilsStandalone;

namespace NominaKernel.formas.cfdiScan
{
    /// <summary>
    /// CfdiScan: importación y validación de CFDI recibidos. Su nombre completo es el de la funcionalidad de la licencia
    /// que lo habilita. Lee los XML de una carpeta (o los archivos elegidos), verifica el sello de cada CFDI y su estado
    /// ante el SAT por medio del adaptador, y lo guarda con StoredImportCFDI (cancelado si el SAT lo da por cancelado);
    /// los archivos que no son CFDI se informan y se omiten.
    /// </summary>
    public partial class fCfdiScan : XtraForm
    {
        private const string ServicioNoDisponible = "SERVICIO DE VERIFICACION CFDI NO DISPONIBLE INTENTE MAS TARDE";

        public NominaKernel.utils.IScan Adapter { get; private set; }

        public fCfdiScan(NominaKernel.utils.IScan adapter)
        {
            InitializeComponent();
            Adapter = adapter;
        }

        /// <summary>
        /// Importa un XML como CfdiScan lo hace: lo lee como CFDI, verifica su sello y su estado ante el SAT y lo guarda
        /// por medio del adaptador. Un CFDI ya importado no se guarda de nuevo: el adaptador regresa el que ya estaba.
        /// </summary>
        public static CfdiScaneado ImportaCfdi(IScan adapter, string archivo, byte[] xml)
        {
            var renglon = new CfdiScaneado { Archivo = archivo };
            CFDIProcess cfdi;
            try
            {
                cfdi = new CFDIProcess(xml, true, true, null, true);
            }
            catch (Exception ex)
            {
                renglon.Resultado = "No es un CFDI: " + ex.Message;
                return renglon;
            }
            renglon.Uuid = cfdi.UUID;
            renglon.Emisor = cfdi.EmisorString;
            renglon.Receptor = cfdi.ReceptorString;
            renglon.Fecha = cfdi.Fecha;
            renglon.Total = cfdi.Total;
            if (string.IsNullOrEmpty(cfdi.UUID) || cfdi.Cfdi == null)
            {
                renglon.Resultado = "El CFDI no está timbrado.";
                return renglon;
            }
            bool selloValido;
            try
            {
                selloValido = adapter.VerificaSello(cfdi);
            }
            catch (Exception)
            {
                selloValido = false;
            }
            if (!selloValido)
            {
                renglon.Resultado = "El sello del CFDI no es válido.";
                return renglon;
            }
            string estado;
            try
            {
                estado = adapter.VerificaVigenciaCFDI(xml);
            }
            catch (Exception)
            {
                estado = null;
            }
            renglon.Estado = string.IsNullOrEmpty(estado) ? "SIN VERIFICAR" : estado.ToUpper();
            var yaImportado = cfdi.IdCfdi > 0;
            renglon.IdCfdi = adapter.StoredImportCFDI(cfdi, renglon.Estado == "CANCELADO", string.IsNullOrEmpty(estado) ? ServicioNoDisponible : estado);
            renglon.IsImportado = renglon.IdCfdi > 0 && !yaImportado;
            renglon.Resultado = renglon.IdCfdi <= 0 ? "No se pudo guardar el CFDI." : yaImportado ? "El CFDI ya estaba importado." : "Importado.";
            return renglon;
        }

        /// <summary>Cuántos se importaron y, de los demás, el archivo y el motivo.</summary>
        public static string Resumen(List<CfdiScaneado> renglones)
        {
            var texto = string.Format("Se importaron {0} de {1} archivos.", renglones.Count(r => r.IsImportado), renglones.Count);
            foreach (var renglon in renglones.Where(r => !r.IsImportado))
                texto += Environment.NewLine + renglon.Archivo + ": " + renglon.Resultado;
            return texto;
        }

        private void fCfdiScan_Load(object sender, EventArgs e)
        {
            lblEmpresa.Text = string.Format("Empresa: {0} - {1}", Adapter.rfcEmisor, Adapter.razonSocialEmisor);
        }

        private void btnExaminar_Click(object sender, EventArgs e)
        {
            using (var dialogo = new FolderBrowserDialog { Description = "Seleccione la carpeta de los CFDI" })
                if (dialogo.ShowDialog() == DialogResult.OK) txtCarpeta.Text = dialogo.SelectedPath;
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(txtCarpeta.Text.Trim()))
            {
                XtraMessageBox.Show("Seleccione la carpeta de los CFDI a importar.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            IniciarWorkerImportar(Directory.GetFiles(txtCarpeta.Text.Trim()).OrderBy(x => x).ToArray());
        }

        private void btnArchivos_Click(object sender, EventArgs e)
        {
            using (var dialogo = new OpenFileDialog { Title = "Seleccione los CFDI", Filter = "CFDI (*.xml)|*.xml|Todos los archivos (*.*)|*.*", Multiselect = true })
                if (dialogo.ShowDialog() == DialogResult.OK) IniciarWorkerImportar(dialogo.FileNames);
        }

        private void IniciarWorkerImportar(string[] archivos)
        {
            if (workerImportar.IsBusy || archivos.Length == 0) return;
            Habilitar(false);
            workerImportar.RunWorkerAsync(archivos);
        }

        private void Habilitar(bool habilitar)
        {
            UseWaitCursor = !habilitar;
            pbCarga.Visible = !habilitar;
            txtCarpeta.Enabled = btnExaminar.Enabled = btnImportar.Enabled = btnArchivos.Enabled = habilitar;
        }

        private void workerImportar_DoWork(object sender, DoWorkEventArgs e)
        {
            var renglones = new List<CfdiScaneado>();
            foreach (var archivo in (string[])e.Argument)
            {
                try
                {
                    renglones.Add(ImportaCfdi(Adapter, Path.GetFileName(archivo), File.ReadAllBytes(archivo)));
                }
                catch (Exception ex)
                {
                    renglones.Add(new CfdiScaneado { Archivo = Path.GetFileName(archivo), Resultado = "No se pudo importar: " + ex.Message });
                }
            }
            e.Result = renglones;
        }

        private void workerImportar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar(true);
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, true, false);
                return;
            }
            var renglones = (List<CfdiScaneado>)e.Result;
            gridControlCfdis.DataSource = renglones;
            XtraMessageBox.Show(Resumen(renglones), "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
