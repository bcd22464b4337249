/*
 * Reads electronic invoice rows from MySQL and turns them into FacturaElectronica objects, either
 * one by its comprobante id or all sealed invoices under one folio. Both methods build a literal
 * SQL text that joins facturaelectronica to comprobante, fill a DataSet through a MySqlDataAdapter
 * on a connection they open themselves, and copy each column into a typed local with a default
 * fallback before assigning it to a new object. Client, folio, branch and two stream references
 * are resolved by calling the matching management classes with the same connection string, so each
 * invoice costs several further lookups. Exceptions are handed to
 * ExceptionUtilKernel.HandleKernelException, and the connection is closed in a finally block on
 * every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClientPerformance.utilsStandalone;

namespace entities.dao.empresarial.facturacion
{
    public partial class FacturaElectronicaManagement : brateVex.utils.Behaviour<FacturaElectronica>
    {
        /// <summary>
        /// Returns the invoice whose Comprobante column equals idComprobante, or null when no row
        /// matches or when reading throws before the object is built. Only the first row of the
        /// result is read, and the IdComprobante property is taken from the argument rather than
        /// from the row.
        /// </summary>
        public FacturaElectronica ToSelectSQLByIdFactura(string connectionString, long idComprobante)
        {
            // Stays null unless a row is found and every column read completes; the object is
            // created only after all locals are filled.
            FacturaElectronica fe = null;
            // Declared outside the try so the finally block can reach the connection even when
            // opening or querying fails.
            MySqlCommand comm = null;
            MySqlConnection conn = null;
            try
            {
                // The SELECT text is built in pieces; the trailing space and the leading comma
                // between pieces keep the column list and the FROM clause apart.
                StringBuilder query=new StringBuilder();
                // DISTINCT collapses fully identical rows, so duplicate join rows are read as one.
                query.Append("SELECT DISTINCT Comprobante,Subtotal,Descuento,IVA,IEPS,RetIVA,RetISR,ImpuestoHospedaje,");
                query.Append("FormadePago,SelloDigital,LeyendaFactura,CadenaOriginal,IsEliminada,IsCancelada,FechaCancelacion,");
                query.Append("EsExenta,Cliente,Folio,XML,IdComprobante,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,Tipo ");
                // LugarDeExpedicion and MetodoDePago are wrapped in IFNULL and aliased, so the row
                // is later read under the names LugarExpedicion and MetodoPago and a NULL arrives
                // as empty text; c.Importe likewise arrives as 0 instead of NULL.
                query.Append(",IdTipoPago, PersonalizacionHeader, PersonalizacionFooter, DosMillar, CincoMillar, PorcentajeAmortizacion, CantidadAmortizacion, LeyendasDonativos, NoOficioAutorizacionDonativo, FechaOficioAutorizacionDonativo, CedulaRFC, IFNULL(LugarDeExpedicion, '') as LugarExpedicion, IFNULL(MetodoDePago,'') as MetodoPago, c.Login, RegimenComposite, IFNULL(c.Importe, 0) AS Importe ");
                // The INNER JOIN means an invoice with no matching comprobante row yields no
                // result and the method returns null. The id is a long, so its text is only digits
                // and an optional minus sign; for example 42 gives WHERE fa.comprobante = 42.
                query.Append("FROM facturaelectronica fa INNER JOIN comprobante c ON fa.Comprobante = c.IdComprobante WHERE fa.comprobante = " + idComprobante.ToString());

                conn = new MySqlConnection(connectionString);
                comm = new MySqlCommand(query.ToString(), conn);
                // Opened before Fill; an adapter given an already open connection leaves it open,
                // so the related lookups further down run while this connection is still held, and
                // it is closed only in finally.
                conn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(comm);
                DataSet dataSet = new DataSet();

                // Fill loads the whole result set into memory as the DataSet's first table.
                adapter.Fill(dataSet);


                    // Guards against an empty result: with zero rows nothing is read and fe stays
                    // null.
                    if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        
                        // Pattern used for every column: a DataRow indexer returns DBNull.Value,
                        // not null, for SQL NULL, so the null check passes; DBNull.ToString() is
                        // empty text, TryParse then fails and the local keeps its default.
                        // Example: Comprobante NULL gives 0; Comprobante 42 gives "42" and then
                        // 42.
                        Int64 c = 0;
                        if (dataSet.Tables[0].Rows[0]["Comprobante"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[0]["Comprobante"].ToString(), out c);
                        // Decimals go through text and back with the current culture on both
                        // sides, so a Subtotal of 1500.50 becomes "1500.50" and parses back to
                        // 1500.50; NULL or unparsable text leaves 0.
                        decimal subTotal = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["Subtotal"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["Subtotal"].ToString(), out subTotal);
                        decimal desc = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["Descuento"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["Descuento"].ToString(), out desc);
                        decimal iva = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["IVA"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["IVA"].ToString(), out iva);
                        decimal ieps = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["IEPS"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["IEPS"].ToString(), out ieps);
                        decimal retIVA = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["RetIVA"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["RetIVA"].ToString(), out retIVA);
                        decimal retISR = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["RetISR"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["RetISR"].ToString(), out retISR);
                        decimal impHos = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["ImpuestoHospedaje"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["ImpuestoHospedaje"].ToString(), out impHos);
                        // Text columns take ToString directly, so a NULL becomes an empty string
                        // rather than null.
                        String fPago = "";
                        if (dataSet.Tables[0].Rows[0]["FormadePago"] != null)
                            fPago = dataSet.Tables[0].Rows[0]["FormadePago"].ToString();
                        String sello = "";
                        if (dataSet.Tables[0].Rows[0]["SelloDigital"] != null)
                            sello = dataSet.Tables[0].Rows[0]["SelloDigital"].ToString();
                        String leyenda = "";
                        if (dataSet.Tables[0].Rows[0]["LeyendaFactura"] != null)
                            leyenda = dataSet.Tables[0].Rows[0]["LeyendaFactura"].ToString();
                        String cadOrg = "";
                        if (dataSet.Tables[0].Rows[0]["CadenaOriginal"] != null)
                            cadOrg = dataSet.Tables[0].Rows[0]["CadenaOriginal"].ToString();
                        // Only the exact text "1" sets the flag; "0", NULL (empty text) or any
                        // other text leaves it false. The same rule holds for IsCancelada and
                        // EsExenta.
                        bool isEliminada = false;
                        if (dataSet.Tables[0].Rows[0]["IsEliminada"] != null && dataSet.Tables[0].Rows[0]["IsEliminada"].ToString().Equals("1"))
                            isEliminada = true;
                        bool isCancelada = false;
                        if (dataSet.Tables[0].Rows[0]["IsCancelada"] != null && dataSet.Tables[0].Rows[0]["IsCancelada"].ToString().Equals("1"))
                            isCancelada = true;
                        bool esExenta = false;
                        if (dataSet.Tables[0].Rows[0]["EsExenta"] != null && dataSet.Tables[0].Rows[0]["EsExenta"].ToString().Equals("1"))
                            esExenta = true;
                        // Cast directly without a DBNull check: a NULL FechaExpedicion makes the
                        // cast throw InvalidCastException, control jumps to the catch before fe is
                        // created, and the method returns null.
                        DateTime fExped = default(DateTime);
                        if (dataSet.Tables[0].Rows[0]["FechaExpedicion"] != null)
                            fExped = (DateTime)dataSet.Tables[0].Rows[0]["FechaExpedicion"];
                        // Unlike FechaExpedicion, NULL is checked for here, so an invoice that was
                        // never cancelled keeps DateTime.MinValue.
                        DateTime fCancelac = default(DateTime);
                        if (dataSet.Tables[0].Rows[0]["FechaCancelacion"] != null && dataSet.Tables[0].Rows[0]["FechaCancelacion"] != DBNull.Value)
                            fCancelac = (DateTime)dataSet.Tables[0].Rows[0]["FechaCancelacion"];
                        decimal tot = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["Total"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["Total"].ToString(), out tot);
                        decimal dcg = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["DescGral"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["DescGral"].ToString(), out dcg);
                        decimal tasa = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["TasaIVA"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["TasaIVA"].ToString(), out tasa);
                        // Tipo is parsed as Int32 while the id columns below are Int64; text
                        // outside the Int32 range fails TryParse and leaves 0.
                        Int32 tipoF = 0;
                        if (dataSet.Tables[0].Rows[0]["Tipo"] != null)
                            Int32.TryParse(dataSet.Tables[0].Rows[0]["Tipo"].ToString(), out tipoF);
                        // The id columns are only keys here; they are resolved to full objects
                        // after all columns are read. A NULL key becomes 0 and is still passed on
                        // to its lookup.
                        Int64 iCliente = 0;
                        if (dataSet.Tables[0].Rows[0]["Cliente"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[0]["Cliente"].ToString(), out iCliente);
                        Int64 iFolio = 0;
                        if (dataSet.Tables[0].Rows[0]["Folio"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[0]["Folio"].ToString(), out iFolio);
                        Int64 iSuc = 0;
                        if (dataSet.Tables[0].Rows[0]["Sucursal"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[0]["Sucursal"].ToString(), out iSuc);
                        // The XML column is read as a numeric id and later resolved through
                        // StreamManagement into a Stream object.
                        Int64 iStm = 0;
                        if (dataSet.Tables[0].Rows[0]["XML"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[0]["XML"].ToString(), out iStm);
                        Int64 iTipoPago = 0;
                        if (dataSet.Tables[0].Rows[0]["IdTipoPago"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[0]["IdTipoPago"].ToString(), out iTipoPago);
                        // Header and footer follow the text rule: NULL becomes an empty string.
                        string header = "";
                        if (dataSet.Tables[0].Rows[0]["PersonalizacionHeader"] != null)
                            header = dataSet.Tables[0].Rows[0]["PersonalizacionHeader"].ToString();
                        string footer = "";
                        if (dataSet.Tables[0].Rows[0]["PersonalizacionFooter"] != null)
                            footer = dataSet.Tables[0].Rows[0]["PersonalizacionFooter"].ToString();
                        // DosMillar, CincoMillar and the two amortization values follow the same
                        // decimal text round trip as Subtotal; NULL gives 0.
                        decimal dosmillar = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["DosMillar"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["DosMillar"].ToString(), out dosmillar);
                        decimal cincomillar = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["CincoMillar"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["CincoMillar"].ToString(), out cincomillar);
                        decimal porcentajeAmort = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["PorcentajeAmortizacion"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["PorcentajeAmortizacion"].ToString(), out porcentajeAmort);
                        decimal cantAmort = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["CantidadAmortizacion"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["CantidadAmortizacion"].ToString(), out cantAmort);
                        string leyendasDon = String.Empty;
                        if (dataSet.Tables[0].Rows[0]["LeyendasDonativos"] != null)
                            leyendasDon = dataSet.Tables[0].Rows[0]["LeyendasDonativos"].ToString();
                        string oficioAutDon = String.Empty;
                        if (dataSet.Tables[0].Rows[0]["NoOficioAutorizacionDonativo"] != null)
                            oficioAutDon = dataSet.Tables[0].Rows[0]["NoOficioAutorizacionDonativo"].ToString();
                        // Read by parsing text rather than by casting, so a NULL date gives empty
                        // text, the parse fails and the value stays DateTime.MinValue instead of
                        // throwing.
                        DateTime fechaOficioAut = default(DateTime);
                        if (dataSet.Tables[0].Rows[0]["FechaOficioAutorizacionDonativo"] != null)
                            DateTime.TryParse(dataSet.Tables[0].Rows[0]["FechaOficioAutorizacionDonativo"].ToString(), out fechaOficioAut);
                        // Like XML, CedulaRFC is read as a stream id and resolved later through
                        // StreamManagement.
                        Int64 idStreamRFC = 0;
                        if (dataSet.Tables[0].Rows[0]["CedulaRFC"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[0]["CedulaRFC"].ToString(), out idStreamRFC);
                        // Read by the alias given in the query; because of IFNULL this is empty
                        // text rather than NULL when the column has no value.
                        string lugarExpedicion = String.Empty;
                        if (dataSet.Tables[0].Rows[0]["LugarExpedicion"] != null)
                            lugarExpedicion = dataSet.Tables[0].Rows[0]["LugarExpedicion"].ToString();
                        string metodoPago = String.Empty;
                        if (dataSet.Tables[0].Rows[0]["MetodoPago"] != null)
                            metodoPago = dataSet.Tables[0].Rows[0]["MetodoPago"].ToString();
                        string login = String.Empty;
                        if (dataSet.Tables[0].Rows[0]["Login"] != null)
                            login = dataSet.Tables[0].Rows[0]["Login"].ToString();
                        string regimenC = string.Empty;
                        if (dataSet.Tables[0].Rows[0]["RegimenComposite"] != null)
                            regimenC = dataSet.Tables[0].Rows[0]["RegimenComposite"].ToString();
                        // Importe is the comprobante table's c.Importe, which IFNULL turns into 0
                        // when NULL; it ends up in fe.Importe.
                        decimal descAyuda = default(decimal);
                        if (dataSet.Tables[0].Rows[0]["Importe"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[0]["Importe"].ToString(), out descAyuda);

                        // Created only after every column read above succeeded, so a throw during
                        // reading leaves fe null for the return.
                        fe = new FacturaElectronica();
                        // Set from the argument; the WHERE clause makes the row's Comprobante
                        // equal to it.
                        fe.IdComprobante = idComprobante;
                        fe.Subtotal = subTotal;
                        fe.Descuento = desc;
                        fe.IVA = iva;
                        fe.IEPS = ieps;
                        fe.RetIVA = retIVA;
                        fe.RetISR = retISR;
                        fe.ImpuestoHospedaje = impHos;
                        fe.FormadePago = fPago;
                        fe.SelloDigital = sello;
                        fe.LeyendaFactura = leyenda;
                        fe.CadenaOriginal = cadOrg;
                        fe.IsEliminada = isEliminada;
                        fe.IsCancelada = isCancelada;
                        fe.EsExenta = esExenta;
                        fe.FechaExpedicion = fExped;
                        fe.FechaCancelacion = fCancelac;
                        fe.Total = tot;
                        fe.DescGral = dcg;
                        fe.TasaIVA = tasa;
                        fe.Total = tot;
                        fe.Tipo = tipoF;
                        // Each related entity is a separate call with the same connection string,
                        // made in the order client, folio, branch, XML stream, RFC stream;
                        // whatever each call returns, including for a key of 0, is stored as it
                        // comes.
                        Cliente cl = new ClienteManagement().ToSelectDesconectadoByIdCliente(connectionString, iCliente);
                        fe.Cliente = cl;
                        Folio fl = new FolioManagement().ToSelectDesconectadoByIdFolio(connectionString, iFolio);
                        fe.Folio = fl;
                        Sucursal sc = new SucursalManagement().ToSelectDesconectadoByIdSucursal(connectionString, iSuc, null, null);
                        fe.Sucursal = sc;
                        entities.orm.essentials.Stream stm = new entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString, iStm, null, null);
                        fe.XML = stm;
                        fe.IdTipoPago = iTipoPago;
                        fe.PersonalizacionHeader = header;
                        fe.PersonalizacionFooter = footer;
                        fe.DosMillar = dosmillar;
                        fe.CincoMillar = cincomillar;
                        fe.PorcentajeAmortizacion = porcentajeAmort;
                        fe.CantidadAmortizacion = cantAmort;
                        fe.LeyendasDonativos = leyendasDon;
                        fe.NoOficioAutorizacionDonativo = oficioAutDon;
                        fe.FechaOficioAutorizacionDonativo = fechaOficioAut;
                        // A second StreamManagement instance is created for the RFC stream, apart
                        // from the one used for the XML stream.
                        fe.CedulaRFC = new entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString, idStreamRFC, null, null);
                        fe.LugarDeExpedicion = lugarExpedicion;
                        fe.MetodoDePago = metodoPago;
                        fe.Login = login;
                        fe.RegimenComposite = regimenC;
                        // Importe is filled only by this single-invoice method; the folio query
                        // below does not select it.
                        fe.Importe = descAyuda;
                    }

            }
            catch (Exception e)
            {
                // If the handler returns, execution goes on through finally and the method returns
                // fe as it stands, which is null when the throw came before the object was built.
                ExceptionUtilKernel.HandleKernelException(e,true,true,false);
            }
            finally
            {
                // conn is null only if the MySqlConnection constructor itself threw; otherwise it
                // is closed here on success and on failure alike.
                if (conn != null)
                    conn.Close();
            }
            // Callers must allow for null, which stands for no matching row or a failure while
            // reading.
            return fe;
        }

        /// <summary>
        /// Returns every invoice in the given folio whose SelloDigital is not empty, each built
        /// with the same column rules as ToSelectSQLByIdFactura. The list is never null: it is
        /// empty when nothing matches, and if reading throws midway it holds the invoices completed
        /// before the failure.
        /// </summary>
        public List<FacturaElectronica> ToSelectSQLALLByFolio(string connectionString, long IdFolio)
        {
            // Created before the try so a partly filled list survives an exception and is still
            // returned.
            List<FacturaElectronica> als = new List<FacturaElectronica>();
            MySqlCommand comm = null;
            MySqlConnection conn = null;
            try
            {
                StringBuilder query = new StringBuilder();
                query.Append("SELECT DISTINCT Comprobante,Subtotal,Descuento,IVA,IEPS,RetIVA,RetISR,ImpuestoHospedaje,");
                query.Append("FormadePago,SelloDigital,LeyendaFactura,CadenaOriginal,IsEliminada,IsCancelada,FechaCancelacion,");
                query.Append("EsExenta,Cliente,Folio,XML,IdComprobante,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,Tipo ");
                // Same column list as the single-invoice query except that c.Importe is left out,
                // so no Importe column exists in these rows.
                query.Append(",IdTipoPago, PersonalizacionHeader, PersonalizacionFooter, DosMillar, CincoMillar, PorcentajeAmortizacion, CantidadAmortizacion, LeyendasDonativos, NoOficioAutorizacionDonativo, FechaOficioAutorizacionDonativo, CedulaRFC, IFNULL(LugarDeExpedicion, '') as LugarExpedicion, IFNULL(MetodoDePago,'') as MetodoPago, c.Login, RegimenComposite ");
                // IFNULL(fa.SelloDigital,'')<>'' drops invoices whose seal is NULL or empty, so
                // only sealed invoices come back. Example: IdFolio 7 gives the condition fa.folio
                // = 7.
                query.Append("FROM facturaelectronica fa INNER JOIN comprobante c ON fa.Comprobante = c.IdComprobante WHERE  IFNULL(fa.SelloDigital,'')<>'' and fa.folio = " + IdFolio.ToString());

                conn = new MySqlConnection(connectionString);
                comm = new MySqlCommand(query.ToString(), conn);
                // Opened before Fill and held until finally, so the per-row lookups in the loop
                // run while it stays open.
                conn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(comm);
                DataSet dataSet = new DataSet();

                adapter.Fill(dataSet);


                // With zero rows the loop is skipped and the empty list is returned.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    // Rows are handled in the order the DataSet holds them; the query has no ORDER
                    // BY, so the database decides that order.
                    for (int i = 0; i <dataSet.Tables[0].Rows.Count; i++)
                    {
                        // Declared inside the loop, so each row gets its own object and nothing
                        // carries over from one row to the next.
                        FacturaElectronica fe = null;
                        // Here this value becomes the object's IdComprobante, because each row is
                        // a different comprobante; the INNER JOIN makes it match an existing
                        // comprobante row.
                        Int64 c = 0;
                        if (dataSet.Tables[0].Rows[i]["Comprobante"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[i]["Comprobante"].ToString(), out c);
                        decimal subTotal = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["Subtotal"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["Subtotal"].ToString(), out subTotal);
                        decimal desc = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["Descuento"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["Descuento"].ToString(), out desc);
                        decimal iva = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["IVA"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["IVA"].ToString(), out iva);
                        decimal ieps = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["IEPS"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["IEPS"].ToString(), out ieps);
                        decimal retIVA = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["RetIVA"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["RetIVA"].ToString(), out retIVA);
                        decimal retISR = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["RetISR"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["RetISR"].ToString(), out retISR);
                        decimal impHos = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["ImpuestoHospedaje"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["ImpuestoHospedaje"].ToString(), out impHos);
                        String fPago = "";
                        if (dataSet.Tables[0].Rows[i]["FormadePago"] != null)
                            fPago = dataSet.Tables[0].Rows[i]["FormadePago"].ToString();
                        // Every row reaching this point has a non-empty seal because of the WHERE
                        // filter.
                        String sello = "";
                        if (dataSet.Tables[0].Rows[i]["SelloDigital"] != null)
                            sello = dataSet.Tables[0].Rows[i]["SelloDigital"].ToString();
                        String leyenda = "";
                        if (dataSet.Tables[0].Rows[i]["LeyendaFactura"] != null)
                            leyenda = dataSet.Tables[0].Rows[i]["LeyendaFactura"].ToString();
                        String cadOrg = "";
                        if (dataSet.Tables[0].Rows[i]["CadenaOriginal"] != null)
                            cadOrg = dataSet.Tables[0].Rows[i]["CadenaOriginal"].ToString();
                        bool isEliminada = false;
                        if (dataSet.Tables[0].Rows[i]["IsEliminada"] != null && dataSet.Tables[0].Rows[i]["IsEliminada"].ToString().Equals("1"))
                            isEliminada = true;
                        bool isCancelada = false;
                        if (dataSet.Tables[0].Rows[i]["IsCancelada"] != null && dataSet.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1"))
                            isCancelada = true;
                        bool esExenta = false;
                        if (dataSet.Tables[0].Rows[i]["EsExenta"] != null && dataSet.Tables[0].Rows[i]["EsExenta"].ToString().Equals("1"))
                            esExenta = true;
                        // As in the single-invoice method, a NULL FechaExpedicion makes this cast
                        // throw; the loop stops at that row and the rows added before it stay in
                        // the list.
                        DateTime fExped = default(DateTime);
                        if (dataSet.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            fExped = (DateTime)dataSet.Tables[0].Rows[i]["FechaExpedicion"];
                        DateTime fCancelac = default(DateTime);
                        if (dataSet.Tables[0].Rows[i]["FechaCancelacion"] != null && dataSet.Tables[0].Rows[i]["FechaCancelacion"] != DBNull.Value)
                            fCancelac = (DateTime)dataSet.Tables[0].Rows[i]["FechaCancelacion"];
                        decimal tot = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["Total"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["Total"].ToString(), out tot);
                        decimal dcg = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["DescGral"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["DescGral"].ToString(), out dcg);
                        decimal tasa = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["TasaIVA"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["TasaIVA"].ToString(), out tasa);
                        // Parsed as Int32 like in the single-invoice method; out-of-range text
                        // leaves 0.
                        Int32 tipoF = 0;
                        if (dataSet.Tables[0].Rows[i]["Tipo"] != null)
                            Int32.TryParse(dataSet.Tables[0].Rows[i]["Tipo"].ToString(), out tipoF);
                        Int64 iCliente = 0;
                        if (dataSet.Tables[0].Rows[i]["Cliente"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[i]["Cliente"].ToString(), out iCliente);
                        Int64 iFolio = 0;
                        if (dataSet.Tables[0].Rows[i]["Folio"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[i]["Folio"].ToString(), out iFolio);
                        Int64 iSuc = 0;
                        if (dataSet.Tables[0].Rows[i]["Sucursal"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[i]["Sucursal"].ToString(), out iSuc);
                        // Stream id for the XML, resolved to a Stream object further down.
                        Int64 iStm = 0;
                        if (dataSet.Tables[0].Rows[i]["XML"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[i]["XML"].ToString(), out iStm);
                        Int64 iTipoPago = 0;
                        if (dataSet.Tables[0].Rows[i]["IdTipoPago"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[i]["IdTipoPago"].ToString(), out iTipoPago);
                        string header = "";
                        if (dataSet.Tables[0].Rows[i]["PersonalizacionHeader"] != null)
                            header = dataSet.Tables[0].Rows[i]["PersonalizacionHeader"].ToString();
                        string footer = "";
                        if (dataSet.Tables[0].Rows[i]["PersonalizacionFooter"] != null)
                            footer = dataSet.Tables[0].Rows[i]["PersonalizacionFooter"].ToString();
                        decimal dosmillar = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["DosMillar"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["DosMillar"].ToString(), out dosmillar);
                        decimal cincomillar = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["CincoMillar"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["CincoMillar"].ToString(), out cincomillar);
                        decimal porcentajeAmort = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["PorcentajeAmortizacion"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["PorcentajeAmortizacion"].ToString(), out porcentajeAmort);
                        decimal cantAmort = default(decimal);
                        if (dataSet.Tables[0].Rows[i]["CantidadAmortizacion"] != null)
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["CantidadAmortizacion"].ToString(), out cantAmort);
                        string leyendasDon = String.Empty;
                        if (dataSet.Tables[0].Rows[i]["LeyendasDonativos"] != null)
                            leyendasDon = dataSet.Tables[0].Rows[i]["LeyendasDonativos"].ToString();
                        string oficioAutDon = String.Empty;
                        if (dataSet.Tables[0].Rows[i]["NoOficioAutorizacionDonativo"] != null)
                            oficioAutDon = dataSet.Tables[0].Rows[i]["NoOficioAutorizacionDonativo"].ToString();
                        // Parsed from text, so a NULL leaves DateTime.MinValue rather than
                        // throwing.
                        DateTime fechaOficioAut = default(DateTime);
                        if (dataSet.Tables[0].Rows[i]["FechaOficioAutorizacionDonativo"] != null)
                            DateTime.TryParse(dataSet.Tables[0].Rows[i]["FechaOficioAutorizacionDonativo"].ToString(), out fechaOficioAut);
                        Int64 idStreamRFC = 0;
                        if (dataSet.Tables[0].Rows[i]["CedulaRFC"] != null)
                            Int64.TryParse(dataSet.Tables[0].Rows[i]["CedulaRFC"].ToString(), out idStreamRFC);
                        string lugarExpedicion = String.Empty;
                        if (dataSet.Tables[0].Rows[i]["LugarExpedicion"] != null)
                            lugarExpedicion = dataSet.Tables[0].Rows[i]["LugarExpedicion"].ToString();
                        string metodoPago = String.Empty;
                        if (dataSet.Tables[0].Rows[i]["MetodoPago"] != null)
                            metodoPago = dataSet.Tables[0].Rows[i]["MetodoPago"].ToString();
                        string login = String.Empty;
                        if (dataSet.Tables[0].Rows[i]["Login"] != null)
                            login = dataSet.Tables[0].Rows[i]["Login"].ToString();
                        string regimenC = string.Empty;
                        if (dataSet.Tables[0].Rows[i]["RegimenComposite"] != null)
                            regimenC = dataSet.Tables[0].Rows[i]["RegimenComposite"].ToString();

                        // Created after the row's columns are read, then filled and added at the
                        // end of the iteration; a throw from any lookup below means this row is
                        // never added.
                        fe = new FacturaElectronica();
                        // Taken from the row, not from a parameter, since each row is a different
                        // comprobante.
                        fe.IdComprobante = c;
                        fe.Subtotal = subTotal;
                        fe.Descuento = desc;
                        fe.IVA = iva;
                        fe.IEPS = ieps;
                        fe.RetIVA = retIVA;
                        fe.RetISR = retISR;
                        fe.ImpuestoHospedaje = impHos;
                        fe.FormadePago = fPago;
                        fe.SelloDigital = sello;
                        fe.LeyendaFactura = leyenda;
                        fe.CadenaOriginal = cadOrg;
                        fe.IsEliminada = isEliminada;
                        fe.IsCancelada = isCancelada;
                        fe.EsExenta = esExenta;
                        fe.FechaExpedicion = fExped;
                        fe.FechaCancelacion = fCancelac;
                        fe.Total = tot;
                        fe.DescGral = dcg;
                        fe.TasaIVA = tasa;
                        fe.Total = tot;
                        fe.Tipo = tipoF;
                        // Five lookups per row (client, folio, branch and two streams), so a folio
                        // with n sealed invoices makes 5n further calls while this connection
                        // stays open.
                        Cliente cl = new ClienteManagement().ToSelectDesconectadoByIdCliente(connectionString, iCliente);
                        fe.Cliente = cl;
                        // The WHERE clause gives every row the same folio, so this resolves the
                        // same IdFolio again for each invoice.
                        Folio fl = new FolioManagement().ToSelectDesconectadoByIdFolio(connectionString, iFolio);
                        fe.Folio = fl;
                        Sucursal sc = new SucursalManagement().ToSelectDesconectadoByIdSucursal(connectionString, iSuc, null, null);
                        fe.Sucursal = sc;
                        entities.orm.essentials.Stream stm = new entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString,
                            iStm, null, null);
                        fe.XML = stm;
                        fe.IdTipoPago = iTipoPago;
                        fe.PersonalizacionHeader = header;
                        fe.PersonalizacionFooter = footer;
                        fe.DosMillar = dosmillar;
                        fe.CincoMillar = cincomillar;
                        fe.PorcentajeAmortizacion = porcentajeAmort;
                        fe.CantidadAmortizacion = cantAmort;
                        fe.LeyendasDonativos = leyendasDon;
                        fe.NoOficioAutorizacionDonativo = oficioAutDon;
                        fe.FechaOficioAutorizacionDonativo = fechaOficioAut;
                        fe.CedulaRFC = new entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString, idStreamRFC, null, null);
                        fe.LugarDeExpedicion = lugarExpedicion;
                        fe.MetodoDePago = metodoPago;
                        fe.Login = login;
                        fe.RegimenComposite = regimenC;
                        // Added only after all assignments and lookups for the row have completed.
                        als.Add(fe);
                    }
                }

            }
            catch (Exception e)
            {
                // If the handler returns, the method goes on to return whatever the list holds at
                // that point.
                ExceptionUtilKernel.HandleKernelException(e,true,true,false);
            }
            finally
            {
                // Closed on every path; conn is null only if creating the connection threw.
                if (conn != null)
                    conn.Close();
            }
            // The returned list may be empty, partial or complete, and is never null.
            return als;
        }
    }
}
