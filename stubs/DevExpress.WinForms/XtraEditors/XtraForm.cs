// Stand-in for DevExpress.XtraEditors.XtraForm and XtraMessageBox (DevExpress WinForms), which no registry
// serves: written from the calls in 002.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A form with an appearance and a look-and-feel.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            Appearance.Follow(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public FormBorderEffect FormBorderEffect { get; set; }
        /// <summary>The background image (of the MDI area on a container form).</summary>
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }
    }

    /// <summary>A message box: shows the text and returns the button chosen. Markup such as &lt;size=14&gt; stays as text.</summary>
    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }

        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
        /// <summary>The last argument allows markup in the text; here the text is shown as it is.</summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
