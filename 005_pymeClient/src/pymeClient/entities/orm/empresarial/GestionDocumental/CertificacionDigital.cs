using System;

namespace pymeClient.entities.orm.empresarial.GestionDocumental
{
    /// <summary>
    /// A seal record keeps the original string and the certificate together with the Sello, so the
    /// seal can be checked again later without the source file.
    /// </summary>
    public class CertificacionDigital
    {
        public long IdCertificacionDigital { get; set; }
        /// <summary>
        /// Folio del xml sellado.
        /// </summary>
        public string Folio { get; set; }
        /// <summary>
        /// Se guarda la cadena que genero el sello.
        /// </summary>
        public string CadenaOriginal { get; set; }
        public DateTime FechaPeticion { get; set; }
        public string Sello { get; set; }
        public string NoCertificado { get; set; }

        /// <summary>
        /// Certificado en formato base64
        /// </summary>
        public string CertificadoBase64 { get; set; }
        /// <summary>
        /// Md5 del Archivo origen que se mando a certificar
        /// </summary>
        public string SourceMd5 { get; set; }
        /// <summary>
        /// SourceRow identifies the row inside the source file whose MD5 is in SourceMd5. That file
        /// may produce several records.
        /// </summary>
        public int SourceRow { get; set; }
        public long UsuarioPeticion { get; set; }
        public string LoginUsuario { get; set; }
    }
}
