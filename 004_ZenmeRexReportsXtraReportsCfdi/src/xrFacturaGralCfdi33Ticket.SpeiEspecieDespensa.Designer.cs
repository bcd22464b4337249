namespace ZenmeRex.Reports.XtraReports.Cfdi
{
	using System.Drawing;
	using System.Drawing.Printing;
	using DevExpress.XtraReports.UI;
	using System.Collections.Generic;

	public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Complement bands start hidden; Level 19–22 fixes their print order.
		/// </summary>
		private void InitializeComponentPart6()
		{
			this.xrTableCell202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell202.Weight = 2.5100002330964264;
			this.xrTableCell203.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.numeroCertificado")});
			this.xrTableCell203.Name = "xrTableCell203";
			this.xrTableCell203.StylePriority.UseTextAlignment = false;
			this.xrTableCell203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell203.Weight = 2.510000078043371;
			this.xrTableCell204.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.cadenaCDA")});
			this.xrTableCell204.Name = "xrTableCell204";
			this.xrTableCell204.StylePriority.UseTextAlignment = false;
			this.xrTableCell204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell204.Weight = 2.519998857857026;
			// 
			// xrTableRow96
			// 
			this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell213});
			this.xrTableRow96.Name = "xrTableRow96";
			this.xrTableRow96.Weight = 1;
			// 
			// xrTableCell213
			// 
			this.xrTableCell213.Name = "xrTableCell213";
			this.xrTableCell213.StyleName = "xrControlStyleTitulos";
			this.xrTableCell213.Text = "Ordenante";
			this.xrTableCell213.Weight = 7.5399991689968235;
			// 
			// xrTableRow97
			// 
			this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell214,
            this.xrTableCell215,
            this.xrTableCell216});
			this.xrTableRow97.Name = "xrTableRow97";
			this.xrTableRow97.Weight = 1;
			// 
			// xrTableCell214
			// 
			this.xrTableCell214.Name = "xrTableCell214";
			this.xrTableCell214.StyleName = "xrControlStyleTitulos";
			this.xrTableCell214.Text = "Banco emisor";
			this.xrTableCell214.Weight = 2.5100002330964264;
			// 
			// xrTableCell215
			// 
			this.xrTableCell215.Name = "xrTableCell215";
			this.xrTableCell215.StyleName = "xrControlStyleTitulos";
			this.xrTableCell215.Text = "Nombre";
			this.xrTableCell215.Weight = 2.510000078043371;
			// 
			// xrTableCell216
			// 
			this.xrTableCell216.Name = "xrTableCell216";
			this.xrTableCell216.StyleName = "xrControlStyleTitulos";
			this.xrTableCell216.Text = "Tipo de Cuenta";
			this.xrTableCell216.Weight = 2.519998857857026;
			// 
			// xrTableRow99
			// 
			this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell218,
            this.xrTableCell219,
            this.xrTableCell220});
			this.xrTableRow99.Name = "xrTableRow99";
			this.xrTableRow99.Weight = 1;
			// 
			// xrTableCell218
			// 
			this.xrTableCell218.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.BancoEmisor")});
			this.xrTableCell218.Multiline = true;
			this.xrTableCell218.Name = "xrTableCell218";
			this.xrTableCell218.StylePriority.UseTextAlignment = false;
			this.xrTableCell218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell218.Weight = 2.5100002330964264;
			// 
			// xrTableCell219
			// 
			this.xrTableCell219.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.Nombre")});
			this.xrTableCell219.Multiline = true;
			this.xrTableCell219.Name = "xrTableCell219";
			this.xrTableCell219.StylePriority.UseTextAlignment = false;
			this.xrTableCell219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell219.Weight = 2.510000078043371;
			// 
			// xrTableCell220
			// 
			this.xrTableCell220.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.TipoCuenta")});
			this.xrTableCell220.Multiline = true;
			this.xrTableCell220.Name = "xrTableCell220";
			this.xrTableCell220.StylePriority.UseTextAlignment = false;
			this.xrTableCell220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell220.Weight = 2.519998857857026;
			// 
			// xrTableRow100
			// 
			this.xrTableRow100.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell221,
            this.xrTableCell222,
            this.xrTableCell223});
			this.xrTableRow100.Name = "xrTableRow100";
			this.xrTableRow100.Weight = 1;
			// 
			// xrTableCell221
			// 
			this.xrTableCell221.Name = "xrTableCell221";
			this.xrTableCell221.StyleName = "xrControlStyleTitulos";
			this.xrTableCell221.Text = "Cuenta";
			this.xrTableCell221.Weight = 2.5100002330964264;
			// 
			// xrTableCell222
			// 
			this.xrTableCell222.Name = "xrTableCell222";
			this.xrTableCell222.StyleName = "xrControlStyleTitulos";
			this.xrTableCell222.Text = "R.F.C.";
			this.xrTableCell222.Weight = 2.510000078043371;
			// 
			// xrTableCell223
			// 
			this.xrTableCell223.Name = "xrTableCell223";
			this.xrTableCell223.Weight = 2.519998857857026;
			// 
			// xrTableRow98
			// 
			this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell211,
            this.xrTableCell212,
            this.xrTableCell217});
			this.xrTableRow98.Name = "xrTableRow98";
			this.xrTableRow98.Weight = 1;
			// 
			// xrTableCell211
			// 
			this.xrTableCell211.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.Cuenta")});
			this.xrTableCell211.Multiline = true;
			this.xrTableCell211.Name = "xrTableCell211";
			this.xrTableCell211.StylePriority.UseTextAlignment = false;
			this.xrTableCell211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell211.Weight = 2.5100002330964264;
			// 
			// xrTableCell212
			// 
			this.xrTableCell212.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.RFC")});
			this.xrTableCell212.Multiline = true;
			this.xrTableCell212.Name = "xrTableCell212";
			this.xrTableCell212.StylePriority.UseTextAlignment = false;
			this.xrTableCell212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell212.Weight = 2.510000078043371;
			// 
			// xrTableCell217
			// 
			this.xrTableCell217.Name = "xrTableCell217";
			this.xrTableCell217.Weight = 2.519998857857026;
			// 
			// xrTableRow101
			// 
			this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell225});
			this.xrTableRow101.Name = "xrTableRow101";
			this.xrTableRow101.Weight = 1;
			// 
			// xrTableCell225
			// 
			this.xrTableCell225.Name = "xrTableCell225";
			this.xrTableCell225.StyleName = "xrControlStyleTitulos";
			this.xrTableCell225.Text = "Beneficiario";
			this.xrTableCell225.Weight = 7.5399991689968235;
			// 
			// xrTableRow102
			// 
			this.xrTableRow102.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell227,
            this.xrTableCell228,
            this.xrTableCell229});
			this.xrTableRow102.Name = "xrTableRow102";
			this.xrTableRow102.Weight = 1;
			// 
			// xrTableCell227
			// 
			this.xrTableCell227.Name = "xrTableCell227";
			this.xrTableCell227.StyleName = "xrControlStyleTitulos";
			this.xrTableCell227.Text = "Banco receptor";
			this.xrTableCell227.Weight = 2.5100002330964264;
			// 
			// xrTableCell228
			// 
			this.xrTableCell228.Name = "xrTableCell228";
			this.xrTableCell228.StyleName = "xrControlStyleTitulos";
			this.xrTableCell228.Text = "Nombre";
			this.xrTableCell228.Weight = 2.510000078043371;
			// 
			// xrTableCell229
			// 
			this.xrTableCell229.Name = "xrTableCell229";
			this.xrTableCell229.StyleName = "xrControlStyleTitulos";
			this.xrTableCell229.Text = "Tipo de cuenta";
			this.xrTableCell229.Weight = 2.519998857857026;
			// 
			// xrTableRow103
			// 
			this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell230,
            this.xrTableCell231,
            this.xrTableCell232});
			this.xrTableRow103.Name = "xrTableRow103";
			this.xrTableRow103.Weight = 1;
			// 
			// xrTableCell230
			// 
			this.xrTableCell230.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.BancoReceptor")});
			this.xrTableCell230.Multiline = true;
			this.xrTableCell230.Name = "xrTableCell230";
			this.xrTableCell230.StylePriority.UseTextAlignment = false;
			this.xrTableCell230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell230.Weight = 2.5100002330964264;
			// 
			// xrTableCell231
			// 
			this.xrTableCell231.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.Nombre")});
			this.xrTableCell231.Multiline = true;
			this.xrTableCell231.Name = "xrTableCell231";
			this.xrTableCell231.StylePriority.UseTextAlignment = false;
			this.xrTableCell231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell231.Weight = 2.510000078043371;
			// 
			// xrTableCell232
			// 
			this.xrTableCell232.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.TipoCuenta")});
			this.xrTableCell232.Multiline = true;
			this.xrTableCell232.Name = "xrTableCell232";
			this.xrTableCell232.StylePriority.UseTextAlignment = false;
			this.xrTableCell232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell232.Weight = 2.519998857857026;
			// 
			// xrTableRow104
			// 
			this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell224,
            this.xrTableCell226,
            this.xrTableCell233});
			this.xrTableRow104.Name = "xrTableRow104";
			this.xrTableRow104.Weight = 1;
			// 
			// xrTableCell224
			// 
			this.xrTableCell224.Name = "xrTableCell224";
			this.xrTableCell224.StyleName = "xrControlStyleTitulos";
			this.xrTableCell224.Text = "Cuenta";
			this.xrTableCell224.Weight = 2.5100002330964264;
			// 
			// xrTableCell226
			// 
			this.xrTableCell226.Name = "xrTableCell226";
			this.xrTableCell226.StyleName = "xrControlStyleTitulos";
			this.xrTableCell226.Text = "R.F.C.";
			this.xrTableCell226.Weight = 2.510000078043371;
			// 
			// xrTableCell233
			// 
			this.xrTableCell233.Name = "xrTableCell233";
			this.xrTableCell233.StyleName = "xrControlStyleTitulos";
			this.xrTableCell233.Text = "Concepto";
			this.xrTableCell233.Weight = 2.519998857857026;
			// 
			// xrTableRow105
			// 
			this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell234,
            this.xrTableCell235,
            this.xrTableCell236});
			this.xrTableRow105.Name = "xrTableRow105";
			this.xrTableRow105.Weight = 1;
			// 
			// xrTableCell234
			// 
			this.xrTableCell234.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.Cuenta")});
			this.xrTableCell234.Multiline = true;
			this.xrTableCell234.Name = "xrTableCell234";
			this.xrTableCell234.StylePriority.UseTextAlignment = false;
			this.xrTableCell234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell234.Weight = 2.5100002330964264;
			// 
			// xrTableCell235
			// 
			this.xrTableCell235.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.RFC")});
			this.xrTableCell235.Multiline = true;
			this.xrTableCell235.Name = "xrTableCell235";
			this.xrTableCell235.StylePriority.UseTextAlignment = false;
			this.xrTableCell235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell235.Weight = 2.510000078043371;
			// 
			// xrTableCell236
			// 
			this.xrTableCell236.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.Concepto")});
			this.xrTableCell236.Multiline = true;
			this.xrTableCell236.Name = "xrTableCell236";
			this.xrTableCell236.StylePriority.UseTextAlignment = false;
			this.xrTableCell236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell236.Weight = 2.519998857857026;
			// 
			// xrTableRow106
			// 
			this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell237,
            this.xrTableCell238,
            this.xrTableCell239});
			this.xrTableRow106.Name = "xrTableRow106";
			this.xrTableRow106.Weight = 1;
			// 
			// xrTableCell237
			// 
			this.xrTableCell237.Name = "xrTableCell237";
			this.xrTableCell237.StyleName = "xrControlStyleTitulos";
			this.xrTableCell237.Text = "IVA";
			this.xrTableCell237.Weight = 2.5100002330964264;
			// 
			// xrTableCell238
			// 
			this.xrTableCell238.Name = "xrTableCell238";
			this.xrTableCell238.StyleName = "xrControlStyleTitulos";
			this.xrTableCell238.Text = "Monto";
			this.xrTableCell238.Weight = 2.510000078043371;
			// 
			// xrTableCell239
			// 
			this.xrTableCell239.Name = "xrTableCell239";
			this.xrTableCell239.Weight = 2.519998857857026;
			// 
			// xrTableRow107
			// 
			this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell240,
            this.xrTableCell241,
            this.xrTableCell242});
			this.xrTableRow107.Name = "xrTableRow107";
			this.xrTableRow107.Weight = 1;
			// 
			// xrTableCell240
			// 
			this.xrTableCell240.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.IVA")});
			this.xrTableCell240.Multiline = true;
			this.xrTableCell240.Name = "xrTableCell240";
			this.xrTableCell240.StylePriority.UseTextAlignment = false;
			this.xrTableCell240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell240.Weight = 2.5100002330964264;
			// 
			// xrTableCell241
			// 
			this.xrTableCell241.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.MontoPago")});
			this.xrTableCell241.Multiline = true;
			this.xrTableCell241.Name = "xrTableCell241";
			this.xrTableCell241.StylePriority.UseTextAlignment = false;
			this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell241.Weight = 2.510000078043371;
			// 
			// xrTableCell242
			// 
			this.xrTableCell242.Name = "xrTableCell242";
			this.xrTableCell242.Weight = 2.519998857857026;
			// 
			// GroupHeader6
			// 
			this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8});
			this.GroupHeader6.HeightF = 33.0001F;
			this.GroupHeader6.Name = "GroupHeader6";
			// 
			// xrLabel8
			// 
			this.xrLabel8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel8.SizeF = new System.Drawing.SizeF(786.9809F, 23F);
			this.xrLabel8.StylePriority.UseFont = false;
			this.xrLabel8.StylePriority.UseTextAlignment = false;
			this.xrLabel8.Text = "Complemento para el uso de SPEI Tercero a Tercero";
			this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// DetailCFDIRegistroFiscal
			// 
			this.DetailCFDIRegistroFiscal.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail13});
			this.DetailCFDIRegistroFiscal.DataSource = this.bindingSource1;
			this.DetailCFDIRegistroFiscal.Expanded = false;
			this.DetailCFDIRegistroFiscal.Level = 19;
			this.DetailCFDIRegistroFiscal.Name = "DetailCFDIRegistroFiscal";
			this.DetailCFDIRegistroFiscal.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.DetailCFDIRegistroFiscal.Visible = false;
			// 
			// Detail13
			// 
			this.Detail13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable29,
            this.xrLabel9});
			this.Detail13.HeightF = 73.00002F;
			this.Detail13.Name = "Detail13";
			// 
			// xrTable29
			// 
			this.xrTable29.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable29.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.00002F);
			this.xrTable29.Name = "xrTable29";
			this.xrTable29.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow108,
            this.xrTableRow109});
			this.xrTable29.SizeF = new System.Drawing.SizeF(300.7031F, 40F);
			this.xrTable29.StylePriority.UseBorders = false;
			// 
			// xrTableRow108
			// 
			this.xrTableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell243});
			this.xrTableRow108.Name = "xrTableRow108";
			this.xrTableRow108.Weight = 1;
			// 
			// xrTableCell243
			// 
			this.xrTableCell243.Name = "xrTableCell243";
			this.xrTableCell243.StyleName = "xrControlStyleTitulos";
			this.xrTableCell243.Text = "Folio";
			this.xrTableCell243.Weight = 7.539998779296875;
			// 
			// xrTableRow109
			// 
			this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell246});
			this.xrTableRow109.Name = "xrTableRow109";
			this.xrTableRow109.Weight = 1;
			// 
			// xrTableCell246
			// 
			this.xrTableCell246.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CfdiRegistroFiscal.Folio")});
			this.xrTableCell246.Multiline = true;
			this.xrTableCell246.Name = "xrTableCell246";
			this.xrTableCell246.StylePriority.UseTextAlignment = false;
			this.xrTableCell246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell246.Weight = 7.539998779296875;
			// 
			// xrLabel9
			// 
			this.xrLabel9.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00002F);
			this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel9.SizeF = new System.Drawing.SizeF(300.7034F, 23F);
			this.xrLabel9.StylePriority.UseFont = false;
			this.xrLabel9.StylePriority.UseTextAlignment = false;
			this.xrLabel9.Text = "Complemento para incluir los datos de identificación de los CFDIs generados en Reg" +
    "istro Fiscal";
			this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// DetailPagoEnEspecie
			// 
			this.DetailPagoEnEspecie.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail14});
			this.DetailPagoEnEspecie.DataSource = this.bindingSource1;
			this.DetailPagoEnEspecie.Expanded = false;
			this.DetailPagoEnEspecie.Level = 20;
			this.DetailPagoEnEspecie.Name = "DetailPagoEnEspecie";
			this.DetailPagoEnEspecie.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.DetailPagoEnEspecie.Visible = false;
			// 
			// Detail14
			// 
			this.Detail14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable30,
            this.xrLabel10});
			this.Detail14.HeightF = 128.0001F;
			this.Detail14.Name = "Detail14";
			// 
			// xrTable30
			// 
			this.xrTable30.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable30.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 28.00013F);
			this.xrTable30.Name = "xrTable30";
			this.xrTable30.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow110,
            this.xrTableRow111,
            this.xrTableRow113,
            this.xrTableRow112});
			this.xrTable30.SizeF = new System.Drawing.SizeF(786.981F, 99.99999F);
			this.xrTable30.StylePriority.UseBorders = false;
			// 
			// xrTableRow110
			// 
			this.xrTableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell244,
            this.xrTableCell245,
            this.xrTableCell247});
			this.xrTableRow110.Name = "xrTableRow110";
			this.xrTableRow110.Weight = 1;
			// 
			// xrTableCell244
			// 
			this.xrTableCell244.Name = "xrTableCell244";
			this.xrTableCell244.StyleName = "xrControlStyleTitulos";
			this.xrTableCell244.Text = "Clave al Padrón de Instituciones Culturales ";
			this.xrTableCell244.Weight = 0.9986740028136081;
			// 
			// xrTableCell245
			// 
			this.xrTableCell245.Name = "xrTableCell245";
			this.xrTableCell245.StyleName = "xrControlStyleTitulos";
			this.xrTableCell245.Text = "Número de folio de la solicitud de donación";
			this.xrTableCell245.Weight = 0.9986740028136081;
			// 
			// xrTableCell247
			// 
			this.xrTableCell247.Multiline = true;
			this.xrTableCell247.Name = "xrTableCell247";
			this.xrTableCell247.StyleName = "xrControlStyleTitulos";
			this.xrTableCell247.Text = "Nombre de la pieza de arte\r";
			this.xrTableCell247.Weight = 1.0026519943727839;
			// 
			// xrTableRow111
			// 
			this.xrTableRow111.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell248,
            this.xrTableCell249,
            this.xrTableCell250});
			this.xrTableRow111.Name = "xrTableRow111";
			this.xrTableRow111.Weight = 1;
			// 
			// xrTableCell248
			// 
			this.xrTableCell248.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.CvePIC")});
			this.xrTableCell248.Name = "xrTableCell248";
			this.xrTableCell248.StylePriority.UseTextAlignment = false;
			this.xrTableCell248.Text = "xrTableCell248";
			this.xrTableCell248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell248.Weight = 0.9986740028136081;
			// 
			// xrTableCell249
			// 
			this.xrTableCell249.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.FolioSolDon")});
			this.xrTableCell249.Name = "xrTableCell249";
			this.xrTableCell249.StylePriority.UseTextAlignment = false;
			this.xrTableCell249.Text = "xrTableCell249";
			this.xrTableCell249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell249.Weight = 0.9986740028136081;
			// 
			// xrTableCell250
			// 
			this.xrTableCell250.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtNombre")});
			this.xrTableCell250.Name = "xrTableCell250";
			this.xrTableCell250.StylePriority.UseTextAlignment = false;
			this.xrTableCell250.Text = "xrTableCell250";
			this.xrTableCell250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell250.Weight = 1.0026519943727839;
			// 
			// xrTableRow113
			// 
			this.xrTableRow113.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell254,
            this.xrTableCell255,
            this.xrTableCell256});
			this.xrTableRow113.Name = "xrTableRow113";
			this.xrTableRow113.Weight = 1;
			// 
			// xrTableCell254
			// 
			this.xrTableCell254.Name = "xrTableCell254";
			this.xrTableCell254.StyleName = "xrControlStyleTitulos";
			this.xrTableCell254.StylePriority.UseTextAlignment = false;
			this.xrTableCell254.Text = "Técnica de producción de la pieza de arte";
			this.xrTableCell254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell254.Weight = 0.9986740028136081;
			// 
			// xrTableCell255
			// 
			this.xrTableCell255.Multiline = true;
			this.xrTableCell255.Name = "xrTableCell255";
			this.xrTableCell255.StyleName = "xrControlStyleTitulos";
			this.xrTableCell255.Text = "Año de producción de la pieza de arte\r";
			this.xrTableCell255.Weight = 0.9986740028136081;
			// 
			// xrTableCell256
			// 
			this.xrTableCell256.Multiline = true;
			this.xrTableCell256.Name = "xrTableCell256";
			this.xrTableCell256.StyleName = "xrControlStyleTitulos";
			this.xrTableCell256.Text = "Dimensiones de la pieza de arte\r";
			this.xrTableCell256.Weight = 1.0026519943727839;
			// 
			// xrTableRow112
			// 
			this.xrTableRow112.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell251,
            this.xrTableCell252,
            this.xrTableCell253});
			this.xrTableRow112.Name = "xrTableRow112";
			this.xrTableRow112.Weight = 1;
			// 
			// xrTableCell251
			// 
			this.xrTableCell251.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtTecn")});
			this.xrTableCell251.Name = "xrTableCell251";
			this.xrTableCell251.StylePriority.UseTextAlignment = false;
			this.xrTableCell251.Text = "xrTableCell251";
			this.xrTableCell251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell251.Weight = 0.9986740028136081;
			// 
			// xrTableCell252
			// 
			this.xrTableCell252.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtAProd")});
			this.xrTableCell252.Name = "xrTableCell252";
			this.xrTableCell252.StylePriority.UseTextAlignment = false;
			this.xrTableCell252.Text = "xrTableCell252";
			this.xrTableCell252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell252.Weight = 0.9986740028136081;
			// 
			// xrTableCell253
			// 
			this.xrTableCell253.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtDim")});
			this.xrTableCell253.Name = "xrTableCell253";
			this.xrTableCell253.StylePriority.UseTextAlignment = false;
			this.xrTableCell253.Text = "xrTableCell253";
			this.xrTableCell253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell253.Weight = 1.0026519943727839;
			// 
			// xrLabel10
			// 
			this.xrLabel10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 5.000051F);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel10.SizeF = new System.Drawing.SizeF(786.981F, 23F);
			this.xrLabel10.StylePriority.UseFont = false;
			this.xrLabel10.StylePriority.UseTextAlignment = false;
			this.xrLabel10.Text = "Complemento de comprobantes fiscales por la donación en la facilidad fiscal de Pag" +
    "o en Especie";
			this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// DetailValeDespensa
			// 
			this.DetailValeDespensa.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail15,
            this.DetailReport,
            this.GroupHeader7});
			this.DetailValeDespensa.DataSource = this.bindingSource1;
			this.DetailValeDespensa.Expanded = false;
			this.DetailValeDespensa.Level = 21;
			this.DetailValeDespensa.Name = "DetailValeDespensa";
			this.DetailValeDespensa.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.DetailValeDespensa.Visible = false;
			// 
			// Detail15
			// 
			this.Detail15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable31});
			this.Detail15.HeightF = 40F;
			this.Detail15.Name = "Detail15";
			// 
			// xrTable31
			// 
			this.xrTable31.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable31.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable31.Name = "xrTable31";
			this.xrTable31.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow114,
            this.xrTableRow115});
			this.xrTable31.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			this.xrTable31.StylePriority.UseBorders = false;
			// 
			// xrTableRow114
			// 
			this.xrTableRow114.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell257,
            this.xrTableCell258,
            this.xrTableCell260,
            this.xrTableCell259});
			this.xrTableRow114.Name = "xrTableRow114";
			this.xrTableRow114.Weight = 1;
			// 
			// xrTableCell257
			// 
			this.xrTableCell257.Name = "xrTableCell257";
			this.xrTableCell257.StyleName = "xrControlStyleTitulos";
			this.xrTableCell257.Text = "Tipo de operación";
			this.xrTableCell257.Weight = 1.8849998878863499;
			// 
			// xrTableCell258
			// 
			this.xrTableCell258.Name = "xrTableCell258";
			this.xrTableCell258.StyleName = "xrControlStyleTitulos";
			this.xrTableCell258.Text = "Registro patronal";
			this.xrTableCell258.Weight = 1.8849999641803137;
			// 
			// xrTableCell260
			// 
			this.xrTableCell260.Name = "xrTableCell260";
			this.xrTableCell260.StyleName = "xrControlStyleTitulos";
			this.xrTableCell260.Text = "Número de cuenta";
			this.xrTableCell260.Weight = 1.884999997672794;
			// 
			// xrTableCell259
			// 
			this.xrTableCell259.Name = "xrTableCell259";
			this.xrTableCell259.StyleName = "xrControlStyleTitulos";
			this.xrTableCell259.Text = "Total";
			this.xrTableCell259.Weight = 1.8850035071941362;
			// 
			// xrTableRow115
			// 
			this.xrTableRow115.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell261,
            this.xrTableCell262,
            this.xrTableCell263,
            this.xrTableCell264});
			this.xrTableRow115.Name = "xrTableRow115";
			this.xrTableRow115.Weight = 1;
			// 
			// xrTableCell261
			// 
			this.xrTableCell261.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.tipoOperacion")});
			this.xrTableCell261.Name = "xrTableCell261";
			this.xrTableCell261.StylePriority.UseTextAlignment = false;
			this.xrTableCell261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell261.Weight = 1.8849998878863499;
			// 
			// xrTableCell262
			// 
			this.xrTableCell262.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.registroPatronal")});
			this.xrTableCell262.Name = "xrTableCell262";
			this.xrTableCell262.StylePriority.UseTextAlignment = false;
			this.xrTableCell262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell262.Weight = 1.8849999641803137;
			// 
			// xrTableCell263
			// 
			this.xrTableCell263.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.numeroDeCuenta")});
			this.xrTableCell263.Name = "xrTableCell263";
			this.xrTableCell263.StylePriority.UseTextAlignment = false;
			this.xrTableCell263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell263.Weight = 1.884999997672794;
			// 
			// xrTableCell264
			// 
			this.xrTableCell264.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.total")});
			this.xrTableCell264.Name = "xrTableCell264";
			this.xrTableCell264.StylePriority.UseTextAlignment = false;
			this.xrTableCell264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell264.Weight = 1.8850035071941362;
			// 
			// DetailReport
			// 
			this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail16});
			this.DetailReport.DataSource = this.bindingSource1;
			this.DetailReport.Level = 0;
			this.DetailReport.Name = "DetailReport";
			// 
			// Detail16
			// 
			this.Detail16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable32});
			this.Detail16.HeightF = 89.58334F;
			this.Detail16.Name = "Detail16";
			// 
			// xrTable32
			// 
			this.xrTable32.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable32.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable32.Name = "xrTable32";
			this.xrTable32.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow116,
            this.xrTableRow117,
            this.xrTableRow118,
            this.xrTableRow119});
			this.xrTable32.SizeF = new System.Drawing.SizeF(786.981F, 80F);
			this.xrTable32.StylePriority.UseBorders = false;
			// 
			// xrTableRow116
			// 
			this.xrTableRow116.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell265,
            this.xrTableCell266,
            this.xrTableCell268,
            this.xrTableCell267});
			this.xrTableRow116.Name = "xrTableRow116";
			this.xrTableRow116.Weight = 1;
			// 
			// xrTableCell265
			// 
			this.xrTableCell265.Name = "xrTableCell265";
			this.xrTableCell265.StyleName = "xrControlStyleTitulos";
			this.xrTableCell265.Text = "Identificador";
			this.xrTableCell265.Weight = 1.8849963378906252;
			// 
			// xrTableCell266
			// 
			this.xrTableCell266.Name = "xrTableCell266";
			this.xrTableCell266.StyleName = "xrControlStyleTitulos";
			this.xrTableCell266.Text = "Fecha";
			this.xrTableCell266.Weight = 1.8849998474121092;
			// 
			// xrTableCell268
			// 
			this.xrTableCell268.Name = "xrTableCell268";
			this.xrTableCell268.StyleName = "xrControlStyleTitulos";
			this.xrTableCell268.Text = "R.F.C.";
			this.xrTableCell268.Weight = 1.8850007629394532;
			// 
			// xrTableCell267
			// 
			this.xrTableCell267.Name = "xrTableCell267";
			this.xrTableCell267.StyleName = "xrControlStyleTitulos";
			this.xrTableCell267.Text = "CURP";
			this.xrTableCell267.Weight = 1.8850024414062494;
			// 
			// xrTableRow117
			// 
			this.xrTableRow117.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell269,
            this.xrTableCell270,
            this.xrTableCell271,
            this.xrTableCell272});
			this.xrTableRow117.Name = "xrTableRow117";
			this.xrTableRow117.Weight = 1;
			// 
			// xrTableCell269
			// 
			this.xrTableCell269.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.identificador")});
			this.xrTableCell269.Name = "xrTableCell269";
			this.xrTableCell269.StylePriority.UseTextAlignment = false;
			this.xrTableCell269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell269.Weight = 1.8849963378906252;
			// 
			// xrTableCell270
			// 
			this.xrTableCell270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.fecha", "{0:dd/MM/yyyy}")});
			this.xrTableCell270.Name = "xrTableCell270";
			this.xrTableCell270.StylePriority.UseTextAlignment = false;
			this.xrTableCell270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell270.Weight = 1.8849998474121092;
			// 
			// xrTableCell271
			// 
			this.xrTableCell271.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.rfc")});
			this.xrTableCell271.Name = "xrTableCell271";
			this.xrTableCell271.StylePriority.UseTextAlignment = false;
			this.xrTableCell271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell271.Weight = 1.8850007629394532;
			// 
			// xrTableCell272
			// 
			this.xrTableCell272.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.curp")});
			this.xrTableCell272.Name = "xrTableCell272";
			this.xrTableCell272.StylePriority.UseTextAlignment = false;
			this.xrTableCell272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell272.Weight = 1.8850024414062494;
			// 
			// xrTableRow118
			// 
			this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell273,
            this.xrTableCell275,
            this.xrTableCell276});
			this.xrTableRow118.Name = "xrTableRow118";
			this.xrTableRow118.Weight = 1;
			// 
			// xrTableCell273
			// 
			this.xrTableCell273.Name = "xrTableCell273";
			this.xrTableCell273.StyleName = "xrControlStyleTitulos";
			this.xrTableCell273.Text = "Nombre";
			this.xrTableCell273.Weight = 3.769996337890625;
			// 
			// xrTableCell275
			// 
			this.xrTableCell275.Name = "xrTableCell275";
			this.xrTableCell275.StyleName = "xrControlStyleTitulos";
			this.xrTableCell275.Text = "Número de Seguro Social";
			this.xrTableCell275.Weight = 1.8850006103515626;
			// 
			// xrTableCell276
			// 
			this.xrTableCell276.Name = "xrTableCell276";
			this.xrTableCell276.StyleName = "xrControlStyleTitulos";
			this.xrTableCell276.Text = "Importe";
			this.xrTableCell276.Weight = 1.8850024414062494;
			// 
			// xrTableRow119
			// 
			this.xrTableRow119.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell277,
            this.xrTableCell279,
            this.xrTableCell280});
			this.xrTableRow119.Name = "xrTableRow119";
			this.xrTableRow119.Weight = 1;
			// 
			// xrTableCell277
			// 
			this.xrTableCell277.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.nombre")});
			this.xrTableCell277.Name = "xrTableCell277";
			this.xrTableCell277.StylePriority.UseTextAlignment = false;
			this.xrTableCell277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell277.Weight = 3.769996337890625;
			// 
			// xrTableCell279
			// 
			this.xrTableCell279.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.numSeguridadSocial")});
			this.xrTableCell279.Name = "xrTableCell279";
			this.xrTableCell279.StylePriority.UseTextAlignment = false;
			this.xrTableCell279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell279.Weight = 1.8850006103515626;
			// 
			// xrTableCell280
			// 
			this.xrTableCell280.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.importe")});
			this.xrTableCell280.Name = "xrTableCell280";
			this.xrTableCell280.StylePriority.UseTextAlignment = false;
			this.xrTableCell280.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell280.Weight = 1.8850024414062494;
			// 
			// GroupHeader7
			// 
			this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11});
			this.GroupHeader7.HeightF = 39.66667F;
			this.GroupHeader7.Name = "GroupHeader7";
			// 
			// xrLabel11
			// 
			this.xrLabel11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrLabel11.Multiline = true;
			this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel11.SizeF = new System.Drawing.SizeF(786.9809F, 39.66667F);
			this.xrLabel11.StylePriority.UseFont = false;
			this.xrLabel11.StylePriority.UseTextAlignment = false;
			this.xrLabel11.Text = "Complemento para integrar la información emitida por un prestador de servicios de" +
    " monedero electrónico de vales de despensa";
			this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// DetailParcialConstruccion
			// 
			this.DetailParcialConstruccion.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail17});
			this.DetailParcialConstruccion.DataSource = this.bindingSource1;
			this.DetailParcialConstruccion.Expanded = false;
			this.DetailParcialConstruccion.Level = 22;
			this.DetailParcialConstruccion.Name = "DetailParcialConstruccion";
			this.DetailParcialConstruccion.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.DetailParcialConstruccion.Visible = false;
			// 
			// Detail17
			// 
			this.Detail17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable33,
            this.xrLabel12});
			this.Detail17.HeightF = 183.0002F;
			this.Detail17.Name = "Detail17";
			// 
			// xrTable33
			// 
			this.xrTable33.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable33.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 33.00018F);
			this.xrTable33.Name = "xrTable33";
			this.xrTable33.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow120,
            this.xrTableRow121,
            this.xrTableRow122,
            this.xrTableRow123,
            this.xrTableRow124,
            this.xrTableRow125});
			this.xrTable33.SizeF = new System.Drawing.SizeF(786.981F, 150F);
			this.xrTable33.StylePriority.UseBorders = false;
			// 
			// xrTableRow120
			// 
			this.xrTableRow120.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell274,
            this.xrTableCell278});
			this.xrTableRow120.Name = "xrTableRow120";
			this.xrTableRow120.Weight = 1;
			// 
			// xrTableCell274
			// 
			this.xrTableCell274.Multiline = true;
			this.xrTableCell274.Name = "xrTableCell274";
			this.xrTableCell274.StyleName = "xrControlStyleTitulos";
			this.xrTableCell274.Text = "Número de permiso, licencia o autorización de construcción";
			this.xrTableCell274.Weight = 3.7700001737347777;
			// 
			// xrTableCell278
			// 
			this.xrTableCell278.Name = "xrTableCell278";
			this.xrTableCell278.StyleName = "xrControlStyleTitulos";
			this.xrTableCell278.Text = "Referencia";
			this.xrTableCell278.Weight = 3.769998910737878;
			// 
			// xrTableRow121
			// 
			this.xrTableRow121.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell281,
            this.xrTableCell282});
			this.xrTableRow121.Name = "xrTableRow121";
			this.xrTableRow121.Weight = 1;
			// 
			// xrTableCell281
			// 
			this.xrTableCell281.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.NumPerLicoAut")});
			this.xrTableCell281.Name = "xrTableCell281";
			this.xrTableCell281.StylePriority.UseTextAlignment = false;
			this.xrTableCell281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell281.Weight = 3.7700001737347777;
			// 
			// xrTableCell282
			// 
			this.xrTableCell282.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Referencia")});
			this.xrTableCell282.Name = "xrTableCell282";
			this.xrTableCell282.StylePriority.UseTextAlignment = false;
			this.xrTableCell282.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell282.Weight = 3.769998910737878;
			// 
			// xrTableRow122
			// 
			this.xrTableRow122.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell285,
            this.xrTableCell283,
            this.xrTableCell286,
            this.xrTableCell284});
			this.xrTableRow122.Name = "xrTableRow122";
			this.xrTableRow122.Weight = 1;
			// 
			// xrTableCell285
			// 
			this.xrTableCell285.Name = "xrTableCell285";
			this.xrTableCell285.StyleName = "xrControlStyleTitulos";
			this.xrTableCell285.Text = "Calle";
			this.xrTableCell285.Weight = 1.8850000868673888;
			// 
			// xrTableCell283
			// 
			this.xrTableCell283.Name = "xrTableCell283";
			this.xrTableCell283.StyleName = "xrControlStyleTitulos";
			this.xrTableCell283.Text = "Número Exterior";
			this.xrTableCell283.Weight = 1.8850000868673888;
			// 
			// xrTableCell286
			// 
			this.xrTableCell286.Name = "xrTableCell286";
			this.xrTableCell286.StyleName = "xrControlStyleTitulos";
			this.xrTableCell286.Text = "Número Interior";
			this.xrTableCell286.Weight = 1.884999455368939;
			// 
			// xrTableCell284
			// 
			this.xrTableCell284.Name = "xrTableCell284";
		}
	}
}
