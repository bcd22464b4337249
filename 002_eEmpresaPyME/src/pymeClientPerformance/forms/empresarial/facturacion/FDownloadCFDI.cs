using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using entities.orm.empresarial;
using NominaKernel.formas.cfdiScan;
using pymeClientPerformance.utilsStandalone;

namespace pymeClientPerformance.forms.empresarial.facturacion
{
    /// <summary>
    /// Descarga masiva de CFDI del SAT: pide al servicio de descarga masiva los CFDI emitidos o recibidos del RFC de la
    /// empresa en un rango de fechas e importa cada XML descargado como lo importa CfdiScan, por medio del adaptador.
    /// </summary>
    public partial class FDownloadCFDI : XtraForm
    {
        public NominaKernel.utils.IScan Adapter { get; set; }

        public FDownloadCFDI()
        {
            InitializeComponent();
        }

        private void FDownloadCFDI_Load(object sender, EventArgs e)
        {
            lblEmpresa.Text = string.Format("Empresa: {0} - {1}", EmpresaSingleton.Configuracion.RfcEmpresa, EmpresaSingleton.Configuracion.NombreRazonSocial);
            dateEditInicial.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateEditFinal.DateTime = DateTime.Today;
            radioGroupTipo.SelectedIndex = 0;
        }

        private void btnDescargar_Click(object sender, EventArgs e)
        {
            if (dateEditInicial.EditValue == null || dateEditFinal.EditValue == null)
            {
                XtraMessageBox.Show("Indique la fecha inicial y la fecha final de la descarga.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dateEditFinal.DateTime.Date < dateEditInicial.DateTime.Date)
            {
                XtraMessageBox.Show("La fecha final no puede ser anterior a la fecha inicial.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (workerDescarga.IsBusy) return;
            Habilitar(false);
            workerDescarga.RunWorkerAsync(new object[] { dateEditInicial.DateTime.Date, dateEditFinal.DateTime.Date, radioGroupTipo.EditValue });
        }

        private void Habilitar(bool habilitar)
        {
            UseWaitCursor = !habilitar;
            pbCarga.Visible = !habilitar;
            dateEditInicial.Enabled = dateEditFinal.Enabled = radioGroupTipo.Enabled = btnDescargar.Enabled = habilitar;
        }

        private void workerDescarga_DoWork(object sender, DoWorkEventArgs e)
        {
            var argumentos = (object[])e.Argument;
            var xmls = DescargaMasivaSat.Descargar(EmpresaSingleton.Configuracion.RfcEmpresa, (DateTime)argumentos[0], (DateTime)argumentos[1],
                (TipoDescargaMasiva)argumentos[2]);
            e.Result = xmls.Select(x => fCfdiScan.ImportaCfdi(Adapter, x.Key, x.Value)).ToList();
        }

        private void workerDescarga_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar(true);
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, true, false);
                return;
            }
            var renglones = (List<CfdiScaneado>)e.Result;
            gridControlCfdis.DataSource = renglones;
            XtraMessageBox.Show(string.Format("Se descargaron {0} CFDI del SAT.", renglones.Count) + Environment.NewLine + fCfdiScan.Resumen(renglones),
                "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
