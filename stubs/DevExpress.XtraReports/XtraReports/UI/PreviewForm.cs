// Part of the XtraReports stand-in: the print preview window (plain WinForms): the pages one under another,
// with buttons to print them or save them as PDF.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    internal class PreviewForm : Form
    {
        private readonly List<ReportPage> pages;

        public PreviewForm(List<ReportPage> pages, string title)
        {
            this.pages = pages;
            Text = string.IsNullOrEmpty(title) ? "Vista previa" : "Vista previa - " + title;
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            // The preview is only a scrolling column of pages drawn at 96 dpi, with no zoom,
            // search or other export formats, unlike the XtraReports preview.
            FlowLayoutPanel view = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            for (int i = 0; i < pages.Count; i++)
            {
                Bitmap image = PageRenderer.Render(pages[i], i + 1, pages.Count, 96F);
                view.Controls.Add(new PictureBox { Image = image, Size = image.Size, Margin = new Padding(10) });
            }
            ToolStrip tools = new ToolStrip();
            tools.Items.Add("Imprimir", null, (s, e) => Imprimir());
            tools.Items.Add("Exportar a PDF", null, (s, e) => ExportarPdf());
            Controls.Add(view);
            Controls.Add(tools);
        }

        private void Imprimir()
        {
            using (PrintDialog dialog = new PrintDialog())
                if (dialog.ShowDialog(this) == DialogResult.OK) PageRenderer.Print(pages, dialog.PrinterSettings.PrinterName);
        }

        private void ExportarPdf()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", DefaultExt = "pdf" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    using (FileStream stream = File.Create(dialog.FileName)) PageRenderer.WritePdf(pages, stream);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (Control control in Controls)
                    foreach (Control picture in control.Controls)
                        if (picture is PictureBox && ((PictureBox)picture).Image != null) ((PictureBox)picture).Image.Dispose();
            base.Dispose(disposing);
        }
    }
}
