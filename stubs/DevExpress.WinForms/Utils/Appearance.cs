// Stand-in for DevExpress.Utils appearance objects (DevExpress WinForms), which no registry serves: written from
// the calls in 002. An appearance holds font, colours and text options; the control that owns it applies them
// to itself when they change.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject _owner;
        private HorzAlignment _hAlignment;
        internal TextOptions(AppearanceObject owner) { _owner = owner; }
        public HorzAlignment HAlignment { get { return _hAlignment; } set { _hAlignment = value; _owner.OnChanged(); } }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor, _backColor;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(this);
        }

        /// <summary>Raised when a value that a control shows changes.</summary>
        internal event EventHandler Changed;

        public Font Font { get { return _font; } set { _font = value; OnChanged(); } }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; OnChanged(); } }
        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        internal void OnChanged()
        {
            var h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }

        /// <summary>Puts the font, colours and alignment that are set on the control.</summary>
        internal void ApplyTo(Control control)
        {
            if (_font != null) control.Font = _font;
            if (!_foreColor.IsEmpty) control.ForeColor = _foreColor;
            if (!_backColor.IsEmpty) control.BackColor = _backColor;
            var box = control as TextBox;
            if (box != null && TextOptions.HAlignment != HorzAlignment.Default)
                box.TextAlign = TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                    : TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            var label = control as Label;
            if (label != null && TextOptions.HAlignment != HorzAlignment.Default)
                label.TextAlign = TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight
                    : TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }

        /// <summary>Makes the control follow this appearance from now on.</summary>
        internal void Follow(Control control)
        {
            Changed += (s, e) => ApplyTo(control);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>The appearances of an element in its normal, hovered and pressed states.</summary>
    public class StateAppearances
    {
        public StateAppearances()
        {
            Normal = new AppearanceObject(); Hovered = new AppearanceObject(); Pressed = new AppearanceObject();
        }
        public AppearanceObject Normal { get; private set; }
        public AppearanceObject Hovered { get; private set; }
        public AppearanceObject Pressed { get; private set; }
    }
}
