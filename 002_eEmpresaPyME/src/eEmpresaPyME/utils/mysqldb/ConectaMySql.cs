/*
 * Opens a MySQL connection as soon as it is constructed, from explicit parameters or from a
 * DatosConfiguracion. Any failure is swallowed and shows up only as IsConnected false with
 * Conexion null. Callers must check IsConnected before using Conexion, and can call Libera to
 * close and dispose the connection. The finalizer does the same if Conexion is still set.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClient.entities.orm.essentials;

namespace eEmpresaPyME.utils.mysqldb
{
    public class ConectaMySql
    {
        #region Atributos

        /// <summary>
        /// The field initializer runs before either constructor body, so the null checks in the
        /// constructors find the builder already created.
        /// </summary>
        private MySqlConnectionStringBuilder _connectionString = new MySqlConnectionStringBuilder();

        #endregion

        /// <summary>
        /// ConnectionTimeout on the MySQL builder is in seconds, so the default allows 200 seconds
        /// for the connection to open.
        /// </summary>
        public ConectaMySql(string nombreDB, string ipServidor, string usuarioMySql, string passwordMySql,
            uint puertoMySql, uint timeOutMySql = 200)
        {
            
            try
            {
                IsConnected = false;
                if (_connectionString == null)
                    _connectionString = new MySqlConnectionStringBuilder();
                _connectionString.Database = nombreDB;
                _connectionString.Server = ipServidor;
                _connectionString.UserID = usuarioMySql;
                _connectionString.Password = passwordMySql;
                _connectionString.Port = puertoMySql;
                _connectionString.ConnectionTimeout = timeOutMySql;

                // Passing true tells the builder to include the password in the generated string,
                // which the connection needs to log in.
                Conexion = new MySqlConnection(_connectionString.GetConnectionString(true));
                Conexion.Open();

                // IsConnected becomes true only if Open returns and the state is Open. Otherwise
                // it keeps the false set at the start.
                if (Conexion.State == ConnectionState.Open)
                    IsConnected = true;
            }
            catch (Exception )
            {
                // Any exception, such as a bad host, wrong credentials or a timeout, is caught
                // here. The object is still built, with no connection and IsConnected false.
                IsConnected = false;
                Conexion = null;
            }

            
        }

        /// <summary>
        /// This does the same as the other constructor, but reads the settings from the
        /// configuration object and always uses a 200-second timeout.
        /// </summary>
        public ConectaMySql(DatosConfiguracion dc)
        {
            try
            {
                IsConnected = false;
                if (_connectionString == null)
                    _connectionString = new MySqlConnectionStringBuilder();
                _connectionString.Database = dc.NombreBD;
                _connectionString.Server = dc.IpServidorBD;
                _connectionString.UserID = dc.UsuarioBD;
                _connectionString.Password = dc.PasswordBD;
                // PuertoBD needs this cast because the builder's Port property is a uint.
                _connectionString.Port = (uint)dc.PuertoBD;
                _connectionString.ConnectionTimeout = 200;

                Conexion = new MySqlConnection(_connectionString.GetConnectionString(true));
                Conexion.Open();

                if (Conexion.State == ConnectionState.Open)
                    IsConnected = true;
            }
            catch (Exception )
            {
                IsConnected = false;
                Conexion = null;
            }

        }

        #region Propiedades

        /// <summary>
        /// Replacing or changing the builder after construction does not affect a Conexion that is
        /// already open.
        /// </summary>
        public MySqlConnectionStringBuilder ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        public bool IsConnected { get; set; }

        public MySqlConnection Conexion { get; set; }

        #endregion

        #region Metodos
        /// <summary>
        /// The finalizer closes and disposes only when Conexion is not null. After a failed
        /// constructor Conexion is null, so there is nothing to do.
        /// </summary>
        ~ConectaMySql()
        {
            if (Conexion != null)
            {
                Conexion.Close();
                Conexion.Dispose();
            }
        }


        /// <summary>
        /// Libera does not set Conexion to null, so the finalizer will later call Close and Dispose
        /// again on the same connection object.
        /// </summary>
        public void Libera()
        {
            if (Conexion != null)
            {
                Conexion.Close();
                Conexion.Dispose();
            }
        }
        #endregion
    }
}
