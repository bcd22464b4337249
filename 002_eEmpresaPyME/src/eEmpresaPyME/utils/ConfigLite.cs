/*
 * Opens a local SQL Server Compact database kept per company identifier in a folder beside the
 * user's roaming application data. Init and ConectarNuevo run the same steps: build the connection
 * string, create and fill the schema when the file is missing, open a data layer and return a
 * UnitOfWork over it. They share static state with UpdateSchemaManual: the current connection
 * string and the record of which databases already have an up-to-date schema. Failures are logged
 * and turned into a null result, and a missing native driver leads to an offer to install it and
 * restart.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using eEmpresaPyME.entities.XpoDbLite;
using MySql.Data.MySqlClient;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDbLite;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;
using pymeClient.entities.orm.essentials;
using pymeClientPerformance.utilsStandalone;


namespace eEmpresaPyME.utils
{
    public class ConfigLite
    {
        /// <summary>
        /// Starts true, so the first connection in a process always updates the schema; once
        /// cleared it stays false, and later databases rely on _updatedSchemas instead.
        /// </summary>
        public static bool UPDATE_SCHEMA = true;
        public static bool IS_RESTART = false;
        /// <summary>
        /// Holds the connection string of the most recent Init or ConectarNuevo call;
        /// UpdateSchemaManual reads it, so it must be assigned first.
        /// </summary>
        private static string _connectionString;
        /// <summary>
        /// Connection strings whose schema update finished without an exception.
        /// </summary>
        private static readonly HashSet<string> _updatedSchemas = new HashSet<string>();

        public static bool ExisteBaseLite(string rfc)
        {
            // A null rfc throws here rather than returning false.
            return File.Exists(GetPathDatabase(rfc.ToUpper()));
        }

        public static string GetPathDatabase(string rfc)
        {

            // The parent of the roaming folder is used, so on a typical profile the data folder
            // lands under AppData rather than AppData\Roaming.
            var dirAppData = Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            var path = dirAppData + @"\SofiEmpresarialData";
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            // For rfc "abc" the result ends in "\SofiEmpresarialData\pymecfdiABC.sdf";
            // upper-casing keeps file names independent of input case.
            return path + @"\pymecfdi" + rfc.ToUpper() + ".sdf";
        }

        private static void UpdateSchemaManual()
        {
            try
            {
                // This throw is caught by the catch below, so callers never see it.
                if (string.IsNullOrEmpty(_connectionString)) throw new Exception("Cadena de conexión a base de datos esta vacia.");

                // DatabaseAndSchema lets this data layer create the .sdf file itself, which is how
                // a missing database gets created.
                IDataLayer dataLayer = XpoDefault.GetDataLayer(_connectionString, AutoCreateOption.DatabaseAndSchema);
                using (var unitOfWork = new UnitOfWork(dataLayer))
                {
                    unitOfWork.UpdateSchema(typeof(AbonoLiteXpo));
                    unitOfWork.UpdateSchema(typeof(AlmacenLiteXpo));
                    unitOfWork.UpdateSchema(typeof(ClienteLiteXpo));
                    unitOfWork.UpdateSchema(typeof(ComprobanteLiteXpo));
                    unitOfWork.UpdateSchema(typeof(DbInfoXpo));
                    unitOfWork.UpdateSchema(typeof(FeCfdiLiteXpo));
                    unitOfWork.UpdateSchema(typeof(IngresoEfectivoLiteXpo));
                    unitOfWork.UpdateSchema(typeof(ItemLiteXpo));
                    unitOfWork.UpdateSchema(typeof(PagoLiteXpo));
                    unitOfWork.UpdateSchema(typeof(PersonaLiteXpo));
                    unitOfWork.UpdateSchema(typeof(ProductovendidoLiteXpo));
                    unitOfWork.UpdateSchema(typeof(RemisionLiteXpo));
                    unitOfWork.UpdateSchema(typeof(RetiroEfectivoLiteXpo));
                    unitOfWork.UpdateSchema(typeof(SucursalLiteXpo));
                    unitOfWork.UpdateSchema(typeof(UsuarioLiteXpo));
                    unitOfWork.UpdateSchema(typeof(FormaPagoSatLiteXpo));
                    unitOfWork.UpdateSchema(typeof(MetodoPagoSatLiteXpo));
                    unitOfWork.UpdateSchema(typeof(ControlContingencia));
                    unitOfWork.UpdateSchema(typeof(EntradaSalidaInventario));
                    // Both markers are set only after every type has been updated, so a failure
                    // partway leaves them unset and the next call retries the whole list.
                    UPDATE_SCHEMA = false;
                    _updatedSchemas.Add(_connectionString);
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                // Errors are swallowed here, so the caller carries on and may fail again when it
                // opens its own data layer.
                if (IsDllException(ex)) InstalarSqlCE35();
            }

        }

        public static UnitOfWork Init(DatosConfiguracion dc)
        {
            try
            {
                _connectionString = MSSqlCEConnectionProvider.GetConnectionString(GetPathDatabase(dc.RfcEmpresa), "pymerpccbbcfdcfdi");
                // When the file was just created, the connection string is already recorded, so
                // the check below does not run the update a second time.
                if (!ExisteBaseLite(dc.RfcEmpresa)) UpdateSchemaManual();

                IDataLayer dataLayer = XpoDefault.GetDataLayer(_connectionString, AutoCreateOption.SchemaAlreadyExists);
                // UPDATE_SCHEMA is static and is cleared only after every table update succeeds,
                // so the schema is rebuilt at most once per database per process; if a call fails, the next
                // Init or ConectarNuevo tries again.
                if (UPDATE_SCHEMA || !_updatedSchemas.Contains(_connectionString)) UpdateSchemaManual();
                return new UnitOfWork(dataLayer);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                if (IsDllException(ex)) InstalarSqlCE35();
                // Callers must handle a null UnitOfWork after any failure.
                return null;
            }
        }

        /// <summary>
        /// Performs exactly the same steps as Init.
        /// </summary>
        public static UnitOfWork ConectarNuevo(DatosConfiguracion dc)
        {
            try
            {
                _connectionString = MSSqlCEConnectionProvider.GetConnectionString(GetPathDatabase(dc.RfcEmpresa), "pymerpccbbcfdcfdi");
                if (!ExisteBaseLite(dc.RfcEmpresa)) UpdateSchemaManual();

                IDataLayer dataLayer = XpoDefault.GetDataLayer(_connectionString, AutoCreateOption.SchemaAlreadyExists);
                if (UPDATE_SCHEMA || !_updatedSchemas.Contains(_connectionString)) UpdateSchemaManual();
                return new UnitOfWork(dataLayer);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                if (IsDllException(ex)) InstalarSqlCE35();
                return null;
            }
        }

        private static void InstalarSqlCE35()
        {
            if (MessageBox.Show("No se detecto el controlador de base de datos Local.¿Desea instalarlo ahora?", "Información",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A result of 0 is treated as success; any other value shows the failure message.
                var result = MysqlDesatendido.InstalarMSQLServerCE();
                if (result == 0)
                {
                    MessageBox.Show("Se instalo el complemento correctamente debe reiniciar e-Empresa.", "Notificación", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    IS_RESTART = true;
                    // A new instance of the current executable is started before this one exits,
                    // so the driver is loaded in a fresh process.
                    Process.Start(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
                    Application.ExitThread();
                    Application.Exit();
                }
                else
                    MessageBox.Show("No se instalo el controlador para la base de datos Off-Line. Contacte con SOFI para mas detalles.", "Notificación", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
            }
        }

        private static bool IsDllException(Exception ex)
        {
            if (ex is DllNotFoundException || ex is TypeLoadException) return true;

            // Walks the whole inner chain, so a wrapper such as TypeInitializationException around
            // a DllNotFoundException still counts.
            for (var inner = ex.InnerException; inner != null; inner = inner.InnerException)
            {
                if (inner is DllNotFoundException || inner is TypeLoadException) return true;
            }

            return false;
        }
    
    }
}
