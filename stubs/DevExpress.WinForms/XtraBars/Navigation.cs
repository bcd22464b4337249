// Stand-in for DevExpress.XtraBars.Navigation (the tile navigation pane) and the tile items of
// DevExpress.XtraEditors (DevExpress WinForms), which no registry serves: written from the calls in 002.
// The pane shows its nav buttons and its category's items as buttons; a click on an item opens a drop-down of
// its sub-items whose tile is visible; a click on a button or sub-item raises its ElementClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, MiddleLeft, MiddleCenter }
    public enum TileControlImageToTextAlignment { Default, Top, Right, Bottom }

    public class TileItemElement
    {
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public string Text { get; set; }
    }

    public class TileItemElementCollection : List<TileItemElement>
    {
    }

    public class TileItemAppearances : StateAppearances
    {
    }

    /// <summary>A tile: its elements (text and image) and whether it is shown.</summary>
    public class TileItem : Component
    {
        private bool _visible = true;
        public TileItem() { Elements = new TileItemElementCollection(); AppearanceItem = new TileItemAppearances(); }
        public string Name { get; set; }
        public TileItemElementCollection Elements { get; private set; }
        public TileItemAppearances AppearanceItem { get; private set; }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; var h = VisibleChanged; if (h != null) h(this, EventArgs.Empty); }
        }

        internal event EventHandler VisibleChanged;
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum TileBarItemSize { Default, Medium, Wide }
    public enum NavButtonAlignment { Default, Left, Right }

    public class TileBarDropDownOptions
    {
        /// <summary>
        /// BeakColor is ignored here, because the drop-down is a plain context menu without the
        /// beak of DevExpress's tile bar drop-down.
        /// </summary>
        public Color BeakColor { get; set; }
    }

    public class TileBarItem : TileItem
    {
        public TileBarItem() { DropDownOptions = new TileBarDropDownOptions(); }
        public TileBarDropDownOptions DropDownOptions { get; private set; }
        /// <summary>
        /// ItemSize is ignored. Every item becomes an auto-sized button instead of a tile of the
        /// chosen size.
        /// </summary>
        public TileBarItemSize ItemSize { get; set; }
    }

    public class NavElementEventArgs : EventArgs
    {
        public NavElementEventArgs(NavElement element) { Element = element; }
        internal NavElement Element { get; private set; }
    }
    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);

    /// <summary>An element of the pane: caption, glyph, appearances and the click event.</summary>
    public abstract class NavElement : Component
    {
        protected NavElement()
        {
            Appearance = new AppearanceObject(); AppearanceHovered = new AppearanceObject(); AppearanceSelected = new AppearanceObject();
        }
        public string Name { get; set; }
        public string Caption { get; set; }
        public Image Glyph { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceHovered { get; private set; }
        /// <summary>
        /// Only Appearance is applied to the buttons. AppearanceHovered and AppearanceSelected have
        /// no effect here, while DevExpress uses them for the hovered and selected states.
        /// </summary>
        public AppearanceObject AppearanceSelected { get; private set; }

        public event NavElementClickEventHandler ElementClick;

        /// <summary>Raises ElementClick as a click on the element does.</summary>
        internal void RaiseElementClick()
        {
            var h = ElementClick;
            if (h != null) h(this, new NavElementEventArgs(this));
        }
    }

    public class NavButton : NavElement
    {
        public NavButtonAlignment Alignment { get; set; }
        /// <summary>
        /// IsMain is stored but not used by this stub. Such a button is laid out like any other by
        /// its Alignment.
        /// </summary>
        public bool IsMain { get; set; }
    }

    public class TileNavPaneDropDownOptions
    {
        public Color BackColor { get; set; }
    }

    public abstract class TileNavElement : NavElement
    {
        protected TileNavElement()
        {
            Tile = new TileBarItem();
            OptionsDropDown = new TileNavPaneDropDownOptions();
            Tile.VisibleChanged += (s, e) => { var p = Pane; if (p != null) p.ShowElements(); };
        }
        public TileBarItem Tile { get; private set; }
        /// <summary>
        /// OptionsDropDown is ignored here. Only the pane's OptionsPrimaryDropDown colours the
        /// drop-down.
        /// </summary>
        public TileNavPaneDropDownOptions OptionsDropDown { get; private set; }
        public object OwnerCollection { get; set; }
        internal TileNavPane Pane { get; set; }
    }

    public class TileNavSubItem : TileNavElement
    {
    }

    public class TileNavSubItemCollection : List<TileNavSubItem>
    {
        public void AddRange(TileNavSubItem[] items) { base.AddRange(items); }
    }

    public class TileNavItem : TileNavElement
    {
        public TileNavItem() { SubItems = new TileNavSubItemCollection(); }
        public TileNavSubItemCollection SubItems { get; private set; }
    }

    public class TileNavItemCollection : List<TileNavItem>
    {
        private readonly TileNavCategory _owner;
        internal TileNavItemCollection(TileNavCategory owner) { _owner = owner; }
        public void AddRange(TileNavItem[] items) { foreach (var i in items) { base.Add(i); i.Pane = _owner.Pane; } Changed(); }
        private void Changed() { if (_owner.Pane != null) _owner.Pane.ShowElements(); }
    }

    public class TileNavCategory : TileNavElement
    {
        public TileNavCategory() { Items = new TileNavItemCollection(this); }
        public TileNavItemCollection Items { get; private set; }
    }

    public class NavButtonCollection : List<NavButton>
    {
        private readonly TileNavPane _pane;
        internal NavButtonCollection(TileNavPane pane) { _pane = pane; }
        /// <summary>
        /// Only this Add rebuilds the buttons here. AddRange, Remove, Clear and indexer writes
        /// inherited from List do not, while DevExpress updates the pane on any change to the
        /// collection.
        /// </summary>
        public new void Add(NavButton button) { base.Add(button); _pane.ShowElements(); }
    }

    /// <summary>The tile navigation pane: a strip of buttons (the nav buttons and the category's items).</summary>
    public class TileNavPane : Panel, ISupportInitialize
    {
        private readonly ToolTip _toolTip = new ToolTip();

        public TileNavPane()
        {
            Buttons = new NavButtonCollection(this);
            DefaultCategory = new TileNavCategory { Pane = this };
            Appearance = new AppearanceObject();
            Appearance.Follow(this);
            OptionsPrimaryDropDown = new TileNavPaneDropDownOptions();
            OptionsSecondaryDropDown = new TileNavPaneDropDownOptions();
            // A fixed starting height of 40 pixels. The buttons stretch to it because they are
            // docked left or right.
            Height = 40;
        }

        public NavButtonCollection Buttons { get; private set; }
        public TileNavCategory DefaultCategory { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// ButtonPadding is ignored. Each button gets a fixed padding of 4 pixels on its left and
        /// right instead.
        /// </summary>
        public Padding ButtonPadding { get; set; }
        public TileNavPaneDropDownOptions OptionsPrimaryDropDown { get; private set; }
        /// <summary>
        /// OptionsSecondaryDropDown is never read by this stub.
        /// </summary>
        public TileNavPaneDropDownOptions OptionsSecondaryDropDown { get; private set; }

        public void BeginInit() { }
        public void EndInit() { ShowElements(); }

        /// <summary>The buttons are built when the pane is first shown, once the designer has set the elements.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowElements();
        }

        /// <summary>Builds the buttons: left nav buttons, then the visible items, and the right nav buttons.</summary>
        internal void ShowElements()
        {
            if (!Created) return;
            SuspendLayout();
            foreach (var c in Controls.OfType<Button>().ToList()) { Controls.Remove(c); c.Dispose(); }
            // Docked controls stack from the last added, so each side is added in reverse.
            foreach (var b in Buttons.Where(x => x.Alignment == NavButtonAlignment.Right)) AddButton(b, DockStyle.Right, null);
            var left = Buttons.Where(x => x.Alignment != NavButtonAlignment.Right).Cast<NavElement>()
                .Concat(DefaultCategory.Items.Where(i => i.Tile.Visible)).Reverse();
            foreach (var e in left) AddButton(e, DockStyle.Left, e as TileNavItem);
            ResumeLayout();
        }

        private void AddButton(NavElement element, DockStyle dock, TileNavItem item)
        {
            var text = element.Caption ?? string.Empty;
            var button = new Button
            {
                Text = text, Image = element.Glyph, Dock = dock, FlatStyle = FlatStyle.Flat, TabStop = false,
                TextImageRelation = TextImageRelation.ImageBeforeText, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(4, 0, 4, 0), Name = element.Name ?? string.Empty, Tag = element
            };
            button.FlatAppearance.BorderSize = 0;
            if (!element.Appearance.BackColor.IsEmpty) button.BackColor = element.Appearance.BackColor;
            if (!element.Appearance.ForeColor.IsEmpty) button.ForeColor = element.Appearance.ForeColor;
            if (element.Appearance.Font != null) button.Font = element.Appearance.Font;
            // The super tooltip is reduced to a plain ToolTip showing its ToString text.
            // DevExpress shows a formatted super tooltip with its title and content.
            if (element.SuperTip != null) _toolTip.SetToolTip(button, element.SuperTip.ToString());
            button.Click += (s, e) =>
            {
                element.RaiseElementClick();
                if (item != null) ShowSubItems(item, button);
            };
            Controls.Add(button);
        }

        /// <summary>Opens the drop-down of the item's sub-items whose tile is visible.</summary>
        private void ShowSubItems(TileNavItem item, Control under)
        {
            var subItems = item.SubItems.Where(s => s.Tile.Visible).ToList();
            if (subItems.Count == 0) return;
            // The drop-down stays the button's context menu until the next one replaces it.
            if (under.ContextMenuStrip != null) under.ContextMenuStrip.Dispose();
            var menu = new ContextMenuStrip();
            under.ContextMenuStrip = menu;
            if (!OptionsPrimaryDropDown.BackColor.IsEmpty) menu.BackColor = OptionsPrimaryDropDown.BackColor;
            foreach (var sub in subItems)
            {
                var element = sub.Tile.Elements.FirstOrDefault();
                var entry = new ToolStripMenuItem(sub.Caption ?? (element != null ? element.Text : sub.Name), sub.Glyph ?? (element != null ? element.Image : null)) { Name = sub.Name };
                var target = sub;
                entry.Click += (s, e) => target.RaiseElementClick();
                menu.Items.Add(entry);
            }
            menu.Show(under, new Point(0, under.Height));
        }
    }
}
