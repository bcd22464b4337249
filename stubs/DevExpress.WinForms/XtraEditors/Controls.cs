// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms), which no registry serves: written from the
// calls in 002. Editor buttons, list items and the events that editors raise.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Glyph, Ellipsis }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, Flat, Style3D, UltraFlat }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PopupBorderStyles { Default }
    public enum PictureSizeMode { Clip, Zoom }
    public enum SpinStyles { Vertical }
    public enum ExceptionMode { DisplayError, Ignore }

    /// <summary>A button beside an editor's text; a click raises the editor's ButtonClick.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; Caption = string.Empty; }
        /// <summary>
        /// In this stub only kind, caption, width, enabled, visible and image are kept; isLeft,
        /// imageLocation, shortcut, appearance, toolTip, tag, superTip and enableImageTransparency
        /// are dropped. The DevExpress button keeps them, for example in IsLeft, ToolTip and Tag.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption ?? string.Empty; Width = width; Enabled = enabled; Visible = visible; Image = image;
        }
        internal ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        internal int Width { get; set; }
        internal bool Enabled { get; set; }
        internal bool Visible { get; set; }
        internal Image Image { get; set; }
        /// <summary>Position of the button in its collection.</summary>
        public int Index { get; internal set; }

        /// <summary>What the button shows: its caption, else a sign for its kind.</summary>
        internal string DisplayText
        {
            get { return Caption.Length > 0 ? Caption : Kind == ButtonPredefines.Combo ? "\u25BC" : "..."; }
        }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        internal event EventHandler Changed;
        /// <summary>
        /// In this stub only AddRange renumbers the buttons and raises Changed. Add, Insert and
        /// Remove come straight from List, so those buttons keep their old Index and the editor
        /// does not rebuild its buttons. In DevExpress, any change to the collection updates the
        /// editor.
        /// </summary>
        public new void AddRange(IEnumerable<EditorButton> buttons) { base.AddRange(buttons); Renumber(); }
        private void Renumber()
        {
            for (var i = 0; i < Count; i++) this[i].Index = i;
            var h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; }
        internal object Value { get; private set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        /// <summary>
        /// The value argument is dropped in this stub, while the DevExpress arguments keep it in
        /// Value.
        /// </summary>
        public InvalidValueExceptionEventArgs(string errorText, object value)
        {
            ErrorText = errorText; ExceptionMode = ExceptionMode.DisplayError; WindowCaption = string.Empty;
        }
        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    /// <summary>An item of a RadioGroup: a value and the text shown for it.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        internal object Value { get; private set; }
        internal string Description { get; private set; }
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public new void AddRange(IEnumerable<RadioGroupItem> items) { base.AddRange(items); OnChanged(); }
        private void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }

    /// <summary>An item of a checked list: a value, its text and whether it is checked.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        internal object Value { get; private set; }
        internal string Description { get; private set; }
        public CheckState CheckState { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    /// <summary>The items of a list editor.</summary>
    public class ListBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
    }

    public class CheckedListBoxItemCollection : ListBoxItemCollection
    {
        public new CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)base[index]; } set { base[index] = value; } }
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>An item of an image combo box: its text, value and image index.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description; Value = value; ImageIndex = imageIndex;
        }
        internal string Description { get; private set; }
        internal object Value { get; private set; }
        internal int ImageIndex { get; private set; }
        public override string ToString() { return Description; }
    }

    /// <summary>The items of a combo box editor; when the editor is on a form they are its list.</summary>
    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        internal ComboBox Owner { get; set; }
        public void AddRange(System.Collections.ICollection items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            if (Owner != null) Owner.Items.Insert(index, item);
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (Owner != null) Owner.Items.RemoveAt(index);
        }
        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            if (Owner != null) Owner.Items[index] = item;
        }
        protected override void ClearItems()
        {
            base.ClearItems();
            if (Owner != null) Owner.Items.Clear();
        }
    }

}
