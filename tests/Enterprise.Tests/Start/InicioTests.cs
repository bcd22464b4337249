using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using eEmpresaPyME;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.forms.login;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using MySql.Data.MySqlClient;
using NominaKernel.formas.Instalador;
using pymeClient.entities.orm.ef.Cfd32;
using pymeClient.entities.orm.essentials;
using Xunit;

namespace Enterprise.Tests.Start
{
    /// <summary>
    /// The start path, as the program joins it: the install wizard makes the company (its MariaDB database
    /// pymecfdi&lt;rfc&gt; with the admin user, and the configuration file &lt;RFC&gt;_cfdi.eEmpresa beside the program);
    /// the next run loads it as Bienvenida2 does; then, behind the licence check (which the stand-in refuses), the
    /// login over that company opens the main window with the tiles of the admin's profile, whose start loads the
    /// default catalogs, its session is closed back to the login, and a wrong password is refused. The wizard's screen is left in /tmp/test_start to be
    /// looked at.
    /// </summary>
    public class InicioTests : IDisposable
    {
        private static int _corridas;
        // The homoclave is this run's, so that runs at once on one server do not share a company.
        private static readonly string Homoclave = Guid.NewGuid().ToString("N").Substring(0, 2).ToUpper() + "1";
        // Each test is a company of its own, as a new machine's: the program keeps what it did to a database (EF's
        // migrations run once per connection) for the whole run.
        private readonly string _rfc = "TST13010" + (1 + _corridas++ % 9) + Homoclave;
        private static readonly string Capturas = Path.Combine(Path.GetTempPath(), "test_start");
        private readonly string _archivo;

        public InicioTests()
        {
            _archivo = Path.Combine(Application.StartupPath, _rfc + "_cfdi.eEmpresa");
            Directory.CreateDirectory(Capturas);
            // The files that the build ships beside the program (Customize), beside the runner that runs it here.
            var customize = Path.Combine(Application.StartupPath, "Customize");
            Directory.CreateDirectory(customize);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Customize", "EstadosCivil.csv"), Path.Combine(customize, "EstadosCivil.csv"), true);
            Limpia();
            // What Bienvenida2 hands the wizard before it opens it.
            NominaKernel.utils.Config.LoadSingleton = eEmpresaPyME.utils.Config.DelegateLoadSingleton;
            NominaKernel.utils.Config.CargaConfiguracion = eEmpresaPyME.utils.Config.DelegateCargaConfiguracion;
            global::entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion = global::entities.orm.empresarial.TypeDistribucion.EEmpresaPyme;
            // The program makes one company's schema per run (Config clears the flag after it); each test is a new run.
            eEmpresaPyME.utils.Config.UPDATE_SCHEMA = true;
        }

        [Fact]
        public void ElAsistenteCreaLaEmpresaSuBaseYSuArchivoDeConfiguracion()
        {
            InstalaEmpresa();

            Assert.Equal(_rfc, LeeArchivo().RfcEmpresa);
            Assert.Equal("admin", Consulta("SELECT `Login` FROM `usuario` WHERE `Login`='admin'"));
            Assert.Equal(_rfc, Consulta("SELECT `RFC` FROM `empresa`"));
        }

