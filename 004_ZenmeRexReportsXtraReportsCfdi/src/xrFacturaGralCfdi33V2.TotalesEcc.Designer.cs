namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    using System;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Represents an XtraReport
    /// </summary>
    public partial class xrFacturaGralCfdi33V2 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Lays out payment, seal and QR rows; global-sale, fuel and currency sections start
        /// hidden.
        /// </summary>
        private void InitializeComponentPart5()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();

            // 
            // cellTotalPagarLetra
            // 
            this.cellTotalPagarLetra.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellTotalPagarLetra.Font = new System.Drawing.Font("Arial", 6F);
            this.cellTotalPagarLetra.Name = "cellTotalPagarLetra";
            this.cellTotalPagarLetra.StylePriority.UseBorders = false;
            this.cellTotalPagarLetra.StylePriority.UseFont = false;
            this.cellTotalPagarLetra.StylePriority.UseTextAlignment = false;
            this.cellTotalPagarLetra.Text = "xrTableCell23";
            this.cellTotalPagarLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalPagarLetra.Weight = 4.2192691086013925D;
            
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell28});
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell17.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 1.7807308913986075D;
            
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell28.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StyleName = "xrControlStyleTitulos";
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseFont = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.Text = "FORMA DE PAGO";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell28.Weight = 4.2192691086013925D;
            
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell33,
            this.xrTableCell34});
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1D;
            
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell33.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.StylePriority.UseFont = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell33.Weight = 1.7807308913986075D;
            
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FormaPago")});
            this.xrTableCell34.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.StylePriority.UseFont = false;
            this.xrTableCell34.StylePriority.UseTextAlignment = false;
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell34.Weight = 4.2192691086013925D;
            
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.xrTableCell99});
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1D;
            
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell20.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBackColor = false;
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 1.7807305041950758D;
            
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell99.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.StyleName = "xrControlStyleTitulos";
            this.xrTableCell99.StylePriority.UseFont = false;
            this.xrTableCell99.Text = "METODO DE PAGO";
            this.xrTableCell99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell99.Weight = 4.219269495804924D;
            
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell101});
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Weight = 1D;
            
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell21.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell21.Weight = 1.7807308913986075D;
            
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MetodoPago")});
            this.xrTableCell101.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell101.Multiline = true;
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.StylePriority.UseFont = false;
            this.xrTableCell101.StylePriority.UseTextAlignment = false;
            this.xrTableCell101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell101.Weight = 4.2192691086013925D;
            
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StyleName = "xrControlStyleTitulos";
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "CADENA ORIGINAL DEL COMPLEMENTO DE CERTIFICACIÓN DIGITAL DEL SAT";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell22.Weight = 6D;
            
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCadenaOriginal});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            
            // 
            // cellCadenaOriginal
            // 
            this.cellCadenaOriginal.Font = new System.Drawing.Font("Arial", 6F);
            this.cellCadenaOriginal.Name = "cellCadenaOriginal";
            this.cellCadenaOriginal.StylePriority.UseFont = false;
            this.cellCadenaOriginal.StylePriority.UseTextAlignment = false;
            this.cellCadenaOriginal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellCadenaOriginal.Weight = 6D;
            
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell29});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StyleName = "xrControlStyleTitulos";
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.Text = "DESCRIPCIÓN";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell29.Weight = 6D;
            
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lbTextoCompV});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            
            // 
            // lbTextoCompV
            // 
            this.lbTextoCompV.Font = new System.Drawing.Font("Arial", 6F);
            this.lbTextoCompV.Name = "lbTextoCompV";
            this.lbTextoCompV.StylePriority.UseFont = false;
            this.lbTextoCompV.StylePriority.UseTextAlignment = false;
            this.lbTextoCompV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lbTextoCompV.Weight = 6D;
            
            // 
            // xrTableRow315
            // 
            this.xrTableRow315.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell132});
            this.xrTableRow315.Name = "xrTableRow315";
            this.xrTableRow315.Weight = 1D;
            
            // 
            // xrTableCell132
            // 
            this.xrTableCell132.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.StyleName = "xrControlStyleTitulos";
            this.xrTableCell132.StylePriority.UseFont = false;
            this.xrTableCell132.Text = "SELLO DIGITAL DEL EMISOR";
            this.xrTableCell132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell132.Weight = 6D;
            
            // 
            // xrTableRow316
            // 
            this.xrTableRow316.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell133});
            this.xrTableRow316.Name = "xrTableRow316";
            this.xrTableRow316.Weight = 1D;
            
            // 
            // xrTableCell133
            // 
            this.xrTableCell133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Sello")});
            this.xrTableCell133.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.StylePriority.UseFont = false;
            this.xrTableCell133.StylePriority.UseTextAlignment = false;
            this.xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell133.Weight = 6D;
            
            // 
            // xrTableRow317
            // 
            this.xrTableRow317.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell729});
            this.xrTableRow317.Name = "xrTableRow317";
            this.xrTableRow317.Weight = 1D;
            
            // 
            // xrTableCell729
            // 
            this.xrTableCell729.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell729.Name = "xrTableCell729";
            this.xrTableCell729.StyleName = "xrControlStyleTitulos";
            this.xrTableCell729.StylePriority.UseFont = false;
            this.xrTableCell729.Text = "SELLO DIGITAL DEL SAT";
            this.xrTableCell729.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell729.Weight = 6D;
            
            // 
            // xrTableRow318
            // 
            this.xrTableRow318.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell730});
            this.xrTableRow318.Name = "xrTableRow318";
            this.xrTableRow318.Weight = 1D;
            
            // 
            // xrTableCell730
            // 
            this.xrTableCell730.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelloSat")});
            this.xrTableCell730.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell730.Name = "xrTableCell730";
            this.xrTableCell730.StylePriority.UseFont = false;
            this.xrTableCell730.StylePriority.UseTextAlignment = false;
            this.xrTableCell730.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell730.Weight = 6D;
            
            // 
            // brQr
            // 
            this.brQr.AutoModule = true;
            this.brQr.LocationFloat = new DevExpress.Utils.PointFloat(8.578508F, 15.54126F);
            this.brQr.Module = 3.5F;
            this.brQr.Name = "brQr";
            this.brQr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.brQr.ShowText = false;
            this.brQr.SizeF = new System.Drawing.SizeF(130F, 130F);
            this.brQr.StylePriority.UsePadding = false;
            this.brQr.StylePriority.UseTextAlignment = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version5;
            this.brQr.Symbology = qrCodeGenerator1;
            this.brQr.Text = "?re=XAXX010101000&rr=XAXX010101000&tt=1234567890.123456&id=ad662d33-6934-459c-a1" +
                "28-BDf0393f0f44";
            this.brQr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            
            // 
            // ghCabeceraV
            // 
            this.ghCabeceraV.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelHeaderV});
            this.ghCabeceraV.HeightF = 139.3391F;
            this.ghCabeceraV.Name = "ghCabeceraV";
            this.ghCabeceraV.RepeatEveryPage = true;
            
            // 
            // DetailArtSerV
            // 
            this.DetailArtSerV.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6,
            this.GroupHeader3,
            this.GroupFooterFacturaGlobal,
            this.GFCondicionesPago});
            this.DetailArtSerV.DataSource = this.bindingSource1;
            this.DetailArtSerV.Level = 3;
            this.DetailArtSerV.Name = "DetailArtSerV";
            this.DetailArtSerV.ReportPrintOptions.PrintOnEmptyDataSource = false;
            
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.Detail6.HeightF = 20F;
            this.Detail6.Name = "Detail6";
            
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.GroupHeader3.HeightF = 30.625F;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            
            // 
            // GroupFooterFacturaGlobal
            // 
            this.GroupFooterFacturaGlobal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable112});
            this.GroupFooterFacturaGlobal.HeightF = 58.33333F;
            this.GroupFooterFacturaGlobal.Level = 1;
            this.GroupFooterFacturaGlobal.Name = "GroupFooterFacturaGlobal";
            this.GroupFooterFacturaGlobal.Visible = false;
            
            // 
            // xrTable112
            // 
            this.xrTable112.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable112.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTable112.Name = "xrTable112";
            this.xrTable112.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow299,
            this.xrTableRow298});
            this.xrTable112.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable112.StylePriority.UseBorders = false;
            
            // 
            // xrTableRow299
            // 
            this.xrTableRow299.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell728});
            this.xrTableRow299.Name = "xrTableRow299";
            this.xrTableRow299.Weight = 1D;
            
            // 
            // xrTableCell728
            // 
            this.xrTableCell728.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell728.Name = "xrTableCell728";
            this.xrTableCell728.StylePriority.UseFont = false;
            this.xrTableCell728.StylePriority.UseTextAlignment = false;
            this.xrTableCell728.Text = "Esta factura corresponde a la venta con folio(s)";
            this.xrTableCell728.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell728.Weight = 1D;
            
            // 
            // xrTableRow298
            // 
            this.xrTableRow298.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellNotaFacturaGlobal});
            this.xrTableRow298.Name = "xrTableRow298";
            this.xrTableRow298.Weight = 1D;
            
            // 
            // xrTableCellNotaFacturaGlobal
            // 
            this.xrTableCellNotaFacturaGlobal.CanShrink = true;
            this.xrTableCellNotaFacturaGlobal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTableCellNotaFacturaGlobal.Multiline = true;
            this.xrTableCellNotaFacturaGlobal.Name = "xrTableCellNotaFacturaGlobal";
            this.xrTableCellNotaFacturaGlobal.StylePriority.UseFont = false;
            this.xrTableCellNotaFacturaGlobal.StylePriority.UseTextAlignment = false;
            this.xrTableCellNotaFacturaGlobal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.xrTableCellNotaFacturaGlobal.Weight = 1D;
            
            // 
            // GFCondicionesPago
            // 
            this.GFCondicionesPago.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable9});
            this.GFCondicionesPago.HeightF = 33.33333F;
            this.GFCondicionesPago.Name = "GFCondicionesPago";
            
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 5.416679F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow40});
            this.xrTable9.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            this.xrTable9.StylePriority.UseBorders = false;
            this.xrTable9.StylePriority.UsePadding = false;
            this.xrTable9.StylePriority.UseTextAlignment = false;
            this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            
            // 
            // xrTableRow40
            // 
            this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCellCondicionesPago});
            this.xrTableRow40.Name = "xrTableRow40";
            this.xrTableRow40.Weight = 1D;
            
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StylePriority.UseFont = false;
            this.xrTableCell30.Text = "Condiciones de pago";
            this.xrTableCell30.Weight = 1.3463823635945746D;
            
            // 
            // xrTableCellCondicionesPago
            // 
            this.xrTableCellCondicionesPago.Name = "xrTableCellCondicionesPago";
            this.xrTableCellCondicionesPago.StylePriority.UseTextAlignment = false;
            this.xrTableCellCondicionesPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.xrTableCellCondicionesPago.Weight = 6.680717856131988D;
            
            // 
            // xrControlStyleTitulos
            // 
            this.xrControlStyleTitulos.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrControlStyleTitulos.Name = "xrControlStyleTitulos";
            this.xrControlStyleTitulos.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrControlStyleTitulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            
            // 
            // xrControlStyleOdd
            // 
            this.xrControlStyleOdd.Name = "xrControlStyleOdd";
            this.xrControlStyleOdd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            
            // 
            // xrControlStyleEven
            // 
            this.xrControlStyleEven.Name = "xrControlStyleEven";
            this.xrControlStyleEven.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            
            // 
            // DetailECC
            // 
            this.DetailECC.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.DetailEccComprobante});
            this.DetailECC.DataSource = this.bindingSource1;
            this.DetailECC.Expanded = false;
            this.DetailECC.Level = 13;
            this.DetailECC.Name = "DetailECC";
            this.DetailECC.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailECC.Visible = false;
            
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrTable12});
            this.Detail.HeightF = 75.41669F;
            this.Detail.Name = "Detail";
            
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(786.9809F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Complemento estado de cuenta de combustibles de monederos electrónicos";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            
            // 
            // xrTable12
            // 
            this.xrTable12.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable12.BorderWidth = 1;
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 35.41667F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22,
            this.xrTableRow69});
            this.xrTable12.SizeF = new System.Drawing.SizeF(786.9809F, 39.99999F);
            this.xrTable12.StylePriority.UseBorders = false;
            this.xrTable12.StylePriority.UseBorderWidth = false;
            
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell103,
            this.xrTableCell81,
            this.xrTableCell82,
            this.xrTableCell102});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            
            // 
            // xrTableCell103
            // 
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.StyleName = "xrControlStyleTitulos";
            this.xrTableCell103.Text = "Tipo de operación";
            this.xrTableCell103.Weight = 1.884805350601309D;
            
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.StyleName = "xrControlStyleTitulos";
            this.xrTableCell81.Text = "Número de cuenta";
            this.xrTableCell81.Weight = 1.884805350601309D;
            
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.StyleName = "xrControlStyleTitulos";
            this.xrTableCell82.Text = "Subtotal";
            this.xrTableCell82.Weight = 1.8848053325996466D;
            
            // 
            // xrTableCell102
            // 
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.StyleName = "xrControlStyleTitulos";
            this.xrTableCell102.Text = "Total";
            this.xrTableCell102.Weight = 1.8848054627797677D;
            
            // 
            // xrTableRow69
            // 
            this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell104,
            this.xrTableCell124,
            this.xrTableCell134,
            this.xrTableCell136});
            this.xrTableRow69.Name = "xrTableRow69";
            this.xrTableRow69.Weight = 1D;
            
            // 
            // xrTableCell104
            // 
            this.xrTableCell104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.TipoOperacion")});
            this.xrTableCell104.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell104.Multiline = true;
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.StylePriority.UseFont = false;
            this.xrTableCell104.StylePriority.UseTextAlignment = false;
            this.xrTableCell104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell104.Weight = 1.884805350601309D;
            
            // 
            // xrTableCell124
            // 
            this.xrTableCell124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.NumeroDeCuenta")});
            this.xrTableCell124.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell124.Multiline = true;
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.StylePriority.UseFont = false;
            this.xrTableCell124.StylePriority.UseTextAlignment = false;
            this.xrTableCell124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell124.Weight = 1.884805350601309D;
            
            // 
            // xrTableCell134
            // 
            this.xrTableCell134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.SubTotal")});
            this.xrTableCell134.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell134.Multiline = true;
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StylePriority.UseFont = false;
            this.xrTableCell134.StylePriority.UseTextAlignment = false;
            this.xrTableCell134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell134.Weight = 1.8848053325996466D;
            
            // 
            // xrTableCell136
            // 
            this.xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Total")});
            this.xrTableCell136.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell136.Multiline = true;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.StylePriority.UseFont = false;
            this.xrTableCell136.StylePriority.UseTextAlignment = false;
            this.xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell136.Weight = 1.8848054627797677D;
            
            // 
            // DetailEccComprobante
            // 
            this.DetailEccComprobante.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5,
            this.DetailEccComprobanteTraslado});
            this.DetailEccComprobante.DataSource = this.bindingSource1;
            this.DetailEccComprobante.Level = 0;
            this.DetailEccComprobante.Name = "DetailEccComprobante";
            
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable19});
            this.Detail5.HeightF = 120F;
            this.Detail5.Name = "Detail5";
            
            // 
            // xrTable19
            // 
            this.xrTable19.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(18.21133F, 0F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow70,
            this.xrTableRow73,
            this.xrTableRow74,
            this.xrTableRow75,
            this.xrTableRow76,
            this.xrTableRow77});
            this.xrTable19.SizeF = new System.Drawing.SizeF(775.3481F, 120F);
            this.xrTable19.StylePriority.UseBorders = false;
            
            // 
            // xrTableRow70
            // 
            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell138,
            this.xrTableCell139,
            this.xrTableCell142});
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 1D;
            
            // 
            // xrTableCell138
            // 
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StyleName = "xrControlStyleTitulos";
            this.xrTableCell138.Text = "Identificador";
            this.xrTableCell138.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.StyleName = "xrControlStyleTitulos";
            this.xrTableCell139.Text = "Fecha";
            this.xrTableCell139.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell142
            // 
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StyleName = "xrControlStyleTitulos";
            this.xrTableCell142.Text = "R.F.C.";
            this.xrTableCell142.Weight = 0.998857011715537D;
            
            // 
            // xrTableRow73
            // 
            this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell143,
            this.xrTableCell144,
            this.xrTableCell146});
            this.xrTableRow73.Name = "xrTableRow73";
            this.xrTableRow73.Weight = 1D;
            
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Identificador")});
            this.xrTableCell143.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell143.Multiline = true;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StylePriority.UseFont = false;
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell143.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Fecha")});
            this.xrTableCell144.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StylePriority.UseFont = false;
            this.xrTableCell144.StylePriority.UseTextAlignment = false;
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell144.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Rfc")});
            this.xrTableCell146.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell146.Multiline = true;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell146.Weight = 0.998857011715537D;
            
            // 
            // xrTableRow74
            // 
            this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell148,
            this.xrTableCell152,
            this.xrTableCell153});
            this.xrTableRow74.Name = "xrTableRow74";
            this.xrTableRow74.Weight = 1D;
            
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.StyleName = "xrControlStyleTitulos";
            this.xrTableCell148.Text = "Clave de estación";
            this.xrTableCell148.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell152
            // 
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.StyleName = "xrControlStyleTitulos";
            this.xrTableCell152.Text = "Cantidad";
            this.xrTableCell152.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.StyleName = "xrControlStyleTitulos";
            this.xrTableCell153.Text = "Nombre del combustible";
            this.xrTableCell153.Weight = 0.998857011715537D;
            
            // 
            // xrTableRow75
            // 
            this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell154,
            this.xrTableCell155,
            this.xrTableCell156});
            this.xrTableRow75.Name = "xrTableRow75";
            this.xrTableRow75.Weight = 1D;
            
            // 
            // xrTableCell154
            // 
            this.xrTableCell154.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.ClaveEstacion")});
            this.xrTableCell154.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.StylePriority.UseFont = false;
            this.xrTableCell154.StylePriority.UseTextAlignment = false;
            this.xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell154.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Cantidad")});
            this.xrTableCell155.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.StylePriority.UseFont = false;
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell155.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.NombreCombustible")});
            this.xrTableCell156.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.StylePriority.UseFont = false;
            this.xrTableCell156.StylePriority.UseTextAlignment = false;
            this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell156.Weight = 0.998857011715537D;
            
            // 
            // xrTableRow76
            // 
            this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell157,
            this.xrTableCell158,
            this.xrTableCell159});
            this.xrTableRow76.Name = "xrTableRow76";
            this.xrTableRow76.Weight = 1D;
            
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.StyleName = "xrControlStyleTitulos";
            this.xrTableCell157.Text = "Folio de operación";
            this.xrTableCell157.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.StyleName = "xrControlStyleTitulos";
            this.xrTableCell158.Text = "Valor unitario";
            this.xrTableCell158.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.StyleName = "xrControlStyleTitulos";
            this.xrTableCell159.Text = "Importe";
            this.xrTableCell159.Weight = 0.998857011715537D;
            
            // 
            // xrTableRow77
            // 
            this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrTableCell162});
            this.xrTableRow77.Name = "xrTableRow77";
            this.xrTableRow77.Weight = 1D;
            
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.FolioOperacion")});
            this.xrTableCell160.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.StylePriority.UseFont = false;
            this.xrTableCell160.StylePriority.UseTextAlignment = false;
            this.xrTableCell160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell160.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.ValorUnitario")});
            this.xrTableCell161.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.StylePriority.UseFont = false;
            this.xrTableCell161.StylePriority.UseTextAlignment = false;
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell161.Weight = 1.0005714941422315D;
            
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Importe")});
            this.xrTableCell162.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StylePriority.UseFont = false;
            this.xrTableCell162.StylePriority.UseTextAlignment = false;
            this.xrTableCell162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell162.Weight = 0.998857011715537D;
            
            // 
            // DetailEccComprobanteTraslado
            // 
            this.DetailEccComprobanteTraslado.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7,
            this.GroupHeader1});
            this.DetailEccComprobanteTraslado.DataSource = this.bindingSource1;
            this.DetailEccComprobanteTraslado.Level = 0;
            this.DetailEccComprobanteTraslado.Name = "DetailEccComprobanteTraslado";
            
            // 
            // Detail7
            // 
            this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable20});
            this.Detail7.HeightF = 20F;
            this.Detail7.Name = "Detail7";
            
            // 
            // xrTable20
            // 
            this.xrTable20.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(37.28898F, 0F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow79});
            this.xrTable20.SizeF = new System.Drawing.SizeF(756.2704F, 20F);
            this.xrTable20.StylePriority.UseBorders = false;
            
            // 
            // xrTableRow79
            // 
            this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell166,
            this.xrTableCell167,
            this.xrTableCell168});
            this.xrTableRow79.Name = "xrTableRow79";
            this.xrTableRow79.Weight = 1D;
            
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Traslados.Impuesto")});
            this.xrTableCell166.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.StylePriority.UseFont = false;
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell166.Weight = 1.5D;
            
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Traslados.TasaoCuota")});
            this.xrTableCell167.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StylePriority.UseFont = false;
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell167.Weight = 0.7500000000000001D;
            
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Traslados.Importe")});
            this.xrTableCell168.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.StylePriority.UseFont = false;
            this.xrTableCell168.StylePriority.UseTextAlignment = false;
            this.xrTableCell168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell168.Weight = 0.7500000000000001D;
            
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable21});
            this.GroupHeader1.HeightF = 20F;
            this.GroupHeader1.Name = "GroupHeader1";
            
            // 
            // xrTable21
            // 
            this.xrTable21.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(37.28898F, 0F);
            this.xrTable21.Name = "xrTable21";
            this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow80});
            this.xrTable21.SizeF = new System.Drawing.SizeF(756.2704F, 20F);
            this.xrTable21.StylePriority.UseBorders = false;
            
            // 
            // xrTableRow80
            // 
            this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169,
            this.xrTableCell170,
            this.xrTableCell171});
            this.xrTableRow80.Name = "xrTableRow80";
            this.xrTableRow80.Weight = 1D;
            
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.StyleName = "xrControlStyleTitulos";
            this.xrTableCell169.Text = "Impuesto";
            this.xrTableCell169.Weight = 1.5D;
            
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.StyleName = "xrControlStyleTitulos";
            this.xrTableCell170.Text = "Tasa";
            this.xrTableCell170.Weight = 0.7500000000000001D;
            
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StyleName = "xrControlStyleTitulos";
            this.xrTableCell171.Text = "Importe";
            this.xrTableCell171.Weight = 0.7500000000000001D;
            
            // 
            // DetailDivisas
            // 
            this.DetailDivisas.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail8});
            this.DetailDivisas.DataSource = this.bindingSource1;
            this.DetailDivisas.Expanded = false;
            this.DetailDivisas.Level = 14;
            this.DetailDivisas.Name = "DetailDivisas";
            this.DetailDivisas.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailDivisas.Visible = false;
            
            // 
            // Detail8
            // 
            this.Detail8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrTable22});
            this.Detail8.HeightF = 68.99996F;
            this.Detail8.Name = "Detail8";
            
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 5.000051F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(786.9809F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Complemento compra - venta de divisas";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        }
    }
}
