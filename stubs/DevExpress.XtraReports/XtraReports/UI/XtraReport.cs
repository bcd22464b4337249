// Stand-in for DevExpress.XtraReports.UI.XtraReport: page setup, the bands, and the outputs. CreateDocument
// lays the bands out into pages (ReportLayout); the exports, Print and the preview use those pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        internal static readonly Font DefaultFont = new Font("Arial", 9.75F);

        private PaperKind paperKind = PaperKind.Letter;
        private int pageWidth = 850;
        private int pageHeight = 1100;
        private List<ReportPage> pages;
        private PreviewForm preview;
        private bool previewClosed;

        public XtraReport()
        {
            Margins = new Margins(100, 100, 100, 100);
            StyleSheet = new XRControlStyleSheet();
            CalculatedFields = new CalculatedFieldCollection();
            Watermark = new Watermark();
            PrintingSystem = new PrintingSystemBase();
            ShowPrintMarginsWarning = true;
        }

        #region Page setup (hundredths of an inch)
        public Margins Margins { get; set; }
        public bool Landscape { get; set; }
        /// <summary>One page as long as the content (receipt printers).</summary>
        public bool RollPaper { get; set; }
        public bool ShowPrintMarginsWarning { get; set; }
        public string PrinterName { get; set; }
        public string Version { get; set; }
        public string StyleSheetPath { get; set; }

        public PaperKind PaperKind
        {
            get { return paperKind; }
            set
            {
                paperKind = value;
                if (value == PaperKind.Letter)
                {
                    pageWidth = 850;
                    pageHeight = 1100;
                }
            }
        }

        /// <summary>Width of the paper as it is printed (landscape turns it).</summary>
        public int PageWidth
        {
            get { return Landscape ? pageHeight : pageWidth; }
            set { if (Landscape) pageHeight = value; else pageWidth = value; }
        }

        public int PageHeight
        {
            get { return Landscape ? pageWidth : pageHeight; }
            set { if (Landscape) pageWidth = value; else pageHeight = value; }
        }
        #endregion

        public XRControlStyleSheet StyleSheet { get; private set; }
        public CalculatedFieldCollection CalculatedFields { get; private set; }
        public Watermark Watermark { get; private set; }
        public PrintingSystemBase PrintingSystem { get; private set; }

        /// <summary>Raised when the document is built, before BeforePrint, so that DataSource can be set.</summary>
        public event EventHandler<EventArgs> DataSourceDemanded;

        #region Document
        /// <summary>Lays the report out into pages; the outputs call it when no document was built yet.</summary>
        public void CreateDocument()
        {
            if (DataSourceDemanded != null) DataSourceDemanded(this, EventArgs.Empty);
            pages = new ReportLayout(this).Build();
        }

        internal List<ReportPage> Pages
        {
            get
            {
                if (pages == null) CreateDocument();
                return pages;
            }
        }

        public void ExportToPdf(Stream stream)
        {
            PageRenderer.WritePdf(Pages, stream);
        }

        public void ExportToImage(Stream stream, ImageExportOptions options)
        {
            PageRenderer.WriteImage(Pages, stream, options);
        }

        public void ExportToXlsx(Stream stream)
        {
            XlsxWriter.Write(Pages, stream);
        }

        public void Print()
        {
            Print(PrinterName);
        }

        public void Print(string printerName)
        {
            PageRenderer.Print(Pages, printerName);
        }

        public void ShowPreview()
        {
            PreviewForm form = Preview();
            if (form != null) form.Show();
        }

        public void ShowPreviewDialog()
        {
            PreviewForm form = Preview();
            if (form != null) using (form) form.ShowDialog();
        }

        /// <summary>Closes the report's preview; called while the document is built, no preview is shown.</summary>
        public void ClosePreview()
        {
            previewClosed = true;
            if (preview != null) preview.Close();
        }

        private PreviewForm Preview()
        {
            previewClosed = false;
            List<ReportPage> built = Pages;
            return previewClosed ? null : preview = new PreviewForm(built, Name);
        }
        #endregion

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
