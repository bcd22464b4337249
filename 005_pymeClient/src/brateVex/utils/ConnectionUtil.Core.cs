using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using MySql.Data.MySqlClient;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;

namespace brateVex.utils
{
    /// <summary>
    /// Núcleo de ConnectionUtil: lectura de la estructura de las tablas y altas de campos, índices y llaves
    /// foráneas que usan las actualizaciones de versión de la base de datos; fechas para SQL; lectura de CSV.
    /// </summary>
    public partial class ConnectionUtil
    {
        #region TABLAS

        /// <summary>
        /// Describe las columnas de una tabla (DESCRIBE). Regresa una lista vacía si la tabla no existe.
        /// </summary>
        public static List<ObjDescriptionTable> GetDescriptionTable(string server, int port, string database, string usserId, string password, string tableName)
        {
            List<ObjDescriptionTable> resultado = new List<ObjDescriptionTable>();
            MySqlConnection mysql = null;
            try
            {
                mysql = new MySqlConnection(GetConnectionStringMYSQL(server, port == 0 ? 3306 : port, database, usserId, password));
                mysql.Open();
                MySqlCommand command = new MySqlCommand("DESCRIBE " + tableName + ";", mysql);
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        resultado.Add(new ObjDescriptionTable
                        {
                            Field = Convert.ToString(reader["Field"]),
                            Type = Convert.ToString(reader["Type"]),
                            PermitNull = Convert.ToString(reader["Null"]),
                            Key = Convert.ToString(reader["Key"]),
                            ValueDefault = Convert.ToString(reader["Default"]),
                            Extra = Convert.ToString(reader["Extra"])
                        });
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionUtilKernel.HandleKernelException(exception);
            }
            finally
            {
                if (mysql != null)
                    mysql.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Agrega el campo a la tabla si no está en su descripción (leída antes con GetDescriptionTable).
        /// Regresa true si el campo ya existía o se agregó.
        /// </summary>
        public static bool CreateFieldInTable(string server, int port, string database, string usserId, string password, string tableName, string campo, string tipoCampo, List<ObjDescriptionTable> listaDescripcion)
        {
            if (listaDescripcion != null && listaDescripcion.Exists(e => e.Field != null && e.Field.Equals(campo.Trim(), StringComparison.OrdinalIgnoreCase)))
                return true;
            bool resultado = false;
            MySqlConnection mysql = null;
            try
            {
                mysql = new MySqlConnection(GetConnectionStringMYSQL(server, port == 0 ? 3306 : port, database, usserId, password));
                mysql.Open();
                MySqlCommand command = new MySqlCommand("ALTER TABLE " + tableName + " ADD COLUMN `" + campo.Trim() + "` " + tipoCampo + ";", mysql);
                command.ExecuteNonQuery();
                resultado = true;
            }
            catch (Exception exception)
            {
                ExceptionUtilKernel.HandleKernelException(exception);
            }
            finally
            {
                if (mysql != null)
                    mysql.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Nombres de los índices de una tabla.
        /// </summary>
        public static HashSet<string> IndexesFromTable(string server, int port, string database, string usserId, string password, string tableName)
        {
            HashSet<string> indices = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            MySqlConnection mysql = null;
            try
            {
                mysql = new MySqlConnection(GetConnectionStringMYSQL(server, port == 0 ? 3306 : port, database, usserId, password));
                mysql.Open();
                MySqlCommand command = new MySqlCommand("SHOW INDEX FROM " + tableName + ";", mysql);
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        indices.Add(Convert.ToString(reader["Key_name"]));
                }
            }
            catch (Exception exception)
            {
                ExceptionUtilKernel.HandleKernelException(exception);
            }
            finally
            {
                if (mysql != null)
                    mysql.Close();
            }
            return indices;
        }

        /// <summary>
        /// Crea el índice si su nombre no está entre los índices existentes de la tabla.
        /// </summary>
        public static bool CreateIndex(string server, int port, string database, string usserId, string password, string indexName, string tableName, string columnas, TypeIndex tipo, HashSet<string> indexesExistentes)
        {
            if (indexesExistentes != null && indexesExistentes.Contains(indexName))
                return true;
            string clase = tipo == TypeIndex.Unique ? "UNIQUE " : tipo == TypeIndex.FullText ? "FULLTEXT " : string.Empty;
            bool resultado = ExecuteScript(server, port, database, usserId, password,
                "CREATE " + clase + "INDEX `" + indexName + "` ON " + tableName + " (" + columnas + ");");
            if (resultado && indexesExistentes != null)
                indexesExistentes.Add(indexName);
            return resultado;
        }

        /// <summary>
        /// Crea la llave foránea si su nombre no está entre las existentes (GetForeignKeyFromTable).
        /// referencia: tabla y columna referidas, p. ej. "`cfds` (`IdCfdi`)".
        /// </summary>
        public static bool CreateForeignKey(string server, int port, string database, string usserId, string password, HashSet<string> foreignKeysExistentes, string tableName, string foreignKeyName, string columna, string referencia)
        {
            if (foreignKeysExistentes != null && foreignKeysExistentes.Contains(foreignKeyName))
                return true;
            bool resultado = ExecuteScript(server, port, database, usserId, password,
                "ALTER TABLE `" + tableName.Replace("`", "") + "` ADD CONSTRAINT `" + foreignKeyName + "` FOREIGN KEY (`" + columna + "`) REFERENCES " + referencia + ";");
            if (resultado && foreignKeysExistentes != null)
                foreignKeysExistentes.Add(foreignKeyName);
            return resultado;
        }

        #endregion TABLAS

        #region CONEXION

        /// <summary>
        /// Indica si el servidor MySQL responde con el usuario y contraseña dados.
        /// </summary>
        public static bool IsConnectionMysqlOk(string server, int port, string usserId, string password)
        {
            return IsConnectionMysqlOk(server, port, null, usserId, password);
        }

        /// <summary>
        /// Indica si es posible abrir la base de datos dada. Con omitirLog no se registra el fallo (se usa
        /// para saber si la base aún no existe).
        /// </summary>
        public static bool IsConnectionMysqlOk(string server, int port, string database, string usserId, string password, bool omitirLog = false)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder
            {
                Server = server,
                Port = (uint)(port == 0 ? 3306 : port),
                UserID = usserId,
                Password = password,
                ConnectionTimeout = 15,
                Pooling = false
            };
            if (!string.IsNullOrEmpty(database))
                builder.Database = database;
            try
            {
                using (MySqlConnection mysql = new MySqlConnection(builder.ConnectionString))
                {
                    mysql.Open();
                    return true;
                }
            }
            catch (Exception exception)
            {
                if (!omitirLog)
                    ExceptionUtilKernel.HandleKernelException(exception);
                return false;
            }
        }

        #endregion CONEXION

        #region UTILERIAS

        /// <summary>
        /// Fecha como literal de MySQL entre comillas: '2017-01-31 13:45:00'.
        /// </summary>
        public static string GetDateInMysqlToString(DateTime fecha)
        {
            return "'" + fecha.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        /// <summary>
        /// Lee un archivo CSV (separado por comas, campos entre comillas opcionales) en una lista de filas.
        /// </summary>
        public static List<string[]> ParseCsv(string path)
        {
            List<string[]> filas = new List<string[]>();
            using (TextFieldParser parser = new TextFieldParser(path, Encoding.UTF8))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                while (!parser.EndOfData)
                    filas.Add(parser.ReadFields());
            }
            return filas;
        }

        #endregion UTILERIAS
    }
}
