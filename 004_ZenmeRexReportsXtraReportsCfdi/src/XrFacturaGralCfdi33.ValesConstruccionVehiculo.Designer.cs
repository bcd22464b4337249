namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class XrFacturaGralCfdi33
    {
        #region CONCEPTOS

        private void InitializeComponentPart7()
        {
            //
            // xrTableCell263
            // 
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
            this.xrTableRow116.Weight = 1D;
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
            this.xrTableRow117.Weight = 1D;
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
            this.xrTableRow118.Weight = 1D;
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
            this.xrTableRow119.Weight = 1D;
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
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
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
            this.xrTableRow120.Weight = 1D;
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
            this.xrTableRow121.Weight = 1D;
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
            this.xrTableRow122.Weight = 1D;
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
            this.xrTableCell286.Weight = 1.8849994553689389;
            // 
            // xrTableCell284
            // 
            this.xrTableCell284.Name = "xrTableCell284";
            this.xrTableCell284.StyleName = "xrControlStyleTitulos";
            this.xrTableCell284.Text = "Colonia";
            this.xrTableCell284.Weight = 1.8849994553689389;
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
            this.xrTableCell287.Weight = 1.8850000868673888;
            // 
            // xrTableCell288
            // 
            this.xrTableCell288.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.NoExterior")});
            this.xrTableCell288.Name = "xrTableCell288";
            this.xrTableCell288.StylePriority.UseTextAlignment = false;
            this.xrTableCell288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell288.Weight = 1.8850000868673888;
            // 
            // xrTableCell289
            // 
            this.xrTableCell289.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.NoInterior")});
            this.xrTableCell289.Name = "xrTableCell289";
            this.xrTableCell289.StylePriority.UseTextAlignment = false;
            this.xrTableCell289.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell289.Weight = 1.8849994553689389;
            // 
            // xrTableCell290
            // 
            this.xrTableCell290.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Colonia")});
            this.xrTableCell290.Name = "xrTableCell290";
            this.xrTableCell290.StylePriority.UseTextAlignment = false;
            this.xrTableCell290.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell290.Weight = 1.8849994553689389;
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
            this.xrTableCell291.Weight = 1.8850000868673888;
            // 
            // xrTableCell292
            // 
            this.xrTableCell292.Name = "xrTableCell292";
            this.xrTableCell292.StyleName = "xrControlStyleTitulos";
            this.xrTableCell292.Text = "Municipio";
            this.xrTableCell292.Weight = 1.8850000868673888;
            // 
            // xrTableCell293
            // 
            this.xrTableCell293.Name = "xrTableCell293";
            this.xrTableCell293.StyleName = "xrControlStyleTitulos";
            this.xrTableCell293.Text = "Estado";
            this.xrTableCell293.Weight = 1.8849994553689389;
            // 
            // xrTableCell294
            // 
            this.xrTableCell294.Name = "xrTableCell294";
            this.xrTableCell294.StyleName = "xrControlStyleTitulos";
            this.xrTableCell294.Text = "Código Postal";
            this.xrTableCell294.Weight = 1.8849994553689389;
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
            this.xrTableCell295.Weight = 1.8850000868673888;
            // 
            // xrTableCell296
            // 
            this.xrTableCell296.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Municipio")});
            this.xrTableCell296.Name = "xrTableCell296";
            this.xrTableCell296.StylePriority.UseTextAlignment = false;
            this.xrTableCell296.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell296.Weight = 1.8850000868673888;
            // 
            // xrTableCell297
            // 
            this.xrTableCell297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.EstadoString")});
            this.xrTableCell297.Name = "xrTableCell297";
            this.xrTableCell297.StylePriority.UseTextAlignment = false;
            this.xrTableCell297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell297.Weight = 1.8849994553689389;
            // 
            // xrTableCell298
            // 
            this.xrTableCell298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.CodigoPostal")});
            this.xrTableCell298.Name = "xrTableCell298";
            this.xrTableCell298.StylePriority.UseTextAlignment = false;
            this.xrTableCell298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell298.Weight = 1.8849994553689389;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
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
            this.DetailAerolinea.Level = 23;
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
            this.xrTable34.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableCell299.Weight = 3.770000016513426;
            // 
            // xrTableCell301
            // 
            this.xrTableCell301.Name = "xrTableCell301";
            this.xrTableCell301.StyleName = "xrControlStyleTitulos";
            this.xrTableCell301.Text = "Total de cargos";
            this.xrTableCell301.Weight = 3.76921537655298;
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
            this.xrTableCell300.Weight = 3.770000016513426;
            // 
            // xrTableCell302
            // 
            this.xrTableCell302.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.OtrosCargos.TotalCargos")});
            this.xrTableCell302.Name = "xrTableCell302";
            this.xrTableCell302.StylePriority.UseTextAlignment = false;
            this.xrTableCell302.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell302.Weight = 3.76921537655298;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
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
            this.xrTable36.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableCell309.Weight = 3.770000016513426;
            // 
            // xrTableCell310
            // 
            this.xrTableCell310.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.OtrosCargos.Cargo.Importe")});
            this.xrTableCell310.Name = "xrTableCell310";
            this.xrTableCell310.StylePriority.UseTextAlignment = false;
            this.xrTableCell310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell310.Weight = 3.76921537655298;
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
            this.xrTable35.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableCell303.Weight = 3.770000016513426;
            // 
            // xrTableCell304
            // 
            this.xrTableCell304.Name = "xrTableCell304";
            this.xrTableCell304.StyleName = "xrControlStyleTitulos";
            this.xrTableCell304.Text = "Importe";
            this.xrTableCell304.Weight = 3.76921537655298;
            // 
            // DetailVehiculoUsado
            // 
            this.DetailVehiculoUsado.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail20,
            this.DetailReport2});
            this.DetailVehiculoUsado.DataSource = this.bindingSource1;
            this.DetailVehiculoUsado.Expanded = false;
            this.DetailVehiculoUsado.Level = 24;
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
            this.xrTable37.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            // 
            // xrTableCell324
            // 
            this.xrTableCell324.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Modelo")});
            this.xrTableCell324.Name = "xrTableCell324";
            this.xrTableCell324.StylePriority.UseTextAlignment = false;
            this.xrTableCell324.Text = "xrTableCell324";
            this.xrTableCell324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell324.Weight = 1.8850000000000002D;
            // 
            // xrTableCell325
            // 
            this.xrTableCell325.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.NumeroMotor")});
            this.xrTableCell325.Name = "xrTableCell325";
            this.xrTableCell325.StylePriority.UseTextAlignment = false;
            this.xrTableCell325.Text = "xrTableCell325";
            this.xrTableCell325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell325.Weight = 1.8849999998221332D;
            // 
            // xrTableCell326
            // 
            this.xrTableCell326.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.NumeroSerie")});
            this.xrTableCell326.Name = "xrTableCell326";
            this.xrTableCell326.StylePriority.UseTextAlignment = false;
            this.xrTableCell326.Text = "xrTableCell326";
            this.xrTableCell326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell326.Weight = 1.8849999991637882D;
            // 
            // xrTableRow135
            // 
            this.xrTableRow135.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell327,
            this.xrTableCell328,
            this.xrTableCell329,
            this.xrTableCell330});
            this.xrTableRow135.Name = "xrTableRow135";
            this.xrTableRow135.Weight = 1D;
            // 
            // xrTableCell327
            // 
            this.xrTableCell327.Multiline = true;
            this.xrTableCell327.Name = "xrTableCell327";
            this.xrTableCell327.StyleName = "xrControlStyleTitulos";
            this.xrTableCell327.Text = "Número identificación vehicular\r\nvehicular";
            this.xrTableCell327.Weight = 1.885D;
            // 
            // xrTableCell328
            // 
            this.xrTableCell328.Name = "xrTableCell328";
            this.xrTableCell328.StyleName = "xrControlStyleTitulos";
            this.xrTableCell328.Text = "Valor";
            this.xrTableCell328.Weight = 1.8850000000000002D;
            // 
            // xrTableCell329
            // 
            this.xrTableCell329.Name = "xrTableCell329";
            this.xrTableCell329.Weight = 1.8849999998221332D;
            // 
            // xrTableCell330
            // 
            this.xrTableCell330.Name = "xrTableCell330";
            this.xrTableCell330.Weight = 1.8849999991637882D;
            // 
            // xrTableRow132
            // 
            this.xrTableRow132.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell315,
            this.xrTableCell316,
            this.xrTableCell317,
            this.xrTableCell318});
            this.xrTableRow132.Name = "xrTableRow132";
            this.xrTableRow132.Weight = 1D;
            // 
            // xrTableCell315
            // 
            this.xrTableCell315.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Niv")});
            this.xrTableCell315.Name = "xrTableCell315";
            this.xrTableCell315.StylePriority.UseTextAlignment = false;
            this.xrTableCell315.Text = "xrTableCell315";
            this.xrTableCell315.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell315.Weight = 1.885D;
            // 
            // xrTableCell316
            // 
            this.xrTableCell316.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Valor")});
            this.xrTableCell316.Name = "xrTableCell316";
            this.xrTableCell316.StylePriority.UseTextAlignment = false;
            this.xrTableCell316.Text = "xrTableCell316";
            this.xrTableCell316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell316.Weight = 1.8850000000000002D;
            // 
            // xrTableCell317
            // 
            this.xrTableCell317.Name = "xrTableCell317";
            this.xrTableCell317.Weight = 1.8849999998221332D;
            // 
            // xrTableCell318
            // 
            this.xrTableCell318.Name = "xrTableCell318";
            this.xrTableCell318.Weight = 1.8849999991637882D;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(786.981F, 23F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Complemento Vehículo Usado";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail21,
            this.GroupHeader9});
            this.DetailReport2.DataSource = this.bindingSource1;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail21
            // 
            this.Detail21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable39});
            this.Detail21.HeightF = 20F;
            this.Detail21.Name = "Detail21";
            // 
            // xrTable39
            // 
            this.xrTable39.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable39.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable39.Name = "xrTable39";
            this.xrTable39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow137});
            this.xrTable39.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            this.xrTable39.StylePriority.UseBorders = false;
            // 
            // xrTableRow137
            // 
            this.xrTableRow137.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell334,
            this.xrTableCell335,
            this.xrTableCell336});
            this.xrTableRow137.Name = "xrTableRow137";
            this.xrTableRow137.Weight = 1D;
            // 
            // xrTableCell334
            // 
            this.xrTableCell334.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.InformacionAduanera.numero")});
            this.xrTableCell334.Name = "xrTableCell334";
            this.xrTableCell334.StylePriority.UseTextAlignment = false;
            this.xrTableCell334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell334.Weight = 1.5414535876335895D;
            // 
            // xrTableCell335
            // 
            this.xrTableCell335.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.InformacionAduanera.fecha")});
            this.xrTableCell335.Name = "xrTableCell335";
            this.xrTableCell335.StylePriority.UseTextAlignment = false;
            this.xrTableCell335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell335.Weight = 1.5414537750496389D;
            // 
            // xrTableCell336
            // 
            this.xrTableCell336.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.InformacionAduanera.aduana")});
            this.xrTableCell336.Name = "xrTableCell336";
            this.xrTableCell336.StylePriority.UseTextAlignment = false;
            this.xrTableCell336.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell336.Weight = 1.547594836737819D;
            // 
            // GroupHeader9
            // 
            this.GroupHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable38});
            this.GroupHeader9.HeightF = 25F;
            this.GroupHeader9.Name = "GroupHeader9";
            // 
            // xrTable38
            // 
            this.xrTable38.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable38.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable38.Name = "xrTable38";
            this.xrTable38.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow136});
            this.xrTable38.SizeF = new System.Drawing.SizeF(786.9809F, 25F);
            this.xrTable38.StyleName = "xrControlStyleTitulos";
            this.xrTable38.StylePriority.UseBorders = false;
            // 
            // xrTableRow136
            // 
            this.xrTableRow136.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell331,
            this.xrTableCell332,
            this.xrTableCell333});
            this.xrTableRow136.Name = "xrTableRow136";
            this.xrTableRow136.Weight = 1D;
            // 
            // xrTableCell331
            // 
            this.xrTableCell331.Name = "xrTableCell331";
            this.xrTableCell331.Text = "Número";
            this.xrTableCell331.Weight = 2.5102602548052406D;
            // 
            // xrTableCell332
            // 
            this.xrTableCell332.Name = "xrTableCell332";
            this.xrTableCell332.Text = "Fecha";
            this.xrTableCell332.Weight = 2.5102603499853204D;
            // 
            // xrTableCell333
            // 
            this.xrTableCell333.Name = "xrTableCell333";
            this.xrTableCell333.Text = "Aduana";
            this.xrTableCell333.Weight = 2.5202612555610004D;
            // 
            // DetailConsumoCombustible
            // 
            this.DetailConsumoCombustible.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail22,
            this.DetailReport3});
            this.DetailConsumoCombustible.DataSource = this.bindingSource1;
            this.DetailConsumoCombustible.Expanded = false;
            this.DetailConsumoCombustible.Level = 25;
            this.DetailConsumoCombustible.Name = "DetailConsumoCombustible";
            this.DetailConsumoCombustible.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail22
            // 
            this.Detail22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable40,
            this.xrLabel16});
            this.Detail22.HeightF = 90.625F;
            this.Detail22.Name = "Detail22";
            // 
            // xrTable40
            // 
            this.xrTable40.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable40.BorderWidth = 1F;
            this.xrTable40.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 45.41677F);
            this.xrTable40.Name = "xrTable40";
            this.xrTable40.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow138,
            this.xrTableRow139});
            this.xrTable40.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable40.StylePriority.UseBorders = false;
            this.xrTable40.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow138
            // 
            this.xrTableRow138.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell337,
            this.xrTableCell338,
            this.xrTableCell339,
            this.xrTableCell340});
        }

        #endregion
    }
}
