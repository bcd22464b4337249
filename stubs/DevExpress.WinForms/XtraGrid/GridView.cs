// Stand-in for DevExpress.XtraGrid.Views.Grid, Columns, BandedGrid and Card (DevExpress WinForms), which no
// registry serves: written from the calls in 002. Options and appearances are plain settings; the ones that
// change what the grid shows (captions, widths, formats, alignment, fonts, editability, footer) are put on it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, RowFocus }

    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsSelection = new GridOptionsSelection();
            OptionsPrint = new GridOptionsPrint();
            OptionsFind = new GridOptionsFind();
            OptionsMenu = new GridOptionsMenu();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsNavigation = new GridOptionsNavigation();
            Appearance = new GridViewAppearances();
            AppearancePrint = new GridViewAppearances();
            GroupSummary = new GridGroupSummaryItemCollection();
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridOptionsFind OptionsFind { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridViewAppearances AppearancePrint { get; private set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>
        /// Only stored: rows are never grouped, whereas in DevExpress setting GroupCount makes the
        /// first sorted columns into group levels.
        /// </summary>
        public int GroupCount { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int RowHeight { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }

        internal override bool ShowsFooter { get { return OptionsView.ShowFooter; } }

        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event PrintInitializeEventHandler PrintInitialize;

        internal void RaisePrintInitialize(object printingSystem)
        {
            var h = PrintInitialize;
            if (h != null) h(this, new PrintInitializeEventArgs(printingSystem));
        }

        internal void RaiseRowCellClick(int rowIndex, GridColumn column, MouseButtons button, int clicks)
        {
            var h = RowCellClick;
            if (h != null) h(this, new RowCellClickEventArgs(rowIndex, column, button, clicks));
        }

        /// <summary>The colours of a row: from the RowStyle handler, else from the format rules.</summary>
        internal AppearanceObject RowAppearance(int rowIndex)
        {
            var h = RowStyle;
            if (h != null)
            {
                var e = new RowStyleEventArgs(rowIndex);
                h(this, e);
                if (!e.Appearance.BackColor.IsEmpty || !e.Appearance.ForeColor.IsEmpty || e.Appearance.Font != null) return e.Appearance;
            }
            return RuleAppearance(rowIndex);
        }

        /// <summary>Groups are not drawn here; the rows stay in one list.</summary>
        public void ExpandAllGroups() { }

        /// <summary>The view of a detail level for a row: the level's template over the row's relation member.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            if (GridControl == null || relationIndex < 0 || relationIndex >= GridControl.LevelTree.Nodes.Count) return null;
            var node = GridControl.LevelTree.Nodes[relationIndex];
            var detail = node.LevelTemplate as ColumnView;
            if (detail == null) return null;
            // The level's template view itself is handed out, its rows replaced for whichever row
            // is asked, so every call shares one view; DevExpress gives each expanded master row
            // its own copy of the template and returns null for a row whose detail is not open.
            detail.SetRows(ReadValue(GetRow(rowHandle), node.RelationName));
            return detail;
        }
    }

    public class GridOptionsView
    {
        public GridOptionsView() { ShowGroupPanel = true; ColumnAutoWidth = true; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        internal bool ColumnAutoWidth { get; set; }
        public bool RowAutoHeight { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
        public bool UsePrintStyles { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableFooterMenu { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoFocusNewRow { get; set; }
    }

    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            HeaderPanel = new AppearanceObject(); Row = new AppearanceObject(); EvenRow = new AppearanceObject();
            OddRow = new AppearanceObject();
        }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        /// <summary>
        /// The mouse position is always passed as 0, 0, whereas DevExpress gives the point of the
        /// click.
        /// </summary>
        public RowCellClickEventArgs(int rowHandle, GridColumn column, MouseButtons button, int clicks) : base(button, clicks, 0, 0, 0)
        {
            RowHandle = rowHandle; Column = column;
        }
        internal int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; Appearance = new AppearanceObject(); }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Contains }

    /// <summary>A column of a view: the member it shows, its caption, width, format and editor.</summary>
    public class GridColumn : Component
    {
        private bool _visible;
        private int _visibleIndex = -1;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            GroupFormat = new FormatInfo();
            Summary = new GridColumnSummaryItemCollection();
        }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public string ToolTip { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo GroupFormat { get; private set; }
        public GridColumnSummaryItemCollection Summary { get; private set; }
        internal ColumnSortOrder SortOrder { get; set; }

        /// <summary>The view the column belongs to.</summary>
        public ColumnView View { get; internal set; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                if (value && _visibleIndex < 0 && View != null) _visibleIndex = View.Columns.Where(c => c.Visible).Max(c => c.VisibleIndex) + 1;
                if (!value) _visibleIndex = -1;
                Refresh();
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            // Other columns keep their indexes, so two columns can end up with the same
            // VisibleIndex, whereas DevExpress moves the column to that position and shifts the
            // others along.
            set { _visibleIndex = value; _visible = value >= 0; Refresh(); }
        }

        private void Refresh()
        {
            if (View != null && View.ShownGrid != null) View.ShowRows();
        }

        /// <summary>The value as the column shows it.</summary>
        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (string.IsNullOrEmpty(DisplayFormat.FormatString) && value is DateTime) return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            return DisplayFormat.GetDisplayText(value);
        }

        /// <summary>Puts caption, width, format, alignment, font and editability on a DataGridView column.</summary>
        internal void ApplyTo(DataGridViewColumn c, ColumnView view)
        {
            c.HeaderText = Caption ?? FieldName;
            c.Name = Name ?? FieldName;
            c.ToolTipText = ToolTip;
            var auto = !(view is Views.Grid.GridView) || ((Views.Grid.GridView)view).OptionsView.ColumnAutoWidth;
            if (auto) { c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; c.FillWeight = Math.Max(1, Width > 0 ? Width : 75); }
            else { c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; c.Width = Width > 0 ? Width : 75; }
            // MaxWidth and OptionsColumn.AllowSize are not applied to the DataGridView column, so
            // a column can be widened past MaxWidth or resized when AllowSize is false, unlike
            // DevExpress, which enforces both.
            if (MinWidth > 0) c.MinimumWidth = MinWidth;
            c.ReadOnly = !view.IsEditable || !OptionsColumn.AllowEdit || OptionsColumn.ReadOnly || string.IsNullOrEmpty(FieldName);
            if (c is DataGridViewButtonColumn) c.ReadOnly = false;
            var format = DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(format))
                c.DefaultCellStyle.Format = format.StartsWith("{0:") ? format.Substring(3).TrimEnd('}') : format;
            else if (DisplayFormat.FormatType == FormatType.DateTime) c.DefaultCellStyle.Format = "d";
            c.DefaultCellStyle.Alignment = Align(AppearanceCell.TextOptions.HAlignment);
            if (AppearanceCell.Font != null) c.DefaultCellStyle.Font = AppearanceCell.Font;
            if (!AppearanceCell.ForeColor.IsEmpty) c.DefaultCellStyle.ForeColor = AppearanceCell.ForeColor;
            if (!AppearanceCell.BackColor.IsEmpty) c.DefaultCellStyle.BackColor = AppearanceCell.BackColor;
            c.HeaderCell.Style.Alignment = Align(AppearanceHeader.TextOptions.HAlignment);
            if (AppearanceHeader.Font != null) c.HeaderCell.Style.Font = AppearanceHeader.Font;
            c.HeaderCell.SortGlyphDirection = SortOrder == ColumnSortOrder.Ascending ? System.Windows.Forms.SortOrder.Ascending
                : SortOrder == ColumnSortOrder.Descending ? System.Windows.Forms.SortOrder.Descending : System.Windows.Forms.SortOrder.None;
        }

        private static DataGridViewContentAlignment Align(HorzAlignment h)
        {
            return h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                : h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }
    }

    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = true; AllowSize = true; }
        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowSize { get; set; }
    }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    /// <summary>The columns of a view; a column is found by its field name.</summary>
    public class GridColumnCollection : List<GridColumn>
    {
        private readonly ColumnView _view;
        internal GridColumnCollection(ColumnView view) { _view = view; }

        public new void Add(GridColumn column) { column.View = _view; base.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        /// <summary>
        /// When no column has that field name, a column whose Name matches is returned instead,
        /// whereas DevExpress looks the column up by FieldName alone and otherwise gives null.
        /// </summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); } }
        internal GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
    }

    /// <summary>The sort of a view: a column and its direction.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        internal GridColumn Column { get; private set; }
        internal ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        private readonly ColumnView _view;
        internal GridColumnSortInfoCollection(ColumnView view) { _view = view; }

        public new void Add(GridColumnSortInfo info) { base.Add(info); Apply(); }
        public void Add(GridColumn column, ColumnSortOrder order) { Add(new GridColumnSortInfo(column, order)); }
        public void AddRange(GridColumnSortInfo[] infos) { base.AddRange(infos); Apply(); }
        public new void Clear() { base.Clear(); Apply(); }
        public void ClearSorting() { Clear(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { base.Clear(); AddRange(infos); }
        /// <summary>
        /// The groupCount argument is ignored, so no grouping follows, unlike DevExpress, where it
        /// also sets how many of the sorted columns group the rows.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) { ClearAndAddRange(infos); }

        private void Apply()
        {
            foreach (var c in _view.Columns) c.SortOrder = ColumnSortOrder.None;
            foreach (var s in this) if (s.Column != null) s.Column.SortOrder = s.SortOrder;
            if (_view.GridControl != null) _view.RefreshData();
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A summary: what it computes, over which member, shown with which format.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        internal SummaryItemType SummaryType { get; private set; }
        internal string FieldName { get; private set; }
        internal string DisplayFormat { get; private set; }
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : base(summaryType, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// showInColumn is dropped, and since rows are never grouped here, group summaries never
        /// show, whereas DevExpress shows them in group rows under that column.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, Columns.GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, Columns.GridColumn showInColumn, string displayFormat, object tag)
            : this(summaryType, fieldName, showInColumn, displayFormat) { Tag = tag; }
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { base.AddRange(items); }
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { base.AddRange(items); }
    }

    public enum FormatConditionEnum { None, Expression }

    /// <summary>A row style by a condition over the row's members.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { Appearance = new AppearanceObject(); }
        public AppearanceObject Appearance { get; private set; }
        public bool ApplyToRow { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; }
    }

    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] items) { base.AddRange(items); }
    }

    /// <summary>A format rule of a view: the rule that colours the rows it holds for.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }
        public FormatConditionRuleBase Rule { get; set; }
        public bool ApplyToRow { get; set; }
    }

    public class GridFormatRuleCollection : List<GridFormatRule>
    {
    }
}

