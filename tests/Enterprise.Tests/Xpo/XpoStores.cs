/*
 * Opens one test store by name. For sqlite it uses a database file under a new temporary
 * directory; otherwise it uses a MariaDB database named after the test, which is dropped before
 * use so that earlier runs leave nothing behind. Server settings come from ENTERPRISE_DB_
 * environment variables with local defaults. Dispose clears the connection pools and removes
 * whichever of the two stores the constructor made.
 */
using System;
using System.IO;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using MySql.Data.MySqlClient;

namespace Enterprise.Tests.Xpo
{
    /// <summary>
    /// The two stores of the program, opened the way its Config (MariaDB) and ConfigLite (offline file) open them,
    /// each on a database or file of its own that Dispose removes.
    /// </summary>
    internal sealed class XpoStores : IDisposable
    {
        /// <summary>
        /// Only the server store sets this field and only the file store sets _directory, so
        /// Dispose uses whichever is non-null to decide what to remove.
        /// </summary>
        private readonly string _database;
        private readonly string _directory;

        public XpoStores(string store, string name)
        {
            Store = store;
            if (store == "sqlite")
            {
                // The GUID suffix gives each instance a fresh directory, so repeated runs that use
                // the same name never share a file.
                _directory = Path.Combine(Path.GetTempPath(), "test_xpo_" + name + "_" + Guid.NewGuid().ToString("N"));
                // ConfigLite.GetPathDatabase writes Windows separators.
                ConnectionString = MSSqlCEConnectionProvider.GetConnectionString(_directory + @"\SofiEmpresarialData\pymecfdiTEST.sdf", "pymerpccbbcfdcfdi");
            }
            else
            {
                _database = "test_xpo_" + name;
                DropDatabase();
                ConnectionString = MySqlConnectionProvider.GetConnectionString(Setting("HOST", "127.0.0.1"), Setting("USER", "enterprise"), Setting("PASSWORD", "enterprise"), _database)
                    + "port=" + Setting("PORT", "3306") + ";" + "Connection Timeout=200;default command timeout=" + 200 + ";";
            }
        }

        public string Store { get; private set; }

        public string ConnectionString { get; private set; }

        /// <summary>
        /// Each call builds a new data layer. The default option lets XPO create the database and
        /// the tables; SchemaAlreadyExists keeps it from changing them.
        /// </summary>
        public UnitOfWork NewUnitOfWork(AutoCreateOption option = AutoCreateOption.DatabaseAndSchema)
        {
            return new UnitOfWork(XpoDefault.GetDataLayer(ConnectionString, option));
        }

        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable("ENTERPRISE_DB_" + name) ?? fallback;
        }

        private void DropDatabase()
        {
            // Connects to the server without naming a database, because the database being dropped
            // may not exist yet.
            var builder = new MySqlConnectionStringBuilder
            {
                Server = Setting("HOST", "127.0.0.1"), Port = uint.Parse(Setting("PORT", "3306")),
                UserID = Setting("USER", "enterprise"), Password = Setting("PASSWORD", "enterprise")
            };
            using (var connection = new MySqlConnection(builder.ConnectionString))
            {
                connection.Open();
                using (var command = new MySqlCommand("DROP DATABASE IF EXISTS `" + _database + "`", connection)) command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Pools are cleared first so that pooled connections opened through the data layers
            // are closed before the database is dropped.
            MySqlConnection.ClearAllPools();
            if (_database != null) DropDatabase();
            if (_directory != null && Directory.Exists(_directory)) Directory.Delete(_directory, true);
        }
    }
}
