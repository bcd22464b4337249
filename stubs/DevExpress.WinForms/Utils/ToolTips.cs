// Stand-in for DevExpress.Utils tool tips (DevExpress WinForms), which no registry serves: written from the calls
// in 002. A SuperToolTip holds its items; a control shows their text as a plain tool tip.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Information, Hand }

    public abstract class BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipTitleItem AddTitle(string text)
        {
            var item = new ToolTipTitleItem { Text = text };
            Add(item);
            return item;
        }
    }

    public class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(); }
        public ToolTipItemCollection Items { get; private set; }
        public DefaultBoolean AllowHtmlText { get; set; }

        /// <summary>Fills the tool tip from a title, contents and footer.</summary>
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(new ToolTipTitleItem { Text = args.Title.Text });
            if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(new ToolTipItem { Text = args.Contents.Text });
            if (!string.IsNullOrEmpty(args.Footer.Text))
            {
                Items.Add(new ToolTipSeparatorItem());
                Items.Add(new ToolTipTitleItem { Text = args.Footer.Text });
            }
            AllowHtmlText = args.AllowHtmlText;
        }

        /// <summary>The text of the items, one a line.</summary>
        public override string ToString()
        {
            return string.Join(Environment.NewLine, Items.OfType<ToolTipItem>().Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)));
        }
    }

    public class SuperToolTipSetupArgs
    {
        public SuperToolTipSetupArgs()
        {
            Title = new ToolTipTitleItem(); Contents = new ToolTipItem(); Footer = new ToolTipTitleItem();
        }
        public ToolTipTitleItem Title { get; set; }
        public ToolTipItem Contents { get; set; }
        public ToolTipTitleItem Footer { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
    }

    /// <summary>The tool tip settings of a set of controls (kept as a component here).</summary>
    public class ToolTipController : System.ComponentModel.Component
    {
    }
}
