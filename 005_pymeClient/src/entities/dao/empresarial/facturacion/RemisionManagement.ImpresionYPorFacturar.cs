/*
 * Builds and prints a text ticket for one remision, and supplies the queries that list remisiones
 * still open for invoicing plus the update that marks one as invoiced. imprimirRemision reads
 * company and user data from EmpresaSingleton, and the client, payment type and sold products from
 * other management classes. It fills a Ticket's header, item, total and footer sections and sends
 * the ticket to a printer. The three readers each run a SELECT that joins remision with
 * comprobante, fill a DataSet, and map each row into a new Remision by parsing the text of each
 * column. ToUpdateSQLIsUtilizada sets the IsUtilizada flag that all three readers filter on, so
 * once it commits, that remision no longer appears in their results.
 */
namespace entities.dao.empresarial.facturacion
{
    using brateVex.utils;
    using MySql.Data.MySqlClient;
    using pymeClientPerformance.utilsStandalone;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Text;
    using entities.orm.empresarial;
    using entities.orm.empresarial.facturacion;
    using entities.orm.essentials;
    using pymeClient.entities.wrappers;
    using pymeClient.entities.dao.empresarial.facturacion;

    public partial class RemisionManagement : Behaviour<Remision>
    {
        /// <summary>
        /// Prints the ticket for one remision on the named printer, or on the system default
        /// printer when impresora is empty. A new Ticket is built on every call. Any exception from
        /// the lookups, the formatting or the printing goes to HandleKernelException, and the
        /// method then returns false.
        /// </summary>
        public bool imprimirRemision(string connectionString, Remision remision, String impresora)
        {
            // Stays false unless the try block reaches its last statement, so a true result means
            // PrintTicket returned without throwing.
            bool band = false;

            try
            {
                Empresa empresaLogueada = EmpresaSingleton.GetInstance();

                // Each piece starts as an empty string and is overwritten only when its source is
                // present. The concatenations below therefore have a value for every part even
                // when company, branch or client data is incomplete, and a missing part shows as a
                // gap in its line.
                String empresaRazonSocial = "";
                String dirCalle = "";
                String dirNumeroExterior = "";
                String dirColonia = "";
                String dirCodigoPostal = "";
                String dirCiudad = "";
                String dirEstado = "";
                String dirPais = "";
                String empresaTelefonos = "";
                String empresaRFC = "";
                String sucursalNombre = "";

                String sucursalCalle = "";
                String sucursalNumeroExterior = "";
                String sucursalColonia = "";
                String sucursalCiudad = "";
                String sucursalEstado = "";
                String sucursalPais = "";
                String sucursalCodigoPostal = "";

                String nombreUsuario = "";

                String clienteCalle = "";
                String clienteNumeroExterior = "";
                String clienteColonia = "";
                String clienteCodigoPostal = "";
                String clienteCiudad = "";
                String clienteEstado = "";

                String clienteNombre = "";
                String clienteRFC = "";
                String clienteTelefonos = "";

                // The header, item, total and footer sections are filled below in the order they
                // should appear, and PrintTicket is called once at the very end.
                Ticket _ticket = new Ticket();

                // Only non-null company values replace the empty defaults; the user's full name
                // read a few lines below follows the same rule.
                if (empresaLogueada.RazonSocial != null)
                    empresaRazonSocial = empresaLogueada.RazonSocial;

                if (empresaLogueada.STelefonos != null)
                    empresaTelefonos = empresaLogueada.STelefonos;

                if (empresaLogueada.RFC != null)
                    empresaRFC = empresaLogueada.RFC;

                if (remision.Sucursal != null && remision.Sucursal.Nombre != null)
                    sucursalNombre = remision.Sucursal.Nombre;

                if (EmpresaSingleton.UsuarioLogueado.NombreCompleto != null)
                    nombreUsuario = EmpresaSingleton.UsuarioLogueado.NombreCompleto;

                // The company name is the first header line. It is passed as stored, not through
                // the empty-string default computed above.
                _ticket.AddHeaderLine(empresaLogueada.RazonSocial);

                // The company address fields read in this block are reused further down as the
                // fallback branch address. That later step therefore depends on this block running
                // first.
                if (empresaLogueada.Direccion != null)
                {
                    if (empresaLogueada.Direccion.Calle != null)
                        dirCalle = empresaLogueada.Direccion.Calle;

                    if (empresaLogueada.Direccion.NumeroExterior != null)
                        dirNumeroExterior = empresaLogueada.Direccion.NumeroExterior;

                    if (empresaLogueada.Direccion.Colonia != null)
                        dirColonia = empresaLogueada.Direccion.Colonia;

                    // Ciudad, Estado and Pais are objects, and only their Nombre is copied. For
                    // example, a street "Main", number "12" and colonia "Centro" produce the line
                    // "Main 12, Col. Centro".
                    if (empresaLogueada.Direccion.Ciudad != null)
                        dirCiudad = empresaLogueada.Direccion.Ciudad.Nombre;

                    if (empresaLogueada.Direccion.Estado != null)
                        dirEstado = empresaLogueada.Direccion.Estado.Nombre;

                    if (empresaLogueada.Direccion.Pais != null)
                        dirPais = empresaLogueada.Direccion.Pais.Nombre;

                    _ticket.AddHeaderLine(dirCalle + " " + dirNumeroExterior + ", Col. " + dirColonia);
                    _ticket.AddHeaderLine(dirCiudad + ", " + dirEstado);
                    _ticket.AddHeaderLine(dirPais);
                }

                // The phone line is always printed, as "TEL: " followed by nothing when the
                // company has no phones.
                _ticket.AddHeaderLine("TEL: " + empresaTelefonos);

                // dirCodigoPostal is only filled here, after the TEL line, yet the fallback branch
                // block below prints it too. Moving this step after that block would leave the
                // fallback postal code empty.
                if (empresaLogueada.Direccion != null)
                {
                    if (empresaLogueada.Direccion.CodigoPostal != null)
                        dirCodigoPostal = empresaLogueada.Direccion.CodigoPostal.ToString();

                    _ticket.AddHeaderLine("C.P.: " + dirCodigoPostal);
                }

                _ticket.AddHeaderLine("RFC: " + empresaRFC);

                _ticket.AddHeaderLine("");
                // The sale number shown is the remision's comprobante id.
                _ticket.AddHeaderLine("No. Venta: " + remision.IdComprobante);
                _ticket.AddHeaderLine("");

                // The "Suc." line appears whenever a branch is set, even with a null name, in
                // which case it reads "Suc. ".
                if (remision.Sucursal != null)
                {
                    _ticket.AddHeaderLine("Suc. " + remision.Sucursal.Nombre);

                }

                // Branch address lines are indented five spaces. When the branch or its address is
                // absent, the company address is printed with the same indent instead, and nothing
                // at all is printed when the company has no address either.
                if (remision.Sucursal != null && remision.Sucursal.Direccion != null)
                {
                    if (remision.Sucursal.Direccion.Calle != null)
                        sucursalCalle = remision.Sucursal.Direccion.Calle;

                    if (remision.Sucursal.Direccion.NumeroExterior != null)
                        sucursalNumeroExterior = remision.Sucursal.Direccion.NumeroExterior;

                    if (remision.Sucursal.Direccion.Colonia != null)
                        sucursalColonia = remision.Sucursal.Direccion.Colonia;

                    if (remision.Sucursal.Direccion.Ciudad != null)
                        sucursalCiudad = remision.Sucursal.Direccion.Ciudad.Nombre;

                    if (remision.Sucursal.Direccion.Estado != null)
                        sucursalEstado = remision.Sucursal.Direccion.Estado.Nombre;

                    if (remision.Sucursal.Direccion.Pais != null)
                        sucursalPais = remision.Sucursal.Direccion.Pais.Nombre;

                    if (remision.Sucursal.Direccion.CodigoPostal != null)
                        sucursalCodigoPostal = remision.Sucursal.Direccion.CodigoPostal.ToString();

                    _ticket.AddHeaderLine("     " + sucursalCalle + " " + sucursalNumeroExterior + ", Col. " + sucursalColonia);
                    _ticket.AddHeaderLine("     " + sucursalCiudad + ", " + sucursalEstado);
                    _ticket.AddHeaderLine("     " + sucursalPais);
                    _ticket.AddHeaderLine("     C.P.:" + sucursalCodigoPostal);

                }
                else
                {
                    if (empresaLogueada.Direccion != null)
                    {
                        _ticket.AddHeaderLine("     " + dirCalle + " " + dirNumeroExterior + ", Col. " + dirColonia);
                        _ticket.AddHeaderLine("     " + dirCiudad + ", " + dirEstado);
                        _ticket.AddHeaderLine("     " + dirPais);
                        _ticket.AddHeaderLine("     C.P.:" + dirCodigoPostal);
                    }
                }

                // The branch block always ends with the company's phones, even when the branch has
                // its own address.
                _ticket.AddHeaderLine("     TEL: " + empresaTelefonos);


                //relleno datos cliente
                ClienteManagement cm = new ClienteManagement();

                // The client lookup uses the singleton's MySQL connection string, not the
                // connectionString argument. When it returns null, the whole client block,
                // including the CLIENTE caption, is skipped.
                Cliente cliente = cm.ToSelectDesconectadoByIdCliente(EmpresaSingleton.GetConnectionStringMYSQL(), remision.IdClienteGral);
                //Busco los datos del cliente
               if(cliente != null){

                    _ticket.AddHeaderLine("");
                    _ticket.AddHeaderLine("CLIENTE");

                    if (cliente.NombreCompleto != null)
                        clienteNombre = cliente.NombreCompleto;

                    _ticket.AddHeaderLine(clienteNombre);

                    // The RFC is trimmed and compared exactly, case included. Only these two
                    // values switch the client's address to the company's; every other RFC, and a
                    // null one, takes the client's own address.
                    if (cliente.RFC != null && (cliente.RFC.Trim().Equals("XAXX010101000") || cliente.RFC.Trim().Equals("XEXX010101000")))
                    {
                        //si es cliente genérico o xenérico trae la direccion de la empresa
                        if (empresaLogueada.Direccion != null)
                        {
                            if (empresaLogueada.Direccion.Calle != null)
                            {
                                // In this branch empty strings are skipped as well as nulls. The
                                // printed result is the same either way, because the variables
                                // already start empty.
                                if (!empresaLogueada.Direccion.Calle.Equals(string.Empty))
                                    clienteCalle = empresaLogueada.Direccion.Calle;
                            }

                            if (empresaLogueada.Direccion.NumeroExterior != null)
                            {
                                if (!empresaLogueada.Direccion.NumeroExterior.Equals(string.Empty))
                                    clienteNumeroExterior = empresaLogueada.Direccion.NumeroExterior;
                            }

                            if (empresaLogueada.Direccion.Colonia != null)
                            {
                                if (!empresaLogueada.Direccion.Colonia.Equals(string.Empty))
                                    clienteColonia = empresaLogueada.Direccion.Colonia;
                            }

                            if (empresaLogueada.Direccion.Ciudad != null)
                            {
                                if (!empresaLogueada.Direccion.Ciudad.Nombre.Equals(string.Empty))
                                    clienteCiudad = empresaLogueada.Direccion.Ciudad.Nombre;
                            }

                            if (empresaLogueada.Direccion.Estado != null)
                            {
                                if (!empresaLogueada.Direccion.Estado.Nombre.Equals(string.Empty))
                                    clienteEstado = empresaLogueada.Direccion.Estado.Nombre;
                            }

                            if (empresaLogueada.Direccion.CodigoPostal != null)
                            {
                                if (!empresaLogueada.Direccion.CodigoPostal.Equals(string.Empty))
                                    clienteCodigoPostal = empresaLogueada.Direccion.CodigoPostal;
                            }


                            // The generic-client address prints three lines with no country line,
                            // and only when the company has an address.
                            _ticket.AddHeaderLine(clienteCalle + " " + clienteNumeroExterior + ", Col. " + clienteColonia);
                            _ticket.AddHeaderLine(clienteCiudad + ", " + clienteEstado);
                            _ticket.AddHeaderLine("C.P.: " + clienteCodigoPostal);
                        }
                    }
                    else
                    {
                        // For other clients the address comes from the client record; a client
                        // without one gets no address lines at all.
                        if (cliente.Direccion != null)
                        {
                            if (cliente.Direccion.Calle != null)
                            {
                                clienteCalle = cliente.Direccion.Calle;
                            }

                            if (cliente.Direccion.NumeroExterior != null)
                            {
                                clienteNumeroExterior = cliente.Direccion.NumeroExterior;
                            }

                            if (cliente.Direccion.Colonia != null)
                            {
                                clienteColonia = cliente.Direccion.Colonia;
                            }

                            if (cliente.Direccion.Ciudad != null)
                            {
                                clienteCiudad = cliente.Direccion.Ciudad.Nombre;
                            }

                            if (cliente.Direccion.Estado != null)
                            {
                                clienteEstado = cliente.Direccion.Estado.Nombre;
                            }

                            if (cliente.Direccion.CodigoPostal != null)
                            {
                                clienteCodigoPostal = cliente.Direccion.CodigoPostal;
                            }

                            _ticket.AddHeaderLine(clienteCalle + " " + clienteNumeroExterior + ", Col. " + clienteColonia);
                            _ticket.AddHeaderLine(clienteCiudad + ", " + clienteEstado);
                            _ticket.AddHeaderLine("C.P.: " + clienteCodigoPostal);
                        }
                    }

                    // The RFC line is printed for every client found, as "RFC: " with nothing
                    // after it when the RFC is null.
                    if (cliente.RFC != null)
                        clienteRFC = cliente.RFC;

                    _ticket.AddHeaderLine("RFC: " + clienteRFC);

                    // Only the first phone number in the client's list is printed; an empty or
                    // null list leaves "TEL: " alone.
                    if (cliente.Telefonos != null)
                    {
                        if (cliente.Telefonos.Count > 0)
                            clienteTelefonos = cliente.Telefonos.First().Numero;
                    }

                    _ticket.AddHeaderLine("TEL: " + clienteTelefonos);

               }

                // This lookup uses the connectionString argument. The payment type's name is
                // printed after a blank line only when the lookup returns a value.
                TipoPago tipoPago = new  TipoPagoManagement().ToSelectDesconectadoByIdTipoPago(connectionString, remision.IdTipoPago);

                if (tipoPago != null)
                {
                    _ticket.AddHeaderLine("");
                    _ticket.AddHeaderLine(tipoPago.Nombre);
                }

                _ticket.AddHeaderLine("");
                // Both the date and the time are formatted with the current culture, so their
                // layout depends on the machine's regional settings.
                _ticket.AddHeaderLine("Fecha Exp. " + remision.FechaExpedicion.ToShortDateString() + " " + remision.FechaExpedicion.ToLongTimeString());
                _ticket.AddHeaderLine("");
                _ticket.AddHeaderLine("Le atendió: " + nombreUsuario);

                // A blank header line, a blank subheader and an item holding a single space
                // separate the header from the product list.
                _ticket.AddHeaderLine("");
                _ticket.AddSubHeaderLine("");
                _ticket.AddItem("", "", " ");


                // A fresh RemisionManagement fetches the sold products by comprobante id through
                // the singleton's connection string.
                RemisionManagement rm = new RemisionManagement();
                List<ProductoVendidoWrapper> ProductosVendidos = rm.GetProductosVendidosFromComprobanteDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), remision.IdComprobante);

