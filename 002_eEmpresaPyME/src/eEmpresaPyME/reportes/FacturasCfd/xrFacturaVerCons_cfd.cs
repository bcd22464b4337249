/*
 * Prints an electronic invoice (FacturaelectronicaXpo) as a DevExpress XtraReport. Its
 * DataSourceDemanded handler fills the header, client, totals and seal labels, then loads a typed
 * dataset of line items before binding takes place. The caller passes a UnitOfWork, which is used
 * to fetch the issuing company, and must set FacElectronica before the report asks for data. If
 * the invoice's stored XML deserializes to Schemas.Comprobante, ImprimeDesdeXml takes the issuer,
 * establishment, receiver, date, folio and total-in-words from the XML; otherwise everything comes
 * from the entity graph. In both paths the amounts, seal, certificate, approval data, legend and
 * item rows come from the entity, and any exception goes to ExceptionUtil.HandleException.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

using eEmpresaPyME.utils;

namespace eEmpresaPyME.reportes.FacturasCfd {
    /// <summary>
    /// The report's own DataMember is the Factura table, and a nested detail report iterates
    /// ArticulosTable. So the single Factura row added by the fill code yields one pass of the page
    /// layout, and each article row becomes one item line.
    /// </summary>
    public class xrFacturaVerCons_cfd : XtraReport {
        /// <summary>
        /// Passed to EmpresaSingleton.GetInstance in both fill paths to load the issuing company,
        /// which supplies the logo, address and phone numbers.
        /// </summary>
        private readonly UnitOfWork _session;
        /// <summary>
        /// Backing field of FacElectronica. The fill methods read the invoice both through the
        /// property and through this field, so both must refer to the same object.
        /// </summary>
        private FacturaelectronicaXpo _facelec;
        private DetailBand DetailGeneral;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRShape xrShape3;
        private XRShape xrShape2;
        private XRPictureBox xrpbLogo;
        private XRShape xrShape1;
        private XRShape xrShape4;
        private XRLabel xrLabel9;
        private XRLabel xrLabel12;
        /// <summary>
        /// Multiline block built from the issuer name, address lines separated by newlines, the RFC
        /// and, when present, the phone numbers.
        /// </summary>
        private XRLabel lbTituloE;
        private PageHeaderBand PageHeader;
        private XRLabel lbFecha;
        /// <summary>
        /// Shows serie and folio. The entity path puts a space between them and the XML path does
        /// not: serie "A" with folio 125 prints "A 125" in the first case and "A125" in the second.
        /// </summary>
        private XRLabel lbFolio;

        /// <summary>
        /// Multiline establishment address block. It is filled only when the invoice has a
        /// Sucursal; otherwise it keeps its designer text.
        /// </summary>
        private XRLabel lbTituloS;
        private DetailBand DetailArticulos;
        /// <summary>
        /// Nested report bound to dsFactura.ArticulosTable. It holds the client header, the column
        /// titles, the cancel banner, the item rows and the totals footer, so its header and footer
        /// surround the item lines.
        /// </summary>
        private DetailReportBand DetailReport2;
        private XRTable tableArticulos;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private XRPageInfo xrPageInfo1;
        private XRLabel lbTituloE1;
        private XRLabel lbTituloS1;
        private ReportFooterBand ReportFooter;
        private ReportHeaderBand ReportHeader;
        private XRLabel lbRRfc;
        private XRShape xrShape14;
        /// <summary>
        /// Receiver address on a single line. Its parts are separated by spaces and commas rather
        /// than newlines, unlike the issuer and establishment blocks.
        /// </summary>
        private XRLabel lbRDireccion;
        private XRLabel lbRRazonSocial;
        private XRLabel xrLabel4;
        private XRLabel xrLabel2;
        /// <summary>
        /// Red 48-point cancel banner. It is hidden together with ghCancelada unless the invoice is
        /// marked as canceled.
        /// </summary>
        private XRLabel lbCancelada;
        private XRLabel xrLabel3;
        private XRLabel xrLabel1;
        private XRShape xrShape13;
        /// <summary>
        /// Typed dataset that serves as the data source of both the report (Factura) and the detail
        /// report (ArticulosTable). The fill code adds one Factura row and one ArticulosTable row
        /// per sold product.
        /// </summary>
        private dsArticulos dsFactura;
        private GroupHeaderBand ghTitulos;
        private IContainer components = null;
        private PageFooterBand PageFooter;
        private ReportFooterBand ReportFooter1;
        private XRLabel xrLabel6;
        /// <summary>
        /// The designer starts this label hidden; the fill code shows it only when the legend text
        /// ends up non-empty.
        /// </summary>
        private XRLabel lbLeyenda;
        private XRLabel lbTotalPagar;
        private XRLabel xrlTotal;
        private XRLabel lbCincoMillar;
        private XRLabel lbDosMillar;
        private XRLabel lbTotalsindeduc;
        private XRLabel lbTotalIVA;
        private XRLabel lbDescuento;
        private XRLabel lbSubtotal;
        private XRLabel lbAmortizacion;
        private XRLabel lbTituloIVA;
        private XRLabel xrlTitulo2Millar;
        private XRLabel xrlTotalEfecPag;
        private XRLabel xrlTitulo5Millar;
        private XRLabel xrLabel5;
        private XRLabel lbEstimacion;
        private XRLabel lbMetodoPago;
        private XRLabel lbFormaPago;
        /// <summary>
        /// Receives the invoice total spelled out in words by Numalet, in upper case.
        /// </summary>
        private XRLabel lbTotalConLetra;
        private XRLabel xrlSubtotal;
        private XRLabel xrlEstimacion;
        private XRShape xrShape9;
        private XRLabel xrlDescuento;
        private XRLabel xrLabel29;
        private XRLabel xrLabel26;
        private XRLabel xrlAmortizacionAnt;
        private XRShape xrShape7;
        private XRShape xrShape5;
        private XRShape xrShape6;
        private XRShape xrShape8;
        private XRLabel xrLabel10;
        private XRShape xrShape16;
        private XRLabel xrLabel8;
        private XRLabel lbCadenaOriginal;
        private XRLabel lbSelloDigital;
        private XRShape xrShape12;
        private XRLabel xrLabel11;
        private XRLabel lbAñoAprovacion;
        private XRLabel lbNumAprovacion;
        private XRLabel xrLabel13;
        private XRLabel lbNumCertificado;
        private XRShape xrShape18;
        private XRLabel xrLabel14;
        private XRLabel lbTexto;
        private XRTable tableTitulos;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        /// <summary>
        /// Group header at level 1 of the detail report that holds the cancel banner, so the banner
        /// prints above the item lines; it is hidden for invoices that are not canceled.
        /// </summary>
        private GroupHeaderBand ghCancelada;

        /// <summary>
        /// InitializeComponent builds the bands and subscribes the DataSourceDemanded handler. The
        /// session stored afterwards is only read when that event fires, which happens after
        /// construction.
        /// </summary>
        public xrFacturaVerCons_cfd(UnitOfWork session) {
            InitializeComponent();
           _session = session;
        }

        /// <summary>
        /// Propiedad donde se setea la factura cfd
        /// </summary>
        public FacturaelectronicaXpo FacElectronica {
            // Must be assigned before the report builds its document, because the handler
            // dereferences it without a null check. If it is null, the resulting exception reaches
            // the handler's catch and the labels keep their designer text.
            get { return _facelec; }
            set { _facelec = value; }
        }
        
        /// <summary>
        /// Runs when the report requests its data, before the bands bind to dsFactura. Every label
        /// and dataset row must be in place by the time it returns. It tries the XML path first and
        /// falls back to the entity graph.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded( object sender,EventArgs e ) {
            try {
                // Stored XML takes precedence. The reader is created with DTD processing
                // prohibited and no resolver, so no external DTDs or entities are loaded while
                // parsing.
                if (FacElectronica.Xml != null) {
                    var serializer = new System.Xml.Serialization.XmlSerializer( typeof (Schemas.Comprobante) );
                    var ms = new System.IO.MemoryStream( FacElectronica.Xml.ContentBytes );
                    var lector = System.Xml.XmlReader.Create(ms, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null });
                    // If the bytes do not form a matching Comprobante document, Deserialize
                    // throws. That exception lands in the catch below, so in that case the entity
                    // path is not attempted either.
                    var esqFactura = serializer.Deserialize(lector) as Schemas.Comprobante;
                    if ( esqFactura != null ) {
                        ImprimeDesdeXml(esqFactura);
                        // Returning here skips the entity path entirely, so the two fill routines
                        // never both write the same labels.
                        return;
                    }
                }
                //fin de intentar imprimir desde xml
                var empresa = entities.orm.empresarial.EmpresaSingleton.GetInstance(_session);
                if (empresa != null ) {
                    if ( empresa.Imagen != null ) {
                        xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage( empresa.Imagen.ContentBytes );
                    }
                    // t grows piece by piece. For example, name "Razon", street "Reforma 10",
                    // colonia "Centro", city "Puebla", country "México", postal code "72000" and
                    // RFC "XAXX" give "Razon\nReforma 10\nCentro\n Puebla, México\nC.P.
                    // 72000\nXAXX".
                    var t = string.Empty;
                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    t = t + empresa.RazonSocial + "\n";
                    if ( empresa.Direccion != null) {
                        t = t + empresa.Direccion.Calle + "\n";
                        // Interior number, exterior number and colonia are skipped when null,
                        // empty or whitespace only. The postal code test compares only against an
                        // empty string, so a whitespace-only postal code still prints.
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals("")) {
                            t = t + "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }
                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals("")) {
                            t = t + "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }
                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals("")) {
                            t = t + empresa.Direccion.Colonia + "\n";
                        }
                        // Locality, city, state and country are related objects. Their Nombre
                        // values go on one line, each followed by a comma except the country.
                        if (empresa.Direccion.Localidad != null) {
                            t = t + empresa.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresa.Direccion.Ciudad != null) {
                            t = t + " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null) {
                            t = t + " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null) {
                            t = t + " " + empresa.Direccion.Pais.Nombre;
                        }
                        if (empresa.Direccion.CodigoPostal !=null && !empresa.Direccion.CodigoPostal.Equals(string.Empty)) {
                            t = t + "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                    t = t + "\n" + empresa.RFC;
                    if ( empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty)) {
                        // The phones are separated from the RFC by a blank line.
                        t = t + "\n \n Teléfono(s):" + empresa.STelefonos;
                    }
                    lbTituloE.Text = t;
                }
                //Datos de la empresa del Receptor
                if (FacElectronica.Sucursal != null) {
                    var s = string.Empty;
                    lbTituloS1.Text = "DOMICILIO ESTABLECIMIENTO";
                    s = s + FacElectronica.Sucursal.Direccion.Calle + "\n";
                    if (FacElectronica.Sucursal.Direccion.NumeroInterior != null && !FacElectronica.Sucursal.Direccion.NumeroInterior.Trim().Equals("")) {
                        s = s + "No. Interior " + FacElectronica.Sucursal.Direccion.NumeroInterior + "\n";
                    }
                    if ( FacElectronica.Sucursal.Direccion.NumeroExterior != null && !FacElectronica.Sucursal.Direccion.NumeroExterior.Trim().Equals("")) {
                        s = s + "No. Exterior " + FacElectronica.Sucursal.Direccion.NumeroExterior + "\n";
                    }
                    if (FacElectronica.Sucursal.Direccion.Colonia != null && !FacElectronica.Sucursal.Direccion.Colonia.Trim().Equals("")) {
                        s = s + FacElectronica.Sucursal.Direccion.Colonia + "\n";
                    }
                    if (FacElectronica.Sucursal.Direccion.Localidad != null) {
                        s = s + FacElectronica.Sucursal.Direccion.Localidad.Nombre + ",";
                    }
                    if (FacElectronica.Sucursal.Direccion.Ciudad != null) {
                        s = s + " " + FacElectronica.Sucursal.Direccion.Ciudad.Nombre + ",";
                    }
                    if (FacElectronica.Sucursal.Direccion.Estado != null) {
                        s = s + " " + FacElectronica.Sucursal.Direccion.Estado.Nombre + ",";
                    }
                    if (FacElectronica.Sucursal.Direccion.Pais != null) {
                        s = s + " " + FacElectronica.Sucursal.Direccion.Pais.Nombre;
                    }
                    if (FacElectronica.Sucursal.Direccion.CodigoPostal !=null && !FacElectronica.Sucursal.Direccion.CodigoPostal.Equals(string.Empty)) {
                        s = s + "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                    }
                    lbTituloS.Text = s;
                }
                //Datos del cliente principal
                if (FacElectronica.Cliente != null) {
                    //Si la factura esta asignada a un cliente en especifico
                    if(FacElectronica.Cliente.Direccion != null) {
                        // The single-line format prefixes the colonia with "Col." and joins the
                        // parts with spaces instead of newlines.
                        lbRDireccion.Text = FacElectronica.Cliente.Direccion.Calle;
                        if (FacElectronica.Cliente.Direccion.NumeroInterior != null && !FacElectronica.Cliente.Direccion.NumeroInterior.Trim().Equals("")) {
                            lbRDireccion.Text = lbRDireccion.Text + " No. Interior " + FacElectronica.Cliente.Direccion.NumeroInterior;
                        }
                        if (FacElectronica.Cliente.Direccion.NumeroExterior != null && !FacElectronica.Cliente.Direccion.NumeroExterior.Trim().Equals("")) {
                            lbRDireccion.Text = lbRDireccion.Text + " No. Exterior " + FacElectronica.Cliente.Direccion.NumeroExterior ;
                        }
                        if (FacElectronica.Cliente.Direccion.Colonia != null && !FacElectronica.Cliente.Direccion.Colonia.Trim().Equals("")) {
                            lbRDireccion.Text = lbRDireccion.Text + " Col. " + FacElectronica.Cliente.Direccion.Colonia;
                        }
                        if (FacElectronica.Cliente.Direccion.Localidad != null) {
                            lbRDireccion.Text = lbRDireccion.Text + " " + FacElectronica.Cliente.Direccion.Localidad.Nombre + ",";
                        }
                        if (FacElectronica.Cliente.Direccion.Ciudad != null) {
                            lbRDireccion.Text = lbRDireccion.Text + " " + FacElectronica.Cliente.Direccion.Ciudad.Nombre + ",";
                        }
                        if (FacElectronica.Cliente.Direccion.Estado != null) {
                            lbRDireccion.Text = lbRDireccion.Text + " " + FacElectronica.Cliente.Direccion.Estado.Nombre + ",";
                        }
                        if (FacElectronica.Cliente.Direccion.Pais != null) {
                            lbRDireccion.Text = lbRDireccion.Text + " " + FacElectronica.Cliente.Direccion.Pais.Nombre;
                        }
                        if (FacElectronica.Cliente.Direccion.CodigoPostal !=null && !FacElectronica.Cliente.Direccion.CodigoPostal.Equals(string.Empty)) {
                            lbRDireccion.Text = lbRDireccion.Text + " C.P. " + FacElectronica.Cliente.Direccion.CodigoPostal;
                        }
                    } else {
                        lbRDireccion.Text = empresa.Direccion.Calle;
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals("")) {
                            lbRDireccion.Text = lbRDireccion.Text + " No. Interior " + empresa.Direccion.NumeroInterior;
                        }
                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals("")) {
                            lbRDireccion.Text = lbRDireccion.Text + " No. Exterior " + empresa.Direccion.NumeroExterior;
                        }
                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals("")) {
                            lbRDireccion.Text = lbRDireccion.Text + " Col. " + empresa.Direccion.Colonia;
                        }
                        if (empresa.Direccion.Localidad != null) {
                            lbRDireccion.Text = lbRDireccion.Text + " " + empresa.Direccion.Localidad.Nombre + ","; 
                        }
                        if (empresa.Direccion.Ciudad != null) {
                            lbRDireccion.Text = lbRDireccion.Text + " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null) {
                            lbRDireccion.Text = lbRDireccion.Text + " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null) {
                            lbRDireccion.Text = lbRDireccion.Text + " " + empresa.Direccion.Pais.Nombre;
                        }
                        if (empresa.Direccion.CodigoPostal !=null && !empresa.Direccion.CodigoPostal.Equals(string.Empty)) {
                            lbRDireccion.Text = lbRDireccion.Text + " C.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                }
                // Name and RFC print only when a client is attached; otherwise these labels keep
                // their designer text.
                if (FacElectronica.Cliente != null) {
                    lbRRazonSocial.Text = FacElectronica.Cliente.Nombre;
                    lbRRfc.Text = FacElectronica.Cliente.RFC;
                }
                lbDescuento.Text = (FacElectronica.Descuento > 0) ? FacElectronica.Descuento.ToString("c2") : "$0.00";
                // Fixed day/month/year 24-hour format, for example 05/03/2012 14:07:09.
                lbFecha.Text = FacElectronica.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacElectronica.FormadePago;
                lbCadenaOriginal.Text = _facelec.CadenaOriginal;
                lbSelloDigital.Text = _facelec.SelloDigital;
                // Requires the invoice's Sucursal and FolioCfd to be present; a missing one throws
                // into the catch.
                lbNumCertificado.Text = _facelec.Sucursal.NumeroCetificado;
                lbAñoAprovacion.Text = _facelec.FolioCfd.AnioAprobacion.ToString();
                lbNumAprovacion.Text = _facelec.FolioCfd.NumeroAprobacion.ToString();
                // A null Serie prints only the number. Otherwise the serie and number are
                // separated by one space.
                if (FacElectronica.FolioCfd.Serie != null) 
                    lbFolio.Text = FacElectronica.FolioCfd.Serie + " " + FacElectronica.FolioCfd.NFolio;
                else 
                 lbFolio.Text = FacElectronica.FolioCfd.NFolio.ToString();
                lbEstimacion.Text = FacElectronica.SubTotal.ToString("c2");
                xrlSubtotal.Text = "Subtotal:";
                lbTituloIVA.Text = FacElectronica.TasaIva.ToString("p2");
                // An empty method of payment is written back to the entity as "Efectivo", so the
                // object held by the session is changed as well as the label.
                if(string.IsNullOrEmpty(FacElectronica.MetodoDePago))
                    FacElectronica.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacElectronica.MetodoDePago;
                lbLeyenda.Text = FacElectronica.LeyendaFactura;
                // Only when the method is "No Identificado" and there are at least two payments,
                // each payment's description is appended to the legend, on a new line if a legend
                // already exists.
                if (FacElectronica.MetodoDePago.Equals("No Identificado")) {
                    var lpagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                    if (lpagos.Count>1) {
                        if(!string.IsNullOrEmpty(lbLeyenda.Text))
                            lbLeyenda.Text += System.Environment.NewLine;
                        foreach (var pago in lpagos) {
                            // Each description gets its own pipes, so payments "A" and "B" add " |
                            // A |  | B | ".
                            lbLeyenda.Text +=" | "+ pago.GetDes()+" | ";
                        }
                    }
                }
                // The label is shown only if the legend text or the payment list put something in
                // it.
                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
                // Numalet is configured with the "00/100 M.N." decimal mask, the word "pesos"
                // between the integer and decimal parts, and ApocoparUnoParteEntera set. The same
                // configuration is repeated in the XML path.
                var numalet = new ZenmeRex.Utilerias.Numalet();
                    numalet.MascaraSalidaDecimal = "00/100 M.N.";
                    numalet.SeparadorDecimalSalida = "pesos";
                    numalet.ApocoparUnoParteEntera = true;
                // A total of zero or less is spelled as zero, so negative totals never reach the
                // converter.
                lbTotalConLetra.Text = (FacElectronica.Total > 0) ? numalet.ToCustomCardinal(FacElectronica.Total).ToUpper() : numalet.ToCustomCardinal(0).ToUpper();
                lbEstimacion.Text = (_facelec.Estimacion).ToString("c2");
                lbAmortizacion.Text = (_facelec.Amortizacion).ToString("c2");
                lbSubtotal.Text = (_facelec.SubTotal).ToString("c2");
                lbDescuento.Text = (_facelec.Descuento).ToString("c2");
                lbTotalIVA.Text = (_facelec.Iva).ToString("c2");
                // The rate is printed as a plain number followed by a percent sign: TasaIva 16
                // gives "IVA (16.00%)", with the decimal separator set by the current culture.
                lbTituloIVA.Text = "IVA (" + _facelec.TasaIva.ToString("n2") + "%)";
                // Amount before the two per-thousand withholdings: SubTotal 1000, Descuento 100
                // and Iva 144 give 1044.
                lbTotalsindeduc.Text = (_facelec.SubTotal - _facelec.Descuento + _facelec.Iva).ToString("c2");
                lbDosMillar.Text = (_facelec.DosMillar).ToString("c2");
                lbCincoMillar.Text = (_facelec.CincoMillar).ToString("c2");
                lbTotalPagar.Text = (_facelec.Total).ToString("c2");
                var productos = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
                //Llenado de articulos
                var factura = dsFactura.Factura.NewFacturaRow();
                factura.id = FacElectronica.IdComprobante;
                dsFactura.Factura.AddFacturaRow(factura);
                foreach (var productovendido in productos) {
                    var row = dsFactura.ArticulosTable.NewArticulosTableRow();
                    // Whole quantities print with no decimals and fractional ones with three: 3.0
                    // gives "3" and 2.5 gives "2.500". The integer cast truncates, so the
                    // comparison is true only for whole values.
                    row.Cantidad = ((int)productovendido.TotalProductos) == productovendido.TotalProductos ? productovendido.TotalProductos.ToString("n0") : productovendido.TotalProductos.ToString("n3");
                    row.Codigo = productovendido.Codigo;
                    row.IdFactura = FacElectronica.IdComprobante;
                    row.Descripcion = productovendido.Descripcion;
                    // Line amount is unit price times quantity, converted to decimal: 12.5 times 4
                    // gives 50. Per-line VAT fields are left empty or zero.
                    row.Importe = Convert.ToDecimal(productovendido.PrecioUnitario * productovendido.TotalProductos);
                    row.PrecioUnitario = Convert.ToDecimal(productovendido.PrecioUnitario);
                    row.TipoIva = "";
                    row.TotalIva = 0;
                    row.Unidad = productovendido.UnidadMedida;
                    dsFactura.ArticulosTable.Rows.Add(row);
                }
                // The cancel banner and its band stay visible only for canceled invoices.
                if (!FacElectronica.IsCancelado) {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }
            } catch (Exception ex) {
                // Exceptions are reported through ExceptionUtil with false as the second argument.
                // The report still renders with whatever was filled before the failure.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// XML-based fill, called only from the DataSourceDemanded handler inside its try block, so
        /// its exceptions reach the same catch. It reads the company from the session for the logo
        /// and phones, and reads the entity for amounts, seal, certificate, legend and items.
        /// </summary>
        private void ImprimeDesdeXml(Schemas.Comprobante esqFactura) {
            var empresa = entities.orm.empresarial.EmpresaSingleton.GetInstance(_session);
            if (esqFactura != null) {

                // This path reads empresa.Imagen without checking empresa for null first, so the
                // company must exist here.
                if (empresa.Imagen != null) xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                var t = string.Empty;
                lbTituloE1.Text = "DOMICILIO FISCAL";
                // Issuer name, fiscal address and RFC come from the XML Emisor rather than the
                // company entity.
                t = t + esqFactura.Emisor.nombre +"\n";
                if (esqFactura.Emisor.DomicilioFiscal != null) {
                    var df = esqFactura.Emisor.DomicilioFiscal;
                    t = t + df.calle + "\n";
                    if (!string.IsNullOrEmpty(df.noInterior)) t = t + "No. Interior " + df.noInterior + "\n";
                    if (!string.IsNullOrEmpty(df.noExterior)) t = t + "No. Exterior " + df.noExterior + "\n";
                    if (!string.IsNullOrEmpty(df.colonia)) t = t + df.colonia + "\n";
                    // XML address parts are plain strings appended with no leading space. Here the
                    // country also gets a trailing comma: "Centro", "Puebla", "Puebla", "México"
                    // become "Centro,Puebla,Puebla,México,".
                    if (!string.IsNullOrEmpty(df.localidad)) t = t + df.localidad + ",";
                    if (!string.IsNullOrEmpty(df.municipio)) t = t + df.municipio + ",";
                    if (!string.IsNullOrEmpty(df.estado)) t = t + df.estado + ","; 
                    if (!string.IsNullOrEmpty(df.pais)) t = t + df.pais + ",";
                    if (!string.IsNullOrEmpty(df.codigoPostal)) t = t + "\nC.P. " + df.codigoPostal;
                }
                t = t + "\n" + esqFactura.Emisor.rfc;
                // Phones are not in the XML, so they come from the company entity.
                if (!string.IsNullOrEmpty(empresa.STelefonos)) {
                    t = t + "\n \n Teléfono(s):" + empresa.STelefonos;
                }
                lbTituloE.Text = t;
            }
            
            //Datos de la empresa del Receptor
            if (FacElectronica.Sucursal != null ) {
                var s = string.Empty;
                lbTituloS1.Text = "DOMICILIO ESTABLECIMIENTO";
                // The XML ExpedidoEn address is preferred when present.
                if(esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null) {
                    var expedidoEn = esqFactura.Emisor.ExpedidoEn;
                    s = s + expedidoEn.calle + "\n";
                    if (!string.IsNullOrEmpty(expedidoEn.noInterior)) s = s + "No. Interior " + expedidoEn.noInterior + "\n";
                    if (!string.IsNullOrEmpty(expedidoEn.noExterior)) s = s + "No. Exterior " + expedidoEn.noExterior + "\n";
                    if (!string.IsNullOrEmpty(expedidoEn.colonia)) s = s + expedidoEn.colonia + "\n";
                    if (!string.IsNullOrEmpty(expedidoEn.localidad)) s = s + expedidoEn.localidad + ",";
                    if (!string.IsNullOrEmpty(expedidoEn.municipio)) s = s + expedidoEn.municipio + ",";
                    if (!string.IsNullOrEmpty(expedidoEn.estado)) s = s + expedidoEn.estado + ",";
                    if (!string.IsNullOrEmpty(expedidoEn.pais)) s += expedidoEn.pais;
                    if (!string.IsNullOrEmpty(expedidoEn.codigoPostal)) s = s + "\nC.P. " + expedidoEn.codigoPostal;
                }
                // The branch address from the entity is used only when the XML has no Emisor or no
                // ExpedidoEn, so the two sources are never combined.
                if (FacElectronica.Sucursal.Direccion != null && (esqFactura.Emisor == null || esqFactura.Emisor.ExpedidoEn == null)) {
                    var expedidoEn = FacElectronica.Sucursal.Direccion;
                    s = s + expedidoEn.Calle + "\n";
                    if (!string.IsNullOrEmpty(expedidoEn.NumeroInterior)) s = s + "No. Interior " + expedidoEn.NumeroInterior + "\n";
                    if (!string.IsNullOrEmpty(expedidoEn.NumeroExterior)) s = s + "No. Exterior " + expedidoEn.NumeroExterior + "\n";
                    if (!string.IsNullOrEmpty(expedidoEn.Colonia)) s = s + expedidoEn.Colonia + "\n";
                    if (expedidoEn.Localidad != null) s = s + expedidoEn.Localidad.Nombre + ",";
                    if (expedidoEn.Ciudad != null) s = s + " " + expedidoEn.Ciudad.Nombre + ",";
                    if (expedidoEn.Estado != null) s = s + " " + expedidoEn.Estado.Nombre + ",";
                    if (expedidoEn.Pais != null) s = s + " " + expedidoEn.Pais.Nombre;
                    if (!string.IsNullOrEmpty(expedidoEn.CodigoPostal)) s = s + "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                }
                lbTituloS.Text = s;
            }
            //Datos del cliente principal
            if (esqFactura.Receptor != null ) {
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre)) lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc)) lbRRfc.Text = esqFactura.Receptor.rfc;
                var domi = esqFactura.Receptor.Domicilio;
                if ( domi != null ) {
                    lbRDireccion.Text = domi.calle;
                    if (!string.IsNullOrEmpty(domi.noInterior)) lbRDireccion.Text = lbRDireccion.Text + " No. Interior " + domi.noInterior;
                    if (!string.IsNullOrEmpty(domi.noExterior)) lbRDireccion.Text = lbRDireccion.Text + " No. Exterior " + domi.noExterior + " ";
                    if (!string.IsNullOrEmpty(domi.colonia)) lbRDireccion.Text = lbRDireccion.Text + " "+ domi.colonia + " ";
                    if (!string.IsNullOrEmpty(domi.localidad)) lbRDireccion.Text = lbRDireccion.Text + domi.localidad + ",";
                    if (!string.IsNullOrEmpty(domi.municipio)) lbRDireccion.Text = lbRDireccion.Text + domi.municipio + ",";
                    if (!string.IsNullOrEmpty(domi.estado)) lbRDireccion.Text = lbRDireccion.Text + domi.estado + ",";
                    if (!string.IsNullOrEmpty(domi.pais)) lbRDireccion.Text = lbRDireccion.Text + domi.pais;
                    if (!string.IsNullOrEmpty(domi.codigoPostal)) lbRDireccion.Text = lbRDireccion.Text + " C.P. " + domi.codigoPostal;
                } else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null) {
                    var df = esqFactura.Emisor.DomicilioFiscal;
                    lbRDireccion.Text = df.calle;
                    if (!string.IsNullOrEmpty(df.noInterior)) lbRDireccion.Text = lbRDireccion.Text + "No. Interior " + df.noInterior+ " ";
                    if (!string.IsNullOrEmpty(df.noExterior)) lbRDireccion.Text = lbRDireccion.Text + "No. Exterior " + df.noExterior+ " ";
                    if (!string.IsNullOrEmpty(df.colonia)) lbRDireccion.Text = lbRDireccion.Text + df.colonia+ " ";
                    if (!string.IsNullOrEmpty(df.localidad)) lbRDireccion.Text = lbRDireccion.Text + df.localidad + ",";
                    if (!string.IsNullOrEmpty(df.municipio)) lbRDireccion.Text = lbRDireccion.Text + df.municipio + ",";
                    if (!string.IsNullOrEmpty(df.estado)) lbRDireccion.Text = lbRDireccion.Text + df.estado + ","; 
                    if (!string.IsNullOrEmpty(df.pais)) lbRDireccion.Text = lbRDireccion.Text + df.pais + ",";
                    if (!string.IsNullOrEmpty(df.codigoPostal)) lbRDireccion.Text = lbRDireccion.Text + " C.P. " + df.codigoPostal;
                }
            }
            // Date and form of payment come from the XML, formatted the same way as in the entity
            // path.
            lbDescuento.Text = (esqFactura.descuento > 0) ? esqFactura.descuento.ToString("c2") : "$0.00";
            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lbFormaPago.Text = esqFactura.formaDePago;
            // Folio is serie and number concatenated with no separator, and either part may be
            // missing.
            lbFolio.Text = string.Empty;
            if(!string.IsNullOrEmpty(esqFactura.serie))lbFolio.Text = lbFolio.Text + esqFactura.serie;
            if(!string.IsNullOrEmpty(esqFactura.folio))lbFolio.Text = lbFolio.Text + esqFactura.folio;
            // The amount breakdown comes from the entity, not the XML, so it matches what the
            // entity path would print.
            lbEstimacion.Text = (_facelec.Estimacion).ToString("c2");
            lbAmortizacion.Text = (_facelec.Amortizacion).ToString("c2");
            lbSubtotal.Text = (_facelec.SubTotal).ToString("c2");
            lbDescuento.Text = (_facelec.Descuento).ToString("c2");
            lbTotalIVA.Text = (_facelec.Iva).ToString("c2");
            lbTituloIVA.Text = "IVA (" + _facelec.TasaIva.ToString("n2") + "%)";
            lbTotalsindeduc.Text = (_facelec.SubTotal - _facelec.Descuento + _facelec.Iva).ToString("c2");
            lbDosMillar.Text = (_facelec.DosMillar).ToString("c2");
            lbCincoMillar.Text = (_facelec.CincoMillar).ToString("c2");
            lbTotalPagar.Text = (_facelec.Total).ToString("c2");
            lbMetodoPago.Text = esqFactura.metodoDePago;
            // As in the entity path, an empty method of payment is written back to the entity as
            // "Efectivo", and the entity value is what the label finally shows.
            if(string.IsNullOrEmpty(FacElectronica.MetodoDePago))
                    FacElectronica.MetodoDePago = "Efectivo";
            lbMetodoPago.Text = FacElectronica.MetodoDePago;
            lbLeyenda.Text = FacElectronica.LeyendaFactura;
            // Same rule as the entity path: with "No Identificado" and at least two payments,
            // their descriptions are appended to the legend.
            if (FacElectronica.MetodoDePago.Equals("No Identificado")) {
                var lpagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                    if (lpagos.Count>1) {
                        if(!string.IsNullOrEmpty(lbLeyenda.Text))
                            lbLeyenda.Text += System.Environment.NewLine;
                        foreach (var pago in lpagos) {
                            lbLeyenda.Text +=" | "+ pago.GetDes()+" | ";
                        }
                    }
                }
                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
            lbCadenaOriginal.Text = _facelec.CadenaOriginal;
            lbSelloDigital.Text = _facelec.SelloDigital;
            lbNumCertificado.Text = _facelec.Sucursal.NumeroCetificado;
            lbAñoAprovacion.Text = _facelec.FolioCfd.AnioAprobacion.ToString();
            lbNumAprovacion.Text = _facelec.FolioCfd.NumeroAprobacion.ToString();
            var numalet = new ZenmeRex.Utilerias.Numalet();
                numalet.MascaraSalidaDecimal = "00/100 M.N.";
                numalet.SeparadorDecimalSalida = "pesos";
                numalet.ApocoparUnoParteEntera = true;
            // The amount in words uses the XML total while lbTotalPagar shows the entity total, so
            // the two agree only if the stored XML and the entity agree.
            lbTotalConLetra.Text = (esqFactura.total > 0) ? numalet.ToCustomCardinal(esqFactura.total).ToUpper() : numalet.ToCustomCardinal(0).ToUpper();
            // Item rows are built exactly as in the entity path, from the entity's
            // ProductosVendidos, not from the XML concepts.
            var productos = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
            //Llenado de articulos
            var factura = dsFactura.Factura.NewFacturaRow();
                factura.id = FacElectronica.IdComprobante;
            dsFactura.Factura.AddFacturaRow(factura);
            foreach (var productovendido in productos) {
                var row = dsFactura.ArticulosTable.NewArticulosTableRow();
                row.Cantidad = ((int)productovendido.TotalProductos) == productovendido.TotalProductos ? productovendido.TotalProductos.ToString("n0") : productovendido.TotalProductos.ToString("n3");
                row.Codigo = productovendido.Codigo;
                row.IdFactura = FacElectronica.IdComprobante;
                row.Descripcion = productovendido.Descripcion;
                row.Importe = Convert.ToDecimal(productovendido.PrecioUnitario * productovendido.TotalProductos);
                row.PrecioUnitario = Convert.ToDecimal(productovendido.PrecioUnitario);
                row.TipoIva = "";
                row.TotalIva = 0;
                row.Unidad = productovendido.UnidadMedida;
                dsFactura.ArticulosTable.Rows.Add(row);
            }
            // The cancel banner depends on the entity flag, not on anything in the XML.
            if (!FacElectronica.IsCancelado) {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }
        }

        #region Código generado por el diseñador

        /// <summary> 
        /// Limpiar los recursos que se están utilizando.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Disposes the designer component container, if one was created, before the base
            // report releases its own resources.
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer-generated layout. The page header holds the logo, issuer and establishment
        /// blocks and the folio and date boxes. The detail report holds the client header, column
        /// titles, cancel banner, item table and totals footer with original string and digital
        /// seal. The report footer holds certificate, approval data and legend; the page footer
        /// holds the page number and a fixed notice. This method also binds the report to dsFactura
        /// and subscribes the fill handler.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle3 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle4 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle5 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle6 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle7 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle8 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle9 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle10 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle11 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle12 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle13 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle14 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.DetailGeneral = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrShape3 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape2 = new DevExpress.XtraReports.UI.XRShape();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lbTituloS1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolio = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloS = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailArticulos = new DevExpress.XtraReports.UI.DetailBand();
            this.tableArticulos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape16 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape12 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalPagar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCincoMillar = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDosMillar = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalsindeduc = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalIVA = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAmortizacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloIVA = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTitulo2Millar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotalEfecPag = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTitulo5Millar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbEstimacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbMetodoPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFormaPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalConLetra = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlEstimacion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape9 = new DevExpress.XtraReports.UI.XRShape();
            this.xrlDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlAmortizacionAnt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape7 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape5 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape6 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape8 = new DevExpress.XtraReports.UI.XRShape();
            this.lbSelloDigital = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCadenaOriginal = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lbRRfc = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRDireccion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRRazonSocial = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape14 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape13 = new DevExpress.XtraReports.UI.XRShape();
            this.ghTitulos = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableTitulos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ghCancelada = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lbCancelada = new DevExpress.XtraReports.UI.XRLabel();
            this.dsFactura = new eEmpresaPyME.entities.dataset.dsArticulos();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape18 = new DevExpress.XtraReports.UI.XRShape();
            this.lbNumCertificado = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAñoAprovacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbNumAprovacion = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lbTexto = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailGeneral
            // 
            this.DetailGeneral.HeightF = 4.166667F;
            this.DetailGeneral.Name = "DetailGeneral";
            this.DetailGeneral.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailGeneral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrShape3
            // 
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(599.8753F, 101.1463F);
            this.xrShape3.Name = "xrShape3";
            shapeRectangle1.Fillet = 20;
            this.xrShape3.Shape = shapeRectangle1;
            this.xrShape3.SizeF = new System.Drawing.SizeF(156.0833F, 34.62505F);
            // 
            // xrShape2
            // 
            this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 10F);
            this.xrShape2.Name = "xrShape2";
            shapeRectangle2.Fillet = 20;
            this.xrShape2.Shape = shapeRectangle2;
            this.xrShape2.SizeF = new System.Drawing.SizeF(156.0832F, 35.62504F);
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 0F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(137.5F, 145.7713F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrShape1
            // 
            this.xrShape1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 0F);
            this.xrShape1.Name = "xrShape1";
            shapeRectangle3.Fillet = 30;
            this.xrShape1.Shape = shapeRectangle3;
            this.xrShape1.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(599.8753F, 84.43794F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle4.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle4;
            this.xrShape4.SizeF = new System.Drawing.SizeF(156.0834F, 23F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(600.9168F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(153.083F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "FACTURA";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(599.8754F, 84.43794F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "FECHA";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE
            // 
            this.lbTituloE.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 23F);
            this.lbTituloE.Multiline = true;
            this.lbTituloE.Name = "lbTituloE";
            this.lbTituloE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE.SizeF = new System.Drawing.SizeF(205.2083F, 117.7714F);
            this.lbTituloE.StylePriority.UseFont = false;
            this.lbTituloE.Text = "lbTituloE";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTituloS1,
            this.lbTituloE1,
            this.lbFecha,
            this.lbFolio,
            this.lbTituloS,
            this.lbTituloE,
            this.xrLabel12,
            this.xrLabel9,
            this.xrShape4,
            this.xrShape1,
            this.xrpbLogo,
            this.xrShape2,
            this.xrShape3});
            this.PageHeader.HeightF = 145.7713F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbTituloS1
            // 
            this.lbTituloS1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbTituloS1.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 0F);
            this.lbTituloS1.Name = "lbTituloS1";
            this.lbTituloS1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloS1.SizeF = new System.Drawing.SizeF(188.5417F, 23F);
            this.lbTituloS1.StylePriority.UseFont = false;
            this.lbTituloS1.StylePriority.UseTextAlignment = false;
            this.lbTituloS1.Text = "TituloS:";
            this.lbTituloS1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE1
            // 
            this.lbTituloE1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 0F);
            this.lbTituloE1.Name = "lbTituloE1";
            this.lbTituloE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE1.SizeF = new System.Drawing.SizeF(205.2083F, 23F);
            this.lbTituloE1.StylePriority.UseFont = false;
            this.lbTituloE1.StylePriority.UseTextAlignment = false;
            this.lbTituloE1.Text = "TituloE:";
            this.lbTituloE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFecha
            // 
            this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(605.8753F, 107.4379F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFecha.SizeF = new System.Drawing.SizeF(143.5833F, 28.33338F);
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFolio
            // 
            this.lbFolio.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(603.9167F, 17.29166F);
            this.lbFolio.Multiline = true;
            this.lbFolio.Name = "lbFolio";
            this.lbFolio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFolio.SizeF = new System.Drawing.SizeF(143.5833F, 28.33338F);
            this.lbFolio.StylePriority.UseFont = false;
            this.lbFolio.StylePriority.UseTextAlignment = false;
            this.lbFolio.Text = "serie+folio";
            this.lbFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloS
            // 
            this.lbTituloS.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloS.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 23F);
            this.lbTituloS.Multiline = true;
            this.lbTituloS.Name = "lbTituloS";
            this.lbTituloS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloS.SizeF = new System.Drawing.SizeF(188.5417F, 117.7714F);
            this.lbTituloS.StylePriority.UseFont = false;
            this.lbTituloS.Text = "TituloS";
            // 
            // DetailArticulos
            // 
            this.DetailArticulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableArticulos});
            this.DetailArticulos.HeightF = 25F;
            this.DetailArticulos.Name = "DetailArticulos";
            // 
            // tableArticulos
            // 
            this.tableArticulos.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tableArticulos.Font = new System.Drawing.Font("Arial", 6.75F);
            this.tableArticulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableArticulos.Name = "tableArticulos";
            this.tableArticulos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.tableArticulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tableArticulos.SizeF = new System.Drawing.SizeF(764F, 25F);
            this.tableArticulos.StylePriority.UseBorders = false;
            this.tableArticulos.StylePriority.UseFont = false;
            this.tableArticulos.StylePriority.UsePadding = false;
            this.tableArticulos.StylePriority.UseTextAlignment = false;
            this.tableArticulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell8,
            this.xrTableCell7,
            this.xrTableCell9});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Codigo")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.30464657189334254;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad", "{0:n2}")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.1763745103206933;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Descripcion")});
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 1.580824747135502;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Unidad")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 0.14594200393916418;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.PrecioUnitario", "{0:c2}")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.33769656975231876;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Importe", "{0:c2}")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 0.45451559695897925;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailArticulos,
            this.ReportFooter1,
            this.ReportHeader,
            this.ghTitulos,
            this.ghCancelada});
            this.DetailReport2.DataMember = "ArticulosTable";
            this.DetailReport2.DataSource = this.dsFactura;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xrShape16,
            this.xrLabel8,
            this.xrShape12,
            this.xrLabel6,
            this.lbTotalPagar,
            this.xrlTotal,
            this.lbCincoMillar,
            this.lbDosMillar,
            this.lbTotalsindeduc,
            this.lbTotalIVA,
            this.lbDescuento,
            this.lbSubtotal,
            this.lbAmortizacion,
            this.lbTituloIVA,
            this.xrlTitulo2Millar,
            this.xrlTotalEfecPag,
            this.xrlTitulo5Millar,
            this.xrLabel5,
            this.lbEstimacion,
            this.lbMetodoPago,
            this.lbFormaPago,
            this.lbTotalConLetra,
            this.xrlSubtotal,
            this.xrlEstimacion,
            this.xrShape9,
            this.xrlDescuento,
            this.xrLabel29,
            this.xrLabel26,
            this.xrlAmortizacionAnt,
            this.xrShape7,
            this.xrShape5,
            this.xrShape6,
            this.xrShape8,
            this.lbSelloDigital,
            this.lbCadenaOriginal});
            this.ReportFooter1.HeightF = 332.1003F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 277.3942F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(763.9166F, 23F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "SELLO DIGITAL";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape16
            // 
            this.xrShape16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape16.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 277.3942F);
            this.xrShape16.Name = "xrShape16";
            shapeRectangle5.Fillet = 40;
            this.xrShape16.Shape = shapeRectangle5;
            this.xrShape16.SizeF = new System.Drawing.SizeF(763.9161F, 23F);
            this.xrShape16.StylePriority.UseBorders = false;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 217.3412F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(763.9161F, 23F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "CADENA ORIGINAL";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape12
            // 
            this.xrShape12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape12.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 217.3412F);
            this.xrShape12.Name = "xrShape12";
            shapeRectangle6.Fillet = 40;
            this.xrShape12.Shape = shapeRectangle6;
            this.xrShape12.SizeF = new System.Drawing.SizeF(763.9161F, 23F);
            this.xrShape12.StylePriority.UseBorders = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel6.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(763.9999F, 4.083315F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalPagar
            // 
            this.lbTotalPagar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalPagar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbTotalPagar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 191.0833F);
            this.lbTotalPagar.Name = "lbTotalPagar";
            this.lbTotalPagar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalPagar.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbTotalPagar.StylePriority.UseBorders = false;
            this.lbTotalPagar.StylePriority.UseFont = false;
            this.lbTotalPagar.StylePriority.UseTextAlignment = false;
            this.lbTotalPagar.Text = "Total pagar numero";
            this.lbTotalPagar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTotal
            // 
            this.xrlTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTotal.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 127.0833F);
            this.xrlTotal.Name = "xrlTotal";
            this.xrlTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTotal.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlTotal.StylePriority.UseBorders = false;
            this.xrlTotal.StylePriority.UseFont = false;
            this.xrlTotal.StylePriority.UseTextAlignment = false;
            this.xrlTotal.Text = "Total:";
            this.xrlTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbCincoMillar
            // 
            this.lbCincoMillar.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbCincoMillar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbCincoMillar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 170.5511F);
            this.lbCincoMillar.Multiline = true;
            this.lbCincoMillar.Name = "lbCincoMillar";
            this.lbCincoMillar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCincoMillar.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbCincoMillar.StylePriority.UseBorders = false;
            this.lbCincoMillar.StylePriority.UseFont = false;
            this.lbCincoMillar.StylePriority.UseTextAlignment = false;
            this.lbCincoMillar.Text = "cinco millar";
            this.lbCincoMillar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDosMillar
            // 
            this.lbDosMillar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDosMillar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbDosMillar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 150.551F);
            this.lbDosMillar.Multiline = true;
            this.lbDosMillar.Name = "lbDosMillar";
            this.lbDosMillar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDosMillar.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbDosMillar.StylePriority.UseBorders = false;
            this.lbDosMillar.StylePriority.UseFont = false;
            this.lbDosMillar.StylePriority.UseTextAlignment = false;
            this.lbDosMillar.Text = "dos millar";
            this.lbDosMillar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalsindeduc
            // 
            this.lbTotalsindeduc.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalsindeduc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalsindeduc.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 127.0833F);
            this.lbTotalsindeduc.Multiline = true;
            this.lbTotalsindeduc.Name = "lbTotalsindeduc";
            this.lbTotalsindeduc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalsindeduc.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbTotalsindeduc.StylePriority.UseBorders = false;
            this.lbTotalsindeduc.StylePriority.UseFont = false;
            this.lbTotalsindeduc.StylePriority.UseTextAlignment = false;
            this.lbTotalsindeduc.Text = "Total sin deducciones";
            this.lbTotalsindeduc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalIVA
            // 
            this.lbTotalIVA.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbTotalIVA.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalIVA.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 107.0833F);
            this.lbTotalIVA.Multiline = true;
            this.lbTotalIVA.Name = "lbTotalIVA";
            this.lbTotalIVA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalIVA.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbTotalIVA.StylePriority.UseBorders = false;
            this.lbTotalIVA.StylePriority.UseFont = false;
            this.lbTotalIVA.StylePriority.UseTextAlignment = false;
            this.lbTotalIVA.Text = "Total IVA";
            this.lbTotalIVA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDescuento
            // 
            this.lbDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDescuento.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbDescuento.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 87.08331F);
            this.lbDescuento.Multiline = true;
            this.lbDescuento.Name = "lbDescuento";
            this.lbDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDescuento.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbDescuento.StylePriority.UseBorders = false;
            this.lbDescuento.StylePriority.UseFont = false;
            this.lbDescuento.StylePriority.UseTextAlignment = false;
            this.lbDescuento.Text = "Descuento";
            this.lbDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbSubtotal
            // 
            this.lbSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbSubtotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 67.08331F);
            this.lbSubtotal.Multiline = true;
            this.lbSubtotal.Name = "lbSubtotal";
            this.lbSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSubtotal.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbSubtotal.StylePriority.UseBorders = false;
            this.lbSubtotal.StylePriority.UseFont = false;
            this.lbSubtotal.StylePriority.UseTextAlignment = false;
            this.lbSubtotal.Text = "Subtotal";
            this.lbSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbAmortizacion
            // 
            this.lbAmortizacion.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbAmortizacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbAmortizacion.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 47.08331F);
            this.lbAmortizacion.Multiline = true;
            this.lbAmortizacion.Name = "lbAmortizacion";
            this.lbAmortizacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAmortizacion.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbAmortizacion.StylePriority.UseBorders = false;
            this.lbAmortizacion.StylePriority.UseFont = false;
            this.lbAmortizacion.StylePriority.UseTextAlignment = false;
            this.lbAmortizacion.Text = "Amortización";
            this.lbAmortizacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTituloIVA
            // 
            this.lbTituloIVA.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTituloIVA.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloIVA.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 107.0833F);
            this.lbTituloIVA.Name = "lbTituloIVA";
            this.lbTituloIVA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloIVA.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.lbTituloIVA.StylePriority.UseBorders = false;
            this.lbTituloIVA.StylePriority.UseFont = false;
            this.lbTituloIVA.StylePriority.UseTextAlignment = false;
            this.lbTituloIVA.Text = "Titulo IVA:";
            this.lbTituloIVA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTitulo2Millar
            // 
            this.xrlTitulo2Millar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTitulo2Millar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTitulo2Millar.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 150.551F);
            this.xrlTitulo2Millar.Name = "xrlTitulo2Millar";
            this.xrlTitulo2Millar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTitulo2Millar.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlTitulo2Millar.StylePriority.UseBorders = false;
            this.xrlTitulo2Millar.StylePriority.UseFont = false;
            this.xrlTitulo2Millar.StylePriority.UseTextAlignment = false;
            this.xrlTitulo2Millar.Text = "2 al Millar CMIC:";
            this.xrlTitulo2Millar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTotalEfecPag
            // 
            this.xrlTotalEfecPag.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTotalEfecPag.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrlTotalEfecPag.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 191.0833F);
            this.xrlTotalEfecPag.Name = "xrlTotalEfecPag";
            this.xrlTotalEfecPag.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTotalEfecPag.SizeF = new System.Drawing.SizeF(148.5025F, 20F);
            this.xrlTotalEfecPag.StylePriority.UseBorders = false;
            this.xrlTotalEfecPag.StylePriority.UseFont = false;
            this.xrlTotalEfecPag.StylePriority.UseTextAlignment = false;
            this.xrlTotalEfecPag.Text = "Total para efecto de pago:";
            this.xrlTotalEfecPag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTitulo5Millar
            // 
            this.xrlTitulo5Millar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTitulo5Millar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTitulo5Millar.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 170.5511F);
            this.xrlTitulo5Millar.Name = "xrlTitulo5Millar";
            this.xrlTitulo5Millar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTitulo5Millar.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlTitulo5Millar.StylePriority.UseBorders = false;
            this.xrlTitulo5Millar.StylePriority.UseFont = false;
            this.xrlTitulo5Millar.StylePriority.UseTextAlignment = false;
            this.xrlTitulo5Millar.Text = "5 al Millar SFP:";
            this.xrlTitulo5Millar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(430.2662F, 4.083315F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(324.7753F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "TOTAL";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbEstimacion
            // 
            this.lbEstimacion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbEstimacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbEstimacion.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 27.08331F);
            this.lbEstimacion.Multiline = true;
            this.lbEstimacion.Name = "lbEstimacion";
            this.lbEstimacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbEstimacion.SizeF = new System.Drawing.SizeF(147.1083F, 20F);
            this.lbEstimacion.StylePriority.UseBorders = false;
            this.lbEstimacion.StylePriority.UseFont = false;
            this.lbEstimacion.StylePriority.UseTextAlignment = false;
            this.lbEstimacion.Text = "Estimación";
            this.lbEstimacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbMetodoPago
            // 
            this.lbMetodoPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(25.00003F, 150.6007F);
            this.lbMetodoPago.Multiline = true;
            this.lbMetodoPago.Name = "lbMetodoPago";
            this.lbMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMetodoPago.SizeF = new System.Drawing.SizeF(367.0974F, 60.48264F);
            this.lbMetodoPago.StylePriority.UseFont = false;
            this.lbMetodoPago.StylePriority.UseTextAlignment = false;
            this.lbMetodoPago.Text = "Factura.MetodoPago";
            this.lbMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbFormaPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFormaPago.LocationFloat = new DevExpress.Utils.PointFloat(24.99989F, 27.08331F);
            this.lbFormaPago.Multiline = true;
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFormaPago.SizeF = new System.Drawing.SizeF(367.0974F, 49.50001F);
            this.lbFormaPago.StylePriority.UseBorders = false;
            this.lbFormaPago.StylePriority.UseFont = false;
            this.lbFormaPago.StylePriority.UseTextAlignment = false;
            this.lbFormaPago.Text = "Factura.FormaDePago";
            this.lbFormaPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalConLetra
            // 
            this.lbTotalConLetra.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalConLetra.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 76.58333F);
            this.lbTotalConLetra.Multiline = true;
            this.lbTotalConLetra.Name = "lbTotalConLetra";
            this.lbTotalConLetra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalConLetra.SizeF = new System.Drawing.SizeF(367.0974F, 50.5F);
            this.lbTotalConLetra.StylePriority.UseFont = false;
            this.lbTotalConLetra.StylePriority.UseTextAlignment = false;
            this.lbTotalConLetra.Text = "Factura.TotalAPagarLetra";
            this.lbTotalConLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlSubtotal
            // 
            this.xrlSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSubtotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(441.3889F, 67.08331F);
            this.xrlSubtotal.Name = "xrlSubtotal";
            this.xrlSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSubtotal.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlSubtotal.StylePriority.UseBorders = false;
            this.xrlSubtotal.StylePriority.UseFont = false;
            this.xrlSubtotal.StylePriority.UseTextAlignment = false;
            this.xrlSubtotal.Text = "Subtotal:";
            this.xrlSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlEstimacion
            // 
            this.xrlEstimacion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlEstimacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlEstimacion.LocationFloat = new DevExpress.Utils.PointFloat(441.389F, 27.08331F);
            this.xrlEstimacion.Name = "xrlEstimacion";
            this.xrlEstimacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlEstimacion.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlEstimacion.StylePriority.UseBorders = false;
            this.xrlEstimacion.StylePriority.UseFont = false;
            this.xrlEstimacion.StylePriority.UseTextAlignment = false;
            this.xrlEstimacion.Text = "Estimación (       ):";
            this.xrlEstimacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape9
            // 
            this.xrShape9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape9.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(430.2662F, 4.083315F);
            this.xrShape9.Name = "xrShape9";
            shapeRectangle7.Fillet = 40;
            this.xrShape9.Shape = shapeRectangle7;
            this.xrShape9.SizeF = new System.Drawing.SizeF(324.7751F, 23F);
            this.xrShape9.StylePriority.UseBorders = false;
            // 
            // xrlDescuento
            // 
            this.xrlDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlDescuento.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlDescuento.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 87.08331F);
            this.xrlDescuento.Name = "xrlDescuento";
            this.xrlDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDescuento.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlDescuento.StylePriority.UseBorders = false;
            this.xrlDescuento.StylePriority.UseFont = false;
            this.xrlDescuento.StylePriority.UseTextAlignment = false;
            this.xrlDescuento.Text = "Descuento:";
            this.xrlDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 127.0833F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(396.2805F, 23.5174F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "METODO DE PAGO";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(396.2805F, 22.99999F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "TOTAL CON LETRA";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlAmortizacionAnt
            // 
            this.xrlAmortizacionAnt.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlAmortizacionAnt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlAmortizacionAnt.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 47.08331F);
            this.xrlAmortizacionAnt.Name = "xrlAmortizacionAnt";
            this.xrlAmortizacionAnt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAmortizacionAnt.SizeF = new System.Drawing.SizeF(148.5025F, 20F);
            this.xrlAmortizacionAnt.StylePriority.UseBorders = false;
            this.xrlAmortizacionAnt.StylePriority.UseFont = false;
            this.xrlAmortizacionAnt.StylePriority.UseTextAlignment = false;
            this.xrlAmortizacionAnt.Text = "Amortizacion de Ant.(       ):";
            this.xrlAmortizacionAnt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape7
            // 
            this.xrShape7.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 127.0833F);
            this.xrShape7.Name = "xrShape7";
            shapeRectangle8.Fillet = 20;
            this.xrShape7.Shape = shapeRectangle8;
            this.xrShape7.SizeF = new System.Drawing.SizeF(396.2805F, 23.51738F);
            // 
            // xrShape5
            // 
            this.xrShape5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrShape5.Name = "xrShape5";
            shapeRectangle9.Fillet = 40;
            this.xrShape5.Shape = shapeRectangle9;
            this.xrShape5.SizeF = new System.Drawing.SizeF(396.2804F, 22.99999F);
            this.xrShape5.StylePriority.UseBorders = false;
            // 
            // xrShape6
            // 
            this.xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.08331F);
            this.xrShape6.Name = "xrShape6";
            shapeRectangle10.Fillet = 10;
            this.xrShape6.Shape = shapeRectangle10;
            this.xrShape6.SizeF = new System.Drawing.SizeF(396.2805F, 207.0001F);
            // 
            // xrShape8
            // 
            this.xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(430.2247F, 4.08331F);
            this.xrShape8.Name = "xrShape8";
            shapeRectangle11.Fillet = 10;
            this.xrShape8.Shape = shapeRectangle11;
            this.xrShape8.SizeF = new System.Drawing.SizeF(324.7753F, 207F);
            // 
            // lbSelloDigital
            // 
            this.lbSelloDigital.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbSelloDigital.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSelloDigital.LocationFloat = new DevExpress.Utils.PointFloat(0F, 287.7253F);
            this.lbSelloDigital.Multiline = true;
            this.lbSelloDigital.Name = "lbSelloDigital";
            this.lbSelloDigital.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigital.SizeF = new System.Drawing.SizeF(763.9161F, 44.375F);
            this.lbSelloDigital.StylePriority.UseBorders = false;
            this.lbSelloDigital.StylePriority.UseFont = false;
            this.lbSelloDigital.StylePriority.UsePadding = false;
            this.lbSelloDigital.StylePriority.UseTextAlignment = false;
            this.lbSelloDigital.Text = "Sello Digital";
            this.lbSelloDigital.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbCadenaOriginal
            // 
            this.lbCadenaOriginal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbCadenaOriginal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbCadenaOriginal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 229.8413F);
            this.lbCadenaOriginal.Multiline = true;
            this.lbCadenaOriginal.Name = "lbCadenaOriginal";
            this.lbCadenaOriginal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbCadenaOriginal.SizeF = new System.Drawing.SizeF(763.9166F, 44.37497F);
            this.lbCadenaOriginal.StylePriority.UseBorders = false;
            this.lbCadenaOriginal.StylePriority.UseFont = false;
            this.lbCadenaOriginal.StylePriority.UsePadding = false;
            this.lbCadenaOriginal.StylePriority.UseTextAlignment = false;
            this.lbCadenaOriginal.Text = "Cadena Original";
            this.lbCadenaOriginal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbRRfc,
            this.lbRDireccion,
            this.lbRRazonSocial,
            this.xrLabel4,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel1,
            this.xrShape14,
            this.xrShape13});
            this.ReportHeader.HeightF = 102F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lbRRfc
            // 
            this.lbRRfc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRRfc.LocationFloat = new DevExpress.Utils.PointFloat(175F, 46F);
            this.lbRRfc.Multiline = true;
            this.lbRRfc.Name = "lbRRfc";
            this.lbRRfc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRRfc.SizeF = new System.Drawing.SizeF(577.7083F, 23F);
            this.lbRRfc.StylePriority.UseFont = false;
            this.lbRRfc.StylePriority.UseTextAlignment = false;
            this.lbRRfc.Text = "receptor rfc";
            this.lbRRfc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbRDireccion
            // 
            this.lbRDireccion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRDireccion.LocationFloat = new DevExpress.Utils.PointFloat(175F, 69F);
            this.lbRDireccion.Multiline = true;
            this.lbRDireccion.Name = "lbRDireccion";
            this.lbRDireccion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRDireccion.SizeF = new System.Drawing.SizeF(577.7083F, 23F);
            this.lbRDireccion.StylePriority.UseFont = false;
            this.lbRDireccion.StylePriority.UseTextAlignment = false;
            this.lbRDireccion.Text = "Receptor Direccion";
            this.lbRDireccion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbRRazonSocial
            // 
            this.lbRRazonSocial.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRRazonSocial.LocationFloat = new DevExpress.Utils.PointFloat(175F, 23F);
            this.lbRRazonSocial.Multiline = true;
            this.lbRRazonSocial.Name = "lbRRazonSocial";
            this.lbRRazonSocial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRRazonSocial.SizeF = new System.Drawing.SizeF(577.7083F, 23F);
            this.lbRRazonSocial.StylePriority.UseFont = false;
            this.lbRRazonSocial.StylePriority.UseTextAlignment = false;
            this.lbRRazonSocial.Text = "receptor razonsolcial";
            this.lbRRazonSocial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "CLIENTE";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 46F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(159.7916F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "R.F.C. CLIENTE:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 69F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(159.7916F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "DIRECCIÓN:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 23F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(159.7916F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "NOMBRE O RAZÓN SOCIAL:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape14
            // 
            this.xrShape14.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrShape14.Name = "xrShape14";
            shapeRectangle12.Fillet = 40;
            this.xrShape14.Shape = shapeRectangle12;
            this.xrShape14.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            // 
            // xrShape13
            // 
            this.xrShape13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.5F);
            this.xrShape13.Name = "xrShape13";
            shapeRectangle13.Fillet = 10;
            this.xrShape13.Shape = shapeRectangle13;
            this.xrShape13.SizeF = new System.Drawing.SizeF(764F, 86.375F);
            // 
            // ghTitulos
            // 
            this.ghTitulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTitulos});
            this.ghTitulos.HeightF = 25F;
            this.ghTitulos.Name = "ghTitulos";
            // 
            // tableTitulos
            // 
            this.tableTitulos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.tableTitulos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableTitulos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.tableTitulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableTitulos.Name = "tableTitulos";
            this.tableTitulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tableTitulos.SizeF = new System.Drawing.SizeF(764F, 25F);
            this.tableTitulos.StylePriority.UseBackColor = false;
            this.tableTitulos.StylePriority.UseBorders = false;
            this.tableTitulos.StylePriority.UseFont = false;
            this.tableTitulos.StylePriority.UseTextAlignment = false;
            this.tableTitulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.BackColor = System.Drawing.Color.SteelBlue;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseBackColor = false;
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Código";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.30464654193498697;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBackColor = false;
            this.xrTableCell2.Text = "Cant.";
            this.xrTableCell2.Weight = 0.1763746001957597;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.Text = "Descripción";
            this.xrTableCell3.Weight = 1.5808248469966872;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.Text = "UDM";
            this.xrTableCell10.Weight = 0.14594162945972058;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBackColor = false;
            this.xrTableCell11.Text = "Precio unitario";
            this.xrTableCell11.Weight = 0.3376970740513028;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBackColor = false;
            this.xrTableCell12.Text = "Importe";
            this.xrTableCell12.Weight = 0.4545153073615429;
            // 
            // ghCancelada
            // 
            this.ghCancelada.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCancelada});
            this.ghCancelada.HeightF = 62.7252F;
            this.ghCancelada.Level = 1;
            this.ghCancelada.Name = "ghCancelada";
            // 
            // lbCancelada
            // 
            this.lbCancelada.Font = new System.Drawing.Font("Times New Roman", 48F);
            this.lbCancelada.ForeColor = System.Drawing.Color.Red;
            this.lbCancelada.LocationFloat = new DevExpress.Utils.PointFloat(1.000102F, 0F);
            this.lbCancelada.Name = "lbCancelada";
            this.lbCancelada.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCancelada.SizeF = new System.Drawing.SizeF(763.9999F, 62.7252F);
            this.lbCancelada.StylePriority.UseFont = false;
            this.lbCancelada.StylePriority.UseForeColor = false;
            this.lbCancelada.StylePriority.UseTextAlignment = false;
            this.lbCancelada.Text = "C A N C E L A D A";
            this.lbCancelada.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // dsFactura
            // 
            this.dsFactura.DataSetName = "dsArticulos";
            this.dsFactura.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(663.9999F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100.0001F, 16.04167F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xrLabel13,
            this.xrLabel14,
            this.lbLeyenda,
            this.xrShape18,
            this.lbNumCertificado,
            this.lbAñoAprovacion,
            this.lbNumAprovacion});
            this.ReportFooter.HeightF = 76.41671F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(267.7086F, 3F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(181.7083F, 22.99997F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "NO. CERTIFICADO";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(450.2084F, 3F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(150.4583F, 22.99997F);
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "AÑO DE APROBACIÓN";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(600.6666F, 3F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(163.2495F, 22.99997F);
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "NO. DE APROBACIÓN";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbLeyenda
            // 
            this.lbLeyenda.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.37505F);
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9997F, 19.04166F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "Leyenda";
            this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lbLeyenda.Visible = false;
            // 
            // xrShape18
            // 
            this.xrShape18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape18.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape18.LocationFloat = new DevExpress.Utils.PointFloat(267.7086F, 3F);
            this.xrShape18.Name = "xrShape18";
            shapeRectangle14.Fillet = 40;
            this.xrShape18.Shape = shapeRectangle14;
            this.xrShape18.SizeF = new System.Drawing.SizeF(496.2075F, 22.99997F);
            this.xrShape18.StylePriority.UseBorders = false;
            // 
            // lbNumCertificado
            // 
            this.lbNumCertificado.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbNumCertificado.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbNumCertificado.LocationFloat = new DevExpress.Utils.PointFloat(267.7086F, 13F);
            this.lbNumCertificado.Multiline = true;
            this.lbNumCertificado.Name = "lbNumCertificado";
            this.lbNumCertificado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbNumCertificado.SizeF = new System.Drawing.SizeF(181.7082F, 44.37501F);
            this.lbNumCertificado.StylePriority.UseBorders = false;
            this.lbNumCertificado.StylePriority.UseFont = false;
            this.lbNumCertificado.StylePriority.UsePadding = false;
            this.lbNumCertificado.StylePriority.UseTextAlignment = false;
            this.lbNumCertificado.Text = "No. certificado";
            this.lbNumCertificado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lbAñoAprovacion
            // 
            this.lbAñoAprovacion.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbAñoAprovacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbAñoAprovacion.LocationFloat = new DevExpress.Utils.PointFloat(449.2915F, 13F);
            this.lbAñoAprovacion.Multiline = true;
            this.lbAñoAprovacion.Name = "lbAñoAprovacion";
            this.lbAñoAprovacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbAñoAprovacion.SizeF = new System.Drawing.SizeF(151.3752F, 44.37501F);
            this.lbAñoAprovacion.StylePriority.UseBorders = false;
            this.lbAñoAprovacion.StylePriority.UseFont = false;
            this.lbAñoAprovacion.StylePriority.UsePadding = false;
            this.lbAñoAprovacion.StylePriority.UseTextAlignment = false;
            this.lbAñoAprovacion.Text = "Año Aprobacion";
            this.lbAñoAprovacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lbNumAprovacion
            // 
            this.lbNumAprovacion.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbNumAprovacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbNumAprovacion.LocationFloat = new DevExpress.Utils.PointFloat(599.8753F, 13F);
            this.lbNumAprovacion.Multiline = true;
            this.lbNumAprovacion.Name = "lbNumAprovacion";
            this.lbNumAprovacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbNumAprovacion.SizeF = new System.Drawing.SizeF(164.0408F, 44.37502F);
            this.lbNumAprovacion.StylePriority.UseBorders = false;
            this.lbNumAprovacion.StylePriority.UseFont = false;
            this.lbNumAprovacion.StylePriority.UsePadding = false;
            this.lbNumAprovacion.StylePriority.UseTextAlignment = false;
            this.lbNumAprovacion.Text = "No de Aprobacion";
            this.lbNumAprovacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.lbTexto});
            this.PageFooter.HeightF = 16.04167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lbTexto
            // 
            this.lbTexto.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.lbTexto.LocationFloat = new DevExpress.Utils.PointFloat(83.95864F, 0F);
            this.lbTexto.Name = "lbTexto";
            this.lbTexto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTexto.SizeF = new System.Drawing.SizeF(580.0414F, 16.04167F);
            this.lbTexto.StylePriority.UseFont = false;
            this.lbTexto.StylePriority.UseTextAlignment = false;
            this.lbTexto.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFD";
            this.lbTexto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrFacturaVerCons_cfd
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailGeneral,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.DetailReport2,
            this.PageFooter});
            this.DataMember = "Factura";
            this.DataSource = this.dsFactura;
            this.Margins = new System.Drawing.Printing.Margins(51, 34, 25, 100);
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
