/*
 * Gives a test its own MariaDB company database. The constructor drops any leftover database of
 * the same name and builds the connection string, and Configuracion exposes the same settings in
 * the form the program's Config takes. NewUnitOfWork reaches the database through XPO, and Query
 * reaches it through plain MySql.Data commands. Every raw command goes through Execute, which
 * opens a fresh connection per call, and Dispose clears the pools and drops the database.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.essentials;

namespace Enterprise.Tests.XpoClasses
{
    /// <summary>
    /// A company database of its own on MariaDB, opened with the connection string that Config.Init builds; Dispose
    /// drops it.
    /// </summary>
    internal sealed class CompanyDatabase : IDisposable
    {
        private readonly string _database;

        public CompanyDatabase(string name)
        {
            // The name only gets a fixed prefix, so two instances given the same name use, and
            // drop, the same database.
            _database = "test_xpoclasses_" + name;
            // Dropping first removes tables left by an aborted earlier run, so the schema is
            // always built from nothing.
            Execute("DROP DATABASE IF EXISTS `" + _database + "`", null);
            ConnectionString = MySqlConnectionProvider.GetConnectionString(Setting("HOST", "127.0.0.1"), Setting("USER", "enterprise"), Setting("PASSWORD", "enterprise"), _database)
                + "port=" + Setting("PORT", "3306") + ";Connection Timeout=200;default command timeout=200;";
        }

        public string ConnectionString { get; private set; }

        /// <summary>The company's connection settings, as the program keeps them in EmpresaSingleton.Configuracion.</summary>
        public DatosConfiguracion Configuracion
        {
            get
            {
                // A new object is built on each read, with this instance's database name, so code
                // given these settings connects to the test database.
                return new DatosConfiguracion
                {
                    IpServidorBD = Setting("HOST", "127.0.0.1"), PuertoBD = int.Parse(Setting("PORT", "3306")), UsuarioBD = Setting("USER", "enterprise"),
                    PasswordBD = Setting("PASSWORD", "enterprise"), NombreBD = _database
                };
            }
        }

        /// <summary>
        /// The default option lets XPO create missing tables; pass SchemaAlreadyExists to read a
        /// schema made earlier without changing it.
        /// </summary>
        public UnitOfWork NewUnitOfWork(AutoCreateOption option = AutoCreateOption.DatabaseAndSchema)
        {
            return new UnitOfWork(XpoDefault.GetDataLayer(ConnectionString, option));
        }

        /// <summary>Runs SQL on this database through MySql.Data, as the code's raw queries do; returns the rows.</summary>
        public List<object[]> Query(string sql, params MySqlParameter[] parameters)
        {
            var rows = new List<object[]>();
            // The reader runs inside Execute's callback, so every row is copied out before the
            // connection closes. A query with no rows returns an empty list.
            Execute(sql, command =>
            {
                command.Parameters.AddRange(parameters);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        // GetValues fills the array in column order and puts DBNull.Value where a
                        // column is null.
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }, _database);
            return rows;
        }

        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable("ENTERPRISE_DB_" + name) ?? fallback;
        }

        private static void Execute(string sql, Action<MySqlCommand> run, string database = null)
        {
            var builder = new MySqlConnectionStringBuilder
            {
                Server = Setting("HOST", "127.0.0.1"), Port = uint.Parse(Setting("PORT", "3306")),
                UserID = Setting("USER", "enterprise"), Password = Setting("PASSWORD", "enterprise")
            };
            // Without a database the connection is server-wide, which is what the drop in the
            // constructor and in Dispose needs.
            if (database != null) builder.Database = database;
            using (var connection = new MySqlConnection(builder.ConnectionString))
            {
                connection.Open();
                using (var command = new MySqlCommand(sql, connection))
                {
                    // With no callback the SQL runs as a non-query; otherwise the callback works
                    // on the command while the connection is still open.
                    if (run == null) command.ExecuteNonQuery();
                    else run(command);
                }
            }
        }

        public void Dispose()
        {
            // Clearing the pools first closes the connections opened through XPO, so none stay
            // attached to the database being dropped.
            MySqlConnection.ClearAllPools();
            Execute("DROP DATABASE IF EXISTS `" + _database + "`", null);
        }
    }
}
