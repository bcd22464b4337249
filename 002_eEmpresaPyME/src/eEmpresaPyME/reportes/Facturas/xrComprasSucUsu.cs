/*
 * Builds a landscape purchase report from a list of purchases. When the report asks for its data,
 * one handler fills the page header with the company logo, name and address. The same handler
 * copies each purchase in ListaCompra into the typed dsCompras dataset and writes the summed total
 * into the footer label. The root report is bound to the RepCompr table, which gets one row, while
 * the nested detail band prints the Compras table. ListaCompra must be assigned after construction
 * and before rendering, because only that handler reads it.
 */
using System;
using eEmpresaPyME.entities.dataset;
using UtilCODE;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Drawing.Printing;
using eEmpresaPyME.entities.orm.empresarial;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.reportes.Facturas
{
    public class xrComprasSucUsu : DevExpress.XtraReports.UI.XtraReport
    {

        #region Propiedades

        /// <summary>
        /// Purchases to print, read only by the data-source handler. Entries need Producto and
        /// Usuario set, while Provedor and Sucursal may be null and leave their cells empty.
        /// </summary>
        private List<CompraXpo> _listaCompra;
        public List<CompraXpo> ListaCompra
        {
            get { return _listaCompra; }
            set { _listaCompra = value; }
        }

        /// <summary>
        /// Text for lbTituloRep, the centred line under the company header.
        /// </summary>
        private string _titulo;
        /// <summary>
        /// Session passed to EmpresaSingleton.GetInstance to load the company shown in the header.
        /// </summary>
        private UnitOfWork _session;
        #endregion

        #region Controles

        private DetailBand DetailGeneral;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRShape xrShape3;
        private XRPictureBox xrpbLogo;
        private XRShape xrShape4;
        private XRLabel xrLabel12;
        private XRLabel lbTituloE;
        private PageHeaderBand PageHeader;
        private XRLabel lbTituloE1;
        private XRLabel lbFecha;
        private GroupHeaderBand ghTitulos;
        private DetailBand DetailArticulos;
        private DetailReportBand DetailReport2;
        private XRTable tableTitulos;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private ReportFooterBand ReportFooter;
        private XRPageInfo xrPageInfo1;
        private XRLabel lbLeyenda;
        private PageFooterBand PageFooter;
        private ReportFooterBand ReportFooter1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private eEmpresaPyME.entities.dataset.dsCompras dsCompras;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell2;
        private XRLabel lbTituloRep;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRLabel lbRetRea;
        private XRLabel xrLabel3;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell13;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent runs first so the controls and the DataSourceDemanded subscription
        /// exist; the title and session are only stored until the data is demanded.
        /// </summary>
        public xrComprasSucUsu(string titulo, UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
            _titulo = titulo;
        }
        #endregion

        #region Eventos

        private void XrFacturaVer1DataSourceDemanded(object sender, System.EventArgs e)
        {
            try
            {
                // The hh and tt specifiers give a 12-hour time with the culture's AM/PM
                // designator, so 14:05 on 3 March 2024 prints as 03/03/2024 02:05 PM in an English
                // culture.
                lbFecha.Text = DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");

                // With no company, the logo stays empty and both header labels keep their designer
                // placeholder text.
                EmpresaXpo empresa = EmpresaSingleton.GetInstance(_session);
                if (empresa != null)
                {
                    if (empresa.Imagen != null)
                    {
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                    }
                    String direccion = string.Empty;

                    lbTituloE1.Text = empresa.RazonSocial;

                    if (empresa.Direccion != null)
                    {
                        // The street is appended unconditionally; the interior number, exterior
                        // number and colonia that follow are added only when they are not blank.
                        direccion = direccion + empresa.Direccion.Calle + "\n";
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            direccion = direccion + "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }

                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            direccion = direccion + "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }

                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            direccion = direccion + empresa.Direccion.Colonia + "\n";
                        }

                        // Locality, city and state each end with a comma and the country does not,
                        // so locality Centro, city Norte and no state or country give "Centro,
                        // Norte,".
                        if (empresa.Direccion.Localidad != null)
                        {
                            direccion = direccion + empresa.Direccion.Localidad.Nombre + ",";
                        }

                        if (empresa.Direccion.Ciudad != null)
                        {
                            direccion = direccion + " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }

                        if (empresa.Direccion.Estado != null)
                        {
                            direccion = direccion + " " + empresa.Direccion.Estado.Nombre + ",";
                        }

                        if (empresa.Direccion.Pais != null)
                        {
                            direccion = direccion + " " + empresa.Direccion.Pais.Nombre;
                        }

                        // Unlike the checks above, this one does not trim, so a postal code made
                        // only of spaces is still printed.
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            direccion = direccion + "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                    // The tax id is appended even when the company has no address.
                    direccion = direccion + "\n" + empresa.RFC;

                    if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(String.Empty))
                    {
                        direccion = direccion + "\n \n Teléfono(s):" + empresa.STelefonos;
                    }

                    lbTituloE.Text = direccion;
                }

                lbTituloRep.Text = _titulo;

                decimal total = 0;
                // The root report iterates RepCompr, so this single row makes the header and the
                // nested purchase band print once.
                dsCompras.RepComprRow repCompr = dsCompras.RepCompr.NewRepComprRow();
                repCompr.IdRepCompra = 1;
                dsCompras.RepCompr.AddRepComprRow(repCompr);
                foreach (CompraXpo compra in ListaCompra)
                {
                    dsCompras.ComprasRow pago = dsCompras.Compras.NewComprasRow();
                    pago.IdCompra = compra.IdCompra;
                    if(compra.Provedor != null) pago.Provedor = compra.Provedor.ToString();
                    pago.Producto = compra.Producto.ToString();
                    pago.Cantidad = compra.Cantidad;
                    // Matches the IdRepCompra of the single parent row created above.
                    pago.RepCompr = 1;
                    pago.FechaCompra = compra.FechaCompra;
                    pago.PrecioCompra = compra.PrecioTotalUnitario;
                    pago.Subtotal = compra.Subtotal;
                    pago.Total = compra.Total;
                    // Booleans become text here because the bound cells show the column value with
                    // no format string.
                    pago.IsCredito = compra.IsCredito ? "Sí" : "No";
                    pago.IsPagada = compra.IsPagada ? "Sí" : "No";
                    pago.Usuario = compra.Usuario.NombreCompleto;
                    if(compra.Sucursal != null) pago.Sucursal = compra.Sucursal.Nombre;
                    // Purchases totalling 100.50 and 49.50 give 150, which "c2" prints with the
                    // current culture's currency symbol, for example $150.00.
                    total = total + compra.Total;
                    dsCompras.Compras.AddComprasRow(pago);
                }

                lbRetRea.Text = total.ToString("c2");

                // Clearing the legend keeps the designer placeholder text out of the bottom
                // footer.
                lbLeyenda.Text = string.Empty;
            }
            catch (Exception ex)
            {
                // Any failure, including a null ListaCompra, lands here; labels and rows filled
                // before the throw stay in the report.
                ExceptionUtil.HandleException(ex, false);
            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column-header group is marked RepeatEveryPage, so the titles reprint on each page.
        /// The legend footer is marked PrintAtBottom, so it sits at the bottom of the last page.
        /// The DataSourceDemanded subscription is the only link between this layout and the filling
        /// code.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.DetailGeneral = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrShape3 = new XRShape();
            this.xrpbLogo = new XRPictureBox();
            this.xrShape4 = new XRShape();
            this.xrLabel12 = new XRLabel();
            this.lbTituloE = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.lbTituloRep = new XRLabel();
            this.lbTituloE1 = new XRLabel();
            this.lbFecha = new XRLabel();
            this.ghTitulos = new GroupHeaderBand();
            this.tableTitulos = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.DetailArticulos = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.DetailReport2 = new DetailReportBand();
            this.ReportFooter1 = new ReportFooterBand();
            this.lbRetRea = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.dsCompras = new eEmpresaPyME.entities.dataset.dsCompras();
            this.ReportFooter = new ReportFooterBand();
            this.lbLeyenda = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.PageFooter = new PageFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailGeneral
            // 
            this.DetailGeneral.HeightF = 0F;
            this.DetailGeneral.Name = "DetailGeneral";
            this.DetailGeneral.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailGeneral.TextAlignment = TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrShape3
            // 
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(847.9167F, 10.00001F);
            this.xrShape3.Name = "xrShape3";
            shapeRectangle1.Fillet = 20;
            this.xrShape3.Shape = shapeRectangle1;
            this.xrShape3.SizeF = new SizeF(156.0833F, 47.83332F);
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new SizeF(137.5F, 143.5417F);
            this.xrpbLogo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = Color.FromArgb(153, 180, 209);
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(847.9167F, 1.589457E-05F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle2.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle2;
            this.xrShape4.SizeF = new SizeF(156.0834F, 23F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(847.9169F, 1.589457E-05F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new SizeF(156.0833F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "FECHA REPORTE";
            this.xrLabel12.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbTituloE
            // 
            this.lbTituloE.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 37.99998F);
            this.lbTituloE.Multiline = true;
            this.lbTituloE.Name = "lbTituloE";
            this.lbTituloE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE.SizeF = new SizeF(662.5F, 115.5417F);
            this.lbTituloE.StylePriority.UseFont = false;
            this.lbTituloE.Text = "lbTituloE";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lbTituloRep,
            this.lbTituloE1,
            this.lbFecha,
            this.lbTituloE,
            this.xrLabel12,
            this.xrShape4,
            this.xrpbLogo,
            this.xrShape3});
            this.PageHeader.HeightF = 191.7083F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbTituloRep
            // 
            this.lbTituloRep.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloRep.ForeColor = Color.Navy;
            this.lbTituloRep.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 168.7083F);
            this.lbTituloRep.Multiline = true;
            this.lbTituloRep.Name = "lbTituloRep";
            this.lbTituloRep.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloRep.SizeF = new SizeF(1004F, 23F);
            this.lbTituloRep.StylePriority.UseFont = false;
            this.lbTituloRep.StylePriority.UseForeColor = false;
            this.lbTituloRep.StylePriority.UseTextAlignment = false;
            this.lbTituloRep.Text = "lbTituloRep";
            this.lbTituloRep.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbTituloE1
            // 
            this.lbTituloE1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 10.00001F);
            this.lbTituloE1.Name = "lbTituloE1";
            this.lbTituloE1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE1.SizeF = new SizeF(662.5F, 23F);
            this.lbTituloE1.StylePriority.UseFont = false;
            this.lbTituloE1.StylePriority.UseTextAlignment = false;
            this.lbTituloE1.Text = "TituloE:";
            this.lbTituloE1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbFecha
            // 
            this.lbFecha.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(853.9167F, 23.49992F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFecha.SizeF = new SizeF(143.5833F, 28.33338F);
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // ghTitulos
            // 
            this.ghTitulos.Controls.AddRange(new XRControl[] {
            this.tableTitulos});
            this.ghTitulos.HeightF = 25F;
            this.ghTitulos.Name = "ghTitulos";
            this.ghTitulos.RepeatEveryPage = true;
            // 
            // tableTitulos
            // 
            this.tableTitulos.BackColor = Color.FromArgb(153, 180, 209);
            this.tableTitulos.Borders = BorderSide.All;
            this.tableTitulos.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tableTitulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableTitulos.Name = "tableTitulos";
            this.tableTitulos.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.tableTitulos.SizeF = new SizeF(1014F, 25F);
            this.tableTitulos.StylePriority.UseBackColor = false;
            this.tableTitulos.StylePriority.UseBorders = false;
            this.tableTitulos.StylePriority.UseFont = false;
            this.tableTitulos.StylePriority.UseTextAlignment = false;
            this.tableTitulos.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell3,
            this.xrTableCell11,
            this.xrTableCell5,
            this.xrTableCell12,
            this.xrTableCell8,
            this.xrTableCell10,
            this.xrTableCell7});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = BorderSide.All;
            this.xrTableCell1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Cantidad";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.18771905796953292D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Producto";
            this.xrTableCell3.Weight = 0.4794570656866821D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Fecha de compra";
            this.xrTableCell11.Weight = 0.3808769181542155D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Provedor";
            this.xrTableCell5.Weight = 0.3894044067064193D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Precio unitario";
            this.xrTableCell12.Weight = 0.33490719440139155D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Total";
            this.xrTableCell8.Weight = 0.2511780229464359D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "¿Credito?";
            this.xrTableCell10.Weight = 0.24939464199736877D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "¿Pagado?";
            this.xrTableCell7.Weight = 0.24939464199736877D;
            // 
            // DetailArticulos
            // 
            this.DetailArticulos.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.DetailArticulos.HeightF = 25F;
            this.DetailArticulos.Name = "DetailArticulos";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right)
            | BorderSide.Bottom)));
            this.xrTable1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable1.SizeF = new SizeF(1014F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right)
            | BorderSide.Bottom)));
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell14,
            this.xrTableCell16,
            this.xrTableCell2,
            this.xrTableCell17,
            this.xrTableCell9,
            this.xrTableCell13,
            this.xrTableCell6});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 11.5D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Compras.Cantidad", "{0:n3}")});
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell4.Weight = 0.08863107509777701D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Compras.Producto")});
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.Weight = 0.22637442706781305D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Compras.FechaCompra", "{0:dd/MM/yyyy}")});
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.Weight = 0.17983011687445152D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Compras.Provedor")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.18385626016594564D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Compras.PrecioCompra", "{0:c2}")});
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell17.Weight = 0.15812565939543494D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Compras.Total", "{0:c2}")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 0.11859306388115824D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Compras.IsCredito")});
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.1177510789918951D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Compras.IsPagada")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.1177510789918951D;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new Band[] {
            this.DetailArticulos,
            this.ghTitulos,
            this.ReportFooter1});
            this.DetailReport2.DataMember = "Compras";
            this.DetailReport2.DataSource = this.dsCompras;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new XRControl[] {
            this.lbRetRea,
            this.xrLabel3});
            this.ReportFooter1.HeightF = 30.9583F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // lbRetRea
            // 
            this.lbRetRea.Borders = ((BorderSide)(((BorderSide.Top | BorderSide.Right)
            | BorderSide.Bottom)));
            this.lbRetRea.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbRetRea.LocationFloat = new DevExpress.Utils.PointFloat(435.3976F, 0F);
            this.lbRetRea.Name = "lbRetRea";
            this.lbRetRea.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetRea.SizeF = new SizeF(578.6024F, 23F);
            this.lbRetRea.StylePriority.UseBorders = false;
            this.lbRetRea.StylePriority.UseFont = false;
            this.lbRetRea.StylePriority.UseTextAlignment = false;
            this.lbRetRea.Text = "TotalRetRea";
            this.lbRetRea.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = BorderSide.All;
            this.xrLabel3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(435.3975F, 23F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Suma total de compras.";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // dsCompras
            // 
            this.dsCompras.DataSetName = "dsCompras";
            this.dsCompras.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.lbLeyenda});
            this.ReportFooter.HeightF = 23F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // lbLeyenda
            // 
            this.lbLeyenda.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
            this.lbLeyenda.Multiline = true;
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new SizeF(1014F, 23F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "lbLeyenda";
            this.lbLeyenda.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(914F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new SizeF(100F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrComprasSucUsu
            // 
            this.Bands.AddRange(new Band[] {
            this.DetailGeneral,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.DetailReport2,
            this.PageFooter});
            this.DataMember = "RepCompr";
            this.DataSource = this.dsCompras;
            this.Landscape = true;
            this.Margins = new Margins(51, 35, 25, 100);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "13.1";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
