#pragma warning disable 1591

namespace ZenmeRex.Reports.XtraReports.Cfdi {
    public partial class xrFacturaGralCfdi33V2 : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Cell weights split each row's width proportionally, e.g. Nombre 1.96 and RFC 1.04 of 3.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xrFacturaGralCfdi33V2));
            ((System.ComponentModel.ISupportInitialize)(this.xrTable85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePagosDatosExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePagosDoctos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailDonatariaH
            // 
            this.DetailDonatariaH.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable113 });
            this.DetailDonatariaH.Expanded = false;
            this.DetailDonatariaH.HeightF = 100F;
            this.DetailDonatariaH.Name = "DetailDonatariaH";
            this.DetailDonatariaH.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailDonatariaH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.DetailDonatariaH.Visible = false;
            // 
            // xrTable113
            // 
            this.xrTable113.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable113.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable113.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable113.Name = "xrTable113";
            this.xrTable113.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.xrTable113.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow310,
            this.xrTableRow311,
            this.xrTableRow312,
            this.xrTableRow313,
            this.xrTableRow314});
            this.xrTable113.SizeF = new System.Drawing.SizeF(786.9809F, 100F);
            this.xrTable113.StylePriority.UseBorders = false;
            this.xrTable113.StylePriority.UseFont = false;
            this.xrTable113.StylePriority.UsePadding = false;
            this.xrTable113.StylePriority.UseTextAlignment = false;
            this.xrTable113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow310
            // 
            this.xrTableRow310.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell41});
            this.xrTableRow310.Name = "xrTableRow310";
            this.xrTableRow310.Weight = 1D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StyleName = "xrControlStyleTitulos";
            this.xrTableCell41.StylePriority.UseBorders = false;
            this.xrTableCell41.Text = "RECEPTOR";
            this.xrTableCell41.Weight = 3D;
            // 
            // xrTableRow311
            // 
            this.xrTableRow311.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell47,
            this.xrTableCell49});
            this.xrTableRow311.Name = "xrTableRow311";
            this.xrTableRow311.Weight = 1D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.StyleName = "xrControlStyleTitulos";
            this.xrTableCell47.StylePriority.UseBorders = false;
            this.xrTableCell47.Text = "Nombre o Razón Social";
            this.xrTableCell47.Weight = 1.9642701401562985D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.StyleName = "xrControlStyleTitulos";
            this.xrTableCell49.StylePriority.UseBorders = false;
            this.xrTableCell49.Text = "RFC";
            this.xrTableCell49.Weight = 1.0357298598437001D;
            // 
            // xrTableRow312
            // 
            this.xrTableRow312.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell65,
            this.xrTableCell66});
            this.xrTableRow312.Name = "xrTableRow312";
            this.xrTableRow312.Weight = 1D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")});
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.StylePriority.UseBorders = false;
            this.xrTableCell65.Weight = 1.9642701401562985D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Rfc")});
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.StylePriority.UseBorders = false;
            this.xrTableCell66.Weight = 1.0357298598437001D;
            // 
            // xrTableRow313
            // 
            this.xrTableRow313.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell96});
            this.xrTableRow313.Name = "xrTableRow313";
            this.xrTableRow313.Weight = 1D;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell96.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.StyleName = "xrControlStyleTitulos";
            this.xrTableCell96.StylePriority.UseBorders = false;
            this.xrTableCell96.StylePriority.UseFont = false;
            this.xrTableCell96.Text = "Uso del CFDI";
            this.xrTableCell96.Weight = 2.9999999999999991D;
            // 
            // xrTableRow314
            // 
            this.xrTableRow314.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell131});
            this.xrTableRow314.Name = "xrTableRow314";
            this.xrTableRow314.Weight = 1D;
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UsoCFDI")});
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.StylePriority.UseBorders = false;
            this.xrTableCell131.Weight = 2.9999999999999991D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 16F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.BottomMargin.HeightF = 9.166718F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseBorders = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Expanded = false;
            this.PageHeader.HeightF = 13.12501F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Visible = false;
            // 
            // xrPanelHeaderV
            // 
            this.xrPanelHeaderV.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableSucursalV,
            this.xrTable14,
            this.xrpbLogo,
            this.xrTable11});
            this.xrPanelHeaderV.LocationFloat = new DevExpress.Utils.PointFloat(3.289604F, 0F);
            this.xrPanelHeaderV.Name = "xrPanelHeaderV";
            this.xrPanelHeaderV.SizeF = new System.Drawing.SizeF(797.7104F, 139.3391F);
            // 
            // xrTableSucursalV
            // 
            this.xrTableSucursalV.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableSucursalV.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrTableSucursalV.LocationFloat = new DevExpress.Utils.PointFloat(354.9293F, 11.0419F);
            this.xrTableSucursalV.Name = "xrTableSucursalV";
            this.xrTableSucursalV.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableSucursalV.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow53,
            this.xrTableRow54});
            this.xrTableSucursalV.SizeF = new System.Drawing.SizeF(153.2239F, 50F);
            this.xrTableSucursalV.StylePriority.UseBorders = false;
            this.xrTableSucursalV.StylePriority.UseFont = false;
            this.xrTableSucursalV.StylePriority.UsePadding = false;
            this.xrTableSucursalV.StylePriority.UseTextAlignment = false;
            this.xrTableSucursalV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow53
            // 
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTituloLugarExpedicion});
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1D;
            // 
            // xrTituloLugarExpedicion
            // 
            this.xrTituloLugarExpedicion.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTituloLugarExpedicion.Multiline = true;
            this.xrTituloLugarExpedicion.Name = "xrTituloLugarExpedicion";
            this.xrTituloLugarExpedicion.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTituloLugarExpedicion.StyleName = "xrControlStyleTitulos";
            this.xrTituloLugarExpedicion.Text = "LUGAR DE EXPEDICIÓN";
            this.xrTituloLugarExpedicion.Weight = 3D;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell129});
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1D;
            // 
            // xrTableCell129
            // 
            this.xrTableCell129.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.LugarExpedicion")});
            this.xrTableCell129.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell129.Multiline = true;
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell129.StylePriority.UseFont = false;
            this.xrTableCell129.StylePriority.UsePadding = false;
            this.xrTableCell129.StylePriority.UseTextAlignment = false;
            this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell129.Weight = 3D;
            // 
            // xrTable14
            // 
            this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(143.7104F, 11.0419F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow51,
            this.xrTableRow52});
            this.xrTable14.SizeF = new System.Drawing.SizeF(205.2084F, 50F);
            this.xrTable14.StylePriority.UseBorders = false;
            this.xrTable14.StylePriority.UsePadding = false;
            this.xrTable14.StylePriority.UseTextAlignment = false;
            this.xrTable14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTituloEmpresa});
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 1D;
            // 
            // cellTituloEmpresa
            // 
            this.cellTituloEmpresa.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.cellTituloEmpresa.Multiline = true;
            this.cellTituloEmpresa.Name = "cellTituloEmpresa";
            this.cellTituloEmpresa.StyleName = "xrControlStyleTitulos";
            this.cellTituloEmpresa.Text = "cellTituloEmpresa";
            this.cellTituloEmpresa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTituloEmpresa.Weight = 3.7604138051747618D;
            // 
            // xrTableRow52
            // 
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDatosEmpresa});
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1D;
            // 
            // cellDatosEmpresa
            // 
            this.cellDatosEmpresa.Font = new System.Drawing.Font("Arial", 7.5F);
            this.cellDatosEmpresa.Multiline = true;
            this.cellDatosEmpresa.Name = "cellDatosEmpresa";
            this.cellDatosEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.cellDatosEmpresa.StylePriority.UseFont = false;
            this.cellDatosEmpresa.StylePriority.UsePadding = false;
            this.cellDatosEmpresa.StylePriority.UseTextAlignment = false;
            this.cellDatosEmpresa.Text = "cellDatosEmpresa";
            this.cellDatosEmpresa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDatosEmpresa.Weight = 3.7604138051747618D;
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(3.288905F, 11.0419F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(114.1548F, 120F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrTable11
            // 
            this.xrTable11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(519.2625F, 11.0419F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow45,
            this.xrTableRow46,
            this.xrTableRow48,
            this.xrTableRow71,
            this.xrTableRow72});
            this.xrTable11.SizeF = new System.Drawing.SizeF(271.0073F, 120F);
            this.xrTable11.StylePriority.UseBorders = false;
            this.xrTable11.StylePriority.UsePadding = false;
            this.xrTable11.StylePriority.UseTextAlignment = false;
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell5});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "xrControlStyleTitulos";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "SERIE";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 4.499999672437517D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StyleName = "xrControlStyleTitulos";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "FOLIO";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 4.500000327562483D;
            // 
            // xrTableRow45
            // 
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell116});
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Serie")});
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 4.5000009007968284D;
            // 
            // xrTableCell116
            // 
            this.xrTableCell116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Folio")});
            this.xrTableCell116.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.StylePriority.UseFont = false;
            this.xrTableCell116.StylePriority.UseTextAlignment = false;
            this.xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell116.Weight = 4.4999990992031718D;
            // 
            // xrTableRow46
            // 
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell118,
            this.xrTableCell10});
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 1D;
            // 
            // xrTableCell118
            // 
            this.xrTableCell118.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell118.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.StyleName = "xrControlStyleTitulos";
            this.xrTableCell118.Text = "FECHA";
            this.xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell118.Weight = 6D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell10.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StyleName = "xrControlStyleTitulos";
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "TIPO";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 6D;
            // 
            // xrTableRow48
            // 
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell122,
            this.xrTableCellTipoComprobante});
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 1D;
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FechaExpedicion", "{0:dd/MM/yyyy HH:mm:ss}")});
            this.xrTableCell122.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.StylePriority.UseFont = false;
            this.xrTableCell122.StylePriority.UseTextAlignment = false;
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell122.Weight = 6D;
            // 
            // xrTableCellTipoComprobante
            // 
            this.xrTableCellTipoComprobante.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCellTipoComprobante.Name = "xrTableCellTipoComprobante";
            this.xrTableCellTipoComprobante.StylePriority.UseFont = false;
            this.xrTableCellTipoComprobante.StylePriority.UseTextAlignment = false;
            this.xrTableCellTipoComprobante.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellTipoComprobante.Weight = 6D;
            // 
            // xrTableRow71
            // 
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell150});
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 1D;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell150.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StyleName = "xrControlStyleTitulos";
            this.xrTableCell150.Text = "FOLIO FISCAL";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell150.Weight = 12D;
            // 
            // xrTableRow72
            // 
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell151});
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 1D;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UUID")});
            this.xrTableCell151.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell151.Multiline = true;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StylePriority.UseFont = false;
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell151.Weight = 12D;
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7.EvenStyleName = "xrControlStyleEven";
            this.xrTable7.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(6.578445F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.OddStyleName = "xrControlStyleOdd";
            this.xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
            this.xrTable7.SizeF = new System.Drawing.SizeF(786.9807F, 20F);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UsePadding = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellCodigo,
            this.xrCellNoIdentificacion,
            this.xrCellCantidad,
            this.xrCellDescripcion,
            this.xrCellClaveUnidad,
            this.xrCellUDM,
            this.xrCellPrecioUnitario,
            this.xrCellDescuento,
            this.xrCellImporte});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrCellCodigo
            // 
            this.xrCellCodigo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellCodigo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Parte.NoIdentificacion")});
            this.xrCellCodigo.Name = "xrCellCodigo";
            this.xrCellCodigo.StylePriority.UseBorders = false;
            this.xrCellCodigo.StylePriority.UseTextAlignment = false;
            this.xrCellCodigo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellCodigo.Weight = 0.3624714750846735D;
            // 
            // xrCellNoIdentificacion
            // 
            this.xrCellNoIdentificacion.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellNoIdentificacion.Name = "xrCellNoIdentificacion";
            this.xrCellNoIdentificacion.StylePriority.UseBorders = false;
            this.xrCellNoIdentificacion.StylePriority.UseTextAlignment = false;
            this.xrCellNoIdentificacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellNoIdentificacion.Weight = 0.49195643383310284D;
            // 
            // xrCellCantidad
            // 
            this.xrCellCantidad.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellCantidad.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Cantidad")});
            this.xrCellCantidad.Name = "xrCellCantidad";
            this.xrCellCantidad.StylePriority.UseBorders = false;
            this.xrCellCantidad.StylePriority.UseTextAlignment = false;
            this.xrCellCantidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellCantidad.Weight = 0.4190781917295454D;
            // 
            // xrCellDescripcion
            // 
            this.xrCellDescripcion.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellDescripcion.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Descripcion")});
            this.xrCellDescripcion.Multiline = true;
            this.xrCellDescripcion.Name = "xrCellDescripcion";
            this.xrCellDescripcion.StylePriority.UseBorders = false;
            this.xrCellDescripcion.StylePriority.UseTextAlignment = false;
            this.xrCellDescripcion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCellDescripcion.Weight = 1.2801245338283143D;
            // 
            // xrCellClaveUnidad
            // 
            this.xrCellClaveUnidad.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellClaveUnidad.Name = "xrCellClaveUnidad";
            this.xrCellClaveUnidad.StylePriority.UseBorders = false;
            this.xrCellClaveUnidad.StylePriority.UseTextAlignment = false;
            this.xrCellClaveUnidad.Text = "xrCellClaveUnidad";
            this.xrCellClaveUnidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellClaveUnidad.Weight = 0.28392109373765345D;
            // 
            // xrCellUDM
            // 
            this.xrCellUDM.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellUDM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Unidad")});
            this.xrCellUDM.Multiline = true;
            this.xrCellUDM.Name = "xrCellUDM";
            this.xrCellUDM.StylePriority.UseBorders = false;
            this.xrCellUDM.StylePriority.UseTextAlignment = false;
            this.xrCellUDM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellUDM.Weight = 0.627135002600277D;
            // 
            // xrCellPrecioUnitario
            // 
            this.xrCellPrecioUnitario.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellPrecioUnitario.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.ValorUnitarioString")});
            this.xrCellPrecioUnitario.Name = "xrCellPrecioUnitario";
            this.xrCellPrecioUnitario.StylePriority.UseBorders = false;
            this.xrCellPrecioUnitario.StylePriority.UseTextAlignment = false;
            this.xrCellPrecioUnitario.Text = "<";
            this.xrCellPrecioUnitario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellPrecioUnitario.Weight = 0.5190020640404909D;
            // 
            // xrCellDescuento
            // 
            this.xrCellDescuento.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellDescuento.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Descuento", "{0:c2}")});
            this.xrCellDescuento.Name = "xrCellDescuento";
            this.xrCellDescuento.StylePriority.UseBorders = false;
            this.xrCellDescuento.StylePriority.UseTextAlignment = false;
            this.xrCellDescuento.Text = "+";
            this.xrCellDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellDescuento.Weight = 0.5345191732052388D;
            // 
            // xrCellImporte
            // 
            this.xrCellImporte.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellImporte.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.ImporteString")});
            this.xrCellImporte.Name = "xrCellImporte";
            this.xrCellImporte.StylePriority.UseBorders = false;
            this.xrCellImporte.StylePriority.UseTextAlignment = false;
            this.xrCellImporte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellImporte.Weight = 0.5758684308839536D;
            // 
            // xrTable6
            // 
            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrTable6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(6.578573F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.xrTable6.SizeF = new System.Drawing.SizeF(786.9807F, 30.625F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell67,
            this.xrTableCell123,
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell36,
            this.xrTableCell70,
            this.xrTableCell71,
            this.xrTableCell31,
            this.xrTableCell72});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell67.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell67.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell67.Multiline = true;
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.StyleName = "xrControlStyleTitulos";
            this.xrTableCell67.StylePriority.UseBorders = false;
            this.xrTableCell67.StylePriority.UseFont = false;
            this.xrTableCell67.StylePriority.UseTextAlignment = false;
            this.xrTableCell67.Text = "Clave\r\nProd Serv";
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell67.Weight = 0.36255616455973566D;
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell123.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell123.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.StylePriority.UseBackColor = false;
            this.xrTableCell123.StylePriority.UseBorders = false;
            this.xrTableCell123.StylePriority.UseFont = false;
            this.xrTableCell123.StylePriority.UseTextAlignment = false;
            this.xrTableCell123.Text = "No. Identificación";
            this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell123.Weight = 0.4920711883540007D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell68.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StyleName = "xrControlStyleTitulos";
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.Text = "Cantidad";
            this.xrTableCell68.Weight = 0.41917642166402624D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell69.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StyleName = "xrControlStyleTitulos";
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.Text = "Descripción";
            this.xrTableCell69.Weight = 1.28042465085085D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell36.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell36.Multiline = true;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StyleName = "xrControlStyleTitulos";
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.Text = "Clave\r\nUnidad";
            this.xrTableCell36.Weight = 0.2839866160931137D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell70.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StyleName = "xrControlStyleTitulos";
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.Text = "UDM";
            this.xrTableCell70.Weight = 0.6272825888757025D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell71.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell71.Multiline = true;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StyleName = "xrControlStyleTitulos";
            this.xrTableCell71.StylePriority.UseBorders = false;
            this.xrTableCell71.Text = "Precio\r\nUnitario";
            this.xrTableCell71.Weight = 0.5191240031439989D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell31.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StyleName = "xrControlStyleTitulos";
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.Text = "Descuento";
            this.xrTableCell31.Weight = 0.534644747244081D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StyleName = "xrControlStyleTitulos";
            this.xrTableCell72.Text = "Importe";
            this.xrTableCell72.Weight = 0.5760031020987164D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel14,
            this.xrPageInfo1,
            this.xrLabel5,
            this.xrLabel1,
            this.xrPictureBoxZallalin,
            this.lbTextoV,
            this.xrPageInfoV});
            this.PageFooter.HeightF = 48.12531F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(7.262707F, 32.08364F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(113.4706F, 15.6251F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseForeColor = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Fecha de impresión: ";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrPageInfo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrPageInfo1.Format = "{0:dd/MM/yyyy HH:mm:ss}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(121.07F, 31.66707F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(174.0828F, 16.04167F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseForeColor = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(648.7144F, 32.08364F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(144.8449F, 15.62511F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "http://www.vendor.example";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(648.7144F, 16.45838F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(113.4706F, 15.6251F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Facturación Electrónica";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPictureBoxZallalin
            // 
            this.xrPictureBoxZallalin.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleRight;
            this.xrPictureBoxZallalin.LocationFloat = new DevExpress.Utils.PointFloat(762.1849F, 16.04182F);
            this.xrPictureBoxZallalin.Name = "xrPictureBoxZallalin";
            this.xrPictureBoxZallalin.SizeF = new System.Drawing.SizeF(31.37433F, 16.04167F);
            this.xrPictureBoxZallalin.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // lbTextoV
            // 
            this.lbTextoV.Font = new System.Drawing.Font("Trebuchet MS", 6F, System.Drawing.FontStyle.Bold);
            this.lbTextoV.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.lbTextoV.Name = "lbTextoV";
            this.lbTextoV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTextoV.SizeF = new System.Drawing.SizeF(738.3092F, 16.04167F);
            this.lbTextoV.StylePriority.UseFont = false;
            this.lbTextoV.StylePriority.UseTextAlignment = false;
            this.lbTextoV.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            this.lbTextoV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfoV
            // 
            this.xrPageInfoV.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.xrPageInfoV.LocationFloat = new DevExpress.Utils.PointFloat(744.4766F, 0F);
            this.xrPageInfoV.Name = "xrPageInfoV";
            this.xrPageInfoV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoV.SizeF = new System.Drawing.SizeF(49.08282F, 16.04167F);
            this.xrPageInfoV.StylePriority.UseFont = false;
            this.xrPageInfoV.StylePriority.UseTextAlignment = false;
            this.xrPageInfoV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // DetailNomina
            // 
            this.DetailNomina.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailNomina.DataSource = this.bindingSource1;
            this.DetailNomina.Expanded = false;
            this.DetailNomina.Level = 4;
            this.DetailNomina.Name = "DetailNomina";
            this.DetailNomina.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubDeduccion,
            this.xrSubPercepcion});
            this.Detail3.HeightF = 23F;
            this.Detail3.Name = "Detail3";
            // 
            // xrSubDeduccion
            // 
            this.xrSubDeduccion.LocationFloat = new DevExpress.Utils.PointFloat(401.6429F, 0F);
            this.xrSubDeduccion.Name = "xrSubDeduccion";
        }
    }
}
