/*
 * Prints one invoice with DevExpress reporting from the FacturaimpresaXpo held in FacImpresa,
 * which the caller must set after constructing the report with a UnitOfWork and before the report
 * asks for data. When DataSourceDemanded fires, the handler looks up the issuing company through
 * the session and reads the branch, client, totals, folio, payments and sold products from
 * FacImpresa. It writes these into labels and fills the typed dataset dsFactura with one Factura
 * row plus one ArticulosTable row per product. The detail report band is bound to ArticulosTable,
 * so those rows become the printed item lines. Any exception in the handler goes to
 * ExceptionUtil.HandleException and is not rethrown, so the report still renders with whatever was
 * filled before the failure.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Drawing;

using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDB;
using UtilCODE;
using ZenmeRex.Utilerias;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Report layout and data filling live together here: InitializeComponent builds the bands and
    /// wires XrFacturaVer1DataSourceDemanded, and that handler fills the labels and dsFactura at
    /// render time.
    /// </summary>
    public class xrFacturaVer1 : XtraReport
    {
        /// <summary>
        /// Invoice being printed; every value after the company block is read from here, so it must
        /// be set before the report requests its data source.
        /// </summary>
        private eEmpresaPyME.entities.XpoDB.FacturaimpresaXpo facImpresa;
        /// <summary>
        /// Kept only so the handler can fetch the company record through
        /// EmpresaSingleton.GetInstance when data is demanded.
        /// </summary>
        UnitOfWork _session;

        /// <summary>
        /// Builds the layout first, then stores the session; nothing is queried here, so the
        /// session must still be usable when the report is later rendered.
        /// </summary>
        public xrFacturaVer1(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        /// <summary>
        /// Plain accessor over facImpresa; the handler reads through this property and, for the
        /// folio legend, through the field directly, so both always see the same object.
        /// </summary>
        public FacturaimpresaXpo FacImpresa
        {
            get { return facImpresa; }
            set { facImpresa = value; }
        }

        /// <summary>
        /// Runs the filling steps in a fixed order: company header, branch header, client block,
        /// totals and legends, dataset rows, cancellation banner, barcode image, donee footer. A
        /// throw at any step skips all later steps, and the labels they would fill keep their
        /// designer text.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                //busca empresa
                entities.XpoDB.EmpresaXpo empresa = eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetInstance(_session);

                // With no company record the issuer block keeps its designer placeholder, but the
                // rest of the invoice is still filled.
                if (empresa != null)
                {
                    if (empresa.Imagen != null)
                    {
                        // The logo picture box zooms the decoded bytes to fit; with no image it
                        // stays empty.
                        xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                    }

                    // Each present part goes on its own line, except locality, city, state and
                    // country, which share one comma-joined line. Example: street "Calle A",
                    // exterior "10", city "B", state "C", country "D", postal code "123" gives
                    // "Name\nCalle A\nNo. Exterior 10\n B, C, D\nC.P. 123\nRFC".
                    String texto = String.Empty;
                    //operadora
                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    texto = texto + empresa.RazonSocial + "\n";

                    if (empresa.Direccion != null)
                    {
                        texto = texto + empresa.Direccion.Calle + "\n";

                        // Interior and exterior numbers and the colonia are skipped when null or
                        // blank after trimming; the catalog parts below are only checked for null.
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            texto = texto + "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }

                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            texto = texto + "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }

                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            texto = texto + empresa.Direccion.Colonia + "\n";
                        }

                        if (empresa.Direccion.Localidad != null)
                        {
                            texto = texto + empresa.Direccion.Localidad.Nombre + ",";
                        }

                        if (empresa.Direccion.Ciudad != null)
                        {
                            texto = texto + " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }

                        if (empresa.Direccion.Estado != null)
                        {
                            texto = texto + " " + empresa.Direccion.Estado.Nombre + ",";
                        }

                        if (empresa.Direccion.Pais != null)
                        {
                            texto = texto + " " + empresa.Direccion.Pais.Nombre;
                        }

                        // The postal code is compared with the empty string without trimming, so a
                        // code made only of spaces still prints a "C.P." line.
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            texto = texto + "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }

                    // The RFC line is always added; a null RFC concatenates as an empty string,
                    // leaving a trailing blank line.
                    texto = texto + "\n" + empresa.RFC;

                    if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                    {
                        // Phones follow after an empty line so they stand apart from the address
                        // block.
                        texto = texto + "\n \n Teléfono(s):" + empresa.STelefonos;
                    }

                    lbTituloE.Text = texto;
                }

                //busca sucursal
                if (FacImpresa.Sucursal != null)
                {
                    // Uses the same layout as the company block but without name, RFC or phones,
                    // and it reads Sucursal.Direccion without a null check, so a branch is
                    // expected to carry an address.
                    String texto = String.Empty;
                    lbTituloS1.Text = "DOMICILIO ESTABLECIMIENTO";
                    texto = texto + FacImpresa.Sucursal.Direccion.Calle + "\n";

                    if (FacImpresa.Sucursal.Direccion.NumeroInterior != null && !FacImpresa.Sucursal.Direccion.NumeroInterior.Trim().Equals(""))
                    {
                        texto = texto + "No. Interior " + FacImpresa.Sucursal.Direccion.NumeroInterior + "\n";
                    }

                    if (FacImpresa.Sucursal.Direccion.NumeroExterior != null && !FacImpresa.Sucursal.Direccion.NumeroExterior.Trim().Equals(""))
                    {
                        texto = texto + "No. Exterior " + FacImpresa.Sucursal.Direccion.NumeroExterior + "\n";
                    }

                    if (FacImpresa.Sucursal.Direccion.Colonia != null && !FacImpresa.Sucursal.Direccion.Colonia.Trim().Equals(""))
                    {
                        texto = texto + FacImpresa.Sucursal.Direccion.Colonia + "\n";
                    }

                    if (FacImpresa.Sucursal.Direccion.Localidad != null)
                    {
                        texto = texto + FacImpresa.Sucursal.Direccion.Localidad.Nombre + ",";
                    }

                    if (FacImpresa.Sucursal.Direccion.Ciudad != null)
                    {
                        texto = texto + " " + FacImpresa.Sucursal.Direccion.Ciudad.Nombre + ",";
                    }

                    if (FacImpresa.Sucursal.Direccion.Estado != null)
                    {
                        texto = texto + " " + FacImpresa.Sucursal.Direccion.Estado.Nombre + ",";
                    }

                    if (FacImpresa.Sucursal.Direccion.Pais != null)
                    {
                        texto = texto + " " + FacImpresa.Sucursal.Direccion.Pais.Nombre;
                    }

                    if (FacImpresa.Sucursal.Direccion.CodigoPostal != null && !FacImpresa.Sucursal.Direccion.CodigoPostal.Equals(string.Empty))
                    {
                        texto = texto + "\nC.P. " + FacImpresa.Sucursal.Direccion.CodigoPostal;
                    }

                    lbTituloS.Text = texto;
                }

                //busca cliente
                if (FacImpresa.Cliente != null)
                {

                    // The client address is built on one line, separated by spaces, with "Col."
                    // before the colonia and the postal code inline, because lbRDireccion is a
                    // single 23-unit-high row in the client header.
                    if (FacImpresa.Cliente.Direccion != null)
                    {

                        lbRDireccion.Text = FacImpresa.Cliente.Direccion.Calle;

                        if (FacImpresa.Cliente.Direccion.NumeroInterior != null && !FacImpresa.Cliente.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + FacImpresa.Cliente.Direccion.NumeroInterior;
                        }

                        if (FacImpresa.Cliente.Direccion.NumeroExterior != null && !FacImpresa.Cliente.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + FacImpresa.Cliente.Direccion.NumeroExterior;
                        }

                        if (FacImpresa.Cliente.Direccion.Colonia != null && !FacImpresa.Cliente.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + FacImpresa.Cliente.Direccion.Colonia + " ";
                        }

                        if (FacImpresa.Cliente.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text += "  " + FacImpresa.Cliente.Direccion.Localidad.Nombre + ",";
                        }

                        if (FacImpresa.Cliente.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text += " " + FacImpresa.Cliente.Direccion.Ciudad.Nombre + ",";
                        }

                        if (FacImpresa.Cliente.Direccion.Estado != null)
                        {
                            lbRDireccion.Text += " " + FacImpresa.Cliente.Direccion.Estado.Nombre + ",";
                        }

                        if (FacImpresa.Cliente.Direccion.Pais != null)
                        {
                            lbRDireccion.Text += " " + FacImpresa.Cliente.Direccion.Pais.Nombre;
                        }

                        if (FacImpresa.Cliente.Direccion.CodigoPostal != null && !FacImpresa.Cliente.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + FacImpresa.Cliente.Direccion.CodigoPostal;
                        }

                    }
                    else
                    {
                        // A client without an address prints the issuing company's address in the
                        // receptor line, in the same one-line format.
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

                    // Name and RFC are set whether or not an address was found; without a client,
                    // all three client labels keep their designer text.
                    lbRRazonSocial.Text = FacImpresa.Cliente.Nombre;
                    lbRRfc.Text = FacImpresa.Cliente.RFC;
                }



                // Only a positive discount is formatted as culture currency; zero and negative
                // values both print the literal "$0.00".
                lbDescuento.Text = FacImpresa.Descuento > 0 ? FacImpresa.Descuento.ToString("c2") : "$0.00";
                lbFecha.Text = FacImpresa.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacImpresa.FormadePago;
                // Requires FacImpresa.Folio to be non-null; the folio label gets "Serie NFolio"
                // when a series exists, otherwise just the number.
                lbNoAprobacion.Text = FacImpresa.Folio.NumeroAprobacion.ToString();
                if (FacImpresa.Folio.Serie != null)
                    lbFolio.Text = FacImpresa.Folio.Serie + " " + FacImpresa.Folio.NFolio;
                else
                    lbFolio.Text = FacImpresa.Folio.NFolio.ToString();
                lbSubtotal.Text = FacImpresa.Subtotal.ToString("c2");
                // The rate is printed as stored with a percent sign, so 16 becomes "IVA (16.00%)"
                // (decimal separator per current culture); the IVA amount uses n2 and so has no
                // currency symbol, unlike subtotal and total.
                lbTituloIva.Text = "IVA (" + FacImpresa.TasaIva.ToString("n2") + "%)";
                lbTotalIva.Text = FacImpresa.IVA.ToString("n2");
                lbTotal.Text = FacImpresa.Total.ToString("c2");

                // Writes the "Efectivo" default back into the invoice object itself, not only into
                // the label, so later readers of FacImpresa see it.
                if (string.IsNullOrEmpty(FacImpresa.MetodoDePago)) FacImpresa.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacImpresa.MetodoDePago;

                lbLeyenda.Text = FacImpresa.LeyendaFactura;
                // Exact, case-sensitive match. With two or more payments, each payment's GetDes
                // text is appended as " | text | ", on a new line when a legend already exists;
                // for payments A and B this adds " | A |  | B | ". A single payment adds nothing.
                if (FacImpresa.MetodoDePago.Equals("No Identificado"))
                {
                    var pagosFac = FacImpresa.Pagos.Cast<PagoXpo>().ToList();
                    if (pagosFac.Count > 1)
                    {
                        if (!string.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                        foreach (var add in pagosFac)
                        {
                            lbLeyenda.Text += " | " + add.GetDes() + " | ";
                        }
                    }
                }

                // The legend row is hidden in the designer and shown only when it ended up with
                // text.
                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
                // Appends a date to the designer sentence that ends with "la cual es: ": the
                // approval date, or the entry date when the approval date is DateTime's default.
                lbLeyenda2.Text += facImpresa.Folio.FechaAprobacion == default(DateTime)
                    ? facImpresa.Folio.FechaIngreso.ToString("dd/MM/yyyy")
                    : facImpresa.Folio.FechaAprobacion.ToString("dd/MM/yyyy");
                // The whole sentence is hidden when the entry date is the default, even if an
                // approval date exists.
                if (facImpresa.Folio.FechaIngreso == default(DateTime)) lbLeyenda2.Visible = false;

                //totalletra
                Numalet let = new Numalet();
                let.MascaraSalidaDecimal = "00/100 M.N.";
                let.SeparadorDecimalSalida = "pesos";
                let.ApocoparUnoParteEntera = true;
                // A total of zero or less is converted as 0, so a negative total prints the words
                // for zero; the result is upper-cased.
                lbTotalConLetra.Text = FacImpresa.Total > 0 ? let.ToCustomCardinal(FacImpresa.Total).ToUpper() : let.ToCustomCardinal(0).ToUpper();


                List<eEmpresaPyME.entities.XpoDB.ProductovendidoXpo> productosVendidos = FacImpresa.ProductosVendidos.Cast<eEmpresaPyME.entities.XpoDB.ProductovendidoXpo>().ToList();


                //llenamos factura en dataset
                eEmpresaPyME.entities.dataset.dsArticulos.FacturaRow factura = dsFactura.Factura.NewFacturaRow();
                // The single Factura row and every item row share IdComprobante as their id.
                factura.id = FacImpresa.IdComprobante;
                dsFactura.Factura.AddFacturaRow(factura);

                foreach (eEmpresaPyME.entities.XpoDB.ProductovendidoXpo pV in productosVendidos)
                {
                    eEmpresaPyME.entities.dataset.dsArticulos.ArticulosTableRow articulo = dsFactura.ArticulosTable.NewArticulosTableRow();
                    // Whole quantities print without decimals and fractional ones with three: 2
                    // gives "2", 1.5 gives "1.500". Because the column receives a string, the
                    // cell's {0:n2} binding format does not change it.
                    articulo.Cantidad = (int)pV.TotalProductos == pV.TotalProductos ? pV.TotalProductos.ToString("n0") : pV.TotalProductos.ToString("n3");
                    articulo.Codigo = pV.Codigo;
                    articulo.IdFactura = FacImpresa.IdComprobante;
                    articulo.Descripcion = pV.Descripcion;
                    // Line amount is unit price times quantity, unrounded here; 3 × 12.50 stores
                    // 37.50, and the bound cell formats it with c2. Per-line tax is left empty or
                    // zero, so IVA appears only in the totals footer.
                    articulo.Importe = Convert.ToDecimal(pV.PrecioUnitario * pV.TotalProductos);
                    articulo.PrecioUnitario = Convert.ToDecimal(pV.PrecioUnitario);
                    articulo.TipoIva = "";
                    articulo.TotalIva = 0;
                    articulo.Unidad = pV.UnidadMedida;
                    dsFactura.ArticulosTable.Rows.Add(articulo);
                }

                //si la factura no esta cancelada esconde todas las etiquetas de canceladas
                if (!FacImpresa.IsCancelado)
                {
                    // The cancellation header and its red label are visible by default in the
                    // designer, so they must be turned off explicitly for invoices that are not
                    // cancelled.
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }

                //cbb
                if (FacImpresa.CodigoDeBarras != null)
                {
                    // The barcode picture box stays empty when the invoice has no stored code.
                    xrpbCBB.Image = UtilCODE.ImageUtil.ByteArrayToImage(FacImpresa.CodigoDeBarras.ContentBytes);
                }

                //version 1.2 donativo
                if (!String.IsNullOrEmpty(FacImpresa.VersionDonativo))
                {
                    // The donee footer is hidden in the designer and shown only when a donation
                    // version is present. The cedula image is rotated 270 degrees in place and
                    // assigned back so the picture box holds the rotated image.
                    gfDonataria.Visible = true;
                    pbImgdonataria.Image = UtilCODE.ImageUtil.ByteArrayToImage(FacImpresa.ImagenCedula);
                    lbNoAutorizacion.Text = FacImpresa.NoAutorizacion;
                    lbfechaAutorizacion.Text = FacImpresa.FechaAutorizacion.ToString("dd/MM/yyyy");
                    lbLeyendaDonataria.Text = FacImpresa.LeyendaDonativo;
                    System.Drawing.Image myimage = pbImgdonataria.Image;
                    myimage.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                    pbImgdonataria.Image = myimage;
                }
            }
            catch (Exception ex)
            {
                // The false argument is passed as is; the exception is not rethrown, so the report
                // continues to render partly filled.
                eEmpresaPyME.utils.ExceptionUtil.HandleException(ex, false);
            }
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.DetailGeneral = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lbTexto = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.lbMetodoPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFormaPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalConLetra = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloIva = new DevExpress.XtraReports.UI.XRLabel();
            this.lbNoAprobacion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpbCBB = new DevExpress.XtraReports.UI.XRPictureBox();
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
            this.lbLeyenda2 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.gfDonataria = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lbfechaAutorizacion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLeyendaDonataria = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.pbImgdonataria = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lbNoAutorizacion = new DevExpress.XtraReports.UI.XRLabel();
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
            // lbTexto
            // 
            this.lbTexto.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.lbTexto.LocationFloat = new DevExpress.Utils.PointFloat(175.9167F, 185.559F);
            this.lbTexto.Name = "lbTexto";
            this.lbTexto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTexto.SizeF = new System.Drawing.SizeF(580.0414F, 16.04167F);
            this.lbTexto.StylePriority.UseFont = false;
            this.lbTexto.StylePriority.UseTextAlignment = false;
            this.lbTexto.Text = "LA REPRODUCCIÓN APOCRIFA DE ESTE COMPROBANTE CONSTITUYE UN DELITO EN LOS TERMINOS" +
    " DE LAS DISPOSICIONES FISCALES";
            this.lbTexto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape3
            // 
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 90.70838F);
            this.xrShape3.Name = "xrShape3";
            shapeRectangle1.Fillet = 20;
            this.xrShape3.Shape = shapeRectangle1;
            this.xrShape3.SizeF = new System.Drawing.SizeF(156.0833F, 47.83332F);
            // 
            // xrShape2
            // 
            this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 11.70835F);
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
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 74.00004F);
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
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(597.9168F, 74.00004F);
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
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(603.9167F, 104.2083F);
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
            this.lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(603.9167F, 24F);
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
            this.tableTitulos.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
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
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.xrLabel6,
            this.lbLeyenda,
            this.xrLabel5,
            this.lbSubtotal,
            this.lbDescuento,
            this.lbMetodoPago,
            this.lbFormaPago,
            this.lbTotalConLetra,
            this.lbTituloIva,
            this.lbNoAprobacion,
            this.xrLabel39,
            this.xrpbCBB,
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
            this.lbTexto,
            this.lbLeyenda2});
            this.ReportFooter1.HeightF = 324.125F;
            this.ReportFooter1.Name = "ReportFooter1";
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
            // lbLeyenda
            // 
            this.lbLeyenda.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 305.0833F);
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 19.04166F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "Leyenda";
            this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lbLeyenda.Visible = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(500.9168F, 4.083315F);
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
            this.lbSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(600.9169F, 27.08331F);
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
            this.lbDescuento.LocationFloat = new DevExpress.Utils.PointFloat(600.9169F, 50.08331F);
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
            this.lbMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(26.34891F, 110.0833F);
            this.lbMetodoPago.Multiline = true;
            this.lbMetodoPago.Name = "lbMetodoPago";
            this.lbMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMetodoPago.SizeF = new System.Drawing.SizeF(425.4583F, 35F);
            this.lbMetodoPago.StylePriority.UseFont = false;
            this.lbMetodoPago.StylePriority.UseTextAlignment = false;
            this.lbMetodoPago.Text = "Factura.MetodoPago";
            this.lbMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbFormaPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFormaPago.LocationFloat = new DevExpress.Utils.PointFloat(26.34891F, 27.08332F);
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
            this.lbTotalConLetra.LocationFloat = new DevExpress.Utils.PointFloat(26.34891F, 52.08332F);
            this.lbTotalConLetra.Multiline = true;
            this.lbTotalConLetra.Name = "lbTotalConLetra";
            this.lbTotalConLetra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalConLetra.SizeF = new System.Drawing.SizeF(425.4583F, 35F);
            this.lbTotalConLetra.StylePriority.UseFont = false;
            this.lbTotalConLetra.StylePriority.UseTextAlignment = false;
            this.lbTotalConLetra.Text = "Factura.TotalAPagarLetra";
            this.lbTotalConLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloIva
            // 
            this.lbTituloIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTituloIva.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloIva.LocationFloat = new DevExpress.Utils.PointFloat(505.9168F, 73.08331F);
            this.lbTituloIva.Name = "lbTituloIva";
            this.lbTituloIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloIva.SizeF = new System.Drawing.SizeF(95F, 23.00001F);
            this.lbTituloIva.StylePriority.UseBorders = false;
            this.lbTituloIva.StylePriority.UseFont = false;
            this.lbTituloIva.StylePriority.UseTextAlignment = false;
            this.lbTituloIva.Text = "Factura.TituloIva";
            this.lbTituloIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbNoAprobacion
            // 
            this.lbNoAprobacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbNoAprobacion.LocationFloat = new DevExpress.Utils.PointFloat(280.2083F, 155.0833F);
            this.lbNoAprobacion.Name = "lbNoAprobacion";
            this.lbNoAprobacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbNoAprobacion.SizeF = new System.Drawing.SizeF(189.4166F, 23F);
            this.lbNoAprobacion.StylePriority.UseFont = false;
            this.lbNoAprobacion.StylePriority.UseTextAlignment = false;
            this.lbNoAprobacion.Text = "No. de Aprobación:";
            this.lbNoAprobacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel39
            // 
            this.xrLabel39.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(175F, 155.0833F);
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
            this.xrpbCBB.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 155.0833F);
            this.xrpbCBB.Name = "xrpbCBB";
            this.xrpbCBB.SizeF = new System.Drawing.SizeF(150F, 150F);
            this.xrpbCBB.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lbTotalIva
            // 
            this.lbTotalIva.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbTotalIva.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalIva.LocationFloat = new DevExpress.Utils.PointFloat(600.9169F, 73.08332F);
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
            this.lbTotal.LocationFloat = new DevExpress.Utils.PointFloat(600.9169F, 96.08332F);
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
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(505.9168F, 27.08331F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(95F, 23F);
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
            this.xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(500.9168F, 4.083315F);
            this.xrShape9.Name = "xrShape9";
            shapeRectangle5.Fillet = 40;
            this.xrShape9.Shape = shapeRectangle5;
            this.xrShape9.SizeF = new System.Drawing.SizeF(255.0414F, 23F);
            this.xrShape9.StylePriority.UseBorders = false;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(505.9168F, 96.08332F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(95F, 23F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Total:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(13.84892F, 87.08331F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(457.1249F, 23F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "METODO DE PAGO";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(13.84892F, 4.083315F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(457.1249F, 23F);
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
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(505.9168F, 50.08331F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(95F, 23F);
            this.xrLabel32.StylePriority.UseBorders = false;
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "Descuento:";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape8
            // 
            this.xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(500.9168F, 4.083318F);
            this.xrShape8.Name = "xrShape8";
            shapeRectangle6.Fillet = 10;
            this.xrShape8.Shape = shapeRectangle6;
            this.xrShape8.SizeF = new System.Drawing.SizeF(255.0414F, 115F);
            // 
            // xrShape7
            // 
            this.xrShape7.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(13.84892F, 87.08331F);
            this.xrShape7.Name = "xrShape7";
            shapeRectangle7.Fillet = 20;
            this.xrShape7.Shape = shapeRectangle7;
            this.xrShape7.SizeF = new System.Drawing.SizeF(457.1249F, 23F);
            // 
            // xrShape5
            // 
            this.xrShape5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(13.84892F, 4.083318F);
            this.xrShape5.Name = "xrShape5";
            shapeRectangle8.Fillet = 40;
            this.xrShape5.Shape = shapeRectangle8;
            this.xrShape5.SizeF = new System.Drawing.SizeF(457.1248F, 23F);
            this.xrShape5.StylePriority.UseBorders = false;
            // 
            // xrShape6
            // 
            this.xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(13.84892F, 4.083318F);
            this.xrShape6.Name = "xrShape6";
            shapeRectangle9.Fillet = 10;
            this.xrShape6.Shape = shapeRectangle9;
            this.xrShape6.SizeF = new System.Drawing.SizeF(457.1248F, 141F);
            // 
            // lbLeyenda2
            // 
            this.lbLeyenda2.Font = new System.Drawing.Font("Arial", 6F);
            this.lbLeyenda2.LocationFloat = new DevExpress.Utils.PointFloat(175.9167F, 206.6008F);
            this.lbLeyenda2.Name = "lbLeyenda2";
            this.lbLeyenda2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda2.SizeF = new System.Drawing.SizeF(580.0415F, 16.04166F);
            this.lbLeyenda2.StylePriority.UseFont = false;
            this.lbLeyenda2.StylePriority.UseTextAlignment = false;
            this.lbLeyenda2.Text = "Este comprobante tendrá una vigencia de dos años contados a partir de la fecha de" +
    " aprobación de la asignación de folios, la cual es: ";
            this.lbLeyenda2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.ReportHeader.HeightF = 98F;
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
            shapeRectangle10.Fillet = 40;
            this.xrShape14.Shape = shapeRectangle10;
            this.xrShape14.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            // 
            // xrShape13
            // 
            this.xrShape13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.5F);
            this.xrShape13.Name = "xrShape13";
            shapeRectangle11.Fillet = 10;
            this.xrShape13.Shape = shapeRectangle11;
            this.xrShape13.SizeF = new System.Drawing.SizeF(764F, 85.5F);
            // 
            // ghCancelada
            // 
            this.ghCancelada.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCancelada});
            this.ghCancelada.HeightF = 60.83336F;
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
            // ReportFooter
            // 
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(663.9999F, 0F);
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
            // gfDonataria
            // 
            this.gfDonataria.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbfechaAutorizacion,
            this.xrLabel15,
            this.lbLeyendaDonataria,
            this.xrLabel7,
            this.pbImgdonataria,
            this.lbNoAutorizacion});
            this.gfDonataria.HeightF = 106.0417F;
            this.gfDonataria.Name = "gfDonataria";
            this.gfDonataria.Visible = false;
            // 
            // lbfechaAutorizacion
            // 
            this.lbfechaAutorizacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbfechaAutorizacion.LocationFloat = new DevExpress.Utils.PointFloat(489.2916F, 25F);
            this.lbfechaAutorizacion.Multiline = true;
            this.lbfechaAutorizacion.Name = "lbfechaAutorizacion";
            this.lbfechaAutorizacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbfechaAutorizacion.SizeF = new System.Drawing.SizeF(274.7083F, 21.04171F);
            this.lbfechaAutorizacion.StylePriority.UseFont = false;
            this.lbfechaAutorizacion.StylePriority.UseTextAlignment = false;
            this.lbfechaAutorizacion.Text = "Fecha de Aprobación:";
            this.lbfechaAutorizacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(345.7083F, 25F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(143.5833F, 21.04171F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Fecha de Aprobación:";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbLeyendaDonataria
            // 
            this.lbLeyendaDonataria.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbLeyendaDonataria.LocationFloat = new DevExpress.Utils.PointFloat(345.7084F, 50F);
            this.lbLeyendaDonataria.Multiline = true;
            this.lbLeyendaDonataria.Name = "lbLeyendaDonataria";
            this.lbLeyendaDonataria.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyendaDonataria.SizeF = new System.Drawing.SizeF(418.2916F, 21.04171F);
            this.lbLeyendaDonataria.StylePriority.UseFont = false;
            this.lbLeyendaDonataria.StylePriority.UseTextAlignment = false;
            this.lbLeyendaDonataria.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(345.7083F, 0F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(143.5833F, 21.04171F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Número de Aprobación:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pbImgdonataria
            // 
            this.pbImgdonataria.LocationFloat = new DevExpress.Utils.PointFloat(0.9167035F, 0F);
            this.pbImgdonataria.Name = "pbImgdonataria";
            this.pbImgdonataria.SizeF = new System.Drawing.SizeF(344.7917F, 106.0417F);
            this.pbImgdonataria.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lbNoAutorizacion
            // 
            this.lbNoAutorizacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbNoAutorizacion.LocationFloat = new DevExpress.Utils.PointFloat(489.2916F, 0F);
            this.lbNoAutorizacion.Multiline = true;
            this.lbNoAutorizacion.Name = "lbNoAutorizacion";
            this.lbNoAutorizacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbNoAutorizacion.SizeF = new System.Drawing.SizeF(274.7083F, 21.04171F);
            this.lbNoAutorizacion.StylePriority.UseFont = false;
            this.lbNoAutorizacion.StylePriority.UseTextAlignment = false;
            this.lbNoAutorizacion.Text = "Número de Aprobación:";
            this.lbNoAutorizacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrFacturaVer1
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailGeneral,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.DetailReport2,
            this.PageFooter,
            this.gfDonataria});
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

        #endregion

        /// <summary>
        /// Disposes the components container only when disposing is true and the container was
        /// created, then always lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private DevExpress.XtraReports.UI.DetailBand DetailGeneral;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel lbTexto;
        private DevExpress.XtraReports.UI.XRShape xrShape3;
        private DevExpress.XtraReports.UI.XRShape xrShape2;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        /// <summary>
        /// Multi-line issuer block filled from the company record; lbTituloE1 above it holds its
        /// heading.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbTituloE;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Multi-line branch block; it keeps the "TituloS" placeholder when the invoice has no
        /// branch.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbTituloS;
        private DevExpress.XtraReports.UI.XRLabel lbFecha;
        private DevExpress.XtraReports.UI.XRLabel lbFolio;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTitulos;
        private DevExpress.XtraReports.UI.DetailBand DetailArticulos;
        /// <summary>
        /// Nested report bound to dsFactura.ArticulosTable; its detail band repeats once per
        /// product row added in the handler, and its header and footer bands frame those rows.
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
        private DevExpress.XtraReports.UI.XRLabel lbSubtotal;
        private DevExpress.XtraReports.UI.XRLabel lbDescuento;
        private DevExpress.XtraReports.UI.XRLabel lbMetodoPago;
        private DevExpress.XtraReports.UI.XRLabel lbFormaPago;
        private DevExpress.XtraReports.UI.XRLabel lbTotalConLetra;
        private DevExpress.XtraReports.UI.XRLabel lbTituloIva;
        private DevExpress.XtraReports.UI.XRLabel lbNoAprobacion;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        /// <summary>
        /// Shows the barcode decoded from FacImpresa.CodigoDeBarras, zoomed into a 150 by 150 area.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrpbCBB;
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
        /// <summary>
        /// Single-line receptor address, filled from the client or, as a fallback, from the
        /// company.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbRDireccion;
        private DevExpress.XtraReports.UI.XRLabel lbRRazonSocial;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lbCancelada;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRShape xrShape13;
        private DevExpress.XtraReports.UI.XRLabel lbTituloS1;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE1;
        /// <summary>
        /// Typed dataset that is the data source of both the report (Factura member) and
        /// DetailReport2 (ArticulosTable member); it is filled only in the DataSourceDemanded
        /// handler.
        /// </summary>
        private entities.dataset.dsArticulos dsFactura;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Level 1 group header inside the item report that carries the cancellation banner; hidden
        /// for active invoices.
        /// </summary>
        private GroupHeaderBand ghCancelada;
        private XRLabel xrLabel5;
        private PageFooterBand PageFooter;
        /// <summary>
        /// Validity sentence whose date is appended at render time; hidden when the folio has no
        /// entry date.
        /// </summary>
        private XRLabel lbLeyenda2;
        private XRLabel lbLeyenda;
        private XRLabel xrLabel6;
        /// <summary>
        /// Donee section, hidden by default and shown only for invoices with a donation version.
        /// </summary>
        private GroupFooterBand gfDonataria;
        private XRLabel lbfechaAutorizacion;
        private XRLabel xrLabel15;
        private XRLabel lbLeyendaDonataria;
        private XRLabel xrLabel7;
        /// <summary>
        /// Receives the cedula image after the 270-degree rotation applied in the handler.
        /// </summary>
        private XRPictureBox pbImgdonataria;
        private XRLabel lbNoAutorizacion;
    }
}
