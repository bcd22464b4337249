// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms), which no registry serves: written from the
// calls in 002. A repository item holds an editor's settings; an editor on a form owns one (its Properties) and
// puts the settings on itself, a grid column uses one to choose how its cells edit.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AutoHeight = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
            AppearanceReadOnly.Changed += (s, e) => ApplyAppearance();
        }

        /// <summary>The editor that owns these settings, when it stands on a form.</summary>
        protected internal Control OwnerEdit { get; internal set; }

        public string Name { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public bool AutoHeight { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; ApplyReadOnly(); ApplyAppearance(); } }

        public event EventHandler Click;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        internal void RaiseClick(object sender, EventArgs e) { var h = Click; if (h != null) h(sender, e); }
        internal void RaiseEnter(object sender, EventArgs e) { var h = Enter; if (h != null) h(sender, e); }
        internal void RaiseLeave(object sender, EventArgs e) { var h = Leave; if (h != null) h(sender, e); }
        internal void RaiseEditValueChanged(object sender, EventArgs e) { var h = EditValueChanged; if (h != null) h(sender, e); }
        internal bool RaiseEditValueChanging(object sender, object oldValue, object newValue)
        {
            var h = EditValueChanging;
            if (h == null) return true;
            var e = new ChangingEventArgs(oldValue, newValue);
            h(sender, e);
            return !e.Cancel;
        }

        /// <summary>Puts ReadOnly on the owner editor.</summary>
        protected virtual void ApplyReadOnly()
        {
            var box = OwnerEdit as TextBoxBase;
            if (box != null) box.ReadOnly = _readOnly;
        }

        /// <summary>Puts the appearance (the read-only one when read-only) on the owner editor.</summary>
        protected internal void ApplyAppearance()
        {
            if (OwnerEdit == null) return;
            Appearance.ApplyTo(OwnerEdit);
            if (_readOnly) AppearanceReadOnly.ApplyTo(OwnerEdit);
        }

        public void BeginInit() { }
        public void EndInit() { ApplyToOwner(); }

        /// <summary>Puts the settings on the owner editor once the designer has set them.</summary>
        protected virtual void ApplyToOwner() { ApplyReadOnly(); ApplyAppearance(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private char _passwordChar;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }
        public MaskProperties Mask { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public int MaxLength
        {
            get { return _maxLength; }
            // DevExpress treats a MaxLength of 0 as no limit, but in this stub 0 or less sets the
            // owner TextBoxBase to the WinForms default of 32767.
            set { _maxLength = value; var box = OwnerEdit as TextBoxBase; if (box != null) box.MaxLength = value > 0 ? value : 32767; }
        }
        public char PasswordChar
        {
            get { return _passwordChar; }
            set { _passwordChar = value; var box = OwnerEdit as TextBox; if (box != null) box.PasswordChar = value; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool AcceptsReturn { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Raises ButtonPressed and ButtonClick for a button of the editor.</summary>
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            // DevExpress raises ButtonPressed when the button goes down and ButtonClick when it is
            // clicked, but this stub raises both together, ButtonPressed first.
            var e = new ButtonPressedEventArgs(button);
            var p = ButtonPressed;
            if (p != null) p(sender, e);
            var h = ButtonClick;
            if (h != null) h(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { AppearanceDropDown = new AppearanceObject(); }
        public AppearanceObject AppearanceDropDown { get; private set; }
        public bool PopupSizeable { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); }
        public ComboBoxItemCollection Items { get; private set; }

        /// <summary>
        /// This stub disables the combo box when read-only, where DevExpress leaves a read-only
        /// editor enabled and focusable but not editable.
        /// </summary>
        protected override void ApplyReadOnly()
        {
            var combo = OwnerEdit as ComboBox;
            if (combo != null) combo.Enabled = !ReadOnly;
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _increment = 1;
        /// <summary>The range of what the user enters (SpinEdit keeps to it); a range of 0 to 0 means no limit.</summary>
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment
        {
            get { return _increment; }
            set { _increment = value; var spin = OwnerEdit as NumericUpDown; if (spin != null) spin.Increment = value; }
        }
        public bool IsFloatValue { get; set; }
        public SpinStyles SpinStyle { get; set; }
        public event EventHandler ValueChanged;
        internal void RaiseValueChanged(object sender, EventArgs e) { var h = ValueChanged; if (h != null) h(sender, e); }

        protected override void ApplyReadOnly()
        {
            var spin = OwnerEdit as NumericUpDown;
            if (spin != null) spin.ReadOnly = ReadOnly;
        }

        /// <summary>The editor shows as many decimals as the mask or display format asks ("n2", "c2", "#,##0.00").</summary>
        protected override void ApplyToOwner()
        {
            base.ApplyToOwner();
            var spin = OwnerEdit as NumericUpDown;
            var decimals = EditorSupport.Decimals(Mask.EditMask) ?? EditorSupport.Decimals(DisplayFormat.FormatString);
            if (spin != null && decimals.HasValue) spin.DecimalPlaces = Math.Min(decimals.Value, 10);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { CalendarTimeProperties = new RepositoryItemTimeEdit(); }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }

        /// <summary>
        /// Like the combo box, this stub disables the whole editor when read-only, unlike a
        /// DevExpress read-only DateEdit, which stays enabled.
        /// </summary>
        protected override void ApplyReadOnly()
        {
            if (OwnerEdit != null) OwnerEdit.Enabled = !ReadOnly;
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption;
        public string Caption { get { return _caption; } set { _caption = value; if (OwnerEdit != null) OwnerEdit.Text = value; } }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender, EventArgs e) { var h = CheckedChanged; if (h != null) h(sender, e); }

        protected override void ApplyReadOnly()
        {
            var check = OwnerEdit as CheckBox;
            if (check != null) check.AutoCheck = !ReadOnly;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _sizeMode;
        public bool ShowMenu { get; set; }
        public PictureSizeMode SizeMode
        {
            get { return _sizeMode; }
            set
            {
                _sizeMode = value;
                var box = OwnerEdit as PictureBox;
                // Every mode but Zoom maps to PictureBoxSizeMode.Normal in this stub, so a mode
                // such as Stretch or Squeeze shows the image unscaled rather than scaled as
                // DevExpress does.
                if (box != null) box.SizeMode = value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
            }
        }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public int MarqueeAnimationSpeed { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int _columns;
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get { return _columns; } set { _columns = value; var g = OwnerEdit as RadioGroup; if (g != null) g.LayoutItems(); } }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items = new CheckedListBoxItemCollection(); }
        public CheckedListBoxItemCollection Items { get; private set; }
        public object DataSource { get; set; }

        /// <summary>The items; with a DataSource and no items yet, one item for each of its rows.</summary>
        public CheckedListBoxItemCollection GetItems()
        {
            var rows = DataSource as IEnumerable;
            if (Items.Count == 0 && rows != null)
                foreach (var row in rows) Items.Add(new CheckedListBoxItem(row, Convert.ToString(row)));
            return Items;
        }
    }

    /// <summary>Settings of a look-up over a list: the rows, the value and the text members.</summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _valueMember = string.Empty, _displayMember = string.Empty;

        public RepositoryItemSearchLookUpEdit() { View = new XtraGrid.Views.Grid.GridView(); }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; var edit = OwnerEdit as SearchLookUpEdit; if (edit != null) edit.Bind(); }
        }
        public string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value ?? string.Empty; var edit = OwnerEdit as SearchLookUpEdit; if (edit != null) edit.Bind(); }
        }
        public string DisplayMember
        {
            get { return _displayMember; }
            set { _displayMember = value ?? string.Empty; var edit = OwnerEdit as SearchLookUpEdit; if (edit != null) edit.Bind(); }
        }
        /// <summary>The grid view that lists the rows in the popup.</summary>
        public XtraGrid.Views.Grid.GridView View { get; set; }

        /// <summary>Position of the row whose value member equals the key, or -1.</summary>
        public int GetIndexByKeyValue(object keyValue)
        {
            var list = _dataSource as IList;
            if (list == null) return -1;
            for (var i = 0; i < list.Count; i++)
                if (Equals(GetValue(list[i]), keyValue)) return i;
            return -1;
        }

        /// <summary>The value member of a row (the row itself when no member is named).</summary>
        internal object GetValue(object row)
        {
            if (row == null || _valueMember.Length == 0) return row;
            var p = TypeDescriptor.GetProperties(row).Find(_valueMember, true);
            return p != null ? p.GetValue(row) : null;
        }
    }

    /// <summary>The repository items that a grid's columns use.</summary>
    public class RepositoryItemCollection : System.Collections.Generic.List<RepositoryItem>
    {
        /// <summary>Adds a new repository item for the editor named (TextEdit, CheckEdit, SpinEdit, ...).</summary>
        public RepositoryItem Add(string editorName)
        {
            RepositoryItem item;
            // Only these five names get their own kind in this stub; any other name, including
            // ones DevExpress registers such as DateEdit, gives a RepositoryItemTextEdit, where
            // DevExpress would create the matching item.
            switch (editorName)
            {
                case "CheckEdit": item = new RepositoryItemCheckEdit(); break;
                case "SpinEdit": item = new RepositoryItemSpinEdit(); break;
                case "ButtonEdit": item = new RepositoryItemButtonEdit(); break;
                case "ComboBoxEdit": item = new RepositoryItemComboBox(); break;
                case "MemoEdit": item = new RepositoryItemMemoEdit(); break;
                default: item = new RepositoryItemTextEdit(); break;
            }
            Add(item);
            return item;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx }

    /// <summary>An input mask; kept as settings (the editors here do not enforce it).</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
    }
}