                // Each product adds four item rows: a spacer, its code, its name, and then
                // quantity, unit price and line amount.
                foreach (var p in ProductosVendidos)
                {
                    decimal cantidad = p.Cantidad;
                    var importe = default(decimal);
                    // The line amount is computed here rather than read from storage. For example,
                    // Cantidad 2 and PrecioUnitario 15.5 give 31, printed as "2.00", "     15.50"
                    // and "31.00"; the decimal separator follows the current culture.
                    importe = p.PrecioUnitario * cantidad;

                    _ticket.AddItem("", "", " ");
                    _ticket.AddItem("", p.Codigo, "");
                    _ticket.AddItem("", p.Nombre, "");

                    string sPrecio = string.Format("{0:0.00}", p.PrecioUnitario);
                    string sMonto = string.Format("{0:0.00}", importe);

                    _ticket.AddItem(string.Format("{0:0.00}", cantidad), "     " + sPrecio, sMonto);

                }

                // Totals are printed from the values stored on the remision, not summed from the
                // product lines above, so they show exactly what was saved.
                var subtotal = string.Format("{0:0.00}", remision.Subtotal);
                var total = string.Format("{0:0.00}", remision.Total);
                var descuento = string.Format("{0:0.00}", remision.Descuento);
                var iva = string.Format("{0:0.00}", remision.IVA);
                var ish = string.Format("{0:0.00}", remision.ISH);
                _ticket.AddTotal("Subtotal", subtotal);
                _ticket.AddTotal("Descuento", descuento);
                _ticket.AddTotal("IVA", iva);
                // The ISH line appears only for a positive amount, while Subtotal, Descuento, IVA
                // and Total are always printed in that order.
                if (remision.ISH > 0)
                    _ticket.AddTotal("ISH (Hospedaje)", ish);
                _ticket.AddTotal("Total", total);

