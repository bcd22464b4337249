/*
 * Calls the broker to the stamping service against the fixture's server: one test stamps a CFDI
 * and cancels it with the same account, and the other expects the licence activation to fail with
 * an error code. Cuenta gives each test a fresh account with new client and device GUIDs.
 */
using System;
using System.Text;
using System.Xml.Linq;
using DrateLin.SofiCOnecta.Rest;
using Enterprise.Tests.Rest;
using LandaNia.Cfdi.v33;
using pymeClient.Brokers.Rest;
using pymeClient.Brokers.Rest.Auth;
using pymeClient.Brokers.Rest.Cfdi;
using Xunit;

namespace Enterprise.Tests.Pyme
{
    /// <summary>
    /// The business layer's broker to the stamping service (DrateLinApiClient, DrateLinSessionApi) against the stand-in:
    /// a stamp, its cancellation, and the licence (CODE-ID) activation, which the stand-in always refuses.
    /// </summary>
    [Collection("SofiServer")]
    public class DrateLinApiClientTests
    {
        /// <summary>
        /// The namespace of the stamp complement, used together with the CFDI 3.3 namespace to
        /// reach the UUID.
        /// </summary>
        private static readonly XNamespace Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";

        private static CodeAuth Cuenta()
        {
            return new CodeAuth
            {
                CodeId = ServidorSofiFixture.CodeId,
                PasswordCodeId = ServidorSofiFixture.PasswordCodeId,
                UiddCliente = Guid.NewGuid().ToString(),
                UuidEquipo = Guid.NewGuid().ToString()
            };
        }

        [Fact]
        public void TimbraYCancelaUnCfdi()
        {
            var auth = Cuenta();
            var comprobante = CfdiPymeTests.Comprobante33();
            // The seal is random base64 bytes rather than a signature over the original chain, and
            // the test still expects the server to stamp it.
            comprobante.Sello = Convert.ToBase64String(Guid.NewGuid().ToByteArray());

            var timbrado = XDocument.Parse(Encoding.UTF8.GetString(DrateLinApiClient.TimbrarCfdi(auth, Cfdi33Serializer.Serialize(comprobante), false)));
            // The cast to string gives null when the UUID attribute is missing, which then fails
            // the Guid.TryParse assertion.
            var uuid = (string)timbrado.Root.Element(XNamespace.Get("http://www.sat.gob.mx/cfd/3") + "Complemento").Element(Tfd + "TimbreFiscalDigital").Attribute("UUID");
            var acuse = DrateLinApiClient.CancelaCfdi(auth, EmpresaPyme.Rfc, uuid, new byte[] { 1 }, new byte[] { 2 }, "12345678a", false);

            Assert.True(Guid.TryParse(uuid, out _));
            Assert.Equal(201, acuse.Estatus);
            // The cancellation receipt comes back as base64, and once decoded as UTF-8 it must
            // name the cancelled UUID.
            Assert.Contains(uuid, Encoding.UTF8.GetString(Convert.FromBase64String(acuse.AcuseCancelacion)));
        }

        [Fact]
        public void LaActivacionDeLaLicenciaEsRechazada()
        {
            // The activation must throw ExceptionSofiApi rather than return, and its Codigo is
            // checked below.
            var error = Assert.Throws<ExceptionSofiApi>(() =>
                DrateLinSessionApi.AutenticarCodeId(ServidorSofiFixture.CodeId, ServidorSofiFixture.PasswordCodeId, EmpresaPyme.Rfc));

            Assert.Equal(1110, error.Codigo);
        }
    }
}
