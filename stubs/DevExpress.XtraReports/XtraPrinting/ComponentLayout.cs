// Part of the XtraReports stand-in: the pages of a PrintableComponentLink. The control is drawn as a bitmap,
// scaled to the page width and cut into pages; the header and footer texts go in the margins, with the
// placeholders [Image n], [Page # of Pages #], [Date Printed] and [User Name] filled in.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    internal class ComponentLayout
    {
        private readonly PrintableComponentLink link;

        public ComponentLayout(PrintableComponentLink link)
        {
            this.link = link;
        }

        public List<ReportPage> Build()
        {
            SizeF paper = link.PaperKind == PaperKind.Legal ? new SizeF(850, 1400) : link.PaperKind == PaperKind.A4 ? new SizeF(827, 1169) : new SizeF(850, 1100);
            if (link.Landscape) paper = new SizeF(paper.Height, paper.Width);
            Margins margins = link.Margins;
            RectangleF area = new RectangleF(margins.Left, margins.Top, paper.Width - margins.Left - margins.Right, paper.Height - margins.Top - margins.Bottom);
            Bitmap picture = Snapshot(link.Component as Control);
            List<ReportPage> pages = new List<ReportPage>();
            float scale = picture == null ? 1 : Math.Min(1F, area.Width / (picture.Width * 100F / 96F)) * 100F / 96F;
            float height = picture == null ? 0 : picture.Height * scale;
            for (float done = 0; pages.Count == 0 || done < height; done += area.Height)
            {
                ReportPage page = new ReportPage(paper, null);
                if (picture != null)
                {
                    float top = done;
                    float part = Math.Min(area.Height, height - done);
                    page.Bricks.Add(new Brick
                    {
                        Bounds = new RectangleF(area.X, area.Y, picture.Width * scale, part),
                        Draw = (g, r, n, c) => g.DrawImage(picture, r, new RectangleF(0, top / scale, picture.Width, part / scale), GraphicsUnit.Pixel)
                    });
                }
                PageHeaderFooter headerFooter = link.PageHeaderFooter as PageHeaderFooter;
                if (headerFooter != null)
                {
                    page.Bricks.Add(AreaBrick(headerFooter.Header, new RectangleF(area.X, 0, area.Width, margins.Top)));
                    page.Bricks.Add(AreaBrick(headerFooter.Footer, new RectangleF(area.X, area.Bottom, area.Width, margins.Bottom)));
                }
                pages.Add(page);
            }
            return pages;
        }

        private static Bitmap Snapshot(Control control)
        {
            if (control == null) return null;
            Size size = control.Width > 0 && control.Height > 0 ? control.Size : new Size(800, 600);
            if (control.Size != size) control.Size = size;
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, size));
            return bitmap;
        }

        private Brick AreaBrick(PageHeaderArea header, RectangleF bounds)
        {
            List<string> content = new List<string>(header.Content);
            Font font = header.Font;
            StringAlignment line = header.LineAlignment == BrickAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            return new Brick
            {
                Bounds = bounds,
                Text = string.Join(" ", content),
                Draw = (g, r, number, count) =>
                {
                    float third = r.Width / 3;
                    for (int i = 0; i < content.Count && i < 3; i++)
                    {
                        RectangleF slot = new RectangleF(r.X + third * i, r.Y + 5, third, r.Height - 10);
                        string text = content[i] ?? "";
                        if (text.StartsWith("[Image ", StringComparison.Ordinal))
                        {
                            int index;
                            if (int.TryParse(text.Substring(7).TrimEnd(']'), out index) && index < link.Images.Count)
                            {
                                Image image = link.Images[index];
                                SizeF size = new SizeF(image.Width * 100F / 96F, image.Height * 100F / 96F);
                                float scale = Math.Min(1F, Math.Min(slot.Width / size.Width, slot.Height / size.Height));
                                g.DrawImage(image, slot.X, line == StringAlignment.Far ? slot.Bottom - size.Height * scale : slot.Y, size.Width * scale, size.Height * scale);
                            }
                            continue;
                        }
                        text = text.Replace("[Page # of Pages #]", number + " / " + count).Replace("[Date Printed]", DateTime.Now.ToShortDateString()).Replace("[User Name]", Environment.UserName);
                        using (StringFormat sf = new StringFormat { Alignment = (StringAlignment)i, LineAlignment = line })
                        using (Font world = PageRenderer.WorldFont(font))
                            g.DrawString(text, world, Brushes.Black, slot, sf);
                    }
                }
            };
        }
    }
}
