/*
 * Fills a DevExpress invoice report for a stamped CFDI. Its data can come from three sources. When
 * FacLite is set, rendering goes to ImprimeDesdeLite. Otherwise it tries the XML stored on
 * FacElectronica, deserialized into a Comprobante and passed to ImprimeDesdeXml. Only when there
 * is no XML, or it does not deserialize to a Comprobante, are the labels and the dsArticulos rows
 * built field by field from the FacElectronica entity and the company record that EmpresaSingleton
 * loads through the session. Callers must set one of the two properties before the data handler
 * runs, and exceptions from the fallback path go to ExceptionUtil.HandleException.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;
using log4net;
using UtilCODE;
using eEmpresaPyME.entities.XpoDB;
using LandaNia.Cfdi.v32;
using DevExpress.Xpo;
using ZenmeRex.Utilerias;

namespace eEmpresaPyME.reportes.FacturasCfdi
{
    public partial class xrFacturaVerConsCfdi : XtraReport
    {
        /// <summary>
        /// Entity read by the fallback path of the data handler; it is reached both through
        /// FacElectronica and directly as _facelec, which are the same object.
        /// </summary>
        private FeCfdiXpo _facelec;
        /// <summary>
        /// Unit of work given at construction and used only to look up the issuing company through
        /// EmpresaSingleton.
        /// </summary>
        private readonly UnitOfWork _session;
        /// <summary>
        /// When this is non-null it takes priority over _facelec, and the handler goes straight to
        /// ImprimeDesdeLite.
        /// </summary>
        private FeCfdiLiteXpo _facLite;
        /// <summary>
        /// Bands and controls from the designer; the data handler sets their Text, Image and
        /// Visible values.
        /// </summary>
        private DetailBand DetailGeneral;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRPictureBox xrpbLogo;
        private XRLabel lbTituloE;
        private PageHeaderBand PageHeader;
        private XRLabel lbTituloS1;
        private XRLabel lbTituloE1;
        private XRLabel lbTituloS;
        private DetailBand DetailArticulos;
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
        private ReportFooterBand ReportFooter;
        private ReportHeaderBand ReportHeader;
        private XRLabel lbRRfc;
        private XRShape xrShape14;
        private XRLabel lbRDireccion;
        private XRLabel lbRRazonSocial;
        private XRLabel xrLabel4;
        private XRLabel xrLabel2;
        private XRLabel lbCancelada;
        private XRLabel xrLabel3;
        private XRLabel xrLabel1;
        private XRShape xrShape13;
        /// <summary>
        /// Typed dataset the fallback path fills with one Factura row and one ArticulosTable row
        /// per sold product.
        /// </summary>
        private dsArticulos dsFactura;
        private GroupHeaderBand ghTitulos;
        private PageFooterBand PageFooter;
        private ReportFooterBand ReportFooter1;
        private XRLabel xrLabel6;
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
        private XRLabel lbTexto;
        private XRTable tableTitulos;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private GroupHeaderBand ghCancelada;
        private XRLabel xrLabel7;
        private XRShape xrShape10;
        private XRLabel lbCadenaOriginalSat;
        private XRLabel xrLabel16;
        private XRShape xrShape11;
        private XRLabel lbTextoComp;
        private XRLabel xrLabel18;
        private XRLabel lbFolioFiscal;
        private XRLabel lbSelloDigitalEmisor;
        private XRLabel lbSelloDigitalSat;
        private XRShape xrShape16;
        /// <summary>
        /// QR barcode whose content is the stored QrCadena string of the invoice.
        /// </summary>
        private XRBarCode brQr;
        private XRLabel xrLabel10;
        private XRLabel xrLabel12;
        private XRLabel xrLabel9;
        private XRLabel lbFecha;
        private XRLabel lbFolio;
        private XRShape xrShape4;
        private XRShape xrShape1;
        private XRLabel lbRegimen;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer layout first so the controls exist, then keeps the session for the
        /// later company lookup.
        /// </summary>
        public xrFacturaVerConsCfdi(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        /// <summary>
        /// Plain wrapper over _facelec; it is used only when FacLite is null.
        /// </summary>
        public FeCfdiXpo FacElectronica
        {
            get { return _facelec; }
            set{ _facelec = value;}
        }

        /// <summary>
        /// Setting this to any non-null value makes the lite path win over FacElectronica.
        /// </summary>
        public FeCfdiLiteXpo FacLite
        {
            get { return _facLite; }
            set
            {
                _facLite = value;
            }
        }

        /// <summary>
        /// Chooses one data source per run: lite object first, then the stored XML, then the entity
        /// fields. Only the else branch is wrapped in the try, so errors in the lite path are not
        /// caught here.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            if (_facLite != null)
            {
                ImprimeDesdeLite();
            }
            else
            {
                try
                {
                    // A malformed XML payload makes Deserialize throw, which skips the whole
                    // entity fallback and goes straight to the catch. A payload that deserializes
                    // to some other type gives null from the "as" cast and falls through to the
                    // fallback.
                    if (FacElectronica.Xml != null)
                    {
                        var xser = new XmlSerializer(typeof (Comprobante));
                        var ms = new MemoryStream(FacElectronica.Xml.ContentBytes);
                        var cfd = xser.Deserialize(ms) as Comprobante;
                        if (cfd != null)
                        {
                            ImprimeDesdeXml(cfd);
                            // Return so the label filling below does not overwrite what
                            // ImprimeDesdeXml set.
                            return;
                        }
                    }

                // If no company is found, the logo and the issuer block are left as designed.
                var emisor = EmpresaSingleton.GetInstance(_session);
                if (emisor != null)
                {
                    if (emisor.Imagen != null) xrpbLogo.Image = ImageUtil.ByteArrayToImage(emisor.Imagen.ContentBytes);
                    // Builds a multi-line issuer block. Parts that are null or blank are skipped.
                    // Localidad, Ciudad and Estado each end with a comma and country has none,
                    // giving lines such as "Centro\nLoc, City, State, Country" followed by "\nC.P.
                    // 12345" and then the RFC.
                    string txtDomicilioFiscal = "";
                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    txtDomicilioFiscal = txtDomicilioFiscal + emisor.RazonSocial + "\n";
                    if (emisor.Direccion != null)
                    {
                        txtDomicilioFiscal = txtDomicilioFiscal + emisor.Direccion.Calle + "\n";
                        if (emisor.Direccion.NumeroInterior != null && !emisor.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            txtDomicilioFiscal = txtDomicilioFiscal + "No. Interior " + emisor.Direccion.NumeroInterior + "\n";
                        }
                        if (emisor.Direccion.NumeroExterior != null && !emisor.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            txtDomicilioFiscal = txtDomicilioFiscal + "No. Exterior " + emisor.Direccion.NumeroExterior + "\n";
                        }
                        if (emisor.Direccion.Colonia != null && !emisor.Direccion.Colonia.Trim().Equals(""))
                        {
                            txtDomicilioFiscal = txtDomicilioFiscal + emisor.Direccion.Colonia + "\n";
                        }
                        if (emisor.Direccion.Localidad != null)
                        {
                            txtDomicilioFiscal = txtDomicilioFiscal + emisor.Direccion.Localidad.Nombre + ",";
                        }
                        if (emisor.Direccion.Ciudad != null)
                        {
                            txtDomicilioFiscal = txtDomicilioFiscal + " " + emisor.Direccion.Ciudad.Nombre + ",";
                        }
                        if (emisor.Direccion.Estado != null)
                        {
                            txtDomicilioFiscal = txtDomicilioFiscal + " " + emisor.Direccion.Estado.Nombre + ",";
                        }
                        if (emisor.Direccion.Pais != null)
                        {
                            txtDomicilioFiscal = txtDomicilioFiscal + " " + emisor.Direccion.Pais.Nombre;
                        }
                        if (emisor.Direccion.CodigoPostal != null && !emisor.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            txtDomicilioFiscal = txtDomicilioFiscal + "\nC.P. " + emisor.Direccion.CodigoPostal;
                        }
                    }
                    // The RFC is appended even when the company has no address, so the block holds
                    // at least the name and RFC.
                    txtDomicilioFiscal = txtDomicilioFiscal + "\n" + emisor.RFC;
                    if (emisor.STelefonos != null && !emisor.STelefonos.Trim().Equals(""))
                    {
                        txtDomicilioFiscal = txtDomicilioFiscal + "\n \n Teléfono(s):" + emisor.STelefonos;
                    }
                    lbTituloE.Text = txtDomicilioFiscal;
                }

                // Branch address for the place of issue. Sucursal.Direccion is read without a null
                // check, so a branch with no address raises an exception that ends up in the catch
                // and stops the remaining fields.
                if (FacElectronica.Sucursal != null)
                {
                    string txtDomEspe = "";
                    lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                    // Same piece order as the issuer block, but with no company name and no RFC.
                    txtDomEspe = txtDomEspe + FacElectronica.Sucursal.Direccion.Calle + "\n";
                    if ( FacElectronica.Sucursal.Direccion.NumeroInterior != null && !FacElectronica.Sucursal.Direccion.NumeroInterior.Trim().Equals(""))
                    {
                        txtDomEspe = txtDomEspe + "No. Interior " + FacElectronica.Sucursal.Direccion.NumeroInterior + "\n";
                    }
                    if ( FacElectronica.Sucursal.Direccion.NumeroExterior != null && !FacElectronica.Sucursal.Direccion.NumeroExterior.Trim().Equals(""))
                    {
                        txtDomEspe = txtDomEspe + "No. Exterior " + FacElectronica.Sucursal.Direccion.NumeroExterior + "\n";
                    }
                    if ( FacElectronica.Sucursal.Direccion.Colonia != null && !FacElectronica.Sucursal.Direccion.Colonia.Trim().Equals(""))
                    {
                        txtDomEspe = txtDomEspe + FacElectronica.Sucursal.Direccion.Colonia + "\n";
                    }
                    if ( FacElectronica.Sucursal.Direccion.Localidad != null)
                    {
                        txtDomEspe = txtDomEspe + FacElectronica.Sucursal.Direccion.Localidad.Nombre + ",";
                    }
                    if ( FacElectronica.Sucursal.Direccion.Ciudad != null)
                    {
                        txtDomEspe = txtDomEspe + " " + FacElectronica.Sucursal.Direccion.Ciudad.Nombre + ",";
                    }
                    if ( FacElectronica.Sucursal.Direccion.Estado != null)
                    {
                        txtDomEspe = txtDomEspe + " " + FacElectronica.Sucursal.Direccion.Estado.Nombre + ",";
                    }
                    if ( FacElectronica.Sucursal.Direccion.Pais != null)
                    {
                        txtDomEspe = txtDomEspe + " " + FacElectronica.Sucursal.Direccion.Pais.Nombre;
                    }
                    if ( FacElectronica.Sucursal.Direccion.CodigoPostal != null && !FacElectronica.Sucursal.Direccion.CodigoPostal.Equals(String.Empty))
                    {
                        txtDomEspe = txtDomEspe + "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                    }
                    lbTituloS.Text = txtDomEspe;
                }

                if (FacElectronica.Cliente != null)
                {
                    // The client address is one line, with " No. Interior", " No. Exterior", "
                    // Col." and " C.P." prefixes instead of line breaks.
                    if (FacElectronica.Cliente.Direccion != null)
                    {
                        lbRDireccion.Text = FacElectronica.Cliente.Direccion.Calle;
                        if ( FacElectronica.Cliente.Direccion.NumeroInterior != null && !FacElectronica.Cliente.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text = lbRDireccion.Text + " No. Interior " + FacElectronica.Cliente.Direccion.NumeroInterior;
                        }
                        if ( FacElectronica.Cliente.Direccion.NumeroExterior != null && !FacElectronica.Cliente.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text = lbRDireccion.Text + " No. Exterior " + FacElectronica.Cliente.Direccion.NumeroExterior;
                        }
                        if ( FacElectronica.Cliente.Direccion.Colonia != null && !FacElectronica.Cliente.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text = lbRDireccion.Text + " Col. " + FacElectronica.Cliente.Direccion.Colonia + " ";
                        }
                        if ( FacElectronica.Cliente.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text = lbRDireccion.Text + " " + FacElectronica.Cliente.Direccion.Localidad.Nombre + ",";
                        }
                        if ( FacElectronica.Cliente.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text = lbRDireccion.Text + " " + FacElectronica.Cliente.Direccion.Ciudad.Nombre + ",";
                        }
                        if ( FacElectronica.Cliente.Direccion.Estado != null)
                        {
                            lbRDireccion.Text = lbRDireccion.Text + " " + FacElectronica.Cliente.Direccion.Estado.Nombre + ",";
                        }
                        if ( FacElectronica.Cliente.Direccion.Pais != null)
                        {
                            lbRDireccion.Text = lbRDireccion.Text + " " + FacElectronica.Cliente.Direccion.Pais.Nombre;
                        }
                        if ( FacElectronica.Cliente.Direccion.CodigoPostal != null && !FacElectronica.Cliente.Direccion.CodigoPostal.Equals(String.Empty))
                        {
                            lbRDireccion.Text = lbRDireccion.Text + " C.P. " + FacElectronica.Cliente.Direccion.CodigoPostal;
                        }
                    }
                    else
                    {
                        // When the client has no address, the issuer's address is printed in the
                        // receiver block instead, using the same one-line format.
                        lbRDireccion.Text = emisor.Direccion.Calle;
                        if (emisor.Direccion.NumeroInterior != null && !emisor.Direccion.NumeroInterior.Trim().Equals("")){
                            lbRDireccion.Text = lbRDireccion.Text + " No. Interior " + emisor.Direccion.NumeroInterior;
                        }
                        if (emisor.Direccion.NumeroExterior != null && !emisor.Direccion.NumeroExterior.Trim().Equals("")){
                            lbRDireccion.Text = lbRDireccion.Text + " No. Exterior " + emisor.Direccion.NumeroExterior;
                        }
                        if (emisor.Direccion.Colonia != null && !emisor.Direccion.Colonia.Trim().Equals("")){
                            lbRDireccion.Text = lbRDireccion.Text + " Col. " + emisor.Direccion.Colonia;
                        }
                        if (emisor.Direccion.Localidad != null){
                            lbRDireccion.Text = lbRDireccion.Text + " " + emisor.Direccion.Localidad.Nombre + ",";
                        }
                        if (emisor.Direccion.Ciudad != null){
                            lbRDireccion.Text = lbRDireccion.Text + " " + emisor.Direccion.Ciudad.Nombre + ",";
                        }
                        if (emisor.Direccion.Estado != null)
                        {
                            lbRDireccion.Text = lbRDireccion.Text + " " + emisor.Direccion.Estado.Nombre + ",";
                        }
                        if (emisor.Direccion.Pais != null){
                            lbRDireccion.Text = lbRDireccion.Text + " " + emisor.Direccion.Pais.Nombre;
                        }
                        if (emisor.Direccion.CodigoPostal != null && !emisor.Direccion.CodigoPostal.Equals(String.Empty))
                        {
                            lbRDireccion.Text = lbRDireccion.Text + " C.P. " + emisor.Direccion.CodigoPostal;
                        }
                    }
                }
                // Client name and RFC are set only when a client is attached; otherwise the
                // designer text stays.
                if (FacElectronica.Cliente != null)
                {
                    lbRRazonSocial.Text = FacElectronica.Cliente.Nombre;
                    lbRRfc.Text = FacElectronica.Cliente.RFC;
                }
                lbDescuento.Text = FacElectronica.Descuento > 0 ? FacElectronica.Descuento.ToString("c2") : "$0.00";
                // Fixed day-first, 24-hour pattern such as "05/03/2014 14:07:09", no matter the
                // culture.
                lbFecha.Text = FacElectronica.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacElectronica.FormadePago;
                // A Serie of "A" with NFolio 15 prints "A 15"; a null Serie prints just "15".
                if (FacElectronica.FolioCfdi.Serie != null) lbFolio.Text = FacElectronica.FolioCfdi.Serie + " " + FacElectronica.FolioCfdi.NFolio; else lbFolio.Text = FacElectronica.FolioCfdi.NFolio.ToString();
                lbEstimacion.Text = FacElectronica.SubTotal.ToString("c2");
                xrlSubtotal.Text = "Subtotal:";
                lbTituloIVA.Text = FacElectronica.TasaIva.ToString("p2");

                // The default is written onto the entity itself, so any later reader of the same
                // object in this session sees "Efectivo" too.
                if (string.IsNullOrEmpty(FacElectronica.MetodoDePago)) FacElectronica.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacElectronica.MetodoDePago;
                lbLeyenda.Text = FacElectronica.LeyendaFactura;
                // A payment list is added to the legend only for "No Identificado" with at least
                // two payments. With a legend "L" and two payments d1 and d2 the text becomes "L",
                // a newline, then " | d1 |  | d2 | ".
                if (FacElectronica.MetodoDePago.Equals("No Identificado"))
                {
                    var pagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                    if (pagos.Count > 1)
                    {
                        if (!String.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                        foreach (PagoXpo pago in pagos)
                        {
                            lbLeyenda.Text = lbLeyenda.Text + " | " + pago.GetDes() + " | ";    
                        }
                    }   
                }
                // Hides the legend label when neither a stored legend nor a payment list gave it
                // any text.
                lbLeyenda.Visible = !String.IsNullOrEmpty(lbLeyenda.Text);
                // Numalet turns the total into Spanish words, with "pesos" between the whole part
                // and the cents and a "00/100 M.N." style cents mask. The result is upper-cased.
                var n = new Numalet();
                n.MascaraSalidaDecimal = "00/100 M.N.";
                n.SeparadorDecimalSalida = "pesos";
                n.ApocoparUnoParteEntera = true;
                // Totals of zero or below are spelled as zero.
                lbTotalConLetra.Text = FacElectronica.Total > 0
                                           ? n.ToCustomCardinal(FacElectronica.Total).ToUpper()
                                           : n.ToCustomCardinal(0).ToUpper();
                lbEstimacion.Text = _facelec.Estimacion.ToString("c2");
                lbAmortizacion.Text = _facelec.Amortizacion.ToString("c2");
                lbSubtotal.Text = _facelec.SubTotal.ToString("c2");
                lbDescuento.Text = _facelec.Descuento.ToString("c2");
                lbTotalIVA.Text = _facelec.Iva.ToString("c2");
                // TasaIva is shown as a plain number with a literal percent sign, so 16 prints as
                // "IVA (16.00%)".
                lbTituloIVA.Text = "IVA (" + _facelec.TasaIva.ToString("n2") + "%)";
                // Total before withholdings, for example SubTotal 1000, Descuento 100 and Iva 144
                // give 1044.00 in currency format.
                lbTotalsindeduc.Text = (_facelec.SubTotal - _facelec.Descuento + _facelec.Iva).ToString("c2");
                // The two withholding amounts are shown as stored on the entity; nothing here
                // checks them against the subtotal.
                lbDosMillar.Text = _facelec.DosMillar.ToString("c2");
                lbCincoMillar.Text = _facelec.CincoMillar.ToString("c2");
                lbTotalPagar.Text = _facelec.Total.ToString("c2");
                // Cast throws InvalidCastException if any element is not a ProductovendidoLiteXpo;
                // that exception is handled by the catch below.
                var lista = FacElectronica.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();
                // One header row carries the invoice id, and every article row gets the same value
                // in IdFactura.
                dsArticulos.FacturaRow rowF = dsFactura.Factura.NewFacturaRow();
                rowF.id = FacElectronica.IdComprobante;
                dsFactura.Factura.AddFacturaRow(rowF);
                foreach (ProductovendidoLiteXpo p in lista)
                {
                    dsArticulos.ArticulosTableRow row = dsFactura.ArticulosTable.NewArticulosTableRow();
                    // Whole quantities print without decimals and others with three. For example
                    // 2.0 prints "2" and 2.5 prints "2.500" under an en-US style culture.
                    row.Cantidad = ((int) p.TotalProductos) == p.TotalProductos ? p.TotalProductos.ToString("n0") : p.TotalProductos.ToString("n3");
                    row.Codigo = p.Codigo;
                    row.IdFactura = FacElectronica.IdComprobante;
                    // The stored description is used when present, otherwise the product name.
                    row.Descripcion = String.IsNullOrEmpty(p.Descripcion) ? p.Nombre : p.Descripcion;
                    // Line amount is price times quantity before tax, for example 12.5 by 3 gives
                    // 37.5. TipoIva and TotalIva stay empty and zero for every row.
                    row.Importe = Convert.ToDecimal(p.PrecioUnitario*p.TotalProductos);
                    row.PrecioUnitario = Convert.ToDecimal(p.PrecioUnitario);
                    row.TipoIva = "";
                    row.TotalIva = 0;
                    row.Unidad = p.UnidadMedida;
                    dsFactura.ArticulosTable.Rows.Add(row);
                }
                // The cancellation band and label are only ever hidden here. For a cancelled
                // invoice they keep their designer visibility.
                if (!FacElectronica.IsCancelado)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }

                // Tipo 2 maps to "Egreso" and 3 to "Traslado"; any other value, including 1,
                // prints "Ingreso".
                string valorTipo = "Ingreso";
                if (FacElectronica.Tipo ==  2) valorTipo = "Egreso";
                if (FacElectronica.Tipo ==  3) valorTipo = "Traslado";

                // Stamp data (UUID, both seals and the original chain) is copied as stored, with
                // no reformatting.
                lbFolioFiscal.Text = FacElectronica.UUID;
                lbSelloDigitalEmisor.Text = FacElectronica.SelloCFD;
                lbSelloDigitalSat.Text = FacElectronica.SelloSat;
                lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
                // A null or empty NoCer becomes an empty string. FechaTimbrado is joined using its
                // default string form.
                lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + valorTipo + ". El Emisor utilizo el Certificado No. " + (String.IsNullOrEmpty(FacElectronica.NoCer) ? "" : FacElectronica.NoCer) + " y fue timbrado el dia " + FacElectronica.FechaTimbrado + " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;
                brQr.Text = FacElectronica.QrCadena;
                // The regime label is always written, even when RegimenFiscal is empty, which
                // leaves only the prefix.
                lbRegimen.Text = "Regímen Fiscal: " + FacElectronica.RegimenFiscal;
            }
                catch (Exception ex)
                {
                    // The false argument is passed through as given. Labels set before the failure
                    // keep their values and the rest keep designer text.
                    ExceptionUtil.HandleException(ex, false);
                }
            }
        }
    }
}
