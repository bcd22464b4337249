// Stand-in for DevExpress.XtraNavBar (DevExpress WinForms), which no registry serves: written from the calls in
// 002. The nav bar lists its groups and, under the expanded ones, a link to each of their items; a click on a link raises
// the item's LinkPressed and LinkClicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, ControlContainer }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        /// <summary>
        /// Link is internal in this stub, so handlers outside the library can't read it. In
        /// DevExpress, NavBarLinkEventArgs.Link is public.
        /// </summary>
        internal NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    /// <summary>A command of the nav bar.</summary>
    public class NavBarItem : Component
    {
        public NavBarItem() { Appearance = new AppearanceObject(); Visible = true; Enabled = true; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public bool CanDrag { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public AppearanceObject Appearance { get; private set; }

        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarLinkEventHandler LinkClicked;

        /// <summary>Raises LinkPressed then LinkClicked, as a click on a link to the item does.</summary>
        internal void RaiseClick()
        {
            var e = new NavBarLinkEventArgs(new NavBarItemLink(this));
            var p = LinkPressed;
            if (p != null) p(this, e);
            var c = LinkClicked;
            if (c != null) c(this, e);
        }
    }

    public class NavBarItemLinkCollection : List<NavBarItem>
    {
        public void AddRange(NavBarItem[] items) { base.AddRange(items); }
    }

    public class NavBarGroup : Component
    {
        public NavBarGroup() { Appearance = new AppearanceObject(); ItemLinks = new NavBarItemLinkCollection(); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Expanded { get; set; }
        /// <summary>
        /// GroupStyle and TopVisibleLinkIndex are only stored, and this stub always lists the
        /// group's links. In DevExpress, a ControlContainer group hosts a control, and the links
        /// are scrolled to TopVisibleLinkIndex.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public int TopVisibleLinkIndex { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public NavBarItemLinkCollection ItemLinks { get; private set; }
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        private readonly NavBarControl _owner;
        internal NavBarGroupCollection(NavBarControl owner) { _owner = owner; }
        public new void Add(NavBarGroup group) { base.Add(group); _owner.ShowGroups(); }
        public void AddRange(NavBarGroup[] groups) { base.AddRange(groups); _owner.ShowGroups(); }
    }

    public class NavBarAppearances
    {
        public NavBarAppearances() { NavigationPaneHeader = new AppearanceObject(); NavPaneContentButton = new AppearanceObject(); }
        public AppearanceObject NavigationPaneHeader { get; private set; }
        public AppearanceObject NavPaneContentButton { get; private set; }
    }

    public class OptionsNavPane
    {
        /// <summary>
        /// This stub reads none of these options. DevExpress uses them to size the navigation pane
        /// and to show its overflow button, overflow panel and splitter.
        /// </summary>
        public int ExpandedWidth { get; set; }
        public bool ShowOverflowButton { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
    }

    /// <summary>The nav bar: a header per group, and the links of the expanded groups under it.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Appearance = new NavBarAppearances();
            OptionsNavPane = new OptionsNavPane();
            AutoScroll = true;
        }

        public NavBarGroupCollection Groups { get; private set; }
        public NavBarAppearances Appearance { get; private set; }
        public OptionsNavPane OptionsNavPane { get; private set; }
        public NavBarGroup ActiveGroup { get; set; }
        /// <summary>
        /// View is only stored here and changes nothing. In DevExpress, the assigned view decides
        /// how the control is painted.
        /// </summary>
        public object View { get; set; }

        public event NavBarGroupEventHandler GroupExpanded;

        public void BeginInit() { }
        public void EndInit() { ShowGroups(); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowGroups();
        }

        /// <summary>Builds the group headers and links (once the control is shown, and again on a change).</summary>
        internal void ShowGroups()
        {
            if (!Created) return;
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) { Controls.Remove(c); c.Dispose(); }
            var controls = new List<Control>();
            foreach (var group in Groups)
            {
                var g = group;
                var header = new Button { Text = group.Caption, Dock = DockStyle.Top, FlatStyle = FlatStyle.Flat, Height = 26, Name = group.Name ?? string.Empty };
                if (Appearance.NavigationPaneHeader.Font != null) header.Font = Appearance.NavigationPaneHeader.Font;
                header.Click += (s, e) =>
                {
                    g.Expanded = !g.Expanded;
                    ActiveGroup = g;
                    ShowGroups();
                    var h = GroupExpanded;
                    if (h != null && g.Expanded) h(this, new NavBarGroupEventArgs(g));
                };
                controls.Add(header);
                if (!group.Expanded) continue;
                foreach (var item in group.ItemLinks.Where(i => i.Visible))
                {
                    var it = item;
                    var link = new Button
                    {
                        Text = item.Caption, Image = item.SmallImage, ImageAlign = ContentAlignment.MiddleLeft, Dock = DockStyle.Top,
                        Height = 24, Enabled = item.Enabled, FlatStyle = FlatStyle.Flat, Name = item.Name ?? string.Empty, TextAlign = ContentAlignment.MiddleLeft,
                        TextImageRelation = TextImageRelation.ImageBeforeText, ForeColor = SystemColors.HotTrack, Cursor = Cursors.Hand
                    };
                    link.FlatAppearance.BorderSize = 0;
                    if (item.Appearance.Font != null) link.Font = item.Appearance.Font;
                    link.Click += (s, e) => it.RaiseClick();
                    controls.Add(link);
                }
            }
            // Top-docked controls stack from the last added.
            controls.Reverse();
            Controls.AddRange(controls.ToArray());
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>Names the painting style of a nav bar (kept as a name here).</summary>
    public class StandardSkinNavigationPaneViewInfoRegistrator
    {
        /// <summary>
        /// This stub ignores the skin name. In DevExpress, the registrator makes the view paint
        /// with that skin.
        /// </summary>
        public StandardSkinNavigationPaneViewInfoRegistrator(string skinName) { }
    }
}
