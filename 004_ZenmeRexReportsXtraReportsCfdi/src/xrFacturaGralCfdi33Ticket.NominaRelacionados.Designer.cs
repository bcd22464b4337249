#pragma warning disable 1591
namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using DevExpress.Utils;
    
    
    public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart13()
        {
			(this.Detail63).Name = "Detail63";
			(this.xrTable17).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			(this.xrTable17).LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 0F);
			(this.xrTable17).Name = "xrTable17";
			(this.xrTable17).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20});
			(this.xrTable17).SizeF = new System.Drawing.SizeF(280F, 16F);
			(this.xrTable17).StylePriority.UseBorders = false;
			(this.xrTable17).StylePriority.UsePadding = false;
			(this.xrTable17).StylePriority.UseTextAlignment = false;
			(this.xrTable17).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellHrExtraTipo,
            this.xrCellHrExtraDias,
            this.xrCellHrExtraHoras,
            this.xrCellHrExtraImporte});
			(this.xrTableRow20).Name = "xrTableRow20";
			this.xrTableRow20.Weight = 1D;
			(this.xrCellHrExtraTipo).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TablaHorasExtra.TipoHoras")});
			(this.xrCellHrExtraTipo).Name = "xrCellHrExtraTipo";
			(this.xrCellHrExtraTipo).StyleName = "xrControlStyleContenido";
			this.xrCellHrExtraTipo.Weight = 1D;
			(this.xrCellHrExtraDias).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TablaHorasExtra.NumDias")});
			(this.xrCellHrExtraDias).Name = "xrCellHrExtraDias";
			(this.xrCellHrExtraDias).StyleName = "xrControlStyleContenido";
			this.xrCellHrExtraDias.Weight = 1D;
			(this.xrCellHrExtraHoras).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TablaHorasExtra.NumHorasExtra")});
			(this.xrCellHrExtraHoras).Name = "xrCellHrExtraHoras";
			(this.xrCellHrExtraHoras).StyleName = "xrControlStyleContenido";
			this.xrCellHrExtraHoras.Weight = 1D;
			(this.xrCellHrExtraImporte).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TablaHorasExtra.Importe")});
			(this.xrCellHrExtraImporte).Name = "xrCellHrExtraImporte";
			(this.xrCellHrExtraImporte).StyleName = "xrControlStyleContenido";
			this.xrCellHrExtraImporte.Weight = 1D;
			(this.GroupHeader32).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable16});
			(this.GroupHeader32).HeightF = 42.0001F;
			(this.GroupHeader32).Name = "GroupHeader32";
			(this.xrTable16).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable16).LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 10.0001F);
			(this.xrTable16).Name = "xrTable16";
			this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16,
            this.xrTableRow17});
			(this.xrTable16).SizeF = new System.Drawing.SizeF(280F, 32F);
			(this.xrTable16).StyleName = "xrControlStyleTitulos";
			(this.xrTable16).StylePriority.UseBorders = false;
			this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell60});
			(this.xrTableRow16).Name = "xrTableRow16";
			this.xrTableRow16.Weight = 1D;
			(this.xrTableCell60).Name = "xrTableCell60";
			(this.xrTableCell60).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell60).Text = "Horas extra";
			this.xrTableCell60.Weight = 3D;
			this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell61,
            this.xrTableCell58,
            this.xrTableCell62,
            this.xrTableCell63});
			(this.xrTableRow17).Name = "xrTableRow17";
			this.xrTableRow17.Weight = 1D;
			(this.xrTableCell61).Name = "xrTableCell61";
			(this.xrTableCell61).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell61).Text = "Tipo";
			this.xrTableCell61.Weight = 1D;
			(this.xrTableCell58).Name = "xrTableCell58";
			(this.xrTableCell58).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell58).Text = "Días";
			this.xrTableCell58.Weight = 1D;
			(this.xrTableCell62).Name = "xrTableCell62";
			(this.xrTableCell62).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell62).Text = "Núm. horas";
			this.xrTableCell62.Weight = 1D;
			(this.xrTableCell63).Name = "xrTableCell63";
			(this.xrTableCell63).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell63).Text = "Importe";
			this.xrTableCell63.Weight = 1D;
			(this.DetailAccionesoTitulos).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail64});
			(this.DetailAccionesoTitulos).DataSource = this.bindingSource1;
			(this.DetailAccionesoTitulos).Expanded = false;
			this.DetailAccionesoTitulos.Level = 7;
			(this.DetailAccionesoTitulos).Name = "DetailAccionesoTitulos";
			(this.DetailAccionesoTitulos).Visible = false;
			(this.Detail64).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable18});
			(this.Detail64).HeightF = 57.99997F;
			(this.Detail64).Name = "Detail64";
			(this.xrTable18).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable18).LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 9.999974F);
			(this.xrTable18).Name = "xrTable18";
			(this.xrTable18).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow23,
            this.xrTableRow59,
            this.xrTableRow60});
			(this.xrTable18).SizeF = new System.Drawing.SizeF(280F, 48F);
			(this.xrTable18).StylePriority.UseBorders = false;
			(this.xrTable18).StylePriority.UsePadding = false;
			this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell84});
			(this.xrTableRow23).Name = "xrTableRow23";
			this.xrTableRow23.Weight = 1D;
			(this.xrTableCell84).Name = "xrTableCell84";
			(this.xrTableCell84).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell84).Text = "Acciones o titulos";
			this.xrTableCell84.Weight = 2D;
			this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell83,
            this.xrTableCell86});
			(this.xrTableRow59).Name = "xrTableRow59";
			this.xrTableRow59.Weight = 1D;
			(this.xrTableCell83).Name = "xrTableCell83";
			(this.xrTableCell83).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell83).Text = "Valor del mercado";
			(this.xrTableCell83).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell83.Weight = 1D;
			(this.xrTableCell86).Name = "xrTableCell86";
			(this.xrTableCell86).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell86).Text = "Precio al otorgarse";
			(this.xrTableCell86).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell86.Weight = 1D;
			this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellAccTitValor,
            this.xrCellAccTitPrecio});
			(this.xrTableRow60).Name = "xrTableRow60";
			this.xrTableRow60.Weight = 1D;
			(this.xrCellAccTitValor).Name = "xrCellAccTitValor";
			(this.xrCellAccTitValor).StyleName = "xrControlStyleContenido";
			(this.xrCellAccTitValor).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCellAccTitValor.Weight = 1D;
			(this.xrCellAccTitPrecio).Name = "xrCellAccTitPrecio";
			(this.xrCellAccTitPrecio).StyleName = "xrControlStyleContenido";
			(this.xrCellAccTitPrecio).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCellAccTitPrecio.Weight = 1D;
			(this.DetailIncapacidades).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail66,
            this.GroupHeader34});
			(this.DetailIncapacidades).DataSource = this.bindingSource1;
			(this.DetailIncapacidades).Expanded = false;
			this.DetailIncapacidades.Level = 6;
			(this.DetailIncapacidades).Name = "DetailIncapacidades";
			(this.DetailIncapacidades).ReportPrintOptions.PrintOnEmptyDataSource = false;
			(this.Detail66).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable103});
			(this.Detail66).HeightF = 16F;
			(this.Detail66).Name = "Detail66";
			(this.xrTable103).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable103).LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 0F);
			(this.xrTable103).Name = "xrTable103";
			(this.xrTable103).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.xrTable103.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow63});
			(this.xrTable103).SizeF = new System.Drawing.SizeF(280F, 16F);
			(this.xrTable103).StylePriority.UseBorders = false;
			(this.xrTable103).StylePriority.UsePadding = false;
			(this.xrTable103).StylePriority.UseTextAlignment = false;
			(this.xrTable103).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell93,
            this.xrTableCell109,
            this.xrTableCell111});
			(this.xrTableRow63).Name = "xrTableRow63";
			this.xrTableRow63.Weight = 1D;
			(this.xrTableCell93).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.Incapacidades.TipoIncapacidadString")});
			(this.xrTableCell93).Name = "xrTableCell93";
			(this.xrTableCell93).StyleName = "xrControlStyleContenido";
			this.xrTableCell93.Weight = 1D;
			(this.xrTableCell109).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.Incapacidades.DiasIncapacidad")});
			(this.xrTableCell109).Name = "xrTableCell109";
			(this.xrTableCell109).StyleName = "xrControlStyleContenido";
			this.xrTableCell109.Weight = 1D;
			(this.xrTableCell111).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.Incapacidades.ImporteMonetario")});
			(this.xrTableCell111).Name = "xrTableCell111";
			(this.xrTableCell111).StyleName = "xrControlStyleContenido";
			(this.xrTableCell111).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell111.Weight = 1D;
			(this.GroupHeader34).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable101});
			(this.GroupHeader34).HeightF = 41.99997F;
			(this.GroupHeader34).Name = "GroupHeader34";
			(this.xrTable101).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable101).LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 9.999974F);
			(this.xrTable101).Name = "xrTable101";
			this.xrTable101.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow61,
            this.xrTableRow62});
			(this.xrTable101).SizeF = new System.Drawing.SizeF(280F, 32F);
			(this.xrTable101).StyleName = "xrControlStyleTitulos";
			(this.xrTable101).StylePriority.UseBorders = false;
			this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell89});
			(this.xrTableRow61).Name = "xrTableRow61";
			this.xrTableRow61.Weight = 1D;
			(this.xrTableCell89).Name = "xrTableCell89";
			(this.xrTableCell89).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell89).Text = "Incapacidades";
			this.xrTableCell89.Weight = 3D;
			this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell90,
            this.xrTableCell91,
            this.xrTableCell92});
			(this.xrTableRow62).Name = "xrTableRow62";
			this.xrTableRow62.Weight = 1D;
			(this.xrTableCell90).Name = "xrTableCell90";
			(this.xrTableCell90).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell90).Text = "Tipo";
			this.xrTableCell90.Weight = 1D;
			(this.xrTableCell91).Name = "xrTableCell91";
			(this.xrTableCell91).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell91).Text = "Días";
			this.xrTableCell91.Weight = 1D;
			(this.xrTableCell92).Name = "xrTableCell92";
			(this.xrTableCell92).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell92).Text = "Importe";
			this.xrTableCell92.Weight = 1D;
			(this.DetailJubilaciones).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail65,
            this.GroupHeader33});
			(this.DetailJubilaciones).DataSource = this.bindingSource1;
			(this.DetailJubilaciones).Expanded = false;
			this.DetailJubilaciones.Level = 8;
			(this.DetailJubilaciones).Name = "DetailJubilaciones";
			(this.DetailJubilaciones).Visible = false;
			(this.Detail65).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable104});
			(this.Detail65).HeightF = 16F;
			(this.Detail65).Name = "Detail65";
			(this.xrTable104).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable104).Font = new System.Drawing.Font("Arial", 7F);
			(this.xrTable104).LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 0F);
			(this.xrTable104).Name = "xrTable104";
			(this.xrTable104).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.xrTable104.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow64});
			(this.xrTable104).SizeF = new System.Drawing.SizeF(280F, 16F);
			(this.xrTable104).StylePriority.UseBorders = false;
			(this.xrTable104).StylePriority.UseFont = false;
			(this.xrTable104).StylePriority.UsePadding = false;
			(this.xrTable104).StylePriority.UseTextAlignment = false;
			(this.xrTable104).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellJubiTotalUnaExhibicion,
            this.xrCellJubiTotalParcial,
            this.xrCellJubiMontoDiario,
            this.xrCellJubiIngresoAcumulable,
            this.xrCellJubiIngresoNoAcumulable});
			(this.xrTableRow64).Name = "xrTableRow64";
			this.xrTableRow64.Weight = 1D;
			(this.xrCellJubiTotalUnaExhibicion).Name = "xrCellJubiTotalUnaExhibicion";
			(this.xrCellJubiTotalUnaExhibicion).StyleName = "xrControlStyleContenido";
			this.xrCellJubiTotalUnaExhibicion.Weight = 1D;
			(this.xrCellJubiTotalParcial).Name = "xrCellJubiTotalParcial";
			(this.xrCellJubiTotalParcial).StyleName = "xrControlStyleContenido";
			this.xrCellJubiTotalParcial.Weight = 1D;
			(this.xrCellJubiMontoDiario).Name = "xrCellJubiMontoDiario";
			(this.xrCellJubiMontoDiario).StyleName = "xrControlStyleContenido";
			this.xrCellJubiMontoDiario.Weight = 1D;
			(this.xrCellJubiIngresoAcumulable).Name = "xrCellJubiIngresoAcumulable";
			(this.xrCellJubiIngresoAcumulable).StyleName = "xrControlStyleContenido";
			this.xrCellJubiIngresoAcumulable.Weight = 1D;
			(this.xrCellJubiIngresoNoAcumulable).Name = "xrCellJubiIngresoNoAcumulable";
			(this.xrCellJubiIngresoNoAcumulable).StyleName = "xrControlStyleContenido";
			this.xrCellJubiIngresoNoAcumulable.Weight = 1D;
			(this.GroupHeader33).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable105});
			(this.GroupHeader33).HeightF = 59.99997F;
			(this.GroupHeader33).Name = "GroupHeader33";
			(this.xrTable105).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable105).Font = new System.Drawing.Font("Arial", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			(this.xrTable105).LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 9.999974F);
			(this.xrTable105).Name = "xrTable105";
			this.xrTable105.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow65,
            this.xrTableRow66});
			(this.xrTable105).SizeF = new System.Drawing.SizeF(280F, 50F);
			(this.xrTable105).StyleName = "xrControlStyleTitulos";
			(this.xrTable105).StylePriority.UseBorders = false;
			(this.xrTable105).StylePriority.UseFont = false;
			this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell721});
			(this.xrTableRow65).Name = "xrTableRow65";
			this.xrTableRow65.Weight = 1D;
			(this.xrTableCell721).Name = "xrTableCell721";
			(this.xrTableCell721).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell721).Text = "Jubilaciones, pensiones o haberes de retiro";
			this.xrTableCell721.Weight = 5D;
			this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell736,
            this.xrTableCell738,
            this.xrTableCell739,
            this.xrTableCell740,
            this.xrTableCell741});
			(this.xrTableRow66).Name = "xrTableRow66";
			this.xrTableRow66.Weight = 1D;
			(this.xrTableCell736).Multiline = true;
			(this.xrTableCell736).Name = "xrTableCell736";
			(this.xrTableCell736).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell736).Text = "Total una \r\nsola exhibición";
			this.xrTableCell736.Weight = 1D;
			(this.xrTableCell738).Multiline = true;
			(this.xrTableCell738).Name = "xrTableCell738";
			(this.xrTableCell738).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell738).Text = "Total\r\nparcial";
			this.xrTableCell738.Weight = 1D;
			(this.xrTableCell739).Multiline = true;
			(this.xrTableCell739).Name = "xrTableCell739";
			(this.xrTableCell739).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell739).Text = "Monto\r\ndiario";
			this.xrTableCell739.Weight = 1D;
			(this.xrTableCell740).Name = "xrTableCell740";
			(this.xrTableCell740).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell740).Text = "Ingreso acumulable";
			this.xrTableCell740.Weight = 1D;
			(this.xrTableCell741).Name = "xrTableCell741";
			(this.xrTableCell741).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell741).Text = "Ingreso no acumulable";
			this.xrTableCell741.Weight = 1D;
			(this.DetailSeparacionIndemnizacion).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail67,
            this.ReportHeader});
			(this.DetailSeparacionIndemnizacion).DataSource = this.bindingSource1;
			(this.DetailSeparacionIndemnizacion).Expanded = false;
			this.DetailSeparacionIndemnizacion.Level = 9;
			(this.DetailSeparacionIndemnizacion).Name = "DetailSeparacionIndemnizacion";
			(this.DetailSeparacionIndemnizacion).Visible = false;
			(this.Detail67).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable107});
			(this.Detail67).HeightF = 16F;
			(this.Detail67).Name = "Detail67";
			(this.xrTable107).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable107).Font = new System.Drawing.Font("Arial", 6.5F);
			(this.xrTable107).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			(this.xrTable107).Name = "xrTable107";
			(this.xrTable107).Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.xrTable107.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow287});
			(this.xrTable107).SizeF = new System.Drawing.SizeF(274.1247F, 16F);
			(this.xrTable107).StylePriority.UseBorders = false;
			(this.xrTable107).StylePriority.UseFont = false;
			(this.xrTable107).StylePriority.UsePadding = false;
			(this.xrTable107).StylePriority.UseTextAlignment = false;
			(this.xrTable107).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow287.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellSepIndTotalPagado,
            this.xrCellSepIndNumAnioServicio,
            this.xrCellSepIndUltimoSueldo,
            this.xrCellSepIndIngresoAcumulable,
            this.xrCellSepIndIngresoNoAcumulable});
			(this.xrTableRow287).Name = "xrTableRow287";
			this.xrTableRow287.Weight = 1D;
			(this.xrCellSepIndTotalPagado).Name = "xrCellSepIndTotalPagado";
			(this.xrCellSepIndTotalPagado).StyleName = "xrControlStyleContenido";
			this.xrCellSepIndTotalPagado.Weight = 1D;
			(this.xrCellSepIndNumAnioServicio).Name = "xrCellSepIndNumAnioServicio";
			(this.xrCellSepIndNumAnioServicio).StyleName = "xrControlStyleContenido";
			this.xrCellSepIndNumAnioServicio.Weight = 1D;
			(this.xrCellSepIndUltimoSueldo).Name = "xrCellSepIndUltimoSueldo";
			(this.xrCellSepIndUltimoSueldo).StyleName = "xrControlStyleContenido";
			this.xrCellSepIndUltimoSueldo.Weight = 1D;
			(this.xrCellSepIndIngresoAcumulable).Name = "xrCellSepIndIngresoAcumulable";
			(this.xrCellSepIndIngresoAcumulable).StyleName = "xrControlStyleContenido";
			this.xrCellSepIndIngresoAcumulable.Weight = 1D;
			(this.xrCellSepIndIngresoNoAcumulable).Name = "xrCellSepIndIngresoNoAcumulable";
			(this.xrCellSepIndIngresoNoAcumulable).StyleName = "xrControlStyleContenido";
			this.xrCellSepIndIngresoNoAcumulable.Weight = 1D;
			(this.ReportHeader).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable106});
			(this.ReportHeader).HeightF = 60.0001F;
			(this.ReportHeader).Name = "ReportHeader";
			(this.xrTable106).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable106).Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			(this.xrTable106).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			(this.xrTable106).Name = "xrTable106";
			this.xrTable106.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow67,
            this.xrTableRow68});
			(this.xrTable106).SizeF = new System.Drawing.SizeF(274.1247F, 50F);
			(this.xrTable106).StyleName = "xrControlStyleTitulos";
			(this.xrTable106).StylePriority.UseBorders = false;
			(this.xrTable106).StylePriority.UseFont = false;
			this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell85});
			(this.xrTableRow67).Name = "xrTableRow67";
			this.xrTableRow67.Weight = 1D;
			(this.xrTableCell85).Name = "xrTableCell85";
			(this.xrTableCell85).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell85).Text = "Separaciones e indemnizaciones";
			this.xrTableCell85.Weight = 5D;
			this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell88,
            this.xrTableCell135,
            this.xrTableCell137,
            this.xrTableCell140,
            this.xrTableCell141});
			(this.xrTableRow68).Name = "xrTableRow68";
			this.xrTableRow68.Weight = 1D;
			(this.xrTableCell88).Name = "xrTableCell88";
			(this.xrTableCell88).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell88).Text = "Total pagado";
			this.xrTableCell88.Weight = 1D;
			(this.xrTableCell135).Name = "xrTableCell135";
			(this.xrTableCell135).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell135).Text = "Núm. años de servicio";
			this.xrTableCell135.Weight = 1D;
			(this.xrTableCell137).Multiline = true;
			(this.xrTableCell137).Name = "xrTableCell137";
			(this.xrTableCell137).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell137).Text = "Último sueldo\r\nmensual";
			this.xrTableCell137.Weight = 1D;
			(this.xrTableCell140).Name = "xrTableCell140";
			(this.xrTableCell140).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell140).Text = "Ingreso acumulable";
			this.xrTableCell140.Weight = 1D;
			(this.xrTableCell141).Name = "xrTableCell141";
			(this.xrTableCell141).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell141).Text = "Ingreso no acumulable";
			this.xrTableCell141.Weight = 1D;
			(this.DetailSubcontratacion).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail68,
            this.GroupHeader35});
			(this.DetailSubcontratacion).DataSource = this.bindingSource1;
			(this.DetailSubcontratacion).Expanded = false;
			this.DetailSubcontratacion.Level = 10;
			(this.DetailSubcontratacion).Name = "DetailSubcontratacion";
			(this.DetailSubcontratacion).ReportPrintOptions.PrintOnEmptyDataSource = false;
			(this.Detail68).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable109});
			(this.Detail68).HeightF = 20F;
			(this.Detail68).Name = "Detail68";
			(this.xrTable109).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable109).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			(this.xrTable109).Name = "xrTable109";
			this.xrTable109.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow292});
			(this.xrTable109).SizeF = new System.Drawing.SizeF(280.7032F, 16F);
			(this.xrTable109).StylePriority.UseBorders = false;
			(this.xrTable109).StylePriority.UseTextAlignment = false;
			(this.xrTable109).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow292.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSubcontratacionRfc,
            this.cellSubcontratacionPorcentaje});
			(this.xrTableRow292).Name = "xrTableRow292";
			this.xrTableRow292.Weight = 1D;
			(this.cellSubcontratacionRfc).Name = "cellSubcontratacionRfc";
			(this.cellSubcontratacionRfc).StyleName = "xrControlStyleContenido";
			this.cellSubcontratacionRfc.Weight = 5D;
			(this.cellSubcontratacionPorcentaje).Name = "cellSubcontratacionPorcentaje";
			(this.cellSubcontratacionPorcentaje).StyleName = "xrControlStyleContenido";
			this.cellSubcontratacionPorcentaje.Weight = 5D;
			(this.GroupHeader35).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable108});
			(this.GroupHeader35).HeightF = 42.0001F;
			(this.GroupHeader35).Name = "GroupHeader35";
			(this.xrTable108).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable108).LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 10.0001F);
			(this.xrTable108).Name = "xrTable108";
			this.xrTable108.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow289,
            this.xrTableRow290});
			(this.xrTable108).SizeF = new System.Drawing.SizeF(280F, 32F);
			(this.xrTable108).StyleName = "xrControlStyleTitulos";
			(this.xrTable108).StylePriority.UseBorders = false;
			this.xrTableRow289.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell145});
			(this.xrTableRow289).Name = "xrTableRow289";
			this.xrTableRow289.Weight = 1D;
			(this.xrTableCell145).Name = "xrTableCell145";
			(this.xrTableCell145).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell145).Text = "Subcontrataciones";
			this.xrTableCell145.Weight = 10D;
			this.xrTableRow290.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell735,
            this.xrTableCell745});
			(this.xrTableRow290).Name = "xrTableRow290";
			this.xrTableRow290.Weight = 1D;
			(this.xrTableCell735).Name = "xrTableCell735";
			(this.xrTableCell735).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell735).Text = "RFC";
			this.xrTableCell735.Weight = 5D;
			(this.xrTableCell745).Name = "xrTableCell745";
			(this.xrTableCell745).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell745).Text = "Porcentaje de tiempo";
			this.xrTableCell745.Weight = 5D;
			(this.DetailSubsidioEmpleo).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail69});
			(this.DetailSubsidioEmpleo).DataSource = this.bindingSource1;
			(this.DetailSubsidioEmpleo).Expanded = false;
			this.DetailSubsidioEmpleo.Level = 11;
			(this.DetailSubsidioEmpleo).Name = "DetailSubsidioEmpleo";
			(this.DetailSubsidioEmpleo).ReportPrintOptions.PrintOnEmptyDataSource = false;
			(this.DetailSubsidioEmpleo).Visible = false;
			(this.Detail69).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable110});
			(this.Detail69).HeightF = 42.0001F;
			(this.Detail69).Name = "Detail69";
			(this.xrTable110).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable110).LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.0001F);
			(this.xrTable110).Name = "xrTable110";
			this.xrTable110.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow291,
            this.xrTableRow294});
			(this.xrTable110).SizeF = new System.Drawing.SizeF(280.7032F, 32F);
			(this.xrTable110).StylePriority.UseBorders = false;
			this.xrTableRow291.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell743});
			(this.xrTableRow291).Name = "xrTableRow291";
			this.xrTableRow291.Weight = 1D;
			(this.xrTableCell743).Name = "xrTableCell743";
			(this.xrTableCell743).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell743).Text = "Subsidio causado";
			this.xrTableCell743.Weight = 1D;
			this.xrTableRow294.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellSubEmpCausado});
			(this.xrTableRow294).Name = "xrTableRow294";
			this.xrTableRow294.Weight = 1D;
			(this.xrCellSubEmpCausado).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.SubsidioAlEmpleo.SubsidioCausado")});
			(this.xrCellSubEmpCausado).Name = "xrCellSubEmpCausado";
			(this.xrCellSubEmpCausado).StyleName = "xrControlStyleContenido";
			(this.xrCellSubEmpCausado).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCellSubEmpCausado.Weight = 1D;
			(this.DetailCompensacionSaldoFavor).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail70});
			(this.DetailCompensacionSaldoFavor).DataSource = this.bindingSource1;
			(this.DetailCompensacionSaldoFavor).Expanded = false;
			this.DetailCompensacionSaldoFavor.Level = 12;
			(this.DetailCompensacionSaldoFavor).Name = "DetailCompensacionSaldoFavor";
			(this.DetailCompensacionSaldoFavor).ReportPrintOptions.PrintOnEmptyDataSource = false;
			(this.DetailCompensacionSaldoFavor).Visible = false;
			(this.Detail70).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable111});
			(this.Detail70).HeightF = 75.0001F;
			(this.Detail70).Name = "Detail70";
			(this.xrTable111).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable111).LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00008F);
			(this.xrTable111).Name = "xrTable111";
			this.xrTable111.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow293,
            this.xrTableRow295,
            this.xrTableRow296});
			(this.xrTable111).SizeF = new System.Drawing.SizeF(280.7032F, 65F);
			(this.xrTable111).StylePriority.UseBorders = false;
			this.xrTableRow293.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell748});
			(this.xrTableRow293).Name = "xrTableRow293";
			this.xrTableRow293.Weight = 1D;
			(this.xrTableCell748).Name = "xrTableCell748";
			(this.xrTableCell748).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell748).Text = "Compensación de saldo a favor";
			this.xrTableCell748.Weight = 3D;
			this.xrTableRow295.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell749,
            this.xrTableCell750,
            this.xrTableCell751});
			(this.xrTableRow295).Name = "xrTableRow295";
			this.xrTableRow295.Weight = 1D;
			(this.xrTableCell749).Name = "xrTableCell749";
			(this.xrTableCell749).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell749).Text = "Saldo a favor";
			this.xrTableCell749.Weight = 1D;
			(this.xrTableCell750).Name = "xrTableCell750";
			(this.xrTableCell750).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell750).Text = "Año";
			this.xrTableCell750.Weight = 1D;
			(this.xrTableCell751).Name = "xrTableCell751";
			(this.xrTableCell751).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell751).Text = "Remanente de saldo a favor";
			this.xrTableCell751.Weight = 1D;
			this.xrTableRow296.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellComSalFavSaldo,
            this.xrCellComSalFavAnio,
            this.xrCellComSalFavRemanente});
			(this.xrTableRow296).Name = "xrTableRow296";
			this.xrTableRow296.Weight = 1D;
			(this.xrCellComSalFavSaldo).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.CompensacionSaldosAFavor.SaldoAFavor")});
			(this.xrCellComSalFavSaldo).Name = "xrCellComSalFavSaldo";
			(this.xrCellComSalFavSaldo).StyleName = "xrControlStyleContenido";
			(this.xrCellComSalFavSaldo).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCellComSalFavSaldo.Weight = 1D;
			(this.xrCellComSalFavAnio).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.CompensacionSaldosAFavor.Año")});
			(this.xrCellComSalFavAnio).Name = "xrCellComSalFavAnio";
			(this.xrCellComSalFavAnio).StyleName = "xrControlStyleContenido";
			(this.xrCellComSalFavAnio).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCellComSalFavAnio.Weight = 1D;
			(this.xrCellComSalFavRemanente).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.CompensacionSaldosAFavor.RemanenteSalFav")});
			(this.xrCellComSalFavRemanente).Name = "xrCellComSalFavRemanente";
			(this.xrCellComSalFavRemanente).StyleName = "xrControlStyleContenido";
			(this.xrCellComSalFavRemanente).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCellComSalFavRemanente.Weight = 1D;
			(this.DetailCFDIRelacionados).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail71,
            this.GroupHeader2});
			(this.DetailCFDIRelacionados).Expanded = false;
			this.DetailCFDIRelacionados.Level = 31;
			(this.DetailCFDIRelacionados).Name = "DetailCFDIRelacionados";
			(this.Detail71).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
			(this.Detail71).HeightF = 16F;
			(this.Detail71).Name = "Detail71";
			(this.xrTable5).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable5).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			(this.xrTable5).Name = "xrTable5";
			this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow32});
			(this.xrTable5).SizeF = new System.Drawing.SizeF(280.7032F, 16F);
			(this.xrTable5).StylePriority.UseBorders = false;
			(this.xrTable5).StylePriority.UseTextAlignment = false;
			(this.xrTable5).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellUUIDCfdiRelacionado});
			(this.xrTableRow32).Name = "xrTableRow32";
			this.xrTableRow32.Weight = 1D;
			(this.cellUUIDCfdiRelacionado).Name = "cellUUIDCfdiRelacionado";
			(this.cellUUIDCfdiRelacionado).StyleName = "xrControlStyleContenido";
			this.cellUUIDCfdiRelacionado.Weight = 1D;
			(this.GroupHeader2).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
			(this.GroupHeader2).HeightF = 60.5F;
			(this.GroupHeader2).Name = "GroupHeader2";
			(this.xrTable1).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTable1).LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.5F);
			(this.xrTable1).Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow35,
            this.xrTableRow39,
            this.xrTableRow30});
			(this.xrTable1).SizeF = new System.Drawing.SizeF(280.7033F, 48F);
			(this.xrTable1).StylePriority.UseBorders = false;
			(this.xrTable1).StylePriority.UseTextAlignment = false;
			(this.xrTable1).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32});
			(this.xrTableRow35).Name = "xrTableRow35";
			this.xrTableRow35.Weight = 1D;
			(this.xrTableCell32).Font = new System.Drawing.Font("Arial", 8.5F, (System.Drawing.FontStyle.Bold));
			(this.xrTableCell32).Name = "xrTableCell32";
			(this.xrTableCell32).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell32).Text = "CFDI Relacionados";
			this.xrTableCell32.Weight = 2D;
			this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTipoRelacion});
			(this.xrTableRow39).Name = "xrTableRow39";
			this.xrTableRow39.Weight = 1D;
			(this.xrTableCellTipoRelacion).Name = "xrTableCellTipoRelacion";
			(this.xrTableCellTipoRelacion).StyleName = "xrControlStyleContenido";
			(this.xrTableCellTipoRelacion).Text = "xrTableCellTipoRelacion";
			this.xrTableCellTipoRelacion.Weight = 2D;
			this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26});
			(this.xrTableRow30).Name = "xrTableRow30";
			this.xrTableRow30.Weight = 1D;
			(this.xrTableCell26).Font = new System.Drawing.Font("Arial", 8.5F, (System.Drawing.FontStyle.Bold));
			(this.xrTableCell26).Name = "xrTableCell26";
			(this.xrTableCell26).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell26).Text = "FOLIO FISCAL";
			this.xrTableCell26.Weight = 2D;
			(this.DetailPagos).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail72,
            this.DetailPagosDatosExtra,
            this.DetailPagosDoctos});
			(this.DetailPagos).Expanded = false;
			this.DetailPagos.Level = 32;
			(this.DetailPagos).Name = "DetailPagos";
			(this.DetailPagos).Visible = false;
			(this.Detail72).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTablePagos});
			(this.Detail72).HeightF = 130.0001F;
			(this.Detail72).Name = "Detail72";
			(this.xrTablePagos).Borders = DevExpress.XtraPrinting.BorderSide.All;
			(this.xrTablePagos).Font = new System.Drawing.Font("Arial", 7F, (System.Drawing.FontStyle.Bold));
			(this.xrTablePagos).LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.0001F);
			(this.xrTablePagos).Name = "xrTablePagos";
			this.xrTablePagos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow47,
            this.xrTableRow55,
            this.xrTableRow56,
            this.xrTableRow57,
            this.xrTableRow58});
			(this.xrTablePagos).SizeF = new System.Drawing.SizeF(280.7033F, 120F);
			(this.xrTablePagos).StylePriority.UseBorders = false;
			(this.xrTablePagos).StylePriority.UseFont = false;
			(this.xrTablePagos).StylePriority.UseTextAlignment = false;
			(this.xrTablePagos).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7});
			(this.xrTableRow47).Name = "xrTableRow47";
			this.xrTableRow47.Weight = 1D;
			(this.xrTableCell7).Name = "xrTableCell7";
			(this.xrTableCell7).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell7).Text = "Complemento de pagos";
			this.xrTableCell7.Weight = 3D;
			this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell38,
            this.xrTableCell39,
            this.xrTableCell40});
			(this.xrTableRow55).Name = "xrTableRow55";
			this.xrTableRow55.Weight = 1D;
			(this.xrTableCell38).Name = "xrTableCell38";
			(this.xrTableCell38).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell38).Text = "Fecha";
			this.xrTableCell38.Weight = 1D;
			(this.xrTableCell39).Name = "xrTableCell39";
			(this.xrTableCell39).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell39).Text = "Forma de pago";
			this.xrTableCell39.Weight = 1D;
			(this.xrTableCell40).Name = "xrTableCell40";
			(this.xrTableCell40).StyleName = "xrControlStyleTitulos";
			(this.xrTableCell40).Text = "Moneda";
			this.xrTableCell40.Weight = 1D;
			this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoFecha,
            this.cellPagoForma,
            this.cellPagoMoneda});
			(this.xrTableRow56).Name = "xrTableRow56";
			this.xrTableRow56.Weight = 1D;
			(this.cellPagoFecha).Name = "cellPagoFecha";
			(this.cellPagoFecha).StyleName = "xrControlStyleContenido";
			this.cellPagoFecha.Weight = 1D;
			(this.cellPagoForma).Name = "cellPagoForma";
			(this.cellPagoForma).StyleName = "xrControlStyleContenido";
			this.cellPagoForma.Weight = 1D;
			(this.cellPagoMoneda).Name = "cellPagoMoneda";
			(this.cellPagoMoneda).StyleName = "xrControlStyleContenido";
			this.cellPagoMoneda.Weight = 1D;
			this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell42,
            this.xrTableCell44,
            this.xrTableCell45});
			(this.xrTableRow57).Name = "xrTableRow57";
			this.xrTableRow57.Weight = 1D;
        }
    }
}

#pragma warning restore 1591
