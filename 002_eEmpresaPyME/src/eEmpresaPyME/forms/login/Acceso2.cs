/*
 * Runs the login screen. On load it shows the configured mode and company, then a background
 * worker opens the database session, offers to align the local clock with the server and asks
 * whether this is the first start. Entering credentials starts a second worker that looks the user
 * up by login, compares the password hash, sets the branch, cash cut and login audit, and fills
 * the global singletons. When that succeeds, the form hides, opens the main window modally and
 * reappears when it closes. Both workers share one UnitOfWork in _session, and the inputs stay
 * disabled while either runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.Properties;
using DevExpress.Xpo;
using NominaKernel.formas.Instalador;
using eEmpresaPyME.entities.dao.empresarial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.login;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClient.entities.orm.essentials;
using pymeClientPerformance.utilsStandalone;
using entities.orm.essentials;
using pymeClientPerformance;
using Stream = entities.orm.essentials.Stream;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.login
{
    public partial class Acceso2 : XtraForm
    {        
        #region ATRIBUTOS
        /// <summary>
        /// Created on the first valid Enter click and reused afterwards, so its handlers are
        /// attached only once.
        /// </summary>
        private BackgroundWorker _workerLogin;
        /// <summary>
        /// Holds the user found by the latest login attempt. The worker thread writes it and the
        /// completion handler reads it on the UI thread. If an attempt fails before the lookup, it
        /// keeps the previous attempt's value.
        /// </summary>
        private UsuarioXpo _usuarioXpo;
        /// <summary>
        /// Reset to false at the start of every attempt. It becomes true only after the password
        /// matches and any audit save succeeds. The completion handler opens the main window only
        /// when it is true.
        /// </summary>
        private bool _canAccess;
        /// <summary>
        /// The single database session shared by both workers. Each worker reconnects only when it
        /// is null or disconnected, and FinalizaWorkers disconnects it.
        /// </summary>
        private UnitOfWork _session;
        private DateTime? fechaCorte = null;
        /// <summary>
        /// Starts true, so if the startup worker returns or throws before EsPrimeraInicio runs, the
        /// welcome message is still shown.
        /// </summary>
        private bool _primerInicio = true;
        #endregion

        /// <summary>
        /// The window that is hidden while this form is open. It is null when the parameterless
        /// constructor is used.
        /// </summary>
        private Form Padre { get; set; }

        #region CONSTRUCTORES
        public Acceso2()
        {
            InitializeComponent();
            Bitmap image = Resources.fondoLoginPyme;
            UtilCODE.BitmapRegion.CreateControlRegion(this, image);
        }
        /// <summary>
        /// Same as the parameterless constructor, but keeps the caller's form so AccesoLoad can
        /// hide it.
        /// </summary>
        public Acceso2(Form parent)
        {
            InitializeComponent();
            Padre = parent;
            Bitmap image = Resources.fondoLoginPyme;
            UtilCODE.BitmapRegion.CreateControlRegion(this, image);            
        }
        #endregion

        /// <summary>
        /// Runs once on load. It hides the parent, shows the mode and company, then starts the
        /// startup worker, which keeps the inputs disabled until it completes.
        /// </summary>
        private void AccesoLoad(object sender, EventArgs e)
        {
            if (Padre != null) Padre.Visible = false;

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            txtLogin.Focus();
            if (Padre != null) Padre.Hide();

            // TipoSoft picks the mode text. Any value outside 0 to 3, for example 4, leaves the
            // configuration-error text.
            string modo = "ERROR ARCHIVO DE CONFIGURACIÓN";
            if (EmpresaSingleton.Configuracion.TipoSoft == 0) modo = "MODO (REPECO)";
            if (EmpresaSingleton.Configuracion.TipoSoft == 1) modo = "MODO (CBB)";
            if (EmpresaSingleton.Configuracion.TipoSoft == 2) modo = "MODO (CFD)";
            if (EmpresaSingleton.Configuracion.TipoSoft == 3) modo = "MODO (CFDI)";

            lbModalidad.Text = modo;
            lbModalidad.ToolTip = modo + " " + EmpresaSingleton.GetVersionString();
            // Names longer than 30 characters are cut to 24 plus an ellipsis, so a 31-character
            // name shows as 27 characters. A null name makes the lifted comparison false and is
            // assigned unchanged.
            lbEmpresa.Text = EmpresaSingleton.Configuracion.NombreRazonSocial?.Length > 30 ?  EmpresaSingleton.Configuracion.NombreRazonSocial.Substring(0, 24) + "..." :  EmpresaSingleton.Configuracion.NombreRazonSocial;
            lbEmpresa.ToolTip = EmpresaSingleton.Configuracion.NombreRazonSocial + " [" + EmpresaSingleton.Configuracion.RfcEmpresa + "]";
            // Progress text for the startup check. The startup completion handler restores the
            // login text.
            pbCarga.Text = "Conectando ...";
            IniciarWorkerComprobarLicencia();            
        }

        /// <summary>
        /// Runs on a worker thread for each login attempt. Every failure path shows a message and
        /// returns with _canAccess false. The exception handlers instead cancel the worker and
        /// disconnect the session, so the next attempt reconnects.
        /// </summary>
        private void WorkerLoginDoWork(object sender, DoWorkEventArgs e)
        {            
            _canAccess = false;
            try
            {
                // Reuses the session opened by the startup worker. It reconnects only if that
                // session was never opened or has since been disconnected.
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);                
                if (_session == null || !_session.IsConnected)
                {
                    XtraMessageBox.Show("Ocurrio un problema para conectarse con su origen de datos, cierre y vuelva a intentar.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);                    
                    return;
                }

                var usuarioManagement = new UsuarioManagementXpo(_session);
                // The lookup uses the raw login text, while the password below is trimmed before
                // hashing.
                _usuarioXpo =  usuarioManagement.ToSelectByLoginXpo(txtLogin.Text, _session);

                if (_usuarioXpo != null)
                {                    
                    // Compares the stored password with the MD5.Cifrar result of the trimmed
                    // entry. A mismatch jumps to the access-denied message.
                    if (_usuarioXpo.Password.Equals(brateVex.utils.MD5.Cifrar(txtPwd.Text.Trim())))
                    {
                        // 0 stands for no branch and is passed as is to RegistraEntrada and to the
                        // audit record.
                        long idSucursal = _usuarioXpo.Sucursal != null ? _usuarioXpo.Sucursal.IdSucursal : 0;
                        if (_usuarioXpo.Sucursal != null)
                        {
                            // Done only when the user has a branch, before the login is
                            // registered. A user without a branch gets no cash cut and no
                            // active-branch object here.
                            var corteCajaActual = new CorteCajaManagementXpo(_session).ToSelectAndCreateUltimoCorte(_session, _usuarioXpo.IdPersona, _usuarioXpo.Sucursal.IdSucursal);
                            var usuario = new Usuario()
                            {
                                Nombre = _usuarioXpo.Nombre,
                                NombreCompleto = _usuarioXpo.NombreCompleto,
                                IdPersona = _usuarioXpo.IdPersona,
                                ApellidoMaterno = _usuarioXpo.ApellidoMaterno,
                                ApellidoPaterno = _usuarioXpo.ApellidoPaterno,
                                CorreoElectronico = _usuarioXpo.CorreoElectronico,
                                Login = _usuarioXpo.Login,
                                IsActivo = _usuarioXpo.IsActivo,
                                IsEliminado = _usuarioXpo.IsEliminado,
                            };
                            // This detailed user is replaced further down, once the login is
                            // accepted, by a record holding only id, login and profile.
                            global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado = usuario;

                            // Copies the branch into a plain object, including certificate and
                            // private-key bytes when present. Null streams stay null, and copied
                            // streams get empty names and id 0.
                            global::entities.orm.empresarial.EmpresaSingleton.SucursalActiva = new global::entities.orm.empresarial.Sucursal()
                            {
                                Nombre = _usuarioXpo.Sucursal.Nombre,
                                IdSucursal = _usuarioXpo.Sucursal.IdSucursal,
                                PasswordFactura = _usuarioXpo.Sucursal.PasswordFactura,
                                LeyendaPiePag = _usuarioXpo.Sucursal.LeyendaPiePag,
                                CertificadoDigital = _usuarioXpo.Sucursal.CertificadoDigital == null ? null : new Stream()
                                {
                                    Length = _usuarioXpo.Sucursal.CertificadoDigital.Length,
                                    Nombre = "",
                                    ContentBytes = _usuarioXpo.Sucursal.CertificadoDigital.ContentBytes,
                                    ContentType = "",
                                    IdStream = 0,
                                    IsEliminado = false,
                                    LocateFileSystem = false
                                },
                                NumeroCetificado = _usuarioXpo.Sucursal.NumeroCetificado,
                                IsEliminado = false,
                                LlavePrivada = _usuarioXpo.Sucursal.LlavePrivada == null ? null : new Stream()
                                {
                                    Length = _usuarioXpo.Sucursal.LlavePrivada.Length,
                                    Nombre = "",
                                    ContentBytes = _usuarioXpo.Sucursal.LlavePrivada.ContentBytes,
                                    ContentType = "",
                                    IdStream = 0,
                                    IsEliminado = false,
                                    LocateFileSystem = false
                                },
                            };
                        }

                        // When RegistraEntrada returns false, no audit record is written, yet the
                        // code still reaches the line that grants access.
                        var mayLogin = new RLoginManagementXpo(_session).RegistraEntrada(_session, _usuarioXpo.IdPersona, idSucursal);
                        if (mayLogin)
                        {
                            #region AUDITORIA
                            // The audit row marks an entry, not an exit, for this user and branch.
                            // It is stamped with the database server's time rather than the local
                            // clock.
                            RLoginXpo rLoginXpo = new RLoginXpo(_session)
                            {
                                IdUsuario = _usuarioXpo.IdPersona,
                                NombreUsuario = _usuarioXpo.NombreCompleto,
                                Fecha = MysqlFun.GetFechaFromMySql(_session),
                                IsEntrada = true,
                                IsSalida = false,
                                IdSucursal = idSucursal
                            };

                            // A failed save ends the attempt with _canAccess still false, so the
                            // main window is not opened.
                            if (!usuarioManagement.GuardaLogin(rLoginXpo, _session))
                            {
                                XtraMessageBox.Show("No se pudo registrar su ingreso al sistema intentelo mas tarde.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            #endregion
                        }


                        if (_usuarioXpo != null)
                        {
                            // Overwrites the detailed user set above. The profile id becomes 0
                            // when the user has no profile or a non-positive id; for example, a
                            // null Perfil makes the lifted comparison false.
                            global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado = new Usuario
                            {
                                IdPersona = _usuarioXpo.IdPersona,
                                Login = _usuarioXpo.Login,
                                Perfil = new Perfil { IdPerfil = _usuarioXpo?.Perfil?.IdPerfil > 0 ? _usuarioXpo.Perfil.IdPerfil : 0 }
                            };
                        }
                        _canAccess = true;
                    }
                    else
                    {
                        XtraMessageBox.Show("<size=12>Acceso denegado, favor de verificar su nombre de usuario y/o contraseña.</size>", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("<size=12>Acceso denegado, favor de verificar el nombre de usuario.</size>", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (InvalidOperationException)
            {
                // An InvalidOperationException ends the attempt without any message, leaving
                // _canAccess false.
                FinalizaWorkers();
            }
            catch (Exception ex)
            {
                // Other errors are reported through ExceptionUtil before the session is closed.
                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
                FinalizaWorkers();
            }
            e.Result = 15;
        }

        /// <summary>
        /// Runs on the UI thread after each login attempt. Habilitar comes first so every early
        /// return leaves the form usable again.
        /// </summary>
        private void WorkerLoginRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            // Default values for the main-window title. modeAcces is never reassigned, so the
            // title always shows CFDI whatever TipoSoft is.
            string nomCompleto = "Invitado" , rolName = " Test", modeAcces = "CFDI";
            try
            {
                txtLogin.Focus();
                // Returns silently when no user was found, because the worker already showed the
                // reason.
                if (_usuarioXpo == null || _usuarioXpo.IdPersona <= 0) return;

                // This check comes before _canAccess, so a found but inactive user sees this
                // notice even after a password mismatch.
                if (!_usuarioXpo.IsActivo)
                {
                    XtraMessageBox.Show("Su cuenta está temporalmente desactivada, favor de contactar al Administrador del Sistema.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);                        
                    return;
                }

                if (!_canAccess) return;
                
                if (_usuarioXpo.Sucursal != null)
                {
                    EmpresaSingleton.SucursalActiva = new SucursalAux(_usuarioXpo.Sucursal);
                }

                
                EmpresaSingleton.UsuarioXpoLogueado = _usuarioXpo;
                
                // IsAdmin is assigned only when the user has a named profile; otherwise it keeps
                // its earlier value. It is true for the profile name "Administrador(a)" or when
                // FSuper is set.
                if(_usuarioXpo.Perfil != null && !string.IsNullOrEmpty(_usuarioXpo.Perfil.Nombre) )EmpresaSingleton.IsAdmin = _usuarioXpo.Perfil.Nombre.Equals("Administrador(a)") || _usuarioXpo.FSuper;
                
                // Names longer than 15 characters are cut to their first 15 for the title.
                if (!string.IsNullOrEmpty(_usuarioXpo.NombreCompleto)) nomCompleto = _usuarioXpo.NombreCompleto.Length > 15 ? _usuarioXpo.NombreCompleto.Substring(0, 15) : _usuarioXpo.NombreCompleto;
                if (_usuarioXpo.Perfil != null && !string.IsNullOrEmpty(_usuarioXpo.Perfil.Nombre)) rolName = _usuarioXpo.Perfil.Nombre;

            }
            catch (Exception ex)
            {
                // Errors in this block are reported but do not stop the main window, which then
                // opens with whatever title values were already set.
                ExceptionUtilClient.HandleException(ex);
            }

            // ShowDialog blocks until the main window closes, after which this form reappears for
            // another login.
            Hide();
            MdpPrincipal f = new MdpPrincipal(this) { Text = string.Format("E-Empresa:  {0} ({1}) Modo({2})", nomCompleto, rolName, modeAcces)};
            txtLogin.Focus();
            f.ShowDialog();
            Show();
        }

        /// <summary>
        /// Undoes Deshabilitar. Both completion handlers call it first.
        /// </summary>
        private void Habilitar()
        {
            pbCarga.Visible = false;
            txtLogin.Enabled = true;
            txtPwd.Enabled = true;
            UseWaitCursor = false;
            sbEntrar.Enabled = true;
            btnCrearEmpresa.Enabled = true;
        }

        /// <summary>
        /// Disables the inputs and the new-company label, shows the marquee and sets the wait
        /// cursor while a worker runs.
        /// </summary>
        private void Deshabilitar()
        {
            txtLogin.Enabled = false;
            txtPwd.Enabled = false;
            btnCrearEmpresa.Enabled = false;
            sbEntrar.Enabled = false;
            pbCarga.Visible = true;
            UseWaitCursor = true;
        }

        /// <summary>
        /// Validates, disables the inputs and starts the login worker. With the enter label and
        /// password box disabled, a second start cannot reach RunWorkerAsync while the worker is
        /// busy, which would throw.
        /// </summary>
        private void BtnEntrarClick(object sender, EventArgs e)
        {
            if (ValidaCampos())
            {
                Deshabilitar();
                if (_workerLogin == null)
                {
                    _workerLogin = new BackgroundWorker();
                    _workerLogin.DoWork += WorkerLoginDoWork;
                    _workerLogin.RunWorkerCompleted += WorkerLoginRunWorkerCompleted;
                    _workerLogin.WorkerSupportsCancellation = true;
                }

                _workerLogin.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Leaves this login to register or choose another company. It closes the session, clears
        /// the configuration and singleton state, hooks the configuration loaders, and passes the
        /// RFCs of every installed configuration to the registration form. This form is disposed
        /// once that dialog closes.
        /// </summary>
        private void BtnCrearEmpresaClick(object sender, EventArgs e)
        {
            _session?.Disconnect();
            Config.Configured = false;
            EmpresaSingleton.Configuracion = null;
            EmpresaSingleton.UsuarioXpoLogueado = null;
            EmpresaSingleton.SucursalActiva = null;
            EmpresaSingleton.IsAdmin = false;

            NominaKernel.utils.Config.LoadSingleton += eEmpresaPyME.utils.Config.DelegateLoadSingleton;
            NominaKernel.utils.Config.CargaConfiguracion += eEmpresaPyME.utils.Config.DelegateCargaConfiguracion;

            List<string> configuracionesInstaladas = new List<string>();
            // Collects only the RFC of each configuration file found, in the order
            // BuscaArchivosDeConfiguracion returns them.
            List<DatosConfiguracion> configuracionEncotradas = LeerEscribirArchivoConfiguracion.BuscaArchivosDeConfiguracion();
            foreach (DatosConfiguracion datosConfiguracion in configuracionEncotradas)
                configuracionesInstaladas.Add(datosConfiguracion.RfcEmpresa);

            Hide();
            FCodeIdLogin f = new FCodeIdLogin(null, configuracionesInstaladas);
            EmpresaSingleton.LoadIconDelegate(f);
            f.ShowDialog();
            Dispose();
        }

        /// <summary>
        /// Enter in the password box follows the same path as clicking the enter label, including
        /// validation.
        /// </summary>
        private void TxtPwdKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            BtnEntrarClick(sender, e);
        }

        /// <summary>
        /// Selecting all on entry means typing replaces the previous value instead of appending to
        /// it.
        /// </summary>
        private void TxtLoginEnter(object sender, EventArgs e)
        {
            txtLogin.SelectAll();
        }

        private void TxtPwdEnter(object sender, EventArgs e)
        {
            txtPwd.SelectAll();
        }

        /// <summary>
        /// Enter in the login box only moves focus to the password box and selects its text. It
        /// never starts a login.
        /// </summary>
        private void TxtLoginKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            txtPwd.Focus();
            txtPwd.SelectAll();
        }

        /// <summary>
        /// Checks the login first, so at most one field is flagged at a time. Whitespace-only input
        /// counts as empty.
        /// </summary>
        private bool ValidaCampos()
        {
            dxErrorProvider.ClearErrors();
            if (txtLogin.Text.Trim().Equals(string.Empty))
            {
                dxErrorProvider.SetError(txtLogin, "* Campo requerido.");
                txtLogin.Focus();
                return false;
            }
            if (txtPwd.Text.Trim().Equals(string.Empty))
            {
                dxErrorProvider.SetError(txtPwd, "* Campo requerido.");
                txtPwd.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resets both fields and any error marks, then focuses the login box. It is public, so
        /// code outside this form can call it.
        /// </summary>
        public void Limpiar()
        {
            dxErrorProvider.ClearErrors();
            txtLogin.Text = string.Empty;
            txtPwd.Text = string.Empty;
            txtLogin.Focus();
        }

        /// <summary>
        /// Cancels any running login and disconnects before closing. FormClosing then runs
        /// FinalizaWorkers again, and each step checks IsBusy or IsConnected first.
        /// </summary>
        private void SbCerrarClick(object sender, EventArgs e)
        {
            FinalizaWorkers();
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while a text box has focus.
        /// </summary>
        private void Acceso2KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// CancelAsync only sets a cancellation request on the worker. Disconnecting makes the next
        /// worker run open a fresh session.
        /// </summary>
        private void FinalizaWorkers()
        {
            if (_workerLogin != null && _workerLogin.IsBusy) _workerLogin.CancelAsync();
            if (_session != null && _session.IsConnected) _session.Disconnect();
        }

        private void Acceso2FormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizaWorkers();
        }

        private void Acceso2Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Passes the current session, which is null if the startup worker never connected.
        /// </summary>
        private void lbNoPuedoEntrar_Click(object sender, EventArgs e)
        {
            new FRecuperarLogin(_session).ShowDialog();
        }

        /// <summary>
        /// The IsBusy guard prevents RunWorkerAsync from throwing when a check is already running.
        /// </summary>
        private void IniciarWorkerComprobarLicencia()
        {
            if (workerComprobarLicencia.IsBusy) return;
            Deshabilitar();
            workerComprobarLicencia.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread at load. If the connection fails, it shows a notice and returns,
        /// leaving _primerInicio true. Every other exception is reported and swallowed, so the
        /// completion handler never sees an error.
        /// </summary>
        private void workerComprobarLicencia_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                if (_session == null || !_session.IsConnected)
                {
                    XtraMessageBox.Show("Ocurrio un problema para conectarse con su origen de datos, cierre y vuelva a intentar.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // This is server time minus local time, truncated to whole seconds. For example,
                // server 10:00:05 and local 10:00:01 give 4, so the prompt appears, while a
                // 2.9-second gap truncates to 2 and does not.
                int difSegundos = (int) MysqlFun.GetFechaFromMySql(_session).Subtract(DateTime.Now).TotalSeconds;
                if (difSegundos > 2 || difSegundos < -2)
                {
                    if (XtraMessageBox.Show("<size=12>Hay un diferencia entre la hora del servidor y este equipo [" + difSegundos + " segundos]. ¿Desea sincronizar su hora con la del servidor?</size>", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Reads the server clock again so the value is current, then builds a time
                        // command in HH:mm:ss.ff form. It runs the command through cmd with the
                        // runas verb, which asks for elevation, and the worker waits for it to
                        // exit.
                        var result = "time ";
                        DateTime horaServidor = MysqlFun.GetFechaFromMySql(_session);
                        result += horaServidor.ToString("HH:mm:ss.ff");
                        var startInfo = new ProcessStartInfo("cmd.exe");
                        startInfo.Arguments = "/K " + result + " & exit";
                        startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        startInfo.Verb = "runas";
                        startInfo.CreateNoWindow = false; //to start the window
                        try
                        {
                            var process = new Process();
                            process.StartInfo = startInfo;
                            process.Start();
                            process.WaitForExit();
                        }
                        catch (Exception ex)
                        {
                            // A failure to start or run the command is reported, and the startup
                            // check still goes on to EsPrimeraInicio.
                            ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                        }
                    }
                }
                _primerInicio = new RLoginManagementXpo(_session).EsPrimeraInicio(_session);
                
                
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        /// <summary>
        /// Re-enables the form and stops there on cancellation or error. Otherwise it restores the
        /// login progress text, focuses the login box and, on a first start, shows the welcome
        /// notice with the default access data.
        /// </summary>
        private void workerComprobarLicencia_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null) return;
            
            pbCarga.Text = "Iniciando sesión ...";
            txtLogin.Focus();

            if (_primerInicio)
            {
                XtraMessageBox.Show("Bienvenido a Sofi Empresarial, los datos de acceso por defecto son:"+ Environment.NewLine+ "Usuario: admin"+ Environment.NewLine+"Contraseña: 123456", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
                
        /// <summary>
        /// The hover and leave handlers swap each image label between its normal and highlighted
        /// resource. All three pairs work the same way.
        /// </summary>
        private void btnCrearEmpresa_MouseHover(object sender, EventArgs e)
        {
            btnCrearEmpresa.Appearance.Image = Resources.registrar2;
        }

        private void btnCrearEmpresa_MouseLeave(object sender, EventArgs e)
        {
            btnCrearEmpresa.Appearance.Image = Resources.registrar1;
        }

        private void sbCerrar_MouseHover(object sender, EventArgs e)
        {
            sbCerrar.Appearance.Image = Resources.cerrarLogin2;
        }

        private void sbCerrar_MouseLeave(object sender, EventArgs e)
        {
            sbCerrar.Appearance.Image = Resources.cerrarLogin1;
        }

        private void sbEntrar_MouseHover(object sender, EventArgs e)
        {
            sbEntrar.Appearance.Image = Resources.entrar2;
        }

        private void sbEntrar_MouseLeave(object sender, EventArgs e)
        {
            sbEntrar.Appearance.Image = Resources.entrar1;
        }
    }
}
