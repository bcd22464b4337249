/*
 * Lets a user recover access by login name: it validates the input, runs the lookup on a
 * background worker, mails a renewal code that is valid for 30 minutes, checks that code in a
 * modal dialog, and on success replaces the stored password with a random one and mails it. The
 * button handlers set _accion, and the worker's switch reads it to choose the path. _sesion may be
 * replaced inside the worker by a fresh connection. Deshabilitar runs before RunWorkerAsync and
 * Habilitar runs in RunWorkerCompleted, so the controls stay locked for the whole run, including
 * early returns and caught exceptions.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using pymeClient.Brokers.Rest.Cfdi;
using UtilCODE;

namespace eEmpresaPyME.forms.login
{
    public partial class FRecuperarLogin : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// Connection supplied by the caller; DoWork swaps it for Config.ConectarNuevo when it is
        /// null or disconnected, and later runs keep using the replacement.
        /// </summary>
        private UnitOfWork _sesion;
        /// <summary>
        /// Chooses the worker path: 1 is set by the login button and 2 by the mail button. The
        /// starting value 0 matches no case in the switch.
        /// </summary>
        private int _accion = 0;

        public FRecuperarLogin(UnitOfWork sesion)
        {
            InitializeComponent();
            _sesion = sesion;
        }

        private void FRecuperarLogin_Load(object sender, EventArgs e)
        {
            txtUsuario.Focus();
        }

        /// <summary>
        /// A blank or whitespace-only login sets a validation error and stops here; otherwise the
        /// worker starts on path 1.
        /// </summary>
        private void btnEnviarPorLogin_Click(object sender, EventArgs e)
        {
            epValida.ClearErrors();
            if (string.IsNullOrEmpty(txtUsuario.Text.Trim())) epValida.SetError(txtUsuario, "* Campo requerido");

            if (epValida.HasErrors) return;

            _accion = 1;
            InicarWorkerRecuperar();
        }

        /// <summary>
        /// Same validation for the e-mail box; path 2 only shows a maintenance notice in the
        /// worker.
        /// </summary>
        private void btnEnviarPorMail_Click(object sender, EventArgs e)
        {
            epValida.ClearErrors();
            if (string.IsNullOrEmpty(txtCorreo.Text.Trim())) epValida.SetError(txtCorreo, "* Campo requerido");
            
            if (epValida.HasErrors) return;

            _accion = 2;
            InicarWorkerRecuperar();
        }

        #region Worker

        /// <summary>
        /// Undoes every change Deshabilitar makes, turning KeyPreview back on so form-level key
        /// handlers are reached again.
        /// </summary>
        private void Habilitar()
        {
            UseWaitCursor = false;
            KeyPreview = true;
            txtUsuario.Enabled = true;
            txtCorreo.Enabled = true;
            pbCarga.Visible = false;
            btnEnviarPorLogin.Enabled = true;
            btnEnviarPorMail.Enabled = true;
        }

        /// <summary>
        /// Locks both inputs and both send buttons and shows the progress control so a run cannot
        /// be started twice from the UI.
        /// </summary>
        private void Deshabilitar()
        {
            UseWaitCursor = true;
            KeyPreview = false;
            txtUsuario.Enabled = false;
            txtCorreo.Enabled = false;
            pbCarga.Visible = true;
            btnEnviarPorLogin.Enabled = false;
            btnEnviarPorMail.Enabled = false;
        }

        private void InicarWorkerRecuperar()
        {
            // A click that arrives while a run is in progress is ignored rather than queued.
            if (workerRecueperar.IsBusy) return;
            Deshabilitar();
            workerRecueperar.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread, so label and focus changes go through pbCarga.Invoke. Every
        /// return ends up in RunWorkerCompleted, which re-enables the form.
        /// </summary>
        private void workerRecueperar_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Cancellation is checked before each stage; returning skips the remaining stages
                // without any message.
                if (workerRecueperar.CancellationPending) return;
                pbCarga.Invoke(new Action(() => pbCarga.Text = "Conectando ..."));

                if (_sesion == null || !_sesion.IsConnected) _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // If the connection still fails, the run ends silently and the form is simply
                // re-enabled.
                if (_sesion == null || !_sesion.IsConnected) return;

                // This single timestamp serves as both the request time in the first mail and the
                // base for the code's 30-minute validity.
                DateTime hoy = MysqlFun.GetFechaFromCode();
                UsuarioManagementXpo uController = new UsuarioManagementXpo(_sesion);
                switch (_accion)
                {
                    case 1:
                        
                        if (workerRecueperar.CancellationPending) return;
                        pbCarga.Invoke(new Action(() => pbCarga.Text = "Buscando nombre de usuario ..."));

                        // Looks the user up by the trimmed login through the current session; null
                        // means no match.
                        UsuarioXpo resultado = uController.ToSelectByLoginXpo(txtUsuario.Text.Trim(), _sesion);

                        if (resultado == null)
                        {
                            XtraMessageBox.Show("NO SE ENCONTRO NINGÚN USUARIO QUE COINCIDA CON EL ESE NOMBRE", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            pbCarga.Invoke(new Action(() =>
                            {
                                txtUsuario.Focus();
                                txtUsuario.SelectAll();
                            }));
                        }                            
                        else
                        {

                            // Without an address the code cannot be delivered, so the run stops
                            // before any code is generated.
                            if (string.IsNullOrEmpty(resultado.CorreoElectronico))
                            {
                                XtraMessageBox.Show("ESTE USUARIO NO TIENE ASIGNADO NINGUN CORREO ELECTRÓNICO.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                pbCarga.Invoke(new Action(() =>
                                {
                                    txtUsuario.Focus();
                                    txtUsuario.SelectAll();
                                }));
                                return;
                            }

                            if (workerRecueperar.CancellationPending) return;
                            pbCarga.Invoke(new Action(() => pbCarga.Text = "Generando código de renovación de password ..."));

                            //obetenemos el password, una longitud de 8 Aplha Numérico, incializarlo.
                            string codigo_aux = CreatePassword(8);
                            //media hora como vigencia del codigo de renovacion
                            DateTime vigencia_aux = hoy.AddMinutes(30);

                            // HTML body for the first mail. If hoy is 10:00, the code shown is
                            // valid until 10:30, and the same hoy.AddMinutes(30) value is passed
                            // to the check dialog as Vigencia.
                            string body_mail =
                                "<b>SISTEMA DE RECUEPRACIÓN DE CONTRASEÑAS</b><br/>";
                            body_mail += "<br/>Esta recibiendo este correo por que se solicito desde el sistema e-Empresa PyME una recuperacion de datos de acceso.";
                            body_mail += "<ul>";
                            body_mail += "<li>FECHA DE PETICIÓN DE RECUPERACION: " + hoy.ToLongDateString() + " " + hoy.ToShortTimeString() + "</li>";
                            body_mail += "<li>USUARIO: " + resultado.Login + "</li>";
                            body_mail += "<li>Codigo de renovación: <b>" + codigo_aux + "</b></li>";
                            body_mail +=
                                "<br/><br/>Este código sera vigente hasta: " +
                                vigencia_aux.ToLongDateString() + " " +
                                vigencia_aux.ToShortTimeString();                            

                            if (workerRecueperar.CancellationPending) return;
                            pbCarga.Invoke(new Action(() => pbCarga.Text = "Enviado código de renovación de password ..."));

                            // Returns true when the code mail was sent. If it was not, nothing
                            // stored has changed and only the else branch message is shown.
                            bool envioMail = DrateLinApiClient.SendMailCfdiToCustomerDrateLin(
                                "",
                                "Código de renovación de password e-Empresa PyME",
                                body_mail,
                                new[] { resultado.CorreoElectronico },
                                false, null, resultado.NombreCompleto, resultado.Login, "", "", "");

                            if (envioMail)
                            {
                                if (workerRecueperar.CancellationPending) return;
                                pbCarga.Invoke(new Action(() => pbCarga.Text = "Validando código de renovación ..."));

                                //enviar a validar el codigo de renovacion
                                FCodigoRenovacion fcoderne = new FCodigoRenovacion()
                                {
                                    CodigoValido = codigo_aux,
                                    Vigencia = hoy.AddMinutes(30)
                                };
                                // The dialog is modal, so CodigoCorrecto is read only after the
                                // user closes it. If the code is not confirmed, the run ends with
                                // the password unchanged.
                                fcoderne.ShowDialog();

                                //si se desea cambiar el password por uno nuevo
                                if (fcoderne.CodigoCorrecto)
                                {

                                    //obetenemos el password, una longitud de 8 Aplha Numérico, incializarlo.
                                    string aux_pass = CreatePassword(8); 

                                    // The previous value is kept in PasswordOld so it can be put
                                    // back if the new credentials cannot be mailed.
                                    resultado.PasswordOld = resultado.Password;
                                    resultado.Password = brateVex.utils.MD5.Cifrar(aux_pass);
                                    // The new value is saved and committed before the mail goes
                                    // out, so it is already the active password during the retry
                                    // loop below.
                                    resultado.Save();
                                    _sesion.CommitChanges();

                                    // The timestamp is read again so the second mail shows when
                                    // the password was generated rather than when the code was
                                    // requested.
                                    hoy = MysqlFun.GetFechaFromCode();

                                    string body_mail_password =
                                        "<b>SISTEMA DE RECUEPRACIÓN DE CONTRASEÑAS</b><br/>";
                                    body_mail_password += "<br/>Esta recibiendo este correo por que se solicito desde el sistema e-Empresa PyME una recuperacion de datos de acceso.";
                                    body_mail_password += "<ul>";
                                    body_mail_password += "<li>FECHA DE GENERACIÓN DE CONTRASEÑA: " + hoy.ToLongDateString() + " " + hoy.ToShortTimeString() + "</li>";
                                    body_mail_password += "<li>USUARIO: " + resultado.Login + "</li>";
                                    body_mail_password += "<li>NUEVA CONTRASEÑA: <b>" + aux_pass + "</b></li>";

                                    if (workerRecueperar.CancellationPending) return;
                                    pbCarga.Invoke(new Action(() => pbCarga.Text = "Enviado código de renovación de password ..."));

                                    // Retries the send for as long as it fails and the user
                                    // answers Yes. Answering No restores PasswordOld and commits
                                    // it, so the account keeps its previous password.
                                    while (!DrateLinApiClient.SendMailCfdiToCustomerDrateLin(
                                        "",
                                        "NUEVAS CREDENCIALES DE ACCESO AL SISTEMA e-Empresa PyME",
                                        body_mail_password,
                                        new[] { resultado.CorreoElectronico },
                                        false, null, resultado.NombreCompleto, resultado.Login, "", "", ""))
                                    {
                                        if (XtraMessageBox.Show("NO SE REALIZO EL ENVIO DEL CORREO. ¿DESEA INTENTARLO NUEVAMENTE?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        {
                                            //la nueva contraseña no llego al usuario, se conserva la anterior
                                            resultado.Password = resultado.PasswordOld;
                                            resultado.Save();
                                            _sesion.CommitChanges();
                                            XtraMessageBox.Show("NO SE ENVIARON SUS NUEVAS CREDENCIALES, SU CONTRASEÑA NO CAMBIO. INTENTELO NUEVAMENTE.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return;
                                        }
                                    }

                                    // Reached only after a successful send of the new credentials.
                                    XtraMessageBox.Show("SE ENVIARON SUS NUEVAS CREDENCIALES A SU CORREO ELECTRÓNICO.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("NO SE REALIZO EL ENVIO DEL CORREO INTENTELO NUEVAMENTE.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    case 2:
                    
                        // The mail path ends here with a notice; no lookup or change is made.
                        XtraMessageBox.Show("ESTA FUNCION SE ENCUENTRA EN MANTENIMIENTO.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        
                        break;
                }                
            }
            catch (Exception ex)
            {
                // Exceptions are handed to the kernel handler instead of escaping, so
                // RunWorkerCompleted still runs and re-enables the controls.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        /// <summary>
        /// Runs after DoWork on every exit path.
        /// </summary>
        private void workerRecueperar_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar();
        }

        #endregion

        /// <summary>
        /// Builds a random string of lowercase letters and digits with a cryptographic generator.
        /// Length 8 gives eight characters; length 0 or a negative value gives an empty string.
        /// </summary>
        public string CreatePassword(int length)
        {
            const string valid = "abcdefghijklmnopqrstuvwxyz1234567890";
            string res = "";
            using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[1];
                // The post-decrement makes the loop run exactly length times.
                while (0 < length--)
                {
                    // 252 is 7 × 36, so bytes 0–251 map onto each of the 36 characters exactly
                    // seven times. Bytes 252–255 are redrawn to keep every character equally
                    // likely. Example: byte 40 gives 40 % 36 = 4, which is 'e'.
                    do rng.GetBytes(buffer); while (buffer[0] >= 252);
                    res += valid[buffer[0] % valid.Length];
                }
            }
            return res;
        }

        /// <summary>
        /// The MouseHover and MouseLeave handlers swap between the two images of each button as the
        /// pointer enters and leaves it.
        /// </summary>
        private void btnEnviarPorLogin_MouseHover(object sender, EventArgs e)
        {
            btnEnviarPorLogin.Appearance.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.enviar2;
        }

        private void btnEnviarPorLogin_MouseLeave(object sender, EventArgs e)
        {
            btnEnviarPorLogin.Appearance.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.enviar1;
        }

        private void sbCerrar_MouseHover(object sender, EventArgs e)
        {
            sbCerrar.Appearance.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cerrarLogin2;
        }

        private void sbCerrar_MouseLeave(object sender, EventArgs e)
        {
            sbCerrar.Appearance.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cerrarLogin1;
        }

        /// <summary>
        /// Closes the form without changing the stored password.
        /// </summary>
        private void sbCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
