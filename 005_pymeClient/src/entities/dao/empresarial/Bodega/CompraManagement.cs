/*
 * Reads and writes purchase rows of the MySQL compra table, turning them into Compra objects or,
 * for the per-product history, into flat ObjHistorialCompras rows. Each public method opens its
 * own connection from the string it is given, runs one SQL batch, maps the DataSet or scalar
 * result, and closes the connection in a finally block, so calls share no state and may come in
 * any order. Errors go to ExceptionUtilKernel.HandleKernelException, and the method then returns
 * what it holds at that point: a list with the rows mapped so far, null, 0 or false. Paged
 * listings number rows with a MySQL user variable and fill product, provider and branch from
 * joined columns, while the other listings fetch those objects through ArticuloManagement,
 * ClienteManagement and SucursalManagement once per row. Every write except ToDeleteSQL runs
 * inside a MySqlTransaction that rolls back on error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data;
using System.Transactions;
using pymeClientPerformance.utilsStandalone;
using pymeClient.BussinessObjects;
using entities.orm.empresarial;


namespace entities.dao.empresarial.Bodega
    {
    /*****************************************************/
    //** CommandLine: Compra obj
    //** Command: SubClassDAO
    /*****************************************************/
    public class CompraManagement : brateVex.utils.Behaviour<entities.orm.empresarial.bodega.Compra>
    {
        /*****************************************************/
        //** CommandLine: Utils obj
        //** CommandArgument: Constructor Method
        /*****************************************************/
        public CompraManagement()
        {
            // Sets the inherited Entity to a new, empty Compra. None of the query or update
            // methods below read or change it; each builds its own objects.
            this.Entity = new entities.orm.empresarial.bodega.Compra();
        }
        /*****************************************************/
        /*****************************************************/




        /*****************************************************/
        //** CommandLine: Utils
        //** CommandArgument: Seleccionar Compra por año y mes
        /*****************************************************/
        public System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> ToSelectAllDesconectadoByYearAndMonth(string connectionString, int year, int month, long startRowIndex, long maximunRows)
        {

            // Returns one page of a month's purchases, newest first. startRowIndex is the number
            // of rows to skip and maximunRows is the page size. Product, provider and branch are
            // filled from the joined columns of the same query, so the page costs one round trip
            // and no per-row lookups. The list is created before the try, so the caller gets a
            // list even when the query fails.
            System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> records = new System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra>();
            entities.orm.empresarial.bodega.Compra currentEntity = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.ArticuloManagement articuloManagement = new ArticuloManagement();
            entities.dao.empresarial.ClienteManagement clienteManagement = new entities.dao.empresarial.ClienteManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            try
            {

                // Allow User Variables=True lets Connector/NET pass @rownum to MySQL as a session
                // variable. Without it the connector treats @rownum as a command parameter, and
                // the batch fails because no parameter by that name is added.
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString + "; Allow User Variables=True;");

                // SET @rownum=0 must come first in the same batch, or numbering carries on from an
                // earlier run on a pooled connection. The inner query numbers the month's rows
                // newest first and the outer query keeps rows startRowIndex+1 to
                // startRowIndex+maximunRows. For example, startRowIndex 20 and maximunRows 10 keep
                // rows 21 to 30.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SET @rownum=0; Select * from (SELECT 
IdCompra, Provedor,
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada,
CantidadActual, CodigoArticulo, IdUsuarioRegistro,
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza, TipoCompra, @rownum:=@rownum + 1 AS row_Number,

IFNULL(it.Nombre, '') AS NombreItem,
IFNULL(it.Codigo, '') AS CodigoItem,
IFNULL(it.PrecioUnitario, 0) AS PrecioUnitario,
IFNULL(cte.RFC, '') AS RFC,
IFNULL(cte.CodigoCliente, '') AS CodigoCliente,
IFNULL(p.Nombre, '') AS NombreProveedor,
IFNULL(p.ApellidoPaterno, '') AS ApellidoPaternoProveedor,
IFNULL(p.ApellidoMaterno, '') AS ApellidoMaternoProveedor,
IFNULL (p.NombreCompleto, '') AS NombreCompletoProveedor,
IFNULL(s.Nombre, '') AS NombreSucursal
FROM compra
LEFT OUTER JOIN item it ON compra.Producto = it.IdItem
LEFT OUTER JOIN cliente cte ON compra.Provedor = cte.Persona
LEFT OUTER JOIN persona p ON compra.Provedor = p.IdPersona
LEFT OUTER JOIN sucursal s ON compra.Sucursal = s.IdSucursal
WHERE YEAR(FechaCompra) = " + year + @" and MONTH(FechaCompra) = " + month + @" ORDER BY FechaCompra DESC ) as resumen where resumen.row_Number between " + (startRowIndex + 1) + " and " + (startRowIndex + maximunRows) + " ORDER BY FechaCompra DESC  ", conn);
                // The four joins are LEFT OUTER, so a purchase with no matching item, cliente,
                // persona or sucursal row still appears. The IFNULL fallbacks give empty text for
                // the names and codes and 0 for PrecioUnitario in that case. Year and month go
                // into the SQL text as plain integers, so a month outside 1 to 12 matches no rows.
                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                // Fill runs both statements of the batch. The SET returns no result set, so the
                // SELECT's rows land in Tables[0], which is the only table read below.
                adapter.Fill(data);
                // A month with no purchases, or a startRowIndex past its last row, fails this test
                // and leaves the list empty.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Holders for one row's values. They are declared once outside the loop and
                    // reset at the top of each pass, so a value parsed from one row can never leak
                    // into the next when a parse fails.
                    long idCompraAUX = 0;
                    long provedorAUX = 0;
                    long productoAUX = 0;
                    decimal subTotalAUX = 0;
                    decimal impuestoAUX = 0;
                    decimal totalAUX = 0;
                    long sucursalAUX = 0;
                    DateTime fechaAUX = new DateTime();
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAux = 0;
                    string codigoArticulo = "";
                    long idUsuarioRegistro = 0;
                    long idAlmacen = 0;
                    string codigoCompra = "";
                    long posicion = 0;
                    bool isImportadaPoliza = false;
                    // Normal is only a starting value; the TipoCompra column read in the loop
                    // replaces it.
                    int tipoCompra = (int)TipoCompra.Normal;

                    string nombreItem = "";
                    string codigoItem = "";
                    decimal precioUnitario = 0;
                    string rfcCliente = "";
                    string codigoCliente = "";
                    string nombreProveedor = "";
                    string apellidoPaternoProveedor = "";
                    string apellidoMaternoProveedor = "";
                    string nombreCompletoProveedor = "";
                    string nombreSucursal = "";


                    // Positions 0 to 16 follow the order of the inner SELECT list, from IdCompra
                    // through TipoCompra. row_Number sits at position 17, and the joined extras
                    // after it are read by name. Adding, removing or reordering a column before
                    // TipoCompra in the SELECT shifts every index read below.
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        provedorAUX = 0;
                        productoAUX = 0;
                        subTotalAUX = 0;
                        impuestoAUX = 0;
                        totalAUX = 0;
                        sucursalAUX = 0;
                        fechaAUX = new DateTime();
                        cantidadCompradaAUX = 0;
                        cantidadActualAux = 0;
                        codigoArticulo = "";
                        idUsuarioRegistro = 0;
                        idAlmacen = 0;
                        codigoCompra = "";
                        posicion = 0;
                        isImportadaPoliza = false;
                        tipoCompra = (int)TipoCompra.Normal;


                        nombreItem = "";
                        codigoItem = "";
                        precioUnitario = 0;
                        rfcCliente = "";
                        codigoCliente = "";
                        nombreProveedor = "";
                        apellidoPaternoProveedor = "";
                        apellidoMaternoProveedor = "";
                        nombreCompletoProveedor = "";
                        nombreSucursal = "";

                        // Each TryParse writes 0, or DateTime.MinValue for the date, when the text
                        // does not parse. A database NULL arrives as DBNull, whose text is empty,
                        // so a NULL numeric column maps to 0 and no exception is thrown.
                        long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idCompraAUX);
                        long.TryParse(data.Tables[0].Rows[i][1].ToString(), out provedorAUX);
                        long.TryParse(data.Tables[0].Rows[i][2].ToString(), out productoAUX);
                        // The date is turned into text and parsed back with the current culture,
                        // so fractions of a second are lost on the way, while the date and the
                        // whole seconds are kept.
                        DateTime.TryParse(data.Tables[0].Rows[i][3].ToString(), out fechaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][4].ToString(), out subTotalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][5].ToString(), out impuestoAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][6].ToString(), out totalAUX);
                        long.TryParse(data.Tables[0].Rows[i][7].ToString(), out sucursalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][8].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][9].ToString(), out cantidadActualAux);
                        // Text columns are copied unchanged, and a NULL becomes an empty string
                        // because DBNull's text is empty.
                        codigoArticulo = data.Tables[0].Rows[i][10].ToString();
                        long.TryParse(data.Tables[0].Rows[i][11].ToString(), out idUsuarioRegistro);
                        long.TryParse(data.Tables[0].Rows[i][12].ToString(), out idAlmacen);
                        codigoCompra = data.Tables[0].Rows[i][13].ToString();
                        long.TryParse(data.Tables[0].Rows[i][14].ToString(), out posicion);
                        // A NULL cell holds DBNull, never a C# null, so it is the empty-text test
                        // that catches it and leaves the flag false. Past that test, only the
                        // exact text "1" sets the flag; "0" or any other text gives false.
                        if (data.Tables[0].Rows[i][15] != null && !data.Tables[0].Rows[i][15].ToString().Equals(string.Empty))
                        {
                            if (data.Tables[0].Rows[i][15].ToString().Equals("1"))
                            {
                                isImportadaPoliza = true;
                            }
                            else
                            {
                                isImportadaPoliza = false;
                            }
                        }
                        // int.TryParse writes 0 into tipoCompra when the text does not parse, as
                        // it does for a NULL column.
                        if (data.Tables[0].Rows[i][16] != null)
                        {
                            int.TryParse(data.Tables[0].Rows[i][16].ToString(), out tipoCompra);
                        }

                        //Variables Extras
                        nombreItem = data.Tables[0].Rows[i]["NombreItem"].ToString();
                        // These values come from the IFNULL columns, so none of them is DBNull. A
                        // missing related row shows up as empty text here, not as an error.
                        codigoItem = data.Tables[0].Rows[i]["CodigoItem"].ToString();
                        // Reset just before the parse; TryParse would also write 0 if the text
                        // does not parse.
                        precioUnitario = 0;
                        // PrecioUnitario is the item's own price from the item table, not an
                        // amount stored on the purchase. It is 0 when the item row is missing.
                        decimal.TryParse(data.Tables[0].Rows[i]["PrecioUnitario"].ToString(), out precioUnitario);
                        rfcCliente = data.Tables[0].Rows[i]["RFC"].ToString();
                        codigoCliente = data.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        nombreProveedor = data.Tables[0].Rows[i]["NombreProveedor"].ToString();
                        apellidoPaternoProveedor = data.Tables[0].Rows[i]["ApellidoPaternoProveedor"].ToString();
                        apellidoMaternoProveedor = data.Tables[0].Rows[i]["ApellidoMaternoProveedor"].ToString();
                        nombreCompletoProveedor = data.Tables[0].Rows[i]["NombreCompletoProveedor"].ToString();
                        nombreSucursal = data.Tables[0].Rows[i]["NombreSucursal"].ToString();

                        // A new Compra for each row. Reusing one object would make every list
                        // entry the same reference, and every entry would show the last row.
                        currentEntity = new entities.orm.empresarial.bodega.Compra();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        currentEntity.FechaCompra = fechaAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.Impuesto = impuestoAUX;

                        // The product is built from the joined item columns rather than fetched by
                        // id, so only IdItem, Nombre, Codigo and PrecioUnitario are set on it.
                        currentEntity.Producto = new entities.orm.empresarial.bodega.Articulo();
                        currentEntity.Producto.IdItem = productoAUX;
                        currentEntity.Producto.Nombre = nombreItem;
                        currentEntity.Producto.Codigo = codigoItem;
                        currentEntity.Producto.PrecioUnitario = precioUnitario;

                        // The provider is a Cliente whose IdPersona is the compra.Provedor value.
                        // RFC and CodigoCliente come from the cliente row with Persona equal to
                        // that id, and the names come from the persona row with the same
                        // IdPersona.
                        currentEntity.Provedor = new Cliente();
                        currentEntity.Provedor.RFC = rfcCliente;
                        currentEntity.Provedor.CodigoCliente = codigoCliente;
                        currentEntity.Provedor.Nombre = nombreProveedor;
                        currentEntity.Provedor.ApellidoMaterno = apellidoMaternoProveedor;
                        currentEntity.Provedor.ApellidoPaterno = apellidoPaternoProveedor;
                        currentEntity.Provedor.NombreCompleto = nombreCompletoProveedor;
                        currentEntity.Provedor.IdPersona = provedorAUX;

                        currentEntity.Subtotal = subTotalAUX;

                        // Only IdSucursal and Nombre are set on the branch; a missing sucursal row
                        // leaves the name empty while the id is kept.
                        currentEntity.Sucursal = new Sucursal();
                        currentEntity.Sucursal.IdSucursal = sucursalAUX;
                        currentEntity.Sucursal.Nombre = nombreSucursal;

                        currentEntity.Total = totalAUX;
                        currentEntity.CantidadActual = cantidadActualAux;
                        currentEntity.CodigoArticulo = codigoArticulo;
                        currentEntity.IdUsuarioRegistro = idUsuarioRegistro;
                        currentEntity.IdAlmacen = idAlmacen;
                        currentEntity.CodigoCompra = codigoCompra;
                        currentEntity.Posicion = posicion;
                        currentEntity.IsImportadaPoliza = isImportadaPoliza;
                        currentEntity.TipoCompra = tipoCompra;
                        // Entries are appended in the order of the outer query, so the list is
                        // newest FechaCompra first.
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler reports the error. If Fill threw, records is still empty; if mapping
                // threw partway through, the rows already added stay in the list and are returned.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Never null: records is created before the try and never reassigned.
            return records;
        }
        /*****************************************************/
        /*****************************************************/


        /*****************************************************/
        //** CommandLine: Utils
        //** CommandArgument: Seleccionar Compra por año,mes y dia
        /*****************************************************/
        public System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> ToSelectAllDesconectadoByYearAndMonthAndDay(string connectionString, int year, int month, int day, long startRowIndex, long maximunRows)
        {

            // Same paging as the month listing, with the day of the month added to the filter.
            // startRowIndex counts rows skipped within that single day, and the joined columns
            // again replace per-row lookups.
            System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> records = new System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra>();
            entities.orm.empresarial.bodega.Compra currentEntity = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.ArticuloManagement articuloManagement = new ArticuloManagement();
            entities.dao.empresarial.ClienteManagement clienteManagement = new entities.dao.empresarial.ClienteManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            try
            {

                // Needed for @rownum, exactly as in the month listing; the batch fails without it.
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString + "; Allow User Variables=True;");

                // With startRowIndex 0 and maximunRows 25, the 25 newest rows of that day are
                // kept.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SET @rownum=0; Select * from (SELECT 
IdCompra, Provedor,
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada,
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza, TipoCompra, @rownum:=@rownum + 1 AS row_Number,

IFNULL(it.Nombre, '') AS NombreItem,
IFNULL(it.Codigo, '') AS CodigoItem,
IFNULL(it.PrecioUnitario, 0) AS PrecioUnitario,
IFNULL(cte.RFC, '') AS RFC,
IFNULL(cte.CodigoCliente, '') AS CodigoCliente,
IFNULL(p.Nombre, '') AS NombreProveedor,
IFNULL(p.ApellidoPaterno, '') AS ApellidoPaternoProveedor,
IFNULL(p.ApellidoMaterno, '') AS ApellidoMaternoProveedor,
IFNULL (p.NombreCompleto, '') AS NombreCompletoProveedor,
IFNULL(s.Nombre, '') AS NombreSucursal
FROM compra 
LEFT OUTER JOIN item it ON compra.Producto = it.IdItem
LEFT OUTER JOIN cliente cte ON compra.Provedor = cte.Persona
LEFT OUTER JOIN persona p ON compra.Provedor = p.IdPersona
LEFT OUTER JOIN sucursal s ON compra.Sucursal = s.IdSucursal
WHERE YEAR(FechaCompra) = " + year + " and MONTH(FechaCompra) = " + month + " and DAY (FechaCompra) = " + day + " ORDER BY FechaCompra DESC ) as resumen where resumen.row_Number between " + (startRowIndex + 1) + " and " + (startRowIndex + maximunRows) + " ORDER BY FechaCompra DESC  ", conn);

                // MySQL's DAY() returns the day of the month, 1 to 31, so a day outside that
                // range, or one the month lacks such as 31 in a 30-day month, returns no rows.
                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                // The SET statement yields no result set, so the page ends up in Tables[0].
                adapter.Fill(data);
                // A day with no purchases, or a page that starts after its last row, returns the
                // empty list.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Per-row holders, reset at the start of every pass so a failed parse leaves 0
                    // or an empty value rather than the previous row's value.
                    long idCompraAUX = 0;
                    long provedorAUX = 0;
                    long productoAUX = 0;
                    decimal subTotalAUX = 0;
                    decimal impuestoAUX = 0;
                    decimal totalAUX = 0;
                    long sucursalAUX = 0;
                    DateTime fechaAUX = new DateTime();
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAux = 0;
                    string codigoArticulo = "";
                    long idUsuarioRegistro = 0;
                    long idAlmacen = 0;
                    string codigoCompra = "";
                    long posicion = 0;
                    bool isImportadaPoliza = false;
                    int tipoCompra = (int)TipoCompra.Normal;

                    string nombreItem = "";
                    string codigoItem = "";
                    decimal precioUnitario = 0;
                    string rfcCliente = "";
                    string codigoCliente = "";
                    string nombreProveedor = "";
                    string apellidoPaternoProveedor = "";
                    string apellidoMaternoProveedor = "";
                    string nombreCompletoProveedor = "";
                    string nombreSucursal = "";


                    // Positions 0 to 16 match the inner SELECT order; the joined columns after
                    // row_Number are read by name, so they stay correct if that tail is reordered.
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        provedorAUX = 0;
                        productoAUX = 0;
                        subTotalAUX = 0;
                        impuestoAUX = 0;
                        totalAUX = 0;
                        sucursalAUX = 0;
                        fechaAUX = new DateTime();
                        cantidadCompradaAUX = 0;
                        cantidadActualAux = 0;
                        codigoArticulo = "";
                        idUsuarioRegistro = 0;
                        idAlmacen = 0;
                        codigoCompra = "";
                        posicion = 0;
                        isImportadaPoliza = false;
                        tipoCompra = (int)TipoCompra.Normal;

                        nombreItem = "";
                        codigoItem = "";
                        precioUnitario = 0;
                        rfcCliente = "";
                        codigoCliente = "";
                        nombreProveedor = "";
                        apellidoPaternoProveedor = "";
                        apellidoMaternoProveedor = "";
                        nombreCompletoProveedor = "";
                        nombreSucursal = "";

                        // TryParse writes 0 for text that does not parse, so a NULL in IdCompra,
                        // Provedor, Producto or Sucursal maps to id 0.
                        long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idCompraAUX);
                        long.TryParse(data.Tables[0].Rows[i][1].ToString(), out provedorAUX);
                        long.TryParse(data.Tables[0].Rows[i][2].ToString(), out productoAUX);
                        DateTime.TryParse(data.Tables[0].Rows[i][3].ToString(), out fechaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][4].ToString(), out subTotalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][5].ToString(), out impuestoAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][6].ToString(), out totalAUX);
                        long.TryParse(data.Tables[0].Rows[i][7].ToString(), out sucursalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][8].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][9].ToString(), out cantidadActualAux);
                        codigoArticulo = data.Tables[0].Rows[i][10].ToString();
                        long.TryParse(data.Tables[0].Rows[i][11].ToString(), out idUsuarioRegistro);
                        long.TryParse(data.Tables[0].Rows[i][12].ToString(), out idAlmacen);
                        codigoCompra = data.Tables[0].Rows[i][13].ToString();
                        long.TryParse(data.Tables[0].Rows[i][14].ToString(), out posicion);
                        // DBNull's text is empty, so this test treats NULL as "not imported". Only
                        // "1" counts as true.
                        if (data.Tables[0].Rows[i][15] != null && !data.Tables[0].Rows[i][15].ToString().Equals(string.Empty))
                        {
                            if (data.Tables[0].Rows[i][15].ToString().Equals("1"))
                            {
                                isImportadaPoliza = true;
                            }
                            else
                            {
                                isImportadaPoliza = false;
                            }
                        }
                        // The cell is DBNull rather than null when the column is NULL, so the
                        // parse still runs and writes 0.
                        if (data.Tables[0].Rows[i][16] != null)
                        {
                            int.TryParse(data.Tables[0].Rows[i][16].ToString(), out tipoCompra);
                        }

                        //Variables Extras
                        nombreItem = data.Tables[0].Rows[i]["NombreItem"].ToString();
                        // Joined values are already IFNULL-ed in the SQL, so these reads never
                        // meet DBNull.
                        codigoItem = data.Tables[0].Rows[i]["CodigoItem"].ToString();
                        precioUnitario = 0;
                        // Falls back to 0 both through the IFNULL and through TryParse.
                        decimal.TryParse(data.Tables[0].Rows[i]["PrecioUnitario"].ToString(), out precioUnitario);
                        rfcCliente = data.Tables[0].Rows[i]["RFC"].ToString();
                        codigoCliente = data.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        nombreProveedor = data.Tables[0].Rows[i]["NombreProveedor"].ToString();
                        apellidoPaternoProveedor = data.Tables[0].Rows[i]["ApellidoPaternoProveedor"].ToString();
                        apellidoMaternoProveedor = data.Tables[0].Rows[i]["ApellidoMaternoProveedor"].ToString();
                        nombreCompletoProveedor = data.Tables[0].Rows[i]["NombreCompletoProveedor"].ToString();
                        nombreSucursal = data.Tables[0].Rows[i]["NombreSucursal"].ToString();

                        // A new object per row so that every list entry is a distinct reference.
                        currentEntity = new entities.orm.empresarial.bodega.Compra();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        currentEntity.FechaCompra = fechaAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.Impuesto = impuestoAUX;

                        // Product data comes straight from the item join; no ArticuloManagement
                        // lookup is made.
                        currentEntity.Producto = new entities.orm.empresarial.bodega.Articulo();
                        currentEntity.Producto.IdItem = productoAUX;
                        currentEntity.Producto.Nombre = nombreItem;
                        currentEntity.Producto.Codigo = codigoItem;
                        currentEntity.Producto.PrecioUnitario = precioUnitario;

                        // Provider identity is compra.Provedor; names come from the persona row
                        // and RFC and code from the cliente row sharing that id.
                        currentEntity.Provedor = new Cliente();
                        currentEntity.Provedor.RFC = rfcCliente;
                        currentEntity.Provedor.CodigoCliente = codigoCliente;
                        currentEntity.Provedor.Nombre = nombreProveedor;
                        currentEntity.Provedor.ApellidoMaterno = apellidoMaternoProveedor;
                        currentEntity.Provedor.ApellidoPaterno = apellidoPaternoProveedor;
                        currentEntity.Provedor.NombreCompleto = nombreCompletoProveedor;
                        currentEntity.Provedor.IdPersona = provedorAUX;

                        currentEntity.Subtotal = subTotalAUX;

                        // The branch carries only id and name.
                        currentEntity.Sucursal = new Sucursal();
                        currentEntity.Sucursal.IdSucursal = sucursalAUX;
                        currentEntity.Sucursal.Nombre = nombreSucursal;

                        currentEntity.Total = totalAUX;
                        currentEntity.CantidadActual = cantidadActualAux;
                        currentEntity.CodigoArticulo = codigoArticulo;
                        currentEntity.IdUsuarioRegistro = idUsuarioRegistro;
                        currentEntity.IdAlmacen = idAlmacen;
                        currentEntity.CodigoCompra = codigoCompra;
                        currentEntity.Posicion = posicion;
                        currentEntity.IsImportadaPoliza = isImportadaPoliza;
                        currentEntity.TipoCompra = tipoCompra;
                        // Order follows the outer query, newest first within the day.
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows mapped before an error stay in records and are returned.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Always a list; empty when the day has no purchases or the query fails before
            // mapping.
            return records;
        }
        /*****************************************************/
        /*****************************************************/



        /*****************************************************/
        //** CommandLine: Utils
        //** CommandArgument: Seleccionar numero de compras por año y mes
        /*****************************************************/
        public long ToSelectAllDesconectadoByYearAndMonthMax(string connectionString, int year, int month)
        {
            // Counts every compra row in the given year and month, with no paging. Both this count
            // and ToSelectAllDesconectadoByYearAndMonth filter on the same YEAR and MONTH, so a
            // caller can size the pages from it: 45 rows at 10 per page give 5 pages, the last one
            // holding 5 rows.
            long max = 0;
            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            try
            {
                // No user variable appears in this query, so the connection string is used
                // unchanged.
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT  count(*) AS MaxRow_Number  FROM compra r 
WHERE YEAR(FechaCompra) = " + year + " and MONTH(FechaCompra) = " + month, conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                // ExecuteScalar returns the single COUNT value. COUNT(*) gives 0 rather than NULL
                // for a month with no purchases, so the result reaches ToString as a number.
                object result = cmd.ExecuteScalar();
                // Parsed from its text into a long; the count of a single month fits easily.
                long.TryParse(result.ToString(), out max);
            }
            catch (Exception ex)
            {
                // The exception is reported, and max keeps 0.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // 0 both for an empty month and after an error, so the value alone does not tell the
            // two apart.
            return max;
        }
        /*****************************************************/
        /*****************************************************/



        /*****************************************************/
        //** CommandLine: Utils
        //** CommandArgument: Seleccionar Compra por año,mes y dia
        /*****************************************************/
        public System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> ToSelectAllDesconectadoByYearAndMonthAndDay(string connectionString, int year, int month, int day)
        {

            // Returns every purchase of one calendar day, newest first, with no paging. Unlike the
            // paged day listing, product, provider and branch are loaded through their management
            // classes once per row.
            System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> records = new System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra>();
            entities.orm.empresarial.bodega.Compra currentEntity = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.ArticuloManagement articuloManagement = new ArticuloManagement();
            entities.dao.empresarial.ClienteManagement clienteManagement = new entities.dao.empresarial.ClienteManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            try
            {

                // No user variable is used here, so the connection string needs no extra option.
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // Selects the seventeen compra columns in the fixed order the index reads below
                // rely on; no joins, so related data is fetched afterwards.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT IdCompra, Provedor, 
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada, 
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza, TipoCompra FROM compra 
WHERE YEAR(FechaCompra) = " + year + " and MONTH(FechaCompra) = " + month + " and DAY(FechaCompra) = " + day + " ORDER BY FechaCompra DESC ", conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                adapter.Fill(data);
                // An empty day leaves records empty and makes no lookups.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Holders for one row's values, reset at the top of each pass.
                    long idCompraAUX = 0;
                    long provedorAUX = 0;
                    long productoAUX = 0;
                    decimal subTotalAUX = 0;
                    decimal impuestoAUX = 0;
                    decimal totalAUX = 0;
                    long sucursalAUX = 0;
                    DateTime fechaAUX = new DateTime();
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAux = 0;
                    string codigoArticulo = "";
                    long idUsuarioRegistro = 0;
                    long idAlmacen = 0;
                    string codigoCompra = "";
                    long posicion = 0;
                    bool isImportadaPoliza = false;
                    int tipoCompra = (int)TipoCompra.Normal;

                    // Each pass makes three further lookup calls, for product, provider and
                    // branch, so a day with 50 purchases means 150 calls on top of the main query.
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        provedorAUX = 0;
                        productoAUX = 0;
                        subTotalAUX = 0;
                        impuestoAUX = 0;
                        totalAUX = 0;
                        sucursalAUX = 0;
                        fechaAUX = new DateTime();
                        cantidadCompradaAUX = 0;
                        cantidadActualAux = 0;
                        codigoArticulo = "";
                        idUsuarioRegistro = 0;
                        idAlmacen = 0;
                        codigoCompra = "";
                        posicion = 0;
                        isImportadaPoliza = false;
                        tipoCompra = (int)TipoCompra.Normal;

                        // Column positions 0 to 16 follow the SELECT list above; TryParse writes 0
                        // when a cell is NULL or not numeric.
                        long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idCompraAUX);
                        long.TryParse(data.Tables[0].Rows[i][1].ToString(), out provedorAUX);
                        long.TryParse(data.Tables[0].Rows[i][2].ToString(), out productoAUX);
                        // The date makes a text round trip in the current culture; fractions of a
                        // second are dropped.
                        DateTime.TryParse(data.Tables[0].Rows[i][3].ToString(), out fechaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][4].ToString(), out subTotalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][5].ToString(), out impuestoAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][6].ToString(), out totalAUX);
                        long.TryParse(data.Tables[0].Rows[i][7].ToString(), out sucursalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][8].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][9].ToString(), out cantidadActualAux);
                        codigoArticulo = data.Tables[0].Rows[i][10].ToString();
                        long.TryParse(data.Tables[0].Rows[i][11].ToString(), out idUsuarioRegistro);
                        long.TryParse(data.Tables[0].Rows[i][12].ToString(), out idAlmacen);
                        codigoCompra = data.Tables[0].Rows[i][13].ToString();
                        long.TryParse(data.Tables[0].Rows[i][14].ToString(), out posicion);
                        // A NULL flag reaches this line as DBNull with empty text, so the flag
                        // stays false; only "1" makes it true.
                        if (data.Tables[0].Rows[i][15] != null && !data.Tables[0].Rows[i][15].ToString().Equals(string.Empty))
                        {
                            if (data.Tables[0].Rows[i][15].ToString().Equals("1"))
                            {
                                isImportadaPoliza = true;
                            }
                            else
                            {
                                isImportadaPoliza = false;
                            }
                        }
                        // TipoCompra is selected by this query, so its code is parsed here; a NULL
                        // cell parses to 0.
                        if (data.Tables[0].Rows[i][16] != null)
                        {
                            int.TryParse(data.Tables[0].Rows[i][16].ToString(), out tipoCompra);
                        }
                        // New Compra per row so entries don't share one object.
                        currentEntity = new entities.orm.empresarial.bodega.Compra();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        currentEntity.FechaCompra = fechaAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.Impuesto = impuestoAUX;
                        // The product and provider lookups get their connection string from
                        // EmpresaSingleton.GetConnectionStringMYSQL(), not from the
                        // connectionString argument, so they read from whatever database that call
                        // returns. A product id of 0 from a NULL column is still passed to the
                        // lookup.
                        currentEntity.Producto = articuloManagement.ToSelectDesconectadoByIdArticulo(EmpresaSingleton.GetConnectionStringMYSQL(), productoAUX);
                        currentEntity.Provedor = clienteManagement.ToSelectDesconectadoByIdCliente(EmpresaSingleton.GetConnectionStringMYSQL(), provedorAUX);
                        currentEntity.Subtotal = subTotalAUX;
                        // The branch lookup, unlike the two above, uses the connectionString
                        // passed in; its two trailing arguments are given as null.
                        currentEntity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursalAUX, null, null);
                        currentEntity.Total = totalAUX;
                        currentEntity.CantidadActual = cantidadActualAux;
                        currentEntity.CodigoArticulo = codigoArticulo;
                        currentEntity.IdUsuarioRegistro = idUsuarioRegistro;
                        currentEntity.IdAlmacen = idAlmacen;
                        currentEntity.CodigoCompra = codigoCompra;
                        currentEntity.Posicion = posicion;
                        currentEntity.IsImportadaPoliza = isImportadaPoliza;
                        // TipoCompra is filled here because this query selects it. Several
                        // listings below leave it out, and their objects keep the property as a
                        // new Compra holds it.
                        currentEntity.TipoCompra = tipoCompra;
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows added before the error stay in records.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Never null; created before the try.
            return records;
        }
        /*****************************************************/
        /****************************************************/




        /********************************************/
        //** CommandLine: utils
        //** CommandArgument: Actualizar Cantidad de SQL
        /********************************************/
        public bool ToUpdateCantidadSQL(string connectionString, entities.orm.empresarial.bodega.Almacen almacen, decimal cantidad)
        {
            // Recomputes one almacen row's CantidadDecimal from scratch rather than adding to the
            // stored value: the product's total purchased, minus its total sold, plus cantidad.
            // almacen and almacen.Producto are read while building the SQL before the try, so a
            // null there throws straight to the caller instead of reaching the handler.
            bool applied = false;
            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            int puerto = EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0)
            {
                puerto = 3306;
            }
            System.Text.StringBuilder insertCadenaSQL = new StringBuilder();
            // Worked case: purchases of 10 and 5 units of the product, sales rows totalling 4
            // units under its article codes, and cantidad 2 give 15 - 4 + 2 = 13. IFNULL turns an
            // empty sum into 0, so a product never sold gets its purchased total plus cantidad.
            // Sales are matched by code, not by product id: productovendido rows whose Codigo
            // equals any CodigoArticulo used in that product's purchases, with TipoItem Normal.
            // The DISTINCT keeps a code used in several purchases from counting the same sale more
            // than once.
            insertCadenaSQL.Append(@"UPDATE almacen SET CantidadDecimal = 
(IFNULL((Select Sum(CantidadComprada) FROM compra WHERE Producto = " + almacen.Producto.IdItem + @" FOR UPDATE),0) - 
IFNULL((Select SUM(TotalProductos) 
FROM productovendido pv
INNER JOIN (Select DISTINCT CodigoArticulo FROM compra c WHERE c.Producto = " + almacen.Producto.IdItem + @" ) c ON pv.Codigo = c.CodigoArticulo
WHERE TipoItem = " + (int)TipoItem.Normal + @" FOR UPDATE),0) + " + cantidad + @") WHERE IdAlmacen = " + almacen.IdAlmacen);



            // Declared outside the try so the catch can roll back whatever transaction was
            // started.
            MySql.Data.MySqlClient.MySqlTransaction trans = null;

            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // The command is bound to the connection here; it joins the transaction begun
                // after Open.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(insertCadenaSQL.ToString(), conn);

                conn.Open();
                // An explicit transaction lets the FOR UPDATE in the sum subqueries lock the
                // compra and productovendido rows they read until Commit, so both totals and the
                // write belong to one consistent step.
                trans = conn.BeginTransaction();
                cmd.ExecuteNonQuery();
                trans.Commit();
                // true only after Commit succeeds; it stays true even when no almacen row has that
                // IdAlmacen, because the affected-row count is not checked.
                applied = true;

            }
            catch (Exception ex)
            {

                // trans is still null when the failure came before BeginTransaction, for instance
                // in Open, so there is nothing to roll back then.
                if (trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // false after any error, true after a committed update.
            return applied;
        }
        /********************************************/
        /********************************************/



        /*****************************************************/
        //** CommandLine: Compras singleton
        //** CommandArgument: To seleccionar una compra por id
        /*****************************************************/
        public entities.orm.empresarial.bodega.Compra ToSelectDesconectado(string connectionString, long idCompras)
        {

            // Starts null and stays null when no compra has the id or the query fails, so callers
            // must check for null before using the result.
            entities.orm.empresarial.bodega.Compra currentEntity = null;
            ArticuloManagement articuloManagement = new ArticuloManagement();
            ClienteManagement clienteManagement = new ClienteManagement();
            SucursalManagement sucursalManagement = new SucursalManagement();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            try
            {

                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Sixteen columns without TipoCompra, so the returned Compra keeps whatever
                // TipoCompra a new Compra holds.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT IdCompra, Provedor, 
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada, 
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza FROM compra 
WHERE IdCompra = " + idCompras + " ORDER BY FechaCompra DESC ", conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                adapter.Fill(data);
                // No matching row skips the mapping, and currentEntity stays null.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Single-row holders; there is no loop here, so each is set once from Rows[0].
                    long idCompraAUX = 0;
                    long provedorAUX = 0;
                    long productoAUX = 0;
                    decimal subTotalAUX = 0;
                    decimal impuestoAUX = 0;
                    decimal totalAUX = 0;
                    long sucursalAUX = 0;
                    DateTime fechaAUX = new DateTime();
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAux = 0;
                    string codigoArticulo = "";
                    long idUsuarioRegistro = 0;
                    long idAlmacen = 0;
                    string codigoCompra = "";
                    long posicion = 0;
                    bool isImportadaPoliza = false;


                    idCompraAUX = 0;
                    provedorAUX = 0;
                    productoAUX = 0;
                    subTotalAUX = 0;
                    impuestoAUX = 0;
                    totalAUX = 0;
                    sucursalAUX = 0;
                    fechaAUX = new DateTime();
                    cantidadCompradaAUX = 0;
                    cantidadActualAux = 0;
                    codigoArticulo = "";
                    idUsuarioRegistro = 0;
                    idAlmacen = 0;
                    codigoCompra = "";
                    posicion = 0;
                    isImportadaPoliza = false;

                    // Only Rows[0] is read. If several rows matched, the FechaCompra DESC order
                    // makes the newest one win.
                    long.TryParse(data.Tables[0].Rows[0][0].ToString(), out idCompraAUX);
                    long.TryParse(data.Tables[0].Rows[0][1].ToString(), out provedorAUX);
                    long.TryParse(data.Tables[0].Rows[0][2].ToString(), out productoAUX);
                    // The date is converted to text and parsed back with the current culture,
                    // losing any fraction of a second.
                    DateTime.TryParse(data.Tables[0].Rows[0][3].ToString(), out fechaAUX);
                    decimal.TryParse(data.Tables[0].Rows[0][4].ToString(), out subTotalAUX);
                    decimal.TryParse(data.Tables[0].Rows[0][5].ToString(), out impuestoAUX);
                    decimal.TryParse(data.Tables[0].Rows[0][6].ToString(), out totalAUX);
                    long.TryParse(data.Tables[0].Rows[0][7].ToString(), out sucursalAUX);
                    decimal.TryParse(data.Tables[0].Rows[0][8].ToString(), out cantidadCompradaAUX);
                    decimal.TryParse(data.Tables[0].Rows[0][9].ToString(), out cantidadActualAux);
                    codigoArticulo = data.Tables[0].Rows[0][10].ToString();
                    long.TryParse(data.Tables[0].Rows[0][11].ToString(), out idUsuarioRegistro);
                    long.TryParse(data.Tables[0].Rows[0][12].ToString(), out idAlmacen);
                    codigoCompra = data.Tables[0].Rows[0][13].ToString();
                    long.TryParse(data.Tables[0].Rows[0][14].ToString(), out posicion);
                    // DBNull's empty text keeps the flag false; only "1" sets it.
                    if (data.Tables[0].Rows[0][15] != null && !data.Tables[0].Rows[0][15].ToString().Equals(string.Empty))
                    {
                        if (data.Tables[0].Rows[0][15].ToString().Equals("1"))
                        {
                            isImportadaPoliza = true;
                        }
                        else
                        {
                            isImportadaPoliza = false;
                        }
                    }

                    // Created only when a row exists, which is what makes the null return mean
                    // "not found".
                    currentEntity = new entities.orm.empresarial.bodega.Compra();
                    currentEntity.CantidadComprada = cantidadCompradaAUX;
                    currentEntity.FechaCompra = fechaAUX;
                    currentEntity.IdCompra = idCompraAUX;
                    currentEntity.Impuesto = impuestoAUX;
                    // Product and provider are loaded using
                    // EmpresaSingleton.GetConnectionStringMYSQL(), while the branch below uses the
                    // connectionString argument.
                    currentEntity.Producto = articuloManagement.ToSelectDesconectadoByIdArticulo(EmpresaSingleton.GetConnectionStringMYSQL(), productoAUX);
                    currentEntity.Provedor = clienteManagement.ToSelectDesconectadoByIdCliente(EmpresaSingleton.GetConnectionStringMYSQL(), provedorAUX);
                    currentEntity.Subtotal = subTotalAUX;
                    // Branch lookup with the caller's connection string and two null arguments.
                    currentEntity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursalAUX, null, null);
                    currentEntity.Total = totalAUX;
                    currentEntity.CantidadActual = cantidadActualAux;
                    currentEntity.CodigoArticulo = codigoArticulo;
                    currentEntity.IdUsuarioRegistro = idUsuarioRegistro;
                    currentEntity.IdAlmacen = idAlmacen;
                    currentEntity.CodigoCompra = codigoCompra;
                    currentEntity.Posicion = posicion;
                    currentEntity.IsImportadaPoliza = isImportadaPoliza;
                }
            }
            catch (Exception ex)
            {
                // On error currentEntity is null, unless the failure happened inside one of the
                // lookups after it was created.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // null, or the purchase with its related objects loaded.
            return currentEntity;
        }
        /*****************************************************/
        /*****************************************************/


        /*****************************************************/
        //** CommandLine: Compras singleton
        //** CommandArgument: To eliminar una compra por id
        /*****************************************************/
        public bool ToDeleteSQL(string connectionString, long idCompra)
        {
            // Deletes the one compra row with that id, outside any transaction. No almacen stock
            // figure is recomputed here; ToUpdateCantidadSQL has to be called separately for that.
            bool applied = false;

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // The id is a long, so its text holds only digits and a possible minus sign.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"DELETE FROM compra 
WHERE IdCompra = " + idCompra, conn);

                conn.Open();
                // The affected-row count returned by ExecuteNonQuery is ignored, so an id that
                // matches no row still leads to true.
                cmd.ExecuteNonQuery();
                applied = true;
            }
            catch (Exception ex)
            {
                // Set again here so the outcome is explicit in the failure path.
                applied = false;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // true once the DELETE ran without error.
            return applied;
        }
        /*****************************************************/
        /*****************************************************/

        public System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> ToSelectAllDesconectadoByIdProducto(string connectionString, long idProducto, int tipo)
        {

            // Lists the purchases of one product that still have stock, CantidadActual above 0, in
            // an order chosen by tipo: oldest first for FIFO, newest first for LIFO, and by
            // Posicion for any other value. Each row's product, provider and branch are loaded
            // through lookups.
            System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> records = new System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra>();
            entities.orm.empresarial.bodega.Compra currentEntity = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.ArticuloManagement articuloManagement = new ArticuloManagement();
            entities.dao.empresarial.ClienteManagement clienteManagement = new entities.dao.empresarial.ClienteManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            // Stays empty unless tipo is FIFO or LIFO, and the empty value is what selects the
            // Posicion ordering below.
            string orden = "";
            try
            {
                // FIFO gives ASC and LIFO gives DESC on FechaCompra; the value is one of two fixed
                // words, never text from the caller.
                if (tipo == (int)TipoOrdenVenta.FIFO)
                {
                    orden = "ASC";
                }
                else if (tipo == (int)TipoOrdenVenta.LIFO)
                {
                    orden = "DESC";
                }

                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // An empty orden switches to ordering by Posicion ascending. For example, a tipo
                // that is neither FIFO nor LIFO, with rows at positions 3, 1 and 2, returns them
                // as 1, 2, 3, and rows at position 0 come first.
                if (orden != null && !orden.Equals(string.Empty))
                {
                    // Purchases whose CantidadActual has reached 0 are left out, so only lots with
                    // stock left are listed.
                    cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT IdCompra, Provedor, 
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada, 
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza FROM compra 
WHERE CantidadActual > 0 AND Producto = " + idProducto + " ORDER BY FechaCompra " + orden, conn);
                }
                else
                {
                    // The Posicion ordering has no tie-breaker, so rows with equal Posicion come
                    // back in an order MySQL does not fix.
                    cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT IdCompra, Provedor, 
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada, 
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza FROM compra 
WHERE CantidadActual > 0 AND Producto = " + idProducto + " ORDER BY Posicion ASC", conn);
                }

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                adapter.Fill(data);
                // A product with no stock in any purchase returns the empty list.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Holders reset at each pass so a failed parse gives 0 or empty, not the
                    // previous row's value.
                    long idCompraAUX = 0;
                    long provedorAUX = 0;
                    long productoAUX = 0;
                    decimal subTotalAUX = 0;
                    decimal impuestoAUX = 0;
                    decimal totalAUX = 0;
                    long sucursalAUX = 0;
                    DateTime fechaAUX = new DateTime();
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAux = 0;
                    string codigoArticulo = "";
                    long idUsuarioRegistro = 0;
                    long idAlmacen = 0;
                    string codigoCompra = "";
                    long posicion = 0;
                    bool isImportadaPoliza = false;


                    // Three lookup calls per row follow the parse, so the cost grows with the
                    // number of lots still holding stock.
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        provedorAUX = 0;
                        productoAUX = 0;
                        subTotalAUX = 0;
                        impuestoAUX = 0;
                        totalAUX = 0;
                        sucursalAUX = 0;
                        fechaAUX = new DateTime();
                        cantidadCompradaAUX = 0;
                        cantidadActualAux = 0;
                        codigoArticulo = "";
                        idUsuarioRegistro = 0;
                        idAlmacen = 0;
                        codigoCompra = "";
                        posicion = 0;
                        isImportadaPoliza = false;

                        // Column positions 0 to 15 follow the SELECT list; TipoCompra is not
                        // selected by this query.
                        long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idCompraAUX);
                        long.TryParse(data.Tables[0].Rows[i][1].ToString(), out provedorAUX);
                        long.TryParse(data.Tables[0].Rows[i][2].ToString(), out productoAUX);
                        DateTime.TryParse(data.Tables[0].Rows[i][3].ToString(), out fechaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][4].ToString(), out subTotalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][5].ToString(), out impuestoAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][6].ToString(), out totalAUX);
                        long.TryParse(data.Tables[0].Rows[i][7].ToString(), out sucursalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][8].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][9].ToString(), out cantidadActualAux);
                        codigoArticulo = data.Tables[0].Rows[i][10].ToString();
                        long.TryParse(data.Tables[0].Rows[i][11].ToString(), out idUsuarioRegistro);
                        long.TryParse(data.Tables[0].Rows[i][12].ToString(), out idAlmacen);
                        codigoCompra = data.Tables[0].Rows[i][13].ToString();
                        long.TryParse(data.Tables[0].Rows[i][14].ToString(), out posicion);
                        // DBNull arrives as empty text and leaves the flag false; only "1" sets
                        // it.
                        if (data.Tables[0].Rows[i][15] != null && !data.Tables[0].Rows[i][15].ToString().Equals(string.Empty))
                        {
                            if (data.Tables[0].Rows[i][15].ToString().Equals("1"))
                            {
                                isImportadaPoliza = true;
                            }
                            else
                            {
                                isImportadaPoliza = false;
                            }
                        }

                        // A fresh object per lot so list entries stay distinct.
                        currentEntity = new entities.orm.empresarial.bodega.Compra();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        currentEntity.FechaCompra = fechaAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.Impuesto = impuestoAUX;
                        // Product and provider come from the database given by
                        // EmpresaSingleton.GetConnectionStringMYSQL(), the branch from
                        // connectionString.
                        currentEntity.Producto = articuloManagement.ToSelectDesconectadoByIdArticulo(EmpresaSingleton.GetConnectionStringMYSQL(), productoAUX);
                        currentEntity.Provedor = clienteManagement.ToSelectDesconectadoByIdCliente(EmpresaSingleton.GetConnectionStringMYSQL(), provedorAUX);
                        currentEntity.Subtotal = subTotalAUX;
                        currentEntity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursalAUX, null, null);
                        currentEntity.Total = totalAUX;
                        currentEntity.CantidadActual = cantidadActualAux;
                        currentEntity.CodigoArticulo = codigoArticulo;
                        currentEntity.IdUsuarioRegistro = idUsuarioRegistro;
                        currentEntity.IdAlmacen = idAlmacen;
                        currentEntity.CodigoCompra = codigoCompra;
                        currentEntity.Posicion = posicion;
                        currentEntity.IsImportadaPoliza = isImportadaPoliza;
                        // Entries keep the SQL order, so the first entry is the lot listed first
                        // by the chosen rule.
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Lots mapped before the error stay in the list.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Never null.
            return records;
        }
        /*****************************************************/
        /*****************************************************/





        public System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> ToSelectAllDesconectadoByIdProductoAndSucursal(string connectionString, long idProducto, int tipo, long sucursal)
        {

            // Same in-stock listing as the overload above, limited to one branch. There is no
            // Posicion fallback here: any tipo other than FIFO or LIFO still sorts by date.
            System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> records = new System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra>();
            entities.orm.empresarial.bodega.Compra currentEntity = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.ArticuloManagement articuloManagement = new ArticuloManagement();
            entities.dao.empresarial.ClienteManagement clienteManagement = new entities.dao.empresarial.ClienteManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            string orden = "";
            try
            {
                // FIFO maps to ASC, LIFO to DESC; any other tipo leaves orden empty.
                if (tipo == (int)TipoOrdenVenta.FIFO)
                {
                    orden = "ASC";
                }
                else if (tipo == (int)TipoOrdenVenta.LIFO)
                {
                    orden = "DESC";
                }

                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // When orden is empty the SQL ends in "ORDER BY FechaCompra" with no direction,
                // which MySQL sorts ascending, the same result as FIFO. The branch id is a long
                // written into the text.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT IdCompra, Provedor, 
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada, 
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza FROM compra 
WHERE CantidadActual > 0 AND Producto = " + idProducto + " AND Sucursal = " + sucursal + " ORDER BY FechaCompra " + orden, conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                adapter.Fill(data);
                // No in-stock lot of this product in this branch leaves records empty.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Holders reset per row.
                    long idCompraAUX = 0;
                    long provedorAUX = 0;
                    long productoAUX = 0;
                    decimal subTotalAUX = 0;
                    decimal impuestoAUX = 0;
                    decimal totalAUX = 0;
                    long sucursalAUX = 0;
                    DateTime fechaAUX = new DateTime();
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAux = 0;
                    string codigoArticulo = "";
                    long idUsuarioRegistro = 0;
                    long idAlmacen = 0;
                    string codigoCompra = "";
                    long posicion = 0;
                    bool isImportadaPoliza = false;


                    // One pass per lot; each makes three lookup calls.
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        provedorAUX = 0;
                        productoAUX = 0;
                        subTotalAUX = 0;
                        impuestoAUX = 0;
                        totalAUX = 0;
                        sucursalAUX = 0;
                        fechaAUX = new DateTime();
                        cantidadCompradaAUX = 0;
                        cantidadActualAux = 0;
                        codigoArticulo = "";
                        idUsuarioRegistro = 0;
                        idAlmacen = 0;
                        codigoCompra = "";
                        posicion = 0;
                        isImportadaPoliza = false;

                        // Positions 0 to 15 match the SELECT list; NULL numeric cells parse to 0.
                        long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idCompraAUX);
                        long.TryParse(data.Tables[0].Rows[i][1].ToString(), out provedorAUX);
                        long.TryParse(data.Tables[0].Rows[i][2].ToString(), out productoAUX);
                        DateTime.TryParse(data.Tables[0].Rows[i][3].ToString(), out fechaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][4].ToString(), out subTotalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][5].ToString(), out impuestoAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][6].ToString(), out totalAUX);
                        long.TryParse(data.Tables[0].Rows[i][7].ToString(), out sucursalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][8].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][9].ToString(), out cantidadActualAux);
                        codigoArticulo = data.Tables[0].Rows[i][10].ToString();
                        long.TryParse(data.Tables[0].Rows[i][11].ToString(), out idUsuarioRegistro);
                        long.TryParse(data.Tables[0].Rows[i][12].ToString(), out idAlmacen);
                        codigoCompra = data.Tables[0].Rows[i][13].ToString();
                        long.TryParse(data.Tables[0].Rows[i][14].ToString(), out posicion);
                        // Only "1" makes the flag true; DBNull and any other text give false.
                        if (data.Tables[0].Rows[i][15] != null && !data.Tables[0].Rows[i][15].ToString().Equals(string.Empty))
                        {
                            if (data.Tables[0].Rows[i][15].ToString().Equals("1"))
                            {
                                isImportadaPoliza = true;
                            }
                            else
                            {
                                isImportadaPoliza = false;
                            }
                        }

                        // New object per row.
                        currentEntity = new entities.orm.empresarial.bodega.Compra();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        currentEntity.FechaCompra = fechaAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.Impuesto = impuestoAUX;
                        // Product and provider are loaded using
                        // EmpresaSingleton.GetConnectionStringMYSQL(); the branch below uses the
                        // argument connection string.
                        currentEntity.Producto = articuloManagement.ToSelectDesconectadoByIdArticulo(EmpresaSingleton.GetConnectionStringMYSQL(), productoAUX);
                        currentEntity.Provedor = clienteManagement.ToSelectDesconectadoByIdCliente(EmpresaSingleton.GetConnectionStringMYSQL(), provedorAUX);
                        currentEntity.Subtotal = subTotalAUX;
                        currentEntity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursalAUX, null, null);
                        currentEntity.Total = totalAUX;
                        currentEntity.CantidadActual = cantidadActualAux;
                        currentEntity.CodigoArticulo = codigoArticulo;
                        currentEntity.IdUsuarioRegistro = idUsuarioRegistro;
                        currentEntity.IdAlmacen = idAlmacen;
                        currentEntity.CodigoCompra = codigoCompra;
                        currentEntity.Posicion = posicion;
                        currentEntity.IsImportadaPoliza = isImportadaPoliza;
                        // Kept in date order, ascending for FIFO or an unknown tipo, descending
                        // for LIFO.
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows added before the failure remain.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Always a list.
            return records;
        }
        /*****************************************************/
        /*****************************************************/


        public System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> ToSelectAllDesconectadoByIdProductoAndSucursalOrdenPersonalizado(string connectionString, long idProducto, long sucursal)
        {

            // In-stock purchases of one product in one branch, ordered only by the Posicion column
            // ascending, whatever their dates; the Posicion values set through
            // ToUpdatePosicionByIdCompra decide the order.
            System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> records = new System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra>();
            entities.orm.empresarial.bodega.Compra currentEntity = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.ArticuloManagement articuloManagement = new ArticuloManagement();
            entities.dao.empresarial.ClienteManagement clienteManagement = new entities.dao.empresarial.ClienteManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            string orden = "";
            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // The ordering has no tie-breaker, so lots with the same Posicion, such as several
                // still at 0, come back in an order MySQL does not fix.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT IdCompra, Provedor, 
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada, 
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza FROM compra 
WHERE CantidadActual > 0 AND Producto = " + idProducto + " AND Sucursal = " + sucursal + " ORDER BY Posicion", conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                adapter.Fill(data);
                // An empty result skips all lookups.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Per-row holders, reset in each pass.
                    long idCompraAUX = 0;
                    long provedorAUX = 0;
                    long productoAUX = 0;
                    decimal subTotalAUX = 0;
                    decimal impuestoAUX = 0;
                    decimal totalAUX = 0;
                    long sucursalAUX = 0;
                    DateTime fechaAUX = new DateTime();
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAux = 0;
                    string codigoArticulo = "";
                    long idUsuarioRegistro = 0;
                    long idAlmacen = 0;
                    string codigoCompra = "";
                    long posicion = 0;
                    bool isImportadaPoliza = false;


                    // Three lookup calls per lot follow the parse.
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        provedorAUX = 0;
                        productoAUX = 0;
                        subTotalAUX = 0;
                        impuestoAUX = 0;
                        totalAUX = 0;
                        sucursalAUX = 0;
                        fechaAUX = new DateTime();
                        cantidadCompradaAUX = 0;
                        cantidadActualAux = 0;
                        codigoArticulo = "";
                        idUsuarioRegistro = 0;
                        idAlmacen = 0;
                        codigoCompra = "";
                        posicion = 0;
                        isImportadaPoliza = false;

                        // Index order follows the SELECT list; TipoCompra is not part of it.
                        long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idCompraAUX);
                        long.TryParse(data.Tables[0].Rows[i][1].ToString(), out provedorAUX);
                        long.TryParse(data.Tables[0].Rows[i][2].ToString(), out productoAUX);
                        DateTime.TryParse(data.Tables[0].Rows[i][3].ToString(), out fechaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][4].ToString(), out subTotalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][5].ToString(), out impuestoAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][6].ToString(), out totalAUX);
                        long.TryParse(data.Tables[0].Rows[i][7].ToString(), out sucursalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][8].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][9].ToString(), out cantidadActualAux);
                        codigoArticulo = data.Tables[0].Rows[i][10].ToString();
                        long.TryParse(data.Tables[0].Rows[i][11].ToString(), out idUsuarioRegistro);
                        long.TryParse(data.Tables[0].Rows[i][12].ToString(), out idAlmacen);
                        codigoCompra = data.Tables[0].Rows[i][13].ToString();
                        long.TryParse(data.Tables[0].Rows[i][14].ToString(), out posicion);
                        // Flag is true only for the text "1".
                        if (data.Tables[0].Rows[i][15] != null && !data.Tables[0].Rows[i][15].ToString().Equals(string.Empty))
                        {
                            if (data.Tables[0].Rows[i][15].ToString().Equals("1"))
                            {
                                isImportadaPoliza = true;
                            }
                            else
                            {
                                isImportadaPoliza = false;
                            }
                        }

                        // New object for each lot.
                        currentEntity = new entities.orm.empresarial.bodega.Compra();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        currentEntity.FechaCompra = fechaAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.Impuesto = impuestoAUX;
                        // Product and provider use EmpresaSingleton.GetConnectionStringMYSQL();
                        // the branch uses connectionString.
                        currentEntity.Producto = articuloManagement.ToSelectDesconectadoByIdArticulo(EmpresaSingleton.GetConnectionStringMYSQL(), productoAUX);
                        currentEntity.Provedor = clienteManagement.ToSelectDesconectadoByIdCliente(EmpresaSingleton.GetConnectionStringMYSQL(), provedorAUX);
                        currentEntity.Subtotal = subTotalAUX;
                        currentEntity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursalAUX, null, null);
                        currentEntity.Total = totalAUX;
                        currentEntity.CantidadActual = cantidadActualAux;
                        currentEntity.CodigoArticulo = codigoArticulo;
                        currentEntity.IdUsuarioRegistro = idUsuarioRegistro;
                        currentEntity.IdAlmacen = idAlmacen;
                        currentEntity.CodigoCompra = codigoCompra;
                        currentEntity.Posicion = posicion;
                        currentEntity.IsImportadaPoliza = isImportadaPoliza;
                        // The list order equals the Posicion order from the SQL.
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any lots already mapped stay in records.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Never null.
            return records;
        }
        /*****************************************************/
        /*****************************************************/





        /********************************************/
        //** CommandLine: utils
        //** CommandArgument: Actualizar Posicion actual a 0 por CantidadActual = 0
        /********************************************/
        public bool ToUpdatePosicionCantidadActualCero(string connectionString)
        {
            // Sets Posicion to 0 on every purchase whose stock is used up, across all products and
            // branches, in one statement, and returns whether it committed.
            bool applied = false;
            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            int puerto = EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0)
            {
                puerto = 3306;
            }
            System.Text.StringBuilder insertCadenaSQL = new StringBuilder();
            // Rows with CantidadActual above 0 keep their Posicion. For example, three purchases
            // with stock 0, 0 and 4 leave only the third with its old position. A NULL
            // CantidadActual does not equal 0 in SQL, so such a row is not touched either.
            insertCadenaSQL.Append(@"UPDATE compra Set Posicion = 0 WHERE CantidadActual = 0;");

            // Kept outside the try so the catch can reach it.
            MySql.Data.MySqlClient.MySqlTransaction trans = null;

            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                cmd = new MySql.Data.MySqlClient.MySqlCommand(insertCadenaSQL.ToString(), conn);

                conn.Open();
                // The single UPDATE still runs inside a transaction so it is either committed
                // whole or rolled back.
                trans = conn.BeginTransaction();
                cmd.ExecuteNonQuery();
                trans.Commit();
                // true only after Commit; the number of rows changed, possibly none, is not
                // checked.
                applied = true;

            }
            catch (Exception ex)
            {

                // Null when the error came before BeginTransaction, for instance in Open.
                if (trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // false after any error.
            return applied;
        }
        /********************************************/
        /********************************************/

        /********************************************/
        //** CommandLine: utils
        //** CommandArgument: Actualizar Posicion por IdCompra
        /********************************************/
        public bool ToUpdatePosicionByIdCompra(string connectionString, long idCompra, long posicion)
        {
            // Sets the Posicion of one purchase. That value is what
            // ToSelectAllDesconectadoByIdProductoAndSucursalOrdenPersonalizado and the Posicion
            // branch of ToSelectAllDesconectadoByIdProducto sort on.
            bool applied = false;
            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            int puerto = EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0)
            {
                puerto = 3306;
            }
            System.Text.StringBuilder insertCadenaSQL = new StringBuilder();
            // Both values are longs written as digits into the statement; an id matching no row
            // changes nothing.
            insertCadenaSQL.Append(@"UPDATE compra Set Posicion = " + posicion + " WHERE IdCompra = " + idCompra + ";");

            // Declared outside the try so a rollback is possible from the catch.
            MySql.Data.MySqlClient.MySqlTransaction trans = null;

            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                cmd = new MySql.Data.MySqlClient.MySqlCommand(insertCadenaSQL.ToString(), conn);

                conn.Open();
                // The update is wrapped in a transaction and committed before applied is set.
                trans = conn.BeginTransaction();
                cmd.ExecuteNonQuery();
                trans.Commit();
                // true even if no row had that IdCompra, since the affected count is not read.
                applied = true;

            }
            catch (Exception ex)
            {

                // Rolls back only if a transaction was actually begun.
                if (trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // false after any error.
            return applied;
        }
        /********************************************/
        /********************************************/


        /*****************************************************/
        //** CommandLine: Utils
        //** CommandArgument: Seleccionar Compra por año y mes
        /*****************************************************/
        public System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> ToSelectAllDesconectadoForImportacionByYearAndMonth(string connectionString, int year, int month, bool isImportadaPoliza)
        {

            // Lists a month's purchases whose IsImportadaPoliza flag equals the argument, newest
            // first, with no paging. Each row's product, provider and branch come from lookups.
            System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> records = new System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra>();
            entities.orm.empresarial.bodega.Compra currentEntity = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.ArticuloManagement articuloManagement = new ArticuloManagement();
            entities.dao.empresarial.ClienteManagement clienteManagement = new entities.dao.empresarial.ClienteManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            try
            {

                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // bool.ToString() yields "True" or "False", which MySQL reads as the keywords TRUE
                // and FALSE, that is 1 and 0, so the filter compares the flag column against 1 or
                // 0. A NULL flag matches neither value and is left out of both lists.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT IdCompra, Provedor, 
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada, 
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza FROM compra 
WHERE YEAR(FechaCompra) = " + year + " and MONTH(FechaCompra) = " + month + " and IsImportadaPoliza = " + isImportadaPoliza.ToString() + " ORDER BY FechaCompra DESC ", conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                adapter.Fill(data);
                // A month with no purchases carrying that flag returns the empty list.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Holders reset per row.
                    long idCompraAUX = 0;
                    long provedorAUX = 0;
                    long productoAUX = 0;
                    decimal subTotalAUX = 0;
                    decimal impuestoAUX = 0;
                    decimal totalAUX = 0;
                    long sucursalAUX = 0;
                    DateTime fechaAUX = new DateTime();
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAux = 0;
                    string codigoArticulo = "";
                    long idUsuarioRegistro = 0;
                    long idAlmacen = 0;
                    string codigoCompra = "";
                    long posicion = 0;
                    // Named with AUX so it does not clash with the isImportadaPoliza parameter
                    // that drove the filter.
                    bool isImportadaPolizaAUX = false;

                    // Three lookup calls follow the parse in every pass.
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        provedorAUX = 0;
                        productoAUX = 0;
                        subTotalAUX = 0;
                        impuestoAUX = 0;
                        totalAUX = 0;
                        sucursalAUX = 0;
                        fechaAUX = new DateTime();
                        cantidadCompradaAUX = 0;
                        cantidadActualAux = 0;
                        codigoArticulo = "";
                        idUsuarioRegistro = 0;
                        idAlmacen = 0;
                        codigoCompra = "";
                        posicion = 0;
                        isImportadaPolizaAUX = false;

                        // Column positions 0 to 15 follow the SELECT list; TipoCompra is not
                        // selected.
                        long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idCompraAUX);
                        long.TryParse(data.Tables[0].Rows[i][1].ToString(), out provedorAUX);
                        long.TryParse(data.Tables[0].Rows[i][2].ToString(), out productoAUX);
                        DateTime.TryParse(data.Tables[0].Rows[i][3].ToString(), out fechaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][4].ToString(), out subTotalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][5].ToString(), out impuestoAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][6].ToString(), out totalAUX);
                        long.TryParse(data.Tables[0].Rows[i][7].ToString(), out sucursalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][8].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][9].ToString(), out cantidadActualAux);
                        codigoArticulo = data.Tables[0].Rows[i][10].ToString();
                        long.TryParse(data.Tables[0].Rows[i][11].ToString(), out idUsuarioRegistro);
                        long.TryParse(data.Tables[0].Rows[i][12].ToString(), out idAlmacen);
                        codigoCompra = data.Tables[0].Rows[i][13].ToString();
                        long.TryParse(data.Tables[0].Rows[i][14].ToString(), out posicion);
                        // The flag is read back from each row rather than copied from the
                        // parameter; only the text "1" gives true.
                        if (data.Tables[0].Rows[i][15] != null && !data.Tables[0].Rows[i][15].ToString().Equals(string.Empty))
                        {
                            if (data.Tables[0].Rows[i][15].ToString().Equals("1"))
                            {
                                isImportadaPolizaAUX = true;
                            }
                            else
                            {
                                isImportadaPolizaAUX = false;
                            }
                        }


                        // New object per row.
                        currentEntity = new entities.orm.empresarial.bodega.Compra();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        currentEntity.FechaCompra = fechaAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.Impuesto = impuestoAUX;
                        // Product and provider are loaded using
                        // EmpresaSingleton.GetConnectionStringMYSQL(), the branch using
                        // connectionString.
                        currentEntity.Producto = articuloManagement.ToSelectDesconectadoByIdArticulo(EmpresaSingleton.GetConnectionStringMYSQL(), productoAUX);
                        currentEntity.Provedor = clienteManagement.ToSelectDesconectadoByIdCliente(EmpresaSingleton.GetConnectionStringMYSQL(), provedorAUX);
                        currentEntity.Subtotal = subTotalAUX;
                        currentEntity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursalAUX, null, null);
                        currentEntity.Total = totalAUX;
                        currentEntity.CantidadActual = cantidadActualAux;
                        currentEntity.CodigoArticulo = codigoArticulo;
                        currentEntity.IdUsuarioRegistro = idUsuarioRegistro;
                        currentEntity.IdAlmacen = idAlmacen;
                        currentEntity.CodigoCompra = codigoCompra;
                        currentEntity.Posicion = posicion;
                        // Holds the value read from the row, not the argument.
                        currentEntity.IsImportadaPoliza = isImportadaPolizaAUX;
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows mapped before the error remain in the list.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Never null.
            return records;
        }
        /*****************************************************/
        /*****************************************************/



        /*****************************************************/
        //** CommandLine: Utils
        //** CommandArgument: Seleccionar Compra por año,mes y dia
        /*****************************************************/
        public System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> ToSelectAllDesconectadoForImportacionByYearAndMonthAndDay(string connectionString, int year, int month, int day, bool isImportadaPoliza)
        {

            // Same flag filter as the month version, narrowed to one day of that month; newest
            // first and unpaged.
            System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> records = new System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra>();
            entities.orm.empresarial.bodega.Compra currentEntity = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.ArticuloManagement articuloManagement = new ArticuloManagement();
            entities.dao.empresarial.ClienteManagement clienteManagement = new entities.dao.empresarial.ClienteManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            try
            {

                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // The flag is written as True or False, which MySQL reads as 1 or 0; year, month
                // and day go in as integers, and a day that doesn't exist in the month simply
                // matches nothing.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT IdCompra, Provedor, 
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada, 
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza FROM compra 
WHERE YEAR(FechaCompra) = " + year + " and MONTH(FechaCompra) = " + month + " and DAY(FechaCompra) = " + day + " and IsImportadaPoliza = " + isImportadaPoliza.ToString() + " ORDER BY FechaCompra DESC ", conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                adapter.Fill(data);
                // No matching row leaves the list empty.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Reset at the top of each pass so failed parses give 0 or empty.
                    long idCompraAUX = 0;
                    long provedorAUX = 0;
                    long productoAUX = 0;
                    decimal subTotalAUX = 0;
                    decimal impuestoAUX = 0;
                    decimal totalAUX = 0;
                    long sucursalAUX = 0;
                    DateTime fechaAUX = new DateTime();
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAux = 0;
                    string codigoArticulo = "";
                    long idUsuarioRegistro = 0;
                    long idAlmacen = 0;
                    string codigoCompra = "";
                    long posicion = 0;
                    bool isImportadaPolizaAUX = false;

                    // Three lookups per row.
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        provedorAUX = 0;
                        productoAUX = 0;
                        subTotalAUX = 0;
                        impuestoAUX = 0;
                        totalAUX = 0;
                        sucursalAUX = 0;
                        fechaAUX = new DateTime();
                        cantidadCompradaAUX = 0;
                        cantidadActualAux = 0;
                        codigoArticulo = "";
                        idUsuarioRegistro = 0;
                        idAlmacen = 0;
                        codigoCompra = "";
                        posicion = 0;
                        isImportadaPolizaAUX = false;

                        // Positions 0 to 15 follow the SELECT list above.
                        long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idCompraAUX);
                        long.TryParse(data.Tables[0].Rows[i][1].ToString(), out provedorAUX);
                        long.TryParse(data.Tables[0].Rows[i][2].ToString(), out productoAUX);
                        DateTime.TryParse(data.Tables[0].Rows[i][3].ToString(), out fechaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][4].ToString(), out subTotalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][5].ToString(), out impuestoAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][6].ToString(), out totalAUX);
                        long.TryParse(data.Tables[0].Rows[i][7].ToString(), out sucursalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][8].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][9].ToString(), out cantidadActualAux);
                        codigoArticulo = data.Tables[0].Rows[i][10].ToString();
                        long.TryParse(data.Tables[0].Rows[i][11].ToString(), out idUsuarioRegistro);
                        long.TryParse(data.Tables[0].Rows[i][12].ToString(), out idAlmacen);
                        codigoCompra = data.Tables[0].Rows[i][13].ToString();
                        long.TryParse(data.Tables[0].Rows[i][14].ToString(), out posicion);
                        // DBNull's empty text leaves the flag false; "1" makes it true.
                        if (data.Tables[0].Rows[i][15] != null && !data.Tables[0].Rows[i][15].ToString().Equals(string.Empty))
                        {
                            if (data.Tables[0].Rows[i][15].ToString().Equals("1"))
                            {
                                isImportadaPolizaAUX = true;
                            }
                            else
                            {
                                isImportadaPolizaAUX = false;
                            }
                        }

                        // Fresh object per row.
                        currentEntity = new entities.orm.empresarial.bodega.Compra();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        currentEntity.FechaCompra = fechaAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.Impuesto = impuestoAUX;
                        // The product and provider lookups use
                        // EmpresaSingleton.GetConnectionStringMYSQL(); the branch uses the
                        // argument.
                        currentEntity.Producto = articuloManagement.ToSelectDesconectadoByIdArticulo(EmpresaSingleton.GetConnectionStringMYSQL(), productoAUX);
                        currentEntity.Provedor = clienteManagement.ToSelectDesconectadoByIdCliente(EmpresaSingleton.GetConnectionStringMYSQL(), provedorAUX);
                        currentEntity.Subtotal = subTotalAUX;
                        currentEntity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursalAUX, null, null);
                        currentEntity.Total = totalAUX;
                        currentEntity.CantidadActual = cantidadActualAux;
                        currentEntity.CodigoArticulo = codigoArticulo;
                        currentEntity.IdUsuarioRegistro = idUsuarioRegistro;
                        currentEntity.IdAlmacen = idAlmacen;
                        currentEntity.CodigoCompra = codigoCompra;
                        currentEntity.Posicion = posicion;
                        // Taken from the row, not from the parameter.
                        currentEntity.IsImportadaPoliza = isImportadaPolizaAUX;
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Keeps any rows already added.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Always a list.
            return records;
        }
        /*****************************************************/
        /*****************************************************/




        public System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> ToSelectAllForImportacionDesconectado(string connectionString, bool isImportadaPoliza)
        {

            // Every purchase with the given IsImportadaPoliza flag, across all dates, newest
            // first. There is no paging, so the list and its three lookups per row grow with the
            // whole table.
            System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> records = new System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra>();
            entities.orm.empresarial.bodega.Compra currentEntity = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.ArticuloManagement articuloManagement = new ArticuloManagement();
            entities.dao.empresarial.ClienteManagement clienteManagement = new entities.dao.empresarial.ClienteManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // True or False become MySQL's TRUE or FALSE, 1 or 0; rows with a NULL flag match
                // neither.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT IdCompra, Provedor, 
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada, 
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza FROM compra WHERE IsImportadaPoliza = " + isImportadaPoliza.ToString() + " ORDER BY FechaCompra DESC ", conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                adapter.Fill(data);
                // An empty result skips all mapping and lookups.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Holders reset per row.
                    long idCompraAUX = 0;
                    long provedorAUX = 0;
                    long productoAUX = 0;
                    decimal subTotalAUX = 0;
                    decimal impuestoAUX = 0;
                    decimal totalAUX = 0;
                    long sucursalAUX = 0;
                    DateTime fechaAUX = new DateTime();
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAux = 0;
                    string codigoArticulo = "";
                    long idUsuarioRegistro = 0;
                    long idAlmacen = 0;
                    string codigoCompra = "";
                    long posicion = 0;
                    bool isImportadaPolizaAUX = false;

                    // One pass per purchase, each followed by three lookups.
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        provedorAUX = 0;
                        productoAUX = 0;
                        subTotalAUX = 0;
                        impuestoAUX = 0;
                        totalAUX = 0;
                        sucursalAUX = 0;
                        fechaAUX = new DateTime();
                        cantidadCompradaAUX = 0;
                        cantidadActualAux = 0;
                        codigoArticulo = "";
                        idUsuarioRegistro = 0;
                        idAlmacen = 0;
                        codigoCompra = "";
                        posicion = 0;
                        isImportadaPolizaAUX = false;

                        // Positions 0 to 15 follow the SELECT list; NULL numeric cells become 0.
                        long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idCompraAUX);
                        long.TryParse(data.Tables[0].Rows[i][1].ToString(), out provedorAUX);
                        long.TryParse(data.Tables[0].Rows[i][2].ToString(), out productoAUX);
                        DateTime.TryParse(data.Tables[0].Rows[i][3].ToString(), out fechaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][4].ToString(), out subTotalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][5].ToString(), out impuestoAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][6].ToString(), out totalAUX);
                        long.TryParse(data.Tables[0].Rows[i][7].ToString(), out sucursalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][8].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][9].ToString(), out cantidadActualAux);
                        codigoArticulo = data.Tables[0].Rows[i][10].ToString();
                        long.TryParse(data.Tables[0].Rows[i][11].ToString(), out idUsuarioRegistro);
                        long.TryParse(data.Tables[0].Rows[i][12].ToString(), out idAlmacen);
                        codigoCompra = data.Tables[0].Rows[i][13].ToString();
                        long.TryParse(data.Tables[0].Rows[i][14].ToString(), out posicion);
                        // Only the text "1" counts as true.
                        if (data.Tables[0].Rows[i][15] != null && !data.Tables[0].Rows[i][15].ToString().Equals(string.Empty))
                        {
                            if (data.Tables[0].Rows[i][15].ToString().Equals("1"))
                            {
                                isImportadaPolizaAUX = true;
                            }
                            else
                            {
                                isImportadaPolizaAUX = false;
                            }
                        }


                        // New object for every row.
                        currentEntity = new entities.orm.empresarial.bodega.Compra();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        currentEntity.FechaCompra = fechaAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.Impuesto = impuestoAUX;
                        // Product and provider are loaded using
                        // EmpresaSingleton.GetConnectionStringMYSQL(); the branch using
                        // connectionString.
                        currentEntity.Producto = articuloManagement.ToSelectDesconectadoByIdArticulo(EmpresaSingleton.GetConnectionStringMYSQL(), productoAUX);
                        currentEntity.Provedor = clienteManagement.ToSelectDesconectadoByIdCliente(EmpresaSingleton.GetConnectionStringMYSQL(), provedorAUX);
                        currentEntity.Subtotal = subTotalAUX;
                        currentEntity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursalAUX, null, null);
                        currentEntity.Total = totalAUX;
                        currentEntity.CantidadActual = cantidadActualAux;
                        currentEntity.CodigoArticulo = codigoArticulo;
                        currentEntity.IdUsuarioRegistro = idUsuarioRegistro;
                        currentEntity.IdAlmacen = idAlmacen;
                        currentEntity.CodigoCompra = codigoCompra;
                        currentEntity.Posicion = posicion;
                        currentEntity.IsImportadaPoliza = isImportadaPolizaAUX;
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows mapped before the error stay in records.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Never null.
            return records;
        }
        /*****************************************************/
        /*****************************************************/



        /********************************************/
        //** CommandLine: utils
        //** CommandArgument: Actualizar IsportadaPoliza por IdCompra
        /********************************************/
        public bool ToUpdateIsImportadaPolizaByIdCompra(string connectionString, long idCompra, bool isImportada)
        {
            // Sets or clears the IsImportadaPoliza flag of one purchase, which decides whether the
            // import listings above include it for a given flag value.
            bool applied = false;
            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            int puerto = EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0)
            {
                puerto = 3306;
            }
            System.Text.StringBuilder insertCadenaSQL = new StringBuilder();
            // The bool is written as True or False, read by MySQL as TRUE or FALSE, so the column
            // receives 1 or 0, which the readers above turn back into true only for the text "1".
            insertCadenaSQL.Append(@"UPDATE compra Set IsImportadaPoliza = " + isImportada.ToString() + " WHERE IdCompra = " + idCompra + ";");

            // Outside the try so the catch can roll back.
            MySql.Data.MySqlClient.MySqlTransaction trans = null;

            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                cmd = new MySql.Data.MySqlClient.MySqlCommand(insertCadenaSQL.ToString(), conn);

                conn.Open();
                // The single UPDATE runs inside a transaction and is committed before applied is
                // set.
                trans = conn.BeginTransaction();
                cmd.ExecuteNonQuery();
                trans.Commit();
                // true even when no row had that IdCompra.
                applied = true;

            }
            catch (Exception ex)
            {

                // Only rolls back if BeginTransaction was reached.
                if (trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // false after any error.
            return applied;
        }
        /********************************************/
        /********************************************/


        public System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> ToSelectAllDesconectadoByIdProducto(string connectionString, long idProducto)
        {

            // Every purchase of one product, with or without stock left, newest first, with no
            // paging; each row's related objects come from lookups.
            System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra> records = new System.Collections.Generic.List<entities.orm.empresarial.bodega.Compra>();
            entities.orm.empresarial.bodega.Compra currentEntity = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.ArticuloManagement articuloManagement = new ArticuloManagement();
            entities.dao.empresarial.ClienteManagement clienteManagement = new entities.dao.empresarial.ClienteManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;

            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // Unlike the in-stock listings, there is no CantidadActual filter here, so used-up
                // lots are included.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT IdCompra, Provedor, 
Producto, FechaCompra, SubTotal, Impuesto, Total, Sucursal, CantidadComprada, 
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza FROM compra 
WHERE Producto = " + idProducto + " ORDER BY FechaCompra DESC ", conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                adapter.Fill(data);
                // A product never purchased returns the empty list.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Holders reset at the top of each pass.
                    long idCompraAUX = 0;
                    long provedorAUX = 0;
                    long productoAUX = 0;
                    decimal subTotalAUX = 0;
                    decimal impuestoAUX = 0;
                    decimal totalAUX = 0;
                    long sucursalAUX = 0;
                    DateTime fechaAUX = new DateTime();
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAux = 0;
                    string codigoArticulo = "";
                    long idUsuarioRegistro = 0;
                    long idAlmacen = 0;
                    string codigoCompra = "";
                    long posicion = 0;
                    bool isImportadaPoliza = false;


                    // Three lookup calls follow every row.
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        provedorAUX = 0;
                        productoAUX = 0;
                        subTotalAUX = 0;
                        impuestoAUX = 0;
                        totalAUX = 0;
                        sucursalAUX = 0;
                        fechaAUX = new DateTime();
                        cantidadCompradaAUX = 0;
                        cantidadActualAux = 0;
                        codigoArticulo = "";
                        idUsuarioRegistro = 0;
                        idAlmacen = 0;
                        codigoCompra = "";
                        posicion = 0;
                        isImportadaPoliza = false;

                        // Positions 0 to 15 follow the SELECT list.
                        long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idCompraAUX);
                        long.TryParse(data.Tables[0].Rows[i][1].ToString(), out provedorAUX);
                        long.TryParse(data.Tables[0].Rows[i][2].ToString(), out productoAUX);
                        DateTime.TryParse(data.Tables[0].Rows[i][3].ToString(), out fechaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][4].ToString(), out subTotalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][5].ToString(), out impuestoAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][6].ToString(), out totalAUX);
                        long.TryParse(data.Tables[0].Rows[i][7].ToString(), out sucursalAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][8].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i][9].ToString(), out cantidadActualAux);
                        codigoArticulo = data.Tables[0].Rows[i][10].ToString();
                        long.TryParse(data.Tables[0].Rows[i][11].ToString(), out idUsuarioRegistro);
                        long.TryParse(data.Tables[0].Rows[i][12].ToString(), out idAlmacen);
                        codigoCompra = data.Tables[0].Rows[i][13].ToString();
                        long.TryParse(data.Tables[0].Rows[i][14].ToString(), out posicion);
                        // A NULL flag leaves false; "1" sets true.
                        if (data.Tables[0].Rows[i][15] != null && !data.Tables[0].Rows[i][15].ToString().Equals(string.Empty))
                        {
                            if (data.Tables[0].Rows[i][15].ToString().Equals("1"))
                            {
                                isImportadaPoliza = true;
                            }
                            else
                            {
                                isImportadaPoliza = false;
                            }
                        }

                        // A fresh object per row.
                        currentEntity = new entities.orm.empresarial.bodega.Compra();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        currentEntity.FechaCompra = fechaAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.Impuesto = impuestoAUX;
                        // Product and provider lookups use
                        // EmpresaSingleton.GetConnectionStringMYSQL(); the branch uses
                        // connectionString.
                        currentEntity.Producto = articuloManagement.ToSelectDesconectadoByIdArticulo(EmpresaSingleton.GetConnectionStringMYSQL(), productoAUX);
                        currentEntity.Provedor = clienteManagement.ToSelectDesconectadoByIdCliente(EmpresaSingleton.GetConnectionStringMYSQL(), provedorAUX);
                        currentEntity.Subtotal = subTotalAUX;
                        currentEntity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursalAUX, null, null);
                        currentEntity.Total = totalAUX;
                        currentEntity.CantidadActual = cantidadActualAux;
                        currentEntity.CodigoArticulo = codigoArticulo;
                        currentEntity.IdUsuarioRegistro = idUsuarioRegistro;
                        currentEntity.IdAlmacen = idAlmacen;
                        currentEntity.CodigoCompra = codigoCompra;
                        currentEntity.Posicion = posicion;
                        currentEntity.IsImportadaPoliza = isImportadaPoliza;
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows added before the error are kept.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Never null.
            return records;
        }
        /*****************************************************/
        /*****************************************************/


        public bool ExisteCompraByProveedorAndProductoAndCodigoCompraAndFecha(string connectionString, long idProveedor, long idProducto, string codigo, DateTime fecha)
        {

            // Reports whether a purchase with this provider, product and CodigoCompra already
            // exists on the same calendar day as fecha; the time of day is ignored, so two
            // purchases hours apart count as a match.
            bool existe = false;
            decimal total = 0;
            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;

            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // The code goes in as the @codigo parameter, while the ids and date parts are
                // numbers written into the text. A null code is sent as an empty string, so it
                // matches rows whose CodigoCompra is empty, not rows where it is NULL.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT DISTINCT COUNT(*) FROM compra WHERE Provedor = " + idProveedor + " AND Producto = " + idProducto + " AND CodigoCompra = @codigo AND YEAR(FechaCompra) = " + fecha.Year + " AND MONTH(FechaCompra) = " + fecha.Month + " AND DAY(FechaCompra) = " + fecha.Day + "", conn);
                cmd.Parameters.AddWithValue("@codigo", codigo ?? string.Empty);

                // The parameter is bound before Open; the command runs once.
                conn.Open();
                object result = cmd.ExecuteScalar();
                // The count is parsed into a decimal; any count of 1 or more means the purchase
                // exists, so 2 matching rows also give true.
                decimal.TryParse(result.ToString(), out total);
                if (total > 0)
                {
                    existe = true;
                }
            }
            catch (Exception ex)
            {
                // On error the answer stays false.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // false both when nothing matched and when the query failed.
            return existe;
        }
        /*****************************************************/
        /*****************************************************/



        public bool ExisteCompraByProductoAndCodigoCompraAndFecha(string connectionString, long idProducto, string codigo, DateTime fecha)
        {

            // Same duplicate test without the provider: a purchase of the same product with the
            // same code on that day counts whoever the provider is.
            bool existe = false;
            decimal total = 0;
            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;

            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // Only the code is a parameter; a null code becomes an empty string and matches
                // empty codes only.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT DISTINCT COUNT(*) FROM compra WHERE Producto = " + idProducto + " AND CodigoCompra = @codigo AND YEAR(FechaCompra) = " + fecha.Year + " AND MONTH(FechaCompra) = " + fecha.Month + " AND DAY(FechaCompra) = " + fecha.Day + "", conn);
                cmd.Parameters.AddWithValue("@codigo", codigo ?? string.Empty);

                conn.Open();
                object result = cmd.ExecuteScalar();
                // COUNT gives 0 or more, so total is 0 for no match.
                decimal.TryParse(result.ToString(), out total);
                if (total > 0)
                {
                    existe = true;
                }
            }
            catch (Exception ex)
            {
                // false is kept when the query fails.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // true only if at least one row matched.
            return existe;
        }
        /*****************************************************/
        /*****************************************************/




        public long ToSaveSQL(string connectionString, entities.orm.empresarial.bodega.Compra element)
        {
            // The new IdCompra, or 0 if the insert failed, so callers can treat 0 as "not saved".
            long idRowReferencia = 0;

            // Each column starts as the SQL literal null and is replaced only when the matching
            // property isn't null. The strings are placed directly in the VALUES list, so a column
            // whose property is null is inserted as NULL.
            string provedorCOM = "null";
            string productoCOM = "null";
            string fechaCompraCOM = "null";
            string subTotalCOM = "null";
            string impuestoCOM = "null";
            string totalCOM = "null";
            string sucursalCOM = "null";
            string cantidadCompradaCOM = "null";
            string cantidadActualCOM = "null";
            string codigoArticuloCOM = "null";
            string idUsuarioRegistroCOM = "null";
            string idAlmacenCOM = "null";
            string codigoCompraCOM = "null";
            string posicionCOM = "null";
            string isImportadaPolizaCOM = "null";
            string tipoCompraCOM = "null";

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            MySql.Data.MySqlClient.MySqlTransaction trans = null;

            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // Decimals are written with the invariant culture so the separator is always a
                // point: 12.5 stays 12.5, whereas a comma culture would give 12,5, which SQL would
                // read as two separate values.
                if (element.CantidadActual != null)
                {
                    cantidadActualCOM = element.CantidadActual.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                if (element.CantidadComprada != null)
                {
                    cantidadCompradaCOM = element.CantidadComprada.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                // Text columns use parameter placeholders instead of literal text; a null code
                // keeps the literal null instead.
                if (element.CodigoArticulo != null)
                {
                    codigoArticuloCOM = "@codigoArticulo";
                }
                if (element.CodigoCompra != null)
                {
                    codigoCompraCOM = "@codigoCompra";
                }
                // The date is rebuilt from its parts and passed through STR_TO_DATE with an
                // explicit pattern, so what is stored does not depend on the client's date format;
                // fractions of a second are dropped.
                if (element.FechaCompra != null)
                {
                    fechaCompraCOM = "STR_TO_DATE('" + element.FechaCompra.Year
                    + "-" + element.FechaCompra.Month + "-" + element.FechaCompra.Day
                    + " " + element.FechaCompra.Hour + ":" + element.FechaCompra.Minute
                    + ":" + element.FechaCompra.Second + "', '%Y-%m-%d %H:%i:%s')";
                }
                if (element.IdAlmacen != null)
                {
                    // Id and position values are whole numbers, so their default text has no
                    // separators to worry about.
                    idAlmacenCOM = element.IdAlmacen.ToString();
                }
                if (element.IdUsuarioRegistro != null)
                {
                    idUsuarioRegistroCOM = element.IdUsuarioRegistro.ToString();
                }
                if (element.Impuesto != null)
                {
                    impuestoCOM = element.Impuesto.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                // bool text "True" or "False" is read by MySQL as TRUE or FALSE.
                if (element.IsImportadaPoliza != null)
                {
                    isImportadaPolizaCOM = element.IsImportadaPoliza.ToString();
                }
                if (element.Posicion != null)
                {
                    posicionCOM = element.Posicion.ToString();
                }
                // Only the ids of the product, provider and branch objects are stored, as
                // Producto, Provedor and Sucursal.
                if (element.Producto != null)
                {
                    productoCOM = element.Producto.IdItem.ToString();
                }
                if (element.Provedor != null)
                {
                    provedorCOM = element.Provedor.IdPersona.ToString();
                }
                if (element.Subtotal != null)
                {
                    subTotalCOM = element.Subtotal.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                if (element.Sucursal != null)
                {
                    // The branch is stored by its IdSucursal only.
                    sucursalCOM = element.Sucursal.IdSucursal.ToString();
                }
                if (element.Total != null)
                {
                    totalCOM = element.Total.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                if (element.TipoCompra != null)
                {
                    // TipoCompra is stored as its numeric text.
                    tipoCompraCOM = element.TipoCompra.ToString();
                }
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"INSERT INTO compra (Provedor, 
Producto, FechaCompra, Subtotal, Impuesto, Total, Sucursal, CantidadComprada, 
CantidadActual, CodigoArticulo, IdUsuarioRegistro, 
IdAlmacen, CodigoCompra, Posicion, IsImportadaPoliza, TipoCompra) VALUES ("
+ provedorCOM + ", "
+ productoCOM + ", "
+ fechaCompraCOM + ", "
+ subTotalCOM + ", "
+ impuestoCOM + ", "
+ totalCOM + ", "
+ sucursalCOM + ", "
+ cantidadCompradaCOM + ", "
+ cantidadActualCOM + ", "
+ codigoArticuloCOM + ", "
+ idUsuarioRegistroCOM + ", "
+ idAlmacenCOM + ", "
+ codigoCompraCOM + ", "
+ posicionCOM + ", "
+ isImportadaPolizaCOM + ", "
+ tipoCompraCOM + "); SELECT LAST_INSERT_ID()", conn);
                // Both parameters are always added; when a code was null its placeholder is absent
                // from the SQL, and the extra parameter is simply not referenced.
                cmd.Parameters.AddWithValue("@codigoArticulo", element.CodigoArticulo ?? string.Empty);
                cmd.Parameters.AddWithValue("@codigoCompra", element.CodigoCompra ?? string.Empty);

                conn.Open();
                // The transaction wraps the insert so it is undone if anything after it fails
                // before Commit.
                trans = conn.BeginTransaction();
                // INSERT and SELECT LAST_INSERT_ID() run as one batch on the same connection, and
                // LAST_INSERT_ID is per connection, so the id belongs to this insert. The INSERT
                // produces no result set, so ExecuteScalar returns the id from the SELECT.
                object result = cmd.ExecuteScalar();
                // A result that does not parse leaves 0.
                long.TryParse(result.ToString(), out idRowReferencia);
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only if the transaction was begun.
                if (trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // 0 when saving failed, otherwise the id MySQL gave the new row.
            return idRowReferencia;
        }
        /*****************************************************/
        /*****************************************************/



        public bool ToUpdateSQL(string connectionString, entities.orm.empresarial.bodega.Compra element)
        {
            // Starts true, and only the catch sets it false, so an update that matches no row,
            // such as one whose IdCompra is not in the table, still returns true.
            bool applied = true;
            // Same null-to-literal scheme as ToSaveSQL. Every column is written, so a null
            // property sets that column to NULL instead of keeping the stored value; load the full
            // Compra first to change just one field.
            string provedorCOM = "null";
            string productoCOM = "null";
            string fechaCompraCOM = "null";
            string subTotalCOM = "null";
            string impuestoCOM = "null";
            string totalCOM = "null";
            string sucursalCOM = "null";
            string cantidadCompradaCOM = "null";
            string cantidadActualCOM = "null";
            string codigoArticuloCOM = "null";
            string idUsuarioRegistroCOM = "null";
            string idAlmacenCOM = "null";
            string codigoCompraCOM = "null";
            string posicionCOM = "null";
            string isImportadaPolizaCOM = "null";
            string tipoCompraCOM = "null";

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            MySql.Data.MySqlClient.MySqlTransaction trans = null;

            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                if (element.CantidadActual != null)
                {
                    // Invariant culture keeps the decimal point a point, e.g. 7.25 rather than
                    // 7,25.
                    cantidadActualCOM = element.CantidadActual.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                if (element.CantidadComprada != null)
                {
                    cantidadCompradaCOM = element.CantidadComprada.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                if (element.CodigoArticulo != null)
                {
                    codigoArticuloCOM = "@codigoArticulo";
                }
                if (element.CodigoCompra != null)
                {
                    codigoCompraCOM = "@codigoCompra";
                }
                if (element.FechaCompra != null)
                {
                    // Rebuilt from date parts through STR_TO_DATE with an explicit pattern,
                    // independent of the client's date format.
                    fechaCompraCOM = "STR_TO_DATE('" + element.FechaCompra.Year
                    + "-" + element.FechaCompra.Month + "-" + element.FechaCompra.Day
                    + " " + element.FechaCompra.Hour + ":" + element.FechaCompra.Minute
                    + ":" + element.FechaCompra.Second + "', '%Y-%m-%d %H:%i:%s')";
                }
                if (element.IdAlmacen != null)
                {
                    idAlmacenCOM = element.IdAlmacen.ToString();
                }
                if (element.IdUsuarioRegistro != null)
                {
                    idUsuarioRegistroCOM = element.IdUsuarioRegistro.ToString();
                }
                if (element.Impuesto != null)
                {
                    impuestoCOM = element.Impuesto.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                if (element.IsImportadaPoliza != null)
                {
                    // Written as True or False, which MySQL stores as 1 or 0.
                    isImportadaPolizaCOM = element.IsImportadaPoliza.ToString();
                }
                if (element.Posicion != null)
                {
                    posicionCOM = element.Posicion.ToString();
                }
                if (element.Producto != null)
                {
                    // Only the related objects' ids are written.
                    productoCOM = element.Producto.IdItem.ToString();
                }
                if (element.Provedor != null)
                {
                    provedorCOM = element.Provedor.IdPersona.ToString();
                }
                if (element.Subtotal != null)
                {
                    subTotalCOM = element.Subtotal.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                if (element.Sucursal != null)
                {
                    sucursalCOM = element.Sucursal.IdSucursal.ToString();
                }
                if (element.Total != null)
                {
                    totalCOM = element.Total.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                if (element.TipoCompra != null)
                {
                    tipoCompraCOM = element.TipoCompra.ToString();
                }
                // The WHERE uses element.IdCompra, so the element must carry the id of an existing
                // row; an IdCompra that no row has changes nothing.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE compra SET Provedor = " + provedorCOM + ", Producto = " + productoCOM + ", FechaCompra = " + fechaCompraCOM + ", Subtotal = " + subTotalCOM + ", Impuesto = " + impuestoCOM + ", Total = " + totalCOM + ", Sucursal = " + sucursalCOM + ", CantidadComprada = " + cantidadCompradaCOM + ", CantidadActual = " + cantidadActualCOM + ", CodigoArticulo = " + codigoArticuloCOM + ", IdUsuarioRegistro = " + idUsuarioRegistroCOM + ", IdAlmacen = " + idAlmacenCOM + ", CodigoCompra = " + codigoCompraCOM + ", Posicion = " + posicionCOM + ", IsImportadaPoliza = " + isImportadaPolizaCOM + ", TipoCompra = " + tipoCompraCOM + " WHERE IdCompra = " + element.IdCompra, conn);
                // Always added; referenced only when the matching code isn't null.
                cmd.Parameters.AddWithValue("@codigoArticulo", element.CodigoArticulo ?? string.Empty);
                cmd.Parameters.AddWithValue("@codigoCompra", element.CodigoCompra ?? string.Empty);

                conn.Open();
                // The UPDATE runs inside a transaction and commits as a whole.
                trans = conn.BeginTransaction();
                // ExecuteScalar runs the UPDATE; it returns no row, and the result is not used.
                cmd.ExecuteScalar();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Marks the failure before rolling back.
                applied = false;
                // trans is null if the error came before BeginTransaction.
                if (trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // true unless an exception occurred.
            return applied;
        }
        /*****************************************************/
        /*****************************************************/





        /*****************************************************/
        //** CommandLine: Compra singleton
        //** CommandArgument: Select all Only Nombre, RFCProveedores por IdAlmacen 
        /*****************************************************/
        public System.Collections.Generic.List<entities.orm.empresarial.Cliente> ToSelectAllOnlyNombreRFCProveedoresByIdAlmacen(string connectionString, long idAlmacen)
        {

            // Lists the distinct providers that appear in purchases of one almacen, each as a
            // Cliente holding only IdPersona, NombreCompleto and RFC, sorted by full name.
            System.Collections.Generic.List<entities.orm.empresarial.Cliente> records = new System.Collections.Generic.List<entities.orm.empresarial.Cliente>();
            entities.orm.empresarial.Cliente currentEntity = new entities.orm.empresarial.Cliente();
            ClienteManagement clienteManagement = new ClienteManagement();
            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // The INNER JOINs drop any provider id with no persona row or no cliente row, and
                // purchases with a NULL Provedor, since those cannot match. DISTINCT works on the
                // whole row, so a provider appears once per distinct name and RFC pair.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT DISTINCT Provedor, p.NombreCompleto, cte.RFC FROM compra c 
INNER JOIN persona p ON c.Provedor = p.IdPersona
INNER JOIN cliente cte ON c.Provedor = cte.Persona
WHERE IdAlmacen = " + idAlmacen + " ORDER BY p.NombreCompleto", conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                adapter.Fill(data);
                // An almacen with no purchases returns the empty list.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Holders reset per row.
                    long idPersonaAUX = 0;
                    string nombreCompleto = "";
                    string rfcAUX = "";
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idPersonaAUX = 0;
                        nombreCompleto = "";
                        rfcAUX = "";
                        // DataRow cells hold DBNull for NULL, which is not a C# null; TryParse of
                        // its empty text leaves 0, which the id test below then skips.
                        if (data.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idPersonaAUX);
                        }
                        // Empty text, including DBNull, keeps the empty default.
                        if (data.Tables[0].Rows[i][1] != null && !data.Tables[0].Rows[i][1].ToString().Equals(string.Empty))
                        {
                            nombreCompleto = data.Tables[0].Rows[i][1].ToString();
                        }
                        if (data.Tables[0].Rows[i][2] != null && !data.Tables[0].Rows[i][2].ToString().Equals(string.Empty))
                        {
                            rfcAUX = data.Tables[0].Rows[i][2].ToString();
                        }
                        // Rows whose id did not parse to a positive number are skipped, so the
                        // list never holds an IdPersona of 0 or below.
                        if (idPersonaAUX > 0)
                        {
                            // A new Cliente per provider so list entries stay distinct.
                            currentEntity = new entities.orm.empresarial.Cliente();
                            currentEntity.IdPersona = idPersonaAUX;
                            currentEntity.NombreCompleto = nombreCompleto;
                            currentEntity.RFC = rfcAUX;
                            if (currentEntity != null && currentEntity.IdPersona > 0)
                            {
                                records.Add(currentEntity);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Providers already added stay in records.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Always a list, ordered by NombreCompleto as in the SQL.
            return records;
        }
        /*****************************************************/
        /*****************************************************/



        /*****************************************************/
        //** CommandLine: CompraManagement obj
        //** CommandArgument: To seleccionar el maximo de registros de compras por producto
        /*****************************************************/
        public long ToSelectMaxRowComprasByProducto(string connectionString, long idProducto)
        {
            // Counts every purchase of one product, in any branch and whether or not stock
            // remains; 0 when there are none or the query fails.
            long blockBD = 0;
            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            try
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // COUNT already gives 0 for no rows, so the IFNULL never changes the result; the
                // alias only labels the column.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT IFNULL(COUNT(IdCompra), 0) AS Almacen FROM compra 
WHERE Producto = " + idProducto, conn);
                conn.Open();
                // A single number comes back from ExecuteScalar.
                object result = cmd.ExecuteScalar();
                long.TryParse(result.ToString(), out blockBD);
            }
            catch (Exception ex)
            {
                // The count stays 0 on error.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // 0 for no purchases and for a failed query alike.
            return blockBD;
        }
        /*****************************************************/
        /*****************************************************/





        /*****************************************************/
        //** CommandLine: Utils
        //** CommandArgument: Seleccionar Compra por año,mes y dia por días
        /*****************************************************/
        public System.Collections.Generic.List<ObjHistorialCompras> ToSelectAllDesconectadoByYearAndMonthAndDayAndIdProducto(string connectionString, int year, int month, int day, long idProducto, int tipo, long startRowIndex, long maximunRows)
        {
            // Builds a page of purchase-history rows for one product on one day, as flat
            // ObjHistorialCompras records with display text instead of nested objects. The order
            // follows tipo, and joined columns supply names, so no per-row lookups are made.
            System.Collections.Generic.List<ObjHistorialCompras> records = new System.Collections.Generic.List<ObjHistorialCompras>();
            ObjHistorialCompras currentEntity = new ObjHistorialCompras();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;

            // Defaults to ASC, so a tipo that is neither FIFO nor LIFO lists oldest first.
            string orden = "ASC";

            try
            {
                // FIFO keeps ASC and LIFO switches to DESC; only these two fixed words reach the
                // SQL.
                if (tipo == (int)TipoOrdenVenta.FIFO)
                {
                    orden = "ASC";
                }
                else if (tipo == (int)TipoOrdenVenta.LIFO)
                {
                    orden = "DESC";
                }

                // Allow User Variables=True is what lets @rownum through to MySQL in this batch.
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString + "; Allow User Variables=True;");

                // SET @rownum=0 restarts the numbering for this call; rows are numbered in
                // FechaCompra order, and the outer query keeps startRowIndex+1 through
                // startRowIndex+maximunRows, so 10 and 10 keep rows 11 to 20. The persona join
                // also requires IsEliminado to be FALSE, and both names fall back to fixed text
                // through IFNULL.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SET @rownum=0; SELECT * FROM(SELECT 
@rownum:=@rownum + 1 AS row_Number,
IdCompra, IFNULL(Provedor, 0) AS Provedor, 
Producto, FechaCompra, Impuesto, Total, CantidadComprada, 
CantidadActual, CodigoArticulo, CodigoCompra, Posicion, IsImportadaPoliza, TipoCompra,
IFNULL(cte.RFC, '')AS RFC,
IFNULL(per.NombreCompleto, 'Sin Proveedor') AS NombreProveedor,
IFNULL(itm.Nombre, 'Sin Producto') AS NombreProducto,
cp.Subtotal
FROM compra cp
LEFT OUTER JOIN cliente cte ON cp.Provedor = cte.Persona
LEFT OUTER JOIN persona per ON cte.Persona = per.IdPersona AND per.IsEliminado = FALSE
LEFT OUTER JOIN item itm ON cp.Producto = itm.IdItem
WHERE YEAR(FechaCompra) = " + year + " AND MONTH(FechaCompra) = " + month + " AND DAY(FechaCompra) = " + day + " AND Producto = " + idProducto + " ORDER BY FechaCompra " + orden + ") AS resumen WHERE resumen.row_Number BETWEEN " + (startRowIndex + 1) + " AND " + (startRowIndex + maximunRows)
, conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                // The SET yields no result set, so the page lands in Tables[0].
                adapter.Fill(data);

                // An empty page or a day without purchases of the product returns the empty list.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Holders reset at the top of each pass.
                    long idCompraAUX = 0;
                    DateTime fechaCompraAUX = new DateTime();
                    string codigoCompraAUX = "";
                    string codigoProductoAUX = "";
                    string nombreProductoAUX = "";
                    string nombreProveedoAUX = "";
                    string rfcProveedorAUX = "";
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAUX = 0;
                    decimal importeCompraAUX = 0;
                    decimal importeImpuestosAUX = 0;
                    decimal subTotalAUX = 0;
                    int tipoAUX = 0;
                    // Display text for the type; it stays "Sin Tipo" for any code other than
                    // Normal or Inventario.
                    string tipoAUX2 = "Sin Tipo";
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        fechaCompraAUX = new DateTime();
                        codigoCompraAUX = "";
                        codigoProductoAUX = "";
                        nombreProductoAUX = "";
                        nombreProveedoAUX = "";
                        rfcProveedorAUX = "";
                        cantidadCompradaAUX = 0;
                        cantidadActualAUX = 0;
                        importeCompraAUX = 0;
                        importeImpuestosAUX = 0;
                        subTotalAUX = 0;
                        tipoAUX = 0;
                        tipoAUX2 = "Sin Tipo";

                        // Columns are read by alias name here, so the order of the SELECT list
                        // does not matter to this mapping.
                        long.TryParse(data.Tables[0].Rows[i]["IdCompra"].ToString(), out idCompraAUX);
                        // The date makes a text round trip in the current culture, dropping any
                        // fraction of a second.
                        DateTime.TryParse(data.Tables[0].Rows[i]["FechaCompra"].ToString(), out fechaCompraAUX);
                        codigoCompraAUX = data.Tables[0].Rows[i]["CodigoCompra"].ToString();
                        codigoProductoAUX = data.Tables[0].Rows[i]["CodigoArticulo"].ToString();
                        nombreProductoAUX = data.Tables[0].Rows[i]["NombreProducto"].ToString();
                        // "Sin Proveedor" appears when there is no cliente row, no persona row, or
                        // the persona is marked IsEliminado; RFC is empty only when there is no
                        // cliente row.
                        nombreProveedoAUX = data.Tables[0].Rows[i]["NombreProveedor"].ToString();
                        rfcProveedorAUX = data.Tables[0].Rows[i]["RFC"].ToString();
                        decimal.TryParse(data.Tables[0].Rows[i]["CantidadComprada"].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i]["CantidadActual"].ToString(), out cantidadActualAUX);
                        decimal.TryParse(data.Tables[0].Rows[i]["Total"].ToString(), out importeCompraAUX);
                        decimal.TryParse(data.Tables[0].Rows[i]["Impuesto"].ToString(), out importeImpuestosAUX);
                        // Subtotal comes from cp.Subtotal, the last column of the inner select.
                        decimal.TryParse(data.Tables[0].Rows[i]["Subtotal"].ToString(), out subTotalAUX);
                        // A NULL or non-numeric code parses to 0.
                        int.TryParse(data.Tables[0].Rows[i]["TipoCompra"].ToString(), out tipoAUX);
                        // A stored code equal to (int)TipoCompra.Inventario becomes the text of
                        // that enum name; unknown codes keep "Sin Tipo".
                        if (tipoAUX == (int)TipoCompra.Normal)
                        {
                            tipoAUX2 = TipoCompra.Normal.ToString();
                        }
                        else if (tipoAUX == (int)TipoCompra.Inventario)
                        {
                            tipoAUX2 = TipoCompra.Inventario.ToString();
                        }



                        // A new record per row.
                        currentEntity = new ObjHistorialCompras();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        // CantidadEnExistencia takes CantidadActual, the quantity still in stock,
                        // and ImporteCompra takes Total.
                        currentEntity.CantidadEnExistencia = cantidadActualAUX;
                        currentEntity.CodigoCompra = codigoCompraAUX;
                        currentEntity.CodigoProducto = codigoProductoAUX;
                        currentEntity.FechaCompra = fechaCompraAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.ImporteCompra = importeCompraAUX;
                        currentEntity.ImporteImpuestos = importeImpuestosAUX;
                        currentEntity.NombreProducto = nombreProductoAUX;
                        currentEntity.NombreProveedor = nombreProveedoAUX;
                        currentEntity.RfcProveedor = rfcProveedorAUX;
                        currentEntity.SubTotal = subTotalAUX;
                        currentEntity.TipoCompra = tipoAUX2;
                        // SuperCompra gets the same IdCompra as IdCompra.
                        currentEntity.SuperCompra = idCompraAUX;
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows already mapped remain in records.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Always a list, in the page's row order.
            return records;
        }
        /*****************************************************/
        /****************************************************/




        /*****************************************************/
        //** CommandLine: Utils
        //** CommandArgument: Seleccionar Compra por año,mes y dia por mes
        /*****************************************************/
        public System.Collections.Generic.List<ObjHistorialCompras> ToSelectAllDesconectadoByYearAndMonthAndIdProducto(string connectionString, int year, int month, long idProducto, int tipo, long startRowIndex, long maximunRows)
        {
            // Month version of the history page for one product: same flat ObjHistorialCompras
            // rows and the same tipo ordering, without the day filter.
            System.Collections.Generic.List<ObjHistorialCompras> records = new System.Collections.Generic.List<ObjHistorialCompras>();
            ObjHistorialCompras currentEntity = new ObjHistorialCompras();

            MySql.Data.MySqlClient.MySqlCommand cmd = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;

            // ASC is the default, so an unknown tipo lists oldest first.
            string orden = "ASC";

            try
            {
                // FIFO keeps ASC and LIFO gives DESC.
                if (tipo == (int)TipoOrdenVenta.FIFO)
                {
                    orden = "ASC";
                }
                else if (tipo == (int)TipoOrdenVenta.LIFO)
                {
                    orden = "DESC";
                }

                // Needed so @rownum reaches MySQL as a user variable.
                conn = new MySql.Data.MySqlClient.MySqlConnection(connectionString + "; Allow User Variables=True;");

                // Numbering restarts at 0 for this call and follows FechaCompra in the chosen
                // direction; startRowIndex 0 with maximunRows 50 keeps rows 1 to 50 of the month.
                cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SET @rownum=0; SELECT * FROM(SELECT 
@rownum:=@rownum + 1 AS row_Number,
IdCompra, IFNULL(Provedor, 0) AS Provedor, 
Producto, FechaCompra, Impuesto, Total, CantidadComprada, 
CantidadActual, CodigoArticulo, CodigoCompra, Posicion, IsImportadaPoliza, TipoCompra,
IFNULL(cte.RFC, '')AS RFC,
IFNULL(per.NombreCompleto, 'Sin Proveedor') AS NombreProveedor,
IFNULL(itm.Nombre, 'Sin Producto') AS NombreProducto,
cp.Subtotal
FROM compra cp
LEFT OUTER JOIN cliente cte ON cp.Provedor = cte.Persona
LEFT OUTER JOIN persona per ON cte.Persona = per.IdPersona AND per.IsEliminado = FALSE
LEFT OUTER JOIN item itm ON cp.Producto = itm.IdItem
WHERE YEAR(FechaCompra) = " + year + " AND MONTH(FechaCompra) = " + month + " AND Producto = " + idProducto + " ORDER BY FechaCompra " + orden + ") AS resumen WHERE resumen.row_Number BETWEEN " + (startRowIndex + 1) + " AND " + (startRowIndex + maximunRows)
, conn);

                conn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                System.Data.DataSet data = new System.Data.DataSet();
                // The page is read from Tables[0], the only result set of the batch.
                adapter.Fill(data);

                // An empty month for the product, or a page past its end, returns the empty list.
                if (data.Tables != null && data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // Per-row holders, reset each pass.
                    long idCompraAUX = 0;
                    DateTime fechaCompraAUX = new DateTime();
                    string codigoCompraAUX = "";
                    string codigoProductoAUX = "";
                    string nombreProductoAUX = "";
                    string nombreProveedoAUX = "";
                    string rfcProveedorAUX = "";
                    decimal cantidadCompradaAUX = 0;
                    decimal cantidadActualAUX = 0;
                    decimal importeCompraAUX = 0;
                    decimal importeImpuestosAUX = 0;
                    decimal subTotalAUX = 0;
                    int tipoAUX = 0;
                    // Stays "Sin Tipo" unless the code matches Normal or Inventario.
                    string tipoAUX2 = "Sin Tipo";
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        idCompraAUX = 0;
                        fechaCompraAUX = new DateTime();
                        codigoCompraAUX = "";
                        codigoProductoAUX = "";
                        nombreProductoAUX = "";
                        nombreProveedoAUX = "";
                        rfcProveedorAUX = "";
                        cantidadCompradaAUX = 0;
                        cantidadActualAUX = 0;
                        importeCompraAUX = 0;
                        importeImpuestosAUX = 0;
                        subTotalAUX = 0;
                        tipoAUX = 0;
                        tipoAUX2 = "Sin Tipo";

                        // Read by column name, so the SELECT order may change without breaking
                        // this mapping.
                        long.TryParse(data.Tables[0].Rows[i]["IdCompra"].ToString(), out idCompraAUX);
                        DateTime.TryParse(data.Tables[0].Rows[i]["FechaCompra"].ToString(), out fechaCompraAUX);
                        codigoCompraAUX = data.Tables[0].Rows[i]["CodigoCompra"].ToString();
                        codigoProductoAUX = data.Tables[0].Rows[i]["CodigoArticulo"].ToString();
                        nombreProductoAUX = data.Tables[0].Rows[i]["NombreProducto"].ToString();
                        // Falls back to "Sin Proveedor" for a missing cliente or persona row, or a
                        // persona marked IsEliminado.
                        nombreProveedoAUX = data.Tables[0].Rows[i]["NombreProveedor"].ToString();
                        rfcProveedorAUX = data.Tables[0].Rows[i]["RFC"].ToString();
                        decimal.TryParse(data.Tables[0].Rows[i]["CantidadComprada"].ToString(), out cantidadCompradaAUX);
                        decimal.TryParse(data.Tables[0].Rows[i]["CantidadActual"].ToString(), out cantidadActualAUX);
                        decimal.TryParse(data.Tables[0].Rows[i]["Total"].ToString(), out importeCompraAUX);
                        decimal.TryParse(data.Tables[0].Rows[i]["Impuesto"].ToString(), out importeImpuestosAUX);
                        // Read from the cp.Subtotal column.
                        decimal.TryParse(data.Tables[0].Rows[i]["Subtotal"].ToString(), out subTotalAUX);
                        // A NULL code gives 0.
                        int.TryParse(data.Tables[0].Rows[i]["TipoCompra"].ToString(), out tipoAUX);
                        // Only the Normal and Inventario codes get their enum names as text.
                        if (tipoAUX == (int)TipoCompra.Normal)
                        {
                            tipoAUX2 = TipoCompra.Normal.ToString();
                        }
                        else if (tipoAUX == (int)TipoCompra.Inventario)
                        {
                            tipoAUX2 = TipoCompra.Inventario.ToString();
                        }



                        // A fresh record for each row.
                        currentEntity = new ObjHistorialCompras();
                        currentEntity.CantidadComprada = cantidadCompradaAUX;
                        // The remaining stock, CantidadActual, goes into CantidadEnExistencia.
                        currentEntity.CantidadEnExistencia = cantidadActualAUX;
                        currentEntity.CodigoCompra = codigoCompraAUX;
                        currentEntity.CodigoProducto = codigoProductoAUX;
                        currentEntity.FechaCompra = fechaCompraAUX;
                        currentEntity.IdCompra = idCompraAUX;
                        currentEntity.ImporteCompra = importeCompraAUX;
                        currentEntity.ImporteImpuestos = importeImpuestosAUX;
                        currentEntity.NombreProducto = nombreProductoAUX;
                        currentEntity.NombreProveedor = nombreProveedoAUX;
                        currentEntity.RfcProveedor = rfcProveedorAUX;
                        currentEntity.SubTotal = subTotalAUX;
                        currentEntity.TipoCompra = tipoAUX2;
                        // SuperCompra repeats the IdCompra value.
                        currentEntity.SuperCompra = idCompraAUX;
                        records.Add(currentEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows mapped before the error stay in the list.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (conn != null) conn.Close(); }
            // Never null.
            return records;
        }
        /*****************************************************/
        /****************************************************/

    }
}