        /// <summary>
        /// The admin's login opens the main window with the tiles of his profile; its start worker runs through the
        /// default catalogs (marital statuses, units of measure with their SAT keys, the 32 states with their cities, ...)
        /// before the session is closed.
        /// </summary>
        [Fact]
        public void ElAdministradorEntraYSeAbreLaVentanaPrincipalConSusMosaicos()
        {
            InstalaEmpresa();
            CargaEmpresa();
            var mosaicos = Entra("admin", "123456", esperaInicio: true);
            // The session's end is recorded where its start was (FCerrarSession).
            Assert.Equal("1", Consulta("SELECT COUNT(*) FROM `rlogin` WHERE `IsSalida`"));
            // Inicio and Reportes are the admin's; Catálogos and Empresa also need the licence's point-of-sale
            // functionality, which the licence stand-in does not grant.
            Assert.Contains("Inicio", mosaicos);
            Assert.Contains("Mi perfil", mosaicos);
            Assert.Contains("Configuración", mosaicos);
            Assert.Contains("Reportes", mosaicos);
            Assert.DoesNotContain("Catálogos", mosaicos);
            Assert.DoesNotContain("Empresa", mosaicos);

            // The start worker ran through to its last step, the cost catalog.
            Assert.Equal("7", Consulta("SELECT COUNT(*) FROM `catcostos`"));
            Assert.Equal("5", Consulta("SELECT COUNT(*) FROM `estadocivil`"));
            // The nine default units, each with its SAT key.
            Assert.Equal("Caja H87,Kilogramo KGM,Litro LTR,Metro MTR,Milimetro L21,Onza OZA,Paquete AB,Pieza H87,Unidad E48",
                Consulta("SELECT GROUP_CONCAT(CONCAT(`Descripcion`, ' ', IFNULL(`ClaveUnidadSat`, '-')) ORDER BY `Descripcion`) FROM `unidaddemedida`"));
            Assert.Equal("32", Consulta("SELECT COUNT(*) FROM `estado`"));
            Assert.Equal("0", Consulta("SELECT COUNT(*) FROM `estado` e WHERE NOT EXISTS (SELECT 1 FROM `ciudad` c WHERE c.`Estado` = e.`IdEstado`)"));
        }

