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

        /// <summary>
        /// A new company database made by the code's own path (ConnectionUtil.CreateDatabaseSingleIfNotExistMysqlEfacturacion,
        /// as EmpresaSingleton.LoadSingleton asks for it), set as the current one.
        /// </summary>
        public static TestDatabase Empresa(string name)
        {
            var db = new TestDatabase(name);
            brateVex.utils.ConnectionUtil.CreateDatabaseSingleIfNotExistMysqlEfacturacion(Host, Port, db.Name, User, Password, "admin",
                brateVex.utils.MD5.Cifrar("123456"), "EKU9003173C9", "ESCUELA KEMPER URGATE", "contacto@kemper.mx", string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, 30, string.Empty, string.Empty);
            db.Configuracion();
            return db;
        }

        /// <summary>
        /// The company's budget (government accounting) database, named as the code reads it (NombreBD + "_cg",
        /// EmpresaSingleton.GetConnectionStringCgMysql). Nothing in the program creates it, so it is made here from the
        /// structure the program ships (RecursosCg.estructurabase); Dispose drops it too.
        /// </summary>
        public string CreaPresupuesto()
        {
            string nombre = Configuracion().NombreBdContabilidadGubernamental;
            Execute("DROP DATABASE IF EXISTS `" + nombre + "`; CREATE DATABASE `" + nombre + "`", null);
            var recursos = new System.Resources.ResourceManager("pymeClient.RecursosCg", typeof(global::entities.orm.empresarial.EmpresaSingleton).Assembly);
            Execute(null, command => new MySqlScript(command.Connection, recursos.GetString("estructurabase")).Execute(), nombre);
            return global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql();
        }

        public static string Host { get { return Setting("HOST", "127.0.0.1"); } }
        public static int Port { get { return int.Parse(Setting("PORT", "3306")); } }
        public static string User { get { return Setting("USER", "enterprise"); } }
        public static string Password { get { return Setting("PASSWORD", "enterprise"); } }

        /// <summary>The connection string the code builds for the company (EmpresaSingleton.GetConnectionStringMYSQL).</summary>
        public string ConnectionString
        {
            get
            {
                Configuracion();
                return global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL();
            }
        }

        /// <summary>
        /// The company settings the program keeps (DatosConfiguracion) for this database, set as the current ones in
        /// EmpresaSingleton, as a loaded configuration file leaves them.
        /// </summary>
        public pymeClient.entities.orm.essentials.DatosConfiguracion Configuracion()
        {
            var configuracion = new pymeClient.entities.orm.essentials.DatosConfiguracion
            {
                IpServidorBD = Host, PuertoBD = Port, UsuarioBD = User, PasswordBD = Password, NombreBD = Name,
                RfcEmpresa = "EKU9003173C9", NombreRazonSocial = "ESCUELA KEMPER URGATE", CorreoContacto = "contacto@kemper.mx"
            };
            global::entities.orm.empresarial.EmpresaSingleton.Configuracion = configuracion;
            return configuracion;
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
            Execute("DROP DATABASE IF EXISTS `" + Name + "`; DROP DATABASE IF EXISTS `" + Name + "_cg`", null);
        }
    }
}
