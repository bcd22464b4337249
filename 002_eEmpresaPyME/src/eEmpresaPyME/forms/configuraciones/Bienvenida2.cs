/*
 * Startup screen that prepares the program and then decides which window comes next. On load it
 * unpacks a bundled archive, creates the XSLT files and starts a background worker that finds the
 * configuration file, connects to the database, updates the schema and checks for an administrator
 * user, reporting each step on the progress bar through Invoke. The worker leaves its results in
 * _numeroArchivos, _configuracion, _existeAdministrador, _errorworker and
 * EmpresaSingleton.Configuracion. The completion handler then reads them on the UI thread to open
 * the installer, the file selector, the code login, the access form or the offline options.
 * Closing the form requests the worker's cancellation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.login;
using eEmpresaPyME.forms.offline;
using eEmpresaPyME.utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using NominaKernel.formas.Instalador;
using pymeClient.Brokers.Rest;
using pymeClient.Brokers.Rest.Auth;
using pymeClient.entities.orm.essentials;
using pymeClientPerformance.utilsStandalone;
using Torrivia.eEmpresaPyMEKernel.forms.Custom;
using DrateLin.SofiCOnecta.Rest;
using DevExpress.Utils;
using DevExpress.Compression;
using DRATELIN.Utils;
using System.IO;

namespace eEmpresaPyME.forms.configuraciones
{
    /// <summary>
    /// Forma que carga la configuración inicial del sistema e inicia los parámetros necesarios para ingreso a las funciones del mismo
    /// </summary>
    public partial class Bienvenida2 : XtraForm
    {
        /// <summary>
        /// Set only in the worker's catch blocks and reset before each run; when true, the
        /// completion handler ends the thread without opening any other form.
        /// </summary>
        private bool _errorworker;
        private Form _padre;
        private DatosConfiguracion _configuracion;
        private bool _existeAdministrador;
        /// <summary>
        /// Write-only; the stored form is hidden when this form is first shown.
        /// </summary>
        private Form Padre { set { _padre = value; } }
        /// <summary>
        /// Stays -1 until the worker counts the configuration files; the completion handler treats
        /// 0 as a fresh install, more than 1 as a choice, and 1 as the normal path.
        /// </summary>
        private int _numeroArchivos = -1;
        /// <summary>
        /// Milliseconds counted by the timer: it starts at 1000 and grows by 1000 per tick, so the
        /// timer stops after the second tick, at 3000.
        /// </summary>
        long _tiempo = 1000;

        /// <summary>
        /// Inicializar Forma de Bienvenida
        /// </summary>
        public Bienvenida2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor básico de la forma de bienvenida
        /// </summary>
        /// <param name="parent">forma principal </param>
        public Bienvenida2(Form parent)
        {
            // Este llamado es necesario para el diseñador.
            InitializeComponent();
            // Kept so the Shown handler can hide the calling form.
            Padre = parent;
        }


        /// <summary>
        /// Steps run in order and share one try block: if creating the XSLT files throws, the
        /// worker is never started and only the kernel handler reports the error.
        /// </summary>
        private void Bienvenida2Load(object sender, EventArgs e)
        {
            try
            {
                UserLookAndFeel.Default.SkinName = "Metropolis";
                // Lets the later message boxes use the size tags in their text.
                XtraMessageBox.AllowHtmlText = true;
                mpbCargar.Visible = true;
                UseWaitCursor = true;
                // Parent is the control-hierarchy parent, not the form given to the constructor.
                if (Parent != null) Parent.Hide(); 
                // Handles its own exceptions, so a missing or bad archive does not stop startup.
                ExtraerMSSQL35();
                DRATELIN.Utils.CfdiUtil.CreateFilesXslt(Application.StartupPath +"\\utils\\CFDI\\XML\\Complementos\\CFDI_3_2\\");
                IniciaWorkerEntrar();
            }
            catch (Exception onload)
            {
                ExceptionUtilKernel.HandleKernelException(onload, true, true, false);
            }
        }

        private void IniciaWorkerEntrar()
        {
            // RunWorkerAsync throws if the worker is already running, so a second call is ignored.
            if (workerEntrar.IsBusy) return;
            _errorworker = false;
            workerEntrar.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread, so every label change goes through Invoke. Each early return
        /// leaves the fields as they stand, and the completion handler decides what to show from
        /// them.
        /// </summary>
        private void WorkerEntrarDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {

                List<DatosConfiguracion> lista = LeerEscribirArchivoConfiguracion.BuscaArchivosDeConfiguracion();
                // When no configuration file is found, one may be copied from an earlier install
                // folder before searching again.
                if (lista.Count <= 0)
                {
                    this.TraerArchivoInstalacionPasada();
                    lista = LeerEscribirArchivoConfiguracion.BuscaArchivosDeConfiguracion();
                }
                _numeroArchivos = lista.Count;

                // Only exactly one file goes on; 0 or several are handled after completion.
                if (_numeroArchivos != 1) return;
                _configuracion = lista.FirstOrDefault();
                mpbCargar.Invoke((Action)(() => mpbCargar.Text = @"Cargando archivo de configuración (1/4)..."));
                EmpresaSingleton.Configuracion = _configuracion;
                // A null configuration ends here, and the completion handler then shows the
                // empty-configuration warning.
                if (EmpresaSingleton.Configuracion == null) return;
                mpbCargar.Invoke((Action)(() => mpbCargar.Text = @"Conectando con la base de datos (2/4)..."));
                // Returns before Config.Init when the database is not found; the completion
                // handler then goes by whatever Config.Configured holds.
                if (!Config.ExisteBaseDeDatos(EmpresaSingleton.Configuracion)) return;
                mpbCargar.Invoke((Action)(() => mpbCargar.Text = @"Cargando datos de la empresa (3/4)..."));
                Config.Init(EmpresaSingleton.Configuracion, mostrarError: true);
                if (!Config.Configured) return;
                mpbCargar.Invoke((Action)(() => mpbCargar.Text = @"Actualizando esquema (3/4)..."));
                // The progress bar is passed so the schema update can report on it.
                MySQLI.UpdateSchemaeEmpresa(mpbCargar);
                mpbCargar.Invoke((Action)(() => mpbCargar.Text = @"Buscando usuarios (4/4)..."));
                var unitOfWork = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // Read after completion to choose between the login form and creating an
                // administrator.
                _existeAdministrador = (new UsuarioManagementXpo(unitOfWork).ExisteUsuarioAdmin(unitOfWork));

            }
            catch (InvalidOperationException)
            {

                // This exception is not reported to the user; the flag makes the completion
                // handler exit as well.
                _errorworker = true;
                FinalizaWorkers();
                // ExitThread ends the UI thread's message loop; CancelAsync above only sets the
                // worker's cancellation request.
                Application.ExitThread();
            }
            catch (Exception ex)
            {
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
                Application.ExitThread();
            }
        }

        /// <summary>
        /// Runs on the UI thread whenever DoWork ends, including its early returns. Branches are
        /// checked in order: error, no files, several files, then the single configuration.
        /// </summary>
        private void WorkerEntrarRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Application.ExitThread();
                return;
            }
            // Assigned before any branch so every form opened below can use these delegates.
            NominaKernel.utils.Config.LoadSingleton = eEmpresaPyME.utils.Config.DelegateLoadSingleton;
            NominaKernel.utils.Config.CargaConfiguracion = eEmpresaPyME.utils.Config.DelegateCargaConfiguracion;
            // No configuration file even after the copy attempt: the installer runs modally and
            // then this form closes.
            if (_numeroArchivos == 0)
            {
                //Configura
                Hide();
                var instalador = new InstaladorPrincipal(null);
                EmpresaSingleton.LoadIconDelegate(instalador);
                instalador.ShowDialog();
                Close();
                return;
            }

            // Several files: Paso0 receives this form and runs modally, then this form is
            // disposed.
            if (_numeroArchivos > 1)
            {
                var p = new Paso0(this);

                p.ShowDialog();
                Dispose();
                return;
            }

            if (EmpresaSingleton.Configuracion != null)
            {
                // No stored code credentials: the login dialog gets the RFC of every configuration
                // file found, and the credentials it returns are saved.
                if (EmpresaSingleton.Configuracion.CodeAuth == null || String.IsNullOrEmpty(EmpresaSingleton.Configuracion.CodeAuth.PasswordCodeId))
                {
                    List<string> lista = new List<string>();
                    List<pymeClient.entities.orm.essentials.DatosConfiguracion> lconfigs = LeerEscribirArchivoConfiguracion.BuscaArchivosDeConfiguracion();
                    foreach (pymeClient.entities.orm.essentials.DatosConfiguracion dc in lconfigs)
                        lista.Add(dc.RfcEmpresa);

                    Hide();
                    FCodeIdLogin codeidauth = new FCodeIdLogin(EmpresaSingleton.Configuracion.RfcEmpresa, lista);
                    EmpresaSingleton.LoadIconDelegate(codeidauth);
                    codeidauth.ShowDialog();

                    // Closing the dialog without a password stops startup.
                    if (codeidauth.CodeAuth == null || codeidauth.CodeAuth.PasswordCodeId.Length <= 0)
                    {
                        XtraMessageBox.Show("Debe ingresar su CODE-ID.", "Notificación", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                        Dispose();
                        return;
                    }
                    EmpresaSingleton.Configuracion.CodeAuth = codeidauth.CodeAuth;
                    try
                    {
                        // Writes the whole configuration back to its own path, so the next start
                        // skips this prompt.
                        LeerEscribirArchivoConfiguracion.
                                           WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile,
                                                              EmpresaSingleton.Configuracion);

                    }
                    catch (Exception excep)
                    {
                        XtraMessageBox.Show(
                                                                "Ocurrio un problema al escribir su archivo de configuración. Detalles:" +
                                                                Environment.NewLine + excep.Message, "Notificación",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Dispose();
                        return;
                    }
                }
                else
                {
                    // Stored credentials are checked online on every start. A non-null answer
                    // replaces them and is saved; a null answer keeps them and startup goes on.
                    try
                    {
                        CodeAuth resp =
                            DrateLinSessionApi.AutenticarCodeId(EmpresaSingleton.Configuracion.CodeAuth.CodeId, EmpresaSingleton.Configuracion.CodeAuth.PasswordCodeId, EmpresaSingleton.Configuracion.RfcEmpresa);
                        if (resp != null)
                        {
                            EmpresaSingleton.Configuracion.CodeAuth = resp;
                            LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion);
                            // A response with no authorized functions shows the expiry notice and
                            // stops.
                            if (resp.FuncionalidadesAutorizadas.Count <= 0)
                            {
                                XtraMessageBox.Show(
                                    "Su licencia a caducado, por favor contacte a soporte técnico.",
                                    "Notificación", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                                Dispose();

                                Close();
                                return;
                            }
                        }
                    }
                    catch (ExceptionSofiApi error)
                    {
                        XtraMessageBox.Show("<size=14>" + error.Message + "</size>", "Notificación", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, DefaultBoolean.True);
                        // The message text overrides the numeric code: for example, an error with
                        // code 500 whose message contains that phrase becomes 1110, so its
                        // credentials are cleared as for -3.
                        int codigo = error.Codigo;
                        if (error.Message.Contains("La cuenta Code no está habilitado"))
                            codigo = 1110;
                        switch (codigo)
                        {
                            case -3:
                            case 1110:
                                // Clearing and saving the credentials makes the next start show
                                // the code login again.
                                EmpresaSingleton.Configuracion.CodeAuth = null;
                                LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion);
                                Dispose();
                                return;
                            case -1:
                            case -4:
                            case 1112:
                            case 1120:
                                // Only 1120 offers the manual; the other codes in this group just
                                // close.
                                if (codigo == 1120 && XtraMessageBox.Show("<size=14>Si desea seguir utilizando SOFI, puede extender 24 horas el uso sin cargo, para activarlo vea el siguiente manual. ¿Ir al manual?</size>", "Notificación",
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True) ==
                                    DialogResult.Yes)
                                    Process.Start("http://asistente.example/pagina-asistente/");
                                Dispose();
                                Close();
                                return;
                            // These codes leave the switch, and startup goes on with the stored
                            // credentials.
                            case -2:
                            case -5:
                            case -6:
                                break;
                            default:
                                // Shows the original error code; a message-based 1110 never
                                // reaches this branch.
                                XtraMessageBox.Show("<size=12>Codigo de respuesta[" + error.Codigo + "] no valido.</size>", "Notificiación", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, DefaultBoolean.True);
                                Dispose();
                                Close();
                                return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any other failure is shown with its message; when the text matches, the
                        // credentials are cleared on a best-effort basis, and a failed write is
                        // ignored.
                        XtraMessageBox.Show(
                                                        "Ocurrio un problema al escribir su archivo de configuración. Detalles:" +
                                                        Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning);
                        if (ex.Message.Contains("La cuenta Code no"))
                        {
                            
                            try
                            {
                                EmpresaSingleton.Configuracion.CodeAuth = null;
                                LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion);
                            }   catch(Exception){}
                        }
                        Dispose();
                        return;
                    }
                }

                // A date is present only when the authentication response carried one; the window
                // showing it is modal and startup continues after it closes.
                if (EmpresaSingleton.Configuracion?.CodeAuth?.VigenciaReferenciaPago != null)
                {
                    if (EmpresaSingleton.Configuracion.CodeAuth.VigenciaReferenciaPago.HasValue)
                    {
                        FVigencia fv = new FVigencia(EmpresaSingleton.Configuracion.CodeAuth.VigenciaReferenciaPago.Value);
                        fv.ShowDialog();
                    }
                }

                if (Config.Configured)
                {
                    // An existing administrator leads to the login form; otherwise one is created
                    // in the database.
                    if (_existeAdministrador)
                    {
                        var a = new Acceso2(this);
                        a.ShowDialog();
                        Dispose();
                    }
                    else
                    {
                        var unitOfWork = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                        // The new user gets the first profile the query returns and the super
                        // flag; the password is stored as the output of MD5.Cifrar.
                        var usuario = new UsuarioXpo(unitOfWork)
                                          {
                                              Nombre = "Admin",
                                              NombreCompleto = "Administrador",
                                              Password = brateVex.utils.MD5.Cifrar("123456"),
                                              Login = "admin",
                                              Perfil = new global::entities.dao.essentials.PerfilManagementXpo(unitOfWork).ToSelectAllXpo(unitOfWork).FirstOrDefault(),
                                              FechaRegistro = DateTime.Now,
                                              IsActivo = true,
                                              IsEliminado = false,
                                              FSuper = true
                                          };
                        // Nothing is saved until CommitChanges runs on this unit of work.
                        unitOfWork.CommitChanges();
                        Dispose();
                    }
                }
                else
                {
                    // Not configured: the user picks from the offline options, where 1 edits the
                    // configuration, 2 opens offline access and any other value closes.
                    Hide();

                    OpcionesInicio offline = new OpcionesInicio();
                    offline.ShowDialog();
                    switch (offline.Opc)
                    {
                        case 1:
                            var mc = new ModificarConfiguracion(this, EmpresaSingleton.Configuracion, true, false);
                            mc.ShowDialog();
                            Dispose();
                            break;
                        case 2:
                            AccesoOffline a = new AccesoOffline(this);
                            a.ShowDialog();
                            Dispose();
                            break;
                        case 3:
                            Close();
                             break ;
                        default:
                            Close();
                            break ;

                    }



                }

            }
            else
            {
                // Reached when the single configuration file gave a null configuration.
                MessageBox.Show("El archivo de configuración esta vacío. Favor de verificar su configuración", "Advertencia", MessageBoxButtons.OK,
                   MessageBoxIcon.Warning);
                Dispose();
            }
        }

        private void FinalizaWorkers()
        {
            // Does nothing when the worker is missing or idle, so both the worker's catch blocks
            // and FormClosing can call it.
            if (workerEntrar != null && workerEntrar.IsBusy)
                workerEntrar.CancelAsync();
        }

        /// <summary>
        /// Si no existe el archivo de configuración de busca la ultima instalación hecha y busca el archivo de configuración, lo copia en la carpeta de instalación actual
        /// </summary>
        private void TraerArchivoInstalacionPasada()
        {
            // Looks at sibling folders of the startup folder, i.e. other installations side by
            // side.
            String[] directories = Directory.GetDirectories(Directory.GetParent(Application.StartupPath).FullName);
            String carpetaInstalacionViaja = "";
            DateTime fechAnterior = new DateTime();
            DateTime fechaInstalacionActual = Directory.GetCreationTime(Application.StartupPath);
            List<string> lcarpetasInstalaciones = new List<string>();
            foreach (String dir in directories)
            {
                // Lowercasing the path makes the match case-insensitive.
                if (dir.ToLower().Contains("eemp..tion"))
                    lcarpetasInstalaciones.Add(dir);
            }
            foreach (String dir in lcarpetasInstalaciones)
            {
                // Keeps the newest folder whose creation time differs from the current install.
                // For example, with folders made at T1 < T2 and the current one at T3, T2 wins
                // over T1 and T3 is skipped.
                if (fechAnterior < Directory.GetCreationTime(dir) && fechaInstalacionActual != Directory.GetCreationTime(dir))
                {
                    fechAnterior = Directory.GetCreationTime(dir);
                    carpetaInstalacionViaja = dir;
                }
            }
            // One or no matching folder means there is no earlier install to copy from; the
            // selection loop above has already run by then.
            if (lcarpetasInstalaciones.Count <= 1) return;
            var fileEntries = Directory.GetFiles(carpetaInstalacionViaja);
            foreach (var f in fileEntries)
            {
                if (f.ToLower().EndsWith(".eempresa"))
                {
                    FileInfo fi = new FileInfo(f);
                    // Copies to the bare file name, i.e. into the current working directory,
                    // overwriting any file already there.
                    File.Copy(f, fi.Name, true);
                }
            }
        }

        /// <summary>
        /// Hides the calling form once this one is visible, then starts the timer.
        /// </summary>
        private void Bienvenida2Shown(object sender, EventArgs e)
        {
            if (_padre != null)
            {
                _padre.Visible = false;
            }
            timerGeneral.Enabled = true;
        }

        private void TimerGeneralTick(object sender, EventArgs e)
        {
            // Compared with ==, so the timer stops exactly when the count reaches 3000.
            _tiempo += 1000;
            if (_tiempo == 3000)
                timerGeneral.Enabled = false;
        }

        /// <summary>
        /// Requests the worker's cancellation if it is still running when the form closes.
        /// </summary>
        private void Bienvenida2FormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizaWorkers();
        }

        private void ExtraerMSSQL35()
        {
            try
            {
                string sourcePath, targetPath;          
                sourcePath = Application.StartupPath  + @"\mssqlce35.zip";
                targetPath =
                    Application.StartupPath + @"\";
            
                // Every entry is unpacked into the startup folder; a missing or broken archive is
                // reported and not rethrown.
                using (var zip = ZipArchive.Read(sourcePath))
                {
                    foreach (var e in zip)
                    {
                        e.Extract(targetPath);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }
    }
}
