/*
 * Writes and reads Entidad records in MySQL with parameterized scripts from RecursosCg, relying on
 * Behaviour<Entidad> for the insert, paged selects and single-row lookup. Persists shares one
 * connection and transaction across ToSave calls so a whole list commits or rolls back together.
 * ToSave and ToUpdate own their connection and transaction only when none is passed, and otherwise
 * leave commit, rollback and close to the caller. ToDelete marks the object and reuses ToUpdate,
 * and BindEntityClass maps each row to an Entidad for every select.
 */
using System;
using System.Collections.Generic;
using System.Data;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;

namespace PresupuestoGobierno
{
    public class EntidadesManagement : Behaviour<Entidad>
    {
        public bool Persists(string connectionString, List<Entidad> entidades, CustomizeTool.ReportProgress reportProgress)
        {
            // Becomes true only after the commit; any exception is rethrown instead of turning
            // into false.
            bool result = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                foreach (Entidad entidad in entidades)
                {
                    // The shared connection and transaction stop ToSave from committing or closing
                    // per item, so one failure undoes the earlier inserts of this call.
                    ToSave(connectionString, entidad, connection, transaction);
                }
                if (transaction != null)
                {
                    transaction.Commit();
                    result = true;
                }
            }
            catch
            {
                // transaction is still null if creating or opening the connection threw, so there
                // is nothing to roll back then.
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }
            finally
            {
                // Created in this method, so it is closed here whether the batch succeeded or not.
                if (connection != null)
                    connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Caller-supplied connection and transaction are used as they are; when absent, a
        /// connection is opened and a transaction begun here, then committed or rolled back and
        /// closed before returning. The id given by the base insert is stored in IdEntidad and
        /// returned.
        /// </summary>
        public long ToSave(string connectionString, Entidad entidad, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection connection2 = null;
            MySqlTransaction transaction2 = null;
            try
            {
                connection2 = connection == null ? new MySqlConnection(connectionString) : connection;
                // A passed connection is not opened again, so it must already be open.
                if (connection == null)
                    connection2.Open();
                transaction2 = transaction == null ? connection2.BeginTransaction() : transaction;
                List<MySqlParameter> customParameters = new List<MySqlParameter>();
                customParameters.Add(new MySqlParameter("@ClaveEntidad", entidad.ClaveEntidad));
                customParameters.Add(new MySqlParameter("@NombreEntidad", entidad.NombreEntidad));
                entidad.IdEntidad = base.ToSave(connectionString, entidad, RecursosCg.script_insert_entidades, customParameters.ToArray(),
                    connection2, transaction2);
                // Commit only a transaction begun here; a shared one belongs to the caller.
                if (transaction == null && transaction2 != null)
                    transaction2.Commit();
            }
            catch (Exception)
            {
                if (transaction == null && transaction2 != null)
                    transaction2.Rollback();
                throw;
            }
            finally
            {
                // A caller's connection stays open so it can be reused for the next item.
                if (connection == null && connection2 != null)
                    connection2.Close();
            }
            return entidad.IdEntidad;
        }

        /// <summary>
        /// Updates key, name and flag by id. A true result only means no exception occurred; an id with
        /// no matching row still returns true.
        /// </summary>
        public bool ToUpdate(string connectionString, Entidad entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool result = false;
            MySqlConnection connection2 = null;
            MySqlTransaction transaction2 = null;
            try
            {
                connection2 = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    connection2.Open();
                transaction2 = transaction == null ? connection2.BeginTransaction() : transaction;
                List<MySqlParameter> customParameters = new List<MySqlParameter>();
                customParameters.Add(new MySqlParameter("@IdEntidad", entityClass.IdEntidad));
                customParameters.Add(new MySqlParameter("@ClaveEntidad", entityClass.ClaveEntidad));
                customParameters.Add(new MySqlParameter("@NombreEntidad", entityClass.NombreEntidad));
                // The soft-delete flag rides along in every update as @IsEliminada, which is how
                // ToDelete reaches the table.
                customParameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));
                var mySqlCommand = new MySqlCommand(RecursosCg.script_update_entidades,
                    connection2, transaction2);
                mySqlCommand.Parameters.AddRange(customParameters.ToArray());
                mySqlCommand.Prepare();
                mySqlCommand.ExecuteNonQuery();
                result = true;
                if (transaction == null && transaction2 != null)
                {
                    transaction2.Commit();
                    result = true;
                }
            }
            catch (Exception)
            {
                if (transaction == null && transaction2 != null)
                    transaction2.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && connection2 != null)
                    connection2.Close();
            }
            return result;
        }

        /// <summary>
        /// Sets the deleted flag and saves through ToUpdate, which stores it in the table.
        /// </summary>
        public bool ToDelete(string connectionString, Entidad entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            entityClass.IsEliminado = true;
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }

        public override Entidad BindEntityClass(System.Data.DataRow row)
        {
            // IdEntidad is assigned only when its text parses as a 64-bit integer. IsEliminado
            // turns true only if the IsEliminada column exists and holds "1"; otherwise it stays
            // false. ClaveEntidad and NombreEntidad must be present or the indexer throws, and a
            // NULL value reads as an empty string.
            Entidad result = new Entidad();
            long valNum;
            if (Int64.TryParse(row["IdEntidad"].ToString(), out valNum))
                result.IdEntidad = valNum;
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1"))
                result.IsEliminado = true;
            result.ClaveEntidad = row["ClaveEntidad"].ToString();
            result.NombreEntidad = row["NombreEntidad"].ToString();
            return result;
        }

        public void ToSelectAllCollection(string connectionString, string claveEntidad, string nombreEntidad, CustomizeTool.BindEnumerable<Entidad> bindDataSourceProgress,
            long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter>();
            mySqlParameters.Add(new MySqlParameter("@ClaveEntidad", claveEntidad));
            mySqlParameters.Add(new MySqlParameter("@NombreEntidad", nombreEntidad));
            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_entidades, BindEntityClass, pageSize, mySqlParameters.ToArray(), connection, transaction);
        }

        public List<Entidad> ToSelectAllByIdEntidad(string connectionString, long idEntidad, long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter>();
            // Bound as @IdEntidad; the by-id script's rows come back as a list through
            // BindEntityClass.
            mySqlParameters.Add(new MySqlParameter("@IdEntidad", idEntidad));
            var result = ToSelectAll(connectionString, RecursosCg.script_selectbyid_entidades, BindEntityClass,
                pageSize, mySqlParameters.ToArray(), connection, transaction);
            return result;
        }

        public List<Entidad> ToSelectAllByClaveEntidad(string connectionString, string claveEntidad, long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter>();
            // The text key is bound as @ClaveEntidad and the matching rows are returned as a list.
            mySqlParameters.Add(new MySqlParameter("@ClaveEntidad", claveEntidad));
            var result = ToSelectAll(connectionString, RecursosCg.script_selectbyclave_entidades, BindEntityClass,
                pageSize, mySqlParameters.ToArray(), connection, transaction);
            return result;
        }

        /// <summary>
        /// Same callback-driven select as ToSelectAllCollection but with the _todo script and an
        /// empty parameter array, so no key or name filter is bound.
        /// </summary>
        public void ToSelectAllCollectionTodo(string connectionString, CustomizeTool.BindEnumerable<Entidad> bindDataSourceProgress,
            long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter>();
            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_entidades_todo, BindEntityClass, pageSize, mySqlParameters.ToArray(), connection, transaction);
        }

        /// <summary>
        /// Unlike the list selects, goes through the base ToSelectById with the id and
        /// BindEntityClass and returns a single Entidad.
        /// </summary>
        public Entidad ToSelectAllById(string connectionString, long id)
        {
            return ToSelectById(connectionString, RecursosCg.script_selectAllById_Entidades_cg, id, BindEntityClass);
        }

    }




}
