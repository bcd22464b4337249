// Stand-in: the SQL generator of the Entity Framework 6 provider for MySQL (not served by any registry here).
// It writes EF's store command trees (queries, inserts, updates, deletes) as MySQL SQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    /// <summary>
    /// One statement of SQL from one command tree, with the parameters it made and the CLR type of each
    /// column it returns.
    /// </summary>
    internal sealed class MySqlGeneratedCommand
    {
        public string Sql;
        public List<MySqlParameter> Parameters = new List<MySqlParameter>();
        public List<Type> ColumnTypes = new List<Type>();
    }

    internal sealed class MySqlSqlGenerator
    {
        #region Values and statements

        /// <summary>A translated value: one SQL fragment, or a row of named members.</summary>
        private abstract class SqlValue
        {
        }

        private sealed class Scalar : SqlValue
        {
            public readonly string Sql;

            public Scalar(string sql)
            {
                Sql = sql;
            }
        }

        private sealed class Row : SqlValue
        {
            public readonly List<KeyValuePair<string, SqlValue>> Members = new List<KeyValuePair<string, SqlValue>>();

            public SqlValue Member(string name)
            {
                foreach (var member in Members)
                    if (member.Key == name)
                        return member.Value;
                throw new NotSupportedException("The row has no member " + name + ".");
            }
        }

        /// <summary>
        /// A SELECT being built. Element is what a variable bound to its rows means inside its own clauses;
        /// clauses are added while the SQL order allows it, otherwise the statement becomes a derived table.
        /// </summary>
        private sealed class Select
        {
            public string From;
            public SqlValue Element;
            public bool Projected;
            public bool Distinct;
            public readonly List<string> Where = new List<string>();
            public List<string> GroupBy;
            public List<string> OrderBy;
            public string Limit;
            public string Offset;

            public bool IsPlain
            {
                get
                {
                    return !Projected && !Distinct && Where.Count == 0 && GroupBy == null && OrderBy == null && Limit == null && Offset == null;
                }
            }
        }

        #endregion

        private readonly Dictionary<string, SqlValue> _variables = new Dictionary<string, SqlValue>();
        private readonly MySqlGeneratedCommand _command = new MySqlGeneratedCommand();
        private readonly bool _literalValues;
        /// <summary>True while an insert, update or delete is written: its values go as parameters.</summary>
        private bool _parameterValues;
        private int _aliases;

        private MySqlSqlGenerator(bool literalValues)
        {
            _literalValues = literalValues;
        }

        /// <summary>
        /// Writes a command tree as MySQL. With literalValues the values of inserts and updates are written
        /// into the text (for migration scripts); otherwise they become parameters.
        /// </summary>
        public static MySqlGeneratedCommand Generate(DbCommandTree tree, bool literalValues = false)
        {
            var generator = new MySqlSqlGenerator(literalValues);
            var command = generator._command;
            if (tree is DbQueryCommandTree)
            {
                var query = (DbQueryCommandTree)tree;
                var select = generator.Relation(query.Query);
                command.Sql = generator.Render(select);
                command.ColumnTypes = ColumnTypes(((CollectionType)query.Query.ResultType.EdmType).TypeUsage);
            }
            else if (tree is DbInsertCommandTree)
                generator.Insert((DbInsertCommandTree)tree);
            else if (tree is DbUpdateCommandTree)
                generator.Update((DbUpdateCommandTree)tree);
            else if (tree is DbDeleteCommandTree)
                generator.Delete((DbDeleteCommandTree)tree);
            else
                throw new NotSupportedException("The MySQL provider does not run " + tree.GetType().Name + ".");
            return command;
        }

        #region Modification commands

        private void Insert(DbInsertCommandTree tree)
        {
            _parameterValues = !_literalValues;
            string table = TableName(((DbScanExpression)tree.Target.Expression).Target);
            BindTarget(tree.Target);
            var columns = new List<string>();
            var values = new List<string>();
            foreach (DbSetClause clause in tree.SetClauses)
            {
                columns.Add(Quote(((DbPropertyExpression)clause.Property).Property.Name));
                values.Add(ValueSql(clause.Value));
            }
            var sql = new StringBuilder("INSERT INTO ").Append(table);
            if (columns.Count == 0)
                sql.Append(" () VALUES ()");
            else
                sql.Append(" (").Append(string.Join(", ", columns)).Append(") VALUES (").Append(string.Join(", ", values)).Append(")");
            if (tree.Returning != null)
            {
                // Keys the insert gave are matched by value, a generated one by last_insert_id().
                var entityType = (EntityType)tree.Target.VariableType.EdmType;
                var keys = new List<string>();
                foreach (var key in entityType.KeyMembers)
                {
                    var given = tree.SetClauses.Cast<DbSetClause>().FirstOrDefault(c => ((DbPropertyExpression)c.Property).Property.Name == key.Name);
                    keys.Add(Quote(key.Name) + " = " + (given != null ? ValueSql(given.Value) : "last_insert_id()"));
                }
                sql.Append(";\nSELECT ").Append(ReturningList(tree.Returning)).Append(" FROM ").Append(table)
                   .Append(" WHERE row_count() > 0 AND ").Append(string.Join(" AND ", keys));
                _command.ColumnTypes = ColumnTypes(tree.Returning.ResultType);
            }
            _command.Sql = sql.ToString();
        }

        private void Update(DbUpdateCommandTree tree)
        {
            _parameterValues = !_literalValues;
            string table = TableName(((DbScanExpression)tree.Target.Expression).Target);
            BindTarget(tree.Target);
            var sets = new List<string>();
            foreach (DbSetClause clause in tree.SetClauses)
                sets.Add(Quote(((DbPropertyExpression)clause.Property).Property.Name) + " = " + ValueSql(clause.Value));
            if (sets.Count == 0)
            {
                // Nothing to change: a key set to itself still counts the row, for the concurrency check.
                string key = Quote(((EntityType)tree.Target.VariableType.EdmType).KeyMembers[0].Name);
                sets.Add(key + " = " + key);
            }
            string predicate = ValueSql(tree.Predicate);
            var sql = new StringBuilder("UPDATE ").Append(table).Append(" SET ").Append(string.Join(", ", sets))
                .Append(" WHERE ").Append(predicate);
            if (tree.Returning != null)
            {
                var entityType = (EntityType)tree.Target.VariableType.EdmType;
                var keys = entityType.KeyMembers.Select(k => Quote(k.Name) + " = " + (KeyValue(tree.Predicate, k.Name) ?? Quote(k.Name)));
                sql.Append(";\nSELECT ").Append(ReturningList(tree.Returning)).Append(" FROM ").Append(table)
                   .Append(" WHERE row_count() > 0 AND ").Append(string.Join(" AND ", keys));
                _command.ColumnTypes = ColumnTypes(tree.Returning.ResultType);
            }
            _command.Sql = sql.ToString();
        }

        private void Delete(DbDeleteCommandTree tree)
        {
            _parameterValues = !_literalValues;
            string table = TableName(((DbScanExpression)tree.Target.Expression).Target);
            BindTarget(tree.Target);
            _command.Sql = "DELETE FROM " + table + " WHERE " + ValueSql(tree.Predicate);
        }

        /// <summary>The target of a modification is named by its bare columns.</summary>
        private void BindTarget(DbExpressionBinding target)
        {
            var row = new Row();
            foreach (var property in ((EntityType)target.VariableType.EdmType).Properties)
                row.Members.Add(new KeyValuePair<string, SqlValue>(property.Name, new Scalar(Quote(property.Name))));
            _variables[target.VariableName] = row;
        }

        private string ReturningList(DbExpression returning)
        {
            var columns = Flatten(Value(returning));
            return string.Join(", ", columns.Select(c => c.Key + " AS " + Quote(c.Value)));
        }

        /// <summary>The value that the predicate of an update compares the key column with.</summary>
        private string KeyValue(DbExpression predicate, string key)
        {
            var comparison = predicate as DbComparisonExpression;
            if (comparison != null && comparison.ExpressionKind == DbExpressionKind.Equals)
            {
                var property = comparison.Left as DbPropertyExpression;
                if (property != null && property.Property.Name == key)
                    return ValueSql(comparison.Right);
                return null;
            }
            var and = predicate as DbAndExpression;
            if (and != null)
                return KeyValue(and.Left, key) ?? KeyValue(and.Right, key);
            return null;
        }

        #endregion

        #region Relations

        private Select Relation(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    {
                        var set = ((DbScanExpression)e).Target;
                        string alias = NewAlias();
                        var row = new Row();
                        foreach (var property in ((EntityType)set.ElementType).Properties)
                            row.Members.Add(new KeyValuePair<string, SqlValue>(property.Name, new Scalar(alias + "." + Quote(property.Name))));
                        return new Select { From = TableName(set) + " AS " + alias, Element = row };
                    }
                case DbExpressionKind.Filter:
                    {
                        var filter = (DbFilterExpression)e;
                        var select = Relation(filter.Input.Expression);
                        if (select.Projected || select.Distinct || select.GroupBy != null || select.Limit != null || select.Offset != null)
                            select = Wrap(select);
                        _variables[filter.Input.VariableName] = select.Element;
                        select.Where.Add(ValueSql(filter.Predicate));
                        return select;
                    }
                case DbExpressionKind.Project:
                    {
                        var project = (DbProjectExpression)e;
                        var select = Relation(project.Input.Expression);
                        if (select.Projected || select.Distinct)
                            select = Wrap(select);
                        _variables[project.Input.VariableName] = select.Element;
                        select.Element = Value(project.Projection);
                        select.Projected = true;
                        return select;
                    }
                case DbExpressionKind.Sort:
                    {
                        var sort = (DbSortExpression)e;
                        var select = Relation(sort.Input.Expression);
                        if (select.Distinct || select.Limit != null || select.Offset != null)
                            select = Wrap(select);
                        _variables[sort.Input.VariableName] = select.Element;
                        select.OrderBy = sort.SortOrder.Select(SortKey).ToList();
                        return select;
                    }
                case DbExpressionKind.Skip:
                    {
                        var skip = (DbSkipExpression)e;
                        var select = Relation(skip.Input.Expression);
                        if (select.Distinct || select.Limit != null || select.Offset != null)
                            select = Wrap(select);
                        _variables[skip.Input.VariableName] = select.Element;
                        select.OrderBy = skip.SortOrder.Select(SortKey).ToList();
                        select.Offset = ValueSql(skip.Count);
                        return select;
                    }
                case DbExpressionKind.Limit:
                    {
                        var limit = (DbLimitExpression)e;
                        var select = Relation(limit.Argument);
                        if (select.Limit != null)
                            select = Wrap(select);
                        select.Limit = ValueSql(limit.Limit);
                        return select;
                    }
                case DbExpressionKind.Distinct:
                    {
                        var select = Relation(((DbDistinctExpression)e).Argument);
                        if (select.Limit != null || select.Offset != null)
                            select = Wrap(select);
                        select.Distinct = true;
                        select.Projected = true;
                        return select;
                    }
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                    {
                        var join = (DbJoinExpression)e;
                        string left = JoinInput(join.Left);
                        string right = JoinInput(join.Right);
                        string kind = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ";
                        var row = new Row();
                        row.Members.Add(new KeyValuePair<string, SqlValue>(join.Left.VariableName, _variables[join.Left.VariableName]));
                        row.Members.Add(new KeyValuePair<string, SqlValue>(join.Right.VariableName, _variables[join.Right.VariableName]));
                        return new Select { From = left + kind + right + " ON " + ValueSql(join.JoinCondition), Element = row };
                    }
                case DbExpressionKind.CrossJoin:
                    {
                        var join = (DbCrossJoinExpression)e;
                        var row = new Row();
                        var from = new List<string>();
                        foreach (var input in join.Inputs)
                        {
                            from.Add(JoinInput(input));
                            row.Members.Add(new KeyValuePair<string, SqlValue>(input.VariableName, _variables[input.VariableName]));
                        }
                        return new Select { From = string.Join(" CROSS JOIN ", from), Element = row };
                    }
                case DbExpressionKind.UnionAll:
                case DbExpressionKind.Intersect:
                case DbExpressionKind.Except:
                    {
                        var binary = (DbBinaryExpression)e;
                        var left = Relation(binary.Left);
                        var right = Relation(binary.Right);
                        string op = e.ExpressionKind == DbExpressionKind.UnionAll ? " UNION ALL " : e.ExpressionKind == DbExpressionKind.Intersect ? " INTERSECT " : " EXCEPT ";
                        List<string> names;
                        string sql = Render(left, out names) + op + Render(right);
                        string alias = NewAlias();
                        int i = 0;
                        return new Select { From = "(" + sql + ") AS " + alias, Element = Rebuild(left.Element, alias, names, ref i) };
                    }
                case DbExpressionKind.NewInstance:
                    {
                        // A collection written out: one SELECT per element.
                        var elements = ((DbNewInstanceExpression)e).Arguments;
                        string alias = NewAlias();
                        if (elements.Count == 0)
                        {
                            var empty = new Select { Element = new Scalar("NULL") };
                            empty.Where.Add("1 = 0");
                            return Wrap(empty);
                        }
                        var parts = elements.Select(x => new Select { Element = Value(x) }).ToList();
                        List<string> names;
                        Render(parts[0], out names);
                        string sql = string.Join(" UNION ALL ", parts.Select(Render));
                        int i = 0;
                        return new Select { From = "(" + sql + ") AS " + alias, Element = Rebuild(parts[0].Element, alias, names, ref i) };
                    }
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                    throw new NotSupportedException("APPLY joins are not supported by MySQL.");
                default:
                    throw new NotSupportedException("The MySQL provider does not write " + e.ExpressionKind + " as a relation.");
            }
        }

        private Select GroupBy(DbGroupByExpression group)
        {
            var select = Relation(group.Input.Expression);
            if (!select.IsPlain && (select.Projected || select.Distinct || select.GroupBy != null || select.Limit != null || select.Offset != null))
                select = Wrap(select);
            select.OrderBy = null;
            _variables[group.Input.VariableName] = select.Element;
            _variables[group.Input.GroupVariableName] = select.Element;
            var properties = ((RowType)((CollectionType)group.ResultType.EdmType).TypeUsage.EdmType).Properties;
            var row = new Row();
            var keys = new List<string>();
            int index = 0;
            foreach (var key in group.Keys)
            {
                string sql = ValueSql(key);
                keys.Add(sql);
                row.Members.Add(new KeyValuePair<string, SqlValue>(properties[index++].Name, new Scalar(sql)));
            }
            foreach (var aggregate in group.Aggregates)
            {
                var function = aggregate as DbFunctionAggregate;
                if (function == null)
                    throw new NotSupportedException("Only function aggregates are supported by MySQL.");
                string argument = function.Arguments.Count == 0 ? "*" : ValueSql(function.Arguments[0]);
                row.Members.Add(new KeyValuePair<string, SqlValue>(properties[index++].Name, new Scalar(Aggregate(function.Function, argument, function.Distinct))));
            }
            select.GroupBy = keys.Count > 0 ? keys : null;
            select.Element = row;
            select.Projected = true;
            return select;
        }

        /// <summary>A join input in FROM, bound to its variable; a plain statement joins by its own FROM.</summary>
        private string JoinInput(DbExpressionBinding binding)
        {
            var select = Relation(binding.Expression);
            if (!select.IsPlain || select.From == null)
                select = Wrap(select);
            _variables[binding.VariableName] = select.Element;
            return select.From.Contains(" JOIN ") ? "(" + select.From + ")" : select.From;
        }

        private Select Wrap(Select inner)
        {
            List<string> names;
            string sql = Render(inner, out names);
            string alias = NewAlias();
            int i = 0;
            return new Select { From = "(" + sql + ") AS " + alias, Element = Rebuild(inner.Element, alias, names, ref i) };
        }

        private string SortKey(DbSortClause clause)
        {
            return ValueSql(clause.Expression) + (clause.Ascending ? " ASC" : " DESC");
        }

        private string Render(Select select)
        {
            List<string> names;
            return Render(select, out names);
        }

        private string Render(Select select, out List<string> names)
        {
            var columns = Flatten(select.Element);
            names = columns.Select(c => c.Value).ToList();
            var sql = new StringBuilder("SELECT ");
            if (select.Distinct)
                sql.Append("DISTINCT ");
            sql.Append(columns.Count == 0 ? "1 AS " + Quote("X") : string.Join(", ", columns.Select(c => c.Key + " AS " + Quote(c.Value))));
            if (select.From != null)
                sql.Append(" FROM ").Append(select.From);
            if (select.Where.Count > 0)
                sql.Append(" WHERE ").Append(string.Join(" AND ", select.Where));
            if (select.GroupBy != null)
                sql.Append(" GROUP BY ").Append(string.Join(", ", select.GroupBy));
            if (select.OrderBy != null && select.OrderBy.Count > 0)
                sql.Append(" ORDER BY ").Append(string.Join(", ", select.OrderBy));
            if (select.Limit != null)
                sql.Append(" LIMIT ").Append(select.Limit);
            if (select.Offset != null)
                sql.Append(select.Limit == null ? " LIMIT 18446744073709551615" : "").Append(" OFFSET ").Append(select.Offset);
            return sql.ToString();
        }

        /// <summary>The columns of a value in member order, each with a name unique in the list.</summary>
        private static List<KeyValuePair<string, string>> Flatten(SqlValue value)
        {
            var columns = new List<KeyValuePair<string, string>>();
            var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            Flatten(value, "C1", columns, used);
            return columns;
        }

        private static void Flatten(SqlValue value, string name, List<KeyValuePair<string, string>> columns, HashSet<string> used)
        {
            var row = value as Row;
            if (row == null)
            {
                string unique = name;
                for (int n = 1; !used.Add(unique); n++)
                    unique = name + n;
                columns.Add(new KeyValuePair<string, string>(((Scalar)value).Sql, unique));
                return;
            }
            foreach (var member in row.Members)
                Flatten(member.Value, member.Key, columns, used);
        }

        /// <summary>The same shape as a value, each column now read from the derived table's alias.</summary>
        private static SqlValue Rebuild(SqlValue value, string alias, List<string> names, ref int index)
        {
            var row = value as Row;
            if (row == null)
                return new Scalar(alias + "." + Quote(names[index++]));
            var rebuilt = new Row();
            foreach (var member in row.Members)
                rebuilt.Members.Add(new KeyValuePair<string, SqlValue>(member.Key, Rebuild(member.Value, alias, names, ref index)));
            return rebuilt;
        }

        #endregion

        #region Scalar values

        private string ValueSql(DbExpression e)
        {
            var value = Value(e);
            var scalar = value as Scalar;
            if (scalar != null)
                return scalar.Sql;
            // A row in a scalar place (an entity tested for null): its first column stands for it.
            return Flatten(value)[0].Key;
        }

        private SqlValue Value(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return new Scalar(Constant(((DbConstantExpression)e).Value, e.ResultType));
                case DbExpressionKind.Null:
                    return new Scalar("NULL");
                case DbExpressionKind.ParameterReference:
                    return new Scalar("@" + ((DbParameterReferenceExpression)e).ParameterName);
                case DbExpressionKind.VariableReference:
                    return _variables[((DbVariableReferenceExpression)e).VariableName];
                case DbExpressionKind.Property:
                    {
                        var property = (DbPropertyExpression)e;
                        var instance = Value(property.Instance) as Row;
                        if (instance == null)
                            throw new NotSupportedException("Property " + property.Property.Name + " of a value that is not a row.");
                        return instance.Member(property.Property.Name);
                    }
                case DbExpressionKind.NewInstance:
                    {
                        var instance = (DbNewInstanceExpression)e;
                        var structural = instance.ResultType.EdmType as StructuralType;
                        if (structural == null)
                            return new Scalar("(" + Render(Relation(e)) + ")");
                        var row = new Row();
                        var members = structural is EntityType ? ((EntityType)structural).Properties.Cast<EdmMember>().ToList() : structural.Members.ToList();
                        for (int i = 0; i < instance.Arguments.Count; i++)
                            row.Members.Add(new KeyValuePair<string, SqlValue>(members[i].Name, Value(instance.Arguments[i])));
                        return row;
                    }
                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.NotEquals: return Binary(e, " <> ");
                case DbExpressionKind.LessThan: return Binary(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, " <= ");
                case DbExpressionKind.GreaterThan: return Binary(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, " >= ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.Plus: return Binary(e, IsString(e.ResultType) ? null : " + ");
                case DbExpressionKind.Minus: return Binary(e, " - ");
                case DbExpressionKind.Multiply: return Binary(e, " * ");
                case DbExpressionKind.Divide: return Binary(e, IsInteger(e.ResultType) ? " DIV " : " / ");
                case DbExpressionKind.Modulo: return Binary(e, " % ");
                case DbExpressionKind.UnaryMinus:
                    return new Scalar("(-" + ValueSql(((DbUnaryExpression)e).Argument) + ")");
                case DbExpressionKind.Not:
                    return new Scalar("(NOT " + ValueSql(((DbNotExpression)e).Argument) + ")");
                case DbExpressionKind.IsNull:
                    return new Scalar("(" + ValueSql(((DbIsNullExpression)e).Argument) + " IS NULL)");
                case DbExpressionKind.Like:
                    {
                        var like = (DbLikeExpression)e;
                        string sql = "(" + ValueSql(like.Argument) + " LIKE " + ValueSql(like.Pattern);
                        if (like.Escape.ExpressionKind != DbExpressionKind.Null)
                            sql += " ESCAPE " + ValueSql(like.Escape);
                        return new Scalar(sql + ")");
                    }
                case DbExpressionKind.Case:
                    {
                        var @case = (DbCaseExpression)e;
                        var sql = new StringBuilder("(CASE");
                        for (int i = 0; i < @case.When.Count; i++)
                            sql.Append(" WHEN ").Append(ValueSql(@case.When[i])).Append(" THEN ").Append(ValueSql(@case.Then[i]));
                        sql.Append(" ELSE ").Append(ValueSql(@case.Else)).Append(" END)");
                        return new Scalar(sql.ToString());
                    }
                case DbExpressionKind.Cast:
                    {
                        var cast = (DbCastExpression)e;
                        return new Scalar("CAST(" + ValueSql(cast.Argument) + " AS " + CastType(cast.ResultType) + ")");
                    }
                case DbExpressionKind.In:
                    {
                        var @in = (DbInExpression)e;
                        if (@in.List.Count == 0)
                            return new Scalar("(1 = 0)");
                        return new Scalar("(" + ValueSql(@in.Item) + " IN (" + string.Join(", ", @in.List.Select(ValueSql)) + "))");
                    }
                case DbExpressionKind.IsEmpty:
                    return new Scalar("(NOT EXISTS (" + Render(Relation(((DbIsEmptyExpression)e).Argument)) + "))");
                case DbExpressionKind.Element:
                    {
                        var select = Relation(((DbElementExpression)e).Argument);
                        return new Scalar("(" + Render(select) + ")");
                    }
                case DbExpressionKind.Function:
                    return new Scalar(Function((DbFunctionExpression)e));
                default:
                    throw new NotSupportedException("The MySQL provider does not write " + e.ExpressionKind + ".");
            }
        }

        private SqlValue Binary(DbExpression e, string op)
        {
            var binary = (DbBinaryExpression)e;
            if (op == null)
                return new Scalar("CONCAT(" + ValueSql(binary.Left) + ", " + ValueSql(binary.Right) + ")");
            return new Scalar("(" + ValueSql(binary.Left) + op + ValueSql(binary.Right) + ")");
        }

        private string Constant(object value, TypeUsage type)
        {
            return _parameterValues ? AddParameter(value, type) : Literal(value);
        }

        private string AddParameter(object value, TypeUsage type)
        {
            var parameter = new MySqlParameter("@p" + _command.Parameters.Count, value ?? DBNull.Value);
            var primitive = type.EdmType as PrimitiveType;
            if (primitive != null)
                parameter.DbType = MySqlProviderServices.DbTypeOf(primitive.PrimitiveTypeKind);
            _command.Parameters.Add(parameter);
            return parameter.ParameterName;
        }

        internal static string Literal(object value)
        {
            if (value == null || value is DBNull)
                return "NULL";
            if (value is string)
                return "'" + ((string)value).Replace("\\", "\\\\").Replace("'", "''") + "'";
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is DateTime)
                return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
            if (value is DateTimeOffset)
                return "'" + ((DateTimeOffset)value).UtcDateTime.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
            if (value is TimeSpan)
                return "'" + ((TimeSpan)value).ToString("c", CultureInfo.InvariantCulture) + "'";
            if (value is Guid)
                return "'" + value + "'";
            if (value is byte[])
                return "X'" + BitConverter.ToString((byte[])value).Replace("-", "") + "'";
            if (value is double)
                return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is float)
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static string CastType(TypeUsage type)
        {
            var primitive = type.EdmType as PrimitiveType;
            switch (primitive == null ? PrimitiveTypeKind.String : primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32:
                case PrimitiveTypeKind.Int64:
                    return "SIGNED";
                case PrimitiveTypeKind.Byte:
                    return "UNSIGNED";
                case PrimitiveTypeKind.Decimal:
                    {
                        Facet precision, scale;
                        byte p = type.Facets.TryGetValue("Precision", false, out precision) && precision.Value is byte ? (byte)precision.Value : (byte)18;
                        byte s = type.Facets.TryGetValue("Scale", false, out scale) && scale.Value is byte ? (byte)scale.Value : (byte)2;
                        return "DECIMAL(" + p + ", " + s + ")";
                    }
                case PrimitiveTypeKind.Single:
                case PrimitiveTypeKind.Double:
                    return "DOUBLE";
                case PrimitiveTypeKind.DateTime:
                case PrimitiveTypeKind.DateTimeOffset:
                    return "DATETIME(6)";
                case PrimitiveTypeKind.Time:
                    return "TIME(6)";
                case PrimitiveTypeKind.Guid:
                    return "CHAR(36)";
                case PrimitiveTypeKind.Binary:
                    return "BINARY";
                default:
                    return "CHAR";
            }
        }

        #endregion

        #region Functions

        private string Function(DbFunctionExpression e)
        {
            var function = e.Function;
            if (function.AggregateAttribute && e.Arguments.Count == 1 && e.Arguments[0].ResultType.EdmType is CollectionType)
            {
                // An aggregate over a collection: a subquery that aggregates its one column.
                var select = Relation(e.Arguments[0]);
                if (select.Distinct || select.GroupBy != null || select.Limit != null || select.Offset != null)
                    select = Wrap(select);
                var columns = Flatten(select.Element);
                string argument = columns.Count == 1 ? columns[0].Key : "*";
                select.Element = new Scalar(Aggregate(function, argument, false));
                select.OrderBy = null;
                select.Distinct = false;
                return "(" + Render(select) + ")";
            }
            var args = e.Arguments.Select(ValueSql).ToList();
            if (function.NamespaceName != "Edm")
                return function.Name + "(" + string.Join(", ", args) + ")";
            switch (function.Name)
            {
                // Strings
                case "Concat": return "CONCAT(" + string.Join(", ", args) + ")";
                case "Contains": return "(LOCATE(" + args[1] + ", " + args[0] + ") > 0)";
                case "StartsWith": return "(LOCATE(" + args[1] + ", " + args[0] + ") = 1)";
                case "EndsWith": return "(RIGHT(" + args[0] + ", CHAR_LENGTH(" + args[1] + ")) = " + args[1] + ")";
                case "IndexOf": return "LOCATE(" + args[0] + ", " + args[1] + ")";
                case "Length": return "CHAR_LENGTH(" + args[0] + ")";
                case "ToUpper": return "UPPER(" + args[0] + ")";
                case "ToLower": return "LOWER(" + args[0] + ")";
                case "Trim": return "TRIM(" + args[0] + ")";
                case "LTrim": return "LTRIM(" + args[0] + ")";
                case "RTrim": return "RTRIM(" + args[0] + ")";
                case "Left": return "LEFT(" + args[0] + ", " + args[1] + ")";
                case "Right": return "RIGHT(" + args[0] + ", " + args[1] + ")";
                case "Substring": return "SUBSTRING(" + args[0] + ", " + args[1] + ", " + args[2] + ")";
                case "Replace": return "REPLACE(" + args[0] + ", " + args[1] + ", " + args[2] + ")";
                case "Reverse": return "REVERSE(" + args[0] + ")";
                // Dates
                case "Year": return "YEAR(" + args[0] + ")";
                case "Month": return "MONTH(" + args[0] + ")";
                case "Day": return "DAYOFMONTH(" + args[0] + ")";
                case "DayOfYear": return "DAYOFYEAR(" + args[0] + ")";
                case "Hour": return "HOUR(" + args[0] + ")";
                case "Minute": return "MINUTE(" + args[0] + ")";
                case "Second": return "SECOND(" + args[0] + ")";
                case "Millisecond": return "(MICROSECOND(" + args[0] + ") DIV 1000)";
                case "CurrentDateTime": return "NOW(6)";
                case "CurrentUtcDateTime": return "UTC_TIMESTAMP(6)";
                case "TruncateTime": return "DATE(" + args[0] + ")";
                case "CreateDateTime":
                    return "TIMESTAMP(MAKEDATE(" + args[0] + ", 1) + INTERVAL (" + args[1] + " - 1) MONTH + INTERVAL (" + args[2] + " - 1) DAY, MAKETIME(" + args[3] + ", " + args[4] + ", " + args[5] + "))";
                case "AddYears": return "DATE_ADD(" + args[0] + ", INTERVAL " + args[1] + " YEAR)";
                case "AddMonths": return "DATE_ADD(" + args[0] + ", INTERVAL " + args[1] + " MONTH)";
                case "AddDays": return "DATE_ADD(" + args[0] + ", INTERVAL " + args[1] + " DAY)";
                case "AddHours": return "DATE_ADD(" + args[0] + ", INTERVAL " + args[1] + " HOUR)";
                case "AddMinutes": return "DATE_ADD(" + args[0] + ", INTERVAL " + args[1] + " MINUTE)";
                case "AddSeconds": return "DATE_ADD(" + args[0] + ", INTERVAL " + args[1] + " SECOND)";
                case "AddMilliseconds": return "DATE_ADD(" + args[0] + ", INTERVAL (" + args[1] + ") * 1000 MICROSECOND)";
                case "DiffYears": return "TIMESTAMPDIFF(YEAR, " + args[0] + ", " + args[1] + ")";
                case "DiffMonths": return "TIMESTAMPDIFF(MONTH, " + args[0] + ", " + args[1] + ")";
                case "DiffDays": return "TIMESTAMPDIFF(DAY, " + args[0] + ", " + args[1] + ")";
                case "DiffHours": return "TIMESTAMPDIFF(HOUR, " + args[0] + ", " + args[1] + ")";
                case "DiffMinutes": return "TIMESTAMPDIFF(MINUTE, " + args[0] + ", " + args[1] + ")";
                case "DiffSeconds": return "TIMESTAMPDIFF(SECOND, " + args[0] + ", " + args[1] + ")";
                // Numbers
                case "Abs": return "ABS(" + args[0] + ")";
                case "Ceiling": return "CEILING(" + args[0] + ")";
                case "Floor": return "FLOOR(" + args[0] + ")";
                case "Round": return "ROUND(" + string.Join(", ", args) + ")";
                case "Truncate": return "TRUNCATE(" + args[0] + ", " + args[1] + ")";
                case "Power": return "POW(" + args[0] + ", " + args[1] + ")";
                case "BitwiseAnd": return "(" + args[0] + " & " + args[1] + ")";
                case "BitwiseOr": return "(" + args[0] + " | " + args[1] + ")";
                case "BitwiseXor": return "(" + args[0] + " ^ " + args[1] + ")";
                case "BitwiseNot": return "(~" + args[0] + ")";
                case "NewGuid": return "UUID()";
                default:
                    throw new NotSupportedException("The MySQL provider does not write the function Edm." + function.Name + ".");
            }
        }

        private static string Aggregate(EdmFunction function, string argument, bool distinct)
        {
            string name;
            switch (function.Name)
            {
                case "Count":
                case "BigCount": name = "COUNT"; break;
                case "Sum": name = "SUM"; break;
                case "Avg": name = "AVG"; break;
                case "Min": name = "MIN"; break;
                case "Max": name = "MAX"; break;
                case "StDev": name = "STDDEV_SAMP"; break;
                case "StDevP": name = "STDDEV_POP"; break;
                case "Var": name = "VAR_SAMP"; break;
                case "VarP": name = "VAR_POP"; break;
                default: throw new NotSupportedException("The MySQL provider does not write the aggregate " + function.Name + ".");
            }
            return name + "(" + (distinct ? "DISTINCT " : "") + argument + ")";
        }

        #endregion

        #region Names and types

        private string NewAlias()
        {
            return "t" + (++_aliases);
        }

        internal static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>The table of an entity set; a schema such as dbo is dropped, MySQL has one per database.</summary>
        internal static string TableName(EntitySetBase set)
        {
            var entitySet = set as EntitySet;
            string table = entitySet != null && !string.IsNullOrEmpty(entitySet.Table) ? entitySet.Table : set.Name;
            return Quote(table);
        }

        private static bool IsString(TypeUsage type)
        {
            var primitive = type.EdmType as PrimitiveType;
            return primitive != null && primitive.PrimitiveTypeKind == PrimitiveTypeKind.String;
        }

        private static bool IsInteger(TypeUsage type)
        {
            var primitive = type.EdmType as PrimitiveType;
            if (primitive == null)
                return false;
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32:
                case PrimitiveTypeKind.Int64:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>The CLR type of each column of a row, in column order.</summary>
        private static List<Type> ColumnTypes(TypeUsage type)
        {
            var types = new List<Type>();
            AddColumnTypes(type.EdmType, types);
            return types;
        }

        private static void AddColumnTypes(EdmType type, List<Type> types)
        {
            var primitive = type as PrimitiveType;
            if (primitive != null)
            {
                types.Add(primitive.ClrEquivalentType);
                return;
            }
            var entity = type as EntityType;
            var members = entity != null ? entity.Properties.Cast<EdmMember>() : ((StructuralType)type).Members;
            foreach (var member in members)
                AddColumnTypes(member.TypeUsage.EdmType, types);
        }

        #endregion
    }
}
