// Stand-in for DevExpress.XtraReports.UI.XRControl and what every report control shares: bounds in hundredths
// of an inch, appearance that a control takes from its style or its parent when it sets none, data bindings,
// child controls. Drawing is done by ReportLayout.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        private Font font;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        private Color borderColor = Color.Empty;
        private BorderSide? borders;
        private float? borderWidth;
        private BorderDashStyle? borderDashStyle;
        private PaddingInfo? padding;
        private TextAlignment? textAlignment;
        private XRControlCollection controls;

        public XRControl()
        {
            Visible = true;
            Text = "";
            StylePriority = new StylePriority();
            DataBindings = new XRBindingCollection();
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool Multiline { get; set; }
        public bool KeepTogether { get; set; }
        public string StyleName { get; set; }
        public StylePriority StylePriority { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public XRControl Parent { get; internal set; }

        public event PrintEventHandler BeforePrint;

        public XRControlCollection Controls
        {
            get { return controls ?? (controls = new XRControlCollection(this)); }
        }

        internal bool HasControls
        {
            get { return controls != null && controls.Count > 0; }
        }

        #region Bounds
        public PointFloat LocationFloat { get; set; }
        public virtual SizeF SizeF { get; set; }

        public virtual float HeightF
        {
            get { return SizeF.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        public Point Location
        {
            get { return new Point((int)LocationFloat.X, (int)LocationFloat.Y); }
            set { LocationFloat = new PointFloat(value.X, value.Y); }
        }

        public Size Size
        {
            get { return new Size((int)SizeF.Width, (int)SizeF.Height); }
            set { SizeF = value; }
        }

        public int Width
        {
            get { return (int)SizeF.Width; }
            set { SizeF = new SizeF(value, SizeF.Height); }
        }

        public int Height
        {
            get { return (int)HeightF; }
            set { HeightF = value; }
        }
        #endregion

        #region Appearance (unset values come from the style, then the parent)
        public Font Font
        {
            get { return Effective(c => c.font, s => s.Font, p => p.UseFont, null) ?? XtraReport.DefaultFont; }
            set { font = value; }
        }

        public Color ForeColor
        {
            get { return Effective(c => c.foreColor, s => s.ForeColor, p => p.UseForeColor, Color.Black); }
            set { foreColor = value; }
        }

        public Color BackColor
        {
            get { return Effective(c => c.backColor, s => s.BackColor, p => p.UseBackColor, Color.Transparent); }
            set { backColor = value; }
        }

        public Color BorderColor
        {
            // The style never supplies a border color, borders, border width or dash style in this
            // stub, because XRControlStyle here has no such properties, so these four values come
            // only from the control or its parents. DevExpress's XRControlStyle does have
            // BorderColor, Borders, BorderWidth and BorderDashStyle, so there a control can take
            // its borders from its style.
            get { return Effective(c => c.borderColor, s => Color.Empty, p => p.UseBorderColor, Color.Black); }
            set { borderColor = value; }
        }

        public BorderSide Borders
        {
            get { return Effective(c => c.borders, s => null, p => p.UseBorders, (BorderSide?)BorderSide.None).Value; }
            set { borders = value; }
        }

        public float BorderWidth
        {
            get { return Effective(c => c.borderWidth, s => null, p => p.UseBorderWidth, (float?)1F).Value; }
            set { borderWidth = value; }
        }

        public BorderDashStyle BorderDashStyle
        {
            get { return Effective(c => c.borderDashStyle, s => null, p => p.UseBorderDashStyle, (BorderDashStyle?)BorderDashStyle.Solid).Value; }
            set { borderDashStyle = value; }
        }

        public PaddingInfo Padding
        {
            get { return Effective(c => c.padding, s => s.padding, p => p.UsePadding, (PaddingInfo?)new PaddingInfo(0, 0, 0, 0, 100F)).Value; }
            set { padding = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return Effective(c => c.textAlignment, s => s.textAlignment, p => p.UseTextAlignment, (TextAlignment?)TextAlignment.TopLeft).Value; }
            set { textAlignment = value; }
        }

        /// <summary>The report that holds this control, if any.</summary>
        internal XtraReport RootReport
        {
            get
            {
                XRControl c = this;
                while (c.Parent != null) c = c.Parent;
                return c as XtraReport;
            }
        }

        internal XRControlStyle Style
        {
            get
            {
                if (string.IsNullOrEmpty(StyleName)) return null;
                XtraReport report = RootReport;
                return report == null ? null : report.StyleSheet[StyleName];
            }
        }

        // Own value, unless the style has one and StylePriority lets it win; else the parent's.
        private T Effective<T>(Func<XRControl, T> own, Func<XRControlStyle, T> ofStyle, Func<StylePriority, bool> use, T fallback)
        {
            for (XRControl c = this; c != null; c = c.Parent)
            {
                XRControlStyle style = c.Style;
                if (style != null && use(c.StylePriority) && IsSet(ofStyle(style))) return ofStyle(style);
                if (IsSet(own(c))) return own(c);
            }
            return fallback;
        }

        private static bool IsSet<T>(T value)
        {
            if (value == null) return false;
            object o = value;
            return !(o is Color) || !((Color)o).IsEmpty;
        }
        #endregion

        internal bool RaiseBeforePrint()
        {
            PrintEventArgs e = new PrintEventArgs();
            OnBeforePrint(e);
            return !e.Cancel;
        }

        protected virtual void OnBeforePrint(PrintEventArgs e)
        {
            if (BeforePrint != null) BeforePrint(this, e);
        }
    }

    /// <summary>Which appearance values of a control its style overrides (all, unless set false).</summary>
    public class StylePriority
    {
        public StylePriority()
        {
            UseFont = UseForeColor = UseBackColor = UseBorderColor = UseBorders = UseBorderWidth = true;
            UseBorderDashStyle = UsePadding = UseTextAlignment = true;
        }

        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseBorderDashStyle { get; set; }
        public bool UsePadding { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    public class XRControlStyle : Component
    {
        internal PaddingInfo? padding;
        internal TextAlignment? textAlignment;

        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }

        public PaddingInfo Padding
        {
            get { return padding ?? new PaddingInfo(0, 0, 0, 0, 100F); }
            set { padding = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return textAlignment ?? TextAlignment.TopLeft; }
            set { textAlignment = value; }
        }
    }
}
