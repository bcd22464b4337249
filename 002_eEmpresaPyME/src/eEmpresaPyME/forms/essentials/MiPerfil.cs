/*
 * Lets the logged-in user edit their own name, surnames, email and password. Loading runs on a
 * background worker that opens a connection if needed and reads the user again by the logged-in
 * IdPersona into _usuario; the completion handler enables the layout only when that read succeeded
 * and found the user. Saving validates, copies the fields into that same _usuario and saves it
 * through the same _session, so a load must complete first. Closing disconnects the session unless
 * the worker is still running.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Datos del usuario que inició la sesión: su nombre y su correo, y el cambio de su contraseña (con la actual).
    /// Su nombre de usuario, su perfil y su sucursal sólo se muestran: los cambia el catálogo de usuarios.
    /// </summary>
    public partial class MiPerfil : XtraForm
    {
        /// <summary>
        /// Created on the worker thread and reused for saving on the UI thread; it is replaced only
        /// when null or disconnected.
        /// </summary>
        private UnitOfWork _session;
        private UsuarioXpo _usuario;

        public MiPerfil()
        {
            InitializeComponent();
        }

        private void MiPerfilLoad(object sender, EventArgs e)
        {
            // A second Load while the worker runs is ignored; the layout stays disabled until the
            // load completes.
            if (workerCarga.IsBusy) return;
            layoutControl1.Enabled = false;
            UseWaitCursor = true;
            workerCarga.RunWorkerAsync();
        }

        private void WorkerCargaDoWork(object sender, DoWorkEventArgs e)
        {
            if (_session == null || !_session.IsConnected)
                _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            // Only the IdPersona of the logged-in user is used: the record is read again within
            // _session so that edits to it are saved through that session.
            _usuario = new UsuarioManagementXpo(_session).ToSelectXpo(EmpresaSingleton.UsuarioXpoLogueado.IdPersona, _session);
        }

        private void WorkerCargaRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UseWaitCursor = false;
            // On error, and when no user is found, the layout stays disabled, so nothing can be
            // edited from a failed load.
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, true, false);
                return;
            }
            if (_usuario == null)
            {
                XtraMessageBox.Show("No se encontraron los datos de su usuario.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            layoutControl1.Enabled = true;
            MuestraUsuario();
        }

        private void MuestraUsuario()
        {
            // Also called after a successful save, which reloads the fields and blanks the three
            // password boxes.
            dxErrorProvider.ClearErrors();
            lbLogin.Text = _usuario.Login;
            lbPerfil.Text = _usuario.Perfil == null ? string.Empty : _usuario.Perfil.Nombre;
            lbSucursal.Text = _usuario.Sucursal == null ? string.Empty : _usuario.Sucursal.Nombre;
            teNombre.Text = _usuario.Nombre;
            teApellidoPaterno.Text = _usuario.ApellidoPaterno;
            teApellidoMaterno.Text = _usuario.ApellidoMaterno;
            teCorreo.Text = _usuario.CorreoElectronico;
            teActual.Text = string.Empty;
            teNueva.Text = string.Empty;
            teConfirmar.Text = string.Empty;
        }

        /// <summary>
        /// La contraseña sólo cambia cuando se teclea una nueva, y entonces la actual debe ser la correcta.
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
            // Text in any of the three password boxes starts a password change; e.g. only the
            // confirmation filled still demands the correct current password and a new one.
            if (teActual.Text.Trim().Length > 0 || teNueva.Text.Trim().Length > 0 || teConfirmar.Text.Trim().Length > 0)
            {
                // The current password is checked by comparing MD5.Cifrar of the trimmed input
                // with the stored Password, the same form in which saving writes it.
                if (!brateVex.utils.MD5.Cifrar(teActual.Text.Trim()).Equals(_usuario.Password))
                {
                    dxErrorProvider.SetError(teActual, "* La contraseña actual no es correcta.");
                    ok = false;
                }
                // The confirmation is compared only when the new password is not empty, so an
                // empty new password reports a single error.
                if (teNueva.Text.Trim().Length == 0)
                {
                    dxErrorProvider.SetError(teNueva, "* Campo requerido.");
                    ok = false;
                }
                else if (!teNueva.Text.Trim().Equals(teConfirmar.Text.Trim()))
                {
                    dxErrorProvider.SetError(teConfirmar, "* Las contraseñas no coinciden.");
                    ok = false;
                }
            }
            return ok;
        }

        private void SbGuardarClick(object sender, EventArgs e)
        {
            if (_usuario == null) return;
            try
            {
                if (!ValidaFormulario()) return;
                _usuario.Nombre = teNombre.Text.Trim();
                _usuario.ApellidoPaterno = teApellidoPaterno.Text.Trim();
                _usuario.ApellidoMaterno = teApellidoMaterno.Text.Trim();
                // Empty parts are dropped before joining, e.g. "Ana", "López" and an empty
                // maternal surname give "Ana López" with no extra space.
                _usuario.NombreCompleto = string.Join(" ", new[] { _usuario.Nombre, _usuario.ApellidoPaterno, _usuario.ApellidoMaterno }.Where(x => x.Length > 0));
                _usuario.CorreoElectronico = teCorreo.Text.Trim();
                // Password is replaced only when a new one was typed; validation already required
                // the current one to match.
                if (teNueva.Text.Trim().Length > 0)
                    _usuario.Password = brateVex.utils.MD5.Cifrar(teNueva.Text.Trim());
                // On false the object keeps the edited values and the fields stay as typed, so the
                // user can retry.
                if (!new UsuarioManagementXpo(_session).ToSaveXpo(_usuario, _session))
                {
                    XtraMessageBox.Show("No se pudieron guardar sus datos, inténtelo más tarde.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                XtraMessageBox.Show("Sus datos se guardaron correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                MuestraUsuario();
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        private void SbSalirClick(object sender, EventArgs e)
        {
            Close();
        }

        private void MiPerfilKeyDown(object sender, KeyEventArgs e)
        {
            // F1 runs the same path as the Guardar button.
            if (e.KeyCode == Keys.F1) SbGuardarClick(sender, e);
        }

        private void MiPerfilFormClosing(object sender, FormClosingEventArgs e)
        {
            // The session is left connected while the worker runs, since the worker may be using
            // or replacing it.
            if (!workerCarga.IsBusy && _session != null && _session.IsConnected) _session.Disconnect();
        }
    }
}
