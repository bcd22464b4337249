/*
 * Gets the current date and time from a database server, or from a central server through a
 * broker. Three of the four methods run "select now()" and read the first cell of the first row,
 * each through a different connection: a new XPO session built from the shared configuration, a
 * direct MySQL connection from a connection string builder, or a UnitOfWork the caller supplies.
 * They differ in what they return when no server time is available: either default(DateTime) or
 * the local DateTime.Now.
 */
using System;
using System.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using MySQLCODE;
using MySql.Data.MySqlClient;
using pymeClient.Brokers;

namespace eEmpresaPyME.entities.dao.especial
{
    /// <summary>
    /// Clase especial para obtener las fecha del servidor mysql
    /// </summary>
    public static class MysqlFun
    {
        /// <summary>
        /// Opens a new session from EmpresaSingleton.Configuracion on every call. A null or empty
        /// result gives default(DateTime), 0001-01-01, not the local time.
        /// </summary>
        public static DateTime GetFechaFromMySql()
        {
            SelectedData selectedData = Config.ConectarNuevo(EmpresaSingleton.Configuracion).ExecuteQuery("select now()");
            var result = selectedData.ResultSet;
            DateTime date = new DateTime();
            if (result != null && result[0].Rows.Length > 0)
            {
                // The value goes through ToString and then DateTime.Parse, so its text form must
                // be parseable under the current culture.
                date = DateTime.Parse(result[0].Rows[0].Values[0].ToString());
            }
            return date;
        }


        public static DateTime GetFechaFromMySqlNoXpo(MySqlConnectionStringBuilder mcsb)
        {
            MySQLUtil msc = new MySQLUtil();
            msc.ConectaMySqlFromCSB(mcsb);
            // The reader, command and connection opened here are closed by this method.
            DateTime dt = DateTime.Now;
            // If no connection could be made, the local clock is returned in place of server time.
            if (msc.Conexion == null) return dt;
            string qry = "select now()";
            using (MySqlConnection conn = msc.Conexion)
            using (MySqlCommand cmd = new MySqlCommand(qry, conn))
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                if (reader != null)
                {
                    reader.Read();
                    // The local time set above stays the result unless the server returns a
                    // non-null value.
                    if (!reader.IsDBNull(0)) dt = reader.GetDateTime(0);
                }
            }
            return dt;
        }

        /// <summary>
        /// Uses the caller's session rather than a new one. On any failure it shows a warning box
        /// and falls back to local DateTime.Now, but an empty result still gives default(DateTime).
        /// </summary>
        public static DateTime GetFechaFromMySql(UnitOfWork session)
        {
            try
            {
                SelectedData selectedData = session.ExecuteQuery("select now()");
                var result = selectedData.ResultSet;
                DateTime date = new DateTime();
                if (result != null && result[0].Rows.Length > 0)
                {
                    date = DateTime.Parse(result[0].Rows[0].Values[0].ToString());
                }
                return date;
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("No se pudo establecer la conexión con su base de datos al intentar obtener la fecha del servidor.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            return DateTime.Now;
        }

        /// <summary>
        /// Obtiene la fecha del servidor central
        /// </summary>
        /// <returns></returns>
        public static DateTime GetFechaFromCode()
        {
            // Delegates entirely to the broker; no database connection is used.
            return DrateLinServicesBroker.GetDateFromCentralServer();
        }
    }
}
