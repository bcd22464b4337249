// Stand-in for DevExpress.XtraTab (DevExpress WinForms), which no registry serves: written from the calls in 002.
// The tab control is a TabControl; a page with PageVisible false is taken out of the strip and put back in its
// place when shown again.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public PageAppearance() { Header = new AppearanceObject(); }
        public AppearanceObject Header { get; private set; }
    }

    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;
        private bool _pageEnabled = true;

        public XtraTabPage() { Appearance = new PageAppearance(); }

        public new PageAppearance Appearance { get; private set; }
        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get { return _pageVisible; }
            set { _pageVisible = value; if (Owner != null) Owner.ShowPages(); }
        }

        public bool PageEnabled
        {
            get { return _pageEnabled; }
            // Only the page's child controls are disabled here, so the tab can still be selected.
            // In DevExpress, a page whose PageEnabled is false can't be activated.
            set { _pageEnabled = value; foreach (Control c in Controls) c.Enabled = value; }
        }
    }

    /// <summary>All the pages of the control, shown or not, in order.</summary>
    public class XtraTabPageCollection : List<XtraTabPage>
    {
        private readonly XtraTabControl _owner;
        internal XtraTabPageCollection(XtraTabControl owner) { _owner = owner; }

        public new void Add(XtraTabPage page) { page.Owner = _owner; base.Add(page); _owner.ShowPages(); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) { p.Owner = _owner; base.Add(p); } _owner.ShowPages(); }
        public new void Insert(int index, XtraTabPage page) { page.Owner = _owner; base.Insert(Math.Min(index, Count), page); _owner.ShowPages(); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        /// <summary>
        /// PrevPage and Page are internal in this stub, so outside handlers can't read them; the
        /// same holds for TabPageChangingEventArgs below. In DevExpress, they are public.
        /// </summary>
        internal XtraTabPage PrevPage { get; private set; }
        internal XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        internal XtraTabPage PrevPage { get; private set; }
        internal XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _shownPage;
        private bool _syncing;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            AppearancePage = new PageAppearance();
            Appearance = new AppearanceObject();
            Appearance.Follow(this);
        }

        public new XtraTabPageCollection TabPages { get; private set; }
        public PageAppearance AppearancePage { get; private set; }
        public new AppearanceObject Appearance { get; private set; }
        public DefaultBoolean MultiLine { get { return Multiline ? DefaultBoolean.True : DefaultBoolean.False; } set { Multiline = value == DefaultBoolean.True; } }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { var p = SelectedTabPage; return p != null ? TabPages.IndexOf(p) : -1; }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        /// <summary>Puts the visible pages in the strip, in their order.</summary>
        internal void ShowPages()
        {
            var selected = SelectedTabPage;
            _syncing = true;
            try
            {
                var wanted = TabPages.Where(p => p.PageVisible).ToList();
                var shown = base.TabPages.Cast<TabPage>().ToList();
                if (!shown.SequenceEqual(wanted))
                {
                    base.TabPages.Clear();
                    foreach (var p in wanted) base.TabPages.Add(p);
                }
                if (selected != null && wanted.Contains(selected)) SelectedTab = selected;
            }
            finally { _syncing = false; }
            RaiseChanged();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var h = SelectedPageChanging;
            if (h == null || _syncing) return;
            var args = new TabPageChangingEventArgs(_shownPage, e.TabPage as XtraTabPage);
            h(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_syncing) RaiseChanged();
        }

        private void RaiseChanged()
        {
            var page = SelectedTabPage;
            if (page == _shownPage) return;
            var prev = _shownPage;
            _shownPage = page;
            var h = SelectedPageChanged;
            if (h != null) h(this, new TabPageChangedEventArgs(prev, page));
        }

        public void BeginInit() { }
        public void EndInit() { ShowPages(); }
    }
}
