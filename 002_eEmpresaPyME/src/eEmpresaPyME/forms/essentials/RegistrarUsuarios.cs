/*
 * Manages the user catalog: a grid of users, fields for one user, and buttons to create, modify,
 * search and delete. One background worker loads the users (all or filtered by text), the profiles
 * and the branches, and its completion handler binds the grid and fills both combo boxes; every
 * successful save or delete clears the fields and starts that load again. _usuarioSel sets the
 * mode: null means a new user, otherwise the double-clicked row is edited in place. All reads and
 * writes share _session, which the worker opens on first use and the closing handler disconnects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using global::entities.dao.empresarial;
using global::entities.dao.essentials;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Catálogo de usuarios: alta, edición, búsqueda y baja de los usuarios que entran al sistema, con su nombre de
    /// usuario (único), su contraseña (guardada cifrada como la compara el acceso), su perfil y su sucursal.
    /// </summary>
    public partial class RegistrarUsuarios : XtraForm
    {
        /// <summary>
        /// Created on the worker thread and then used by validation, save and delete on the UI
        /// thread; replaced only when null or disconnected.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Null in new-user mode; set by a double-click on the grid and reset to null by Limpiar.
        /// </summary>
        private UsuarioXpo _usuarioSel;
        /// <summary>
        /// The worker replaces these lists with new instances on every load instead of filling
        /// them, and the completion handler binds the new ones.
        /// </summary>
        private List<UsuarioXpo> _listaUsuarios = new List<UsuarioXpo>();
        private List<PerfilXpo> _listaPerfiles = new List<PerfilXpo>();
        private List<SucursalXpo> _listaSucursales = new List<SucursalXpo>();

        /// <summary>
        /// The window state lets a caller open the catalog maximized; this constructor uses Normal.
        /// </summary>
        public RegistrarUsuarios() : this(FormWindowState.Normal)
        {
        }

        public RegistrarUsuarios(FormWindowState estado)
        {
            InitializeComponent();
            WindowState = estado;
        }

        private void RegistrarUsuariosLoad(object sender, EventArgs e)
        {
            // Limpiar before the first load leaves the form in new-user mode with Activo checked.
            Limpiar();
            IniciarWorkerCarga(null);
        }

        #region Lista de usuarios

        /// <summary>
        /// Carga los usuarios cuyo nombre o nombre de usuario contienen el texto (todos si es null), los perfiles y las
        /// sucursales.
        /// </summary>
        private void IniciarWorkerCarga(string buscar)
        {
            // A request while a load is running is dropped, not queued; e.g. a search started
            // during the reload after a save is ignored.
            if (workerCarga.IsBusy) return;
            layoutControl1.Enabled = false;
            UseWaitCursor = true;
            workerCarga.RunWorkerAsync(buscar);
        }

        private void WorkerCargaDoWork(object sender, DoWorkEventArgs e)
        {
            if (_session == null || !_session.IsConnected)
                _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            var buscar = e.Argument as string;
            var usuarioManagement = new UsuarioManagementXpo(_session);
            // Null and empty text both load all users, so a blank search box after trimming also
            // lists everyone.
            _listaUsuarios = string.IsNullOrEmpty(buscar)
                ? usuarioManagement.ToSelectAllXpo(_session)
                : usuarioManagement.ToSelectAllByNameXpo(buscar, _session);
            _listaPerfiles = new PerfilManagementXpo(_session).ToSelectAllXpo(_session);
            _listaSucursales = new SucursalManagementXpo(_session).ToSelectAllXpo(_session);
        }

        private void WorkerCargaRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The layout is enabled even after an error, so after a failed reload the grid and
            // combos keep their previous contents and stay usable.
            layoutControl1.Enabled = true;
            UseWaitCursor = false;
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, true, false);
                return;
            }
            gcUsuarios.DataSource = _listaUsuarios;
            gcUsuarios.RefreshDataSource();
            // The combos now hold the objects from this load; existing selections are matched by
            // id elsewhere, not by reference.
            cbePerfil.Properties.Items.Clear();
            cbePerfil.Properties.Items.AddRange(_listaPerfiles);
            cbeSucursal.Properties.Items.Clear();
            cbeSucursal.Properties.Items.AddRange(_listaSucursales);
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            IniciarWorkerCarga(teBuscar.Text.Trim());
        }

        private void SbRecargarClick(object sender, EventArgs e)
        {
            teBuscar.Text = string.Empty;
            IniciarWorkerCarga(null);
        }

        /// <summary>
        /// Pasa el usuario de la fila a los campos para editarlo; su contraseña sólo cambia si se teclea una nueva.
        /// </summary>
        private void GvUsuariosDoubleClick(object sender, EventArgs e)
        {
            // The row object is the one bound from _listaUsuarios, so _usuarioSel is the same
            // object that saving will modify.
            var usuario = gvUsuarios.GetFocusedRow() as UsuarioXpo;
            if (usuario == null) return;
            Limpiar();
            _usuarioSel = usuario;
            teNombre.Text = usuario.Nombre;
            teApellidoPaterno.Text = usuario.ApellidoPaterno;
            teApellidoMaterno.Text = usuario.ApellidoMaterno;
            teCorreo.Text = usuario.CorreoElectronico;
            teLogin.Text = usuario.Login;
            ceActivo.Checked = usuario.IsActivo;
            // Items are matched by id because the combo holds objects from the last load, which
            // may be other instances than the user's Perfil and Sucursal; with no match the
            // selection is null and validation will ask for one.
            if (usuario.Perfil != null)
                cbePerfil.SelectedItem = cbePerfil.Properties.Items.Cast<object>().FirstOrDefault(x => ((PerfilXpo)x).IdPerfil == usuario.Perfil.IdPerfil);
            if (usuario.Sucursal != null)
                cbeSucursal.SelectedItem = cbeSucursal.Properties.Items.Cast<object>().FirstOrDefault(x => ((SucursalXpo)x).IdSucursal == usuario.Sucursal.IdSucursal);
            // The button text and the enabled Eliminar mark edit mode; Limpiar reverts both.
            sbGuardar.Text = "F1 Modificar";
            sbEliminar.Enabled = true;
            teNombre.Focus();
        }

        #endregion

        private void SbNuevoClick(object sender, EventArgs e)
        {
            Limpiar();
            teNombre.Focus();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void SbSalirClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the form to new-user mode: empty fields, no profile or branch, Activo checked,
        /// Eliminar disabled and any field errors cleared.
        /// </summary>
        private void Limpiar()
        {
            dxErrorProvider.ClearErrors();
            _usuarioSel = null;
            teNombre.Text = string.Empty;
            teApellidoPaterno.Text = string.Empty;
            teApellidoMaterno.Text = string.Empty;
            teCorreo.Text = string.Empty;
            teLogin.Text = string.Empty;
            tePassword.Text = string.Empty;
            teConfirmar.Text = string.Empty;
            cbePerfil.SelectedItem = null;
            cbeSucursal.SelectedItem = null;
            ceActivo.Checked = true;
            sbGuardar.Text = "F1 Guardar";
            sbEliminar.Enabled = false;
        }

        /// <summary>
        /// Marca cada campo que falta o está mal; un nombre de usuario que ya tiene otro usuario (aunque esté dado de
        /// baja) no se acepta.
        /// </summary>
        private bool ValidaFormulario()
        {
            dxErrorProvider.ClearErrors();
            var ok = true;
            if (teNombre.Text.Trim().Length == 0)
            {
                dxErrorProvider.SetError(teNombre, "* Campo requerido.");
                ok = false;
            }
            // The uniqueness lookup is skipped when editing and the login is unchanged apart from
            // letter case, e.g. editing "jperez" and keeping "JPerez" does not query; any other
            // login is checked with ExisteLoginXpo in _session.
            var login = teLogin.Text.Trim();
            if (login.Length == 0)
            {
                dxErrorProvider.SetError(teLogin, "* Campo requerido.");
                ok = false;
            }
            else if ((_usuarioSel == null || !login.Equals(_usuarioSel.Login, StringComparison.OrdinalIgnoreCase))
                     && new UsuarioManagementXpo(_session).ExisteLoginXpo(login, _session))
            {
                dxErrorProvider.SetError(teLogin, "* Ya existe un usuario con este nombre de usuario.");
                ok = false;
            }
            // A password is required only for a new user; when editing, both boxes empty keeps the
            // stored one, but whatever is typed must still match its confirmation.
            if (_usuarioSel == null && tePassword.Text.Trim().Length == 0)
            {
                dxErrorProvider.SetError(tePassword, "* Campo requerido.");
                ok = false;
            }
            if (!tePassword.Text.Trim().Equals(teConfirmar.Text.Trim()))
            {
                dxErrorProvider.SetError(teConfirmar, "* Las contraseñas no coinciden.");
                ok = false;
            }
            // The as-casts make a null or foreign selection fail here, so the direct casts when
            // saving only ever see the right types.
            if (cbePerfil.SelectedItem as PerfilXpo == null)
            {
                dxErrorProvider.SetError(cbePerfil, "* Debe seleccionar un perfil.");
                ok = false;
            }
            if (cbeSucursal.SelectedItem as SucursalXpo == null)
            {
                dxErrorProvider.SetError(cbeSucursal, "* Debe seleccionar una sucursal.");
                ok = false;
            }
            return ok;
        }

        private void SbGuardarClick(object sender, EventArgs e)
        {
            try
            {
                if (!ValidaFormulario()) return;
                // Editing changes _usuarioSel in place; a new user is created in _session only
                // after validation passes, stamped with the current time and not marked deleted.
                var usuario = _usuarioSel ?? new UsuarioXpo(_session) { FechaRegistro = DateTime.Now, IsEliminado = false };
                usuario.Nombre = teNombre.Text.Trim();
                usuario.ApellidoPaterno = teApellidoPaterno.Text.Trim();
                usuario.ApellidoMaterno = teApellidoMaterno.Text.Trim();
                // Empty name parts are skipped, e.g. "Luis", an empty paternal surname and "Ruiz"
                // give "Luis Ruiz".
                usuario.NombreCompleto = string.Join(" ", new[] { usuario.Nombre, usuario.ApellidoPaterno, usuario.ApellidoMaterno }.Where(x => x.Length > 0));
                usuario.CorreoElectronico = teCorreo.Text.Trim();
                usuario.Login = teLogin.Text.Trim();
                // The login compares the MD5 of the trimmed password typed with this value.
                if (tePassword.Text.Trim().Length > 0)
                    usuario.Password = brateVex.utils.MD5.Cifrar(tePassword.Text.Trim());
                usuario.Perfil = (PerfilXpo)cbePerfil.SelectedItem;
                usuario.Sucursal = (SucursalXpo)cbeSucursal.SelectedItem;
                usuario.IsActivo = ceActivo.Checked;
                // On false the edited values stay on the object and in the fields, and no reload
                // happens.
                if (!new UsuarioManagementXpo(_session).ToSaveXpo(usuario, _session))
                {
                    XtraMessageBox.Show("No se pudo guardar el usuario, inténtelo más tarde.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                XtraMessageBox.Show("El usuario se guardó correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Limpiar first so the reload starts in new-user mode; if a load is already
                // running this reload is dropped and the grid may show the older list.
                Limpiar();
                IniciarWorkerCarga(null);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        /// <summary>
        /// Da de baja al usuario que se está editando; el usuario que inició la sesión no se da de baja a sí mismo.
        /// </summary>
        private void SbEliminarClick(object sender, EventArgs e)
        {
            if (_usuarioSel == null) return;
            // Compared by IdPersona, because the logged-in object and the grid row come from
            // different reads.
            if (EmpresaSingleton.UsuarioXpoLogueado != null && EmpresaSingleton.UsuarioXpoLogueado.IdPersona == _usuarioSel.IdPersona)
            {
                XtraMessageBox.Show("No puede eliminar al usuario con el que inició sesión.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Any answer other than Yes leaves the user untouched.
            if (XtraMessageBox.Show("¿Está seguro de eliminar al usuario " + _usuarioSel.Login + "?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // EliminarUsuario decides how the user is removed; only on success are the fields
            // cleared and the list reloaded.
            if (!new UsuarioManagementXpo(_session).EliminarUsuario(_usuarioSel, _session))
            {
                XtraMessageBox.Show("No se pudo eliminar el usuario, inténtelo más tarde.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            XtraMessageBox.Show("El usuario se eliminó correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Limpiar();
            IniciarWorkerCarga(null);
        }

        private void RegistrarUsuariosKeyDown(object sender, KeyEventArgs e)
        {
            // F1 saves, and F5 clears the search box and reloads all users, the same as their
            // buttons.
            if (e.KeyCode == Keys.F1) SbGuardarClick(sender, e);
            if (e.KeyCode == Keys.F5) SbRecargarClick(sender, e);
        }

        private void RegistrarUsuariosFormClosing(object sender, FormClosingEventArgs e)
        {
            // While the worker runs it is only asked to cancel and the session stays connected,
            // since the worker may still be using it; otherwise the session is disconnected.
            if (workerCarga.IsBusy) workerCarga.CancelAsync();
            else if (_session != null && _session.IsConnected) _session.Disconnect();
        }
    }
}
