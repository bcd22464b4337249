/*
 * Reads, inserts, updates and deletes rows of the MySQL table retiroabonocaja as RetiroAbonoCaja
 * entities, opening a new connection from the given connection string on every call and closing it
 * in a finally block. The select methods differ only in their WHERE filters (year and month,
 * optionally day, terminal, user and a lower id bound). Each fills a DataSet and copies the same
 * eight columns by ordinal into new entities. Inserts and updates build SQL text in which absent
 * values become NULL and the two text columns are passed as parameters, all inside a transaction.
 * Every catch hands the exception to ExceptionUtilKernel.HandleKernelException without rethrowing
 * it here, so on failure callers get an empty or partial list, null, 0 or false.
 */
using System;

using brateVex.utils;

using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using System.Data;
using System.Collections.Generic;
using System.Globalization;

namespace pymeClient.entities.dao.empresarial.Bodega
{

    /// <summary>
    /// Data-access class for retiroabonocaja built on Behaviour; every method below works only on
    /// its parameters and locals, so no call depends on an earlier one.
    /// </summary>
    public class RetiroAbonoCajaManagement : Behaviour<global::entities.orm.empresarial.bodega.RetiroAbonoCaja>
    {

        public RetiroAbonoCajaManagement()
        {
            // Sets the inherited Entity member to an empty RetiroAbonoCaja; the methods below
            // declare their own local Entity and never touch this instance.
            this.Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();
        }

