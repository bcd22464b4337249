// Stand-in for DevExpress.XtraEditors editors (DevExpress WinForms), which no registry serves: written from the
// calls in 002. Each editor is the WinForms control that does the same job, with the editor's Properties,
// EditValue and style members on top.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, TopCenter }
    public enum ImageAlignToText { None, LeftCenter, TopCenter }
    public enum LabelAutoSizeMode { Default, None, Vertical, Horizontal }
    public enum LabelLineOrientation { Default, Vertical }
    public enum LineLocation { Default, Bottom }
    public enum FormBorderEffect { Default, None }

    /// <summary>What gives an editor its style (a LayoutControl does).</summary>
    public interface IStyleController
    {
    }

    /// <summary>Shared work of the editors: Properties, the EditValue events and the owner link.</summary>
    internal static class EditorSupport
    {
        internal static T Attach<T>(T properties, Control owner) where T : RepositoryItem
        {
            properties.OwnerEdit = owner;
            owner.Click += properties.RaiseClick;
            owner.Enter += properties.RaiseEnter;
            owner.Leave += properties.RaiseLeave;
            return properties;
        }

        /// <summary>The number of decimals that a format or mask such as "n2", "c2" or "#,##0.00" asks for.</summary>
        internal static int? Decimals(string format)
        {
            if (string.IsNullOrEmpty(format)) return null;
            var f = format.Trim();
            if (f.StartsWith("{0:")) f = f.Substring(3).TrimEnd('}');
            int n;
            if (f.Length > 1 && "nNcCfFpP".IndexOf(f[0]) >= 0 && int.TryParse(f.Substring(1), out n)) return n;
            var dot = f.IndexOf('.');
            if (dot >= 0) return f.Substring(dot + 1).TakeWhile(ch => ch == '0' || ch == '#').Count();
            return null;
        }
    }

    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit _properties;

        public TextEdit()
        {
            _properties = EditorSupport.Attach(CreateRepositoryItem(), this);
        }

        internal virtual RepositoryItemTextEdit CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        /// <summary>The value: the text.</summary>
        public virtual object EditValue
        {
            // In this stub, reading gives the text back as a string whatever was set, so an int
            // set here reads back as "5". DevExpress keeps the object that was set.
            get { return Text; }
            set { Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            var h = EditValueChanged;
            if (h != null) h(this, e);
            _properties.RaiseEditValueChanged(this, e);
        }

        /// <summary>Runs the validation of the editor; true when it passes.</summary>
        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        internal override RepositoryItemTextEdit CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>A text box with buttons at its right side; a button click raises Properties.ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            Properties.Buttons.Changed += (s, e) => CreateButtons();
        }
        internal override RepositoryItemTextEdit CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        private void CreateButtons()
        {
            foreach (var old in Controls.OfType<Button>().ToList()) { Controls.Remove(old); old.Dispose(); }
            foreach (var button in Properties.Buttons.Where(b => b.Visible).Reverse())
            {
                var b = new Button
                {
                    Text = button.Image == null ? button.DisplayText : string.Empty, Image = button.Image,
                    Dock = DockStyle.Right, Width = button.Width > 0 ? button.Width : Math.Max(20, TextRenderer.MeasureText(button.DisplayText, Font).Width + 8),
                    Enabled = button.Enabled, Cursor = Cursors.Default, TabStop = false, FlatStyle = FlatStyle.Flat, Padding = Padding.Empty
                };
                var pressed = button;
                b.Click += (s, e) => Properties.RaiseButtonClick(this, pressed);
                Controls.Add(b);
            }
        }
    }

    public class MemoExEdit : ButtonEdit
    {
        public MemoExEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        internal override RepositoryItemTextEdit CreateRepositoryItem() { return new RepositoryItemMemoExEdit(); }
        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)base.Properties; } }
        /// <summary>
        /// Nothing in this stub ever raises Popup. DevExpress raises it when the editor's popup
        /// window opens.
        /// </summary>
        public event EventHandler Popup;
    }

    /// <summary>A text box whose colour is chosen in a colour dialog (opened by a click).</summary>
    public class ColorEdit : ButtonEdit
    {
        private Color _color;
        public ColorEdit() { ReadOnly = true; }
        internal override RepositoryItemTextEdit CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }
        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value; BackColor = value.IsEmpty ? SystemColors.Window : value; Text = value.IsEmpty ? string.Empty : value.Name;
                var h = ColorChanged; if (h != null) h(this, EventArgs.Empty);
            }
        }
        public override object EditValue { get { return Color; } set { Color = value is Color ? (Color)value : Color.Empty; } }
        public event EventHandler ColorChanged;
        /// <summary>
        /// A click here opens the standard WinForms ColorDialog. The DevExpress ColorEdit drops
        /// down its own colour picker under the box instead.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dialog = new ColorDialog { Color = _color })
                if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox _properties;

        public ComboBoxEdit()
        {
            _properties = EditorSupport.Attach(CreateRepositoryItem(), this);
            _properties.Items.Owner = this;
        }

        internal virtual RepositoryItemComboBox CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        public RepositoryItemComboBox Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public object MenuManager { get; set; }

        /// <summary>The selected item, or the text typed.</summary>
        public virtual object EditValue
        {
            get { return SelectedItem; }
            set
            {
                if (value == null) { SelectedIndex = -1; Text = string.Empty; return; }
                var i = Items.IndexOf(value);
                if (i >= 0) SelectedIndex = i; else Text = Convert.ToString(value);
            }
        }

        /// <summary>The editor's value, as EditValue: the item chosen, or the text that code put in the box.</summary>
        public new object SelectedItem
        {
            get { return base.SelectedItem ?? (Text.Length > 0 ? Text : null); }
            set { base.SelectedItem = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            _properties.RaiseEditValueChanged(this, e);
        }

        /// <summary>
        /// Without a text editor the user only picks from the list, but the box keeps any text that code puts in it
        /// (such as a prompt): it stays a drop-down whose typing is refused.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (_properties.TextEditStyle != TextEditStyles.Standard) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (_properties.TextEditStyle != TextEditStyles.Standard && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)) e.SuppressKeyPress = e.Handled = true;
            base.OnKeyDown(e);
        }

        /// <summary>Opens the list.</summary>
        public void ShowPopup() { DroppedDown = true; }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        internal override RepositoryItemComboBox CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        /// <summary>The value of the selected item.</summary>
        public override object EditValue
        {
            get { var item = SelectedItem as ImageComboBoxItem; return item != null ? item.Value : base.EditValue; }
            set
            {
                for (var i = 0; i < Items.Count; i++)
                {
                    var item = Items[i] as ImageComboBoxItem;
                    if (item != null && Equals(item.Value, value)) { SelectedIndex = i; return; }
                }
                base.EditValue = value;
            }
        }
    }

    /// <summary>A read-only box showing the checked items; a click opens the list of items to check.</summary>
    public class CheckedComboBoxEdit : TextBox
    {
        private readonly RepositoryItemCheckedComboBoxEdit _properties;
        public CheckedComboBoxEdit()
        {
            _properties = EditorSupport.Attach(new RepositoryItemCheckedComboBoxEdit(), this);
            ReadOnly = true;
            BackColor = SystemColors.Window;
        }
        public RepositoryItemCheckedComboBoxEdit Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }

        private System.Collections.Generic.IEnumerable<CheckedListBoxItem> Checked
        {
            get { return _properties.GetItems().OfType<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked); }
        }

        /// <summary>The checked values, separated by commas.</summary>
        public object EditValue
        {
            get { return string.Join(", ", Checked.Select(i => Convert.ToString(i.Value))); }
            set
            {
                var values = Convert.ToString(value).Split(',').Select(v => v.Trim()).ToList();
                foreach (var item in _properties.GetItems().OfType<CheckedListBoxItem>())
                    item.CheckState = values.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
                ShowChecked();
            }
        }

        public event CloseUpEventHandler CloseUp;

        private void ShowChecked() { Text = string.Join(", ", Checked.Select(i => i.ToString())); }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var items = _properties.GetItems().OfType<CheckedListBoxItem>().ToList();
            var list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 150), Height = Math.Min(200, 20 + items.Count * 18) };
            foreach (var item in items) list.Items.Add(item, item.CheckState == CheckState.Checked);
            list.ItemCheck += (s, a) => items[a.Index].CheckState = a.NewValue;
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty });
            drop.Closed += (s, a) =>
            {
                ShowChecked();
                var h = CloseUp;
                if (h != null) h(this, new CloseUpEventArgs(EditValue));
                BeginInvoke(new Action(drop.Dispose));
            };
            drop.Show(this, new Point(0, Height));
        }
    }

    /// <summary>
    /// A numeric editor. What the user spins or types stays within Properties.MinValue..MaxValue (a range of 0 to 0
    /// means no limit); a value set by code is taken as it is, as the editor does.
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        private readonly RepositoryItemSpinEdit _properties;

        public SpinEdit()
        {
            _properties = EditorSupport.Attach(new RepositoryItemSpinEdit(), this);
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
        }

        public RepositoryItemSpinEdit Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            var h = EditValueChanged;
            if (h != null) h(this, e);
            _properties.RaiseValueChanged(this, e);
            _properties.RaiseEditValueChanged(this, e);
        }

        public void SelectAll() { Select(0, Text.Length); }

        public override void UpButton() { base.UpButton(); KeepToRange(); }
        public override void DownButton() { base.DownButton(); KeepToRange(); }
        protected override void ValidateEditText() { base.ValidateEditText(); KeepToRange(); }

        private void KeepToRange()
        {
            // (NumericUpDown's constructor validates its text before the properties exist)
            if (_properties == null || _properties.MinValue == 0 && _properties.MaxValue == 0) return;
            if (Value < _properties.MinValue) Value = _properties.MinValue;
            else if (Value > _properties.MaxValue) Value = _properties.MaxValue;
        }

        /// <summary>
        /// In this stub, the result is always true and no Validating event is raised. DevExpress
        /// runs the editor's validation and returns false when it fails.
        /// </summary>
        public bool DoValidate()
        {
            ValidateEditText();
            return true;
        }
    }

    /// <summary>A date picker; its value is DateTime, and EditValue is null when cleared.</summary>
    public class DateEdit : DateTimePicker
    {
        private readonly RepositoryItemDateEdit _properties;

        public DateEdit()
        {
            _properties = EditorSupport.Attach(CreateRepositoryItem(), this);
            Format = DateTimePickerFormat.Short;
        }

        internal virtual RepositoryItemDateEdit CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        public RepositoryItemDateEdit Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public DateTime DateTime { get { return Value; } set { Value = value < MinDate ? MinDate : value; } }

        public object EditValue
        {
            get { return Checked || !ShowCheckBox ? (object)Value : null; }
            set
            {
                // With ShowCheckBox off, a null or DBNull is ignored in this stub, so the old date
                // stays and EditValue still reads it. DevExpress takes null as the value and shows
                // an empty box.
                if (value == null || value is DBNull) { if (ShowCheckBox) Checked = false; return; }
                DateTime = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
            }
        }

        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            var h = EditValueChanged;
            if (h != null) h(this, e);
            _properties.RaiseEditValueChanged(this, e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var format = _properties.DisplayFormat.FormatString ?? _properties.Mask.EditMask;
            if (!string.IsNullOrEmpty(format) && format.Length > 1) { Format = DateTimePickerFormat.Custom; CustomFormat = format; }
        }

        /// <summary>
        /// In this stub this only focuses the picker and opens no calendar. DevExpress opens the
        /// drop-down calendar.
        /// </summary>
        public void ShowPopup() { Focus(); }
    }

    public class TimeEdit : DateEdit
    {
        public TimeEdit() { Format = DateTimePickerFormat.Time; ShowUpDown = true; }
        internal override RepositoryItemDateEdit CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
    }

    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit _properties;

        public CheckEdit()
        {
            _properties = EditorSupport.Attach(new RepositoryItemCheckEdit(), this);
            _properties.Appearance.Follow(this);
        }

        public RepositoryItemCheckEdit Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public object MenuManager { get; set; }
        public bool ReadOnly { get { return _properties.ReadOnly; } set { _properties.ReadOnly = value; } }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool ? (bool)value : value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// In this stub it is raised only by a user click with AutoCheck on; setting Checked or
        /// EditValue from code skips it. DevExpress raises EditValueChanging for changes made in
        /// code too.
        /// </summary>
        public event ChangingEventHandler EditValueChanging;

        protected override void OnClick(EventArgs e)
        {
            var h = EditValueChanging;
            if (h != null && AutoCheck)
            {
                var args = new ChangingEventArgs(Checked, !Checked);
                h(this, args);
                if (args.Cancel) return;
            }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            _properties.RaiseCheckedChanged(this, e);
            _properties.RaiseEditValueChanged(this, e);
        }
    }

    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit _properties;
        public PictureEdit()
        {
            _properties = EditorSupport.Attach(new RepositoryItemPictureEdit(), this);
            SizeMode = PictureBoxSizeMode.Zoom;
            BorderStyle = BorderStyle.FixedSingle;
        }
        public RepositoryItemPictureEdit Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        /// <summary>The picture.</summary>
        public object EditValue
        {
            get { return Image; }
            set
            {
                // A byte array is turned into a Bitmap, so in this stub EditValue then reads back
                // as an Image. DevExpress keeps the byte array that was set.
                var bytes = value as byte[];
                if (bytes != null) using (var ms = new System.IO.MemoryStream(bytes)) Image = new Bitmap(System.Drawing.Image.FromStream(ms));
                else Image = value as Image;
                var h = EditValueChanged; if (h != null) h(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;
        /// <summary>The picture; a new one raises ImageChanged.</summary>
        public new Image Image
        {
            get { return base.Image; }
            set { base.Image = value; var h = ImageChanged; if (h != null) h(this, EventArgs.Empty); }
        }
        public event EventHandler ImageChanged;
    }

    /// <summary>A list of options shown as radio buttons, laid out in Properties.Columns columns.</summary>
    public class RadioGroup : Panel
    {
        private readonly RepositoryItemRadioGroup _properties;
        private int _selectedIndex = -1;

        public RadioGroup()
        {
            _properties = EditorSupport.Attach(new RepositoryItemRadioGroup(), this);
            _properties.Items.Changed += (s, e) => LayoutItems();
            _properties.Appearance.Follow(this);
            BorderStyle = BorderStyle.FixedSingle;
        }

        public RepositoryItemRadioGroup Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (_selectedIndex == value) return;
                _selectedIndex = value;
                var buttons = Controls.OfType<RadioButton>().ToList();
                for (var i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                var h = SelectedIndexChanged; if (h != null) h(this, EventArgs.Empty);
            }
        }

        /// <summary>The value of the selected item.</summary>
        public object EditValue
        {
            get { return _selectedIndex >= 0 && _selectedIndex < _properties.Items.Count ? _properties.Items[_selectedIndex].Value : null; }
            set { SelectedIndex = _properties.Items.FindIndex(i => Equals(i.Value, value)); }
        }

        public event EventHandler SelectedIndexChanged;

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutItems(); }

        internal void LayoutItems()
        {
            var items = _properties.Items;
            var buttons = Controls.OfType<RadioButton>().ToList();
            if (buttons.Count != items.Count)
            {
                foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
                buttons.Clear();
                for (var i = 0; i < items.Count; i++)
                {
                    var index = i;
                    var b = new RadioButton { Text = items[i].Description, Checked = i == _selectedIndex, AutoSize = false };
                    b.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) SelectedIndex = index; };
                    buttons.Add(b);
                    Controls.Add(b);
                }
            }
            if (items.Count == 0) return;
            var columns = _properties.Columns > 0 ? _properties.Columns : items.Count;
            var rows = (items.Count + columns - 1) / columns;
            var w = Math.Max(1, ClientSize.Width / columns);
            var h = Math.Max(1, ClientSize.Height / rows);
            for (var i = 0; i < buttons.Count; i++)
                buttons[i].Bounds = new Rectangle((i % columns) * w + 2, (i / columns) * h, w - 4, h);
        }
    }

    /// <summary>A look-up over a list: shows the display member of the rows, EditValue is the value member.</summary>
    public class SearchLookUpEdit : ComboBox
    {
        private readonly RepositoryItemSearchLookUpEdit _properties;
        private object _pendingValue;

        public SearchLookUpEdit()
        {
            _properties = EditorSupport.Attach(new RepositoryItemSearchLookUpEdit(), this);
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public RepositoryItemSearchLookUpEdit Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        /// <summary>Lists the rows of Properties.DataSource.</summary>
        internal void Bind()
        {
            var keep = _pendingValue ?? EditValue;
            var list = _properties.DataSource as IList ?? (_properties.DataSource as IEnumerable)?.Cast<object>().ToList();
            DataSource = null;
            Items.Clear();
            if (list != null) foreach (var row in list) Items.Add(row);
            if (_properties.DisplayMember.Length > 0) DisplayMember = _properties.DisplayMember;
            _properties.View.SetRows(list);
            if (keep != null) EditValue = keep;
        }

        /// <summary>The value member of the selected row; null when none.</summary>
        public object EditValue
        {
            get { return SelectedIndex >= 0 ? _properties.GetValue(Items[SelectedIndex]) : null; }
            set
            {
                _pendingValue = null;
                if (value == null || value is DBNull) { SelectedIndex = -1; return; }
                for (var i = 0; i < Items.Count; i++)
                    if (Equals(_properties.GetValue(Items[i]), value)) { SelectedIndex = i; return; }
                // A value with no matching row is held back here, and EditValue reads null until
                // Bind finds its row. DevExpress keeps the value as EditValue even when no row
                // matches.
                _pendingValue = value;
                SelectedIndex = -1;
            }
        }

        public event EventHandler EditValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            _properties.View.FocusedRowHandle = SelectedIndex;
            var h = EditValueChanged;
            if (h != null) h(this, e);
            _properties.RaiseEditValueChanged(this, e);
        }

        public void ShowPopup() { DroppedDown = true; }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Follow(this);
            AutoSize = true;
            BackColor = Color.Transparent;
        }

        public AppearanceObject Appearance { get; private set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public bool AllowHtmlString { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public LineLocation LineLocation { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Image != null && Image == null) { Image = Appearance.Image; ImageAlign = ContentAlignment.MiddleLeft; }
            base.OnPaint(e);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Follow(this);
        }

        public new AppearanceObject Appearance { get; private set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public ImageLocation ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft
                    : value == ImageLocation.TopCenter ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;
                TextImageRelation = value == ImageLocation.MiddleLeft ? TextImageRelation.ImageBeforeText
                    : value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            }
        }
        private ImageLocation _imageLocation;

        public ImageAlignToText ImageToTextAlignment
        {
            get { return _imageToText; }
            set
            {
                _imageToText = value;
                if (value == ImageAlignToText.LeftCenter) TextImageRelation = TextImageRelation.ImageBeforeText;
                else if (value == ImageAlignToText.TopCenter) TextImageRelation = TextImageRelation.ImageAboveText;
            }
        }
        private ImageAlignToText _imageToText;
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject();
            AppearanceCaption = new AppearanceObject();
            Appearance.Follow(this);
            AppearanceCaption.Follow(this);
        }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { Appearance = new AppearanceObject(); Appearance.Follow(this); }
        public AppearanceObject Appearance { get; private set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A progress bar that runs without end; its Text is the title.</summary>
    public class MarqueeProgressBarControl : ProgressBar
    {
        private readonly RepositoryItemMarqueeProgressBar _properties;
        public MarqueeProgressBarControl()
        {
            _properties = EditorSupport.Attach(new RepositoryItemMarqueeProgressBar(), this);
            Style = ProgressBarStyle.Marquee;
        }
        public RepositoryItemMarqueeProgressBar Properties { get { return _properties; } }
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// The title is kept in Text, which a WinForms ProgressBar does not draw. So in this stub
        /// the title never shows, where the DevExpress control can show it as its title.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
    }

    public class XtraUserControl : UserControl
    {
    }

}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>An error provider that remembers which controls have an error.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        private readonly System.Collections.Generic.HashSet<Control> _withErrors = new System.Collections.Generic.HashSet<Control>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }

        public new void SetError(Control control, string value)
        {
            base.SetError(control, value);
            if (string.IsNullOrEmpty(value)) _withErrors.Remove(control); else _withErrors.Add(control);
        }

        public bool HasErrors { get { return _withErrors.Count > 0; } }

        public void ClearErrors()
        {
            foreach (var c in _withErrors.ToList()) base.SetError(c, string.Empty);
            _withErrors.Clear();
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    /// <summary>A button of a data navigator.</summary>
    public class NavigatorButton
    {
        private bool _visible = true, _enabled = true;
        private string _hint;
        internal NavigatorButton(NavigatorButtonType type, string text) { ButtonType = type; Text = text; }
        internal string Text { get; private set; }
        internal System.Windows.Forms.ToolStripItem Item { get; set; }
        public NavigatorButtonType ButtonType { get; private set; }
        public bool Visible { get { return _visible; } set { _visible = value; if (Item != null) Item.Visible = value; } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; if (Item != null) Item.Enabled = value; } }
        public string Hint { get { return _hint; } set { _hint = value; if (Item != null) Item.ToolTipText = value; } }
    }

    public class NavigatorButtonClickEventArgs : System.EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}
