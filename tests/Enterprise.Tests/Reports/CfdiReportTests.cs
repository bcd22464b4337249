/*
 * Renders CFDI, stamped through the stamping fixture, with CFDIReport's exports and its layout
 * classes, and checks what comes out: the leading bytes of each exported file, and the texts a
 * rendered report holds (read with FacturasDePrueba.Textos). The sample 3.3 and 3.2 invoices are
 * stamped at most once and cached in static fields. Formato builds any 3.3 layout from a
 * CfdiDescriptor the way most tests need it. Rendered documents are saved with
 * FacturasDePrueba.Guardar, so they can be opened after a run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using DevExpress.XtraReports.UI;
using Enterprise.Tests.Rest;
using LandaNia.Utils;
using Xunit;
using ZenmeRex.Reports.Utils;
using ZenmeRex.Reports.XtraReports.Cfdi;
using ZenmeRex.Reports.XtraReports.Cfdi.Drarorix;

namespace Enterprise.Tests.Reports
{
    /// <summary>
    /// 004's printed invoices, from invoices stamped by the stamping stand-in: CFDIReport's exports and
    /// what the layouts print. The documents are left in FacturasDePrueba.Carpeta.
    /// </summary>
    [Collection("SofiServer")]
    public class CfdiReportTests
    {
        /// <summary>
        /// The amount in words that the layouts print for the sample invoice's total of 1740.00,
        /// the same total the verification URL carries as tt=1740.00.
        /// </summary>
        private const string Letra = "MIL SETECIENTOS CUARENTA PESOS 00/100 M.N.";
        /// <summary>
        /// These are static because xUnit creates a new instance for each test. The first test that
        /// reads Cfdi33 or Cfdi32 stamps the invoice, and later tests reuse the same bytes.
        /// </summary>
        private static byte[] _cfdi33;
        private static byte[] _cfdi32;
        private readonly ServidorSofiFixture _sofi;

        public CfdiReportTests(ServidorSofiFixture sofi)
        {
            _sofi = sofi;
        }

        /// <summary>
        /// The ?? assignment stamps the invoice on the first read only. Every later read returns
        /// the cached array.
        /// </summary>
        private byte[] Cfdi33 => _cfdi33 ?? (_cfdi33 = FacturasDePrueba.Timbrar(_sofi, FacturasDePrueba.Cfdi33()));

        private byte[] Cfdi32 => _cfdi32 ?? (_cfdi32 = FacturasDePrueba.Timbrar(_sofi, FacturasDePrueba.Cfdi32()));

        [Theory]
        [InlineData("GetPdfCfdi", "pdf")]
        [InlineData("GetJPGCfdi", "jpg")]
        [InlineData("GetPNGCfdi", "png")]
        [InlineData("GetPdfCfdiV2", "pdf")]
        [InlineData("GetJPGCfdiV2", "jpg")]
        [InlineData("GetPNGCfdiV2", "png")]
        [InlineData("GetPdfCfdiDrarorixPOS", "pdf")]
        [InlineData("GetJPGCfdiDrarorixPOS", "jpg")]
        [InlineData("GetPNGCfdiDrarorixPOS", "png")]
        [InlineData("GetPdfTicketCfdi", "pdf")]
        [InlineData("GetReporteExcelCfdi", "xlsx")]
        public void CadaExportacionDeCfdiReportDaUnArchivoDeSuFormato(string metodo, string extension)
        {
            var exportacion = typeof(CFDIReport).GetMethod(metodo);
            // Every parameter starts as Type.Missing, so each optional parameter keeps its
            // declared default. Only the first argument, the document, is replaced below.
            var argumentos = exportacion.GetParameters().Select(p => Type.Missing).ToArray();
            // The Excel export takes a list of stamped invoices, here one of each version. Every
            // other export takes a single invoice.
            argumentos[0] = metodo == "GetReporteExcelCfdi" ? (object)new List<byte[]> { Cfdi33, Cfdi32 } : Cfdi33;

            // OptionalParamBinding together with Type.Missing makes reflection use the declared
            // defaults. The target is null because these exports are static.
            var documento = (byte[])exportacion.Invoke(null, BindingFlags.OptionalParamBinding, null, argumentos, null);

            FacturasDePrueba.Guardar(metodo + "." + extension, documento);
            // Each format's magic bytes. An xlsx file is a zip container, so it starts with "PK".
            var firmas = new Dictionary<string, byte[]>
            {
                { "pdf", Encoding.ASCII.GetBytes("%PDF-") }, { "png", new byte[] { 0x89, 0x50, 0x4E, 0x47 } },
                { "jpg", new byte[] { 0xFF, 0xD8, 0xFF } }, { "xlsx", Encoding.ASCII.GetBytes("PK") }
            };
            // Only the first bytes of the document are compared, as many as the signature has.
            Assert.Equal(firmas[extension], documento.Take(firmas[extension].Length));
        }

        /// <summary>Each 3.3 layout as CFDIReport prints it: the descriptor as its one data row.</summary>
        private static XtraReport Formato(string formato, CfdiDescriptor cfdi, bool cancelada = false, string acuse = "")
        {
            XtraReport reporte;
            // Any name other than the four listed, including "estandar", gets the standard
            // XrFacturaGralCfdi33 layout.
            switch (formato)
            {
                case "ticket": reporte = new xrFacturaGralCfdi33Ticket(cfdi, null, "", 2, "", false, true, cancelada, acuse, ""); break;
                case "v2": reporte = new xrFacturaGralCfdi33V2(cfdi, null, "", 2, "", false, true, cancelada, acuse, ""); break;
                case "pos": reporte = new xrFacturaGralCfdi33POS(cfdi, null, "", 2, "", false, true, cancelada, acuse, ""); break;
                case "sap": reporte = new xrFacturaGralCfdi33SAP(cfdi, null, "", 2, "", false, true, cancelada, acuse, ""); break;
                default: reporte = new XrFacturaGralCfdi33(cfdi, null, "", 2, "", false, true, cancelada, acuse, ""); break;
            }
            // A one-item list binds the report's bands to the descriptor. CreateDocument then
            // builds the pages, so their texts and the watermark can be read.
            reporte.DataSource = new List<CfdiDescriptor> { cfdi };
            reporte.CreateDocument();
            return reporte;
        }

        [Theory]
        [InlineData("estandar", Letra)]
        [InlineData("ticket", Letra)]
        [InlineData("v2", Letra)]
        [InlineData("pos", "(" + Letra + ")")]
        [InlineData("sap", "(" + Letra + ")")]
        public void ElFormatoImprimeConceptosImportesLetraYElQrDeVerificacion(string formato, string letra)
        {
            var cfdi = new CfdiDescriptor(Cfdi33);

            var reporte = Formato(formato, cfdi);
            var textos = FacturasDePrueba.Textos(reporte);

            // The PNG is only saved for inspection. The assertions use the extracted texts.
            var png = new System.IO.MemoryStream();
            reporte.ExportToImage(png, new DevExpress.XtraPrinting.ImageExportOptions());
            FacturasDePrueba.Guardar("formato-" + formato + ".png", png.ToArray());

            Assert.Contains("Tijeras escolares", textos);
            Assert.Contains("Calculadora científica", textos);
            Assert.Contains("$1,200.00", textos);
            // The pos and sap layouts print the amount in words inside parentheses, as the inline
            // data expects.
            Assert.Contains(letra, textos);
            // The fe parameter is the last eight characters of the seal, and tt is the total with
            // two decimals.
            Assert.Contains(string.Format("https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id={0}&re={1}&rr={2}&tt=1740.00&fe={3}",
                cfdi.UUID, FacturasDePrueba.RfcEmisor, FacturasDePrueba.RfcReceptor, FacturasDePrueba.Sello33.Substring(FacturasDePrueba.Sello33.Length - 8)), textos);
        }

        [Theory]
        [InlineData("estandar")]
        [InlineData("pos")]
        public void ElFormatoImprimeLaHoraDeExpedicionDeLaTarde(string formato)
        {
            var xml = FacturasDePrueba.Cfdi33();
            // An afternoon time. The printed text must keep the 24-hour form 15:30 as it appears
            // in the XML.
            xml.SetAttributeValue("Fecha", "2021-03-15T15:30:00");

            var textos = FacturasDePrueba.Textos(Formato(formato, new CfdiDescriptor(FacturasDePrueba.Timbrar(_sofi, xml))));

            Assert.Contains("2021-03-15T15:30:00", textos);
        }

        [Theory]
        [InlineData("estandar")]
        [InlineData("ticket")]
        [InlineData("v2")]
        [InlineData("pos")]
        [InlineData("sap")]
        public void ElComplementoDePagoImprimeBajoCadaPagoSuDocumentoRelacionado(string formato)
        {
            const string uuid1 = "11111111-2222-3333-4444-555555555555", uuid2 = "66666666-7777-8888-9999-000000000000";
            // A payment complement whose two payments each point to one of these related
            // documents.
            var cfdi = new CfdiDescriptor(FacturasDePrueba.Timbrar(_sofi, FacturasDePrueba.ComplementoDePago33(uuid1, uuid2)));

            var textos = FacturasDePrueba.Textos(Formato(formato, cfdi));

            // Distinct keeps the order of first appearance. So this checks that each amount is
            // printed before its own document: $600.00 then uuid1, then $1,140.00 then uuid2.
            Assert.Equal(new[] { "$600.00", uuid1, "$1,140.00", uuid2 },
                textos.Where(t => t == "$600.00" || t == "$1,140.00" || t == uuid1 || t == uuid2).Distinct());
            // Each related document must be printed exactly once in the whole report.
            Assert.Equal(2, textos.Count(t => t == uuid1 || t == uuid2));
        }

        [Theory]
        [InlineData("estandar", null)]
        [InlineData("estandar", "Timbrado por el proveedor de pruebas")]
        [InlineData("ticket", null)]
        [InlineData("v2", null)]
        [InlineData("pos", null)]
        [InlineData("sap", null)]
        [InlineData("3.2", null)]
        public void ElFormatoImprimeLaCadenaOriginalDelTimbre(string formato, string leyenda)
        {
            var timbrado = XElement.Parse(Encoding.UTF8.GetString(formato == "3.2" ? Cfdi32 : Cfdi33));
            var tfd = timbrado.Descendants(XName.Get("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital")).Single();
            // SetAttributeValue with null removes the attribute. In the null cases the stamp has
            // no Leyenda at all.
            tfd.SetAttributeValue("Leyenda", leyenda);
            // The stamp's fields in the order of its original chain. Version 3.2 uses its own
            // attribute names and has no RfcProvCertif or Leyenda.
            var campos = formato == "3.2" ? new[] { "version", "UUID", "FechaTimbrado", "selloCFD", "noCertificadoSAT" }
                : new[] { "Version", "UUID", "FechaTimbrado", "RfcProvCertif", "Leyenda", "SelloCFD", "NoCertificadoSAT" };
            // Absent attributes are dropped rather than left as empty fields. Without a Leyenda
            // the chain reads
            // ||Version|UUID|FechaTimbrado|RfcProvCertif|SelloCFD|NoCertificadoSAT||.
            var cadena = "||" + string.Join("|", campos.Select(c => (string)tfd.Attribute(c)).Where(v => v != null)) + "||";
            // The descriptor is built from the edited XML, so the layout prints the chain of the
            // stamp as changed above.
            var cfdi = new CfdiDescriptor(Encoding.UTF8.GetBytes(timbrado.ToString()));

            // Version 3.2 has its own layout class and constructor. Formato only builds 3.3
            // layouts.
            var textos = FacturasDePrueba.Textos(formato == "3.2" ? new XrFacturaGralCfdi(cfdi, null, "", 2, "", false, false, "", false) : Formato(formato, cfdi));

            Assert.Contains(cadena, textos);
        }

        [Fact]
        public void ElPdfDeCfdiReportTerminaEnSuFinDeArchivo()
        {
            var pdf = CFDIReport.GetPdfCfdi(Cfdi33);

            // The file must end with exactly these six bytes, including the final newline.
            Assert.Equal("%%EOF\n", Encoding.ASCII.GetString(pdf, pdf.Length - 6, 6));
        }

        [Fact]
        public void LaFacturaCanceladaLlevaEnLaMarcaDeAguaLaFechaDelAcuse()
        {
            var cfdi = FacturasDePrueba.Timbrar(_sofi, FacturasDePrueba.Cfdi33());
            var acuse = FacturasDePrueba.Cancelar(_sofi, new CfdiDescriptor(cfdi).UUID);
            // The acknowledgement is base64-encoded XML. Its root element's Fecha attribute is the
            // date the watermark must show.
            var fecha = (string)XElement.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(acuse))).Attribute("Fecha");

            FacturasDePrueba.Guardar("cancelada.png", CFDIReport.GetPNGCfdi(cfdi, isCancelada: true, ackCancelacion: acuse));
            var marca = Formato("estandar", new CfdiDescriptor(cfdi), true, acuse).Watermark;
            // No acknowledgement is given here, so this layout gets the default empty one.
            var sinAcuse = Formato("ticket", new CfdiDescriptor(cfdi), true).Watermark;

            Assert.Contains("FECHA DE CANCELACIÓN SAT: " + fecha, marca.Text);
            // Without an acknowledgement, the watermark is only the word CANCELADA.
            Assert.Equal("CANCELADA", sinAcuse.Text.Trim());
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), marca.ForeColor.ToArgb());
        }

        [Fact]
        public void ElFormato32ImprimeLaFacturaDesdeSuXml()
        {
            FacturasDePrueba.Guardar("cfdi32.png", CFDIReport.GetPNGCfdi(Cfdi32));
            var cfdi = new CfdiDescriptor(Cfdi32);

            var textos = FacturasDePrueba.Textos(new XrFacturaGralCfdi(cfdi, null, "", 2, "", false, false, "", false));

            Assert.Contains("B77", textos);
            Assert.Contains(cfdi.UUID, textos);
            Assert.Contains("Tijeras escolares", textos);
            Assert.Contains("1,200.00", textos);
            Assert.Contains("1,740.00", textos);
            Assert.Contains(Letra, textos);
            // In the 3.2 verification string the parameters come in the order re, rr, tt, id,
            // unlike the 3.3 URL.
            Assert.Contains(string.Format("?re={0}&rr={1}&tt=1740.00&id={2}", FacturasDePrueba.RfcEmisor, FacturasDePrueba.RfcReceptor, cfdi.UUID), textos);
        }

        [Fact]
        public void ElFormato32ImprimeElComplementoIne10()
        {
            XNamespace ine = "http://www.sat.gob.mx/ine";
            var xml = FacturasDePrueba.Cfdi32();
            // An INE 1.0 complement is appended to the 3.2 sample before it is stamped, so the
            // stamp covers it.
            xml.Add(new XElement(xml.Name.Namespace + "Complemento", new XElement(ine + "INE", new XAttribute(XNamespace.Xmlns + "ine", ine),
                new XAttribute("Version", "1.0"), new XAttribute("TipoProceso", "Ordinario"), new XAttribute("TipoComite", "Ejecutivo Nacional"), new XAttribute("IdContabilidad", "123456"))));

            var textos = FacturasDePrueba.Textos(new XrFacturaGralCfdi(new CfdiDescriptor(FacturasDePrueba.Timbrar(_sofi, xml)), null, "", 2, "", false, false, "", false));

            Assert.Contains("Complemento INE", textos);
            Assert.Contains("Ordinario", textos);
            Assert.Contains("123456", textos);
        }

        [Fact]
        public void ElReporteGeneralListaUnRenglonPorComprobante()
        {
            var comprobantes = new[] { new CfdiDescriptor(Cfdi33), new CfdiDescriptor(Cfdi32) };

            var textos = FacturasDePrueba.TextosXlsx(CFDIReport.GetReporteExcelCfdi(new List<byte[]> { Cfdi33, Cfdi32 }, nombreReporte: "Ventas de marzo"));

            // The first text of the sheet is the report name passed to the export.
            Assert.Equal("Ventas de marzo", textos[0]);
            foreach (var comprobante in comprobantes)
                Assert.Equal(new[] { comprobante.FolioString, comprobante.FechaExpedicion.ToString(), comprobante.UUID },
                    textos.SkipWhile(t => t != comprobante.FolioString).Take(3));
        }

        [Fact]
        public void SinNombreDeImpresoraElTicketNoSeImprime()
        {
            // With an empty printer name the ticket is not printed, and the call returns false.
            Assert.False(CFDIReport.ImprimeTicketCfdi(Cfdi33, nombreImpresora: ""));
        }
    }
}
