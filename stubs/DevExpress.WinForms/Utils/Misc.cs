// Stand-in for DevExpress.Utils (DevExpress WinForms), which no registry serves: written from the calls in 002.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Where a caption or text stands beside its element.</summary>
    public enum Locations { Default, Top, Bottom, Left, Right }

    public enum EditorShowMode { Default, Click }

    public enum GroupElementLocation { Default, AfterText }

    /// <summary>A key combination bound to an item.</summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        internal Keys Key { get; private set; }
    }

    /// <summary>How a value is turned into text: a format type and a format string.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider Format { get; set; }

        /// <summary>The value as text, by the format string ("n2" or "{0:n2}").</summary>
        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            var custom = Format != null ? Format.GetFormat(typeof(ICustomFormatter)) as ICustomFormatter : null;
            if (custom != null) return custom.Format(FormatString, value, Format);
            if (string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            if (FormatString.Contains("{0")) return string.Format(Format, FormatString, value);
            var f = value as IFormattable;
            return f != null ? f.ToString(FormatString, Format) : Convert.ToString(value);
        }
    }

    /// <summary>A list of images.</summary>
    public class ImageCollection : System.ComponentModel.Component
    {
        private readonly ImageList _list = new ImageList();
        public ImageCollection() { }
        public ImageCollection(System.ComponentModel.IContainer container) { container.Add(this); }
        public ImageList.ImageCollection Images { get { return _list.Images; } }
        public Size ImageSize { get { return _list.ImageSize; } set { _list.ImageSize = value; } }
        public ImageCollectionStreamer ImageStream { get; set; }
    }

    /// <summary>The serialized images of an ImageCollection (read from resources that are absent here).</summary>
    public class ImageCollectionStreamer
    {
    }
}

namespace DevExpress.Utils.Drawing { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.Menu { internal static class NamespacePlaceholder { } }

namespace DevExpress.Utils
{
    /// <summary>The find box shown over a list; focusing it puts the cursor in its text.</summary>
    public class FindPanel : System.Windows.Forms.TextBox
    {
    }
}
