using System;
using System.IO;
using System.Security.Cryptography;

namespace Torrivia.ActualizadorLibrerias
{
    public class ArchivoDescargar
    {
        #region [ Propiedades ]

        public Uri Uri { get; set; }

        public String Md5Checksum { get; set; }

        public String NombreLibreria
        {
            // Uri must be set before reading these names, or a NullReferenceException is thrown.
            get { return Path.GetFileName(this.Uri.AbsolutePath); }
        }

        public String NombreLibreriaSinExtension
        {
            get { return Path.GetFileNameWithoutExtension(this.Uri.AbsolutePath); }
        }

        /// <summary>
        /// Ruta de la carpeta en la url del resource, terminada en diagonal invertida
        /// </summary>
        public String GetClaveActualizacion
        {
            get
            {
                // Path.GetDirectoryName turns URL slashes into backslashes, so "/libs/a.dll" gives
                // "\libs" and then "\libs\".
                return Path.GetDirectoryName(Uri.AbsolutePath) + @"\";
            }
        }

        /// <summary>
        /// Indica la cantidad de veces que se intento descargar el archivo.
        /// </summary>
        public Int32 IntentoDescarga { get; set; }

        /// <summary>
        /// Indica si el archivo que se descargara es una actualizacion
        /// </summary>
        public Boolean EsActualizacion { get; set; }

        #endregion
    }
}
