#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DRATELIN.Process;
using entities.orm.empresarial;
using pymeClient.entities.dao.empresarial.facturacion;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClientPerformance.forms.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;
using ZenmeRex.Reports.Utils;
using static brateVex.utils.CustomizeTool;
#endregion

namespace pymeClient.forms.empresarial.facturacion
{
    /// <summary>
    /// Los CFDI de la empresa en un periodo, según el prefijo de exportación: los emitidos (facturas), los recibos de
    /// nómina emitidos o los recibidos (importados con CfdiScan). Uno se ve e imprime con su representación impresa;
    /// los elegidos se exportan (XML y/o PDF) a una carpeta, cada archivo con el prefijo y el UUID en su nombre.
    /// </summary>
    public partial class FacturasCFDI : XtraForm
    {
        #region Variables

        private readonly bool _mostrar;
        private readonly TypeBatchExportPrefix _prefijo;
        private List<CFD> _listaCfdi = new List<CFD>();
        // Los filtros de la búsqueda y lo que se exporta, fijados antes de iniciar cada worker.
        private DateTime _desde, _hasta;
        private string _rfc;
        private List<CFD> _exportar;
        private bool _exportarXml, _exportarPdf;
        private string _carpeta;
        private int _exportados;
        private readonly List<string> _erroresExportar = new List<string>();

        #endregion

        /// <summary>
        /// mostrar: la búsqueda del mes en curso se hace al abrir la ventana.
        /// </summary>
        public FacturasCFDI(bool mostrar, TypeBatchExportPrefix prefijo)
        {
            InitializeComponent();
            _mostrar = mostrar;
            _prefijo = prefijo;
            switch (prefijo)
            {
                case TypeBatchExportPrefix.ComprobantesRecibidos:
                    Text = "CFDIs recibidos";
                    gcContraparte.Caption = "Emisor";
                    gcContraparte.FieldName = "EmisorString";
                    lbRfc.Text = "RFC emisor:";
                    break;
                case TypeBatchExportPrefix.ComprobantesNomina:
                    Text = "Recibos de nómina";
                    lbRfc.Text = "RFC empleado:";
                    break;
                default:
                    Text = "Facturas emitidas";
                    break;
            }
        }

        private void FacturasCfdiLoad(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            var hoy = DateTime.Now;
            deDe.DateTime = new DateTime(hoy.Year, hoy.Month, 1, 0, 0, 0);
            deA.DateTime = new DateTime(hoy.Year, hoy.Month, hoy.Day, 0, 0, 0);
            if (_mostrar) IniciarWorkerCfdi();
        }