        /// <summary>
        /// Recupera toda la lista de retiros y depositos por periodo
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> ToSelectAllDesconectadoByYearMonth(string connectionString, int year, int month)
        {
            // The list is created before the query so that every exit path, including the catch
            // path, returns a non-null list.
            List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> collection = new List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja>();
            // This local shadows the inherited Entity member; the initial object is replaced by a
            // fresh one for each row before use.
            global::entities.orm.empresarial.bodega.RetiroAbonoCaja Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();

            // Declared outside the try so the finally block can close the connection whatever
            // point the work reached.
            MySqlCommand Command = null;
            MySqlConnection Connection = null;

            try
            {
                Connection = new MySqlConnection(connectionString);
                // The two int filters are written into the SQL as decimal text, e.g. month 4 gives
                // MONTH(FechaRegistro) = 4. The column order in this SELECT fixes the ordinals 0
                // to 7 used below, so adding or reordering columns means changing every index in
                // the mapping too. There is no ORDER BY, so the list order is whatever MySQL
                // returns.
                Command = new MySqlCommand("SELECT IdRetiroAbono, Tipo, Importe, Descripcion, IdUsuarioRegistro, NombreUsuarioRegistro, FechaRegistro, IdTerminal FROM retiroabonocaja WHERE YEAR(FechaRegistro) = " + year + " AND MONTH(FechaRegistro) = " + month, Connection);
                // The adapter's Fill would also open a closed connection itself; it is opened here
                // explicitly and closed only in finally.
                Connection.Open();

                MySqlDataAdapter Adapter = new MySqlDataAdapter(Command);
                DataSet resultado = new DataSet();
                // Fill loads every matching row into memory at once, so the mapping below runs on
                // the disconnected DataSet and not on an open reader.
                Adapter.Fill(resultado);


                // Mapping runs only when a first table exists with at least one row; a period with
                // no movements skips it and returns the empty list, not null.
                if ((resultado.Tables != null) && (resultado.Tables.Count > 0) && (resultado.Tables[0].Rows != null) && (resultado.Tables[0].Rows.Count > 0))
                {
                    // Working variables for one row, reused across iterations of the loop below.
                    long _idUsuarioRegistro = 0;

                    long _idRetiroAbono = 0;
                    decimal _importe = 0;
                    int _tipo = 0;
                    string _descripcion = "";
                    string _nombreUsuarioRegistro = "";
                    DateTime _fechaRegistro = new DateTime();
                    long _idTerminal = 0;

                    // One entity is built per row, in the row order of the DataSet.
                    for (int i = 0; i < resultado.Tables[0].Rows.Count; i++)
                    {
                        // Resets every field before each row because the text and terminal
                        // assignments below are conditional; without the reset a skipped
                        // assignment would carry the previous row's value into this one.
                        _idUsuarioRegistro = 0;
                        _idRetiroAbono = 0;
                        _importe = 0;
                        _tipo = 0;
                        _descripcion = "";
                        _nombreUsuarioRegistro = "";
                        _fechaRegistro = new DateTime();
                        _idTerminal = 0;

                        // Each cell is read through ToString and TryParse. A NULL column arrives
                        // as DBNull with empty text, so the parse fails and the value becomes 0;
                        // any other unparsable text also gives 0 without raising an exception.
                        long.TryParse(resultado.Tables[0].Rows[i][0].ToString(), out _idRetiroAbono);
                        int.TryParse(resultado.Tables[0].Rows[i][1].ToString(), out _tipo);
                        // The amount is turned into text and parsed back under the current culture
                        // both times, so a value such as 1250.50 comes back the same whatever the
                        // decimal separator; a NULL amount becomes 0.
                        decimal.TryParse(resultado.Tables[0].Rows[i][2].ToString(), out _importe);

                        // The DataRow indexer returns DBNull rather than null for a NULL column,
                        // so this test passes for NULL too and DBNull's empty text is stored;
                        // either way Descripcion ends up as an empty string, never null.
                        if (resultado.Tables[0].Rows[i][3] != null)
                        {
                            _descripcion = resultado.Tables[0].Rows[i][3].ToString();
                        }
                        // The registering user id follows the same rule as the other numeric
                        // cells: NULL or unparsable text gives 0.
                        long.TryParse(resultado.Tables[0].Rows[i][4].ToString(), out _idUsuarioRegistro);

                        if (resultado.Tables[0].Rows[i][5] != null)
                        {
                            _nombreUsuarioRegistro = resultado.Tables[0].Rows[i][5].ToString();
                        }
                        // The date goes through its default current-culture text and back, which
                        // keeps whole seconds but drops fractions of a second; a NULL or
                        // unparsable cell leaves DateTime.MinValue.
                        DateTime.TryParse(resultado.Tables[0].Rows[i][6].ToString(), out _fechaRegistro);

                        // As with the text columns, a NULL terminal passes this test; its empty
                        // text fails the parse, so IdTerminal is 0.
                        if (resultado.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(resultado.Tables[0].Rows[i][7].ToString(), out _idTerminal);
                        }

                        // A new instance per row keeps every list element a distinct object;
                        // reusing one instance would fill the list with the same reference, all
                        // showing the last row.
                        Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();
                        Entity.Descripcion = _descripcion;
                        Entity.FechaRegistro = _fechaRegistro;
                        Entity.IdRetiroAbono = _idRetiroAbono;
                        Entity.IdUsuarioRegistro = _idUsuarioRegistro;
                        Entity.Importe = _importe;
                        Entity.NombreUsuarioRegistro = _nombreUsuarioRegistro;
                        Entity.Tipo = _tipo;
                        Entity.IdTerminal = _idTerminal;
                        collection.Add(Entity);
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure while connecting, filling or mapping goes to the handler, and the
                // method then returns whatever rows were already added: the empty list if the
                // failure came before the loop, a partial list if it came inside it.
                ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
            }
            finally
            {
                // Runs on both the success and the failure path; the null test covers a failure
                // before the connection object was assigned.
                if (Connection != null) Connection.Close();
            }

            // The result is never null; callers only need to check its count.
            return (collection);
        }

        /// <summary>
        /// Recupera toda la lista de retiros y depositos por periodo
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> ToSelectAllDesconectadoByYearMonthDay(string connectionString, int year, int month, int day)
        {
            // Same flow and mapping as the year-and-month query, with the day of the month added
            // as a third filter.
            List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> collection = new List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja>();
            global::entities.orm.empresarial.bodega.RetiroAbonoCaja Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();

            MySqlCommand Command = null;
            MySqlConnection Connection = null;

            try
            {
                Connection = new MySqlConnection(connectionString);
                // With day 9 the filter gains AND DAY(FechaRegistro) = 9, so only movements of
                // that single calendar day are returned.
                Command = new MySqlCommand("SELECT IdRetiroAbono, Tipo, Importe, Descripcion, IdUsuarioRegistro, NombreUsuarioRegistro, FechaRegistro, IdTerminal FROM retiroabonocaja WHERE YEAR(FechaRegistro) = " + year + " AND MONTH(FechaRegistro) = " + month + " AND DAY(FechaRegistro) = " + day, Connection);
                Connection.Open();

                MySqlDataAdapter Adapter = new MySqlDataAdapter(Command);
                DataSet resultado = new DataSet();
                Adapter.Fill(resultado);


                // An empty day gives an empty list, in the same way as an empty month.
                if ((resultado.Tables != null) && (resultado.Tables.Count > 0) && (resultado.Tables[0].Rows != null) && (resultado.Tables[0].Rows.Count > 0))
                {
                    long _idUsuarioRegistro = 0;

                    long _idRetiroAbono = 0;
                    decimal _importe = 0;
                    int _tipo = 0;
                    string _descripcion = "";
                    string _nombreUsuarioRegistro = "";
                    DateTime _fechaRegistro = new DateTime();
                    long _idTerminal = 0;

                    for (int i = 0; i < resultado.Tables[0].Rows.Count; i++)
                    {
                        _idUsuarioRegistro = 0;
                        _idRetiroAbono = 0;
                        _importe = 0;
                        _tipo = 0;
                        _descripcion = "";
                        _nombreUsuarioRegistro = "";
                        _fechaRegistro = new DateTime();
                        _idTerminal = 0;

                        long.TryParse(resultado.Tables[0].Rows[i][0].ToString(), out _idRetiroAbono);
                        int.TryParse(resultado.Tables[0].Rows[i][1].ToString(), out _tipo);
                        decimal.TryParse(resultado.Tables[0].Rows[i][2].ToString(), out _importe);

                        if (resultado.Tables[0].Rows[i][3] != null)
                        {
                            _descripcion = resultado.Tables[0].Rows[i][3].ToString();
                        }
                        long.TryParse(resultado.Tables[0].Rows[i][4].ToString(), out _idUsuarioRegistro);

                        if (resultado.Tables[0].Rows[i][5] != null)
                        {
                            _nombreUsuarioRegistro = resultado.Tables[0].Rows[i][5].ToString();
                        }
                        // Fractions of a second are dropped here as in the month query, so
                        // entities read back from this list cannot be told apart by sub-second
                        // time.
                        DateTime.TryParse(resultado.Tables[0].Rows[i][6].ToString(), out _fechaRegistro);

                        if (resultado.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(resultado.Tables[0].Rows[i][7].ToString(), out _idTerminal);
                        }

                        Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();
                        Entity.Descripcion = _descripcion;
                        Entity.FechaRegistro = _fechaRegistro;
                        Entity.IdRetiroAbono = _idRetiroAbono;
                        Entity.IdUsuarioRegistro = _idUsuarioRegistro;
                        Entity.Importe = _importe;
                        Entity.NombreUsuarioRegistro = _nombreUsuarioRegistro;
                        Entity.Tipo = _tipo;
                        Entity.IdTerminal = _idTerminal;
                        collection.Add(Entity);
                    }
                }
            }
            catch (Exception exception)
            {
                // On failure the list returned holds only the rows mapped before the exception.
                ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
            }
            finally
            {
                if (Connection != null) Connection.Close();
            }

            return (collection);
        }

        /// <summary>
        /// Se elimina un retiro o deposito del sistema de la base de datos
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ToDeleteSQL(string connectionString, long id)
        {
            // Starts as false and becomes true only after the statement has run, so any exception
            // leaves the result false.
            bool exito = false;
            MySqlCommand Command = null;
            MySqlConnection Connection = null;
            try
            {
                Connection = new MySqlConnection(connectionString);
                // Removes at most the row whose key equals id, e.g. id 57 gives WHERE
                // IdRetiroAbono = 57.
                Command = new MySqlCommand("DELETE FROM retiroabonocaja WHERE IdRetiroAbono = " + id, Connection);
                Connection.Open();
                // The affected-row count is not read, so deleting an id that no longer exists
                // still reports success; false means only that an exception occurred.
                Command.ExecuteNonQuery();
                exito = true;
            }
            catch (Exception ex)
            {
                exito = false;
                // The failure goes to the shared handler; the caller sees just the false return
                // value.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closed on both paths; the statement runs without an explicit transaction, so it
                // takes effect as soon as ExecuteNonQuery returns.
                if (Connection != null) Connection.Close();
            }
            return exito;
        }

        /// <summary>
        /// Se recupera el retiro o deposito de la BD en base a su idRetiroAbono
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public global::entities.orm.empresarial.bodega.RetiroAbonoCaja ToSelectDesconectadoByIdRetiroAbono(string connectionString, long id)
        {

            // Stays null unless a row is found and mapped, so null means either no such id or a
            // failure that went to the handler.
            global::entities.orm.empresarial.bodega.RetiroAbonoCaja Entity = null;

            MySqlCommand Command = null;
            MySqlConnection Connection = null;

            try
            {
                Connection = new MySqlConnection(connectionString);
                // Same column list and ordinals as the list queries, filtered on the key alone.
                Command = new MySqlCommand("SELECT IdRetiroAbono, Tipo, Importe, Descripcion, IdUsuarioRegistro, NombreUsuarioRegistro, FechaRegistro, IdTerminal FROM retiroabonocaja WHERE IdRetiroAbono = " + id, Connection);
                Connection.Open();

                MySqlDataAdapter Adapter = new MySqlDataAdapter(Command);
                DataSet resultado = new DataSet();
                Adapter.Fill(resultado);


                // No row for the id skips the mapping and leaves the result null.
                if ((resultado.Tables != null) && (resultado.Tables.Count > 0) && (resultado.Tables[0].Rows != null) && (resultado.Tables[0].Rows.Count > 0))
                {
                    long _idUsuarioRegistro = 0;


                    long _idRetiroAbono = 0;
                    decimal _importe = 0;
                    int _tipo = 0;
                    string _descripcion = "";
                    string _nombreUsuarioRegistro = "";
                    DateTime _fechaRegistro = new DateTime();
                    long _idTerminal = 0;

                    // Only row 0 is read; any further row matching the id would be ignored.
                    long.TryParse(resultado.Tables[0].Rows[0][0].ToString(), out _idRetiroAbono);
                    int.TryParse(resultado.Tables[0].Rows[0][1].ToString(), out _tipo);
                    decimal.TryParse(resultado.Tables[0].Rows[0][2].ToString(), out _importe);

                    if (resultado.Tables[0].Rows[0][3] != null)
                    {
                        _descripcion = resultado.Tables[0].Rows[0][3].ToString();
                    }
                    long.TryParse(resultado.Tables[0].Rows[0][4].ToString(), out _idUsuarioRegistro);

                    if (resultado.Tables[0].Rows[0][5] != null)
                    {
                        _nombreUsuarioRegistro = resultado.Tables[0].Rows[0][5].ToString();
                    }
                    // As in the list queries, a NULL or unparsable date leaves DateTime.MinValue
                    // and fractions of a second are lost.
                    DateTime.TryParse(resultado.Tables[0].Rows[0][6].ToString(), out _fechaRegistro);

                    if (resultado.Tables[0].Rows[0][7] != null)
                    {
                        long.TryParse(resultado.Tables[0].Rows[0][7].ToString(), out _idTerminal);
                    }


                    // The entity is created only after every field has been parsed, so an
                    // exception during parsing leaves the result null rather than half filled.
                    Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();
                    Entity.Descripcion = _descripcion;
                    Entity.FechaRegistro = _fechaRegistro;
                    Entity.IdRetiroAbono = _idRetiroAbono;
                    Entity.IdUsuarioRegistro = _idUsuarioRegistro;
                    Entity.Importe = _importe;
                    Entity.NombreUsuarioRegistro = _nombreUsuarioRegistro;
                    Entity.Tipo = _tipo;
                    Entity.IdTerminal = _idTerminal;


                }


            }
            catch (Exception exception)
            {
                // After a failure the handler runs and the method returns null, the same value as
                // for an unknown id.
                ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
            }
            finally
            {
                if (Connection != null) Connection.Close();
            }

            // Callers must test for null before using the result.
            return (Entity);
        }

        /// <summary>
        /// Se recuperan los movimientos de caja en base a su periodo de tiempo registrado y por terminal
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="terminal"></param>
        /// <returns></returns>
        public List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> ToSelectAllDesconectadoByYearMonthTerminal(string connectionString, int year, int month, long terminal)
        {
            // Same flow as the year-and-month query, restricted to one terminal.
            List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> collection = new List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja>();
            global::entities.orm.empresarial.bodega.RetiroAbonoCaja Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();

            MySqlCommand Command = null;
            MySqlConnection Connection = null;

            try
            {
                Connection = new MySqlConnection(connectionString);
                // The long terminal id is appended as text, e.g. terminal 3 adds AND IdTerminal =
                // 3; rows with a NULL terminal never match this filter.
                Command = new MySqlCommand("SELECT IdRetiroAbono, Tipo, Importe, Descripcion, IdUsuarioRegistro, NombreUsuarioRegistro, FechaRegistro, IdTerminal FROM retiroabonocaja WHERE YEAR(FechaRegistro) = " + year + " AND MONTH(FechaRegistro) = " + month + " AND IdTerminal = " + terminal, Connection);
                Connection.Open();

                MySqlDataAdapter Adapter = new MySqlDataAdapter(Command);
                DataSet resultado = new DataSet();
                Adapter.Fill(resultado);


                if ((resultado.Tables != null) && (resultado.Tables.Count > 0) && (resultado.Tables[0].Rows != null) && (resultado.Tables[0].Rows.Count > 0))
                {
                    long _idUsuarioRegistro = 0;

                    long _idRetiroAbono = 0;
                    decimal _importe = 0;
                    int _tipo = 0;
                    string _descripcion = "";
                    string _nombreUsuarioRegistro = "";
                    DateTime _fechaRegistro = new DateTime();
                    long _idTerminal = 0;

                    for (int i = 0; i < resultado.Tables[0].Rows.Count; i++)
                    {
                        _idUsuarioRegistro = 0;
                        _idRetiroAbono = 0;
                        _importe = 0;
                        _tipo = 0;
                        _descripcion = "";
                        _nombreUsuarioRegistro = "";
                        _fechaRegistro = new DateTime();
                        _idTerminal = 0;

                        long.TryParse(resultado.Tables[0].Rows[i][0].ToString(), out _idRetiroAbono);
                        int.TryParse(resultado.Tables[0].Rows[i][1].ToString(), out _tipo);
                        decimal.TryParse(resultado.Tables[0].Rows[i][2].ToString(), out _importe);

                        if (resultado.Tables[0].Rows[i][3] != null)
                        {
                            _descripcion = resultado.Tables[0].Rows[i][3].ToString();
                        }
                        long.TryParse(resultado.Tables[0].Rows[i][4].ToString(), out _idUsuarioRegistro);

                        if (resultado.Tables[0].Rows[i][5] != null)
                        {
                            _nombreUsuarioRegistro = resultado.Tables[0].Rows[i][5].ToString();
                        }
                        DateTime.TryParse(resultado.Tables[0].Rows[i][6].ToString(), out _fechaRegistro);

                        if (resultado.Tables[0].Rows[i][7] != null)
                        {
                            // Because the SQL already filters by terminal, every mapped row
                            // normally carries the requested terminal id here.
                            long.TryParse(resultado.Tables[0].Rows[i][7].ToString(), out _idTerminal);
                        }

                        Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();
                        Entity.Descripcion = _descripcion;
                        Entity.FechaRegistro = _fechaRegistro;
                        Entity.IdRetiroAbono = _idRetiroAbono;
                        Entity.IdUsuarioRegistro = _idUsuarioRegistro;
                        Entity.Importe = _importe;
                        Entity.NombreUsuarioRegistro = _nombreUsuarioRegistro;
                        Entity.Tipo = _tipo;
                        Entity.IdTerminal = _idTerminal;
                        collection.Add(Entity);
                    }
                }
            }
            catch (Exception exception)
            {
                // As in the other list queries, a failure returns the rows mapped so far.
                ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
            }
            finally
            {
                if (Connection != null) Connection.Close();
            }

            return (collection);
        }

        /// <summary>
        /// Se recuperan los movimientos de caja en base a su periodo de tiempo registrado y por terminal
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="terminal"></param>
        /// <returns></returns>
        public List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> ToSelectAllDesconectadoByYearMonthDayTerminal(string connectionString, int year, int month, int day, long terminal)
        {
            // Combines the day filter with the terminal filter, giving one terminal's movements
            // for a single calendar day.
            List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> collection = new List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja>();
            global::entities.orm.empresarial.bodega.RetiroAbonoCaja Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();

            MySqlCommand Command = null;
            MySqlConnection Connection = null;

            try
            {
                Connection = new MySqlConnection(connectionString);
                // With day 9 and terminal 3 the WHERE clause carries four conditions joined by
                // AND; all of them must hold for a row to be returned.
                Command = new MySqlCommand("SELECT IdRetiroAbono, Tipo, Importe, Descripcion, IdUsuarioRegistro, NombreUsuarioRegistro, FechaRegistro, IdTerminal FROM retiroabonocaja WHERE YEAR(FechaRegistro) = " + year + " AND MONTH(FechaRegistro) = " + month + " AND DAY(FechaRegistro) = " + day + " AND IdTerminal = " + terminal, Connection);
                Connection.Open();

                MySqlDataAdapter Adapter = new MySqlDataAdapter(Command);
                DataSet resultado = new DataSet();
                Adapter.Fill(resultado);


                if ((resultado.Tables != null) && (resultado.Tables.Count > 0) && (resultado.Tables[0].Rows != null) && (resultado.Tables[0].Rows.Count > 0))
                {
                    long _idUsuarioRegistro = 0;

                    long _idRetiroAbono = 0;
                    decimal _importe = 0;
                    int _tipo = 0;
                    string _descripcion = "";
                    string _nombreUsuarioRegistro = "";
                    DateTime _fechaRegistro = new DateTime();
                    long _idTerminal = 0;

                    for (int i = 0; i < resultado.Tables[0].Rows.Count; i++)
                    {
                        _idUsuarioRegistro = 0;
                        _idRetiroAbono = 0;
                        _importe = 0;
                        _tipo = 0;
                        _descripcion = "";
                        _nombreUsuarioRegistro = "";
                        _fechaRegistro = new DateTime();
                        _idTerminal = 0;

                        long.TryParse(resultado.Tables[0].Rows[i][0].ToString(), out _idRetiroAbono);
                        int.TryParse(resultado.Tables[0].Rows[i][1].ToString(), out _tipo);
                        decimal.TryParse(resultado.Tables[0].Rows[i][2].ToString(), out _importe);

                        if (resultado.Tables[0].Rows[i][3] != null)
                        {
                            _descripcion = resultado.Tables[0].Rows[i][3].ToString();
                        }
                        long.TryParse(resultado.Tables[0].Rows[i][4].ToString(), out _idUsuarioRegistro);

                        if (resultado.Tables[0].Rows[i][5] != null)
                        {
                            _nombreUsuarioRegistro = resultado.Tables[0].Rows[i][5].ToString();
                        }
                        DateTime.TryParse(resultado.Tables[0].Rows[i][6].ToString(), out _fechaRegistro);

                        if (resultado.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(resultado.Tables[0].Rows[i][7].ToString(), out _idTerminal);
                        }

                        Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();
                        Entity.Descripcion = _descripcion;
                        Entity.FechaRegistro = _fechaRegistro;
                        Entity.IdRetiroAbono = _idRetiroAbono;
                        Entity.IdUsuarioRegistro = _idUsuarioRegistro;
                        Entity.Importe = _importe;
                        Entity.NombreUsuarioRegistro = _nombreUsuarioRegistro;
                        Entity.Tipo = _tipo;
                        Entity.IdTerminal = _idTerminal;
                        collection.Add(Entity);
                    }
                }
            }
            catch (Exception exception)
            {
                // Failure handling matches the other list queries.
                ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
            }
            finally
            {
                if (Connection != null) Connection.Close();
            }

            return (collection);
        }

        /// <summary>
        /// Se recuperan los movimientos de caja en base a su periodo de tiempo registrado y por terminal y usuario
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="idUsu"></param>
        /// <param name="terminal"></param>
        /// <returns></returns>
        public List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> ToSelectAllDesconectadoByYearMonthDayUsuarioTerminal(string connectionString, int year, int month, int day, long idUsu, long terminal)
        {
            // Narrows the single-day, single-terminal query to the movements registered by one
            // user.
            List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> collection = new List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja>();
            global::entities.orm.empresarial.bodega.RetiroAbonoCaja Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();

            MySqlCommand Command = null;
            MySqlConnection Connection = null;

            try
            {
                Connection = new MySqlConnection(connectionString);
                // The user id is matched on IdUsuarioRegistro, the same column mapped from ordinal
                // 4 below; a row with a NULL user never matches.
                Command = new MySqlCommand("SELECT IdRetiroAbono, Tipo, Importe, Descripcion, IdUsuarioRegistro, NombreUsuarioRegistro, FechaRegistro, IdTerminal FROM retiroabonocaja WHERE YEAR(FechaRegistro) = " + year + " AND MONTH(FechaRegistro) = " + month + " AND DAY(FechaRegistro) = " + day + " AND IdUsuarioRegistro = " + idUsu + " AND IdTerminal = " + terminal, Connection);
                Connection.Open();

                MySqlDataAdapter Adapter = new MySqlDataAdapter(Command);
                DataSet resultado = new DataSet();
                Adapter.Fill(resultado);


                if ((resultado.Tables != null) && (resultado.Tables.Count > 0) && (resultado.Tables[0].Rows != null) && (resultado.Tables[0].Rows.Count > 0))
                {
                    long _idUsuarioRegistro = 0;

                    long _idRetiroAbono = 0;
                    decimal _importe = 0;
                    int _tipo = 0;
                    string _descripcion = "";
                    string _nombreUsuarioRegistro = "";
                    DateTime _fechaRegistro = new DateTime();
                    long _idTerminal = 0;

                    for (int i = 0; i < resultado.Tables[0].Rows.Count; i++)
                    {
                        _idUsuarioRegistro = 0;
                        _idRetiroAbono = 0;
                        _importe = 0;
                        _tipo = 0;
                        _descripcion = "";
                        _nombreUsuarioRegistro = "";
                        _fechaRegistro = new DateTime();
                        _idTerminal = 0;

                        long.TryParse(resultado.Tables[0].Rows[i][0].ToString(), out _idRetiroAbono);
                        int.TryParse(resultado.Tables[0].Rows[i][1].ToString(), out _tipo);
                        decimal.TryParse(resultado.Tables[0].Rows[i][2].ToString(), out _importe);

                        if (resultado.Tables[0].Rows[i][3] != null)
                        {
                            _descripcion = resultado.Tables[0].Rows[i][3].ToString();
                        }
                        long.TryParse(resultado.Tables[0].Rows[i][4].ToString(), out _idUsuarioRegistro);

                        if (resultado.Tables[0].Rows[i][5] != null)
                        {
                            _nombreUsuarioRegistro = resultado.Tables[0].Rows[i][5].ToString();
                        }
                        DateTime.TryParse(resultado.Tables[0].Rows[i][6].ToString(), out _fechaRegistro);

                        if (resultado.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(resultado.Tables[0].Rows[i][7].ToString(), out _idTerminal);
                        }

                        Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();
                        Entity.Descripcion = _descripcion;
                        Entity.FechaRegistro = _fechaRegistro;
                        Entity.IdRetiroAbono = _idRetiroAbono;
                        Entity.IdUsuarioRegistro = _idUsuarioRegistro;
                        Entity.Importe = _importe;
                        Entity.NombreUsuarioRegistro = _nombreUsuarioRegistro;
                        Entity.Tipo = _tipo;
                        Entity.IdTerminal = _idTerminal;
                        collection.Add(Entity);
                    }
                }
            }
            catch (Exception exception)
            {
                // On failure the list returned holds only the rows mapped so far.
                ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
            }
            finally
            {
                if (Connection != null) Connection.Close();
            }

            return (collection);
        }

        /// <summary>
        /// Se recuperan los movimientos de caja en base a su periodo de tiempo registrado y por terminal y usuario apartir del id de ultimo
        /// de un retiro o deposito
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="idUsu"></param>
        /// <param name="terminal"></param>
        /// <param name="idAbonoRetiro"></param>
        /// <returns></returns>
        public List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> ToSelectAllDesconectadoByYearMonthDayUsuarioTerminalUltimoAbonoRetiro(string connectionString, int year, int month, int day, long idUsu, long terminal, long idAbonoRetiro)
        {
            // Adds a lower bound on the key to the day, user and terminal filters, so a caller can
            // fetch only the movements newer than one it already has.
            List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja> collection = new List<global::entities.orm.empresarial.bodega.RetiroAbonoCaja>();
            global::entities.orm.empresarial.bodega.RetiroAbonoCaja Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();

            MySqlCommand Command = null;
            MySqlConnection Connection = null;

            try
            {
                Connection = new MySqlConnection(connectionString);
                // The bound is strict: with idAbonoRetiro 120, rows 121 and 125 are returned but
                // row 120 is not. Passing 0 returns every movement of that day, user and terminal
                // whose key is above 0, the same as the query without the bound.
                Command = new MySqlCommand("SELECT IdRetiroAbono, Tipo, Importe, Descripcion, IdUsuarioRegistro, NombreUsuarioRegistro, FechaRegistro, IdTerminal FROM retiroabonocaja WHERE YEAR(FechaRegistro) = " + year + " AND MONTH(FechaRegistro) = " + month + " AND DAY(FechaRegistro) = " + day + " AND IdUsuarioRegistro = " + idUsu + " AND IdTerminal = " + terminal + " AND IdRetiroAbono > " + idAbonoRetiro, Connection);
                Connection.Open();

                MySqlDataAdapter Adapter = new MySqlDataAdapter(Command);
                DataSet resultado = new DataSet();
                Adapter.Fill(resultado);


                if ((resultado.Tables != null) && (resultado.Tables.Count > 0) && (resultado.Tables[0].Rows != null) && (resultado.Tables[0].Rows.Count > 0))
                {
                    long _idUsuarioRegistro = 0;

                    long _idRetiroAbono = 0;
                    decimal _importe = 0;
                    int _tipo = 0;
                    string _descripcion = "";
                    string _nombreUsuarioRegistro = "";
                    DateTime _fechaRegistro = new DateTime();
                    long _idTerminal = 0;

                    // As elsewhere, there is no ORDER BY, so callers wanting the highest key must
                    // look through the whole list rather than take its last element.
                    for (int i = 0; i < resultado.Tables[0].Rows.Count; i++)
                    {
                        _idUsuarioRegistro = 0;
                        _idRetiroAbono = 0;
                        _importe = 0;
                        _tipo = 0;
                        _descripcion = "";
                        _nombreUsuarioRegistro = "";
                        _fechaRegistro = new DateTime();
                        _idTerminal = 0;

                        long.TryParse(resultado.Tables[0].Rows[i][0].ToString(), out _idRetiroAbono);
                        int.TryParse(resultado.Tables[0].Rows[i][1].ToString(), out _tipo);
                        decimal.TryParse(resultado.Tables[0].Rows[i][2].ToString(), out _importe);

                        if (resultado.Tables[0].Rows[i][3] != null)
                        {
                            _descripcion = resultado.Tables[0].Rows[i][3].ToString();
                        }
                        long.TryParse(resultado.Tables[0].Rows[i][4].ToString(), out _idUsuarioRegistro);

                        if (resultado.Tables[0].Rows[i][5] != null)
                        {
                            _nombreUsuarioRegistro = resultado.Tables[0].Rows[i][5].ToString();
                        }
                        DateTime.TryParse(resultado.Tables[0].Rows[i][6].ToString(), out _fechaRegistro);

                        if (resultado.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(resultado.Tables[0].Rows[i][7].ToString(), out _idTerminal);
                        }

                        Entity = new global::entities.orm.empresarial.bodega.RetiroAbonoCaja();
                        Entity.Descripcion = _descripcion;
                        Entity.FechaRegistro = _fechaRegistro;
                        Entity.IdRetiroAbono = _idRetiroAbono;
                        Entity.IdUsuarioRegistro = _idUsuarioRegistro;
                        Entity.Importe = _importe;
                        Entity.NombreUsuarioRegistro = _nombreUsuarioRegistro;
                        Entity.Tipo = _tipo;
                        Entity.IdTerminal = _idTerminal;
                        collection.Add(Entity);
                    }
                }
            }
            catch (Exception exception)
            {
                // On failure the handler runs and the partial list is returned.
                ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
            }
            finally
            {
                if (Connection != null) Connection.Close();
            }

            // An empty list means no newer movement matched, or a failure before the first row.
            return (collection);
        }

        /// <summary>
        /// Se guarda en BD un nuevo registro
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="element"></param>
        /// <returns></returns>
        public long ToSaveSQL(string connectionString, global::entities.orm.empresarial.bodega.RetiroAbonoCaja element)
        {
            // Stays 0 unless the insert commits and the new key parses, so 0 tells the caller that
            // nothing was saved.
            long Index = 0;

            // Each SQL value starts as the literal null, so any property left null on the element
            // is written as SQL NULL.
            string _Tipo = "null";
            string _Importe = "null";
            string _Descripcion = "null";
            string _IdUsuarioRegistro = "null";
            string _NombreUsuarioRegistro = "null";
            string _FechaRegistro = "null";
            string _IdTerminal = "null";

            MySqlCommand Command;
            MySqlConnection Connection = null;
            MySqlTransaction Transaction = null;
            try
            {
                Connection = new MySqlConnection(connectionString);
                // The two text columns are referenced by parameter names and bound further down;
                // the numeric and date values are written straight into the SQL text.
                if (element.Descripcion != null) _Descripcion = "@Descripcion";
                // The date is rebuilt from its parts without zero padding and parsed by
                // STR_TO_DATE; a time of 9:05:07.250 becomes the text 9:5:7, so fractions of a
                // second are not stored.
                if (element.FechaRegistro != null) _FechaRegistro = "STR_TO_DATE('" + element.FechaRegistro.Year + "-" + element.FechaRegistro.Month + "-" + element.FechaRegistro.Day + " " + element.FechaRegistro.Hour + ":" + element.FechaRegistro.Minute + ":" + element.FechaRegistro.Second + "', '%Y-%m-%d %H:%i:%s')";
                // Integer ids are written as plain decimal text, e.g. terminal 3 becomes 3.
                if (element.IdTerminal != null) _IdTerminal = element.IdTerminal.ToString();
                if (element.IdUsuarioRegistro != null) _IdUsuarioRegistro = element.IdUsuarioRegistro.ToString();
                // Importe is written under the invariant culture, so the text always uses a point
                // as the decimal separator and is read by MySQL as one number.
                if (element.Importe != null) _Importe = Convert.ToString(element.Importe, CultureInfo.InvariantCulture);
                // Only a non-null name gets a placeholder, and the matching parameter is added
                // below under the same condition, so the SQL never names a parameter that was not
                // bound.
                if (element.NombreUsuarioRegistro != null) _NombreUsuarioRegistro = "@NombreUsuarioRegistro";
                // The type is written as its integer text, the same number read back through
                // ordinal 1 by the select methods.
                if (element.Tipo != null) _Tipo = element.Tipo.ToString();
                // One command holds two statements: the INSERT lists the seven columns in the same
                // order as the VALUES, and SELECT LAST_INSERT_ID() returns the key generated on
                // this same connection.
                Command = new MySqlCommand("INSERT INTO retiroabonocaja (Tipo, Importe, Descripcion, IdUsuarioRegistro, NombreUsuarioRegistro, FechaRegistro, IdTerminal) VALUES (" + _Tipo + ", " + _Importe + ", " + _Descripcion + ", " + _IdUsuarioRegistro + ", " + _NombreUsuarioRegistro + ", " + _FechaRegistro + ", " + _IdTerminal + "); SELECT LAST_INSERT_ID()", Connection);
                // Descripcion and NombreUsuarioRegistro are sent as bound values, so quotes or
                // other characters in them never change the SQL text.
                if (element.Descripcion != null) Command.Parameters.AddWithValue("@Descripcion", element.Descripcion);
                if (element.NombreUsuarioRegistro != null) Command.Parameters.AddWithValue("@NombreUsuarioRegistro", element.NombreUsuarioRegistro);
                // The connection must be open before BeginTransaction; the transaction is started
                // only after the SQL text has been built.
                Connection.Open();
                Transaction = Connection.BeginTransaction();
                // ExecuteScalar returns the first column of the first result set; the INSERT
                // produces none, so the value comes from SELECT LAST_INSERT_ID().
                Object result = Command.ExecuteScalar();
                // The new key is parsed from text; if the parse fails Index stays 0 while the
                // commit below still runs.
                long.TryParse(result.ToString(), out Index);
                Transaction.Commit();
            }
            catch (Exception ex)
            {
                // The Transaction null test covers failures before BeginTransaction, such as a
                // failed Open, when there is nothing to roll back.
                if (Transaction != null) Transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (Connection != null) Connection.Close();
            }
            // Returns the generated key, or 0 after any failure.
            return (Index);
        }

        /// <summary>
        /// Se actualiza un registro en BD
        /// </summary> 
        /// <param name="connectionString"></param>
        /// <param name="element"></param>
        /// <returns></returns>
        public bool ToUpdateSQL(string connectionString, global::entities.orm.empresarial.bodega.RetiroAbonoCaja element)
        {
            // Starts as true and is set to false only in the catch block, so success here means
            // only that no exception occurred.
            bool exito = true;
            // As in ToSaveSQL, every column defaults to the literal null, so a null property on
            // the element clears that column in the stored row.
            string _Tipo = "null";
            string _Importe = "null";
            string _Descripcion = "null";
            string _IdUsuarioRegistro = "null";
            string _NombreUsuarioRegistro = "null";
            string _FechaRegistro = "null";
            string _IdTerminal = "null";

            MySqlCommand Command;
            MySqlConnection Connection = null;
            MySqlTransaction Transaction = null;
            try
            {
                Connection = new MySqlConnection(connectionString);
                if (element.Descripcion != null) _Descripcion = "@Descripcion";
                if (element.FechaRegistro != null) _FechaRegistro = "STR_TO_DATE('" + element.FechaRegistro.Year + "-" + element.FechaRegistro.Month + "-" + element.FechaRegistro.Day + " " + element.FechaRegistro.Hour + ":" + element.FechaRegistro.Minute + ":" + element.FechaRegistro.Second + "', '%Y-%m-%d %H:%i:%s')";
                if (element.IdTerminal != null) _IdTerminal = element.IdTerminal.ToString();
                if (element.IdUsuarioRegistro != null) _IdUsuarioRegistro = element.IdUsuarioRegistro.ToString();
                if (element.Importe != null) _Importe = Convert.ToString(element.Importe, CultureInfo.InvariantCulture);
                if (element.NombreUsuarioRegistro != null) _NombreUsuarioRegistro = "@NombreUsuarioRegistro";
                if (element.Tipo != null) _Tipo = element.Tipo.ToString();
                // All seven columns are overwritten, not only the changed ones; callers must pass
                // a fully populated element, e.g. one read with
                // ToSelectDesconectadoByIdRetiroAbono, or unset fields become NULL. The row is
                // chosen by element.IdRetiroAbono.
                Command = new MySqlCommand("UPDATE retiroabonocaja SET Tipo = " + _Tipo + ", Importe = " + _Importe + ", Descripcion = " + _Descripcion + ", IdUsuarioRegistro = " + _IdUsuarioRegistro + ", NombreUsuarioRegistro = " + _NombreUsuarioRegistro + ", FechaRegistro = " + _FechaRegistro + ", IdTerminal = " + _IdTerminal + " WHERE IdRetiroAbono = " + element.IdRetiroAbono, Connection);
                // The text values are bound by parameter, under the same non-null conditions that
                // put their placeholders in the SQL.
                if (element.Descripcion != null) Command.Parameters.AddWithValue("@Descripcion", element.Descripcion);
                if (element.NombreUsuarioRegistro != null) Command.Parameters.AddWithValue("@NombreUsuarioRegistro", element.NombreUsuarioRegistro);
                Connection.Open();
                Transaction = Connection.BeginTransaction();
                // The UPDATE returns no result set, and the number of rows changed is not checked,
                // so an id with no stored row still reports success.
                Object result = Command.ExecuteScalar();
                Transaction.Commit();
            }
            catch (Exception ex)
            {
                // Any failure reports false, and the transaction is rolled back when it had
                // already been started.
                exito = false;
                if (Transaction != null) Transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (Connection != null) Connection.Close();
            }
            // true when the statement committed without an exception, false otherwise.
            return (exito);
        }

    }
}
