// Stand-in for DevExpress.XtraWizard and DevExpress.XtraWaitForm (DevExpress WinForms), which no registry serves:
// written from the calls in 002. The wizard shows one page at a time with Back, Next and Finish buttons; Next is
// enabled by the page's AllowNext; Finish and Cancel close a modal wizard's window unless their handler cancels.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    public class BaseWizardPage : Panel
    {
        private bool _allowNext = true;
        public bool AllowNext
        {
            get { return _allowNext; }
            set { _allowNext = value; var w = Parent as WizardControl; if (w != null) w.UpdateButtons(); }
        }
    }

    public class WizardPage : BaseWizardPage { }
    /// <summary>
    /// The welcome and completion pages behave exactly like WizardPage here, without the distinct
    /// layouts that DevExpress gives them.
    /// </summary>
    public class WelcomeWizardPage : BaseWizardPage { }
    public class CompletionWizardPage : BaseWizardPage { }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        /// <summary>
        /// Page is internal in this stub, and so are PrevPage and Page below, so outside handlers
        /// can't read them. DevExpress makes them public.
        /// </summary>
        internal BaseWizardPage Page { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page) { PrevPage = prevPage; Page = page; }
        internal BaseWizardPage PrevPage { get; private set; }
        internal BaseWizardPage Page { get; private set; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Button _prev, _next, _finish, _cancel;
        private int _selectedPageIndex;

        public WizardControl()
        {
            // The button texts are fixed Spanish strings. NextText is copied to the Next button
            // only here, so setting it later changes nothing. In DevExpress, the Next button shows
            // the current NextText.
            NextText = "&Siguiente >";
            _prev = new Button { Text = "< &Atrás", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            _next = new Button { Text = NextText, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            _finish = new Button { Text = "&Terminar", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            _cancel = new Button { Text = "&Cancelar", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            _prev.Click += (s, e) => Move(-1, PrevClick);
            _next.Click += (s, e) => Move(1, NextClick);
            _finish.Click += (s, e) => End(FinishClick);
            _cancel.Click += (s, e) => End(CancelClick);
            Controls.AddRange(new Control[] { _prev, _next, _finish, _cancel });
        }

        public string NextText { get; set; }

        private BaseWizardPage[] Pages { get { return Controls.OfType<BaseWizardPage>().ToArray(); } }
        private BaseWizardPage SelectedPage { get { var p = Pages; return _selectedPageIndex < p.Length ? p[_selectedPageIndex] : null; } }

        public int SelectedPageIndex
        {
            get { return _selectedPageIndex; }
            set
            {
                var prev = SelectedPage;
                _selectedPageIndex = Math.Max(0, Math.Min(value, Pages.Length - 1));
                ShowPage();
                if (prev != SelectedPage) { var h = SelectedPageChanged; if (h != null) h(this, new WizardPageChangedEventArgs(prev, SelectedPage)); }
            }
        }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardPageChangedEventHandler SelectedPageChanged;

        private void Move(int step, WizardCommandButtonClickEventHandler handler)
        {
            var e = new WizardCommandButtonClickEventArgs(SelectedPage);
            if (handler != null) handler(this, e);
            if (!e.Handled) SelectedPageIndex = _selectedPageIndex + step;
        }

        /// <summary>Finish and Cancel close the wizard's window when it is modal, unless their handler cancels.</summary>
        private void End(CancelEventHandler handler)
        {
            var e = new CancelEventArgs();
            if (handler != null) handler(this, e);
            var form = FindForm();
            if (!e.Cancel && form != null && form.Modal) form.Close();
        }

        private void ShowPage()
        {
            var pages = Pages;
            for (var i = 0; i < pages.Length; i++) { pages[i].Visible = i == _selectedPageIndex; pages[i].Bounds = new Rectangle(0, 0, Width, Height - 40); }
            UpdateButtons();
        }

        internal void UpdateButtons()
        {
            var pages = Pages;
            _prev.Enabled = _selectedPageIndex > 0;
            _next.Visible = _selectedPageIndex < pages.Length - 1;
            _next.Enabled = SelectedPage == null || SelectedPage.AllowNext;
            _finish.Visible = _selectedPageIndex == pages.Length - 1;
            _finish.Location = _next.Location = new Point(Width - 90, Height - 32);
            _prev.Location = new Point(Width - 180, Height - 32);
            _cancel.Location = new Point(Width - 270, Height - 32);
        }

        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); ShowPage(); }

        public void BeginInit() { }
        public void EndInit() { ShowPage(); }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A panel showing a caption and a description while work runs.</summary>
    public class ProgressPanel : Panel
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label _description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopLeft };

        public ProgressPanel()
        {
            Appearance = new AppearanceObject(); AppearanceCaption = new AppearanceObject(); AppearanceDescription = new AppearanceObject();
            Appearance.Follow(this);
            AppearanceCaption.Follow(_caption);
            AppearanceDescription.Follow(_description);
            Controls.Add(_description);
            Controls.Add(_caption);
            ShowDescription = true;
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public AppearanceObject AppearanceDescription { get; private set; }
        public XtraEditors.IStyleController StyleController { get; set; }
        public string Caption { get { return _caption.Text; } set { _caption.Text = value; } }
        public string Description { get { return _description.Text; } set { _description.Text = value; } }
        public bool ShowDescription { get { return _description.Visible; } set { _description.Visible = value; } }
        /// <summary>
        /// ImageHorzOffset and CaptionToDescriptionDistance are only stored, and StyleController is
        /// ignored. No wait animation is drawn, unlike the DevExpress ProgressPanel.
        /// </summary>
        public int ImageHorzOffset { get; set; }
        public int CaptionToDescriptionDistance { get; set; }
    }
}
