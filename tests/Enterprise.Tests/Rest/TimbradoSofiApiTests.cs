/*
 * Tests the stamping, cancellation and authentication clients against the server from
 * ServidorSofiFixture, which all tests in the "SofiServer" collection share. Each stamping builds
 * a one-concept CFDI 3.3 with Cfdi33, sends it base64-encoded through the private Timbrar, and
 * parses the reply into an XDocument from which the tests read the TimbreFiscalDigital. The tests
 * check that the stamp's seal verifies with the server's public key, that a cancellation
 * acknowledgement names the UUID, that rejections arrive as ExceptionSofiApi with a code, and how
 * a token's expiry is computed.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using DrateLin.SofiCOnecta.Rest;
using DrateLin.SofiCOnecta.Rest.Auth;
using DrateLin.SofiCOnecta.Rest.Cancelar;
using DrateLin.SofiCOnecta.Rest.Timbrar;
using Xunit;

namespace Enterprise.Tests.Rest
{
    /// <summary>
    /// Stamping and cancelling a CFDI 3.3 through 006's SofiAPI clients against the stand-in.
    /// </summary>
    [Collection("SofiServer")]
    public class TimbradoSofiApiTests
    {
        private const string RfcEmisor = "EKU9003173C9";
        private static readonly XNamespace Cfdi = "http://www.sat.gob.mx/cfd/3";
        /// <summary>
        /// Namespace of the stamp element that stamping adds; tests find the element with
        /// Descendants, whatever its depth.
        /// </summary>
        private static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        /// <summary>
        /// Injected by xUnit from the collection fixture, so every test talks to the same server
        /// and the same key.
        /// </summary>
        private readonly ServidorSofiFixture _sofi;

        public TimbradoSofiApiTests(ServidorSofiFixture sofi)
        {
            _sofi = sofi;
        }

        [Fact]
        public void TimbrarAgregaUnTimbreFiscalDigitalCuyoSelloSatVerificaConLaLlaveDelProveedor()
        {
            // A new random seal per test, so a matching SelloCFD shows the stamp copied this
            // request's seal and not a value from an earlier request.
            var sello = Convert.ToBase64String(Guid.NewGuid().ToByteArray());

            var tfd = Timbrar(sello).Descendants(Tfd + "TimbreFiscalDigital").Single();

            // The stamp has to sit directly under cfdi:Complemento, not merely somewhere in the
            // document.
            Assert.Equal(Cfdi + "Complemento", tfd.Parent.Name);
            Assert.Equal("1.1", (string)tfd.Attribute("Version"));
            Assert.Equal(sello, (string)tfd.Attribute("SelloCFD"));
            // Six attributes are joined with | in this fixed order and wrapped in ||, for example
            // ||1.1|uuid|date|rfc|seal|number||; a different order yields a different string and
            // verification fails. A missing attribute becomes an empty field.
            var cadenaOriginal = "||" + string.Join("|", new[] { "Version", "UUID", "FechaTimbrado", "RfcProvCertif", "SelloCFD", "NoCertificadoSAT" }
                .Select(a => (string)tfd.Attribute(a))) + "||";
            using (var llave = RSA.Create())
            {
                // The server's public key from the fixture; the signature is checked as RSA PKCS#1
                // v1.5 with SHA-256 over the string's UTF-8 bytes.
                llave.ImportParameters(_sofi.Servidor.LlavePublicaSat);
                Assert.True(llave.VerifyData(Encoding.UTF8.GetBytes(cadenaOriginal), Convert.FromBase64String((string)tfd.Attribute("SelloSAT")),
                    HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            }
        }

        [Fact]
        public void CancelarDevuelveElAcuseQueNombraElUuid()
        {
            // Stamps first, so the cancellation uses a UUID that the server itself issued.
            var uuid = (string)Timbrar(Convert.ToBase64String(Guid.NewGuid().ToByteArray())).Descendants(Tfd + "TimbreFiscalDigital").Single().Attribute("UUID");

            var respuesta = new CancelarSofiApi(_sofi.Url, ServidorSofiFixture.CodeId, ServidorSofiFixture.PasswordCodeId, Guid.NewGuid())
                .Cancelar(RfcEmisor, uuid, new byte[] { 1 }, new byte[] { 2 }, "12345678a", false);

            Assert.Equal(201, respuesta.Estatus);
            // The acknowledgement is base64; it is decoded as UTF-8 text before searching for the
            // UUID.
            Assert.Contains(uuid, Encoding.UTF8.GetString(Convert.FromBase64String(respuesta.AcuseCancelacion)));
        }

        /// <summary>
        /// The first case differs from a normal call only in the password, the second only in the
        /// document; each must be rejected with its own code.
        /// </summary>
        [Theory]
        [InlineData("otra-clave", true, 1110)]
        [InlineData(ServidorSofiFixture.PasswordCodeId, false, 301)]
        public void UnRechazoDelServicioLlegaConElCodigoDeExceptionSofiApi(string passwordCodeId, bool cfdiBienFormado, int codigo)
        {
            // An unclosed element with an undeclared prefix, so the text is not well-formed XML.
            var cfdi = cfdiBienFormado ? Cfdi33("c2VsbG8=").ToString() : "<cfdi:Comprobante Version=\"3.3\">";
            var timbrar = new TimbrarSofiApi(_sofi.Url, ServidorSofiFixture.CodeId, passwordCodeId, Guid.NewGuid());

            var error = Assert.Throws<ExceptionSofiApi>(() => timbrar.Timbrar(Convert.ToBase64String(Encoding.UTF8.GetBytes(cfdi)), false));

            Assert.Equal(codigo, error.Codigo);
        }

        /// <summary>
        /// The token's expiry is its lifetime counted from when the reply came: read later, it is still that moment, so a
        /// token read after its lifetime shows as expired.
        /// </summary>
        [Fact]
        public void ElVencimientoDelTokenSeCuentaDesdeQueLlegaLaRespuesta()
        {
            // llegada is taken after TokenFactory returns, so it is no earlier than the reply; the
            // sleep pushes the current time past it, so an expiry counted from the time of reading
            // would exceed llegada plus expires_in and fail the assert.
            var token = new AuthenticationSofiApi(_sofi.Url, ServidorSofiFixture.CodeId, ServidorSofiFixture.PasswordCodeId).TokenFactory();
            var llegada = DateTime.Now;
            System.Threading.Thread.Sleep(200);

            Assert.True(token.DateExpires <= llegada.AddSeconds(token.expires_in), $"{token.DateExpires:o} > {llegada.AddSeconds(token.expires_in):o}");
        }

        /// <summary>
        /// Same encoding path as FacturasDePrueba.Timbrar, but the reply is parsed into an
        /// XDocument for the tests to query.
        /// </summary>
        private XDocument Timbrar(string sello)
        {
            var respuesta = new TimbrarSofiApi(_sofi.Url, ServidorSofiFixture.CodeId, ServidorSofiFixture.PasswordCodeId, Guid.NewGuid())
                .Timbrar(Convert.ToBase64String(Encoding.UTF8.GetBytes(Cfdi33(sello).ToString())), false);
            return XDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(respuesta.CfdiBase64)));
        }

        /// <summary>
        /// A CFDI 3.3 for one concept with VAT, sealed with the given seal.
        /// </summary>
        private static XElement Cfdi33(string sello)
        {
            // Fecha is the current local time to the second, with no zone. The amounts follow from
            // one concept: 100.00 plus 16% = 16.00 gives Total 116.00. The receiver has no Nombre.
            return new XElement(Cfdi + "Comprobante", new XAttribute(XNamespace.Xmlns + "cfdi", Cfdi),
                new XAttribute("Version", "3.3"), new XAttribute("Serie", "A"), new XAttribute("Folio", "1"),
                new XAttribute("Fecha", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")), new XAttribute("Sello", sello),
                new XAttribute("FormaPago", "01"), new XAttribute("NoCertificado", "30001000000400002434"), new XAttribute("Certificado", "MIIF"),
                new XAttribute("SubTotal", "100.00"), new XAttribute("Moneda", "MXN"), new XAttribute("Total", "116.00"),
                new XAttribute("TipoDeComprobante", "I"), new XAttribute("MetodoPago", "PUE"), new XAttribute("LugarExpedicion", "06000"),
                new XElement(Cfdi + "Emisor", new XAttribute("Rfc", RfcEmisor), new XAttribute("Nombre", "ESCUELA KEMPER URGATE"), new XAttribute("RegimenFiscal", "601")),
                new XElement(Cfdi + "Receptor", new XAttribute("Rfc", "XAXX010101000"), new XAttribute("UsoCFDI", "G03")),
                new XElement(Cfdi + "Conceptos", new XElement(Cfdi + "Concepto", new XAttribute("ClaveProdServ", "01010101"),
                    new XAttribute("Cantidad", "1"), new XAttribute("ClaveUnidad", "H87"), new XAttribute("Descripcion", "Cuaderno"),
                    new XAttribute("ValorUnitario", "100.00"), new XAttribute("Importe", "100.00"),
                    new XElement(Cfdi + "Impuestos", new XElement(Cfdi + "Traslados", Traslado("100.00"))))),
                new XElement(Cfdi + "Impuestos", new XAttribute("TotalImpuestosTrasladados", "16.00"), new XElement(Cfdi + "Traslados", Traslado(null))));
        }

        /// <summary>
        /// Importe is fixed at 16.00, so it fits only the single 100.00 concept; a null base leaves
        /// out Base for the document-level summary.
        /// </summary>
        private static XElement Traslado(string baseImpuesto)
        {
            return new XElement(Cfdi + "Traslado", baseImpuesto == null ? null : new XAttribute("Base", baseImpuesto),
                new XAttribute("Impuesto", "002"), new XAttribute("TipoFactor", "Tasa"), new XAttribute("TasaOCuota", "0.160000"), new XAttribute("Importe", "16.00"));
        }
    }
}
