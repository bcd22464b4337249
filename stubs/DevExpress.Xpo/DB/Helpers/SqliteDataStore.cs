// Stand-in part of DevExpress.Xpo (DevExpress.Xpo.DB.Helpers): the offline store, which the code keeps in SQL Server
// Compact (Windows only), in a SQLite file at the same path through Microsoft.Data.Sqlite (the system's libsqlite3).
// Dates are kept as text "yyyy-MM-dd HH:mm:ss.fffffff", which sorts and compares in date order.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace DevExpress.Xpo.DB.Helpers
{
    public sealed class SqliteDataStore : DataStore
    {
        internal SqliteDataStore(string path, bool mayCreate)
            : base(new SqliteConnectionStringBuilder { DataSource = path, Mode = mayCreate ? SqliteOpenMode.ReadWriteCreate : SqliteOpenMode.ReadWrite }.ToString())
        {
            Path = path;
        }

        internal string Path { get; private set; }

        /// <summary>The file path of an "XpoProvider=MSSqlServerCE;Data Source=...;" string (Windows separators made local).</summary>
        internal static string PathOf(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object source;
            if (!builder.TryGetValue("Data Source", out source)) throw new ArgumentException("The connection string has no Data Source: " + connectionString);
            var path = Convert.ToString(source, CultureInfo.InvariantCulture);
            if (System.IO.Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
            return path;
        }

        internal override DbConnection CreateConnection()
        {
            return new SqliteConnection(ConnectionString);
        }

        internal override void Open(bool createDatabase)
        {
            var directory = System.IO.Path.GetDirectoryName(Path);
            if (createDatabase && !string.IsNullOrEmpty(directory)) Directory.CreateDirectory(directory);
            EnsureOpen();
        }

        internal override string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        internal override string ColumnType(Type type, int size)
        {
            if (type == typeof(string) || type == typeof(Guid) || type == typeof(char) || type == typeof(DateTime)) return "TEXT";
            if (type == typeof(decimal)) return "NUMERIC";
            if (type == typeof(double) || type == typeof(float) || type == typeof(TimeSpan)) return "REAL";
            if (type == typeof(byte[])) return "BLOB";
            if (type.IsPrimitive) return "INTEGER";
            throw new NotSupportedException("No SQLite column type for " + type + ".");
        }

        private static readonly Regex AlterColumnWidth = new Regex(
            @"^\s*ALTER\s+TABLE\s+\[?(\w+)\]?\s+ALTER\s+COLUMN\s+\[?(\w+)\]?\s+n?(var)?char\s*\(\s*\d+\s*\)\s*;?\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// SQL Server Compact's "ALTER TABLE t ALTER COLUMN c nvarchar(n)" (a text column's new width), which SQLite can't
        /// parse: SQLite's TEXT binds no width, so it changes nothing and runs as a look at the column, which fails, as
        /// SQL CE does, when the table or the column is missing.
        /// </summary>
        internal override string Statement(string sql)
        {
            var match = AlterColumnWidth.Match(sql);
            return match.Success ? "SELECT [" + match.Groups[2].Value + "] FROM [" + match.Groups[1].Value + "] LIMIT 0" : sql;
        }

        internal override string AutoIncrementKey(string column, Type type)
        {
            return Quote(column) + " INTEGER PRIMARY KEY AUTOINCREMENT";
        }

        internal override HashSet<string> GetColumns(string table)
        {
            var rows = Rows("PRAGMA table_info(" + Quote(table) + ")", null);
            if (rows.Count == 0) return null;
            return new HashSet<string>(rows.Select(r => Convert.ToString(r[1], CultureInfo.InvariantCulture)), StringComparer.OrdinalIgnoreCase);
        }

        internal override bool IndexExists(string table, string index)
        {
            return Convert.ToInt64(Scalar("SELECT COUNT(*) FROM sqlite_master WHERE type = 'index' AND name = @i",
                new[] { new KeyValuePair<string, object>("@i", index) }), CultureInfo.InvariantCulture) > 0;
        }

        internal override object LastInsertId()
        {
            return Scalar("SELECT last_insert_rowid()", null);
        }

        internal override object ToDb(object value)
        {
            value = base.ToDb(value);
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
            if (value is decimal) return ((decimal)value).ToString(CultureInfo.InvariantCulture);
            if (value is Guid) return value.ToString();
            if (value is bool) return (bool)value ? 1L : 0L;
            return value;
        }
    }
}
