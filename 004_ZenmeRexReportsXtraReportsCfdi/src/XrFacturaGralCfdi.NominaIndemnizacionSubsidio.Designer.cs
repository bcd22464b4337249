using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
	partial class XrFacturaGralCfdi
	{
		private void InitializeComponentPart15()
		{
			// 
			// DetailSeparacionIndemnizacion
			// 
			this.DetailSeparacionIndemnizacion.Name = "DetailSeparacionIndemnizacion";
			this.DetailSeparacionIndemnizacion.Visible = false;
			// 
			// Detail67
			// 
			this.Detail67.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable107});
			this.Detail67.HeightF = 20F;
			this.Detail67.Name = "Detail67";
			// 
			// xrTable107
			// 
			this.xrTable107.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable107.LocationFloat = new DevExpress.Utils.PointFloat(3.289533F, 0F);
			this.xrTable107.Name = "xrTable107";
			this.xrTable107.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.xrTable107.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow287});
			this.xrTable107.SizeF = new System.Drawing.SizeF(754.7913F, 20F);
			this.xrTable107.StylePriority.UseBorders = false;
			this.xrTable107.StylePriority.UsePadding = false;
			this.xrTable107.StylePriority.UseTextAlignment = false;
			this.xrTable107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow287
			// 
			this.xrTableRow287.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellSepIndTotalPagado,
            this.xrCellSepIndNumAnioServicio,
            this.xrCellSepIndUltimoSueldo,
            this.xrCellSepIndIngresoAcumulable,
            this.xrCellSepIndIngresoNoAcumulable});
			this.xrTableRow287.Name = "xrTableRow287";
			this.xrTableRow287.Weight = 1D;
			// 
			// xrCellSepIndTotalPagado
			// 
			this.xrCellSepIndTotalPagado.Name = "xrCellSepIndTotalPagado";
			this.xrCellSepIndTotalPagado.Weight = 1D;
			// 
			// xrCellSepIndNumAnioServicio
			// 
			this.xrCellSepIndNumAnioServicio.Name = "xrCellSepIndNumAnioServicio";
			this.xrCellSepIndNumAnioServicio.Weight = 1D;
			// 
			// xrCellSepIndUltimoSueldo
			// 
			this.xrCellSepIndUltimoSueldo.Name = "xrCellSepIndUltimoSueldo";
			this.xrCellSepIndUltimoSueldo.Weight = 1D;
			// 
			// xrCellSepIndIngresoAcumulable
			// 
			this.xrCellSepIndIngresoAcumulable.Name = "xrCellSepIndIngresoAcumulable";
			this.xrCellSepIndIngresoAcumulable.Weight = 1D;
			// 
			// xrCellSepIndIngresoNoAcumulable
			// 
			this.xrCellSepIndIngresoNoAcumulable.Name = "xrCellSepIndIngresoNoAcumulable";
			this.xrCellSepIndIngresoNoAcumulable.Weight = 1D;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable106});
			this.ReportHeader.HeightF = 49.99997F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// xrTable106
			// 
			this.xrTable106.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable106.LocationFloat = new DevExpress.Utils.PointFloat(3.289533F, 9.999974F);
			this.xrTable106.Name = "xrTable106";
			this.xrTable106.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow67,
            this.xrTableRow68});
			this.xrTable106.SizeF = new System.Drawing.SizeF(754.7913F, 40F);
			this.xrTable106.StyleName = "xrControlStyleTitulos";
			this.xrTable106.StylePriority.UseBorders = false;
			// 
			// xrTableRow67
			// 
			this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell85});
			this.xrTableRow67.Name = "xrTableRow67";
			this.xrTableRow67.Weight = 1D;
			// 
			// xrTableCell85
			// 
			this.xrTableCell85.Name = "xrTableCell85";
			this.xrTableCell85.Text = "Separaciones e indemnizaciones";
			this.xrTableCell85.Weight = 5D;
			// 
			// xrTableRow68
			// 
			this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell88,
            this.xrTableCell135,
            this.xrTableCell137,
            this.xrTableCell140,
            this.xrTableCell141});
			this.xrTableRow68.Name = "xrTableRow68";
			this.xrTableRow68.Weight = 1D;
			// 
			// xrTableCell88
			// 
			this.xrTableCell88.Name = "xrTableCell88";
			this.xrTableCell88.Text = "Total pagado";
			this.xrTableCell88.Weight = 1D;
			// 
			// xrTableCell135
			// 
			this.xrTableCell135.Name = "xrTableCell135";
			this.xrTableCell135.Text = "Núm. años de servicio";
			this.xrTableCell135.Weight = 1D;
			// 
			// xrTableCell137
			// 
			this.xrTableCell137.Name = "xrTableCell137";
			this.xrTableCell137.Text = "Último sueldo mensual";
			this.xrTableCell137.Weight = 1D;
			// 
			// xrTableCell140
			// 
			this.xrTableCell140.Name = "xrTableCell140";
			this.xrTableCell140.Text = "Ingreso acumulable";
			this.xrTableCell140.Weight = 1D;
			// 
			// xrTableCell141
			// 
			this.xrTableCell141.Name = "xrTableCell141";
			this.xrTableCell141.Text = "Ingreso no acumulable";
			this.xrTableCell141.Weight = 1D;
			// 
			// DetailSubcontratacion
			// 
			this.DetailSubcontratacion.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail68,
            this.GroupHeader35});
			this.DetailSubcontratacion.DataMember = "TablaSubcontratacion";
			this.DetailSubcontratacion.DataSource = this.dsXml1;
			this.DetailSubcontratacion.Level = 11;
			this.DetailSubcontratacion.Name = "DetailSubcontratacion";
			this.DetailSubcontratacion.ReportPrintOptions.PrintOnEmptyDataSource = false;
			// 
			// Detail68
			// 
			this.Detail68.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable109});
			this.Detail68.HeightF = 20F;
			this.Detail68.Name = "Detail68";
			// 
			// xrTable109
			// 
			this.xrTable109.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable109.LocationFloat = new DevExpress.Utils.PointFloat(3.289602F, 0F);
			this.xrTable109.Name = "xrTable109";
			this.xrTable109.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow292});
			this.xrTable109.SizeF = new System.Drawing.SizeF(754.7913F, 20F);
			this.xrTable109.StylePriority.UseBorders = false;
			this.xrTable109.StylePriority.UseTextAlignment = false;
			this.xrTable109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow292
			// 
			this.xrTableRow292.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell746,
            this.xrTableCell747});
			this.xrTableRow292.Name = "xrTableRow292";
			this.xrTableRow292.Weight = 1D;
			// 
			// xrTableCell746
			// 
			this.xrTableCell746.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TablaSubcontratacion.RfcLabora")});
			this.xrTableCell746.Name = "xrTableCell746";
			this.xrTableCell746.Weight = 5D;
			// 
			// xrTableCell747
			// 
			this.xrTableCell747.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TablaSubcontratacion.PorcentajeTiempo")});
			this.xrTableCell747.Name = "xrTableCell747";
			this.xrTableCell747.Weight = 5D;
			// 
			// GroupHeader35
			// 
			this.GroupHeader35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable108});
			this.GroupHeader35.HeightF = 49.99995F;
			this.GroupHeader35.Name = "GroupHeader35";
			// 
			// xrTable108
			// 
			this.xrTable108.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable108.LocationFloat = new DevExpress.Utils.PointFloat(3.289534F, 9.999956F);
			this.xrTable108.Name = "xrTable108";
			this.xrTable108.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow289,
            this.xrTableRow290});
			this.xrTable108.SizeF = new System.Drawing.SizeF(754.7913F, 40F);
			this.xrTable108.StyleName = "xrControlStyleTitulos";
			this.xrTable108.StylePriority.UseBorders = false;
			// 
			// xrTableRow289
			// 
			this.xrTableRow289.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell145});
			this.xrTableRow289.Name = "xrTableRow289";
			this.xrTableRow289.Weight = 1D;
			// 
			// xrTableCell145
			// 
			this.xrTableCell145.Name = "xrTableCell145";
			this.xrTableCell145.Text = "Subcontrataciones";
			this.xrTableCell145.Weight = 10D;
			// 
			// xrTableRow290
			// 
			this.xrTableRow290.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell735,
            this.xrTableCell745});
			this.xrTableRow290.Name = "xrTableRow290";
			this.xrTableRow290.Weight = 1D;
			// 
			// xrTableCell735
			// 
			this.xrTableCell735.Name = "xrTableCell735";
			this.xrTableCell735.Text = "RFC";
			this.xrTableCell735.Weight = 5D;
			// 
			// xrTableCell745
			// 
			this.xrTableCell745.Name = "xrTableCell745";
			this.xrTableCell745.Text = "Porcentaje de tiempo";
			this.xrTableCell745.Weight = 5D;
			// 
			// DetailSubsidioEmpleo
			// 
			this.DetailSubsidioEmpleo.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail69});
			this.DetailSubsidioEmpleo.Level = 12;
			this.DetailSubsidioEmpleo.Name = "DetailSubsidioEmpleo";
			this.DetailSubsidioEmpleo.Visible = false;
			// 
			// Detail69
			// 
			this.Detail69.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable110});
			this.Detail69.HeightF = 50.00003F;
			this.Detail69.Name = "Detail69";
			// 
			// xrTable110
			// 
			this.xrTable110.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable110.LocationFloat = new DevExpress.Utils.PointFloat(3.289593F, 10.00003F);
			this.xrTable110.Name = "xrTable110";
			this.xrTable110.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow291,
            this.xrTableRow294});
			this.xrTable110.SizeF = new System.Drawing.SizeF(754.7912F, 40F);
			this.xrTable110.StylePriority.UseBorders = false;
			// 
			// xrTableRow291
			// 
			this.xrTableRow291.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell743});
			this.xrTableRow291.Name = "xrTableRow291";
			this.xrTableRow291.Weight = 1D;
			// 
			// xrTableCell743
			// 
			this.xrTableCell743.Name = "xrTableCell743";
			this.xrTableCell743.StyleName = "xrControlStyleTitulos";
			this.xrTableCell743.Text = "Subsidio causado";
			this.xrTableCell743.Weight = 1D;
			// 
			// xrTableRow294
			// 
			this.xrTableRow294.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellSubEmpCausado});
			this.xrTableRow294.Name = "xrTableRow294";
			this.xrTableRow294.Weight = 1D;
			// 
			// xrCellSubEmpCausado
			// 
			this.xrCellSubEmpCausado.Name = "xrCellSubEmpCausado";
			this.xrCellSubEmpCausado.StylePriority.UseTextAlignment = false;
			this.xrCellSubEmpCausado.Text = "xrCellSubEmpCausado";
			this.xrCellSubEmpCausado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCellSubEmpCausado.Weight = 1D;
			// 
			// DetailCompensacionSaldoFavor
			// 
			this.DetailCompensacionSaldoFavor.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail70});
			this.DetailCompensacionSaldoFavor.Level = 13;
			this.DetailCompensacionSaldoFavor.Name = "DetailCompensacionSaldoFavor";
			this.DetailCompensacionSaldoFavor.Visible = false;
			// 
			// Detail70
			// 
			this.Detail70.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable111});
			this.Detail70.HeightF = 69.99999F;
			this.Detail70.Name = "Detail70";
			// 
			// xrTable111
			// 
			this.xrTable111.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
						| DevExpress.XtraPrinting.BorderSide.Top)
						| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable111.LocationFloat = new DevExpress.Utils.PointFloat(3.289583F, 9.999995F);
			this.xrTable111.Name = "xrTable111";
			this.xrTable111.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow293,
            this.xrTableRow295,
            this.xrTableRow296});
			this.xrTable111.SizeF = new System.Drawing.SizeF(754.7913F, 60F);
			this.xrTable111.StylePriority.UseBorders = false;
			// 
			// xrTableRow293
			// 
			this.xrTableRow293.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell748});
			this.xrTableRow293.Name = "xrTableRow293";
			this.xrTableRow293.Weight = 1D;
			// 
			// xrTableCell748
			// 
			this.xrTableCell748.Name = "xrTableCell748";
			this.xrTableCell748.StyleName = "xrControlStyleTitulos";
			this.xrTableCell748.Text = "Compensación de saldo a favor";
			this.xrTableCell748.Weight = 3D;
			// 
			// xrTableRow295
			// 
			this.xrTableRow295.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell749,
            this.xrTableCell750,
            this.xrTableCell751});
			this.xrTableRow295.Name = "xrTableRow295";
			this.xrTableRow295.Weight = 1D;
			// 
			// xrTableCell749
			// 
			this.xrTableCell749.Name = "xrTableCell749";
			this.xrTableCell749.StyleName = "xrControlStyleTitulos";
			this.xrTableCell749.Text = "Saldo a favor";
			this.xrTableCell749.Weight = 1D;
			// 
			// xrTableCell750
			// 
			this.xrTableCell750.Name = "xrTableCell750";
			this.xrTableCell750.StyleName = "xrControlStyleTitulos";
			this.xrTableCell750.Text = "Año";
			this.xrTableCell750.Weight = 1D;
			// 
			// xrTableCell751
			// 
			this.xrTableCell751.Name = "xrTableCell751";
			this.xrTableCell751.StyleName = "xrControlStyleTitulos";
			this.xrTableCell751.Text = "Remanente de saldo a favor";
			this.xrTableCell751.Weight = 1D;
			// 
			// xrTableRow296
			// 
			this.xrTableRow296.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellComSalFavSaldo,
            this.xrCellComSalFavAnio,
            this.xrCellComSalFavRemanente});
			this.xrTableRow296.Name = "xrTableRow296";
			this.xrTableRow296.Weight = 1D;
			// 
			// xrCellComSalFavSaldo
			// 
			this.xrCellComSalFavSaldo.Name = "xrCellComSalFavSaldo";
			this.xrCellComSalFavSaldo.StylePriority.UseTextAlignment = false;
			this.xrCellComSalFavSaldo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCellComSalFavSaldo.Weight = 1D;
			// 
			// xrCellComSalFavAnio
			// 
			this.xrCellComSalFavAnio.Name = "xrCellComSalFavAnio";
			this.xrCellComSalFavAnio.StylePriority.UseTextAlignment = false;
			this.xrCellComSalFavAnio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCellComSalFavAnio.Weight = 1D;
			// 
			// xrCellComSalFavRemanente
			// 
			this.xrCellComSalFavRemanente.Name = "xrCellComSalFavRemanente";
			this.xrCellComSalFavRemanente.StylePriority.UseTextAlignment = false;
			this.xrCellComSalFavRemanente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCellComSalFavRemanente.Weight = 1D;
			// 
			// XrFacturaGralCfdi
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailDonatariaH,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.drFactura,
            this.PageFooter,
            this.GroupFooterH,
            this.DetailNomina,
            this.DetailEmpleado,
            this.DetailCliente,
            this.DetailDonatariaV,
            this.GroupFooterV,
            this.ghCabeceraV,
            this.DetailArtSerV,
            this.DetailECC,
            this.DetailDivisas,
            this.DetailLeyendaFiscal,
            this.DetailPfic,
            this.DetailTpe,
            this.DetailSpei,
            this.DetailCFDIRegistroFiscal,
            this.DetailPagoEnEspecie,
            this.DetailValeDespensa,
            this.DetailParcialConstruccion,
            this.DetailAerolinea,
            this.DetailVehiculoUsado,
            this.DetailConsumoCombustible,
            this.DetailNotarioPublico,
            this.DetailPorCuentaTercero,
            this.DetailDetallista,
            this.DetailAdendaADO,
            this.DetailINE,
            this.DetailHorasExtra,
            this.DetailAccionesoTitulos,
            this.DetailIncapacidades,
            this.DetailJubilaciones,
            this.DetailSeparacionIndemnizacion,
            this.DetailSubcontratacion,
            this.DetailSubsidioEmpleo,
            this.DetailCompensacionSaldoFavor});
			this.DataMember = "ComprobanteNomina";
			this.DataSource = this.dsXml1;
			this.Font = new System.Drawing.Font("Arial", 8F);
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(49, 39, 16, 21);
			this.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.PageHeight = 850;
			this.PageWidth = 1100;
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyleTitulos,
            this.xrControlStyleOdd,
            this.xrControlStyleEven,
            this.xrControlStyle1});
            this.Version = "15.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XrFacturaGralCfdi_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSucursalV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsXml1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablaTotalesH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablaTotalesV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
