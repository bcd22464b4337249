/*
 * Reads and writes rows of the MySQL `precio` table and maps them to and from
 * `global::entities.orm.empresarial.bodega.Precio` objects. Each public method takes a connection
 * string, opens its own `MySqlConnection`, runs one parameterized command and closes the
 * connection in `finally`, so no connection, command or transaction is shared between calls.
 * Exceptions are caught and passed to `ExceptionUtilKernel.HandleKernelException`. If that handler
 * returns, the method yields its failure value: false, a possibly empty list, null or a default
 * `Precio`, depending on the method. The select methods read columns by position, so the column
 * order in each SELECT must stay in step with the indexes used when building each `Precio`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using entities;

namespace pymeClient.entities.dao.empresarial.Bodega
{
    public class PrecioManagement : brateVex.utils.Behaviour<global::entities.orm.empresarial.bodega.Precio>
    {
        /// <summary>
        /// Sets the inherited `Entity` to a new `Precio`, so it is never null after construction.
        /// None of the methods below read or change it; they all work on arguments and local
        /// objects.
        /// </summary>
        public PrecioManagement()
        {
            Entity = new global::entities.orm.empresarial.bodega.Precio();
        }
        /// <summary>
        /// Inserts one row built from `element` and returns true once `ExecuteNonQuery` finishes
        /// without throwing. The affected-row count is not checked. `IdPrecio` is not in the column
        /// list, so the stored key comes from the table definition, not from `element.IdPrecio`. No
        /// transaction is used here, unlike the two update methods.
        /// </summary>
        public Boolean ToSaveSQL(String connectionString, global::entities.orm.empresarial.bodega.Precio element)
        {
            Boolean _return = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                // All values travel as parameters, not as concatenated text. The parameter names
                // must match the placeholders exactly, or MySQL rejects the statement and the
                // method returns false.
                myCommand = new MySqlCommand("INSERT INTO precio (IdCompra, IdItem, PrecioVenta, PrecioUnitarioCompra, PorcentajeUtilidad, IsUsado, IsEliminado, Identificador) " +
                    "VALUES (@IdCompra, @IdItem, @PrecioVenta, @PrecioUnitarioCompra, @PorcentajeUtilidad, @IsUsado, @IsEliminado, @Identificador);", myConnection);
                myCommand.Parameters.AddWithValue("@IdCompra", element.IdCompra);
                myCommand.Parameters.AddWithValue("@IdItem", element.IdItem);
                myCommand.Parameters.AddWithValue("@PrecioVenta", element.PrecioVenta);
                myCommand.Parameters.AddWithValue("@PrecioUnitarioCompra", element.PrecioUnitarioCompra);
                myCommand.Parameters.AddWithValue("@PorcentajeUtilidad", element.PorcentajeUtilidad);
                myCommand.Parameters.AddWithValue("@IsUsado", element.IsUsado);
                myCommand.Parameters.AddWithValue("@IsEliminado", element.IsEliminado);
                myCommand.Parameters.AddWithValue("@Identificador", element.Identificador);


                // The connection is opened only after the command and its parameters are built. A
                // failure while building therefore never leaves an open connection behind.
                myConnection.Open();
                myCommand.ExecuteNonQuery();
                _return = true;
            }
            catch (Exception e)
            {
                // `_return` is still false here, so any failure while opening or executing makes
                // the method return false.
                ExceptionUtilKernel.HandleKernelException(e, true);
            }
            finally
            {
                // Runs on both the success and the failure path. The null check covers a throw
                // from the `MySqlConnection` constructor, for example a malformed connection
                // string, which leaves `myConnection` unassigned.
                if (myConnection != null) myConnection.Close();
            }
            return _return;
        }


        /// <summary>
        /// Returns every row for item `id` whose `IsEliminado` is false, each as a new `Precio`.
        /// The result is never null: it is empty when nothing matches or when an error happens
        /// before any row is mapped.
        /// </summary>
        public List<global::entities.orm.empresarial.bodega.Precio> ToSelectAllDesconectadoByIdItem(String connectionString, long id)
        {
            List<global::entities.orm.empresarial.bodega.Precio> retList = new List<global::entities.orm.empresarial.bodega.Precio>();
            // This starting instance is replaced for each row and is never added to the list. It
            // matters only as the variable's initial value.
            global::entities.orm.empresarial.bodega.Precio entity = new global::entities.orm.empresarial.bodega.Precio();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand("Select IdPrecio, IdCompra, IdItem, PrecioVenta, PrecioUnitarioCompra, PorcentajeUtilidad, IsUsado, IsEliminado, Identificador FROM precio WHERE IsEliminado = false AND IdItem = @IdItem", myConnection);
                myCommand.Parameters.AddWithValue("@IdItem", id);

                myConnection.Open();
                // Fill reads the whole result into memory. Because the connection was opened
                // explicitly, Fill leaves it open, and the `finally` block closes it.
                MySqlDataAdapter da = new MySqlDataAdapter(myCommand);
                DataSet ds = new DataSet();
                da.Fill(ds);
                // Guards every later `Tables[0].Rows[i]` access. With zero rows the loop is
                // skipped and the empty list is returned.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long _tempIdPrecio = 0, _tempIdCompra = 0, _tempIdItem = 0;
                    long primarytempIdentificador = 0;
                    decimal _tempPrecioVenta, _tempPrecioUnitarioCompra, _tempPorcentajeUtilidad;
                    _tempPorcentajeUtilidad = 0;
                    bool _tempIsUsado;
                    Boolean _tempIsEliminado = false;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Resets every temporary at the start of each row. TryParse already writes
                        // 0 on failure, but the two boolean flags are set only inside their
                        // branches. Without the reset, a row whose `IsUsado` is NULL would take
                        // `true` from a previous row that had "1".
                        _tempIdPrecio = 0;
                        _tempIdCompra = 0;
                        _tempIdItem = 0;
                        _tempPrecioVenta = 0;
                        _tempPrecioUnitarioCompra = 0;
                        _tempPorcentajeUtilidad = 0;
                        _tempIsUsado = false;
                        _tempIsEliminado = false;
                        primarytempIdentificador = 0;
                        // Column indexes follow the SELECT list: 0 IdPrecio, 1 IdCompra, 2 IdItem,
                        // 3 PrecioVenta, 4 PrecioUnitarioCompra, 5 PorcentajeUtilidad, 6 IsUsado,
                        // 7 IsEliminado, 8 Identificador. A NULL column is `DBNull`, whose
                        // `ToString()` is empty, so TryParse fails and the field stays 0.
                        Int64.TryParse(ds.Tables[0].Rows[i][0].ToString(), out _tempIdPrecio);
                        Int64.TryParse(ds.Tables[0].Rows[i][1].ToString(), out _tempIdCompra);
                        Int64.TryParse(ds.Tables[0].Rows[i][2].ToString(), out _tempIdItem);
                        // Decimal values go through text in the current culture in both
                        // directions. ToString and TryParse use the same culture, so a value such
                        // as 12.50 comes back as 12.50 whether the separator is a point or a
                        // comma.
                        Decimal.TryParse(ds.Tables[0].Rows[i][3].ToString(), out _tempPrecioVenta);
                        Decimal.TryParse(ds.Tables[0].Rows[i][4].ToString(), out _tempPrecioUnitarioCompra);
                        Decimal.TryParse(ds.Tables[0].Rows[i][5].ToString(), out _tempPorcentajeUtilidad);
                        // The flag is true only when the column's text is exactly "1". Any other
                        // non-empty text gives false. An empty text, which is what NULL produces,
                        // leaves the reset value of false.
                        if (ds.Tables[0].Rows[i][6] != null && !ds.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                _tempIsUsado = true;
                            }
                            else
                            {
                                _tempIsUsado = false;
                            }
                        }
                        // Same rule as `IsUsado`. The WHERE clause already limits rows to
                        // `IsEliminado = false`, so this branch normally yields false here.
                        if (ds.Tables[0].Rows[i][7] != null && !ds.Tables[0].Rows[i][7].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i][7].ToString().Equals("1"))
                            {
                                _tempIsEliminado = true;
                            }
                            else
                            {
                                _tempIsEliminado = false;
                            }
                        }
                        Int64.TryParse(ds.Tables[0].Rows[i][8].ToString(), out primarytempIdentificador);

                        // A fresh instance per row keeps the list entries distinct. Reusing one
                        // object would leave every list slot pointing at the last row's values.
                        entity = new global::entities.orm.empresarial.bodega.Precio();

                        entity.IdCompra = _tempIdCompra;
                        entity.IdItem = _tempIdItem;
                        entity.IdPrecio = _tempIdPrecio;
                        entity.IsEliminado = _tempIsEliminado;
                        entity.IsUsado = _tempIsUsado;
                        entity.PorcentajeUtilidad = _tempPorcentajeUtilidad;
                        entity.PrecioUnitarioCompra = _tempPrecioUnitarioCompra;
                        entity.PrecioVenta = _tempPrecioVenta;
                        entity.Identificador = primarytempIdentificador;

                        retList.Add(entity);
                    }
                }
            }
            catch (Exception e)
            {
                // Rows already added before a failure stay in the returned list, so the caller may
                // get a partial result rather than an empty one.
                ExceptionUtilKernel.HandleKernelException(e, true);
            }
            finally
            {
                if (myConnection != null) myConnection.Close();
            }
            return retList;
        }


        /// <summary>
        /// Sets `IsUsado` to false on every row of item `idItem`, including rows marked
        /// `IsEliminado`, since the WHERE clause tests only `IdItem`. Returns true after commit.
        /// Zero matching rows still counts as success.
        /// </summary>
        public Boolean ToUpdateIsUsadaFalse(String connectionString, long idItem)
        {
            Boolean _return = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int puerto = global::entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD == 0 ? 3306 : global::entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD;
            MySqlTransaction myTransaction = null;
            try
            {
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

                // A single statement built in a StringBuilder. More statements could be appended
                // here and would run in the same transaction.
                strBuilder.Append("UPDATE precio SET IsUsado = false where IdItem = @IdItem;");

                myConnection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand(strBuilder.ToString(), myConnection);
                myCommand.Parameters.AddWithValue("@IdItem", idItem);
                myConnection.Open();
                // The transaction starts only after `Open` succeeds. The commit makes the change
                // permanent before `_return` is set to true.
                myTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                myTransaction.Commit();

                _return = true;

            }
            catch (Exception e)
            {

                // If `Open` or `BeginTransaction` threw, `myTransaction` is still null and only
                // the handler runs. Otherwise the uncommitted update is rolled back first.
                if (myTransaction != null) myTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(e, true);
            }
            finally
            {
                if (myConnection != null) myConnection.Close();
            }
            return _return;
        }


        /// <summary>
        /// Same result shape and mapping as `ToSelectAllDesconectadoByIdItem`. Rows must also match
        /// sale price `precioV`, which is passed as a decimal parameter so MySQL compares numbers,
        /// not text. Deleted-flag rows are excluded.
        /// </summary>
        public List<global::entities.orm.empresarial.bodega.Precio> ToSelectAllDesconectadoByIdItemAndPrecioVenta(String connectionString, long idI, decimal precioV)
        {
            List<global::entities.orm.empresarial.bodega.Precio> retList = new List<global::entities.orm.empresarial.bodega.Precio>();
            global::entities.orm.empresarial.bodega.Precio entity = new global::entities.orm.empresarial.bodega.Precio();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand("Select IdPrecio, IdCompra, IdItem, PrecioVenta, PrecioUnitarioCompra, PorcentajeUtilidad, IsUsado, IsEliminado, Identificador FROM precio " +
                    "WHERE IdItem = @IdItem AND PrecioVenta = @PrecioVenta AND IsEliminado = false", myConnection);
                myCommand.Parameters.AddWithValue("@IdItem", idI);
                myCommand.Parameters.AddWithValue("@PrecioVenta", precioV);

                myConnection.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(myCommand);
                DataSet ds = new DataSet();
                da.Fill(ds);
                // An empty result or a failure before the loop leaves `retList` empty, never null.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long _tempIdPrecio = 0, _tempIdCompra = 0, _tempIdItem = 0;
                    long primarytempIdentificador = 0;
                    decimal _tempPrecioVenta, _tempPrecioUnitarioCompra, _tempPorcentajeUtilidad;
                    _tempPorcentajeUtilidad = 0;
                    bool _tempIsUsado;
                    Boolean _tempIsEliminado = false;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Per-row reset with the same purpose as in the item-only query. The
                        // boolean flags would otherwise carry over from the previous row when a
                        // column is NULL.
                        _tempIdPrecio = 0;
                        _tempIdCompra = 0;
                        _tempIdItem = 0;
                        _tempPrecioVenta = 0;
                        _tempPrecioUnitarioCompra = 0;
                        _tempPorcentajeUtilidad = 0;
                        _tempIsUsado = false;
                        _tempIsEliminado = false;
                        primarytempIdentificador = 0;
                        // Same positional mapping as the other selects. Reordering the SELECT
                        // columns means changing these indexes too.
                        Int64.TryParse(ds.Tables[0].Rows[i][0].ToString(), out _tempIdPrecio);
                        Int64.TryParse(ds.Tables[0].Rows[i][1].ToString(), out _tempIdCompra);
                        Int64.TryParse(ds.Tables[0].Rows[i][2].ToString(), out _tempIdItem);
                        Decimal.TryParse(ds.Tables[0].Rows[i][3].ToString(), out _tempPrecioVenta);
                        Decimal.TryParse(ds.Tables[0].Rows[i][4].ToString(), out _tempPrecioUnitarioCompra);
                        Decimal.TryParse(ds.Tables[0].Rows[i][5].ToString(), out _tempPorcentajeUtilidad);
                        // Only the exact text "1" sets `IsUsado`; NULL or any other value leaves
                        // it false.
                        if (ds.Tables[0].Rows[i][6] != null && !ds.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                _tempIsUsado = true;
                            }
                            else
                            {
                                _tempIsUsado = false;
                            }
                        }
                        if (ds.Tables[0].Rows[i][7] != null && !ds.Tables[0].Rows[i][7].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i][7].ToString().Equals("1"))
                            {
                                _tempIsEliminado = true;
                            }
                            else
                            {
                                _tempIsEliminado = false;
                            }
                        }
                        Int64.TryParse(ds.Tables[0].Rows[i][8].ToString(), out primarytempIdentificador);

                        // Each row gets its own `Precio`, so the returned objects can be changed
                        // independently.
                        entity = new global::entities.orm.empresarial.bodega.Precio();

                        entity.IdCompra = _tempIdCompra;
                        entity.IdItem = _tempIdItem;
                        entity.IdPrecio = _tempIdPrecio;
                        entity.IsEliminado = _tempIsEliminado;
                        entity.IsUsado = _tempIsUsado;
                        entity.PorcentajeUtilidad = _tempPorcentajeUtilidad;
                        entity.PrecioUnitarioCompra = _tempPrecioUnitarioCompra;
                        entity.PrecioVenta = _tempPrecioVenta;
                        entity.Identificador = primarytempIdentificador;

                        retList.Add(entity);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true);
            }
            finally
            {
                if (myConnection != null) myConnection.Close();
            }
            return retList;
        }

        /// <summary>
        /// Looks up one row by primary key. Returns null when nothing matches or when the query
        /// fails, so callers must check for null. There is no `IsEliminado` filter, so a row
        /// flagged as deleted is still returned with `IsEliminado` true.
        /// </summary>
        public global::entities.orm.empresarial.bodega.Precio ToSelectDesconectadoByIdPrecio(String connectionString, long idP)
        {
            global::entities.orm.empresarial.bodega.Precio entity = null;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand("Select IdPrecio, IdCompra, IdItem, PrecioVenta, PrecioUnitarioCompra, PorcentajeUtilidad, IsUsado, IsEliminado, Identificador FROM precio WHERE IdPrecio = @IdPrecio", myConnection);
                myCommand.Parameters.AddWithValue("@IdPrecio", idP);

                myConnection.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(myCommand);
                DataSet ds = new DataSet();
                da.Fill(ds);
                // When the row is missing, `entity` keeps its initial null, which is the "not
                // found" signal of this method.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long _tempIdPrecio = 0, _tempIdCompra = 0, _tempIdItem = 0;
                    long primarytempIdentificador = 0;
                    decimal _tempPrecioVenta, _tempPrecioUnitarioCompra, _tempPorcentajeUtilidad;
                    _tempPorcentajeUtilidad = 0;
                    bool _tempIsUsado;
                    Boolean _tempIsEliminado = false;
                    _tempIdPrecio = 0;
                    _tempIdCompra = 0;
                    _tempIdItem = 0;
                    _tempPrecioVenta = 0;
                    _tempPrecioUnitarioCompra = 0;
                    _tempPorcentajeUtilidad = 0;
                    _tempIsUsado = false;
                    _tempIsEliminado = false;
                    primarytempIdentificador = 0;
                    // Only the first row is read. For a primary-key lookup at most one row is
                    // expected.
                    Int64.TryParse(ds.Tables[0].Rows[0][0].ToString(), out _tempIdPrecio);
                    Int64.TryParse(ds.Tables[0].Rows[0][1].ToString(), out _tempIdCompra);
                    Int64.TryParse(ds.Tables[0].Rows[0][2].ToString(), out _tempIdItem);
                    Decimal.TryParse(ds.Tables[0].Rows[0][3].ToString(), out _tempPrecioVenta);
                    Decimal.TryParse(ds.Tables[0].Rows[0][4].ToString(), out _tempPrecioUnitarioCompra);
                    Decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out _tempPorcentajeUtilidad);
                    if (ds.Tables[0].Rows[0][6] != null && !ds.Tables[0].Rows[0][6].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][6].ToString().Equals("1"))
                        {
                            _tempIsUsado = true;
                        }
                        else
                        {
                            _tempIsUsado = false;
                        }
                    }
                    // `IsEliminado` is mapped here because this query does not filter on it.
                    // Callers see the stored flag: "1" gives true, anything else false.
                    if (ds.Tables[0].Rows[0][7] != null && !ds.Tables[0].Rows[0][7].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][7].ToString().Equals("1"))
                        {
                            _tempIsEliminado = true;
                        }
                        else
                        {
                            _tempIsEliminado = false;
                        }
                    }
                    Int64.TryParse(ds.Tables[0].Rows[0][8].ToString(), out primarytempIdentificador);

                    // `entity` is created only after every column has parsed, so a throw while
                    // mapping returns null, not a half-filled object.
                    entity = new global::entities.orm.empresarial.bodega.Precio();

                    entity.IdCompra = _tempIdCompra;
                    entity.IdItem = _tempIdItem;
                    entity.IdPrecio = _tempIdPrecio;
                    entity.IsEliminado = _tempIsEliminado;
                    entity.IsUsado = _tempIsUsado;
                    entity.PorcentajeUtilidad = _tempPorcentajeUtilidad;
                    entity.PrecioUnitarioCompra = _tempPrecioUnitarioCompra;
                    entity.PrecioVenta = _tempPrecioVenta;
                    entity.Identificador = primarytempIdentificador;

                }
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true);
            }
            finally
            {
                if (myConnection != null) myConnection.Close();
            }
            return entity;
        }


        /// <summary>
        /// Removes the row physically, unlike the `IsEliminado` flag that the select methods filter
        /// on. Returns true whenever the command runs without an exception, even if no row had that
        /// `IdPrecio`.
        /// </summary>
        public Boolean ToDeleteSQL(String connectionString, long idPrecio)
        {
            Boolean _return = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand("DELETE FROM precio WHERE IdPrecio = @IdPrecio", myConnection);
                myCommand.Parameters.AddWithValue("@IdPrecio", idPrecio);


                myConnection.Open();
                myCommand.ExecuteNonQuery();
                _return = true;
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true);
            }
            finally
            {
                if (myConnection != null) myConnection.Close();
            }
            return _return;
        }

        /// <summary>
        /// Finds a row by item and `Identificador`, without filtering on `IsEliminado`. If several
        /// rows match, only the first in result order is mapped. If none match or the query fails,
        /// the return value is the `Precio` created at the start with its constructor defaults, not
        /// null, so callers cannot detect "not found" with a null check.
        /// </summary>
        public global::entities.orm.empresarial.bodega.Precio ToSelectDesconectadoByIdItemAndIdentificador(String connectionString, long idI, long id)
        {
            List<global::entities.orm.empresarial.bodega.Precio> retList = new List<global::entities.orm.empresarial.bodega.Precio>();
            global::entities.orm.empresarial.bodega.Precio entity = new global::entities.orm.empresarial.bodega.Precio();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                myCommand = new MySqlCommand("Select IdPrecio, IdCompra, IdItem, PrecioVenta, PrecioUnitarioCompra, PorcentajeUtilidad, IsUsado, IsEliminado, Identificador FROM precio " +
                    "WHERE IdItem = @IdItem AND Identificador = @Identificador", myConnection);
                myCommand.Parameters.AddWithValue("@IdItem", idI);
                myCommand.Parameters.AddWithValue("@Identificador", id);

                myConnection.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(myCommand);
                DataSet ds = new DataSet();
                da.Fill(ds);
                // When no row matches, this block is skipped and the default instance from the
                // method start is returned unchanged.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long _tempIdPrecio = 0, _tempIdCompra = 0, _tempIdItem = 0;
                    long primarytempIdentificador = 0;
                    decimal _tempPrecioVenta, _tempPrecioUnitarioCompra, _tempPorcentajeUtilidad;
                    _tempPorcentajeUtilidad = 0;
                    bool _tempIsUsado;
                    Boolean _tempIsEliminado = false;
                    _tempIdPrecio = 0;
                    _tempIdCompra = 0;
                    _tempIdItem = 0;
                    _tempPrecioVenta = 0;
                    _tempPrecioUnitarioCompra = 0;
                    _tempPorcentajeUtilidad = 0;
                    _tempIsUsado = false;
                    _tempIsEliminado = false;
                    primarytempIdentificador = 0;
                    // Reads only `Rows[0]` with the same column positions as the other selects;
                    // any further matching rows are ignored.
                    Int64.TryParse(ds.Tables[0].Rows[0][0].ToString(), out _tempIdPrecio);
                    Int64.TryParse(ds.Tables[0].Rows[0][1].ToString(), out _tempIdCompra);
                    Int64.TryParse(ds.Tables[0].Rows[0][2].ToString(), out _tempIdItem);
                    Decimal.TryParse(ds.Tables[0].Rows[0][3].ToString(), out _tempPrecioVenta);
                    Decimal.TryParse(ds.Tables[0].Rows[0][4].ToString(), out _tempPrecioUnitarioCompra);
                    Decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out _tempPorcentajeUtilidad);
                    if (ds.Tables[0].Rows[0][6] != null && !ds.Tables[0].Rows[0][6].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][6].ToString().Equals("1"))
                        {
                            _tempIsUsado = true;
                        }
                        else
                        {
                            _tempIsUsado = false;
                        }
                    }
                    // Unlike the two list queries, deleted-flag rows can come back here, so this
                    // flag can be true.
                    if (ds.Tables[0].Rows[0][7] != null && !ds.Tables[0].Rows[0][7].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][7].ToString().Equals("1"))
                        {
                            _tempIsEliminado = true;
                        }
                        else
                        {
                            _tempIsEliminado = false;
                        }
                    }
                    Int64.TryParse(ds.Tables[0].Rows[0][8].ToString(), out primarytempIdentificador);

                    // Replaces the default instance only once a row exists and all columns have
                    // been read.
                    entity = new global::entities.orm.empresarial.bodega.Precio();

                    entity.IdCompra = _tempIdCompra;
                    entity.IdItem = _tempIdItem;
                    entity.IdPrecio = _tempIdPrecio;
                    entity.IsEliminado = _tempIsEliminado;
                    entity.IsUsado = _tempIsUsado;
                    entity.PorcentajeUtilidad = _tempPorcentajeUtilidad;
                    entity.PrecioUnitarioCompra = _tempPrecioUnitarioCompra;
                    entity.PrecioVenta = _tempPrecioVenta;
                    entity.Identificador = primarytempIdentificador;

                }
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true);
            }
            finally
            {
                if (myConnection != null) myConnection.Close();
            }
            return entity;
        }

        /// <summary>
        /// Overwrites every column of the row whose key is `element.IdPrecio` with the values in
        /// `element`. `_return` starts true and becomes false only in the catch. A key that matches
        /// no row therefore still returns true, because the affected-row count is never inspected.
        /// </summary>
        public Boolean ToUpdateSQL(String connectionString, global::entities.orm.empresarial.bodega.Precio element)
        {
            Boolean _return = true;

            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            MySqlTransaction myTransaction = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);

                myCommand = new MySqlCommand("UPDATE precio SET IdCompra = @IdCompra, IdItem = @IdItem, PrecioVenta = @PrecioVenta, " +
                    "PrecioUnitarioCompra = @PrecioUnitarioCompra, PorcentajeUtilidad = @PorcentajeUtilidad, IsUsado = @IsUsado, IsEliminado = @IsEliminado, Identificador = @Identificador WHERE IdPrecio = @IdPrecio", myConnection);
                myCommand.Parameters.AddWithValue("@IdCompra", element.IdCompra);
                myCommand.Parameters.AddWithValue("@IdItem", element.IdItem);
                myCommand.Parameters.AddWithValue("@PrecioVenta", element.PrecioVenta);
                myCommand.Parameters.AddWithValue("@PrecioUnitarioCompra", element.PrecioUnitarioCompra);
                myCommand.Parameters.AddWithValue("@PorcentajeUtilidad", element.PorcentajeUtilidad);
                myCommand.Parameters.AddWithValue("@IsUsado", element.IsUsado);
                myCommand.Parameters.AddWithValue("@IsEliminado", element.IsEliminado);
                myCommand.Parameters.AddWithValue("@Identificador", element.Identificador);
                // `IdPrecio` is used only in the WHERE clause, so this method cannot change a
                // row's key. An `element` with an unset key updates whichever row, if any, has
                // that key value.
                myCommand.Parameters.AddWithValue("@IdPrecio", element.IdPrecio);


                myConnection.Open();
                // The single UPDATE runs inside a transaction, so a failure before `Commit` leaves
                // the row unchanged after rollback.
                myTransaction = myConnection.BeginTransaction();
                // `ExecuteScalar` runs the UPDATE and its return value is discarded. An UPDATE
                // produces no result set, so nothing useful is lost.
                myCommand.ExecuteScalar();
                myTransaction.Commit();
            }
            catch (Exception e)
            {
                // The result is marked false before rollback and handling, so the caller sees
                // failure even if the rollback itself throws out of the catch.
                _return = false;
                if (myTransaction != null) myTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(e, true);
            }
            finally
            {
                // Closing the connection also ends any transaction left open by a failed rollback.
                // It runs after commit on the success path as well.
                if (myConnection != null) myConnection.Close();
            }
            return _return;
        }
    }

}
