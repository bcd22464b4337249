// Part of the XtraReports stand-in: draws laid-out pages with System.Drawing, into bitmaps (image export, PDF,
// preview) or onto a printer's page. Drawing units are hundredths of an inch, as in the layouts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    internal static class PageRenderer
    {
        /// <summary>Resolution of page bitmaps (image export, PDF, preview).</summary>
        public const float Dpi = 150F;

        private static readonly object measureLock = new object();
        private static Graphics measureGraphics;

        public static T Measure<T>(Func<Graphics, T> measure)
        {
            lock (measureLock)
            {
                if (measureGraphics == null)
                {
                    measureGraphics = Graphics.FromImage(new Bitmap(1, 1));
                    measureGraphics.PageUnit = GraphicsUnit.Pixel;
                }
                return measure(measureGraphics);
            }
        }

        /// <summary>The font sized in world units (hundredths of an inch), so that it scales with the page.</summary>
        public static Font WorldFont(Font font)
        {
            return new Font(font.FontFamily, font.SizeInPoints * 100F / 72F, font.Style, GraphicsUnit.World);
        }

        /// <summary>Draws a page on a surface whose world unit is a hundredth of an inch.</summary>
        public static void Draw(Graphics g, ReportPage page, int number, int count)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            PageWatermark watermark = page.Watermark;
            // Only the text of a watermark is drawn here; a watermark image is ignored, unlike
            // XtraReports, which draws it as well.
            bool hasWatermark = watermark != null && !string.IsNullOrWhiteSpace(watermark.Text);
            if (hasWatermark && watermark.ShowBehind) DrawWatermark(g, page, watermark);
            foreach (Brick brick in page.Bricks) brick.Draw(g, brick.Bounds, number, count);
            if (hasWatermark && !watermark.ShowBehind) DrawWatermark(g, page, watermark);
        }

        private static void DrawWatermark(Graphics g, ReportPage page, PageWatermark watermark)
        {
            GraphicsState state = g.Save();
            int alpha = Math.Max(0, Math.Min(255, 255 - watermark.TextTransparency));
            g.TranslateTransform(page.Size.Width / 2, page.Size.Height / 2);
            // Only ForwardDiagonal turns the text, by the angle of the page's diagonal;
            // BackwardDiagonal and Vertical text comes out horizontal here, unlike XtraReports,
            // which rotates it.
            if (watermark.TextDirection == DirectionMode.ForwardDiagonal)
                g.RotateTransform((float)(-Math.Atan2(page.Size.Height, page.Size.Width) * 180 / Math.PI));
            using (Brush brush = new SolidBrush(Color.FromArgb(alpha, watermark.ForeColor)))
            using (Font font = WorldFont(watermark.Font))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(watermark.Text.Trim('\n'), font, brush, PointF.Empty, sf);
            g.Restore(state);
        }

        public static Bitmap Render(ReportPage page, int number, int count, float dpi)
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, (int)Math.Ceiling(page.Size.Width * dpi / 100F)), Math.Max(1, (int)Math.Ceiling(page.Size.Height * dpi / 100F)));
            bitmap.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                g.ScaleTransform(dpi / 100F, dpi / 100F);
                Draw(g, page, number, count);
            }
            return bitmap;
        }

        /// <summary>All pages in one image, one under the other.</summary>
        public static void WriteImage(List<ReportPage> pages, Stream stream, ImageExportOptions options)
        {
            List<Bitmap> images = pages.Select((p, i) => Render(p, i + 1, pages.Count, Dpi)).ToList();
            try
            {
                using (Bitmap all = new Bitmap(images.Max(b => b.Width), Math.Max(1, images.Sum(b => b.Height))))
                {
                    all.SetResolution(Dpi, Dpi);
                    using (Graphics g = Graphics.FromImage(all))
                    {
                        g.Clear(Color.White);
                        int top = 0;
                        foreach (Bitmap image in images)
                        {
                            g.DrawImageUnscaled(image, 0, top);
                            top += image.Height;
                        }
                    }
                    all.Save(stream, options.Format ?? ImageFormat.Png);
                }
            }
            finally
            {
                images.ForEach(b => b.Dispose());
            }
        }

        /// <summary>A PDF with one JPEG image of each page (PDF 1.4: catalog, pages, page, content, image).</summary>
        public static void WritePdf(List<ReportPage> pages, Stream stream)
        {
            // Each page goes into the PDF as one JPEG rendered at Dpi, so its text cannot be
            // selected or searched, unlike the XtraReports PDF export, which writes text and
            // shapes as such.
            List<long> offsets = new List<long>();
            long position = 0;
            Action<byte[]> write = bytes =>
            {
                stream.Write(bytes, 0, bytes.Length);
                position += bytes.Length;
            };
            Action<string> text = s => write(Encoding.ASCII.GetBytes(s));
            Action<int> begin = id =>
            {
                while (offsets.Count < id) offsets.Add(0);
                offsets[id - 1] = position;
                text(id + " 0 obj\n");
            };
            text("%PDF-1.4\n");
            int count = pages.Count;
            begin(1);
            text("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            begin(2);
            text("<< /Type /Pages /Count " + count + " /Kids [" + string.Join(" ", Enumerable.Range(0, count).Select(i => (3 + i * 3) + " 0 R")) + "] >>\nendobj\n");
            for (int i = 0; i < count; i++)
            {
                int pageId = 3 + i * 3;
                string width = Points(pages[i].Size.Width), height = Points(pages[i].Size.Height);
                byte[] jpeg;
                int pixelsWide, pixelsHigh;
                using (Bitmap bitmap = Render(pages[i], i + 1, count, Dpi))
                using (MemoryStream buffer = new MemoryStream())
                {
                    bitmap.Save(buffer, ImageFormat.Jpeg);
                    jpeg = buffer.ToArray();
                    pixelsWide = bitmap.Width;
                    pixelsHigh = bitmap.Height;
                }
                begin(pageId);
                text("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + width + " " + height + "] /Resources << /XObject << /P0 " + (pageId + 2) + " 0 R >> >> /Contents " + (pageId + 1) + " 0 R >>\nendobj\n");
                string drawing = "q " + width + " 0 0 " + height + " 0 0 cm /P0 Do Q\n";
                begin(pageId + 1);
                text("<< /Length " + drawing.Length + " >>\nstream\n" + drawing + "endstream\nendobj\n");
                begin(pageId + 2);
                text("<< /Type /XObject /Subtype /Image /Width " + pixelsWide + " /Height " + pixelsHigh + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                write(jpeg);
                text("\nendstream\nendobj\n");
            }
            long xref = position;
            text("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets) text(offset.ToString("D10") + " 00000 n \n");
            text("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
        }

        private static string Points(float hundredthsOfInch)
        {
            return (hundredthsOfInch * 0.72F).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Prints the pages on the printer named (the default printer when none is).</summary>
        public static void Print(List<ReportPage> pages, string printerName)
        {
            using (PrintDocument document = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) document.PrinterSettings.PrinterName = printerName;
                document.DefaultPageSettings.PaperSize = new PaperSize("Report", (int)pages[0].Size.Width, (int)pages[0].Size.Height);
                int next = 0;
                document.PrintPage += (sender, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Display;
                    Draw(e.Graphics, pages[next], next + 1, pages.Count);
                    next++;
                    e.HasMorePages = next < pages.Count;
                };
                document.Print();
            }
        }
    }
}
