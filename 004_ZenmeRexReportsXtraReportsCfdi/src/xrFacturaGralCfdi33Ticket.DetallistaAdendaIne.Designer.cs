namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    partial class xrFacturaGralCfdi33Ticket
    {
        /// <summary>
        /// Detail bands print in Level order; INE block skipped when empty.
        /// </summary>
        private void InitializeComponentPart12()
        {
            this.DetailReport32.DataSource = this.bindingSource1;
            this.DetailReport32.Expanded = false;
            this.DetailReport32.Level = 3;
            this.DetailReport32.Name = "DetailReport32";
            this.Detail55.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable89});
            this.Detail55.HeightF = 80F;
            this.Detail55.Name = "Detail55";
            this.xrTable89.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable89.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 0F);
            this.xrTable89.Name = "xrTable89";
            this.xrTable89.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow263,
            this.xrTableRow265,
            this.xrTableRow264,
            this.xrTableRow266});
            this.xrTable89.SizeF = new System.Drawing.SizeF(739.2052F, 80F);
            this.xrTable89.StylePriority.UseBorders = false;
            this.xrTableRow263.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell670,
            this.xrTableCell671,
            this.xrTableCell672});
            this.xrTableRow263.Name = "xrTableRow263";
            this.xrTableRow263.Weight = 1D;
            this.xrTableCell670.Name = "xrTableCell670";
            this.xrTableCell670.StyleName = "xrControlStyleTitulos";
            this.xrTableCell670.Text = "Numero global de localización (GLN)";
            this.xrTableCell670.Weight = 2.3550001360961925D;
            this.xrTableCell671.Name = "xrTableCell671";
            this.xrTableCell671.StyleName = "xrControlStyleTitulos";
            this.xrTableCell671.Text = "No. pedimento";
            this.xrTableCell671.Weight = 2.355000058517304D;
            this.xrTableCell672.Name = "xrTableCell672";
            this.xrTableCell672.StyleName = "xrControlStyleTitulos";
            this.xrTableCell672.Text = "Fecha";
            this.xrTableCell672.Weight = 2.3565113410310348D;
            this.xrTableRow265.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell676,
            this.xrTableCell677,
            this.xrTableCell678});
            this.xrTableRow265.Name = "xrTableRow265";
            this.xrTableRow265.Weight = 1D;
            this.xrTableCell676.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_CustomsLineItem.Gln")});
            this.xrTableCell676.Name = "xrTableCell676";
            this.xrTableCell676.StylePriority.UseTextAlignment = false;
            this.xrTableCell676.Text = "xrTableCell676";
            this.xrTableCell676.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell676.Weight = 2.3550001360961925D;
            this.xrTableCell677.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_CustomsLineItem.AlternatePartyIdentifica" +
                    "tionType")});
            this.xrTableCell677.Name = "xrTableCell677";
            this.xrTableCell677.StylePriority.UseTextAlignment = false;
            this.xrTableCell677.Text = "xrTableCell677";
            this.xrTableCell677.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell677.Weight = 2.355000058517304D;
            this.xrTableCell678.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_CustomsLineItem.ReferenceDate")});
            this.xrTableCell678.Name = "xrTableCell678";
            this.xrTableCell678.StylePriority.UseTextAlignment = false;
            this.xrTableCell678.Text = "xrTableCell678";
            this.xrTableCell678.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell678.Weight = 2.3565113410310348D;
            this.xrTableRow264.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell673});
            this.xrTableRow264.Name = "xrTableRow264";
            this.xrTableRow264.Weight = 1D;
            this.xrTableCell673.Name = "xrTableCell673";
            this.xrTableCell673.StyleName = "xrControlStyleTitulos";
            this.xrTableCell673.Text = "Domicilio";
            this.xrTableCell673.Weight = 7.066511535644532D;
            this.xrTableRow266.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell679});
            this.xrTableRow266.Name = "xrTableRow266";
            this.xrTableRow266.Weight = 1D;
            this.xrTableCell679.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_CustomsLineItem.NameAndAddress")});
            this.xrTableCell679.Name = "xrTableCell679";
            this.xrTableCell679.StylePriority.UseTextAlignment = false;
            this.xrTableCell679.Text = "xrTableCell679";
            this.xrTableCell679.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell679.Weight = 7.066511535644532D;
            this.GroupHeader26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable88});
            this.GroupHeader26.HeightF = 29.99997F;
            this.GroupHeader26.Name = "GroupHeader26";
            this.xrTable88.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable88.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 9.999593F);
            this.xrTable88.Name = "xrTable88";
            this.xrTable88.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow262});
            this.xrTable88.SizeF = new System.Drawing.SizeF(739.2052F, 20F);
            this.xrTable88.StyleName = "xrControlStyleTitulos";
            this.xrTable88.StylePriority.UseBorders = false;
            this.xrTableRow262.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell669});
            this.xrTableRow262.Name = "xrTableRow262";
            this.xrTableRow262.Weight = 1D;
            this.xrTableCell669.Name = "xrTableCell669";
            this.xrTableCell669.Text = "Ubicación del identificador de la aduana";
            this.xrTableCell669.Weight = 7.0665130615234375D;
            this.DetailReport33.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail56,
            this.GroupHeader27});
            this.DetailReport33.DataSource = this.bindingSource1;
            this.DetailReport33.Expanded = false;
            this.DetailReport33.Level = 4;
            this.DetailReport33.Name = "DetailReport33";
            this.Detail56.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable91});
            this.Detail56.HeightF = 20F;
            this.Detail56.Name = "Detail56";
            this.xrTable91.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable91.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 0F);
            this.xrTable91.Name = "xrTable91";
            this.xrTable91.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow271});
            this.xrTable91.SizeF = new System.Drawing.SizeF(739.2052F, 20F);
            this.xrTable91.StylePriority.UseBorders = false;
            this.xrTable91.StylePriority.UseTextAlignment = false;
            this.xrTable91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow271.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell690,
            this.xrTableCell691});
            this.xrTableRow271.Name = "xrTableRow271";
            this.xrTableRow271.Weight = 1D;
            this.xrTableCell690.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_ExtendedAttributes.Value")});
            this.xrTableCell690.Name = "xrTableCell690";
            this.xrTableCell690.Text = "xrTableCell690";
            this.xrTableCell690.Weight = 3.533256530761719D;
            this.xrTableCell691.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_ExtendedAttributes.ProductionDate")});
            this.xrTableCell691.Name = "xrTableCell691";
            this.xrTableCell691.Text = "xrTableCell691";
            this.xrTableCell691.Weight = 3.533257141113281D;
            this.GroupHeader27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable90});
            this.GroupHeader27.HeightF = 49.99997F;
            this.GroupHeader27.Name = "GroupHeader27";
            this.xrTable90.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable90.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 9.999593F);
            this.xrTable90.Name = "xrTable90";
            this.xrTable90.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow269,
            this.xrTableRow270});
            this.xrTable90.SizeF = new System.Drawing.SizeF(739.2052F, 40F);
            this.xrTable90.StyleName = "xrControlStyleTitulos";
            this.xrTable90.StylePriority.UseBorders = false;
            this.xrTableRow269.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell686});
            this.xrTableRow269.Name = "xrTableRow269";
            this.xrTableRow269.Weight = 1D;
            this.xrTableCell686.Name = "xrTableCell686";
            this.xrTableCell686.Text = "Lote";
            this.xrTableCell686.Weight = 7.0665130615234375D;
            this.xrTableRow270.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell689,
            this.xrTableCell687});
            this.xrTableRow270.Name = "xrTableRow270";
            this.xrTableRow270.Weight = 1D;
            this.xrTableCell689.Name = "xrTableCell689";
            this.xrTableCell689.Text = "Número";
            this.xrTableCell689.Weight = 3.5332565307617188D;
            this.xrTableCell687.Name = "xrTableCell687";
            this.xrTableCell687.Text = "Fecha";
            this.xrTableCell687.Weight = 3.5332565307617188D;
            this.DetailReport34.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail57,
            this.GroupHeader28});
            this.DetailReport34.DataSource = this.bindingSource1;
            this.DetailReport34.Expanded = false;
            this.DetailReport34.Level = 5;
            this.DetailReport34.Name = "DetailReport34";
            this.Detail57.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable93});
            this.Detail57.HeightF = 80F;
            this.Detail57.Name = "Detail57";
            this.xrTable93.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable93.LocationFloat = new DevExpress.Utils.PointFloat(54.35429F, 0F);
            this.xrTable93.Name = "xrTable93";
            this.xrTable93.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow274,
            this.xrTableRow273,
            this.xrTableRow275,
            this.xrTableRow276});
            this.xrTable93.SizeF = new System.Drawing.SizeF(739.2051F, 80F);
            this.xrTable93.StylePriority.UseBorders = false;
            this.xrTableRow274.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell696,
            this.xrTableCell697,
            this.xrTableCell698,
            this.xrTableCell699});
            this.xrTableRow274.Name = "xrTableRow274";
            this.xrTableRow274.Weight = 1D;
            this.xrTableCell696.Name = "xrTableCell696";
            this.xrTableCell696.StyleName = "xrControlStyleTitulos";
            this.xrTableCell696.Text = "Cargo o descuento";
            this.xrTableCell696.Weight = 1.7670000789001747D;
            this.xrTableCell697.Name = "xrTableCell697";
            this.xrTableCell697.StyleName = "xrControlStyleTitulos";
            this.xrTableCell697.Text = "Imputación";
            this.xrTableCell697.Weight = 1.7670000789001747D;
            this.xrTableCell698.Name = "xrTableCell698";
            this.xrTableCell698.StyleName = "xrControlStyleTitulos";
            this.xrTableCell698.Text = "Secuencia";
            this.xrTableCell698.Weight = 1.7670000241993196D;
            this.xrTableCell699.Name = "xrTableCell699";
            this.xrTableCell699.StyleName = "xrControlStyleTitulos";
            this.xrTableCell699.Text = "Tipo";
            this.xrTableCell699.Weight = 1.7655137950511122D;
            this.xrTableRow273.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell692,
            this.xrTableCell693,
            this.xrTableCell695,
            this.xrTableCell694});
            this.xrTableRow273.Name = "xrTableRow273";
            this.xrTableRow273.Weight = 1D;
            this.xrTableCell692.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.AllowanceChargeTy" +
                    "pe")});
            this.xrTableCell692.Name = "xrTableCell692";
            this.xrTableCell692.StylePriority.UseTextAlignment = false;
            this.xrTableCell692.Text = "xrTableCell692";
            this.xrTableCell692.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell692.Weight = 1.7670000789001747D;
            this.xrTableCell693.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.SettlementType")});
            this.xrTableCell693.Name = "xrTableCell693";
            this.xrTableCell693.StylePriority.UseTextAlignment = false;
            this.xrTableCell693.Text = "xrTableCell693";
            this.xrTableCell693.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell693.Weight = 1.7670000789001747D;
            this.xrTableCell695.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.SequenceNumber")});
            this.xrTableCell695.Name = "xrTableCell695";
            this.xrTableCell695.StylePriority.UseTextAlignment = false;
            this.xrTableCell695.Text = "xrTableCell695";
            this.xrTableCell695.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell695.Weight = 1.7670000241993196D;
            this.xrTableCell694.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.SpecialServicesT" +
                    "ype")});
            this.xrTableCell694.Name = "xrTableCell694";
            this.xrTableCell694.StylePriority.UseTextAlignment = false;
            this.xrTableCell694.Text = "xrTableCell694";
            this.xrTableCell694.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell694.Weight = 1.7655137950511122D;
            this.xrTableRow275.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell700,
            this.xrTableCell701,
            this.xrTableCell702,
            this.xrTableCell703});
            this.xrTableRow275.Name = "xrTableRow275";
            this.xrTableRow275.Weight = 1D;
            this.xrTableCell700.Name = "xrTableCell700";
            this.xrTableCell700.StyleName = "xrControlStyleTitulos";
            this.xrTableCell700.Text = "Cantidad monetaria";
            this.xrTableCell700.Weight = 1.7670000789001747D;
            this.xrTableCell701.Name = "xrTableCell701";
            this.xrTableCell701.StyleName = "xrControlStyleTitulos";
            this.xrTableCell701.Text = "Tarifa";
            this.xrTableCell701.Weight = 1.7670000789001747D;
            this.xrTableCell702.Name = "xrTableCell702";
            this.xrTableCell702.StyleName = "xrControlStyleTitulos";
            this.xrTableCell702.Text = "Importe";
            this.xrTableCell702.Weight = 1.7670000241993196D;
            this.xrTableCell703.Name = "xrTableCell703";
            this.xrTableCell703.StyleName = "xrControlStyleTitulos";
            this.xrTableCell703.Weight = 1.7655137950511122D;
            this.xrTableRow276.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell704,
            this.xrTableCell705,
            this.xrTableCell706,
            this.xrTableCell707});
            this.xrTableRow276.Name = "xrTableRow276";
            this.xrTableRow276.Weight = 1D;
            this.xrTableCell704.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.PercentagePerUni" +
                    "t")});
            this.xrTableCell704.Name = "xrTableCell704";
            this.xrTableCell704.StylePriority.UseTextAlignment = false;
            this.xrTableCell704.Text = "xrTableCell704";
            this.xrTableCell704.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell704.Weight = 1.7670000789001747D;
            this.xrTableCell705.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.RatePerUnit")});
            this.xrTableCell705.Name = "xrTableCell705";
            this.xrTableCell705.StylePriority.UseTextAlignment = false;
            this.xrTableCell705.Text = "xrTableCell705";
            this.xrTableCell705.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell705.Weight = 1.7670000789001747D;
            this.xrTableCell706.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.AmountPerUnit")});
            this.xrTableCell706.Name = "xrTableCell706";
            this.xrTableCell706.StylePriority.UseTextAlignment = false;
            this.xrTableCell706.Text = "xrTableCell706";
            this.xrTableCell706.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell706.Weight = 1.7670000241993196D;
            this.xrTableCell707.Name = "xrTableCell707";
            this.xrTableCell707.StylePriority.UseTextAlignment = false;
            this.xrTableCell707.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell707.Weight = 1.7655137950511122D;
            this.GroupHeader28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable92});
            this.GroupHeader28.HeightF = 29.99997F;
            this.GroupHeader28.Name = "GroupHeader28";
            this.xrTable92.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable92.LocationFloat = new DevExpress.Utils.PointFloat(54.35429F, 9.999593F);
            this.xrTable92.Name = "xrTable92";
            this.xrTable92.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow272});
            this.xrTable92.SizeF = new System.Drawing.SizeF(739.2051F, 20F);
            this.xrTable92.StyleName = "xrControlStyleTitulos";
            this.xrTable92.StylePriority.UseBorders = false;
            this.xrTableRow272.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell688});
            this.xrTableRow272.Name = "xrTableRow272";
            this.xrTableRow272.Weight = 1D;
            this.xrTableCell688.Name = "xrTableCell688";
            this.xrTableCell688.Text = "Cargos o descuentos globales";
            this.xrTableCell688.Weight = 7.0665130615234375D;
            this.DetailReport35.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail58,
            this.GroupHeader29});
            this.DetailReport35.DataSource = this.bindingSource1;
            this.DetailReport35.Expanded = false;
            this.DetailReport35.Level = 6;
            this.DetailReport35.Name = "DetailReport35";
            this.Detail58.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable95});
            this.Detail58.HeightF = 20F;
            this.Detail58.Name = "Detail58";
            this.xrTable95.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable95.LocationFloat = new DevExpress.Utils.PointFloat(54.35441F, 0F);
            this.xrTable95.Name = "xrTable95";
            this.xrTable95.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow280});
            this.xrTable95.SizeF = new System.Drawing.SizeF(739.205F, 20F);
            this.xrTable95.StylePriority.UseBorders = false;
            this.xrTableRow280.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell717,
            this.xrTableCell718,
            this.xrTableCell719,
            this.xrTableCell720});
            this.xrTableRow280.Name = "xrTableRow280";
            this.xrTableRow280.Weight = 1D;
            this.xrTableCell717.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemTaxInformation.TaxTypeDescript" +
                    "ion")});
            this.xrTableCell717.Name = "xrTableCell717";
            this.xrTableCell717.StylePriority.UseTextAlignment = false;
            this.xrTableCell717.Text = "xrTableCell717";
            this.xrTableCell717.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell717.Weight = 1.7670000789001747D;
            this.xrTableCell718.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemTaxInformation.ReferenceNumber" +
                    "")});
            this.xrTableCell718.Name = "xrTableCell718";
            this.xrTableCell718.StylePriority.UseTextAlignment = false;
            this.xrTableCell718.Text = "xrTableCell718";
            this.xrTableCell718.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell718.Weight = 1.7670000789001747D;
            this.xrTableCell719.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemTaxInformation.TaxAmount")});
            this.xrTableCell719.Name = "xrTableCell719";
            this.xrTableCell719.StylePriority.UseTextAlignment = false;
            this.xrTableCell719.Text = "xrTableCell719";
            this.xrTableCell719.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell719.Weight = 1.7670000241993196D;
            this.xrTableCell720.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemTaxInformation.TaxPercentage")});
            this.xrTableCell720.Name = "xrTableCell720";
            this.xrTableCell720.StylePriority.UseTextAlignment = false;
            this.xrTableCell720.Text = "xrTableCell720";
            this.xrTableCell720.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell720.Weight = 1.7655137950511122D;
            this.GroupHeader29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable94});
            this.GroupHeader29.HeightF = 49.99997F;
            this.GroupHeader29.Name = "GroupHeader29";
            this.xrTable94.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable94.LocationFloat = new DevExpress.Utils.PointFloat(54.35441F, 9.999593F);
            this.xrTable94.Name = "xrTable94";
            this.xrTable94.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow277,
            this.xrTableRow278});
            this.xrTable94.SizeF = new System.Drawing.SizeF(739.205F, 40F);
            this.xrTable94.StyleName = "xrControlStyleTitulos";
            this.xrTable94.StylePriority.UseBorders = false;
            this.xrTableRow277.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell708});
            this.xrTableRow277.Name = "xrTableRow277";
            this.xrTableRow277.Weight = 1D;
            this.xrTableCell708.Name = "xrTableCell708";
            this.xrTableCell708.Text = "Impuestos";
            this.xrTableCell708.Weight = 7.0665130615234375D;
            this.xrTableRow278.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell711,
            this.xrTableCell713,
            this.xrTableCell715,
            this.xrTableCell709});
            this.xrTableRow278.Name = "xrTableRow278";
            this.xrTableRow278.Weight = 1D;
            this.xrTableCell711.Name = "xrTableCell711";
            this.xrTableCell711.Text = "Tipo";
            this.xrTableCell711.Weight = 1.7669990539550782D;
            this.xrTableCell713.Name = "xrTableCell713";
            this.xrTableCell713.Text = "Identificador";
            this.xrTableCell713.Weight = 1.766999969482422D;
            this.xrTableCell715.Name = "xrTableCell715";
            this.xrTableCell715.Text = "Descuento";
            this.xrTableCell715.Weight = 1.767000503540039D;
            this.xrTableCell709.Name = "xrTableCell709";
            this.xrTableCell709.Text = "Porcentaje";
            this.xrTableCell709.Weight = 1.7655135345458985D;
            this.DetailReport36.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail59,
            this.GroupHeader30});
            this.DetailReport36.DataSource = this.bindingSource1;
            this.DetailReport36.Level = 13;
            this.DetailReport36.Name = "DetailReport36";
            this.Detail59.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable97});
            this.Detail59.HeightF = 20F;
            this.Detail59.Name = "Detail59";
            this.xrTable97.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable97.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable97.Name = "xrTable97";
            this.xrTable97.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow202});
            this.xrTable97.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            this.xrTable97.StylePriority.UseBorders = false;
            this.xrTable97.StylePriority.UseTextAlignment = false;
            this.xrTable97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow202.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell533,
            this.xrTableCell534,
            this.xrTableCell535});
            this.xrTableRow202.Name = "xrTableRow202";
            this.xrTableRow202.Weight = 1D;
            this.xrTableCell533.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_TotalAllowanceCharge.AllowanceOrChargeType")});
            this.xrTableCell533.Name = "xrTableCell533";
            this.xrTableCell533.Text = "xrTableCell533";
            this.xrTableCell533.Weight = 0.9998561764242339D;
            this.xrTableCell534.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_TotalAllowanceCharge.SpecialServicesType")});
            this.xrTableCell534.Name = "xrTableCell534";
            this.xrTableCell534.Text = "xrTableCell534";
            this.xrTableCell534.Weight = 0.9998559335815563D;
            this.xrTableCell535.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_TotalAllowanceCharge.Amount")});
            this.xrTableCell535.Name = "xrTableCell535";
            this.xrTableCell535.Text = "xrTableCell535";
            this.xrTableCell535.Weight = 1.0002878899942098D;
            this.GroupHeader30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable96});
            this.GroupHeader30.HeightF = 49.99997F;
            this.GroupHeader30.Name = "GroupHeader30";
            this.xrTable96.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable96.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999593F);
            this.xrTable96.Name = "xrTable96";
            this.xrTable96.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow199,
            this.xrTableRow201});
            this.xrTable96.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            this.xrTable96.StyleName = "xrControlStyleTitulos";
            this.xrTable96.StylePriority.UseBorders = false;
            this.xrTableRow199.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell525});
            this.xrTableRow199.Name = "xrTableRow199";
            this.xrTableRow199.Weight = 1D;
            this.xrTableCell525.Name = "xrTableCell525";
            this.xrTableCell525.Text = "Monto total de cargos o descuentos";
            this.xrTableCell525.Weight = 7.540041198730469D;
            this.xrTableRow201.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell526,
            this.xrTableCell527,
            this.xrTableCell528});
            this.xrTableRow201.Name = "xrTableRow201";
            this.xrTableRow201.Weight = 1D;
            this.xrTableCell526.Name = "xrTableCell526";
            this.xrTableCell526.Text = "Cargo o descuento";
            this.xrTableCell526.Weight = 2.513000044446388D;
            this.xrTableCell527.Name = "xrTableCell527";
            this.xrTableCell527.Text = "Tipo";
            this.xrTableCell527.Weight = 2.5129999692803864D;
            this.xrTableCell528.Name = "xrTableCell528";
            this.xrTableCell528.Text = "Monto";
            this.xrTableCell528.Weight = 2.514041185003695D;
            this.DetailAdendaADO.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail60});
            this.DetailAdendaADO.DataSource = this.bindingSource1;
            this.DetailAdendaADO.Expanded = false;
            this.DetailAdendaADO.Level = 29;
            this.DetailAdendaADO.Name = "DetailAdendaADO";
            this.DetailAdendaADO.Visible = false;
            this.Detail60.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable98});
            this.Detail60.HeightF = 57.99953F;
            this.Detail60.Name = "Detail60";
            this.xrTable98.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable98.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTable98.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.99953F);
            this.xrTable98.Name = "xrTable98";
            this.xrTable98.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow203,
            this.xrTableRow279,
            this.xrTableRow281});
            this.xrTable98.SizeF = new System.Drawing.SizeF(280.7033F, 48F);
            this.xrTable98.StylePriority.UseBorders = false;
            this.xrTable98.StylePriority.UseFont = false;
            this.xrTable98.StylePriority.UseTextAlignment = false;
            this.xrTable98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow203.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell536});
            this.xrTableRow203.Name = "xrTableRow203";
            this.xrTableRow203.Weight = 1D;
            this.xrTableCell536.Name = "xrTableCell536";
            this.xrTableCell536.StyleName = "xrControlStyleTitulos";
            this.xrTableCell536.Text = "Addenda ADO";
            this.xrTableCell536.Weight = 7.47794189453125D;
            this.xrTableRow279.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell537,
            this.xrTableCell539});
            this.xrTableRow279.Name = "xrTableRow279";
            this.xrTableRow279.Weight = 1D;
            this.xrTableCell537.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell537.Name = "xrTableCell537";
            this.xrTableCell537.StyleName = "xrControlStyleTitulos";
            this.xrTableCell537.Text = "Tipo";
            this.xrTableCell537.Weight = 3.738970947265625D;
            this.xrTableCell539.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell539.Name = "xrTableCell539";
            this.xrTableCell539.StyleName = "xrControlStyleTitulos";
            this.xrTableCell539.Text = "Valor";
            this.xrTableCell539.Weight = 3.738970947265625D;
            this.xrTableRow281.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTipoADO,
            this.xrTableCellValorADO});
            this.xrTableRow281.Name = "xrTableRow281";
            this.xrTableRow281.Weight = 1D;
            this.xrTableCellTipoADO.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellTipoADO.Name = "xrTableCellTipoADO";
            this.xrTableCellTipoADO.StyleName = "xrControlStyleContenido";
            this.xrTableCellTipoADO.Weight = 3.738970947265625D;
            this.xrTableCellValorADO.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellValorADO.Name = "xrTableCellValorADO";
            this.xrTableCellValorADO.StyleName = "xrControlStyleContenido";
            this.xrTableCellValorADO.Weight = 3.738970947265625D;
            this.DetailINE.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail61,
            this.DetailIneEntidad});
            this.DetailINE.DataSource = this.bindingSource1;
            this.DetailINE.Expanded = false;
            this.DetailINE.Level = 30;
            this.DetailINE.Name = "DetailINE";
            this.DetailINE.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.Detail61.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable99});
            this.Detail61.HeightF = 80F;
            this.Detail61.KeepTogether = true;
            this.Detail61.Name = "Detail61";
            this.xrTable99.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable99.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable99.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable99.Name = "xrTable99";
            this.xrTable99.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow286,
            this.xrTableRow282,
            this.xrTableRow283});
            this.xrTable99.SizeF = new System.Drawing.SizeF(280.7032F, 80F);
            this.xrTable99.StylePriority.UseBorders = false;
            this.xrTable99.StylePriority.UseFont = false;
            this.xrTable99.StylePriority.UseTextAlignment = false;
            this.xrTable99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow286.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell725});
            this.xrTableRow286.Name = "xrTableRow286";
            this.xrTableRow286.Weight = 1D;
            this.xrTableCell725.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell725.Name = "xrTableCell725";
            this.xrTableCell725.StyleName = "xrControlStyleTitulos";
            this.xrTableCell725.Text = "Complemento INE";
            this.xrTableCell725.Weight = 3D;
            this.xrTableRow282.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell538,
            this.xrTableCell540,
            this.xrTableCell541});
            this.xrTableRow282.Name = "xrTableRow282";
            this.xrTableRow282.Weight = 1D;
            this.xrTableCell538.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell538.Name = "xrTableCell538";
            this.xrTableCell538.StyleName = "xrControlStyleTitulos";
            this.xrTableCell538.Text = "Tipo de proceso";
            this.xrTableCell538.Weight = 1D;
            this.xrTableCell540.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell540.Name = "xrTableCell540";
            this.xrTableCell540.StyleName = "xrControlStyleTitulos";
            this.xrTableCell540.Text = "Tipo de comité";
            this.xrTableCell540.Weight = 1D;
            this.xrTableCell541.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell541.Name = "xrTableCell541";
            this.xrTableCell541.StyleName = "xrControlStyleTitulos";
            this.xrTableCell541.Text = "Identificador de contabilidad INE";
            this.xrTableCell541.Weight = 1D;
            this.xrTableRow283.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell542,
            this.xrTableCell543,
            this.xrTableCell544});
            this.xrTableRow283.Name = "xrTableRow283";
            this.xrTableRow283.Weight = 1D;
            this.xrTableCell542.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.TipoProceso")});
            this.xrTableCell542.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell542.Name = "xrTableCell542";
            this.xrTableCell542.StyleName = "xrControlStyleContenido";
            this.xrTableCell542.Weight = 1D;
            this.xrTableCell543.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.TipoComiteString")});
            this.xrTableCell543.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell543.Name = "xrTableCell543";
            this.xrTableCell543.StyleName = "xrControlStyleContenido";
            this.xrTableCell543.Weight = 1D;
            this.xrTableCell544.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.IdContabilidad")});
            this.xrTableCell544.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell544.Name = "xrTableCell544";
            this.xrTableCell544.StyleName = "xrControlStyleContenido";
            this.xrTableCell544.Weight = 1D;
            this.DetailIneEntidad.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail62,
            this.GroupHeader31,
            this.GroupFooter3});
            this.DetailIneEntidad.DataSource = this.bindingSource1;
            this.DetailIneEntidad.Level = 0;
            this.DetailIneEntidad.Name = "DetailIneEntidad";
            this.Detail62.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable102});
            this.Detail62.HeightF = 16F;
            this.Detail62.Name = "Detail62";
            this.xrTable102.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable102.EvenStyleName = "xrControlStyleEven";
            this.xrTable102.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable102.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable102.Name = "xrTable102";
            this.xrTable102.OddStyleName = "xrControlStyleOdd";
            this.xrTable102.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow288});
            this.xrTable102.SizeF = new System.Drawing.SizeF(274.1248F, 16F);
            this.xrTable102.StylePriority.UseBorders = false;
            this.xrTable102.StylePriority.UseFont = false;
            this.xrTable102.StylePriority.UseTextAlignment = false;
            this.xrTable102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow288.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell723,
            this.xrTableCell724,
            this.xrTableCell727});
            this.xrTableRow288.Name = "xrTableRow288";
            this.xrTableRow288.Weight = 1D;
            this.xrTableCell723.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.Entidad.claveString")});
            this.xrTableCell723.Name = "xrTableCell723";
            this.xrTableCell723.StyleName = "xrControlStyleContenido";
            this.xrTableCell723.Weight = 1.0021709088929378D;
            this.xrTableCell724.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.Entidad.AmbitoString")});
            this.xrTableCell724.Name = "xrTableCell724";
            this.xrTableCell724.StyleName = "xrControlStyleContenido";
            this.xrTableCell724.Weight = 1.0018659962708405D;
            this.xrTableCell727.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.Entidad.idContabilidad")});
            this.xrTableCell727.Name = "xrTableCell727";
            this.xrTableCell727.StyleName = "xrControlStyleContenido";
            this.xrTableCell727.Weight = 1.0020184833749233D;
            this.GroupHeader31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable100});
            this.GroupHeader31.HeightF = 55F;
            this.GroupHeader31.Name = "GroupHeader31";
            this.xrTable100.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable100.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable100.LocationFloat = new DevExpress.Utils.PointFloat(6.578519F, 0F);
            this.xrTable100.Name = "xrTable100";
            this.xrTable100.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow285,
            this.xrTableRow284});
            this.xrTable100.SizeF = new System.Drawing.SizeF(274.1248F, 55F);
            this.xrTable100.StyleName = "xrControlStyleTitulos";
            this.xrTable100.StylePriority.UseBorders = false;
            this.xrTable100.StylePriority.UseFont = false;
            this.xrTableRow285.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell722});
            this.xrTableRow285.Name = "xrTableRow285";
            this.xrTableRow285.Weight = 1D;
            this.xrTableCell722.Name = "xrTableCell722";
            this.xrTableCell722.StyleName = "xrControlStyleTitulos";
            this.xrTableCell722.Text = "Datos entidad";
            this.xrTableCell722.Weight = 3D;
            this.xrTableRow284.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell710,
            this.xrTableCell712,
            this.xrTableCell714});
            this.xrTableRow284.Name = "xrTableRow284";
            this.xrTableRow284.Weight = 1D;
            this.xrTableCell710.Name = "xrTableCell710";
            this.xrTableCell710.StyleName = "xrControlStyleTitulos";
            this.xrTableCell710.Text = "Clave";
            this.xrTableCell710.Weight = 1D;
            this.xrTableCell712.Name = "xrTableCell712";
            this.xrTableCell712.StyleName = "xrControlStyleTitulos";
            this.xrTableCell712.Text = "Ámbito";
            this.xrTableCell712.Weight = 1D;
            this.xrTableCell714.Name = "xrTableCell714";
            this.xrTableCell714.StyleName = "xrControlStyleTitulos";
            this.xrTableCell714.Text = "Identificador de contabilidad";
            this.xrTableCell714.Weight = 1D;
            this.GroupFooter3.HeightF = 10.41667F;
            this.GroupFooter3.Name = "GroupFooter3";
            this.DetailHorasExtra.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail63,
            this.GroupHeader32});
            this.DetailHorasExtra.DataSource = this.bindingSource1;
            this.DetailHorasExtra.Expanded = false;
            this.DetailHorasExtra.Level = 5;
            this.DetailHorasExtra.Name = "DetailHorasExtra";
            this.DetailHorasExtra.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.Detail63.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable17});
            this.Detail63.HeightF = 16F;
        }
    }
}
