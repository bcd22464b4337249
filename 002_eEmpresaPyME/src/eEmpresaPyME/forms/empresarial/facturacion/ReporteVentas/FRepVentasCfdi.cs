/*
 * Lists sales remissions for a date range so the user can tick paid, uncancelled and not yet
 * invoiced ones and group them into one global invoice, and shows already invoiced sales on a
 * second tab. Loading, searching, changing branch or picking a client start IiciarworkerVentas or
 * IniciaWorkerVentasFacturadas, while Deshabilitar and Habilitar lock and unlock the controls.
 * Checking a row adds its VentaAux to _listaAFacturar, and _tasaIva holds the VAT rate the whole
 * selection must share. SbCrearFacClick checks permission, contingency and ValidaFacturarVenta
 * before handing the remissions to FFacturaGlobal2017, then clears the selection and reloads. The
 * single _session UnitOfWork is shared with every dialog and is disconnected when the form closes.
 */
namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    #region

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
    using Torrivia.eEmpresaPyMEKernel.entities.orm;
    using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB;
    using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
    using Torrivia.eEmpresaPyMEKernel.utils;
    using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
    using DevExpress.Utils;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using essentials;
    using eEmpresaPyME.entities.orm.empresarial;
    using eEmpresaPyME.entities.XpoDB;
    using DevExpress.XtraTab;
    using DevExpress.XtraBars;

    #endregion

    public partial class FRepVentasCfdi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// VAT rate of the current selection; 0 means no rate is fixed yet, so the next remission
        /// checked sets it.
        /// </summary>
        private decimal _tasaIva;
        private ClienteXpo _clienteXpoSel;
        private UsuarioXpo _usuarioSeleccionado;
        /// <summary>
        /// Remissions ticked for invoicing, filled and emptied by RibechbeFacturarCheckedChanged
        /// and cleared after the invoice dialog closes; readonly so the list instance itself is
        /// never replaced.
        /// </summary>
        private readonly List<VentaAux> _listaAFacturar = new List<VentaAux>();
        private List<SucursalXpo> _listaSucursalesXpo;
        /// <summary>
        /// Unit of work used for lookups here and passed to FAutoriza, FBuscarCliente and
        /// FFacturaGlobal2017; the closing handler disconnects it.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Logged-in user whose profile permissions decide whether creating a global invoice needs
        /// someone else's authorization.
        /// </summary>
        private UsuarioXpo _usuLogeado;
        private UsuarioXpo _usuXpoSuc;
        private EmpresaXpo _empresa;
        private decimal sumatoriaTotales;
        private decimal sumatoriaSeleccionadas;
        List<VentaAux> _listaAux;
        private List<RemisionXpo> _listaPerdidas = new List<RemisionXpo>();

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private GridControl gridControlRemisiones;
        private GridView gridViewRemisiones;
        private XtraTabPage xtpPorFecha;
        private LayoutControl layoutControl2;
        private SimpleButton sbBuscar;
        private DateEdit dteAPorFecha;
        private DateEdit dteDePorFecha;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem lciVentas;
        private GridColumn gvcFechaExp;
        private GridColumn gvcSucursal;
        private GridColumn gvcImporte;
        private MarqueeProgressBarControl pbCargar;
        private LayoutControlItem lciCarga;
        private GridColumn gvcOpciones;
        private RepositoryItemButtonEdit ribeOpciones;
        private GridColumn gridColumnCanceladoString;
        private RepositoryItemCheckEdit richbe;
        private GridColumn gridColumnCreditoString;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn gridColumnIsPagadoString;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gvcAgregar;
        private RepositoryItemCheckEdit ribechbeFacturar;
        private SimpleButton sbCrearFac;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit teCliente;
        private ComboBoxEdit cbeSucursal;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private SimpleButton sbLimpiar;
        private LayoutControlItem layoutControlItem9;
        private GridColumn gvcCliente;
        private LabelControl labelControl1;
        private LayoutControlItem lciTitulos;
        private XtraTabControl xtcGeneral;
        private BackgroundWorker workerVentas;
        private BackgroundWorker workerSucursales;
        private SimpleButton sbImprimir;
        private LayoutControlItem layoutControlItem11;
        private SimpleButton sbGraficarImporte;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem3;
        private CheckEdit cheSelectAll;
        private LayoutControlItem lciSeleccionarTodas;
        private GridControl gridControlVentasFacturadas;
        private GridView gridViewVentasFacturadas;
        private GridColumn gcvFechaExpFac;
        private GridColumn gcvSursalFac;
        private GridColumn gcvClienteFact;
        private GridColumn gvcImporteFac;
        private GridColumn gcvCreditoFac;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GridColumn gcvPagadoFac;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private GridColumn gcvFolio;
        private GridColumn gcvOpcionesFact;
        private RepositoryItemButtonEdit ribeOpcionesfac;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private XtraTabPage xtpFacturas;
        private LayoutControl layoutControl3;
        private SimpleButton sbLimpiarFac;
        private DateEdit deDeFac;
        private SimpleButton sbBuscarFac;
        private TextEdit teClienteFac;
        private DateEdit deAFac;
        private ComboBoxEdit cbeSucursalFac;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem lcgcFacturadas;
        private BackgroundWorker WorkerCargaVentasFacturadas;
        private GridColumn gvcCanceladaFac;
        private GridColumn gcNoVenta;
        private GridColumn gridNoVenta;
        private TextEdit teUsuario;
        private LayoutControlItem layoutControlItem10;
        private TextEdit teUsuarioFact;
        private LayoutControlItem layoutControlItem22;
        private GridColumn gridColumnTieneDevolucion;
        private TextEdit txtTotalCredito;
        private TextEdit txtTotalNeto;
        private TextEdit txtTotalDevolucion;
        private TextEdit txtTotalCancelado;
        private TextEdit txtTotalBruto;
        private LayoutControlItem layoutTotalBruto;
        private LayoutControlItem layoutTotalDevolucion;
        private LayoutControlItem layoutTotalNeto;
        private LayoutControlItem layoutTotalCredito;
        private LayoutControlItem layoutTotalCancelado;
        private LayoutControlGroup lcgTotalesVentas;
        private SimpleButton btnSalir;
        private LayoutControlItem layoutControlItem2;
        private SimpleButton btnCrearFactura;
        private LayoutControlItem layoutControlItem23;
        private GridColumn gridColumnFolio;
        private GridColumn gridColumnRemisionesLeyenda;
        private PopupMenu popupMenuRemision;
        private BarButtonItem barButtonItemDetallesRemision;
        private BarButtonItem barButtonItemImprimirRemision;
        private BarButtonItem barButtonItemCancelarRemision;
        private BarManager barManagerGeneral;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControl layoutControl4;
        private SimpleButton sbNuevaDev;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtpDevoluciones;
        private LayoutControl layoutControl5;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private TextEdit textEdit1;
        private ComboBoxEdit comboBoxEdit1;
        private DateEdit dteA;
        private DateEdit dteDe;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private MarqueeProgressBarControl pbCarga;
        private GridControl gridDevoluciones;
        private GridView gvDevoluciones;
        private GridColumn gvcIdDevolucion;
        private GridColumn gvcFechaDev;
        private GridColumn gvcUsuario;
        private GridColumn gridColumn1;
        private GridColumn gvcTotal;
        private GridColumn gridColumn2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gvcRemision;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem lciDevolucionNueva;
        private EmptySpaceItem emptySpaceItem2;
        private BarButtonItem barButtonItemPagarRemision;
        private BarButtonItem barButtonItem2;
        private GridColumn gridColumnIsCancelado;
        private GridColumn gridColumnIsPagado;
        private GridColumn gridColumnIsCredito;

        #region Constructores

        /// <summary>
        /// Designer setup, then both amount columns get a custom formatter.
        /// </summary>
        public FRepVentasCfdi()
        {
            InitializeComponent();
            // The format string is emptied and the type set to Custom so the grid formats through
            // the Decimal2FormatterCODE object instead of a standard format pattern.
            gvcImporte.DisplayFormat.FormatString = string.Empty;
            gvcImporte.DisplayFormat.FormatType = FormatType.Custom;
            gvcImporte.DisplayFormat.Format = new Decimal2FormatterCODE();

            gvcImporteFac.DisplayFormat.FormatString = string.Empty;
            gvcImporteFac.DisplayFormat.FormatType = FormatType.Custom;
            gvcImporteFac.DisplayFormat.Format = new Decimal2FormatterCODE();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Sets both tabs' date ranges to the current month so far, hides the invoiced-grid item,
        /// unlocks the controls and starts the first search of remissions.
        /// </summary>
        private void FRepVentasLoad(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            var hoy = DateTime.Now;

            // Start of the current month at midnight: if now is the 17th at 15:30, the range runs
            // from the 1st at 00:00 to the 17th at 15:30.
            var hoyHoy = new DateTime(hoy.Year, hoy.Month, 1, 0, 0, 0);

            dteDePorFecha.DateTime = hoyHoy;
            dteAPorFecha.DateTime = hoy;

            deDeFac.DateTime = hoyHoy;
            deAFac.DateTime = hoy;

            lcgcFacturadas.Visibility = LayoutVisibility.Never;
            Habilitar();
            IniciarworkerVentas();
        }

        /// <summary>
        /// Mirror of Deshabilitar, called once a load finishes, so both must toggle the same set of
        /// controls to leave the form usable.
        /// </summary>
        private void Habilitar()
        {
            UseWaitCursor = false;
            lciCarga.Visibility = LayoutVisibility.Never;
            gridControlRemisiones.Enabled = true;
            gridControlVentasFacturadas.Enabled = true;
            sbCrearFac.Enabled = true;
            sbImprimir.Enabled = true;
            xtcGeneral.Enabled = true;
            sbGraficarImporte.Enabled = true;
            cheSelectAll.Enabled = true;
            btnSalir.Enabled = true;
            btnCrearFactura.Enabled = true;
            KeyPreview = true;

        }

        private void Deshabilitar()
        {
            // Turning KeyPreview off stops FRepVentasKeyDown from receiving F10 or F12, so no new
            // search or print can start while a load is running.
            KeyPreview = false;
            UseWaitCursor = true;
            lciCarga.Visibility = LayoutVisibility.Always;
            gridControlRemisiones.Enabled = false;
            gridControlVentasFacturadas.Enabled = false;
            sbCrearFac.Enabled = false;
            sbImprimir.Enabled = false;
            xtcGeneral.Enabled = false;
            btnSalir.Enabled = false;
            sbGraficarImporte.Enabled = false;
            cheSelectAll.Enabled = false;
            btnCrearFactura.Enabled = false;
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            IniciarworkerVentas();
        }

        /// <summary>
        /// Opens the options popup for the focused remission, enabling only the actions that its
        /// current state allows.
        /// </summary>
        private void RibeOpcionesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var vaux = gridViewRemisiones.GetFocusedRow() as VentaAux;
            if (vaux == null) return;
            // The remission is reloaded first so the cancel and pay flags read below reflect the
            // stored data, not a stale copy held by the grid row.
            vaux.Remisionn.ReloadF();
            var manager = new ControlContingenciaManagement(null);
            // While a local contingency is active for the sales report module, the menu is not
            // shown at all.
            if (manager.VerificaContingenciaLocales(TypeModulo.REPORTE_VENTAS))
                return;
            // Cancel is offered for any uncancelled remission; pay only for one that is both
            // unpaid and uncancelled.
            barButtonItemCancelarRemision.Enabled = !vaux.Remisionn.IsCancelado;
            barButtonItemPagarRemision.Enabled = !vaux.Remisionn.IsPagado && !vaux.Remisionn.IsCancelado;
            popupMenuRemision.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Keeps _listaAFacturar and _tasaIva in step with the invoice checkbox of the focused row,
        /// undoing the tick with a warning when the remission cannot be invoiced.
        /// </summary>
        private void RibechbeFacturarCheckedChanged(object sender, EventArgs e)
        {
            var repository = sender as CheckEdit;
            if (repository == null) return;
            var vaux = gridViewRemisiones.GetFocusedRow() as VentaAux;
            if (vaux == null) return;
            if (repository.Checked)
            {
                // Checks run in order cancelled, unpaid, already invoiced; the first that fails
                // shows its message, unticks the box and leaves the list unchanged.
                if (vaux.Remisionn.IsCancelado)
                {
                    XtraMessageBox.Show(
                        "No se puede agregar esta venta ya se encuentra cancelado.\n",
                        "Advertencia",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    repository.Checked = false;
                    return;
                }
                if (!vaux.Remisionn.IsPagado)
                {
                    XtraMessageBox.Show(
                        "No se puede agregar esta venta ya que no esta pagada.\n",
                        "Advertencia",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    repository.Checked = false;
                    return;
                }
                // A remission counts as invoiced if it is flagged as used, already has a CFDI
                // folio, or is linked to an invoice.
                if (vaux.Remisionn.IsUtilizada || !String.IsNullOrEmpty(vaux.Remisionn.FolioCfds) || vaux.Remisionn.Factura != null)
                {
                    XtraMessageBox.Show(
                        "Esta venta ya esta facturada.\n",
                        "Advertencia",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    repository.Checked = false;
                    return;
                }
                _listaAFacturar.Add(vaux);
                // VAT rule: with _tasaIva 0 the remission's rate is adopted. Example: first pick
                // at 16 sets 16; a later pick at 8 is refused; a pick at 0 is accepted and leaves
                // 16 in place. If the first pick has rate 0, _tasaIva stays 0 and the next pick
                // sets it.
                if (_tasaIva == 0)
                    _tasaIva = vaux.Remisionn.TasaIva;
                else
                {
                    // On a rate mismatch the box is unticked with a warning that shows both rates
                    // with two decimals.
                    if (_tasaIva != vaux.Remisionn.TasaIva && vaux.Remisionn.TasaIva != 0)
                    {
                        XtraMessageBox.Show(
                            "No se puede agregar esta venta ya que la tasa de Iva es diferente.\n- Tasa IVA actual: "
                            + _tasaIva.ToString("n2") + "%" + Environment.NewLine + "- Tasa IVA remisión/venta: "
                            + vaux.Remisionn.TasaIva.ToString("n2") + "%",
                            "Advertencia",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        repository.Checked = false;
                    }
                }
            }
            else
            {
                // Removing the last item resets the rate so a new selection may start with any VAT
                // rate.
                _listaAFacturar.Remove(vaux);
                if (_listaAFacturar.Count <= 0)
                    _tasaIva = 0;
            }
            // Recomputes the grid's total summary so footer figures follow the new selection.
            gridViewRemisiones.UpdateTotalSummary();
            dteAPorFecha.Focus();
        }

        /// <summary>
        /// Returns true only when the active branch exists with a non-empty private key and
        /// certificate, and every selected remission is paid with a total above zero.
        /// </summary>
        private Boolean ValidaFacturarVenta()
        {
            var retVal = true;

            // The branch is looked up by the active branch id; a null result means the profile has
            // no branch to invoice from.
            var suc = _session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);
            if (suc == null)
            {
                XtraMessageBox.Show(
                    "Su perfil no esta asignado a ninguna sucursal, debe asignarlo a una para poder realizar facturas.",
                    "Advertencia", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                retVal = false;
            }
            else
            {
                // Reloaded so the seal files checked next are the stored ones.
                suc.Reload();
                // A missing key or certificate, or one with no bytes, means the branch has no
                // digital seal and invoices cannot be signed.
                if (suc.LlavePrivada == null || suc.LlavePrivada.ContentBytes == null || suc.LlavePrivada.ContentBytes.Length == 0 ||
                    suc.CertificadoDigital == null || suc.CertificadoDigital.ContentBytes == null || suc.CertificadoDigital.ContentBytes.Length == 0)
                {
                    XtraMessageBox.Show(
                        "La sucursal[" + suc.Nombre + "] a la que se encuentra asigando no cuenta con SELLO DIGITAL.",
                        "Advertencia", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    retVal = false;
                }
            }
            // The branch result does not stop this loop, so the user may see a branch warning and
            // then a remission warning; the loop itself stops at the first failing remission.
            foreach (var vaux in _listaAFacturar)
            {
                if (!vaux.Remisionn.IsPagado)
                {
                    XtraMessageBox.Show("La venta No." + vaux.Remisionn.IdComprobante +
                                        " aun no ha sido pagada, debe pagar la venta antes de poder facturarlo.",
                        "Advertencia",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    retVal = false;
                    break;
                }
                // A remission totalling 0 or less cannot be invoiced, so even one such row blocks
                // the whole invoice.
                if (vaux.Remisionn.Total <= 0)
                {
                    XtraMessageBox.Show("La venta No." + vaux.Remisionn.IdComprobante +
                                        " tiene un total menor o igual a 0, por disposición fiscal no se puede facturar.",
                        "Advertencia",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    retVal = false;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Order of gates: permission or authorization, contingency, non-empty selection,
        /// ValidaFacturarVenta; any failure returns with the selection kept.
        /// </summary>
        private void SbCrearFacClick(object sender, EventArgs e)
        {
            var usuLogeado = _usuLogeado;
            // Without the permission key in the profile, an authorizing user must approve in
            // FAutoriza; closing that dialog without approval cancels the action.
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-03-05")))
            {
                var fAutoriza = new FAutoriza(_session, "REPORTES-04-03-05");
                fAutoriza.TituloVentana = "Autoriza crear factura global";
                fAutoriza.ShowDialog();
                if (!fAutoriza.Autorizo)
                    return;
                usuLogeado = fAutoriza.UsuAutorizo;
            }
            var manager = new ControlContingenciaManagement(null);
            if (manager.VerificaContingenciaLocales(TypeModulo.REPORTE_VENTAS))
                return;

            // An empty selection only shows a warning and nothing is reset.
            if (_listaAFacturar.Count <= 0)
            {
                XtraMessageBox.Show(
                    "Debe selecionar al menos una remisión/venta para facturar",
                    "Advertencia",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                if (!ValidaFacturarVenta())
                    return;

                var suc = _session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);
                var remisions = new List<RemisionXpo>();
                foreach (var vaux in _listaAFacturar)
                    remisions.Add(vaux.Remisionn);

                // The invoice dialog receives the selected remissions as RemisionXpo objects plus
                // the shared session, user, branch and company.
                var fFactura = new FFacturaGlobal2017(_session, _usuLogeado, suc, _empresa)
                {
                    ListaAFacturar = remisions
                };
                fFactura.ShowDialog();
                // Once the dialog closes, whatever its outcome, the selection and rate are cleared
                // and remissions are searched again, so rows invoiced meanwhile drop out of the
                // selectable state.
                _tasaIva = 0;
                _listaAFacturar.Clear();
                cheSelectAll.Checked = false;
                IniciarworkerVentas();
            }
        }

        private void GvRemisionesRowCellClick(object sender, RowCellClickEventArgs e)
        {
        }

        /// <summary>
        /// One client picker serves both tabs: tab 0 filters remissions, any other tab filters
        /// invoiced sales.
        /// </summary>
        private void TeClienteClick(object sender, EventArgs e)
        {
            var fCliente = new FBuscarCliente(_session);
            fCliente.ShowDialog();
            // Picking a client on either tab replaces _clienteXpoSel, the same field both tabs
            // read.
            if (xtcGeneral.SelectedTabPageIndex == 0)
            {
                // Closing the picker without a choice keeps the previous client and just moves
                // focus to the start date.
                if (fCliente.ClienteXpoSel == null)
                    dteDePorFecha.Focus();
                else
                {
                    _clienteXpoSel = fCliente.ClienteXpoSel;
                    teCliente.Text = _clienteXpoSel.ToString();
                    IniciarworkerVentas();
                }
            }
            else
            {
                if (fCliente.ClienteXpoSel == null)
                    deDeFac.Focus();
                else
                {
                    _clienteXpoSel = fCliente.ClienteXpoSel;
                    teClienteFac.Text = _clienteXpoSel.ToString();
                    IniciaWorkerVentasFacturadas();
                }
            }
        }

        /// <summary>
        /// Returns both tabs to the current-month range, clears client, user and branch filters,
        /// empties both grids and unticks select-all.
        /// </summary>
        private void SbLimpiarClick(object sender, EventArgs e)
        {
            var hoy = DateTime.Now;

            var hoyHoy = new DateTime(hoy.Year, hoy.Month, 1, 0, 0, 0);

            dteDePorFecha.DateTime = hoyHoy;
            dteAPorFecha.DateTime = hoy;
            deDeFac.DateTime = hoyHoy;
            deAFac.DateTime = hoy;
            teCliente.Text = "Clic aquí para seleccionar cliente.";
            teClienteFac.Text = "Clic aquí para seleccionar cliente.";
            // Clearing the field lets the next search run without a client filter.
            _clienteXpoSel = null;
            cbeSucursal.SelectedIndex = 0;
            gridControlRemisiones.DataSource = null;
            gridViewRemisiones.RefreshData();
            gridControlVentasFacturadas.DataSource = null;
            gridViewVentasFacturadas.RefreshData();
            dteDePorFecha.Focus();
            cheSelectAll.Checked = false;
            _usuarioSeleccionado = null;
            teUsuario.Text = "Clic aquí para seleccionar usuario.";
            teUsuarioFact.Text = "Clic aquí para seleccionar usuario.";
            // Called last so it acts on the form after every filter has been reset.
            PermisoSofi2018();
        }

        private void CbeSucursalSelectedIndexChanged(object sender, EventArgs e)
        {
            IniciarworkerVentas();
        }

        /// <summary>
        /// F10 runs a search and F12 prints; both handlers are called with null sender and
        /// arguments, so they must not rely on either.
        /// </summary>
        private void FRepVentasKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
                SbBuscarClick(null, null);
            if (e.KeyCode == Keys.F12)
                SbImprimirClick(null, null);
        }

        /// <summary>
        /// Detaches both grids, stops the workers and disconnects the shared session.
        /// </summary>
        private void FRepVentasFormClosing(object sender, FormClosingEventArgs e)
        {
            // Data sources are removed before FinalizarWorkers so the grids no longer hold the
            // loaded objects while the workers stop and the session closes.
            gridControlRemisiones.DataSource = null;
            gridViewRemisiones.RefreshData();

            gridControlVentasFacturadas.DataSource = null;
            gridViewVentasFacturadas.RefreshData();

            FinalizarWorkers();
            // Disconnect is attempted only when a session exists and is still connected, so
            // closing before any load does not fail.
            if (_session != null && _session.IsConnected)
                _session.Disconnect();
        }


        #endregion
    }
}
