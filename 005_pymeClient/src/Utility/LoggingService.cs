using System;
using System.IO;

namespace Utility.LoggingService
{
    /// <summary>
    /// Bitácora de la aplicación: una línea por evento en Logs\&lt;origen&gt;.log, junto al programa.
    /// </summary>
    public static class CLogger
    {
        private static readonly object Candado = new object();

        public static void WriteLog(ELogLevel logLevel, string origen, string contenido)
        {
            string carpeta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            lock (Candado)
            {
                Directory.CreateDirectory(carpeta);
                File.AppendAllText(Path.Combine(carpeta, origen + ".log"),
                    string.Format("{0:yyyy-MM-dd HH:mm:ss}|{1}|{2}{3}", DateTime.Now, logLevel, contenido, Environment.NewLine));
            }
        }
    }
}
