/*
 * Stores and reads Sector records in MySQL through the Behaviour base class, with SQL text from
 * RecursosCg and BindEntityClass as the row mapper. Persists opens one connection and one
 * transaction and hands both to ToSave for each sector, so a batch is stored atomically. ToSave
 * and ToUpdate own only the connection or transaction they create themselves, and they leave a
 * caller's ones open and uncommitted. Deletion is logical: ToDelete sets a flag and goes through
 * ToUpdate. The select methods differ only in script and parameters.
 */
namespace PresupuestoGobierno
{
    using brateVex.utils;
    using MySql.Data.MySqlClient;
    using pymeClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public class SectoresManagement : Behaviour<Sector>
    {
        /// <summary>
        /// Saves the sectors in order inside one transaction created here, so a failure on any item
        /// rolls back all earlier inserts and rethrows. Because ToSave receives this connection and
        /// transaction, it neither commits nor closes them. An empty list commits an empty
        /// transaction and returns true.
        /// </summary>
        public bool Persists(string connectionString, List<Sector> sectores, CustomizeTool.ReportProgress reportProgress)
        {
            bool isDone = false;
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;
            try
            {
                _connection = new MySqlConnection(connectionString);
                _connection.Open();
                _transaction = _connection.BeginTransaction();
                foreach (var sector in sectores)
                {
                    // The connection string is passed along, but ToSave uses the given connection
                    // and does not open a new one.
                    ToSave(connectionString, sector, _connection, _transaction);
                }
                if (_transaction != null)
                {
                    _transaction.Commit();
                    isDone = true;
                }
            }
            catch
            {
                if (_transaction != null)
                    _transaction.Rollback();
                throw;
            }
            finally
            {
                if (_connection != null)
                    _connection.Close();
            }
            return isDone;
        }

        /// <summary>
        /// Inserts key and name without an id; the id returned by the base ToSave goes into
        /// IdSector and is also returned.
        /// </summary>
        public long ToSave(string connectionString, Sector sectores, MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                _connection = connection ??
                              new MySqlConnection(connectionString);

                if (connection == null) _connection.Open();

                _transaction = transaction ?? _connection.BeginTransaction();

                var parameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@ClaveSector", sectores.ClaveSector),
                    new MySqlParameter("@NombreSector", sectores.NombreSector)
                };

                sectores.IdSector = base.ToSave(connectionString,
                    sectores,
                     RecursosCg.script_insert_sectores,
                     parameters.ToArray(), _connection, _transaction);

                // Commits only when this call began the transaction, as when it is called alone
                // rather than from Persists.
                if (transaction == null && _transaction != null)
                    _transaction.Commit();
            }
            catch (Exception)
            {
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();

                throw;
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            return sectores.IdSector;
        }

        /// <summary>
        /// Updates key, name and the IsEliminada flag by IdSector. isDone is set before the
        /// statement runs, and any failure rethrows. So a normal return is always true, including
        /// under a caller's transaction.
        /// </summary>
        public bool ToUpdate(string connectionString, Sector entityClass, MySqlConnection connection = null,
           MySqlTransaction transaction = null)
        {
            var isDone = false;
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                _connection = connection ??
                              new MySqlConnection(connectionString);

                if (connection == null) _connection.Open();

                _transaction = transaction ?? _connection.BeginTransaction();

                var parameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@IdSector", entityClass.IdSector),
                    new MySqlParameter("@ClaveSector", entityClass.ClaveSector),
                    new MySqlParameter("@NombreSector", entityClass.NombreSector),
                    new MySqlParameter("@IsEliminada", entityClass.IsEliminado)
                };
                
                var cmd = new MySqlCommand(
                    RecursosCg.script_update_sectores,
                    _connection,
                    _transaction);

                cmd.Parameters.AddRange(parameters.ToArray());
                cmd.Prepare();
                isDone = true;
                cmd.ExecuteNonQuery();

