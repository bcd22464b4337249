// Stand-in part of DevExpress.Xpo (DevExpress.Xpo.DB.Helpers): the company database on MySQL (here MariaDB) through
// MySql.Data. Table names are kept in lower case, as MySQL keeps them on Windows where the code first ran.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using MySql.Data.MySqlClient;

namespace DevExpress.Xpo.DB.Helpers
{
    public sealed class MySqlDataStore : DataStore
    {
        internal MySqlDataStore(string connectionString) : base(connectionString) { }

        internal override DbConnection CreateConnection()
        {
            return new MySqlConnection(ConnectionString);
        }

        internal override void Open(bool createDatabase)
        {
            try
            {
                EnsureOpen();
            }
            catch (MySqlException e) when (createDatabase && IsUnknownDatabase(e))
            {
                // Unknown database: create it, then connect again.
                var builder = new MySqlConnectionStringBuilder(ConnectionString);
                var database = builder.Database;
                builder.Database = string.Empty;
                using (var connection = new MySqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "CREATE DATABASE IF NOT EXISTS " + Quote(database);
                        command.ExecuteNonQuery();
                    }
                }
                EnsureOpen();
            }
        }

        private static bool IsUnknownDatabase(Exception e)
        {
            for (; e != null; e = e.InnerException)
            {
                var mysql = e as MySqlException;
                if (mysql != null && mysql.Number == 1049) return true;
            }
            return false;
        }

        internal override string Quote(string identifier)
        {
            return "`" + identifier.Replace("`", "``") + "`";
        }

        internal override string TableName(string name)
        {
            return name.ToLowerInvariant();
        }

        internal override string ColumnType(Type type, int size)
        {
            if (type == typeof(string)) return size < 0 ? "longtext" : size > 255 ? "text" : "varchar(" + Math.Max(size, 1) + ")";
            if (type == typeof(int)) return "int";
            if (type == typeof(long)) return "bigint";
            if (type == typeof(short)) return "smallint";
            if (type == typeof(byte)) return "tinyint unsigned";
            if (type == typeof(sbyte)) return "tinyint";
            if (type == typeof(uint)) return "int unsigned";
            if (type == typeof(ulong)) return "bigint unsigned";
            if (type == typeof(ushort)) return "smallint unsigned";
            if (type == typeof(bool)) return "tinyint(1)";
            if (type == typeof(decimal)) return "decimal(28,8)";
            if (type == typeof(double) || type == typeof(TimeSpan)) return "double";
            if (type == typeof(float)) return "float";
            if (type == typeof(DateTime)) return "datetime";
            if (type == typeof(Guid)) return "char(36)";
            if (type == typeof(char)) return "char(1)";
            if (type == typeof(byte[])) return "longblob";
            throw new NotSupportedException("No MySQL column type for " + type + ".");
        }

        internal override string AutoIncrementKey(string column, Type type)
        {
            return Quote(column) + " " + ColumnType(type, 0) + " NOT NULL AUTO_INCREMENT PRIMARY KEY";
        }

        internal override string CreateTableSuffix { get { return " ENGINE=InnoDB"; } }

        internal override HashSet<string> GetColumns(string table)
        {
            var rows = Rows("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t",
                new[] { new KeyValuePair<string, object>("@t", table) });
            if (rows.Count == 0) return null;
            return new HashSet<string>(rows.Select(r => Convert.ToString(r[0])), StringComparer.OrdinalIgnoreCase);
        }

        internal override bool IndexExists(string table, string index)
        {
            return Convert.ToInt64(Scalar("SELECT COUNT(*) FROM information_schema.STATISTICS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t AND INDEX_NAME = @i",
                new[] { new KeyValuePair<string, object>("@t", table), new KeyValuePair<string, object>("@i", index) })) > 0;
        }

        internal override bool CanIndex(Type type, int size)
        {
            return base.CanIndex(type, size) && !(type == typeof(string) && (size < 0 || size > 255));
        }

        internal override object LastInsertId()
        {
            return Scalar("SELECT LAST_INSERT_ID()", null);
        }
    }
}
