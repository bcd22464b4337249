/*
 * Builds the fixed CFDI 3.3 and 3.2 XML documents that the report tests print, and sends them
 * through the stamping and cancellation clients to the server that ServidorSofiFixture exposes.
 * Cfdi33 and Cfdi32 describe the same sale, each in its own version's attribute spelling.
 * ComplementoDePago33 starts from Cfdi33 and turns it into a payment document. Timbrar takes an
 * unstamped tree and returns the stamped XML bytes, and a UUID read from those bytes is what
 * Cancelar needs. Textos and TextosXlsx read a report back as the strings of its first worksheet,
 * and Guardar leaves the output in Carpeta.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.XtraReports.UI;
using DrateLin.SofiCOnecta.Rest.Cancelar;
using DrateLin.SofiCOnecta.Rest.Timbrar;
using Enterprise.Tests.Rest;

namespace Enterprise.Tests.Reports
{
    /// <summary>
    /// The invoices the report tests print: a CFDI 3.3 and a CFDI 3.2 for the same sale (two concepts,
    /// 16% VAT, total 1,740.00), stamped by the stamping stand-in through 006's client.
    /// </summary>
    public static class FacturasDePrueba
    {
        /// <summary>
        /// Shared by both invoices and by Cancelar, so a cancellation is made under the same issuer
        /// that was stamped; it is public so tests can look for it in printed text.
        /// </summary>
        public const string RfcEmisor = "EKU9003173C9";
        public const string RfcReceptor = "XAXX010101000";
        /// <summary>
        /// Only Cfdi33 puts this seal on a document; it is public so a test can look for it in a
        /// printed page.
        /// </summary>
        public const string Sello33 = "c2VsbG8tZGUtcHJ1ZWJhLWRlbC1lbWlzb3I=";
        /// <summary>
        /// Both versions are built in this one namespace; the Version or version attribute is what
        /// tells 3.3 from 3.2.
        /// </summary>
        private static readonly XNamespace Cfdi = "http://www.sat.gob.mx/cfd/3";

        /// <summary>Folder where the tests leave the documents they print, to be looked at.</summary>
        public static readonly string Carpeta = Path.Combine(Path.GetTempPath(), "test_reports");

        /// <summary>
        /// The tree is serialized with ToString, encoded as UTF-8 and then as base64, which is the
        /// form the client takes; each call builds its client with a new Guid. A rejected request
        /// surfaces as the client's exception, not as a return value.
        /// </summary>
        public static byte[] Timbrar(ServidorSofiFixture sofi, XElement cfdi)
        {
            var respuesta = new TimbrarSofiApi(sofi.Url, ServidorSofiFixture.CodeId, ServidorSofiFixture.PasswordCodeId, Guid.NewGuid())
                .Timbrar(Convert.ToBase64String(Encoding.UTF8.GetBytes(cfdi.ToString())), false);
            // Returns raw bytes rather than an XElement, so the caller parses them or hands them
            // on unchanged.
            return Convert.FromBase64String(respuesta.CfdiBase64);
        }

        /// <summary>The acknowledgement of the cancellation, as the stand-in gives it (base64, as the layouts take it).</summary>
        public static string Cancelar(ServidorSofiFixture sofi, string uuid)
        {
            // The two byte arrays, the password text and false are fixed arguments, the same ones
            // the cancellation test in TimbradoSofiApiTests passes.
            var respuesta = new CancelarSofiApi(sofi.Url, ServidorSofiFixture.CodeId, ServidorSofiFixture.PasswordCodeId, Guid.NewGuid())
                .Cancelar(RfcEmisor, uuid, new byte[] { 1 }, new byte[] { 2 }, "12345678a", false);
            return respuesta.AcuseCancelacion;
        }

        /// <summary>
        /// The amounts are literal strings, and nothing recomputes them: 3 × 100.00 = 300.00 plus 1
        /// × 1200.00 = 1200.00 gives SubTotal 1500.00; 16% VAT of 48.00 + 192.00 = 240.00; Total
        /// 1500.00 + 240.00 = 1740.00. Changing a concept means updating SubTotal, Total and
        /// TotalImpuestosTrasladados by hand. Each call returns a new tree, so ComplementoDePago33
        /// can modify it without affecting other callers.
        /// </summary>
        public static XElement Cfdi33()
        {
            return new XElement(Cfdi + "Comprobante", new XAttribute(XNamespace.Xmlns + "cfdi", Cfdi),
                new XAttribute("Version", "3.3"), new XAttribute("Serie", "F"), new XAttribute("Folio", "1024"),
                new XAttribute("Fecha", "2021-03-15T10:30:00"), new XAttribute("Sello", Sello33),
                new XAttribute("FormaPago", "03"), new XAttribute("NoCertificado", "30001000000400002434"), new XAttribute("Certificado", "MIIF"),
                new XAttribute("SubTotal", "1500.00"), new XAttribute("Moneda", "MXN"), new XAttribute("Total", "1740.00"),
                new XAttribute("TipoDeComprobante", "I"), new XAttribute("MetodoPago", "PUE"), new XAttribute("LugarExpedicion", "06000"),
                new XElement(Cfdi + "Emisor", new XAttribute("Rfc", RfcEmisor), new XAttribute("Nombre", "ESCUELA KEMPER URGATE"), new XAttribute("RegimenFiscal", "601")),
                new XElement(Cfdi + "Receptor", new XAttribute("Rfc", RfcReceptor), new XAttribute("Nombre", "PUBLICO EN GENERAL"), new XAttribute("UsoCFDI", "G03")),
                new XElement(Cfdi + "Conceptos",
                    Concepto33("44121618", "3", "Tijeras escolares", "100.00", "300.00", "48.00"),
                    Concepto33("43211503", "1", "Calculadora científica", "1200.00", "1200.00", "192.00")),
                new XElement(Cfdi + "Impuestos", new XAttribute("TotalImpuestosTrasladados", "240.00"),
                    new XElement(Cfdi + "Traslados", Traslado33(null, "240.00"))));
        }

        /// <summary>A payment complement (Pagos 1.0) with two payments, each paying its own invoice (the UUIDs given).</summary>
        public static XElement ComplementoDePago33(string uuid1, string uuid2)
        {
            // Declared with the pago10 prefix on the Pagos element, so only the complement carries
            // that prefix.
            XNamespace pago10 = "http://www.sat.gob.mx/Pagos";
            var cfdi = Cfdi33();
            // Only the type changes to P; the income concepts, taxes and totals of Cfdi33 stay in
            // the document.
            cfdi.SetAttributeValue("TipoDeComprobante", "P");
            // Complemento is appended after Impuestos. The two payments, 600.00 + 1140.00 =
            // 1740.00, add up to the invoice Total; uuid1 goes with folio 1020 and uuid2 with
            // folio 1021.
            cfdi.Add(new XElement(Cfdi + "Complemento", new XElement(pago10 + "Pagos", new XAttribute(XNamespace.Xmlns + "pago10", pago10), new XAttribute("Version", "1.0"),
                Pago10(pago10, "2021-03-20T12:00:00", "600.00", uuid1, "1020"), Pago10(pago10, "2021-03-25T12:00:00", "1140.00", uuid2, "1021"))));
            return cfdi;
        }

        /// <summary>
        /// Each payment settles its document in full in a single instalment: ImpSaldoAnt and
        /// ImpPagado both take monto and ImpSaldoInsoluto is 0.00, for example 600.00 previous
        /// balance, 600.00 paid, 0.00 left. Serie is always F.
        /// </summary>
        private static XElement Pago10(XNamespace pago10, string fecha, string monto, string uuid, string folio)
        {
            return new XElement(pago10 + "Pago", new XAttribute("FechaPago", fecha), new XAttribute("FormaDePagoP", "01"), new XAttribute("MonedaP", "MXN"), new XAttribute("Monto", monto),
                new XElement(pago10 + "DoctoRelacionado", new XAttribute("IdDocumento", uuid), new XAttribute("Serie", "F"), new XAttribute("Folio", folio),
                    new XAttribute("MonedaDR", "MXN"), new XAttribute("MetodoDePagoDR", "PPD"), new XAttribute("NumParcialidad", "1"),
                    new XAttribute("ImpSaldoAnt", monto), new XAttribute("ImpPagado", monto), new XAttribute("ImpSaldoInsoluto", "0.00")));
        }

        /// <summary>
        /// The concept's Importe is also its Traslado Base, so the tax base always equals the line
        /// amount; the caller supplies the VAT already computed, for example 300.00 × 0.16 = 48.00.
        /// </summary>
        private static XElement Concepto33(string clave, string cantidad, string descripcion, string valorUnitario, string importe, string iva)
        {
            return new XElement(Cfdi + "Concepto", new XAttribute("ClaveProdServ", clave), new XAttribute("Cantidad", cantidad),
                new XAttribute("ClaveUnidad", "H87"), new XAttribute("Unidad", "Pieza"), new XAttribute("Descripcion", descripcion),
                new XAttribute("ValorUnitario", valorUnitario), new XAttribute("Importe", importe),
                new XElement(Cfdi + "Impuestos", new XElement(Cfdi + "Traslados", Traslado33(importe, iva))));
        }

        /// <summary>
        /// With a null base the Base attribute is left out, because XElement skips null content;
        /// that form is the document-level summary. Impuesto 002 and rate 0.160000 are fixed for
        /// every call.
        /// </summary>
        private static XElement Traslado33(string baseImpuesto, string importe)
        {
            return new XElement(Cfdi + "Traslado", baseImpuesto == null ? null : new XAttribute("Base", baseImpuesto),
                new XAttribute("Impuesto", "002"), new XAttribute("TipoFactor", "Tasa"), new XAttribute("TasaOCuota", "0.160000"), new XAttribute("Importe", importe));
        }

        /// <summary>
        /// The same sale in 3.2 spelling: lower-camel attribute names, the issuer's address and
        /// regime as child elements, and the VAT as impuesto IVA with tasa 16.00. The amounts match
        /// Cfdi33: 1500.00, 240.00 and 1740.00. The calculator description has no accent here,
        /// unlike in Cfdi33, so a test that matches printed text must use each version's spelling.
        /// </summary>
        public static XElement Cfdi32()
        {
            return new XElement(Cfdi + "Comprobante", new XAttribute(XNamespace.Xmlns + "cfdi", Cfdi),
                new XAttribute("version", "3.2"), new XAttribute("serie", "B"), new XAttribute("folio", "77"), new XAttribute("fecha", "2016-03-15T10:20:30"),
                new XAttribute("sello", "c2VsbG8tMzItZGUtcHJ1ZWJh"), new XAttribute("formaDePago", "Pago en una sola exhibicion"),
                new XAttribute("noCertificado", "20001000000200000192"), new XAttribute("certificado", "Y2VydA=="), new XAttribute("subTotal", "1500.00"),
                new XAttribute("TipoCambio", "1"), new XAttribute("Moneda", "MXN"), new XAttribute("total", "1740.00"),
                new XAttribute("tipoDeComprobante", "ingreso"), new XAttribute("metodoDePago", "03"), new XAttribute("LugarExpedicion", "Monterrey, Nuevo Leon"),
                new XElement(Cfdi + "Emisor", new XAttribute("rfc", RfcEmisor), new XAttribute("nombre", "ESCUELA KEMPER URGATE"),
                    new XElement(Cfdi + "DomicilioFiscal", new XAttribute("calle", "Av. Juarez"), new XAttribute("noExterior", "100"), new XAttribute("colonia", "Centro"),
                        new XAttribute("municipio", "Monterrey"), new XAttribute("estado", "Nuevo Leon"), new XAttribute("pais", "Mexico"), new XAttribute("codigoPostal", "64000")),
                    new XElement(Cfdi + "RegimenFiscal", new XAttribute("Regimen", "General de Ley Personas Morales"))),
                new XElement(Cfdi + "Receptor", new XAttribute("rfc", RfcReceptor), new XAttribute("nombre", "PUBLICO EN GENERAL")),
                new XElement(Cfdi + "Conceptos",
                    Concepto32("3", "Tijeras escolares", "100.00", "300.00"),
                    Concepto32("1", "Calculadora cientifica", "1200.00", "1200.00")),
                new XElement(Cfdi + "Impuestos", new XAttribute("totalImpuestosTrasladados", "240.00"),
                    new XElement(Cfdi + "Traslados", new XElement(Cfdi + "Traslado", new XAttribute("impuesto", "IVA"), new XAttribute("tasa", "16.00"), new XAttribute("importe", "240.00")))));
        }

        /// <summary>
        /// 3.2 concepts carry no taxes or product keys of their own; the VAT appears only in the
        /// document-level Impuestos.
        /// </summary>
        private static XElement Concepto32(string cantidad, string descripcion, string valorUnitario, string importe)
        {
            return new XElement(Cfdi + "Concepto", new XAttribute("cantidad", cantidad), new XAttribute("unidad", "Pieza"),
                new XAttribute("descripcion", descripcion), new XAttribute("valorUnitario", valorUnitario), new XAttribute("importe", importe));
        }

        /// <summary>Writes a printed document to the folder of the tests.</summary>
        public static void Guardar(string nombre, byte[] documento)
        {
            // CreateDirectory does nothing when the folder already exists, so every call can make
            // it; WriteAllBytes replaces an earlier document that has the same name.
            Directory.CreateDirectory(Carpeta);
            File.WriteAllBytes(Path.Combine(Carpeta, nombre), documento);
        }

        /// <summary>Texts of the printed pages, read back from the workbook export.</summary>
        public static List<string> Textos(XtraReport reporte)
        {
            // The report is exported to XLSX in memory, so tests read its texts without writing a
            // file or printing.
            var xlsx = new MemoryStream();
            reporte.ExportToXlsx(xlsx);
            return TextosXlsx(xlsx.ToArray());
        }

        /// <summary>
        /// Opens the workbook as a zip and reads only xl/worksheets/sheet1.xml. It returns the
        /// contents of its &lt;t&gt; elements in document order, each HTML-decoded so that entities
        /// such as &amp;amp; come back as characters. A self-closing &lt;t/&gt;, or a &lt;t&gt;
        /// with markup inside it, does not match the pattern and is left out.
        /// </summary>
        public static List<string> TextosXlsx(byte[] xlsx)
        {
            using (var zip = new ZipArchive(new MemoryStream(xlsx)))
            using (var lector = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
                return Regex.Matches(lector.ReadToEnd(), "<t[^>]*>([^<]*)</t>").Cast<Match>()
                    .Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();
        }
    }
}
