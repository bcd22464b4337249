/*
 * Builds a printable invoice listing with three parts: a page header holding the company's logo,
 * name and address, a table of invoices showing date, amount, cancelled flag and user, and a
 * footer block with three sums. The caller creates the report with a title and a UnitOfWork, then
 * must assign ListaFactura before the report renders, because the DataSourceDemanded handler reads
 * that list. The handler fills the header labels and copies each invoice into the Facturas table
 * of the shared dsFactura dataset, which the nested detail report is bound to. It also writes the
 * totals into the footer labels.
 */
namespace eEmpresaPyME.reportes.Facturas
{
    using DevExpress.Utils;
    using eEmpresaPyME.entities.dataset;
    using DevExpress.Xpo;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Shape;
    using DevExpress.XtraReports.UI;
    using eEmpresaPyME.entities;
    using eEmpresaPyME.entities.orm.empresarial;
    using eEmpresaPyME.entities.XpoDB;
    using eEmpresaPyME.utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using UtilCODE;

    public class xrRepFacturasSucClien : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Invoices to print, read by the DataSourceDemanded handler; if it is still null then, the
        /// loop throws, the exception goes to ExceptionUtil and the table stays empty.
        /// </summary>
        private List<FacturaimpresaXpo> _listaFactura;
        /// <summary>
        /// Used only to look up the company record shown in the header.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Text placed in lbTituloRep, centred above the invoice table.
        /// </summary>
        private string _titulo;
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
        private ReportFooterBand ReportFooter;
        private XRPageInfo xrPageInfo1;
        private XRLabel lbLeyenda;
        private PageFooterBand PageFooter;
        private ReportFooterBand ReportFooter1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private DataSet1 dsFactura;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell2;
        private XRLabel lbTituloRep;
        private XRLabel lbIngSinCan;
        private XRLabel xrLabel2;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRLabel lbIngCan;
        private XRLabel xrLabel5;
        private XRLabel lbIngRea;
        private XRLabel lbRetCantir;
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private IContainer components = null;

        public List<FacturaimpresaXpo> ListaFactura
        {
            get { return this._listaFactura; }
            set { this._listaFactura = value; }
        }

