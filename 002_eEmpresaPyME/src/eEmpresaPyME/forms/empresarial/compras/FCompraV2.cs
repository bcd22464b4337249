/*
 * Edits, creates or displays a purchase in a Windows form whose constructor only stores the
 * session, the action, the chosen purchase and any loaded CFDI. On load it checks that edit and
 * view actions have a purchase, warns about a contingency in the purchase module, and starts a
 * background worker. That worker makes sure two XPO sessions are connected, then loads the user,
 * branches, active products, suppliers and the SAT payment form and method catalogs into fields.
 * Deshabilitar and Habilitar lock and unlock the controls around that work.
 * RealizacuentasProductos recomputes the tax and amount totals from the in-memory line items and
 * writes them to the spin editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DRATELIN.Process;
using LandaNia.Cfdi.v33;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.orm;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using entities.dao.empresarial;
using pymeClient.Bc;
using pymeClient.Bc.Cfd33;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClientPerformance.utilsStandalone;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.utils;
using static Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums;

namespace eEmpresaPyME.forms.empresarial.compras
{
    public partial class FCompraV2 : XtraForm
    {
        /// <summary>
        /// Purchase passed by the caller; readonly, so a null value for an edit or view action ends
        /// the form in FCompraV2_Load.
        /// </summary>
        private readonly CompraXpoV2 _compraSeleccionada;
        /// <summary>
        /// Main session, taken from the caller but replaced in workerInicial_DoWork when it is null
        /// or disconnected. The user, branches, products and suppliers are loaded through it.
        /// </summary>
        private UnitOfWork _sesion;
        /// <summary>
        /// Second session, opened independently of _sesion by the worker with the same company
        /// configuration.
        /// </summary>
        private UnitOfWork _sesionNoPersistente;

        /// <summary>
        /// These lists start empty and are replaced whole by the worker. If a connection fails, the
        /// worker returns early and they stay empty.
        /// </summary>
        private List<ItemXpo> _listaItems = new List<ItemXpo>();
        private List<ProveedorXpo> _listaProveedores = new List<ProveedorXpo>();
        private List<SucursalXpo> _listaSucursales = new List<SucursalXpo>();

        private ProveedorXpo _proveedorSeleccionado;
        private ConfiguracionCompra _configuracionCompraSeleccionada;

        /// <summary>
        /// Purchase lines kept in memory and summed by RealizacuentasProductos.
        /// </summary>
        private List<ItemCompraXpo> _listaItemCompraNoPersistente = new List<ItemCompraXpo>();
        private List<ItemCompraXpo> _listaItemCompraEliminados = new List<ItemCompraXpo>();
        private List<FormaPagoSat> _listaFormaPagoSat = new List<FormaPagoSat>();
        private List<MetodoPagoSat> _listaMetodoPagoSat = new List<MetodoPagoSat>();

        private TypeCompraAccion _accion;
        private CFDIProcess _cfdiCargado;
        /// <summary>
        /// Raw bytes of an additional receipt file, kept apart from the parsed CFDI in
        /// _cfdiCargado.
        /// </summary>
        private byte[] _otroComprobanteBytes;
        private bool _asignado;

        /// <summary>
        /// Logged-in user reloaded into _sesion by the worker, so it belongs to the same session as
        /// the other loaded objects.
        /// </summary>
        private UsuarioXpo _usuarioLogeado = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit checkEditActualizarExistencia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit spinTotal;
        private DevExpress.XtraEditors.SpinEdit spinIeps;
        private DevExpress.XtraEditors.SpinEdit spinIva;
        private DevExpress.XtraEditors.SpinEdit spinDescuento;
        private DevExpress.XtraEditors.SpinEdit spinSubtotal;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit txtPathCfdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutProductos;
        private DevExpress.XtraEditors.SimpleButton btnBuscarCfdi;
        private DevExpress.XtraEditors.SimpleButton btnCargarOtroComprobante;
        private DevExpress.XtraEditors.TextEdit txtPathOtro;
        private DevExpress.XtraEditors.SimpleButton btnCargarCfdi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutCfdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutOtroComprobante;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnMostrarCfdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutCarga;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SimpleButton btnNuevoProveedor;
        private DevExpress.XtraEditors.SimpleButton btnNuevoProducto;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribeCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribePrecioUnitario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SpinEdit spinCantidadItemProv;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton btnRecargar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private System.ComponentModel.BackgroundWorker workerInicial;
        private System.ComponentModel.BackgroundWorker workerGuardar;
        private DevExpress.XtraEditors.SearchLookUpEdit comboProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.ComboBoxEdit comboSucursal;
        private DevExpress.XtraEditors.SpinEdit spinPUnitarioItemProv;
        private DevExpress.XtraEditors.TextEdit txtDescripcionItemProv;
        private DevExpress.XtraEditors.TextEdit txtCodigoProv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SearchLookUpEdit comboItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValidaAgregarItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit ribeComboProducto;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.SpinEdit spinTotalPagado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.ComboBoxEdit comboFormaDePago;
        private DevExpress.XtraEditors.ComboBoxEdit comboMetodoDePago;
        private DevExpress.XtraLayout.LayoutControlGroup layoutAgregarProducto;
        private DevExpress.XtraEditors.SimpleButton btnDescargarOtroComprobante;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.DateEdit dateEditFechaCompra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewImpuestos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImpuestoTipo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumImpuestosImpuesto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImpuestoTasaOCuota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImpuestoImporte;

        /// <summary>
        /// Does no database work, so the session may arrive null or disconnected. The worker
        /// reconnects later, and cfd may be null when no CFDI was preloaded.
        /// </summary>
        public FCompraV2(UnitOfWork sesion, TypeCompraAccion accion, CompraXpoV2 compra, CFDIProcess cfd)
        {
            InitializeComponent();
            _sesion = sesion;
            _accion = accion;
            _compraSeleccionada = compra;
            _cfdiCargado = cfd;
        }


        private void FCompraV2_Load(object sender, EventArgs e)
        {
            // Edit and view actions need an existing purchase. Without one, the form warns and
            // closes, and the else branch keeps the worker from starting.
            if ((_accion == TypeCompraAccion.EDICION || _accion == TypeCompraAccion.CONSULTA) && _compraSeleccionada == null)
            {
                XtraMessageBox.Show("NO HA SELECCIONADO NINGUNA COMPRA.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
            else
            {
                if (_compraSeleccionada != null)
                {
                    // The title shows the purchase id whenever a purchase was passed, for any
                    // action.
                    Text = "Compra No.: " + _compraSeleccionada.IdCompra;
                }

                // The contingency check only shows an informational message. Loading continues
                // whether or not it returns true.
                var dao = new ControlContingenciaManagement(null);
                if(dao.VerificaContingenciaLocales(TypeModulo.COMPRA))
                    XtraMessageBox.Show("Se recomienda cerrar el modulo de compras para garantizar su funcionamiento.", "Notificación", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                // Runs last, so the title and any messages appear before the controls are locked
                // for loading.
                IniciarWorkerInicial();
            }
        }



        /// <summary>
        /// Recalculates line taxes and amounts and shows the totals. Example: a line with
        /// ValorUnitario 10, Tasa 16, CantidadNeta 3 and Cantidad 3 gets a tax Importe of round(10
        /// × 0.16 × 3, 2) = 4.80 and an Importe of 30.00. With a discount of 5, the total is 30 +
        /// 4.80 + 0 − 5 = 29.80.
        /// </summary>
        private void RealizacuentasProductos()
        {
            var subtotal = 0.0000M;
            // The discount is typed by the user, not derived from the lines. It is read here and
            // written back unchanged.
            var descuento = spinDescuento.Value;
            var ivaTotal = 0.0000M;
            var iepsTotal = 0.0000M;
            var total = 0.0000M;

            foreach (var item in _listaItemCompraNoPersistente)
            {
                // Lines flagged FromCfdi are skipped entirely, so their taxes and amounts are
                // neither recalculated nor counted in any total.
                if (item.FromCfdi) continue;

                if (item.Impuestos != null)
                {
                    // Tasa is treated as a percentage, hence the division by 100. Each tax amount
                    // uses CantidadNeta and is rounded to two decimals per line before summing.
                    foreach (var impuesto in item.Impuestos)
                        impuesto.Importe = decimal.Round((item.ValorUnitario*(impuesto.Tasa/100))*item.CantidadNeta, 2);

                    // Only taxes of type Iva and Ieps feed the totals. Any other tax type on a
                    // line is recalculated but not added to either spin editor.
                    ivaTotal += item.Impuestos.Where(x => x.Impuesto == c_Impuesto.Iva).Sum(x => x.Importe);
                    iepsTotal += item.Impuestos.Where(x => x.Impuesto == c_Impuesto.Ieps).Sum(x => x.Importe);
                }

                // A chained assignment: the rounded Cantidad × ValorUnitario is stored on the line
                // and also added to the subtotal.
                subtotal += item.Importe = decimal.Round(item.Cantidad * item.ValorUnitario, 2);
            }

            // The discount is subtracted once from the whole purchase, after taxes are added.
            total = subtotal + ivaTotal + iepsTotal - descuento;

            spinDescuento.Value = descuento;
            spinIva.Value = ivaTotal;
            spinIeps.Value = iepsTotal;
            spinSubtotal.Value = subtotal;
            spinTotal.Value = total;

            // For a new purchase, the payment-method handler is re-run with a null event argument
            // after every recalculation, so it sees the updated totals.
            if (_accion == TypeCompraAccion.NUEVA)
                comboMetodoDePago_SelectedIndexChanged(comboMetodoDePago, null);
        }

        /// <summary>
        /// Unlocks the controls after loading. The product area is enabled only when a supplier is
        /// selected, and printing only when an existing purchase was passed.
        /// </summary>
        private void Habilitar()
        {
            checkEditActualizarExistencia.Enabled = true;
            comboProveedor.Enabled = true;
            comboSucursal.Enabled = true;
            layoutProductos.Enabled = _proveedorSeleccionado != null;
            layoutCfdi.Enabled = true;
            layoutOtroComprobante.Enabled = true;
            btnRecargar.Enabled = true;
            btnNuevoProducto.Enabled = true;
            btnNuevoProveedor.Enabled = true;
            btnLimpiar.Enabled = true;
            btnGuardar.Enabled = true;
            comboMetodoDePago.Enabled = true;
            comboFormaDePago.Enabled = true;
            spinTotalPagado.Enabled = true;

            if (_compraSeleccionada != null) btnImprimir.Enabled = true;
            dateEditFechaCompra.Enabled = true;

            UseWaitCursor = false;
            // Form-level key handling is turned back on here after Deshabilitar switched it off
            // during loading.
            KeyPreview = true;

            // Hides the progress bar row that Deshabilitar made visible.
            layoutCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Locks every input and action control, including print with no condition, so nothing can
        /// be edited while the worker replaces the shared lists and sessions.
        /// </summary>
        private void Deshabilitar()
        {
            checkEditActualizarExistencia.Enabled = false;
            comboProveedor.Enabled = false;
            comboSucursal.Enabled = false;
            layoutProductos.Enabled = false;
            layoutCfdi.Enabled = false;
            layoutOtroComprobante.Enabled = false;
            btnRecargar.Enabled = false;
            btnNuevoProducto.Enabled = false;
            btnNuevoProveedor.Enabled = false;
            btnLimpiar.Enabled = false;
            btnGuardar.Enabled = false;
            comboMetodoDePago.Enabled = false;
            comboFormaDePago.Enabled = false;
            spinTotalPagado.Enabled = false;
            btnImprimir.Enabled = false;
            dateEditFechaCompra.Enabled = false;

            UseWaitCursor = true;
            // Turning KeyPreview off keeps form-level keyboard shortcuts from firing while the
            // controls are locked.
            KeyPreview = false;

            layoutCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        #region INICIAR WORKER

        private void IniciarWorkerInicial()
        {
            // BackgroundWorker.RunWorkerAsync throws if the worker is already running, so a
            // repeated call is ignored rather than restarting the load.
            if (workerInicial.IsBusy) return;

            // Locks the form before the worker starts, so the user cannot interact with it while
            // the worker swaps the fields.
            Deshabilitar();
            workerInicial.RunWorkerAsync();
        }

        #endregion


        #region WORKERINICIAL


        /// <summary>
        /// Runs on a background thread. Each step checks for cancellation first, and a cancel
        /// leaves whatever was loaded so far in place.
        /// </summary>
        private void workerInicial_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (workerInicial.CancellationPending) return;

                // Control properties may only be set from the UI thread, so each progress message
                // is marshalled through Invoke.
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Conectando ...";
                }));

                // Opens a new session only when the one from the caller is missing or
                // disconnected. If connecting still fails, the worker stops silently and the lists
                // stay as they were.
                if (_sesion == null || !_sesion.IsConnected)
                    _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (_sesion == null || !_sesion.IsConnected)
                    return;

                if (workerInicial.CancellationPending) return;

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Conectando ...";
                }));

                // The second session is connected the same way. If it fails, loading stops before
                // the user, catalogs or lists are read.
                if (_sesionNoPersistente == null || !_sesionNoPersistente.IsConnected)
                    _sesionNoPersistente = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (_sesionNoPersistente == null || !_sesionNoPersistente.IsConnected)
                    return;

                if (workerInicial.CancellationPending) return;

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando usuario ...";
                }));

                // Loads the user by the id of the globally logged-in user, so the object comes
                // from this form's session rather than the singleton's.
                _usuarioLogeado = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);

                if (workerInicial.CancellationPending) return;

                 pbCarga.Invoke(new Action(() =>
                 {
                     pbCarga.Text = "Cargando sucursales ...";
                 }));

                // Branch list from its management class in optimized form. The combo is not filled
                // here, because this method runs off the UI thread.
                _listaSucursales = new SucursalManagementXpo(_sesion).ToSelectAllOptimizadoXpo(_sesion);

                if (workerInicial.CancellationPending) return;

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando productos ...";
                }));

                // Products marked as deleted are excluded by the query criteria. ToList turns the
                // collection into a plain list bound to _sesion.
                _listaItems = new XPCollection<ItemXpo>(_sesion,
                    _sesion.Query<ItemXpo>().TransformExpression(x => !x.IsEliminado)).ToList();

                if (workerInicial.CancellationPending) return;

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando proveedores ...";
                }));
                
                // Suppliers are loaded through _sesion, unfiltered at this call.
                _listaProveedores = new ProvedoresManagementXpo(_sesion).ToSelectAllXpo(_sesion);

                if (workerInicial.CancellationPending) return;

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando forma de pago SAT ...";
                }));

                // The SAT catalogs come from a separate MySQL context built from the company
                // connection string. Both connection and command timeouts are raised to 200
                // seconds for these reads.
                var context = new EntityContext(EmpresaSingleton.GetConnectionStringMYSQL() + "Connection Timeout=200;default command timeout=200;");
                // Payment forms are restricted to catalog version "1.0" and payment methods to
                // "2.0", each ordered by its id. The same context serves both queries.
                _listaFormaPagoSat = new FormaPagoSatBc(context)
                    .ToSelectAllList(x => x.IdFormaPagoSat, x => x.Version == "1.0", false, 200);

                _listaMetodoPagoSat = new MetodoPagoSatBc(context)
                    .ToSelectAllList(x => x.IdMetodoPagoSat, x => x.Version == "2.0", false, 200);
            }
            catch (Exception ex)
            {
                // Any failure in the steps above ends the load here. The remaining lists stay as
                // they were before the failing step.
                ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
            }
        }
        #endregion

    }
}
