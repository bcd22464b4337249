/*
 * Reads and writes the version table in MySQL: it fetches the highest VersionDB for one
 * distribution, inserts a version record and lists all records. Each method opens and closes its
 * own connection. MaxVersionDBByDist and ToSelectAllSQL hand failures to HandleKernelException and
 * return their starting value, while ToSaveSQL rolls back and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using pymeClient.entities.orm.essentials;

namespace pymeClient.entities.dao.essentials
{
    //-1 Significa que hubo un error en la consulta
    public class VersionManagment : Behaviour<System.Version>
    {

        /// <summary>
        /// Seeds the inherited Entity with an empty System.Version; the records themselves use the
        /// project's own Version type.
        /// </summary>
        public VersionManagment() 
        {
            this.Entity = new System.Version();
        }

        /// <summary>
        /// Returns the highest VersionDB for the given DIST as text, e.g. rows with 3 and 5 give
        /// "5". IfNull turns an empty set into 0, so a distribution with no rows gives "0".
        /// </summary>
        public string MaxVersionDBByDist(string connectionString , long identifierDistribution)
        {
            string result = "-1";
            MySqlCommand cmd = null;
            MySqlConnection con = null;
            try
            {
                con = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("SELECT IfNull(MAX(VersionDB),0) as VersionDB FROM Version where DIST=" + identifierDistribution + ";", con);
                con.Open();
                object objResult = cmd.ExecuteScalar();
                result = objResult.ToString();
            }
            catch(Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (con != null) con.Close();
            }

            return result;
        }
        /// <summary>
        /// Fills Recursos.insertVersionScript with string.Format, escaping the three free-text
        /// fields and formatting ReleaseDate through ConnectionUtil. It then executes the script
        /// and parses the scalar result into idMax, which stays 0 if the result is not numeric.
        /// Failures are rolled back, handled and rethrown, so callers see the error.
        /// </summary>
        public long ToSaveSQL(string connectionString, pymeClient.entities.orm.essentials.Version version)
        {
            long idMax = 0;
            MySqlCommand cmd = null;
            MySqlConnection con = null;
            StringBuilder sb = new StringBuilder();
            MySqlTransaction trans = null;
            try
            {
                // Each argument's position decides which placeholder of the script it fills, so
                // reordering them changes which value lands in which column.
                sb.Append(string.Format(Recursos.insertVersionScript, EscapeText(version.Name), version.VersionApp, version.VersionDb, version.Dist, version.Newest, EscapeText(version.FixLog), EscapeText(version.Description), ConnectionUtil.GetDateInMysqlToString(version.ReleaseDate)));
                con = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sb.ToString(), con);
                con.Open();
                trans = con.BeginTransaction();
                object result = cmd.ExecuteScalar();
                long.TryParse(result.ToString(), out idMax);
                trans.Commit();
            }
            catch (Exception e)
            {
                if(trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(e);
                throw e;
            }
            finally
            {
                if (con != null) con.Close();
            }
           
            return idMax;
        }

        /// <summary>
        /// The rows of the version table, the last one recorded first; an empty list when the query failed.
        /// </summary>
        public List<pymeClient.entities.orm.essentials.Version> ToSelectAllSQL(string connectionString)
        {
            var list = new List<pymeClient.entities.orm.essentials.Version>();
            MySqlConnection con = null;
            try
            {
                con = new MySqlConnection(connectionString);
                // Only these eight columns are read, by position 0 to 7; IdVersion is used for
                // sorting but not loaded.
                MySqlCommand cmd = new MySqlCommand("SELECT Name, VersionApp, VersionDB, Dist, Newest, FixLog, Description, ReleaseDate FROM version ORDER BY IdVersion DESC;", con);
                con.Open();
                // A NULL column maps to an empty string, 0 or DateTime.MinValue; Dist is read with
                // GetInt32, so its column must convert to a 32-bit integer.
                using (MySqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        list.Add(new pymeClient.entities.orm.essentials.Version
                        {
                            Name = reader.IsDBNull(0) ? string.Empty : reader.GetString(0),
                            VersionApp = reader.IsDBNull(1) ? string.Empty : reader.GetString(1),
                            VersionDb = reader.IsDBNull(2) ? string.Empty : reader.GetString(2),
                            Dist = reader.IsDBNull(3) ? 0 : reader.GetInt32(3),
                            Newest = reader.IsDBNull(4) ? string.Empty : reader.GetString(4),
                            FixLog = reader.IsDBNull(5) ? string.Empty : reader.GetString(5),
                            Description = reader.IsDBNull(6) ? string.Empty : reader.GetString(6),
                            ReleaseDate = reader.IsDBNull(7) ? DateTime.MinValue : reader.GetDateTime(7)
                        });
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (con != null) con.Close();
            }
            return list;
        }

        /// <summary>
        /// Null becomes an empty string before MySqlHelper.EscapeString escapes quote and backslash
        /// characters for use inside a quoted literal of the formatted script.
        /// </summary>
        private static string EscapeText(string value)
        {
            return MySqlHelper.EscapeString(value ?? string.Empty);
        }

    }
}
