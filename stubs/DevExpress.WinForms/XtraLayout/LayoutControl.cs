// Stand-in for DevExpress.XtraLayout (DevExpress WinForms), which no registry serves: written from the calls in
// 002. The layout control is a panel: its controls stay at the bounds the designer gives them; it draws each
// item's caption beside its control (TextLocation, TextSize, TextToControlDistance), the borders and captions of
// the groups, and the headers of tabbed groups; an item or group with Visibility Never hides its controls, a disabled
// group disables them until it is enabled again.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom, SupportHorzAlignment }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class LayoutControl : Panel, IStyleController, ISupportInitialize
    {
        private LayoutControlGroup _root;

        public LayoutControl()
        {
            OptionsCustomizationForm = new OptionsCustomizationForm();
            OptionsView = new LayoutOptionsView();
            HiddenItems = new BaseItemCollection(null);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public LayoutControlGroup Root
        {
            get { return _root; }
            set { _root = value; if (value != null) value.OwnerControl = this; Relayout(); }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        public LayoutOptionsView OptionsView { get; private set; }
        public BaseItemCollection HiddenItems { get; private set; }

        public void BeginInit() { }
        public void EndInit() { Relayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            ApplyVisibility();
        }

        /// <summary>Shows and hides the controls by the items' visibility, then redraws the captions.</summary>
        internal void Relayout()
        {
            ApplyVisibility();
            Invalidate();
        }

        private void ApplyVisibility()
        {
            if (_root != null) _root.Apply(true, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_root != null) _root.Paint(e.Graphics, Font, ForeColor, true);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (_root != null) _root.Click(e.Location);
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutOptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; }
    }

    public class OptionsToolTip
    {
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    /// <summary>An element of a layout: its bounds in its group, caption text and visibility.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string _text;
        private bool _textVisible = true;
        private LayoutVisibility _visibility = LayoutVisibility.Always;
        private LayoutControl _ownerControl;

        protected BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
            OptionsToolTip = new OptionsToolTip();
            TextToControlDistance = 5;
            AppearanceItemCaption.Changed += (s, e) => Redraw();
        }

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        /// <summary>
        /// Location, Size, MinSize, MaxSize, SizeConstraintsType and the paddings are only stored
        /// in this stub and never move or size a control, unlike DevExpress, where they decide the
        /// item's bounds and so its control's bounds.
        /// </summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool AllowHotTrack { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        /// <summary>
        /// Tooltip options are only stored in this stub and no tooltip is ever shown, unlike
        /// DevExpress, which shows the tip when the pointer rests on the item.
        /// </summary>
        public OptionsToolTip OptionsToolTip { get; private set; }

        public string Text { get { return _text; } set { _text = value; Redraw(); } }
        public bool TextVisible { get { return _textVisible; } set { _textVisible = value; Redraw(); } }

        public LayoutVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; var owner = Owner; if (owner != null) owner.Relayout(); }
        }

        /// <summary>The group that holds the item.</summary>
        internal LayoutGroup Parent { get; set; }

        internal LayoutControl OwnerControl { set { _ownerControl = value; } }

        /// <summary>The layout control the item stands in.</summary>
        internal LayoutControl Owner { get { return Parent != null ? Parent.Owner : _ownerControl; } }

        internal bool Shown { get; set; }

        protected void Redraw()
        {
            var owner = Owner;
            if (owner != null) owner.Invalidate();
        }

        /// <summary>Shows or hides what the item holds.</summary>
        internal abstract void Apply(bool parentVisible, bool parentEnabled);

        /// <summary>The bounds on the layout control of what the item holds (empty when nothing is shown).</summary>
        internal abstract Rectangle ContentBounds { get; }

        internal abstract void Paint(Graphics g, Font font, Color foreColor, bool isRoot);

        internal virtual void Click(Point p) { }

        public void BeginInit() { }
        public void EndInit() { Redraw(); }

        /// <summary>Draws the caption in the rectangle with the caption appearance.</summary>
        protected void DrawCaption(Graphics g, Rectangle r, Font font, Color foreColor)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            var h = AppearanceItemCaption.TextOptions.HAlignment;
            flags |= h == HorzAlignment.Far ? TextFormatFlags.Right : h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            var color = AppearanceItemCaption.ForeColor.IsEmpty ? foreColor : AppearanceItemCaption.ForeColor;
            if (!AppearanceItemCaption.BackColor.IsEmpty) using (var b = new SolidBrush(AppearanceItemCaption.BackColor)) g.FillRectangle(b, r);
            TextRenderer.DrawText(g, Text, AppearanceItemCaption.Font ?? font, r, color, flags);
        }
    }

    /// <summary>An item that holds a control and draws its caption beside it.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;
        // Whether the control was disabled by a disabled group (and so is enabled again with it).
        private bool _disabledByGroup;

        public LayoutControlItem() { ContentVisible = true; }
        public LayoutControlItem(LayoutControl layoutControl, Control control) : this()
        {
            Control = control;
            if (layoutControl != null && control != null && control.Parent != layoutControl) layoutControl.Controls.Add(control);
        }

        public Control Control { get { return _control; } set { _control = value; Redraw(); } }
        public ContentAlignment ControlAlignment { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        /// <summary>
        /// Image, ImageAlignment and ControlAlignment are stored but ignored in this stub: no image
        /// is drawn and the control is not aligned, unlike DevExpress, which draws the image beside
        /// the caption.
        /// </summary>
        public Image Image { get; set; }
        public bool ContentVisible { get; set; }

        internal override void Apply(bool parentVisible, bool parentEnabled)
        {
            Shown = parentVisible && Visibility != LayoutVisibility.Never;
            if (_control == null) return;
            _control.Visible = Shown && ContentVisible;
            // A disabled group disables its controls; enabled again, it gives back those it disabled.
            if (!parentEnabled && _control.Enabled) { _control.Enabled = false; _disabledByGroup = true; }
            else if (parentEnabled && _disabledByGroup) { _control.Enabled = true; _disabledByGroup = false; }
        }

        internal override Rectangle ContentBounds
        {
            get { return Shown && _control != null ? CaptionBounds(_control.Bounds, true) : Rectangle.Empty; }
        }

        /// <summary>The rectangle of the caption beside the control bounds (or the union of both).</summary>
        private Rectangle CaptionBounds(Rectangle c, bool union)
        {
            if (!TextVisible || string.IsNullOrEmpty(Text)) return union ? c : Rectangle.Empty;
            var w = TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text, AppearanceItemCaption.Font ?? Control.DefaultFont).Width;
            var h = TextSize.Height > 0 ? TextSize.Height : TextRenderer.MeasureText(Text, AppearanceItemCaption.Font ?? Control.DefaultFont).Height;
            Rectangle r;
            switch (TextLocation)
            {
                case Locations.Top: r = new Rectangle(c.Left, c.Top - TextToControlDistance - h, c.Width, h); break;
                case Locations.Bottom: r = new Rectangle(c.Left, c.Bottom + TextToControlDistance, c.Width, h); break;
                case Locations.Right: r = new Rectangle(c.Right + TextToControlDistance, c.Top, w, c.Height); break;
                default: r = new Rectangle(c.Left - TextToControlDistance - w, c.Top, w, c.Height); break;
            }
            return union ? Rectangle.Union(r, c) : r;
        }

        internal override void Paint(Graphics g, Font font, Color foreColor, bool isRoot)
        {
            if (!Shown || _control == null || !_control.Visible) return;
            DrawCaption(g, CaptionBounds(_control.Bounds, false), font, foreColor);
        }
    }

    /// <summary>Blank space in a layout.</summary>
    public class EmptySpaceItem : LayoutControlItem
    {
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }

    /// <summary>A group of items, drawn with a border and its caption when GroupBordersVisible.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        private bool _enabled = true;

        public LayoutGroup()
        {
            Items = new BaseItemCollection(this);
            AppearanceGroup = new AppearanceObject();
            OptionsItemText = new OptionsItemText();
            GroupBordersVisible = true;
            Expanded = true;
        }

        public BaseItemCollection Items { get; private set; }
        public AppearanceObject AppearanceGroup { get; private set; }
        public OptionsItemText OptionsItemText { get; private set; }
        public bool GroupBordersVisible { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool ExpandOnDoubleClick { get; set; }
        /// <summary>
        /// Expanded, ExpandButtonVisible and ExpandOnDoubleClick have no effect in this stub, so a
        /// collapsed group still shows its items and draws no expand button, unlike DevExpress,
        /// which hides the items of a collapsed group.
        /// </summary>
        public bool Expanded { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; var owner = Owner; if (owner != null) owner.Relayout(); }
        }

        internal virtual IEnumerable<BaseLayoutItem> ShownItems { get { return Items; } }

        internal override void Apply(bool parentVisible, bool parentEnabled)
        {
            Shown = parentVisible && Visibility != LayoutVisibility.Never;
            var shownItems = new HashSet<BaseLayoutItem>(ShownItems);
            foreach (var item in Items) item.Apply(Shown && shownItems.Contains(item), parentEnabled && _enabled);
        }

        internal override Rectangle ContentBounds
        {
            get
            {
                if (!Shown) return Rectangle.Empty;
                var bounds = ShownItems.Select(i => i.ContentBounds).Where(r => !r.IsEmpty).ToList();
                if (bounds.Count == 0) return Rectangle.Empty;
                var r0 = bounds.Aggregate(Rectangle.Union);
                r0.Inflate(4, 4);
                if (GroupBordersVisible && TextVisible && !string.IsNullOrEmpty(Text)) { r0.Y -= 18; r0.Height += 18; }
                return r0;
            }
        }

        internal override void Paint(Graphics g, Font font, Color foreColor, bool isRoot)
        {
            if (!Shown) return;
            if (!isRoot && GroupBordersVisible)
            {
                var r = ContentBounds;
                if (!r.IsEmpty)
                {
                    using (var pen = new Pen(SystemColors.ControlDark)) g.DrawRectangle(pen, r);
                    if (TextVisible && !string.IsNullOrEmpty(Text))
                    {
                        var caption = new Rectangle(r.X + 4, r.Y + 1, r.Width - 8, 16);
                        TextRenderer.DrawText(g, Text, AppearanceGroup.Font ?? font, caption, AppearanceGroup.ForeColor.IsEmpty ? foreColor : AppearanceGroup.ForeColor,
                            TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                }
            }
            foreach (var item in ShownItems) item.Paint(g, font, foreColor, false);
        }

        internal override void Click(Point p)
        {
            foreach (var item in ShownItems) item.Click(p);
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
    }

    /// <summary>Groups shown as tabs: only the selected page's items are shown; a click on a header selects it.</summary>
    public class TabbedControlGroup : LayoutGroup
    {
        private int _selectedTabPageIndex;

        public TabbedControlGroup() { TabPages = new BaseItemCollection(this); }

        public BaseItemCollection TabPages { get; private set; }

        public int SelectedTabPageIndex
        {
            get { return _selectedTabPageIndex; }
            set
            {
                if (_selectedTabPageIndex == value) return;
                var old = SelectedTabPage;
                _selectedTabPageIndex = value;
                var owner = Owner;
                if (owner != null) owner.Relayout();
                var h = SelectedPageChanged;
                if (h != null) h(this, new LayoutTabPageChangedEventArgs(old as LayoutGroup, SelectedTabPage as LayoutGroup));
            }
        }

        public BaseLayoutItem SelectedTabPage
        {
            get { return _selectedTabPageIndex >= 0 && _selectedTabPageIndex < TabPages.Count ? TabPages[_selectedTabPageIndex] : null; }
            set { var i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        internal override IEnumerable<BaseLayoutItem> ShownItems
        {
            get { var page = SelectedTabPage; return page != null ? new[] { page } : Enumerable.Empty<BaseLayoutItem>(); }
        }

        internal override void Apply(bool parentVisible, bool parentEnabled)
        {
            Shown = parentVisible && Visibility != LayoutVisibility.Never;
            var selected = SelectedTabPage;
            foreach (var page in TabPages) page.Apply(Shown && page == selected, parentEnabled);
        }

        private IEnumerable<KeyValuePair<int, Rectangle>> Headers(Graphics g, Font font)
        {
            var content = base.ContentBounds;
            if (content.IsEmpty) yield break;
            var x = content.X;
            for (var i = 0; i < TabPages.Count; i++)
            {
                var w = TextRenderer.MeasureText(TabPages[i].Text ?? string.Empty, font).Width + 16;
                yield return new KeyValuePair<int, Rectangle>(i, new Rectangle(x, content.Y - 22, w, 20));
                x += w + 2;
            }
        }

        internal override void Paint(Graphics g, Font font, Color foreColor, bool isRoot)
        {
            if (!Shown) return;
            foreach (var h in Headers(g, font))
            {
                var selected = h.Key == _selectedTabPageIndex;
                using (var b = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control)) g.FillRectangle(b, h.Value);
                g.DrawRectangle(SystemPens.ControlDark, h.Value);
                TextRenderer.DrawText(g, TabPages[h.Key].Text, font, h.Value, foreColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            var page = SelectedTabPage;
            if (page != null) page.Paint(g, font, foreColor, true);
        }

        internal override void Click(Point p)
        {
            var owner = Owner;
            if (owner == null || !Shown) return;
            using (var g = owner.CreateGraphics())
                foreach (var h in Headers(g, owner.Font).ToList())
                    if (h.Value.Contains(p)) { SelectedTabPageIndex = h.Key; return; }
            var page = SelectedTabPage;
            if (page != null) page.Click(p);
        }
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        /// <summary>
        /// PrevPage and Page are internal in this stub, so handlers outside this assembly cannot
        /// read them, unlike DevExpress, where they are public.
        /// </summary>
        internal LayoutGroup PrevPage { get; private set; }
        internal LayoutGroup Page { get; private set; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
}

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Only Always and Never exist in this stub, unlike DevExpress, which also has
    /// OnlyInCustomization and OnlyInRuntime.
    /// </summary>
    public enum LayoutVisibility { Always, Never }

    /// <summary>Inner space of a layout element (left, right, top, bottom).</summary>
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) : this() { Left = left; Right = right; Top = top; Bottom = bottom; }
        /// <summary>
        /// The sides are internal in this stub, so code outside this assembly can set a padding but
        /// cannot read it back, unlike DevExpress, where these properties are public.
        /// </summary>
        internal int Left { get; private set; }
        internal int Right { get; private set; }
        internal int Top { get; private set; }
        internal int Bottom { get; private set; }
    }

    /// <summary>The items of a group; an item added learns its group.</summary>
    public class BaseItemCollection : List<BaseLayoutItem>
    {
        private readonly LayoutGroup _owner;
        internal BaseItemCollection(LayoutGroup owner) { _owner = owner; }

        public new void Add(BaseLayoutItem item)
        {
            item.Parent = _owner;
            base.Add(item);
            Changed();
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var i in items) i.Parent = _owner;
            base.AddRange(items);
            Changed();
        }

        private void Changed()
        {
            var owner = _owner != null ? _owner.Owner : null;
            if (owner != null) owner.Relayout();
        }
    }
}
