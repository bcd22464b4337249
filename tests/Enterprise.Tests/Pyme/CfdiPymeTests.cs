using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DRATELIN.Process;
using DRATELIN.Utils;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;
using entities.orm.essentials;
using iCrypto;
using LandaNia.Cfdi.v33;
using Comprobante = LandaNia.Cfdi.v33.Comprobante;
using MySql.Data.MySqlClient;
using pymeClient.Bc.Facturacion;
using pymeClient.utils;
using Enterprise.Tests.Rest;
using Xunit;

namespace Enterprise.Tests.Pyme
{
    /// <summary>
    /// CFDI built and sealed by the business layer with a CSD made for the test, and their seals verified.
    /// </summary>
    [Collection("SofiServer")]
    public class CfdiPymeTests
    {
        private readonly ServidorSofiFixture _sofi;

        public CfdiPymeTests(ServidorSofiFixture sofi)
        {
            _sofi = sofi;
        }

        [Fact]
        public void Cfdi32ArmadoYSelladoPorCfdiUtilVerificaSuSello()
        {
            var csd = new CertificadoSat(EmpresaPyme.Rfc, "30001000000300023708");
            using (new EmpresaPyme("cfdi32", csd))
            {
                CfdiUtil.CreateFilesXslt(Path.Combine(Path.GetTempPath(), "pyme_xslt") + Path.DirectorySeparatorChar);
                var factura = Factura(new DateTime(2017, 5, 4, 10, 30, 0));

                var comprobante = CfdiUtil.ParserFromFacturaElectronica(Empresa(), factura, (int)LandaNia.Cfdi.v32.ComprobanteTipoDeComprobante.ingreso);
                var xml = CfdiUtil.CrearCFDIXMLV3_2(comprobante, "A1", csd.Key, CertificadoSat.Password, false, 0, 0, 0, 0, 0, 0, false, null, DateTime.Now, null,
                    AppDomain.CurrentDomain.BaseDirectory);

                var cfdi = new CFDIProcess(xml, true, true, null, false);
                Assert.Equal("30001000000300023708", cfdi.ComprobanteV32.noCertificado);
                Assert.Equal(232m, cfdi.ComprobanteV32.total);
                Assert.Equal(32m, cfdi.ComprobanteV32.Impuestos.totalImpuestosTrasladados);
                Assert.True(CfdiUtil.ValidaSello(cfdi));
                Assert.StartsWith("||3.2|2017-05-04T10:30:00|ingreso|", CfdiUtil.GeneraCadenaOriginalCFDIV3_2(cfdi.ComprobanteV32, null));
            }
        }

        /// <summary>
        /// A sale's CFDI 3.3 as the point of sale hands it over (FFinalizaVenta, FFacturaGlobal2017): CfdBc seals it
        /// with the branch's CSD, has the stand-in stamp it and stores it in cfds with its XML.
        /// (TransaccionSalidaBc.GenerarCfdiV33 builds the same comprobante from a sale, but it reads the active tax
        /// regime through EntityContext, whose migrations do not run yet.)
        /// </summary>
        [Fact]
        public void Cfdi33SelladoTimbradoYGuardadoPorCfdBc()
        {
            var csd = new CertificadoSat(EmpresaPyme.Rfc, "30001000000300023709");
            using (var empresa = new EmpresaPyme("cfdi33", csd))
            {
                var respuesta = new CfdBc().TimbrarCfdi33(csd.Cer, csd.Key, CertificadoSat.Password, Comprobante33(), 1, false, "Gracias por su compra");

                Assert.True(respuesta.IsDone, respuesta.Message + " " + respuesta.ExceptionReport);
                var cfdi = respuesta.ObjectResponse;
                Assert.Equal("30001000000300023709", cfdi.ComprobanteV33.NoCertificado);
                Assert.False(string.IsNullOrEmpty(cfdi.UUID));
                Assert.True(CfdiUtil.ValidaSello(cfdi));
                Assert.Equal("Gracias por su compra", Convert.ToString(empresa.Scalar(
                    "SELECT c.LeyendaCfd FROM cfds c INNER JOIN stream s ON s.IdStream = c.Xml WHERE c.Uuid = @uuid AND c.Sucursal = 1",
                    new MySqlParameter("@uuid", cfdi.UUID))));
            }
        }

        [Fact]
        public void UnSelloHechoConOtraLlaveNoPasaLaVerificacion()
        {
            var csd = new CertificadoSat(EmpresaPyme.Rfc, "30001000000300023709");
            var otro = new CertificadoSat(EmpresaPyme.Rfc, "30001000000300023710");
            using (new EmpresaPyme("otra_llave", csd))
            {
                var comprobante = new CfdBc().TimbrarCfdi33(csd.Cer, csd.Key, CertificadoSat.Password, Comprobante33(), 1, false, null).ObjectResponse.ComprobanteV33;
                comprobante.Sello = Crypto.CreateSignatureSha256(Cfdi33Serializer.GeneraCadenaOriginal(comprobante), otro.Key, CertificadoSat.Password);

                var error = Assert.Throws<Exception>(() => CfdiUtil.ValidaSello(new CFDIProcess(Cfdi33Serializer.Serialize(comprobante), true, true, null, false)));
                Assert.StartsWith("Sello mal calculado", error.Message);
            }
        }

