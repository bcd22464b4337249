namespace eEmpresaPyME.reportes.Ticket
{
    partial class RepTicketFeCfdi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepTicketFeCfdi));
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lbTitDescripcion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitProductos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbSeparador1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDatos = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDireccion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrProductos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbDescripcion = new DevExpress.XtraReports.UI.XRLabel();
            this.gfTotales = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lbSeparador2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotales = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitTotales = new DevExpress.XtraReports.UI.XRLabel();
            this.gfFormaPago = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lbFormadepago = new DevExpress.XtraReports.UI.XRLabel();
            this.gfLeyendaFiscal = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.gfFactura = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lbDatosFact = new DevExpress.XtraReports.UI.XRLabel();
            this.qrFactura = new DevExpress.XtraReports.UI.XRBarCode();
            this.dsArticulos1 = new eEmpresaPyME.entities.dataset.dsArticulos();
            this.ghDatos = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ghEmpresa = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTitProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsArticulos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTitDescripcion,
            this.xrTitProductos});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UsePadding = false;
            // 
            // lbTitDescripcion
            // 
            resources.ApplyResources(this.lbTitDescripcion, "lbTitDescripcion");
            this.lbTitDescripcion.Name = "lbTitDescripcion";
            this.lbTitDescripcion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lbTitDescripcion.StylePriority.UseFont = false;
            this.lbTitDescripcion.StylePriority.UsePadding = false;
            this.lbTitDescripcion.StylePriority.UseTextAlignment = false;
            // 
            // xrTitProductos
            // 
            resources.ApplyResources(this.xrTitProductos, "xrTitProductos");
            this.xrTitProductos.Name = "xrTitProductos";
            this.xrTitProductos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTitProductos.StylePriority.UseBorderDashStyle = false;
            this.xrTitProductos.StylePriority.UseBorders = false;
            this.xrTitProductos.StylePriority.UseFont = false;
            this.xrTitProductos.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            resources.ApplyResources(this.xrTableRow1, "xrTableRow1");
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UsePadding = false;
            resources.ApplyResources(this.xrTableCell1, "xrTableCell1");
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            resources.ApplyResources(this.xrTableCell2, "xrTableCell2");
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            resources.ApplyResources(this.xrTableCell3, "xrTableCell3");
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
            this.gfTotales,
            this.gfFormaPago,
            this.gfLeyendaFiscal,
            this.gfFactura});
            this.DetailReport.DataMember = "ArticulosTable";
            this.DetailReport.DataSource = this.dsArticulos1;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrProductos,
            this.lbDescripcion});
            resources.ApplyResources(this.Detail1, "Detail1");
            this.Detail1.Name = "Detail1";
            // 
            // xrProductos
            // 
            resources.ApplyResources(this.xrProductos, "xrProductos");
            this.xrProductos.Name = "xrProductos";
            this.xrProductos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrProductos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrProductos.StylePriority.UsePadding = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow2.Name = "xrTableRow2";
            resources.ApplyResources(this.xrTableRow2, "xrTableRow2");
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrTableCell4, "xrTableCell4");
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.PrecioUnitario", "{0:n2}")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrTableCell5, "xrTableCell5");
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Importe", "{0:n2}")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrTableCell6, "xrTableCell6");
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
            // gfTotales
            // 
            this.gfTotales.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbSeparador2,
            this.lbTotales,
            this.lbTitTotales});
            resources.ApplyResources(this.gfTotales, "gfTotales");
            this.gfTotales.Name = "gfTotales";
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
            // gfFormaPago
            // 
            this.gfFormaPago.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbFormadepago});
            resources.ApplyResources(this.gfFormaPago, "gfFormaPago");
            this.gfFormaPago.Level = 1;
            this.gfFormaPago.Name = "gfFormaPago";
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
            // gfLeyendaFiscal
            // 
            this.gfLeyendaFiscal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbLeyenda});
            resources.ApplyResources(this.gfLeyendaFiscal, "gfLeyendaFiscal");
            this.gfLeyendaFiscal.Level = 2;
            this.gfLeyendaFiscal.Name = "gfLeyendaFiscal";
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
            // gfFactura
            // 
            this.gfFactura.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbDatosFact,
            this.qrFactura});
            resources.ApplyResources(this.gfFactura, "gfFactura");
            this.gfFactura.Level = 3;
            this.gfFactura.Name = "gfFactura";
            // 
            // lbDatosFact
            // 
            resources.ApplyResources(this.lbDatosFact, "lbDatosFact");
            this.lbDatosFact.Multiline = true;
            this.lbDatosFact.Name = "lbDatosFact";
            this.lbDatosFact.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDatosFact.StylePriority.UseBorders = false;
            this.lbDatosFact.StylePriority.UseFont = false;
            this.lbDatosFact.StylePriority.UseTextAlignment = false;
            // 
            // qrFactura
            // 
            resources.ApplyResources(this.qrFactura, "qrFactura");
            this.qrFactura.Module = 2.7F;
            this.qrFactura.Name = "qrFactura";
            this.qrFactura.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.qrFactura.ShowText = false;
            this.qrFactura.StylePriority.UsePadding = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version10;
            this.qrFactura.Symbology = qrCodeGenerator1;
            // 
            // dsArticulos1
            // 
            this.dsArticulos1.DataSetName = "dsArticulos";
            this.dsArticulos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ghDatos
            // 
            this.ghDatos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbDatos,
            this.lbDireccion,
            this.lbSeparador1});
            resources.ApplyResources(this.ghDatos, "ghDatos");
            this.ghDatos.Name = "ghDatos";
            // 
            // ghEmpresa
            // 
            this.ghEmpresa.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbEmpresa});
            resources.ApplyResources(this.ghEmpresa, "ghEmpresa");
            this.ghEmpresa.Level = 1;
            this.ghEmpresa.Name = "ghEmpresa";
            // 
            // RepTicketFeCfdi
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport,
            this.ghDatos,
            this.ghEmpresa});
            resources.ApplyResources(this, "$this");
            this.ShowPrintMarginsWarning = false;
            this.Version = "15.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.TicketDataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.xrTitProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsArticulos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel lbTitDescripcion;
        private DevExpress.XtraReports.UI.XRLabel lbDatos;
        private DevExpress.XtraReports.UI.XRLabel lbDireccion;
        private DevExpress.XtraReports.UI.XRLabel lbEmpresa;
        private DevExpress.XtraReports.UI.XRTable xrTitProductos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRLabel lbDescripcion;
        private eEmpresaPyME.entities.dataset.dsArticulos dsArticulos1;
        private DevExpress.XtraReports.UI.XRLabel lbTotales;
        private DevExpress.XtraReports.UI.XRLabel lbTitTotales;
        private DevExpress.XtraReports.UI.XRLabel lbLeyenda;
        private DevExpress.XtraReports.UI.XRLabel lbFormadepago;
        private DevExpress.XtraReports.UI.XRLabel lbSeparador1;
        private DevExpress.XtraReports.UI.XRLabel lbSeparador2;
        private DevExpress.XtraReports.UI.XRLabel lbDatosFact;
        private DevExpress.XtraReports.UI.XRBarCode qrFactura;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghDatos;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghEmpresa;
        private DevExpress.XtraReports.UI.GroupFooterBand gfTotales;
        private DevExpress.XtraReports.UI.GroupFooterBand gfFormaPago;
        private DevExpress.XtraReports.UI.GroupFooterBand gfLeyendaFiscal;
        private DevExpress.XtraReports.UI.GroupFooterBand gfFactura;
        private DevExpress.XtraReports.UI.XRTable xrProductos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
    }
}
