/*
 * Loads, saves and summarizes almacen rows, which tie an item to stock limits, quantity, discount,
 * tax and category, plus their sucursaltienealmacenes links to sucursales, in MySQL. A few members
 * hand resource scripts and BindEntityClass to the Behaviour base. Most open a connection per
 * call, run SQL built in place, parse columns with TryParse into Almacen or report objects, and
 * close the connection in finally. Errors go to ExceptionUtilKernel.HandleKernelException, and the
 * method returns whatever its result held at that moment. Stock on hand is purchases from compra
 * minus sales from productovendido and stocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using entities.orm.empresarial.bodega;
using brateVex.utils;
using entities.orm.empresarial;
using System.Windows.Forms;
using pymeClientPerformance.utilsStandalone;
using entities.dao.empresarial.contabilidad;
using entities.orm.empresarial.contabilidad;
using pymeClient.BussinessObjects;
using pymeClient.entities.dao.empresarial.Bodega;
using entities.orm.empresarial.bodega;
using static brateVex.utils.CustomizeTool;

namespace entities.dao.empresarial.Bodega
{
    /// <summary>
    /// Derives from Behaviour&lt;Almacen&gt;, whose ToSelectAll and ToSave overloads and Entity
    /// property are used below. The override BindEntityClass is the row mapper that those base
    /// calls receive. The class declares no fields of its own, so one instance can serve any number
    /// of calls, and each method builds its own connection, command and result objects.
    /// </summary>
    public class AlmacenManagement : Behaviour<Almacen>
    {
        /// <summary>
        /// Passes the list-all resource script, BindEntityClass wrapped in a BindEntity delegate,
        /// pageSize (200 by default) and no SQL parameters to the base. The base reports rows
        /// through bindDataSourceProgress instead of returning a list. Every bound row runs the
        /// extra lookups in BindEntityClass, so a larger pageSize also means more lookups per page.
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<Almacen> bindDataSourceProgress, long pageSize = 200)
        {
            this.ToSelectAll(connectionString, bindDataSourceProgress, pymeClient.Recursos.script_selectAll_almacenV2, new BindEntity(this.BindEntityClass), pageSize, null);
        }

        public List<Almacen> ToSelectAllByIdSucursal(string connectionString, long sucursal, long pageSize = 200)
        {
            List<MySqlParameter> parametros = new List<MySqlParameter>();
            parametros.Add(new MySqlParameter("@Sucursal", sucursal));
            return this.ToSelectAll(connectionString, pymeClient.Recursos.script_selectById_Sucursal, new BindEntity(this.BindEntityClass), pageSize, parametros.ToArray());
        }

        /// <summary>
        /// Soft delete. The flag is set on the caller's object before the update runs, so it stays
        /// true in memory even when ToUpdate returns false. The row stays in the table, and only
        /// IsEliminado changes through the update script.
        /// </summary>
        public bool ToDelete(string connectionString, Almacen almacen)
        {
            almacen.IsEliminado = true;
            return this.ToUpdate(connectionString, almacen);
        }

        /// <summary>
        /// Returns true only after the transaction commits, and any exception leaves the result
        /// false. A caller-supplied connection is used as it is. Otherwise a new connection is
        /// built from connectionString.
        /// </summary>
        public bool ToUpdate(string connectionString, Almacen almacen, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tran = null;
            bool result = false;
            try
            {
                // Allow User Variables is appended to a newly built connection string so the
                // update script can use @ session variables. Without it, Connector/NET rejects an
                // @ name that has no bound parameter. A connection passed in keeps whatever
                // settings it was opened with.
                conn = (connection != null) ? connection : new MySqlConnection(connectionString + "; Allow User Variables=True;");
                // The SQL comes from the script_update_almacenV2 resource. The parameter names
                // below must match the names used in that script one for one.
                command = new MySqlCommand(pymeClient.Recursos.script_update_almacenV2, conn);
                command.Parameters.AddWithValue("@IdAlmacen", almacen.IdAlmacen);
                // Producto must be set because IdItem is read directly from it. Impuesto may be
                // null thanks to the ?. operator, in which case null is passed as the @Impuesto
                // value.
                command.Parameters.AddWithValue("@Producto", almacen.Producto.IdItem);
                command.Parameters.AddWithValue("@Articulo", almacen.Articulo);
                command.Parameters.AddWithValue("@StockMax", almacen.StockMax);
                command.Parameters.AddWithValue("@StockMin", almacen.StockMin);
                command.Parameters.AddWithValue("@Cantidad", almacen.Cantidad);
                command.Parameters.AddWithValue("@Descuento", almacen.Descuento);
                command.Parameters.AddWithValue("@Impuesto", almacen.Impuesto?.IdImpuesto);
                command.Parameters.AddWithValue("@IsEliminado", almacen.IsEliminado);
                command.Parameters.AddWithValue("@VenderSinExistencia", almacen.VenderSinExistencia);
                command.Parameters.AddWithValue("@TipoOrdenamientoCompra", almacen.TipoOrdenamientoCompra);
                command.Parameters.AddWithValue("@CantidadDecimal", almacen.CantidadDecimal);
                command.Parameters.AddWithValue("@IdTipoAlmacen", almacen.IdTipoAlmacen);
                command.Parameters.AddWithValue("@IsIEDU", almacen.IsIedu);
                // The steps run in this order: open, prepare, begin the transaction, execute,
                // commit. Prepare needs an open connection, so it cannot move above Open.
                conn.Open();
                command.Prepare();
                tran = conn.BeginTransaction();
                command.ExecuteNonQuery();
                if (tran != null)
                {
                    tran.Commit();
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // Rollback and the error report happen only when a transaction had been started.
                // The result stays false either way.
                if (tran != null)
                {
                    tran.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex);
                }
            }
            finally
            {
                // The connection is closed here whether it was created in this method or passed
                // in. A caller sharing a connection cannot count on it staying open after this
                // call.
                if (conn != null) conn.Close();
            }
            return result;
        }

        /// <summary>
        /// Binds the same fourteen values as ToUpdate, including the current IdAlmacen, and lets
        /// the base run script_insert_almacenV2. The caller's connection and transaction are
        /// forwarded when given. Producto must be non-null, while Impuesto may be null.
        /// </summary>
        public long ToSave(string connectionString, Almacen almacen, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            long retorno = 0;
            List<MySqlParameter> parametros = new List<MySqlParameter>();
            parametros.Add(new MySqlParameter("@IdAlmacen", almacen.IdAlmacen));
            parametros.Add(new MySqlParameter("@Producto", almacen.Producto.IdItem));
            parametros.Add(new MySqlParameter("@Articulo", almacen.Articulo));
            parametros.Add(new MySqlParameter("@StockMax", almacen.StockMax));
            parametros.Add(new MySqlParameter("@StockMin", almacen.StockMin));
            parametros.Add(new MySqlParameter("@Cantidad", almacen.Cantidad));
            parametros.Add(new MySqlParameter("@Descuento", almacen.Descuento));
            parametros.Add(new MySqlParameter("@Impuesto", almacen.Impuesto?.IdImpuesto));
            parametros.Add(new MySqlParameter("@IsEliminado", almacen.IsEliminado));
            parametros.Add(new MySqlParameter("@VenderSinExistencia", almacen.VenderSinExistencia));
            parametros.Add(new MySqlParameter("@TipoOrdenamientoCompra", almacen.TipoOrdenamientoCompra));
            parametros.Add(new MySqlParameter("@CantidadDecimal", almacen.CantidadDecimal));
            parametros.Add(new MySqlParameter("@IdTipoAlmacen", almacen.IdTipoAlmacen));
            parametros.Add(new MySqlParameter("@IsIEDU", almacen.IsIedu));
            // The value returned is whatever the base ToSave yields for this insert. It is passed
            // through without further checks.
            retorno = base.ToSave(connectionString, almacen, pymeClient.Recursos.script_insert_almacenV2, parametros.ToArray(), connection, transaction);
            return retorno;
        }

        /// <summary>
        /// Row mapper handed to the base selects. Scalar columns are parsed from their text. Three
        /// reference columns each cost one more query on EmpresaSingleton's connection string, not
        /// the one the select used. A 200-row page can therefore trigger up to 600 extra lookups.
        /// </summary>
        public override Almacen BindEntityClass(DataRow row)
        {
            Almacen almacen = new Almacen();
            long tempLong = 0;
            int tempInt = 0;
            decimal tempDecimal = default(decimal);
            // A DBNull column turns into empty text, so TryParse fails and the property keeps the
            // value the new Almacen started with. Missing data never throws in this mapper.
            if (long.TryParse(row["IdAlmacen"].ToString(), out tempLong)) almacen.IdAlmacen = tempLong;
            // Producto, Articulo and Impuesto are each loaded in full by id from their own
            // manager. When the id column is empty or not numeric, the reference is left unset.
            if (long.TryParse(row["Producto"].ToString(), out tempLong)) almacen.Producto = new ItemManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), tempLong);
            if (long.TryParse(row["Articulo"].ToString(), out tempLong)) almacen.Articulo = new ArticuloManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), tempLong);
            if (int.TryParse(row["StockMax"].ToString(), out tempInt)) almacen.StockMax = tempInt;
            if (int.TryParse(row["StockMin"].ToString(), out tempInt)) almacen.StockMin = tempInt;
            if (int.TryParse(row["Cantidad"].ToString(), out tempInt)) almacen.Cantidad = tempInt;
            if (decimal.TryParse(row["Descuento"].ToString(), out tempDecimal)) almacen.Descuento = tempDecimal;
            if (long.TryParse(row["Impuesto"].ToString(), out tempLong)) almacen.Impuesto = new ImpuestoManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), tempLong);
            // A flag becomes true only when the column text is exactly "1". Any other text,
            // including empty, leaves the property as the new Almacen initialized it.
            if (row["IsEliminado"].ToString().Equals("1")) almacen.IsEliminado = true;
            if (row["VenderSinExistencia"].ToString().Equals("1")) almacen.VenderSinExistencia = true;
            if (int.TryParse(row["TipoOrdenamientoCompra"].ToString(), out tempInt)) almacen.TipoOrdenamientoCompra = tempInt;
            if (decimal.TryParse(row["CantidadDecimal"].ToString(), out tempDecimal)) almacen.CantidadDecimal = tempDecimal;
            if (long.TryParse(row["IdTipoAlmacen"].ToString(), out tempLong)) almacen.IdTipoAlmacen = tempLong;
            if (row["IsIEDU"].ToString().Equals("1")) almacen.IsIedu = true;

            return almacen;
        }


        #region "Anterior a progreso de carga"

        /// <summary>
        /// Sets the base Entity to a blank Almacen. The methods of this class build their own
        /// Almacen instances instead of filling Entity.
        /// </summary>
        public AlmacenManagement()
        {
            Entity = new Almacen();
        }

        /// <summary>
        /// Returns the highest IdAlmacen in the table. On an empty table MAX gives NULL, whose text
        /// is empty, so TryParse fails and 0 comes back. That is the same value returned after an
        /// error.
        /// </summary>
        public long MaxIdDesconectado(string connectionString)
        {
            long retorno = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT max(IdAlmacen) from Almacen", connection);
                connection.Open();
                object result = command.ExecuteScalar();
                // ExecuteScalar on an aggregate always yields one row, so result is DBNull rather
                // than null when the table is empty, and ToString does not throw.
                long.TryParse(result.ToString(), out retorno);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return retorno;
        }

        /// <summary>
        /// Computes the line total for one almacen entry from in-memory data only. It takes
        /// quantity times unit price, subtracts the percentage discount, then adds IVA, ISH and
        /// IEPS, each computed on the discounted base. Impuesto must be non-null. In this class,
        /// TasaISH and TasaIEPS are filled only by ToSelectAllAlmacenesForTPVByIdSucursal and
        /// ToSelectCompletoByIdAlmacen.
        /// </summary>
        public decimal GetTotalByAlmacen(Almacen almacen)
        {
            decimal cantidadProductos = almacen.CantidadDecimal;
            decimal descuento = 0m;
            decimal subTotal = 0m;
            // The unit price comes from Producto when present, otherwise from Articulo, otherwise
            // 0, which makes every later amount 0. CantidadDecimal is used here, not the integer
            // Cantidad.
            decimal totalBase = cantidadProductos * ((almacen.Producto != null) ? almacen.Producto.PrecioUnitario : ((almacen.Articulo != null) ? almacen.Articulo.PrecioUnitario : 0m));

            //Descuento
            if (almacen.Descuento > 0)
            {
                // Descuento is a percentage, so 10 on a base of 200 gives a discount of 20.
                descuento = totalBase * (almacen.Descuento / 100);
            }
            // subTotal only ever holds the discount amount. Each tax below is therefore applied to
            // totalBase minus the discount, not to the gross base.
            subTotal += descuento;

            //IVA
            decimal IVA = (totalBase - subTotal) * (almacen.Impuesto.Porcentaje / 100);

            //ISH
            decimal ISH = (totalBase - subTotal) * (almacen.TasaISH / 100);
            decimal Base = totalBase - subTotal;
            //IEPS
            decimal IEPS = (totalBase - subTotal) * (almacen.TasaIEPS / 100);

            //Total
            decimal total = totalBase - subTotal + IVA + IEPS + ISH;

            // Worked example: CantidadDecimal 2, price 100, Descuento 10, Impuesto 16, TasaISH 3
            // and TasaIEPS 0. That gives a base of 200, a discount of 20, IVA 28.8, ISH 5.4, IEPS
            // 0 and a total of 214.2.
            return total;
        }

        /// <summary>
        /// Inserts with SQL text built from the object and returns the id that MySQL assigns, or 0
        /// when anything fails. IdAlmacen is not sent, and IsEliminado is always written as 0. The
        /// bools are written with bool.ToString, giving True or False, which MySQL reads as its
        /// TRUE and FALSE keywords.
        /// </summary>
        public long ToSaveSQL(string connectionString, Almacen almacen)
        {
            long IdAlmacen = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0) port = 3306;
            StringBuilder query = new StringBuilder();
            // Producto and Impuesto must be set, or building the statement throws before any
            // connection opens. Decimals are written with the invariant culture, so the
            // separator is always a point.
            query.Append("INSERT INTO almacen(Producto, StockMax, StockMin, Cantidad, Descuento, Impuesto, IsEliminado, VenderSinExistencia, TipoOrdenamientoCompra, CantidadDecimal, IdTipoAlmacen, IsIedu) VALUES("
                + almacen.Producto.IdItem
                + ", " + almacen.StockMax
                + ", " + almacen.StockMin
                + ", " + almacen.Cantidad
                + ", " + almacen.Descuento.ToString(CultureInfo.InvariantCulture)
                + ", " + almacen.Impuesto.IdImpuesto
                + ", " + 0
                + ", " + almacen.VenderSinExistencia.ToString()
                + ", " + almacen.TipoOrdenamientoCompra
                + ", " + almacen.CantidadDecimal.ToString(CultureInfo.InvariantCulture)
                + ", " + almacen.IdTipoAlmacen + ", "
                + almacen.IsIedu
                + "); SELECT LAST_INSERT_ID()");

            // The trailing SELECT LAST_INSERT_ID() runs on the same connection as the INSERT, so
            // ExecuteScalar reads the id this insert created. The INSERT returns no result set,
            // which makes that SELECT the first one.
            MySqlTransaction tran = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(query.ToString(), connection);
                connection.Open();
                tran = connection.BeginTransaction();
                object result = command.ExecuteScalar();
                // TryParse sets IdAlmacen to 0 when the scalar text does not parse, and the
                // transaction still commits.
                long.TryParse(result.ToString(), out IdAlmacen);
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Rollback runs only when the failure came after BeginTransaction. In every
                // failure case the method returns 0.
                if (tran != null) tran.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return IdAlmacen;
        }

        /// <summary>
        /// Returns the first non-deleted almacen of the product that is linked to the given
        /// sucursal through sucursaltienealmacenes, or null when none matches or a query fails. The
        /// sucursal test sits in the inner join condition, which filters the same way a WHERE
        /// clause would.
        /// </summary>
        public Almacen ToSelectDesconectadoByIdProductoAndSucursal(string connectionString, long idProducto, long idSucursal)
        {
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // Both ids are long values written into the SQL text. The order of the column list
                // here is what the positional reads below depend on.
                command = new MySqlCommand(@" SELECT IdAlmacen, Producto, StockMax, StockMin, Cantidad, Descuento, Impuesto, IsEliminado, VenderSinExistencia, TipoOrdenamientoCompra, CantidadDecimal, IdTipoAlmacen FROM almacen INNER JOIN sucursaltienealmacenes sta ON almacen.IdAlmacen = sta.Almacen AND sta.Sucursal = "
                + idSucursal + @" Where IsEliminado = false and Producto = " + idProducto, connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                // The guard handles an empty result by leaving almacen null. When several rows
                // match, only the first is mapped.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    long idTipoAlmacen = 0;

                    // Columns are read by position 0 to 11, so inserting a column into the SELECT
                    // list shifts every later index. A failed parse leaves the local at 0.
                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out IdAlmacen);
                    long.TryParse(ds.Tables[0].Rows[0][1].ToString(), out IdProducto);
                    int.TryParse(ds.Tables[0].Rows[0][2].ToString(), out StockMax);
                    int.TryParse(ds.Tables[0].Rows[0][3].ToString(), out StockMin);
                    int.TryParse(ds.Tables[0].Rows[0][4].ToString(), out Cantidad);
                    decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out Descuento);
                    long.TryParse(ds.Tables[0].Rows[0][6].ToString(), out IdImpuesto);
                    // For flag columns, empty text keeps false, the text "1" gives true, and any
                    // other text gives false.
                    if (ds.Tables[0].Rows[0][7] != null && !ds.Tables[0].Rows[0][7].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][7].ToString().Equals("1")) IsEliminado = true;
                        else IsEliminado = false;
                    }
                    if (ds.Tables[0].Rows[0][8] != null && !ds.Tables[0].Rows[0][8].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][8].ToString().Equals("1")) vender = true;
                        else vender = false;
                    }
                    int.TryParse(ds.Tables[0].Rows[0][9].ToString(), out tipoOrdenamiento);
                    decimal.TryParse(ds.Tables[0].Rows[0][10].ToString(), out cantidadDecimal);

                    long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out idTipoAlmacen);

                    almacen = new Almacen();
                    almacen.Cantidad = Cantidad;
                    almacen.Descuento = Descuento;
                    almacen.IdAlmacen = IdAlmacen;
                    // Impuesto and Producto are each loaded by a further query on
                    // EmpresaSingleton's connection string rather than connectionString. An id of
                    // 0 from a failed parse is still passed to those lookups.
                    almacen.Impuesto = impuestoManagement.ToSelectDesconectadoByIdImpuesto(EmpresaSingleton.GetConnectionStringMYSQL(), IdImpuesto);
                    almacen.IsEliminado = IsEliminado;
                    almacen.Producto = itemManagement.ToSelectDesconectadoByIdItem(EmpresaSingleton.GetConnectionStringMYSQL(), IdProducto);
                    almacen.StockMax = StockMax;
                    almacen.StockMin = StockMin;
                    almacen.VenderSinExistencia = vender;
                    almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                    almacen.CantidadDecimal = cantidadDecimal;
                    almacen.IdTipoAlmacen = idTipoAlmacen;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return almacen;
        }

        /// <summary>
        /// Uses the same mapping as ToSelectDesconectadoByIdProductoAndSucursal, but finds the
        /// product by item code among items that are not deleted. DISTINCT removes duplicate rows
        /// the joins could create, and still only the first remaining row is mapped.
        /// </summary>
        public Almacen ToSelectDesconectadoByCodigoProductoAndSucursal(string connectionString, string codigo, long idSucursal)
        {
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"SELECT DISTINCT IdAlmacen, Producto, StockMax, StockMin, Cantidad, Descuento, Impuesto, almacen.IsEliminado, VenderSinExistencia, TipoOrdenamientoCompra, CantidadDecimal, IdTipoAlmacen FROM almacen INNER JOIN sucursaltienealmacenes sta ON almacen.IdAlmacen = sta.Almacen AND sta.Sucursal = "
                + idSucursal + @" INNER JOIN item ON almacen.Producto = item.IdItem WHERE almacen.IsEliminado = false  and item.IsEliminado=false and  item.Codigo = @Codigo", connection);
                // The code is bound as @Codigo, while the sucursal id is written into the SQL text
                // as a number.
                command.Parameters.AddWithValue("@Codigo", codigo);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    long idTipoAlmacen = 0;

                    // The SELECT list has the same twelve columns in the same order as the
                    // product-id lookup. That is why the positional reads are identical to the
                    // ones above.
                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out IdAlmacen);
                    long.TryParse(ds.Tables[0].Rows[0][1].ToString(), out IdProducto);
                    int.TryParse(ds.Tables[0].Rows[0][2].ToString(), out StockMax);
                    int.TryParse(ds.Tables[0].Rows[0][3].ToString(), out StockMin);
                    int.TryParse(ds.Tables[0].Rows[0][4].ToString(), out Cantidad);
                    decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out Descuento);
                    long.TryParse(ds.Tables[0].Rows[0][6].ToString(), out IdImpuesto);
                    if (ds.Tables[0].Rows[0][7] != null && !ds.Tables[0].Rows[0][7].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][7].ToString().Equals("1")) IsEliminado = true;
                        else IsEliminado = false;
                    }
                    if (ds.Tables[0].Rows[0][8] != null && !ds.Tables[0].Rows[0][8].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][8].ToString().Equals("1")) vender = true;
                        else vender = false;
                    }
                    int.TryParse(ds.Tables[0].Rows[0][9].ToString(), out tipoOrdenamiento);
                    decimal.TryParse(ds.Tables[0].Rows[0][10].ToString(), out cantidadDecimal);
                    long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out idTipoAlmacen);

                    almacen = new Almacen();
                    almacen.Cantidad = Cantidad;
                    almacen.Descuento = Descuento;
                    almacen.IdAlmacen = IdAlmacen;
                    // Each match costs two further queries, one for the tax and one for the item,
                    // on EmpresaSingleton's connection string.
                    almacen.Impuesto = impuestoManagement.ToSelectDesconectadoByIdImpuesto(EmpresaSingleton.GetConnectionStringMYSQL(), IdImpuesto);
                    almacen.IsEliminado = IsEliminado;
                    almacen.Producto = itemManagement.ToSelectDesconectadoByIdItem(EmpresaSingleton.GetConnectionStringMYSQL(), IdProducto);
                    almacen.StockMax = StockMax;
                    almacen.StockMin = StockMin;
                    almacen.VenderSinExistencia = vender;
                    almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                    almacen.CantidadDecimal = cantidadDecimal;
                    almacen.IdTipoAlmacen = idTipoAlmacen;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return almacen;
        }

        /// <summary>
        /// Returns total CantidadComprada for one product in one almacen. With no matching
        /// purchases SUM returns NULL, whose text fails to parse, so the result is 0.
        /// </summary>
        public decimal SumTotalDeProductosCompradosByIdProductoAndIdAlmacen(string connectionString, long idProducto, long idAlmacen)
        {
            decimal suma = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"Select Sum(CantidadComprada) FROM compra WHERE Producto = " + idProducto + " AND IdAlmacen = " + idAlmacen, connection);
                connection.Open();
                object result = command.ExecuteScalar();
                decimal.TryParse(result.ToString(), out suma);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return suma;
        }

        /// <summary>
        /// Counts units sold for a product. A sold row counts when its Codigo equals a
        /// CodigoArticulo from any purchase of the product, its stocks row is not cancelled with
        /// IdCompra above 0, and TipoItem is 1. The DISTINCT subquery lets each sold row match once
        /// even when many purchases share a code. IFNULL turns an empty sum into 0.
        /// </summary>
        public decimal SumTotalDeProductosVendidosByIdProductoAndIdAlmacen(string connectionString, long idProducto, long idAlmacen)
        {
            decimal suma = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"Select IFNULL((Select SUM(CANTIDAD) FROM productovendido pv INNER JOIN (Select DISTINCT CodigoArticulo FROM compra c WHERE c.Producto = " + idProducto + ") c ON pv.Codigo = c.CodigoArticulo INNER JOIN stocks s ON pv.IdProductoVendido = s.IdProductoVendido AND s.IsCancelada = false WHERE TipoItem = 1 AND s.IdCompra > 0),0)  AS CANTIDAD", connection);
                connection.Open();
                object result = command.ExecuteScalar();
                decimal.TryParse(result.ToString(), out suma);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return suma;
        }

        /// <summary>
        /// Returns the non-deleted almacen with the given id, or null. The inner join on item means
        /// an almacen whose Producto has no item row is not found, while the item's own IsEliminado
        /// is not checked.
        /// </summary>
        public Almacen ToSelectDesconectadoByIdAlmacen(string connectionString, long id)
        {
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"SELECT DISTINCT IdAlmacen, Producto, StockMax, StockMin, Cantidad, Descuento, Impuesto, almacen.IsEliminado, VenderSinExistencia, TipoOrdenamientoCompra, CantidadDecimal, IdTipoAlmacen FROM almacen INNER JOIN item ON almacen.Producto = item.IdItem WHERE almacen.IsEliminado = false and almacen.IdAlmacen = " + id, connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    long idTipoAlmacen = 0;

                    // Positions 0 to 11 follow the SELECT list, where index 7 is
                    // almacen.IsEliminado. It is qualified because item has a column of the same
                    // name.
                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out IdAlmacen);
                    long.TryParse(ds.Tables[0].Rows[0][1].ToString(), out IdProducto);
                    int.TryParse(ds.Tables[0].Rows[0][2].ToString(), out StockMax);
                    int.TryParse(ds.Tables[0].Rows[0][3].ToString(), out StockMin);
                    int.TryParse(ds.Tables[0].Rows[0][4].ToString(), out Cantidad);
                    decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out Descuento);
                    long.TryParse(ds.Tables[0].Rows[0][6].ToString(), out IdImpuesto);
                    if (ds.Tables[0].Rows[0][7] != null && !ds.Tables[0].Rows[0][7].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][7].ToString().Equals("1")) IsEliminado = true;
                        else IsEliminado = false;
                    }
                    if (ds.Tables[0].Rows[0][8] != null && !ds.Tables[0].Rows[0][8].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][8].ToString().Equals("1")) vender = true;
                        else vender = false;
                    }
                    int.TryParse(ds.Tables[0].Rows[0][9].ToString(), out tipoOrdenamiento);
                    decimal.TryParse(ds.Tables[0].Rows[0][10].ToString(), out cantidadDecimal);
                    long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out idTipoAlmacen);

                    almacen = new Almacen();
                    almacen.Cantidad = Cantidad;
                    almacen.Descuento = Descuento;
                    almacen.IdAlmacen = IdAlmacen;
                    // The tax and item are fetched again by id through their own managers, so the
                    // returned object carries fully loaded references.
                    almacen.Impuesto = impuestoManagement.ToSelectDesconectadoByIdImpuesto(EmpresaSingleton.GetConnectionStringMYSQL(), IdImpuesto);
                    almacen.IsEliminado = IsEliminado;
                    almacen.Producto = itemManagement.ToSelectDesconectadoByIdItem(EmpresaSingleton.GetConnectionStringMYSQL(), IdProducto);
                    almacen.StockMax = StockMax;
                    almacen.StockMin = StockMin;
                    almacen.VenderSinExistencia = vender;
                    almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                    almacen.CantidadDecimal = cantidadDecimal;
                    almacen.IdTipoAlmacen = idTipoAlmacen;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return almacen;
        }

        /// <summary>
        /// Purchased units of the product still holding stock, bought up to the end of the given
        /// day.
        /// </summary>
        public decimal SumTotalDeProductosCompradosCantidadActualMayorACeroByIdProductoAndYearMonthDay(string connectionString, long idProducto, int year, int month, int day)
        {
            decimal suma = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // Worked cut-off: MAKEDATE gives day 1 of month 1 of the year. Adding month - 1
                // months and then day days, with month 3 and day 15, yields day 16 of month 3. The
                // strict < then keeps purchases through the whole of day 15. Earlier dates all
                // count too, but only lots with CantidadActual above 0.
                command = new MySqlCommand(@"Select Sum(CantidadComprada) FROM compra WHERE Producto = " + idProducto + " AND CantidadActual > 0 AND FechaCompra < (MAKEDATE(" + year + ", 1) + INTERVAL " + (month - 1) + " MONTH + INTERVAL " + day + " DAY)", connection);
                connection.Open();
                object result = command.ExecuteScalar();
                // SUM over no rows is NULL, and its empty text parses to nothing, so suma ends as
                // 0 instead of an error.
                decimal.TryParse(result.ToString(), out suma);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return suma;
        }

        /// <summary>
        /// Gives the cumulative count of purchased units still holding stock before the month after
        /// the given one. MAKEDATE gives day 1 of month 1, and adding month months with month 3
        /// yields day 1 of month 4, so all of month 3 and earlier is included. Month 12 rolls over
        /// to day 1 of month 1 of the next year.
        /// </summary>
        public decimal SumTotalDeProductosCompradosCantidadActualMayorACeroByIdProductoAndYearMonth(string connectionString, long idProducto, int year, int month)
        {
            decimal suma = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"Select Sum(CantidadComprada) FROM compra WHERE Producto = " + idProducto + " AND CantidadActual > 0 AND FechaCompra < (MAKEDATE(" + year + ", 1) + INTERVAL " + month + " MONTH)", connection);
                connection.Open();
                object result = command.ExecuteScalar();
                decimal.TryParse(result.ToString(), out suma);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return suma;
        }

        /// <summary>
        /// Sums TotalProductos of TipoItem 1 sold rows for the product whose comprobante was issued
        /// in the given year and month. The DISTINCT in both subqueries makes each sold row match
        /// once, even when several purchases share its code or several of that month's comprobantes
        /// list it. No matches give NULL and then 0.
        /// </summary>
        public decimal SumTotalDeProductosVendidosByIdProductoAndYearMonth(string connectionString, long idProducto, int year, int month)
        {
            decimal suma = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"Select SUM(TotalProductos)  FROM productovendido pv INNER JOIN (Select DISTINCT CodigoArticulo FROM compra c WHERE c.Producto = " + idProducto + " ) c ON pv.Codigo = c.CodigoArticulo INNER JOIN (SELECT DISTINCT ProductoVendido FROM comprobantetieneproductosvendidos ctpv INNER JOIN comprobante cbt ON ctpv.Comprobante = cbt.IdComprobante WHERE YEAR(cbt.FechaExpedicion) = " + year + " and MONTH(cbt.FechaExpedicion) = " + month + ") cb ON cb.ProductoVendido = pv.IdProductoVendido WHERE TipoItem = 1", connection);
                connection.Open();
                object result = command.ExecuteScalar();
                decimal.TryParse(result.ToString(), out suma);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return suma;
        }

        /// <summary>
        /// Runs the same sum as the year-and-month version with an added DAY() test, so only
        /// comprobantes issued on that exact day count. YEAR, MONTH and DAY are evaluated on
        /// FechaExpedicion row by row.
        /// </summary>
        public decimal SumTotalDeProductosVendidosByIdProductoAndYearMonthDay(string connectionString, long idProducto, int year, int month, int day)
        {
            decimal suma = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"Select SUM(TotalProductos)  FROM productovendido pv INNER JOIN (Select DISTINCT CodigoArticulo FROM compra c WHERE c.Producto = " + idProducto + " ) c ON pv.Codigo = c.CodigoArticulo INNER JOIN (SELECT DISTINCT ProductoVendido FROM comprobantetieneproductosvendidos ctpv INNER JOIN comprobante cbt ON ctpv.Comprobante = cbt.IdComprobante WHERE YEAR(cbt.FechaExpedicion) = " + year + " and MONTH(cbt.FechaExpedicion) = " + month + " and DAY(cbt.FechaExpedicion) = " + day + ") cb ON cb.ProductoVendido = pv.IdProductoVendido WHERE TipoItem = 1", connection);
                connection.Open();
                object result = command.ExecuteScalar();
                decimal.TryParse(result.ToString(), out suma);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return suma;
        }

        /// <summary>
        /// Returns every non-deleted almacen that appears in at least one compra row. DISTINCT
        /// collapses an almacen with many purchases into one row. Each row then costs two further
        /// lookups, for its Impuesto and its Producto.
        /// </summary>
        public List<Almacen> ToSelectAllAlmacenesEnCompras(string connectionString)
        {
            List<Almacen> listaAlmacenes = new List<Almacen>();
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"SELECT DISTINCT a.IdAlmacen, a.Producto, a.StockMax, a.StockMin, a.Cantidad, a.Descuento, a.Impuesto, a.IsEliminado, a.VenderSinExistencia, a.TipoOrdenamientoCompra, a.CantidadDecimal, a.IdTipoAlmacen FROM almacen a INNER JOIN compra c ON a.IdAlmacen = c.IdAlmacen WHERE a.IsEliminado = false", connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    long idTipoAlmacen = 0;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Locals are reset per row because the flag values are only assigned
                        // inside conditions. Without the reset, a row with an empty flag would
                        // inherit the previous row's value.
                        IdAlmacen = 0;
                        IdProducto = 0;
                        StockMax = 0;
                        StockMin = 0;
                        Cantidad = 0;
                        Descuento = 0;
                        IdImpuesto = 0;
                        IsEliminado = false;
                        vender = false;
                        tipoOrdenamiento = 0;
                        cantidadDecimal = 0;
                        idTipoAlmacen = 0;

                        long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out IdAlmacen);
                        long.TryParse(ds.Tables[0].Rows[i][1].ToString(), out IdProducto);
                        int.TryParse(ds.Tables[0].Rows[i][2].ToString(), out StockMax);
                        int.TryParse(ds.Tables[0].Rows[i][3].ToString(), out StockMin);
                        int.TryParse(ds.Tables[0].Rows[i][4].ToString(), out Cantidad);
                        decimal.TryParse(ds.Tables[0].Rows[i][5].ToString(), out Descuento);
                        long.TryParse(ds.Tables[0].Rows[i][6].ToString(), out IdImpuesto);
                        if (ds.Tables[0].Rows[i][7] != null && !ds.Tables[0].Rows[i][7].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i][7].ToString().Equals("1")) IsEliminado = true;
                            else IsEliminado = false;
                        }
                        if (ds.Tables[0].Rows[i][8] != null && !ds.Tables[0].Rows[i][8].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i][8].ToString().Equals("1")) vender = true;
                            else vender = false;
                        }
                        int.TryParse(ds.Tables[0].Rows[i][9].ToString(), out tipoOrdenamiento);
                        decimal.TryParse(ds.Tables[0].Rows[i][10].ToString(), out cantidadDecimal);
                        long.TryParse(ds.Tables[0].Rows[i][11].ToString(), out idTipoAlmacen);

                        almacen = new Almacen();
                        almacen.Cantidad = Cantidad;
                        almacen.Descuento = Descuento;
                        almacen.IdAlmacen = IdAlmacen;
                        // A fresh Almacen is created per row and added to the list, so entries
                        // never share state except through the lookups' own results.
                        almacen.Impuesto = impuestoManagement.ToSelectDesconectadoByIdImpuesto(EmpresaSingleton.GetConnectionStringMYSQL(), IdImpuesto);
                        almacen.IsEliminado = IsEliminado;
                        almacen.Producto = itemManagement.ToSelectDesconectadoByIdItem(EmpresaSingleton.GetConnectionStringMYSQL(), IdProducto);
                        almacen.StockMax = StockMax;
                        almacen.StockMin = StockMin;
                        almacen.VenderSinExistencia = vender;
                        almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                        almacen.CantidadDecimal = cantidadDecimal;
                        almacen.IdTipoAlmacen = idTipoAlmacen;
                        listaAlmacenes.Add(almacen);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return listaAlmacenes;
        }

        /// <summary>
        /// Returns the non-deleted almacenes of one category. The inner join to tipoalmacen also
        /// drops any almacen whose IdTipoAlmacen has no matching tipoalmacen row.
        /// </summary>
        public List<Almacen> ToSelectAllAlmacenesByIdTipoAlmacen(string connectionString, long idTipoAlmacen)
        {
            List<Almacen> listaAlmacenes = new List<Almacen>();
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"SELECT DISTINCT a.IdAlmacen, a.Producto, a.StockMax, a.StockMin, a.Cantidad, a.Descuento, a.Impuesto, a.IsEliminado, a.VenderSinExistencia, a.TipoOrdenamientoCompra, a.CantidadDecimal, a.IdTipoAlmacen FROM almacen a INNER JOIN tipoalmacen tp ON a.IdTipoAlmacen = tp.IdTipoAlmacen WHERE a.IsEliminado = false AND tp.IdTipoAlmacen = " + idTipoAlmacen, connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    // Named idTipoAlmacenDB because C# does not allow a local with the same name
                    // as the idTipoAlmacen parameter. It holds the value read from each row.
                    long idTipoAlmacenDB = 0;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdAlmacen = 0;
                        IdProducto = 0;
                        StockMax = 0;
                        StockMin = 0;
                        Cantidad = 0;
                        Descuento = 0;
                        IdImpuesto = 0;
                        IsEliminado = false;
                        vender = false;
                        tipoOrdenamiento = 0;
                        cantidadDecimal = 0;
                        idTipoAlmacenDB = 0;

                        long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out IdAlmacen);
                        long.TryParse(ds.Tables[0].Rows[i][1].ToString(), out IdProducto);
                        int.TryParse(ds.Tables[0].Rows[i][2].ToString(), out StockMax);
                        int.TryParse(ds.Tables[0].Rows[i][3].ToString(), out StockMin);
                        int.TryParse(ds.Tables[0].Rows[i][4].ToString(), out Cantidad);
                        decimal.TryParse(ds.Tables[0].Rows[i][5].ToString(), out Descuento);
                        long.TryParse(ds.Tables[0].Rows[i][6].ToString(), out IdImpuesto);
                        if (ds.Tables[0].Rows[i][7] != null && !ds.Tables[0].Rows[i][7].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i][7].ToString().Equals("1")) IsEliminado = true;
                            else IsEliminado = false;
                        }
                        if (ds.Tables[0].Rows[i][8] != null && !ds.Tables[0].Rows[i][8].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i][8].ToString().Equals("1")) vender = true;
                            else vender = false;
                        }
                        int.TryParse(ds.Tables[0].Rows[i][9].ToString(), out tipoOrdenamiento);
                        decimal.TryParse(ds.Tables[0].Rows[i][10].ToString(), out cantidadDecimal);
                        long.TryParse(ds.Tables[0].Rows[i][11].ToString(), out idTipoAlmacenDB);

                        almacen = new Almacen();
                        almacen.Cantidad = Cantidad;
                        almacen.Descuento = Descuento;
                        almacen.IdAlmacen = IdAlmacen;
                        // Each entry again costs two lookup queries. For a category with many
                        // almacenes, the total work grows by two queries per row.
                        almacen.Impuesto = impuestoManagement.ToSelectDesconectadoByIdImpuesto(EmpresaSingleton.GetConnectionStringMYSQL(), IdImpuesto);
                        almacen.IsEliminado = IsEliminado;
                        almacen.Producto = itemManagement.ToSelectDesconectadoByIdItem(EmpresaSingleton.GetConnectionStringMYSQL(), IdProducto);
                        almacen.StockMax = StockMax;
                        almacen.StockMin = StockMin;
                        almacen.VenderSinExistencia = vender;
                        almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                        almacen.CantidadDecimal = cantidadDecimal;
                        almacen.IdTipoAlmacen = idTipoAlmacenDB;
                        listaAlmacenes.Add(almacen);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return listaAlmacenes;
        }

        /// <summary>
        /// Lightweight load for a sucursal by id window: IdAlmacen greater than idMenor and at most
        /// idMayor, so 0 and 200 select ids 1 to 200. Item code, name and description come from the
        /// same query, so no per-row lookups run. Impuesto is not filled.
        /// </summary>
        public List<Almacen> ToSelectAllAlmacenesDesconectadoByIdSucursalTPV(string connectionString, long idSucursal, long idMenor, long idMayor)
        {
            List<Almacen> listaAlmacenes = new List<Almacen>();
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"SELECT DISTINCT a.IdAlmacen, a.Producto, a.StockMax, a.StockMin, a.Cantidad, a.Descuento, a.Impuesto, a.IsEliminado, a.VenderSinExistencia, a.TipoOrdenamientoCompra, a.CantidadDecimal, a.IdTipoAlmacen,i.Codigo,i.Nombre,i.Descripcion FROM almacen a INNER JOIN Item i ON a.Producto=i.IdItem INNER JOIN sucursaltienealmacenes sta ON a.IdAlmacen = sta.Almacen and sta.Sucursal= " + idSucursal + " WHERE a.IsEliminado = false AND a.IdAlmacen > " + idMenor + " AND a.IdAlmacen <= " + idMayor, connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    long idTipoAlmacen = 0;
                    string codigoItem = string.Empty;
                    string nombreItem = string.Empty;
                    string descripcionItem = string.Empty;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdAlmacen = 0;
                        IdProducto = 0;
                        StockMax = 0;
                        StockMin = 0;
                        Cantidad = 0;
                        Descuento = 0;
                        IdImpuesto = 0;
                        IsEliminado = false;
                        vender = false;
                        tipoOrdenamiento = 0;
                        cantidadDecimal = 0;
                        idTipoAlmacen = 0;

                        // Columns are read by name here, so the order of the SELECT list may
                        // change without breaking the mapping.
                        long.TryParse(ds.Tables[0].Rows[i]["IdAlmacen"].ToString(), out IdAlmacen);
                        long.TryParse(ds.Tables[0].Rows[i]["Producto"].ToString(), out IdProducto);
                        int.TryParse(ds.Tables[0].Rows[i]["StockMax"].ToString(), out StockMax);
                        int.TryParse(ds.Tables[0].Rows[i]["StockMin"].ToString(), out StockMin);
                        int.TryParse(ds.Tables[0].Rows[i]["Cantidad"].ToString(), out Cantidad);
                        decimal.TryParse(ds.Tables[0].Rows[i]["Descuento"].ToString(), out Descuento);
                        long.TryParse(ds.Tables[0].Rows[i]["Impuesto"].ToString(), out IdImpuesto);
                        if (ds.Tables[0].Rows[i]["IsEliminado"] != null && !ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1")) IsEliminado = true;
                            else IsEliminado = false;
                        }
                        if (ds.Tables[0].Rows[i]["VenderSinExistencia"] != null && !ds.Tables[0].Rows[i]["VenderSinExistencia"].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["VenderSinExistencia"].ToString().Equals("1")) vender = true;
                            else vender = false;
                        }
                        int.TryParse(ds.Tables[0].Rows[i]["TipoOrdenamientoCompra"].ToString(), out tipoOrdenamiento);
                        decimal.TryParse(ds.Tables[0].Rows[i]["CantidadDecimal"].ToString(), out cantidadDecimal);
                        long.TryParse(ds.Tables[0].Rows[i]["IdTipoAlmacen"].ToString(), out idTipoAlmacen);
                        // Item text columns are copied as read, and a DBNull value becomes an
                        // empty string.
                        codigoItem = ds.Tables[0].Rows[i]["Codigo"].ToString();
                        nombreItem = ds.Tables[0].Rows[i]["Nombre"].ToString();
                        descripcionItem = ds.Tables[0].Rows[i]["Descripcion"].ToString();

                        almacen = new Almacen();
                        almacen.Cantidad = Cantidad;
                        almacen.Descuento = Descuento;
                        almacen.IdAlmacen = IdAlmacen;
                        almacen.IsEliminado = IsEliminado;
                        // The Item object holds only the id and the three text fields from the
                        // query. Price and type stay as a new Item initializes them.
                        almacen.Producto = new Item();
                        almacen.Producto.IdItem = IdProducto;
                        almacen.Producto.Codigo = codigoItem;
                        almacen.Producto.Nombre = nombreItem;
                        almacen.Producto.Descripcion = descripcionItem;
                        almacen.StockMax = StockMax;
                        almacen.StockMin = StockMin;
                        almacen.VenderSinExistencia = vender;
                        almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                        almacen.CantidadDecimal = cantidadDecimal;
                        almacen.IdTipoAlmacen = idTipoAlmacen;
                        listaAlmacenes.Add(almacen);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return listaAlmacenes;
        }

        /// <summary>
        /// Rewrites every column of the almacen row from the object and reassigns its
        /// sucursaltienealmacenes rows to the given sucursal. Both statements run in one command
        /// under one transaction, so on failure neither change is kept. Producto, Impuesto and
        /// sucursal must be non-null, and the method returns true after commit.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, Almacen almacen, Sucursal sucursal)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0) port = 3306;
            StringBuilder query = new StringBuilder();
            // Decimals use the invariant culture so the separator is a point. Bools are written as
            // True or False, and ids and integers as plain digits.
            query.Append("UPDATE almacen SET Producto = "
                + almacen.Producto.IdItem
                + ", StockMax = " + almacen.StockMax
                + ", StockMin = " + almacen.StockMin
                + ", Cantidad = " + almacen.Cantidad
                + ", Descuento = " + almacen.Descuento.ToString(CultureInfo.InvariantCulture)
                + ", Impuesto = " + almacen.Impuesto.IdImpuesto
                + ", IsEliminado = " + almacen.IsEliminado.ToString()
                + ", VenderSinExistencia = " + almacen.VenderSinExistencia.ToString()
                + ", TipoOrdenamientoCompra = " + almacen.TipoOrdenamientoCompra
                + ", CantidadDecimal=" + almacen.CantidadDecimal.ToString(CultureInfo.InvariantCulture)
                + ", IdTipoAlmacen=" + almacen.IdTipoAlmacen
                + ", IsIedu=" + almacen.IsIedu.ToString()
                + " WHERE IdAlmacen = " + almacen.IdAlmacen
                + "; Update sucursaltienealmacenes SET Sucursal = " + sucursal.IdSucursal + " WHERE Almacen = " + almacen.IdAlmacen);
            MySqlTransaction tran = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(query.ToString(), connection);
                connection.Open();
                tran = connection.BeginTransaction();
                command.ExecuteNonQuery();
                // result turns true only after Commit, so an exception at any earlier step returns
                // false.
                tran.Commit();
                result = true;
            }
            catch (Exception ex)
            {
                if (tran != null) tran.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Adds one sucursal-almacen link and returns true when the insert reports at least one
        /// affected row. The VALUES list names no columns, so idSucursal fills the table's first
        /// column and idAlmacen the second.
        /// </summary>
        public bool ToSaveSQLAlmacenSucursal(string connectionString, long idSucursal, long idAlmacen)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0) port = 3306;
            StringBuilder query = new StringBuilder();
            query.Append("INSERT INTO sucursaltienealmacenes VALUES(" + idSucursal + ", " + idAlmacen + ") ;");
            MySqlTransaction tran = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(query.ToString(), connection);
                connection.Open();
                tran = connection.BeginTransaction();
                // The affected-row count is read before Commit. A commit failure still lands in
                // the catch, which rolls back and reports.
                result = command.ExecuteNonQuery() > 0;
                tran.Commit();
            }
            catch (Exception ex)
            {
                if (tran != null) tran.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Builds grid rows for one sucursal's almacenes, or for every linked almacen when
        /// idSucursal is 0 or less. Each row carries category, item and tax names and stock
        /// computed as purchases minus sales. Rows are numbered with a session variable and the
        /// window idMenor to idMayor is inclusive, so 1 and 50 return the first fifty.
        /// </summary>
        public List<ObjAlmacen> ToSelectAllObjGridAlmacenesDesconectadoByIdSucursal(string connectionString, long idSucursal, long idMenor, long idMayor)
        {
            List<ObjAlmacen> listaAlmacenes = new List<ObjAlmacen>();
            ObjAlmacen objAlmacen = new ObjAlmacen();

            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            // Allow User Variables lets the SET @i statement and the @i:=@i+1 counter reach the
            // server instead of being rejected by Connector/NET as missing parameters.
            connectionString += ";Allow User Variables=True;";
            try
            {
                connection = new MySqlConnection(connectionString);

                // The two queries differ only in the sucursal condition of the join. Without that
                // condition, an almacen linked to several sucursales yields one row per link.
                if (idSucursal > 0)
                {
                    // RowNumber is assigned inside the derived table before the outer BETWEEN
                    // filter, so paging counts rows in the order the inner query yields them.
                    // Purchases are summed per product and almacen, and sales per almacen over
                    // non-cancelled stocks with IdCompra above 0. Missing sums become 0 through
                    // IFNULL.
                    command = new MySqlCommand(@"SET @i:=0; " +
                                                "SELECT DISTINCT * FROM " +
                                                    "(SELECT @i:=@i+1 AS RowNumber, " +
                                                        "a.IdAlmacen, " +
                                                        "a.Descuento, " +
                                                        "ta.Nombre AS nombreTipoAlmacen, " +
                                                        "it.Nombre AS nombreItem, " +
                                                        "im.Nombre AS nombreImpuesto, " +
                                                        "im.Porcentaje, " +
                                                        "IFNULL(tablaCompra.TotalProductosComprados, 0) AS TotalPC, " +
                                                        "IFNULL(tablaProductoVendido.cantidad, 0) AS TotalPV, " +
                                                        "a.StockMin, " +
                                                        "it.TipoItem " +
                                                    "FROM almacen a " +
                                                    "INNER JOIN sucursaltienealmacenes sta ON a.IdAlmacen = sta.Almacen AND sta.Sucursal = " + idSucursal + " " +
                                                    "LEFT OUTER JOIN tipoalmacen ta ON a.IdTipoAlmacen = ta.IdTipoAlmacen " +
                                                    "LEFT OUTER JOIN item it ON a.Producto = it.IdItem " +
                                                    "LEFT OUTER JOIN impuesto im ON a.Impuesto = im.IdImpuesto " +
                                                    "LEFT OUTER JOIN " +
                                                        "(SELECT IFNULL(SUM(CantidadComprada),0) AS TotalProductosComprados, Producto, IdAlmacen " +
                                                         "FROM compra GROUP BY  Producto, IdAlmacen ) AS tablaCompra " +
                                                    "ON a.IdAlmacen = tablaCompra.IdAlmacen AND it.IdItem = tablaCompra.Producto " +
                                                    "LEFT OUTER JOIN " +
                                                        "(SELECT IFNULL(SUM(cantidad), 0) AS cantidad, IFNULL(pv.IdAlmacen, 0) AS Almacen " +
                                                        "FROM productovendido pv " +
                                                        "INNER JOIN " +
                                                            "(SELECT DISTINCT " +
                                                                "CodigoArticulo " +
                                                               "FROM compra c) AS c ON pv.Codigo = c.CodigoArticulo " +
                                                        "INNER JOIN stocks s ON pv.IdProductoVendido = s.IdProductoVendido AND s.IsCancelada = FALSE " +
                                                        "WHERE s.IdCompra > 0 GROUP BY pv.IdAlmacen) AS tablaProductoVendido " +
                                                    "ON a.IdAlmacen = tablaProductoVendido.Almacen " +
                                                    "WHERE a.IsEliminado = FALSE) AS resumen WHERE RowNumber BETWEEN " + idMenor + " AND " + idMayor, connection);
                }
                else
                {
                    command = new MySqlCommand(@"SET @i:=0; " +
                                                "SELECT DISTINCT * FROM " +
                                                    "(SELECT @i:=@i+1 AS RowNumber, " +
                                                    "a.IdAlmacen, " +
                                                    "a.Descuento, " +
                                                    "ta.Nombre AS nombreTipoAlmacen, " +
                                                    "it.Nombre AS nombreItem, " +
                                                    "im.Nombre AS nombreImpuesto, " +
                                                    "im.Porcentaje, " +
                                                    "IFNULL(tablaCompra.TotalProductosComprados, 0) AS TotalPC, " +
                                                    "IFNULL(tablaProductoVendido.cantidad, 0) AS TotalPV, " +
                                                    "a.StockMin, " +
                                                    "it.TipoItem " +
                                                    "FROM almacen a " +
                                                    "INNER JOIN sucursaltienealmacenes sta ON a.IdAlmacen = sta.Almacen " +
                                                    "LEFT OUTER JOIN tipoalmacen ta ON a.IdTipoAlmacen = ta.IdTipoAlmacen " +
                                                    "LEFT OUTER JOIN item it ON a.Producto = it.IdItem " +
                                                    "LEFT OUTER JOIN impuesto im ON a.Impuesto = im.IdImpuesto " +
                                                    "LEFT OUTER JOIN " +
                                                    "(SELECT IFNULL(SUM(CantidadComprada),0) AS TotalProductosComprados, Producto, IdAlmacen " +
                                                    "FROM compra GROUP BY  Producto, IdAlmacen ) AS tablaCompra " +
                                                    "ON a.IdAlmacen = tablaCompra.IdAlmacen AND it.IdItem = tablaCompra.Producto " +
                                                    "LEFT OUTER JOIN " +
                                                    "(SELECT IFNULL(SUM(cantidad), 0) AS cantidad, IFNULL(pv.IdAlmacen, 0) AS Almacen " +
                                                    "FROM productovendido pv " +
                                                    "INNER JOIN " +
                                                    "(SELECT DISTINCT " +
                                                    "CodigoArticulo " +
                                                    "FROM compra c) AS c ON pv.Codigo = c.CodigoArticulo " +
                                                    "INNER JOIN stocks s ON pv.IdProductoVendido = s.IdProductoVendido AND s.IsCancelada = FALSE " +
                                                    "WHERE s.IdCompra > 0 GROUP BY pv.IdAlmacen) AS tablaProductoVendido " +
                                                    "ON a.IdAlmacen = tablaProductoVendido.Almacen " +
                                                    "WHERE a.IsEliminado = FALSE) AS resumen WHERE RowNumber BETWEEN " + idMenor + " AND " + idMayor, connection);
                }
                connection.Open();
                // The adapter runs both statements, and the SET yields no rows, so the SELECT
                // result is the first table in the DataSet.
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    // Categoria falls back to "Sin Categoria" when the category name is empty, for
                    // example when the left join found no tipoalmacen row.
                    string Categoria = "Sin Categoria";
                    decimal Descuento = 0;

                    string Nombre = "";
                    string Iva = "";
                    decimal Porcentaje = 0;
                    decimal Compras = 0;
                    decimal Ventas = 0;
                    decimal Existencias = 0;
                    int StockMin = 0;
                    int tipoItem = 0;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdAlmacen = 0;
                        Categoria = "Sin Categoria";
                        Descuento = 0;

                        Nombre = "";
                        Iva = "";
                        Porcentaje = 0;
                        Compras = 0;
                        Ventas = 0;
                        Existencias = 0;
                        StockMin = 0;
                        tipoItem = 0;

                        // A DataRow holds DBNull rather than null for missing values, so these
                        // checks pass. The TryParse calls then supply the fallback of 0.
                        if (ds.Tables[0].Rows[i]["IdAlmacen"] != null)
                        {
                            long.TryParse(ds.Tables[0].Rows[i]["IdAlmacen"].ToString(), out IdAlmacen);
                        }

                        if (ds.Tables[0].Rows[i]["nombreTipoAlmacen"] != null && !ds.Tables[0].Rows[i]["nombreTipoAlmacen"].ToString().Equals(String.Empty))
                        {
                            Categoria = ds.Tables[0].Rows[i]["nombreTipoAlmacen"].ToString();
                        }

                        if (ds.Tables[0].Rows[i]["Descuento"] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i]["Descuento"].ToString(), out Descuento);
                        }

                        if (ds.Tables[0].Rows[i]["nombreItem"] != null && !ds.Tables[0].Rows[i]["nombreItem"].ToString().Equals(String.Empty))
                        {
                            Nombre = ds.Tables[0].Rows[i]["nombreItem"].ToString();
                        }

                        if (ds.Tables[0].Rows[i]["nombreImpuesto"] != null && !ds.Tables[0].Rows[i]["nombreImpuesto"].ToString().Equals(String.Empty))
                        {
                            Iva = ds.Tables[0].Rows[i]["nombreImpuesto"].ToString();
                        }

                        if (ds.Tables[0].Rows[i]["Porcentaje"] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i]["Porcentaje"].ToString(), out Porcentaje);
                        }

                        if (ds.Tables[0].Rows[i]["TotalPC"] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i]["TotalPC"].ToString(), out Compras);
                        }

                        if (ds.Tables[0].Rows[i]["TotalPV"] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i]["TotalPV"].ToString(), out Ventas);
                        }

                        if (ds.Tables[0].Rows[i]["StockMin"] != null)
                        {
                            int.TryParse(ds.Tables[0].Rows[i]["StockMin"].ToString(), out StockMin);
                        }

                        if (ds.Tables[0].Rows[i]["TipoItem"] != null)
                        {
                            int.TryParse(ds.Tables[0].Rows[i]["TipoItem"].ToString(), out tipoItem);
                        }

                        // Existencia is derived, not read: 30 purchased and 12 sold give 18.
                        Existencias = Compras - Ventas;

                        objAlmacen = new ObjAlmacen();
                        objAlmacen.Categoria = Categoria;
                        objAlmacen.Descuento = Descuento;
                        objAlmacen.IdAlmacen = IdAlmacen;
                        // The tax label combines name and percentage, so IVA with 16 gives "IVA -
                        // (16.00)". The decimal separator follows the current culture because no
                        // culture is passed.
                        objAlmacen.Iva = Iva + " - (" + Porcentaje.ToString("0.00") + ")";
                        objAlmacen.Nombre = Nombre;
                        objAlmacen.Existencia = Existencias;
                        objAlmacen.StockMin = StockMin;
                        objAlmacen.TipoItem = tipoItem;

                        listaAlmacenes.Add(objAlmacen);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return listaAlmacenes;
        }

        /// <summary>
        /// Counts units sold from an almacen without a purchase lot (IdCompra 0), summed over
        /// remisiones and electronic invoices that are not cancelled. Both queries run on the same
        /// open connection and their results are added.
        /// </summary>
        public decimal SumTotalDeProductosVendidosFacturaRemisionCompraCeroByIdAlmacen(string connectionString, long idAlmacen)
        {
            decimal suma = 0;
            decimal sumaf = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"Select SUM(Cantidad) from stocks s INNER JOIN remision r ON s.IdComprobante = r.Comprobante AND r.IsCancelada = false WHERE IdCompra = 0 AND IdAlmacen = " + idAlmacen, connection);
                connection.Open();
                object result = command.ExecuteScalar();
                decimal.TryParse(result.ToString(), out suma);
                sumaf += suma;

                // The same command variable is reused for the second query, which shares the
                // still-open connection.
                command = new MySqlCommand(@"Select SUM(Cantidad) from stocks s INNER JOIN facturaelectronica fe ON s.IdComprobante = fe.Comprobante AND fe.IsCancelada = false  WHERE IdCompra = 0 AND IdAlmacen =" + idAlmacen, connection);
                result = command.ExecuteScalar();
                // TryParse resets suma to 0 when the second sum is NULL, so the first total is not
                // added twice. For example, 4 from remisiones and none from facturas give 4.
                decimal.TryParse(result.ToString(), out suma);
                sumaf += suma;

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return sumaf;
        }

        /// <summary>
        /// Lists TipoItem 1 almacen entries whose stock is below StockMax, each with the missing
        /// quantity and a supplier list. It covers ids greater than indiceMenor up to indiceMayor,
        /// ordered by item name. Rows with nothing missing are dropped after the query, so a window
        /// can return fewer entries than ids.
        /// </summary>
        public List<ObjAlmacenesAbajoStock> ObtenerAllObjAlmacenesAbajoStock(string connectionString, long indiceMenor, long indiceMayor)
        {
            List<ObjAlmacenesAbajoStock> listaAA = new List<ObjAlmacenesAbajoStock>();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // The query returns every entry in the window, and the below-stock test happens in
                // C# after reading. Its columns are read by position 0 to 5, in the order listed
                // here.
                command = new MySqlCommand("SELECT DISTINCT it.Nombre, a.StockMax, a.IdAlmacen, IFNULL(tablaCompra.TotalProductosComprados, 0) as TotalPC, IFNULL(tablaProductoVendido.cantidad, 0) as TotalPV, a.StockMin " +
                                            "FROM almacen a " +
                                            "INNER JOIN item it ON a.Producto = it.IdItem AND it.TipoItem = 1 " +
                                            "LEFT OUTER JOIN " +
                                                "(Select IFNULL(Sum(CantidadComprada),0) as TotalProductosComprados, Producto, IdAlmacen " +
                                                "FROM compra GROUP BY  Producto, IdAlmacen ) as tablaCompra " +
                                                "ON a.IdAlmacen = tablaCompra.IdAlmacen AND it.IdItem = tablaCompra.Producto " +
                                            "LEFT OUTER JOIN " +
                                                "(Select IFNULL(SUM(cantidad), 0) as cantidad, IFNULL(pv.IdAlmacen, 0) as Almacen " +
                                                "FROM productovendido pv " +
                                                "INNER JOIN " +
                                                    "(Select DISTINCT " +
                                                        "CodigoArticulo " +
                                                     "FROM compra c) as c ON pv.Codigo = c.CodigoArticulo " +
                                                "INNER JOIN " +
                                                    "stocks s ON pv.IdProductoVendido = s.IdProductoVendido AND s.IsCancelada = false " +
                                                "WHERE TipoItem = 1 AND s.IdCompra > 0 GROUP BY pv.IdAlmacen) as tablaProductoVendido " +
                                                "ON a.IdAlmacen = tablaProductoVendido.Almacen " +
                                            " WHERE a.IsEliminado = false AND a.IdAlmacen > " + indiceMenor + " AND a.IdAlmacen <= " + indiceMayor + " ORDER BY it.Nombre", connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long id = 0;
                    string nombre = "";
                    int StockMax = 0;
                    int StockMin = 0;
                    decimal compras = 0;
                    decimal ventas = 0;
                    string proveedor = "";
                    decimal Existencias = 0;
                    decimal cantidadN = 0;
                    ObjAlmacenesAbajoStock objAA = new ObjAlmacenesAbajoStock();
                    List<Cliente> listaClienes = new List<Cliente>();
                    // One CompraManagement serves all rows of the loop for the supplier lookups.
                    CompraManagement compraManagement = new CompraManagement();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        id = 0;
                        nombre = "";
                        StockMax = 0;
                        StockMin = 0;
                        compras = 0;
                        ventas = 0;
                        proveedor = "";
                        Existencias = 0;
                        cantidadN = 0;

                        if (ds.Tables[0].Rows[i][0] != null && !ds.Tables[0].Rows[i][0].ToString().Equals(String.Empty))
                        {
                            nombre = ds.Tables[0].Rows[i][0].ToString();
                        }
                        if (ds.Tables[0].Rows[i][1] != null)
                        {
                            int.TryParse(ds.Tables[0].Rows[i][1].ToString(), out StockMax);
                        }
                        if (ds.Tables[0].Rows[i][2] != null)
                        {
                            long.TryParse(ds.Tables[0].Rows[i][2].ToString(), out id);
                        }
                        if (ds.Tables[0].Rows[i][3] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i][3].ToString(), out compras);
                        }
                        if (ds.Tables[0].Rows[i][4] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i][4].ToString(), out ventas);
                        }
                        if (ds.Tables[0].Rows[i][5] != null)
                        {
                            int.TryParse(ds.Tables[0].Rows[i][5].ToString(), out StockMin);
                        }
                        Existencias = compras - ventas;

                        cantidadN = 0;
                        // The need is StockMax minus (purchased minus sold). StockMax 25 with 30
                        // bought and 12 sold leaves 18 on hand and a need of 7, so the entry is
                        // kept. With 25 or more on hand the need is 0 or less and the entry is
                        // skipped.
                        cantidadN = (decimal)StockMax - Existencias;

                        // Suppliers are looked up only for entries with purchases, one query per
                        // entry through CompraManagement. With no purchases, Proveedor stays
                        // empty.
                        if (compras > 0)
                        {
                            listaClienes = new List<Cliente>();
                            listaClienes = compraManagement.ToSelectAllOnlyNombreRFCProveedoresByIdAlmacen(connectionString, id);
                            proveedor = "";
                            foreach (Cliente cl in listaClienes)
                            {
                                // Each supplier adds "name (RFC), ", and the last two characters
                                // are cut afterwards. Suppliers A and B therefore end as "A (R1),
                                // B (R2)".
                                proveedor += cl.NombreCompleto + " (" + cl.RFC + "), ";
                            }
                            if (proveedor != null && !proveedor.Equals(String.Empty))
                            {
                                proveedor = proveedor.Substring(0, proveedor.Length - 2);
                            }
                        }

                        objAA = new ObjAlmacenesAbajoStock();
                        objAA.CantidadNecesaria = cantidadN;
                        objAA.Existencia = Existencias;
                        objAA.Nombre = nombre;
                        objAA.Proveedor = proveedor;
                        objAA.StockMinimo = StockMin;

                        // Only entries with a positive need reach the list. The object is still
                        // built for the others and then discarded.
                        if (cantidadN > 0)
                        {
                            listaAA.Add(objAA);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return listaAA;
        }

        /// <summary>
        /// Runs a joined query over non-deleted TipoItem 1 entries and returns true when it yields
        /// any row. No stock values are compared in C# here.
        /// </summary>
        public bool MostrarAlmacenesAbajoStock(string connectionString)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT DISTINCT it.Nombre, a.StockMax, a.IdAlmacen, IFNULL(tablaCompra.TotalProductosComprados, 0) as TotalPC, IFNULL(tablaProductoVendido.cantidad, 0) as TotalPV, a.StockMin " +
                                            "FROM almacen a " +
                                            "INNER JOIN item it ON a.Producto = it.IdItem AND it.TipoItem = 1 " +
                                            "LEFT OUTER JOIN " +
                                                "(Select IFNULL(Sum(CantidadComprada),0) as TotalProductosComprados, Producto, IdAlmacen " +
                                                "FROM compra GROUP BY  Producto, IdAlmacen ) as tablaCompra " +
                                                "ON a.IdAlmacen = tablaCompra.IdAlmacen AND it.IdItem = tablaCompra.Producto " +
                                            "LEFT OUTER JOIN " +
                                                "(Select IFNULL(SUM(cantidad), 0) as cantidad, IFNULL(pv.IdAlmacen, 0) as Almacen " +
                                                "FROM productovendido pv " +
                                                "INNER JOIN " +
                                                    "(Select DISTINCT " +
                                                        "CodigoArticulo " +
                                                     "FROM compra c) as c ON pv.Codigo = c.CodigoArticulo " +
                                                "INNER JOIN " +
                                                    "stocks s ON pv.IdProductoVendido = s.IdProductoVendido AND s.IsCancelada = false " +
                                                "WHERE TipoItem = 1 AND s.IdCompra > 0) as tablaProductoVendido " +
                                                "ON a.IdAlmacen = tablaProductoVendido.Almacen " +
                                            " WHERE a.IsEliminado = false ORDER BY it.Nombre", connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The rows themselves are not read. Only their presence sets the result.
                    result = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Returns the tax percentage of the product's non-deleted almacen in the sucursal. With
        /// several matches ExecuteScalar takes the first row's value. With none it returns null and
        /// 0 is kept.
        /// </summary>
        public decimal GetPorcentajeAlmacenByProductoAndSucursal(string connectionString, long idProducto, long idSucursal)
        {
            decimal descuento = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // The inner join to impuesto means an almacen whose Impuesto has no row is not
                // matched at all, so IFNULL only covers a NULL Porcentaje.
                command = new MySqlCommand(@"SELECT IFNULL(imp.Porcentaje, 0) AS Porcentaje FROM almacen al INNER JOIN impuesto imp ON al.Impuesto = imp.IdImpuesto INNER JOIN sucursaltienealmacenes sta ON al.IdAlmacen = sta.Almacen AND sta.Sucursal = " + idSucursal + " WHERE al.Producto = " + idProducto + " AND al.IsEliminado = FALSE;", connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                object result = command.ExecuteScalar();
                if (result != null)
                {
                    decimal.TryParse(result.ToString(), out descuento);
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return descuento;
        }

        /// <summary>
        /// Counts the non-deleted almacenes linked to the sucursal and returns the count as a
        /// decimal. COUNT always yields one row, so the scalar is not null here.
        /// </summary>
        public decimal GetCountAlmacenesDesconectadoBasicoByIdSucursal(string connectionString, long idSucursal)
        {
            decimal retorno = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"SELECT DISTINCT COUNT(a.IdAlmacen) FROM almacen a INNER JOIN sucursaltienealmacenes sta ON a.IdAlmacen = sta.Almacen AND sta.Sucursal = " + idSucursal + " WHERE a.IsEliminado = false", connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                object result = command.ExecuteScalar();
                if (result != null)
                {
                    decimal.TryParse(result.ToString(), out retorno);
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return retorno;
        }

        /// <summary>
        /// Returns one page of daily stock figures per almacen of a sucursal. Purchases are summed
        /// per product on that day, and sales per almacen, split into sales from purchase lots
        /// (IdCompra above 0) and sales without (IdCompra 0). Only the former is subtracted. The
        /// page covers startRowIndex + 1 to startRowIndex + maximunRows, so 0 and 50 give rows 1 to
        /// 50.
        /// </summary>
        public List<ObjExistencias> ToSelectAllObjExistenciaDesconectadoByIdSucursalAndYearAndMonthAndDay(string connectionString, long idSucursal, int year, int month, int day, long startRowIndex, long maximunRows)
        {
            List<ObjExistencias> listaExistencias = new List<ObjExistencias>();
            ObjExistencias objExistencia = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                // Allow User Variables is needed for SET @rownum and for the @rownum:=@rownum + 1
                // counter.
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                // ORDER BY sorts only the rows of the chosen page, while row numbers follow the
                // order in which the inner query produces rows. Purchases are joined by item id
                // and sales by almacen id.
                command = new MySqlCommand(@"SET @rownum=0; SELECT * FROM (SELECT DISTINCT IFNULL(a.IdAlmacen, 0) AS Almacen, " +
                                            "IFNULL(it.IdItem, 0) AS IdItem, " +
                                            "IFNULL(it.Codigo, '') AS Codigo, " +
                                            "IFNULL(it.Nombre, '') AS Nombre,  " +
                                            "IFNULL(ResumenCompras.TotalCompras, 0) AS  TotalCompras, " +
                                            "IFNULL(ResumenVentas.TotalVentas, 0) AS TotalVentas, " +
                                            "IFNULL(ResumenVentasSinExistencia.TotalVentasSinExistencia, 0) AS TotalVentasSinExistencia, " +
                                            "@rownum:=@rownum + 1 AS row_Number " +
                                            "FROM almacen a " +
                                            "INNER JOIN sucursaltienealmacenes sta ON a.IdAlmacen = sta.Almacen AND sta.Sucursal = " + idSucursal + " " +
                                            "INNER JOIN item it ON a.Producto = it.IdItem " +
                                            "LEFT OUTER JOIN (SELECT IFNULL(SUM(CantidadComprada), 0) AS TotalCompras, Producto FROM compra WHERE YEAR(FechaCompra) = " + year + " AND MONTH(FechaCompra) = " + month + " AND DAY(FechaCompra) = " + day + " GROUP BY Producto) AS ResumenCompras ON IdItem = ResumenCompras.Producto " +
                                            "LEFT OUTER JOIN (SELECT IFNULL(SUM(s.Cantidad), 0) AS TotalVentas, s.IdAlmacen FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante AND YEAR(FechaExpedicion) = " + year + " AND MONTH(FechaExpedicion) = " + month + " AND DAY(FechaExpedicion) = " + day + " WHERE  s.IdCompra > 0 GROUP BY s.IdAlmacen) AS ResumenVentas ON Almacen = ResumenVentas.IdAlmacen " +
                                            "LEFT OUTER JOIN (SELECT IFNULL(SUM(s.Cantidad), 0) AS TotalVentasSinExistencia, s.IdAlmacen FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante AND YEAR(FechaExpedicion) = " + year + " AND MONTH(FechaExpedicion) = " + month + " AND DAY(FechaExpedicion) = " + day + " WHERE  s.IdCompra = 0 GROUP BY s.IdAlmacen) AS ResumenVentasSinExistencia ON Almacen = ResumenVentasSinExistencia.IdAlmacen WHERE a.IsEliminado = FALSE) AS resumen " +
                                            "WHERE resumen.row_Number BETWEEN " + (startRowIndex + 1) + " AND " + (startRowIndex + maximunRows) + " ORDER BY Codigo, Nombre", connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    string Nombre = "";
                    string Codigo = "";
                    decimal TotalCompras = 0;
                    decimal TotalVentas = 0;
                    decimal Existencias = 0;
                    decimal TotalVentasSinExistencia = 0;

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdAlmacen = 0;
                        IdProducto = 0;
                        Nombre = "";
                        Codigo = "";
                        TotalCompras = 0;
                        TotalVentas = 0;
                        Existencias = 0;
                        TotalVentasSinExistencia = 0;

                        // Columns are read by their aliases, and the query's IFNULL calls make
                        // each of them non-empty, so each parse succeeds on valid data.
                        long.TryParse(ds.Tables[0].Rows[i]["Almacen"].ToString(), out IdAlmacen);
                        long.TryParse(ds.Tables[0].Rows[i]["IdItem"].ToString(), out IdProducto);
                        Nombre = ds.Tables[0].Rows[i]["Nombre"].ToString();
                        Codigo = ds.Tables[0].Rows[i]["Codigo"].ToString();
                        decimal.TryParse(ds.Tables[0].Rows[i]["TotalCompras"].ToString(), out TotalCompras);
                        decimal.TryParse(ds.Tables[0].Rows[i]["TotalVentas"].ToString(), out TotalVentas);
                        decimal.TryParse(ds.Tables[0].Rows[i]["TotalVentasSinExistencia"].ToString(), out TotalVentasSinExistencia);

                        // Example: 10 bought, 4 sold from lots and 2 sold without stock give
                        // TotalExistencias 6. The 2 appear only in TotalVentasSinExistencia.
                        Existencias = TotalCompras - TotalVentas;

                        objExistencia = new ObjExistencias();
                        objExistencia.Codigo = Codigo;
                        objExistencia.IdAlmacen = IdAlmacen;
                        objExistencia.IdItem = IdProducto;
                        objExistencia.Nombre = Nombre;
                        objExistencia.TotalCompras = TotalCompras;
                        objExistencia.TotalExistencias = Existencias;
                        objExistencia.TotalVentas = TotalVentas;
                        objExistencia.TotalVentasSinExistencia = TotalVentasSinExistencia;
                        listaExistencias.Add(objExistencia);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return listaExistencias;
        }

        /// <summary>
        /// Monthly variant of the daily page. The query and mapping are the same with the DAY()
        /// tests removed, so purchases and sales of the whole month are summed.
        /// </summary>
        public List<ObjExistencias> ToSelectAllObjExistenciaDesconectadoByIdSucursalAndYearAndMonth(string connectionString, long idSucursal, int year, int month, long startRowIndex, long maximunRows)
        {
            List<ObjExistencias> listaExistencias = new List<ObjExistencias>();
            ObjExistencias objExistencia = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                command = new MySqlCommand(@"SET @rownum=0; SELECT * FROM (SELECT DISTINCT IFNULL(a.IdAlmacen, 0) AS Almacen, " +
                                            "IFNULL(it.IdItem, 0) AS IdItem, " +
                                            "IFNULL(it.Codigo, '') AS Codigo, " +
                                            "IFNULL(it.Nombre, '') AS Nombre,  " +
                                            "IFNULL(ResumenCompras.TotalCompras, 0) AS  TotalCompras, " +
                                            "IFNULL(ResumenVentas.TotalVentas, 0) AS TotalVentas, " +
                                            "IFNULL(ResumenVentasSinExistencia.TotalVentasSinExistencia, 0) AS TotalVentasSinExistencia, " +
                                            "@rownum:=@rownum + 1 AS row_Number " +
                                            "FROM almacen a " +
                                            "INNER JOIN sucursaltienealmacenes sta ON a.IdAlmacen = sta.Almacen AND sta.Sucursal = " + idSucursal + " " +
                                            "INNER JOIN item it ON a.Producto = it.IdItem " +
                                            "LEFT OUTER JOIN (SELECT IFNULL(SUM(CantidadComprada), 0) AS TotalCompras, Producto FROM compra WHERE YEAR(FechaCompra) = " + year + " AND MONTH(FechaCompra) = " + month + " GROUP BY Producto) AS ResumenCompras ON IdItem = ResumenCompras.Producto " +
                                            "LEFT OUTER JOIN (SELECT IFNULL(SUM(s.Cantidad), 0) AS TotalVentas, s.IdAlmacen FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante AND YEAR(FechaExpedicion) = " + year + " AND MONTH(FechaExpedicion) = " + month + " WHERE  s.IdCompra > 0 GROUP BY s.IdAlmacen) AS ResumenVentas ON Almacen = ResumenVentas.IdAlmacen " +
                                            "LEFT OUTER JOIN (SELECT IFNULL(SUM(s.Cantidad), 0) AS TotalVentasSinExistencia, s.IdAlmacen FROM stocks s INNER JOIN comprobante c ON s.IdComprobante = c.IdComprobante AND YEAR(FechaExpedicion) = " + year + " AND MONTH(FechaExpedicion) = " + month + " WHERE  s.IdCompra = 0 GROUP BY s.IdAlmacen) AS ResumenVentasSinExistencia ON Almacen = ResumenVentasSinExistencia.IdAlmacen " +
                                            "WHERE a.IsEliminado = FALSE) AS resumen " +
                                            "WHERE resumen.row_Number BETWEEN " + (startRowIndex + 1) + " AND " + (startRowIndex + maximunRows) + " ORDER BY Codigo, Nombre", connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    string Nombre = "";
                    string Codigo = "";
                    decimal TotalCompras = 0;
                    decimal TotalVentas = 0;
                    decimal Existencias = 0;
                    decimal TotalVentasSinExistencia = 0;

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdAlmacen = 0;
                        IdProducto = 0;
                        Nombre = "";
                        Codigo = "";
                        TotalCompras = 0;
                        TotalVentas = 0;
                        Existencias = 0;
                        TotalVentasSinExistencia = 0;

                        long.TryParse(ds.Tables[0].Rows[i]["Almacen"].ToString(), out IdAlmacen);
                        long.TryParse(ds.Tables[0].Rows[i]["IdItem"].ToString(), out IdProducto);
                        Nombre = ds.Tables[0].Rows[i]["Nombre"].ToString();
                        Codigo = ds.Tables[0].Rows[i]["Codigo"].ToString();
                        decimal.TryParse(ds.Tables[0].Rows[i]["TotalCompras"].ToString(), out TotalCompras);
                        decimal.TryParse(ds.Tables[0].Rows[i]["TotalVentas"].ToString(), out TotalVentas);
                        decimal.TryParse(ds.Tables[0].Rows[i]["TotalVentasSinExistencia"].ToString(), out TotalVentasSinExistencia);

                        // As in the daily version, sales without a purchase lot are reported but
                        // not subtracted from the stock figure.
                        Existencias = TotalCompras - TotalVentas;

                        objExistencia = new ObjExistencias();
                        objExistencia.Codigo = Codigo;
                        objExistencia.IdAlmacen = IdAlmacen;
                        objExistencia.IdItem = IdProducto;
                        objExistencia.Nombre = Nombre;
                        objExistencia.TotalCompras = TotalCompras;
                        objExistencia.TotalExistencias = Existencias;
                        objExistencia.TotalVentas = TotalVentas;
                        objExistencia.TotalVentasSinExistencia = TotalVentasSinExistencia;

                        listaExistencias.Add(objExistencia);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return listaExistencias;
        }

        /// <summary>
        /// Returns the total of non-deleted almacenes in the sucursal, which can serve as the row
        /// count for the paged inventory queries. COUNT yields one row, so the result is 0 rather
        /// than empty when nothing matches.
        /// </summary>
        public long ToSelectMaxRowInventario(string connectionString, long idSucursal)
        {
            long retorno = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"SELECT IFNULL(COUNT(a.IdAlmacen), 0) AS Almacen FROM almacen a INNER JOIN sucursaltienealmacenes sta ON a.IdAlmacen = sta.Almacen AND sta.Sucursal = " + idSucursal + " WHERE a.IsEliminado = FALSE", connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                object result = command.ExecuteScalar();
                long.TryParse(result.ToString(), out retorno);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return retorno;
        }

        /// <summary>
        /// Loads an almacen by id in a single query. Item code, name and price and the tax name,
        /// percentage and deductible flag come from joins, so no further lookups run. The item must
        /// exist and not be deleted. The tax join is a left join, so a missing or deleted tax gives
        /// an Impuesto with an empty name and 0 percentage.
        /// </summary>
        public Almacen ToSelectDesconectadoByIdAlmacenOptimizado(string connectionString, long id)
        {
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"SELECT DISTINCT IdAlmacen, Producto, StockMax, StockMin, Cantidad, Descuento, Impuesto, a.IsEliminado, VenderSinExistencia, TipoOrdenamientoCompra, CantidadDecimal, IdTipoAlmacen, item.Codigo AS CodigoItem, item.Nombre AS NombreItem, item.PrecioUnitario, imp.Nombre AS NombreImpuesto, imp.Porcentaje, imp.IsDeducible FROM almacen a INNER JOIN item ON a.Producto = item.IdItem AND item.IsEliminado = FALSE LEFT OUTER JOIN impuesto imp ON a.Impuesto = imp.IdImpuesto AND imp.IsEliminado = FALSE WHERE a.IsEliminado = FALSE AND a.IdAlmacen = " + id, connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    long idTipoAlmacen = 0;
                    string codigoItem = "";
                    string nombreItem = "";
                    decimal priceItem = 0;
                    string nombreImpuesto = "";
                    decimal porcentajeImpuesto = 0;
                    bool IsDeducibleImpuesto = false;

                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out IdAlmacen);
                    long.TryParse(ds.Tables[0].Rows[0][1].ToString(), out IdProducto);
                    int.TryParse(ds.Tables[0].Rows[0][2].ToString(), out StockMax);
                    int.TryParse(ds.Tables[0].Rows[0][3].ToString(), out StockMin);
                    int.TryParse(ds.Tables[0].Rows[0][4].ToString(), out Cantidad);
                    decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out Descuento);
                    long.TryParse(ds.Tables[0].Rows[0][6].ToString(), out IdImpuesto);
                    if (ds.Tables[0].Rows[0][7] != null && !ds.Tables[0].Rows[0][7].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][7].ToString().Equals("1")) IsEliminado = true;
                        else IsEliminado = false;
                    }
                    if (ds.Tables[0].Rows[0][8] != null && !ds.Tables[0].Rows[0][8].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][8].ToString().Equals("1")) vender = true;
                        else vender = false;
                    }
                    int.TryParse(ds.Tables[0].Rows[0][9].ToString(), out tipoOrdenamiento);
                    decimal.TryParse(ds.Tables[0].Rows[0][10].ToString(), out cantidadDecimal);
                    // Item and tax fields are read by alias, so their place in the SELECT list
                    // does not matter, unlike columns 0 to 11.
                    codigoItem = ds.Tables[0].Rows[0]["CodigoItem"].ToString();
                    nombreItem = ds.Tables[0].Rows[0]["NombreItem"].ToString();
                    decimal.TryParse(ds.Tables[0].Rows[0]["PrecioUnitario"].ToString(), out priceItem);
                    nombreImpuesto = ds.Tables[0].Rows[0]["NombreImpuesto"].ToString();
                    decimal.TryParse(ds.Tables[0].Rows[0]["Porcentaje"].ToString(), out porcentajeImpuesto);
                    if (ds.Tables[0].Rows[0]["IsDeducible"] != null && !ds.Tables[0].Rows[0]["IsDeducible"].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsDeducible"].ToString().Equals("1")) IsDeducibleImpuesto = true;
                        else IsDeducibleImpuesto = false;
                    }
                    long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out idTipoAlmacen);

                    almacen = new Almacen();
                    almacen.Cantidad = Cantidad;
                    almacen.Descuento = Descuento;
                    almacen.IdAlmacen = IdAlmacen;
                    // A new Impuesto is built from the joined columns. Callers get a standalone
                    // object carrying name, percentage and deductible flag.
                    almacen.Impuesto = new Impuesto();
                    almacen.Impuesto.Nombre = nombreImpuesto;
                    almacen.Impuesto.Porcentaje = porcentajeImpuesto;
                    almacen.Impuesto.IsDeducible = IsDeducibleImpuesto;
                    almacen.IsEliminado = IsEliminado;
                    almacen.Producto = new Item();
                    almacen.Producto.IdItem = IdProducto;
                    almacen.Producto.Codigo = codigoItem;
                    almacen.Producto.Nombre = nombreItem;
                    almacen.Producto.PrecioUnitario = priceItem;
                    almacen.StockMax = StockMax;
                    almacen.StockMin = StockMin;
                    almacen.VenderSinExistencia = vender;
                    almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                    almacen.CantidadDecimal = cantidadDecimal;
                    almacen.IdTipoAlmacen = idTipoAlmacen;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return almacen;
        }

        /// <summary>
        /// Counts non-deleted almacenes of a sucursal whose item is not deleted. ifnull treats a
        /// NULL item flag as not deleted.
        /// </summary>
        public long CountDesconectado(string connectionString, long idSucursal)
        {
            long retorno = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"SELECT DISTINCT COUNT(a.IdAlmacen) FROM almacen a inner join Item i on a.Producto=i.IdItem INNER JOIN sucursaltienealmacenes sta ON a.IdAlmacen = sta.Almacen AND sta.Sucursal = " + idSucursal + " WHERE a.IsEliminado = false and ifnull(i.IsEliminado,false)=false", connection);
                connection.Open();
                object result = command.ExecuteScalar();
                long.TryParse(result.ToString(), out retorno);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return retorno;
        }

        /// <summary>
        /// Main point-of-sale load: one page of a sucursal's almacenes with item, unit of measure,
        /// main tax and the extra ISH and IEPS rates, all from one query. Items must not be deleted
        /// and a main tax row must exist. The window idMenor to idMayor is inclusive over the
        /// running RowNumber. GetTotalByAlmacen needs the rates filled here.
        /// </summary>
        public List<Almacen> ToSelectAllAlmacenesForTPVByIdSucursal(string connectionString, long idSucursal, long idMenor, long idMayor)
        {
            List<Almacen> listaAlmacenes = new List<Almacen>();
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            // Allow User Variables lets the SET @i statement and the @i:=@i+1 counter pass through
            // Connector/NET.
            connectionString = connectionString + ";Allow User Variables=True;";
            try
            {
                connection = new MySqlConnection(connectionString);
                // ISH is the percentage of a linked, non-deleted tax named exactly 'Hospedaje'.
                // IEPS is that of one whose name starts with 'ieps'. IFNULL makes either rate 0
                // when the almacen has no such link. The unit of measure comes through left joins
                // on articulo, so entries without an articulo row keep empty unit fields.
                command = new MySqlCommand(@"SET @i:=0; SELECT DISTINCT * FROM (SELECT @i:=@i+1 AS RowNumber, a.IdAlmacen, a.Producto, a.StockMax, a.StockMin, a.Cantidad, a.Descuento, a.Impuesto, a.IsEliminado, a.VenderSinExistencia, a.TipoOrdenamientoCompra, a.CantidadDecimal, a.IdTipoAlmacen, a.IsIedu,i.Codigo,i.Nombre,i.Descripcion, i.TipoItem, um.Signo, um.Descripcion AS descripcionUM, um.IdUnidadDeMedida, im.IsDeducible, im.Nombre AS NombreImpuesto, im.Porcentaje, i.PrecioUnitario, IFNULL(tieneISH.Porcentaje,0) AS TasaISH, IFNULL(tieneIEPS.Porcentaje,0) AS TasaIEPS " +
                                            "FROM almacen a" +
                                            " INNER JOIN Item i ON a.Producto=i.IdItem and ifnull(i.IsEliminado,false)=false " +
                                            "INNER JOIN sucursaltienealmacenes sta ON a.IdAlmacen = sta.Almacen AND sta.Sucursal= " + idSucursal +
                                            " LEFT OUTER JOIN articulo ar ON a.Producto=ar.Item " +
                                            "LEFT OUTER JOIN unidaddemedida um ON ar.UnidadMedida = um.IdUnidadDeMedida " +
                                            "INNER JOIN impuesto im ON a.Impuesto = im.IdImpuesto " +
                                            " LEFT OUTER JOIN (" +
                                               " SELECT DISTINCT " +
                                               " atm.almacen,imp.Porcentaje" +
                                               " FROM almacentieneimpuesto atm" +
                                              "  INNER JOIN Impuesto imp ON atm.Impuesto=imp.IdImpuesto " +
                                               " AND imp.Nombre='Hospedaje'" +
                                               " AND atm.IsEliminado=FALSE) AS tieneISH " +
                                              "  ON a.IdAlmacen=tieneISH.almacen " +
                                              "    LEFT OUTER JOIN (" +
                                              " SELECT DISTINCT " +
                                              " atmI.almacen,impI.Porcentaje" +
                                              " FROM almacentieneimpuesto atmI" +
                                             "  INNER JOIN Impuesto impI ON atmI.Impuesto=impI.IdImpuesto " +
                                              " AND impI.Nombre LIKE 'ieps%'" +
                                              " AND atmI.IsEliminado=FALSE) AS tieneIEPS " +
                                             "  ON a.IdAlmacen=tieneIEPS.almacen " +
                                            "WHERE a.IsEliminado = FALSE)  AS resumen " +
                                            "WHERE RowNumber BETWEEN " + idMenor + " AND " + idMayor + " ", connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    long idTipoAlmacen = 0;
                    string codigoItem = string.Empty;
                    string nombreItem = string.Empty;
                    string descripcionItem = string.Empty;
                    long tipoItem = 0;
                    bool IsDeducibleImpuesto = false;
                    string nombreImpuesto = string.Empty;
                    decimal porcentajeImpuesto = 0;
                    decimal precioUnitario = 0;
                    string signo = string.Empty;
                    string descripcionUM = string.Empty;
                    long idUM = 0;
                    bool IsIedu = false;
                    decimal tasaISH = 0;
                    decimal tasaIEPS = 0;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdAlmacen = 0;
                        IdProducto = 0;
                        StockMax = 0;
                        StockMin = 0;
                        Cantidad = 0;
                        Descuento = 0;
                        IdImpuesto = 0;
                        IsEliminado = false;
                        vender = false;
                        tipoOrdenamiento = 0;
                        cantidadDecimal = 0;
                        idTipoAlmacen = 0;
                        tipoItem = 0;
                        IsDeducibleImpuesto = false;
                        nombreImpuesto = string.Empty;
                        porcentajeImpuesto = 0;
                        precioUnitario = 0;
                        signo = string.Empty;
                        descripcionUM = string.Empty;
                        idUM = 0;
                        IsIedu = false;
                        tasaISH = 0;
                        tasaIEPS = 0;

                        // Every per-row local, including the tax, unit and rate values, is reset
                        // above so no value carries over from the previous row.
                        long.TryParse(ds.Tables[0].Rows[i]["IdAlmacen"].ToString(), out IdAlmacen);
                        long.TryParse(ds.Tables[0].Rows[i]["Producto"].ToString(), out IdProducto);
                        int.TryParse(ds.Tables[0].Rows[i]["StockMax"].ToString(), out StockMax);
                        int.TryParse(ds.Tables[0].Rows[i]["StockMin"].ToString(), out StockMin);
                        int.TryParse(ds.Tables[0].Rows[i]["Cantidad"].ToString(), out Cantidad);
                        decimal.TryParse(ds.Tables[0].Rows[i]["Descuento"].ToString(), out Descuento);
                        long.TryParse(ds.Tables[0].Rows[i]["Impuesto"].ToString(), out IdImpuesto);
                        if (ds.Tables[0].Rows[i]["IsEliminado"] != null && !ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1")) IsEliminado = true;
                            else IsEliminado = false;
                        }
                        if (ds.Tables[0].Rows[i]["VenderSinExistencia"] != null && !ds.Tables[0].Rows[i]["VenderSinExistencia"].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["VenderSinExistencia"].ToString().Equals("1")) vender = true;
                            else vender = false;
                        }
                        int.TryParse(ds.Tables[0].Rows[i]["TipoOrdenamientoCompra"].ToString(), out tipoOrdenamiento);
                        decimal.TryParse(ds.Tables[0].Rows[i]["CantidadDecimal"].ToString(), out cantidadDecimal);
                        long.TryParse(ds.Tables[0].Rows[i]["IdTipoAlmacen"].ToString(), out idTipoAlmacen);
                        codigoItem = ds.Tables[0].Rows[i]["Codigo"].ToString();
                        nombreItem = ds.Tables[0].Rows[i]["Nombre"].ToString();
                        descripcionItem = ds.Tables[0].Rows[i]["Descripcion"].ToString();
                        long.TryParse(ds.Tables[0].Rows[i]["TipoItem"].ToString(), out tipoItem);
                        // Unit of measure fields are read only for TipoItem 1, the value
                        // ToSelectCreateProductoAlmacen gives new articulos. Other types keep the
                        // empty defaults.
                        if (tipoItem == 1)
                        {
                            if (ds.Tables[0].Rows[i]["Signo"] != null)
                            {
                                signo = ds.Tables[0].Rows[i]["Signo"].ToString();
                            }
                            if (ds.Tables[0].Rows[i]["descripcionUM"] != null)
                            {
                                descripcionUM = ds.Tables[0].Rows[i]["descripcionUM"].ToString();
                            }
                            if (ds.Tables[0].Rows[i]["IdUnidadDeMedida"] != null)
                            {
                                long.TryParse(ds.Tables[0].Rows[i]["IdUnidadDeMedida"].ToString(), out idUM);
                            }
                        }

                        if (ds.Tables[0].Rows[i]["IsDeducible"] != null && !ds.Tables[0].Rows[i]["IsDeducible"].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsDeducible"].ToString().Equals("1")) IsDeducibleImpuesto = true;
                            else IsDeducibleImpuesto = false;
                        }

                        if (ds.Tables[0].Rows[i]["IsIedu"] != null && !ds.Tables[0].Rows[i]["IsIedu"].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsIedu"].ToString().Equals("1")) IsIedu = true;
                            else IsIedu = false;
                        }

                        if (ds.Tables[0].Rows[i]["NombreImpuesto"] != null)
                        {
                            nombreImpuesto = ds.Tables[0].Rows[i]["NombreImpuesto"].ToString();
                        }
                        if (ds.Tables[0].Rows[i]["Porcentaje"] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i]["Porcentaje"].ToString(), out porcentajeImpuesto);
                        }
                        if (ds.Tables[0].Rows[i]["PrecioUnitario"] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i]["PrecioUnitario"].ToString(), out precioUnitario);
                        }

                        // Both rates fall back to 0 when the joined value does not parse.
                        if (ds.Tables[0].Rows[i]["TasaISH"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["TasaISH"].ToString(), out tasaISH);

                        if (ds.Tables[0].Rows[i]["TasaIEPS"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["TasaIEPS"].ToString(), out tasaIEPS);
                        almacen = new Almacen();
                        almacen.Cantidad = Cantidad;
                        almacen.Descuento = Descuento;
                        almacen.IdAlmacen = IdAlmacen;
                        almacen.Impuesto = new Impuesto();
                        almacen.Impuesto.IdImpuesto = IdImpuesto;
                        almacen.Impuesto.IsDeducible = IsDeducibleImpuesto;
                        almacen.Impuesto.Nombre = nombreImpuesto;
                        almacen.Impuesto.Porcentaje = porcentajeImpuesto;
                        almacen.IsEliminado = IsEliminado;
                        almacen.IsIedu = IsIedu;
                        almacen.Producto = new Item();
                        almacen.Producto.IdItem = IdProducto;
                        almacen.Producto.Codigo = codigoItem;
                        almacen.Producto.Nombre = nombreItem;
                        almacen.Producto.PrecioUnitario = precioUnitario;
                        almacen.Producto.Descripcion = descripcionItem;
                        almacen.StockMax = StockMax;
                        almacen.StockMin = StockMin;
                        almacen.VenderSinExistencia = vender;
                        almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                        almacen.CantidadDecimal = cantidadDecimal;
                        almacen.IdTipoAlmacen = idTipoAlmacen;
                        // TipoItem 1 gets an Articulo carrying only the id and unit of measure.
                        // TipoItem 2, the value the service creators set, gets null. Any other
                        // value leaves Articulo as the new Almacen set it.
                        if (tipoItem == 1)
                        {
                            almacen.Articulo = new Articulo();
                            almacen.Articulo.IdItem = IdProducto;
                            almacen.Articulo.UnidadMedida = new UnidadDeMedida();
                            almacen.Articulo.UnidadMedida.Descripcion = descripcionUM;
                            almacen.Articulo.UnidadMedida.IdUnidadDeMedida = idUM;
                            almacen.Articulo.UnidadMedida.Signo = signo;
                        }
                        else if (tipoItem == 2)
                        {
                            almacen.Articulo = null;
                        }

                        // The rates are stored for GetTotalByAlmacen, which applies them to the
                        // discounted base.
                        almacen.TasaISH = tasaISH;
                        almacen.TasaIEPS = tasaIEPS;
                        listaAlmacenes.Add(almacen);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return listaAlmacenes;
        }

        /// <summary>
        /// Returns the first non-deleted almacen for a product id across all sucursales, including
        /// IsIedu, or null. Impuesto and Producto are loaded by separate queries.
        /// </summary>
        public Almacen ToSelectDesconectadoByIdProducto(string connectionString, long id)
        {
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT DISTINCT IdAlmacen, Producto, StockMax, StockMin, Cantidad, Descuento, Impuesto, almacen.IsEliminado, VenderSinExistencia, TipoOrdenamientoCompra, CantidadDecimal, IdTipoAlmacen, almacen.IsIedu FROM almacen INNER JOIN item ON almacen.Producto = item.IdItem WHERE almacen.IsEliminado = false and almacen.Producto = " + id, connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    bool isIedu = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    long idTipoAlmacen = 0;

                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out IdAlmacen);
                    long.TryParse(ds.Tables[0].Rows[0][1].ToString(), out IdProducto);
                    int.TryParse(ds.Tables[0].Rows[0][2].ToString(), out StockMax);
                    int.TryParse(ds.Tables[0].Rows[0][3].ToString(), out StockMin);
                    int.TryParse(ds.Tables[0].Rows[0][4].ToString(), out Cantidad);
                    decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out Descuento);
                    long.TryParse(ds.Tables[0].Rows[0][6].ToString(), out IdImpuesto);
                    if (ds.Tables[0].Rows[0][7] != null && !ds.Tables[0].Rows[0][7].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][7].ToString().Equals("1")) IsEliminado = true;
                        else IsEliminado = false;
                    }
                    if (ds.Tables[0].Rows[0][8] != null && !ds.Tables[0].Rows[0][8].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][8].ToString().Equals("1")) vender = true;
                        else vender = false;
                    }
                    // IsIedu is read by name because it sits at position 12, after the positional
                    // block 0 to 11.
                    if (ds.Tables[0].Rows[0]["IsIedu"] != null && !ds.Tables[0].Rows[0]["IsIedu"].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsIedu"].ToString().Equals("1")) isIedu = true;
                        else isIedu = false;
                    }
                    int.TryParse(ds.Tables[0].Rows[0][9].ToString(), out tipoOrdenamiento);
                    decimal.TryParse(ds.Tables[0].Rows[0][10].ToString(), out cantidadDecimal);
                    long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out idTipoAlmacen);

                    almacen = new Almacen();
                    almacen.Cantidad = Cantidad;
                    almacen.Descuento = Descuento;
                    almacen.IdAlmacen = IdAlmacen;
                    almacen.Impuesto = impuestoManagement.ToSelectDesconectadoByIdImpuesto(EmpresaSingleton.GetConnectionStringMYSQL(), IdImpuesto);
                    almacen.IsEliminado = IsEliminado;
                    almacen.Producto = itemManagement.ToSelectDesconectadoByIdItem(EmpresaSingleton.GetConnectionStringMYSQL(), IdProducto);
                    almacen.StockMax = StockMax;
                    almacen.StockMin = StockMin;
                    almacen.VenderSinExistencia = vender;
                    almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                    almacen.CantidadDecimal = cantidadDecimal;
                    almacen.IdTipoAlmacen = idTipoAlmacen;
                    almacen.IsIedu = isIedu;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return almacen;
        }

        public Almacen ToSelectDesconectadoByNombreAndSucursal(string connectionString, string nombre, long idSucursal)
        {
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"SELECT DISTINCT IdAlmacen, Producto, StockMax, StockMin, Cantidad, Descuento, Impuesto, almacen.IsEliminado, VenderSinExistencia, TipoOrdenamientoCompra, CantidadDecimal, IdTipoAlmacen FROM almacen INNER JOIN sucursaltienealmacenes sta ON almacen.IdAlmacen = sta.Almacen AND sta.Sucursal = "
                + idSucursal + " INNER JOIN item ON almacen.Producto = item.IdItem WHERE almacen.IsEliminado = false and item.Nombre = @Nombre", connection);
                command.Parameters.AddWithValue("@Nombre", nombre);

                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    long idTipoAlmacen = 0;

                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out IdAlmacen);
                    long.TryParse(ds.Tables[0].Rows[0][1].ToString(), out IdProducto);
                    int.TryParse(ds.Tables[0].Rows[0][2].ToString(), out StockMax);
                    int.TryParse(ds.Tables[0].Rows[0][3].ToString(), out StockMin);
                    int.TryParse(ds.Tables[0].Rows[0][4].ToString(), out Cantidad);
                    decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out Descuento);
                    long.TryParse(ds.Tables[0].Rows[0][6].ToString(), out IdImpuesto);
                    if (ds.Tables[0].Rows[0][7] != null && !ds.Tables[0].Rows[0][7].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][7].ToString().Equals("1")) IsEliminado = true;
                        else IsEliminado = false;
                    }
                    if (ds.Tables[0].Rows[0][8] != null && !ds.Tables[0].Rows[0][8].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][8].ToString().Equals("1")) vender = true;
                        else vender = false;
                    }
                    int.TryParse(ds.Tables[0].Rows[0][9].ToString(), out tipoOrdenamiento);
                    decimal.TryParse(ds.Tables[0].Rows[0][10].ToString(), out cantidadDecimal);
                    long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out idTipoAlmacen);

                    almacen = new Almacen();
                    almacen.Cantidad = Cantidad;
                    almacen.Descuento = Descuento;
                    almacen.IdAlmacen = IdAlmacen;
                    // The tax and item come from their managers by id, so the result has fully
                    // loaded references, unlike the optimized loaders.
                    almacen.Impuesto = impuestoManagement.ToSelectDesconectadoByIdImpuesto(EmpresaSingleton.GetConnectionStringMYSQL(), IdImpuesto);
                    almacen.IsEliminado = IsEliminado;
                    almacen.Producto = itemManagement.ToSelectDesconectadoByIdItem(EmpresaSingleton.GetConnectionStringMYSQL(), IdProducto);
                    almacen.StockMax = StockMax;
                    almacen.StockMin = StockMin;
                    almacen.VenderSinExistencia = vender;
                    almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                    almacen.CantidadDecimal = cantidadDecimal;
                    almacen.IdTipoAlmacen = idTipoAlmacen;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return almacen;
        }

        /// <summary>
        /// Find-or-create for a service by name in a sucursal. An existing entry is returned as
        /// found. Otherwise an item, an almacen and its sucursal link are saved in three separate
        /// commits, so a failure in a later step leaves the earlier rows in place. Returns null
        /// when creation fails or the item save returns 0 or less.
        /// </summary>
        public Almacen ToSelectCreateServicioAlmacen(string connectionString, string nombre, string nombreIVA, decimal porcentajeIVA, long idSucursal)
        {
            Almacen almacen = new Almacen();
            try
            {
                almacen = this.ToSelectDesconectadoByNombreAndSucursal(connectionString, nombre, idSucursal);
                if (almacen == null)
                {
                    Impuesto impuesto = new ImpuestoManagement().ToSelectDesconectadoByNombrePorcentaje(connectionString, nombreIVA, porcentajeIVA);
                    // The tax must already exist with this name and percentage. The thrown
                    // exception is caught below, and the method returns null.
                    if (impuesto == null) throw new Exception("No se peude registrar el almacen de forma automatica debido a que no existe un impuesto IVA con el porcentaje establecido");
                    ItemManagement itemManagement = new ItemManagement();
                    Item itemTemp = new Item();
                    itemTemp.Nombre = nombre;
                    itemTemp.Descripcion = nombre;
                    // A fresh GUID string serves as the item code so repeated creations do not
                    // share a code. The price of 1 and TipoItem 2 are fixed.
                    itemTemp.Codigo = Guid.NewGuid().ToString();
                    itemTemp.PrecioUnitario = 1;
                    itemTemp.IsEliminado = false;
                    itemTemp.TipoItem = 2;
                    long idItemTemp = itemManagement.ToSaveDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), itemTemp);
                    if (idItemTemp > 0)
                    {
                        Almacen almacenTemp = new Almacen();
                        almacenTemp.Producto = new Item();
                        almacenTemp.Producto.IdItem = idItemTemp;
                        // Fixed starting values: StockMax 25, StockMin 5, no stock, selling
                        // without stock allowed, no discount and IdTipoAlmacen 0.
                        almacenTemp.StockMax = 25;
                        almacenTemp.StockMin = 5;
                        almacenTemp.Cantidad = 0;
                        almacenTemp.CantidadDecimal = 0;
                        almacenTemp.VenderSinExistencia = true;
                        almacenTemp.IsEliminado = false;
                        almacenTemp.Descuento = 0;
                        almacenTemp.IsEliminado = false;
                        almacenTemp.VenderSinExistencia = true;
                        almacenTemp.TipoOrdenamientoCompra = 0;
                        almacenTemp.Impuesto = impuesto;
                        almacenTemp.IdTipoAlmacen = 0;
                        // ToSaveSQL returns 0 on failure, which leads to the exception below,
                        // while the item saved above stays in the database.
                        almacenTemp.IdAlmacen = this.ToSaveSQL(connectionString, almacenTemp);
                        if (almacenTemp.IdAlmacen > 0)
                        {
                            // The link makes the entry visible to this class's sucursal-filtered
                            // queries. A false result throws, and the method returns null.
                            bool saveEnSucursal = this.ToSaveSQLAlmacenSucursal(connectionString, idSucursal, almacenTemp.IdAlmacen);
                            if (saveEnSucursal)
                                almacen = almacenTemp;
                            else
                                throw new Exception("No se pudo guardar el item: " + nombre + " en la sucursal ");
                        }
                        else
                            throw new Exception("No se pudo guardar el item: " + nombre);
                    }
                }
            }
            catch (Exception exe)
            {
                ExceptionUtilKernel.HandleKernelException(exe);
            }
            return almacen;
        }

        /// <summary>
        /// Fuller find-or-create for a service. It rejects a code already used in the sucursal,
        /// creates the tax and the category when missing, then saves item, almacen and link as
        /// separate commits. When the duplicate check throws, the result is the fresh Almacen set
        /// at the start, not null.
        /// </summary>
        public Almacen ToSelectCreateServicioAlmacen(string connectionString, string nombre, string descripcionServicio, string codigoServicio, decimal precioUnitario, string categoria, string nombreIVA, decimal porcentajeIVA, long idSucursal)
        {
            Almacen almacen = new Almacen();
            try
            {
                ItemManagement itemManagement = new ItemManagement();
                if (itemManagement.ToSelectDesconectadoByCodigo(connectionString, codigoServicio, idSucursal) != null) throw new Exception("Existe un servicio con el mismo codigo ya registrado");
                // An entry found by ToSelectDesconectadoByCodigoProductoAndSucursal is returned
                // without any creation.
                almacen = this.ToSelectDesconectadoByCodigoProductoAndSucursal(connectionString, nombre, idSucursal);
                if (almacen == null)
                {
                    // The tax is looked up and, if absent, saved on EmpresaSingleton's connection
                    // string, while the category uses connectionString.
                    Impuesto impuesto = new ImpuestoManagement().ToSelectDesconectadoByNombrePorcentaje(EmpresaSingleton.GetConnectionStringMYSQL(), nombreIVA, porcentajeIVA);
                    if (impuesto == null)
                    {
                        impuesto = new Impuesto();
                        impuesto.IsDeducible = false;
                        impuesto.IsEliminado = false;
                        impuesto.Nombre = nombreIVA;
                        impuesto.Porcentaje = porcentajeIVA;
                        impuesto.IdImpuesto = new ImpuestoManagement().ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), impuesto);
                    }
                    TipoAlmacenManagement tipoAlmacenManagement = new TipoAlmacenManagement();
                    TipoAlmacen tipoAlmacen = tipoAlmacenManagement.ToSelectDesconectadoByNombre(connectionString, categoria);
                    // A category is created when none is found or its id is 0 or less. Its new id
                    // comes from TipoAlmacenManagement.ToSaveSQL.
                    if (tipoAlmacen == null || tipoAlmacen.IdTipoAlmacen <= 0)
                    {
                        tipoAlmacen = new TipoAlmacen();
                        tipoAlmacen.Nombre = categoria;
                        tipoAlmacen.IsEliminado = false;
                        tipoAlmacen.Descripcion = categoria;
                        tipoAlmacen.IdTipoAlmacen = tipoAlmacenManagement.ToSaveSQL(connectionString, tipoAlmacen);
                    }
                    Item itemTemp = new Item();
                    itemTemp.Nombre = nombre;
                    itemTemp.Descripcion = descripcionServicio;
                    itemTemp.Codigo = codigoServicio;
                    itemTemp.PrecioUnitario = precioUnitario;
                    itemTemp.IsEliminado = false;
                    itemTemp.TipoItem = 2;
                    long idItemTemp = itemManagement.ToSaveDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), itemTemp);
                    if (idItemTemp > 0)
                    {
                        Almacen almacenTemp = new Almacen();
                        almacenTemp.Producto = new Item();
                        almacenTemp.Producto.IdItem = idItemTemp;
                        almacenTemp.StockMax = 25;
                        almacenTemp.StockMin = 5;
                        almacenTemp.Cantidad = 0;
                        almacenTemp.CantidadDecimal = 0;
                        almacenTemp.VenderSinExistencia = true;
                        almacenTemp.IsEliminado = false;
                        almacenTemp.Descuento = 0;
                        almacenTemp.IsEliminado = false;
                        almacenTemp.VenderSinExistencia = true;
                        almacenTemp.TipoOrdenamientoCompra = 0;
                        almacenTemp.Impuesto = impuesto;
                        // Unlike the simpler overload, the entry gets the found or created
                        // category instead of 0.
                        almacenTemp.IdTipoAlmacen = tipoAlmacen.IdTipoAlmacen;
                        almacenTemp.IdAlmacen = this.ToSaveSQL(connectionString, almacenTemp);
                        if (almacenTemp.IdAlmacen > 0)
                        {
                            bool saveEnSucursal = this.ToSaveSQLAlmacenSucursal(connectionString, idSucursal, almacenTemp.IdAlmacen);
                            if (saveEnSucursal)
                                almacen = almacenTemp;
                            else
                                throw new Exception("No se pudo guardar el item: " + nombre + " en la sucursal ");
                        }
                        else
                            throw new Exception("No se pudo guardar el item: " + nombre);
                    }
                }


            }
            catch (Exception exe)
            {
                ExceptionUtilKernel.HandleKernelException(exe);
            }
            return almacen;
        }

        /// <summary>
        /// Find-or-create for a stock article. The item, unit of measure and tax are looked up and
        /// saved on EmpresaSingleton's connection string, and the category and almacen on
        /// connectionString. Each save commits by itself, in the order unit, tax, category,
        /// article, almacen, link.
        /// </summary>
        public Almacen ToSelectCreateProductoAlmacen(string connectionString, string nombreProducto, string descripcionProducto, string codigoProducto, decimal precioUnitario, string unidadMedidaAbreviatura, string categoria, string nombreIVA, decimal porcentajeIVA, long idSucursal, MySqlConnection connection = null, MySqlTransaction transaction = null, bool throwExceptioIfExists = true)
        {
            Almacen almacen = new Almacen();
            try
            {
                ItemManagement itemManagement = new ItemManagement();
                // With throwExceptioIfExists true, an existing code throws and the method returns
                // the fresh empty Almacen. With false it carries on, and the lookup below can then
                // return the existing entry by code.
                if (itemManagement.ToSelectDesconectadoByCodigo(EmpresaSingleton.GetConnectionStringMYSQL(), codigoProducto, idSucursal) != null) if (throwExceptioIfExists) throw new Exception("Existe un articulo con el mismo codigo ya registrado");
                almacen = this.ToSelectDesconectadoByCodigoProductoAndSucursal(connectionString, codigoProducto, idSucursal);
                if (almacen == null)
                {
                    UnidadDeMedidaManagement unidadDeMedidaManagement = new UnidadDeMedidaManagement();
                    TipoAlmacenManagement tipoAlmacenManagement = new TipoAlmacenManagement();
                    // A missing unit of measure is created with the abbreviation as both sign and
                    // description, and with IsVendidoFraccion set.
                    UnidadDeMedida unidadDeMedida = unidadDeMedidaManagement.ToSelectDesconectadoByAbreviatura(connectionString, unidadMedidaAbreviatura);
                    if (unidadDeMedida == null)
                    {
                        unidadDeMedida = new UnidadDeMedida();
                        unidadDeMedida.Signo = unidadMedidaAbreviatura;
                        unidadDeMedida.Descripcion = unidadMedidaAbreviatura;
                        unidadDeMedida.IsEliminado = false;
                        unidadDeMedida.IsVendidoFraccion = true;
                        unidadDeMedida.IdUnidadDeMedida = unidadDeMedidaManagement.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), unidadDeMedida);
                    }
                    Impuesto impuesto = new ImpuestoManagement().ToSelectDesconectadoByNombrePorcentaje(EmpresaSingleton.GetConnectionStringMYSQL(), nombreIVA, porcentajeIVA);
                    if (impuesto == null)
                    {
                        impuesto = new Impuesto();
                        impuesto.IsDeducible = false;
                        impuesto.IsEliminado = false;
                        impuesto.Nombre = nombreIVA;
                        impuesto.Porcentaje = porcentajeIVA;
                        impuesto.IdImpuesto = new ImpuestoManagement().ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), impuesto);
                    }
                    TipoAlmacen tipoAlmacen = tipoAlmacenManagement.ToSelectDesconectadoByNombre(connectionString, categoria);
                    // Here the category is created only when the lookup returns null, not when it
                    // returns an object with id 0.
                    if (tipoAlmacen == null)
                    {
                        tipoAlmacen = new TipoAlmacen();
                        tipoAlmacen.Nombre = categoria;
                        tipoAlmacen.IsEliminado = false;
                        tipoAlmacen.Descripcion = categoria;
                        tipoAlmacen.IdTipoAlmacen = tipoAlmacenManagement.ToSaveSQL(connectionString, tipoAlmacen);
                    }
                    Articulo articuloTemp = new Articulo();
                    articuloTemp.Nombre = nombreProducto;
                    articuloTemp.Descripcion = descripcionProducto;
                    articuloTemp.Codigo = codigoProducto;
                    articuloTemp.IsEliminado = false;
                    articuloTemp.TipoItem = 1;
                    articuloTemp.PorcentajeUtilidad = 0;
                    articuloTemp.PrecioUnitario = precioUnitario;
                    articuloTemp.UnidadMedida = unidadDeMedida;

                    ArticuloManagement articuloManagement = new ArticuloManagement();
                    // ArticuloManagement saves the article with TipoItem 1 and its unit. The
                    // returned id becomes the almacen's Producto id.
                    long idArticuloTemp = articuloManagement.toSaveDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), articuloTemp);
                    if (idArticuloTemp > 0)
                    {
                        Almacen almacenTemp = new Almacen();
                        almacenTemp.Producto = new Item();
                        almacenTemp.Producto.IdItem = idArticuloTemp;
                        almacenTemp.StockMax = 25;
                        almacenTemp.StockMin = 5;
                        almacenTemp.Cantidad = 0;
                        almacenTemp.CantidadDecimal = 0;
                        almacenTemp.VenderSinExistencia = true;
                        almacenTemp.IsEliminado = false;
                        almacenTemp.Descuento = 0;
                        almacenTemp.IsEliminado = false;
                        almacenTemp.VenderSinExistencia = true;
                        almacenTemp.TipoOrdenamientoCompra = 0;
                        almacenTemp.Impuesto = impuesto;
                        almacenTemp.IdTipoAlmacen = tipoAlmacen.IdTipoAlmacen;
                        // At this point almacen holds the null result of the lookup, so a failed
                        // almacen save or link ends in the catch and the method returns null.
                        almacenTemp.IdAlmacen = this.ToSaveSQL(connectionString, almacenTemp);
                        if (almacenTemp.IdAlmacen > 0)
                        {
                            bool saveEnSucursal = this.ToSaveSQLAlmacenSucursal(connectionString, idSucursal, almacenTemp.IdAlmacen);
                            if (saveEnSucursal)
                                almacen = almacenTemp;
                            else
                                throw new Exception("No se pudo guardar el item: " + nombreProducto + " en la sucursal ");
                        }
                        else
                            throw new Exception("No se pudo guardar el item: " + nombreProducto);
                    }
                }
            }
            catch (Exception exe)
            {
                ExceptionUtilKernel.HandleKernelException(exe);
            }
            return almacen;
        }

        /// <summary>
        /// Returns the first non-deleted almacen, in any sucursal, whose non-deleted item name
        /// matches nAlmacen regardless of case. Both sides are upper-cased, the parameter in C# and
        /// the column with upper(). Tax and item fields come from the joins, as in
        /// ToSelectDesconectadoByIdAlmacenOptimizado.
        /// </summary>
        public Almacen ToSelectDesconectadoByNombreOptimizado(string connectionString, string nAlmacen)
        {
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT DISTINCT IdAlmacen, Producto, StockMax, StockMin, Cantidad, Descuento, Impuesto, a.IsEliminado, VenderSinExistencia, TipoOrdenamientoCompra, CantidadDecimal, IdTipoAlmacen, item.Codigo AS CodigoItem, item.Nombre AS NombreItem, item.PrecioUnitario, imp.Nombre AS NombreImpuesto, imp.Porcentaje, imp.IsDeducible FROM almacen a INNER JOIN item ON a.Producto = item.IdItem AND item.IsEliminado = FALSE AND upper(item.Nombre) = @Nombre LEFT OUTER JOIN impuesto imp ON a.Impuesto = imp.IdImpuesto AND imp.IsEliminado = FALSE WHERE a.IsEliminado = FALSE", connection);
                // nAlmacen must be non-null, because ToUpper is called on it before the query
                // runs.
                command.Parameters.AddWithValue("@Nombre", nAlmacen.ToUpper());
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    long idTipoAlmacen = 0;
                    string codigoItem = "";
                    string nombreItem = "";
                    decimal priceItem = 0;
                    string nombreImpuesto = "";
                    decimal porcentajeImpuesto = 0;
                    bool IsDeducibleImpuesto = false;

                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out IdAlmacen);
                    long.TryParse(ds.Tables[0].Rows[0][1].ToString(), out IdProducto);
                    int.TryParse(ds.Tables[0].Rows[0][2].ToString(), out StockMax);
                    int.TryParse(ds.Tables[0].Rows[0][3].ToString(), out StockMin);
                    int.TryParse(ds.Tables[0].Rows[0][4].ToString(), out Cantidad);
                    decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out Descuento);
                    long.TryParse(ds.Tables[0].Rows[0][6].ToString(), out IdImpuesto);
                    if (ds.Tables[0].Rows[0][7] != null && !ds.Tables[0].Rows[0][7].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][7].ToString().Equals("1")) IsEliminado = true;
                        else IsEliminado = false;
                    }
                    if (ds.Tables[0].Rows[0][8] != null && !ds.Tables[0].Rows[0][8].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0][8].ToString().Equals("1")) vender = true;
                        else vender = false;
                    }
                    int.TryParse(ds.Tables[0].Rows[0][9].ToString(), out tipoOrdenamiento);
                    decimal.TryParse(ds.Tables[0].Rows[0][10].ToString(), out cantidadDecimal);
                    codigoItem = ds.Tables[0].Rows[0]["CodigoItem"].ToString();
                    nombreItem = ds.Tables[0].Rows[0]["NombreItem"].ToString();
                    decimal.TryParse(ds.Tables[0].Rows[0]["PrecioUnitario"].ToString(), out priceItem);
                    nombreImpuesto = ds.Tables[0].Rows[0]["NombreImpuesto"].ToString();
                    decimal.TryParse(ds.Tables[0].Rows[0]["Porcentaje"].ToString(), out porcentajeImpuesto);
                    if (ds.Tables[0].Rows[0]["IsDeducible"] != null && !ds.Tables[0].Rows[0]["IsDeducible"].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsDeducible"].ToString().Equals("1")) IsDeducibleImpuesto = true;
                        else IsDeducibleImpuesto = false;
                    }
                    long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out idTipoAlmacen);

                    almacen = new Almacen();
                    almacen.Cantidad = Cantidad;
                    almacen.Descuento = Descuento;
                    almacen.IdAlmacen = IdAlmacen;
                    almacen.Impuesto = new Impuesto();
                    almacen.Impuesto.Nombre = nombreImpuesto;
                    almacen.Impuesto.Porcentaje = porcentajeImpuesto;
                    almacen.Impuesto.IsDeducible = IsDeducibleImpuesto;
                    almacen.IsEliminado = IsEliminado;
                    almacen.Producto = new Item();
                    almacen.Producto.IdItem = IdProducto;
                    almacen.Producto.Codigo = codigoItem;
                    almacen.Producto.Nombre = nombreItem;
                    almacen.Producto.PrecioUnitario = priceItem;
                    almacen.StockMax = StockMax;
                    almacen.StockMin = StockMin;
                    almacen.VenderSinExistencia = vender;
                    almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                    almacen.CantidadDecimal = cantidadDecimal;
                    almacen.IdTipoAlmacen = idTipoAlmacen;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return almacen;
        }

        /// <summary>
        /// Full load of one almacen by id with item, unit, main tax and the ISH and IEPS rates,
        /// built as the point-of-sale list builds them. It skips the sucursal link and the item's
        /// deleted flag. If the rate joins produce more than one row, each row overwrites almacen,
        /// so the last row read is returned.
        /// </summary>
        public Almacen ToSelectCompletoByIdAlmacen(string connectionString, long id)
        {
            Almacen almacen = null;
            ItemManagement itemManagement = new ItemManagement();
            ImpuestoManagement impuestoManagement = new ImpuestoManagement();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            connectionString += ";Allow User Variables=True;";
            try
            {
                connection = new MySqlConnection(connectionString);
                // Uses the same rate subqueries as ToSelectAllAlmacenesForTPVByIdSucursal:
                // 'Hospedaje' for ISH and names starting with 'ieps' for IEPS, each 0 when absent.
                // The inner join on impuesto means an entry without a main tax row returns null.
                command = new MySqlCommand(@"SELECT a.IdAlmacen, a.Producto, a.StockMax, a.StockMin, a.Cantidad, a.Descuento, a.Impuesto, a.IsEliminado, a.VenderSinExistencia, a.TipoOrdenamientoCompra, a.CantidadDecimal, a.IdTipoAlmacen,i.Codigo,i.Nombre,i.Descripcion, i.TipoItem, um.Signo, um.Descripcion AS descripcionUM, um.IdUnidadDeMedida, im.IsDeducible, im.Nombre AS NombreImpuesto, im.Porcentaje, i.PrecioUnitario, IFNULL(tieneISH.Porcentaje,0) AS TasaISH, IFNULL(tieneIEPS.Porcentaje,0) AS TasaIEPS " +
                                              "FROM almacen a" +
                                              " INNER JOIN Item i ON a.Producto=i.IdItem " +
                                              " LEFT OUTER JOIN articulo ar ON a.Producto=ar.Item " +
                                              "LEFT OUTER JOIN unidaddemedida um ON ar.UnidadMedida = um.IdUnidadDeMedida " +
                                              "INNER JOIN impuesto im ON a.Impuesto = im.IdImpuesto  " +
                                              " LEFT OUTER JOIN (" +
                                               " SELECT DISTINCT " +
                                               " atm.almacen,imp.Porcentaje" +
                                               " FROM almacentieneimpuesto atm" +
                                              "  INNER JOIN Impuesto imp ON atm.Impuesto=imp.IdImpuesto " +
                                               " AND imp.Nombre='Hospedaje'" +
                                               " AND atm.IsEliminado=FALSE) AS tieneISH " +
                                              " ON a.IdAlmacen=tieneISH.almacen " +
                                              "    LEFT OUTER JOIN (" +
                                              " SELECT DISTINCT " +
                                              " atmI.almacen,impI.Porcentaje" +
                                              " FROM almacentieneimpuesto atmI" +
                                             "  INNER JOIN Impuesto impI ON atmI.Impuesto=impI.IdImpuesto " +

                                              " AND impI.Nombre LIKE 'ieps%'" +
                                              " AND atmI.IsEliminado=FALSE) AS tieneIEPS " +
                                             " ON a.IdAlmacen=tieneIEPS.almacen " +
                                            "WHERE a.IsEliminado = FALSE AND a.IdAlmacen = " + id, connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdAlmacen = 0;
                    long IdProducto = 0;
                    int StockMax = 0;
                    int StockMin = 0;
                    int Cantidad = 0;
                    decimal Descuento = 0;
                    long IdImpuesto = 0;
                    bool IsEliminado = false;
                    bool vender = false;
                    int tipoOrdenamiento = 0;
                    decimal cantidadDecimal = 0;
                    long idTipoAlmacen = 0;
                    string codigoItem = string.Empty;
                    string nombreItem = string.Empty;
                    string descripcionItem = string.Empty;
                    long tipoItem = 0;
                    string signo = string.Empty;
                    string descripcionUM = string.Empty;
                    long idUnidadDeMedida = 0;
                    bool IsDeducibleImpuesto = false;
                    string nombreImpuesto = string.Empty;
                    decimal porcentajeImpuesto = 0;
                    decimal precioUnitario = 0;
                    decimal tasaISH = 0;
                    decimal tasaIEPS = 0;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The locals are reset per row, so a later row cannot inherit flags or
                        // unit fields from an earlier one.
                        IdAlmacen = 0;
                        IdProducto = 0;
                        StockMax = 0;
                        StockMin = 0;
                        Cantidad = 0;
                        Descuento = 0;
                        IdImpuesto = 0;
                        IsEliminado = false;
                        vender = false;
                        tipoOrdenamiento = 0;
                        cantidadDecimal = 0;
                        idTipoAlmacen = 0;
                        tipoItem = 0;
                        signo = string.Empty;
                        descripcionUM = string.Empty;
                        idUnidadDeMedida = 0;
                        IsDeducibleImpuesto = false;
                        nombreImpuesto = string.Empty;
                        porcentajeImpuesto = 0;
                        precioUnitario = 0;
                        tasaISH = 0;
                        tasaIEPS = 0;

                        long.TryParse(ds.Tables[0].Rows[i]["IdAlmacen"].ToString(), out IdAlmacen);
                        long.TryParse(ds.Tables[0].Rows[i]["Producto"].ToString(), out IdProducto);
                        int.TryParse(ds.Tables[0].Rows[i]["StockMax"].ToString(), out StockMax);
                        int.TryParse(ds.Tables[0].Rows[i]["StockMin"].ToString(), out StockMin);
                        int.TryParse(ds.Tables[0].Rows[i]["Cantidad"].ToString(), out Cantidad);
                        decimal.TryParse(ds.Tables[0].Rows[i]["Descuento"].ToString(), out Descuento);
                        long.TryParse(ds.Tables[0].Rows[i]["Impuesto"].ToString(), out IdImpuesto);
                        if (ds.Tables[0].Rows[i]["IsEliminado"] != null && !ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1")) IsEliminado = true;
                            else IsEliminado = false;
                        }
                        if (ds.Tables[0].Rows[i]["VenderSinExistencia"] != null && !ds.Tables[0].Rows[i]["VenderSinExistencia"].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["VenderSinExistencia"].ToString().Equals("1")) vender = true;
                            else vender = false;
                        }
                        int.TryParse(ds.Tables[0].Rows[i]["TipoOrdenamientoCompra"].ToString(), out tipoOrdenamiento);
                        decimal.TryParse(ds.Tables[0].Rows[i]["CantidadDecimal"].ToString(), out cantidadDecimal);
                        long.TryParse(ds.Tables[0].Rows[i]["IdTipoAlmacen"].ToString(), out idTipoAlmacen);
                        codigoItem = ds.Tables[0].Rows[i]["Codigo"].ToString();
                        nombreItem = ds.Tables[0].Rows[i]["Nombre"].ToString();
                        descripcionItem = ds.Tables[0].Rows[i]["Descripcion"].ToString();
                        long.TryParse(ds.Tables[0].Rows[i]["TipoItem"].ToString(), out tipoItem);
                        // Unit fields are taken only for TipoItem 1, and for other types they keep
                        // their empty values.
                        if (tipoItem == 1)
                        {
                            if (ds.Tables[0].Rows[i]["Signo"] != null)
                            {
                                signo = ds.Tables[0].Rows[i]["Signo"].ToString();
                            }
                            if (ds.Tables[0].Rows[i]["descripcionUM"] != null)
                            {
                                descripcionUM = ds.Tables[0].Rows[i]["descripcionUM"].ToString();
                            }
                            if (ds.Tables[0].Rows[i]["IdUnidadDeMedida"] != null)
                            {
                                long.TryParse(ds.Tables[0].Rows[i]["IdUnidadDeMedida"].ToString(), out idUnidadDeMedida);
                            }
                        }

                        if (ds.Tables[0].Rows[i]["IsDeducible"] != null && !ds.Tables[0].Rows[i]["IsDeducible"].ToString().Equals(String.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsDeducible"].ToString().Equals("1")) IsDeducibleImpuesto = true;
                            else IsDeducibleImpuesto = false;
                        }
                        if (ds.Tables[0].Rows[i]["NombreImpuesto"] != null)
                        {
                            nombreImpuesto = ds.Tables[0].Rows[i]["NombreImpuesto"].ToString();
                        }
                        if (ds.Tables[0].Rows[i]["Porcentaje"] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i]["Porcentaje"].ToString(), out porcentajeImpuesto);
                        }

                        if (ds.Tables[0].Rows[i]["PrecioUnitario"] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i]["PrecioUnitario"].ToString(), out precioUnitario);
                        }

                        if (ds.Tables[0].Rows[i]["TasaISH"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["TasaISH"].ToString(), out tasaISH);

                        if (ds.Tables[0].Rows[i]["TasaIEPS"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["TasaIEPS"].ToString(), out tasaIEPS);

                        almacen = new Almacen();
                        almacen.Cantidad = Cantidad;
                        almacen.Descuento = Descuento;
                        almacen.IdAlmacen = IdAlmacen;
                        almacen.Impuesto = new Impuesto();
                        almacen.Impuesto.IdImpuesto = IdImpuesto;
                        almacen.Impuesto.IsDeducible = IsDeducibleImpuesto;
                        almacen.Impuesto.Nombre = nombreImpuesto;
                        almacen.Impuesto.Porcentaje = porcentajeImpuesto;
                        almacen.IsEliminado = IsEliminado;
                        almacen.Producto = new Item();
                        almacen.Producto.IdItem = IdProducto;
                        almacen.Producto.Codigo = codigoItem;
                        almacen.Producto.Nombre = nombreItem;
                        almacen.Producto.PrecioUnitario = precioUnitario;
                        almacen.Producto.Descripcion = descripcionItem;
                        almacen.StockMax = StockMax;
                        almacen.StockMin = StockMin;
                        almacen.VenderSinExistencia = vender;
                        almacen.TipoOrdenamientoCompra = tipoOrdenamiento;
                        almacen.CantidadDecimal = cantidadDecimal;
                        almacen.IdTipoAlmacen = idTipoAlmacen;
                        // TipoItem 1 gets an Articulo with id and unit, and TipoItem 2 sets
                        // Articulo to null. Other values leave it as the new Almacen initialized
                        // it.
                        if (tipoItem == 1)
                        {
                            almacen.Articulo = new Articulo();
                            almacen.Articulo.IdItem = IdProducto;
                            almacen.Articulo.UnidadMedida = new UnidadDeMedida();
                            almacen.Articulo.UnidadMedida.Descripcion = descripcionUM;
                            almacen.Articulo.UnidadMedida.IdUnidadDeMedida = idUnidadDeMedida;
                            almacen.Articulo.UnidadMedida.Signo = signo;
                        }
                        else if (tipoItem == 2)
                        {
                            almacen.Articulo = null;
                        }

                        // With these rates set, the object has everything GetTotalByAlmacen reads:
                        // price, quantity, discount, Impuesto and both extra rates.
                        almacen.TasaISH = tasaISH;
                        almacen.TasaIEPS = tasaIEPS;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return almacen;
        }

        #endregion
    }
}
