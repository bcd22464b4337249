/*
 * Reads and writes the stocks table, whose rows tie a quantity of a sold item and its receipt to a
 * purchase lot (IdCompra), with IdCompra 0 marking quantity that no lot covered. The sale methods
 * spread a sold quantity over lots, insert one row per lot used, and after each insert recompute
 * that lot's CantidadActual from the sum of its live rows. The association methods later move
 * IdCompra-0 rows onto lots, and the message builders preview the same split without writing
 * anything. Each call opens and closes its own connection and passes errors to
 * HandleKernelException instead of throwing, so each write commits separately.
 */
using System;
using System.Collections.Generic;
using brateVex.utils;
using entities.orm.empresarial.bodega;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;

namespace entities.dao.empresarial.Bodega
{
    /**
    * <summary>Esta clase se encarga de implementar los métodos comunes de la 
    * tabla y clase Stocks y los adicionales necesarios</summary>
    */
    public class StocksManagement : Behaviour<Stocks>
    {
        #region constructors

        /// <summary>
        /// Sets the inherited Entity to an empty Stocks; the methods below build their own Stocks
        /// objects and do not read it.
        /// </summary>
        public StocksManagement()
        {
            Entity = new Stocks();
        }
        #endregion constructors


        /// <summary>
        /// Returns every row of one purchase lot, cancelled rows included, as detached Stocks
        /// objects. An unknown lot, an empty table or a caught failure all give an empty list,
        /// never null.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoByIdCompra(string connectionString, long idCompras)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // The SELECT order fixes the indexes used below: 0 IdStocks, 1 IdComprobante, 2
                // IdAlmacen, 3 IdCompra, 4 Cantidad, 5 IdSucursal, 6 IsCancelada, 7
                // ExistenciaCompra, 8 IdProductoVendido. Reordering or adding columns means
                // changing every Rows[i][n] in this method.
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT IdStocks, IdComprobante, IdAlmacen, IdCompra, Cantidad, IdSucursal, IsCancelada, ExistenciaCompra, IdProductoVendido FROM stocks "
                    + "Where IdCompra = @idCompra", conexion);
                comando.Parameters.AddWithValue("@idCompra", idCompras);
                conexion.Open();


