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
        /// Reads stamped vouchers from the cfds table for one folio and maps them into the same
        /// FacturaElectronica shape used for the facturaelectronica table. Returns an empty list
        /// when nothing matches, and the rows mapped so far when an error is handled.
        /// </summary>
        public List<FacturaElectronica> ToSelectCFDSALLByFolio(string connectionString, long IdFolio)
		{
            List<FacturaElectronica> list = new List<FacturaElectronica>();

			MySqlCommand cmd = null;
			MySqlConnection conn = null;

            try
            {
                StringBuilder sb = new StringBuilder();
                
                // The cfds table lacks many invoice columns, so the SELECT fills them with
                // constant 0, '' or NULL. That keeps the column names the mapper below reads
                // identical for both sources.
                sb.Append("SELECT DISTINCT IdCfdi as Comprobante,Subtotal,Descuento,0 as IVA,0 as IEPS, 0 as RetIVA, 0 as RetISR,  0 as ImpuestoHospedaje,");
                sb.Append("FormadePago,SelloDigital,LeyendaCFD as LeyendaFactura,CadenaOriginal,IsEliminada,IsCancelada,FechaCancelacion,");
                // Cliente and CedulaRFC come back as 0, so their lookups further down run with id
                // 0. Tipo is always 1 for rows from this table.
                sb.Append("false as EsExenta,0 as Cliente,FolioTelvovia as Folio,XML,FechaExpedicion,Total,0 as DescGral,  0 as TasaIVA,Sucursal, 1 as Tipo ");
                sb.Append(",  0 as IdTipoPago,'' as PersonalizacionHeader, '' as  PersonalizacionFooter,  0 as DosMillar,  0 as CincoMillar,  0 as PorcentajeAmortizacion,  0 as CantidadAmortizacion, '' as LeyendasDonativos,'' as  NoOficioAutorizacionDonativo, null as FechaOficioAutorizacionDonativo, 0 as CedulaRFC, IFNULL('', '') as LugarExpedicion, IFNULL(MetodoDePago,'') as MetodoPago, Login, '' as RegimenComposite ");
                // Only rows with a non-empty SelloDigital are returned, so vouchers that were
                // never sealed are skipped. A NULL seal counts as empty through IFNULL.
                sb.Append("FROM cfds fa  WHERE  IFNULL(fa.SelloDigital,'')<>'' and fa.folioTelvovia = " + IdFolio.ToString());

                conn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sb.ToString(), conn);
				conn.Open();
				

				MySqlDataAdapter da = new MySqlDataAdapter(cmd);

				DataSet ds = new DataSet();
				da.Fill(ds);

				// The guards let an empty result fall through and return the empty list.
				if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
				{
					for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{
                        FacturaElectronica entity = null;

						// A DataRow cell holds DBNull rather than null for SQL NULL, so these null
						// checks always pass. DBNull.ToString() gives "", TryParse then fails and
						// the value stays at its default of 0.
						long tmp1 = 0;
						if (ds.Tables[0].Rows[i]["Comprobante"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["Comprobante"].ToString(), out tmp1);

						decimal tmp2 = default(decimal);
						if (ds.Tables[0].Rows[i]["Subtotal"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["Subtotal"].ToString(), out tmp2);

						decimal tmp3 = default(decimal);
						if (ds.Tables[0].Rows[i]["Descuento"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["Descuento"].ToString(), out tmp3);

						decimal tmp4 = default(decimal);
						if (ds.Tables[0].Rows[i]["IVA"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["IVA"].ToString(), out tmp4);

						decimal tmp5 = default(decimal);
						if (ds.Tables[0].Rows[i]["IEPS"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["IEPS"].ToString(), out tmp5);

						decimal tmp6 = default(decimal);
						if (ds.Tables[0].Rows[i]["RetIVA"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["RetIVA"].ToString(), out tmp6);

						decimal tmp7 = default(decimal);
						if (ds.Tables[0].Rows[i]["RetISR"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["RetISR"].ToString(), out tmp7);

						decimal tmp8 = default(decimal);
						if (ds.Tables[0].Rows[i]["ImpuestoHospedaje"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["ImpuestoHospedaje"].ToString(), out tmp8);

						string tmp9 = "";
						if (ds.Tables[0].Rows[i]["FormadePago"] != null)
							tmp9 = ds.Tables[0].Rows[i]["FormadePago"].ToString();

						string tmp10 = "";
						if (ds.Tables[0].Rows[i]["SelloDigital"] != null)
							tmp10 = ds.Tables[0].Rows[i]["SelloDigital"].ToString();

						string tmp11 = "";
						if (ds.Tables[0].Rows[i]["LeyendaFactura"] != null)
							tmp11 = ds.Tables[0].Rows[i]["LeyendaFactura"].ToString();

						string tmp12 = "";
						if (ds.Tables[0].Rows[i]["CadenaOriginal"] != null)
							tmp12 = ds.Tables[0].Rows[i]["CadenaOriginal"].ToString();

						// Flags are true only when the column text is exactly "1". Any other
						// value, including NULL, maps to false.
						bool tmp13 = false;
						if (ds.Tables[0].Rows[i]["IsEliminada"] != null && ds.Tables[0].Rows[i]["IsEliminada"].ToString().Equals("1"))
							tmp13 = true;

						bool tmp14 = false;
						if (ds.Tables[0].Rows[i]["IsCancelada"] != null && ds.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1"))
							tmp14 = true;

						bool tmp15 = false;
						if (ds.Tables[0].Rows[i]["EsExenta"] != null && ds.Tables[0].Rows[i]["EsExenta"].ToString().Equals("1"))
							tmp15 = true;

						DateTime tmp16 = default(DateTime);
						if (ds.Tables[0].Rows[i]["FechaExpedicion"] != null)
							tmp16 = (DateTime)ds.Tables[0].Rows[i]["FechaExpedicion"];

						DateTime tmp17 = default(DateTime);
						if (ds.Tables[0].Rows[i]["FechaCancelacion"] != null && ds.Tables[0].Rows[i]["FechaCancelacion"] != DBNull.Value)
							tmp17 = (DateTime)ds.Tables[0].Rows[i]["FechaCancelacion"];

						decimal tmp18 = default(decimal);
						if (ds.Tables[0].Rows[i]["Total"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["Total"].ToString(), out tmp18);

						decimal tmp19 = default(decimal);
						if (ds.Tables[0].Rows[i]["DescGral"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["DescGral"].ToString(), out tmp19);

						decimal tmp20 = default(decimal);
						if (ds.Tables[0].Rows[i]["TasaIVA"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["TasaIVA"].ToString(), out tmp20);

						int tmp21 = 0;
						if (ds.Tables[0].Rows[i]["Tipo"] != null)
							int.TryParse(ds.Tables[0].Rows[i]["Tipo"].ToString(), out tmp21);

						long tmp22 = 0;
						if (ds.Tables[0].Rows[i]["Cliente"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["Cliente"].ToString(), out tmp22);

						long tmp23 = 0;
						if (ds.Tables[0].Rows[i]["Folio"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["Folio"].ToString(), out tmp23);

						long tmp24 = 0;
						if (ds.Tables[0].Rows[i]["Sucursal"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["Sucursal"].ToString(), out tmp24);

						long tmp25 = 0;
						if (ds.Tables[0].Rows[i]["XML"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["XML"].ToString(), out tmp25);

						long tmp26 = 0;
						if (ds.Tables[0].Rows[i]["IdTipoPago"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["IdTipoPago"].ToString(), out tmp26);

						string tmp27 = "";
						if (ds.Tables[0].Rows[i]["PersonalizacionHeader"] != null)
							tmp27 = ds.Tables[0].Rows[i]["PersonalizacionHeader"].ToString();

						string tmp28 = "";
						if (ds.Tables[0].Rows[i]["PersonalizacionFooter"] != null)
							tmp28 = ds.Tables[0].Rows[i]["PersonalizacionFooter"].ToString();

						decimal tmp29 = default(decimal);
						if (ds.Tables[0].Rows[i]["DosMillar"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["DosMillar"].ToString(), out tmp29);

						decimal tmp30 = default(decimal);
						if (ds.Tables[0].Rows[i]["CincoMillar"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["CincoMillar"].ToString(), out tmp30);

						decimal tmp31 = default(decimal);
						if (ds.Tables[0].Rows[i]["PorcentajeAmortizacion"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["PorcentajeAmortizacion"].ToString(), out tmp31);

						decimal tmp32 = default(decimal);
						if (ds.Tables[0].Rows[i]["CantidadAmortizacion"] != null)
							decimal.TryParse(ds.Tables[0].Rows[i]["CantidadAmortizacion"].ToString(), out tmp32);

                        string tmp33 = string.Empty;
						if (ds.Tables[0].Rows[i]["LeyendasDonativos"] != null)
                            tmp33 = ds.Tables[0].Rows[i]["LeyendasDonativos"].ToString();

						string tmp34 = string.Empty;
						if (ds.Tables[0].Rows[i]["NoOficioAutorizacionDonativo"] != null)
                            tmp34 = ds.Tables[0].Rows[i]["NoOficioAutorizacionDonativo"].ToString();

                        // Parsed from text, so a NULL or unparsable date leaves DateTime.MinValue.
                        DateTime tmp35 = default(DateTime);
						if (ds.Tables[0].Rows[i]["FechaOficioAutorizacionDonativo"] != null)
							DateTime.TryParse(ds.Tables[0].Rows[i]["FechaOficioAutorizacionDonativo"].ToString(), out tmp35);

						long tmp36 = 0;
						if (ds.Tables[0].Rows[i]["CedulaRFC"] != null)
							long.TryParse(ds.Tables[0].Rows[i]["CedulaRFC"].ToString(), out tmp36);

						string tmp37 = string.Empty;
						if (ds.Tables[0].Rows[i]["LugarExpedicion"] != null)
							tmp37 = ds.Tables[0].Rows[i]["LugarExpedicion"].ToString();

						string tmp38 = string.Empty;
						if (ds.Tables[0].Rows[i]["MetodoPago"] != null)
							tmp38 = ds.Tables[0].Rows[i]["MetodoPago"].ToString();

						string tmp39 = string.Empty;
						if (ds.Tables[0].Rows[i]["Login"] != null)
							tmp39 = ds.Tables[0].Rows[i]["Login"].ToString();

						string tmp40 = string.Empty;
						if (ds.Tables[0].Rows[i]["RegimenComposite"] != null)
							tmp40 = ds.Tables[0].Rows[i]["RegimenComposite"].ToString();

                        entity = new FacturaElectronica();
                        entity.IdComprobante = tmp1;
                        entity.Subtotal = tmp2;
                        entity.Descuento = tmp3;
                        entity.IVA = tmp4;
                        entity.IEPS = tmp5;
                        entity.RetIVA = tmp6;
                        entity.RetISR = tmp7;
                        entity.ImpuestoHospedaje = tmp8;
                        entity.FormadePago = tmp9;
                        entity.SelloDigital = tmp10;
                        entity.LeyendaFactura = tmp11;
                        entity.CadenaOriginal = tmp12;
                        entity.IsEliminada = tmp13;
                        entity.IsCancelada = tmp14;
                        entity.EsExenta = tmp15;
                        entity.FechaExpedicion = tmp16;
                        entity.FechaCancelacion = tmp17;
                        entity.Total = tmp18;
                        entity.DescGral = tmp19;
                        entity.TasaIVA = tmp20;
                        entity.Total = tmp18;
                        entity.Tipo = tmp21;

						// Each related entity is loaded with its own call and connection per row,
						// so N rows cost several extra queries each.
						Cliente entityCliente = new ClienteManagement().ToSelectDesconectadoByIdCliente(connectionString,tmp22);
						entity.Cliente = entityCliente ;

						Folio entityFolio = new FolioManagement().ToSelectDesconectadoByIdFolio(connectionString,tmp23);
						entity.Folio = entityFolio ;

						Sucursal entitySucursal = new SucursalManagement().ToSelectDesconectadoByIdSucursal(connectionString,tmp24,null,null);
						entity.Sucursal = entitySucursal ;

						// The XML column holds the id of a stored stream, not the document text.
						// It is parsed as a long and resolved here.
						entities.orm.essentials.Stream entityXML = new entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString,tmp25,null,null);
						entity.XML = entityXML ;
                        entity.IdTipoPago = tmp26;
                        entity.PersonalizacionHeader = tmp27;
                        entity.PersonalizacionFooter = tmp28;
                        entity.DosMillar = tmp29;
                        entity.CincoMillar = tmp30;
                        entity.PorcentajeAmortizacion = tmp31;
                        entity.CantidadAmortizacion = tmp32;
                        entity.LeyendasDonativos = tmp33;
                        entity.NoOficioAutorizacionDonativo = tmp34;
                        entity.FechaOficioAutorizacionDonativo = tmp35;

						// CedulaRFC is also a stream id. It is 0 for every row of this query.
						entity.CedulaRFC=new StreamManagement().ToSelectDesconectadoByIdStream(connectionString, tmp36, null, null);

                        entity.LugarDeExpedicion = tmp37;
                        entity.MetodoDePago = tmp38;
                        entity.Login = tmp39;
                        entity.RegimenComposite = tmp40;

						list.Add(entity);

					}
				}
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
			{
				if ( conn != null )
					conn.Close();
			}

            return list;
		}

        /// <summary>
        /// Deletes the facturaelectronica row whose Comprobante equals the given id. Returns true
        /// whenever the statement runs, even if no row matched. Returns false after a handled
        /// error, with the transaction rolled back.
        /// </summary>
        public bool ToDeleteSQL(string connectionString, long idFactura)
        {
            bool ban = false;

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            StringBuilder sb = new StringBuilder();

            sb.Append("Delete from facturaelectronica");
            sb.Append(" where Comprobante = " + idFactura.ToString() + ";");

            MySqlTransaction tx = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sb.ToString(), conn);

                conn.Open();
                tx = conn.BeginTransaction();
                cmd.ExecuteNonQuery();
                tx.Commit();

                ban = true;
            }
            catch (Exception ex)
            {
                if (tx != null)
                    tx.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return ban;
        }

        /// <summary>
        /// Runs the UUID correction script stored in the resources as one command inside a
        /// transaction. Returns true only when the script reports more than zero affected rows. A
        /// run that changes nothing returns false, the same as a failure.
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
                // CommandTimeout is in seconds, so 3600 lets the script run for up to one hour
                // before the command is aborted.
                cmd.CommandTimeout = 3600;

                conn.Open();
                tx = conn.BeginTransaction();
                int result = cmd.ExecuteNonQuery();
                tx.Commit();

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
        /// Fully removes an invoice: its sold products, then its facturaelectronica row, then the
        /// comprobante itself. Rows that point at the voucher go before the voucher.
        /// </summary>
        public bool PurgaFacturaSQL(string connectionString, long idFacturaElectronica)
        {
            bool ban = false;

            ProductoVendidoManagement pvm = new ProductoVendidoManagement();

            // Each step opens its own connection and transaction, so a failure in a later step
            // leaves the earlier deletions committed. Every step runs, whatever the result of the
            // one before.
            ban = pvm.ToDeleteComprobanteTieneProductosVendidosSQL(connectionString, idFacturaElectronica);

            ban = ToDeleteSQL(connectionString, idFacturaElectronica) && ban;

            ComprobanteManagement cm = new ComprobanteManagement();

            ban = cm.ToDeleteSQL(connectionString, idFacturaElectronica) && ban;

            // Returns true only when all three calls succeed.

            return ban;
        }

        /// <summary>
        /// Returns a summary of one invoice by folio id, or null when no row matches. Only the
        /// first row of the result is mapped.
        /// </summary>
        public FacturaElectronica ToSelectAllSQLByFolio(string connectionString, long folio)
        {
            FacturaElectronica result = null;

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT DISTINCT FechaCancelacion,FechaExpedicion,NFolio,Serie,suc.Nombre as NombreS,per.Nombre as NombreP,Total,IsCancelada,c.IdComprobante FROM facturaelectronica fa ");
                sb.Append("INNER JOIN comprobante c ON fa.Comprobante = c.IdComprobante ");
                sb.Append("INNER JOIN folio fol ON fa.Folio = fol.IdFolio ");
                sb.Append("INNER JOIN sucursal suc ON c.Sucursal = suc.IdSucursal ");
                sb.Append("INNER JOIN persona per ON fa.Cliente = per.IdPersona ");
                // The type filter uses the configured TipoFacturacion. A NULL Tipo is compared as
                // 0, so untyped rows match only when the configuration is 0.
                sb.Append(" AND fa.Folio=" + folio.ToString()+ " AND IFNULL(fa.Tipo,0)= " + EmpresaSingleton.Configuracion.TipoFacturacion);

                conn = new MySqlConnection(connectionString);

                cmd = new MySqlCommand(sb.ToString(), conn);

                conn.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(cmd);

                DataSet ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long tmp1 = 0;
                    if (ds.Tables[0].Rows[0]["IdComprobante"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["IdComprobante"].ToString(), out tmp1);

                    DateTime tmp2 = default(DateTime);
                    if (ds.Tables[0].Rows[0]["FechaCancelacion"] != null && ds.Tables[0].Rows[0]["FechaCancelacion"] != DBNull.Value)
                        tmp2 = (DateTime)ds.Tables[0].Rows[0]["FechaCancelacion"];

                    DateTime tmp3 = default(DateTime);
                    if (ds.Tables[0].Rows[0]["FechaExpedicion"] != null)
                        tmp3 = (DateTime)ds.Tables[0].Rows[0]["FechaExpedicion"];

                    long tmp4 = 0;
                    if (ds.Tables[0].Rows[0]["NFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["NFolio"].ToString(), out tmp4);

                    string tmp5 = "";
                    if (ds.Tables[0].Rows[0]["Serie"] != null)
                        tmp5 = ds.Tables[0].Rows[0]["Serie"].ToString();

                    string tmp6 = "";
                    if (ds.Tables[0].Rows[0]["NombreS"] != null)
                        tmp6 = ds.Tables[0].Rows[0]["NombreS"].ToString();

                    string tmp7 = "";
                    if (ds.Tables[0].Rows[0]["NombreP"] != null)
                        tmp7 = ds.Tables[0].Rows[0]["NombreP"].ToString();

                    decimal tmp8 = default(decimal);
                    if (ds.Tables[0].Rows[0]["Total"] != null)
                        decimal.TryParse(ds.Tables[0].Rows[0]["Total"].ToString(), out tmp8);

                    bool tmp9 = false;
                    if (ds.Tables[0].Rows[0]["IsCancelada"] != null && ds.Tables[0].Rows[0]["IsCancelada"].ToString().Equals("1"))
                        tmp9 = true;

                    result = new FacturaElectronica();
                    result.IdComprobante = tmp1;
                    result.FechaCancelacion = tmp2;
                    result.FechaExpedicion = tmp3;
                    // Folio, Sucursal and Cliente are new objects carrying only the display fields
                    // read here, not entities loaded from their tables.
                    result.Folio = new Folio();
                    result.Folio.NFolio = tmp4;
                    result.Folio.Serie = tmp5;
                    result.Sucursal = new Sucursal();
                    result.Sucursal.Nombre = tmp6;
                    result.Cliente = new Cliente();
                    result.Cliente.Nombre = tmp7;
                    result.Total = tmp8;
                    result.IsCancelada = tmp9;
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
            List<FacturaElectronica> result = new List<FacturaElectronica>();
            FacturaElectronica entity = null;

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            try
            {
                StringBuilder sb = new StringBuilder();

                // Lists one branch's vouchers for a single calendar day, with folio, delivery and
                // payment state and client data. Missing client data reads as 'Sin RFC' and 'Sin
                // Razón Social'.
                sb.Append("Select Distinct c.FechaExpedicion as FechaExpedicion, c.IdComprobante as IdComprobante, c.FechaEntrega as FechaEntrega, c.IsEntregado as Entregado, fe.Folio as IdFolio, fo.NFolio as NumFolio, c.IsPagado as Pagado, re.IsUtilizada as Utilizada, IFNULL(cte.RFC, 'Sin RFC') AS RFC, IFNULL(per.NombreCompleto, 'Sin Razón Social') AS NombreCompleto, c.Total from comprobante c ");
                sb.Append("Left Outer Join facturaelectronica fe ON c.IdComprobante = fe.Comprobante ");
                sb.Append("Left Outer Join folio fo ON fe.Folio = fo.IdFolio ");
                sb.Append("Left Outer Join remision re ON c.IdComprobante = re.Comprobante ");
                // The client can come from either the voucher's general client or the invoice's
                // client. The invoice's client is used when present, otherwise the general client.
                sb.Append("LEFT OUTER JOIN cliente cte ON (IFNULL(fe.Cliente, c.IdClienteGral) = cte.Persona) ");
                sb.Append("LEFT OUTER JOIN persona per ON (IFNULL(fe.Cliente, c.IdClienteGral) = per.IdPersona) ");
                // year, month and day are compared separately on FechaExpedicion. For example,
                // 2024, 3, 7 selects that date at any time of day.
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
                    // A voucher with several remision rows can appear more than once, once per
                    // distinct Utilizada value. Only its unused rows reach the list, and a voucher
                    // with no remision has Utilizada NULL and is kept.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        DateTime tmp1 = default(DateTime);
                        if (ds.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            DateTime.TryParse(ds.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out tmp1);

                        long tmp2 = 0;
                        if (ds.Tables[0].Rows[i]["IdComprobante"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["IdComprobante"].ToString(), out tmp2);

                        DateTime tmp3 = default(DateTime);
                        if (ds.Tables[0].Rows[i]["FechaEntrega"] != null)
                            DateTime.TryParse(ds.Tables[0].Rows[i]["FechaEntrega"].ToString(), out tmp3);

                        long tmp4 = 0;
                        if (ds.Tables[0].Rows[i]["NumFolio"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["NumFolio"].ToString(), out tmp4);

                        long tmp5 = 0;
                        if (ds.Tables[0].Rows[i]["IdFolio"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["IdFolio"].ToString(), out tmp5);

                        bool tmp6 = false;
                        if (ds.Tables[0].Rows[i]["Entregado"] != null && ds.Tables[0].Rows[i]["Entregado"].ToString().Equals("1"))
                            tmp6 = true;

                        bool tmp7 = false;
                        if (ds.Tables[0].Rows[i]["Pagado"] != null && ds.Tables[0].Rows[i]["Pagado"].ToString().Equals("1"))
                            tmp7 = true;

                        bool tmp8 = false;
                        if (ds.Tables[0].Rows[i]["Utilizada"] != null && ds.Tables[0].Rows[i]["Utilizada"].ToString().Equals("1"))
                            tmp8 = true;

                        decimal tmp9 = default(decimal);
                        if (ds.Tables[0].Rows[i]["Total"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["Total"].ToString(), out tmp9);

                        string tmp10 = "";
                        if (ds.Tables[0].Rows[i]["RFC"] != null)
                            tmp10 = ds.Tables[0].Rows[i]["RFC"].ToString();

                        string tmp11 = "";
                        if (ds.Tables[0].Rows[i]["NombreCompleto"] != null)
                            tmp11 = ds.Tables[0].Rows[i]["NombreCompleto"].ToString();

                        entity = new FacturaElectronica();
                        entity.IdComprobante = tmp2;
                        entity.FechaExpedicion = tmp1;

                        entity.Folio = new Folio();

                        // A voucher with no invoice has no folio number. Its IdComprobante is then
                        // shown as the folio number and IdFolio stays 0. For example, voucher 812
                        // without an invoice shows folio 812.
                        if (tmp4 > 0)
                        {
                            entity.Folio.NFolio = tmp4;
                            entity.Folio.IdFolio = tmp5;
                        }
                        else
                        {
                            entity.Folio.NFolio=tmp2; // NFolio de comprobante.
                        }

                        entity.FechaEntrega = tmp3;
                        entity.IsEntregado = tmp6;
                        entity.IsPagado = tmp7;
                        entity.Total = tmp9;

                        entity.Cliente = new Cliente();
                        entity.Cliente.RFC = tmp10;
                        entity.Cliente.NombreCompleto = tmp11;

                        // Vouchers covered by a used remision are dropped here rather than in the
                        // SQL, so they are still read and mapped before being discarded.
                        if(tmp8 == false)
                            result.Add(entity);
                    }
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

        #endregion

    }
}
