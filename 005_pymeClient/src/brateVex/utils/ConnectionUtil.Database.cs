using System;
using System.Diagnostics;
using System.IO;
using MySql.Data.MySqlClient;
using pymeClient;

namespace brateVex.utils
{
    /// <summary>
    /// Creación de la base de datos de una empresa nueva y de la tabla de versiones que recorren las actualizaciones
    /// de esquema. Los textos SQL están en los recursos pymeClient.Recursos.
    /// </summary>
    public partial class ConnectionUtil
    {
        #region BASE DE DATOS

        /// <summary>
        /// Scripts de tablas, en el orden de las versiones que las agregan, con los que una base nueva queda en la
        /// versión vigente.
        /// </summary>
        private static string[] ScriptsEstructuraEfacturacion()
        {
            return new[]
            {
                Recursos.scriptCreateDataBaseEfacturacion,
                Recursos.ScriptCreateTableCFDS,
                Recursos.cobrosprogramados,
                Recursos.ScripTutorAlumno,
                Recursos.scriptCreateTableConfiguracionCuenta,
                Recursos.scriptTableAsignaciones,
                Recursos.scriptCreateSchemaContabilidad,
                Recursos.scriptCreateTableMetodoPagoDetalle,
                Recursos.scriptCreateTablePolizasModelo,
                Recursos.scriptCreateTableMovimientosModelo,
                Recursos.scriptCreateTableMovimientoComprobante,
                Recursos.Script_Viaticos,
                Recursos.script_create_table_viat_responsables,
                Recursos.script_table_polizamodelo,
                Recursos.create_table_cgordenes_compra,
                Recursos.create_table_cg_impuestos_aplicados,
                Recursos.create_table_cgordenes_compra_comprobantes,
                Recursos.create_table_cg_pagos,
                Recursos.create_table_cg_ordenespago,
                Recursos.create_table_cg_unidadesadministrativas,
                Recursos.create_table_cg_tipos_oden_pago,
                Recursos.create_table_cg_partidas,
                Recursos.create_table_cg_comprobante_partidas,
                Recursos.create_table_cg_reporte_movimientos_presupuestales,
                Recursos.create_table_cp_pagos_partida,
                Recursos.tablasarchivo
            };
        }

        private static MySqlConnectionStringBuilder ConnectionBuilder(string server, int port, string database, string usserId, string password)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder
            {
                Server = server,
                Port = (uint)(port == 0 ? 3306 : port),
                UserID = usserId,
                Password = password,
                AllowUserVariables = true,
                DefaultCommandTimeout = 300
            };
            if (!string.IsNullOrEmpty(database))
                builder.Database = database;
            return builder;
        }

        /// <summary>
        /// Crea la tabla de versiones de la base de datos si aún no existe.
        /// </summary>
        public static bool CreaTablaVersion(string server, int port, string database, string usserId, string password)
        {
            using (MySqlConnection mysql = new MySqlConnection(ConnectionBuilder(server, port, database, usserId, password).ConnectionString))
            {
                mysql.Open();
                new MySqlScript(mysql, Recursos.scriptCreateTableVersion).Execute();
            }
            return true;
        }

