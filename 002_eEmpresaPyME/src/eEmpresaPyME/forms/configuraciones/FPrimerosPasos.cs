/*
 * Runs a setup wizard that loads the company's stored data on a background worker and fills the
 * first page's fields. A second worker then fills the country, state, city and locality combos in
 * a cascade. Deshabilitar and Habilitar lock and unlock the current page's Next button and field
 * group around each worker, and show or hide the marquee bar and the wait cursor. Both workers
 * share _session, _empresa and _errorworker. The initial worker's completion handler starts the
 * location worker, so they run one after the other. Worker threads change controls only through
 * Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using NominaKernel.entities.orm;
using eEmpresaPyME.utils;
using UtilCODE;
using entities.dao.empresarial;
using entities.dao.essentials;
using pymeClient.entities.orm.ef.Cfd32;
using pymeClient.Bc;
using pymeClient.Bc.Cfd32;

namespace eEmpresaPyME.forms.configuraciones
{
    public partial class FPrimerosPasos : XtraForm
    {


        /// <summary>
        /// Fiscal regimes whose AplicaPersonaFisica matches the configured IsPersonaFisica. The
        /// initial worker replaces this list, and its completion handler adds it to teRegimenes.
        /// </summary>
        List<RegimenFiscal> listaRegimenesFiscalesV33 = new  List<RegimenFiscal>();
        /// <summary>
        /// Either worker's catch blocks set this flag, and each Iniciar method resets it to false
        /// before starting. Because both workers share it, it only reflects the worker that ran
        /// last.
        /// </summary>
        private bool _errorworker;
        /// <summary>
        /// Company loaded through _session by the initial worker. If it is null, the form closes.
        /// The location worker reads its Direccion to drive the combo cascade.
        /// </summary>
        private EmpresaXpo _empresa;
        /// <summary>
        /// Set only when EmpresaSingleton.UsuarioXpoLogueado is not null, by looking up its
        /// IdPersona in _session.
        /// </summary>
        private UsuarioXpo _usuLog;
        /// <summary>
        /// Unit of work opened on the worker thread when it is null or no longer connected, then
        /// reused by every later query. The objects placed in the combos therefore all come from
        /// this one session.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Designer-assigned logo and user photo images, captured in the Load handler before loaded
        /// data can replace the logo.
        /// </summary>
        private Image _defaultImage;
        private Image _defaultImageUsu;
        private SucursalXpo _primeraSucursal;
        /// <summary>
        /// Page number passed to the second constructor; being readonly, it can only be set there,
        /// and the parameterless constructor leaves it at 0.
        /// </summary>
        private readonly int _pasoNo;

        /// <summary>
        /// Controls below are created and laid out by InitializeComponent.
        /// </summary>
        private WizardControl wzPrimerosPasos;
        private WelcomeWizardPage wp1;
        private WizardPage wp2;
        private CompletionWizardPage wp4;
        private LayoutControl layoutControl1;
        private LabelControl labelControl1;
        private TextEdit teCorreo;
        private TextEdit teNombreEmpresa;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LabelControl lbRfc;
        private LayoutControlItem layoutControlItem4;
        private MemoEdit memoTelefonos;
        private LayoutControlItem layoutControlItem5;
        private TextEdit txtCodigoPostal;
        private TextEdit txtNumExt;
        private TextEdit txtColonia;
        private TextEdit txtCalle;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem9;
        private EmptySpaceItem emptySpaceItem1;
        private ComboBoxEdit comboLocalidad;
        private ComboBoxEdit comboCiudad;
        private ComboBoxEdit comboEstado;
        private ComboBoxEdit comboPais;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem13;
        private MarqueeProgressBarControl pbCarga;
        private LabelControl labelControl2;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem lciCarga;
        private BackgroundWorker workerInicial;
        private BackgroundWorker workerLocalizacion;
        private DXErrorProvider epValida;
        private LayoutControlGroup lcgDatos;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private TextEdit tePathLogo;
        private PictureEdit peLogo;
        private LabelControl labelControl3;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem16;
        private TextEdit teColoniaSuc;
        private TextEdit teCalleSuc;
        private TextEdit teDescripcionSuc;
        private TextEdit teNombreSuc;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private TextEdit teCodigoPostalSuc;
        private TextEdit teNoExtSuc;
        private TextEdit teNoIntSuc;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem24;
        private TextEdit teRefFiscalSuc;
        private LayoutControlItem layoutControlItem25;
        private LabelControl labelControl4;
        private LayoutControlItem layoutControlItem26;
        private EmptySpaceItem emptySpaceItem3;
        private CheckEdit cheDireccionActiva;
        private LayoutControlItem lcFac;
        private ComboBoxEdit cbeLocalidadSuc;
        private ComboBoxEdit cbeCiudadSuc;
        private ComboBoxEdit cbeEstadoSuc;
        private ComboBoxEdit cbePaisSuc;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private WizardPage wp3;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private TextEdit teApellidoMatUsu;
        private TextEdit teApellidoPatUsu;
        private TextEdit teNombreUsu;
        private TextEdit teContraRepUsu;
        private TextEdit teContraUsu;
        private TextEdit teUsuarioUsu;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private PictureEdit peFotoUsuario;
        private TextEdit teCorreoUsu;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private ComboBoxEdit cbeSucursalUsu;
        private LabelControl labelControl5;
        private TextEdit tePathFotoUsu;
        private LayoutControlItem layoutControlItem41;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem42;
        private EmptySpaceItem emptySpaceItem5;
        private LabelControl labelControl6;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlGroup lcgDatosUsuario;
        private LayoutControl layoutControl4;
        private LabelControl labelControl7;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem44;
        private ComboBoxEdit cbeFuente;
        private CheckEdit cheTickets;
        private ComboBoxEdit cbeImpresoras;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem45;
        private LabelControl labelControl8;
        private ComboBoxEdit cbeInventarios;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private EmptySpaceItem emptySpaceItem6;
        private SimpleButton sbRegistrarPro;
        private LayoutControlItem layoutControlItem50;
        private SimpleButton sbRegistrarSer;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem layoutControlItem51;
        private SimpleButton sbRegistrarCli;
        private SimpleButton sbRegistrarUsu;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LabelControl labelControl9;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem27;
        private ComboBoxEdit teRegimenes;
        /// <summary>
        /// Container for designer components, such as the workers and the error provider.
        /// </summary>
        private IContainer components = null;

        public FPrimerosPasos()
        {
            InitializeComponent();
        }

        public FPrimerosPasos(int pagina)
        {
            InitializeComponent();
            _pasoNo = pagina;
        }

        /// <summary>
        /// Hides lcFac when TipoSoft is 0. It then saves the default images before starting the
        /// initial worker, because that worker's completion handler may overwrite peLogo.Image with
        /// the stored logo.
        /// </summary>
        private void FPrimerosPasosLoad(object sender, EventArgs e){

            if (EmpresaSingleton.Configuracion.TipoSoft == 0) {
                this.lcFac.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            _defaultImage = peLogo.Image;
            _defaultImageUsu = peFotoUsuario.Image;
            IniciarWorkerInicial();
        }

        /// <summary>
        /// Reverses Deshabilitar for whichever page is selected at the moment of the call, not the
        /// page that was selected when work began. Indexes 0, 1 and 2 map to wp1, wp2 and wp3. Any
        /// other index only clears the wait cursor and hides the progress item. On page 1 with the
        /// placeholder RFC, the branch-office fields stay locked, the description is cleared, and
        /// focus moves to Next.
        /// </summary>
        private void Habilitar()
        {
            switch (wzPrimerosPasos.SelectedPageIndex)
            {
                case 0:
                    wp1.AllowNext = true;
                    lcgDatos.Enabled = true;
                    break;
                case 1:
                    wp2.AllowNext = true;
                    if (EmpresaSingleton.Configuracion.RfcEmpresa.Equals("RFC_INVALIDO_"))
                    {
                        teNombreSuc.Enabled = false;
                        teCalleSuc.Enabled = false;
                        teDescripcionSuc.Enabled = false;
                        teDescripcionSuc.Text = String.Empty;
                        teColoniaSuc.Enabled = false;
                        teNoExtSuc.Enabled = false;
                        teNoIntSuc.Enabled = false;
                        teCodigoPostalSuc.Enabled = false;
                        teRefFiscalSuc.Enabled = false;
                        GetNextButton().Focus();
                    }
                    break;
                case 2:
                    wp3.AllowNext = true;
                    lcgDatosUsuario.Enabled = true;
                    break;
            }
            UseWaitCursor = false;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Shows the progress item and the wait cursor, then blocks Next on the current page. Page
        /// 1 only loses Next, while pages 0 and 2 also disable their field group.
        /// </summary>
        private void Deshabilitar()
        {
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            UseWaitCursor = true;
            switch (wzPrimerosPasos.SelectedPageIndex)
            {
                case 0:
                    wp1.AllowNext = false;
                    lcgDatos.Enabled = false;
                    break;
                case 1:
                    wp2.AllowNext = false;
                    break;
                case 2:
                    wp3.AllowNext = false;
                    lcgDatosUsuario.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The IsBusy guard stops RunWorkerAsync from being called on a running worker, which would
        /// throw. The error flag is reset before each run.
        /// </summary>
        private void IniciarWorkerInicial()
        {
            if (workerInicial.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerInicial.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a pool thread in three stages: connect, load company and regimes, then check the
        /// user. A CancellationPending check comes before each stage. An early return leaves
        /// e.Cancel unset, so the completion handler treats it as a normal finish and decides only
        /// from _errorworker and _empresa.
        /// </summary>
        private void WorkerInicialDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (workerInicial.CancellationPending) return;
                // Invoke runs the text change on the UI thread and blocks until it is done.
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Conectando..."; }));
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Cargando datos de la Empresa..."; }));
                // The singleton instance is only used for its IdEmpresa. The company is reloaded
                // through EmpresaManagementXpo so the object belongs to _session.
                _empresa = EmpresaSingleton.GetInstance(_session);
                _empresa = new EmpresaManagementXpo(_session).ToSelectXpo(_empresa.IdEmpresa, _session);
                // Regimes are filtered by the persona-fisica flag and keyed on IdRegimenFiscal.
                // The remaining arguments are passed as literals.
                listaRegimenesFiscalesV33 = new RegimenFiscalBc().ToSelectAllList(x => x.IdRegimenFiscal, x => x.AplicaPersonaFisica == EmpresaSingleton.Configuracion.IsPersonaFisica,false,200,false);
                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Verificando usuario..."; }));
                if (EmpresaSingleton.UsuarioXpoLogueado != null)
                    _usuLog = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);

            }
            catch (InvalidOperationException)
            {
                // Control.Invoke throws InvalidOperationException when the control has no window
                // handle, for example if the form is closing. That case is absorbed without
                // reporting, while any other exception goes through HandleException(false).
                _errorworker = true;
                // This DoWork is already ending, so the cancel request matters mostly for the
                // other worker if it is still running.
                FinalizarWorker();
            }
            catch (Exception ex)
            {
                _errorworker = true;
                ex.HandleException(false);
                FinalizarWorker();
            }
        }

        /// <summary>
        /// Runs on the UI thread. After an error it only re-enables the page and never starts the
        /// location worker. A null company shows a warning and closes the form.
        /// </summary>
        private void WorkerInicialRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Habilitar();
                return;
            }

            if (_empresa == null)
            {
                XtraMessageBox.Show("Ocurrio un error al cargar los datos de su empresa, reinicie el sistema.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            lbRfc.Text = _empresa.RFC;
            teNombreEmpresa.Text = _empresa.RazonSocial;
            teCorreo.Text = _empresa.CorreoElectronico;
            memoTelefonos.Text = _empresa.STelefonos;

            // Only the text parts of the address are copied here. The location combos are filled
            // later by the location worker.
            if (_empresa.Direccion != null)
            {
                txtCalle.Text = _empresa.Direccion.Calle;
                txtColonia.Text = _empresa.Direccion.Colonia;
                txtCodigoPostal.Text = _empresa.Direccion.CodigoPostal;
                txtNumExt.Text = _empresa.Direccion.NumeroExterior;
            }

            // The stored logo bytes are turned into an Image through ByteArrayToImage. Otherwise
            // peLogo keeps its designer image.
            if (_empresa.Imagen != null)
            {
                peLogo.Image = _empresa.Imagen.ContentBytes.ByteArrayToImage();
                peLogo.Refresh();
            }
            // The placeholder RFC replaces the loaded values with the configuration's contact data
            // and a fixed sample address, then locks those fields so they cannot be edited.
            if (EmpresaSingleton.Configuracion.RfcEmpresa.Equals("RFC_INVALIDO_"))
            {
                var configuracion = EmpresaSingleton.Configuracion;
                teNombreEmpresa.Text = configuracion.NombreRazonSocial;
                teCorreo.Text = configuracion.CorreoContacto;
                memoTelefonos.Text = configuracion.TelefonosContacto;

                txtCalle.Text = "AV. EJEMPLO";
                txtColonia.Text = "COLONIA EJEMPLO";
                txtNumExt.Text = "100";
                txtCodigoPostal.Text = "00000";
                
                teNombreEmpresa.Enabled = false;
                teCorreo.Enabled = false;
                memoTelefonos.Enabled = false;
                txtCalle.Enabled = false;
                txtColonia.Enabled = false;
                txtNumExt.Enabled = false;
                txtCodigoPostal.Enabled = false;
            }
          
                // AddRange appends to any items already present. The selected item is the first
                // regime with IsActivoTimbradoCfdi set, or null when none is flagged. For example,
                // with three regimes where only the second is flagged, the second becomes
                // selected.
                teRegimenes.Properties.Items.AddRange(listaRegimenesFiscalesV33);
                teRegimenes.SelectedItem =
                    listaRegimenesFiscalesV33.FirstOrDefault(
                        x => x.IsActivoTimbradoCfdi);
            
            // Started only after a successful load, because the location worker needs _empresa and
            // _session. IniciarWorkerLocalizacion calls Deshabilitar again, so the page stays
            // locked and this handler never calls Habilitar on success.
            IniciarWorkerLocalizacion();
        }

        /// <summary>
        /// Checks for null and IsBusy before calling CancelAsync. Cancellation is cooperative: only
        /// the initial worker's DoWork tests CancellationPending, and only between its stages.
        /// </summary>
        private void FinalizarWorker()
        {
            if (workerInicial!=null && workerInicial.IsBusy) workerInicial.CancelAsync();
            if (workerLocalizacion!=null && workerLocalizacion.IsBusy) workerLocalizacion.CancelAsync();
        }

        /// <summary>
        /// Answering No sets e.Cancel so the wizard stays open. Answering Yes asks any running
        /// worker to stop before the wizard closes.
        /// </summary>
        private void WzPrimerosPasosCancelClick(object sender, CancelEventArgs e)
        {
            if (XtraMessageBox.Show("¿Desea salir del asistente?", "Confirmación", MessageBoxButtons.YesNo,
               MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            FinalizarWorker();
        }

        /// <summary>
        /// Same start pattern as the initial worker, and it resets the shared _errorworker flag.
        /// </summary>
        private void IniciarWorkerLocalizacion()
        {
            if (workerLocalizacion.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerLocalizacion.RunWorkerAsync();
        }

        /// <summary>
        /// Countries are always loaded. Each deeper level is queried only when the company address
        /// holds the level above it: country, then its states, then a state's cities, then a city's
        /// localities. For example, an address with Pais and Estado but no Ciudad ends with
        /// comboCiudad's items loaded, no city selected, and comboLocalidad empty. Queries run on
        /// the worker thread, and each combo change goes through Invoke.
        /// </summary>
        private void WorkerLocalizacionDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Cargando paises..."; }));
                List<Pais> listaPises = new PaisManagementXpo(_session).ToSelectAllXpo(_session);
                comboPais.Invoke(new Action(() =>
                {
                    comboPais.Properties.Items.AddRange(listaPises);
                }));
                // _empresa cannot be null here, because the completion handler returns before
                // starting this worker when it is.
                if (_empresa.Direccion != null && _empresa.Direccion.Pais != null)
                {
                    pbCarga.Invoke(new Action(() => { pbCarga.Text = "Cargando estados..."; }));
                    comboPais.Invoke(new Action(() =>
                    {
                        // The selected value is the address's own object from _session, the same
                        // session that loaded the list items.
                        comboPais.EditValue = _empresa.Direccion.Pais;
                    }));
                    List<Estado> listaestados = new EstadoManagementXpo(_session).ToSelectAllXpo(_empresa.Direccion.Pais, _session);
                    comboEstado.Invoke(new Action(() =>
                    {
                        comboEstado.Properties.Items.AddRange(listaestados);
                    }));
                    if (_empresa.Direccion.Estado != null)
                    {
                        pbCarga.Invoke(new Action(() => { pbCarga.Text = "Cargando ciudades..."; }));
                        comboEstado.Invoke(new Action(() =>
                        {
                            comboEstado.EditValue = _empresa.Direccion.Estado;
                        }));
                        List<Ciudad> listaCiudades = new CiudadManagementXpo(_session).ToSelectAllXpo(_empresa.Direccion.Estado, _session);
                        comboCiudad.Invoke(new Action(() =>
                        {
                            comboCiudad.Properties.Items.AddRange(listaCiudades);
                        }));
                        if (_empresa.Direccion.Ciudad != null)
                        {
                            pbCarga.Invoke(new Action(() => { pbCarga.Text = "Cargando localidades..."; }));
                            comboCiudad.Invoke(new Action(() =>
                            {
                                comboCiudad.EditValue = _empresa.Direccion.Ciudad;
                            }));
                            List<Localidad> listaLocalidades = new LocalidadManagementXpo(_session).ToSelectAllXpo(_empresa.Direccion.Ciudad, _session);
                            comboLocalidad.Invoke(new Action(() =>
                            {
                                comboLocalidad.Properties.Items.AddRange(listaLocalidades);
                            }));
                            if (_empresa.Direccion.Localidad != null)
                                comboLocalidad.Invoke(new Action(() =>
                                {
                                    comboLocalidad.EditValue = _empresa.Direccion.Localidad;
                                }));
                        }
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // Handled the same way as in the initial worker. Here the flag is set, but this
                // method gives no completion handler that reads it.
                _errorworker = true;
                FinalizarWorker();
            }
            catch (Exception ex)
            {
                _errorworker = true;
                ex.HandleException(false);
                FinalizarWorker();
            }
        }
    }
}
