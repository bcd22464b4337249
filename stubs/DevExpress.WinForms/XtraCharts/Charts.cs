// Stand-in for DevExpress.XtraCharts (DevExpress WinForms), which no registry serves: written from the calls in
// 002. A chart engine is not rebuilt: the chart control keeps its series (points from the series' DataSource
// members, or added), titles and annotations, and draws them plainly: bars side by side, lines and points over a
// value axis, or a pie; its title on top.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Point, Pie }
    public enum ScaleType { Auto, Numerical, Qualitative }
    public enum NumericFormat { General, Number, Currency, Percent, FixedPoint }
    public enum FillMode { Empty, Solid }
    public enum SeriesPointKey { Argument, Value_1 }
    public enum DataFilterCondition { Equal, NotEqual, GreaterThanOrEqual }
    public enum SortingMode { None, Ascending }
    public enum PointView { Values, ArgumentAndValues }
    public enum ResolveOverlappingMode { None, Default }
    public enum PieExplodeMode { None, UseFilters }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; }

        internal string ToText(double value)
        {
            switch (Format)
            {
                case NumericFormat.Currency: return value.ToString("C" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.Percent: return value.ToString("P" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.FixedPoint: return value.ToString("F" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.Number: return value.ToString("N" + Precision, CultureInfo.CurrentCulture);
                default: return value.ToString(CultureInfo.CurrentCulture);
            }
        }
    }

    public class PointOptions
    {
        public PointOptions() { ValueNumericOptions = new NumericOptions(); }
        public NumericOptions ValueNumericOptions { get; private set; }
        public PointView PointView { get; set; }
    }

    /// <summary>The labels of a series' points; LineVisibility True shows them.</summary>
    public class SeriesLabelBase : ISupportInitialize
    {
        public SeriesLabelBase() { PointOptions = new PointOptions(); }
        public PointOptions PointOptions { get; private set; }
        /// <summary>
        /// In this stub, LineVisibility True is what makes the chart draw the point labels, as
        /// value text above each point. In DevExpress charts, LineVisibility only shows or hides
        /// the connector line of a label, and the labels are shown by a separate setting.
        /// </summary>
        public DefaultBoolean LineVisibility { get; set; }
        public Font Font { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase
    {
    }

    /// <summary>How a series is drawn; its text is the kind (Bar, Line, Point, Pie).</summary>
    public class SeriesViewBase
    {
        internal SeriesViewBase(ViewType type) { Type = type; }
        internal ViewType Type { get; private set; }
        public Color Color { get; set; }
        public override string ToString() { return Type.ToString(); }
    }

    /// <summary>
    /// These three views are internal in this stub, so outside code cannot name or cast to them,
    /// unlike DevExpress, where they are public classes. Code that needs them reaches them through
    /// Series.ChangeView and View.
    /// </summary>
    internal class SideBySideBarSeriesView : SeriesViewBase { public SideBySideBarSeriesView() : base(ViewType.Bar) { } }
    internal class LineSeriesView : SeriesViewBase { public LineSeriesView() : base(ViewType.Line) { } }
    internal class PointSeriesView : SeriesViewBase { public PointSeriesView() : base(ViewType.Point) { } }

    public class SeriesTitle
    {
        public string Text { get; set; }
    }

    public class PieSeriesView : SeriesViewBase
    {
        public PieSeriesView() : base(ViewType.Pie)
        {
            Titles = new List<SeriesTitle>();
            ExplodedPointsFilters = new List<SeriesPointFilter>();
        }
        public List<SeriesTitle> Titles { get; private set; }
        /// <summary>
        /// This stub never reads the exploded-point filters, ExplodeMode,
        /// ExplodedDistancePercentage, HeightToWidthRatio or RuntimeExploding when it draws. A pie
        /// is always a whole circle with no slice pulled out, unlike DevExpress, which applies
        /// these settings.
        /// </summary>
        public List<SeriesPointFilter> ExplodedPointsFilters { get; private set; }
        public PieExplodeMode ExplodeMode { get; set; }
        public int ExplodedDistancePercentage { get; set; }
        public double HeightToWidthRatio { get; set; }
        public bool RuntimeExploding { get; set; }
    }

    public class SeriesPointFilter
    {
        public SeriesPointFilter(SeriesPointKey key, DataFilterCondition condition, object value) { Key = key; Condition = condition; Value = value; }
        internal SeriesPointKey Key { get; private set; }
        internal DataFilterCondition Condition { get; private set; }
        internal object Value { get; private set; }
    }

    /// <summary>A point: its argument and values.</summary>
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Values = values.Select(v => Convert.ToDouble(v, CultureInfo.InvariantCulture)).ToArray();
        }
        /// <summary>
        /// Argument and Values are internal in this stub, unlike the public properties of the
        /// DevExpress SeriesPoint, so calling code can set them only through the constructor.
        /// </summary>
        internal object Argument { get; private set; }
        internal double[] Values { get; private set; }
        internal double Value { get { return Values != null && Values.Length > 0 ? Values[0] : 0; } }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
    }

    public class ValueDataMemberCollection : List<string>
    {
        public void AddRange(string[] members) { base.AddRange(members); }
        public override string ToString() { return string.Join(";", this); }
    }

    /// <summary>A series: a name, a view and points (read from DataSource through the data members, or added).</summary>
    public class Series
    {
        private readonly SeriesPointCollection _points = new SeriesPointCollection();
        private object _dataSource;
        private string _argumentDataMember;

        public Series() : this(null, ViewType.Bar) { }
        public Series(string name, ViewType viewType)
        {
            Name = name;
            Label = new SideBySideBarSeriesLabel();
            ValueDataMembers = new ValueDataMemberCollection();
            ChangeView(viewType);
            Visible = true;
        }

        public string Name { get; set; }
        public string LegendText { get; set; }
        public SeriesLabelBase Label { get; set; }
        public SeriesViewBase View { get; private set; }
        public ScaleType ValueScaleType { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        /// <summary>
        /// Drawing ignores SeriesPointsSorting, so points keep the order in which they were added
        /// or read from DataSource. DevExpress sorts them when the setting is Ascending.
        /// </summary>
        public SortingMode SeriesPointsSorting { get; set; }
        public bool Visible { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; private set; }
        public object DataSource { get { return _dataSource; } set { _dataSource = value; _bound = false; } }
        public string ArgumentDataMember { get { return _argumentDataMember; } set { _argumentDataMember = value; _bound = false; } }
        private bool _bound;

        /// <summary>The points; when the series has a DataSource they are its rows' argument and value members.</summary>
        public SeriesPointCollection Points
        {
            get
            {
                if (_dataSource != null && !_bound) Bind();
                return _points;
            }
        }

        private void Bind()
        {
            _bound = true;
            var rows = _dataSource is IListSource ? ((IListSource)_dataSource).GetList() : _dataSource as IEnumerable;
            if (rows == null || string.IsNullOrEmpty(_argumentDataMember) || ValueDataMembers.Count == 0) return;
            _points.Clear();
            foreach (var row in rows)
            {
                var props = TypeDescriptor.GetProperties(row);
                var arg = props.Find(_argumentDataMember, true);
                var values = ValueDataMembers.Select(m => props.Find(m, true)).Where(p => p != null)
                    .Select(p => (object)Convert.ToDouble(p.GetValue(row) ?? 0, CultureInfo.InvariantCulture)).ToArray();
                _points.Add(new SeriesPoint(arg != null ? arg.GetValue(row) : null, values));
            }
        }

        /// <summary>Makes the series draw as the given kind, keeping its colour.</summary>
        public void ChangeView(ViewType viewType)
        {
            var color = View != null ? View.Color : Color.Empty;
            View = viewType == ViewType.Line ? new LineSeriesView() : viewType == ViewType.Point ? new PointSeriesView()
                : viewType == ViewType.Pie ? (SeriesViewBase)new PieSeriesView() : new SideBySideBarSeriesView();
            View.Color = color;
        }

        public override string ToString() { return Name; }
    }

    public class SeriesCollection : List<Series>
    {
        private readonly ChartControl _owner;
        internal SeriesCollection(ChartControl owner) { _owner = owner; }
        public new void Add(Series s) { base.Add(s); _owner.Invalidate(); }
        public new void Clear() { base.Clear(); _owner.Invalidate(); }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class ChartTitleCollection : List<ChartTitle>
    {
        private readonly ChartControl _owner;
        internal ChartTitleCollection(ChartControl owner) { _owner = owner; }
        public new void Add(ChartTitle t) { base.Add(t); _owner.Invalidate(); }
        public new void Clear() { base.Clear(); _owner.Invalidate(); }
    }

    public class AxisLabel
    {
        /// <summary>
        /// Drawing ignores Angle and EnableAntialiasing, so argument labels are always drawn level,
        /// one to a slot, and cut with an ellipsis. DevExpress rotates them by Angle.
        /// </summary>
        public int Angle { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
    }

    public class AxisRange
    {
        public object MaxValue { get; set; }
    }

    /// <summary>The dash pattern of a chart line (a name of System.Drawing's DashStyle but Empty).</summary>
    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; }
        public int Thickness { get; set; }
    }

    /// <summary>A horizontal line at a value of the value axis.</summary>
    public class ConstantLine
    {
        public ConstantLine(string name, object axisValue) { Name = name; AxisValue = axisValue; LineStyle = new LineStyle(); }
        internal string Name { get; set; }
        internal object AxisValue { get; set; }
        public string LegendText { get; set; }
        public Color Color { get; set; }
        public LineStyle LineStyle { get; private set; }
    }

    public class Axis
    {
        public Axis() { Label = new AxisLabel(); Range = new AxisRange(); ConstantLines = new List<ConstantLine>(); }
        public AxisLabel Label { get; private set; }
        public AxisRange Range { get; private set; }
        public List<ConstantLine> ConstantLines { get; private set; }
    }

    public class Diagram
    {
    }

    public class XYDiagram : Diagram
    {
        public XYDiagram() { AxisX = new Axis(); AxisY = new Axis(); }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class RelativePosition
    {
        public double ConnectorLength { get; set; }
        public double Angle { get; set; }
    }

    public class SeriesPointAnchorPoint
    {
        public SeriesPointAnchorPoint(SeriesPoint point) { SeriesPoint = point; }
        internal SeriesPoint SeriesPoint { get; private set; }
    }

    /// <summary>A text shown on the chart (listed under the title).</summary>
    public class TextAnnotation
    {
        public TextAnnotation(string name, string text) { Name = name; Text = text; ShapePosition = new RelativePosition(); }
        internal string Name { get; set; }
        internal string Text { get; set; }
        /// <summary>
        /// OnPaint ignores AnchorPoint, ShapePosition and RuntimeMoving, and lists each visible
        /// annotation's text under the titles. DevExpress places an annotation beside its anchored
        /// point and lets the user drag it when moving is allowed.
        /// </summary>
        public SeriesPointAnchorPoint AnchorPoint { get; set; }
        public RelativePosition ShapePosition { get; set; }
        public bool RuntimeMoving { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class AnnotationRepository : List<TextAnnotation>
    {
    }

    public class FillStyle
    {
        public FillMode FillMode { get; set; }
    }

    public class Legend
    {
        /// <summary>
        /// OnPaint never draws a legend, whatever Visibility and FillStyle say, unlike DevExpress.
        /// LegendText of series and constant lines is never shown here either.
        /// </summary>
        public Legend() { FillStyle = new FillStyle(); Visibility = DefaultBoolean.True; }
        public DefaultBoolean Visibility { get; set; }
        public FillStyle FillStyle { get; private set; }
    }

    public class ChartOptionsPrint
    {
        public Printing.PrintSizeMode SizeMode { get; set; }
    }

    public class SeriesTemplate
    {
        public SeriesTemplate() { Label = new SideBySideBarSeriesLabel(); }
        public SeriesLabelBase Label { get; set; }
    }

    public class DrawOptions
    {
        public Color Color { get; set; }
    }

    public class BarDrawOptions : DrawOptions
    {
        public BarDrawOptions() { FillStyle = new FillStyle(); }
        public FillStyle FillStyle { get; private set; }
    }

    public class Marker
    {
        public Marker() { FillStyle = new FillStyle(); }
        public FillStyle FillStyle { get; private set; }
    }

    public class PointDrawOptions : DrawOptions
    {
        public PointDrawOptions() { Marker = new Marker(); }
        public Marker Marker { get; private set; }
    }

    public class CustomDrawSeriesEventArgs : EventArgs
    {
        internal CustomDrawSeriesEventArgs(Series series, DrawOptions options) { Series = series; SeriesDrawOptions = options; LegendDrawOptions = options; }
        public Series Series { get; private set; }
        public DrawOptions SeriesDrawOptions { get; private set; }
        public DrawOptions LegendDrawOptions { get; private set; }
    }
    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);

    public class CustomDrawSeriesPointEventArgs : EventArgs
    {
        internal CustomDrawSeriesPointEventArgs(DrawOptions options) { SeriesDrawOptions = options; }
        public DrawOptions SeriesDrawOptions { get; private set; }
    }
    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);

    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Goldenrod };

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            Titles = new ChartTitleCollection(this);
            // Diagram is always an XYDiagram in this stub, even for a pie series. In DevExpress, a
            // chart whose series are pies has a diagram that is not an XYDiagram, so casting it to
            // XYDiagram there gives null.
            Diagram = new XYDiagram();
            AnnotationRepository = new AnnotationRepository();
            OptionsPrint = new ChartOptionsPrint();
            SeriesTemplate = new SeriesTemplate();
            Legend = new Legend();
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public SeriesCollection Series { get; private set; }
        public ChartTitleCollection Titles { get; private set; }
        public Diagram Diagram { get; private set; }
        public AnnotationRepository AnnotationRepository { get; private set; }
        public ChartOptionsPrint OptionsPrint { get; private set; }
        public SeriesTemplate SeriesTemplate { get; private set; }
        public Legend Legend { get; private set; }
        public int PaletteBaseColorNumber { get; set; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); foreach (var s in value) Series.Add(s); } }

        public event CustomDrawSeriesEventHandler CustomDrawSeries;
        /// <summary>
        /// This stub never raises CustomDrawSeriesPoint, so handlers attached to it never run.
        /// DevExpress raises it for each point as it is drawn.
        /// </summary>
        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var area = ClientRectangle;
            area.Inflate(-10, -10);
            foreach (var t in Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
            {
                var size = TextRenderer.MeasureText(t.Text, Font);
                TextRenderer.DrawText(g, t.Text, Font, new Rectangle(area.X, area.Y, area.Width, size.Height), ForeColor, TextFormatFlags.HorizontalCenter);
                area.Y += size.Height + 4; area.Height -= size.Height + 4;
            }
            foreach (var a in AnnotationRepository.Where(x => x.Visible))
            {
                var size = TextRenderer.MeasureText(a.Text ?? string.Empty, Font);
                TextRenderer.DrawText(g, a.Text, Font, new Point(area.X, area.Y), Color.DimGray);
                area.Y += size.Height; area.Height -= size.Height;
            }
            var shown = Series.Where(s => s.Visible).ToList();
            if (shown.Count == 0 || area.Width < 20 || area.Height < 20) return;
            for (var i = 0; i < shown.Count; i++)
                if (shown[i].View.Color.IsEmpty) shown[i].View.Color = Palette[(i + PaletteBaseColorNumber) % Palette.Length];
            if (shown[0].View is PieSeriesView) { DrawPie(g, area, shown[0]); return; }
            DrawXY(g, area, shown);
        }

        private void DrawPie(Graphics g, Rectangle area, Series series)
        {
            var points = series.Points.Where(p => p.Value > 0).ToList();
            var total = points.Sum(p => p.Value);
            if (total <= 0) return;
            var d = Math.Min(area.Width, area.Height);
            var pie = new Rectangle(area.X + (area.Width - d) / 2, area.Y + (area.Height - d) / 2, d, d);
            float start = 0;
            for (var i = 0; i < points.Count; i++)
            {
                var sweep = (float)(points[i].Value / total * 360);
                using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(b, pie, start, sweep);
                start += sweep;
            }
        }

        private void DrawXY(Graphics g, Rectangle area, List<Series> shown)
        {
            var xy = Diagram as XYDiagram;
            var args = shown.SelectMany(s => s.Points).Select(p => Convert.ToString(p.Argument, CultureInfo.CurrentCulture)).Distinct().ToList();
            var max = shown.SelectMany(s => s.Points).Select(p => p.Value).DefaultIfEmpty(0).Max();
            var min = Math.Min(0, shown.SelectMany(s => s.Points).Select(p => p.Value).DefaultIfEmpty(0).Min());
            if (xy != null && xy.AxisY.Range.MaxValue != null) max = Convert.ToDouble(xy.AxisY.Range.MaxValue, CultureInfo.InvariantCulture);
            if (max <= min) max = min + 1;
            var plot = new Rectangle(area.X + 60, area.Y, area.Width - 70, area.Height - 24);
            if (plot.Width < 10 || plot.Height < 10 || args.Count == 0) return;
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, y(0), plot.Right, y(0));
            TextRenderer.DrawText(g, max.ToString("N0", CultureInfo.CurrentCulture), Font, new Rectangle(area.X, plot.Top - 6, 58, 14), ForeColor, TextFormatFlags.Right);
            var slot = (float)plot.Width / args.Count;
            for (var i = 0; i < args.Count; i++)
                TextRenderer.DrawText(g, args[i], Font, new Rectangle((int)(plot.Left + i * slot), plot.Bottom + 4, (int)slot, 16), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            var bars = shown.Where(s => s.View.Type == ViewType.Bar).ToList();
            foreach (var s in shown)
            {
                var options = s.View.Type == ViewType.Bar ? (DrawOptions)new BarDrawOptions { Color = s.View.Color } : new PointDrawOptions { Color = s.View.Color };
                var h = CustomDrawSeries;
                if (h != null) h(this, new CustomDrawSeriesEventArgs(s, options));
                var color = options.Color.IsEmpty ? s.View.Color : options.Color;
                var pts = s.Points.Select(p => new { p, i = args.IndexOf(Convert.ToString(p.Argument, CultureInfo.CurrentCulture)) }).ToList();
                if (s.View.Type == ViewType.Bar)
                {
                    var k = bars.IndexOf(s);
                    var w = slot * 0.8f / bars.Count;
                    using (var b = new SolidBrush(color))
                        foreach (var q in pts)
                        {
                            var x = plot.Left + q.i * slot + slot * 0.1f + k * w;
                            var top = Math.Min(y(q.p.Value), y(0));
                            g.FillRectangle(b, x, top, Math.Max(1, w - 1), Math.Abs(y(q.p.Value) - y(0)));
                        }
                }
                else
                {
                    var line = pts.Select(q => new PointF(plot.Left + (q.i + 0.5f) * slot, y(q.p.Value))).ToArray();
                    using (var pen = new Pen(color, 2))
                    using (var b = new SolidBrush(color))
                    {
                        if (s.View.Type == ViewType.Line && line.Length > 1) g.DrawLines(pen, line);
                        foreach (var p in line) g.FillEllipse(b, p.X - 3, p.Y - 3, 6, 6);
                    }
                }
                if (s.Label.LineVisibility == DefaultBoolean.True)
                    foreach (var q in pts)
                        TextRenderer.DrawText(g, s.Label.PointOptions.ValueNumericOptions.ToText(q.p.Value), s.Label.Font ?? Font,
                            new Point((int)(plot.Left + q.i * slot), (int)y(q.p.Value) - 14), ForeColor);
            }
            if (xy != null)
                foreach (var line in xy.AxisY.ConstantLines)
                {
                    var v = y(Convert.ToDouble(line.AxisValue, CultureInfo.InvariantCulture));
                    using (var pen = new Pen(line.Color.IsEmpty ? Color.Red : line.Color, Math.Max(1, line.LineStyle.Thickness)) { DashStyle = line.LineStyle.DashStyle == DashStyle.Empty ? System.Drawing.Drawing2D.DashStyle.Solid : (System.Drawing.Drawing2D.DashStyle)(line.LineStyle.DashStyle - 1) })
                        g.DrawLine(pen, plot.Left, v, plot.Right, v);
                    TextRenderer.DrawText(g, line.Name, Font, new Point(plot.Left + 4, (int)v - 14), line.Color.IsEmpty ? Color.Red : line.Color);
                }
        }
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch }
}
