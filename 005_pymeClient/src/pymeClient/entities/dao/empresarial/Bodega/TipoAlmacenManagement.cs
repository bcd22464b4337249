/*
 * Reads and writes TipoAlmacen rows in a MySQL database through ADO.NET, mapping each result row
 * onto a new TipoAlmacen object. Each method takes the connection string per call, opens its own
 * connection, runs one parameterized command, and closes the connection in a finally block, so no
 * connection or transaction is shared between calls. Errors are passed to
 * ExceptionUtilKernel.HandleKernelException, and each method then returns the value its result
 * variable held at that point. ToSaveCreate combines the lookup by name with ToSaveSQL to reuse an
 * existing row or insert a new one.
 */
using brateVex.utils;
using pymeClientPerformance.utilsStandalone;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using entities.orm.empresarial.bodega;

namespace pymeClient.entities.dao.empresarial.Bodega
{
    /// <summary>
    /// The data methods below neither read nor change the inherited Entity; everything they need
    /// comes in through their parameters.
    /// </summary>
    public class TipoAlmacenManagement : Behaviour<TipoAlmacen>
    {
        private TipoAlmacen tipoSeleccionado = new TipoAlmacen();

        public TipoAlmacenManagement()
        {
            // Gives the inherited Entity a fresh TipoAlmacen so it is not null when the instance
            // is first used.
            Entity = new TipoAlmacen();
        }