        internal static Comprobante Comprobante33()
        {
            return new Comprobante
            {
                Serie = "V",
                Folio = "1",
                Fecha = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                FormaPago = EnumUtils<c_FormaPago>.FromXmlNameAttributte("01").Value,
                FormaPagoSpecified = true,
                MetodoPago = EnumUtils<c_MetodoPago>.FromXmlNameAttributte("PUE").Value,
                MetodoPagoSpecified = true,
                TipoDeComprobante = c_TipoDeComprobante.I,
                LugarExpedicion = "06000",
                Moneda = "MXN",
                SubTotal = 200,
                Total = 232,
                Emisor = new ComprobanteEmisor { Rfc = EmpresaPyme.Rfc, Nombre = EmpresaPyme.RazonSocial, RegimenFiscal = EnumUtils<c_RegimenFiscal>.FromXmlNameAttributte("601").Value },
                Receptor = new ComprobanteReceptor { Rfc = "XAXX010101000", Nombre = "PUBLICO EN GENERAL", UsoCFDI = EnumUtils<c_UsoCFDI>.FromXmlNameAttributte("G03").Value },
                Conceptos = new[]
                {
                    new ComprobanteConcepto
                    {
                        ClaveProdServ = "50202306", NoIdentificacion = "R1", Cantidad = 8, ClaveUnidad = "H87", Descripcion = "REFRESCO DE COLA",
                        ValorUnitario = 25, Importe = 200,
                        Impuestos = new ComprobanteConceptoImpuestos { Traslados = new[] { Iva(new ComprobanteConceptoImpuestosTraslado { Base = 200 }) } }
                    }
                },
                Impuestos = new ComprobanteImpuestos
                {
                    Traslados = new[] { new ComprobanteImpuestosTraslado { Impuesto = c_Impuesto.Iva, TipoFactor = c_TipoFactor.Tasa, TasaOCuota = Tasa16, Importe = 32 } },
                    TotalImpuestosTrasladados = 32,
                    TotalImpuestosTrasladadosSpecified = true
                }
            };
        }

        private static readonly c_TasaOCuota Tasa16 = EnumUtils<c_TasaOCuota>.FromXmlNameAttributte("0.160000").Value;

        private static ComprobanteConceptoImpuestosTraslado Iva(ComprobanteConceptoImpuestosTraslado traslado)
        {
            traslado.Impuesto = c_Impuesto.Iva;
            traslado.TipoFactor = c_TipoFactor.Tasa;
            traslado.TasaOCuota = Tasa16;
            traslado.TasaOCuotaSpecified = true;
            traslado.Importe = 32;
            traslado.ImporteSpecified = true;
            return traslado;
        }

        private static Empresa Empresa()
        {
            return new Empresa
            {
                RFC = EmpresaPyme.Rfc,
                RazonSocial = EmpresaPyme.RazonSocial,
                Direccion = new Direccion
                {
                    Calle = "AV. REFORMA", NumeroExterior = "10", Colonia = "CENTRO", CodigoPostal = "06000",
                    Ciudad = new Ciudad { Nombre = "CUAUHTEMOC" }, Estado = new Estado { Nombre = "CIUDAD DE MEXICO" }, Pais = new Pais { Nombre = "MEXICO" }
                }
            };
        }

        private static FacturaElectronica Factura(DateTime fecha)
        {
            var factura = new FacturaElectronica
            {
                Folio = new Folio { Serie = "A", NFolio = 1, FechadeUso = fecha },
                LugarDeExpedicion = "06000",
                FormadePago = "PAGO EN UNA SOLA EXHIBICION",
                MetodoDePago = "01",
                Moneda = "MXN",
                RegimenComposite = "1_601|",
                Cliente = new Cliente { RFC = "XAXX010101000", Nombre = "PUBLICO EN GENERAL" },
                ProductosVendidos = new List<ProductoVendido>
                {
                    new ProductoVendido { Codigo = "R1", Descripcion = "REFRESCO DE COLA", UnidadMedida = "PIEZA", TotalProductos = 4, PrecioUnitario = 25, TasaIVA = 16 },
                    new ProductoVendido { Codigo = "G1", Descripcion = "GALLETAS", UnidadMedida = "PAQUETE", TotalProductos = 2, PrecioUnitario = 50, TasaIVA = 16 }
                }
            };
            factura.CalcularTotales();
            return factura;
        }
    }
}
