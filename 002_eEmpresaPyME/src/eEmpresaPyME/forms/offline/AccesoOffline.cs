/*
 * Checks a login against the local database copy instead of the server. On success it stores the
 * user and their branch in EmpresaSingleton and opens the offline point of sale as a modal dialog.
 * The parent form is hidden once this dialog appears. This form hides itself while the point of
 * sale runs and closes when it returns. The local session opened on the first attempt is kept for
 * later attempts and handed to the point of sale.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.offline
{
    /// <summary>
    /// Acceso sin conexión: revisa el usuario contra la copia local de la base de datos y abre el punto de venta
    /// sin conexión con su sucursal.
    /// </summary>
    public class AccesoOffline : XtraForm
    {
        /// <summary>
        /// May be null; it is only used to hide the parent when this dialog is shown, and nothing
        /// here shows it again.
        /// </summary>
        private readonly Form _padre;
        private TextEdit txtLogin, txtPwd;
        private SimpleButton sbEntrar;
        /// <summary>
        /// Reused across attempts, and reopened when it is null or no longer connected.
        /// </summary>
        private UnitOfWork _sesionLite;

        public AccesoOffline(Form padre)
        {
            _padre = padre;
            txtLogin = new TextEdit { Name = "txtLogin", Location = new Point(100, 45), Size = new Size(220, 24) };
            txtPwd = new TextEdit { Name = "txtPwd", Location = new Point(100, 80), Size = new Size(220, 24) };
            txtPwd.Properties.PasswordChar = '*';
            sbEntrar = new SimpleButton { Name = "sbEntrar", Text = "Entrar", Location = new Point(220, 120), Size = new Size(100, 32) };
            sbEntrar.Click += SbEntrarClick;
            Controls.Add(new LabelControl { Text = "Trabajar sin conexión", Location = new Point(12, 12), AutoSize = true });
            Controls.Add(new LabelControl { Text = "Usuario:", Location = new Point(12, 48), AutoSize = true });
            Controls.Add(txtLogin);
            Controls.Add(new LabelControl { Text = "Contraseña:", Location = new Point(12, 83), AutoSize = true });
            Controls.Add(txtPwd);
            Controls.Add(sbEntrar);
            AcceptButton = sbEntrar;
            ClientSize = new Size(332, 164);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Acceso sin conexión";
            Shown += (s, e) => { if (_padre != null) _padre.Visible = false; };
        }

        private void SbEntrarClick(object sender, EventArgs e)
        {
            // ConectarNuevo can leave the session null, which the next check handles.
            if (_sesionLite == null || !_sesionLite.IsConnected) _sesionLite = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (_sesionLite == null)
            {
                XtraMessageBox.Show("No se pudo abrir la copia local de la base de datos.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The login is trimmed before the lookup; a null result means no such user.
            var usuario = new UsuarioLiteManagement().ToSelectByLogin(_sesionLite, txtLogin.Text.Trim());
            // Unknown login, inactive user and wrong password all get the same message. The
            // trimmed password goes through MD5.Cifrar, and the result is compared with the stored
            // Password by exact, case-sensitive string equality.
            if (usuario == null || !usuario.IsActivo || !usuario.Password.Equals(brateVex.utils.MD5.Cifrar(txtPwd.Text.Trim())))
            {
                XtraMessageBox.Show("<size=12>Acceso denegado, favor de verificar su nombre de usuario y/o contraseña.</size>", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both are set before the point of sale opens, so they are in place for its whole run.
            EmpresaSingleton.UsuarioLogueadoLite = usuario;
            EmpresaSingleton.SucursalLite = usuario.Sucursal;
            Hide();
            new FTpvOffLine(this, _sesionLite).ShowDialog();
            Close();
        }
    }
}
