using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace MySQLCODE
{
    /// <summary>
    /// Conexión directa a MySQL para las consultas que no pasan por XPO. Los métodos Conecta* nunca lanzan:
    /// dejan IsConnected en falso y Conexion en null cuando no se pudo abrir.
    /// </summary>
    public class MySQLUtil
    {
        #region Propiedades

        public MySqlConnection Conexion { get; set; }

        public bool IsConnected
        {
            get { return Conexion != null && Conexion.State == ConnectionState.Open; }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Abre la conexión con los datos del constructor de cadenas de conexión de la empresa.
        /// </summary>
        public void ConectaMySqlFromCSB(MySqlConnectionStringBuilder connectionStringBuilder)
        {
            Abre(connectionStringBuilder.GetConnectionString(true));
        }

        /// <summary>
        /// Abre la conexión con los datos dados; los tiempos de espera son en segundos.
        /// </summary>
        public void ConectaMySql(string nombreDB, string ipServidor, string usuarioMySql, string passwordMySql,
            uint puertoMySql, uint timeOutMySql, uint timeOutComandos)
        {
            var connectionString = new MySqlConnectionStringBuilder
            {
                Database = nombreDB,
                Server = ipServidor,
                UserID = usuarioMySql,
                Password = passwordMySql,
                Port = puertoMySql,
                ConnectionTimeout = timeOutMySql,
                DefaultCommandTimeout = timeOutComandos
            };
            Abre(connectionString.GetConnectionString(true));
        }

        private void Abre(string connectionString)
        {
            Libera();
            try
            {
                Conexion = new MySqlConnection(connectionString);
                Conexion.Open();
            }
            catch (Exception)
            {
                Libera();
            }
        }

        /// <summary>
        /// Cierra y libera la conexión; se puede llamar más de una vez.
        /// </summary>
        public void Libera()
        {
            if (Conexion == null) return;
            Conexion.Close();
            Conexion.Dispose();
            Conexion = null;
        }

        #endregion
    }
}
