/*
 * Reads comprobante records of a sucursal for the orders (pedidos) views and saves new electronic
 * invoices. Both read methods build a MySQL query, load it into a DataSet, and map each row to a
 * FacturaElectronica, leaving out rows whose remision is marked as used. ToSaveSQL writes in
 * order: the comprobante, then the XML stream, then the facturaelectronica row, then the sold
 * products and their links. After the comprobante exists, a failure in a later step calls
 * PurgaFacturaSQL with its id. ValidaFoliosInternosSeriacionCFDI compares the TPV's internal folio
 * number with the SAT folio number and throws if the internal one is ahead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using entities.dao.essentials;
using entities.orm.empresarial.facturacion;
using entities.orm.empresarial;
using brateVex.utils;
using System.Data.SqlClient;
using System.Data;

using pymeClientPerformance.utilsStandalone;
using MySql.Data.MySqlClient;


namespace entities.dao.empresarial.facturacion
{
    public partial class FacturaElectronicaManagement : Behaviour<FacturaElectronica>
    {
        /// <summary>
        /// Metodo que busca todas las facturas para la consulta de Pedidos del periodo
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="idSucursal"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public List<FacturaElectronica> SelectAllFacturasForPedidosBySucursalYearMonth(string connectionString, long idSucursal, int year, int month)
        {
            List<FacturaElectronica> lstFact = new List<FacturaElectronica>();
            FacturaElectronica factura = null;
            MySqlCommand cmd = null;
            MySqlConnection conn = null;
            try
            {
                StringBuilder query = new StringBuilder();

                // Distinct only merges rows that are identical in every selected column. The
                // cliente and persona joins match either the comprobante's general client or the
                // invoice's client, and IFNULL fills in the "Sin RFC" and "Sin Razón Social" texts
                // when no client row matches.
                query.Append("Select Distinct c.FechaExpedicion as FechaExpedicion, c.IdComprobante as IdComprobante, c.FechaEntrega as FechaEntrega, c.IsEntregado as Entregado, fe.Folio as IdFolio, fo.NFolio as NumFolio, c.IsPagado as Pagado, re.IsUtilizada as Utilizada, IFNULL(cte.RFC, 'Sin RFC') AS RFC, IFNULL(per.NombreCompleto, 'Sin Razón Social') AS NombreCompleto, c.Total from comprobante c ");
                query.Append("Left Outer Join facturaelectronica fe ON c.IdComprobante = fe.Comprobante ");
                query.Append("Left Outer Join folio fo ON fe.Folio = fo.IdFolio ");
                query.Append("Left Outer Join remision re ON c.IdComprobante = re.Comprobante ");
                query.Append("LEFT OUTER JOIN cliente cte ON (c.IdClienteGral = cte.Persona OR fe.Cliente = cte.Persona) ");
                query.Append("LEFT OUTER JOIN persona per ON (c.IdClienteGral = per.IdPersona OR fe.Cliente = per.IdPersona) ");
                // The sucursal, year and month are put straight into the SQL text. The month is
                // compared with MySQL MONTH(), so it must be 1 to 12 to match anything.
                query.Append("WHERE c.Sucursal = " + idSucursal + " ");
                query.Append("AND YEAR(FechaExpedicion) = " + year + " ");
                query.Append("AND MONTH(FechaExpedicion) = " + month + " ");

                // The connection is opened before Fill, so the adapter uses it and leaves it open;
                // the finally block is what closes it.
                conn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(query.ToString(), conn);
                conn.Open();

                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet resultSet = new DataSet();
                adapter.Fill(resultSet);

                // When the query returns no rows the loop is skipped and the method returns an
                // empty list.
                if (resultSet.Tables != null && resultSet.Tables.Count > 0 && resultSet.Tables[0].Rows != null && resultSet.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < resultSet.Tables[0].Rows.Count; i++)
                    {
                        // A SQL NULL comes back as DBNull rather than null, so these checks pass
                        // and DBNull's empty text makes TryParse fail. The out value then stays at
                        // its default: DateTime.MinValue for dates, 0 for numbers.
                        DateTime fechaExp = new DateTime();
                        if (resultSet.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            DateTime.TryParse(resultSet.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out fechaExp);

                        long idComp = 0;
                        if (resultSet.Tables[0].Rows[i]["IdComprobante"] != null)
                            long.TryParse(resultSet.Tables[0].Rows[i]["IdComprobante"].ToString(), out idComp);

                        DateTime fechaEntr = new DateTime();
                        if (resultSet.Tables[0].Rows[i]["FechaEntrega"] != null)
                            DateTime.TryParse(resultSet.Tables[0].Rows[i]["FechaEntrega"].ToString(), out fechaEntr);

                        long numFolio = 0;
                        if (resultSet.Tables[0].Rows[i]["NumFolio"] != null)
                            long.TryParse(resultSet.Tables[0].Rows[i]["NumFolio"].ToString(), out numFolio);

                        long idFolio = 0;
                        if (resultSet.Tables[0].Rows[i]["IdFolio"] != null)
                            long.TryParse(resultSet.Tables[0].Rows[i]["IdFolio"].ToString(), out idFolio);

                        bool isEnt = false;


                        // A flag is true only when its text is exactly "1". Any other text,
                        // including the empty text of a NULL from an unmatched join, leaves it
                        // false.
                        if (resultSet.Tables[0].Rows[i]["Entregado"] != null && resultSet.Tables[0].Rows[i]["Entregado"].ToString().Equals("1"))
                            isEnt = true;

                        bool isPag = false;
                        if (resultSet.Tables[0].Rows[i]["Pagado"] != null && resultSet.Tables[0].Rows[i]["Pagado"].ToString().Equals("1"))
                            isPag = true;

                        bool isUtil = false;
                        if (resultSet.Tables[0].Rows[i]["Utilizada"] != null && resultSet.Tables[0].Rows[i]["Utilizada"].ToString().Equals("1"))
                            isUtil = true;

                        // Total stays 0 when the column is NULL or its text does not parse as a
                        // decimal.
                        decimal total = new decimal();
                        if (resultSet.Tables[0].Rows[i]["Total"] != null)
                            decimal.TryParse(resultSet.Tables[0].Rows[i]["Total"].ToString(), out total);


                        string RFC = "";
                        if (resultSet.Tables[0].Rows[i]["RFC"] != null)
                            RFC = resultSet.Tables[0].Rows[i]["RFC"].ToString();


                        string nomCompleto = "";
                        if (resultSet.Tables[0].Rows[i]["NombreCompleto"] != null)
                            nomCompleto = resultSet.Tables[0].Rows[i]["NombreCompleto"].ToString();

                        factura = new FacturaElectronica();
                        factura.IdComprobante = idComp;
                        factura.FechaExpedicion = fechaExp;
                        factura.Folio = new Folio();
                        // A comprobante with no invoice folio shows its own id as the folio
                        // number. For example, comprobante 57 with no facturaelectronica row has
                        // NumFolio NULL, which gives numFolio 0, so NFolio becomes 57 and IdFolio
                        // keeps the Folio default.
                        if (numFolio > 0)
                        {
                            factura.Folio.NFolio = numFolio;
                            factura.Folio.IdFolio = idFolio;
                        }
                        else
                        {
                            factura.Folio.NFolio = idComp;
                        }
                        factura.FechaEntrega = fechaEntr;
                        factura.IsEntregado = isEnt;
                        factura.IsPagado = isPag;
                        factura.Total = total;
                        factura.Cliente = new Cliente();
                        factura.Cliente.RFC = RFC;
                        factura.Cliente.NombreCompleto = nomCompleto;

                        // Rows whose remision has IsUtilizada = 1 are dropped here, after the
                        // query. Comprobantes with no remision row have NULL Utilizada, so they
                        // are kept.
                        if (!isUtil)
                        {
                            lstFact.Add(factura);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // After the handler runs, the method still returns the list, holding whatever rows
                // were added before the error.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return lstFact;

        }

        /// <summary>
        /// Metodo que busca todas las facturas de la sucursal para la consulta de Pedidos
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="idSucursal"></param>
        /// <returns></returns>
        public List<FacturaElectronica> SelectAllFacturasForPedidosBySucursal(string connectionString, long idSucursal)
        {
            List<FacturaElectronica> lstFact = new List<FacturaElectronica>();
            FacturaElectronica factura = null;
            MySqlCommand cmd = null;
            MySqlConnection conn = null;
            try
            {
                StringBuilder query = new StringBuilder();


                // Same mapping as the year/month variant, but it covers every period of the
                // sucursal and does not read client data or the total.
                query.Append("Select Distinct c.FechaExpedicion as FechaExpedicion, c.IdComprobante as IdComprobante, c.FechaEntrega as FechaEntrega, c.IsEntregado as Entregado, fe.Folio as IdFolio, fo.NFolio as NumFolio, c.IsPagado as Pagado, re.IsUtilizada as Utilizada from comprobante c ");
                query.Append("Left Outer Join facturaelectronica fe ON c.IdComprobante = fe.Comprobante ");
                query.Append("Left Outer Join folio fo ON fe.Folio = fo.IdFolio ");
                query.Append("Left Outer Join remision re ON c.IdComprobante = re.Comprobante ");
                query.Append("WHERE c.Sucursal = " + idSucursal + " ");

                conn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(query.ToString(), conn);
                conn.Open();

                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet resultSet = new DataSet();
                adapter.Fill(resultSet);

                if (resultSet.Tables != null && resultSet.Tables.Count > 0 && resultSet.Tables[0].Rows != null && resultSet.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < resultSet.Tables[0].Rows.Count; i++)
                    {
                        DateTime fechaExp = new DateTime();
                        if (resultSet.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            DateTime.TryParse(resultSet.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out fechaExp);

                        long idComp = 0;
                        if (resultSet.Tables[0].Rows[i]["IdComprobante"] != null)
                            long.TryParse(resultSet.Tables[0].Rows[i]["IdComprobante"].ToString(), out idComp);

                        DateTime fechaEntr = new DateTime();
                        if (resultSet.Tables[0].Rows[i]["FechaEntrega"] != null)
                            DateTime.TryParse(resultSet.Tables[0].Rows[i]["FechaEntrega"].ToString(), out fechaEntr);

                        long numFolio = 0;
                        if (resultSet.Tables[0].Rows[i]["NumFolio"] != null)
                            long.TryParse(resultSet.Tables[0].Rows[i]["NumFolio"].ToString(), out numFolio);

                        long idFolio = 0;
                        if (resultSet.Tables[0].Rows[i]["IdFolio"] != null)
                            long.TryParse(resultSet.Tables[0].Rows[i]["IdFolio"].ToString(), out idFolio);

                        bool isEnt = false;
                        if (resultSet.Tables[0].Rows[i]["Entregado"] != null  && resultSet.Tables[0].Rows[i]["Entregado"].ToString().Equals("1"))
                            isEnt = true;

                        bool isPag = false;
                        if (resultSet.Tables[0].Rows[i]["Pagado"] != null && resultSet.Tables[0].Rows[i]["Pagado"].ToString().Equals("1") )
                            isPag = true;


                        bool isUtil = false;
                        if (resultSet.Tables[0].Rows[i]["Utilizada"] != null && resultSet.Tables[0].Rows[i]["Utilizada"].ToString().Equals("1"))
                            isUtil = true;


                        factura = new FacturaElectronica();
                        factura.IdComprobante = idComp;
                        factura.FechaExpedicion = fechaExp;
                        factura.Folio = new Folio();
                        // Unlike the year/month variant, there is no fallback to the comprobante
                        // id here: a row without a folio keeps NFolio 0 and IdFolio 0.
                        factura.Folio.NFolio = numFolio;
                        factura.Folio.IdFolio = idFolio;
                        factura.FechaEntrega = fechaEntr;
                        factura.IsEntregado = isEnt;
                        factura.IsPagado = isPag;

                        if (!isUtil)
                        {
                            lstFact.Add(factura);
                        }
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
            return lstFact;

        }




        #region SQLMethods

        /// <summary>
        /// Returns the new comprobante id on success, or 0 when the insert or a product step fails.
        /// Errors in the early checks, the comprobante save or the XML save are thrown to the
        /// caller instead of being turned into 0. The ids it assigns are written onto the caller's
        /// object: IdComprobante, XML.IdStream and each new IdProductoVendido.
        /// </summary>
        public long ToSaveSQL(string connectionString, ref FacturaElectronica facturaElectronica , bool isRemisionToFactura)
        {
            TipoPago tp = new TipoPago();
            
            pymeClient.entities.dao.empresarial.facturacion.TipoPagoManagement tipPagMan = new pymeClient.entities.dao.empresarial.facturacion.TipoPagoManagement();
            
            // Stays 0 unless every product is saved and linked.
            long idFactElec = 0;
            //Validaciones para 
            //1). Si no es una factura con identificador mayor a 0  
            //2). No viene ligada a un cliente
            //3). No viene ligada a por lo menos 1 producto vendido es decir que no se localizan productos vendidos aunque estos estan en la mavor parte de las listas
            if (facturaElectronica.IdComprobante > 0)
                throw new Exception("Para persistir la factura electronica debe tener el id de comprobante 0");
            // Only an IdComprobante above 0 is rejected, so the invoice must not have been saved
            // yet. The client and folio ids must be positive and at least one product must be
            // present.
            if ( facturaElectronica.Cliente == null || facturaElectronica.Cliente.IdPersona <= 0)
                throw new Exception("La factura electronica debe tener asociada un cliente con id mayor a 0");
            if ( facturaElectronica.Folio == null || facturaElectronica.Folio.IdFolio <= 0)
                throw new Exception("La factura no tiene folio o el id es menor o igual a 0");
            if (facturaElectronica.ProductosVendidos == null || facturaElectronica.ProductosVendidos.Count <= 0)
                throw new Exception("La factura debe contener algun producto de venta");


            Comprobante comprobante = facturaElectronica;
            ComprobanteManagement comprobanteManagement = new ComprobanteManagement();
            // The base comprobante row is written first, and the id it returns becomes the key for
            // every row written after it.
            facturaElectronica.IdComprobante = comprobanteManagement.ToSaveSQL(connectionString, comprobante);

            if (comprobante.IdComprobante <= 0)
                throw new Exception("No pudo persistir el objeto comprobante en factura electronica");

            StreamManagement streamManager = new StreamManagement();
            try
            {
                // Any exception here, including one from a null XML, purges the comprobante just
                // created and is rethrown unchanged.
                facturaElectronica.XML.IdStream = streamManager.ToSaveSQL(connectionString, facturaElectronica.XML, null, null);
            }
            catch
            {
                PurgaFacturaSQL(connectionString, facturaElectronica.IdComprobante);
                throw;
            }

            // An id of 0 or less from the stream save also counts as a failure: the comprobante is
            // purged before throwing.
            if (facturaElectronica.XML.IdStream <= 0)
            {
                PurgaFacturaSQL(connectionString, facturaElectronica.IdComprobante);
                throw new Exception("No pudo persistir el objeto XML o CBB");          
            }

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            // The column list and the values appended below must stay in the same order. Numeric
            // and flag values go directly into the SQL text, while the free-text fields use the @
            // parameters that are added before execution.
            StringBuilder sqlFactEl = new StringBuilder();
            sqlFactEl.Append(" INSERT INTO facturaelectronica( ");
            sqlFactEl.Append(" Comprobante, \tSubtotal, \tDescuento, \tIVA, \tIEPS, \tRetIVA, \tRetISR, \tImpuestoHospedaje, \tFormadePago, \tSelloDigital, \tLeyendaFactura, \tCadenaOriginal, \tIsEliminada, \tIsCancelada, \tFechaCancelacion, \tEsExenta, \tCliente, \tFolio, \tXML, \tTipo , LeyendasDonativos, NoOficioAutorizacionDonativo, FechaOficioAutorizacionDonativo, CedulaRFC, RegimenComposite )");
            sqlFactEl.Append(" values(");
            sqlFactEl.Append(facturaElectronica.IdComprobante.ToString()); sqlFactEl.Append(",");
            sqlFactEl.Append(facturaElectronica.Subtotal.ToString()); sqlFactEl.Append(",");
            sqlFactEl.Append(facturaElectronica.Descuento.ToString()); sqlFactEl.Append(",");
            sqlFactEl.Append(facturaElectronica.IVA.ToString()); sqlFactEl.Append(",");
            sqlFactEl.Append(facturaElectronica.IEPS.ToString()); sqlFactEl.Append(",");
            sqlFactEl.Append(facturaElectronica.RetIVA.ToString()); sqlFactEl.Append(",");
            sqlFactEl.Append(facturaElectronica.RetISR.ToString()); sqlFactEl.Append(",");
            sqlFactEl.Append(facturaElectronica.ImpuestoHospedaje.ToString()); sqlFactEl.Append(",");

            sqlFactEl.Append("@FormadePago"); sqlFactEl.Append(",");
            sqlFactEl.Append("@SelloDigital"); sqlFactEl.Append(",");
            sqlFactEl.Append("@LeyendaFactura"); sqlFactEl.Append(",");
            sqlFactEl.Append("@CadenaOriginal"); sqlFactEl.Append(",");
            // bool.ToString() produces True or False, which MySQL reads as its boolean keywords.
            sqlFactEl.Append(facturaElectronica.IsEliminada.ToString()); sqlFactEl.Append(",");
            sqlFactEl.Append(facturaElectronica.IsCancelada); sqlFactEl.Append(",");
            sqlFactEl.Append(ConnectionUtil.GetDateInMysqlToString(facturaElectronica.FechaCancelacion)); sqlFactEl.Append(",");
            sqlFactEl.Append(facturaElectronica.EsExenta.ToString()); sqlFactEl.Append(",");
            sqlFactEl.Append(facturaElectronica.Cliente.IdPersona); sqlFactEl.Append(",");

            //Un folio inicial siempre debe venir validado o por el SF o por el TPV asi que si no viene deberia de ser exepcion o null
            if (facturaElectronica.Folio != null && facturaElectronica.Folio.IdFolio >= 0)
                sqlFactEl.Append(facturaElectronica.Folio.IdFolio.ToString());
            else sqlFactEl.Append("null");
            sqlFactEl.Append(",");

            if (facturaElectronica.XML != null && facturaElectronica.XML.IdStream >= 0)
                sqlFactEl.Append(facturaElectronica.XML.IdStream.ToString());
            else sqlFactEl.Append("null");
            sqlFactEl.Append(",");

            sqlFactEl.Append(facturaElectronica.Tipo.ToString()); sqlFactEl.Append(" ,");

            sqlFactEl.Append("@LeyendasDonativos"); sqlFactEl.Append(",");

            sqlFactEl.Append(" "); sqlFactEl.Append("@NoOficioAutorizacionDonativo"); sqlFactEl.Append(",");
            sqlFactEl.Append(ConnectionUtil.GetDateInMysqlToString(facturaElectronica.FechaOficioAutorizacionDonativo));
            sqlFactEl.Append(", ");

            // A missing CedulaRFC stream, or one with a negative IdStream, is stored as SQL NULL.
            if (facturaElectronica.CedulaRFC != null && facturaElectronica.CedulaRFC.IdStream >= 0)
                sqlFactEl.Append(facturaElectronica.CedulaRFC.IdStream.ToString());
            else sqlFactEl.Append("null");
            sqlFactEl.Append(", ");
            // Si es diferente a nulo se agrega
            if (facturaElectronica.RegimenComposite != null)
                sqlFactEl.Append("@RegimenComposite");
            else sqlFactEl.Append("null");

            sqlFactEl.Append(");");

            MySqlTransaction tx = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sqlFactEl.ToString(), conn);
                // Null strings are sent as empty strings, so these columns get '' rather than
                // NULL.
                cmd.Parameters.AddWithValue("@FormadePago", facturaElectronica.FormadePago ?? string.Empty);
                cmd.Parameters.AddWithValue("@SelloDigital", facturaElectronica.SelloDigital ?? string.Empty);
                cmd.Parameters.AddWithValue("@LeyendaFactura", facturaElectronica.LeyendaFactura ?? string.Empty);
                cmd.Parameters.AddWithValue("@CadenaOriginal", facturaElectronica.CadenaOriginal ?? string.Empty);
                cmd.Parameters.AddWithValue("@LeyendasDonativos", facturaElectronica.LeyendasDonativos ?? string.Empty);
                cmd.Parameters.AddWithValue("@NoOficioAutorizacionDonativo", facturaElectronica.NoOficioAutorizacionDonativo ?? string.Empty);
                // The parameter is added only when the @RegimenComposite placeholder was written
                // above; otherwise the SQL holds a literal null. The two conditions must stay in
                // step.
                if (facturaElectronica.RegimenComposite != null)
                    cmd.Parameters.AddWithValue("@RegimenComposite", facturaElectronica.RegimenComposite);
                conn.Open();
                // The transaction covers only the facturaelectronica insert. The product saves
                // below use separate calls with the connection string, so the purge is what undoes
                // them.
                tx = conn.BeginTransaction();
                cmd.ExecuteNonQuery();

                tx.Commit();
                tx = null;

                bool isSavedProductsInFactura = true;
                ProductoVendidoManagement prodVendidoMan = new ProductoVendidoManagement();
                // In the remision-to-invoice case the products already exist and are only linked
                // to the new comprobante. Otherwise each product is inserted first, its new id is
                // stored back on the product, and then it is linked. The first failure stops the
                // loop.
                foreach (ProductoVendido pv in facturaElectronica.ProductosVendidos)
                {
                    if (isRemisionToFactura)
                    {
                        if (!prodVendidoMan.ToSaveComprobanteProductoVendidoSQL(connectionString, facturaElectronica.IdComprobante, pv.IdProductoVendido))
                        {
                            isSavedProductsInFactura = false;
                            break;
                        }
                    }
                    else
                    {
                        long idPV = prodVendidoMan.ToSaveSQL(connectionString, pv);
                        if (idPV > 0)
                        {
                            pv.IdProductoVendido = idPV;

                            if (!prodVendidoMan.ToSaveComprobanteProductoVendidoSQL(connectionString, facturaElectronica.IdComprobante, idPV))
                            {
                                isSavedProductsInFactura = false;
                                break;
                            }
                        }
                        else
                        {
                            isSavedProductsInFactura = false;
                            break;
                        }
                    }
                }

                // A failed product step leaves the rows written so far, so the whole invoice is
                // purged and the method returns 0.
                if (isSavedProductsInFactura)
                    idFactElec = facturaElectronica.IdComprobante;
                else
                {
                    PurgaFacturaSQL(connectionString, facturaElectronica.IdComprobante);
                    idFactElec = 0;
                } 
            }
            catch (Exception ex)
            {
                // Once the commit has run the transaction is cleared, so this rollback only runs
                // for failures before the commit.
                if(tx != null)
                    tx.Rollback();
                //Quitar factura si ocurrio algun error
                if (facturaElectronica.IdComprobante > 0)
                    PurgaFacturaSQL(connectionString, facturaElectronica.IdComprobante);

                // The handled exception is not rethrown, so the caller sees a return value of 0
                // rather than an error.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return idFactElec;
        }

        /// <summary>
        /// Valida que la secuencia interna del folio no supere la secuencia sat
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="IdSucursal"></param>
        /// <param name="Tipo"></param>
        /// <param name="IdTerminal"></param>
        public void ValidaFoliosInternosSeriacionCFDI(string connectionString, long IdSucursal, int Tipo , long IdTerminal)
        {
            FolioManagement folioMan = new FolioManagement();
            // Loads the folio treated as the SAT sequence and the TPV's candidate internal folio
            // for the same sucursal, type and terminal.
            Folio folioSAT = folioMan.GetFolioIncosistente(connectionString, IdSucursal, Tipo, IdTerminal);
            Folio folioInterno = folioMan.GetFolioCandidatoTPV(connectionString, IdSucursal, Tipo, IdTerminal,"");


            if (folioSAT != null)
            {
                // If either folio is missing, the method returns without error. For example, SAT
                // folio 120 with internal folio 121 throws, while an internal folio of 120 passes
                // because equal numbers are allowed.
                if (folioInterno != null && folioInterno.NFolio > folioSAT.NFolio)
                    throw new Exception("trigg_1002(45000,msg)");
            }

        }
        
        #endregion
    }
}
