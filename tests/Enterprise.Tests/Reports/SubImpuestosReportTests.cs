/*
 * Prints the taxes subreport on its own from a descriptor holding only totals, federal transfers
 * and local transfers, the way the V2 layout passes it. One test exports to PDF and PNG and checks
 * the page count, page width, title colour and the order of the printed texts. The other checks
 * which section headers print when both tax lists are empty. Texts are read from the first
 * worksheet of an xlsx export.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;
using LandaNia.Cfdi.v33;
using LandaNia.Complementos.ImpuestosLocales.v10;
using LandaNia.Utils;
using Xunit;
using ZenmeRex.Reports.XtraReports.Cfdi;

namespace Enterprise.Tests.Reports
{
    /// <summary>The taxes subreport of the CFDI layouts (004), printed through the reports stand-in.</summary>
    public class SubImpuestosReportTests
    {
        /// <summary>
        /// Title background passed to the subreport; the PNG test expects exactly this colour in
        /// the title row.
        /// </summary>
        private const string ColorFondoTitulo = "#1F4E79";

        private static CfdiDescriptor Cfdi(ComprobanteImpuestosTraslado[] traslados, ImpuestosLocalesTrasladosLocales[] locales)
        {
            // Fixed totals: 1,234.50 − 34.50 = 1,200.00, plus 192.00 of VAT, gives 1,392.00.
            return new CfdiDescriptor
            {
                ComprobanteV33 = new Comprobante
                {
                    SubTotal = 1234.50M,
                    Descuento = 34.50M,
                    Total = 1392.00M,
                    Impuestos = new ComprobanteImpuestos { Traslados = traslados }
                },
                ImpuestosLocales = new ImpuestosLocales { TrasladosLocales = locales }
            };
        }

        // As xrFacturaGralCfdi33V2 hands it to its subreport: the descriptor in a one-item list.
        private static xrSubImpuestosv2 Report(CfdiDescriptor cfdi)
        {
            xrSubImpuestosv2 report = new xrSubImpuestosv2(cfdi, ColorFondoTitulo, "#FFFFFF");
            report.DataSource = new List<CfdiDescriptor> { cfdi };
            return report;
        }

        /// <summary>Texts of the printed page, read back from the workbook export.</summary>
        private static List<string> Texts(xrSubImpuestosv2 report)
        {
            MemoryStream xlsx = new MemoryStream();
            report.ExportToXlsx(xlsx);
            // Unlike FacturasDePrueba.TextosXlsx, this does not HTML-decode the cell texts, which
            // the plain texts asserted here do not need.
            using (ZipArchive zip = new ZipArchive(new MemoryStream(xlsx.ToArray())))
            using (StreamReader reader = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
                return Regex.Matches(reader.ReadToEnd(), "<t[^>]*>([^<]*)</t>").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        [Fact]
        public void PrintsTheInvoiceTaxesToPdfAndPng()
        {
            // One federal VAT transfer at a rate, with amount 192.00, and no local taxes.
            xrSubImpuestosv2 report = Report(Cfdi(new[] { new ComprobanteImpuestosTraslado { Impuesto = c_Impuesto.Iva, TipoFactor = c_TipoFactor.Tasa, Importe = 192.00M } }, null));
            report.CreateDocument();
            MemoryStream pdf = new MemoryStream();
            report.ExportToPdf(pdf);
            MemoryStream png = new MemoryStream();
            // SingleFilePageByPage puts the pages into one image, which the test then loads as a
            // Bitmap.
            report.ExportToImage(png, new ImageExportOptions { Format = ImageFormat.Png, ExportMode = ImageExportMode.SingleFilePageByPage });
            string folder = Path.Combine(Path.GetTempPath(), "test_reports");
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "xrSubImpuestosv2.pdf"), pdf.ToArray());
            File.WriteAllBytes(Path.Combine(folder, "xrSubImpuestosv2.png"), png.ToArray());

            string pdfText = Encoding.ASCII.GetString(pdf.ToArray());
            // The PDF header must name version 1.4, and the page tree must report exactly one
            // page.
            Assert.StartsWith("%PDF-1.4", pdfText);
            Assert.Contains("/Count 1 ", pdfText);
            using (Bitmap page = new Bitmap(new MemoryStream(png.ToArray())))
            {
                Assert.Equal(491, page.Width); // 327 hundredths of an inch at 150 dpi
                Assert.Equal(ColorTranslator.FromHtml(ColorFondoTitulo).ToArgb(), page.GetPixel(20, 30).ToArgb()); // title row in the style's colour
            }
            List<string> texts = Texts(report);
            // The first eight cells must follow the printed order: the subtotals block, then the
            // transferred-taxes header and the VAT row, printed as Iva and Tasa.
            Assert.Equal(new[] { "SUBTOTALES", "Subtotal", "$1,234.50", "Descuento", "$34.50", "IMPUESTOS TRASLADADOS", "Iva", "Tasa" },
                texts.Take(8));
            Assert.Contains("TOTAL FACTURADO", texts);
        }

        [Fact]
        public void EmptyDetailDataPrintsTheHeaderOnlyWhereThePrintOptionsSaySo()
        {
            // Both lists are empty arrays, not null, so each band gets an empty data source.
            xrSubImpuestosv2 report = Report(Cfdi(new ComprobanteImpuestosTraslado[0], new ImpuestosLocalesTrasladosLocales[0]));

            List<string> texts = Texts(report);

            Assert.Contains("IMPUESTOS TRASLADADOS LOCALES", texts);  // prints on an empty data source
            Assert.DoesNotContain("xrCelTLImpuesto", texts);          // but no row
            Assert.DoesNotContain("IMPUESTOS TRASLADADOS", texts);    // PrintOnEmptyDataSource = false
        }
    }
}
