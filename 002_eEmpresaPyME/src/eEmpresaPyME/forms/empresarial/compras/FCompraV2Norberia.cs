/*
 * A DevExpress WinForms form for creating, editing or viewing a purchase (CompraXpoV2) under a
 * TypeCompraAccion. The constructor only stores what the caller passes in. The Load event checks
 * that an edit or view has a purchase, then calls IniciarWorkerInicial, which locks the controls
 * with Habilitar(false) and starts workerInicial. That worker, on a background thread, connects
 * two XPO units of work and fills the catalog fields the rest of the form reads: user, branches,
 * items, suppliers, SAT payment catalogs, purchase configuration and series.
 * RealizacuentasProductos recomputes taxes, subtotal and total from _listaItemCompraNoPersistente
 * into the summary spin editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRATELIN.Process;
using LandaNia.Cfdi.v33;
using static Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums;
using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using entities.dao.empresarial;
using pymeClient.Bc.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClientPerformance.utilsStandalone;
using Torrivia.eEmpresaPyMEKernel.entities.dao.empresarial;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using pymeClient.entities.dao.ef.Cfd33;

namespace eEmpresaPyME.forms.empresarial.compras
{
    public partial class FCompraV2Norberia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Main unit of work, which may arrive from the constructor; workerInicial replaces it with
        /// a new connection only when it is null or not connected, and every catalog is loaded
        /// through it.
        /// </summary>
        UnitOfWork _sesion;
        /// <summary>
        /// Second unit of work, opened by workerInicial from the same company configuration but
        /// kept separate from _sesion; if it cannot connect, the worker stops before loading
        /// anything.
        /// </summary>
        UnitOfWork _sesionNoPersistente;
        /// <summary>
        /// Product catalog, reassigned by workerInicial; until then it is the empty list created
        /// here.
        /// </summary>
        List<ItemXpo> _listaItems = new List<ItemXpo>();
        /// <summary>
        /// Supplier catalog, reassigned by workerInicial; it stays empty if the worker returns
        /// early.
        /// </summary>
        List<ProveedorXpo> _listaProveedores = new List<ProveedorXpo>();
        /// <summary>
        /// Branch catalog, reassigned by workerInicial from SucursalManagementXpo.
        /// </summary>
        List<SucursalXpo> _listaSucursales = new List<SucursalXpo>();
        /// <summary>
        /// Purchase lines being edited; RealizacuentasProductos walks this list to rebuild the
        /// totals, skipping any line with FromCfdi set.
        /// </summary>
        List<ItemCompraXpo> _listaItemCompraNoPersistente = new List<ItemCompraXpo>();
        List<ItemCompraXpo> _listaItemCompraEliminados = new List<ItemCompraXpo>();
        /// <summary>
        /// SAT payment-form catalog, loaded by workerInicial filtered to Version "1.0".
        /// </summary>
        private List<FormaPagoSat> _listaFormaPagoSat = new List<FormaPagoSat>();
        /// <summary>
        /// SAT payment-method catalog, loaded by workerInicial filtered to Version "2.0".
        /// </summary>
        private List<MetodoPagoSat> _listaMetodoPagoSat = new List<MetodoPagoSat>();
        /// <summary>
        /// While the form is enabled, Habilitar keeps the products layout disabled as long as this
        /// is null.
        /// </summary>
        ProveedorXpo _proveedorSeleccionado;
        ConfiguracionCompra _configuracionCompraSeleccionada;
        /// <summary>
        /// Parsed CFDI supplied through the constructor; it may be null.
        /// </summary>
        CFDIProcess _cfdiCargado;
        byte[] _otroComprobanteBytes;
        /// <summary>
        /// Logged-in user, fetched by workerInicial through _sesion so the object belongs to that
        /// unit of work.
        /// </summary>
        UsuarioXpo _usuarioLogeado = null;
        /// <summary>
        /// User who authorizes the edit; if the constructor receives null, workerInicial falls back
        /// to _usuarioLogeado.
        /// </summary>
        UsuarioXpo _usuarioAutorizaEdicion = null;
        bool _asignado;
        /// <summary>
        /// Purchase being edited or viewed, set only in the constructor; it may be null only for a
        /// new purchase, because Load closes the form when EDICION or CONSULTA arrives without one.
        /// </summary>
        readonly CompraXpoV2 _compraSeleccionada;
        /// <summary>
        /// Purchase series names loaded by workerInicial from FolioCompraManagementXpo.
        /// </summary>
        private List<string> _seriesFoliosCompra = new List<string>();
        /// <summary>
        /// Chosen mode; Load uses it to require a purchase, and RealizacuentasProductos uses it to
        /// decide whether to re-run the payment-method handler.
        /// </summary>
        TypeCompraAccion _accion;
        /// <summary>
        /// Purchase-module configuration loaded by workerInicial for the active branch and
        /// logged-in user ids held by EmpresaSingleton.
        /// </summary>
        Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.ConfiguracionModCompra _configuracionModCompra;
        private Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras.TransportistaXpo _transportistaSeleccionado;
        eEmpresaPyME.entities.XpoDB.CompraXpoV2 compraGuardada = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit checkEditActualizarExistencia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Grand total written by RealizacuentasProductos as subtotal plus IVA plus IEPS minus
        /// discount.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinTotal;
        private DevExpress.XtraEditors.SpinEdit spinIeps;
        private DevExpress.XtraEditors.SpinEdit spinIva;
        /// <summary>
        /// The discount is read from this editor, not computed; RealizacuentasProductos subtracts
        /// its current value from the total.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinDescuento;
        private DevExpress.XtraEditors.SpinEdit spinSubtotal;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConceptoDescripcion;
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
        /// <summary>
        /// Progress bar whose text workerInicial updates through Invoke to report the current
        /// loading step.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Layout item holding pbCarga; Habilitar shows it only while the form is disabled.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutCarga;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnGuardar;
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
        /// <summary>
        /// Runs workerInicial_DoWork; IniciarWorkerInicial checks IsBusy before starting it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerInicial;
        private System.ComponentModel.BackgroundWorker workerGuardar;
        private DevExpress.XtraEditors.SearchLookUpEdit searchProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProveedores;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.ComboBoxEdit searchSucursal;
        private DevExpress.XtraEditors.SpinEdit spinPUnitarioItemProv;
        private DevExpress.XtraEditors.TextEdit txtDescripcionItemProv;
        private DevExpress.XtraEditors.TextEdit txtCodigoProv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SearchLookUpEdit searchItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProductosInternos;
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
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.PopupMenu popupMenuConceptoCompra;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConceptoTara;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConceptoDevolucion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConceptoQuitar;
        private DevExpress.XtraBars.BarManager barManagerGeneral;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTara;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMerma;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConceptoPesar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCantidadNeta;
        private DevExpress.XtraEditors.SimpleButton btnImprimirMediaCarta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit txtFolio;
        private DevExpress.XtraEditors.ComboBoxEdit comboSerie;
        private DevExpress.XtraEditors.TextEdit txtMatricula;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SearchLookUpEdit searchTransportista;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTransportistas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransportistaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransportistaMatricula;
        private DevExpress.XtraEditors.SimpleButton btnAgregarTransportista;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.TextEdit txtNumeroCuentaDeposito;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSearchProveedoresNombre;
        private System.Windows.Forms.ErrorProvider epValida;

        #region Constructors
        /// <summary>
        /// Only stores the arguments; no data is read here. Connection and catalog loading wait for
        /// the Load event and the background worker. InitializeComponent runs first so the designer
        /// controls exist before any field is used.
        /// </summary>
        public FCompraV2Norberia(UnitOfWork sesion, TypeCompraAccion accion, CompraXpoV2 compra, CFDIProcess cfd,
            UsuarioXpo usuarioAutoriza)
        {
            InitializeComponent();
            _sesion = sesion;
            _accion = accion;
            _compraSeleccionada = compra;
            _cfdiCargado = cfd;
            _usuarioAutorizaEdicion = usuarioAutoriza;
        }
        #endregion

        /// <summary>
        /// Load event handler, which decides whether the form can open and, if so, starts the
        /// background load.
        /// </summary>
        private void FCompraV2_Load(object sender, EventArgs e)
        {
            // Editing and viewing need an existing purchase, so either mode with a null purchase
            // shows a notice and closes; NUEVA passes with a null purchase.
            if ((_accion == TypeCompraAccion.EDICION || _accion == TypeCompraAccion.CONSULTA) &&
                _compraSeleccionada == null)
            {

                XtraMessageBox.Show("NO HA SELECCIONADO NINGUNA COMPRA.", "Notificación", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                Close();
            }
            else
            {
                // When a purchase is present in any mode, the window title shows its IdCompra.
                if (_compraSeleccionada != null)
                {
                    Text = "Compra No.: " + _compraSeleccionada.IdCompra;
                }

                // If the contingency check for the COMPRA module returns true, the user only gets
                // a recommendation; loading continues either way.
                if (new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.COMPRA))
                    XtraMessageBox.Show("Se recomienda cerrar el modulo de compras para garantizar su funcionamiento.",
                        "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The controls stay disabled until the worker has run, because Habilitar(false) is
                // called inside IniciarWorkerInicial.
                IniciarWorkerInicial();
            }
        }

        /// <summary>
        /// Recomputes the summary editors from _listaItemCompraNoPersistente and writes each line's
        /// tax amounts and Importe back onto the line. Lines with FromCfdi set are skipped
        /// entirely, so neither their taxes nor their amounts reach any total. Only IVA and IEPS
        /// taxes are summed, even though every tax on a line gets its Importe recalculated.
        /// Example: subtotal 200, IVA 32, IEPS 0 and a discount of 10 in spinDescuento give a total
        /// of 222.
        /// </summary>
        void RealizacuentasProductos()
        {
            decimal subtotal = 0;
            var descuento = spinDescuento.Value;
            decimal impuestoIva = 0, impuestoIeps = 0, total = 0;
            foreach (var item in _listaItemCompraNoPersistente)
            {

                // CFDI-sourced lines keep their stored amounts and are left out of the sums below.
                if (item.FromCfdi) continue;

                // A line with a null tax list adds nothing to IVA or IEPS but still counts toward
                // the subtotal.
                if (item.Impuestos != null)
                {
                    foreach (var impuesto in item.Impuestos)
                    {
                        // Tasa is a percentage, so it is divided by 100 and applied to the net
                        // quantity. Example: ValorUnitario 100, Tasa 16, CantidadNeta 2 gives 100
                        // × 0.16 × 2 = 32.00. decimal.Round with two places uses banker's
                        // rounding, so a value such as 0.125 becomes 0.12.
                        impuesto.Importe = decimal.Round(item.ValorUnitario * (impuesto.Tasa / 100) * item.CantidadNeta, 2);
                    }
                    // ITEM IMPUESTOS

                    impuestoIva += item.Impuestos.Where(x => x.Impuesto == LandaNia.Cfdi.v33.c_Impuesto.Iva)
                                                .Sum(x => x.Importe);
                                            
                    // IEPS is summed the same way as IVA, from the per-tax Importe values just
                    // recomputed on this line.
                    impuestoIeps += item.Impuestos.Where(x => x.Impuesto == LandaNia.Cfdi.v33.c_Impuesto.Ieps)
                                                .Sum(x => x.Importe);

                }

                // SUBTOTAL 

                subtotal += item.Importe = item.RecalculaImporte;

            }

            // TOTAL
            
            total = subtotal + impuestoIva + impuestoIeps - descuento;

            // The discount is written back with the same value read at the start; only taxes,
            // subtotal and total actually change here.
            spinDescuento.Value = descuento;
            spinIva.Value = impuestoIva;
            spinIeps.Value = impuestoIeps;
            spinSubtotal.Value = subtotal;
            spinTotal.Value = total;

            // For a new purchase, the payment-method change handler is called with a null
            // EventArgs after the totals are set, so it runs against the updated spin values;
            // edits and views skip this call.
            if(_accion == TypeCompraAccion.NUEVA)
                comboMetodoDePago_SelectedIndexChanged(comboMetodoDePago, null);
        }

        /// <summary>
        /// Enables (true) or disables (false) the editable controls as a group. When disabled, it
        /// also turns on the wait cursor, turns off KeyPreview so form-level key handling stops,
        /// and shows the progress layout. The default of true restores the form.
        /// </summary>
        void Habilitar(bool centinela = true)
        {
            checkEditActualizarExistencia.Enabled = centinela;
            searchProveedor.Enabled = centinela;
            searchSucursal.Enabled = centinela;
            layoutProductos.Enabled = centinela;
            // Even when enabling, products can only be added once a supplier is selected, so the
            // products layout follows _proveedorSeleccionado.
            if (centinela) layoutProductos.Enabled = _proveedorSeleccionado != null;
            layoutCfdi.Enabled = centinela;
            layoutOtroComprobante.Enabled = centinela;
            btnRecargar.Enabled = centinela;
            btnNuevoProducto.Enabled = centinela;
            btnNuevoProveedor.Enabled = centinela;
            btnLimpiar.Enabled = centinela;
            btnGuardar.Enabled = centinela;
            comboMetodoDePago.Enabled = centinela;
            comboFormaDePago.Enabled = centinela;
            spinTotalPagado.Enabled = centinela;
            btnImprimirMediaCarta.Enabled = centinela;
            if (_compraSeleccionada != null) btnImprimir.Enabled = centinela;
            dateEditFechaCompra.Enabled = centinela;
            UseWaitCursor = !centinela;
            KeyPreview = centinela;
            searchTransportista.Enabled = centinela;
            txtMatricula.Enabled = centinela;
            txtFolio.Enabled = centinela;
            comboSerie.Enabled = centinela;
            btnImprimir.Enabled = centinela;
            txtNumeroCuentaDeposito.Enabled = centinela;
            btnAgregarTransportista.Enabled = centinela;
            // The progress layout is the inverse of the controls: it is hidden when enabling and
            // always shown when disabling.
            layoutCarga.Visibility = centinela ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        #region Workers

        /// <summary>
        /// Starts the initial load. BackgroundWorker.RunWorkerAsync throws if the worker is already
        /// running, so a busy worker simply returns, leaving the controls as they are.
        /// </summary>
        void IniciarWorkerInicial()
        {
            if (workerInicial.IsBusy) return;
            // Controls are locked before the worker starts so the user cannot act on catalogs that
            // are still loading.
            Habilitar(false);
            workerInicial.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a background thread, so every progress-text change goes through pbCarga.Invoke
        /// onto the UI thread. Cancellation is checked before each step, and an early return leaves
        /// later fields at their previous values, which are the empty lists for a first load. Any
        /// exception is passed to ExceptionUtilKernel.HandleKernelException instead of propagating
        /// to the worker's completion.
        /// </summary>
        private void workerInicial_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke((Action)(() => { pbCarga.Text = @"Conectando ..."; }));
                // A session passed in by the caller is reused as long as it is still connected.
                if (_sesion == null || !_sesion.IsConnected)
                    _sesion = eEmpresaPyME.utils.Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
                // If no connection can be made, the worker returns silently and loads nothing.
                if (_sesion == null || !_sesion.IsConnected) return;
                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke((Action)(() => { pbCarga.Text = @"Conectando ..."; }));
                // The second session is checked and opened the same way as the first.
                if (_sesionNoPersistente == null || !_sesionNoPersistente.IsConnected)
                    _sesionNoPersistente =
                        eEmpresaPyME.utils.Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
                // The worker also stops without loading catalogs when this second connection
                // fails.
                if (_sesionNoPersistente == null || !_sesionNoPersistente.IsConnected) return;

                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke((Action)(() => { pbCarga.Text = @"Cargando usuario ..."; }));
                // The user is looked up by the singleton's logged-in IdPersona inside _sesion,
                // then refreshed with ReloadF.
                _usuarioLogeado =
                    _sesion.GetObjectByKey<UsuarioXpo>(
                        eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
                _usuarioLogeado.ReloadF();
                // With no separate authorizer supplied, the logged-in user authorizes their own
                // edit.
                if (_usuarioAutorizaEdicion == null)
                    _usuarioAutorizaEdicion = _usuarioLogeado;

                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke((Action) (() => { pbCarga.Text = @"Cargando sucursales ..."; }));
                // Branches, products and suppliers are each loaded through a management class
                // built on _sesion and are queried with that same session.
                _listaSucursales = new global::entities.dao.empresarial.SucursalManagementXpo(_sesion).ToSelectAllOptimizadoXpo(_sesion);

                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke((Action)(() => { pbCarga.Text = @"Cargando productos ..."; }));
                _listaItems = new ItemManagementXpo(_sesion).ToSelectAllProdcutosXpo(_sesion);

                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke((Action)(() => { pbCarga.Text = @"Cargando proveedores ..."; }));
                _listaProveedores = new ProvedoresManagementXpo(_sesion).ToSelectAllXpo(_sesion);

                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke((Action)(() => { pbCarga.Text = @"Cargando formas de pago SAT ..."; }));
                // Both SAT catalogs are ordered by their id and filtered by Version: "1.0" for
                // payment forms and "2.0" for payment methods.
                _listaFormaPagoSat =
                    new FormaPagoSatBc().ToSelectAllList(
                        x => x.IdFormaPagoSat,
                        x => x.Version == "1.0", false, 200, false);
                _listaMetodoPagoSat =
                    new MetodoPagoSatBc().ToSelectAllList(
                        x => x.IdMetodoPagoSat,
                        x => x.Version == "2.0", false, 200, false);

                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke((Action)(() => { pbCarga.Text = @"Cargando configuracion de compra ..."; }));
                // The configuration is keyed by the ids held in EmpresaSingleton, the active
                // branch and the logged-in user, not by the _usuarioLogeado object loaded above.
                _configuracionModCompra =
                    new Torrivia.eEmpresaPyMEKernel.entities.dao.empresarial.ConfiguracionModCompraManagement(_sesion).ToSelect(
                        eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.SucursalActiva.IdSucursal,
                        eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.UsuarioXpoLogueado
                            .IdPersona);

                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke((Action)(() => { pbCarga.Text = @"Cargando Series ..."; }));
                // Series names come from the folio management class and are stored for later use
                // on the form.
                _seriesFoliosCompra = new Torrivia.eEmpresaPyMEKernel.entities.dao.essentials.FolioCompraManagementXpo(_sesion).ObtenerSeries();

            }
            catch (Exception ex)
            {
                // Exceptions from any loading step end up here, so a failure partway leaves
                // earlier catalogs loaded and later ones unchanged.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }
        #endregion
    }
}
