/*
 * Runs the last step of a point-of-sale sale on a background worker behind a small progress
 * dialog, then closes itself. The caller sets the public properties and passes the session,
 * voucher, product and payment lists to the constructor. Load starts workerTerminaVenta. Its
 * DoWork saves a delivery note, order or quote, or stamps an electronic invoice and adjusts stock
 * around it. It reports the outcome through ConcretoVenta and MovimientoVenFin. The completion
 * handler may then start the second worker, which reports the invoice to a REST service, and opens
 * the mail dialog before closing the form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATELIN.Process;
using LandaNia.Cfdi.v33;
using ZenmeRex.Reports;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraWaitForm;
using DevExpress.Xpo;
using NominaKernel.utils;
using NominaKernel.formas.Custom;
using pymeClient.Bc;
using pymeClient.Bc.Facturacion;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.dao.orm;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using PagoAuxPagVen = eEmpresaPyME.utils.Auxiliares.PagoAuxPagVen;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    public class FFinalizaVenta : XtraForm
    {
        readonly ExplicitUnitOfWork _sesion;
        readonly LandaNia.Cfdi.v33.Comprobante _comprobantev33;
        readonly List<ProductovendidoAux> _listaPvAux;
        readonly List<PagoAuxPagVen> _listaPagoAuxVen;
        readonly List<object> _listaComplementos;
        readonly string _leyendaAlPie;
        readonly List<object> _listaAdendas;
        /// <summary>
        /// Written by WorkerTerminaVentaDoWork and read by WorkerTerminaVentaRunWorkerCompleted, so
        /// it still holds the stamping result after the worker thread ends.
        /// </summary>
        CodeBussinessResponseObject<CFDIProcess> _codeResponse;
        /// <summary>
        /// _referenciaCrm and _uuidFactura are set by the completion handler just before
        /// workerReportaCfdiCrm starts, and are read only by that worker's DoWork.
        /// </summary>
        string _referenciaCrm;
        string _uuidFactura;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ProgressPanel ppGeneral;
        private LayoutControlItem layoutControlItem1;
        private BackgroundWorker workerTerminaVenta;
        private LabelControl lbTexto;
        private LayoutControlItem layoutControlItem2;
        private BackgroundWorker workerReportaCfdiCrm;
        private IContainer components = null;
        public SucursalXpo Sucursal { get; set; }
        public ClienteXpo Cliente { get; set; }
        /// <summary>
        /// Chooses the branch in both worker handlers. CFDI and CFDI_NO_CUENTA_CORTE share one
        /// path, but only CFDI can trigger the inventory update on its own, and only CFDI passes
        /// CFDIType.CfdiEmitidoAplicaCorte to the stamping call.
        /// </summary>
        public enum TipoVentaTpv
        {
            VENTA_CONTADO = 1,
            VENTA_CREDITO = 2,
            CFDI = 3,
            PEDIDO = 4,
            COTIZACION = 5,
            CFDI_NO_CUENTA_CORTE = 6
        }
        /// <summary>
        /// Holds the input object before the worker runs and the resulting entity after it: the
        /// saved delivery note, or the stamping response object for invoices.
        /// </summary>
        public object MovimientoVenFin { get; set; }
        public TipoVentaTpv TipoVentaFin { get; set; }
        public bool ConcretoVenta { get; set; }
        public ClienteXpo ClienteXpoSel { get; set; }
        public EmpresaXpo Emp { get; set; }
        /// <summary>
        /// Only stores the inputs. Nothing is saved until Load starts the worker. listaComplementos
        /// and leyendaAlPie default to null and are passed unchanged to the stamping call.
        /// </summary>
        public FFinalizaVenta(ref ExplicitUnitOfWork sesion, LandaNia.Cfdi.v33.Comprobante comprobantev33, List<ProductovendidoAux> listaPvAux, List<PagoAuxPagVen> listaPagoAuxVen, List<object> listaAdendas, List<object> listaComplementos = null, string leyendaAlPie = null)
        {
            InitializeComponent();
            _sesion = sesion;
            _comprobantev33 = comprobantev33;
            _listaComplementos = listaComplementos;
            _leyendaAlPie = leyendaAlPie;
            _listaPvAux = listaPvAux;
            _listaPagoAuxVen = listaPagoAuxVen;
            _listaAdendas = listaAdendas;
        }

        /// <summary>
        /// The IsBusy check is needed because RunWorkerAsync throws InvalidOperationException if
        /// the worker is already running.
        /// </summary>
        private void IniciaWorkerTerminaVenta()
        {
            if (workerTerminaVenta.IsBusy)
                return;
            UseWaitCursor = true;
            workerTerminaVenta.RunWorkerAsync();
        }

        private void WorkerTerminaVentaDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // DoWork runs off the UI thread, so the label is updated through Invoke on a
                // control owned by the form.
                ppGeneral.Invoke(new Action(() => { this.lbTexto.Text = @"Generando movimiento ..."; }));
                if (MovimientoVenFin == null)
                {
                    ConcretoVenta = false;
                    XtraMessageBox.Show(@"No se recibio ningun movimiento a realizar.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (Emp.Imagen != null)
                {
                }
                switch (TipoVentaFin)
                {
                    case TipoVentaTpv.VENTA_CONTADO:
                    case TipoVentaTpv.VENTA_CREDITO:
                        // The plain cast yields null when the caller put another type in
                        // MovimientoVenFin, and that case is reported as "no sale received".
                        var remAux = MovimientoVenFin as RemisionAux;
                        if (remAux == null)
                        {
                            XtraMessageBox.Show(@"Se esta tratando se realizar una Venta, pero no se recibio ninguna.", @"Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ConcretoVenta = false;
                            return;
                        }
                        var remMng = new global::entities.dao.empresarial.facturacion.RemisionManagementXpo(_sesion);
                        // Returns the persisted delivery note or null. On success the note
                        // replaces the auxiliary object in MovimientoVenFin, so the caller
                        // receives the saved entity.
                        var rem = remMng.ToSaveAuxXpo(remAux, _listaPvAux, _listaPagoAuxVen, _sesion, lbTexto);
                        if (rem != null)
                        {
                            MovimientoVenFin = rem;
                            ConcretoVenta = true;
                            return;
                        }
                        ConcretoVenta = false;
                        XtraMessageBox.Show(@"Ocurrio un problema a realizar la venta, intente mas tarde. Si el problema persiste consulte a su proveedor de software.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    case TipoVentaTpv.CFDI:
                    case TipoVentaTpv.CFDI_NO_CUENTA_CORTE:
                        if (_comprobantev33 == null)
                        {
                            XtraMessageBox.Show(@"Se esta tratando se realizar una Factura Electrónica, pero no se recibio ninguna.", @"Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ConcretoVenta = false;
                            return;
                        }
                        var actualizaInv = false;
                        // Is a nullable bool: null when there are no related vouchers or no
                        // relation type, true only when the relation type equals "04".
                        var esNotaCredito = _comprobantev33.CfdiRelacionados?.TipoRelacion?.Equals("04");
                        
                        // Since && binds tighter than ||, this reads as (inventory enabled and
                        // type CFDI) or the "04" relation. For example, CFDI_NO_CUENTA_CORTE with
                        // inventory enabled and no relations gives false, so stock is left
                        // untouched.
                        if (EmpresaSingleton.Configuracion.UsaIventarios && TipoVentaFin == TipoVentaTpv.CFDI || (esNotaCredito.HasValue && esNotaCredito.Value))
                        {
                            if (lbTexto != null) lbTexto.Invoke(new Action(() => lbTexto.Text = "Actualizando Inventario ..."));
                            if (_comprobantev33.TipoDeComprobante == LandaNia.Cfdi.v33.c_TipoDeComprobante.I)
                                if (!new AlmacenManagementXpo(_sesion).RestarProductoFromAlmacen(_listaPvAux, Sucursal.IdSucursal, _sesion))
                                {
                                    _sesion.RollbackTransaction();
                                    ConcretoVenta = false;
                                    return;
                                }
                            if (_comprobantev33.TipoDeComprobante == LandaNia.Cfdi.v33.c_TipoDeComprobante.E)
                                if (!new AlmacenManagementXpo(_sesion).SumarProductoFromAlmacen(_listaPvAux, Sucursal.IdSucursal, _sesion))
                                {
                                    _sesion.RollbackTransaction();
                                    ConcretoVenta = false;
                                    return;
                                }
                            actualizaInv = true;
                        }

                        
                        // Signs and stamps the voucher with the branch certificate bytes, private
                        // key bytes and password. The last two arguments are the cut-off type,
                        // which is null for CFDI_NO_CUENTA_CORTE, and the client id, which is null
                        // when Cliente is null.
                        _codeResponse = new CfdBc().TimbrarCfdi33(Sucursal.CertificadoDigital.ContentBytes, 
                            Sucursal.LlavePrivada.ContentBytes, Sucursal.PasswordFactura, _comprobantev33, Sucursal.IdSucursal, false, _leyendaAlPie, null, null,_listaComplementos,_listaAdendas, 0, "", TipoVentaFin == TipoVentaTpv.CFDI? CFDIType.CfdiEmitidoAplicaCorte:(CFDIType?)null, Cliente?.IdPersona
                            ); 
                        // Assigned whether or not stamping succeeded, so MovimientoVenFin no
                        // longer holds the caller's original object after this line.
                        MovimientoVenFin = _codeResponse.ObjectResponse;
                        if (_codeResponse.IsDone)
                        {
                            #region Modifica Productos vendidos con el IdCfds

                            try
                            {
                                // Converts the sold-product rows to entities and stamps each with
                                // the invoice id, branch, user, client and voucher date. A failure
                                // here is only logged, and the sale still counts as concluded
                                // because stamping already succeeded.
                                var pvs = ConviertePvAux(_listaPvAux, _sesion);
                                pvs.ForEach(x =>
                                {
                                    x.CfdsRefId = _codeResponse.ObjectResponse.IdCfdi;
                                    x.IdSucursal = Sucursal?.IdSucursal;
                                    x.IdUsuario = EmpresaSingleton.UsuarioXpoLogueado?.IdPersona;
                                    x.IdCliente = Cliente?.IdPersona;
                                    x.FechaExpedicionCfdi = _comprobantev33.Fecha;
                                });
                                _sesion.CommitChanges();
                            }
                            catch (Exception ex)
                            {
                                ExceptionUtilKernel.HandleKernelException(ex);
                            }
                            #endregion

                            ConcretoVenta = true;
                            return;
                        }
                        if (actualizaInv)
                        {
                            if (lbTexto != null) lbTexto.Invoke(new Action(() => lbTexto.Text = "Actualizando almacenes ..."));
                            if (_comprobantev33.TipoDeComprobante == LandaNia.Cfdi.v33.c_TipoDeComprobante.I)
                                if (!new AlmacenManagementXpo(_sesion).SumarProductoFromAlmacen(_listaPvAux, Sucursal.IdSucursal, _sesion))
                                {
                                    // When restoring stock fails, a contingency record is written
                                    // through a new, separate connection. The record lists every
                                    // product as an inventory SALIDA with its quantity, so the
                                    // mismatch can be resolved later.
                                    var conecCc = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                                    var cc = new ControlContingencia(conecCc)
                                    {
                                        Descripcion = "Crear factura CFDI desde TPV " + _comprobantev33.Fecha.ToString("dd/MM/yyyyTHH:mm:ss") + " FolioInterno[" + _comprobantev33.Folio + _comprobantev33.Sello + "] | Sucursal: " + Sucursal.Nombre + " | Usuario: " + EmpresaSingleton.UsuarioXpoLogueado.Login,
                                        ExceptionStackTrace = "DESCONOCIDO",
                                        FechaRegistro = DateTime.Now,
                                        FechaServidor = _comprobantev33.Fecha,
                                        IdUsuarioRegistro = EmpresaSingleton.UsuarioXpoLogueado.IdPersona,
                                        LoginUsuarioRegistro = EmpresaSingleton.UsuarioXpoLogueado.Login,
                                        IdSucursalRegistro = EmpresaSingleton.SucursalActiva.IdSucursal,
                                        NombreSucursalRegistro = EmpresaSingleton.SucursalActiva.Nombre,
                                        TipoContingencia = TypeContingencia.SALIDA_INVENTARIOS,
                                        TipoModulo = TypeModulo.TPV,
                                        IdSucursalAfectada = Sucursal.IdSucursal,
                                        NombreSucursalAfectada = Sucursal.Nombre
                                    };
                                    foreach (var pva in _listaPvAux)
                                    {
                                        cc.EntradaSalidaInventarios.Add(new Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia.EntradaSalidaInventario(conecCc)
                                        {
                                            Cantidad = pva.TotalProductos,
                                            IdItem = pva.IdProducto,
                                            DescripcionItem = pva.ToString(),
                                            IdSucursal = Sucursal.IdSucursal,
                                            NombreSucursal = Sucursal.Nombre,
                                            TipoItem = (TypeItem)pva.TipoItem,
                                            Tipo = Torrivia.eEmpresaPyMEKernel.entities.orm.TypeEntradaSalidaInventario.SALIDA
                                        });
                                    }
                                    conecCc.CommitChanges();
                                }
                            if (_comprobantev33.TipoDeComprobante == LandaNia.Cfdi.v33.c_TipoDeComprobante.E)
                                if (!new AlmacenManagementXpo(_sesion).RestarProductoFromAlmacen(_listaPvAux, Sucursal.IdSucursal, _sesion))
                                {
                                }
                        }
                        ConcretoVenta = false;
                        // Appends the exception text and stack trace from the stamping response to
                        // the message. Both are empty when ExceptionReport is null.
                        XtraMessageBox.Show("Ocurrio un problema a realizar la venta, intente mas tarde." + Environment.NewLine + _codeResponse.ExceptionReport?.ToString() + _codeResponse?.ExceptionReport?.StackTrace, @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Called with the voucher series after a failed stamping, following the
                        // inventory reversal.
                        global::NominaKernel.utils.Misc.RecuperaFoliosCfds(_comprobantev33?.Serie);
                        break;
                    case TipoVentaTpv.PEDIDO:
                        var ped = MovimientoVenFin as PedidoXpo;
                        if (ped == null)
                        {
                            XtraMessageBox.Show(@"Se esta tratando se realizar un Pedido, pero no se recibio ninguno.", @"Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ConcretoVenta = false;
                            return;
                        }
                        var pedidoMng = new global::entities.dao.empresarial.facturacion.PedidoManagementXpo(_sesion);
                        // Returns a bool rather than an entity, so MovimientoVenFin keeps the
                        // PedidoXpo the caller supplied.
                        if (pedidoMng.ToSaveXpo(ped, _listaPvAux, _listaPagoAuxVen, _sesion, lbTexto))
                        {
                            ConcretoVenta = true;
                            return;
                        }
                        ConcretoVenta = false;
                        XtraMessageBox.Show(@"Ocurrio un problema a realizar la venta, intente mas tarde. Si el problema persiste consulte a su proveedor de software.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    case TipoVentaTpv.COTIZACION:
                        var cot = MovimientoVenFin as CotizacionXpo;
                        if (cot == null)
                        {
                            XtraMessageBox.Show(@"Se esta tratando se realizar una Cotización, pero no se recibio ninguna.", @"Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ConcretoVenta = false;
                            return;
                        }
                        var cotMng = new CotizacionManagementXpo(_sesion);
                        if (cotMng.ToSaveXpo(cot, _sesion))
                        {
                            ConcretoVenta = true;
                            return;
                        }
                        ConcretoVenta = false;
                        XtraMessageBox.Show(@"Ocurrio un problema a realizar la cotización, intente mas tarde. Si el problema persiste consulte a su proveedor de software.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    default:
                        ConcretoVenta = false;
                        XtraMessageBox.Show(@"No se recibio el tipo de venta a realizar.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                }
            }
            catch (InvalidOperationException)
            {
                FinalizaWorkers();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Runs after DoWork returns, whatever the outcome. Only a successful invoice with both a
        /// selected client and a voucher leads to the report and the mail dialog. Every path ends
        /// by closing the form.
        /// </summary>
        private void WorkerTerminaVentaRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            switch (TipoVentaFin)
            {
                case TipoVentaTpv.CFDI:
                case TipoVentaTpv.CFDI_NO_CUENTA_CORTE:
                    if (ClienteXpoSel == null)
                        break;
                    if (_comprobantev33 == null)
                        break;
                    if (_codeResponse != null && _codeResponse.IsDone)
                    {
                        // Reporting to the external service happens only when the company RFC,
                        // compared in upper case, matches this exact value. The footer legend is
                        // sent as the reference.
                        if (EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper().Equals("EMP000101AA0"))
                        {
                            _referenciaCrm = _leyendaAlPie;
                            _uuidFactura = _codeResponse.ObjectResponse.UUID;
                            workerReportaCfdiCrm.RunWorkerAsync();
                        }
                        // Recipients are joined with commas: client email, client copy email, then
                        // company emails, or an empty string when Emp is null. For example
                        // "a@x,b@y," has a trailing comma when Emp is null.
                        var frm = new MailSend(_codeResponse.ObjectResponse, ClienteXpoSel.CorreoElectronico + "," + ClienteXpoSel.CorreoCcp + "," + (Emp != null ? Emp.GetCorreos : string.Empty), Emp != null ? Emp.GetCorreos : string.Empty, "");
                        EmpresaSingleton.LoadIconDelegate(frm);
                        frm.NombreXML = $"COMPROBANTE_CFDI_{_codeResponse.ObjectResponse?.UUID}.xml";
                        frm.ShowDialog();
                    }
                    break;
            }
            // Closing the form here fires FormClosing, which calls FinalizaWorkers.
            UseWaitCursor = false;
            Close();
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending and does not stop the thread. It is requested
        /// only when the worker exists and is running.
        /// </summary>
        private void FinalizaWorkers()
        {
            if (workerTerminaVenta != null && workerTerminaVenta.IsBusy)
                workerTerminaVenta.CancelAsync();
        }

        /// <summary>
        /// Resetting ConcretoVenta before the worker starts makes any early return count as a
        /// failed sale.
        /// </summary>
        private void FFinalizaVentaLoad(object sender, EventArgs e)
        {
            ConcretoVenta = false;
            IniciaWorkerTerminaVenta();
        }

        private void FFinalizaVentaFormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizaWorkers();
        }

        /// <summary>
        /// Guarded like IniciaWorkerTerminaVenta, because starting a busy BackgroundWorker throws.
        /// </summary>
        private void IniciaWrokerReportaCfdiCrm()
        {
            if (workerReportaCfdiCrm.IsBusy)
                return;
            workerReportaCfdiCrm.RunWorkerAsync();
        }

        /// <summary>
        /// Reads the base URL from app settings, with a fallback, and gets an access token using
        /// the company code credentials. If no token comes back it returns quietly. Otherwise it
        /// sends a GET with a bearer header that links the reference to the invoice UUID. Any
        /// exception is logged and not rethrown.
        /// </summary>
        private void workerReportaCfdiCrm_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var baseUrl = System.Configuration.ConfigurationManager.AppSettings["CrmApiUrl"] ?? "https://api.crm.example/";
                var tokenProvider = new DrateLin.SofiCOnecta.Rest.Auth.AuthenticationSofiApi(baseUrl, EmpresaSingleton.Configuracion.CodeAuth.CodeId, EmpresaSingleton.Configuracion.CodeAuth.PasswordCodeId);
                var token = tokenProvider.TokenFactory();
                string tokenWs = string.Empty;
                if (token != null)
                    tokenWs = token.access_token;
                if (string.IsNullOrEmpty(tokenWs))
                    return;
                var client = new RestSharp.RestClient(baseUrl);
                var request = new RestSharp.RestRequest("api/Pagos/RelacionarFacturaReferencia?referencia={referencia}&uuidFactura={uuidFactura}", RestSharp.Method.GET);
                request.AddHeader("Authorization", "Bearer " + tokenWs);
                // The reference and UUID fill the {referencia} and {uuidFactura} placeholders in
                // the query string of the resource path.
                request.AddUrlSegment("referencia", _referenciaCrm);
                request.AddUrlSegment("uuidFactura", _uuidFactura);
                RestSharp.IRestResponse response = client.Execute(request);
                var content = response.Content;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
        }

        private void workerReportaCfdiCrm_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
            }
            if (e.Error != null)
            {
            }
        }

        /// <summary>
        /// Disposes designer components such as the workers before the base form cleans up its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the progress panel above the status label and gives both workers cancellation
        /// support and their handlers. Equal minimum and maximum sizes fix the dialog at 500 by
        /// 151. With ControlBox off, the title bar has no close button, so the completion handler
        /// is what closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.lbTexto = new LabelControl();
            this.ppGeneral = new ProgressPanel();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.workerTerminaVenta = new BackgroundWorker();
            this.workerReportaCfdiCrm = new BackgroundWorker();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lbTexto);
            this.layoutControl1.Controls.Add(this.ppGeneral);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(484, 112);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbTexto
            // 
            this.lbTexto.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbTexto.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lbTexto.Location = new Point(12, 54);
            this.lbTexto.Name = "lbTexto";
            this.lbTexto.Size = new Size(460, 46);
            this.lbTexto.StyleController = this.layoutControl1;
            this.lbTexto.TabIndex = 5;
            this.lbTexto.Text = "Conectando ...";
            // 
            // ppGeneral
            // 
            this.ppGeneral.Appearance.BackColor = Color.Transparent;
            this.ppGeneral.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ppGeneral.Appearance.Options.UseBackColor = true;
            this.ppGeneral.Appearance.Options.UseFont = true;
            this.ppGeneral.AppearanceCaption.Font = new Font("Trebuchet MS", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ppGeneral.AppearanceCaption.Options.UseFont = true;
            this.ppGeneral.AppearanceDescription.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ppGeneral.AppearanceDescription.Options.UseFont = true;
            this.ppGeneral.Caption = "Espere por favor ...";
            this.ppGeneral.CaptionToDescriptionDistance = 1;
            this.ppGeneral.Description = "";
            this.ppGeneral.ImageHorzOffset = 80;
            this.ppGeneral.Location = new Point(12, 12);
            this.ppGeneral.Name = "ppGeneral";
            this.ppGeneral.Size = new Size(460, 38);
            this.ppGeneral.StyleController = this.layoutControl1;
            this.ppGeneral.TabIndex = 4;
            this.ppGeneral.Text = "Conectando...";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(484, 112);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ppGeneral;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.MaxSize = new Size(0, 90);
            this.layoutControlItem1.MinSize = new Size(54, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(464, 42);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbTexto;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(0, 42);
            this.layoutControlItem2.MinSize = new Size(67, 50);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(464, 50);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // workerTerminaVenta
            // 
            this.workerTerminaVenta.WorkerSupportsCancellation = true;
            this.workerTerminaVenta.DoWork += new DoWorkEventHandler(this.WorkerTerminaVentaDoWork);
            this.workerTerminaVenta.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.WorkerTerminaVentaRunWorkerCompleted);
            // 
            // workerReportaCfdiCrm
            // 
            this.workerReportaCfdiCrm.WorkerSupportsCancellation = true;
            this.workerReportaCfdiCrm.DoWork += new DoWorkEventHandler(this.workerReportaCfdiCrm_DoWork);
            this.workerReportaCfdiCrm.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.workerReportaCfdiCrm_RunWorkerCompleted);
            // 
            // FFinalizaVenta
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 112);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximumSize = new Size(500, 151);
            this.MinimumSize = new Size(500, 151);
            this.Name = "FFinalizaVenta";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Finalizando Venta";
            this.FormClosing += new FormClosingEventHandler(this.FFinalizaVentaFormClosing);
            this.Load += new EventHandler(this.FFinalizaVentaLoad);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
