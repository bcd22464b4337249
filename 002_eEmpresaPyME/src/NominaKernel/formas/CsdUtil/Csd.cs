using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace NominaKernel.formas.CsdUtil
{
    /// <summary>
    /// Certificado de sello digital (CSD) del SAT de una sucursal: el certificado (.cer), su llave privada (.key)
    /// con su contraseña, el número del certificado y sus fechas de vigencia.
    /// </summary>
    public class Csd
    {
        public string PathCertificado { get; private set; }
        public string PathLlavePrivada { get; private set; }
        public byte[] BytesCerficado { get; private set; }
        public byte[] BytesLlavePrivada { get; private set; }
        public string PasswordLlavePrivada { get; private set; }
        public X509Certificate2 Certificado { get; private set; }

        /// <summary>
        /// Número del certificado: el SAT lo guarda como texto en el número de serie (cada byte es un dígito).
        /// </summary>
        public string NoSerialAscii { get; private set; }

        public DateTime ValidoDesde { get; private set; }
        public DateTime ValidoHasta { get; private set; }

        /// <summary>
        /// Lee los archivos y comprueba que la llave abra con la contraseña y corresponda al certificado (un sello
        /// hecho con ella se verifica con él); si no, lanza la excepción con la causa.
        /// </summary>
        public Csd(string pathCertificado, string pathLlavePrivada, string passwordLlavePrivada)
        {
            PathCertificado = pathCertificado;
            PathLlavePrivada = pathLlavePrivada;
            PasswordLlavePrivada = passwordLlavePrivada;
            BytesCerficado = File.ReadAllBytes(pathCertificado);
            BytesLlavePrivada = File.ReadAllBytes(pathLlavePrivada);
            Certificado = new X509Certificate2(BytesCerficado);
            var serie = iCrypto.Crypto.LeerCertificado(BytesCerficado).SerialNumber.ToByteArray();
            NoSerialAscii = Encoding.ASCII.GetString(serie).TrimStart('\0');
            ValidoDesde = Certificado.NotBefore;
            ValidoHasta = Certificado.NotAfter;
            var sello = iCrypto.Crypto.CreateSignatureSha256("CSD", BytesLlavePrivada, passwordLlavePrivada);
            if (!iCrypto.Crypto.VerifySha256("CSD", sello, BytesCerficado))
                throw new InvalidDataException("La llave privada no corresponde al certificado.");
        }
    }
}
