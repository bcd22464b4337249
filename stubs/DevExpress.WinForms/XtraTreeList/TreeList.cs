// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms), which no registry serves: written from the calls in
// 002. The tree list is a TreeView over DataSource: a row's parent is the row whose KeyFieldName member equals the
// row's ParentFieldName member (a dotted name walks through members); a node shows its visible columns' values;
// a column edited with a check editor shows as the node's check box, raising the editor's EditValueChanging.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(object row) { Row = row; }
        internal object Row { get; private set; }

        /// <summary>A member of the node's row.</summary>
        public object GetValue(string fieldName) { return TreeList.Read(Row, fieldName); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = true; }
        public bool AllowEdit { get; set; }
    }

    public class TreeListColumn : Component
    {
        public TreeListColumn() { OptionsColumn = new OptionsColumn(); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// This stub never reads Width or Caption: it draws no column headers and joins the visible
        /// values into the node's text. DevExpress shows each column as a sized cell under its
        /// header.
        /// </summary>
        public int Width { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { base.AddRange(columns); }
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public class TreeListFormatRule
    {
        public string Name { get; set; }
        /// <summary>
        /// ApplyToRow is ignored. RowColor below colours only a node's text, and only for rules of
        /// the form [Member] = value, while DevExpress evaluates its full criteria language.
        /// </summary>
        public bool ApplyToRow { get; set; }
        public XtraEditors.FormatConditionRuleBase Rule { get; set; }
    }

    public class TreeListFormatRuleCollection : List<TreeListFormatRule>
    {
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        /// <summary>
        /// OldNode and Node are internal here, so outside handlers can't read them. DevExpress
        /// makes them public.
        /// </summary>
        internal TreeListNode OldNode { get; private set; }
        internal TreeListNode Node { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListAppearances
    {
        public TreeListAppearances()
        {
            HeaderPanel = new AppearanceObject(); Row = new AppearanceObject(); EvenRow = new AppearanceObject(); OddRow = new AppearanceObject();
        }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject Row { get; private set; }
        /// <summary>
        /// EvenRow, OddRow and HeaderPanel are never applied here; only the font of Row is used.
        /// </summary>
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
    }

    public class TreeListOptionsFind
    {
        /// <summary>
        /// These find options are only stored, because this stub has no find panel, unlike
        /// DevExpress.
        /// </summary>
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; }
    }

    public class TreeListOptionsPrint
    {
        public bool UsePrintStyles { get; set; }
        public bool AutoRowHeight { get; set; }
        public bool AutoWidth { get; set; }
    }

    public class TreeList : UserControl
    {
        private readonly TreeView _tree;
        private object _dataSource;
        private bool _filling;
        private TreeListNode _focused;

        public TreeList()
        {
            _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(_tree);
            Columns = new TreeListColumnCollection();
            FormatRules = new TreeListFormatRuleCollection();
            RepositoryItems = new RepositoryItemCollection();
            Appearance = new TreeListAppearances();
            AppearancePrint = new TreeListAppearances();
            OptionsFind = new TreeListOptionsFind();
            OptionsPrint = new TreeListOptionsPrint();
            _tree.AfterSelect += (s, e) => Focus(e.Node != null ? e.Node.Tag as TreeListNode : null);
            _tree.BeforeCheck += (s, e) =>
            {
                if (_filling) return;
                var column = CheckColumn;
                var node = e.Node.Tag as TreeListNode;
                if (column == null || node == null || !column.OptionsColumn.AllowEdit) { e.Cancel = true; return; }
                _tree.SelectedNode = e.Node;
                if (!column.ColumnEdit.RaiseEditValueChanging(this, e.Node.Checked, !e.Node.Checked)) e.Cancel = true;
            };
            _tree.AfterCheck += (s, e) =>
            {
                if (_filling) return;
                var column = CheckColumn;
                var node = e.Node.Tag as TreeListNode;
                if (column != null && node != null) Write(node.Row, column.FieldName, e.Node.Checked);
                e.Node.ForeColor = RowColor(node != null ? node.Row : null);
            };
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListFormatRuleCollection FormatRules { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public TreeListAppearances Appearance { get; private set; }
        /// <summary>
        /// AppearancePrint and OptionsPrint are never read, because this stub has no printing.
        /// </summary>
        public TreeListAppearances AppearancePrint { get; private set; }
        public TreeListOptionsFind OptionsFind { get; private set; }
        public TreeListOptionsPrint OptionsPrint { get; private set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Fill(); }
        }

        public TreeListNode FocusedNode { get { return _focused; } }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public void RefreshDataSource() { Fill(); }

        /// <summary>Expands the nodes down to the given depth (0: the roots).</summary>
        public void ExpandToLevel(int level)
        {
            foreach (TreeNode n in _tree.Nodes) Expand(n, 0, level);
        }

        private static void Expand(TreeNode node, int depth, int level)
        {
            if (depth > level) return;
            node.Expand();
            foreach (TreeNode c in node.Nodes) Expand(c, depth + 1, level);
        }

        /// <summary>
        /// In DevExpress, a check-editor column shows its check box in its own cell. This stub puts
        /// the check box on the tree node instead.
        /// </summary>
        private TreeListColumn CheckColumn
        {
            get { return Columns.FirstOrDefault(c => c.Visible && c.ColumnEdit is RepositoryItemCheckEdit); }
        }

        private void Focus(TreeListNode node)
        {
            if (node == _focused) return;
            var old = _focused;
            _focused = node;
            var h = FocusedNodeChanged;
            if (h != null) h(this, new FocusedNodeChangedEventArgs(old, node));
        }

        private void Fill()
        {
            _filling = true;
            try
            {
                var selectedRow = _focused != null ? _focused.Row : null;
                _tree.BeginUpdate();
                _tree.Nodes.Clear();
                if (Appearance.Row.Font != null) _tree.Font = Appearance.Row.Font;
                var rows = (_dataSource as IEnumerable ?? new object[0]).Cast<object>().ToList();
                var check = CheckColumn;
                _tree.CheckBoxes = check != null;
                var shown = Columns.Where(c => c.Visible && c != check).OrderBy(c => c.VisibleIndex).ToList();
                var byKey = new Dictionary<object, TreeNode>();
                var nodes = rows.Select(r =>
                {
                    var text = string.Join("  —  ", shown.Select(c => Convert.ToString(Read(r, c.FieldName), CultureInfo.CurrentCulture)));
                    var n = new TreeNode(text) { Tag = new TreeListNode(r), ForeColor = RowColor(r) };
                    if (check != null) n.Checked = Read(r, check.FieldName) as bool? == true;
                    var key = Read(r, KeyFieldName);
                    if (key != null && !byKey.ContainsKey(key)) byKey[key] = n;
                    return n;
                }).ToList();
                TreeNode select = null;
                for (var i = 0; i < rows.Count; i++)
                {
                    var parentKey = Read(rows[i], ParentFieldName);
                    TreeNode parent;
                    if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != nodes[i]) parent.Nodes.Add(nodes[i]);
                    else _tree.Nodes.Add(nodes[i]);
                    if (ReferenceEquals(rows[i], selectedRow)) select = nodes[i];
                }
                _tree.EndUpdate();
                if (select != null) _tree.SelectedNode = select;
            }
            finally { _filling = false; }
        }

        /// <summary>The colour that the format rules give a row (a rule "[Member] = value").</summary>
        private Color RowColor(object row)
        {
            foreach (var rule in FormatRules)
            {
                var expr = rule.Rule as XtraEditors.FormatConditionRuleExpression;
                if (expr == null || row == null || string.IsNullOrEmpty(expr.Expression)) continue;
                var m = System.Text.RegularExpressions.Regex.Match(expr.Expression.Trim(), @"^\[(?<f>[\w.]+)\]\s*==?\s*(?<v>.+)$");
                if (m.Success && string.Equals(Convert.ToString(Read(row, m.Groups["f"].Value), CultureInfo.InvariantCulture), m.Groups["v"].Value.Trim(), StringComparison.OrdinalIgnoreCase))
                    return expr.Appearance.ForeColor;
            }
            return Color.Empty;
        }

        internal static object Read(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            object current = row;
            foreach (var part in fieldName.Split('.'))
            {
                if (current == null) return null;
                var p = TypeDescriptor.GetProperties(current).Find(part, true);
                if (p == null) return null;
                current = p.GetValue(current);
            }
            return current;
        }

        private static void Write(object row, string fieldName, object value)
        {
            var p = row == null || string.IsNullOrEmpty(fieldName) ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true);
            if (p != null && !p.IsReadOnly) p.SetValue(row, value);
        }
    }
}
