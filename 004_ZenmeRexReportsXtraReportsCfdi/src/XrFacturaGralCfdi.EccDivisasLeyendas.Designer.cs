namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class XrFacturaGralCfdi
    {
        private void InitializeComponentPart6()
        {
            this.tablaTotalesV.StylePriority.UseFont = false;
            this.tablaTotalesV.StylePriority.UsePadding = false;
            this.tablaTotalesV.StylePriority.UseTextAlignment = false;
            this.tablaTotalesV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow21
            // 
            this.xrTableRow21.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell79,
            this.xrTableCell80});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.StylePriority.UseBorders = false;
            this.xrTableRow21.Weight = 1;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell79.CanGrow = false;
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.StylePriority.UseBorders = false;
            this.xrTableCell79.Text = "xrTableCell43";
            this.xrTableCell79.Weight = 1.1357884086680758;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell80.CanGrow = false;
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.StylePriority.UseBorders = false;
            this.xrTableCell80.Text = "xrTableCell35";
            this.xrTableCell80.Weight = 0.78259670874516644;
            // 
            // ghCabeceraV
            // 
            this.ghCabeceraV.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelHeaderV});
            this.ghCabeceraV.HeightF = 191.0058F;
            this.ghCabeceraV.Name = "ghCabeceraV";
            this.ghCabeceraV.RepeatEveryPage = true;
            // 
            // DetailArtSerV
            // 
            this.DetailArtSerV.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6,
            this.GroupHeader3,
            this.GroupFooter2,
            this.GroupFooterFacturaGlobal});
            this.DetailArtSerV.DataMember = "ArticulosTable";
            this.DetailArtSerV.DataSource = this.dsXml1;
            this.DetailArtSerV.Level = 4;
            this.DetailArtSerV.Name = "DetailArtSerV";
            this.DetailArtSerV.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.Detail6.HeightF = 26.04167F;
            this.Detail6.Name = "Detail6";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.GroupHeader3.HeightF = 15F;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.GroupFooter2.HeightF = 9.79166F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(3.288913F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(753.9221F, 4.583323F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            // 
            // GroupFooterFacturaGlobal
            // 
            this.GroupFooterFacturaGlobal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable112});
            this.GroupFooterFacturaGlobal.HeightF = 71.875F;
            this.GroupFooterFacturaGlobal.Level = 1;
            this.GroupFooterFacturaGlobal.Name = "GroupFooterFacturaGlobal";
            this.GroupFooterFacturaGlobal.Visible = false;
            // 
            // xrTable112
            // 
            this.xrTable112.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable112.LocationFloat = new DevExpress.Utils.PointFloat(3.289604F, 10F);
            this.xrTable112.Name = "xrTable112";
            this.xrTable112.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow299,
            this.xrTableRow298});
            this.xrTable112.SizeF = new System.Drawing.SizeF(754.7913F, 50F);
            this.xrTable112.StylePriority.UseBorders = false;
            // 
            // xrTableRow299
            // 
            this.xrTableRow299.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell728});
            this.xrTableRow299.Name = "xrTableRow299";
            this.xrTableRow299.Weight = 1;
            // 
            // xrTableCell728
            // 
            this.xrTableCell728.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell728.Name = "xrTableCell728";
            this.xrTableCell728.StylePriority.UseFont = false;
            this.xrTableCell728.StylePriority.UseTextAlignment = false;
            this.xrTableCell728.Text = "Esta factura corresponde a la venta con folio(s)";
            this.xrTableCell728.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell728.Weight = 1;
            // 
            // xrTableRow298
            // 
            this.xrTableRow298.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellNotaFacturaGlobal});
            this.xrTableRow298.Name = "xrTableRow298";
            this.xrTableRow298.Weight = 1;
            // 
            // xrTableCellNotaFacturaGlobal
            // 
            this.xrTableCellNotaFacturaGlobal.CanShrink = true;
            this.xrTableCellNotaFacturaGlobal.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTableCellNotaFacturaGlobal.Multiline = true;
            this.xrTableCellNotaFacturaGlobal.Name = "xrTableCellNotaFacturaGlobal";
            this.xrTableCellNotaFacturaGlobal.StylePriority.UseFont = false;
            this.xrTableCellNotaFacturaGlobal.StylePriority.UseTextAlignment = false;
            this.xrTableCellNotaFacturaGlobal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.xrTableCellNotaFacturaGlobal.Weight = 1;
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
            this.DetailECC.DataMember = "Ecc";
            this.DetailECC.DataSource = this.dsXml1;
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
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(3.288984F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(753.9999F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Complemento estado de cuenta de combustibles de monederos electrónicos";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable12
            // 
            this.xrTable12.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable12.BorderWidth = 1F;
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(3.28896F, 35.41669F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22,
            this.xrTableRow69});
            this.xrTable12.SizeF = new System.Drawing.SizeF(754F, 40F);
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
            this.xrTableRow22.Weight = 1;
            // 
            // xrTableCell103
            // 
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.StyleName = "xrControlStyleTitulos";
            this.xrTableCell103.Text = "Tipo de operación";
            this.xrTableCell103.Weight = 1.8848053506013089;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.StyleName = "xrControlStyleTitulos";
            this.xrTableCell81.Text = "Número de cuenta";
            this.xrTableCell81.Weight = 1.8848053506013089;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.StyleName = "xrControlStyleTitulos";
            this.xrTableCell82.Text = "Subtotal";
            this.xrTableCell82.Weight = 1.8848053325996466;
            // 
            // xrTableCell102
            // 
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.StyleName = "xrControlStyleTitulos";
            this.xrTableCell102.Text = "Total";
            this.xrTableCell102.Weight = 1.8848054627797677;
            // 
            // xrTableRow69
            // 
            this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell104,
            this.xrTableCell124,
            this.xrTableCell134,
            this.xrTableCell136});
            this.xrTableRow69.Name = "xrTableRow69";
            this.xrTableRow69.Weight = 1;
            // 
            // xrTableCell104
            // 
            this.xrTableCell104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.TipoOperacion")});
            this.xrTableCell104.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell104.Multiline = true;
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.StylePriority.UseFont = false;
            this.xrTableCell104.StylePriority.UseTextAlignment = false;
            this.xrTableCell104.Text = "xrTableCell104";
            this.xrTableCell104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell104.Weight = 1.8848053506013089;
            // 
            // xrTableCell124
            // 
            this.xrTableCell124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.NumCuenta")});
            this.xrTableCell124.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell124.Multiline = true;
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.StylePriority.UseFont = false;
            this.xrTableCell124.StylePriority.UseTextAlignment = false;
            this.xrTableCell124.Text = "xrTableCell124";
            this.xrTableCell124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell124.Weight = 1.8848053506013089;
            // 
            // xrTableCell134
            // 
            this.xrTableCell134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.SubTotal")});
            this.xrTableCell134.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell134.Multiline = true;
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StylePriority.UseFont = false;
            this.xrTableCell134.StylePriority.UseTextAlignment = false;
            this.xrTableCell134.Text = "xrTableCell134";
            this.xrTableCell134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell134.Weight = 1.8848053325996466;
            // 
            // xrTableCell136
            // 
            this.xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Total")});
            this.xrTableCell136.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell136.Multiline = true;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.StylePriority.UseFont = false;
            this.xrTableCell136.StylePriority.UseTextAlignment = false;
            this.xrTableCell136.Text = "xrTableCell136";
            this.xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell136.Weight = 1.8848054627797677;
            // 
            // DetailEccComprobante
            // 
            this.DetailEccComprobante.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5,
            this.DetailEccComprobanteTraslado});
            this.DetailEccComprobante.DataMember = "Ecc.Ecc_EccConceptos";
            this.DetailEccComprobante.DataSource = this.dsXml1;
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
            this.xrTable19.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(18.21132F, 0F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow70,
            this.xrTableRow73,
            this.xrTableRow74,
            this.xrTableRow75,
            this.xrTableRow76,
            this.xrTableRow77});
            this.xrTable19.SizeF = new System.Drawing.SizeF(739.0776F, 120F);
            this.xrTable19.StylePriority.UseBorders = false;
            // 
            // xrTableRow70
            // 
            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell138,
            this.xrTableCell139,
            this.xrTableCell142});
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 1;
            // 
            // xrTableCell138
            // 
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StyleName = "xrControlStyleTitulos";
            this.xrTableCell138.Text = "Identificador";
            this.xrTableCell138.Weight = 1.0005714941422315;
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.StyleName = "xrControlStyleTitulos";
            this.xrTableCell139.Text = "Fecha";
            this.xrTableCell139.Weight = 1.0005714941422315;
            // 
            // xrTableCell142
            // 
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StyleName = "xrControlStyleTitulos";
            this.xrTableCell142.Text = "R.F.C.";
            this.xrTableCell142.Weight = 0.9988570117155369;
            // 
            // xrTableRow73
            // 
            this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell143,
            this.xrTableCell144,
            this.xrTableCell146});
            this.xrTableRow73.Name = "xrTableRow73";
            this.xrTableRow73.Weight = 1;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.Identificador")});
            this.xrTableCell143.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell143.Multiline = true;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StylePriority.UseFont = false;
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.Text = "xrTableCell143";
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell143.Weight = 1.0005714941422315;
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.Fecha")});
            this.xrTableCell144.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StylePriority.UseFont = false;
            this.xrTableCell144.StylePriority.UseTextAlignment = false;
            this.xrTableCell144.Text = "xrTableCell144";
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell144.Weight = 1.0005714941422315;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.Rfc")});
            this.xrTableCell146.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell146.Multiline = true;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.Text = "xrTableCell146";
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell146.Weight = 0.9988570117155369;
            // 
            // xrTableRow74
            // 
            this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell148,
            this.xrTableCell152,
            this.xrTableCell153});
            this.xrTableRow74.Name = "xrTableRow74";
            this.xrTableRow74.Weight = 1;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.StyleName = "xrControlStyleTitulos";
            this.xrTableCell148.Text = "Clave de estación";
            this.xrTableCell148.Weight = 1.0005714941422315;
            // 
            // xrTableCell152
            // 
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.StyleName = "xrControlStyleTitulos";
            this.xrTableCell152.Text = "Cantidad";
            this.xrTableCell152.Weight = 1.0005714941422315;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.StyleName = "xrControlStyleTitulos";
            this.xrTableCell153.Text = "Nombre del combustible";
            this.xrTableCell153.Weight = 0.9988570117155369;
            // 
            // xrTableRow75
            // 
            this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell154,
            this.xrTableCell155,
            this.xrTableCell156});
            this.xrTableRow75.Name = "xrTableRow75";
            this.xrTableRow75.Weight = 1;
            // 
            // xrTableCell154
            // 
            this.xrTableCell154.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.ClaveEstacion")});
            this.xrTableCell154.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.StylePriority.UseFont = false;
            this.xrTableCell154.StylePriority.UseTextAlignment = false;
            this.xrTableCell154.Text = "xrTableCell154";
            this.xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell154.Weight = 1.0005714941422315;
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.Cantidad")});
            this.xrTableCell155.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.StylePriority.UseFont = false;
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.Text = "xrTableCell155";
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell155.Weight = 1.0005714941422315;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.NombreCombustible")});
            this.xrTableCell156.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.StylePriority.UseFont = false;
            this.xrTableCell156.StylePriority.UseTextAlignment = false;
            this.xrTableCell156.Text = "xrTableCell156";
            this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell156.Weight = 0.9988570117155369;
            // 
            // xrTableRow76
            // 
            this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell157,
            this.xrTableCell158,
            this.xrTableCell159});
            this.xrTableRow76.Name = "xrTableRow76";
            this.xrTableRow76.Weight = 1;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.StyleName = "xrControlStyleTitulos";
            this.xrTableCell157.Text = "Folio de operación";
            this.xrTableCell157.Weight = 1.0005714941422315;
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.StyleName = "xrControlStyleTitulos";
            this.xrTableCell158.Text = "Valor unitario";
            this.xrTableCell158.Weight = 1.0005714941422315;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.StyleName = "xrControlStyleTitulos";
            this.xrTableCell159.Text = "Importe";
            this.xrTableCell159.Weight = 0.9988570117155369;
            // 
            // xrTableRow77
            // 
            this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrTableCell162});
            this.xrTableRow77.Name = "xrTableRow77";
            this.xrTableRow77.Weight = 1;
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.FolioOperacion")});
            this.xrTableCell160.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.StylePriority.UseFont = false;
            this.xrTableCell160.StylePriority.UseTextAlignment = false;
            this.xrTableCell160.Text = "xrTableCell160";
            this.xrTableCell160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell160.Weight = 1.0005714941422315;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.ValorUnitario")});
            this.xrTableCell161.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.StylePriority.UseFont = false;
            this.xrTableCell161.StylePriority.UseTextAlignment = false;
            this.xrTableCell161.Text = "xrTableCell161";
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell161.Weight = 1.0005714941422315;
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.Importe")});
            this.xrTableCell162.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StylePriority.UseFont = false;
            this.xrTableCell162.StylePriority.UseTextAlignment = false;
            this.xrTableCell162.Text = "xrTableCell162";
            this.xrTableCell162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell162.Weight = 0.9988570117155369;
            // 
            // DetailEccComprobanteTraslado
            // 
            this.DetailEccComprobanteTraslado.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7,
            this.GroupHeader1});
            this.DetailEccComprobanteTraslado.DataMember = "Ecc.Ecc_EccConceptos.EccConcepto_EccConceptoTraslado";
            this.DetailEccComprobanteTraslado.DataSource = this.dsXml1;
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
            this.xrTable20.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(37.28897F, 0F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow79});
            this.xrTable20.SizeF = new System.Drawing.SizeF(720F, 20F);
            this.xrTable20.StylePriority.UseBorders = false;
            // 
            // xrTableRow79
            // 
            this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell166,
            this.xrTableCell167,
            this.xrTableCell168});
            this.xrTableRow79.Name = "xrTableRow79";
            this.xrTableRow79.Weight = 1;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.EccConcepto_EccConceptoTraslado.Impuesto")});
            this.xrTableCell166.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.StylePriority.UseFont = false;
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.Text = "xrTableCell166";
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell166.Weight = 1.5;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.EccConcepto_EccConceptoTraslado.Tasa")});
            this.xrTableCell167.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StylePriority.UseFont = false;
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.Text = "xrTableCell167";
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell167.Weight = 0.75000000000000011;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ecc.Ecc_EccConceptos.EccConcepto_EccConceptoTraslado.Importe")});
            this.xrTableCell168.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.StylePriority.UseFont = false;
            this.xrTableCell168.StylePriority.UseTextAlignment = false;
            this.xrTableCell168.Text = "xrTableCell168";
            this.xrTableCell168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell168.Weight = 0.75000000000000011;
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
            this.xrTable21.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(37.28897F, 0F);
            this.xrTable21.Name = "xrTable21";
            this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow80});
            this.xrTable21.SizeF = new System.Drawing.SizeF(720F, 20F);
            this.xrTable21.StylePriority.UseBorders = false;
            // 
            // xrTableRow80
            // 
            this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169,
            this.xrTableCell170,
            this.xrTableCell171});
            this.xrTableRow80.Name = "xrTableRow80";
            this.xrTableRow80.Weight = 1;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.StyleName = "xrControlStyleTitulos";
            this.xrTableCell169.Text = "Impuesto";
            this.xrTableCell169.Weight = 1.5;
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.StyleName = "xrControlStyleTitulos";
            this.xrTableCell170.Text = "Tasa";
            this.xrTableCell170.Weight = 0.75000000000000011;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StyleName = "xrControlStyleTitulos";
            this.xrTableCell171.Text = "Importe";
            this.xrTableCell171.Weight = 0.75000000000000011;
            // 
            // DetailDivisas
            // 
            this.DetailDivisas.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail8});
            this.DetailDivisas.DataMember = "Divisa";
            this.DetailDivisas.DataSource = this.dsXml1;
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
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(3.28904F, 4.999987F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(565.4999F, 23F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Complemento compra - venta de divisas";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable22
            // 
            this.xrTable22.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(3.288984F, 28.99996F);
            this.xrTable22.Name = "xrTable22";
            this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow78,
            this.xrTableRow81});
            this.xrTable22.SizeF = new System.Drawing.SizeF(565.5F, 40F);
            this.xrTable22.StylePriority.UseBorders = false;
            // 
            // xrTableRow78
            // 
            this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell163});
            this.xrTableRow78.Name = "xrTableRow78";
            this.xrTableRow78.Weight = 1;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StyleName = "xrControlStyleTitulos";
            this.xrTableCell163.Text = "Tipo de operación";
            this.xrTableCell163.Weight = 4.5232150244570332;
            // 
            // xrTableRow81
            // 
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell164});
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.Weight = 1;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Divisa.TipoOperacion")});
            this.xrTableCell164.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell164.Multiline = true;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.StylePriority.UseFont = false;
            this.xrTableCell164.StylePriority.UseTextAlignment = false;
            this.xrTableCell164.Text = "xrTableCell164";
            this.xrTableCell164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell164.Weight = 4.5232150244570332;
            // 
            // DetailLeyendaFiscal
            // 
            this.DetailLeyendaFiscal.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9,
            this.GroupHeader4});
            this.DetailLeyendaFiscal.DataMember = "LeyendaFiscal";
            this.DetailLeyendaFiscal.DataSource = this.dsXml1;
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
            this.xrTable24.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable24.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTable24.LocationFloat = new DevExpress.Utils.PointFloat(3.28904F, 0F);
            this.xrTable24.Name = "xrTable24";
            this.xrTable24.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow83});
            this.xrTable24.SizeF = new System.Drawing.SizeF(753.9999F, 20F);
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
            this.xrTableRow83.Weight = 1;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeyendaFiscal.DisposicionFiscal")});
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.Text = "xrTableCell174";
            this.xrTableCell174.Weight = 2.0999998637683024;
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeyendaFiscal.Norma")});
            this.xrTableCell175.Multiline = true;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.Text = "xrTableCell175";
            this.xrTableCell175.Weight = 2.0999998402922193;
            // 
            // xrTableCell176
            // 
            this.xrTableCell176.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeyendaFiscal.TextoLeyenda")});
            this.xrTableCell176.Multiline = true;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.Text = "xrTableCell176";
            this.xrTableCell176.Weight = 3.33999850347248;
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
            this.xrTable23.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(3.289032F, 32.99999F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow82});
            this.xrTable23.SizeF = new System.Drawing.SizeF(753.9999F, 20F);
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
            this.xrTableRow82.Weight = 1;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Text = "Disposición Fiscal";
            this.xrTableCell165.Weight = 2.0999998637683024;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.Text = "Norma";
            this.xrTableCell172.Weight = 2.0999998402922193;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.Text = "Leyenda";
            this.xrTableCell173.Weight = 3.3399985034724797;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(3.28904F, 9.999974F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(753.9999F, 23F);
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
            this.DetailPfic.DataMember = "Pfic";
            this.DetailPfic.DataSource = this.dsXml1;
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
            this.xrTable26.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable26.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTable26.LocationFloat = new DevExpress.Utils.PointFloat(3.289032F, 0F);
            this.xrTable26.Name = "xrTable26";
            this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow85});
            this.xrTable26.SizeF = new System.Drawing.SizeF(754F, 20F);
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
            this.xrTableRow85.Weight = 1;
            // 
            // xrTableCell180
            // 
            this.xrTableCell180.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pfic.ClaveVehicular")});
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.Text = "xrTableCell180";
            this.xrTableCell180.Weight = 2.5100000000000002;
            // 
            // xrTableCell181
            // 
            this.xrTableCell181.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pfic.Placa")});
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.Text = "xrTableCell181";
            this.xrTableCell181.Weight = 2.5100000000000002;
            // 
            // xrTableCell182
            // 
            this.xrTableCell182.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pfic.RFCPF")});
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.Text = "xrTableCell182";
            this.xrTableCell182.Weight = 2.52;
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
            this.xrTable25.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable25.LocationFloat = new DevExpress.Utils.PointFloat(3.289047F, 32.99999F);
            this.xrTable25.Name = "xrTable25";
            this.xrTable25.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow84});
            this.xrTable25.SizeF = new System.Drawing.SizeF(754F, 20F);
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
            this.xrTableRow84.Weight = 1;
            // 
            // xrTableCell177
            // 
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.Text = "Clave Vehicular";
            this.xrTableCell177.Weight = 2.5099998492558004;
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.Text = "Placa";
            this.xrTableCell178.Weight = 2.5099999388838956;
            // 
            // xrTableCell179
            // 
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.Text = "R.F.C. persona física";
            this.xrTableCell179.Weight = 2.5199999066845233;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(3.28904F, 9.999974F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(753.9999F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Complemento para incluir leyendas fiscales";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailTpe
            // 
            this.DetailTpe.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11});
            this.DetailTpe.DataMember = "TuristaPasajeroExtranjero";
            this.DetailTpe.DataSource = this.dsXml1;
            this.DetailTpe.Level = 18;
            this.DetailTpe.Name = "DetailTpe";
            this.DetailTpe.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailTpe.Visible = false;
        }
    }
}
