/*
 * Stores and reads SubPrograma records in MySQL through the Behaviour base class, with SQL text
 * from RecursosCg and BindEntityClass as the row mapper. Each subprograma refers to its parent
 * program through ProgramaRefId, which is sent and read as IdPrograma. Persists wraps a batch of
 * ToSave calls in one connection and transaction of its own. ToSave and ToUpdate commit and close
 * only what they create. ToDelete marks a record as deleted through ToUpdate instead of removing
 * it.
 */
namespace PresupuestoGobierno
{
    using brateVex.utils;
    using MySql.Data.MySqlClient;
    using pymeClient;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class SubProgramasManagement : Behaviour<SubPrograma>
    {
        /// <summary>
        /// Inserts the subprogramas in order inside one transaction created here, so one failure
        /// rolls back the whole batch and rethrows. An empty list commits an empty transaction and
        /// returns true.
        /// </summary>
        public bool Persists(string connectionString, List<SubPrograma> subProgramas, CustomizeTool.ReportProgress reportProgress)
        {
            bool isDone = false;
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;
            try
            {
                _connection = new MySqlConnection(connectionString);
                _connection.Open();
                _transaction = _connection.BeginTransaction();
                foreach (var subPrograma in subProgramas)
                {
                    // Given this connection and transaction, ToSave neither commits nor closes
                    // them; the commit below covers every item.
                    ToSave(connectionString, subPrograma, _connection, _transaction);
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
        /// Inserts key, name and parent program id without an id; the id returned by the base
        /// ToSave is written to IdSubprograma and returned.
        /// </summary>
        public long ToSave(string connectionString, SubPrograma subProgramas, MySqlConnection connection = null,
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
                    new MySqlParameter("@ClaveSubprograma", subProgramas.ClaveSubprograma),
                    new MySqlParameter("@NombreSubprograma", subProgramas.NombreSubprograma),
                    new MySqlParameter("@IdPrograma", subProgramas.ProgramaRefId),

                };

                subProgramas.IdSubprograma = base.ToSave(connectionString,
                    subProgramas,
                     RecursosCg.script_insert_subprogramas,
                     parameters.ToArray(), _connection, _transaction);

                // Commits only when this call began the transaction.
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
            return subProgramas.IdSubprograma;
        }

        /// <summary>
        /// Updates key, name, parent program and deletion flag by IdSubprograma. It returns true
        /// only when it committed its own transaction; under a caller's transaction it returns
        /// false after a successful update.
        /// </summary>
        public bool ToUpdate(string connectionString, SubPrograma entityClass, MySqlConnection connection = null,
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
                    new MySqlParameter("@IdSubprograma", entityClass.IdSubprograma),
                    new MySqlParameter("@ClaveSubprograma", entityClass.ClaveSubprograma),
                    new MySqlParameter("@NombreSubprograma", entityClass.NombreSubprograma),
                    new MySqlParameter("@IdPrograma", entityClass.ProgramaRefId),
                    new MySqlParameter("@IsEliminada", entityClass.IsEliminado)
                };
                
                var cmd = new MySqlCommand(
                    RecursosCg.script_update_subprogramas,
                    _connection,
                    _transaction);

                cmd.Parameters.AddRange(parameters.ToArray());
                cmd.Prepare();
                
                cmd.ExecuteNonQuery();

                // A caller's transaction is left uncommitted, so it must commit or roll back
                // itself.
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
                // Closes only a connection created here, whether the update succeeded or threw.
                if(connection == null && _connection != null)
                    _connection.Close();
            }
            return isDone;
        }

        /// <summary>
        /// Borrado de registro (lógico)
        /// </summary>
        public bool ToDelete(string connectionString, SubPrograma entityClass, MySqlConnection connection = null,
           MySqlTransaction transaction = null)
        {
            // The flag is set on the caller's object before the update, so it stays true even if
            // ToUpdate throws.
            entityClass.IsEliminado = true;
            var isDone = ToUpdate(connectionString, entityClass, connection, transaction);
            return isDone;
        }

        /// <summary>
        /// IdSubprograma, ClaveSubprograma, NombreSubprograma and IdPrograma are read without
        /// column checks, so the query must return them. IsEliminada is optional and means deleted
        /// only when its text is exactly "1".
        /// </summary>
        public override SubPrograma BindEntityClass(DataRow row)
        {
            var entityClass = new SubPrograma();

            long lValue;

            if (long.TryParse(row["IdSubprograma"].ToString(), out lValue))
                entityClass.IdSubprograma = lValue;

            if (row.Table.Columns.Contains("IsEliminada"))
            {
                if (row["IsEliminada"].ToString().Equals("1"))
                    entityClass.IsEliminado = true;
            }

            entityClass.ClaveSubprograma = row["ClaveSubprograma"].ToString();
            entityClass.NombreSubprograma = row["NombreSubprograma"].ToString();

            // lValue is reused, but a failed parse skips the assignment, so ProgramaRefId keeps
            // its default rather than the subprograma id.
            if (long.TryParse(row["IdPrograma"].ToString(), out lValue))
                entityClass.ProgramaRefId = lValue;

            return entityClass;
        }

        /// <summary>
        /// Sends idPrograma as the given text, without parsing it, and hands the rows to the
        /// bindDataSourceProgress callback instead of returning them.
        /// </summary>
        public void ToSelectAllCollection(string connectionString, string claveSubprograma, string nombreSubprograma, string idPrograma, CustomizeTool.BindEnumerable<SubPrograma> bindDataSourceProgress, long pageSize = 200, MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveSubprograma", claveSubprograma));
            parameters.Add(new MySqlParameter("@NombreSubprograma", nombreSubprograma));
            parameters.Add(new MySqlParameter("@IdPrograma", idPrograma));

            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_subprogramas, BindEntityClass,
                pageSize, parameters.ToArray(), connection, transaction);
        }

        public List<SubPrograma> ToSelectAllByIdSubprograma(string connectionString, long idSubprograma, long pageSize = 200, MySqlConnection connection =
            null,
            MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdSubprograma", idSubprograma));

            // Filters by id; the result is a list, which is empty when nothing matches.
            var entitysClass = ToSelectAll(connectionString, RecursosCg.script_selectbyid_subprogramas, BindEntityClass,
                pageSize, parameters.ToArray(), connection, transaction);
            return entitysClass;
        }

        public List<SubPrograma> ToSelectAllByClaveSubprograma(string connectionString, string claveSubprograma, long pageSize = 200, MySqlConnection connection =
            null,
            MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveSubprograma", claveSubprograma));

            // Filters by ClaveSubprograma and returns every match.
            var entitysClass = ToSelectAll(connectionString, RecursosCg.script_selectbyclave_subprogramas, BindEntityClass,
                pageSize, parameters.ToArray(), connection, transaction);

            return entitysClass;
        }
    }
}
