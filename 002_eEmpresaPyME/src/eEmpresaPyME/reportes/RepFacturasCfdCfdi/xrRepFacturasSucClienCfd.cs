/*
 * Builds a printable DevExpress invoice report from lists supplied by the caller. The caller
 * constructs it with a title and a UnitOfWork, and must set ListaFactura and/or ListaFacturaCfdi
 * before rendering. When the report asks for its data source, the handler does two things. It
 * fills the page header with the company logo, name, address, RFC and print time. It copies each
 * non-empty list into dsFactura's Facturas table and writes the sums of cancelled, uncancelled and
 * all invoices into the totals footer. A detail sub-report bound to Facturas prints one row per
 * invoice, with column titles repeated on every page.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using UtilCODE;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using DevExpress.Xpo;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.reportes.RepFacturasCfdCfdi
{
    /// <summary>
    /// xrRepFacturasSucClienCfd es el reporte de las facturas CFD y CFDI emitidas
    /// </summary>
    public class xrRepFacturasSucClienCfd : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Invoices read by LlenarConCfd; it runs only when this list is non-null and non-empty.
        /// </summary>
        private List<FacturaelectronicaXpo> _listaFactura;

        public List<FacturaelectronicaXpo> ListaFactura
        {
            get { return _listaFactura; }
            set { _listaFactura = value; }
        }

        /// <summary>
        /// Invoices read by LlenarConCfdi; it runs only when this list is non-null and non-empty.
        /// </summary>
        private List<FeCfdiXpo> _listaFacturaCfdi;

        public List<FeCfdiXpo> ListaFacturaCfdi
        {
            get { return _listaFacturaCfdi; }
            set { _listaFacturaCfdi = value; }
        }

        /// <summary>
        /// Used only to look up the company record through EmpresaSingleton when data is demanded.
        /// </summary>
        private UnitOfWork _session;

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
        /// <summary>
        /// In-memory dataset; its Facturas table feeds the detail sub-report DetailReport2.
        /// </summary>
        private DataSet1 dsFactura;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell2;
        private XRLabel lbTituloRep;
        private XRLabel lbIngSinCan;
        private XRLabel lbTitSinCan;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRLabel lbIngCan;
        private XRLabel lbTitTotal;
        private XRLabel lbIngRea;
        private XRLabel lbTitCan;
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell10;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so every label and the dataset exist before the handler
        /// writes to them.
        /// </summary>
        public xrRepFacturasSucClienCfd(string titulo, UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
            _titulo = titulo;
        }

        /// <summary>
        /// Wired to DataSourceDemanded in InitializeComponent, so it runs when the report is
        /// rendered. Any exception goes to ExceptionUtil.HandleException, and labels assigned
        /// before the failure keep their values.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // Uses a 12-hour clock with an AM/PM marker, such as 05/03/2024 04:30 PM.
                lbFecha.Text = DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");

                EmpresaXpo emp = EmpresaSingleton.GetInstance(_session);
                if (emp != null)
                {
                    if (emp.Imagen != null)
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(emp.Imagen.ContentBytes);
                    // Address lines are joined with newlines. Interior number, exterior number and
                    // colonia are added only when they are not blank after trimming. Localidad,
                    // city and state each end in a comma, while country does not, giving for
                    // example "Centro, León, Guanajuato, México".
                    string stringhEmpresa = String.Empty;
                    lbTituloE1.Text = emp.RazonSocial;
                    if (emp.Direccion != null)
                    {
                        stringhEmpresa += emp.Direccion.Calle + "\n";
                        if (emp.Direccion.NumeroInterior != null && !emp.Direccion.NumeroInterior.Trim().Equals(""))
                            stringhEmpresa += "No. Interior " + emp.Direccion.NumeroInterior + "\n";
                        if (emp.Direccion.NumeroExterior != null && !emp.Direccion.NumeroExterior.Trim().Equals(""))
                            stringhEmpresa += "No. Exterior " + emp.Direccion.NumeroExterior + "\n";
                        if (emp.Direccion.Colonia != null && !emp.Direccion.Colonia.Trim().Equals(""))
                            stringhEmpresa += emp.Direccion.Colonia + "\n";

                        if (emp.Direccion.Localidad != null)
                            stringhEmpresa += emp.Direccion.Localidad.Nombre + ",";
                        if (emp.Direccion.Ciudad != null)
                            stringhEmpresa += " " + emp.Direccion.Ciudad.Nombre + ",";
                        if (emp.Direccion.Estado != null)
                            stringhEmpresa += " " + emp.Direccion.Estado.Nombre + ",";
                        if (emp.Direccion.Pais != null)
                            stringhEmpresa += " " + emp.Direccion.Pais.Nombre;
                        if (emp.Direccion.CodigoPostal != null && !emp.Direccion.CodigoPostal.Equals(String.Empty))
                            stringhEmpresa += "\nC.P. " + emp.Direccion.CodigoPostal;
                    }
                    // The RFC is appended even when the company has no address.
                    stringhEmpresa += "\n" + emp.RFC;
                    if(emp.STelefonos != null && !emp.STelefonos.Trim().Equals(String.Empty))
                        stringhEmpresa += "\n \n Teléfono(s):" + emp.STelefonos;
                    lbTituloE.Text = stringhEmpresa;
                }
                lbTituloRep.Text = _titulo;
                if (ListaFactura != null && ListaFactura.Count > 0)
                    LlenarConCfd();
                // If both lists have items, the CFDI pass runs second, so its totals and captions
                // are the ones shown.
                if (ListaFacturaCfdi != null && ListaFacturaCfdi.Count > 0)
                    LlenarConCfdi();
                // Clears the designer placeholder so the bottom-printed report footer shows
                // nothing.
                lbLeyenda.Text = string.Empty;
            }
            catch (Exception e2)
            {
                ExceptionUtil.HandleException(e2, false);
            }
        }

        /// <summary>
        /// Adds one RepFacturas row with id 1, then one Facturas row per invoice that points to it
        /// through RepFacturas = 1. Each total goes into either the cancelled sum or the
        /// uncancelled sum, and always into the grand total. With invoices of 100 and 60 active and
        /// 40 cancelled, the footer shows 160 uncancelled, 40 cancelled and 200 total. FolioInterno
        /// is never set here, so that column stays empty for these rows.
        /// </summary>
        private void LlenarConCfd()
        {
            decimal ingresos = 0, ingCan = 0, ingTotal = 0;

            DataSet1.RepFacturasRow rd = dsFactura.RepFacturas.NewRepFacturasRow();
            rd.IdRepFacturas = 1;
            dsFactura.RepFacturas.AddRepFacturasRow(rd);
            foreach (FacturaelectronicaXpo fac in ListaFactura)
            {
                DataSet1.FacturasRow row = dsFactura.Facturas.NewFacturasRow();
                row.Idfacturas = fac.IdComprobante;
                row.RepFacturas = 1;
                row.Cliente = fac.Cliente + "";
                row.Total = fac.Total;
                row.IsCancelado = fac.IsCancelado ? "Sí" : "No";
                row.Sucursal = fac.Sucursal + "";
                row.Usuario = fac.Usuario + "";
                // The Usuario value set above is replaced in both branches. Cancelled rows stack
                // the issue and cancellation dates and both users over several lines.
                if (fac.IsCancelado)
                {
                    row.Fecha = fac.FechaExpedicion.ToLongDateString() + "\n Cancelado:\n" + fac.FechaCancelacion.ToLongDateString();
                    row.Usuario = "Realizó:\n" + fac.Usuario.NombreCompleto + "\nCancelo:\n" + fac.UsuCancelo.NombreCompleto;
                    ingCan += fac.Total;
                }
                else
                {
                    row.Fecha = fac.FechaExpedicion.ToLongDateString();
                    row.Usuario = fac.Usuario.NombreCompleto;
                    ingresos += fac.Total;
                }
                ingTotal += fac.Total;

                dsFactura.Facturas.AddFacturasRow(row);
            }
            lbIngCan.Text = ingCan.ToString("c2");
            lbIngSinCan.Text = ingresos.ToString("c2");
            lbIngRea.Text = ingTotal.ToString("c2");
        }

        /// <summary>
        /// Same row building and totals as LlenarConCfd. The differences are that FolioCfdi fills
        /// the Folio Int. column and the footer captions are switched to CFDI wording.
        /// </summary>
        private void LlenarConCfdi()
        {
            decimal ingresos = 0, ingCan = 0, ingTotal = 0;

            DataSet1.RepFacturasRow rd = dsFactura.RepFacturas.NewRepFacturasRow();
            rd.IdRepFacturas = 1;
            dsFactura.RepFacturas.AddRepFacturasRow(rd);
            foreach (FeCfdiXpo fac in ListaFacturaCfdi)
            {
                DataSet1.FacturasRow row = dsFactura.Facturas.NewFacturasRow();
                row.Idfacturas = fac.IdComprobante;
                row.RepFacturas = 1;
                // When both a client and an employee are present, the employee overwrites the
                // client. When neither is present, Cliente is left unset.
                if (fac.Cliente != null)
                    row.Cliente = fac.Cliente + "";
                if (fac.Empleado != null)
                    row.Cliente = fac.Empleado + "";
                row.Total = fac.Total;
                row.IsCancelado = fac.IsCancelado ? "Sí" : "No";
                row.Sucursal = fac.Sucursal + "";
                row.Usuario = fac.Usuario + "";
                row.FolioInterno = fac.FolioCfdi + "";
                if (fac.IsCancelado)
                {
                    row.Fecha = fac.FechaExpedicion.ToLongDateString() + "\n Cancelado:\n" + fac.FechaCancelacion.ToLongDateString();
                    row.Usuario = "Realizó:\n" + fac.Usuario.NombreCompleto + "\nCancelo:\n" + fac.UsuCancelo.NombreCompleto;
                    ingCan += fac.Total;
                }
                else
                {
                    row.Fecha = fac.FechaExpedicion.ToLongDateString();
                    row.Usuario = fac.Usuario.NombreCompleto;
                    ingresos += fac.Total;
                }
                ingTotal += fac.Total;

                dsFactura.Facturas.AddFacturasRow(row);
            }

            lbIngCan.Text = ingCan.ToString("c2");
            lbIngSinCan.Text = ingresos.ToString("c2");
            lbIngRea.Text = ingTotal.ToString("c2");
            lbTitSinCan.Text = "Suma de las Facturas CFDI.";
            lbTitCan.Text = "Suma de las Facturas CFDI canceladas.";
            lbTitTotal.Text = "Suma total de las Facturas CFDI.";
        }

        /// <summary>
        /// Releases the designer container before the base report's own disposal.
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
        /// Designer layout. Header and detail cells are in the same order: date, folio, amount,
        /// cancelled flag and user. Their weights are in the same proportion (0.824/0.3955 ≈
        /// 0.340/0.1633 ≈ 2.08), so columns line up across the 764-unit width. DetailGeneral has
        /// zero height, so all content comes from the header, the Facturas sub-report and the
        /// footers.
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
            this.lbTitTotal = new XRLabel();
            this.lbIngRea = new XRLabel();
            this.lbTitCan = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.lbIngSinCan = new XRLabel();
            this.lbTitSinCan = new XRLabel();
            this.dsFactura = new DataSet1();
            this.ReportFooter = new ReportFooterBand();
            this.lbLeyenda = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.PageFooter = new PageFooterBand();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            ((ISupportInitialize)(this.tableTitulos)).BeginInit();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this.dsFactura)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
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
            this.xrTableCell3,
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
            this.xrTableCell1.Weight = 0.8241164986950937D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Importe";
            this.xrTableCell5.Weight = 0.663448914010201D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "¿CNL?";
            this.xrTableCell6.Weight = 0.39267018512786644D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Usuario";
            this.xrTableCell8.Weight = 0.7794501110308635D;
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
            this.xrTable1.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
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
            this.xrTableRow2.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell10,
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
            this.xrTableCell4.Weight = 0.3955183346289409D;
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
            this.xrTableCell2.Weight = 0.31840923259085807D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Facturas.IsCancelado")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.18845402527857238D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Facturas.Usuario")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 0.3740815575904275D;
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
            this.lbTitTotal,
            this.lbIngRea,
            this.lbTitCan,
            this.xrLabel1,
            this.lbIngSinCan,
            this.lbTitSinCan});
            this.ReportFooter1.HeightF = 82F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // lbIngCan
            // 
            this.lbIngCan.Borders = BorderSide.Right;
            this.lbIngCan.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbIngCan.LocationFloat = new PointFloat(565.5F, 23F);
            this.lbIngCan.Name = "lbIngCan";
            this.lbIngCan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngCan.SizeF = new SizeF(198.4999F, 23F);
            this.lbIngCan.StylePriority.UseBorders = false;
            this.lbIngCan.StylePriority.UseFont = false;
            this.lbIngCan.StylePriority.UseTextAlignment = false;
            this.lbIngCan.Text = "TotalIngSinCan";
            this.lbIngCan.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lbTitTotal
            // 
            this.lbTitTotal.Borders = BorderSide.All;
            this.lbTitTotal.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbTitTotal.LocationFloat = new PointFloat(0F, 46F);
            this.lbTitTotal.Name = "lbTitTotal";
            this.lbTitTotal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitTotal.SizeF = new SizeF(565.4999F, 23F);
            this.lbTitTotal.StylePriority.UseBorders = false;
            this.lbTitTotal.StylePriority.UseFont = false;
            this.lbTitTotal.StylePriority.UseTextAlignment = false;
            this.lbTitTotal.Text = "Suma total de las Facturas CFD.";
            this.lbTitTotal.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lbIngRea
            // 
            this.lbIngRea.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.lbIngRea.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbIngRea.LocationFloat = new PointFloat(565.4999F, 46F);
            this.lbIngRea.Name = "lbIngRea";
            this.lbIngRea.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngRea.SizeF = new SizeF(198.4999F, 23F);
            this.lbIngRea.StylePriority.UseBorders = false;
            this.lbIngRea.StylePriority.UseFont = false;
            this.lbIngRea.StylePriority.UseTextAlignment = false;
            this.lbIngRea.Text = "TotalIngRea";
            this.lbIngRea.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lbTitCan
            // 
            this.lbTitCan.Borders = ((BorderSide)(BorderSide.Left | BorderSide.Right));
            this.lbTitCan.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbTitCan.LocationFloat = new PointFloat(0F, 23F);
            this.lbTitCan.Name = "lbTitCan";
            this.lbTitCan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitCan.SizeF = new SizeF(565.5F, 23F);
            this.lbTitCan.StylePriority.UseBorders = false;
            this.lbTitCan.StylePriority.UseFont = false;
            this.lbTitCan.StylePriority.UseTextAlignment = false;
            this.lbTitCan.Text = "Suma de las Facturas CFD canceladas.";
            this.lbTitCan.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new PointFloat(0F, 69F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(117.2917F, 13F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "* CNL=Cancelado";
            // 
            // lbIngSinCan
            // 
            this.lbIngSinCan.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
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
            // lbTitSinCan
            // 
            this.lbTitSinCan.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.lbTitSinCan.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbTitSinCan.LocationFloat = new PointFloat(0F, 0F);
            this.lbTitSinCan.Name = "lbTitSinCan";
            this.lbTitSinCan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitSinCan.SizeF = new SizeF(565.5F, 23F);
            this.lbTitSinCan.StylePriority.UseBorders = false;
            this.lbTitSinCan.StylePriority.UseFont = false;
            this.lbTitSinCan.StylePriority.UseTextAlignment = false;
            this.lbTitSinCan.Text = "Suma de las Facturas CFD.";
            this.lbTitSinCan.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // dsFactura
            // 
            this.dsFactura.DataSetName = "dsFactura";
            this.dsFactura.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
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
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Folio Int.";
            this.xrTableCell3.Weight = 0.3403140514691312D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Facturas.FolioInterno")});
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 0.16332696573401345D;
            // 
            // xrRepFacturasSucClienCfd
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
            this.Margins = new Margins(51, 35, 25, 100);
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((ISupportInitialize)(this.tableTitulos)).EndInit();
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this.dsFactura)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
