/*
 * Reads, deletes and repairs invoice data in a MySQL database for the FacturaElectronicaManagement
 * partial class. The query and delete methods build one SQL statement with a StringBuilder, open
 * their own MySqlConnection, and close it in a finally block. Read results are filled into a
 * DataSet and copied cell by cell into FacturaElectronica objects. Exceptions go to
 * ExceptionUtilKernel.HandleKernelException, and after it returns the method hands back its
 * starting value: an empty or partly filled list, null, or false. PurgaFacturaSQL opens no
 * connection itself; it chains three delete methods, and each of them commits on its own.
 */
using brateVex.utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using entities.orm;
using System.Data;
using pymeClientPerformance.utilsStandalone;
using pymeClient;
using MySql.Data.MySqlClient;
using entities.orm.essentials;
using entities.orm.empresarial.facturacion;
using entities.orm.empresarial;
using entities.dao.essentials;


namespace entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Clase maestro. Se encarga de hacer la "abstracción del modelo de datos". 
    /// </summary>
    public partial class FacturaElectronicaManagement : Behaviour<FacturaElectronica>
    {
        #region Recover Data

        /// <summary>
        /// Reads the cfds rows for one folio and maps each one to a FacturaElectronica, including
        /// related objects loaded by other Management classes. Columns that are not taken from cfds
        /// are selected as constants, so every column name read in the loop exists in the result
        /// set. If an exception happens partway through the loop, the entities added before it are
        /// still returned.
        /// </summary>
        public List<FacturaElectronica> ToSelectCFDSALLByFolio(string connectionString, long IdFolio)
		{
            List<FacturaElectronica> list = new List<FacturaElectronica>();

			MySqlCommand cmd = null;
			MySqlConnection conn = null;

            try
            {
                StringBuilder sb = new StringBuilder();
                
                // The constant columns fix several values for every row. IVA, IEPS, the
                // retentions, DescGral and TasaIVA come out as 0, and Tipo is always 1. Cliente is
                // 0, so the client lookup further down runs with id 0.
                sb.Append("SELECT DISTINCT IdCfdi as Comprobante,Subtotal,Descuento,0 as IVA,0 as IEPS, 0 as RetIVA, 0 as RetISR,  0 as ImpuestoHospedaje,");
                sb.Append("FormadePago,SelloDigital,LeyendaCFD as LeyendaFactura,CadenaOriginal,IsEliminada,IsCancelada,FechaCancelacion,");
                sb.Append("false as EsExenta,0 as Cliente,FolioTelvovia as Folio,XML,FechaExpedicion,Total,0 as DescGral,  0 as TasaIVA,Sucursal, 1 as Tipo ");
                sb.Append(",  0 as IdTipoPago,'' as PersonalizacionHeader, '' as  PersonalizacionFooter,  0 as DosMillar,  0 as CincoMillar,  0 as PorcentajeAmortizacion,  0 as CantidadAmortizacion, '' as LeyendasDonativos,'' as  NoOficioAutorizacionDonativo, null as FechaOficioAutorizacionDonativo, 0 as CedulaRFC, IFNULL('', '') as LugarExpedicion, IFNULL(MetodoDePago,'') as MetodoPago, Login, '' as RegimenComposite ");
                // IFNULL turns a null seal into an empty string. A null seal and an empty seal
                // then both fail the <> '' test, so only rows with a non-empty SelloDigital are
                // returned.
                sb.Append("FROM cfds fa  WHERE  IFNULL(fa.SelloDigital,'')<>'' and fa.folioTelvovia = " + IdFolio.ToString());

                conn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sb.ToString(), conn);
				// The connection is opened before Fill, so the adapter uses it as it is and leaves
				// it open. The finally block is what closes it.
				conn.Open();
				

				MySqlDataAdapter da = new MySqlDataAdapter(cmd);

				DataSet ds = new DataSet();
				da.Fill(ds);

				// When no table or no row comes back, the loop is skipped and the empty list is
				// returned.
				if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
				{
					for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{
                        FacturaElectronica entity = null;

						long idComprobante = 0;
						// A SQL NULL reaches the row as DBNull.Value, not as null. Its ToString is
						// empty, so TryParse fails and the variable keeps its default. For
						// example, a NULL Comprobante gives idComprobante 0.
						if (ds.Tables[0].Rows[i]["Comprobante"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["Comprobante"].ToString(), out idComprobante);

						decimal subtotal = default(decimal);
						if (ds.Tables[0].Rows[i]["Subtotal"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["Subtotal"].ToString(), out subtotal);

						decimal descuento = default(decimal);
						if (ds.Tables[0].Rows[i]["Descuento"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["Descuento"].ToString(), out descuento);

						decimal iva = default(decimal);
						if (ds.Tables[0].Rows[i]["IVA"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["IVA"].ToString(), out iva);

						decimal ieps = default(decimal);
						if (ds.Tables[0].Rows[i]["IEPS"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["IEPS"].ToString(), out ieps);

						decimal retIva = default(decimal);
						if (ds.Tables[0].Rows[i]["RetIVA"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["RetIVA"].ToString(), out retIva);

						decimal retIsr = default(decimal);
						if (ds.Tables[0].Rows[i]["RetISR"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["RetISR"].ToString(), out retIsr);

						decimal impuestoHospedaje = default(decimal);
						if (ds.Tables[0].Rows[i]["ImpuestoHospedaje"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["ImpuestoHospedaje"].ToString(), out impuestoHospedaje);

						string formaDePago = "";
						if (ds.Tables[0].Rows[i]["FormadePago"] != null)
							formaDePago = ds.Tables[0].Rows[i]["FormadePago"].ToString();

						string selloDigital = "";
						if (ds.Tables[0].Rows[i]["SelloDigital"] != null)
							selloDigital = ds.Tables[0].Rows[i]["SelloDigital"].ToString();

						string leyendaFactura = "";
						if (ds.Tables[0].Rows[i]["LeyendaFactura"] != null)
							leyendaFactura = ds.Tables[0].Rows[i]["LeyendaFactura"].ToString();

						string cadenaOriginal = "";
						if (ds.Tables[0].Rows[i]["CadenaOriginal"] != null)
							cadenaOriginal = ds.Tables[0].Rows[i]["CadenaOriginal"].ToString();

						// The flag is set only when the cell's text is exactly "1". Any other
						// value, including DBNull, leaves it false.
						bool isEliminada = false;
						if (ds.Tables[0].Rows[i]["IsEliminada"] != null && ds.Tables[0].Rows[i]["IsEliminada"].ToString().Equals("1"))
							isEliminada = true;

						bool isCancelada = false;
						if (ds.Tables[0].Rows[i]["IsCancelada"] != null && ds.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1"))
							isCancelada = true;

						bool esExenta = false;
						if (ds.Tables[0].Rows[i]["EsExenta"] != null && ds.Tables[0].Rows[i]["EsExenta"].ToString().Equals("1"))
							esExenta = true;

						// This date is cast directly, so the cell must hold a DateTime. A DBNull
						// here makes the cast throw, which jumps to the catch block and ends the
						// whole read.
						DateTime fechaExpedicion = default(DateTime);
						if (ds.Tables[0].Rows[i]["FechaExpedicion"] != null)
							fechaExpedicion = (DateTime)ds.Tables[0].Rows[i]["FechaExpedicion"];

						// Unlike the issue date, this date also checks for DBNull. A row that was
						// never cancelled therefore keeps default(DateTime) and does not throw.
						DateTime fechaCancelacion = default(DateTime);
						if (ds.Tables[0].Rows[i]["FechaCancelacion"] != null && ds.Tables[0].Rows[i]["FechaCancelacion"] != DBNull.Value)
							fechaCancelacion = (DateTime)ds.Tables[0].Rows[i]["FechaCancelacion"];

						decimal total = default(decimal);
						if (ds.Tables[0].Rows[i]["Total"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["Total"].ToString(), out total);

						decimal descGral = default(decimal);
						if (ds.Tables[0].Rows[i]["DescGral"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["DescGral"].ToString(), out descGral);

						decimal tasaIva = default(decimal);
						if (ds.Tables[0].Rows[i]["TasaIVA"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["TasaIVA"].ToString(), out tasaIva);

						int tipo = 0;
						if (ds.Tables[0].Rows[i]["Tipo"] != null)
							int.TryParse(ds.Tables[0].Rows[i]["Tipo"].ToString(), out tipo);

						long idCliente = 0;
						if (ds.Tables[0].Rows[i]["Cliente"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["Cliente"].ToString(), out idCliente);

						long idFolioCfds = 0;
						if (ds.Tables[0].Rows[i]["Folio"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["Folio"].ToString(), out idFolioCfds);

						long idSucursal = 0;
						if (ds.Tables[0].Rows[i]["Sucursal"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["Sucursal"].ToString(), out idSucursal);

						// The XML cell is parsed as a number. That number is passed below as the
						// id of a Stream record.
						long idXml = 0;
						if (ds.Tables[0].Rows[i]["XML"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["XML"].ToString(), out idXml);

						long idTipoPago = 0;
						if (ds.Tables[0].Rows[i]["IdTipoPago"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["IdTipoPago"].ToString(), out idTipoPago);

						string personalizacionHeader = "";
						if (ds.Tables[0].Rows[i]["PersonalizacionHeader"] != null)
							personalizacionHeader = ds.Tables[0].Rows[i]["PersonalizacionHeader"].ToString();

						string personalizacionFooter = "";
						if (ds.Tables[0].Rows[i]["PersonalizacionFooter"] != null)
							personalizacionFooter = ds.Tables[0].Rows[i]["PersonalizacionFooter"].ToString();

						decimal dosMillar = default(decimal);
						if (ds.Tables[0].Rows[i]["DosMillar"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["DosMillar"].ToString(), out dosMillar);

						decimal cincoMillar = default(decimal);
						if (ds.Tables[0].Rows[i]["CincoMillar"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["CincoMillar"].ToString(), out cincoMillar);

						decimal porcentajeAmortizacion = default(decimal);
						if (ds.Tables[0].Rows[i]["PorcentajeAmortizacion"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["PorcentajeAmortizacion"].ToString(), out porcentajeAmortizacion);

						decimal cantidadAmortizacion = default(decimal);
						if (ds.Tables[0].Rows[i]["CantidadAmortizacion"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["CantidadAmortizacion"].ToString(), out cantidadAmortizacion);

                        string leyendasDonativos = string.Empty;
						if (ds.Tables[0].Rows[i]["LeyendasDonativos"] != null)
                            leyendasDonativos = ds.Tables[0].Rows[i]["LeyendasDonativos"].ToString();

						string noOficioAutorizacionDonativo = string.Empty;
						if (ds.Tables[0].Rows[i]["NoOficioAutorizacionDonativo"] != null)
                            noOficioAutorizacionDonativo = ds.Tables[0].Rows[i]["NoOficioAutorizacionDonativo"].ToString();

                        // The query selects NULL for this column, so the text is empty, TryParse
                        // fails and the date stays at default(DateTime).
                        DateTime fechaOficioAutorizacionDonativo = default(DateTime);
						if (ds.Tables[0].Rows[i]["FechaOficioAutorizacionDonativo"] != null)
							DateTime.TryParse(ds.Tables[0].Rows[i]["FechaOficioAutorizacionDonativo"].ToString(), out fechaOficioAutorizacionDonativo);

						// CedulaRFC is selected as 0, so the RFC stream lookup below is called
						// with id 0.
						long idCedulaRfc = 0;
						if (ds.Tables[0].Rows[i]["CedulaRFC"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["CedulaRFC"].ToString(), out idCedulaRfc);

						string lugarExpedicion = string.Empty;
						if (ds.Tables[0].Rows[i]["LugarExpedicion"] != null)
							lugarExpedicion = ds.Tables[0].Rows[i]["LugarExpedicion"].ToString();

						string metodoPago = string.Empty;
						if (ds.Tables[0].Rows[i]["MetodoPago"] != null)
							metodoPago = ds.Tables[0].Rows[i]["MetodoPago"].ToString();

						string login = string.Empty;
						if (ds.Tables[0].Rows[i]["Login"] != null)
							login = ds.Tables[0].Rows[i]["Login"].ToString();

						string regimenComposite = string.Empty;
						if (ds.Tables[0].Rows[i]["RegimenComposite"] != null)
							regimenComposite = ds.Tables[0].Rows[i]["RegimenComposite"].ToString();

                        // A new entity is built per row after all cells are read. A failure while
                        // parsing a row therefore adds nothing for that row.
                        entity = new FacturaElectronica();
                        entity.IdComprobante = idComprobante;
                        entity.Subtotal = subtotal;
                        entity.Descuento = descuento;
                        entity.IVA = iva;
                        entity.IEPS = ieps;
                        entity.RetIVA = retIva;
                        entity.RetISR = retIsr;
                        entity.ImpuestoHospedaje = impuestoHospedaje;
                        entity.FormadePago = formaDePago;
                        entity.SelloDigital = selloDigital;
                        entity.LeyendaFactura = leyendaFactura;
                        entity.CadenaOriginal = cadenaOriginal;
                        entity.IsEliminada = isEliminada;
                        entity.IsCancelada = isCancelada;
                        entity.EsExenta = esExenta;
                        entity.FechaExpedicion = fechaExpedicion;
                        entity.FechaCancelacion = fechaCancelacion;
                        entity.Total = total;
                        entity.DescGral = descGral;
                        entity.TasaIVA = tasaIva;
                        entity.Total = total;
                        entity.Tipo = tipo;

						// Each row makes five separate lookups: client, folio, branch, XML stream
						// and RFC stream. They are passed the same connection string while this
						// method's connection is still open. What they return for id 0 or an
						// unknown id depends on those methods.
						Cliente entityCliente = new ClienteManagement().ToSelectDesconectadoByIdCliente(connectionString,idCliente);
						entity.Cliente = entityCliente ;

						Folio entityFolio = new FolioManagement().ToSelectDesconectadoByIdFolio(connectionString,idFolioCfds);
						entity.Folio = entityFolio ;

						Sucursal entitySucursal = new SucursalManagement().ToSelectDesconectadoByIdSucursal(connectionString,idSucursal,null,null);
						entity.Sucursal = entitySucursal ;

						// The fully qualified names keep this Stream type apart from any other
						// Stream type in scope, such as System.IO.Stream.
						entities.orm.essentials.Stream entityXML = new entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString,idXml,null,null);
						entity.XML = entityXML ;
                        entity.IdTipoPago = idTipoPago;
                        entity.PersonalizacionHeader = personalizacionHeader;
                        entity.PersonalizacionFooter = personalizacionFooter;
                        entity.DosMillar = dosMillar;
                        entity.CincoMillar = cincoMillar;
                        entity.PorcentajeAmortizacion = porcentajeAmortizacion;
                        entity.CantidadAmortizacion = cantidadAmortizacion;
                        entity.LeyendasDonativos = leyendasDonativos;
                        entity.NoOficioAutorizacionDonativo = noOficioAutorizacionDonativo;
                        entity.FechaOficioAutorizacionDonativo = fechaOficioAutorizacionDonativo;

						entity.CedulaRFC=new StreamManagement().ToSelectDesconectadoByIdStream(connectionString, idCedulaRfc, null, null);

                        entity.LugarDeExpedicion = lugarExpedicion;
                        entity.MetodoDePago = metodoPago;
                        entity.Login = login;
                        entity.RegimenComposite = regimenComposite;

						// Rows are added in the order the DataSet returned them. The query has no
						// ORDER BY, so that order is left to the server.
						list.Add(entity);

					}
				}
            }
            catch (Exception ex)
            {
                // After the handler returns, execution continues to the return statement with
                // whatever the list holds.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
			{
				// Runs on success and on failure. conn is still null only if the failure happened
				// before the connection object was created.
				if ( conn != null )
					conn.Close();
			}

            return list;
		}

        /// <summary>
        /// Deletes the facturaelectronica rows whose Comprobante equals idFactura, inside a
        /// transaction. It returns true once ExecuteNonQuery and Commit finish, even if no row
        /// matched, because the affected-row count is not checked.
        /// </summary>
        public bool ToDeleteSQL(string connectionString, long idFactura)
        {
            bool ban = false;

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            StringBuilder sb = new StringBuilder();

            sb.Append("Delete from facturaelectronica");
            sb.Append(" where Comprobante = " + idFactura.ToString() + ";");

            // Declared outside the try block so the catch block can roll it back.
            MySqlTransaction tx = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sb.ToString(), conn);

                conn.Open();
                // The transaction wraps a single statement. If anything throws before Commit, the
                // catch block rolls it back.
                tx = conn.BeginTransaction();
                cmd.ExecuteNonQuery();
                tx.Commit();

                ban = true;
            }
            catch (Exception ex)
            {
                // tx is still null when the failure came before BeginTransaction, for example when
                // Open failed. Rollback is only attempted once a transaction exists.
                if (tx != null)
                    tx.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            // False means an exception was handled. True means the delete committed, whether or
            // not any rows were removed.
            return ban;
        }

        /// <summary>
        /// Runs the script stored in Recursos.ScriptCorrecionUuidInFacturaElectronica as one
        /// command inside a transaction. It returns true only when the reported affected-row count
        /// is above zero. A run that changes nothing returns false, the same as a failure.
        /// </summary>
        public bool CorrigeUuids(string connectionString)
        {
            bool ban = false;

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            StringBuilder sb = new StringBuilder();

            sb.Append(Recursos.ScriptCorrecionUuidInFacturaElectronica);

            MySqlTransaction tx = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sb.ToString(), conn);
                // CommandTimeout is in seconds, so 3600 gives the script up to one hour instead of
                // the provider's default.
                cmd.CommandTimeout = 3600;

                conn.Open();
                tx = conn.BeginTransaction();
                // result is the count reported by ExecuteNonQuery. It is kept so the return value
                // can reflect whether anything changed.
                int result = cmd.ExecuteNonQuery();
                tx.Commit();

                // Set only after Commit succeeds. A failure in Commit goes to the catch block and
                // leaves ban false.
                ban = result > 0;
            }
            catch (Exception ex)
            {
                if (tx != null)
                    tx.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if ((conn != null))
                    conn.Close();
            }

            return ban;
        }

        /// <summary>
        /// Removes the sold-product rows, the facturaelectronica row and the comprobante row for
        /// one id, in that order. The same id is passed to all three calls. The invoice row is
        /// deleted before the comprobante row, and the read query below links the two through
        /// fa.Comprobante = c.IdComprobante.
        /// </summary>
        public bool PurgaFacturaSQL(string connectionString, long idFacturaElectronica)
        {
            bool ban = false;

            ProductoVendidoManagement pvm = new ProductoVendidoManagement();

            // Each step opens its own connection and transaction, so a failure in a later step
            // leaves the earlier deletions committed. Every step runs, whatever the result of the
            // one before.
            ban = pvm.ToDeleteComprobanteTieneProductosVendidosSQL(connectionString, idFacturaElectronica);

            // The call sits left of && so it runs even when ban is already false. Written as ban
            // && ToDeleteSQL(...), short-circuiting would skip the delete after an earlier
            // failure.
            ban = ToDeleteSQL(connectionString, idFacturaElectronica) && ban;

            ComprobanteManagement cm = new ComprobanteManagement();

            // This is ComprobanteManagement's ToDeleteSQL, not the method of the same name in this
            // class. The same left-hand ordering keeps it running after an earlier failure.
            ban = cm.ToDeleteSQL(connectionString, idFacturaElectronica) && ban;

            // Returns true only when all three calls succeed.

            return ban;
        }

        /// <summary>
        /// Returns one summary invoice for a folio id. It joins facturaelectronica with
        /// comprobante, folio, sucursal and persona, and filters by folio and by the configured
        /// invoicing type. It returns null when nothing matches or when an exception is handled.
        /// </summary>
        public FacturaElectronica ToSelectAllSQLByFolio(string connectionString, long folio)
        {
            FacturaElectronica result = null;

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            try
            {
                StringBuilder sb = new StringBuilder();

                // Only display fields are selected: dates, folio number and series, branch and
                // client names, total, cancel flag and voucher id.
                sb.Append("SELECT DISTINCT FechaCancelacion,FechaExpedicion,NFolio,Serie,suc.Nombre as NombreS,per.Nombre as NombreP,Total,IsCancelada,c.IdComprobante FROM facturaelectronica fa ");
                sb.Append("INNER JOIN comprobante c ON fa.Comprobante = c.IdComprobante ");
                sb.Append("INNER JOIN folio fol ON fa.Folio = fol.IdFolio ");
                sb.Append("INNER JOIN sucursal suc ON c.Sucursal = suc.IdSucursal ");
                sb.Append("INNER JOIN persona per ON fa.Cliente = per.IdPersona ");
                // These filters are appended to the ON clause of the last inner join rather than a
                // WHERE clause, which gives the same rows for inner joins. IFNULL(fa.Tipo,0) lets
                // a null Tipo match a configured type of 0. EmpresaSingleton.Configuracion must be
                // loaded before this runs.
                sb.Append(" AND fa.Folio=" + folio.ToString()+ " AND IFNULL(fa.Tipo,0)= " + EmpresaSingleton.Configuracion.TipoFacturacion);

                conn = new MySqlConnection(connectionString);

                cmd = new MySqlCommand(sb.ToString(), conn);

                conn.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(cmd);

                DataSet ds = new DataSet();
                da.Fill(ds);
                // Only Rows[0] is mapped. DISTINCT removes only fully identical rows, and there is
                // no ORDER BY, so with several matches the server decides which one is used.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idComprobante = 0;
                    if (ds.Tables[0].Rows[0]["IdComprobante"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["IdComprobante"].ToString(), out idComprobante);

                    DateTime fechaCancelacion = default(DateTime);
                    // A DBNull cancellation date leaves default(DateTime), so an invoice that was
                    // never cancelled reads without error.
                    if (ds.Tables[0].Rows[0]["FechaCancelacion"] != null && ds.Tables[0].Rows[0]["FechaCancelacion"] != DBNull.Value)
                        fechaCancelacion = (DateTime)ds.Tables[0].Rows[0]["FechaCancelacion"];

                    DateTime fechaExpedicion = default(DateTime);
                    // Cast directly, so a DBNull issue date throws into the catch block and the
                    // method returns null.
                    if (ds.Tables[0].Rows[0]["FechaExpedicion"] != null)
                        fechaExpedicion = (DateTime)ds.Tables[0].Rows[0]["FechaExpedicion"];

                    long nFolio = 0;
                    if (ds.Tables[0].Rows[0]["NFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["NFolio"].ToString(), out nFolio);

                    string serie = "";
                    if (ds.Tables[0].Rows[0]["Serie"] != null)
                        serie = ds.Tables[0].Rows[0]["Serie"].ToString();

                    string nombreSucursal = "";
                    if (ds.Tables[0].Rows[0]["NombreS"] != null)
                        nombreSucursal = ds.Tables[0].Rows[0]["NombreS"].ToString();

                    string nombreCliente = "";
                    if (ds.Tables[0].Rows[0]["NombreP"] != null)
                        nombreCliente = ds.Tables[0].Rows[0]["NombreP"].ToString();

                    decimal total = default(decimal);
                    if (ds.Tables[0].Rows[0]["Total"] != null)
                        decimal.TryParse(ds.Tables[0].Rows[0]["Total"].ToString(), out total);

                    bool isCancelada = false;
                    if (ds.Tables[0].Rows[0]["IsCancelada"] != null && ds.Tables[0].Rows[0]["IsCancelada"].ToString().Equals("1"))
                        isCancelada = true;

                    // The related objects are created new and only partly filled. Folio gets only
                    // NFolio and Serie, Sucursal and Cliente get only Nombre. No further lookups
                    // are made.
                    result = new FacturaElectronica();
                    result.IdComprobante = idComprobante;
                    result.FechaCancelacion = fechaCancelacion;
                    result.FechaExpedicion = fechaExpedicion;
                    result.Folio = new Folio();
                    result.Folio.NFolio = nFolio;
                    result.Folio.Serie = serie;
                    result.Sucursal = new Sucursal();
                    result.Sucursal.Nombre = nombreSucursal;
                    result.Cliente = new Cliente();
                    result.Cliente.Nombre = nombreCliente;
                    result.Total = total;
                    result.IsCancelada = isCancelada;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return result;
        }

        //Pedido = Sucursal + Facturas NO LIGADAS a UNA REMISION
        public List<FacturaElectronica> SelectAllFacturasForPedidosBySucursalYearMonthDay(string connectionString, long idSucursal, int year, int month, int day)
        {
            // Lists the vouchers of one branch issued on a given calendar day. Invoice, folio,
            // remision and client data are left-joined, so vouchers without an invoice still
            // appear. Rows whose remision is marked as used are dropped in the loop, not in SQL.
            List<FacturaElectronica> result = new List<FacturaElectronica>();
            // Declared once but assigned a new object on every iteration, so each list item is a
            // separate instance.
            FacturaElectronica entity = null;

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            try
            {
                StringBuilder sb = new StringBuilder();

                // IFNULL puts the text 'Sin RFC' or 'Sin Razón Social' in place of a missing
                // client match, so these fields are never empty because of a failed join.
                sb.Append("Select Distinct c.FechaExpedicion as FechaExpedicion, c.IdComprobante as IdComprobante, c.FechaEntrega as FechaEntrega, c.IsEntregado as Entregado, fe.Folio as IdFolio, fo.NFolio as NumFolio, c.IsPagado as Pagado, re.IsUtilizada as Utilizada, IFNULL(cte.RFC, 'Sin RFC') AS RFC, IFNULL(per.NombreCompleto, 'Sin Razón Social') AS NombreCompleto, c.Total from comprobante c ");
                sb.Append("Left Outer Join facturaelectronica fe ON c.IdComprobante = fe.Comprobante ");
                sb.Append("Left Outer Join folio fo ON fe.Folio = fo.IdFolio ");
                sb.Append("Left Outer Join remision re ON c.IdComprobante = re.Comprobante ");
                // The client can come from either the voucher's general client or the invoice's
                // client. The invoice's client is used when present, otherwise the general client.
                sb.Append("LEFT OUTER JOIN cliente cte ON (IFNULL(fe.Cliente, c.IdClienteGral) = cte.Persona) ");
                sb.Append("LEFT OUTER JOIN persona per ON (IFNULL(fe.Cliente, c.IdClienteGral) = per.IdPersona) ");
                // All three date parts must match. Every voucher issued at any time during that
                // day is included, whatever its hour.
                sb.Append("WHERE c.Sucursal = " + idSucursal + " ");
                sb.Append("AND YEAR(FechaExpedicion) = " + year + " ");
                sb.Append("AND MONTH(FechaExpedicion) = " + month + " ");
                sb.Append("AND DAY(FechaExpedicion) = " + day);

                conn = new MySqlConnection(connectionString);

                cmd = new MySqlCommand(sb.ToString(), conn);

                conn.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(cmd);

                DataSet ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        DateTime fechaExpedicion = default(DateTime);
                        // Dates here are parsed from text instead of cast. A NULL value, such as
                        // the FechaEntrega of an undelivered voucher, gives empty text, fails
                        // TryParse and leaves default(DateTime) instead of throwing.
                        if (ds.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            DateTime.TryParse(ds.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out fechaExpedicion);

                        long idComprobante = 0;
                        if (ds.Tables[0].Rows[i]["IdComprobante"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["IdComprobante"].ToString(), out idComprobante);

                        DateTime fechaEntrega = default(DateTime);
                        if (ds.Tables[0].Rows[i]["FechaEntrega"] != null)
                            DateTime.TryParse(ds.Tables[0].Rows[i]["FechaEntrega"].ToString(), out fechaEntrega);

                        long numFolio = 0;
                        // NumFolio and IdFolio come from the left-joined folio and invoice. For a
                        // voucher without an invoice both are NULL and parse to 0.
                        if (ds.Tables[0].Rows[i]["NumFolio"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["NumFolio"].ToString(), out numFolio);

                        long idFolio = 0;
                        if (ds.Tables[0].Rows[i]["IdFolio"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["IdFolio"].ToString(), out idFolio);

                        bool isEntregado = false;
                        // Flags count as true only when the text is exactly "1". A NULL
                        // IsUtilizada, for a voucher with no remision, therefore reads as false.
                        if (ds.Tables[0].Rows[i]["Entregado"] != null && ds.Tables[0].Rows[i]["Entregado"].ToString().Equals("1"))
                            isEntregado = true;

                        bool isPagado = false;
                        if (ds.Tables[0].Rows[i]["Pagado"] != null && ds.Tables[0].Rows[i]["Pagado"].ToString().Equals("1"))
                            isPagado = true;

                        bool isUtilizada = false;
                        if (ds.Tables[0].Rows[i]["Utilizada"] != null && ds.Tables[0].Rows[i]["Utilizada"].ToString().Equals("1"))
                            isUtilizada = true;

                        decimal total = default(decimal);
                        if (ds.Tables[0].Rows[i]["Total"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["Total"].ToString(), out total);

                        string rfc = "";
                        if (ds.Tables[0].Rows[i]["RFC"] != null)
                            rfc = ds.Tables[0].Rows[i]["RFC"].ToString();

                        string nombreCompleto = "";
                        if (ds.Tables[0].Rows[i]["NombreCompleto"] != null)
                            nombreCompleto = ds.Tables[0].Rows[i]["NombreCompleto"].ToString();

                        entity = new FacturaElectronica();
                        entity.IdComprobante = idComprobante;
                        entity.FechaExpedicion = fechaExpedicion;

                        entity.Folio = new Folio();

                        // A positive folio number marks an invoiced voucher. For example, NumFolio
                        // 120 sets NFolio 120 and copies IdFolio. Without an invoice, NumFolio is
                        // 0, so NFolio takes the voucher id (say 4571) and IdFolio is left unset.
                        if (numFolio > 0)
                        {
                            entity.Folio.NFolio = numFolio;
                            entity.Folio.IdFolio = idFolio;
                        }
                        else
                        {
                            entity.Folio.NFolio=idComprobante; // NFolio de comprobante.
                        }

                        entity.FechaEntrega = fechaEntrega;
                        entity.IsEntregado = isEntregado;
                        entity.IsPagado = isPagado;
                        entity.Total = total;

                        // The client is a new object holding only RFC and name, taken from the
                        // invoice client when present, otherwise the general client.
                        entity.Cliente = new Cliente();
                        entity.Cliente.RFC = rfc;
                        entity.Cliente.NombreCompleto = nombreCompleto;

                        // The left join gives one row per remision. A voucher with one used and
                        // one unused remision yields two distinct rows, and the unused one is
                        // still added here.
                        if(isUtilizada == false)
                            result.Add(entity);
                    }
                }
            }
            catch (Exception ex)
            {
                // After the handler returns, the entities collected so far are returned.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closes the connection on both paths. No transaction is opened, because this
                // method only reads.
                if (conn != null)
                    conn.Close();
            }

            return result;
        }

        #endregion

    }
}