                if (transaction == null && _transaction != null)
                {
                    _transaction.Commit();
                    isDone = true;
                }
            }
            catch (Exception)
            {
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();

                throw;
            }
            finally
            {
                // Closes only a connection created here, on both the success and failure paths.
                if(connection == null && _connection != null)
                    _connection.Close();
            }
            return isDone;
        }

        /// <summary>
        /// Borrado de registro (lógico)
        /// </summary>
        public bool ToDelete(string connectionString, Sector entityClass, MySqlConnection connection = null,
           MySqlTransaction transaction = null)
        {
            // The flag is set on the caller's object before the update, so it stays true even if
            // ToUpdate throws.
            entityClass.IsEliminado = true;
            var isDone = ToUpdate(connectionString, entityClass, connection, transaction);
            return isDone;
        }

        /// <summary>
        /// IdSector, ClaveSector and NombreSector are read without column checks, so the query must
        /// return them. IsEliminada is optional and means deleted only when its text is exactly
        /// "1"; any other value leaves the default.
        /// </summary>
        public override Sector BindEntityClass(DataRow row)
        {
            var entityClass = new Sector();

            long lValue;

            if (long.TryParse(row["IdSector"].ToString(), out lValue))
                entityClass.IdSector = lValue;

            if (row.Table.Columns.Contains("IsEliminada"))
            {
                if (row["IsEliminada"].ToString().Equals("1"))
                    entityClass.IsEliminado = true;
            }

            entityClass.ClaveSector = row["ClaveSector"].ToString();
            entityClass.NombreSector = row["NombreSector"].ToString();

            return entityClass;
        }

        /// <summary>
        /// Hands the rows to the bindDataSourceProgress callback through the base ToSelectAll
        /// overload that takes it, and returns nothing.
        /// </summary>
        public void ToSelectAllCollection(string connectionString, string claveSector, string nombreSector, CustomizeTool.BindEnumerable<Sector> bindDataSourceProgress, long pageSize = 200, MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveSector", claveSector));
            parameters.Add(new MySqlParameter("@NombreSector", nombreSector));

            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_sectores, BindEntityClass,
                pageSize, parameters.ToArray(), connection, transaction);
        }

        public List<Sector> ToSelectAllByIdSector(string connectionString, long idSector, long pageSize = 200, MySqlConnection connection =
            null,
            MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdSector", idSector));

            // Filters by id; the result is a list, which is empty when no row matches.
            var entitysClass = ToSelectAll(connectionString, RecursosCg.script_selectbyid_sectores, BindEntityClass,
                pageSize, parameters.ToArray(), connection, transaction);
            return entitysClass;
        }

        /// <summary>
        /// Returns only the first sector of the result, or null when the script yields no rows.
        /// </summary>
        public Sector ToSelectAllSector(string connectionString, long pageSize = 200, MySqlConnection connection =
           null,
           MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();

            var entitysClass = ToSelectAll(connectionString, RecursosCg.script_selectAllSectores, BindEntityClass,
                pageSize, parameters.ToArray(), connection, transaction);
            return entitysClass.FirstOrDefault<Sector>();
        }

        public List<Sector> ToSelectAllByClaveSector(string connectionString, string claveSector, long pageSize = 200, MySqlConnection connection =
            null,
            MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveSector", claveSector));

            // Filters by ClaveSector and returns every match, so duplicate keys all come back.
            var entitysClass = ToSelectAll(connectionString, RecursosCg.script_selectbyclave_sectores, BindEntityClass,
                pageSize, parameters.ToArray(), connection, transaction);

            return entitysClass;
        }

        public List<Sector> ToSelectAll(string connectionString, long pageSize = 200, MySqlConnection connection =
            null,
            MySqlTransaction transaction = null)
        {
            // Runs the script with null for parameters, connection and transaction.
            var entitysClass = ToSelectAll(connectionString, RecursosCg.script_selectAll_Sectores_cg, BindEntityClass,
                pageSize, null, null, null);

            return entitysClass;
        }
    }
}
