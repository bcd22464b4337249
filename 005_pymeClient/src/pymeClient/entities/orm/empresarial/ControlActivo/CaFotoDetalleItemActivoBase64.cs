/*
 * Photo attached to an asset item detail, held as Base64 text with its source path and a stored
 * MD5 checksum. The file name, extension and bytes are not stored; they are derived on each read.
 */
using System;
using System.IO;
using System.Reflection;

using pymeClient.entities.orm.essentials;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude = true)]
    public class CaFotoDetalleItemActivoBase64 : IStreamBase64
    {
        public long IdCaFotoDetalleActivo { get; set; }
        public long DetalleItemActivoRef { get; set; }
        public virtual CaDetalleItemActivo DetalleItemActivo { get; set; }

        public string ContentBase64 { get; set; }

        public string Path { get; set; }

        public string CheckSumMd5 { get; set; }

        public string FileName
        {
            get
            {
                // For Path "fotos/silla.jpg" this yields "silla.jpg"; a null or empty path yields
                // an empty string.
                return (string.IsNullOrEmpty(this.Path)) ? "" : System.IO.Path.GetFileName(this.Path);
            }
        }

        //.pdf
        public string Extension
        {
            get
            {
                return (string.IsNullOrEmpty(this.Path)) ? "" : System.IO.Path.GetExtension(this.Path);
            }
        }

        public byte[] Bytes
        {
            get
            {
                // Decodes on every access and returns null for empty content; malformed Base64
                // makes Convert.FromBase64String throw FormatException.
                return (string.IsNullOrEmpty(this.ContentBase64)) ? null : Convert.FromBase64String(this.ContentBase64);
            }
        }
    }
}
