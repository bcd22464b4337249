/*
 * Appends timestamped, typed lines to a log file in the application's startup folder, and each new
 * instance first archives that file under a timestamped name when it has grown too large. Failures
 * in both steps are caught and ignored.
 */
using System;
using System.IO;
using System.Text;

namespace Torrivia.ActualizadorLibrerias
{
    public class Bitacora
    {
        public static String UbicacionBitacora = System.Windows.Forms.Application.StartupPath +
                    @"\bitacoraSincronizador.txt";

        public Bitacora()
        {
            try
            {
                if (File.Exists(Bitacora.UbicacionBitacora))
                {
                    FileInfo archivo = new FileInfo(Bitacora.UbicacionBitacora);
                    // Integer division truncates, so the quotient exceeds 1 only from 2 MiB
                    // (2,097,152 bytes) up; a 1.9 MiB file gives 1 and stays.
                    if (((archivo.Length / 1024) / 1024) > 1)
                        this.RenombraBitacora();
                }
            }
            catch (Exception)
            {
            }
        }

        private void RenombraBitacora()
        {
            String respaldo = Path.Combine(Path.GetDirectoryName(Bitacora.UbicacionBitacora),
                Path.GetFileNameWithoutExtension(Bitacora.UbicacionBitacora) + "_" +
                DateTime.Now.ToString("yyyyMMddHHmmss") + Path.GetExtension(Bitacora.UbicacionBitacora));
            // Copying without overwrite throws if a same-second backup exists; the constructor
            // swallows it, leaving the log unrenamed.
            File.Copy(Bitacora.UbicacionBitacora, respaldo, false);
            File.Delete(Bitacora.UbicacionBitacora);
        }

        public void EscribeBitacora(TipoMensaje tipoMensaje, 
                                    String mensaje)
        {
            try
            {
                // Each line reads timestamp, uppercased message type, then message, separated by "
                // | ".
                File.AppendAllText(Bitacora.UbicacionBitacora,
                    String.Format("{0} | {1} | {2}" + Environment.NewLine,
                        DateTime.Now.ToString("yyyy/MM/ddTHH:mm:ss"),
                        tipoMensaje.ToString().ToUpper(), mensaje), Encoding.Default);
            }
            catch (Exception)
            { }
        }        
    }
}
