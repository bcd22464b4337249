using System;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace iCrypto
{
    /// <summary>
    /// Sellos digitales del SAT: firma de la cadena original con la llave privada del CSD (.key, PKCS#8
    /// cifrado en DER, con su contraseña) y verificación con el certificado (.cer). El sello va en Base64.
    /// MD5 para comprobantes anteriores a 2011, SHA-1 para CFD/CFDI 2.2/3.2 y SHA-256 para CFDI 3.3.
    /// </summary>
    public static class Crypto
    {
        public static string CreateSignature(string cadenaOriginal, byte[] llavePrivada, string password)
        {
            return Firma("MD5withRSA", cadenaOriginal, llavePrivada, password);
        }

        /// <summary>
        /// Sello SHA-1. rutaAplicacion queda por compatibilidad con los llamadores (la firma se hace en
        /// memoria); reportarError, si no es nulo, recibe el error antes de volver a lanzarlo.
        /// </summary>
        public static string CreateSignatureSha1(string cadenaOriginal, byte[] llavePrivada, string password,
            string rutaAplicacion, Action<string, string, Exception> reportarError)
        {
            try
            {
                return Firma("SHA1withRSA", cadenaOriginal, llavePrivada, password);
            }
            catch (Exception ex)
            {
                if (reportarError != null)
                    reportarError("CRYPTO_SHA1", "No fue posible generar el sello digital: " + ex.Message, ex);
                throw;
            }
        }

        public static string CreateSignatureSha256(string cadenaOriginal, byte[] llavePrivada, string password)
        {
            return Firma("SHA256withRSA", cadenaOriginal, llavePrivada, password);
        }

        /// <summary>
        /// Verifica un sello SHA-1 (o MD5, de comprobantes anteriores a 2011) con el certificado en Base64.
        /// </summary>
        public static bool Verify(string cadenaOriginal, string selloBase64, string certificadoBase64)
        {
            if (string.IsNullOrEmpty(certificadoBase64)) return false;
            byte[] certificado = Convert.FromBase64String(certificadoBase64);
            return Verifica("SHA1withRSA", cadenaOriginal, selloBase64, certificado)
                || Verifica("MD5withRSA", cadenaOriginal, selloBase64, certificado);
        }

        public static bool VerifySha256(string cadenaOriginal, string selloBase64, byte[] certificado)
        {
            return Verifica("SHA256withRSA", cadenaOriginal, selloBase64, certificado);
        }

        /// <summary>
        /// Abre la llave privada del SAT (PKCS#8 cifrado, DER) con su contraseña.
        /// </summary>
        public static AsymmetricKeyParameter LeerLlavePrivada(byte[] llavePrivada, string password)
        {
            if (llavePrivada == null || llavePrivada.Length == 0)
                throw new ArgumentException("No se recibió la llave privada (.key).");
            try
            {
                return PrivateKeyFactory.DecryptKey((password ?? string.Empty).ToCharArray(), llavePrivada);
            }
            catch (Exception ex)
            {
                throw new CryptoException("No fue posible abrir la llave privada (.key): la contraseña no corresponde o el archivo no es válido.", ex);
            }
        }

        public static X509Certificate LeerCertificado(byte[] certificado)
        {
            X509Certificate x509 = new X509CertificateParser().ReadCertificate(certificado);
            if (x509 == null)
                throw new CryptoException("El certificado (.cer) no es válido.");
            return x509;
        }

        private static string Firma(string algoritmo, string cadenaOriginal, byte[] llavePrivada, string password)
        {
            AsymmetricKeyParameter llave = LeerLlavePrivada(llavePrivada, password);
            ISigner firmador = SignerUtilities.GetSigner(algoritmo);
            firmador.Init(true, llave);
            byte[] datos = Encoding.UTF8.GetBytes(cadenaOriginal ?? string.Empty);
            firmador.BlockUpdate(datos, 0, datos.Length);
            return Convert.ToBase64String(firmador.GenerateSignature());
        }

        private static bool Verifica(string algoritmo, string cadenaOriginal, string selloBase64, byte[] certificado)
        {
            if (string.IsNullOrEmpty(selloBase64) || certificado == null || certificado.Length == 0)
                return false;
            byte[] sello;
            try
            {
                sello = Convert.FromBase64String(selloBase64);
            }
            catch (FormatException)
            {
                return false;
            }
            ISigner verificador = SignerUtilities.GetSigner(algoritmo);
            verificador.Init(false, LeerCertificado(certificado).GetPublicKey());
            byte[] datos = Encoding.UTF8.GetBytes(cadenaOriginal ?? string.Empty);
            verificador.BlockUpdate(datos, 0, datos.Length);
            return verificador.VerifySignature(sello);
        }
    }
}
