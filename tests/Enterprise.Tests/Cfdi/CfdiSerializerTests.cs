/*
 * Checks the CFDI serializers end to end. A 3.3 invoice built in code is serialized, read back and
 * turned into its original string, both from the object and from the bytes. Complements and
 * addendas added to it are read again through CfdiDescriptor. A stamped 3.2 file kept as an
 * embedded resource is read by the 3.2 serializer and by CfdiDescriptor, and a truncated document
 * shows how each reader fails. FacturaDosConceptos and Concepto build the shared invoice, and
 * Datos loads the resource files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LandaNia.Addendas;
using LandaNia.Cfdi.v33;
using LandaNia.Complementos.ImpuestosLocales.v10;
using LandaNia.Utils;
using Xunit;
using Comprobante33 = LandaNia.Cfdi.v33.Comprobante;
using ComprobanteTipoDeComprobante = LandaNia.Cfdi.v32.ComprobanteTipoDeComprobante;
using Cfdi32Serializer = LandaNia.Cfdi.v32.Cfdi32Serializer;
using t_InformacionAduanera = LandaNia.Cfdi.v32.t_InformacionAduanera;

namespace Enterprise.Tests.Cfdi
{
    /// <summary>
    /// Trabajos de 003 (LandaNia): CFDI 3.3 de ida y vuelta con su cadena original, complementos y
    /// addendas, lectura de un CFDI 3.2 timbrado, CfdiDescriptor sobre ambos y un XML inválido.
    /// </summary>
    public class CfdiSerializerTests
    {
        /// <summary>
        /// The amounts agree with each other: SubTotal 300 is 200 + 100, the comprobante's IVA 48
        /// is 32 + 16, and Total 348 is 300 + 48. Each *Specified flag set here makes the XML
        /// serializer write the optional value beside it.
        /// </summary>
        private static Comprobante33 FacturaDosConceptos()
        {
            // The second concept leaves NoIdentificacion and Unidad null and has a double space in
            // its description. The original string must therefore skip both fields and collapse
            // the space.
            return new Comprobante33
            {
                Serie = "A",
                Folio = "100",
                Fecha = new DateTime(2018, 5, 10, 12, 30, 0),
                FormaPago = c_FormaPago.Item01,
                FormaPagoSpecified = true,
                NoCertificado = "30001000000300023708",
                CondicionesDePago = "Contado",
                SubTotal = 300.00m,
                Moneda = "MXN",
                Total = 348.00m,
                TipoDeComprobante = c_TipoDeComprobante.I,
                MetodoPago = c_MetodoPago.PUE,
                MetodoPagoSpecified = true,
                LugarExpedicion = "64000",
                Emisor = new ComprobanteEmisor { Rfc = "AAA010101AAA", Nombre = "EMPRESA DE PRUEBA SA DE CV", RegimenFiscal = c_RegimenFiscal.Item601 },
                Receptor = new ComprobanteReceptor { Rfc = "XAXX010101000", Nombre = "PUBLICO EN GENERAL", UsoCFDI = c_UsoCFDI.G03 },
                Conceptos = new[]
                {
                    Concepto("P-1", 2m, "H87", "Pieza", "Cuaderno", 100.00m, 200.00m, 32.00m),
                    Concepto(null, 1m, "E48", null, "Servicio de  envio", 100.00m, 100.00m, 16.00m)
                },
                Impuestos = new ComprobanteImpuestos
                {
                    Traslados = new[] { new ComprobanteImpuestosTraslado { Impuesto = c_Impuesto.Iva, TipoFactor = c_TipoFactor.Tasa, TasaOCuota = c_TasaOCuota.Item0160000, Importe = 48.00m } },
                    TotalImpuestosTrasladados = 48.00m,
                    TotalImpuestosTrasladadosSpecified = true
                }
            };
        }

        /// <summary>
        /// The concept's IVA is passed in, not computed. The single 16% transfer takes the amount
        /// as its base, so 200 gives 32.
        /// </summary>
        private static ComprobanteConcepto Concepto(string noIdentificacion, decimal cantidad, string claveUnidad, string unidad,
            string descripcion, decimal valorUnitario, decimal importe, decimal iva)
        {
            return new ComprobanteConcepto
            {
                ClaveProdServ = "01010101",
                NoIdentificacion = noIdentificacion,
                Cantidad = cantidad,
                ClaveUnidad = claveUnidad,
                Unidad = unidad,
                Descripcion = descripcion,
                ValorUnitario = valorUnitario,
                Importe = importe,
                Impuestos = new ComprobanteConceptoImpuestos
                {
                    Traslados = new[]
                    {
                        new ComprobanteConceptoImpuestosTraslado
                        {
                            // TasaOCuotaSpecified and ImporteSpecified make the serializer write
                            // those two attributes, which the original string lists as 0.160000
                            // and the amount.
                            Base = importe, Impuesto = c_Impuesto.Iva, TipoFactor = c_TipoFactor.Tasa,
                            TasaOCuota = c_TasaOCuota.Item0160000, TasaOCuotaSpecified = true, Importe = iva, ImporteSpecified = true
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Files are read from the assembly's embedded resources under the Cfdi.Data. prefix. A
        /// name that is not there gives a null stream, and CopyTo then throws.
        /// </summary>
        internal static byte[] Datos(string nombre)
        {
            using (var stream = typeof(CfdiSerializerTests).Assembly.GetManifestResourceStream("Cfdi.Data." + nombre))
            using (var copia = new MemoryStream())
            {
                stream.CopyTo(copia);
                return copia.ToArray();
            }
        }

        [Fact]
        public void Factura33_SeSerializaSeLeeYDaSuCadenaOriginal()
        {
            var factura = FacturaDosConceptos();

            // Serialize returns bytes, decoded as UTF-8 to look for the cfdi prefix and the 3.3
            // schema location.
            var xml = Cfdi33Serializer.Serialize(factura);
            var texto = Encoding.UTF8.GetString(xml);
            Assert.Contains("<cfdi:Comprobante", texto);
            Assert.Contains("xsi:schemaLocation=\"http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd\"", texto);

            // With true the reader throws on bad XML instead of returning null, as the invalid-XML
            // test shows.
            var leida = Cfdi33Serializer.Deserialize(xml, true);
            Assert.Equal("A", leida.Serie);
            Assert.Equal(new DateTime(2018, 5, 10, 12, 30, 0), leida.Fecha);
            Assert.Equal(c_UsoCFDI.G03, leida.Receptor.UsoCFDI);
            Assert.Equal(new[] { "Cuaderno", "Servicio de  envio" }, leida.Conceptos.Select(c => c.Descripcion));
            Assert.Equal(32.00m, leida.Conceptos[0].Impuestos.Traslados[0].Importe);
            // FormaPagoSpecified comes back true because the attribute was written.
            // DescuentoSpecified stays false because no discount was set.
            Assert.True(leida.FormaPagoSpecified);
            Assert.False(leida.DescuentoSpecified);

            // Orden del Anexo 20: comprobante, emisor, receptor, cada concepto con sus traslados y los
            // impuestos del comprobante; los opcionales ausentes no dejan separador y los espacios se
            // normalizan.
            const string esperada = "||3.3|A|100|2018-05-10T12:30:00|01|30001000000300023708|Contado|300.00|MXN|348.00|I|PUE|64000" +
                "|AAA010101AAA|EMPRESA DE PRUEBA SA DE CV|601|XAXX010101000|PUBLICO EN GENERAL|G03" +
                "|01010101|P-1|2|H87|Pieza|Cuaderno|100.00|200.00|200.00|002|Tasa|0.160000|32.00" +
                "|01010101|1|E48|Servicio de envio|100.00|100.00|100.00|002|Tasa|0.160000|16.00" +
                "|002|Tasa|0.160000|48.00|48.00||";
            // The same string from the object and from the bytes shows both paths keep one order
            // and one formatting.
            Assert.Equal(esperada, Cfdi33Serializer.GeneraCadenaOriginal(factura));
            Assert.Equal(esperada, Cfdi33Serializer.GeneraCadenaOriginal(xml));
        }

        [Fact]
        public void Factura33_ConComplementoYAddendas_SeLeenConCfdiDescriptor()
        {
            var factura = FacturaDosConceptos();
            // The local tax is 2% of the 300 subtotal, giving 6.00, with no withholdings.
            var implocal = new ImpuestosLocales
            {
                TotaldeRetenciones = 0.00m,
                TotaldeTraslados = 6.00m,
                TrasladosLocales = new[] { new ImpuestosLocalesTrasladosLocales { ImpLocTrasladado = "ISH", TasadeTraslado = 2.00m, Importe = 6.00m } }
            };
            // Complements and addendas are attached to the comprobante before serializing, so they
            // travel in the XML that CfdiDescriptor reads.
            Cfdi33Serializer.AgregaComplementos(factura, new List<object> { implocal });
            // The tip addenda's TotalPagado 378 is the invoice Total 348 plus the 30 tip; the
            // comprobante's Total itself stays 348.
            Cfdi33Serializer.AgregaAddendas(factura, new List<object>
            {
                new AddendaDrateLinLeyenda { LeyendaPiePagina = "Gracias por su compra" },
                new AddendaDrateLinPropina { Propina = 30.00m, TotalPagado = 378.00m }
            });

            var xml = Cfdi33Serializer.Serialize(factura);
            var descriptor = new CfdiDescriptor(xml);

            Assert.Equal(CfdiVersionType.Cfdi33, descriptor.CfdiVersion);
            Assert.Equal("3.3", descriptor.Version);
            // FolioString joins Serie and Folio with nothing between them.
            Assert.Equal("A100", descriptor.FolioString);
            Assert.Equal(348.00m, descriptor.Total);
            // Payment form and method come back as their code followed by a description.
            Assert.Equal("01 Efectivo.", descriptor.FormaPago);
            Assert.Equal("PUE Pago en una sola exhibición.", descriptor.MetodoPago);
            Assert.Equal("ISH", descriptor.ImpuestosLocales.TrasladosLocales.Single().ImpLocTrasladado);
            Assert.Equal(6.00m, descriptor.ImpuestosLocales.TotaldeTraslados);
            Assert.Equal("Gracias por su compra", descriptor.AddendaDrateLinLeyenda.Single().LeyendaPiePagina);
            Assert.Equal(30.00m, descriptor.AddendaDrateLinPropina.Propina);
            // An addenda of a kind that was not attached reads as null.
            Assert.Null(descriptor.AddendaDrateLinConstructora);
            // El complemento entra en la cadena original con las reglas de implocal.
            Assert.EndsWith("|48.00|1.0|0.00|6.00|ISH|2.00|6.00||", Cfdi33Serializer.GeneraCadenaOriginal(xml));
        }

        [Fact]
        public void Factura32Timbrada_SeLeeConSuTimbreYConCfdiDescriptor()
        {
            var xml = Datos("cfdi32_timbrado.xml");

            // The 3.2 document is read by its own serializer, whose types come from the v32
            // namespace aliased above.
            var comprobante = Cfdi32Serializer.DeserialiceCFDI_3_2(xml);
            Assert.Equal(ComprobanteTipoDeComprobante.ingreso, comprobante.tipoDeComprobante);
            Assert.Equal("Av. Juarez", comprobante.Emisor.DomicilioFiscal.calle);
            // The first concept's Items hold exactly one entry, the customs information, whose
            // date is then checked.
            var aduana = Assert.IsType<t_InformacionAduanera>(comprobante.Conceptos[0].Items.Single());
            Assert.Equal(new DateTime(2016, 2, 1), aduana.fecha);
            Assert.Equal("IVA", comprobante.Impuestos.Traslados[0].impuesto);

            // The stamp is read with a separate call on the same bytes.
            var timbre = Cfdi32Serializer.DeserialiceTimbreCFDI_3_2(xml);
            Assert.Equal("6F2A3C1E-8B4D-4E5F-9A10-1B2C3D4E5F60", timbre.UUID);

            // CfdiDescriptor detects version 3.2 from the same bytes, so one reader serves both
            // versions.
            var descriptor = new CfdiDescriptor(xml);
            Assert.Equal(CfdiVersionType.Cfdi32, descriptor.CfdiVersion);
            Assert.Equal("B77", descriptor.FolioString);
            // EmisorString is the issuer's name followed by its RFC.
            Assert.Equal("Empresa de Prueba SA de CV AAA010101AAA", descriptor.EmisorString);
            Assert.Equal(1102.00m, descriptor.Total);
            Assert.Equal("Pronto pago", descriptor.MotivoDescuento);
            Assert.Equal("20001000000100005761", descriptor.NoCertificadoSat);
            Assert.Equal(new DateTime(2016, 3, 15, 10, 21, 5), descriptor.FechaTimbrado);
        }

        // INE 1.0 y 1.1 usan el mismo elemento, igual que Nómina 1.1 y 1.2: en un CFDI 3.2 el
        // atributo Version (y el espacio de nombres de la nómina) decide cuál propiedad se llena.
        [Theory]
        [InlineData("<ine:INE xmlns:ine=\"http://www.sat.gob.mx/ine\" Version=\"1.0\" TipoProceso=\"Ordinario\"/>", "Ine10")]
        [InlineData("<ine:INE xmlns:ine=\"http://www.sat.gob.mx/ine\" Version=\"1.1\" TipoProceso=\"Ordinario\"/>", "Ine11")]
        [InlineData("<nomina:Nomina xmlns:nomina=\"http://www.sat.gob.mx/nomina\" Version=\"1.1\" NumEmpleado=\"7\" TipoRegimen=\"2\" FechaPago=\"2016-03-15\" FechaInicialPago=\"2016-03-01\" FechaFinalPago=\"2016-03-15\" NumDiasPagados=\"15\" PeriodicidadPago=\"Quincenal\"/>", "Nomina11")]
        [InlineData("<nomina12:Nomina xmlns:nomina12=\"http://www.sat.gob.mx/nomina12\" Version=\"1.2\" TipoNomina=\"O\" FechaPago=\"2016-03-15\" FechaInicialPago=\"2016-03-01\" FechaFinalPago=\"2016-03-15\" NumDiasPagados=\"15\"/>", "Nomina12")]
        public void Factura32_ElComplementoSeLeeSegunSuVersion(string complemento, string propiedad)
        {
            // The complement is inserted right after the opening Complemento tag of the stamped
            // file. The stamp already there stays, so TimbreFiscalV10 must still be found.
            var texto = Encoding.UTF8.GetString(Datos("cfdi32_timbrado.xml")).Replace("<cfdi:Complemento>", "<cfdi:Complemento>" + complemento);

            var descriptor = new CfdiDescriptor(Encoding.UTF8.GetBytes(texto));

            // The four properties are gathered by name so the check can report which ones were
            // filled.
            var leidas = new Dictionary<string, object>
            {
                { "Ine10", descriptor.Ine10 }, { "Ine11", descriptor.Ine11 }, { "Nomina11", descriptor.Nomina11 }, { "Nomina12", descriptor.Nomina12 }
            };
            // Exactly one property, the one the case names, may be non-null. For example, INE with
            // Version 1.1 fills only Ine11.
            Assert.Equal(new[] { propiedad }, leidas.Where(p => p.Value != null).Select(p => p.Key));
            Assert.NotNull(descriptor.TimbreFiscalV10);
        }

        [Fact]
        public void XmlInvalido_DaElErrorDeVersionYLaExcepcionDelSerializador()
        {
            // The document stops inside the Emisor tag, so it is not well-formed XML even though
            // its root and version are right.
            var xml = Encoding.UTF8.GetBytes("<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" Version=\"3.3\"><cfdi:Emisor");

            // CfdiDescriptor throws a plain Exception, with a message about the version, when it
            // cannot read the document.
            var error = Assert.Throws<Exception>(() => new CfdiDescriptor(xml));
            Assert.Equal("No fue posible identificar la version del cfdi", error.Message);
            // Only with true does the 3.3 reader let the XML serializer's
            // InvalidOperationException through. Without it, that reader returns null, as the 3.2
            // reader does.
            Assert.Throws<InvalidOperationException>(() => Cfdi33Serializer.Deserialize(xml, true));
            Assert.Null(Cfdi33Serializer.Deserialize(xml));
            Assert.Null(Cfdi32Serializer.DeserialiceCFDI_3_2(xml));
        }
    }
}
