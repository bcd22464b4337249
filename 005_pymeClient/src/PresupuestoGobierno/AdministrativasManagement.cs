/*
 * Writes and reads Administrativas records in MySQL through SQL scripts held in RecursosCg,
 * building on the Behaviour base class for inserts and row mapping. Persists opens one connection
 * and one transaction and hands both to ToSave for each item, so a batch commits or rolls back as
 * a whole. ToSave and ToUpdate share one ownership rule: whatever connection or transaction the
 * caller does not supply they create, and only what they create do they commit, roll back or
 * close. Deletion is a flag sent through ToUpdate, and the query methods build parameter arrays
 * and pass BindEntityClass to the base ToSelectAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using brateVex.utils;
using System.Data;
using MySql.Data.MySqlClient;
using static brateVex.utils.CustomizeTool;
using pymeClient;

namespace PresupuestoGobierno
{
    class AdministrativasManagement: Behaviour<Administrativas>
    {

        /// <summary>
        /// Saves the whole list in one transaction. On the first exception every insert already
        /// made by this call is rolled back and the exception is rethrown, so true comes back only
        /// after a commit. An empty list still opens a connection, commits an empty transaction,
        /// closes it and returns true.
        /// </summary>
        public Boolean Persists(string connectionString, List<Administrativas> administrativas, ReportProgress reportProgress)
        {
            bool persist = false;

            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                foreach (var administrativa in administrativas)
                {
                    // Because both connection and transaction are passed, ToSave neither commits
                    // nor closes, and the single commit below decides the whole batch.
                    ToSave(connectionString, administrativa, connection, transaction);
                }

                if (transaction != null)
                {
                    transaction.Commit();
                    persist = true;
                }
            }
            catch
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                // A bare throw keeps the original stack trace after the rollback.
                throw;
            }
            finally
            {
                if (connection != null)
                {
                    // Runs on success and on failure, after any commit or rollback above.
                    connection.Close();
                }
            }
            return persist;
        }


        /// <summary>
        /// Inserts one record and returns the new id, which is also written back into
        /// IdAdministrativa. A supplied connection must already be open, because Open is called
        /// only on a connection this method creates. Called with neither connection nor
        /// transaction, it opens, begins, inserts, commits and closes on its own; called from
        /// Persists with both, it only inserts.
        /// </summary>
        public long ToSave(string connectionString, Administrativas administrativas, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection conn = null;
            MySqlTransaction trans = null;

            try
            {
                conn = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                {
                    conn.Open();
                }

                // Create a transaction if none was given.
                trans = transaction ?? (conn.BeginTransaction());

                var parameters = new List<MySqlParameter>();

                parameters.Add(new MySqlParameter("@Claveadministrativa", administrativas.ClaveAdministrativa));
                parameters.Add(new MySqlParameter("@Nombreadministrativa", administrativas.NombreAdministrativa));
                // The base ToSave runs the insert script on conn and trans with only key and name
                // as parameters; the id comes back as its return value.
                administrativas.IdAdministrativa = base.ToSave(connectionString, administrativas, RecursosCg.script_insert_administrativas, parameters.ToArray(), conn, trans);


                // transaction == null means this call began trans, so it owns the commit; a
                // caller's transaction is left open for the caller to finish.
                if (transaction == null && trans != null)
                {
                    trans.Commit();
                }
            }
            catch (Exception ex)
            {
                if (transaction == null && trans != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                // Tests the argument rather than conn, so a connection supplied by the caller is
                // never closed here.
                if (connection == null && conn != null)
                {
                    conn.Close();
                }
            }
            return administrativas.IdAdministrativa;
        }

        /// <summary>
        /// Writes id, key, name and the deletion flag through the update script. Returns true only
        /// when it committed its own transaction; inside a caller's transaction it returns false
        /// even when the statement ran without error.
        /// </summary>
        public Boolean ToUpdate(string connectionString, Administrativas entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            Boolean actualizado = false;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;

            try
            {
                conn = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                {
                    conn.Open();
                }

                // Create a transaction if none was given.
                trans = transaction ?? (conn.BeginTransaction());

                var parameters = new List<MySqlParameter>();

                parameters.Add(new MySqlParameter("@IdAdministrativa", entityClass.IdAdministrativa));
                parameters.Add(new MySqlParameter("@Claveadministrativa", entityClass.ClaveAdministrativa));
                parameters.Add(new MySqlParameter("@Nombreadministrativa", entityClass.NombreAdministrativa));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));

                var cmd = new MySqlCommand(RecursosCg.script_update_administrativas, conn, trans);
                cmd.Parameters.AddRange(parameters.ToArray());
                cmd.Prepare();
                // The affected-row count is not read, so an id that matches no row still ends in a
                // commit and true when this method owns the transaction.
                cmd.ExecuteNonQuery();

                if (transaction == null && trans != null)
                {
                    trans.Commit();
                    actualizado = true;
                }
            }
            catch (Exception ex)
            {
                if (transaction == null && trans != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                if (connection == null && conn != null)
                {
                    conn.Close();
                }
            }
            return actualizado;
        }

        public Boolean ToDelete(string connectionString, Administrativas entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The flag is set on the caller's object before the update, so it stays true there
            // even if ToUpdate throws and the change is rolled back.
            entityClass.IsEliminado = true;
            return this.ToUpdate(connectionString, entityClass, connection, transaction);
        }

        /// <summary>
        /// Maps one result row to an entity. IdAdministrativa, Claveadministrativa and
        /// Nombreadministrativa must be columns of the row, since indexing a missing column throws;
        /// IsEliminada is optional.
        /// </summary>
        public override Administrativas BindEntityClass(DataRow row)
        {
            Administrativas administrativas = new Administrativas();
            long idadminis;
            // A value that does not parse as long, such as the empty string from DBNull, leaves
            // the id unset instead of throwing.
            if (long.TryParse(row["IdAdministrativa"].ToString(), out idadminis))
                administrativas.IdAdministrativa = idadminis;

            // Only the text "1" sets the flag; "0", any other value or a missing column leave it
            // unset.
            if (row.Table.Columns.Contains("IsEliminada"))
                if (row["IsEliminada"].ToString().Equals("1"))
                    administrativas.IsEliminado = true;


            // A DBNull value becomes an empty string here, not null.
            administrativas.ClaveAdministrativa = row["Claveadministrativa"].ToString();
            administrativas.NombreAdministrativa = row["Nombreadministrativa"].ToString();

            return administrativas;
        }

        /// <summary>
        /// Filters by key, name and entity id and hands the mapped rows to bindDataSourceProgress
        /// instead of returning them; the entity id travels as a string.
        /// </summary>
        public void ToSelectAllCollection(
           string connectionString,
           string claveadministrativa,
           string nombreadministrativa,
           string idEntidad,
           BindEnumerable<Administrativas> bindDataSourceProgress,
           long pageSize = 200,
           MySqlConnection connection = null,
           MySqlTransaction transaction = null)
        {
            // Define parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Claveadministrativa", claveadministrativa));
            parameters.Add(new MySqlParameter("@Nombreadministrativa", nombreadministrativa));
            parameters.Add(new MySqlParameter("@IdEntidad", idEntidad));

            ToSelectAll(
                connectionString,
                bindDataSourceProgress,
                RecursosCg.script_selectall_administrativas,
                BindEntityClass,
                pageSize,
                parameters.ToArray(),
                connection, transaction);

        }

        /// <summary>
        /// Looks up by id with a single parameter and returns the list built by the base
        /// ToSelectAll through BindEntityClass.
        /// </summary>
        public List<Administrativas> ToSelectAllByIdAdministrativa(
         string connectionString,
         long idAdministrativa,
         long pageSize = 200,
         MySqlConnection connection = null,
         MySqlTransaction transaction = null)
        {
            // Define parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdAdministrativa", idAdministrativa));


            List<Administrativas> administrativas = ToSelectAll(
             connectionString,
             RecursosCg.script_selectbyid_administrativas,
             BindEntityClass,
             pageSize,
             parameters.ToArray(),
             connection,
             transaction);

            return administrativas;
        }

        /// <summary>
        /// Same pattern as the id lookup, with the key as the only parameter and the by-key script.
        /// </summary>
        public List<Administrativas> ToSelectAllByClaveAdministrativa(
          string connectionString,
          string claveAdministrativa,
          long pageSize = 200,
          MySqlConnection connection = null,
          MySqlTransaction transaction = null)
        {
            // Define parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Claveadministrativa", claveAdministrativa));


            List<Administrativas> administrativas = ToSelectAll(
               connectionString,
               RecursosCg.script_selectbyclave_administrativas,
               BindEntityClass,
               pageSize,
               parameters.ToArray(),
               connection,
               transaction);

            return administrativas;
        }
    }
}
