/*
 * Runs an offline point-of-sale screen. A background worker first loads the logged-in user, the
 * branch, the generic client and the SAT payment methods. The cashier then builds a ticket in the
 * grid by code, search dialog or scale, and picks a client. Every change to the lines, discounts
 * or sale type calls RealizarCuentas, which recomputes each line and writes the totals into the
 * read-only editors. Finishing a sale validates the form, opens the shared payment dialog and
 * builds a cash or credit RemisionLiteXpo; a second worker saves it, and its completion handler
 * shows change, prints and clears the screen. Deshabilitar and Habilitar bracket both workers, and
 * cash withdrawal, general discount and price edits need permission or an authorization dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDbLite;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;
using UtilCODE;

namespace eEmpresaPyME.forms.offline
{
    public partial class FTpvOffLine : XtraForm
    {
        /// <summary>
        /// Owner form, hidden while this screen is in use.
        /// </summary>
        private Form _padre;
        /// <summary>
        /// Branch of the logged-in user, set by the load worker. It stays null when loading fails,
        /// and LoadCompleteWorkerCargaInfoInicial then returns early, so the controls stay
        /// disabled.
        /// </summary>
        private SucursalLiteXpo _sucSel;
        private System.Windows.Threading.DispatcherTimer _timerReloj;
        /// <summary>
        /// IVA rate in percent shared by every line of the current ticket, where zero means no rate
        /// is fixed yet. AgregaItem sets it from the first item and refuses items with a different
        /// nonzero rate. It returns to zero when the list empties.
        /// </summary>
        private decimal _tasaIva;
        /// <summary>
        /// Unit of work used for every lookup and for the saved remission. It may arrive null or
        /// disconnected and is then replaced in Load or in the load worker. FinalizaWorkers and
        /// closing the form disconnect it.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Loads the user, branch, client and payment methods. _workerVenta saves a prepared sale;
        /// both are wired once in Load and reused.
        /// </summary>
        private BackgroundWorker _workerCargaInfoInicial;
        private BackgroundWorker _workerVenta;
        private UsuarioLiteXpo _usuLogeado;
        /// <summary>
        /// Sale kind handed to the save worker and its completion handler: 1 for a cash sale built
        /// by VentaNormal, 2 for a credit sale built by VentaCredito.
        /// </summary>
        private int _tipoVenFin;
        private bool _verCambioVenFin;
        private bool _imprimirVenFin;
        /// <summary>
        /// The remission built by VentaNormal or VentaCredito and saved by WorkerVentaDoWork. It is
        /// held as object and cast back to RemisionLiteXpo in both worker methods.
        /// </summary>
        private object _movimientoVenFin;
        private decimal _cambioVenFin;
        /// <summary>
        /// Set to true by WorkerVentaDoWork only when ToSaveXpo succeeds. WorkerVentaCompleted
        /// reads it to decide whether to show change, print and clear the ticket.
        /// </summary>
        private bool _concretoVenta;
        /// <summary>
        /// Client chosen by RFC or search. Limpia resets it to the generic client, and a credit
        /// sale is refused while it is null or the generic one.
        /// </summary>
        private ClienteLiteXpo _clienteSeleccionado;
        private ClienteLiteXpo _clienteDefault;
        /// <summary>
        /// Lines of the current ticket, bound as the grid's data source, so edits made in the grid
        /// change these objects directly.
        /// </summary>
        private List<ProductovendidoLiteXpo> _listaProductosVen = new List<ProductovendidoLiteXpo>();
        private readonly List<VentaLiteXpo> _listaVentas = new List<VentaLiteXpo>();
        /// <summary>
        /// Sale number that SbCancelarClick uses to drop its entry from _listaVentas.
        /// </summary>
        private int _ventaActiva = 1;
        /// <summary>
        /// Payment dialog created once and reused for every sale. Limpia calls Reiniciar between
        /// tickets, and SbTerminaVentaClick sets its amount and mode before each showing.
        /// </summary>
        private readonly FPagoVentaOffLine _vCobrar = new FPagoVentaOffLine(0);
        /// <summary>
        /// SAT payment methods loaded by the load worker. Sales use the first one; an empty list
        /// leaves the method fields of the remission null through the ?. operators.
        /// </summary>
        private List<MetodoPagoSatLiteXpo> _listaMetodoPagoSatLiteXpo = new List<MetodoPagoSatLiteXpo>();
        /// <summary>
        /// Results of the last RealizarCuentas call, copied into the remission when a sale is
        /// built.
        /// </summary>
        private decimal _total;
        private decimal _subtotal;
        private decimal _iva;
        private decimal _descuento;
        private decimal _hospedaje;
        private decimal _dos;
        private decimal _cinco;
        private decimal _retIsr;
        private decimal _retIva;
        private decimal _dTotalIeps;

        /// <summary>
        /// The session may be null here; FTpvOffLineLoad opens one through ConfigLite when it is
        /// missing or disconnected.
        /// </summary>
        public FTpvOffLine(Form padre, UnitOfWork sesion)
        {
            InitializeComponent();
            _padre = padre;
            _session = sesion;
        }

        private void FTpvOffLineLoad(object sender, EventArgs e)
        {
            // The owner is hidden while this form is used.
            if (_padre != null)
                _padre.Hide();
            if (_session == null || !_session.IsConnected)
                _session = ConfigLite.Init(EmpresaSingleton.Configuracion);
            // The clock starts before loading so the date shows while the worker runs.
            IniciaReloj();
            // Limpia runs before the generic client is loaded, so its SeleccionarCliente call does
            // nothing yet. LoadCompleteWorkerCargaInfoInicial fills the client fields later.
            Limpia();

            // Handlers are attached once here, and IniciarWorkerCargaInfoInicial and
            // IniciarWorkerVenta reuse these same instances.
            _workerCargaInfoInicial = new BackgroundWorker();
            _workerCargaInfoInicial.RunWorkerCompleted += LoadCompleteWorkerCargaInfoInicial;
            _workerCargaInfoInicial.DoWork += LoadInfoWorkerCargaInfoInicial;
            _workerCargaInfoInicial.WorkerSupportsCancellation = true;

            _workerVenta = new BackgroundWorker();
            _workerVenta.RunWorkerCompleted += WorkerVentaCompleted;
            _workerVenta.DoWork += WorkerVentaDoWork;
            _workerVenta.WorkerSupportsCancellation = true;

            // Starts the load with the controls disabled; they come back in the completion
            // handler.
            IniciarWorkerCargaInfoInicial();
        }

        private void FTpvOffLineFormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close and leaves the screen as it is.
            if (XtraMessageBox.Show("¿DESEA SALIR DEL PUNTO DE VENTA OFFLINE?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            // A load that is still running is asked to cancel before the session it uses is
            // disconnected.
            if (_workerCargaInfoInicial != null && _workerCargaInfoInicial.IsBusy)
            {
                _workerCargaInfoInicial.CancelAsync();
                _workerCargaInfoInicial.Dispose();
            }
            if (_session != null)
                _session.Disconnect();
        }

        private void IniciarWorkerCargaInfoInicial()
        {
            // A busy worker is not restarted, because RunWorkerAsync on a busy BackgroundWorker
            // throws InvalidOperationException.
            if (_workerCargaInfoInicial == null)
                _workerCargaInfoInicial = new BackgroundWorker();
            if (_workerCargaInfoInicial.IsBusy)
                return;
            // Input is disabled before starting, so nothing reaches the form while it is half
            // loaded.
            Deshabilitar();
            _workerCargaInfoInicial.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread and only fills fields; the labels, logo and client fields are
        /// set later in LoadCompleteWorkerCargaInfoInicial.
        /// </summary>
        private void LoadInfoWorkerCargaInfoInicial(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Opens a new connection from the worker when the session is missing or
                // disconnected.
                if (_session == null || !_session.IsConnected)
                    _session = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                // The user is fetched by key inside this session, so sales built later with
                // _session can refer to it. Its Sucursal gives the branch shown in the header and
                // stored on each sale.
                _usuLogeado = _session.GetObjectByKey<UsuarioLiteXpo>(EmpresaSingleton.UsuarioLogueadoLite.IdUsuario);
                _sucSel = _usuLogeado.Sucursal;
                // Generic client, used whenever no client has been chosen.
                _clienteDefault = new ClienteLiteManagement().GetClienteGenerico(_session);
                // Reload loads the warehouse collection from the database into this session; the
                // collection itself is not kept in a field.
                XPCollection<AlmacenLiteXpo> almacenes = new XPCollection<AlmacenLiteXpo>(_session);
                almacenes.Reload();
                _listaMetodoPagoSatLiteXpo = new XPCollection<MetodoPagoSatLiteXpo>(_session).ToList();
            }
            catch (Exception ex)
            {
                // On failure the error is logged, the workers are cancelled and the session is
                // disconnected. _sucSel may stay null, and the completion handler then leaves the
                // screen disabled.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
                XtraMessageBox.Show("Ocurrio un error a realizar la carga inicial. Detalles: " + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void LoadCompleteWorkerCargaInfoInicial(object sender, RunWorkerCompletedEventArgs e)
        {
            // Null here means loading failed before the user's branch was read; the controls then
            // stay disabled.
            if (_sucSel == null)
                return;
            // The header shows the branch name and, when the branch has one, its address on a
            // second line.
            lbDatosEmpresa.Text = _sucSel.Nombre + "\n";
            if (_sucSel.Direccion != null)
                lbDatosEmpresa.Text = lbDatosEmpresa.Text + _sucSel.Direccion + "\n";

            // The logo comes from the latest DB info record. It replaces the default resource
            // image only when the bytes decode to an image.
            DbInfoXpo dbInfo = new DBinfoManagement().SelectUltim(_session);
            if (dbInfo.Imagen != null)
            {
                System.Drawing.Image logo = ImageUtil.ByteArrayToImage(dbInfo.Imagen);
                if (logo != null)
                    peLogo.Image = ImageUtil.ByteArrayToImage(dbInfo.Imagen);
            }
            // Now that _clienteDefault is loaded, the generic client is shown in the client
            // fields.
            SeleccionarCliente(null);
            // Re-enables the input that IniciarWorkerCargaInfoInicial disabled.
            Habilitar();
            teProductoSer.Focus();
        }

        /// <summary>
        /// Same guard as the load worker: a save that is already running is not started twice.
        /// </summary>
        private void IniciarWorkerVenta()
        {
            if (_workerVenta == null)
                _workerVenta = new BackgroundWorker();
            if (_workerVenta.IsBusy)
                return;
            Deshabilitar();
            _workerVenta.RunWorkerAsync();
        }

        /// <summary>
        /// Saves the prepared remission on a worker thread. Cash and credit sales are saved the
        /// same way through RemisionLiteManagement.ToSaveXpo; they differ only in how VentaNormal
        /// or VentaCredito built the remission.
        /// </summary>
        private void WorkerVentaDoWork(object sender, DoWorkEventArgs e)
        {
            // Reset first, so a previous sale's success never carries over into this run.
            _concretoVenta = false;
            try
            {
                // Nothing is prepared, so nothing is saved and _concretoVenta stays false.
                if (_movimientoVenFin == null)
                    return;
                RemisionLiteManagement remisionManagement = new RemisionLiteManagement();
                switch (_tipoVenFin)
                {
                    case 1:
                        RemisionLiteXpo remisionNormal = _movimientoVenFin as RemisionLiteXpo;
                        if (remisionManagement.ToSaveXpo(remisionNormal, _session))
                        {
                            _concretoVenta = true;
                        }
                        else
                        {
                            _concretoVenta = false;
                            XtraMessageBox.Show("Ocurrio un problema a realizar la venta, intente mas tarde. Si el problema persiste consulte a su proveedor de software.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        break;
                    case 2:
                        RemisionLiteXpo remisionCredito = _movimientoVenFin as RemisionLiteXpo;
                        if (remisionManagement.ToSaveXpo(remisionCredito, _session))
                        {
                            _concretoVenta = true;
                        }
                        else
                        {
                            _concretoVenta = false;
                            XtraMessageBox.Show("Ocurrio un problema a realizar la venta, intente mas tarde. Si el problema persiste consulte a su proveedor de software.", "Advertecia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // On an exception _concretoVenta stays false, so the completion handler only
                // re-enables the screen and the ticket is kept.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
                Habilitar();
                XtraMessageBox.Show("Ocurrio un error a realizar la venta. Detalles: " + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// A failed save only re-enables the controls and keeps the lines, client and totals, so
        /// the cashier can try again.
        /// </summary>
        private void WorkerVentaCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!_concretoVenta)
                {
                    Habilitar();
                    return;
                }
                RemisionLiteManagement remisionManagement = new RemisionLiteManagement();
                switch (_tipoVenFin)
                {
                    case 1:
                        RemisionLiteXpo remisionNormal = _movimientoVenFin as RemisionLiteXpo;
                        // When the payment dialog asked for it, the change is shown formatted as
                        // currency with two decimals.
                        if (_verCambioVenFin)
                        {
                            MensajesUsuario mensaje = new MensajesUsuario();
                            mensaje.MostrarCambio("Cambio", "¡Gracias por su compra!", _cambioVenFin.ToString("c2"));
                            mensaje.ShowDialog();
                        }
                        // Printing needs the print flag from the payment dialog and a valid
                        // printer, and uses the ticket printer from the configuration. Cash sales
                        // print a remission ticket, and credit sales (case 2) print the credit
                        // version.
                        if (_imprimirVenFin && ReportesProc.ValidaImpresora())
                            remisionManagement.ImprimirRemision(remisionNormal, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
                        break;
                    case 2:
                        RemisionLiteXpo remisionCredito = _movimientoVenFin as RemisionLiteXpo;
                        if (_verCambioVenFin)
                        {
                            MensajesUsuario mensaje = new MensajesUsuario();
                            mensaje.MostrarCambio("Cambio", "¡Gracias por su compra!", _cambioVenFin.ToString("c2"));
                            mensaje.ShowDialog();
                        }
                        if (_imprimirVenFin && ReportesProc.ValidaImpresora())
                            remisionManagement.ImprimirRemisionCredito(remisionCredito, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
                        break;
                }
                Habilitar();
                // Limpia runs only after a saved sale and prepares the screen for the next ticket.
                Limpia();
            }
            catch (Exception ex)
            {
                // The sale was already saved when this handler got past the check, so an error
                // while showing change or printing leaves it stored. The ticket is not cleared and
                // the session is disconnected through FinalizaWorkers.
                FinalizaWorkers();
                Habilitar();
                XtraMessageBox.Show("Ocurrio un error a realizar al finalizar la venta. Detalles: " + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Exact mirror of Deshabilitar. Both methods must list the same controls, or a control
        /// would stay disabled after a worker finishes.
        /// </summary>
        private void Habilitar()
        {
            sbBuscarCliente.Enabled = true;
            sbBuscar.Enabled = true;
            sbCancelar.Enabled = true;
            sbTerminaVenta.Enabled = true;
            sbAbono.Enabled = true;
            sbCorteDia.Enabled = true;
            sbRetiroEfectivo.Enabled = true;
            sbIngresoEfectivo.Enabled = true;
            cbeTipoVenta.Enabled = true;
            lcgImpuestos.Enabled = true;
            teProductoSer.Enabled = true;
            // The wait cursor shows only while a worker runs.
            UseWaitCursor = false;
            cheDescGral.Enabled = true;
            cheDescuento.Enabled = true;
            seDesGral.Enabled = true;
            gcVentas.Enabled = true;
            lcgDatosCliente.Enabled = true;
        }

        private void Deshabilitar()
        {
            sbBuscarCliente.Enabled = false;
            sbBuscar.Enabled = false;
            sbCancelar.Enabled = false;
            sbTerminaVenta.Enabled = false;
            sbAbono.Enabled = false;
            sbCorteDia.Enabled = false;
            sbRetiroEfectivo.Enabled = false;
            sbIngresoEfectivo.Enabled = false;
            cbeTipoVenta.Enabled = false;
            lcgImpuestos.Enabled = false;
            teProductoSer.Enabled = false;
            UseWaitCursor = true;
            cheDescGral.Enabled = false;
            cheDescuento.Enabled = false;
            seDesGral.Enabled = false;
            gcVentas.Enabled = false;
            lcgDatosCliente.Enabled = false;
        }

        /// <summary>
        /// Recomputes every line and the ticket totals from _listaProductosVen and the discount
        /// controls, writing results into each ProductovendidoLiteXpo and into the total editors.
        /// Example: 3 units at 10.00, line discount 0.10, general discount 0.05, IVA 16, no IEPS,
        /// CalculoSobrePU false. This gives Importe 30.00, line discount 3.00, general discount
        /// round(27.00 × 0.05) = 1.35, DescuentoTotal 4.35, IVA round(25.65 × 0.16) = 4.10, and a
        /// total of 30.00 + 4.10 − 4.35 = 29.75.
        /// </summary>
        private void RealizarCuentas(bool recalcularImpuestos = true)
        {
            // Every accumulator starts at zero, so repeated calls never add to old totals.
            _total = 0m;
            _subtotal = 0m;
            _iva = 0m;
            _descuento = 0m;
            _hospedaje = 0m;
            _dos = 0m;
            _cinco = 0m;
            _retIsr = 0m;
            _retIva = 0m;
            _dTotalIeps = 0m;

            foreach (ProductovendidoLiteXpo producto in _listaProductosVen)
            {
                // Checks whether the price has at most two decimals. Together with CalculoSobrePU
                // this chooses per-unit rounding, which rounds the unit amount before multiplying
                // by the quantity, over rounding the whole line.
                bool tieneDosDecimales = Auxiliares.TieneDosDecimales(producto.PrecioUnitario);
                // A price counts as edited when it differs from PrecioUnitarioOriginal, and only
                // when recalcularImpuestos is true; every call in this form passes true.
                bool precioModificado = producto.PrecioUnitarioOriginal != producto.PrecioUnitario & recalcularImpuestos;
                bool calculoUnitario = tieneDosDecimales && producto.CalculoSobrePU;

                // Importe is rounded to two decimals here. This replaces the unrounded value set
                // by AgregaItem or the grid handler.
                producto.Importe = decimal.Round(producto.TotalProductos * producto.PrecioUnitario, 2);
                _subtotal += producto.Importe;

                decimal descuentoProducto = 0m;
                decimal descuentoGeneral = 0m;
                // Line discounts apply only while the line-discount box is checked. Descuento is a
                // fraction (0.10 means 10%), unlike TasaIva and TasaIEPS, which are percentages
                // divided by 100 below.
                if (producto.Descuento > 0m && cheDescuento.Checked)
                {
                    // With an edited price the discount is recomputed from the rate. Otherwise a
                    // per-unit line uses its stored TotalDescuentoUnitario times the quantity, and
                    // any other line applies the rate to Importe.
                    if (precioModificado)
                        descuentoProducto = calculoUnitario
                            ? decimal.Round(decimal.Round(producto.PrecioUnitario * producto.Descuento, 2) * producto.TotalProductos, 2)
                            : decimal.Round(producto.Importe * producto.Descuento, 2);
                    else
                        descuentoProducto = producto.CalculoSobrePU
                            ? decimal.Round(producto.TotalDescuentoUnitario * producto.TotalProductos, 2)
                            : decimal.Round(producto.Importe * producto.Descuento, 2);
                }

                decimal descuentoGeneralUnitario = 0m;
                producto.TasaDescuentoGral = 0m;
                // The general rate is the spin value as a fraction, shown with the "p" format, so
                // 0.05 displays as 5%. It applies to what remains after the line discount and is
                // stored on the line as TasaDescuentoGral; otherwise that field is reset to 0.
                if (cheDescGral.Checked && seDesGral.Value > 0m)
                {
                    producto.TasaDescuentoGral = seDesGral.Value;
                    descuentoGeneral = calculoUnitario
                        ? decimal.Round(decimal.Round((producto.PrecioUnitario - producto.TotalDescuentoUnitario) * seDesGral.Value, 2) * producto.TotalProductos, 2)
                        : decimal.Round((producto.Importe - descuentoProducto) * seDesGral.Value, 2);
                    // Per-unit general discount. It is added to the stored unit discount to give
                    // descuentoUnitario, which the per-unit tax and margin formulas below use.
                    descuentoGeneralUnitario = decimal.Round((producto.PrecioUnitario - producto.TotalDescuentoUnitario) * seDesGral.Value, 2);
                }

                decimal descuentoUnitario = producto.TotalDescuentoUnitario + descuentoGeneralUnitario;
                producto.DescuentoTotal = descuentoProducto + descuentoGeneral;
                _descuento += producto.DescuentoTotal;

                // Three cases for IVA. An edited price on a line not calculated per unit
                // recomputes IVA from the rate on the discounted amount. An unedited per-unit line
                // multiplies its stored TotalIvaUnitario by the quantity. Any other line applies
                // the rate to Importe minus DescuentoTotal.
                if (precioModificado && !producto.CalculoSobrePU)
                    producto.IVA = calculoUnitario
                        ? decimal.Round(decimal.Round((producto.PrecioUnitario - descuentoUnitario) * (producto.TasaIva / 100m), 2) * producto.TotalProductos, 2)
                        : decimal.Round((producto.Importe - producto.DescuentoTotal) * (producto.TasaIva / 100m), 2);
                else
                    producto.IVA = producto.CalculoSobrePU
                        ? decimal.Round(producto.TotalIvaUnitario * producto.TotalProductos, 2)
                        : decimal.Round((producto.Importe - producto.DescuentoTotal) * (producto.TasaIva / 100m), 2);
                _iva += producto.IVA;

                // IEPS follows the same three cases as IVA, using TasaIEPS and TotalIepsUnitario.
                if (precioModificado && !producto.CalculoSobrePU)
                    producto.IEPS = calculoUnitario
                        ? decimal.Round(decimal.Round((producto.PrecioUnitario - descuentoUnitario) * (producto.TasaIEPS / 100m), 2) * producto.TotalProductos, 2)
                        : decimal.Round((producto.Importe - producto.DescuentoTotal) * (producto.TasaIEPS / 100m), 2);
                else
                    producto.IEPS = producto.CalculoSobrePU
                        ? decimal.Round(producto.TotalIepsUnitario * producto.TotalProductos, 2)
                        : decimal.Round((producto.Importe - producto.DescuentoTotal) * (producto.TasaIEPS / 100m), 2);
                _dTotalIeps += producto.IEPS;

                // With a two-decimal price the margin is unit price minus unit discount minus
                // purchase price, times the quantity; for example (10.00 − 1.00 − 6.00) × 3 =
                // 9.00. Otherwise it is the net line amount minus the rounded purchase cost. The
                // sale builders add these margins into the remission's Utilidad.
                producto.Utilidad = tieneDosDecimales
                    ? decimal.Round(decimal.Round(producto.PrecioUnitario - descuentoUnitario - producto.PrecioCompra, 2) * producto.TotalProductos, 2)
                    : decimal.Round(producto.Importe - producto.DescuentoTotal - decimal.Round(producto.PrecioCompra * producto.TotalProductos, 2), 2);
            }

            _hospedaje = decimal.Round(_hospedaje, 2);
            seSubtotal.Value = _subtotal = decimal.Round(_subtotal, 2);
            seIva.Value = _iva = decimal.Round(_iva, 2);
            seIeps.Value = _dTotalIeps = decimal.Round(_dTotalIeps, 2);
            seDescuento.Value = _descuento = decimal.Round(_descuento, 2);
            // In this form only subtotal, IVA, IEPS and discount are assigned values other than
            // zero. The total is therefore subtotal + IVA + IEPS − discount, rounded to two
            // decimals.
            _total = _subtotal + _iva + _hospedaje + _dTotalIeps - _descuento - _dos - _cinco - _retIsr - _retIva;
            seTotal.Value = _total = decimal.Round(_total, 2);

            // RefreshData goes through Invoke on the grid's thread so the recomputed cells are
            // redrawn.
            gcVentas.Invoke(new Action(() => gvVentas.RefreshData()));
            // Focus returns to the code box after each recalculation, so scanning can continue.
            teProductoSer.Focus();
        }

        /// <summary>
        /// Resets the screen for a new ticket. Setting the checkboxes and the sale type can fire
        /// their change handlers, which recalculate over the old lines. The final RealizarCuentas
        /// runs after the list is emptied and leaves every total at zero.
        /// </summary>
        private void Limpia()
        {
            teDireccion.Text = string.Empty;
            teClienteRfc.Text = string.Empty;
            // The client falls back to the generic one; before the load worker has finished, that
            // is still null.
            _clienteSeleccionado = _clienteDefault;
            SeleccionarCliente(null);
            teProductoSer.Text = string.Empty;
            seSubtotal.Value = 0m;
            seTotal.Value = 0m;
            seIva.Value = 0m;
            seIeps.Value = 0m;
            seDescuento.Value = 0m;
            // Clearing the rate lets the next ticket take the rate of its first item.
            _tasaIva = 0m;
            cbeTipoVenta.SelectedIndex = 0;
            cheDescGral.Checked = false;
            // Each ticket starts with line discounts on and the general discount off at 0.
            cheDescuento.Checked = true;
            gcVentas.Height = 335;
            seDesGral.Value = 0m;
            // Clears the payments that the shared payment dialog kept from the last sale.
            _vCobrar.Reiniciar();
            _listaProductosVen.Clear();
            // The same list object is kept and rebound, so the grid and _listaProductosVen stay
            // the same list.
            gcVentas.DataSource = _listaProductosVen;
            gcVentas.RefreshDataSource();
            RealizarCuentas(true);
            teProductoSer.Focus();
        }

        /// <summary>
        /// The DispatcherTimer ticks once a second on the thread that created it, so MostrarHora
        /// can set the label directly.
        /// </summary>
        private void IniciaReloj()
        {
            MostrarHora();
            _timerReloj = new System.Windows.Threading.DispatcherTimer();
            _timerReloj.Tick += TickReloj;
            _timerReloj.Interval = new TimeSpan(0, 0, 1);
            _timerReloj.Start();
        }

        private void TickReloj(object sender, EventArgs e)
        {
            MostrarHora();
        }

        private void MostrarHora()
        {
            DateTime ahora = DateTime.Now;
            // Long date in the current culture, followed by the time in 24-hour format.
            lbHora.Text = ahora.ToLongDateString() + " " + ahora.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Adds a catalog item to the ticket, or raises the quantity when a line with the same code
        /// already exists, then recalculates. The import, IVA and margin set here are provisional,
        /// because RealizarCuentas recomputes them right after.
        /// </summary>
        private void AgregaItem(ItemLiteXpo item, decimal cantidad)
        {
            // The first item sets the ticket's rate, and later items must match it unless their
            // own rate is 0. Example: on a ticket at 16, an item at 8 is refused and an item at 0
            // is added. An item at 0 never fixes the rate.
            if (_tasaIva == 0m)
            {
                _tasaIva = item.Impuesto;
            }
            else if (_tasaIva != item.Impuesto && item.Impuesto > 0m)
            {
                XtraMessageBox.Show("El producto tiene una tasa de iva diferente a la tasa de iva que actualmente se esta manejando. No se podrá agregar.\nTasa de iva actual:" + _tasaIva.ToString("n2") + "%\nTasa de iva del producto: " + item.Impuesto.ToString("n2") + "%", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Codes are compared ignoring case, so "abc1" and "ABC1" merge into one line.
            ProductovendidoLiteXpo existente = _listaProductosVen.Find(x => x.Codigo.ToUpper().Equals(item.Codigo.ToUpper()));
            if (existente != null)
            {
                existente.TotalProductos += cantidad;
                existente.Importe = existente.PrecioUnitario * existente.TotalProductos;
                existente.IVA = existente.PrecioUnitario * (item.Impuesto / 100m);
                existente.IVA = decimal.Round(existente.IVA, 6);
                existente.IVA = existente.IVA * existente.TotalProductos;
                existente.Utilidad = existente.Importe;
                if (existente.PrecioCompra > 0m)
                    existente.Utilidad = existente.TotalProductos * (existente.PrecioUnitario - existente.PrecioCompra);
            }
            else
            {
                // New lines copy price, taxes, SAT keys, withholding and lodging-tax data from the
                // catalog item, in the same session as the sale.
                ProductovendidoLiteXpo nuevo = new ProductovendidoLiteXpo(_session)
                {
                    TotalProductos = cantidad,
                    Codigo = item.Codigo,
                    Descripcion = item.Nombre,
                    Nombre = item.Nombre,
                    TipoItem = item.TipoItem,
                    PrecioUnitario = item.PrecioUnitario,
                    Descuento = item.Descuento,
                    UnidadMedida = item.UnidadMedida,
                    Utilidad = item.PrecioUnitario,
                    Importe = item.PrecioUnitario * cantidad,
                    IdProducto = item.IdItemLite,
                    PrecioCompra = item.PrecioDeCompra,
                    PrecioCompraIva = item.PrecioDeCompra,
                    TasaIva = item.Impuesto,
                    TasaIEPS = item.TasaIEPS,
                    ClaveUnidadcSat = item.ClaveUnidadSat,
                    IdClaveUnidadSat = item.IdClaveUnidadSat,
                    ClaveProdServSat = item.ClaveProdServSat,
                    IdClaveProdServSat = item.IdClaveProdServSat,
                    RetieneIsr = item.RetieneIsr,
                    RetieneIva = item.RetieneIva,
                    TotalIsrRetUnitario = item.TotalIsrRetUnitario,
                    TasaIvaRet = item.TasaIvaRet,
                    TotalIvaRetUnitario = item.TotalIvaRetUnitario,
                    AplicaIsh = item.AplicaIsh,
                    TasaIsh = item.TasaIsh,
                    TotalIshUnitario = item.TotalIshUnitario,
                    IsVentaGranel = item.IsVentaGranel
                };
                if (nuevo.TasaIva > 0m)
                {
                    nuevo.IVA = nuevo.Importe * (item.Impuesto / 100m);
                    nuevo.IVA = decimal.Round(nuevo.IVA, 6);
                }
                else
                {
                    nuevo.IVA = 0m;
                }
                if (nuevo.PrecioCompra > 0m)
                    nuevo.Utilidad = nuevo.TotalProductos * (nuevo.PrecioUnitario - nuevo.PrecioCompra);
                // The purchase price with IVA keeps the plain purchase price unless the item has
                // its own positive value.
                if (item.PrecioDeCompraIva > 0m)
                    nuevo.PrecioCompraIva = item.PrecioDeCompraIva;
                _listaProductosVen.Add(nuevo);
                // Rebinding after each new line makes the grid show the added element.
                gcVentas.DataSource = _listaProductosVen;
            }

            RealizarCuentas(true);
            teProductoSer.Text = string.Empty;
            gcVentas.RefreshDataSource();
            teProductoSer.Focus();
        }

        /// <summary>
        /// Adds the item whose code was typed or scanned when Enter is pressed. Blank input is
        /// ignored, and so is any input while either worker runs.
        /// </summary>
        private void TeProductoSerKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (teProductoSer.Text.Trim().Equals(string.Empty))
                return;
            if (_workerVenta.IsBusy)
                return;
            if (_workerCargaInfoInicial.IsBusy)
                return;

            string codigo = teProductoSer.Text.Trim();
            // With inventories on, an item with stock for the branch is added. An item that is
            // found only by the lookup without stock gets a warning instead and is not added.
            if (EmpresaSingleton.Configuracion.UsaIventarios)
            {
                ItemLiteXpo conInventario = new ItemLiteManagement().ToSelectServicioByCodigo(codigo, _session);
                if (conInventario != null)
                {
                    AgregaItem(conInventario, 1m);
                    return;
                }
                ItemLiteXpo sinExistencias = new ItemLiteManagement().ToSelectServicioByCodigoSinInventarios(codigo, _session);
                if (sinExistencias != null)
                {
                    XtraMessageBox.Show("No se encontraron existencias de este producto para su Sucursal.\nProbablemente no haya distribuido producto para esta Sucursal.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    teProductoSer.Focus();
                    teProductoSer.SelectAll();
                    return;
                }
            }

            // Reached when inventories are off, or when neither inventory lookup matched; in the
            // second case this same lookup finds nothing and the not-found message shows.
            ItemLiteXpo encontrado = new ItemLiteManagement().ToSelectServicioByCodigoSinInventarios(codigo, _session);
            if (encontrado != null)
            {
                AgregaItem(encontrado, 1m);
            }
            else
            {
                XtraMessageBox.Show("No se encontro el producto/servicio.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teProductoSer.Focus();
                teProductoSer.SelectAll();
            }
        }

        /// <summary>
        /// F10 also calls this, with null arguments. The search dialog is modal, and its chosen
        /// item is added with quantity 1.
        /// </summary>
        private void SbBuscarClick(object sender, EventArgs e)
        {
            FBuscarItemOffLine buscador = new FBuscarItemOffLine(_session);
            buscador.ShowDialog();
            teProductoSer.Focus();
            if (buscador.ItemSelLite == null)
                return;
            AgregaItem(buscador.ItemSelLite, 1m);
            teProductoSer.Focus();
            teProductoSer.SelectAll();
        }

        /// <summary>
        /// Shows a client's text and address, where null means the generic client; nothing happens
        /// while that is not loaded. It never sets _clienteSeleccionado, so callers must do that.
        /// </summary>
        private void SeleccionarCliente(ClienteLiteXpo cliente = null)
        {
            if (cliente == null)
                cliente = _clienteDefault;
            if (cliente == null)
                return;
            teDireccion.Text = string.Empty;
            teClienteRfc.Text = cliente.ToString();
            teDireccion.Text = cliente.Direccion;
            teProductoSer.Focus();
        }

        private void TeClienteCodKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (_workerVenta.IsBusy)
                return;
            if (_workerCargaInfoInicial.IsBusy)
                return;
            // The chosen client is cleared before the lookup, so an empty or unknown RFC leaves no
            // client chosen and a credit sale is then refused.
            _clienteSeleccionado = null;
            if (teClienteRfc.Text.Trim().Equals(string.Empty))
                return;

            // Looks up the exact RFC. On success the field shows the client's text in place of the
            // typed RFC.
            ClienteLiteXpo cliente = new ClienteLiteManagement().ToSelectByRfcXpo(teClienteRfc.Text.Trim(), _session);
            if (cliente == null)
            {
                teClienteRfc.Focus();
                teClienteRfc.SelectAll();
                XtraMessageBox.Show("No se encontro ningun cliente que coincida con ese RFC.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                _clienteSeleccionado = cliente;
                SeleccionarCliente(_clienteSeleccionado);
            }
        }

        /// <summary>
        /// Cancelling the search keeps the current client.
        /// </summary>
        private void SbBuscarClienteClick(object sender, EventArgs e)
        {
            FBuscarClienteOffLine buscador = new FBuscarClienteOffLine(_session);
            buscador.ShowDialog();
            if (buscador.ClienteSelLite == null)
            {
                teProductoSer.Focus();
                return;
            }
            _clienteSeleccionado = buscador.ClienteSelLite;
            SeleccionarCliente(_clienteSeleccionado);
        }

        private void RibeEliminarClick(object sender, EventArgs e)
        {
            // The button acts on the focused row and removes every row with the same code,
            // compared ignoring case.
            ProductovendidoLiteXpo row = gvVentas.GetFocusedRow() as ProductovendidoLiteXpo;
            if (row == null)
                return;
            if (XtraMessageBox.Show("Desea eliminar este producto de la lista de ventas", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            _listaProductosVen.RemoveAll(x => x.Codigo.ToUpper().Equals(row.Codigo.ToUpper()));
            // An empty ticket clears the fixed IVA rate.
            if (_listaProductosVen.Count <= 0)
                _tasaIva = 0m;
            gcVentas.RefreshDataSource();
            RealizarCuentas(true);
        }

        /// <summary>
        /// KeyPreview is on, so the form receives these keys first. They act only while the code
        /// box is enabled, which is not the case during a worker run. F10 opens the product search,
        /// F8 the client search when the client group is visible, F12 finishes the sale and F9
        /// opens the scale.
        /// </summary>
        private void FTpvOffLineKeyDown(object sender, KeyEventArgs e)
        {
            if (!teProductoSer.Enabled)
                return;
            if (e.KeyCode == Keys.F10)
                SbBuscarClick(null, null);
            if (e.KeyCode == Keys.F8 && lcgDatosCliente.Visibility == LayoutVisibility.Always)
                SbBuscarClienteClick(null, null);
            if (e.KeyCode == Keys.F12)
                SbTerminaVentaClick(null, null);
            if (e.KeyCode == Keys.F9)
                SbCodBasculaClick(null, null);
        }

        /// <summary>
        /// Checks, in order: at least one line, a real client for a credit sale, branch stock for
        /// every line, and a total not below zero. The first failing check shows its message and
        /// returns false.
        /// </summary>
        private bool Validarformulario()
        {
            if (_listaProductosVen.Count <= 0)
            {
                XtraMessageBox.Show("No hay productos selecionados para la venta. Debe agregar al menos un producto o servicio.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teProductoSer.Focus();
                return false;
            }
            // Index 1 is the credit sale; the generic client does not count as a choice.
            if (cbeTipoVenta.SelectedIndex > 0 && (_clienteSeleccionado == null || _clienteSeleccionado == _clienteDefault))
            {
                XtraMessageBox.Show("Debe seleccionar un cliente para poder finalizar esta venta.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teClienteRfc.Focus();
                return false;
            }
            // An empty string means every line has stock; any other text is shown to the cashier
            // as it is.
            string mensajeInventario = new AlmacenLiteManagement().ComprobarInventarioSuc(_listaProductosVen, _session);
            if (!mensajeInventario.Equals(string.Empty))
            {
                XtraMessageBox.Show(mensajeInventario, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teProductoSer.Focus();
                return false;
            }
            if (seTotal.Value < 0m)
            {
                XtraMessageBox.Show("No se permiten realizar ventas por debaja de $0.00.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teProductoSer.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates, fills the shared payment dialog and shows it, then builds the sale of the
        /// selected type. Credit sales reload the client first, so the limit check and
        /// FDatosVentaCredito use the current debt.
        /// </summary>
        private void SbTerminaVentaClick(object sender, EventArgs e)
        {
            _vCobrar.PagoA = 1;
            if (!Validarformulario())
            {
                teProductoSer.Focus();
                return;
            }

            teProductoSer.Enabled = false;
            _vCobrar.Total = _total;
            // The payment dialog switches to credit mode when the second type is selected.
            _vCobrar.IsCredito = cbeTipoVenta.SelectedIndex == 1;
            Deshabilitar();
            _vCobrar.ShowDialog();

            // Vender is false when the payment dialog closed without paying; the ticket is then
            // kept.
            if (_vCobrar.Vender)
            {
                switch (cbeTipoVenta.SelectedIndex)
                {
                    case 0:
                        VentaNormal(_vCobrar.Cambio, _vCobrar.Pago, _vCobrar.ImpTicket, _vCobrar.VerCambio);
                        break;
                    case 1:
                        // Reload refreshes DeudaAct and LimiteCredito from the database before
                        // ValidaVentaCredito checks them.
                        _clienteSeleccionado.Reload();
                        if (!ValidaVentaCredito())
                        {
                            teProductoSer.Focus();
                            Habilitar();
                            return;
                        }
                        FDatosVentaCredito datosCredito = new FDatosVentaCredito(_clienteSeleccionado.DeudaAct, _vCobrar.Total, _clienteSeleccionado.NombreCompleto, _clienteSeleccionado.RFC);
                        datosCredito.ShowDialog();
                        // Cancelling the credit summary keeps the ticket and builds nothing.
                        if (datosCredito.Cancelo)
                        {
                            Habilitar();
                            teProductoSer.Focus();
                            return;
                        }
                        VentaCredito(_vCobrar.Cambio, _vCobrar.Pago, _vCobrar.ImpTicket, _vCobrar.VerCambio, _vCobrar.Total);
                        break;
                    default:
                        VentaNormal(_vCobrar.Cambio, _vCobrar.Pago, _vCobrar.ImpTicket, _vCobrar.VerCambio);
                        break;
                }
            }
            else
            {
                teProductoSer.Enabled = true;
            }
            Habilitar();
            teProductoSer.Focus();
        }

        /// <summary>
        /// Builds a paid cash remission from the current totals and lines, attaches each payment
        /// the dialog recorded, and starts the save worker. Nothing is stored until
        /// WorkerVentaDoWork succeeds.
        /// </summary>
        private void VentaNormal(decimal cambio, decimal pago, bool imprimir, bool vercambio)
        {
            if (_clienteSeleccionado == null)
                _clienteSeleccionado = _clienteDefault;

            // The first loaded SAT payment method is used. When none is loaded, the three method
            // fields become null.
            MetodoPagoSatLiteXpo metodoPago = _listaMetodoPagoSatLiteXpo.FirstOrDefault();
            RemisionLiteXpo remision = new RemisionLiteXpo(_session)
            {
                Iva = _iva,
                Cambio = cambio,
                DescGral = seDesGral.Value,
                Descuento = _descuento,
                FechaExpedicion = DateTime.Now,
                IsCancelado = false,
                IsEliminado = false,
                IsPagado = true,
                IsCredito = false,
                IsUtilizada = false,
                Pago = pago,
                Saldo = 0m,
                SubTotal = _subtotal,
                Sucursal = _sucSel.IdSucursal,
                TasaIva = _tasaIva,
                Total = _total,
                Usuario = _usuLogeado.IdUsuario,
                FPago = _vCobrar.FPago,
                DescPago = _vCobrar.DescPago,
                TipoCambio = Config.TipoCambioDolar,
                MetodoDePago = metodoPago?.ToString(),
                IdFormaPagoSat = _vCobrar.FormPagoSat.IdFormaPagoSat,
                IdMetodoPagoSat = metodoPago?.IdMetodoPagoSat,
                ClaveFormaPagoSat = _vCobrar.FormPagoSat.Clave,
                ClaveMetodoPagoSat = metodoPago?.Clave,
                Ieps = _dTotalIeps,
                Cliente = _clienteSeleccionado
            };

            // Each temporary payment from the dialog becomes a PagoLiteXpo in the same session,
            // with CambiaFecha set.
            foreach (Auxiliares.PagoAuxPagVenOffLine pagoAux in _vCobrar.ListaPagosTemp)
            {
                PagoLiteXpo pagoXpo = new PagoLiteXpo(_session);
                pagoXpo.AsignaAux(pagoAux);
                pagoXpo.CambiaFecha = true;
                remision.Pagos.Add(pagoXpo);
            }
            // The ticket's line objects join the remission, and their margins sum into Utilidad.
            foreach (ProductovendidoLiteXpo producto in _listaProductosVen)
            {
                remision.ProductosVendidos.Add(producto);
                remision.Utilidad += producto.Utilidad;
            }
            // Line margins already include the general discount (see RealizarCuentas), so no
            // further discount is taken at sale level.

            _tipoVenFin = 1;
            // IniciarWorkerVenta passes no argument to the worker, so these fields carry the sale
            // to WorkerVentaDoWork and WorkerVentaCompleted.
            _verCambioVenFin = vercambio;
            _imprimirVenFin = imprimir;
            _movimientoVenFin = remision;
            _cambioVenFin = cambio;
            IniciarWorkerVenta();
        }

        /// <summary>
        /// The client's debt plus this total may equal the limit but not exceed it. Example: a
        /// limit of 5000 with debt 4200 and a total of 900 gives 5100 and is refused; a total of
        /// 800 gives exactly 5000 and passes.
        /// </summary>
        private bool ValidaVentaCredito()
        {
            if (_clienteSeleccionado == null)
            {
                XtraMessageBox.Show("Debe seleccionar un cliente.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (_clienteSeleccionado.LimiteCredito < _clienteSeleccionado.DeudaAct + _vCobrar.Total)
            {
                XtraMessageBox.Show("Esta compra revasa el limite de crédito para este cliente.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds an unpaid credit remission whose Total and Saldo equal the amount passed in. It
        /// has zero change, no payments attached, and no FPago or DescPago.
        /// </summary>
        private void VentaCredito(decimal cambio, decimal pago, bool imprimir, bool vercambio, decimal importe)
        {
            if (_clienteSeleccionado == null)
                _clienteSeleccionado = _clienteDefault;

            MetodoPagoSatLiteXpo metodoPago = _listaMetodoPagoSatLiteXpo.FirstOrDefault();
            RemisionLiteXpo remision = new RemisionLiteXpo(_session)
            {
                Iva = _iva,
                Cambio = 0m,
                DescGral = seDesGral.Value,
                Descuento = _descuento,
                FechaExpedicion = DateTime.Now,
                IsCancelado = false,
                IsEliminado = false,
                IsPagado = false,
                IsCredito = true,
                IsUtilizada = false,
                Pago = pago,
                Saldo = importe,
                SubTotal = _subtotal,
                Sucursal = _sucSel.IdSucursal,
                TasaIva = _tasaIva,
                Total = importe,
                Usuario = _usuLogeado.IdUsuario,
                MetodoDePago = metodoPago?.ToString(),
                IdFormaPagoSat = _vCobrar.FormPagoSat.IdFormaPagoSat,
                IdMetodoPagoSat = metodoPago?.IdMetodoPagoSat,
                ClaveFormaPagoSat = _vCobrar.FormPagoSat.Clave,
                ClaveMetodoPagoSat = metodoPago?.Clave,
                Ieps = _dTotalIeps,
                Cliente = _clienteSeleccionado
            };

            foreach (ProductovendidoLiteXpo producto in _listaProductosVen)
            {
                remision.ProductosVendidos.Add(producto);
                remision.Utilidad += producto.Utilidad;
            }

            // The credit date equals the issue date. The client's debt and last purchase date are
            // raised on the in-memory client before the save runs.
            remision.FechaCredito = remision.FechaExpedicion;
            remision.Cliente = _clienteSeleccionado;
            remision.Cliente.DeudaAct += remision.Total;
            remision.Cliente.FechaUltComp = DateTime.Now;

            _tipoVenFin = 2;
            _verCambioVenFin = vercambio;
            _imprimirVenFin = imprimir;
            _movimientoVenFin = remision;
            _cambioVenFin = cambio;
            IniciarWorkerVenta();
        }

        /// <summary>
        /// The general rate is applied when Enter is pressed in the rate box, or at the next
        /// recalculation started by another handler. In the layout this box and its checkbox are
        /// set to never show.
        /// </summary>
        private void SeDescGralKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            RealizarCuentas(true);
            teProductoSer.Focus();
        }

        /// <summary>
        /// Asks whichever worker is busy to cancel, then disconnects the session. CancelAsync only
        /// requests cancellation and does not stop a running DoWork.
        /// </summary>
        private void FinalizaWorkers()
        {
            if (_workerVenta != null && _workerVenta.IsBusy)
                _workerVenta.CancelAsync();
            if (_workerCargaInfoInicial != null && _workerCargaInfoInicial.IsBusy)
                _workerCargaInfoInicial.CancelAsync();
            if (_session != null && _session.IsConnected)
                _session.Disconnect();
        }

        /// <summary>
        /// Switching between cash and credit recalculates the totals; the formulas in
        /// RealizarCuentas do not read the sale type.
        /// </summary>
        private void CbeTipoVentaSelectedIndexChanged(object sender, EventArgs e)
        {
            RealizarCuentas(true);
            teProductoSer.Focus();
        }

        /// <summary>
        /// On Yes the whole ticket is cleared, and the active sale's entry is removed from
        /// _listaVentas when one exists. On No nothing changes.
        /// </summary>
        private void SbCancelarClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Desea cancelar la venta actual.", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Limpia();
                _listaVentas.Remove(_listaVentas.Find(x => x.NoVenta == _ventaActiva));
            }
            teProductoSer.Focus();
        }

        /// <summary>
        /// Opened only by F9. The chosen item is added with the weight from the scale dialog as its
        /// quantity.
        /// </summary>
        private void SbCodBasculaClick(object sender, EventArgs e)
        {
            FBasculaOffLine bascula = new FBasculaOffLine(_session, _sucSel.IdSucursal);
            bascula.ShowDialog();
            if (bascula.ItemSelLite != null)
                AgregaItem(bascula.ItemSelLite, bascula.Peso);
            teProductoSer.Focus();
        }

        /// <summary>
        /// Super users and a user whose text is "Administrador(a)" open the withdrawal directly.
        /// Everyone else needs an authorization first.
        /// </summary>
        private void SbRetiroEfectivoClick(object sender, EventArgs e)
        {
            if (_usuLogeado.Super || _usuLogeado.ToString().Equals("Administrador(a)"))
            {
                FRetirodeEfectivoOffLine retiro = new FRetirodeEfectivoOffLine();
                retiro.ShowDialog();
                teProductoSer.Focus();
                return;
            }

            FAutorizaOffLine autoriza = new FAutorizaOffLine(_session, "RetiroEfec");
            autoriza._tituloVen = "Autorizar Retiro de Efectivo.";
            autoriza.ShowDialog();
            if (autoriza.Autorizo)
            {
                FRetirodeEfectivoOffLine retiro = new FRetirodeEfectivoOffLine();
                retiro.ShowDialog();
                teProductoSer.Focus();
            }
            teProductoSer.Focus();
        }

        private void SbIngresoEfectivoClick(object sender, EventArgs e)
        {
            // Opens the cash deposit dialog for the logged-in user.
            FIngresoEfectivoOffLine ingreso = new FIngresoEfectivoOffLine(_usuLogeado);
            ingreso.ShowDialog();
            teProductoSer.Focus();
        }

        /// <summary>
        /// Cleans up the edited row and recalculates. An empty name becomes a placeholder that also
        /// fills Descripcion, a quantity of 0 becomes 1, and a negative price is made positive, so
        /// -12.50 becomes 12.50. The IVA set here is provisional, because RealizarCuentas
        /// recomputes it.
        /// </summary>
        private void GvVentasCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ProductovendidoLiteXpo producto = gvVentas.GetFocusedRow() as ProductovendidoLiteXpo;
            if (producto == null)
                return;
            if (producto.Nombre == null || producto.Nombre.Equals(string.Empty))
                producto.Nombre = "Introduzca una descripcíon";
            producto.Descripcion = producto.Nombre;
            if (producto.TotalProductos == 0m)
                producto.TotalProductos = 1m;
            if (producto.PrecioUnitario < 0m)
                producto.PrecioUnitario = producto.PrecioUnitario * -1m;
            producto.Importe = producto.PrecioUnitario * producto.TotalProductos;
            producto.IVA = producto.PrecioUnitario * (producto.TasaIva / 100m);
            producto.IVA = decimal.Round(producto.IVA, 6);
            producto.IVA = producto.IVA * producto.TotalProductos;
            RealizarCuentas(true);
            teProductoSer.Focus();
        }

        /// <summary>
        /// The checkbox only triggers a recalculation; RealizarCuentas reads its state.
        /// </summary>
        private void CheDescuentoCheckedChanged(object sender, EventArgs e)
        {
            RealizarCuentas(true);
        }

        /// <summary>
        /// Price edits and the general discount are allowed for super users, for a user whose text
        /// is "Administrador", or for one with CambiaPrecios.
        /// </summary>
        private bool PuedeCambiarPrecios()
        {
            return _usuLogeado.Super || _usuLogeado.ToString().Equals("Administrador") || _usuLogeado.CambiaPrecios;
        }

        /// <summary>
        /// Unchecking zeroes the rate. Checking needs PuedeCambiarPrecios or an authorization. On
        /// refusal the box is unchecked again, which re-enters this handler through the unchecked
        /// branch.
        /// </summary>
        private void CheDescGralCheckedChanged(object sender, EventArgs e)
        {
            if (!cheDescGral.Checked)
            {
                seDesGral.Value = 0m;
                RealizarCuentas(true);
                return;
            }
            if (PuedeCambiarPrecios())
            {
                RealizarCuentas(true);
                return;
            }

            FAutorizaOffLine autoriza = new FAutorizaOffLine(_session, "Desc");
            autoriza._tituloVen = "Autorizar descuento general";
            autoriza.ShowDialog();
            if (!autoriza.Autorizo)
            {
                cheDescuento.Checked = true;
                teProductoSer.Focus();
                XtraMessageBox.Show("No tiene permisos para modificar descuentos.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cheDescGral.Checked = false;
                seDesGral.Value = 0m;
                teProductoSer.Focus();
            }
            RealizarCuentas(true);
        }

        private void SbAbonoClick(object sender, EventArgs e)
        {
            // Opens FAbonoOffline with the logged-in user and the branch.
            FAbonoOffline abono = new FAbonoOffline(_usuLogeado, _sucSel);
            abono.ShowDialog();
            teProductoSer.Focus();
        }

        private void SbCorteDiaClick(object sender, EventArgs e)
        {
            // Opens the cash-cut dialog for the logged-in user.
            FCorteDiaOffline corte = new FCorteDiaOffline(_usuLogeado);
            corte.ShowDialog();
            teProductoSer.Focus();
        }

        /// <summary>
        /// The logo can take focus, so it is passed on and typing stays in the code box.
        /// </summary>
        private void PeLogoEnter(object sender, EventArgs e)
        {
            teProductoSer.Focus();
        }

        /// <summary>
        /// Opening the price editor needs permission or authorization. On refusal the discounts are
        /// reset and the editor is closed.
        /// </summary>
        private void RisePUnitarioEnter(object sender, EventArgs e)
        {
            if (PuedeCambiarPrecios())
                return;

            FAutorizaOffLine autoriza = new FAutorizaOffLine(_session, "CambioPre");
            autoriza._tituloVen = "Autorizar cambio de precio";
            autoriza.ShowDialog();
            if (!autoriza.Autorizo)
            {
                // Closes the price editor that was opening. The discount controls are then reset
                // the same way as for a refused general discount.
                gvVentas.HideEditor();
                cheDescuento.Checked = true;
                teProductoSer.Focus();
                XtraMessageBox.Show("No tiene permisos para modificar descuentos.");
                cheDescGral.Checked = false;
                seDesGral.Value = 0m;
                teProductoSer.Focus();
            }
        }
    }
}
