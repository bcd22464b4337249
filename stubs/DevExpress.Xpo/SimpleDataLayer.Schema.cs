// Stand-in for DevExpress.Xpo.SimpleDataLayer (DevExpress.Xpo), continued: creating the tables, columns and indexes
// that the persistent classes need (missing ones only; nothing is dropped or changed).
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo
{
    public partial class SimpleDataLayer
    {
        private bool SchemaAllowed
        {
            get { return AutoCreateOption == AutoCreateOption.DatabaseAndSchema || AutoCreateOption == AutoCreateOption.SchemaOnly; }
        }

        /// <summary>Creates what the class needs before its first use, when the data layer may change the schema.</summary>
        private void EnsureSchemaAllowed(PersistentClassInfo info)
        {
            if (SchemaAllowed) EnsureClass(info);
        }

        internal void UpdateSchema(IEnumerable<PersistentClassInfo> classes)
        {
            foreach (var info in classes) EnsureClass(info);
        }

        private void EnsureClass(PersistentClassInfo info)
        {
            lock (_ensured)
            {
                if (_ensured.Contains(info)) return;
                _ensured.Add(info);
                try
                {
                    lock (Store.SyncRoot)
                    {
                        EnsureObjectTypeTable(true);
                        foreach (var owner in info.Chain.Concat(info.Descendants).Select(c => c.TableOwner).Distinct())
                            EnsureTable(owner);
                        foreach (var collection in info.Collections.Where(c => c.IsManyToMany))
                            EnsureLinkTable(LinkTableInfo.Get(collection), true);
                    }
                }
                catch
                {
                    _ensured.Remove(info);
                    throw;
                }
            }
        }

        private void EnsureTable(PersistentClassInfo owner)
        {
            var table = Table(owner);
            if (_ensuredTables.Contains(table)) return;
            var root = owner.Root;
            var keyMember = root.KeyMember;
            var columns = new List<Tuple<string, string>>();
            Action<string, string> column = (name, type) =>
            {
                if (!columns.Any(c => string.Equals(c.Item1, name, StringComparison.OrdinalIgnoreCase))) columns.Add(Tuple.Create(name, type));
            };
            string keyDefinition = owner == root && keyMember.AutoGenerate && keyMember.StorageType != typeof(Guid) && keyMember.StorageType != typeof(string)
                ? Store.AutoIncrementKey(keyMember.ColumnName, keyMember.StorageType)
                : Q(keyMember.ColumnName) + " " + Store.ColumnType(keyMember.StorageType, keyMember.Size) + " NOT NULL PRIMARY KEY";
            column(keyMember.ColumnName, null);
            var indexed = new List<PersistentMemberInfo>();
            foreach (var member in owner.ColumnsIn(owner, true))
            {
                column(member.ColumnName, ColumnType(member));
                if (member.IsReference || member.IsIndexed) indexed.Add(member);
            }
            if (owner == root)
            {
                column(PersistentClassInfo.ObjectTypeColumn, Store.ColumnType(typeof(int), 0));
                if (root.OptimisticLocking) column(PersistentClassInfo.OptimisticLockColumn, Store.ColumnType(typeof(int), 0));
                if (root.DeferredDeletion) column(PersistentClassInfo.GCRecordColumn, Store.ColumnType(typeof(int), 0));
            }
            var existing = Store.GetColumns(table);
            if (existing == null)
            {
                Store.NonQuery("CREATE TABLE " + Q(table) + " (" + string.Join(", ", new[] { keyDefinition }
                    .Concat(columns.Skip(1).Select(c => Q(c.Item1) + " " + c.Item2 + " NULL"))) + ")" + Store.CreateTableSuffix, null);
            }
            else
            {
                foreach (var c in columns.Skip(1).Where(c => !existing.Contains(c.Item1)))
                    Store.NonQuery("ALTER TABLE " + Q(table) + " ADD COLUMN " + Q(c.Item1) + " " + c.Item2 + " NULL", null);
            }
            foreach (var member in indexed)
            {
                var storage = member.IsReference ? member.ReferenceClass.Root.KeyMember.StorageType : member.StorageType;
                if (!Store.CanIndex(storage, member.Size)) continue;
                var name = "i" + member.ColumnName + "_" + table;
                if (name.Length > 64) name = name.Substring(0, 64);
                if (Store.IndexExists(table, name)) continue;
                Store.NonQuery("CREATE " + (member.IsUniqueIndex ? "UNIQUE " : string.Empty) + "INDEX " + Q(name) + " ON " + Q(table) + " (" + Q(member.ColumnName) + ")", null);
            }
            _ensuredTables.Add(table);
        }

        private string ColumnType(PersistentMemberInfo member)
        {
            if (!string.IsNullOrEmpty(member.DbTypeName)) return member.DbTypeName;
            if (member.IsReference)
            {
                var key = member.ReferenceClass.Root.KeyMember;
                return Store.ColumnType(key.StorageType, key.Size);
            }
            return Store.ColumnType(member.StorageType, member.Size);
        }

        private void EnsureLinkTable(LinkTableInfo link, bool allowed)
        {
            var table = Store.TableName(link.TableName);
            if (!allowed || _ensuredTables.Contains(table)) return;
            lock (Store.SyncRoot)
            {
                var first = link.FirstClass.Root.KeyMember;
                var second = link.SecondClass.Root.KeyMember;
                var columns = new[]
                {
                    Tuple.Create(link.FirstColumn, Store.ColumnType(first.StorageType, first.Size)),
                    Tuple.Create(link.SecondColumn, Store.ColumnType(second.StorageType, second.Size)),
                    Tuple.Create(PersistentClassInfo.OptimisticLockColumn, Store.ColumnType(typeof(int), 0))
                };
                var existing = Store.GetColumns(table);
                if (existing == null)
                    Store.NonQuery("CREATE TABLE " + Q(table) + " (" + Store.AutoIncrementKey("OID", typeof(int)) + ", "
                        + string.Join(", ", columns.Select(c => Q(c.Item1) + " " + c.Item2 + " NULL")) + ")" + Store.CreateTableSuffix, null);
                else
                    foreach (var c in columns.Where(c => !existing.Contains(c.Item1)))
                        Store.NonQuery("ALTER TABLE " + Q(table) + " ADD COLUMN " + Q(c.Item1) + " " + c.Item2 + " NULL", null);
                foreach (var c in columns.Take(2))
                {
                    var name = "i" + c.Item1 + "_" + table;
                    if (name.Length > 64) name = name.Substring(0, 64);
                    if (!Store.IndexExists(table, name)) Store.NonQuery("CREATE INDEX " + Q(name) + " ON " + Q(table) + " (" + Q(c.Item1) + ")", null);
                }
                _ensuredTables.Add(table);
            }
        }

        /// <summary>XPObjectType (OID, TypeName, AssemblyName): the classes whose rows the ObjectType columns name.</summary>
        private void EnsureObjectTypeTable(bool allowed)
        {
            var table = Store.TableName("XPObjectType");
            if (!allowed || _ensuredTables.Contains(table)) return;
            lock (Store.SyncRoot)
            {
                if (Store.GetColumns(table) == null)
                {
                    Store.NonQuery("CREATE TABLE " + Q(table) + " (" + Store.AutoIncrementKey("OID", typeof(int)) + ", "
                        + Q("TypeName") + " " + Store.ColumnType(typeof(string), 254) + " NULL, "
                        + Q("AssemblyName") + " " + Store.ColumnType(typeof(string), 254) + " NULL)" + Store.CreateTableSuffix, null);
                    Store.NonQuery("CREATE UNIQUE INDEX " + Q("iTypeName_" + table) + " ON " + Q(table) + " (" + Q("TypeName") + ")", null);
                }
                _ensuredTables.Add(table);
            }
        }
    }
}
