using System;
using brateVex.utils;
using MySql.Data.MySqlClient;
using entities.orm.empresarial;
using pymeClient.entities.orm.essentials;

namespace Enterprise.Tests.EntityFramework
{
    /// <summary>
    /// A company database of its own for one test (test_ef_...), reached through the connection string that
    /// EmpresaSingleton builds from the company's settings; dropped when the test ends. With empresa, the
    /// database is first made as EmpresaSingleton makes a new company's (ConnectionUtil: its tables and first
    /// user admin), before EntityContext meets it.
    /// </summary>
    public sealed class EfDatabase : IDisposable
    {
        public EfDatabase(string name, bool empresa = false)
        {
            Name = "test_ef_" + name + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            EmpresaSingleton.Configuracion = new DatosConfiguracion
            {
                IpServidorBD = Setting("HOST", "127.0.0.1"),
                PuertoBD = int.Parse(Setting("PORT", "3306")),
                UsuarioBD = Setting("USER", "enterprise"),
                PasswordBD = Setting("PASSWORD", "enterprise"),
                NombreBD = Name
            };
            ConnectionString = EmpresaSingleton.GetConnectionStringMYSQL();
            var c = EmpresaSingleton.Configuracion;
            if (empresa && !ConnectionUtil.CreateDatabaseSingleIfNotExistMysqlEfacturacion(c.IpServidorBD, c.PuertoBD, Name, c.UsuarioBD,
                    c.PasswordBD, "admin", MD5.Cifrar("123456"), "EKU9003173C9", "ESCUELA KEMPER URGATE", "contacto@kemper.mx",
                    "AV. REFORMA", "CENTRO", string.Empty, "06000", string.Empty, 9, string.Empty, string.Empty))
                throw new InvalidOperationException("ConnectionUtil did not make the company database " + Name);
        }

        public string Name { get; private set; }

        public string ConnectionString { get; private set; }

        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable("ENTERPRISE_DB_" + name) ?? fallback;
        }

        public void Dispose()
        {
            var server = new MySqlConnectionStringBuilder(ConnectionString) { Database = "" };
            using (var connection = new MySqlConnection(server.ConnectionString))
            using (var command = new MySqlCommand("DROP DATABASE IF EXISTS `" + Name + "`", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
