namespace eEmpresaPyME.forms.offline
{
    partial class RepTicketOffline
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel lbDesc;
        private DevExpress.XtraReports.UI.XRLabel lbDatos;
        private DevExpress.XtraReports.UI.XRLabel lbDireccion;
        private DevExpress.XtraReports.UI.XRLabel lbEmpresa;
        private DevExpress.XtraReports.UI.XRTable tProductos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRLabel lbDescripcion;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private eEmpresaPyME.entities.dataset.dsArticulos dsArticulos1;
        private DevExpress.XtraReports.UI.XRLabel lbTotales;
        private DevExpress.XtraReports.UI.XRLabel lbTitTotales;
        private DevExpress.XtraReports.UI.XRLabel lbLeyenda;
        private DevExpress.XtraReports.UI.XRLabel lbFormadepago;
        private DevExpress.XtraReports.UI.XRLabel lbSeparador1;
        private DevExpress.XtraReports.UI.XRLabel lbSeparador2;
        private DevExpress.XtraReports.UI.XRLabel lbImporte;
        private DevExpress.XtraReports.UI.XRLabel lbPrecioUnitario;
        private DevExpress.XtraReports.UI.XRLabel lbCant;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepTicketOffline));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lbSeparador1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDatos = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDireccion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.tProductos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.lbImporte = new DevExpress.XtraReports.UI.XRLabel();
            this.lbPrecioUnitario = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCant = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDescripcion = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lbSeparador2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFormadepago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotales = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitTotales = new DevExpress.XtraReports.UI.XRLabel();
            this.dsArticulos1 = new eEmpresaPyME.entities.dataset.dsArticulos();
            ((System.ComponentModel.ISupportInitialize)(this.tProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsArticulos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbSeparador1,
            this.lbDesc,
            this.lbDatos,
            this.lbDireccion,
            this.lbEmpresa,
            this.tProductos});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UsePadding = false;
            // 
            // lbSeparador1
            // 
            this.lbSeparador1.CanGrow = false;
            resources.ApplyResources(this.lbSeparador1, "lbSeparador1");
            this.lbSeparador1.Name = "lbSeparador1";
            this.lbSeparador1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lbSeparador1.StylePriority.UseFont = false;
            this.lbSeparador1.StylePriority.UsePadding = false;
            this.lbSeparador1.StylePriority.UseTextAlignment = false;
            // 
            // lbDesc
            // 
            resources.ApplyResources(this.lbDesc, "lbDesc");
            this.lbDesc.Name = "lbDesc";
            this.lbDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lbDesc.StylePriority.UseFont = false;
            this.lbDesc.StylePriority.UsePadding = false;
            this.lbDesc.StylePriority.UseTextAlignment = false;
            // 
            // lbDatos
            // 
            resources.ApplyResources(this.lbDatos, "lbDatos");
            this.lbDatos.Multiline = true;
            this.lbDatos.Name = "lbDatos";
            this.lbDatos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDatos.StylePriority.UseFont = false;
            this.lbDatos.StylePriority.UseTextAlignment = false;
            // 
            // lbDireccion
            // 
            resources.ApplyResources(this.lbDireccion, "lbDireccion");
            this.lbDireccion.Multiline = true;
            this.lbDireccion.Name = "lbDireccion";
            this.lbDireccion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDireccion.StylePriority.UseFont = false;
            this.lbDireccion.StylePriority.UseTextAlignment = false;
            // 
            // lbEmpresa
            // 
            resources.ApplyResources(this.lbEmpresa, "lbEmpresa");
            this.lbEmpresa.Multiline = true;
            this.lbEmpresa.Name = "lbEmpresa";
            this.lbEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbEmpresa.StylePriority.UseFont = false;
            this.lbEmpresa.StylePriority.UseTextAlignment = false;
            // 
            // tProductos
            // 
            resources.ApplyResources(this.tProductos, "tProductos");
            this.tProductos.Name = "tProductos";
            this.tProductos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tProductos.StylePriority.UseBorderDashStyle = false;
            this.tProductos.StylePriority.UseBorders = false;
            this.tProductos.StylePriority.UseFont = false;
            this.tProductos.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UsePadding = false;
            resources.ApplyResources(this.xrTableCell1, "xrTableCell1");
            this.xrTableCell1.Weight = 0.9487964673433456D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            resources.ApplyResources(this.xrTableCell2, "xrTableCell2");
            this.xrTableCell2.Weight = 0.9311589317661995D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            resources.ApplyResources(this.xrTableCell3, "xrTableCell3");
            this.xrTableCell3.Weight = 1.110044600890455D;
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportFooter});
            this.DetailReport.DataMember = "ArticulosTable";
            this.DetailReport.DataSource = this.dsArticulos1;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbImporte,
            this.lbPrecioUnitario,
            this.lbCant,
            this.lbDescripcion});
            resources.ApplyResources(this.Detail1, "Detail1");
            this.Detail1.Name = "Detail1";
            // 
            // lbImporte
            // 
            this.lbImporte.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Importe", "{0:n2}")});
            resources.ApplyResources(this.lbImporte, "lbImporte");
            this.lbImporte.Name = "lbImporte";
            this.lbImporte.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // lbPrecioUnitario
            // 
            this.lbPrecioUnitario.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.PrecioUnitario", "{0:n2}")});
            resources.ApplyResources(this.lbPrecioUnitario, "lbPrecioUnitario");
            this.lbPrecioUnitario.Name = "lbPrecioUnitario";
            this.lbPrecioUnitario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // lbCant
            // 
            this.lbCant.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad")});
            resources.ApplyResources(this.lbCant, "lbCant");
            this.lbCant.Name = "lbCant";
            this.lbCant.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // lbDescripcion
            // 
            this.lbDescripcion.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Descripcion")});
            resources.ApplyResources(this.lbDescripcion, "lbDescripcion");
            this.lbDescripcion.Name = "lbDescripcion";
            this.lbDescripcion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lbDescripcion.StylePriority.UseFont = false;
            this.lbDescripcion.StylePriority.UsePadding = false;
            this.lbDescripcion.StylePriority.UseTextAlignment = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbSeparador2,
            this.lbLeyenda,
            this.lbFormadepago,
            this.lbTotales,
            this.lbTitTotales});
            resources.ApplyResources(this.ReportFooter, "ReportFooter");
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lbSeparador2
            // 
            this.lbSeparador2.CanGrow = false;
            resources.ApplyResources(this.lbSeparador2, "lbSeparador2");
            this.lbSeparador2.Name = "lbSeparador2";
            this.lbSeparador2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lbSeparador2.StylePriority.UseFont = false;
            this.lbSeparador2.StylePriority.UsePadding = false;
            this.lbSeparador2.StylePriority.UseTextAlignment = false;
            // 
            // lbLeyenda
            // 
            resources.ApplyResources(this.lbLeyenda, "lbLeyenda");
            this.lbLeyenda.Multiline = true;
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            // 
            // lbFormadepago
            // 
            resources.ApplyResources(this.lbFormadepago, "lbFormadepago");
            this.lbFormadepago.Multiline = true;
            this.lbFormadepago.Name = "lbFormadepago";
            this.lbFormadepago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFormadepago.StylePriority.UseBorders = false;
            this.lbFormadepago.StylePriority.UseFont = false;
            this.lbFormadepago.StylePriority.UseTextAlignment = false;
            // 
            // lbTotales
            // 
            resources.ApplyResources(this.lbTotales, "lbTotales");
            this.lbTotales.Multiline = true;
            this.lbTotales.Name = "lbTotales";
            this.lbTotales.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 15, 0, 0, 100F);
            this.lbTotales.StylePriority.UseFont = false;
            this.lbTotales.StylePriority.UsePadding = false;
            this.lbTotales.StylePriority.UseTextAlignment = false;
            // 
            // lbTitTotales
            // 
            resources.ApplyResources(this.lbTitTotales, "lbTitTotales");
            this.lbTitTotales.Multiline = true;
            this.lbTitTotales.Name = "lbTitTotales";
            this.lbTitTotales.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitTotales.StylePriority.UseFont = false;
            this.lbTitTotales.StylePriority.UsePadding = false;
            this.lbTitTotales.StylePriority.UseTextAlignment = false;
            // 
            // dsArticulos1
            // 
            this.dsArticulos1.DataSetName = "dsArticulos";
            this.dsArticulos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RepTicketOffline
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport});
            resources.ApplyResources(this, "$this");
            this.Margins = new System.Drawing.Printing.Margins(31, 626, 30, 20);
            this.ShowPrintMarginsWarning = false;
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.TicketDataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsArticulos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
