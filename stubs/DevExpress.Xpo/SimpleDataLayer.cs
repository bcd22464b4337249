// Stand-in for DevExpress.Xpo.SimpleDataLayer (DevExpress.Xpo): one database (MySQL through MySql.Data, or a SQLite
// file for the offline store) that sessions read and write through.
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo
{
    public partial class SimpleDataLayer : IDataLayer
    {
        public SimpleDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            ConnectionString = connectionString;
            AutoCreateOption = autoCreateOption;
        }

        public AutoCreateOption AutoCreateOption { get; private set; }

        public string ConnectionString { get; private set; }

        internal bool IsConnected { get { return true; } }

        internal IDbConnection Connection { get { return null; } }

        internal int TransactionDepth { get; private set; }

        internal void Open() { }

        internal void UpdateSchema(IEnumerable<PersistentClassInfo> classes) { }

        internal List<LoadedRow> Select(PersistentClassInfo info, CriteriaOperator criteria, IList<object> keys, int top)
        {
            return new List<LoadedRow>();
        }

        internal List<object> SelectLinkedKeys(LinkTableInfo link, PersistentMemberInfo member, object ownerKey)
        {
            return new List<object>();
        }

        internal SelectedData ExecuteQuery(string sql, string[] names, object[] values)
        {
            throw new NotImplementedException();
        }

        internal int ExecuteNonQuery(string sql, string[] names, object[] values)
        {
            throw new NotImplementedException();
        }

        internal void BeginTransaction() { TransactionDepth++; }

        internal void CommitTransaction() { TransactionDepth--; }

        internal void RollbackTransaction() { TransactionDepth = 0; }

        internal object InsertRow(PersistentClassInfo info, object key, Dictionary<PersistentMemberInfo, object> values, int? lockVersion)
        {
            throw new NotImplementedException();
        }

        internal int UpdateRow(PersistentClassInfo info, object key, Dictionary<PersistentMemberInfo, object> values, int? oldLock, int? newLock)
        {
            throw new NotImplementedException();
        }

        internal int DeleteRow(PersistentClassInfo info, object key, int? oldLock, int? newLock)
        {
            throw new NotImplementedException();
        }

        internal void WriteLink(LinkTableInfo link, object firstKey, object secondKey, bool add)
        {
            throw new NotImplementedException();
        }

        public void Dispose() { }
    }
}
