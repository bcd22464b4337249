/*
 * Point-of-sale screen for CFDI sales and invoicing that keeps the current sale, its tax totals,
 * the selected client and folios, and one shared XPO session (_session). On Loaded it reads the
 * billing type and currency from the shared configuration, creates three background workers and a
 * reconnect timer, and then starts the initial-load worker. That worker opens the session and
 * loads the company, logged user, branch, general-public client and the SAT payment, use and
 * voucher-type catalogs. A 600-second timer can later run the connection worker, which reopens the
 * session if it was lost. The UI is disabled before any of these workers starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Interop;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Threading;
using System.Windows.Threading;
using System.Data;
using System.Windows.Media.Animation;
using System.IO.Ports;
using DevExpress.Xpf.Grid;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using System.Reflection.Emit;
using Schemas;
using static eEmpresaPyME.utils.Auxiliares;
using entities.dao.empresarial;
using System.Windows.Resources;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using log4net;
using DRATELIN.Process;
using pymeClient.entities.Context;
using pymeClient.entities.orm.essentials;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient.Bc.Cfd33;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
	public partial class TPVCfdi : System.Windows.Controls.UserControl
	{
		public Boolean CerrarSinPreguntar { get; set; }

		/// <summary>
		/// Working lists for the current sale. _ventaActiva starts at 1, the same sale number that
		/// Loaded passes to Limpia.
		/// </summary>
		private List<ProductovendidoAux> _listaProductosVenAux = new List<ProductovendidoAux>();
		private List<ProductocotizadoXpo> _listaProductosCot = new List<ProductocotizadoXpo>();
		private readonly List<Venta> _listaVentas = new List<Venta>();
		private int _ventaActiva = 1;

		private readonly FPagoVenta _vCobrar = new FPagoVenta(0);

		private SerialPort comport = new SerialPort();

		private decimal _total = 0;
		private decimal _subtotal = 0;
		private decimal _iva = 0;
		private decimal _descuento = 0;
		private decimal _hospedaje = 0;
		private decimal _dos = 0;
		private decimal _cinco = 0;
		private decimal _retIsr = 0;
		private decimal _retIva = 0;

		private SucursalXpo _sucSel;
		private DispatcherTimer _timerReloj;
		private ClienteXpo _clienteXpoSel;
		private ClienteXpo _clientePublicoGeneralXpoSel;
		private FolioCbbXpo _folCbbSel;
		private FolioCfdXpo _folCfdSel;
		private decimal _tasaIva;
		private decimal _dImpuestoHospedajePor = 0;
		/// <summary>
		/// These rates match the two entries in listaImpuestosLocales. For example, a 1000 base
		/// gives 2 at 0.002 and 5 at 0.005.
		/// </summary>
		private decimal _d5Millar = (decimal)0.005;
		private decimal _d2Millar = (decimal)0.002;
		private decimal _dTotalIeps = 0;
		private bool _isDonativo;
		private ExplicitUnitOfWork _session;
		private BackgroundWorker _workerCargaInfoInicial;
        private BackgroundWorker _workerValida;
		private EmpresaXpo _empresa;
		private UsuarioXpo _usuarioLogeado;

		private bool fromReporteFacturas = false;
		private bool _verCambioVenFin;
		private bool _imprimirVenFin;
		private bool _reporteVenFin;
		private decimal _cambioVenFin;

		private List<object> listaComplementos = new List<object>();
		private List<object> listaAdendas = new List<object>();
		/// <summary>
		/// Prebuilt local-retention entries, one at each of the two per-thousand rates held in
		/// _d2Millar and _d5Millar.
		/// </summary>
		private List<object> listaImpuestosLocales = new List<object>()
		{
			new LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesRetencionesLocales()
			{
				ImpLocRetenido = "2Millar",
				TasadeRetencion = (decimal) 0.002
			},
			new LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesRetencionesLocales()
			{
				ImpLocRetenido = "5Millar",
				TasadeRetencion = (decimal) 0.005
			}
		}; 
		private LandaNia.Cfdi.v32.Comprobante _facSatCfdi;

		private Schemas.Comprobante _facSatCfd;

		private BackgroundWorker _workerConexion;
		private DispatcherTimer _timerConexion;
		/// <summary>
		/// TickConexion compares this with 600. Every code path that restarts _timerConexion sets
		/// it back to 0.
		/// </summary>
		private int _contadorConex;

		private int _tipoFacturacion;

		private object _ultimoArticuloVendido;
		private UsuarioXpo _usuarioAutorizoCambioPrecio = null;
        private bool _realizandoCuentas;
        private bool _asignado = false;

		private string _leyendaPiePagina;

		/// <summary>
		/// The SAT catalogs start as empty lists, so anything that reads them before the
		/// initial-load worker finishes gets no items instead of null.
		/// </summary>
		private List<MetodoPagoSat> _listaMetodoPagoSat = new List<MetodoPagoSat>();
		private List<FormaPagoSat> _listaFormaPagoSat = new List<FormaPagoSat>();
		private List<UsoCfdiSat> _listaUsoCfdiSat = new List<UsoCfdiSat>();
		private List<TipoComprobanteSat> _listaTipoComprobanteSat = new List<TipoComprobanteSat>();

		private LandaNia.Cfdi.v33.Comprobante _comprobantev33;
		private List<LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesRetencionesLocales> _impuestosLocalesRetenidos;
		private List<LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesTrasladosLocales> _impuestosLocalesTrasladados;

		private CFDIProcess _cfdiRelacionado;
		public TipoRelacionSat TipoRelacionSat { get; set; }
		/// <summary>
		/// A caller must assign this before the control is loaded. A non-null value makes Loaded
		/// set fromReporteFacturas.
		/// </summary>
		public List<CFDIProcess> DocumentosRelacionados { get; set; }

		public List<RemisionXpo> VentasAFacturar { get; set; }
		public List<PedidoXpo> PedidosFacturar { get; set; }

		private pymeClient.entities.orm.ef.Cfd32.Folio _folioSeleccionado;

        #region Constructores y Eventos
            public TPVCfdi()
            {
                // Only the XAML is built here. All state and workers are set up in
                // UserControlLoaded.
                InitializeComponent();
            }

            private void UserControlLoaded(object sender, RoutedEventArgs e)
            {
                _tipoFacturacion = EmpresaSingleton.Configuracion.TipoSoft;

                // An empty currency defaults to MXN and is written back to the configuration file,
                // so later loads read it from there.
                if(string.IsNullOrEmpty(EmpresaSingleton.Configuracion.Moneda))
                {
                    EmpresaSingleton.Configuracion.Moneda = "MXN";
                    LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion);
                }

                lbMoneda.Content = "Moneda: " + EmpresaSingleton.Configuracion.Moneda;
                lbMoneda.ToolTip = "TIPO DE MONEDA PARA ESTA VENTA/FACTURA/PEDIDO/COTIZACIÓN";

                // On the first load this is still null, because the initial-load worker assigns it
                // afterwards. Permissions are applied here only when Loaded fires again after that
                // worker has run.
                if (_usuarioLogeado != null)
                    AplicarPermisos();

                // This is a static DevExpress switch, so it turns off threading-problem detection
                // for every grid in the process, not just this screen.
                DevExpress.Xpf.Core.DXGridDataController.DisableThreadingProblemsDetection = true;

                IniciaReloj();

                if (DocumentosRelacionados != null)
                    fromReporteFacturas = true;

                Limpia(1);

                #region Worker Conexion
                    // Each Loaded creates new worker instances and attaches handlers only to them,
                    // so handlers are never subscribed twice on one worker.
                    _workerConexion = new BackgroundWorker();
                    _workerConexion.RunWorkerCompleted += WorkerConexionCompleted;
                    _workerConexion.DoWork += WorkerConexionDoWork;
                    _workerConexion.WorkerSupportsCancellation = true;

                    // 600 seconds is 10 minutes, so a reconnect check can run at most once per
                    // tick.
                    _timerConexion = new DispatcherTimer() { Interval = new TimeSpan(0, 0, 600) };
                    _timerConexion.Tick += TickConexion;
                #endregion

                #region Worker Carga Info Inicial
                    _workerCargaInfoInicial = new BackgroundWorker();
                    _workerCargaInfoInicial.RunWorkerCompleted += LoadCompleteWorkerCargaInfoInicial;
                    _workerCargaInfoInicial.DoWork += LoadInfoWorkerCargaInfoInicial;
                    _workerCargaInfoInicial.WorkerSupportsCancellation = true;
                #endregion
                
                #region Worker Validacion
                    _workerValida = new BackgroundWorker();
                    _workerValida.RunWorkerCompleted += WorkerValidaCompleted;
                    _workerValida.DoWork += WorkerValidaDoWork;
                    _workerValida.WorkerSupportsCancellation = true;
                #endregion

                // This must run after the worker above has its handlers. Otherwise
                // IniciarWorkerCargaInfoInicial would create a bare worker that has none.
                IniciarWorkerCargaInfoInicial();
            }

            private void TickConexion(object sender, EventArgs e)
            {
                // The connection worker starts only once the counter has reached 600.
                if(_contadorConex >= 600)
                    IniciaWorkerConexion();
            }

			private void IniciaWorkerConexion()
			{
                // && binds tighter than ||, so the check is: validation busy, or initial load
                // busy, or product box disabled. In any of those cases the reconnect is postponed
                // by restarting the timer cycle.
                if ((_workerValida != null && _workerValida.IsBusy || _workerCargaInfoInicial != null && _workerCargaInfoInicial.IsBusy) || !teProducto.IsEnabled)
				{
					_timerConexion.Stop();
					_contadorConex = 0;
					_timerConexion.Start();
					return;
				}

                if (_workerConexion == null || _workerConexion.IsBusy) return;
                // The UI stays disabled until WorkerConexionCompleted calls Habilitar.
                Deshabilitar();
                _workerConexion.RunWorkerAsync();
            }

            private void WorkerConexionDoWork(object sender, DoWorkEventArgs e)
            {
                try
                {
                    // A new explicit session is created only when there is none or it reports
                    // itself disconnected.
                    if (_session == null || !_session.IsConnected)
                    {
                        _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
                    }

                    // DoWork runs off the UI thread, but sbTerminarVenta.IsEnabled is a UI
                    // property. The check, and any reopening of the connection, are therefore
                    // marshalled to the dispatcher. The connection is reopened only while the
                    // finish-sale button is enabled.
                    menuVenta4.Dispatcher.Invoke(new Action(delegate
					{
						if (_session != null && _session.Connection != null && sbTerminarVenta.IsEnabled)
							if (_session.Connection.State != ConnectionState.Open)
								_session.Connection.Open();
					}));
                }
                catch (Exception ex)
                {
                    // Errors are caught here, so the worker always completes normally and
                    // WorkerConexionCompleted still re-enables the UI.
                    XtraMessageBox.Show("Ocurrio un problema a realizar la conexión a la base de datos. Detalles:" + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true);
                }
            }

            private void WorkerConexionCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                Habilitar();

                // The counter is reset along with the timer restart, giving a fresh 10-minute
                // cycle.
                _timerConexion.Stop();
                _contadorConex = 0;
                _timerConexion.Start();
            }

            private void IniciarWorkerCargaInfoInicial()
            {
                // This fallback creates a worker with no DoWork or completion handlers. In that
                // case RunWorkerAsync does nothing useful.
                if (_workerCargaInfoInicial == null) _workerCargaInfoInicial = new BackgroundWorker();
                if (_workerCargaInfoInicial.IsBusy) return;
                Deshabilitar();
                _workerCargaInfoInicial.RunWorkerAsync();
            }

            private void LoadInfoWorkerCargaInfoInicial(object sender, DoWorkEventArgs e)
            {
                try
                {
                    // The reconnect cycle is stopped while the catalogs load, so the connection
                    // worker cannot compete for the session.
                    _timerConexion.Stop();
                    _contadorConex = 0;

                    if (_session == null || !_session.IsConnected)
                    {
                        // This uses the NoUpdateSchema connection variant, unlike the connection
                        // worker, which calls ConectarNuevoExplicito.
                        _session = Config.ConectarNuevoExplicitoNoUpdateSchema(EmpresaSingleton.Configuracion);
                    }

                    _empresa = new EmpresaManagementXpo(_session).ToSelectPrimera(_session);
                    _usuarioLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
					// The branch key comes from the logged user's Sucursal, so the user must be
					// loaded first. A missing user throws here and is handled by the catch.
					_sucSel = _session.GetObjectByKey<SucursalXpo>(_usuarioLogeado.Sucursal.IdSucursal);
					_clientePublicoGeneralXpoSel = new ClienteManagementXpo(_session).ToSelectClientePublicoGeneralXpo(_session);

					// The SAT catalogs come from a separate Entity Framework context over MySQL,
					// with 200-second connection and command timeouts appended to the connection
					// string.
					var entityContext = new EntityContext(EmpresaSingleton.GetConnectionStringMYSQL() + "Connection Timeout=200;default command timeout=200;");
					_listaMetodoPagoSat = new MetodoPagoSatBc(entityContext).ToSelectAllList(x => x.IdMetodoPagoSat);
					_listaFormaPagoSat = new FormaPagoSatBc(entityContext).ToSelectAllList(x => x.IdFormaPagoSat);
					_listaUsoCfdiSat = new UsoCfdiSatBc(entityContext).ToSelectAllList(x => x.IdUsoCfdiSat);
					// Voucher types whose Clave is "N" or "P" are left out of the list offered on
					// this screen.
					_listaTipoComprobanteSat = new TipoComprobanteSatBc(entityContext).ToSelectAllList(x => x.IdTipoComprobanteSat, x => !x.Clave.Equals("N") && !x.Clave.Equals("P"));
                }
                catch (Exception ex)
                {
                    pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true);
                    XtraMessageBox.Show("Ocurrio un problema al cargar los catalogos basicos. Destalles:" + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After a catalog-load failure the user is notified and FinalizaWorkers is
                    // called.
                    FinalizaWorkers();
                }
            }
        #endregion
	}
}
