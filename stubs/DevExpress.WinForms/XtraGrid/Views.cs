// Stand-in for DevExpress.XtraGrid views (DevExpress WinForms), which no registry serves: written from the calls
// in 002. A view keeps the rows of its grid's DataSource (sorted by SortInfo, filtered by FindFilterText); a row
// handle is a position in that list. The grid's DataGridView asks the view for each cell.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell }
    public enum ScrollVisibility { Auto, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set { _gridControl = value; OnGridControlChanged(); }
        }

        /// <summary>The rows that the view shows.</summary>
        public virtual object DataSource { get { return _gridControl != null ? _gridControl.DataSource : null; } }

        public event EventHandler DoubleClick;
        internal void RaiseDoubleClick() { var h = DoubleClick; if (h != null) h(this, EventArgs.Empty); }

        protected virtual void OnGridControlChanged() { }

        /// <summary>Reads the rows again and shows them.</summary>
        public abstract void RefreshData();

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. In DevExpress they suspend and resume the
        /// view's updates while it is being set up.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A view of rows in columns.</summary>
    public class ColumnView : BaseView
    {
        private List<object> _rows = new List<object>();
        private object _ownRows;
        private bool _ownRowsSet;
        private int _focusedRowHandle = GridControl.InvalidRowHandle;
        private int _updating;
        private string _findFilterText = string.Empty;
        private bool _binding;
        private bool _typedColumns;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            FormatRules = new GridFormatRuleCollection();
            FormatConditions = new StyleFormatConditionCollection();
            OptionsBehavior = new ColumnViewOptionsBehavior();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public GridFormatRuleCollection FormatRules { get; private set; }
        public StyleFormatConditionCollection FormatConditions { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }
        public string ViewCaption { get; set; }

        /// <summary>The rows of the grid's DataSource, or those given to this view alone (a look-up's view).</summary>
        public override object DataSource { get { return _ownRowsSet ? _ownRows : base.DataSource; } }

        internal void SetRows(object rows)
        {
            _ownRows = rows; _ownRowsSet = true;
            RefreshData();
        }

        /// <summary>Filters the rows to those whose shown text holds one of the terms separated by '|'.</summary>
        public string FindFilterText
        {
            get { return _findFilterText; }
            set { _findFilterText = value ?? string.Empty; RefreshData(); }
        }

        internal int RowCount { get { return _rows.Count; } }

        public GridColumn FocusedColumn
        {
            get
            {
                var grid = ShownGrid;
                if (grid != null && grid.CurrentCell != null) return grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
                return VisibleColumns.FirstOrDefault();
            }
            set
            {
                var grid = ShownGrid;
                if (grid == null || value == null || grid.CurrentCell == null) return;
                var col = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (col != null) grid.CurrentCell = grid.Rows[grid.CurrentCell.RowIndex].Cells[col.Index];
            }
        }

        public int FocusedRowHandle
        {
            get { return _focusedRowHandle; }
            set
            {
                var old = _focusedRowHandle;
                _focusedRowHandle = value >= 0 && value < _rows.Count ? value : (_rows.Count == 0 ? GridControl.InvalidRowHandle : old);
                var grid = ShownGrid;
                if (grid != null && _focusedRowHandle >= 0 && _focusedRowHandle < grid.RowCount && grid.ColumnCount > 0)
                {
                    var cell = grid.CurrentCell;
                    var col = cell != null ? cell.ColumnIndex : grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
                    if (cell == null || cell.RowIndex != _focusedRowHandle)
                    {
                        _binding = true;
                        try { grid.CurrentCell = grid.Rows[_focusedRowHandle].Cells[col]; } catch (InvalidOperationException) { }
                        finally { _binding = false; }
                    }
                }
            }
        }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        /// <summary>The DataGridView of the grid when this view is the one it shows.</summary>
        internal DataGridView ShownGrid
        {
            get { return GridControl != null && GridControl.MainView == this && !_ownRowsSet ? GridControl.Grid : null; }
        }

        internal IEnumerable<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex); }
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;
        }

        public object GetFocusedRow() { return GetRow(_focusedRowHandle); }

        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(_focusedRowHandle); }

        /// <summary>Position of the row in the DataSource list.</summary>
        private int GetDataSourceRowIndex(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null) return -1;
            var i = 0;
            foreach (var r in SourceRows()) { if (ReferenceEquals(r, row) || Equals(r, row)) return i; i++; }
            return -1;
        }

        public int GetVisibleRowHandle(int rowVisibleIndex)
        {
            return rowVisibleIndex >= 0 && rowVisibleIndex < _rows.Count ? rowVisibleIndex : GridControl.InvalidRowHandle;
        }

        public int GetNextVisibleRow(int rowVisibleIndex)
        {
            return rowVisibleIndex + 1 < _rows.Count && rowVisibleIndex >= 0 ? rowVisibleIndex + 1 : GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, string fieldName) { return ReadValue(GetRow(rowHandle), fieldName); }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }

        /// <summary>Takes the row out of the DataSource list.</summary>
        internal void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            var list = SourceList();
            if (row == null || list == null || list.IsReadOnly || list.IsFixedSize) return;
            var view = row as DataRowView;
            if (view != null) view.Delete(); else list.Remove(row);
            RefreshData();
        }

        public void BeginDataUpdate() { _updating++; }

        public void EndDataUpdate()
        {
            if (_updating > 0) _updating--;
            if (_updating == 0) RefreshData();
        }

        /// <summary>Ends the edit of the current cell, keeping its value.</summary>
        public void CloseEditor()
        {
            var grid = ShownGrid;
            if (grid != null && grid.IsCurrentCellInEditMode) grid.EndEdit();
        }

        public void HideEditor()
        {
            var grid = ShownGrid;
            if (grid != null && grid.IsCurrentCellInEditMode) grid.CancelEdit();
        }

        /// <summary>
        /// In this stub the row is never validated or posted: ValidateRow is not raised, and the
        /// result is always true. In DevExpress, UpdateCurrentRow saves the focused row to the data
        /// source and returns false when validation fails.
        /// </summary>
        public bool UpdateCurrentRow() { CloseEditor(); return true; }

        /// <summary>Computes the column summaries and shows them under the rows when the footer is on.</summary>
        public void UpdateTotalSummary()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            var texts = new List<string>();
            foreach (var column in VisibleColumns)
                foreach (var item in column.Summary)
                {
                    var value = ComputeSummary(item, column.FieldName);
                    var text = string.IsNullOrEmpty(item.DisplayFormat) ? Convert.ToString(value, CultureInfo.CurrentCulture)
                        : string.Format(CultureInfo.CurrentCulture, item.DisplayFormat.Contains("{0") ? item.DisplayFormat : "{0:" + item.DisplayFormat + "}", value);
                    texts.Add((column.Caption ?? column.FieldName) + ": " + text);
                }
            GridControl.ShowFooter(ShowsFooter ? string.Join("    ", texts) : null);
        }

        internal virtual bool ShowsFooter { get { return false; } }

        private object ComputeSummary(GridSummaryItem item, string fieldName)
        {
            switch (item.SummaryType)
            {
                case SummaryItemType.Count:
                    return _rows.Count;
                case SummaryItemType.Sum:
                    decimal sum = 0;
                    foreach (var row in _rows)
                    {
                        var v = ReadValue(row, item.FieldName ?? fieldName);
                        if (v != null && !(v is DBNull)) sum += Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                    }
                    return sum;
                case SummaryItemType.Custom:
                    var h = CustomSummaryCalculate;
                    if (h == null) return null;
                    var start = new CustomSummaryEventArgs(CustomSummaryProcess.Start, item, GridControl.InvalidRowHandle, null, null);
                    h(this, start);
                    var total = start.TotalValue;
                    for (var i = 0; i < _rows.Count; i++)
                    {
                        var e = new CustomSummaryEventArgs(CustomSummaryProcess.Calculate, item, i, ReadValue(_rows[i], item.FieldName ?? fieldName), _rows[i]) { TotalValue = total };
                        h(this, e);
                        total = e.TotalValue;
                    }
                    var end = new CustomSummaryEventArgs(CustomSummaryProcess.Finalize, item, GridControl.InvalidRowHandle, null, null) { TotalValue = total };
                    h(this, end);
                    return end.TotalValue;
                // Only Count, Sum and Custom are computed in this stub. Min, Max, Average and the
                // other summary types give null, where DevExpress computes them.
                default:
                    return null;
            }
        }

        /// <summary>The DataSource as a list: a list itself, a table's default view, or an enumeration copied.</summary>
        internal IList SourceList()
        {
            var source = DataSource;
            var listSource = source as IListSource;
            if (listSource != null)
            {
                return listSource.GetList();
            }
            var list = source as IList;
            if (list != null) return list;
            var items = source as IEnumerable;
            return items != null && !(source is string) ? items.Cast<object>().ToList() : null;
        }

        private IEnumerable<object> SourceRows()
        {
            var list = SourceList();
            return list == null ? Enumerable.Empty<object>() : list.Cast<object>();
        }

        public override void RefreshData()
        {
            if (_updating > 0) return;
            var focused = GetFocusedRow();
            IEnumerable<object> rows = SourceRows().ToList();
            if (Columns.Count == 0) PopulateColumns(rows.FirstOrDefault());
            var terms = _findFilterText.Split('|').Select(t => t.Trim()).Where(t => t.Length > 0).ToList();
            if (terms.Count > 0)
                rows = rows.Where(r => VisibleColumns.Any(c => terms.Any(t => c.GetDisplayText(ReadValue(r, c.FieldName)).IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0)));
            IOrderedEnumerable<object> ordered = null;
            foreach (var sort in SortInfo.Where(s => s.Column != null && s.SortOrder != ColumnSortOrder.None))
            {
                var field = sort.Column.FieldName;
                Func<object, object> key = r => ReadValue(r, field);
                var comparer = Comparer<object>.Create(CompareValues);
                ordered = ordered == null
                    ? (sort.SortOrder == ColumnSortOrder.Descending ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer))
                    : (sort.SortOrder == ColumnSortOrder.Descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer));
            }
            _rows = (ordered ?? rows).ToList();
            var index = focused != null ? _rows.IndexOf(focused) : -1;
            var old = _focusedRowHandle;
            _focusedRowHandle = index >= 0 ? index : (_rows.Count > 0 ? Math.Max(0, Math.Min(old, _rows.Count - 1)) : GridControl.InvalidRowHandle);
            ShowRows();
            UpdateTotalSummary();
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            var ca = a as IComparable;
            if (ca != null && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        /// <summary>With no columns given, shows one for each member of the rows (as the grid does by itself).</summary>
        private void PopulateColumns(object sample)
        {
            if (sample == null) return;
            var i = 0;
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(sample))
            {
                if (!p.IsBrowsable) continue;
                Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Visible = true, VisibleIndex = i++, Name = "col" + p.Name });
            }
        }

        /// <summary>Puts the columns and the number of rows on the DataGridView.</summary>
        internal void ShowRows()
        {
            var grid = ShownGrid;
            if (grid == null) return;
            _binding = true;
            try
            {
                if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
                grid.RowCount = 0;
                BuildColumns(grid);
                grid.RowCount = _rows.Count;
                if (_focusedRowHandle >= 0 && grid.ColumnCount > 0)
                {
                    var first = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                    if (first != null) { try { grid.CurrentCell = grid.Rows[_focusedRowHandle].Cells[first.Index]; } catch (InvalidOperationException) { } }
                }
                grid.Invalidate();
            }
            finally { _binding = false; }
        }

        private void BuildColumns(DataGridView grid)
        {
            var wanted = VisibleColumns.ToList();
            var current = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Tag).ToList();
            var sample = _rows.FirstOrDefault();
            // Columns built before there were rows are built again once a row tells the members' types.
            if (current.Count == wanted.Count && current.SequenceEqual(wanted) && (_typedColumns || sample == null))
            {
                foreach (DataGridViewColumn c in grid.Columns) ((GridColumn)c.Tag).ApplyTo(c, this);
                return;
            }
            grid.Columns.Clear();
            _typedColumns = sample != null;
            foreach (var column in wanted)
            {
                DataGridViewColumn c;
                var type = PropertyType(sample, column.FieldName);
                if (column.ColumnEdit is RepositoryItemCheckEdit || type == typeof(bool) || type == typeof(bool?)) c = new DataGridViewCheckBoxColumn();
                else if (column.ColumnEdit is RepositoryItemButtonEdit && !(column.ColumnEdit is RepositoryItemPopupBase) && !(column.ColumnEdit is RepositoryItemSpinEdit))
                    c = new DataGridViewButtonColumn { UseColumnTextForButtonValue = string.IsNullOrEmpty(column.FieldName), Text = ButtonText(column) };
                else c = new DataGridViewTextBoxColumn();
                c.Tag = column;
                c.SortMode = DataGridViewColumnSortMode.Programmatic;
                column.ApplyTo(c, this);
                grid.Columns.Add(c);
            }
        }

        private static string ButtonText(GridColumn column)
        {
            var edit = (RepositoryItemButtonEdit)column.ColumnEdit;
            var b = edit.Buttons.FirstOrDefault(x => x.Visible);
            return b != null ? b.DisplayText : column.Caption;
        }

        internal bool IsEditable { get { return !OptionsBehavior.ReadOnly; } }

        /// <summary>Called by the grid: the value of a cell.</summary>
        internal object CellValue(int rowIndex, DataGridViewColumn c)
        {
            var column = c.Tag as GridColumn;
            if (column == null || string.IsNullOrEmpty(column.FieldName)) return null;
            return ReadValue(GetRow(rowIndex), column.FieldName);
        }

        /// <summary>Called by the grid: a value typed in a cell.</summary>
        internal void CellValuePushed(int rowIndex, DataGridViewColumn c, object value)
        {
            var column = c.Tag as GridColumn;
            if (column == null || _binding) return;
            var validating = ValidatingEditor;
            if (validating != null)
            {
                var e = new BaseContainerValidateEditorEventArgs(value);
                validating(this, e);
                if (!e.Valid)
                {
                    var invalid = InvalidValueException;
                    var ex = new InvalidValueExceptionEventArgs(e.ErrorText, value);
                    if (invalid != null) invalid(this, ex);
                    // Every mode except Ignore shows a message box in this stub. In DevExpress,
                    // NoAction shows nothing and keeps the editor open, and ThrowException throws.
                    if (ex.ExceptionMode != ExceptionMode.Ignore) MessageBox.Show(ex.ErrorText, ex.WindowCaption);
                    return;
                }
                value = e.Value;
            }
            if (WriteValue(GetRow(rowIndex), column.FieldName, value)) OnCellValueChanged(rowIndex, column, value);
        }

        internal bool AllowEditCell()
        {
            var h = ShowingEditor;
            if (h == null) return true;
            var e = new CancelEventArgs();
            h(this, e);
            return !e.Cancel;
        }

        internal void OnGridCurrentCellChanged(DataGridView grid)
        {
            if (_binding || grid.CurrentCell == null) return;
            FocusedRowHandle = grid.CurrentCell.RowIndex;
        }

        internal bool RaiseValidateRow(int rowIndex)
        {
            var h = ValidateRow;
            if (h == null) return true;
            var e = new ValidateRowEventArgs(rowIndex, GetRow(rowIndex));
            h(this, e);
            return e.Valid;
        }

        private void OnCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            var grid = ShownGrid;
            if (grid != null) grid.InvalidateRow(rowHandle);
            var h = CellValueChanged;
            if (h != null) h(this, new CellValueChangedEventArgs(rowHandle, column, value));
            UpdateTotalSummary();
        }

        /// <summary>Reads a member of a row by its name; a dotted name walks through members.</summary>
        internal static object ReadValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            object current = row;
            foreach (var part in fieldName.Split('.'))
            {
                if (current == null || current is DBNull) return null;
                var p = TypeDescriptor.GetProperties(current).Find(part, true);
                if (p == null) return null;
                current = p.GetValue(current);
            }
            return current;
        }

        private static Type PropertyType(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var dot = fieldName.LastIndexOf('.');
            var owner = dot < 0 ? row : ReadValue(row, fieldName.Substring(0, dot));
            if (owner == null) return null;
            var p = TypeDescriptor.GetProperties(owner).Find(dot < 0 ? fieldName : fieldName.Substring(dot + 1), true);
            return p != null ? p.PropertyType : null;
        }

        /// <summary>Writes a member of a row, converting the value to the member's type; false when it cannot.</summary>
        internal static bool WriteValue(object row, string fieldName, object value)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return false;
            var dot = fieldName.LastIndexOf('.');
            var owner = dot < 0 ? row : ReadValue(row, fieldName.Substring(0, dot));
            if (owner == null) return false;
            var p = TypeDescriptor.GetProperties(owner).Find(dot < 0 ? fieldName : fieldName.Substring(dot + 1), true);
            if (p == null || p.IsReadOnly) return false;
            var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            object converted;
            if (value == null || value is DBNull || (value is string && ((string)value).Length == 0 && type != typeof(string)))
                converted = p.PropertyType.IsValueType && Nullable.GetUnderlyingType(p.PropertyType) == null ? Activator.CreateInstance(p.PropertyType) : null;
            else if (type.IsInstanceOfType(value)) converted = value;
            else
            {
                try { converted = value is IConvertible && !type.IsEnum ? Convert.ChangeType(value, type, CultureInfo.CurrentCulture) : TypeDescriptor.GetConverter(type).ConvertFrom(value); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is NotSupportedException) { return false; }
            }
            p.SetValue(owner, converted);
            return true;
        }

        /// <summary>The colours that the row's format rules give it, if a rule holds.</summary>
        internal AppearanceObject RuleAppearance(int rowIndex)
        {
            var row = GetRow(rowIndex);
            foreach (var rule in FormatRules)
            {
                // Only expression rules are tested in this stub. Other DevExpress rule kinds, such
                // as value and data-bar rules, never apply here.
                var expr = rule.Rule as FormatConditionRuleExpression;
                if (expr != null && RuleHolds(expr.Expression, row)) return expr.Appearance;
            }
            foreach (var condition in FormatConditions)
                if (condition.Condition == FormatConditionEnum.Expression && RuleHolds(condition.Expression, row)) return condition.Appearance;
            return null;
        }

        /// <summary>Evaluates a rule of the form "[Member] = value" (also "=="), as the grids here use.</summary>
        private static bool RuleHolds(string expression, object row)
        {
            if (string.IsNullOrEmpty(expression) || row == null) return false;
            // In this stub only a single "[Member] = value" comparison can hold. Any other
            // expression is false. DevExpress parses its full criteria language, with operators
            // such as <, >, And and Or, and with functions.
            var m = Regex.Match(expression.Trim(), @"^\[(?<f>[\w.]+)\]\s*==?\s*(?<v>.+)$");
            if (!m.Success) return false;
            var value = ReadValue(row, m.Groups["f"].Value);
            var text = m.Groups["v"].Value.Trim().Trim('\'');
            return string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), text, StringComparison.OrdinalIgnoreCase);
        }
    }

    public class ColumnViewOptionsBehavior
    {
        public ColumnViewOptionsBehavior() { AllowAddRows = DefaultBoolean.Default; AllowDeleteRows = DefaultBoolean.Default; }
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        internal int RowHandle { get; private set; }
        internal GridColumn Column { get; private set; }
        internal object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; Valid = true; }
        internal int RowHandle { get; private set; }
        internal object Row { get; private set; }
        internal bool Valid { get; set; }
        internal string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle) { RowHandle = rowHandle; Allow = true; }
        internal int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }

    /// <summary>Arguments of the print setup of a view; PrintingSystem is the printing system being set up.</summary>
    public class PrintInitializeEventArgs : EventArgs
    {
        public PrintInitializeEventArgs(object printingSystem) { PrintingSystem = printingSystem; }
        public object PrintingSystem { get; private set; }
    }
    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);
}