                _ticket.AddFooterLine("PAGO EN UNA SOLA EXHIBICIÓN");


                _ticket.AddFooterLine("====================================");
                _ticket.AddFooterLine("ESTE DOCUMENTO NO ES UN COMPROBANTE");
                _ticket.AddFooterLine("FISCAL VÁLIDO");
                _ticket.AddFooterLine("====================================");

                _ticket.AddFooterLine("");
                // The note follows an extra blank line only when it is non-null. An empty note
                // still adds two blank lines to the footer.
                if (remision.NotaGral != null)
                {
                    _ticket.AddFooterLine("");
                    _ticket.AddFooterLine(remision.NotaGral);
                }

                // An empty impresora is replaced by the default printer name from a new
                // PrintDocument's PrinterSettings. A null impresora throws on Equals, the
                // exception is caught, and the method returns false.
                if (impresora.Equals(""))
                {
                    System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
                    impresora = p.PrinterSettings.PrinterName;
                }

                // band becomes true only after PrintTicket returns.
                _ticket.PrintTicket(impresora);
                band = true;

            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }

            return band;
        }


        /// <summary>
        /// Sets IsUtilizada to true and stores idFactura in the Factura column of the remision
        /// whose comprobante id is idRemision. Returns true on commit and false when anything
        /// throws. An id that matches no row updates nothing and still returns true.
        /// </summary>
        public bool ToUpdateSQLIsUtilizada(string connectionString, long idFactura, long idRemision)
        {

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;

            // Both ids are written as decimal text; for example, idFactura 45 and idRemision 12
            // give "Factura = 45 where Comprobante = 12".
            string sql = "update remision set IsUtilizada = true, Factura = " + idFactura.ToString() + " where Comprobante = " + idRemision.ToString();
            
            MySqlTransaction dbTrans = null;
            try
            {

                conn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(sql, conn);

                
                conn.Open();

                // The single UPDATE runs between BeginTransaction and Commit. If it throws, the
                // catch rolls back.
                dbTrans = conn.BeginTransaction();

                cmd.ExecuteNonQuery();

                dbTrans.Commit();


            }
            catch (Exception e)
            {
                // dbTrans is still null when the failure came before BeginTransaction, for example
                // when Open fails, so Rollback is attempted only once a transaction exists.
                if (dbTrans != null)
                    dbTrans.Rollback();
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                return false;

            }
            finally
            {
                // The connection is closed on both success and failure, and before the return
                // value reaches the caller.
                if (conn != null)
                    conn.Close();
            }
            return true;

        }

        /// <summary>
        /// Reads remisiones that are not used, not deleted and not quotes, with comprobante ids in
        /// a window starting at IdBase, newest expedition date first. The IsUtilizada and
        /// IsCancelada flags are set true only when the column text is exactly "1". On any
        /// exception the handler runs, and the list built so far is returned; it is empty if the
        /// query itself failed.
        /// </summary>
        private List<Remision> RemisionesToFacturaDesconectadoIndexadoSimple(string connectionString, long IdBase, long paginacion)
        {
            List<Remision> list = new List<Remision>();

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            // BETWEEN includes both ends, so IdBase 100 with paginacion 50 covers ids 100 through
            // 150, which is 51 values.
            long IdFinal = IdBase + paginacion;

            try
            {
                conn = new MySqlConnection(connectionString);

                StringBuilder sql = new StringBuilder();

                // IFNULL makes an unset flag count as false, so rows whose IsUtilizada,
                // IsEliminada or IsCotizacion is NULL are included.
                sql.Append("SELECT DISTINCT Comprobante,Subtotal,Descuento,IVA,IsUtilizada,Factura,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,IsCancelada, Login, ISH FROM remision re ");
                sql.Append("INNER JOIN comprobante c ON re.Comprobante = c.IdComprobante ");
                sql.Append("WHERE IFNULL(re.IsUtilizada, false) = FALSE and IFNULL(re.IsEliminada, false) = FALSE and IFNULL(re.IsCotizacion, false) = FALSE "
                    + " and Comprobante between " + IdBase + " and " + IdFinal + " ORDER BY FechaExpedicion desc");

                cmd = new MySqlCommand(sql.ToString(), conn);

                conn.Open();

                MySqlDataAdapter ad = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                ad.Fill(ds);


                // The nested checks make an empty result produce an empty list rather than an
                // error.
                if (ds.Tables != null && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            Remision remision = new Remision();


                            // Comprobante is parsed without a null check. A NULL or non-numeric
                            // value leaves the id at 0.
                            remision.IdComprobante = 0;
                            long idBanco = 0;
                            long.TryParse(ds.Tables[0].Rows[i]["Comprobante"].ToString(), out idBanco);
                            remision.IdComprobante = idBanco;

                            decimal subtotal = 0;
                            // A DataRow gives DBNull, not null, for a SQL NULL, so these checks
                            // pass. DBNull's text is empty, TryParse then fails, and the value
                            // stays 0.
                            if (ds.Tables[0].Rows[i]["Subtotal"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["Subtotal"].ToString(), out subtotal);
                            remision.Subtotal = subtotal;

                            decimal descuento = 0;
                            if (ds.Tables[0].Rows[i]["Descuento"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["Descuento"].ToString(), out descuento);
                            remision.Descuento = descuento;

                            decimal iva = 0;
                            if (ds.Tables[0].Rows[i]["IVA"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["IVA"].ToString(), out iva);
                            remision.IVA = iva;

                            //tinyint(1) isUtilizada 
                            if (ds.Tables[0].Rows[i]["IsUtilizada"] != null && ds.Tables[0].Rows[i]["IsUtilizada"].ToString().Equals("1"))
                                remision.IsUtilizada = true;

                            //long fc 
                            long idFactura = 0;
                            if (ds.Tables[0].Rows[i]["Factura"] != null)
                                long.TryParse(ds.Tables[0].Rows[i]["Factura"].ToString(), out idFactura);

                            // A FacturaElectronica holding only the id is attached for positive
                            // ids; otherwise Factura keeps whatever a new Remision has.
                            if (idFactura > 0) {
                                remision.Factura = new FacturaElectronica();
                                remision.Factura.IdComprobante = idFactura;
                            }

                            //date FechaExpedicion
                            DateTime FechaExpedicion = DateTime.Now;
                            // DateTime.TryParse overwrites its out argument with DateTime.MinValue
                            // on failure. Whenever the parse runs and fails, the date becomes
                            // MinValue rather than the DateTime.Now set above.
                            if (ds.Tables[0].Rows[i]["FechaExpedicion"] != null)
                                DateTime.TryParse(ds.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out FechaExpedicion);

                            remision.FechaExpedicion = FechaExpedicion;


                            //set total
                            decimal total = 0;
                            if (ds.Tables[0].Rows[i]["Total"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["Total"].ToString(), out total);

                            remision.Total = total;


                                //decimal DescGral 
                            decimal DescGral = 0;
                            if (ds.Tables[0].Rows[i]["DescGral"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["DescGral"].ToString(), out DescGral);

                            remision.DescGral = DescGral;

                            //decimal TasaIVA
                            decimal TasaIVA = 0;
                            if (ds.Tables[0].Rows[i]["TasaIVA"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["TasaIVA"].ToString(), out TasaIVA);

                            remision.TasaIVA = TasaIVA;


                            //long Sucursal 
                            long Sucursal = 0;
                            if (ds.Tables[0].Rows[i]["Sucursal"] != null)
                                long.TryParse(ds.Tables[0].Rows[i]["Sucursal"].ToString(), out Sucursal);

                            // A Sucursal carrying only its id is attached for positive ids, so a
                            // branch of 0 or NULL leaves Sucursal unset.
                            if (Sucursal > 0){
                                remision.Sucursal = new Sucursal();
                                remision.Sucursal.IdSucursal = Sucursal; 
                            }

                            //tinyint(1) isCanvelada 
                            if (ds.Tables[0].Rows[i]["IsCancelada"] != null && ds.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1"))
                                remision.IsCancelada = true;


                            //longLogin
                            if (ds.Tables[0].Rows[i]["Login"] != null)
                                remision.Login = ds.Tables[0].Rows[i]["Login"].ToString();
                             // ISH is parsed like the other amounts and is 0 when NULL.
                             decimal ISH = 0;
                            if (ds.Tables[0].Rows[i]["ISH"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["ISH"].ToString(), out ISH);

                            remision.ISH = ISH;

                            // Adds one Remision per row, in the order the query returned them.
                            list.Add(remision);

                        }
                    }
                }


            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                // Closing in finally happens whether the query, the fill or the row mapping threw.
                if (conn != null)
                    conn.Close();
            }

            return list;
        }

        /// <summary>
        /// Reads remisiones expedited on the calendar day of dia that are neither used nor deleted.
        /// Each carries its branch name, client text fields, client id and terminal. Only dia's
        /// year, month and day are used; its time of day is ignored. Errors go to the handler, and
        /// the list built so far is returned.
        /// </summary>
        private List<Remision> RemisionToFacturaDesconectadoPorDia(string connectionString, DateTime dia)
        {
            List<Remision> list = new List<Remision>();

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);

                StringBuilder sql = new StringBuilder();

                // The LEFT OUTER JOINs keep remisiones with no matching branch or client. IFNULL
                // then supplies 'SIN SUCURSAL' as the branch name and 'SIN CÓDIGO' as the client
                // code.
                sql.Append("SELECT DISTINCT Comprobante,Subtotal,Descuento,IVA,IsUtilizada,Factura,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,IsCancelada,Login, ISH, IFNULL(s.Nombre, 'SIN SUCURSAL') AS NombreS, IFNULL(cte.CodigoCliente, 'SIN CÓDIGO') AS CodigoCliente, RfcString, ClienteString, IdClienteGral, IdTerminal  FROM remision re ");
                sql.Append("INNER JOIN comprobante c ON re.Comprobante = c.IdComprobante LEFT OUTER JOIN sucursal s ON c.Sucursal = s.IdSucursal "
                    + "LEFT OUTER JOIN cliente cte ON c.IdClienteGral = cte.Persona ");
                // The parts are not zero-padded, so month 3 and day 7 produce "/3/7 00:00:00"
                // through "/3/7 23:59:59", which spans the whole day at one-second resolution.
                sql.Append("WHERE c.FechaExpedicion BETWEEN '" + dia.Year.ToString() + "/" + dia.Month.ToString() + "/" + dia.Day.ToString() + " 00:00:00' and '" + dia.Year.ToString() + "/" + dia.Month.ToString() + "/" + dia.Day.ToString() + " 23:59:59' ");
                // There is no ORDER BY, and quotes and cancelled remisiones are not filtered out
                // here. Cancelled rows come back with IsCancelada set.
                sql.Append(" AND IFNULL(re.IsUtilizada, false) = FALSE and IFNULL(re.IsEliminada, false) = FALSE ");

                cmd = new MySqlCommand(sql.ToString(), conn);

                conn.Open();

                MySqlDataAdapter ad = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                ad.Fill(ds);


                if (ds.Tables != null && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            Remision remision = new Remision();


                            remision.IdComprobante = 0;
                            long idBanco = 0;
                            // As in the other readers, a NULL or non-numeric comprobante leaves
                            // the id at 0.
                            long.TryParse(ds.Tables[0].Rows[i]["Comprobante"].ToString(), out idBanco);
                            remision.IdComprobante = idBanco;

                            decimal subtotal = 0;
                            if (ds.Tables[0].Rows[i]["Subtotal"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["Subtotal"].ToString(), out subtotal);
                            remision.Subtotal = subtotal;

                            decimal descuento = 0;
                            if (ds.Tables[0].Rows[i]["Descuento"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["Descuento"].ToString(), out descuento);
                            remision.Descuento = descuento;

                            decimal iva = 0;
                            if (ds.Tables[0].Rows[i]["IVA"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["IVA"].ToString(), out iva);
                            remision.IVA = iva;

                            //tinyint(1) isUtilizada 
                            if (ds.Tables[0].Rows[i]["IsUtilizada"] != null && ds.Tables[0].Rows[i]["IsUtilizada"].ToString().Equals("1"))
                                remision.IsUtilizada = true;

                            //long fc 
                            long idFactura = 0;
                            if (ds.Tables[0].Rows[i]["Factura"] != null)
                                long.TryParse(ds.Tables[0].Rows[i]["Factura"].ToString(), out idFactura);

                            if (idFactura > 0)
                            {
                                remision.Factura = new FacturaElectronica();
                                remision.Factura.IdComprobante = idFactura;
                            }

                            //date FechaExpedicion
                            DateTime FechaExpedicion = DateTime.Now;
                            // A failed date parse here also yields DateTime.MinValue, not
                            // DateTime.Now.
                            if (ds.Tables[0].Rows[i]["FechaExpedicion"] != null)
                                DateTime.TryParse(ds.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out FechaExpedicion);

                            remision.FechaExpedicion = FechaExpedicion;


                            //set total
                            decimal total = 0;
                            if (ds.Tables[0].Rows[i]["Total"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["Total"].ToString(), out total);

                            remision.Total = total;


                            //decimal DescGral 
                            decimal DescGral = 0;
                            if (ds.Tables[0].Rows[i]["DescGral"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["DescGral"].ToString(), out DescGral);

                            remision.DescGral = DescGral;

                            //decimal TasaIVA
                            decimal TasaIVA = 0;
                            if (ds.Tables[0].Rows[i]["TasaIVA"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["TasaIVA"].ToString(), out TasaIVA);

                            remision.TasaIVA = TasaIVA;


                            //long Sucursal 
                            long Sucursal = 0;
                            if (ds.Tables[0].Rows[i]["Sucursal"] != null)
                                long.TryParse(ds.Tables[0].Rows[i]["Sucursal"].ToString(), out Sucursal);

                            //SUCURSAL STRING
                            string SucursalString = "";
                            if (ds.Tables[0].Rows[i]["NombreS"] != null)
                                SucursalString = ds.Tables[0].Rows[i]["NombreS"].ToString();

                            // Unlike the other readers, a Sucursal is always attached here, even
                            // with id 0, and it carries the joined name or 'SIN SUCURSAL'.
                            remision.Sucursal = new Sucursal();
                            remision.Sucursal.IdSucursal = Sucursal;
                            remision.Sucursal.Nombre = SucursalString;

                            string login = "";
                            if (ds.Tables[0].Rows[i]["CodigoCliente"] != null)
                                login = ds.Tables[0].Rows[i]["CodigoCliente"].ToString();


                            string rfc = "";
                            if (ds.Tables[0].Rows[i]["RfcString"] != null)
                                rfc = ds.Tables[0].Rows[i]["RfcString"].ToString();

                            string cliente = "";
                            if (ds.Tables[0].Rows[i]["ClienteString"] != null)
                                cliente = ds.Tables[0].Rows[i]["ClienteString"].ToString();

                            // The client id is 0 when IdClienteGral is NULL or not numeric.
                            long clienteId = 0;
                            if (ds.Tables[0].Rows[i]["IdClienteGral"] != null)
                                long.TryParse(ds.Tables[0].Rows[i]["IdClienteGral"].ToString(), out clienteId);

                                // The client id, RFC text and client text are copied from the row;
                                // the texts are empty strings when the columns are NULL.
                                remision.IdClienteGral = clienteId;
                                remision.RfcString = rfc;
                                remision.ClienteString = cliente;
                               

                            //tinyint(1) isCanvelada 
                            if (ds.Tables[0].Rows[i]["IsCancelada"] != null && ds.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1"))
                                remision.IsCancelada = true;


                            //longLogin
                            if (ds.Tables[0].Rows[i]["Login"] != null)
                                remision.Login = ds.Tables[0].Rows[i]["Login"].ToString();
                             // ISH is 0 when NULL.
                             decimal ISH = 0;
                            if (ds.Tables[0].Rows[i]["ISH"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["ISH"].ToString(), out ISH);

                            remision.ISH = ISH;

                            //ID TERMINAL
                            
                              long IdTerminal = 0;
                              // IdTerminal is 0 when NULL or not numeric.
                              if (ds.Tables[0].Rows[i]["IdTerminal"] != null)
                                long.TryParse(ds.Tables[0].Rows[i]["IdTerminal"].ToString(), out IdTerminal);

                            remision.IdTerminal = IdTerminal;

                            list.Add(remision);

                        }
                    }
                }


            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return list;
        }


        /// <summary>
        /// Lists one branch's remisiones still open for invoicing: not used, not deleted, not
        /// cancelled, and with no Factura id. ISH, client and terminal columns are not selected, so
        /// those fields stay as a new Remision has them. Errors go to the handler, and the list
        /// built so far is returned.
        /// </summary>
        public List<Remision> RemisionesToFactura(string connectionString, long idSucursal)
        {
            List<Remision> list = new List<Remision>();

            MySqlCommand cmd = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);

                StringBuilder sql = new StringBuilder();

                sql.Append("SELECT DISTINCT Comprobante,Subtotal,Descuento,IVA,IsUtilizada,Factura,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,IsCancelada, Login FROM remision re ");
                sql.Append("INNER JOIN comprobante c ON re.Comprobante = c.IdComprobante ");
                sql.Append(" WHERE ");
                sql.Append(" IFNULL(re.IsUtilizada, false) = FALSE and IFNULL(re.IsEliminada, false) = FALSE and IFNULL(re.IsCancelada, false) = FALSE");
                // IFNULL(Sucursal, 0) lets idSucursal 0 select rows whose branch is NULL or 0. Any
                // other value must match exactly.
                sql.Append(" and IFNULL(Sucursal, 0) =");
                sql.Append(idSucursal.ToString());
                // A Factura of NULL or 0 counts as not yet invoiced.
                sql.Append(" and IFNULL(re.Factura, 0) = 0 and IFNULL(re.IsCancelada, false) = FALSE");

                cmd = new MySqlCommand(sql.ToString(), conn);

                conn.Open();

                MySqlDataAdapter ad = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                ad.Fill(ds);


                if (ds.Tables != null && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            Remision remision = new Remision();


                            remision.IdComprobante = 0;
                            long idBanco = 0;
                            long.TryParse(ds.Tables[0].Rows[i]["Comprobante"].ToString(), out idBanco);
                            remision.IdComprobante = idBanco;

                            decimal subtotal = 0;
                            if (ds.Tables[0].Rows[i]["Subtotal"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["Subtotal"].ToString(), out subtotal);
                            remision.Subtotal = subtotal;

                            decimal descuento = 0;
                            if (ds.Tables[0].Rows[i]["Descuento"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["Descuento"].ToString(), out descuento);
                            remision.Descuento = descuento;

                            decimal iva = 0;
                            if (ds.Tables[0].Rows[i]["IVA"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["IVA"].ToString(), out iva);
                            remision.IVA = iva;

                            //tinyint(1) isUtilizada 
                            if (ds.Tables[0].Rows[i]["IsUtilizada"] != null && ds.Tables[0].Rows[i]["IsUtilizada"].ToString().Equals("1"))
                                remision.IsUtilizada = true;

                            //long fc 
                            long idFactura = 0;
                            if (ds.Tables[0].Rows[i]["Factura"] != null)
                                long.TryParse(ds.Tables[0].Rows[i]["Factura"].ToString(), out idFactura);

                            if (idFactura > 0)
                            {
                                remision.Factura = new FacturaElectronica();
                                remision.Factura.IdComprobante = idFactura;
                            }

                            //date FechaExpedicion
                            DateTime FechaExpedicion = DateTime.Now;
                            if (ds.Tables[0].Rows[i]["FechaExpedicion"] != null)
                                DateTime.TryParse(ds.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out FechaExpedicion);

                            remision.FechaExpedicion = FechaExpedicion;


                            //set total
                            decimal total = 0;
                            if (ds.Tables[0].Rows[i]["Total"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["Total"].ToString(), out total);

                            remision.Total = total;


                            //decimal DescGral 
                            decimal DescGral = 0;
                            if (ds.Tables[0].Rows[i]["DescGral"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["DescGral"].ToString(), out DescGral);

                            remision.DescGral = DescGral;

                            //decimal TasaIVA
                            decimal TasaIVA = 0;
                            if (ds.Tables[0].Rows[i]["TasaIVA"] != null)
                                decimal.TryParse(ds.Tables[0].Rows[i]["TasaIVA"].ToString(), out TasaIVA);

                            remision.TasaIVA = TasaIVA;


                            //long Sucursal 
                            long Sucursal = 0;
                            if (ds.Tables[0].Rows[i]["Sucursal"] != null)
                                long.TryParse(ds.Tables[0].Rows[i]["Sucursal"].ToString(), out Sucursal);

                            // Rows found with idSucursal 0 therefore come back without a Sucursal
                            // object.
                            if (Sucursal > 0)
                            {
                                remision.Sucursal = new Sucursal();
                                remision.Sucursal.IdSucursal = Sucursal;
                            }

                            //tinyint(1) isCanvelada 
                            if (ds.Tables[0].Rows[i]["IsCancelada"] != null && ds.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1"))
                                remision.IsCancelada = true;


                            //longLogin
                            if (ds.Tables[0].Rows[i]["Login"] != null)
                                remision.Login = ds.Tables[0].Rows[i]["Login"].ToString();

                            // One Remision per row, in the order the server returned them, since
                            // there is no ORDER BY.
                            list.Add(remision);

                        }
                    }
                }


            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                // The connection is closed whether or not the query or the mapping threw.
                if (conn != null)
                    conn.Close();
            }

            return list;
        }
    }
}
