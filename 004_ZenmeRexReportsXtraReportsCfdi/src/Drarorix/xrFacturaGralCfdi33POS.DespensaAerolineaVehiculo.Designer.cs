#pragma warning disable 1591

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix {
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.XtraPrinting.BarCode;
    
    public partial class xrFacturaGralCfdi33POS : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart9()
        {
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
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 5.000051F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(786.981F, 23F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Complemento de comprobantes fiscales por la donación en la facilidad fiscal de Pago en Especie";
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
            this.xrTable31.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableRow114.Weight = 1D;
            // 
            // xrTableCell257
            // 
            this.xrTableCell257.Name = "xrTableCell257";
            this.xrTableCell257.StyleName = "xrControlStyleTitulos";
            this.xrTableCell257.Text = "Tipo de operación";
            this.xrTableCell257.Weight = 1.8849998878863499D;
            // 
            // xrTableCell258
            // 
            this.xrTableCell258.Name = "xrTableCell258";
            this.xrTableCell258.StyleName = "xrControlStyleTitulos";
            this.xrTableCell258.Text = "Registro patronal";
            this.xrTableCell258.Weight = 1.8849999641803137D;
            // 
            // xrTableCell260
            // 
            this.xrTableCell260.Name = "xrTableCell260";
            this.xrTableCell260.StyleName = "xrControlStyleTitulos";
            this.xrTableCell260.Text = "Número de cuenta";
            this.xrTableCell260.Weight = 1.884999997672794D;
            // 
            // xrTableCell259
            // 
            this.xrTableCell259.Name = "xrTableCell259";
            this.xrTableCell259.StyleName = "xrControlStyleTitulos";
            this.xrTableCell259.Text = "Total";
            this.xrTableCell259.Weight = 1.8850035071941362D;
            // 
            // xrTableRow115
            // 
            this.xrTableRow115.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell261,
            this.xrTableCell262,
            this.xrTableCell263,
            this.xrTableCell264});
            this.xrTableRow115.Name = "xrTableRow115";
            this.xrTableRow115.Weight = 1D;
            // 
            // xrTableCell261
            // 
            this.xrTableCell261.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.tipoOperacion")});
            this.xrTableCell261.Name = "xrTableCell261";
            this.xrTableCell261.StylePriority.UseTextAlignment = false;
            this.xrTableCell261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell261.Weight = 1.8849998878863499D;
            // 
            // xrTableCell262
            // 
            this.xrTableCell262.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.registroPatronal")});
            this.xrTableCell262.Name = "xrTableCell262";
            this.xrTableCell262.StylePriority.UseTextAlignment = false;
            this.xrTableCell262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell262.Weight = 1.8849999641803137D;
            // 
            // xrTableCell263
            // 
            this.xrTableCell263.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.numeroDeCuenta")});
            this.xrTableCell263.Name = "xrTableCell263";
            this.xrTableCell263.StylePriority.UseTextAlignment = false;
            this.xrTableCell263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell263.Weight = 1.884999997672794D;
            // 
            // xrTableCell264
            // 
            this.xrTableCell264.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.total")});
            this.xrTableCell264.Name = "xrTableCell264";
            this.xrTableCell264.StylePriority.UseTextAlignment = false;
            this.xrTableCell264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell264.Weight = 1.8850035071941362D;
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
            this.xrTable32.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableRow116.Weight = 1D;
            // 
            // xrTableCell265
            // 
            this.xrTableCell265.Name = "xrTableCell265";
            this.xrTableCell265.StyleName = "xrControlStyleTitulos";
            this.xrTableCell265.Text = "Identificador";
            this.xrTableCell265.Weight = 1.8849963378906252D;
            // 
            // xrTableCell266
            // 
            this.xrTableCell266.Name = "xrTableCell266";
            this.xrTableCell266.StyleName = "xrControlStyleTitulos";
            this.xrTableCell266.Text = "Fecha";
            this.xrTableCell266.Weight = 1.8849998474121092D;
            // 
            // xrTableCell268
            // 
            this.xrTableCell268.Name = "xrTableCell268";
            this.xrTableCell268.StyleName = "xrControlStyleTitulos";
            this.xrTableCell268.Text = "R.F.C.";
            this.xrTableCell268.Weight = 1.8850007629394532D;
            // 
            // xrTableCell267
            // 
            this.xrTableCell267.Name = "xrTableCell267";
            this.xrTableCell267.StyleName = "xrControlStyleTitulos";
            this.xrTableCell267.Text = "CURP";
            this.xrTableCell267.Weight = 1.8850024414062494D;
            // 
            // xrTableRow117
            // 
            this.xrTableRow117.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell269,
            this.xrTableCell270,
            this.xrTableCell271,
            this.xrTableCell272});
            this.xrTableRow117.Name = "xrTableRow117";
            this.xrTableRow117.Weight = 1D;
            // 
            // xrTableCell269
            // 
            this.xrTableCell269.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.identificador")});
            this.xrTableCell269.Name = "xrTableCell269";
            this.xrTableCell269.StylePriority.UseTextAlignment = false;
            this.xrTableCell269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell269.Weight = 1.8849963378906252D;
            // 
            // xrTableCell270
            // 
            this.xrTableCell270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.fecha", "{0:dd/MM/yyyy}")});
            this.xrTableCell270.Name = "xrTableCell270";
            this.xrTableCell270.StylePriority.UseTextAlignment = false;
            this.xrTableCell270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell270.Weight = 1.8849998474121092D;
            // 
            // xrTableCell271
            // 
            this.xrTableCell271.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.rfc")});
            this.xrTableCell271.Name = "xrTableCell271";
            this.xrTableCell271.StylePriority.UseTextAlignment = false;
            this.xrTableCell271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell271.Weight = 1.8850007629394532D;
            // 
            // xrTableCell272
            // 
            this.xrTableCell272.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.curp")});
            this.xrTableCell272.Name = "xrTableCell272";
            this.xrTableCell272.StylePriority.UseTextAlignment = false;
            this.xrTableCell272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell272.Weight = 1.8850024414062494D;
            // 
            // xrTableRow118
            // 
            this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell273,
            this.xrTableCell275,
            this.xrTableCell276});
            this.xrTableRow118.Name = "xrTableRow118";
            this.xrTableRow118.Weight = 1D;
            // 
            // xrTableCell273
            // 
            this.xrTableCell273.Name = "xrTableCell273";
            this.xrTableCell273.StyleName = "xrControlStyleTitulos";
            this.xrTableCell273.Text = "Nombre";
            this.xrTableCell273.Weight = 3.769996337890625D;
            // 
            // xrTableCell275
            // 
            this.xrTableCell275.Name = "xrTableCell275";
            this.xrTableCell275.StyleName = "xrControlStyleTitulos";
            this.xrTableCell275.Text = "Número de Seguro Social";
            this.xrTableCell275.Weight = 1.8850006103515626D;
            // 
            // xrTableCell276
            // 
            this.xrTableCell276.Name = "xrTableCell276";
            this.xrTableCell276.StyleName = "xrControlStyleTitulos";
            this.xrTableCell276.Text = "Importe";
            this.xrTableCell276.Weight = 1.8850024414062494D;
            // 
            // xrTableRow119
            // 
            this.xrTableRow119.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell277,
            this.xrTableCell279,
            this.xrTableCell280});
            this.xrTableRow119.Name = "xrTableRow119";
            this.xrTableRow119.Weight = 1D;
            // 
            // xrTableCell277
            // 
            this.xrTableCell277.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.nombre")});
            this.xrTableCell277.Name = "xrTableCell277";
            this.xrTableCell277.StylePriority.UseTextAlignment = false;
            this.xrTableCell277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell277.Weight = 3.769996337890625D;
            // 
            // xrTableCell279
            // 
            this.xrTableCell279.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.numSeguridadSocial")});
            this.xrTableCell279.Name = "xrTableCell279";
            this.xrTableCell279.StylePriority.UseTextAlignment = false;
            this.xrTableCell279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell279.Weight = 1.8850006103515626D;
            // 
            // xrTableCell280
            // 
            this.xrTableCell280.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.importe")});
            this.xrTableCell280.Name = "xrTableCell280";
            this.xrTableCell280.StylePriority.UseTextAlignment = false;
            this.xrTableCell280.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell280.Weight = 1.8850024414062494D;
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
            this.xrLabel11.Text = "Complemento para integrar la información emitida por un prestador de servicios de monedero electrónico de vales de despensa";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailParcialConstruccion
            // 
            this.DetailParcialConstruccion.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail17});
            this.DetailParcialConstruccion.DataSource = this.bindingSource1;
            this.DetailParcialConstruccion.Expanded = false;
            this.DetailParcialConstruccion.Level = 23;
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
            this.xrTable33.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableRow120.Weight = 1D;
            // 
            // xrTableCell274
            // 
            this.xrTableCell274.Multiline = true;
            this.xrTableCell274.Name = "xrTableCell274";
            this.xrTableCell274.StyleName = "xrControlStyleTitulos";
            this.xrTableCell274.Text = "Número de permiso, licencia o autorización de construcción";
            this.xrTableCell274.Weight = 3.7700001737347777D;
            // 
            // xrTableCell278
            // 
            this.xrTableCell278.Name = "xrTableCell278";
            this.xrTableCell278.StyleName = "xrControlStyleTitulos";
            this.xrTableCell278.Text = "Referencia";
            this.xrTableCell278.Weight = 3.769998910737878D;
            // 
            // xrTableRow121
            // 
            this.xrTableRow121.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell281,
            this.xrTableCell282});
            this.xrTableRow121.Name = "xrTableRow121";
            this.xrTableRow121.Weight = 1D;
            // 
            // xrTableCell281
            // 
            this.xrTableCell281.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.NumPerLicoAut")});
            this.xrTableCell281.Name = "xrTableCell281";
            this.xrTableCell281.StylePriority.UseTextAlignment = false;
            this.xrTableCell281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell281.Weight = 3.7700001737347777D;
            // 
            // xrTableCell282
            // 
            this.xrTableCell282.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Referencia")});
            this.xrTableCell282.Name = "xrTableCell282";
            this.xrTableCell282.StylePriority.UseTextAlignment = false;
            this.xrTableCell282.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell282.Weight = 3.769998910737878D;
            // 
            // xrTableRow122
            // 
            this.xrTableRow122.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell285,
            this.xrTableCell283,
            this.xrTableCell286,
            this.xrTableCell284});
            this.xrTableRow122.Name = "xrTableRow122";
            this.xrTableRow122.Weight = 1D;
            // 
            // xrTableCell285
            // 
            this.xrTableCell285.Name = "xrTableCell285";
            this.xrTableCell285.StyleName = "xrControlStyleTitulos";
            this.xrTableCell285.Text = "Calle";
            this.xrTableCell285.Weight = 1.8850000868673888D;
            // 
            // xrTableCell283
            // 
            this.xrTableCell283.Name = "xrTableCell283";
            this.xrTableCell283.StyleName = "xrControlStyleTitulos";
            this.xrTableCell283.Text = "Número Exterior";
            this.xrTableCell283.Weight = 1.8850000868673888D;
            // 
            // xrTableCell286
            // 
            this.xrTableCell286.Name = "xrTableCell286";
            this.xrTableCell286.StyleName = "xrControlStyleTitulos";
            this.xrTableCell286.Text = "Número Interior";
            this.xrTableCell286.Weight = 1.8849994553689390D;
            // 
            // xrTableCell284
            // 
            this.xrTableCell284.Name = "xrTableCell284";
            this.xrTableCell284.StyleName = "xrControlStyleTitulos";
            this.xrTableCell284.Text = "Colonia";
            this.xrTableCell284.Weight = 1.8849994553689390D;
            // 
            // xrTableRow123
            // 
            this.xrTableRow123.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell287,
            this.xrTableCell288,
            this.xrTableCell289,
            this.xrTableCell290});
            this.xrTableRow123.Name = "xrTableRow123";
            this.xrTableRow123.Weight = 1D;
            // 
            // xrTableCell287
            // 
            this.xrTableCell287.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Calle")});
            this.xrTableCell287.Name = "xrTableCell287";
            this.xrTableCell287.StylePriority.UseTextAlignment = false;
            this.xrTableCell287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell287.Weight = 1.8850000868673888D;
            // 
            // xrTableCell288
            // 
            this.xrTableCell288.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.NoExterior")});
            this.xrTableCell288.Name = "xrTableCell288";
            this.xrTableCell288.StylePriority.UseTextAlignment = false;
            this.xrTableCell288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell288.Weight = 1.8850000868673888D;
            // 
            // xrTableCell289
            // 
            this.xrTableCell289.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.NoInterior")});
            this.xrTableCell289.Name = "xrTableCell289";
            this.xrTableCell289.StylePriority.UseTextAlignment = false;
            this.xrTableCell289.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell289.Weight = 1.8849994553689390D;
            // 
            // xrTableCell290
            // 
            this.xrTableCell290.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Colonia")});
            this.xrTableCell290.Name = "xrTableCell290";
            this.xrTableCell290.StylePriority.UseTextAlignment = false;
            this.xrTableCell290.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell290.Weight = 1.8849994553689390D;
            // 
            // xrTableRow124
            // 
            this.xrTableRow124.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell291,
            this.xrTableCell292,
            this.xrTableCell293,
            this.xrTableCell294});
            this.xrTableRow124.Name = "xrTableRow124";
            this.xrTableRow124.Weight = 1D;
            // 
            // xrTableCell291
            // 
            this.xrTableCell291.Name = "xrTableCell291";
            this.xrTableCell291.StyleName = "xrControlStyleTitulos";
            this.xrTableCell291.Text = "Localidad";
            this.xrTableCell291.Weight = 1.8850000868673888D;
            // 
            // xrTableCell292
            // 
            this.xrTableCell292.Name = "xrTableCell292";
            this.xrTableCell292.StyleName = "xrControlStyleTitulos";
            this.xrTableCell292.Text = "Municipio";
            this.xrTableCell292.Weight = 1.8850000868673888D;
            // 
            // xrTableCell293
            // 
            this.xrTableCell293.Name = "xrTableCell293";
            this.xrTableCell293.StyleName = "xrControlStyleTitulos";
            this.xrTableCell293.Text = "Estado";
            this.xrTableCell293.Weight = 1.8849994553689390D;
            // 
            // xrTableCell294
            // 
            this.xrTableCell294.Name = "xrTableCell294";
            this.xrTableCell294.StyleName = "xrControlStyleTitulos";
            this.xrTableCell294.Text = "Código Postal";
            this.xrTableCell294.Weight = 1.8849994553689390D;
            // 
            // xrTableRow125
            // 
            this.xrTableRow125.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell295,
            this.xrTableCell296,
            this.xrTableCell297,
            this.xrTableCell298});
            this.xrTableRow125.Name = "xrTableRow125";
            this.xrTableRow125.Weight = 1D;
            // 
            // xrTableCell295
            // 
            this.xrTableCell295.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Localidad")});
            this.xrTableCell295.Name = "xrTableCell295";
            this.xrTableCell295.StylePriority.UseTextAlignment = false;
            this.xrTableCell295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell295.Weight = 1.8850000868673888D;
            // 
            // xrTableCell296
            // 
            this.xrTableCell296.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Municipio")});
            this.xrTableCell296.Name = "xrTableCell296";
            this.xrTableCell296.StylePriority.UseTextAlignment = false;
            this.xrTableCell296.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell296.Weight = 1.8850000868673888D;
            // 
            // xrTableCell297
            // 
            this.xrTableCell297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.EstadoString")});
            this.xrTableCell297.Name = "xrTableCell297";
            this.xrTableCell297.StylePriority.UseTextAlignment = false;
            this.xrTableCell297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell297.Weight = 1.8849994553689390D;
            // 
            // xrTableCell298
            // 
            this.xrTableCell298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.CodigoPostal")});
            this.xrTableCell298.Name = "xrTableCell298";
            this.xrTableCell298.StylePriority.UseTextAlignment = false;
            this.xrTableCell298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell298.Weight = 1.8849994553689390D;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(786.981F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Complemento Servicios Parciales de Construcción";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailAerolinea
            // 
            this.DetailAerolinea.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail18,
            this.DetailReport1});
            this.DetailAerolinea.DataSource = this.bindingSource1;
            this.DetailAerolinea.Expanded = false;
            this.DetailAerolinea.Level = 24;
            this.DetailAerolinea.Name = "DetailAerolinea";
            // 
            // Detail18
            // 
            this.Detail18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable34,
            this.xrLabel13});
            this.Detail18.HeightF = 73.00018F;
            this.Detail18.Name = "Detail18";
            // 
            // xrTable34
            // 
            this.xrTable34.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable34.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 33.00018F);
            this.xrTable34.Name = "xrTable34";
            this.xrTable34.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow126,
            this.xrTableRow127});
            this.xrTable34.SizeF = new System.Drawing.SizeF(786.981F, 39.99999F);
            this.xrTable34.StylePriority.UseBorders = false;
            // 
            // xrTableRow126
            // 
            this.xrTableRow126.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell299,
            this.xrTableCell301});
            this.xrTableRow126.Name = "xrTableRow126";
            this.xrTableRow126.Weight = 1D;
            // 
            // xrTableCell299
            // 
            this.xrTableCell299.Name = "xrTableCell299";
            this.xrTableCell299.StyleName = "xrControlStyleTitulos";
            this.xrTableCell299.Text = "Importe del TUA";
            this.xrTableCell299.Weight = 3.770000016513426D;
            // 
            // xrTableCell301
            // 
            this.xrTableCell301.Name = "xrTableCell301";
            this.xrTableCell301.StyleName = "xrControlStyleTitulos";
            this.xrTableCell301.Text = "Total de cargos";
            this.xrTableCell301.Weight = 3.76921537655298D;
            // 
            // xrTableRow127
            // 
            this.xrTableRow127.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell300,
            this.xrTableCell302});
            this.xrTableRow127.Name = "xrTableRow127";
            this.xrTableRow127.Weight = 1D;
            // 
            // xrTableCell300
            // 
            this.xrTableCell300.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.TUA")});
            this.xrTableCell300.Name = "xrTableCell300";
            this.xrTableCell300.StylePriority.UseTextAlignment = false;
            this.xrTableCell300.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell300.Weight = 3.770000016513426D;
            // 
            // xrTableCell302
            // 
            this.xrTableCell302.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.OtrosCargos.TotalCargos")});
            this.xrTableCell302.Name = "xrTableCell302";
            this.xrTableCell302.StylePriority.UseTextAlignment = false;
            this.xrTableCell302.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell302.Weight = 3.76921537655298D;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(786.9809F, 23F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Complemento Aerolíneas";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail19,
            this.GroupHeader8});
            this.DetailReport1.DataSource = this.bindingSource1;
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail19
            // 
            this.Detail19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable36});
            this.Detail19.HeightF = 25F;
            this.Detail19.Name = "Detail19";
            // 
            // xrTable36
            // 
            this.xrTable36.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable36.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable36.Name = "xrTable36";
            this.xrTable36.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow131});
            this.xrTable36.SizeF = new System.Drawing.SizeF(786.981F, 25F);
            this.xrTable36.StylePriority.UseBorders = false;
            // 
            // xrTableRow131
            // 
            this.xrTableRow131.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell309,
            this.xrTableCell310});
            this.xrTableRow131.Name = "xrTableRow131";
            this.xrTableRow131.Weight = 1D;
            // 
            // xrTableCell309
            // 
            this.xrTableCell309.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.OtrosCargos.Cargo.CodigoCargo")});
            this.xrTableCell309.Name = "xrTableCell309";
            this.xrTableCell309.StylePriority.UseTextAlignment = false;
            this.xrTableCell309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell309.Weight = 3.770000016513426D;
            // 
            // xrTableCell310
            // 
            this.xrTableCell310.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.OtrosCargos.Cargo.Importe")});
            this.xrTableCell310.Name = "xrTableCell310";
            this.xrTableCell310.StylePriority.UseTextAlignment = false;
            this.xrTableCell310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell310.Weight = 3.76921537655298D;
            // 
            // GroupHeader8
            // 
            this.GroupHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable35});
            this.GroupHeader8.HeightF = 35.0001F;
            this.GroupHeader8.Name = "GroupHeader8";
            // 
            // xrTable35
            // 
            this.xrTable35.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable35.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrTable35.Name = "xrTable35";
            this.xrTable35.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow128});
            this.xrTable35.SizeF = new System.Drawing.SizeF(786.9809F, 25F);
            this.xrTable35.StylePriority.UseBorders = false;
            // 
            // xrTableRow128
            // 
            this.xrTableRow128.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell303,
            this.xrTableCell304});
            this.xrTableRow128.Name = "xrTableRow128";
            this.xrTableRow128.Weight = 1D;
            // 
            // xrTableCell303
            // 
            this.xrTableCell303.Name = "xrTableCell303";
            this.xrTableCell303.StyleName = "xrControlStyleTitulos";
            this.xrTableCell303.Text = "Código del cargo";
            this.xrTableCell303.Weight = 3.770000016513426D;
            // 
            // xrTableCell304
            // 
            this.xrTableCell304.Name = "xrTableCell304";
            this.xrTableCell304.StyleName = "xrControlStyleTitulos";
            this.xrTableCell304.Text = "Importe";
            this.xrTableCell304.Weight = 3.76921537655298D;
            // 
            // DetailVehiculoUsado
            // 
            this.DetailVehiculoUsado.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail20,
            this.DetailReport2});
            this.DetailVehiculoUsado.DataSource = this.bindingSource1;
            this.DetailVehiculoUsado.Expanded = false;
            this.DetailVehiculoUsado.Level = 25;
            this.DetailVehiculoUsado.Name = "DetailVehiculoUsado";
            this.DetailVehiculoUsado.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailVehiculoUsado.Visible = false;
            // 
            // Detail20
            // 
            this.Detail20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable37,
            this.xrLabel15});
            this.Detail20.HeightF = 164.25F;
            this.Detail20.Name = "Detail20";
            // 
            // xrTable37
            // 
            this.xrTable37.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable37.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 33.00018F);
            this.xrTable37.Name = "xrTable37";
            this.xrTable37.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow129,
            this.xrTableRow130,
            this.xrTableRow133,
            this.xrTableRow134,
            this.xrTableRow135,
            this.xrTableRow132});
            this.xrTable37.SizeF = new System.Drawing.SizeF(786.981F, 120F);
            this.xrTable37.StylePriority.UseBorders = false;
            // 
            // xrTableRow129
            // 
            this.xrTableRow129.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell305,
            this.xrTableCell306,
            this.xrTableCell308,
            this.xrTableCell307});
            this.xrTableRow129.Name = "xrTableRow129";
            this.xrTableRow129.Weight = 1D;
            // 
            // xrTableCell305
            // 
            this.xrTableCell305.Name = "xrTableCell305";
            this.xrTableCell305.StyleName = "xrControlStyleTitulos";
            this.xrTableCell305.Text = "Monto de adquisición";
            this.xrTableCell305.Weight = 1.885D;
            // 
            // xrTableCell306
            // 
            this.xrTableCell306.Name = "xrTableCell306";
            this.xrTableCell306.StyleName = "xrControlStyleTitulos";
            this.xrTableCell306.Text = "Monto de enajenación";
            this.xrTableCell306.Weight = 1.8850000000000002D;
            // 
            // xrTableCell308
            // 
            this.xrTableCell308.Name = "xrTableCell308";
            this.xrTableCell308.StyleName = "xrControlStyleTitulos";
            this.xrTableCell308.Text = "Clave vehicular";
            this.xrTableCell308.Weight = 1.8849999998221332D;
            // 
            // xrTableCell307
            // 
            this.xrTableCell307.Name = "xrTableCell307";
            this.xrTableCell307.StyleName = "xrControlStyleTitulos";
            this.xrTableCell307.Text = "Marca";
            this.xrTableCell307.Weight = 1.8849999991637882D;
            // 
            // xrTableRow130
            // 
            this.xrTableRow130.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell311,
            this.xrTableCell312,
            this.xrTableCell313,
            this.xrTableCell314});
            this.xrTableRow130.Name = "xrTableRow130";
            this.xrTableRow130.Weight = 1D;
            // 
            // xrTableCell311
            // 
            this.xrTableCell311.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.MontoAdquisicion")});
            this.xrTableCell311.Name = "xrTableCell311";
            this.xrTableCell311.StylePriority.UseTextAlignment = false;
            this.xrTableCell311.Text = "xrTableCell311";
            this.xrTableCell311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell311.Weight = 1.885D;
            // 
            // xrTableCell312
            // 
            this.xrTableCell312.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.MontoEnajenacion")});
            this.xrTableCell312.Name = "xrTableCell312";
            this.xrTableCell312.StylePriority.UseTextAlignment = false;
            this.xrTableCell312.Text = "xrTableCell312";
            this.xrTableCell312.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell312.Weight = 1.8850000000000002D;
            // 
            // xrTableCell313
            // 
            this.xrTableCell313.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.ClaveVehicular")});
            this.xrTableCell313.Name = "xrTableCell313";
            this.xrTableCell313.StylePriority.UseTextAlignment = false;
            this.xrTableCell313.Text = "xrTableCell313";
            this.xrTableCell313.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell313.Weight = 1.8849999998221332D;
            // 
            // xrTableCell314
            // 
            this.xrTableCell314.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Marca")});
            this.xrTableCell314.Name = "xrTableCell314";
            this.xrTableCell314.StylePriority.UseTextAlignment = false;
            this.xrTableCell314.Text = "xrTableCell314";
            this.xrTableCell314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell314.Weight = 1.8849999991637882D;
            // 
            // xrTableRow133
            // 
            this.xrTableRow133.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell319,
            this.xrTableCell320,
            this.xrTableCell321,
            this.xrTableCell322});
            this.xrTableRow133.Name = "xrTableRow133";
            this.xrTableRow133.Weight = 1D;
            // 
            // xrTableCell319
            // 
            this.xrTableCell319.Name = "xrTableCell319";
            this.xrTableCell319.StyleName = "xrControlStyleTitulos";
            this.xrTableCell319.Text = "Tipo";
            this.xrTableCell319.Weight = 1.885D;
            // 
            // xrTableCell320
            // 
            this.xrTableCell320.Name = "xrTableCell320";
            this.xrTableCell320.StyleName = "xrControlStyleTitulos";
            this.xrTableCell320.Text = "Modelo";
            this.xrTableCell320.Weight = 1.8850000000000002D;
            // 
            // xrTableCell321
            // 
            this.xrTableCell321.Name = "xrTableCell321";
            this.xrTableCell321.StyleName = "xrControlStyleTitulos";
            this.xrTableCell321.Text = "Número de motor";
            this.xrTableCell321.Weight = 1.8849999998221332D;
            // 
            // xrTableCell322
            // 
            this.xrTableCell322.Name = "xrTableCell322";
            this.xrTableCell322.StyleName = "xrControlStyleTitulos";
            this.xrTableCell322.Text = "Número de serie";
            this.xrTableCell322.Weight = 1.8849999991637882D;
            // 
            // xrTableRow134
            // 
            this.xrTableRow134.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell323,
            this.xrTableCell324,
            this.xrTableCell325,
            this.xrTableCell326});
            this.xrTableRow134.Name = "xrTableRow134";
            this.xrTableRow134.Weight = 1D;
            // 
            // xrTableCell323
            // 
            this.xrTableCell323.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Tipo")});
            this.xrTableCell323.Name = "xrTableCell323";
            this.xrTableCell323.StylePriority.UseTextAlignment = false;
            this.xrTableCell323.Text = "xrTableCell323";
            this.xrTableCell323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell323.Weight = 1.885D;
        }
    }
}

#pragma warning restore 1591
