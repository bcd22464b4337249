/*
 * Chooses a MySQL instance slot on this machine and installs a MySQL service there from bundled
 * templates. The constructor scans slot indices 0 to 49 and stores the result in the static
 * _indiceInstalacion. Every path, service name and port property derives from that index, so
 * Instalar must run after the constructor. If a slot already has its service and folders and
 * accepts a root connection, ConectoExistente is set and Instalar returns at once. Otherwise
 * Instalar fills my.ini and a batch script from PublicResources, runs the script and waits for it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.ServiceProcess;

namespace pymeClient.utils
{
    public class MySQLInstall
    {
        public const string UsuarioMysql = "dratelin";
        public const string PasswordMsyql = "<mysql-password>";

        /// <summary>
        /// Gives the machine name, not an IP address.
        /// </summary>
        public static String GetIpServidor
        {
            get { return System.Environment.MachineName; }
        }

        /// <summary>
        /// Shared by all the static properties below. The value 0 means no suffix, so slot 0 uses
        /// MySQLCODEMX and slot 2 uses MySQLCODEMX_2.
        /// </summary>
        private static int _indiceInstalacion = 0;
        /// <summary>
        /// For slot 2 this gives the CommonApplicationData folder plus \MySQLCODEMX_2\. The
        /// trailing separator lets callers append mysql or data directly.
        /// </summary>
        public static string GetInstallPathMySQLCODEMX => System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\MySQLCODEMX" + (_indiceInstalacion > 0 ? "_" + _indiceInstalacion : String.Empty) + "\\";

        public static string GetNombreServicioMysql => "MySQLCODEMX" + (_indiceInstalacion > 0 ? "_" + _indiceInstalacion : String.Empty);

        /// <summary>
        /// Port is 3400 plus the slot, so slot 0 uses 3400 and slot 49 uses 3449.
        /// </summary>
        public static string GetNumeroPuertoMysql => (3400 + _indiceInstalacion).ToString();

        private static string GetDefaultPathConfiguracion => GetInstallPathMySQLCODEMX + "mysql\\my.ini";

        public static System.Boolean ConectoExistente { get; set; }

        public static System.Boolean ExisteArchivos { get; set; }

        public MySQLInstall()
        {
            // revisar si inatalacion existe 
            // desde 0 hasta 50 
            // si no existe por donde empezara la instalacion
            // si se llego al limite de instancias la aplicacion no soporta
            _indiceInstalacion = 0;
            // A slot is free only when its service and both folders are all absent. A slot with
            // all three present is reused if root can connect on its port. Any other slot,
            // including a partly present one, is skipped.
            for (; _indiceInstalacion < 50; _indiceInstalacion++)
            {
                if (ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == GetNombreServicioMysql) == null &&
                      !Directory.Exists(GetInstallPathMySQLCODEMX + "mysql") &&
                      !Directory.Exists(GetInstallPathMySQLCODEMX + "data")
                    ) break;// la base de datos no esta instalada se puede empezar a instalar
                // esta instalada y 
                if (ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == GetNombreServicioMysql) != null &&
                    Directory.Exists(GetInstallPathMySQLCODEMX + "mysql") &&
                    Directory.Exists(GetInstallPathMySQLCODEMX + "data")
                    )
                {
                    // si los archivos ya existen entonces solo conectar no intalar pero indicar que conecto
                    ExisteArchivos = true;
                    // Connects to localhost on this slot's port. Only a successful connection ends
                    // the constructor early; a failed one moves on to the next slot.
                    ConectoExistente = brateVex.utils.ConnectionUtil.IsConnectionMysqlOk("localhost", int.Parse(GetNumeroPuertoMysql), "root", PasswordMsyql);
                    if (ConectoExistente) return;
                }
            }
            // Reaching 50 means no slot was free or reusable.
            if (_indiceInstalacion == 50)
                throw new Exception("SE LLEGO AL LIMITE DE INSTANCIAS DE BASE DE DATOS");

            // The chosen slot's folder is created now so that Instalar can write my.ini and the
            // script into it.
            Directory.CreateDirectory(GetInstallPathMySQLCODEMX);
            if (!Directory.Exists(GetInstallPathMySQLCODEMX))
                throw new Exception("LA APLICACION NO PUDO CREAR EL DIRECTORIO: " + Environment.NewLine + GetDefaultPathConfiguracion);
        }

        /// <summary>
        /// Returns true once the script has run to completion, which does not show whether MySQL
        /// started. Errors are reported and give false.
        /// </summary>
        public static Boolean Instalar(bool modoSilencioso)
        {
            if (ConectoExistente) return true;
            Boolean result = false;
            try
            {
                String sMyConfig = PublicResources.my;
                sMyConfig = sMyConfig.Replace("{PUERTO_MYSQL}", GetNumeroPuertoMysql);
                sMyConfig = sMyConfig.Replace("{FOLDER_MYSQL_BIN}", GetInstallPathMySQLCODEMX + "mysql\\");
                sMyConfig = sMyConfig.Replace("{FOLDER_MYSQL_DATA}", GetInstallPathMySQLCODEMX + "data\\");
                // An existing my.ini is removed first, and the install aborts if the removal did
                // not take effect.
                if (File.Exists(GetDefaultPathConfiguracion))
                {
                    File.Delete(GetDefaultPathConfiguracion);
                    if (File.Exists(GetDefaultPathConfiguracion))
                        throw new Exception("LA APLICACION NO PUDO CREAR EL ARCHIVO: " + Environment.NewLine + GetDefaultPathConfiguracion);
                }
                File.WriteAllText(GetDefaultPathConfiguracion, sMyConfig);
                if (!File.Exists(GetDefaultPathConfiguracion))
                    throw new Exception("LA APLICACION NO PUDO CREAR EL ARCHIVO: " + Environment.NewLine + GetDefaultPathConfiguracion);
                String sMyInstallScript = PublicResources.mysqlinstallscript;
                sMyInstallScript = sMyInstallScript.Replace("{PUERTO_MYSQL}", GetNumeroPuertoMysql);
                sMyInstallScript = sMyInstallScript.Replace("{NOMBRE_SERVICIO_MYSQL}", GetNombreServicioMysql);
                sMyInstallScript = sMyInstallScript.Replace("{NOMBRE_CARPETA_MYSQL}", GetInstallPathMySQLCODEMX);
                sMyInstallScript = sMyInstallScript.Replace("{PATH_CONFIGURACION}", GetDefaultPathConfiguracion);
                sMyInstallScript = sMyInstallScript.Replace("{PATH_MYSQLD}", GetInstallPathMySQLCODEMX + "\\mysql\\bin\\mysqld.exe");
                sMyInstallScript = sMyInstallScript.Replace("{PATH_MYSQL}", GetInstallPathMySQLCODEMX + "\\mysql\\bin\\mysql.exe");
                // Major version 5 or lower fills TIPO_SISTEMA with no and later versions with si.
                // The same test decides elevation below.
                if (Environment.OSVersion.Version.Major <= 5)
                    sMyInstallScript = sMyInstallScript.Replace("{TIPO_SISTEMA}", "no");
                else
                    sMyInstallScript = sMyInstallScript.Replace("{TIPO_SISTEMA}", "si");

                // The script is written in ISO-8859-1 rather than the default UTF-8.
                File.WriteAllText(GetInstallPathMySQLCODEMX + "InstallMysqlScript.bat",
                    sMyInstallScript, System.Text.Encoding.GetEncoding("iso-8859-1"));
                if (!File.Exists(GetInstallPathMySQLCODEMX + "InstallMysqlScript.bat"))
                    throw new Exception("LA APLICACION NO PUDO CREAR EL ARCHIVO: " + Environment.NewLine + GetInstallPathMySQLCODEMX + "InstallMysqlScript.bat");

                var proceso = new ProcessStartInfo
                {
                    UseShellExecute = true,
                    CreateNoWindow = true,
                    FileName = GetInstallPathMySQLCODEMX + "InstallMysqlScript.bat",
                    WindowStyle = modoSilencioso ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal
                };
                // The runas verb requests elevation, which works only because UseShellExecute is
                // true above.
                if (Environment.OSVersion.Version.Major > 5)
                    proceso.Verb = "runas";

                System.Diagnostics.Process exeProceso = new System.Diagnostics.Process();
                exeProceso.StartInfo = proceso;
                exeProceso.Start();
                // Blocks the caller until the batch script exits.
                exeProceso.WaitForExit();
                result = true;
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            return result;
        }
    }
}
