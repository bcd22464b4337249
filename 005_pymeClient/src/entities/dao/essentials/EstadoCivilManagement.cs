/*
 * Reads and inserts rows of the MySQL table estadocivil, mapping each row's three columns (id,
 * name, deleted flag) into EstadoCivil objects. Each method builds a command, fills a DataSet
 * through a MySqlDataAdapter and closes its connection in a finally block. The by-id lookup is the
 * exception: it can instead run on a connection and transaction supplied by the caller. All three
 * reads skip rows flagged IsEliminado, and the save inserts one row and returns its generated key.
 * Exceptions are handed to ExceptionUtilKernel.HandleKernelException, and if that call returns,
 * the method returns whatever its result variable held at that point.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using entities.orm.essentials;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;

#endregion

namespace entities.dao.essentials
{
    public class EstadoCivilManagement : Behaviour<EstadoCivil>
    {
        #region public methods

        /// <summary>
        /// Sets the inherited Entity to a fresh EstadoCivil; the query methods below use only their
        /// own locals.
        /// </summary>
        public EstadoCivilManagement()
        {
            Entity = new EstadoCivil();
        }

        /// <summary>
        /// Returns the first non-deleted row whose Nombre matches exactly, or null when nothing
        /// matches or the query fails and the handler returns.
        /// </summary>
        public EstadoCivil ToSelectDesconectadoByNombre(string connectionString, string nombreEC)
        {
            EstadoCivil element = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);

                command = new MySqlCommand("SELECT IdEstadoCivil, Nombre, IsEliminado FROM " +
                                           "estadocivil WHERE Nombre = @nombre " +
                                           "AND IsEliminado = false", connection);
                // A null name is sent as an empty string, so it matches only rows whose Nombre is
                // an empty string, never rows holding NULL.
                command.Parameters.AddWithValue("@nombre", nombreEC ?? string.Empty);
                connection.Open();
                var adapter = new MySqlDataAdapter(command);
                var dataset = new DataSet();
                adapter.Fill(dataset);
                // Only the first row is mapped. With no ORDER BY, duplicates of the same name give
                // whichever row the server returns first.
                if (dataset.Tables != null && dataset.Tables.Count > 0)
                {
                    if (dataset.Tables[0].Rows != null && dataset.Tables[0].Rows.Count > 0)
                    {
                        string nombre = "";
                        long idEstadoCivil = 0;
                        Boolean isEliminado = false;
                        // If the id text does not parse, TryParse leaves idEstadoCivil at 0.
                        long.TryParse(dataset.Tables[0].Rows[0][0].ToString(), out idEstadoCivil);
                        nombre = dataset.Tables[0].Rows[0][1].ToString();


                        // A DBNull value turns into an empty string, so isEliminado stays false.
                        // Only the exact text "1" sets it to true.
                        if (dataset.Tables[0].Rows[0][2] != null && !dataset.Tables[0].Rows[0][2].ToString().Equals(string.Empty))
                        {
                            if (dataset.Tables[0].Rows[0][2].ToString().Equals("1")) isEliminado = true;
                            else isEliminado = false;
                        }

                        element = new EstadoCivil();
                        element.IdEstadoCivil = idEstadoCivil;
                        element.Nombre = nombre;
                        element.IsEliminado = isEliminado;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                // Closing in finally releases the connection on both the success path and the
                // exception path.
                if (connection != null) connection.Close();
            }
            return element;
        }

        /// <summary>
        /// Ownership rule: a connection passed in is neither opened nor closed here, and a
        /// transaction passed in is neither committed nor rolled back here. When no row matches,
        /// the result is a default EstadoCivil rather than null.
        /// </summary>
        public EstadoCivil ToSelectDesconectadoByIdEstadoCivil(string connectionString, long id,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var element = new EstadoCivil();
            MySqlCommand command = null;
            MySqlConnection connectionHolder = null;
            MySqlTransaction transactionHolder = null;
            try
            {
                // With a caller's connection, the caller must open it first, because only a
                // connection created here is opened.
                connectionHolder = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null) connectionHolder.Open();

                // Even this read runs inside a transaction. When none is supplied, one is started
                // on the held connection and committed after mapping.
                transactionHolder = (transaction == null) ? connectionHolder.BeginTransaction() : transaction;

                // Because id is a long, the concatenation yields a plain numeric literal. For
                // example, id 7 gives "WHERE IdEstadoCivil = 7 AND IsEliminado = false".
                command = new MySqlCommand("SELECT IdEstadoCivil, Nombre, IsEliminado" +
                                           " FROM estadocivil WHERE IdEstadoCivil = " + id + " " +
                                           "AND IsEliminado = false", connectionHolder, transactionHolder);
                var adapter = new MySqlDataAdapter(command);
                var dataset = new DataSet();
                adapter.Fill(dataset);
                if (dataset.Tables != null && dataset.Tables.Count > 0)
                {
                    if (dataset.Tables[0].Rows != null && dataset.Tables[0].Rows.Count > 0)
                    {
                        string nombre = "";
                        long idEstadoCivil = 0;
                        Boolean isEliminado = false;
                        long.TryParse(dataset.Tables[0].Rows[0][0].ToString(), out idEstadoCivil);
                        nombre = dataset.Tables[0].Rows[0][1].ToString();


                        if (dataset.Tables[0].Rows[0][2] != null && !dataset.Tables[0].Rows[0][2].ToString().Equals(string.Empty))
                        {
                            if (dataset.Tables[0].Rows[0][2].ToString().Equals("1")) isEliminado = true;
                            else isEliminado = false;
                        }

                        element = new EstadoCivil();
                        element.IdEstadoCivil = idEstadoCivil;
                        element.Nombre = nombre;
                        element.IsEliminado = isEliminado;
                    }
                }
                if (transaction == null && transactionHolder != null) transactionHolder.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only a transaction this method started, leaving a caller's
                // transaction for the caller to settle.
                if (transaction == null && transactionHolder != null) transactionHolder.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                // Closes only a connection this method created.
                if (connection == null && connectionHolder != null) connectionHolder.Close();
            }
            return element;
        }


        /// <summary>
        /// Returns every non-deleted row in the order the server gives. The list is empty when the
        /// table has none or when the query fails and the handler returns.
        /// </summary>
        public List<EstadoCivil> ToSelectAllDesconectado(string connectionString)
        {
            var collection = new List<EstadoCivil>();
            var element = new EstadoCivil();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);

                command = new MySqlCommand("SELECT IdEstadoCivil, Nombre, IsEliminado FROM" +
                                           " estadocivil WHERE IsEliminado = false", connection);
                connection.Open();
                var adapter = new MySqlDataAdapter(command);
                var dataset = new DataSet();
                adapter.Fill(dataset);
                if (dataset.Tables != null && dataset.Tables.Count > 0)
                {
                    if (dataset.Tables[0].Rows != null && dataset.Tables[0].Rows.Count > 0)
                    {
                        string nombre = "";
                        long idEstadoCivil = 0;
                        Boolean isEliminado = false;
                        for (int row = 0; row < dataset.Tables[0].Rows.Count; row++)
                        {
                            long.TryParse(dataset.Tables[0].Rows[row][0].ToString(), out idEstadoCivil);
                            nombre = dataset.Tables[0].Rows[row][1].ToString();

                            if (dataset.Tables[0].Rows[row][2] != null && !dataset.Tables[0].Rows[row][2].ToString().Equals(string.Empty))
                            {
                                if (dataset.Tables[0].Rows[row][2].ToString().Equals("1")) isEliminado = true;
                                else isEliminado = false;
                            }

                            // A new object per row keeps each list entry distinct; reusing one
                            // instance would make every entry show the last row.
                            element = new EstadoCivil();
                            element.IdEstadoCivil = idEstadoCivil;
                            element.Nombre = nombre;
                            element.IsEliminado = isEliminado;
                            collection.Add(element);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return collection;
        }


        public long ToSaveSQL(string connectionString, EstadoCivil element)
        {
            long id = 0;
            // Both placeholders start as the SQL literal null. A null Nombre therefore inserts
            // NULL and no parameter is added.
            string _nombre = "null";
            string _isEliminado = "null";
            MySqlCommand command = null;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                if (element.Nombre != null) _nombre = "@nombre";
                // Both branches produce bool.ToString(), "True" or "False", which is spliced into
                // the SQL where MySQL reads it as a boolean keyword.
                if (element.IsEliminado) _isEliminado = element.IsEliminado.ToString();
                else _isEliminado = element.IsEliminado.ToString();
                // For a named, non-deleted element the text becomes "INSERT INTO estadocivil
                // (Nombre, IsEliminado) VALUES (@nombre, False); SELECT LAST_INSERT_ID()".
                command = new MySqlCommand("INSERT INTO estadocivil (Nombre, IsEliminado) VALUES " +
                                                "(" + _nombre + ", " + _isEliminado + ");" +
                                                " SELECT LAST_INSERT_ID()", connection);
                if (element.Nombre != null) command.Parameters.AddWithValue("@nombre", element.Nombre);
                connection.Open();
                transaction = connection.BeginTransaction();
                // ExecuteScalar takes the first column of the first result row. The INSERT returns
                // no rows, so the value comes from SELECT LAST_INSERT_ID() on this same
                // connection.
                var response = command.ExecuteScalar();
                long.TryParse(response.ToString(), out id);
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // The transaction is null if the failure happened before BeginTransaction, so the
                // rollback is guarded.
                if (transaction != null) transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return id;
        }
        #endregion
    }
}
