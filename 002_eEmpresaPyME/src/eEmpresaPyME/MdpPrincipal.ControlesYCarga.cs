/*
 * Sets up the main MDI window's controls, child-window references and session state, and runs its
 * life cycle. On load it applies the profile menus and puts the active branch in the title. Once
 * the window is shown, one worker registers this computer as a terminal. A second worker adds
 * default catalogs, uploads sales, payments and cash movements saved offline through a modal
 * import dialog, and may rebuild the offline copy. The point of sale opens only after a background
 * check of the company data succeeds, and it reuses one window instance. Sidebar links forward to
 * the tile-menu handlers with null event data, and closing the window exits the program unless
 * _terminar was cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using EEmpresaHospedajeApp.forms;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.bodega.CodigoBarras;
using eEmpresaPyME.forms.empresarial.compras;
using eEmpresaPyME.forms.empresarial.devoluciones;
using eEmpresaPyME.forms.bodega.ProductosCompuestos;
using eEmpresaPyME.forms.configuraciones;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.forms.empresarial.cortecaja;
using eEmpresaPyME.forms.empresarial.facturacion;
using eEmpresaPyME.forms.empresarial.facturacion.Folios;
using eEmpresaPyME.forms.empresarial.facturacion.PedidoForms;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas;
using eEmpresaPyME.forms.empresarial.Proveedor;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.forms.essentials.Perfiles;
using eEmpresaPyME.forms.login;
using eEmpresaPyME.forms.offline;
using eEmpresaPyME.utils;
using NominaKernel.formas.cfdiScan;
using NominaKernel.formas.Nomina12;
using pymeClient.entities.dao.essentials;
using pymeClient.forms.empresarial.facturacion;
using pymeClientPerformance.forms.empresarial.facturacion;

namespace eEmpresaPyME
{
    /// <summary>
    /// Constructor, controles del diseñador, ventanas hijas y manejadores de la carga, el cierre, los trabajos en
    /// segundo plano y el menú lateral de la ventana principal.
    /// </summary>
    public partial class MdpPrincipal
    {
        #region Controles

        /// <summary>
        /// Container for designer components that need disposal along with the form.
        /// </summary>
        private IContainer components = null;
        private StatusStrip statusStrip;
        /// <summary>
        /// Status text written by the workers; both completion handlers that touch it reset it to
        /// an empty string.
        /// </summary>
        private ToolStripStatusLabel lbEstado;
        /// <summary>
        /// Shown only while WorkerOffLine runs: made visible right before it starts and hidden in
        /// its completion handler.
        /// </summary>
        private ToolStripProgressBar pbPrincipal;
        private ToolStripStatusLabel lcTextoOffLine;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu amMenuPrincipal;
        /// <summary>
        /// Sidebar menu whose groups behave as an accordion, because NvcGeneralGroupExpanded
        /// collapses every other group.
        /// </summary>
        private NavBarControl nvcGeneral;
        private NavBarGroup nvgEempresa, nvgReportes, nvgInicio, nvgCatalogos, nvgNomina, nvgContabilidad, nvgSoporte;
        private NavBarItem nbiCorteDia, nbiRepVentas, nbiRepPedido, nbiRepFacturas, navBarCfdiRecibidos, nbiRepAbono,
            nbiRepIngresoEfectivo, nbiRepRetirosEfectivo, nbiRepClientes, nbiReprotaciones, nbiImprimirCod, nbiRepTransferencias,
            nbiRepCompras, nbiMiPerfil, nbiExportarConfiguracion, nbiLog, nbiAsistenteConf, nbiSalir, nbiLocalizacion,
            nbiUnidadesdeMedida, nbImpuestos, nbiRegimen, nbiPerfiles, nbiUsuarios, nbiClientes, nbiProveedores, nbiArticulos,
            nbiProComp, nbiServicios, nbiHotel, nbiEmpresa, nbiSucursales, nbiFoliosCfd, nbiTpvCfdi, nbiTpvBasico,
            nbiIngresoEfectivo, nbiRetiroEfectivo, nbiPrecios, nbiPuntoEquilibrio, nbiDevoluciones, nbiNomina, nbiEmpleado,
            nbiRepNominas, nbiIsr, nbiSubsidio, nbiConfiguracionCatalogo, nbiCatalogoCuentas, nbiCrearPoliza, nbiPolizas,
            nbiDiarioGeneral, nbiBalanza, nbiBalanceGeneral, nbiEstadoResultados, nbiChat, nbiSoporteRemoto, nbiRenovar,
            nbAlmacenes, nbSalir, nbiRepPedidos, nbiRepCotizacion;
        private Timer timer;
        /// <summary>
        /// Runs the default-catalog, offline-import and offline-copy steps; started once from the
        /// Shown handler and stopped only through FinalizaWorkerOffLine.
        /// </summary>
        private BackgroundWorker WorkerOffLine;
        /// <summary>
        /// Checks the company data before the point of sale opens; its result decides whether
        /// FTpvCfdi is shown.
        /// </summary>
        private BackgroundWorker workerTpv;
        /// <summary>
        /// Finds or creates this computer's terminal record, off the UI thread, so the database
        /// round trip doesn't freeze the window.
        /// </summary>
        private BackgroundWorker workerRegistraTerminal;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPaneGeneral;
        private DevExpress.XtraBars.Navigation.NavButton navButtonLogo, navButtonMenu, navButtonSucursal, navButtonMinimizar,
            navButtonRestaurar, navButtonCerrar;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItemMenuInicio, tileNavItemMenuCatalogos, tileNavItemMenuEmpresa,
            tileNavItemMenuReportes, tileNavItemMenuNomina;
        /// <summary>
        /// Top-menu entries; their ElementClick handlers also serve the sidebar links below, which
        /// call them directly.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItemMenuMiPerfil, tileNavSubItemMenuConfiguracion,
            tileNavSubItemMenuLog, tileNavSubItemMenuAsistente, tileNavSubItemCerrarSesion, tileNavSubItemMenuLocalizaicion,
            tileNavSubItemMenuUnidadesDeMedida, tileNavSubItemMenuImpuestos, tileNavSubItemMenuRegimenesTributarios,
            tileNavSubItemMenuPerfiles, tileNavSubItemMenuUsuarios, tileNavSubItemMenuClientes, tileNavSubItemMenuProveedores,
            tileNavSubItemMenuProductos, tileNavSubItemMenuProductosCompuestos, tileNavSubItemMenuServicios,
            tileNavSubItemMenuHotel, tileNavSubItemMenuMiEmpresa, tileNavSubItemMenuSucursales, tileNavSubItemMenuFolios,
            tileNavSubItemMenuPuntoDeVenta, tileNavSubItemMenuIngresoEfectivo, tileNavSubItemMenuRetiroEfectivo,
            tileNavSubItemMenuVerificadorPrecios, tileNavSubItemMenuPuntoDeEquilibrio, tileNavSubItemMenuCfdiScan,
            tileNavSubItemMenuDescargaMasiva, tileNavSubItemMenuCorteDeCaja, tileNavSubItemMenuRemisiones,
            tileNavSubItemMenuPedidos, tileNavSubItemMenuFacturasEmitidas, tileNavSubItemMenuCfdisRecibidos,
            tileNavSubItemMenuAbonos, tileNavSubItemMenuRepIngresos, tileNavSubItemMenuRepRetirosEfectivo,
            tileNavSubItemMenuRepClientes, tileNavSubItemMenuRotacionProductos, tileNavSubItemMenuDevoluciones,
            tileNavSubItemMenuTransferencias, tileNavSubItemMenuCompras, tileNavSubItemMenuImprimirCodigos,
            tileNavSubItemMenuRepNomina, tileNavSubItemMenuEmpleados;
        private MenuStrip menuStrip1;

        #endregion

        #region Ventanas hijas

        /// <summary>
        /// Child-window references kept across clicks. The point-of-sale handler shows the pattern:
        /// a null or disposed reference means a new MDI child is built, otherwise the existing one
        /// is brought forward.
        /// </summary>
        private MiPerfil _fMiPerfil;
        private FConfiguracion _fExportar;
        private FLogVersion _fLogVersion;
        private FLocalizacion _cat;
        private UnidadesMedida _fUnidadMedida;
        private CatalogoIVA _fCatalogoIva;
        private FEdicionPerfiles _fEdicionPerfiles;
        private RegistrarUsuarios _fUsuario;
        private RegistrarClientes _fCliente;
        private FProveedores _fProveedores;
        private FRegistroProductos _fRegistroProductos;
        private FProComp _fProComp;
        private RegistrarServicio _fServicio;
        private FRepPedido _fRepPedido;
        private FRepIngresoEfectivo _fRePIngresoEfectivo;
        private FRepRetiroEfectivo _fRePRetirosEfectivo;
        private FRepAbonos _fRepAbonos;
        private XtraForm _fRepFacturasCbb;
        private XtraForm _fRepFacturasCfd;
        private XtraForm _fRepFacturasCfdiNoXpo;
        private FRepClientes _fRepClientes;
        private FRepRotacion _fRepRotacion;
        private FRepCodigoBarras _fRepCodigoBarras;
        private FCorteDia _fCorteDia;
        private FCorteCaja _fCorteCaja;
        private FRepCorteCaja _fRepCorteCaja;
        private FRepComprasV2 _FRepComprasV2;
        private FRepTraspasos _fRepTraspasos;
        private FRepDevolucion _fRepDevolucion;
        private FRepVentasCfdi _fRepVentasCfdi;
        /// <summary>
        /// Three references of the same type, so each of these slots keeps its own window
        /// independently of the others.
        /// </summary>
        private FacturasCFDI _facturasCfdi;
        private FacturasCFDI _facturasCfdiRecibidas;
        private FacturasCFDI _facturasCfdiNomina;
        private EditarEmpresa _fEmpresa;
        private RegistrarSucursal _fSucursal;
        private FRegFolioCBB _fRegFolioCbb;
        private FRegFolioCfd _fRegFolioCfd;
        private FRegFolioCfdi _fRegFolioCfdi;
        private FIngresoEfectivo _fIngresoEfectivo;
        private FRetirodeEfectivo _fRetiroEfectivo;
        private FVerificaPrecios _fVerificaPrescios;
        private FPuntoEquilibrio _fPuntoEquilibrio;
        private FDownloadCFDI _dDescargaMasiva;
        private XtraForm _fChat;
        private FTpvCfdi _fTpvCfdi;
        private XtraForm _fTarifasIsr;
        private XtraForm _fTarifasSubEmpleo;
        private XtraForm _fRegistraEmpleado;
        private EmpleadosN12 _empleadosN12;
        private fCfdiScan _fCfdiScan;
        private NominaKernel.formas.Contabilidad.BalanceGeneral _vBalanceGeneral;
        private MenuHabitaciones modHotel;

        #endregion

        #region Estado

        /// <summary>
        /// Ventana de acceso que abrió esta ventana; al cerrar sesión se vuelve a ella.
        /// </summary>
        private Acceso2 Padre { get; set; }

        /// <summary>
        /// Verdadero mientras cerrar la ventana es salir del programa (se pregunta); falso cuando se cierra sesión.
        /// </summary>
        private bool _terminar = true;

        /// <summary>
        /// Tipo de software con que se abrirá el punto de venta.
        /// </summary>
        private int _tpvSel;

        private bool mouseDown;
        private Point lastLocation;

        #endregion

        /// <summary>
        /// Receives the access window that opened this one; it is stored only after the designer
        /// controls exist.
        /// </summary>
        public MdpPrincipal(Acceso2 padre)
        {
            InitializeComponent();
            Padre = padre;
        }

        #region Carga y cierre

        /// <summary>
        /// Menús según el perfil y la licencia, sucursal en el título.
        /// </summary>
        private void MdpPrincipalLoad(object sender, EventArgs e)
        {
            // The flag lives on the static EmpresaSingleton, so it is cleared on every load to
            // keep a value set during an earlier main window from carrying over.
            EmpresaSingleton.TerminoCorte = false;
            // Menus are enabled or hidden for the logged-in user before the window is shown.
            AsignarMenusPorPerfil(EmpresaSingleton.UsuarioXpoLogueado);
            var sucursal = EmpresaSingleton.SucursalActiva;
            // A missing active branch is passed as id 0 and a null name rather than failing, so
            // the title can still be set before any branch is chosen.
            AsignaSucursalTitulo(sucursal == null ? 0 : sucursal.IdSucursal, sucursal == null ? null : sucursal.Nombre);
        }

        /// <summary>
        /// Ya visible la ventana, en segundo plano: registra el equipo como terminal, comprueba los catálogos por
        /// defecto y, si la configuración lo pide, actualiza la base de datos sin conexión.
        /// </summary>
        private void MdpPrincipalShown(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException on a busy worker, so each start is
            // guarded with IsBusy.
            if (!workerRegistraTerminal.IsBusy) workerRegistraTerminal.RunWorkerAsync();
            if (WorkerOffLine.IsBusy) return;
            // The progress bar is turned on only when the offline worker is really started; a busy
            // worker returns early and leaves the bar as it is.
            pbPrincipal.Visible = true;
            WorkerOffLine.RunWorkerAsync();
        }

        /// <summary>
        /// Cerrar la ventana sin cerrar sesión es salir del programa.
        /// </summary>
        private void MdpPrincipalFormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the true case ends the process; with false, just this window closes.
            if (_terminar) Application.Exit();
        }

        private void TimerTick(object sender, EventArgs e)
        {
        }

        #endregion

        #region Trabajos en segundo plano

        /// <summary>
        /// Runs on a pool thread in this order: default catalogs, offline import, offline copy.
        /// Cancellation is checked only once, after the catalogs, so a CancelAsync that arrives
        /// during the import or the copy doesn't stop that step.
        /// </summary>
        private void WorkerOffLineDoWork(object sender, DoWorkEventArgs e)
        {
            CustomizeTool.AddCatalogosDefault(this);
            if (WorkerOffLine.CancellationPending) return;
            // De nuevo en línea, lo guardado sin conexión sube al servidor antes de rehacer la copia local.
            if (ConfigLite.ExisteBaseLite(EmpresaSingleton.Configuracion.RfcEmpresa)) ImportaMovimientosOffline();
            // The offline copy is rebuilt only when the configuration asks for it; otherwise the
            // worker ends right after the import.
            if (EmpresaSingleton.Configuracion.ActualizarOffline)
            {
                Estado("Actualizando Base de Datos Off-Line...");
                // Estado is passed as the progress callback, so the copy reports its steps through
                // the same status method used above.
                OfflineSync.GenerarCopiaOffline(EmpresaSingleton.Configuracion, Estado);
            }
        }

        /// <summary>
        /// Si la base sin conexión guarda ventas, abonos, ingresos o retiros sin enviar, los sube con la ventana de
        /// importación, abierta en el hilo de la ventana principal; el trabajo sigue cuando se cierra.
        /// </summary>
        private void ImportaMovimientosOffline()
        {
            // The session stays open while the dialog runs, because Invoke blocks this thread
            // until ShowDialog returns. It is disposed only after the import window has closed.
            using (var sesionLite = ConfigLite.Init(EmpresaSingleton.Configuracion))
            {
                // No local session means there is nothing to upload, and the worker goes on to the
                // copy step.
                if (sesionLite == null) return;
                var ventas = new RemisionLiteManagement().ToSelectAll(sesionLite);
                var abonos = new AbonoLiteManagement().ToSelectAll(sesionLite);
                var ingresos = new IngresoEfectivoLiteManagement().ToSelectAll(sesionLite);
                var retiros = new RetiroEfectivoLiteManagement().ToSelectAll(sesionLite);
                // All four lists are read before deciding. For example, 0 sales, 0 payments, 1
                // deposit and 0 withdrawals sum to 1, which opens the dialog; only a sum of 0
                // skips it.
                if (ventas.Count + abonos.Count + ingresos.Count + retiros.Count == 0) return;
                // Windows must be created on the UI thread, so the dialog is marshalled there; the
                // worker thread waits until the dialog is closed.
                Invoke((Action)(() =>
                {
                    using (var importar = new FImportarMovimientos(ventas, abonos, ingresos, retiros, sesionLite)) importar.ShowDialog(this);
                }));
            }
        }

        /// <summary>
        /// Runs on the UI thread after the work ends for any reason (success, cancellation or
        /// exception), so the progress bar is always hidden again.
        /// </summary>
        private void WorkerOffLineRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbPrincipal.Visible = false;
            lbEstado.Text = string.Empty;
        }

        /// <summary>
        /// Detiene la actualización sin conexión.
        /// </summary>
        private void FinalizaWorkerOffLine()
        {
            // CancelAsync only raises CancellationPending, which WorkerOffLineDoWork reads at its
            // single check.
            if (WorkerOffLine.IsBusy) WorkerOffLine.CancelAsync();
        }

        /// <summary>
        /// Busca este equipo entre las terminales de la empresa (por nombre y MAC) y lo registra si no está; la
        /// terminal queda en la configuración global de la capa de negocio.
        /// </summary>
        private void workerRegistraTerminal_DoWork(object sender, DoWorkEventArgs e)
        {
            // Identity is the pair of PC name and MAC address. If either one changes, no row
            // matches and a new terminal is saved.
            var connectionString = EmpresaSingleton.GetConnectionStringMYSQL();
            var terminalManagement = new TerminalManagement();
            var nombrePc = UtilCODE.CaracteristicasPC.ObtenerNombrePC();
            var mac = UtilCODE.CaracteristicasPC.ObtenerMacAddress();
            // Every terminal is loaded and filtered in memory; FirstOrDefault takes the first row
            // when several share the same name and MAC.
            var terminal = terminalManagement.ToSelectAll(connectionString)
                .FirstOrDefault(t => t.NombrePC == nombrePc && t.MacAddress == mac);
            if (terminal == null)
            {
                terminal = new global::entities.orm.essentials.Terminal
                {
                    NombrePC = nombrePc,
                    MacAddress = mac,
                    IdProcesador = UtilCODE.CaracteristicasPC.ObtenerIdProcesador()
                };
                // The id returned by the save is written back so the global terminal carries its
                // database key.
                terminal.IdTerminal = terminalManagement.ToSaveSQL(connectionString, terminal);
            }
            // Both the found and the newly created terminal end up here. If an exception is thrown
            // earlier, this line is not reached and the global is left unchanged.
            global::entities.orm.empresarial.EmpresaSingleton.Terminal = terminal;
        }

        /// <summary>
        /// Exceptions thrown in DoWork arrive here as e.Error, on the UI thread, where they are
        /// handed to the kernel exception handler.
        /// </summary>
        private void workerRegistraTerminal_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e.Error);
        }

        /// <summary>
        /// Comprueba en segundo plano que los datos de la empresa estén completos antes de abrir el punto de venta.
        /// </summary>
        private void InicarWorkerTpv()
        {
            // A second request while the check is running is ignored instead of starting a
            // parallel check.
            if (workerTpv.IsBusy) return;
            workerTpv.RunWorkerAsync(_tpvSel);
        }

        private void WorkerTpvDoWork(object sender, DoWorkEventArgs e)
        {
            // The boolean result is read in WorkerTpvRunWorkerCompleted, where false blocks the
            // point of sale.
            e.Result = VerificaDatosEmpresa();
        }

        private void WorkerTpvRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The item, cursor and status are restored first, so they recover whether the point of
            // sale opens or not.
            nbiTpvCfdi.Enabled = true;
            UseWaitCursor = false;
            lbEstado.Text = string.Empty;
            // e.Error is tested first because reading e.Result after a failed DoWork throws. Both
            // a failure and a false result lead to the same location-data warning.
            if (e.Error != null || !(bool)e.Result)
            {
                XtraMessageBox.Show("Los datos de localización de su empresa no han sido cargados aun al sistema, dirijase al menu empresa e ingreselos para poder usar el Punto de Venta", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Creates the window only when none exists or the previous one was closed and
            // disposed.
            if (_fTpvCfdi == null || _fTpvCfdi.IsDisposed)
            {
                // Setting MdiParent opens it inside the main window as a child.
                _fTpvCfdi = new FTpvCfdi(null, null, null, null) { MdiParent = this };
                _fTpvCfdi.Show();
                return;
            }
            // An existing point-of-sale window is brought forward and maximized instead of being
            // opened a second time.
            _fTpvCfdi.Focus();
            _fTpvCfdi.WindowState = FormWindowState.Maximized;
        }

        #endregion

        #region Menú lateral

        private void NvcGeneralGroupExpanded(object sender, NavBarGroupEventArgs e)
        {
            // Every group except the one just expanded is collapsed. For example, expanding
            // Reportes folds Inicio and Catalogos.
            foreach (NavBarGroup grupo in nvcGeneral.Groups)
                if (grupo != e.Group) grupo.Expanded = false;
        }

        /// <summary>
        /// Sidebar links reuse the tile handlers and pass a null event argument, so any tile
        /// handler that starts reading its event argument must handle null.
        /// </summary>
        private void NbMiPerfilLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuMiPerfil_ElementClick(sender, null); }
        private void NbExportarConfiguracionLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuConfiguracion_ElementClick(sender, null); }
        /// <summary>
        /// Close raises FormClosed, which exits the program while _terminar is still true.
        /// </summary>
        private void NvSalirLinkClicked(object sender, NavBarLinkEventArgs e) { Close(); }
        private void NbiLocalizacionLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuLocalizaicion_ElementClick(sender, null); }
        private void NbiUnidadesdeMedidaLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuUnidadesDeMedida_ElementClick(sender, null); }
        private void NbImpuestosLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuImpuestos_ElementClick(sender, null); }
        private void NbUsuariosLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuUsuarios_ElementClick(sender, null); }
        private void NbClientesLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuClientes_ElementClick(sender, null); }
        private void NviProveedoresLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuProveedores_ElementClick(sender, null); }
        private void NbArticulosLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuProductos_ElementClick(sender, null); }
        private void NbServiciosLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuServicios_ElementClick(sender, null); }
        private void NbEmpresasLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuMiEmpresa_ElementClick(sender, null); }
        private void NviSucursalesLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuSucursales_ElementClick(sender, null); }
        private void NbiTpvCfdiLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuPuntoDeVenta_ElementClick(sender, null); }
        /// <summary>
        /// The basic and CFDI sidebar entries open the same point-of-sale handler.
        /// </summary>
        private void NviTpvBasicoLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuPuntoDeVenta_ElementClick(sender, null); }
        private void NbiDevolucionesLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuDevoluciones_ElementClick(sender, null); }
        /// <summary>
        /// The payroll and employee links both open the employees handler.
        /// </summary>
        private void NbiNominaLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuEmpleados_ElementClick(sender, null); }
        private void NbiEmpleadoLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuEmpleados_ElementClick(sender, null); }
        private void nbiRepNominas_LinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuRepNomina_ElementClick(sender, null); }
        private void NbExpedirFacDiaLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuRemisiones_ElementClick(sender, null); }
        private void NbiRepFacturasCfdLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuFacturasEmitidas_ElementClick(sender, null); }
        private void NviRetirosEfectivoLinkClicked(object sender, NavBarLinkEventArgs e) { tileNavSubItemMenuRepRetirosEfectivo_ElementClick(sender, null); }

        // Sin ventana en el programa: regímenes, tablas de ISR y subsidio, y la contabilidad (salvo el balance).
        private void NviRegimenLinkClicked(object sender, NavBarLinkEventArgs e) { }
        private void nbiIsr_LinkClicked(object sender, NavBarLinkEventArgs e) { }
        private void nbiSubsidio_LinkClicked(object sender, NavBarLinkEventArgs e) { }
        private void nbiConfiguracionCatalogo_LinkClicked(object sender, NavBarLinkEventArgs e) { }
        private void nbiCatalogoCuentas_LinkClicked(object sender, NavBarLinkEventArgs e) { }
        private void nbiCrearPoliza_LinkClicked(object sender, NavBarLinkEventArgs e) { }
        private void nbiEditarPoliza_LinkClicked(object sender, NavBarLinkEventArgs e) { }
        private void nbiDiarioGeneral_LinkClicked(object sender, NavBarLinkEventArgs e) { }
        private void nbiBalanza_LinkClicked(object sender, NavBarLinkEventArgs e) { }
        private void nbiEstadoResultados_LinkClicked(object sender, NavBarLinkEventArgs e) { }

        #endregion
    }
}
