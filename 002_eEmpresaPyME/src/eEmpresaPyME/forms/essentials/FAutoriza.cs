/*
 * Asks for the username and password of someone who can approve an operation. The lookup runs on a
 * background worker, while the password comparison and the permission check run when the worker
 * completes. The caller shows the form as a dialog and then reads `Autorizo` and `UsuAutorizo`.
 * These are set only when the user exists, the password matches and the user has the permission
 * named by the control key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using Torrivia.eEmpresaPyMEKernel.Properties;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Pide las credenciales de un usuario que autorice una operación: la clave de control es un permiso del
    /// perfil ("EMPRESA-03-02-01") o una de las opciones del menú del perfil ("Cancelar", "CambioPre", "Desc").
    /// Autorizo y UsuAutorizo dicen quién la autorizó; los administradores autorizan todo.
    /// </summary>
    public class FAutoriza : XtraForm
    {
        /// <summary>
        /// Chooses which check `TienePermiso` makes; three fixed keys read menu flags and any other
        /// key is treated as a profile permission.
        /// </summary>
        private readonly string _claveControlPerfil;
        /// <summary>
        /// Replaced on the worker thread by a new connection if it is null or disconnected.
        /// </summary>
        private UnitOfWork _session;
        private LabelControl labelControl1;
        private LabelControl lbUsuario;
        private LabelControl lbPass;
        private TextEdit teUsuario;
        private TextEdit tePass;
        private SimpleButton sbAceptar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValida;
        private BackgroundWorker workerLogin;
        private IContainer components = null;

        public bool Autorizo { get; set; }
        public UsuarioXpo UsuAutorizo { get; set; }
        public string TituloVentana { get; set; }

        public FAutoriza(UnitOfWork session, string claveControlPerfil)
        {
            InitializeComponent();
            _session = session;
            _claveControlPerfil = claveControlPerfil;
        }

        private void FAutorizaLoad(object sender, EventArgs e)
        {
            // Reset on every Load, so reopening the same instance does not keep an earlier
            // approval.
            Autorizo = false;
            UsuAutorizo = null;
            Text = TituloVentana;
            teUsuario.Focus();
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // Both fields are checked before the busy check, so empty input is always flagged.
            if (!Valida()) return;
            if (workerLogin.IsBusy) return;
            Deshabilitar();
            // Only the trimmed username goes to the worker; the password is read later from the
            // control on the UI thread.
            workerLogin.RunWorkerAsync(teUsuario.Text.Trim());
        }

        private bool Valida()
        {
            epValida.ClearErrors();
            if (teUsuario.Text.Trim().Equals(string.Empty))
            {
                epValida.SetError(teUsuario, "* Campo requerido");
                teUsuario.Focus();
                return false;
            }
            if (tePass.Text.Trim().Equals(string.Empty))
            {
                epValida.SetError(tePass, "* Campo requerido");
                tePass.Focus();
                return false;
            }
            return true;
        }

        private void Habilitar()
        {
            teUsuario.Enabled = true;
            tePass.Enabled = true;
            sbAceptar.Enabled = true;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        private void Deshabilitar()
        {
            // Turning off KeyPreview stops F1 and Escape from reaching the form while a lookup
            // runs.
            KeyPreview = false;
            UseWaitCursor = true;
            teUsuario.Enabled = false;
            tePass.Enabled = false;
            sbAceptar.Enabled = false;
        }

        private void WorkerLoginDoWork(object sender, DoWorkEventArgs e)
        {
            if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(entities.orm.empresarial.EmpresaSingleton.Configuracion);
            e.Result = new UsuarioManagementXpo(_session).ToSelectByLoginXpo((string)e.Argument, _session);
        }

        private void WorkerLoginRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Controls are re-enabled before any other outcome is handled, so every exit path
            // leaves the form usable.
            Habilitar();
            if (e.Error != null)
            {
                ExceptionUtil.HandleException(e.Error, false);
                return;
            }
            var usuario = e.Result as UsuarioXpo;
            if (usuario == null)
            {
                XtraMessageBox.Show("El nombre de usuario no existe, Verifique la información. ", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                epValida.SetError(teUsuario, "* Nombre de usuario no exsite.");
                teUsuario.Focus();
                teUsuario.SelectAll();
                return;
            }
            // The stored `Password` is compared, case-sensitively, with `MD5.Cifrar` applied to
            // the trimmed typed password.
            if (!usuario.Password.Equals(brateVex.utils.MD5.Cifrar(tePass.Text.Trim())))
            {
                XtraMessageBox.Show("La contraseña proporcionada no coincide, Verifique la información. ", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                epValida.SetError(tePass, "* Contraseña inválida.");
                tePass.Focus();
                tePass.SelectAll();
                return;
            }
            if (!TienePermiso(usuario))
            {
                XtraMessageBox.Show("Este usuario no tiene permisos para autorizar esta operación, consulte al administrador del sistema.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teUsuario.Focus();
                return;
            }
            // This is the only path that sets the results and closes the form; every failure keeps
            // the form open with the results false and null.
            Autorizo = true;
            UsuAutorizo = usuario;
            Close();
        }

        private bool TienePermiso(UsuarioXpo usuario)
        {
            // A super user, or a profile named exactly "Administrador(a)", approves any key.
            if (usuario.FSuper || (usuario.Perfil != null && "Administrador(a)".Equals(usuario.Perfil.Nombre))) return true;
            var menus = usuario.Perfil == null ? null : usuario.Perfil.Menus;
            // For the three menu keys, a user with no profile or no menus is refused. Any other
            // key, for example "EMPRESA-03-02-01", is passed to `usuario.TienePermiso`.
            switch (_claveControlPerfil)
            {
                case "Cancelar":
                    return menus != null && menus.Cancelar;
                case "CambioPre":
                    return menus != null && menus.CambioPre;
                case "Desc":
                    return menus != null && menus.Descuentos;
                default:
                    return usuario.TienePermiso(_claveControlPerfil);
            }
        }

        private void TePassKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password field submits the form.
            if (e.KeyCode == Keys.Return) SbAceptarClick(null, null);
        }

        private void TeUsuarioKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the username field moves to the password field and selects its text.
            if (e.KeyCode != Keys.Return) return;
            tePass.Focus();
            tePass.SelectAll();
        }

        private void FAutorizaKeyDown(object sender, KeyEventArgs e)
        {
            // F1 submits and Escape closes without approval; both need KeyPreview, which is off
            // while a lookup runs.
            if (e.KeyCode == Keys.F1) SbAceptarClick(null, null);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void FAutorizaFormClosing(object sender, FormClosingEventArgs e)
        {
            // Only requests cancellation; the worker's result may still arrive after the form has
            // closed.
            if (workerLogin.IsBusy) workerLogin.CancelAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            labelControl1 = new LabelControl();
            lbUsuario = new LabelControl();
            lbPass = new LabelControl();
            teUsuario = new TextEdit();
            tePass = new TextEdit();
            sbAceptar = new SimpleButton();
            epValida = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            workerLogin = new BackgroundWorker();
            SuspendLayout();
            var fuente = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl1.Appearance.BackColor = Color.FromArgb(169, 171, 173);
            labelControl1.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl1.Appearance.ForeColor = Color.White;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.Location = new Point(5, 5);
            labelControl1.Size = new Size(424, 36);
            labelControl1.Text = "» Ingrese credenciales de autorización «";
            lbUsuario.Appearance.Font = fuente;
            lbUsuario.Location = new Point(5, 82);
            lbUsuario.Text = "Usuario:";
            teUsuario.Location = new Point(79, 79);
            teUsuario.Name = "teUsuario";
            teUsuario.Properties.Appearance.Font = fuente;
            teUsuario.Properties.MaxLength = 255;
            teUsuario.Size = new Size(350, 24);
            teUsuario.TabIndex = 0;
            teUsuario.KeyDown += TeUsuarioKeyDown;
            lbPass.Appearance.Font = fuente;
            lbPass.Location = new Point(5, 120);
            lbPass.Text = "Contraseña:";
            tePass.Location = new Point(79, 117);
            tePass.Name = "tePass";
            tePass.Properties.Appearance.Font = fuente;
            tePass.Properties.MaxLength = 255;
            tePass.Properties.PasswordChar = '*';
            tePass.Size = new Size(350, 24);
            tePass.TabIndex = 1;
            tePass.KeyDown += TePassKeyDown;
            sbAceptar.Appearance.Font = fuente;
            sbAceptar.Image = Resources.check;
            sbAceptar.Location = new Point(315, 169);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(114, 38);
            sbAceptar.TabIndex = 2;
            sbAceptar.Text = "F1 Aceptar";
            sbAceptar.Click += SbAceptarClick;
            workerLogin.WorkerSupportsCancellation = true;
            workerLogin.DoWork += WorkerLoginDoWork;
            workerLogin.RunWorkerCompleted += WorkerLoginRunWorkerCompleted;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(434, 212);
            Controls.Add(labelControl1);
            Controls.Add(lbUsuario);
            Controls.Add(teUsuario);
            Controls.Add(lbPass);
            Controls.Add(tePass);
            Controls.Add(sbAceptar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FAutoriza";
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += FAutorizaFormClosing;
            KeyDown += FAutorizaKeyDown;
            Load += FAutorizaLoad;
            ResumeLayout(false);
        }
    }
}
