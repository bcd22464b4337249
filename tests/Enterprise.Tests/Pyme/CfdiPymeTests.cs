/*
 * Builds CFDI with the business layer, seals them with a certificate and key made for each test,
 * and checks the result by reading the XML back into CFDIProcess and verifying its seal. Version
 * 3.2 is built by CfdiUtil from a FacturaElectronica and an issuer built here. Version 3.3 goes
 * through the company database: catalogs, tax regime, client and item are stored first, then a
 * sale is saved through TransaccionSalidaBc and reloaded before GenerarCfdiV33 seals, stamps and
 * stores it. Comprobante33 is a shared 3.3 voucher for 8 soft drinks (232), also used by the
 * point-of-sale invoice tests.
 */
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
using pymeClient.Bc.Cfd32;
using pymeClient.Bc.Cfd33;
using pymeClient.Bc.Facturacion;
using pymeClient.Bc.PuntoVenta;
using pymeClient.entities.Context;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient.entities.orm.empresarial.PuntoVenta;
using entities.orm.empresarial.bodega;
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

        /// <summary>
        /// xUnit hands in the one fixture shared by every class in the SofiServer collection.
        /// </summary>
        public CfdiPymeTests(ServidorSofiFixture sofi)
        {
            _sofi = sofi;
        }

        [Fact]
        public void Cfdi32ArmadoYSelladoPorCfdiUtilVerificaSuSello()
        {
            // The number given here is the noCertificado the sealed XML must carry.
            var csd = new CertificadoSat(EmpresaPyme.Rfc, "30001000000300023708");
            using (new EmpresaPyme("cfdi32", csd))
            {
                // The stylesheets are written to a temp folder before any 3.2 XML is built; the
                // trailing separator makes the path read as a folder.
                CfdiUtil.CreateFilesXslt(Path.Combine(Path.GetTempPath(), "pyme_xslt") + Path.DirectorySeparatorChar);
                // A fixed date keeps the start of the original string checked below the same on
                // every run.
                var factura = Factura(new DateTime(2017, 5, 4, 10, 30, 0));

                // The FacturaElectronica already holds its totals from CalcularTotales; the parser
                // turns it and the issuer into a 3.2 voucher of type ingreso.
                var comprobante = CfdiUtil.ParserFromFacturaElectronica(Empresa(), factura, (int)LandaNia.Cfdi.v32.ComprobanteTipoDeComprobante.ingreso);
                // The test key and its password sign the voucher; the XML comes back as text for
                // CFDIProcess to parse.
                var xml = CfdiUtil.CrearCFDIXMLV3_2(comprobante, "A1", csd.Key, CertificadoSat.Password, false, 0, 0, 0, 0, 0, 0, false, null, DateTime.Now, null,
                    AppDomain.CurrentDomain.BaseDirectory);

                var cfdi = new CFDIProcess(xml, true, true, null, false);
                Assert.Equal("30001000000300023708", cfdi.ComprobanteV32.noCertificado);
                // 240 is the subtotal of 200 (4 × 25 plus 2 × 50) plus the 40 of taxes.
                Assert.Equal(240m, cfdi.ComprobanteV32.total);
                // IVA 32 plus the cookies' IEPS 8 (8% of 100).
                Assert.Equal(40m, cfdi.ComprobanteV32.Impuestos.totalImpuestosTrasladados);
                Assert.True(CfdiUtil.ValidaSello(cfdi));
                // The original string opens with the version, the fixed date and the type, each
                // between pipes.
                Assert.StartsWith("||3.2|2017-05-04T10:30:00|ingreso|", CfdiUtil.GeneraCadenaOriginalCFDIV3_2(cfdi.ComprobanteV32, null));

                // With a wrong password no XML comes back: the key's error reaches the caller.
                var error = Assert.Throws<Org.BouncyCastle.Crypto.CryptoException>(() => CfdiUtil.CrearCFDIXMLV3_2(comprobante, "A1", csd.Key, "otra", false, 0, 0, 0, 0, 0, 0,
                    false, null, DateTime.Now, null, AppDomain.CurrentDomain.BaseDirectory));
                Assert.StartsWith("No fue posible abrir la llave privada (.key)", error.Message);
            }
        }

        /// <summary>
        /// A point-of-sale invoice saved through TransaccionSalidaBc in the company database (its SAT catalogs loaded
        /// by the *SatBc, its client by EmpresaSingleton.AddCliente, its item by ItemV2Bc, the company's tax regime
        /// chosen by RegimenFiscalBc): GenerarCfdiV33 builds its CFDI 3.3 and CfdBc seals it with the branch's CSD,
        /// has the stand-in stamp it and stores it in cfds with its XML.
        /// </summary>
        [Fact]
        public void VentaGuardadaSeTimbraComoCfdi33PorTransaccionSalidaBc()
        {
            var csd = new CertificadoSat(EmpresaPyme.Rfc, "30001000000300023709");
            using (var empresa = new EmpresaPyme("cfdi33", csd))
            using (var context = new EntityContext(empresa.ConnectionString))
            {
                // The && stops at the first catalog that fails to load, and the assertion then
                // fails.
                Assert.True(new FormaPagoSatBc(context).CheckCatalogo() && new MetodoPagoSatBc(context).CheckCatalogo() && new ClaveProdServSatBc(context).CheckCatalogo());
                var regimenes = new RegimenFiscalBc(context);
                // Regime 601 is looked up by its key and its id becomes the company's regime,
                // which later appears as the issuer's RegimenFiscal.
                regimenes.UpdateRegimenFiscal(regimenes.ToSelect("601").IdRegimenFiscal);
                Assert.True(EmpresaSingleton.AddCliente(new Cliente { Nombre = "PUBLICO EN GENERAL", NombreCompleto = "PUBLICO EN GENERAL", RFC = "XAXX010101000", IdTipoCliente = (int)entities.dao.empresarial.TipoCliente.Cliente, FechaNacimiento = new DateTime(1980, 1, 1) }));
                // Single reads back the client just added; it throws if no client, or more than
                // one, has that RFC.
                var cliente = context.Set<Cliente>().Single(c => c.RFC == "XAXX010101000");
                var refresco = new ItemV2
                {
                    Tipo = ItemType.Producto, Nombre = "REFRESCO DE COLA", Descripcion = "Refresco de cola de 600 ml", CodigoInterno = "R1", ValorUnitario = 25,
                    ClaveProdServSat = context.Set<ClaveProdServSat>().Single(c => c.Clave == "50202306"),
                    UnidadMedida = new UnidadDeMedida { Signo = "H87", Descripcion = "Pieza" }
                };
                // Saving the item first gives the sale line an item that already exists in the
                // database.
                var articulo = new ItemV2Bc(context).ToSave(refresco);
                Assert.True(articulo.IsDone, articulo.Message + " " + articulo.ExceptionReport);

                var transacciones = new TransaccionSalidaBc(context);
                // The figures agree with each other: 8 × 25 = 200, plus 16 % IVA of 32, is 232;
                // the 250 paid exceeds it.
                var venta = new TransaccionSalida
                {
                    ClienteRefId = cliente.IdPersona, Documento = DocumentoType.Factura, Serie = "V", Folio = "1", Fecha = DateTime.Now,
                    MetodoPago = new MetodoPagoTransaccion { MetodoPagoSat = context.Set<MetodoPagoSat>().Single(m => m.Clave == "PUE"), Descripcion = "Pago en una sola exhibición" },
                    SubTotal = 200, Total = 232, Pago = 250, IsoMoneda = "MXN"
                };
                venta.FormasPago.Add(new FormaPagoTransaccion { FormaPagoSat = context.Set<FormaPagoSat>().Single(f => f.Clave == "01"), Descripcion = "Efectivo", Monto = 250, AplicaCfdi = true });
                venta.Conceptos.Add(new ItemTransaccionSalida
                {
                    Item = refresco, Cantidad = 8, ValorUnitario = 25, ImporteTotal = 200,
                    ImporteImpuestos = new ImpuestoTransaccion { TasaCuotaIvaTrasladado = 0.16m, IvaTrasladado = 32, ClaveFactorIvaTrasladadoSat = "Tasa" }
                });
                // IsDone is false when the save fails; Message and ExceptionReport then explain
                // the failure in the assertion.
                var guardado = transacciones.ToSave(venta);
                Assert.True(guardado.IsDone, guardado.Message + " " + guardado.ExceptionReport);
                // 250 paid against a total of 232 gives 18 back to the customer.
                Assert.Equal(18m, venta.Cambio);

                // A second context reads the sale from the database rather than from the objects
                // the first context still tracks, so the CFDI is built from what was stored.
                using (var otro = new TransaccionSalidaBc(new EntityContext(empresa.ConnectionString)))
                {
                    // The Include paths load the client, payment method and forms, and each line's
                    // item, product key, unit and taxes together with the sale.
                    var guardada = otro.EntityContext.Set<TransaccionSalida>().Include("Cliente").Include("MetodoPago.MetodoPagoSat").Include("FormasPago.FormaPagoSat")
                        .Include("Conceptos.Item.ClaveProdServSat").Include("Conceptos.Item.UnidadMedida").Include("Conceptos.ImporteImpuestos")
                        .Single(t => t.IdTransaccionSalida == venta.IdTransaccionSalida);
                    var respuesta = otro.GenerarCfdiV33(guardada, "G03", c_TipoDeComprobante.I);

                    Assert.True(respuesta.IsDone, respuesta.Message + " " + respuesta.ExceptionReport);
                    var cfdi = respuesta.ObjectResponse;
                    var comprobante = cfdi.ComprobanteV33;
                    Assert.Equal("30001000000300023709", comprobante.NoCertificado);
                    // Each value here comes from the stored data: the regime chosen above, the
                    // client's RFC and name, cash form 01 and method PUE.
                    Assert.Equal(new object[] { EmpresaPyme.Rfc, "XAXX010101000", "PUBLICO EN GENERAL", c_RegimenFiscal.Item601, c_FormaPago.Item01, c_MetodoPago.PUE },
                        new object[] { comprobante.Emisor.Rfc, comprobante.Receptor.Rfc, comprobante.Receptor.Nombre, comprobante.Emisor.RegimenFiscal, comprobante.FormaPago, comprobante.MetodoPago });
                    // H87 is the sign of the unit saved with the item.
                    Assert.Equal("H87", comprobante.Conceptos.Single().ClaveUnidad);
                    Assert.Equal(32m, comprobante.Impuestos.TotalImpuestosTrasladados);
                    Assert.False(string.IsNullOrEmpty(cfdi.UUID));
                    Assert.True(CfdiUtil.ValidaSello(cfdi));
                    // Joining stream on Xml requires the stored row to point at its XML as well as
                    // carry the 232.
                    Assert.Equal(232m, Convert.ToDecimal(empresa.Scalar(
                        "SELECT c.Total FROM cfds c INNER JOIN stream s ON s.IdStream = c.Xml WHERE c.Uuid = @uuid AND c.Sucursal = 1",
                        new MySqlParameter("@uuid", cfdi.UUID))));
                }
            }
        }

        [Fact]
        public void UnSelloHechoConOtraLlaveNoPasaLaVerificacion()
        {
            // Both certificates share the RFC and differ only in their number and key.
            var csd = new CertificadoSat(EmpresaPyme.Rfc, "30001000000300023709");
            var otro = new CertificadoSat(EmpresaPyme.Rfc, "30001000000300023710");
            using (new EmpresaPyme("otra_llave", csd))
            {
                // The voucher is first sealed and stamped with the first CSD, so it carries that
                // certificate.
                var comprobante = new CfdBc().TimbrarCfdi33(csd.Cer, csd.Key, CertificadoSat.Password, Comprobante33(), 1, false, null).ObjectResponse.ComprobanteV33;
                // Re-signing the same original string with the other key leaves a seal that does
                // not match the certificate inside the voucher.
                comprobante.Sello = Crypto.CreateSignatureSha256(Cfdi33Serializer.GeneraCadenaOriginal(comprobante), otro.Key, CertificadoSat.Password);

                // ValidaSello reports the mismatch by throwing rather than by returning false.
                var error = Assert.Throws<Exception>(() => CfdiUtil.ValidaSello(new CFDIProcess(Cfdi33Serializer.Serialize(comprobante), true, true, null, false)));
                Assert.StartsWith("Sello mal calculado", error.Message);
            }
        }

        /// <summary>A payment of a payment complement may come with no related documents (optional in Pagos 1.0).</summary>
        [Fact]
        public void UnPagoSinDocumentosRelacionadosSeLeeSinEllos()
        {
            // The payment is built with no DoctoRelacionado at all.
            var pago = CfdiUtil.ParserFromComprobante33ToPagoFiscal(new LandaNia.Complementos.Pagos.v10.PagosPago { FechaPago = new DateTime(2021, 3, 20), Monto = 600 });

            Assert.Equal(600m, pago.Monto);
            // Assert.Empty fails on null, so the parser must return an empty list here rather than
            // null.
            Assert.Empty(pago.DoctoRelacionado);
        }

        /// <summary>
        /// The same voucher serves as the sale sealed here and as the one FFinalizaVenta receives
        /// in the point-of-sale invoice tests.
        /// </summary>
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
                        // Importe 200 is 8 × 25; the line's IVA of 32 comes from Iva below.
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

        /// <summary>
        /// Static field initializers run before the first read of the field, so Comprobante33 and
        /// Iva can use it although it appears after Comprobante33.
        /// </summary>
        private static readonly c_TasaOCuota Tasa16 = EnumUtils<c_TasaOCuota>.FromXmlNameAttributte("0.160000").Value;

        /// <summary>
        /// Fills in the given transfer and returns that same object; its Importe is fixed at 32,
        /// which fits only a base of 200 at 16 %.
        /// </summary>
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

        /// <summary>
        /// The issuer of the 3.2 voucher, carrying a full address with city, state and country.
        /// </summary>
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

        /// <summary>
        /// Two lines at 16 % IVA, the second also with 8 % IEPS, so the 3.2 voucher carries both
        /// taxes.
        /// </summary>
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
                    new ProductoVendido { Codigo = "G1", Descripcion = "GALLETAS", UnidadMedida = "PAQUETE", TotalProductos = 2, PrecioUnitario = 50, TasaIVA = 16, TasaIEPS = 8 }
                }
            };
            // Totals are derived from the lines; without this call the voucher would not carry the
            // 240 and 40 checked above.
            factura.CalcularTotales();
            return factura;
        }
    }
}