        /// <summary>
        /// The admin gives a cashier a user of her own in the main window's Usuarios (Facturista profile, the
        /// company's branch); she then enters with it through the login.
        /// </summary>
        [Fact]
        public void UnUsuarioDadoDeAltaEnUsuariosEntra()
        {
            InstalaEmpresa();
            CargaEmpresa();
            Matriz();
            Entra("admin", "123456", principal =>
            {
                Ventanas.Invoca(principal, "tileNavSubItemMenuUsuarios_ElementClick", principal, null);
                var usuarios = Application.OpenForms.OfType<RegistrarUsuarios>().Single();
                Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(usuarios, "workerCarga").IsBusy && Ventanas.Campo<LayoutControl>(usuarios, "layoutControl1").Enabled);
                Escribe(usuarios, "teNombre", "LUCIA");
                Escribe(usuarios, "teApellidoPaterno", "RUIZ");
                Escribe(usuarios, "teLogin", "cajera1");
                Escribe(usuarios, "tePassword", "caja 2024");
                Escribe(usuarios, "teConfirmar", "caja 2024");
                var perfiles = Ventanas.Campo<ComboBoxEdit>(usuarios, "cbePerfil");
                perfiles.SelectedItem = perfiles.Properties.Items.Cast<PerfilXpo>().Single(p => p.Nombre == "Facturista");
                Ventanas.Campo<ComboBoxEdit>(usuarios, "cbeSucursal").SelectedIndex = 0;
                Ventanas.Campo<SimpleButton>(usuarios, "sbGuardar").PerformClick();
                Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(usuarios, "workerCarga").IsBusy);
            });
            Assert.Contains("Inicio", Entra("cajera1", "caja 2024"));
            Assert.Equal("1", Consulta("SELECT COUNT(*) FROM `rlogin` WHERE `IsEntrada` AND `NombreUsuario`='LUCIA RUIZ'"));
        }

        /// <summary>
        /// In Mi perfil the admin changes her name, mail and password: a wrong current password is refused; with the
        /// right one the data are saved, shown when she opens the window again, and she enters with the new password.
        /// </summary>
        [Fact]
        public void MiPerfilCambiaLosDatosYLaContrasenaDelUsuario()
        {
            InstalaEmpresa();
            CargaEmpresa();
            Matriz();
            string error = null, datos = null;
            Entra("admin", "123456", principal =>
            {
                var perfil = AbreMiPerfil(principal);
                Escribe(perfil, "teNombre", "ANA");
                Escribe(perfil, "teApellidoPaterno", "TORRES");
                Escribe(perfil, "teCorreo", "ana@empresa.mx");
                Escribe(perfil, "teActual", "654321");
                Escribe(perfil, "teNueva", "nueva 2024");
                Escribe(perfil, "teConfirmar", "nueva 2024");
                Ventanas.Campo<SimpleButton>(perfil, "sbGuardar").PerformClick();
                error = Ventanas.Campo<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(perfil, "dxErrorProvider").GetError(Ventanas.Campo<TextEdit>(perfil, "teActual"));
                Escribe(perfil, "teActual", "123456");
                Ventanas.Campo<SimpleButton>(perfil, "sbGuardar").PerformClick();
            });
            Entra("admin", "nueva 2024", principal =>
            {
                var perfil = AbreMiPerfil(principal);
                datos = string.Join(" ", new[] { "teNombre", "teApellidoPaterno", "teCorreo" }.Select(c => Ventanas.Campo<TextEdit>(perfil, c).Text));
            });
            Assert.Equal("* La contraseña actual no es correcta.", error);
            Assert.Equal("ANA TORRES ana@empresa.mx", datos);
            Assert.Equal("ANA TORRES", Consulta("SELECT `NombreCompleto` FROM `persona` JOIN `usuario` USING (`IdPersona`) WHERE `Login`='admin'"));
        }

        /// <summary>
        /// The Log window shows the versions that the schema's update recorded in the version table, the last first,
        /// and the program's own version.
        /// </summary>
        [Fact]
        public void ElLogMuestraLasVersionesQueRegistroLaActualizacion()
        {
            InstalaEmpresa();
            CargaEmpresa();
            using (new Ventanas())
            using (var log = new eEmpresaPyME.forms.configuraciones.FLogVersion())
            {
                log.Show();
                Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(log, "workerCarga").IsBusy && Ventanas.Campo<LayoutControl>(log, "layoutControl1").Enabled);
                var vista = Ventanas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(log, "gvVersiones");
                var versiones = Enumerable.Range(0, ((System.Collections.ICollection)vista.DataSource).Count).Select(i => vista.GetRowCellValue(i, "VersionDb")).ToArray();
                Assert.NotEmpty(versiones);
                Assert.Equal(Consulta("SELECT GROUP_CONCAT(`VersionDB` ORDER BY `IdVersion` DESC) FROM `version`"), string.Join(",", versiones));
                Assert.Equal("Versión del programa: " + EmpresaSingleton.GetVersionString(), Ventanas.Campo<LabelControl>(log, "lbVersion").Text);
            }
        }

        /// <summary>
        /// Mi empresa's tax regimes: two added from the SAT catalog as the company's (the second time one is added it is
        /// not repeated), one chosen for stamping its CFDI and one for its payroll, saved as the company's save saves
        /// them; a new window shows them again.
        /// </summary>
        [Fact]
        public void LosRegimenesFiscalesDeLaEmpresaSeGuardanConElla()
        {
            InstalaEmpresa();
            CargaEmpresa();
            Func<ComboBoxEdit, string, RegimenFiscal> regimen = (combo, clave) => combo.Properties.Items.Cast<RegimenFiscal>().Single(r => r.Clave == clave);
            using (new Ventanas())
            {
                using (var forma = new Form())
                {
                    var regimenes = Regimenes(forma);
                    var catalogo = Ventanas.Campo<ComboBoxEdit>(regimenes, "cbeCatalogo");
                    foreach (var clave in new[] { "601", "622", "601" })
                    {
                        catalogo.SelectedItem = regimen(catalogo, clave);
                        Ventanas.Campo<SimpleButton>(regimenes, "sbAgregarRegimen").PerformClick();
                    }
                    var cfdi = Ventanas.Campo<ComboBoxEdit>(regimenes, "cbeRegimenCfdi");
                    cfdi.SelectedItem = regimen(cfdi, "601");
                    var nomina = Ventanas.Campo<ComboBoxEdit>(regimenes, "cbeRegimenNomina");
                    nomina.SelectedItem = regimen(nomina, "622");
                    regimenes.GuardarRegimenFiscal();
                }
                using (var forma = new Form())
                {
                    var regimenes = Regimenes(forma);
                    Assert.Equal(new[] { "General de Ley Personas Morales", "Actividades Agrícolas, Ganaderas, Silvícolas y Pesqueras" },
                        Ventanas.Campo<CheckedListBox>(regimenes, "clbRegimenes").CheckedItems.Cast<RegimenXpo>().Select(r => r.Descripcion).ToArray());
                    Assert.Equal("601", ((RegimenFiscal)Ventanas.Campo<ComboBoxEdit>(regimenes, "cbeRegimenCfdi").SelectedItem).Clave);
                    Assert.Equal("622", ((RegimenFiscal)Ventanas.Campo<ComboBoxEdit>(regimenes, "cbeRegimenNomina").SelectedItem).Clave);
                }
            }
            Assert.Equal("2", Consulta("SELECT COUNT(*) FROM `regimen` WHERE `IsActivo`"));
        }

        [Fact]
        public void UnaContrasenaEquivocadaSeRechaza()
        {
            InstalaEmpresa();
            CargaEmpresa();
            using (var ventanas = new Ventanas())
            using (var acceso = Acceso("admin", "otra"))
            {
                Ventanas.Invoca(acceso, "BtnEntrarClick", acceso, EventArgs.Empty);
                Espera(ventanas, acceso, () => ventanas.Mensajes.Any(m => m.Contains("Acceso denegado")), 120);
                Assert.Contains(ventanas.Mensajes, m => m.Contains("Acceso denegado, favor de verificar su nombre de usuario y/o contraseña."));
                Assert.Empty(Application.OpenForms.OfType<MdpPrincipal>());
            }
        }

        /// <summary>The wizard, filled and run as a user does: CODE-ID, company, database server.</summary>
        private void InstalaEmpresa()
        {
            using (var ventanas = new Ventanas())
            using (var instalador = new InstaladorPrincipal(null))
            {
                instalador.Show();
                Escribe(instalador, "teCodeId", "CODE-PRUEBA");
                Escribe(instalador, "tePasswordCodeId", "clave");
                Ventanas.Invoca(instalador, "SbSiguienteClick", instalador, EventArgs.Empty);
                Escribe(instalador, "teRfc", _rfc);
                Escribe(instalador, "teRazonSocial", "EMPRESA DEL INICIO");
                Ventanas.Invoca(instalador, "SbSiguienteClick", instalador, EventArgs.Empty);
                Escribe(instalador, "teServidor", Variable("HOST", "127.0.0.1"));
                Escribe(instalador, "tePuerto", Variable("PORT", "3306"));
                Escribe(instalador, "teUsuarioBd", Variable("USER", "enterprise"));
                Escribe(instalador, "tePasswordBd", Variable("PASSWORD", "enterprise"));
                Guarda(instalador, "instalador.png");
                Ventanas.Invoca(instalador, "SbSiguienteClick", instalador, EventArgs.Empty);
                Ventanas.Espera(() => instalador.Instalado || ventanas.Mensajes.Any(m => m.StartsWith("No se pudo instalar")), 300);
                Assert.True(instalador.Instalado, string.Join(" | ", ventanas.Mensajes));
            }
        }

        /// <summary>
        /// The next run, as Bienvenida2's worker loads the one company before the licence check: its configuration
        /// file read, the database connected and its schema brought to the last version (MySQLI).
        /// </summary>
        private void CargaEmpresa()
        {
            using (var ventanas = new Ventanas())
            {
                EmpresaSingleton.Configuracion = LeeArchivo();
                Assert.True(Config.ExisteBaseDeDatos(EmpresaSingleton.Configuracion));
                Config.Init(EmpresaSingleton.Configuracion, mostrarError: true);
                Assert.True(Config.Configured, string.Join(" | ", ventanas.Mensajes));
                MySQLI.UpdateSchemaeEmpresa();
                Ventanas.Espera(() => true);
            }
            // Among its steps, the table of this machine's terminal that the main window registers, and the payroll
            // descriptions widened to text (version 1.2), whose tables the payroll classes make first.
            Assert.Equal("terminal", Consulta("SHOW TABLES LIKE 'terminal'"));
            Assert.Equal("text", Consulta("SELECT DATA_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() " +
                "AND TABLE_NAME = 'nom_percepciondeduccion' AND COLUMN_NAME = 'Descripcion'"));
        }

        /// <summary>
        /// Enters through the login; the main window, modal over the login, is looked at, given what the test does in
        /// it, and its session closed as the user closes it (the Cerrar sesión tile, its question answered Yes), from
        /// inside its own loop. Gives the captions of the tiles the profile leaves visible.
        /// </summary>
        private string[] Entra(string login, string password, Action<MdpPrincipal> enLaVentana = null, bool esperaInicio = false)
        {
            string[] mosaicos = null;
            using (var ventanas = new Ventanas { Propias = f => f is MdpPrincipal || f is FCerrarSession })
            using (var acceso = Acceso(login, password))
            using (var vigia = new Timer { Interval = 200 })
            {
                vigia.Tick += (s, e) =>
                {
                    var principal = Application.OpenForms.OfType<MdpPrincipal>().FirstOrDefault();
                    if (principal == null || !principal.Visible) return;
                    // Asked for, the window is looked at once its start worker has ended, its last step (the cost catalog) done.
                    if (esperaInicio && (Ventanas.Campo<BackgroundWorker>(principal, "WorkerOffLine").IsBusy
                        || Consulta("SELECT COUNT(*) FROM `catcostos`") == "0")) return;
                    vigia.Stop();
                    mosaicos = Mosaicos(principal);
                    enLaVentana?.Invoke(principal);
                    principal.BeginInvoke((Action)(() => Ventanas.Invoca(principal, "tileNavSubItemCerrarSesion_ElementClick", principal, null)));
                };
                vigia.Start();
                Ventanas.Invoca(acceso, "BtnEntrarClick", acceso, EventArgs.Empty);
                Espera(ventanas, acceso, () => mosaicos != null && !Application.OpenForms.OfType<Form>().Any(f => f is MdpPrincipal || f is FCerrarSession)
                    && acceso.Visible || ventanas.Mensajes.Any(m => m.Contains("Acceso denegado")), 240);
                Assert.DoesNotContain(ventanas.Mensajes, m => m.Contains("Acceso denegado") || m.Contains("error"));
            }
            return mosaicos;
        }

        /// <summary>The main window's Mi perfil, opened from its tile once its worker has read the user.</summary>
        private static MiPerfil AbreMiPerfil(MdpPrincipal principal)
        {
            Ventanas.Invoca(principal, "tileNavSubItemMenuMiPerfil_ElementClick", principal, null);
            var perfil = Application.OpenForms.OfType<MiPerfil>().Single();
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(perfil, "workerCarga").IsBusy && Ventanas.Campo<LayoutControl>(perfil, "layoutControl1").Enabled);
            return perfil;
        }

        /// <summary>
        /// The company's branch, which the install leaves to the setup wizard: a user belongs to one (the admin too).
        /// </summary>
        private static void Matriz()
        {
            using (var sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion))
            {
                var matriz = new SucursalXpo(sesion) { Nombre = "MATRIZ", Descripcion = "Sucursal matriz" };
                new UsuarioManagementXpo(sesion).ToSelectByLoginXpo("admin", sesion).Sucursal = matriz;
                sesion.CommitChanges();
            }
        }

        /// <summary>The company's regimes control of Mi empresa, in a window of its own, once it has loaded.</summary>
        private static NominaKernel.formas.Cfd32.RegimenesFiscales Regimenes(Form forma)
        {
            var regimenes = new NominaKernel.formas.Cfd32.RegimenesFiscales { Dock = DockStyle.Fill };
            forma.Controls.Add(regimenes);
            forma.Show();
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(regimenes, "workerCarga").IsBusy && Ventanas.Campo<LayoutControl>(regimenes, "layoutControl1").Enabled);
            return regimenes;
        }

        /// <summary>Waits on the login's workers; on a timeout the failure names the messages answered so far.</summary>
        private static void Espera(Ventanas ventanas, Form forma, Func<bool> condicion, int segundos)
        {
            try
            {
                Ventanas.Espera(condicion, segundos);
            }
            catch (TimeoutException)
            {
                Guarda(forma, "espera.png");
                throw new TimeoutException("Mensajes: " + string.Join(" | ", ventanas.Mensajes) + "; ventanas: " +
                    string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "" : "(oculta)"))));
            }
        }

        /// <summary>The login, once its first check (server time, first start) has let the user type.</summary>
        private static Acceso2 Acceso(string login, string password)
        {
            var acceso = new Acceso2();
            acceso.Show();
            Ventanas.Espera(() => Ventanas.Campo<LabelControl>(acceso, "sbEntrar").Enabled, 120);
            Ventanas.Campo<TextEdit>(acceso, "txtLogin").Text = login;
            Ventanas.Campo<TextEdit>(acceso, "txtPwd").Text = password;
            return acceso;
        }

        /// <summary>The captions of the tiles the profile leaves visible in the main window's tile menu.</summary>
        private static string[] Mosaicos(MdpPrincipal principal)
        {
            return principal.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => typeof(TileNavElement).IsAssignableFrom(f.FieldType))
                .Select(f => (TileNavElement)f.GetValue(principal))
                .Where(e => e != null && e.Tile.Visible && !string.IsNullOrEmpty(e.Caption))
                .Select(e => e.Caption.Trim()).Distinct().ToArray();
        }

        /// <summary>The configuration file, read as the program reads it (its reader is internal to 002).</summary>
        private DatosConfiguracion LeeArchivo()
        {
            return (DatosConfiguracion)typeof(Config).Assembly.GetType("eEmpresaPyME.utils.LeerEscribirArchivoConfiguracion")
                .GetMethod("GetDatosConfiguracion").MakeGenericMethod(typeof(DatosConfiguracion)).Invoke(null, new object[] { _archivo });
        }

        private static void Escribe(Form forma, string campo, string texto)
        {
            Ventanas.Campo<TextEdit>(forma, campo).Text = texto;
        }

        private static void Guarda(Control control, string nombre)
        {
            using (var imagen = new Bitmap(Math.Max(control.Width, 1), Math.Max(control.Height, 1)))
            {
                control.DrawToBitmap(imagen, new Rectangle(0, 0, imagen.Width, imagen.Height));
                imagen.Save(Path.Combine(Capturas, nombre));
            }
        }

        private static string Variable(string nombre, string porDefecto)
        {
            return Environment.GetEnvironmentVariable("ENTERPRISE_DB_" + nombre) ?? porDefecto;
        }

        private string Consulta(string sql)
        {
            using (var conexion = new MySqlConnection(Cadena("pymecfdi" + _rfc)))
            using (var comando = new MySqlCommand(sql, conexion))
            {
                conexion.Open();
                return Convert.ToString(comando.ExecuteScalar());
            }
        }

        private static string Cadena(string baseDeDatos)
        {
            return new MySqlConnectionStringBuilder
            {
                Server = Variable("HOST", "127.0.0.1"), Port = uint.Parse(Variable("PORT", "3306")), Database = baseDeDatos,
                UserID = Variable("USER", "enterprise"), Password = Variable("PASSWORD", "enterprise")
            }.ConnectionString;
        }

        private void Limpia()
        {
            MySqlConnection.ClearAllPools();
            using (var conexion = new MySqlConnection(Cadena(string.Empty)))
            using (var comando = new MySqlCommand("DROP DATABASE IF EXISTS `pymecfdi" + _rfc.ToLower() + "`", conexion))
            {
                conexion.Open();
                comando.ExecuteNonQuery();
            }
            if (File.Exists(_archivo)) File.Delete(_archivo);
        }

        public void Dispose()
        {
            // The schema's update hands this run's company (and the main window this machine's terminal) to 005's
            // singleton, which keeps them for the rest of the run: the next test's company is read anew.
            var singleton = typeof(global::entities.orm.empresarial.EmpresaSingleton);
            singleton.GetField("ReloadEmpresa", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            singleton.GetField("empresaSingleton", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            global::entities.orm.empresarial.EmpresaSingleton.Terminal = null;
            Limpia();
        }
    }
}