                // The adapter copies the result into a disconnected DataSet, so the rows stay
                // readable after the connection is closed in finally.
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // When nothing matches, mapping is skipped and the empty list created at the top
                // is returned.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        // TryParse already writes 0 when it fails, so the reset matters mainly for
                        // isCancelada. That flag is only assigned inside the if below, so without
                        // the reset a true from the previous row would carry into a row whose flag
                        // column is empty.
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        // A SQL NULL comes back as DBNull, whose ToString is empty, so TryParse
                        // fails and the field stays 0. A stored 12 parses to 12.
                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        // A DataRow gives DBNull rather than null for SQL NULL, so the Empty test
                        // is what screens out NULL. Only the exact text "1" marks the row
                        // cancelled; any other non-empty text leaves it false.
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        // A new object per row keeps the list entries independent. Reusing one
                        // instance would leave every entry showing the last row.
                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                // The exception is reported, not rethrown, so the caller gets whatever rows were
                // added before the failure, normally none, and cannot tell a failure from an empty
                // result.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                // Close runs on success and on failure. conexion is null only when creating the
                // connection itself threw.
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }


        /// <summary>
        /// Recomputes a lot's CantidadActual from scratch as CantidadComprada minus the Cantidad of
        /// all its non-cancelled stocks rows. Example: bought 10, rows of 3 and 2 plus a cancelled
        /// 4 give 10 - 5 = 5. Because it recounts instead of decrementing, repeated calls give the
        /// same value, and callers must insert, edit or flag the stocks rows before calling it.
        /// </summary>
        public Boolean ToUpdateCantidadActualSQL(string connectionString, long idCompra)
        {
            Boolean operacion = false;
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            int puertoBD = EmpresaSingleton.Configuracion.PuertoBD;
            if (puertoBD == 0)
                puertoBD = 3306;


            System.Text.StringBuilder sqlString = new System.Text.StringBuilder();
            // IFNULL turns the SUM over zero rows, which is NULL, into 0, so a lot with no live
            // rows gets back its full CantidadComprada. FOR UPDATE locks the counted stocks rows
            // until the transaction below ends.
            sqlString.Append("UPDATE compra SET CantidadActual = (CantidadComprada - " +
                "(IFNULL((Select Sum(Cantidad) FROM stocks WHERE IdCompra = @idCompra AND IsCancelada = false FOR UPDATE),0))) "
                + "WHERE IdCompra = @idCompra");

            MySql.Data.MySqlClient.MySqlTransaction myTrans = null;
            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand(sqlString.ToString(), conexion);
                comando.Parameters.AddWithValue("@idCompra", idCompra);
                conexion.Open();

                // The single UPDATE runs in an explicit transaction. On any exception the catch
                // rolls it back and false is returned; true only after Commit.
                myTrans = conexion.BeginTransaction();
                comando.ExecuteNonQuery();
                myTrans.Commit();

                operacion = true;
            }
            catch (Exception e)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
            return operacion;
        }

        /// <summary>
        /// Inserts one stocks row from element. IdStocks is not in the column list, so the table
        /// assigns it, and element.IdStocks is neither read nor updated. Returns true once the
        /// statement runs and false after a reported failure. The lot's CantidadActual is left
        /// alone; the callers shown follow each insert with ToUpdateCantidadActualSQL.
        /// </summary>
        public Boolean ToSaveSQL(string connectionString, Stocks element)
        {
            Boolean operacion = false;
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;
            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand("INSERT INTO stocks (IdComprobante, IdAlmacen, IdCompra, Cantidad, IdSucursal, IsCancelada, ExistenciaCompra, IdProductoVendido) VALUES (@idComprobante"
                    + ", @idAlmacen, @idCompra, @cantidad, @idSucursal"
                    + ", @isCancelada, @existenciaCompra, @idProductoVendido);", conexion);
                comando.Parameters.AddWithValue("@idComprobante", element.IdComprobante);
                comando.Parameters.AddWithValue("@idAlmacen", element.IdAlmacen);
                comando.Parameters.AddWithValue("@idCompra", element.IdCompra);
                comando.Parameters.AddWithValue("@cantidad", element.Cantidad);
                comando.Parameters.AddWithValue("@idSucursal", element.IdSucursal);
                comando.Parameters.AddWithValue("@isCancelada", element.IsCancelada);
                comando.Parameters.AddWithValue("@existenciaCompra", element.ExistenciaCompra);
                comando.Parameters.AddWithValue("@idProductoVendido", element.IdProductoVendido);
                conexion.Open();
                // No explicit transaction here, so this insert is not grouped with the lot
                // recompute that callers run next.
                comando.ExecuteNonQuery();
                operacion = true;
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
            return operacion;
        }

        /// <summary>
        /// Records the stock movements of a sale. For each sold item with TipoItem 1 it spreads
        /// TotalProductos over the product's lots, in the order CompraManagement returns them. It
        /// writes one row per lot used and an IdCompra 0 row for any quantity no lot covers; items
        /// with any other TipoItem get no rows.
        /// </summary>
        public Boolean ToSaveByProductosVendidos(string connectionString, List<ProductoVendido> listaProductos)
        {
            Boolean operacion = false;

            CompraManagement cm = new CompraManagement();
            List<Compra> compras = new List<Compra>();
            Comprobante comprobante = new Comprobante();
            entities.dao.empresarial.facturacion.ComprobanteManagement cpbtm = new entities.dao.empresarial.facturacion.ComprobanteManagement();
            Almacen almacen = new Almacen();
            AlmacenManagement alma = new AlmacenManagement();
            decimal cantidadTemp = 0;
            Stocks stock = null;
            try
            {

                foreach (ProductoVendido pv in listaProductos)
                {
                    if (pv.TipoItem == 1)
                    {
                        // The almacen is found by product code within the active branch, while the
                        // receipt is found through the sold item. The branch written on each row
                        // below is the receipt's branch, not the active one.
                        almacen = alma.ToSelectDesconectadoByCodigoProductoAndSucursal(connectionString, pv.Codigo, EmpresaSingleton.SucursalActiva.IdSucursal);
                        comprobante = cpbtm.ToSelectDesconectadoByIdProductoVendido(connectionString, pv.IdProductoVendido);
                        // almacen.TipoOrdenamientoCompra is passed through to the lot query, so
                        // which lots are used first depends on that setting and not on this loop.
                        // Lots are fetched again for each item, after the previous item's
                        // recomputes have been written.
                        compras = cm.ToSelectAllDesconectadoByIdProducto(connectionString, almacen.Producto.IdItem,almacen.TipoOrdenamientoCompra);
                        // cantidadTemp is the quantity still to place. It only decreases, and the
                        // walk stops once it reaches 0.
                        cantidadTemp = pv.TotalProductos;
                        foreach (Compra compra in compras)
                        {
                            if (cantidadTemp > 0)
                            {
                                // Strictly greater: this lot can take all that remains, so one row
                                // records cantidadTemp and the walk ends. A lot holding exactly
                                // the remainder goes to the else branch, is used in full, leaves
                                // 0, and the next pass breaks. Example: selling 7 from lots of 3
                                // and 5 writes 3, then 5 > 4 writes 4.
                                if (compra.CantidadActual > cantidadTemp)
                                {
                                    stock = new Stocks();
                                    stock.Cantidad = cantidadTemp;
                                    stock.IdAlmacen = almacen.IdAlmacen;
                                    stock.IdCompra = compra.IdCompra;
                                    stock.IdComprobante = comprobante.IdComprobante;
                                    stock.IdSucursal = comprobante.Sucursal.IdSucursal;
                                    stock.IsCancelada = false;
                                    // ExistenciaCompra stores the lot's CantidadActual as it was
                                    // read before this row was taken, i.e. the stock on hand at
                                    // that moment, not what is left after.
                                    stock.ExistenciaCompra = compra.CantidadActual;
                                    stock.IdProductoVendido = pv.IdProductoVendido;
                                    // Insert first, then recompute. ToUpdateCantidadActualSQL sums
                                    // the stocks rows, so the new row must already exist for the
                                    // lot to drop by its Cantidad. cm.ToUpdateCantidadSQL is
                                    // called with the almacen and 0 after every insert.
                                    ToSaveSQL(connectionString, stock);
                                    cm.ToUpdateCantidadSQL(connectionString, almacen, 0);
                                    ToUpdateCantidadActualSQL(connectionString, compra.IdCompra);
                                    cantidadTemp = 0;
                                    break;
                                }
                                else
                                {
                                    // The lot cannot cover the rest, so it is used in full.
                                    // Example: 10 remaining against a lot of 3 leaves 7 for the
                                    // next lot. A lot with CantidadActual 0 also lands here and
                                    // yields a row with Cantidad 0.
                                    cantidadTemp = cantidadTemp - compra.CantidadActual;
                                    stock = new Stocks();
                                    stock.Cantidad = compra.CantidadActual;
                                    stock.IdAlmacen = almacen.IdAlmacen;
                                    stock.IdCompra = compra.IdCompra;
                                    stock.IdComprobante = comprobante.IdComprobante;
                                    stock.IdSucursal = comprobante.Sucursal.IdSucursal;
                                    stock.IsCancelada = false;
                                    stock.ExistenciaCompra = compra.CantidadActual;
                                    stock.IdProductoVendido = pv.IdProductoVendido;
                                    ToSaveSQL(connectionString, stock);
                                    cm.ToUpdateCantidadSQL(connectionString, almacen, 0);
                                    ToUpdateCantidadActualSQL(connectionString, compra.IdCompra);
                                }

                            }
                            else
                            {
                                break;
                            }
                        }
                        // Whatever the lots could not cover is still written, with IdCompra 0 and
                        // ExistenciaCompra 0. Example: selling 10 against lots of 3 and 5 writes
                        // 3, 5 and an unassigned 2. No recompute follows because no lot is
                        // involved; these rows are the ones the IdCompra-0 queries and the
                        // association methods work on.
                        if (cantidadTemp > 0)
                        {
                            stock = new Stocks();
                            stock.Cantidad = cantidadTemp;
                            stock.IdAlmacen = almacen.IdAlmacen;
                            stock.IdCompra = 0;
                            stock.IdComprobante = comprobante.IdComprobante;
                            stock.IdSucursal = comprobante.Sucursal.IdSucursal;
                            stock.IsCancelada = false;
                            stock.ExistenciaCompra = 0;
                            stock.IdProductoVendido = pv.IdProductoVendido;
                            ToSaveSQL(connectionString, stock);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // A failure stops the whole loop. Rows already written for earlier items, or for
                // earlier lots of the same item, stay in the table because each write committed on
                // its own.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return operacion;
        }

        /// <summary>
        /// Loads one stocks row by its key. It returns null when no row matches or the query fails,
        /// so callers must check for null before use.
        /// </summary>
        public Stocks ToSelectDesconectadoByIdStock(string connectionString, long id)
        {
            Stocks stock = null;
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT IdStocks, IdComprobante, IdAlmacen, IdCompra, Cantidad, IdSucursal, IsCancelada, ExistenciaCompra, IdProductoVendido FROM stocks "
                    + "Where IdStocks = @id", conexion);
                comando.Parameters.AddWithValue("@id", id);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    idStocks = 0;
                    idComprobante = 0;
                    idAlmacen = 0;
                    idCompra = 0;
                    cantidad = 0;
                    idSucursal = 0;
                    isCancelada = false;
                    existenciaCompra = 0;
                    idProductoVendido = 0;

                    // Only row 0 is mapped; IdStocks is the key, so at most one row is expected.
                    long.TryParse(rsData.Tables[0].Rows[0][0].ToString(), out idStocks);
                    long.TryParse(rsData.Tables[0].Rows[0][1].ToString(), out idComprobante);
                    long.TryParse(rsData.Tables[0].Rows[0][2].ToString(), out idAlmacen);
                    long.TryParse(rsData.Tables[0].Rows[0][3].ToString(), out idCompra);
                    decimal.TryParse(rsData.Tables[0].Rows[0][4].ToString(), out cantidad);
                    long.TryParse(rsData.Tables[0].Rows[0][5].ToString(), out idSucursal);
                    // Same flag rule as the list readers: empty text (SQL NULL) keeps false, and
                    // only "1" sets true.
                    if (rsData.Tables[0].Rows[0][6] != null && !rsData.Tables[0].Rows[0][6].ToString().Equals(String.Empty))
                    {
                        if (rsData.Tables[0].Rows[0][6].ToString().Equals("1"))
                        {
                            isCancelada = true;
                        }
                        else
                        {
                            isCancelada = false;
                        }
                    }

                    decimal.TryParse(rsData.Tables[0].Rows[0][7].ToString(), out existenciaCompra);
                    long.TryParse(rsData.Tables[0].Rows[0][8].ToString(), out idProductoVendido);

                    // The object is created only once a row was found, which is what keeps the
                    // result null for a missing id.
                    stock = new Stocks();
                    stock.Cantidad = cantidad;
                    stock.IdAlmacen = idAlmacen;
                    stock.IdCompra = idCompra;
                    stock.IdComprobante = idComprobante;
                    stock.IdStocks = idStocks;
                    stock.IdSucursal = idSucursal;
                    stock.IsCancelada = isCancelada;
                    stock.ExistenciaCompra = existenciaCompra;
                    stock.IdProductoVendido = idProductoVendido;


                }

            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            // Returns null both for a missing id and for a caught failure.
            return stock;
        }


        /// <summary>
        /// Rewrites IdCompra, ExistenciaCompra and Cantidad of one row, matched by IdStocks. The
        /// association method uses it to move an IdCompra-0 row onto a lot. The lot's
        /// CantidadActual is not touched here, so callers must run ToUpdateCantidadActualSQL
        /// afterwards, as the association method does.
        /// </summary>
        public Boolean ToUpdateIdCompra(string connectionString, Stocks stock)
        {
            Boolean operacion = false;
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            int puertoBD = EmpresaSingleton.Configuracion.PuertoBD;
            if (puertoBD == 0)
                puertoBD = 3306;


            System.Text.StringBuilder sqlString = new System.Text.StringBuilder();
            sqlString.Append("UPDATE stocks SET IdCompra = @idCompra, ExistenciaCompra = @existenciaCompra, Cantidad = @cantidad where IdStocks = @idStocks;");

            MySql.Data.MySqlClient.MySqlTransaction myTrans = null;
            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand(sqlString.ToString(), conexion);
                comando.Parameters.AddWithValue("@idCompra", stock.IdCompra);
                comando.Parameters.AddWithValue("@existenciaCompra", stock.ExistenciaCompra);
                comando.Parameters.AddWithValue("@cantidad", stock.Cantidad);
                comando.Parameters.AddWithValue("@idStocks", stock.IdStocks);
                conexion.Open();

                // One statement in its own transaction, rolled back on failure, with false
                // returned after the report.
                myTrans = conexion.BeginTransaction();
                comando.ExecuteNonQuery();
                myTrans.Commit();

                operacion = true;
            }
            catch (Exception e)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
            return operacion;
        }

        /// <summary>
        /// Builds a text preview, writing nothing, of how each given row's Cantidad would be taken
        /// from the product's lots in its receipt's branch. Each line gives the lot code, its date,
        /// its current quantity and the amount that would be taken. Quantity that no lot covers
        /// produces no line.
        /// </summary>
        public string GetMsjActualizarByStocksIdCompraCero(string connectionString, List<Stocks> listaStocks)
        {
            String msj = "";
            CompraManagement cm = new CompraManagement();
            List<Compra> compras = new List<Compra>();
            Comprobante comprobante = new Comprobante();
            entities.dao.empresarial.facturacion.ComprobanteManagement cpbtm = new entities.dao.empresarial.facturacion.ComprobanteManagement();
            Almacen almacen = new Almacen();
            AlmacenManagement alma = new AlmacenManagement();
            decimal cantidadTemp = 0;
            decimal exis = 0; 
            try
            {

                foreach (Stocks s in listaStocks)
                {

                    // The almacen comes from the row's IdAlmacen and the receipt from its
                    // IdComprobante, so the lots listed are those of the receipt's branch, not the
                    // active branch.
                    almacen = alma.ToSelectDesconectadoByIdAlmacen(connectionString, s.IdAlmacen);
                    comprobante = cpbtm.ToSelectDesconectadoByIdComprobante(connectionString, s.IdComprobante);
                    // TipoOrdenamientoCompra values up to 2 go to the ordered lot query as its
                    // ordering argument; any larger value switches to the custom-order query,
                    // which takes no ordering argument.
                    if (almacen.TipoOrdenamientoCompra <= 2)
                    {
                        compras = cm.ToSelectAllDesconectadoByIdProductoAndSucursal(connectionString, almacen.Producto.IdItem,almacen.TipoOrdenamientoCompra, comprobante.Sucursal.IdSucursal);
                    }
                    else
                    {
                        compras = cm.ToSelectAllDesconectadoByIdProductoAndSucursalOrdenPersonalizado(connectionString, almacen.Producto.IdItem, comprobante.Sucursal.IdSucursal);
                    }
                    // Rows are previewed independently against the lots as stored, and nothing is
                    // deducted between rows. Two rows of 4 against one lot of 5 both report taking
                    // 4 from it.
                    cantidadTemp = s.Cantidad;
                    exis = 0;
                    foreach (Compra compra in compras)
                    {
                        if (cantidadTemp > 0)
                        {
                            // Same split as the sale path: a lot larger than the remainder ends
                            // the walk with a line for the remainder; otherwise the whole lot is
                            // quoted and the rest moves on. Example: 7 against lots of 3 and 5
                            // gives lines for 3 and for 4.
                            if (compra.CantidadActual > cantidadTemp)
                            {
                                msj = msj + "\n De la compra " + compra.CodigoCompra + " de fecha " + compra.FechaCompra.ToShortDateString() + " con existencia de " + compra.CantidadActual + " se tomara la cantidad de " + cantidadTemp;
                                cantidadTemp = 0;
                                    break;
                            }
                            else
                            {
                                // Subtract first so the next lot is tested against what is still
                                // uncovered; the line quotes this lot's full quantity.
                                cantidadTemp = cantidadTemp - compra.CantidadActual;
                                msj = msj + "\n De la compra " + compra.CodigoCompra + " de fecha " + compra.FechaCompra.ToShortDateString() + " con existencia de " + compra.CantidadActual + " se tomara la cantidad de " + compra.CantidadActual;
                            }

                        }
                        else
                        {
                            break;
                        }
                    }

                }
                // The blank-line trailer is added once after all rows, even for an empty list.
                // After a caught failure the text built so far is returned without it.
                msj = msj + "\n \n";
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return msj;
        }

        /// <summary>
        /// Rows whose receipt was issued on one calendar day, ordered by issue time. The INNER JOIN
        /// leaves out rows whose IdComprobante has no receipt. Cancelled rows are included.
        /// Impossible values such as month 13 match nothing, and the result is empty.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoByYearMonthDay(string connectionString, int year, int month, int day)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // YEAR, MONTH and DAY are applied to FechaExpedicion per row, and all three must
                // equal the parameters, so exactly one day is selected.
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT s.IdStocks, s.IdComprobante, s.IdAlmacen, s.IdCompra, s.Cantidad, s.IdSucursal, s.IsCancelada, s.ExistenciaCompra, s.IdProductoVendido "
                +"FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante "
                    + "Where YEAR(c.FechaExpedicion) = @year and MONTH(c.FechaExpedicion) = @month AND DAY(c.FechaExpedicion) = @day"+
                    " ORDER BY c.FechaExpedicion", conexion);
                comando.Parameters.AddWithValue("@year", year);
                comando.Parameters.AddWithValue("@month", month);
                comando.Parameters.AddWithValue("@day", day);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // An empty day skips mapping and returns the empty list.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        // Reset per row so an empty cancel flag cannot inherit the previous row's
                        // true.
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        // Each row gets its own object, in the issue-date order the query
                        // produced.
                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                // A failure is reported and an empty or partial list is returned instead of an
                // exception.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }


        /// <summary>
        /// Same as the daily query but for a whole month. Cancelled rows are included, and rows
        /// without a receipt are dropped by the join.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoByYearMonth(string connectionString, int year, int month)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Only year and month are compared, so every day of the month matches; the result
                // is ordered by FechaExpedicion across the month.
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT s.IdStocks, s.IdComprobante, s.IdAlmacen, s.IdCompra, s.Cantidad, s.IdSucursal, s.IsCancelada, s.ExistenciaCompra, s.IdProductoVendido "
                    + "FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante "
                    + "Where YEAR(c.FechaExpedicion) = @year and MONTH(c.FechaExpedicion) = @month" +
                    " ORDER BY c.FechaExpedicion", conexion);
                comando.Parameters.AddWithValue("@year", year);
                comando.Parameters.AddWithValue("@month", month);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // Nothing issued that month leaves the list empty.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        // The cancel flag follows the same rule as elsewhere: only "1" sets it.
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                // Errors go to HandleKernelException and the list built so far is returned.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }


        /// <summary>
        /// Every stocks row that has a receipt, in issue-date order. Rows whose receipt is missing
        /// are left out by the join. No filter limits the size, so the whole table is loaded into
        /// memory.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectado(string connectionString)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // There are no parameters, so the command needs no bindings before Open.
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT s.IdStocks, s.IdComprobante, s.IdAlmacen, s.IdCompra, s.Cantidad, s.IdSucursal, s.IsCancelada, s.ExistenciaCompra, s.IdProductoVendido "
                +"FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante ORDER BY c.FechaExpedicion", conexion);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // An empty table returns the empty list.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        // One object per joined row; a stocks row appears once because each row
                        // joins at most one receipt by its key.
                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }

        /// <summary>
        /// Overload that previews how each sold item would be split over lots before any stocks row
        /// exists for it. The receipt is found through the sold item and the almacen by product
        /// code within the active branch. Unlike the sale path it does not check TipoItem, so every
        /// item in the list is looked up.
        /// </summary>
        public string GetMsjActualizarByStocksIdCompraCero(string connectionString, List<ProductoVendido> listaProductos)
        {
            String msj = "";
            CompraManagement cm = new CompraManagement();
            List<Compra> compras = new List<Compra>();
            Comprobante comprobante = new Comprobante();
            entities.dao.empresarial.facturacion.ComprobanteManagement cpbtm = new entities.dao.empresarial.facturacion.ComprobanteManagement();
            Almacen almacen = new Almacen();
            AlmacenManagement alma = new AlmacenManagement();
            decimal cantidadTemp = 0;
            try
            {
                foreach (ProductoVendido pv in listaProductos)
                {
                    comprobante = cpbtm.ToSelectDesconectadoByIdProductoVendido(connectionString, pv.IdProductoVendido);
                    almacen = alma.ToSelectDesconectadoByCodigoProductoAndSucursal(connectionString, pv.Codigo, EmpresaSingleton.SucursalActiva.IdSucursal);
                    // Up to 2 the setting is passed to the ordered query; above 2 the custom order
                    // is used. Either way the lots are those of the receipt's branch.
                    if (almacen.TipoOrdenamientoCompra <= 2)
                    {
                        compras = cm.ToSelectAllDesconectadoByIdProductoAndSucursal(connectionString, almacen.Producto.IdItem,almacen.TipoOrdenamientoCompra, comprobante.Sucursal.IdSucursal);
                    }
                    else
                    {
                        compras = cm.ToSelectAllDesconectadoByIdProductoAndSucursalOrdenPersonalizado(connectionString, almacen.Producto.IdItem, comprobante.Sucursal.IdSucursal);
                    }
                    // The walk starts from the item's TotalProductos and follows the same lot rule
                    // as the sale path.
                    cantidadTemp = pv.TotalProductos;
                    foreach (Compra compra in compras)
                    {
                        if (cantidadTemp > 0)
                        {
                            if (compra.CantidadActual > cantidadTemp)
                            {
                                // The lot can cover the rest, so the line quotes the remaining
                                // amount and the walk stops.
                                msj = "\n De la compra " + compra.CodigoCompra + " de fecha " + compra.FechaCompra.ToShortDateString() + " con existencia actual de " + compra.CantidadActual + " se tomara la cantidad de " + cantidadTemp;
                                cantidadTemp = 0;
                                break;
                            }
                            else
                            {
                                // The lot is quoted in full and subtracted before moving to the
                                // next lot.
                                cantidadTemp = cantidadTemp - compra.CantidadActual;
                                msj = "\n De la compra " + compra.CodigoCompra + " de fecha " + compra.FechaCompra.ToShortDateString() + " con existencia actual de " + compra.CantidadActual + " se tomara la cantidad de " + compra.CantidadActual;
                            }

                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // A single newline is appended at the end, even for an empty list.
                msj = msj + "\n";
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return msj;
        }

        /// <summary>
        /// Every row of one receipt, cancelled ones included, ordered by IdAlmacen so that rows of
        /// the same almacen sit together.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoByIdComprobante(string connectionString, long idCpbt)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT IdStocks, IdComprobante, IdAlmacen, IdCompra, Cantidad, IdSucursal, IsCancelada, ExistenciaCompra, IdProductoVendido FROM stocks "
                    + "Where IdComprobante  = @idCpbt"
                    + " ORDER BY IdAlmacen", conexion);
                comando.Parameters.AddWithValue("@idCpbt", idCpbt);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }


        /// <summary>
        /// Cancels a whole receipt. The sold items are cancelled first through
        /// ProductoVendidoManagement. Then every stocks row of the receipt is flagged cancelled and
        /// its lot's CantidadActual recomputed, which returns the quantity to the lot. Example: a
        /// lot bought 10 with live rows of 3 from this receipt and 2 from another stands at 5, and
        /// after the cancel it stands at 8.
        /// </summary>
        public Boolean CancelAllStockByIdComprobante(string connectionString, long idCpbt)
        {
            Boolean operacion = true;
            List< Stocks> lista = new List<Stocks>();
            entities.dao.empresarial.facturacion.ProductoVendidoManagement pvm = new entities.dao.empresarial.facturacion.ProductoVendidoManagement();
            try
            {
                // Each step commits on its own, so a failure inside the loop leaves the sold items
                // cancelled but only some stock rows flagged.
                pvm.CancelaVentaProductosVendidos(connectionString, idCpbt);
                lista = ToSelectAllDesconectadoByIdComprobante(connectionString, idCpbt);
                if (lista != null && lista.Count > 0)
                {
                    foreach (Stocks s in lista)
                    {
                        // The flag must be written before the recompute, because the SUM counts
                        // only rows with IsCancelada false; in the other order the lot would keep
                        // the old value. For an unassigned row IdCompra is 0, so the recompute
                        // targets the compra row with IdCompra 0, if one exists.
                        ToUpdateIsCancelada(connectionString, s, true);
                        ToUpdateCantidadActualSQL(connectionString,s.IdCompra);
                    }
                    operacion = true;
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            return operacion;
        }

        /// <summary>
        /// Sets or clears IsCancelada on one row by IdStocks. The lot total is not touched, so
        /// callers follow it with ToUpdateCantidadActualSQL, as CancelAllStockByIdComprobante does.
        /// </summary>
        public Boolean ToUpdateIsCancelada(string connectionString, Stocks stock,bool cancelada)
        {
            Boolean operacion = false;
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            int puertoBD = EmpresaSingleton.Configuracion.PuertoBD;
            if (puertoBD == 0)
                puertoBD = 3306;


            System.Text.StringBuilder sqlString = new System.Text.StringBuilder();
            sqlString.Append("UPDATE stocks SET IsCancelada = @cancelada where IdStocks = @idStocks;");

            MySql.Data.MySqlClient.MySqlTransaction myTrans = null;
            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand(sqlString.ToString(), conexion);
                comando.Parameters.AddWithValue("@cancelada", cancelada);
                comando.Parameters.AddWithValue("@idStocks", stock.IdStocks);
                conexion.Open();

                // The single UPDATE is committed only if it succeeds; the catch rolls it back.
                myTrans = conexion.BeginTransaction();
                comando.ExecuteNonQuery();
                myTrans.Commit();

                operacion = true;
            }
            catch (Exception e)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
            return operacion;
        }

        /// <summary>
        /// Hour, minute and second are combined into one time of day and compared against both
        /// bounds, inclusive.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoByYearMonthDayAndHrInicioFin(string connectionString, int year, int month, int day,int hrInicio,
            int minInicio, int segInicio, int hrFin, int minFin, int segFin)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // TIME takes the clock time of FechaExpedicion and MAKETIME builds each bound from
                // its three parts. Both bounds must hold, so a window whose start lies after its
                // end, such as 22:00:00 to 02:00:00, matches nothing.
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT s.IdStocks, s.IdComprobante, s.IdAlmacen, s.IdCompra, s.Cantidad, s.IdSucursal, s.IsCancelada, s.ExistenciaCompra, s.IdProductoVendido "
                + "FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante "
                + "Where YEAR(c.FechaExpedicion) = @year and MONTH(c.FechaExpedicion) = @month AND DAY(c.FechaExpedicion) = @day"+
                " AND TIME(c.FechaExpedicion) >= MAKETIME(@hrInicio, @minInicio, @segInicio)"+
                " AND TIME(c.FechaExpedicion) <= MAKETIME(@hrFin, @minFin, @segFin)" +
                " ORDER BY c.FechaExpedicion", conexion);
                // Nine placeholders are bound by name, so the order of these calls does not
                // matter, but each name must match the SQL text exactly.
                comando.Parameters.AddWithValue("@year", year);
                comando.Parameters.AddWithValue("@month", month);
                comando.Parameters.AddWithValue("@day", day);
                comando.Parameters.AddWithValue("@hrInicio", hrInicio);
                comando.Parameters.AddWithValue("@minInicio", minInicio);
                comando.Parameters.AddWithValue("@segInicio", segInicio);
                comando.Parameters.AddWithValue("@hrFin", hrFin);
                comando.Parameters.AddWithValue("@minFin", minFin);
                comando.Parameters.AddWithValue("@segFin", segFin);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // No rows inside the window leaves the list empty.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        // Rows are mapped in issue-date order, so the list runs from the earliest
                        // matching time.
                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                // Failures are reported, and the caller receives the list as built so far.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }

        /// <summary>
        /// Same time-of-day comparison as the daily version, applied across every day of the
        /// month.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoByYearMonthAndHrInicioFin(string connectionString, int year, int month,int hrInicio,
            int minInicio, int segInicio, int hrFin, int minFin, int segFin)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Unlike the daily version there is no DAY test and no @day binding; year and
                // month plus the two time bounds select the rows.
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT s.IdStocks, s.IdComprobante, s.IdAlmacen, s.IdCompra, s.Cantidad, s.IdSucursal, s.IsCancelada, s.ExistenciaCompra, s.IdProductoVendido "
                + "FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante "
                + "Where YEAR(c.FechaExpedicion) = @year and MONTH(c.FechaExpedicion) = @month" +
                " AND TIME(c.FechaExpedicion) >= MAKETIME(@hrInicio, @minInicio, @segInicio)" +
                " AND TIME(c.FechaExpedicion) <= MAKETIME(@hrFin, @minFin, @segFin)" +
                " ORDER BY c.FechaExpedicion", conexion);
                comando.Parameters.AddWithValue("@year", year);
                comando.Parameters.AddWithValue("@month", month);
                comando.Parameters.AddWithValue("@hrInicio", hrInicio);
                comando.Parameters.AddWithValue("@minInicio", minInicio);
                comando.Parameters.AddWithValue("@segInicio", segInicio);
                comando.Parameters.AddWithValue("@hrFin", hrFin);
                comando.Parameters.AddWithValue("@minFin", minFin);
                comando.Parameters.AddWithValue("@segFin", segFin);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // A month with no receipts inside the window returns the empty list.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        // Each matching row becomes its own Stocks object in issue-date order.
                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }

        /// <summary>
        /// Every row of one lot with the highest IdStocks first; ToSelectAllDesconectadoByIdCompra
        /// returns the same rows without an ORDER BY.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoDescByIdCompra(string connectionString, long idCompras)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT IdStocks, IdComprobante, IdAlmacen, IdCompra, Cantidad, "
                +"IdSucursal, IsCancelada, ExistenciaCompra, IdProductoVendido FROM stocks "
                    + "Where IdCompra = @idCompra"
                    + " ORDER BY IdStocks desc", conexion);
                comando.Parameters.AddWithValue("@idCompra", idCompras);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // A lot with no rows returns the empty list.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        // Rows stay in the descending IdStocks order of the query.
                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }

        /// <summary>
        /// Changes Cantidad and ExistenciaCompra of one row but leaves IdCompra, so the row stays
        /// on its lot. After a changed Cantidad the lot's CantidadActual must be recomputed with
        /// ToUpdateCantidadActualSQL to match.
        /// </summary>
        public Boolean ToUpdateCantidadAndExistenciaCompra(string connectionString, Stocks stock)
        {
            Boolean operacion = false;
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            int puertoBD = EmpresaSingleton.Configuracion.PuertoBD;
            if (puertoBD == 0)
                puertoBD = 3306;


            System.Text.StringBuilder sqlString = new System.Text.StringBuilder();
            sqlString.Append("UPDATE stocks SET Cantidad = @cantidad, ExistenciaCompra = @existenciaCompra where IdStocks = @idStocks;");

            MySql.Data.MySqlClient.MySqlTransaction myTrans = null;
            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand(sqlString.ToString(), conexion);
                comando.Parameters.AddWithValue("@cantidad", stock.Cantidad);
                comando.Parameters.AddWithValue("@existenciaCompra", stock.ExistenciaCompra);
                comando.Parameters.AddWithValue("@idStocks", stock.IdStocks);
                conexion.Open();

                // Committed alone and rolled back on failure, like the other single-row updates.
                myTrans = conexion.BeginTransaction();
                comando.ExecuteNonQuery();
                myTrans.Commit();

                operacion = true;
            }
            catch (Exception e)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
            return operacion;
        }

        /// <summary>
        /// Lists the live unassigned rows (IdCompra 0, not cancelled) of one product, the kind
        /// ToUpdateByStocksIdCompraCeroAsociacion relinks. The almacen is resolved with the active
        /// branch, while the rows are filtered by the sucursal argument.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoIdCompraIgualCeroByIdSucursalAndIdItem(string connectionString, long sucursal, long idItem)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;
            entities.orm.empresarial.bodega.Almacen almacen = new entities.orm.empresarial.bodega.Almacen();
            AlmacenManagement am = new AlmacenManagement();

            try
            {
                almacen = am.ToSelectDesconectadoByIdProductoAndSucursal(connectionString, idItem, EmpresaSingleton.SucursalActiva.IdSucursal);
                // Without an almacen (null, or IdAlmacen 0 or below) no query runs. conexion stays
                // null so finally skips Close, and the empty list is returned.
                if (almacen != null && almacen.IdAlmacen > 0)
                {
                    conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                    // The 0 is concatenated as a constant rather than bound; no caller value
                    // enters the SQL text this way.
                    comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT IdStocks, IdComprobante, IdAlmacen, IdCompra, Cantidad, "
                    + "IdSucursal, IsCancelada, ExistenciaCompra, IdProductoVendido FROM stocks "
                        + "Where IdSucursal = @sucursal"
                        + " and IdCompra = " + 0
                        + " and IdAlmacen = @idAlmacen and IsCancelada = false"
                        + " ORDER BY IdAlmacen", conexion);
                    comando.Parameters.AddWithValue("@sucursal", sucursal);
                    comando.Parameters.AddWithValue("@idAlmacen", almacen.IdAlmacen);
                    conexion.Open();


                    MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                    System.Data.DataSet rsData = new System.Data.DataSet();

                    adapter.Fill(rsData);

                    // No unassigned rows for this almacen and branch leaves the list empty.
                    if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                    {
                        long idStocks = 0;
                        long idComprobante = 0;
                        long idAlmacen = 0;
                        long idCompra = 0;
                        decimal cantidad = 0;
                        long idSucursal = 0;
                        bool isCancelada = false;
                        decimal existenciaCompra = 0;
                        long idProductoVendido = 0;

                        for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                        {
                            idStocks = 0;
                            idComprobante = 0;
                            idAlmacen = 0;
                            idCompra = 0;
                            cantidad = 0;
                            idSucursal = 0;
                            isCancelada = false;
                            existenciaCompra = 0;
                            idProductoVendido = 0;

                            long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                            long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                            long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                            long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                            decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                            long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                            if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                            {
                                if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                                {
                                    isCancelada = true;
                                }
                                else
                                {
                                    isCancelada = false;
                                }
                            }

                            decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                            long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                            // Rows come back in IdAlmacen order, which within one almacen is
                            // whatever order the database returns.
                            stocks = new Stocks();
                            stocks.Cantidad = cantidad;
                            stocks.IdAlmacen = idAlmacen;
                            stocks.IdCompra = idCompra;
                            stocks.IdComprobante = idComprobante;
                            stocks.IdStocks = idStocks;
                            stocks.IdSucursal = idSucursal;
                            stocks.IsCancelada = isCancelada;
                            stocks.ExistenciaCompra = existenciaCompra;
                            stocks.IdProductoVendido = idProductoVendido;

                            lista.Add(stocks);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }

        /// <summary>
        /// Runs the association for the given rows and returns true whenever that call comes back
        /// without throwing.
        /// </summary>
        public Boolean ToAsociarProductosVendidos(string connectionString, List<Stocks> listaStocks)
        {
            Boolean operacion = false;
            try
            {
                ToUpdateByStocksIdCompraCeroAsociacion(connectionString, listaStocks);
                operacion = true;
            }
            catch (Exception)
            {

            }
            return operacion;
        }

        /// <summary>
        /// Relinks unassigned rows (IdCompra 0) to purchase lots. The first lot touched rewrites
        /// the existing row in place; every later lot gets a new row. Any part still uncovered
        /// becomes a fresh unassigned row; a row that no lot covers stays as it is. Unlike the
        /// sale path, a lot holding exactly the pending quantity takes the rest, because the test
        /// is &lt;=.
        /// </summary>
        public Boolean ToUpdateByStocksIdCompraCeroAsociacion(string connectionString, List<Stocks> listaStocks)
        {
            Boolean operacion = false;
            CompraManagement cm = new CompraManagement();
            List<Compra> compras = new List<Compra>();
            Comprobante comprobante = new Comprobante();
            entities.dao.empresarial.facturacion.ComprobanteManagement cpbtm = new entities.dao.empresarial.facturacion.ComprobanteManagement();
            Almacen almacen = new Almacen();
            AlmacenManagement alma = new AlmacenManagement();
            decimal cantidadTemp = 0;
            // cont counts the lots this row has been written against. While it is 0 the original
            // row has not been rewritten yet, so the next lot reuses it instead of inserting a new
            // row.
            int cont = 0;
            Stocks stock = new Stocks();
            // A second instance is used for the inserts; it writes through the same connection
            // string to the same table, so it acts like ToSaveSQL on this instance.
            StocksManagement sm = new StocksManagement();
            try
            {

                foreach (Stocks s in listaStocks)
                {

                    // Lookups use the row's own almacen and receipt, so the lots searched are
                    // those of the product in the receipt's branch.
                    almacen = alma.ToSelectDesconectadoByIdAlmacenOptimizado(connectionString, s.IdAlmacen);
                    comprobante = cpbtm.ToSelectDesconectadoByIdComprobante(connectionString, s.IdComprobante);
                    if (almacen.TipoOrdenamientoCompra <= 2)
                    {
                        compras = cm.ToSelectAllDesconectadoByIdProductoAndSucursal(connectionString, almacen.Producto.IdItem, almacen.TipoOrdenamientoCompra, comprobante.Sucursal.IdSucursal);
                    }
                    else
                    {
                        compras = cm.ToSelectAllDesconectadoByIdProductoAndSucursalOrdenPersonalizado(connectionString, almacen.Producto.IdItem, comprobante.Sucursal.IdSucursal);
                    }
                    // Each row starts from its own Cantidad, and lots are fetched again per row,
                    // after the previous row's recomputes have been written.
                    cantidadTemp = s.Cantidad;
                    cont = 0;
                    foreach (Compra compra in compras)
                    {
                        // Example: a row of 7 against lots of 3 and 5. 7 <= 3 fails, so the row is
                        // rewritten to the first lot with Cantidad 3 and 4 remains. Then 4 <= 5
                        // holds, so a new row of 4 goes on the second lot and the walk stops.
                        if(cantidadTemp <= compra.CantidadActual)
                        {
                            if(cont == 0)
                            {
                                // s is changed in place, so the caller's list objects carry the
                                // new IdCompra and ExistenciaCompra after the call. Cantidad stays
                                // as it was because the whole amount fits this lot.
                                s.IdCompra = compra.IdCompra;
                                s.ExistenciaCompra = compra.CantidadActual;
                                // The row is updated before the lot is recomputed so its Cantidad
                                // is counted in the new CantidadActual.
                                ToUpdateIdCompra(connectionString, s);
                                cm.ToUpdateCantidadSQL(connectionString, almacen, 0);
                                ToUpdateCantidadActualSQL(connectionString, compra.IdCompra);
                                cantidadTemp = 0;
                                cont++;
                                break;
                            }
                            else
                            {
                                // The original row already holds an earlier lot's share, so the
                                // rest is inserted as a new row. It copies the receipt, sold item,
                                // branch and cancel flag from s.
                                stock = new Stocks();
                                stock.Cantidad = cantidadTemp;
                                stock.ExistenciaCompra = compra.CantidadActual;
                                stock.IdAlmacen = s.IdAlmacen;
                                stock.IdCompra = compra.IdCompra;
                                stock.IdComprobante = s.IdComprobante;
                                stock.IdProductoVendido = s.IdProductoVendido;
                                stock.IdSucursal = s.IdSucursal;
                                stock.IsCancelada = s.IsCancelada;
                                sm.ToSaveSQL(connectionString, stock);
                                cm.ToUpdateCantidadSQL(connectionString, almacen, 0);
                                ToUpdateCantidadActualSQL(connectionString, compra.IdCompra);
                                cantidadTemp = 0;
                                cont++;
                                break;
                            }
                        }
                        else
                        {
                            // Here cantidadTemp exceeds the lot, so it stays positive after
                            // subtracting. The walk ends only through one of the breaks above or
                            // when the lots run out.
                            cantidadTemp = cantidadTemp - compra.CantidadActual;
                            if(cont == 0)
                            {
                                s.IdCompra = compra.IdCompra;
                                s.ExistenciaCompra = compra.CantidadActual;
                                // The original row shrinks to this lot's full quantity; the rest
                                // goes to later lots or to the trailing unassigned row.
                                s.Cantidad = compra.CantidadActual;
                                ToUpdateIdCompra(connectionString, s);
                                cm.ToUpdateCantidadSQL(connectionString, almacen, 0);
                                ToUpdateCantidadActualSQL(connectionString, compra.IdCompra);
                                cont++;
                            }
                            else
                            {
                                // A lot after the first is used in full by a new row of its whole
                                // CantidadActual, then recomputed.
                                stock = new Stocks();
                                stock.Cantidad = compra.CantidadActual;
                                stock.ExistenciaCompra = compra.CantidadActual;
                                stock.IdAlmacen = s.IdAlmacen;
                                stock.IdCompra = compra.IdCompra;
                                stock.IdComprobante = s.IdComprobante;
                                stock.IdProductoVendido = s.IdProductoVendido;
                                stock.IdSucursal = s.IdSucursal;
                                stock.IsCancelada = s.IsCancelada;
                                sm.ToSaveSQL(connectionString, stock);
                                cm.ToUpdateCantidadSQL(connectionString, almacen, 0);
                                ToUpdateCantidadActualSQL(connectionString, compra.IdCompra);
                                cont++;
                            }
                        }
                    }
                    // Example: a row of 10 against lots of 3 and 5 ends as the original row
                    // holding 3 on the first lot, a new row of 5 on the second, and a new IdCompra
                    // 0 row of 2.
                    if (cantidadTemp > 0 && cont > 0)
                    {
                        stock = new Stocks();
                        stock.Cantidad = cantidadTemp;
                        stock.ExistenciaCompra = 0;
                        stock.IdAlmacen = s.IdAlmacen;
                        stock.IdCompra = 0;
                        stock.IdComprobante = s.IdComprobante;
                        stock.IdProductoVendido = s.IdProductoVendido;
                        stock.IdSucursal = s.IdSucursal;
                        stock.IsCancelada = s.IsCancelada;
                        sm.ToSaveSQL(connectionString, stock);
                    }

                }
            }
            catch (Exception ex)
            {
                // A failure stops the walk; rows already rewritten or inserted stay, since each
                // write committed on its own.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return operacion;
        }

        /// <summary>
        /// The daily query narrowed to one almacen; receipts issued that day for other almacenes
        /// are excluded.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoByYearMonthDayAlmacen(string connectionString, int year, int month, int day,long idAlma)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // The almacen filter sits on s.IdAlmacen next to the date tests, and all four
                // conditions must hold.
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT s.IdStocks, s.IdComprobante, s.IdAlmacen, s.IdCompra, s.Cantidad, s.IdSucursal, s.IsCancelada, s.ExistenciaCompra, s.IdProductoVendido "
                    + "FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante "
                    + "Where YEAR(c.FechaExpedicion) = @year and MONTH(c.FechaExpedicion) = @month AND DAY(c.FechaExpedicion) = @day" +
                    " AND  s.IdAlmacen = @idAlma"+
                    " ORDER BY c.FechaExpedicion", conexion);
                comando.Parameters.AddWithValue("@year", year);
                comando.Parameters.AddWithValue("@month", month);
                comando.Parameters.AddWithValue("@day", day);
                comando.Parameters.AddWithValue("@idAlma", idAlma);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // No movements of that almacen on that day returns the empty list.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        // Rows are mapped in issue-date order, one object each.
                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }

        /// <summary>
        /// The monthly query narrowed to one almacen; cancelled rows are still included.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoByYearMonthAlmacen(string connectionString, int year, int month,long idAlma)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Year, month and almacen must all match, and rows are ordered by receipt date.
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT s.IdStocks, s.IdComprobante, s.IdAlmacen, s.IdCompra, s.Cantidad, s.IdSucursal, s.IsCancelada, s.ExistenciaCompra, s.IdProductoVendido "
                    + "FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante "
                    + "Where YEAR(c.FechaExpedicion) = @year and MONTH(c.FechaExpedicion) = @month" + 
                    " AND  s.IdAlmacen = @idAlma" +
                    " ORDER BY c.FechaExpedicion", conexion);
                comando.Parameters.AddWithValue("@year", year);
                comando.Parameters.AddWithValue("@month", month);
                comando.Parameters.AddWithValue("@idAlma", idAlma);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // An empty month for the almacen returns the empty list.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }

        /// <summary>
        /// Every row of one almacen that has a receipt, in issue-date order.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoByAlmacen(string connectionString, long idAlma)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // The almacen test sits in the ON clause. For an INNER JOIN that keeps the same
                // rows as putting it in WHERE.
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT s.IdStocks, s.IdComprobante, s.IdAlmacen, s.IdCompra, s.Cantidad, s.IdSucursal, s.IsCancelada, s.ExistenciaCompra, s.IdProductoVendido "
                +"FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante AND s.IdAlmacen = @idAlma ORDER BY c.FechaExpedicion", conexion);
                comando.Parameters.AddWithValue("@idAlma", idAlma);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // An almacen with no rows returns the empty list.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }

        /// <summary>
        /// Overload for callers that already know the almacen, receipt and branch, so no lookups
        /// run. Every item with TipoItem 1 draws on the lots of the passed almacen's product;
        /// pv.Codigo is not consulted. Rows get idComprobante and idSucursal exactly as passed.
        /// </summary>
        public Boolean ToSaveByProductosVendidos(string connectionString,
            List<ProductoVendido> listaProductos, Almacen almacen,long idComprobante, long idSucursal)
        {
            Boolean operacion = false;

            CompraManagement cm = new CompraManagement();
            List<Compra> compras = new List<Compra>();
            decimal cantidadTemp = 0;
            Stocks stock = null;
            try
            {

                foreach (ProductoVendido pv in listaProductos)
                {
                    if (pv.TipoItem == 1)
                    {
                        // Lots are fetched again for each item, after the previous item's inserts
                        // and recomputes have been written, so two items of the same product see
                        // the reduced quantities.
                        compras = cm.ToSelectAllDesconectadoByIdProducto(connectionString, almacen.Producto.IdItem, almacen.TipoOrdenamientoCompra);
                        cantidadTemp = pv.TotalProductos;
                        foreach (Compra compra in compras)
                        {
                            if (cantidadTemp > 0)
                            {
                                // Same rule as the first overload: a strictly larger lot ends the
                                // walk. A lot holding exactly the remainder is used in full
                                // through the else branch.
                                if (compra.CantidadActual > cantidadTemp)
                                {
                                    stock = new Stocks();
                                    stock.Cantidad = cantidadTemp;
                                    stock.IdAlmacen = almacen.IdAlmacen;
                                    stock.IdCompra = compra.IdCompra;
                                    stock.IdComprobante = idComprobante;
                                    stock.IdSucursal = idSucursal;
                                    stock.IsCancelada = false;
                                    stock.ExistenciaCompra = compra.CantidadActual;
                                    stock.IdProductoVendido = pv.IdProductoVendido;
                                    // Insert before recompute, so the new row is included in the
                                    // lot's recount.
                                    ToSaveSQL(connectionString, stock);
                                    cm.ToUpdateCantidadSQL(connectionString, almacen, 0);
                                    ToUpdateCantidadActualSQL(connectionString, compra.IdCompra);
                                    cantidadTemp = 0;
                                    break;
                                }
                                else
                                {
                                    // The whole lot is used and subtracted. Example: 10 against a
                                    // lot of 4 leaves 6 for the next lot.
                                    cantidadTemp = cantidadTemp - compra.CantidadActual;
                                    stock = new Stocks();
                                    stock.Cantidad = compra.CantidadActual;
                                    stock.IdAlmacen = almacen.IdAlmacen;
                                    stock.IdCompra = compra.IdCompra;
                                    stock.IdComprobante = idComprobante;
                                    stock.IdSucursal = idSucursal;
                                    stock.IsCancelada = false;
                                    stock.ExistenciaCompra = compra.CantidadActual;
                                    stock.IdProductoVendido = pv.IdProductoVendido;
                                    ToSaveSQL(connectionString, stock);
                                    cm.ToUpdateCantidadSQL(connectionString, almacen, 0);
                                    ToUpdateCantidadActualSQL(connectionString, compra.IdCompra);
                                }

                            }
                            else
                            {
                                break;
                            }
                        }
                        // Any uncovered remainder becomes an IdCompra 0 row with ExistenciaCompra
                        // 0 and no lot recompute.
                        if (cantidadTemp > 0)
                        {
                            stock = new Stocks();
                            stock.Cantidad = cantidadTemp;
                            stock.IdAlmacen = almacen.IdAlmacen;
                            stock.IdCompra = 0;
                            stock.IdComprobante = idComprobante;
                            stock.IdSucursal = idSucursal;
                            stock.IsCancelada = false;
                            stock.ExistenciaCompra = 0;
                            stock.IdProductoVendido = pv.IdProductoVendido;
                            ToSaveSQL(connectionString, stock);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // A failure ends processing; earlier rows remain committed.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return operacion;
        }

        /// <summary>
        /// Rows of one sold item within one receipt, cancelled ones included, ordered by IdAlmacen.
        /// An item split over several lots yields one row per lot plus any unassigned row.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoByIdComprobanteAndIdProductoVendido(string connectionString, long idCpbt,long idPV)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT IdStocks, IdComprobante, IdAlmacen, IdCompra, Cantidad, IdSucursal, IsCancelada, ExistenciaCompra, IdProductoVendido FROM stocks "
                    + "Where IdComprobante  = @idCpbt AND IdProductoVendido = @idPV"
                    + " ORDER BY IdAlmacen", conexion);
                comando.Parameters.AddWithValue("@idCpbt", idCpbt);
                comando.Parameters.AddWithValue("@idPV", idPV);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // No rows for that pair returns the empty list.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        // One object per row, in IdAlmacen order.
                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }

        /// <summary>
        /// True when at least one stocks row, cancelled or not, points at the sold item; false when
        /// none does or the query fails. Example: 3 rows give "3", which parses to 3 &gt; 0, so
        /// true.
        /// </summary>
        public Boolean ExisteProductoVendidoEnStocks(string connectionString, long idProductoVendido)
        {
            decimal cantidad = 0;
            Boolean existe = false;
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand("Select COUNT(*) FROM stocks WHERE IdProductoVendido = @idProductoVendido"
                    , conexion);
                comando.Parameters.AddWithValue("@idProductoVendido", idProductoVendido);
                conexion.Open();

                // COUNT(*) always returns one row, so on success num is not null. Going through
                // ToString and TryParse accepts whatever numeric type the provider returns.
                object num = comando.ExecuteScalar();
                if (num != null)
                {
                    decimal.TryParse(num.ToString(), out cantidad);
                }
                else
                {
                    cantidad = 0;
                }

                if(cantidad > 0)
                {
                    existe = true;
                }

            }
            catch (Exception e)
            {
                // A failure is reported as false, the same answer as no rows.
                existe = false;
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return existe;
        }

        /// <summary>
        /// Same lot split as the first overload, but the receipt is read once per item by
        /// IdComprobante instead of through the sold item. Exceptions are passed to
        /// HandleKernelException.
        /// </summary>
        public Boolean ToSaveByProductosVendidos(string connectionString,
            List<ProductoVendido> listaProductos,long idComprobante)
        {
            Boolean operacion = false;

            CompraManagement cm = new CompraManagement();
            List<Compra> compras = new List<Compra>();
            Comprobante comprobante = new Comprobante();
            entities.dao.empresarial.facturacion.ComprobanteManagement cpbtm = new entities.dao.empresarial.facturacion.ComprobanteManagement();
            Almacen almacen = new Almacen();
            AlmacenManagement alma = new AlmacenManagement();
            decimal cantidadTemp = 0;
            Stocks stock = null;
            try
            {

                // Only items with TipoItem 1 are placed; others are skipped.
                foreach (ProductoVendido pv in listaProductos)
                {
                    if (pv.TipoItem == 1)
                    {
                        almacen = alma.ToSelectDesconectadoByCodigoProductoAndSucursal(connectionString, pv.Codigo, EmpresaSingleton.SucursalActiva.IdSucursal);
                        // Every row below gets its branch from this receipt, while the almacen is
                        // still found by pv.Codigo within the active branch.
                        comprobante = cpbtm.ToSelectDesconectadoByIdComprobante(connectionString, idComprobante);
                        compras = cm.ToSelectAllDesconectadoByIdProducto(connectionString, almacen.Producto.IdItem, almacen.TipoOrdenamientoCompra);
                        cantidadTemp = pv.TotalProductos;
                        foreach (Compra compra in compras)
                        {
                            if (cantidadTemp > 0)
                            {
                                // A lot larger than the remainder takes it all and ends the walk;
                                // otherwise the lot is used in full and the walk goes on.
                                if (compra.CantidadActual > cantidadTemp)
                                {
                                    stock = new Stocks();
                                    stock.Cantidad = cantidadTemp;
                                    stock.IdAlmacen = almacen.IdAlmacen;
                                    stock.IdCompra = compra.IdCompra;
                                    stock.IdComprobante = comprobante.IdComprobante;
                                    stock.IdSucursal = comprobante.Sucursal.IdSucursal;
                                    stock.IsCancelada = false;
                                    stock.ExistenciaCompra = compra.CantidadActual;
                                    stock.IdProductoVendido = pv.IdProductoVendido;
                                    // Insert, then the almacen call, then the lot recount, in the
                                    // same order as the other sale overloads.
                                    ToSaveSQL(connectionString, stock);
                                    cm.ToUpdateCantidadSQL(connectionString, almacen, 0);
                                    ToUpdateCantidadActualSQL(connectionString, compra.IdCompra);
                                    cantidadTemp = 0;
                                    break;
                                }
                                else
                                {
                                    cantidadTemp = cantidadTemp - compra.CantidadActual;
                                    stock = new Stocks();
                                    stock.Cantidad = compra.CantidadActual;
                                    stock.IdAlmacen = almacen.IdAlmacen;
                                    stock.IdCompra = compra.IdCompra;
                                    stock.IdComprobante = comprobante.IdComprobante;
                                    stock.IdSucursal = comprobante.Sucursal.IdSucursal;
                                    stock.IsCancelada = false;
                                    stock.ExistenciaCompra = compra.CantidadActual;
                                    stock.IdProductoVendido = pv.IdProductoVendido;
                                    ToSaveSQL(connectionString, stock);
                                    cm.ToUpdateCantidadSQL(connectionString, almacen, 0);
                                    ToUpdateCantidadActualSQL(connectionString, compra.IdCompra);
                                }

                            }
                            else
                            {
                                break;
                            }
                        }
                        // Quantity the lots could not cover is saved as an unassigned IdCompra 0
                        // row with ExistenciaCompra 0.
                        if (cantidadTemp > 0)
                        {
                            stock = new Stocks();
                            stock.Cantidad = cantidadTemp;
                            stock.IdAlmacen = almacen.IdAlmacen;
                            stock.IdCompra = 0;
                            stock.IdComprobante = comprobante.IdComprobante;
                            stock.IdSucursal = comprobante.Sucursal.IdSucursal;
                            stock.IsCancelada = false;
                            stock.ExistenciaCompra = 0;
                            stock.IdProductoVendido = pv.IdProductoVendido;
                            ToSaveSQL(connectionString, stock);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                
            }
            return operacion;
        }

        /// <summary>
        /// Despite its name, this overload filters only by sold item, so it returns that item's
        /// rows from any receipt, ordered by IdAlmacen.
        /// </summary>
        public List<Stocks> ToSelectAllDesconectadoByIdComprobanteAndIdProductoVendido(string connectionString,long idPV)
        {
            List<Stocks> lista = new List<Stocks>();

            Stocks stocks = new Stocks();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT IdStocks, IdComprobante, IdAlmacen, IdCompra, Cantidad, IdSucursal, IsCancelada, ExistenciaCompra, IdProductoVendido FROM stocks "
                    + "Where IdProductoVendido = @idPV"
                    + " ORDER BY IdAlmacen", conexion);
                comando.Parameters.AddWithValue("@idPV", idPV);
                conexion.Open();


                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                System.Data.DataSet rsData = new System.Data.DataSet();

                adapter.Fill(rsData);

                // No rows for the sold item returns the empty list.
                if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                {
                    long idStocks = 0;
                    long idComprobante = 0;
                    long idAlmacen = 0;
                    long idCompra = 0;
                    decimal cantidad = 0;
                    long idSucursal = 0;
                    bool isCancelada = false;
                    decimal existenciaCompra = 0;
                    long idProductoVendido = 0;

                    for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                    {
                        idStocks = 0;
                        idComprobante = 0;
                        idAlmacen = 0;
                        idCompra = 0;
                        cantidad = 0;
                        idSucursal = 0;
                        isCancelada = false;
                        existenciaCompra = 0;
                        idProductoVendido = 0;

                        long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                        long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                        long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                        long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                        decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                        long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                        if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                        {
                            if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                            {
                                isCancelada = true;
                            }
                            else
                            {
                                isCancelada = false;
                            }
                        }

                        decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                        long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);

                        // One object per row; cancelled rows are kept with IsCancelada true.
                        stocks = new Stocks();
                        stocks.Cantidad = cantidad;
                        stocks.IdAlmacen = idAlmacen;
                        stocks.IdCompra = idCompra;
                        stocks.IdComprobante = idComprobante;
                        stocks.IdStocks = idStocks;
                        stocks.IdSucursal = idSucursal;
                        stocks.IsCancelada = isCancelada;
                        stocks.ExistenciaCompra = existenciaCompra;
                        stocks.IdProductoVendido = idProductoVendido;

                        lista.Add(stocks);
                    }
                }

            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }

        /// <summary>
        /// Moves one row to another receipt by IdStocks. The lot recount groups rows by IdCompra
        /// only, so this change needs no ToUpdateCantidadActualSQL call.
        /// </summary>
        public Boolean ToUpdateIdComprobante(string connectionString, Stocks stock)
        {
            Boolean operacion = false;
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;

            int puertoBD = EmpresaSingleton.Configuracion.PuertoBD;
            if (puertoBD == 0)
                puertoBD = 3306;


            System.Text.StringBuilder sqlString = new System.Text.StringBuilder();
            sqlString.Append("UPDATE stocks SET IdComprobante = @idComprobante where IdStocks = @idStocks;");

            MySql.Data.MySqlClient.MySqlTransaction myTrans = null;
            try
            {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                comando = new MySql.Data.MySqlClient.MySqlCommand(sqlString.ToString(), conexion);
                comando.Parameters.AddWithValue("@idComprobante", stock.IdComprobante);
                comando.Parameters.AddWithValue("@idStocks", stock.IdStocks);
                conexion.Open();

                // Committed alone; on failure it is rolled back and false is returned.
                myTrans = conexion.BeginTransaction();
                comando.ExecuteNonQuery();
                myTrans.Commit();

                operacion = true;
            }
            catch (Exception e)
            {
                if (myTrans != null)
                    myTrans.Rollback();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
            return operacion;
        }

        /// <summary>
        /// Uses the same unassigned-row filter as
        /// ToSelectAllDesconectadoIdCompraIgualCeroByIdSucursalAndIdItem, but joins receipt and
        /// branch to return display objects with issue date and branch name. The joins drop rows
        /// whose receipt or branch is missing. Only Cantidad, Fecha, IdStock, Sucursal and an empty
        /// NombreArticulo are filled.
        /// </summary>
        public List<pymeClient.BussinessObjects.ObjAsociarStockCompra> ToSelectAllObjDesconectadoIdCompraIgualCeroByIdSucursalAndIdItem(string connectionString, long sucursal, long idItem)
        {
            List<pymeClient.BussinessObjects.ObjAsociarStockCompra> lista = new List<pymeClient.BussinessObjects.ObjAsociarStockCompra>();

            pymeClient.BussinessObjects.ObjAsociarStockCompra stocks = new pymeClient.BussinessObjects.ObjAsociarStockCompra();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;
            entities.orm.empresarial.bodega.Almacen almacen = new entities.orm.empresarial.bodega.Almacen();
            AlmacenManagement am = new AlmacenManagement();

            try
            {
                almacen = am.ToSelectDesconectadoByIdProductoAndSucursal(connectionString, idItem, EmpresaSingleton.SucursalActiva.IdSucursal);
                // No almacen means no query, a null connection that finally skips, and an empty
                // list.
                if (almacen != null && almacen.IdAlmacen > 0)
                {
                    conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                    // Columns 9 and 10 are FechaExpedicion and the branch Nombre, beyond the nine
                    // stocks columns the other readers use.
                    comando = new MySql.Data.MySqlClient.MySqlCommand("SELECT IdStocks, s.IdComprobante, IdAlmacen, IdCompra, Cantidad, "
                    + "s.IdSucursal, IsCancelada, ExistenciaCompra, IdProductoVendido, FechaExpedicion, suc.Nombre FROM stocks s "
                    +"INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante "
                    +"INNER JOIN sucursal suc ON s.IdSucursal = suc.IdSucursal "
                        + "Where s.IdSucursal = @sucursal"
                        + " and IdCompra = " + 0
                        + " and IdAlmacen = @idAlmacen and IsCancelada = false"
                        + " ORDER BY IdAlmacen", conexion);
                    comando.Parameters.AddWithValue("@sucursal", sucursal);
                    comando.Parameters.AddWithValue("@idAlmacen", almacen.IdAlmacen);
                    conexion.Open();


                    MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);

                    System.Data.DataSet rsData = new System.Data.DataSet();

                    adapter.Fill(rsData);

                    if (rsData.Tables != null && rsData.Tables.Count > 0 && rsData.Tables[0].Rows != null && rsData.Tables[0].Rows.Count > 0)
                    {
                        long idStocks = 0;
                        long idComprobante = 0;
                        long idAlmacen = 0;
                        long idCompra = 0;
                        decimal cantidad = 0;
                        long idSucursal = 0;
                        bool isCancelada = false;
                        decimal existenciaCompra = 0;
                        long idProductoVendido = 0;
                        DateTime fecha = DateTime.Now;
                        String sucur = "";
                        for (int i = 0; i < rsData.Tables[0].Rows.Count; i++)
                        {
                            idStocks = 0;
                            idComprobante = 0;
                            idAlmacen = 0;
                            idCompra = 0;
                            cantidad = 0;
                            idSucursal = 0;
                            isCancelada = false;
                            existenciaCompra = 0;
                            idProductoVendido = 0;
                            fecha = DateTime.Now;
                            sucur = "";
                            long.TryParse(rsData.Tables[0].Rows[i][0].ToString(), out idStocks);
                            long.TryParse(rsData.Tables[0].Rows[i][1].ToString(), out idComprobante);
                            long.TryParse(rsData.Tables[0].Rows[i][2].ToString(), out idAlmacen);
                            long.TryParse(rsData.Tables[0].Rows[i][3].ToString(), out idCompra);
                            decimal.TryParse(rsData.Tables[0].Rows[i][4].ToString(), out cantidad);
                            long.TryParse(rsData.Tables[0].Rows[i][5].ToString(), out idSucursal);
                            if (rsData.Tables[0].Rows[i][6] != null && !rsData.Tables[0].Rows[i][6].ToString().Equals(String.Empty))
                            {
                                if (rsData.Tables[0].Rows[i][6].ToString().Equals("1"))
                                {
                                    isCancelada = true;
                                }
                                else
                                {
                                    isCancelada = false;
                                }
                            }

                            decimal.TryParse(rsData.Tables[0].Rows[i][7].ToString(), out existenciaCompra);
                            long.TryParse(rsData.Tables[0].Rows[i][8].ToString(), out idProductoVendido);
                            // A DataRow yields DBNull, never null, so this test always passes.
                            // DateTime.TryParse reads the text with the current culture and on
                            // failure sets fecha to DateTime.MinValue, replacing the DateTime.Now
                            // reset above.
                            if (rsData.Tables[0].Rows[i][9] != null)
                            {
                                DateTime.TryParse(rsData.Tables[0].Rows[i][9].ToString(), out fecha);
                            }
                            // A NULL branch name arrives as DBNull, whose ToString is empty, so
                            // sucur stays empty.
                            if (rsData.Tables[0].Rows[i][10] != null)
                            {
                                sucur = rsData.Tables[0].Rows[i][10].ToString();
                            }
                            // A new display object per row; the parsed ids other than IdStocks do
                            // not go into it.
                            stocks = new pymeClient.BussinessObjects.ObjAsociarStockCompra();
                            stocks.Cantidad = cantidad;
                            stocks.Fecha = fecha;
                            stocks.IdStock = idStocks;
                            stocks.NombreArticulo = "";
                            stocks.Sucursal = sucur;

                            lista.Add(stocks);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }

            return lista;
        }
    }
}
