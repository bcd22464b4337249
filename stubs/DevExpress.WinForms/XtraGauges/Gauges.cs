// Stand-in for DevExpress.XtraGauges (DevExpress WinForms), which no registry serves: written from the calls in
// 002. A gauge engine is not rebuilt: each linear gauge is drawn plainly as a vertical bar: its scale's coloured
// ranges beside it, the level filled up to the scale's Value, and the value as text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;

namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y) : this() { X = x; Y = y; }
        internal float X { get; set; }
        internal float Y { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    /// <summary>A brush given as "Color:White" or "Color:#F1877E".</summary>
    public class SolidBrushObject
    {
        public SolidBrushObject(string value)
        {
            var text = value.StartsWith("Color:") ? value.Substring(6) : value;
            try { Color = ColorTranslator.FromHtml(text); } catch (Exception) { Color = Color.Gray; }
        }
        internal Color Color { get; private set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum TickmarkShapeType { }
    public enum BackgroundLayerShapeType { }
    public enum LevelShapeSetType { }

    public interface IRange
    {
        float StartValue { get; set; }
        float EndValue { get; set; }
    }

    public class RangeAppearance
    {
        public SolidBrushObject ContentBrush { get; set; }
    }

    public class LinearScaleRange : IRange
    {
        public LinearScaleRange() { AppearanceRange = new RangeAppearance(); }
        public RangeAppearance AppearanceRange { get; private set; }
        public string Name { get; set; }
        public float StartValue { get; set; }
        public float EndValue { get; set; }
        public float StartThickness { get; set; }
        public float EndThickness { get; set; }
        public float ShapeOffset { get; set; }
    }

    public class TickmarkAppearance
    {
        public SolidBrushObject BorderBrush { get; set; }
        public SolidBrushObject ContentBrush { get; set; }
    }

    public class TickmarkTextAppearance
    {
        public Font Font { get; set; }
        public SolidBrushObject TextBrush { get; set; }
    }

    public class Tickmark
    {
        public TickmarkShapeType ShapeType { get; set; }
        public float ShapeOffset { get; set; }
        public float TextOffset { get; set; }
        public string FormatString { get; set; }
        public bool AllowTickOverlap { get; set; }
    }

    public class RangeCollection : List<IRange>
    {
        public void AddRange(IRange[] ranges) { base.AddRange(ranges); }
    }
}

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Linear
{
    public abstract class GaugeElement : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public int ZOrder { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LinearScaleComponent : GaugeElement
    {
        public LinearScaleComponent()
        {
            AppearanceMajorTickmark = new TickmarkAppearance(); AppearanceMinorTickmark = new TickmarkAppearance();
            AppearanceTickmarkText = new TickmarkTextAppearance(); MajorTickmark = new Tickmark(); MinorTickmark = new Tickmark();
            Ranges = new RangeCollection(); MaxValue = 100;
        }
        public TickmarkAppearance AppearanceMajorTickmark { get; private set; }
        public TickmarkAppearance AppearanceMinorTickmark { get; private set; }
        public TickmarkTextAppearance AppearanceTickmarkText { get; private set; }
        public Tickmark MajorTickmark { get; private set; }
        public Tickmark MinorTickmark { get; private set; }
        public RangeCollection Ranges { get; private set; }
        public PointF2D StartPoint { get; set; }
        public PointF2D EndPoint { get; set; }
        public float CustomLogarithmicBase { get; set; }
        public int MajorTickCount { get; set; }
        public int MinorTickCount { get; set; }
        public float MaxValue { get; set; }
        public float Value { get; set; }
    }

    public class LinearScaleBackgroundLayerComponent : GaugeElement
    {
        public LinearScaleComponent LinearScale { get; set; }
        public PointF2D ScaleStartPos { get; set; }
        public PointF2D ScaleEndPos { get; set; }
        public BackgroundLayerShapeType ShapeType { get; set; }
    }

    public class LinearScaleLevelComponent : GaugeElement
    {
        public LinearScaleComponent LinearScale { get; set; }
        public LevelShapeSetType ShapeType { get; set; }
        public float Value { get { return LinearScale != null ? LinearScale.Value : 0; } set { if (LinearScale != null) LinearScale.Value = value; } }
    }

    public class LinearScaleMarkerComponent : GaugeElement
    {
        public LinearScaleComponent LinearScale { get; set; }
        public float Value { get; set; }
    }

    public class GaugeOptionsToolTip
    {
        public string TooltipTitleFormat { get; set; }
    }

    public class LinearGauge : GaugeElement, IGauge
    {
        public LinearGauge()
        {
            Scales = new List<LinearScaleComponent>(); Levels = new List<LinearScaleLevelComponent>();
            Markers = new List<LinearScaleMarkerComponent>(); BackgroundLayers = new List<LinearScaleBackgroundLayerComponent>();
            OptionsToolTip = new GaugeOptionsToolTip();
        }
        public List<LinearScaleComponent> Scales { get; private set; }
        public List<LinearScaleLevelComponent> Levels { get; private set; }
        public List<LinearScaleMarkerComponent> Markers { get; private set; }
        public List<LinearScaleBackgroundLayerComponent> BackgroundLayers { get; private set; }
        public GaugeOptionsToolTip OptionsToolTip { get; private set; }
        public Rectangle Bounds { get; set; }
        internal GaugeControl Owner { get; set; }
        public void BeginUpdate() { }
        public void EndUpdate() { if (Owner != null) Owner.Invalidate(); }

        internal void Paint(Graphics g, Rectangle area, Font font)
        {
            // Only the first scale is drawn, and the Levels, Markers and BackgroundLayers lists
            // are never read here, whereas DevExpress draws every scale, level, marker and
            // background layer of the gauge.
            var scale = Scales.FirstOrDefault();
            if (scale == null || area.Width < 4 || area.Height < 4) return;
            var bar = new Rectangle(area.X + area.Width / 2 - 10, area.Y + 10, 20, area.Height - 40);
            // The bottom of the bar always stands for 0, and values are clamped to 0..MaxValue,
            // with a MaxValue of 0 or less taken as 1; unlike this stub, DevExpress linear scales
            // also have a MinValue.
            var span = scale.MaxValue > 0 ? scale.MaxValue : 1;
            Func<float, float> y = v => bar.Bottom - Math.Max(0, Math.Min(span, v)) / span * bar.Height;
            foreach (var r in scale.Ranges.OfType<LinearScaleRange>())
            {
                var color = r.AppearanceRange.ContentBrush != null ? r.AppearanceRange.ContentBrush.Color : Color.Gray;
                // Ranges are set on a 0-100 scale; they are drawn on that share of the bar.
                var top = bar.Bottom - r.EndValue / 100f * bar.Height;
                var bottom = bar.Bottom - r.StartValue / 100f * bar.Height;
                using (var b = new SolidBrush(color)) g.FillRectangle(b, bar.Right + 4, top, 6, bottom - top);
            }
            g.FillRectangle(Brushes.WhiteSmoke, bar);
            var level = y(scale.Value);
            g.FillRectangle(Brushes.SteelBlue, bar.X, level, bar.Width, bar.Bottom - level);
            g.DrawRectangle(Pens.Gray, bar);
            // Of all the tickmark settings only the major FormatString is used here, for the value
            // text under the bar; no tick marks or labels are drawn, whereas DevExpress draws both
            // along the scale.
            var format = string.IsNullOrEmpty(scale.MajorTickmark.FormatString) ? "{0:N0}" : scale.MajorTickmark.FormatString;
            TextRenderer.DrawText(g, string.Format(CultureInfo.CurrentCulture, format, scale.Value), font,
                new Rectangle(area.X, bar.Bottom + 4, area.Width, 20), Color.Black, TextFormatFlags.HorizontalCenter);
        }
    }
}

namespace DevExpress.XtraGauges.Win
{
    using DevExpress.XtraGauges.Win.Gauges.Linear;

    public class GaugeCollection : List<IGauge>
    {
        private readonly GaugeControl _owner;
        internal GaugeCollection(GaugeControl owner) { _owner = owner; }
        public void AddRange(IGauge[] gauges)
        {
            base.AddRange(gauges);
            foreach (var g in gauges.OfType<LinearGauge>()) g.Owner = _owner;
            _owner.Invalidate();
        }
    }

    public class GaugeControl : Control
    {
        public GaugeControl() { Gauges = new GaugeCollection(this); DoubleBuffered = true; ResizeRedraw = true; }
        public GaugeCollection Gauges { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var gauge in Gauges.OfType<LinearGauge>())
                gauge.Paint(e.Graphics, gauge.Bounds.IsEmpty ? ClientRectangle : Rectangle.Intersect(gauge.Bounds, ClientRectangle), Font);
        }
    }
}
