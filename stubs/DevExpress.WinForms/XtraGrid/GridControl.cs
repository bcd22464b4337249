// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms), which no registry serves: written from the
// calls in 002. The grid is a DataGridView in virtual mode that shows the main view's columns over the rows of
// DataSource; the view (GridView) keeps the rows, the focused row and the events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>Handle that no row has.</summary>
        public const int InvalidRowHandle = int.MinValue;
        /// <summary>Handle of the row for a new item.</summary>
        public const int NewItemRowHandle = int.MinValue + 1;
        /// <summary>Handle of the auto-filter row.</summary>
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object _dataSource;
        private BaseView _mainView;
        private readonly Label _footer;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AutoGenerateColumns = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            _footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight };
            EmbeddedNavigator = new ControlNavigator(this);
            Controls.Add(Grid);
            Controls.Add(_footer);
            Controls.Add(EmbeddedNavigator.Strip);
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            LevelTree = new GridLevelTree();
            LookAndFeel = new UserLookAndFeel();
            Grid.DoubleClick += (s, e) => { OnDoubleClick(e); if (_mainView != null) _mainView.RaiseDoubleClick(); };
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.CellValueNeeded += (s, e) => { var v = ShownView; if (v != null) e.Value = v.CellValue(e.RowIndex, Grid.Columns[e.ColumnIndex]); };
            Grid.CellValuePushed += (s, e) => { var v = ShownView; if (v != null) v.CellValuePushed(e.RowIndex, Grid.Columns[e.ColumnIndex], e.Value); };
            Grid.CellBeginEdit += (s, e) => { var v = ShownView; if (v != null && !v.AllowEditCell()) e.Cancel = true; };
            Grid.CurrentCellChanged += (s, e) => { var v = ShownView; if (v != null) v.OnGridCurrentCellChanged(Grid); };
            Grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                // A check box cell keeps its value at once, as the grid's check editor does.
                if (Grid.CurrentCell is DataGridViewCheckBoxCell && Grid.IsCurrentCellDirty) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            Grid.RowValidating += (s, e) => { var v = ShownView; if (v != null && e.RowIndex < v.RowCount && !v.RaiseValidateRow(e.RowIndex)) e.Cancel = true; };
            Grid.CellClick += (s, e) =>
            {
                var v = _mainView as Views.Grid.GridView;
                // The event always reports the left button and one click, whatever button was
                // pressed, whereas DevExpress passes the actual mouse button and click count to
                // RowCellClick.
                if (v != null && e.RowIndex >= 0 && e.ColumnIndex >= 0) v.RaiseRowCellClick(e.RowIndex, Grid.Columns[e.ColumnIndex].Tag as Columns.GridColumn, MouseButtons.Left, 1);
            };
            Grid.CellContentClick += (s, e) =>
            {
                // A button cell raises its repository item's ButtonClick, with the row focused first.
                if (e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
                var column = Grid.Columns[e.ColumnIndex].Tag as Columns.GridColumn;
                var item = column != null ? column.ColumnEdit as RepositoryItemButtonEdit : null;
                if (item == null) return;
                var v = ShownView;
                if (v != null) v.FocusedRowHandle = e.RowIndex;
                // The first visible button of the repository item is always reported, not the one
                // clicked; with no visible button a new EditorButton is sent. DevExpress passes
                // the button actually pressed.
                var button = item.Buttons.FirstOrDefault(b => b.Visible) ?? new XtraEditors.Controls.EditorButton();
                item.RaiseButtonClick(this, button);
            };
            Grid.CellFormatting += (s, e) =>
            {
                var v = _mainView as Views.Grid.GridView;
                if (v == null || e.RowIndex < 0) return;
                // A custom formatter or a composite format ("{0:c2}") gives the shown text itself.
                var column = Grid.Columns[e.ColumnIndex].Tag as Columns.GridColumn;
                if (column != null && !(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                    && (column.DisplayFormat.Format != null || (column.DisplayFormat.FormatString ?? string.Empty).Contains("{0")))
                {
                    e.Value = column.GetDisplayText(e.Value);
                    e.FormattingApplied = true;
                }
                var look = v.RowAppearance(e.RowIndex);
                if (look == null) return;
                if (!look.BackColor.IsEmpty) e.CellStyle.BackColor = look.BackColor;
                if (!look.ForeColor.IsEmpty) e.CellStyle.ForeColor = look.ForeColor;
                if (look.Font != null) e.CellStyle.Font = look.Font;
            };
            Grid.ColumnHeaderMouseClick += (s, e) =>
            {
                // A header click sorts by that column, then turns the order round.
                var v = ShownView;
                var column = Grid.Columns[e.ColumnIndex].Tag as Columns.GridColumn;
                if (v == null || column == null) return;
                // Any other sorted column is dropped, and neither modifier keys nor a column's
                // sort options are read, whereas DevExpress keeps the other sorted columns on a
                // Shift+click and clears sorting on a Ctrl+click.
                var order = column.SortOrder == Data.ColumnSortOrder.Ascending ? Data.ColumnSortOrder.Descending : Data.ColumnSortOrder.Ascending;
                v.SortInfo.ClearAndAddRange(new[] { new Columns.GridColumnSortInfo(column, order) });
            };
            Grid.DataError += (s, e) => { e.ThrowException = false; };
        }

        private ColumnView ShownView { get { return _mainView as ColumnView; } }

        /// <summary>The DataGridView that shows the main view.</summary>
        internal DataGridView Grid { get; private set; }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; if (_mainView != null) _mainView.RefreshData(); }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                value.RefreshData();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public GridLevelTree LevelTree { get; private set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// Only stored: no detail rows can be expanded under a master row here, whereas DevExpress
        /// draws expandable detail views for the levels in LevelTree.
        /// </summary>
        public bool ShowOnlyPredefinedDetails { get; set; }
        public bool UseDisabledStatePainter { get; set; }

        public bool UseEmbeddedNavigator
        {
            get { return EmbeddedNavigator.Strip.Visible; }
            set { EmbeddedNavigator.Strip.Visible = value; }
        }

        /// <summary>Reads the rows of DataSource again.</summary>
        public void RefreshDataSource()
        {
            if (_mainView != null) _mainView.RefreshData();
        }

        public void ForceInitialize()
        {
            if (_mainView != null) _mainView.RefreshData();
        }

        /// <summary>Prints the grid's rows (a preview of the printed pages is not offered here).</summary>
        public void ShowPrintPreview()
        {
            // Only the part of the grid now on screen is drawn, as one image on one page, whereas
            // DevExpress builds printed pages of all rows through its printing library.
            using (var doc = new System.Drawing.Printing.PrintDocument())
            using (var preview = new PrintPreviewDialog { Document = doc })
            {
                var bitmap = new Bitmap(Math.Max(1, Grid.Width), Math.Max(1, Grid.Height));
                Grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                doc.PrintPage += (s, e) => e.Graphics.DrawImage(bitmap, e.MarginBounds.Location);
                preview.ShowDialog(FindForm());
                bitmap.Dispose();
            }
        }

        /// <summary>Shows the footer text (the column summaries) under the rows.</summary>
        internal void ShowFooter(string text)
        {
            _footer.Text = text ?? string.Empty;
            _footer.Visible = !string.IsNullOrEmpty(text);
        }

        public void BeginInit() { }
        public void EndInit() { if (_mainView != null) _mainView.RefreshData(); }
    }

    /// <summary>The views of a grid.</summary>
    public class ViewRepositoryCollection : List<BaseView>
    {
        private readonly GridControl _owner;
        internal ViewRepositoryCollection(GridControl owner) { _owner = owner; }
        public new void Add(BaseView view) { base.Add(view); view.GridControl = _owner; }
        public new void AddRange(IEnumerable<BaseView> views) { foreach (var v in views) Add(v); }
    }

    /// <summary>A detail level: the relation (a member of the master row) and the view that shows it.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
    }

    public class GridLevelTree : GridLevelNode
    {
    }

    /// <summary>The navigator under a grid: buttons over the rows; Remove deletes the focused row unless handled.</summary>
    public class ControlNavigator
    {
        private readonly GridControl _grid;

        internal ControlNavigator(GridControl grid)
        {
            _grid = grid;
            Strip = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
            Buttons = new NavigatorButtons();
            Appearance = new AppearanceObject();
            foreach (var b in Buttons.All)
            {
                var button = b;
                var item = new ToolStripButton(button.Text) { ToolTipText = button.Hint };
                item.Click += (s, e) => OnClick(button);
                button.Item = item;
                Strip.Items.Add(item);
            }
        }

        internal ToolStrip Strip { get; private set; }
        public NavigatorButtons Buttons { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string TextStringFormat { get; set; }
        public Padding Margin { get; set; }
        public XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        public event NavigatorButtonClickEventHandler ButtonClick;

        private void OnClick(NavigatorButton button)
        {
            var e = new NavigatorButtonClickEventArgs(button);
            var h = ButtonClick;
            if (h != null) h(this, e);
            if (e.Handled) return;
            var view = _grid.MainView as ColumnView;
            if (view == null) return;
            // PrevPage, NextPage, Append, Edit, EndEdit and CancelEdit do nothing here, unlike the
            // DevExpress navigator, which pages through rows, adds a row and starts, ends or
            // cancels editing. With no rows, Next and Last set the focused handle to -1.
            switch (button.ButtonType)
            {
                case NavigatorButtonType.First: view.FocusedRowHandle = 0; break;
                case NavigatorButtonType.Prev: view.FocusedRowHandle = Math.Max(0, view.FocusedRowHandle - 1); break;
                case NavigatorButtonType.Next: view.FocusedRowHandle = Math.Min(view.RowCount - 1, view.FocusedRowHandle + 1); break;
                case NavigatorButtonType.Last: view.FocusedRowHandle = view.RowCount - 1; break;
                case NavigatorButtonType.Remove: view.DeleteRow(view.FocusedRowHandle); break;
            }
        }
    }

    public class NavigatorButtons
    {
        internal NavigatorButtons()
        {
            First = new NavigatorButton(NavigatorButtonType.First, "|<");
            PrevPage = new NavigatorButton(NavigatorButtonType.PrevPage, "<<");
            Prev = new NavigatorButton(NavigatorButtonType.Prev, "<");
            Next = new NavigatorButton(NavigatorButtonType.Next, ">");
            NextPage = new NavigatorButton(NavigatorButtonType.NextPage, ">>");
            Last = new NavigatorButton(NavigatorButtonType.Last, ">|");
            Append = new NavigatorButton(NavigatorButtonType.Append, "+");
            Remove = new NavigatorButton(NavigatorButtonType.Remove, "-");
            Edit = new NavigatorButton(NavigatorButtonType.Edit, "Edit");
            EndEdit = new NavigatorButton(NavigatorButtonType.EndEdit, "OK");
            CancelEdit = new NavigatorButton(NavigatorButtonType.CancelEdit, "X");
        }
        internal IEnumerable<NavigatorButton> All
        {
            get { return new[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }; }
        }
        public NavigatorButton First { get; private set; }
        public NavigatorButton PrevPage { get; private set; }
        public NavigatorButton Prev { get; private set; }
        public NavigatorButton Next { get; private set; }
        public NavigatorButton NextPage { get; private set; }
        public NavigatorButton Last { get; private set; }
        public NavigatorButton Append { get; private set; }
        public NavigatorButton Remove { get; private set; }
        public NavigatorButton Edit { get; private set; }
        public NavigatorButton EndEdit { get; private set; }
        public NavigatorButton CancelEdit { get; private set; }
    }
}
