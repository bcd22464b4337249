using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Enterprise.Tests.Database
{
    /// <summary>
    /// A database of its own on MariaDB (test_db_...), reached with the settings of the environment; Dispose drops it.
    /// </summary>
    internal sealed class TestDatabase : IDisposable
    {
        public TestDatabase(string name)
        {
            Name = "test_db_" + name;
            Execute("DROP DATABASE IF EXISTS `" + Name + "`", null);
        }

        public string Name { get; private set; }

        public static string Host { get { return Setting("HOST", "127.0.0.1"); } }
        public static int Port { get { return int.Parse(Setting("PORT", "3306")); } }
        public static string User { get { return Setting("USER", "enterprise"); } }
        public static string Password { get { return Setting("PASSWORD", "enterprise"); } }

        /// <summary>The connection string the code builds for a company (EmpresaSingleton.GetConnectionStringMYSQL).</summary>
        public string ConnectionString
        {
            get
            {
                return string.Format("Server={0};Port={1};Database={2};UID={3};Password={4};Connection Timeout=200;default command timeout=200;",
                    Host, Port, Name, User, Password);
            }
        }

        /// <summary>Runs SQL on this database; returns the rows.</summary>
        public List<object[]> Query(string sql, params MySqlParameter[] parameters)
        {
            var rows = new List<object[]>();
            Execute(sql, command =>
            {
                command.Parameters.AddRange(parameters);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }, Name);
            return rows;
        }

        public object Scalar(string sql)
        {
            object result = null;
            Execute(sql, command => result = command.ExecuteScalar(), Name);
            return result;
        }

        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable("ENTERPRISE_DB_" + name) ?? fallback;
        }

        private static void Execute(string sql, Action<MySqlCommand> run, string database = null)
        {
            var builder = new MySqlConnectionStringBuilder { Server = Host, Port = (uint)Port, UserID = User, Password = Password };
            if (database != null)
                builder.Database = database;
            using (var connection = new MySqlConnection(builder.ConnectionString))
            {
                connection.Open();
                using (var command = new MySqlCommand(sql, connection))
                {
                    if (run == null)
                        command.ExecuteNonQuery();
                    else
                        run(command);
                }
            }
        }

        public void Dispose()
        {
            Execute("DROP DATABASE IF EXISTS `" + Name + "`", null);
        }
    }
}
