/*
 * Builds a printable cash-withdrawal report for a list of RetiroEfectivoXpo records. When the
 * report asks for data, the handler fills the page header from the company record obtained through
 * EmpresaSingleton with the stored session. It then loads the typed dataset that the report and
 * its detail band are bound to: one master RepRetiro row and one Retiro row per withdrawal. It
 * also accumulates cancelled, uncancelled and overall totals for the footer labels. ListaRetiro is
 * read only inside that handler, so it has to be assigned before the report is generated.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using DevExpress.Xpo;
using eEmpresaPyME.utils;
using UtilCODE;

namespace eEmpresaPyME.reportes.Facturas
{
    public class xrRetiroEfectivo : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Withdrawals to print; enumerated once per data request, with no null check.
        /// </summary>
        private List<RetiroEfectivoXpo> _listaRetiro;
        private string _titulo;
        /// <summary>
        /// Unit of work handed to EmpresaSingleton.GetInstance to load the issuing company.
        /// </summary>
        private UnitOfWork _session;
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
        /// <summary>
        /// Typed dataset shared by both bindings: the report itself uses its RepRetiro table and
        /// DetailReport2 uses its Retiro table.
        /// </summary>
        private dsRetiroEfectivo dsRetiroEfectivo;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell2;
        private XRLabel lbTituloRep;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRLabel xrLabel1;
        private XRLabel lbRetRea;
        private XRLabel xrLabel3;
        private XRLabel lbRetCan;
        private XRLabel lbRetCantir;
        private XRLabel lbRetSinCan;
        private XRLabel xrLabel2;
        private IContainer components = null;

        public List<RetiroEfectivoXpo> ListaRetiro
        {
            get { return _listaRetiro; }
            set { _listaRetiro = value; }
        }
        public xrRetiroEfectivo(string titulo, UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
            _titulo = titulo;
        }
        /// <summary>
        /// Runs on DataSourceDemanded, wired at the end of InitializeComponent. Any exception is
        /// passed to ExceptionUtil.HandleException with false and is not rethrown, so the report
        /// keeps whatever fields were filled before the failure.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // Uses a 12-hour clock with an AM/PM designator, so 15:05 prints as "03:05 PM" in
                // cultures that define one.
                lbFecha.Text = DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");
                EmpresaXpo empresaXpo = EmpresaSingleton.GetInstance(_session);

                if (empresaXpo != null)
                {
                    if (empresaXpo.Imagen != null) { xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresaXpo.Imagen.ContentBytes); }

                    string direccionEmisor = string.Empty;

                    lbTituloE1.Text = empresaXpo.RazonSocial;

                    // Street, interior number, exterior number and colonia each get their own
                    // line, and blank ones are skipped. Locality, city, state and country share
                    // one line separated by commas, e.g. "Loc, City, State, Country".
                    if (empresaXpo.Direccion != null)
                    {
                        direccionEmisor += empresaXpo.Direccion.Calle + "\n";

                        if (empresaXpo.Direccion.NumeroInterior != null && !empresaXpo.Direccion.NumeroInterior.Trim().Equals(""))
                        { direccionEmisor += "No. Interior " + empresaXpo.Direccion.NumeroInterior + "\n"; }

                        if (empresaXpo.Direccion.NumeroExterior != null &&
                            !empresaXpo.Direccion.NumeroExterior.Trim().Equals(""))
                        { direccionEmisor += "No. Exterior " + empresaXpo.Direccion.NumeroExterior + "\n"; }

                        if (empresaXpo.Direccion.Colonia != null &&
                            !empresaXpo.Direccion.Colonia.Trim().Equals(""))
                        { direccionEmisor += empresaXpo.Direccion.Colonia + "\n"; }

                        if (empresaXpo.Direccion.Localidad != null)
                            direccionEmisor += empresaXpo.Direccion.Localidad.Nombre + ",";

                        if (empresaXpo.Direccion.Ciudad != null)
                            direccionEmisor += " " + empresaXpo.Direccion.Ciudad.Nombre + ",";

                        if (empresaXpo.Direccion.Estado != null)
                            direccionEmisor += " " + empresaXpo.Direccion.Estado.Nombre + ",";

                        if (empresaXpo.Direccion.Pais != null)
                            direccionEmisor += " " + empresaXpo.Direccion.Pais.Nombre;

                        if (empresaXpo.Direccion.CodigoPostal != null && !empresaXpo.Direccion.CodigoPostal.Equals(string.Empty))
                        { direccionEmisor += "\nC.P. " + empresaXpo.Direccion.CodigoPostal; }
                    }

                    // The RFC is appended even when Direccion is null, and in that case the label
                    // begins with an empty line.
                    direccionEmisor += "\n" + empresaXpo.RFC;

                    if (empresaXpo.STelefonos != null && !empresaXpo.STelefonos.Trim().Equals(string.Empty))
                        direccionEmisor += "\n \n Teléfono(s):" + empresaXpo.STelefonos;

                    lbTituloE.Text = direccionEmisor;
                }

                lbTituloRep.Text = _titulo;

                decimal totalSinCancelarSuma = 0;
                decimal totalCancSuma = 0;
                decimal totalRetiroSuma = 0;

                // Adds a single master row with id 1. Because the report's DataMember is
                // RepRetiro, the body is printed once. Each Retiro row below sets RepRetiro to
                // this same 1.
                dsRetiroEfectivo.RepRetiroRow repRetiroRow = dsRetiroEfectivo.RepRetiro.NewRepRetiroRow();
                repRetiroRow.IdRepRetiro = 1;
                dsRetiroEfectivo.RepRetiro.AddRepRetiroRow(repRetiroRow);

                foreach (RetiroEfectivoXpo re in ListaRetiro)
                {
                    dsRetiroEfectivo.RetiroRow row = dsRetiroEfectivo.Retiro.NewRetiroRow();
                    row.IdRetiro = re.IdRetiroEfectivo;
                    row.RepRetiro = 1;
                    row.IsCancelado = re.IsCancelado ? "Sí" : "No";
                    row.Descripcion = re.Descripcion;
                    row.Monto = re.Monto;
                    row.Sucursal = re.Sucursal.ToString();

                    // A cancelled withdrawal shows both dates in short-date form and both users on
                    // separate lines. Any other withdrawal shows its date with a 24-hour time and
                    // only the user who made it.
                    if (re.IsCancelado == true)
                    {
                        row.FechaRetiro = re.FechaRetiro.ToShortDateString() + "\n Cancelado:\n" +
                                          re.FechaCan.ToShortDateString();
                        row.Usuario = "Realizó:\n" + re.Usuario.NombreCompleto + "\nCanceló:\n" +
                                      re.UsuCancelo.NombreCompleto;
                        totalCancSuma += re.Monto;
                    }
                    else
                    {
                        row.FechaRetiro = re.FechaRetiro.ToString("dd/MM/yyyy HH:mm");
                        row.Usuario = re.Usuario.NombreCompleto;
                        totalSinCancelarSuma += re.Monto;
                    }

                    // Every withdrawal is added here whether or not it was cancelled, so the
                    // overall total equals the other two totals combined; 100 cancelled plus 250
                    // uncancelled gives 350.
                    totalRetiroSuma += re.Monto;

                    dsRetiroEfectivo.Retiro.AddRetiroRow(row);
                }

                // "c2" formats with the current culture's currency symbol and two decimals,
                // matching the {0:c2} binding on the Monto cell.
                lbRetCan.Text = totalCancSuma.ToString("c2");
                lbRetSinCan.Text = totalSinCancelarSuma.ToString("c2");
                lbRetRea.Text = totalRetiroSuma.ToString("c2");
                lbLeyenda.Text = string.Empty;

            }
            catch (Exception ex) { ExceptionUtil.HandleException(ex, false); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: page header with logo and company data, a detail report bound to Retiro
        /// whose column headers repeat on every page, footers for totals and page number.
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
            this.xrTableCell7 = new XRTableCell();
            this.DetailArticulos = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.DetailReport2 = new DetailReportBand();
            this.ReportFooter1 = new ReportFooterBand();
            this.lbRetRea = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.lbRetCan = new XRLabel();
            this.lbRetCantir = new XRLabel();
            this.lbRetSinCan = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.dsRetiroEfectivo = new dsRetiroEfectivo();
            this.ReportFooter = new ReportFooterBand();
            this.lbLeyenda = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.PageFooter = new PageFooterBand();
            ((ISupportInitialize)(this.tableTitulos)).BeginInit();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this.dsRetiroEfectivo)).BeginInit();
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
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(591.9169F, 22.50008F);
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
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(591.9169F, 12.50008F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle2.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle2;
            this.xrShape4.SizeF = new SizeF(156.0834F, 23F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(591.917F, 12.50008F);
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
            this.lbTituloRep.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 168.7083F);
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
            this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 10.00001F);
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
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(597.9169F, 35.99998F);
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
            this.xrTableCell11,
            this.xrTableCell5,
            this.xrTableCell12,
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
            this.xrTableCell1.Text = "Fecha";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.30464654193498697D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Descripción";
            this.xrTableCell3.Weight = 1.065936637798529D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Sucursal";
            this.xrTableCell11.Weight = 0.4636762529143488D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Usuario";
            this.xrTableCell5.Weight = 0.6567425253503609D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Monto";
            this.xrTableCell12.Weight = 0.3436677892794784D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "¿CNL?";
            this.xrTableCell7.Weight = 0.16533001305545186D;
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
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable1.SizeF = new SizeF(764F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell14,
            this.xrTableCell16,
            this.xrTableCell2,
            this.xrTableCell17,
            this.xrTableCell6});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 11.5D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Retiro.FechaRetiro")});
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.14620907836497468D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Retiro.Descripcion")});
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.Weight = 0.5115750569176546D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Retiro.Sucursal")});
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.Weight = 0.22253228143616885D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Retiro.Usuario")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.31519056278206903D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Retiro.Monto", "{0:c2}")});
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell17.Weight = 0.16493659666345872D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Retiro.IsCancelado")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.07934699975190425D;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new Band[] {
            this.DetailArticulos,
            this.ghTitulos,
            this.ReportFooter1});
            this.DetailReport2.DataMember = "Retiro";
            this.DetailReport2.DataSource = this.dsRetiroEfectivo;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new XRControl[] {
            this.lbRetRea,
            this.xrLabel3,
            this.lbRetCan,
            this.lbRetCantir,
            this.lbRetSinCan,
            this.xrLabel2,
            this.xrLabel1});
            this.ReportFooter1.HeightF = 81.99995F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // lbRetRea
            // 
            this.lbRetRea.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.lbRetRea.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbRetRea.LocationFloat = new DevExpress.Utils.PointFloat(467.1248F, 45.99997F);
            this.lbRetRea.Name = "lbRetRea";
            this.lbRetRea.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetRea.SizeF = new SizeF(296.8752F, 23F);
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
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 45.99997F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(467.1247F, 23F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Suma total de retiros.";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lbRetCan
            // 
            this.lbRetCan.Borders = BorderSide.Right;
            this.lbRetCan.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbRetCan.LocationFloat = new DevExpress.Utils.PointFloat(467.1247F, 23F);
            this.lbRetCan.Name = "lbRetCan";
            this.lbRetCan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetCan.SizeF = new SizeF(296.8753F, 23F);
            this.lbRetCan.StylePriority.UseBorders = false;
            this.lbRetCan.StylePriority.UseFont = false;
            this.lbRetCan.StylePriority.UseTextAlignment = false;
            this.lbRetCan.Text = "TotalRetSinCan";
            this.lbRetCan.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lbRetCantir
            // 
            this.lbRetCantir.Borders = ((BorderSide)(BorderSide.Left | BorderSide.Right));
            this.lbRetCantir.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbRetCantir.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99998F);
            this.lbRetCantir.Name = "lbRetCantir";
            this.lbRetCantir.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetCantir.SizeF = new SizeF(467.1247F, 23F);
            this.lbRetCantir.StylePriority.UseBorders = false;
            this.lbRetCantir.StylePriority.UseFont = false;
            this.lbRetCantir.StylePriority.UseTextAlignment = false;
            this.lbRetCantir.Text = "Suma de los retiros cancelados.";
            this.lbRetCantir.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lbRetSinCan
            // 
            this.lbRetSinCan.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.lbRetSinCan.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbRetSinCan.LocationFloat = new DevExpress.Utils.PointFloat(467.1248F, 0F);
            this.lbRetSinCan.Name = "lbRetSinCan";
            this.lbRetSinCan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetSinCan.SizeF = new SizeF(296.8751F, 23F);
            this.lbRetSinCan.StylePriority.UseBorders = false;
            this.lbRetSinCan.StylePriority.UseFont = false;
            this.lbRetSinCan.StylePriority.UseTextAlignment = false;
            this.lbRetSinCan.Text = "TotalRetSinCan";
            this.lbRetSinCan.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrLabel2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(467.1247F, 23F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Suma de los retiros sin cancelar.";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68.99995F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(117.2917F, 13F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "* CNL=Cancelado";
            // 
            // dsRetiroEfectivo
            // 
            this.dsRetiroEfectivo.DataSetName = "dsRetiroEfectivo";
            this.dsRetiroEfectivo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(655.0414F, 0F);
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
            // xrRetiroEfectivo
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
            this.DataSource = this.dsRetiroEfectivo;
            this.Margins = new Margins(51, 35, 25, 100);
            this.Version = "13.1";
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((ISupportInitialize)(this.tableTitulos)).EndInit();
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this.dsRetiroEfectivo)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
