using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System.Xml.Serialization;
using LandaNia;

using DevExpress.XtraReports.UI;


namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class xrFacturaGralCfdi33V2 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Finishes the layout. Level orders the detail sections, and those with
        /// PrintOnEmptyDataSource false skip empty data.
        /// </summary>
        private void InitializeComponentPart14()
        {
            this.xrCellSepIndTotalPagado.Name = "xrCellSepIndTotalPagado";
            this.xrCellSepIndTotalPagado.Weight = 1D;
            this.xrCellSepIndNumAnioServicio.Name = "xrCellSepIndNumAnioServicio";
            this.xrCellSepIndNumAnioServicio.Weight = 1D;
            this.xrCellSepIndUltimoSueldo.Name = "xrCellSepIndUltimoSueldo";
            this.xrCellSepIndUltimoSueldo.Weight = 1D;
            this.xrCellSepIndIngresoAcumulable.Name = "xrCellSepIndIngresoAcumulable";
            this.xrCellSepIndIngresoAcumulable.Weight = 1D;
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
            this.xrTable106.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable106.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTable106.Name = "xrTable106";
            this.xrTable106.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow67,
            this.xrTableRow68});
            this.xrTable106.SizeF = new System.Drawing.SizeF(786.981F, 40F);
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
            this.DetailSubcontratacion.DataSource = this.bindingSource1;
            this.DetailSubcontratacion.Expanded = false;
            this.DetailSubcontratacion.Level = 10;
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
            this.xrTable109.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable109.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable109.Name = "xrTable109";
            this.xrTable109.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow292});
            this.xrTable109.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable109.StylePriority.UseBorders = false;
            this.xrTable109.StylePriority.UseTextAlignment = false;
            this.xrTable109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow292
            //
            this.xrTableRow292.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSubcontratacionRfc,
            this.cellSubcontratacionPorcentaje});
            this.xrTableRow292.Name = "xrTableRow292";
            this.xrTableRow292.Weight = 1D;
            //
            // cellSubcontratacionRfc
            //
            this.cellSubcontratacionRfc.Name = "cellSubcontratacionRfc";
            this.cellSubcontratacionRfc.Weight = 5D;
            //
            // cellSubcontratacionPorcentaje
            //
            this.cellSubcontratacionPorcentaje.Name = "cellSubcontratacionPorcentaje";
            this.cellSubcontratacionPorcentaje.Weight = 5D;
            //
            // GroupHeader35
            //
            this.GroupHeader35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable108});
            this.GroupHeader35.HeightF = 49.99997F;
            this.GroupHeader35.Name = "GroupHeader35";
            //
            // xrTable108
            //
            this.xrTable108.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable108.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTable108.Name = "xrTable108";
            this.xrTable108.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow289,
            this.xrTableRow290});
            this.xrTable108.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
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
            this.DetailSubsidioEmpleo.DataSource = this.bindingSource1;
            this.DetailSubsidioEmpleo.Expanded = false;
            this.DetailSubsidioEmpleo.Level = 11;
            this.DetailSubsidioEmpleo.Name = "DetailSubsidioEmpleo";
            this.DetailSubsidioEmpleo.ReportPrintOptions.PrintOnEmptyDataSource = false;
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
            this.xrTable110.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable110.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTable110.Name = "xrTable110";
            this.xrTable110.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow291,
            this.xrTableRow294});
            this.xrTable110.SizeF = new System.Drawing.SizeF(786.981F, 40F);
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
            this.xrCellSubEmpCausado.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.SubsidioAlEmpleo.SubsidioCausado")});
            this.xrCellSubEmpCausado.Name = "xrCellSubEmpCausado";
            this.xrCellSubEmpCausado.StylePriority.UseTextAlignment = false;
            this.xrCellSubEmpCausado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellSubEmpCausado.Weight = 1D;
            //
            // DetailCompensacionSaldoFavor
            //
            this.DetailCompensacionSaldoFavor.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail70});
            this.DetailCompensacionSaldoFavor.DataSource = this.bindingSource1;
            this.DetailCompensacionSaldoFavor.Expanded = false;
            this.DetailCompensacionSaldoFavor.Level = 12;
            this.DetailCompensacionSaldoFavor.Name = "DetailCompensacionSaldoFavor";
            this.DetailCompensacionSaldoFavor.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailCompensacionSaldoFavor.Visible = false;
            //
            // Detail70
            //
            this.Detail70.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable111});
            this.Detail70.HeightF = 70.00009F;
            this.Detail70.Name = "Detail70";
            //
            // xrTable111
            //
            this.xrTable111.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable111.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrTable111.Name = "xrTable111";
            this.xrTable111.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow293,
            this.xrTableRow295,
            this.xrTableRow296});
            this.xrTable111.SizeF = new System.Drawing.SizeF(786.981F, 59.99999F);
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
            this.xrCellComSalFavSaldo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.CompensacionSaldosAFavor.SaldoAFavor")});
            this.xrCellComSalFavSaldo.Name = "xrCellComSalFavSaldo";
            this.xrCellComSalFavSaldo.StylePriority.UseTextAlignment = false;
            this.xrCellComSalFavSaldo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellComSalFavSaldo.Weight = 1D;
            //
            // xrCellComSalFavAnio
            //
            this.xrCellComSalFavAnio.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.CompensacionSaldosAFavor.Año")});
            this.xrCellComSalFavAnio.Name = "xrCellComSalFavAnio";
            this.xrCellComSalFavAnio.StylePriority.UseTextAlignment = false;
            this.xrCellComSalFavAnio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellComSalFavAnio.Weight = 1D;
            //
            // xrCellComSalFavRemanente
            //
            this.xrCellComSalFavRemanente.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.CompensacionSaldosAFavor.RemanenteSalFav")});
            this.xrCellComSalFavRemanente.Name = "xrCellComSalFavRemanente";
            this.xrCellComSalFavRemanente.StylePriority.UseTextAlignment = false;
            this.xrCellComSalFavRemanente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellComSalFavRemanente.Weight = 1D;
            //
            // DetailCFDIRelacionados
            //
            this.DetailCFDIRelacionados.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail71,
            this.GroupHeader2});
            this.DetailCFDIRelacionados.Expanded = false;
            this.DetailCFDIRelacionados.Level = 31;
            this.DetailCFDIRelacionados.Name = "DetailCFDIRelacionados";
            //
            // Detail71
            //
            this.Detail71.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail71.HeightF = 25F;
            this.Detail71.Name = "Detail71";
            //
            // xrTable5
            //
            this.xrTable5.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow32});
            this.xrTable5.SizeF = new System.Drawing.SizeF(786.9809F, 25F);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow32
            //
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellUUIDCfdiRelacionado});
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 1D;
            //
            // cellUUIDCfdiRelacionado
            //
            this.cellUUIDCfdiRelacionado.Name = "cellUUIDCfdiRelacionado";
            this.cellUUIDCfdiRelacionado.Weight = 1D;
            //
            // GroupHeader2
            //
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupHeader2.HeightF = 87.5F;
            this.GroupHeader2.Name = "GroupHeader2";
            //
            // xrTable1
            //
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 12.5F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow35,
            this.xrTableRow39,
            this.xrTableRow30});
            this.xrTable1.SizeF = new System.Drawing.SizeF(786.9809F, 75F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow35
            //
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32});
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.Weight = 1D;
            //
            // xrTableCell32
            //
            this.xrTableCell32.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseFont = false;
            this.xrTableCell32.Text = "CFDI Relacionados";
            this.xrTableCell32.Weight = 2D;
            //
            // xrTableRow39
            //
            this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTipoRelacion});
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.Weight = 1D;
            //
            // xrTableCellTipoRelacion
            //
            this.xrTableCellTipoRelacion.Name = "xrTableCellTipoRelacion";
            this.xrTableCellTipoRelacion.Text = "xrTableCellTipoRelacion";
            this.xrTableCellTipoRelacion.Weight = 2D;
            //
            // xrTableRow30
            //
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26});
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1D;
            //
            // xrTableCell26
            //
            this.xrTableCell26.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.Text = "FOLIO FISCAL";
            this.xrTableCell26.Weight = 2D;
            //
            // DetailPagos
            //
            this.DetailPagos.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail72,
            this.DetailPagosDatosExtra,
            this.DetailPagosDoctos});
            this.DetailPagos.Level = 32;
            this.DetailPagos.Name = "DetailPagos";
            this.DetailPagos.Visible = false;
            //
            // Detail72
            //
            this.Detail72.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTablePagos});
            this.Detail72.HeightF = 110F;
            this.Detail72.Name = "Detail72";
            //
            // xrTablePagos
            //
            this.xrTablePagos.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTablePagos.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTablePagos.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTablePagos.Name = "xrTablePagos";
            this.xrTablePagos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow47,
            this.xrTableRow55,
            this.xrTableRow56,
            this.xrTableRow57,
            this.xrTableRow58});
            this.xrTablePagos.SizeF = new System.Drawing.SizeF(786.9811F, 100F);
            this.xrTablePagos.StylePriority.UseBorders = false;
            this.xrTablePagos.StylePriority.UseFont = false;
            this.xrTablePagos.StylePriority.UseTextAlignment = false;
            this.xrTablePagos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow47
            //
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7});
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 1D;
            //
            // xrTableCell7
            //
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Complemento de pagos";
            this.xrTableCell7.Weight = 3D;
            //
            // xrTableRow55
            //
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell38,
            this.xrTableCell39,
            this.xrTableCell40});
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1D;
            //
            // xrTableCell38
            //
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Text = "Fecha";
            this.xrTableCell38.Weight = 1D;
            //
            // xrTableCell39
            //
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Text = "Forma de pago";
            this.xrTableCell39.Weight = 1D;
            //
            // xrTableCell40
            //
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Text = "Moneda";
            this.xrTableCell40.Weight = 1D;
            //
            // xrTableRow56
            //
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoFecha,
            this.cellPagoForma,
            this.cellPagoMoneda});
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 1D;
            //
            // cellPagoFecha
            //
            this.cellPagoFecha.Name = "cellPagoFecha";
            this.cellPagoFecha.Weight = 1D;
            //
            // cellPagoForma
            //
            this.cellPagoForma.Name = "cellPagoForma";
            this.cellPagoForma.Weight = 1D;
            //
            // cellPagoMoneda
            //
            this.cellPagoMoneda.Name = "cellPagoMoneda";
            this.cellPagoMoneda.Weight = 1D;
            //
            // xrTableRow57
            //
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell42,
            this.xrTableCell44,
            this.xrTableCell45});
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 1D;
            //
            // xrTableCell42
            //
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Text = "Tipo de cambio";
            this.xrTableCell42.Weight = 1D;
            //
            // xrTableCell44
            //
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Text = "Monto";
            this.xrTableCell44.Weight = 1D;
            //
            // xrTableCell45
            //
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Text = "Número de operación";
            this.xrTableCell45.Weight = 1D;
            //
            // xrTableRow58
            //
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoTipoCambio,
            this.cellPagoMonto,
            this.cellPagoNumOperacion});
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 1D;
            //
            // cellPagoTipoCambio
            //
            this.cellPagoTipoCambio.Name = "cellPagoTipoCambio";
            this.cellPagoTipoCambio.Weight = 1D;
            //
            // cellPagoMonto
            //
            this.cellPagoMonto.Name = "cellPagoMonto";
            this.cellPagoMonto.Weight = 1D;
            //
            // cellPagoNumOperacion
            //
            this.cellPagoNumOperacion.Name = "cellPagoNumOperacion";
            this.cellPagoNumOperacion.Weight = 1D;
            //
            // DetailPagosDatosExtra
            //
            this.DetailPagosDatosExtra.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail73});
            this.DetailPagosDatosExtra.Level = 0;
            this.DetailPagosDatosExtra.Name = "DetailPagosDatosExtra";
            //
            // Detail73
            //
            this.Detail73.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTablePagosDatosExtra});
            this.Detail73.HeightF = 120F;
            this.Detail73.Name = "Detail73";
            //
            // xrTablePagosDatosExtra
            //
            this.xrTablePagosDatosExtra.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTablePagosDatosExtra.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTablePagosDatosExtra.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTablePagosDatosExtra.Name = "xrTablePagosDatosExtra";
            this.xrTablePagosDatosExtra.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow300,
            this.xrTableRow301,
            this.xrTableRow302,
            this.xrTableRow303,
            this.xrTableRow297,
            this.xrTableRow304});
            this.xrTablePagosDatosExtra.SizeF = new System.Drawing.SizeF(786.9808F, 120F);
            this.xrTablePagosDatosExtra.StylePriority.UseBorders = false;
            this.xrTablePagosDatosExtra.StylePriority.UseFont = false;
            this.xrTablePagosDatosExtra.StylePriority.UseTextAlignment = false;
            this.xrTablePagosDatosExtra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow300
            //
            this.xrTableRow300.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell52,
            this.xrTableCell59,
            this.xrTableCell64});
            this.xrTableRow300.Name = "xrTableRow300";
            this.xrTableRow300.Weight = 1D;
            //
            // xrTableCell52
            //
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.Text = "RFC emisor cuenta ordenante";
            this.xrTableCell52.Weight = 1D;
            //
            // xrTableCell59
            //
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Text = "Nombre banco ordenante extranjero";
            this.xrTableCell59.Weight = 1D;
            //
            // xrTableCell64
            //
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Text = "Cuenta ordenante";
            this.xrTableCell64.Weight = 1D;
            //
            // xrTableRow301
            //
            this.xrTableRow301.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoRFCOrdenante,
            this.cellPagoNombreBanco,
            this.cellPagoCuentaOrdenante});
            this.xrTableRow301.Name = "xrTableRow301";
            this.xrTableRow301.Weight = 1D;
            //
            // cellPagoRFCOrdenante
            //
            this.cellPagoRFCOrdenante.Name = "cellPagoRFCOrdenante";
            this.cellPagoRFCOrdenante.Weight = 1D;
            //
            // cellPagoNombreBanco
            //
            this.cellPagoNombreBanco.Name = "cellPagoNombreBanco";
            this.cellPagoNombreBanco.Weight = 1D;
            //
            // cellPagoCuentaOrdenante
            //
            this.cellPagoCuentaOrdenante.Name = "cellPagoCuentaOrdenante";
            this.cellPagoCuentaOrdenante.Weight = 1D;
            //
            // xrTableRow302
            //
            this.xrTableRow302.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell100,
            this.xrTableCell110,
            this.xrTableCell130});
            this.xrTableRow302.Name = "xrTableRow302";
            this.xrTableRow302.Weight = 1D;
            //
            // xrTableCell100
            //
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Text = "RFC emisor cuenta beneficiaria";
            this.xrTableCell100.Weight = 1D;
            //
            // xrTableCell110
            //
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.Text = "Cuenta beneficiario";
            this.xrTableCell110.Weight = 1D;
            //
            // xrTableCell130
            //
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.Text = "Tipo de cadena";
            this.xrTableCell130.Weight = 1D;
            //
            // xrTableRow303
            //
            this.xrTableRow303.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoRfcBeneficiario,
            this.cellPagoCuentaBeneficiario,
            this.cellPagoTipoCadena});
            this.xrTableRow303.Name = "xrTableRow303";
            this.xrTableRow303.Weight = 1D;
            //
            // cellPagoRfcBeneficiario
            //
            this.cellPagoRfcBeneficiario.Name = "cellPagoRfcBeneficiario";
            this.cellPagoRfcBeneficiario.Weight = 1D;
            //
            // cellPagoCuentaBeneficiario
            //
            this.cellPagoCuentaBeneficiario.Name = "cellPagoCuentaBeneficiario";
            this.cellPagoCuentaBeneficiario.Weight = 1D;
            //
            // cellPagoTipoCadena
            //
            this.cellPagoTipoCadena.Name = "cellPagoTipoCadena";
            this.cellPagoTipoCadena.Weight = 1D;
            //
            // xrTableRow297
            //
            this.xrTableRow297.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell50,
            this.xrTableCell716,
            this.xrTableCell726});
            this.xrTableRow297.Name = "xrTableRow297";
            this.xrTableRow297.Weight = 1D;
            //
            // xrTableCell50
            //
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Text = "Certificado de pago";
            this.xrTableCell50.Weight = 1D;
            //
            // xrTableCell716
            //
            this.xrTableCell716.Name = "xrTableCell716";
            this.xrTableCell716.Text = "Cadena de pago";
            this.xrTableCell716.Weight = 1D;
            //
            // xrTableCell726
            //
            this.xrTableCell726.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell726.Name = "xrTableCell726";
            this.xrTableCell726.StylePriority.UseBorders = false;
            this.xrTableCell726.Weight = 1D;
            //
            // xrTableRow304
            //
            this.xrTableRow304.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoCertificado,
            this.cellPagoCadena,
            this.xrTableCell731});
            this.xrTableRow304.Name = "xrTableRow304";
            this.xrTableRow304.Weight = 1D;
            //
            // cellPagoCertificado
            //
            this.cellPagoCertificado.Name = "cellPagoCertificado";
            this.cellPagoCertificado.Weight = 1D;
            //
            // cellPagoCadena
            //
            this.cellPagoCadena.Name = "cellPagoCadena";
            this.cellPagoCadena.Weight = 1D;
            //
            // xrTableCell731
            //
            this.xrTableCell731.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell731.Name = "xrTableCell731";
            this.xrTableCell731.StylePriority.UseBorders = false;
            this.xrTableCell731.Weight = 1D;
            //
            // DetailPagosDoctos
            //
            this.DetailPagosDoctos.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail74,
            this.GroupHeader36});
            this.DetailPagosDoctos.Level = 1;
            this.DetailPagosDoctos.Name = "DetailPagosDoctos";
            //
            // Detail74
            //
            this.Detail74.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTablePagosDoctos});
            this.Detail74.HeightF = 20F;
            this.Detail74.Name = "Detail74";
            //
            // xrTablePagosDoctos
            //
            this.xrTablePagosDoctos.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTablePagosDoctos.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTablePagosDoctos.LocationFloat = new DevExpress.Utils.PointFloat(6.578477F, 0F);
            this.xrTablePagosDoctos.Name = "xrTablePagosDoctos";
            this.xrTablePagosDoctos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow308});
            this.xrTablePagosDoctos.SizeF = new System.Drawing.SizeF(786.9808F, 20F);
            this.xrTablePagosDoctos.StylePriority.UseBorders = false;
            this.xrTablePagosDoctos.StylePriority.UseFont = false;
            this.xrTablePagosDoctos.StylePriority.UseTextAlignment = false;
            this.xrTablePagosDoctos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow308
            //
            this.xrTableRow308.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDoctoUuid,
            this.cellDoctoSerie,
            this.cellDoctoFolio,
            this.cellDoctoParcialidad,
            this.cellDoctoSaldoAnterior,
            this.cellDoctoImporte,
            this.cellDoctoInsoluto});
            this.xrTableRow308.Name = "xrTableRow308";
            this.xrTableRow308.Weight = 1D;
            //
            // cellDoctoUuid
            //
            this.cellDoctoUuid.Name = "cellDoctoUuid";
            this.cellDoctoUuid.Weight = 1.9496032928146683D;
            //
            // cellDoctoSerie
            //
            this.cellDoctoSerie.Name = "cellDoctoSerie";
            this.cellDoctoSerie.Weight = 0.5559466747164721D;
            //
            // cellDoctoFolio
            //
            this.cellDoctoFolio.Name = "cellDoctoFolio";
            this.cellDoctoFolio.Weight = 0.6222046214048776D;
            //
            // cellDoctoParcialidad
            //
            this.cellDoctoParcialidad.Name = "cellDoctoParcialidad";
            this.cellDoctoParcialidad.Weight = 1.0494425927064852D;
            //
            // cellDoctoSaldoAnterior
            //
            this.cellDoctoSaldoAnterior.Name = "cellDoctoSaldoAnterior";
            this.cellDoctoSaldoAnterior.Weight = 0.9409347704374469D;
            //
            // cellDoctoImporte
            //
            this.cellDoctoImporte.Name = "cellDoctoImporte";
            this.cellDoctoImporte.Weight = 0.940935584776452D;
            //
            // cellDoctoInsoluto
            //
            this.cellDoctoInsoluto.Name = "cellDoctoInsoluto";
            this.cellDoctoInsoluto.Weight = 0.9409324631435984D;
            //
            // GroupHeader36
            //
            this.GroupHeader36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable114});
            this.GroupHeader36.HeightF = 54.58333F;
            this.GroupHeader36.Name = "GroupHeader36";
            //
            // xrTable114
            //
            this.xrTable114.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable114.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable114.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 14.58333F);
            this.xrTable114.Name = "xrTable114";
            this.xrTable114.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow306,
            this.xrTableRow305});
            this.xrTable114.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable114.StylePriority.UseBorders = false;
            this.xrTable114.StylePriority.UseFont = false;
            this.xrTable114.StylePriority.UseTextAlignment = false;
            this.xrTable114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow306
            //
            this.xrTableRow306.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell747});
            this.xrTableRow306.Name = "xrTableRow306";
            this.xrTableRow306.Weight = 1D;
            //
            // xrTableCell747
            //
            this.xrTableCell747.Name = "xrTableCell747";
            this.xrTableCell747.Text = "Documentos relacionados";
            this.xrTableCell747.Weight = 6.0877991619753625D;
            //
            // xrTableRow305
            //
            this.xrTableRow305.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell732,
            this.xrTableCell733,
            this.xrTableCell737,
            this.xrTableCell742,
            this.xrTableCell744,
            this.xrTableCell746,
            this.xrTableCell734});
            this.xrTableRow305.Name = "xrTableRow305";
            this.xrTableRow305.Weight = 1D;
            //
            // xrTableCell732
            //
            this.xrTableCell732.Name = "xrTableCell732";
            this.xrTableCell732.Text = "UUID";
            this.xrTableCell732.Weight = 1.6955410957342723D;
            //
            // xrTableCell733
            //
            this.xrTableCell733.Name = "xrTableCell733";
            this.xrTableCell733.Text = "Serie";
            this.xrTableCell733.Weight = 0.4834986587878046D;
            //
            // xrTableCell737
            //
            this.xrTableCell737.Name = "xrTableCell737";
            this.xrTableCell737.Text = "Folio";
            this.xrTableCell737.Weight = 0.5411222816903479D;
            //
            // xrTableCell742
            //
            this.xrTableCell742.Name = "xrTableCell742";
            this.xrTableCell742.Text = "Núm. de parcialidad";
            this.xrTableCell742.Weight = 0.9126849441371094D;
            //
            // xrTableCell744
            //
            this.xrTableCell744.Name = "xrTableCell744";
            this.xrTableCell744.Text = "Saldo anterior";
            this.xrTableCell744.Weight = 0.8183173033931644D;
            //
            // xrTableCell746
            //
            this.xrTableCell746.Name = "xrTableCell746";
            this.xrTableCell746.Text = "Importe pagado";
            this.xrTableCell746.Weight = 0.8183173033931644D;
            //
            // xrTableCell734
            //
            this.xrTableCell734.Name = "xrTableCell734";
            this.xrTableCell734.Text = "Saldo insoluto";
            this.xrTableCell734.Weight = 0.8183175748394995D;
            //
            // xrFacturaGralCfdi33V2
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailDonatariaH,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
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
            this.DetailCompensacionSaldoFavor,
            this.DetailCFDIRelacionados,
            this.DetailPagos});
            this.DataSource = this.bindingSource1;
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Margins = new System.Drawing.Printing.Margins(26, 23, 16, 9);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyleTitulos,
            this.xrControlStyleOdd,
            this.xrControlStyleEven,
            this.xrControlStyle1});
            this.Version = "15.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XrFacturaGralCfdi_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSucursalV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePagosDatosExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePagosDoctos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
