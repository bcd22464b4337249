/*
 * Builds a printable list of invoices, either CFD or CFDI entities, with a company header and
 * summed totals in its footer. The caller constructs it with a title and unit of work, then sets
 * ListaFactura and/or ListaFacturaCfdi before the report generates. When the report demands its
 * data source, the handler fills the header from the company record. It then copies each invoice
 * into the typed dataset dsFactura, whose Facturas table feeds the DetailReport2 band. The fill
 * methods also write the cancelled, uncancelled and overall sums straight into the footer labels,
 * so those labels and dsFactura are the state shared across the methods.
 */
namespace eEmpresaPyME.reportes.RepFacturasCfdCfdi {
    using System;
    using eEmpresaPyME.entities.dataset;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using DevExpress.Xpo;
    using DevExpress.XtraReports.UI;
    using eEmpresaPyME.entities.orm.empresarial;
    using eEmpresaPyME.entities.XpoDB;
    using eEmpresaPyME.utils;
    using UtilCODE;

    /// <summary>
    /// Reporte de Facturas por Cliente
    /// </summary>
    public class xrRepFacturasClienteCfd : XtraReport {
        /// <summary>
        /// CFD invoices to print. The data-source handler reads it, so it must be assigned before
        /// the document is created.
        /// </summary>
        private List<FacturaelectronicaXpo> _listaFactura;
        private List<FeCfdiXpo> _listaFacturaCfdi;
        /// <summary>
        /// Used here only to fetch the company record that fills the header.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Report caption copied into lbTituloRep when data is demanded.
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
        /// <summary>
        /// Detail report band bound to dsFactura.Facturas. It holds the per-invoice rows, the
        /// column titles repeated on every page and the totals footer.
        /// </summary>
        private DetailReportBand DetailReport2;
        private XRTable tableTitulos;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private ReportFooterBand ReportFooter;
        private XRPageInfo xrPageInfo1;
        private XRLabel lbLeyenda;
        private PageFooterBand PageFooter;
        private ReportFooterBand ReportFooter1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell14;
        /// <summary>
        /// Typed dataset written by both fill methods. Its RepFacturas table gets one parent row
        /// and its Facturas table one row per invoice.
        /// </summary>
        private DataSet1 dsFactura;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell2;
        private XRLabel lbTituloRep;
        /// <summary>
        /// The sum labels lbIngSinCan, lbIngCan and lbIngRea get their text from the fill methods,
        /// not from data bindings.
        /// </summary>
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
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;

        /// <summary>
        /// A null or empty list skips the CFD fill entirely.
        /// </summary>
        public List<FacturaelectronicaXpo> ListaFactura {
            get { return this._listaFactura; }
            set { this._listaFactura = value; }
        }

        /// <summary>
        /// Lista que contiene los CFDI
        /// </summary>
        public List<FeCfdiXpo> ListaFacturaCfdi {
            get { return this._listaFacturaCfdi; }
            set {
                this._listaFacturaCfdi = value;
            }
        }

        #region << constructores y destructores >>

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public xrRepFacturasClienteCfd(string titulo, UnitOfWork session) {
            // InitializeComponent must run first, because it creates the controls and dataset and
            // attaches the DataSourceDemanded handler.
            InitializeComponent();
            this._session = session;
            this._titulo = titulo;
        }

