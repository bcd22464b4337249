/*
 * Reads and writes rows of the tipopago table over MySQL and maps them to and from TipoPago
 * objects, opening a new connection for every call and closing it in a finally block. The read
 * methods fill a DataSet through a data adapter and then map each row by column position, so each
 * SELECT must list its columns in the order that indexes 0 to 5 expect. The write methods build
 * the SQL text from the entity: text fields become parameters or a literal null, and flags are
 * written as literal values. Each database method passes exceptions to
 * ExceptionUtilKernel.HandleKernelException instead of rethrowing them, and reports failure
 * through its return value: an empty or partial list, null, 0 or false.
 */
using entities.orm.empresarial.facturacion;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;

namespace pymeClient.entities.dao.empresarial.facturacion
{
    public class TipoPagoManagement : Behaviour<TipoPago>
    {

        /// <summary>
        /// Gives the inherited Entity member a fresh TipoPago, so it is never null after
        /// construction.
        /// </summary>
        public TipoPagoManagement()
        {
            this.Entity = new TipoPago();
        }


        /// <summary>
        /// Returns the payment types not marked as deleted, ordered by Nombre; the list is empty
        /// when the table has no such rows or when the query fails.
        /// </summary>
        public List<TipoPago> ToSelectAllDesconectado(string connectionString)
        {
            List<TipoPago> ListObject = new List<TipoPago>();
            // This first instance is never added; the loop replaces it with a new object for every
            // row, so list entries never share one instance.
            TipoPago Elemento = new TipoPago();
            MySqlCommand SelectCommand = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                // The column order here fixes the indexes used below: 0 Id, 1 Nombre, 2
                // Descripcion, 3 IsEliminado, 4 IsCredito, 5 DescontarAlmacen.
                SelectCommand = new MySqlCommand("SELECT " +
                        "IdTipoPago, " +
                        "Nombre, " +
                        "Descripcion, " +
                        "IsEliminado, " +
                        "IsCredito, " +
                        "DescontarAlmacen " +
                        "FROM tipopago " +
                        "WHERE IsEliminado = false ORDER BY Nombre ", connection);
                // The connection is opened before Fill, so the adapter leaves it open and the
                // finally block is what closes it.
                connection.Open();
                MySqlDataAdapter dataAdap = new MySqlDataAdapter(SelectCommand);
                DataSet DataSetObject = new DataSet();

                dataAdap.Fill(DataSetObject);
                

                // Guards against a result with no table or no rows, so the list stays empty
                // instead of indexing into nothing.
                if (DataSetObject.Tables != null && DataSetObject.Tables.Count > 0 && DataSetObject.Tables[0].Rows != null && DataSetObject.Tables[0].Rows.Count > 0)
                {
                    long tmpIdTipoPago = 0;
                    String tmpNombre = "";
                    String tmpDescripcion = "";
                    bool tmpIsEliminado = false;
                    bool tmpIsCredito = false;
                    bool tmpDescontarAlmacen = false;
                    
                    for (int i = 0; i < DataSetObject.Tables[0].Rows.Count; i++)
                    {
                        // Resetting every temporary on each pass stops a row whose flag column is
                        // empty from inheriting the previous row's flag value.
                        tmpIdTipoPago = 0 ;
                        tmpNombre = "";
                        tmpDescripcion = "";
                        tmpIsEliminado = false;
                        tmpIsCredito = false;
                        tmpDescontarAlmacen = false;

                        // If the id text does not parse, TryParse sets the value to 0 and the
                        // element is still added with Id 0.
                        long.TryParse(DataSetObject.Tables[0].Rows[i][0].ToString(), out tmpIdTipoPago);
                        // A database null reads as DBNull, whose ToString is an empty string, so a
                        // null Nombre or Descripcion becomes "" rather than null.
                        tmpNombre = DataSetObject.Tables[0].Rows[i][1].ToString();
                        tmpDescripcion = DataSetObject.Tables[0].Rows[i][2].ToString();

                        // Flag rule used for all three flags: only the exact text "1" gives true
                        // and any other non-empty text gives false. For example, "1" gives true
                        // and "0" gives false, while DBNull gives "", so the block is skipped and
                        // the reset false stays.
                        if (DataSetObject.Tables[0].Rows[i][3] != null && !DataSetObject.Tables[0].Rows[i][3].ToString().Equals(String.Empty) )
                        {
                            if( DataSetObject.Tables[0].Rows[i][3].ToString().Equals("1"))
                            {
                                tmpIsEliminado = true;
                            }
                            else
                            {
                                tmpIsEliminado = false;
                            }
                        }

                        if (DataSetObject.Tables[0].Rows[i][4] != null && !DataSetObject.Tables[0].Rows[i][4].ToString().Equals(String.Empty))
                        {
                            if (DataSetObject.Tables[0].Rows[i][4].ToString().Equals("1"))
                            {
                                tmpIsCredito = true;
                            }
                            else
                            {
                                tmpIsCredito = false;
                            }
                        }

                        if (DataSetObject.Tables[0].Rows[i][5] != null && !DataSetObject.Tables[0].Rows[i][5].ToString().Equals(String.Empty))
                        {
                            if (DataSetObject.Tables[0].Rows[i][5].ToString().Equals("1"))
                            {
                                tmpDescontarAlmacen = true;
                            }
                            else
                            {
                                tmpDescontarAlmacen = false;
                            }
                        }

                        Elemento = new TipoPago();
                        Elemento.IdTipoPago = tmpIdTipoPago;
                        Elemento.Nombre = tmpNombre;
                        Elemento.Descripcion = tmpDescripcion;
                        Elemento.IsEliminado = tmpIsEliminado;
                        Elemento.IsCredito = tmpIsCredito;
                        Elemento.DescontarAlmacen = tmpDescontarAlmacen;

                        // If an exception occurs partway through the loop, the rows already added
                        // stay in the list and are returned after the catch.
                        ListObject.Add(Elemento);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is handled here and not rethrown, so callers cannot tell a failed
                // query from a table with no active rows.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return ListObject;
        }

        /// <summary>
        /// Returns the non-deleted payment type with the given id, or null when no row matches or
        /// the query fails.
        /// </summary>
        public TipoPago ToSelectDesconectadoByIdTipoPago(String connectionString , long id)
        {
            TipoPago Elemento = null;
            MySqlCommand SelectCommand = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                // The id is appended as its decimal text; for example, id 7 ends the query with
                // "IdTipoPago = 7".
                SelectCommand = new MySqlCommand("SELECT " +
                        "IdTipoPago, " +
                        "Nombre, " +
                        "Descripcion, " +
                        "IsEliminado, " +
                        "IsCredito, " +
                        "DescontarAlmacen " +
                        "FROM tipopago " +
                        "WHERE IsEliminado = false AND IdTipoPago = " + id, connection);
                connection.Open();
                MySqlDataAdapter dataAdap = new MySqlDataAdapter(SelectCommand);
                DataSet DataSetObject = new DataSet();

                dataAdap.Fill(DataSetObject);


                if (DataSetObject.Tables != null && DataSetObject.Tables.Count > 0 && DataSetObject.Tables[0].Rows != null && DataSetObject.Tables[0].Rows.Count > 0)
                {
                    long tmpIdTipoPago = 0;
                    String tmpNombre = "";
                    String tmpDescripcion = "";
                    bool tmpIsEliminado = false;
                    bool tmpIsCredito = false;
                    bool tmpDescontarAlmacen = false;

                    // Only the first row is mapped, and any extra rows are ignored; the field
                    // parsing follows the same rules as the list method.
                    long.TryParse(DataSetObject.Tables[0].Rows[0][0].ToString(), out tmpIdTipoPago);
                    tmpNombre = DataSetObject.Tables[0].Rows[0][1].ToString();
                    tmpDescripcion = DataSetObject.Tables[0].Rows[0][2].ToString();

                    if (DataSetObject.Tables[0].Rows[0][3] != null && !DataSetObject.Tables[0].Rows[0][3].ToString().Equals(String.Empty))
                    {
                        if (DataSetObject.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            tmpIsEliminado = true;
                        }
                        else
                        {
                            tmpIsEliminado = false;
                        }
                    }

                    if (DataSetObject.Tables[0].Rows[0][4] != null && !DataSetObject.Tables[0].Rows[0][4].ToString().Equals(String.Empty))
                    {
                        if (DataSetObject.Tables[0].Rows[0][4].ToString().Equals("1"))
                        {
                            tmpIsCredito = true;
                        }
                        else
                        {
                            tmpIsCredito = false;
                        }
                    }

                    if (DataSetObject.Tables[0].Rows[0][5] != null && !DataSetObject.Tables[0].Rows[0][5].ToString().Equals(String.Empty))
                    {
                        if (DataSetObject.Tables[0].Rows[0][5].ToString().Equals("1"))
                        {
                            tmpDescontarAlmacen = true;
                        }
                        else
                        {
                            tmpDescontarAlmacen = false;
                        }
                    }

                    // The element is created only inside the row check, which is why the method
                    // returns null when nothing matched.
                    Elemento = new TipoPago();
                    Elemento.IdTipoPago = tmpIdTipoPago;
                    Elemento.Nombre = tmpNombre;
                    Elemento.Descripcion = tmpDescripcion;
                    Elemento.IsEliminado = tmpIsEliminado;
                    Elemento.IsCredito = tmpIsCredito;
                    Elemento.DescontarAlmacen = tmpDescontarAlmacen;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return Elemento;
        }

        /// <summary>
        /// Removes the row itself rather than setting IsEliminado, and matches it whatever its
        /// deleted flag is.
        /// </summary>
        public bool ToDeleteSQL(String connectionString , long idTipo)
        {
            bool isExecute = false;
            MySqlCommand SelectCommand = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                SelectCommand = new MySqlCommand("DELETE FROM tipopago WHERE IdTipoPago = " + idTipo, connection);
                connection.Open();
                SelectCommand.ExecuteNonQuery();

                // Set once ExecuteNonQuery returns, so the result is true even when no row had
                // that id; it means only that no exception occurred.
                isExecute = true;
            }
            catch (Exception ex)
            {
                isExecute = false;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return isExecute;
        }

        /// <summary>
        /// Looks up a non-deleted payment type by exact Nombre and returns the first match, or null
        /// when none exists or the query fails.
        /// </summary>
        public TipoPago ToSelectDesconectadoByNombre(String connectionString, String nombreTA)
        {
            TipoPago Elemento = null;
            MySqlCommand SelectCommand = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                SelectCommand = new MySqlCommand("SELECT " +
                        "IdTipoPago, " +
                        "Nombre, " +
                        "Descripcion, " +
                        "IsEliminado, " +
                        "IsCredito, " +
                        "DescontarAlmacen " +
                        "FROM tipopago " +
                        "WHERE IsEliminado = false AND Nombre = @Nombre", connection);
                // The name is sent as a parameter; here it is not concatenated into the SQL text.
                SelectCommand.Parameters.AddWithValue("@Nombre", nombreTA);
                connection.Open();
                MySqlDataAdapter dataAdap = new MySqlDataAdapter(SelectCommand);
                DataSet DataSetObject = new DataSet();

                dataAdap.Fill(DataSetObject);


                if (DataSetObject.Tables != null && DataSetObject.Tables.Count > 0 && DataSetObject.Tables[0].Rows != null && DataSetObject.Tables[0].Rows.Count > 0)
                {
                    long tmpIdTipoPago = 0;
                    String tmpNombre = "";
                    String tmpDescripcion = "";
                    bool tmpIsEliminado = false;
                    bool tmpIsCredito = false;
                    bool tmpDescontarAlmacen = false;

                    // Even if several active rows share the name, only the first row returned is
                    // used.
                    long.TryParse(DataSetObject.Tables[0].Rows[0][0].ToString(), out tmpIdTipoPago);
                    tmpNombre = DataSetObject.Tables[0].Rows[0][1].ToString();
                    tmpDescripcion = DataSetObject.Tables[0].Rows[0][2].ToString();

                    if (DataSetObject.Tables[0].Rows[0][3] != null && !DataSetObject.Tables[0].Rows[0][3].ToString().Equals(String.Empty))
                    {
                        if (DataSetObject.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            tmpIsEliminado = true;
                        }
                        else
                        {
                            tmpIsEliminado = false;
                        }
                    }

                    if (DataSetObject.Tables[0].Rows[0][4] != null && !DataSetObject.Tables[0].Rows[0][4].ToString().Equals(String.Empty))
                    {
                        if (DataSetObject.Tables[0].Rows[0][4].ToString().Equals("1"))
                        {
                            tmpIsCredito = true;
                        }
                        else
                        {
                            tmpIsCredito = false;
                        }
                    }

                    if (DataSetObject.Tables[0].Rows[0][5] != null && !DataSetObject.Tables[0].Rows[0][5].ToString().Equals(String.Empty))
                    {
                        if (DataSetObject.Tables[0].Rows[0][5].ToString().Equals("1"))
                        {
                            tmpDescontarAlmacen = true;
                        }
                        else
                        {
                            tmpDescontarAlmacen = false;
                        }
                    }

                    Elemento = new TipoPago();
                    Elemento.IdTipoPago = tmpIdTipoPago;
                    Elemento.Nombre = tmpNombre;
                    Elemento.Descripcion = tmpDescripcion;
                    Elemento.IsEliminado = tmpIsEliminado;
                    Elemento.IsCredito = tmpIsCredito;
                    Elemento.DescontarAlmacen = tmpDescontarAlmacen;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return Elemento;
        }

        /// <summary>
        /// Inserts the element as a new row and returns the id the database assigned, or 0 when the
        /// insert or the id read fails; the element's own IdTipoPago is neither used nor updated.
        /// </summary>
        public long ToSaveSQL(String connectionString, TipoPago element)
        {
            long insertedId = 0;

            // These strings are pasted into the VALUES list and start as the SQL literal null; a
            // text field switches to its parameter name only when it has a value.
            String myTmpDescripcion = "null";

            String myTmpIsEliminadoNull = "null";
            String myTmpNombreNull = "null";
            String myTmpIsCreditoNull = "null";
            String myTmpDescontarAlmacenNull = "null";
            

            MySqlCommand MySqlCommand = null;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);

                // A null Nombre or Descripcion stays as the literal null, so no parameter is
                // needed for it.
                if (element.Nombre != null)
                {
                    myTmpNombreNull = "@Nombre";
                }
                if (element.Descripcion != null)
                {
                    myTmpDescripcion = "@Descripcion";
                }

                // bool.ToString gives "True" or "False", which MySQL reads as boolean literals;
                // this always replaces the initial "null", so flags are never written as null.
                myTmpIsEliminadoNull = element.IsEliminado.ToString();

                myTmpIsCreditoNull = element.IsCredito.ToString();

                myTmpDescontarAlmacenNull = element.DescontarAlmacen.ToString();
                
                // Example: Nombre "Cash", Descripcion null and flags false, true, false give
                // "VALUES (@Nombre, null, False, True, False); SELECT LAST_INSERT_ID()".
                MySqlCommand = new MySqlCommand("INSERT INTO tipopago (Nombre, Descripcion, IsEliminado, IsCredito, DescontarAlmacen) " +
                                                    "VALUES (" +   myTmpNombreNull  + ", " + myTmpDescripcion
                                                    + ", " + myTmpIsEliminadoNull
                                                    + ", " + myTmpIsCreditoNull + ", "+ myTmpDescontarAlmacenNull+ "); SELECT LAST_INSERT_ID()", connection);
                // Parameters are added under the same conditions that put their names into the SQL
                // text, so each placeholder in the text has a value bound to it.
                if (element.Nombre != null)
                    MySqlCommand.Parameters.AddWithValue("@Nombre", element.Nombre);
                if (element.Descripcion != null)
                    MySqlCommand.Parameters.AddWithValue("@Descripcion", element.Descripcion);

                connection.Open();
                transaction = connection.BeginTransaction();

                // The INSERT returns no rows, so the first value ExecuteScalar returns is the id
                // from SELECT LAST_INSERT_ID() on this connection.
                object result = MySqlCommand.ExecuteScalar();
                
                // If the result is null, the ToString call throws and control goes to the catch
                // with insertedId still 0; text that does not parse also leaves 0.
                Int64.TryParse(result.ToString(), out insertedId);

                transaction.Commit();
            }
            catch (Exception ex)
            {
                // The transaction is null when the exception happened before BeginTransaction, for
                // example when Open failed, so rollback is attempted only after it started.
                if (transaction != null)
                    transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return insertedId;
        }

        /// <summary>
        /// Overwrites every column of the row with this IdTipoPago from the element, including
        /// writing SQL null for a null Nombre or Descripcion; returns true on success.
        /// </summary>
        public bool ToUpdateSQL(String connectionString , TipoPago element)
        {
            // Starts true and becomes false only in the catch, so true means no exception
            // occurred.
            bool error = true;

            String myTmpDescripcion = "null";
            
            String myTmpIsEliminadoNull = "null";
            String myTmpNombreNull = "null";
            String myTmpIsCreditoNull = "null";
            String myTmpDescontarAlmacenNull = "null";
            
            MySqlCommand MySqlCommand = null;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {

                connection = new MySqlConnection(connectionString);

                if (element.Nombre != null)
                {
                    myTmpNombreNull = "@Nombre";
                }
                if (element.Descripcion != null)
                {
                    myTmpDescripcion = "@Descripcion";
                }

                myTmpIsEliminadoNull = element.IsEliminado.ToString();

                myTmpIsCreditoNull = element.IsCredito.ToString();

                myTmpDescontarAlmacenNull = element.DescontarAlmacen.ToString();
                
                // Example: Id 5, Nombre "Card", Descripcion null and all flags false give "SET
                // Nombre = @Nombre, Descripcion = null, IsEliminado = False, IsCredito =False,
                // DescontarAlmacen = False WHERE IdTipoPago = 5".
                MySqlCommand = new MySqlCommand("UPDATE tipopago SET " +
                                                    "Nombre = " + myTmpNombreNull
                                                    + ", Descripcion = " + myTmpDescripcion
                                                    + ", IsEliminado = " + element.IsEliminado
                                                    + ", IsCredito ="+ myTmpIsCreditoNull+ ", DescontarAlmacen = " + myTmpDescontarAlmacenNull
                                                    +" WHERE IdTipoPago = " + element.IdTipoPago, connection);
                // Parameters are added under the same null checks that chose the placeholders, so
                // the text and the parameter list match.
                if (element.Nombre != null)
                    MySqlCommand.Parameters.AddWithValue("@Nombre", element.Nombre);
                if (element.Descripcion != null)
                    MySqlCommand.Parameters.AddWithValue("@Descripcion", element.Descripcion);

                connection.Open();
                transaction = connection.BeginTransaction();
                
                // The UPDATE returns no rows and the scalar is discarded; if no row has this id,
                // nothing changes and the method still returns true.
                MySqlCommand.ExecuteScalar(); 

                transaction.Commit();
            }
            catch (Exception ex)
            {
                error = false;
                // Rollback is attempted only when BeginTransaction had already run, because the
                // transaction is still null if Open failed.
                if (transaction != null)
                    transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return error;
        }
    }
}
