/*
 * Writes and reads Eje records in MySQL through parameterized scripts from RecursosCg, building on
 * Behaviour<Eje> for inserts and paged selects. Persists opens one connection and transaction and
 * hands both to ToSave for each item, so the batch commits or rolls back as a unit. ToSave and
 * ToUpdate can also run alone: with no connection or transaction passed they open, commit and
 * close their own, and with them passed they leave commit, rollback and close to the caller.
 * ToDelete is a soft delete routed through ToUpdate, and BindEntityClass turns each result row
 * into an Eje for the select methods.
 */
using System;
using System.Collections.Generic;
using brateVex.utils;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClient;

namespace PresupuestoGobierno
{
    public class EjesManagement : Behaviour<Eje>
    {
        public bool Persists(string connectionString, List<Eje> ejes, CustomizeTool.ReportProgress reportProgress)
        {
            // Callers get true once the commit runs; every failure is rethrown, not returned as
            // false.
            bool result = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                foreach (Eje eje in ejes)
                {
                    // Passing the shared connection and transaction makes ToSave skip its own
                    // commit and close, so a failing item rolls back every item saved before it in
                    // this call.
                    ToSave(connectionString, eje, connection, transaction);
                }
                if (transaction != null)
                {
                    transaction.Commit();
                    result = true;
                }
            }
            catch
            {
                // Rollback is attempted only if BeginTransaction was reached; a failure in the
                // constructor or in Open leaves transaction null.
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }
            finally
            {
                // This connection is created here and is closed on success and on failure, unlike
                // a connection handed to ToSave, which is left open.
                if (connection != null)
                    connection.Close();
            }
            return result;
        }

        /// <summary>
        /// With connection and transaction both null it opens a connection, starts, commits and
        /// closes its own; with both given it only runs the insert inside them. A given connection
        /// with a null transaction gets a transaction begun on it and committed here, while the
        /// connection stays open.
        /// </summary>
        public long ToSave(string connectionString, Eje ejes, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection connection2 = null;
            MySqlTransaction transaction2 = null;
            try
            {
                connection2 = connection == null ? new MySqlConnection(connectionString) : connection;
                // Only a connection created here is opened; a passed one must already be open, as
                // Persists leaves it.
                if (connection == null)
                    connection2.Open();
                transaction2 = transaction == null ? connection2.BeginTransaction() : transaction;
                List<MySqlParameter> customParameters = new List<MySqlParameter>();
                customParameters.Add(new MySqlParameter("@ClaveEje", ejes.ClaveEje));
                customParameters.Add(new MySqlParameter("@NombreEje", ejes.NombreEje));
                // The value returned by the base insert is written back to IdEje, so the caller's
                // object carries it and the method returns it.
                ejes.IdEje = base.ToSave(connectionString, ejes, RecursosCg.script_insert_ejes, customParameters.ToArray(),
                    connection2, transaction2);
                // Committing only a transaction created here keeps a shared transaction under the
                // caller's control.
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
                // Closing only a self-made connection lets Persists reuse its one connection
                // across items.
                if (connection == null && connection2 != null)
                    connection2.Close();
            }
            return ejes.IdEje;
        }

        /// <summary>
        /// Runs the update script with id, key, name and flag. True means the statement ran without
        /// error, not that a row matched the id. Failures are rethrown, never returned as false.
        /// </summary>
        public bool ToUpdate(string connectionString, Eje entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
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
                customParameters.Add(new MySqlParameter("@IdEje", entityClass.IdEje));
                customParameters.Add(new MySqlParameter("@ClaveEje", entityClass.ClaveEje));
                customParameters.Add(new MySqlParameter("@NombreEje", entityClass.NombreEje));
                // IsEliminado is bound as @IsEliminada, so this one statement both edits and
                // soft-deletes.
                customParameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));
                var mySqlCommand = new MySqlCommand(RecursosCg.script_update_ejes,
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
        /// Marks the object as deleted and then saves it through the update path, which stores the
        /// flag in the table.
        /// </summary>
        public bool ToDelete(string connectionString, Eje entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            entityClass.IsEliminado = true;
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }

        /// <summary>
        /// IdEje is set only when its text parses as a 64-bit integer, otherwise it keeps its
        /// default. IsEliminado is set only when the IsEliminada column exists and reads "1", so
        /// queries that omit the column give undeleted objects. ClaveEje and NombreEje must be
        /// present, since the DataRow indexer throws on a missing column, and a database NULL in
        /// them becomes an empty string.
        /// </summary>
        public override Eje BindEntityClass(System.Data.DataRow row)
        {
            Eje result = new Eje();
            long valNum;
            if (Int64.TryParse(row["IdEje"].ToString(), out valNum))
                result.IdEje = valNum;
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1"))
                result.IsEliminado = true;
            result.ClaveEje = row["ClaveEje"].ToString();
            result.NombreEje = row["NombreEje"].ToString();
            return result;
        }

        public void ToSelectAllCollection(string connectionString, string claveEje, string nombreEje, CustomizeTool.BindEnumerable<Eje> bindDataSourceProgress,
            long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter>();
            mySqlParameters.Add(new MySqlParameter("@ClaveEje", claveEje));
            mySqlParameters.Add(new MySqlParameter("@NombreEje", nombreEje));
            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_ejes, BindEntityClass, pageSize, mySqlParameters.ToArray(), connection, transaction);
        }

        /// <summary>
        /// Runs the select-all script with no parameters and returns the bound Eje objects as a
        /// list.
        /// </summary>
        public List<Eje> ToSelectAllEjes(string connectionString,
            long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            var result = ToSelectAll(connectionString, RecursosCg.script_selectAllEjes, BindEntityClass,
                pageSize, null, null, null);
            return result;
        }

        public List<Eje> ToSelectAllByIdEje(string connectionString, long idEje, long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter>();
            // The id is bound as @IdEje and the result is still a list built by BindEntityClass,
            // not a single Eje.
            mySqlParameters.Add(new MySqlParameter("@IdEje", idEje));
            var result = ToSelectAll(connectionString, RecursosCg.script_selectbyid_ejes, BindEntityClass,
                pageSize, mySqlParameters.ToArray(), connection, transaction);
            return result;
        }

        public List<Eje> ToSelectAllByClaveEje(string connectionString, string claveEje, long pageSize = 200,
           MySqlConnection connection = null,
           MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter>();
            // Same pattern as the by-id select, keyed on the text key bound as @ClaveEje.
            mySqlParameters.Add(new MySqlParameter("@ClaveEje", claveEje));
            var result = ToSelectAll(connectionString, RecursosCg.script_selectbyclave_ejes, BindEntityClass,
                pageSize, mySqlParameters.ToArray(), connection, transaction);
            return result;
        }

        public List<EjesPlanes> ToSelectAllEjePlanes(string connectionString,
            long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter>();
            // A fresh EjesPlanes serves as the selector and supplies the row binder through
            // GetCombinacion; the parameter array passed is empty, so the script gets no values.
            EjesPlanes ejesPlanes = new EjesPlanes();
            var result = ejesPlanes.ToSelectAll(connectionString, RecursosCg.script_selectbyid_ejesplanes, ejesPlanes.GetCombinacion(),
                pageSize, mySqlParameters.ToArray(), connection, transaction);
            return result;
        }
    }
}
