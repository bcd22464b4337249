// Stand-in for DevExpress.XtraEditors.XtraForm and XtraMessageBox (DevExpress WinForms), which no registry
// serves: written from the calls in 002.
using System.Drawing;
using System.Text.RegularExpressions;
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

    /// <summary>
    /// A message box: shows the text and returns the button chosen. Where markup is allowed (AllowHtmlText, or the
    /// call's own argument) its tags such as &lt;size=14&gt; are taken out and &lt;br&gt; breaks the line; else the
    /// text is shown as it is.
    /// </summary>
    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }

        public static DialogResult Show(string text) { return MessageBox.Show(Texto(text)); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(Texto(text), caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(Texto(text), caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(Texto(text), caption, buttons, icon);
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(Texto(text), caption, buttons, icon, defaultButton);
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText)
        {
            return MessageBox.Show(Texto(text, allowHtmlText), caption, buttons, icon);
        }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, Texto(text)); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, Texto(text), caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, Texto(text), caption, buttons);
        }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, Texto(text), caption, buttons, icon);
        }

        private static string Texto(string text, DefaultBoolean allowHtmlText = DefaultBoolean.Default)
        {
            if (text == null || allowHtmlText == DefaultBoolean.False || (allowHtmlText == DefaultBoolean.Default && !AllowHtmlText))
                return text;
            return Regex.Replace(Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^<>]+>", string.Empty);
        }
    }
}
