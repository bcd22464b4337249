/*
 * Windows Forms screen that builds a product return for a branch and a client and saves it through
 * one XPO unit of work held for the life of the form. A first background worker opens the session
 * and loads the logged-in user, the branches and the clients; its completion handler fills both
 * combo boxes, unlocks the totals for users with price-change rights, and applies the branch
 * permissions. Products come in by code (Enter in the code box) or from the search dialog, are
 * merged by code into _listaPDevuelto, which backs the grid, and every change reruns
 * RealizarCuentas to refresh row amounts and the subtotal, discount, IVA, IEPS and total boxes.
 * Aceptar validates and starts a second worker that saves the return with those totals, after
 * which the form clears itself and can print a ticket. Closing drops unsaved session changes and
 * disposes the session.
 */
namespace eEmpresaPyME.forms.empresarial.devoluciones
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraReports.UI;
    using global::entities.dao.empresarial;
    using eEmpresaPyME.entities.dao.essentials;
    using eEmpresaPyME.entities.orm.empresarial;
    using eEmpresaPyME.entities.XpoDB;
    using eEmpresaPyME.forms.bodega;
    using eEmpresaPyME.forms.essentials;
    using eEmpresaPyME.reportes.Ticket;
    using eEmpresaPyME.utils;
    using static eEmpresaPyME.utils.Auxiliares;
    using pymeClientPerformance.utilsStandalone;
    using entities.dao.empresarial.Bodega;
    using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
    using Torrivia.eEmpresaPyMEKernel.entities.orm;

    public class FDevolucion : XtraForm
    {
        #region Ext_Vars

        /// <summary>
        /// Rows of the return; the same list object becomes the grid's DataSource, so changes to it
        /// show after RefreshData. Each product code appears at most once because both add paths
        /// merge by code.
        /// </summary>
        private List<ProductovendidoAux> _listaPDevuelto = new List<ProductovendidoAux>();
        private List<SucursalXpo> _listaSucursales = new List<SucursalXpo>();

        private List<ClienteXpo> _listaClientesXpo = new List<entities.XpoDB.ClienteXpo>();

        /// <summary>
        /// Single unit of work shared by loading, lookups, saving and the ticket report; it is
        /// created by the loading worker and disposed only in FormClosing.
        /// </summary>
        private ExplicitUnitOfWork _session;
        private UsuarioXpo _usuLogeado;
        /// <summary>
        /// Branch used for stock lookups by code and by search; it is only replaced when the combo
        /// box selects a real SucursalXpo, so selecting the "=TODAS=" entry leaves the previous
        /// branch in place.
        /// </summary>
        private SucursalXpo _sucSel;
        private UsuarioXpo _usuXpo;

        /// <summary>
        /// Result of the save worker; the completion handler reads it and Limpiar resets it to
        /// null.
        /// </summary>
        private DevolucionXpo _devolucion;

        /// <summary>
        /// IVA rate (in percent) shared by every row; 0 means no rate has been fixed yet, and it
        /// returns to 0 when the list is emptied.
        /// </summary>
        private Decimal _tasaIva;

        private UsuarioXpo _usuarioSeleccionado;

        #endregion

        #region MyRegion

        public FDevolucion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loading starts on Load so the form is shown disabled with the progress bar while data
        /// arrives.
        /// </summary>
        private void FDevolucionLoad(object sender, EventArgs e)
        {
            IniciaWorkerSucursales();
        }

        /// <summary>
        /// Counterpart of Deshabilitar: hides the progress bar and re-enables input, including
        /// KeyPreview so the F10, F12 and Escape shortcuts work again.
        /// </summary>
        private void Habilitar()
        {
            lcpbCarga.Visibility = LayoutVisibility.Never;
            UseWaitCursor = false;
            cbeSucursal.Enabled = true;
            cbeClientes.Enabled = true;
            teProducto.Enabled = true;
            sbBuscar.Enabled = true;
            gcDevoluciones.Enabled = true;
            seSubtotal.Enabled = true;
            seIva.Enabled = true;
            seTotalDevolucion.Enabled = true;
            sbCancelar.Enabled = true;
            sbAceptar.Enabled = true;
            meComentarios.Enabled = true;
            seIeps.Enabled = true;
            seDescuento.Enabled = true;
            cbeDescuento.Enabled = true;
            KeyPreview = true;
        }

        /// <summary>
        /// Turning KeyPreview off first keeps the form's shortcut keys from starting a search, save
        /// or cancel while a worker runs.
        /// </summary>
        private void Deshabilitar()
        {
            KeyPreview = false;
            lcpbCarga.Visibility = LayoutVisibility.Always;
            UseWaitCursor = true;
            cbeSucursal.Enabled = false;
            cbeClientes.Enabled = false;
            teProducto.Enabled = false;
            sbBuscar.Enabled = false;
            gcDevoluciones.Enabled = false;
            seSubtotal.Enabled = false;
            seIva.Enabled = false;
            seTotalDevolucion.Enabled = false;
            sbCancelar.Enabled = false;
            sbAceptar.Enabled = false;
            meComentarios.Enabled = false;
            seIeps.Enabled = false;
            seDescuento.Enabled = false;
            cbeDescuento.Enabled = false;
        }

        /// <summary>
        /// The IsBusy guard stops a second load from starting; RunWorkerAsync would throw if the
        /// worker were still running.
        /// </summary>
        private void IniciaWorkerSucursales()
        {
            if (WorkerSucursales.IsBusy)
                return;
            Deshabilitar();
            WorkerSucursales.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread, so each progress message goes through pbCarga.Invoke. Errors are
        /// passed to HandleKernelException; the lists then keep whatever they held, and since they
        /// start as empty lists the completion handler closes the form with a notice.
        /// </summary>
        private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Crear nueva sesion si es necesario
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Conectando...";
                }));

                // A new session is opened only when there is none or it has lost its connection,
                // so a reload reuses a live one.
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);

                // Verificar que se cuente con un usuario logeado
                if (_usuLogeado == null)
                {
                    pbCarga.Invoke(new Action(() =>
                        {
                            pbCarga.Text = "Obteniendo datos de usuario...";
                        }));
                    _usuLogeado = new UsuarioManagementXpo(_session).ToSelectXpo(EmpresaSingleton.UsuarioXpoLogueado.IdPersona, _session);
                }
                // The user is always fetched again by key from _session, so the object used later
                // for permissions belongs to this unit of work.
                _usuLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
                // Cargamos las susucursales registradas

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando sucursales...";
                }));

                _listaSucursales = new SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session);

                _listaClientesXpo = new ClienteManagementXpo(_session).ToSelectAllXpo(_session);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        /// <summary>
        /// Runs on the UI thread once loading ends; any failure or empty list closes the form
        /// before the combo boxes are filled.
        /// </summary>
        private void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                XtraMessageBox.Show("Ocurrio un error al cargan el modulo. Detalles: " + Environment.NewLine + e.Error.Message,
                    "Notificación",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                Habilitar();
                Close();
                return;
            }
            // A null or empty branch list closes the form; the client list gets the same check
            // next.
            if (_listaSucursales == null || _listaSucursales.Count <= 0)
            {
                XtraMessageBox.Show("No existen sucursales registradas.",
                                "Notificación",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                Close();
                return;
            }

            if (_listaClientesXpo == null || _listaClientesXpo.Count <= 0)
            {
                XtraMessageBox.Show("No existen clientes registrados.",
                                "Notificación",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                Close();
                return;
            }

            
                // The branch list is disabled while it is rebuilt; Habilitar enables it again
                // further down.
                cbeSucursal.Enabled = false;


                // Cargamos las sucursales
                cbeSucursal.Properties.Items.Clear();
                // Adding items fires SelectedIndexChanged, which is what sets _sucSel from the
                // selected branch.
                cbeSucursal.Properties.Items.AddRange(_listaSucursales);

                // Seleccionamos la sucursal mas adecuada como default.
                if (_usuLogeado.Sucursal != null)
                    cbeSucursal.SelectedItem = _usuLogeado.Sucursal;
                else
                    cbeSucursal.SelectedIndex = 0;

                // Administrator profiles and super users have the branch box disabled at this
                // point; PermisosSofi2018 later rebuilds the list for everyone.
                if (_usuLogeado.Perfil.Nombre.Equals("Administrador(a)") || _usuLogeado.FSuper)
                    cbeSucursal.Enabled = false;

                cbeClientes.Properties.Items.Clear();
                cbeClientes.Properties.Items.AddRange(_listaClientesXpo);
                // The first client is preselected, so the form always starts with some client
                // chosen.
                cbeClientes.SelectedIndex = 0;
                // With price-change rights (or admin) the four total boxes become editable; their
                // EditValueChanged handlers then rebuild the total through RecalculaTotal.
                if (_usuLogeado.Perfil.Menus.CambioPre || EmpresaSingleton.IsAdmin)
                {
                    seDescuento.Properties.ReadOnly = false;
                    seIeps.Properties.ReadOnly = false;
                    seSubtotal.Properties.ReadOnly = false;
                    seIva.Properties.ReadOnly = false;
                }

                teProducto.Focus();

                Habilitar();
           
                // Runs after Habilitar, so the branch list ends up with "=TODAS=" in front and,
                // without the branch permission, locked to the user's own branch.
                PermisosSofi2018();
            
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending for a worker that supports it; it does not
        /// stop a DoWork handler that is already running.
        /// </summary>
        private void FinalizaWorkers()
        {
            if (WorkerSucursales != null && WorkerSucursales.IsBusy)
                WorkerSucursales.CancelAsync();

            if (WorkerGuardar != null && WorkerGuardar.IsBusy)
                WorkerGuardar.CancelAsync();
        }

        /// <summary>
        /// Adds one product found in the catalogue (no stock record for the branch). The first
        /// taxed product fixes _tasaIva; a later product with a different nonzero rate is refused,
        /// while a 0% product is accepted. Example: first row at 16 sets _tasaIva to 16, a product
        /// at 8 is rejected, a product at 0 goes in.
        /// </summary>
        private void AgregaItemDevuelto(ItemXpo i, Decimal cantidad)
        {
            if (i.Impuesto != null)
            {
                if (_tasaIva == 0)
                    _tasaIva = i.Impuesto.Porcentaje;
                else if (_tasaIva != i.Impuesto.Porcentaje && i.Impuesto.Porcentaje > 0)
                {
                    XtraMessageBox.Show(
                        "El producto tiene una tasa de iva dirente a la tasa de iva que actualmente se esta manejando. No se podrá agregar.\n" +
                        "Tasa de iva actual:" + _tasaIva.ToString("n2") + "%\n" +
                        "Tasa de iva del producto: " + i.Impuesto.Porcentaje.ToString("n2") + "%",
                        "Advertencia",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
            }
            // Codes are compared in upper case, so "ab1" and "AB1" count as the same product and
            // only the quantity grows; the existing row keeps its price and discount.
            var productoAux = _listaPDevuelto.Find(x => x.Codigo.ToUpper().Equals(i.Codigo.ToUpper()));
            if (productoAux != null)
            {
                productoAux.TotalProductos += cantidad;
                if (i.Impuesto != null)
                    productoAux.TasaIva = i.Impuesto.Porcentaje;
            }
            else
            {
                // New rows start with PrecioUnitarioOriginal equal to PrecioUnitario;
                // RealizarCuentas compares the two to know whether the price was edited in the
                // grid.
                var p = new ProductovendidoAux()
                {
                    TotalProductos = cantidad,
                    Codigo = i.Codigo,
                    Descripcion = i.Nombre,
                    IsEliminado = false,
                    Nombre = i.Nombre,
                    TipoItem = i.TipoItem,
                    PrecioUnitario = i.PrecioUnitario,
                    PrecioUnitarioOriginal = i.PrecioUnitario,
                    Descuento = i.Descuento,
                    UnidadMedida = i.UdmCustom != null && !i.UdmCustom.Equals(String.Empty) ? i.UdmCustom : "ser",
                    Utilidad = i.PrecioUnitario,
                    IdProducto = i.IdItem,
                    PrecioCompra = i.PrecioDeCompra,
                    PrecioCompraIva = i.PrecioDeCompra,
                    TasaIEPS = i.TasaIEPS,
                    TotalDescuentoUnitario = i.TotalDescuentoUnitario,
                    TotalIvaUnitario = i.TotalIvaUnitario,

                    TotalIepsUnitario = i.TotalIepsUnitario,
                    CalculoSobrePU = i.CalculoSobrePU,
                };
                if (!EmpresaSingleton.Configuracion.UsaIventarios && i.UnidadMedida !=null)
                    p.UnidadMedida = i.UnidadMedida.Signo;
                if (i.Impuesto != null)
                    p.TasaIva = i.Impuesto.Porcentaje;

                if (i.PrecioDeCompraIva > 0)
                    p.PrecioCompraIva = i.PrecioDeCompraIva;

                // Per-unit amounts missing from the catalogue are derived from the price.
                // Descuento is a fraction and the tax rates are percents: price 10.00, Descuento
                // 0.10, TasaIva 16 gives 1.00 discount and 1.60 IVA per unit, each rounded to two
                // places.
                if (p.Descuento > 0 && p.TotalDescuentoUnitario <= 0)
                    p.TotalDescuentoUnitario = Decimal.Round(p.PrecioUnitario * p.Descuento, 2);

                if (p.TasaIva > 0 && p.TotalIvaUnitario <= 0)
                    p.TotalIvaUnitario = Decimal.Round(p.PrecioUnitario * (p.TasaIva / 100), 2);

                if (p.TasaIEPS > 0 && p.TotalIepsUnitario <= 0)
                    p.TotalIepsUnitario = Decimal.Round(p.PrecioUnitario * (p.TasaIEPS / 100), 2);

                _listaPDevuelto.Add(p);
                // Rebinding is only needed for new rows; a merged quantity shows through
                // RefreshData below.
                gcDevoluciones.DataSource = _listaPDevuelto;
            }
            RealizarCuentas();
            teProducto.Text = String.Empty;
            gvDevoluciones.RefreshData();
            teProducto.Focus();
        }

        /// <summary>
        /// Same flow as AgregaItemDevuelto for a branch stock record. The branch price is used when
        /// PVenta is set and the branch discount when UtlizaDesc is set, otherwise the product's
        /// own values; the unit always comes from the product's UnidadMedida sign.
        /// </summary>
        private void AgregaAlmacen(AlmacenXpo alm, Decimal cantidad)
        {
            if (alm.Producto.Impuesto != null)
            {
                if (_tasaIva == 0)
                    _tasaIva = alm.Producto.Impuesto.Porcentaje;
                else if (_tasaIva != alm.Producto.Impuesto.Porcentaje && alm.Producto.Impuesto.Porcentaje > 0)
                {
                    XtraMessageBox.Show(
                        "El producto tiene una tasa de iva dirente a la tasa de iva que actualmente se esta manejando. No se podrá agregar.\n" +
                        "Tasa de iva actual:" + _tasaIva.ToString("n2") + "%\n" +
                        "Tasa de iva del producto: " + alm.Producto.Impuesto.Porcentaje.ToString("n2") + "%",
                        "Advertencia",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
            }
            var productoAux =
                _listaPDevuelto.Find(
                    x => x.Codigo.ToUpper().Equals(alm.Producto.Codigo.ToUpper()));
            if (productoAux != null)
            {
                productoAux.TotalProductos += cantidad;
                if (alm.Producto.Impuesto != null)
                    productoAux.TasaIva = alm.Producto.Impuesto.Porcentaje;
            }
            else
            {
                var p = new ProductovendidoAux
                {
                    TotalProductos = cantidad,
                    Codigo = alm.Producto.Codigo,
                    Descripcion = alm.Producto.Nombre,
                    IsEliminado = false,
                    Nombre = alm.Producto.Nombre,
                    TipoItem = alm.Producto.TipoItem,
                    PrecioUnitario = alm.PVenta ? alm.PrecioUnitario : alm.Producto.PrecioUnitario,
                    PrecioUnitarioOriginal = alm.PVenta ? alm.PrecioUnitario : alm.Producto.PrecioUnitario,
                    Descuento = alm.UtlizaDesc ? alm.Descuento : alm.Producto.Descuento,
                    UnidadMedida = alm.Producto.UnidadMedida.Signo,
                    Utilidad = alm.PrecioUnitario - alm.Producto.PrecioDeCompra,
                    IdProducto = alm.Producto.IdItem,
                    PrecioCompra = alm.Producto.PrecioDeCompra,
                    PrecioCompraIva = alm.Producto.PrecioDeCompra,
                    TasaIEPS=alm.Producto.TasaIEPS,
                    TotalDescuentoUnitario=alm.Producto.TotalDescuentoUnitario,
                    TotalIvaUnitario= alm.Producto.TotalIvaUnitario,
 
                    TotalIepsUnitario= alm.Producto.TotalIepsUnitario,
                    CalculoSobrePU=alm.Producto.CalculoSobrePU,
                };
                if (alm.Producto.Impuesto != null)
                    p.TasaIva = alm.Producto.Impuesto.Porcentaje;

                if (alm.Producto.PrecioDeCompraIva > 0)
                    p.PrecioCompraIva = alm.Producto.PrecioDeCompraIva;

                if (p.Descuento > 0 && p.TotalDescuentoUnitario <= 0)
                    p.TotalDescuentoUnitario = Decimal.Round(p.PrecioUnitario * p.Descuento, 2);

                if (p.TasaIva > 0 && p.TotalIvaUnitario <= 0)
                    p.TotalIvaUnitario = Decimal.Round(p.PrecioUnitario * (p.TasaIva / 100), 2);

                if (p.TasaIEPS > 0 && p.TotalIepsUnitario <= 0)
                    p.TotalIepsUnitario = Decimal.Round(p.PrecioUnitario * (p.TasaIEPS / 100), 2);

                _listaPDevuelto.Add(p);
                gcDevoluciones.DataSource = _listaPDevuelto;
            }
            RealizarCuentas();
            teProducto.Text = String.Empty;
            gvDevoluciones.RefreshData();
            teProducto.Focus();
        }

        /// <summary>
        /// Running totals filled by RealizarCuentas and read by RecalculaTotal and the save worker.
        /// _dos, _cinco, _retIsr and _retIva are zeroed at the start of every RealizarCuentas run
        /// and only subtracted from the total.
        /// </summary>
        private Decimal _total, _subtotal, _iva, _descuento, _hospedaje, _dos, _cinco, _retIsr, _retIva,_dTotalIeps,_dImpuestoHospedajePor;

        /// <summary>
        /// Recomputes every row and the form totals from _listaPDevuelto. Per row: Importe =
        /// quantity x price rounded to 2; the discount applies only when the row has one and the
        /// discount check box is ticked; rows with CalculoSobrePU take the stored per-unit IVA and
        /// IEPS times quantity, other rows take the rate on Importe minus the row discount. Example
        /// without CalculoSobrePU: 3 x 10.00 = 30.00, discount 0.10 gives 3.00, IVA 16% of 27.00 =
        /// 4.32, total 30.00 + 4.32 - 3.00 = 31.32.
        /// </summary>
        private void RealizarCuentas(bool recalcularImpuestos = true)
        {
            // The flag keeps the total boxes' EditValueChanged handlers from calling
            // RecalculaTotal while this method writes their values.
            _realizandoCuentas = true;
            _total = _subtotal = _iva = _descuento = _hospedaje = _dos = _cinco = _retIsr = _retIva = _dTotalIeps = 0;
            foreach (var a in _listaPDevuelto)
            {
                var tieneDosDecimales = eEmpresaPyME.utils.Auxiliares.TieneDosDecimales(a.PrecioUnitario);
                // A price counts as modified only when it differs from the price the row was added
                // with and recalcularImpuestos is true.
                var precioModificado = a.PrecioUnitarioOriginal != a.PrecioUnitario && recalcularImpuestos;

                a.Importe = Decimal.Round(a.TotalProductos * a.PrecioUnitario, 2);
                _subtotal += a.Importe;

                Decimal descuentoCalculoDescuento = 0,
                   descuentoCalculoIvaIEPS = 0;

                if (a.Descuento > 0 && cbeDescuento.Checked)
                {
                    if (precioModificado)
                    {
                        if (tieneDosDecimales && a.CalculoSobrePU)
                            descuentoCalculoDescuento = Decimal.Round(Decimal.Round(a.PrecioUnitario * a.Descuento, 2) * a.TotalProductos, 2);
                        else
                            descuentoCalculoDescuento = Decimal.Round(a.Importe * a.Descuento, 2);
                    }
                    else
                        descuentoCalculoDescuento = a.CalculoSobrePU ? Decimal.Round(a.TotalDescuentoUnitario * a.TotalProductos, 2) : Decimal.Round(a.Importe * a.Descuento, 2);

                } 
                

                Decimal totalHospedaje = 0;
                a.TasaDescuentoGral = 0;
                // totalHospedaje is always 0 here, so totalDescuento equals the row's stored unit
                // discount, used by the profit and lodging-tax formulas below.
                var totalDescuento = a.TotalDescuentoUnitario + totalHospedaje;
                a.DescuentoTotal = descuentoCalculoDescuento + descuentoCalculoIvaIEPS;
                _descuento += a.DescuentoTotal;

                if (precioModificado && !a.CalculoSobrePU)
                {
                    if (tieneDosDecimales && a.CalculoSobrePU)
                        a.IVA = Decimal.Round(Decimal.Round(((a.PrecioUnitario - totalDescuento) * (a.TasaIva / 100)), 2) * a.TotalProductos, 2);
                    else
                        a.IVA = Decimal.Round(((a.Importe - a.DescuentoTotal) * (a.TasaIva / 100)), 2);
                }
                else
                    a.IVA = a.CalculoSobrePU ? Decimal.Round(a.TotalIvaUnitario * a.TotalProductos, 2) : Decimal.Round(((a.Importe - a.DescuentoTotal) * (a.TasaIva / 100)), 2);
                _iva += a.IVA;

                if (precioModificado && !a.CalculoSobrePU)
                {
                    if (tieneDosDecimales && a.CalculoSobrePU)
                        a.IEPS = Decimal.Round(Decimal.Round(((a.PrecioUnitario - totalDescuento) * (a.TasaIEPS / 100)), 2) * a.TotalProductos, 2);
                    else
                        a.IEPS = Decimal.Round(((a.Importe - a.DescuentoTotal) * (a.TasaIEPS / 100)), 2);
                }
                else
                    a.IEPS = a.CalculoSobrePU ? Decimal.Round(a.TotalIepsUnitario * a.TotalProductos, 2) : Decimal.Round(((a.Importe - a.DescuentoTotal) * (a.TasaIEPS / 100)), 2);
                _dTotalIeps += a.IEPS;


                // Profit is computed per unit then multiplied when the price has two decimals,
                // otherwise on the whole row; it subtracts the stored unit discount whether or not
                // the discount box is ticked.
                a.Utilidad = tieneDosDecimales ? Decimal.Round(Decimal.Round(a.PrecioUnitario - totalDescuento - a.PrecioCompra, 2)
                * a.TotalProductos, 2) :
                    Decimal.Round(a.Importe - a.DescuentoTotal - Decimal.Round(a.PrecioCompra * a.TotalProductos, 2), 2);

                a.TasaIsh = 0;
                a.TotalIsh = 0;
					// Only rows marked AplicaIsh get the lodging tax, at the rate held in
					// _dImpuestoHospedajePor.
					if (a.AplicaIsh){
						a.TasaIsh = _dImpuestoHospedajePor;
						a.TotalIsh = tieneDosDecimales ?
							Decimal.Round(Decimal.Round((a.PrecioUnitario - totalDescuento) * (_dImpuestoHospedajePor/100), 2) * a.TotalProductos, 2) :
							Decimal.Round((a.Importe - a.DescuentoTotal) * (_dImpuestoHospedajePor/100), 2);
					}					
				_hospedaje += a.TotalIsh;

            }
            _hospedaje = Decimal.Round(_hospedaje, 2);
            // Each total is rounded to two places before it is shown, and the rounded value is
            // what the save worker receives.
            seSubtotal.Value = _subtotal = Decimal.Round(_subtotal, 2);
            seIva.Value = _iva = Decimal.Round(_iva, 2);
            seIeps.Value = _dTotalIeps = Decimal.Round(_dTotalIeps, 2);
            seDescuento.Value = _descuento = Decimal.Round(_descuento, 2);

            // The total adds the taxes and subtracts the discount and the retention fields;
            // rounding happens once more on the result.
            _total = _subtotal + _iva + _hospedaje + _dTotalIeps  - _descuento - _dos - _cinco - _retIsr - _retIva;
            seTotalDevolucion.Value = _total = Decimal.Round(_total, 2);
            // Invoke runs the refresh on the UI thread that owns the grid.
            pbCarga.Invoke(new Action(() => gvDevoluciones.RefreshData()));
            teProducto.Focus();
            _realizandoCuentas = false;
        }

        /// <summary>
        /// Rebuilds only the total from whatever the four editable boxes hold, without touching the
        /// rows, so a hand-typed subtotal or IVA is what gets saved until the next RealizarCuentas
        /// overwrites it.
        /// </summary>
        private void RecalculaTotal()
        {
            _descuento = seDescuento.Value;
            _dTotalIeps = seIeps.Value;
            _subtotal = seSubtotal.Value;
            _iva = seIva.Value;
            seTotalDevolucion.Value =
             _total = _subtotal + _iva + _hospedaje + _dTotalIeps - _descuento - _dos - _cinco - _retIsr - _retIva;
        }

        /// <summary>
        /// Enter with a non-empty code looks first for stock of that code in the selected branch,
        /// then for the catalogue item, and adds one unit of whichever is found; nothing happens
        /// while either worker runs.
        /// </summary>
        private void TeProductoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (teProducto.Text.Trim().Equals(String.Empty))
                return;
            if (WorkerGuardar.IsBusy)
                return;
            if (WorkerSucursales.IsBusy)
                return;
            var a =
                new AlmacenManagementXpo(_session).ToSelectByCodigoSuc(teProducto.Text.Trim(), _sucSel.IdSucursal,
                                                                       _session);
            if (a != null)
            {
                AgregaAlmacen(a, 1);
            }
            else
            {
                var i = new ItemManagementXpo(_session).ToSelectProductoByCodigoXpo(teProducto.Text.Trim(), _session);
                if (i != null)
                {
                    AgregaItemDevuelto(i, 1);
                    return;
                }
                XtraMessageBox.Show("No se encontro el producto.", "Notificación", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                teProducto.Focus();
                teProducto.SelectAll();
            }
        }

        /// <summary>
        /// Search dialog path: only items with TipoItem 1 are accepted, and the stock record in the
        /// branch is preferred over the bare item, each added with quantity 1.
        /// </summary>
        private void SbBuscarClick(object sender, EventArgs e)
        {
            var buscar = new FBuscarProducto(_session);
            buscar.ShowDialog();
            teProducto.Focus();
            teProducto.SelectAll();
            if (buscar.ItemSel == null)
                return;
            if (buscar.ItemSel.TipoItem != 1)
            {
                XtraMessageBox.Show(
                    "El Item seleccionado no corresponde a un Producto, es probable que sea un servicio. Solo productos pueden ser devueltos.",
                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The stock lookup here uses the branch chosen in the combo box.
            var alm = new AlmacenManagementXpo(_session).ToSelectByItem(buscar.ItemSel, _sucSel.IdSucursal,
                                                                        _session);
            if (alm == null)
                AgregaItemDevuelto(buscar.ItemSel, 1);
            else
                AgregaAlmacen(alm, 1);
            teProducto.Focus();
            teProducto.SelectAll();
            // Rebuilding the branch list here reselects "=TODAS=" for users allowed to see all
            // branches, so they must pick a branch again before Aceptar passes its branch check.
            PermisosSofi2018();
        }

        /// <summary>
        /// Disables the form before starting so no row or total can change while the save reads
        /// them.
        /// </summary>
        private void IniciaWorkerGuardar()
        {
            if (WorkerGuardar.IsBusy) return;
            Deshabilitar();
            WorkerGuardar.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread and reads the selected branch and client plus the totals and rows
        /// as RealizarCuentas or RecalculaTotal left them. A null result shows a failure message;
        /// an exception cancels the workers and goes to HandleKernelException.
        /// </summary>
        private void WorkerGuardarDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Almacenando cambios ..."; }));

                var sucursal = cbeSucursal.SelectedItem as SucursalXpo;
                var cliente = cbeClientes.SelectedItem as ClienteXpo;

                _devolucion =new DevolucionManagementXpo(_session).ToSaveDevoXpo(sucursal , cliente , _total , 
                    _subtotal , _iva , meComentarios.Text.Trim() , _tasaIva ,
                    _descuento , 
                    _dTotalIeps ,
                    _listaPDevuelto , _usuLogeado , _session ,
                    ref pbCarga);

                XtraMessageBox.Show(
                    _devolucion != null ? "Se ha registrado la devolución correctamente." : "No se pudo registrar la devolución, intentelo mas tarde.",
                    "información", MessageBoxButtons.OK, _devolucion != null ? MessageBoxIcon.Information : MessageBoxIcon.Exclamation);

            }
            catch (Exception exception)
            {

                FinalizaWorkers();
                ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
            }
            
        }

        /// <summary>
        /// Habilitar runs first so the form is usable whatever the outcome.
        /// </summary>
        private void WorkerGuardarRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;
            if (_devolucion != null)
            {
                // The saved return is copied before Limpiar, which sets _devolucion to null, so
                // the ticket can still be printed from it.
                var devolucion = _devolucion;
                Limpiar();
                if (XtraMessageBox.Show("¿DESEA IMPRIMIR EL COMPROBANTE?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                    if (ReportesProc.ValidaImpresora())
                    {
                        // The ticket is printed to the ticket printer named in the company
                        // configuration, only after ValidaImpresora returns true.
                        var rep = new RepTicketFeCfdi(4, null, null, null, devolucion, _session);
                        rep.Print(EmpresaSingleton.Configuracion.NombreImpresoraTicket);
                    }
            }
        }




        /// <summary>
        /// A pending contingency check for returns stops here; otherwise a real branch, a client
        /// and at least one row are required before the save worker starts.
        /// </summary>
        private void SbAceptarClick(object sender, EventArgs e)
        {
            if(new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.DEVOLUCIONES))
                return;
            if (cbeSucursal.SelectedItem as SucursalXpo == null)
            {
                XtraMessageBox.Show("Debe seleccionar una sucursal.", "Información", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                cbeSucursal.Focus();
                cbeSucursal.ShowPopup();
                return;
            }
            if (cbeClientes.SelectedItem as ClienteXpo == null)
            {
                XtraMessageBox.Show("Debe seleccionar un cliente.", "Información", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                cbeClientes.Focus();
                cbeClientes.ShowPopup();
                return;
            }
            if (_listaPDevuelto == null || _listaPDevuelto.Count <= 0)
            {
                XtraMessageBox.Show("Debe ingresar productos para terminar la devolucion.", "Información",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                return;
            }
            IniciaWorkerGuardar();
        }

        /// <summary>
        /// Only edits in the unit-price column are guarded: users without CambioPre must pass an
        /// FAutoriza authorization, or the editor is cancelled.
        /// </summary>
        private void GvDevolucionesShowingEditor(object sender, CancelEventArgs e)
        {
            // The grid rows are ProductovendidoAux objects. Only the price cell is checked; with no
            // row focused, editing goes ahead.
            var pDeovlver = gvDevoluciones.GetFocusedRow() as ProductovendidoAux;
            if (pDeovlver == null || gvDevoluciones.FocusedColumn != gcvPUnitario)
                return;
            if (_usuLogeado.Perfil.Menus.CambioPre)
                return;
            var autorizar = new FAutoriza(_session, "CambioPre") { TituloVentana = "Autorizar Cambio de precio" };
            autorizar.ShowDialog();
            if (autorizar.Autorizo)
                return;
            teProducto.Focus();
            XtraMessageBox.Show("No tiene permisos para cambiar precios.", "Notificación", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            e.Cancel = true;
            teProducto.Focus();
        }


        /// <summary>
        /// Normalises the edited row: a zero quantity becomes 1 and a negative price turns
        /// positive; an empty description gets a placeholder in Nombre. RealizarCuentas then
        /// recomputes every row's amounts and the totals.
        /// </summary>
        private void GvDevolucionesCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var pDeovlver = gvDevoluciones.GetFocusedRow() as ProductovendidoAux;
            if (pDeovlver == null)
            {
                teProducto.Focus();
                return;
            }

            if (pDeovlver.Descripcion == null || pDeovlver.Descripcion.Equals(String.Empty))
                pDeovlver.Nombre = "Introduzca una descripción";

            if (pDeovlver.TotalProductos == 0)
                pDeovlver.TotalProductos = 1;
            if (pDeovlver.PrecioUnitario < 0)
                pDeovlver.PrecioUnitario = pDeovlver.PrecioUnitario * -1;
            pDeovlver.Importe = pDeovlver.PrecioUnitario * pDeovlver.TotalProductos;
            pDeovlver.IVA = pDeovlver.PrecioUnitario * (pDeovlver.TasaIva / 100);
            pDeovlver.IVA = Decimal.Round(pDeovlver.IVA, 6);
            pDeovlver.IVA = pDeovlver.IVA * pDeovlver.TotalProductos;
            RealizarCuentas();
            teProducto.Focus();
        }


        /// <summary>
        /// Removes every row with the same code, compared in upper case; emptying the list frees
        /// _tasaIva so a product at another rate can be added.
        /// </summary>
        private void RibeEliminarButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var row = gvDevoluciones.GetFocusedRow() as ProductovendidoAux;
            if (row == null)
                return;
            if (XtraMessageBox.Show("Desea eliminar este producto de la lista de devoluciones", "Pregunta",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            _listaPDevuelto.RemoveAll(x => x.Codigo.ToUpper().Equals(row.Codigo.ToUpper()));
            if (_listaPDevuelto.Count <= 0)
                _tasaIva = 0;
            gvDevoluciones.RefreshData();
            RealizarCuentas();
            teProducto.Focus();
        }

        /// <summary>
        /// Non-branch items such as "=TODAS=" return early, leaving _sucSel unchanged.
        /// </summary>
        private void CbeSucursalSelectedIndexChanged(object sender, EventArgs e)
        {
            var suc = cbeSucursal.SelectedItem as SucursalXpo;
            if (suc == null)
                return;

                _sucSel = suc;
       
            teProducto.Focus();
            teProducto.SelectAll();
        }

        /// <summary>
        /// Users without permission "REPORTES-04-16-06" need an authorization first; after
        /// confirmation the session's pending changes are dropped and the form closes.
        /// </summary>
        private void SbCancelarClick(object sender, EventArgs e)
        {

            UsuarioXpo usu = _usuLogeado;

            if (!_usuLogeado.TienePermiso("REPORTES-04-16-06"))
            {
                var autorizar = new FAutoriza(_session , "Autoriza cancelar");
                autorizar.ShowDialog();
                if (!autorizar.Autorizo)
                    return;

                 usu = autorizar.UsuAutorizo;
            }

            if (XtraMessageBox.Show("¿DESEA CANCELAR ESTA DEVOLUCIÓN?", "Notificación", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No)
            {
                teProducto.Focus();
                teProducto.SelectAll();
                return;
            }

            if (_session != null)
                _session.DropChanges();
            Close();
        }

        /// <summary>
        /// Resets the list, the rate and the subtotal, IVA and total boxes after a save; the row
        /// list object is cleared in place, not replaced.
        /// </summary>
        private void Limpiar()
        {
            teProducto.Text = String.Empty;
            gcDevoluciones.DataSource = null;
            _listaPDevuelto.Clear();
            _tasaIva = 0;
            gvDevoluciones.RefreshData();
            seIva.Value = 0;
            seSubtotal.Value = 0;
            seTotalDevolucion.Value = 0;
            meComentarios.Text = String.Empty;
            _devolucion = null;
        }

        private void FDevolucionShown(object sender, EventArgs e)
        {
            teProducto.Focus();
        }

        /// <summary>
        /// Workers are asked to stop and the grid is unbound before the session is dropped and
        /// disposed, so nothing keeps using it after close.
        /// </summary>
        private void FDevolucionFormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizaWorkers();
            gcDevoluciones.DataSource = null;
            gvDevoluciones.RefreshData();
            if (_session != null)
            {
                _session.DropChanges();
                _session.Dispose();
                _session = null;
            }
        }

        /// <summary>
        /// Keyboard shortcuts reach the form because KeyPreview is on; they call the same handlers
        /// as the buttons with null arguments.
        /// </summary>
        private void FDevolucionKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                SbAceptarClick(null, null);
            if (e.KeyCode == Keys.F10)
                SbBuscarClick(null, null);
            if (e.KeyCode == Keys.Escape)
                SbCancelarClick(null, null);
        }

        #endregion

        /// <summary>
        /// True only while RealizarCuentas runs; read by the four EditValueChanged handlers below.
        /// </summary>
        Boolean _realizandoCuentas;

        /// <summary>
        /// User edits to the discount box rebuild the total; changes made by RealizarCuentas are
        /// skipped by the flag.
        /// </summary>
        private void seDescuento_EditValueChanged(object sender, System.EventArgs e)
        {
            if (_realizandoCuentas)
                return;
            RecalculaTotal();
        }

        private void seIeps_EditValueChanged(object sender, System.EventArgs e)
        {
            if (_realizandoCuentas)
                return;
            RecalculaTotal();
        }

        private void seSubtotal_EditValueChanged(object sender, System.EventArgs e)
        {
            if (_realizandoCuentas)
                return;
            RecalculaTotal();
        }

        private void seIva_EditValueChanged(object sender, System.EventArgs e)
        {
            if (_realizandoCuentas)
                return;
            RecalculaTotal();
        }


        #region permisos Sofi2018

        /// <summary>
        /// Rebuilds the branch list with "=TODAS=" first and selects it. Without permission
        /// "REPORTES-04-16-04" the list is rebuilt again, made read-only and set to the user's own
        /// branch; a user with no branch ends with no branch selected.
        /// </summary>
        private void PermisosSofi2018()
        {
            // Filtramos por sucursales 
            cbeSucursal.Properties.Items.Clear();
            cbeSucursal.Properties.Items.Add("=TODAS=");
            cbeSucursal.Properties.Items.AddRange(_listaSucursales);
            cbeSucursal.SelectedIndex = 0;


            // Si no tiene permiso ver otras sucursales solo puede ver la sucursal del usuario
            if (!_usuLogeado.TienePermiso("REPORTES-04-16-04"))
            {
                // FirstOrDefault returns null when the user has no branch, since the condition
                // then never holds.
                cbeSucursal.SelectedItem = _listaSucursales.FirstOrDefault(x => _usuLogeado.Sucursal != null && x.IdSucursal == _usuLogeado.Sucursal.IdSucursal);

                cbeSucursal.Properties.Items.Clear();
                cbeSucursal.Properties.Items.Add("=TODAS=");
                cbeSucursal.Properties.Items.AddRange(_listaSucursales);
                cbeSucursal.SelectedIndex = 0;
                cbeSucursal.Properties.ReadOnly = true;
                cbeSucursal.SelectedItem = _listaSucursales.FirstOrDefault(x => _usuLogeado.Sucursal != null && x.IdSucursal == _usuLogeado.Sucursal.IdSucursal);

                _usuarioSeleccionado = null;
            }
        }

        #endregion

        #region Diseñador

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton sbCancelar;
        private SimpleButton sbAceptar;
        private TextEdit teProducto;
        private ComboBoxEdit cbeSucursal;
        private GridControl gcDevoluciones;
        private GridView gvDevoluciones;
        private SimpleButton sbBuscar;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem2;
        private LabelControl lbTitulo;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem1;
        private GridColumn gcvEliminar;
        private RepositoryItemButtonEdit ribeEliminar;
        private GridColumn gcvCantidad;
        private GridColumn gcvProducto;
        private GridColumn gcvPUnitario;
        private GridColumn gcvImporte;
        private EmptySpaceItem emptySpaceItem3;
        private SpinEdit seTotalDevolucion;
        private LayoutControlItem layoutControlItem9;
        private SpinEdit seIva;
        private LayoutControlItem layoutControlItem10;
        private SpinEdit seSubtotal;
        private LayoutControlItem layoutControlItem11;
        private BackgroundWorker WorkerSucursales;
        private MarqueeProgressBarControl pbCarga;
        private LayoutControlItem lcpbCarga;
        private GridColumn gcvUdm;
        private BackgroundWorker WorkerGuardar;
        private RepositoryItemSpinEdit ribeCantidad;
        private MemoExEdit meComentarios;
        private LayoutControlItem layoutControlItem7;
        private SpinEdit seIeps;
        private SpinEdit seDescuento;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private CheckEdit cbeDescuento;
        private LayoutControlItem layoutControlItem14;
        private RepositoryItemTextEdit ribeDescripcion;
        private RepositoryItemSpinEdit ribePrecioUnitario;
        private ComboBoxEdit cbeClientes;
        private LayoutControlItem layoutControlItem15;
        private EmptySpaceItem emptySpaceItem2;

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, grid columns and editors and wires every event used above, including
        /// both workers with cancellation support. The total boxes start read-only, the code box
        /// accepts at most 18 characters through its regex mask, and the discount check box starts
        /// ticked.
        /// </summary>
        private void InitializeComponent()
        {
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            layoutControl1 = new LayoutControl();
            cbeClientes = new ComboBoxEdit();
            cbeDescuento = new CheckEdit();
            seIeps = new SpinEdit();
            seDescuento = new SpinEdit();
            meComentarios = new MemoExEdit();
            pbCarga = new MarqueeProgressBarControl();
            seSubtotal = new SpinEdit();
            seIva = new SpinEdit();
            seTotalDevolucion = new SpinEdit();
            lbTitulo = new LabelControl();
            sbCancelar = new SimpleButton();
            sbAceptar = new SimpleButton();
            teProducto = new TextEdit();
            cbeSucursal = new ComboBoxEdit();
            sbBuscar = new SimpleButton();
            gcDevoluciones = new GridControl();
            gvDevoluciones = new GridView();
            gcvEliminar = new GridColumn();
            ribeEliminar = new RepositoryItemButtonEdit();
            gcvUdm = new GridColumn();
            gcvCantidad = new GridColumn();
            ribeCantidad = new RepositoryItemSpinEdit();
            gcvProducto = new GridColumn();
            ribeDescripcion = new RepositoryItemTextEdit();
            gcvPUnitario = new GridColumn();
            ribePrecioUnitario = new RepositoryItemSpinEdit();
            gcvImporte = new GridColumn();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem9 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            emptySpaceItem3 = new EmptySpaceItem();
            lcpbCarga = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem12 = new LayoutControlItem();
            layoutControlItem13 = new LayoutControlItem();
            layoutControlItem14 = new LayoutControlItem();
            layoutControlItem15 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            WorkerSucursales = new BackgroundWorker();
            WorkerGuardar = new BackgroundWorker();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)cbeClientes.Properties).BeginInit();
            ((ISupportInitialize)cbeDescuento.Properties).BeginInit();
            ((ISupportInitialize)seIeps.Properties).BeginInit();
            ((ISupportInitialize)seDescuento.Properties).BeginInit();
            ((ISupportInitialize)meComentarios.Properties).BeginInit();
            ((ISupportInitialize)pbCarga.Properties).BeginInit();
            ((ISupportInitialize)seSubtotal.Properties).BeginInit();
            ((ISupportInitialize)seIva.Properties).BeginInit();
            ((ISupportInitialize)seTotalDevolucion.Properties).BeginInit();
            ((ISupportInitialize)teProducto.Properties).BeginInit();
            ((ISupportInitialize)cbeSucursal.Properties).BeginInit();
            ((ISupportInitialize)gcDevoluciones).BeginInit();
            ((ISupportInitialize)gvDevoluciones).BeginInit();
            ((ISupportInitialize)ribeEliminar).BeginInit();
            ((ISupportInitialize)ribeCantidad).BeginInit();
            ((ISupportInitialize)ribeDescripcion).BeginInit();
            ((ISupportInitialize)ribePrecioUnitario).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            ((ISupportInitialize)layoutControlItem10).BeginInit();
            ((ISupportInitialize)layoutControlItem11).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)lcpbCarga).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem12).BeginInit();
            ((ISupportInitialize)layoutControlItem13).BeginInit();
            ((ISupportInitialize)layoutControlItem14).BeginInit();
            ((ISupportInitialize)layoutControlItem15).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            SuspendLayout();
            // layoutControl1
            layoutControl1.Controls.Add(cbeClientes);
            layoutControl1.Controls.Add(cbeDescuento);
            layoutControl1.Controls.Add(seIeps);
            layoutControl1.Controls.Add(seDescuento);
            layoutControl1.Controls.Add(meComentarios);
            layoutControl1.Controls.Add(pbCarga);
            layoutControl1.Controls.Add(seSubtotal);
            layoutControl1.Controls.Add(seIva);
            layoutControl1.Controls.Add(seTotalDevolucion);
            layoutControl1.Controls.Add(lbTitulo);
            layoutControl1.Controls.Add(sbCancelar);
            layoutControl1.Controls.Add(sbAceptar);
            layoutControl1.Controls.Add(teProducto);
            layoutControl1.Controls.Add(cbeSucursal);
            layoutControl1.Controls.Add(sbBuscar);
            layoutControl1.Controls.Add(gcDevoluciones);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(784, 562);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // cbeClientes
            cbeClientes.EditValue = "";
            cbeClientes.Location = new Point(95, 74);
            cbeClientes.Name = "cbeClientes";
            cbeClientes.Properties.Appearance.Font = new Font("Trebuchet MS", 14F);
            cbeClientes.Properties.Appearance.Options.UseFont = true;
            cbeClientes.Properties.AppearanceDropDown.Font = new Font("Trebuchet MS", 14F);
            cbeClientes.Properties.AppearanceDropDown.Options.UseFont = true;
            cbeClientes.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbeClientes.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbeClientes.Size = new Size(684, 30);
            cbeClientes.StyleController = layoutControl1;
            cbeClientes.TabIndex = 6;
            // cbeDescuento
            cbeDescuento.EditValue = true;
            cbeDescuento.Location = new Point(5, 151);
            cbeDescuento.Name = "cbeDescuento";
            cbeDescuento.Properties.Appearance.Font = new Font("Trebuchet MS", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbeDescuento.Properties.Appearance.Options.UseFont = true;
            cbeDescuento.Properties.Caption = "¿Aplico descuento por producto?";
            cbeDescuento.Size = new Size(774, 25);
            cbeDescuento.StyleController = layoutControl1;
            cbeDescuento.TabIndex = 27;
            // seIeps
            seIeps.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seIeps.Location = new Point(149, 419);
            seIeps.Name = "seIeps";
            seIeps.Properties.AppearanceReadOnly.BackColor = Color.White;
            seIeps.Properties.AppearanceReadOnly.Font = new Font("Trebuchet MS", 11F);
            seIeps.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            seIeps.Properties.AppearanceReadOnly.Options.UseFont = true;
            seIeps.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            seIeps.Properties.DisplayFormat.FormatString = "c2";
            seIeps.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            seIeps.Properties.EditFormat.FormatString = "c2";
            seIeps.Properties.EditFormat.FormatType = FormatType.Numeric;
            seIeps.Properties.Mask.EditMask = "c2";
            seIeps.Properties.ReadOnly = true;
            seIeps.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            seIeps.Size = new Size(241, 26);
            seIeps.StyleController = layoutControl1;
            seIeps.TabIndex = 25;
            seIeps.EditValueChanged += seIeps_EditValueChanged;
            // seDescuento
            seDescuento.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seDescuento.Location = new Point(149, 389);
            seDescuento.Name = "seDescuento";
            seDescuento.Properties.AppearanceReadOnly.BackColor = Color.White;
            seDescuento.Properties.AppearanceReadOnly.Font = new Font("Trebuchet MS", 11F);
            seDescuento.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            seDescuento.Properties.AppearanceReadOnly.Options.UseFont = true;
            seDescuento.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            seDescuento.Properties.DisplayFormat.FormatString = "c2";
            seDescuento.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            seDescuento.Properties.EditFormat.FormatString = "c2";
            seDescuento.Properties.EditFormat.FormatType = FormatType.Numeric;
            seDescuento.Properties.Mask.EditMask = "c2";
            seDescuento.Properties.ReadOnly = true;
            seDescuento.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            seDescuento.Size = new Size(241, 26);
            seDescuento.StyleController = layoutControl1;
            seDescuento.TabIndex = 24;
            seDescuento.EditValueChanged += seDescuento_EditValueChanged;
            // meComentarios
            meComentarios.Location = new Point(89, 449);
            meComentarios.Name = "meComentarios";
            meComentarios.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            meComentarios.Properties.Appearance.Options.UseFont = true;
            meComentarios.Properties.AppearanceDropDown.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            meComentarios.Properties.AppearanceDropDown.Options.UseFont = true;
            meComentarios.Properties.AutoHeight = false;
            meComentarios.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            meComentarios.Properties.MaxLength = 400;
            meComentarios.Size = new Size(301, 30);
            meComentarios.StyleController = layoutControl1;
            meComentarios.TabIndex = 26;
            // pbCarga
            pbCarga.EditValue = "Conectando...";
            pbCarga.Location = new Point(5, 536);
            pbCarga.Name = "pbCarga";
            pbCarga.Properties.Appearance.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            pbCarga.Properties.ShowTitle = true;
            pbCarga.Size = new Size(774, 21);
            pbCarga.StyleController = layoutControl1;
            pbCarga.TabIndex = 25;
            // seSubtotal
            seSubtotal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seSubtotal.Location = new Point(538, 389);
            seSubtotal.Name = "seSubtotal";
            seSubtotal.Properties.AppearanceReadOnly.BackColor = Color.White;
            seSubtotal.Properties.AppearanceReadOnly.Font = new Font("Trebuchet MS", 11F);
            seSubtotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            seSubtotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            seSubtotal.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            seSubtotal.Properties.DisplayFormat.FormatString = "c2";
            seSubtotal.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            seSubtotal.Properties.EditFormat.FormatString = "c2";
            seSubtotal.Properties.EditFormat.FormatType = FormatType.Numeric;
            seSubtotal.Properties.Mask.EditMask = "c2";
            seSubtotal.Properties.ReadOnly = true;
            seSubtotal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            seSubtotal.Size = new Size(241, 26);
            seSubtotal.StyleController = layoutControl1;
            seSubtotal.TabIndex = 24;
            seSubtotal.EditValueChanged += seSubtotal_EditValueChanged;
            // seIva
            seIva.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seIva.Location = new Point(538, 419);
            seIva.Name = "seIva";
            seIva.Properties.AppearanceReadOnly.BackColor = Color.White;
            seIva.Properties.AppearanceReadOnly.Font = new Font("Trebuchet MS", 11F);
            seIva.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            seIva.Properties.AppearanceReadOnly.Options.UseFont = true;
            seIva.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            seIva.Properties.DisplayFormat.FormatString = "c2";
            seIva.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            seIva.Properties.EditFormat.FormatString = "c2";
            seIva.Properties.EditFormat.FormatType = FormatType.Numeric;
            seIva.Properties.Mask.EditMask = "c2";
            seIva.Properties.ReadOnly = true;
            seIva.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            seIva.Size = new Size(241, 26);
            seIva.StyleController = layoutControl1;
            seIva.TabIndex = 23;
            seIva.EditValueChanged += seIva_EditValueChanged;
            // seTotalDevolucion
            seTotalDevolucion.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seTotalDevolucion.Location = new Point(538, 449);
            seTotalDevolucion.Name = "seTotalDevolucion";
            seTotalDevolucion.Properties.Appearance.Font = new Font("Trebuchet MS", 13F);
            seTotalDevolucion.Properties.Appearance.Options.UseFont = true;
            seTotalDevolucion.Properties.AppearanceReadOnly.BackColor = Color.White;
            seTotalDevolucion.Properties.AppearanceReadOnly.Font = new Font("Trebuchet MS", 13F);
            seTotalDevolucion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            seTotalDevolucion.Properties.AppearanceReadOnly.Options.UseFont = true;
            seTotalDevolucion.Properties.AutoHeight = false;
            seTotalDevolucion.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            seTotalDevolucion.Properties.Mask.EditMask = "c2";
            seTotalDevolucion.Properties.Mask.UseMaskAsDisplayFormat = true;
            seTotalDevolucion.Properties.ReadOnly = true;
            seTotalDevolucion.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            seTotalDevolucion.Size = new Size(241, 30);
            seTotalDevolucion.StyleController = layoutControl1;
            seTotalDevolucion.TabIndex = 22;
            // lbTitulo
            lbTitulo.Appearance.BackColor = Color.FromArgb(169, 171, 173);
            lbTitulo.Appearance.Font = new Font("Trebuchet MS", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbTitulo.Appearance.ForeColor = Color.White;
            lbTitulo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lbTitulo.Location = new Point(5, 5);
            lbTitulo.Name = "lbTitulo";
            lbTitulo.Size = new Size(774, 31);
            lbTitulo.StyleController = layoutControl1;
            lbTitulo.TabIndex = 21;
            lbTitulo.Text = "» Devoluciones «";
            // sbCancelar
            sbCancelar.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            sbCancelar.Appearance.Options.UseFont = true;
            sbCancelar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            sbCancelar.Location = new Point(483, 493);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(146, 39);
            sbCancelar.StyleController = layoutControl1;
            sbCancelar.TabIndex = 9;
            sbCancelar.Text = "Cancelar";
            sbCancelar.Click += SbCancelarClick;
            // sbAceptar
            sbAceptar.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            sbAceptar.Appearance.Options.UseFont = true;
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(633, 493);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(146, 39);
            sbAceptar.StyleController = layoutControl1;
            sbAceptar.TabIndex = 8;
            sbAceptar.Text = "F12 Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // teProducto
            teProducto.Location = new Point(95, 108);
            teProducto.Name = "teProducto";
            teProducto.Properties.Appearance.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            teProducto.Properties.Appearance.Options.UseFont = true;
            teProducto.Properties.AutoHeight = false;
            teProducto.Properties.Mask.EditMask = "[A-Z+-/'.0-9]{1,19}";
            teProducto.Properties.Mask.MaskType = MaskType.RegEx;
            teProducto.Properties.MaxLength = 18;
            teProducto.Size = new Size(534, 39);
            teProducto.StyleController = layoutControl1;
            teProducto.TabIndex = 6;
            teProducto.KeyDown += TeProductoKeyDown;
            // cbeSucursal
            cbeSucursal.EditValue = "";
            cbeSucursal.Location = new Point(95, 40);
            cbeSucursal.Name = "cbeSucursal";
            cbeSucursal.Properties.Appearance.Font = new Font("Trebuchet MS", 14F);
            cbeSucursal.Properties.Appearance.Options.UseFont = true;
            cbeSucursal.Properties.AppearanceDropDown.Font = new Font("Trebuchet MS", 14F);
            cbeSucursal.Properties.AppearanceDropDown.Options.UseFont = true;
            cbeSucursal.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbeSucursal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbeSucursal.Size = new Size(684, 30);
            cbeSucursal.StyleController = layoutControl1;
            cbeSucursal.TabIndex = 5;
            cbeSucursal.SelectedIndexChanged += CbeSucursalSelectedIndexChanged;
            // sbBuscar
            sbBuscar.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            sbBuscar.Appearance.Options.UseFont = true;
            sbBuscar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            sbBuscar.Location = new Point(633, 108);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(146, 39);
            sbBuscar.StyleController = layoutControl1;
            sbBuscar.TabIndex = 7;
            sbBuscar.Text = "F10 BUSCAR";
            sbBuscar.Click += SbBuscarClick;
            // gcDevoluciones
            gcDevoluciones.Location = new Point(5, 184);
            gcDevoluciones.MainView = gvDevoluciones;
            gcDevoluciones.Name = "gcDevoluciones";
            gcDevoluciones.RepositoryItems.AddRange(new RepositoryItem[] { ribeEliminar, ribeCantidad, ribeDescripcion, ribePrecioUnitario });
            gcDevoluciones.Size = new Size(774, 201);
            gcDevoluciones.TabIndex = 4;
            gcDevoluciones.ViewCollection.AddRange(new BaseView[] { gvDevoluciones });
            // gvDevoluciones
            gvDevoluciones.ColumnPanelRowHeight = 30;
            gvDevoluciones.Columns.AddRange(new GridColumn[] { gcvEliminar, gcvUdm, gcvCantidad, gcvProducto, gcvPUnitario, gcvImporte });
            gvDevoluciones.GridControl = gcDevoluciones;
            gvDevoluciones.Name = "gvDevoluciones";
            gvDevoluciones.OptionsView.ShowGroupPanel = false;
            gvDevoluciones.ShowingEditor += GvDevolucionesShowingEditor;
            gvDevoluciones.CellValueChanged += GvDevolucionesCellValueChanged;
            // gcvEliminar
            gcvEliminar.ColumnEdit = ribeEliminar;
            gcvEliminar.MinWidth = 70;
            gcvEliminar.Name = "gcvEliminar";
            gcvEliminar.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            gcvEliminar.Visible = true;
            gcvEliminar.VisibleIndex = 0;
            gcvEliminar.Width = 70;
            // ribeEliminar
            ribeEliminar.Appearance.Font = new Font("Trebuchet MS", 9F);
            ribeEliminar.Appearance.Options.UseFont = true;
            ribeEliminar.AutoHeight = false;
            serializableAppearanceObject1.Font = new Font("Trebuchet MS", 10F);
            serializableAppearanceObject1.Options.UseFont = true;
            ribeEliminar.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Glyph, "Eliminar", -1, true, true, false, ImageLocation.MiddleCenter, null,
                    new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)
            });
            ribeEliminar.Name = "ribeEliminar";
            ribeEliminar.ButtonClick += RibeEliminarButtonClick;
            // gcvUdm
            gcvUdm.AppearanceHeader.Font = new Font("Trebuchet MS", 11F);
            gcvUdm.AppearanceHeader.Options.UseFont = true;
            gcvUdm.AppearanceHeader.Options.UseTextOptions = true;
            gcvUdm.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcvUdm.Caption = "Udm";
            gcvUdm.FieldName = "UnidadMedida";
            gcvUdm.Name = "gcvUdm";
            gcvUdm.OptionsColumn.AllowEdit = false;
            gcvUdm.Visible = true;
            gcvUdm.VisibleIndex = 2;
            gcvUdm.Width = 66;
            // gcvCantidad
            gcvCantidad.AppearanceHeader.Font = new Font("Trebuchet MS", 11F);
            gcvCantidad.AppearanceHeader.Options.UseFont = true;
            gcvCantidad.Caption = "Cantidad";
            gcvCantidad.ColumnEdit = ribeCantidad;
            gcvCantidad.FieldName = "TotalProductos";
            gcvCantidad.Name = "gcvCantidad";
            gcvCantidad.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            gcvCantidad.Visible = true;
            gcvCantidad.VisibleIndex = 1;
            gcvCantidad.Width = 81;
            // ribeCantidad
            ribeCantidad.AutoHeight = false;
            ribeCantidad.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            ribeCantidad.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            ribeCantidad.Mask.EditMask = "n3";
            ribeCantidad.Mask.UseMaskAsDisplayFormat = true;
            ribeCantidad.MaxLength = 10;
            ribeCantidad.Name = "ribeCantidad";
            // gcvProducto
            gcvProducto.AppearanceHeader.Font = new Font("Trebuchet MS", 11F);
            gcvProducto.AppearanceHeader.Options.UseFont = true;
            gcvProducto.Caption = "Descripción";
            gcvProducto.ColumnEdit = ribeDescripcion;
            gcvProducto.FieldName = "Descripcion";
            gcvProducto.Name = "gcvProducto";
            gcvProducto.Visible = true;
            gcvProducto.VisibleIndex = 3;
            gcvProducto.Width = 270;
            // ribeDescripcion
            ribeDescripcion.AutoHeight = false;
            ribeDescripcion.Name = "ribeDescripcion";
            // gcvPUnitario
            gcvPUnitario.AppearanceCell.Options.UseTextOptions = true;
            gcvPUnitario.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            gcvPUnitario.AppearanceHeader.Font = new Font("Trebuchet MS", 11F);
            gcvPUnitario.AppearanceHeader.Options.UseFont = true;
            gcvPUnitario.Caption = "Precio Unitario";
            gcvPUnitario.ColumnEdit = ribePrecioUnitario;
            gcvPUnitario.DisplayFormat.FormatString = "c5";
            gcvPUnitario.DisplayFormat.FormatType = FormatType.Numeric;
            gcvPUnitario.FieldName = "PrecioUnitario";
            gcvPUnitario.GroupFormat.FormatString = "c5";
            gcvPUnitario.GroupFormat.FormatType = FormatType.Numeric;
            gcvPUnitario.Name = "gcvPUnitario";
            gcvPUnitario.Visible = true;
            gcvPUnitario.VisibleIndex = 4;
            gcvPUnitario.Width = 115;
            // ribePrecioUnitario
            ribePrecioUnitario.AutoHeight = false;
            ribePrecioUnitario.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            ribePrecioUnitario.Name = "ribePrecioUnitario";
            // gcvImporte
            gcvImporte.AppearanceCell.Options.UseTextOptions = true;
            gcvImporte.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            gcvImporte.AppearanceHeader.Font = new Font("Trebuchet MS", 11F);
            gcvImporte.AppearanceHeader.Options.UseFont = true;
            gcvImporte.Caption = "Importe";
            gcvImporte.DisplayFormat.FormatString = "c2";
            gcvImporte.DisplayFormat.FormatType = FormatType.Numeric;
            gcvImporte.FieldName = "Importe";
            gcvImporte.GroupFormat.FormatString = "c2";
            gcvImporte.GroupFormat.FormatType = FormatType.Numeric;
            gcvImporte.Name = "gcvImporte";
            gcvImporte.OptionsColumn.AllowEdit = false;
            gcvImporte.Visible = true;
            gcvImporte.VisibleIndex = 5;
            gcvImporte.Width = 154;
            // layoutControlGroup1
            layoutControlGroup1.AppearanceItemCaption.Font = new Font("Trebuchet MS", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem1, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6,
                layoutControlItem2, layoutControlItem8, emptySpaceItem1, layoutControlItem9, layoutControlItem10,
                layoutControlItem11, emptySpaceItem3, lcpbCarga, layoutControlItem7, layoutControlItem12,
                layoutControlItem13, layoutControlItem14, layoutControlItem15, emptySpaceItem2
            });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlGroup1.Size = new Size(784, 562);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // layoutControlItem1
            layoutControlItem1.Control = gcDevoluciones;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 179);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(778, 205);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // layoutControlItem3
            layoutControlItem3.AppearanceItemCaption.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            layoutControlItem3.Control = teProducto;
            layoutControlItem3.ControlAlignment = ContentAlignment.MiddleCenter;
            layoutControlItem3.CustomizationFormText = "Producto:";
            layoutControlItem3.Location = new Point(0, 103);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(628, 43);
            layoutControlItem3.Text = "Producto:";
            layoutControlItem3.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem3.TextSize = new Size(85, 24);
            layoutControlItem3.TextToControlDistance = 5;
            // layoutControlItem4
            layoutControlItem4.Control = sbBuscar;
            layoutControlItem4.ControlAlignment = ContentAlignment.BottomCenter;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new Point(628, 103);
            layoutControlItem4.MaxSize = new Size(150, 43);
            layoutControlItem4.MinSize = new Size(150, 43);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(150, 43);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // layoutControlItem5
            layoutControlItem5.Control = sbAceptar;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new Point(628, 488);
            layoutControlItem5.MaxSize = new Size(150, 43);
            layoutControlItem5.MinSize = new Size(150, 43);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(150, 43);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.Text = "layoutControlItem5";
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextToControlDistance = 0;
            layoutControlItem5.TextVisible = false;
            // layoutControlItem6
            layoutControlItem6.Control = sbCancelar;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new Point(478, 488);
            layoutControlItem6.MaxSize = new Size(150, 43);
            layoutControlItem6.MinSize = new Size(150, 43);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(150, 43);
            layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem6.Text = "layoutControlItem6";
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextToControlDistance = 0;
            layoutControlItem6.TextVisible = false;
            // layoutControlItem2
            layoutControlItem2.AppearanceItemCaption.Font = new Font("Trebuchet MS", 14F);
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            layoutControlItem2.Control = cbeSucursal;
            layoutControlItem2.CustomizationFormText = "Sucursal:";
            layoutControlItem2.Location = new Point(0, 35);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(778, 34);
            layoutControlItem2.Text = "Sucursal:";
            layoutControlItem2.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem2.TextSize = new Size(85, 24);
            layoutControlItem2.TextToControlDistance = 5;
            // layoutControlItem8
            layoutControlItem8.AppearanceItemCaption.BackColor = Color.FromArgb(169, 171, 173);
            layoutControlItem8.AppearanceItemCaption.Options.UseBackColor = true;
            layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Center;
            layoutControlItem8.Control = lbTitulo;
            layoutControlItem8.ControlAlignment = ContentAlignment.MiddleCenter;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.ImageAlignment = ContentAlignment.MiddleCenter;
            layoutControlItem8.Location = new Point(0, 0);
            layoutControlItem8.MaxSize = new Size(0, 35);
            layoutControlItem8.MinSize = new Size(271, 35);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(778, 35);
            layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem8.Text = "layoutControlItem8";
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextToControlDistance = 0;
            layoutControlItem8.TextVisible = false;
            // emptySpaceItem1
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 488);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(478, 43);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // layoutControlItem9
            layoutControlItem9.AppearanceItemCaption.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold);
            layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem9.Control = seTotalDevolucion;
            layoutControlItem9.CustomizationFormText = "Total Devolución:";
            layoutControlItem9.Location = new Point(389, 444);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(389, 34);
            layoutControlItem9.Text = "Total Devolución:";
            layoutControlItem9.TextSize = new Size(141, 23);
            // layoutControlItem10
            layoutControlItem10.AppearanceItemCaption.Font = new Font("Trebuchet MS", 11F);
            layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem10.Control = seIva;
            layoutControlItem10.CustomizationFormText = "I.V.A:";
            layoutControlItem10.Location = new Point(389, 414);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(389, 30);
            layoutControlItem10.Text = "I.V.A.:";
            layoutControlItem10.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem10.TextSize = new Size(141, 23);
            layoutControlItem10.TextToControlDistance = 3;
            // layoutControlItem11
            layoutControlItem11.AppearanceItemCaption.Font = new Font("Trebuchet MS", 11F);
            layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem11.Control = seSubtotal;
            layoutControlItem11.CustomizationFormText = "Subtotal:";
            layoutControlItem11.Location = new Point(389, 384);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(389, 30);
            layoutControlItem11.Text = "Subtotal:";
            layoutControlItem11.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem11.TextSize = new Size(141, 23);
            layoutControlItem11.TextToControlDistance = 3;
            // emptySpaceItem3
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new Point(0, 175);
            emptySpaceItem3.MinSize = new Size(1, 1);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(778, 4);
            emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new Size(0, 0);
            // lcpbCarga
            lcpbCarga.Control = pbCarga;
            lcpbCarga.CustomizationFormText = "lcpbCarga";
            lcpbCarga.Location = new Point(0, 531);
            lcpbCarga.MaxSize = new Size(0, 25);
            lcpbCarga.MinSize = new Size(54, 23);
            lcpbCarga.Name = "lcpbCarga";
            lcpbCarga.Size = new Size(778, 25);
            lcpbCarga.SizeConstraintsType = SizeConstraintsType.Custom;
            lcpbCarga.Text = "lcpbCarga";
            lcpbCarga.TextSize = new Size(0, 0);
            lcpbCarga.TextToControlDistance = 0;
            lcpbCarga.TextVisible = false;
            // layoutControlItem7
            layoutControlItem7.AppearanceItemCaption.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            layoutControlItem7.Control = meComentarios;
            layoutControlItem7.CustomizationFormText = "Comentarios:";
            layoutControlItem7.Location = new Point(0, 444);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(389, 34);
            layoutControlItem7.Text = "Comentarios:";
            layoutControlItem7.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem7.TextSize = new Size(79, 18);
            layoutControlItem7.TextToControlDistance = 5;
            // layoutControlItem12
            layoutControlItem12.Control = seDescuento;
            layoutControlItem12.CustomizationFormText = "Descuento:";
            layoutControlItem12.Location = new Point(0, 384);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(389, 30);
            layoutControlItem12.Text = "Descuento:";
            layoutControlItem12.TextSize = new Size(141, 20);
            // layoutControlItem13
            layoutControlItem13.Control = seIeps;
            layoutControlItem13.CustomizationFormText = "IEPS:";
            layoutControlItem13.Location = new Point(0, 414);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(389, 30);
            layoutControlItem13.Text = "IEPS:";
            layoutControlItem13.TextSize = new Size(141, 20);
            // layoutControlItem14
            layoutControlItem14.Control = cbeDescuento;
            layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            layoutControlItem14.Location = new Point(0, 146);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(778, 29);
            layoutControlItem14.Text = "layoutControlItem14";
            layoutControlItem14.TextSize = new Size(0, 0);
            layoutControlItem14.TextToControlDistance = 0;
            layoutControlItem14.TextVisible = false;
            // layoutControlItem15
            layoutControlItem15.AppearanceItemCaption.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem15.Control = cbeClientes;
            layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            layoutControlItem15.Location = new Point(0, 69);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new Size(778, 34);
            layoutControlItem15.Text = "Cliente:";
            layoutControlItem15.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem15.TextSize = new Size(85, 24);
            layoutControlItem15.TextToControlDistance = 5;
            // emptySpaceItem2
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(0, 478);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(778, 10);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new Size(0, 0);
            // WorkerSucursales
            WorkerSucursales.WorkerSupportsCancellation = true;
            WorkerSucursales.DoWork += WorkerSucursalesDoWork;
            WorkerSucursales.RunWorkerCompleted += WorkerSucursalesRunWorkerCompleted;
            // WorkerGuardar
            WorkerGuardar.WorkerSupportsCancellation = true;
            WorkerGuardar.DoWork += WorkerGuardarDoWork;
            WorkerGuardar.RunWorkerCompleted += WorkerGuardarRunWorkerCompleted;
            // FDevolucion
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 562);
            Controls.Add(layoutControl1);
            KeyPreview = true;
            Name = "FDevolucion";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Devolución";
            FormClosing += FDevolucionFormClosing;
            Load += FDevolucionLoad;
            Shown += FDevolucionShown;
            KeyDown += FDevolucionKeyDown;
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)cbeClientes.Properties).EndInit();
            ((ISupportInitialize)cbeDescuento.Properties).EndInit();
            ((ISupportInitialize)seIeps.Properties).EndInit();
            ((ISupportInitialize)seDescuento.Properties).EndInit();
            ((ISupportInitialize)meComentarios.Properties).EndInit();
            ((ISupportInitialize)pbCarga.Properties).EndInit();
            ((ISupportInitialize)seSubtotal.Properties).EndInit();
            ((ISupportInitialize)seIva.Properties).EndInit();
            ((ISupportInitialize)seTotalDevolucion.Properties).EndInit();
            ((ISupportInitialize)teProducto.Properties).EndInit();
            ((ISupportInitialize)cbeSucursal.Properties).EndInit();
            ((ISupportInitialize)gcDevoluciones).EndInit();
            ((ISupportInitialize)gvDevoluciones).EndInit();
            ((ISupportInitialize)ribeEliminar).EndInit();
            ((ISupportInitialize)ribeCantidad).EndInit();
            ((ISupportInitialize)ribeDescripcion).EndInit();
            ((ISupportInitialize)ribePrecioUnitario).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ((ISupportInitialize)layoutControlItem10).EndInit();
            ((ISupportInitialize)layoutControlItem11).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)lcpbCarga).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem12).EndInit();
            ((ISupportInitialize)layoutControlItem13).EndInit();
            ((ISupportInitialize)layoutControlItem14).EndInit();
            ((ISupportInitialize)layoutControlItem15).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
