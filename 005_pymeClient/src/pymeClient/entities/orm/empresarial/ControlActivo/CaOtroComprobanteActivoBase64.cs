/*
 * Extra voucher file attached to a CaActivo, held as Base64 text with its path and a stored MD5
 * checksum. It mirrors the photo type and derives the file name, extension and bytes on every
 * read.
 */
using System;
using System.IO;
using System.Reflection;

using pymeClient.entities.orm.essentials;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude = true)]
    public class CaOtroComprobanteActivoBase64 : IStreamBase64
    {
        public long IdCaOtroComprobanteActivoBase64 { get; set; }

        /// <summary>
        /// Points back to the owning asset, whose OtrosComprobantes set lists this file.
        /// </summary>
        public long ActivoIdRef { get; set; }
        public CaActivo Activo { get; set; }

        public string ContentBase64 { get; set; }

        public string Path { get; set; }

        public string CheckSumMd5 { get; set; }

        public string FileName
        {
            get
            {
                return (string.IsNullOrEmpty(this.Path)) ? "" : System.IO.Path.GetFileName(this.Path);
            }
        }

        //.pdf
        public string Extension
        {
            get
            {
                // The result includes the dot, so "factura.pdf" gives ".pdf".
                return (string.IsNullOrEmpty(this.Path)) ? "" : System.IO.Path.GetExtension(this.Path);
            }
        }

        public byte[] Bytes
        {
            get
            {
                // Null when no content is stored; otherwise freshly decoded bytes, with a
                // FormatException on malformed text.
                return (string.IsNullOrEmpty(this.ContentBase64)) ? null : Convert.FromBase64String(this.ContentBase64);
            }
        }
    }
}
