/*
 * Maps TipoOrganismo entities to and from a MySQL table through scripts held in RecursosCg,
 * building on the helpers inherited from Behaviour<TipoOrganismo>. Persists opens one connection
 * and transaction and feeds each entity to ToSave. ToSave, ToUpdate and ToDelete accept an
 * optional connection and transaction. When the caller passes them in, these methods join that
 * unit of work and leave commit, rollback and closing to the caller. When they are omitted, each
 * method opens, commits, rolls back and closes its own. BindEntityClass turns a DataRow into an
 * entity and is passed as the row mapper to every ToSelectAll call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using brateVex.utils;
using pymeClient;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Data-access class for TipoOrganismo rows; the inherited ToSave and ToSelectAll overloads do
    /// the actual command execution, and this class supplies scripts, parameters and the row
    /// mapper.
    /// </summary>
    public class TipoOrganismosManagement : brateVex.utils.Behaviour<TipoOrganismo>
    {
        /// <summary>
        /// This method save the entityclass TipoOrganismo list in one transaction
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="tipoOrganismos"></param>
        /// <param name="reportProgress"></param>
        /// <returns>if it executes it well</returns>
        public bool Persists(string connectionString, List<TipoOrganismo> tipoOrganismos,
                CustomizeTool.ReportProgress reportProgress)
        {
            // Stays false unless the commit is reached; any failure leaves through the rethrow
            // instead of returning false.
            bool res = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                // One connection and one transaction are shared by every item, so the whole list
                // is saved or none of it is.
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                // An empty list still begins and commits an empty transaction, and the method
                // returns true.
                foreach (var item in tipoOrganismos)
                {
                    // Because the shared connection and transaction are passed, ToSave neither
                    // commits nor closes them. An exception from any item stops the loop and jumps
                    // to the rollback below.
                    ToSave(connectionString, item, connection, transaction);
                }
                if (transaction != null)
                {
                    transaction.Commit();
                    res = true;
                }
            }
            catch
            {
                // Rolling back here undoes every item already inserted in this call, not just the
                // one that failed. The ids already written into earlier entities by ToSave are not
                // reset.
                if (transaction != null)
                    transaction.Rollback();
                // Rethrow keeps the original exception and stack for the caller.
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the connection opened above is always
                // closed.
                if (connection != null)
                    connection.Close();
            }
            return res;
        }
        /// <summary>
        /// Inserts one entity and returns its new id, which is also written into IdTipoOrganismo.
        /// Ownership is decided by comparing the arguments with null: only what this method creates
        /// is committed, rolled back or closed here.
        /// </summary>
        public long ToSave(string connectionString, TipoOrganismo tipoOrganismos,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {
                // With a caller's connection, that connection is used as is and must already be
                // open; only a connection created here is opened.
                conn = (connection ?? new MySqlConnection(connectionString));
                if (connection == null)
                {
                    conn.Open();
                }
                // A caller's transaction is reused; otherwise a new one is started on conn, so
                // every path through this method runs inside a transaction.
                trans = (transaction ?? conn.BeginTransaction());
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@ClaveTipoorganismo", tipoOrganismos.ClaveTipoOrganismo));
                parameters.Add(new MySqlParameter("@NombreTipoorganismo", tipoOrganismos.NombreTipoOrganismo));
                // The inherited ToSave overload executes the insert script with these two
                // parameters; its returned id is stored on the entity before the commit, so it is
                // set even if the commit later fails.
                tipoOrganismos.IdTipoOrganismo = ToSave(connectionString, tipoOrganismos,
                    RecursosCg.script_insert_tipoOrganismos, parameters.ToArray(), conn, trans);

                // Commits only a transaction this method started; a borrowed one is left for the
                // caller to commit.
                if (transaction == null && trans != null)
                    trans.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only its own transaction; a caller's transaction is left untouched
                // for the caller to roll back.
                if (transaction == null && trans != null)
                    trans.Rollback();
                throw;
            }
            finally
            {
                // Closes only a connection created here, so a caller's shared connection stays
                // open for the next item.
                if (connection == null && conn != null)
                    conn.Close();
            }
            // Returns the id as stored on the entity, the same value assigned from the inherited
            // ToSave.
            return tipoOrganismos.IdTipoOrganismo;
        }
        /// <summary>
        /// Writes all fields of an existing row, found by IdTipoOrganismo, through a prepared
        /// command, following the same borrowed-versus-owned rules as ToSave.
        /// </summary>
        public bool ToUpdate(string connectionString, TipoOrganismo entityClass,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool res = false;
            //Prepare connection
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {
                conn = (connection ?? new MySqlConnection(connectionString));
                if (connection == null)
                {
                    conn.Open();
                }
                trans = (transaction ?? conn.BeginTransaction());
                //create parameters
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                parameters.Add(new MySqlParameter("@IdTipoorganismo", entityClass.IdTipoOrganismo));
                parameters.Add(new MySqlParameter("@ClaveTipoorganismo", entityClass.ClaveTipoOrganismo));
                parameters.Add(new MySqlParameter("@NombreTipoorganismo", entityClass.NombreTipoOrganismo));
                // The deletion flag is written with every update, so a plain update also restores
                // or keeps the entity's current IsEliminado state.
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));
                //create query with the parameters
                MySqlCommand command = new MySqlCommand(RecursosCg.script_update_tipoOrganismos, conn, trans);
                command.Parameters.AddRange(parameters.ToArray());

                // Prepare is called before execution so the parameters are bound to a server-side
                // statement.
                command.Prepare();
                command.ExecuteNonQuery();
                // res becomes true only when this method owns and commits the transaction; with a
                // caller's transaction it returns false even though the update ran.
                if (transaction == null && trans != null)
                {
                    trans.Commit();
                    res = true;
                }
            }
            catch (Exception ex)
            {
                if (transaction == null && trans != null)
                    trans.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && conn != null)
                    conn.Close();
            }
            return res;
        }
        /// <summary>
        /// Soft delete: the row is kept and only its deletion flag is set through ToUpdate. The
        /// entity is marked deleted in memory before the update runs, so it stays marked even if
        /// the update throws.
        /// </summary>
        public bool ToDelete(string connectionString, TipoOrganismo entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            entityClass.IsEliminado = true;
            return this.ToUpdate(connectionString, entityClass, connection, transaction);
        }
        /// <summary>
        /// Builds an entity from one result row; used as the mapper for all selects below.
        /// </summary>
        public override TipoOrganismo BindEntityClass(DataRow row)
        {
            TipoOrganismo tipoOrganismos = new TipoOrganismo();
            long value;
            // A null id becomes an empty string and fails the parse, leaving IdTipoOrganismo at
            // its default instead of throwing.
            if (long.TryParse(row["IdTipoorganismo"].ToString(), out value))
                tipoOrganismos.IdTipoOrganismo = value;

            // The deletion column is optional, so rows from queries that do not select it still
            // bind; only the text "1" marks the entity deleted, and any other value leaves the
            // default.
            if (row.Table.Columns.Contains("IsEliminada"))
            {
                if (row["IsEliminada"].ToString().Equals("1"))
                    tipoOrganismos.IsEliminado = true;
            }

            // These columns are required: reading a column name the table lacks throws, while a
            // null value becomes an empty string.
            tipoOrganismos.ClaveTipoOrganismo = row["ClaveTipoorganismo"].ToString();
            tipoOrganismos.NombreTipoOrganismo = row["NombreTipoorganismo"].ToString();
            return tipoOrganismos;
        }
        /// <summary>
        /// This method executes a select with all the results of the table TipoOrganismos and binds the object returned
        /// by the database to the GridView or ComboBox
        /// </summary>
        /// <param name="connectionString">The connection string, to obtain read the App.config</param>
        /// <param name="claveTipoorganismo">ClaveTipoorganismo search text</param>
        /// <param name="nombreTipoorganismo">NombreTipoorganismo search text</param>
        /// <param name="bindDataSourceProgress">The BindEnumerable pointer for the method where the execution is going to 
        /// be binded</param>
        /// <param name="pageSize">The page size to show</param>
        /// <param name="connection">connection object</param>
        /// <param name="transaction">transaction object</param>
        public void ToSelectAllCollection(string connectionString, string claveTipoorganismo, string nombreTipoorganismo,
            CustomizeTool.BindEnumerable<TipoOrganismo> bindDataSourceProgress, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Create parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            // Both filters are always sent, including null or empty search text; how they filter
            // is decided by the selectall script.
            parameters.Add(new MySqlParameter("@ClaveTipoorganismo", claveTipoorganismo));
            parameters.Add(new MySqlParameter("@NombreTipoorganismo", nombreTipoorganismo));
            // Instead of returning a list, this overload receives the caller's BindEnumerable
            // callback, together with BindEntityClass and the page size.
            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_tipoOrganismos, BindEntityClass,
                pageSize, parameters.ToArray(), connection, transaction);
        }
        /// <summary>
        /// This method generates a query where the query brings one o more registers by the primary key
        /// </summary>
        /// <param name="connectionString">The connection string, to obtain read the App.config</param>
        /// <param name="idTipoorganismo">IdTipoorganismo search number</param>
        /// <param name="pageSize">The page size to show</param>
        /// <param name="connection">connection object</param>
        /// <param name="transaction">transaction object</param>
        public List<TipoOrganismo> ToSelectAllByIdTipoorganismo(string connectionString,
            long idTipoorganismo, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Create parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            // The id is bound as a parameter and is never concatenated into the script text.
            parameters.Add(new MySqlParameter("@IdTipoorganismo", idTipoorganismo));

            // The result is a list because the shared ToSelectAll returns a collection; for a
            // primary-key lookup it holds at most the matching rows, possibly none.
            List<TipoOrganismo> tipoOrganismoss = ToSelectAll(connectionString, RecursosCg.script_selectbyid_tipoOrganismos,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return tipoOrganismoss;
        }
        /// <summary>
        /// This method generates a query where the query brings one o more registers by the clave
        /// </summary>
        /// <param name="connectionString">The connection string, to obtain read the App.config</param>
        /// <param name="claveTipoorganismo">ClaveTipoorganismo search text</param>
        /// <param name="pageSize">The page size to show</param>
        /// <param name="connection">connection object</param>
        /// <param name="transaction">transaction object</param>
        public List<TipoOrganismo> ToSelectAllByClaveTipoorganismo(string connectionString,
            string claveTipoorganismo, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            //Create parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            // The clave is bound as a parameter, so any text, including quotes, is passed to the
            // script unchanged.
            parameters.Add(new MySqlParameter("@ClaveTipoorganismo", claveTipoorganismo));

            // Returns every row the selectbyclave script yields for this clave, mapped through
            // BindEntityClass; an unmatched clave gives an empty list.
            List<TipoOrganismo> tipoOrganismoss = ToSelectAll(connectionString, RecursosCg.script_selectbyclave_tipoOrganismos,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return tipoOrganismoss;
        }
    }
}
