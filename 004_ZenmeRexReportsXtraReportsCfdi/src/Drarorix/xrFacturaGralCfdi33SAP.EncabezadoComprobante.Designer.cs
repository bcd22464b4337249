namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    public partial class xrFacturaGralCfdi33SAP : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart4()
        {
            //
            // xrTableCell796
            // 
            this.xrTableCell796.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell796.StylePriority.UseBorders = false;
            this.xrTableCell796.StylePriority.UseBorderWidth = false;
            this.xrTableCell796.StylePriority.UseFont = false;
            this.xrTableCell796.StylePriority.UsePadding = false;
            this.xrTableCell796.StylePriority.UseTextAlignment = false;
            this.xrTableCell796.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell796.Weight = 6.989772660918713;
            // 
            // xrTableCell797
            // 
            this.xrTableCell797.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell797.BorderWidth = 1.5F;
            this.xrTableCell797.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell797.Name = "xrTableCell797";
            this.xrTableCell797.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell797.StylePriority.UseBorders = false;
            this.xrTableCell797.StylePriority.UseBorderWidth = false;
            this.xrTableCell797.StylePriority.UseFont = false;
            this.xrTableCell797.StylePriority.UsePadding = false;            
            this.xrTableCell797.StylePriority.UseTextAlignment = false;
            this.xrTableCell797.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell797.Weight = 2.3448517270067386;
            // 
            // xrTableCell798
            // 
            this.xrTableCell798.Borders = (DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell798.BorderWidth = 1.5F;
            this.xrTableCell798.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell798.Name = "xrTableCell798";
            this.xrTableCell798.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell798.StylePriority.UseBorders = false;
            this.xrTableCell798.StylePriority.UseBorderWidth = false;
            this.xrTableCell798.StylePriority.UseFont = false;
            this.xrTableCell798.StylePriority.UsePadding = false;
            this.xrTableCell798.StylePriority.UseTextAlignment = false;
            this.xrTableCell798.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell798.Weight = 3.7604138006833114;
            // 
            // xrTableRow336
            // 
            this.xrTableRow336.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell799,
            this.xrTableCell800,
            this.xrTableCell801,
            this.xrTableCell802});
            this.xrTableRow336.Name = "xrTableRow336";
            this.xrTableRow336.Weight = 1;
            // 
            // xrTableCell799
            // 
            this.xrTableCell799.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell799.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell799.Name = "xrTableCell799";
            this.xrTableCell799.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell799.StylePriority.UseBorders = false;
            this.xrTableCell799.StylePriority.UseFont = false;
            this.xrTableCell799.StylePriority.UsePadding = false;
            this.xrTableCell799.StylePriority.UseTextAlignment = false;
            this.xrTableCell799.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell799.Weight = 1.946617041073187;
            // 
            // xrTableCell800
            // 
            this.xrTableCell800.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell800.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell800.Name = "xrTableCell800";
            this.xrTableCell800.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell800.StylePriority.UseBorders = false;
            this.xrTableCell800.StylePriority.UseFont = false;
            this.xrTableCell800.StylePriority.UsePadding = false;
            this.xrTableCell800.StylePriority.UseTextAlignment = false;
            this.xrTableCell800.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell800.Weight = 6.989772660918713;
            // 
            // xrTableCell801
            // 
            this.xrTableCell801.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell801.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell801.Name = "xrTableCell801";
            this.xrTableCell801.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell801.StylePriority.UseBorders = false;
            this.xrTableCell801.StylePriority.UseFont = false;
            this.xrTableCell801.StylePriority.UsePadding = false;
            this.xrTableCell801.StylePriority.UseTextAlignment = false;
            this.xrTableCell801.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell801.Weight = 2.3448517270067386;
            // 
            // xrTableCell802
            // 
            this.xrTableCell802.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell802.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell802.Name = "xrTableCell802";
            this.xrTableCell802.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell802.StylePriority.UseBorders = false;
            this.xrTableCell802.StylePriority.UseFont = false;
            this.xrTableCell802.StylePriority.UsePadding = false;
            this.xrTableCell802.StylePriority.UseTextAlignment = false;
            this.xrTableCell802.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell802.Weight = 3.7604138006833114;
            // 
            // xrTableRow337
            // 
            this.xrTableRow337.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell803,
            this.xrTableCell804,
            this.xrTableCell805,
            this.xrTableCell806});
            this.xrTableRow337.Name = "xrTableRow337";
            this.xrTableRow337.Weight = 1;
            // 
            // xrTableCell803
            // 
            this.xrTableCell803.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell803.BorderWidth = 1.5F;
            this.xrTableCell803.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell803.Name = "xrTableCell803";
            this.xrTableCell803.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell803.StylePriority.UseBorders = false;
            this.xrTableCell803.StylePriority.UseBorderWidth = false;
            this.xrTableCell803.StylePriority.UseFont = false;
            this.xrTableCell803.StylePriority.UsePadding = false;
            this.xrTableCell803.StylePriority.UseTextAlignment = false;
            this.xrTableCell803.Text = "No. Entrega:";
            this.xrTableCell803.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell803.Weight = 2.4112372983426016;
            // 
            // xrTableCell804
            // 
            this.xrTableCell804.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell804.BorderWidth = 1.5F;
            this.xrTableCell804.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinTaurus.NoEntrega")});
            this.xrTableCell804.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell804.Name = "xrTableCell804";
            this.xrTableCell804.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell804.StylePriority.UseBorders = false;
            this.xrTableCell804.StylePriority.UseBorderWidth = false;
            this.xrTableCell804.StylePriority.UseFont = false;
            this.xrTableCell804.StylePriority.UsePadding = false;
            this.xrTableCell804.StylePriority.UseTextAlignment = false;
            this.xrTableCell804.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell804.Weight = 6.525152403649298;
            // 
            // xrTableCell805
            // 
            this.xrTableCell805.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell805.BorderWidth = 1.5F;
            this.xrTableCell805.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell805.Name = "xrTableCell805";
            this.xrTableCell805.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell805.StylePriority.UseBorders = false;
            this.xrTableCell805.StylePriority.UseBorderWidth = false;
            this.xrTableCell805.StylePriority.UseFont = false;
            this.xrTableCell805.StylePriority.UsePadding = false;
            this.xrTableCell805.StylePriority.UseTextAlignment = false;
            this.xrTableCell805.Text = "Ped.Cte:";
            this.xrTableCell805.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell805.Weight = 2.3448517270067386;
            // 
            // xrTableCell806
            // 
            this.xrTableCell806.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell806.BorderWidth = 1.5F;
            this.xrTableCell806.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinTaurus.PedCte")});
            this.xrTableCell806.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell806.Name = "xrTableCell806";
            this.xrTableCell806.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell806.StylePriority.UseBorders = false;
            this.xrTableCell806.StylePriority.UseBorderWidth = false;
            this.xrTableCell806.StylePriority.UseFont = false;
            this.xrTableCell806.StylePriority.UsePadding = false;
            this.xrTableCell806.StylePriority.UseTextAlignment = false;
            this.xrTableCell806.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell806.Weight = 3.7604138006833114;
            // 
            // xrTableRow338
            // 
            this.xrTableRow338.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell807,
            this.xrTableCell808,
            this.xrTableCell809,
            this.xrTableCell810});
            this.xrTableRow338.Name = "xrTableRow338";
            this.xrTableRow338.Weight = 1;
            // 
            // xrTableCell807
            // 
            this.xrTableCell807.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell807.BorderWidth = 1.5F;
            this.xrTableCell807.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell807.Name = "xrTableCell807";
            this.xrTableCell807.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell807.StylePriority.UseBorders = false;
            this.xrTableCell807.StylePriority.UseBorderWidth = false;
            this.xrTableCell807.StylePriority.UseFont = false;
            this.xrTableCell807.StylePriority.UsePadding = false;
            this.xrTableCell807.StylePriority.UseTextAlignment = false;
            this.xrTableCell807.Text = "Referencia:";
            this.xrTableCell807.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell807.Weight = 2.4112372983426016;
            // 
            // xrTableCell808
            // 
            this.xrTableCell808.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell808.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinTaurus.Referencia")});
            this.xrTableCell808.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell808.Name = "xrTableCell808";
            this.xrTableCell808.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell808.StylePriority.UseBorders = false;
            this.xrTableCell808.StylePriority.UseFont = false;
            this.xrTableCell808.StylePriority.UsePadding = false;
            this.xrTableCell808.StylePriority.UseTextAlignment = false;
            this.xrTableCell808.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell808.Weight = 6.525152403649298;
            // 
            // xrTableCell809
            // 
            this.xrTableCell809.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell809.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell809.Name = "xrTableCell809";
            this.xrTableCell809.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell809.StylePriority.UseBorders = false;
            this.xrTableCell809.StylePriority.UseFont = false;
            this.xrTableCell809.StylePriority.UsePadding = false;
            this.xrTableCell809.StylePriority.UseTextAlignment = false;
            this.xrTableCell809.Text = "Pedido SAP:";
            this.xrTableCell809.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell809.Weight = 2.3448517270067386;
            // 
            // xrTableCell810
            // 
            this.xrTableCell810.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell810.BorderWidth = 1.5F;
            this.xrTableCell810.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinTaurus.PedidoSap")});
            this.xrTableCell810.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell810.Name = "xrTableCell810";
            this.xrTableCell810.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell810.StylePriority.UseBorders = false;
            this.xrTableCell810.StylePriority.UseBorderWidth = false;
            this.xrTableCell810.StylePriority.UseFont = false;
            this.xrTableCell810.StylePriority.UsePadding = false;
            this.xrTableCell810.StylePriority.UseTextAlignment = false;
            this.xrTableCell810.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell810.Weight = 3.7604138006833114;
            // 
            // xrTableRow339
            // 
            this.xrTableRow339.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell811,
            this.xrTableCell812,
            this.xrTableCell813,
            this.xrTableCell814});
            this.xrTableRow339.Name = "xrTableRow339";
            this.xrTableRow339.Weight = 1;
            // 
            // xrTableCell811
            // 
            this.xrTableCell811.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell811.BorderWidth = 1.5F;
            this.xrTableCell811.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell811.Name = "xrTableCell811";
            this.xrTableCell811.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell811.StylePriority.UseBorders = false;
            this.xrTableCell811.StylePriority.UseBorderWidth = false;
            this.xrTableCell811.StylePriority.UseFont = false;
            this.xrTableCell811.StylePriority.UsePadding = false;
            this.xrTableCell811.StylePriority.UseTextAlignment = false;
            this.xrTableCell811.Text = "Vendedor:";
            this.xrTableCell811.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell811.Weight = 2.4112372983426016;
            // 
            // xrTableCell812
            // 
            this.xrTableCell812.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell812.BorderWidth = 1.5F;
            this.xrTableCell812.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinTaurus.Vendedor")});
            this.xrTableCell812.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell812.Name = "xrTableCell812";
            this.xrTableCell812.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell812.StylePriority.UseBorders = false;
            this.xrTableCell812.StylePriority.UseBorderWidth = false;
            this.xrTableCell812.StylePriority.UseFont = false;
            this.xrTableCell812.StylePriority.UsePadding = false;
            this.xrTableCell812.StylePriority.UseTextAlignment = false;
            this.xrTableCell812.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell812.Weight = 6.525152403649298;
            // 
            // xrTableCell813
            // 
            this.xrTableCell813.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell813.BorderWidth = 1.5F;
            this.xrTableCell813.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell813.Name = "xrTableCell813";
            this.xrTableCell813.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell813.StylePriority.UseBorders = false;
            this.xrTableCell813.StylePriority.UseBorderWidth = false;
            this.xrTableCell813.StylePriority.UseFont = false;
            this.xrTableCell813.StylePriority.UsePadding = false;
            this.xrTableCell813.StylePriority.UseTextAlignment = false;
            this.xrTableCell813.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell813.Weight = 2.3448517270067386;
            // 
            // xrTableCell814
            // 
            this.xrTableCell814.Borders = (DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell814.BorderWidth = 1.5F;
            this.xrTableCell814.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell814.Name = "xrTableCell814";
            this.xrTableCell814.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell814.StylePriority.UseBorders = false;
            this.xrTableCell814.StylePriority.UseBorderWidth = false;
            this.xrTableCell814.StylePriority.UseFont = false;
            this.xrTableCell814.StylePriority.UsePadding = false;
            this.xrTableCell814.StylePriority.UseTextAlignment = false;
            this.xrTableCell814.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell814.Weight = 3.7604138006833114;
            // 
            // xrTable11
            // 
            this.xrTable11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable11.BorderWidth = 1.5F;
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(519.2625F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow345,
            this.xrTableRow2,
            this.xrTableRow45,
            this.xrTableRow46,
            this.xrTableRow48,
            this.xrTableRow53,
            this.xrTableRow54,
            this.xrTableRow346,
            this.xrTableRow347,
            this.xrTableRow319,
            this.xrTableRow320,
            this.xrTableRow321,
            this.xrTableRow322,
            this.xrTableRow323,
            this.xrTableRow324,
            this.xrTableRow71,
            this.xrTableRow72});
            this.xrTable11.SizeF = new System.Drawing.SizeF(271.0073F, 300F);
            this.xrTable11.StylePriority.UseBorders = false;
            this.xrTable11.StylePriority.UseBorderWidth = false;
            this.xrTable11.StylePriority.UsePadding = false;
            this.xrTable11.StylePriority.UseTextAlignment = false;
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow345
            // 
            this.xrTableRow345.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell819});
            this.xrTableRow345.Name = "xrTableRow345";
            this.xrTableRow345.Weight = 1;
            // 
            // xrTableCell819
            // 
            this.xrTableCell819.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell819.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinTaurus.TextoCabecera")});
            this.xrTableCell819.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell819.Name = "xrTableCell819";
            this.xrTableCell819.StylePriority.UseTextAlignment = false;
            this.xrTableCell819.StyleName = "xrControlStyleTitulos";
            this.xrTableCell819.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell819.Weight = 9;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell5});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.StyleName = "xrControlStyleTitulos";
            this.xrTableCell3.Text = "FOLIO";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 4.4999996724375174;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell5.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.StyleName = "xrControlStyleTitulos";
            this.xrTableCell5.Text = "SERIE";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 4.500000327562483;
            // 
            // xrTableRow45
            // 
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell116});
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 1;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Folio")});
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 4.500000900796828;
            // 
            // xrTableCell116
            // 
            this.xrTableCell116.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Serie")});
            this.xrTableCell116.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.StylePriority.UseBorders = false;
            this.xrTableCell116.StylePriority.UseFont = false;
            this.xrTableCell116.StylePriority.UseTextAlignment = false;
            this.xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell116.Weight = 4.499999099203172;
            // 
            // xrTableRow46
            // 
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell118});
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 1;
            // 
            // xrTableCell118
            // 
            this.xrTableCell118.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell118.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell118.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.StylePriority.UseBorders = false;
            this.xrTableCell118.StyleName = "xrControlStyleTitulos";
            this.xrTableCell118.Text = "FECHA DE EMISIÓN";
            this.xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell118.Weight = 12;
            // 
            // xrTableRow48
            // 
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell122});
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 1;
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FechaExpedicion", "{0:yyyy-MM-ddTHH:mm:ss}")});
            this.xrTableCell122.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.StylePriority.UseBorders = false;
            this.xrTableCell122.StylePriority.UseFont = false;
            this.xrTableCell122.StylePriority.UseTextAlignment = false;
            this.xrTableCell122.Text = "{0:yyyy-MM-ddThh:mm:ss}";
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell122.Weight = 12;
            // 
            // xrTableRow53
            // 
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell129});
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1;
            // 
            // xrTableCell129
            // 
            this.xrTableCell129.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell129.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.StylePriority.UseTextAlignment = false;
            this.xrTableCell129.StyleName = "xrControlStyleTitulos";
            this.xrTableCell129.Text = "TIPO DE COMPROBANTE";
            this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell129.Weight = 12;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTipoComprobante});
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1;
            // 
            // xrTableCellTipoComprobante
            // 
            this.xrTableCellTipoComprobante.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCellTipoComprobante.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCellTipoComprobante.Name = "xrTableCellTipoComprobante";
            this.xrTableCellTipoComprobante.StylePriority.UseBorders = false;
            this.xrTableCellTipoComprobante.StylePriority.UseFont = false;
            this.xrTableCellTipoComprobante.StylePriority.UseTextAlignment = false;
            this.xrTableCellTipoComprobante.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellTipoComprobante.Weight = 12;
            // 
            // xrTableRow346
            // 
            this.xrTableRow346.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell820});
            this.xrTableRow346.Name = "xrTableRow346";
            this.xrTableRow346.Weight = 1;
            // 
            // xrTableCell820
            // 
            this.xrTableCell820.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell820.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell820.Name = "xrTableCell820";
            this.xrTableCell820.StylePriority.UseTextAlignment = false;
            this.xrTableCell820.StyleName = "xrControlStyleTitulos";
            this.xrTableCell820.Text = "USO DEL CFDI";
            this.xrTableCell820.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell820.Weight = 12;
            // 
            // xrTableRow347
            // 
            this.xrTableRow347.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell821});
            this.xrTableRow347.Name = "xrTableRow347";
            this.xrTableRow347.Weight = 1;
            // 
            // xrTableCell821
            // 
            this.xrTableCell821.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell821.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UsoCFDI")});
            this.xrTableCell821.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell821.Name = "xrTableCell821";
            this.xrTableCell821.StylePriority.UseBorders = false;
            this.xrTableCell821.StylePriority.UseFont = false;
            this.xrTableCell821.StylePriority.UseTextAlignment = false;
            this.xrTableCell821.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell821.Weight = 12;
            // 
            // xrTableRow319
            // 
            this.xrTableRow319.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell127});
            this.xrTableRow319.Name = "xrTableRow319";
            this.xrTableRow319.Weight = 1;
            // 
            // xrTableCell127
            // 
            this.xrTableCell127.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell127.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell127.Name = "xrTableCell127";
            this.xrTableCell127.StylePriority.UseTextAlignment = false;
            this.xrTableCell127.StyleName = "xrControlStyleTitulos";
            this.xrTableCell127.Text = "CERTIFICADO DEL EMISOR";
            this.xrTableCell127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell127.Weight = 12;
            // 
            // xrTableRow320
            // 
            this.xrTableRow320.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell147});
            this.xrTableRow320.Name = "xrTableRow320";
            this.xrTableRow320.Weight = 1;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.NoCertificado")});
            this.xrTableCell147.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.StylePriority.UseBorders = false;
            this.xrTableCell147.StylePriority.UseFont = false;
            this.xrTableCell147.StylePriority.UseTextAlignment = false;
            this.xrTableCell147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell147.Weight = 12;
            // 
            // xrTableRow321
            // 
            this.xrTableRow321.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell149});
            this.xrTableRow321.Name = "xrTableRow321";
            this.xrTableRow321.Weight = 1;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell149.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.StylePriority.UseTextAlignment = false;
            this.xrTableCell149.StyleName = "xrControlStyleTitulos";
            this.xrTableCell149.Text = "CERTIFICADO DEL SAT";
            this.xrTableCell149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell149.Weight = 12;
            // 
            // xrTableRow322
            // 
            this.xrTableRow322.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell752});
            this.xrTableRow322.Name = "xrTableRow322";
            this.xrTableRow322.Weight = 1;
            // 
            // xrTableCell752
            // 
            this.xrTableCell752.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell752.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimbreFiscalV11.NoCertificadoSAT")});
            this.xrTableCell752.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell752.Name = "xrTableCell752";
            this.xrTableCell752.StylePriority.UseBorders = false;
            this.xrTableCell752.StylePriority.UseFont = false;
            this.xrTableCell752.StylePriority.UseTextAlignment = false;
            this.xrTableCell752.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell752.Weight = 12;
            // 
            // xrTableRow323
            // 
            this.xrTableRow323.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell753});
            this.xrTableRow323.Name = "xrTableRow323";
            this.xrTableRow323.Weight = 1;
            // 
            // xrTableCell753
            // 
            this.xrTableCell753.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell753.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell753.Name = "xrTableCell753";
            this.xrTableCell753.StylePriority.UseTextAlignment = false;
            this.xrTableCell753.StyleName = "xrControlStyleTitulos";
            this.xrTableCell753.Text = "FECHA Y HORA DE CERTIFICACIÓN";
            this.xrTableCell753.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell753.Weight = 12;
            // 
            // xrTableRow324
            // 
            this.xrTableRow324.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell754});
            this.xrTableRow324.Name = "xrTableRow324";
            this.xrTableRow324.Weight = 1;
            // 
            // xrTableCell754
            // 
            this.xrTableCell754.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell754.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TimbreFiscalV11.FechaTimbrado", "{0:yyyy-MM-ddTHH:mm:ss}")});
            this.xrTableCell754.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell754.Name = "xrTableCell754";
            this.xrTableCell754.StylePriority.UseBorders = false;
            this.xrTableCell754.StylePriority.UseFont = false;
            this.xrTableCell754.StylePriority.UseTextAlignment = false;
            this.xrTableCell754.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell754.Weight = 12;
            // 
            // xrTableRow71
            // 
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell150});
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 1;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell150.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right);
            this.xrTableCell150.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StyleName = "xrControlStyleTitulos";
            this.xrTableCell150.Text = "FOLIO FISCAL - UUID";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell150.Weight = 12;
            // 
            // xrTableRow72
            // 
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell151});
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 1;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
            this.xrTableCell151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UUID")});
            this.xrTableCell151.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell151.Multiline = true;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StylePriority.UseBorders = false;
            this.xrTableCell151.StylePriority.UseFont = false;
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell151.Weight = 12;
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7.BorderWidth = 1.5F;
            this.xrTable7.EvenStyleName = "xrControlStyleEven";
            this.xrTable7.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(3.289602F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.OddStyleName = "xrControlStyleOdd";
            this.xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
            this.xrTable7.SizeF = new System.Drawing.SizeF(792.9257F, 20F);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseBorderWidth = false;
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UsePadding = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellProdCantidad,
            this.xrCellProdUnidadMedida,
            this.xrCellCun,
            this.xrCellNoIdent,
            this.xrCellProdClave,
            this.xrCellProdDescripcion,
            this.xrCellProdPorcentajeIVA,
            this.xrCellProdPorcentajeIEPS,
            this.xrCellProdCantidadIVA,
            this.xrCellProdCantidadIEPS,
            this.xrCellProdPrecioUnitario,
            this.xrCellProdImporte});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1;
            // 
            // xrCellProdCantidad
            // 
            this.xrCellProdCantidad.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrCellProdCantidad.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Cantidad")});
            this.xrCellProdCantidad.Name = "xrCellProdCantidad";
            this.xrCellProdCantidad.StylePriority.UseBorders = false;
            this.xrCellProdCantidad.StylePriority.UseTextAlignment = false;
            this.xrCellProdCantidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellProdCantidad.Weight = 0.23949656518774629;
            // 
            // xrCellProdUnidadMedida
            // 
            this.xrCellProdUnidadMedida.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdUnidadMedida.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.UnidadString")});
            this.xrCellProdUnidadMedida.Name = "xrCellProdUnidadMedida";
            this.xrCellProdUnidadMedida.StylePriority.UseBorders = false;
            this.xrCellProdUnidadMedida.StylePriority.UseTextAlignment = false;
            this.xrCellProdUnidadMedida.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellProdUnidadMedida.Weight = 0.29937071329570275;
            // 
            // xrCellProdClave
            // 
            this.xrCellProdClave.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdClave.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.ClaveProdServ")});
            this.xrCellProdClave.Multiline = true;
            this.xrCellProdClave.Name = "xrCellProdClave";
            this.xrCellProdClave.StylePriority.UseBorders = false;
            this.xrCellProdClave.StylePriority.UseTextAlignment = false;
            this.xrCellProdClave.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellProdClave.Weight = 0.47899304165151807;
            // 
            // xrCellProdDescripcion
            // 
            this.xrCellProdDescripcion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdDescripcion.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Descripcion")});
            this.xrCellProdDescripcion.Name = "xrCellProdDescripcion";
            this.xrCellProdDescripcion.StylePriority.UseBorders = false;
            this.xrCellProdDescripcion.StylePriority.UseTextAlignment = false;
            this.xrCellProdDescripcion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.xrCellProdDescripcion.Weight = 1.254882379772417;
            // 
            // xrCellProdPorcentajeIVA
            // 
            this.xrCellProdPorcentajeIVA.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdPorcentajeIVA.Multiline = true;
            this.xrCellProdPorcentajeIVA.Name = "xrCellProdPorcentajeIVA";
            this.xrCellProdPorcentajeIVA.StylePriority.UseBorders = false;
            this.xrCellProdPorcentajeIVA.StylePriority.UseTextAlignment = false;
            this.xrCellProdPorcentajeIVA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellProdPorcentajeIVA.Weight = 0.29937090230792274;
            // 
            // xrCellProdPorcentajeIEPS
            // 
            this.xrCellProdPorcentajeIEPS.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdPorcentajeIEPS.Name = "xrCellProdPorcentajeIEPS";
            this.xrCellProdPorcentajeIEPS.StylePriority.UseBorders = false;
            this.xrCellProdPorcentajeIEPS.StylePriority.UseTextAlignment = false;
            this.xrCellProdPorcentajeIEPS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellProdPorcentajeIEPS.Weight = 0.2993707095296471;
            // 
            // xrCellProdCantidadIVA
            // 
            this.xrCellProdCantidadIVA.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdCantidadIVA.Name = "xrCellProdCantidadIVA";
            this.xrCellProdCantidadIVA.StylePriority.UseBorders = false;
            this.xrCellProdCantidadIVA.StylePriority.UseTextAlignment = false;
            this.xrCellProdCantidadIVA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellProdCantidadIVA.Weight = 0.4191186429846999;
            // 
            // xrCellProdCantidadIEPS
            // 
            this.xrCellProdCantidadIEPS.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdCantidadIEPS.Name = "xrCellProdCantidadIEPS";
            this.xrCellProdCantidadIEPS.StylePriority.UseBorders = false;
            this.xrCellProdCantidadIEPS.StylePriority.UseTextAlignment = false;
            this.xrCellProdCantidadIEPS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellProdCantidadIEPS.Weight = 0.419118607034645;
            // 
            // xrCellProdPrecioUnitario
            // 
            this.xrCellProdPrecioUnitario.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdPrecioUnitario.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.ValorUnitario")});
            this.xrCellProdPrecioUnitario.Name = "xrCellProdPrecioUnitario";
            this.xrCellProdPrecioUnitario.StylePriority.UseBorders = false;
            this.xrCellProdPrecioUnitario.StylePriority.UseTextAlignment = false;
            this.xrCellProdPrecioUnitario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellProdPrecioUnitario.Weight = 0.4789938546959591;
            // 
            // xrCellProdImporte
            // 
            this.xrCellProdImporte.Borders = DevExpress.XtraPrinting.BorderSide.Right;
        }
    }
}
