/*
 * Holds an image as Base64 text with its path and MD5. FileName, Extension and Bytes are computed
 * from Path and ContentBase64 on every read, and give an empty string or null when the source is
 * empty.
 */
using pymeClient.entities.orm.essentials;
using System;

namespace pymeClient.entities.orm.empresarial.PuntoVenta
{
    public class ItemImagenBase64 : IStreamBase64
    {
        public long IdItemImagenBase64 { get; set; }
        public string ContentBase64 { get; set; }        
        public string Path { get; set; }
        public string CheckSumMd5 { get; set; }
        public string FileName => !String.IsNullOrEmpty(Path) ? System.IO.Path.GetFileName(Path):"";
        public string Extension => !String.IsNullOrEmpty(Path) ? System.IO.Path.GetExtension(Path) : "";
        /// <summary>
        /// Decodes on every read and allocates a new array each time. Text that is not valid Base64
        /// makes Convert.FromBase64String throw FormatException.
        /// </summary>
        public byte[] Bytes => !string.IsNullOrEmpty(ContentBase64)? Convert.FromBase64String(ContentBase64):null;
    }
}
