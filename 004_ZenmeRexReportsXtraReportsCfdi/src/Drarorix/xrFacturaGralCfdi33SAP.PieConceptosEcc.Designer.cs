namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    public partial class xrFacturaGralCfdi33SAP
    { 
        #region SubriutinesProv
        private void InitializeComponentPart7()
        {
            //      
            // GroupFooterFacturaGlobal
            //
            this.GroupFooterFacturaGlobal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable112});
            this.GroupFooterFacturaGlobal.Expanded = false;
            this.GroupFooterFacturaGlobal.HeightF = 58.33333F;
            this.GroupFooterFacturaGlobal.Level = 2;
            this.GroupFooterFacturaGlobal.Name = "GroupFooterFacturaGlobal";
            this.GroupFooterFacturaGlobal.Visible = false;
            // 
            // xrTable112
            // 
            this.xrTable112.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.GFCondicionesPago.Level = 1;
            this.GFCondicionesPago.Name = "GFCondicionesPago";
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableRow40.Weight = 1;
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
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable117});
            this.GroupFooter1.HeightF = 37.5F;
            this.GroupFooter1.Name = "GroupFooter1";
            //
            // xrTable117
            //
            this.xrTable117.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable117.BorderWidth = 1.5F;
            this.xrTable117.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTable117.LocationFloat = new DevExpress.Utils.PointFloat(3.289604F, 0F);
            this.xrTable117.Name = "xrTable117";
            this.xrTable117.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable117.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow348});
            this.xrTable117.SizeF = new System.Drawing.SizeF(792.9258F, 20F);
            this.xrTable117.StylePriority.UseBorders = false;
            this.xrTable117.StylePriority.UseBorderWidth = false;
            this.xrTable117.StylePriority.UseFont = false;
            this.xrTable117.StylePriority.UsePadding = false;
            this.xrTable117.StylePriority.UseTextAlignment = false;
            this.xrTable117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrTableRow348
            //
            this.xrTableRow348.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrCellProdTotalUnidades,
            this.xrTableCell824,
            this.xrCellProdTotalArticulos});
            this.xrTableRow348.Name = "xrTableRow348";
            this.xrTableRow348.Weight = 1;
            //
            // xrTableCell22
            //
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell22.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.Text = "Total Unidades:";
            this.xrTableCell22.Weight = 0.843045033439546D;
            //
            // xrCellProdTotalUnidades
            //
            this.xrCellProdTotalUnidades.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCellProdTotalUnidades.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrCellProdTotalUnidades.Name = "xrCellProdTotalUnidades";
            this.xrCellProdTotalUnidades.StylePriority.UseBorders = false;
            this.xrCellProdTotalUnidades.StylePriority.UseFont = false;
            this.xrCellProdTotalUnidades.StylePriority.UseTextAlignment = false;
            this.xrCellProdTotalUnidades.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.xrCellProdTotalUnidades.Weight = 0.7493736751442095D;
            //
            // xrTableCell824
            //
            this.xrTableCell824.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell824.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell824.Name = "xrTableCell824";
            this.xrTableCell824.StylePriority.UseBorders = false;
            this.xrTableCell824.StylePriority.UseFont = false;
            this.xrTableCell824.StylePriority.UseTextAlignment = false;
            this.xrTableCell824.Text = "Total de Artículos:";
            this.xrTableCell824.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell824.Weight = 0.8923906415269927D;
            //
            // xrCellProdTotalArticulos
            //
            this.xrCellProdTotalArticulos.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCellProdTotalArticulos.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrCellProdTotalArticulos.Name = "xrCellProdTotalArticulos";
            this.xrCellProdTotalArticulos.StylePriority.UseBorders = false;
            this.xrCellProdTotalArticulos.StylePriority.UseFont = false;
            this.xrCellProdTotalArticulos.StylePriority.UseTextAlignment = false;
            this.xrCellProdTotalArticulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCellProdTotalArticulos.Weight = 4.942659995960664D;
            //
            // xrControlStyleTitulos
            //
            this.xrControlStyleTitulos.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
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
            this.DetailECC.Level = 14;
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
            this.xrTable12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable12.BorderWidth = 1F;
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
            this.xrTable19.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTable20.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTable21.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.DetailDivisas.Level = 15;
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
            //
            // xrTable22
            //
            this.xrTable22.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 28.99984F);
            this.xrTable22.Name = "xrTable22";
            this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow78,
            this.xrTableRow81});
            this.xrTable22.SizeF = new System.Drawing.SizeF(786.9809F, 39.99999F);
            this.xrTable22.StylePriority.UseBorders = false;
            //
            // xrTableRow78
            //
            this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell163});
            this.xrTableRow78.Name = "xrTableRow78";
            this.xrTableRow78.Weight = 1D;
            //
            // xrTableCell163
            //
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StyleName = "xrControlStyleTitulos";
            this.xrTableCell163.Text = "Tipo de operación";
            this.xrTableCell163.Weight = 4.523215024457033D;
            //
            // xrTableRow81
            //
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell164});
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.Weight = 1D;
            //
            // xrTableCell164
            //
            this.xrTableCell164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Divisas.tipoOperacion")});
            this.xrTableCell164.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell164.Multiline = true;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.StylePriority.UseFont = false;
            this.xrTableCell164.StylePriority.UseTextAlignment = false;
            this.xrTableCell164.Text = "xrTableCell164";
            this.xrTableCell164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell164.Weight = 4.523215024457033D;
            // 
            // DetailLeyendaFiscal
            // 
            this.DetailLeyendaFiscal.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9,
            this.GroupHeader4});
            this.DetailLeyendaFiscal.DataSource = this.bindingSource1;
            this.DetailLeyendaFiscal.Expanded = false;
            this.DetailLeyendaFiscal.Level = 16;
            this.DetailLeyendaFiscal.Name = "DetailLeyendaFiscal";
            this.DetailLeyendaFiscal.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailLeyendaFiscal.Visible = false;
            //
            // Detail9
            //
            this.Detail9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable24});
            this.Detail9.HeightF = 20F;
            this.Detail9.Name = "Detail9";
            //
            // xrTable24
            //
            this.xrTable24.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable24.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTable24.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable24.Name = "xrTable24";
            this.xrTable24.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow83});
            this.xrTable24.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable24.StylePriority.UseBorders = false;
            this.xrTable24.StylePriority.UseFont = false;
            this.xrTable24.StylePriority.UseTextAlignment = false;
            this.xrTable24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow83
            //
            this.xrTableRow83.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell174,
            this.xrTableCell175,
            this.xrTableCell176});
            this.xrTableRow83.Name = "xrTableRow83";
            this.xrTableRow83.Weight = 1D;
            //
            // xrTableCell174
            //
            this.xrTableCell174.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeyendasFiscales.Leyenda.disposicionFiscal")});
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.Weight = 2.099999863768302D;
            //
            // xrTableCell175
            //
            this.xrTableCell175.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeyendasFiscales.Leyenda.norma")});
            this.xrTableCell175.Multiline = true;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.Weight = 2.0999998402922193D;
            //
            // xrTableCell176
            //
            this.xrTableCell176.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeyendasFiscales.Leyenda.textoLeyenda")});
            this.xrTableCell176.Multiline = true;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.Weight = 3.33999850347248D;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable23,
            this.xrLabel4});
            this.GroupHeader4.HeightF = 52.99999F;
            this.GroupHeader4.Name = "GroupHeader4";
            //
            // xrTable23
            //
            this.xrTable23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 32.99993F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow82});
            this.xrTable23.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable23.StyleName = "xrControlStyleTitulos";
            this.xrTable23.StylePriority.UseBorders = false;
            //
            // xrTableRow82
            //
            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell165,
            this.xrTableCell172,
            this.xrTableCell173});
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.Weight = 1D;
            //
            // xrTableCell165
            //
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Text = "Disposición Fiscal";
            this.xrTableCell165.Weight = 2.099999863768302D;
            //
            // xrTableCell172
            //
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.Text = "Norma";
            this.xrTableCell172.Weight = 2.0999998402922193D;
            //
            // xrTableCell173
            //
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.Text = "Leyenda";
            this.xrTableCell173.Weight = 3.3399985034724797D;
            //
            // xrLabel4
            //
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(786.9809F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Complemento leyendas fiscales";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailPfic
            // 
            this.DetailPfic.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail10,
            this.GroupHeader5});
            this.DetailPfic.DataSource = this.bindingSource1;
            this.DetailPfic.Expanded = false;
            this.DetailPfic.Level = 17;
            this.DetailPfic.Name = "DetailPfic";
            this.DetailPfic.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailPfic.Visible = false;
            //
            // Detail10
            //
            this.Detail10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable26});
            this.Detail10.HeightF = 25F;
            this.Detail10.Name = "Detail10";
            //
            // xrTable26
            //
            this.xrTable26.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable26.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTable26.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable26.Name = "xrTable26";
            this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow85});
            this.xrTable26.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable26.StylePriority.UseBorders = false;
            this.xrTable26.StylePriority.UseFont = false;
            this.xrTable26.StylePriority.UseTextAlignment = false;
            this.xrTable26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow85
            //
            this.xrTableRow85.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell180,
            this.xrTableCell181,
            this.xrTableCell182});
            this.xrTableRow85.Name = "xrTableRow85";
            this.xrTableRow85.Weight = 1D;
            //
            // xrTableCell180
            //
            this.xrTableCell180.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PFintegranteCoordinado.ClaveVehicular")});
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.Weight = 2.5100000000000002D;
            //
            // xrTableCell181
            //
            this.xrTableCell181.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PFintegranteCoordinado.Placa")});
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.Weight = 2.5100000000000002D;
            //
            // xrTableCell182
            //
            this.xrTableCell182.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PFintegranteCoordinado.RFCPF")});
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.Weight = 2.52D;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable25,
            this.xrLabel6});
            this.GroupHeader5.HeightF = 52.99999F;
            this.GroupHeader5.Name = "GroupHeader5";
            //
            // xrTable25
            //
            this.xrTable25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable25.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 32.99993F);
            this.xrTable25.Name = "xrTable25";
            this.xrTable25.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow84});
            this.xrTable25.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable25.StyleName = "xrControlStyleTitulos";
            this.xrTable25.StylePriority.UseBorders = false;
            //
            // xrTableRow84
            //
            this.xrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell177,
            this.xrTableCell178,
            this.xrTableCell179});
            this.xrTableRow84.Name = "xrTableRow84";
            this.xrTableRow84.Weight = 1D;
            //
            // xrTableCell177
            //
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.Text = "Clave Vehicular";
            this.xrTableCell177.Weight = 2.5099998492558004D;
            //
            // xrTableCell178
            //
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.Text = "Placa";
            this.xrTableCell178.Weight = 2.5099999388838956D;
            //
            // xrTableCell179
            //
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.Text = "R.F.C. persona física";
            this.xrTableCell179.Weight = 2.5199999066845233D;
        }

        #endregion
    }

}
