#pragma warning disable 1591

namespace ZenmeRex.Reports.XtraReports.Cfdi {
    partial class XrFacturaGralCfdi {
        private void InitializeComponentPart10() {
            // 
            // xrTableCell418
            // 
            xrTableCell418.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.ApellidoPaterno")});
            xrTableCell418.Name = "xrTableCell418";
            xrTableCell418.StylePriority.UseTextAlignment = false;
            xrTableCell418.Text = "xrTableCell418";
            xrTableCell418.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell418.Weight = 1.1666748305279977D;
            // 
            // xrTableCell419
            // 
            xrTableCell419.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.ApellidoMaterno")});
            xrTableCell419.Name = "xrTableCell419";
            xrTableCell419.StylePriority.UseTextAlignment = false;
            xrTableCell419.Text = "xrTableCell419";
            xrTableCell419.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell419.Weight = 1.1666747675676274D;
            // 
            // xrTableCell420
            // 
            xrTableCell420.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.Rfc")});
            xrTableCell420.Name = "xrTableCell420";
            xrTableCell420.StylePriority.UseTextAlignment = false;
            xrTableCell420.Text = "xrTableCell420";
            xrTableCell420.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell420.Weight = 1.1666777896653953D;
            // 
            // xrTableRow163
            // 
            xrTableRow163.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell425,
            xrTableCell426,
            xrTableCell427});
            xrTableRow163.Name = "xrTableRow163";
            xrTableRow163.Weight = 1D;
            // 
            // xrTableCell425
            // 
            xrTableCell425.Name = "xrTableCell425";
            xrTableCell425.StyleName = "xrControlStyleTitulos";
            xrTableCell425.Text = "CURP";
            xrTableCell425.Weight = 1.1666748305279977D;
            // 
            // xrTableCell426
            // 
            xrTableCell426.Name = "xrTableCell426";
            xrTableCell426.StyleName = "xrControlStyleTitulos";
            xrTableCell426.Text = "Porcentaje";
            xrTableCell426.Weight = 1.1666748305279977D;
            // 
            // xrTableCell427
            // 
            xrTableCell427.Multiline = true;
            xrTableCell427.Name = "xrTableCell427";
            xrTableCell427.StyleName = "xrControlStyleTitulos";
            xrTableCell427.Text = "Copropiedad o sociedad conyugal";
            xrTableCell427.Weight = 2.333352557233023D;
            // 
            // xrTableRow162
            // 
            xrTableRow162.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell421,
            xrTableCell422,
            xrTableCell423});
            xrTableRow162.Name = "xrTableRow162";
            xrTableRow162.Weight = 1D;
            // 
            // xrTableCell421
            // 
            xrTableCell421.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.Curp")});
            xrTableCell421.Name = "xrTableCell421";
            xrTableCell421.StylePriority.UseTextAlignment = false;
            xrTableCell421.Text = "xrTableCell421";
            xrTableCell421.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell421.Weight = 1.1666748305279977D;
            // 
            // xrTableCell422
            // 
            xrTableCell422.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.Porcentaje")});
            xrTableCell422.Name = "xrTableCell422";
            xrTableCell422.StylePriority.UseTextAlignment = false;
            xrTableCell422.Text = "xrTableCell422";
            xrTableCell422.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell422.Weight = 1.1666748305279977D;
            // 
            // xrTableCell423
            // 
            xrTableCell423.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.CoproSocConyugalE")});
            xrTableCell423.Name = "xrTableCell423";
            xrTableCell423.StylePriority.UseTextAlignment = false;
            xrTableCell423.Text = "xrTableCell423";
            xrTableCell423.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell423.Weight = 2.333352557233023D;
            // 
            // DetailReport9
            // 
            DetailReport9.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail30});
            DetailReport9.DataMember = "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC";
            DetailReport9.DataSource = dsXml1;
            DetailReport9.Level = 4;
            DetailReport9.Name = "DetailReport9";
            // 
            // Detail30
            // 
            Detail30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable50});
            Detail30.HeightF = 100F;
            Detail30.Name = "Detail30";
            // 
            // xrTable50
            // 
            xrTable50.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable50.LocationFloat = new DevExpress.Utils.PointFloat(6.998905F, 0F);
            xrTable50.Name = "xrTable50";
            xrTable50.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow165,
            xrTableRow166,
            xrTableRow167,
            xrTableRow168,
            xrTableRow169});
            xrTable50.SizeF = new System.Drawing.SizeF(754.0005F, 100F);
            xrTable50.StylePriority.UseBorders = false;
            // 
            // xrTableRow165
            // 
            xrTableRow165.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell424});
            xrTableRow165.Name = "xrTableRow165";
            xrTableRow165.Weight = 1D;
            // 
            // xrTableCell424
            // 
            xrTableCell424.Name = "xrTableCell424";
            xrTableCell424.StyleName = "xrControlStyleTitulos";
            xrTableCell424.Text = "Datos adquiriente";
            xrTableCell424.Weight = 4.666702218289018D;
            // 
            // xrTableRow166
            // 
            xrTableRow166.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell428,
            xrTableCell429,
            xrTableCell430,
            xrTableCell431});
            xrTableRow166.Name = "xrTableRow166";
            xrTableRow166.Weight = 1D;
            // 
            // xrTableCell428
            // 
            xrTableCell428.Name = "xrTableCell428";
            xrTableCell428.StyleName = "xrControlStyleTitulos";
            xrTableCell428.Text = "Nombre";
            xrTableCell428.Weight = 1.1666748305279977D;
            // 
            // xrTableCell429
            // 
            xrTableCell429.Name = "xrTableCell429";
            xrTableCell429.StyleName = "xrControlStyleTitulos";
            xrTableCell429.Text = "Apellido paterno";
            xrTableCell429.Weight = 1.1666748305279977D;
            // 
            // xrTableCell430
            // 
            xrTableCell430.Name = "xrTableCell430";
            xrTableCell430.StyleName = "xrControlStyleTitulos";
            xrTableCell430.Text = "Apellido materno";
            xrTableCell430.Weight = 1.1666747675676274D;
            // 
            // xrTableCell431
            // 
            xrTableCell431.Name = "xrTableCell431";
            xrTableCell431.StyleName = "xrControlStyleTitulos";
            xrTableCell431.Text = "R.F.C.";
            xrTableCell431.Weight = 1.1666777896653953D;
            // 
            // xrTableRow167
            // 
            xrTableRow167.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell433,
            xrTableCell434,
            xrTableCell435,
            xrTableCell436});
            xrTableRow167.Name = "xrTableRow167";
            xrTableRow167.Weight = 1D;
            // 
            // xrTableCell433
            // 
            xrTableCell433.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Nombre")});
            xrTableCell433.Name = "xrTableCell433";
            xrTableCell433.StylePriority.UseTextAlignment = false;
            xrTableCell433.Text = "xrTableCell433";
            xrTableCell433.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell433.Weight = 1.1666748305279977D;
            // 
            // xrTableCell434
            // 
            xrTableCell434.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.ApellidoPaterno")});
            xrTableCell434.Name = "xrTableCell434";
            xrTableCell434.StylePriority.UseTextAlignment = false;
            xrTableCell434.Text = "xrTableCell434";
            xrTableCell434.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell434.Weight = 1.1666748305279977D;
            // 
            // xrTableCell435
            // 
            xrTableCell435.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.ApellidoMaterno")});
            xrTableCell435.Name = "xrTableCell435";
            xrTableCell435.StylePriority.UseTextAlignment = false;
            xrTableCell435.Text = "xrTableCell435";
            xrTableCell435.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell435.Weight = 1.1666747675676274D;
            // 
            // xrTableCell436
            // 
            xrTableCell436.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Rfc")});
            xrTableCell436.Name = "xrTableCell436";
            xrTableCell436.StylePriority.UseTextAlignment = false;
            xrTableCell436.Text = "xrTableCell436";
            xrTableCell436.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell436.Weight = 1.1666777896653953D;
            // 
            // xrTableRow168
            // 
            xrTableRow168.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell437,
            xrTableCell438,
            xrTableCell439});
            xrTableRow168.Name = "xrTableRow168";
            xrTableRow168.Weight = 1D;
            // 
            // xrTableCell437
            // 
            xrTableCell437.Name = "xrTableCell437";
            xrTableCell437.StyleName = "xrControlStyleTitulos";
            xrTableCell437.Text = "CURP";
            xrTableCell437.Weight = 1.1666748305279977D;
            // 
            // xrTableCell438
            // 
            xrTableCell438.Name = "xrTableCell438";
            xrTableCell438.StyleName = "xrControlStyleTitulos";
            xrTableCell438.Text = "Porcentaje";
            xrTableCell438.Weight = 1.1666748305279977D;
            // 
            // xrTableCell439
            // 
            xrTableCell439.Multiline = true;
            xrTableCell439.Name = "xrTableCell439";
            xrTableCell439.StyleName = "xrControlStyleTitulos";
            xrTableCell439.Text = "Copropiedad o sociedad conyugal";
            xrTableCell439.Weight = 2.333352557233023D;
            // 
            // xrTableRow169
            // 
            xrTableRow169.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell440,
            xrTableCell441,
            xrTableCell442});
            xrTableRow169.Name = "xrTableRow169";
            xrTableRow169.Weight = 1D;
            // 
            // xrTableCell440
            // 
            xrTableCell440.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Curp")});
            xrTableCell440.Name = "xrTableCell440";
            xrTableCell440.StylePriority.UseTextAlignment = false;
            xrTableCell440.Text = "xrTableCell440";
            xrTableCell440.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell440.Weight = 1.1666748305279977D;
            // 
            // xrTableCell441
            // 
            xrTableCell441.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Porcentaje")});
            xrTableCell441.Name = "xrTableCell441";
            xrTableCell441.StylePriority.UseTextAlignment = false;
            xrTableCell441.Text = "xrTableCell441";
            xrTableCell441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell441.Weight = 1.1666748305279977D;
            // 
            // xrTableCell442
            // 
            xrTableCell442.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.CoproSocConyugalE")});
            xrTableCell442.Name = "xrTableCell442";
            xrTableCell442.StylePriority.UseTextAlignment = false;
            xrTableCell442.Text = "xrTableCell442";
            xrTableCell442.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell442.Weight = 2.333352557233023D;
            // 
            // DetailReport10
            // 
            DetailReport10.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail31,
            GroupHeader13});
            DetailReport10.DataMember = "NotarioPublico.NotarioPublico_DescInmueble";
            DetailReport10.DataSource = dsXml1;
            DetailReport10.Level = 2;
            DetailReport10.Name = "DetailReport10";
            // 
            // Detail31
            // 
            Detail31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable46});
            Detail31.HeightF = 120F;
            Detail31.Name = "Detail31";
            // 
            // xrTable46
            // 
            xrTable46.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable46.LocationFloat = new DevExpress.Utils.PointFloat(7.001082F, 0F);
            xrTable46.Name = "xrTable46";
            xrTable46.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow151,
            xrTableRow153,
            xrTableRow154,
            xrTableRow155,
            xrTableRow156,
            xrTableRow157});
            xrTable46.SizeF = new System.Drawing.SizeF(753.9994F, 120F);
            xrTable46.StylePriority.UseBorders = false;
            // 
            // xrTableRow151
            // 
            xrTableRow151.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell369,
            xrTableCell370,
            xrTableCell381,
            xrTableCell371});
            xrTableRow151.Name = "xrTableRow151";
            xrTableRow151.Weight = 1D;
            // 
            // xrTableCell369
            // 
            xrTableCell369.Name = "xrTableCell369";
            xrTableCell369.StyleName = "xrControlStyleTitulos";
            xrTableCell369.Text = "Tipo de inmueble";
            xrTableCell369.Weight = 1.8850000223287444D;
            // 
            // xrTableCell370
            // 
            xrTableCell370.Name = "xrTableCell370";
            xrTableCell370.StyleName = "xrControlStyleTitulos";
            xrTableCell370.Text = "Calle";
            xrTableCell370.Weight = 1.884999990434399D;
            // 
            // xrTableCell381
            // 
            xrTableCell381.Name = "xrTableCell381";
            xrTableCell381.StyleName = "xrControlStyleTitulos";
            xrTableCell381.Text = "Número exterior";
            xrTableCell381.Weight = 1.8849999528700478D;
            // 
            // xrTableCell371
            // 
            xrTableCell371.Name = "xrTableCell371";
            xrTableCell371.StyleName = "xrControlStyleTitulos";
            xrTableCell371.Text = "Número interior";
            xrTableCell371.Weight = 1.8849938493544887D;
            // 
            // xrTableRow153
            // 
            xrTableRow153.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell382,
            xrTableCell383,
            xrTableCell384,
            xrTableCell386});
            xrTableRow153.Name = "xrTableRow153";
            xrTableRow153.Weight = 1D;
            // 
            // xrTableCell382
            // 
            xrTableCell382.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DescInmueble.TipoInmueble")});
            xrTableCell382.Name = "xrTableCell382";
            xrTableCell382.StylePriority.UseTextAlignment = false;
            xrTableCell382.Text = "xrTableCell382";
            xrTableCell382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell382.Weight = 1.8850000223287444D;
            // 
            // xrTableCell383
            // 
            xrTableCell383.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DescInmueble.Calle")});
            xrTableCell383.Name = "xrTableCell383";
            xrTableCell383.StylePriority.UseTextAlignment = false;
            xrTableCell383.Text = "xrTableCell383";
            xrTableCell383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell383.Weight = 1.884999990434399D;
            // 
            // xrTableCell384
            // 
            xrTableCell384.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DescInmueble.NoExterior")});
            xrTableCell384.Name = "xrTableCell384";
            xrTableCell384.StylePriority.UseTextAlignment = false;
            xrTableCell384.Text = "xrTableCell384";
            xrTableCell384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell384.Weight = 1.8849999528700478D;
            // 
            // xrTableCell386
            // 
            xrTableCell386.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DescInmueble.NoInterior")});
            xrTableCell386.Name = "xrTableCell386";
            xrTableCell386.StylePriority.UseTextAlignment = false;
            xrTableCell386.Text = "xrTableCell386";
            xrTableCell386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell386.Weight = 1.8849938493544887D;
            // 
            // xrTableRow154
            // 
            xrTableRow154.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell387,
            xrTableCell388,
            xrTableCell389,
            xrTableCell390});
            xrTableRow154.Name = "xrTableRow154";
            xrTableRow154.Weight = 1D;
            // 
            // xrTableCell387
            // 
            xrTableCell387.Name = "xrTableCell387";
            xrTableCell387.StyleName = "xrControlStyleTitulos";
            xrTableCell387.Text = "Colonia";
            xrTableCell387.Weight = 1.8850000223287444D;
            // 
            // xrTableCell388
            // 
            xrTableCell388.Name = "xrTableCell388";
            xrTableCell388.StyleName = "xrControlStyleTitulos";
            xrTableCell388.Text = "Localidad";
            xrTableCell388.Weight = 1.884999990434399D;
            // 
            // xrTableCell389
            // 
            xrTableCell389.Name = "xrTableCell389";
            xrTableCell389.StyleName = "xrControlStyleTitulos";
            xrTableCell389.Text = "Referencia";
            xrTableCell389.Weight = 1.8849999528700478D;
            // 
            // xrTableCell390
            // 
            xrTableCell390.Name = "xrTableCell390";
            xrTableCell390.StyleName = "xrControlStyleTitulos";
            xrTableCell390.Text = "Municipio";
            xrTableCell390.Weight = 1.8849938493544887D;
            // 
            // xrTableRow155
            // 
            xrTableRow155.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell391,
            xrTableCell392,
            xrTableCell393,
            xrTableCell394});
            xrTableRow155.Name = "xrTableRow155";
            xrTableRow155.Weight = 1D;
            // 
            // xrTableCell391
            // 
            xrTableCell391.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DescInmueble.Colonia")});
            xrTableCell391.Name = "xrTableCell391";
            xrTableCell391.StylePriority.UseTextAlignment = false;
            xrTableCell391.Text = "xrTableCell391";
            xrTableCell391.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell391.Weight = 1.8850000223287444D;
            // 
            // xrTableCell392
            // 
            xrTableCell392.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DescInmueble.Localidad")});
            xrTableCell392.Name = "xrTableCell392";
            xrTableCell392.StylePriority.UseTextAlignment = false;
            xrTableCell392.Text = "xrTableCell392";
            xrTableCell392.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell392.Weight = 1.884999990434399D;
            // 
            // xrTableCell393
            // 
            xrTableCell393.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DescInmueble.Referencia")});
            xrTableCell393.Name = "xrTableCell393";
            xrTableCell393.StylePriority.UseTextAlignment = false;
            xrTableCell393.Text = "xrTableCell393";
            xrTableCell393.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell393.Weight = 1.8849999528700478D;
            // 
            // xrTableCell394
            // 
            xrTableCell394.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DescInmueble.Municipio")});
            xrTableCell394.Name = "xrTableCell394";
            xrTableCell394.StylePriority.UseTextAlignment = false;
            xrTableCell394.Text = "xrTableCell394";
            xrTableCell394.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell394.Weight = 1.8849938493544887D;
            // 
            // xrTableRow156
            // 
            xrTableRow156.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell395,
            xrTableCell396,
            xrTableCell397,
            xrTableCell398});
            xrTableRow156.Name = "xrTableRow156";
            xrTableRow156.Weight = 1D;
            // 
            // xrTableCell395
            // 
            xrTableCell395.Name = "xrTableCell395";
            xrTableCell395.StyleName = "xrControlStyleTitulos";
            xrTableCell395.Text = "Estado";
            xrTableCell395.Weight = 1.8850000223287444D;
            // 
            // xrTableCell396
            // 
            xrTableCell396.Name = "xrTableCell396";
            xrTableCell396.StyleName = "xrControlStyleTitulos";
            xrTableCell396.Text = "País";
            xrTableCell396.Weight = 1.884999990434399D;
            // 
            // xrTableCell397
            // 
            xrTableCell397.Name = "xrTableCell397";
            xrTableCell397.StyleName = "xrControlStyleTitulos";
            xrTableCell397.Text = "Código Postal";
            xrTableCell397.Weight = 1.8849999528700478D;
            // 
            // xrTableCell398
            // 
            xrTableCell398.Name = "xrTableCell398";
            xrTableCell398.Weight = 1.8849938493544887D;
            // 
            // xrTableRow157
            // 
            xrTableRow157.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell399,
            xrTableCell400,
            xrTableCell401,
            xrTableCell402});
            xrTableRow157.Name = "xrTableRow157";
            xrTableRow157.Weight = 1D;
            // 
            // xrTableCell399
            // 
            xrTableCell399.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DescInmueble.Estado")});
            xrTableCell399.Name = "xrTableCell399";
            xrTableCell399.StylePriority.UseTextAlignment = false;
            xrTableCell399.Text = "xrTableCell399";
            xrTableCell399.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell399.Weight = 1.8850000223287444D;
            // 
            // xrTableCell400
            // 
            xrTableCell400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DescInmueble.Pais")});
            xrTableCell400.Name = "xrTableCell400";
            xrTableCell400.StylePriority.UseTextAlignment = false;
            xrTableCell400.Text = "xrTableCell400";
            xrTableCell400.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell400.Weight = 1.884999990434399D;
            // 
            // xrTableCell401
            // 
            xrTableCell401.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DescInmueble.CodigoPostal")});
            xrTableCell401.Name = "xrTableCell401";
            xrTableCell401.StylePriority.UseTextAlignment = false;
            xrTableCell401.Text = "xrTableCell401";
            xrTableCell401.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell401.Weight = 1.8849999528700478D;
            // 
            // xrTableCell402
            // 
            xrTableCell402.Name = "xrTableCell402";
            xrTableCell402.Weight = 1.8849938493544887D;
            // 
            // GroupHeader13
            // 
            GroupHeader13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable45});
            GroupHeader13.HeightF = 20F;
            GroupHeader13.Name = "GroupHeader13";
            // 
            // xrTable45
            // 
            xrTable45.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable45.LocationFloat = new DevExpress.Utils.PointFloat(7.000343F, 0F);
            xrTable45.Name = "xrTable45";
            xrTable45.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow152});
            xrTable45.SizeF = new System.Drawing.SizeF(754.0001F, 20F);
            xrTable45.StyleName = "xrControlStyleTitulos";
            xrTable45.StylePriority.UseBorders = false;
            // 
            // xrTableRow152
            // 
            xrTableRow152.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell385});
            xrTableRow152.Name = "xrTableRow152";
            xrTableRow152.Weight = 1D;
            // 
            // xrTableCell385
            // 
            xrTableCell385.Name = "xrTableCell385";
            xrTableCell385.Text = "Descripción del inmueble";
            xrTableCell385.Weight = 7.540000610351562D;
            // 
            // xrControlStyle1
            // 
            xrControlStyle1.Name = "xrControlStyle1";
            xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // DetailPorCuentaTercero
            // 
            DetailPorCuentaTercero.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail27,
            DetailReport6,
            DetailReport11,
            DetailReport12,
            DetailReport14,
            DetailReport15});
            DetailPorCuentaTercero.DataMember = "PorCuentaTercero";
            DetailPorCuentaTercero.DataSource = dsXml1;
            DetailPorCuentaTercero.Level = 28;
            DetailPorCuentaTercero.Name = "DetailPorCuentaTercero";
            DetailPorCuentaTercero.ReportPrintOptions.PrintOnEmptyDataSource = false;
            DetailPorCuentaTercero.Visible = false;
            // 
            // Detail27
            // 
            Detail27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable51,
            xrLabel18});
            Detail27.HeightF = 72.91666F;
            Detail27.Name = "Detail27";
            // 
            // xrTable51
            // 
            xrTable51.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable51.LocationFloat = new DevExpress.Utils.PointFloat(6.998901F, 23.00002F);
            xrTable51.Name = "xrTable51";
            xrTable51.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow171,
            xrTableRow172});
            xrTable51.SizeF = new System.Drawing.SizeF(754.0015F, 40F);
            xrTable51.StylePriority.UseBorders = false;
            // 
            // xrTableRow171
            // 
            xrTableRow171.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell443,
            xrTableCell444,
            xrTableCell445});
            xrTableRow171.Name = "xrTableRow171";
            xrTableRow171.Weight = 1D;
            // 
            // xrTableCell443
            // 
            xrTableCell443.Name = "xrTableCell443";
            xrTableCell443.StyleName = "xrControlStyleTitulos";
            xrTableCell443.Text = "R.F.C.";
            xrTableCell443.Weight = 2.513000030517578D;
            // 
            // xrTableCell444
            // 
            xrTableCell444.Name = "xrTableCell444";
            xrTableCell444.StyleName = "xrControlStyleTitulos";
            xrTableCell444.Text = "Nombre";
            xrTableCell444.Weight = 2.513000030517578D;
            // 
            // xrTableCell445
            // 
            xrTableCell445.Name = "xrTableCell445";
            xrTableCell445.StyleName = "xrControlStyleTitulos";
            xrTableCell445.Text = "Cuenta predial";
            xrTableCell445.Weight = 2.514015197753906D;
            // 
            // xrTableRow172
            // 
            xrTableRow172.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell446,
            xrTableCell448,
            xrTableCell449});
            xrTableRow172.Name = "xrTableRow172";
            xrTableRow172.Weight = 1D;
            // 
            // xrTableCell446
            // 
            xrTableCell446.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.Rfc")});
            xrTableCell446.Name = "xrTableCell446";
            xrTableCell446.StylePriority.UseTextAlignment = false;
            xrTableCell446.Text = "xrTableCell446";
            xrTableCell446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell446.Weight = 2.513000030517578D;
            // 
            // xrTableCell448
            // 
            xrTableCell448.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.Nombre")});
            xrTableCell448.Name = "xrTableCell448";
            xrTableCell448.StylePriority.UseTextAlignment = false;
            xrTableCell448.Text = "xrTableCell448";
            xrTableCell448.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell448.Weight = 2.513000030517578D;
            // 
            // xrTableCell449
            // 
            xrTableCell449.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.CuentaPredial")});
            xrTableCell449.Name = "xrTableCell449";
            xrTableCell449.StylePriority.UseTextAlignment = false;
            xrTableCell449.Text = "xrTableCell449";
            xrTableCell449.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell449.Weight = 2.514015197753906D;
            // 
            // xrLabel18
            // 
            xrLabel18.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(6.998905F, 0F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(753.9999F, 23F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "Complemento concepto para Facturas Electrónicas por orden y cuenta de terceros.";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport6
            // 
            DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail32});
            DetailReport6.DataMember = "PorCuentaTercero.PorCuentaTercero_InformacionFiscalTerceros";
            DetailReport6.DataSource = dsXml1;
            DetailReport6.Level = 0;
            DetailReport6.Name = "DetailReport6";
            // 
            // Detail32
            // 
            Detail32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable52});
            Detail32.HeightF = 149.375F;
            Detail32.Name = "Detail32";
            // 
            // xrTable52
            // 
            xrTable52.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable52.LocationFloat = new DevExpress.Utils.PointFloat(6.998901F, 0F);
            xrTable52.Name = "xrTable52";
            xrTable52.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow179,
            xrTableRow173,
            xrTableRow175,
            xrTableRow176,
            xrTableRow177,
            xrTableRow174,
            xrTableRow178});
            xrTable52.SizeF = new System.Drawing.SizeF(754.0015F, 140F);
            xrTable52.StylePriority.UseBorders = false;
            // 
            // xrTableRow179
            // 
            xrTableRow179.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell477});
            xrTableRow179.Name = "xrTableRow179";
            xrTableRow179.Weight = 1D;
            // 
            // xrTableCell477
            // 
            xrTableCell477.Name = "xrTableCell477";
            xrTableCell477.StyleName = "xrControlStyleTitulos";
            xrTableCell477.Text = "Información fiscal";
            xrTableCell477.Weight = 7.540015517331057D;
            // 
            // xrTableRow173
            // 
            xrTableRow173.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell450,
            xrTableCell451,
            xrTableCell453,
            xrTableCell452});
            xrTableRow173.Name = "xrTableRow173";
            xrTableRow173.Weight = 1D;
            // 
            // xrTableCell450
            // 
            xrTableCell450.Name = "xrTableCell450";
            xrTableCell450.StyleName = "xrControlStyleTitulos";
            xrTableCell450.Text = "Calle";
            xrTableCell450.Weight = 1.8850001332140065D;
            // 
            // xrTableCell451
            // 
            xrTableCell451.Name = "xrTableCell451";
            xrTableCell451.StyleName = "xrControlStyleTitulos";
            xrTableCell451.Text = "Número exterior";
            xrTableCell451.Weight = 1.8850000303460481D;
            // 
            // xrTableCell453
            // 
            xrTableCell453.Name = "xrTableCell453";
            xrTableCell453.StyleName = "xrControlStyleTitulos";
            xrTableCell453.Text = "Número interior";
            xrTableCell453.Weight = 1.8850000474907078D;
            // 
            // xrTableCell452
            // 
            xrTableCell452.Name = "xrTableCell452";
            xrTableCell452.StyleName = "xrControlStyleTitulos";
            xrTableCell452.Text = "Colonia";
            xrTableCell452.Weight = 1.8850153062802935D;
            // 
            // xrTableRow175
            // 
            xrTableRow175.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell458,
            xrTableCell459,
            xrTableCell460,
            xrTableCell461});
            xrTableRow175.Name = "xrTableRow175";
            xrTableRow175.Weight = 1D;
            // 
            // xrTableCell458
            // 
            xrTableCell458.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionFiscalTerceros.Calle")});
            xrTableCell458.Name = "xrTableCell458";
            xrTableCell458.StylePriority.UseTextAlignment = false;
            xrTableCell458.Text = "xrTableCell458";
            xrTableCell458.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell458.Weight = 1.8850001332140065D;
            // 
            // xrTableCell459
            // 
            xrTableCell459.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionFiscalTerceros.NoExterior")});
            xrTableCell459.Name = "xrTableCell459";
            xrTableCell459.StylePriority.UseTextAlignment = false;
            xrTableCell459.Text = "xrTableCell459";
            xrTableCell459.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell459.Weight = 1.8850000303460481D;
            // 
            // xrTableCell460
            // 
            xrTableCell460.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionFiscalTerceros.NoInterior")});
            xrTableCell460.Name = "xrTableCell460";
            xrTableCell460.StylePriority.UseTextAlignment = false;
            xrTableCell460.Text = "xrTableCell460";
            xrTableCell460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell460.Weight = 1.8850000474907078D;
            // 
            // xrTableCell461
            // 
            xrTableCell461.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionFiscalTerceros.Colonia")});
            xrTableCell461.Name = "xrTableCell461";
            xrTableCell461.StylePriority.UseTextAlignment = false;
            xrTableCell461.Text = "xrTableCell461";
            xrTableCell461.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell461.Weight = 1.8850153062802935D;
            // 
            // xrTableRow176
            // 
            xrTableRow176.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell462,
            xrTableCell463,
            xrTableCell464,
            xrTableCell465});
            xrTableRow176.Name = "xrTableRow176";
            xrTableRow176.Weight = 1D;
            // 
            // xrTableCell462
            // 
            xrTableCell462.Name = "xrTableCell462";
            xrTableCell462.StyleName = "xrControlStyleTitulos";
            xrTableCell462.Text = "Localidad";
            xrTableCell462.Weight = 1.8850001332140065D;
            // 
            // xrTableCell463
            // 
            xrTableCell463.Name = "xrTableCell463";
            xrTableCell463.StyleName = "xrControlStyleTitulos";
            xrTableCell463.Text = "Referencia";
            xrTableCell463.Weight = 1.8850000303460481D;
            // 
            // xrTableCell464
            // 
            xrTableCell464.Name = "xrTableCell464";
            xrTableCell464.StyleName = "xrControlStyleTitulos";
            xrTableCell464.Text = "Municipio";
            xrTableCell464.Weight = 1.8850000474907078D;
            // 
            // xrTableCell465
            // 
            xrTableCell465.Name = "xrTableCell465";
            xrTableCell465.StyleName = "xrControlStyleTitulos";
            xrTableCell465.Text = "Estado";
            xrTableCell465.Weight = 1.8850153062802935D;
            // 
            // xrTableRow177
            // 
            xrTableRow177.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell466,
            xrTableCell467,
            xrTableCell468,
            xrTableCell469});
            xrTableRow177.Name = "xrTableRow177";
            xrTableRow177.Weight = 1D;
            // 
            // xrTableCell466
            // 
            xrTableCell466.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionFiscalTerceros.Localidad")});
            xrTableCell466.Name = "xrTableCell466";
            xrTableCell466.StylePriority.UseTextAlignment = false;
            xrTableCell466.Text = "xrTableCell466";
            xrTableCell466.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell466.Weight = 1.8850001332140065D;
            // 
            // xrTableCell467
            // 
            xrTableCell467.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionFiscalTerceros.Referencia")});
            xrTableCell467.Name = "xrTableCell467";
            xrTableCell467.StylePriority.UseTextAlignment = false;
            xrTableCell467.Text = "xrTableCell467";
            xrTableCell467.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell467.Weight = 1.8850000303460481D;
            // 
            // xrTableCell468
            // 
            xrTableCell468.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionFiscalTerceros.Municipio")});
            xrTableCell468.Name = "xrTableCell468";
            xrTableCell468.StylePriority.UseTextAlignment = false;
            xrTableCell468.Text = "xrTableCell468";
            xrTableCell468.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell468.Weight = 1.8850000474907078D;
            // 
            // xrTableCell469
            // 
            xrTableCell469.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionFiscalTerceros.Estado")});
            xrTableCell469.Name = "xrTableCell469";
            xrTableCell469.StylePriority.UseTextAlignment = false;
            xrTableCell469.Text = "xrTableCell469";
            xrTableCell469.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell469.Weight = 1.8850153062802935D;
            // 
            // xrTableRow174
            // 
            xrTableRow174.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell454,
            xrTableCell455,
            xrTableCell456,
            xrTableCell457});
            xrTableRow174.Name = "xrTableRow174";
            xrTableRow174.Weight = 1D;
            // 
            // xrTableCell454
            // 
            xrTableCell454.Name = "xrTableCell454";
            xrTableCell454.StyleName = "xrControlStyleTitulos";
            xrTableCell454.Text = "País";
            xrTableCell454.Weight = 1.8850001332140065D;
            // 
            // xrTableCell455
            // 
            xrTableCell455.Name = "xrTableCell455";
            xrTableCell455.StyleName = "xrControlStyleTitulos";
            xrTableCell455.Text = "Código Postal";
            xrTableCell455.Weight = 1.8850000303460481D;
            // 
            // xrTableCell456
            // 
            xrTableCell456.Name = "xrTableCell456";
            xrTableCell456.Weight = 1.8850000474907078D;
            // 
            // xrTableCell457
            // 
            xrTableCell457.Name = "xrTableCell457";
            xrTableCell457.Weight = 1.8850153062802935D;
            // 
            // xrTableRow178
            // 
            xrTableRow178.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell470,
            xrTableCell471,
            xrTableCell472,
            xrTableCell473});
            xrTableRow178.Name = "xrTableRow178";
            xrTableRow178.Weight = 1D;
            // 
            // xrTableCell470
            // 
            xrTableCell470.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionFiscalTerceros.Pais")});
            xrTableCell470.Name = "xrTableCell470";
            xrTableCell470.StylePriority.UseTextAlignment = false;
            xrTableCell470.Text = "xrTableCell470";
            xrTableCell470.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell470.Weight = 1.8850001332140065D;
            // 
            // xrTableCell471
            // 
            xrTableCell471.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionFiscalTerceros.CodigoPostal")});
            xrTableCell471.Name = "xrTableCell471";
            xrTableCell471.StylePriority.UseTextAlignment = false;
            xrTableCell471.Text = "xrTableCell471";
            xrTableCell471.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell471.Weight = 1.8850000303460481D;
            // 
            // xrTableCell472
            // 
            xrTableCell472.Name = "xrTableCell472";
            xrTableCell472.Weight = 1.8850000474907078D;
            // 
            // xrTableCell473
            // 
            xrTableCell473.Name = "xrTableCell473";
            xrTableCell473.Weight = 1.8850153062802935D;
            // 
            // DetailReport11
            // 
            DetailReport11.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail33});
            DetailReport11.DataMember = "PorCuentaTercero.PorCuentaTercero_InformacionAduaneraTerceros";
            DetailReport11.DataSource = dsXml1;
            DetailReport11.Level = 1;
            DetailReport11.Name = "DetailReport11";
            // 
            // Detail33
            // 
            Detail33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable53});
            Detail33.HeightF = 68.75F;
            Detail33.Name = "Detail33";
            // 
            // xrTable53
            // 
            xrTable53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable53.LocationFloat = new DevExpress.Utils.PointFloat(6.99722F, 0F);
            xrTable53.Name = "xrTable53";
            xrTable53.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow180,
            xrTableRow182,
            xrTableRow181});
            xrTable53.SizeF = new System.Drawing.SizeF(754.0016F, 60F);
            xrTable53.StylePriority.UseBorders = false;
            // 
            // xrTableRow180
            // 
            xrTableRow180.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell476});
            xrTableRow180.Name = "xrTableRow180";
            xrTableRow180.Weight = 1D;
            // 
            // xrTableCell476
            // 
            xrTableCell476.Name = "xrTableCell476";
            xrTableCell476.StyleName = "xrControlStyleTitulos";
            xrTableCell476.Text = "Información aduanera";
            xrTableCell476.Weight = 3D;
            // 
            // xrTableRow182
            // 
            xrTableRow182.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell481,
            xrTableCell482,
            xrTableCell483});
            xrTableRow182.Name = "xrTableRow182";
            xrTableRow182.Weight = 1D;
            // 
            // xrTableCell481
            // 
            xrTableCell481.Name = "xrTableCell481";
        }
    }
}

#pragma warning restore 1591