        /// <summary>
        /// Crea la base de datos de una empresa (si no existe) con todas sus tablas, la tabla de versiones, y registra
        /// la empresa, su dirección, la sucursal matriz, el perfil administrador y el primer usuario.
        /// </summary>
        public static bool CreateDatabaseSingleIfNotExistMysqlEfacturacion(string server, int port, string database, string usserId, string password,
            string login, string passwordLogin, string rfc, string razonSocial, string correoElectronico, string calle, string colonia,
            string numeroExterior, string codigoPostal, string numeroInterior, long idEstado, string telefonos, string infoAdicional)
        {
            using (MySqlConnection mysql = new MySqlConnection(ConnectionBuilder(server, port, null, usserId, password).ConnectionString))
            {
                mysql.Open();
                new MySqlCommand("CREATE DATABASE IF NOT EXISTS `" + database.Replace("`", "``") + "` CHARACTER SET utf8;", mysql).ExecuteNonQuery();
            }
            using (MySqlConnection mysql = new MySqlConnection(ConnectionBuilder(server, port, database, usserId, password).ConnectionString))
            {
                mysql.Open();
                foreach (string script in ScriptsEstructuraEfacturacion())
                    new MySqlScript(mysql, script).Execute();
                new MySqlScript(mysql, Recursos.scriptCreateTableVersion).Execute();

                // Sólo una base sin usuarios recibe la empresa y el primer usuario.
                if (System.Convert.ToInt64(new MySqlCommand("SELECT COUNT(*) FROM usuario;", mysql).ExecuteScalar()) > 0)
                    return true;
                using (MySqlTransaction transaction = mysql.BeginTransaction())
                {
                    MySqlCommand command = new MySqlCommand(Recursos.scriptInsertEmpresaInicial, mysql, transaction);
                    command.Parameters.AddWithValue("@RazonSocial", razonSocial);
                    command.Parameters.AddWithValue("@RFC", rfc);
                    command.Parameters.AddWithValue("@CorreoElectronico", correoElectronico);
                    command.Parameters.AddWithValue("@Calle", calle);
                    command.Parameters.AddWithValue("@Colonia", colonia);
                    command.Parameters.AddWithValue("@NumeroExterior", numeroExterior);
                    command.Parameters.AddWithValue("@NumeroInterior", numeroInterior);
                    command.Parameters.AddWithValue("@CodigoPostal", codigoPostal);
                    command.Parameters.AddWithValue("@Estado", idEstado);
                    command.Parameters.AddWithValue("@STelefonos", telefonos);
                    command.Parameters.AddWithValue("@InfoAdicional", infoAdicional);
                    command.Parameters.AddWithValue("@Login", login);
                    command.Parameters.AddWithValue("@Password", passwordLogin);
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
            return true;
        }

        #endregion BASE DE DATOS

        #region RESPALDO

        /// <summary>
        /// Respalda la base nombreBd (estructura, datos, rutinas y disparadores) en el script pathArchivo con el
        /// mysqldump de la carpeta de la aplicación o, si no está ahí, el del sistema. True si el script quedó escrito.
        /// </summary>
        public static bool MakeBackupMysqldump(string host, int puerto, string nombreBd, string usuario, string password, string pathAplicacion, string pathArchivo)
        {
            string argumentos = String.Format("-h {0} --port={1} --user={2} --password={3} --routines --databases {4} --result-file=\"{5}\"",
                host, puerto, usuario, password, nombreBd, pathArchivo);
            return EjecutaHerramientaMysql("mysqldump", pathAplicacion, argumentos, null) && File.Exists(pathArchivo);
        }

        /// <summary>
        /// Carga en la base nombreBd el script de respaldo pathArchivo con el cliente mysql de la carpeta de la
        /// aplicación o del sistema. True si el cliente terminó sin error.
        /// </summary>
        public static bool RestoreBackupMysql(string host, int puerto, string nombreBd, string usuario, string password, string pathAplicacion, string pathArchivo)
        {
            string argumentos = String.Format("-h {0} --port={1} --user={2} --password={3} {4}", host, puerto, usuario, password, nombreBd);
            return EjecutaHerramientaMysql("mysql", pathAplicacion, argumentos, pathArchivo);
        }

        /// <summary>
        /// Ejecuta la herramienta con los argumentos dados, con el archivo entrada (si lo hay) como su entrada, y
        /// espera a que termine. True si terminó con código 0.
        /// </summary>
        private static bool EjecutaHerramientaMysql(string herramienta, string pathAplicacion, string argumentos, string entrada)
        {
            string ejecutable = Path.Combine(pathAplicacion, herramienta + ".exe");
            using (Process process = new Process())
            {
                process.StartInfo.FileName = File.Exists(ejecutable) ? ejecutable : herramienta;
                process.StartInfo.Arguments = argumentos;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardInput = entrada != null;
                process.Start();
                if (entrada != null)
                {
                    using (StreamReader script = new StreamReader(entrada))
                        process.StandardInput.Write(script.ReadToEnd());
                    process.StandardInput.Close();
                }
                process.WaitForExit();
                return process.ExitCode == 0;
            }
        }

        #endregion RESPALDO
    }
}
