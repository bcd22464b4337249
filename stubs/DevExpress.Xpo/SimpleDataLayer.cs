// Stand-in for DevExpress.Xpo.SimpleDataLayer (DevExpress.Xpo): one database that sessions read and write through:
// MySQL (MariaDB) through MySql.Data for "XpoProvider=MySql;...", a SQLite file for "XpoProvider=MSSqlServerCE;Data
// Source=file" (the offline store that the code keeps in SQL Server Compact, which does not run here). With
// DatabaseAndSchema or SchemaOnly it creates the tables and columns that a class needs before it first uses them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo
{
    public partial class SimpleDataLayer : IDataLayer
    {
        private readonly HashSet<PersistentClassInfo> _ensured = new HashSet<PersistentClassInfo>();
        private readonly HashSet<string> _ensuredTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<Type, int> _typeIds = new Dictionary<Type, int>();
        private readonly Dictionary<int, PersistentClassInfo> _typesById = new Dictionary<int, PersistentClassInfo>();

        /// <summary>
        /// This constructor takes a connection string and opens the store itself, by choosing a
        /// MySQL or SQLite store from XpoProvider. The real SimpleDataLayer has no such
        /// constructor: it is built from an IDataStore (optionally with an XPDictionary), and
        /// XpoDefault turns connection strings into providers.
        /// </summary>
        public SimpleDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            ConnectionString = connectionString;
            AutoCreateOption = autoCreateOption;
            try
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object provider;
                builder.TryGetValue("XpoProvider", out provider);
                builder.Remove("XpoProvider");
                var name = Convert.ToString(provider);
                if (string.Equals(name, MSSqlCEConnectionProvider.XpoProviderTypeString, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(name, "SQLite", StringComparison.OrdinalIgnoreCase))
                    Store = new SqliteDataStore(SqliteDataStore.PathOf(connectionString), autoCreateOption == AutoCreateOption.DatabaseAndSchema);
                else if (string.IsNullOrEmpty(name) || string.Equals(name, MySqlConnectionProvider.XpoProviderTypeString, StringComparison.OrdinalIgnoreCase))
                    Store = new MySqlDataStore(builder.ConnectionString);
                else
                    throw new NotSupportedException("The XPO provider " + name + " is not supported here (MySql and MSSqlServerCE are).");
                Store.Open(autoCreateOption == AutoCreateOption.DatabaseAndSchema);
            }
            catch (Exception e) when (!(e is NotSupportedException))
            {
                throw new UnableToOpenDatabaseException(connectionString, e);
            }
        }

        public AutoCreateOption AutoCreateOption { get; private set; }

        public string ConnectionString { get; private set; }

        internal DataStore Store { get; private set; }

        internal bool IsConnected { get { return Store != null; } }

        internal IDbConnection Connection { get { return Store.Connection; } }

        internal int TransactionDepth { get { return Store.TransactionDepth; } }

        internal void Open()
        {
            lock (Store.SyncRoot) Store.EnsureOpen();
        }

        internal void BeginTransaction() { Store.BeginTransaction(); }

        internal void CommitTransaction() { Store.CommitTransaction(); }

        internal void RollbackTransaction() { Store.RollbackTransaction(); }

        public void Dispose()
        {
            Store.Dispose();
        }

        #region raw SQL

        internal SelectedData ExecuteQuery(string sql, string[] names, object[] values)
        {
            var sets = Store.Query(sql, Parameters(names, values));
            return new SelectedData(sets.Select(rows => new SelectStatementResult(rows.Select(r => new SelectStatementResultRow(r)).ToArray())).ToArray());
        }

        internal int ExecuteNonQuery(string sql, string[] names, object[] values)
        {
            return Store.NonQuery(sql, Parameters(names, values));
        }

        private static List<KeyValuePair<string, object>> Parameters(string[] names, object[] values)
        {
            var list = new List<KeyValuePair<string, object>>();
            if (names == null || values == null) return list;
            for (int i = 0; i < names.Length && i < values.Length; i++)
            {
                var name = names[i];
                if (!name.StartsWith("@") && !name.StartsWith("?") && !name.StartsWith(":")) name = "@" + name;
                list.Add(new KeyValuePair<string, object>(name, values[i]));
            }
            return list;
        }

        #endregion

        #region objects

        private string Table(PersistentClassInfo owner)
        {
            return Store.TableName(owner.TableName);
        }

        private string Q(string identifier)
        {
            return Store.Quote(identifier);
        }

        private string KeyColumn(PersistentClassInfo info)
        {
            return info.Root.KeyMember.ColumnName;
        }

        /// <summary>Reads the rows of the class and its derived classes (all columns of their tables, joined on the key).</summary>
        internal List<LoadedRow> Select(PersistentClassInfo info, CriteriaOperator criteria, IList<object> keys, int top)
        {
            EnsureSchemaAllowed(info);
            var root = info.Root;
            var tables = new List<PersistentClassInfo> { root };
            tables.AddRange(info.ChainTables.Where(c => c != root));
            int inner = tables.Count;
            tables.AddRange(info.Descendants.Where(d => d.TableOwner == d && !tables.Contains(d)));
            foreach (var t in tables.Skip(inner)) EnsureSchemaAllowed(t);
            var aliases = tables.ToDictionary(t => t, t => "N" + tables.IndexOf(t));
            var key = KeyColumn(info);

            var columns = new List<string> { "N0." + Q(key) };
            int objectTypeIndex = columns.Count;
            columns.Add("N0." + Q(PersistentClassInfo.ObjectTypeColumn));
            int lockIndex = -1;
            if (info.OptimisticLocking)
            {
                lockIndex = columns.Count;
                columns.Add("N0." + Q(PersistentClassInfo.OptimisticLockColumn));
            }
            var ordinals = new Dictionary<PersistentMemberInfo, int>();
            foreach (var table in tables)
                foreach (var member in info.ColumnsIn(table, true))
                {
                    if (ordinals.ContainsKey(member)) continue;
                    ordinals[member] = columns.Count;
                    columns.Add(aliases[table] + "." + Q(member.ColumnName));
                }

            var from = Q(Table(root)) + " N0";
            for (int i = 1; i < tables.Count; i++)
                from += (i < inner ? " INNER JOIN " : " LEFT JOIN ") + Q(Table(tables[i])) + " " + aliases[tables[i]]
                    + " ON " + aliases[tables[i]] + "." + Q(key) + " = N0." + Q(key);

            var parameters = new List<KeyValuePair<string, object>>();
            var where = new List<string>();
            if (info.DeferredDeletion) where.Add("N0." + Q(PersistentClassInfo.GCRecordColumn) + " IS NULL");
            where.AddRange(SqlCriteria.Translate(info, criteria, m => aliases[m.TableOwner] + "." + Q(m.ColumnName), Store, parameters));

            var rows = new List<object[]>();
            string sql = "SELECT " + string.Join(", ", columns) + " FROM " + from;
            if (keys == null)
                rows.AddRange(Store.Rows(sql + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : string.Empty), parameters));
            else
                for (int start = 0; start < keys.Count; start += 500)
                {
                    var chunk = keys.Skip(start).Take(500).ToList();
                    var chunkParameters = new List<KeyValuePair<string, object>>(parameters);
                    var names = chunk.Select((k, i) => { var n = "@k" + i; chunkParameters.Add(new KeyValuePair<string, object>(n, k)); return n; });
                    var chunkWhere = new List<string>(where) { "N0." + Q(key) + " IN (" + string.Join(", ", names) + ")" };
                    rows.AddRange(Store.Rows(sql + " WHERE " + string.Join(" AND ", chunkWhere), chunkParameters));
                }

            var known = new HashSet<PersistentClassInfo>(info.Chain.Concat(info.Descendants));
            var result = new List<LoadedRow>();
            var others = new Dictionary<PersistentClassInfo, List<object>>();
            foreach (var values in rows)
            {
                var row = new LoadedRow { Key = Store.FromDb(values[0], root.KeyMember.StorageType) };
                var typeId = values[objectTypeIndex];
                row.ClassInfo = (typeId != null ? ClassOf(Convert.ToInt32(typeId)) : null) ?? info;
                if (!known.Contains(row.ClassInfo))
                {
                    if (info.ClassType.IsAssignableFrom(row.ClassInfo.ClassType))
                    {
                        List<object> list;
                        if (!others.TryGetValue(row.ClassInfo, out list)) others[row.ClassInfo] = list = new List<object>();
                        list.Add(row.Key);
                    }
                    continue;
                }
                if (lockIndex >= 0 && values[lockIndex] != null) row.LockVersion = Convert.ToInt32(values[lockIndex]);
                foreach (var member in row.ClassInfo.Members)
                {
                    if (member.IsKey)
                    {
                        row.Values[member] = Store.FromDb(values[0], member.MemberType);
                        continue;
                    }
                    int ordinal;
                    if (!ordinals.TryGetValue(member, out ordinal)) continue;
                    var raw = values[ordinal];
                    row.Values[member] = member.IsReference
                        ? (raw == null ? null : Store.FromDb(raw, member.ReferenceClass.Root.KeyMember.StorageType))
                        : Store.FromDb(raw, member.MemberType);
                }
                result.Add(row);
            }
            foreach (var pair in others) result.AddRange(Select(pair.Key, null, pair.Value, 0));
            return result;
        }

        internal object InsertRow(PersistentClassInfo info, object key, Dictionary<PersistentMemberInfo, object> values, int? lockVersion)
        {
            EnsureSchemaAllowed(info);
            var root = info.Root;
            var keyColumn = KeyColumn(info);
            // One connection from the insert to LAST_INSERT_ID().
            Store.BeginTransaction();
            try
            {
                key = InsertRows(info, key, values, lockVersion, root, keyColumn);
                Store.CommitTransaction();
            }
            catch
            {
                Store.RollbackTransaction();
                throw;
            }
            return key;
        }

        private object InsertRows(PersistentClassInfo info, object key, Dictionary<PersistentMemberInfo, object> values, int? lockVersion, PersistentClassInfo root, string keyColumn)
        {
            foreach (var table in info.ChainTables)
            {
                var parameters = new List<KeyValuePair<string, object>>();
                var columns = new List<string>();
                Action<string, object> add = (column, value) =>
                {
                    columns.Add(Q(column));
                    parameters.Add(new KeyValuePair<string, object>("@p" + parameters.Count, value));
                };
                if (key != null) add(keyColumn, key);
                if (table == root)
                {
                    add(PersistentClassInfo.ObjectTypeColumn, TypeIdOf(info));
                    if (info.OptimisticLocking) add(PersistentClassInfo.OptimisticLockColumn, lockVersion);
                }
                foreach (var member in info.ColumnsIn(table, false))
                {
                    object value;
                    values.TryGetValue(member, out value);
                    add(member.ColumnName, value);
                }
                Store.NonQuery("INSERT INTO " + Q(Table(table)) + " (" + string.Join(", ", columns) + ") VALUES ("
                    + string.Join(", ", parameters.Select(p => p.Key)) + ")", parameters);
                if (key == null) key = Store.FromDb(Store.LastInsertId(), root.KeyMember.StorageType);
            }
            return key;
        }

        internal int UpdateRow(PersistentClassInfo info, object key, Dictionary<PersistentMemberInfo, object> values, int? oldLock, int? newLock)
        {
            EnsureSchemaAllowed(info);
            var root = info.Root;
            int rootCount = -1, count = 0;
            foreach (var table in info.ChainTables.Reverse())
            {
                var parameters = new List<KeyValuePair<string, object>>();
                var sets = new List<string>();
                foreach (var member in values.Keys.Where(m => m.TableOwner == table))
                {
                    sets.Add(Q(member.ColumnName) + " = @p" + parameters.Count);
                    parameters.Add(new KeyValuePair<string, object>("@p" + parameters.Count, values[member]));
                }
                if (table == root && info.OptimisticLocking)
                {
                    sets.Add(Q(PersistentClassInfo.OptimisticLockColumn) + " = @p" + parameters.Count);
                    parameters.Add(new KeyValuePair<string, object>("@p" + parameters.Count, newLock));
                }
                if (sets.Count == 0) continue;
                var where = KeyCondition(info, key, table == root ? oldLock : null, table == root && info.OptimisticLocking, parameters);
                int n = Store.NonQuery("UPDATE " + Q(Table(table)) + " SET " + string.Join(", ", sets) + " WHERE " + where, parameters);
                if (table == root) rootCount = n;
                count = Math.Max(count, n);
            }
            return info.OptimisticLocking ? rootCount : count;
        }

        internal int DeleteRow(PersistentClassInfo info, object key, int? oldLock, int? newLock)
        {
            EnsureSchemaAllowed(info);
            var root = info.Root;
            if (info.DeferredDeletion)
            {
                var parameters = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("@g", new Random().Next(1, int.MaxValue)) };
                var sets = Q(PersistentClassInfo.GCRecordColumn) + " = @g";
                if (info.OptimisticLocking)
                {
                    sets += ", " + Q(PersistentClassInfo.OptimisticLockColumn) + " = @n";
                    parameters.Add(new KeyValuePair<string, object>("@n", newLock));
                }
                return Store.NonQuery("UPDATE " + Q(Table(root)) + " SET " + sets + " WHERE "
                    + KeyCondition(info, key, oldLock, info.OptimisticLocking, parameters), parameters);
            }
            int rootCount = 0;
            foreach (var table in info.ChainTables.Reverse())
            {
                var parameters = new List<KeyValuePair<string, object>>();
                var where = KeyCondition(info, key, oldLock, table == root && info.OptimisticLocking, parameters);
                int n = Store.NonQuery("DELETE FROM " + Q(Table(table)) + " WHERE " + where, parameters);
                if (table == root) rootCount = n;
            }
            return rootCount;
        }

        private string KeyCondition(PersistentClassInfo info, object key, int? oldLock, bool checkLock, List<KeyValuePair<string, object>> parameters)
        {
            var where = Q(KeyColumn(info)) + " = @k";
            parameters.Add(new KeyValuePair<string, object>("@k", key));
            if (checkLock)
            {
                if (oldLock.HasValue)
                {
                    where += " AND " + Q(PersistentClassInfo.OptimisticLockColumn) + " = @l";
                    parameters.Add(new KeyValuePair<string, object>("@l", oldLock.Value));
                }
                else where += " AND " + Q(PersistentClassInfo.OptimisticLockColumn) + " IS NULL";
            }
            return where;
        }

        internal List<object> SelectLinkedKeys(LinkTableInfo link, PersistentMemberInfo member, object ownerKey)
        {
            EnsureLinkTable(link, AutoCreateOption == AutoCreateOption.DatabaseAndSchema || AutoCreateOption == AutoCreateOption.SchemaOnly);
            bool ownerFirst = link.OwnerIsFirst(member);
            var wanted = ownerFirst ? link.SecondColumn : link.FirstColumn;
            var by = ownerFirst ? link.FirstColumn : link.SecondColumn;
            var otherKey = (ownerFirst ? link.SecondClass : link.FirstClass).Root.KeyMember.StorageType;
            return Store.Rows("SELECT " + Q(wanted) + " FROM " + Q(Store.TableName(link.TableName)) + " WHERE " + Q(by) + " = @k",
                    new[] { new KeyValuePair<string, object>("@k", ownerKey) })
                .Where(r => r[0] != null).Select(r => Store.FromDb(r[0], otherKey)).ToList();
        }

        internal void WriteLink(LinkTableInfo link, object firstKey, object secondKey, bool add)
        {
            EnsureLinkTable(link, AutoCreateOption == AutoCreateOption.DatabaseAndSchema || AutoCreateOption == AutoCreateOption.SchemaOnly);
            var table = Q(Store.TableName(link.TableName));
            var parameters = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("@a", firstKey), new KeyValuePair<string, object>("@b", secondKey) };
            var where = Q(link.FirstColumn) + " = @a AND " + Q(link.SecondColumn) + " = @b";
            if (!add)
            {
                Store.NonQuery("DELETE FROM " + table + " WHERE " + where, parameters);
                return;
            }
            if (Convert.ToInt64(Store.Scalar("SELECT COUNT(*) FROM " + table + " WHERE " + where, parameters)) > 0) return;
            Store.NonQuery("INSERT INTO " + table + " (" + Q(link.FirstColumn) + ", " + Q(link.SecondColumn) + ", " + Q(PersistentClassInfo.OptimisticLockColumn)
                + ") VALUES (@a, @b, 0)", parameters);
        }

        #endregion

        #region object types

        /// <summary>The OID of the class in XPObjectType (added there on first use).</summary>
        private int TypeIdOf(PersistentClassInfo info)
        {
            lock (_typeIds)
            {
                int id;
                if (_typeIds.TryGetValue(info.ClassType, out id)) return id;
                EnsureObjectTypeTable(true);
                var table = Q(Store.TableName("XPObjectType"));
                var parameters = new[] { new KeyValuePair<string, object>("@n", info.ClassType.FullName), new KeyValuePair<string, object>("@a", info.ClassType.Assembly.GetName().Name) };
                var found = Store.Scalar("SELECT " + Q("OID") + " FROM " + table + " WHERE " + Q("TypeName") + " = @n", parameters);
                if (found == null)
                {
                    Store.NonQuery("INSERT INTO " + table + " (" + Q("TypeName") + ", " + Q("AssemblyName") + ") VALUES (@n, @a)", parameters);
                    found = Store.Scalar("SELECT " + Q("OID") + " FROM " + table + " WHERE " + Q("TypeName") + " = @n", parameters);
                }
                id = Convert.ToInt32(found);
                _typeIds[info.ClassType] = id;
                _typesById[id] = info;
                return id;
            }
        }

        /// <summary>The class that an XPObjectType OID names, when it is loaded here.</summary>
        private PersistentClassInfo ClassOf(int id)
        {
            lock (_typeIds)
            {
                PersistentClassInfo info;
                if (_typesById.TryGetValue(id, out info)) return info;
                var rows = Store.Rows("SELECT " + Q("TypeName") + ", " + Q("AssemblyName") + " FROM " + Q(Store.TableName("XPObjectType")) + " WHERE " + Q("OID") + " = @i",
                    new[] { new KeyValuePair<string, object>("@i", id) });
                Type type = null;
                if (rows.Count > 0)
                {
                    var typeName = Convert.ToString(rows[0][0]);
                    var assemblyName = Convert.ToString(rows[0][1]);
                    var assemblies = AppDomain.CurrentDomain.GetAssemblies();
                    type = assemblies.Where(a => a.GetName().Name == assemblyName).Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null)
                        ?? assemblies.Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null);
                }
                info = type != null && PersistentClassInfo.IsPersistentType(type) ? PersistentClassInfo.Get(type) : null;
                _typesById[id] = info;
                if (info != null) _typeIds[info.ClassType] = id;
                return info;
            }
        }

        #endregion
    }
}
