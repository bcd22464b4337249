namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class xrFacturaGralCfdi33Ticket
    {
        private void InitializeComponentPart7()
        {
            this.xrTableCell284.StyleName = "xrControlStyleTitulos";
            this.xrTableCell284.Text = "Colonia";
            this.xrTableCell284.Weight = 1.8849994553689389;
            this.xrTableRow123.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell287,
            this.xrTableCell288,
            this.xrTableCell289,
            this.xrTableCell290});
            this.xrTableRow123.Name = "xrTableRow123";
            this.xrTableRow123.Weight = 1D;
            this.xrTableCell287.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Calle")});
            this.xrTableCell287.Name = "xrTableCell287";
            this.xrTableCell287.StylePriority.UseTextAlignment = false;
            this.xrTableCell287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell287.Weight = 1.8850000868673888D;
            this.xrTableCell288.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.NoExterior")});
            this.xrTableCell288.Name = "xrTableCell288";
            this.xrTableCell288.StylePriority.UseTextAlignment = false;
            this.xrTableCell288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell288.Weight = 1.8850000868673888D;
            this.xrTableCell289.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.NoInterior")});
            this.xrTableCell289.Name = "xrTableCell289";
            this.xrTableCell289.StylePriority.UseTextAlignment = false;
            this.xrTableCell289.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell289.Weight = 1.8849994553689389D;
            this.xrTableCell290.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Colonia")});
            this.xrTableCell290.Name = "xrTableCell290";
            this.xrTableCell290.StylePriority.UseTextAlignment = false;
            this.xrTableCell290.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell290.Weight = 1.8849994553689389D;
            this.xrTableRow124.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell291,
            this.xrTableCell292,
            this.xrTableCell293,
            this.xrTableCell294});
            this.xrTableRow124.Name = "xrTableRow124";
            this.xrTableRow124.Weight = 1D;
            this.xrTableCell291.Name = "xrTableCell291";
            this.xrTableCell291.StyleName = "xrControlStyleTitulos";
            this.xrTableCell291.Text = "Localidad";
            this.xrTableCell291.Weight = 1.8850000868673888D;
            this.xrTableCell292.Name = "xrTableCell292";
            this.xrTableCell292.StyleName = "xrControlStyleTitulos";
            this.xrTableCell292.Text = "Municipio";
            this.xrTableCell292.Weight = 1.8850000868673888D;
            this.xrTableCell293.Name = "xrTableCell293";
            this.xrTableCell293.StyleName = "xrControlStyleTitulos";
            this.xrTableCell293.Text = "Estado";
            this.xrTableCell293.Weight = 1.8849994553689389D;
            this.xrTableCell294.Name = "xrTableCell294";
            this.xrTableCell294.StyleName = "xrControlStyleTitulos";
            this.xrTableCell294.Text = "Código Postal";
            this.xrTableCell294.Weight = 1.8849994553689389D;
            this.xrTableRow125.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell295,
            this.xrTableCell296,
            this.xrTableCell297,
            this.xrTableCell298});
            this.xrTableRow125.Name = "xrTableRow125";
            this.xrTableRow125.Weight = 1D;
            this.xrTableCell295.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Localidad")});
            this.xrTableCell295.Name = "xrTableCell295";
            this.xrTableCell295.StylePriority.UseTextAlignment = false;
            this.xrTableCell295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell295.Weight = 1.8850000868673888D;
            this.xrTableCell296.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Municipio")});
            this.xrTableCell296.Name = "xrTableCell296";
            this.xrTableCell296.StylePriority.UseTextAlignment = false;
            this.xrTableCell296.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell296.Weight = 1.8850000868673888D;
            this.xrTableCell297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.EstadoString")});
            this.xrTableCell297.Name = "xrTableCell297";
            this.xrTableCell297.StylePriority.UseTextAlignment = false;
            this.xrTableCell297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell297.Weight = 1.8849994553689389D;
            this.xrTableCell298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.CodigoPostal")});
            this.xrTableCell298.Name = "xrTableCell298";
            this.xrTableCell298.StylePriority.UseTextAlignment = false;
            this.xrTableCell298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell298.Weight = 1.8849994553689389D;
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(786.981F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Complemento Servicios Parciales de Construcción";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DetailAerolinea.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail18,
            this.DetailReport1});
            this.DetailAerolinea.DataSource = this.bindingSource1;
            this.DetailAerolinea.Expanded = false;
            this.DetailAerolinea.Level = 23;
            this.DetailAerolinea.Name = "DetailAerolinea";
            this.Detail18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable34,
            this.xrLabel13});
            this.Detail18.HeightF = 73.00026F;
            this.Detail18.Name = "Detail18";
            this.xrTable34.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable34.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.00027F);
            this.xrTable34.Name = "xrTable34";
            this.xrTable34.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow126,
            this.xrTableRow127});
            this.xrTable34.SizeF = new System.Drawing.SizeF(300.7034F, 39.99998F);
            this.xrTable34.StylePriority.UseBorders = false;
            this.xrTableRow126.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell299,
            this.xrTableCell301});
            this.xrTableRow126.Name = "xrTableRow126";
            this.xrTableRow126.Weight = 1D;
            this.xrTableCell299.Name = "xrTableCell299";
            this.xrTableCell299.StyleName = "xrControlStyleTitulos";
            this.xrTableCell299.Text = "Importe del TUA";
            this.xrTableCell299.Weight = 3.770000016513426D;
            this.xrTableCell301.Name = "xrTableCell301";
            this.xrTableCell301.StyleName = "xrControlStyleTitulos";
            this.xrTableCell301.Text = "Total de cargos";
            this.xrTableCell301.Weight = 3.76921537655298D;
            this.xrTableRow127.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell300,
            this.xrTableCell302});
            this.xrTableRow127.Name = "xrTableRow127";
            this.xrTableRow127.Weight = 1D;
            this.xrTableCell300.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.TUA")});
            this.xrTableCell300.Name = "xrTableCell300";
            this.xrTableCell300.StylePriority.UseTextAlignment = false;
            this.xrTableCell300.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell300.Weight = 3.770000016513426D;
            this.xrTableCell302.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.OtrosCargos.TotalCargos")});
            this.xrTableCell302.Name = "xrTableCell302";
            this.xrTableCell302.StylePriority.UseTextAlignment = false;
            this.xrTableCell302.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell302.Weight = 3.76921537655298D;
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00002F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(300.7031F, 23F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Complemento aerolíneas";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail19,
            this.GroupHeader8});
            this.DetailReport1.DataSource = this.bindingSource1;
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            this.Detail19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable36});
            this.Detail19.HeightF = 25F;
            this.Detail19.Name = "Detail19";
            this.xrTable36.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable36.LocationFloat = new DevExpress.Utils.PointFloat(6.578494F, 0F);
            this.xrTable36.Name = "xrTable36";
            this.xrTable36.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow131});
            this.xrTable36.SizeF = new System.Drawing.SizeF(294.1245F, 25F);
            this.xrTable36.StylePriority.UseBorders = false;
            this.xrTableRow131.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell309,
            this.xrTableCell310});
            this.xrTableRow131.Name = "xrTableRow131";
            this.xrTableRow131.Weight = 1D;
            this.xrTableCell309.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.OtrosCargos.Cargo.CodigoCargo")});
            this.xrTableCell309.Name = "xrTableCell309";
            this.xrTableCell309.StylePriority.UseTextAlignment = false;
            this.xrTableCell309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell309.Weight = 3.770000016513426D;
            this.xrTableCell310.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.OtrosCargos.Cargo.Importe")});
            this.xrTableCell310.Name = "xrTableCell310";
            this.xrTableCell310.StylePriority.UseTextAlignment = false;
            this.xrTableCell310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell310.Weight = 3.76921537655298D;
            this.GroupHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable35});
            this.GroupHeader8.HeightF = 35.0001F;
            this.GroupHeader8.Name = "GroupHeader8";
            this.xrTable35.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable35.LocationFloat = new DevExpress.Utils.PointFloat(6.578494F, 10.00002F);
            this.xrTable35.Name = "xrTable35";
            this.xrTable35.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow128});
            this.xrTable35.SizeF = new System.Drawing.SizeF(294.1245F, 25F);
            this.xrTable35.StylePriority.UseBorders = false;
            this.xrTableRow128.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell303,
            this.xrTableCell304});
            this.xrTableRow128.Name = "xrTableRow128";
            this.xrTableRow128.Weight = 1D;
            this.xrTableCell303.Name = "xrTableCell303";
            this.xrTableCell303.StyleName = "xrControlStyleTitulos";
            this.xrTableCell303.Text = "Código del cargo";
            this.xrTableCell303.Weight = 3.770000016513426D;
            this.xrTableCell304.Name = "xrTableCell304";
            this.xrTableCell304.StyleName = "xrControlStyleTitulos";
            this.xrTableCell304.Text = "Importe";
            this.xrTableCell304.Weight = 3.76921537655298D;
            this.DetailVehiculoUsado.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail20,
            this.DetailReport2});
            this.DetailVehiculoUsado.DataSource = this.bindingSource1;
            this.DetailVehiculoUsado.Expanded = false;
            this.DetailVehiculoUsado.Level = 24;
            this.DetailVehiculoUsado.Name = "DetailVehiculoUsado";
            this.DetailVehiculoUsado.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailVehiculoUsado.Visible = false;
            this.Detail20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable37,
            this.xrLabel15});
            this.Detail20.HeightF = 164.25F;
            this.Detail20.Name = "Detail20";
            this.xrTable37.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)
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
            this.xrTableRow129.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell305,
            this.xrTableCell306,
            this.xrTableCell308,
            this.xrTableCell307});
            this.xrTableRow129.Name = "xrTableRow129";
            this.xrTableRow129.Weight = 1D;
            this.xrTableCell305.Name = "xrTableCell305";
            this.xrTableCell305.StyleName = "xrControlStyleTitulos";
            this.xrTableCell305.Text = "Monto de adquisición";
            this.xrTableCell305.Weight = 1.885D;
            this.xrTableCell306.Name = "xrTableCell306";
            this.xrTableCell306.StyleName = "xrControlStyleTitulos";
            this.xrTableCell306.Text = "Monto de enajenación";
            this.xrTableCell306.Weight = 1.8850000000000002D;
            this.xrTableCell308.Name = "xrTableCell308";
            this.xrTableCell308.StyleName = "xrControlStyleTitulos";
            this.xrTableCell308.Text = "Clave vehicular";
            this.xrTableCell308.Weight = 1.8849999998221332D;
            this.xrTableCell307.Name = "xrTableCell307";
            this.xrTableCell307.StyleName = "xrControlStyleTitulos";
            this.xrTableCell307.Text = "Marca";
            this.xrTableCell307.Weight = 1.8849999991637882D;
            this.xrTableRow130.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell311,
            this.xrTableCell312,
            this.xrTableCell313,
            this.xrTableCell314});
            this.xrTableRow130.Name = "xrTableRow130";
            this.xrTableRow130.Weight = 1D;
            this.xrTableCell311.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.MontoAdquisicion")});
            this.xrTableCell311.Name = "xrTableCell311";
            this.xrTableCell311.StylePriority.UseTextAlignment = false;
            this.xrTableCell311.Text = "xrTableCell311";
            this.xrTableCell311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell311.Weight = 1.885D;
            this.xrTableCell312.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.MontoEnajenacion")});
            this.xrTableCell312.Name = "xrTableCell312";
            this.xrTableCell312.StylePriority.UseTextAlignment = false;
            this.xrTableCell312.Text = "xrTableCell312";
            this.xrTableCell312.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell312.Weight = 1.8850000000000002D;
            this.xrTableCell313.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.ClaveVehicular")});
            this.xrTableCell313.Name = "xrTableCell313";
            this.xrTableCell313.StylePriority.UseTextAlignment = false;
            this.xrTableCell313.Text = "xrTableCell313";
            this.xrTableCell313.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell313.Weight = 1.8849999998221332D;
            this.xrTableCell314.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Marca")});
            this.xrTableCell314.Name = "xrTableCell314";
            this.xrTableCell314.StylePriority.UseTextAlignment = false;
            this.xrTableCell314.Text = "xrTableCell314";
            this.xrTableCell314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell314.Weight = 1.8849999991637882D;
            this.xrTableRow133.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell319,
            this.xrTableCell320,
            this.xrTableCell321,
            this.xrTableCell322});
            this.xrTableRow133.Name = "xrTableRow133";
            this.xrTableRow133.Weight = 1D;
            this.xrTableCell319.Name = "xrTableCell319";
            this.xrTableCell319.StyleName = "xrControlStyleTitulos";
            this.xrTableCell319.Text = "Tipo";
            this.xrTableCell319.Weight = 1.885D;
            this.xrTableCell320.Name = "xrTableCell320";
            this.xrTableCell320.StyleName = "xrControlStyleTitulos";
            this.xrTableCell320.Text = "Modelo";
            this.xrTableCell320.Weight = 1.8850000000000002D;
            this.xrTableCell321.Name = "xrTableCell321";
            this.xrTableCell321.StyleName = "xrControlStyleTitulos";
            this.xrTableCell321.Text = "Número de motor";
            this.xrTableCell321.Weight = 1.8849999998221332D;
            this.xrTableCell322.Name = "xrTableCell322";
            this.xrTableCell322.StyleName = "xrControlStyleTitulos";
            this.xrTableCell322.Text = "Número de serie";
            this.xrTableCell322.Weight = 1.8849999991637882D;
            this.xrTableRow134.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell323,
            this.xrTableCell324,
            this.xrTableCell325,
            this.xrTableCell326});
            this.xrTableRow134.Name = "xrTableRow134";
            this.xrTableRow134.Weight = 1D;
            this.xrTableCell323.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Tipo")});
            this.xrTableCell323.Name = "xrTableCell323";
            this.xrTableCell323.StylePriority.UseTextAlignment = false;
            this.xrTableCell323.Text = "xrTableCell323";
            this.xrTableCell323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell323.Weight = 1.885D;
            this.xrTableCell324.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Modelo")});
            this.xrTableCell324.Name = "xrTableCell324";
            this.xrTableCell324.StylePriority.UseTextAlignment = false;
            this.xrTableCell324.Text = "xrTableCell324";
            this.xrTableCell324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell324.Weight = 1.8850000000000002D;
            this.xrTableCell325.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.NumeroMotor")});
            this.xrTableCell325.Name = "xrTableCell325";
            this.xrTableCell325.StylePriority.UseTextAlignment = false;
            this.xrTableCell325.Text = "xrTableCell325";
            this.xrTableCell325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell325.Weight = 1.8849999998221332D;
            this.xrTableCell326.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.NumeroSerie")});
            this.xrTableCell326.Name = "xrTableCell326";
            this.xrTableCell326.StylePriority.UseTextAlignment = false;
            this.xrTableCell326.Text = "xrTableCell326";
            this.xrTableCell326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell326.Weight = 1.8849999991637882D;
            this.xrTableRow135.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell327,
            this.xrTableCell328,
            this.xrTableCell329,
            this.xrTableCell330});
            this.xrTableRow135.Name = "xrTableRow135";
            this.xrTableRow135.Weight = 1D;
            this.xrTableCell327.Multiline = true;
            this.xrTableCell327.Name = "xrTableCell327";
            this.xrTableCell327.StyleName = "xrControlStyleTitulos";
            this.xrTableCell327.Text = "Número identificación vehicular\r\nvehicular";
            this.xrTableCell327.Weight = 1.885D;
            this.xrTableCell328.Name = "xrTableCell328";
            this.xrTableCell328.StyleName = "xrControlStyleTitulos";
            this.xrTableCell328.Text = "Valor";
            this.xrTableCell328.Weight = 1.8850000000000002D;
            this.xrTableCell329.Name = "xrTableCell329";
            this.xrTableCell329.Weight = 1.8849999998221332D;
            this.xrTableCell330.Name = "xrTableCell330";
            this.xrTableCell330.Weight = 1.8849999991637882D;
            this.xrTableRow132.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell315,
            this.xrTableCell316,
            this.xrTableCell317,
            this.xrTableCell318});
            this.xrTableRow132.Name = "xrTableRow132";
            this.xrTableRow132.Weight = 1D;
            this.xrTableCell315.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Niv")});
            this.xrTableCell315.Name = "xrTableCell315";
            this.xrTableCell315.StylePriority.UseTextAlignment = false;
            this.xrTableCell315.Text = "xrTableCell315";
            this.xrTableCell315.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell315.Weight = 1.885D;
            this.xrTableCell316.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Valor")});
            this.xrTableCell316.Name = "xrTableCell316";
            this.xrTableCell316.StylePriority.UseTextAlignment = false;
            this.xrTableCell316.Text = "xrTableCell316";
            this.xrTableCell316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell316.Weight = 1.8850000000000002D;
            this.xrTableCell317.Name = "xrTableCell317";
            this.xrTableCell317.Weight = 1.8849999998221332D;
            this.xrTableCell318.Name = "xrTableCell318";
            this.xrTableCell318.Weight = 1.8849999991637882D;
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(786.981F, 23F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Complemento Vehículo Usado";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail21,
            this.GroupHeader9});
            this.DetailReport2.DataSource = this.bindingSource1;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            this.Detail21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable39});
            this.Detail21.HeightF = 20F;
            this.Detail21.Name = "Detail21";
            this.xrTable39.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable39.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable39.Name = "xrTable39";
            this.xrTable39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow137});
            this.xrTable39.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            this.xrTable39.StylePriority.UseBorders = false;
            this.xrTableRow137.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell334,
            this.xrTableCell335,
            this.xrTableCell336});
            this.xrTableRow137.Name = "xrTableRow137";
            this.xrTableRow137.Weight = 1D;
            this.xrTableCell334.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.InformacionAduanera.numero")});
            this.xrTableCell334.Name = "xrTableCell334";
            this.xrTableCell334.StylePriority.UseTextAlignment = false;
            this.xrTableCell334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell334.Weight = 1.5414535876335895D;
            this.xrTableCell335.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.InformacionAduanera.fecha")});
            this.xrTableCell335.Name = "xrTableCell335";
            this.xrTableCell335.StylePriority.UseTextAlignment = false;
            this.xrTableCell335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell335.Weight = 1.5414537750496389D;
            this.xrTableCell336.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.InformacionAduanera.aduana")});
            this.xrTableCell336.Name = "xrTableCell336";
            this.xrTableCell336.StylePriority.UseTextAlignment = false;
            this.xrTableCell336.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell336.Weight = 1.547594836737819D;
            this.GroupHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable38});
            this.GroupHeader9.HeightF = 25F;
            this.GroupHeader9.Name = "GroupHeader9";
            this.xrTable38.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable38.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable38.Name = "xrTable38";
            this.xrTable38.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow136});
            this.xrTable38.SizeF = new System.Drawing.SizeF(786.9809F, 25F);
            this.xrTable38.StyleName = "xrControlStyleTitulos";
            this.xrTable38.StylePriority.UseBorders = false;
            this.xrTableRow136.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell331,
            this.xrTableCell332,
            this.xrTableCell333});
            this.xrTableRow136.Name = "xrTableRow136";
            this.xrTableRow136.Weight = 1D;
            this.xrTableCell331.Name = "xrTableCell331";
            this.xrTableCell331.Text = "Número";
            this.xrTableCell331.Weight = 2.5102602548052406D;
            this.xrTableCell332.Name = "xrTableCell332";
            this.xrTableCell332.Text = "Fecha";
            this.xrTableCell332.Weight = 2.5102603499853204D;
            this.xrTableCell333.Name = "xrTableCell333";
            this.xrTableCell333.Text = "Aduana";
            this.xrTableCell333.Weight = 2.5202612555610004D;
            this.DetailConsumoCombustible.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail22,
            this.DetailReport3});
            this.DetailConsumoCombustible.DataSource = this.bindingSource1;
            this.DetailConsumoCombustible.Expanded = false;
            this.DetailConsumoCombustible.Level = 25;
            this.DetailConsumoCombustible.Name = "DetailConsumoCombustible";
            this.DetailConsumoCombustible.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.Detail22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable40,
            this.xrLabel16});
            this.Detail22.HeightF = 90.625F;
            this.Detail22.Name = "Detail22";
            this.xrTable40.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable40.BorderWidth = 1F;
            this.xrTable40.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 45.41677F);
            this.xrTable40.Name = "xrTable40";
            this.xrTable40.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow138,
            this.xrTableRow139});
            this.xrTable40.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable40.StylePriority.UseBorders = false;
            this.xrTable40.StylePriority.UseBorderWidth = false;
            this.xrTableRow138.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell337,
            this.xrTableCell338,
            this.xrTableCell339,
            this.xrTableCell340});
            this.xrTableRow138.Name = "xrTableRow138";
            this.xrTableRow138.Weight = 1D;
            this.xrTableCell337.Name = "xrTableCell337";
            this.xrTableCell337.StyleName = "xrControlStyleTitulos";
            this.xrTableCell337.Text = "Tipo de operación";
            this.xrTableCell337.Weight = 1.884805350601309D;
            this.xrTableCell338.Name = "xrTableCell338";
            this.xrTableCell338.StyleName = "xrControlStyleTitulos";
            this.xrTableCell338.Text = "Número de cuenta";
            this.xrTableCell338.Weight = 1.884805350601309D;
            this.xrTableCell339.Name = "xrTableCell339";
            this.xrTableCell339.StyleName = "xrControlStyleTitulos";
            this.xrTableCell339.Text = "Subtotal";
            this.xrTableCell339.Weight = 1.8848053325996466D;
            this.xrTableCell340.Name = "xrTableCell340";
            this.xrTableCell340.StyleName = "xrControlStyleTitulos";
            this.xrTableCell340.Text = "Total";
            this.xrTableCell340.Weight = 1.8848054627797677D;
            this.xrTableRow139.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell341,
            this.xrTableCell342,
            this.xrTableCell343,
            this.xrTableCell344});
            this.xrTableRow139.Name = "xrTableRow139";
            this.xrTableRow139.Weight = 1D;
            this.xrTableCell341.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.tipoOperacion")});
            this.xrTableCell341.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell341.Multiline = true;
            this.xrTableCell341.Name = "xrTableCell341";
            this.xrTableCell341.StylePriority.UseFont = false;
            this.xrTableCell341.StylePriority.UseTextAlignment = false;
            this.xrTableCell341.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell341.Weight = 1.884805350601309D;
            this.xrTableCell342.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.numeroDeCuenta")});
            this.xrTableCell342.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell342.Multiline = true;
            this.xrTableCell342.Name = "xrTableCell342";
            this.xrTableCell342.StylePriority.UseFont = false;
            this.xrTableCell342.StylePriority.UseTextAlignment = false;
            this.xrTableCell342.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell342.Weight = 1.884805350601309D;
            this.xrTableCell343.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.subTotal")});
            this.xrTableCell343.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell343.Multiline = true;
            this.xrTableCell343.Name = "xrTableCell343";
            this.xrTableCell343.StylePriority.UseFont = false;
            this.xrTableCell343.StylePriority.UseTextAlignment = false;
            this.xrTableCell343.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell343.Weight = 1.8848053325996466D;
            this.xrTableCell344.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.total")});
            this.xrTableCell344.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell344.Multiline = true;
            this.xrTableCell344.Name = "xrTableCell344";
            this.xrTableCell344.StylePriority.UseFont = false;
            this.xrTableCell344.StylePriority.UseTextAlignment = false;
            this.xrTableCell344.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell344.Weight = 1.8848054627797677D;
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(786.981F, 23F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Complemento para integrar la información de consumo de combustibles";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail23,
            this.DetailReport4});
            this.DetailReport3.DataSource = this.bindingSource1;
            this.DetailReport3.Level = 0;
            this.DetailReport3.Name = "DetailReport3";
            this.Detail23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable41});
            this.Detail23.HeightF = 130.0001F;
            this.Detail23.Name = "Detail23";
            this.xrTable41.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable41.LocationFloat = new DevExpress.Utils.PointFloat(18.21171F, 10.0001F);
            this.xrTable41.Name = "xrTable41";
            this.xrTable41.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow140,
            this.xrTableRow141,
            this.xrTableRow142,
            this.xrTableRow143,
            this.xrTableRow144,
            this.xrTableRow145});
            this.xrTable41.SizeF = new System.Drawing.SizeF(775.3477F, 120F);
            this.xrTable41.StylePriority.UseBorders = false;
            this.xrTableRow140.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell345,
            this.xrTableCell346,
            this.xrTableCell347});
            this.xrTableRow140.Name = "xrTableRow140";
            this.xrTableRow140.Weight = 1D;
            this.xrTableCell345.Name = "xrTableCell345";
            this.xrTableCell345.StyleName = "xrControlStyleTitulos";
            this.xrTableCell345.Text = "Identificador";
            this.xrTableCell345.Weight = 1.0005714941422315D;
            this.xrTableCell346.Name = "xrTableCell346";
            this.xrTableCell346.StyleName = "xrControlStyleTitulos";
            this.xrTableCell346.Text = "Fecha";
            this.xrTableCell346.Weight = 1.0005714941422315D;
            this.xrTableCell347.Name = "xrTableCell347";
            this.xrTableCell347.StyleName = "xrControlStyleTitulos";
            this.xrTableCell347.Text = "R.F.C.";
            this.xrTableCell347.Weight = 0.998857011715537D;
            this.xrTableRow141.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell348,
            this.xrTableCell349,
            this.xrTableCell350});
            this.xrTableRow141.Name = "xrTableRow141";
            this.xrTableRow141.Weight = 1D;
            this.xrTableCell348.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.identificador")});
            this.xrTableCell348.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell348.Multiline = true;
            this.xrTableCell348.Name = "xrTableCell348";
            this.xrTableCell348.StylePriority.UseFont = false;
            this.xrTableCell348.StylePriority.UseTextAlignment = false;
            this.xrTableCell348.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell348.Weight = 1.0005714941422315D;
            this.xrTableCell349.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.fecha")});
            this.xrTableCell349.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell349.Name = "xrTableCell349";
            this.xrTableCell349.StylePriority.UseFont = false;
            this.xrTableCell349.StylePriority.UseTextAlignment = false;
            this.xrTableCell349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell349.Weight = 1.0005714941422315D;
            this.xrTableCell350.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.rfc")});
            this.xrTableCell350.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell350.Multiline = true;
            this.xrTableCell350.Name = "xrTableCell350";
            this.xrTableCell350.StylePriority.UseFont = false;
            this.xrTableCell350.StylePriority.UseTextAlignment = false;
            this.xrTableCell350.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell350.Weight = 0.998857011715537D;
            this.xrTableRow142.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell351,
            this.xrTableCell352,
            this.xrTableCell353});
            this.xrTableRow142.Name = "xrTableRow142";
            this.xrTableRow142.Weight = 1D;
            this.xrTableCell351.Name = "xrTableCell351";
            this.xrTableCell351.StyleName = "xrControlStyleTitulos";
            this.xrTableCell351.Text = "Clave de estación";
            this.xrTableCell351.Weight = 1.0005714941422315D;
            this.xrTableCell352.Name = "xrTableCell352";
            this.xrTableCell352.StyleName = "xrControlStyleTitulos";
            this.xrTableCell352.Text = "Cantidad";
            this.xrTableCell352.Weight = 1.0005714941422315D;
            this.xrTableCell353.Name = "xrTableCell353";
            this.xrTableCell353.StyleName = "xrControlStyleTitulos";
            this.xrTableCell353.Text = "Nombre del combustible";
            this.xrTableCell353.Weight = 0.998857011715537D;
            this.xrTableRow143.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell354,
            this.xrTableCell355,
            this.xrTableCell356});
            this.xrTableRow143.Name = "xrTableRow143";
            this.xrTableRow143.Weight = 1D;
            this.xrTableCell354.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.claveEstacion")});
            this.xrTableCell354.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell354.Name = "xrTableCell354";
            this.xrTableCell354.StylePriority.UseFont = false;
            this.xrTableCell354.StylePriority.UseTextAlignment = false;
            this.xrTableCell354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell354.Weight = 1.0005714941422315D;
            this.xrTableCell355.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.cantidad")});
            this.xrTableCell355.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell355.Name = "xrTableCell355";
            this.xrTableCell355.StylePriority.UseFont = false;
            this.xrTableCell355.StylePriority.UseTextAlignment = false;
            this.xrTableCell355.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell355.Weight = 1.0005714941422315D;
            this.xrTableCell356.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.nombreCombustible")});
            this.xrTableCell356.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell356.Name = "xrTableCell356";
            this.xrTableCell356.StylePriority.UseFont = false;
            this.xrTableCell356.StylePriority.UseTextAlignment = false;
            this.xrTableCell356.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell356.Weight = 0.998857011715537D;
            this.xrTableRow144.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell357,
            this.xrTableCell358,
            this.xrTableCell359});
            this.xrTableRow144.Name = "xrTableRow144";
            this.xrTableRow144.Weight = 1D;
            this.xrTableCell357.Name = "xrTableCell357";
            this.xrTableCell357.StyleName = "xrControlStyleTitulos";
            this.xrTableCell357.Text = "Folio de operación";
            this.xrTableCell357.Weight = 1.0005714941422315D;
            this.xrTableCell358.Name = "xrTableCell358";
            this.xrTableCell358.StyleName = "xrControlStyleTitulos";
            this.xrTableCell358.Text = "Valor unitario";
            this.xrTableCell358.Weight = 1.0005714941422315D;
        }
    }
}