        private void Habilitar()
        {
            gcFiltros.Enabled = true;
            gridControlCfdi.Enabled = true;
            sbVer.Enabled = true;
            sbExportar.Enabled = true;
            cheSeleccionarTodos.Enabled = true;
            btnSalir.Enabled = true;
            pbCargar.Visible = false;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        private void Deshabilitar()
        {
            KeyPreview = false;
            pbCargar.Visible = true;
            UseWaitCursor = true;
            gcFiltros.Enabled = false;
            gridControlCfdi.Enabled = false;
            sbVer.Enabled = false;
            sbExportar.Enabled = false;
            cheSeleccionarTodos.Enabled = false;
            btnSalir.Enabled = false;
        }

        private void IniciarWorkerCfdi()
        {
            if (workerCfdi.IsBusy || workerExportar.IsBusy) return;
            // El periodo va del primer instante del día inicial al último del día final.
            _desde = deDe.DateTime.Date;
            _hasta = deA.DateTime.Date.AddDays(1).AddSeconds(-1);
            _rfc = teRfc.Text.Trim().ToUpper();
            Deshabilitar();
            workerCfdi.RunWorkerAsync();
        }

        private void WorkerCfdiDoWork(object sender, DoWorkEventArgs e)
        {
            pbCargar.Invoke(new Action(() => pbCargar.Text = "Cargando CFDI..."));
            var lista = new List<CFD>();
            BindEnumerableBreak<CFD> agrega = (float porcentaje, IEnumerable<CFD> pagina, ref bool terminar, ref long total) => lista.AddRange(pagina);
            var dao = new CfdManagment();
            var conexion = EmpresaSingleton.GetConnectionStringMYSQL();
            var rfcEmpresa = EmpresaSingleton.Configuracion.RfcEmpresa;
            // Los errores de la consulta los avisa el propio DAO; lo leído hasta entonces se muestra.
            switch (_prefijo)
            {
                case TypeBatchExportPrefix.ComprobantesRecibidos:
                    dao.ToSelectAllRecibidos(conexion, agrega, rfcEmpresa, _desde, _hasta, rfcEmisor: _rfc);
                    break;
                case TypeBatchExportPrefix.ComprobantesNomina:
                    dao.ToSelectAllRecibosDeNominaEmitidosBySucursalFromFechaExpedicion(conexion, agrega, 0, rfcEmpresa, _desde, _hasta, rfcReceptor: _rfc,
                        todasSucursales: true);
                    break;
                default:
                    dao.ToSelectAllEmitidosFromFechaExpedicion(conexion, agrega, rfcEmpresa, _desde, _hasta);
                    if (_rfc.Length > 0) lista = lista.Where(c => (c.ReceptorRFC ?? "").ToUpper() == _rfc).ToList();
                    break;
            }
            _listaCfdi = lista;
        }

        private void WorkerCfdiRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, true, false);
                _listaCfdi = new List<CFD>();
            }
            cheSeleccionarTodos.Checked = false;
            gridControlCfdi.DataSource = _listaCfdi;
            gridViewCfdi.RefreshData();
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            IniciarWorkerCfdi();
        }

        private void CheSeleccionarTodosCheckedChanged(object sender, EventArgs e)
        {
            _listaCfdi.ForEach(c => c.IsSeleccionado = cheSeleccionarTodos.Checked);
            gridViewCfdi.RefreshData();
        }

        private void SbVerClick(object sender, EventArgs e)
        {
            var cfd = gridViewCfdi.GetFocusedRow() as CFD;
            if (cfd == null)
            {
                XtraMessageBox.Show("Seleccione el CFDI que desea ver.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                TipoArchivosExportarCFDI.MostrarFactura(new CFDIProcess(cfd));
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("No se pudo mostrar el CFDI " + cfd.FolioString + " (" + cfd.Uuid + "). Detalles:" + Environment.NewLine + ex.Message,
                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void SbExportarClick(object sender, EventArgs e)
        {
            gridViewCfdi.CloseEditor();
            if (_listaCfdi.Count == 0)
            {
                XtraMessageBox.Show("No se encontró ningún CFDI a exportar, realice una nueva búsqueda.", "Notificación", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            var elegidos = _listaCfdi.Where(c => c.IsSeleccionado).ToList();
            if (elegidos.Count == 0)
            {
                XtraMessageBox.Show("Seleccione los CFDI de la lista que desea exportar.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            var tipo = new TipoArchivosExportarCFDI();
            tipo.ShowDialog();
            if (!tipo.Acepto || workerExportar.IsBusy) return;
            _exportar = elegidos;
            _exportarXml = tipo.Xml;
            _exportarPdf = tipo.Pdf;
            _carpeta = tipo.Carpeta;
            Deshabilitar();
            workerExportar.RunWorkerAsync();
        }

        /// <summary>
        /// Escribe cada CFDI elegido como &lt;prefijo&gt;_&lt;UUID&gt;.xml y .pdf (la representación impresa de la
        /// biblioteca de reportes); el que no se puede leer se anota y se sigue con los demás.
        /// </summary>
        private void WorkerExportarDoWork(object sender, DoWorkEventArgs e)
        {
            _exportados = 0;
            _erroresExportar.Clear();
            foreach (var cfd in _exportar)
            {
                pbCargar.Invoke(new Action(() => pbCargar.Text = "Exportando " + cfd.FolioString + "..."));
                try
                {
                    var cfdi = new CFDIProcess(cfd);
                    var archivo = Path.Combine(_carpeta, _prefijo + "_" + (string.IsNullOrEmpty(cfd.Uuid) ? cfd.FolioString : cfd.Uuid));
                    if (_exportarXml) File.WriteAllBytes(archivo + ".xml", cfdi.CfdiBytes);
                    if (_exportarPdf)
                        File.WriteAllBytes(archivo + ".pdf", CFDIReport.GetPdfCfdi(null, cfdi, cfdi.Logo, "", "", false, !cfdi.IsVersionCompleta,
                            cfdi.NumeroDecimales > 0 ? cfdi.NumeroDecimales : 2, cfdi.IsCancelada, cfdi.AckCancelacion));
                    _exportados++;
                }
                catch (Exception ex)
                {
                    ExceptionUtilKernel.HandleKernelException(ex, true, false, false);
                    _erroresExportar.Add(cfd.FolioString + " (" + cfd.Uuid + "): " + ex.Message);
                }
            }
        }

        private void WorkerExportarRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (_erroresExportar.Count == 0)
                XtraMessageBox.Show("Se exportaron " + _exportados + " CFDI a la carpeta: " + _carpeta, "Notificación", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            else
                XtraMessageBox.Show("Se exportaron " + _exportados + " CFDI a la carpeta: " + _carpeta + Environment.NewLine +
                    "No se pudieron exportar:" + Environment.NewLine + string.Join(Environment.NewLine, _erroresExportar), "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void FacturasCfdiKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10) SbBuscarClick(null, null);
        }

        private void BtnSalirClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