        /// <summary>
        /// Returns every row whose IsEliminado is false, sorted by Nombre, as a new list. No
        /// matching rows gives an empty list, not null. If an exception is raised partway through,
        /// the list still holds the rows added before it.
        /// </summary>
        public List<TipoAlmacen> ToSelectAllDesconectado(string connectionString)
        {
            List<TipoAlmacen> lstTA = new List<TipoAlmacen>();
            // This first instance is never added to the list; a new object is created for each
            // row, so no two entries share a reference.
            TipoAlmacen ta = new TipoAlmacen();
            MySqlCommand _MySqlCommand = null;
            MySqlConnection _MySqlConnection = null;
            try
            {
                _MySqlConnection = new MySqlConnection(connectionString);
                _MySqlCommand = new MySqlCommand("SELECT IdTipoAlmacen, Nombre, Descripcion, IsEliminado FROM TipoAlmacen WHERE IsEliminado = false ORDER BY Nombre ", _MySqlConnection);

                _MySqlConnection.Open();
                MySqlDataAdapter _MySqlDataAdapter = new MySqlDataAdapter(_MySqlCommand);
                DataSet _DataSet = new DataSet();
                _MySqlDataAdapter.Fill(_DataSet);
                // A result with no table or zero rows skips the mapping loop and leaves the list
                // empty.
                if (_DataSet.Tables != null && _DataSet.Tables.Count > 0 && _DataSet.Tables[0].Rows != null && _DataSet.Tables[0].Rows.Count > 0)
                {
                    long idTipoAlmacen = 0;
                    string nombre = "";
                    string descripcion = "";
                    bool isEliminado = false;

                    for (int i = 0; i < _DataSet.Tables[0].Rows.Count; i++)
                    {
                        // Resetting the locals for each row matters mainly for isEliminado: when
                        // the column is empty it is not assigned below, so without this reset a
                        // true value from the previous row would carry over.
                        idTipoAlmacen = 0;
                        nombre = "";
                        descripcion = "";
                        isEliminado = false;

                        // Columns are read by position, so indexes 0 to 3 must follow the SELECT's
                        // column order. TryParse leaves the id at 0 when the text is not a number.
                        long.TryParse(_DataSet.Tables[0].Rows[i][0].ToString(), out idTipoAlmacen);
                        nombre = _DataSet.Tables[0].Rows[i][1].ToString();
                        descripcion = _DataSet.Tables[0].Rows[i][2].ToString();
                        // A SQL NULL comes back as DBNull, whose ToString is empty, so a NULL flag
                        // is treated as not deleted.
                        if (_DataSet.Tables[0].Rows[i][3] != null && !_DataSet.Tables[0].Rows[i][3].ToString().Equals(string.Empty))
                        {
                            // Only the exact text "1" counts as deleted; "0" or any other text
                            // gives false.
                            if (_DataSet.Tables[0].Rows[i][3].ToString().Equals("1"))
                            {
                                isEliminado = true;

                            }
                            else
                            {
                                isEliminado = false;

                            }
                        }

                        ta = new TipoAlmacen();
                        ta.IdTipoAlmacen = idTipoAlmacen;
                        ta.Nombre = nombre;
                        ta.Descripcion = descripcion;
                        ta.IsEliminado = isEliminado;

                        lstTA.Add(ta);
                    }
                }
            }
            catch (Exception ex)
            {
                // After the handler returns, execution falls through to return the list as it
                // stands.
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally{
                // The null check covers a failure in the MySqlConnection constructor; otherwise
                // the connection is closed on both success and failure.
                if (_MySqlConnection != null)
                {
                    _MySqlConnection.Close();
                }
            }
            return lstTA;
        }
        /// <summary>
        /// Returns the row with the given id only when it is not marked deleted. Returns null when
        /// nothing matches or the query fails. Only the first row of the result is mapped.
        /// </summary>
        public TipoAlmacen ToSelectDesconectadoByIdTipoAlmacen(string connectionString, long id)
        {
            TipoAlmacen ta = null;
            MySqlCommand _MySqlCommand = null;
            MySqlConnection _MySqlConnection = null;
            try
            {
                _MySqlConnection = new MySqlConnection(connectionString);
                _MySqlCommand = new MySqlCommand("SELECT IdTipoAlmacen, Nombre, Descripcion, IsEliminado FROM TipoAlmacen WHERE IdTipoAlmacen = @id AND IsEliminado = false ORDER BY Nombre ", _MySqlConnection);
                // The id is bound as a parameter rather than placed into the SQL text.
                _MySqlCommand.Parameters.AddWithValue("@id", id);

                _MySqlConnection.Open();
                MySqlDataAdapter _MySqlDataAdapter = new MySqlDataAdapter(_MySqlCommand);
                DataSet _DataSet = new DataSet();
                _MySqlDataAdapter.Fill(_DataSet);
                if (_DataSet.Tables != null && _DataSet.Tables.Count > 0 && _DataSet.Tables[0].Rows != null && _DataSet.Tables[0].Rows.Count > 0)
                {
                    long idTipoAlmacen = 0;
                    string nombre = "";
                    string descripcion = "";
                    bool isEliminado = false;

                    long.TryParse(_DataSet.Tables[0].Rows[0][0].ToString(), out idTipoAlmacen);
                    nombre = _DataSet.Tables[0].Rows[0][1].ToString();
                    descripcion = _DataSet.Tables[0].Rows[0][2].ToString();
                    if (_DataSet.Tables[0].Rows[0][3] != null && !_DataSet.Tables[0].Rows[0][3].ToString().Equals(string.Empty))
                    {
                        if (_DataSet.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            isEliminado = true;

                        }
                        else
                        {
                            isEliminado = false;

                        }
                    }

                    ta = new TipoAlmacen();
                    ta.IdTipoAlmacen = idTipoAlmacen;
                    ta.Nombre = nombre;
                    ta.Descripcion = descripcion;
                    ta.IsEliminado = isEliminado;

                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (_MySqlConnection != null)
                {
                    _MySqlConnection.Close();
                }
            }
            // Still null if the guard found no rows or an exception was raised before mapping.
            return ta;
        }

        /// <summary>
        /// Removes the row outright instead of setting IsEliminado. Returns true once
        /// ExecuteNonQuery completes, and the affected-row count is not read, so an id that matches
        /// no row also gives true. An exception gives false.
        /// </summary>
        public bool ToDeleteSQL(string connectionString, long idTipo)
        {
            bool isEliminado = false;
            MySqlCommand _MySqlCommand = null;
            MySqlConnection _MySqlConnection = null;
            try
            {
                _MySqlConnection = new MySqlConnection(connectionString);
                _MySqlCommand = new MySqlCommand("DELETE FROM tipoalmacen WHERE IdTipoAlmacen = @idTipo", _MySqlConnection);
                _MySqlCommand.Parameters.AddWithValue("@idTipo", idTipo);

                _MySqlConnection.Open();
                _MySqlCommand.ExecuteNonQuery();
                isEliminado = true;
            }
            catch (Exception ex)
            {
                isEliminado = false;
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (_MySqlConnection != null)
                {
                    _MySqlConnection.Close();
                }
            }
            return isEliminado;
        }

        /// <summary>
        /// Looks up a non-deleted row whose Nombre equals nombreTA. Unlike the lookup by id, it
        /// returns a new, unfilled TipoAlmacen rather than null when nothing matches, so callers
        /// detect a miss by its IdTipoAlmacen, as ToSaveCreate does.
        /// </summary>
        public TipoAlmacen ToSelectDesconectadoByNombre(string connectionString, string nombreTA)
        {
            TipoAlmacen ta = new TipoAlmacen();
            MySqlCommand _MySqlCommand = null;
            MySqlConnection _MySqlConnection = null;
            try
            {
                _MySqlConnection = new MySqlConnection(connectionString);
                // If several non-deleted rows share the name, only the first row returned is
                // mapped.
                _MySqlCommand = new MySqlCommand("SELECT IdTipoAlmacen, Nombre, Descripcion, IsEliminado FROM TipoAlmacen WHERE Nombre = @nombre AND IsEliminado = false ORDER BY Nombre ", _MySqlConnection);
                _MySqlCommand.Parameters.AddWithValue("@nombre", nombreTA);

                _MySqlConnection.Open();
                MySqlDataAdapter _MySqlDataAdapter = new MySqlDataAdapter(_MySqlCommand);
                DataSet _DataSet = new DataSet();
                _MySqlDataAdapter.Fill(_DataSet);
                if (_DataSet.Tables != null && _DataSet.Tables.Count > 0 && _DataSet.Tables[0].Rows != null && _DataSet.Tables[0].Rows.Count > 0)
                {
                    long idTipoAlmacen = 0;
                    string nombre = "";
                    string descripcion = "";
                    bool isEliminado = false;

                    long.TryParse(_DataSet.Tables[0].Rows[0][0].ToString(), out idTipoAlmacen);
                    nombre = _DataSet.Tables[0].Rows[0][1].ToString();
                    descripcion = _DataSet.Tables[0].Rows[0][2].ToString();
                    if (_DataSet.Tables[0].Rows[0][3] != null && !_DataSet.Tables[0].Rows[0][3].ToString().Equals(string.Empty))
                    {
                        if (_DataSet.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            isEliminado = true;

                        }
                        else
                        {
                            isEliminado = false;

                        }
                    }

                    // Replaces the placeholder created at the start only when a row was found.
                    ta = new TipoAlmacen();
                    ta.IdTipoAlmacen = idTipoAlmacen;
                    ta.Nombre = nombre;
                    ta.Descripcion = descripcion;
                    ta.IsEliminado = isEliminado;

                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (_MySqlConnection != null)
                {
                    _MySqlConnection.Close();
                }
            }
            return ta;
        }


        /// <summary>
        /// Inserts element and returns the id the database generated for it. Returns 0 when the
        /// insert fails or the returned value is not numeric. element.IdTipoAlmacen is not sent and
        /// is not updated here; callers assign the returned id themselves, as ToSaveCreate does.
        /// </summary>
        public long ToSaveSQL(string connectionString, TipoAlmacen element)
        {
            long lastId = 0;
            // Starts as DBNull so that a null Descripcion is stored as SQL NULL; it is replaced
            // only when a description is present.
            object descripcion = DBNull.Value;
            MySqlCommand _MySqlCommand = null;
            MySqlConnection _MySqlConnection = null;
            MySqlTransaction _MySqlTransaction = null;
            try
            {
                _MySqlConnection = new MySqlConnection(connectionString);
                if (element.Descripcion != null)
                {
                    descripcion = element.Descripcion;
                }
                // The INSERT and SELECT LAST_INSERT_ID() run as one batch on the same connection,
                // and ExecuteScalar returns the first column of the first result row, which is the
                // new id.
                _MySqlCommand = new MySqlCommand("INSERT INTO tipoalmacen " +
                    "(Nombre, Descripcion, IsEliminado) VALUES (" +
                    "@nombre, @descripcion, @isEliminado); SELECT LAST_INSERT_ID()",
                    _MySqlConnection);
                // Nombre and IsEliminado are bound as given, with no null substitution like the
                // one applied to Descripcion.
                _MySqlCommand.Parameters.AddWithValue("@nombre", element.Nombre);
                _MySqlCommand.Parameters.AddWithValue("@descripcion", descripcion);
                _MySqlCommand.Parameters.AddWithValue("@isEliminado", element.IsEliminado);

                _MySqlConnection.Open();
                // The transaction is begun only after Open; if Open throws, _MySqlTransaction
                // stays null and the catch skips the rollback.
                _MySqlTransaction = _MySqlConnection.BeginTransaction();
                object resultado = _MySqlCommand.ExecuteScalar();
                // For example, a result of 42 parses to lastId 42; text that is not a number
                // leaves lastId at 0.
                long.TryParse(resultado.ToString(), out lastId);
                _MySqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (_MySqlTransaction != null)
                {
                    _MySqlTransaction.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (_MySqlConnection != null)
                {
                    _MySqlConnection.Close();
                }
            }
            return lastId;
        }


        /// <summary>
        /// Overwrites Nombre, Descripcion and IsEliminado of the row whose id is
        /// element.IdTipoAlmacen. Returns true unless an exception is raised; an id that matches no
        /// row still returns true.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, TipoAlmacen element)
        {
            bool resultado = true;
            // As in ToSaveSQL, a null Descripcion is written as SQL NULL.
            object descripcion = DBNull.Value;
            MySqlCommand _MySqlCommand = null;
            MySqlConnection _MySqlConnection = null;
            MySqlTransaction _MySqlTransaction = null;
            try
            {
                _MySqlConnection = new MySqlConnection(connectionString);
                if (element.Descripcion != null)
                {
                    descripcion = element.Descripcion;
                }

                _MySqlCommand = new MySqlCommand("UPDATE tipoalmacen SET "
                    + "Nombre = @nombre, "
                    + "Descripcion = @descripcion, "
                    + "IsEliminado = @isEliminado"
                    + " WHERE IdTipoAlmacen = @idTipoAlmacen",
                    _MySqlConnection);
                _MySqlCommand.Parameters.AddWithValue("@nombre", element.Nombre);
                _MySqlCommand.Parameters.AddWithValue("@descripcion", descripcion);
                _MySqlCommand.Parameters.AddWithValue("@isEliminado", element.IsEliminado);
                _MySqlCommand.Parameters.AddWithValue("@idTipoAlmacen", element.IdTipoAlmacen);

                _MySqlConnection.Open();
                _MySqlTransaction = _MySqlConnection.BeginTransaction();
                // Any value returned by the call is discarded; only the absence of an exception
                // decides the result.
                _MySqlCommand.ExecuteScalar();
                _MySqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                // Set before the rollback and the handler call, so the method returns false even
                // if those calls return normally.
                resultado = false;
                if (_MySqlTransaction != null)
                {
                    _MySqlTransaction.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (_MySqlConnection != null)
                {
                    _MySqlConnection.Close();
                }
            }
            return resultado;
        }
        /// <summary>
        /// Finds the TipoAlmacen linked to the almacen row whose Producto equals id, through an
        /// inner join on IdTipoAlmacen. There is no IsEliminado filter here, so a type marked
        /// deleted can still be returned. Returns null when no almacen row matches or the query
        /// fails; if several rows match, only the first is mapped.
        /// </summary>
        public TipoAlmacen ToSelectDesconectadoByIdItem(string connectionString, long id)
        {
            TipoAlmacen ta = null;
            MySqlCommand _MySqlCommand = null;
            MySqlConnection _MySqlConnection = null;
            try
            {
                _MySqlConnection = new MySqlConnection(connectionString);
                _MySqlCommand = new MySqlCommand("SELECT "
                    + "ta.IdTipoAlmacen as IdTipo, "
                    + "ta.Nombre as NombreTipo, "
                    + "ta.Descripcion as DescripcionTipo, "
                    + "ta.IsEliminado as EliminadoTipo "
                    + "FROM almacen al "
                    + "INNER JOIN tipoalmacen ta ON al.IdTipoAlmacen = ta.IdTipoAlmacen "
                    + "WHERE Producto = @id"
                    , _MySqlConnection);
                _MySqlCommand.Parameters.AddWithValue("@id", id);

                _MySqlConnection.Open();
                MySqlDataAdapter _MySqlDataAdapter = new MySqlDataAdapter(_MySqlCommand);
                DataSet _DataSet = new DataSet();
                _MySqlDataAdapter.Fill(_DataSet);
                if (_DataSet.Tables != null && _DataSet.Tables.Count > 0 && _DataSet.Tables[0].Rows != null && _DataSet.Tables[0].Rows.Count > 0)
                {
                    long idTipoAlmacen = 0;
                    string nombre = "";
                    string descripcion = "";
                    bool isEliminado = false;

                    // Columns are read by their aliases, so these names must match the AS names in
                    // the SELECT.
                    long.TryParse(_DataSet.Tables[0].Rows[0]["IdTipo"].ToString(), out idTipoAlmacen);
                    nombre = _DataSet.Tables[0].Rows[0]["NombreTipo"].ToString();
                    descripcion = _DataSet.Tables[0].Rows[0]["DescripcionTipo"].ToString();
                    // The flag follows the same rule as the other readers: an empty value gives
                    // false and only the text "1" gives true.
                    if (_DataSet.Tables[0].Rows[0]["EliminadoTipo"] != null && !_DataSet.Tables[0].Rows[0]["EliminadoTipo"].ToString().Equals(string.Empty))
                    {
                        if (_DataSet.Tables[0].Rows[0]["EliminadoTipo"].ToString().Equals("1"))
                        {
                            isEliminado = true;

                        }
                        else
                        {
                            isEliminado = false;

                        }
                    }

                    ta = new TipoAlmacen();
                    ta.IdTipoAlmacen = idTipoAlmacen;
                    ta.Nombre = nombre;
                    ta.Descripcion = descripcion;
                    ta.IsEliminado = isEliminado;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (_MySqlConnection != null)
                {
                    _MySqlConnection.Close();
                }
            }
            return ta;
        }


        /// <summary>
        /// Find-or-create by name: returns the existing non-deleted type whose Nombre equals
        /// categoria, or else inserts one with both Nombre and Descripcion set to categoria and
        /// IsEliminado false. The work goes through a separate TipoAlmacenManagement instance, not
        /// this one. If the insert fails, the returned object carries the id ToSaveSQL returned,
        /// which is then 0.
        /// </summary>
        public TipoAlmacen ToSaveCreate(string connectionString, string categoria)
        {
            TipoAlmacenManagement taManagement = new TipoAlmacenManagement();
            TipoAlmacen taNew = taManagement.ToSelectDesconectadoByNombre(connectionString, categoria);
            // ToSelectDesconectadoByNombre returns a non-null object when no row matches, so the
            // id test is what detects a miss; the null test covers a null return.
            if (taNew == null || taNew.IdTipoAlmacen == 0)
            {
                taNew = new TipoAlmacen();
                taNew.Nombre = categoria;
                taNew.IsEliminado = false;
                taNew.Descripcion = categoria;
                // Copies the generated id onto the new object, since ToSaveSQL does not set it on
                // the element it receives.
                taNew.IdTipoAlmacen = taManagement.ToSaveSQL(connectionString, taNew);

            }
            return taNew;
        }
    }
}
