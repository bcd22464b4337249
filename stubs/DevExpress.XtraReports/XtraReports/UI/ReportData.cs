// Part of the XtraReports stand-in: reads report data. A data source (list, DataSet, DataTable, BindingSource
// or one object) and a dotted data member give the rows of a band; a binding's dotted path is read from the
// current row of the innermost data level that has it, by reflection (DataRow columns and relations too).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>One data level while printing: its rows, the current one, and the member path it stands for.</summary>
    internal class DataFrame
    {
        public DataFrame(DataFrame parent, string member, IList<object> rows)
        {
            Parent = parent;
            Member = member ?? "";
            Rows = rows;
            Row = rows.Count > 0 ? rows[0] : null;
        }

        public DataFrame Parent { get; private set; }
        public string Member { get; private set; }
        public IList<object> Rows { get; private set; }
        public object Row { get; set; }
    }

    internal static class ReportData
    {
        /// <summary>Rows of a report or detail report; null when it has no data and prints its detail once.</summary>
        public static IList<object> Rows(XtraReportBase band, DataFrame parent, out string member)
        {
            string dataMember = band.DataMember ?? "";
            member = dataMember;
            if (band.DataSource != null && !StandsForParentRow(band.DataSource, parent)) return Enumerate(band.DataSource, dataMember);
            if (parent == null) return null;
            if (dataMember.Length == 0)
            {
                member = parent.Member;
                return new List<object> { parent.Row };
            }
            for (DataFrame frame = parent; frame != null; frame = frame.Parent)
            {
                object value;
                if (frame.Member.Length > 0 && dataMember.StartsWith(frame.Member + ".", StringComparison.Ordinal)
                    && TryGetPath(frame.Row, dataMember.Substring(frame.Member.Length + 1), out value))
                    return ToList(value);
                if (TryGetPath(frame.Row, dataMember, out value)) return ToList(value);
            }
            return new List<object>();
        }

        /// <summary>
        /// A BindingSource that holds only a type (the schema the designer leaves) stands for the enclosing rows of
        /// that type: a detail report bound to it prints the current row of its master.
        /// </summary>
        private static bool StandsForParentRow(object source, DataFrame parent)
        {
            BindingSource bindingSource = source as BindingSource;
            Type type = bindingSource != null ? bindingSource.DataSource as Type : null;
            return type != null && parent != null && type.IsInstanceOfType(parent.Row);
        }

        public static IList<object> Enumerate(object source, string member)
        {
            BindingSource bindingSource = source as BindingSource;
            if (bindingSource != null)
            {
                if (bindingSource.DataSource == null || bindingSource.DataSource is Type) return new List<object>();
                return Enumerate(bindingSource.DataSource, Combine(bindingSource.DataMember, member));
            }
            string[] path = string.IsNullOrEmpty(member) ? new string[0] : member.Split('.');
            DataSet dataSet = source as DataSet;
            if (dataSet != null)
            {
                // A member that names no table of the DataSet counts as none (the report resets it when its data source is set).
                DataTable table = path.Length == 0 ? null : dataSet.Tables[path[0]];
                if (table == null) return dataSet.Tables.Count > 0 ? RowsOf(dataSet.Tables[0]) : new List<object>();
                return FollowRelations(RowsOf(table), path.Skip(1));
            }
            DataTable dataTable = source as DataTable;
            if (dataTable != null)
                return FollowRelations(RowsOf(dataTable), path.Length > 0 && path[0] == dataTable.TableName ? path.Skip(1) : path);
            IListSource listSource = source as IListSource;
            if (listSource != null) return Enumerate(listSource.GetList(), member);
            if (source is IEnumerable && !(source is string))
            {
                List<object> items = ((IEnumerable)source).Cast<object>().ToList();
                if (path.Length == 0) return items;
                List<object> rows = new List<object>();
                foreach (object item in items)
                {
                    object value;
                    if (TryGetPath(item, member, out value)) rows.AddRange(ToList(value));
                }
                return rows;
            }
            if (path.Length == 0) return new List<object> { source };
            object member1;
            return TryGetPath(source, member, out member1) ? ToList(member1) : new List<object>();
        }

        /// <summary>Value of a binding's path: from the innermost level whose row has it.</summary>
        public static object Resolve(DataFrame frame, string path, XtraReport report)
        {
            if (string.IsNullOrEmpty(path)) return null;
            if (report != null)
            {
                CalculatedField field = report.CalculatedFields.FirstOrDefault(f => f.Name == path);
                if (field != null) return Evaluate(field.Expression, frame, report);
            }
            for (DataFrame f = frame; f != null; f = f.Parent)
            {
                if (f.Row == null) continue;
                object value;
                if (f.Member.Length > 0 && path.StartsWith(f.Member + ".", StringComparison.Ordinal)
                    && TryGetPath(f.Row, path.Substring(f.Member.Length + 1), out value))
                    return value;
                if (TryGetPath(f.Row, path, out value)) return value;
            }
            // A path from the report's data source through a list that is not being printed (another table of a
            // DataSet): the list's current row, its first.
            object fromSource;
            if (report != null && report.DataSource != null && TryGetPath(report.DataSource, path, out fromSource)) return fromSource;
            return null;
        }

        /// <summary>Expressions of calculated fields: 'text' and [path] joined by +.</summary>
        private static string Evaluate(string expression, DataFrame frame, XtraReport report)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(expression ?? "", @"'((?:[^']|'')*)'|\[([^\]]+)\]"))
            {
                if (m.Groups[1].Success) result.Append(m.Groups[1].Value.Replace("''", "'"));
                else result.Append(Convert.ToString(Resolve(frame, m.Groups[2].Value, report)));
            }
            return result.ToString();
        }

        public static bool TryGetPath(object row, string path, out object value)
        {
            value = row;
            if (row == null) return false;
            foreach (string segment in path.Split('.'))
            {
                if (value == null) return true;
                if (!TryGetMember(value, segment, out value)) return false;
            }
            return true;
        }

        private static bool TryGetMember(object target, string name, out object value)
        {
            value = null;
            DataSet dataSet = target as DataSet;
            if (dataSet != null)
            {
                value = dataSet.Tables.Contains(name) ? dataSet.Tables[name] : null;
                return value != null;
            }
            DataTable table = target as DataTable;
            if (table != null)
            {
                if (table.Rows.Count == 0) return false;
                target = table.Rows[0];
            }
            DataRowView view = target as DataRowView;
            if (view != null) target = view.Row;
            DataRow row = target as DataRow;
            if (row != null)
            {
                if (row.Table.Columns.Contains(name))
                {
                    value = row[name] == DBNull.Value ? null : row[name];
                    return true;
                }
                if (row.Table.ChildRelations.Contains(name))
                {
                    value = row.GetChildRows(name);
                    return true;
                }
                if (row.Table.ParentRelations.Contains(name))
                {
                    value = row.GetParentRow(name);
                    return true;
                }
                return false;
            }
            Type type = target.GetType();
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            PropertyInfo property = type.GetProperty(name, flags) ?? type.GetProperty(name, flags | BindingFlags.IgnoreCase);
            if (property != null && property.GetIndexParameters().Length == 0)
            {
                value = property.GetValue(target, null);
                return true;
            }
            FieldInfo field = type.GetField(name, flags) ?? type.GetField(name, flags | BindingFlags.IgnoreCase);
            if (field != null)
            {
                value = field.GetValue(target);
                return true;
            }
            // A list stands for its first row.
            if (target is IEnumerable && !(target is string))
            {
                object first = ((IEnumerable)target).Cast<object>().FirstOrDefault();
                return first != null && TryGetMember(first, name, out value);
            }
            return false;
        }

        private static IList<object> ToList(object value)
        {
            if (value == null) return new List<object>();
            if (value is DataTable) return RowsOf((DataTable)value);
            if (value is IEnumerable && !(value is string)) return ((IEnumerable)value).Cast<object>().ToList();
            return new List<object> { value };
        }

        private static List<object> RowsOf(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Cast<object>().ToList();
        }

        private static IList<object> FollowRelations(IList<object> rows, IEnumerable<string> relations)
        {
            foreach (string relation in relations)
                rows = rows.OfType<DataRow>().SelectMany(r => r.Table.ChildRelations.Contains(relation) ? r.GetChildRows(relation) : new DataRow[0]).Cast<object>().ToList();
            return rows;
        }

        private static string Combine(string a, string b)
        {
            if (string.IsNullOrEmpty(a)) return b ?? "";
            return string.IsNullOrEmpty(b) ? a : a + "." + b;
        }
    }
}
