// Stand-in for DevExpress.XtraPrinting.Drawing.PageWatermark/Watermark: text drawn across every page.
using System.Drawing;

namespace DevExpress.XtraPrinting.Drawing
{
    public enum DirectionMode
    {
        Horizontal,
        ForwardDiagonal
    }

    public class PageWatermark
    {
        public PageWatermark()
        {
            Text = "";
            Font = new Font("Arial", 36F);
            ForeColor = Color.Red;
            TextTransparency = 50;
            TextDirection = DirectionMode.ForwardDiagonal;
            ImageAlign = ContentAlignment.MiddleCenter;
        }

        public string Text { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        /// <summary>0 (opaque) to 255 (invisible).</summary>
        public int TextTransparency { get; set; }
        public DirectionMode TextDirection { get; set; }
        public bool ShowBehind { get; set; }
        public ContentAlignment ImageAlign { get; set; }
    }

    public class Watermark : PageWatermark
    {
    }
}
