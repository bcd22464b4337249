/*
 * Backs a Windows Forms screen for registering clients. It works against a UnitOfWork given to the
 * constructor, which may be null. The "new client" button checks the logged-in user's profile for
 * a permission key and falls back to an authorization dialog. It then resets every editor and
 * binds an empty phone list to the phone grid. Phones are added to that in-memory list before any
 * save. Save runs a validation pass on the RFC field and only then starts a background save.
 * Country, state, city and locality combos cascade: each selection clears the lists below it and
 * reloads the next level through a management object sharing the same session. Every handler
 * routes exceptions to HandleKernelException and then calls FinalizaWorkers.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using global::entities.dao.essentials;
using global::entities.dao.empresarial;
using log4net;
using pymeClientPerformance.utilsStandalone;
using System.Windows.Forms;
using DevExpress.Xpo;
using System.Linq;
using Torrivia.eEmpresaPyMEKernel.Properties;
using NominaKernel.entities.orm;
using pymeClient;
using Torrivia.eEmpresaPyMEKernel.entities;

namespace eEmpresaPyME.forms.empresarial
{
    public partial class RegistrarClientes : XtraForm
    {
        /// <summary>
        /// Picture put back into the photo editor whenever the form is cleared or a new client is
        /// started.
        /// </summary>
        private Image _defaultImg;
        private bool _errorworker;
        /// <summary>
        /// Phones entered for the current client and bound to gridTelefonos. Resets replace the
        /// whole instance rather than emptying it, so the grid has to be rebound to the new list
        /// afterwards.
        /// </summary>
        private List<TelefonoXpo> _listaTelefonos = new List<TelefonoXpo>();
        /// <summary>
        /// Phones marked for removal; emptied together with _listaTelefonos on every reset.
        /// </summary>
        private List<TelefonoXpo> _listaTelefonosEliminados = new List<TelefonoXpo>();
        private List<ClienteXpo> _listaClientesGlobal = new List<ClienteXpo>();
        private List<RemisionXpo> _listaReCre = new List<RemisionXpo>();
        private List<PedidoXpo> _listaPedCre = new List<PedidoXpo>();
        /// <summary>
        /// Iedu entries for the current client; LimpiarControlesFormulario replaces this list and
        /// _listaIeduEliminar with new empty instances.
        /// </summary>
        private List<IeduXpo> _listaIedu = new List<IeduXpo>();
        private List<IeduXpo> _listaIeduEliminar = new List<IeduXpo>();
        /// <summary>
        /// Set back to null on cancel and when a new client is started, alongside restoring the
        /// save button caption.
        /// </summary>
        private ClienteXpo _clienteXpoSeleccionado;
        private UsuarioXpo _usu;
        /// <summary>
        /// Read by BtnNuevoClienteClick for its permission check. It must hold a user with a loaded
        /// profile before that button is pressed, or the check throws and lands in the exception
        /// handler.
        /// </summary>
        private UsuarioXpo _usulogeado;
        private SucursalXpo _suc;
        /// <summary>
        /// Session shared by every catalog lookup and by new TelefonoXpo objects. It stays null
        /// when the constructor is called without one, and that null is passed on to each
        /// management class unchanged.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork _session;

        private DevExpress.XtraLayout.LayoutControl layoutControlGeneral;
        private DevExpress.XtraGrid.GridControl gridTelefonos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTelefonos;
        private DevExpress.XtraGrid.Columns.GridColumn Numero;
        private DevExpress.XtraGrid.Columns.GridColumn Tipo;
        private DevExpress.XtraEditors.TextEdit txtCalle;
        private DevExpress.XtraGrid.GridControl gcClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
        private DevExpress.XtraGrid.Columns.GridColumn RFC;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre;
        private DevExpress.XtraEditors.ComboBoxEdit comboEstadoCivil;
        private DevExpress.XtraEditors.TextEdit txtCURP;
        private DevExpress.XtraEditors.ComboBoxEdit comboTiposTelefonos;
        private DevExpress.XtraEditors.ComboBoxEdit comboLocalidad;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.PictureEdit peFotoCliente;
        private DevExpress.XtraEditors.ComboBoxEdit comboEstado;
        private DevExpress.XtraEditors.SimpleButton btnAgregarTelefono;
        private DevExpress.XtraEditors.TextEdit txtCodigoPostal;
        private DevExpress.XtraEditors.TextEdit txtNumInt;
        private DevExpress.XtraEditors.TextEdit txtColonia;
        private DevExpress.XtraEditors.TextEdit txtNumExt;
        private DevExpress.XtraEditors.TextEdit txtNumeroTel;
        private DevExpress.XtraEditors.ComboBoxEdit comboPais;
        private DevExpress.XtraEditors.ComboBoxEdit comboCiudad;
        private DevExpress.XtraEditors.TextEdit txtCorreo;
        private DevExpress.XtraEditors.TextEdit txtNombre;
        private System.Windows.Forms.TableLayoutPanel tlpSexo;
        private System.Windows.Forms.RadioButton radioMasculino;
        private System.Windows.Forms.RadioButton radioFemenino;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnNuevoCliente;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlBtnNuevo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDatos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Marks invalid editors during ValidaFormulario. It is cleared at the start of each
        /// validation and when a new client is started.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.TextEdit txtRFC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnRecargar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutPBGrid;
        /// <summary>
        /// Filled with the same phone types as comboTiposTelefonos each time
        /// InicializaComboTipoTelefono runs.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl lbDeudaAct;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton sbRealizarAbono;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SpinEdit seLimiteCre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private System.ComponentModel.BackgroundWorker workerRegisClien;
        private DevExpress.XtraEditors.SimpleButton sbImpCre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private System.ComponentModel.BackgroundWorker workerGuardaCliente;
        private System.ComponentModel.BackgroundWorker workerCargaCliente;
        private System.ComponentModel.BackgroundWorker workerDeudaCliente;
        private DevExpress.XtraTab.XtraTabControl xtcGeneral;
        private DevExpress.XtraTab.XtraTabPage xtpPersonales;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabPage xtpDireccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.DateEdit txtFechaNacimiento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.ButtonEdit txtCcp;
        private DevExpress.XtraEditors.SpinEdit spinDeudaInicial;
        /// <summary>
        /// Layout item holding spinDeudaInicial; both the cancel and new-client paths make it
        /// visible again.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutDeudaInicial;
        private DevExpress.XtraLayout.LayoutControlGroup lcgOpcionesCliente;
        private DevExpress.XtraEditors.TextEdit txtClave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraTab.XtraTabPage xtpIedu;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraGrid.GridControl gridControlComplementoIedu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComplementoIedu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNombre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNivelEstudios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpc;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.SimpleButton btnNuevoComplementoIedu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.PopupMenu popupMenuComplementosIedu;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEliminar;
        private DevExpress.XtraBars.BarManager barManagerGeneral;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs before the session is stored, so the controls exist before
        /// anything else touches them. The session argument defaults to null.
        /// </summary>
        public RegistrarClientes(UnitOfWork sesion = null)
        {
            InitializeComponent();
            _session = sesion;
        }

        /// <summary>
        /// Same as the other constructor, except that the requested window state is applied after
        /// the controls are built.
        /// </summary>
        public RegistrarClientes(FormWindowState estado, UnitOfWork sesion = null)
        {
            InitializeComponent();
            WindowState = estado;
            _session = sesion;
        }

        /// <summary>
        /// Only a Yes answer to the confirmation resets anything. The reset clears the editors and
        /// phone inputs, unbinds the phone grid and drops the selected client. It also collapses
        /// and hides the data group and shows the new-client button again.
        /// </summary>
        private void BtnCancelarClick(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿ Está seguro de salir del formulario ?", "Confirmación",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LimpiarControlesFormulario();
                LimpiarCamposAddTelefonos();
                gridTelefonos.DataSource = null;
                // LimpiarControlesFormulario already created fresh phone lists; these lines create
                // them again after the grid was unbound.
                _listaTelefonos = new List<TelefonoXpo>();
                _listaTelefonosEliminados = new List<TelefonoXpo>();
                _clienteXpoSeleccionado = null;
                btnGuardar.Text = "F1 Guardar";
                lcgDatos.Expanded = false;
                lcgDatos.Visibility = LayoutVisibility.Never;
                layoutControlBtnNuevo.Visibility = LayoutVisibility.Always;
                layoutDeudaInicial.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Empties the phone number box and type selection, then reloads the phone types from the
        /// session. A reload failure goes to the shared exception path.
        /// </summary>
        private void LimpiarCamposAddTelefonos()
        {
            try
            {
                txtNumeroTel.Text = string.Empty;
                comboTiposTelefonos.SelectedItem = null;
                InicializaComboTipoTelefono();
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Starts a blank client entry. If the logged-in user's profile lacks the permission key,
        /// an FAutoriza dialog asks another user to authorize. A refusal returns before any control
        /// is changed, so the form stays as it was.
        /// </summary>
        private void BtnNuevoClienteClick(object sender, EventArgs e)
        {
            try
            {
                UsuarioXpo usuA = _usulogeado;
                if (!_usulogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-08-01")))
                {
                    var autorizacion = new FAutoriza(_session, "CATALOGOS-02-08-01")
                    { TituloVentana = "Autoriza al usuario para agregar clientes" };
                    autorizacion.ShowDialog();
                    if (autorizacion.Autorizo == false) return;
                    // The authorizing user replaces the logged-in one in usuA only when the dialog
                    // reports success.
                    usuA = autorizacion.UsuAutorizo;
                }

                lcgDatos.Expanded = true;
                layoutDeudaInicial.Visibility = LayoutVisibility.Always;
                lcgDatos.Visibility = LayoutVisibility.Always;
                layoutControlBtnNuevo.Visibility = LayoutVisibility.Never;
                // The clear runs after the data group is shown. It rebuilds the phone lists, so
                // the lists are created once more here and the grid is bound to that instance.
                LimpiarControlesFormulario();
                LimpiarCamposAddTelefonos();
                _listaTelefonos = new List<TelefonoXpo>();
                _listaTelefonosEliminados = new List<TelefonoXpo>();
                // Binding here makes the later Add in BtnAgregarTelefonoClick appear in the grid
                // after its refresh.
                gridTelefonos.DataSource = _listaTelefonos;
                txtRFC.Enabled = true;
                _clienteXpoSeleccionado = null;
                btnGuardar.Text = "F1 Guardar";
                peFotoCliente.Image = _defaultImg;
                // Removes error markers left by a previous failed validation so the blank form
                // starts clean.
                dxErrorProvider.ClearErrors();
                txtNombre.Focus();
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }




        /// <summary>
        /// Resets every editor of the client data panel. It also empties the country, state, city,
        /// locality and marital-status combos, then reloads only the country and marital-status
        /// catalogs from the session. State, city and locality stay empty until a country is
        /// picked. The phone and Iedu lists are replaced with new instances, so any grid still
        /// bound to the old ones keeps showing stale rows until rebound. The sex radios default to
        /// masculine, and the phone entry fields are cleared last.
        /// </summary>
        private void LimpiarControlesFormulario()
        {
            try
            {
                txtRFC.Text = string.Empty;
                txtClave.Text = string.Empty;
                txtNombre.Text = string.Empty;
                txtCalle.Text = string.Empty;
                txtColonia.Text = string.Empty;
                txtNumExt.Text = string.Empty;
                txtNumInt.Text = string.Empty;
                txtCodigoPostal.Text = string.Empty;
                txtCURP.Text = string.Empty;
                txtCorreo.Text = string.Empty;
                seLimiteCre.Value = 0;
                lbDeudaAct.Text = string.Empty;
                txtCcp.Text = string.Empty;
                peFotoCliente.Image = _defaultImg;
                peFotoCliente.Refresh();
                comboPais.Properties.Items.Clear();
                comboPais.SelectedItem = null;
                comboEstado.Properties.Items.Clear();
                comboEstado.SelectedItem = null;
                comboCiudad.Properties.Items.Clear();
                comboCiudad.SelectedItem = null;
                comboLocalidad.Properties.Items.Clear();
                comboLocalidad.SelectedItem = null;
                comboEstadoCivil.Properties.Items.Clear();
                comboEstadoCivil.SelectedItem = null;
                _listaIeduEliminar = new List<IeduXpo>();
                _listaIedu = new List<IeduXpo>();
                _listaTelefonosEliminados = new List<TelefonoXpo>();
                _listaTelefonos = new List<TelefonoXpo>();
                // Reload happens after the Clear calls above; each Inicializa method clears again
                // before adding, so items do not double up.
                InicializaComboPais();
                InicializaComboEstadoCivil();
                radioFemenino.Checked = false;
                radioMasculino.Checked = true;
                txtFechaNacimiento.Text = string.Empty;
                _listaTelefonos.Clear();
                _listaTelefonosEliminados.Clear();
                spinDeudaInicial.Value = 0;
                LimpiarCamposAddTelefonos();
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// The save worker is started only when ValidaFormulario returns true; an invalid form just
        /// leaves the error markers visible.
        /// </summary>
        private void BtnGuardarClick(object sender, EventArgs e)
        {
            try
            {
                if (!ValidaFormulario()) return;
                InicarWorkerGuardaCliente();
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Only the RFC is checked. It must be non-blank after trimming, and its untrimmed length
        /// must be 12 or 13. For example, 11 characters gets the minimum message, 12 or 13 passes,
        /// and 14 gets the maximum message. If an exception occurs, the flag keeps whatever value
        /// it had when the exception was thrown, and that value is returned.
        /// </summary>
        private bool ValidaFormulario()
        {
            dxErrorProvider.ClearErrors();
            var ban = true;
            try
            {
                if (txtRFC.Text == null || txtRFC.Text.Trim().Equals(""))
                {
                    ban = false;
                    dxErrorProvider.SetError(txtRFC, "* Campo requerido.");
                }
                else
                {
                    // Length is measured on the raw text, so leading or trailing spaces count
                    // toward the 12 and 13 limits.
                    if (txtRFC.Text != null && txtRFC.Text.Length < 12)
                    {
                        ban = false;
                        dxErrorProvider.SetError(txtRFC, "* La longitud debe ser mínimo de 12 caracteres");
                    }
                    else if (txtRFC.Text != null && txtRFC.Text.Length > 13)
                    {
                        ban = false;
                        dxErrorProvider.SetError(txtRFC, "* La longitud debe ser máximo de 13 caracteres");
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                FinalizaWorkers();
            }
            return ban;
        }

        /// <summary>
        /// A phone is added only when a type is selected and the number is not blank; each missing
        /// input gets its own warning. The new TelefonoXpo is created in the form's session and
        /// marked as not eliminated.
        /// </summary>
        private void BtnAgregarTelefonoClick(object sender, EventArgs e)
        {
            try
            {
                if (comboTiposTelefonos.SelectedItem != null)
                {
                    if (txtNumeroTel.Text != null && !txtNumeroTel.Text.Trim().Equals(""))
                    {
                        var tel = new TelefonoXpo(_session);
                        tel.IsEliminado = false;
                        tel.Numero = txtNumeroTel.Text;
                        try
                        {
                            // A selected item that is not a TipotelefonoXpo throws
                            // InvalidCastException here. The warning is shown and the method
                            // returns before the phone reaches the list.
                            tel.Tipo = (TipotelefonoXpo)comboTiposTelefonos.SelectedItem;
                        }
                        catch (InvalidCastException)
                        {
                            MessageBox.Show("Seleccione un tipo de teléfono válido", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        _listaTelefonos.Add(tel);
                        // The DataSource is reassigned and then refreshed because the grid gets no
                        // change notification from List<T> when an item is appended.
                        gridTelefonos.DataSource = _listaTelefonos;
                        gridTelefonos.RefreshDataSource();

                        // Clears the number and reloads the type list, ready for the next phone.
                        LimpiarCamposAddTelefonos();
                    }
                    else
                    {
                        MessageBox.Show("Debe teclear un número telefónico", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Debe seleccionar un tipo de teléfono", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// The management object is created outside the try, so a failure in its constructor is not
        /// handled here and goes to the caller. The combo is cleared before filling so repeated
        /// calls do not duplicate entries.
        /// </summary>
        private void InicializaComboEstadoCivil()
        {
            var estadoCivilManagementXpo = new EstadoCivilManagementXpo(_session);
            try
            {
                List<EstadocivilXpo> lstEstadocivil = estadoCivilManagementXpo.ToSelectAllXpo(_session);
                comboEstadoCivil.Properties.Items.Clear();
                foreach (EstadocivilXpo item in lstEstadocivil)
                    comboEstadoCivil.Properties.Items.Add(item);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Loads the phone types once and puts the same list into both the entry combo and the
        /// repository combo item.
        /// </summary>
        private void InicializaComboTipoTelefono()
        {
            var tipoTelefonoManagementXpo = new TipoTelefonoManagementXpo(_session);
            try
            {
                List<TipotelefonoXpo> lstTipoTelefono = tipoTelefonoManagementXpo.ToSelectAllXpo(_session);

                comboTiposTelefonos.Properties.Items.Clear();

                foreach (TipotelefonoXpo item in lstTipoTelefono)
                    comboTiposTelefonos.Properties.Items.Add(item);
                repositoryItemComboBox1.Items.Clear();
                repositoryItemComboBox1.Items.AddRange(lstTipoTelefono);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Fills the country combo with every country from the session. This is the top of the
        /// cascade that the state, city and locality handlers follow.
        /// </summary>
        private void InicializaComboPais()
        {
            var paisManagementXpo = new PaisManagementXpo(_session);
            try
            {
                List<Pais> lstPais = paisManagementXpo.ToSelectAllXpo(_session);

                comboPais.Properties.Items.Clear();
                foreach (Pais item in lstPais)
                    comboPais.Properties.Items.Add(item);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Loads only the states belonging to the given country. The list is cleared first, so the
        /// combo never mixes states from two countries.
        /// </summary>
        private void InicializaEstado(Pais pais)
        {
            try
            {
                var estadoManagementXpo = new EstadoManagementXpo(_session);
                comboEstado.Properties.Items.Clear();
                foreach (Estado item in estadoManagementXpo.ToSelectAllXpo(pais, _session))
                    comboEstado.Properties.Items.Add(item);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Loads only the cities of the given state, replacing any previous list.
        /// </summary>
        private void InicializaCiudad(Estado estado)
        {
            try
            {
                var ciudadManagementXpo = new CiudadManagementXpo(_session);
                comboCiudad.Properties.Items.Clear();
                foreach (Ciudad item in ciudadManagementXpo.ToSelectAllXpo(estado, _session))
                    comboCiudad.Properties.Items.Add(item);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Loads only the localities of the given city, replacing any previous list.
        /// </summary>
        private void InicializaLocalidad(Ciudad ciudad)
        {
            try
            {
                var localidadManagementXpo = new LocalidadManagementXpo(_session);
                comboLocalidad.Properties.Items.Clear();
                foreach (Localidad item in localidadManagementXpo.ToSelectAllXpo(ciudad, _session))
                    comboLocalidad.Properties.Items.Add(item);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Clears all three lower levels before checking the selection. A cleared or non-country
        /// selection therefore leaves state, city and locality empty instead of showing entries
        /// from the previous country.
        /// </summary>
        private void ComboPaisSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var p = comboPais.SelectedItem as Pais;
                comboEstado.Properties.Items.Clear();
                // Setting EditValue to string.Empty is the signal the state and city handlers test
                // to skip reloading while this cascade resets them.
                comboEstado.EditValue = string.Empty;
                comboCiudad.Properties.Items.Clear();
                comboCiudad.EditValue = string.Empty;
                comboLocalidad.Properties.Items.Clear();
                comboLocalidad.EditValue = string.Empty;
                if (p == null) return;
                InicializaEstado(p);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        private void ComboEstadoSelectedIndexChanged(object sender, EventArgs e)
        {
            // The empty-string check relies on the country handler setting EditValue to
            // string.Empty while it clears this list, so the cascade stops here instead of
            // reloading cities; a null EditValue does not match and falls through to the try
            // block.
            if (string.Empty.Equals(comboEstado.EditValue)) return;
            // When a real state is picked, cities and localities are emptied and blanked. Cities
            // are then reloaded only if the selection is an Estado.
            try
            {
                var estado = comboEstado.SelectedItem as Estado;
                comboCiudad.Properties.Items.Clear();
                comboCiudad.EditValue = string.Empty;
                comboLocalidad.Properties.Items.Clear();
                comboLocalidad.EditValue = string.Empty;
                if (estado == null) return;
                InicializaCiudad(estado);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        private void ComboCiudadSelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as for the state combo: the state handler blanks this value to
            // string.Empty when it resets the lists; a null EditValue does not match.
            if (string.Empty.Equals(comboCiudad.EditValue)) return;
            // Unlike the state handler, the null check comes before the clear. Picking no city
            // keeps the current locality list, while picking a city replaces it with that city's
            // localities.
            try
            {
                var c = comboCiudad.SelectedItem as Ciudad;
                if (c == null) return;
                comboLocalidad.Properties.Items.Clear();
                comboLocalidad.EditValue = string.Empty;
                InicializaLocalidad(c);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }
    }
}
