/*
 * Reads and writes Funcion records in MySQL through SQL scripts stored in pymeClient.RecursosCg,
 * building on the Behaviour<Funcion> base for inserts and paged selects. Each write method takes
 * an optional open connection and transaction. When a caller supplies them, the method joins that
 * unit of work and leaves commit, rollback and closing to the caller. When they are absent, the
 * method opens, commits and closes its own. Persists relies on this to save a whole list
 * atomically, and reads map each result row through BindEntityClass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;

namespace PresupuestoGobierno
{
    public class FuncionesManagement : Behaviour<Funcion>
    {
        /// <summary>
        /// Saves every item inside one shared transaction, so a failure on any item rolls back the
        /// whole batch and rethrows. It returns true only after the commit. An empty list commits
        /// an empty transaction and returns true.
        /// </summary>
        public bool Persists(string connectionString, List<Funcion> funciones, ReportProgress reportProgress)
        {
            bool back = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open(); transaction = connection.BeginTransaction();
                foreach (Funcion funcion in funciones)
                {
                    // Passing the shared connection and transaction makes ToSave skip its own
                    // commit and close, so this method's catch block alone decides the batch
                    // outcome.
                    this.ToSave(connectionString, funcion, connection, transaction);
                }
                if (transaction != null) { transaction.Commit(); back = true; }
            }
            catch
            {
                if (transaction != null) { transaction.Rollback(); }
                throw;
            }
            finally
            {
                // Runs after either commit or rollback, so the connection opened here is released
                // on both paths.
                if (connection != null) { connection.Close(); }
            }
            return back;
        }
        /// <summary>
        /// Inserts one record and stores the value returned by the base ToSave in IdFuncion, which
        /// is then returned. It commits, rolls back or closes only what it created itself, judged
        /// by whether the caller's arguments were null.
        /// </summary>
        public long ToSave(string connectionString, Funcion funciones, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection mySqlConnection = null;
            MySqlTransaction mySqlTransaction = null;
            try
            {
                mySqlConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) { mySqlConnection.Open(); }
                // If a caller passes a connection but no transaction, a transaction is begun on
                // that connection and committed here, but the connection is left open for the
                // caller.
                mySqlTransaction = transaction ?? mySqlConnection.BeginTransaction();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@Clavefuncion", funciones.ClaveFuncion));
                parameters.Add(new MySqlParameter("@Nombrefuncion", funciones.NombreFuncion));

                funciones.IdFuncion = ToSave(connectionString, funciones, pymeClient.RecursosCg.script_insert_funciones, parameters.ToArray(), mySqlConnection, mySqlTransaction);

                if (transaction == null && mySqlTransaction != null) { mySqlTransaction.Commit(); }
            }
            catch (Exception)
            {
                if (transaction == null && mySqlTransaction != null) { mySqlTransaction.Rollback(); }
                throw;
            }
            finally
            {
                if (connection == null && mySqlConnection != null) { mySqlConnection.Close(); }
            }
            return funciones.IdFuncion;
        }
        /// <summary>
        /// Writes all four fields, including the deletion flag, so the same script also serves soft
        /// deletes. It returns true only when it committed its own transaction. Inside a caller's
        /// transaction it returns false even on success, so false there does not mean failure.
        /// </summary>
        public bool ToUpdate(string connectionString, Funcion entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool back = false;
            MySqlConnection mySqlConnection = null;
            MySqlTransaction mySqlTransaction = null;
            try
            {
                mySqlConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) { mySqlConnection.Open(); }
                mySqlTransaction = transaction ?? mySqlConnection.BeginTransaction();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@IdFuncion", entityClass.IdFuncion));
                parameters.Add(new MySqlParameter("@Clavefuncion", entityClass.ClaveFuncion));
                parameters.Add(new MySqlParameter("@Nombrefuncion", entityClass.NombreFuncion));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));

                MySqlCommand command = new MySqlCommand(pymeClient.RecursosCg.script_update_funciones, mySqlConnection, mySqlTransaction);
                command.Parameters.AddRange(parameters.ToArray());
                command.Prepare();
                command.ExecuteNonQuery();

                if (transaction == null && mySqlTransaction != null)
                {
                    mySqlTransaction.Commit();
                    back = true;
                }
            }
            catch (Exception)
            {
                if (transaction == null && mySqlTransaction != null) { mySqlTransaction.Rollback(); }
                throw;
            }
            finally
            {
                if (connection == null && mySqlConnection != null) { mySqlConnection.Close(); }
            }
            return back;
        }
        /// <summary>
        /// Soft delete: the row stays in the table with IsEliminada set. The flag is set on the
        /// caller's object before the update runs, so it stays true even if the update throws.
        /// </summary>
        public bool ToDelete(string connectionString, Funcion entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            entityClass.IsEliminado = true;
            return this.ToUpdate(connectionString, entityClass, connection, transaction);
        }
        /// <summary>
        /// Builds a Funcion from a row. IdFuncion keeps its default when the value does not parse;
        /// for example, DBNull gives an empty string. IsEliminada is optional, and only the text
        /// "1" sets the flag, so "0" or a missing column leaves it at its default. Null texts
        /// become empty strings.
        /// </summary>
        public override Funcion BindEntityClass(DataRow row)
        {
            Funcion funcion = new Funcion();
            long IdFuncion;
            if (long.TryParse(row["IdFuncion"].ToString(), out IdFuncion)) funcion.IdFuncion = IdFuncion;
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1")) funcion.IsEliminado = true;
            funcion.ClaveFuncion = row["Clavefuncion"].ToString();
            funcion.NombreFuncion = row["Nombrefuncion"].ToString();
            return funcion;
        }
        /// <summary>
        /// Hands results to bindDataSourceProgress through the base ToSelectAll in pages of
        /// pageSize rows, 200 by default, with both filters passed unchanged.
        /// </summary>
        public void ToSelectAllCollection(string connectionString,
            string clavefuncion,
            string nombrefuncion,
            BindEnumerable<Funcion> bindDataSourceProgress,
            long pageSize = 200,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Clavefuncion", clavefuncion));
            parameters.Add(new MySqlParameter("@Nombrefuncion", nombrefuncion));

            ToSelectAll(connectionString, bindDataSourceProgress, pymeClient.RecursosCg.script_selectall_funciones, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }
        /// <summary>
        /// Returns the rows the by-id script yields for the given id as a list.
        /// </summary>
        public List<Funcion> ToSelectAllByIdFuncion(string connectionString,
            long idFuncion,
            long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdFuncion", idFuncion));
            List<Funcion> funcion = ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectbyid_funciones, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return funcion;
        }

        /// <summary>
        /// Uses a script that takes no parameters and passes null for the parameter array,
        /// connection and transaction.
        /// </summary>
        public List<Funcion> ToSelectAlFunciones(string connectionString,
            long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            List<Funcion> funcion = ToSelectAll(connectionString, pymeClient.RecursosCg.script_SelectAllFunciones, BindEntityClass, pageSize, null, null, null);
            return funcion;
        }
        /// <summary>
        /// Returns the rows the by-clave script yields for the given clavefuncion as a list.
        /// </summary>
        public List<Funcion> ToSelectAllByClaveFuncion(string connectionString,
            string clavefuncion,
            long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Clavefuncion", clavefuncion));
            List<Funcion> funcion = ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectbyclave_funciones, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return funcion;
        }
    }
}
