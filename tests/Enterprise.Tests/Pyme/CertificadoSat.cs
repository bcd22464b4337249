/*
 * Makes a fresh RSA key pair and a self-signed certificate on every construction, for tests that
 * seal and verify CFDI. Callers pass Cer, Key and Password to the sealing code and compare
 * NoCertificado with the sealed document.
 */
using System;
using System.Text;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Enterprise.Tests.Pyme
{
    /// <summary>
    /// A CSD pair made for the test, in the SAT's files: the certificate in DER (.cer), whose serial number is
    /// the certificate number in ASCII digits, and the private key as encrypted PKCS#8 in DER (.key).
    /// </summary>
    internal sealed class CertificadoSat
    {
        /// <summary>
        /// The same password encrypts Key and is passed by callers to decrypt it.
        /// </summary>
        public const string Password = "12345678a";

        public byte[] Cer { get; private set; }
        public byte[] Key { get; private set; }
        public string NoCertificado { get; private set; }

        public CertificadoSat(string rfc, string noCertificado)
        {
            var random = new SecureRandom();
            var generador = new RsaKeyPairGenerator();
            // Public exponent 65537, a 2048-bit modulus and a prime certainty of 25.
            generador.Init(new RsaKeyGenerationParameters(BigInteger.ValueOf(65537), random, 2048, 25));
            var llaves = generador.GenerateKeyPair();

            var nombre = new X509Name("CN=" + rfc + ", O=" + rfc + ", C=MX");
            var certificado = new X509V3CertificateGenerator();
            // Sign 1 keeps the serial positive, so its bytes read back as ASCII give noCertificado
            // again.
            certificado.SetSerialNumber(new BigInteger(1, Encoding.ASCII.GetBytes(noCertificado)));
            // The issuer equals the subject: the certificate signs itself.
            certificado.SetIssuerDN(nombre);
            certificado.SetSubjectDN(nombre);
            // Valid from a day before now, so it is already valid when it is used.
            certificado.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificado.SetNotAfter(DateTime.UtcNow.AddYears(4));
            certificado.SetPublicKey(llaves.Public);

            NoCertificado = noCertificado;
            Cer = certificado.Generate(new Asn1SignatureFactory("SHA256WITHRSA", llaves.Private, random)).GetEncoded();
            var salt = new byte[8];
            random.NextBytes(salt);
            // A random 8-byte salt and 2048 iterations for this PBE scheme.
            Key = EncryptedPrivateKeyInfoFactory.CreateEncryptedPrivateKeyInfo("PBEwithSHA-1and3-keyTripleDES-CBC", Password.ToCharArray(), salt, 2048,
                PrivateKeyInfoFactory.CreatePrivateKeyInfo(llaves.Private)).GetEncoded();
        }
    }
}
