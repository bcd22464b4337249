// Stand-in part of DevExpress.Xpo (DevExpress.Xpo.DB.Helpers): the SQL side of a data layer over ADO.NET: one
// connection (opened again when it is found closed), nested transactions, commands with parameters, value
// conversion, and what each database needs to create tables and columns.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using DevExpress.Xpo.DB.Exceptions;

namespace DevExpress.Xpo.DB.Helpers
{
    public abstract class DataStore : IDisposable
    {
        private DbConnection _connection;
        private DbTransaction _transaction;

        internal DataStore(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal string ConnectionString { get; private set; }

        internal readonly object SyncRoot = new object();

        internal int TransactionDepth { get; private set; }

        internal DbConnection Connection
        {
            get
            {
                if (_connection == null) _connection = CreateConnection();
                return _connection;
            }
        }

        internal abstract DbConnection CreateConnection();

        /// <summary>Opens the connection; <paramref name="createDatabase"/> lets the store create a missing database.</summary>
        internal virtual void Open(bool createDatabase)
        {
            EnsureOpen();
        }

        internal void EnsureOpen()
        {
            var connection = Connection;
            if (connection.State == ConnectionState.Broken) connection.Close();
            if (connection.State != ConnectionState.Open) connection.Open();
        }

        #region dialect

        internal abstract string Quote(string identifier);

        /// <summary>The name of a table as this database keeps it.</summary>
        internal virtual string TableName(string name)
        {
            return name;
        }

        internal abstract string ColumnType(Type storageType, int size);

        internal abstract string AutoIncrementKey(string column, Type storageType);

        /// <summary>The columns of a table (any case), or null when the table does not exist.</summary>
        internal abstract HashSet<string> GetColumns(string table);

        internal abstract bool IndexExists(string table, string index);

        internal abstract object LastInsertId();

        internal virtual bool CanIndex(Type storageType, int size)
        {
            return storageType != typeof(byte[]);
        }

        internal virtual string CreateTableSuffix { get { return string.Empty; } }

        /// <summary>A statement of the code as this database runs it (as written, unless the store says otherwise).</summary>
        internal virtual string Statement(string sql)
        {
            return sql;
        }

        internal virtual object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is DateTime && (DateTime)value == DateTime.MinValue) return DBNull.Value;
            if (value is Enum) return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            if (value is TimeSpan) return ((TimeSpan)value).TotalSeconds;
            if (value is char) return value.ToString();
            return value;
        }

        /// <summary>Converts a value read from the database to <paramref name="type"/>; a NULL gives null or the type's default.</summary>
        internal virtual object FromDb(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? (target == typeof(DateTime) ? DateTime.MinValue : Activator.CreateInstance(type)) : null;
            if (value is decimal) value = Normalize((decimal)value);
            if (target.IsInstanceOfType(value)) return value;
            var inv = CultureInfo.InvariantCulture;
            if (target.IsEnum) return Enum.ToObject(target, Convert.ChangeType(value is bool ? ((bool)value ? 1 : 0) : value, Enum.GetUnderlyingType(target), inv));
            if (target == typeof(bool))
            {
                var s = value as string;
                if (s != null) return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
                return Convert.ToInt64(value, inv) != 0;
            }
            if (target == typeof(Guid)) return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
            if (target == typeof(DateTime))
                return value is string ? DateTime.Parse((string)value, inv, DateTimeStyles.None) : Convert.ToDateTime(value, inv);
            if (target == typeof(TimeSpan)) return TimeSpan.FromSeconds(Convert.ToDouble(value, inv));
            if (target == typeof(char)) { var s = value.ToString(); return s.Length > 0 ? s[0] : '\0'; }
            if (target == typeof(string)) return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", inv) : Convert.ToString(value, inv);
            if (target == typeof(byte[])) return value as byte[];
            if (value is string && target != typeof(string))
                return Convert.ChangeType(decimal.Parse((string)value, NumberStyles.Float, inv), target, inv);
            return Convert.ChangeType(value, target, inv);
        }

