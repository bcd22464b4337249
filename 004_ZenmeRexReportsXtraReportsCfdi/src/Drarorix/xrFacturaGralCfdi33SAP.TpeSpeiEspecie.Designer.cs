#pragma warning disable 1591

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix {
    using LandaNia;
    using System.Collections.Generic;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrintingLinks;
    
    
    public partial class xrFacturaGralCfdi33SAP : DevExpress.XtraReports.UI.XtraReport {
		private void InitializeComponentPart8() {
				//
				// xrLabel6
				//
				this.xrLabel6.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
				this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
				this.xrLabel6.Name = "xrLabel6";
				this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrLabel6.SizeF = new System.Drawing.SizeF(786.9809F, 23F);
				this.xrLabel6.StylePriority.UseFont = false;
				this.xrLabel6.StylePriority.UseTextAlignment = false;
				this.xrLabel6.Text = "Complemento para incluir leyendas fiscales";
				this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				// 
				// DetailTpe
				// 
				this.DetailTpe.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11});
				this.DetailTpe.DataSource = this.bindingSource1;
				this.DetailTpe.Expanded = false;
				this.DetailTpe.Level = 18;
				this.DetailTpe.Name = "DetailTpe";
				this.DetailTpe.ReportPrintOptions.PrintOnEmptyDataSource = false;
				this.DetailTpe.Visible = false;
				// 
				// Detail11
				// 
				this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.xrTable27});
				this.Detail11.HeightF = 143.0001F;
				this.Detail11.Name = "Detail11";
				// 
				// xrLabel7
				// 
				this.xrLabel7.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
				this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
				this.xrLabel7.Name = "xrLabel7";
				this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrLabel7.SizeF = new System.Drawing.SizeF(786.981F, 23F);
				this.xrLabel7.StylePriority.UseFont = false;
				this.xrLabel7.StylePriority.UseTextAlignment = false;
				this.xrLabel7.Text = "Complemento para el manejo de datos de Turista Pasajero Extranjero";
				this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				// 
				// xrTable27
				// 
				this.xrTable27.Borders = DevExpress.XtraPrinting.BorderSide.All;
				this.xrTable27.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 23.00008F);
				this.xrTable27.Name = "xrTable27";
				this.xrTable27.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow86,
            this.xrTableRow88,
            this.xrTableRow90,
            this.xrTableRow87,
            this.xrTableRow91,
            this.xrTableRow89});
				this.xrTable27.SizeF = new System.Drawing.SizeF(786.9809F, 120F);
				this.xrTable27.StylePriority.UseBorders = false;
				// 
				// xrTableRow86
				// 
				this.xrTableRow86.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell183,
            this.xrTableCell184});
				this.xrTableRow86.Name = "xrTableRow86";
				this.xrTableRow86.Weight = 1D;
				// 
				// xrTableCell183
				// 
				this.xrTableCell183.Name = "xrTableCell183";
				this.xrTableCell183.StyleName = "xrControlStyleTitulos";
				this.xrTableCell183.Text = "Fecha de tránsito";
				this.xrTableCell183.Weight = 3.7696085261106975D;
				// 
				// xrTableCell184
				// 
				this.xrTableCell184.Name = "xrTableCell184";
				this.xrTableCell184.StyleName = "xrControlStyleTitulos";
				this.xrTableCell184.Text = "Tipo de tránsito";
				this.xrTableCell184.Weight = 3.7696085261106975D;
				// 
				// xrTableRow88
				// 
				this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell187,
            this.xrTableCell188});
				this.xrTableRow88.Name = "xrTableRow88";
				this.xrTableRow88.Weight = 1D;
				// 
				// xrTableCell187
				// 
				this.xrTableCell187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.fechadeTransito")});
				this.xrTableCell187.Multiline = true;
				this.xrTableCell187.Name = "xrTableCell187";
				this.xrTableCell187.StylePriority.UseTextAlignment = false;
				this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell187.Weight = 3.7696085261106975D;
				// 
				// xrTableCell188
				// 
				this.xrTableCell188.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.TipoTransito")});
				this.xrTableCell188.Name = "xrTableCell188";
				this.xrTableCell188.StylePriority.UseTextAlignment = false;
				this.xrTableCell188.Text = "xrTableCell188";
				this.xrTableCell188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell188.Weight = 3.7696085261106975D;
				// 
				// xrTableRow90
				// 
				this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell185,
            this.xrTableCell199,
            this.xrTableCell200});
				this.xrTableRow90.Name = "xrTableRow90";
				this.xrTableRow90.Weight = 1D;
				// 
				// xrTableCell185
				// 
				this.xrTableCell185.Name = "xrTableCell185";
				this.xrTableCell185.StyleName = "xrControlStyleTitulos";
				this.xrTableCell185.Text = "Vía";
				this.xrTableCell185.Weight = 2.510000450774715D;
				// 
				// xrTableCell199
				// 
				this.xrTableCell199.Name = "xrTableCell199";
				this.xrTableCell199.StyleName = "xrControlStyleTitulos";
				this.xrTableCell199.Text = "Tipo de Id";
				this.xrTableCell199.Weight = 2.510000450774715D;
				// 
				// xrTableCell200
				// 
				this.xrTableCell200.Name = "xrTableCell200";
				this.xrTableCell200.StyleName = "xrControlStyleTitulos";
				this.xrTableCell200.Text = "Número de Id";
				this.xrTableCell200.Weight = 2.5192161506719644D;
				// 
				// xrTableRow87
				// 
				this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell186,
            this.xrTableCell189,
            this.xrTableCell190});
				this.xrTableRow87.Name = "xrTableRow87";
				this.xrTableRow87.Weight = 1D;
				// 
				// xrTableCell186
				// 
				this.xrTableCell186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.Via")});
				this.xrTableCell186.Name = "xrTableCell186";
				this.xrTableCell186.StylePriority.UseTextAlignment = false;
				this.xrTableCell186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell186.Weight = 2.510000450774715D;
				// 
				// xrTableCell189
				// 
				this.xrTableCell189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.TipoId")});
				this.xrTableCell189.Name = "xrTableCell189";
				this.xrTableCell189.StylePriority.UseTextAlignment = false;
				this.xrTableCell189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell189.Weight = 2.510000450774715D;
				// 
				// xrTableCell190
				// 
				this.xrTableCell190.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.NumeroId")});
				this.xrTableCell190.Name = "xrTableCell190";
				this.xrTableCell190.StylePriority.UseTextAlignment = false;
				this.xrTableCell190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell190.Weight = 2.5192161506719644D;
				// 
				// xrTableRow91
				// 
				this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell194,
            this.xrTableCell195,
            this.xrTableCell196});
				this.xrTableRow91.Name = "xrTableRow91";
				this.xrTableRow91.Weight = 1D;
				// 
				// xrTableCell194
				// 
				this.xrTableCell194.Name = "xrTableCell194";
				this.xrTableCell194.StyleName = "xrControlStyleTitulos";
				this.xrTableCell194.Text = "Nacionalidad";
				this.xrTableCell194.Weight = 2.510000450774715D;
				// 
				// xrTableCell195
				// 
				this.xrTableCell195.Name = "xrTableCell195";
				this.xrTableCell195.StyleName = "xrControlStyleTitulos";
				this.xrTableCell195.Text = "Empresa de transporte";
				this.xrTableCell195.Weight = 2.510000450774715D;
				// 
				// xrTableCell196
				// 
				this.xrTableCell196.Name = "xrTableCell196";
				this.xrTableCell196.StyleName = "xrControlStyleTitulos";
				this.xrTableCell196.Text = "Id de transporte";
				this.xrTableCell196.Weight = 2.5192161506719644D;
				// 
				// xrTableRow89
				// 
				this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell191,
            this.xrTableCell192,
            this.xrTableCell193});
				this.xrTableRow89.Name = "xrTableRow89";
				this.xrTableRow89.Weight = 1D;
				// 
				// xrTableCell191
				// 
				this.xrTableCell191.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.Nacionalidad")});
				this.xrTableCell191.Name = "xrTableCell191";
				this.xrTableCell191.StylePriority.UseTextAlignment = false;
				this.xrTableCell191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell191.Weight = 2.510000450774715D;
				// 
				// xrTableCell192
				// 
				this.xrTableCell192.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.EmpresaTransporte")});
				this.xrTableCell192.Name = "xrTableCell192";
				this.xrTableCell192.StylePriority.UseTextAlignment = false;
				this.xrTableCell192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell192.Weight = 2.510000450774715D;
				// 
				// xrTableCell193
				// 
				this.xrTableCell193.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.IdTransporte")});
				this.xrTableCell193.Name = "xrTableCell193";
				this.xrTableCell193.StylePriority.UseTextAlignment = false;
				this.xrTableCell193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell193.Weight = 2.5192161506719644D;
				// 
				// DetailSpei
				// 
				this.DetailSpei.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail12,
            this.GroupHeader6});
				this.DetailSpei.DataSource = this.bindingSource1;
				this.DetailSpei.Expanded = false;
				this.DetailSpei.Level = 19;
				this.DetailSpei.Name = "DetailSpei";
				this.DetailSpei.ReportPrintOptions.PrintOnEmptyDataSource = false;
				this.DetailSpei.Visible = false;
				// 
				// Detail12
				// 
				this.Detail12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable28});
				this.Detail12.HeightF = 320F;
				this.Detail12.Name = "Detail12";
				// 
				// xrTable28
				// 
				this.xrTable28.Borders = DevExpress.XtraPrinting.BorderSide.All;
				this.xrTable28.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
				this.xrTable28.Name = "xrTable28";
				this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow92,
            this.xrTableRow94,
            this.xrTableRow95,
            this.xrTableRow93,
            this.xrTableRow96,
            this.xrTableRow97,
            this.xrTableRow99,
            this.xrTableRow100,
            this.xrTableRow98,
            this.xrTableRow101,
            this.xrTableRow102,
            this.xrTableRow103,
            this.xrTableRow104,
            this.xrTableRow105,
            this.xrTableRow106,
            this.xrTableRow107});
				this.xrTable28.SizeF = new System.Drawing.SizeF(786.981F, 320F);
				this.xrTable28.StylePriority.UseBorders = false;
				// 
				// xrTableRow92
				// 
				this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell197,
            this.xrTableCell198,
            this.xrTableCell201});
				this.xrTableRow92.Name = "xrTableRow92";
				this.xrTableRow92.Weight = 1D;
				// 
				// xrTableCell197
				// 
				this.xrTableCell197.Name = "xrTableCell197";
				this.xrTableCell197.StyleName = "xrControlStyleTitulos";
				this.xrTableCell197.Text = "Fecha de operación";
				this.xrTableCell197.Weight = 2.5100002330964264D;
				// 
				// xrTableCell198
				// 
				this.xrTableCell198.Name = "xrTableCell198";
				this.xrTableCell198.StyleName = "xrControlStyleTitulos";
				this.xrTableCell198.Text = "Hora";
				this.xrTableCell198.Weight = 2.510000078043371D;
				// 
				// xrTableCell201
				// 
				this.xrTableCell201.Name = "xrTableCell201";
				this.xrTableCell201.StyleName = "xrControlStyleTitulos";
				this.xrTableCell201.Text = "Clave Spei";
				this.xrTableCell201.Weight = 2.519998857857026D;
				// 
				// xrTableRow94
				// 
				this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell205,
            this.xrTableCell206,
            this.xrTableCell207});
				this.xrTableRow94.Name = "xrTableRow94";
				this.xrTableRow94.Weight = 1D;
				// 
				// xrTableCell205
				// 
				this.xrTableCell205.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.FechaOperacion")});
				this.xrTableCell205.Multiline = true;
				this.xrTableCell205.Name = "xrTableCell205";
				this.xrTableCell205.StylePriority.UseTextAlignment = false;
				this.xrTableCell205.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell205.Weight = 2.5100002330964264D;
				// 
				// xrTableCell206
				// 
				this.xrTableCell206.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Hora")});
				this.xrTableCell206.Name = "xrTableCell206";
				this.xrTableCell206.StylePriority.UseTextAlignment = false;
				this.xrTableCell206.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell206.Weight = 2.510000078043371D;
				// 
				// xrTableCell207
				// 
				this.xrTableCell207.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.ClaveSPEI")});
				this.xrTableCell207.Name = "xrTableCell207";
				this.xrTableCell207.StylePriority.UseTextAlignment = false;
				this.xrTableCell207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell207.Weight = 2.519998857857026D;
				// 
				// xrTableRow95
				// 
				this.xrTableRow95.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell208,
            this.xrTableCell209,
            this.xrTableCell210});
				this.xrTableRow95.Name = "xrTableRow95";
				this.xrTableRow95.Weight = 1D;
				// 
				// xrTableCell208
				// 
				this.xrTableCell208.Name = "xrTableCell208";
				this.xrTableCell208.StyleName = "xrControlStyleTitulos";
				this.xrTableCell208.Text = "Sello";
				this.xrTableCell208.Weight = 2.5100002330964264D;
				// 
				// xrTableCell209
				// 
				this.xrTableCell209.Name = "xrTableCell209";
				this.xrTableCell209.StyleName = "xrControlStyleTitulos";
				this.xrTableCell209.Text = "Número de certificado";
				this.xrTableCell209.Weight = 2.510000078043371D;
				// 
				// xrTableCell210
				// 
				this.xrTableCell210.Name = "xrTableCell210";
				this.xrTableCell210.StyleName = "xrControlStyleTitulos";
				this.xrTableCell210.Text = "Cadena CDA";
				this.xrTableCell210.Weight = 2.519998857857026D;
				// 
				// xrTableRow93
				// 
				this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell202,
            this.xrTableCell203,
            this.xrTableCell204});
				this.xrTableRow93.Name = "xrTableRow93";
				this.xrTableRow93.Weight = 1D;
				// 
				// xrTableCell202
				// 
				this.xrTableCell202.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.sello")});
				this.xrTableCell202.Name = "xrTableCell202";
				this.xrTableCell202.StylePriority.UseTextAlignment = false;
				this.xrTableCell202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell202.Weight = 2.5100002330964264D;
				// 
				// xrTableCell203
				// 
				this.xrTableCell203.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.numeroCertificado")});
				this.xrTableCell203.Name = "xrTableCell203";
				this.xrTableCell203.StylePriority.UseTextAlignment = false;
				this.xrTableCell203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell203.Weight = 2.510000078043371D;
				// 
				// xrTableCell204
				// 
				this.xrTableCell204.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.cadenaCDA")});
				this.xrTableCell204.Name = "xrTableCell204";
				this.xrTableCell204.StylePriority.UseTextAlignment = false;
				this.xrTableCell204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell204.Weight = 2.519998857857026D;
				// 
				// xrTableRow96
				// 
				this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell213});
				this.xrTableRow96.Name = "xrTableRow96";
				this.xrTableRow96.Weight = 1D;
				// 
				// xrTableCell213
				// 
				this.xrTableCell213.Name = "xrTableCell213";
				this.xrTableCell213.StyleName = "xrControlStyleTitulos";
				this.xrTableCell213.Text = "Ordenante";
				this.xrTableCell213.Weight = 7.5399991689968235D;
				// 
				// xrTableRow97
				// 
				this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell214,
            this.xrTableCell215,
            this.xrTableCell216});
				this.xrTableRow97.Name = "xrTableRow97";
				this.xrTableRow97.Weight = 1D;
				// 
				// xrTableCell214
				// 
				this.xrTableCell214.Name = "xrTableCell214";
				this.xrTableCell214.StyleName = "xrControlStyleTitulos";
				this.xrTableCell214.Text = "Banco emisor";
				this.xrTableCell214.Weight = 2.5100002330964264D;
				// 
				// xrTableCell215
				// 
				this.xrTableCell215.Name = "xrTableCell215";
				this.xrTableCell215.StyleName = "xrControlStyleTitulos";
				this.xrTableCell215.Text = "Nombre";
				this.xrTableCell215.Weight = 2.510000078043371D;
				// 
				// xrTableCell216
				// 
				this.xrTableCell216.Name = "xrTableCell216";
				this.xrTableCell216.StyleName = "xrControlStyleTitulos";
				this.xrTableCell216.Text = "Tipo de Cuenta";
				this.xrTableCell216.Weight = 2.519998857857026D;
				// 
				// xrTableRow99
				// 
				this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell218,
            this.xrTableCell219,
            this.xrTableCell220});
				this.xrTableRow99.Name = "xrTableRow99";
				this.xrTableRow99.Weight = 1D;
				// 
				// xrTableCell218
				// 
				this.xrTableCell218.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.BancoEmisor")});
				this.xrTableCell218.Multiline = true;
				this.xrTableCell218.Name = "xrTableCell218";
				this.xrTableCell218.StylePriority.UseTextAlignment = false;
				this.xrTableCell218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell218.Weight = 2.5100002330964264D;
				// 
				// xrTableCell219
				// 
				this.xrTableCell219.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.Nombre")});
				this.xrTableCell219.Multiline = true;
				this.xrTableCell219.Name = "xrTableCell219";
				this.xrTableCell219.StylePriority.UseTextAlignment = false;
				this.xrTableCell219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell219.Weight = 2.510000078043371D;
				// 
				// xrTableCell220
				// 
				this.xrTableCell220.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.TipoCuenta")});
				this.xrTableCell220.Multiline = true;
				this.xrTableCell220.Name = "xrTableCell220";
				this.xrTableCell220.StylePriority.UseTextAlignment = false;
				this.xrTableCell220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell220.Weight = 2.519998857857026D;
				// 
				// xrTableRow100
				// 
				this.xrTableRow100.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell221,
            this.xrTableCell222,
            this.xrTableCell223});
				this.xrTableRow100.Name = "xrTableRow100";
				this.xrTableRow100.Weight = 1D;
				// 
				// xrTableCell221
				// 
				this.xrTableCell221.Name = "xrTableCell221";
				this.xrTableCell221.StyleName = "xrControlStyleTitulos";
				this.xrTableCell221.Text = "Cuenta";
				this.xrTableCell221.Weight = 2.5100002330964264D;
				// 
				// xrTableCell222
				// 
				this.xrTableCell222.Name = "xrTableCell222";
				this.xrTableCell222.StyleName = "xrControlStyleTitulos";
				this.xrTableCell222.Text = "R.F.C.";
				this.xrTableCell222.Weight = 2.510000078043371D;
				// 
				// xrTableCell223
				// 
				this.xrTableCell223.Name = "xrTableCell223";
				this.xrTableCell223.Weight = 2.519998857857026D;
				// 
				// xrTableRow98
				// 
				this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell211,
            this.xrTableCell212,
            this.xrTableCell217});
				this.xrTableRow98.Name = "xrTableRow98";
				this.xrTableRow98.Weight = 1D;
				// 
				// xrTableCell211
				// 
				this.xrTableCell211.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.Cuenta")});
				this.xrTableCell211.Multiline = true;
				this.xrTableCell211.Name = "xrTableCell211";
				this.xrTableCell211.StylePriority.UseTextAlignment = false;
				this.xrTableCell211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell211.Weight = 2.5100002330964264D;
				// 
				// xrTableCell212
				// 
				this.xrTableCell212.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.RFC")});
				this.xrTableCell212.Multiline = true;
				this.xrTableCell212.Name = "xrTableCell212";
				this.xrTableCell212.StylePriority.UseTextAlignment = false;
				this.xrTableCell212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell212.Weight = 2.510000078043371D;
				// 
				// xrTableCell217
				// 
				this.xrTableCell217.Name = "xrTableCell217";
				this.xrTableCell217.Weight = 2.519998857857026D;
				// 
				// xrTableRow101
				// 
				this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell225});
				this.xrTableRow101.Name = "xrTableRow101";
				this.xrTableRow101.Weight = 1D;
				// 
				// xrTableCell225
				// 
				this.xrTableCell225.Name = "xrTableCell225";
				this.xrTableCell225.StyleName = "xrControlStyleTitulos";
				this.xrTableCell225.Text = "Beneficiario";
				this.xrTableCell225.Weight = 7.5399991689968235D;
				// 
				// xrTableRow102
				// 
				this.xrTableRow102.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell227,
            this.xrTableCell228,
            this.xrTableCell229});
				this.xrTableRow102.Name = "xrTableRow102";
				this.xrTableRow102.Weight = 1D;
				// 
				// xrTableCell227
				// 
				this.xrTableCell227.Name = "xrTableCell227";
				this.xrTableCell227.StyleName = "xrControlStyleTitulos";
				this.xrTableCell227.Text = "Banco receptor";
				this.xrTableCell227.Weight = 2.5100002330964264D;
				// 
				// xrTableCell228
				// 
				this.xrTableCell228.Name = "xrTableCell228";
				this.xrTableCell228.StyleName = "xrControlStyleTitulos";
				this.xrTableCell228.Text = "Nombre";
				this.xrTableCell228.Weight = 2.510000078043371D;
				// 
				// xrTableCell229
				// 
				this.xrTableCell229.Name = "xrTableCell229";
				this.xrTableCell229.StyleName = "xrControlStyleTitulos";
				this.xrTableCell229.Text = "Tipo de cuenta";
				this.xrTableCell229.Weight = 2.519998857857026D;
				// 
				// xrTableRow103
				// 
				this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell230,
            this.xrTableCell231,
            this.xrTableCell232});
				this.xrTableRow103.Name = "xrTableRow103";
				this.xrTableRow103.Weight = 1D;
				// 
				// xrTableCell230
				// 
				this.xrTableCell230.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.BancoReceptor")});
				this.xrTableCell230.Multiline = true;
				this.xrTableCell230.Name = "xrTableCell230";
				this.xrTableCell230.StylePriority.UseTextAlignment = false;
				this.xrTableCell230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell230.Weight = 2.5100002330964264D;
				// 
				// xrTableCell231
				// 
				this.xrTableCell231.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.Nombre")});
				this.xrTableCell231.Multiline = true;
				this.xrTableCell231.Name = "xrTableCell231";
				this.xrTableCell231.StylePriority.UseTextAlignment = false;
				this.xrTableCell231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell231.Weight = 2.510000078043371D;
				// 
				// xrTableCell232
				// 
				this.xrTableCell232.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.TipoCuenta")});
				this.xrTableCell232.Multiline = true;
				this.xrTableCell232.Name = "xrTableCell232";
				this.xrTableCell232.StylePriority.UseTextAlignment = false;
				this.xrTableCell232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell232.Weight = 2.519998857857026D;
				// 
				// xrTableRow104
				// 
				this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell224,
            this.xrTableCell226,
            this.xrTableCell233});
				this.xrTableRow104.Name = "xrTableRow104";
				this.xrTableRow104.Weight = 1D;
				// 
				// xrTableCell224
				// 
				this.xrTableCell224.Name = "xrTableCell224";
				this.xrTableCell224.StyleName = "xrControlStyleTitulos";
				this.xrTableCell224.Text = "Cuenta";
				this.xrTableCell224.Weight = 2.5100002330964264D;
				// 
				// xrTableCell226
				// 
				this.xrTableCell226.Name = "xrTableCell226";
				this.xrTableCell226.StyleName = "xrControlStyleTitulos";
				this.xrTableCell226.Text = "R.F.C.";
				this.xrTableCell226.Weight = 2.510000078043371D;
				// 
				// xrTableCell233
				// 
				this.xrTableCell233.Name = "xrTableCell233";
				this.xrTableCell233.StyleName = "xrControlStyleTitulos";
				this.xrTableCell233.Text = "Concepto";
				this.xrTableCell233.Weight = 2.519998857857026D;
				// 
				// xrTableRow105
				// 
				this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell234,
            this.xrTableCell235,
            this.xrTableCell236});
				this.xrTableRow105.Name = "xrTableRow105";
				this.xrTableRow105.Weight = 1D;
				// 
				// xrTableCell234
				// 
				this.xrTableCell234.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.Cuenta")});
				this.xrTableCell234.Multiline = true;
				this.xrTableCell234.Name = "xrTableCell234";
				this.xrTableCell234.StylePriority.UseTextAlignment = false;
				this.xrTableCell234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell234.Weight = 2.5100002330964264D;
				// 
				// xrTableCell235
				// 
				this.xrTableCell235.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.RFC")});
				this.xrTableCell235.Multiline = true;
				this.xrTableCell235.Name = "xrTableCell235";
				this.xrTableCell235.StylePriority.UseTextAlignment = false;
				this.xrTableCell235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell235.Weight = 2.510000078043371D;
				// 
				// xrTableCell236
				// 
				this.xrTableCell236.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.Concepto")});
				this.xrTableCell236.Multiline = true;
				this.xrTableCell236.Name = "xrTableCell236";
				this.xrTableCell236.StylePriority.UseTextAlignment = false;
				this.xrTableCell236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell236.Weight = 2.519998857857026D;
				// 
				// xrTableRow106
				// 
				this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell237,
            this.xrTableCell238,
            this.xrTableCell239});
				this.xrTableRow106.Name = "xrTableRow106";
				this.xrTableRow106.Weight = 1D;
				// 
				// xrTableCell237
				// 
				this.xrTableCell237.Name = "xrTableCell237";
				this.xrTableCell237.StyleName = "xrControlStyleTitulos";
				this.xrTableCell237.Text = "IVA";
				this.xrTableCell237.Weight = 2.5100002330964264D;
				// 
				// xrTableCell238
				// 
				this.xrTableCell238.Name = "xrTableCell238";
				this.xrTableCell238.StyleName = "xrControlStyleTitulos";
				this.xrTableCell238.Text = "Monto";
				this.xrTableCell238.Weight = 2.510000078043371D;
				// 
				// xrTableCell239
				// 
				this.xrTableCell239.Name = "xrTableCell239";
				this.xrTableCell239.Weight = 2.519998857857026D;
				// 
				// xrTableRow107
				// 
				this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell240,
            this.xrTableCell241,
            this.xrTableCell242});
				this.xrTableRow107.Name = "xrTableRow107";
				this.xrTableRow107.Weight = 1D;
				// 
				// xrTableCell240
				// 
				this.xrTableCell240.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.IVA")});
				this.xrTableCell240.Multiline = true;
				this.xrTableCell240.Name = "xrTableCell240";
				this.xrTableCell240.StylePriority.UseTextAlignment = false;
				this.xrTableCell240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell240.Weight = 2.5100002330964264D;
				// 
				// xrTableCell241
				// 
				this.xrTableCell241.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.MontoPago")});
				this.xrTableCell241.Multiline = true;
				this.xrTableCell241.Name = "xrTableCell241";
				this.xrTableCell241.StylePriority.UseTextAlignment = false;
				this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell241.Weight = 2.510000078043371D;
				// 
				// xrTableCell242
				// 
				this.xrTableCell242.Name = "xrTableCell242";
				this.xrTableCell242.Weight = 2.519998857857026D;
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
				this.xrLabel8.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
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
				this.DetailCFDIRegistroFiscal.Level = 20;
				this.DetailCFDIRegistroFiscal.Name = "DetailCFDIRegistroFiscal";
				this.DetailCFDIRegistroFiscal.ReportPrintOptions.PrintOnEmptyDataSource = false;
				this.DetailCFDIRegistroFiscal.Visible = false;
				// 
				// Detail13
				// 
				this.Detail13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable29,
            this.xrLabel9});
				this.Detail13.HeightF = 72.99999F;
				this.Detail13.Name = "Detail13";
				// 
				// xrTable29
				// 
				this.xrTable29.Borders = DevExpress.XtraPrinting.BorderSide.All;
				this.xrTable29.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 32.99993F);
				this.xrTable29.Name = "xrTable29";
				this.xrTable29.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow108,
            this.xrTableRow109});
				this.xrTable29.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
				this.xrTable29.StylePriority.UseBorders = false;
				// 
				// xrTableRow108
				// 
				this.xrTableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell243});
				this.xrTableRow108.Name = "xrTableRow108";
				this.xrTableRow108.Weight = 1D;
				// 
				// xrTableCell243
				// 
				this.xrTableCell243.Name = "xrTableCell243";
				this.xrTableCell243.StyleName = "xrControlStyleTitulos";
				this.xrTableCell243.Text = "Folio";
				this.xrTableCell243.Weight = 7.539998779296875D;
				// 
				// xrTableRow109
				// 
				this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell246});
				this.xrTableRow109.Name = "xrTableRow109";
				this.xrTableRow109.Weight = 1D;
				// 
				// xrTableCell246
				// 
				this.xrTableCell246.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CfdiRegistroFiscal.Folio")});
				this.xrTableCell246.Multiline = true;
				this.xrTableCell246.Name = "xrTableCell246";
				this.xrTableCell246.StylePriority.UseTextAlignment = false;
				this.xrTableCell246.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell246.Weight = 7.539998779296875D;
				// 
				// xrLabel9
				// 
				this.xrLabel9.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
				this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
				this.xrLabel9.Name = "xrLabel9";
				this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrLabel9.SizeF = new System.Drawing.SizeF(786.9809F, 23F);
				this.xrLabel9.StylePriority.UseFont = false;
				this.xrLabel9.StylePriority.UseTextAlignment = false;
				this.xrLabel9.Text = "Complemento para incluir los datos de identificación de los CFDIs generados en Re" +
    "gistro Fiscal";
				this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				// 
				// DetailPagoEnEspecie
				// 
				this.DetailPagoEnEspecie.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail14});
				this.DetailPagoEnEspecie.DataSource = this.bindingSource1;
				this.DetailPagoEnEspecie.Expanded = false;
				this.DetailPagoEnEspecie.Level = 21;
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
				this.xrTableRow110.Weight = 1D;
				// 
				// xrTableCell244
				// 
				this.xrTableCell244.Name = "xrTableCell244";
				this.xrTableCell244.StyleName = "xrControlStyleTitulos";
				this.xrTableCell244.Text = "Clave al Padrón de Instituciones Culturales ";
				this.xrTableCell244.Weight = 0.9986740028136081D;
				// 
				// xrTableCell245
				// 
				this.xrTableCell245.Name = "xrTableCell245";
				this.xrTableCell245.StyleName = "xrControlStyleTitulos";
				this.xrTableCell245.Text = "Número de folio de la solicitud de donación";
				this.xrTableCell245.Weight = 0.9986740028136081D;
				// 
				// xrTableCell247
				// 
				this.xrTableCell247.Multiline = true;
				this.xrTableCell247.Name = "xrTableCell247";
				this.xrTableCell247.StyleName = "xrControlStyleTitulos";
				this.xrTableCell247.Text = "Nombre de la pieza de arte\r";
				this.xrTableCell247.Weight = 1.0026519943727839D;
				// 
				// xrTableRow111
				// 
				this.xrTableRow111.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell248,
            this.xrTableCell249,
            this.xrTableCell250});
				this.xrTableRow111.Name = "xrTableRow111";
				this.xrTableRow111.Weight = 1D;
				// 
				// xrTableCell248
				// 
				this.xrTableCell248.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.CvePIC")});
				this.xrTableCell248.Name = "xrTableCell248";
				this.xrTableCell248.StylePriority.UseTextAlignment = false;
				this.xrTableCell248.Text = "xrTableCell248";
				this.xrTableCell248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell248.Weight = 0.9986740028136081D;
				// 
				// xrTableCell249
				// 
				this.xrTableCell249.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.FolioSolDon")});
				this.xrTableCell249.Name = "xrTableCell249";
				this.xrTableCell249.StylePriority.UseTextAlignment = false;
				this.xrTableCell249.Text = "xrTableCell249";
				this.xrTableCell249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell249.Weight = 0.9986740028136081D;
				// 
				// xrTableCell250
				// 
				this.xrTableCell250.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtNombre")});
				this.xrTableCell250.Name = "xrTableCell250";
				this.xrTableCell250.StylePriority.UseTextAlignment = false;
				this.xrTableCell250.Text = "xrTableCell250";
				this.xrTableCell250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell250.Weight = 1.0026519943727839D;
				// 
				// xrTableRow113
				// 
				this.xrTableRow113.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell254,
            this.xrTableCell255,
            this.xrTableCell256});
				this.xrTableRow113.Name = "xrTableRow113";
				this.xrTableRow113.Weight = 1D;
				// 
				// xrTableCell254
				// 
				this.xrTableCell254.Name = "xrTableCell254";
				this.xrTableCell254.StyleName = "xrControlStyleTitulos";
				this.xrTableCell254.StylePriority.UseTextAlignment = false;
				this.xrTableCell254.Text = "Técnica de producción de la pieza de arte";
				this.xrTableCell254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell254.Weight = 0.9986740028136081D;
				// 
				// xrTableCell255
				// 
				this.xrTableCell255.Multiline = true;
				this.xrTableCell255.Name = "xrTableCell255";
				this.xrTableCell255.StyleName = "xrControlStyleTitulos";
				this.xrTableCell255.Text = "Año de producción de la pieza de arte\r";
				this.xrTableCell255.Weight = 0.9986740028136081D;
				// 
				// xrTableCell256
				// 
				this.xrTableCell256.Multiline = true;
				this.xrTableCell256.Name = "xrTableCell256";
				this.xrTableCell256.StyleName = "xrControlStyleTitulos";
				this.xrTableCell256.Text = "Dimensiones de la pieza de arte\r";
				this.xrTableCell256.Weight = 1.0026519943727839D;
				// 
				// xrTableRow112
				// 
				this.xrTableRow112.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell251,
            this.xrTableCell252,
            this.xrTableCell253});
				this.xrTableRow112.Name = "xrTableRow112";
				this.xrTableRow112.Weight = 1D;
				// 
				// xrTableCell251
				// 
				this.xrTableCell251.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtTecn")});
				this.xrTableCell251.Name = "xrTableCell251";
				this.xrTableCell251.StylePriority.UseTextAlignment = false;
				this.xrTableCell251.Text = "xrTableCell251";
				this.xrTableCell251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell251.Weight = 0.9986740028136081D;
				// 
				// xrTableCell252
				// 
				this.xrTableCell252.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtAProd")});
				this.xrTableCell252.Name = "xrTableCell252";
				this.xrTableCell252.StylePriority.UseTextAlignment = false;
				this.xrTableCell252.Text = "xrTableCell252";
				this.xrTableCell252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell252.Weight = 0.9986740028136081D;
				// 
				// xrTableCell253
				// 
				this.xrTableCell253.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtDim")});
				this.xrTableCell253.Name = "xrTableCell253";
				this.xrTableCell253.StylePriority.UseTextAlignment = false;
				this.xrTableCell253.Text = "xrTableCell253";
				this.xrTableCell253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.xrTableCell253.Weight = 1.0026519943727839D;
				// 
				// xrLabel10
				// 
				this.xrLabel10.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
				this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 5.000051F);
				this.xrLabel10.Name = "xrLabel10";
				this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrLabel10.SizeF = new System.Drawing.SizeF(786.981F, 23F);
				this.xrLabel10.StylePriority.UseFont = false;
				this.xrLabel10.StylePriority.UseTextAlignment = false;
				this.xrLabel10.Text = "Complemento de comprobantes fiscales por la donación en la facilidad fiscal de Pa" +
    "go en Especie";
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
				this.DetailValeDespensa.Level = 22;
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
			}
		}
	}
#pragma warning restore 1591
