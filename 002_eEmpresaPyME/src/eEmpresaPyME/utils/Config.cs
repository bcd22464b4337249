/*
 * Sets up XPO connections to the company's MySQL database, and when a new database is provisioned
 * it seeds a first company, an administrator profile and an admin user. Every connect method
 * writes its connection string into the shared static _connectionString and probes the database
 * with a plain MySqlConnection. It then may call UpdateSchemaManual, which reads that same field,
 * so the string must be assigned before any schema update runs. The Delegate methods fill a
 * DatosConfiguracion, seed an empty database through ConectarNuevo and serialize the settings to a
 * file beside the executable. Static properties hold the decimal-handling defaults and the dollar
 * exchange rate for other code to read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDB.Cotizaciones;
using eEmpresaPyME.entities.orm.empresarial;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using MySql.Data.MySqlClient;
using pymeClient.Brokers.Rest;
using pymeClient.Brokers.Rest.Auth;
using pymeClient.entities.orm.essentials;
using pymeClientPerformance.utilsStandalone;
using UtilCODE;
using Application = System.Windows.Forms.Application;
using DataColumn = System.Data.DataColumn;

using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.empresarial;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using DevExpress.Data.Filtering;

namespace eEmpresaPyME.utils
{
    /// <summary>
    /// All members are static and process-wide, so every connect call overwrites the connection
    /// string that the next schema update will use, whichever caller made it.
    /// </summary>
    public class Config
    {
        public const bool MOD_PRUEBAS = false;
        public const bool IS_RESTART = false;

        public const string IdRevendedor = "RESELLER_ID_PLACEHOLDER";
        public const string PassRevendedor = "RESELLER_PASSWORD_PLACEHOLDER";
        public static readonly int Ancho78mm = 294;
        public static readonly int Ancho70mm = 264;
        public static readonly int Ancho58mm = 219;
        /// <summary>
        /// Starts true and is cleared only at the end of a complete UpdateSchemaManual pass. So the
        /// first connect in a process runs the full schema update, and later connects skip it
        /// unless their database probe fails. If a pass throws, the flag stays true and the next
        /// connect tries again.
        /// </summary>
        public static bool UPDATE_SCHEMA = true;
        /// <summary>
        /// Holds the connection string built by the most recent connect call. UpdateSchemaManual
        /// refuses to run when it is null or empty, which is the case before any connect method has
        /// run.
        /// </summary>
        private static string _connectionString;

        /// <summary>
        /// Set to true only when a connect method reaches its end. Init also resets it to false on
        /// failure, but the ConectarNuevo variants leave the previous value when they fail.
        /// </summary>
        public static bool Configured { get; set; }

        public static decimal TipoCambioDolar { get; set; }

        public static int PrecisionDecimales { get; set; }

        public static MidpointRounding RedondeoDecimales { get; set; }

        public static bool TruncarDecimales { get; set; }

        /// <summary>
        /// These defaults hold until other code assigns the properties. With precision 2 and
        /// MidpointRounding.AwayFromZero, Math.Round(2.345m, 2, AwayFromZero) gives 2.35, where the
        /// ToEven mode would give 2.34.
        /// </summary>
        static Config()
        {
            Configured = false;
            TipoCambioDolar = 18;
            PrecisionDecimales = 2;
            RedondeoDecimales = MidpointRounding.AwayFromZero;
            TruncarDecimales = false;
        }

        /// <summary>
        /// Replaces the process-wide XPO data layer rather than returning a session, so every later
        /// default session talks to this database. Failures are not thrown: they leave Configured
        /// false and, if mostrarError is true, ask the user whether to see the details.
        /// </summary>
        public static void Init(DatosConfiguracion dc, bool mostrarError = true)
        {
            try
            {
                _connectionString = MySqlConnectionProvider.GetConnectionString(dc.IpServidorBD,
                    dc.UsuarioBD, dc.PasswordBD, dc.NombreBD);
                // The port and timeouts are appended after the provider-built string. For port
                // 3306 the string ends in "port=3306;Connection Timeout=200;default command
                // timeout=200;".
                _connectionString += "port=" + dc.PuertoBD + ";";
                _connectionString += "Connection Timeout=200;default command timeout=" + 200 + ";";

                // The probe fails for any reason the connection cannot open, such as a missing
                // database, wrong credentials or an unreachable server. In each of those cases a
                // schema update is attempted before the data layer is created. UpdateSchemaManual
                // reports its own errors, so Init carries on either way.
                if (!ExisteBaseDeDatos(dc.IpServidorBD, dc.UsuarioBD, dc.PasswordBD,
                    dc.PuertoBD.ToString(),
                    dc.NombreBD)) {
                    UpdateSchemaManual();
                }
				// DatabaseAndSchema lets XPO create the database and tables if they are missing.
				// Setting Session to null discards the default session bound to the previous
				// layer, so the next one is built on this layer.
				XpoDefault.DataLayer = XpoDefault.GetDataLayer(_connectionString, AutoCreateOption.DatabaseAndSchema);
				XpoDefault.Session = null;

                // If the update above already succeeded, UPDATE_SCHEMA is now false and this
                // second pass is skipped. The full update therefore runs at most once per
                // successful attempt.
                if(UPDATE_SCHEMA)
					UpdateSchemaManual();

                Configured = true;
            }
            catch (Exception ex)
            {
                Configured = false;
                if (mostrarError)
                {
                    if (
                        XtraMessageBox.Show("NO SE PUDO CONECTAR A LA BASE DE DATOS. ¿DESEA VER LOS DETALLES?",
                            "Notificación",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        ExceptionUtil.HandleException(ex, true);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as Init but hands back a UnitOfWork on its own data layer and
        /// leaves XpoDefault untouched. It uses "Connect Timeout=200" with no command timeout.
        /// MySQL and XPO open failures propagate to the caller, while any other exception yields
        /// null, so callers must check for null as the Delegate methods do.
        /// </summary>
        public static UnitOfWork ConectarNuevo(DatosConfiguracion dc)
        {
            try
            {
                _connectionString = MySqlConnectionProvider.GetConnectionString(dc.IpServidorBD,
                    dc.UsuarioBD, dc.PasswordBD, dc.NombreBD);
                _connectionString += "port=" + dc.PuertoBD + ";";
                _connectionString += "Connect Timeout=200;";

                if (!ExisteBaseDeDatos(dc.IpServidorBD, dc.UsuarioBD, dc.PasswordBD,
                    dc.PuertoBD.ToString(),
                    dc.NombreBD))
                    UpdateSchemaManual();

                var dataLayer = XpoDefault.GetDataLayer(_connectionString, AutoCreateOption.DatabaseAndSchema);
                var ss = new UnitOfWork(dataLayer);
                if (UPDATE_SCHEMA)
                    UpdateSchemaManual();
                Configured = true;
                return ss;
            }
            catch (MySqlException)
            {
                throw;
            }
            catch (DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException)
            {
                throw;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Skips both the database probe and the schema update and only opens the data layer. It
        /// still overwrites _connectionString, which changes what a later UpdateSchemaManual call
        /// will target.
        /// </summary>
        public static UnitOfWork ConectarNuevoNoUpdateSchema(DatosConfiguracion dc)
        {
            try
            {
                _connectionString = MySqlConnectionProvider.GetConnectionString(dc.IpServidorBD,
                    dc.UsuarioBD, dc.PasswordBD, dc.NombreBD);
                _connectionString += "port=" + dc.PuertoBD + ";";
                _connectionString += "Connect Timeout=200;";

                var dataLayer = XpoDefault.GetDataLayer(_connectionString, AutoCreateOption.DatabaseAndSchema);
                var ss = new UnitOfWork(dataLayer);
                Configured = true;
                return ss;
            }
            catch (MySqlException)
            {
                throw;
            }
            catch (DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException)
            {
                throw;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Overload taking raw strings. The port is inserted into both the XPO string and the probe
        /// string exactly as given, with no parsing, so a non-numeric value fails only when the
        /// connection opens.
        /// </summary>
        public static UnitOfWork ConectarNuevo(string ip, string usu, string pass, string puerto, string nombrebd)
        {
            try
            {
                _connectionString = MySqlConnectionProvider.GetConnectionString(ip,
                    usu, pass, nombrebd);
                _connectionString += "port=" + puerto + ";";
                _connectionString += "Connect Timeout=200;";

                if (!ExisteBaseDeDatos(ip, usu, pass, puerto, nombrebd))
                    UpdateSchemaManual();

                var dataLayer = XpoDefault.GetDataLayer(_connectionString, AutoCreateOption.DatabaseAndSchema);
                var ss = new UnitOfWork(dataLayer);
                if (UPDATE_SCHEMA)
                    UpdateSchemaManual();
                Configured = true;
                return ss;
            }
            catch (MySqlException)
            {
                throw;
            }
            catch (DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException)
            {
                throw;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same flow as ConectarNuevo but returns an ExplicitUnitOfWork over the new data layer.
        /// The null-on-other-errors rule is the same.
        /// </summary>
        public static ExplicitUnitOfWork ConectarNuevoExplicito(DatosConfiguracion dc)
        {
            try
            {
                _connectionString = MySqlConnectionProvider.GetConnectionString(dc.IpServidorBD,
                    dc.UsuarioBD, dc.PasswordBD, dc.NombreBD);
                _connectionString += "port=" + dc.PuertoBD + ";";
                _connectionString += "Connect Timeout=200;";

                if (!ExisteBaseDeDatos(dc.IpServidorBD, dc.UsuarioBD, dc.PasswordBD,
                    dc.PuertoBD.ToString(),
                    dc.NombreBD))
                    UpdateSchemaManual();

                var dataLayer = XpoDefault.GetDataLayer(_connectionString, AutoCreateOption.DatabaseAndSchema);
                var ss = new ExplicitUnitOfWork(dataLayer);
                if (UPDATE_SCHEMA)
                    UpdateSchemaManual();
                Configured = true;
                return ss;
            }
            catch (MySqlException)
            {
                throw;
            }
            catch (DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException)
            {
                throw;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs the same probe and UPDATE_SCHEMA-gated update steps as ConectarNuevoExplicito, so
        /// whether a schema pass happens depends on the probe result and the flag, just as it does
        /// there.
        /// </summary>
        public static ExplicitUnitOfWork ConectarNuevoExplicitoNoUpdateSchema(DatosConfiguracion dc)
        {
            try
            {
                _connectionString = MySqlConnectionProvider.GetConnectionString(dc.IpServidorBD,
                    dc.UsuarioBD, dc.PasswordBD, dc.NombreBD);
                _connectionString += "port=" + dc.PuertoBD + ";";
                _connectionString += "Connect Timeout=200;";

                if (!ExisteBaseDeDatos(dc.IpServidorBD, dc.UsuarioBD, dc.PasswordBD,
                    dc.PuertoBD.ToString(),
                    dc.NombreBD))
                    UpdateSchemaManual();

                var dataLayer = XpoDefault.GetDataLayer(_connectionString, AutoCreateOption.DatabaseAndSchema);
                var ss = new ExplicitUnitOfWork(dataLayer);
                if (UPDATE_SCHEMA)
                    UpdateSchemaManual();
                Configured = true;
                return ss;
            }
            catch (MySqlException)
            {
                throw;
            }
            catch (DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException)
            {
                throw;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds its own plain MySQL string from the configuration, independent of
        /// _connectionString, and returns true only if a connection to the named database opens.
        /// Every exception maps to false, so a missing database and a server that is down look the
        /// same to callers.
        /// </summary>
        public static bool ExisteBaseDeDatos(DatosConfiguracion dc)
        {
            var mysqlcon = new MySqlConnection("Server=" + dc.IpServidorBD + ";Port=" + dc.PuertoBD + ";Database=" +
                                               dc.NombreBD + ";Uid=" + dc.UsuarioBD + ";Pwd=" + dc.PasswordBD + ";");

            try
            {
                mysqlcon.Open();
                // The connection is closed right away; it exists only to prove the database can be
                // opened.
                if (mysqlcon.State == ConnectionState.Open)
                {
                    mysqlcon.Close();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                mysqlcon.Close();
                return false;
            }
        }

        /// <summary>
        /// String overload used by the raw-parameter ConectarNuevo. It behaves the same as the
        /// DatosConfiguracion version.
        /// </summary>
        public static bool ExisteBaseDeDatos(string ip, string usu, string pass, string puerto, string nombrebd)
        {
            var mysqlcon = new MySqlConnection("Server=" + ip + ";Port=" + puerto + ";Database=" + nombrebd +
                                               ";Uid=" +
                                               usu + ";Pwd=" + pass + ";");

            try
            {
                mysqlcon.Open();
                if (mysqlcon.State == ConnectionState.Open)
                {
                    mysqlcon.Close();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                mysqlcon.Close();
                return false;
            }
        }

        /// <summary>
        /// Takes the session by ref, so the caller's variable is replaced by a fresh session built
        /// from EmpresaSingleton.Configuracion. The new value can be null, because ConectarNuevo
        /// returns null on errors other than MySQL or XPO open failures.
        /// </summary>
        public static void ComprobarSesion(ref UnitOfWork sesion)
        {
            if (sesion == null || !sesion.IsConnected)
                sesion = ConectarNuevo(EmpresaSingleton.Configuracion);
        }

        /// <summary>
        /// Reconnects the session if it is disconnected. It then closes and reopens the underlying
        /// ADO connection so that the session keeps working on a newly opened connection.
        /// </summary>
        public static void Reconecta(UnitOfWork sesion)
        {
            if (sesion == null)
                sesion = ConectarNuevo(EmpresaSingleton.Configuracion);
            if (!sesion.IsConnected)
                sesion.Connect();
            if (sesion.Connection != null)
            {
                sesion.Connection.Close();
                sesion.Connection.Open();
            }


        }

        /// <summary>
        /// The database name is "pymecfdi" plus the RFC, and the settings file is named after the
        /// RFC. For RFC "ABC010101XYZ" that gives database "pymecfdiABC010101XYZ" and file
        /// "ABC010101XYZ_cfdi.eEmpresa" in the startup folder. If that database already opens, the
        /// method returns true without seeding anything or writing the file.
        /// </summary>
        public static bool DelegateLoadSingleton(string rfcEmisor, string razonSocial, string serial, string telefonoContacto,
            string correoContacto,
            string dataBaseServer, string dataBaseUsserId, string dataBasePassword, int dataBasePortNumber)
        {

            var dt = new DatosConfiguracion();
            dt.RfcEmpresa = rfcEmisor;
            dt.NombreRazonSocial = razonSocial;
            dt.Serial = serial;
            dt.TelefonosContacto = telefonoContacto;

            dt.NombreBD = "pymecfdi" + rfcEmisor;
            dt.IpServidorBD = dataBaseServer;
            dt.UsuarioBD = dataBaseUsserId;
            dt.PasswordBD = dataBasePassword;
            dt.PuertoBD = dataBasePortNumber;
            dt.PathFile = Application.StartupPath + "\\" + dt.RfcEmpresa + "_cfdi.eEmpresa";
            if (ExisteBaseDeDatos(dt))
                return true;
            // Connecting here can create the database and its schema through XPO. A null or
            // disconnected session stops the method before any seed data is made.
            var unitOfWork = ConectarNuevo(dt);
            if (unitOfWork == null || !unitOfWork.IsConnected)
                return false;
            var emp = new EmpresaXpo(unitOfWork)
            {
                RazonSocial = razonSocial,
                RFC = rfcEmisor,
                CorreoElectronico = correoContacto
            };

            // The company object is registered in the singleton before the profiles are loaded,
            // and all of these objects share one unit of work until the commits below.
            EmpresaSingleton.GetInstance(emp, unitOfWork);
            CustomizeTool.LoadCsvPerfiles(unitOfWork);

            var pm = new PerfilManagementXpo(unitOfWork);
            // The profile is looked up by name first, so one already loaded from the CSV is reused
            // rather than duplicated. Only when it is missing is a new one created with full
            // administrator permissions and committed at once, and that commit also saves the
            // pending company object.
            var accessAdmin = pm.ToSelectXpoByNombre("Administrador(a)", unitOfWork);
            if (accessAdmin == null)
            {
                accessAdmin = new PerfilXpo(unitOfWork)
                {
                    Nombre = "Administrador(a)",
                    Descripcion = "Administrador del Sistema",
                    Eliminado = false
                };
                accessAdmin.SetPermisosAdministrador(true);
                unitOfWork.CommitChanges();
            }
            // The admin user is linked to the profile found or created above. The commit that
            // follows saves the user, and the company too if it was not saved earlier.
            var user = new UsuarioXpo(unitOfWork)
            {
                Login = "admin",
                Password = brateVex.utils.MD5.Cifrar("123456"),
                Perfil = accessAdmin,
                Nombre = "Administrador",
                NombreCompleto = "Administrador",
                ApellidoPaterno = "Administrador",
                FechaRegistro = DateTime.Now,
                IsActivo = true,
                IsEliminado = false,
                FSuper = true
            };
            unitOfWork.CommitChanges();

            // The result is the outcome of the file write. A database that was seeded but whose
            // settings file could not be written therefore still reports false.
            return LeerEscribirArchivoConfiguracion.WriteFileSerialize(dt.PathFile, dt);
        }

        /// <summary>
        /// Same naming and seeding scheme as DelegateLoadSingleton, but it stores the CodeAuth and
        /// TipoSoft 3 in the settings. When the database already exists it only writes the settings
        /// file. Seeding happens only for tipoInstalacion 1; any other value returns false without
        /// connecting.
        /// </summary>
        public static bool DelegateCargaConfiguracion(CodeAuth codeAuth, string razonsocial, string rfc, int tipoInstalacion,
            string dataBaseServer, string dataBaseUsserId, string dataBasePassword, int dataBasePortNumber)
        {
            var dt = new DatosConfiguracion();
            dt.CodeAuth = codeAuth;
            dt.NombreRazonSocial = razonsocial;
            dt.RfcEmpresa = rfc;
            dt.TipoSoft = 3;
            dt.NombreBD = "pymecfdi" + rfc;
            dt.IpServidorBD = dataBaseServer;
            dt.UsuarioBD = dataBaseUsserId;
            dt.PasswordBD = dataBasePassword;
            dt.PuertoBD = dataBasePortNumber;
            dt.PathFile = System.Windows.Forms.Application.StartupPath + "\\" + dt.RfcEmpresa + "_cfdi.eEmpresa";

            if (ExisteBaseDeDatos(dt))
            {
                return LeerEscribirArchivoConfiguracion.WriteFileSerialize(dt.PathFile, dt);
            }

            if (tipoInstalacion == 1)
            {
                // The steps from here to the commit match DelegateLoadSingleton: connect, register
                // the company, load CSV profiles, ensure the administrator profile, create the
                // admin user, then commit.
                var unitOfWork = ConectarNuevo(dt);
                if (unitOfWork == null || !unitOfWork.IsConnected)
                    return false;
                var emp = new EmpresaXpo(unitOfWork)
                {
                    RazonSocial = dt.NombreRazonSocial,
                    RFC = dt.RfcEmpresa,
                    CorreoElectronico = dt.CorreoContacto
                };

                EmpresaSingleton.GetInstance(emp, unitOfWork);
                CustomizeTool.LoadCsvPerfiles(unitOfWork);

                var pm = new PerfilManagementXpo(unitOfWork);
                var accessAdmin = pm.ToSelectXpoByNombre("Administrador(a)", unitOfWork);
                if (accessAdmin == null)
                {
                    accessAdmin = new PerfilXpo(unitOfWork)
                    {
                        Nombre = "Administrador(a)",
                        Descripcion = "Administrador del Sistema",
                        Eliminado = false
                    };
                    accessAdmin.SetPermisosAdministrador(true);
                    unitOfWork.CommitChanges();
                }
                var user = new UsuarioXpo(unitOfWork)
                {
                    Login = "admin",
                    Password = brateVex.utils.MD5.Cifrar("123456"),
                    Perfil = accessAdmin,
                    Nombre = "Administrador",
                    NombreCompleto = "Administrador",
                    ApellidoPaterno = "Administrador",
                    FechaRegistro = DateTime.Now,
                    IsActivo = true,
                    IsEliminado = false,
                    FSuper = true
                };
                unitOfWork.CommitChanges();

                return LeerEscribirArchivoConfiguracion.WriteFileSerialize(dt.PathFile, dt);
            }

            return false;
        }

        public static bool IsIntegracionMelmevik()
        {
            return EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper().Equals("");
        }

        /// <summary>
        /// Compares the configured RFC, uppercased, for an exact match against a fixed list that
        /// mixes 12- and 13-character values. No trimming is done, so a value with surrounding
        /// spaces never matches. A null configuration or RFC throws a NullReferenceException.
        /// </summary>
        public static bool IsRfcPruebas()
        {
            var rfcs = new List<string>()
            {
                "LAN7008173R5",
                "LAN8507268IA",
                "MAG041126GT8",
                "MAR980114GQA",
                "MSE061107IA8",
                "PZA000413788",
                "SUL010720JN8",
                "TCM970625MB1",
                "TME960709LR2",
                "ULC051129GC0",
                "URU070122S28",
                "VOC990129I26",
                "AAQM610917QJA",
                "AUAC4601138F9",
                "BAJF541014RB3",
                "BAJS721028S88",
                "CALJ581101M37",
                "TUCA2107035N9",
                "TUCA5703119R5",
                "VAAM130719H60",
                "TPF1107045D4"
            };

            return rfcs.Contains(EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper());
        }

        /// <summary>
        /// Creates or alters the tables for every persistent type listed, on its own SchemaOnly
        /// data layer. Any exception is reported through the kernel handler and never rethrown, so
        /// Init and the ConectarNuevo methods go on to open their data layer even after a failed
        /// pass.
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = true)]
        public static void UpdateSchemaManual()
        {
            try
            {
                // Thrown inside the outer try, so it ends at the kernel handler below and
                // UPDATE_SCHEMA stays true.
                if (string.IsNullOrEmpty(_connectionString))
                {
                    throw new Exception("Cadena de conexión a base de datos esta vacia.");
                }

                try
                {
                    // The XPO provider key is removed so the plain MySQL string can be used for
                    // the engine conversion. If the conversion fails, it is reported and the
                    // schema update still goes ahead.
                    pymeClient.Utils.MigrationUtil.ChangeEngineMyisamToInnoDb(_connectionString.ToLower().Replace("xpoprovider=mysql", ""));
                }
                catch (Exception ex)
                {
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }

                // This data layer is separate from XpoDefault and is used only for the schema
                // pass. The using block disposes the unit of work once the pass finishes or
                // throws.
                var dataLayer = XpoDefault.GetDataLayer(_connectionString, AutoCreateOption.SchemaOnly);

                using (var unitOfWork = new UnitOfWork(dataLayer))
                {
                    // Foreign-key checks are switched off so tables that refer to each other can
                    // be created or altered in any order. A throw from any unguarded UpdateSchema
                    // skips both the re-enable and the UPDATE_SCHEMA reset, so the next connect
                    // repeats the whole pass.
                    unitOfWork.ExecuteNonQuery("SET FOREIGN_KEY_CHECKS=0");

                    try
                    {
	                    // Errors from these types are swallowed, so a failure in any of them never
	                    // stops the types that follow.
	                    unitOfWork.UpdateSchema(typeof (ArchivosXpo));
	                    unitOfWork.UpdateSchema(typeof (eEmpresaPyME.entities.XpoDB.Cotizaciones.CotizacionXpo));
	                    unitOfWork.UpdateSchema(typeof (eEmpresaPyME.entities.XpoDB.Cotizaciones.ItemXpo));
	                    unitOfWork.UpdateSchema(typeof (ProductoCotizado));
                    }catch(Exception e) {}
                    // From here on each call is unguarded: one exception aborts every remaining
                    // type and goes straight to the outer catch.
                    unitOfWork.UpdateSchema(typeof (AbonoXpo));
                    unitOfWork.UpdateSchema(typeof (AbonoRemisionXpo));
                    unitOfWork.UpdateSchema(typeof (AlmacenXpo));
                    try
                    {
                        unitOfWork.UpdateSchema(typeof(ArticuloXpo));
                    }catch(Exception e) {}
                    unitOfWork.UpdateSchema(typeof (CajaXpo));
                    unitOfWork.UpdateSchema(typeof (CatCostosXpo));
                    unitOfWork.UpdateSchema(typeof (CategoriaXpo));
                    unitOfWork.UpdateSchema(typeof (ClienteXpo));
                    unitOfWork.UpdateSchema(typeof (ComponenteXpo));
                    unitOfWork.UpdateSchema(typeof (CompraXpo));
                    unitOfWork.UpdateSchema(typeof(CompraXpoV2));
                    unitOfWork.UpdateSchema(typeof (ComprobanteXpo));
                    unitOfWork.UpdateSchema(typeof (CorteCajaXpo));
                    unitOfWork.UpdateSchema(typeof (CostoXpo));
                    // Fully qualified because both imported namespaces define a CotizacionXpo; the
                    // other one was updated in the guarded block above. The same holds for ItemXpo
                    // below.
                    unitOfWork.UpdateSchema(typeof (eEmpresaPyME.entities.XpoDB.CotizacionXpo));
                    unitOfWork.UpdateSchema(typeof (CuentaPACXpo));
                    unitOfWork.UpdateSchema(typeof (DevolucionXpo));
                    unitOfWork.UpdateSchema(typeof (DireccionXpo));
                    unitOfWork.UpdateSchema(typeof (EmpresaXpo));
                    unitOfWork.UpdateSchema(typeof (EstadocivilXpo));
                    unitOfWork.UpdateSchema(typeof (FacturaelectronicaXpo));
                    unitOfWork.UpdateSchema(typeof (FacturaimpresaXpo));
                    unitOfWork.UpdateSchema(typeof (FeCfdiXpo));
                    unitOfWork.UpdateSchema(typeof (FeCfdiCancelarXpo));
                    unitOfWork.UpdateSchema(typeof (FolioCbbXpo));
                    unitOfWork.UpdateSchema(typeof (FolioCfdXpo));
                    unitOfWork.UpdateSchema(typeof (FolioCfdiXpo));
                    unitOfWork.UpdateSchema(typeof (ImpuestoXpo));
                    unitOfWork.UpdateSchema(typeof (IngresoEfectivoXpo));
                    unitOfWork.UpdateSchema(typeof (eEmpresaPyME.entities.XpoDB.ItemXpo));
                    unitOfWork.UpdateSchema(typeof (ItemCompXpo));
                    unitOfWork.UpdateSchema(typeof (ItemCompraXpo));
                    unitOfWork.UpdateSchema(typeof (ItemPreXpo));
                    unitOfWork.UpdateSchema(typeof (LogLiteXpo));
                    unitOfWork.UpdateSchema(typeof (LogEEmpresaPyMe));
                    unitOfWork.UpdateSchema(typeof (LogSistema));
                    unitOfWork.UpdateSchema(typeof (MenuXpo));
                    unitOfWork.UpdateSchema(typeof (MenusXpo));
                    unitOfWork.UpdateSchema(typeof (MermaXpo));
                    unitOfWork.UpdateSchema(typeof (PagoXpo));
                    unitOfWork.UpdateSchema(typeof (PedidoXpo));
                    unitOfWork.UpdateSchema(typeof (PerfilXpo));
                    unitOfWork.UpdateSchema(typeof (PersonaXpo));
                    unitOfWork.UpdateSchema(typeof (ProductocotizadoXpo));
                    unitOfWork.UpdateSchema(typeof (ProductodevueltoXpo));
                    unitOfWork.UpdateSchema(typeof (ProductoenviadoXpo));
                    unitOfWork.UpdateSchema(typeof (ProductovendidoXpo));
                    unitOfWork.UpdateSchema(typeof (ProveedorXpo));
                    unitOfWork.UpdateSchema(typeof (RegimenXpo));
                    unitOfWork.UpdateSchema(typeof (RemisionXpo));
                    unitOfWork.UpdateSchema(typeof (RetiroEfectivoXpo));
                    unitOfWork.UpdateSchema(typeof (RLoginXpo));
                    unitOfWork.UpdateSchema(typeof (StreamXpo));
                    unitOfWork.UpdateSchema(typeof (SucursalXpo));
                    unitOfWork.UpdateSchema(typeof (TelefonoXpo));
                    unitOfWork.UpdateSchema(typeof (TipotelefonoXpo));
                    unitOfWork.UpdateSchema(typeof (TransBdOfflineLogXpo));
                    unitOfWork.UpdateSchema(typeof (TraspasoXpo));
                    unitOfWork.UpdateSchema(typeof (UnidaddemedidaXpo));
                    unitOfWork.UpdateSchema(typeof (UsuarioXpo));
                    unitOfWork.UpdateSchema(typeof (IeduXpo));
                    unitOfWork.UpdateSchema(typeof (ItemCompraImpuestoXpo));
                        
                    unitOfWork.UpdateSchema(typeof (ConfiguracionModCompra));
                    unitOfWork.UpdateSchema(typeof (TransportistaXpo));
                    unitOfWork.UpdateSchema(typeof (FolioCompraXpo));
                    unitOfWork.UpdateSchema(typeof (ConcentradoCompraXpo));
                    unitOfWork.UpdateSchema(typeof (ItemConcentradoCompraXpo));
                    unitOfWork.UpdateSchema(typeof (PermisoXpo));
                    unitOfWork.UpdateSchema(typeof (ControlContingencia));
                    unitOfWork.UpdateSchema(typeof (EntradaSalidaInventario));
                    unitOfWork.UpdateSchema(typeof (ImportarItemsXpo));
                    unitOfWork.UpdateSchema(typeof (ItemImportadoXpo));
                    // The payroll classes (NominaKernel), whose tables the schema ladder (MySQLI), the CFDI queries and the payroll
                    // 1.2 window (its count of payroll 1.1 employees) read.
                    unitOfWork.UpdateSchema(typeof (NominaKernel.entities.orm.Persona), typeof (NominaKernel.entities.orm.Empleado),
                        typeof (NominaKernel.entities.orm.Direccion), typeof (NominaKernel.entities.orm.Departamento),
                        typeof (NominaKernel.entities.orm.Puesto), typeof (NominaKernel.entities.orm.TipoContrato),
                        typeof (NominaKernel.entities.orm.TipoJornada), typeof (NominaKernel.entities.orm.PeriodicidadPago),
                        typeof (NominaKernel.entities.orm.PercepcionDeduccion), typeof (NominaKernel.entities.orm.EmpleadoPercepcionDeduccion),
                        typeof (NominaKernel.entities.orm.ReciboNomina), typeof (NominaKernel.entities.orm.EmpleadoPercepcionDeduccionAplicada),
                        typeof (NominaKernel.entities.orm.XpoDB.CFD));

                    // Reached only when every unguarded call succeeded. Only then is the flag
                    // cleared, which makes later connects skip the full pass.
                    unitOfWork.ExecuteNonQuery("SET FOREIGN_KEY_CHECKS=1");
                    UPDATE_SCHEMA = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }
    }
}
