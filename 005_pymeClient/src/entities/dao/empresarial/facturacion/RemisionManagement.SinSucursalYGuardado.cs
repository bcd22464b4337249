/*
 * Reads one remision with its comprobante row from MySQL into a Remision object, and writes a new
 * remision with its comprobante and sold products as one batched SQL script.
 * ToSelectDesconectadoSinSucursal joins remision and Comprobante for one id, parses each column
 * leniently into defaults, and loads the linked invoice through FacturaElectronicaManagement.
 * Stored builds a single statement text that inserts the comprobante, keeps its generated id in a
 * MySQL user variable, inserts the remision and then, for each product, a productovendido row plus
 * a link row. Free-text values travel as named parameters created by AgregarParametroTexto, while
 * numbers, booleans and dates are written straight into the text. Both methods pass caught
 * exceptions to ExceptionUtilKernel and return whatever result they hold at that point.
 */
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace entities.dao.empresarial.facturacion {

  public  partial class RemisionManagement : brateVex.utils.Behaviour<entities.orm.empresarial.facturacion.Remision> {


        /// <summary>
        /// Returns a Remision filled from the row whose Comprobante equals idComprobante, or a
        /// default-constructed Remision when no row matches or the match is deleted or already
        /// used. When a linked invoice id is present, it is loaded through a second query on the
        /// connection string from EmpresaSingleton, not the one passed in.
        /// </summary>
        public entities.orm.empresarial.facturacion.Remision ToSelectDesconectadoSinSucursal(string connectionString, long idComprobante)
        {
            // Created up front so the method never returns null, even when the query finds nothing
            // or fails before the row is read.
            entities.orm.empresarial.facturacion.Remision comprobante = new entities.orm.empresarial.facturacion.Remision();
            // Stays a fresh instance unless an invoice id is found; the IdComprobante check
            // further down decides whether it is attached.
            entities.orm.empresarial.facturacion.FacturaElectronica factura = new entities.orm.empresarial.facturacion.FacturaElectronica();
            entities.dao.empresarial.facturacion.FacturaElectronicaManagement facturaMgr = new entities.dao.empresarial.facturacion.FacturaElectronicaManagement();
            MySqlCommand command = null;
            MySqlConnection conexionMySQL = null;

            try
            {
                conexionMySQL = new MySqlConnection(connectionString);
                StringBuilder sql = new StringBuilder();
                // IFNULL turns NULL LoginCancelo, Factura, IdClienteGral and ISH into an empty
                // string or 0 in the result itself, so those columns always arrive with a value to
                // parse.
                sql.Append("SELECT Comprobante, Subtotal, Descuento, IVA,TasaIVA, IsUtilizada, IsEliminada, IsCancelada, FechaCancelacion, IFNULL(LoginCancelo, \"\")");
                sql.Append(" AS LoginCancelo, IdUsuarioCancelo, IFNULL(Factura, 0) AS Factura,Sucursal,Login,FechaExpedicion, IFNULL(IdClienteGral,0) as IdClienteGral ");
                sql.Append(" ,DescGral,Total, IsPagado, IdUsuarioCompletoPago, FechaCompletoPago, FechaEntrega, Anticipo, ClienteString, EmpresaString, Direccion, Telefonos, Email, IsCotizacion, GeneraIva, RfcString, IdTipoPago, IFNULL(ISH,0) as ISH");
                sql.Append(" FROM remision ");
                sql.Append(" INNER JOIN Comprobante ");
                sql.Append(" ON remision.Comprobante\t= Comprobante.IdComprobante\t");
                // Putting the filters in the ON clause of an INNER JOIN drops non-matching rows
                // just as a WHERE would. idComprobante is a long, so it is appended as plain
                // digits; with 42 the text ends in "AND Comprobante =42".
                sql.Append(" AND IsEliminada = FALSE AND IsUtilizada = FALSE AND Comprobante ="); sql.Append(idComprobante);
                command = new MySqlCommand(sql.ToString(), conexionMySQL);
                // The connection is opened before Fill. A DataAdapter leaves an already open
                // connection open, so closing it is left to the finally block.
                conexionMySQL.Open();

                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);

                DataSet ds = new DataSet();
                dataAdapter.Fill(ds);
                // Only the first row is read. Any other outcome leaves the empty Remision created
                // above.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long localIdComprobante = 0;
                    decimal localSubtotal = 0.0m;
                    decimal localDescuento = 0.0m;
                    decimal localIva = 0.0m;
                    bool localIsUtilizada = false;
                    bool localIsEliminada = false;
                    bool localIsCancelada = false;
                    DateTime localFechaCancelacion = new DateTime();
                    DateTime localFechaExpedicion = new DateTime();
                    string localLoginCancelo = "";
                    long localIdUsuarioCancelo = 0;
                    long localIdFactura = 0;
                    long localIdSucursal = 0;
                    string localLogin = string.Empty;
                    bool localIsPagado = false;
                    long localIdUsuarioCompletoPago = 0;
                    DateTime localFechaCompletoPago = new DateTime();
                    DateTime localFechaEntrega = new DateTime();
                    decimal localAnticipo = 0;
                    decimal localDescGral = 0;
                    decimal localTotal = 0;
                    decimal localTasaIVA = 0;
                    long localIdClienteGral = 0;
                    string localClienteString = "";
                    string localEmpresaString = "";
                    string localDireccion = "";
                    string localTelefonos = "";
                    string localEmail = "";
                    bool localIsCotizacion = false;
                    bool localGeneraIva = false;
                    string localRfcString = "";
                    long localIdTipoPago = 0L;

                    // TryParse writes 0 on failure. A NULL cell is DBNull, whose text is empty, so
                    // NULL numeric columns end up as 0 without throwing.
                    long.TryParse(ds.Tables[0].Rows[0]["Comprobante"].ToString(), out localIdComprobante);
                    decimal.TryParse(ds.Tables[0].Rows[0]["Subtotal"].ToString(), out localSubtotal);
                    decimal.TryParse(ds.Tables[0].Rows[0]["Descuento"].ToString(), out localDescuento);
                    decimal.TryParse(ds.Tables[0].Rows[0]["IVA"].ToString(), out localIva);
                    // Only the exact text "1" counts as true. Any other non-empty text sets false,
                    // and empty or NULL keeps the initial false. The same pattern is repeated for
                    // each flag below.
                    if (ds.Tables[0].Rows[0]["IsUtilizada"] != null && !ds.Tables[0].Rows[0]["IsUtilizada"].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsUtilizada"].ToString().Equals("1"))
                        {
                            localIsUtilizada = true;
                        }
                        else
                        {
                            localIsUtilizada = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["IsEliminada"] != null && !ds.Tables[0].Rows[0]["IsEliminada"].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsEliminada"].ToString().Equals("1"))
                        {
                            localIsEliminada = true;
                        }
                        else
                        {
                            localIsEliminada = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["IsCancelada"] != null && !ds.Tables[0].Rows[0]["IsCancelada"].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsCancelada"].ToString().Equals("1"))
                        {
                            localIsCancelada = true;
                        }
                        else
                        {
                            localIsCancelada = false;
                        }
                    }
                    // An empty or NULL date leaves the default DateTime, the year 1 value. A text
                    // that fails to parse also yields that default.
                    if (ds.Tables[0].Rows[0]["FechaCancelacion"] != null && !ds.Tables[0].Rows[0]["FechaCancelacion"].ToString().Equals(string.Empty))
                    {
                        DateTime.TryParse(ds.Tables[0].Rows[0]["FechaCancelacion"].ToString(), out localFechaCancelacion);
                    }
                    // After the IFNULL in the query, a missing LoginCancelo arrives as an empty
                    // string and the initial "" is kept.
                    if (ds.Tables[0].Rows[0]["LoginCancelo"] != null && !ds.Tables[0].Rows[0]["LoginCancelo"].ToString().Equals(string.Empty))
                    {
                        localLoginCancelo = ds.Tables[0].Rows[0]["LoginCancelo"].ToString();
                    }
                    long.TryParse(ds.Tables[0].Rows[0]["IdUsuarioCancelo"].ToString(), out localIdUsuarioCancelo);
                    long.TryParse(ds.Tables[0].Rows[0]["Factura"].ToString(), out localIdFactura);
                    long.TryParse(ds.Tables[0].Rows[0]["Sucursal"].ToString(), out localIdSucursal);
                    // No check is needed here: a NULL Login becomes an empty string through
                    // DBNull's text.
                    localLogin = ds.Tables[0].Rows[0]["Login"].ToString();
                    if (ds.Tables[0].Rows[0]["FechaExpedicion"] != null && !ds.Tables[0].Rows[0]["FechaExpedicion"].ToString().Equals(string.Empty))
                    {
                        DateTime.TryParse(ds.Tables[0].Rows[0]["FechaExpedicion"].ToString(), out localFechaExpedicion);
                    }
                    decimal.TryParse(ds.Tables[0].Rows[0]["DescGral"].ToString(), out localDescGral);
                    decimal.TryParse(ds.Tables[0].Rows[0]["Total"].ToString(), out localTotal);
                    decimal.TryParse(ds.Tables[0].Rows[0]["TasaIVA"].ToString(), out localTasaIVA);


                    if (ds.Tables[0].Rows[0]["IsPagado"] != null && !ds.Tables[0].Rows[0]["IsPagado"].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsPagado"].ToString().Equals("1"))
                        {
                            localIsPagado = true;
                        }
                        else
                        {
                            localIsPagado = false;
                        }
                    }
                    // DataRow cells hold DBNull rather than null, so this test always passes.
                    // TryParse is what turns a NULL into 0.
                    if (ds.Tables[0].Rows[0]["IdUsuarioCompletoPago"] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0]["IdUsuarioCompletoPago"].ToString(), out localIdUsuarioCompletoPago);
                    }
                    // A NULL FechaCompletoPago fails to parse and leaves the default DateTime.
                    if (ds.Tables[0].Rows[0]["FechaCompletoPago"] != null)
                    {
                        DateTime.TryParse(ds.Tables[0].Rows[0]["FechaCompletoPago"].ToString(), out localFechaCompletoPago);
                    }
                    if (ds.Tables[0].Rows[0]["FechaEntrega"] != null && !ds.Tables[0].Rows[0]["FechaEntrega"].ToString().Equals(string.Empty))
                    {
                        DateTime.TryParse(ds.Tables[0].Rows[0]["FechaEntrega"].ToString(), out localFechaEntrega);
                    }
                    if (ds.Tables[0].Rows[0]["Anticipo"] != null)
                    {
                        decimal.TryParse(ds.Tables[0].Rows[0]["Anticipo"].ToString(), out localAnticipo);
                    }
                    // IdClienteGral is IFNULL'd to 0 in the query, so 0 means no general client.
                    long.TryParse(ds.Tables[0].Rows[0]["IdClienteGral"].ToString(), out localIdClienteGral);


                    if (ds.Tables[0].Rows[0]["ClienteString"] != null && !ds.Tables[0].Rows[0]["ClienteString"].ToString().Equals(string.Empty))
                    {
                        localClienteString = ds.Tables[0].Rows[0]["ClienteString"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["EmpresaString"] != null && !ds.Tables[0].Rows[0]["EmpresaString"].ToString().Equals(string.Empty))
                    {
                        localEmpresaString = ds.Tables[0].Rows[0]["EmpresaString"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["Direccion"] != null && !ds.Tables[0].Rows[0]["Direccion"].ToString().Equals(string.Empty))
                    {
                        localDireccion = ds.Tables[0].Rows[0]["Direccion"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["Telefonos"] != null && !ds.Tables[0].Rows[0]["Telefonos"].ToString().Equals(string.Empty))
                    {
                        localTelefonos = ds.Tables[0].Rows[0]["Telefonos"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["Email"] != null && !ds.Tables[0].Rows[0]["Email"].ToString().Equals(string.Empty))
                    {
                        localEmail = ds.Tables[0].Rows[0]["Email"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["RfcString"] != null && !ds.Tables[0].Rows[0]["RfcString"].ToString().Equals(string.Empty))
                    {
                        localRfcString = ds.Tables[0].Rows[0]["RfcString"].ToString();
                    }
                    // Read with the same rule as the other flags: only "1" gives true.
                    if (ds.Tables[0].Rows[0]["IsCotizacion"] != null && !ds.Tables[0].Rows[0]["IsCotizacion"].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsCotizacion"].ToString().Equals("1"))
                        {
                            localIsCotizacion = true;
                        }
                        else
                        {
                            localIsCotizacion = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["GeneraIva"] != null && !ds.Tables[0].Rows[0]["GeneraIva"].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["GeneraIva"].ToString().Equals("1"))
                        {
                            localGeneraIva = true;
                        }
                        else
                        {
                            localGeneraIva = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["IdTipoPago"] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0]["IdTipoPago"].ToString(), out localIdTipoPago);
                    }
                    // ISH is IFNULL'd to 0 in the query, so it parses to 0 when the column is
                    // NULL.
                    decimal ISH = 0;
                    if (ds.Tables[0].Rows[0]["ISH"] != null)
                        decimal.TryParse(ds.Tables[0].Rows[0]["ISH"].ToString(), out ISH);
                    //########################################CAPA DE ASIGNACION DE VALORES#############
                    #region capa de asignacion de valores

                    comprobante = new entities.orm.empresarial.facturacion.Remision();

                    // From here the parsed locals are copied onto a fresh Remision, so the object
                    // holds either all values from the row or none of them.
                    comprobante.Descuento = localDescuento;
                    // The invoice is looked up only for a positive id; with Factura 0 no second
                    // query runs.
                    if (localIdFactura > 0)
                    {
                        factura = facturaMgr.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), localIdFactura);
                    }
                    // A Factura object is attached only when the lookup produced one with a
                    // positive IdComprobante; otherwise Factura is set to null, so callers can
                    // test Factura for null.
                    if (factura != null && factura.IdComprobante > 0)
                    {
                        comprobante.Factura = new orm.empresarial.facturacion.FacturaElectronica();
                        comprobante.Factura = factura;
                    }
                    else
                    {
                        comprobante.Factura = null;
                    }
                    comprobante.FechaCancelacion = localFechaCancelacion;
                    comprobante.IdComprobante = localIdComprobante;
                    comprobante.IdUsuarioCancelo = localIdUsuarioCancelo;
                    comprobante.IsCancelada = localIsCancelada;
                    comprobante.IsEliminada = localIsEliminada;
                    comprobante.IsUtilizada = localIsUtilizada;
                    comprobante.IVA = localIva;
                    comprobante.Login = localLoginCancelo;
                    comprobante.Subtotal = localSubtotal;
                    comprobante.FechaExpedicion = localFechaExpedicion;
                    comprobante.DescGral = localDescGral;
                    comprobante.Total = localTotal;
                    comprobante.TasaIVA = localTasaIVA;
                    // This later assignment decides the value Login keeps. The cancelling login is
                    // kept separately in LoginCancelo further down.
                    comprobante.Login = localLogin;
                    comprobante.IsPagado = localIsPagado;
                    comprobante.IdUsuarioCompletoPago = localIdUsuarioCompletoPago;
                    comprobante.FechaCompletoPago = localFechaCompletoPago;
                    comprobante.FechaEntrega = localFechaEntrega;
                    comprobante.Anticipo = localAnticipo;
                    comprobante.IdClienteGral = localIdClienteGral;
                    comprobante.ClienteString = localClienteString;
                    comprobante.EmpresaString = localEmpresaString;
                    comprobante.Direccion = localDireccion;
                    comprobante.Telefonos = localTelefonos;
                    comprobante.Email = localEmail;
                    comprobante.IsCotizacion = localIsCotizacion;
                    comprobante.GeneraIva = localGeneraIva;
                    comprobante.RfcString = localRfcString;
                    comprobante.IdTipoPago = localIdTipoPago;
                    comprobante.LoginCancelo = localLoginCancelo;
                    comprobante.ISH = ISH;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // After handling, execution falls through to return comprobante, which may be
                // empty or only partly filled.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Runs on success and failure alike, closing the connection that Fill left open.
                if (conexionMySQL != null) conexionMySQL.Close();
            }
            return comprobante;
        }

      private static string AgregarParametroTexto(List<MySqlParameter> parametros, string nombre, object valor)
      {
          parametros.Add(new MySqlParameter(nombre, valor == null ? string.Empty : valor.ToString()));
          return nombre;
      }

      /// <summary>
      /// Builds and runs the full insert script for a remision and returns the new comprobante id,
      /// or 0 when execution fails. The text is built before the try, so a null comprobante or
      /// ProductosVendidos throws to the caller instead of being handled here.
      /// </summary>
      public long Stored(String connectionString, orm.empresarial.facturacion.Remision comprobante)
      {
          long idComprobante = 0;
          // Written as the SQL keyword null when there is no branch or its id is not positive;
          // otherwise the id's digits are used.
          string SucursalId = "null";
          List<MySqlParameter> parametros = new List<MySqlParameter>();
          if (comprobante.Sucursal != null)
          {
              if (comprobante.Sucursal.IdSucursal > 0)
                  SucursalId = comprobante.Sucursal.IdSucursal.ToString();
          }
          StringBuilder strSQLComprobante = new StringBuilder();
          // The whole batch runs between these statements and the COMMIT appended at the end of
          // the script.
          strSQLComprobante.Append("Start Transaction; ");
          strSQLComprobante.Append("Set autocommit=0; ");
          strSQLComprobante.Append("INSERT INTO comprobante (FechaExpedicion, Total, DescGral, TasaIVA, Sucursal, Login, IdUsuarioVendio, IdTerminal, IdSistemaExterno, IdVentaExterna, IdClienteGral, NotaGral, IsPagado, FechaVencimiento, IdTipoPago, PersonalizacionHeader, PersonalizacionFooter, DosMillar, CincoMillar, PorcentajeAmortizacion, CantidadAmortizacion, IsEntregado, FechaEntrega, Anticipo, IdUsuarioCompletoPago,FechaCompletoPago,TipoDeCambio,Moneda,LugarDeExpedicion,MetodoDePago,IdMetodoDePago,NumeroDeCuenta,ObservacionesMetodoDePago,Banco,ISH, Importe ) VALUES (");
          // Dates go through ConnectionUtil to get their SQL text. Numeric values are appended
          // through their ToString.
          strSQLComprobante.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaExpedicion)  + ", ");
          strSQLComprobante.Append((comprobante.Total) + ",");
          strSQLComprobante.Append((comprobante.DescGral) + ",");
          strSQLComprobante.Append((comprobante.TasaIVA) + ",");
          strSQLComprobante.Append(SucursalId + ",");
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pLogin", comprobante.Login) + ",");
          strSQLComprobante.Append((comprobante.IdUsuarioVendio) + ",");
          strSQLComprobante.Append((comprobante.IdTerminal) + ",");
          strSQLComprobante.Append((comprobante.IdSistemaExterno) + ",");
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pIdVentaExterna", comprobante.IdVentaExterna) + ",");
          strSQLComprobante.Append((comprobante.IdClienteGral) + ",");
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pNotaGral", comprobante.NotaGral) + ",");
          // A bool's text is True or False, which MySQL reads as the TRUE and FALSE keywords.
          strSQLComprobante.Append(comprobante.IsPagado.ToString() + ",");
          strSQLComprobante.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaVencimiento) + ",");
          strSQLComprobante.Append( comprobante.IdTipoPago);
          strSQLComprobante.Append( ", ");  
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pPersonalizacionHeader", comprobante.PersonalizacionHeader));
          strSQLComprobante.Append( ", "); 
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pPersonalizacionFooter", comprobante.PersonalizacionFooter));
          strSQLComprobante.Append( ", ");  
          strSQLComprobante.Append(comprobante.DosMillar);
          strSQLComprobante.Append( ", ");          
          strSQLComprobante.Append(comprobante.CincoMillar);
          strSQLComprobante.Append( ", ");   
          strSQLComprobante.Append(comprobante.PorcentajeAmortizacion);
          strSQLComprobante.Append( ", ");          
          strSQLComprobante.Append(comprobante.CantidadAmortizacion);
          strSQLComprobante.Append( ", ");  
          strSQLComprobante.Append(comprobante.IsEntregado);
          strSQLComprobante.Append( ", ");    
          strSQLComprobante.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaEntrega));
          strSQLComprobante.Append( ", ");        
          strSQLComprobante.Append(comprobante.Anticipo);
          strSQLComprobante.Append( ", ");  
          strSQLComprobante.Append(comprobante.IdUsuarioCompletoPago);          
          strSQLComprobante.Append( ", ");
          strSQLComprobante.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaCompletoPago));
          strSQLComprobante.Append( ", ");
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pTipoDeCambio", comprobante.TipoDeCambio));
          strSQLComprobante.Append( ", ");
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pMoneda", comprobante.Moneda));
          strSQLComprobante.Append(", ");
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pLugarDeExpedicion", comprobante.LugarDeExpedicion));
          strSQLComprobante.Append(", ");
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pMetodoDePago", comprobante.MetodoDePago));
          strSQLComprobante.Append(", ");
          strSQLComprobante.Append(comprobante.IdMetodoDePago);
          strSQLComprobante.Append( ", ");
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pNumeroDeCuenta", comprobante.NumeroDeCuenta));
          strSQLComprobante.Append(", ");
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pObservacionesMetodoDePago", comprobante.ObservacionesMetodoDePago));
          strSQLComprobante.Append( ", ");
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pBanco", comprobante.Banco));
          strSQLComprobante.Append(", ");
          strSQLComprobante.Append(comprobante.ISH.ToString());
          strSQLComprobante.Append(", ");
          strSQLComprobante.Append(comprobante.Importe.ToString());
          strSQLComprobante.Append( ");" );
          // Captured immediately after the comprobante insert, because each later insert replaces
          // LAST_INSERT_ID. The remision row and every link row reuse this variable.
          strSQLComprobante.Append("Set @IdComprobante=LAST_INSERT_ID();");
          strSQLComprobante.Append(" INSERT INTO remision ");
          strSQLComprobante.Append(" (Comprobante,Subtotal, Descuento, IVA, IsUtilizada, IsEliminada, IsCancelada, FechaCancelacion, LoginCancelo, IdUsuarioCancelo, Factura, ClienteString, EmpresaString, Direccion, Telefonos, Email, IsCotizacion, GeneraIva, RfcString) ");
          strSQLComprobante.Append(" values(");
          // The remision row takes the comprobante's new id as its own key, so both rows share one
          // id.
          strSQLComprobante.Append("@IdComprobante");
          strSQLComprobante.Append(",");
          strSQLComprobante.Append(comprobante.Subtotal);
          strSQLComprobante.Append( ",");
          strSQLComprobante.Append( comprobante.Descuento);
          strSQLComprobante.Append( ",");
          strSQLComprobante.Append( comprobante.IVA);
          strSQLComprobante.Append( ",");
          strSQLComprobante.Append( comprobante.IsUtilizada);
          strSQLComprobante.Append( ",");
          strSQLComprobante.Append( comprobante.IsEliminada);
          strSQLComprobante.Append( ",");
          strSQLComprobante.Append( comprobante.IsCancelada);
          strSQLComprobante.Append( ",");
          strSQLComprobante.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaCancelacion));
          strSQLComprobante.Append( ",");
          strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pLoginCancelo", comprobante.LoginCancelo));
          strSQLComprobante.Append( ",");
          strSQLComprobante.Append( comprobante.IdUsuarioCancelo);
          strSQLComprobante.Append( ",");
          // Links the invoice only when it has a positive id; otherwise Factura is stored as SQL
          // NULL.
          if (comprobante.Factura != null && comprobante.Factura.IdComprobante > 0)
              strSQLComprobante.Append(comprobante.Factura.IdComprobante);
          else
              strSQLComprobante.Append("null");
          strSQLComprobante.Append( ",");
          // For these optional texts, null or empty is stored as SQL NULL. This differs from the
          // comprobante texts above, where AgregarParametroTexto stores an empty string.
          if (!string.IsNullOrEmpty(comprobante.ClienteString))
                  strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pClienteString", comprobante.ClienteString));
          else 
                  strSQLComprobante.Append("null");
          strSQLComprobante.Append( ",");
          if (!string.IsNullOrEmpty(comprobante.EmpresaString))
              strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pEmpresaString", comprobante.EmpresaString));
          else
              strSQLComprobante.Append("null");
          strSQLComprobante.Append( ",");
          if (!string.IsNullOrEmpty(comprobante.Direccion))
              strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pDireccion", comprobante.Direccion));
          
          else
              strSQLComprobante.Append("null");
          strSQLComprobante.Append( ",");
          if (!string.IsNullOrEmpty(comprobante.Telefonos))
              strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pTelefonos", comprobante.Telefonos));
          else
              strSQLComprobante.Append("null");
          strSQLComprobante.Append( ",");
          if (!string.IsNullOrEmpty(comprobante.Email))
              strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pEmail", comprobante.Email));
          else
              strSQLComprobante.Append("null");
          strSQLComprobante.Append( ",");
          strSQLComprobante.Append(comprobante.IsCotizacion);
          strSQLComprobante.Append( ",");
          strSQLComprobante.Append(comprobante.GeneraIva);
          strSQLComprobante.Append( ",");
          if (!string.IsNullOrEmpty(comprobante.RfcString))
              strSQLComprobante.Append(AgregarParametroTexto(parametros, "@pRfcString", comprobante.RfcString));
          else
              strSQLComprobante.Append("null");
          strSQLComprobante.Append(");");

          //##########PRODUCTOS VENDIDOS#########################

          int indiceProducto = 0;
          // Each product adds three statements: the photo lookup, the productovendido insert and
          // the link row.
          foreach (entities.orm.empresarial.facturacion.ProductoVendido _producto in comprobante.ProductosVendidos)
          {

              // The suffix keeps parameter names distinct between products: the first product uses
              // @pNombre0, the second @pNombre1.
              string sufijo = indiceProducto.ToString();
              indiceProducto++;
              // The text "null" is placed in the SQL as the keyword whenever a text field below is
              // empty.
              string nombre = "null";
              string descripcion = "null";
              string codigo = "null";
              string precioUnitario = "null";
              string isEliminado = "null";
              string tipoItem = "null";
              string IVA = "null";
              string Descuento = "null";
              string unidadMedida = "null";
              string tipoImpuesto = "null";
              string totalProductos = "null";
              string idAlmacen = "null";
              string isEntregado = null;
              string ISH = "null";

              if (!string.IsNullOrEmpty(_producto.Nombre))
                  nombre = AgregarParametroTexto(parametros, "@pNombre" + sufijo, _producto.Nombre);
              if (!string.IsNullOrEmpty(_producto.Descripcion))
                  descripcion = AgregarParametroTexto(parametros, "@pDescripcion" + sufijo, _producto.Descripcion);
              if (!string.IsNullOrEmpty(_producto.Codigo))
                  codigo = AgregarParametroTexto(parametros, "@pCodigo" + sufijo, _producto.Codigo);
                  // These assignments are not governed by the if above; they run for every product
                  // and write numbers or booleans as text.
                  precioUnitario = _producto.PrecioUnitario.ToString();
                  isEliminado = _producto.IsEliminado.ToString();
                  tipoItem = _producto.TipoItem.ToString();
                  IVA = _producto.TasaIVA.ToString();
                  Descuento = _producto.TasaDescuento.ToString();
              if (!string.IsNullOrEmpty(_producto.UnidadMedida))
                  unidadMedida = AgregarParametroTexto(parametros, "@pUnidadMedida" + sufijo, _producto.UnidadMedida);
              if (!string.IsNullOrEmpty(_producto.TipoImpuesto))
                  tipoImpuesto = AgregarParametroTexto(parametros, "@pTipoImpuesto" + sufijo, _producto.TipoImpuesto);
                  totalProductos = _producto.TotalProductos.ToString();
                  idAlmacen = _producto.IdAlmacen.ToString();
                  isEntregado = _producto.IsEntregado.ToString();
                  ISH = _producto.TasaISH.ToString();

              // Clearing the variable first keeps the previous product's bytes from carrying over.
              strSQLComprobante.Append (" Set @contenido=null; ");
              // The subquery yields NULL when the warehouse row, its item or its photo stream is
              // missing, so Logo is then stored as NULL.
              strSQLComprobante.Append( " SET @contenido=( Select s.ContentBytes FROM almacen a INNER JOIN item ar "); 
              strSQLComprobante.Append( " ON a.Producto=ar.IdItem INNER JOIN Stream s ON ar.Foto=s.IdStream WHERE a.IdAlmacen="+idAlmacen+") ; ");  

              // The photo bytes are copied into Logo inside the database through @contenido,
              // without passing through the client.
              strSQLComprobante.Append(" INSERT INTO productovendido (Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, IVA, Descuento, UnidadMedida, TipoImpuesto, TotalProductos, IdAlmacen, IsEntregado, Logo, ISH,TasaIEPS,IEPS) VALUES (" 
                                  + nombre + ", " + descripcion + ", " + codigo + ", " +  precioUnitario + ", " + isEliminado + ", " + tipoItem + ", " + IVA + ", " + Descuento + ", " + unidadMedida + ", " +
                                    tipoImpuesto + ", " + totalProductos + ", " + idAlmacen + ", " + isEntregado +
                                  ", @contenido ," + ISH + ","
                                  + _producto.TasaIEPS + "," + _producto.IEPS + "  ); ");
              // Read at once, before the link insert changes LAST_INSERT_ID.
              strSQLComprobante.Append("Set @productoVendido=LAST_INSERT_ID();");
              strSQLComprobante.Append(" INSERT INTO comprobantetieneproductosvendidos ");
              strSQLComprobante.Append("(Comprobante, ProductoVendido)");
              // Each product is linked to the comprobante through the id saved in @IdComprobante.
              strSQLComprobante.Append("Values ( @IdComprobante,@productoVendido");
                             
              strSQLComprobante.Append(");");

          }
          
         //#####################FIN DE PRODUCTOSVENDIDOS####
          strSQLComprobante.Append("Select cast(@IdComprobante as signed); ");
          // The SELECT appended just before produces the only result set in the script, which
          // ExecuteScalar reads. This COMMIT closes the transaction opened at the top of the
          // script.
          strSQLComprobante.Append("  COMMIT;  ");
        
          MySqlCommand command = null;
          MySqlConnection sqlConexion = null;
          MySqlTransaction tran = null;

          try
          {

              // Connector/NET treats every @name as a command parameter unless user variables are
              // allowed. Without this option, @IdComprobante, @contenido and @productoVendido
              // would be rejected as missing parameters.
              sqlConexion = new MySqlConnection(connectionString + "; Allow User Variables=True;");
              command = new MySqlCommand(strSQLComprobante.ToString(), sqlConexion);
              // All parameters collected while building the text are attached at once; their names
              // match the placeholders placed in the script.
              foreach (MySqlParameter parametro in parametros)
                  command.Parameters.Add(parametro);
              sqlConexion.Open();
              // A client-side transaction wraps the whole batch, so the rollback below can undo
              // the statements sent in this command.
              tran = sqlConexion.BeginTransaction();
              // ExecuteScalar returns the first column of the first result set. The SET and INSERT
              // statements produce none, so the final SELECT of @IdComprobante supplies it.
              Object id = command.ExecuteScalar();
              // A value that does not parse leaves idComprobante at 0.
              long.TryParse(id.ToString(), out idComprobante);
              tran.Commit();

          }
          catch (Exception ex)
          {
              // Rolls back the client transaction when execution fails. The method then returns 0.
              if (tran != null) tran.Rollback();
            ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
          }
          finally { if (sqlConexion != null) sqlConexion.Close(); }
          // The new comprobante id on success, 0 otherwise.
          return idComprobante;
      }
      
    }
}
