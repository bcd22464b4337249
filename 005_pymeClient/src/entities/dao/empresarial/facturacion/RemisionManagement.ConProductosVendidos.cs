/*
 * Loads one remision by its comprobante id, together with the products sold under it, into a
 * disconnected Remision object. A single command sends two SELECT statements, and the data adapter
 * fills one DataSet from them: the header row (remision joined to comprobante and tipopago) and
 * the product rows linked through comprobantetieneproductosvendidos. Each header column is turned
 * into a typed local with a default, and the locals are then copied onto the Remision. The linked
 * factura and sucursal are loaded through their own management classes when their ids are
 * positive, and product IEPS amounts are summed into the remision's IEPS. Errors are passed to the
 * shared exception handler rather than thrown, and the connection is closed in every case.
 */
using System;

namespace entities.dao.empresarial.facturacion {
	/// <summary>
	/// Implementa los métodos para lectura, inserción, actualización, eliminación  de entidades Remison. 
	/// </summary>
	public partial class RemisionManagement : brateVex.utils.Behaviour<entities.orm.empresarial.facturacion.Remision> {
        /// <summary>
        /// Returns the remision whose Comprobante equals idComprobante, with ProductosVendidos
        /// filled. If no header row matches, the blank Remision built on the next line is returned,
        /// so callers cannot tell "not found" from a remision with all-default values. If anything
        /// throws, the exception goes to the handler and whatever objeto holds at that point is
        /// returned, which may be partly filled. The factura and sucursal lookups use the
        /// EmpresaSingleton MySQL connection string, not connectionString.
        /// </summary>
        public entities.orm.empresarial.facturacion.Remision ToSelectDesconectadoConProductosVendidos(string connectionString, long idComprobante) {
            entities.orm.empresarial.facturacion.Remision objeto = new entities.orm.empresarial.facturacion.Remision();
            // Starts out as a new, non-null instance. When the remision has no factura id, this
            // instance is the one tested by the IdComprobante > 0 check further down.
            entities.orm.empresarial.facturacion.FacturaElectronica objetoFactura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            entities.dao.empresarial.facturacion.FacturaElectronicaManagement mFactura = new entities.dao.empresarial.facturacion.FacturaElectronicaManagement();
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            MySql.Data.MySqlClient.MySqlConnection conexion = null;
            try {
                conexion = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                System.Text.StringBuilder mysql = new System.Text.StringBuilder();
                // The IFNULL wrappers make LoginCancelo come back as an empty string and Factura,
                // IdClienteGral, ISH and Importe as 0 instead of NULL. The tipopago id and name
                // are aliased as IdTipoPago and NombreTipoPago so the row reader can look them up
                // by those names.
                mysql.Append("SELECT Comprobante, Subtotal, Descuento, IVA,TasaIVA, IsUtilizada, IsEliminada, IsCancelada, FechaCancelacion, IFNULL(LoginCancelo, '') AS LoginCancelo, IdUsuarioCancelo, IFNULL(Factura, 0) AS Factura,Sucursal,Login,FechaExpedicion, IFNULL(IdClienteGral,0) AS IdClienteGral ,DescGral,Total, IsPagado, IdUsuarioCompletoPago, FechaCompletoPago, FechaEntrega, Anticipo, ClienteString, EmpresaString, Direccion, Telefonos, Email, IsCotizacion, GeneraIva, RfcString, tp.IdTipoPago as IdTipoPago, IFNULL(ISH,0) AS ISH, IdUsuarioVendio, IdTerminal, IdSistemaExterno, IdVentaExterna, NotaGral, FechaVencimiento, PersonalizacionHeader, PersonalizacionFooter, DosMillar, CincoMillar, PorcentajeAmortizacion, CantidadAmortizacion, IsEntregado, TipoDeCambio, Moneda, LugarDeExpedicion, MetodoDePago, IdMetodoDePago, NumeroDeCuenta, ObservacionesMetodoDePago, Banco, IFNULL(Importe, 0) as Importe, tp.Nombre as NombreTipoPago");
                mysql.Append(" FROM remision ");
                mysql.Append(" INNER JOIN Comprobante ");
                // Because this is an inner join, the filter conditions appended to the ON clause
                // below act like a WHERE clause. A remision with no matching comprobante row
                // yields no header row.
                mysql.Append(" ON remision.Comprobante	= Comprobante.IdComprobante	");
                // A NULL flag counts as FALSE, so only comprobantes that are neither deleted nor
                // used are returned.
                mysql.Append(" AND IFNULL(IsEliminada, FALSE) = FALSE AND IFNULL(IsUtilizada, FALSE) = FALSE AND Comprobante =");
                // idComprobante is a long, so its ToString output is digits with an optional sign.
                // The trailing space keeps the next JOIN keyword from running into the number.
                mysql.Append(idComprobante.ToString() + " ");
                // The inner join to tipopago means a comprobante whose IdTipoPago has no tipopago
                // row also produces no header row. The semicolon ends the first statement so that
                // the product query becomes a second result set.
                mysql.Append(" INNER JOIN tipopago tp ON Comprobante.IdTipoPago = tp.IdTipoPago; ");
                // The product query does not filter on IsEliminado: deleted product rows are
                // returned too, and their flag is copied onto each ProductoVendido. Rows come back
                // in whatever order MySQL produces, since there is no ORDER BY.
                mysql.Append("SELECT pv.IdProductoVendido, pv.Nombre, pv.Descripcion, pv.Codigo, pv.PrecioUnitario, pv.IsEliminado, pv.TipoItem, pv.IVA, pv.Descuento, pv.UnidadMedida, pv.TipoImpuesto, pv.TotalProductos, pv.IdAlmacen, pv.IsEntregado, pv.Logo, pv.ISH, pv.TasaIEPS, pv.IEPS FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON cpv.Comprobante = " + idComprobante + " AND pv.IdProductoVendido = cpv.ProductoVendido;");
                comando = new MySql.Data.MySqlClient.MySqlCommand(mysql.ToString(), conexion);
                // The connection is opened explicitly. Because of that, Fill leaves it open
                // instead of opening and closing it itself, which is why the finally block must
                // close it.
                conexion.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adaptador = new MySql.Data.MySqlClient.MySqlDataAdapter(comando);
                System.Data.DataSet resultado = new System.Data.DataSet();
                // Fill maps each SELECT to its own table: Tables[0] holds the remision header and
                // Tables[1] holds the products.
                adaptador.Fill(resultado);
                // Only the first header row is read. The filter by a single comprobante id should
                // yield at most one row, unless joins duplicate it.
                if (resultado.Tables != null && resultado.Tables.Count > 0 && resultado.Tables[0].Rows != null && resultado.Tables[0].Rows.Count > 0) {
                    // Running total of the per-product IEPS amounts. It is written to objeto.IEPS
                    // only at the end, and only if it is positive.
                    decimal totalimpuesto = 0;
                    // These locals hold the defaults that survive when a column is NULL, empty or
                    // fails to parse. TryParse sets its out value to zero (or DateTime.MinValue
                    // for dates) on failure, so a bad value also ends as 0, false or MinValue.
                    long idComprobanteFactura = 0;
                    decimal subtotalFactura = 0;
                    decimal descuentoFactura = 0;
                    decimal ivaFactura = 0;
                    bool isUtilizadaFactura =false;
                    bool isEliminadaFactura = false;
                    bool isCanceladaFactura = false;
                    // new DateTime() is DateTime.MinValue, which is what every date property
                    // receives when the column is NULL or unparseable.
                    DateTime fechaCancelacionFactura = new DateTime();
                    DateTime fechaFactura = new DateTime();
                    string cancelaFactura = "";
                    long idUsuarioCanceloFactura = 0;
                    long facturaFactura = 0;
                    long sucursalFactura = 0;
                    string loginFactura = string.Empty;
                    bool isPagadoFactura = false;
                    long idUsuarioComplemetoPago = 0;
                    DateTime fechaCompletoPagoFactura = new DateTime();
                    DateTime fechaEntregaFactura = new DateTime();
                    decimal anticioFactura = 0;
                    decimal descGralFactura = 0;
                    decimal totalFactura = 0;
                    decimal tasaIvaFactura = 0;
                    long idClienteGral = 0;
                    string clienteString = "";
                    string empresaString = "";
                    string direString = "";
                    string telString = "";
                    string emailString = "";

                    bool isCotizacionFactura = false;
                    bool generaIvaFactura = false;
                    string rfcFactura = "";

                    long idTipoPagoFactura = 0;
                    long IdUsuarioVendio = 0;
                    long IdTerminalFactura = 0;
                    int IdSistemaExternoFactura = 0;
                    string IdVentaExternaFactura = "";
                    string NotaGralFactura = "";
                    DateTime FechaVencimientoFactura = new DateTime();
                    string PersonalizacionHeaderFactura = "";
                    string PersonalizacionFooterFactura = "";
                    decimal DosMillarFactura = 0;
                    decimal CincoMillarFactura = 0;
                    decimal PorcentajeAmortizacionFactura = 0;
                    decimal CantidadAmortizacionFactura = 0;
                    bool IsEntregadoFactura = false;
                    string TipoDeCambioFactura = "";
                    string MonedaFactura = "";
                    string LugarDeExpedicionFactura = "";
                    string MetodoDePagoFactura = "";
                    long IdMetodoDePagoFactura = 0;
                    string NumeroDeCuentaFactura = "";
                    string ObservacionesMetodoDePagoFactura = "";
                    string BancoFactura = "";
                    decimal Importe = 0;
                    string FormaDePagoFactura = "";

                    // A NULL database value reads as DBNull.Value, and DBNull's ToString is an
                    // empty string. TryParse fails on that, leaving 0, so unguarded numeric
                    // columns like these quietly become 0.
                    long.TryParse(resultado.Tables[0].Rows[0]["Comprobante"].ToString(), out idComprobanteFactura);
                    decimal.TryParse(resultado.Tables[0].Rows[0]["Subtotal"].ToString(), out subtotalFactura);
                    decimal.TryParse(resultado.Tables[0].Rows[0]["Descuento"].ToString(), out descuentoFactura);
                    decimal.TryParse(resultado.Tables[0].Rows[0]["IVA"].ToString(), out ivaFactura);
                    decimal.TryParse(resultado.Tables[0].Rows[0]["Importe"].ToString(), out Importe);
                    // Flag pattern used for every boolean column here: only the text "1" gives
                    // true. "0" or any other text gives false, and NULL or empty keeps the false
                    // default. A column that MySQL returns as a .NET bool would print as "True",
                    // not "1", and would therefore read as false here.
                    if (resultado.Tables[0].Rows[0]["IsUtilizada"] != null && !resultado.Tables[0].Rows[0]["IsUtilizada"].ToString().Equals(string.Empty)) {
                        if (resultado.Tables[0].Rows[0]["IsUtilizada"].ToString().Equals("1")) {
                            isUtilizadaFactura = true;
                        } else {
                            isUtilizadaFactura = false;
                        }
                    }
                    if (resultado.Tables[0].Rows[0]["IsEliminada"] != null && !resultado.Tables[0].Rows[0]["IsEliminada"].ToString().Equals(string.Empty)) {
                        if (resultado.Tables[0].Rows[0]["IsEliminada"].ToString().Equals("1")) {
                            isEliminadaFactura = true;
                        } else {
                            isEliminadaFactura = false;
                        }
                    }
                    if (resultado.Tables[0].Rows[0]["IsCancelada"] != null && !resultado.Tables[0].Rows[0]["IsCancelada"].ToString().Equals(string.Empty)) {
                        if (resultado.Tables[0].Rows[0]["IsCancelada"].ToString().Equals("1")) {
                            isCanceladaFactura = true;
                        } else {
                            isCanceladaFactura = false;
                        }
                    }
                    // DateTime.TryParse uses the current culture, the same culture that
                    // DateTime.ToString used when producing the text. A value that fails to parse
                    // leaves DateTime.MinValue.
                    if (resultado.Tables[0].Rows[0]["FechaCancelacion"] != null && !resultado.Tables[0].Rows[0]["FechaCancelacion"].ToString().Equals(string.Empty)) {
                        DateTime.TryParse(resultado.Tables[0].Rows[0]["FechaCancelacion"].ToString(), out fechaCancelacionFactura);
                    }
                    // After IFNULL in the query this column is never NULL, so the guard only skips
                    // an empty login. The value feeds both Login (later overwritten) and
                    // LoginCancelo.
                    if (resultado.Tables[0].Rows[0]["LoginCancelo"] != null && !resultado.Tables[0].Rows[0]["LoginCancelo"].ToString().Equals(string.Empty)) {
                        cancelaFactura = resultado.Tables[0].Rows[0]["LoginCancelo"].ToString();
                    }
                    long.TryParse(resultado.Tables[0].Rows[0]["IdUsuarioCancelo"].ToString(), out idUsuarioCanceloFactura);
                    long.TryParse(resultado.Tables[0].Rows[0]["Factura"].ToString(), out facturaFactura);
                    long.TryParse(resultado.Tables[0].Rows[0]["Sucursal"].ToString(), out sucursalFactura);
                    // Read without a guard; a NULL login becomes an empty string through
                    // DBNull.ToString.
                    loginFactura = resultado.Tables[0].Rows[0]["Login"].ToString();
                    if (resultado.Tables[0].Rows[0]["FechaExpedicion"] != null && !resultado.Tables[0].Rows[0]["FechaExpedicion"].ToString().Equals(string.Empty)) {
                        DateTime.TryParse(resultado.Tables[0].Rows[0]["FechaExpedicion"].ToString(), out fechaFactura);
                    }

                    decimal.TryParse(resultado.Tables[0].Rows[0]["DescGral"].ToString(), out descGralFactura);
                    decimal.TryParse(resultado.Tables[0].Rows[0]["Total"].ToString(), out totalFactura);
                    decimal.TryParse(resultado.Tables[0].Rows[0]["TasaIVA"].ToString(), out tasaIvaFactura);

                    if (resultado.Tables[0].Rows[0]["IsPagado"] != null && !resultado.Tables[0].Rows[0]["IsPagado"].ToString().Equals(string.Empty)) {
                        if (resultado.Tables[0].Rows[0]["IsPagado"].ToString().Equals("1")) {
                            isPagadoFactura = true;
                        } else {
                            isPagadoFactura = false;
                        }
                    }

                    // This column has only a null check. The row indexer returns DBNull rather
                    // than null, so NULL reaches TryParse as "" and yields 0.
                    if (resultado.Tables[0].Rows[0]["IdUsuarioCompletoPago"] != null) {
                        long.TryParse(resultado.Tables[0].Rows[0]["IdUsuarioCompletoPago"].ToString(), out idUsuarioComplemetoPago);
                    }
                    if (resultado.Tables[0].Rows[0]["FechaCompletoPago"] != null) {
                        DateTime.TryParse(resultado.Tables[0].Rows[0]["FechaCompletoPago"].ToString(), out fechaCompletoPagoFactura);
                    }
                    if (resultado.Tables[0].Rows[0]["FechaEntrega"] != null && !resultado.Tables[0].Rows[0]["FechaEntrega"].ToString().Equals(string.Empty)) {
                        DateTime.TryParse(resultado.Tables[0].Rows[0]["FechaEntrega"].ToString(), out fechaEntregaFactura);
                    }
                    // As with the other nullable decimals, a NULL anticipo ends as 0 after the
                    // failed parse.
                    if (resultado.Tables[0].Rows[0]["Anticipo"] != null) {
                        decimal.TryParse(resultado.Tables[0].Rows[0]["Anticipo"].ToString(), out anticioFactura);
                    }

                    // IFNULL in the query already maps a NULL client to 0; this parse only guards
                    // against non-numeric text.
                    long.TryParse(resultado.Tables[0].Rows[0]["IdClienteGral"].ToString(), out idClienteGral);
                    if (resultado.Tables[0].Rows[0]["ClienteString"] != null && !resultado.Tables[0].Rows[0]["ClienteString"].ToString().Equals(string.Empty)) {
                        clienteString = resultado.Tables[0].Rows[0]["ClienteString"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["EmpresaString"] != null && !resultado.Tables[0].Rows[0]["EmpresaString"].ToString().Equals(string.Empty)) {
                        empresaString = resultado.Tables[0].Rows[0]["EmpresaString"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["Direccion"] != null && !resultado.Tables[0].Rows[0]["Direccion"].ToString().Equals(string.Empty)) {
                        direString = resultado.Tables[0].Rows[0]["Direccion"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["Telefonos"] != null && !resultado.Tables[0].Rows[0]["Telefonos"].ToString().Equals(string.Empty)) {
                        telString = resultado.Tables[0].Rows[0]["Telefonos"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["Email"] != null && !resultado.Tables[0].Rows[0]["Email"].ToString().Equals(string.Empty)) {
                        emailString = resultado.Tables[0].Rows[0]["Email"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["RfcString"] != null && !resultado.Tables[0].Rows[0]["RfcString"].ToString().Equals(string.Empty)) {
                        rfcFactura = resultado.Tables[0].Rows[0]["RfcString"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["IsCotizacion"] != null && !resultado.Tables[0].Rows[0]["IsCotizacion"].ToString().Equals(string.Empty)) {
                        if (resultado.Tables[0].Rows[0]["IsCotizacion"].ToString().Equals("1")) {
                            isCotizacionFactura = true;
                        } else {
                            isCotizacionFactura = false;
                        }
                    }
                    if (resultado.Tables[0].Rows[0]["GeneraIva"] != null && !resultado.Tables[0].Rows[0]["GeneraIva"].ToString().Equals(string.Empty)) {
                        if (resultado.Tables[0].Rows[0]["GeneraIva"].ToString().Equals("1")) {
                            generaIvaFactura = true;
                        } else {
                            generaIvaFactura = false;
                        }
                    }
                    // IdTipoPago comes from the tipopago join alias. Because of the inner join, it
                    // is always present when a header row exists.
                    if (resultado.Tables[0].Rows[0]["IdTipoPago"] != null) {
                        long.TryParse(resultado.Tables[0].Rows[0]["IdTipoPago"].ToString(), out idTipoPagoFactura);
                    }

                    decimal ISHOtro = 0;
                    // ISH is wrapped in IFNULL in the query, so a NULL tax arrives as "0" and
                    // parses to 0.
                    if (resultado.Tables[0].Rows[0]["ISH"] != null)
                        decimal.TryParse(resultado.Tables[0].Rows[0]["ISH"].ToString(), out ISHOtro);
                    long.TryParse(resultado.Tables[0].Rows[0]["IdUsuarioVendio"].ToString(), out IdUsuarioVendio);
                    long.TryParse(resultado.Tables[0].Rows[0]["IdTerminal"].ToString(), out IdTerminalFactura);
                    // Parsed as int, not long. A stored value outside the int range fails to parse
                    // and becomes 0.
                    int.TryParse(resultado.Tables[0].Rows[0]["IdSistemaExterno"].ToString(), out IdSistemaExternoFactura);
                    if (resultado.Tables[0].Rows[0]["IdVentaExterna"] != null && !resultado.Tables[0].Rows[0]["IdVentaExterna"].ToString().Equals(string.Empty)) {
                        IdVentaExternaFactura = resultado.Tables[0].Rows[0]["IdVentaExterna"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["NotaGral"] != null && !resultado.Tables[0].Rows[0]["NotaGral"].ToString().Equals(string.Empty)) {
                        NotaGralFactura = resultado.Tables[0].Rows[0]["NotaGral"].ToString();
                    }
                    // For a NULL FechaVencimiento the parse of "" fails and the date stays
                    // DateTime.MinValue.
                    if (resultado.Tables[0].Rows[0]["FechaVencimiento"] != null) {
                        DateTime.TryParse(resultado.Tables[0].Rows[0]["FechaVencimiento"].ToString(), out FechaVencimientoFactura);
                    }
                    if (resultado.Tables[0].Rows[0]["PersonalizacionHeader"] != null && !resultado.Tables[0].Rows[0]["PersonalizacionHeader"].ToString().Equals(string.Empty)) {
                        PersonalizacionHeaderFactura = resultado.Tables[0].Rows[0]["PersonalizacionHeader"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["PersonalizacionFooter"] != null && !resultado.Tables[0].Rows[0]["PersonalizacionFooter"].ToString().Equals(string.Empty)) {
                        PersonalizacionFooterFactura = resultado.Tables[0].Rows[0]["PersonalizacionFooter"].ToString();
                    }
                    // These four decimals have no guard; NULL or text that is not a number becomes
                    // 0 for each.
                    decimal.TryParse(resultado.Tables[0].Rows[0]["DosMillar"].ToString(), out DosMillarFactura);
                    decimal.TryParse(resultado.Tables[0].Rows[0]["CincoMillar"].ToString(), out CincoMillarFactura);
                    decimal.TryParse(resultado.Tables[0].Rows[0]["PorcentajeAmortizacion"].ToString(), out PorcentajeAmortizacionFactura);
                    decimal.TryParse(resultado.Tables[0].Rows[0]["CantidadAmortizacion"].ToString(), out CantidadAmortizacionFactura);
                    if (resultado.Tables[0].Rows[0]["IsEntregado"] != null && !resultado.Tables[0].Rows[0]["IsEntregado"].ToString().Equals(string.Empty)) {
                        if (resultado.Tables[0].Rows[0]["IsEntregado"].ToString().Equals("1")) {
                            IsEntregadoFactura = true;
                        } else {
                            IsEntregadoFactura = false;
                        }
                    }
                    // TipoDeCambio is kept as text exactly as MySQL returns it, with no numeric
                    // conversion.
                    if (resultado.Tables[0].Rows[0]["TipoDeCambio"] != null && !resultado.Tables[0].Rows[0]["TipoDeCambio"].ToString().Equals(string.Empty)) {
                        TipoDeCambioFactura = resultado.Tables[0].Rows[0]["TipoDeCambio"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["Moneda"] != null && !resultado.Tables[0].Rows[0]["Moneda"].ToString().Equals(string.Empty)) {
                        MonedaFactura = resultado.Tables[0].Rows[0]["Moneda"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["LugarDeExpedicion"] != null && !resultado.Tables[0].Rows[0]["LugarDeExpedicion"].ToString().Equals(string.Empty)) {
                        LugarDeExpedicionFactura = resultado.Tables[0].Rows[0]["LugarDeExpedicion"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["MetodoDePago"] != null && !resultado.Tables[0].Rows[0]["MetodoDePago"].ToString().Equals(string.Empty)) {
                        MetodoDePagoFactura = resultado.Tables[0].Rows[0]["MetodoDePago"].ToString();
                    }
                    // The tipopago name is stored on the remision's FormadePago property, at the
                    // end of the assignments.
                    if (resultado.Tables[0].Rows[0]["NombreTipoPago"] != null && !resultado.Tables[0].Rows[0]["NombreTipoPago"].ToString().Equals(string.Empty)) {
                        FormaDePagoFactura = resultado.Tables[0].Rows[0]["NombreTipoPago"].ToString();
                    }
                    // A NULL IdMetodoDePago gives 0, the same as the default.
                    long.TryParse(resultado.Tables[0].Rows[0]["IdMetodoDePago"].ToString(), out IdMetodoDePagoFactura);
                    if (resultado.Tables[0].Rows[0]["NumeroDeCuenta"] != null && !resultado.Tables[0].Rows[0]["NumeroDeCuenta"].ToString().Equals(string.Empty)) {
                        NumeroDeCuentaFactura = resultado.Tables[0].Rows[0]["NumeroDeCuenta"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["ObservacionesMetodoDePago"] != null && !resultado.Tables[0].Rows[0]["ObservacionesMetodoDePago"].ToString().Equals(string.Empty)) {
                        ObservacionesMetodoDePagoFactura = resultado.Tables[0].Rows[0]["ObservacionesMetodoDePago"].ToString();
                    }
                    if (resultado.Tables[0].Rows[0]["Banco"] != null && !resultado.Tables[0].Rows[0]["Banco"].ToString().Equals(string.Empty)) {
                        BancoFactura = resultado.Tables[0].Rows[0]["Banco"].ToString();
                    }
                   
                    // Replaces the placeholder from the start of the method with a fresh Remision
                    // that receives every value parsed above.
                    objeto = new entities.orm.empresarial.facturacion.Remision();
                    objeto.Descuento = descuentoFactura;
                    // Only a positive factura id triggers the lookup, which uses the
                    // EmpresaSingleton connection string. IFNULL maps a NULL Factura to 0, so that
                    // case skips it.
                    if (facturaFactura > 0) {
                        objetoFactura = mFactura.ToSelectSQLByIdFactura(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), facturaFactura);
                    }
                    // A factura is attached only when the lookup returns an object with a positive
                    // IdComprobante. Otherwise Factura is explicitly set to null, so callers can
                    // test Factura for null to know whether one was found.
                    if (objetoFactura != null && objetoFactura.IdComprobante > 0) {
                        objeto.Factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
                        objeto.Factura = objetoFactura;
                    } else {
                        objeto.Factura = null;
                    }
                    objeto.FechaCancelacion = fechaCancelacionFactura;
                    objeto.IdComprobante = idComprobanteFactura;
                    objeto.IdUsuarioCancelo = idUsuarioCanceloFactura;
                    objeto.IsCancelada = isCanceladaFactura;
                    objeto.IsEliminada = isEliminadaFactura;
                    objeto.IsUtilizada = isUtilizadaFactura;
                    objeto.IVA = ivaFactura;
                    // Login receives the cancelling user's login here. It is reassigned from the
                    // Login column a few lines later, so only the later value is kept.
                    objeto.Login = cancelaFactura;
                    objeto.Subtotal = subtotalFactura;
                    objeto.FechaExpedicion = fechaFactura;
                    objeto.DescGral = descGralFactura;
                    objeto.Total = totalFactura;
                    objeto.TasaIVA = tasaIvaFactura;
                    // The sucursal is loaded only for a positive id, again through the
                    // EmpresaSingleton connection string, with null for both extra arguments. For
                    // 0 or a NULL sucursal the property keeps whatever the Remision constructor
                    // gave it.
                    if (sucursalFactura > 0) {
                        entities.dao.empresarial.SucursalManagement mSucursal = new entities.dao.empresarial.SucursalManagement();
                        objeto.Sucursal = mSucursal.ToSelectDesconectadoByIdSucursal(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), sucursalFactura, null, null);
                    }
                    objeto.Login = loginFactura;
                    objeto.IsPagado = isPagadoFactura;
                    objeto.IdUsuarioCompletoPago = idUsuarioComplemetoPago;
                    objeto.FechaCompletoPago = fechaCompletoPagoFactura;
                    objeto.FechaEntrega = fechaEntregaFactura;
                    objeto.Anticipo = anticioFactura;
                    objeto.IdClienteGral = idClienteGral;
                    objeto.ClienteString = clienteString;
                    objeto.EmpresaString = empresaString;
                    objeto.Direccion = direString;
                    objeto.Telefonos = telString;
                    objeto.Email = emailString;
                    objeto.IsCotizacion = isCotizacionFactura;
                    objeto.GeneraIva = generaIvaFactura;
                    objeto.RfcString = rfcFactura;
                    objeto.IdTipoPago = idTipoPagoFactura;
                    // LoginCancelo receives the same text read from the LoginCancelo column, which
                    // is empty when nobody cancelled.
                    objeto.LoginCancelo = cancelaFactura;
                    objeto.ISH = ISHOtro;
                    objeto.IdUsuarioVendio = IdUsuarioVendio;
                    objeto.IdTerminal = IdTerminalFactura;
                    objeto.IdSistemaExterno = IdSistemaExternoFactura;
                    objeto.IdVentaExterna = IdVentaExternaFactura;
                    objeto.NotaGral = NotaGralFactura;
                    // LeyendaFactura is filled from the same NotaGral text as NotaGral, so both
                    // properties always match after this load.
                    objeto.LeyendaFactura = NotaGralFactura;
                    objeto.FechaVencimiento = FechaVencimientoFactura;
                    objeto.PersonalizacionHeader = PersonalizacionHeaderFactura;
                    objeto.PersonalizacionFooter = PersonalizacionFooterFactura;
                    objeto.DosMillar = DosMillarFactura;
                    objeto.CincoMillar = CincoMillarFactura;
                    objeto.PorcentajeAmortizacion = PorcentajeAmortizacionFactura;
                    objeto.CantidadAmortizacion = CantidadAmortizacionFactura;
                    objeto.IsEntregado = IsEntregadoFactura;
                    objeto.TipoDeCambio = TipoDeCambioFactura;
                    objeto.Moneda = MonedaFactura;
                    objeto.LugarDeExpedicion = LugarDeExpedicionFactura;
                    objeto.MetodoDePago = MetodoDePagoFactura;
                    objeto.IdMetodoDePago = IdMetodoDePagoFactura;
                    objeto.NumeroDeCuenta = NumeroDeCuentaFactura;
                    objeto.ObservacionesMetodoDePago = ObservacionesMetodoDePagoFactura;
                    objeto.Banco = BancoFactura;
                    objeto.Importe = Importe;
                    objeto.FormadePago = FormaDePagoFactura;

                    // Products are read only when the second result set exists and has rows. With
                    // no linked products, ProductosVendidos is left as the constructor created it.
                    if (resultado.Tables != null && resultado.Tables.Count > 1 && resultado.Tables[1].Rows != null && resultado.Tables[1].Rows.Count > 0) {
                        entities.orm.empresarial.facturacion.ProductoVendido productoVendido = new entities.orm.empresarial.facturacion.ProductoVendido();
                        long IdProductoVendido = 0;
                        string ProductoNombre = "";
                        string ProductoDescripcion = "";
                        string ProductoCodigo = "";
                        decimal ProductoPrecioUnitario = 0;
                        bool ProductoIsEliminado = false;
                        int ProductoTipoItem = 0;
                        decimal ProductoIVA = 0;
                        decimal ProductoDescuento = 0;
                        string ProductoUnidadMedida = "";
                        string ProductoTipoImpuesto = "";
                        decimal ProductoTotalProductos = 0;
                        long ProductoIdAlmacen = 0;
                        bool ProductoIsEntregado = false;
                        byte[] bytes = null;

                        // Every local is reset at the start of each pass. Without this, a NULL or
                        // empty column in one row would inherit the value parsed from the previous
                        // product.
                        for (int i = 0; i < resultado.Tables[1].Rows.Count; i++) {
                            productoVendido = new entities.orm.empresarial.facturacion.ProductoVendido();
                            IdProductoVendido = 0;
                            ProductoNombre = "";
                            ProductoDescripcion = "";
                            ProductoCodigo = "";
                            ProductoPrecioUnitario = 0;
                            ProductoIsEliminado = false;
                            ProductoTipoItem = 0;
                            ProductoIVA = 0;
                            ProductoDescuento = 0;
                            ProductoUnidadMedida = "";
                            ProductoTipoImpuesto = "";
                            ProductoTotalProductos = 0;
                            ProductoIdAlmacen = 0;
                            ProductoIsEntregado = false;
                            bytes = null;
                            // Declared inside the loop, so each product starts with an ISH of 0.
                            decimal ISHOtro2 = 0;

                            long.TryParse(resultado.Tables[1].Rows[i]["IdProductoVendido"].ToString(), out IdProductoVendido);
                            if (resultado.Tables[1].Rows[i]["Nombre"] != null && !resultado.Tables[1].Rows[i]["Nombre"].ToString().Equals(string.Empty)) {
                                ProductoNombre = resultado.Tables[1].Rows[i]["Nombre"].ToString();
                            }
                            if (resultado.Tables[1].Rows[i]["Descripcion"] != null && !resultado.Tables[1].Rows[i]["Descripcion"].ToString().Equals(string.Empty)) {
                                ProductoDescripcion = resultado.Tables[1].Rows[i]["Descripcion"].ToString();
                            }
                            if (resultado.Tables[1].Rows[i]["Codigo"] != null && !resultado.Tables[1].Rows[i]["Codigo"].ToString().Equals(string.Empty)) {
                                ProductoCodigo = resultado.Tables[1].Rows[i]["Codigo"].ToString();
                            }
                            decimal.TryParse(resultado.Tables[1].Rows[i]["PrecioUnitario"].ToString(), out ProductoPrecioUnitario);
                            // Same flag rule as the header: "1" is true; anything else, or NULL,
                            // is false.
                            if (resultado.Tables[1].Rows[i]["IsEliminado"] != null && !resultado.Tables[1].Rows[i]["IsEliminado"].ToString().Equals(string.Empty)) {
                                if (resultado.Tables[1].Rows[i]["IsEliminado"].ToString().Equals("1")) {
                                    ProductoIsEliminado = true;
                                } else {
                                    ProductoIsEliminado = false;
                                }
                            }
                            // TipoItem is parsed as int; NULL or out-of-range text becomes 0.
                            int.TryParse(resultado.Tables[1].Rows[i]["TipoItem"].ToString(), out ProductoTipoItem);
                            decimal.TryParse(resultado.Tables[1].Rows[i]["IVA"].ToString(), out ProductoIVA);
                            decimal.TryParse(resultado.Tables[1].Rows[i]["Descuento"].ToString(), out ProductoDescuento);
                            if (resultado.Tables[1].Rows[i]["UnidadMedida"] != null && !resultado.Tables[1].Rows[i]["UnidadMedida"].ToString().Equals(string.Empty)) {
                                ProductoUnidadMedida = resultado.Tables[1].Rows[i]["UnidadMedida"].ToString();
                            }
                            if (resultado.Tables[1].Rows[i]["TipoImpuesto"] != null && !resultado.Tables[1].Rows[i]["TipoImpuesto"].ToString().Equals(string.Empty)) {
                                ProductoTipoImpuesto = resultado.Tables[1].Rows[i]["TipoImpuesto"].ToString();
                            }
                            decimal.TryParse(resultado.Tables[1].Rows[i]["TotalProductos"].ToString(), out ProductoTotalProductos);
                            long.TryParse(resultado.Tables[1].Rows[i]["IdAlmacen"].ToString(), out ProductoIdAlmacen);
                            if (resultado.Tables[1].Rows[i]["IsEntregado"] != null && !resultado.Tables[1].Rows[i]["IsEntregado"].ToString().Equals(string.Empty)) {
                                if (resultado.Tables[1].Rows[i]["IsEntregado"].ToString().Equals("1")) {
                                    ProductoIsEntregado = true;
                                } else {
                                    ProductoIsEntregado = false;
                                }
                            }
                            // A NULL logo prints as "", so it is skipped and Logo stays null. A
                            // blob prints as "System.Byte[]", which is non-empty, so the cast
                            // takes the stored bytes. The cast assumes the column is returned as a
                            // byte array.
                            if (resultado.Tables[1].Rows[i]["Logo"] != null && !resultado.Tables[1].Rows[i]["Logo"].ToString().Equals(string.Empty)) {
                                bytes = (byte[])resultado.Tables[1].Rows[i]["Logo"];
                            }

                            // No guard here: a NULL product ISH parses as "" and leaves 0.
                            decimal.TryParse(resultado.Tables[1].Rows[i]["ISH"].ToString(), out ISHOtro2);
                            productoVendido.IdProductoVendido = IdProductoVendido;
                            productoVendido.Nombre = ProductoNombre;
                            productoVendido.Descripcion = ProductoDescripcion;
                            productoVendido.Codigo = ProductoCodigo;
                            productoVendido.PrecioUnitario = ProductoPrecioUnitario;
                            productoVendido.IsEliminado = ProductoIsEliminado;
                            productoVendido.TipoItem = ProductoTipoItem;
                            // The product row's IVA and Descuento columns are stored as the rates
                            // TasaIVA and TasaDescuento, and ISH as TasaISH.
                            productoVendido.TasaIVA = ProductoIVA;
                            productoVendido.TasaDescuento = ProductoDescuento;
                            productoVendido.UnidadMedida = ProductoUnidadMedida;
                            productoVendido.TipoImpuesto = ProductoTipoImpuesto;
                            productoVendido.TotalProductos = ProductoTotalProductos;
                            productoVendido.IdAlmacen = ProductoIdAlmacen;
                            productoVendido.IsEntregado = ProductoIsEntregado;
                            productoVendido.Logo = bytes;
                            productoVendido.TasaISH = ISHOtro2;

                            decimal valorIeps = 0;
                            // TasaIEPS is assigned only when the parse succeeds. On a NULL value
                            // the property keeps whatever ProductoVendido's constructor set,
                            // instead of being forced to 0.
                            if (decimal.TryParse(resultado.Tables[1].Rows[i]["TasaIEPS"].ToString(), out valorIeps))
                            productoVendido.TasaIEPS = valorIeps;
                            // valorIeps is reused, so it is overwritten here. Only a successful
                            // parse sets the product's IEPS and adds it to the total; for example,
                            // products with IEPS 3.50, NULL and 1.25 give a total of 4.75.
                            if (decimal.TryParse(resultado.Tables[1].Rows[i]["IEPS"].ToString(), out valorIeps)) {
                                productoVendido.IEPS = valorIeps;
                                totalimpuesto += valorIeps;
                            }

                            // Each product is appended in the order its row appears in the second
                            // result set.
                            objeto.ProductosVendidos.Add(productoVendido);
                        }
                    }

                    // The summed IEPS replaces the remision's IEPS only when positive. A total of
                    // 0, or a negative sum, leaves the Remision's own value untouched.
                    if (totalimpuesto > 0) objeto.IEPS = totalimpuesto;
                }
            } catch (System.Exception exe) {
                // Every exception from the query, the parsing or the nested lookups ends here, so
                // the method never throws. The caller just receives the current objeto.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(exe, true, true, false);
            } finally {
                // Runs on success and on failure alike. The null check covers the case where
                // creating the connection itself threw.
                if (conexion != null) conexion.Close();
            }
            // Returns the same reference whether it was filled, left blank because no row matched,
            // or partly filled before an exception.
            return objeto;
        }
	}
	
}
