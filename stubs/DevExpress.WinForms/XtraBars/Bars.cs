// Stand-in for DevExpress.XtraBars bars and menus (DevExpress WinForms), which no registry serves: written from
// the calls in 002. A bar manager puts its main bar as a menu strip in the top dock control; a popup menu is a
// context menu; a click on an item raises its ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarCanDockStyle { Top }
    public enum BarDockStyle { None, Top }
    public enum BarLinkUserDefines { None, PaintStyle }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        internal Keys Key { get; private set; }
    }

    /// <summary>A command of bars and menus.</summary>
    public class BarItem : Component
    {
        private string _caption;
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        internal readonly List<ToolStripItem> Shown = new List<ToolStripItem>();

        public string Name { get; set; }
        public int Id { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }

        public string Caption { get { return _caption; } set { _caption = value; foreach (var i in Shown) i.Text = value; } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; foreach (var i in Shown) i.Enabled = value; } }
        public BarItemVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; foreach (var i in Shown) i.Visible = value != BarItemVisibility.Never; }
        }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick()
        {
            var h = ItemClick;
            if (h != null) h(this, new ItemClickEventArgs(this));
        }

        /// <summary>The menu entry that shows the item.</summary>
        internal virtual ToolStripMenuItem CreateMenuItem()
        {
            var item = new ToolStripMenuItem(_caption, Glyph) { Enabled = _enabled, Visible = _visibility != BarItemVisibility.Never };
            if (ItemShortcut != null && ItemShortcut.Key != Keys.None)
            {
                try { item.ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { }
            }
            if (Alignment == BarItemLinkAlignment.Right) item.Alignment = ToolStripItemAlignment.Right;
            item.Click += (s, e) => PerformClick();
            Shown.Add(item);
            return item;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>An item that opens a submenu of its links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(); }
        public LinksInfo LinksPersistInfo { get; private set; }

        internal override ToolStripMenuItem CreateMenuItem()
        {
            var item = base.CreateMenuItem();
            LinksPersistInfo.Fill(item.DropDownItems);
            return item;
        }
    }

    /// <summary>A link to an item in a bar or menu; BeginGroup draws a separator before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// The userDefine argument is ignored here, and PaintStyle is stored but never used when
        /// menu entries are built. In DevExpress, the user-define flags mark which link settings,
        /// such as PaintStyle, override the item's own.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) { Item = item; PaintStyle = paintStyle; }
        internal BarItem Item { get; private set; }
        internal bool BeginGroup { get; private set; }
        internal BarItemPaintStyle PaintStyle { get; private set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { base.AddRange(links); }

        internal void Fill(ToolStripItemCollection target)
        {
            foreach (var link in this.Where(l => l.Item != null))
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateMenuItem());
            }
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        internal BarItem Item { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// None of these options has any effect in this stub. In DevExpress they control the bar's
    /// quick customization, its close button, customization, line wrapping and row width.
    /// </summary>
    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A bar of links, shown as a menu strip in the top dock control of its manager.</summary>
    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo = new LinksInfo();
            OptionsBar = new OptionsBar();
            BarAppearance = new StateAppearances();
        }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        /// <summary>
        /// The indents and the DockCol and DockRow positions are ignored here. Every bar becomes a
        /// menu strip filling the top dock control, not a bar placed at its dock column and row.
        /// </summary>
        public int BarItemHorzIndent { get; set; }
        public int BarItemVertIndent { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public OptionsBar OptionsBar { get; private set; }
        public StateAppearances BarAppearance { get; private set; }
    }

    public class Bars : List<Bar>
    {
        public void AddRange(Bar[] bars) { base.AddRange(bars); }
    }

    public class BarDockControl : Panel
    {
    }

    public class BarDockControls : List<BarDockControl>
    {
    }

    public class BarItems : List<BarItem>
    {
        public void AddRange(BarItem[] items) { base.AddRange(items); }
    }

    /// <summary>Owns the items and bars of a form; shows the bars when its initialisation ends.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { DockControls = new BarDockControls(); Items = new BarItems(); Bars = new Bars(); }
        public BarManager(IContainer container) : this() { container.Add(this); }

        public BarDockControls DockControls { get; private set; }
        public BarItems Items { get; private set; }
        public Bars Bars { get; private set; }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// MainMenu only decides which strip becomes the form's MainMenuStrip. It gets no main-menu
        /// behaviour of its own as it would in DevExpress.
        /// </summary>
        public Bar MainMenu { get; set; }

        /// <summary>
        /// This stub's BeginInit does nothing, and EndInit only builds the strips. Changes to Bars
        /// or links made after EndInit are not shown.
        /// </summary>
        public void BeginInit() { }

        public void EndInit()
        {
            var top = DockControls.FirstOrDefault(d => d.Dock == DockStyle.Top);
            if (top == null) return;
            foreach (var bar in Bars.Concat(MainMenu != null && !Bars.Contains(MainMenu) ? new[] { MainMenu } : new Bar[0]))
            {
                var strip = new MenuStrip { Dock = DockStyle.Fill, Text = bar.Text };
                if (bar.BarAppearance.Normal.Font != null) strip.Font = bar.BarAppearance.Normal.Font;
                bar.LinksPersistInfo.Fill(strip.Items);
                top.Controls.Add(strip);
                var form = Form as Form;
                if (form != null && bar == MainMenu && form.MainMenuStrip == null) form.MainMenuStrip = strip;
            }
        }
    }

    /// <summary>A context menu of links, shown where asked.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { LinksPersistInfo = new LinksInfo(); }
        public void BeginInit() { }
        public void EndInit() { }
        public PopupMenu(IContainer container) : this() { container.Add(this); }
        public LinksInfo LinksPersistInfo { get; private set; }
        /// <summary>
        /// Manager is stored but never used by this stub. The popup is a plain ContextMenuStrip,
        /// not a menu painted by the bar manager as in DevExpress.
        /// </summary>
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        /// <summary>Opens the menu at a point of the screen.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            LinksPersistInfo.Fill(menu.Items);
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(screenPoint);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The application menu of a ribbon (kept as a component; it shows nothing here).</summary>
    public class ApplicationMenu : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
