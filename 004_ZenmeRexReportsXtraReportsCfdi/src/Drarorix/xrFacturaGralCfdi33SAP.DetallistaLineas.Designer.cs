#pragma warning disable 1591

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix {
    
    
    /// <summary>
    /// Summary description for xrFacturaGralCfdi33SAP
    /// </summary>
    public partial class xrFacturaGralCfdi33SAP : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart14() {
            this.xrTableCell651.StylePriority.UseTextAlignment = false;
            this.xrTableCell651.Text = "xrTableCell651";
            this.xrTableCell651.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell651.Weight = 0.7500245675961421D;
            // 
            // xrTableRow259
            // 
            this.xrTableRow259.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell660,
            this.xrTableCell661,
            this.xrTableCell663,
            this.xrTableCell664});
            this.xrTableRow259.Name = "xrTableRow259";
            this.xrTableRow259.Weight = 1D;
            // 
            // xrTableCell660
            // 
            this.xrTableCell660.Name = "xrTableCell660";
            this.xrTableCell660.StyleName = "xrControlStyleTitulos";
            this.xrTableCell660.Text = "Número de paquetes";
            this.xrTableCell660.Weight = 0.7499918242925524D;
            // 
            // xrTableCell661
            // 
            this.xrTableCell661.Name = "xrTableCell661";
            this.xrTableCell661.StyleName = "xrControlStyleTitulos";
            this.xrTableCell661.Text = "Descripción de empaquetado";
            this.xrTableCell661.Weight = 0.7499918242925523D;
            // 
            // xrTableCell663
            // 
            this.xrTableCell663.Name = "xrTableCell663";
            this.xrTableCell663.StyleName = "xrControlStyleTitulos";
            this.xrTableCell663.Text = "Pago de transporte";
            this.xrTableCell663.Weight = 0.7499917838187531D;
            // 
            // xrTableCell664
            // 
            this.xrTableCell664.Name = "xrTableCell664";
            this.xrTableCell664.StyleName = "xrControlStyleTitulos";
            this.xrTableCell664.Text = "Importe bruto";
            this.xrTableCell664.Weight = 0.7500245675961421D;
            // 
            // xrTableRow261
            // 
            this.xrTableRow261.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell665,
            this.xrTableCell666,
            this.xrTableCell667,
            this.xrTableCell668});
            this.xrTableRow261.Name = "xrTableRow261";
            this.xrTableRow261.Weight = 1D;
            // 
            // xrTableCell665
            // 
            this.xrTableCell665.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.PalletInformationQuantity")});
            this.xrTableCell665.Name = "xrTableCell665";
            this.xrTableCell665.StylePriority.UseTextAlignment = false;
            this.xrTableCell665.Text = "xrTableCell665";
            this.xrTableCell665.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell665.Weight = 0.7499918242925524D;
            // 
            // xrTableCell666
            // 
            this.xrTableCell666.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.PalletInformationDescriptionType")});
            this.xrTableCell666.Name = "xrTableCell666";
            this.xrTableCell666.StylePriority.UseTextAlignment = false;
            this.xrTableCell666.Text = "xrTableCell666";
            this.xrTableCell666.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell666.Weight = 0.7499918242925523D;
            // 
            // xrTableCell667
            // 
            this.xrTableCell667.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.PalletInformationTransport")});
            this.xrTableCell667.Name = "xrTableCell667";
            this.xrTableCell667.StylePriority.UseTextAlignment = false;
            this.xrTableCell667.Text = "xrTableCell667";
            this.xrTableCell667.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell667.Weight = 0.7499917838187531D;
            // 
            // xrTableCell668
            // 
            this.xrTableCell668.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.TotalLineAmountGrossAmount")});
            this.xrTableCell668.Name = "xrTableCell668";
            this.xrTableCell668.StylePriority.UseTextAlignment = false;
            this.xrTableCell668.Text = "xrTableCell668";
            this.xrTableCell668.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell668.Weight = 0.7500245675961421D;
            // 
            // xrTableRow267
            // 
            this.xrTableRow267.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell674,
            this.xrTableCell675,
            this.xrTableCell680,
            this.xrTableCell681});
            this.xrTableRow267.Name = "xrTableRow267";
            this.xrTableRow267.Weight = 1D;
            // 
            // xrTableCell674
            // 
            this.xrTableCell674.Name = "xrTableCell674";
            this.xrTableCell674.StyleName = "xrControlStyleTitulos";
            this.xrTableCell674.Text = "Importe neto";
            this.xrTableCell674.Weight = 0.7499918242925524D;
            // 
            // xrTableCell675
            // 
            this.xrTableCell675.Name = "xrTableCell675";
            this.xrTableCell675.Weight = 0.7499918242925523D;
            // 
            // xrTableCell680
            // 
            this.xrTableCell680.Name = "xrTableCell680";
            this.xrTableCell680.Weight = 0.7499917838187531D;
            // 
            // xrTableCell681
            // 
            this.xrTableCell681.Name = "xrTableCell681";
            this.xrTableCell681.Weight = 0.7500245675961421D;
            // 
            // xrTableRow268
            // 
            this.xrTableRow268.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell682,
            this.xrTableCell683,
            this.xrTableCell684,
            this.xrTableCell685});
            this.xrTableRow268.Name = "xrTableRow268";
            this.xrTableRow268.Weight = 1D;
            // 
            // xrTableCell682
            // 
            this.xrTableCell682.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.TotalLineAmountNetAmount")});
            this.xrTableCell682.Name = "xrTableCell682";
            this.xrTableCell682.StylePriority.UseTextAlignment = false;
            this.xrTableCell682.Text = "xrTableCell682";
            this.xrTableCell682.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell682.Weight = 0.7499918242925524D;
            // 
            // xrTableCell683
            // 
            this.xrTableCell683.Name = "xrTableCell683";
            this.xrTableCell683.StylePriority.UseTextAlignment = false;
            this.xrTableCell683.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell683.Weight = 0.7499918242925523D;
            // 
            // xrTableCell684
            // 
            this.xrTableCell684.Name = "xrTableCell684";
            this.xrTableCell684.StylePriority.UseTextAlignment = false;
            this.xrTableCell684.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell684.Weight = 0.7499917838187531D;
            // 
            // xrTableCell685
            // 
            this.xrTableCell685.Name = "xrTableCell685";
            this.xrTableCell685.StylePriority.UseTextAlignment = false;
            this.xrTableCell685.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell685.Weight = 0.7500245675961421D;
            // 
            // DetailReport29
            // 
            this.DetailReport29.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail52,
            this.GroupHeader23});
            this.DetailReport29.DataSource = this.bindingSource1;
            this.DetailReport29.Expanded = false;
            this.DetailReport29.Level = 0;
            this.DetailReport29.Name = "DetailReport29";
            // 
            // Detail52
            // 
            this.Detail52.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable82});
            this.Detail52.HeightF = 20F;
            this.Detail52.Name = "Detail52";
            // 
            // xrTable82
            // 
            this.xrTable82.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable82.LocationFloat = new DevExpress.Utils.PointFloat(54.35416F, 0F);
            this.xrTable82.Name = "xrTable82";
            this.xrTable82.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow254});
            this.xrTable82.SizeF = new System.Drawing.SizeF(739.2052F, 20F);
            this.xrTable82.StylePriority.UseBorders = false;
            // 
            // xrTableRow254
            // 
            this.xrTableRow254.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell652});
            this.xrTableRow254.Name = "xrTableRow254";
            this.xrTableRow254.Weight = 1D;
            // 
            // xrTableCell652
            // 
            this.xrTableCell652.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AlternateTradeItemIdentification.Type")});
            this.xrTableCell652.Name = "xrTableCell652";
            this.xrTableCell652.StylePriority.UseTextAlignment = false;
            this.xrTableCell652.Text = "xrTableCell652";
            this.xrTableCell652.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell652.Weight = 3D;
            // 
            // GroupHeader23
            // 
            this.GroupHeader23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable83});
            this.GroupHeader23.HeightF = 30.00001F;
            this.GroupHeader23.Name = "GroupHeader23";
            // 
            // xrTable83
            // 
            this.xrTable83.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable83.LocationFloat = new DevExpress.Utils.PointFloat(54.35416F, 9.999593F);
            this.xrTable83.Name = "xrTable83";
            this.xrTable83.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow255});
            this.xrTable83.SizeF = new System.Drawing.SizeF(739.2053F, 20F);
            this.xrTable83.StylePriority.UseBorders = false;
            // 
            // xrTableRow255
            // 
            this.xrTableRow255.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell653});
            this.xrTableRow255.Name = "xrTableRow255";
            this.xrTableRow255.Weight = 1D;
            // 
            // xrTableCell653
            // 
            this.xrTableCell653.Name = "xrTableCell653";
            this.xrTableCell653.StyleName = "xrControlStyleTitulos";
            this.xrTableCell653.Text = "Número de identificación adicional";
            this.xrTableCell653.Weight = 3D;
            // 
            // DetailReport30
            // 
            this.DetailReport30.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail53,
            this.GroupHeader24});
            this.DetailReport30.DataSource = this.bindingSource1;
            this.DetailReport30.Expanded = false;
            this.DetailReport30.Level = 1;
            this.DetailReport30.Name = "DetailReport30";
            // 
            // Detail53
            // 
            this.Detail53.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable84});
            this.Detail53.HeightF = 20F;
            this.Detail53.Name = "Detail53";
            // 
            // xrTable84
            // 
            this.xrTable84.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable84.LocationFloat = new DevExpress.Utils.PointFloat(54.35416F, 0F);
            this.xrTable84.Name = "xrTable84";
            this.xrTable84.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow253});
            this.xrTable84.SizeF = new System.Drawing.SizeF(739.2053F, 20F);
            this.xrTable84.StylePriority.UseBorders = false;
            this.xrTable84.StylePriority.UseTextAlignment = false;
            this.xrTable84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow253
            // 
            this.xrTableRow253.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell655,
            this.xrTableCell656});
            this.xrTableRow253.Name = "xrTableRow253";
            this.xrTableRow253.Weight = 1D;
            // 
            // xrTableCell655
            // 
            this.xrTableCell655.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemDescriptionInformation.Language")});
            this.xrTableCell655.Name = "xrTableCell655";
            this.xrTableCell655.Text = "xrTableCell655";
            this.xrTableCell655.Weight = 3.53D;
            // 
            // xrTableCell656
            // 
            this.xrTableCell656.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemDescriptionInformation.LongText")});
            this.xrTableCell656.Name = "xrTableCell656";
            this.xrTableCell656.Text = "xrTableCell656";
            this.xrTableCell656.Weight = 3.5365130615234377D;
            // 
            // GroupHeader24
            // 
            this.GroupHeader24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable85});
            this.GroupHeader24.HeightF = 50.00001F;
            this.GroupHeader24.Name = "GroupHeader24";
            // 
            // xrTable85
            // 
            this.xrTable85.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable85.LocationFloat = new DevExpress.Utils.PointFloat(54.35416F, 9.999593F);
            this.xrTable85.Name = "xrTable85";
            this.xrTable85.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow256,
            this.xrTableRow257});
            this.xrTable85.SizeF = new System.Drawing.SizeF(739.2053F, 40F);
            this.xrTable85.StyleName = "xrControlStyleTitulos";
            this.xrTable85.StylePriority.UseBorders = false;
            // 
            // xrTableRow256
            // 
            this.xrTableRow256.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell657});
            this.xrTableRow256.Name = "xrTableRow256";
            this.xrTableRow256.Weight = 1D;
            // 
            // xrTableCell657
            // 
            this.xrTableCell657.Name = "xrTableCell657";
            this.xrTableCell657.Text = "Inicio de la descripción";
            this.xrTableCell657.Weight = 7.0665130615234375D;
            // 
            // xrTableRow257
            // 
            this.xrTableRow257.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell658,
            this.xrTableCell659});
            this.xrTableRow257.Name = "xrTableRow257";
            this.xrTableRow257.Weight = 1D;
            // 
            // xrTableCell658
            // 
            this.xrTableCell658.Name = "xrTableCell658";
            this.xrTableCell658.Text = "Idioma";
            this.xrTableCell658.Weight = 3.53D;
            // 
            // xrTableCell659
            // 
            this.xrTableCell659.Name = "xrTableCell659";
            this.xrTableCell659.Text = "Descripción";
            this.xrTableCell659.Weight = 3.5365130615234377D;
            // 
            // DetailReport31
            // 
            this.DetailReport31.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail54,
            this.GroupHeader25});
            this.DetailReport31.DataSource = this.bindingSource1;
            this.DetailReport31.Expanded = false;
            this.DetailReport31.Level = 2;
            this.DetailReport31.Name = "DetailReport31";
            // 
            // Detail54
            // 
            this.Detail54.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable87});
            this.Detail54.HeightF = 20F;
            this.Detail54.Name = "Detail54";
            // 
            // xrTable87
            // 
            this.xrTable87.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable87.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 0F);
            this.xrTable87.Name = "xrTable87";
            this.xrTable87.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow260});
            this.xrTable87.SizeF = new System.Drawing.SizeF(739.2052F, 20F);
            this.xrTable87.StylePriority.UseBorders = false;
            this.xrTable87.StylePriority.UseTextAlignment = false;
            this.xrTable87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow260
            // 
            this.xrTableRow260.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell662});
            this.xrTableRow260.Name = "xrTableRow260";
            this.xrTableRow260.Weight = 1D;
            // 
            // xrTableCell662
            // 
            this.xrTableCell662.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AditionalQuantity.Type")});
            this.xrTableCell662.Name = "xrTableCell662";
            this.xrTableCell662.Text = "xrTableCell662";
            this.xrTableCell662.Weight = 7.0665130615234375D;
            // 
            // GroupHeader25
            // 
            this.GroupHeader25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable86});
            this.GroupHeader25.HeightF = 29.99997F;
            this.GroupHeader25.Name = "GroupHeader25";
            // 
            // xrTable86
            // 
            this.xrTable86.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable86.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 9.999593F);
            this.xrTable86.Name = "xrTable86";
            this.xrTable86.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow258});
            this.xrTable86.SizeF = new System.Drawing.SizeF(739.2052F, 20F);
            this.xrTable86.StyleName = "xrControlStyleTitulos";
            this.xrTable86.StylePriority.UseBorders = false;
            // 
            // xrTableRow258
            // 
            this.xrTableRow258.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell654});
            this.xrTableRow258.Name = "xrTableRow258";
            this.xrTableRow258.Weight = 1D;
            // 
            // xrTableCell654
            // 
            this.xrTableCell654.Name = "xrTableCell654";
            this.xrTableCell654.Text = "Cantidad adicional";
            this.xrTableCell654.Weight = 7.0665130615234375D;
            // 
            // DetailReport32
            // 
            this.DetailReport32.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail55,
            this.GroupHeader26});
            this.DetailReport32.DataSource = this.bindingSource1;
            this.DetailReport32.Expanded = false;
            this.DetailReport32.Level = 3;
            this.DetailReport32.Name = "DetailReport32";
            // 
            // Detail55
            // 
            this.Detail55.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable89});
            this.Detail55.HeightF = 80F;
            this.Detail55.Name = "Detail55";
            // 
            // xrTable89
            // 
            this.xrTable89.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable89.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 0F);
            this.xrTable89.Name = "xrTable89";
            this.xrTable89.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow263,
            this.xrTableRow265,
            this.xrTableRow264,
            this.xrTableRow266});
            this.xrTable89.SizeF = new System.Drawing.SizeF(739.2052F, 80F);
            this.xrTable89.StylePriority.UseBorders = false;
            // 
            // xrTableRow263
            // 
            this.xrTableRow263.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell670,
            this.xrTableCell671,
            this.xrTableCell672});
            this.xrTableRow263.Name = "xrTableRow263";
            this.xrTableRow263.Weight = 1D;
            // 
            // xrTableCell670
            // 
            this.xrTableCell670.Name = "xrTableCell670";
            this.xrTableCell670.StyleName = "xrControlStyleTitulos";
            this.xrTableCell670.Text = "Numero global de localización (GLN)";
            this.xrTableCell670.Weight = 2.3550001360961925D;
            // 
            // xrTableCell671
            // 
            this.xrTableCell671.Name = "xrTableCell671";
            this.xrTableCell671.StyleName = "xrControlStyleTitulos";
            this.xrTableCell671.Text = "No. pedimento";
            this.xrTableCell671.Weight = 2.355000058517304D;
            // 
            // xrTableCell672
            // 
            this.xrTableCell672.Name = "xrTableCell672";
            this.xrTableCell672.StyleName = "xrControlStyleTitulos";
            this.xrTableCell672.Text = "Fecha";
            this.xrTableCell672.Weight = 2.3565113410310348D;
            // 
            // xrTableRow265
            // 
            this.xrTableRow265.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell676,
            this.xrTableCell677,
            this.xrTableCell678});
            this.xrTableRow265.Name = "xrTableRow265";
            this.xrTableRow265.Weight = 1D;
            // 
            // xrTableCell676
            // 
            this.xrTableCell676.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_CustomsLineItem.Gln")});
            this.xrTableCell676.Name = "xrTableCell676";
            this.xrTableCell676.StylePriority.UseTextAlignment = false;
            this.xrTableCell676.Text = "xrTableCell676";
            this.xrTableCell676.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell676.Weight = 2.3550001360961925D;
            // 
            // xrTableCell677
            // 
            this.xrTableCell677.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_CustomsLineItem.AlternatePartyIdentificationType")});
            this.xrTableCell677.Name = "xrTableCell677";
            this.xrTableCell677.StylePriority.UseTextAlignment = false;
            this.xrTableCell677.Text = "xrTableCell677";
            this.xrTableCell677.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell677.Weight = 2.355000058517304D;
            // 
            // xrTableCell678
            // 
            this.xrTableCell678.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_CustomsLineItem.ReferenceDate")});
            this.xrTableCell678.Name = "xrTableCell678";
            this.xrTableCell678.StylePriority.UseTextAlignment = false;
            this.xrTableCell678.Text = "xrTableCell678";
            this.xrTableCell678.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell678.Weight = 2.3565113410310348D;
            // 
            // xrTableRow264
            // 
            this.xrTableRow264.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell673});
            this.xrTableRow264.Name = "xrTableRow264";
            this.xrTableRow264.Weight = 1D;
            // 
            // xrTableCell673
            // 
            this.xrTableCell673.Name = "xrTableCell673";
            this.xrTableCell673.StyleName = "xrControlStyleTitulos";
            this.xrTableCell673.Text = "Domicilio";
            this.xrTableCell673.Weight = 7.066511535644532D;
            // 
            // xrTableRow266
            // 
            this.xrTableRow266.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell679});
            this.xrTableRow266.Name = "xrTableRow266";
            this.xrTableRow266.Weight = 1D;
            // 
            // xrTableCell679
            // 
            this.xrTableCell679.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_CustomsLineItem.NameAndAddress")});
            this.xrTableCell679.Name = "xrTableCell679";
            this.xrTableCell679.StylePriority.UseTextAlignment = false;
            this.xrTableCell679.Text = "xrTableCell679";
            this.xrTableCell679.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell679.Weight = 7.066511535644532D;
            // 
            // GroupHeader26
            // 
            this.GroupHeader26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable88});
            this.GroupHeader26.HeightF = 29.99997F;
            this.GroupHeader26.Name = "GroupHeader26";
            // 
            // xrTable88
            // 
            this.xrTable88.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable88.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 9.999593F);
            this.xrTable88.Name = "xrTable88";
            this.xrTable88.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow262});
            this.xrTable88.SizeF = new System.Drawing.SizeF(739.2052F, 20F);
            this.xrTable88.StyleName = "xrControlStyleTitulos";
            this.xrTable88.StylePriority.UseBorders = false;
            // 
            // xrTableRow262
            // 
            this.xrTableRow262.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell669});
            this.xrTableRow262.Name = "xrTableRow262";
            this.xrTableRow262.Weight = 1D;
            // 
            // xrTableCell669
            // 
            this.xrTableCell669.Name = "xrTableCell669";
            this.xrTableCell669.Text = "Ubicación del identificador de la aduana";
            this.xrTableCell669.Weight = 7.0665130615234375D;
            // 
            // DetailReport33
            // 
            this.DetailReport33.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail56,
            this.GroupHeader27});
            this.DetailReport33.DataSource = this.bindingSource1;
            this.DetailReport33.Expanded = false;
            this.DetailReport33.Level = 4;
            this.DetailReport33.Name = "DetailReport33";
            // 
            // Detail56
            // 
            this.Detail56.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable91});
            this.Detail56.HeightF = 20F;
            this.Detail56.Name = "Detail56";
            // 
            // xrTable91
            // 
            this.xrTable91.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable91.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 0F);
            this.xrTable91.Name = "xrTable91";
            this.xrTable91.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow271});
            this.xrTable91.SizeF = new System.Drawing.SizeF(739.2052F, 20F);
            this.xrTable91.StylePriority.UseBorders = false;
            this.xrTable91.StylePriority.UseTextAlignment = false;
            this.xrTable91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow271
            // 
            this.xrTableRow271.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell690,
            this.xrTableCell691});
            this.xrTableRow271.Name = "xrTableRow271";
            this.xrTableRow271.Weight = 1D;
            // 
            // xrTableCell690
            // 
            this.xrTableCell690.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_ExtendedAttributes.Value")});
            this.xrTableCell690.Name = "xrTableCell690";
            this.xrTableCell690.Text = "xrTableCell690";
            this.xrTableCell690.Weight = 3.533256530761719D;
            // 
            // xrTableCell691
            // 
            this.xrTableCell691.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_ExtendedAttributes.ProductionDate")});
            this.xrTableCell691.Name = "xrTableCell691";
            this.xrTableCell691.Text = "xrTableCell691";
            this.xrTableCell691.Weight = 3.533257141113281D;
            // 
            // GroupHeader27
            // 
            this.GroupHeader27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable90});
            this.GroupHeader27.HeightF = 49.99997F;
            this.GroupHeader27.Name = "GroupHeader27";
            // 
            // xrTable90
            // 
            this.xrTable90.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable90.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 9.999593F);
            this.xrTable90.Name = "xrTable90";
            this.xrTable90.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow269,
            this.xrTableRow270});
            this.xrTable90.SizeF = new System.Drawing.SizeF(739.2052F, 40F);
            this.xrTable90.StyleName = "xrControlStyleTitulos";
            this.xrTable90.StylePriority.UseBorders = false;
            // 
            // xrTableRow269
            // 
            this.xrTableRow269.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell686});
            this.xrTableRow269.Name = "xrTableRow269";
            this.xrTableRow269.Weight = 1D;
            // 
            // xrTableCell686
            // 
            this.xrTableCell686.Name = "xrTableCell686";
            this.xrTableCell686.Text = "Lote";
            this.xrTableCell686.Weight = 7.0665130615234375D;
            // 
            // xrTableRow270
            // 
            this.xrTableRow270.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell689,
            this.xrTableCell687});
            this.xrTableRow270.Name = "xrTableRow270";
            this.xrTableRow270.Weight = 1D;
            // 
            // xrTableCell689
            // 
            this.xrTableCell689.Name = "xrTableCell689";
            this.xrTableCell689.Text = "Número";
            this.xrTableCell689.Weight = 3.5332565307617188D;
            // 
            // xrTableCell687
            // 
            this.xrTableCell687.Name = "xrTableCell687";
            this.xrTableCell687.Text = "Fecha";
            this.xrTableCell687.Weight = 3.5332565307617188D;
            // 
            // DetailReport34
            // 
            this.DetailReport34.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail57,
            this.GroupHeader28});
            this.DetailReport34.DataSource = this.bindingSource1;
            this.DetailReport34.Expanded = false;
            this.DetailReport34.Level = 5;
            this.DetailReport34.Name = "DetailReport34";
            // 
            // Detail57
            // 
            this.Detail57.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable93});
            this.Detail57.HeightF = 80F;
            this.Detail57.Name = "Detail57";
            // 
            // xrTable93
            // 
            this.xrTable93.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable93.LocationFloat = new DevExpress.Utils.PointFloat(54.35429F, 0F);
            this.xrTable93.Name = "xrTable93";
            this.xrTable93.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow274,
            this.xrTableRow273,
            this.xrTableRow275,
            this.xrTableRow276});
            this.xrTable93.SizeF = new System.Drawing.SizeF(739.2051F, 80F);
            this.xrTable93.StylePriority.UseBorders = false;
            // 
            // xrTableRow274
            // 
            this.xrTableRow274.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell696,
            this.xrTableCell697,
            this.xrTableCell698,
            this.xrTableCell699});
            this.xrTableRow274.Name = "xrTableRow274";
            this.xrTableRow274.Weight = 1D;
            // 
            // xrTableCell696
            // 
            this.xrTableCell696.Name = "xrTableCell696";
            this.xrTableCell696.StyleName = "xrControlStyleTitulos";
            this.xrTableCell696.Text = "Cargo o descuento";
            this.xrTableCell696.Weight = 1.7670000789001747D;
            // 
            // xrTableCell697
            // 
            this.xrTableCell697.Name = "xrTableCell697";
            this.xrTableCell697.StyleName = "xrControlStyleTitulos";
            this.xrTableCell697.Text = "Imputación";
            this.xrTableCell697.Weight = 1.7670000789001747D;
            // 
            // xrTableCell698
            // 
            this.xrTableCell698.Name = "xrTableCell698";
            this.xrTableCell698.StyleName = "xrControlStyleTitulos";
            this.xrTableCell698.Text = "Secuencia";
            this.xrTableCell698.Weight = 1.7670000241993196D;
            // 
            // xrTableCell699
            // 
            this.xrTableCell699.Name = "xrTableCell699";
            this.xrTableCell699.StyleName = "xrControlStyleTitulos";
            this.xrTableCell699.Text = "Tipo";
            this.xrTableCell699.Weight = 1.7655137950511122D;
            // 
            // xrTableRow273
            // 
            this.xrTableRow273.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell692,
            this.xrTableCell693,
            this.xrTableCell695,
            this.xrTableCell694});
            this.xrTableRow273.Name = "xrTableRow273";
            this.xrTableRow273.Weight = 1D;
            // 
            // xrTableCell692
            // 
            this.xrTableCell692.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.AllowanceChargeType")});
            this.xrTableCell692.Name = "xrTableCell692";
            this.xrTableCell692.StylePriority.UseTextAlignment = false;
            this.xrTableCell692.Text = "xrTableCell692";
            this.xrTableCell692.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell692.Weight = 1.7670000789001747D;
            // 
            // xrTableCell693
            // 
            this.xrTableCell693.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.SettlementType")});
            this.xrTableCell693.Name = "xrTableCell693";
            this.xrTableCell693.StylePriority.UseTextAlignment = false;
            this.xrTableCell693.Text = "xrTableCell693";
            this.xrTableCell693.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell693.Weight = 1.7670000789001747D;
            // 
            // xrTableCell695
            // 
            this.xrTableCell695.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.SequenceNumber")});
            this.xrTableCell695.Name = "xrTableCell695";
            this.xrTableCell695.StylePriority.UseTextAlignment = false;
            this.xrTableCell695.Text = "xrTableCell695";
            this.xrTableCell695.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell695.Weight = 1.7670000241993196D;
            // 
            // xrTableCell694
            // 
            this.xrTableCell694.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.SpecialServicesType")});
            this.xrTableCell694.Name = "xrTableCell694";
            this.xrTableCell694.StylePriority.UseTextAlignment = false;
            this.xrTableCell694.Text = "xrTableCell694";
            this.xrTableCell694.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell694.Weight = 1.7655137950511122D;
            // 
            // xrTableRow275
            // 
            this.xrTableRow275.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell700,
            this.xrTableCell701,
            this.xrTableCell702,
            this.xrTableCell703});
            this.xrTableRow275.Name = "xrTableRow275";
            this.xrTableRow275.Weight = 1D;
            // 
            // xrTableCell700
            // 
            this.xrTableCell700.Name = "xrTableCell700";
            this.xrTableCell700.StyleName = "xrControlStyleTitulos";
            this.xrTableCell700.Text = "Cantidad monetaria";
            this.xrTableCell700.Weight = 1.7670000789001747D;
            // 
            // xrTableCell701
            // 
            this.xrTableCell701.Name = "xrTableCell701";
            this.xrTableCell701.StyleName = "xrControlStyleTitulos";
            this.xrTableCell701.Text = "Tarifa";
            this.xrTableCell701.Weight = 1.7670000789001747D;
            // 
            // xrTableCell702
            // 
            this.xrTableCell702.Name = "xrTableCell702";
            this.xrTableCell702.StyleName = "xrControlStyleTitulos";
            this.xrTableCell702.Text = "Importe";
            this.xrTableCell702.Weight = 1.7670000241993196D;
            // 
            // xrTableCell703
            // 
            this.xrTableCell703.Name = "xrTableCell703";
            this.xrTableCell703.StyleName = "xrControlStyleTitulos";
            this.xrTableCell703.Weight = 1.7655137950511122D;
            // 
            // xrTableRow276
            // 
            this.xrTableRow276.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell704,
            this.xrTableCell705,
            this.xrTableCell706,
            this.xrTableCell707});
            this.xrTableRow276.Name = "xrTableRow276";
            this.xrTableRow276.Weight = 1D;
            // 
            // xrTableCell704
            // 
            this.xrTableCell704.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.PercentagePerUnit")});
            this.xrTableCell704.Name = "xrTableCell704";
            this.xrTableCell704.StylePriority.UseTextAlignment = false;
            this.xrTableCell704.Text = "xrTableCell704";
            this.xrTableCell704.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell704.Weight = 1.7670000789001747D;
            // 
            // xrTableCell705
            // 
            this.xrTableCell705.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.RatePerUnit")});
            this.xrTableCell705.Name = "xrTableCell705";
            this.xrTableCell705.StylePriority.UseTextAlignment = false;
            this.xrTableCell705.Text = "xrTableCell705";
            this.xrTableCell705.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell705.Weight = 1.7670000789001747D;
            // 
            // xrTableCell706
            // 
            this.xrTableCell706.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AllowanceChargeLineItem.AmountPerUnit")});
            this.xrTableCell706.Name = "xrTableCell706";
            this.xrTableCell706.StylePriority.UseTextAlignment = false;
            this.xrTableCell706.Text = "xrTableCell706";
            this.xrTableCell706.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell706.Weight = 1.7670000241993196D;
            // 
            // xrTableCell707
            // 
            this.xrTableCell707.Name = "xrTableCell707";
            this.xrTableCell707.StylePriority.UseTextAlignment = false;
            this.xrTableCell707.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell707.Weight = 1.7655137950511122D;
            // 
            // GroupHeader28
            // 
            this.GroupHeader28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable92});
            this.GroupHeader28.HeightF = 29.99997F;
            this.GroupHeader28.Name = "GroupHeader28";
            // 
            // xrTable92
            // 
            this.xrTable92.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable92.LocationFloat = new DevExpress.Utils.PointFloat(54.35429F, 9.999593F);
            this.xrTable92.Name = "xrTable92";
            this.xrTable92.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow272});
            this.xrTable92.SizeF = new System.Drawing.SizeF(739.2051F, 20F);
            this.xrTable92.StyleName = "xrControlStyleTitulos";
            this.xrTable92.StylePriority.UseBorders = false;
            // 
            // xrTableRow272
            // 
            this.xrTableRow272.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell688});
            this.xrTableRow272.Name = "xrTableRow272";
            this.xrTableRow272.Weight = 1D;
            // 
            // xrTableCell688
            // 
            this.xrTableCell688.Name = "xrTableCell688";
            this.xrTableCell688.Text = "Cargos o descuentos globales";
            this.xrTableCell688.Weight = 7.0665130615234375D;
            // 
            // DetailReport35
            // 
            this.DetailReport35.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail58,
            this.GroupHeader29});
            this.DetailReport35.DataSource = this.bindingSource1;
            this.DetailReport35.Expanded = false;
            this.DetailReport35.Level = 6;
            this.DetailReport35.Name = "DetailReport35";
            // 
            // Detail58
            // 
            this.Detail58.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable95});
            this.Detail58.HeightF = 20F;
            this.Detail58.Name = "Detail58";
            // 
            // xrTable95
            // 
            this.xrTable95.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable95.LocationFloat = new DevExpress.Utils.PointFloat(54.35441F, 0F);
            this.xrTable95.Name = "xrTable95";
            this.xrTable95.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow280});
            this.xrTable95.SizeF = new System.Drawing.SizeF(739.205F, 20F);
            this.xrTable95.StylePriority.UseBorders = false;
            // 
            // xrTableRow280
            // 
            this.xrTableRow280.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell717,
            this.xrTableCell718,
            this.xrTableCell719,
            this.xrTableCell720});
            this.xrTableRow280.Name = "xrTableRow280";
            this.xrTableRow280.Weight = 1D;
            // 
            // xrTableCell717
            // 
            this.xrTableCell717.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemTaxInformation.TaxTypeDescription")});
            this.xrTableCell717.Name = "xrTableCell717";
            this.xrTableCell717.StylePriority.UseTextAlignment = false;
            this.xrTableCell717.Text = "xrTableCell717";
            this.xrTableCell717.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell717.Weight = 1.7670000789001747D;
            // 
            // xrTableCell718
            // 
            this.xrTableCell718.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemTaxInformation.ReferenceNumber")});
            this.xrTableCell718.Name = "xrTableCell718";
            this.xrTableCell718.StylePriority.UseTextAlignment = false;
            this.xrTableCell718.Text = "xrTableCell718";
            this.xrTableCell718.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell718.Weight = 1.7670000789001747D;
            // 
            // xrTableCell719
            // 
            this.xrTableCell719.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemTaxInformation.TaxAmount")});
            this.xrTableCell719.Name = "xrTableCell719";
            this.xrTableCell719.StylePriority.UseTextAlignment = false;
            this.xrTableCell719.Text = "xrTableCell719";
            this.xrTableCell719.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell719.Weight = 1.7670000241993196D;
            // 
            // xrTableCell720
            // 
            this.xrTableCell720.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemTaxInformation.TaxPercentage")});
            this.xrTableCell720.Name = "xrTableCell720";
            this.xrTableCell720.StylePriority.UseTextAlignment = false;
            this.xrTableCell720.Text = "xrTableCell720";
            this.xrTableCell720.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell720.Weight = 1.7655137950511122D;
            // 
            // GroupHeader29
            // 
            this.GroupHeader29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable94});
            this.GroupHeader29.HeightF = 49.99997F;
            this.GroupHeader29.Name = "GroupHeader29";
            // 
            // xrTable94
            // 
            this.xrTable94.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable94.LocationFloat = new DevExpress.Utils.PointFloat(54.35441F, 9.999593F);
            this.xrTable94.Name = "xrTable94";
            this.xrTable94.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow277,
            this.xrTableRow278});
            this.xrTable94.SizeF = new System.Drawing.SizeF(739.205F, 40F);
            this.xrTable94.StyleName = "xrControlStyleTitulos";
            this.xrTable94.StylePriority.UseBorders = false;
            // 
            // xrTableRow277
            // 
            this.xrTableRow277.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell708});
            this.xrTableRow277.Name = "xrTableRow277";
            this.xrTableRow277.Weight = 1D;
            // 
            // xrTableCell708
            // 
            this.xrTableCell708.Name = "xrTableCell708";
            this.xrTableCell708.Text = "Impuestos";
            this.xrTableCell708.Weight = 7.0665130615234375D;
            // 
            // xrTableRow278
            // 
            this.xrTableRow278.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell711,
            this.xrTableCell713,
            this.xrTableCell715,
            this.xrTableCell709});
            this.xrTableRow278.Name = "xrTableRow278";
            this.xrTableRow278.Weight = 1D;
            // 
            // xrTableCell711
            // 
            this.xrTableCell711.Name = "xrTableCell711";
            this.xrTableCell711.Text = "Tipo";
            this.xrTableCell711.Weight = 1.7669990539550782D;
            // 
            // xrTableCell713
            // 
            this.xrTableCell713.Name = "xrTableCell713";
            this.xrTableCell713.Text = "Identificador";
            this.xrTableCell713.Weight = 1.766999969482422D;
            // 
            // xrTableCell715
            // 
            this.xrTableCell715.Name = "xrTableCell715";
            this.xrTableCell715.Text = "Descuento";
            this.xrTableCell715.Weight = 1.767000503540039D;
            // 
            // xrTableCell709
            // 
            this.xrTableCell709.Name = "xrTableCell709";
            this.xrTableCell709.Text = "Porcentaje";
            this.xrTableCell709.Weight = 1.7655135345458985D;
            // 
            // DetailReport36
            // 
            this.DetailReport36.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail59,
            this.GroupHeader30});
            this.DetailReport36.DataSource = this.bindingSource1;
            this.DetailReport36.Level = 13;
            this.DetailReport36.Name = "DetailReport36";
            // 
            // Detail59
            // 
            this.Detail59.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable97});
            this.Detail59.HeightF = 20F;
            this.Detail59.Name = "Detail59";
            // 
            // xrTable97
            // 
            this.xrTable97.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable97.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable97.Name = "xrTable97";
            this.xrTable97.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow202});
            this.xrTable97.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            this.xrTable97.StylePriority.UseBorders = false;
            this.xrTable97.StylePriority.UseTextAlignment = false;
            this.xrTable97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow202
            // 
            this.xrTableRow202.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell533,
            this.xrTableCell534,
            this.xrTableCell535});
            this.xrTableRow202.Name = "xrTableRow202";
            this.xrTableRow202.Weight = 1D;
            // 
            // xrTableCell533
            // 
            this.xrTableCell533.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_TotalAllowanceCharge.AllowanceOrChargeType")});
            this.xrTableCell533.Name = "xrTableCell533";
            this.xrTableCell533.Text = "xrTableCell533";
            this.xrTableCell533.Weight = 0.9998561764242339D;
            // 
            // xrTableCell534
            // 
            this.xrTableCell534.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_TotalAllowanceCharge.SpecialServicesType")});
            this.xrTableCell534.Name = "xrTableCell534";
            this.xrTableCell534.Text = "xrTableCell534";
            this.xrTableCell534.Weight = 0.9998559335815563D;
            // 
            // xrTableCell535
            // 
            this.xrTableCell535.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_TotalAllowanceCharge.Amount")});
            this.xrTableCell535.Name = "xrTableCell535";
            this.xrTableCell535.Text = "xrTableCell535";
        }
    }
}

#pragma warning restore 1591
