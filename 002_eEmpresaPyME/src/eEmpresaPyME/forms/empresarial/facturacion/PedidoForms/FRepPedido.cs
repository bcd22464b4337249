/*
 * Lists orders (PedidoXpo) filtered by a date range, a branch and a client, and lets the user pay,
 * deliver, cancel, print, chart and invoice them. Each query runs on workerPedido; after the first
 * query, while the branch combo still holds only its placeholder, workerSucursales fills it. Row
 * actions from the popup menu store the focused order in _pedidoSeleccionado and an action code in
 * _accion, and WorkerAccion then runs the matching PedidoManagementXpo call off the UI thread.
 * Every background run is bracketed by Deshabilitar and Habilitar. All of them share the one
 * _session unit of work, which is opened lazily and disconnected when the form closes.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using DRATELIN.Process;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using entities.dao.empresarial;
using entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using pymeClient.Bc.Facturacion;
#endregion

namespace eEmpresaPyME.forms.empresarial.facturacion.PedidoForms
{
    /// <summary>
    /// Report window over PedidoXpo rows. Every database call and every dialog opened here goes
    /// through the single _session held below, so their changes are visible to each other.
    /// </summary>
    public class FRepPedido : XtraForm
    {
        /// <summary>
        /// Action code read by WorkerAccionDoWork: 1 delivers, 2 pays, 3 cancels and 4 loads the
        /// invoice. The popup handlers set it just before IniciaWorkerAccion, and
        /// WorkerAccionRunWorkerCompleted reads it again to show the invoice for code 4.
        /// </summary>
        private int _accion;
        /// <summary>
        /// Client filter. Null means every client and is sent to the query as id 0.
        /// </summary>
        private ClienteXpo _clienteXpoSel;
        /// <summary>
        /// Order the running WorkerAccion acts on. It is copied from the focused row at click time,
        /// so moving the grid focus while the worker runs does not change the target.
        /// </summary>
        private PedidoXpo _pedidoSeleccionado;
        /// <summary>
        /// IVA rate fixed by the first order checked for invoicing; zero means no rate is fixed
        /// yet. Later orders with a different nonzero rate are refused. Example: with 0.16 fixed,
        /// an order at 0.08 is refused and one at 0 is accepted.
        /// </summary>
        private decimal _tasaIva;
        /// <summary>
        /// Same rule as _tasaIva, applied to TasaHospedaje, TasaDosMillar and TasaCincoMillar; zero
        /// means unset.
        /// </summary>
        private decimal _tasaHospedaje;
        private decimal _tasa2Millar;
        private decimal _tasa5Millar;
        /// <summary>
        /// Created on a worker thread through Config.ConectarNuevo the first time it is needed.
        /// Every management call and dialog here shares it, and FRepPedidoFormClosing disconnects
        /// it.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Loaded once during the first workerPedido run. Its Perfil drives every permission check
        /// and the RepGlobales rule that decides whose orders the query returns.
        /// </summary>
        private UsuarioXpo _usuLogeado;
        private UsuarioXpo _usuarioXpoSel;
        /// <summary>
        /// Result of the last query. It is filled on the worker thread and bound to the grid only
        /// in WorkerPedidoRunWorkerCompleted.
        /// </summary>
        private List<PedidoXpo> _listaPedidos = new List<PedidoXpo>();
        /// <summary>
        /// Orders ticked in the Fac column. Both invoicing paths read it: SbFacturarClick passes
        /// all of them, and btnCrearFactura_Click allows exactly one.
        /// </summary>
        private List<PedidoXpo> _listaPedidosSeleccionados = new List<PedidoXpo>();
        /// <summary>
        /// Re-read from EmpresaSingleton on every query run and passed to FFacturarPedidos.
        /// </summary>
        private EmpresaXpo _empresa;
        /// <summary>
        /// Kept as a field because WorkerAccion case 2 reads ListaPagosTemp and Cambio from it
        /// after the payment dialog has closed.
        /// </summary>
        private FPagoVenta _fPagoVenta;
        /// <summary>
        /// User recorded as authorizer by CancelarPedido. It is reset to null at the start of each
        /// cancel attempt.
        /// </summary>
        private UsuarioXpo _usuarioAutoriza;
        /// <summary>
        /// Invoice fetched by WorkerAccion case 4 on the worker thread. It is shown later, on the
        /// UI thread, by the completed handler.
        /// </summary>
        private pymeClient.entities.orm.empresarial.facturacion.CFD _cfdiImprimir;
        #region eliminar
        /// <summary>
        /// Branches filled by workerSucursales. PermisoSofi2018 searches it for the logged-in
        /// user's branch.
        /// </summary>
        private List<SucursalXpo> listaSucursalesXpo;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlPedido;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPedido;
        private DevExpress.XtraTab.XtraTabControl xtcGeneral;
        private DevExpress.XtraTab.XtraTabPage xtpPorFecha;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem lciPed;
        private LayoutControl layoutControl2;
        private DateEdit dteAPorFecha;
        private DateEdit dteDePorFecha;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private ComboBoxEdit cbeSucursal;
        private LayoutControlItem layoutControlItem5;
        private TextEdit teCliente;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton sbLimpiar;
        private SimpleButton sbBuscar;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gvcNumPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gvcFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCliente;
        private DevExpress.XtraGrid.Columns.GridColumn gvcTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPagado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ribePagado;
        private DevExpress.XtraGrid.Columns.GridColumn gvcEntregado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ribeEntregado;
        private DevExpress.XtraGrid.Columns.GridColumn gvcFacturado;
        private DevExpress.XtraGrid.Columns.GridColumn gvcOpciones;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCargar;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
        private DevExpress.XtraGrid.Columns.GridColumn gvcSucursal;
        private Label lbSignificados;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCancelado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ribeCancelado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton sbFacturar;
        private DevExpress.XtraLayout.LayoutControlItem lcSbFacturar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ribeFacturar;
        /// <summary>
        /// workerPedido runs the order query, workerSucursales loads branches and WorkerAccion runs
        /// the per-row actions. Their handlers are attached in InitializeComponent.
        /// </summary>
        private BackgroundWorker workerPedido;
        private BackgroundWorker workerSucursales;
        private DevExpress.XtraEditors.SimpleButton sbGraficarResultados;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private BackgroundWorker workerPedFac;
        private BackgroundWorker WorkerAccion;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnCrearFactura;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraBars.BarManager barManagerGeneral;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private PopupMenu popupMenuPedidos;
        private BarButtonItem barButtonItemDetallesPedido;
        private BarButtonItem barButtonItemImprimirTicketPedido;
        private BarButtonItem barButtonItemMostrarPedido;
        private BarButtonItem barButtonItemCancelarPedido;
        private BarButtonItem barButtonItemPagarPedido;
        private BarButtonItem barButtonItemEntregarMercanciaPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFolio;
        private BarButtonItem barButtonItemVerFacturaPedido;
        private SimpleButton btnImprimir;
        private LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsCancelado;
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components = null;
        #endregion

        /// <summary>
        /// Only builds the controls. Data loading waits for the Load event.
        /// </summary>
        public FRepPedido()
        {
            InitializeComponent();
        }
        #region eliminar

        /// <summary>
        /// Sets the default range from the first day of the current month, at midnight, up to now.
        /// For example, on the 15th at 10:30 the range becomes day 1 00:00 to day 15 10:30. It then
        /// starts the first query, which also opens the session and loads the user.
        /// </summary>
        private void FRepPedidoLoad(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            var HoyDa = DateTime.Now;
            var InicioMes = new DateTime(HoyDa.Year, HoyDa.Month, 1);
            dteAPorFecha.DateTime = HoyDa;
            dteDePorFecha.DateTime = InicioMes;
            // Habilitar runs first because IniciarWorkerPedidos calls Deshabilitar itself before
            // starting the worker.
            Habilitar();
            IniciarWorkerPedidos();
        }

        /// <summary>
        /// Mirror of Deshabilitar, run after every worker finishes. It hides the progress bar and
        /// turns KeyPreview back on so F10 can start a search again.
        /// </summary>
        private void Habilitar()
        {
            UseWaitCursor = false;
            gridControlPedido.Enabled = true;
            xtcGeneral.Enabled = true;
            sbFacturar.Enabled = true;
            sbGraficarResultados.Enabled = true;
            btnSalir.Enabled = true;
            btnImprimir.Enabled = true;
            btnCrearFactura.Enabled = true;
            lciCarga.Visibility = LayoutVisibility.Never;
            KeyPreview = true;
        }

        /// <summary>
        /// KeyPreview is turned off so F10 cannot start another search while a worker runs. The
        /// grid is disabled so its popup actions cannot fire mid-operation.
        /// </summary>
        private void Deshabilitar()
        {
            KeyPreview = false;
            UseWaitCursor = true;
            lciCarga.Visibility = LayoutVisibility.Always;
            gridControlPedido.Enabled = false;
            btnImprimir.Enabled = false;
            xtcGeneral.Enabled = false;
            sbFacturar.Enabled = false;
            sbGraficarResultados.Enabled = false;
            btnSalir.Enabled = false;
            btnCrearFactura.Enabled = false;
        }

        /// <summary>
        /// Reached from the button, from F10 and after invoicing. PermisoSofi2018 runs at once on
        /// the UI thread while the query is still running, so it relies on the user and branch list
        /// from earlier loads.
        /// </summary>
        private void SbBuscarClick(object sender, EventArgs e)
        {
            Deshabilitar();
            IniciarWorkerPedidos();
            PermisoSofi2018();
        }

        /// <summary>
        /// Resets the filters and empties the grid. It starts no query by itself, but changing the
        /// combo back to index 0 raises CbeSucursalSelectedIndexChanged, and that does query.
        /// </summary>
        private void SbLimpiarClick(object sender, EventArgs e)
        {
            var HoyDa = DateTime.Now;
            var InicioMes = new DateTime(HoyDa.Year, HoyDa.Month, 1);
            dteDePorFecha.DateTime = InicioMes;
            dteAPorFecha.DateTime = HoyDa;
            teCliente.Text = "Clic aquí para seleccionar cliente";
            _clienteXpoSel = null;
            cbeSucursal.SelectedIndex = 0;
            gridControlPedido.DataSource = null;
            gridViewPedido.RefreshData();
            dteDePorFecha.Focus();
            PermisoSofi2018();
        }

        /// <summary>
        /// Works only while KeyPreview is true, which Deshabilitar switches off during background
        /// work.
        /// </summary>
        private void FRepPedidoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10) SbBuscarClick(null, null);
        }

        /// <summary>
        /// Cancelling the picker keeps the previous client filter and only moves focus. Choosing a
        /// client stores it and starts a new query.
        /// </summary>
        private void TeClienteClick(object sender, EventArgs e)
        {
            var fBuscarCliente = new FBuscarCliente(_session);
            fBuscarCliente.ShowDialog();
            if (fBuscarCliente.ClienteXpoSel == null)
            {
                dteDePorFecha.Focus();
                return;
            }
            _clienteXpoSel = fBuscarCliente.ClienteXpoSel;
            teCliente.Text = _clienteXpoSel.ToString();
            IniciarWorkerPedidos();
        }

        /// <summary>
        /// Every branch change starts a query, including changes made in code by PermisoSofi2018.
        /// If a query is already running, IniciarWorkerPedidos ignores the request.
        /// </summary>
        private void CbeSucursalSelectedIndexChanged(object sender, EventArgs e)
        {
            IniciarWorkerPedidos();
        }

        /// <summary>
        /// The row is reloaded with ReloadF so the Cancel, Deliver and Pay items are enabled from
        /// the current database flags rather than from stale grid data. While
        /// VerificaContingenciaLocales reports true, the menu is not shown.
        /// </summary>
        private void RibeOpcionesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Encuentra el renglon seleccionado.
            var pedido = gridViewPedido.GetFocusedRow() as PedidoXpo;
            if (pedido == null) return;
            if (new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.REPORTE_PEDIDOS))
                return;

            pedido.ReloadF();

            barButtonItemCancelarPedido.Enabled = !pedido.IsCancelada;
            barButtonItemEntregarMercanciaPedido.Enabled = !pedido.IsEntregado;
            barButtonItemPagarPedido.Enabled = !pedido.IsPagado;

            popupMenuPedidos.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// The details dialog works in the shared session, so RefreshData afterwards repaints any
        /// changes it made to the row.
        /// </summary>
        private void barButtonItemDetallesPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            var pedidoXpo = gridViewPedido.GetFocusedRow() as PedidoXpo;
            if (pedidoXpo == null) return;
            var f = new FVerRepPedidos(_session, _usuLogeado){
                Ped = pedidoXpo
            };
            f.ShowDialog();
            gridViewPedido.RefreshData();
            sbBuscar.Focus();
        }

        /// <summary>
        /// Prints to the configured ticket printer, and only when ReportesProc.ValidaImpresora
        /// returns true.
        /// </summary>
        private void barButtonItemImprimirTicketPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Encuentra el renglon seleccionado.
            var pedidoXpo = gridViewPedido.GetFocusedRow() as PedidoXpo;
            if (pedidoXpo == null) return;
            if (ReportesProc.ValidaImpresora())
                new PedidoManagementXpo(_session).ImprimirPedido(pedidoXpo, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
        }

        private void barButtonItemMostrarPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Encuentra el renglon seleccionado.
            var pedidoXpo = gridViewPedido.GetFocusedRow() as PedidoXpo;
            if (pedidoXpo == null) return;
            ReportesProc.MuestraPedidoRep(pedidoXpo, _session);
        }

        /// <summary>
        /// A user without the permission key must get FAutoriza to approve with the same key;
        /// closing that dialog without approval aborts the action. The balance check refuses orders
        /// already paid or with nothing owed: a Total of 500 with an Adelanto of 500 gives 0, which
        /// is refused.
        /// </summary>
        private void barButtonItemPagarPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            var usuarioAutoriza = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-04-02")))
            {
                var fAutoriza = new FAutoriza(_session, "REPORTES-04-04-02")
                                { 
                                    TituloVentana = "Autoriza pagar"
                                };
                fAutoriza.ShowDialog();
                if (fAutoriza.Autorizo == false) return;
                usuarioAutoriza = fAutoriza.UsuAutorizo;
            }

            var pedidoXpo = gridViewPedido.GetFocusedRow() as PedidoXpo;
            if (pedidoXpo == null) return;
            if (pedidoXpo.IsPagado || pedidoXpo.Total - pedidoXpo.Adelanto <= 0 )
            {
                XtraMessageBox.Show("Este pedido ya ha sido pagado.", "Notificación",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                return;
            }

            _fPagoVenta = new FPagoVenta("Pago a Pedido", 2)
            {
                Total = pedidoXpo.Total,
                IsCredito = false,
                IsFactura = false,
                IsPedido = true,
                ImpTicket = false,
                Reporte = false
            };
            // Only payments whose IsCancelado is false are carried into the dialog, numbered 1, 2,
            // 3 in collection order, so FPagoVenta starts from what was already paid.
            var cancelados = pedidoXpo.Pagos.Cast<PagoXpo>().ToList().FindAll( x => !x.IsCancelado);
            var i = 1;
            foreach (var item in cancelados)
            {
                var p = new PagoAuxPagVen(false);
                p.AsignaPago(item);
                p.NumeroPago = i++;
                _fPagoVenta.ListaPagosTemp.Add(p);
            }
            
            // Vender is true only when the payment was confirmed. Only then does the worker post
            // ListaPagosTemp through PagarPedido.
            _fPagoVenta.ShowDialog();
            if (_fPagoVenta.Vender)
            {
                _pedidoSeleccionado = pedidoXpo;
                _accion = 2;
                IniciaWorkerAccion();
            }
        }

        /// <summary>
        /// Same permission and FAutoriza flow as paying, but with its own key. Orders already
        /// delivered or cancelled are refused, and the user must confirm the id, date and total
        /// before the worker runs.
        /// </summary>
        private void barButtonItemEntregarMercanciaPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Se verifica si tiene los permisos para entregar.
            var usuarioAutoriza = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-04-03")))
            {
                var fAutoriza = new FAutoriza(_session, "REPORTES-04-04-03")
                                {
                                    TituloVentana = "Autoriza entregar"
                                };
                fAutoriza.ShowDialog();
                if (fAutoriza.Autorizo == false) return;
                usuarioAutoriza = fAutoriza.UsuAutorizo;
            }

            var pedidoXpo = gridViewPedido.GetFocusedRow() as PedidoXpo;
            if (pedidoXpo == null) return;
            pbCargar.Invoke(new Action(() =>
            {
                pbCargar.Text = "Entregando pedido...";
            }));
            if (pedidoXpo.IsEntregado)
            {
                XtraMessageBox.Show("Este pedido ya ha sido entregado.", "Notificación", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                return;
            }
            if (pedidoXpo.IsCancelada)
            {
                XtraMessageBox.Show("El pedido se encuentra cancelado.", "Notificación", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                return;
            }

            if (XtraMessageBox.Show("¿Desea marcar como entregado este pedido?\n# " + pedidoXpo.IdPedido + " - " +
                                    pedidoXpo.FechaExpedicion.ToString("dd/MM/yyyy HH:mm") + " " + pedidoXpo.Total.ToString("c2"), "Confirmación", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) != DialogResult.Yes) return;
            _pedidoSeleccionado = pedidoXpo;
            _accion = 1;
            IniciaWorkerAccion();
        }

        /// <summary>
        /// A null or non-positive CfdsRefId means the order has no invoice. The IsBusy check stops
        /// a running action's _accion and _pedidoSeleccionado from being overwritten.
        /// </summary>
        private void barButtonItemVerFacturaPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            var pedidoXpo = gridViewPedido.GetFocusedRow() as PedidoXpo;
            if (pedidoXpo == null) return;
            if (pedidoXpo.CfdsRefId == null||pedidoXpo.CfdsRefId <= 0)
            {
                XtraMessageBox.Show("Este pedido aun NO se ha facturado.", "Notificación", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                return;
            }
            if (WorkerAccion.IsBusy) return;
            _pedidoSeleccionado = pedidoXpo;
            _accion = 4;
            IniciaWorkerAccion();
        }

        /// <summary>
        /// Refuses orders that are cancelled or already invoiced; an invoiced order needs its
        /// invoice cancelled first. Approval is checked twice, against the permission key and
        /// against Perfil.Menus.Cancelar, and only the second approver is stored in
        /// _usuarioAutoriza for CancelarPedido.
        /// </summary>
        private void barButtonItemCancelarPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            var pedidoXpo = gridViewPedido.GetFocusedRow() as PedidoXpo;
            if (pedidoXpo == null) return;
            // Cleared first so an authorizer from an earlier, abandoned attempt never carries
            // over.
            _usuarioAutoriza = null;

            UsuarioXpo usuarioAutoriza;
            if (pedidoXpo.IsCancelada)
            {
                XtraMessageBox.Show("Este pedido ya ha sido cancelado.", "Notificación", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                return;
            }
            if (pedidoXpo.CfdsRefId != null && pedidoXpo.CfdsRefId > 0)
            {
                XtraMessageBox.Show("Este pedido ya fue facturado[" + pedidoXpo.FolioString + "] con fecha " + pedidoXpo.FechaExpedicionCfds.ToString("dd/MM/yyyy HH:mm:ss") + ", debe cancelar la factura primero.", "Notificación", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                return;
            }
            usuarioAutoriza=_usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-04-01")))
            {
                var fAutoriza = new FAutoriza(_session, "REPORTES-04-04-01")
                {
                    TituloVentana = "Autoriza cancelar"
                };
                fAutoriza.ShowDialog();
                if (fAutoriza.Autorizo == false) return;
                usuarioAutoriza = fAutoriza.UsuAutorizo;
            }



            if (XtraMessageBox.Show("¿Desea cancelar este pedido?\n# " + pedidoXpo.IdPedido + " - " +
                                    pedidoXpo.FechaExpedicion.ToShortDateString() + " " + pedidoXpo.Total.ToString("c2"), "Confirmación", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) != DialogResult.Yes) return;

            _usuarioAutoriza = _usuLogeado;
            if (!_usuLogeado.Perfil.Menus.Cancelar)
            {
                var fAutoriza = new FAutoriza(_session, "Cancelar")
                {
                    TituloVentana = "Autorizar cancelación de pedido"
                };
                fAutoriza.ShowDialog();
                if (fAutoriza.Autorizo == false) return;
                _usuarioAutoriza = fAutoriza.UsuAutorizo;
            }

            _pedidoSeleccionado = pedidoXpo;
            _accion = 3;
            IniciaWorkerAccion(); 
        }

        /// <summary>
        /// Single entry point for row actions. A request made while the worker is busy is ignored.
        /// Otherwise the UI is locked until WorkerAccionRunWorkerCompleted calls Habilitar.
        /// </summary>
        private void IniciaWorkerAccion()
        {
            if (WorkerAccion.IsBusy) return;
            Deshabilitar();
            WorkerAccion.RunWorkerAsync();
        }


        /// <summary>
        /// Runs off the UI thread. Progress text goes through pbCargar.Invoke because the control
        /// belongs to the UI thread. The switch reads the action code and target order left by the
        /// popup handler.
        /// </summary>
        private void WorkerAccionDoWork(object sender, DoWorkEventArgs e)
        {
            var pedidoManagementXpo = new PedidoManagementXpo(_session);

            // Dependiendo del entero que viene es la accion que se ejecuta.
            switch (_accion)
            {
                case 1:
                    pbCargar.Invoke(new Action(() =>
                    {
                        pbCargar.Text = "Entregando pedido...";
                    }));
                    // Pasa el renglon seleccionado a entregado.
                    if (pedidoManagementXpo.EntregaPedido(_pedidoSeleccionado, _usuLogeado, _session))
                        XtraMessageBox.Show("Pedido entregado.", "Notificación", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                    else
                        XtraMessageBox.Show("No se logro realizar la entrega intente más tarde.",
                                            "Advertencia", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                    break;
                case 2:
                    pbCargar.Invoke(new Action(() =>
                    {
                        pbCargar.Text = "Pagando pedido...";
                    }));
                    // Pasa el renglon seleccionado a pagado.
                    if (pedidoManagementXpo.PagarPedido(_pedidoSeleccionado, _fPagoVenta.ListaPagosTemp, _usuLogeado, _session))
                    {
                        var mu = new MensajesUsuario();
                        mu.MostrarCambio("Cambio", "¡Gracias por su compra!",_fPagoVenta.Cambio.ToString("c2"));
                        mu.ShowDialog();
                    }
                    else
                        XtraMessageBox.Show("No se logro realizar el pago intente más tarde.", "Advertencia");
                    break;
                case 3:
                    pbCargar.Invoke(new Action(() =>
                    {
                        pbCargar.Text = "Cancelando pedido...";
                    }));
                    // Pasa el renglon seleccionado a cancelado.
                    decimal cambioTemp = 0;
                    // CancelarPedido returns, through the ref parameter, the change amount shown
                    // in the success message.
                    if (pedidoManagementXpo.CancelarPedido(_pedidoSeleccionado, _usuLogeado, _usuarioAutoriza, _session, ref cambioTemp))
                    {
                        XtraMessageBox.Show("Pedido cancelado correctamente. Su cambio es: " + cambioTemp.ToString("c2"), "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                        XtraMessageBox.Show("No se logro realizar la cancelación intente más tarde.", "Advertencia");
                    break;
                case 4:
                    // Only fetches the invoice here. MostrarFactura is called on the UI thread in
                    // the completed handler.
                    var cdf = new CfdBc();
                    _cfdiImprimir=cdf.ToSelect(x => x.IdCfdi == _pedidoSeleccionado.CfdsRefId, null, false);
                    break;
            }
        }

        /// <summary>
        /// Habilitar runs before the error check so the form never stays locked after a failed or
        /// cancelled action. RefreshData repaints the paid, delivered or cancelled flags the action
        /// changed.
        /// </summary>
        private void WorkerAccionRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null) return;
            gridViewPedido.RefreshData();
            sbBuscar.Focus();
            switch (_accion)
            {
                case 4:
                    if (_cfdiImprimir != null)
                        pymeClientPerformance.forms.empresarial.facturacion.TipoArchivosExportarCFDI
                                .MostrarFactura(new CFDIProcess(_cfdiImprimir), false);
                    break;
            }

        }

        /// <summary>
        /// Enter opens the same client picker as a click. It shows NombreCompleto instead of
        /// ToString and does not start a query.
        /// </summary>
        private void TeClienteKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            var fBuscarCliente = new FBuscarCliente(_session);
            fBuscarCliente.ShowDialog();
            if (fBuscarCliente.ClienteXpoSel == null) return;
            _clienteXpoSel = fBuscarCliente.ClienteXpoSel;
            teCliente.Text = _clienteXpoSel.NombreCompleto;
            dteDePorFecha.Focus();
        }

        /// <summary>
        /// Gate for the Fac checkbox. Orders already invoiced or cancelled are unchecked again with
        /// a warning. The others must match the tax rates fixed by the orders chosen so far before
        /// joining _listaPedidosSeleccionados. Unchecking removes the order.
        /// </summary>
        private void RibeFacturarCheckedChanged(object sender, EventArgs e)
        {
            var cheEdit = sender as CheckEdit;
            if (cheEdit == null) return;
            var pedidoXpo = gridViewPedido.GetFocusedRow() as PedidoXpo;
            if (pedidoXpo == null) return;
            if (cheEdit.Checked)
            {
                if (pedidoXpo.Factura != null || pedidoXpo.FacturaCfdi!=null|| pedidoXpo.FacturaImp != null||(pedidoXpo.CfdsRefId !=null && pedidoXpo.CfdsRefId > 0))
                {
                    // Each later invoice source that is set overwrites this text, so the message
                    // shows the last match in the order Factura, FacturaCfdi, FacturaImp,
                    // CfdsRefId.
                    var facturaLeyenda = string.Empty + Environment.NewLine;
                    if (pedidoXpo.Factura != null)
                        facturaLeyenda = "Folio: " + pedidoXpo.Factura.FolioCfd + Environment.NewLine + "El dia: " +
                                         pedidoXpo.Factura.FechaExpedicion.ToLongDateString();
                if (pedidoXpo.FacturaCfdi != null)
                    facturaLeyenda = "Folio: " + pedidoXpo.FacturaCfdi.FolioCfdi + Environment.NewLine + "El dia: " +
                                     pedidoXpo.FacturaCfdi.FechaExpedicion.ToLongDateString();
                if (pedidoXpo.FacturaImp != null)
                    facturaLeyenda = "Folio: " + pedidoXpo.FacturaImp.Folio + Environment.NewLine + "El dia: " +
                                     pedidoXpo.FacturaImp.FechaExpedicion.ToLongDateString();

                    if (pedidoXpo.CfdsRefId > 0)
                    {
                        facturaLeyenda = "Folio: " + pedidoXpo.FolioCfds + Environment.NewLine + "El dia: " +
                                     pedidoXpo.FechaExpedicionCfds.ToLongDateString();
                    }


                    XtraMessageBox.Show("Este pedido ya ha sido facturado." + facturaLeyenda, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cheEdit.Checked = false;
                }
                else if (pedidoXpo.IsCancelada)
                {
                    XtraMessageBox.Show("No se puede agregar este pedido ya se encuentra cancelado.\n", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cheEdit.Checked = false;
                }
                else
                {
                    // A zero field means no rate is fixed yet, so this order fixes it. Once fixed,
                    // an order whose own rate is zero is still accepted. Example: with 0.16 fixed,
                    // 0.16 and 0 pass, while 0.08 unchecks the box and stops the remaining checks.
                    if (_tasaIva == 0)
                        _tasaIva = pedidoXpo.Tasaiva;
                    else
                    {
                        if (_tasaIva != pedidoXpo.Tasaiva && pedidoXpo.Tasaiva != decimal.Zero)
                        {
                            XtraMessageBox.Show("No se puede agregar este pedido ya que la tasa de Iva es diferente.\nLa Tasa de iva actual es de: " + _tasaIva.ToString("p2"), "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cheEdit.Checked = false;
                            return;
                        }
                    }

                    if (_tasaHospedaje == 0)
                        _tasaHospedaje = pedidoXpo.TasaHospedaje;
                    else
                    {
                        if (_tasaHospedaje != pedidoXpo.TasaHospedaje && pedidoXpo.TasaHospedaje != decimal.Zero)
                        {
                            XtraMessageBox.Show("No se puede agregar este pedido ya que la tasa de Impuesto al Hospedaje es diferente.\nLa Impuesto al Hospedaje actual es de: " + _tasaHospedaje.ToString("p2"), "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cheEdit.Checked = false;
                            return;
                        }
                    }

                    if (_tasa2Millar == 0)
                        _tasa2Millar = pedidoXpo.TasaDosMillar;
                    else
                    {
                        if (_tasa2Millar != pedidoXpo.TasaDosMillar && pedidoXpo.TasaDosMillar != decimal.Zero)
                        {
                            XtraMessageBox.Show("No se puede agregar este pedido ya que la tasa de Impuesto 2 al Millar es diferente.\nLa Impuesto 2 al Millar actual es de: " + _tasa2Millar.ToString("p2"), "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cheEdit.Checked = false;
                            return;
                        }
                    }

                    if (_tasa5Millar == 0)
                        _tasa5Millar = pedidoXpo.TasaCincoMillar;
                    else
                    {
                        if (_tasa5Millar != pedidoXpo.TasaCincoMillar && pedidoXpo.TasaCincoMillar != decimal.Zero)
                        {
                            XtraMessageBox.Show("No se puede agregar este pedido ya que la tasa de Impuesto 5 al Millar es diferente.\nLa Impuesto 5 al Millar actual es de: " + _tasa5Millar.ToString("p2"), "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cheEdit.Checked = false;
                            return;
                        }
                    }

                    // Reached only when all four rate checks pass.
                    _listaPedidosSeleccionados.Add(pedidoXpo);
                }
            }
            else
            {
                _listaPedidosSeleccionados.Remove(pedidoXpo);
                // When the selection empties, the IVA rate is cleared so the next ticked order
                // fixes it again.
                if (_listaPedidosSeleccionados.Count <= 0) _tasaIva = 0;
            }
        }

        /// <summary>
        /// Needs at least one ticked order and an active branch with both a private key and a
        /// digital certificate. FFacturarPedidos receives the whole selection. Afterwards the
        /// selection is replaced with a new empty list and the grid is queried again.
        /// </summary>
        private void SbFacturarClick(object sender, EventArgs e)
        {
            if (_listaPedidosSeleccionados.Count <= 0)
            {
                XtraMessageBox.Show("No ha seleccionado ningun pedido a facturar, debe selecionar almenos un pedido para poder crear la factura.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var sucursalAux = EmpresaSingleton.SucursalActiva;
            if (sucursalAux == null)
            {
                XtraMessageBox.Show("Su perfil no esta asignado a ninguna sucursal, debe asignarlo a una para poder realizar facturas.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The branch is rebuilt from the session's SucursalXpo, so the key and certificate
            // checks use the stored record and not the singleton copy.
            sucursalAux = new SucursalAux(_session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal));
            if (sucursalAux.LlavePrivada == null || sucursalAux.LlavePrivada.Length == 0 || sucursalAux.CertificadoDigital == null ||
                sucursalAux.CertificadoDigital.Length == 0)
            {
                XtraMessageBox.Show("La sucursal[" + sucursalAux.Nombre + "] a la que se encuentra asigando no cuenta con SELLO DIGITAL.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var fFacturarPedidos = new FFacturarPedidos(_session, _usuLogeado,sucursalAux,EmpresaSingleton.Configuracion.TipoSoft, _empresa, _tasaIva)
            {
                ListaAFacturar = _listaPedidosSeleccionados
            };
            fFacturarPedidos.ShowDialog();
            _listaPedidosSeleccionados.Clear();
            _listaPedidosSeleccionados = new List<PedidoXpo>();
            SbBuscarClick(null, null);
        }

        /// <summary>
        /// Cancels the workers before the session is disconnected.
        /// </summary>
        private void FRepPedidoFormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizaWorkers();
            if (_session != null && _session.IsConnected)
                _session.Disconnect();
        }

        /// <summary>
        /// Starts a query unless one is already running. Deshabilitar locks the form until
        /// WorkerPedidoRunWorkerCompleted calls Habilitar.
        /// </summary>
        private void IniciarWorkerPedidos()
        {
            if (workerPedido == null) workerPedido = new BackgroundWorker();
            if (workerPedido.IsBusy) return;
            Deshabilitar();
            workerPedido.RunWorkerAsync();
        }

        /// <summary>
        /// The session and the user are loaded on the first run only. Cancellation is checked
        /// before connecting and again before the query. An exception is handled by
        /// HandleKernelException and then FinalizaWorkers, so it does not reach e.Error.
        /// </summary>
        private void WorkerPedidoDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (workerPedido.CancellationPending)
                {
                    return;
                }

                pbCargar.Invoke(new Action(() =>
                {
                    pbCargar.Text = "Conectando...";
                }));
                if (_session == null)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                if (_usuLogeado == null)
                {
                    pbCargar.Invoke(new Action(() =>
                    {
                        pbCargar.Text = "Obteniendo datos del usuario...";
                    }));

                    _usuLogeado = new UsuarioManagementXpo(_session).ToSelectXpo(EmpresaSingleton.UsuarioXpoLogueado.IdPersona, _session);
                }

                _empresa = EmpresaSingleton.GetInstance(_session);

                // With RepGlobales the user sees everyone's orders, passed as person id 0;
                // otherwise only their own id is passed.
                var idPersona = _usuLogeado.Perfil.Menus.RepGlobales ? 0 : _usuLogeado.IdPersona;
                var sucursalXpo = cbeSucursal.SelectedItem as SucursalXpo;
                var pedidoManagementXpo = new PedidoManagementXpo(_session);

                // Index 0 is the "=Todas=" placeholder. Forcing null here gives id 0, which means
                // no branch filter.
                if (cbeSucursal.SelectedIndex == 0) sucursalXpo = null;
                var idSucursal = sucursalXpo?.IdSucursal ?? 0;
                var idCliente = _clienteXpoSel?.IdPersona ?? 0;

                if (workerPedido.CancellationPending)
                {
                    return;
                }

                pbCargar.Invoke(new Action(() =>
                {
                    pbCargar.Text = "Cargando pedidos...";
                }));
                _listaPedidos = pedidoManagementXpo.ToSelectAllByRangoFechaSucCliente(dteDePorFecha.DateTime,dteAPorFecha.DateTime, idSucursal, idCliente, idPersona,_session);
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// The grid groups by the Sucursal column, so the groups are expanded after binding. A
        /// combo holding only the placeholder means the branches have not been loaded yet, so the
        /// branch worker starts. Otherwise the combo is enabled and the branch restriction is
        /// applied, unless contingency mode blocks it.
        /// </summary>
        private void WorkerPedidoRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null) return;
            gridControlPedido.DataSource = _listaPedidos;
            gridViewPedido.RefreshData();
            gridViewPedido.ExpandAllGroups();
            if (cbeSucursal.Properties.Items.Count == 1)
            {
                IniciarWorkerSucursales();
            }
            else
            {
                dteDePorFecha.Focus();
                cbeSucursal.Enabled = true;
                if (new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.REPORTE_PEDIDOS))
                    return;
                PermisoSofi2018();
            }
        }

        /// <summary>
        /// Does not call Deshabilitar. It only runs right after a query has finished, and its
        /// completed handler calls Habilitar.
        /// </summary>
        private void IniciarWorkerSucursales()
        {
            if (workerSucursales == null) workerSucursales = new BackgroundWorker();
            if (workerSucursales.IsBusy) return;

            workerSucursales.RunWorkerAsync();
        }

        /// <summary>
        /// Reconnects when the session is missing or has been disconnected. Exceptions are handled
        /// the same way as in WorkerPedidoDoWork.
        /// </summary>
        private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (workerSucursales.CancellationPending)
                {
                    return;
                }
                pbCargar.Invoke(new Action(() =>
                {
                    pbCargar.Text = "Cargando sucursales...";
                }));
                listaSucursalesXpo = new SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session);
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Rebuilds the combo as the placeholder followed by every loaded branch, disabling it
        /// while doing so. With no branches loaded, the combo stays disabled holding only
        /// "=Todas=".
        /// </summary>
        private void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null) return;
            cbeSucursal.Enabled = false;
            cbeSucursal.Properties.Items.Clear();
            cbeSucursal.Properties.Items.Add("=Todas=");
            if (listaSucursalesXpo == null || listaSucursalesXpo.Count <= 0) return;
            foreach (var sucursalXpo in listaSucursalesXpo)
                cbeSucursal.Properties.Items.Add(sucursalXpo);
            dteDePorFecha.Focus();
            cbeSucursal.Enabled = true;
            PermisoSofi2018();
        }

        /// <summary>
        /// Users who hold the permission key keep a free branch choice. Everyone else is pinned to
        /// their own branch with the combo set read-only. Setting SelectedItem can raise the
        /// index-changed event and so start a new query.
        /// </summary>
        private void PermisoSofi2018()
        {
            if (_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-04-05")))
                return;
            cbeSucursal.SelectedItem = listaSucursalesXpo.FirstOrDefault(x => x.IdSucursal == _usuLogeado.Sucursal.IdSucursal);
            cbeSucursal.Properties.ReadOnly = true;
            _usuarioXpoSel = _usuLogeado;
        }

        /// <summary>
        /// Clears the grid, then requests cancellation. CancelAsync only sets CancellationPending,
        /// which the DoWork methods test at their checkpoints, so a database call already under way
        /// still finishes.
        /// </summary>
        private void FinalizaWorkers()
        {
            gridControlPedido.DataSource = null;
            gridViewPedido.RefreshData();
            if (workerPedido != null && workerPedido.IsBusy)
                workerPedido.CancelAsync();
            if (workerSucursales != null && workerSucursales.IsBusy)
                workerSucursales.CancelAsync();
            if (workerPedFac != null && workerPedFac.IsBusy)
                workerPedFac.CancelAsync();
            if (WorkerAccion != null && WorkerAccion.IsBusy)
                WorkerAccion.CancelAsync();
        }

        /// <summary>
        /// Charts the list bound to the grid, that is the last query result, ignoring any grid-side
        /// filtering. The title adds the client's name when a client filter is set.
        /// </summary>
        private void SbGraficarImporteClick(object sender, EventArgs e)
        {
            var dataSourceGrid = gridControlPedido.DataSource as List<PedidoXpo>;
            if (dataSourceGrid == null || dataSourceGrid.Count <= 0)
            {
                XtraMessageBox.Show("No hay pedidos para graficar. Realice una nueva búsqueda.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                sbBuscar.Focus();
                return;
            }
            string titulo;
            if (_clienteXpoSel == null)
                titulo = "Reporte de pedidos realizados entre las fechas \n" +
                         "del \"" + dteDePorFecha.DateTime.ToLongDateString()
                         + "\" al \"" + dteAPorFecha.DateTime.ToLongDateString() + "\"";
            else
                titulo = "Reporte de pedidos realizados por el cliente: " + _clienteXpoSel.NombreCompleto + " \n"
                         + "entre las fechas del \"" + dteDePorFecha.DateTime.ToLongDateString()
                         + "\" al \"" + dteAPorFecha.DateTime.ToLongDateString() + "\"";

            var fGraficar = new FGraficarDatos(titulo){ListaPedidos = dataSourceGrid, FInicial = dteDePorFecha.DateTime, FFinal = dteAPorFecha.DateTime};
            fGraficar.ShowDialog();
        }
        #endregion
        #region eliminar
        /// <summary>
        /// Keeps From no later than To by pulling From down. For example, From on the 20th and To
        /// on the 10th makes From the 10th.
        /// </summary>
        private void DteDePorFechaEditValueChanged(object sender, EventArgs e)
        {
            if (dteDePorFecha.DateTime > dteAPorFecha.DateTime)
                dteDePorFecha.DateTime = dteAPorFecha.DateTime;
        }

        /// <summary>
        /// Same correction when To changes. From is always the side that moves.
        /// </summary>
        private void DteAPorFechaEditValueChanged(object sender, EventArgs e)
        {
            if (dteDePorFecha.DateTime > dteAPorFecha.DateTime)
                dteDePorFecha.DateTime = dteAPorFecha.DateTime;
        }

        /// <summary>
        /// Re-enables the invoice and chart buttons and shows the grid whenever the tab changes.
        /// </summary>
        private void XtcGeneralSelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            lciPed.Visibility = LayoutVisibility.Always;
            sbFacturar.Enabled = true;
            sbGraficarResultados.Enabled = true;
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Repeats the selection, branch and digital-seal checks of SbFacturarClick, then requires
        /// every selected order to be paid. The loop keeps going after a failure, so each unpaid
        /// order gets its own message before false is returned.
        /// </summary>
        private bool ValidaFacturarPedido()
        {
            var duplicar = true;
            if (_listaPedidosSeleccionados.Count <= 0)
            {
                XtraMessageBox.Show("No ha seleccionado ningun pedido a facturar, debe selecionar almenos un pedido para poder crear la factura.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            var sucursalAux = EmpresaSingleton.SucursalActiva;
            if (sucursalAux == null)
            {
                XtraMessageBox.Show("Su perfil no esta asignado a ninguna sucursal, debe asignarlo a una para poder realizar facturas.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            sucursalAux = new SucursalAux(_session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal));
            if (sucursalAux.LlavePrivada == null || sucursalAux.LlavePrivada.Length == 0 || sucursalAux.CertificadoDigital == null || sucursalAux.CertificadoDigital.Length == 0)
            {
                XtraMessageBox.Show("La sucursal[" + sucursalAux.Nombre + "] a la que se encuentra asigando no cuenta con SELLO DIGITAL.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            foreach (var pedidoXpo in _listaPedidosSeleccionados)
            {
                if (!pedidoXpo.IsPagado)
                {
                    XtraMessageBox.Show("La venta No." + pedidoXpo.IdPedido + " aun no ha sido pagada, debe pagar el pedido antes de poder facturarlo.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    duplicar = false;
                }
            }
            return duplicar;
        }

        /// <summary>
        /// Runs the permission check, the contingency check, then ValidaFacturarPedido, and allows
        /// exactly one selected order. Ticking two or more only shows a notice and keeps the
        /// selection. FTpvCfdi receives the one-element list; afterwards the selection is cleared
        /// and the grid is queried again.
        /// </summary>
        private void btnCrearFactura_Click(object sender, EventArgs e)
        {
            var usuarioAutoriza = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-04-04")))
            {
                var fAutoriza = new FAutoriza(_session, "REPORTES-04-04-04")
                {
                    TituloVentana = "Autoriza creacion de factura"
                };
                fAutoriza.ShowDialog();
                if (fAutoriza.Autorizo == false) return;
                usuarioAutoriza = fAutoriza.UsuAutorizo;
            }
            if (new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.REPORTE_PEDIDOS))
                return;
            if (ValidaFacturarPedido() == false) return;
            if (_listaPedidosSeleccionados.Count == 1)
            {
                var fCdfi = new FTpvCfdi(null, null, null, _listaPedidosSeleccionados);
                fCdfi.ShowDialog();
                _listaPedidosSeleccionados.Clear();
                SbBuscarClick(null, null);
            }
            else
            {
                XtraMessageBox.Show("Solo debe seleccionar un pedido.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Builds the print header from the date range, the branch text whenever the combo has a
        /// value, the client name if one is chosen, and the column legend.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            var usuarioAutoriza = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(p => p.Clave.Equals("REPORTES-04-04-06")))
            {
                var fAutoriza = new FAutoriza(_session, "REPORTES-04-04-06")
                {
                    TituloVentana = "Autoriza imprimir reporte"
                };
                fAutoriza.ShowDialog();
                if (fAutoriza.Autorizo == false) return;
                usuarioAutoriza = fAutoriza.UsuAutorizo;
            }
            var imp = EmpresaSingleton.Logo;
            var encabezado = "REPORTE PRODUCTOS VENDIDOS " + Environment.NewLine + dteDePorFecha.DateTime.ToString("dd/MM/yyyy") +
                             " - " + dteAPorFecha.DateTime.ToString("dd/MM/yyyy") + Environment.NewLine;
            if (cbeSucursal.EditValue != null)
                encabezado += Environment.NewLine + "Sucursal: " + cbeSucursal.Text + " ";
            if (_clienteXpoSel != null)
                encabezado += Environment.NewLine + "Cliente: " + _clienteXpoSel.NombreCompleto;
            encabezado += Environment.NewLine + lbSignificados.Text;
            DevExpress.XtraPrinting.PrintableComponentLink x = null;
            // The Fac checkbox column is hidden while the print link is built and shown again
            // after the preview closes.
            gvcFacturado.Visible = false;
            x = ComponentesDatosUtil.CreaLinkImpresionGrid(gridControlPedido, EmpresaSingleton.Configuracion.NombreRazonSocial, EmpresaSingleton.Configuracion.RfcEmpresa, encabezado, imp, PaperKind.Letter, true, true, null);
            if (x != null)
                x.ShowPreview();
            gvcFacturado.Visible = true;
        }
        #endregion

        /// <summary>
        /// Releases the designer's components before the base form disposes.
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
        /// Builds the layout and attaches every handler above. The grid is sorted and grouped by
        /// the Sucursal column, shows a footer sum of Total, and paints rows red through the hidden
        /// IsCancelada column. The workers allow cancellation, which FinalizaWorkers relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCrearFactura = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.sbGraficarResultados = new DevExpress.XtraEditors.SimpleButton();
            this.sbFacturar = new DevExpress.XtraEditors.SimpleButton();
            this.lbSignificados = new System.Windows.Forms.Label();
            this.pbCargar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridControlPedido = new DevExpress.XtraGrid.GridControl();
            this.gridViewPedido = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcNumPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcEntregado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcFacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeFacturar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gvcCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnFolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribePagado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribeEntregado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribeCancelado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtcGeneral = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPorFecha = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.sbLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.teCliente = new DevExpress.XtraEditors.TextEdit();
            this.cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dteAPorFecha = new DevExpress.XtraEditors.DateEdit();
            this.dteDePorFecha = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPed = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcSbFacturar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerPedido = new System.ComponentModel.BackgroundWorker();
            this.workerSucursales = new System.ComponentModel.BackgroundWorker();
            this.workerPedFac = new System.ComponentModel.BackgroundWorker();
            this.WorkerAccion = new System.ComponentModel.BackgroundWorker();
            this.barManagerGeneral = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemDetallesPedido = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimirTicketPedido = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMostrarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancelarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPagarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEntregarMercanciaPedido = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVerFacturaPedido = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuPedidos = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeFacturar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribePagado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEntregado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCancelado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).BeginInit();
            this.xtcGeneral.SuspendLayout();
            this.xtpPorFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSbFacturar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPedidos)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnImprimir);
            this.layoutControl1.Controls.Add(this.btnCrearFactura);
            this.layoutControl1.Controls.Add(this.btnSalir);
            this.layoutControl1.Controls.Add(this.sbGraficarResultados);
            this.layoutControl1.Controls.Add(this.sbFacturar);
            this.layoutControl1.Controls.Add(this.lbSignificados);
            this.layoutControl1.Controls.Add(this.pbCargar);
            this.layoutControl1.Controls.Add(this.gridControlPedido);
            this.layoutControl1.Controls.Add(this.xtcGeneral);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.btnImprimir.Location = new System.Drawing.Point(378, 592);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(146, 39);
            this.btnImprimir.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Facturar pedido";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Crea una factura a partir de el pedido seleccionado.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnImprimir.SuperTip = superToolTip1;
            this.btnImprimir.TabIndex = 10;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnCrearFactura
            // 
            this.btnCrearFactura.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCrearFactura.Appearance.Options.UseFont = true;
            this.btnCrearFactura.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.btnCrearFactura.Location = new System.Drawing.Point(759, 592);
            this.btnCrearFactura.Name = "btnCrearFactura";
            this.btnCrearFactura.Size = new System.Drawing.Size(120, 38);
            this.btnCrearFactura.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Facturar pedido";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Crea una factura a partir de el pedido seleccionado.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnCrearFactura.SuperTip = superToolTip2;
            this.btnCrearFactura.TabIndex = 9;
            this.btnCrearFactura.Text = "Crear factura";
            this.btnCrearFactura.Click += new System.EventHandler(this.btnCrearFactura_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.btnSalir.Location = new System.Drawing.Point(883, 592);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(96, 38);
            this.btnSalir.StyleController = this.layoutControl1;
            this.btnSalir.TabIndex = 11;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // sbGraficarResultados
            // 
            this.sbGraficarResultados.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbGraficarResultados.Appearance.Options.UseFont = true;
            this.sbGraficarResultados.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grafica;
            this.sbGraficarResultados.Location = new System.Drawing.Point(228, 592);
            this.sbGraficarResultados.Name = "sbGraficarResultados";
            this.sbGraficarResultados.Size = new System.Drawing.Size(146, 39);
            this.sbGraficarResultados.StyleController = this.layoutControl1;
            this.sbGraficarResultados.TabIndex = 10;
            this.sbGraficarResultados.Text = "Ver Gráfica";
            this.sbGraficarResultados.Click += new System.EventHandler(this.SbGraficarImporteClick);
            // 
            // sbFacturar
            // 
            this.sbFacturar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbFacturar.Appearance.Options.UseFont = true;
            this.sbFacturar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbFacturar.Location = new System.Drawing.Point(528, 592);
            this.sbFacturar.Name = "sbFacturar";
            this.sbFacturar.Size = new System.Drawing.Size(227, 39);
            this.sbFacturar.StyleController = this.layoutControl1;
            this.sbFacturar.TabIndex = 8;
            this.sbFacturar.Text = "Facturar pedidos seleccionados";
            this.sbFacturar.Click += new System.EventHandler(this.SbFacturarClick);
            // 
            // lbSignificados
            // 
            this.lbSignificados.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lbSignificados.ForeColor = System.Drawing.Color.Navy;
            this.lbSignificados.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbSignificados.Location = new System.Drawing.Point(5, 134);
            this.lbSignificados.Name = "lbSignificados";
            this.lbSignificados.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbSignificados.Size = new System.Drawing.Size(974, 16);
            this.lbSignificados.TabIndex = 7;
            this.lbSignificados.Text = "Pag=Pagado | Ent=Entregado |  Can=Cancelado | Fac=Facturar";
            // 
            // pbCargar
            // 
            this.pbCargar.EditValue = "Cargando pedidos...";
            this.pbCargar.Location = new System.Drawing.Point(5, 635);
            this.pbCargar.Name = "pbCargar";
            this.pbCargar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCargar.Properties.ShowTitle = true;
            this.pbCargar.Size = new System.Drawing.Size(974, 21);
            this.pbCargar.StyleController = this.layoutControl1;
            this.pbCargar.TabIndex = 6;
            // 
            // gridControlPedido
            // 
            this.gridControlPedido.Location = new System.Drawing.Point(5, 154);
            this.gridControlPedido.MainView = this.gridViewPedido;
            this.gridControlPedido.Name = "gridControlPedido";
            this.gridControlPedido.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribePagado,
            this.ribeEntregado,
            this.ribeOpciones,
            this.ribeCancelado,
            this.ribeFacturar});
            this.gridControlPedido.ShowOnlyPredefinedDetails = true;
            this.gridControlPedido.Size = new System.Drawing.Size(974, 434);
            this.gridControlPedido.TabIndex = 5;
            this.gridControlPedido.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPedido});
            // 
            // gridViewPedido
            // 
            this.gridViewPedido.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcNumPedido,
            this.gvcFecha,
            this.gvcSucursal,
            this.gvcCliente,
            this.gvcTotal,
            this.gvcPagado,
            this.gvcEntregado,
            this.gvcFacturado,
            this.gvcCancelado,
            this.gvcOpciones,
            this.gridColumnFolio,
            this.gridColumnIsCancelado});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "FormatIsCancelado";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[IsCancelada] = True";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.gridViewPedido.FormatRules.Add(gridFormatRule1);
            this.gridViewPedido.GridControl = this.gridControlPedido;
            this.gridViewPedido.GroupCount = 1;
            this.gridViewPedido.Name = "gridViewPedido";
            this.gridViewPedido.OptionsFind.AlwaysVisible = true;
            this.gridViewPedido.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPedido.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPedido.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPedido.OptionsView.ShowFooter = true;
            this.gridViewPedido.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gvcSucursal, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gvcNumPedido
            // 
            this.gvcNumPedido.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcNumPedido.AppearanceCell.Options.UseFont = true;
            this.gvcNumPedido.AppearanceCell.Options.UseTextOptions = true;
            this.gvcNumPedido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcNumPedido.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcNumPedido.AppearanceHeader.Options.UseFont = true;
            this.gvcNumPedido.Caption = "No. Pedido";
            this.gvcNumPedido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcNumPedido.FieldName = "IdPedido";
            this.gvcNumPedido.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcNumPedido.Name = "gvcNumPedido";
            this.gvcNumPedido.OptionsColumn.AllowEdit = false;
            this.gvcNumPedido.Visible = true;
            this.gvcNumPedido.VisibleIndex = 0;
            this.gvcNumPedido.Width = 92;
            // 
            // gvcFecha
            // 
            this.gvcFecha.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcFecha.AppearanceCell.Options.UseFont = true;
            this.gvcFecha.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcFecha.AppearanceHeader.Options.UseFont = true;
            this.gvcFecha.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcFecha.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcFecha.Caption = "Fecha";
            this.gvcFecha.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gvcFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcFecha.FieldName = "FechaExpedicion";
            this.gvcFecha.GroupFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gvcFecha.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcFecha.Name = "gvcFecha";
            this.gvcFecha.OptionsColumn.AllowEdit = false;
            this.gvcFecha.Visible = true;
            this.gvcFecha.VisibleIndex = 1;
            this.gvcFecha.Width = 150;
            // 
            // gvcSucursal
            // 
            this.gvcSucursal.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcSucursal.AppearanceCell.Options.UseFont = true;
            this.gvcSucursal.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcSucursal.AppearanceHeader.Options.UseFont = true;
            this.gvcSucursal.Caption = "Sucursal";
            this.gvcSucursal.FieldName = "Sucursal";
            this.gvcSucursal.Name = "gvcSucursal";
            this.gvcSucursal.OptionsColumn.AllowEdit = false;
            this.gvcSucursal.ToolTip = "Sucursal donde fue realizado el pedido.";
            this.gvcSucursal.Visible = true;
            this.gvcSucursal.VisibleIndex = 2;
            this.gvcSucursal.Width = 86;
            // 
            // gvcCliente
            // 
            this.gvcCliente.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcCliente.AppearanceCell.Options.UseFont = true;
            this.gvcCliente.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcCliente.AppearanceHeader.Options.UseFont = true;
            this.gvcCliente.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcCliente.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcCliente.Caption = "Cliente";
            this.gvcCliente.FieldName = "Cliente";
            this.gvcCliente.Name = "gvcCliente";
            this.gvcCliente.OptionsColumn.AllowEdit = false;
            this.gvcCliente.Visible = true;
            this.gvcCliente.VisibleIndex = 2;
            this.gvcCliente.Width = 289;
            // 
            // gvcTotal
            // 
            this.gvcTotal.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcTotal.AppearanceCell.Options.UseFont = true;
            this.gvcTotal.AppearanceCell.Options.UseTextOptions = true;
            this.gvcTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcTotal.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcTotal.AppearanceHeader.Options.UseFont = true;
            this.gvcTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcTotal.Caption = "Total";
            this.gvcTotal.DisplayFormat.FormatString = "c2";
            this.gvcTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcTotal.FieldName = "Total";
            this.gvcTotal.GroupFormat.FormatString = "c2";
            this.gvcTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcTotal.Name = "gvcTotal";
            this.gvcTotal.OptionsColumn.AllowEdit = false;
            this.gvcTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c2}")});
            this.gvcTotal.Visible = true;
            this.gvcTotal.VisibleIndex = 3;
            this.gvcTotal.Width = 171;
            // 
            // gvcPagado
            // 
            this.gvcPagado.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcPagado.AppearanceCell.Options.UseFont = true;
            this.gvcPagado.AppearanceCell.Options.UseTextOptions = true;
            this.gvcPagado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcPagado.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcPagado.AppearanceHeader.Options.UseFont = true;
            this.gvcPagado.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcPagado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcPagado.Caption = "Pag";
            this.gvcPagado.FieldName = "IsPagadoString";
            this.gvcPagado.MaxWidth = 40;
            this.gvcPagado.MinWidth = 40;
            this.gvcPagado.Name = "gvcPagado";
            this.gvcPagado.OptionsColumn.AllowEdit = false;
            this.gvcPagado.ToolTip = "Pagado";
            this.gvcPagado.Visible = true;
            this.gvcPagado.VisibleIndex = 5;
            this.gvcPagado.Width = 40;
            // 
            // gvcEntregado
            // 
            this.gvcEntregado.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcEntregado.AppearanceCell.Options.UseFont = true;
            this.gvcEntregado.AppearanceCell.Options.UseTextOptions = true;
            this.gvcEntregado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcEntregado.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcEntregado.AppearanceHeader.Options.UseFont = true;
            this.gvcEntregado.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcEntregado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcEntregado.Caption = "Ent";
            this.gvcEntregado.FieldName = "IsEntregadoString";
            this.gvcEntregado.MaxWidth = 40;
            this.gvcEntregado.MinWidth = 40;
            this.gvcEntregado.Name = "gvcEntregado";
            this.gvcEntregado.OptionsColumn.AllowEdit = false;
            this.gvcEntregado.ToolTip = "Entregado";
            this.gvcEntregado.Visible = true;
            this.gvcEntregado.VisibleIndex = 6;
            this.gvcEntregado.Width = 40;
            // 
            // gvcFacturado
            // 
            this.gvcFacturado.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcFacturado.AppearanceCell.Options.UseFont = true;
            this.gvcFacturado.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcFacturado.AppearanceHeader.Options.UseFont = true;
            this.gvcFacturado.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcFacturado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcFacturado.Caption = "Fac";
            this.gvcFacturado.ColumnEdit = this.ribeFacturar;
            this.gvcFacturado.FieldName = "IsSeleccionado";
            this.gvcFacturado.MaxWidth = 45;
            this.gvcFacturado.MinWidth = 45;
            this.gvcFacturado.Name = "gvcFacturado";
            this.gvcFacturado.ToolTip = "Facturado";
            this.gvcFacturado.Visible = true;
            this.gvcFacturado.VisibleIndex = 8;
            this.gvcFacturado.Width = 45;
            // 
            // ribeFacturar
            // 
            this.ribeFacturar.AutoHeight = false;
            this.ribeFacturar.Caption = "Check";
            this.ribeFacturar.Name = "ribeFacturar";
            this.ribeFacturar.CheckedChanged += new System.EventHandler(this.RibeFacturarCheckedChanged);
            // 
            // gvcCancelado
            // 
            this.gvcCancelado.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcCancelado.AppearanceCell.Options.UseFont = true;
            this.gvcCancelado.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCancelado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcCancelado.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcCancelado.AppearanceHeader.Options.UseFont = true;
            this.gvcCancelado.Caption = "Can";
            this.gvcCancelado.FieldName = "IsCanceladoString";
            this.gvcCancelado.MaxWidth = 40;
            this.gvcCancelado.MinWidth = 40;
            this.gvcCancelado.Name = "gvcCancelado";
            this.gvcCancelado.OptionsColumn.AllowEdit = false;
            this.gvcCancelado.ToolTip = "Cancelado";
            this.gvcCancelado.Visible = true;
            this.gvcCancelado.VisibleIndex = 7;
            this.gvcCancelado.Width = 40;
            // 
            // gvcOpciones
            // 
            this.gvcOpciones.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcOpciones.AppearanceCell.Options.UseFont = true;
            this.gvcOpciones.AppearanceCell.Options.UseTextOptions = true;
            this.gvcOpciones.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcOpciones.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcOpciones.AppearanceHeader.Options.UseFont = true;
            this.gvcOpciones.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcOpciones.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcOpciones.Caption = "OPC";
            this.gvcOpciones.ColumnEdit = this.ribeOpciones;
            this.gvcOpciones.MaxWidth = 45;
            this.gvcOpciones.MinWidth = 45;
            this.gvcOpciones.Name = "gvcOpciones";
            this.gvcOpciones.OptionsColumn.ReadOnly = true;
            this.gvcOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvcOpciones.Visible = true;
            this.gvcOpciones.VisibleIndex = 9;
            this.gvcOpciones.Width = 45;
            // 
            // ribeOpciones
            // 
            this.ribeOpciones.AutoHeight = false;
            this.ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.settings, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "OPCIONES", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Mostrar", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Detalles", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.ribeOpciones.Name = "ribeOpciones";
            this.ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeOpcionesButtonClick);
            // 
            // gridColumnFolio
            // 
            this.gridColumnFolio.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnFolio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnFolio.Caption = "Folio";
            this.gridColumnFolio.FieldName = "FolioString";
            this.gridColumnFolio.MaxWidth = 80;
            this.gridColumnFolio.Name = "gridColumnFolio";
            this.gridColumnFolio.OptionsColumn.AllowEdit = false;
            this.gridColumnFolio.Visible = true;
            this.gridColumnFolio.VisibleIndex = 4;
            this.gridColumnFolio.Width = 69;
            // 
            // gridColumnIsCancelado
            // 
            this.gridColumnIsCancelado.Caption = "gridColumn1";
            this.gridColumnIsCancelado.FieldName = "IsCancelada";
            this.gridColumnIsCancelado.Name = "gridColumnIsCancelado";
            // 
            // ribePagado
            // 
            this.ribePagado.AutoHeight = false;
            this.ribePagado.Caption = "Check";
            this.ribePagado.Name = "ribePagado";
            // 
            // ribeEntregado
            // 
            this.ribeEntregado.AutoHeight = false;
            this.ribeEntregado.Caption = "Check";
            this.ribeEntregado.Name = "ribeEntregado";
            // 
            // ribeCancelado
            // 
            this.ribeCancelado.AutoHeight = false;
            this.ribeCancelado.Caption = "Check";
            this.ribeCancelado.Name = "ribeCancelado";
            // 
            // xtcGeneral
            // 
            this.xtcGeneral.Location = new System.Drawing.Point(5, 5);
            this.xtcGeneral.Name = "xtcGeneral";
            this.xtcGeneral.SelectedTabPage = this.xtpPorFecha;
            this.xtcGeneral.Size = new System.Drawing.Size(974, 125);
            this.xtcGeneral.TabIndex = 4;
            this.xtcGeneral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPorFecha});
            this.xtcGeneral.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.XtcGeneralSelectedPageChanged);
            // 
            // xtpPorFecha
            // 
            this.xtpPorFecha.Controls.Add(this.layoutControl2);
            this.xtpPorFecha.Name = "xtpPorFecha";
            this.xtpPorFecha.Size = new System.Drawing.Size(968, 97);
            this.xtpPorFecha.Text = "Detalles de la búsqueda";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.sbLimpiar);
            this.layoutControl2.Controls.Add(this.sbBuscar);
            this.layoutControl2.Controls.Add(this.teCliente);
            this.layoutControl2.Controls.Add(this.cbeSucursal);
            this.layoutControl2.Controls.Add(this.dteAPorFecha);
            this.layoutControl2.Controls.Add(this.dteDePorFecha);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(968, 97);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // sbLimpiar
            // 
            this.sbLimpiar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbLimpiar.Appearance.Options.UseFont = true;
            this.sbLimpiar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.sbLimpiar.Location = new System.Drawing.Point(854, 48);
            this.sbLimpiar.Name = "sbLimpiar";
            this.sbLimpiar.Size = new System.Drawing.Size(109, 39);
            this.sbLimpiar.StyleController = this.layoutControl2;
            this.sbLimpiar.TabIndex = 9;
            this.sbLimpiar.Text = "Limpiar";
            this.sbLimpiar.Click += new System.EventHandler(this.SbLimpiarClick);
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscar.Location = new System.Drawing.Point(854, 5);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(109, 39);
            this.sbBuscar.StyleController = this.layoutControl2;
            this.sbBuscar.TabIndex = 8;
            this.sbBuscar.Text = "F10 Buscar";
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            // 
            // teCliente
            // 
            this.teCliente.EditValue = "=Clic aquí para selecionar cliente=";
            this.teCliente.Location = new System.Drawing.Point(459, 54);
            this.teCliente.Name = "teCliente";
            this.teCliente.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.teCliente.Properties.Appearance.Options.UseFont = true;
            this.teCliente.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCliente.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCliente.Properties.ReadOnly = true;
            this.teCliente.Size = new System.Drawing.Size(391, 24);
            this.teCliente.StyleController = this.layoutControl2;
            this.teCliente.TabIndex = 7;
            this.teCliente.Click += new System.EventHandler(this.TeClienteClick);
            this.teCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeClienteKeyDown);
            // 
            // cbeSucursal
            // 
            this.cbeSucursal.EditValue = "=Todas=";
            this.cbeSucursal.Location = new System.Drawing.Point(58, 54);
            this.cbeSucursal.Name = "cbeSucursal";
            this.cbeSucursal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.cbeSucursal.Properties.Appearance.Options.UseFont = true;
            this.cbeSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSucursal.Properties.Items.AddRange(new object[] {
            "=Todas="});
            this.cbeSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeSucursal.Size = new System.Drawing.Size(344, 24);
            this.cbeSucursal.StyleController = this.layoutControl2;
            this.cbeSucursal.TabIndex = 6;
            this.cbeSucursal.SelectedIndexChanged += new System.EventHandler(this.CbeSucursalSelectedIndexChanged);
            // 
            // dteAPorFecha
            // 
            this.dteAPorFecha.EditValue = new System.DateTime(2012, 10, 19, 13, 19, 0, 0);
            this.dteAPorFecha.Location = new System.Drawing.Point(406, 26);
            this.dteAPorFecha.Name = "dteAPorFecha";
            this.dteAPorFecha.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.dteAPorFecha.Properties.Appearance.Options.UseFont = true;
            this.dteAPorFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteAPorFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteAPorFecha.Properties.DisplayFormat.FormatString = "D";
            this.dteAPorFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteAPorFecha.Properties.EditFormat.FormatString = "D";
            this.dteAPorFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteAPorFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteAPorFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteAPorFecha.Size = new System.Drawing.Size(444, 24);
            this.dteAPorFecha.StyleController = this.layoutControl2;
            this.dteAPorFecha.TabIndex = 5;
            this.dteAPorFecha.EditValueChanged += new System.EventHandler(this.DteAPorFechaEditValueChanged);
            // 
            // dteDePorFecha
            // 
            this.dteDePorFecha.EditValue = new System.DateTime(2012, 10, 19, 13, 19, 0, 0);
            this.dteDePorFecha.Location = new System.Drawing.Point(5, 26);
            this.dteDePorFecha.Name = "dteDePorFecha";
            this.dteDePorFecha.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.dteDePorFecha.Properties.Appearance.Options.UseFont = true;
            this.dteDePorFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDePorFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDePorFecha.Properties.DisplayFormat.FormatString = "D";
            this.dteDePorFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDePorFecha.Properties.EditFormat.FormatString = "D";
            this.dteDePorFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDePorFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteDePorFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteDePorFecha.Size = new System.Drawing.Size(397, 24);
            this.dteDePorFecha.StyleController = this.layoutControl2;
            this.dteDePorFecha.TabIndex = 4;
            this.dteDePorFecha.EditValueChanged += new System.EventHandler(this.DteDePorFechaEditValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(968, 97);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem3.Control = this.dteDePorFecha;
            this.layoutControlItem3.CustomizationFormText = "De:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(401, 49);
            this.layoutControlItem3.Text = "De:";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem4.Control = this.dteAPorFecha;
            this.layoutControlItem4.CustomizationFormText = "A:";
            this.layoutControlItem4.Location = new System.Drawing.Point(401, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(448, 49);
            this.layoutControlItem4.Text = "A:";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbBuscar;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(849, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(113, 43);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.cbeSucursal;
            this.layoutControlItem5.CustomizationFormText = "Sucursal:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(401, 42);
            this.layoutControlItem5.Text = "Sucursal:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.teCliente;
            this.layoutControlItem6.CustomizationFormText = "Cliente:";
            this.layoutControlItem6.Location = new System.Drawing.Point(401, 49);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(448, 42);
            this.layoutControlItem6.Text = "Cliente:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbLimpiar;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(849, 43);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(113, 48);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciPed,
            this.lciCarga,
            this.layoutControlItem9,
            this.lcSbFacturar,
            this.emptySpaceItem1,
            this.layoutControlItem11,
            this.layoutControlItem2,
            this.layoutControlItem18,
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtcGeneral;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(978, 129);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciPed
            // 
            this.lciPed.Control = this.gridControlPedido;
            this.lciPed.CustomizationFormText = "layoutControlItem2";
            this.lciPed.Location = new System.Drawing.Point(0, 149);
            this.lciPed.Name = "lciPed";
            this.lciPed.Size = new System.Drawing.Size(978, 438);
            this.lciPed.TextSize = new System.Drawing.Size(0, 0);
            this.lciPed.TextVisible = false;
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.pbCargar;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 630);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(978, 25);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lbSignificados;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 129);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 20);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(24, 20);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(978, 20);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // lcSbFacturar
            // 
            this.lcSbFacturar.Control = this.sbFacturar;
            this.lcSbFacturar.CustomizationFormText = "layoutControlItem10";
            this.lcSbFacturar.Location = new System.Drawing.Point(523, 587);
            this.lcSbFacturar.MaxSize = new System.Drawing.Size(231, 43);
            this.lcSbFacturar.MinSize = new System.Drawing.Size(231, 43);
            this.lcSbFacturar.Name = "lcSbFacturar";
            this.lcSbFacturar.Size = new System.Drawing.Size(231, 43);
            this.lcSbFacturar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcSbFacturar.TextSize = new System.Drawing.Size(0, 0);
            this.lcSbFacturar.TextVisible = false;
            this.lcSbFacturar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 587);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(223, 43);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.sbGraficarResultados;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(223, 587);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSalir;
            this.layoutControlItem2.Location = new System.Drawing.Point(878, 587);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(100, 42);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(100, 42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 43);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnCrearFactura;
            this.layoutControlItem18.Location = new System.Drawing.Point(754, 587);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(124, 42);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(124, 42);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(124, 43);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnImprimir;
            this.layoutControlItem10.Location = new System.Drawing.Point(373, 587);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // workerPedido
            // 
            this.workerPedido.WorkerSupportsCancellation = true;
            this.workerPedido.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerPedidoDoWork);
            this.workerPedido.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerPedidoRunWorkerCompleted);
            // 
            // workerSucursales
            // 
            this.workerSucursales.WorkerSupportsCancellation = true;
            this.workerSucursales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalesDoWork);
            this.workerSucursales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalesRunWorkerCompleted);
            // 
            // workerPedFac
            // 
            this.workerPedFac.WorkerSupportsCancellation = true;
            // 
            // WorkerAccion
            // 
            this.WorkerAccion.WorkerSupportsCancellation = true;
            this.WorkerAccion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerAccionDoWork);
            this.WorkerAccion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerAccionRunWorkerCompleted);
            // 
            // barManagerGeneral
            // 
            this.barManagerGeneral.DockControls.Add(this.barDockControlTop);
            this.barManagerGeneral.DockControls.Add(this.barDockControlBottom);
            this.barManagerGeneral.DockControls.Add(this.barDockControlLeft);
            this.barManagerGeneral.DockControls.Add(this.barDockControlRight);
            this.barManagerGeneral.Form = this;
            this.barManagerGeneral.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDetallesPedido,
            this.barButtonItemImprimirTicketPedido,
            this.barButtonItemMostrarPedido,
            this.barButtonItemCancelarPedido,
            this.barButtonItemPagarPedido,
            this.barButtonItemEntregarMercanciaPedido,
            this.barButtonItemVerFacturaPedido});
            this.barManagerGeneral.MaxItemId = 14;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 661);
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 661);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 661);
            // 
            // barButtonItemDetallesPedido
            // 
            this.barButtonItemDetallesPedido.Caption = "DETALLES";
            this.barButtonItemDetallesPedido.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.auxiliarContabilidad;
            this.barButtonItemDetallesPedido.Id = 3;
            this.barButtonItemDetallesPedido.Name = "barButtonItemDetallesPedido";
            this.barButtonItemDetallesPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetallesPedido_ItemClick);
            // 
            // barButtonItemImprimirTicketPedido
            // 
            this.barButtonItemImprimirTicketPedido.Caption = "IMPRIMIR TICKET";
            this.barButtonItemImprimirTicketPedido.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir_ticket;
            this.barButtonItemImprimirTicketPedido.Id = 4;
            this.barButtonItemImprimirTicketPedido.Name = "barButtonItemImprimirTicketPedido";
            this.barButtonItemImprimirTicketPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimirTicketPedido_ItemClick);
            // 
            // barButtonItemMostrarPedido
            // 
            this.barButtonItemMostrarPedido.Caption = "MOSTRAR";
            this.barButtonItemMostrarPedido.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.order;
            this.barButtonItemMostrarPedido.Id = 5;
            this.barButtonItemMostrarPedido.Name = "barButtonItemMostrarPedido";
            this.barButtonItemMostrarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMostrarPedido_ItemClick);
            // 
            // barButtonItemCancelarPedido
            // 
            this.barButtonItemCancelarPedido.Caption = "CANCELAR";
            this.barButtonItemCancelarPedido.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar;
            this.barButtonItemCancelarPedido.Id = 6;
            this.barButtonItemCancelarPedido.Name = "barButtonItemCancelarPedido";
            this.barButtonItemCancelarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelarPedido_ItemClick);
            // 
            // barButtonItemPagarPedido
            // 
            this.barButtonItemPagarPedido.Caption = "PAGAR";
            this.barButtonItemPagarPedido.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.catalogo;
            this.barButtonItemPagarPedido.Id = 7;
            this.barButtonItemPagarPedido.Name = "barButtonItemPagarPedido";
            this.barButtonItemPagarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPagarPedido_ItemClick);
            // 
            // barButtonItemEntregarMercanciaPedido
            // 
            this.barButtonItemEntregarMercanciaPedido.Caption = "ENTREGAR MERCANCIA";
            this.barButtonItemEntregarMercanciaPedido.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.agregar_cesto;
            this.barButtonItemEntregarMercanciaPedido.Id = 8;
            this.barButtonItemEntregarMercanciaPedido.Name = "barButtonItemEntregarMercanciaPedido";
            this.barButtonItemEntregarMercanciaPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEntregarMercanciaPedido_ItemClick);
            // 
            // barButtonItemVerFacturaPedido
            // 
            this.barButtonItemVerFacturaPedido.Caption = "VER FACTURA";
            this.barButtonItemVerFacturaPedido.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_mostrar_expandir;
            this.barButtonItemVerFacturaPedido.Id = 13;
            this.barButtonItemVerFacturaPedido.Name = "barButtonItemVerFacturaPedido";
            this.barButtonItemVerFacturaPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVerFacturaPedido_ItemClick);
            // 
            // popupMenuPedidos
            // 
            this.popupMenuPedidos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetallesPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirTicketPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMostrarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPagarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEntregarMercanciaPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVerFacturaPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelarPedido)});
            this.popupMenuPedidos.Manager = this.barManagerGeneral;
            this.popupMenuPedidos.Name = "popupMenuPedidos";
            // 
            // FRepPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Name = "FRepPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de pedidos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRepPedidoFormClosing);
            this.Load += new System.EventHandler(this.FRepPedidoLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRepPedidoKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeFacturar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribePagado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEntregado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCancelado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).EndInit();
            this.xtcGeneral.ResumeLayout(false);
            this.xtpPorFecha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSbFacturar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPedidos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
