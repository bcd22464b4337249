/*
 * Reads and writes remisiones, which are stored in two tables: a comprobante row and a remision
 * row whose Comprobante column holds that comprobante's id. The code can mark a remision as
 * cancelled, check whether an id exists, load one remision together with its invoice and branch,
 * insert a new one with its sold products, delete everything tied to an id, and list one day's
 * remisiones for import. ToSaveSQL saves the comprobante through ComprobanteManagement, inserts
 * the remision row under the returned id, then saves and links each ProductoVendido. If any step
 * fails after the comprobante exists, it calls PurgaRemisionSQL to delete the link rows, the
 * remision row and the comprobante row for that id. Each query opens its own MySqlConnection and
 * closes it in a finally block. Caught errors go to ExceptionUtilKernel.HandleKernelException
 * instead of being rethrown, so callers see false, zero, an empty object or an empty list.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using entities.orm.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;
using brateVex.utils;
using entities.orm.empresarial;
using System.Text;
using pymeClient.BussinessObjects;

namespace entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Comportamiento de la clase Remision
    /// extiende de Behaviour para heredar
    /// las operaciones básicas
    /// </summary>
    public partial class RemisionManagement : Behaviour<Remision>
    {
        /// <summary>
        /// Actualiza la remision para que esté cancelada
        /// </summary>
        /// <param name="connectionString">Cadena de conexion</param>
        /// <param name="idComprobante">id del comprobante de la remision</param>
        /// <param name="login">login del usuario que cancela</param>
        /// <param name="idUsuario">id del usuario que cancela</param>
        /// <returns>true si se actualizo</returns>
        public Boolean ToUpdateCanceladaByIdComprobante(string connectionString, Int64 idComprobante, string login, Int64 idUsuario)
        {
            // Marks every remision row whose Comprobante equals idComprobante as cancelled and
            // records the time, login and user id. It returns true once the statement commits,
            // even if no row matched, because the affected-row count is not read. On any exception
            // it rolls back when a transaction exists, reports the error and returns false.
            Boolean response = false;
            MySqlCommand cmd = null;
            MySqlConnection cn = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
            {
                port = 3306;
            }
            StringBuilder stb = new StringBuilder();

            // The cancellation time is taken from the clock of the machine running this code, not
            // from the database server.
            DateTime fechaActual = DateTime.Now;

            // Hour, minute and second are concatenated without zero padding, so 9 hours, 5 minutes
            // and 7 seconds travel as 9:5:7. STR_TO_DATE turns that text back into a datetime
            // using the format in the same statement. Only the login goes through a parameter;
            // idUsuario and idComprobante are numeric and written into the text directly.
            stb.Append("UPDATE remision Set IsCancelada = " + 1 + ", FechaCancelacion = STR_TO_DATE('" + fechaActual.Year + "-" + fechaActual.Month + "-" + fechaActual.Day + " " + fechaActual.Hour + ":" + fechaActual.Minute + ":" + fechaActual.Second + "', '%Y-%m-%d %H:%i:%s'), LoginCancelo = @login, IdUsuarioCancelo = " + idUsuario + " WHERE Comprobante = " + idComprobante + ";");
            MySqlTransaction transaccion = null;
            try
            {
                cn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(stb.ToString(), cn);
                // A null login is stored as an empty string rather than as NULL.
                cmd.Parameters.AddWithValue("@login", login ?? String.Empty);
                cn.Open();
                // BeginTransaction needs the connection opened on the line above. The update only
                // becomes permanent at Commit.
                transaccion = cn.BeginTransaction();
                cmd.ExecuteNonQuery();
                transaccion.Commit();
                response = true;
            }
            catch (Exception ex)
            {
                // The transaction is still null when the failure happened while creating or
                // opening the connection, so there is nothing to roll back in that case.
                if (transaccion != null)
                {
                    transaccion.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                // Runs on both success and failure, so the connection is closed even after a
                // reported exception.
                if (cn != null)
                {
                    cn.Close();
                }
            }
            return response;
        }
        /// <summary>
        /// Verifica si existe el comprobante con el id indicado
        /// </summary>
        /// <param name="connectionString">Cadena de conexion</param>
        /// <param name="IdComprobante">id comprobante</param>
        /// <returns>true si existe</returns>
        public Boolean existsRemision(string connectionString, Int64 IdComprobante)
        {
            // Returns true when the comprobante table has a row with this id. Only comprobante is
            // queried, not remision, so any existing comprobante id gives true whether or not a
            // remision row points to it. No row, or any exception, gives false.
            Boolean exits = false;
            MySqlCommand cmd = null;
            MySqlConnection cn = null;
            try
            {
                cn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("SELECT IdComprobante from comprobante where IdComprobante =" + IdComprobante, cn);
                cn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // Fill adds a table even when the query returns nothing, so the guard below has to
                // check the row count to tell found from not found.
                adapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    exits = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
            return exits;
        }
        /// <summary>
        /// Select sql
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="idComprobante">id comprobante</param>
        /// <returns>Remision</returns>
        public Remision ToSelectDesconectado(string connectionString, Int64 idComprobante)
        {
            
            // Loads one remision with its linked invoice and branch. If no row matches, or the
            // query fails before the row is read, the result is this freshly created Remision,
            // never null. The caller has to tell "not found" from "found" by inspecting the
            // object.
            Remision remision = new Remision();
            FacturaElectronica factura = new FacturaElectronica();
            FacturaElectronicaManagement aux = new FacturaElectronicaManagement();
            MySqlCommand cmd = null;
            MySqlConnection cn = null;
            try
            {
                cn = new MySqlConnection(connectionString);
                StringBuilder sb = new StringBuilder();
                // The IFNULL wrappers turn a NULL LoginCancelo into an empty string and a NULL
                // Factura, IdClienteGral or ISH into 0, so the parsing below sees a value instead
                // of DBNull for those columns.
                sb.Append("SELECT Comprobante, Subtotal, Descuento, IVA,TasaIVA, IsUtilizada, IsEliminada, IsCancelada, FechaCancelacion, IFNULL(LoginCancelo, \"\")");
                sb.Append(" AS LoginCancelo, IdUsuarioCancelo, IFNULL(Factura, 0) AS Factura,Sucursal,Login,FechaExpedicion, IFNULL(IdClienteGral,0) as IdClienteGral");
                sb.Append(" ,DescGral,Total, IsPagado, IdUsuarioCompletoPago, FechaCompletoPago, FechaEntrega, Anticipo, ClienteString, EmpresaString, Direccion, Telefonos, Email, IsCotizacion, GeneraIva, RfcString, IdTipoPago, NotaGral, LugarDeExpedicion, MetodoDePago, IFNULL(ISH,0) as ISH, IdMetodoDePago, NumeroDeCuenta, ObservacionesMetodoDePago, Banco ");
                sb.Append(" FROM remision ");
                sb.Append(" INNER JOIN Comprobante ");
                sb.Append(" ON remision.Comprobante = Comprobante.IdComprobante	");
                // IsEliminada counts as not deleted when it is NULL or false, and IsUtilizada must
                // be false. Cancelled remisiones are still returned, because IsCancelada is not
                // filtered. The id is appended as text, and only the first matching row is read
                // below.
                sb.Append(" AND IFNULL(IsEliminada, 0) = FALSE AND IsUtilizada = FALSE AND Comprobante =");
                sb.Append(idComprobante.ToString());
                
                cmd = new MySqlCommand(sb.ToString(), cn);
                cn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {

                    #region Variables
                    // These defaults survive whenever a column is empty or fails to parse: zero
                    // for numbers, an empty string for text, false for flags and DateTime.MinValue
                    // for dates.
                    Int64 idRemisionConsulta = 0;
                    Decimal subTotal = 0;
                    Decimal descuento = 0;
                    Decimal iva = 0;
                    Boolean isUtilizada = false;
                    Boolean isEliminada = false;
                    Boolean isCancelada = false;
                    DateTime fechaCancelacion = new DateTime();

                    string loginCancelo = "";
                    Int64 idUsuarioCancelo = 0;
                    Int64 factId = 0;
                    Int64 sucursal = 0;
                    string login = String.Empty;
                    DateTime fechaexpedicio = new DateTime();
                    Decimal descGen = 0;
                    Decimal totalg = 0;
                    DateTime fechaCompleto = new DateTime();
                    DateTime fechaEntrega = new DateTime();
                    Decimal anticipo = 0;
                    Int64 idClienteGral = 0;
                    string clienteString = "";
                    string empresaString = "";
                    string direccion = "";
                    string telefonos = "";
                    string email = "";
                    Boolean isEstimado = false;
                    Boolean isIva = false;
                    String rfcString = "";
                    Boolean isPagado = false;
                    Int64 idUsuarioLiquido = 0;
                    Decimal tasaIva = 0;
                    Int64 idTipoPago = 0;
                    String notaGral = "";
                    string lugarDeExpedicion = "";
                    string metodoDePago = "";
                    Decimal ish = 0;
                    Int64 idMetodoDePago = 0;
                    string numeroDeCuenta = "";
                    string observacionesMetodoDePago = "";
                    string banco = "";
                    #endregion

                    #region parse and declare variables
                    // A DataRow gives DBNull for SQL NULL, and its ToString is empty. TryParse
                    // rejects that text and sets the out variable to zero, so NULL and unparsable
                    // values both end as 0.
                    Int64.TryParse(ds.Tables[0].Rows[0]["Comprobante"].ToString(), out idRemisionConsulta);
                    Decimal.TryParse(ds.Tables[0].Rows[0]["Subtotal"].ToString(), out subTotal);
                    Decimal.TryParse(ds.Tables[0].Rows[0]["Descuento"].ToString(), out descuento);
                    Decimal.TryParse(ds.Tables[0].Rows[0]["IVA"].ToString(), out iva);
                    // The null test never trips on a DataRow value, so the empty-text test is what
                    // skips SQL NULL and keeps the default false. Only text exactly equal to "1"
                    // makes the flag true; any other text makes it false. The same rule is
                    // repeated for IsEliminada, IsCancelada, IsPagado, IsCotizacion and GeneraIva.
                    if (ds.Tables[0].Rows[0]["IsUtilizada"] != null && !ds.Tables[0].Rows[0]["IsUtilizada"].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsUtilizada"].ToString().Equals("1"))
                        {
                            isUtilizada = true;
                        }
                        else
                        {
                            isUtilizada = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["IsEliminada"] != null && !ds.Tables[0].Rows[0]["IsEliminada"].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsEliminada"].ToString().Equals("1"))
                        {
                            isEliminada = true;
                        }
                        else
                        {
                            isEliminada = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["IsCancelada"] != null && !ds.Tables[0].Rows[0]["IsCancelada"].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsCancelada"].ToString().Equals("1"))
                        {
                            isCancelada = true;
                        }
                        else
                        {
                            isCancelada = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["FechaCancelacion"] != null && !ds.Tables[0].Rows[0]["FechaCancelacion"].ToString().Equals(String.Empty))
                    {
                        // The date is parsed from the text produced by the value's ToString, using
                        // the current culture; if parsing fails the date is set to
                        // DateTime.MinValue.
                        DateTime.TryParse(ds.Tables[0].Rows[0]["FechaCancelacion"].ToString(), out fechaCancelacion);
                    }
                    if (ds.Tables[0].Rows[0]["LoginCancelo"] != null && !ds.Tables[0].Rows[0]["LoginCancelo"].ToString().Equals(String.Empty))
                    {
                        loginCancelo = ds.Tables[0].Rows[0]["LoginCancelo"].ToString();
                    }
                    Int64.TryParse(ds.Tables[0].Rows[0]["IdUsuarioCancelo"].ToString(), out idUsuarioCancelo);
                    Int64.TryParse(ds.Tables[0].Rows[0]["Factura"].ToString(), out factId);
                    Int64.TryParse(ds.Tables[0].Rows[0]["Sucursal"].ToString(), out sucursal);
                    // Login is copied without an empty check, so a NULL value becomes an empty
                    // string through DBNull's ToString.
                    login = ds.Tables[0].Rows[0]["Login"].ToString();
                    if (ds.Tables[0].Rows[0]["FechaExpedicion"] != null && !ds.Tables[0].Rows[0]["FechaExpedicion"].ToString().Equals(String.Empty))
                    {
                        DateTime.TryParse(ds.Tables[0].Rows[0]["FechaExpedicion"].ToString(), out fechaexpedicio);
                    }
                    Decimal.TryParse(ds.Tables[0].Rows[0]["DescGral"].ToString(), out descGen);
                    Decimal.TryParse(ds.Tables[0].Rows[0]["Total"].ToString(), out totalg);
                    Decimal.TryParse(ds.Tables[0].Rows[0]["TasaIVA"].ToString(), out tasaIva);
                    if (ds.Tables[0].Rows[0]["IsPagado"] != null && !ds.Tables[0].Rows[0]["IsPagado"].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsPagado"].ToString().Equals("1"))
                        {
                            isPagado = true;
                        }
                        else
                        {
                            isPagado = false;
                        }
                    }
                    // Unlike the flag checks, there is no empty-text test here. A NULL still ends
                    // as 0 or DateTime.MinValue, because TryParse fails on empty text.
                    if (ds.Tables[0].Rows[0]["IdUsuarioCompletoPago"] != null)
                    {
                        Int64.TryParse(ds.Tables[0].Rows[0]["IdUsuarioCompletoPago"].ToString(), out idUsuarioLiquido);
                    }
                    if (ds.Tables[0].Rows[0]["FechaCompletoPago"] != null)
                    {
                        DateTime.TryParse(ds.Tables[0].Rows[0]["FechaCompletoPago"].ToString(), out fechaCompleto);
                    }
                    if (ds.Tables[0].Rows[0]["FechaEntrega"] != null && !ds.Tables[0].Rows[0]["FechaEntrega"].ToString().Equals(String.Empty))
                    {
                        DateTime.TryParse(ds.Tables[0].Rows[0]["FechaEntrega"].ToString(), out fechaEntrega);
                    }
                    if (ds.Tables[0].Rows[0]["Anticipo"] != null)
                    {
                        Decimal.TryParse(ds.Tables[0].Rows[0]["Anticipo"].ToString(), out anticipo);
                    }
                    Int64.TryParse(ds.Tables[0].Rows[0]["IdClienteGral"].ToString(), out idClienteGral);
                    if (ds.Tables[0].Rows[0]["ClienteString"] != null && !ds.Tables[0].Rows[0]["ClienteString"].ToString().Equals(String.Empty))
                    {
                        clienteString = ds.Tables[0].Rows[0]["ClienteString"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["EmpresaString"] != null && !ds.Tables[0].Rows[0]["EmpresaString"].ToString().Equals(String.Empty))
                    {
                        empresaString = ds.Tables[0].Rows[0]["EmpresaString"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["Direccion"] != null && !ds.Tables[0].Rows[0]["Direccion"].ToString().Equals(String.Empty))
                    {
                        direccion = ds.Tables[0].Rows[0]["Direccion"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["Telefonos"] != null && !ds.Tables[0].Rows[0]["Telefonos"].ToString().Equals(String.Empty))
                    {
                        telefonos = ds.Tables[0].Rows[0]["Telefonos"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["Email"] != null && !ds.Tables[0].Rows[0]["Email"].ToString().Equals(String.Empty))
                    {
                        email = ds.Tables[0].Rows[0]["Email"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["RfcString"] != null && !ds.Tables[0].Rows[0]["RfcString"].ToString().Equals(String.Empty))
                    {
                        rfcString = ds.Tables[0].Rows[0]["RfcString"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["IsCotizacion"] != null && !ds.Tables[0].Rows[0]["IsCotizacion"].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["IsCotizacion"].ToString().Equals("1"))
                        {
                            isEstimado = true;
                        }
                        else
                        {
                            isEstimado = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["GeneraIva"] != null && !ds.Tables[0].Rows[0]["GeneraIva"].ToString().Equals(String.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["GeneraIva"].ToString().Equals("1"))
                        {
                            isIva = true;
                        }
                        else
                        {
                            isIva = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["IdTipoPago"] != null)
                    {
                        Int64.TryParse(ds.Tables[0].Rows[0]["IdTipoPago"].ToString(), out idTipoPago);
                    }
                    if (ds.Tables[0].Rows[0]["NotaGral"] != null && !ds.Tables[0].Rows[0]["NotaGral"].ToString().Equals(String.Empty))
                    {
                        notaGral = ds.Tables[0].Rows[0]["NotaGral"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["LugarDeExpedicion"] != null && !ds.Tables[0].Rows[0]["LugarDeExpedicion"].ToString().Equals(String.Empty))
                    {
                        lugarDeExpedicion = ds.Tables[0].Rows[0]["LugarDeExpedicion"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["MetodoDePago"] != null && !ds.Tables[0].Rows[0]["MetodoDePago"].ToString().Equals(String.Empty))
                    {
                        metodoDePago = ds.Tables[0].Rows[0]["MetodoDePago"].ToString();
                    }
                    // Same pattern as above on one line: a NULL or unparsable ISH or
                    // IdMetodoDePago leaves zero.
                    if (ds.Tables[0].Rows[0]["ISH"] != null) Decimal.TryParse(ds.Tables[0].Rows[0]["ISH"].ToString(), out ish);
                    if (ds.Tables[0].Rows[0]["IdMetodoDePago"] != null) Int64.TryParse(ds.Tables[0].Rows[0]["IdMetodoDePago"].ToString(), out idMetodoDePago);
                    if (ds.Tables[0].Rows[0]["NumeroDeCuenta"] != null && !ds.Tables[0].Rows[0]["NumeroDeCuenta"].ToString().Equals(String.Empty))
                    {
                        numeroDeCuenta = ds.Tables[0].Rows[0]["NumeroDeCuenta"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["Banco"] != null && !ds.Tables[0].Rows[0]["Banco"].ToString().Equals(String.Empty))
                    {
                        banco = ds.Tables[0].Rows[0]["Banco"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["ObservacionesMetodoDePago"] != null && !ds.Tables[0].Rows[0]["ObservacionesMetodoDePago"].ToString().Equals(String.Empty))
                    {
                        observacionesMetodoDePago = ds.Tables[0].Rows[0]["ObservacionesMetodoDePago"].ToString();
                    }
                    #endregion
                    // The object is replaced before it is filled, so an exception in the steps
                    // below returns a partly filled remision instead of the initial empty one.
                    remision = new Remision();
                    remision.Descuento = descuento;
                    if (factId > 0)
                    {
                        // The invoice is read through the connection string from EmpresaSingleton,
                        // not through the connectionString argument. If the two differ, the
                        // remision and its invoice come from different databases. Nothing is
                        // loaded when the Factura column was NULL, because the query turned NULL
                        // into 0.
                        factura = aux.ToSelectSQLByIdFactura(EmpresaSingleton.GetConnectionStringMYSQL(), factId);
                    }
                    // Factura is kept only when the loaded invoice has a positive IdComprobante;
                    // otherwise it is set to null. A null Factura therefore covers both "no
                    // invoice linked" and "invoice lookup returned nothing usable".
                    if (factura != null && factura.IdComprobante > 0)
                    {
                        remision.Factura = new FacturaElectronica();
                        remision.Factura = factura;
                    }
                    else
                    {
                        remision.Factura = null;
                    }
                    remision.FechaCancelacion = fechaCancelacion;
                    remision.IdComprobante = idRemisionConsulta;
                    remision.IdUsuarioCancelo = idUsuarioCancelo;
                    remision.IsCancelada = isCancelada;
                    remision.IsEliminada = isEliminada;
                    remision.IsUtilizada = isUtilizada;
                    remision.IVA = iva;
                    remision.Login = loginCancelo;
                    remision.Subtotal = subTotal;
                    remision.FechaExpedicion = fechaexpedicio;
                    remision.DescGral = descGen;

                    remision.Total = totalg;
                    remision.TasaIVA = tasaIva;
                    //cargar sucursal
                    if (sucursal > 0)
                    {
                        // The branch is loaded only for a positive Sucursal id, and through the
                        // connectionString argument. With a NULL or zero id, Sucursal keeps
                        // whatever value a new Remision starts with.
                        SucursalManagement aux2 = new SucursalManagement();
                        remision.Sucursal = aux2.ToSelectDesconectadoByIdSucursal(connectionString, sucursal);
                    }
                    remision.Login = login;
                    remision.IsPagado = isPagado;
                    remision.IdUsuarioCompletoPago = idUsuarioLiquido;
                    remision.FechaCompletoPago = fechaCompleto;
                    remision.FechaEntrega = fechaEntrega;
                    remision.Anticipo = anticipo;
                    remision.IdClienteGral = idClienteGral;
                    remision.ClienteString = clienteString;
                    remision.EmpresaString = empresaString;
                    remision.Direccion = direccion;
                    remision.Telefonos = telefonos;
                    remision.Email = email;
                    remision.IsCotizacion = isEstimado;
                    remision.GeneraIva = isIva;
                    remision.RfcString = rfcString;
                    remision.IdTipoPago = idTipoPago;
                    remision.NotaGral = notaGral;
                    remision.LugarDeExpedicion = lugarDeExpedicion;
                    remision.MetodoDePago = metodoDePago;
                    remision.ISH = ish;
                    remision.IdMetodoDePago = idMetodoDePago;
                    remision.NumeroDeCuenta = numeroDeCuenta;
                    remision.ObservacionesMetodoDePago = observacionesMetodoDePago;
                    remision.Banco = banco;
                    
                }
            }
            catch (Exception ex)
            {
                // Failures in the query, in the parsing or in the invoice and branch lookups all
                // end here. The method then returns whatever object has been built so far.
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
            return remision;
        }
        /// <summary>
        /// Metodo para agregar una remision
        /// </summary>
        /// <param name="connectionString">Cadena de conexion</param>
        /// <param name="remision">Objeto del tipo remision</param>
        /// <returns>id generado</returns>
        public Int64 ToSaveSQL(string connectionString, Remision remision)
        {
            // Saves a new remision and returns its comprobante id on success, or 0 after cleaning
            // up on failure. The three checks before the try throw straight to the caller, so they
            // are not reported through HandleKernelException. The first two run before anything is
            // written.
            Int64 idConsulta = 0;
            bool insertCommitted = false;
            // A positive id means the object was already persisted, so saving it again is refused.
            if(remision.IdComprobante > 0)
            {
                throw new Exception("Para persistir la remision debe tener el id de comprobante 0");
            }
            // A null or empty ProductosVendidos list is rejected, because the product loop below
            // is the only thing that links sold items to the remision.
            if(remision.ProductosVendidos == null || !(remision.ProductosVendidos.Count > 0))
            {
                throw new Exception("La remision debe contener algun producto de venta");
            }
            ComprobanteManagement comprobanteManagement = new ComprobanteManagement();
            Comprobante comprobante = remision;
            // The comprobante row is written first, and its id is stored in
            // remision.IdComprobante. The remision insert, the product links and any later purge
            // all use that id.
            remision.IdComprobante = comprobanteManagement.ToSaveSQL(connectionString, comprobante);
            // A non-positive id means the comprobante insert produced no usable row, and the
            // method throws before writing the remision row.
            if(comprobante.IdComprobante <= 0)
            {
                throw new Exception("No pudo persistir el objeto comprobante en remision");
            }
            MySqlCommand cmd = null;
            MySqlConnection cn = null;
            // Numbers, flags and ids are written into the SQL text. Text columns go through
            // parameters, but a null or empty string is written as the literal null instead of a
            // placeholder. For example, an Email of "" inserts NULL, while a non-empty Email
            // inserts @Email.
            StringBuilder stb = new StringBuilder();
            stb.Append(" INSERT INTO remision ");
            stb.Append(" (Comprobante,Subtotal, Descuento, IVA, IsUtilizada, IsEliminada, IsCancelada, FechaCancelacion, LoginCancelo, IdUsuarioCancelo, Factura, ClienteString, EmpresaString, Direccion, Telefonos, Email, IsCotizacion, GeneraIva, RfcString) ");
            stb.Append(" values(");
            stb.Append(remision.IdComprobante.ToString());
            stb.Append(",");
            stb.Append(remision.Subtotal.ToString());
            stb.Append(",");
            stb.Append(remision.Descuento.ToString());
            stb.Append(",");
            stb.Append(remision.IVA.ToString());
            stb.Append(",");
            // Boolean ToString gives True or False, which MySQL reads as its boolean literals.
            stb.Append(remision.IsUtilizada.ToString());
            stb.Append(",");
            stb.Append(remision.IsEliminada.ToString());
            stb.Append(",");
            stb.Append(remision.IsCancelada.ToString());
            stb.Append(",");
            // The text returned by ConnectionUtil.GetDateInMysqlToString is inserted into the
            // statement exactly as returned.
            stb.Append(ConnectionUtil.GetDateInMysqlToString(remision.FechaCancelacion));
            stb.Append(",");
            stb.Append("@LoginCancelo");
            stb.Append(",");
            stb.Append(remision.IdUsuarioCancelo);
            stb.Append(",");
            // The Factura column gets the invoice's comprobante id only when an invoice with a
            // positive id is attached; otherwise it gets NULL.
            if(remision.Factura != null && remision.Factura.IdComprobante > 0)
            {
                stb.Append(remision.Factura.IdComprobante);
            }                               
            else
            {
                stb.Append("null");
            }
            stb.Append(",");
            if(remision.ClienteString != null && !remision.ClienteString.Equals(String.Empty))
            {
                stb.Append("@ClienteString");
            }                               
            else
            {
                stb.Append("null");
            }
            stb.Append(",");
            if(remision.EmpresaString != null && !remision.EmpresaString.Equals(String.Empty))
            {
                stb.Append("@EmpresaString");
            }
            else
            {
                stb.Append("null");
            }
            stb.Append(",");
            if(remision.Direccion != null && !remision.Direccion.Equals(String.Empty))
            {
                stb.Append("@Direccion");
            }
            else
            {
                stb.Append("null");
            }
            stb.Append(",");
            if(remision.Telefonos != null && !remision.Telefonos.Equals(String.Empty))
            {
                stb.Append("@Telefonos");
            }
            else
            {
                stb.Append("null");
            } 
            stb.Append(",");
            if(remision.Email != null && !remision.Email.Equals(String.Empty))
            {
                stb.Append("@Email");
            }
            else
            {
                stb.Append("null");
            }
            stb.Append(",");
            stb.Append(remision.IsCotizacion);
            stb.Append(",");
            stb.Append(remision.GeneraIva);
            stb.Append(",");
            if(remision.RfcString != null && !remision.RfcString.Equals(String.Empty))
            {
                stb.Append("@RfcString");
            }
            else
            {
                stb.Append("null");
            }
            
            stb.Append(");");
            // The second statement runs on the same connection and returns that connection's last
            // generated auto-increment id. ExecuteScalar reads that value, because the INSERT
            // itself produces no result set. The parsed value is later replaced by
            // remision.IdComprobante on success, or by 0 on failure.
            stb.Append(" SELECT LAST_INSERT_ID();");
           
            MySqlTransaction transaccion = null;
            try
            {
                cn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(stb.ToString(), cn);
                // A null LoginCancelo is sent as an empty string, while the other text values are
                // sent as DBNull. Parameters whose placeholder was replaced by the literal null
                // are still added but are not referenced in the SQL.
                cmd.Parameters.AddWithValue("@LoginCancelo", remision.LoginCancelo ?? String.Empty);
                cmd.Parameters.AddWithValue("@ClienteString", (object)remision.ClienteString ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@EmpresaString", (object)remision.EmpresaString ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Direccion", (object)remision.Direccion ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Telefonos", (object)remision.Telefonos ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Email", (object)remision.Email ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@RfcString", (object)remision.RfcString ?? DBNull.Value);
                cn.Open();
                transaccion = cn.BeginTransaction();
                object idTmp = cmd.ExecuteScalar();
                Int64.TryParse(idTmp.ToString(), out idConsulta);
                // The remision row is committed before the products are saved. From here on a
                // failure cannot be rolled back and is undone by PurgaRemisionSQL instead.
                // insertCommitted tells the catch block which of the two situations it is in.
                transaccion.Commit();
                insertCommitted = true;

                bool saveAllProducts = true;
                ProductoVendidoManagement productoVendidoManagement = new ProductoVendidoManagement();
                // Each product is saved first and then linked to the comprobante, and the loop
                // stops at the first failed save or link. For example, with three products where
                // linking the second fails, the third is never saved, the purge runs and the
                // method returns 0.
                foreach(ProductoVendido productoVendido in remision.ProductosVendidos)
                {
                    Int64 idProductoVendido = productoVendidoManagement.ToSaveSQL(connectionString, productoVendido);
                    if(idProductoVendido > 0)
                    {
                        productoVendido.IdProductoVendido = idProductoVendido;
                        if(!productoVendidoManagement.ToSaveComprobanteProductoVendidoSQL(connectionString, remision.IdComprobante, idProductoVendido))
                        {
                            saveAllProducts = false;
                            break;
                        }
                    }
                    else
                    {
                        saveAllProducts = false;
                        break;
                    }
                }
                // On success the method returns the comprobante id, which is also the key of the
                // remision row, not the value read from LAST_INSERT_ID.
                if(saveAllProducts)
                {
                    idConsulta = remision.IdComprobante;
                }
                else
                {
                    // The purge runs the three deletes for this comprobante id. Product rows
                    // already saved in the loop are handed only to ProductoVendidoManagement's
                    // link delete.
                    PurgaRemisionSQL(connectionString, comprobante.IdComprobante);
                    idConsulta = 0;
                }
            }
            catch (Exception ex)
            {
                // The rollback applies only before the commit; the purge then removes the rows
                // already written for this comprobante.
                if (transaccion != null && !insertCommitted)
                {
                    transaccion.Rollback();
                }
                PurgaRemisionSQL(connectionString, remision.IdComprobante);
                // The error is reported rather than rethrown, so after cleanup a caller only sees
                // the 0 return value.
                idConsulta = 0;
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
            return idConsulta;
        }
        /// <summary>
        /// Elimina la remision borrando todo lo relacionado a ella
        /// </summary>
        /// <param name="connectionString">Cadena de conexion</param>
        /// <param name="idRemision">id de la remision</param>
        /// <returns>true si los tres borrados terminaron bien</returns>
        public Boolean PurgaRemisionSQL(string connectionString, Int64 idRemision)
        {
            // Deletes, in this order, the product links, the remision row and the comprobante row
            // for one id. Each call sits to the left of &&, so it runs even after an earlier
            // delete failed. The result is true only when all three succeed. For example, link
            // delete false, remision true and comprobante true return false, yet all three deletes
            // were attempted.
            Boolean response = false;
            ProductoVendidoManagement productoManagement = new ProductoVendidoManagement();
            ComprobanteManagement comprobanteManagement = new ComprobanteManagement();
            response = productoManagement.ToDeleteComprobanteTieneProductosVendidosSQL(connectionString, idRemision);
            response = ToDeleteSQL(connectionString, idRemision) && response;
            response = comprobanteManagement.ToDeleteSQL(connectionString, idRemision) && response;
            return response;
        }
        /// <summary>
        /// Elimina de remision por id
        /// </summary>
        /// <param name="connectionString">Cadena de conexion</param>
        /// <param name="idRemision">id de la remision</param>
        /// <returns>true si se elimino</returns>
        public Boolean ToDeleteSQL(string connectionString, Int64 idRemision)
        {
            // Deletes the remision row whose Comprobante equals idRemision. It returns true when
            // the statement commits, including when no row matched, and false after a rollback and
            // reported exception.
            Boolean response = false;
            MySqlCommand cmd = null;
            MySqlConnection cn = null;
            StringBuilder stb = new StringBuilder();
            stb.Append("Delete from remision");
            stb.Append(" where Comprobante = " + idRemision.ToString() + ";");
            MySqlTransaction transaccion = null;
            try
            {
                cn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(stb.ToString(), cn);
                cn.Open();
                transaccion = cn.BeginTransaction();
                cmd.ExecuteNonQuery();
                transaccion.Commit();
                response = true;
            }
            catch (Exception ex)
            {
                if (transaccion != null)
                {
                    transaccion.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
            return response;
        }
        /// <summary>
        /// Obtiene el listado de remisiones segun la fecha
        /// </summary>
        /// <param name="year">Año</param>
        /// <param name="month">Mes</param>
        /// <param name="day">dia</param>
        /// <param name="rangoMenor">id minimo (incluido)</param>
        /// <param name="rangoMayor">id maximo (excluido)</param>
        /// <returns>Listado de remisiones para importar</returns>
        public List<ObjImportacionRemision> ToSelectAllDesconectadoByYearMonthDayPaginacion(int year, int month, int day, Int64 rangoMenor, Int64 rangoMayor)
        {
            // Returns the unused, non-cancelled remisiones issued on one calendar day, within an
            // id window, that have not yet been recorded in importacionescuenta. One list item is
            // built per row.
            List<ObjImportacionRemision> listObjImportacionRemision = new List<ObjImportacionRemision>();
            ObjImportacionRemision objImportacionRemision = new ObjImportacionRemision();
            MySqlCommand cmd = null;
            MySqlConnection cn = null;

            // This method does not take a connection string. It builds one from the stored
            // configuration, using the default port when none is configured.
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
            {
                port = 3306;
            }
            string connectionString = "Server=" + EmpresaSingleton.Configuracion.IpServidorBD + ";Port=" + port + ";Database=" + EmpresaSingleton.Configuracion.NombreBD + ";UID=" + EmpresaSingleton.Configuracion.UsuarioBD + ";Password=" + EmpresaSingleton.Configuracion.PasswordBD + ";";

            try
            {
                cn = new MySqlConnection(connectionString);
                // rangoMenor is included and rangoMayor excluded, so 100 and 200 select ids 100 to
                // 199. The NOT IN subquery skips ids that importacionescuenta already lists with
                // IsRemision true. Year, month and day are compared separately on FechaExpedicion,
                // and rows come back oldest first.
                cmd = new MySqlCommand("SELECT DISTINCT c.IdComprobante, c.FechaExpedicion, c.Total, r.Subtotal, r.Descuento, r.IVA FROM comprobante c INNER JOIN remision r ON c.IdComprobante = r.Comprobante AND r.IsUtilizada = false AND r.IsCancelada = false Where c.IdComprobante  NOT IN (SELECT IdCltSerPro FROM importacionescuenta ic WHERE ic.IsRemision = true ) AND c.IdComprobante >= " + rangoMenor + " AND c.IdComprobante < " + rangoMayor + " AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = " + month + " AND DAY(c.FechaExpedicion) = " + day + " ORDER BY c.FechaExpedicion ASC ", cn);
                cn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);

                if(ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    Int64 idRemision = 0;
                    DateTime fechaExpedicion = new DateTime();
                    Decimal total = 0;
                    Decimal subTotal = 0;
                    Decimal descuento = 0;
                    Decimal iva = 0;
                    // All six values are reset on each pass, so a value that fails to parse
                    // becomes zero or DateTime.MinValue rather than carrying over from the
                    // previous row.
                    for(int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        idRemision = 0;
                        fechaExpedicion = new DateTime();
                        total = 0;
                        subTotal = 0;
                        descuento = 0;
                        iva = 0;
                        // Columns are read by position, so their order must match the SELECT list:
                        // id, expedition date, total, subtotal, discount, IVA.
                        if(ds.Tables[0].Rows[i][0] != null)
                        {
                            Int64.TryParse(ds.Tables[0].Rows[i][0].ToString(), out idRemision);
                        }
                        if(ds.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(ds.Tables[0].Rows[i][1].ToString(), out fechaExpedicion);
                        }
                        if (ds.Tables[0].Rows[i][2] != null)
                        {
                            Decimal.TryParse(ds.Tables[0].Rows[i][2].ToString(), out total);
                        }
                        if (ds.Tables[0].Rows[i][3] != null)
                        {
                            Decimal.TryParse(ds.Tables[0].Rows[i][3].ToString(), out subTotal);
                        }
                        if (ds.Tables[0].Rows[i][4] != null)
                        {
                            Decimal.TryParse(ds.Tables[0].Rows[i][4].ToString(), out descuento);
                        }
                        if (ds.Tables[0].Rows[i][5] != null)
                        {
                            Decimal.TryParse(ds.Tables[0].Rows[i][5].ToString(), out iva);
                        }
                        objImportacionRemision = new ObjImportacionRemision();
                        objImportacionRemision.Descuento = descuento;
                        // Fecha and Hora are formatted with the current culture of the running
                        // process, so their text depends on the machine's regional settings.
                        objImportacionRemision.Fecha = fechaExpedicion.ToShortDateString();
                        objImportacionRemision.Hora = fechaExpedicion.ToLongTimeString();
                        objImportacionRemision.IdRemision = idRemision;
                        objImportacionRemision.Iva = iva;
                        objImportacionRemision.Subtotal = subTotal;
                        objImportacionRemision.Total = total;
                        // The same comprobante id is stored in both ID and IdRemision.
                        objImportacionRemision.ID = idRemision;
                        listObjImportacionRemision.Add(objImportacionRemision);
                    }
                }
            }
            catch (Exception ex)
            {
                // The list is returned as built so far, which is empty when the query itself
                // failed.
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
            return listObjImportacionRemision;
        }
    }
}