        /// <summary>
        /// Runs when the report needs its data. It stamps the print time, builds the company
        /// header, sets the title and then fills the dataset. Any exception is passed to
        /// ExceptionUtil.HandleException with false, and generation continues with whatever was
        /// filled before the failure.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e) {
            try {
                // The 12-hour format with AM/PM renders 14:05 as "02:05 PM".
                this.lbFecha.Text = DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");
                EmpresaXpo imEmpre = EmpresaSingleton.GetInstance(this._session);
                // Without a company record, the logo and company labels keep their designer text.
                if (imEmpre != null) {
                    if (imEmpre.Imagen != null) {
                        // usamos la imagen del logotipo
                        this.xrpbLogo.Image = ImageUtil.ByteArrayToImage(imEmpre.Imagen.ContentBytes);
                    }
                    // The address text is built line by line, and blank or null optional parts are
                    // skipped. For example, with only a street and a postal code it yields the
                    // street, a newline, then "C.P." and the code.
                    string datosTexto = string.Empty;
                    this.lbTituloE1.Text = imEmpre.RazonSocial;
                    if (imEmpre.Direccion != null) {
                        datosTexto += imEmpre.Direccion.Calle + "\n";
                        if (imEmpre.Direccion.NumeroInterior != null && !imEmpre.Direccion.NumeroInterior.Trim().Equals(""))
                            datosTexto += "No. Interior " + imEmpre.Direccion.NumeroInterior + "\n";
                        if (imEmpre.Direccion.NumeroExterior != null && !imEmpre.Direccion.NumeroExterior.Trim().Equals(""))
                            datosTexto += "No. Exterior " + imEmpre.Direccion.NumeroExterior + "\n";
                        if (imEmpre.Direccion.Colonia != null && !imEmpre.Direccion.Colonia.Trim().Equals(""))
                            datosTexto += imEmpre.Direccion.Colonia + "\n";
                        // Locality, city, state and country share one line, separated by commas.
                        if (imEmpre.Direccion.Localidad != null)
                            datosTexto += imEmpre.Direccion.Localidad.Nombre + ",";
                        if (imEmpre.Direccion.Ciudad != null)
                            datosTexto += " " + imEmpre.Direccion.Ciudad.Nombre + ",";
                        if (imEmpre.Direccion.Estado != null)
                            datosTexto += " " + imEmpre.Direccion.Estado.Nombre + ",";
                        if (imEmpre.Direccion.Pais != null)
                            datosTexto += " " + imEmpre.Direccion.Pais.Nombre;
                        if (imEmpre.Direccion.CodigoPostal != null && !imEmpre.Direccion.CodigoPostal.Equals(String.Empty))
                            datosTexto += "\nC.P. " + imEmpre.Direccion.CodigoPostal;
                    }
                    // The RFC is appended even when the company has no address.
                    datosTexto += "\n" + imEmpre.RFC;
                    if (imEmpre.STelefonos != null && !imEmpre.STelefonos.Trim().Equals(String.Empty))
                        datosTexto += "\n \n Teléfono(s):" + imEmpre.STelefonos;
                    this.lbTituloE.Text = datosTexto;
                }
                this.lbTituloRep.Text = this._titulo;
                if (this.ListaFactura != null && this.ListaFactura.Count > 0)
                    this.LlenarConCfd();
                if (this.ListaFacturaCfdi != null && this.ListaFacturaCfdi.Count > 0)
                    this.LlenarConCfdi();

                // Clears the designer placeholder so the bottom legend prints empty.
                this.lbLeyenda.Text = string.Empty;
            }
            catch (Exception ex) {
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Se llena una lista de facturas antiguas CFD
        /// </summary>
        private void LlenarConCfd() {
            // Three running sums: cancelled, uncancelled and overall. The overall sum always
            // equals the other two, so 100 uncancelled plus 40 cancelled gives 100, 40 and 140.
            decimal TotalIngSinC = 0;
            decimal TotalIngCan = 0;
            decimal TotalIng = 0;

            // A single parent row with id 1. Every detail row links to it through RepFacturas = 1.
            DataSet1.RepFacturasRow ventrow = this.dsFactura.RepFacturas.NewRepFacturasRow();
            ventrow.IdRepFacturas = 1;
            this.dsFactura.RepFacturas.AddRepFacturasRow(ventrow);

            foreach (FacturaelectronicaXpo item in this.ListaFactura) {
                DataSet1.FacturasRow detrow = this.dsFactura.Facturas.NewFacturasRow();
                detrow.Idfacturas = item.IdComprobante;
                detrow.RepFacturas = 1;
                detrow.Cliente = item.Cliente.ToString();
                detrow.Total = item.Total;
                // Stored as text so the "¿CNL?" column prints "Sí" or "No" directly.
                detrow.IsCancelado = item.IsCancelado ? "Sí" : "No";
                detrow.Sucursal = item.Sucursal.ToString();
                detrow.Usuario = item.Usuario.ToString();

                // Cancelled invoices show both dates and both users on separate lines in the
                // multiline cells. The Usuario value set above is overwritten in either branch.
                if (item.IsCancelado) {
                    detrow.Fecha = item.FechaExpedicion.ToLongDateString() 
                        + "\n Cancelado:\n" + item.FechaCancelacion.ToLongDateString();
                    detrow.Usuario = string.Concat("Realizó:\n", item.Usuario.NombreCompleto, 
                        "\nCancelo:\n", item.UsuCancelo.NombreCompleto);
                    TotalIngCan += item.Total;
                }
                else {
                    detrow.Fecha = item.FechaExpedicion.ToLongDateString();
                    detrow.Usuario = item.Usuario.NombreCompleto;
                    TotalIngSinC += item.Total;
                }
                TotalIng += item.Total;
                this.dsFactura.Facturas.AddFacturasRow(detrow);
            }
            // The "c2" format uses the current culture's currency format with two decimals.
            this.lbIngCan.Text = TotalIngCan.ToString("c2");
            this.lbIngSinCan.Text = TotalIngSinC.ToString("c2");
            this.lbIngRea.Text = TotalIng.ToString("c2");
        }

        /// <summary>
        /// Same fill as LlenarConCfd but for CFDI entities. It also fills the internal folio and
        /// relabels the footer captions for CFDI.
        /// </summary>
        private void LlenarConCfdi() {
            decimal TotalIngSinC = 0;
            decimal TotalIngCan = 0;
            decimal TotalIng = 0;

            DataSet1.RepFacturasRow ventrow = this.dsFactura.RepFacturas.NewRepFacturasRow();
            ventrow.IdRepFacturas = 1;
            this.dsFactura.RepFacturas.AddRepFacturasRow(ventrow);

            foreach (FeCfdiXpo item in this.ListaFacturaCfdi) {
                DataSet1.FacturasRow detrow = this.dsFactura.Facturas.NewFacturasRow();
                detrow.Idfacturas = item.IdComprobante;
                detrow.RepFacturas = 1;
                // If both Cliente and Empleado are set, Empleado wins because it is assigned last.
                // If neither is set, the Cliente column is left unset.
                if (item.Cliente != null)
                    detrow.Cliente = item.Cliente.ToString();
                if (item.Empleado != null)
                    detrow.Cliente = item.Empleado.ToString();
                detrow.Total = item.Total;
                detrow.IsCancelado = item.IsCancelado ? "Sí" : "No";
                detrow.Sucursal = item.Sucursal.ToString();
                detrow.Usuario = item.Usuario.ToString();
                // Only CFDI rows fill FolioInterno, so the "Folio Int." column stays blank for CFD
                // invoices.
                detrow.FolioInterno = item.FolioCfdi.ToString();

                if (item.IsCancelado) {
                    detrow.Fecha = item.FechaExpedicion.ToLongDateString() 
                        + "\n Cancelado:\n" + item.FechaCancelacion.ToLongDateString();
                    detrow.Usuario = string.Concat("Realizó:\n", item.Usuario.NombreCompleto, 
                        "\nCancelo:\n", item.UsuCancelo.NombreCompleto);
                    TotalIngCan += item.Total;
                }
                else {
                    detrow.Fecha = item.FechaExpedicion.ToLongDateString();
                    detrow.Usuario = item.Usuario.NombreCompleto;
                    TotalIngSinC += item.Total;
                }
                TotalIng += item.Total;
                this.dsFactura.Facturas.AddFacturasRow(detrow);
            }
            this.lbIngCan.Text = TotalIngCan.ToString("c2");
            this.lbIngSinCan.Text = TotalIngSinC.ToString("c2");
            this.lbIngRea.Text = TotalIng.ToString("c2");
            // The designer captions mention CFD, so they are replaced here to match the CFDI data.
            this.lbTitSinCan.Text = "Suma de las Facturas CFDI.";
            this.lbTitCan.Text = "Suma de las Facturas CFDI canceladas.";
            this.lbTitTotal.Text = "Suma total de las Facturas CFDI.";
        }
        #endregion

        #region << metodos dispose >>
        /// <summary>
        /// Codigo autogenerado por DevExpress
        /// </summary>
        /// <param name="disposing">si es true liberamos memoria</param>
        protected override void Dispose(bool disposing) {
            // components is never assigned in InitializeComponent, so this guard normally skips it
            // and only the base disposal runs.
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
        #endregion


        #region << Codigo autogerardo por Dx>>

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout. The page header holds the logo, company labels and print date, and
        /// DetailReport2 holds the header and detail tables, whose six cells follow the same column
        /// order. It also attaches XrFacturaVer1DataSourceDemanded to DataSourceDemanded, which is
        /// the only place the data gets loaded.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.DetailGeneral = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrShape3 = new DevExpress.XtraReports.UI.XRShape();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lbTituloRep = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.ghTitulos = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableTitulos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailArticulos = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lbIngCan = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbIngRea = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitCan = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbIngSinCan = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitSinCan = new DevExpress.XtraReports.UI.XRLabel();
            this.dsFactura = new eEmpresaPyME.entities.dataset.DataSet1();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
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
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(591.9169F, 22.50008F);
            this.xrShape3.Name = "xrShape3";
            shapeRectangle1.Fillet = 20;
            this.xrShape3.Shape = shapeRectangle1;
            this.xrShape3.SizeF = new System.Drawing.SizeF(156.0833F, 47.83332F);
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(137.5F, 143.5417F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(591.9169F, 12.50008F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle2.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle2;
            this.xrShape4.SizeF = new System.Drawing.SizeF(156.0834F, 23F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(591.917F, 12.50008F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "FECHA IMPRESION";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE
            // 
            this.lbTituloE.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 37.99998F);
            this.lbTituloE.Multiline = true;
            this.lbTituloE.Name = "lbTituloE";
            this.lbTituloE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE.SizeF = new System.Drawing.SizeF(400F, 115.5417F);
            this.lbTituloE.StylePriority.UseFont = false;
            this.lbTituloE.Text = "lbTituloE";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            this.lbTituloRep.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lbTituloRep.ForeColor = System.Drawing.Color.Navy;
            this.lbTituloRep.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 168.7083F);
            this.lbTituloRep.Multiline = true;
            this.lbTituloRep.Name = "lbTituloRep";
            this.lbTituloRep.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloRep.SizeF = new System.Drawing.SizeF(738.0002F, 23F);
            this.lbTituloRep.StylePriority.UseFont = false;
            this.lbTituloRep.StylePriority.UseForeColor = false;
            this.lbTituloRep.StylePriority.UseTextAlignment = false;
            this.lbTituloRep.Text = "lbTituloRep";
            this.lbTituloRep.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE1
            // 
            this.lbTituloE1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 10.00001F);
            this.lbTituloE1.Name = "lbTituloE1";
            this.lbTituloE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE1.SizeF = new System.Drawing.SizeF(400F, 23F);
            this.lbTituloE1.StylePriority.UseFont = false;
            this.lbTituloE1.StylePriority.UseTextAlignment = false;
            this.lbTituloE1.Text = "TituloE:";
            this.lbTituloE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFecha
            // 
            this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(597.9169F, 35.99998F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFecha.SizeF = new System.Drawing.SizeF(143.5833F, 28.33338F);
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.tableTitulos.SizeF = new System.Drawing.SizeF(763.9999F, 25F);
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
            this.xrTableCell10,
            this.xrTableCell3,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell8});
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
            this.xrTableCell1.Text = "Fecha";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.5791885285735611D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Sucursal";
            this.xrTableCell3.Weight = 0.7504905629799936D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Importe";
            this.xrTableCell5.Weight = 0.5662637596503696D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "¿CNL?";
            this.xrTableCell6.Weight = 0.28758968702023524D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Usuario";
            this.xrTableCell8.Weight = 0.581847298939669D;
            // 
            // DetailArticulos
            // 
            this.DetailArticulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.DetailArticulos.HeightF = 25F;
            this.DetailArticulos.Name = "DetailArticulos";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(763.9998F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell11,
            this.xrTableCell14,
            this.xrTableCell2,
            this.xrTableCell7,
            this.xrTableCell9});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 11.5D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Facturas.Fecha", "{0:d\' de \'MMMM\' de \'yyyy hh:mm tt}")});
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.27796999693497315D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Facturas.Sucursal")});
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell14.Weight = 0.36018308149516154D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Facturas.Total", "{0:c2}")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell2.Weight = 0.27176681301395095D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Facturas.IsCancelado")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.13802318261148588D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Facturas.Usuario")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 0.27924587342272417D;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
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
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            this.lbIngCan.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lbIngCan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbIngCan.LocationFloat = new DevExpress.Utils.PointFloat(398.3748F, 22.99995F);
            this.lbIngCan.Name = "lbIngCan";
            this.lbIngCan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngCan.SizeF = new System.Drawing.SizeF(365.6251F, 23F);
            this.lbIngCan.StylePriority.UseBorders = false;
            this.lbIngCan.StylePriority.UseFont = false;
            this.lbIngCan.StylePriority.UseTextAlignment = false;
            this.lbIngCan.Text = "TotalIngSinCan";
            this.lbIngCan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTitTotal
            // 
            this.lbTitTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbTitTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbTitTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 46.00003F);
            this.lbTitTotal.Name = "lbTitTotal";
            this.lbTitTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitTotal.SizeF = new System.Drawing.SizeF(398.3748F, 23F);
            this.lbTitTotal.StylePriority.UseBorders = false;
            this.lbTitTotal.StylePriority.UseFont = false;
            this.lbTitTotal.StylePriority.UseTextAlignment = false;
            this.lbTitTotal.Text = "Suma total de las Facturas CFD.";
            this.lbTitTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbIngRea
            // 
            this.lbIngRea.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbIngRea.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbIngRea.LocationFloat = new DevExpress.Utils.PointFloat(398.3748F, 46.00003F);
            this.lbIngRea.Name = "lbIngRea";
            this.lbIngRea.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngRea.SizeF = new System.Drawing.SizeF(365.625F, 23F);
            this.lbIngRea.StylePriority.UseBorders = false;
            this.lbIngRea.StylePriority.UseFont = false;
            this.lbIngRea.StylePriority.UseTextAlignment = false;
            this.lbIngRea.Text = "TotalIngRea";
            this.lbIngRea.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTitCan
            // 
            this.lbTitCan.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lbTitCan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbTitCan.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99995F);
            this.lbTitCan.Name = "lbTitCan";
            this.lbTitCan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitCan.SizeF = new System.Drawing.SizeF(398.3748F, 23F);
            this.lbTitCan.StylePriority.UseBorders = false;
            this.lbTitCan.StylePriority.UseFont = false;
            this.lbTitCan.StylePriority.UseTextAlignment = false;
            this.lbTitCan.Text = "Suma de las Facturas CFD canceladas.";
            this.lbTitCan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 69F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(117.2917F, 13F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "* CNL=Cancelado";
            // 
            // lbIngSinCan
            // 
            this.lbIngSinCan.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbIngSinCan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbIngSinCan.LocationFloat = new DevExpress.Utils.PointFloat(398.3748F, 0F);
            this.lbIngSinCan.Name = "lbIngSinCan";
            this.lbIngSinCan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngSinCan.SizeF = new System.Drawing.SizeF(365.6251F, 23F);
            this.lbIngSinCan.StylePriority.UseBorders = false;
            this.lbIngSinCan.StylePriority.UseFont = false;
            this.lbIngSinCan.StylePriority.UseTextAlignment = false;
            this.lbIngSinCan.Text = "TotalIngSinCan";
            this.lbIngSinCan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTitSinCan
            // 
            this.lbTitSinCan.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbTitSinCan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbTitSinCan.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbTitSinCan.Name = "lbTitSinCan";
            this.lbTitSinCan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitSinCan.SizeF = new System.Drawing.SizeF(398.3748F, 23F);
            this.lbTitSinCan.StylePriority.UseBorders = false;
            this.lbTitSinCan.StylePriority.UseFont = false;
            this.lbTitSinCan.StylePriority.UseTextAlignment = false;
            this.lbTitSinCan.Text = "Suma de las Facturas CFD.";
            this.lbTitSinCan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // dsFactura
            // 
            this.dsFactura.DataSetName = "dsFactura";
            this.dsFactura.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbLeyenda});
            this.ReportFooter.HeightF = 23F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // lbLeyenda
            // 
            this.lbLeyenda.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbLeyenda.Multiline = true;
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "lbLeyenda";
            this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(655.0414F, 0F);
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
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Folio Int.";
            this.xrTableCell10.Weight = 0.23461992316932723D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Facturas.FolioInterno")});
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.Weight = 0.11260116834451672D;
            // 
            // xrRepFacturasClienteCfd
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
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
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
