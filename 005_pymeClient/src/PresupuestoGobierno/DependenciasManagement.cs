/*
 * Stores and reads agency records (key, name and sector id) in MySQL through the shared
 * Behaviour<Dependencia> helpers. Writes either join a caller's connection and transaction or
 * open, commit, roll back and close their own. Persists shares one connection and one transaction
 * across ToSave calls for a whole list. ToDelete flags the entity and goes through ToUpdate.
 * BindEntityClass maps each result row for the select methods, which look records up by id, by
 * key, or without a filter.
 */
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PresupuestoGobierno
{
    public class DependenciasManagement : Behaviour<Dependencia>
    {
        #region Persists

        /// <summary>
        /// Inserts the list in one transaction. Any exception rolls back every insert from this
        /// call and is rethrown, so a false result never signals failure. An empty list commits
        /// nothing and returns true.
        /// </summary>
        public bool Persists(string connectionString, List<Dependencia> dependencias, brateVex.utils.CustomizeTool.ReportProgress reportProgress)
        {
            bool correct = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                // This transaction is passed to each ToSave, which then skips its own commit, so
                // all rows are committed together below.
                transaction = connection.BeginTransaction();

                foreach (Dependencia entity in dependencias)
                {
                    ToSave(connectionString, entity, connection, transaction);
                }

                if (transaction != null)
                {
                    transaction.Commit();
                    correct = true;
                }
            }
            catch
            {
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return correct;
        }

        #endregion

        #region Usual "query" methods

        /// <summary>
        /// Inserts one agency with its key, name and sector id, and stores the returned id on the
        /// entity before returning it.
        /// </summary>
        public long ToSave(string connectionString, Dependencia dependencias, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection localConnection = null;
            MySqlTransaction localTransaction = null;
           
            try
            {
                // Only a connection created here is opened here and closed in finally. A caller's
                // connection must already be open.
                localConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    localConnection.Open();

                // Joins the caller's transaction when given, or starts one so the single insert
                // can be rolled back on error.
                localTransaction = transaction != null ? transaction : localConnection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();

                parameters.Add(new MySqlParameter("@ClaveDependencia", dependencias.ClaveDependencia));
                parameters.Add(new MySqlParameter("@NombreDependencia", dependencias.NombreDependencia));
                // The entity's SectorRefId is sent as @IdSector, the name the insert script uses.
                parameters.Add(new MySqlParameter("@IdSector", dependencias.SectorRefId));

                dependencias.IdDependencia = ToSave(connectionString, dependencias, RecursosCg.script_insert_dependencias, parameters.ToArray(), localConnection, localTransaction);

                // A caller's transaction is left uncommitted here. The caller commits it, as
                // Persists does.
                if (transaction == null && localTransaction != null)
                    localTransaction.Commit();
            }
            catch (Exception)
            {
                if (transaction == null && localTransaction != null)
                    localTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && localConnection != null)
                    localConnection.Close();
            }

            return dependencias.IdDependencia;
        }

        /// <summary>
        /// Unlike the CuentasPartidasManagement version, this sets the result to true as soon as
        /// the command runs. It therefore returns true whether or not a caller's transaction was
        /// passed, and it throws instead of returning false on error.
        /// </summary>
        public bool ToUpdate(string connectionString, Dependencia entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool correct = false;

            MySqlConnection localConnection = null;
            MySqlTransaction localTransaction = null;

            try
            {
                localConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    localConnection.Open();

                localTransaction = transaction != null ? transaction : localConnection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();

                // IsEliminado is sent as @IsEliminada, so the flag set by ToDelete is stored.
                parameters.Add(new MySqlParameter("@IdDependencia", entityClass.IdDependencia));
                parameters.Add(new MySqlParameter("@ClaveDependencia", entityClass.ClaveDependencia));
                parameters.Add(new MySqlParameter("@NombreDependencia", entityClass.NombreDependencia));
                parameters.Add(new MySqlParameter("@IdSector", entityClass.SectorRefId));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));

                // Built on the chosen connection and transaction, so the update becomes part of a
                // caller's transaction when one is passed.
                MySqlCommand command = new MySqlCommand(RecursosCg.script_update_dependencias, localConnection, localTransaction);

                command.Parameters.AddRange(parameters.ToArray());
                command.Prepare();
                command.ExecuteNonQuery();
                correct = true;

                if (transaction == null && localTransaction != null)
                {
                    localTransaction.Commit();
                    correct = true;
                }
            }
            catch (Exception)
            {
                // The rollback happens only for a transaction started here. With a caller's
                // transaction, the caller decides after the rethrow.
                if (transaction == null && localTransaction != null)
                    localTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && localConnection != null)
                    localConnection.Close();
            }

            return correct;
        }

        /// <summary>
        /// Soft delete. The flag stays set on the caller's object even when ToUpdate throws.
        /// </summary>
        public bool ToDelete(string connectionString, Dependencia entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            entityClass.IsEliminado = true;
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }

        /// <summary>
        /// Maps one result row. Numeric fields that fail to parse, including NULL read as empty
        /// text, keep the new entity's initial values.
        /// </summary>
        public override Dependencia BindEntityClass(System.Data.DataRow row)
        {
            Dependencia entityClass = new Dependencia();
            long number;

            if (long.TryParse(row["IdDependencia"].ToString(), out number))
                entityClass.IdDependencia = number;

            // Only the text "1" in an IsEliminada column marks the agency as deleted. A result
            // without that column leaves it unset.
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1"))
                entityClass.IsEliminado = true;

            entityClass.ClaveDependencia = row["ClaveDependencia"].ToString();
            entityClass.NombreDependencia = row["NombreDependencia"].ToString();
            // IdSector fills SectorRefId, mirroring the @IdSector parameter used when saving.
            if (long.TryParse(row["IdSector"].ToString(), out number))
                entityClass.SectorRefId = number;

            return entityClass;
        }

        /// <summary>
        /// Filters the select-all script by key and name, and delivers rows through the
        /// bindDataSourceProgress callback instead of returning them.
        /// </summary>
        public void ToSelectAllCollection(string connectionString, string claveDependencia, string nombreDependencia, CustomizeTool.BindEnumerable<Dependencia> bindDataSourceProgress, long pageSize = 200L, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveDependencia", claveDependencia));
            parameters.Add(new MySqlParameter("@NombreDependencia", nombreDependencia));
            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_dependencias, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }

        /// <summary>
        /// Returns every row the select-by-id script yields for the id, as a list.
        /// </summary>
        public List<Dependencia> ToSelectAllByIdDependencia(string connectionString, long idDependencia, long pageSize = 200L, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdDependencia", idDependencia));
            List<Dependencia> collection = ToSelectAll(connectionString, RecursosCg.script_selectbyid_dependencias, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return collection;
        }

        /// <summary>
        /// Runs the unfiltered script and keeps only the first row. The result is null when the
        /// query returns no rows.
        /// </summary>
        public Dependencia ToSelectAllDependencia(string connectionString, long pageSize = 200L, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            List<Dependencia> collection = ToSelectAll(connectionString, RecursosCg.script_selectAllDependencia, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return collection.FirstOrDefault();
        }

        /// <summary>
        /// Same lookup by key as ToSelectByClaveDependencia, but it returns all matching rows as a
        /// list.
        /// </summary>
        public List<Dependencia> ToSelectAllByClaveDependencia(string connectionString, string claveDependencia, long pageSize = 200L, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveDependencia", claveDependencia));
            List<Dependencia> collection = ToSelectAll(connectionString, RecursosCg.script_selectbyclave_dependencias, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return collection;
        }

        /// <summary>
        /// Passes the key to the base ToSelectByString with page size 0 and no caller connection or
        /// transaction, and returns the single entity it yields.
        /// </summary>
        public Dependencia ToSelectByClaveDependencia(string connectionString, string clave)
        {
            return ToSelectByString(connectionString, RecursosCg.script_selectByClaveDependencia, clave, BindEntityClass, 0L, null, null);
        }

        #endregion

        
    }
}
