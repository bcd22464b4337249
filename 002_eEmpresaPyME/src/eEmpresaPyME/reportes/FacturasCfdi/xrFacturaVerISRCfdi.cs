/*
 * Fills the printed CFDI invoice laid out in the designer partial, including retained IVA and ISR,
 * just before the report asks for its data. The DataSourceDemanded handler chooses one of four
 * paths. The offline FacLite record is used when it is set, otherwise FacElectronica. Within each
 * record, the stored CFDI XML is used when it deserializes into a Comprobante, and the database
 * fields are used otherwise. Every path writes plain text into the header, customer, totals and
 * stamp labels, then loads one Factura row plus one ArticulosTable row per sold product into
 * dsFactura, which the report and its detail band are bound to. The XML paths take issuer,
 * receiver, date, folio and amounts from the XML but still take tax figures, payments, line items
 * and most stamp data from the stored record. The caller must set FacElectronica or FacLite before
 * the report is built.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;
using LandaNia.Cfdi.v32;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using UtilCODE;
using ZenmeRex.Utilerias;

namespace eEmpresaPyME.reportes.FacturasCfdi
{
    public partial class xrFacturaVerISRCfdi : XtraReport
    {
        /// <summary>
        /// Connected invoice record behind FacElectronica. The handler and ImprimeDesdeXml read it
        /// without a null check whenever FacLite is null, so it must be assigned in that case.
        /// </summary>
        private FeCfdiXpo _facelec;
        /// <summary>
        /// Unit of work passed in by the caller. It is handed to EmpresaSingleton.GetInstance to
        /// load the company in the connected path and in both XML paths; the offline database path
        /// does not use it.
        /// </summary>
        private readonly DevExpress.Xpo.UnitOfWork _session;
        /// <summary>
        /// Offline invoice record behind FacLite. When it is non-null it takes priority over
        /// FacElectronica, so if both are set only the lite one is printed.
        /// </summary>
        private FeCfdiLiteXpo _facLite;

        /// <summary>
        /// InitializeComponent runs first so every band, label and the dsFactura dataset exist
        /// before the handler fills them. The session is only stored here and is used later, when
        /// the report demands its data.
        /// </summary>
        public xrFacturaVerISRCfdi(DevExpress.Xpo.UnitOfWork session)
        {
            InitializeComponent();
            // Kept in a readonly field, so the same session serves every company lookup this
            // report instance makes.
            _session = session;
        }

        /// <summary>
        /// Connected invoice to print. It has to be set before the report's data source is demanded
        /// unless FacLite is set.
        /// </summary>
        public FeCfdiXpo FacElectronica
        {
            get { return _facelec; }
            set { _facelec = value; }
        }

        /// <summary>
        /// Offline invoice to print. The handler checks this property before anything else.
        /// </summary>
        public FeCfdiLiteXpo FacLite
        {
            get { return _facLite; }
            set { _facLite = value; }
        }

        /// <summary>
        /// Wired to the report's DataSourceDemanded event in the designer partial, so labels and
        /// dsFactura are filled just before the bands render. Dispatch order is the lite record
        /// first, then the stored XML of FacElectronica, then its database fields.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            // The lite path has its own try/catch, so returning here bypasses the catch of this
            // method entirely.
            if (_facLite != null)
            {
                ImprimeDesdeLite();
                return;
            }

            // Everything below, including the call into ImprimeDesdeXml, runs inside this try. A
            // failure at any step stops the filling, and labels not reached yet keep their
            // designer placeholder text.
            try
            {
                //FACTURA
                if (FacElectronica.Xml != null)
                {
                    // The serializer maps the XML onto the Comprobante schema class. Content that
                    // does not parse throws, which jumps to the catch and skips the database
                    // fallback instead of continuing to it.
                    var serializadorFactura = new XmlSerializer(typeof(Comprobante));
                    // ContentBytes holds the raw XML document kept on the record. The stream wraps
                    // those bytes for the serializer.
                    var memoriaFactura = new MemoryStream(FacElectronica.Xml.ContentBytes);
                    var factura = serializadorFactura.Deserialize(memoriaFactura) as Comprobante;

                    // Only a successful deserialization switches to the XML path. The return keeps
                    // the database-field code below from overwriting the labels it just filled.
                    if (factura != null)
                    {
                        ImprimeDesdeXml(factura);
                        return;
                    }
                }

                // Company settings are loaded through the connected session. The logo, the fiscal
                // address block and the phone numbers on this path come from them.
                var empresa = EmpresaSingleton.GetInstance(_session);

                if (empresa != null)
                {
                    // The logo bytes are turned into an image only when the company has one;
                    // otherwise the picture box stays empty.
                    if (empresa.Imagen != null)
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                    // Builds a multi-line block: the name, the street, each optional number or
                    // neighbourhood on its own line, the place names on one line, then the postal
                    // code, the RFC and the phones.
                    string datosEmpresa = string.Empty;

                    // The titles are set in code, which replaces the designer placeholder text in
                    // the page header.
                    lbTituloE1.Text = "DOMICILIO FISCAL";

                    datosEmpresa += empresa.RazonSocial + "\n";
                    if (empresa.Direccion != null)
                    {
                        datosEmpresa += empresa.Direccion.Calle + "\n";
                        // Optional parts are skipped when null or whitespace only, so blank fields
                        // leave no empty lines in the block.
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            datosEmpresa += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }
                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            datosEmpresa += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }
                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            datosEmpresa += empresa.Direccion.Colonia + "\n";
                        }
                        // Place names share one line. Each gets a trailing comma and the country
                        // comes last without one, e.g. Localidad, Ciudad, Estado, País.
                        if (empresa.Direccion.Localidad != null)
                        {
                            datosEmpresa += empresa.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresa.Direccion.Ciudad != null)
                        {
                            datosEmpresa += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null)
                        {
                            datosEmpresa += " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null)
                        {
                            datosEmpresa += " " + empresa.Direccion.Pais.Nombre;
                        }
                        // The postal code is compared to the empty string without trimming, unlike
                        // the text fields above, so a whitespace-only code still produces a C.P.
                        // line.
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            datosEmpresa += "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                    
                    // The RFC always gets its own line, even when the company has no address
                    // record.
                    datosEmpresa += "\n" + empresa.RFC;
                    // The phone numbers follow a blank line and are added only when the text has
                    // something other than whitespace.
                    if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                    {
                        datosEmpresa += "\n \n Teléfono(s):" + empresa.STelefonos;
                    }

                    lbTituloE.Text = datosEmpresa;
                }

                // The expedition place is built from the branch's stored address in the same
                // multi-line format as the fiscal block. Without a branch, both branch labels keep
                // their designer text.
                if (FacElectronica.Sucursal != null)
                {
                    string datosSucursal = string.Empty;

                    lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";

                    // The branch block starts directly with the street; no name line is added for
                    // the branch.
                    datosSucursal += FacElectronica.Sucursal.Direccion.Calle + "\n";
                    if (FacElectronica.Sucursal.Direccion.NumeroInterior != null && !FacElectronica.Sucursal.Direccion.NumeroInterior.Trim().Equals(""))
                    {
                        datosSucursal += "No. Interior " + FacElectronica.Sucursal.Direccion.NumeroInterior + "\n";
                    }
                    if (FacElectronica.Sucursal.Direccion.NumeroExterior != null && !FacElectronica.Sucursal.Direccion.NumeroExterior.Trim().Equals(""))
                    {
                        datosSucursal += "No. Exterior " + FacElectronica.Sucursal.Direccion.NumeroExterior + "\n";
                    }
                    if (FacElectronica.Sucursal.Direccion.Colonia != null && !FacElectronica.Sucursal.Direccion.Colonia.Trim().Equals(""))
                    {
                        datosSucursal += FacElectronica.Sucursal.Direccion.Colonia + "\n";
                    }
                    if (FacElectronica.Sucursal.Direccion.Localidad != null)
                    {
                        datosSucursal += FacElectronica.Sucursal.Direccion.Localidad.Nombre + ",";
                    }
                    if (FacElectronica.Sucursal.Direccion.Ciudad != null)
                    {
                        datosSucursal += " " + FacElectronica.Sucursal.Direccion.Ciudad.Nombre + ",";
                    }
                    if (FacElectronica.Sucursal.Direccion.Estado != null)
                    {
                        datosSucursal += " " + FacElectronica.Sucursal.Direccion.Estado.Nombre + ",";
                    }
                    if (FacElectronica.Sucursal.Direccion.Pais != null)
                    {
                        datosSucursal += " " + FacElectronica.Sucursal.Direccion.Pais.Nombre;
                    }
                    if (FacElectronica.Sucursal.Direccion.CodigoPostal != null && !FacElectronica.Sucursal.Direccion.CodigoPostal.Equals(string.Empty))
                    {
                        datosSucursal += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                    }

                    lbTituloS.Text = datosSucursal;
                }

                // The customer address is a single line. Parts are joined by spaces and the
                // neighbourhood gets a Col. prefix, unlike the multi-line issuer and branch
                // blocks.
                if (FacElectronica.Cliente != null)
                {
                    //cliente
                    if (FacElectronica.Cliente.Direccion != null)
                    {                        
                        // Assignment rather than append, so the label's designer text is replaced
                        // before the optional parts are added.
                        lbRDireccion.Text = FacElectronica.Cliente.Direccion.Calle;
                        if (FacElectronica.Cliente.Direccion.NumeroInterior != null && !FacElectronica.Cliente.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + FacElectronica.Cliente.Direccion.NumeroInterior;
                        }
                        if (FacElectronica.Cliente.Direccion.NumeroExterior != null && !FacElectronica.Cliente.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + FacElectronica.Cliente.Direccion.NumeroExterior;
                        }
                        if (FacElectronica.Cliente.Direccion.Colonia != null && !FacElectronica.Cliente.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + FacElectronica.Cliente.Direccion.Colonia;
                        }
                        if (FacElectronica.Cliente.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Localidad.Nombre + ",";
                        }
                        if (FacElectronica.Cliente.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Ciudad.Nombre + ",";
                        }
                        if (FacElectronica.Cliente.Direccion.Estado != null)
                        {
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Estado.Nombre + ",";
                        }
                        if (FacElectronica.Cliente.Direccion.Pais != null)
                        {
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Pais.Nombre;
                        }
                        if (FacElectronica.Cliente.Direccion.CodigoPostal != null && !FacElectronica.Cliente.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + FacElectronica.Cliente.Direccion.CodigoPostal;
                        }
                    }
                }
                else
                {
                    // With no customer on the invoice, the company's own fiscal address fills the
                    // customer address slot in the same single-line format.
                    lbRDireccion.Text = empresa.Direccion.Calle;
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + empresa.Direccion.NumeroInterior;
                        }
                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + empresa.Direccion.NumeroExterior;
                        }
                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + empresa.Direccion.Colonia + " ";
                        }
                        if (empresa.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresa.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Pais.Nombre;
                        }
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + empresa.Direccion.CodigoPostal;
                        }
                }
                // Name and RFC are written only when a customer exists; otherwise the designer
                // placeholders remain in the customer box.
                if (FacElectronica.Cliente != null) lbRRazonSocial.Text = FacElectronica.Cliente.Nombre;
                if (FacElectronica.Cliente != null) lbRRfc.Text = FacElectronica.Cliente.RFC;
                // A discount that is not above zero prints the literal $0.00. Positive amounts use
                // the current culture's currency format with two decimals.
                lbDescuento.Text = FacElectronica.Descuento > 0 ? FacElectronica.Descuento.ToString("c2") : "$0.00";
                // The custom format gives day/month/year with a 24-hour time. The slashes follow
                // the current culture's date separator.
                lbFecha.Text = FacElectronica.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacElectronica.FormadePago;
                // With a series the folio reads series, space, number, e.g. A and 15 give A 15.
                // Without one, only the number is converted to text.
                if (FacElectronica.FolioCfdi.Serie != null)
                    lbFolio.Text = FacElectronica.FolioCfdi.Serie + " " + FacElectronica.FolioCfdi.NFolio;
                else
                    lbFolio.Text = FacElectronica.FolioCfdi.NFolio + "";
                lbSubtotal.Text = FacElectronica.SubTotal.ToString("c2");
                // The rate is shown with two decimals inside the title, e.g. a rate of 16 gives
                // IVA (16.00%) with the culture's decimal separator.
                lbTituloIva.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
                lbTotalIva.Text = FacElectronica.Iva.ToString("c2");
                lbTotal.Text = FacElectronica.Total.ToString("c2");
                // An empty payment method is replaced by Efectivo on the record itself. The
                // default therefore stays on the object after printing, and the Equals call below
                // never runs on null.
                if (string.IsNullOrEmpty(FacElectronica.MetodoDePago)) FacElectronica.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacElectronica.MetodoDePago;
                // The stored legend is the starting text; the payment list below may be appended
                // to it.
                lbLeyenda.Text = FacElectronica.LeyendaFactura;
                // Payments are listed only for the No Identificado method and only when there is
                // more than one payment. A single payment adds nothing to the legend.
                if (FacElectronica.MetodoDePago.Equals("No Identificado"))
                {
                    var lstpagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                    if (lstpagos.Count > 1)
                    {
                        // The line break separates the stored legend from the payment list, and is
                        // added only when a legend exists.
                        if (!string.IsNullOrEmpty(lbLeyenda.Text))
                            lbLeyenda.Text += Environment.NewLine;

                        // Each payment adds its description between bars, so two payments give |
                        // first |  | second | with doubled bars between entries.
                        foreach (var pago in lstpagos)
                            lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                    }
                }
                // This is checked after the payment list is appended, so a legend made only of
                // payments still shows. An empty result hides the label.
                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
                // Numalet turns the amount into words with these output options. The result is
                // upper-cased for the total-in-words label.
                var cardi = new Numalet { MascaraSalidaDecimal = "00/100 M.N.", SeparadorDecimalSalida = "pesos", ApocoparUnoParteEntera = true };
                // Totals of zero or below are converted as 0, so a negative total is not spelled
                // out.
                lbTotalConLetra.Text = FacElectronica.Total > 0 ? cardi.ToCustomCardinal(FacElectronica.Total).ToUpper() : cardi.ToCustomCardinal(0).ToUpper();
                // Retained IVA and ISR always use the culture's currency format, even when zero,
                // unlike the discount's fixed $0.00.
                lbIvaRetenido.Text = FacElectronica.RetIva.ToString("c2");
                lbISR.Text = FacElectronica.Isr.ToString("c2");
                // Line items come from the sold products on the record. They are pushed into
                // dsFactura, and the detail band bound to ArticulosTable prints one row per
                // product.
                var lstProducto = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
                // The single Factura row exists because the report's DataMember is the Factura
                // table. Every article carries the same id through IdFactura.
                var spRow = dsFactura.Factura.NewFacturaRow();
                spRow.id = FacElectronica.IdComprobante;
                dsFactura.Factura.AddFacturaRow(spRow);

                foreach (var item in lstProducto)
                {                    
                    var articulo = dsFactura.ArticulosTable.NewArticulosTableRow();
                    // Whole quantities print without decimals and fractional ones with three, e.g.
                    // 2 gives 2 and 1.5 gives 1.500 under a period separator. The column receives
                    // this text already formatted.
                    articulo.Cantidad= ((int)item.TotalProductos == item.TotalProductos)
                        ? item.TotalProductos.ToString("n0")
                        : item.TotalProductos.ToString("n3");
                    articulo.Codigo=item.Codigo;
                    articulo.IdFactura= FacElectronica.IdComprobante;
                    articulo.Descripcion= item.Descripcion;
                    // The line amount is recomputed in decimal as unit price times quantity, e.g.
                    // 12.50 × 3 = 37.50, rather than read from a stored amount.
                    articulo.Importe=Convert.ToDecimal(item.PrecioUnitario)*Convert.ToDecimal(item.TotalProductos);
                    articulo.PrecioUnitario=Convert.ToDecimal(item.PrecioUnitario);
                    // Per-line tax fields are left blank and zero; tax figures appear only in the
                    // footer totals.
                    articulo.TipoIva="";
                    articulo.TotalIva=0;
                    articulo.Unidad=item.UnidadMedida;
                    // The rows are added to the same dataset instance the designer bound to the
                    // report and to the detail band.
                    dsFactura.ArticulosTable.Rows.Add(articulo);
                }

                // Invoices that are not cancelled hide the red cancellation band. This code only
                // ever hides it, so a cancelled invoice keeps the designer's visible banner.
                if (!FacElectronica.IsCancelado)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }
               

                // Type 2 maps to Egreso, type 3 to Traslado, and every other value to Ingreso.
                var strTipoComprobante = "Ingreso";
                if (FacElectronica.Tipo == 2) strTipoComprobante = "Egreso";
                if (FacElectronica.Tipo == 3) strTipoComprobante = "Traslado";

                //footer
                lbFolioFiscal.Text = FacElectronica.UUID;
                // The issuer seal, the SAT seal and the original chain print exactly as stored on
                // the record.
                lbSelloDigitalEmisor.Text = FacElectronica.SelloCFD;
                lbSelloDigitalSat.Text = FacElectronica.SelloSat;
                lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
                // Builds a fixed sentence with CFDI version 3.2, the type word, the issuer
                // certificate number (blank when missing), the stamping date in its default text
                // form and the SAT certificate number.
                lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + strTipoComprobante + ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(FacElectronica.NoCer) ? "" : FacElectronica.NoCer) + " y fue timbrado el dia " + FacElectronica.FechaTimbrado + " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;
                // The stored QR text replaces the designer's sample payload, so the barcode
                // encodes this invoice's data.
                brQr.Text = FacElectronica.QrCadena;

                // The connected path prints one stored regime after the prefix.
                lbRegimen.Text = "Regímen Fiscal: " + FacElectronica.RegimenFiscal;
            }
            catch (Exception ex)
            {
                // The exception is handed to ExceptionUtil and the handler returns normally. The
                // report then shows whatever was filled before the failure.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Prints from the deserialized CFDI. Issuer, receiver, date, folio, payment form,
        /// subtotal, total, discount, issuer seal and type come from the XML. Tax rate and amounts,
        /// payment method, legend, line items, cancellation state and the stamp fields still come
        /// from FacElectronica.
        /// </summary>
        private void ImprimeDesdeXml(Comprobante esqFactura)
        {
            // The database company supplies only the logo and the phone numbers here; the rest of
            // the issuer block is read from the XML.
            var empresa = EmpresaSingleton.GetInstance(_session);

            // Without an Emisor element, the logo and the issuer block stay as designed.
            if (esqFactura.Emisor != null)
            {
                if (empresa.Imagen != null)
                    xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                string datosEmpresa = string.Empty;

                lbTituloE1.Text = "DOMICILIO FISCAL";

                // XML place names use municipio in place of a city record and have no space after
                // the commas. The country also ends with a comma, e.g. A,B,C,D, before the
                // postal-code line.
                datosEmpresa += esqFactura.Emisor.nombre + "\n";
                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var empr = esqFactura.Emisor.DomicilioFiscal;
                    datosEmpresa += empr.calle + "\n";
                    if (!string.IsNullOrEmpty(empr.noInterior))
                    {
                        datosEmpresa += "No. Interior " + empr.noInterior + "\n";
                    }
                    if (!string.IsNullOrEmpty(empr.noExterior))
                    {
                        datosEmpresa += "No. Exterior " + empr.noExterior + "\n";
                    }
                    if (!string.IsNullOrEmpty(empr.colonia))
                    {
                        datosEmpresa += empr.colonia + "\n";
                    }
                    if (!string.IsNullOrEmpty(empr.localidad))
                    {
                        datosEmpresa += empr.localidad + ",";
                    }
                    if (!string.IsNullOrEmpty(empr.municipio))
                    {
                        datosEmpresa += empr.municipio + ",";
                    }
                    if (!string.IsNullOrEmpty(empr.estado))
                    {
                        datosEmpresa += empr.estado + ",";
                    }
                    if (!string.IsNullOrEmpty(empr.pais))
                    {
                        datosEmpresa += empr.pais + ",";
                    }
                    if (!string.IsNullOrEmpty(empr.codigoPostal))
                    {
                        datosEmpresa += "\nC.P. " + empr.codigoPostal;
                    }
                }

                datosEmpresa += "\n" + esqFactura.Emisor.rfc;

                // Phones are appended when the company text is not null or empty. Unlike the
                // connected path, whitespace-only text still counts.
                if (!string.IsNullOrEmpty(empresa.STelefonos))
                {
                    datosEmpresa += "\n \n Teléfono(s):" + empresa.STelefonos;
                }

                lbTituloE.Text = datosEmpresa;
            }

            // The expedition block still requires a branch on the record, even though its
            // preferred address source is the XML's ExpedidoEn.
            if (FacElectronica.Sucursal != null)
            {
                string datosSucursal = string.Empty;

                lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";

                // ExpedidoEn fills the block when the XML has it. On this block the country gets
                // no trailing comma.
                if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
                {
                    var empr = esqFactura.Emisor.ExpedidoEn;
                    datosSucursal += empr.calle + "\n";
                    if (!string.IsNullOrEmpty(empr.noInterior))
                    {
                        datosSucursal += "No. Interior " + empr.noInterior + "\n";
                    }
                    if (!string.IsNullOrEmpty(empr.noExterior))
                    {
                        datosSucursal += "No. Exterior " + empr.noExterior + "\n";
                    }
                    if (!string.IsNullOrEmpty(empr.colonia))
                    {
                        datosSucursal += empr.colonia + "\n";
                    }
                    if (!string.IsNullOrEmpty(empr.localidad))
                    {
                        datosSucursal += empr.localidad + ",";
                    }
                    if (!string.IsNullOrEmpty(empr.municipio))
                    {
                        datosSucursal += empr.municipio + ",";
                    }
                    if (!string.IsNullOrEmpty(empr.estado))
                    {
                        datosSucursal += empr.estado + ",";
                    }
                    if (!string.IsNullOrEmpty(empr.pais))
                    {
                        datosSucursal += empr.pais;
                    }
                    if (!string.IsNullOrEmpty(empr.codigoPostal))
                    {
                        datosSucursal += "\nC.P. " + empr.codigoPostal;
                    }
                }

                // The branch's stored address is used only when the XML lacks ExpedidoEn, so
                // exactly one of the two sources fills the block.
                if(FacElectronica.Sucursal.Direccion != null && (esqFactura.Emisor == null || esqFactura.Emisor.ExpedidoEn == null))
                {
                    var sucDir = FacElectronica.Sucursal.Direccion;
                    datosSucursal += sucDir.Calle + "\n";
                    if (!string.IsNullOrEmpty(sucDir.NumeroInterior))
                    {
                        datosSucursal += "No. Interior " + sucDir.NumeroInterior + "\n";
                    }
                    if (!string.IsNullOrEmpty(sucDir.NumeroExterior))
                    {
                        datosSucursal += "No. Exterior " + sucDir.NumeroExterior + "\n";
                    }
                    if (!string.IsNullOrEmpty(sucDir.Colonia))
                    {
                        datosSucursal += sucDir.Colonia + "\n";
                    }
                    if (sucDir.Localidad != null)
                    {
                        datosSucursal += sucDir.Localidad.Nombre + ",";
                    }
                    if (sucDir.Ciudad != null)
                    {
                        datosSucursal += " " + sucDir.Ciudad.Nombre + ",";
                    }
                    if (sucDir.Estado != null)
                    {
                        datosSucursal += " " + sucDir.Estado.Nombre + ",";
                    }
                    if (sucDir.Pais != null)
                    {
                        datosSucursal += " " + sucDir.Pais.Nombre;
                    }
                    // The postal code that is tested and the one that is printed are the same
                    // property, read once through sucDir and once through the full path.
                    if (!string.IsNullOrEmpty(sucDir.CodigoPostal))
                    {
                        datosSucursal += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                    }
                }

                lbTituloS.Text = datosSucursal;
            }

            // Receiver name and RFC overwrite the placeholders only when non-empty; otherwise the
            // designer text remains.
            if (esqFactura.Receptor != null)
            {
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre)) lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc)) lbRRfc.Text = esqFactura.Receptor.rfc;

                if (esqFactura.Receptor.Domicilio != null)
                {
                    var cliente = esqFactura.Receptor.Domicilio;
                    // Receiver parts run together on one line. The exterior number and the
                    // neighbourhood carry extra trailing spaces, so neighbouring parts can be
                    // separated by two spaces.
                    lbRDireccion.Text = cliente.calle;
                    if (!string.IsNullOrEmpty(cliente.noInterior))                      
                    {                        
                        lbRDireccion.Text += " No. Interior " + cliente.noInterior;
                    }
                    if (!string.IsNullOrEmpty(cliente.noExterior))
                    {
                        lbRDireccion.Text += " No. Exterior " + cliente.noExterior + " ";
                    }
                    if (!string.IsNullOrEmpty(cliente.colonia))
                    {
                        lbRDireccion.Text += " " + cliente.colonia + " ";
                    }
                    if (!string.IsNullOrEmpty(cliente.localidad))
                    {
                        lbRDireccion.Text += cliente.localidad + ",";
                    }
                    if (!string.IsNullOrEmpty(cliente.municipio))
                    {
                        lbRDireccion.Text += cliente.municipio + ",";
                    }
                    if (!string.IsNullOrEmpty(cliente.estado))
                    {
                        lbRDireccion.Text += cliente.estado + ",";
                    }
                    if (!string.IsNullOrEmpty(cliente.pais))
                        lbRDireccion.Text += cliente.pais;
                    if (!string.IsNullOrEmpty(cliente.codigoPostal))
                    {
                        lbRDireccion.Text += " C.P. " + cliente.codigoPostal;
                    }
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    // Without a receiver address, the issuer's fiscal address from the XML fills
                    // the customer slot.
                    var empr = esqFactura.Emisor.DomicilioFiscal;
                    lbRDireccion.Text = empr.calle + " ";
                    if (!string.IsNullOrEmpty(empr.noInterior))
                    {
                        lbRDireccion.Text += "No. Interior " + empr.noInterior + " ";
                    }
                    if (!string.IsNullOrEmpty(empr.noExterior))
                    {
                        lbRDireccion.Text += "No. Exterior " + empr.noExterior + " ";
                    }
                    if (!string.IsNullOrEmpty(empr.colonia))
                    {
                        lbRDireccion.Text += empr.colonia + " ";
                    }
                    if (!string.IsNullOrEmpty(empr.localidad))
                        lbRDireccion.Text += empr.localidad + ",";
                    if (!string.IsNullOrEmpty(empr.municipio))
                        lbRDireccion.Text += empr.municipio + ",";
                    if (!string.IsNullOrEmpty(empr.estado))
                        lbRDireccion.Text += empr.estado + ",";
                    if (!string.IsNullOrEmpty(empr.pais))
                        lbRDireccion.Text += empr.pais + ",";
                    if (!string.IsNullOrEmpty(empr.codigoPostal))
                    {
                        lbRDireccion.Text += " C.P. " + empr.codigoPostal;
                    }
                }
            }
            
            // The date, payment form and folio follow the XML rather than the stored record.
            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lbFormaPago.Text = esqFactura.formaDePago;
            // Cleared first, so a missing series and folio leave the folio blank instead of
            // showing the designer text. Series and number are then joined with no space, e.g. A
            // and 15 give A15.
            lbFolio.Text = string.Empty;
            if (!string.IsNullOrEmpty(esqFactura.serie)) lbFolio.Text += esqFactura.serie;
            if (!string.IsNullOrEmpty(esqFactura.folio)) lbFolio.Text += esqFactura.folio; 
            lbSubtotal.Text = esqFactura.subTotal.ToString("c2");
            // Rate, IVA, retained IVA and ISR are read from the stored record, not from the XML.
            lbTituloIva.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
            lbTotalIva.Text = FacElectronica.Iva.ToString("c2");
            lbTotal.Text = esqFactura.total.ToString("c2");
            lbMetodoPago.Text = FacElectronica.MetodoDePago;
            lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
            lbIvaRetenido.Text = FacElectronica.RetIva.ToString("c2");
            lbISR.Text = FacElectronica.Isr.ToString("c2");

            // Same defaulting as the connected path: Efectivo is written back into FacElectronica
            // before the label and the Equals check use it.
            if (string.IsNullOrEmpty(FacElectronica.MetodoDePago)) FacElectronica.MetodoDePago = "Efectivo";
            lbMetodoPago.Text = FacElectronica.MetodoDePago;
            lbLeyenda.Text = FacElectronica.LeyendaFactura;
            
            if (FacElectronica.MetodoDePago.Equals("No Identificado"))
            {
                var lstpagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                if (lstpagos.Count > 1)
                {
                    if (!string.IsNullOrEmpty(lbLeyenda.Text))
                        lbLeyenda.Text += Environment.NewLine;

                    foreach (var pago in lstpagos)
                        lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                }
            }
            lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
            var cardi = new Numalet { MascaraSalidaDecimal = "00/100 M.N.", SeparadorDecimalSalida = "pesos", ApocoparUnoParteEntera = true };
            // Both lbTotal and the words follow the XML total, so the two totals agree.
            lbTotalConLetra.Text = esqFactura.total > 0 ? cardi.ToCustomCardinal(esqFactura.total).ToUpper() : cardi.ToCustomCardinal(0).ToUpper();

            // Line items are not read from the XML concepts. The stored products fill
            // ArticulosTable exactly as in the database path, including the quantity format and
            // the recomputed amount.
            var lstProducto = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
            var spRow = dsFactura.Factura.NewFacturaRow();
            spRow.id = FacElectronica.IdComprobante;
            dsFactura.Factura.AddFacturaRow(spRow);

            foreach (var item in lstProducto)
            {                    
                var articulo = dsFactura.ArticulosTable.NewArticulosTableRow();
                articulo.Cantidad = (((int)item.TotalProductos == item.TotalProductos)
                    ? item.TotalProductos.ToString("n0")
                    : item.TotalProductos.ToString("n3"));
                articulo.Codigo=item.Codigo;
                articulo.IdFactura= FacElectronica.IdComprobante;
                articulo.Descripcion= item.Descripcion;
                articulo.Importe=Convert.ToDecimal(item.PrecioUnitario)*Convert.ToDecimal(item.TotalProductos);
                articulo.PrecioUnitario=Convert.ToDecimal(item.PrecioUnitario);
                articulo.TipoIva="";
                articulo.TotalIva=0;
                articulo.Unidad=item.UnidadMedida;
                dsFactura.ArticulosTable.Rows.Add(articulo);
            }

            // The cancellation state comes from the record; the XML is not consulted for it.
            if (!FacElectronica.IsCancelado)
            {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }
               

            var strTipoComprobante = "Ingreso";
            // The type comes from the XML enum: egreso and traslado are named, and any other value
            // prints as Ingreso.
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.egreso) strTipoComprobante = "Egreso";
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado) strTipoComprobante = "Traslado";

            //footer
            lbFolioFiscal.Text = FacElectronica.UUID;
            // Only the issuer seal comes from the XML. The SAT seal and the original chain come
            // from the stamped record.
            lbSelloDigitalEmisor.Text = esqFactura.sello;
            lbSelloDigitalSat.Text = FacElectronica.SelloSat;
            lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
            // Same sentence as the connected path. The certificate numbers and the stamping date
            // come from the record.
            lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + strTipoComprobante + ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(FacElectronica.NoCer) ? "" : FacElectronica.NoCer) + " y fue timbrado el dia " + FacElectronica.FechaTimbrado + " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;
            brQr.Text = FacElectronica.QrCadena;

            lbRegimen.Text = "Regímen Fiscal: ";
            // Each regime listed in the XML is appended with a trailing comma, e.g. two regimes X
            // and Y give Regímen Fiscal: X,Y,. The loop expects the XML to have an Emisor element.
            foreach (var item in esqFactura.Emisor.RegimenFiscal)
            {
                lbRegimen.Text += item.Regimen + ",";
            }
        }

        /// <summary>
        /// Offline counterpart of the connected path. Its try/catch also covers
        /// ImprimeDesdeXmlLite, since that method is called from inside it.
        /// </summary>
        private void ImprimeDesdeLite()
        {
            try
            {
                //FACTURA
                if (FacLite.Xml != null)
                {
                    var serializadorFactura = new XmlSerializer(typeof(Comprobante));
                    // FacLite.Xml is already a byte array, so it is wrapped directly. Content that
                    // does not parse goes to the catch without reaching the database fields.
                    var memoriaFactura = new MemoryStream(FacLite.Xml);
                    var factura = serializadorFactura.Deserialize(memoriaFactura) as Comprobante;

                    if (factura != null)
                    {
                        ImprimeDesdeXmlLite(factura);
                        return;
                    }
                }

                // Company settings come from the disconnected instance here, without the session.
                // The other three paths use GetInstance with the session.
                var empresa = EmpresaSingleton.GetInstanceDesconectado();

                if (empresa != null)
                {
                    if (empresa.Imagen != null)
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                    string datosEmpresa = string.Empty;

                    lbTituloE1.Text = "DOMICILIO FISCAL";

                    datosEmpresa += empresa.RazonSocial + "\n";
                    if (empresa.Direccion != null)
                    {
                        datosEmpresa += empresa.Direccion.Calle + "\n";
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            datosEmpresa += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }
                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            datosEmpresa += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }
                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            datosEmpresa += empresa.Direccion.Colonia + "\n";
                        }
                        if (empresa.Direccion.Localidad != null)
                        {
                            datosEmpresa += empresa.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresa.Direccion.Ciudad != null)
                        {
                            datosEmpresa += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null)
                        {
                            datosEmpresa += " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null)
                        {
                            datosEmpresa += " " + empresa.Direccion.Pais.Nombre;
                        }
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            datosEmpresa += "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }

                    datosEmpresa += "\n" + empresa.RFC;
                    if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                    {
                        datosEmpresa += "\n \n Teléfono(s):" + empresa.STelefonos;
                    }

                    lbTituloE.Text = datosEmpresa;
                }

                // The lite record keeps the branch address as ready-made text, so it is printed as
                // is with a trailing newline.
                if (FacLite.SucursalDir != null)
                {
                    var datosSucursal = string.Empty;

                    lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";

                    datosSucursal += FacLite.SucursalDir + "\n";

                    lbTituloS.Text = datosSucursal;
                }

                // With a customer, the text of the stored address object is used. When that object
                // is missing, the company address fills the slot. With no customer, the address
                // label keeps its designer text.
                if (FacLite.Cliente != null)
                {
                    //cliente
                    if (FacLite.ClienteDir != null)
                    {
                        lbRDireccion.Text = FacLite.ClienteDir.ToString();
                    }
                    else
                    {
                        // The company address fallback uses the same single-line format and Col.
                        // prefix as the connected path.
                        lbRDireccion.Text = empresa.Direccion.Calle;
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + empresa.Direccion.NumeroInterior;
                        }
                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + empresa.Direccion.NumeroExterior;
                        }
                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + empresa.Direccion.Colonia;
                        }
                        if (empresa.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresa.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Pais.Nombre;
                        }
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                }
                // Lite customers print NombreCompleto rather than Nombre.
                if (FacLite.Cliente != null) lbRRazonSocial.Text = FacLite.Cliente.NombreCompleto;
                if (FacLite.Cliente != null) lbRRfc.Text = FacLite.Cliente.RFC;
                lbDescuento.Text = FacLite.Descuento > 0 ? FacLite.Descuento.ToString("c2") : "$0.00";
                lbFecha.Text = FacLite.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacLite.FormadePago;
                // The lite folio is the number alone; no series is shown on this path.
                lbFolio.Text = FacLite.NFolio + "";
                lbSubtotal.Text = FacLite.SubTotal.ToString("c2");
                lbTituloIva.Text = "IVA (" + FacLite.TasaIva.ToString("n2") + "%)";
                lbTotalIva.Text = FacLite.Iva.ToString("c2");
                lbTotal.Text = FacLite.Total.ToString("c2");
                if (string.IsNullOrEmpty(FacLite.MetodoDePago)) FacLite.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacLite.MetodoDePago;
                lbLeyenda.Text = FacLite.LeyendaFactura;
                // Same payment-listing rule as the connected path: only No Identificado with more
                // than one payment adds the bar-separated list.
                if (FacLite.MetodoDePago.Equals("No Identificado"))
                {
                    // Offline payments are the lite invoice's own PagoLiteXpo records.
                    var lstpagos = FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                    if (lstpagos.Count > 1)
                    {
                        if (!string.IsNullOrEmpty(lbLeyenda.Text))
                            lbLeyenda.Text += Environment.NewLine;

                        foreach (var pago in lstpagos)
                            lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                    }
                }
                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
                var cardi = new Numalet { MascaraSalidaDecimal = "00/100 M.N.", SeparadorDecimalSalida = "pesos", ApocoparUnoParteEntera = true };
                // The conversion settings and the zero-or-below rule match the other paths.
                lbTotalConLetra.Text = FacLite.Total > 0 ? cardi.ToCustomCardinal(FacLite.Total).ToUpper() : cardi.ToCustomCardinal(0).ToUpper();
                lbIvaRetenido.Text = FacLite.RetIva.ToString("c2");
                lbISR.Text = FacLite.Isr.ToString("c2");

                #region Tabla conceptos

                // Lite products are cast to their own type. The rows otherwise follow the
                // connected path's layout.
                var lstProducto = FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();
                var spRow = dsFactura.Factura.NewFacturaRow();
                spRow.id = FacLite.IdComprobante;
                dsFactura.Factura.AddFacturaRow(spRow);

                foreach (var item in lstProducto)
                {
                    var articulo = dsFactura.ArticulosTable.NewArticulosTableRow();
                    articulo.Cantidad = (((int)item.TotalProductos == item.TotalProductos)
                        ? item.TotalProductos.ToString("n0")
                        : item.TotalProductos.ToString("n3"));
                    articulo.Codigo = item.Codigo;
                    articulo.IdFactura = FacLite.IdComprobante;
                    // Empty descriptions fall back to the product name, which keeps the
                    // description column filled for lite products.
                    articulo.Descripcion = (string.IsNullOrEmpty(item.Descripcion)) ? item.Nombre : item.Descripcion;
                    articulo.Importe = Convert.ToDecimal(item.PrecioUnitario) * Convert.ToDecimal(item.TotalProductos);
                    articulo.PrecioUnitario = Convert.ToDecimal(item.PrecioUnitario);
                    articulo.TipoIva = "";
                    articulo.TotalIva = 0;
                    articulo.Unidad = item.UnidadMedida;
                    dsFactura.ArticulosTable.Rows.Add(articulo);
                }

                // The red banner is hidden the same way when the lite invoice is not cancelled.
                if (!FacLite.IsCancelado)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }
                #endregion
               

                // Numeric type mapping is the same as the connected path: 2 Egreso, 3 Traslado,
                // otherwise Ingreso.
                var strTipoComprobante = "Ingreso";
                if (FacLite.Tipo == 2) strTipoComprobante = "Egreso";
                if (FacLite.Tipo == 3) strTipoComprobante = "Traslado";

                //footer
                lbFolioFiscal.Text = FacLite.UUID;
                lbSelloDigitalEmisor.Text = FacLite.SelloCFD;
                lbSelloDigitalSat.Text = FacLite.SelloSat;
                lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;
                lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + strTipoComprobante + ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(FacLite.NoCer) ? "" : FacLite.NoCer) + " y fue timbrado el dia " + FacLite.FechaTimbrado + " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;
                
                // The QR payload comes straight from the lite record.
                brQr.Text = FacLite.QrCadena;
            }
            catch (Exception ex)
            {
                // Failures, including those raised inside ImprimeDesdeXmlLite, are passed to
                // ExceptionUtil, and the handler returns normally.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Offline counterpart of ImprimeDesdeXml. The XML supplies issuer, receiver, date, folio,
        /// subtotal, total, discount, issuer seal and type, while FacLite supplies tax figures,
        /// payment method, legend, products, cancellation and stamp fields. The logo and phones are
        /// read through the session, not through the disconnected instance.
        /// </summary>
        private void ImprimeDesdeXmlLite(Comprobante esqFactura)
        {
            var empresa = EmpresaSingleton.GetInstance(_session);

            if (esqFactura.Emisor != null)
            {
                // The logo is loaded only when the XML has an Emisor element, as in
                // ImprimeDesdeXml.
                if (empresa.Imagen != null)
                    xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                string datosEmpresa = string.Empty;

                lbTituloE1.Text = "DOMICILIO FISCAL";

                datosEmpresa += esqFactura.Emisor.nombre + "\n";
                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var empr = esqFactura.Emisor.DomicilioFiscal;
                    datosEmpresa += empr.calle + "\n";
                    if (!string.IsNullOrEmpty(empr.noInterior))
                    {
                        datosEmpresa += "No. Interior " + empr.noInterior + "\n";
                    }
                    if (!string.IsNullOrEmpty(empr.noExterior))
                    {
                        datosEmpresa += "No. Exterior " + empr.noExterior + "\n";
                    }
                    if (!string.IsNullOrEmpty(empr.colonia))
                    {
                        datosEmpresa += empr.colonia + "\n";
                    }
                    if (!string.IsNullOrEmpty(empr.localidad))
                    {
                        datosEmpresa += empr.localidad + ",";
                    }
                    if (!string.IsNullOrEmpty(empr.municipio))
                    {
                        datosEmpresa += empr.municipio + ",";
                    }
                    if (!string.IsNullOrEmpty(empr.estado))
                    {
                        datosEmpresa += empr.estado + ",";
                    }
                    if (!string.IsNullOrEmpty(empr.pais))
                    {
                        datosEmpresa += empr.pais + ",";
                    }
                    if (!string.IsNullOrEmpty(empr.codigoPostal))
                    {
                        datosEmpresa += "\nC.P. " + empr.codigoPostal;
                    }
                }

                datosEmpresa += "\n" + esqFactura.Emisor.rfc;

                if (!string.IsNullOrEmpty(empresa.STelefonos))
                {
                    datosEmpresa += "\n \n Teléfono(s):" + empresa.STelefonos;
                }

                lbTituloE.Text = datosEmpresa;
            }

            // Unlike ImprimeDesdeXml, the expedition title is always set here and no branch record
            // is required.
            var datosSucursal = string.Empty;

            lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";

            // ExpedidoEn text goes first when present, in the same comma-joined format as the XML
            // issuer block.
            if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
            {
                var empr = esqFactura.Emisor.ExpedidoEn;
                datosSucursal += empr.calle + "\n";
                if (!string.IsNullOrEmpty(empr.noInterior))
                {
                    datosSucursal += "No. Interior " + empr.noInterior + "\n";
                }
                if (!string.IsNullOrEmpty(empr.noExterior))
                {
                    datosSucursal += "No. Exterior " + empr.noExterior + "\n";
                }
                if (!string.IsNullOrEmpty(empr.colonia))
                {
                    datosSucursal += empr.colonia + "\n";
                }
                if (!string.IsNullOrEmpty(empr.localidad))
                {
                    datosSucursal += empr.localidad + ",";
                }
                if (!string.IsNullOrEmpty(empr.municipio))
                {
                    datosSucursal += empr.municipio + ",";
                }
                if (!string.IsNullOrEmpty(empr.estado))
                {
                    datosSucursal += empr.estado + ",";
                }
                if (!string.IsNullOrEmpty(empr.pais))
                {
                    datosSucursal += empr.pais;
                }
                if (!string.IsNullOrEmpty(empr.codigoPostal))
                {
                    datosSucursal += "\nC.P. " + empr.codigoPostal;
                }
            }

            // The lite branch text is appended after ExpedidoEn rather than used in its place, so
            // both appear when both exist.
            if (!string.IsNullOrEmpty(FacLite.SucursalDir))
                {
                    datosSucursal += FacLite.SucursalDir + "\n";
                }

            lbTituloS.Text = datosSucursal;
            // Receiver handling matches ImprimeDesdeXml. Name and RFC are used when non-empty,
            // then the receiver address, or else the issuer's fiscal address from the XML.
            if (esqFactura.Receptor != null)
            {
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre)) lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc)) lbRRfc.Text = esqFactura.Receptor.rfc;

                if (esqFactura.Receptor.Domicilio != null)
                {
                    var cliente = esqFactura.Receptor.Domicilio;
                    lbRDireccion.Text = cliente.calle;
                    if (!string.IsNullOrEmpty(cliente.noInterior))
                    {
                        lbRDireccion.Text += " No. Interior " + cliente.noInterior;
                    }
                    if (!string.IsNullOrEmpty(cliente.noExterior))
                    {
                        lbRDireccion.Text += " No. Exterior " + cliente.noExterior + " ";
                    }
                    if (!string.IsNullOrEmpty(cliente.colonia))
                    {
                        lbRDireccion.Text += " " + cliente.colonia + " ";
                    }
                    if (!string.IsNullOrEmpty(cliente.localidad))
                    {
                        lbRDireccion.Text += cliente.localidad + ",";
                    }
                    if (!string.IsNullOrEmpty(cliente.municipio))
                    {
                        lbRDireccion.Text += cliente.municipio + ",";
                    }
                    if (!string.IsNullOrEmpty(cliente.estado))
                    {
                        lbRDireccion.Text += cliente.estado + ",";
                    }
                    if (!string.IsNullOrEmpty(cliente.pais))
                        lbRDireccion.Text += cliente.pais;
                    if (!string.IsNullOrEmpty(cliente.codigoPostal))
                    {
                        lbRDireccion.Text += " C.P. " + cliente.codigoPostal;
                    }
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var empr = esqFactura.Emisor.DomicilioFiscal;
                    lbRDireccion.Text = empr.calle + " ";
                    if (!string.IsNullOrEmpty(empr.noInterior))
                    {
                        lbRDireccion.Text += "No. Interior " + empr.noInterior + " ";
                    }
                    if (!string.IsNullOrEmpty(empr.noExterior))
                    {
                        lbRDireccion.Text += "No. Exterior " + empr.noExterior + " ";
                    }
                    if (!string.IsNullOrEmpty(empr.colonia))
                    {
                        lbRDireccion.Text += empr.colonia + " ";
                    }
                    if (!string.IsNullOrEmpty(empr.localidad))
                        lbRDireccion.Text += empr.localidad + ",";
                    if (!string.IsNullOrEmpty(empr.municipio))
                        lbRDireccion.Text += empr.municipio + ",";
                    if (!string.IsNullOrEmpty(empr.estado))
                        lbRDireccion.Text += empr.estado + ",";
                    if (!string.IsNullOrEmpty(empr.pais))
                        lbRDireccion.Text += empr.pais + ",";
                    if (!string.IsNullOrEmpty(empr.codigoPostal))
                    {
                        lbRDireccion.Text += " C.P. " + empr.codigoPostal;
                    }
                }
            }

            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lbFormaPago.Text = esqFactura.formaDePago;
            // The folio is cleared first, then series and number are joined with no space.
            lbFolio.Text = string.Empty;
            if (!string.IsNullOrEmpty(esqFactura.serie)) lbFolio.Text += esqFactura.serie;
            if (!string.IsNullOrEmpty(esqFactura.folio)) lbFolio.Text += esqFactura.folio;
            lbSubtotal.Text = esqFactura.subTotal.ToString("c2");
            // Rate, IVA, retained IVA and ISR follow the lite record, not the XML.
            lbTituloIva.Text = "IVA (" + FacLite.TasaIva.ToString("n2") + "%)";
            lbTotalIva.Text = FacLite.Iva.ToString("c2");
            lbTotal.Text = esqFactura.total.ToString("c2");
            lbMetodoPago.Text = FacLite.MetodoDePago;
            lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
            lbIvaRetenido.Text = FacLite.RetIva.ToString("c2");
            lbISR.Text = FacLite.Isr.ToString("c2");
            lbMetodoPago.Text = esqFactura.metodoDePago;
            // The default writes Efectivo back into FacLite, which also keeps the Equals check
            // below off null.
            if (string.IsNullOrEmpty(FacLite.MetodoDePago)) FacLite.MetodoDePago = "Efectivo";
            // This is the last write to the payment-method label, so the printed value is
            // FacLite.MetodoDePago after the Efectivo default.
            lbMetodoPago.Text = FacLite.MetodoDePago;
            lbLeyenda.Text = FacLite.LeyendaFactura;

            if (FacLite.MetodoDePago.Equals("No Identificado"))
            {
                var lstpagos = FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                if (lstpagos.Count > 1)
                {
                    if (!string.IsNullOrEmpty(lbLeyenda.Text))
                        lbLeyenda.Text += Environment.NewLine;

                    foreach (var pago in lstpagos)
                        lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                }
            }

            lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
            var cardi = new Numalet { MascaraSalidaDecimal = "00/100 M.N.", SeparadorDecimalSalida = "pesos", ApocoparUnoParteEntera = true };
            // Total in words follows the XML total, matching lbTotal.
            lbTotalConLetra.Text = esqFactura.total > 0 ? cardi.ToCustomCardinal(esqFactura.total).ToUpper() : cardi.ToCustomCardinal(0).ToUpper();

            // Line items come from the lite products, with the name used when a description is
            // empty.
            var lstProducto = FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();
            var spRow = dsFactura.Factura.NewFacturaRow();
            spRow.id = FacLite.IdComprobante;
            dsFactura.Factura.AddFacturaRow(spRow);

            foreach (var item in lstProducto)
            {
                var articulo = dsFactura.ArticulosTable.NewArticulosTableRow();
                articulo.Cantidad = (((int)item.TotalProductos == item.TotalProductos)
                    ? item.TotalProductos.ToString("n0")
                    : item.TotalProductos.ToString("n3"));
                articulo.Codigo = item.Codigo;
                articulo.IdFactura = FacLite.IdComprobante;
                articulo.Descripcion = (string.IsNullOrEmpty(item.Descripcion)) ? item.Nombre : item.Descripcion;
                articulo.Importe = Convert.ToDecimal(item.PrecioUnitario) * Convert.ToDecimal(item.TotalProductos);
                articulo.PrecioUnitario = Convert.ToDecimal(item.PrecioUnitario);
                articulo.TipoIva = "";
                articulo.TotalIva = 0;
                articulo.Unidad = item.UnidadMedida;
                dsFactura.ArticulosTable.Rows.Add(articulo);
            }

            // Not-cancelled lite invoices hide the red cancellation banner.
            if (!FacLite.IsCancelado)
            {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }
               

            var strTipoComprobante = "Ingreso";
            // The type comes from the XML enum, not from FacLite.Tipo.
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.egreso) strTipoComprobante = "Egreso";
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado) strTipoComprobante = "Traslado";

            //footer
            lbFolioFiscal.Text = FacLite.UUID;
            // The issuer seal comes from the XML. The SAT seal, the original chain and the
            // certificate numbers come from the lite record.
            lbSelloDigitalEmisor.Text = esqFactura.sello;
            lbSelloDigitalSat.Text = FacLite.SelloSat;
            lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;
            lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + strTipoComprobante + ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(FacLite.NoCer) ? "" : FacLite.NoCer) + " y fue timbrado el dia " + FacLite.FechaTimbrado + " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;

            // The QR payload comes from the lite record, replacing the designer sample.
            brQr.Text = FacLite.QrCadena;
        }
    }
}
