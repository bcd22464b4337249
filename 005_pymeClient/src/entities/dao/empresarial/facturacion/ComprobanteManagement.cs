/*
 * Reads and writes rows of the MySQL comprobante table, and builds report objects for sales,
 * services, articles and returns from it. Each public method stands alone: it opens its own
 * MySqlConnection from the string it is given, runs one SQL statement, copies the result into
 * Comprobante or report objects, and closes the connection in a finally block. Many methods then
 * call other managers for every row, so one result row can cost several more queries. No state is
 * kept between calls beyond the Entity set in the constructor. Errors go to HandleKernelException,
 * and the method returns whatever it had built up to that point.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using pymeClient.BussinessObjects;
using entities.dao.empresarial.Bodega;
using entities.orm.empresarial.bodega;

namespace entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Clase para manejar la logica de negocio de la entidad Comprobante
    /// </summary>
    public class ComprobanteManagement : brateVex.utils.Behaviour<entities.orm.empresarial.facturacion.Comprobante>
    {
        /// <summary>
        /// Metodo para crear un objeto Comprobante con base a un row
        /// </summary>
        /// <param name="row">row a partir del cual de llenan los datos del registro</param>
        /// <returns>Objeto de Comprobante</returns>
        public override entities.orm.empresarial.facturacion.Comprobante BindEntityClass(DataRow row)
        {
            // Builds a fresh Comprobante from one DataRow of the comprobante table. Each column
            // below is looked up by name, so the row's table must contain every one of these
            // names. A missing name makes the DataRow indexer throw an ArgumentException, and
            // nothing in this method catches it, so the exception reaches the caller.
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            // idEntero is reused for every long column. TryParse always writes its out value, 0 on
            // failure, but each assignment sits behind the if. A column that fails to parse
            // therefore leaves the matching property as the new Comprobante had it, not at 0.
            long idEntero = 0;
            // The DateTime.Now start value never reaches item. Every DateTime.TryParse below
            // overwrites fechaHora, with DateTime.MinValue when it fails, and only a successful
            // parse is copied into a property.
            DateTime fechaHora = DateTime.Now;
            // doubleMoneda is shared by all decimal columns and follows the same parse-or-skip
            // rule as idEntero, so an empty or non-numeric text leaves the decimal property
            // untouched.
            decimal doubleMoneda;

            // valueInt exists because IdSistemaExterno is the only column parsed as int rather
            // than long.
            int valueInt;

            // A NULL database value arrives as DBNull.Value, and its ToString() is an empty
            // string. No TryParse accepts an empty string, so NULL columns are skipped and keep
            // the property's default.
            if (long.TryParse(row["IdComprobante"].ToString(), out idEntero))
                item.IdComprobante = idEntero;
            // The DateTime stored in the DataRow is turned to text and parsed back, both times
            // with the current culture. A date column therefore comes through as the same value,
            // while a column holding unreadable text is skipped.
            if (DateTime.TryParse(row["FechaExpedicion"].ToString(), out fechaHora))
                item.FechaExpedicion = fechaHora;
            // Total, DescGral and TasaIVA are parsed as decimal. A numeric text such as 1160.50
            // becomes 1160.50m, and anything unparseable leaves the property as constructed.
            if (decimal.TryParse(row["Total"].ToString(), out doubleMoneda))
                item.Total = doubleMoneda;
            if (decimal.TryParse(row["DescGral"].ToString(), out doubleMoneda))
                item.DescGral = doubleMoneda;
            if (decimal.TryParse(row["TasaIVA"].ToString(), out doubleMoneda))
                item.TasaIVA = doubleMoneda;
            // Sucursal is stored as an id. A successful parse triggers a separate lookup through
            // SucursalManagement.ToSelectById, with the connection string taken from
            // EmpresaSingleton rather than from the caller. Binding N rows therefore costs N extra
            // branch queries, and a branch id that parses, even 0, is still looked up.
            if (long.TryParse(row["Sucursal"].ToString(), out idEntero))
                item.Sucursal = new SucursalManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), idEntero);
            // Text columns are copied with ToString(), so a NULL Login becomes an empty string
            // rather than null. The same holds for every plain text column in this mapping.
            item.Login = row["Login"].ToString();
            // IdUsuarioVendio and IdTerminal below are plain long ids that follow the
            // parse-or-skip rule; they aren't expanded into objects the way Sucursal is.
            if (long.TryParse(row["IdUsuarioVendio"].ToString(), out idEntero))
                item.IdUsuarioVendio = idEntero;
            if (long.TryParse(row["IdTerminal"].ToString(), out idEntero))
                item.IdTerminal = idEntero;
            // IdSistemaExterno is parsed as int, unlike the long ids around it. A value above
            // int.MaxValue (2147483647) fails the parse, and the property is left unchanged.
            if (int.TryParse(row["IdSistemaExterno"].ToString(), out valueInt))
                item.IdSistemaExterno = valueInt;
            // IdVentaExterna is kept as text, so an external sale id with letters or leading
            // zeros, such as 00A17, is copied exactly as stored.
            item.IdVentaExterna = row["IdVentaExterna"].ToString();
            if (long.TryParse(row["IdClienteGral"].ToString(), out idEntero))
                item.IdClienteGral = idEntero;
            item.NotaGral = row["NotaGral"].ToString();

            // IsPagado is set only when the column's text is exactly 1. Any other text, including
            // the empty text from NULL, leaves the property at its default instead of forcing it
            // to false.
            if (row["IsPagado"].ToString().Equals("1"))
                item.IsPagado = true;
            // FechaVencimiento follows the date rule: NULL or unparseable text leaves the default
            // from construction.
            if (DateTime.TryParse(row["FechaVencimiento"].ToString(), out fechaHora))
                item.FechaVencimiento = fechaHora;

            // IdTipoPago is a long id and is skipped when NULL.
            if (long.TryParse(row["IdTipoPago"].ToString(), out idEntero))
                item.IdTipoPago = idEntero;

            // Header and footer customisation texts are copied verbatim, with NULL becoming an
            // empty string. No length or content check is made here.
            item.PersonalizacionHeader = row["PersonalizacionHeader"].ToString();
            item.PersonalizacionFooter = row["PersonalizacionFooter"].ToString();

            // DosMillar and CincoMillar are decimals and follow the same rule as the totals:
            // unparseable text leaves them untouched.
            if (decimal.TryParse(row["DosMillar"].ToString(), out doubleMoneda))
                item.DosMillar = doubleMoneda;
            if (decimal.TryParse(row["CincoMillar"].ToString(), out doubleMoneda))
                item.CincoMillar = doubleMoneda;
            // PorcentajeAmortizacion and CantidadAmortizacion are parsed independently. Nothing
            // here checks that one agrees with the other or with Total.
            if (decimal.TryParse(row["PorcentajeAmortizacion"].ToString(), out doubleMoneda))
                item.PorcentajeAmortizacion = doubleMoneda;
            if (decimal.TryParse(row["CantidadAmortizacion"].ToString(), out doubleMoneda))
                item.CantidadAmortizacion = doubleMoneda;
            // IsEntregado uses the same exact-text 1 test as IsPagado, so it can only be switched
            // on here, never off.
            if (row["IsEntregado"].ToString().Equals("1"))
                item.IsEntregado = true;
            // FechaEntrega, Anticipo, IdUsuarioCompletoPago and FechaCompletoPago each follow the
            // parse-or-skip rule of their own type.
            if (DateTime.TryParse(row["FechaEntrega"].ToString(), out fechaHora))
                item.FechaEntrega = fechaHora;
            if (decimal.TryParse(row["Anticipo"].ToString(), out doubleMoneda))
                item.Anticipo = doubleMoneda;
            if (long.TryParse(row["IdUsuarioCompletoPago"].ToString(), out idEntero))
                item.IdUsuarioCompletoPago = idEntero;
            if (DateTime.TryParse(row["FechaCompletoPago"].ToString(), out fechaHora))
                item.FechaCompletoPago = fechaHora;
            // TipoDeCambio is kept as text and not parsed into a number, so it stays exactly as
            // stored. The same holds for Moneda, LugarDeExpedicion and MetodoDePago below.
            item.TipoDeCambio = row["TipoDeCambio"].ToString();
            item.Moneda = row["Moneda"].ToString();
            item.LugarDeExpedicion = row["LugarDeExpedicion"].ToString();
            item.MetodoDePago = row["MetodoDePago"].ToString();
            // IdMetodoDePago is parsed as a long id, next to the free-text MetodoDePago copied
            // just above.
            if (long.TryParse(row["IdMetodoDePago"].ToString(), out idEntero))
                item.IdMetodoDePago = idEntero;
            // The account number, payment observations and bank name are plain text copies, with
            // NULL becoming an empty string.
            item.NumeroDeCuenta = row["NumeroDeCuenta"].ToString();
            item.ObservacionesMetodoDePago = row["ObservacionesMetodoDePago"].ToString();
            item.Banco = row["Banco"].ToString();
            // ISH and Importe are decimals with the parse-or-skip rule.
            if (decimal.TryParse(row["ISH"].ToString(), out doubleMoneda))
                item.ISH = doubleMoneda;
            if (decimal.TryParse(row["Importe"].ToString(), out doubleMoneda))
                item.Importe = doubleMoneda;
            if (long.TryParse(row["ReciboNomina"].ToString(), out idEntero))
                item.ReciboNomina = new entities.orm.empresarial.facturacion.ReciboNomina();
            if (long.TryParse(row["Empleado"].ToString(), out idEntero))
                item.Empleado = new entities.orm.empresarial.Cliente();
            // MotivoDescuento, CondicionesDePago and NaturalezaComprobante close the mapping as
            // plain text. ToSaveSQL's column list doesn't include them, so they are only read in
            // this file.
            item.MotivoDescuento = row["MotivoDescuento"].ToString();
            item.CondicionesDePago = row["CondicionesDePago"].ToString();
            item.NaturalezaComprobante = row["NaturalezaComprobante"].ToString();
            // The caller receives the object even when every parse failed. In that case only the
            // text properties differ from a new Comprobante.
            return item;
        }

        /// <summary>
        /// The base constructor runs first; then Entity is set to an empty Comprobante, so the
        /// inherited Behaviour members start with an instance rather than null. No connection is
        /// opened here; every query method opens its own.
        /// </summary>
        public ComprobanteManagement()
            : base()
        {
            this.Entity = new entities.orm.empresarial.facturacion.Comprobante();
        }

        /// <summary>
        /// Metodo para buscar en MySQL el registro comprobante mediante el IdProductoVendido
        /// </summary> 
        public entities.orm.empresarial.facturacion.Comprobante ToSelectDesconectadoByIdProductoVendido(string connectionString, long idProductoVendido)
        {
            // Looks up the comprobante that contains a given ProductoVendido, through the join
            // table comprobantetieneproductosvendidos. The result starts as an empty Comprobante,
            // so when no row matches or the query fails the caller gets that empty object, never
            // null, and should check IdComprobante instead.
            entities.orm.empresarial.facturacion.Comprobante comprobante = new entities.orm.empresarial.facturacion.Comprobante();
            // Used only to expand the Sucursal id of the found row into a full object.
            SucursalManagement manage = new SucursalManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                // A new connection per call, opened below and closed in finally, so nothing stays
                // open between calls and no connection is shared among methods.
                connectMySQL = new MySqlConnection(connectionString);
                // Selects six columns, read by position below: IdComprobante, FechaExpedicion,
                // Total, DescGral, TasaIVA, Sucursal. DISTINCT collapses repeated join rows, and
                // only the first result row is mapped. idProductoVendido is a long, so the
                // appended text is digits only.
                cmdMySQL = new MySqlCommand("SELECT DISTINCT IdComprobante, FechaExpedicion, Total, DescGral, TasaIVA, Sucursal FROM comprobante c INNER JOIN comprobantetieneproductosvendidos cpv on c.IdComprobante = cpv.Comprobante WHERE ProductoVendido = " + idProductoVendido, connectMySQL);
                // The connection is opened explicitly before Fill. The adapter leaves a connection
                // it didn't open itself still open, so the finally block is what closes it.
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                // The adapter places the single result set in Tables[0] of this DataSet.
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                // Guards every index used below. With zero rows the mapping is skipped, and the
                // empty Comprobante is returned.
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    // Locals start at 0 and at DateTime.MinValue (new DateTime()). These are the
                    // values that reach the object when a column is NULL or unparseable, because
                    // TryParse writes the same defaults on failure.
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long sucursal = 0;

                    // Indexes 0 to 5 follow the SELECT order, so changing the column list means
                    // changing these indexes too. The TryParse results are ignored because the
                    // locals already hold the fallback.
                    long.TryParse(dataSetMySQL.Tables[0].Rows[0][0].ToString(), out idComprobante);
                    DateTime.TryParse(dataSetMySQL.Tables[0].Rows[0][1].ToString(), out fechaExpedicion);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0][2].ToString(), out total);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0][3].ToString(), out descGral);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0][4].ToString(), out tasaIVA);
                    long.TryParse(dataSetMySQL.Tables[0].Rows[0][5].ToString(), out sucursal);

                    // A second new Comprobante replaces the empty starting one, so only a found
                    // row produces a filled object.
                    comprobante = new entities.orm.empresarial.facturacion.Comprobante();
                    comprobante.DescGral = descGral;
                    comprobante.FechaExpedicion = fechaExpedicion;
                    comprobante.IdComprobante = idComprobante;
                    // Sucursal comes from another query on the same connection string, passing the
                    // two null arguments through. A NULL Sucursal column gives id 0, which is
                    // still looked up.
                    comprobante.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, sucursal, null, null);
                    comprobante.TasaIVA = tasaIVA;
                    comprobante.Total = total;
                }
            }
            catch (Exception ec)
            {
                // Any exception from opening, filling or the branch lookup ends here. The method
                // then returns comprobante as it stands: empty if the failure came before the
                // mapping, partly filled if the branch lookup threw.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                // connectMySQL is null only when the MySqlConnection constructor itself threw.
                // Otherwise the connection is closed on every path, including after the catch.
                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobante;
        }

        /// <summary>
        /// Metodo para buscar en MySQL el registro comprobante mediante su IdComprobante
        /// </summary> 
        public entities.orm.empresarial.facturacion.Comprobante ToSelectDesconectadoByIdComprobante(string connectionString, long id)
        {
            // Unlike the other single-row lookups, this one starts as null. A missing
            // IdComprobante, or a failure before construction, returns null, so callers must
            // null-check the result.
            entities.orm.empresarial.facturacion.Comprobante comprobante = null;
            SucursalManagement manage = new SucursalManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // Reads 27 columns by name. TipoDeCambio, Moneda, LugarDeExpedicion, MetodoDePago,
                // IdMetodoDePago, the bank fields, ISH, Importe and the last text columns aren't
                // selected, so they keep their defaults on the returned object. Only the first
                // result row is read.
                cmdMySQL = new MySqlCommand("SELECT DISTINCT IdComprobante, FechaExpedicion, Total, DescGral, TasaIVA, Sucursal, Login, IdUsuarioVendio, IdTerminal, IdSistemaExterno, IdVentaExterna, IdClienteGral, NotaGral, IsPagado, FechaVencimiento, IdTipoPago, PersonalizacionHeader, PersonalizacionFooter, DosMillar, CincoMillar, PorcentajeAmortizacion, CantidadAmortizacion, IsEntregado, FechaEntrega, Anticipo, IdUsuarioCompletoPago, FechaCompletoPago "
                    + " FROM comprobante WHERE IdComprobante = " + id, connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    // Per-column locals hold the fallback used when a column is NULL or
                    // unparseable: 0, empty text, false or DateTime.MinValue. They are declared
                    // before any read so the object can be built from them in one place.
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long sucursal = 0;
                    string login = "";
                    long idUsuarioVendio = 0;
                    long idClienteGral = 0;
                    long idTerminal = 0;
                    string personalizacionHeader = string.Empty;
                    string personalizacionFooter = string.Empty;
                    decimal dosMillar = 0;
                    decimal cincoMillar = 0;
                    decimal porcentajeAmortizacion = 0;
                    decimal cantidadAmortizacion = 0;
                    bool isEntregado = false;
                    DateTime fechaEntrega = new DateTime();
                    decimal anticipo = 0;

                    DateTime fechaVencimiento = new DateTime();

                    int idSistemaExterno = 0;

                    string idVentaExterna = string.Empty;

                    long idTipoPago = 0;

                    long idUsuarioCompletoPago = 0;
                    DateTime fechaCompletoPago = new DateTime();

                    // Columns here are read by name, so the order of the SELECT list doesn't
                    // matter. A NULL column arrives as DBNull, whose text is empty, so TryParse
                    // leaves the 0 fallback.
                    if (dataSetMySQL.Tables[0].Rows[0]["IdSistemaExterno"] != null)
                    {
                        int.TryParse(dataSetMySQL.Tables[0].Rows[0]["IdSistemaExterno"].ToString(), out idSistemaExterno);
                    }
                    if (dataSetMySQL.Tables[0].Rows[0]["IdVentaExterna"] != null)
                    {
                        // IdVentaExterna is copied as text; NULL becomes an empty string.
                        idVentaExterna = dataSetMySQL.Tables[0].Rows[0]["IdVentaExterna"].ToString();
                    }
                    if (dataSetMySQL.Tables[0].Rows[0]["IdTipoPago"] != null)
                    {
                        // IdTipoPago, IdUsuarioCompletoPago and FechaCompletoPago are read the
                        // same way: parse the text, keep 0 or MinValue on failure.
                        long.TryParse(dataSetMySQL.Tables[0].Rows[0]["IdTipoPago"].ToString(), out idTipoPago);
                    }
                    if (dataSetMySQL.Tables[0].Rows[0]["IdUsuarioCompletoPago"] != null)
                    {
                        long.TryParse(dataSetMySQL.Tables[0].Rows[0]["IdUsuarioCompletoPago"].ToString(), out idUsuarioCompletoPago);
                    }
                    if (dataSetMySQL.Tables[0].Rows[0]["FechaCompletoPago"] != null)
                    {
                        DateTime.TryParse(dataSetMySQL.Tables[0].Rows[0]["FechaCompletoPago"].ToString(), out fechaCompletoPago);
                    }
                    // The core id, date and money columns are parsed without a guard. Failures
                    // leave 0 or MinValue, with no error raised.
                    long.TryParse(dataSetMySQL.Tables[0].Rows[0]["IdComprobante"].ToString(), out idComprobante);
                    DateTime.TryParse(dataSetMySQL.Tables[0].Rows[0]["FechaExpedicion"].ToString(), out fechaExpedicion);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0]["Total"].ToString(), out total);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0]["DescGral"].ToString(), out descGral);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0]["TasaIVA"].ToString(), out tasaIVA);
                    // The branch id is only parsed here; the Sucursal object is fetched after all
                    // columns are read.
                    long.TryParse(dataSetMySQL.Tables[0].Rows[0]["Sucursal"].ToString(), out sucursal);
                    // Login is text; NULL reads as an empty string.
                    if (dataSetMySQL.Tables[0].Rows[0]["Login"] != null)
                    {
                        login = dataSetMySQL.Tables[0].Rows[0]["Login"].ToString();
                    }
                    // IdUsuarioVendio, IdClienteGral and IdTerminal are plain long ids that aren't
                    // expanded into objects.
                    long.TryParse(dataSetMySQL.Tables[0].Rows[0]["IdUsuarioVendio"].ToString(), out idUsuarioVendio);

                    long.TryParse(dataSetMySQL.Tables[0].Rows[0]["IdClienteGral"].ToString(), out idClienteGral);
                    long.TryParse(dataSetMySQL.Tables[0].Rows[0]["IdTerminal"].ToString(), out idTerminal);

                    // Header and footer text are copied directly, with NULL giving an empty
                    // string.
                    personalizacionHeader = dataSetMySQL.Tables[0].Rows[0]["PersonalizacionHeader"].ToString();
                    personalizacionFooter = dataSetMySQL.Tables[0].Rows[0]["PersonalizacionFooter"].ToString();

                    // The two per-mille amounts and the amortisation percentage and quantity are
                    // parsed as independent decimals.
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0]["DosMillar"].ToString(), out dosMillar);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0]["CincoMillar"].ToString(), out cincoMillar);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0]["PorcentajeAmortizacion"].ToString(), out porcentajeAmortizacion);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0]["CantidadAmortizacion"].ToString(), out cantidadAmortizacion);

                    // IsEntregado becomes true when its text contains the character 1, so the text
                    // 1 switches it on. Any text without a 1, including the empty text from NULL,
                    // leaves false.
                    if (dataSetMySQL.Tables[0].Rows[0]["IsEntregado"] != null && dataSetMySQL.Tables[0].Rows[0]["IsEntregado"].ToString().Contains("1"))
                    {
                        isEntregado = true;
                    }
                    // FechaEntrega stays DateTime.MinValue when NULL.
                    if (dataSetMySQL.Tables[0].Rows[0]["FechaEntrega"] != null)
                    {
                        DateTime.TryParse(dataSetMySQL.Tables[0].Rows[0]["FechaEntrega"].ToString(), out fechaEntrega);
                    }
                    // Anticipo stays 0 when NULL or unparseable.
                    if (dataSetMySQL.Tables[0].Rows[0]["Anticipo"] != null)
                    {
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0]["Anticipo"].ToString(), out anticipo);
                    }

                    // The object is built only after every column has been read, so a failure
                    // before this line leaves comprobante null.
                    comprobante = new entities.orm.empresarial.facturacion.Comprobante();
                    comprobante.DescGral = descGral;
                    comprobante.FechaExpedicion = fechaExpedicion;
                    comprobante.IdComprobante = idComprobante;
                    // One more query expands the branch id into a Sucursal. If it throws,
                    // comprobante already exists with the first few properties set.
                    comprobante.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, sucursal, null, null);
                    comprobante.TasaIVA = tasaIVA;
                    comprobante.Total = total;
                    comprobante.Login = login;
                    comprobante.IdUsuarioVendio = idUsuarioVendio;
                    comprobante.IdClienteGral = idClienteGral;
                    // NotaGral is read straight into the object rather than through a local.
                    comprobante.NotaGral = dataSetMySQL.Tables[0].Rows[0]["NotaGral"].ToString();

                    // IsPagado uses the same contains-1 test as IsEntregado, but here false is
                    // also set explicitly for every other case.
                    if (dataSetMySQL.Tables[0].Rows[0]["IsPagado"] != null && dataSetMySQL.Tables[0].Rows[0]["IsPagado"].ToString().Contains("1"))
                        comprobante.IsPagado = true;
                    else
                        comprobante.IsPagado = false;

                    // A NULL or unparseable FechaVencimiento arrives as DateTime.MinValue.
                    DateTime.TryParse(dataSetMySQL.Tables[0].Rows[0]["FechaVencimiento"].ToString(), out fechaVencimiento);
                    comprobante.FechaVencimiento = fechaVencimiento;

                    comprobante.IdTerminal = idTerminal;

                    comprobante.PersonalizacionHeader = personalizacionHeader;
                    comprobante.PersonalizacionFooter = personalizacionFooter;
                    comprobante.DosMillar = dosMillar;
                    comprobante.CincoMillar = cincoMillar;
                    comprobante.PorcentajeAmortizacion = porcentajeAmortizacion;
                    comprobante.CantidadAmortizacion = cantidadAmortizacion;
                    comprobante.IsEntregado = isEntregado;

                    comprobante.IdSistemaExterno = idSistemaExterno;
                    comprobante.IdVentaExterna = idVentaExterna;

                    comprobante.IdTipoPago = idTipoPago;

                    comprobante.IdUsuarioCompletoPago = idUsuarioCompletoPago;
                    comprobante.FechaCompletoPago = fechaCompletoPago;
                    comprobante.Anticipo = anticipo;

                    comprobante.FechaEntrega = fechaEntrega;

                }
            }
            catch (Exception ec)
            {
                // The method returns comprobante: null if the exception came before construction,
                // partly filled if it came from the branch lookup.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobante;
        }

        /// <summary>
        /// Metodo para buscar en MySQL el registro comprobante comprobante de los comprobantes que tienen asociados productos que tienen Stocks sin IdCompra
        /// </summary> 
        public List<entities.orm.empresarial.facturacion.Comprobante> ToSelectAllDesconectadoComprobantesSinStocks(string connectionString)
        {
            // Lists comprobantes that carry at least one product line with TipoItem 1 and have no
            // row at all in stocks. Returns an empty list when nothing matches or on error.
            List<entities.orm.empresarial.facturacion.Comprobante> comprobantes = new List<entities.orm.empresarial.facturacion.Comprobante>();
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            // Holds the last branch loaded, acting as a one-entry cache across the loop. It starts
            // as an empty Sucursal; if that reports IdSucursal 0, the first row takes the loading
            // branch.
            entities.orm.empresarial.Sucursal sucursal = new entities.orm.empresarial.Sucursal();
            ProductoVendidoManagement manageProductoVendido = new ProductoVendidoManagement();
            List<entities.orm.empresarial.facturacion.ProductoVendido> productosVendidos = new List<entities.orm.empresarial.facturacion.ProductoVendido>();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;

            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // The inner SELECT keeps comprobantes whose IdComprobante appears nowhere in
                // stocks.Idcomprobante. The outer joins go through
                // comprobantetieneproductosvendidos to productovendido and keep lines with
                // TipoItem = 1. DISTINCT leaves one row per comprobante, since every selected
                // column belongs to it. Columns are read by position 0 to 5.
                cmdMySQL = new MySqlCommand("Select DISTINCT cpv.Comprobante, c.FechaExpedicion, c.Total, c.DescGral, c.TasaIva, c.Sucursal " +
                "from comprobantetieneproductosvendidos cpv INNER JOIN (Select DISTINCT c.IdComprobante, c.FechaExpedicion, c.Total, c.DescGral, c.TasaIva, c.Sucursal from comprobante c WHERE " +
                "(c.IdComprobante) NOT IN (Select s.Idcomprobante from stocks s)) c ON cpv.Comprobante = c.IdComprobante" +
                " INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido WHERE pv.TipoItem = 1"
                    , connectMySQL);
                // Opened before Fill so the finally block owns the close.
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long idSucursal = 0;

                    // One Comprobante per result row, in the order MySQL returns them, since the
                    // query has no ORDER BY.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        // Reset on each pass so that no value from the previous row is carried
                        // into this one.
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        total = 0;
                        descGral = 0;
                        tasaIVA = 0;
                        idSucursal = 0;

                        // Positional reads: 0 id, 1 date, 2 total, 3 discount, 4 IVA rate, 5
                        // branch id.
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][2].ToString(), out total);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out descGral);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][4].ToString(), out tasaIVA);
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out idSucursal);

                        // A new object per row, so list entries never share a Comprobante.
                        item = new entities.orm.empresarial.facturacion.Comprobante();
                        item.DescGral = descGral;
                        item.FechaExpedicion = fechaExpedicion;
                        item.IdComprobante = idComprobante;
                        // Reuses the branch object while consecutive rows share the same branch
                        // id. For example, branch ids 4, 4, 7, 4 cause three lookups (4, 7, then 4
                        // again), because only the last branch is remembered. Items with the same
                        // branch get the same Sucursal instance, so a change made through one item
                        // shows through the others.
                        if (sucursal != null && sucursal.IdSucursal > 0)
                        {
                            if (sucursal.IdSucursal != idSucursal)
                            {
                                sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, idSucursal, null, null);
                            }
                        }
                        else
                        {
                            sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, idSucursal, null, null);
                        }
                        item.Sucursal = sucursal;
                        item.TasaIVA = tasaIVA;
                        item.Total = total;
                        // Products aren't loaded in this method; ProductosVendidos stays as the
                        // new Comprobante sets it.
                        comprobantes.Add(item);
                    }
                }
            }
            catch (Exception ec)
            {
                // An error partway through leaves the comprobantes already added in the returned
                // list.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantes;
        }

        /// <summary>
        /// Metodo para buscar en MySQL el registro comprobante de los comprobantes que tienen Stocks con IdCompraCero
        /// </summary> 
        public List<entities.orm.empresarial.facturacion.Comprobante> ToSelectAllDesconectadoComprobantesIdCompraCero(string connectionString)
        {
            // Lists comprobantes that have at least one stocks row with IdCompra = 0. Returns an
            // empty list when none exist or on error.
            List<entities.orm.empresarial.facturacion.Comprobante> comprobantes = new List<entities.orm.empresarial.facturacion.Comprobante>();
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            entities.orm.empresarial.Sucursal sucursal = new entities.orm.empresarial.Sucursal();
            ProductoVendidoManagement manageProductoVendido = new ProductoVendidoManagement();
            List<entities.orm.empresarial.facturacion.ProductoVendido> productosVendidos = new List<entities.orm.empresarial.facturacion.ProductoVendido>();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;

            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // Inner join to stocks, with IdCompra = 0 inside the ON clause. DISTINCT collapses
                // a comprobante with several such stocks rows into one row. Cancelled stocks rows
                // count here, unlike the ByIdItem variant, which adds IsCancelada = false.
                cmdMySQL = new MySqlCommand("SELECT DISTINCT c.IdComprobante, c.FechaExpedicion, c.Total, c.DescGral, c.TasaIva, c.Sucursal FROM comprobante c INNER JOIN stocks s ON c.IdComprobante = s.IdComprobante AND s.IdCompra = 0",
                               connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long idSucursal = 0;

                    // The rows are mapped exactly as in
                    // ToSelectAllDesconectadoComprobantesSinStocks.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        total = 0;
                        descGral = 0;
                        tasaIVA = 0;
                        idSucursal = 0;

                        // Positional reads follow the six-column SELECT above.
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][2].ToString(), out total);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out descGral);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][4].ToString(), out tasaIVA);
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out idSucursal);

                        item = new entities.orm.empresarial.facturacion.Comprobante();
                        item.DescGral = descGral;
                        item.FechaExpedicion = fechaExpedicion;
                        item.IdComprobante = idComprobante;
                        // Same single-branch cache as the previous method: a lookup happens on the
                        // first row and whenever the branch id differs from the previous row's.
                        if (sucursal != null && sucursal.IdSucursal > 0)
                        {
                            if (sucursal.IdSucursal != idSucursal)
                            {
                                sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, idSucursal, null, null);
                            }
                        }
                        else
                        {
                            sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, idSucursal, null, null);
                        }
                        item.Sucursal = sucursal;
                        item.TasaIVA = tasaIVA;
                        item.Total = total;
                        // Products aren't attached here either.
                        comprobantes.Add(item);
                    }
                }
            }
            catch (Exception ec)
            {
                // Partial results stay in the list when an error interrupts the loop.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantes;
        }

        /// <summary>
        /// Metodo para buscar en MySQL el registro comprobante comprobante de los comprobantes que tienen asociados productos, ese asociados a un determinado articulo que a su vez tienen Stocks sin IdCompra
        /// </summary> 
        public List<entities.orm.empresarial.facturacion.Comprobante> ToSelectAllDesconectadoComprobantesSinStocksByIdItem(string connectionString, long idItem)
        {
            // Same selection as ToSelectAllDesconectadoComprobantesSinStocks, narrowed to product
            // lines whose IdAlmacen is the almacen holding idItem in the active branch.
            List<entities.orm.empresarial.facturacion.Comprobante> comprobantes = new List<entities.orm.empresarial.facturacion.Comprobante>();
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            ProductoVendidoManagement manageProductoVendido = new ProductoVendidoManagement();
            List<entities.orm.empresarial.facturacion.ProductoVendido> productosVendidos = new List<entities.orm.empresarial.facturacion.ProductoVendido>();
            // The almacen for idItem in the active branch. When none is found, the method returns
            // the empty list without running the main query.
            entities.orm.empresarial.bodega.Almacen almacen = new entities.orm.empresarial.bodega.Almacen();
            AlmacenManagement manageAlmacen = new AlmacenManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                // EmpresaSingleton.SucursalActiva must be set before this call. If it is null, the
                // property access throws and the catch leads to the empty list being returned.
                almacen = manageAlmacen.ToSelectDesconectadoByIdProductoAndSucursal(connectionString, idItem, EmpresaSingleton.SucursalActiva.IdSucursal);
                // Both null and a non-positive IdAlmacen count as not found. In that case
                // connectMySQL stays null, and the finally skips Close.
                if (almacen != null && almacen.IdAlmacen > 0)
                {
                    connectMySQL = new MySqlConnection(connectionString);
                    // IdAlmacen is a long appended as digits. The rest of the query matches the
                    // unfiltered version, including the TipoItem = 1 condition and the NOT IN on
                    // stocks.
                    cmdMySQL = new MySqlCommand("Select DISTINCT cpv.Comprobante, c.FechaExpedicion, c.Total, c.DescGral, c.TasaIva, c.Sucursal " +
                    "from comprobantetieneproductosvendidos cpv INNER JOIN (Select DISTINCT c.IdComprobante, c.FechaExpedicion, c.Total, c.DescGral, c.TasaIva, c.Sucursal from comprobante c WHERE " +
                    "(c.IdComprobante) NOT IN (Select s.Idcomprobante from stocks s)) c ON cpv.Comprobante = c.IdComprobante" +
                    " INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido WHERE pv.TipoItem = 1 and pv.IdAlmacen = "
                        + almacen.IdAlmacen, connectMySQL);
                    connectMySQL.Open();
                    MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                    DataSet dataSetMySQL = new DataSet();
                    adapterMySQL.Fill(dataSetMySQL);
                    if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                    {
                        long idComprobante = 0;
                        DateTime fechaExpedicion = new DateTime();
                        decimal total = 0;
                        decimal descGral = 0;
                        decimal tasaIVA = 0;
                        long idSucursal = 0;

                        // One Comprobante per row, in database order.
                        for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                        {
                            idComprobante = 0;
                            fechaExpedicion = new DateTime();
                            total = 0;
                            descGral = 0;
                            tasaIVA = 0;
                            idSucursal = 0;

                            // Positional reads follow the same six-column order as the other
                            // stock-related queries.
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][2].ToString(), out total);
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out descGral);
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][4].ToString(), out tasaIVA);
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out idSucursal);

                            item = new entities.orm.empresarial.facturacion.Comprobante();
                            item.DescGral = descGral;
                            item.FechaExpedicion = fechaExpedicion;
                            item.IdComprobante = idComprobante;
                            // No branch cache here: every row runs its own Sucursal lookup, so N
                            // rows mean N extra queries.
                            item.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, idSucursal, null, null);
                            item.TasaIVA = tasaIVA;
                            item.Total = total;
                            comprobantes.Add(item);
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // Also catches failures from the almacen lookup that runs before the connection is
                // created.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantes;
        }

        /// <summary>
        /// Metodo para buscar en MySQL el registro comprobante de los comprobantes que tienen asociados productos, ese asociados a un determinado articulo
        /// que tienen Stocks con IdCompraCero
        /// </summary> 
        public List<entities.orm.empresarial.facturacion.Comprobante> ToSelectAllDesconectadoComprobantesIdCompraCeroByIdItem(string connectionString, long idItem)
        {
            // Comprobantes with stocks rows in the almacen of the given item in the active branch,
            // with IdCompra = 0 and not cancelled.
            List<entities.orm.empresarial.facturacion.Comprobante> comprobantes = new List<entities.orm.empresarial.facturacion.Comprobante>();
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            ProductoVendidoManagement manageProductoVendido = new ProductoVendidoManagement();
            List<entities.orm.empresarial.facturacion.ProductoVendido> productosVendidos = new List<entities.orm.empresarial.facturacion.ProductoVendido>();

            entities.orm.empresarial.bodega.Almacen almacen = new entities.orm.empresarial.bodega.Almacen();
            AlmacenManagement manageAlmacen = new AlmacenManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                // Resolves the almacen first, with the same active-branch requirement as
                // ToSelectAllDesconectadoComprobantesSinStocksByIdItem. No match means an empty
                // list and no main query.
                almacen = manageAlmacen.ToSelectDesconectadoByIdProductoAndSucursal(connectionString, idItem, EmpresaSingleton.SucursalActiva.IdSucursal);
                if (almacen != null && almacen.IdAlmacen > 0)
                {
                    connectMySQL = new MySqlConnection(connectionString);
                    // All conditions sit in the ON clause of an inner join, which filters the same
                    // as a WHERE would. A stocks row must have IdCompra 0, the resolved IdAlmacen
                    // and IsCancelada false. DISTINCT collapses several matching stocks rows per
                    // comprobante.
                    cmdMySQL = new MySqlCommand("SELECT DISTINCT c.IdComprobante, c.FechaExpedicion, c.Total, c.DescGral, c.TasaIva, c.Sucursal FROM comprobante c INNER JOIN stocks s ON c.IdComprobante = s.IdComprobante AND s.IdCompra = 0 AND s.IdAlmacen = "
                        + almacen.IdAlmacen + " and s.IsCancelada = false",
                                   connectMySQL);
                    connectMySQL.Open();
                    MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                    DataSet dataSetMySQL = new DataSet();
                    adapterMySQL.Fill(dataSetMySQL);
                    if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                    {
                        long idComprobante = 0;
                        DateTime fechaExpedicion = new DateTime();
                        decimal total = 0;
                        decimal descGral = 0;
                        decimal tasaIVA = 0;
                        long idSucursal = 0;

                        for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                        {
                            idComprobante = 0;
                            fechaExpedicion = new DateTime();
                            total = 0;
                            descGral = 0;
                            tasaIVA = 0;
                            idSucursal = 0;

                            // Same six positional columns as the unfiltered IdCompraCero query.
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][2].ToString(), out total);
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out descGral);
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][4].ToString(), out tasaIVA);
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out idSucursal);

                            item = new entities.orm.empresarial.facturacion.Comprobante();
                            item.DescGral = descGral;
                            item.FechaExpedicion = fechaExpedicion;
                            item.IdComprobante = idComprobante;
                            // One branch lookup per row, without caching.
                            item.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, idSucursal, null, null);
                            item.TasaIVA = tasaIVA;
                            item.Total = total;
                            comprobantes.Add(item);
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // An error in the almacen lookup or in the query ends here with whatever was
                // already listed.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantes;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha y que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<entities.orm.empresarial.facturacion.Comprobante> ToSelectAllDesconectadoComprobantesByYearMonthDayTerminal(string connectionString, int year, int month, int day, long terminal)
        {
            // Comprobantes issued on one calendar day at one terminal, each with all its sold
            // product lines loaded.
            List<entities.orm.empresarial.facturacion.Comprobante> comprobantes = new List<entities.orm.empresarial.facturacion.Comprobante>();
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            ProductoVendidoManagement manageProductoVendido = new ProductoVendidoManagement();
            List<entities.orm.empresarial.facturacion.ProductoVendido> productosVendidos = new List<entities.orm.empresarial.facturacion.ProductoVendido>();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;

            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // YEAR, MONTH and DAY are compared separately, so month 3 and day 7 match any time
                // on the 7th of March of the given year. The left join to remision adds no
                // selected column and no WHERE condition, so comprobantes without a remision are
                // still returned. Columns 0 to 8 are read by position.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Total, c.DescGral, c.TasaIVA, c.Sucursal, c.Login, c.IdUsuarioVendio, c.IdTerminal FROM comprobante c "
                    + "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false "
                    + "WHERE YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = " + month + " AND DAY(c.FechaExpedicion) = " + day + " AND c.IdTerminal = " + terminal, connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                // An empty day returns an empty list without any of the per-row queries.
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long sucursal = 0;
                    string login = "";
                    long idUsuarioVendio = 0;
                    long idComputadora = 0;

                    // Rows come in database order, since the query has no ORDER BY.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        total = 0;
                        descGral = 0;
                        tasaIVA = 0;
                        sucursal = 0;
                        login = "";
                        idUsuarioVendio = 0;
                        idComputadora = 0;

                        // The first six columns follow the same order as the stock queries; 6 is
                        // Login, 7 IdUsuarioVendio, 8 IdTerminal.
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][2].ToString(), out total);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out descGral);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][4].ToString(), out tasaIVA);
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out sucursal);
                        // A NULL column arrives as DBNull with empty text, so Login becomes empty
                        // and the two ids stay 0.
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            login = dataSetMySQL.Tables[0].Rows[i][6].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][7].ToString(), out idUsuarioVendio);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][8] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][8].ToString(), out idComputadora);
                        }
                        // A fresh object per row.
                        item = new entities.orm.empresarial.facturacion.Comprobante();
                        item.DescGral = descGral;
                        item.FechaExpedicion = fechaExpedicion;
                        item.IdComprobante = idComprobante;
                        // One branch lookup per row; this method has no branch cache.
                        item.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, sucursal, null, null);
                        item.TasaIVA = tasaIVA;
                        item.Total = total;
                        item.Login = login;
                        item.IdUsuarioVendio = idUsuarioVendio;
                        // IdTerminal is filled from the column read into idComputadora.
                        item.IdTerminal = idComputadora;
                        // A second query per row fetches the comprobante's product lines, so a day
                        // with N comprobantes costs 1 + 2N queries in total.
                        productosVendidos = manageProductoVendido.ToSelectAllDesconectadoByIdComprobante(connectionString, idComprobante);
                        // The set is created before the check, so a comprobante without products
                        // comes back with an empty ProductosVendidos rather than null.
                        item.ProductosVendidos = new HashSet<entities.orm.empresarial.facturacion.ProductoVendido>();
                        if (productosVendidos != null && productosVendidos.Count > 0)
                        {
                            // Copies the list into the set. If ProductoVendido doesn't override
                            // Equals, every list element is kept, since the set then compares
                            // references.
                            foreach (entities.orm.empresarial.facturacion.ProductoVendido productoVendido in productosVendidos)
                            {
                                item.ProductosVendidos.Add(productoVendido);
                            }
                        }
                        else
                        {
                            //NO EXISTEN PRODUCTOS ASOCIADOS A UN COMPROBANTE
                        }
                        // The comprobante is listed whether or not it has products.
                        comprobantes.Add(item);
                    }
                }
            }
            catch (Exception ec)
            {
                // An exception from any per-row lookup stops the loop; the comprobantes added so
                // far are returned.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantes;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha, a su vez que tienen un id de comprobante mayor al dado,
        /// tambien que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<entities.orm.empresarial.facturacion.Comprobante> ToSelectAllDesconectadoComprobantesByYearMonthDayTerminalUltimoComprobante(string connectionString, int year, int month, int day, long terminal, long ultimoComprobante)
        {
            // Same as ToSelectAllDesconectadoComprobantesByYearMonthDayTerminal, but only for ids
            // strictly greater than ultimoComprobante, in ascending id order, and without the
            // remision join.
            List<entities.orm.empresarial.facturacion.Comprobante> comprobantes = new List<entities.orm.empresarial.facturacion.Comprobante>();
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            ProductoVendidoManagement manageProductoVendido = new ProductoVendidoManagement();
            List<entities.orm.empresarial.facturacion.ProductoVendido> productosVendidos = new List<entities.orm.empresarial.facturacion.ProductoVendido>();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;

            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // IdComprobante > ultimoComprobante is strict, so passing 120 returns 121 and
                // later, never 120 itself. ORDER BY IdComprobante ASC makes the last list element
                // the largest id, and passing that back as ultimoComprobante yields only newer
                // rows. Passing 0 returns the whole day.
                cmdMySQL = new MySqlCommand("SELECT IdComprobante, FechaExpedicion, Total, DescGral, TasaIVA, Sucursal, Login, IdUsuarioVendio, IdTerminal FROM comprobante "
                    + "WHERE YEAR(FechaExpedicion) = " + year + " AND MONTH(FechaExpedicion) = " + month + " AND DAY(FechaExpedicion) = " + day + " AND IdTerminal = " + terminal + " AND IdComprobante > " + ultimoComprobante
                    + " ORDER BY IdComprobante ASC", connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long sucursal = 0;
                    string login = "";
                    long idUsuarioVendio = 0;
                    long idComputadora = 0;

                    // Mapping matches the day method: positional columns, with DBNull read as
                    // empty text or 0.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        total = 0;
                        descGral = 0;
                        tasaIVA = 0;
                        sucursal = 0;
                        login = "";
                        idUsuarioVendio = 0;
                        idComputadora = 0;

                        // Column 0 is the id used both for the object and for the product query.
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][2].ToString(), out total);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out descGral);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][4].ToString(), out tasaIVA);
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out sucursal);
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            login = dataSetMySQL.Tables[0].Rows[i][6].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][7].ToString(), out idUsuarioVendio);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][8] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][8].ToString(), out idComputadora);
                        }
                        // A new object per row keeps the list in ascending id order.
                        item = new entities.orm.empresarial.facturacion.Comprobante();
                        item.DescGral = descGral;
                        item.FechaExpedicion = fechaExpedicion;
                        item.IdComprobante = idComprobante;
                        // Branch lookup per row, with no cache.
                        item.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, sucursal, null, null);
                        item.TasaIVA = tasaIVA;
                        item.Total = total;
                        item.Login = login;
                        item.IdUsuarioVendio = idUsuarioVendio;
                        item.IdTerminal = idComputadora;
                        // Product lines are loaded per comprobante with the full product query,
                        // not the services-only one.
                        productosVendidos = manageProductoVendido.ToSelectAllDesconectadoByIdComprobante(connectionString, idComprobante);
                        // ProductosVendidos is never null on returned items.
                        item.ProductosVendidos = new HashSet<entities.orm.empresarial.facturacion.ProductoVendido>();
                        if (productosVendidos != null && productosVendidos.Count > 0)
                        {
                            foreach (entities.orm.empresarial.facturacion.ProductoVendido productoVendido in productosVendidos)
                            {
                                item.ProductosVendidos.Add(productoVendido);
                            }
                        }
                        else
                        {
                            //NO EXISTEN PRODUCTOS ASOCIADOS A UN COMPROBANTE
                        }
                        // Added even when no product lines exist.
                        comprobantes.Add(item);
                    }
                }
            }
            catch (Exception ec)
            {
                // A failure partway through returns the ids processed so far, still in ascending
                // order.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantes;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha, a su vez que tienen un id de comprobante mayor por un lado y
        /// menor por otro al dado por los parametros, tambien que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<entities.orm.empresarial.facturacion.Comprobante> ToSelectAllDesconectadoComprobantesByYearMonthDayTerminalPrimeroAndUltimoComprobante(string connectionString, int year
            , int month, int day, long terminal, long idPrimerComprobante, long idUltimoComprobante)
        {
            // Comprobantes of one day and terminal whose id lies in an inclusive range, each with
            // all its product lines.
            List<entities.orm.empresarial.facturacion.Comprobante> comprobantes = new List<entities.orm.empresarial.facturacion.Comprobante>();
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            ProductoVendidoManagement manageProductoVendido = new ProductoVendidoManagement();
            List<entities.orm.empresarial.facturacion.ProductoVendido> productosVendidos = new List<entities.orm.empresarial.facturacion.ProductoVendido>();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;

            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // Both bounds are inclusive: idPrimerComprobante 10 and idUltimoComprobante 15
                // allow ids 10 through 15, at most six rows. A first bound above the second
                // matches nothing. There is no ORDER BY, so the order is whatever MySQL returns.
                cmdMySQL = new MySqlCommand("SELECT IdComprobante, FechaExpedicion, Total, DescGral, TasaIVA, Sucursal, Login, IdUsuarioVendio, IdTerminal FROM comprobante "
                    + "WHERE YEAR(FechaExpedicion) = " + year + " AND MONTH(FechaExpedicion) = " + month + " AND DAY(FechaExpedicion) = " + day + " AND IdTerminal = " + terminal
                    + " AND IdComprobante >= " + idPrimerComprobante + " AND IdComprobante <=" + idUltimoComprobante, connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long sucursal = 0;
                    string login = "";
                    long idUsuarioVendio = 0;
                    long idComputadora = 0;

                    // The loop builds objects exactly as in the day method above.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        total = 0;
                        descGral = 0;
                        tasaIVA = 0;
                        sucursal = 0;
                        login = "";
                        idUsuarioVendio = 0;
                        idComputadora = 0;

                        // Columns are read by position in the order of the SELECT list.
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][2].ToString(), out total);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out descGral);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][4].ToString(), out tasaIVA);
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out sucursal);
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            login = dataSetMySQL.Tables[0].Rows[i][6].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][7].ToString(), out idUsuarioVendio);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][8] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][8].ToString(), out idComputadora);
                        }
                        // One object per row.
                        item = new entities.orm.empresarial.facturacion.Comprobante();
                        item.DescGral = descGral;
                        item.FechaExpedicion = fechaExpedicion;
                        item.IdComprobante = idComprobante;
                        // Each row runs its own branch query.
                        item.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, sucursal, null, null);
                        item.TasaIVA = tasaIVA;
                        item.Total = total;
                        item.Login = login;
                        item.IdUsuarioVendio = idUsuarioVendio;
                        item.IdTerminal = idComputadora;
                        // Each row runs its own product query as well, so a range of six
                        // comprobantes costs up to 12 extra queries.
                        productosVendidos = manageProductoVendido.ToSelectAllDesconectadoByIdComprobante(connectionString, idComprobante);
                        // Empty set rather than null when the comprobante has no lines.
                        item.ProductosVendidos = new HashSet<entities.orm.empresarial.facturacion.ProductoVendido>();
                        if (productosVendidos != null && productosVendidos.Count > 0)
                        {
                            foreach (entities.orm.empresarial.facturacion.ProductoVendido productoVendido in productosVendidos)
                            {
                                item.ProductosVendidos.Add(productoVendido);
                            }
                        }
                        else
                        {
                            //NO EXISTEN PRODUCTOS ASOCIADOS A UN COMPROBANTE
                        }
                        comprobantes.Add(item);
                    }
                }
            }
            catch (Exception ec)
            {
                // Partial results are returned after an error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantes;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha y que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<entities.orm.empresarial.facturacion.Comprobante> ToSelectAllDesconectadoComprobantesOnlyServiciosByYearMonthTerminal(string connectionString, int year, int month, long terminal)
        {
            // Comprobantes of a whole month at one terminal, each filled only with its service
            // lines.
            List<entities.orm.empresarial.facturacion.Comprobante> comprobantes = new List<entities.orm.empresarial.facturacion.Comprobante>();
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            ProductoVendidoManagement manageProductoVendido = new ProductoVendidoManagement();
            List<entities.orm.empresarial.facturacion.ProductoVendido> productosVendidos = new List<entities.orm.empresarial.facturacion.ProductoVendido>();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;

            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // There is no DAY condition, so every comprobante of the month at that terminal is
                // returned, including ones that contain no services at all.
                cmdMySQL = new MySqlCommand("SELECT IdComprobante, FechaExpedicion, Total, DescGral, TasaIVA, Sucursal, Login, IdUsuarioVendio, IdTerminal FROM comprobante WHERE YEAR(FechaExpedicion) = " + year + " AND MONTH(FechaExpedicion) = " + month + " AND IdTerminal = " + terminal, connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long sucursal = 0;
                    string login = "";
                    long idUsuarioVendio = 0;
                    long idComputadora = 0;

                    // One object per comprobante, in database order.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        total = 0;
                        descGral = 0;
                        tasaIVA = 0;
                        sucursal = 0;
                        login = "";
                        idUsuarioVendio = 0;
                        idComputadora = 0;

                        // Same nine positional columns as the day methods.
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][2].ToString(), out total);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out descGral);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][4].ToString(), out tasaIVA);
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out sucursal);
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            login = dataSetMySQL.Tables[0].Rows[i][6].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][7].ToString(), out idUsuarioVendio);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][8] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][8].ToString(), out idComputadora);
                        }
                        item = new entities.orm.empresarial.facturacion.Comprobante();
                        item.DescGral = descGral;
                        item.FechaExpedicion = fechaExpedicion;
                        item.IdComprobante = idComprobante;
                        // Branch lookup per row.
                        item.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, sucursal, null, null);
                        item.TasaIVA = tasaIVA;
                        item.Total = total;
                        item.Login = login;
                        item.IdUsuarioVendio = idUsuarioVendio;
                        item.IdTerminal = idComputadora;
                        // ToSelectAllDesconectadoOnlyServiciosByIdComprobante limits the product
                        // lines to services. A comprobante holding only articles still appears,
                        // with an empty set.
                        productosVendidos = manageProductoVendido.ToSelectAllDesconectadoOnlyServiciosByIdComprobante(connectionString, idComprobante);
                        // The set is created before filling, so callers never see null here.
                        item.ProductosVendidos = new HashSet<entities.orm.empresarial.facturacion.ProductoVendido>();
                        if (productosVendidos != null && productosVendidos.Count > 0)
                        {
                            foreach (entities.orm.empresarial.facturacion.ProductoVendido productoVendido in productosVendidos)
                            {
                                item.ProductosVendidos.Add(productoVendido);
                            }
                        }
                        else
                        {
                            //NO EXISTEN PRODUCTOS ASOCIADOS A UN COMPROBANTE
                        }
                        comprobantes.Add(item);
                    }
                }
            }
            catch (Exception ec)
            {
                // An error stops the month scan and returns the comprobantes already built.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantes;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha y que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<entities.orm.empresarial.facturacion.Comprobante> ToSelectAllDesconectadoComprobantesOnlyServiciosByYearMonthDayTerminal(string connectionString, int year, int month, int day, long terminal)
        {
            // Day-level twin of
            // ToSelectAllDesconectadoComprobantesOnlyServiciosByYearMonthTerminal.
            List<entities.orm.empresarial.facturacion.Comprobante> comprobantes = new List<entities.orm.empresarial.facturacion.Comprobante>();
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            ProductoVendidoManagement manageProductoVendido = new ProductoVendidoManagement();
            List<entities.orm.empresarial.facturacion.ProductoVendido> productosVendidos = new List<entities.orm.empresarial.facturacion.ProductoVendido>();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;

            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // Adds DAY(FechaExpedicion) to the year, month and terminal filter; otherwise the
                // query is identical.
                cmdMySQL = new MySqlCommand("SELECT IdComprobante, FechaExpedicion, Total, DescGral, TasaIVA, Sucursal, Login, IdUsuarioVendio, IdTerminal FROM comprobante WHERE YEAR(FechaExpedicion) = " + year + " AND MONTH(FechaExpedicion) = " + month + " AND DAY(FechaExpedicion) = " + day + " AND IdTerminal = " + terminal, connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long sucursal = 0;
                    string login = "";
                    long idUsuarioVendio = 0;
                    long idComputadora = 0;

                    // Rows are mapped in database order.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        total = 0;
                        descGral = 0;
                        tasaIVA = 0;
                        sucursal = 0;
                        login = "";
                        idUsuarioVendio = 0;
                        idComputadora = 0;

                        // Positional reads of the nine selected columns.
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][2].ToString(), out total);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out descGral);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][4].ToString(), out tasaIVA);
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out sucursal);
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            login = dataSetMySQL.Tables[0].Rows[i][6].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][7].ToString(), out idUsuarioVendio);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][8] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][8].ToString(), out idComputadora);
                        }
                        item = new entities.orm.empresarial.facturacion.Comprobante();
                        item.DescGral = descGral;
                        item.FechaExpedicion = fechaExpedicion;
                        item.IdComprobante = idComprobante;
                        // Branch lookup per row, without a cache.
                        item.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, sucursal, null, null);
                        item.TasaIVA = tasaIVA;
                        item.Total = total;
                        item.Login = login;
                        item.IdUsuarioVendio = idUsuarioVendio;
                        item.IdTerminal = idComputadora;
                        // Only service lines are attached, so a comprobante of articles only comes
                        // back with an empty set.
                        productosVendidos = manageProductoVendido.ToSelectAllDesconectadoOnlyServiciosByIdComprobante(connectionString, idComprobante);
                        item.ProductosVendidos = new HashSet<entities.orm.empresarial.facturacion.ProductoVendido>();
                        if (productosVendidos != null && productosVendidos.Count > 0)
                        {
                            foreach (entities.orm.empresarial.facturacion.ProductoVendido productoVendido in productosVendidos)
                            {
                                item.ProductosVendidos.Add(productoVendido);
                            }
                        }
                        else
                        {
                            //NO EXISTEN PRODUCTOS ASOCIADOS A UN COMPROBANTE
                        }
                        comprobantes.Add(item);
                    }
                }
            }
            catch (Exception ec)
            {
                // Returns the partial list on error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantes;
        }

        /// <summary>
        /// Metodo para guardar en MySQL el registro de comprobante
        /// </summary>
        /// <param name="connectionString">cadena de conexion al MySQL</param>
        /// <param name="comprobante">Registro a guardar</param>
        /// <returns>Id del registro creado, 0 si hubo error</returns>
        public long ToSaveSQL(string connectionString, entities.orm.empresarial.facturacion.Comprobante comprobante)
        {
            // Inserts one comprobante and returns its new IdComprobante. A return of 0 means no id
            // was read back, either because of an error or because the returned value didn't
            // parse.
            long idCreado = 0;
            // Stays the literal text null unless a Sucursal exists with IdSucursal > 0, so the
            // column gets SQL NULL instead of 0. For example, IdSucursal 3 writes 3, while
            // IdSucursal 0 or no Sucursal writes null.
            string sucursal = "null";
            if (comprobante.Sucursal != null)
            {
                if (comprobante.Sucursal.IdSucursal > 0)
                    sucursal = comprobante.Sucursal.IdSucursal.ToString();
            }

            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            // The whole statement is assembled before the connection is opened.
            StringBuilder query = new StringBuilder();
            // Lists 35 columns; the VALUES appended below must keep exactly this order and count.
            // Importe, ReciboNomina, Empleado, MotivoDescuento, CondicionesDePago and
            // NaturalezaComprobante aren't listed, so the table decides their values on insert.
            query.Append("INSERT INTO comprobante (FechaExpedicion, Total, DescGral, TasaIVA," +
                " Sucursal, Login, IdUsuarioVendio, IdTerminal, IdSistemaExterno, IdVentaExterna, IdClienteGral, NotaGral, IsPagado, FechaVencimiento, IdTipoPago, PersonalizacionHeader" +
                ", PersonalizacionFooter, DosMillar, CincoMillar, PorcentajeAmortizacion, CantidadAmortizacion, IsEntregado, FechaEntrega, Anticipo, IdUsuarioCompletoPago" +
                ",FechaCompletoPago,TipoDeCambio,Moneda,LugarDeExpedicion,MetodoDePago,IdMetodoDePago,NumeroDeCuenta,ObservacionesMetodoDePago,Banco,ISH " +
                ") VALUES (");
            // Dates go through ConnectionUtil.GetDateInMysqlToString, and the result is appended
            // as-is, so it must already be a complete SQL value for that column.
            query.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaExpedicion) + ", ");
            // Numbers are appended as text. Only the string columns are sent as parameters.
            query.Append(comprobante.Total + ",");
            query.Append(comprobante.DescGral + ",");
            query.Append(comprobante.TasaIVA + ",");
            // The branch value prepared above: digits or the word null.
            query.Append(sucursal + ",");
            // Text columns are left as @ placeholders and bound in the try block, so each
            // placeholder here needs a matching AddWithValue there.
            query.Append("@Login,");
            query.Append(comprobante.IdUsuarioVendio + ",");
            query.Append(comprobante.IdTerminal + ",");
            query.Append(comprobante.IdSistemaExterno + ",");
            query.Append("@IdVentaExterna,");
            query.Append(comprobante.IdClienteGral + ",");
            query.Append("@NotaGral,");
            // bool.ToString() writes True or False, which MySQL reads as the boolean literals TRUE
            // and FALSE.
            query.Append(comprobante.IsPagado.ToString() + ",");
            query.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaVencimiento) + ",");
            // IdTipoPago is appended as digits, followed by separate comma strings for the columns
            // that come after it.
            query.Append(comprobante.IdTipoPago);
            query.Append(", ");
            query.Append("@PersonalizacionHeader");
            query.Append(", ");
            query.Append("@PersonalizacionFooter");
            query.Append(", ");
            // The per-mille amounts and the amortisation values are appended as plain numbers.
            query.Append(comprobante.DosMillar);
            query.Append(", ");
            query.Append(comprobante.CincoMillar);
            query.Append(", ");
            query.Append(comprobante.PorcentajeAmortizacion);
            query.Append(", ");
            query.Append(comprobante.CantidadAmortizacion);
            query.Append(", ");
            // IsEntregado is appended as a bool, giving True or False like IsPagado.
            query.Append(comprobante.IsEntregado);
            query.Append(", ");
            // FechaEntrega and, further down, FechaCompletoPago use the same date helper as
            // FechaExpedicion.
            query.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaEntrega));
            query.Append(", ");
            query.Append(comprobante.Anticipo);
            query.Append(", ");
            query.Append(comprobante.IdUsuarioCompletoPago);
            query.Append(", ");
            query.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaCompletoPago));
            query.Append(", ");
            //TIPO DE CAMBIO
            query.Append("@TipoDeCambio");
            query.Append(", ");
            //MONEDA
            query.Append("@Moneda");
            query.Append(", ");
            //LUGARDEEXPEDICION
            query.Append("@LugarDeExpedicion");
            query.Append(", ");
            //METODODEPAGO
            query.Append("@MetodoDePago");
            query.Append(", ");
            //IDMETODODEPAGO
            query.Append(comprobante.IdMetodoDePago);
            query.Append(", ");
            //NUMERODECUENTA
            query.Append("@NumeroDeCuenta");
            query.Append(", ");
            //OBSERVACIONESMETODODEPAGO
            query.Append("@ObservacionesMetodoDePago");
            query.Append(", ");
            //BANCO
            query.Append("@Banco");
            query.Append(", ");
            //ISH
            query.Append(comprobante.ISH.ToString());

            // Closes the VALUES list and ends the INSERT, so the SELECT can follow in the same
            // command text.
            query.Append(");");
            // The second statement returns the auto-increment id generated by this connection's
            // insert. ExecuteScalar returns that value because the INSERT yields no result set of
            // its own.
            query.Append("select LAST_INSERT_ID();");
            MySqlTransaction transactionSQL = null;
            try
            {

                connectMySQL = new MySqlConnection(connectionString);
                // Both statements travel in one MySqlCommand, so they run on the same connection,
                // which LAST_INSERT_ID requires.
                cmdMySQL = new MySqlCommand(query.ToString(), connectMySQL);
                // A null string property is bound as an empty string, so these columns receive ''
                // rather than NULL. There are twelve parameters, one for each @ placeholder in the
                // statement.
                cmdMySQL.Parameters.AddWithValue("@Login", comprobante.Login ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@IdVentaExterna", comprobante.IdVentaExterna ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@NotaGral", comprobante.NotaGral ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@PersonalizacionHeader", comprobante.PersonalizacionHeader ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@PersonalizacionFooter", comprobante.PersonalizacionFooter ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@TipoDeCambio", comprobante.TipoDeCambio ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@Moneda", comprobante.Moneda ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@LugarDeExpedicion", comprobante.LugarDeExpedicion ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@MetodoDePago", comprobante.MetodoDePago ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@NumeroDeCuenta", comprobante.NumeroDeCuenta ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@ObservacionesMetodoDePago", comprobante.ObservacionesMetodoDePago ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@Banco", comprobante.Banco ?? string.Empty);
                // Opened only after the command and its parameters are fully prepared.
                connectMySQL.Open();
                // The insert and the id read happen between BeginTransaction and Commit.
                transactionSQL = connectMySQL.BeginTransaction();
                // Returns the first column of the first result set, here the value of
                // LAST_INSERT_ID().
                var obj = cmdMySQL.ExecuteScalar();
                // The id comes back as a number, and its text parses into idCreado.
                long.TryParse(obj.ToString(), out idCreado);
                // Commit runs after the id has been read.
                transactionSQL.Commit();
            }
            catch (Exception ec)
            {
                // On any exception the method returns idCreado as it stands; callers treat 0 as
                // failure.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                // The connection is closed on every path.
                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return idCreado;
        }

        /// <summary>
        /// Metodo para actualizar en MySQL el registro de comprobante
        /// </summary>
        /// <param name="connectionString">cadena de conexion al MySQL</param>
        /// <param name="comprobante">Registro a guardar</param>
        /// <returns>True si todo salio bien, false si hubo error</returns>
        public bool ToUpdateSQL(string connectionString, entities.orm.empresarial.facturacion.Comprobante comprobante)
        {
            // Overwrites the stored comprobante whose IdComprobante matches the object, using the
            // object's current values. Returns true once the commit succeeds.
            bool isUpdated = false;
            // Same rule as in ToSaveSQL: the literal null unless the Sucursal has a positive id.
            string sucursal = "null";
            if (comprobante.Sucursal != null)
            {
                if (comprobante.Sucursal.IdSucursal > 0)
                    sucursal = comprobante.Sucursal.IdSucursal.ToString();
            }

            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            StringBuilder query = new StringBuilder();
            // Only the columns in this SET list are written. TipoDeCambio, Moneda,
            // LugarDeExpedicion, MetodoDePago, IdMetodoDePago, the bank fields and ISH keep their
            // stored values.
            query.Append("Update comprobante set ");
            // Dates use ConnectionUtil.GetDateInMysqlToString, and numbers are appended as text,
            // as in ToSaveSQL.
            query.Append("FechaExpedicion = " + ConnectionUtil.GetDateInMysqlToString(comprobante.FechaExpedicion) + ", ");
            query.Append(" Total = " + comprobante.Total + ", ");
            query.Append(" DescGral = " + comprobante.DescGral + ", ");
            query.Append(" TasaIVA = " + comprobante.TasaIVA + ", ");
            query.Append(" Sucursal = " + sucursal + ", ");
            // Login, IdVentaExterna, NotaGral and the two customisation texts are the only
            // parameterised values.
            query.Append(" Login = @Login, ");
            query.Append(" IdUsuarioVendio = " + comprobante.IdUsuarioVendio + ", ");
            query.Append(" IdTerminal = " + comprobante.IdTerminal + ",");
            query.Append(" IdSistemaExterno = " + comprobante.IdSistemaExterno + ",");
            query.Append(" IdVentaExterna = @IdVentaExterna,");
            query.Append(" IdClienteGral = " + comprobante.IdClienteGral + ",");
            query.Append(" NotaGral = @NotaGral,");
            // Boolean columns receive True or False.
            query.Append(" IsPagado = " + comprobante.IsPagado.ToString() + ",");
            query.Append(" IsEntregado = " + comprobante.IsEntregado.ToString() + ",");
            query.Append(" FechaVencimiento = " + ConnectionUtil.GetDateInMysqlToString(comprobante.FechaVencimiento) + ",");
            query.Append(" IdTipoPago = " + comprobante.IdTipoPago);
            query.Append(",");

            // Header and footer go through parameters; the numeric columns after them are appended
            // directly.
            query.Append(" PersonalizacionHeader=@PersonalizacionHeader");
            query.Append(", ");
            query.Append(" PersonalizacionFooter=@PersonalizacionFooter");
            query.Append(", ");
            query.Append(" DosMillar=");
            query.Append(comprobante.DosMillar);
            query.Append(", ");
            query.Append(" CincoMillar=");
            query.Append(comprobante.CincoMillar);
            query.Append(", ");
            query.Append(" PorcentajeAmortizacion=");
            query.Append(comprobante.PorcentajeAmortizacion);
            query.Append(", ");
            query.Append(" CantidadAmortizacion=");
            query.Append(comprobante.CantidadAmortizacion);
            query.Append(", ");
            query.Append(" IsEntregado=");
            query.Append(comprobante.IsEntregado);
            query.Append(", ");
            query.Append(" FechaEntrega=");
            query.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaEntrega));
            query.Append(", ");
            query.Append(" Anticipo=");
            query.Append(comprobante.Anticipo);
            query.Append(", ");
            query.Append(" IdUsuarioCompletoPago=");
            query.Append(comprobante.IdUsuarioCompletoPago);
            query.Append(", ");
            query.Append(" FechaCompletoPago=");
            query.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaCompletoPago));
            // The WHERE uses the object's IdComprobante. The affected-row count from
            // ExecuteNonQuery isn't read, so true means the statement ran, not that a row matched;
            // an id of 0 updates nothing and still returns true.
            query.Append(" where IdComprobante = " + comprobante.IdComprobante + ";");
            MySqlTransaction transactionSQL = null;
            try
            {

                connectMySQL = new MySqlConnection(connectionString);
                cmdMySQL = new MySqlCommand(query.ToString(), connectMySQL);
                // Five parameters are bound, matching the five @ placeholders above; a null
                // property becomes an empty string.
                cmdMySQL.Parameters.AddWithValue("@Login", comprobante.Login ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@IdVentaExterna", comprobante.IdVentaExterna ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@NotaGral", comprobante.NotaGral ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@PersonalizacionHeader", comprobante.PersonalizacionHeader ?? string.Empty);
                cmdMySQL.Parameters.AddWithValue("@PersonalizacionFooter", comprobante.PersonalizacionFooter ?? string.Empty);
                connectMySQL.Open();
                // The update runs between BeginTransaction and Commit.
                transactionSQL = connectMySQL.BeginTransaction();
                cmdMySQL.ExecuteNonQuery();
                transactionSQL.Commit();
                // Set only after Commit returns, so an exception anywhere leaves false.
                isUpdated = true;
            }
            catch (Exception ec)
            {
                // Rolls back only when the transaction was started; a failure in Open leaves
                // transactionSQL null.
                if (transactionSQL != null)
                    transactionSQL.Rollback();
                // The exception goes to HandleKernelException after the rollback, and the method
                // returns false.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return isUpdated;
        }

        /// <summary>
        /// Metodo para borrar en MySQL el registro de comprobante por su Id
        /// </summary>
        /// <param name="connectionString">cadena de conexion al MySQL</param>
        /// <param name="idComprobante">Id del registro a borrar</param>
        /// <returns>True si todo salio bien, false si hubo error</returns>
        public bool ToDeleteSQL(string connectionString, long idComprobante)
        {
            // Deletes the comprobante row with the given id and returns true once committed,
            // whether or not a row matched.
            bool isDeleted = false;
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            StringBuilder query = new StringBuilder();
            query.Append("Delete from comprobante");
            // Only the comprobante table is named. What happens to rows in related tables, such as
            // the product join table, depends on the schema's constraints.
            query.Append(" where IdComprobante = " + idComprobante + ";");
            MySqlTransaction transactionSQL = null;
            try
            {

                connectMySQL = new MySqlConnection(connectionString);
                cmdMySQL = new MySqlCommand(query.ToString(), connectMySQL);
                connectMySQL.Open();
                // The single DELETE runs inside a transaction that is committed right after it.
                transactionSQL = connectMySQL.BeginTransaction();
                cmdMySQL.ExecuteNonQuery();
                transactionSQL.Commit();
                // true is set only after Commit, so any exception leaves false.
                isDeleted = true;
            }
            catch (Exception ec)
            {
                // Rolls back when a transaction exists, then reports the exception.
                if (transactionSQL != null)
                    transactionSQL.Rollback();
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return isDeleted;
        }

        /// <summary>
        /// Metodo para buscar en MySQL el registro comprobante mediante su IdSistemaExterno y IdVentaExterna
        /// </summary> 
        public entities.orm.empresarial.facturacion.Comprobante ToSelectDesconectadoByIdSistemaExternoAndIdVentaExterna(string connectionString, int idSistema, string idVenta)
        {
            // Finds a comprobante by the pair of external system id and external sale id. It
            // starts as an empty Comprobante, so a missing match returns that object, not null.
            entities.orm.empresarial.facturacion.Comprobante comprobante = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // idSistema is an int appended as digits. idVenta goes through @IdVentaExterna and
                // is matched as a value. Only eleven columns are selected, so the other properties
                // keep their defaults.
                cmdMySQL = new MySqlCommand("SELECT DISTINCT IdComprobante, FechaExpedicion, Total, DescGral, TasaIVA, Sucursal, Login, IdUsuarioVendio, IdTerminal, IdSistemaExterno, IdVentaExterna "
                    + " FROM comprobante WHERE IdSistemaExterno = " + idSistema + " AND IdVentaExterna = @IdVentaExterna", connectMySQL);
                // A null idVenta is bound as an empty string, which matches rows whose
                // IdVentaExterna is empty.
                cmdMySQL.Parameters.AddWithValue("@IdVentaExterna", idVenta ?? string.Empty);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                // With no match the empty Comprobante is returned.
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long sucursal = 0;
                    string login = "";
                    long idUsuarioVendio = 0;
                    long idTerminal = 0;

                    int idSistemaExterno = 0;
                    string idVentaExterna = string.Empty;

                    // Positional reads 0 to 10 follow the SELECT order; only the first row is used
                    // if several match.
                    long.TryParse(dataSetMySQL.Tables[0].Rows[0][0].ToString(), out idComprobante);
                    DateTime.TryParse(dataSetMySQL.Tables[0].Rows[0][1].ToString(), out fechaExpedicion);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0][2].ToString(), out total);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0][3].ToString(), out descGral);
                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[0][4].ToString(), out tasaIVA);
                    long.TryParse(dataSetMySQL.Tables[0].Rows[0][5].ToString(), out sucursal);
                    if (dataSetMySQL.Tables[0].Rows[0][6] != null)
                    {
                        login = dataSetMySQL.Tables[0].Rows[0][6].ToString();
                    }
                    if (dataSetMySQL.Tables[0].Rows[0][7] != null)
                    {
                        long.TryParse(dataSetMySQL.Tables[0].Rows[0][7].ToString(), out idUsuarioVendio);
                    }
                    if (dataSetMySQL.Tables[0].Rows[0][8] != null)
                    {
                        long.TryParse(dataSetMySQL.Tables[0].Rows[0][8].ToString(), out idTerminal);
                    }
                    // IdSistemaExterno is read as int, as in BindEntityClass.
                    if (dataSetMySQL.Tables[0].Rows[0][9] != null)
                    {
                        int.TryParse(dataSetMySQL.Tables[0].Rows[0][9].ToString(), out idSistemaExterno);
                    }
                    // IdVentaExterna comes back as text exactly as stored.
                    if (dataSetMySQL.Tables[0].Rows[0][10] != null)
                    {
                        idVentaExterna = dataSetMySQL.Tables[0].Rows[0][10].ToString();
                    }

                    // A new object replaces the empty default only when a row was found.
                    comprobante = new entities.orm.empresarial.facturacion.Comprobante();
                    comprobante.DescGral = descGral;
                    comprobante.FechaExpedicion = fechaExpedicion;
                    comprobante.IdComprobante = idComprobante;
                    // Branch lookup on the caller's connection string.
                    comprobante.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, sucursal, null, null);
                    comprobante.TasaIVA = tasaIVA;
                    comprobante.Total = total;
                    comprobante.Login = login;
                    comprobante.IdUsuarioVendio = idUsuarioVendio;
                    comprobante.IdTerminal = idTerminal;
                    comprobante.IdSistemaExterno = idSistemaExterno;
                    comprobante.IdVentaExterna = idVentaExterna;
                }
            }
            catch (Exception ec)
            {
                // On error the method returns the empty object, or a partly filled one if the
                // branch lookup threw.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobante;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha y que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<pymeClient.BussinessObjects.ObjVentaServicio> ToSelectAllOnlyServiciosDesconectadoByYearMonthDayAlmacenPaginacionTerminal(string connectionString, int year, int month, int day, long idAlmacen, long rangoMenor, long rangoMayor, long idTerminal)
        {
            // Report rows for service lines (TipoItem 2) from one almacen, one terminal and one
            // calendar day, one ObjVentaServicio per line. Lines are paged by IdProductoVendido,
            // and a line is kept only if its comprobante has a remision or a factura.
            List<pymeClient.BussinessObjects.ObjVentaServicio> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaServicio>();
            pymeClient.BussinessObjects.ObjVentaServicio item = new pymeClient.BussinessObjects.ObjVentaServicio();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();
            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();
            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // The paging window is half-open: rangoMenor is inclusive and rangoMayor
                // exclusive, so 0 and 500 return line ids 0 to 499, and the next page starts at
                // 500. Rows are ordered by FechaExpedicion. Columns: IdComprobante,
                // FechaExpedicion, Login, ProductoVendido, Nombre, TotalProductos, TipoItem,
                // Cotizacion.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                   + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                   "FROM comprobante c " +
                   "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                   "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem = 2 AND " +
                   " pv.IdAlmacen = " + idAlmacen + " " +
                   "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " +
                   "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " AND "
                   + "YEAR(c.FechaExpedicion) = " + year + " and MONTH(c.FechaExpedicion) = " + month + " AND DAY(c.FechaExpedicion) = " + day + " "
                   + "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                // An empty page returns an empty list without any remision or factura lookups.
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    // One loop pass per product line, so a comprobante with three service lines in
                    // the window yields up to three report rows.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        // Positional reads; NULL columns parse to 0 or read as empty text.
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            // The Login text goes into idUsuario and ends up in NombreUsuario.
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            // TotalProductos is read as the quantity sold on this line.
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // A new report object per line.
                        item = new pymeClient.BussinessObjects.ObjVentaServicio();
                        item.IdComprobante = idComprobante;
                        item.NombreArticulo = nombreProducto;
                        item.NombreUsuario = idUsuario;
                        item.CantidadVendida = cantidadVendida;
                        item.FechaVenta = fechaExpedicion;
                        item.IsCotizacion = isCotizacion;
                        // The remision lookup uses EmpresaSingleton.GetConnectionStringMYSQL()
                        // instead of the connectionString argument, so both must point to the same
                        // database for the ids to line up. A remision counts as found when it is
                        // non-null and its IdComprobante is above 0.
                        remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                        if (remision != null && remision.IdComprobante > 0)
                        {
                            // Cancelada is the text Si or No, copied from the remision's
                            // IsCancelada.
                            if (remision.IsCancelada)
                            {
                                item.Cancelada = "Si";
                            }
                            else
                            {
                                item.Cancelada = "No";
                            }
                            comprobantesVenta.Add(item);
                        }
                        else
                        {
                            // The factura is looked up by the same comprobante id only when there
                            // is no remision. When neither exists, the line is left out of the
                            // result.
                            factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (factura != null && factura.IdComprobante > 0)
                            {
                                if (factura.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // An error ends the page early and returns the lines already added.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha y que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<pymeClient.BussinessObjects.ObjVentaServicio> ToSelectAllOnlyServiciosDesconectadoByYearMonthAlmacenPaginacionTerminal(string connectionString, int year, int month, long idAlmacen, long rangoMenor, long rangoMayor, long idTerminal)
        {
            // Month-wide version of
            // ToSelectAllOnlyServiciosDesconectadoByYearMonthDayAlmacenPaginacionTerminal, with
            // the same almacen, terminal and paging filters and no DAY condition.
            List<pymeClient.BussinessObjects.ObjVentaServicio> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaServicio>();
            pymeClient.BussinessObjects.ObjVentaServicio item = new pymeClient.BussinessObjects.ObjVentaServicio();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();
            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();
            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // Only YEAR and MONTH restrict the date, so every day of the month falls into the
                // same half-open IdProductoVendido window; with 0 and 500, ids 0 to 499 from the
                // whole month.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                   + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                   "FROM comprobante c " +
                   "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                   "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem = 2 AND " +
                   " pv.IdAlmacen = " + idAlmacen + " " +
                   "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " +
                   "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " AND "
                   + "YEAR(c.FechaExpedicion) = " + year + " and MONTH(c.FechaExpedicion) = " + month + " "
                   + "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                // An empty window returns an empty list.
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        // Positional reads in the SELECT order; NULL becomes 0 or empty text.
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // One report object per service line.
                        item = new pymeClient.BussinessObjects.ObjVentaServicio();
                        item.IdComprobante = idComprobante;
                        item.NombreArticulo = nombreProducto;
                        item.NombreUsuario = idUsuario;
                        item.CantidadVendida = cantidadVendida;
                        item.FechaVenta = fechaExpedicion;
                        item.IsCotizacion = isCotizacion;
                        // Remision first, through the connection string from EmpresaSingleton.
                        remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                        if (remision != null && remision.IdComprobante > 0)
                        {
                            if (remision.IsCancelada)
                            {
                                item.Cancelada = "Si";
                            }
                            else
                            {
                                item.Cancelada = "No";
                            }
                            // Added only when a remision was found; otherwise the factura decides.
                            comprobantesVenta.Add(item);
                        }
                        else
                        {
                            // Factura fallback; with neither document the line is dropped.
                            factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (factura != null && factura.IdComprobante > 0)
                            {
                                if (factura.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // Returns the partial list on error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {
                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }
        
        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha y que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<pymeClient.BussinessObjects.ObjVentaServicio> ToSelectAllOnlyServiciosDesconectadoByAlmacenPaginacionTerminal(string connectionString, long idAlmacen, long rangoMenor, long rangoMayor, long idTerminal)
        {
            // No date filter at all: every service line of the almacen and terminal inside the id
            // window.
            List<pymeClient.BussinessObjects.ObjVentaServicio> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaServicio>();
            pymeClient.BussinessObjects.ObjVentaServicio item = new pymeClient.BussinessObjects.ObjVentaServicio();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();
            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();
            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // Only terminal, almacen and the half-open IdProductoVendido window restrict the
                // rows. For example, 1000 and 2000 read ids 1000 to 1999, ordered by issue date
                // rather than by id.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                   + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                   "FROM comprobante c " +
                   "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                   "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem = 2 AND " +
                   " pv.IdAlmacen = " + idAlmacen + " " +
                   "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " +
                   "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " " +
                   "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                // An empty window yields an empty list.
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        // Same positional mapping as the dated service queries.
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // A new object per line.
                        item = new pymeClient.BussinessObjects.ObjVentaServicio();
                        item.IdComprobante = idComprobante;
                        item.NombreArticulo = nombreProducto;
                        item.NombreUsuario = idUsuario;
                        item.CantidadVendida = cantidadVendida;
                        item.FechaVenta = fechaExpedicion;
                        item.IsCotizacion = isCotizacion;
                        // Cancel state comes from the remision when there is one.
                        remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                        if (remision != null && remision.IdComprobante > 0)
                        {
                            if (remision.IsCancelada)
                            {
                                item.Cancelada = "Si";
                            }
                            else
                            {
                                item.Cancelada = "No";
                            }
                            comprobantesVenta.Add(item);
                        }
                        else
                        {
                            // Otherwise from the factura; a line with neither document is not
                            // listed.
                            factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (factura != null && factura.IdComprobante > 0)
                            {
                                if (factura.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // The partial list is returned on error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {
                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha y que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<pymeClient.BussinessObjects.ObjVentaServicio> ToSelectAllOnlyServiciosDesconectadoByYearMonthDayPaginacionTerminal(string connectionString, int year, int month, int day, long rangoMenor, long rangoMayor, long idTerminal)
        {
            // Day-level service lines at one terminal from every almacen, since the IdAlmacen
            // condition is absent from this query.
            List<pymeClient.BussinessObjects.ObjVentaServicio> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaServicio>();
            pymeClient.BussinessObjects.ObjVentaServicio item = new pymeClient.BussinessObjects.ObjVentaServicio();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();

            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();

            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // Same query as the almacen variant, without pv.IdAlmacen. Paging is still the
                // half-open IdProductoVendido window.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                   + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                   "FROM comprobante c " +
                   "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                   "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem = 2 " +
                   "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " +
                   "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " AND "
                   + "YEAR(c.FechaExpedicion) = " + year + " and MONTH(c.FechaExpedicion) = " + month + " AND DAY(c.FechaExpedicion) = " + day + " "
                   + "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                // An empty result skips all lookups.
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        // Positional reads as in the other service queries.
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // One object per service line.
                        item = new pymeClient.BussinessObjects.ObjVentaServicio();
                        item.IdComprobante = idComprobante;
                        item.NombreArticulo = nombreProducto;
                        item.NombreUsuario = idUsuario;
                        item.CantidadVendida = cantidadVendida;
                        item.FechaVenta = fechaExpedicion;
                        item.IsCotizacion = isCotizacion;
                        // Remision lookup on the EmpresaSingleton connection string.
                        remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                        if (remision != null && remision.IdComprobante > 0)
                        {
                            if (remision.IsCancelada)
                            {
                                item.Cancelada = "Si";
                            }
                            else
                            {
                                item.Cancelada = "No";
                            }
                            comprobantesVenta.Add(item);
                        }
                        else
                        {
                            // Factura fallback; lines with neither document are dropped.
                            factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (factura != null && factura.IdComprobante > 0)
                            {
                                if (factura.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // Returns what was built before the error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {
                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha y que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<pymeClient.BussinessObjects.ObjVentaServicio> ToSelectAllOnlyServiciosDesconectadoByYearMonthPaginacionTerminal(string connectionString, int year, int month, long rangoMenor, long rangoMayor, long idTerminal)
        {
            // Month-level service lines at one terminal from every almacen.
            List<pymeClient.BussinessObjects.ObjVentaServicio> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaServicio>();
            pymeClient.BussinessObjects.ObjVentaServicio item = new pymeClient.BussinessObjects.ObjVentaServicio();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();
            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();
            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // YEAR and MONTH restrict the date; there is no almacen condition, and the window
                // is half-open on IdProductoVendido.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                   + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                   "FROM comprobante c " +
                   "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                   "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem = 2 " +
                   "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " +
                   "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " AND "
                   + "YEAR(c.FechaExpedicion) = " + year + " and MONTH(c.FechaExpedicion) = " + month + " "
                   + "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                // An empty result returns an empty list.
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        // Positional reads in SELECT order.
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // One object per line.
                        item = new pymeClient.BussinessObjects.ObjVentaServicio();
                        item.IdComprobante = idComprobante;
                        item.NombreArticulo = nombreProducto;
                        item.NombreUsuario = idUsuario;
                        item.CantidadVendida = cantidadVendida;
                        item.FechaVenta = fechaExpedicion;
                        item.IsCotizacion = isCotizacion;
                        // Remision decides the cancel state when present.
                        remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                        if (remision != null && remision.IdComprobante > 0)
                        {
                            if (remision.IsCancelada)
                            {
                                item.Cancelada = "Si";
                            }
                            else
                            {
                                item.Cancelada = "No";
                            }
                            comprobantesVenta.Add(item);
                        }
                        else
                        {
                            // Factura decides it otherwise; lines with neither are left out.
                            factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (factura != null && factura.IdComprobante > 0)
                            {
                                if (factura.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // Partial results on error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {
                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha y que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<pymeClient.BussinessObjects.ObjVentaServicio> ToSelectAllOnlyServiciosDesconectadoByPaginacionTerminal(string connectionString, long rangoMenor, long rangoMayor, long idTerminal)
        {
            // Service lines at one terminal filtered only by the id window: no date and no almacen
            // condition.
            List<pymeClient.BussinessObjects.ObjVentaServicio> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaServicio>();
            pymeClient.BussinessObjects.ObjVentaServicio item = new pymeClient.BussinessObjects.ObjVentaServicio();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();
            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();
            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // With no date filter, only the half-open IdProductoVendido window limits how many
                // lines one call reads; rangoMenor 0 and rangoMayor 1000 read up to 1000 line ids
                // across the terminal's whole history.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                   + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                   "FROM comprobante c " +
                   "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                   "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem = 2 " +
                   "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " +
                   "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " "
                   + "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                // An empty window returns an empty list.
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        // Positional reads as in the other service queries.
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // One object per line.
                        item = new pymeClient.BussinessObjects.ObjVentaServicio();
                        item.IdComprobante = idComprobante;
                        item.NombreArticulo = nombreProducto;
                        item.NombreUsuario = idUsuario;
                        item.CantidadVendida = cantidadVendida;
                        item.FechaVenta = fechaExpedicion;
                        item.IsCotizacion = isCotizacion;
                        // Remision lookup through EmpresaSingleton's connection string.
                        remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                        if (remision != null && remision.IdComprobante > 0)
                        {
                            if (remision.IsCancelada)
                            {
                                item.Cancelada = "Si";
                            }
                            else
                            {
                                item.Cancelada = "No";
                            }
                            comprobantesVenta.Add(item);
                        }
                        else
                        {
                            // Factura fallback; without either document the line isn't added.
                            factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (factura != null && factura.IdComprobante > 0)
                            {
                                if (factura.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // Returns the lines built before any error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {
                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen un determinado id de la sucursal
        /// </summary> 
        public List<entities.orm.empresarial.facturacion.Comprobante> ToSelectAllDesconectadoComprobantesBySucursal(string connectionString, long idSucursalC)
        {
            // Every comprobante of one branch, each with all its product lines. There is no date
            // limit, so the cost grows with the branch's history: two extra queries per
            // comprobante.
            List<entities.orm.empresarial.facturacion.Comprobante> comprobantes = new List<entities.orm.empresarial.facturacion.Comprobante>();
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            ProductoVendidoManagement manageProductoVendido = new ProductoVendidoManagement();
            List<entities.orm.empresarial.facturacion.ProductoVendido> productosVendidos = new List<entities.orm.empresarial.facturacion.ProductoVendido>();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;

            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // idSucursalC is a long appended as digits; columns are read by position 0 to 8.
                cmdMySQL = new MySqlCommand("SELECT IdComprobante, FechaExpedicion, Total, DescGral, TasaIVA, Sucursal, Login, IdUsuarioVendio, IdTerminal FROM comprobante WHERE Sucursal = " + idSucursalC, connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long sucursal = 0;
                    string login = "";
                    long idUsuarioVendio = 0;
                    long idComputadora = 0;

                    // One object per comprobante, in database order.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        total = 0;
                        descGral = 0;
                        tasaIVA = 0;
                        sucursal = 0;
                        login = "";
                        idUsuarioVendio = 0;
                        idComputadora = 0;

                        // Same positional mapping as the day and month comprobante queries.
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][2].ToString(), out total);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out descGral);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][4].ToString(), out tasaIVA);
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out sucursal);
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            login = dataSetMySQL.Tables[0].Rows[i][6].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][7].ToString(), out idUsuarioVendio);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][8] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][8].ToString(), out idComputadora);
                        }
                        item = new entities.orm.empresarial.facturacion.Comprobante();
                        item.DescGral = descGral;
                        item.FechaExpedicion = fechaExpedicion;
                        item.IdComprobante = idComprobante;
                        // Every row carries the same branch id, yet each row still triggers its
                        // own lookup.
                        item.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, sucursal, null, null);
                        item.TasaIVA = tasaIVA;
                        item.Total = total;
                        item.Login = login;
                        item.IdUsuarioVendio = idUsuarioVendio;
                        item.IdTerminal = idComputadora;
                        // Full product list per comprobante, not limited to services.
                        productosVendidos = manageProductoVendido.ToSelectAllDesconectadoByIdComprobante(connectionString, idComprobante);
                        // ProductosVendidos is never null on returned items.
                        item.ProductosVendidos = new HashSet<entities.orm.empresarial.facturacion.ProductoVendido>();
                        if (productosVendidos != null && productosVendidos.Count > 0)
                        {
                            foreach (entities.orm.empresarial.facturacion.ProductoVendido productoVendido in productosVendidos)
                            {
                                item.ProductosVendidos.Add(productoVendido);
                            }
                        }
                        else
                        {
                            //NO EXISTEN PRODUCTOS ASOCIADOS A UN COMPROBANTE
                        }
                        // Listed even without product lines.
                        comprobantes.Add(item);
                    }
                }
            }
            catch (Exception ec)
            {
                // Partial results on error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantes;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen un determinado tipo de pago
        /// </summary> 
        public List<entities.orm.empresarial.facturacion.Comprobante> ToSelectAllDesconectadoComprobantesByTipoPago(string connectionString, long tipoPago)
        {
            // Every comprobante with a given IdTipoPago, each with all its product lines; there is
            // no date or branch limit.
            List<entities.orm.empresarial.facturacion.Comprobante> comprobantes = new List<entities.orm.empresarial.facturacion.Comprobante>();
            entities.orm.empresarial.facturacion.Comprobante item = new entities.orm.empresarial.facturacion.Comprobante();
            SucursalManagement manage = new SucursalManagement();
            ProductoVendidoManagement manageProductoVendido = new ProductoVendidoManagement();
            List<entities.orm.empresarial.facturacion.ProductoVendido> productosVendidos = new List<entities.orm.empresarial.facturacion.ProductoVendido>();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;

            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // tipoPago is a long appended as digits.
                cmdMySQL = new MySqlCommand("SELECT IdComprobante, FechaExpedicion, Total, DescGral, TasaIVA, Sucursal, Login, IdUsuarioVendio, IdTerminal FROM comprobante WHERE IdTipoPago = " + tipoPago, connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    decimal total = 0;
                    decimal descGral = 0;
                    decimal tasaIVA = 0;
                    long sucursal = 0;
                    string login = "";
                    long idUsuarioVendio = 0;
                    long idComputadora = 0;

                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        total = 0;
                        descGral = 0;
                        tasaIVA = 0;
                        sucursal = 0;
                        login = "";
                        idUsuarioVendio = 0;
                        idComputadora = 0;

                        // Positional reads of the nine columns.
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][2].ToString(), out total);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out descGral);
                        Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][4].ToString(), out tasaIVA);
                        long.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out sucursal);
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            login = dataSetMySQL.Tables[0].Rows[i][6].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][7] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][7].ToString(), out idUsuarioVendio);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][8] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][8].ToString(), out idComputadora);
                        }
                        item = new entities.orm.empresarial.facturacion.Comprobante();
                        item.DescGral = descGral;
                        item.FechaExpedicion = fechaExpedicion;
                        item.IdComprobante = idComprobante;
                        // One branch lookup per row.
                        item.Sucursal = manage.ToSelectDesconectadoByIdSucursal(connectionString, sucursal, null, null);
                        item.TasaIVA = tasaIVA;
                        item.Total = total;
                        item.Login = login;
                        item.IdUsuarioVendio = idUsuarioVendio;
                        item.IdTerminal = idComputadora;
                        // One product query per row.
                        productosVendidos = manageProductoVendido.ToSelectAllDesconectadoByIdComprobante(connectionString, idComprobante);
                        // An empty set is created even when the comprobante has no lines.
                        item.ProductosVendidos = new HashSet<entities.orm.empresarial.facturacion.ProductoVendido>();
                        if (productosVendidos != null && productosVendidos.Count > 0)
                        {
                            foreach (entities.orm.empresarial.facturacion.ProductoVendido productoVendido in productosVendidos)
                            {
                                item.ProductosVendidos.Add(productoVendido);
                            }
                        }
                        else
                        {
                            //NO EXISTEN PRODUCTOS ASOCIADOS A UN COMPROBANTE
                        }
                        comprobantes.Add(item);
                    }
                }
            }
            catch (Exception ec)
            {
                // Returns the comprobantes built before an error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantes;
        }

        /// <summary>
        /// Metodo para buscar en MySQL el registro comprobante comprobante de los comprobantes que tienen Stocks con IdCompraCero
        /// </summary> 
        public bool ExistenComprobantesIdCompraCero(string connectionString)
        {
            // Answers whether any comprobante has a stocks row with IdCompra = 0.
            bool isExisten = false;
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // Same query as ToSelectAllDesconectadoComprobantesIdCompraCero. The whole result
                // is filled into the DataSet, and only its row count is checked.
                cmdMySQL = new MySqlCommand("SELECT DISTINCT c.IdComprobante, c.FechaExpedicion, c.Total, c.DescGral, c.TasaIva, c.Sucursal FROM comprobante c INNER JOIN stocks s ON c.IdComprobante = s.IdComprobante AND s.IdCompra = 0",
                               connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    // One matching row is enough for true.
                    isExisten = true;
                }
            }
            catch (Exception ec)
            {
                // On error the method returns false, the same answer as no match.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return isExisten;
        }

        /// <summary>
        /// Report rows for article lines (TipoItem 1) of one almacen, terminal and calendar day,
        /// paged by IdProductoVendido in a half-open window. Each line becomes one ObjVentaArticulo
        /// per stocks row linked to it, carrying the purchase code of that stock's Compra. A line
        /// without stocks yields one row whose cancel state comes from its remision or factura.
        /// </summary>
        public List<pymeClient.BussinessObjects.ObjVentaArticulo> ToSelectAllOnlyArticulosDesconectadoByYearMonthDayAlmacenPaginacionTerminal(string connectionString, int year, int month, int day, long idAlmacen, long rangoMenor, long rangoMayor, long idTerminal)
        {
            List<pymeClient.BussinessObjects.ObjVentaArticulo> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaArticulo>();
            pymeClient.BussinessObjects.ObjVentaArticulo item = new pymeClient.BussinessObjects.ObjVentaArticulo();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();
            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();
            // compra is a one-entry cache of the last purchase loaded. It lives for the whole
            // call, so it carries over from one comprobante to the next.
            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // Same shape as the services query, with TipoItem = 1 and an almacen condition.
                // The id window is half-open and rows are ordered by FechaExpedicion.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                    + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                    "FROM comprobante c " +
                    "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                    "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem = 1 AND " +
                    " pv.IdAlmacen = " + idAlmacen + " " +
                    "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " + 
                    "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " AND "
                    + "YEAR(c.FechaExpedicion) = " + year + " and MONTH(c.FechaExpedicion) = " + month + " AND DAY(c.FechaExpedicion) = " + day + " "
                    + "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    // One pass per article line; each pass may add several report rows.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        // Positional reads; column 3 is the ProductoVendido id used for the stocks
                        // lookup.
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // Stocks rows for this comprobante and this product line. A line filled
                        // from several purchases has several stocks rows and so several report
                        // rows.
                        listaStocks = manageStocks.ToSelectAllDesconectadoByIdComprobanteAndIdProductoVendido(connectionString, idComprobante, idProducto);
                        if (listaStocks != null && listaStocks.Count > 0)
                        {
                            foreach (entities.orm.empresarial.bodega.Stocks stocks in listaStocks)
                            {
                                // Each stocks row gets its own report object carrying the same
                                // line data.
                                item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                                item.IdComprobante = idComprobante;
                                item.NombreArticulo = nombreProducto;
                                item.NombreUsuario = idUsuario;
                                item.CantidadVendida = cantidadVendida;
                                // Reloads only when the stock's IdCompra differs from the cached
                                // one. For example, stocks with IdCompra 9, 9, 12, 9 cause lookups
                                // for 9, 12, then 9 again. A cached compra whose IdCompra isn't
                                // above 0 always reloads.
                                if (compra != null && compra.IdCompra > 0)
                                {
                                    if (compra.IdCompra != stocks.IdCompra)
                                    {
                                        compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                    }//SI SE ASOCIARAN 1 MILLON DE STOCKS TODOS CON EL MISMO IDCOMPRA PARA HACER EL DESCARGO Y SE PRETENDIERA
                                    //FILTRAR PRODUCTOS ASOCIANDO REMISIONES SELECCIONANDO 1 MIL REMISIONES POR TOMA
                                    //ESTA LOGICA AHORRA HORAS DE PROCESO
                                }
                                else
                                {
                                    compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                }
                                // A missing purchase, either null or with IdCompra 0, gives an
                                // empty CodigoCompra rather than stopping the row.
                                if (compra != null && compra.IdCompra > 0)
                                {
                                    item.CodigoCompra = compra.CodigoCompra;
                                }
                                else
                                {
                                    item.CodigoCompra = string.Empty;
                                }
                                // Existencia is the quantity the stock started with;
                                // ExistenciaActual subtracts this stock's Cantidad, so
                                // ExistenciaCompra 50 and Cantidad 8 give 42.
                                item.Existencia = stocks.ExistenciaCompra;
                                item.ExistenciaActual = stocks.ExistenciaCompra - stocks.Cantidad;
                                // Cancelada comes from the stocks row itself here, not from the
                                // remision or factura.
                                if (stocks.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                item.FechaVenta = fechaExpedicion;
                                item.IsCotizacion = isCotizacion;
                                // Stock-backed rows are always added, without the remision or
                                // factura check.
                                comprobantesVenta.Add(item);
                            }
                        }
                        else//GENERALMENTE POR QUE ALGUNA ERROR AL LLENAR LA BASE DE DATOS SE ASOCIARON PRODUCTOS SIN SER CREADOS LOS STOCKS
                        {
                            // Fallback row for a line with no stocks: quantities are 0 and the
                            // purchase code is empty.
                            item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                            item.IdComprobante = idComprobante;
                            item.NombreArticulo = nombreProducto;
                            item.NombreUsuario = idUsuario;
                            item.CantidadVendida = cantidadVendida;
                            //ANORMAL, ERROR
                            item.CodigoCompra = "";
                            item.Existencia = 0;
                            item.ExistenciaActual = 0;
                            item.FechaVenta = fechaExpedicion;
                            item.IsCotizacion = isCotizacion;
                            // Cancel state falls back to the remision, then the factura, both read
                            // through the EmpresaSingleton connection string. Without either
                            // document this line is dropped.
                            remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (remision != null && remision.IdComprobante > 0)
                            {
                                if (remision.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                            else
                            {
                                factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                                if (factura != null && factura.IdComprobante > 0)
                                {
                                    if (factura.IsCancelada)
                                    {
                                        item.Cancelada = "Si";
                                    }
                                    else
                                    {
                                        item.Cancelada = "No";
                                    }
                                    comprobantesVenta.Add(item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // Returns the rows built before any error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }

        /// <summary>
        /// Month-wide version of
        /// ToSelectAllOnlyArticulosDesconectadoByYearMonthDayAlmacenPaginacionTerminal: same
        /// almacen, terminal and id window, with no DAY condition.
        /// </summary>
        public List<pymeClient.BussinessObjects.ObjVentaArticulo> ToSelectAllOnlyArticulosDesconectadoByYearMonthAlmacenPaginacionTerminal(string connectionString, int year, int month, long idAlmacen, long rangoMenor, long rangoMayor, long idTerminal)
        {
            List<pymeClient.BussinessObjects.ObjVentaArticulo> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaArticulo>();
            pymeClient.BussinessObjects.ObjVentaArticulo item = new pymeClient.BussinessObjects.ObjVentaArticulo();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();
            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();
            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // YEAR and MONTH restrict the date, TipoItem = 1 keeps article lines, and
                // pv.IdAlmacen fixes the almacen.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                    + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                    "FROM comprobante c " +
                    "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                    "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem = 1 AND " +
                    " pv.IdAlmacen = " + idAlmacen + " " +
                    "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " + 
                    "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " AND "
                    + "YEAR(c.FechaExpedicion) = " + year + " and MONTH(c.FechaExpedicion) = " + month + " "
                    + "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    // One pass per article line in issue-date order.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // Stocks for this comprobante and line; several stocks rows mean several
                        // report rows.
                        listaStocks = manageStocks.ToSelectAllDesconectadoByIdComprobanteAndIdProductoVendido(connectionString, idComprobante, idProducto);
                        if (listaStocks != null && listaStocks.Count > 0)
                        {
                            foreach (entities.orm.empresarial.bodega.Stocks stocks in listaStocks)
                            {
                                item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                                item.IdComprobante = idComprobante;
                                item.NombreArticulo = nombreProducto;
                                item.NombreUsuario = idUsuario;
                                item.CantidadVendida = cantidadVendida;
                                // Purchase cache: reloads only when IdCompra changes from the
                                // previous stocks row.
                                if (compra != null && compra.IdCompra > 0)
                                {
                                    if (compra.IdCompra != stocks.IdCompra)
                                    {
                                        compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                    }//SI SE ASOCIARAN 1 MILLON DE STOCKS TODOS CON EL MISMO IDCOMPRA PARA HACER EL DESCARGO Y SE PRETENDIERA
                                    //FILTRAR PRODUCTOS ASOCIANDO REMISIONES SELECCIONANDO 1 MIL REMISIONES POR TOMA
                                    //ESTA LOGICA AHORRA HORAS DE PROCESO
                                }
                                else
                                {
                                    compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                }
                                // Empty code when the purchase is missing.
                                if (compra != null && compra.IdCompra > 0)
                                {
                                    item.CodigoCompra = compra.CodigoCompra;
                                }
                                else
                                {
                                    item.CodigoCompra = string.Empty;
                                }
                                // ExistenciaActual = ExistenciaCompra − Cantidad, e.g. 20 − 5 =
                                // 15.
                                item.Existencia = stocks.ExistenciaCompra;
                                item.ExistenciaActual = stocks.ExistenciaCompra - stocks.Cantidad;
                                // Cancel state from the stocks row.
                                if (stocks.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                item.FechaVenta = fechaExpedicion;
                                item.IsCotizacion = isCotizacion;
                                comprobantesVenta.Add(item);
                            }
                        }
                        else//GENERALMENTE POR QUE ALGUNA ERROR AL LLENAR LA BASE DE DATOS SE ASOCIARON PRODUCTOS SIN SER CREADOS LOS STOCKS
                        {
                            // Line without stocks: one zero-quantity row.
                            item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                            item.IdComprobante = idComprobante;
                            item.NombreArticulo = nombreProducto;
                            item.NombreUsuario = idUsuario;
                            item.CantidadVendida = cantidadVendida;
                            //ANORMAL, ERROR
                            item.CodigoCompra = "";
                            item.Existencia = 0;
                            item.ExistenciaActual = 0;
                            item.FechaVenta = fechaExpedicion;
                            item.IsCotizacion = isCotizacion;
                            // Remision then factura decide whether and how this fallback row is
                            // listed.
                            remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (remision != null && remision.IdComprobante > 0)
                            {
                                if (remision.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                            else
                            {
                                factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                                if (factura != null && factura.IdComprobante > 0)
                                {
                                    if (factura.IsCancelada)
                                    {
                                        item.Cancelada = "Si";
                                    }
                                    else
                                    {
                                        item.Cancelada = "No";
                                    }
                                    comprobantesVenta.Add(item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // Partial results on error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }

        /// <summary>
        /// Article lines of one almacen and terminal with no date filter, limited only by the id
        /// window.
        /// </summary>
        public List<pymeClient.BussinessObjects.ObjVentaArticulo> ToSelectAllOnlyArticulosDesconectadoByAlmacenPaginacionTerminal(string connectionString, long idAlmacen, long rangoMenor, long rangoMayor, long idTerminal)
        {
            List<pymeClient.BussinessObjects.ObjVentaArticulo> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaArticulo>();
            pymeClient.BussinessObjects.ObjVentaArticulo item = new pymeClient.BussinessObjects.ObjVentaArticulo();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();
            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();
            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // The half-open window is the only size limit: 0 and 1000 read line ids 0 to 999
                // across every date.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                    + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                    "FROM comprobante c " +
                    "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                    "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem = 1 AND " +
                    " pv.IdAlmacen = " + idAlmacen + " " +
                    "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " + 
                    "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " "
                    + "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    // One pass per line.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // Per-line stocks query on the caller's connection string.
                        listaStocks = manageStocks.ToSelectAllDesconectadoByIdComprobanteAndIdProductoVendido(connectionString, idComprobante, idProducto);
                        if (listaStocks != null && listaStocks.Count > 0)
                        {
                            foreach (entities.orm.empresarial.bodega.Stocks stocks in listaStocks)
                            {
                                item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                                item.IdComprobante = idComprobante;
                                item.NombreArticulo = nombreProducto;
                                item.NombreUsuario = idUsuario;
                                item.CantidadVendida = cantidadVendida;
                                // The purchase cache persists across lines and comprobantes in
                                // this call.
                                if (compra != null && compra.IdCompra > 0)
                                {
                                    if (compra.IdCompra != stocks.IdCompra)
                                    {
                                        compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                    }//SI SE ASOCIARAN 1 MILLON DE STOCKS TODOS CON EL MISMO IDCOMPRA PARA HACER EL DESCARGO Y SE PRETENDIERA
                                    //FILTRAR PRODUCTOS ASOCIANDO REMISIONES SELECCIONANDO 1 MIL REMISIONES POR TOMA
                                    //ESTA LOGICA AHORRA HORAS DE PROCESO
                                }
                                else
                                {
                                    compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                }
                                // A missing purchase gives an empty code.
                                if (compra != null && compra.IdCompra > 0)
                                {
                                    item.CodigoCompra = compra.CodigoCompra;
                                }
                                else
                                {
                                    item.CodigoCompra = string.Empty;
                                }
                                // Remaining stock is ExistenciaCompra minus Cantidad.
                                item.Existencia = stocks.ExistenciaCompra;
                                item.ExistenciaActual = stocks.ExistenciaCompra - stocks.Cantidad;
                                if (stocks.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                item.FechaVenta = fechaExpedicion;
                                item.IsCotizacion = isCotizacion;
                                comprobantesVenta.Add(item);
                            }
                        }
                        else//GENERALMENTE POR QUE ALGUNA ERROR AL LLENAR LA BASE DE DATOS SE ASOCIARON PRODUCTOS SIN SER CREADOS LOS STOCKS
                        {
                            // Fallback row when the line has no stocks.
                            item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                            item.IdComprobante = idComprobante;
                            item.NombreArticulo = nombreProducto;
                            item.NombreUsuario = idUsuario;
                            item.CantidadVendida = cantidadVendida;
                            //ANORMAL, ERROR
                            item.CodigoCompra = "";
                            item.Existencia = 0;
                            item.ExistenciaActual = 0;
                            item.FechaVenta = fechaExpedicion;
                            item.IsCotizacion = isCotizacion;
                            // Remision first, then factura, through EmpresaSingleton's connection
                            // string.
                            remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (remision != null && remision.IdComprobante > 0)
                            {
                                if (remision.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                            else
                            {
                                factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                                if (factura != null && factura.IdComprobante > 0)
                                {
                                    if (factura.IsCancelada)
                                    {
                                        item.Cancelada = "Si";
                                    }
                                    else
                                    {
                                        item.Cancelada = "No";
                                    }
                                    comprobantesVenta.Add(item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // Returns what was built before an error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }


        /// <summary>
        /// Article lines of one day at one terminal from every almacen, since this query has no
        /// IdAlmacen condition.
        /// </summary>
        public List<pymeClient.BussinessObjects.ObjVentaArticulo> ToSelectAllOnlyArticulosDesconectadoByYearMonthDayPaginacionTerminal(string connectionString, int year, int month, int day, long rangoMenor, long rangoMayor, long idTerminal)
        {
            List<pymeClient.BussinessObjects.ObjVentaArticulo> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaArticulo>();
            pymeClient.BussinessObjects.ObjVentaArticulo item = new pymeClient.BussinessObjects.ObjVentaArticulo();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();
            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();
            
            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // Half-open id window plus YEAR, MONTH and DAY on the issue date; ordered by
                // FechaExpedicion.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                    + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                    "FROM comprobante c " +
                    "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                    "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem = 1 " +
                    "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " + 
                    "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " AND "
                    + "YEAR(c.FechaExpedicion) = " + year + " and MONTH(c.FechaExpedicion) = " + month + " AND DAY(c.FechaExpedicion) = " + day + " "
                    + "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    // One pass per article line.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // Stocks for this comprobante and line.
                        listaStocks = manageStocks.ToSelectAllDesconectadoByIdComprobanteAndIdProductoVendido(connectionString, idComprobante, idProducto);
                        if (listaStocks != null && listaStocks.Count > 0)
                        {
                            foreach (entities.orm.empresarial.bodega.Stocks stocks in listaStocks)
                            {
                                item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                                item.IdComprobante = idComprobante;
                                item.NombreArticulo = nombreProducto;
                                item.NombreUsuario = idUsuario;
                                item.CantidadVendida = cantidadVendida;
                                // Same purchase cache as the other article methods.
                                if (compra != null && compra.IdCompra > 0)
                                {
                                    if (compra.IdCompra != stocks.IdCompra)
                                    {
                                        compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                    }//SI SE ASOCIARAN 1 MILLON DE STOCKS TODOS CON EL MISMO IDCOMPRA PARA HACER EL DESCARGO Y SE PRETENDIERA
                                    //FILTRAR PRODUCTOS ASOCIANDO REMISIONES SELECCIONANDO 1 MIL REMISIONES POR TOMA
                                    //ESTA LOGICA AHORRA HORAS DE PROCESO
                                }
                                else
                                {
                                    compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                }
                                // This variant also falls back to an empty code when the
                                // purchase's CodigoCompra is an empty string.
                                if (compra != null && compra.IdCompra > 0 && !compra.CodigoCompra.Equals(string.Empty))
                                {
                                    item.CodigoCompra = compra.CodigoCompra;
                                }
                                else
                                {
                                    item.CodigoCompra = "";
                                }
                                // Stock as purchased, and remaining stock after this sale's
                                // Cantidad.
                                item.Existencia = stocks.ExistenciaCompra;
                                item.ExistenciaActual = stocks.ExistenciaCompra - stocks.Cantidad;
                                if (stocks.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                item.FechaVenta = fechaExpedicion;
                                item.IsCotizacion = isCotizacion;
                                comprobantesVenta.Add(item);
                            }
                        }
                        else//GENERALMENTE POR QUE ALGUNA ERROR AL LLENAR LA BASE DE DATOS SE ASOCIARON PRODUCTOS SIN SER CREADOS LOS STOCKS
                        {
                            // Fallback row with zero quantities.
                            item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                            item.IdComprobante = idComprobante;
                            item.NombreArticulo = nombreProducto;
                            item.NombreUsuario = idUsuario;
                            item.CantidadVendida = cantidadVendida;
                            //ANORMAL, ERROR
                            item.CodigoCompra = "";
                            item.Existencia = 0;
                            item.ExistenciaActual = 0;
                            item.FechaVenta = fechaExpedicion;
                            item.IsCotizacion = isCotizacion;
                            // Cancel state from the remision, else the factura; a line with
                            // neither document is dropped.
                            remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (remision != null && remision.IdComprobante > 0)
                            {
                                if (remision.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                            else
                            {
                                factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                                if (factura != null && factura.IdComprobante > 0)
                                {
                                    if (factura.IsCancelada)
                                    {
                                        item.Cancelada = "Si";
                                    }
                                    else
                                    {
                                        item.Cancelada = "No";
                                    }
                                    comprobantesVenta.Add(item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // Partial results on error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }

        /// <summary>
        /// Article lines of one month at one terminal from every almacen.
        /// </summary>
        public List<pymeClient.BussinessObjects.ObjVentaArticulo> ToSelectAllOnlyArticulosDesconectadoByYearMonthPaginacionTerminal(string connectionString, int year, int month, long rangoMenor, long rangoMayor, long idTerminal)
        {
            List<pymeClient.BussinessObjects.ObjVentaArticulo> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaArticulo>();
            pymeClient.BussinessObjects.ObjVentaArticulo item = new pymeClient.BussinessObjects.ObjVentaArticulo();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();
            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();
            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // YEAR and MONTH limit the date; there is no almacen condition, and the id window
                // is half-open.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                    + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                    "FROM comprobante c " +
                    "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                    "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem = 1 " +
                    "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " + 
                    "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " AND "
                    + "YEAR(c.FechaExpedicion) = " + year + " and MONTH(c.FechaExpedicion) = " + month + " "
                    + "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    // One pass per article line, in issue-date order.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // Stocks for this comprobante and line.
                        listaStocks = manageStocks.ToSelectAllDesconectadoByIdComprobanteAndIdProductoVendido(connectionString, idComprobante, idProducto);
                        if (listaStocks != null && listaStocks.Count > 0)
                        {
                            foreach (entities.orm.empresarial.bodega.Stocks stocks in listaStocks)
                            {
                                item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                                item.IdComprobante = idComprobante;
                                item.NombreArticulo = nombreProducto;
                                item.NombreUsuario = idUsuario;
                                item.CantidadVendida = cantidadVendida;
                                // Purchase cache keyed on the last IdCompra seen.
                                if (compra != null && compra.IdCompra > 0)
                                {
                                    if (compra.IdCompra != stocks.IdCompra)
                                    {
                                        compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                    }//SI SE ASOCIARAN 1 MILLON DE STOCKS TODOS CON EL MISMO IDCOMPRA PARA HACER EL DESCARGO Y SE PRETENDIERA
                                    //FILTRAR PRODUCTOS ASOCIANDO REMISIONES SELECCIONANDO 1 MIL REMISIONES POR TOMA
                                    //ESTA LOGICA AHORRA HORAS DE PROCESO
                                }
                                else
                                {
                                    compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                }
                                // Empty code when the purchase is missing.
                                if (compra != null && compra.IdCompra > 0)
                                {
                                    item.CodigoCompra = compra.CodigoCompra;
                                }
                                else
                                {
                                    item.CodigoCompra = string.Empty;
                                }
                                // ExistenciaActual is ExistenciaCompra minus Cantidad.
                                item.Existencia = stocks.ExistenciaCompra;
                                item.ExistenciaActual = stocks.ExistenciaCompra - stocks.Cantidad;
                                if (stocks.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                item.FechaVenta = fechaExpedicion;
                                item.IsCotizacion = isCotizacion;
                                comprobantesVenta.Add(item);
                            }
                        }
                        else//GENERALMENTE POR QUE ALGUNA ERROR AL LLENAR LA BASE DE DATOS SE ASOCIARON PRODUCTOS SIN SER CREADOS LOS STOCKS
                        {
                            // Fallback row for a line with no stocks.
                            item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                            item.IdComprobante = idComprobante;
                            item.NombreArticulo = nombreProducto;
                            item.NombreUsuario = idUsuario;
                            item.CantidadVendida = cantidadVendida;
                            //ANORMAL, ERROR
                            item.CodigoCompra = "";
                            item.Existencia = 0;
                            item.ExistenciaActual = 0;
                            item.FechaVenta = fechaExpedicion;
                            item.IsCotizacion = isCotizacion;
                            // Remision then factura decide the cancel state of the fallback row.
                            remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (remision != null && remision.IdComprobante > 0)
                            {
                                if (remision.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                            else
                            {
                                factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                                if (factura != null && factura.IdComprobante > 0)
                                {
                                    if (factura.IsCancelada)
                                    {
                                        item.Cancelada = "Si";
                                    }
                                    else
                                    {
                                        item.Cancelada = "No";
                                    }
                                    comprobantesVenta.Add(item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // Returns the partial list on error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que cumplen una determinada fecha y que tienen asociados productos vendidos y stocks
        /// </summary> 
        public List<pymeClient.BussinessObjects.ObjVentaArticulo> ToSelectAllOnlyArticulosDesconectadoByPaginacionTerminal(string connectionString, long rangoMenor, long rangoMayor, long idTerminal)
        {
            // Article lines at one terminal limited only by the id window: no date and no almacen
            // condition.
            List<pymeClient.BussinessObjects.ObjVentaArticulo> comprobantesVenta = new List<pymeClient.BussinessObjects.ObjVentaArticulo>();
            pymeClient.BussinessObjects.ObjVentaArticulo item = new pymeClient.BussinessObjects.ObjVentaArticulo();
            List<entities.orm.empresarial.bodega.Stocks> listaStocks = new List<entities.orm.empresarial.bodega.Stocks>();
            StocksManagement manageStocks = new StocksManagement();
            entities.orm.empresarial.facturacion.Remision remision = new entities.orm.empresarial.facturacion.Remision();
            RemisionManagement manageRemision = new RemisionManagement();
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            FacturaElectronicaManagement manageFactura = new FacturaElectronicaManagement();
            entities.orm.empresarial.bodega.Compra compra = new entities.orm.empresarial.bodega.Compra();
            entities.dao.empresarial.Bodega.CompraManagement manageCompra = new entities.dao.empresarial.Bodega.CompraManagement();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // TipoItem = 1 and the half-open IdProductoVendido window are the only line
                // filters.
                cmdMySQL = new MySqlCommand("SELECT c.IdComprobante, c.FechaExpedicion, c.Login, cpv.ProductoVendido, pv.Nombre, "
                    + "pv.TotalProductos, pv.TipoItem, IFNULL(re.IsCotizacion, false) as Cotizacion " +
                    "FROM comprobante c " +
                    "INNER JOIN comprobantetieneproductosvendidos cpv ON c.IdComprobante = cpv.Comprobante " +
                    "INNER JOIN productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.TipoItem =1 " +
                    "LEFT OUTER JOIN remision re ON c.IdComprobante = re.Comprobante AND re.IsCotizacion = false " + 
                    "Where c.IdTerminal = " + idTerminal + " AND pv.IdProductoVendido >= " + rangoMenor + " AND pv.IdProductoVendido < " + rangoMayor + " "
                    + "ORDER BY c.FechaExpedicion",
                    connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    DateTime fechaExpedicion = new DateTime();
                    string idUsuario = "";
                    long idProducto = 0;
                    string nombreProducto = "";
                    decimal cantidadVendida = 0;
                    int tipoItem = 0;
                    bool isCotizacion = false;
                    // One pass per line.
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        idComprobante = 0;
                        fechaExpedicion = new DateTime();
                        idUsuario = "";
                        idProducto = 0;
                        nombreProducto = "";
                        cantidadVendida = 0;
                        tipoItem = 0;
                        isCotizacion = false;
                        if (dataSetMySQL.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][0].ToString(), out idComprobante);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][2] != null)
                        {
                            idUsuario = dataSetMySQL.Tables[0].Rows[i][2].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][3] != null)
                        {
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i][3].ToString(), out idProducto);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][4] != null)
                        {
                            nombreProducto = dataSetMySQL.Tables[0].Rows[i][4].ToString();
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i][5].ToString(), out cantidadVendida);
                        }
                        if (dataSetMySQL.Tables[0].Rows[i][6] != null)
                        {
                            int.TryParse(dataSetMySQL.Tables[0].Rows[i][6].ToString(), out tipoItem);
                        }
                        if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"] != null && !dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals(string.Empty))
                        {
                            if (dataSetMySQL.Tables[0].Rows[0]["Cotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // Stocks per line on the caller's connection string.
                        listaStocks = manageStocks.ToSelectAllDesconectadoByIdComprobanteAndIdProductoVendido(connectionString, idComprobante, idProducto);
                        if (listaStocks != null && listaStocks.Count > 0)
                        {
                            foreach (entities.orm.empresarial.bodega.Stocks stocks in listaStocks)
                            {
                                item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                                item.IdComprobante = idComprobante;
                                item.NombreArticulo = nombreProducto;
                                item.NombreUsuario = idUsuario;
                                item.CantidadVendida = cantidadVendida;
                                // Purchase lookups are skipped while consecutive stocks share an
                                // IdCompra.
                                if (compra != null && compra.IdCompra > 0)
                                {
                                    if (compra.IdCompra != stocks.IdCompra)
                                    {
                                        compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                    }//SI SE ASOCIARAN 1 MILLON DE STOCKS TODOS CON EL MISMO IDCOMPRA PARA HACER EL DESCARGO Y SE PRETENDIERA
                                    //FILTRAR PRODUCTOS ASOCIANDO REMISIONES SELECCIONANDO 1 MIL REMISIONES POR TOMA
                                    //ESTA LOGICA AHORRA HORAS DE PROCESO
                                }
                                else
                                {
                                    compra = manageCompra.ToSelectDesconectado(connectionString, stocks.IdCompra);
                                }
                                // A missing purchase gives an empty code.
                                if (compra != null && compra.IdCompra > 0)
                                {
                                    item.CodigoCompra = compra.CodigoCompra;
                                }
                                else
                                {
                                    item.CodigoCompra = string.Empty;
                                }
                                // ExistenciaActual subtracts Cantidad from ExistenciaCompra.
                                item.Existencia = stocks.ExistenciaCompra;
                                item.ExistenciaActual = stocks.ExistenciaCompra - stocks.Cantidad;
                                if (stocks.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                item.FechaVenta = fechaExpedicion;
                                item.IsCotizacion = isCotizacion;
                                comprobantesVenta.Add(item);
                            }
                        }
                        else//GENERALMENTE POR QUE ALGUNA ERROR AL LLENAR LA BASE DE DATOS SE ASOCIARON PRODUCTOS SIN SER CREADOS LOS STOCKS
                        {
                            // Fallback row without stocks.
                            item = new pymeClient.BussinessObjects.ObjVentaArticulo();
                            item.IdComprobante = idComprobante;
                            item.NombreArticulo = nombreProducto;
                            item.NombreUsuario = idUsuario;
                            item.CantidadVendida = cantidadVendida;
                            //ANORMAL, ERROR
                            item.CodigoCompra = "";
                            item.Existencia = 0;
                            item.ExistenciaActual = 0;
                            item.FechaVenta = fechaExpedicion;
                            item.IsCotizacion = isCotizacion;
                            // Remision first, then factura, for the fallback row's cancel state.
                            remision = manageRemision.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                            if (remision != null && remision.IdComprobante > 0)
                            {
                                if (remision.IsCancelada)
                                {
                                    item.Cancelada = "Si";
                                }
                                else
                                {
                                    item.Cancelada = "No";
                                }
                                comprobantesVenta.Add(item);
                            }
                            else
                            {
                                factura = manageFactura.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobante);
                                if (factura != null && factura.IdComprobante > 0)
                                {
                                    if (factura.IsCancelada)
                                    {
                                        item.Cancelada = "Si";
                                    }
                                    else
                                    {
                                        item.Cancelada = "No";
                                    }
                                    comprobantesVenta.Add(item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                // Partial results on error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesVenta;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que corresponden a devoluciones o sea con linea de tiempo de cancelacion
        /// </summary> 
        public List<pymeClient.BussinessObjects.ObjDevolucion> DevolucionesDesconectadoIndexadoSimple(string connectionString, long IdBase, long paginacion)
        {
            // Lists cancelled, non-eliminated remisiones and facturas as return records, for
            // comprobantes whose id lies in an inclusive window starting at IdBase, newest issue
            // date first.
            List<pymeClient.BussinessObjects.ObjDevolucion> comprobantesDevolucion = new List<pymeClient.BussinessObjects.ObjDevolucion>();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);

                // The window covers paginacion + 1 ids because BETWEEN is inclusive: IdBase 1000
                // and paginacion 500 give ids 1000 to 1500.
                long idBB = IdBase + paginacion;

                // Left joins keep a comprobante that has only a remision or only a factura. The
                // WHERE keeps it when either document is cancelled and not eliminated, with IFNULL
                // turning a missing document into 0. Remision and factura columns share names, so
                // they are aliased, e.g. SubtotalRemision and SubtotalFactura, and read by alias
                // below.
                cmdMySQL = new MySqlCommand("SELECT DISTINCT c.IdComprobante, c.FechaExpedicion, c.Total, r.Subtotal as SubtotalRemision, r.IVA as IvaRemision, r.Descuento as DescuentoRemision, r.IsUtilizada, r.FechaCancelacion as FechaCancelacionRemision, r.IsCotizacion, r.LoginCancelo as LoginCanceloRemision, "
                + "fe.Subtotal as SubtotalFactura, fe.IVA as IvaFactura, fe.Descuento as DescuentoFactura, fe.FechaCancelacion as FechaCancelacionFactura, "
                + "Sucursal, f.NFolio "
                + "FROM comprobante c "
                + "LEFT OUTER JOIN remision r ON c.IdComprobante = r.Comprobante "
                + "LEFT OUTER JOIN facturaelectronica fe ON c.IdComprobante = fe.Comprobante "
                + "LEFT OUTER JOIN folio f ON fe.Folio = f.IdFolio "
                + "WHERE ((IFNULL(r.IsCancelada, 0) = 1 AND IFNULL(r.IsEliminada, 0) = 0) OR (IFNULL(fe.IsCancelada, 0) = 1 AND IFNULL(fe.IsEliminada, 0) = 0)) "
                    + " AND c.IdComprobante between " + IdBase + " and " + idBB + " ORDER BY FechaExpedicion DESC", connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    // impuesto receives the discount column (DescuentoFactura or
                    // DescuentoRemision) and ends up in item.Descuento. fechaCafperacion receives
                    // the cancellation date.
                    long idComprobante = 0;
                    string LoginCanceloRemision = "";
                    string tipoDevolucion = "";
                    decimal subTotal = 0;
                    decimal iva = 0;
                    decimal impuesto = 0;
                    decimal total = 0;
                    DateTime fechaExpedicion = new DateTime();
                    DateTime fechaCafperacion = new DateTime();
                    bool isUtilizada = false;
                    bool isCotizacion = false;
                    long idSucursal = 0;
                    long folioFactura = 0;
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        // A new ObjDevolucion per row, declared inside the loop.
                        pymeClient.BussinessObjects.ObjDevolucion item = new pymeClient.BussinessObjects.ObjDevolucion();
                        idComprobante = 0;
                        LoginCanceloRemision = "";
                        tipoDevolucion = "";
                        subTotal = 0;
                        iva = 0;
                        impuesto = 0;
                        total = 0;
                        fechaExpedicion = new DateTime();
                        fechaCafperacion = new DateTime();
                        isUtilizada = false;
                        isCotizacion = false;
                        idSucursal = 0;
                        folioFactura = 0;
                        // A column left empty by a left join reads as DBNull with empty text, so
                        // the parse leaves 0.
                        if (dataSetMySQL.Tables[0].Rows[i]["IdComprobante"] != null)
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i]["IdComprobante"].ToString(), out idComprobante);
                        if (dataSetMySQL.Tables[0].Rows[i]["Sucursal"] != null)
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i]["Sucursal"].ToString(), out idSucursal);
                        // The canceller login is always taken from the remision, also for rows
                        // classified as FACTURA; with no remision it is empty.
                        if (dataSetMySQL.Tables[0].Rows[i]["LoginCanceloRemision"] != null)
                            LoginCanceloRemision = dataSetMySQL.Tables[0].Rows[i]["LoginCanceloRemision"].ToString();

                        if (dataSetMySQL.Tables[0].Rows[i]["Total"] != null)
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["Total"].ToString(), out total);
                        if (dataSetMySQL.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out fechaExpedicion);

                        // IsUtilizada and IsCotizacion count as true only when their text is
                        // exactly 1.
                        if (dataSetMySQL.Tables[0].Rows[i]["IsUtilizada"] != null)
                        {
                            if (dataSetMySQL.Tables[0].Rows[i]["IsUtilizada"].ToString().Equals("1"))
                            {
                                isUtilizada = true;
                            }
                        }
                        if (dataSetMySQL.Tables[0].Rows[i]["IsCotizacion"] != null)
                        {
                            if (dataSetMySQL.Tables[0].Rows[i]["IsCotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // Classification, in order: a remision marked IsUtilizada makes the row a
                        // FACTURA read from the factura columns. Otherwise a positive
                        // SubtotalFactura also means FACTURA. Otherwise the row is a COTIZACIÓN or
                        // a REMISIÓN depending on IsCotizacion, read from the remision columns.
                        // E.g. IsUtilizada 0 with SubtotalFactura 250 gives FACTURA; IsUtilizada 0
                        // with no factura gives REMISIÓN.
                        if (isUtilizada)
                        {
                            tipoDevolucion = "FACTURA";
                            if (dataSetMySQL.Tables[0].Rows[i]["SubtotalFactura"] != null)
                                Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["SubtotalFactura"].ToString(), out subTotal);
                            if (dataSetMySQL.Tables[0].Rows[i]["IvaFactura"] != null)
                                Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["IvaFactura"].ToString(), out iva);
                            if (dataSetMySQL.Tables[0].Rows[i]["DescuentoFactura"] != null)
                                Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["DescuentoFactura"].ToString(), out impuesto);
                            if (dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionFactura"] != null)
                                DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionFactura"].ToString(), out fechaCafperacion);
                            // The folio number comes from the folio joined through the factura, so
                            // it is set only in the FACTURA branches; other rows keep 0.
                            if (dataSetMySQL.Tables[0].Rows[i]["NFolio"] != null)
                                long.TryParse(dataSetMySQL.Tables[0].Rows[i]["NFolio"].ToString(), out folioFactura);
                        }
                        else
                        {
                            // SubtotalFactura is read first only to choose the branch. If it isn't
                            // above 0, it is replaced by the remision subtotal below.
                            if (dataSetMySQL.Tables[0].Rows[i]["SubtotalFactura"] != null)
                                Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["SubtotalFactura"].ToString(), out subTotal);
                            if (subTotal > 0)
                            {
                                tipoDevolucion = "FACTURA";
                                if (dataSetMySQL.Tables[0].Rows[i]["IvaFactura"] != null)
                                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["IvaFactura"].ToString(), out iva);
                                if (dataSetMySQL.Tables[0].Rows[i]["DescuentoFactura"] != null)
                                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["DescuentoFactura"].ToString(), out impuesto);
                                if (dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionFactura"] != null)
                                    DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionFactura"].ToString(), out fechaCafperacion);
                                if (dataSetMySQL.Tables[0].Rows[i]["NFolio"] != null)
                                    long.TryParse(dataSetMySQL.Tables[0].Rows[i]["NFolio"].ToString(), out folioFactura);
                            }
                            else
                            {
                                // The type text keeps its accents exactly, so code comparing
                                // TipoDevolucion must match COTIZACIÓN and REMISIÓN as written.
                                if (isCotizacion)
                                {
                                    tipoDevolucion = "COTIZACIÓN";
                                }
                                else
                                {
                                    tipoDevolucion = "REMISIÓN";
                                }
                                // Remision amounts and cancellation date replace the factura
                                // values for these rows.
                                if (dataSetMySQL.Tables[0].Rows[i]["SubtotalRemision"] != null)
                                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["SubtotalRemision"].ToString(), out subTotal);
                                if (dataSetMySQL.Tables[0].Rows[i]["IvaRemision"] != null)
                                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["IvaRemision"].ToString(), out iva);
                                if (dataSetMySQL.Tables[0].Rows[i]["DescuentoRemision"] != null)
                                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["DescuentoRemision"].ToString(), out impuesto);
                                if (dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionRemision"] != null)
                                    DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionRemision"].ToString(), out fechaCafperacion);

                            }
                        }

                        // Every field is copied from the locals, so each row's values come only
                        // from its own pass.
                        item.Descuento = impuesto;
                        item.FechaCancelacion = fechaCafperacion;
                        item.FechaExpedicion = fechaExpedicion;
                        item.IdComprobante = idComprobante;
                        item.Iva = iva;
                        item.NombreUsuarioCancelo = LoginCanceloRemision;
                        item.Subtotal = subTotal;
                        item.TipoDevolucion = tipoDevolucion;
                        // Total always comes from the comprobante, whatever document type the row
                        // has.
                        item.Total = total;
                        item.IdSucursal = idSucursal;
                        item.Folio = folioFactura;
                        comprobantesDevolucion.Add(item);
                    }
                }
            }
            catch (Exception ec)
            {
                // Partial results on error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesDevolucion;
        }

        /// <summary>
        /// Metodo para buscar en MySQL los registros comprobante que corresponden a devoluciones o sea con linea de tiempo de cancelacion
        /// </summary> 
        public List<pymeClient.BussinessObjects.ObjDevolucion> DevolucionesDesconectadoPorDia(string connectionString, DateTime dia)
        {
            // Same return listing as DevolucionesDesconectadoIndexadoSimple, restricted by issue
            // date to the calendar day of dia instead of an id window, and with no ORDER BY.
            List<pymeClient.BussinessObjects.ObjDevolucion> comprobantesDevolucion = new List<pymeClient.BussinessObjects.ObjDevolucion>();
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // The statement is built in two parts: the shared SELECT with its joins, then the
                // WHERE.
                StringBuilder query = new StringBuilder();
                query.Append("SELECT DISTINCT c.IdComprobante, c.FechaExpedicion, c.Total, r.Subtotal as SubtotalRemision, r.IVA as IvaRemision, r.Descuento as DescuentoRemision, r.IsUtilizada, r.FechaCancelacion as FechaCancelacionRemision, r.IsCotizacion, r.LoginCancelo as LoginCanceloRemision, "
                + "fe.Subtotal as SubtotalFactura, fe.IVA as IvaFactura, fe.Descuento as DescuentoFactura, fe.FechaCancelacion as FechaCancelacionFactura, "
                + "Sucursal, f.NFolio "
                + "FROM comprobante c "
                + "LEFT OUTER JOIN remision r ON c.IdComprobante = r.Comprobante "
                + "LEFT OUTER JOIN facturaelectronica fe ON c.IdComprobante = fe.Comprobante "
                + "LEFT OUTER JOIN folio f ON fe.Folio = f.IdFolio");

                // The day bounds are built from dia's year, month and day, from 00:00:00 to
                // 23:59:59, so any time part of dia is ignored.
                query.Append(" WHERE ((IFNULL(r.IsCancelada, 0) = 1 AND IFNULL(r.IsEliminada, 0) = 0) OR (IFNULL(fe.IsCancelada, 0) = 1 AND IFNULL(fe.IsEliminada, 0) = 0)) AND c.FechaExpedicion BETWEEN '" + dia.Year.ToString() + "/" + dia.Month.ToString() + "/" + dia.Day.ToString() + " 00:00:00" + "' and '" + dia.Year.ToString() + "/" + dia.Month.ToString() + "/" + dia.Day.ToString() + " 23:59:59" + "' ");                    

                cmdMySQL = new MySqlCommand(query.ToString(), connectMySQL);
                connectMySQL.Open();
                MySqlDataAdapter adapterMySQL = new MySqlDataAdapter(cmdMySQL);
                DataSet dataSetMySQL = new DataSet();
                adapterMySQL.Fill(dataSetMySQL);
                if (dataSetMySQL.Tables != null && dataSetMySQL.Tables.Count > 0 && dataSetMySQL.Tables[0].Rows != null && dataSetMySQL.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    string LoginCanceloRemision = "";
                    string tipoDevolucion = "";
                    decimal subTotal = 0;
                    decimal iva = 0;
                    // Here the discount local is named descuento; it feeds item.Descuento just as
                    // impuesto does in the id-window method.
                    decimal descuento = 0;
                    decimal total = 0;
                    DateTime fechaExpedicion = new DateTime();
                    DateTime fechaCafperacion = new DateTime();
                    bool isUtilizada = false;
                    bool isCotizacion = false;
                    long idSucursal = 0;
                    long folioFactura = 0;
                    for (int i = 0; i < dataSetMySQL.Tables[0].Rows.Count; i++)
                    {
                        pymeClient.BussinessObjects.ObjDevolucion item = new pymeClient.BussinessObjects.ObjDevolucion();
                        idComprobante = 0;
                        LoginCanceloRemision = "";
                        tipoDevolucion = "";
                        subTotal = 0;
                        iva = 0;
                        descuento = 0;
                        total = 0;
                        fechaExpedicion = new DateTime();
                        fechaCafperacion = new DateTime();
                        isUtilizada = false;
                        isCotizacion = false;
                        idSucursal = 0;
                        folioFactura = 0;
                        // Read by alias; a DBNull column leaves 0 or empty text.
                        if (dataSetMySQL.Tables[0].Rows[i]["IdComprobante"] != null)
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i]["IdComprobante"].ToString(), out idComprobante);
                        if (dataSetMySQL.Tables[0].Rows[i]["Sucursal"] != null)
                            long.TryParse(dataSetMySQL.Tables[0].Rows[i]["Sucursal"].ToString(), out idSucursal);
                        if (dataSetMySQL.Tables[0].Rows[i]["LoginCanceloRemision"] != null)
                            LoginCanceloRemision = dataSetMySQL.Tables[0].Rows[i]["LoginCanceloRemision"].ToString();

                        if (dataSetMySQL.Tables[0].Rows[i]["Total"] != null)
                            Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["Total"].ToString(), out total);
                        if (dataSetMySQL.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out fechaExpedicion);

                        // IsUtilizada and IsCotizacion are true only for the exact text 1.
                        if (dataSetMySQL.Tables[0].Rows[i]["IsUtilizada"] != null)
                        {
                            if (dataSetMySQL.Tables[0].Rows[i]["IsUtilizada"].ToString().Equals("1"))
                            {
                                isUtilizada = true;
                            }
                        }
                        if (dataSetMySQL.Tables[0].Rows[i]["IsCotizacion"] != null)
                        {
                            if (dataSetMySQL.Tables[0].Rows[i]["IsCotizacion"].ToString().Equals("1"))
                            {
                                isCotizacion = true;
                            }
                        }
                        // Same classification as the id-window method: IsUtilizada, then a
                        // positive SubtotalFactura, then COTIZACIÓN or REMISIÓN.
                        if (isUtilizada)
                        {
                            tipoDevolucion = "FACTURA";
                            if (dataSetMySQL.Tables[0].Rows[i]["SubtotalFactura"] != null)
                                Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["SubtotalFactura"].ToString(), out subTotal);
                            if (dataSetMySQL.Tables[0].Rows[i]["IvaFactura"] != null)
                                Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["IvaFactura"].ToString(), out iva);
                            if (dataSetMySQL.Tables[0].Rows[i]["DescuentoFactura"] != null)
                                Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["DescuentoFactura"].ToString(), out descuento);
                            if (dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionFactura"] != null)
                                DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionFactura"].ToString(), out fechaCafperacion);
                            if (dataSetMySQL.Tables[0].Rows[i]["NFolio"] != null)
                                long.TryParse(dataSetMySQL.Tables[0].Rows[i]["NFolio"].ToString(), out folioFactura);
                        }
                        else
                        {
                            // Factura subtotal decides the branch and is overwritten by the
                            // remision subtotal when not positive.
                            if (dataSetMySQL.Tables[0].Rows[i]["SubtotalFactura"] != null)
                                Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["SubtotalFactura"].ToString(), out subTotal);
                            if (subTotal > 0)
                            {
                                tipoDevolucion = "FACTURA";
                                if (dataSetMySQL.Tables[0].Rows[i]["IvaFactura"] != null)
                                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["IvaFactura"].ToString(), out iva);
                                if (dataSetMySQL.Tables[0].Rows[i]["DescuentoFactura"] != null)
                                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["DescuentoFactura"].ToString(), out descuento);
                                if (dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionFactura"] != null)
                                    DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionFactura"].ToString(), out fechaCafperacion);
                                if (dataSetMySQL.Tables[0].Rows[i]["NFolio"] != null)
                                    long.TryParse(dataSetMySQL.Tables[0].Rows[i]["NFolio"].ToString(), out folioFactura);
                            }
                            else
                            {
                                if (isCotizacion)
                                {
                                    tipoDevolucion = "COTIZACIÓN";
                                }
                                else
                                {
                                    tipoDevolucion = "REMISIÓN";
                                }
                                if (dataSetMySQL.Tables[0].Rows[i]["SubtotalRemision"] != null)
                                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["SubtotalRemision"].ToString(), out subTotal);
                                if (dataSetMySQL.Tables[0].Rows[i]["IvaRemision"] != null)
                                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["IvaRemision"].ToString(), out iva);
                                if (dataSetMySQL.Tables[0].Rows[i]["DescuentoRemision"] != null)
                                    Decimal.TryParse(dataSetMySQL.Tables[0].Rows[i]["DescuentoRemision"].ToString(), out descuento);
                                if (dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionRemision"] != null)
                                    DateTime.TryParse(dataSetMySQL.Tables[0].Rows[i]["FechaCancelacionRemision"].ToString(), out fechaCafperacion);

                            }
                        }

                        // Fields are copied from the locals reset at the start of the pass.
                        item.Descuento = descuento;
                        item.FechaCancelacion = fechaCafperacion;
                        item.FechaExpedicion = fechaExpedicion;
                        item.IdComprobante = idComprobante;
                        item.Iva = iva;
                        item.NombreUsuarioCancelo = LoginCanceloRemision;
                        item.Subtotal = subTotal;
                        item.TipoDevolucion = tipoDevolucion;
                        item.Total = total;
                        item.IdSucursal = idSucursal;
                        item.Folio = folioFactura;
                        comprobantesDevolucion.Add(item);
                    }
                }
            }
            catch (Exception ec)
            {
                // Partial results on error.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return comprobantesDevolucion;
        }

        /// <summary>
        /// Metodo para buscar en MySQL el maximo id de la tabla de comprobante desconectada
        /// </summary> 
        public long MaxIdDesconectado(string connectionString)
        {
            // Returns the highest IdComprobante, or 0 when the table is empty or the query fails.
            long id = 0;
            MySqlCommand cmdMySQL = null;
            MySqlConnection connectMySQL = null;
            try
            {
                connectMySQL = new MySqlConnection(connectionString);
                // A single scalar query; no adapter or DataSet is needed.
                cmdMySQL = new MySqlCommand("SELECT max(IdComprobante) from comprobante", connectMySQL);
                connectMySQL.Open();
                // max() over an empty table returns SQL NULL, which ExecuteScalar gives back as
                // DBNull. Its text is empty, so the parse fails and id stays 0.
                var obj = cmdMySQL.ExecuteScalar();
                long.TryParse(obj.ToString(), out id);
            }
            catch (Exception ec)
            {
                // On error id keeps 0 and is returned.
                ec.HandleKernelException(true, true, false);
            }
            finally
            {

                if (connectMySQL != null)
                    connectMySQL.Close();
            }
            return id;
        }
    }
}
