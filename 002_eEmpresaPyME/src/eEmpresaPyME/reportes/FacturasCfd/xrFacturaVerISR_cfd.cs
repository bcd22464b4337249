/*
 * Fills a DevExpress printed invoice layout for one electronic invoice entity, with withheld IVA
 * and ISR shown in the totals. When the report asks for data, the DataSourceDemanded handler takes
 * one of two paths. If the invoice has stored XML that deserializes to a Comprobante,
 * ImprimeDesdeXml fills the labels from it. Otherwise the handler builds every label from the
 * entity, the company record and their addresses. Either path then writes one Factura row and one
 * ArticulosTable row per sold product into the shared dsFactura dataset, which the main report and
 * its detail band read. FacElectronica must be assigned before the document is built, and the
 * constructor's session is used to look up the company.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Schemas;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using UtilCODE;
using ZenmeRex.Utilerias;

namespace eEmpresaPyME.reportes.FacturasCfd
{
    /// <summary>
    /// Report class whose layout is built in InitializeComponent and whose content is filled at run
    /// time by the DataSourceDemanded handler.
    /// </summary>
    public class xrFacturaVerISR_cfd : XtraReport
    {
        /// <summary>
        /// Backing field for FacElectronica. The handler and ImprimeDesdeXml read it both directly
        /// and through the property, so both names refer to the same invoice.
        /// </summary>
        private FacturaelectronicaXpo _facelec;
        /// <summary>
        /// Session handed to EmpresaSingleton.GetInstance on both fill paths to get the company
        /// shown as issuer.
        /// </summary>
        private readonly UnitOfWork _session;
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
        private XRLabel lbTituloE;
        private PageHeaderBand PageHeader;
        private XRLabel lbTituloS1;
        private XRLabel lbTituloE1;
        private XRLabel lbFecha;
        private XRLabel lbFolio;
        private XRLabel lbTituloS;
        private GroupHeaderBand ghTitulos;
        private DetailBand DetailArticulos;
        private DetailReportBand DetailReport2;
        private XRTable tableTitulos;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTable tableArticulos;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private ReportFooterBand ReportFooter1;
        private XRLabel lbSubtotal;
        private XRLabel lbDescuento;
        private XRLabel lbMetodoPago;
        private XRLabel lbFormaPago;
        private XRLabel lbTotalConLetra;
        private XRLabel lbTituloIva;
        private XRLabel lbTotalIva;
        private XRLabel lbTotal;
        private XRShape xrShape7;
        private XRLabel xrLabel31;
        private XRPageInfo xrPageInfo1;
        private XRShape xrShape8;
        private XRShape xrShape6;
        private XRShape xrShape5;
        private XRShape xrShape9;
        private XRLabel xrLabel35;
        private XRLabel xrLabel29;
        private XRLabel xrLabel26;
        private XRLabel xrLabel32;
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
        /// Typed dataset that both the report (DataMember "Factura") and DetailReport2 (DataMember
        /// "ArticulosTable") use as their DataSource. The handler fills it at run time.
        /// </summary>
        private dsArticulos dsFactura;
        /// <summary>
        /// Group header at Level 1 inside DetailReport2 that holds the large red cancellation
        /// caption. It is hidden at fill time unless the invoice is cancelled.
        /// </summary>
        private GroupHeaderBand ghCancelada;
        private XRLabel xrLabel5;
        private XRLabel lbISR;
        private XRLabel lbIvaRetenido;
        private XRLabel xrLabel6;
        private XRLabel xrLabel8;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel7;
        /// <summary>
        /// Starts hidden in the designer. It is shown only when the fill code leaves it with
        /// non-empty text.
        /// </summary>
        private XRLabel lbLeyenda;
        private XRLabel lbTexto;
        private XRLabel xrLabel11;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        private XRShape xrShape18;
        private XRLabel lbNumCertificado;
        private XRLabel lbAñoAprovacion;
        private XRLabel lbNumAprovacion;
        private XRLabel xrLabel16;
        private XRShape xrShape16;
        private XRLabel xrLabel10;
        private XRLabel lbCadenaOriginal;
        private XRShape xrShape12;
        private XRLabel lbSelloDigital;
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so that every label exists before any data is written.
        /// The session is only stored here, and the company lookup happens later in the data
        /// handler.
        /// </summary>
        public xrFacturaVerISR_cfd(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        /// <summary>
        /// Must be set before the report builds its document, because the handler reads
        /// FacElectronica.Xml on its first step. A null value raises an exception that goes to the
        /// handler's catch block.
        /// </summary>
        public FacturaelectronicaXpo FacElectronica { get { return _facelec; } set { _facelec = value; } }
      
        /// <summary>
        /// Wired to DataSourceDemanded in InitializeComponent, so it runs when the report needs its
        /// data. It fills labels and the dataset in place and returns nothing.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
             // Everything, including the call into ImprimeDesdeXml, sits inside this try. Any
             // failure ends filling at that point, and the report keeps whatever labels were
             // already set.
             try
             {
                 //este factura XML, seccion de codigo que deja la factura en formato XML
                 if (FacElectronica.Xml != null)
                 {
                     // Reads the stored XML bytes as a Comprobante. Malformed XML makes
                     // Deserialize throw, which jumps to the catch, and the entity-based fallback
                     // below is then skipped as well.
                     var srXml = new XmlSerializer(typeof(Comprobante));
                     var xmlFactura = new MemoryStream(FacElectronica.Xml.ContentBytes);
                     // The as cast yields null rather than throwing when the root object is not a
                     // Comprobante. In that case control falls through to the entity path.
                     var esqFactura = srXml.Deserialize(xmlFactura) as Comprobante;
                     if (esqFactura != null)
                     {
                         //este metodo permite imprimir la factura formato xml posee las caracteristicas de  las facturas electrupincas
                         ImprimeDesdeXml(esqFactura);
                         // Returning here matters because ImprimeDesdeXml already adds the Factura
                         // and ArticulosTable rows. Continuing would add a second Factura row and
                         // a second copy of every product line.
                         return;
                     }
                 }

                 // The company record supplies the logo, the issuer block and, when the invoice
                 // has no Cliente, the receiver address.
                 var empresa = EmpresaSingleton.GetInstance(_session);
                 if (empresa != null)
                 {
                     if (empresa.Imagen != null)
                     {
                         xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                     }

                     // Builds the multiline issuer block. It holds the name, then each address
                     // part on its own line, then the RFC, then optional phones.
                     string txt = string.Empty;
                     lbTituloE1.Text = "DOMICILIO FISCAL";

                     txt += empresa.RazonSocial + "\n";

                     if (empresa.Direccion != null)
                     {
                         txt += empresa.Direccion.Calle + "\n";

                         // Interior number, exterior number and colonia are skipped when null or
                         // only spaces, so blank catalog fields leave no empty lines.
                         if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                         {
                             txt += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                         }

                         if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                         {
                             txt += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                         }
                         if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                         {
                             txt += empresa.Direccion.Colonia +"\n";
                         }
                         // Localidad, ciudad and estado each end with a comma and pais does not. A
                         // full address therefore reads as one line like "L, C, E, P".
                         if (empresa.Direccion.Localidad != null)
                         {
                             txt += empresa.Direccion.Localidad.Nombre + ",";
                         }
                         if (empresa.Direccion.Ciudad != null)
                         {
                             txt += " " + empresa.Direccion.Ciudad.Nombre + ",";
                         }
                         if (empresa.Direccion.Estado != null)
                         {
                             txt += " " + empresa.Direccion.Estado.Nombre + ",";
                         }
                         if (empresa.Direccion.Pais != null)
                         {
                             txt += " " + empresa.Direccion.Pais.Nombre;
                         }
                         // The postal code check has no Trim, so a code made only of spaces still
                         // prints a "C.P." line.
                         if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                         {
                             txt += "\nC.P. " + empresa.Direccion.CodigoPostal;
                         }
                     }
                   
                     // The RFC is appended after the address even when Direccion is null, so it
                     // always closes the block.
                     txt += "\n" + empresa.RFC; 
                   

                     if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                     {
                         // The extra blank line separates the phones from the RFC. The phone line
                         // is added only when STelefonos has non-space text.
                         txt += "\n \n Teléfono(s):" + empresa.STelefonos;
                     }
                     lbTituloE.Text = txt;
                 }

                 // The branch block is built only when the invoice has a Sucursal. Otherwise
                 // lbTituloS1 and lbTituloS keep their designer text.
                 if (FacElectronica.Sucursal != null)
                 {
                     string txt = string.Empty;
                     lbTituloS1.Text = "DOMICILIO ESTABLECIMIENTO";
                     txt += FacElectronica.Sucursal.Direccion.Calle + "\n";

                     if (FacElectronica.Sucursal.Direccion.NumeroInterior != null && !FacElectronica.Sucursal.Direccion.NumeroInterior.Trim().Equals(""))
                     {
                         txt += "No. Interior " + FacElectronica.Sucursal.Direccion.NumeroInterior + "\n";
                     }

                     if (FacElectronica.Sucursal.Direccion.NumeroExterior != null && !FacElectronica.Sucursal.Direccion.NumeroExterior.Trim().Equals(""))
                     {
                         txt += "No. Exterior " + FacElectronica.Sucursal.Direccion.NumeroExterior + "\n";
                     }
                     if (FacElectronica.Sucursal.Direccion.Colonia != null && !FacElectronica.Sucursal.Direccion.Colonia.Trim().Equals(""))
                     {
                         txt += FacElectronica.Sucursal.Direccion.Colonia + "\n";
                     }
                     if (FacElectronica.Sucursal.Direccion.Localidad != null)
                     {
                         txt += FacElectronica.Sucursal.Direccion.Localidad.Nombre + ",";
                     }
                     if (FacElectronica.Sucursal.Direccion.Ciudad != null)
                     {
                         txt += " " + FacElectronica.Sucursal.Direccion.Ciudad.Nombre + ",";
                     }
                     if (FacElectronica.Sucursal.Direccion.Estado != null)
                     {
                         txt += " " + FacElectronica.Sucursal.Direccion.Estado.Nombre + ",";
                     }
                     if (FacElectronica.Sucursal.Direccion.Pais != null)
                     {
                         txt += " " + FacElectronica.Sucursal.Direccion.Pais.Nombre;
                     }
                     if (FacElectronica.Sucursal.Direccion.CodigoPostal != null && !FacElectronica.Sucursal.Direccion.CodigoPostal.Equals(string.Empty))
                     {
                         txt += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                     }
                     lbTituloS.Text = txt;
                 }

                 // Unlike the multiline header blocks, the client address is one running line with
                 // parts joined by spaces and a "Col." prefix.
                 if (FacElectronica.Cliente != null)
                 {
                     if (FacElectronica.Cliente.Direccion != null)
                     {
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
                     //COntrol de Direc del CLiente que no esta en los catalogos
                     lbRDireccion.Text = empresa.Direccion.Calle;
                     // In this branch the receiver address is built from the company's own
                     // address, using the same single-line format as the client case above.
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

                 // Name and RFC are set only for a catalog client. With no Cliente the two labels
                 // keep their designer text.
                 if (FacElectronica.Cliente != null)
                 {
                     lbRRazonSocial.Text = FacElectronica.Cliente.Nombre;
                     lbRRfc.Text = FacElectronica.Cliente.RFC;
                 }
                 // Any discount of zero or below shows the fixed text "$0.00" instead of a
                 // negative currency value. For example, 150 shows as "$150.00" under the current
                 // culture.
                 lbDescuento.Text = FacElectronica.Descuento > 0
                                        ? FacElectronica.Descuento.ToString("c2")
                                        : "$0.00";
                 // Day/month/year followed by 24-hour time down to seconds.
                 lbFecha.Text = FacElectronica.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                 lbFormaPago.Text = FacElectronica.FormadePago;
                 lbCadenaOriginal.Text = _facelec.CadenaOriginal;
                 lbSelloDigital.Text = _facelec.SelloDigital;
                 lbNumCertificado.Text = _facelec.Sucursal.NumeroCetificado;
                 lbAñoAprovacion.Text = _facelec.FolioCfd.AnioAprobacion.ToString();
                 lbNumAprovacion.Text =_facelec.FolioCfd.NumeroAprobacion.ToString();
                 // With a series the folio shows as series, space, number, for example "A 15".
                 // Without one it shows the number alone.
                 if (FacElectronica.FolioCfd.Serie != null)
                     lbFolio.Text = FacElectronica.FolioCfd.Serie + " " + FacElectronica.FolioCfd.NFolio;
                 else
                     lbFolio.Text = FacElectronica.FolioCfd.NFolio.ToString();
                 lbSubtotal.Text = FacElectronica.SubTotal.ToString("c2");
                 // The rate is shown with two decimals, so a TasaIva of 16 gives "IVA (16.00%)"
                 // under a culture that uses a dot.
                 lbTituloIva.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
                 lbTotalIva.Text = FacElectronica.Iva.ToString("c2");
                 lbTotal.Text = FacElectronica.Total.ToString("c2");
                 // This writes the default back onto the entity itself, not just the label. The
                 // "No Identificado" comparison below then never meets a null value.
                 if (string.IsNullOrEmpty(FacElectronica.MetodoDePago)) FacElectronica.MetodoDePago = "Efectivo";
                 lbMetodoPago.Text = FacElectronica.MetodoDePago;
                 lbLeyenda.Text = FacElectronica.LeyendaFactura;
                 // Only for "No Identificado" with more than one payment does the legend list each
                 // payment. Two payments A and B append " | A |  | B | ", placed after a line
                 // break if a legend already exists.
                 if (FacElectronica.MetodoDePago.Equals("No Identificado"))
                 {
                     var pagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                     if (pagos.Count > 1)
                     {
                         if (!string.IsNullOrEmpty(lbLeyenda.Text))
                             lbLeyenda.Text += Environment.NewLine;

                         foreach (PagoXpo p in pagos)
                         {
                             lbLeyenda.Text += string.Format(" | {0} | ", p.GetDes());
                         }
                     }
                 }

                 // The legend band line is shown only when, after the steps above, there is text
                 // to print.
                 lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);


                 // Numalet settings for spelling the total in pesos with a fixed "00/100 M.N."
                 // cents mask.
                 var toLetra = new Numalet {MascaraSalidaDecimal = "00/100 M.N.", SeparadorDecimalSalida = "pesos", ApocoparUnoParteEntera =

true};
                 // Totals of zero or below are spelled as zero, so a negative amount never reaches
                 // the converter. The result is upper-cased to match the rest of the footer.
                 lbTotalConLetra.Text = FacElectronica.Total > 0
                                            ? toLetra.ToCustomCardinal(FacElectronica.Total).ToUpper()
                                            : toLetra.ToCustomCardinal(0).ToUpper();

                 lbIvaRetenido.Text = FacElectronica.RetIva.ToString("c2");
                 lbISR.Text = FacElectronica.Isr.ToString("c2");

                 //recorriendo productos comprados
                 var pv = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
                 //agregando la factura al dataset, para que el detallereport se ejecute por cada producto
                 dsArticulos.FacturaRow r = dsFactura.Factura.NewFacturaRow();
                 // This single Factura row is what the main report iterates over (DataMember
                 // "Factura"), so the page header and footers are produced once for the invoice.
                 r.id = FacElectronica.IdComprobante;
                 dsFactura.Factura.AddFacturaRow(r);

                 // Each sold product becomes one ArticulosTable row, and DetailReport2 prints one
                 // table line per row.
                 foreach (ProductovendidoXpo p in pv)
                 {
                     dsArticulos.ArticulosTableRow row = dsFactura.ArticulosTable.NewArticulosTableRow();

                     // Whole quantities print without decimals and fractional ones with three. For
                     // example, 3.0 becomes "3" and 2.5 becomes "2.500" under a dot-decimal
                     // culture.
                     row.Cantidad = (int)p.TotalProductos == p.TotalProductos
                                    ? p.TotalProductos.ToString("n0")
                                    : p.TotalProductos.ToString("n3");
                     row.Codigo = p.Codigo;
                     row.IdFactura = FacElectronica.IdComprobante;
                     row.Descripcion = p.Descripcion;
                     // The line amount is computed here as price times quantity, not read from the
                     // entity. For example, 12.50 × 3 = 37.50.
                     row.Importe = Convert.ToDecimal(p.PrecioUnitario * p.TotalProductos);
                     row.PrecioUnitario =
                         Convert.ToDecimal(p.PrecioUnitario);
                     // Per-line tax columns get constant values. Only code, quantity, description,
                     // unit, unit price and amount are bound to table cells.
                     row.TipoIva = "";
                     row.TotalIva = 0;
                     row.Unidad = p.UnidadMedida;
                     dsFactura.ArticulosTable.Rows.Add(row);
                 }

                 // ghCancelada and its caption are visible by design. Hiding both for an active
                 // invoice means the "C A N C E L A D A" banner prints only for cancelled ones.
                 if (!FacElectronica.IsCancelado)
                 {
                     ghCancelada.Visible = false;
                     lbCancelada.Visible = false;
                 }
             }
             catch (Exception ex)
             {
                 // Errors are reported through ExceptionUtil instead of propagating to DevExpress.
                 // The document is still generated with whatever was filled before the failure.
                 ExceptionUtil.HandleException(ex, false);
             }
        }

        /// <summary>
        /// Fills the same labels and dataset as the entity path, but takes issuer, receiver, date,
        /// folio and payment form from the signed XML. Amounts, seal, certificate, approval data,
        /// payment method, legend and product lines still come from the entity.
        /// </summary>
        private void ImprimeDesdeXml(Comprobante esqFactura)
        {
            // The company is still needed here for the logo and phone numbers, which the
            // Comprobante does not carry.
            var empresa = EmpresaSingleton.GetInstance(_session);
            if (esqFactura != null)
            {
                if (empresa.Imagen != null)
                    xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);

                string txt = string.Empty;
                lbTituloE1.Text = "DOMICILIO FISCAL";

                // The issuer name and RFC come from the XML Emisor rather than the company record,
                // so the header matches what was stamped.
                txt += esqFactura.Emisor.nombre + "\n";

                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var df = esqFactura.Emisor.DomicilioFiscal;
                    txt += df.calle + "\n";
                    if (!string.IsNullOrEmpty(df.noInterior)) txt += "No. Interior " + df.noInterior + "\n";
                    if (!string.IsNullOrEmpty(df.noExterior)) txt += "No. Exterior " + df.noExterior + "\n";
                    if (!string.IsNullOrEmpty(df.colonia)) txt += df.colonia + "\n";
                    // XML addresses hold plain strings, so municipio takes the place of the
                    // entity's ciudad. In this block pais also gets a trailing comma.
                    if (!string.IsNullOrEmpty(df.localidad)) txt += df.localidad + ",";
                    if (!string.IsNullOrEmpty(df.municipio)) txt += df.municipio + ",";
                    if (!string.IsNullOrEmpty(df.estado)) txt += df.estado + ",";
                    if (!string.IsNullOrEmpty(df.pais)) txt += df.pais + ",";
                    if (!string.IsNullOrEmpty(df.codigoPostal)) txt +="\nC.P. " + df.codigoPostal;
                }

                txt += "\n" + esqFactura.Emisor.rfc;
                // Phones are not in the XML, so they are appended from the company record, after
                // the XML RFC.
                if (!string.IsNullOrEmpty(empresa.STelefonos))
                {
                    txt += "\n \n Teléfono(s):" + empresa.STelefonos;
                }
                lbTituloE.Text = txt;
            }
            // Whether the branch block appears depends on the entity having a Sucursal, even
            // though its text prefers the XML ExpedidoEn address.
            if (FacElectronica.Sucursal != null)
            {
                string txt = string.Empty;
                lbTituloS1.Text = "DOMICILIO ESTABLECIMIENTO";

                if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
                {
                    var ex = esqFactura.Emisor.ExpedidoEn;
                    txt += ex.calle + "\n";
                    if (!string.IsNullOrEmpty(ex.noInterior)) txt += "No. Interior " + ex.noInterior + "\n";
                    if (!string.IsNullOrEmpty(ex.noExterior)) txt += "No. Exterior " + ex.noExterior + "\n";
                    if (!string.IsNullOrEmpty(ex.colonia)) txt += ex.colonia + "\n";
                    if (!string.IsNullOrEmpty(ex.localidad)) txt += ex.localidad + ",";
                    if (!string.IsNullOrEmpty(ex.municipio)) txt += ex.municipio + ",";
                    if (!string.IsNullOrEmpty(ex.estado)) txt += ex.estado + ",";
                    if (!string.IsNullOrEmpty(ex.pais)) txt += ex.pais;
                    if (!string.IsNullOrEmpty(ex.codigoPostal)) txt += "\nC.P. " + ex.codigoPostal;
                }
                else if (FacElectronica.Sucursal.Direccion != null)
                {
                    var ex = FacElectronica.Sucursal.Direccion;
                    txt += ex.Calle + "\n";
                    if (!string.IsNullOrEmpty(ex.NumeroInterior)) txt += "No. Interior " + ex.NumeroInterior + "\n";
                    if (!string.IsNullOrEmpty(ex.NumeroExterior)) txt += "No. Exterior " + ex.NumeroExterior + "\n";
                    if (!string.IsNullOrEmpty(ex.Colonia)) txt += ex.Colonia + "\n";
                    if (ex.Localidad != null) txt += ex.Localidad.Nombre + ",";
                    if (ex.Ciudad != null) txt += " " + ex.Ciudad.Nombre + ",";
                    if (ex.Estado != null) txt += " " + ex.Estado.Nombre + ",";
                    if (ex.Pais != null) txt += " " + ex.Pais.Nombre;
                    if (!string.IsNullOrEmpty(ex.CodigoPostal)) txt += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                }

                lbTituloS.Text = txt;
            }

            if (esqFactura.Receptor != null)
            {
                // Name and RFC are copied only when present in the XML. Empty values leave the
                // labels as they were.
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre)) lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc)) lbRRfc.Text = esqFactura.Receptor.rfc;
                if (esqFactura.Receptor.Domicilio != null)
                {
                    var re = esqFactura.Receptor.Domicilio;
                    lbRDireccion.Text = re.calle;
                    if (!string.IsNullOrEmpty(re.noInterior)) lbRDireccion.Text += " No. Interior " + re.noInterior;
                    // Exterior number and colonia carry trailing spaces, so the localidad that
                    // follows needs no leading space of its own.
                    if (!string.IsNullOrEmpty(re.noExterior))
                        lbRDireccion.Text += " No. Exterior " + re.noExterior + " ";
                    if (!string.IsNullOrEmpty(re.colonia)) lbRDireccion.Text += " " + re.colonia + " ";
                    if (!string.IsNullOrEmpty(re.localidad)) lbRDireccion.Text += re.localidad + ",";
                    if (!string.IsNullOrEmpty(re.municipio)) lbRDireccion.Text += re.municipio + ",";
                    if (!string.IsNullOrEmpty(re.estado)) lbRDireccion.Text += re.estado + ",";
                    if (!string.IsNullOrEmpty(re.pais)) lbRDireccion.Text += re.pais;
                    if (!string.IsNullOrEmpty(re.codigoPostal)) lbRDireccion.Text += " C.P. " + re.codigoPostal;
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    // A receiver without Domicilio shows the issuer's fiscal address. This
                    // happens only when Emisor and its DomicilioFiscal are both present.
                    var ee = esqFactura.Emisor.DomicilioFiscal;
                    lbRDireccion.Text = ee.calle;
                    if (!string.IsNullOrEmpty(ee.noInterior)) lbRDireccion.Text += "No. Interior " + ee.noInterior + " ";
                    if (!string.IsNullOrEmpty(ee.noExterior)) lbRDireccion.Text += "No. Exterior " + ee.noExterior + " ";
                    if (!string.IsNullOrEmpty(ee.colonia)) lbRDireccion.Text += ee.colonia + " ";
                    if (!string.IsNullOrEmpty(ee.localidad)) lbRDireccion.Text += ee.localidad + ",";
                    if (!string.IsNullOrEmpty(ee.municipio)) lbRDireccion.Text += ee.municipio + ",";
                    if (!string.IsNullOrEmpty(ee.estado)) lbRDireccion.Text += ee.estado + ",";
                    if (!string.IsNullOrEmpty(ee.pais)) lbRDireccion.Text += ee.pais + ",";
                    if (!string.IsNullOrEmpty(ee.codigoPostal)) lbRDireccion.Text += " C.P. " + ee.codigoPostal;
                }
            }

            // The XML discount set here is replaced on the next lines by the entity's Descuento.
            // The printed value therefore comes from the entity, formatted without the "$0.00"
            // special case.
            lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
            // The Comprobante date is printed in the same day/month/year 24-hour format as the
            // entity path.
            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lbFormaPago.Text = esqFactura.formaDePago;
            // The folio is the XML series and folio joined with no separator. For example, "A" and
            // "15" give "A15", unlike "A 15" on the entity path.
            lbFolio.Text = string.Empty;
            if (!string.IsNullOrEmpty(esqFactura.serie)) lbFolio.Text += esqFactura.serie;
            if (!string.IsNullOrEmpty(esqFactura.folio)) lbFolio.Text += esqFactura.folio;
            // All money labels use the entity's stored amounts. Only the spelled-out total below
            // uses the XML total.
            lbSubtotal.Text = FacElectronica.SubTotal.ToString("c2");
            lbDescuento.Text = FacElectronica.Descuento.ToString("c2");
            lbTotalIva.Text = FacElectronica.Iva.ToString("c2");
            lbTituloIva.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
            lbIvaRetenido.Text = FacElectronica.RetIva.ToString("c2");
            lbISR.Text = FacElectronica.Isr.ToString("c2");
            lbTotal.Text = FacElectronica.Total.ToString("c2");
            lbCadenaOriginal.Text = _facelec.CadenaOriginal;
            lbSelloDigital.Text = _facelec.SelloDigital;
            lbNumCertificado.Text = _facelec.Sucursal.NumeroCetificado;
            lbAñoAprovacion.Text = _facelec.FolioCfd.AnioAprobacion.ToString();
            lbNumAprovacion.Text = _facelec.FolioCfd.NumeroAprobacion.ToString();
            // The XML payment method set here is overwritten two lines below. The printed value is
            // the entity's, defaulted to "Efectivo" when empty.
            lbMetodoPago.Text = esqFactura.metodoDePago;
            if (string.IsNullOrEmpty(FacElectronica.MetodoDePago)) FacElectronica.MetodoDePago = "Efectivo";
            lbMetodoPago.Text = FacElectronica.MetodoDePago;
            lbLeyenda.Text = FacElectronica.LeyendaFactura;
            // Same payment listing rule as the entity path: more than one payment under "No
            // Identificado" appends each description to the legend.
            if (FacElectronica.MetodoDePago.Equals("No Identificado"))
            {
                var pagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                if (pagos.Count > 1)
                {
                    if (!string.IsNullOrEmpty(lbLeyenda.Text))
                        lbLeyenda.Text += Environment.NewLine;

                    foreach (PagoXpo p in pagos)
                    {
                        lbLeyenda.Text += string.Format(" | {0} | ", p.GetDes());
                    }
                }
            }

            lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);


            var toLetra = new Numalet {MascaraSalidaDecimal = "00/100 M.N.", SeparadorDecimalSalida = "pesos", ApocoparUnoParteEntera =

true};
            // Spelled from esqFactura.total, while lbTotal shows FacElectronica.Total. The two
            // agree only if the entity and XML totals match.
            lbTotalConLetra.Text = esqFactura.total > 0
                                       ? toLetra.ToCustomCardinal(esqFactura.total).ToUpper()
                                       : toLetra.ToCustomCardinal(0).ToUpper();

            //recorriendo productos comprados
            List<ProductovendidoXpo> pv = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
            //agregando la factura al dataset, para que el detallereport se ejecute por cada producto
            dsArticulos.FacturaRow r = dsFactura.Factura.NewFacturaRow();
            // Same single master row as the entity path, which is why the caller returns right
            // after this method.
            r.id = FacElectronica.IdComprobante;
            dsFactura.Factura.AddFacturaRow(r);

            foreach (ProductovendidoXpo p in pv)
            {
                dsArticulos.ArticulosTableRow row = dsFactura.ArticulosTable.NewArticulosTableRow();

                // Same quantity formatting rule as the entity path: no decimals for whole numbers,
                // three otherwise.
                row.Cantidad = (int) p.TotalProductos == p.TotalProductos
                                   ? p.TotalProductos.ToString("n0")
                                   : p.TotalProductos.ToString("n3");
                row.Codigo = p.Codigo;
                row.IdFactura = FacElectronica.IdComprobante;
                row.Descripcion = p.Descripcion;
                // The line amount is recomputed as unit price times quantity for each product.
                row.Importe = Convert.ToDecimal(p.PrecioUnitario * p.TotalProductos);
                row.PrecioUnitario = Convert.ToDecimal(p.PrecioUnitario);
                row.TipoIva = "";
                row.TotalIva = 0;
                row.Unidad = p.UnidadMedida;
                dsFactura.ArticulosTable.Rows.Add(row);
            }

            // Same rule as the entity path: the cancellation banner stays visible only for a
            // cancelled invoice.
            if (!FacElectronica.IsCancelado)
            {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }
        }


        #region Designer

      
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base report
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the band layout. The page header holds the logo, issuer and branch blocks, folio
        /// and date. DetailReport2, bound to ArticulosTable, holds the client header, the column
        /// titles repeated on every page, the cancellation group, product lines and a footer with
        /// totals, cadena original and seal. The outer report footer shows certificate, approval
        /// data and legend. The page footer shows page info. Both data sources point at dsFactura,
        /// and the last wiring step hooks DataSourceDemanded to the fill handler.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape16 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape12 = new DevExpress.XtraReports.UI.XRShape();
            this.lbSelloDigital = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbISR = new DevExpress.XtraReports.UI.XRLabel();
            this.lbIvaRetenido = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.ghCancelada = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lbCancelada = new DevExpress.XtraReports.UI.XRLabel();
            this.dsFactura = new eEmpresaPyME.entities.dataset.dsArticulos();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape18 = new DevExpress.XtraReports.UI.XRShape();
            this.lbNumCertificado = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAñoAprovacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbNumAprovacion = new DevExpress.XtraReports.UI.XRLabel();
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
            this.BottomMargin.HeightF = 100.9584F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrShape3
            // 
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 52.83333F);
            this.xrShape3.Name = "xrShape3";
            shapeRectangle1.Fillet = 20;
            this.xrShape3.Shape = shapeRectangle1;
            this.xrShape3.SizeF = new System.Drawing.SizeF(156.0833F, 47.83332F);
            // 
            // xrShape2
            // 
            this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 0F);
            this.xrShape2.Name = "xrShape2";
            shapeRectangle2.Fillet = 20;
            this.xrShape2.Shape = shapeRectangle2;
            this.xrShape2.SizeF = new System.Drawing.SizeF(156.0832F, 47.83333F);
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
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 52.83333F);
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
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(597.9168F, 52.83333F);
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
            this.lbTituloE.SizeF = new System.Drawing.SizeF(205.2083F, 115.5417F);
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
            this.PageHeader.HeightF = 143.5417F;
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
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(603.9167F, 72.33327F);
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
            this.lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(603.9167F, 19.49995F);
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
            this.lbTituloS.SizeF = new System.Drawing.SizeF(188.5417F, 115.5417F);
            this.lbTituloS.StylePriority.UseFont = false;
            this.lbTituloS.Text = "TituloS";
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
            this.tableTitulos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.tableTitulos.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Código";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.30464654193498697;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Cant.";
            this.xrTableCell2.Weight = 0.1763746001957597;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Descripción";
            this.xrTableCell3.Weight = 1.5808248469966872;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "UDM";
            this.xrTableCell10.Weight = 0.14594162945972058;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Precio unitario";
            this.xrTableCell11.Weight = 0.3376970740513028;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Importe";
            this.xrTableCell12.Weight = 0.4545153073615429;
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
            this.xrLabel16,
            this.xrShape16,
            this.xrLabel10,
            this.xrShape12,
            this.lbSelloDigital,
            this.xrLabel7,
            this.lbISR,
            this.lbIvaRetenido,
            this.xrLabel6,
            this.xrLabel8,
            this.xrLabel5,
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
            this.lbCadenaOriginal});
            this.ReportFooter1.HeightF = 286.6906F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0.0003901395F, 229.8154F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(763.9996F, 23.00003F);
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "SELLO DIGITAL";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape16
            // 
            this.xrShape16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape16.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape16.LocationFloat = new DevExpress.Utils.PointFloat(0.0003901395F, 229.8154F);
            this.xrShape16.Name = "xrShape16";
            shapeRectangle5.Fillet = 40;
            this.xrShape16.Shape = shapeRectangle5;
            this.xrShape16.SizeF = new System.Drawing.SizeF(763.9996F, 23.00003F);
            this.xrShape16.StylePriority.UseBorders = false;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 171.9916F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(763.9997F, 23F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "CADENA ORIGINAL";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape12
            // 
            this.xrShape12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape12.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 171.9916F);
            this.xrShape12.Name = "xrShape12";
            shapeRectangle6.Fillet = 40;
            this.xrShape12.Shape = shapeRectangle6;
            this.xrShape12.SizeF = new System.Drawing.SizeF(763.9997F, 23F);
            this.xrShape12.StylePriority.UseBorders = false;
            // 
            // lbSelloDigital
            // 
            this.lbSelloDigital.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbSelloDigital.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSelloDigital.LocationFloat = new DevExpress.Utils.PointFloat(0.0003901395F, 242.3156F);
            this.lbSelloDigital.Multiline = true;
            this.lbSelloDigital.Name = "lbSelloDigital";
            this.lbSelloDigital.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigital.SizeF = new System.Drawing.SizeF(763.9996F, 44.37497F);
            this.lbSelloDigital.StylePriority.UseBorders = false;
            this.lbSelloDigital.StylePriority.UseFont = false;
            this.lbSelloDigital.StylePriority.UsePadding = false;
            this.lbSelloDigital.StylePriority.UseTextAlignment = false;
            this.lbSelloDigital.Text = "Sello Digital";
            this.lbSelloDigital.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel7.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(763.9999F, 4.083315F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbISR
            // 
            this.lbISR.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbISR.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbISR.LocationFloat = new DevExpress.Utils.PointFloat(599.9999F, 119.0833F);
            this.lbISR.Name = "lbISR";
            this.lbISR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbISR.SizeF = new System.Drawing.SizeF(143.5834F, 23F);
            this.lbISR.StylePriority.UseBorders = false;
            this.lbISR.StylePriority.UseFont = false;
            this.lbISR.StylePriority.UseTextAlignment = false;
            this.lbISR.Text = "Factura.ISR";
            this.lbISR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbIvaRetenido
            // 
            this.lbIvaRetenido.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbIvaRetenido.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbIvaRetenido.LocationFloat = new DevExpress.Utils.PointFloat(599.9999F, 96.08331F);
            this.lbIvaRetenido.Name = "lbIvaRetenido";
            this.lbIvaRetenido.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIvaRetenido.SizeF = new System.Drawing.SizeF(143.5834F, 23F);
            this.lbIvaRetenido.StylePriority.UseBorders = false;
            this.lbIvaRetenido.StylePriority.UseFont = false;
            this.lbIvaRetenido.StylePriority.UseTextAlignment = false;
            this.lbIvaRetenido.Text = "Factura.IvaRetenido";
            this.lbIvaRetenido.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(503.5F, 119.0833F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(96.5F, 23F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "ISR Retenido:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(503.4998F, 96.08331F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(96.50003F, 23F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "IVA Retenido:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(500F, 5.155304F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(253.9999F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "TOTAL";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbSubtotal
            // 
            this.lbSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbSubtotal.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.lbDescuento.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.lbMetodoPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(25F, 125.0833F);
            this.lbMetodoPago.Multiline = true;
            this.lbMetodoPago.Name = "lbMetodoPago";
            this.lbMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMetodoPago.SizeF = new System.Drawing.SizeF(425.4583F, 41F);
            this.lbMetodoPago.StylePriority.UseFont = false;
            this.lbMetodoPago.StylePriority.UseTextAlignment = false;
            this.lbMetodoPago.Text = "Factura.MetodoPago";
            this.lbMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbFormaPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFormaPago.LocationFloat = new DevExpress.Utils.PointFloat(25F, 27.08331F);
            this.lbFormaPago.Multiline = true;
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFormaPago.SizeF = new System.Drawing.SizeF(425.4583F, 25F);
            this.lbFormaPago.StylePriority.UseBorders = false;
            this.lbFormaPago.StylePriority.UseFont = false;
            this.lbFormaPago.StylePriority.UseTextAlignment = false;
            this.lbFormaPago.Text = "Factura.FormaDePago";
            this.lbFormaPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalConLetra
            // 
            this.lbTotalConLetra.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalConLetra.LocationFloat = new DevExpress.Utils.PointFloat(24.99998F, 52.08331F);
            this.lbTotalConLetra.Multiline = true;
            this.lbTotalConLetra.Name = "lbTotalConLetra";
            this.lbTotalConLetra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalConLetra.SizeF = new System.Drawing.SizeF(425.4583F, 50F);
            this.lbTotalConLetra.StylePriority.UseFont = false;
            this.lbTotalConLetra.StylePriority.UseTextAlignment = false;
            this.lbTotalConLetra.Text = "Factura.TotalAPagarLetra";
            this.lbTotalConLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloIva
            // 
            this.lbTituloIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTituloIva.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloIva.LocationFloat = new DevExpress.Utils.PointFloat(503.5F, 73.08331F);
            this.lbTituloIva.Name = "lbTituloIva";
            this.lbTituloIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloIva.SizeF = new System.Drawing.SizeF(96.49988F, 23F);
            this.lbTituloIva.StylePriority.UseBorders = false;
            this.lbTituloIva.StylePriority.UseFont = false;
            this.lbTituloIva.StylePriority.UseTextAlignment = false;
            this.lbTituloIva.Text = "Factura.TituloIva";
            this.lbTituloIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalIva
            // 
            this.lbTotalIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalIva.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.lbTotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbTotal.LocationFloat = new DevExpress.Utils.PointFloat(600F, 142.0833F);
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
            this.xrLabel31.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(503.5F, 27.08331F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(96.5F, 23F);
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "Subtotal:";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape9
            // 
            this.xrShape9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape9.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(500F, 4.083315F);
            this.xrShape9.Name = "xrShape9";
            shapeRectangle7.Fillet = 40;
            this.xrShape9.Shape = shapeRectangle7;
            this.xrShape9.SizeF = new System.Drawing.SizeF(255.0414F, 23F);
            this.xrShape9.StylePriority.UseBorders = false;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(503.5F, 142.0833F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(96.5F, 22.99998F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Total:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 102.0833F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(457.12F, 23F);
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
            this.xrLabel26.SizeF = new System.Drawing.SizeF(457.1249F, 22.99999F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "TOTAL CON LETRA";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel32.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(503.5F, 50.08331F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(96.5F, 23F);
            this.xrLabel32.StylePriority.UseBorders = false;
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "Descuento:";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape8
            // 
            this.xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(499.9998F, 5.155303F);
            this.xrShape8.Name = "xrShape8";
            shapeRectangle8.Fillet = 8;
            this.xrShape8.Shape = shapeRectangle8;
            this.xrShape8.SizeF = new System.Drawing.SizeF(255.0416F, 159.928F);
            // 
            // xrShape7
            // 
            this.xrShape7.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 102.0833F);
            this.xrShape7.Name = "xrShape7";
            shapeRectangle9.Fillet = 20;
            this.xrShape7.Shape = shapeRectangle9;
            this.xrShape7.SizeF = new System.Drawing.SizeF(457.12F, 23F);
            // 
            // xrShape5
            // 
            this.xrShape5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrShape5.Name = "xrShape5";
            shapeRectangle10.Fillet = 40;
            this.xrShape5.Shape = shapeRectangle10;
            this.xrShape5.SizeF = new System.Drawing.SizeF(457.1249F, 22.99999F);
            this.xrShape5.StylePriority.UseBorders = false;
            // 
            // xrShape6
            // 
            this.xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(12.50016F, 5.155303F);
            this.xrShape6.Name = "xrShape6";
            shapeRectangle11.Fillet = 7;
            this.xrShape6.Shape = shapeRectangle11;
            this.xrShape6.SizeF = new System.Drawing.SizeF(457.1248F, 160.928F);
            // 
            // lbCadenaOriginal
            // 
            this.lbCadenaOriginal.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbCadenaOriginal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbCadenaOriginal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 184.4914F);
            this.lbCadenaOriginal.Multiline = true;
            this.lbCadenaOriginal.Name = "lbCadenaOriginal";
            this.lbCadenaOriginal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbCadenaOriginal.SizeF = new System.Drawing.SizeF(763.9996F, 44.37497F);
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
            this.ReportHeader.HeightF = 96.26135F;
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
            this.xrShape13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrShape13.Name = "xrShape13";
            shapeRectangle13.Fillet = 10;
            this.xrShape13.Shape = shapeRectangle13;
            this.xrShape13.SizeF = new System.Drawing.SizeF(764F, 96.26135F);
            // 
            // ghCancelada
            // 
            this.ghCancelada.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCancelada});
            this.ghCancelada.HeightF = 78.58902F;
            this.ghCancelada.Level = 1;
            this.ghCancelada.Name = "ghCancelada";
            // 
            // lbCancelada
            // 
            this.lbCancelada.Font = new System.Drawing.Font("Times New Roman", 48F);
            this.lbCancelada.ForeColor = System.Drawing.Color.Red;
            this.lbCancelada.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbCancelada.Name = "lbCancelada";
            this.lbCancelada.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCancelada.SizeF = new System.Drawing.SizeF(763.9998F, 78.58902F);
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
            this.lbLeyenda.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.37501F);
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 19.04166F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "Leyenda";
            this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lbLeyenda.Visible = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xrLabel14,
            this.xrLabel13,
            this.xrShape18,
            this.lbNumCertificado,
            this.lbAñoAprovacion,
            this.lbNumAprovacion,
            this.lbLeyenda});
            this.ReportFooter.HeightF = 76.41667F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(271.2504F, 3F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(181.7083F, 22.99997F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "NO. CERTIFICADO";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(603.5418F, 3F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(160.4578F, 22.99997F);
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "NO. DE APROBACIÓN";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(453.0835F, 3F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(150.4583F, 22.99997F);
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "AÑO DE APROBACIÓN";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape18
            // 
            this.xrShape18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape18.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape18.LocationFloat = new DevExpress.Utils.PointFloat(271.2504F, 3F);
            this.xrShape18.Name = "xrShape18";
            shapeRectangle14.Fillet = 40;
            this.xrShape18.Shape = shapeRectangle14;
            this.xrShape18.SizeF = new System.Drawing.SizeF(492.7492F, 22.99997F);
            this.xrShape18.StylePriority.UseBorders = false;
            // 
            // lbNumCertificado
            // 
            this.lbNumCertificado.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbNumCertificado.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbNumCertificado.LocationFloat = new DevExpress.Utils.PointFloat(271.3753F, 13.00001F);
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
            this.lbAñoAprovacion.LocationFloat = new DevExpress.Utils.PointFloat(453.0836F, 13.00001F);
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
            this.lbNumAprovacion.LocationFloat = new DevExpress.Utils.PointFloat(603.6664F, 12.99997F);
            this.lbNumAprovacion.Multiline = true;
            this.lbNumAprovacion.Name = "lbNumAprovacion";
            this.lbNumAprovacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbNumAprovacion.SizeF = new System.Drawing.SizeF(160.3331F, 44.37502F);
            this.lbNumAprovacion.StylePriority.UseBorders = false;
            this.lbNumAprovacion.StylePriority.UseFont = false;
            this.lbNumAprovacion.StylePriority.UsePadding = false;
            this.lbNumAprovacion.StylePriority.UseTextAlignment = false;
            this.lbNumAprovacion.Text = "No de Aprobacion";
            this.lbNumAprovacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(664.0001F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(99.99945F, 16.04167F);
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
            this.lbTexto.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.lbTexto.LocationFloat = new DevExpress.Utils.PointFloat(83.95863F, 0F);
            this.lbTexto.Name = "lbTexto";
            this.lbTexto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTexto.SizeF = new System.Drawing.SizeF(580.0414F, 16.04167F);
            this.lbTexto.StylePriority.UseFont = false;
            this.lbTexto.StylePriority.UseTextAlignment = false;
            this.lbTexto.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFD";
            this.lbTexto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrFacturaVerISR_cfd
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
            this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 101);
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion


    }
}