namespace DevExpress.XtraEditors
{
    public abstract class FormatConditionRuleBase
    {
    }

    /// <summary>A rule given as an expression such as "[IsCancelado] = True" with the appearance it gives.</summary>
    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public FormatConditionRuleExpression() { Appearance = new Utils.AppearanceObject(); }
        public string Expression { get; set; }
        public Utils.AppearanceObject Appearance { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A grid view whose columns stand under bands; shown here as a plain grid of its columns.</summary>
    public class BandedGridView : Grid.GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(); }
        public GridBandCollection Bands { get; private set; }
    }

    public class BandedGridColumn : Columns.GridColumn
    {
    }

    public class GridBand
    {
        public GridBand() { Columns = new List<BandedGridColumn>(); OptionsBand = new OptionsBand(); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; }
        public List<BandedGridColumn> Columns { get; private set; }
        public OptionsBand OptionsBand { get; private set; }
    }

    public class OptionsBand
    {
        public bool AllowMove { get; set; }
    }

    public class GridBandCollection : List<GridBand>
    {
        public void AddRange(GridBand[] bands) { base.AddRange(bands); }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>A view of cards; shown here as rows of its columns.</summary>
    public class CardView : Base.ColumnView
    {
        public CardView() { OptionsView = new CardOptionsView(); }
        public CardOptionsView OptionsView { get; private set; }
        public int FocusedCardTopFieldIndex { get; set; }
        public Base.ScrollVisibility VertScrollVisibility { get; set; }
    }

    public class CardOptionsView
    {
        public Base.ShowButtonModeEnum ShowButtonMode { get; set; }
    }
}
