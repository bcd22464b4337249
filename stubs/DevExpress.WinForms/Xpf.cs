// Stand-in for the DevExpress WPF namespaces (DevExpress.Xpf) that 002's WPF point-of-sale control imports, which
// no registry serves: written from the calls in 002. The event arguments it takes, its one static switch, and the
// editors, grid and layout items its XAML names: each keeps its value and raises its events; no template draws them
// (Mono has no WPF, so the point of sale is compiled, not shown).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Xpf.Editors
{
    /// <summary>
    /// Carries no OldValue or NewValue here, unlike the DevExpress class, which exposes both.
    /// </summary>
    public class EditValueChangedEventArgs : EventArgs
    {
    }

    public class EditValueChangingEventArgs : EventArgs
    {
        public EditValueChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
        public bool IsCancel { get; set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.Xpf.Grid
{
    public class ColumnBase
    {
        public string Name { get; set; }
    }

    public class ShowingEditorEventArgs : EventArgs
    {
        public ShowingEditorEventArgs(ColumnBase column, object row) { Column = column; Row = row; }
        public ColumnBase Column { get; private set; }
        public object Row { get; private set; }
        public bool Cancel { get; set; }
    }
}

namespace DevExpress.Xpf.Core
{
    public static class DXGridDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

namespace DevExpress.Xpf.Bars { internal static class NamespacePlaceholder { } }
namespace DevExpress.Xpf.Core.ConditionalFormatting { internal static class NamespacePlaceholder { } }
namespace DevExpress.Xpf.Editors.Helpers { internal static class NamespacePlaceholder { } }
namespace DevExpress.Xpf.Printing { internal static class NamespacePlaceholder { } }

namespace DevExpress.Xpf.Grid
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(object row, ColumnBase column) { Row = row; Column = column; }
        public object Row { get; private set; }
        public ColumnBase Column { get; private set; }
    }
}

namespace DevExpress.Xpf.Editors
{
    public class ColorChangedEventArgs : EventArgs
    {

    }
}

namespace DevExpress.Xpf.Editors
{
    public delegate void EditValueChangingEventHandler(object sender, EditValueChangingEventArgs e);
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    /// <summary>An editor: holds its edit value; EditValueChanging may cancel a change, EditValueChanged follows it.</summary>
    public class BaseEdit : Control
    {
        private object _editValue;
        public event EditValueChangingEventHandler EditValueChanging;
        public event EditValueChangedEventHandler EditValueChanged;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                var changing = new EditValueChangingEventArgs(_editValue, value);
                EditValueChanging?.Invoke(this, changing);
                if (changing.IsCancel) return;
                _editValue = value;
                OnEditValueChanged();
            }
        }

        public virtual string Text { get { return Convert.ToString(EditValue); } set { EditValue = value; } }
        public bool IsReadOnly { get; set; }
        public bool IsTextEditable { get; set; } = true;
        /// <summary>
        /// Always returns true without running any validation, whereas DevExpress runs the editor's
        /// validation and returns its result.
        /// </summary>
        public bool DoValidate() { return true; }
        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, new EditValueChangedEventArgs()); }
    }

    public class TextEdit : BaseEdit
    {
        /// <summary>
        /// The body is empty, so no text is selected, unlike the DevExpress editor.
        /// </summary>
        public void SelectAll() { }
    }

    public class ButtonEdit : TextEdit
    {
        /// <summary>
        /// This stub never raises the event, while DevExpress raises it when the default button is
        /// clicked.
        /// </summary>
        public event RoutedEventHandler DefaultButtonClick;
    }

    public class SpinEdit : TextEdit
    {
        public decimal Value { get { return EditValue == null ? 0m : Convert.ToDecimal(EditValue); } set { EditValue = value; } }
    }

    public class CheckEdit : BaseEdit
    {
        public bool? IsChecked { get { return EditValue as bool?; } set { EditValue = value; } }
    }

    public class ImageEdit : BaseEdit
    {
        public ImageSource Source { get; set; }
    }

    public class ListItemCollection : Collection<object>
    {
        public void AddRange(IEnumerable items) { foreach (var item in items) Add(item); }
    }

    /// <summary>A list editor: its edit value is the selected item.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        private readonly ListItemCollection _items = new ListItemCollection();
        public event RoutedEventHandler SelectedIndexChanged;
        public ListItemCollection Items { get { return _items; } }
        public object SelectedItem { get { return EditValue; } set { EditValue = value; } }
        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : _items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < _items.Count ? _items[value] : null; }
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, new RoutedEventArgs());
        }
    }
}

namespace DevExpress.Xpf.Grid.LookUp
{
    /// <summary>A lookup: its edit value is a row of ItemsSource.</summary>
    public class LookUpEdit : DevExpress.Xpf.Editors.BaseEdit
    {
        public IEnumerable ItemsSource { get; set; }
        public bool IsPopupOpen { get; private set; }
        /// <summary>
        /// Only sets the flag, and no popup is shown, unlike DevExpress.
        /// </summary>
        public void ShowPopup() { IsPopupOpen = true; }
        public void RefreshData() { if (EditValue != null && ItemsSource != null && !ItemsSource.Cast<object>().Contains(EditValue)) EditValue = null; }
    }
}

namespace DevExpress.Xpf.Grid
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void ShowingEditorEventHandler(object sender, ShowingEditorEventArgs e);

    /// <summary>A grid over ItemsSource; a row handle is the row's index.</summary>
    public class GridControl : Control
    {
        public object ItemsSource { get; set; }
        private TableView _view;
        public object SelectedItem { get; set; }
        public TableView View { get { return _view; } set { _view = value; if (value != null) value.DataControl = this; } }
        /// <summary>
        /// The body is empty here, whereas DevExpress reloads the grid's data.
        /// </summary>
        public void RefreshData() { }
        /// <summary>
        /// Treats the handle as the list index. In DevExpress, handles follow the grid's sorted and
        /// grouped order and group rows get negative handles, so a handle and a list index need not
        /// match.
        /// </summary>
        public object GetRow(int rowHandle)
        {
            var rows = ItemsSource as IList;
            return rows != null && rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }
        public int[] GetSelectedRowHandles()
        {
            var rows = ItemsSource as IList;
            return rows != null && SelectedItem != null && rows.Contains(SelectedItem) ? new[] { rows.IndexOf(SelectedItem) } : new int[0];
        }
    }

    public class TableView : Control
    {
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event ShowingEditorEventHandler ShowingEditor;
        public GridControl DataControl { get; internal set; }
    }
}

namespace DevExpress.Xpf.LayoutControl
{
    public class LayoutGroup : StackPanel { }
    public class LayoutItem : ContentControl { }
}
