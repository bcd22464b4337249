/*
 * Reads remision records joined to their comprobante rows from MySQL and turns each result row
 * into a Remision or a ProductoVendidoWrapper. Every method opens its own connection from the
 * given connection string, builds SQL text, fills a DataSet and copies column values into objects,
 * closing the connection in a finally block. Exceptions go to
 * ExceptionUtilKernel.HandleKernelException, and the method then returns whatever it had built so
 * far. ToSelectAllByPeriodo returns nothing; it pushes page after page to a callback along with a
 * progress percentage. MaxIdDesconectado reads the highest remision id, and
 * GetProductosVendidosFromComprobanteDesconectado reads the product lines of one comprobante.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using entities.orm.empresarial;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClientPerformance.utilsStandalone;
using entities.orm.empresarial.facturacion;
using System.Xml.Schema;
using System.Xml.Serialization;
using MySql.Data;
using log4net;
using pymeClient.entities.wrappers;
namespace entities.dao.empresarial.facturacion
{
	public partial class RemisionManagement : Behaviour<Remision>
	{
		/// <summary>
		/// Returns the remisiones that are not used, deleted or cancelled and have no factura (NULL
		/// or 0), with only the remision and comprobante columns mapped. The list comes back empty
		/// when nothing matches or when the query fails before any row is mapped.
		/// </summary>
		public List<Remision> RemisionesToFacturaAdministradorDesconectado (string connectionString)
		{
			var _ReturnVariable = new List<Remision> ();
			MySqlCommand command = null;
			MySqlConnection connection = null;
			try {
				connection = new MySqlConnection (connectionString);
				var sbQuery = new StringBuilder ();
				// DISTINCT removes duplicate rows that the join to comprobante could otherwise
				// produce. IFNULL treats a NULL flag as false, so rows whose flags were never set
				// still match.
				sbQuery.Append ("SELECT DISTINCT Comprobante,Subtotal,Descuento,IVA,IsUtilizada,Factura,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,IsCancelada,Login FROM remision re ");
				sbQuery.Append ("INNER JOIN comprobante c ON re.Comprobante = c.IdComprobante ");
				sbQuery.Append (" WHERE ");
				sbQuery.Append (" IFNULL(re.IsUtilizada, false) = FALSE and IFNULL(re.IsEliminada, false) = FALSE and IFNULL(re.IsCancelada, false) = FALSE");
				sbQuery.Append (" and IFNULL(re.Factura, 0) = 0 and IFNULL(re.IsCancelada, false) = FALSE");
				command = new MySqlCommand (sbQuery.ToString (), connection);
				connection.Open ();
				var adapter = new MySqlDataAdapter (command);
				var dataSet = new DataSet ();
				adapter.Fill (dataSet);
				// An empty result skips the loop and the method returns the empty list created
				// above.
				if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables [0].Rows != null && dataSet.Tables [0].Rows.Count > 0) {
					for (var index = 0; index < dataSet.Tables [0].Rows.Count; index++) {
						var item = new Remision ();
						item.IdComprobante = 0;
						long idComprobante;
						// For a SQL NULL, DataRow returns DBNull.Value, and its ToString is empty
						// text. TryParse fails on that and writes 0 into its out argument.
						long.TryParse (dataSet.Tables [0].Rows [index] ["Comprobante"].ToString (), out idComprobante);
						item.IdComprobante = idComprobante;
						decimal subTotal;
						subTotal = 0;
						// This check never stops a SQL NULL, because DataRow gives DBNull rather
						// than null. The NULL reaches TryParse as empty text, and the failed parse
						// leaves subTotal at 0. The same holds for every numeric column below.
						if (dataSet.Tables [0].Rows [index] ["Subtotal"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["Subtotal"].ToString (), out subTotal);
						item.Subtotal = subTotal;
						decimal descuento;
						descuento = 0;
						if (dataSet.Tables [0].Rows [index] ["Descuento"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["Descuento"].ToString (), out descuento);
						item.Descuento = descuento;
						decimal iva;
						iva = 0;
						if (dataSet.Tables [0].Rows [index] ["IVA"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["IVA"].ToString (), out iva);
						item.IVA = iva;
						// Only a value whose text is exactly "1" sets the flag. Any other text,
						// including the empty text of a NULL, leaves the Remision default.
						if (dataSet.Tables [0].Rows [index] ["IsUtilizada"] != null && dataSet.Tables [0].Rows [index] ["IsUtilizada"].ToString ().Equals ("1"))
							item.IsUtilizada = true;
						long factura = 0;
						if (dataSet.Tables [0].Rows [index] ["Factura"] != null)
							long.TryParse (dataSet.Tables [0].Rows [index] ["Factura"].ToString (), out factura);
						// A positive id becomes a FacturaElectronica stub that carries only its
						// IdComprobante. Otherwise Factura stays at the Remision default.
						if (factura > 0) {
							item.Factura = new FacturaElectronica ();
							item.Factura.IdComprobante = factura;
						}
						// DateTime.Now survives only if the parse succeeds. A failed parse, for
						// example on the empty text of a NULL date, makes TryParse set expedicion
						// to DateTime.MinValue.
						var expedicion = DateTime.Now;
						if (dataSet.Tables [0].Rows [index] ["FechaExpedicion"] != null)
							DateTime.TryParse (dataSet.Tables [0].Rows [index] ["FechaExpedicion"].ToString (), out expedicion);
						item.FechaExpedicion = expedicion;
						decimal total;
						total = 0;
						if (dataSet.Tables [0].Rows [index] ["Total"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["Total"].ToString (), out total);
						item.Total = total;
						decimal descGral;
						descGral = 0;
						if (dataSet.Tables [0].Rows [index] ["DescGral"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["DescGral"].ToString (), out descGral);
						item.DescGral = descGral;
						decimal tasaIva;
						tasaIva = 0;
						if (dataSet.Tables [0].Rows [index] ["TasaIVA"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["TasaIVA"].ToString (), out tasaIva);
						item.TasaIVA = tasaIva;
						long sucursal = 0;
						if (dataSet.Tables [0].Rows [index] ["Sucursal"] != null)
							long.TryParse (dataSet.Tables [0].Rows [index] ["Sucursal"].ToString (), out sucursal);
						// As with Factura, only a positive id creates a Sucursal stub, and that
						// stub holds just the id.
						if (sucursal > 0) {
							item.Sucursal = new Sucursal ();
							item.Sucursal.IdSucursal = sucursal;
						}

						if (dataSet.Tables [0].Rows [index] ["IsCancelada"] != null && dataSet.Tables [0].Rows [index] ["IsCancelada"].ToString ().Equals ("1"))
							item.IsCancelada = true;
						if (dataSet.Tables [0].Rows [index] ["Login"] != null)
							item.Login = dataSet.Tables [0].Rows [index] ["Login"].ToString ();
						_ReturnVariable.Add (item);
					}
				}
			} catch (System.Exception ex) {
				// If mapping fails partway, the items already added stay in the list that is
				// returned below.
				ExceptionUtilKernel.HandleKernelException (ex, true, true, false);
			} finally {
				// Closing in finally releases the connection on both the success path and the
				// exception path.
				if (connection != null) connection.Close ();
			}
			return _ReturnVariable;
		}

		/// <summary>
		/// Loads the remisiones of a date range in pages and hands each page to
		/// bindDataSourceProgress together with a completion percentage. idUsuario and idSucursal
		/// filter only when they are positive. A first query fetches one row plus the total count;
		/// the loop then fetches pageSize rows at a time from that offset until the total is
		/// reached.
		/// </summary>
		public void ToSelectAllByPeriodo (string connectionString, DateTime periodoInicial, DateTime periodoFinal, BindEnumerable<Remision> bindDataSourceProgress, long idUsuario = 0, long idSucursal = 0, long pageSize = 200)
		{
			DataTable dataTable = null;
			MySqlCommand command = null;
			MySqlConnection connection = null;
			MySqlTransaction transaction = null;
			DataSet dataSet = null;
			try {
				
				var sbQuery = new StringBuilder ();
				// SQL_CALC_FOUND_ROWS with LIMIT 1 makes MySQL compute the row count the query
				// would have without the limit. The FOUND_ROWS select appended below reads that
				// count, so one round trip yields the first row and the total.
				sbQuery.Append ("SELECT DISTINCT SQL_CALC_FOUND_ROWS Comprobante,Subtotal,Descuento,IVA,IsUtilizada,Factura,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,IsCancelada,Login, IFNULL(s.Nombre, 'SIN SUCURSAL') as NombreS, IFNULL(cte.CodigoCliente, 'SIN CÓDIGO') as CodigoCliente, RfcString, ClienteString, IdClienteGral, IdTerminal FROM remision re INNER JOIN comprobante c ON re.Comprobante = c.IdComprobante LEFT OUTER JOIN sucursal s ON c.Sucursal = s.IdSucursal LEFT OUTER JOIN cliente cte ON c.IdClienteGral = cte.Persona  ");
				// BETWEEN includes both dates. The clause ends in AND because every optional
				// filter and the closing IsUtilizada/IsEliminada condition follow it.
				sbQuery.Append ("WHERE c.FechaExpedicion between  " + ConnectionUtil.GetDateInMysqlToString (periodoInicial) + " AND  " + ConnectionUtil.GetDateInMysqlToString (periodoFinal) + " AND  ");
				// The id is joined into the SQL text as a number, and each optional filter ends
				// with And to chain onto the next condition.
				if (idSucursal > 0)
					sbQuery.Append (" IfNull(Sucursal,0)=" + idSucursal + " And ");
				if (idUsuario > 0) sbQuery.Append (" IfNull(IdUsuarioVendio,0)=" + idUsuario + " And ");
				sbQuery.Append (" IFNULL(re.IsUtilizada, false) = FALSE and IFNULL(re.IsEliminada, false) = FALSE ORDER BY FechaExpedicion desc");
				sbQuery.Append (" limit 1; ");
				// This second statement fills Tables[1] with a single Total row. IFNULL turns a
				// NULL count into 0.
				sbQuery.Append ("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
				connection = new MySqlConnection (connectionString);
				connection.Open ();
				transaction = connection.BeginTransaction ();
				command = new MySqlCommand (sbQuery.ToString (), connection, transaction);
				var adapter = new MySqlDataAdapter (command);
				dataSet = new DataSet ();
				adapter.Fill (dataSet);
				// -1 marks the total as not yet read. It is replaced from Tables[1] on the first
				// pass, which is the only pass that has two tables.
				var count = -1L;
				long offset = 0;
				// Trace with 450 matching rows and pageSize 200: the first pass maps 1 row and
				// reports 0%. Then offset 1 loads 200 rows (44%), offset 201 loads 200 (89%), and
				// offset 401 loads 49 (100%). At offset 450 the offset is no longer below count,
				// so the loop breaks.
				while (true) {
					// On the first pass offset is 0, so the DataSet from the one-row query is used
					// as it is. Later passes rebuild the same SQL with a page window.
					if (offset > 0) {
						sbQuery.Clear ();
						sbQuery.Append ("SELECT DISTINCT SQL_CALC_FOUND_ROWS Comprobante,Subtotal,Descuento,IVA,IsUtilizada,Factura,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,IsCancelada,Login, IFNULL(s.Nombre, 'SIN SUCURSAL') as NombreS, IFNULL(cte.CodigoCliente, 'SIN CÓDIGO') as CodigoCliente, RfcString, ClienteString, IdClienteGral, IdTerminal FROM remision re INNER JOIN comprobante c ON re.Comprobante = c.IdComprobante LEFT OUTER JOIN sucursal s ON c.Sucursal = s.IdSucursal LEFT OUTER JOIN cliente cte ON c.IdClienteGral = cte.Persona  ");
						sbQuery.Append ("WHERE c.FechaExpedicion between  " + ConnectionUtil.GetDateInMysqlToString (periodoInicial) + " AND  " + ConnectionUtil.GetDateInMysqlToString (periodoFinal) + " AND  ");
						if (idSucursal > 0)
							sbQuery.Append (" IfNull(Sucursal,0)=" + idSucursal + " And ");
						if (idUsuario > 0) sbQuery.Append (" IfNull(IdUsuarioVendio,0)=" + idUsuario + " And ");
						sbQuery.Append (" IFNULL(re.IsUtilizada, false) = FALSE and IFNULL(re.IsEliminada, false) = FALSE ORDER BY FechaExpedicion desc");
						// LIMIT offset, pageSize skips the rows already delivered. This relies on
						// the same ORDER BY FechaExpedicion desc as the first query.
						sbQuery.Append (string.Format (" limit {0} , {1};", offset, pageSize));
						// These page commands are created on the open connection without the
						// transaction argument. They return only one table, so count keeps the
						// value read on the first pass.
						command = new MySqlCommand (sbQuery.ToString (), connection);
						adapter = new MySqlDataAdapter (command);
						dataSet = new DataSet ();
						adapter.Fill (dataSet);
					}
					if (dataSet.Tables.Count > 0 && dataSet.Tables [0].Rows != null && dataSet.Tables [0].Rows.Count > 0) {
						// Field<long> needs Tables[1] to hold a Total column typed as long.
						if (dataSet.Tables.Count == 2) count = dataSet.Tables [1].Rows [0].Field<long> ("Total");
						// The arithmetic is done in long before the result is stored as float, so
						// the fraction is truncated. For example, (200 + 1) * 100 / 450 gives 44,
						// not 44.67.
						float percent = (((((dataSet.Tables [0].Rows.Count) + offset) * 100) / count));
						var result = new List<Remision> ();
						for (var index = 0; index < dataSet.Tables [0].Rows.Count; index++) {
							var item = new Remision ();
							item.IdComprobante = 0;
							long idComprobante;
							long.TryParse (dataSet.Tables [0].Rows [index] ["Comprobante"].ToString (), out idComprobante);
							item.IdComprobante = idComprobante;
							decimal subTotal;
							subTotal = 0;
							if (dataSet.Tables [0].Rows [index] ["Subtotal"] != null)
								decimal.TryParse (dataSet.Tables [0].Rows [index] ["Subtotal"].ToString (), out subTotal);
							item.Subtotal = subTotal;
							decimal descuento;
							descuento = 0;
							if (dataSet.Tables [0].Rows [index] ["Descuento"] != null)
								decimal.TryParse (dataSet.Tables [0].Rows [index] ["Descuento"].ToString (), out descuento);
							item.Descuento = descuento;
							decimal iva;
							iva = 0;
							if (dataSet.Tables [0].Rows [index] ["IVA"] != null)
								decimal.TryParse (dataSet.Tables [0].Rows [index] ["IVA"].ToString (), out iva);
							item.IVA = iva;
							if (dataSet.Tables [0].Rows [index] ["IsUtilizada"] != null && dataSet.Tables [0].Rows [index] ["IsUtilizada"].ToString ().Equals ("1"))
								item.IsUtilizada = true;
							long factura = 0;
							if (dataSet.Tables [0].Rows [index] ["Factura"] != null)
								long.TryParse (dataSet.Tables [0].Rows [index] ["Factura"].ToString (), out factura);
							if (factura > 0) {
								item.Factura = new FacturaElectronica ();
								item.Factura.IdComprobante = factura;
							}
							var expedicion = DateTime.Now;
							if (dataSet.Tables [0].Rows [index] ["FechaExpedicion"] != null)
								DateTime.TryParse (dataSet.Tables [0].Rows [index] ["FechaExpedicion"].ToString (), out expedicion);
							item.FechaExpedicion = expedicion;
							decimal total;
							total = 0;
							if (dataSet.Tables [0].Rows [index] ["Total"] != null)
								decimal.TryParse (dataSet.Tables [0].Rows [index] ["Total"].ToString (), out total);
							item.Total = total;
							decimal descGral;
							descGral = 0;
							if (dataSet.Tables [0].Rows [index] ["DescGral"] != null)
								decimal.TryParse (dataSet.Tables [0].Rows [index] ["DescGral"].ToString (), out descGral);
							item.DescGral = descGral;
							decimal tasaIva;
							tasaIva = 0;
							if (dataSet.Tables [0].Rows [index] ["TasaIVA"] != null)
								decimal.TryParse (dataSet.Tables [0].Rows [index] ["TasaIVA"].ToString (), out tasaIva);
							item.TasaIVA = tasaIva;
							long sucursal = 0;
							if (dataSet.Tables [0].Rows [index] ["Sucursal"] != null)
								long.TryParse (dataSet.Tables [0].Rows [index] ["Sucursal"].ToString (), out sucursal);
							var nombreSucursal = "";
							if (dataSet.Tables [0].Rows [index] ["NombreS"] != null)
								nombreSucursal = dataSet.Tables [0].Rows [index] ["NombreS"].ToString ();
							// A positive branch id triggers a separate lookup per row through
							// SucursalManagement, using EmpresaSingleton's connection string
							// rather than the one passed in. Otherwise a Sucursal is built from
							// the row, and NombreS falls back to 'SIN SUCURSAL' when the LEFT JOIN
							// finds no branch.
							if (sucursal > 0) item.Sucursal = new SucursalManagement ().ToSelectDesconectadoByIdSucursal (EmpresaSingleton.GetConnectionStringMYSQL (), sucursal, null, null); else
								item.Sucursal = new Sucursal () { IdSucursal = sucursal, Nombre = nombreSucursal };

							if (dataSet.Tables [0].Rows [index] ["IsCancelada"] != null && dataSet.Tables [0].Rows [index] ["IsCancelada"].ToString ().Equals ("1"))
								item.IsCancelada = true;
							if (dataSet.Tables [0].Rows [index] ["Login"] != null)
								item.Login = dataSet.Tables [0].Rows [index] ["Login"].ToString ();
							string codigoCliente = "";
							if (dataSet.Tables [0].Rows [index] ["CodigoCliente"] != null) codigoCliente = dataSet.Tables [0].Rows [index] ["CodigoCliente"].ToString ();
							string rfc = "";
							if (dataSet.Tables [0].Rows [index] ["RfcString"] != null) rfc = dataSet.Tables [0].Rows [index] ["RfcString"].ToString ();
							string razonSocial = "";
							if (dataSet.Tables [0].Rows [index] ["ClienteString"] != null) razonSocial = dataSet.Tables [0].Rows [index] ["ClienteString"].ToString ();
							long idClienteGral = 0;
							if (dataSet.Tables [0].Rows [index] ["IdClienteGral"] != null) long.TryParse (dataSet.Tables [0].Rows [index] ["IdClienteGral"].ToString (), out idClienteGral);
							item.IdClienteGral = idClienteGral;
							item.RfcString = rfc;
							item.ClienteString = razonSocial;
							long idTerminal = 0;
							if (dataSet.Tables [0].Rows [index] ["IdTerminal"] != null) long.TryParse (dataSet.Tables [0].Rows [index] ["IdTerminal"].ToString (), out idTerminal);
							item.IdTerminal = idTerminal;
							result.Add (item);
						}
						// The callback gets one batch per pass: a single row on the first pass,
						// then up to pageSize rows per pass.
						bindDataSourceProgress (percent, result);
						offset += dataSet.Tables [0].Rows.Count;
						// Looping continues only while rows remain. When the offset reaches or
						// passes count, control falls through to break.
						if (offset < count)
							continue;
					}
					// The loop also ends here when a pass returns no rows. If the first query
					// matches nothing, the callback is never invoked.
					break;
				}
			} catch (System.Exception ex) {
				ExceptionUtilKernel.HandleKernelException (ex, true, true, false);
			} finally {
				if (connection != null) connection.Close ();
			}
		}

		/// <summary>
		/// Returns the remisiones that are not used or deleted and whose comprobante date falls in
		/// the given month and year, newest first. Rows are mapped with the same rules as
		/// ToSelectAllByPeriodo.
		/// </summary>
		public List<Remision> ToSelectAllBySucAndFechaMesDesconectado (string connectionString, int mes, int anio)
		{
			var _ReturnVariable = new List<Remision> ();
			MySqlCommand command = null;
			MySqlConnection connection = null;
			try {
				connection = new MySqlConnection (connectionString);
				var sbQuery = new StringBuilder ();
				sbQuery.Append ("SELECT DISTINCT Comprobante,Subtotal,Descuento,IVA,IsUtilizada,Factura,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,IsCancelada,Login, IFNULL(s.Nombre, 'SIN SUCURSAL') as NombreS, IFNULL(cte.CodigoCliente, 'SIN CÓDIGO') as CodigoCliente, RfcString, ClienteString, IdClienteGral, IdTerminal FROM remision re INNER JOIN comprobante c ON re.Comprobante = c.IdComprobante LEFT OUTER JOIN sucursal s ON c.Sucursal = s.IdSucursal LEFT OUTER JOIN cliente cte ON c.IdClienteGral = cte.Persona  ");
				// YEAR and MONTH are compared to the numbers joined into the SQL text. A mes
				// outside 1–12 matches no row, because MONTH only yields 1 to 12.
				sbQuery.Append ("WHERE YEAR(c.FechaExpedicion) = " + anio + " AND MONTH(c.FechaExpedicion) = " + mes + " AND  ");
				sbQuery.Append (" IFNULL(re.IsUtilizada, false) = FALSE and IFNULL(re.IsEliminada, false) = FALSE ORDER BY FechaExpedicion desc");
				command = new MySqlCommand (sbQuery.ToString (), connection);
				connection.Open ();
				var adapter = new MySqlDataAdapter (command);
				var dataSet = new DataSet ();
				adapter.Fill (dataSet);
				if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables [0].Rows != null && dataSet.Tables [0].Rows.Count > 0) {
					for (var index = 0; index < dataSet.Tables [0].Rows.Count; index++) {
						var item = new Remision ();
						item.IdComprobante = 0;
						long idComprobante;
						long.TryParse (dataSet.Tables [0].Rows [index] ["Comprobante"].ToString (), out idComprobante);
						item.IdComprobante = idComprobante;
						decimal subTotal;
						subTotal = 0;
						if (dataSet.Tables [0].Rows [index] ["Subtotal"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["Subtotal"].ToString (), out subTotal);
						item.Subtotal = subTotal;
						decimal descuento;
						descuento = 0;
						if (dataSet.Tables [0].Rows [index] ["Descuento"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["Descuento"].ToString (), out descuento);
						item.Descuento = descuento;
						decimal iva;
						iva = 0;
						if (dataSet.Tables [0].Rows [index] ["IVA"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["IVA"].ToString (), out iva);
						item.IVA = iva;
						if (dataSet.Tables [0].Rows [index] ["IsUtilizada"] != null && dataSet.Tables [0].Rows [index] ["IsUtilizada"].ToString ().Equals ("1"))
							item.IsUtilizada = true;
						long factura = 0;
						if (dataSet.Tables [0].Rows [index] ["Factura"] != null)
							long.TryParse (dataSet.Tables [0].Rows [index] ["Factura"].ToString (), out factura);
						if (factura > 0) {
							item.Factura = new FacturaElectronica ();
							item.Factura.IdComprobante = factura;
						}
						var expedicion = DateTime.Now;
						if (dataSet.Tables [0].Rows [index] ["FechaExpedicion"] != null)
							DateTime.TryParse (dataSet.Tables [0].Rows [index] ["FechaExpedicion"].ToString (), out expedicion);
						item.FechaExpedicion = expedicion;
						decimal total;
						total = 0;
						if (dataSet.Tables [0].Rows [index] ["Total"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["Total"].ToString (), out total);
						item.Total = total;
						decimal descGral;
						descGral = 0;
						if (dataSet.Tables [0].Rows [index] ["DescGral"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["DescGral"].ToString (), out descGral);
						item.DescGral = descGral;
						decimal tasaIva;
						tasaIva = 0;
						if (dataSet.Tables [0].Rows [index] ["TasaIVA"] != null)
							decimal.TryParse (dataSet.Tables [0].Rows [index] ["TasaIVA"].ToString (), out tasaIva);
						item.TasaIVA = tasaIva;
						long sucursal = 0;
						if (dataSet.Tables [0].Rows [index] ["Sucursal"] != null)
							long.TryParse (dataSet.Tables [0].Rows [index] ["Sucursal"].ToString (), out sucursal);
						var nombreSucursal = "";
						if (dataSet.Tables [0].Rows [index] ["NombreS"] != null)
							nombreSucursal = dataSet.Tables [0].Rows [index] ["NombreS"].ToString ();
						// The branch is built only from the row's id and the joined name, with no
						// extra lookup. An unmatched branch gets 'SIN SUCURSAL'.
						item.Sucursal = new Sucursal () { IdSucursal = sucursal, Nombre = nombreSucursal };

						if (dataSet.Tables [0].Rows [index] ["IsCancelada"] != null && dataSet.Tables [0].Rows [index] ["IsCancelada"].ToString ().Equals ("1"))
							item.IsCancelada = true;
						if (dataSet.Tables [0].Rows [index] ["Login"] != null)
							item.Login = dataSet.Tables [0].Rows [index] ["Login"].ToString ();
						string codigoCliente = "";
						if (dataSet.Tables [0].Rows [index] ["CodigoCliente"] != null) codigoCliente = dataSet.Tables [0].Rows [index] ["CodigoCliente"].ToString ();
						string rfc = "";
						if (dataSet.Tables [0].Rows [index] ["RfcString"] != null) rfc = dataSet.Tables [0].Rows [index] ["RfcString"].ToString ();
						string razonSocial = "";
						if (dataSet.Tables [0].Rows [index] ["ClienteString"] != null) razonSocial = dataSet.Tables [0].Rows [index] ["ClienteString"].ToString ();
						long idClienteGral = 0;
						if (dataSet.Tables [0].Rows [index] ["IdClienteGral"] != null) long.TryParse (dataSet.Tables [0].Rows [index] ["IdClienteGral"].ToString (), out idClienteGral);
						item.IdClienteGral = idClienteGral;
						item.RfcString = rfc;
						item.ClienteString = razonSocial;
						long idTerminal = 0;
						if (dataSet.Tables [0].Rows [index] ["IdTerminal"] != null) long.TryParse (dataSet.Tables [0].Rows [index] ["IdTerminal"].ToString (), out idTerminal);
						item.IdTerminal = idTerminal;
						_ReturnVariable.Add (item);
					}
				}
			} catch (System.Exception ex) {
				ExceptionUtilKernel.HandleKernelException (ex, true, true, false);
			} finally {
				if (connection != null) connection.Close ();
			}
			return _ReturnVariable;
		}

		/// <summary>
		/// Returns the highest Comprobante id in Remision. It returns 0 when the table is empty or
		/// the query fails.
		/// </summary>
		public long MaxIdDesconectado (string connectionString)
		{
			long _ReturnValue;
			MySqlCommand command = default (MySqlCommand);
			MySqlConnection connection = default (MySqlConnection);
			_ReturnValue = 0;
			try {
				connection = new MySqlConnection (connectionString);
				command = new MySqlCommand ("SELECT max(Comprobante) from Remision", connection);
				connection.Open ();
				var scalar = command.ExecuteScalar ();
				// On an empty table MAX gives NULL, so ExecuteScalar returns DBNull. Its empty
				// text fails TryParse, which leaves 0.
				long.TryParse (scalar.ToString (), out _ReturnValue);
			} catch (Exception ex) {
				ExceptionUtilKernel.HandleKernelException (ex, true, true, false);
			} finally {
				if (connection != null) connection.Close ();
			}
			return _ReturnValue;
		}

		/// <summary>
		/// Returns the product lines attached to one comprobante. A line's quantity combines how
		/// many lines share its Codigo with its TotalProductos value.
		/// </summary>
		public List<ProductoVendidoWrapper> GetProductosVendidosFromComprobanteDesconectado (string connectionString, long idComprobante)
		{
			List<ProductoVendidoWrapper> _ReturnValue = new List<ProductoVendidoWrapper> ();
			MySqlCommand command = null;
			MySqlConnection connection = null;
			try {
				connection = new MySqlConnection (connectionString);
				StringBuilder sbQuery = new StringBuilder ();
				// Columns are read below by position, in the order of this SELECT, from 0 for
				// Cantidad to 13 for Logo. Inserting or reordering a column shifts every index.
				// DISTINCT merges lines only when every selected column matches.
				sbQuery.Append ("SELECT DISTINCT ");
				sbQuery.Append ("IFNULL(agrupacionCantidad.Cantidad,0) AS Cantidad,");
				sbQuery.Append ("Nombre,");
				sbQuery.Append ("Descripcion,");
				sbQuery.Append ("p.Codigo,");
				sbQuery.Append ("PrecioUnitario,");
				sbQuery.Append ("IsEliminado,");
				sbQuery.Append ("TipoItem,");
				sbQuery.Append ("IVA,");
				sbQuery.Append ("Descuento,");
				sbQuery.Append ("UnidadMedida,");
				sbQuery.Append ("TipoImpuesto,");
				sbQuery.Append ("IFNULL(TotalProductos,0),");
				sbQuery.Append ("IFNULL(IdAlmacen, 0),");
				sbQuery.Append ("Logo");
				sbQuery.Append (" FROM productoVendido p ");
				sbQuery.Append ("INNER JOIN ComprobanteTieneProductosVendidos c ");
				sbQuery.Append ("ON p.IdProductoVendido = c.ProductoVendido ");
				sbQuery.Append ("AND c.Comprobante = ");
				sbQuery.Append (idComprobante);
				// The subquery counts this comprobante's lines per Codigo, and the LEFT JOIN
				// attaches that count to each line as Cantidad. IFNULL turns a missing count into
				// 0.
				sbQuery.Append (" LEFT OUTER JOIN (SELECT  ");
				sbQuery.Append ("COUNT(nombre)   AS Cantidad, ");
				sbQuery.Append ("Codigo ");
				sbQuery.Append ("FROM productoVendido p ");
				sbQuery.Append ("INNER JOIN ComprobanteTieneProductosVendidos c ");
				sbQuery.Append ("ON p.IdProductoVendido = c.ProductoVendido AND  ");
				sbQuery.Append ("c.Comprobante = ");
				sbQuery.Append (idComprobante);
				sbQuery.Append (" GROUP BY Codigo) AS agrupacionCantidad ");
				sbQuery.Append (" ON p.Codigo = agrupacionCantidad.Codigo ");
				command = new MySqlCommand (sbQuery.ToString (), connection);
				connection.Open ();
				MySqlDataAdapter adapter = new MySqlDataAdapter (command);
				DataSet dataSet = new DataSet ();
				adapter.Fill (dataSet);
				if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables [0].Rows != null && dataSet.Tables [0].Rows.Count > 0) {
					for (int index = 0; index < dataSet.Tables [0].Rows.Count; index++) {
						ProductoVendidoWrapper item = new ProductoVendidoWrapper ();
						// The index mapping is: 1 Nombre, 2 Descripcion, 3 Codigo, 4
						// PrecioUnitario, 5 IsEliminado, 6 TipoItem, 7 IVA into TasaIVA, 8
						// Descuento into TasaDescuento, 9 UnidadMedida, 10 TipoImpuesto, 12
						// IdAlmacen.
						if (dataSet.Tables [0].Rows [index] [1] != null)
							item.Nombre = dataSet.Tables [0].Rows [index] [1].ToString ();
						if (dataSet.Tables [0].Rows [index] [2] != null)
							item.Descripcion = dataSet.Tables [0].Rows [index] [2].ToString ();
						if (dataSet.Tables [0].Rows [index] [3] != null)
							item.Codigo = dataSet.Tables [0].Rows [index] [3].ToString ();
						// decimal.Parse and int.Parse throw on text that is not a number, such as
						// the empty text of a NULL. The catch below then stops the loop, and the
						// list keeps only the lines already added.
						if (dataSet.Tables [0].Rows [index] [4] != null)
							item.PrecioUnitario = decimal.Parse (dataSet.Tables [0].Rows [index] [4].ToString ());
						if (dataSet.Tables [0].Rows [index] [5] != null)
							if (dataSet.Tables [0].Rows [index] [5].ToString ().Equals ("1"))
								item.IsEliminado = true;
						if (dataSet.Tables [0].Rows [index] [6] != null)
							item.TipoItem = int.Parse (dataSet.Tables [0].Rows [index] [6].ToString ());
						if (dataSet.Tables [0].Rows [index] [7] != null)
							item.TasaIVA = decimal.Parse (dataSet.Tables [0].Rows [index] [7].ToString ());
						if (dataSet.Tables [0].Rows [index] [8] != null)
							item.TasaDescuento = decimal.Parse (dataSet.Tables [0].Rows [index] [8].ToString ());
						if (dataSet.Tables [0].Rows [index] [9] != null) {
							// A unit stored as " - " is shown as "Servicio", and so is a C# null.
							if (dataSet.Tables [0].Rows [index] [9].ToString().Equals(" - ")){
								item.UnidadMedida = "Servicio";
							}else {
								item.UnidadMedida = dataSet.Tables [0].Rows [index] [9].ToString ();
							}

						} else {
							item.UnidadMedida = "Servicio";
						}
						if (dataSet.Tables [0].Rows [index] [10] != null)
							item.TipoImpuesto = dataSet.Tables [0].Rows [index] [10].ToString ();
						if (dataSet.Tables [0].Rows [index] [12] != null) {
							var tempIdAlmacen = 0L;
							long.TryParse (dataSet.Tables [0].Rows [index] [12].ToString (), out tempIdAlmacen);
							item.IdAlmacen = tempIdAlmacen;
						} else
							item.IdAlmacen = 0L;
						decimal cantidadTotal;
						decimal cantidad;
						cantidadTotal = 0;
						cantidad = 0;
						// Column 11 is IFNULL(TotalProductos,0), so it always parses, and a zero
						// leaves cantidadTotal at 0.
						if (dataSet.Tables [0].Rows [index] [11] != null && decimal.Parse (dataSet.Tables [0].Rows [index] [11].ToString ()) != decimal.Zero)
							cantidadTotal = decimal.Parse (dataSet.Tables [0].Rows [index] [11].ToString ());
						if (dataSet.Tables [0].Rows [index] [0] != null)
							cantidad = decimal.Parse (dataSet.Tables [0].Rows [index] [0].ToString ());
						// Example: two identical lines with TotalProductos 3 collapse under
						// DISTINCT into one row with Cantidad 2, which gives 2 × 3 = 6. When only
						// one of the two values is positive, that value is used. When both are 0,
						// Cantidad keeps the wrapper's default.
						if (cantidadTotal > 0 && cantidad > 0) {
							item.Cantidad = (cantidad * cantidadTotal);
						} else {
							if (cantidadTotal > 0)
								item.Cantidad = cantidadTotal;
							else if (cantidad > 0)
								item.Cantidad = cantidad;
						}
						// A NULL Logo has empty text and becomes null. Any other value is cast
						// directly to byte[].
						if (dataSet.Tables [0].Rows [index] ["Logo"] != null && !string.IsNullOrEmpty (dataSet.Tables [0].Rows [index] ["Logo"].ToString ())) {
							item.Logo = (byte[])dataSet.Tables [0].Rows [index] ["Logo"];
						} else {
							item.Logo = null;
						}
						_ReturnValue.Add (item);
					}
				}
			} catch (System.Exception ex) {
				ExceptionUtilKernel.HandleKernelException (ex, true, true, false);
			} finally {
				if (connection != null) connection.Close ();
			}
			return _ReturnValue;
		}
	}
}
