/*
 * Manages electronic invoice records in a MySQL database. It prints an invoice as a text ticket,
 * builds monthly report DataSets, marks invoices and CFDI records as cancelled or accepted, lists
 * the month's uncancelled invoices as ObjFactura objects, counts invoices per folio and finds an
 * invoice id from its UUID. Each database method creates its own MySqlConnection from the
 * connection string it is given, builds its SQL text, runs it, and sends any exception to
 * ExceptionUtilKernel.HandleKernelException before falling through to a fallback return value.
 * Printing reads the company from EmpresaSingleton, the payment type through TipoPagoManagement
 * and the sold products through RemisionManagement. It then adds header, item, total and footer
 * lines to one Ticket in the order they should appear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using entities.orm;
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.dao.empresarial.facturacion;
using pymeClient.entities.wrappers;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;

namespace entities.dao.empresarial.facturacion
{
    // SERVICE CLASS : FacturaElectronicaManagement
    public partial class FacturaElectronicaManagement : brateVex.utils.Behaviour<entities.orm.empresarial.facturacion.FacturaElectronica>
    {
        #region Constructors

        /// <summary>
        /// Gives the inherited Entity property a new empty FacturaElectronica, so the instance
        /// always holds an entity object.
        /// </summary>
        public FacturaElectronicaManagement()
        {
            this.Entity = new entities.orm.empresarial.facturacion.FacturaElectronica();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Imprime una factura electrónica
        /// </summary>
        /// <param name="factura">Factura</param>
        /// <param name="impresora">Impresora</param>
        /// <returns>True si lo logra False si ocurre algun error</returns>
        [Obsolete("Metodo que imprime factura v2, v2.2")]
        public bool imprimirFactura(string connectionString, entities.orm.empresarial.facturacion.FacturaElectronica factura, string impresora)
        {
            // Becomes true only after PrintTicket returns. Any exception thrown before that leaves
            // it false, and false is returned.
            bool crear = false;
            try
            {

                // Obtengo los datos de la Empresa
                entities.orm.empresarial.Empresa empresa = entities.orm.empresarial.EmpresaSingleton.GetInstance();
                // Every text field starts as an empty string, so a missing source value prints as
                // a blank in the concatenated ticket lines.
                string razonSocial = "";
                string calle = "";
                string numeroExterior = "";
                string colonia = "";
                string ciudad = "";
                string estado = "";
                string pais = "";
                string telefonos = "";
                string codigoPostal = "";
                string rfc = "";

                // Obtengo los datos de Sucursal
                string sucursal = "";
                string scalle = "";
                string snumeroExterior = "";
                string scolonia = "";
                string sciudad = "";
                string sestado = "";
                string spais = "";
                string scodigoPostal = "";

                // Obtengo los datos de Factura
                string folio = "";
                string numeroApro = "";
                string anioApro = "";
                string noCertificado = "";
                string login = "";
                string cadena = "";
                string sello = "";

                // The ticket gathers every line in memory. Nothing is sent to a printer until
                // PrintTicket is called at the end.
                brateVex.utils.Ticket ticket = new Ticket();

                if (empresa.RazonSocial != null)
                    razonSocial = empresa.RazonSocial;

                if (empresa.STelefonos != null)
                    telefonos = empresa.STelefonos;

                if (empresa.RFC != null)
                    rfc = empresa.RFC;

                // factura.Sucursal and factura.Folio are dereferenced with no null check, so
                // callers must supply both. Only their individual properties are tested for null.
                if (factura.Sucursal.Nombre != null)
                    sucursal = factura.Sucursal.Nombre;

                if (factura.Folio.NFolio != null)
                    folio = factura.Folio.NFolio.ToString();

                if (factura.Sucursal.NumeroCetificado != null)
                    noCertificado = factura.Sucursal.NumeroCetificado;

                if (factura.Folio.NumeroAprobacion != null)
                    numeroApro = factura.Folio.NumeroAprobacion.ToString();

                if (factura.Folio.AnioAprobacion != null)
                    anioApro = factura.Folio.AnioAprobacion.ToString();

                // A null Login and an empty Login both end up as string.Empty, which prints as a
                // bare "Le atendió: " line.
                if (factura.Login != null && !factura.Login.Equals(string.Empty))
                    login = factura.Login;
                else
                    login = string.Empty;

                if (factura.CadenaOriginal != null)
                    cadena = factura.CadenaOriginal;

                if (factura.SelloDigital != null)
                    sello = factura.SelloDigital;

                // The company name is the first header line, whether or not it was found.
                ticket.AddHeaderLine(razonSocial);

                // The street, city/state and country lines appear only when the company has a
                // Direccion. City, state and country print the Nombre of their nested objects.
                // These variables are also the fallback address for the branch block further down.
                if (empresa.Direccion != null)
                {
                    if (empresa.Direccion.Calle != null)
                        calle = empresa.Direccion.Calle;

                    if (empresa.Direccion.NumeroExterior != null)
                        numeroExterior = empresa.Direccion.NumeroExterior;

                    if (empresa.Direccion.Colonia != null)
                        colonia = empresa.Direccion.Colonia;

                    if (empresa.Direccion.Ciudad != null)
                        ciudad = empresa.Direccion.Ciudad.Nombre;

                    if (empresa.Direccion.Estado != null)
                        estado = empresa.Direccion.Estado.Nombre;

                    if (empresa.Direccion.Pais != null)
                        pais = empresa.Direccion.Pais.Nombre;

                    ticket.AddHeaderLine(calle + " " + numeroExterior + ", Col. " + colonia);
                    ticket.AddHeaderLine(ciudad + ", " + estado);
                    ticket.AddHeaderLine(pais);
                }
                // The phone line is printed even when the company has no address, so it can
                // directly follow the company name.
                ticket.AddHeaderLine("TEL: " + telefonos);

                // The postal code is read in a second Direccion check, so the phone line stays
                // between the address lines and the "C.P.:" line.
                if (empresa.Direccion != null)
                {
                    if (empresa.Direccion.CodigoPostal != null)
                        codigoPostal = empresa.Direccion.CodigoPostal.ToString();

                    ticket.AddHeaderLine("C.P.: " + codigoPostal);
                }
                ticket.AddHeaderLine("RFC: " + rfc);
                ticket.AddHeaderLine("");

                string regimsFiscal = string.Empty;
                regimsFiscal = this.ObtenerDatosRegimenes(factura);

                // The fiscal regime line and its blank spacer are added only when the text from
                // ObtenerDatosRegimenes is non-null and non-empty.
                if (regimsFiscal != null && !regimsFiscal.Equals(string.Empty) && regimsFiscal.Length > 0)
                {
                    ticket.AddHeaderLine("REGIMEN FISCAL: " + regimsFiscal);
                    ticket.AddHeaderLine("");
                }

                ticket.AddHeaderLine("Suc. " + sucursal);
                // If the branch has its own Direccion, it is printed indented by five spaces.
                // Otherwise the company address values filled above are reused. When neither
                // address exists, only the branch name and phone print.
                if (factura.Sucursal.Direccion != null)
                {
                    if (factura.Sucursal.Direccion.Calle != null)
                        scalle = factura.Sucursal.Direccion.Calle;

                    if (factura.Sucursal.Direccion.NumeroExterior != null)
                        snumeroExterior = factura.Sucursal.Direccion.NumeroExterior;

                    if (factura.Sucursal.Direccion.Colonia != null)
                        scolonia = factura.Sucursal.Direccion.Colonia;

                    if (factura.Sucursal.Direccion.Ciudad != null)
                        sciudad = factura.Sucursal.Direccion.Ciudad.Nombre;

                    if (factura.Sucursal.Direccion.Estado != null)
                        sestado = factura.Sucursal.Direccion.Estado.Nombre;

                    if (factura.Sucursal.Direccion.Pais != null)
                        spais = factura.Sucursal.Direccion.Pais.Nombre;

                    if (factura.Sucursal.Direccion.CodigoPostal != null)
                        scodigoPostal = factura.Sucursal.Direccion.CodigoPostal.ToString();

                    ticket.AddHeaderLine("     " + scalle + " " + snumeroExterior + ", Col. " + scolonia);
                    ticket.AddHeaderLine("     " + sciudad + ", " + sestado);
                    ticket.AddHeaderLine("     " + spais);
                    ticket.AddHeaderLine("     C.P.:" + scodigoPostal);
                }
                else
                {
                    if (empresa.Direccion != null)
                    {
                        ticket.AddHeaderLine("     " + calle + " " + numeroExterior + ", Col. " + colonia);
                        ticket.AddHeaderLine("     " + ciudad + ", " + estado);
                        ticket.AddHeaderLine("     " + pais);
                        ticket.AddHeaderLine("     C.P.:" + codigoPostal);
                    }
                }
                ticket.AddHeaderLine("     TEL: " + telefonos);
                ticket.AddHeaderLine("");

                ticket.AddHeaderLine("Factura");
                ticket.AddHeaderLine("");

                // The payment type is looked up by factura.IdTipoPago using the connectionString
                // argument. Its name and a spacer line are printed only when a record is returned.
                entities.orm.empresarial.facturacion.TipoPago tipoPago = new TipoPagoManagement().ToSelectDesconectadoByIdTipoPago(connectionString, factura.IdTipoPago);
                if (tipoPago != null)
                {
                    ticket.AddHeaderLine(tipoPago.Nombre);
                    ticket.AddHeaderLine("");
                }

                string serie = "";
                if (factura.Folio.Serie != null)
                    serie = factura.Folio.Serie;

                ticket.AddHeaderLine("Serie: " + serie + "   Folio: " + folio);

                string lugarFecha = "";
                // With a place of issue, the text is the place, a space, then
                // FechaExpedicion.ToString(). Without one, the text starts with a lone space
                // followed by the date. The date format follows the current culture.
                if (factura.LugarDeExpedicion != null && !factura.LugarDeExpedicion.Equals(string.Empty))
                {
                    lugarFecha = factura.LugarDeExpedicion;
                    lugarFecha += " " + factura.FechaExpedicion.ToString();
                }
                else
                    lugarFecha += " " + factura.FechaExpedicion.ToString();

                ticket.AddHeaderLine("Lugar y Fecha de Expedición: " + lugarFecha);
                ticket.AddHeaderLine("Certificado: " + noCertificado);
                ticket.AddHeaderLine("No. Aprobación: " + numeroApro);
                ticket.AddHeaderLine("Año Aprobación: " + anioApro);

                ticket.AddHeaderLine("");
                ticket.AddHeaderLine("CLIENTE");

                // The client's street, number, colonia, municipality, state and postal code are
                // gathered first. They print below the client name as three lines in the same
                // layout as the company address.
                String calleCliente = this.ObtenerDatoClienteCalle(factura);
                String numeroCliente = this.ObtenerDatoClienteNoExterior(factura);
                String coloniaCliente = this.ObtenerDatoClienteColonia(factura);
                String municipioCliente = this.ObtenerDatoClienteMunicipio(factura);
                String estadoCliente = this.ObtenerDatoClienteEstado(factura);
                String cpCliente = this.ObtenerDatoClienteCodigoPostal(factura);


                ticket.AddHeaderLine(this.ObtenerDatoClienteNombre(factura));
                ticket.AddHeaderLine(calleCliente + " " + numeroCliente + ", Col. " + coloniaCliente);
                ticket.AddHeaderLine(municipioCliente + ", " + estadoCliente);
                ticket.AddHeaderLine("C.P.: " + cpCliente);

                String rfcCliente = this.ObtenerDatoClienteRFC(factura);
                ticket.AddHeaderLine("RFC: " + rfcCliente);

                string tel = "";
                // Only the first phone in the client's Telefonos list is printed. A null or empty
                // list gives a blank "TEL: " line.
                if (factura.Cliente.Telefonos != null)
                {
                    if (factura.Cliente.Telefonos.Count > 0)
                        tel = factura.Cliente.Telefonos.First().Numero;
                }
                ticket.AddHeaderLine("TEL: " + tel);

                ticket.AddHeaderLine("");
                ticket.AddHeaderLine("Le atendió: " + login);
                ticket.AddHeaderLine("");

                // A blank subheader and a blank item row separate the header from the product
                // lines.
                ticket.AddSubHeaderLine("");

                ticket.AddItem("", "", " ");

                RemisionManagement dao = new RemisionManagement();
                // Product lines are loaded with EmpresaSingleton.GetConnectionStringMYSQL() rather
                // than the connectionString argument, keyed by factura.IdComprobante.
                List<ProductoVendidoWrapper> lstProductosRemisionados = dao.GetProductosVendidosFromComprobanteDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), factura.IdComprobante);
                foreach (ProductoVendidoWrapper proVendido in lstProductosRemisionados)
                {
                    Decimal cantidad = proVendido.Cantidad;
                    Decimal subtotal, precio;


                    precio = proVendido.PrecioUnitario;

                    // The line subtotal is recomputed as price times quantity, for example 3 ×
                    // 12.50 = 37.50. Each product then prints a blank row, a code row, a name row
                    // and a quantity/price/subtotal row.
                    subtotal = precio * cantidad;
                    ticket.AddItem("", "", " ");

                    ticket.AddItem("", proVendido.Codigo, "");
                    ticket.AddItem("", proVendido.Nombre, "");

                    // "{0:0.00}" rounds to two decimals and uses the current culture's decimal
                    // separator, so 12.5 prints as "12.50".
                    string precioString = string.Format("{0:0.00}", proVendido.PrecioUnitario);
                    string subTotalString = string.Format("{0:0.00}", subtotal);
                    ticket.AddItem(string.Format("{0:0.00}", cantidad), "     " + precioString, subTotalString);
                }

                // The document totals are the values stored on the invoice. They are not the sum
                // of the line subtotals printed above.
                string subtotalString = string.Format("{0:0.00}", factura.Subtotal);
                string totalString = string.Format("{0:0.00}", factura.Total);
                string descuentoF = string.Format("{0:0.00}", factura.Descuento);
                string ivaString = string.Format("{0:0.00}", factura.IVA);
                string impHospedajeString = string.Format("{0:0.00}", factura.ImpuestoHospedaje);

                ticket.AddTotal("Subtotal", subtotalString);
                ticket.AddTotal("Descuento", descuentoF);
                // The IVA row label is fixed at 16% whatever the rate behind factura.IVA.
                ticket.AddTotal("IVA 16%", ivaString);

                // The lodging tax, ISR retention and IVA retention rows each appear only when
                // their amount is strictly greater than zero. Zero or negative amounts are left
                // off the ticket.
                if (factura.ImpuestoHospedaje > 0)
                {
                    ticket.AddTotal("Imp. Hospedaje", impHospedajeString);
                }

                if (factura.RetISR > 0)
                {
                    String retIsr = string.Format("{0:0.00}", factura.RetISR);
                    ticket.AddTotal("Ret. ISR", retIsr);
                }

                if (factura.RetIVA > 0)
                {
                    String retIva = string.Format("{0:0.00}", factura.RetIVA);
                    ticket.AddTotal("Ret. IVA", retIva);
                }

                ticket.AddTotal("Total", totalString);

                // FORMA DE PAGO is always printed, even when empty. MEDIO DE PAGO and its spacer
                // appear only when MetodoDePago is non-null.
                ticket.AddFooterLine("FORMA DE PAGO: " + factura.FormadePago);
                ticket.AddFooterLine("");

                if (factura.MetodoDePago != null)
                {
                    ticket.AddFooterLine("MEDIO DE PAGO: " + factura.MetodoDePago);
                    ticket.AddFooterLine("");
                }


                // The original chain and the digital seal are printed in full, each labelled and
                // followed by a blank line.
                ticket.AddFooterLine("CO: " + cadena);
                ticket.AddFooterLine("");
                ticket.AddFooterLine("SD: " + sello);
                ticket.AddFooterLine("");

                ticket.AddFooterLine("====================================");
                ticket.AddFooterLine(factura.LeyendaFactura);
                ticket.AddFooterLine("====================================");
                ticket.AddFooterLine("");

                ticket.AddFooterLine("====================================");
                ticket.AddFooterLine("ESTE DOCUMENTO ES UNA IMPRESIÓN");
                ticket.AddFooterLine("DE UN COMPROBANTE FISCAL DIGITAL");
                ticket.AddFooterLine("====================================");

                // An empty printer name selects the default printer reported by a new
                // PrintDocument's PrinterSettings. A null impresora throws on Equals and ends in
                // the catch block.
                if (impresora.Equals(""))
                {
                    PrintDocument pd = new PrintDocument();
                    impresora = pd.PrinterSettings.PrinterName;
                }
                ticket.PrintTicket(impresora);
                crear = true;
            }
            catch (Exception ex)
            {
                // Any failure while building or printing the ticket ends here, and crear stays
                // false.
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            return crear;
        }

        /// <summary>
        /// Obtiene el reporte mensual de Facturacion
        /// </summary>
        /// <param name="mes"> Mes de la facturación</param>
        /// <param name="anio"> Año de la facturacion</param>
        /// <returns>DataSet con las facturas</returns>
        public DataSet GetReporteMensual(string connectionString, int mes, int anio, int tipoFacturacion)
        {
            // Returned unchanged, and possibly empty, only when an exception skips the early
            // returns.
            DataSet ds = new DataSet();
            try
            {
                // The start is the first day of the month at 00:00:00. The end moves from the
                // first day at 23:59:59 forward one month and back one day. For mes=4 that gives
                // day 30 of April at 23:59:59, so the whole last day is covered.
                DateTime fechaInicio = new DateTime(anio, mes, 1, 0, 0, 0);
                DateTime fechaTemp = new DateTime(0);

                DateTime fechaFin = new DateTime(anio, mes, 1, 23, 59, 59);
                fechaFin = fechaFin.AddMonths(1);
                fechaTemp = fechaFin.AddDays(-1);

                // Necesito DateTimes de inicio y fin de mes para mysql
                MySqlCommand command = null;
                MySqlConnection connection = null;

                connection = new MySqlConnection(connectionString);

                StringBuilder sb = new StringBuilder();

                // An invoice matches when it was issued or cancelled inside the month. An invoice
                // issued in one month and cancelled in a later one appears in both reports. IFNULL
                // maps a folio with no TipoFolio to 0, so those folios match tipoFacturacion 0.
                sb.Append("SELECT RFC,NFolio,Serie,NumeroAprobacion,FechaExpedicion,Total,IVA,IsCancelada,EsExenta,AnioAprobacion FROM " +
                              "comprobante AS c,facturaelectronica AS fe,cliente AS cli,Folio AS fol " +
                              "WHERE fe.Comprobante = c.IdComprobante " +
                              "AND fe.Cliente = cli.Persona " +
                              "AND fe.Folio = fol.IdFolio " +
                              "AND IFNULL(fol.TipoFolio,0)=" + tipoFacturacion.ToString() + " " +
                              "AND (c.FechaExpedicion BETWEEN @FechaInicio AND @FechaFin " +
                              "OR FechaCancelacion BETWEEN @FechaInicio AND @FechaFin)");

                command = new MySqlCommand(sb.ToString(), connection);

                // Creo los datos para el WHERE y los pongo en los parámetros
                MySqlParameter pFechaIni = new MySqlParameter();
                // The start parameter is declared Date and the end DateTime. The end keeps its
                // 23:59:59 time so rows from the last day fall inside BETWEEN.
                pFechaIni.MySqlDbType = MySqlDbType.Date;
                pFechaIni.ParameterName = "FechaInicio";

                MySqlParameter pFechaFin = new MySqlParameter();
                pFechaFin.MySqlDbType = MySqlDbType.DateTime;
                pFechaFin.ParameterName = "FechaFin";

                pFechaIni.Value = fechaInicio;
                pFechaFin.Value = fechaTemp;

                command.Parameters.Add(pFechaIni);
                command.Parameters.Add(pFechaFin);

                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                dataAdapter.Fill(ds);

                // With no rows, null is returned rather than an empty DataSet. Callers must test
                // for null.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    return ds;

                return null;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            // Reached only after an exception has been handled.
            return ds;
        }

        /// <summary>
        /// Cancela la factura y los datos adicionales dependiendo de su tipo
        /// </summary>
        /// <param name="connectionString">Cadena de conexion</param>
        /// <param name="fac">Factura electronica a cancelar</param>
        /// <returns>true or false indicandoexito o fracaso</returns>
        private bool CancelarFacOptimizado(string connectionString, entities.orm.empresarial.facturacion.FacturaElectronica fac)
        {
            MySqlCommand command = null;
            MySqlConnection connection = null;

            // A stored port of 0 is replaced by 3306, the MySQL default port.
            int puerto = EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0)
                puerto = 3306;

            // Preparo la consulta
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Marks the facturaelectronica rows for the invoice's comprobante as cancelled. It
            // stamps the current date and stores fac.AckCancelacion. The comprobante id is
            // concatenated into the SQL.
            sb.Append("update facturaelectronica set");
            sb.Append(" IsCancelada = True");
            sb.Append(", FechaCancelacion = (@fecha)");
            sb.Append(", AckCancelacion = @ack ");
            sb.Append(" where Comprobante = " + fac.IdComprobante.ToString());

            // Obtengo la conexion
            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(sb.ToString(), connection);

                MySqlParameter parameter = new MySqlParameter();
                parameter.MySqlDbType = MySqlDbType.Date;
                parameter.ParameterName = "fecha";
                parameter.Value = DateTime.Now;

                command.Parameters.Add(parameter);
                command.Parameters.AddWithValue("ack", fac.AckCancelacion);
                connection.Open();

                // The update runs between BeginTransaction and Commit. If it fails, Rollback runs
                // when a transaction was started and false is returned.
                transaction = connection.BeginTransaction();

                command.ExecuteNonQuery();
                // Termino la Transaccion
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
                return false;
            }
            finally
            {
                // The connection is closed on both the success path and the failure path.
                if (connection != null)
                    connection.Close();
            }

            return true;
        }

        /// <summary>
        /// Cambia el Status de un CFDi a alguno de los siguientes estados: Cancelado o Aceptado ó Anular la cancelacion de un CFDi
        /// </summary>
        /// <param name="uiddCfdi">UUID del CFDi</param>
        /// <param name="ackCancelacion">Acuse de cancelacion del CFDi</param>
        /// <param name="isCancelada">'IsCancelada'=true: La Factura se pone con estado Cancelada; IsCancelada='false' : La Factura se pone con estado Aceptada</param>
        public bool ChangeStatusToCancelCfdi(string connectionString, string uiddCfdi, string ackCancelacion, bool isCancelada = true)
        {
            // Set to true only after Commit succeeds, so a true return means every statement in
            // the batch was committed.
            bool huboError = false;

            MySqlCommand command = null;
            MySqlConnection connection = null;

            int puerto = EmpresaSingleton.Configuracion.PuertoBD;

            // A stored port of 0 is replaced by 3306, the MySQL default port.
            if (puerto == 0)
               puerto = 3306;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Builds one batch of statements separated by semicolons, all sharing @fecha, @uuid
            // and @ack. The cfds table is always updated first. bool.ToString() gives "True" or
            // "False", which MySQL reads as its boolean literals.
            sb.Append(" update cfds set");
            sb.Append(" IsCancelada = " + isCancelada.ToString());
            sb.Append(", FechaCancelacion = (@fecha)");
            
            //Cancelacion de facturas v3.2
            if (!string.IsNullOrEmpty(ackCancelacion))
                sb.Append(", AckCancelacion = @ack ");

            sb.Append("  where UUID = @uuid; ");

            /*
             * Si la version del CFDi=v2.x Ó 3.x; de acuerdo a la version del CFDi
             * realizaxcion la consulta a la tabla correspondiente
             */
            if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EEmpresaPyme)
            {
                sb.Append("update facturaelectronica set");
                sb.Append(" IsCancelada = " + isCancelada.ToString());
                sb.Append(", FechaCancelacion = (@fecha)");

                //Cancelacion de facturas v3.2
                if (!string.IsNullOrEmpty(ackCancelacion))
                    sb.Append(", AckCancelacion = @ack ");

                sb.Append(" where UUID = @uuid; ");

                // ExtractValue reads the UUID attribute from the XML bytes after converting them
                // to utf8. IFNULL turns a missing value into an empty string before it is compared
                // with @uuid.
                sb.Append(" UPDATE facturaelectronica c " +
                                        "INNER JOIN stream s ON  c.`XML`=s.Idstream " +
                                        "AND IFNULL(ExtractValue(CONVERT(s.`ContentBytes` USING utf8),'//@UUID'),'')=@uuid " +
                                        "SET c.`IsCancelada`= " + isCancelada.ToString() + ", " + 
                                        "FechaCancelacion = (@fecha)  " + (!string.IsNullOrEmpty(ackCancelacion) ? ",AckCancelacion = @ack;" : ";"));
            }
            else
            {//v3.x
                // In the EEmpresaPyme distribution, the comprobante linked to the fecfdi row with
                // this UUID is updated. The acknowledgement goes into fecfdi.AcuseBase64 instead
                // of an AckCancelacion column.
                sb.Append(" update comprobante c inner join fecfdi f on c.IdComprobante=f.IdComprobante set");
                sb.Append(" c.IsCancelado = " + isCancelada.ToString());
                sb.Append(", c.FechaCancelacion = (@fecha)");

                //Cancelacion de facturas v3.2
                if (!string.IsNullOrEmpty(ackCancelacion))
                //se guardara el mensaje del servicio de cancelaciones
                    sb.Append(", f.AcuseBase64 = @ack ");

                sb.Append(" where   f.UUID = @uuid; ");

                //para tabla nomina
                sb.Append(" update nom_cfd  set");
                sb.Append(" IsCancelada = " + isCancelada.ToString());
                // UuidCancelado is set to the same boolean as IsCancelada.
                sb.Append(", UuidCancelado = " + isCancelada.ToString());
                sb.Append(", FechaCancelacion = (@fecha)");

                //Cancelacion de facturas v3.2
                if (!string.IsNullOrEmpty(ackCancelacion))
                    sb.Append(", AckCancelacion = @ack ");

                sb.Append("  where UUID = @uuid; ");
            }

            MySqlTransaction transaction = null;

            try
            {

                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(sb.ToString(), connection);

                MySqlParameter parameter = new MySqlParameter();
                parameter.MySqlDbType = MySqlDbType.Date;
                parameter.ParameterName = "fecha";
                parameter.Value = DateTime.Now;

                command.Parameters.Add(parameter);
                command.Parameters.AddWithValue("uuid", uiddCfdi);
                // @ack is always added, even when no statement refers to it.
                command.Parameters.AddWithValue("ack", ackCancelacion);
                connection.Open();

                // Every statement in the batch runs in one ExecuteNonQuery inside one transaction,
                // so they are committed together or rolled back together.
                transaction = connection.BeginTransaction();

                command.ExecuteNonQuery();
                // Termino la Transaccion
                transaction.Commit();
                huboError = true;
            }
            catch (Exception ex)
            {
                // On failure, huboError stays false and the batch is rolled back when a
                // transaction was started.
                if (transaction != null)
                    transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex,true,true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return huboError;
        }

        /// <summary>
        /// Obtiene TODAS las facturas que pertenecen a un mes del depósititos
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="month">Mes de las facturas</param>
        /// <param name="year">Año de las facturas</param>
        /// <returns>Lista con TODAS las facturas en el mes</returns>
        public List<ObjFactura> ToSelectAllObjFacturasByMesAndAnio(string connectionString, int month, int year)
        {

            // Rows are appended as they are read, so an exception partway through the loop returns
            // the rows read so far. An empty result returns an empty list.
            List<ObjFactura> lstFacturas = new List<ObjFactura>();

            MySqlCommand command = null;
            MySqlConnection connection = null;

            long idFactura = 0;
            long idCliente = 0;
            decimal iva = 0;
            decimal total = 0;
            DateTime fechaExpedicion;

            string nombreCompleto = "";
            string rfcCliente = "";
            string codCliente = "";

            try
            {
                connection = new MySqlConnection(connectionString);

                string fechaI = "";
                string fechaF = "";

                // The month bounds are built as "year-month-1" strings. For month 12 of year Y,
                // fechaI is "Y-12-1" and fechaF is "(Y+1)-1-1". The range is half-open (>= start,
                // < end), so every time on the last day is included.
                if (month < 12)
                {
                    fechaF = year + "-" + (month + 1) + "-1";
                }
                else
                {
                    fechaF = (year + 1) + "-1-1";
                }
                fechaI = year + "-" + month + "-1";

                // Selects uncancelled invoices issued in the range. The LEFT OUTER JOIN with
                // "IdCltSerPro IS NULL" drops any comprobante found in importacionescuenta with
                // IsFactura true. Results are ordered by issue date.
                command = new MySqlCommand("SELECT DISTINCT IdComprobante, NombreCompleto, IdPersona, RFC, IVA, Total, FechaExpedicion, cte.CodigoCliente " +
                                "FROM facturaelectronica fe " +
                                "INNER JOIN( " +
                                "SELECT DISTINCT  * FROM Comprobante LEFT OUTER JOIN ( " +
                                "SELECT DISTINCT IdCltSerPro,IsFactura  FROM importacionescuenta WHERE IsFactura IS TRUE) AS impo ON comprobante.IdComprobante=impo.IdCltSerPro) AS comp " +
                                "ON fe.Comprobante=comp.IdComprobante " +
                                "AND IdCltSerPro IS NULL " +
                                "inner join persona p ON fe.Cliente = p.IdPersona " +
                                "inner join cliente cte ON fe.Cliente = cte.Persona " +
                                "WHERE IsCancelada = false " +
                                "AND FechaExpedicion >= '" + fechaI + "' " +
                                "and FechaExpedicion < '" + fechaF + "' " +
                                "ORDER BY FechaExpedicion", connection);
                connection.Open();

                // Obtengo las facturas a depositar
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                dataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // Columns are read by position, 0 to 7, in the order of the SELECT list. A
                    // failed TryParse leaves 0, or DateTime.MinValue for the date.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Reset for each row, so a client without a code shows "Sin código"
                        // instead of the previous row's code.
                        codCliente = "Sin código";
                        //Datos del cliente
                        long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out idFactura);
                        // Appending "" turns a DBNull value into an empty string rather than
                        // failing.
                        nombreCompleto = ds.Tables[0].Rows[i][1] + "";
                        long.TryParse(ds.Tables[0].Rows[i][2].ToString(), out idCliente);
                        rfcCliente = ds.Tables[0].Rows[i][3] + "";

                        //Datos de la factura
                        decimal.TryParse(ds.Tables[0].Rows[i][4].ToString(), out iva);
                        decimal.TryParse(ds.Tables[0].Rows[i][5].ToString(), out total);
                        DateTime.TryParse(ds.Tables[0].Rows[i][6].ToString(), out fechaExpedicion);

                        // A null database value converts to an empty string, so it keeps the "Sin
                        // código" default.
                        if (ds.Tables[0].Rows[i][7] != null && !ds.Tables[0].Rows[i][7].ToString().Equals(string.Empty))
                        {
                                codCliente = ds.Tables[0].Rows[i][7] + "";
                        }

                        ObjFactura fac = new ObjFactura();
                        fac.DescripcionFactura = "";
                        fac.FechaExpedicion = fechaExpedicion;
                        fac.IdCliente = idCliente;
                        fac.IdFactura = idFactura;
                        fac.IVA = iva;
                        fac.NombreCliente = nombreCompleto;
                        fac.RFC = rfcCliente;
                        fac.Total = total;
                        fac.CodigoCliente = codCliente;

                        lstFacturas.Add(fac);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex,true,true);
            }
            finally
            {
                // The connection is closed whether the query succeeded or failed.
                if (connection != null)
                    connection.Close();
            }

            return lstFacturas;
        }

        /// <summary>
        /// Obtiene el reporte mensual de Facturacion
        /// </summary>
        /// <param name="mes"> Mes de la facturación</param>
        /// <param name="anio"> Año de la facturacion</param>
        /// <returns>DataSet con las facturas</returns>
        public DataSet GetReporteControlEscolar(string connectionString, int mes, int anio)
        {
            // Returned only when an exception skips the early returns, and then possibly empty.
            DataSet ds = new DataSet();
            MySqlConnection connection = null;
            try
            {
                // Uses the same month window as GetReporteMensual: day 1 at 00:00:00 through the
                // last day at 23:59:59.
                DateTime fechaInicio = new DateTime(anio, mes, 1, 0, 0, 0);
                DateTime fechaTemp = new DateTime(0);

                DateTime fechaFin = new DateTime(anio, mes, 1, 23, 59, 59);
                fechaFin = fechaFin.AddMonths(1);
                fechaTemp = fechaFin.AddDays(-1);

                // Necesito DateTimes de inicio y fin de mes para mysql
                MySqlCommand command = null;
                connection = new MySqlConnection(connectionString);

                StringBuilder sb = new StringBuilder();

                // Joins each invoice through its sold products to the warehouse and warehouse
                // type. An invoice with several product lines appears once per line, each with
                // that line's warehouse type name.
                sb.Append("SELECT RFC,NFolio,TipoFolio,CodigoCliente,FechaExpedicion,Total,NombreCompleto,ta.Nombre,IdComprobante " +
                              " FROM comprobante AS c,facturaelectronica AS fe,cliente AS cli,Folio AS fol, persona AS per,tipoalmacen AS ta,almacen AS al,comprobantetieneproductosvendidos AS cpv,productovendido AS pv " +
                              " WHERE fe.Comprobante = c.IdComprobante " +
                              " AND c.IdComprobante = cpv.Comprobante " +
                              " AND cpv.ProductoVendido = pv.IdProductoVendido " +
                              " AND pv.IdAlmacen = al.IdAlmacen " +
                              " AND al.IdTipoAlmacen = ta.IdTipoAlmacen " +
                              " AND fe.Cliente = cli.Persona  " +
                              " AND cli.Persona = per.IdPersona" +
                              " AND fe.Folio = fol.IdFolio  " +
                              "AND (c.FechaExpedicion BETWEEN @FechaInicio AND @FechaFin OR FechaCancelacion BETWEEN @FechaInicio AND @FechaFin)");

                command = new MySqlCommand(sb.ToString(), connection);

                // Creo los datos para el WHERE y los pongo en los parámetros
                MySqlParameter pFechaIni = new MySqlParameter();
                pFechaIni.MySqlDbType = MySqlDbType.Date;
                pFechaIni.ParameterName = "FechaInicio";

                MySqlParameter pFechaFin = new MySqlParameter();
                pFechaFin.MySqlDbType = MySqlDbType.DateTime;
                pFechaFin.ParameterName = "FechaFin";

                pFechaIni.Value = fechaInicio;
                pFechaFin.Value = fechaTemp;

                command.Parameters.Add(pFechaIni);
                command.Parameters.Add(pFechaFin);

                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                dataAdapter.Fill(ds);

                // No rows returns null. The finally block still closes the connection before the
                // method returns.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    return ds;

                return null;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return ds;
        }

        public long MaxIdFacturaSQL(string connectionString, DateTime fechaAct, DateTime ultimoDiaMes)
        {
            // Stays 0 when the query fails or its scalar cannot be parsed as a long.
            long maximo = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // The SQL comes from the SelectFacturaElectronicaCFDSCount resource. It is
                // formatted with the configured TipoFacturacion and the two dates as MySQL date
                // strings from ConnectionUtil.
                command = new MySqlCommand(String.Format(pymeClient.Recursos.SelectFacturaElectronicaCFDSCount, EmpresaSingleton.Configuracion.TipoFacturacion
                                                    , ConnectionUtil.GetDateInMysqlToString(fechaAct), ConnectionUtil.GetDateInMysqlToString(ultimoDiaMes)),
                                                    connection);

                connection.Open();
                object o = command.ExecuteScalar();
                // A null scalar throws on ToString and is handled by the catch block. A DBNull
                // gives an empty string, TryParse fails and the method returns 0.
                long.TryParse(o.ToString(), out maximo);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return maximo;
        }

        #endregion Methods

        #region Metodos sin entidad

        /// <summary>
        /// Metodo que obtiene el numero de Facturas ligadas a un Folio, cuyo isEliminada es falso y no cuya Fecha de Cancelacion no sea anterior 1960
        /// </summary>
        /// <param name="connectionString">connectionString</param>
        /// <param name="idFolio">ID del folio</param>
        /// <returns></returns>
        public static long CountByFolio(string connectionString, long idFolio)
        {
            // -1 is returned when the query fails, which tells an error apart from a real count of
            // 0.
            long cantidad = -1;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // Counts the folio's invoices that are not marked eliminated and whose Xml is
                // neither null nor 0. idFolio is formatted directly into the SQL.
                command = new MySqlCommand(string.Format(" select count(*) as Total from facturaelectronica where folio={0} and isEliminada=false and Ifnull(Xml,0)<>0 ;", idFolio), connection);
                // CommandTimeout is in seconds, so 36000 allows up to ten hours.
                command.CommandTimeout = 36000; //Se le da mas tiempo por si obtiene muchos registros
                connection.Open();
                object o = command.ExecuteScalar();
                long.TryParse(o.ToString(), out cantidad);
            }
            catch (Exception ex)
            {
                // Uses the four-argument overload of HandleKernelException, unlike the other
                // methods here.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return cantidad;
        }

        /// <summary>
        /// Metodo para obtener el ID de la factura con descuentos a partir del UUID
        /// </summary>
        /// <param name="connectionString">connectionString</param>
        /// <param name="uuid">UUID de la factura</param>
        /// <returns></returns>
        public long ToSelectIdFromUuid(string connectionString, string uuid)
        {
            // Stays 0 when no invoice matches or the query fails.
            long resultado = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // Takes the smallest Comprobante among rows with this UUID, so duplicate UUID rows
                // resolve to one id. A null IsEliminada counts as not eliminated.
                command = new MySqlCommand("Select Min(Comprobante) from facturaelectronica where UUID=@uuid and ifnull(IsEliminada,false)=false ", connection);
                command.Parameters.AddWithValue("uuid", uuid);
                connection.Open();
                object o = command.ExecuteScalar();
                // With no matching row, MIN returns NULL. DBNull converts to an empty string,
                // TryParse fails and resultado becomes 0.
                long.TryParse(o.ToString(), out resultado);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return resultado;

        }
        #endregion
    }
}
