/*
 * Turns a CFDI into a rendered DevExpress XtraReports document and returns it as PDF, JPEG, PNG or
 * XLSX bytes, or sends a ticket layout to a named printer. The CFDI can arrive as raw bytes or as
 * an already built CfdiDescriptor. Each single-CFDI method follows one path: resolve the
 * descriptor (cfdiBytes first), pick a report class by whether ComprobanteV32 or ComprobanteV33 is
 * set, bind the data, call CreateDocument, export into a MemoryStream and copy it out. The
 * exporters differ mainly in which report class serves each version and in the output format.
 * Every method is static and builds its own report instance, and the class holds no fields, so
 * nothing is kept between calls.
 */
namespace ZenmeRex.Reports.Utils
{
    using LandaNia.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Collections.Generic;
    using System.Drawing.Imaging;
    using System.IO;

    /// <summary>
    /// Static entry points only; the class has no fields, so each call starts from its own
    /// arguments and its own report object.
    /// </summary>
    public class CFDIReport
    {
        #region Methods
        #region GetPdfCfdi

        /// <summary>
        /// Renders one CFDI to PDF with the general layouts: XrFacturaGralCfdi for a version 3.2
        /// comprobante and XrFacturaGralCfdi33 for version 3.3. Returns null when the resolved
        /// descriptor has neither comprobante set. Apart from cfdiBytes and cfdiDescriptor, every
        /// parameter is only passed through to the report constructor, so defaults such as
        /// numDecimales = 2 and versionCortaNomina = true take effect inside the report classes.
        /// </summary>
        public static byte[] GetPdfCfdi(
            byte[] cfdiBytes,
            CfdiDescriptor cfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            bool isTest = false,
            bool versionCortaNomina = true,
            int numDecimales = 2,
            bool isCancelada = false,
            string ackCancelacion = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = ""
            )
        {
            // Stays null unless one of the version branches below runs, so callers must handle
            // null when neither comprobante property is set.
            byte[] report = null;
            // Starts from a parameterless descriptor so there is a value even when both inputs are
            // null; in that case its ComprobanteV32 and ComprobanteV33 decide whether anything is
            // rendered.
            CfdiDescriptor cfdi = new CfdiDescriptor();
            // Raw bytes take precedence: if both cfdiBytes and cfdiDescriptor are passed, the
            // descriptor argument is ignored and a new one is built from the bytes.
            if (cfdiBytes != null)
                cfdi = new CfdiDescriptor(cfdiBytes);
            else if (cfdiDescriptor != null)
                cfdi = cfdiDescriptor;
            if (cfdi != null)
            {
                // Version 3.2 is tested before 3.3, so a descriptor with both comprobantes set
                // would be rendered with the 3.2 layout.
                if (cfdi.ComprobanteV32 != null)
                {
                    // The 3.2 report gets the CFDI only through its constructor and no DataSource
                    // is set for it. Its argument order (isCancelada, ackCancelacion,
                    // versionCortaNomina) differs from the 3.3 constructors, and direccionFiscal
                    // is not passed, so take care when editing the argument lists.
                    XtraReports.Cfdi.XrFacturaGralCfdi xr = new XtraReports.Cfdi.XrFacturaGralCfdi(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, isCancelada, ackCancelacion, versionCortaNomina, colorFondoTitulo, colorLetraTitulo);
                    // CreateDocument generates the pages from the data the constructor received;
                    // the export that follows writes those generated pages.
                    xr.CreateDocument();

                    // The output goes to an in-memory stream, so no file is created and the caller
                    // receives the whole document as a byte array.
                    MemoryStream pdfOutput = new MemoryStream();
                    xr.ExportToPdf(pdfOutput);
                    // ToArray copies the full buffer contents regardless of the stream's current
                    // position, which is at the end after the export.
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
                else if(cfdi.ComprobanteV33 != null)
                {
                    // The 3.3 layout takes the same inputs plus direccionFiscal, with
                    // versionCortaNomina placed before isCancelada.
                    XtraReports.Cfdi.XrFacturaGralCfdi33 xr = new XtraReports.Cfdi.XrFacturaGralCfdi33(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, versionCortaNomina, isCancelada, ackCancelacion, direccionFiscal, colorFondoTitulo, colorLetraTitulo);
                    // Agregamos los datos al xr
                    List<CfdiDescriptor> lst = new List<CfdiDescriptor>();
                    // XtraReports bind to an enumerable data source, so the single descriptor is
                    // wrapped in a one-item list and the report's bound fields read from that one
                    // record.
                    lst.Add(cfdi);
                    xr.DataSource = lst;

                    // DataSource has to be assigned before this call, because the pages are
                    // generated from whatever source is bound at that moment.
                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();
                    // Same in-memory PDF export as the 3.2 branch; only the report class and its
                    // data binding differ.
                    xr.ExportToPdf(pdfOutput);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
            }
            // Holds the PDF bytes, or null when no version branch ran.
            return report;
        }

        #endregion
        #region GetJpgCfdi

        /// <summary>
        /// Same descriptor resolution and version dispatch as GetPdfCfdi, but the rendered report
        /// is exported as JPEG image bytes instead of PDF.
        /// </summary>
        public static byte[] GetJPGCfdi(
            byte[] cfdiBytes,
            CfdiDescriptor cfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            bool isTest = false,
            bool versionCortaNomina = true,
            int numDecimales = 2,
            bool isCancelada = false,
            string ackCancelacion = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = ""
            )
        {
            byte[] report = null;
            CfdiDescriptor cfdi = new CfdiDescriptor();
            if (cfdiBytes != null)
                cfdi = new CfdiDescriptor(cfdiBytes);
            else if (cfdiDescriptor != null)
                cfdi = cfdiDescriptor;
            if (cfdi != null)
            {
                if (cfdi.ComprobanteV32 != null)
                {
                    XtraReports.Cfdi.XrFacturaGralCfdi xr = new XtraReports.Cfdi.XrFacturaGralCfdi(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, isCancelada, ackCancelacion, versionCortaNomina, colorFondoTitulo, colorLetraTitulo);
                    // The 3.2 report is rendered from its constructor data alone, as in the PDF
                    // path.
                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();

                        // SingleFilePageByPage writes all pages into one output file, page by
                        // page, so the returned bytes hold a single JPEG even when the invoice
                        // spans several pages.
                        ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Jpeg,
                        ExportMode = ImageExportMode.SingleFilePageByPage,
                    };
                    // ExportToImage takes format and paging from the options object built just
                    // above.
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
                else if (cfdi.ComprobanteV33 != null)
                {
                    // Only the 3.3 branch binds the one-item list before CreateDocument, matching
                    // GetPdfCfdi.
                    XtraReports.Cfdi.XrFacturaGralCfdi33 xr = new XtraReports.Cfdi.XrFacturaGralCfdi33(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, versionCortaNomina, isCancelada, ackCancelacion, direccionFiscal, colorFondoTitulo, colorLetraTitulo);
                    // Agregamos los datos al xr
                    List<CfdiDescriptor> lst = new List<CfdiDescriptor>();
                    lst.Add(cfdi);
                    xr.DataSource = lst;

                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();

                        // Identical options to the 3.2 branch, so both versions produce the same
                        // kind of image output.
                        ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Jpeg,
                        ExportMode = ImageExportMode.SingleFilePageByPage,
                    };
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
            }
            // JPEG bytes, or null when the descriptor has neither comprobante.
            return report;
        }

        #endregion
        #region GetPngCfdi

        /// <summary>
        /// Mirror of GetJPGCfdi that exports with ImageFormat.Png; PNG is lossless, so the invoice
        /// text is not blurred by compression.
        /// </summary>
        public static byte[] GetPNGCfdi(
            byte[] cfdiBytes,
            CfdiDescriptor cfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            bool isTest = false,
            bool versionCortaNomina = true,
            int numDecimales = 2,
            bool isCancelada = false,
            string ackCancelacion = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = ""
            )
        {
            byte[] report = null;
            CfdiDescriptor cfdi = new CfdiDescriptor();
            if (cfdiBytes != null)
                cfdi = new CfdiDescriptor(cfdiBytes);
            else if (cfdiDescriptor != null)
                cfdi = cfdiDescriptor;
            if (cfdi != null)
            {
                if (cfdi.ComprobanteV32 != null)
                {
                    XtraReports.Cfdi.XrFacturaGralCfdi xr = new XtraReports.Cfdi.XrFacturaGralCfdi(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, isCancelada, ackCancelacion, versionCortaNomina, colorFondoTitulo, colorLetraTitulo);
                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();

                        // Only Format differs from the JPEG variant; the single-file paging mode
                        // is the same.
                        ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Png,
                        ExportMode = ImageExportMode.SingleFilePageByPage,
                    };
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
                else if (cfdi.ComprobanteV33 != null)
                {
                    // The 3.3 path uses the same general layout and one-item binding as
                    // GetPdfCfdi.
                    XtraReports.Cfdi.XrFacturaGralCfdi33 xr = new XtraReports.Cfdi.XrFacturaGralCfdi33(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, versionCortaNomina, isCancelada, ackCancelacion, direccionFiscal, colorFondoTitulo, colorLetraTitulo);
                    // Agregamos los datos al xr
                    List<CfdiDescriptor> lst = new List<CfdiDescriptor>();
                    lst.Add(cfdi);
                    xr.DataSource = lst;

                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();

                        // Same PNG settings as the 3.2 branch above.
                        ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Png,
                        ExportMode =ImageExportMode.SingleFilePageByPage,
                    };
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
            }
            // PNG bytes, or null when no branch matched.
            return report;
        }

        #endregion
        #region GetPdfTicketCfdi

        /// <summary>
        /// Produces a ticket-format PDF for version 3.3 comprobantes only; a descriptor with just
        /// ComprobanteV32 set has no branch here and yields null. Font family and size are fixed at
        /// Arial, 7 points, while ImprimeTicketCfdi lets the caller choose them.
        /// </summary>
        public static byte[] GetPdfTicketCfdi(
            byte[] cfdiBytes,
            CfdiDescriptor cfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            bool isTest = false,
            bool versionCortaNomina = true,
            int numDecimales = 2,
            bool isCancelada = false,
            string ackCancelacion = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = ""
            )
        {
            byte[] report = null;
            CfdiDescriptor cfdi = new CfdiDescriptor();
            if (cfdiBytes != null)
                cfdi = new CfdiDescriptor(cfdiBytes);
            else if (cfdiDescriptor != null)
                cfdi = cfdiDescriptor;
            if (cfdi != null)
            {
                // Only a 3.3 comprobante is handled here, so the 3.2 check used by the other
                // exporters is absent.
                if (cfdi.ComprobanteV33 != null)
                {
                    // The last two arguments give the ticket layout its font family and point
                    // size; they equal the defaults of ImprimeTicketCfdi (fuente "Arial",
                    // tamanioFuente "7" read as 7).
                    XtraReports.Cfdi.xrFacturaGralCfdi33Ticket xr = new XtraReports.Cfdi.xrFacturaGralCfdi33Ticket(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, versionCortaNomina, isCancelada, ackCancelacion, direccionFiscal, colorFondoTitulo, colorLetraTitulo, "Arial", 7);
                    // Agregamos los datos al xr
                    List<CfdiDescriptor> lst = new List<CfdiDescriptor>();
                    lst.Add(cfdi);
                    xr.DataSource = lst;

                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();
                    // The ticket document is exported with the same in-memory PDF path as the
                    // full-page reports.
                    xr.ExportToPdf(pdfOutput);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
            }
            // Ticket PDF bytes, or null when the descriptor has no 3.3 comprobante.
            return report;
        }

        #endregion
        #region ImprimeTicketCfdi

        /// <summary>
        /// Prints a 3.3 ticket straight to a named printer instead of returning bytes. Every
        /// exception is caught and turned into false, so callers learn only the boolean and not the
        /// cause. Font family and size come from fuente and tamanioFuente, the size given as text
        /// and parsed here.
        /// </summary>
        public static bool ImprimeTicketCfdi(
            byte[] cfdiBytes,
            CfdiDescriptor cfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            bool isTest = false,
            bool versionCortaNomina = true,
            int numDecimales = 2,
            bool isCancelada = false,
            string ackCancelacion = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = "",
            string nombreImpresora = "",
            string fuente = "Arial",
            string tamanioFuente = "7"
            )
        {
            // Starts true and is cleared only when no printer name is given or an exception is
            // caught; a descriptor without a 3.3 comprobante leaves it true without sending
            // anything to a printer.
            bool printed = true;
            try
            {
                // Point size used when tamanioFuente is null or empty.
                float pointSize = 7;
                if (!string.IsNullOrEmpty(tamanioFuente))
                {
                    // float.TryParse reads the text with the current culture; for example
                    // tamanioFuente "9" sets pointSize to 9 before the report is built.
                    float.TryParse(tamanioFuente, out pointSize);
                }
                // Descriptor resolution sits inside the try, so a descriptor that cannot be built
                // from cfdiBytes also ends in false rather than an exception reaching the caller.
                CfdiDescriptor cfdi = new CfdiDescriptor();
                if (cfdiBytes != null)
                    cfdi = new CfdiDescriptor(cfdiBytes);
                else if (cfdiDescriptor != null)
                    cfdi = cfdiDescriptor;
                if (cfdi != null)
                {
                    if (cfdi.ComprobanteV33 != null)
                    {
                        // Unlike GetPdfTicketCfdi, the font family and parsed point size come from
                        // the caller.
                        XtraReports.Cfdi.xrFacturaGralCfdi33Ticket xr = new XtraReports.Cfdi.xrFacturaGralCfdi33Ticket(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, versionCortaNomina, isCancelada, ackCancelacion, direccionFiscal, colorFondoTitulo, colorLetraTitulo, fuente, pointSize);
                        // Agregamos los datos al xr
                        List<CfdiDescriptor> lst = new List<CfdiDescriptor>();
                        lst.Add(cfdi);
                        xr.DataSource = lst;

                        // Pages are generated before the printer name is checked, so an empty name
                        // still renders the document and then returns false.
                        xr.CreateDocument();
                        // The name is both assigned to PrinterName and passed to Print, which
                        // sends the generated pages to that printer without showing a dialog.
                        xr.PrinterName = nombreImpresora;
                        // An empty or null name gives false rather than falling back to another
                        // printer.
                        if (!string.IsNullOrEmpty(nombreImpresora))
                            xr.Print(nombreImpresora);
                        else
                            printed = false;
                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception from parsing, rendering or printing ends here as a false result.
                printed = false;
            }
            return printed;
        }

        #endregion

        #region GetPdfCfdiV2

        /// <summary>
        /// Like GetPdfCfdi, but a 3.3 comprobante is rendered with the xrFacturaGralCfdi33V2
        /// layout. 3.2 data still uses XrFacturaGralCfdi, so the two methods give the same output
        /// for a 3.2 CFDI.
        /// </summary>
        public static byte[] GetPdfCfdiV2(
            byte[] cfdiBytes,
            CfdiDescriptor cfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            bool isTest = false,
            bool versionCortaNomina = true,
            int numDecimales = 2,
            bool isCancelada = false,
            string ackCancelacion = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = ""
            )
        {
            byte[] report = null;
            CfdiDescriptor cfdi = new CfdiDescriptor();
            if (cfdiBytes != null)
                cfdi = new CfdiDescriptor(cfdiBytes);
            else if (cfdiDescriptor != null)
                cfdi = cfdiDescriptor;
            if (cfdi != null)
            {
                if (cfdi.ComprobanteV32 != null)
                {
                    // The 3.2 path is unchanged from GetPdfCfdi.
                    XtraReports.Cfdi.XrFacturaGralCfdi xr = new XtraReports.Cfdi.XrFacturaGralCfdi(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, isCancelada, ackCancelacion, versionCortaNomina, colorFondoTitulo, colorLetraTitulo);
                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();
                    xr.ExportToPdf(pdfOutput);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
                else if (cfdi.ComprobanteV33 != null)
                {
                    // The V2 layout takes the same twelve arguments in the same order as
                    // XrFacturaGralCfdi33, so switching between the two needs no change to the
                    // inputs.
                    XtraReports.Cfdi.xrFacturaGralCfdi33V2 xr = new XtraReports.Cfdi.xrFacturaGralCfdi33V2(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, versionCortaNomina, isCancelada, ackCancelacion, direccionFiscal, colorFondoTitulo, colorLetraTitulo);
                    // Agregamos los datos al xr
                    List<CfdiDescriptor> lst = new List<CfdiDescriptor>();
                    lst.Add(cfdi);
                    // Bound before CreateDocument, as the other 3.3 layouts require.
                    xr.DataSource = lst;

                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();
                    xr.ExportToPdf(pdfOutput);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
            }
            // PDF bytes, or null when no branch matched.
            return report;
        }

        #endregion
        #region GetJpgCfdiV2

        /// <summary>
        /// JPEG counterpart of GetPdfCfdiV2: 3.3 goes through xrFacturaGralCfdi33V2 and 3.2 through
        /// the general layout.
        /// </summary>
        public static byte[] GetJPGCfdiV2(
            byte[] cfdiBytes,
            CfdiDescriptor cfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            bool isTest = false,
            bool versionCortaNomina = true,
            int numDecimales = 2,
            bool isCancelada = false,
            string ackCancelacion = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = ""
            )
        {
            byte[] report = null;
            CfdiDescriptor cfdi = new CfdiDescriptor();
            if (cfdiBytes != null)
                cfdi = new CfdiDescriptor(cfdiBytes);
            else if (cfdiDescriptor != null)
                cfdi = cfdiDescriptor;
            if (cfdi != null)
            {
                if (cfdi.ComprobanteV32 != null)
                {
                    XtraReports.Cfdi.XrFacturaGralCfdi xr = new XtraReports.Cfdi.XrFacturaGralCfdi(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, isCancelada, ackCancelacion, versionCortaNomina, colorFondoTitulo, colorLetraTitulo);
                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();

                        ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Jpeg,
                        ExportMode = ImageExportMode.SingleFilePageByPage,
                    };
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
                else if (cfdi.ComprobanteV33 != null)
                {
                    // V2 layout for 3.3 data, exported below with the same single-file JPEG
                    // options as the 3.2 branch.
                    XtraReports.Cfdi.xrFacturaGralCfdi33V2 xr = new XtraReports.Cfdi.xrFacturaGralCfdi33V2(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, versionCortaNomina, isCancelada, ackCancelacion, direccionFiscal, colorFondoTitulo, colorLetraTitulo);
                    // Agregamos los datos al xr
                    List<CfdiDescriptor> lst = new List<CfdiDescriptor>();
                    lst.Add(cfdi);
                    xr.DataSource = lst;

                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();

                        ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Jpeg,
                        ExportMode = ImageExportMode.SingleFilePageByPage,
                    };
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
            }
            return report;
        }

        #endregion
        #region GetPngCfdiV2

        /// <summary>
        /// PNG counterpart of GetPdfCfdiV2, with the same dispatch and ImageFormat.Png output.
        /// </summary>
        public static byte[] GetPNGCfdiV2(
            byte[] cfdiBytes,
            CfdiDescriptor cfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            bool isTest = false,
            bool versionCortaNomina = true,
            int numDecimales = 2,
            bool isCancelada = false,
            string ackCancelacion = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = ""
            )
        {
            byte[] report = null;
            CfdiDescriptor cfdi = new CfdiDescriptor();
            if (cfdiBytes != null)
                cfdi = new CfdiDescriptor(cfdiBytes);
            else if (cfdiDescriptor != null)
                cfdi = cfdiDescriptor;
            if (cfdi != null)
            {
                if (cfdi.ComprobanteV32 != null)
                {
                    XtraReports.Cfdi.XrFacturaGralCfdi xr = new XtraReports.Cfdi.XrFacturaGralCfdi(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, isCancelada, ackCancelacion, versionCortaNomina, colorFondoTitulo, colorLetraTitulo);
                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();

                        ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Png,
                        ExportMode = ImageExportMode.SingleFilePageByPage,
                    };
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
                else if (cfdi.ComprobanteV33 != null)
                {
                    // V2 layout for 3.3 data, exported as a single PNG file.
                    XtraReports.Cfdi.xrFacturaGralCfdi33V2 xr = new XtraReports.Cfdi.xrFacturaGralCfdi33V2(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, versionCortaNomina, isCancelada, ackCancelacion, direccionFiscal, colorFondoTitulo, colorLetraTitulo);
                    // Agregamos los datos al xr
                    List<CfdiDescriptor> lst = new List<CfdiDescriptor>();
                    lst.Add(cfdi);
                    xr.DataSource = lst;

                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();
                        ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Png,
                        ExportMode = ImageExportMode.SingleFilePageByPage,
                    };
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
            }
            return report;
        }

        #endregion

        #region GetReporteExcelCfdi

        /// <summary>
        /// Builds one XLSX report covering a list of CFDIs rather than a single invoice. A non-null
        /// descriptor list takes precedence even when byte arrays are also passed, which is the
        /// reverse of the single-CFDI methods, where cfdiBytes wins. Returns null when the resolved
        /// list is empty.
        /// </summary>
        public static byte[] GetReporteExcelCfdi(
            List<byte[]> listaCfdiBytes,
            List<CfdiDescriptor> listCfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = ""
            )
        {
            // Stays null when the resolved list has no entries.
            byte[] report = null;
            // Scratch variable for the loop; each iteration assigns a new descriptor, so the list
            // holds separate objects.
            CfdiDescriptor cfdi = new CfdiDescriptor();
            List<CfdiDescriptor> lstcfdi = new List<CfdiDescriptor>();
            // Byte arrays are parsed only when no descriptor list is given. Example:
            // listCfdiDescriptor null and three byte arrays, one of them null, gives a list of two
            // descriptors.
            if (listCfdiDescriptor == null && listaCfdiBytes != null)
            {
                foreach (var cfdiBytes in listaCfdiBytes)
                {
                    // Null entries are skipped instead of stopping the report, so the output can
                    // cover fewer CFDIs than were passed in.
                    if (cfdiBytes != null)
                    {
                        cfdi = new CfdiDescriptor(cfdiBytes);
                        lstcfdi.Add(cfdi);
                    }
                }
            }
            else
            {
                // The caller's list is used as given, with no filtering and no version check on
                // its entries.
                lstcfdi = listCfdiDescriptor;
            }
            // An empty list, for example when every byte array was null, skips rendering and
            // returns null.
            if (lstcfdi.Count > 0)
            {
                // This report takes the whole list through its constructor and gets no separate
                // DataSource here. No comprobante version is tested, so 3.2 and 3.3 entries go to
                // the same report class.
                XtraReports.Cfdi.xrReporteGeneralCFDI xr = new XtraReports.Cfdi.xrReporteGeneralCFDI(lstcfdi, logo, urlLogo, nombreReporte, direccionFiscal, colorFondoTitulo, colorLetraTitulo);
                xr.CreateDocument();

                MemoryStream excelOutput = new MemoryStream();
                // ExportToXlsx writes an Office Open XML workbook into the stream, which ToArray
                // then copies out.
                xr.ExportToXlsx(excelOutput);
                if (excelOutput != null)
                    report = excelOutput.ToArray();
            }
            return report;
        }

        #endregion        

        #region GetPdfCfdiDrarorixPOS
        /// <summary>
        ///  Metodo para generar el reporte PDF de un CFDI
        /// </summary>
        /// <param name="cfdiBytes">XML del CFDI</param>
        /// <param name="cfdiDescriptor">CFDI.</param>
        /// <param name="logo">Logo que tendra el reporte, este logo es el que esta guardado en la BD de la empresa.</param>
        /// <param name="urlLogo">URL en donde se cargara el Logo.</param>
        /// <param name="nombreReporte">Nombre del reporte</param>
        /// <param name="isTest">Es CFDI de prueba</param>
        /// <param name="versionCortaNomina">Formula corta para el reporte de nomina</param>
        /// <param name="numDecimales">Numero de decimales que el reporte ocupara.</param>
        /// <param name="isCancelada">Si el CFDI esta cancelado</param>
        /// <param name="ackCancelacion">Respuesta del proveedor de timbrado.</param>
        /// <param name="direccionFiscal">Dirección fiscal que se mostrará en el reporte</param>
        /// <param name="colorFondoTitulo">Color de fondo usado en el reporte</param>
        /// <param name="colorLetraTitulo">Color de fuente usando en el reporte</param>
        /// <returns>Arreglo de bytes con el reporte en formato PDF</returns>
        public static byte[] GetPdfCfdiDrarorixPOS(
            byte[] cfdiBytes,
            CfdiDescriptor cfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            bool isTest = false,
            bool versionCortaNomina = true,
            int numDecimales = 2,
            bool isCancelada = false,
            string ackCancelacion = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = ""
            )
        {
            byte[] report = null;
            CfdiDescriptor cfdi = new CfdiDescriptor();
            if (cfdiBytes != null)
                cfdi = new CfdiDescriptor(cfdiBytes);
            else if (cfdiDescriptor != null)
                cfdi = cfdiDescriptor;
            if (cfdi != null)
            {
                // Only 3.3 is handled for PDF here, so a 3.2 CFDI returns null, whereas the JPG
                // and PNG variants below fall back to the general 3.2 layout.
                if (cfdi.ComprobanteV33 != null)
                {
                    // The POS layout takes the same twelve arguments in the same order as
                    // XrFacturaGralCfdi33.
                    XtraReports.Cfdi.Drarorix.xrFacturaGralCfdi33POS xr = new XtraReports.Cfdi.Drarorix.xrFacturaGralCfdi33POS(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, versionCortaNomina, isCancelada, ackCancelacion, direccionFiscal, colorFondoTitulo, colorLetraTitulo);
                    // Agregamos los datos al xr
                    List<CfdiDescriptor> lst = new List<CfdiDescriptor>();
                    lst.Add(cfdi);
                    // Bound before CreateDocument so the POS pages are generated from this one
                    // record.
                    xr.DataSource = lst;

                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();
                    xr.ExportToPdf(pdfOutput);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
            }
            // POS PDF bytes, or null when the descriptor has no 3.3 comprobante.
            return report;
        }
        #endregion

        #region GetJPGCfdiDrarorixPOS
        /// <summary>
        ///  Metodo para generar el reporte JPG de un CFDI
        /// </summary>
        /// <param name="cfdiBytes">XML del CFDI</param>
        /// <param name="cfdiDescriptor">CFDI.</param>
        /// <param name="logo">Logo que tendra el reporte, este logo es el que esta guardado en la BD de la empresa.</param>
        /// <param name="urlLogo">URL en donde se cargara el Logo.</param>
        /// <param name="nombreReporte">Nombre del reporte</param>
        /// <param name="isTest">Es CFDI de prueba</param>
        /// <param name="versionCortaNomina">Formula corta para el reporte de nomina</param>
        /// <param name="numDecimales">Numero de decimales que el reporte ocupara.</param>
        /// <param name="isCancelada">Si el CFDI esta cancelado</param>
        /// <param name="ackCancelacion">Respuesta del proveedor de timbrado.</param>
        /// <param name="direccionFiscal">Dirección fiscal que se mostrará en el reporte</param>
        /// <param name="colorFondoTitulo">Color de fondo usado en el reporte</param>
        /// <param name="colorLetraTitulo">Color de fuente usando en el reporte</param>
        /// <returns>Arreglo de bytes con el reporte en formato JPG</returns>
        public static byte[] GetJPGCfdiDrarorixPOS(
            byte[] cfdiBytes,
            CfdiDescriptor cfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            bool isTest = false,
            bool versionCortaNomina = true,
            int numDecimales = 2,
            bool isCancelada = false,
            string ackCancelacion = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = ""
            )
        {
            byte[] report = null;
            CfdiDescriptor cfdi = new CfdiDescriptor();
            if (cfdiBytes != null)
                cfdi = new CfdiDescriptor(cfdiBytes);
            else if (cfdiDescriptor != null)
                cfdi = cfdiDescriptor;
            if (cfdi != null)
            {
                // For image output a 3.2 CFDI is still rendered, using the general
                // XrFacturaGralCfdi layout rather than a POS one.
                if (cfdi.ComprobanteV32 != null)
                {
                    XtraReports.Cfdi.XrFacturaGralCfdi xr = new XtraReports.Cfdi.XrFacturaGralCfdi(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, isCancelada, ackCancelacion, versionCortaNomina, colorFondoTitulo, colorLetraTitulo);
                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();

                        ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Jpeg,
                        ExportMode = ImageExportMode.SingleFilePageByPage,
                    };
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
                else if (cfdi.ComprobanteV33 != null)
                {
                    // 3.3 data gets the POS layout, bound through a one-item list before
                    // CreateDocument.
                    XtraReports.Cfdi.Drarorix.xrFacturaGralCfdi33POS xr = new XtraReports.Cfdi.Drarorix.xrFacturaGralCfdi33POS(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, versionCortaNomina, isCancelada, ackCancelacion, direccionFiscal, colorFondoTitulo, colorLetraTitulo);
                    // Agregamos los datos al xr
                    List<CfdiDescriptor> lst = new List<CfdiDescriptor>();
                    lst.Add(cfdi);
                    xr.DataSource = lst;

                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();
                    // Same single-file JPEG options as the other image exporters, so a multi-page
                    // ticket still returns one image.
                    ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Jpeg,
                        ExportMode = ImageExportMode.SingleFilePageByPage,
                    };
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
            }
            // JPEG bytes, or null when neither comprobante is set.
            return report;
        }
        #endregion

        #region GetPngCfdiDrarorixPOS
        /// <summary>
        ///  Metodo para generar el reporte PNG de un CFDI
        /// </summary>
        /// <param name="cfdiBytes">XML del CFDI</param>
        /// <param name="cfdiDescriptor">CFDI.</param>
        /// <param name="logo">Logo que tendra el reporte, este logo es el que esta guardado en la BD de la empresa.</param>
        /// <param name="urlLogo">URL en donde se cargara el Logo.</param>
        /// <param name="nombreReporte">Nombre del reporte</param>
        /// <param name="isTest">Es CFDI de prueba</param>
        /// <param name="versionCortaNomina">Formula corta para el reporte de nomina</param>
        /// <param name="numDecimales">Numero de decimales que el reporte ocupara.</param>
        /// <param name="isCancelada">Si el CFDI esta cancelado</param>
        /// <param name="ackCancelacion">Respuesta del proveedor de timbrado.</param>
        /// <param name="direccionFiscal">Dirección fiscal que se mostrará en el reporte</param>
        /// <param name="colorFondoTitulo">Color de fondo usado en el reporte</param>
        /// <param name="colorLetraTitulo">Color de fuente usando en el reporte</param>
        /// <returns>Arreglo de bytes con el reporte en formato PNG</returns>
        public static byte[] GetPNGCfdiDrarorixPOS(
            byte[] cfdiBytes,
            CfdiDescriptor cfdiDescriptor = null,
            byte[] logo = null,
            string urlLogo = "",
            string nombreReporte = "",
            bool isTest = false,
            bool versionCortaNomina = true,
            int numDecimales = 2,
            bool isCancelada = false,
            string ackCancelacion = "",
            string direccionFiscal = "",
            string colorFondoTitulo = "",
            string colorLetraTitulo = ""
            )
        {
            byte[] report = null;
            CfdiDescriptor cfdi = new CfdiDescriptor();
            if (cfdiBytes != null)
                cfdi = new CfdiDescriptor(cfdiBytes);
            else if (cfdiDescriptor != null)
                cfdi = cfdiDescriptor;
            if (cfdi != null)
            {
                // 3.2 data falls back to the general layout here too, as in GetJPGCfdiDrarorixPOS.
                if (cfdi.ComprobanteV32 != null)
                {
                    XtraReports.Cfdi.XrFacturaGralCfdi xr = new XtraReports.Cfdi.XrFacturaGralCfdi(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, isCancelada, ackCancelacion, versionCortaNomina, colorFondoTitulo, colorLetraTitulo);
                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();

                        ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Png,
                        ExportMode = ImageExportMode.SingleFilePageByPage,
                    };
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
                else if (cfdi.ComprobanteV33 != null)
                {
                    // POS layout for 3.3 data, bound like the PDF variant.
                    XtraReports.Cfdi.Drarorix.xrFacturaGralCfdi33POS xr = new XtraReports.Cfdi.Drarorix.xrFacturaGralCfdi33POS(cfdi, logo, urlLogo, numDecimales, nombreReporte, isTest, versionCortaNomina, isCancelada, ackCancelacion, direccionFiscal, colorFondoTitulo, colorLetraTitulo);
                    // Agregamos los datos al xr
                    List<CfdiDescriptor> lst = new List<CfdiDescriptor>();
                    lst.Add(cfdi);
                    xr.DataSource = lst;

                    xr.CreateDocument();

                    MemoryStream pdfOutput = new MemoryStream();
                        // PNG output in one file, page by page.
                        ImageExportOptions options = new ImageExportOptions
                    {
                        Format = ImageFormat.Png,
                        ExportMode = ImageExportMode.SingleFilePageByPage,
                    };
                    xr.ExportToImage(pdfOutput, options);
                    if (pdfOutput != null)
                        report = pdfOutput.ToArray();
                }
            }
            // PNG bytes, or null when no branch matched.
            return report;
        }
        #endregion

        #endregion
    }
}
