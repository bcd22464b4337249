/*
 * Silently installs the SQL Server CE runtime. The method first classifies the Windows version
 * through GetOsInfo2, then writes a temporary batch file in the startup folder that runs msiexec
 * quietly for the MSIs under utils\\SQLCE. It runs the batch, elevated on version-6 systems, and
 * waits for it to finish. The result is returned as an EErrorReturn value cast to int.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.orm.empresarial;

namespace eEmpresaPyME.utils
{
    public static class MysqlDesatendido 
    {
        /// <summary>
        /// Obtiene la versión del Sistema Operativo. Retorna 0 si no identifica el Sistema Operativo
        /// </summary>
        /// <returns>Número (int) de la versión</returns>
        public static int GetOsInfo2()
        {
            // Win9x platforms and unknown NT majors give 0. For example, an NT system reporting
            // major version 10 falls to the default case and gives 0.
            OperatingSystem os = Environment.OSVersion;
            Version vs = os.Version;

            int endType = 0;
            if (os.Platform == PlatformID.Win32Windows)
            {
                return endType;
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                // Majors 3 to 5 map to 1. Major 6 maps to 2, and InstalarMSQLServerCE uses 2 as
                // its signal to request elevation.
                switch (vs.Major)
                {
                    case 3: endType = 1; break;
                    case 4: endType = 1; break;
                    case 5: endType = 1; break;
                    case 6: endType = 2; break;
                    default: endType = 0; break;
                }
            }

            return endType;
        }

        /// <summary>
        /// Realiza un proceso Silent para instalar SQLCE (requiere de componente 3.5 como minimo, que es instalado por la aplicacion)
        /// </summary>
        public static int InstalarMSQLServerCE()
        {
            string path = System.Windows.Forms.Application.StartupPath + "\\InstaladorSqlCE.bat";
            string rutaSqlCE = System.Windows.Forms.Application.StartupPath + "\\utils\\SQLCE\\";

            try
            {
                // A leftover batch from an earlier run is removed before a new one is written.
                if (File.Exists(path))
                    File.Delete(path);

                int osVersion = GetOsInfo2();

                // An unsupported OS returns before any file is written or any process is started.
                if (osVersion == 0)
                    return (int)EErrorReturn.VersionNoSoportada;

                string sqlCon = string.Empty;
                sqlCon += "echo off " + Environment.NewLine;
                sqlCon += "cls " + Environment.NewLine;
                sqlCon += "echo Bienvenido a la instalacion de Sql Server CE 3.5 " + Environment.NewLine;
                sqlCon += "echo= " + Environment.NewLine;
                sqlCon += "echo= " + Environment.NewLine;
                sqlCon += "echo Instalando SQL Server CE 3.5 y complementos... " + Environment.NewLine;

                // On 64-bit Windows both the x86 and the x64 runtime packages are installed. On
                // 32-bit Windows only the x86 one is installed.
                if (!Environment.Is64BitOperatingSystem)
                    sqlCon += "msiexec /i \"" + rutaSqlCE + "SSCERuntime-ENU.msi\" /qn" + Environment.NewLine;
                else
                {
                    sqlCon += "msiexec /i \"" + rutaSqlCE + "SSCERuntime-ENU.msi\" /qn" + Environment.NewLine;
                    sqlCon += "msiexec /i \"" + rutaSqlCE + "SSCERuntime-ENU-x64.msi\" /qn" + Environment.NewLine;
                }

                using (StreamWriter sw = new StreamWriter(path))
                {
                    sw.Write(sqlCon);
                    sw.Close();
                }

                // UseShellExecute must stay true for the "runas" verb below to take effect.
                ProcessStartInfo psI = new ProcessStartInfo
                {
                    UseShellExecute = true,
                    CreateNoWindow = true,
                    FileName = path
                };

                if (osVersion == 2)
                    psI.Verb = "runas";

                Process process = new Process { StartInfo = psI };
                process.EnableRaisingEvents = false;
                process.Start();
                // Waits so the batch is not deleted while it is still running. The result is Ok no
                // matter what msiexec reports.
                process.WaitForExit();

                if (File.Exists(path))
                    File.Delete(path);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + "\n" + ex.StackTrace + "\nRuta: " + path,
                    "Error desconocido", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                if (ex.InnerException != null)
                    XtraMessageBox.Show(ex.InnerException.Message + "\n" + ex.InnerException.StackTrace + "\nRuta: " + path,
                        "Error desconocido", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Any exception, including a refused elevation or a failed write, is shown to the
                // user and reported as ErrorProcesoSilencioso.
                return (int)EErrorReturn.ErrorProcesoSilencioso;
            }

            return (int)EErrorReturn.Ok;
        }
    }

    /// <summary>
    /// Resultado de la instalación desatendida (0 es correcto; ConfigLite lo compara con 0).
    /// </summary>
    public enum EErrorReturn
    {
        Ok = 0,
        VersionNoSoportada = 1,
        ErrorProcesoSilencioso = 2
    }
}
