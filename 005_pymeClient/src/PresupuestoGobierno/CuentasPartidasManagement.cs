/*
 * Stores and reads account and budget-item digit pairs in MySQL through the shared
 * Behaviour<CuentasPartidas> helpers. Each write method either joins the connection and
 * transaction a caller passes in or opens its own, and it commits, rolls back and closes only what
 * it opened itself. Persists opens one connection and one transaction and hands both to ToSave for
 * every item, so a failure partway rolls back the whole batch. ToDelete flags the entity and
 * reuses ToUpdate, and BindEntityClass turns each returned row into an entity for the two select
 * methods.
 */
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PresupuestoGobierno
{
    class CuentasPartidasManagement : Behaviour<CuentasPartidas>
    {
        #region Persists

        /// <summary>
        /// Saves the list inside one transaction. An exception from any ToSave rolls back every row
        /// already inserted by this call and is rethrown, so this method never returns false on a
        /// failure. An empty list commits an empty transaction and returns true.
        /// </summary>
        public bool Persists(string connectionString, List<CuentasPartidas> cuentasPartidas, brateVex.utils.CustomizeTool.ReportProgress reportProgress)
        {
            bool correct = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                // ToSave commits only when it gets no transaction, so passing this one keeps every
                // insert pending until the single commit below.
                transaction = connection.BeginTransaction();

                foreach (CuentasPartidas entity in cuentasPartidas)
                {
                    // connectionString is passed along, but ToSave uses the open connection given
                    // here and does not open another.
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
                // A bare throw rethrows the original exception with its stack trace after the
                // rollback.
                throw;
            }
            finally
            {
                // The connection is closed in finally, so it is released after a commit, a
                // rollback or an exception.
                if (connection != null)
                    connection.Close();
            }

            return correct;
        }

        #endregion

        #region Usual "query" methods

        /// <summary>
        /// Inserts one pair and writes the id returned by the base ToSave back into the entity, so
        /// the caller's object holds its new id as well as the return value.
        /// </summary>
        public long ToSave(string connectionString, CuentasPartidas cuentasPartidas, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection localConnection = null;
            MySqlTransaction localTransaction = null;
           
            try
            {
                // A caller's connection is used as it is and must already be open. Only a
                // connection created here is opened, and the finally block closes only that one.
                localConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    localConnection.Open();

                // A caller's transaction is joined. Otherwise a new one is started, so a single
                // insert is still atomic.
                localTransaction = transaction != null ? transaction : localConnection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();

                parameters.Add(new MySqlParameter("@Digitoscuenta", cuentasPartidas.Digitoscuenta));
                parameters.Add(new MySqlParameter("@Digitospartida", cuentasPartidas.Digitospartida));

                // The base overload runs the insert script with the two digit strings and returns
                // the id stored as IdCuentapartida.
                cuentasPartidas.IdCuentapartida = ToSave(connectionString, cuentasPartidas, RecursosCg.script_insert_cuentaspartidas, parameters.ToArray(), localConnection, localTransaction);

                // The commit happens only when the transaction was created here. A caller's
                // transaction is left open for the caller to commit, as Persists does.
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

            return cuentasPartidas.IdCuentapartida;
        }

        /// <summary>
        /// Returns true only when it committed its own transaction. With a caller's transaction,
        /// the update runs but the result stays false, so inside a batch the return value does not
        /// show success.
        /// </summary>
        public bool ToUpdate(string connectionString, CuentasPartidas entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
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

                // The id, the two digit strings and IsEliminada, so the deletion flag set by
                // ToDelete is stored.
                parameters.Add(new MySqlParameter("@IdCuentapartida", entityClass.IdCuentapartida));
                parameters.Add(new MySqlParameter("@Digitoscuenta", entityClass.Digitoscuenta));
                parameters.Add(new MySqlParameter("@Digitospartida", entityClass.Digitospartida));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminada));

                // The command is built on the connection and transaction chosen above, so it joins
                // the caller's transaction when one is given.
                MySqlCommand command = new MySqlCommand(RecursosCg.script_update_cuentaspartidas, localConnection, localTransaction);

                command.Parameters.AddRange(parameters.ToArray());
                command.Prepare();
                command.ExecuteNonQuery();

                if (transaction == null && localTransaction != null)
                {
                    localTransaction.Commit();
                    correct = true;
                }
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

            return correct;
        }

        /// <summary>
        /// Soft delete. The flag is set on the caller's object before the update and stays set even
        /// if ToUpdate throws.
        /// </summary>
        public bool ToDelete(string connectionString, CuentasPartidas entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            entityClass.IsEliminada = true;
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }

        /// <summary>
        /// Builds one entity per row. A value that does not parse leaves the field as the new
        /// entity starts.
        /// </summary>
        public override CuentasPartidas BindEntityClass(System.Data.DataRow row)
        {
            CuentasPartidas entityClass = new CuentasPartidas();
            long number;

            // A NULL id gives empty text through ToString, so TryParse fails and IdCuentapartida
            // keeps its initial value.
            if (long.TryParse(row["IdCuentapartida"].ToString(), out number))
                entityClass.IdCuentapartida = number;

            // The deletion flag is read only when the result includes that column, and only the
            // exact text "1" sets it. Text such as "0", or empty text from NULL, leaves it unset.
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1"))
                entityClass.IsEliminada = true;

            // A NULL column becomes an empty string here, not null.
            entityClass.Digitoscuenta = row["Digitoscuenta"].ToString();
            entityClass.Digitospartida = row["Digitospartida"].ToString();

            return entityClass;
        }

        /// <summary>
        /// Runs the select-all script filtered by the two digit strings and hands the results to
        /// the bindDataSourceProgress callback instead of returning them. pageSize defaults to 200.
        /// </summary>
        public void ToSelectAllCollection(string connectionString, string digitoscuenta, string digitospartida, CustomizeTool.BindEnumerable<CuentasPartidas> bindDataSourceProgress, long pageSize = 200L, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Digitoscuenta", digitoscuenta));
            parameters.Add(new MySqlParameter("@Digitospartida", digitospartida));
            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_cuentaspartidas, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }

        /// <summary>
        /// Runs the select-by-id script and returns the bound rows as a list.
        /// </summary>
        public List<CuentasPartidas> ToSelectAllByIdEntidad(string connectionString, long idCuentapartida, long pageSize = 200L, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdCuentapartida", idCuentapartida));
            List<CuentasPartidas> collection = ToSelectAll(connectionString, RecursosCg.script_selectbyid_cuentaspartidas, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return collection;
        }

        #endregion
        
    }
}
