/*
 * Brings a MySQL company database up to date on startup and offers a few related helpers.
 * UpdateSchemaeEmpresa loads the company data and copies this program's configuration and
 * callbacks into the kernel's global EmpresaSingleton. It then loops: it reads the highest version
 * recorded for distribution 2000, runs the step for that version, saves a Version record and reads
 * again, until no case matches. The steps run SQL through MySQLUtil connections, ConnectionUtil
 * helpers and XPO units of work. Most steps handle their own exceptions and return false on
 * failure. Catalog checks report progress through ReportDescription, which writes to the static
 * _mpb bar that the entry method sets first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.Properties;
using brateVex.utils;
using MySql.Data.MySqlClient;
using Torrivia.eEmpresaPyMEKernel.entities.dao.essentials;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils.mysqldb;
using MySQLCODE;
using NominaKernel.utils;
using eEmpresaPyME.entities;
using pymeClient.Utils;
using pymeClient.utils;
using pymeClient.Bc.Cfd33;
using brateVex.utils;
using Torrivia.eEmpresaPyMEKernel.entities.dao.essentials;
using pymeClientPerformance.utilsStandalone;
using Version = pymeClient.entities.orm.essentials.Version;
using pymeClient.entities.orm.essentials;
using entities.dao.essentials;
using pymeClient.entities.dao.essentials;

namespace eEmpresaPyME.utils
{
    /// <summary>
    /// Derives from ConnectionUtil, so a call written as ConnectionUtil.ExecuteVersionDB_x reaches
    /// the base class's method. An unqualified call reaches the member declared here. For example,
    /// the base ConnectionUtil.ExecuteVersionDB_1_7 and the private ExecuteVersionDB_1_7 below are
    /// different methods.
    /// </summary>
    public class MySQLI : ConnectionUtil
    {
        #region global data

        /// <summary>
        /// Static state shared by UpdateSchemaeEmpresa, which overwrites it on every call (with
        /// null too), and ReportDescription, which reads it. When it is null, no progress text is
        /// shown.
        /// </summary>
        public static MarqueeProgressBarControl _mpb;

        #endregion

        #region methods

        /// <summary>
        /// Obtiene la currentVersion
        /// </summary>
        /// <returns>currentVersion</returns>
        public static string GetCurrentVersion()
        {
            // Prefers the ClickOnce deployment version. It falls back to the executing assembly's
            // version when the app is not network deployed or the deployment types cannot be
            // loaded.
            System.Version version = null;
            try
            {
                // VersionClickOnce returns null outside a network deployment, which also leads to
                // the assembly fallback below.
                version = VersionClickOnce();
            }
            catch (TypeLoadException)
            {
                // Sin ClickOnce (System.Deployment vacío, como en mono) el programa no está desplegado por red.
            }
            string currentVersion = "";
            if (version != null)
                currentVersion = string.Format("{0}",
                    string.Format("{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Build, version.Revision));
            else
                currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            return currentVersion;
        }

        /// <summary>
        /// The System.Deployment references are kept in their own method, so a type load failure is
        /// raised at the call inside GetCurrentVersion's try block, where it is caught.
        /// </summary>
        private static System.Version VersionClickOnce()
        {
            // Returns null when the app is not network deployed, so CurrentDeployment is read only
            // by deployed copies; reading it otherwise throws.
            if (!System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed) return null;
            System.Deployment.Application.ApplicationDeployment ad = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
            return ad.CurrentVersion;
        }

        /// <summary>
        /// Actualiza el esquema de las versiones de la Base de Datos
        /// </summary>
        public static void UpdateSchemaeEmpresa(MarqueeProgressBarControl mpb = null)
        {
            // Stored before the TipoSoft check, so even a call that returns early replaces the bar
            // that ReportDescription uses.
            _mpb = mpb;
            // Only a configuration with TipoSoft equal to 3 gets schema updates; any other value
            // leaves the database untouched.
            if (EmpresaSingleton.Configuracion.TipoSoft != 3)
                return;

            DatosConfiguracion config;
            try
            {
                // Any exception here is handled, and the method returns before any singleton copy
                // or version step, so the database stays at its current version.
                QueryMysql.GetDatosEmpresa();
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
                return;
            }


            // Read after GetDatosEmpresa, so the copy below uses what that call left in
            // Configuracion.
            config = EmpresaSingleton.Configuracion;
            // The unqualified EmpresaSingleton and
            // global::entities.orm.empresarial.EmpresaSingleton are different types. This call
            // seeds the second from the first with the database connection, the company identity,
            // this machine's name, MAC address and processor id, and the active branch and logged
            // user. When the branch or the user is null, 0 and an empty string are passed.
            global::entities.orm.empresarial.EmpresaSingleton.LoadConfiguracionExternal(
                config.IpServidorBD,
                config.PuertoBD,
                config.NombreBD,
                config.UsuarioBD,
                config.PasswordBD,
                config.RfcEmpresa,
                config.NombreRazonSocial,
                0,
                UtilCODE.CaracteristicasPC.ObtenerNombrePC(),
                UtilCODE.CaracteristicasPC.ObtenerMacAddress(),
                UtilCODE.CaracteristicasPC.ObtenerIdProcesador(),
                EmpresaSingleton.SucursalActiva == null ? 0 : EmpresaSingleton.SucursalActiva.IdSucursal,
                EmpresaSingleton.SucursalActiva == null
                    ? ""
                    : EmpresaSingleton.SucursalActiva.Nombre,
                EmpresaSingleton.UsuarioXpoLogueado == null ? 0 : EmpresaSingleton.UsuarioXpoLogueado.IdPersona,
                EmpresaSingleton.UsuarioXpoLogueado == null ? "" : EmpresaSingleton.UsuarioXpoLogueado.Login,
                new List<string>(),
                global::entities.orm.empresarial.TypeDistribucion.EEmpresaPyme,
                EmpresaSingleton.Configuracion.CorreoContacto);




            // Set after LoadConfiguracionExternal, so these values take precedence over anything
            // that call stored in the same properties.
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.LugarDeExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion;
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.LugarExpedicionNomina = EmpresaSingleton.Configuracion.LugarExpedicionNomina;
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.Serial = EmpresaSingleton.Configuracion.Serial;
            // 2000 matches the distribution number that the version loop below reads and records.
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.TipoDistribucion = 2000;

            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.MostrarVersionPreeliminar = true;
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.UiddRevendedor = "RESELLER_UID_PLACEHOLDER";
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.PasswordRevendedor = "RESELLER_PASSWORD_PLACEHOLDER";
            // Hands this program's screenshot and icon loaders to the global singleton as
            // callbacks.
            global::entities.orm.empresarial.EmpresaSingleton.ScreenShot = eEmpresaPyME.forms.ErrorControl.ErrorControl.GetScreenShot;
            global::entities.orm.empresarial.EmpresaSingleton.LoadIcon = EmpresaSingleton.LoadIconDelegate;
            // DeployVersion takes the ClickOnce or assembly version computed by GetCurrentVersion.
            global::entities.orm.empresarial.EmpresaSingleton.DeployVersion = GetCurrentVersion();
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.CodeAuth = EmpresaSingleton.Configuracion.CodeAuth;
            global::entities.orm.empresarial.EmpresaSingleton.RegistroPatronal = EmpresaSingleton.Configuracion.RegistroPatronal;
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.LugarExpedicionNomina = EmpresaSingleton.Configuracion.LugarExpedicionNomina;

            // Runs before the version loop, with the same connection settings, on the database
            // whose version records the loop reads.
            CreaTablaVersion(config.IpServidorBD, config.PuertoBD, config.NombreBD,
                             config.UsuarioBD, config.PasswordBD);

            // Points the payroll kernel's two load callbacks at this program's Config methods, so
            // configuration requests from that kernel are served here.
            NominaKernel.utils.Config.LoadSingleton = new NominaKernel.utils.Config.DelegateLoadSingleton(Config.DelegateLoadSingleton);
            NominaKernel.utils.Config.CargaConfiguracion = new NominaKernel.utils.Config.DelegateCargaConfiguracion(Config.DelegateCargaConfiguracion);

            // Turns off test mode for stamping and routes invoice cancellation through the
            // remision management delegate.
            global::entities.orm.empresarial.EmpresaSingleton.TimbrarEnModoTest = false;
            global::entities.orm.empresarial.EmpresaSingleton.CancelaFacturaForPyMeDelegate =
                global::entities.dao.empresarial.facturacion.RemisionManagementXpo.DelegadoCancelaFacturaForPyME;

            //Asignamos a notas de venta la propiedad de imprimir ticket
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.ImprimirTicket = EmpresaSingleton.Configuracion.ImprimirTicket;
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreImpresoraTicket = EmpresaSingleton.Configuracion.NombreImpresoraTicket;
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion.FontsSize = EmpresaSingleton.Configuracion.FontsSize;


            if (EmpresaSingleton.Configuracion != null)
            {
                // The += appends the contact address to whatever the list already holds, so each
                // call adds it again. A null contact appends an empty string.
                global::entities.orm.empresarial.EmpresaSingleton.CorreosElectronicosEmisor += EmpresaSingleton.Configuracion.CorreoContacto != null ? EmpresaSingleton.Configuracion.CorreoContacto : "";
            }

            // One VersionManagment instance reads and saves every version record across all passes
            // of the loop.
            VersionManagment versionManagment = new VersionManagment();
            while (true)
            {
                // The loop runs one step per pass: it reads the highest version recorded for
                // distribution 2000, applies the next step and records it, until a version with no
                // case reaches default and returns. A step that returns false saves nothing, and
                // the loop then returns, so the step is tried again on the next run. The cases
                // "0", "1.1" and from "1.3" onward record nothing on false, while "1.0" and "1.2"
                // always record.
                string actualVersion = versionManagment.MaxVersionDBByDist(EmpresaSingleton.GetConnectionStringMYSQL(), 2000);
                // Stays null unless a step succeeds and its record is saved; the check after the
                // switch uses this to stop.
                Version version = null;
                switch (actualVersion)
                {
                    case "0":
                        // 1.0 is recorded only when the accounting schema and the type rename
                        // succeed.
                        if (!ExecuteVersionDB_1_0())
                            break;
                        version = new Version();
                        version.Name = "DRATELIN_2000";
                        version.VersionApp = "1.1.0.3";
                        // VersionDb is the exact string that the next pass compares with the case
                        // labels. "1.0" matches case "1.0", but a value such as "1.00" would fall
                        // to default and end the update.
                        version.VersionDb = "1.0";
                        // Dist must stay 2000. The next pass asks MaxVersionDBByDist for
                        // distribution 2000, so a record saved under another number would not move
                        // the loop forward, and the same step would run again.
                        version.Dist = 2000;
                        version.Newest = "Actualizacion de namespace devexpress .";
                        version.FixLog = "";
                        version.Description = string.Empty;
                        // ReleaseDate holds the local time when the step was applied on this
                        // database.
                        version.ReleaseDate = DateTime.Now;
                        // Saving is what advances the loop. Example: a database at "0" runs the
                        // accounting schema and the type rename, saves "1.0", and the next pass
                        // runs the 1.1 step.
                        versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        break;
                    case "1.0":
                        // ExecuteVersionDB_1_1 returns nothing, so this case cannot tell whether
                        // the UTF-8 conversion worked; errors inside the conversion are handled
                        // there.
                        ExecuteVersionDB_1_1();
                        version = new Version();
                        version.Name = "DRATELIN_2000";
                        version.VersionApp = "1.1.0.9";
                        version.VersionDb = "1.1";
                        version.Dist = 2000;
                        version.Newest = "Reinicio de base de datos lite.";
                        version.FixLog = "";
                        version.Description = string.Empty;
                        version.ReleaseDate = DateTime.Now;
                        versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        break;
                    case "1.1":
                        // 1.2 is recorded only when CorrigeCampoDescripcion returns true.
                        if (!ExecuteVersionDB_1_2())
                            break;
                        version = new Version();
                        version.Name = "DRATELIN_2000";
                        version.VersionApp = "1.1.0.30";
                        version.VersionDb = "1.2";
                        version.Dist = 2000;
                        version.Newest = "Actualiza el campo Descripcion de la tabla nom_percepciondeduccion.";
                        version.FixLog = "";
                        version.Description = string.Empty;
                        version.ReleaseDate = DateTime.Now;
                        versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        break;
                    case "1.2":
                        // Runs the base class's 1.7 and 2.0 steps in order; nothing they do is
                        // reported back to this case.
                        ExecuteVersionDB_1_3();
                        version = new Version();
                        version.Name = "DRATELIN_2000";
                        version.VersionApp = "1.1.0.41";
                        version.VersionDb = "1.3";
                        version.Dist = 2000;
                        version.Newest = "Actualización Contabilidad.";
                        version.FixLog = "";
                        version.Description = string.Empty;
                        version.ReleaseDate = DateTime.Now;
                        versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        break;
                    case "1.3":
                        // From here on, each case label X runs the step named after the next
                        // version and saves that next version. Only case "1.9" differs: it makes
                        // 2.0 depend on UpdateCfdsSucursal instead of an ExecuteVersionDB method.
                        if (ExecuteVersionDB_1_4())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "1.1.0.51";
                            version.VersionDb = "1.4";
                            version.Dist = 2000;
                            version.Newest = "ACTUALIZACION COMPRAS V2.";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    case "1.4":
                        if (ExecuteVersionDB_1_5())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "1.2.0.0";
                            version.VersionDb = "1.5";
                            version.Dist = 2000;
                            version.Newest = "Actualizacion campo Remision.RegimenFiscal. Nuevo ensablado para XPO de eEmpresaPyME a Torrivia.eEmpresaPyMEKernel";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    case "1.5":
                        if (ExecuteVersionDB_1_6())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "1.2.0.0";
                            version.VersionDb = "1.6";
                            version.Dist = 2000;
                            version.Newest = "Tablas cfds  y folio para nuevo timbrado de nomina 12";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    case "1.6":
                        if (ExecuteVersionDB_1_7())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "1.2.0.0";
                            version.VersionDb = "1.7";
                            version.Dist = 2000;
                            version.Newest = "Implemetacion ORDENES DE COMPRA";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    case "1.7":
                        if (ExecuteVersionDB_1_8())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "2.0.0.0";
                            version.VersionDb = "1.8";
                            version.Dist = 2000;
                            version.Newest = "ACTUALIZACION CFDI 3.3";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    case "1.8":
                        if (ExecuteVersionDB_1_9())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "2.0.0.0";
                            version.VersionDb = "1.9";
                            version.Dist = 2000;
                            version.Newest = "ACTUALIZACION CFDI 3.3 CATALOGOS PROD, Tipo de Compro";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    case "1.9":
                        new FormaPagoSatBc().ToSelect(x => x.IdFormaPagoSat == 1);

                        // The same branch-name update also runs inside ExecuteVersionDB_2_2; here
                        // its result alone decides whether 2.0 is saved.
                        if (EEmpresaIntegration.UpdateCfdsSucursal())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "2.0.0.0";
                            version.VersionDb = "2.0";
                            version.Dist = 2000;
                            version.Newest = "Se agrega campo Nombre sucursal a CFD pymeClient";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    case "2.0":
                        if (ExecuteVersionDB_2_1())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "2.0.0.0";
                            version.VersionDb = "2.1";
                            version.Dist = 2000;
                            version.Newest = "ACTUALIZACION CFDI 3.3 CATALOGOS PROD, RELACION CFDI ACTUALIZACION SAT DEL 22.01.2018";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    case "2.1":
                        if (ExecuteVersionDB_2_2())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "2.0.0.0";
                            version.VersionDb = "2.2";
                            version.Dist = 2000;
                            version.Newest = "ERROR EN PAGOS USUARIO SE ASIGNABA LA SUCURSAL 16 02 2018 | ERROR NO SE GUARDABA EL NOMBRE DE SUCURSAL EN CFDS 01022018 | ACTUALIUZACION DE PRECIO DE COMPRA PARA PRODUCTOS EN TRASPASOS Y PRODUCTOS VENDIDOS DE CFDI";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    case "2.2":
                        if (ExecuteVersionDB_2_3())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "2.0.0.0";
                            version.VersionDb = "2.3";
                            version.Dist = 2000;
                            version.Newest = "ACTUALIZACION CREDITO CLIENTES/PROVEEDORES, FCompraV2Norberia, Edición de bascula.";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    case "2.3":
                        if (ExecuteVersionDB_2_4())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "2.0.0.0";
                            version.VersionDb = "2.4";
                            version.Dist = 2000;
                            version.Newest = "Configuración compras error en columna precio unitario";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    case "2.4":
                        if (ExecuteVersionDB_2_5())
                        {
                            version = new Version();
                            version.Name = "DRATELIN_2000";
                            version.VersionApp = "2.0.0.0";
                            version.VersionDb = "2.5";
                            version.Dist = 2000;
                            version.Newest = "Nuevos modulos, perfiles, control continegencias locales. Edición de limites sat en calculo de impuestos. Nuevo ruta para base de datos sqlserver ce, ya no requiere instalacion, WVista o superior";
                            version.FixLog = "";
                            version.Description = string.Empty;
                            version.ReleaseDate = DateTime.Now;
                            versionManagment.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), version);
                        }
                        break;
                    // "2.5", the last version this loop saves, and any unlisted string end the
                    // method here. Example: a database at "2.2" runs ExecuteVersionDB_2_3 and
                    // saves "2.3". The next passes do the same for 2.4 and 2.5, and the pass after
                    // that lands here.
                    default:
                        return;
                }
                // A step that returns false records nothing; the update stops here and the step is
                // tried again on the next run.
                if (version == null)
                    return;
            }
        }

        /// <summary>
        /// Passed as the progress callback to each CheckCatalogo call in the version steps.
        /// </summary>
        public static void ReportDescription(string cadena)
        {
            // Does nothing when no bar was given to UpdateSchemaeEmpresa. Invoke runs the change
            // on the thread that owns the control and blocks the caller until it finishes. The
            // text becomes the fixed prefix followed by cadena.
            if (_mpb != null)
                _mpb.Invoke(new System.Action(() =>
                {
                    _mpb.Text = "Actualizando esquema, " + cadena;
                }));
        }

        /// <summary>
        /// Renames the XPO type names stored in xpobjecttype so that persisted objects map to the
        /// renamed namespace. The two UPDATEs run in order: first 'Xpo' is added to pymeClient.*
        /// names, then pymeClient is replaced with eEmpresaPyME. Example: 'pymeClient.X' becomes
        /// 'pymeClient.XXpo' and then 'eEmpresaPyME.XXpo'. It returns false when either step fails.
        /// </summary>
        private static bool ExecuteVersionDB_1_0()
        {

            // Created outside the try so that both the catch and the finally can release it.
            MySQLUtil mysqlUtil = new MySQLUtil();


            try
            {
                DatosConfiguracion config = EmpresaSingleton.Configuracion;
                // If the accounting schema cannot be created, returns false before any type
                // rename, and 1.0 is not saved.
                if (!ConnectionUtil.CreateSchemaContabilidad(config.IpServidorBD, config.PuertoBD, config.NombreBD,
                                                         config.UsuarioBD, config.PasswordBD))
                    return false;

                mysqlUtil.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                // A null connection is turned into an exception, so the catch handles it and the
                // method returns false.
                if (mysqlUtil.Conexion == null)
                    throw new Exception("ERROR AL CONECTAR CON LA BASE DE DATOS.");

                // Both statements share one command text. The second REPLACE has no WHERE clause,
                // so it rewrites every row whose TypeName contains pymeClient, including rows the
                // first statement did not touch; rows without that text stay the same.
                MySqlCommand comando = new MySqlCommand(
                    "update xpobjecttype set TypeName=CONCAT(TypeName,'Xpo') where TypeName like 'pymeClient.%'; update xpobjecttype set TypeName=REPLACE(TypeName,'pymeClient','eEmpresaPyME');",
                    mysqlUtil.Conexion);
                comando.ExecuteNonQuery();
                mysqlUtil.Libera();

                return true;
            }
            catch (Exception ex)
            {
                mysqlUtil.Libera();
                ExceptionUtil.HandleException(ex);
            }
            finally
            {
                mysqlUtil.Libera();
            }

            // Reached only after an exception has been handled.
            return false;
        }

        private static void ExecuteVersionDB_1_1()
        {
            // The company RFC from this configuration locates the local SQLite file below.
            DatosConfiguracion config = EmpresaSingleton.Configuracion;
            // The conversion handles its own errors, so the deletion below runs whether or not it
            // succeeded.
            CambiaCodificacionDataBaseToUtf8();
            string sqliteFilePath = ConfigLite.GetPathDatabase(config.RfcEmpresa);
            // Deletes this company's SQLite file if present; a missing file is skipped. Errors
            // from File.Delete are not caught in this method and leave UpdateSchemaeEmpresa by
            // exception, before 1.1 is saved.
            if (System.IO.File.Exists(sqliteFilePath)) System.IO.File.Delete(sqliteFilePath);
        }

        private static bool ExecuteVersionDB_1_2()
        {
            return CorrigeCampoDescripcion();
        }

        private static void ExecuteVersionDB_1_3()
        {
            // The explicit qualification sends these calls to ConnectionUtil's 1.7 and 2.0 steps,
            // not to the private ExecuteVersionDB_1_7 of this class, and their outcome is not
            // passed on.
            ConnectionUtil.ExecuteVersionDB_1_7();

            ConnectionUtil.ExecuteVersionDB_2_0();
        }

        private static bool ExecuteVersionDB_1_4()
        {
            // Created before the try so the finally can release it on every path.
            MySQLUtil mysqlUtil = new MySQLUtil();
            try
            {
                // Purchases are migrated through a new XPO unit of work; a null or disconnected
                // one returns false before anything changes.
                UnitOfWork unitOfWork = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (unitOfWork == null || !unitOfWork.IsConnected) return false;


                // All purchases are loaded and moved to the V2 model before the configuration
                // table is created, so the table step runs only after the migration completes
                // without an exception.
                List<CompraXpo> comprasXpo =
                    new CompraManagementXpo(unitOfWork).ToSelectAllForMigration(unitOfWork);

                new CompraManagementXpoV2(unitOfWork).MigrarComprasToComprasV2(comprasXpo);


                mysqlUtil.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                // IF NOT EXISTS lets this statement succeed when the table is already there. A
                // failure at this point still returns false after the migration ran, so the next
                // run repeats the migration call.
                MySqlCommand command =
                    new MySqlCommand(
                        "CREATE TABLE IF NOT EXISTS `adm_configuracioncompra` (`IdConfiguracionCompra` bigint(20) NOT NULL AUTO_INCREMENT,`IdItem` bigint(20) NOT NULL,`IdProveedor` bigint(20) NOT NULL,`CodigoItemProveedor` varchar(255) DEFAULT NULL,`IsActiva` bit(1) DEFAULT NULL,`FechaRegistro` datetime DEFAULT NULL,`FechaBaja` datetime DEFAULT NULL,`Descripcion` text,`PrecioUnitario` decimal(18,6) DEFAULT NULL,PRIMARY KEY (`IdConfiguracionCompra`)) ENGINE=InnoDB DEFAULT CHARSET=utf8",
                        mysqlUtil.Conexion);
                command.ExecuteNonQuery();

                // True only after both the migration and the table creation finished.
                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                mysqlUtil.Libera();
            }

            return false;
        }

        private static bool ExecuteVersionDB_1_5()
        {
            MySQLUtil mysqlUtil = new MySQLUtil();


            try
            {
                mysqlUtil.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (mysqlUtil.Conexion == null)
                    throw new Exception("ERROR AL CONECTAR CON LA BASE DE DATOS.");

                // Points the XPO type records to the Torrivia.eEmpresaPyMEKernel assembly and widens
                // remision.RegimenFiscal to 500 characters.
                MySqlCommand comando = new MySqlCommand(
                    "UPDATE xpobjecttype SET AssemblyName='Torrivia.eEmpresaPyMEKernel' WHERE AssemblyName='eEmpresaPyME'; ALTER TABLE remision MODIFY RegimenFiscal VARCHAR(500);",
                    mysqlUtil.Conexion);
                comando.ExecuteNonQuery();


                // True once the command runs. If the ALTER throws after the UPDATE ran, the UPDATE
                // stays applied, false is returned and 1.5 is not saved.
                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                mysqlUtil.Libera();
            }

            return false;
        }




        private static bool ExecuteVersionDB_1_6()
        {
            MySQLUtil mysqlUtil = new MySQLUtil();
            try
            {
                mysqlUtil.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (mysqlUtil.Conexion == null)
                    throw new Exception("ERROR AL CONECTAR CON LA BASE DE DATOS.");

                // Converts sucursal and stream to InnoDB, then runs the folio and cfds table
                // scripts from the kernel resources, all as one command text in that order.
                MySqlCommand command =
                    new MySqlCommand("ALTER TABLE sucursal ENGINE=INNODB;" + "ALTER TABLE stream ENGINE = INNODB; " +
                                     Torrivia.eEmpresaPyMEKernel.Properties.Resources.createTableFolioUtf8 +
                                     Torrivia.eEmpresaPyMEKernel.Properties.Resources.createTableCfdsUtf8,
                        mysqlUtil.Conexion);
                command.ExecuteNonQuery();

                // The cfds column list is read once and shared by the three CreateFieldInTable
                // calls. Each call therefore sees the columns as they were before any of the three
                // was added.
                List<ObjDescriptionTable> customizeFields =
                ConnectionUtil.GetDescriptionTable(
                EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD,
                EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD,
                EmpresaSingleton.Configuracion.PasswordBD, "cfds");

                ConnectionUtil.CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD, "cfds", "VersionComplementoNomina", "varchar (100)",
                    customizeFields);

                ConnectionUtil.CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD, "cfds", "ClaveInternaTimbrado", "varchar (100)",
                    customizeFields);

                ConnectionUtil.CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD, "cfds", "DescripcionInternaTimbrado", "text",
                    customizeFields);

                // The index list is read after the columns are added, so the two indexes below can
                // be built on VersionComplementoNomina and ClaveInternaTimbrado.
                HashSet<string> indexes =
                    ConnectionUtil.IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD, "cfds");


                // The same index set goes to both CreateIndex calls; each names its own index and
                // column.
                ConnectionUtil.CreateIndex(
                    EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD, "ClaveInternalTimbradoIndex", "`cfds`",
                    "ClaveInternaTimbrado", TypeIndex.Default,
                    indexes);

                ConnectionUtil.CreateIndex(
                    EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD, "VersionComplementoNominaIndex", "`cfds`",
                    "VersionComplementoNomina", TypeIndex.Default,
                    indexes);

                // True only when every statement and helper call above returned without an
                // exception.
                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                mysqlUtil.Libera();
            }


            return false;
        }


        /// <summary>
        /// Returns true only when a database matching the configured name exists and the
        /// connection's current database has a table named empresa. Exceptions are handled and then
        /// rethrown, so callers see them as well.
        /// </summary>
        public static bool ExisteDBPyME()
        {
            try
            {
                ConectaMySql conecta = null;
                bool bExisteDB = false;
                bool bExisteTablaEmpresa = false;
                bool bExisteEmpresa = false;

                conecta = new ConectaMySql(EmpresaSingleton.Configuracion);
                // SHOW DATABASES LIKE treats the value as a pattern, so _ and % in the name act as
                // wildcards. The name is lowercased first; for example, MiEmpresa becomes
                // miempresa.
                string sSQL = "SHOW DATABASES LIKE @nombreBD";
                MySqlCommand sqlCom = new MySqlCommand(sSQL, conecta.Conexion);
                sqlCom.Parameters.AddWithValue("@nombreBD", entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreBD.ToLower());
                MySqlDataReader dr = sqlCom.ExecuteReader();
                if (dr.Read()) bExisteDB = true;
                dr.Close();
                // SHOW TABLES lists only the tables of the database that the connection is
                // currently using.
                string sSQL1 = "SHOW TABLES LIKE 'empresa'";
                MySqlCommand sqlCom1 = new MySqlCommand(sSQL1, conecta.Conexion);
                MySqlDataReader dr1 = sqlCom1.ExecuteReader();
                //Si existe la tabla de empresa entonces devolvemos el valor de true
                if (dr1.Read())
                {
                    bExisteTablaEmpresa = true;
                    dr1.Close();
                    conecta.Conexion.Close();
                }
                // The & operator evaluates both flags; with booleans the result is the same as &&.
                if ((bExisteDB) & (bExisteTablaEmpresa)) bExisteEmpresa = true;

                return bExisteEmpresa;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Converts the company database and all its tables to utf8 with utf8_general_ci, and skips
        /// the work when the schema default is already utf8. Errors are handled here and not
        /// returned, so the caller cannot tell whether it worked.
        /// </summary>
        private static void CambiaCodificacionDataBaseToUtf8()
        {
            if (EmpresaSingleton.Configuracion == null) return;

            MySQLUtil mysqlUtil = null;
            String nombreDatabase = EmpresaSingleton.Configuracion.NombreBD;
            try
            {
                mysqlUtil = new MySQLUtil();
                mysqlUtil.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (!mysqlUtil.IsConnected) return;


                String consulta1 = "SELECT default_character_set_name FROM information_schema.SCHEMATA " +
                                   "WHERE schema_name = @schemaName;";

                MySql.Data.MySqlClient.MySqlCommand comando1 = new MySqlCommand(consulta1, mysqlUtil.Conexion);
                comando1.Parameters.AddWithValue("@schemaName", nombreDatabase);

                MySqlDataReader reader = comando1.ExecuteReader();
                if (reader != null)
                {
                    // Only a name equal to UTF8 in any letter case stops here. Any other value,
                    // such as utf8mb4, or no row at all, goes on to the conversion.
                    if (reader.Read())
                        if (!reader.IsDBNull(0))
                            if (reader.GetString(0).ToUpper().Equals("UTF8"))
                            {
                                reader.Close();
                                return;
                            }
                    reader.Close();
                }


                // Builds one schema-qualified statement per table as text. Example: table cliente
                // in schema empresa gives ALTER TABLE empresa.cliente CONVERT TO CHARACTER SET
                // utf8 COLLATE utf8_general_ci;
                const string consulta2 = "SELECT CONCAT('ALTER TABLE ',TABLE_SCHEMA,'.',TABLE_NAME," +
                                         "' CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;') AS alter_sql FROM " +
                                         "information_schema.TABLES WHERE TABLE_SCHEMA = @schemaName";

                comando1 = new MySqlCommand(consulta2, mysqlUtil.Conexion);
                comando1.Parameters.AddWithValue("@schemaName", nombreDatabase);
                reader = comando1.ExecuteReader();
                if (reader != null)
                {
                    // The statements are collected and the reader closed before any of them runs,
                    // because a MySQL connection cannot run another command while a data reader is
                    // open on it.
                    List<String> todosAlterTables = new List<string>();
                    while (reader.Read())
                    {
                        if (!reader.IsDBNull(0))
                            todosAlterTables.Add(reader.GetString(0));
                    }
                    reader.Close();
                    comando1.Dispose();

                    // The schema default changes first, then each table. Backticks in the name are
                    // doubled, so a`b becomes `a``b`.
                    comando1 =
                        new MySqlCommand(
                            "ALTER DATABASE `" + nombreDatabase.Replace("`", "``") + "` CHARACTER SET utf8 COLLATE utf8_general_ci;",
                            mysqlUtil.Conexion);
                    comando1.ExecuteNonQuery();

                    // Each table is converted with its own command. A failure stops the rest and
                    // leaves the earlier tables converted.
                    foreach (string T in todosAlterTables)
                    {
                        comando1 = new MySqlCommand(T, mysqlUtil.Conexion);
                        comando1.ExecuteNonQuery();
                    }
                }


            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (mysqlUtil != null)
                    mysqlUtil.Libera();
            }
        }

        /// <summary>
        /// Widens four description columns in payroll tables to TEXT, one statement at a time.
        /// Returns false when there is no configuration, no connection or a statement throws;
        /// statements that already ran stay applied.
        /// </summary>
        private static bool CorrigeCampoDescripcion()
        {
            if (EmpresaSingleton.Configuracion == null) return false;

            MySQLUtil mysqlUtil = null;
            try
            {
                mysqlUtil = new MySQLUtil();
                mysqlUtil.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (!mysqlUtil.IsConnected) return false;

                MySqlCommand comando =
                    new MySqlCommand("ALTER TABLE `nom_percepciondeduccion` MODIFY Descripcion TEXT",
                                     mysqlUtil.Conexion);
                comando.ExecuteNonQuery();

                comando =
                    new MySqlCommand("ALTER TABLE `nom_empleadopercepciondeduccionaplicada` MODIFY Descripcion TEXT",
                                     mysqlUtil.Conexion);
                comando.ExecuteNonQuery();

                comando =
                    new MySqlCommand(
                        "ALTER TABLE `nom_empleadopercepciondeduccionaplicada` MODIFY DescripcionSAT TEXT",
                        mysqlUtil.Conexion);
                comando.ExecuteNonQuery();

                comando =
                    new MySqlCommand(
                        "ALTER TABLE `nom_empleadopercepciondeduccionaplicada` MODIFY DescripcionPatron TEXT",
                        mysqlUtil.Conexion);
                comando.ExecuteNonQuery();




                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);

            }
            finally
            {
                if (mysqlUtil != null)
                    mysqlUtil.Libera();
            }

            return false;
        }

        /// <summary>
        /// Same pattern for adm_itemcompra.Descripcion. A new XPO unit of work must connect before
        /// the MySQL connection is opened; otherwise the method returns false.
        /// </summary>
        private static bool CorrigeCampoDescripcionItemCompra()
        {
            if (EmpresaSingleton.Configuracion == null) return false;

            MySQLUtil mysqlUtil = null;
            try
            {
                UnitOfWork uow = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                if (uow == null || !uow.IsConnected) return false;

                mysqlUtil = new MySQLUtil();
                mysqlUtil.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (!mysqlUtil.IsConnected) return false;

                MySqlCommand comando =
                    new MySqlCommand("ALTER TABLE `adm_itemcompra` MODIFY Descripcion TEXT",
                                     mysqlUtil.Conexion);
                comando.ExecuteNonQuery();




                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);

            }
            finally
            {
                if (mysqlUtil != null)
                    mysqlUtil.Libera();
            }

            return false;
        }


        /// <summary>
        /// Runs the base class's 2.4, 2.6 and 2.9 steps and FixEEmpresaEFV1, then creates the
        /// terminal table and hides extra taxes. ExecuteScript results are not checked; ban becomes
        /// true only if nothing throws.
        /// </summary>
        private static bool ExecuteVersionDB_1_7()
        {
            bool ban = false;

            try
            {
                ConnectionUtil.ExecuteVersionDB_2_4();
                ConnectionUtil.ExecuteVersionDB_2_6();
                ConnectionUtil.ExecuteVersionDB_2_9();
                ConnectionUtil.FixEEmpresaEFV1(
                EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD,
                EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD);


                // A plain CREATE TABLE with no IF NOT EXISTS. AUTO_INCREMENT = 9 makes the first
                // generated IdTerminal 9 on a new table.
                const string terminalTable = "CREATE TABLE `terminal` (" +
                                      "`IdTerminal` bigint(20) NOT NULL AUTO_INCREMENT," +
                                      "`ProductMB` varchar(255) DEFAULT NULL," +
                                      "`SerialNumberMB` varchar(255) DEFAULT NULL," +
                                      "`NombreSO` varchar(255) DEFAULT NULL," +
                                      "`UsuarioPC` varchar(255) DEFAULT NULL," +
                                      "`MacAddress` varchar(255) DEFAULT NULL," +
                                      "`IdProcesador` varchar(255) DEFAULT NULL," +
                                      "`NombrePC` varchar(255) DEFAULT NULL," +
                                      "`SerialNumberHD` varchar(255) DEFAULT NULL," +
                                      "`SerialNumberBIOS` varchar(255) DEFAULT NULL," +
                                      "`SerialNumberSO` varchar(255) DEFAULT NULL," +
                                      "`IsEliminada` bit(1) DEFAULT NULL," +
                                      "`TypeTerminal` int(11) DEFAULT NULL," +
                                      "`ServerSync` varchar(255) DEFAULT NULL," +
                                      "`DatabaseNameServerSync` varchar(255) DEFAULT NULL," +
                                      "`UsserServerSync` varchar(255) DEFAULT NULL," +
                                      "`PasswordServerSync` varchar(255) DEFAULT NULL," +
                                      "`PortServerSync` int(11) DEFAULT NULL," +
                                      "PRIMARY KEY(`IdTerminal`)" +
                                    ") ENGINE = InnoDB AUTO_INCREMENT = 9 DEFAULT CHARSET = utf8; ";

                ConnectionUtil.ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD, terminalTable);

                // Marks a tax as deleted only when its name is not IVA, TASA 0 or Excento and its
                // percentage is neither 16 nor 0. Examples: ISR at 10 is marked; IVA at 8 is kept
                // by its name; any name at 16 is kept by its rate.
                const string sqlb =
                    "UPDATE impuesto SET impuesto.iseliminado=TRUE WHERE NOT (impuesto.nombre LIKE 'IVA' OR impuesto.nombre LIKE 'TASA 0' OR impuesto.nombre LIKE 'Excento') AND NOT (`Impuesto`.porcentaje=16 OR `Impuesto`.porcentaje=0);";
                ConnectionUtil.ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD, sqlb);

                ban = true;
            }
            catch (Exception ex)
            {
                // Errors here go to ExceptionUtilClient, unlike in the other steps of this class.
                ExceptionUtilClient.HandleException(ex);
            }
            return ban;
        }

        /// <summary>
        /// Reassigns ban three times, so the value returned is the last ExecuteScript result.
        /// Exceptions from the catalog checks that follow are handled and leave that value
        /// unchanged, so 1.8 can be saved even when a catalog check failed.
        /// </summary>
        private static bool ExecuteVersionDB_1_8()
        {
            bool ban = false;

            try
            {
                //Actualizar a texto todos los campos de descripcion
                CorrigeCampoDescripcionItemCompra();

                // Same tax filter as in ExecuteVersionDB_1_7; rows already marked are set again to
                // the same value.
                const string sqlb =
                    "UPDATE impuesto SET impuesto.iseliminado=TRUE WHERE NOT (impuesto.nombre LIKE 'IVA' OR impuesto.nombre LIKE 'TASA 0' OR impuesto.nombre LIKE 'Excento') AND NOT (`Impuesto`.porcentaje=16 OR `Impuesto`.porcentaje=0);";
                ban = ConnectionUtil.ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD, sqlb);

                // The patch and the CFD import run in this order before the item reset. The
                // import's result is replaced by the next assignment to ban.
                ConnectionUtil.PatchPlusPyme(EmpresaSingleton.GetConnectionStringMYSQL());

                ban = MigrationUtil.ImportFacturaElectronicaCfdsPyme(EmpresaSingleton.GetConnectionStringMYSQL());

                // No WHERE clause, so CalculoSobrePU becomes FALSE on every item row.
                const string sqlC = "UPDATE item SET item.CalculoSobrePU=FALSE";
                ban = ConnectionUtil.ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD, sqlC);

                //Actualizar catalogo al tener 1.8
                new ClaveProdServSatBc().CheckCatalogo(ReportDescription);
                // Each catalog check receives ReportDescription, so its progress text shows on the
                // bar when one was passed. The checks run one after another in this order, and an
                // exception in one skips the rest.
                new ClaveUnidadSatBc().CheckCatalogo(ReportDescription);
                new CodigoPostalSatBc().CheckCatalogo(ReportDescription);
                new ImpuestoSatBc().CheckCatalogo(ReportDescription);
                new MonedaSatBc().CheckCatalogo(ReportDescription);
                new TipoComprobanteSatBc().CheckCatalogo(ReportDescription);
                new TipoRelacionSatBc().CheckCatalogo(ReportDescription);
                new UsoCfdiSatBc().CheckCatalogo(ReportDescription);
                new AduanaSatBc().CheckCatalogo(ReportDescription);
                new FormaPagoSatBc().CheckCatalogo(ReportDescription);
                new MetodoPagoSatBc().CheckCatalogo(ReportDescription);
                new NumPedimentoAduanaSatBc().CheckCatalogo(ReportDescription);
                new PaisSatBc().CheckCatalogo(ReportDescription);
                new PatenteAduanalSatBc().CheckCatalogo(ReportDescription);
                new TipoFactorSatBc().CheckCatalogo(ReportDescription);




            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            return ban;
        }

        private static bool ExecuteVersionDB_1_9()
        {
            // The result of CambiaLongitudDireccionNumeroExterior is not kept. Only an exception,
            // from it or from a catalog check, leaves ban false.
            bool ban = false;

            try
            {
                //Cambia longitud a campos NoExterior NoInterno
                CambiaLongitudDireccionNumeroExterior();


                //Actualizar catalogo al tener 1.9
                new ClaveProdServSatBc().CheckCatalogo(ReportDescription);
                new TipoComprobanteSatBc().CheckCatalogo(ReportDescription);
                new NumPedimentoAduanaSatBc().CheckCatalogo(ReportDescription);


                ban = true;




            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            return ban;
        }


        private static bool ExecuteVersionDB_2_1()
        {
            // ban becomes true unless one of the two catalog checks throws.
            bool ban = false;
            try
            {
                //Actualizar catalogo al tener 2.0
                new ClaveProdServSatBc().CheckCatalogo(ReportDescription);
                new TipoRelacionSatBc().CheckCatalogo(ReportDescription);

                ban = true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            return ban;
        }

        private static bool ExecuteVersionDB_2_2()
        {
            // The steps below run in order and their results are not checked; ban becomes true
            // only if none throws.
            bool ban = false;
            try
            {
                DatosConfiguracion config = EmpresaSingleton.Configuracion;

                //Recuperación de id de usuario stream pagos
                const string sqlfixIdUsuarioStream = "UPDATE pago p INNER JOIN comprobante c ON p.`Comprobante`=c.`IdComprobante` AND p.`Fecha`=c.`FechaExpedicion` SET p.`IdUsuario`=c.`Usuario`";
                // Copies the comprobante's Usuario into each payment whose comprobante matches and
                // whose Fecha equals that comprobante's FechaExpedicion exactly; payments with any
                // other date keep their user.
                ConnectionUtil.ExecuteScript(config.IpServidorBD, config.PuertoBD, config.NombreBD,
                                     config.UsuarioBD, config.PasswordBD, sqlfixIdUsuarioStream);

                // Its result is ignored here, while the same call decides whether case "1.9" saves
                // 2.0.
                EEmpresaIntegration.UpdateCfdsSucursal();

                // Sets the purchase price on transferred products first, then builds sold-product
                // records from CFDI data.
                TraspasoManagementXpo.EstablecerPrecioCompraProductoTraspaso();
                ProductovendidoManagementXpo.CrearPvFromCfdi();

                ban = true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            return ban;
        }

        private static bool ExecuteVersionDB_2_3()
        {
            bool ban = false;
            try
            {
                DatosConfiguracion config = EmpresaSingleton.Configuracion;

                // Widens abono.DescPago and pago.Referencia to 500 characters in one script.
                const string sqlpatch1 = "ALTER TABLE `abono` MODIFY `DescPago` VARCHAR(500);ALTER TABLE `pago` MODIFY `Referencia` VARCHAR(500);";

                // A purchase becomes credit when its payment method contains the PPD text, its
                // payment form contains Parcialidades, or its Saldo is above zero. Other rows keep
                // their flag; for example, Saldo 0 with form Efectivo is unchanged.
                const string sqlModificacionCompraspymelitelist = "UPDATE adm_compra SET adm_compra.`IsCredito`=TRUE WHERE adm_compra.`MetodoDePago` LIKE '%PPD - Pago en parcialidades o diferido%' OR adm_compra.`FormaDePago` LIKE '%Parcialidades%' OR `adm_compra`.`Saldo`>0;";

                ConnectionUtil.ExecuteScript(config.IpServidorBD, config.PuertoBD, config.NombreBD,
                     config.UsuarioBD, config.PasswordBD, sqlpatch1);

                ConnectionUtil.ExecuteScript(config.IpServidorBD, config.PuertoBD, config.NombreBD,
                     config.UsuarioBD, config.PasswordBD, sqlModificacionCompraspymelitelist);

                // Balances are recalculated after the credit flags are updated.
                CompraManagementXpoV2.RecualculaSaldoCompras();

                ban = true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            return ban;
        }

        /// <summary>
        /// Public and static; a method with this name also exists on ConnectionUtil and is called
        /// elsewhere in this class with explicit qualification.
        /// </summary>
        public static bool ExecuteVersionDB_2_4()
        {
            bool ban = false;
            try
            {
                DatosConfiguracion config = EmpresaSingleton.Configuracion;

                // Base permissions load through a new XPO unit of work before
                // adm_configuracioncompra.PrecioUnitario is set to decimal(18,6).
                UnitOfWork unitOfWork = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                CustomizeTool.LoadPermisosBase(unitOfWork);

                const string alterAdmComprasConfiguracion = "ALTER TABLE `adm_configuracioncompra` MODIFY `PrecioUnitario` decimal(18,6);";
                ConnectionUtil.ExecuteScript(config.IpServidorBD, config.PuertoBD, config.NombreBD,
                     config.UsuarioBD, config.PasswordBD, alterAdmComprasConfiguracion);

                ban = true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            return ban;
        }

        public static bool ExecuteVersionDB_2_5()
        {

            bool ban = false;
            try
            {
                UnitOfWork unitOfWork = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                // Foreign key checks are turned off so both tables can be truncated, the link
                // table first, and turned back on before the reload. The setting applies to this
                // unit of work's session.
                unitOfWork.ExecuteNonQuery("SET FOREIGN_KEY_CHECKS=0");
                unitOfWork.ExecuteNonQuery("TRUNCATE TABLE `perfilperfiles_base_permisopermisos`;");
                unitOfWork.ExecuteNonQuery("TRUNCATE TABLE `base_permiso`;");
                unitOfWork.ExecuteNonQuery("SET FOREIGN_KEY_CHECKS=1");

                // Refills the emptied permission tables with the base set, then migrates menus to
                // permissions.
                CustomizeTool.LoadPermisosBase(unitOfWork);
                new PermisoManagementXpo(unitOfWork).MigrarMenusAPermisos();

                ban = true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            return ban;
        }

        /// <summary>
        /// Actualización de longitud de campo Numero exterior e Interior de cliente
        /// </summary>
        /// <returns></returns>
        private static bool CambiaLongitudDireccionNumeroExterior()
        {
            // Sets both address number columns to varchar(255) and returns ExecuteScript's result,
            // or false if it throws.
            bool ban = false;
            try
            {
                const string sqlpatch2 = "ALTER TABLE Direccion MODIFY Direccion.NumeroExterior varchar(255);ALTER TABLE Direccion MODIFY Direccion.NumeroInterior varchar(255);";

                ban = ConnectionUtil.ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD,
                                                   EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, sqlpatch2);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            return ban;
        }

        #endregion
    }
}
