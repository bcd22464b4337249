/*
 * Fills a printable CFDI 3.2 invoice layout, which also has a hospitality-tax line, from one of
 * four sources when the report asks for its data. The DataSourceDemanded handler uses the lite
 * record when FacLite is set and FacElectronica otherwise. Each branch first tries to deserialize
 * the stored XML into a Comprobante; when it cannot, it reads the record's own fields. Every
 * branch sets label texts directly and appends one Factura row, plus one ArticulosTable row per
 * sold product, to dsFactura, which feeds both the main report and its article detail band.
 * FacElectronica or FacLite must be assigned before the document is created.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using LandaNia.Cfdi.v32;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using Pago = eEmpresaPyME.entities.XpoDB.PagoXpo;

namespace eEmpresaPyME.reportes.FacturasCfdi
{
    /// <summary>
    /// Controls and dsFactura are built once by InitializeComponent, and the handler only appends
    /// rows and overwrites label text. Running the handler twice on one instance therefore adds a
    /// second Factura row and a second copy of every article row.
    /// </summary>
    public class xrFacturaVerHospCfdi : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The session is used only by EmpresaSingleton.GetInstance on the non-lite paths. The lite
        /// paths call GetInstanceDesconectado and never read it.
        /// </summary>
        public xrFacturaVerHospCfdi(UnitOfWork session)
        {
            // InitializeComponent runs first so that every label, band and dsFactura exists, and
            // the DataSourceDemanded handler is attached, before a caller sets FacElectronica or
            // FacLite.
            InitializeComponent();
            _session = session;
        }

        /// <summary>
        /// Record read by the non-lite paths. They dereference it directly, so it must be non-null
        /// whenever FacLite is null at print time.
        /// </summary>
        private FeCfdiXpo _facelec;
        readonly UnitOfWork _session;
        /// <summary>
        /// Setting this has no immediate effect. Its values are read only when DataSourceDemanded
        /// fires, so it can be assigned any time before the document is created.
        /// </summary>
        public FeCfdiXpo FacElectronica
        {
            get { return _facelec; }
            set { _facelec = value; }
        }

        /// <summary>
        /// Lite record. When it is non-null it takes precedence over FacElectronica, and neither
        /// lite method reads FacElectronica at all.
        /// </summary>
        private FeCfdiLiteXpo _facLite;
        public FeCfdiLiteXpo FacLite {
            get { return _facLite; }
            set { _facLite = value; }
        }

        private DevExpress.XtraReports.UI.DetailBand DetailGeneral;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lbTituloS1;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE1;
        private DevExpress.XtraReports.UI.XRLabel lbFecha;
        private DevExpress.XtraReports.UI.XRLabel lbFolio;
        private DevExpress.XtraReports.UI.XRLabel lbTituloS;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTitulos;
        private DevExpress.XtraReports.UI.DetailBand DetailArticulos;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.XRTable tableTitulos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTable tableArticulos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLabel lbSubtotal;
        private DevExpress.XtraReports.UI.XRLabel lbDescuento;
        private DevExpress.XtraReports.UI.XRLabel lbMetodoPago;
        private DevExpress.XtraReports.UI.XRLabel lbFormaPago;
        private DevExpress.XtraReports.UI.XRLabel lbTotalConLetra;
        private DevExpress.XtraReports.UI.XRLabel lbTituloIva;
        private DevExpress.XtraReports.UI.XRLabel lbTotalIva;
        private DevExpress.XtraReports.UI.XRLabel lbTotal;
        private DevExpress.XtraReports.UI.XRShape xrShape7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRShape xrShape8;
        private DevExpress.XtraReports.UI.XRShape xrShape6;
        private DevExpress.XtraReports.UI.XRShape xrShape5;
        private DevExpress.XtraReports.UI.XRShape xrShape9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lbRRfc;
        private DevExpress.XtraReports.UI.XRShape xrShape14;
        private DevExpress.XtraReports.UI.XRLabel lbRDireccion;
        private DevExpress.XtraReports.UI.XRLabel lbRRazonSocial;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lbCancelada;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRShape xrShape13;
        /// <summary>
        /// Typed dataset shared by both data levels. The report itself binds to its Factura table
        /// and DetailReport2 binds to its ArticulosTable, so the rows added in the handler become
        /// the printed invoice and its lines.
        /// </summary>
        private eEmpresaPyME.entities.dataset.dsArticulos dsFactura;
        /// <summary>
        /// Group header holding the red cancelled banner. It is visible by default, and every path
        /// hides it, together with lbCancelada, when the record is not cancelled.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghCancelada;
        private DevExpress.XtraReports.UI.XRLabel lbTotalHosp;
        private DevExpress.XtraReports.UI.XRLabel lbTituloHosp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lbLeyenda;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lbTexto;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRShape xrShape10;
        private DevExpress.XtraReports.UI.XRLabel lbCadenaOriginalSat;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRShape xrShape11;
        private DevExpress.XtraReports.UI.XRLabel lbTextoComp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel lbFolioFiscal;
        /// <summary>
        /// QR symbol. Every path replaces its designer text with the record's QrCadena; the
        /// symbology settings come from InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode brQr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel lbSelloDigitalEmisor;
        private DevExpress.XtraReports.UI.XRLabel lbSelloDigitalSat;
        private DevExpress.XtraReports.UI.XRShape xrShape16;
        private DevExpress.XtraReports.UI.XRLabel lbRegimen;
        /// <summary>
        /// Designer container that Dispose releases when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs when the report needs its data source. The lite branch returns early, so
        /// FacElectronica is never read once FacLite is set. ImprimeDesdeXml is called inside the
        /// try, so an exception from the XML branch or from the field branch goes to
        /// ExceptionUtil.HandleException. The report then prints with whatever labels and rows were
        /// set before the failure.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            if (_facLite != null)
            {
                ImprimeDesdeLite();
                return;
            }
            try
            {
                // The stored XML is preferred over the record's fields. XmlSerializer throws on
                // malformed content, and that lands in the catch below. The field-based fallback
                // therefore runs only when Xml is null or the result is not a Comprobante.
                if (FacElectronica.Xml != null)
                {
                    var serializer =
                        new System.Xml.Serialization.XmlSerializer(typeof (Comprobante));
                    // The stream wraps the stored bytes as they are; nothing is decoded or changed
                    // before deserialization.
                    var stream = new System.IO.MemoryStream(FacElectronica.Xml.ContentBytes);
                    // While the stored bytes are read, DTD declarations are ignored and no
                    // external resource is resolved.
                    var reader = System.Xml.XmlReader.Create(stream, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null });
                    var esqFactura = serializer.Deserialize(reader) as Comprobante;
                    if (esqFactura != null)
                    {
                        // ImprimeDesdeXml fills everything, including dsFactura. Returning here
                        // keeps the fallback below from adding a second Factura row and a second
                        // set of articles.
                        ImprimeDesdeXml(esqFactura);
                        return;
                    }
                }
                // The emitter block comes from the company record loaded through the session. If
                // that record is null, the emitter labels keep their designer text.
                var empresa = EmpresaSingleton.GetInstance(_session);
                if (empresa != null)
                {
                    if (empresa.Imagen != null) xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                    // companiaInfo is a multi-line block. Street, numbers and colonia each end
                    // with a newline, and the place parts share one line: Localidad Loc, Ciudad
                    // Cd, Estado Edo and Pais P give "Loc, Cd, Edo, P". The postal code, the RFC
                    // and the phones after a blank line follow on their own lines.
                    var companiaInfo = string.Empty;
                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    companiaInfo += empresa.RazonSocial + "\n";
                    if (empresa.Direccion != null)
                    {
                        companiaInfo += empresa.Direccion.Calle + "\n";
                        // Null, blank or whitespace-only numbers and colonia are skipped, so no
                        // bare prefix such as "No. Interior " is printed.
                        if (empresa.Direccion.NumeroInterior != null &&
                            !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            companiaInfo += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }
                        if (empresa.Direccion.NumeroExterior != null &&
                            !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            companiaInfo += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }
                        if (empresa.Direccion.Colonia != null &&
                            !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            companiaInfo += empresa.Direccion.Colonia + "\n";
                        }
                        if (empresa.Direccion.Localidad != null)
                            companiaInfo += empresa.Direccion.Localidad.Nombre + ",";
                        if (empresa.Direccion.Ciudad != null)
                            companiaInfo += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        if (empresa.Direccion.Estado != null)
                            companiaInfo += " " + empresa.Direccion.Estado.Nombre + ",";
                        if (empresa.Direccion.Pais != null)
                            companiaInfo += " " + empresa.Direccion.Pais.Nombre;
                        // The postal code is compared with string.Empty without Trim, so a
                        // whitespace-only code still prints as "C.P.  ".
                        if (empresa.Direccion.CodigoPostal != null &&
                            !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            companiaInfo += "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                    // The RFC is always added, even when there is no address, so the block has at
                    // least the name and the RFC.
                    companiaInfo += "\n" + empresa.RFC;
                    if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                    {
                        // The blank line set off by "\n \n" keeps the phone list apart from the
                        // fiscal data above it.
                        companiaInfo += "\n \n Teléfono(s):" + empresa.STelefonos;
                    }
                    lbTituloE.Text = companiaInfo;
                }
                // The expedition block is built from the branch's stored address. It requires
                // Sucursal.Direccion to be non-null once Sucursal is set, because the street is
                // read before any other check.
                if (FacElectronica.Sucursal != null)
                {
                    var direccion = string.Empty;
                    lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                    direccion += FacElectronica.Sucursal.Direccion.Calle + "\n";
                    if (FacElectronica.Sucursal.Direccion.NumeroInterior != null &&
                        !FacElectronica.Sucursal.Direccion.NumeroInterior.Trim().Equals(""))
                    {
                        direccion += "No. Interior " + FacElectronica.Sucursal.Direccion.NumeroInterior + "\n";
                    }
                    if (FacElectronica.Sucursal.Direccion.NumeroExterior != null &&
                        !FacElectronica.Sucursal.Direccion.NumeroExterior.Trim().Equals(""))
                    {
                        direccion += "No. Exterior " + FacElectronica.Sucursal.Direccion.NumeroExterior + "\n";
                    }
                    if (FacElectronica.Sucursal.Direccion.Colonia != null &&
                        !FacElectronica.Sucursal.Direccion.Colonia.Trim().Equals(""))
                    {
                        direccion += FacElectronica.Sucursal.Direccion.Colonia + "\n";
                    }
                    if (FacElectronica.Sucursal.Direccion.Localidad != null)
                        direccion += FacElectronica.Sucursal.Direccion.Localidad.Nombre + ",";
                    if (FacElectronica.Sucursal.Direccion.Ciudad != null)
                        direccion += " " + FacElectronica.Sucursal.Direccion.Ciudad.Nombre + ",";
                    if (FacElectronica.Sucursal.Direccion.Estado != null)
                        direccion += " " + FacElectronica.Sucursal.Direccion.Estado.Nombre + ",";
                    if (FacElectronica.Sucursal.Direccion.Pais != null)
                        direccion += " " + FacElectronica.Sucursal.Direccion.Pais.Nombre;
                    if (FacElectronica.Sucursal.Direccion.CodigoPostal != null &&
                        !FacElectronica.Sucursal.Direccion.CodigoPostal.Equals(string.Empty))
                    {
                        direccion += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                    }
                    lbTituloS.Text = direccion;
                }
                // The receiver address is one line with inline prefixes such as " Col. " and "
                // C.P. ". A client with no address falls back to the company address in the else
                // branch.
                if (FacElectronica.Cliente != null)
                {
                    if (FacElectronica.Cliente.Direccion != null)
                    {
                        lbRDireccion.Text = FacElectronica.Cliente.Direccion.Calle;
                        if (FacElectronica.Cliente.Direccion.NumeroInterior != null &&
                            !FacElectronica.Cliente.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + FacElectronica.Cliente.Direccion.NumeroInterior;
                        }
                        if (FacElectronica.Cliente.Direccion.NumeroExterior != null &&
                            !FacElectronica.Cliente.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + FacElectronica.Cliente.Direccion.NumeroExterior;
                        }
                        if (FacElectronica.Cliente.Direccion.Colonia != null &&
                            !FacElectronica.Cliente.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + FacElectronica.Cliente.Direccion.Colonia;
                        }
                        if (FacElectronica.Cliente.Direccion.Localidad != null)
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Localidad.Nombre + ",";
                        if (FacElectronica.Cliente.Direccion.Ciudad != null)
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Ciudad.Nombre + ",";
                        if (FacElectronica.Cliente.Direccion.Estado != null)
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Estado.Nombre + ",";
                        if (FacElectronica.Cliente.Direccion.Pais != null)
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Pais.Nombre;
                        if (FacElectronica.Cliente.Direccion.CodigoPostal != null &&
                            !FacElectronica.Cliente.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + FacElectronica.Cliente.Direccion.CodigoPostal;
                        }
                    }
                    else
                    {
                        // Fallback for a linked client without an address: the company's own
                        // address is printed in the receiver address label. This relies on empresa
                        // and empresa.Direccion from above being non-null.
                        lbRDireccion.Text = empresa.Direccion.Calle;
                        if (empresa.Direccion.NumeroInterior != null &&
                            !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + empresa.Direccion.NumeroInterior;
                        }
                        if (empresa.Direccion.NumeroExterior != null &&
                            !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + empresa.Direccion.NumeroExterior;
                        }
                        if (empresa.Direccion.Colonia != null &&
                            !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + empresa.Direccion.Colonia + " ";
                        }
                        if (empresa.Direccion.Localidad != null)
                            lbRDireccion.Text += " " + empresa.Direccion.Localidad.Nombre + ",";
                        if (empresa.Direccion.Ciudad != null)
                            lbRDireccion.Text += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        if (empresa.Direccion.Estado != null)
                            lbRDireccion.Text += " " + empresa.Direccion.Estado.Nombre + ",";
                        if (empresa.Direccion.Pais != null)
                            lbRDireccion.Text += " " + empresa.Direccion.Pais.Nombre;
                        if (empresa.Direccion.CodigoPostal != null &&
                            !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                }
                // Name and RFC are set only when a client is linked; otherwise the client header
                // keeps its designer texts.
                if (FacElectronica.Cliente != null) lbRRazonSocial.Text = FacElectronica.Cliente.Nombre;
                if (FacElectronica.Cliente != null) lbRRfc.Text = FacElectronica.Cliente.RFC;
                // A zero or negative discount prints the fixed text "$0.00" rather than a
                // culture-formatted amount. A positive one uses the current culture's currency
                // format, so 12.5 gives "$12.50" under a culture whose symbol is "$".
                lbDescuento.Text = FacElectronica.Descuento > 0 ? FacElectronica.Descuento.ToString("c2") : "$0.00";
                // In a custom format "/" and ":" are replaced by the current culture's date and
                // time separators, so the printed separators can differ by machine.
                lbFecha.Text = FacElectronica.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacElectronica.FormadePago;
                // Series and number are joined with a space, so Serie "A" and NFolio 125 give "A
                // 125", and a null series prints "125". FolioCfdi itself must be non-null.
                if (FacElectronica.FolioCfdi.Serie != null)
                    lbFolio.Text =
                      FacElectronica.FolioCfdi.Serie + " " + FacElectronica.FolioCfdi.NFolio;
                else
                    lbFolio.Text =
                        FacElectronica.FolioCfdi.NFolio.ToString();

                lbSubtotal.Text = FacElectronica.SubTotal.ToString("c2");
                // The rate is printed as stored and is not scaled: TasaIva 16 gives "IVA (16.00%)"
                // under a culture with a dot decimal separator.
                lbTituloIva.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
                lbTotalIva.Text = FacElectronica.Iva.ToString("c2");
                lbTotal.Text = FacElectronica.Total.ToString("c2");
                // The label gets the stored method first and is replaced with "Efectivo" below
                // when that is null or empty. On this path the record itself is not changed,
                // unlike ImprimeDesdeXml and the lite paths.
                lbMetodoPago.Text = FacElectronica.MetodoDePago;

                if (FacElectronica.MetodoDePago == null ||
                    FacElectronica.MetodoDePago.Equals(string.Empty))
                    lbMetodoPago.Text = "Efectivo";
                // Here the legend is shown as stored, with no payment breakdown, and its
                // visibility is left as designed.
                lbLeyenda.Text = FacElectronica.LeyendaFactura;

                // The same three settings are applied on every path, so all four variants word the
                // total the same way.
                var num = new ZenmeRex.Utilerias.Numalet();
                num.MascaraSalidaDecimal = "00/100 M.N.";
                num.SeparadorDecimalSalida = "pesos";
                num.ApocoparUnoParteEntera = true;
                // A negative total is worded as zero while lbTotal still shows the negative
                // amount. The wording is upper-cased.
                lbTotalConLetra.Text = FacElectronica.Total > 0 ? num.ToCustomCardinal(FacElectronica.Total).ToUpper() : num.ToCustomCardinal(0).ToUpper();

                lbTotalHosp.Text = FacElectronica.ImpuestoHospedaje.ToString("c2");
                // Each element is cast to ProductovendidoXpo, so an element of any other type
                // throws InvalidCastException into the catch before any row is added.
                var list = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
                // Exactly one Factura row is added, so the main report, bound to Factura, makes a
                // single pass and DetailReport2 prints the article rows under it.
                var rowFactura = dsFactura.Factura.NewFacturaRow();
                rowFactura.id = FacElectronica.IdComprobante;
                dsFactura.Factura.AddFacturaRow(rowFactura);
                foreach (var productovendidoXpo in list)
                {
                    dsArticulos.ArticulosTableRow rowComanda = dsFactura.ArticulosTable.NewArticulosTableRow();
                    // Whole quantities lose their decimals and fractional ones keep three, using
                    // the culture's number format: 3 gives "3", 2.25 gives "2.250", and 1234 gives
                    // "1,234" under a comma-grouping culture.
                    rowComanda.Cantidad = (int)productovendidoXpo.TotalProductos == productovendidoXpo.TotalProductos ?
                        productovendidoXpo.TotalProductos.ToString("n0") : productovendidoXpo.TotalProductos.ToString("n3");
                    rowComanda.Codigo = productovendidoXpo.Codigo;
                    // Every article row carries the same IdComprobante as the Factura row added
                    // above.
                    rowComanda.IdFactura = FacElectronica.IdComprobante;
                    rowComanda.Descripcion = productovendidoXpo.Descripcion;
                    // The line amount is recomputed as decimal price times decimal quantity
                    // instead of being read from the record, so 150 at quantity 2.5 gives 375.
                    rowComanda.Importe = Convert.ToDecimal(productovendidoXpo.PrecioUnitario) * Convert.ToDecimal(productovendidoXpo.TotalProductos);
                    rowComanda.PrecioUnitario = Convert.ToDecimal(productovendidoXpo.PrecioUnitario);
                    // Per-line tax fields are always blank and zero; tax appears only in the
                    // invoice totals.
                    rowComanda.TipoIva = "";
                    rowComanda.TotalIva = 0;
                    rowComanda.Unidad = productovendidoXpo.UnidadMedida;
                    // Rows are appended to whatever ArticulosTable already holds; the table is
                    // never cleared here.
                    dsFactura.ArticulosTable.Rows.Add(rowComanda);
                }

                // The banner defaults to visible, so a cancelled record prints "C A N C E L A D A"
                // in red and every other record hides both the band and its label.
                if (!FacElectronica.IsCancelado)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }
                string tipoComprobante = "Ingreso";
                // Tipo 2 maps to Egreso, 3 to Traslado, and any other value, including 0 and 1,
                // stays Ingreso.
                if (FacElectronica.Tipo == 2)
                    tipoComprobante = "Egreso";
                if (FacElectronica.Tipo == 3)
                    tipoComprobante = "Traslado";

                //comprobante fiscal
                lbFolioFiscal.Text = FacElectronica.UUID;
                // The seals and the original chain are copied as they are into multi-line labels
                // that grow with their text.
                lbSelloDigitalEmisor.Text = FacElectronica.SelloCFD;
                lbSelloDigitalSat.Text = FacElectronica.SelloSat;
                lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
                // An empty or null NoCer leaves a gap in the sentence. FechaTimbrado and
                // NoCertificadoSAT are concatenated as they are, with no formatting applied.
                lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoComprobante + ". El Emisor utilizo el Certificado No. " +
                                   (string.IsNullOrEmpty(FacElectronica.NoCer) ? "" : FacElectronica.NoCer) + " y fue timbrado el dia " +
                                   FacElectronica.FechaTimbrado + " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;
                // The QR content is the stored string as it is; nothing here builds or checks it.
                brQr.Text = FacElectronica.QrCadena;
                // On this path the regime is a single stored value; the XML path lists several.
                lbRegimen.Text = "Regímen Fiscal: " + FacElectronica.RegimenFiscal;
            }
            catch (Exception ex)
            {
                // Errors go to ExceptionUtil.HandleException instead of propagating, so the report
                // still renders from whatever was set before the failure.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Party data, folio, date, subtotal, discount, total, emitter seal and regimes come from
        /// the deserialized XML. Logo, phones, IVA and its rate, hospitality tax, payment method,
        /// legend, articles, UUID, SAT seal, original chain and certificate numbers still come from
        /// FacElectronica, which must therefore be set.
        /// </summary>
        private void ImprimeDesdeXml(Comprobante esqFactura)
        {
            // The company record supplies only the logo and the phone list here. It is
            // dereferenced inside the Emisor block, so it must be non-null whenever the XML has an
            // Emisor.
            var empresa = EmpresaSingleton.GetInstance(_session);
            if (esqFactura.Emisor != null)
            {
                // The logo is set only when the XML has an Emisor; without one the picture box
                // stays empty.
                if (empresa.Imagen != null) xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                var companiaInfo = string.Empty;
                lbTituloE1.Text = "DOMICILIO FISCAL";
                // XML address parts are joined with no space after the comma and the country keeps
                // a trailing comma, so localidad Loc, municipio Mun, estado Edo and pais P give
                // "Loc,Mun,Edo,P,".
                companiaInfo += esqFactura.Emisor.nombre + "\n";
                    if (esqFactura.Emisor.DomicilioFiscal != null)
                    {
                        t_UbicacionFiscal direccion = esqFactura.Emisor.DomicilioFiscal;
                        companiaInfo += direccion.calle + "\n";
                        if (!string.IsNullOrEmpty(direccion.noInterior)) companiaInfo += "No. Interior " + direccion.noInterior + "\n";
                        if (!string.IsNullOrEmpty(direccion.noExterior)) companiaInfo += "No. Exterior " + direccion.noExterior + "\n";
                        if (!string.IsNullOrEmpty(direccion.colonia)) companiaInfo += direccion.colonia + "\n";
                        if (!string.IsNullOrEmpty(direccion.localidad)) companiaInfo += direccion.localidad + ",";
                        if (!string.IsNullOrEmpty(direccion.municipio)) companiaInfo += direccion.municipio + ",";
                        if (!string.IsNullOrEmpty(direccion.estado)) companiaInfo += direccion.estado + ",";
                        if (!string.IsNullOrEmpty(direccion.pais)) companiaInfo += direccion.pais + ",";
                        if (!string.IsNullOrEmpty(direccion.codigoPostal)) companiaInfo += "\nC.P. " + direccion.codigoPostal;
                    }
                    companiaInfo += "\n" + esqFactura.Emisor.rfc;
                    // Phones come from the company record, not the XML, so they appear even though
                    // the rest of the block reflects the stamped document.
                    if (!string.IsNullOrEmpty(empresa.STelefonos)) {
                        companiaInfo += "\n \n Teléfono(s):" + empresa.STelefonos;
                    }
                    lbTituloE.Text = companiaInfo;
            }
            // The expedition block is written only when the record has a Sucursal. The XML
            // ExpedidoEn address is used when present; the branch's stored address is used only
            // when the XML has none, so at most one address is written.
            if (FacElectronica.Sucursal != null)
            {
                var direccionSuc = string.Empty;
                lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
                {
                    // Unlike the emitter block, the country here has no trailing comma.
                    t_Ubicacion direccion = esqFactura.Emisor.ExpedidoEn;
                    direccionSuc += direccion.calle + "\n";
                    if (!string.IsNullOrEmpty(direccion.noInterior)) direccionSuc += "No. Interior " + direccion.noInterior + "\n";
                    if (!string.IsNullOrEmpty(direccion.noExterior)) direccionSuc += "No. Exterior " + direccion.noExterior + "\n";
                    if (!string.IsNullOrEmpty(direccion.colonia)) direccionSuc += direccion.colonia + "\n";
                    if (!string.IsNullOrEmpty(direccion.localidad)) direccionSuc += direccion.localidad + ",";
                    if (!string.IsNullOrEmpty(direccion.municipio)) direccionSuc += direccion.municipio + ",";
                    if (!string.IsNullOrEmpty(direccion.estado)) direccionSuc += direccion.estado + ",";
                    if (!string.IsNullOrEmpty(direccion.pais)) direccionSuc += direccion.pais;
                    if (!string.IsNullOrEmpty(direccion.codigoPostal)) direccionSuc += "\nC.P. " + direccion.codigoPostal;
                }
                if (FacElectronica.Sucursal.Direccion != null && (esqFactura.Emisor == null || esqFactura.Emisor.ExpedidoEn == null))
                {
                    DireccionXpo direccion = FacElectronica.Sucursal.Direccion;
                    direccionSuc += direccion.Calle + "\n";
                    if (!string.IsNullOrEmpty(direccion.NumeroInterior)) direccionSuc += "No. Interior " + direccion.NumeroInterior + "\n";
                    if (!string.IsNullOrEmpty(direccion.NumeroExterior)) direccionSuc += "No. Exterior " + direccion.NumeroExterior + "\n";
                    if (!string.IsNullOrEmpty(direccion.Colonia)) direccionSuc += direccion.Colonia + "\n";
                    if (direccion.Localidad != null) direccionSuc += direccion.Localidad.Nombre + ",";
                    if (direccion.Ciudad != null) direccionSuc += " " + direccion.Ciudad.Nombre + ",";
                    if (direccion.Estado != null) direccionSuc += " " + direccion.Estado.Nombre + ",";
                    if (direccion.Pais != null) direccionSuc += " " + direccion.Pais.Nombre;
                    if (!string.IsNullOrEmpty(direccion.CodigoPostal)) direccionSuc += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                }
                lbTituloS.Text = direccionSuc;
            }
            // When the XML has no Receptor, the receiver labels keep their designer texts. An
            // empty nombre or rfc also leaves the earlier text in place.
            if (esqFactura.Receptor != null)
            {
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre)) lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc)) lbRRfc.Text = esqFactura.Receptor.rfc;
                if (esqFactura.Receptor.Domicilio != null)
                {
                    t_Ubicacion direccion = esqFactura.Receptor.Domicilio;
                    lbRDireccion.Text = direccion.calle;
                    if (!string.IsNullOrEmpty(direccion.noInterior)) lbRDireccion.Text += " No. Interior " + direccion.noInterior;
                    // The exterior number and colonia add their own trailing spaces, so adjacent
                    // parts can be separated by two spaces.
                    if (!string.IsNullOrEmpty(direccion.noExterior)) lbRDireccion.Text += " No. Exterior " + direccion.noExterior + " ";
                    if (!string.IsNullOrEmpty(direccion.colonia)) lbRDireccion.Text += " " + direccion.colonia + " ";
                    if (!string.IsNullOrEmpty(direccion.localidad)) lbRDireccion.Text += direccion.localidad + ",";
                    if (!string.IsNullOrEmpty(direccion.municipio)) lbRDireccion.Text += direccion.municipio + ",";
                    if (!string.IsNullOrEmpty(direccion.estado)) lbRDireccion.Text += direccion.estado + ",";
                    if (!string.IsNullOrEmpty(direccion.pais)) lbRDireccion.Text += direccion.pais;
                    if (!string.IsNullOrEmpty(direccion.codigoPostal)) lbRDireccion.Text += " C.P. " + direccion.codigoPostal;
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    // A receiver without Domicilio gets the emitter's fiscal address from the same
                    // XML, matching the company fallback of the field-based path.
                    t_UbicacionFiscal direccion = esqFactura.Emisor.DomicilioFiscal;
                    lbRDireccion.Text = direccion.calle + " ";
                    if (!string.IsNullOrEmpty(direccion.noInterior)) lbRDireccion.Text += "No. Interior " + direccion.noInterior + " ";
                    if (!string.IsNullOrEmpty(direccion.noExterior)) lbRDireccion.Text += "No. Exterior " + direccion.noExterior + " ";
                    if (!string.IsNullOrEmpty(direccion.colonia)) lbRDireccion.Text += direccion.colonia + " ";
                    if (!string.IsNullOrEmpty(direccion.localidad)) lbRDireccion.Text += direccion.localidad + ",";
                    if (!string.IsNullOrEmpty(direccion.municipio)) lbRDireccion.Text += direccion.municipio + ",";
                    if (!string.IsNullOrEmpty(direccion.estado)) lbRDireccion.Text += direccion.estado + ",";
                    if (!string.IsNullOrEmpty(direccion.pais)) lbRDireccion.Text += direccion.pais + ",";
                    if (!string.IsNullOrEmpty(direccion.codigoPostal)) lbRDireccion.Text += " C.P. " + direccion.codigoPostal;
                }
                
            }

            // Date and payment form are taken from the XML, not from FacElectronica, so they show
            // what was stamped.
            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lbFormaPago.Text = esqFactura.formaDePago;

            // Series and folio are joined with no separator: "A" and "125" give "A125", and when
            // both are empty the label is empty.
            lbFolio.Text = string.Empty;
            if (!string.IsNullOrEmpty(esqFactura.serie)) lbFolio.Text += esqFactura.serie;
            if (!string.IsNullOrEmpty(esqFactura.folio)) lbFolio.Text += esqFactura.folio;

            lbSubtotal.Text = esqFactura.subTotal.ToString("c2");
            // IVA and its rate still come from FacElectronica, not from the XML.
            lbTituloIva.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
            lbTotalIva.Text = FacElectronica.Iva.ToString("c2");
            lbTotal.Text = (esqFactura.total).ToString("c2");
            // This first assignment is overwritten two statements later, after the method has been
            // defaulted.
            lbMetodoPago.Text = FacElectronica.MetodoDePago;
            // Zero or negative XML discounts print the fixed "$0.00" text, as in the field-based
            // path.
            lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
            lbTotalHosp.Text = FacElectronica.ImpuestoHospedaje.ToString("c2");
            // An empty method is written back into FacElectronica as "Efectivo", so the tracked
            // object changes as well as the label.
            if (string.IsNullOrEmpty(FacElectronica.MetodoDePago))
                FacElectronica.MetodoDePago = "Efectivo";
            lbMetodoPago.Text = FacElectronica.MetodoDePago;
            lbLeyenda.Text = FacElectronica.LeyendaFactura;
            // For "No Identificado" with two or more payments, each payment's GetDes text is
            // appended after a line break. Payments described X and Y add " | X |  | Y | ", and a
            // single payment adds nothing.
            if (FacElectronica.MetodoDePago.Equals("No Identificado"))
            {
                // The payments are cast to the Pago alias (PagoXpo); an element of any other type
                // throws.
                List<Pago> pagos = FacElectronica.Pagos.Cast<Pago>().ToList();
                if (pagos.Count > 1)
                {
                    if (!string.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                    foreach (Pago pago in pagos)
                    {
                        lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                    }
                }
            }
            // An empty legend hides its label so the report footer prints no blank legend text.
            lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
            var num = new ZenmeRex.Utilerias.Numalet();
            num.MascaraSalidaDecimal = "00/100 M.N.";
            num.SeparadorDecimalSalida = "pesos";
            num.ApocoparUnoParteEntera = true;
            // The total is worded from the XML total, the same value lbTotal shows on this path.
            lbTotalConLetra.Text = esqFactura.total > 0 ? num.ToCustomCardinal(esqFactura.total).ToUpper() : num.ToCustomCardinal(0).ToUpper();

            // Articles still come from FacElectronica's ProductosVendidos, not from the XML.
            var list = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
            
            var rowFactura = dsFactura.Factura.NewFacturaRow();
            rowFactura.id = FacElectronica.IdComprobante;
            dsFactura.Factura.AddFacturaRow(rowFactura);
            foreach (var productovendidoXpo in list)
            {
                dsArticulos.ArticulosTableRow rowComanda = dsFactura.ArticulosTable.NewArticulosTableRow();
                // Same quantity formatting as the field-based path: 3 gives "3" and 2.25 gives
                // "2.250".
                rowComanda.Cantidad = (int)productovendidoXpo.TotalProductos == productovendidoXpo.TotalProductos ? 
                    productovendidoXpo.TotalProductos.ToString("n0") : productovendidoXpo.TotalProductos.ToString("n3");
                rowComanda.Codigo = productovendidoXpo.Codigo;
                rowComanda.IdFactura = FacElectronica.IdComprobante;
                rowComanda.Descripcion = productovendidoXpo.Descripcion;
                // The line amount is recomputed from the stored price and quantity, so it can
                // differ from the XML subtotal if the stored record differs from the stamped one.
                rowComanda.Importe = Convert.ToDecimal(productovendidoXpo.PrecioUnitario) * Convert.ToDecimal(productovendidoXpo.TotalProductos);
                rowComanda.PrecioUnitario = Convert.ToDecimal(productovendidoXpo.PrecioUnitario);
                rowComanda.TipoIva = "";
                rowComanda.TotalIva = 0;
                rowComanda.Unidad = productovendidoXpo.UnidadMedida;
                dsFactura.ArticulosTable.Rows.Add(rowComanda);
            }
            // Cancellation comes from the record's IsCancelado, because the XML carries no flag
            // that is read here.
            if (!FacElectronica.IsCancelado)
            {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }
            string tipoComprobante = "Ingreso";
            // The type comes from the XML enum, and any value other than egreso or traslado prints
            // as Ingreso.
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.egreso)
                tipoComprobante = "Egreso";
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado)
                tipoComprobante = "Traslado";
            lbFolioFiscal.Text = FacElectronica.UUID;
            // The emitter seal comes from the XML, while the SAT seal and the original chain come
            // from FacElectronica.
            lbSelloDigitalEmisor.Text = esqFactura.sello;
            lbSelloDigitalSat.Text = FacElectronica.SelloSat;
            lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
            // The certificate numbers and the stamping date in this sentence come from
            // FacElectronica, not from the XML.
            lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoComprobante + ". El Emisor utilizo el Certificado No. " +
                                   (string.IsNullOrEmpty(FacElectronica.NoCer) ? "" : FacElectronica.NoCer) + " y fue timbrado el dia " +
                                   FacElectronica.FechaTimbrado + " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;
            // The QR content still comes from FacElectronica, not from the XML.
            brQr.Text = FacElectronica.QrCadena;
            // obtener regimenes
            lbRegimen.Text = "Regímen Fiscal: ";
            // Each regime is appended with a trailing comma, so R1 and R2 give "Regímen Fiscal:
            // R1,R2,". This loop requires esqFactura.Emisor and its RegimenFiscal to be non-null.
            foreach (ComprobanteEmisorRegimenFiscal rp in esqFactura.Emisor.RegimenFiscal)
            {
                lbRegimen.Text += rp.Regimen + ",";
            }
        }

        /// <summary>
        /// Lite counterpart of the handler. It prefers FacLite.Xml and otherwise fills the layout
        /// from FacLite's flat fields. The company is loaded with GetInstanceDesconectado, so no
        /// session is involved. Exceptions, including those thrown by ImprimeDesdeXmlLite, go to
        /// ExceptionUtil.HandleException.
        /// </summary>
        private void ImprimeDesdeLite()
        {
            try
            {
                // As on the non-lite path, malformed XML throws into the catch, so the field-based
                // fallback runs only for null Xml or a null cast result.
                if (FacLite.Xml != null)
                {
                    var serializer = new System.Xml.Serialization.XmlSerializer(typeof(Comprobante));
                    // FacLite.Xml is already a byte array and is wrapped directly, whereas
                    // FacElectronica's XML is read through ContentBytes.
                    var stream = new System.IO.MemoryStream(FacLite.Xml);
                    var reader = System.Xml.XmlReader.Create(stream, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null });
                    var esqFactura = serializer.Deserialize(reader) as Comprobante;
                    if (esqFactura != null)
                    {
                        // Returning keeps the field-based fallback below from adding a second
                        // Factura row and a second set of articles.
                        ImprimeDesdeXmlLite(esqFactura);
                        return;
                    }
                }
                // The company record is read without a session. It supplies the emitter block and
                // is also the fallback receiver address.
                var empresa = EmpresaSingleton.GetInstanceDesconectado();
                if (empresa != null)
                {
                    if (empresa.Imagen != null) xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                    var companiaInfo = string.Empty;
                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    companiaInfo += empresa.RazonSocial + "\n";
                    if (empresa.Direccion != null)
                    {
                        companiaInfo += empresa.Direccion.Calle + "\n";
                        if (empresa.Direccion.NumeroInterior != null &&
                            !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            companiaInfo += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }
                        if (empresa.Direccion.NumeroExterior != null &&
                            !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            companiaInfo += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }
                        if (empresa.Direccion.Colonia != null &&
                            !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            companiaInfo += empresa.Direccion.Colonia + "\n";
                        }
                        if (empresa.Direccion.Localidad != null)
                            companiaInfo += empresa.Direccion.Localidad.Nombre + ",";
                        if (empresa.Direccion.Ciudad != null)
                            companiaInfo += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        if (empresa.Direccion.Estado != null)
                            companiaInfo += " " + empresa.Direccion.Estado.Nombre + ",";
                        if (empresa.Direccion.Pais != null)
                            companiaInfo += " " + empresa.Direccion.Pais.Nombre;
                        if (empresa.Direccion.CodigoPostal != null &&
                            !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            companiaInfo += "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                    companiaInfo += "\n" + empresa.RFC;
                    if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                    {
                        companiaInfo += "\n \n Teléfono(s):" + empresa.STelefonos;
                    }
                    lbTituloE.Text = companiaInfo;
                }
                // SucursalDir is a preformatted string printed as it is, with one trailing
                // newline. When it is null the expedition labels keep their designer text.
                if (FacLite.SucursalDir != null)
                {
                    var direccion = string.Empty;
                    lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                    direccion += FacLite.SucursalDir + "\n";
                    lbTituloS.Text = direccion;
                }
                if (FacLite.Cliente != null)
                {
                    // ClienteDir is also preformatted. When it is null, the company's address is
                    // built into a single line, as in the field-based non-lite path.
                    if (FacLite.ClienteDir != null)
                    {
                        lbRDireccion.Text = FacLite.ClienteDir;
                    }
                    else
                    {
                        // This fallback dereferences empresa and empresa.Direccion, so both must
                        // be non-null for a linked client without ClienteDir.
                        lbRDireccion.Text = empresa.Direccion.Calle;
                        if (empresa.Direccion.NumeroInterior != null &&
                            !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + empresa.Direccion.NumeroInterior;
                        }
                        if (empresa.Direccion.NumeroExterior != null &&
                            !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + empresa.Direccion.NumeroExterior;
                        }
                        if (empresa.Direccion.Colonia != null &&
                            !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + empresa.Direccion.Colonia;
                        }
                        if (empresa.Direccion.Localidad != null)
                            lbRDireccion.Text += " " + empresa.Direccion.Localidad.Nombre + ",";
                        if (empresa.Direccion.Ciudad != null)
                            lbRDireccion.Text += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        if (empresa.Direccion.Estado != null)
                            lbRDireccion.Text += " " + empresa.Direccion.Estado.Nombre + ",";
                        if (empresa.Direccion.Pais != null)
                            lbRDireccion.Text += " " + empresa.Direccion.Pais.Nombre;
                        if (empresa.Direccion.CodigoPostal != null &&
                            !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                }
                // The lite client supplies NombreCompleto here, where the non-lite path uses
                // Nombre.
                if (FacLite.Cliente != null) lbRRazonSocial.Text = FacLite.Cliente.NombreCompleto;
                if (FacLite.Cliente != null) lbRRfc.Text = FacLite.Cliente.RFC;
                // Zero or negative discounts print the fixed "$0.00" text.
                lbDescuento.Text = FacLite.Descuento > 0 ? FacLite.Descuento.ToString("c2") : "$0.00";
                lbFecha.Text = FacLite.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacLite.FormadePago;
                // Only the number is printed; this path adds no series.
                lbFolio.Text = FacLite.NFolio.ToString();
                lbSubtotal.Text = FacLite.SubTotal.ToString("c2");
                // The rate is printed unscaled: 16 gives "IVA (16.00%)" under a dot-decimal
                // culture.
                lbTituloIva.Text = "IVA (" + FacLite.TasaIva.ToString("n2") + "%)";
                lbTotalIva.Text = FacLite.Iva.ToString("c2");
                lbTotal.Text = FacLite.Total.ToString("c2");

                // Like ImprimeDesdeXml, an empty method is written back into FacLite as "Efectivo"
                // before the label reads it.
                if (string.IsNullOrEmpty(FacLite.MetodoDePago))
                    FacLite.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacLite.MetodoDePago;
                lbLeyenda.Text = FacLite.LeyendaFactura;
                // For "No Identificado" with two or more lite payments, each GetDes text is
                // appended after a line break, wrapped in " | ". One payment adds nothing.
                if (FacLite.MetodoDePago.Equals("No Identificado"))
                {
                    List<PagoLiteXpo> pagos = FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                    if (pagos.Count > 1)
                    {
                        if (!string.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                        foreach (PagoLiteXpo pago in pagos)
                        {
                            lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                        }
                    }
                }
                // An empty legend hides its label.
                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
                var num = new ZenmeRex.Utilerias.Numalet();
                num.MascaraSalidaDecimal = "00/100 M.N.";
                num.SeparadorDecimalSalida = "pesos";
                num.ApocoparUnoParteEntera = true;
                // Negative totals are worded as zero, and the wording is upper-cased.
                lbTotalConLetra.Text = FacLite.Total > 0 ? num.ToCustomCardinal(FacLite.Total).ToUpper() : num.ToCustomCardinal(0).ToUpper();

                lbTotalHosp.Text = FacLite.ImpuestoHospedaje.ToString("c2");
                // Each element is cast to ProductovendidoLiteXpo, so an element of another type
                // throws into the catch.
                var list = FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();
                // One Factura row keyed by the lite IdComprobante drives the single pass of the
                // main report.
                var rowFactura = dsFactura.Factura.NewFacturaRow();
                rowFactura.id = FacLite.IdComprobante;
                dsFactura.Factura.AddFacturaRow(rowFactura);
                foreach (var productovendidoXpo in list)
                {
                    dsArticulos.ArticulosTableRow rowComanda = dsFactura.ArticulosTable.NewArticulosTableRow();
                    // Whole quantities lose their decimals and fractional ones keep three: 4 gives
                    // "4" and 0.75 gives "0.750".
                    rowComanda.Cantidad = (int)productovendidoXpo.TotalProductos == productovendidoXpo.TotalProductos ?
                        productovendidoXpo.TotalProductos.ToString("n0") : productovendidoXpo.TotalProductos.ToString("n3");
                    rowComanda.Codigo = productovendidoXpo.Codigo;
                    rowComanda.IdFactura = FacLite.IdComprobante;
                    // Uses Nombre when Descripcion is null or empty, so a line has text when
                    // either field is set.
                    rowComanda.Descripcion = string.IsNullOrEmpty(productovendidoXpo.Descripcion) ? productovendidoXpo.Nombre : productovendidoXpo.Descripcion;
                    // Amount is decimal price times decimal quantity, so 80 at quantity 3 gives
                    // 240.
                    rowComanda.Importe = Convert.ToDecimal(productovendidoXpo.PrecioUnitario) * Convert.ToDecimal(productovendidoXpo.TotalProductos);
                    rowComanda.PrecioUnitario = Convert.ToDecimal(productovendidoXpo.PrecioUnitario);
                    rowComanda.TipoIva = "";
                    rowComanda.TotalIva = 0;
                    rowComanda.Unidad = productovendidoXpo.UnidadMedida;
                    dsFactura.ArticulosTable.Rows.Add(rowComanda);
                }

                // Non-cancelled lite records hide the red banner band and its label.
                if (!FacLite.IsCancelado)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }
                string tipoComprobante = "Ingreso";
                // Tipo 2 maps to Egreso, 3 to Traslado, and anything else stays Ingreso.
                if (FacLite.Tipo == 2)
                    tipoComprobante = "Egreso";
                if (FacLite.Tipo == 3)
                    tipoComprobante = "Traslado";

                //comprobante fiscal
                lbFolioFiscal.Text = FacLite.UUID;
                lbSelloDigitalEmisor.Text = FacLite.SelloCFD;
                lbSelloDigitalSat.Text = FacLite.SelloSat;
                lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;
                // An empty or null NoCer leaves a gap in the sentence, and the stamping date is
                // concatenated as it is.
                lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoComprobante + ". El Emisor utilizo el Certificado No. " +
                                   (string.IsNullOrEmpty(FacLite.NoCer) ? "" : FacLite.NoCer) + " y fue timbrado el dia " +
                                   FacLite.FechaTimbrado + " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;
                // lbRegimen is never set on the lite paths, so it keeps its designer text.
                brQr.Text = FacLite.QrCadena;
            }
            catch (Exception ex)
            {
                // Errors are handed off and not rethrown, so the report renders with what was
                // filled before the failure.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Same data split as ImprimeDesdeXml, with FacLite as the record. The differences are that
        /// the company comes from GetInstanceDesconectado, the expedition block is always written,
        /// article descriptions fall back to Nombre, and lbRegimen is left untouched.
        /// </summary>
        private void ImprimeDesdeXmlLite(Comprobante esqFactura)
        {
            // The company record supplies the logo and the phones. It is dereferenced when the XML
            // has an Emisor, so it must be non-null then.
            var empresa = EmpresaSingleton.GetInstanceDesconectado();
            if (esqFactura.Emisor != null)
            {
                if (empresa.Imagen != null) xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                var companiaInfo = string.Empty;
                lbTituloE1.Text = "DOMICILIO FISCAL";
                companiaInfo += esqFactura.Emisor.nombre + "\n";
                // The emitter address uses the XML comma joining without spaces, with a trailing
                // comma after the country.
                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    t_UbicacionFiscal direccion = esqFactura.Emisor.DomicilioFiscal;
                    companiaInfo += direccion.calle + "\n";
                    if (!string.IsNullOrEmpty(direccion.noInterior)) companiaInfo += "No. Interior " + direccion.noInterior + "\n";
                    if (!string.IsNullOrEmpty(direccion.noExterior)) companiaInfo += "No. Exterior " + direccion.noExterior + "\n";
                    if (!string.IsNullOrEmpty(direccion.colonia)) companiaInfo += direccion.colonia + "\n";
                    if (!string.IsNullOrEmpty(direccion.localidad)) companiaInfo += direccion.localidad + ",";
                    if (!string.IsNullOrEmpty(direccion.municipio)) companiaInfo += direccion.municipio + ",";
                    if (!string.IsNullOrEmpty(direccion.estado)) companiaInfo += direccion.estado + ",";
                    if (!string.IsNullOrEmpty(direccion.pais)) companiaInfo += direccion.pais + ",";
                    if (!string.IsNullOrEmpty(direccion.codigoPostal)) companiaInfo += "\nC.P. " + direccion.codigoPostal;
                }
                // The XML RFC follows the address; the phones come from the company record.
                companiaInfo += "\n" + esqFactura.Emisor.rfc;
                if (!string.IsNullOrEmpty(empresa.STelefonos))
                {
                    companiaInfo += "\n \n Teléfono(s):" + empresa.STelefonos;
                }
                lbTituloE.Text = companiaInfo;
            }
            // The expedition title is set even when no address follows. An ExpedidoEn address and
            // SucursalDir are both appended when both exist, with ExpedidoEn first.
            var direccionSuc = string.Empty;
            lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
            if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
            {
                t_Ubicacion direccion = esqFactura.Emisor.ExpedidoEn;
                direccionSuc += direccion.calle + "\n";
                if (!string.IsNullOrEmpty(direccion.noInterior)) direccionSuc += "No. Interior " + direccion.noInterior + "\n";
                if (!string.IsNullOrEmpty(direccion.noExterior)) direccionSuc += "No. Exterior " + direccion.noExterior + "\n";
                if (!string.IsNullOrEmpty(direccion.colonia)) direccionSuc += direccion.colonia + "\n";
                if (!string.IsNullOrEmpty(direccion.localidad)) direccionSuc += direccion.localidad + ",";
                if (!string.IsNullOrEmpty(direccion.municipio)) direccionSuc += direccion.municipio + ",";
                if (!string.IsNullOrEmpty(direccion.estado)) direccionSuc += direccion.estado + ",";
                if (!string.IsNullOrEmpty(direccion.pais)) direccionSuc += direccion.pais;
                if (!string.IsNullOrEmpty(direccion.codigoPostal)) direccionSuc += "\nC.P. " + direccion.codigoPostal;
            }
            // SucursalDir is appended after any XML address instead of replacing it. With neither
            // present, lbTituloS becomes an empty string.
            if (!string.IsNullOrEmpty(FacLite.SucursalDir)) direccionSuc += FacLite.SucursalDir + "\n";
            lbTituloS.Text = direccionSuc;
            
            // A missing Receptor, or an empty nombre or rfc, leaves the designer texts in place.
            if (esqFactura.Receptor != null)
            {
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre)) lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc)) lbRRfc.Text = esqFactura.Receptor.rfc;
                if (esqFactura.Receptor.Domicilio != null)
                {
                    t_Ubicacion direccion = esqFactura.Receptor.Domicilio;
                    lbRDireccion.Text = direccion.calle;
                    if (!string.IsNullOrEmpty(direccion.noInterior)) lbRDireccion.Text += " No. Interior " + direccion.noInterior;
                    if (!string.IsNullOrEmpty(direccion.noExterior)) lbRDireccion.Text += " No. Exterior " + direccion.noExterior + " ";
                    if (!string.IsNullOrEmpty(direccion.colonia)) lbRDireccion.Text += " " + direccion.colonia + " ";
                    if (!string.IsNullOrEmpty(direccion.localidad)) lbRDireccion.Text += direccion.localidad + ",";
                    if (!string.IsNullOrEmpty(direccion.municipio)) lbRDireccion.Text += direccion.municipio + ",";
                    if (!string.IsNullOrEmpty(direccion.estado)) lbRDireccion.Text += direccion.estado + ",";
                    if (!string.IsNullOrEmpty(direccion.pais)) lbRDireccion.Text += direccion.pais;
                    if (!string.IsNullOrEmpty(direccion.codigoPostal)) lbRDireccion.Text += " C.P. " + direccion.codigoPostal;
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    // A receiver without Domicilio is printed with the emitter's fiscal address
                    // from the same XML.
                    t_UbicacionFiscal direccion = esqFactura.Emisor.DomicilioFiscal;
                    lbRDireccion.Text = direccion.calle + " ";
                    if (!string.IsNullOrEmpty(direccion.noInterior)) lbRDireccion.Text += "No. Interior " + direccion.noInterior + " ";
                    if (!string.IsNullOrEmpty(direccion.noExterior)) lbRDireccion.Text += "No. Exterior " + direccion.noExterior + " ";
                    if (!string.IsNullOrEmpty(direccion.colonia)) lbRDireccion.Text += direccion.colonia + " ";
                    if (!string.IsNullOrEmpty(direccion.localidad)) lbRDireccion.Text += direccion.localidad + ",";
                    if (!string.IsNullOrEmpty(direccion.municipio)) lbRDireccion.Text += direccion.municipio + ",";
                    if (!string.IsNullOrEmpty(direccion.estado)) lbRDireccion.Text += direccion.estado + ",";
                    if (!string.IsNullOrEmpty(direccion.pais)) lbRDireccion.Text += direccion.pais + ",";
                    if (!string.IsNullOrEmpty(direccion.codigoPostal)) lbRDireccion.Text += " C.P. " + direccion.codigoPostal;
                }
            }
            // Date, payment form, subtotal, total and discount come from the XML; IVA, rate and
            // hospitality tax come from FacLite.
            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lbFormaPago.Text = esqFactura.formaDePago;

            // Series and folio are concatenated without a separator, so "B" and "7" give "B7".
            lbFolio.Text = string.Empty;
            if (!string.IsNullOrEmpty(esqFactura.serie)) lbFolio.Text += esqFactura.serie;
            if (!string.IsNullOrEmpty(esqFactura.folio)) lbFolio.Text += esqFactura.folio;
            lbSubtotal.Text = esqFactura.subTotal.ToString("c2");
            lbTituloIva.Text = "IVA (" + FacLite.TasaIva.ToString("n2") + "%)";
            lbTotalIva.Text = FacLite.Iva.ToString("c2");
            lbTotal.Text = esqFactura.total.ToString("c2");
            lbMetodoPago.Text = FacLite.MetodoDePago;
            lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
            lbTotalHosp.Text = FacLite.ImpuestoHospedaje.ToString("c2");
            // The XML method is assigned here but replaced two statements later by
            // FacLite.MetodoDePago, defaulted to "Efectivo", so the printed method comes from the
            // lite record.
            lbMetodoPago.Text = esqFactura.metodoDePago;
            if (string.IsNullOrEmpty(FacLite.MetodoDePago))
                FacLite.MetodoDePago = "Efectivo";
            lbMetodoPago.Text = FacLite.MetodoDePago;
            lbLeyenda.Text = FacLite.LeyendaFactura;
            // Payment breakdown follows the same rule as the other paths: only "No Identificado"
            // with more than one payment adds " | "-wrapped GetDes entries.
            if (FacLite.MetodoDePago.Equals("No Identificado"))
            {
                List<PagoLiteXpo> pagos = FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                if (pagos.Count > 1)
                {
                    if (!string.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                    foreach (PagoLiteXpo pago in pagos)
                    {
                        lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                    }
                }
            }
            lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
            // Same number-wording settings as the other paths, applied to the XML total.
            var num = new ZenmeRex.Utilerias.Numalet();
            num.MascaraSalidaDecimal = "00/100 M.N.";
            num.SeparadorDecimalSalida = "pesos";
            num.ApocoparUnoParteEntera = true;
            lbTotalConLetra.Text = esqFactura.total > 0 ? num.ToCustomCardinal(esqFactura.total).ToUpper() : num.ToCustomCardinal(0).ToUpper();

            // Articles come from FacLite, not from the XML.
            var list = FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();

            var rowFactura = dsFactura.Factura.NewFacturaRow();
            rowFactura.id = FacLite.IdComprobante;
            dsFactura.Factura.AddFacturaRow(rowFactura);
            // Each product becomes one ArticulosTable row, with quantity, amount and description
            // rules identical to ImprimeDesdeLite.
            foreach (var productovendidoXpo in list)
            {
                dsArticulos.ArticulosTableRow rowComanda = dsFactura.ArticulosTable.NewArticulosTableRow();
                rowComanda.Cantidad = (int)productovendidoXpo.TotalProductos == productovendidoXpo.TotalProductos ?
                    productovendidoXpo.TotalProductos.ToString("n0") : productovendidoXpo.TotalProductos.ToString("n3");
                rowComanda.Codigo = productovendidoXpo.Codigo;
                rowComanda.IdFactura = FacLite.IdComprobante;
                // An empty Descripcion falls back to Nombre.
                rowComanda.Descripcion = string.IsNullOrEmpty(productovendidoXpo.Descripcion) ? productovendidoXpo.Nombre : productovendidoXpo.Descripcion;
                rowComanda.Importe = Convert.ToDecimal(productovendidoXpo.PrecioUnitario) * Convert.ToDecimal(productovendidoXpo.TotalProductos);
                rowComanda.PrecioUnitario = Convert.ToDecimal(productovendidoXpo.PrecioUnitario);
                rowComanda.TipoIva = "";
                rowComanda.TotalIva = 0;
                rowComanda.Unidad = productovendidoXpo.UnidadMedida;
                dsFactura.ArticulosTable.Rows.Add(rowComanda);
            }
            // The banner depends on FacLite.IsCancelado only.
            if (!FacLite.IsCancelado)
            {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }
            // The type comes from the XML enum; any other value stays Ingreso.
            string tipoComprobante = "Ingreso";
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.egreso)
                tipoComprobante = "Egreso";
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado)
                tipoComprobante = "Traslado";
            lbFolioFiscal.Text = FacLite.UUID;
            // The emitter seal comes from the XML; the SAT seal, the original chain and the UUID
            // come from FacLite.
            lbSelloDigitalEmisor.Text = esqFactura.sello;
            lbSelloDigitalSat.Text = FacLite.SelloSat;
            lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;
            // The certificate numbers and the stamping date come from FacLite, not from the XML.
            lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoComprobante + ". El Emisor utilizo el Certificado No. " +
                                   (string.IsNullOrEmpty(FacLite.NoCer) ? "" : FacLite.NoCer) + " y fue timbrado el dia " +
                                   FacLite.FechaTimbrado + " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;
            // As on the other lite path, lbRegimen is not set here.
            brQr.Text = FacLite.QrCadena;
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only when disposing and
        /// non-null, then the base report cleans up its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The page header holds the logo, emitter and expedition blocks, folio
        /// and date. DetailReport2 iterates ArticulosTable under a client header, a column-title
        /// header repeated on every page, the cancelled banner group and a footer with totals,
        /// seals and QR. The report footer holds the legend and the page footer holds the page
        /// number. The report binds to dsFactura's Factura table, and the DataSourceDemanded
        /// handler is attached last.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle3 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle4 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle5 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle6 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle7 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle8 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle9 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle10 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle11 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle12 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.DetailGeneral = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lbTituloS1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloS = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolio = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.ghTitulos = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableTitulos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.lbRegimen = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape11 = new DevExpress.XtraReports.UI.XRShape();
            this.lbTextoComp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolioFiscal = new DevExpress.XtraReports.UI.XRLabel();
            this.brQr = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape10 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalHosp = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloHosp = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.lbMetodoPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFormaPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalConLetra = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloIva = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalIva = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape9 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape8 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape7 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape5 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape6 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape16 = new DevExpress.XtraReports.UI.XRShape();
            this.lbCadenaOriginalSat = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSelloDigitalEmisor = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSelloDigitalSat = new DevExpress.XtraReports.UI.XRLabel();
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
            this.ghCancelada = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lbCancelada = new DevExpress.XtraReports.UI.XRLabel();
            this.dsFactura = new eEmpresaPyME.entities.dataset.dsArticulos();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lbTexto = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailGeneral
            // 
            this.DetailGeneral.HeightF = 0F;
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
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(137.5F, 143.5417F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrShape1
            // 
            this.xrShape1.FillColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 0F);
            this.xrShape1.Name = "xrShape1";
            shapeRectangle1.Fillet = 30;
            this.xrShape1.Shape = shapeRectangle1;
            this.xrShape1.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 74.83333F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle2.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle2;
            this.xrShape4.SizeF = new System.Drawing.SizeF(156.0834F, 23F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(600.9168F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(153.083F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "FACTURA INTERNO";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(597.9168F, 74.83333F);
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
            this.lbTituloE.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 23F);
            this.lbTituloE.Multiline = true;
            this.lbTituloE.Name = "lbTituloE";
            this.lbTituloE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE.SizeF = new System.Drawing.SizeF(205.2083F, 115.5417F);
            this.lbTituloE.StylePriority.UseFont = false;
            this.lbTituloE.Text = "lbTituloE";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTituloS1,
            this.lbTituloE1,
            this.lbTituloS,
            this.lbTituloE,
            this.xrLabel12,
            this.xrLabel9,
            this.xrShape4,
            this.xrShape1,
            this.xrpbLogo,
            this.lbFolio,
            this.lbFecha});
            this.PageHeader.HeightF = 143.5417F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbTituloS1
            // 
            this.lbTituloS1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbTituloE1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 0F);
            this.lbTituloE1.Name = "lbTituloE1";
            this.lbTituloE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE1.SizeF = new System.Drawing.SizeF(205.2083F, 23F);
            this.lbTituloE1.StylePriority.UseFont = false;
            this.lbTituloE1.StylePriority.UseTextAlignment = false;
            this.lbTituloE1.Text = "TituloE:";
            this.lbTituloE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloS
            // 
            this.lbTituloS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloS.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 23F);
            this.lbTituloS.Multiline = true;
            this.lbTituloS.Name = "lbTituloS";
            this.lbTituloS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloS.SizeF = new System.Drawing.SizeF(188.5417F, 115.5417F);
            this.lbTituloS.StylePriority.UseFont = false;
            this.lbTituloS.Text = "TituloS";
            // 
            // lbFolio
            // 
            this.lbFolio.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFolio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(597.9168F, 10.00001F);
            this.lbFolio.Multiline = true;
            this.lbFolio.Name = "lbFolio";
            this.lbFolio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            this.lbFolio.SizeF = new System.Drawing.SizeF(156.083F, 41.33338F);
            this.lbFolio.StylePriority.UseBorders = false;
            this.lbFolio.StylePriority.UseFont = false;
            this.lbFolio.StylePriority.UsePadding = false;
            this.lbFolio.StylePriority.UseTextAlignment = false;
            this.lbFolio.Text = "serie+folio";
            this.lbFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lbFecha
            // 
            this.lbFecha.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(597.9168F, 85.33331F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            this.lbFecha.SizeF = new System.Drawing.SizeF(156.0831F, 40.83338F);
            this.lbFecha.StylePriority.UseBorders = false;
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UsePadding = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ghTitulos
            // 
            this.ghTitulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTitulos});
            this.ghTitulos.HeightF = 25F;
            this.ghTitulos.Name = "ghTitulos";
            this.ghTitulos.RepeatEveryPage = true;
            // 
            // tableTitulos
            // 
            this.tableTitulos.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.tableTitulos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableTitulos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Código";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.30464654193498697D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Cant.";
            this.xrTableCell2.Weight = 0.1763746001957597D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Descripción";
            this.xrTableCell3.Weight = 1.5808248469966872D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "UDM";
            this.xrTableCell10.Weight = 0.14594162945972058D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Precio unitario";
            this.xrTableCell11.Weight = 0.3376970740513028D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Importe";
            this.xrTableCell12.Weight = 0.4545153073615429D;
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
            this.tableArticulos.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Codigo")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.30464657189334254D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad", "{0:n2}")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.1763745103206933D;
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
            this.xrTableCell6.Weight = 1.580824747135502D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Unidad")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 0.14594200393916418D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.PrecioUnitario", "{0:c2}")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.33769656975231876D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Importe", "{0:c2}")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 0.45451559695897925D;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailArticulos,
            this.ghTitulos,
            this.ReportFooter1,
            this.ReportHeader,
            this.ghCancelada});
            this.DetailReport2.DataMember = "ArticulosTable";
            this.DetailReport2.DataSource = this.dsFactura;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbRegimen,
            this.xrLabel16,
            this.xrShape11,
            this.lbTextoComp,
            this.xrLabel18,
            this.lbFolioFiscal,
            this.brQr,
            this.xrLabel10,
            this.xrLabel7,
            this.xrShape10,
            this.xrLabel6,
            this.xrLabel5,
            this.lbTotalHosp,
            this.lbTituloHosp,
            this.lbSubtotal,
            this.lbDescuento,
            this.lbMetodoPago,
            this.lbFormaPago,
            this.lbTotalConLetra,
            this.lbTituloIva,
            this.lbTotalIva,
            this.lbTotal,
            this.xrLabel31,
            this.xrShape9,
            this.xrLabel35,
            this.xrLabel29,
            this.xrLabel26,
            this.xrLabel32,
            this.xrShape8,
            this.xrShape7,
            this.xrShape5,
            this.xrShape6,
            this.xrShape16,
            this.lbCadenaOriginalSat,
            this.lbSelloDigitalEmisor,
            this.lbSelloDigitalSat});
            this.ReportFooter1.HeightF = 429.4583F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // lbRegimen
            // 
            this.lbRegimen.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbRegimen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRegimen.LocationFloat = new DevExpress.Utils.PointFloat(0F, 198.4583F);
            this.lbRegimen.Multiline = true;
            this.lbRegimen.Name = "lbRegimen";
            this.lbRegimen.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbRegimen.SizeF = new System.Drawing.SizeF(752.7083F, 18.49969F);
            this.lbRegimen.StylePriority.UseBorders = false;
            this.lbRegimen.StylePriority.UseFont = false;
            this.lbRegimen.StylePriority.UsePadding = false;
            this.lbRegimen.StylePriority.UseTextAlignment = false;
            this.lbRegimen.Text = "Regímen Fiscal:";
            this.lbRegimen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(220.5F, 306.9583F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(532.2083F, 23.00003F);
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "SELLO DIGITAL DEL SAT";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape11
            // 
            this.xrShape11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape11.FillColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.xrShape11.LocationFloat = new DevExpress.Utils.PointFloat(220.5F, 306.9583F);
            this.xrShape11.Name = "xrShape11";
            shapeRectangle3.Fillet = 40;
            this.xrShape11.Shape = shapeRectangle3;
            this.xrShape11.SizeF = new System.Drawing.SizeF(533.4999F, 23.00003F);
            this.xrShape11.StylePriority.UseBorders = false;
            // 
            // lbTextoComp
            // 
            this.lbTextoComp.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTextoComp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTextoComp.LocationFloat = new DevExpress.Utils.PointFloat(220.5F, 380.3751F);
            this.lbTextoComp.Multiline = true;
            this.lbTextoComp.Name = "lbTextoComp";
            this.lbTextoComp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbTextoComp.SizeF = new System.Drawing.SizeF(533.4998F, 23.54178F);
            this.lbTextoComp.StylePriority.UseBorders = false;
            this.lbTextoComp.StylePriority.UseFont = false;
            this.lbTextoComp.StylePriority.UsePadding = false;
            this.lbTextoComp.StylePriority.UseTextAlignment = false;
            this.lbTextoComp.Text = "Sello Digital";
            this.lbTextoComp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(220.5F, 219.4583F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(103.125F, 18.49969F);
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UsePadding = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "FOLIO FISCAL:";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbFolioFiscal
            // 
            this.lbFolioFiscal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFolioFiscal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFolioFiscal.LocationFloat = new DevExpress.Utils.PointFloat(323.625F, 219.4583F);
            this.lbFolioFiscal.Multiline = true;
            this.lbFolioFiscal.Name = "lbFolioFiscal";
            this.lbFolioFiscal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbFolioFiscal.SizeF = new System.Drawing.SizeF(430.3749F, 18.49969F);
            this.lbFolioFiscal.StylePriority.UseBorders = false;
            this.lbFolioFiscal.StylePriority.UseFont = false;
            this.lbFolioFiscal.StylePriority.UsePadding = false;
            this.lbFolioFiscal.StylePriority.UseTextAlignment = false;
            this.lbFolioFiscal.Text = "FOLIO FISCAL:";
            this.lbFolioFiscal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // brQr
            // 
            this.brQr.AutoModule = true;
            this.brQr.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 219.4583F);
            this.brQr.Module = 5.6F;
            this.brQr.Name = "brQr";
            this.brQr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.brQr.ShowText = false;
            this.brQr.SizeF = new System.Drawing.SizeF(210F, 210F);
            this.brQr.StylePriority.UsePadding = false;
            this.brQr.StylePriority.UseTextAlignment = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version10;
            this.brQr.Symbology = qrCodeGenerator1;
            this.brQr.Text = "?re=AAAA010101AAA&rr=XAXX010101000&tt=15.00&id=00000000-0000-0000-0000-000000000000";
            this.brQr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(220.5F, 244.4583F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(532.2083F, 23.00002F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "SELLO DIGITAL DEL EMISOR";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 145.0833F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(763.9999F, 23.00002F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Cadena original del complemento de certificación digital del SAT";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape10
            // 
            this.xrShape10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape10.FillColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.xrShape10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 145.0833F);
            this.xrShape10.Name = "xrShape10";
            shapeRectangle4.Fillet = 40;
            this.xrShape10.Shape = shapeRectangle4;
            this.xrShape10.SizeF = new System.Drawing.SizeF(763.9999F, 23.00002F);
            this.xrShape10.StylePriority.UseBorders = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel6.Font = new System.Drawing.Font("Trebuchet MS", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(763.9999F, 4.083315F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(463.5417F, 4.083315F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(290.4582F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "TOTAL";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalHosp
            // 
            this.lbTotalHosp.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbTotalHosp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalHosp.LocationFloat = new DevExpress.Utils.PointFloat(600F, 96.08331F);
            this.lbTotalHosp.Multiline = true;
            this.lbTotalHosp.Name = "lbTotalHosp";
            this.lbTotalHosp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalHosp.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbTotalHosp.StylePriority.UseBorders = false;
            this.lbTotalHosp.StylePriority.UseFont = false;
            this.lbTotalHosp.StylePriority.UseTextAlignment = false;
            this.lbTotalHosp.Text = "Factura.Hosp";
            this.lbTotalHosp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTituloHosp
            // 
            this.lbTituloHosp.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTituloHosp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloHosp.LocationFloat = new DevExpress.Utils.PointFloat(469.5417F, 96.08331F);
            this.lbTituloHosp.Name = "lbTituloHosp";
            this.lbTituloHosp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloHosp.SizeF = new System.Drawing.SizeF(130.4583F, 23F);
            this.lbTituloHosp.StylePriority.UseBorders = false;
            this.lbTituloHosp.StylePriority.UseFont = false;
            this.lbTituloHosp.StylePriority.UseTextAlignment = false;
            this.lbTituloHosp.Text = "Imp. Hospedaje (ISH):";
            this.lbTituloHosp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbSubtotal
            // 
            this.lbSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbSubtotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(600F, 27.08331F);
            this.lbSubtotal.Multiline = true;
            this.lbSubtotal.Name = "lbSubtotal";
            this.lbSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSubtotal.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbSubtotal.StylePriority.UseBorders = false;
            this.lbSubtotal.StylePriority.UseFont = false;
            this.lbSubtotal.StylePriority.UseTextAlignment = false;
            this.lbSubtotal.Text = "Factura.Subtotal";
            this.lbSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDescuento
            // 
            this.lbDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDescuento.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescuento.LocationFloat = new DevExpress.Utils.PointFloat(600F, 50.08331F);
            this.lbDescuento.Multiline = true;
            this.lbDescuento.Name = "lbDescuento";
            this.lbDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDescuento.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbDescuento.StylePriority.UseBorders = false;
            this.lbDescuento.StylePriority.UseFont = false;
            this.lbDescuento.StylePriority.UseTextAlignment = false;
            this.lbDescuento.Text = "Factura.Descuento";
            this.lbDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbMetodoPago
            // 
            this.lbMetodoPago.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 110.0833F);
            this.lbMetodoPago.Multiline = true;
            this.lbMetodoPago.Name = "lbMetodoPago";
            this.lbMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMetodoPago.SizeF = new System.Drawing.SizeF(411.3333F, 31.99998F);
            this.lbMetodoPago.StylePriority.UseFont = false;
            this.lbMetodoPago.StylePriority.UseTextAlignment = false;
            this.lbMetodoPago.Text = "Factura.MetodoPago";
            this.lbMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbFormaPago.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFormaPago.LocationFloat = new DevExpress.Utils.PointFloat(25F, 27.08331F);
            this.lbFormaPago.Multiline = true;
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFormaPago.SizeF = new System.Drawing.SizeF(411.3333F, 25F);
            this.lbFormaPago.StylePriority.UseBorders = false;
            this.lbFormaPago.StylePriority.UseFont = false;
            this.lbFormaPago.StylePriority.UseTextAlignment = false;
            this.lbFormaPago.Text = "Factura.FormaDePago";
            this.lbFormaPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalConLetra
            // 
            this.lbTotalConLetra.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalConLetra.LocationFloat = new DevExpress.Utils.PointFloat(25F, 52.08331F);
            this.lbTotalConLetra.Multiline = true;
            this.lbTotalConLetra.Name = "lbTotalConLetra";
            this.lbTotalConLetra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalConLetra.SizeF = new System.Drawing.SizeF(411.3333F, 35F);
            this.lbTotalConLetra.StylePriority.UseFont = false;
            this.lbTotalConLetra.StylePriority.UseTextAlignment = false;
            this.lbTotalConLetra.Text = "Factura.TotalAPagarLetra";
            this.lbTotalConLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloIva
            // 
            this.lbTituloIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTituloIva.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloIva.LocationFloat = new DevExpress.Utils.PointFloat(469.5417F, 73.08331F);
            this.lbTituloIva.Name = "lbTituloIva";
            this.lbTituloIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloIva.SizeF = new System.Drawing.SizeF(130.4583F, 23F);
            this.lbTituloIva.StylePriority.UseBorders = false;
            this.lbTituloIva.StylePriority.UseFont = false;
            this.lbTituloIva.StylePriority.UseTextAlignment = false;
            this.lbTituloIva.Text = "Factura.TituloIva";
            this.lbTituloIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalIva
            // 
            this.lbTotalIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalIva.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalIva.LocationFloat = new DevExpress.Utils.PointFloat(600F, 73.08331F);
            this.lbTotalIva.Multiline = true;
            this.lbTotalIva.Name = "lbTotalIva";
            this.lbTotalIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalIva.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbTotalIva.StylePriority.UseBorders = false;
            this.lbTotalIva.StylePriority.UseFont = false;
            this.lbTotalIva.StylePriority.UseTextAlignment = false;
            this.lbTotalIva.Text = "Factura.Iva";
            this.lbTotalIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotal
            // 
            this.lbTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal.LocationFloat = new DevExpress.Utils.PointFloat(600F, 119.0833F);
            this.lbTotal.Multiline = true;
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotal.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbTotal.StylePriority.UseBorders = false;
            this.lbTotal.StylePriority.UseFont = false;
            this.lbTotal.StylePriority.UseTextAlignment = false;
            this.lbTotal.Text = "Factura.Total";
            this.lbTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(469.5417F, 27.08331F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(130.4583F, 23F);
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "Subtotal:";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape9
            // 
            this.xrShape9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape9.FillColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(463.5417F, 4.083315F);
            this.xrShape9.Name = "xrShape9";
            shapeRectangle5.Fillet = 40;
            this.xrShape9.Shape = shapeRectangle5;
            this.xrShape9.SizeF = new System.Drawing.SizeF(291.4997F, 23F);
            this.xrShape9.StylePriority.UseBorders = false;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(469.5417F, 119.0833F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(130.4583F, 23F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Total:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 87.08331F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(437.9583F, 23F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "METODO DE PAGO";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(437.9583F, 23F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "TOTAL CON LETRA";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(469.5417F, 50.08331F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(130.4583F, 23F);
            this.xrLabel32.StylePriority.UseBorders = false;
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "Descuento:";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape8
            // 
            this.xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(463.5417F, 4.083318F);
            this.xrShape8.Name = "xrShape8";
            shapeRectangle6.Fillet = 10;
            this.xrShape8.Shape = shapeRectangle6;
            this.xrShape8.SizeF = new System.Drawing.SizeF(291.4998F, 138F);
            // 
            // xrShape7
            // 
            this.xrShape7.FillColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 87.08331F);
            this.xrShape7.Name = "xrShape7";
            shapeRectangle7.Fillet = 20;
            this.xrShape7.Shape = shapeRectangle7;
            this.xrShape7.SizeF = new System.Drawing.SizeF(437.9583F, 23F);
            // 
            // xrShape5
            // 
            this.xrShape5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape5.FillColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrShape5.Name = "xrShape5";
            shapeRectangle8.Fillet = 40;
            this.xrShape5.Shape = shapeRectangle8;
            this.xrShape5.SizeF = new System.Drawing.SizeF(437.9583F, 23F);
            this.xrShape5.StylePriority.UseBorders = false;
            // 
            // xrShape6
            // 
            this.xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083318F);
            this.xrShape6.Name = "xrShape6";
            shapeRectangle9.Fillet = 10;
            this.xrShape6.Shape = shapeRectangle9;
            this.xrShape6.SizeF = new System.Drawing.SizeF(437.9583F, 138F);
            // 
            // xrShape16
            // 
            this.xrShape16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape16.FillColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.xrShape16.LocationFloat = new DevExpress.Utils.PointFloat(220.5F, 244.4583F);
            this.xrShape16.Name = "xrShape16";
            shapeRectangle10.Fillet = 40;
            this.xrShape16.Shape = shapeRectangle10;
            this.xrShape16.SizeF = new System.Drawing.SizeF(533.4998F, 23.00002F);
            this.xrShape16.StylePriority.UseBorders = false;
            // 
            // lbCadenaOriginalSat
            // 
            this.lbCadenaOriginalSat.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbCadenaOriginalSat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCadenaOriginalSat.LocationFloat = new DevExpress.Utils.PointFloat(0F, 153.0833F);
            this.lbCadenaOriginalSat.Multiline = true;
            this.lbCadenaOriginalSat.Name = "lbCadenaOriginalSat";
            this.lbCadenaOriginalSat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbCadenaOriginalSat.SizeF = new System.Drawing.SizeF(763.9999F, 44.375F);
            this.lbCadenaOriginalSat.StylePriority.UseBorders = false;
            this.lbCadenaOriginalSat.StylePriority.UseFont = false;
            this.lbCadenaOriginalSat.StylePriority.UsePadding = false;
            this.lbCadenaOriginalSat.StylePriority.UseTextAlignment = false;
            this.lbCadenaOriginalSat.Text = "Cadena Original";
            this.lbCadenaOriginalSat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbSelloDigitalEmisor
            // 
            this.lbSelloDigitalEmisor.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbSelloDigitalEmisor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSelloDigitalEmisor.LocationFloat = new DevExpress.Utils.PointFloat(220.5F, 256.9583F);
            this.lbSelloDigitalEmisor.Multiline = true;
            this.lbSelloDigitalEmisor.Name = "lbSelloDigitalEmisor";
            this.lbSelloDigitalEmisor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigitalEmisor.SizeF = new System.Drawing.SizeF(532.2083F, 44.37512F);
            this.lbSelloDigitalEmisor.StylePriority.UseBorders = false;
            this.lbSelloDigitalEmisor.StylePriority.UseFont = false;
            this.lbSelloDigitalEmisor.StylePriority.UsePadding = false;
            this.lbSelloDigitalEmisor.StylePriority.UseTextAlignment = false;
            this.lbSelloDigitalEmisor.Text = "Sello Digital";
            this.lbSelloDigitalEmisor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbSelloDigitalSat
            // 
            this.lbSelloDigitalSat.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbSelloDigitalSat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSelloDigitalSat.LocationFloat = new DevExpress.Utils.PointFloat(220.5F, 319.9583F);
            this.lbSelloDigitalSat.Multiline = true;
            this.lbSelloDigitalSat.Name = "lbSelloDigitalSat";
            this.lbSelloDigitalSat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigitalSat.SizeF = new System.Drawing.SizeF(533.4998F, 53.75012F);
            this.lbSelloDigitalSat.StylePriority.UseBorders = false;
            this.lbSelloDigitalSat.StylePriority.UseFont = false;
            this.lbSelloDigitalSat.StylePriority.UsePadding = false;
            this.lbSelloDigitalSat.StylePriority.UseTextAlignment = false;
            this.lbSelloDigitalSat.Text = "Sello Digital";
            this.lbSelloDigitalSat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.ReportHeader.HeightF = 102.9716F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lbRRfc
            // 
            this.lbRRfc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbRDireccion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbRRazonSocial.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrShape14.FillColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.xrShape14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrShape14.Name = "xrShape14";
            shapeRectangle11.Fillet = 40;
            this.xrShape14.Shape = shapeRectangle11;
            this.xrShape14.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            // 
            // xrShape13
            // 
            this.xrShape13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18.5F);
            this.xrShape13.Name = "xrShape13";
            shapeRectangle12.Fillet = 10;
            this.xrShape13.Shape = shapeRectangle12;
            this.xrShape13.SizeF = new System.Drawing.SizeF(764F, 79.5F);
            // 
            // ghCancelada
            // 
            this.ghCancelada.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCancelada});
            this.ghCancelada.HeightF = 60.83334F;
            this.ghCancelada.Level = 1;
            this.ghCancelada.Name = "ghCancelada";
            // 
            // lbCancelada
            // 
            this.lbCancelada.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCancelada.ForeColor = System.Drawing.Color.Red;
            this.lbCancelada.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbCancelada.Name = "lbCancelada";
            this.lbCancelada.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCancelada.SizeF = new System.Drawing.SizeF(763.9999F, 60.83334F);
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
            // lbLeyenda
            // 
            this.lbLeyenda.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 19.04166F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "Leyenda";
            this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbLeyenda});
            this.ReportFooter.HeightF = 19.04166F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(663.9999F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(99.99994F, 16.04167F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.lbTexto.Font = new System.Drawing.Font("Trebuchet MS", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTexto.LocationFloat = new DevExpress.Utils.PointFloat(77.58333F, 0F);
            this.lbTexto.Name = "lbTexto";
            this.lbTexto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTexto.SizeF = new System.Drawing.SizeF(580.0414F, 16.04167F);
            this.lbTexto.StylePriority.UseFont = false;
            this.lbTexto.StylePriority.UseTextAlignment = false;
            this.lbTexto.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            this.lbTexto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrFacturaVerHospCfdi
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
            this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 100);
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
