/*
 * Lets the user pick items from an existing sale (remisión) to send back, works out both the
 * sale's reduced totals and the amount to refund, and saves the return. The constructor receives
 * the sale, its sold lines and a session; Load starts WorkerSucursales, which connects, loads the
 * user and branches, reloads the sale and binds its lines, and its completion runs
 * RealizarCuentas. Lines move from _listaPVendido into _listaPvAux through
 * SeleccionaProductoDevolver and back through the "Quitar" button or closing unsaved, each move
 * recomputing totals. F12 or Aceptar runs WorkerGuardar, which persists the return and then offers
 * a ticket print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using eEmpresaPyME;
using eEmpresaPyME.entities.dao;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using entities.dao.empresarial;

namespace eEmpresaPyME.forms.empresarial.devoluciones
{
    public partial class FDevolucionFromRemision : XtraForm
    {
        #region Members
        /// <summary>
        /// Set only by a successful save in WorkerGuardarDoWork and nulled by Limpiar and cancel;
        /// FDevolucionFormClosing uses null here to decide whether returned quantities go back to
        /// the sold list.
        /// </summary>
        public DevolucionXpo Devolucion { get; set; }

        /// <summary>
        /// Sale being returned against; reloaded in WorkerSucursalesDoWork, and its Saldo is
        /// rewritten by RealizarCuentas when it is not fully paid.
        /// </summary>
        private RemisionXpo _remision;
        /// <summary>
        /// Session handed in by the caller; WorkerSucursalesDoWork replaces it with a new
        /// connection when it is null or disconnected.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Sold lines with the quantities still available to return, bound to
        /// gridProductosVendidos; the constructor stores the caller's list reference, so Limpiar's
        /// Clear and quantity changes act on that same list.
        /// </summary>
        private List<ProductovendidoAux> _listaPVendido = new List<ProductovendidoAux>();
        /// <summary>
        /// Lines chosen for return, bound to gridDevueltos; matched against _listaPVendido by
        /// Codigo ignoring case.
        /// </summary>
        private List<ProductovendidoAux> _listaPvAux = new List<ProductovendidoAux>();
        /// <summary>
        /// Loaded by the worker; its Perfil drives the price-change check and PermisoSofi2018.
        /// </summary>
        private UsuarioXpo _usuLogeado;
        private UsuarioXpo _usuXpo;
        private List<SucursalXpo> _listSucursales;
        private SucursalXpo _sucSel;
        /// <summary>
        /// Copied from the sale in the worker; when it is zero or less, retained IVA always
        /// computes as zero.
        /// </summary>
        private decimal _tasaIva;

        /// <summary>
        /// Totals of the returned lines, filled by RealizarCuentas and overwritten by
        /// RecalcularTotal when the user edits the spin edits.
        /// </summary>
        private decimal _subtotalDevo;
        private decimal _descuentoDevo;
        private decimal _ivaDevo;
        private decimal _iepsDevo;
        
        /// <summary>
        /// Retained IVA and ISH of the returned lines; only RealizarCuentas uses them.
        /// </summary>
        private decimal _retIvaDevo;
        private decimal _hospedajeDevo;

        /// <summary>
        /// Amount to refund, passed to the save routine.
        /// </summary>
        private decimal _totalDevo;

        /// <summary>
        /// What the customer has already paid on the sale, used to split a return between lowering
        /// the balance and refunding cash.
        /// </summary>
        private decimal _totalPagado;
        #endregion

        #region Constructors
        /// <summary>
        /// Only builds controls and stores arguments; all loading waits for Load so the window can
        /// show progress.
        /// </summary>
        public FDevolucionFromRemision(RemisionXpo remision, List<ProductovendidoAux> listaPVendido, UnitOfWork sesion)
        {
            InitializeComponent();
            _listaPVendido = listaPVendido;
            _remision = remision;
            _session = sesion;
        }
        #endregion

        #region Events
        private void FDevolucionLoad(object sender, EventArgs e)
        {
            // Example: Total 1000 with Saldo 400 gives 600 already paid.
            _totalPagado = (_remision.Total - _remision.Saldo);
            IniciaWorkerSucursales();
            // Bound here to the list instance, so later Add/Remove calls only need RefreshData to
            // show.
            gridDevueltos.DataSource = _listaPvAux;
        }

        /// <summary>
        /// Reverses Deshabilita; turning KeyPreview back on re-enables the F10, F12 and Escape
        /// shortcuts.
        /// </summary>
        private void Habilita()
        {
            lcpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            UseWaitCursor = false;
            cbeSucursal.Enabled = true;
            lcgRemision.Enabled = true;
            lcgProductosDevueltos.Enabled = true;
            sbAceptar.Enabled = true;
            sbCancelar.Enabled = true;
            KeyPreview = true;
        }
        /// <summary>
        /// KeyPreview is switched off first so FDevolucionKeyDown cannot start a save or cancel
        /// while a worker runs.
        /// </summary>
        private void Deshabilita()
        {
            KeyPreview = false;
            lcpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            UseWaitCursor = true;
            cbeSucursal.Enabled = false;
            lcgRemision.Enabled = false;
            lcgProductosDevueltos.Enabled = false;
            sbAceptar.Enabled = false;
            sbCancelar.Enabled = false;
        }

        #region WorkerSucursales
        private void IniciaWorkerSucursales()
        {
            // Avoids RunWorkerAsync throwing when a load is already in progress.
            if (WorkerSucursales.IsBusy) return;
            Deshabilita();
            WorkerSucursales.RunWorkerAsync();
        }
        private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (WorkerGuardar.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Conectando...";
                }));
                // A fresh connection is opened only when the current session is missing or not
                // connected.
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);

                if (_usuLogeado == null)
                {
                    if (WorkerGuardar.CancellationPending) return;
                    pbCarga.Invoke(new Action(() =>
                    {
                        pbCarga.Text = "Obteniendo datos de usuario...";
                    }));
                    _usuLogeado = new UsuarioManagementXpo(_session).ToSelectXpo(EmpresaSingleton.UsuarioXpoLogueado.IdPersona, _session);

                }
                _usuLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);

                if (WorkerGuardar.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando sucursales...";
                }));
                _listSucursales = new SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session);

                // Without a sale the grid is not bound, but the completion still fills the branch
                // list.
                if (_remision == null) return;
                if (WorkerGuardar.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando información de la venta/remisión " + _remision.IdComprobante + " ...";
                }));
                // Reload refreshes the sale from the database so the abonos check and TasaIva use
                // current values.
                _remision.Reload();
                _tasaIva = _remision.TasaIva;
                // Sales with any payment record are refused; the form is closed through Invoke
                // because this runs off the UI thread, and DoWork still returns normally, so
                // completion runs afterwards.
                if (_remision.AbonosRemisiones.Count > 0)
                {
                    XtraMessageBox.Show("SOLO VENTAS SIN ABONOS PUEDEN UTILIZAR EL MODULO DE DEVOLUCIONES.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Invoke(new Action(() => { Close(); }));
                    return;
                }
                if (WorkerGuardar.CancellationPending) return;
                // Grid binding and caption text have to run on the UI thread, hence Invoke.
                gridProductosVendidos.Invoke(new Action(() =>
                {
                    gridProductosVendidos.DataSource = _listaPVendido;
                    gvProductosVendidos.RefreshData();
                    lcgRemision.Text = "REMISIÓN: No. " + _remision.IdComprobante + " Sucursal (" + _remision.Sucursal.Nombre + ") - " + _remision.FechaExpedicion.ToString("yyyy/MM/dd HH:mm:ss");

                }));
            }
            catch (Exception ex)
            {
                // The exception is swallowed here, so RunWorkerCompleted sees no Error and goes on
                // to fill the branch combo.
                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
            }
        }
        private void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilita();
            if (e.Cancelled || e.Error != null) return;
            {
                cbeSucursal.Enabled = true;
                cbeSucursal.Properties.Items.Clear();
                cbeSucursal.Properties.Items.Add("=Todas=");
                // With no branches loaded, totals are never computed and stay at zero.
                if (_listSucursales == null || !(_listSucursales.Count > 0)) return;
                foreach (var sucursal in _listSucursales)
                    cbeSucursal.Properties.Items.Add(sucursal);
                // Totals can only be computed after the sale was reloaded and TasaIva copied by
                // the worker.
                RealizarCuentas();
                teProducto.Focus();
                // Runs after the combo is filled because it selects one of the items just added.
                PermisoSofi2018();
            }
        }

        private void FinalizaWorkers()
        {
            // CancelAsync only raises CancellationPending; the workers stop at their next check.
            if (WorkerSucursales != null && WorkerSucursales.IsBusy) WorkerSucursales.CancelAsync();
            if (WorkerGuardar != null && WorkerGuardar.IsBusy) WorkerGuardar.CancelAsync();
        }
        #endregion

        #region RealizarCuentas
        /// <summary>
        /// True while RealizarCuentas writes the spin edits, so RecalcularTotal ignores the
        /// ValueChanged events those writes raise.
        /// </summary>
        private bool _realizandoCuentas;
        private void RealizarCuentas()
        {
            _realizandoCuentas = true;
            seSubtotal.Value = 0;
            seTotal.Value = 0;
            seIva.Value = 0;
            decimal subtotal = 0m;
            decimal iva = 0m;
            decimal ieps = 0m;
            decimal descuento = 0m;
            decimal retIva = 0m;
            decimal hospedaje = 0m;
            // First pass: the sale's remaining lines, giving the sale's new totals.
            foreach (var aux in _listaPVendido)
            {
                // TwoDecPU selects between per-unit rounding (round each unit amount, then
                // multiply) and rounding once on the line amount.
                bool TwoDecPU = TieneDosDecimales(aux.PrecioUnitario);
                bool fueCambiado = aux.PrecioUnitarioOriginal != aux.PrecioUnitario;
                // Example: 3 units at 10.50 give an Importe of 31.50.
                aux.Importe = Math.Round(aux.TotalProductos * aux.PrecioUnitario, 2);
                subtotal += aux.Importe;

                decimal vdtoRegular = 0m;
                decimal vdtoGral = 0m;
                           
                // Descuento is a fraction applied directly, unlike the tax rates below, which are
                // percentages divided by 100. With the price unchanged and CalculoSobrePU false,
                // 31.50 × 0.10 gives 3.15; with CalculoSobrePU true the stored
                // TotalDescuentoUnitario is multiplied by the quantity instead.
                if ((aux.Descuento) > 0)
                {
                    if (fueCambiado)
                        vdtoRegular = (TwoDecPU && aux.CalculoSobrePU)
                            ? Math.Round(Math.Round(aux.PrecioUnitario * aux.Descuento, 2) * aux.TotalProductos, 2)
                            : Math.Round(aux.Importe * aux.Descuento, 2);
                    else
                        vdtoRegular = aux.CalculoSobrePU
                            ? Math.Round(aux.TotalDescuentoUnitario * aux.TotalProductos, 2)
                            : Math.Round(aux.Importe * aux.Descuento, 2);
                }

                decimal tdtoGralAux = 0m;
                aux.TasaDescuentoGral = 0m;
                if (aux.TasaDescuentoGral > 0)
                {
                    aux.TasaDescuentoGral = aux.TasaDescuentoGral;
                    vdtoGral = (TwoDecPU && aux.CalculoSobrePU)
                        ? Math.Round((Math.Round((aux.PrecioUnitario - aux.TotalDescuentoUnitario) * aux.TasaDescuentoGral, 2)) * aux.TotalProductos, 2)
                        : Math.Round((aux.Importe - vdtoRegular) * aux.TasaDescuentoGral, 2);

                    tdtoGralAux = Math.Round(((aux.PrecioUnitario - aux.TotalDescuentoUnitario) * aux.TasaDescuentoGral), 2);
                }

                // Per-unit discount subtracted from PrecioUnitario in the per-unit formulas below.
                var dtoReal = aux.TotalDescuentoUnitario + tdtoGralAux;

                aux.DescuentoTotal = vdtoRegular + vdtoGral;
                descuento += aux.DescuentoTotal;

                // The resulting IVA is TotalIvaUnitario × quantity when CalculoSobrePU is set, and
                // (Importe − DescuentoTotal) × TasaIva/100 otherwise; example (31.50 − 3.15) ×
                // 16/100 = 4.536, rounded to 4.54.
                if (fueCambiado && !aux.CalculoSobrePU)
                    aux.IVA = (TwoDecPU && aux.CalculoSobrePU)
                        ? Math.Round((Math.Round((aux.PrecioUnitario - dtoReal) * (aux.TasaIva / 100), 2)) * aux.TotalProductos, 2)
                        : Math.Round((aux.Importe - aux.DescuentoTotal) * (aux.TasaIva / 100), 2);
                else
                    aux.IVA = aux.CalculoSobrePU
                        ? Math.Round(aux.TotalIvaUnitario * aux.TotalProductos, 2)
                        : Math.Round((aux.Importe - aux.DescuentoTotal) * (aux.TasaIva / 100), 2);
                iva += aux.IVA;

                // IEPS follows the same pattern as IVA, using TotalIepsUnitario or TasaIEPS.
                if (fueCambiado && !aux.CalculoSobrePU)
                    aux.IEPS = (TwoDecPU && aux.CalculoSobrePU)
                        ? Math.Round((Math.Round((aux.PrecioUnitario - dtoReal) * (aux.TasaIEPS / 100), 2)) * aux.TotalProductos, 2)
                        : Math.Round((aux.Importe - aux.DescuentoTotal) * (aux.TasaIEPS / 100), 2);
                else
                    aux.IEPS = aux.CalculoSobrePU
                        ? Math.Round(aux.TotalIepsUnitario * aux.TotalProductos, 2)
                        : Math.Round((aux.Importe - aux.DescuentoTotal) * (aux.TasaIEPS / 100), 2);

                ieps += aux.IEPS;
                // Retained IVA is computed only for lines with a positive retention rate, using
                // the per-unit or line formula chosen by TwoDecPU.
                if (aux.TasaIvaRet > 0)
                {
                    aux.TotalIvaRet = TwoDecPU
                        ? Math.Round(Math.Round(_tasaIva <= 0 ? 0 : (aux.PrecioUnitario - dtoReal) * (aux.TasaIvaRet / 100), 2) * aux.TotalProductos, 2)
                        : Math.Round(_tasaIva <= 0 ? 0 : (aux.Importe - aux.DescuentoTotal) * (aux.TasaIvaRet / 100), 2);
                    retIva += aux.TotalIvaRet;
                }
                // Profit is sale price minus discount minus PrecioCompra, computed per unit or per
                // line depending on TwoDecPU.
                aux.Utilidad = TwoDecPU
                        ? Math.Round(Math.Round(aux.PrecioUnitario - dtoReal - aux.PrecioCompra, 2) * aux.TotalProductos, 2)
                        : Math.Round(aux.Importe - aux.DescuentoTotal - Math.Round((aux.PrecioCompra * aux.TotalProductos), 2), 2);

                if (aux.AplicaIsh)
                {
                    aux.TotalIsh = TwoDecPU
                        ? Math.Round(Math.Round((aux.PrecioUnitario - dtoReal) * (aux.TasaIsh / 100), 2) * aux.TotalProductos, 2)
                        : Math.Round((aux.Importe - aux.DescuentoTotal) * (aux.TasaIsh / 100), 2);

                   
                }
                // TotalIsh is added even when AplicaIsh is false, so whatever value the line
                // already holds counts.
                hospedaje += aux.TotalIsh;
            }
            hospedaje = Math.Round(hospedaje, 2);
            // Each sum is rounded to two decimals before it is shown and combined.
            seSubtotal.Value = subtotal = Math.Round(subtotal, 2);
            seIva.Value = iva = Math.Round(iva, 2);
            seIeps.Value = ieps = Math.Round(ieps, 2);
            seDescuento.Value = descuento = Math.Round(descuento, 2);
            retIva = Math.Round(retIva, 2);
            // Example: 31.50 + 4.54 + 0 + 0 − 3.15 − 0 = 32.89 as the sale's new total.
            seTotal.Value = ((subtotal + iva + (hospedaje) + ieps) - descuento) - retIva;

            // Accumulators are reset because this method runs again after every add or remove.
            _totalDevo = 0;
            _subtotalDevo = 0;
            _ivaDevo = 0;
            _descuentoDevo = 0;
            _iepsDevo = 0;
            _retIvaDevo = 0;
            _hospedajeDevo = 0;
            
            // Second pass: the returned lines, using the same formulas as the first pass.
            foreach (var aux in _listaPvAux)
            {
                bool TwoDecPU = TieneDosDecimales(aux.PrecioUnitario);
                bool fueCambiado = aux.PrecioUnitarioOriginal != aux.PrecioUnitario;
                aux.Importe = Math.Round(aux.TotalProductos * aux.PrecioUnitario, 2);
                _subtotalDevo += aux.Importe;

                decimal vdtoRegular = 0m;
                decimal vdtoGral = 0m;
              
                if ((aux.Descuento) > 0)
                {
                    if (fueCambiado)
                        vdtoRegular = (TwoDecPU && aux.CalculoSobrePU)
                            ? Math.Round(Math.Round(aux.PrecioUnitario * aux.Descuento, 2) * aux.TotalProductos, 2)
                            : Math.Round(aux.Importe * aux.Descuento, 2);
                    else
                        vdtoRegular = aux.CalculoSobrePU
                            ? Math.Round(aux.TotalDescuentoUnitario * aux.TotalProductos, 2)
                            : Math.Round(aux.Importe * aux.Descuento, 2);
                }

                decimal tdtoGralAux = 0m;
                aux.TasaDescuentoGral = 0m;
                if (aux.TasaDescuentoGral > 0)
                {
                    aux.TasaDescuentoGral = aux.TasaDescuentoGral;
                    vdtoGral = (TwoDecPU && aux.CalculoSobrePU)
                        ? Math.Round((Math.Round((aux.PrecioUnitario - aux.TotalDescuentoUnitario) * aux.TasaDescuentoGral, 2)) * aux.TotalProductos, 2)
                        : Math.Round((aux.Importe - vdtoRegular) * aux.TasaDescuentoGral, 2);

                    tdtoGralAux = Math.Round(((aux.PrecioUnitario - aux.TotalDescuentoUnitario) * aux.TasaDescuentoGral), 2);
                }

                var dtoReal = aux.TotalDescuentoUnitario + tdtoGralAux;

                aux.DescuentoTotal = vdtoRegular + vdtoGral;
                _descuentoDevo += aux.DescuentoTotal;

                if (fueCambiado && !aux.CalculoSobrePU)
                    aux.IVA = (TwoDecPU && aux.CalculoSobrePU)
                        ? Math.Round((Math.Round((aux.PrecioUnitario - dtoReal) * (aux.TasaIva / 100), 2)) * aux.TotalProductos, 2)
                        : Math.Round((aux.Importe - aux.DescuentoTotal) * (aux.TasaIva / 100), 2);
                else
                    aux.IVA = aux.CalculoSobrePU
                        ? Math.Round(aux.TotalIvaUnitario * aux.TotalProductos, 2)
                        : Math.Round((aux.Importe - aux.DescuentoTotal) * (aux.TasaIva / 100), 2);
                _ivaDevo += aux.IVA;

                if (fueCambiado && !aux.CalculoSobrePU)
                    aux.IEPS = (TwoDecPU && aux.CalculoSobrePU)
                        ? Math.Round((Math.Round((aux.PrecioUnitario - dtoReal) * (aux.TasaIEPS / 100), 2)) * aux.TotalProductos, 2)
                        : Math.Round((aux.Importe - aux.DescuentoTotal) * (aux.TasaIEPS / 100), 2);
                else
                    aux.IEPS = aux.CalculoSobrePU
                        ? Math.Round(aux.TotalIepsUnitario * aux.TotalProductos, 2)
                        : Math.Round((aux.Importe - aux.DescuentoTotal) * (aux.TasaIEPS / 100), 2);

                _iepsDevo += aux.IEPS;
                if (aux.TasaIvaRet > 0)
                {
                    aux.TotalIvaRet = TwoDecPU
                        ? Math.Round(Math.Round((_tasaIva <= 0 ? 0 : (aux.PrecioUnitario - dtoReal) * (aux.TasaIvaRet / 100)), 2) * aux.TotalProductos, 2)
                        : Math.Round((_tasaIva <= 0 ? 0 : (aux.Importe - aux.DescuentoTotal) * (aux.TasaIvaRet / 100)), 2);
                    _retIvaDevo += aux.TotalIvaRet;
                }
                aux.Utilidad = TwoDecPU
                    ? Math.Round(Math.Round(aux.PrecioUnitario - dtoReal - aux.PrecioCompra, 2) * aux.TotalProductos, 2)
                    : Math.Round(aux.Importe - aux.DescuentoTotal - Math.Round((aux.PrecioCompra * aux.TotalProductos), 2), 2);

                if (aux.AplicaIsh)
                {
                    aux.TotalIsh = TwoDecPU
                        ? Math.Round(Math.Round((aux.PrecioUnitario - dtoReal) * (aux.TasaIsh / 100), 2) * aux.TotalProductos, 2)
                        :Math.Round((aux.Importe - aux.DescuentoTotal) * (aux.TasaIsh / 100), 2);
                    
                }
                _hospedajeDevo += aux.TotalIsh;
            }

            _hospedajeDevo = Math.Round(_hospedajeDevo, 2);

            seSubtotalDevo.Value = _subtotalDevo = Math.Round(_subtotalDevo, 2);
            seIvaDevo.Value = _ivaDevo = Math.Round(_ivaDevo, 2);
            seIepsDevo.Value = _iepsDevo = Math.Round(_iepsDevo, 2);
            seDecuentoDevo.Value = _descuentoDevo = Math.Round(_descuentoDevo, 2);

            _retIvaDevo = Math.Round(_retIvaDevo, 2);
            // Refund total before the unpaid-sale adjustment; same composition as the sale total
            // above.
            _totalDevo = ((_subtotalDevo + _ivaDevo + (_hospedajeDevo) + (_iepsDevo)) - _descuentoDevo) - _retIvaDevo;
            // On an unpaid sale, the return first reduces the balance and only the overpayment is
            // refunded. Example: paid 600, new total 500 gives −100, so 100 is refunded and Saldo
            // becomes 0; with a new total of 800, nothing is refunded and Saldo becomes 200.
            if (!_remision.IsPagado)
            {
                var vTotalFalta = seTotal.Value - _totalPagado;
                if (vTotalFalta < 0)
                {
                    _totalDevo = vTotalFalta * -1;
                    // Saldo is changed on the session's sale object; cancel and closing call
                    // DropChanges on that session.
                    _remision.Saldo = 0;
                }
                else
                {
                    _totalDevo = 0;
                    _remision.Saldo = vTotalFalta;
                }
            }
            // Always the last write, so the displayed refund matches _totalDevo.
            spinEditTotalDevolver.Value = Math.Round(_totalDevo, 2);
            _realizandoCuentas = false;
            teProducto.Focus();
        }
        #endregion

        private void SeleccionaProductoDevolver(ProductovendidoAux pv)
        {
            // Lines whose TipoItem is 3 are rejected, as are lines with no quantity left.
            if (pv.TipoItem == 3)
                XtraMessageBox.Show("Solo se pueden devolver productos o servicios", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (pv.TotalProductos == 0)
                XtraMessageBox.Show("Ya no se pueden devolver mas de este producto." + Environment.NewLine + pv,
                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // The modal dialog returns the line and quantity to return, or null when the user
                // backs out.
                var vPrductoDevolver = new FProductoDevolucion(pv);
                vPrductoDevolver.ShowDialog();
                if (vPrductoDevolver.ProductoVendidoAux != null)
                {
                    // A code already in the return list has its quantity added instead of being
                    // added as a second row.
                    var existe = _listaPvAux.Find(x => x.Codigo.ToUpper().Equals(vPrductoDevolver.ProductoVendidoAux.Codigo.ToUpper()));
                    if (existe != null)
                        existe.TotalProductos += vPrductoDevolver.ProductoVendidoAux.TotalProductos;
                    else
                        _listaPvAux.Add(vPrductoDevolver.ProductoVendidoAux);

                    
                }
                // Both grids are refreshed because the lists are bound by reference and raise no
                // change notifications.
                gvDevueltos.RefreshData();
                gvProductosVendidos.RefreshData();
                RealizarCuentas();
                teProducto.Focus();
                teProducto.SelectAll();
            }
        }
        private void TeProductoKeyDown(object sender, KeyEventArgs e)
        {
            // Lookup starts only on Enter with a non-empty code and while neither worker runs.
            if (e.KeyCode != Keys.Enter) return;
            if (teProducto.Text.Trim().Equals(string.Empty)) return;
            if (WorkerGuardar.IsBusy) return;
            if (WorkerSucursales.IsBusy) return;
            // Exact code match ignoring case; the first match wins.
            var productoAux = _listaPVendido.Find(x => x.Codigo.ToUpper().Equals(teProducto.Text.Trim().ToUpper()));
            if (productoAux != null)
                SeleccionaProductoDevolver(productoAux);
            else
                XtraMessageBox.Show("No se encontro el producto.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            teProducto.Focus();
            teProducto.SelectAll();
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            // The search dialog receives the same sold list; a null selection means nothing was
            // chosen.
            var BuscarProductoVend = new FBuscarProductoVendidoFromRemision(_listaPVendido);
            BuscarProductoVend.ShowDialog();
            if (BuscarProductoVend.PvSeleccionado != null)
                SeleccionaProductoDevolver(BuscarProductoVend.PvSeleccionado);
        }

        #region WorkerGuardar
        private void IniciaWorkerGuardar()
        {
            // Guard against double submission while a save is still running.
            if (WorkerGuardar.IsBusy) return;
            Deshabilita();
            WorkerGuardar.RunWorkerAsync();

        }

        void WorkerGuardarDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Almacenando cambios ...";
                }));

               
                // Persists the return with the refund and the returned-line totals; pbCarga is
                // passed by ref so the save routine can report progress.
                Devolucion = new DevolucionManagementXpo(_session).ToSaveDevoFromRemisionXpo(_sucSel, _remision.Cliente, _remision,
                    _totalDevo, seSubtotalDevo.Value, seIvaDevo.Value, meComentarios.Text.Trim(), _tasaIva, seDecuentoDevo.Value, seIepsDevo.Value, _listaPvAux, _usuLogeado,
                    true,_session, ref pbCarga);

                // The result message is shown from the worker thread, before RunWorkerCompleted
                // runs.
                XtraMessageBox.Show(Devolucion != null ? "Se ha registrado la devolución correctamente." : "No se pudo registrar la devolución, intentelo mas tarde.", "información", MessageBoxButtons.OK, Devolucion != null ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                // On failure the session transaction is rolled back so no partial return stays
                // pending.
                if (_session != null) _session.RollbackTransaction();
                FinalizaWorkers();
            }

        }
        void WorkerGuardarRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilita();
            if (e.Cancelled || e.Error != null) return;
            if (Devolucion != null)
            {
                // Limpiar nulls Devolucion, so the saved return is kept aside and restored for the
                // ticket.
                var devolucionGuardada = Devolucion;
                Limpiar();
                Devolucion = devolucionGuardada;
                // A ticket is printed only when the user agrees and ValidaImpresora returns true.
                if (XtraMessageBox.Show("¿DESEA IMPRIMIR EL COMPROBANTE?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    if (ReportesProc.ValidaImpresora())
                    {
                        var rTicket = new eEmpresaPyME.reportes.Ticket.RepTicketFeCfdi(4, null, null, null, Devolucion, _session);
                        rTicket.Print(EmpresaSingleton.Configuracion.NombreImpresoraTicket);
                    }
            }
            // After any completion that gets this far, both buttons stay disabled.
            sbAceptar.Enabled = false;
            sbCancelar.Enabled = false;

        }
        #endregion

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // The save is skipped when VerificaContingenciaLocales returns true for the returns
            // module.
            if (new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.DEVOLUCIONES)) return;
            // A return with no lines is refused before a worker starts.
            if (_listaPvAux == null || !(_listaPvAux.Count > 0))
            {
                XtraMessageBox.Show("No ha seleccionado productos para esta devolución.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            IniciaWorkerGuardar();
        }
        #endregion

        private void GvDevolucionesShowingEditor(object sender, CancelEventArgs e)
        {
            // Only edits to the unit-price column of a real row are checked.
            var item = gvProductosVendidos.GetFocusedRow() as ProductovendidoAux;
            if (item == null || gvProductosVendidos.FocusedColumn != gcvPUnitario) return;
            // Users whose profile has CambioPre edit freely; others need authorization through
            // FAutoriza, otherwise the editor is cancelled.
            if (_usuLogeado.Perfil.Menus.CambioPre)
                return;

            var autoriza = new FAutoriza(_session, "CambioPre") { TituloVentana = "Autorizar Cambio de precio" };
            autoriza.ShowDialog();
            if (autoriza.Autorizo) return;
            teProducto.Focus();
            XtraMessageBox.Show("No tiene permisos para cambiar precios.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            e.Cancel = true;
            teProducto.Focus();
        }

        private void GvDevolucionesCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Rows that are not ProductodevueltoXpo are left untouched; only focus is moved.
            var item = gvProductosVendidos.GetFocusedRow() as ProductodevueltoXpo;
            if (item == null)
            {
                teProducto.Focus(); return;
            }
            if (item.Descripcion == null || item.Descripcion.Equals(string.Empty))
                item.Nombre = "Introduzca una descripción";

            // A zero quantity becomes 1 and a negative price is made positive before amounts are
            // recomputed.
            if (item.TotalProductos == 0) item.TotalProductos = 1;
            if (item.PrecioUnitario < 0) item.PrecioUnitario = (item.PrecioUnitario * -1);
            item.Importe = item.PrecioUnitario * item.TotalProductos;
            // IVA is per unit, rounded to 6 decimals, then multiplied by quantity; example: 10 at
            // 16% gives 1.6, and × 3 gives 4.8.
            item.IVA = (item.PrecioUnitario) * (item.TasaIva / 100);
            item.IVA = Math.Round(item.IVA, 6);
            item.IVA = item.IVA * item.TotalProductos;
            RealizarCuentas();
            teProducto.Focus();
        }

        private void RibeEliminarButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The "Devolver" button takes the focused sold line through the same path as typing
            // its code.
            var item = gvProductosVendidos.GetFocusedRow() as ProductovendidoAux;
            if (item == null)
                return;
            SeleccionaProductoDevolver(item);
        }
        private void CbeSucursalSelectedIndexChanged(object sender, EventArgs e)
        {
            teProducto.Focus();
            teProducto.SelectAll();
            // Changing the branch reloads data through the worker; this is skipped if a load is
            // already running.
            IniciaWorkerSucursales();
        }
        private void SbCancelarClick(object sender, EventArgs e)
        {

            // "No" keeps the form open and returns focus to the code box.
            if (XtraMessageBox.Show(@"¿DESEA CANCELAR ESTA DEVOLUCIÓN?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                teProducto.Focus();
                teProducto.SelectAll();
            }
            else
            {
                // Nulling Devolucion makes FDevolucionFormClosing put the returned quantities back
                // into the sold list.
                Devolucion = null;
                if (_session != null)
                {
                    _session.DropChanges();
                    _session.RollbackTransaction();
                }
                Close();
            }
        }

        #region Metodos
        /// <summary>
        /// Clears both lists, which are the caller's list and the grid's list, resets totals
        /// through RealizarCuentas, and selects "=Todas=", which raises SelectedIndexChanged and
        /// reloads if the index changes.
        /// </summary>
        private void Limpiar()
        {
            teProducto.Text = string.Empty;
            cbeSucursal.SelectedIndex = 0;
            _listaPVendido.Clear();
            _listaPvAux.Clear();
            gridProductosVendidos.DataSource = null;
            gvProductosVendidos.RefreshData();
            gridDevueltos.DataSource = null;
            gvDevueltos.RefreshData();
            meComentarios.Text = string.Empty;
            Devolucion = null;
            RealizarCuentas();
        }
        #endregion

        private void FDevolucionShown(object sender, EventArgs e)
        {
            teProducto.Focus();
        }

        private void FDevolucionFormClosing(object sender, FormClosingEventArgs e)
        {
            // Pending loads or saves are asked to stop before the form goes away.
            FinalizaWorkers();
            // Without a saved return, each returned quantity goes back to its sold line by code,
            // so the caller's list regains its quantities.
            if (Devolucion == null)
                foreach (var pAux in _listaPvAux)
                {
                    var pv = _listaPVendido.Find(x => x.Codigo.ToUpper().Equals(pAux.Codigo.ToUpper()));
                    if (pv == null) continue;
                    pv.TotalProductos += pAux.TotalProductos;
                }

            gridProductosVendidos.DataSource = null;
            gridDevueltos.DataSource = null;
            gvProductosVendidos.RefreshData();
            gvDevueltos.RefreshData();
            // Discards any uncommitted changes, including the Saldo set by RealizarCuentas.
            if (_session != null)
                _session.DropChanges();

        }

        /// <summary>
        /// The handlers are called directly, so the buttons' Enabled state does not block them;
        /// only KeyPreview, switched by Habilita/Deshabilita, does.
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

        private void ribeEliminarDevueltos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var aux = gvDevueltos.GetFocusedRow() as ProductovendidoAux;
            if (aux == null) return;
            // The button caption "Quitar" is matched case-insensitively.
            switch (e.Button.Caption.ToUpper())
            {
                case "QUITAR":
                    var pv = _listaPVendido.Find(x => x.Codigo.ToUpper().Equals(aux.Codigo.ToUpper()));
                    // The line leaves the return list only when its sold line is found, so the
                    // quantity is never lost.
                    if (pv != null)
                    {
                        pv.TotalProductos += aux.TotalProductos;
                        _listaPvAux.Remove(aux);
                    }
                    gvDevueltos.RefreshData();
                    gvProductosVendidos.RefreshData();
                    RealizarCuentas();
                    break;
            }
        }

        /// <summary>
        /// Handles ValueChanged on the four returned-total spin edits, so manual edits override the
        /// computed refund.
        /// </summary>
        private void RecalcularTotal(object sender, EventArgs e)
        {
            if (_realizandoCuentas) return;

            // Setting Value re-raises ValueChanged and re-enters this method with the value
            // clamped to zero.
            if (seSubtotalDevo.Value < 0) seSubtotalDevo.Value = 0;
            if (seDecuentoDevo.Value < 0) seDecuentoDevo.Value = 0;
            if (seIepsDevo.Value < 0) seIepsDevo.Value = 0;
            if (seIvaDevo.Value < 0) seIvaDevo.Value = 0;
            _subtotalDevo = seSubtotalDevo.Value;
            _descuentoDevo = seDecuentoDevo.Value;
            _iepsDevo = seIepsDevo.Value;
            _ivaDevo = seIvaDevo.Value;
            // This sum has no ISH or retained-IVA terms, unlike the one in RealizarCuentas.
            _totalDevo = _subtotalDevo + _ivaDevo + _iepsDevo - _descuentoDevo;
            // On an unpaid sale, the balance is subtracted first; example: 300 against a balance
            // of 100 refunds 200, and against 400 it refunds 0.
            if (!_remision.IsPagado)
            {
                if ((_totalDevo - _remision.Saldo) <= 0)
                    _totalDevo = 0;
                else
                    _totalDevo -= _remision.Saldo;
            }
            spinEditTotalDevolver.Value = Math.Round(_totalDevo, 2);
        }
        /// <summary>
        /// Users with the REPORTES-04-03-07 permission can choose any branch; others are fixed to
        /// their own branch.
        /// </summary>
        private void PermisoSofi2018()
        {
            if (_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-03-07")))
                return;
            // Setting SelectedItem raises SelectedIndexChanged, which calls
            // IniciaWorkerSucursales.
            cbeSucursal.SelectedItem = _listSucursales.FirstOrDefault(x => x.IdSucursal == _usuLogeado.Sucursal.IdSucursal);
            cbeSucursal.Properties.ReadOnly = true;
            _usuXpo = _usuLogeado;
        }

    }
}
