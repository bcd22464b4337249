// Stand-in for DevExpress.XtraPrinting.PaddingInfo: padding of a report control, in units of Dpi per inch.
namespace DevExpress.XtraPrinting
{
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }

        /// <summary>The padding in hundredths of an inch (the reports' unit): left, top, right, bottom.</summary>
        internal float[] ToReportUnits()
        {
            float f = Dpi > 0 ? 100F / Dpi : 1F;
            return new[] { Left * f, Top * f, Right * f, Bottom * f };
        }
    }
}