        /// <summary>The value without the trailing zeros of the column's scale (10.50000000 reads as 10.5).</summary>
        internal static decimal Normalize(decimal value)
        {
            return value / 1.000000000000000000000000000000000m;
        }

        #endregion

        #region commands

        internal void BeginTransaction()
        {
            lock (SyncRoot)
            {
                if (TransactionDepth == 0)
                {
                    EnsureOpen();
                    _transaction = Connection.BeginTransaction();
                }
                TransactionDepth++;
            }
        }

        internal void CommitTransaction()
        {
            lock (SyncRoot)
            {
                if (TransactionDepth == 0) return;
                TransactionDepth--;
                if (TransactionDepth > 0) return;
                var transaction = _transaction;
                _transaction = null;
                if (transaction != null && transaction.Connection != null) transaction.Commit();
            }
        }

        internal void RollbackTransaction()
        {
            lock (SyncRoot)
            {
                TransactionDepth = 0;
                var transaction = _transaction;
                _transaction = null;
                try
                {
                    if (transaction != null && transaction.Connection != null) transaction.Rollback();
                }
                catch (InvalidOperationException) { }
                catch (DbException) { }
            }
        }

        private DbCommand Command(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            EnsureOpen();
            if (_transaction != null && _transaction.Connection == null)
            {
                // The connection was closed under the transaction (the code closes and opens the session's
                // connection): the transaction is gone.
                _transaction = null;
                TransactionDepth = 0;
            }
            var command = Connection.CreateCommand();
            command.CommandText = Statement(sql);
            command.Transaction = _transaction;
            if (parameters != null)
                foreach (var pair in parameters)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = pair.Key;
                    parameter.Value = ToDb(pair.Value);
                    command.Parameters.Add(parameter);
                }
            return command;
        }

        internal int NonQuery(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            lock (SyncRoot)
            {
                try
                {
                    using (var command = Command(sql, parameters)) return command.ExecuteNonQuery();
                }
                catch (DbException e)
                {
                    throw SqlError(sql, parameters, e);
                }
                finally
                {
                    Release();
                }
            }
        }

        /// <summary>The rows of each result set of the statement(s).</summary>
        internal List<List<object[]>> Query(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            lock (SyncRoot)
            {
                try
                {
                    var sets = new List<List<object[]>>();
                    using (var command = Command(sql, parameters))
                    using (var reader = command.ExecuteReader())
                    {
                        do
                        {
                            var rows = new List<object[]>();
                            if (reader.FieldCount > 0)
                            {
                                while (reader.Read())
                                {
                                    var values = new object[reader.FieldCount];
                                    reader.GetValues(values);
                                    for (int i = 0; i < values.Length; i++)
                                    {
                                        if (values[i] is DBNull) values[i] = null;
                                        else if (values[i] is decimal) values[i] = Normalize((decimal)values[i]);
                                    }
                                    rows.Add(values);
                                }
                                sets.Add(rows);
                            }
                        } while (reader.NextResult());
                    }
                    return sets;
                }
                catch (DbException e)
                {
                    throw SqlError(sql, parameters, e);
                }
                finally
                {
                    Release();
                }
            }
        }

        internal List<object[]> Rows(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            return Query(sql, parameters).FirstOrDefault() ?? new List<object[]>();
        }

        internal object Scalar(string sql, IList<KeyValuePair<string, object>> parameters)
        {
            var rows = Rows(sql, parameters);
            return rows.Count > 0 && rows[0].Length > 0 ? rows[0][0] : null;
        }

        /// <summary>Gives the connection back to the pool between statements, unless a transaction holds it.</summary>
        private void Release()
        {
            if (_transaction == null && TransactionDepth == 0 && _connection != null) _connection.Close();
        }

        private static Exception SqlError(string sql, IList<KeyValuePair<string, object>> parameters, DbException e)
        {
            var text = parameters == null ? string.Empty : string.Join(",", parameters.Select(p => p.Key + "=" + p.Value));
            return new SqlExecutionErrorException(sql, text, e);
        }

        #endregion

        public void Dispose()
        {
            if (_connection != null) _connection.Dispose();
            _connection = null;
        }
    }
}
