/*
 * Fills a DevExpress invoice report for one printed invoice. When the report demands its data
 * source, the handler reads the issuer company through the shared session and builds the issuer,
 * branch and customer address text into labels. It also writes the totals, retentions and amount
 * in words, and loads the sold products into the typed dataset that the bands are bound to. The
 * caller must construct it with a UnitOfWork and set FacImpresa before the report builds its
 * document, because the handler reads FacImpresa with no null check. The dataset holds one Factura
 * row for the main report and one ArticulosTable row per product for the nested detail report. Any
 * exception in the handler goes to ExceptionUtil.HandleException, and the labels keep whatever was
 * set before the failure.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.orm.empresarial;
using UtilCODE;
using eEmpresaPyME.utils;
using DevExpress.XtraReports;
using eEmpresaPyME.entities.XpoDB;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Microsoft.Win32;
using ZenmeRex.Utilerias;
namespace eEmpresaPyME.reportes.Facturas {
    /// <summary>
    /// Formato de factura versión 1.
    /// La informacion de la dirección la obtiene de la dirección embebida en EmpresaXpo.
    /// </summary>
    public class xrFacturaVerIsrCons : XtraReport {

		/// <summary>
		/// Backing field of FacImpresa. The handler reads the invoice through both names (the
		/// property and this field), so they always refer to the same object.
		/// </summary>
		private eEmpresaPyME.entities.XpoDB.FacturaimpresaXpo facImpresa;

        /// <summary>
        /// Session supplied by the caller. It is used only to fetch the issuer company through
        /// EmpresaSingleton, and the report neither creates nor disposes it.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork _session;

        /// <summary>
        /// Documento a imprimir.
        /// </summary>
        public eEmpresaPyME.entities.XpoDB.FacturaimpresaXpo FacImpresa {
            // Must be assigned before the report document is created, because the data-source
            // handler dereferences it at once.
            get { return facImpresa; }
            set { facImpresa = value; }
        }


        /// <summary>
        /// Inicializa el reporte de Factura.
        /// </summary>
        public xrFacturaVerIsrCons(DevExpress.Xpo.UnitOfWork session) {
            // Creates the bands, controls and typed dataset, and subscribes the DataSourceDemanded
            // handler. No invoice data is read here; filling happens only when the report asks for
            // its source.
            InitializeComponent();
			// Kept for the data-source handler, which runs later, so assigning it after
			// InitializeComponent is enough.
			_session = session;
        }




		
        /// <summary>
        /// Runs when the report needs data. It fills the page header (issuer and branch), then the
        /// customer header, then the footer values, and finally adds the Factura and ArticulosTable
        /// rows that drive the bands. Its labels and rows are complete only if no step throws.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e) {
                try {
                        // May return null. In that case the issuer block keeps its designer
                        // placeholders, and the customer-address fallback below is skipped.
                        EmpresaXpo empresa = EmpresaSingleton.GetInstance(_session);

                        if (empresa != null) {
                            #region
                            // The logo is set only when the company has an image; otherwise the
                            // picture box stays empty.
                            if (empresa.Imagen != null) {
                                xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                            }

                            // Builds one multi-line string in which most parts end with a line
                            // break. lbTituloE is Multiline, so each break prints as a new line.
                            string direccionEmisor = string.Empty;
                            lbTituloE1.Text = "DOMICILIO FISCAL";

                            direccionEmisor = direccionEmisor + empresa.RazonSocial + "\n";

                            if (empresa.Direccion != null) {
                                direccionEmisor = direccionEmisor + empresa.Direccion.Calle + "\n";

                                // Interior number, exterior number and neighbourhood are each
                                // skipped when they are null or contain only whitespace.
                                if (empresa.Direccion.NumeroInterior != null && !(empresa.Direccion.NumeroInterior.Trim().Equals(""))) {
                                    direccionEmisor = direccionEmisor + "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                                }

                                if (empresa.Direccion.NumeroExterior != null && !(empresa.Direccion.NumeroExterior.Trim().Equals(""))) {
                                    direccionEmisor = direccionEmisor + "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                                }

                                if (empresa.Direccion.Colonia != null && !(empresa.Direccion.Colonia.Trim().Equals(""))) {
                                    direccionEmisor = direccionEmisor + empresa.Direccion.Colonia + "\n";
                                }

                                // Locality, city and state are each followed by a comma and the
                                // country is not, so parts L, C, S and P give "L, C, S, P" on a
                                // single line.
                                if (empresa.Direccion.Localidad != null) {
                                    direccionEmisor = direccionEmisor + empresa.Direccion.Localidad.Nombre + ",";
                                }

                                if (empresa.Direccion.Ciudad != null) {
                                    direccionEmisor = direccionEmisor + " " + empresa.Direccion.Ciudad.Nombre + ",";
                                }

                                if (empresa.Direccion.Estado != null) {
                                    direccionEmisor = direccionEmisor + " " + empresa.Direccion.Estado.Nombre + ",";
                                }

                                if (empresa.Direccion.Pais != null) {
                                    direccionEmisor = direccionEmisor + " " + empresa.Direccion.Pais.Nombre;
                                }

                                // Unlike the parts above, the postal code is compared with empty
                                // without trimming, so a value of only spaces still prints a "C.P.
                                // " line.
                                if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty)) {
                                    direccionEmisor = direccionEmisor + "\nC.P. " + empresa.Direccion.CodigoPostal;
                                }
                            }


                            // The RFC is appended on its own line whether or not the company has
                            // an address.
                            direccionEmisor = direccionEmisor + "\n" + empresa.RFC;

                            // A blank line separates the phones from the RFC. The phones are added
                            // only when the text is not blank after trimming.
                            if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                                direccionEmisor = direccionEmisor + "\n \n Teléfono(s):" + empresa.STelefonos;

                            lbTituloE.Text = direccionEmisor;
                            #endregion
                        } //if existe empresa.


                        // Builds the branch block with the same line layout as the issuer, but
                        // without the company name and RFC. It reads Sucursal.Direccion directly.
                        if (FacImpresa.Sucursal != null) {
                            #region
                            string direccionsucursal = string.Empty;
                            // The heading is set only inside this branch, so an invoice without a
                            // branch leaves both branch labels with their designer text.
                            lbTituloS1.Text = "DOMICILIO ESTABLECIMIENTO";
                            
                            direccionsucursal = direccionsucursal + FacImpresa.Sucursal.Direccion.Calle + "\n";

                            if (FacImpresa.Sucursal.Direccion.NumeroInterior != null && !(FacImpresa.Sucursal.Direccion.NumeroInterior.Trim().Equals(""))) {
                                direccionsucursal = direccionsucursal + "No. Interior " + FacImpresa.Sucursal.Direccion.NumeroInterior + "\n";
                            }

                            if (FacImpresa.Sucursal.Direccion.NumeroExterior != null && !(FacImpresa.Sucursal.Direccion.NumeroExterior.Trim().Equals(""))) {
                                direccionsucursal = direccionsucursal + "No. Exterior " + FacImpresa.Sucursal.Direccion.NumeroExterior + "\n";
                            }

                            if (FacImpresa.Sucursal.Direccion.Colonia != null && !(FacImpresa.Sucursal.Direccion.Colonia.Trim().Equals(""))) {
                                direccionsucursal = direccionsucursal + FacImpresa.Sucursal.Direccion.Colonia + "\n";
                            }

                            if (FacImpresa.Sucursal.Direccion.Localidad != null) {
                                direccionsucursal = direccionsucursal + FacImpresa.Sucursal.Direccion.Localidad.Nombre + ",";
                            }

                            if (FacImpresa.Sucursal.Direccion.Ciudad != null) {
                                direccionsucursal = direccionsucursal + " " + FacImpresa.Sucursal.Direccion.Ciudad.Nombre + ",";
                            }

                            if (FacImpresa.Sucursal.Direccion.Estado != null) {
                                direccionsucursal = direccionsucursal + " " + FacImpresa.Sucursal.Direccion.Estado.Nombre + ",";
                            }

                            if (FacImpresa.Sucursal.Direccion.Pais != null) {
                                direccionsucursal = direccionsucursal + " " + FacImpresa.Sucursal.Direccion.Pais.Nombre;
                            }

                            if (FacImpresa.Sucursal.Direccion.CodigoPostal != null && !FacImpresa.Sucursal.Direccion.CodigoPostal.Equals(string.Empty)) {
                                direccionsucursal = direccionsucursal + "\nC.P. " + FacImpresa.Sucursal.Direccion.CodigoPostal;
                            }

                            lbTituloS.Text = direccionsucursal;
                            #endregion
                        } //If existe sucursal

                    #region Datos cliente
                    // The customer address goes on one line, with parts separated by spaces and
                    // prefixed "Col." and "C.P." instead of line breaks. Example: street, Col. N,
                    // then "  L, C, S, P C.P. code".
                    if (FacImpresa.Cliente != null) {
                        if (FacImpresa.Cliente.Direccion != null) {
                            // The street replaces the designer placeholder first. Each later part
                            // is appended to the label's current text.
                            lbRDireccion.Text = FacImpresa.Cliente.Direccion.Calle;

                            if (FacImpresa.Cliente.Direccion.NumeroInterior != null && !(FacImpresa.Cliente.Direccion.NumeroInterior.Trim().Equals(""))) {
                                lbRDireccion.Text = lbRDireccion.Text + " No. Interior " + FacImpresa.Cliente.Direccion.NumeroInterior;
                            }

                            if (FacImpresa.Cliente.Direccion.NumeroExterior != null && !(FacImpresa.Cliente.Direccion.NumeroExterior.Trim().Equals(""))) {
                                lbRDireccion.Text = lbRDireccion.Text + " No. Exterior " + FacImpresa.Cliente.Direccion.NumeroExterior;
                            }

                            if (FacImpresa.Cliente.Direccion.Colonia != null && !(FacImpresa.Cliente.Direccion.Colonia.Trim().Equals(""))) {
                                lbRDireccion.Text = lbRDireccion.Text + " Col. " + FacImpresa.Cliente.Direccion.Colonia + " ";
                            }

                            if (FacImpresa.Cliente.Direccion.Localidad != null) {
                                // A double space precedes the locality here, while the issuer
                                // fallback below uses one. The customer branch also ends the
                                // neighbourhood with a trailing space.
                                lbRDireccion.Text = lbRDireccion.Text + "  " + FacImpresa.Cliente.Direccion.Localidad.Nombre + ",";
                            }

                            if (FacImpresa.Cliente.Direccion.Ciudad != null) {
                                lbRDireccion.Text = lbRDireccion.Text + " " + FacImpresa.Cliente.Direccion.Ciudad.Nombre + ",";
                            }

                            if (FacImpresa.Cliente.Direccion.Estado != null) {
                                lbRDireccion.Text = lbRDireccion.Text + " " + FacImpresa.Cliente.Direccion.Estado.Nombre + ",";
                            }

                            if (FacImpresa.Cliente.Direccion.Pais != null) {
                                lbRDireccion.Text = lbRDireccion.Text + " " + FacImpresa.Cliente.Direccion.Pais.Nombre;
                            }

                            if (FacImpresa.Cliente.Direccion.CodigoPostal != null && !FacImpresa.Cliente.Direccion.CodigoPostal.Equals(string.Empty)) {
                                lbRDireccion.Text = lbRDireccion.Text + " C.P. " + FacImpresa.Cliente.Direccion.CodigoPostal;
                            }
                        }
                        else if (empresa != null && empresa.Direccion != null) {
                            // When the customer has no address, the issuer's address is printed in
                            // its place. It is skipped when the company or its address is missing.
                            lbRDireccion.Text = empresa.Direccion.Calle;

                            if (empresa.Direccion.NumeroInterior != null && !(empresa.Direccion.NumeroInterior.Trim().Equals(""))) {
                                lbRDireccion.Text = lbRDireccion.Text + " No. Interior " + empresa.Direccion.NumeroInterior;
                            }

                            if (empresa.Direccion.NumeroExterior != null && !(empresa.Direccion.NumeroExterior.Trim().Equals(""))) {
                                lbRDireccion.Text = lbRDireccion.Text + " No. Exterior " + empresa.Direccion.NumeroExterior;
                            }

                            if (empresa.Direccion.Colonia != null && !(empresa.Direccion.Colonia.Trim().Equals(""))) {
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

                            if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty)) {
                                lbRDireccion.Text = lbRDireccion.Text + " C.P. " + empresa.Direccion.CodigoPostal;
                            }
                            
                        }

                        // Name and RFC are set whenever a customer exists, including when the
                        // issuer address was used. Without a customer, all three receptor labels
                        // keep their designer text.
                        lbRRazonSocial.Text = FacImpresa.Cliente.Nombre;
                        lbRRfc.Text = FacImpresa.Cliente.RFC;
                    }

                    #endregion

                    #region Detalles y consideraiones

                    lbDescuento.Text = FacImpresa.Descuento > decimal.Zero ? FacImpresa.Descuento.ToString("c2") : "$0.00";
                    // Day-first date with 24-hour time, e.g. "05/03/2012 14:07:09" style.
                    lbFecha.Text = FacImpresa.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");

                    lbFormaPago.Text = FacImpresa.FormadePago;

                    // The folio object is dereferenced here and in every later folio step without
                    // a null check.
                    lbNoAprobacion.Text = FacImpresa.Folio.NumeroAprobacion.ToString();
                    // Serie and number are joined by a space: serie "A" and folio 15 give "A 15".
                    // A null serie gives "15", but an empty serie gives " 15".
                    if (FacImpresa.Folio.Serie != null)
                        lbFolio.Text = FacImpresa.Folio.Serie + " " + FacImpresa.Folio.NFolio;
                    else
                        lbFolio.Text = FacImpresa.Folio.NFolio.ToString();

                    // The default is written onto the invoice entity itself, not only onto the
                    // label, so it remains on the object held by the session.
                    if (string.IsNullOrEmpty(FacImpresa.MetodoDePago))
                        FacImpresa.MetodoDePago = "Efectivo";

                    lbMetodoPago.Text = FacImpresa.MetodoDePago;

                    lbLeyenda.Text = FacImpresa.LeyendaFactura;

                    // Exact, case-sensitive match. A single payment adds nothing, because the list
                    // must hold more than one entry.
                    if (FacImpresa.MetodoDePago.Equals("No Identificado")) {
                        List<PagoXpo> pagos = FacImpresa.Pagos.Cast<PagoXpo>().ToList();
                        if (pagos.Count > 1) {
                            // A line break is inserted only when a legend already exists, so the
                            // payments start below it. Payments A and B then append " | A |  | B |
                            // ".
                            if (!string.IsNullOrEmpty(lbLeyenda.Text))
                                lbLeyenda.Text += Environment.NewLine;
                            foreach (PagoXpo add in pagos) {
                                lbLeyenda.Text += " | " + add.GetDes() + " | ";
                            }
                        }
                    }

                    // The designer starts this label hidden. A null or empty LeyendaFactura with
                    // no payment list keeps it hidden.
                    lbLeyenda.Visible = !(string.IsNullOrEmpty(lbLeyenda.Text));

                    // Appended to the fixed designer sentence. The approval date is used unless it
                    // equals default(DateTime), in which case FechaIngreso is shown.
                    lbLeyenda2.Text +=
                        (facImpresa.Folio.FechaAprobacion != new DateTime() ? facImpresa.Folio.FechaAprobacion.ToString("dd/MM/yyyy") : facImpresa.Folio.FechaIngreso.ToString("dd/MM/yyyy"));
                    // Hides the whole legend when FechaIngreso is unset, even if an approval date
                    // was printed.
                    if (facImpresa.Folio.FechaIngreso == new DateTime())
                        lbLeyenda2.Visible = false;

                    // Configures the amount-in-words conversion with the peso separator and the
                    // "00/100 M.N." decimal mask, then upper-cases the result. Zero or negative
                    // totals are converted as 0.
                    Numalet numalet = new Numalet();
                    numalet.MascaraSalidaDecimal = "00/100 M.N.";
                    numalet.SeparadorDecimalSalida = "pesos";
                    numalet.ApocoparUnoParteEntera = true;
                    lbTotalConLetra.Text = FacImpresa.Total > decimal.Zero ? numalet.ToCustomCardinal(FacImpresa.Total).ToUpper() : numalet.ToCustomCardinal(0).ToUpper();

                    // The retentions and other amounts use the current culture's currency format
                    // with two decimals. Note that RetIsr is the value label and lbRetIsr is its
                    // caption.
                    RetIsr.Text = facImpresa.Isr.ToString("c2");
                    lbRetIva.Text = facImpresa.RetIva.ToString("c2");
                    xrlSubtotal.Text = FacImpresa.Subtotal.ToString("c2");
                    lbTituloIVA.Text = "IVA (" + facImpresa.TasaIva.ToString("n2") + "%)";
                    lbEstimacion.Text = facImpresa.Estimacion.ToString("c2");
                    lbAmortizacion.Text = facImpresa.Amortizacion.ToString("c2");
                    lbSubtotal.Text = facImpresa.Subtotal.ToString("c2");
                    lbDescuento.Text = facImpresa.Descuento.ToString("c2");
                    lbTituloIVA.Text = "IVA (" + FacImpresa.TasaIva.ToString("n2") + "%)";
                    lbTotalIVA.Text = FacImpresa.IVA.ToString("c2");
                    // Computed here rather than read from the entity: subtotal 1,000.00 minus
                    // discount 100.00 plus IVA 144.00 gives 1,044.00. Retentions and the
                    // per-thousand amounts do not enter it; the stored Total goes to lbTotalPagar.
                    lbTotalsindeduc.Text = (facImpresa.Subtotal - facImpresa.Descuento + facImpresa.IVA).ToString("c2");
                    lbDosMillar.Text = facImpresa.DosMillar.ToString("c2");
                    lbCincoMillar.Text = facImpresa.CincoMillar.ToString("c2");
                    lbTotalPagar.Text = facImpresa.Total.ToString("c2");


                    #endregion


                    //Lenado dataset de articulos.
                    IList<ProductovendidoXpo> productos = this.FacImpresa.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();

                    //Creación de data set.
                    dsArticulos.FacturaRow factura = this.dsFactura.Factura.NewFacturaRow();
                    // A single Factura row keyed by IdComprobante. The report's DataMember is
                    // "Factura", so its bands render once for this row.
                    factura.id = FacImpresa.IdComprobante;
                    this.dsFactura.Factura.AddFacturaRow(factura);

                    // One ArticulosTable row per sold product. DetailReport2 binds to
                    // ArticulosTable directly rather than through a relation, so it lists every
                    // row in that table.
                    foreach (ProductovendidoXpo row in productos) {
                        dsArticulos.ArticulosTableRow art = this.dsFactura.ArticulosTable.NewArticulosTableRow();

                        // Whole quantities print without decimals and fractional ones with three:
                        // 4 gives "4", 2.5 gives "2.500". The column receives text, not a number.
                        art.Cantidad = (int)row.TotalProductos == row.TotalProductos ? row.TotalProductos.ToString("n0") : row.TotalProductos.ToString("n3");
                        art.Codigo = row.Codigo;
                        art.IdFactura = FacImpresa.IdComprobante;
                        art.Descripcion = row.Descripcion;
                        // Importe is recomputed as price times quantity, e.g. 12.50 × 4 = 50.00,
                        // instead of being read from a stored line total.
                        art.Importe = Convert.ToDecimal(row.PrecioUnitario * row.TotalProductos);
                        art.PrecioUnitario = Convert.ToDecimal(row.PrecioUnitario);
                        // No cell in the article table binds TipoIva or TotalIva, so these values
                        // never print in this layout.
                        art.TipoIva = "";
                        art.TotalIva = decimal.Zero;
                        art.Unidad = row.UnidadMedida;

                        this.dsFactura.ArticulosTable.Rows.Add(art);
                    }

                    // The "CANCELADA" band is shown only for cancelled invoices; otherwise both
                    // the band and its label are hidden.
                    if (!FacImpresa.IsCancelado) {
                        ghCancelada.Visible = false;
                        lbCancelada.Visible = false;
                    }
                    // The barcode image is loaded only when the invoice has one; otherwise the
                    // picture box stays blank.
                    if (FacImpresa.CodigoDeBarras != null) {
                        xrpbCBB.Image =ImageUtil.ByteArrayToImage(FacImpresa.CodigoDeBarras.ContentBytes);
                    }

                } catch (Exception ex) {
                    // The exception is handed off and not rethrown. The report still renders with
                    // whatever labels and rows were filled before the failure.
                    ExceptionUtil.HandleException(ex, false);
                }


        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base report release its
        /// bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The page header holds the logo, issuer, branch, folio and date boxes,
        /// and the page footer holds the page number. DetailReport2, bound to ArticulosTable, nests
        /// the customer header, the column titles repeated on each page, one row per article, the
        /// cancelled banner and the totals footer. The method ends by binding the report to the
        /// Factura table and wiring the data-source handler.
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
            this.lbLeyenda2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTexto = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRetIva = new DevExpress.XtraReports.UI.XRLabel();
            this.RetIsr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRetIsr = new DevExpress.XtraReports.UI.XRLabel();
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
            this.lbNoAprobacion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpbCBB = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlEstimacion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape9 = new DevExpress.XtraReports.UI.XRShape();
            this.xrlDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlAmortizacionAnt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape8 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape7 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape5 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape6 = new DevExpress.XtraReports.UI.XRShape();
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
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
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
            // xrShape3
            // 
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(597.9166F, 72.89146F);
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
            this.xrShape2.SizeF = new System.Drawing.SizeF(156.0832F, 35.62503F);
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
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(597.9166F, 56.18312F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle4.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle4;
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
            this.xrLabel9.Text = "FACTURA";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 56.18312F);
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
            // lbFecha
            // 
            this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(603.9166F, 79.18311F);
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
            this.lbFolio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(603.9167F, 17.29164F);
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
            this.lbTituloS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbLeyenda2,
            this.lbTexto,
            this.lbLeyenda,
            this.xrLabel7,
            this.lbRetIva,
            this.RetIsr,
            this.xrLabel6,
            this.lbRetIsr,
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
            this.lbNoAprobacion,
            this.xrLabel39,
            this.xrpbCBB,
            this.xrlEstimacion,
            this.xrShape9,
            this.xrlDescuento,
            this.xrLabel29,
            this.xrLabel26,
            this.xrlAmortizacionAnt,
            this.xrShape8,
            this.xrShape7,
            this.xrShape5,
            this.xrShape6});
            this.ReportFooter1.HeightF = 423.125F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // lbLeyenda2
            // 
            this.lbLeyenda2.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeyenda2.LocationFloat = new DevExpress.Utils.PointFloat(172.5001F, 312.8029F);
            this.lbLeyenda2.Name = "lbLeyenda2";
            this.lbLeyenda2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda2.SizeF = new System.Drawing.SizeF(580.0415F, 16.04166F);
            this.lbLeyenda2.StylePriority.UseFont = false;
            this.lbLeyenda2.StylePriority.UseTextAlignment = false;
            this.lbLeyenda2.Text = "Este comprobante tendrá una vigencia de dos años contados a partir de la fecha de " +
    "aprobación de la asignación de folios, la cual es: ";
            this.lbLeyenda2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTexto
            // 
            this.lbTexto.Font = new System.Drawing.Font("Trebuchet MS", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTexto.LocationFloat = new DevExpress.Utils.PointFloat(172.5001F, 287.8029F);
            this.lbTexto.Name = "lbTexto";
            this.lbTexto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTexto.SizeF = new System.Drawing.SizeF(580.0414F, 16.04167F);
            this.lbTexto.StylePriority.UseFont = false;
            this.lbTexto.StylePriority.UseTextAlignment = false;
            this.lbTexto.Text = "LA REPRODUCCIÓN APOCRIFA DE ESTE COMPROBANTE CONSTITUYE UN DELITO EN LOS TERMINOS D" +
    "E LAS DISPOSICIONES FISCALES";
            this.lbTexto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbLeyenda
            // 
            this.lbLeyenda.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 404.0833F);
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 19.04166F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "Leyenda";
            this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lbLeyenda.Visible = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel7.Font = new System.Drawing.Font("Trebuchet MS", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(763.9999F, 4.083315F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbRetIva
            // 
            this.lbRetIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbRetIva.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRetIva.LocationFloat = new DevExpress.Utils.PointFloat(588.4974F, 167.0833F);
            this.lbRetIva.Name = "lbRetIva";
            this.lbRetIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetIva.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.lbRetIva.StylePriority.UseBorders = false;
            this.lbRetIva.StylePriority.UseFont = false;
            this.lbRetIva.StylePriority.UseTextAlignment = false;
            this.lbRetIva.Text = "RetIVA:";
            this.lbRetIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // RetIsr
            // 
            this.RetIsr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.RetIsr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RetIsr.LocationFloat = new DevExpress.Utils.PointFloat(588.4974F, 147.0833F);
            this.RetIsr.Name = "RetIsr";
            this.RetIsr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RetIsr.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.RetIsr.StylePriority.UseBorders = false;
            this.RetIsr.StylePriority.UseFont = false;
            this.RetIsr.StylePriority.UseTextAlignment = false;
            this.RetIsr.Text = "RetISR:";
            this.RetIsr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(441.3892F, 167.0833F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "IVA Retenido:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbRetIsr
            // 
            this.lbRetIsr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbRetIsr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRetIsr.LocationFloat = new DevExpress.Utils.PointFloat(441.389F, 147.0833F);
            this.lbRetIsr.Name = "lbRetIsr";
            this.lbRetIsr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetIsr.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.lbRetIsr.StylePriority.UseBorders = false;
            this.lbRetIsr.StylePriority.UseFont = false;
            this.lbRetIsr.StylePriority.UseTextAlignment = false;
            this.lbRetIsr.Text = "ISR Retenido:";
            this.lbRetIsr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalPagar
            // 
            this.lbTotalPagar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalPagar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalPagar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 227.0833F);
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
            this.xrlTotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbCincoMillar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCincoMillar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 207.0833F);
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
            this.lbDosMillar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDosMillar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 187.0833F);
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
            this.lbTotalsindeduc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbTotalIVA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbDescuento.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbSubtotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbAmortizacion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbAmortizacion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbTituloIVA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrlTitulo2Millar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlTitulo2Millar.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 187.0833F);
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
            this.xrlTotalEfecPag.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlTotalEfecPag.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 227.0833F);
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
            this.xrlTitulo5Millar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlTitulo5Millar.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 207.0833F);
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
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbEstimacion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEstimacion.LocationFloat = new DevExpress.Utils.PointFloat(589.8916F, 27.08331F);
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
            this.lbMetodoPago.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(25F, 170.6007F);
            this.lbMetodoPago.Multiline = true;
            this.lbMetodoPago.Name = "lbMetodoPago";
            this.lbMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMetodoPago.SizeF = new System.Drawing.SizeF(367.0974F, 72.20879F);
            this.lbMetodoPago.StylePriority.UseFont = false;
            this.lbMetodoPago.StylePriority.UseTextAlignment = false;
            this.lbMetodoPago.Text = "Factura.MetodoPago";
            this.lbMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbFormaPago.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFormaPago.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 27.08331F);
            this.lbFormaPago.Multiline = true;
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFormaPago.SizeF = new System.Drawing.SizeF(367.0974F, 60F);
            this.lbFormaPago.StylePriority.UseBorders = false;
            this.lbFormaPago.StylePriority.UseFont = false;
            this.lbFormaPago.StylePriority.UseTextAlignment = false;
            this.lbFormaPago.Text = "Factura.FormaDePago";
            this.lbFormaPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalConLetra
            // 
            this.lbTotalConLetra.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalConLetra.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 87.08328F);
            this.lbTotalConLetra.Multiline = true;
            this.lbTotalConLetra.Name = "lbTotalConLetra";
            this.lbTotalConLetra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalConLetra.SizeF = new System.Drawing.SizeF(367.0974F, 60.00002F);
            this.lbTotalConLetra.StylePriority.UseFont = false;
            this.lbTotalConLetra.StylePriority.UseTextAlignment = false;
            this.lbTotalConLetra.Text = "Factura.TotalAPagarLetra";
            this.lbTotalConLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlSubtotal
            // 
            this.xrlSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSubtotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 67.08331F);
            this.xrlSubtotal.Name = "xrlSubtotal";
            this.xrlSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSubtotal.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlSubtotal.StylePriority.UseBorders = false;
            this.xrlSubtotal.StylePriority.UseFont = false;
            this.xrlSubtotal.StylePriority.UseTextAlignment = false;
            this.xrlSubtotal.Text = "Subtotal:";
            this.xrlSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbNoAprobacion
            // 
            this.lbNoAprobacion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNoAprobacion.LocationFloat = new DevExpress.Utils.PointFloat(277.7083F, 254.0833F);
            this.lbNoAprobacion.Name = "lbNoAprobacion";
            this.lbNoAprobacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbNoAprobacion.SizeF = new System.Drawing.SizeF(128.5721F, 23F);
            this.lbNoAprobacion.StylePriority.UseFont = false;
            this.lbNoAprobacion.StylePriority.UseTextAlignment = false;
            this.lbNoAprobacion.Text = "No. de Aprobación:";
            this.lbNoAprobacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel39
            // 
            this.xrLabel39.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(172.5F, 254.0833F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(105.2083F, 23F);
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.StylePriority.UseTextAlignment = false;
            this.xrLabel39.Text = "No. de Aprobación:";
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrpbCBB
            // 
            this.xrpbCBB.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 254.0833F);
            this.xrpbCBB.Name = "xrpbCBB";
            this.xrpbCBB.SizeF = new System.Drawing.SizeF(150F, 150F);
            this.xrpbCBB.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrlEstimacion
            // 
            this.xrlEstimacion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlEstimacion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlEstimacion.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 27.08331F);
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
            this.xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(430.2662F, 4.083305F);
            this.xrShape9.Name = "xrShape9";
            shapeRectangle5.Fillet = 40;
            this.xrShape9.Shape = shapeRectangle5;
            this.xrShape9.SizeF = new System.Drawing.SizeF(324.7751F, 23F);
            this.xrShape9.StylePriority.UseBorders = false;
            // 
            // xrlDescuento
            // 
            this.xrlDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlDescuento.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 147.0833F);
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
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrlAmortizacionAnt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // xrShape8
            // 
            this.xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(430.2662F, 4.083318F);
            this.xrShape8.Name = "xrShape8";
            shapeRectangle6.Fillet = 5;
            this.xrShape8.Shape = shapeRectangle6;
            this.xrShape8.SizeF = new System.Drawing.SizeF(324.7753F, 243F);
            // 
            // xrShape7
            // 
            this.xrShape7.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 147.0833F);
            this.xrShape7.Name = "xrShape7";
            shapeRectangle7.Fillet = 20;
            this.xrShape7.Shape = shapeRectangle7;
            this.xrShape7.SizeF = new System.Drawing.SizeF(396.2805F, 23.51738F);
            // 
            // xrShape5
            // 
            this.xrShape5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrShape5.Name = "xrShape5";
            shapeRectangle8.Fillet = 40;
            this.xrShape5.Shape = shapeRectangle8;
            this.xrShape5.SizeF = new System.Drawing.SizeF(396.2804F, 22.99999F);
            this.xrShape5.StylePriority.UseBorders = false;
            // 
            // xrShape6
            // 
            this.xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083318F);
            this.xrShape6.Name = "xrShape6";
            shapeRectangle9.Fillet = 5;
            this.xrShape6.Shape = shapeRectangle9;
            this.xrShape6.SizeF = new System.Drawing.SizeF(396.2805F, 243F);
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
            this.ReportHeader.HeightF = 95F;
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
            this.xrShape14.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrShape14.Name = "xrShape14";
            shapeRectangle10.Fillet = 40;
            this.xrShape14.Shape = shapeRectangle10;
            this.xrShape14.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            // 
            // xrShape13
            // 
            this.xrShape13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.291698F);
            this.xrShape13.Name = "xrShape13";
            shapeRectangle11.Fillet = 10;
            this.xrShape13.Shape = shapeRectangle11;
            this.xrShape13.SizeF = new System.Drawing.SizeF(764F, 85.70831F);
            // 
            // ghCancelada
            // 
            this.ghCancelada.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCancelada});
            this.ghCancelada.HeightF = 80.39269F;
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
            this.lbCancelada.SizeF = new System.Drawing.SizeF(763.9999F, 80.39269F);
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
            // ReportFooter
            // 
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(664F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrFacturaVerIsrCons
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

        private DevExpress.XtraReports.UI.DetailBand DetailGeneral;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRShape xrShape3;
        private DevExpress.XtraReports.UI.XRShape xrShape2;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        /// <summary>
        /// Multi-line issuer block filled by the handler; its designer text shows only when no
        /// company is found.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbTituloE;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lbTituloS1;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE1;
        private DevExpress.XtraReports.UI.XRLabel lbFecha;
        private DevExpress.XtraReports.UI.XRLabel lbFolio;
        /// <summary>
        /// Multi-line branch address block; it keeps its designer text when the invoice has no
        /// branch.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbTituloS;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTitulos;
        private DevExpress.XtraReports.UI.DetailBand DetailArticulos;
        /// <summary>
        /// Nested report bound to ArticulosTable. It carries the customer header, titles, rows,
        /// cancelled banner and totals footer.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRLabel lbEstimacion;
        private DevExpress.XtraReports.UI.XRLabel lbMetodoPago;
        private DevExpress.XtraReports.UI.XRLabel lbFormaPago;
        /// <summary>
        /// Receives the amount in words; it is Multiline so long amounts wrap within its 60-unit
        /// height.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbTotalConLetra;
        private DevExpress.XtraReports.UI.XRLabel xrlSubtotal;
        private DevExpress.XtraReports.UI.XRLabel lbNoAprobacion;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbCBB;
        private DevExpress.XtraReports.UI.XRShape xrShape7;
        private DevExpress.XtraReports.UI.XRLabel xrlEstimacion;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRShape xrShape8;
        private DevExpress.XtraReports.UI.XRShape xrShape6;
        private DevExpress.XtraReports.UI.XRShape xrShape5;
        private DevExpress.XtraReports.UI.XRShape xrShape9;
        private DevExpress.XtraReports.UI.XRLabel xrlDescuento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrlAmortizacionAnt;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lbRRfc;
        private DevExpress.XtraReports.UI.XRShape xrShape14;
        /// <summary>
        /// Single-line customer address built with spaces; it falls back to the issuer address when
        /// the customer has none.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbRDireccion;
        private DevExpress.XtraReports.UI.XRLabel lbRRazonSocial;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lbCancelada;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRShape xrShape13;
        /// <summary>
        /// Typed dataset shared by the main report (Factura table) and DetailReport2
        /// (ArticulosTable). The handler adds rows to it.
        /// </summary>
        private eEmpresaPyME.entities.dataset.dsArticulos dsFactura;
        /// <summary>
        /// Group header at level 1 holding the red cancelled banner; the handler hides it for
        /// invoices that are not cancelled.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghCancelada;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lbTituloIVA;
        private DevExpress.XtraReports.UI.XRLabel xrlTitulo2Millar;
        private DevExpress.XtraReports.UI.XRLabel xrlTotalEfecPag;
        private DevExpress.XtraReports.UI.XRLabel xrlTitulo5Millar;
        private DevExpress.XtraReports.UI.XRLabel lbTotalPagar;
        private DevExpress.XtraReports.UI.XRLabel xrlTotal;
        private DevExpress.XtraReports.UI.XRLabel lbCincoMillar;
        private DevExpress.XtraReports.UI.XRLabel lbDosMillar;
        private DevExpress.XtraReports.UI.XRLabel lbTotalsindeduc;
        private DevExpress.XtraReports.UI.XRLabel lbTotalIVA;
        private DevExpress.XtraReports.UI.XRLabel lbDescuento;
        private DevExpress.XtraReports.UI.XRLabel lbSubtotal;
        private DevExpress.XtraReports.UI.XRLabel lbAmortizacion;
        private DevExpress.XtraReports.UI.XRLabel lbRetIva;
        /// <summary>
        /// Holds the retained ISR amount; the caption "ISR Retenido:" is in lbRetIsr.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel RetIsr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lbRetIsr;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lbLeyenda;
        /// <summary>
        /// Approval-date legend; the handler appends the date to its designer sentence or hides it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbLeyenda2;
        private DevExpress.XtraReports.UI.XRLabel lbTexto;
        private System.ComponentModel.IContainer components = null;
	}

}
