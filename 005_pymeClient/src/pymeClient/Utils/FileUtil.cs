using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;

namespace pymeClient.utils
{
    /// <summary>
    /// Utilerías de archivos: leer y escribir bytes, escribir recursos incrustados en disco, ruta de la
    /// aplicación, decodificar contenido Base64 y comprimir una carpeta en zip.
    /// </summary>
    public static class FileUtil
    {
        /// <summary>
        /// Carpeta del ensamblado en ejecución, terminada en separador.
        /// </summary>
        public static string GetCurrentAssemblyPath()
        {
            string carpeta = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            return carpeta.EndsWith(Path.DirectorySeparatorChar.ToString()) ? carpeta : carpeta + Path.DirectorySeparatorChar;
        }

        public static bool WriteFile(string ruta, byte[] contenido)
        {
            try
            {
                File.WriteAllBytes(ruta, contenido);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Escribe en disco un recurso (ejecutable, biblioteca) si no existe ya con el mismo tamaño.
        /// </summary>
        public static bool WriteFileResources(string ruta, byte[] contenido)
        {
            FileInfo archivo = new FileInfo(ruta);
            if (archivo.Exists && archivo.Length == contenido.LongLength)
                return true;
            return WriteFile(ruta, contenido);
        }

        public static byte[] ReadByteArrayFromFile(string ruta)
        {
            return File.Exists(ruta) ? File.ReadAllBytes(ruta) : null;
        }

        /// <summary>
        /// Decodifica un contenido guardado como texto Base64.
        /// </summary>
        public static byte[] FromBase64(byte[] contenidoBase64)
        {
            return Convert.FromBase64String(Encoding.UTF8.GetString(contenidoBase64).Trim());
        }

        /// <summary>
        /// Comprime los archivos de la carpeta en carpeta + nombreZip. Los zip de System.IO.Compression no
        /// llevan contraseña: una contraseña no vacía no se admite.
        /// </summary>
        public static void ZipFiles(string carpeta, string nombreZip, string password)
        {
            if (!string.IsNullOrEmpty(password))
                throw new NotSupportedException("Los archivos zip con contraseña no se admiten.");
            string destino = Path.Combine(carpeta, nombreZip);
            string temporal = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".zip");
            ZipFile.CreateFromDirectory(carpeta, temporal, CompressionLevel.Optimal, false);
            if (File.Exists(destino)) File.Delete(destino);
            File.Move(temporal, destino);
        }
    }
}
