// Part of the XtraReports stand-in: lays a report's bands out into pages. Each control becomes a brick (its
// bounds on the page in hundredths of an inch and how it draws); labels and cells that can grow take the height
// of their wrapped text and push down what lies below them; a page breaks before a band that doesn't fit.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Shape;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Something drawn on a page. Draw gets the page number (from 1) and the page count.</summary>
    internal class Brick
    {
        public RectangleF Bounds;
        public string Text;
        public Action<Graphics, RectangleF, int, int> Draw;

        public Brick Offset(float dx, float dy)
        {
            return new Brick { Bounds = new RectangleF(Bounds.X + dx, Bounds.Y + dy, Bounds.Width, Bounds.Height), Text = Text, Draw = Draw };
        }
    }

    internal class ReportPage
    {
        public ReportPage(SizeF size, PageWatermark watermark)
        {
            Size = size;
            Watermark = watermark;
            Bricks = new List<Brick>();
        }

        public SizeF Size;
        public PageWatermark Watermark;
        public List<Brick> Bricks;
    }

    internal class ReportLayout
    {
        private readonly XtraReport report;
        private readonly bool inline;
        private readonly List<ReportPage> pages = new List<ReportPage>();
        private readonly List<KeyValuePair<Band, DataFrame>> repeated = new List<KeyValuePair<Band, DataFrame>>();
        private ReportPage page;
        private float y;
        private float left;
        private float contentTop;
        private float contentBottom;
        private DataFrame lastFrame;
        private PageHeaderBand pageHeader;
        private PageFooterBand pageFooter;
        private TopMarginBand topMargin;
        private BottomMarginBand bottomMargin;

        /// <param name="inline">A subreport: one endless page, no margins or page bands.</param>
        public ReportLayout(XtraReport report, bool inline = false)
        {
            this.report = report;
            this.inline = inline;
        }

        public List<ReportPage> Build()
        {
            report.RaiseBeforePrint();
            pageHeader = VisibleBand<PageHeaderBand>(report);
            pageFooter = VisibleBand<PageFooterBand>(report);
            topMargin = VisibleBand<TopMarginBand>(report);
            bottomMargin = VisibleBand<BottomMarginBand>(report);
            left = inline ? 0 : report.Margins.Left;
            NewPage(null);
            PrintReport(report, null);
            FinishPage();
            if (report.RollPaper && !inline)
            {
                ReportPage roll = new ReportPage(new SizeF(report.PageWidth, y + report.Margins.Bottom), report.Watermark);
                foreach (ReportPage p in pages) roll.Bricks.AddRange(p.Bricks.Select(b => b));
                return new List<ReportPage> { roll };
            }
            return pages;
        }

        /// <summary>Height of the content laid out (for a subreport).</summary>
        public float ContentHeight
        {
            get { return y; }
        }

        private static T VisibleBand<T>(XtraReportBase owner) where T : Band
        {
            return owner.Bands.OfType<T>().FirstOrDefault(b => b.Visible);
        }

        #region Pages
        private void NewPage(DataFrame frame)
        {
            if (inline)
            {
                page = new ReportPage(new SizeF(report.PageWidth, float.MaxValue), null);
                pages.Add(page);
                contentTop = y = 0;
                contentBottom = float.MaxValue;
                return;
            }
            page = new ReportPage(new SizeF(report.PageWidth, report.PageHeight), report.Watermark);
            pages.Add(page);
            contentTop = y = report.Margins.Top;
            contentBottom = report.RollPaper ? float.MaxValue : report.PageHeight - report.Margins.Bottom;
            if (pageFooter != null) contentBottom -= pageFooter.HeightF;
            if (pageHeader != null) Place(Measure(pageHeader, frame, report.PageWidth - report.Margins.Left - report.Margins.Right), false);
            foreach (KeyValuePair<Band, DataFrame> header in repeated.ToList()) PrintBand(header.Key, header.Value, false);
        }

        private void FinishPage()
        {
            if (inline) return;
            float width = report.PageWidth - report.Margins.Left - report.Margins.Right;
            if (pageFooter != null)
            {
                Content footer = Measure(pageFooter, lastFrame, width);
                AddAt(footer, left, report.RollPaper ? y : report.PageHeight - report.Margins.Bottom - pageFooter.HeightF);
                if (report.RollPaper) y += footer.Height;
            }
            if (topMargin != null) AddAt(Measure(topMargin, lastFrame, width), left, 0);
            if (bottomMargin != null) AddAt(Measure(bottomMargin, lastFrame, width), left, report.RollPaper ? y : report.PageHeight - report.Margins.Bottom);
        }

        private void Place(Content content, bool mayBreak)
        {
            // A page breaks only when a band does not fit below what is already placed; band
            // settings such as PageBreak and KeepTogether are not read here, while XtraReports
            // honors them.
            if (mayBreak && y + content.Height > contentBottom && y > contentTop)
            {
                FinishPage();
                NewPage(lastFrame);
            }
            AddAt(content, left, y);
            y += content.Height;
        }

        private void AddAt(Content content, float x, float top)
        {
            page.Bricks.AddRange(content.Bricks.Select(b => b.Offset(x, top)));
        }
        #endregion

        #region Bands
        private void PrintReport(XtraReportBase band, DataFrame parent)
        {
            string member;
            IList<object> rows = ReportData.Rows(band, parent, out member);
            bool noData = rows == null;
            if (noData) rows = new List<object> { parent != null ? parent.Row : null };
            if (band is DetailReportBand && rows.Count == 0 && !band.ReportPrintOptions.PrintOnEmptyDataSource) return;
            DataFrame frame = new DataFrame(parent, noData && parent != null ? parent.Member : member, rows);
            lastFrame = frame;
            int repeatedBefore = repeated.Count;

            PrintBand(VisibleBand<ReportHeaderBand>(band), frame, true);
            // Group headers, like the group footers below, print once for the whole data source
            // around all of its rows; the rows are not split into groups by group fields, unlike
            // XtraReports, where each header and footer repeats for every group.
            foreach (GroupHeaderBand header in band.Bands.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level))
            {
                if (!header.Visible) continue;
                PrintBand(header, frame, true);
                if (header.RepeatEveryPage) repeated.Add(new KeyValuePair<Band, DataFrame>(header, frame));
            }
            DetailBand detail = VisibleBand<DetailBand>(band);
            List<DetailReportBand> details = band.Bands.OfType<DetailReportBand>().OrderBy(b => b.Level).ToList();
            foreach (object row in rows)
            {
                frame.Row = row;
                lastFrame = frame;
                PrintBand(detail, frame, true);
                foreach (DetailReportBand detailReport in details)
                    if (detailReport.Visible && detailReport.RaiseBeforePrint()) PrintReport(detailReport, frame);
            }
            repeated.RemoveRange(repeatedBefore, repeated.Count - repeatedBefore);
            foreach (GroupFooterBand footer in band.Bands.OfType<GroupFooterBand>().OrderBy(b => b.Level))
                if (footer.Visible) PrintBand(footer, frame, true);
            ReportFooterBand reportFooter = VisibleBand<ReportFooterBand>(band);
            if (reportFooter != null && reportFooter.PrintAtBottom && !inline && reportFooter.RaiseBeforePrint())
            {
                Content content = Measure(reportFooter, frame, BandWidth());
                if (y + content.Height > contentBottom) Place(content, true);
                else
                {
                    AddAt(content, left, contentBottom - content.Height);
                    y = contentBottom;
                }
            }
            else PrintBand(reportFooter, frame, true);
        }

        private void PrintBand(Band band, DataFrame frame, bool mayBreak)
        {
            if (band == null || !band.Visible || !band.RaiseBeforePrint()) return;
            Place(Measure(band, frame, BandWidth()), mayBreak);
        }

        private float BandWidth()
        {
            return inline ? report.PageWidth : report.PageWidth - report.Margins.Left - report.Margins.Right;
        }
        #endregion

        #region Controls
        private class Content
        {
            public readonly List<Brick> Bricks = new List<Brick>();
            public float Height;
        }

        /// <summary>The controls of a band or panel, grown to their content, relative to its top left corner.</summary>
        private Content Measure(XRControl container, DataFrame frame, float width)
        {
            Content content = new Content { Height = container.HeightF };
            List<KeyValuePair<float, float>> growth = new List<KeyValuePair<float, float>>(); // original bottom, delta
            SortedDictionary<int, List<Brick>> layers = new SortedDictionary<int, List<Brick>>(); // by z-order: the first control is in front
            foreach (XRControl control in container.Controls.OrderBy(c => c.LocationFloat.Y))
            {
                if (!control.Visible || !control.RaiseBeforePrint()) continue;
                float top = control.LocationFloat.Y;
                float shift = growth.Where(g => g.Key <= top + 0.5F).Select(g => g.Value).DefaultIfEmpty(0F).Max();
                Content inner = MeasureControl(control, frame);
                float x = control.LocationFloat.X;
                layers[-container.Controls.IndexOf(control)] = inner.Bricks.Select(b => b.Offset(x, top + shift)).ToList();
                growth.Add(new KeyValuePair<float, float>(top + control.HeightF, shift + inner.Height - control.HeightF));
                content.Height = Math.Max(content.Height, top + shift + inner.Height);
            }
            foreach (List<Brick> layer in layers.Values) content.Bricks.AddRange(layer);
            return content;
        }

        private Content MeasureControl(XRControl control, DataFrame frame)
        {
            ApplyBindings(control, frame);
            SizeF size = control.SizeF;
            Content content = new Content { Height = size.Height };
            if (control is XRTable) return MeasureTable((XRTable)control, frame);
            if (control is XRSubreport) return MeasureSubreport((XRSubreport)control);
            if (control is XRPanel)
            {
                Content children = Measure(control, frame, size.Width);
                content.Height = children.Height;
                content.Bricks.Add(BoxBrick(control, new RectangleF(0, 0, size.Width, children.Height)));
                content.Bricks.AddRange(children.Bricks);
                return content;
            }
            RectangleF bounds = new RectangleF(PointF.Empty, size);
            if (control is XRPictureBox) content.Bricks.Add(PictureBrick((XRPictureBox)control, bounds));
            else if (control is XRBarCode) content.Bricks.Add(BarCodeBrick((XRBarCode)control, bounds, TextOf(control, frame)));
            else if (control is XRShape) content.Bricks.Add(ShapeBrick((XRShape)control, bounds));
            else if (control is XRLine) content.Bricks.Add(LineBrick(control, bounds));
            else return MeasureText(control, frame, size);
            return content;
        }

        private Content MeasureTable(XRTable table, DataFrame frame)
        {
            Content content = new Content();
            List<XRTableRow> rows = table.Rows.Where(r => r.Visible).ToList();
            double totalWeight = rows.Sum(r => r.Weight);
            foreach (XRTableRow row in rows)
            {
                row.RaiseBeforePrint();
                float rowHeight = totalWeight > 0 ? (float)(table.HeightF * row.Weight / totalWeight) : table.HeightF;
                double cellsWeight = row.Cells.Sum(c => c.Weight);
                List<KeyValuePair<float, Content>> cells = new List<KeyValuePair<float, Content>>();
                float x = 0;
                foreach (XRTableCell cell in row.Cells)
                {
                    float cellWidth = cellsWeight > 0 ? (float)(table.SizeF.Width * cell.Weight / cellsWeight) : 0;
                    if (cell.Visible && cell.RaiseBeforePrint())
                    {
                        ApplyBindings(cell, frame);
                        Content measured = MeasureText(cell, frame, new SizeF(cellWidth, rowHeight));
                        if (cell.HasControls)
                        {
                            Content children = Measure(cell, frame, cellWidth);
                            measured.Bricks.AddRange(children.Bricks);
                            measured.Height = Math.Max(measured.Height, children.Height);
                        }
                        cells.Add(new KeyValuePair<float, Content>(x, measured));
                        rowHeight = Math.Max(rowHeight, measured.Height);
                    }
                    x += cellWidth;
                }
                // Every cell of a row takes the row's height.
                foreach (KeyValuePair<float, Content> cell in cells)
                    foreach (Brick brick in cell.Value.Bricks)
                    {
                        Brick placed = brick.Offset(cell.Key, content.Height);
                        if (brick == cell.Value.Bricks[0]) placed.Bounds.Height = rowHeight;
                        content.Bricks.Add(placed);
                    }
                content.Height += rowHeight;
            }
            return content;
        }

        private Content MeasureSubreport(XRSubreport subreport)
        {
            Content content = new Content();
            if (subreport.ReportSource == null) return content;
            ReportLayout layout = new ReportLayout(subreport.ReportSource, true);
            foreach (ReportPage p in layout.Build()) content.Bricks.AddRange(p.Bricks);
            content.Height = layout.ContentHeight;
            return content;
        }

        /// <summary>Bound values: Text from the path (formatted, or summed for a summary); other properties set as they come.</summary>
        private void ApplyBindings(XRControl control, DataFrame frame)
        {
            foreach (XRBinding binding in control.DataBindings)
            {
                if (binding.PropertyName == "Text") continue;
                System.Reflection.PropertyInfo property = control.GetType().GetProperty(binding.PropertyName);
                object value = ReportData.Resolve(frame, binding.DataMember, report);
                if (property != null && property.CanWrite && (value == null || property.PropertyType.IsInstanceOfType(value)))
                    property.SetValue(control, value, null);
            }
        }

        private string TextOf(XRControl control, DataFrame frame)
        {
            XRBinding binding = control.DataBindings["Text"];
            if (binding == null) return control.Text ?? "";
            XRLabel label = control as XRLabel;
            // Any running summary is the sum of the bound values over every row of the frame,
            // whatever summary function is set and whether it runs per group, page or report;
            // XtraReports applies the chosen function, such as a count or an average, over the
            // chosen range.
            if (label != null && label.Summary != null && label.Summary.Running != SummaryRunning.None)
            {
                decimal sum = 0;
                DataFrame rows = new DataFrame(frame, frame.Member, frame.Rows);
                foreach (object row in frame.Rows)
                {
                    rows.Row = row;
                    object value = ReportData.Resolve(rows, binding.DataMember, report);
                    decimal number;
                    if (value != null && decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out number)) sum += number;
                }
                return Format(sum, string.IsNullOrEmpty(label.Summary.FormatString) ? binding.FormatString : label.Summary.FormatString);
            }
            return Format(ReportData.Resolve(frame, binding.DataMember, report), binding.FormatString);
        }

        private static string Format(object value, string format)
        {
            if (value == null) return "";
            return string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format, value);
        }
        #endregion

        #region Bricks
        private Content MeasureText(XRControl control, DataFrame frame, SizeF size)
        {
            XRPageInfo pageInfo = control as XRPageInfo;
            string text = pageInfo != null ? "" : TextOf(control, frame);
            XRLabel label = control as XRLabel;
            bool wrap = label == null || label.WordWrap || control.Multiline;
            float height = size.Height;
            if (control.CanShrink && text.Length == 0) height = 0;
            else if (control.CanGrow && text.Length > 0)
                height = Math.Max(height, TextHeight(control, text, size.Width, wrap));
            Content content = new Content { Height = height };
            if (height <= 0) return content;
            Font font = control.Font;
            Color foreColor = control.ForeColor;
            TextAlignment alignment = control.TextAlignment;
            float[] padding = control.Padding.ToReportUnits();
            Brick box = BoxBrick(control, new RectangleF(0, 0, size.Width, height));
            Action<Graphics, RectangleF, int, int> drawBox = box.Draw;
            box.Text = text;
            box.Draw = (g, r, number, count) =>
            {
                drawBox(g, r, number, count);
                string shown = pageInfo != null ? PageInfoText(pageInfo, number, count) : text;
                RectangleF inside = new RectangleF(r.X + padding[0], r.Y + padding[1], r.Width - padding[0] - padding[2], r.Height - padding[1] - padding[3]);
                using (StringFormat sf = Layout(alignment, wrap))
                using (Brush brush = new SolidBrush(foreColor))
                using (Font world = PageRenderer.WorldFont(font))
                    g.DrawString(shown, world, brush, inside, sf);
            };
            content.Bricks.Add(box);
            return content;
        }

        private static string PageInfoText(XRPageInfo info, int number, int count)
        {
            object value;
            switch (info.PageInfo)
            {
                case PageInfo.Number: value = number; break;
                case PageInfo.Total: value = count; break;
                case PageInfo.DateTime: value = DateTime.Now; break;
                case PageInfo.NumberOfTotal: return string.Format(string.IsNullOrEmpty(info.Format) ? "{0} / {1}" : info.Format, number, count);
                // Other kinds, such as Roman page numbers or the user name, show the control's own
                // Text here, while XtraReports fills them in.
                default: return info.Text ?? "";
            }
            return string.Format(string.IsNullOrEmpty(info.Format) ? "{0}" : info.Format, value);
        }

        private static float TextHeight(XRControl control, string text, float width, bool wrap)
        {
            float[] padding = control.Padding.ToReportUnits();
            using (StringFormat sf = Layout(TextAlignment.TopLeft, wrap))
            using (Font world = PageRenderer.WorldFont(control.Font))
            {
                SizeF needed = PageRenderer.Measure(g => g.MeasureString(text, world, new SizeF(Math.Max(1F, width - padding[0] - padding[2]), 100000F), sf));
                return (float)Math.Ceiling(needed.Height + padding[1] + padding[3] + 1F);
            }
        }

        private static StringFormat Layout(TextAlignment alignment, bool wrap)
        {
            StringFormat sf = new StringFormat();
            if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            string name = alignment.ToString();
            sf.LineAlignment = name.StartsWith("Top") ? StringAlignment.Near : name.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center;
            // Only names ending in Center or Right change the horizontal alignment, so the
            // justified alignments come out left aligned here; XtraReports justifies them.
            sf.Alignment = name.EndsWith("Center") ? StringAlignment.Center : name.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
            return sf;
        }

        /// <summary>Background and borders of a control.</summary>
        private static Brick BoxBrick(XRControl control, RectangleF bounds)
        {
            Color back = control.BackColor;
            BorderSide borders = control.Borders;
            Color borderColor = control.BorderColor;
            float borderWidth = control.BorderWidth;
            // Only the Dash border style is drawn as such; other styles, such as dotted or double
            // borders, are drawn solid here, unlike XtraReports.
            bool dashed = control.BorderDashStyle == BorderDashStyle.Dash;
            return new Brick
            {
                Bounds = bounds,
                Draw = (g, r, number, count) =>
                {
                    if (back.A > 0 && back != Color.Transparent)
                        using (Brush brush = new SolidBrush(back)) g.FillRectangle(brush, r);
                    if (borders == BorderSide.None) return;
                    using (Pen pen = new Pen(borderColor, borderWidth))
                    {
                        if (dashed) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                        if ((borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                        if ((borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                        if ((borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                        if ((borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                    }
                }
            };
        }

        private static Brick PictureBrick(XRPictureBox picture, RectangleF bounds)
        {
            Image image = picture.Image ?? LoadImage(picture.ImageUrl);
            ImageSizeMode sizing = picture.Sizing;
            bool right = picture.ImageAlignment == ImageAlignment.MiddleRight;
            Brick brick = BoxBrick(picture, bounds);
            Action<Graphics, RectangleF, int, int> drawBox = brick.Draw;
            brick.Draw = (g, r, number, count) =>
            {
                drawBox(g, r, number, count);
                if (image == null) return;
                SizeF natural = new SizeF(image.Width * 100F / Math.Max(1F, image.HorizontalResolution), image.Height * 100F / Math.Max(1F, image.VerticalResolution));
                RectangleF target;
                // Only ZoomImage and Squeeze scale the image; StretchImage keeps the natural size
                // and centers it here, while XtraReports stretches it to fill the control, and of
                // the image alignments only MiddleRight is read.
                if (sizing == ImageSizeMode.ZoomImage || (sizing == ImageSizeMode.Squeeze && (natural.Width > r.Width || natural.Height > r.Height)))
                {
                    float scale = Math.Min(r.Width / natural.Width, r.Height / natural.Height);
                    natural = new SizeF(natural.Width * scale, natural.Height * scale);
                }
                float x = right ? r.Right - natural.Width : sizing == ImageSizeMode.Normal ? r.X : r.X + (r.Width - natural.Width) / 2;
                float y = sizing == ImageSizeMode.Normal ? r.Y : r.Y + (r.Height - natural.Height) / 2;
                target = new RectangleF(x, y, natural.Width, natural.Height);
                g.SetClip(r);
                g.DrawImage(image, target);
                g.ResetClip();
            };
            return brick;
        }

        private static Image LoadImage(string url)
        {
            if (string.IsNullOrEmpty(url)) return null;
            try
            {
                if (File.Exists(url)) return Image.FromFile(url);
                using (WebClient client = new WebClient())
                    return Image.FromStream(new MemoryStream(client.DownloadData(url)));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The symbol of the control's text, or of its bound text.</summary>
        private static Brick BarCodeBrick(XRBarCode barCode, RectangleF bounds, string text)
        {
            // Whatever symbology is set, the text is always drawn as a QR symbol; a linear
            // symbology such as Code128 is not drawn as bars here, unlike XtraReports.
            QRCodeGenerator symbology = barCode.Symbology as QRCodeGenerator;
            Bitmap qr = text.Length == 0 ? null : QrImage(text, symbology != null ? (int)symbology.Version : 0);
            float[] padding = barCode.Padding.ToReportUnits();
            Brick brick = BoxBrick(barCode, bounds);
            brick.Text = text;
            Action<Graphics, RectangleF, int, int> drawBox = brick.Draw;
            brick.Draw = (g, r, number, count) =>
            {
                drawBox(g, r, number, count);
                if (qr == null) return;
                float side = Math.Min(r.Width - padding[0] - padding[2], r.Height - padding[1] - padding[3]);
                System.Drawing.Drawing2D.InterpolationMode mode = g.InterpolationMode;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.DrawImage(qr, new RectangleF(r.X + (r.Width - side) / 2, r.Y + (r.Height - side) / 2, side, side));
                g.InterpolationMode = mode;
            };
            return brick;
        }

        /// <summary>The QR symbol (QRCoder), of the version asked for when the text fits it.</summary>
        private static Bitmap QrImage(string text, int version)
        {
            using (QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator())
            {
                QRCoder.QRCodeData data;
                try
                {
                    // The error correction level is always M; the symbology's own error correction
                    // setting is not read here, while XtraReports honors it.
                    data = generator.CreateQrCode(text, QRCoder.QRCodeGenerator.ECCLevel.M, true, false, QRCoder.QRCodeGenerator.EciMode.Default, version > 0 ? version : -1);
                }
                catch (Exception)
                {
                    data = generator.CreateQrCode(text, QRCoder.QRCodeGenerator.ECCLevel.M, true);
                }
                using (QRCoder.QRCode code = new QRCoder.QRCode(data)) return code.GetGraphic(4, Color.Black, Color.White, false);
            }
        }

        private static Brick ShapeBrick(XRShape shape, RectangleF bounds)
        {
            Color fill = shape.FillColor;
            Color line = shape.ForeColor;
            // Every shape is drawn as a rectangle, rounded by the fillet where the shape has one;
            // ellipses, arrows, stars and the other XtraReports shapes are not drawn as such here.
            FilletShapeBase fillet = shape.Shape as FilletShapeBase;
            int roundness = fillet != null ? fillet.Fillet : 0;
            return new Brick
            {
                Bounds = bounds,
                Draw = (g, r, number, count) =>
                {
                    RectangleF box = new RectangleF(r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
                    float radius = Math.Min(box.Width, box.Height) / 2F * roundness / 100F;
                    using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
                    {
                        if (radius > 0)
                        {
                            path.AddArc(box.X, box.Y, radius * 2, radius * 2, 180, 90);
                            path.AddArc(box.Right - radius * 2, box.Y, radius * 2, radius * 2, 270, 90);
                            path.AddArc(box.Right - radius * 2, box.Bottom - radius * 2, radius * 2, radius * 2, 0, 90);
                            path.AddArc(box.X, box.Bottom - radius * 2, radius * 2, radius * 2, 90, 90);
                            path.CloseFigure();
                        }
                        else path.AddRectangle(box);
                        if (!fill.IsEmpty && fill.A > 0)
                            using (Brush brush = new SolidBrush(fill)) g.FillPath(brush, path);
                        using (Pen pen = new Pen(line, 1F)) g.DrawPath(pen, path);
                    }
                }
            };
        }

        private static Brick LineBrick(XRControl control, RectangleF bounds)
        {
            Color color = control.ForeColor;
            return new Brick
            {
                Bounds = bounds,
                Draw = (g, r, number, count) =>
                {
                    // The line is always horizontal through the middle of the bounds and one
                    // hundredth of an inch wide; the control's line direction and width are not
                    // read here, while XtraReports draws vertical and slanted lines and honors the
                    // width.
                    using (Pen pen = new Pen(color, 1F)) g.DrawLine(pen, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
                }
            };
        }
        #endregion
    }
}