        /// <summary>
        /// Only stores the arguments after building the layout; no data is loaded until the report
        /// demands its data source.
        /// </summary>
        public xrRepFacturasSucClien(string titulo, UnitOfWork session)
        {
            this.InitializeComponent();
            this._session = session;
            this._titulo = titulo;
        }

        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // Print time as day/month/year followed by 12-hour time with an AM/PM marker.
                this.lbFecha.Text = DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");
                // When no company is found, the logo, name and address block are skipped and those
                // labels keep their design-time text.
                EmpresaXpo empresa = EmpresaSingleton.GetInstance(this._session);
                if (empresa != null)
                {
                    if (empresa.Imagen != null)
                    {
                        this.xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                    }
                    string datosEmpresa = string.Empty;
                    this.lbTituloE1.Text = empresa.RazonSocial;
                    if (empresa.Direccion != null)
                    {
                        // Street always starts the block; interior number, exterior number,
                        // neighbourhood and postal code are added on their own lines only when
                        // they are not blank.
                        datosEmpresa = (datosEmpresa + empresa.Direccion.Calle + "\n");
                        if ((empresa.Direccion.NumeroInterior != null) && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            datosEmpresa = datosEmpresa + "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }
                        if ((empresa.Direccion.NumeroExterior != null) && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            datosEmpresa = datosEmpresa + "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }
                        if ((empresa.Direccion.Colonia != null) && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            datosEmpresa = datosEmpresa + empresa.Direccion.Colonia + "\n";
                        }
                        // The place names share one line, each followed by a comma except the
                        // country, e.g. "Localidad, Ciudad, Estado, Pais".
                        if (empresa.Direccion.Localidad != null)
                        {
                            datosEmpresa = datosEmpresa + empresa.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresa.Direccion.Ciudad != null)
                        {
                            datosEmpresa = datosEmpresa + " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null)
                        {
                            datosEmpresa = datosEmpresa + " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null)
                        {
                            datosEmpresa = datosEmpresa + " " + empresa.Direccion.Pais.Nombre;
                        }
                        if ((empresa.Direccion.CodigoPostal != null) && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            datosEmpresa = datosEmpresa + "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                    // The RFC is appended even when the company has no address, so it is the
                    // second line in that case.
                    datosEmpresa = (datosEmpresa + "\n" + empresa.RFC);
                    if ((empresa.STelefonos != null) && !empresa.STelefonos.Trim().Equals(string.Empty))
                    {
                        datosEmpresa = datosEmpresa + "\n \n Teléfono(s):" + empresa.STelefonos;
                    }
                    this.lbTituloE.Text = datosEmpresa;
                }
                this.lbTituloRep.Text = this._titulo;
                // Running sums; for one active invoice of 100 and one cancelled invoice of 40 they
                // end as 100, 40 and 140.
                decimal ingresoSinCancelar = 0.0M;
                decimal ingresoCancelado = 0.0M;
                decimal ingresoTotal = 0.0M;
                DataSet1.RepFacturasRow filaReporte = this.dsFactura.RepFacturas.NewRepFacturasRow();
                filaReporte.IdRepFacturas = 1L;
                foreach (FacturaimpresaXpo factura in this.ListaFactura)
                {
                    DataSet1.FacturasRow filaFactura = this.dsFactura.Facturas.NewFacturasRow();
                    filaFactura.Idfacturas = factura.IdComprobante;
                    filaFactura.RepFacturas = 1L;
                    filaFactura.Cliente = factura.Cliente.ToString();
                    filaFactura.Total = factura.Total;
                    // Shown under the "¿CNL?" header column, which the "* CNL=Cancelado" footnote
                    // explains.
                    filaFactura.IsCancelado = factura.IsCancelado ? "Sí" : "No";
                    filaFactura.Sucursal = factura.Sucursal.ToString();
                    filaFactura.Usuario = factura.Usuario.ToString();
                    // A cancelled invoice gets a date text that also holds its cancellation date,
                    // and a user text naming both the user who issued it and the user who
                    // cancelled it.
                    if (factura.IsCancelado)
                    {
                        filaFactura.Fecha = factura.FechaExpedicion.ToString("d' de 'MMMM' de 'yyyy hh:mm tt") + "\n Cancelado:\n" + factura.FechaCancelacion.ToString("d' de 'MMMM' de 'yyyy hh:mm tt");
                        filaFactura.Usuario = "Realizó:\n" + factura.Usuario.NombreCompleto + "\nCancelo:\n" + factura.UsuCancelo.NombreCompleto;
                        ingresoCancelado += factura.Total;
                    }
                    else
                    {
                        filaFactura.Fecha = factura.FechaExpedicion.ToString("d' de 'MMMM' de 'yyyy hh:mm tt");
                        filaFactura.Usuario = factura.Usuario.NombreCompleto;
                        ingresoSinCancelar += factura.Total;
                    }
                    // Counts every invoice, cancelled or not, so it always equals the sum of the
                    // other two totals.
                    ingresoTotal += factura.Total;
                    // Rows go into the same dataset instance that DetailReport2 is bound to, which
                    // is how they become detail lines.
                    this.dsFactura.Facturas.AddFacturasRow(filaFactura);
                }
                // "c2" formats with the current culture's currency symbol and two decimals.
                this.lbIngCan.Text = ingresoCancelado.ToString("c2");
                this.lbIngSinCan.Text = ingresoSinCancelar.ToString("c2");
                this.lbIngRea.Text = ingresoTotal.ToString("c2");
                // Cleared so the design-time placeholder text does not print in the report footer.
                this.lbLeyenda.Text = string.Empty;
            }
            catch (Exception exception)
            {
                // Any failure is handed over with a second argument of false, and the report still
                // renders whatever was filled before the failure.
                ExceptionUtil.HandleException(exception, false);
            }
        }

        /// <summary>
        /// Disposes the designer components, then the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the column titles in ghTitulos repeat on every page, and DetailReport2
        /// prints one xrTable1 row per Facturas record, binding Fecha, Total (as currency),
        /// IsCancelado and Usuario by column name, so these names must match the dataset.
        /// ReportFooter1 holds the three sum labels after the last row, and the last setup step
        /// wires DataSourceDemanded to the fill handler.
        /// </summary>
        private void InitializeComponent()
        {
            ShapeRectangle shapeRectangle1 = new ShapeRectangle();
            ShapeRectangle shapeRectangle2 = new ShapeRectangle();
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
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.DetailArticulos = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.DetailReport2 = new DetailReportBand();
            this.ReportFooter1 = new ReportFooterBand();
            this.lbIngCan = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.lbIngRea = new XRLabel();
            this.lbRetCantir = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.lbIngSinCan = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.dsFactura = new DataSet1();
            this.ReportFooter = new ReportFooterBand();
            this.lbLeyenda = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.PageFooter = new PageFooterBand();
            ((ISupportInitialize)this.tableTitulos).BeginInit();
            ((ISupportInitialize)this.xrTable1).BeginInit();
            ((ISupportInitialize)this.dsFactura).BeginInit();
            ((ISupportInitialize)this).BeginInit();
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
            this.xrShape3.LocationFloat = new PointFloat(591.9169F, 22.50008F);
            this.xrShape3.Name = "xrShape3";
            shapeRectangle1.Fillet = 20;
            this.xrShape3.Shape = shapeRectangle1;
            this.xrShape3.SizeF = new SizeF(156.0833F, 47.83332F);
            //
            // xrpbLogo
            //
            this.xrpbLogo.LocationFloat = new PointFloat(10.00001F, 10.00001F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new SizeF(137.5F, 143.5417F);
            this.xrpbLogo.Sizing = ImageSizeMode.ZoomImage;
            //
            // xrShape4
            //
            this.xrShape4.FillColor = Color.FromArgb(153, 180, 209);
            this.xrShape4.LocationFloat = new PointFloat(591.9169F, 12.50008F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle2.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle2;
            this.xrShape4.SizeF = new SizeF(156.0834F, 23F);
            //
            // xrLabel12
            //
            this.xrLabel12.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new PointFloat(591.917F, 12.50008F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new SizeF(156.0833F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "FECHA IMPRESION";
            this.xrLabel12.TextAlignment = TextAlignment.MiddleCenter;
            //
            // lbTituloE
            //
            this.lbTituloE.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloE.LocationFloat = new PointFloat(165.5F, 37.99998F);
            this.lbTituloE.Multiline = true;
            this.lbTituloE.Name = "lbTituloE";
            this.lbTituloE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE.SizeF = new SizeF(400F, 115.5417F);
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
            this.lbTituloRep.LocationFloat = new PointFloat(10.00001F, 168.7083F);
            this.lbTituloRep.Multiline = true;
            this.lbTituloRep.Name = "lbTituloRep";
            this.lbTituloRep.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloRep.SizeF = new SizeF(738.0002F, 23F);
            this.lbTituloRep.StylePriority.UseFont = false;
            this.lbTituloRep.StylePriority.UseForeColor = false;
            this.lbTituloRep.StylePriority.UseTextAlignment = false;
            this.lbTituloRep.Text = "lbTituloRep";
            this.lbTituloRep.TextAlignment = TextAlignment.MiddleCenter;
            //
            // lbTituloE1
            //
            this.lbTituloE1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloE1.LocationFloat = new PointFloat(165.5F, 10.00001F);
            this.lbTituloE1.Name = "lbTituloE1";
            this.lbTituloE1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE1.SizeF = new SizeF(400F, 23F);
            this.lbTituloE1.StylePriority.UseFont = false;
            this.lbTituloE1.StylePriority.UseTextAlignment = false;
            this.lbTituloE1.Text = "TituloE:";
            this.lbTituloE1.TextAlignment = TextAlignment.MiddleCenter;
            //
            // lbFecha
            //
            this.lbFecha.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbFecha.LocationFloat = new PointFloat(597.9169F, 35.99998F);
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
            this.tableTitulos.LocationFloat = new PointFloat(0F, 0F);
            this.tableTitulos.Name = "tableTitulos";
            this.tableTitulos.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow1});
            this.tableTitulos.SizeF = new SizeF(763.9999F, 25F);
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
                this.xrTableCell5,
                this.xrTableCell6,
                this.xrTableCell8});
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
            this.xrTableCell1.Text = "Fecha";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.9631871504891009D;
            //
            // xrTableCell5
            //
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Importe";
            this.xrTableCell5.Weight = 0.836060392056389D;
            //
            // xrTableCell6
            //
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "¿CNL?";
            this.xrTableCell6.Weight = 0.3775760859257573D;
            //
            // xrTableCell8
            //
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Usuario";
            this.xrTableCell8.Weight = 0.8231761318619086D;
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
            this.xrTable1.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTable1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTable1.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow2});
            this.xrTable1.SizeF = new SizeF(763.9998F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrTableRow2
            //
            this.xrTableRow2.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell4,
                this.xrTableCell2,
                this.xrTableCell7,
                this.xrTableCell9});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 11.5D;
            //
            // xrTableCell4
            //
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Facturas.Fecha", "{0:d' de 'MMMM' de 'yyyy hh:mm tt}")});
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.46226252857787087D;
            //
            // xrTableCell2
            //
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Facturas.Total", "{0:c2}")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell2.Weight = 0.40125045288090655D;
            //
            // xrTableCell7
            //
            this.xrTableCell7.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Facturas.IsCancelado")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.18121014255499843D;
            //
            // xrTableCell9
            //
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Facturas.Usuario")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 0.3950669918090366D;
            //
            // DetailReport2
            //
            this.DetailReport2.Bands.AddRange(new Band[] {
                this.DetailArticulos,
                this.ghTitulos,
                this.ReportFooter1});
            this.DetailReport2.DataMember = "Facturas";
            this.DetailReport2.DataSource = this.dsFactura;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            //
            // ReportFooter1
            //
            this.ReportFooter1.Controls.AddRange(new XRControl[] {
                this.lbIngCan,
                this.xrLabel5,
                this.lbIngRea,
                this.lbRetCantir,
                this.xrLabel1,
                this.lbIngSinCan,
                this.xrLabel2});
            this.ReportFooter1.HeightF = 88F;
            this.ReportFooter1.Name = "ReportFooter1";
            //
            // lbIngCan
            //
            this.lbIngCan.Borders = BorderSide.Right;
            this.lbIngCan.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbIngCan.LocationFloat = new PointFloat(565.5F, 25F);
            this.lbIngCan.Name = "lbIngCan";
            this.lbIngCan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngCan.SizeF = new SizeF(198.4999F, 23F);
            this.lbIngCan.StylePriority.UseBorders = false;
            this.lbIngCan.StylePriority.UseFont = false;
            this.lbIngCan.StylePriority.UseTextAlignment = false;
            this.lbIngCan.Text = "TotalIngSinCan";
            this.lbIngCan.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel5
            //
            this.xrLabel5.Borders = BorderSide.All;
            this.xrLabel5.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new PointFloat(0F, 50F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(565.4999F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Suma total de las Facturas CBB.";
            this.xrLabel5.TextAlignment = TextAlignment.MiddleLeft;
            //
            // lbIngRea
            //
            this.lbIngRea.Borders = ((BorderSide)(((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom)));
            this.lbIngRea.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbIngRea.LocationFloat = new PointFloat(565.4999F, 50F);
            this.lbIngRea.Name = "lbIngRea";
            this.lbIngRea.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngRea.SizeF = new SizeF(198.4999F, 23F);
            this.lbIngRea.StylePriority.UseBorders = false;
            this.lbIngRea.StylePriority.UseFont = false;
            this.lbIngRea.StylePriority.UseTextAlignment = false;
            this.lbIngRea.Text = "TotalIngRea";
            this.lbIngRea.TextAlignment = TextAlignment.MiddleRight;
            //
            // lbRetCantir
            //
            this.lbRetCantir.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right)));
            this.lbRetCantir.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbRetCantir.LocationFloat = new PointFloat(0F, 25F);
            this.lbRetCantir.Name = "lbRetCantir";
            this.lbRetCantir.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetCantir.SizeF = new SizeF(565.5F, 23F);
            this.lbRetCantir.StylePriority.UseBorders = false;
            this.lbRetCantir.StylePriority.UseFont = false;
            this.lbRetCantir.StylePriority.UseTextAlignment = false;
            this.lbRetCantir.Text = "Suma de las Facturas CBB canceladas.";
            this.lbRetCantir.TextAlignment = TextAlignment.MiddleLeft;
            //
            // xrLabel1
            //
            this.xrLabel1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new PointFloat(0F, 75F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(117.2917F, 13F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "* CNL=Cancelado";
            //
            // lbIngSinCan
            //
            this.lbIngSinCan.Borders = ((BorderSide)((BorderSide.Right | BorderSide.Bottom)));
            this.lbIngSinCan.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbIngSinCan.LocationFloat = new PointFloat(565.5F, 0F);
            this.lbIngSinCan.Name = "lbIngSinCan";
            this.lbIngSinCan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngSinCan.SizeF = new SizeF(198.4999F, 23F);
            this.lbIngSinCan.StylePriority.UseBorders = false;
            this.lbIngSinCan.StylePriority.UseFont = false;
            this.lbIngSinCan.StylePriority.UseTextAlignment = false;
            this.lbIngSinCan.Text = "TotalIngSinCan";
            this.lbIngSinCan.TextAlignment = TextAlignment.MiddleRight;
            //
            // xrLabel2
            //
            this.xrLabel2.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrLabel2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(565.5F, 23F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Suma de las Facturas CBB.";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            //
            // dsFactura
            //
            this.dsFactura.DataSetName = "dsFactura";
            this.dsFactura.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.lbLeyenda.LocationFloat = new PointFloat(0F, 0F);
            this.lbLeyenda.Multiline = true;
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new SizeF(763.9999F, 23F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "lbLeyenda";
            this.lbLeyenda.TextAlignment = TextAlignment.MiddleCenter;
            //
            // xrPageInfo1
            //
            this.xrPageInfo1.LocationFloat = new PointFloat(655.0414F, 0F);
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
            // xrRepFacturasSucClien
            //
            this.Bands.AddRange(new Band[] {
                this.DetailGeneral,
                this.TopMargin,
                this.BottomMargin,
                this.PageHeader,
                this.ReportFooter,
                this.DetailReport2,
                this.PageFooter});
            this.DataMember = "RepRetiro";
            this.DataSource = this.dsFactura;
            this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 100);
            this.Version = "11.2";
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((ISupportInitialize)this.tableTitulos).EndInit();
            ((ISupportInitialize)this.xrTable1).EndInit();
            ((ISupportInitialize)this.dsFactura).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
