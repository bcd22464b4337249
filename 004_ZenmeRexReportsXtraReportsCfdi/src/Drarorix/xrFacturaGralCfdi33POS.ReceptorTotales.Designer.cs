using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix {
public partial class xrFacturaGralCfdi33POS : DevExpress.XtraReports.UI.XtraReport {
/// <summary>
/// Builds receiver, payroll, donation and totals bands; DetailCliente starts hidden.
/// </summary>
void InitializeComponentPart6() {
			this.xrTableCell43.Weight = 1D;
			this.xrTableCell97.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			this.xrTableCell97.Name = "xrTableCell97";
			this.xrTableCell97.StyleName = "xrControlStyleTitulos";
			this.xrTableCell97.StylePriority.UseBackColor = false;
			this.xrTableCell97.StylePriority.UseFont = false;
			this.xrTableCell97.Text = "Inicio Pago";
			this.xrTableCell97.Weight = 1D;
			this.xrTableCell98.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			this.xrTableCell98.Name = "xrTableCell98";
			this.xrTableCell98.StyleName = "xrControlStyleTitulos";
			this.xrTableCell98.StylePriority.UseBackColor = false;
			this.xrTableCell98.StylePriority.UseFont = false;
			this.xrTableCell98.Text = "Fin Pago";
			this.xrTableCell98.Weight = 1D;
			this.xrTableCell105.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell105.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			this.xrTableCell105.Name = "xrTableCell105";
			this.xrTableCell105.StylePriority.UseBorders = false;
			this.xrTableCell105.StylePriority.UseFont = false;
			this.xrTableCell105.Text = "Cuenta Bancaria";
			this.xrTableCell105.Weight = 1D;
			this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell106,
			this.xrTableCell107,
			this.xrTableCell108,
			this.xrTableCell120,
			this.xrTableCell128});
			this.xrTableRow38.Name = "xrTableRow38";
			this.xrTableRow38.Weight = 1D;
			this.xrTableCell106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.NumDiasPagados")});
			this.xrTableCell106.Name = "xrTableCell106";
			this.xrTableCell106.Weight = 1D;
			this.xrTableCell107.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaPago", "{0:dd/MM/yyyy}")});
			this.xrTableCell107.Name = "xrTableCell107";
			this.xrTableCell107.Weight = 1D;
			this.xrTableCell108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaInicialPago", "{0:dd/MM/yyyy}")});
			this.xrTableCell108.Name = "xrTableCell108";
			this.xrTableCell108.Weight = 1D;
			this.xrTableCell120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaFinalPago", "{0:dd/MM/yyyy}")});
			this.xrTableCell120.Name = "xrTableCell120";
			this.xrTableCell120.Weight = 1D;
			this.xrTableCell128.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell128.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.CuentaBancaria")});
			this.xrTableCell128.Name = "xrTableCell128";
			this.xrTableCell128.StylePriority.UseBorders = false;
			this.xrTableCell128.Weight = 1D;
			this.DetailEmpleadoCorto.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail2});
			this.DetailEmpleadoCorto.DataSource = this.bindingSource1;
			this.DetailEmpleadoCorto.Level = 0;
			this.DetailEmpleadoCorto.Name = "DetailEmpleadoCorto";
			this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable3});
			this.Detail2.HeightF = 106.25F;
			this.Detail2.Name = "Detail2";
			this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(6.578477F, 0F);
			this.xrTable3.Name = "xrTable3";
			this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow5,
			this.xrTableRow6,
			this.xrTableRow7,
			this.xrTableRow8,
			this.xrTableRow9});
			this.xrTable3.SizeF = new System.Drawing.SizeF(786.9808F, 100F);
			this.xrTable3.StylePriority.UseBorders = false;
			this.xrTable3.StylePriority.UseTextAlignment = false;
			this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell13});
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Weight = 1D;
			this.xrTableCell13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell13.Name = "xrTableCell13";
			this.xrTableCell13.StyleName = "xrControlStyleTitulos";
			this.xrTableCell13.StylePriority.UseFont = false;
			this.xrTableCell13.StylePriority.UseForeColor = false;
			this.xrTableCell13.StylePriority.UseTextAlignment = false;
			this.xrTableCell13.Text = "Receptor";
			this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell13.Weight = 9D;
			this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell15,
			this.xrTableCell16,
			this.xrTableCell19});
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrTableRow6.Weight = 1D;
			this.xrTableCell15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell15.Name = "xrTableCell15";
			this.xrTableCell15.StyleName = "xrControlStyleTitulos";
			this.xrTableCell15.StylePriority.UseFont = false;
			this.xrTableCell15.StylePriority.UseForeColor = false;
			this.xrTableCell15.StylePriority.UseTextAlignment = false;
			this.xrTableCell15.Text = "Nombre";
			this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell15.Weight = 3D;
			this.xrTableCell16.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell16.Name = "xrTableCell16";
			this.xrTableCell16.StyleName = "xrControlStyleTitulos";
			this.xrTableCell16.StylePriority.UseFont = false;
			this.xrTableCell16.StylePriority.UseForeColor = false;
			this.xrTableCell16.StylePriority.UseTextAlignment = false;
			this.xrTableCell16.Text = "RFC";
			this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell16.Weight = 3D;
			this.xrTableCell19.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell19.Name = "xrTableCell19";
			this.xrTableCell19.StyleName = "xrControlStyleTitulos";
			this.xrTableCell19.StylePriority.UseFont = false;
			this.xrTableCell19.StylePriority.UseForeColor = false;
			this.xrTableCell19.StylePriority.UseTextAlignment = false;
			this.xrTableCell19.Text = "CURP";
			this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell19.Weight = 3D;
			this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrNombreTrabaC,
			this.xrDireccionRC,
			this.xrRFCC});
			this.xrTableRow7.Name = "xrTableRow7";
			this.xrTableRow7.Weight = 1D;
			this.xrNombreTrabaC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")});
			this.xrNombreTrabaC.Name = "xrNombreTrabaC";
			this.xrNombreTrabaC.StylePriority.UseTextAlignment = false;
			this.xrNombreTrabaC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrNombreTrabaC.Weight = 3D;
			this.xrDireccionRC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReceptorRfc")});
			this.xrDireccionRC.Name = "xrDireccionRC";
			this.xrDireccionRC.StylePriority.UseTextAlignment = false;
			this.xrDireccionRC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrDireccionRC.Weight = 3D;
			this.xrRFCC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Curp")});
			this.xrRFCC.Name = "xrRFCC";
			this.xrRFCC.StylePriority.UseTextAlignment = false;
			this.xrRFCC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrRFCC.Weight = 3D;
			this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell24,
			this.xrTableCell25,
			this.xrTableCell27});
			this.xrTableRow8.Name = "xrTableRow8";
			this.xrTableRow8.Weight = 1D;
			this.xrTableCell24.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell24.Name = "xrTableCell24";
			this.xrTableCell24.StyleName = "xrControlStyleTitulos";
			this.xrTableCell24.StylePriority.UseFont = false;
			this.xrTableCell24.StylePriority.UseForeColor = false;
			this.xrTableCell24.StylePriority.UseTextAlignment = false;
			this.xrTableCell24.Text = "Fecha de pago";
			this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell24.Weight = 3D;
			this.xrTableCell25.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell25.Name = "xrTableCell25";
			this.xrTableCell25.StyleName = "xrControlStyleTitulos";
			this.xrTableCell25.StylePriority.UseFont = false;
			this.xrTableCell25.StylePriority.UseForeColor = false;
			this.xrTableCell25.StylePriority.UseTextAlignment = false;
			this.xrTableCell25.Text = "Inicio Pago";
			this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell25.Weight = 3D;
			this.xrTableCell27.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.xrTableCell27.Name = "xrTableCell27";
			this.xrTableCell27.StyleName = "xrControlStyleTitulos";
			this.xrTableCell27.StylePriority.UseFont = false;
			this.xrTableCell27.StylePriority.UseForeColor = false;
			this.xrTableCell27.StylePriority.UseTextAlignment = false;
			this.xrTableCell27.Text = "Fin Pago";
			this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell27.Weight = 3D;
			this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrCURPC,
			this.xrFechaPagoC,
			this.xrPeriodoPagoC});
			this.xrTableRow9.Name = "xrTableRow9";
			this.xrTableRow9.Weight = 1D;
			this.xrCURPC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaPago", "{0:dd/MM/yyyy}")});
			this.xrCURPC.Name = "xrCURPC";
			this.xrCURPC.StylePriority.UseTextAlignment = false;
			this.xrCURPC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCURPC.Weight = 3D;
			this.xrFechaPagoC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaInicialPago", "{0:dd/MM/yyyy}")});
			this.xrFechaPagoC.Name = "xrFechaPagoC";
			this.xrFechaPagoC.StylePriority.UseTextAlignment = false;
			this.xrFechaPagoC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrFechaPagoC.Weight = 3D;
			this.xrPeriodoPagoC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaFinalPago", "{0:dd/MM/yyyy}")});
			this.xrPeriodoPagoC.Name = "xrPeriodoPagoC";
			this.xrPeriodoPagoC.StylePriority.UseTextAlignment = false;
			this.xrPeriodoPagoC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrPeriodoPagoC.Weight = 3D;
			this.DetailCliente.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail1,
			this.DetailReceptorDireccion});
			this.DetailCliente.DataSource = this.bindingSource1;
			this.DetailCliente.Expanded = false;
			this.DetailCliente.Level = 3;
			this.DetailCliente.Name = "DetailCliente";
			this.DetailCliente.Visible = false;
			this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable4});
			this.Detail1.HeightF = 100F;
			this.Detail1.Name = "Detail1";
			this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable4.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable4.Name = "xrTable4";
			this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
			this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow12,
			this.xrTableRow13,
			this.xrTableRow1,
			this.xrTableRow11,
			this.xrTableRow14});
			this.xrTable4.SizeF = new System.Drawing.SizeF(786.9809F, 100F);
			this.xrTable4.StylePriority.UseBorders = false;
			this.xrTable4.StylePriority.UseFont = false;
			this.xrTable4.StylePriority.UsePadding = false;
			this.xrTable4.StylePriority.UseTextAlignment = false;
			this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell48});
			this.xrTableRow12.Name = "xrTableRow12";
			this.xrTableRow12.Weight = 1D;
			this.xrTableCell48.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell48.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell48.Name = "xrTableCell48";
			this.xrTableCell48.StyleName = "xrControlStyleTitulos";
			this.xrTableCell48.StylePriority.UseBorders = false;
			this.xrTableCell48.Text = "RECEPTOR";
			this.xrTableCell48.Weight = 3D;
			this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell55,
			this.xrTableCell53});
			this.xrTableRow13.Name = "xrTableRow13";
			this.xrTableRow13.Weight = 1D;
			this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell55.Name = "xrTableCell55";
			this.xrTableCell55.StyleName = "xrControlStyleTitulos";
			this.xrTableCell55.StylePriority.UseBorders = false;
			this.xrTableCell55.Text = "Nombre o Razón Social";
			this.xrTableCell55.Weight = 1.966910459470207D;
			this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell53.Name = "xrTableCell53";
			this.xrTableCell53.StyleName = "xrControlStyleTitulos";
			this.xrTableCell53.StylePriority.UseBorders = false;
			this.xrTableCell53.Text = "RFC";
			this.xrTableCell53.Weight = 1.0330895405297922D;
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1,
			this.xrTableCell2});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1D;
			this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")});
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.StylePriority.UseBorders = false;
			this.xrTableCell1.Weight = 1.966910459470207D;
			this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Rfc")});
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.StylePriority.UseBorders = false;
			this.xrTableCell2.Weight = 1.0330895405297922D;
			this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell6});
			this.xrTableRow11.Name = "xrTableRow11";
			this.xrTableRow11.Weight = 1D;
			this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell6.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.StyleName = "xrControlStyleTitulos";
			this.xrTableCell6.StylePriority.UseBorders = false;
			this.xrTableCell6.StylePriority.UseFont = false;
			this.xrTableCell6.Text = "Uso del CFDI";
			this.xrTableCell6.Weight = 2.999999999999999D;
			this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell8});
			this.xrTableRow14.Name = "xrTableRow14";
			this.xrTableRow14.Weight = 1D;
			this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "UsoCFDI")});
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.StylePriority.UseBorders = false;
			this.xrTableCell8.Weight = 2.999999999999999D;
			this.DetailReceptorDireccion.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail75});
			this.DetailReceptorDireccion.Level = 0;
			this.DetailReceptorDireccion.Name = "DetailReceptorDireccion";
			this.Detail75.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable15});
			this.Detail75.HeightF = 44.79167F;
			this.Detail75.Name = "Detail75";
			this.xrTable15.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable15.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(6.578573F, 0F);
			this.xrTable15.Name = "xrTable15";
			this.xrTable15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
			this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow309,
			this.xrTableRow307});
			this.xrTable15.SizeF = new System.Drawing.SizeF(786.9811F, 40F);
			this.xrTable15.StylePriority.UseBorders = false;
			this.xrTable15.StylePriority.UseFont = false;
			this.xrTable15.StylePriority.UsePadding = false;
			this.xrTable15.StylePriority.UseTextAlignment = false;
			this.xrTable15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow309.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell37});
			this.xrTableRow309.Name = "xrTableRow309";
			this.xrTableRow309.Weight = 1D;
			this.xrTableCell37.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell37.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
			this.xrTableCell37.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell37.Name = "xrTableCell37";
			this.xrTableCell37.StyleName = "xrControlStyleTitulos";
			this.xrTableCell37.StylePriority.UseBorders = false;
			this.xrTableCell37.Text = "Domicilio";
			this.xrTableCell37.Weight = 3D;
			this.xrTableRow307.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell46});
			this.xrTableRow307.Name = "xrTableRow307";
			this.xrTableRow307.Weight = 1D;
			this.xrTableCell46.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinReceptorDireccion.Direccion")});
			this.xrTableCell46.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell46.Name = "xrTableCell46";
			this.xrTableCell46.StylePriority.UseFont = false;
			this.xrTableCell46.Weight = 3D;
			this.DetailDonatariaV.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail4});
			this.DetailDonatariaV.DataSource = this.bindingSource1;
			this.DetailDonatariaV.Expanded = false;
			this.DetailDonatariaV.Level = 1;
			this.DetailDonatariaV.Name = "DetailDonatariaV";
			this.DetailDonatariaV.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.Detail4.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable10});
			this.Detail4.HeightF = 90.6235F;
			this.Detail4.Name = "Detail4";
			this.Detail4.StylePriority.UseBorders = false;
			this.xrTable10.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 3.000005F);
			this.xrTable10.Name = "xrTable10";
			this.xrTable10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow36,
			this.xrTableRow41,
			this.xrTableRow42,
			this.xrTableRow43});
			this.xrTable10.SizeF = new System.Drawing.SizeF(786.9809F, 82.83183F);
			this.xrTable10.StylePriority.UseBorders = false;
			this.xrTable10.StylePriority.UsePadding = false;
			this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell112,
			this.xrTableCell114});
			this.xrTableRow36.Name = "xrTableRow36";
			this.xrTableRow36.Weight = 1D;
			this.xrTableCell112.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell112.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell112.Name = "xrTableCell112";
			this.xrTableCell112.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTableCell112.StyleName = "xrControlStyleTitulos";
			this.xrTableCell112.Text = "FECHA DE AUTORIZACIÓN";
			this.xrTableCell112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell112.Weight = 3.8536181640625D;
			this.xrTableCell114.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell114.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell114.Name = "xrTableCell114";
			this.xrTableCell114.StyleName = "xrControlStyleTitulos";
			this.xrTableCell114.Text = "NO. DE AUTORIZACIÓN";
			this.xrTableCell114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell114.Weight = 3.688489074707031D;
			this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell113,
			this.xrTableCell115});
			this.xrTableRow41.Name = "xrTableRow41";
			this.xrTableRow41.Weight = 1D;
			this.xrTableCell113.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoDonataria.fechaAutorizacion", "{0:dd/MM/yyyy}")});
			this.xrTableCell113.Font = new System.Drawing.Font("Arial", 7F);
			this.xrTableCell113.Multiline = true;
			this.xrTableCell113.Name = "xrTableCell113";
			this.xrTableCell113.StylePriority.UseFont = false;
			this.xrTableCell113.StylePriority.UseTextAlignment = false;
			this.xrTableCell113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell113.Weight = 3.8536181640625D;
			this.xrTableCell115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoDonataria.noAutorizacion")});
			this.xrTableCell115.Font = new System.Drawing.Font("Arial", 7F);
			this.xrTableCell115.Multiline = true;
			this.xrTableCell115.Name = "xrTableCell115";
			this.xrTableCell115.StylePriority.UseFont = false;
			this.xrTableCell115.StylePriority.UseTextAlignment = false;
			this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell115.Weight = 3.688489074707031D;
			this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell117});
			this.xrTableRow42.Name = "xrTableRow42";
			this.xrTableRow42.Weight = 1D;
			this.xrTableCell117.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell117.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
			this.xrTableCell117.Name = "xrTableCell117";
			this.xrTableCell117.StyleName = "xrControlStyleTitulos";
			this.xrTableCell117.Text = "LEYENDA";
			this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell117.Weight = 7.542107238769531D;
			this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell119});
			this.xrTableRow43.Name = "xrTableRow43";
			this.xrTableRow43.Weight = 1D;
			this.xrTableCell119.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoDonataria.leyenda")});
			this.xrTableCell119.Font = new System.Drawing.Font("Arial", 7F);
			this.xrTableCell119.Multiline = true;
			this.xrTableCell119.Name = "xrTableCell119";
			this.xrTableCell119.StylePriority.UseFont = false;
			this.xrTableCell119.StylePriority.UseTextAlignment = false;
			this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell119.Weight = 7.542107238769531D;
			this.GroupFooterV.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable115,
			this.xrTable8});
			this.GroupFooterV.HeightF = 225.9162F;
			this.GroupFooterV.KeepTogether = true;
			this.GroupFooterV.Level = 1;
			this.GroupFooterV.Name = "GroupFooterV";
			this.xrTable115.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable115.BorderWidth = 1.5F;
			this.xrTable115.LocationFloat = new DevExpress.Utils.PointFloat(476.2032F, 5.5413F);
			this.xrTable115.Name = "xrTable115";
			this.xrTable115.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.xrTable115.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow3,
			this.xrTableRow4,
			this.xrTableRow15,
			this.xrTableRow33,
			this.xrTableRow315,
			this.xrTableRow318,
			this.xrTableRow316});
			this.xrTable115.SizeF = new System.Drawing.SizeF(320.0121F, 162F);
			this.xrTable115.StylePriority.UseBorders = false;
			this.xrTable115.StylePriority.UseBorderWidth = false;
			this.xrTable115.StylePriority.UsePadding = false;
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell21,
			this.xrCellTotalIva0});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.Weight = 1D;
			this.xrTableCell21.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell21.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
			this.xrTableCell21.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell21.Name = "xrTableCell21";
			this.xrTableCell21.StylePriority.UseBackColor = false;
			this.xrTableCell21.StylePriority.UseBorders = false;
			this.xrTableCell21.StylePriority.UseFont = false;
			this.xrTableCell21.StylePriority.UseTextAlignment = false;
			this.xrTableCell21.Text = "Gravado en Tasa 0%:";
			this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell21.Weight = 2.636120264953452D;
			this.xrCellTotalIva0.BackColor = System.Drawing.Color.Transparent;
			this.xrCellTotalIva0.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
			this.xrCellTotalIva0.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrCellTotalIva0.Name = "xrCellTotalIva0";
			this.xrCellTotalIva0.StyleName = "xrControlStyleTitulos";
			this.xrCellTotalIva0.StylePriority.UseBorders = false;
			this.xrCellTotalIva0.StylePriority.UseFont = false;
			this.xrCellTotalIva0.StylePriority.UseTextAlignment = false;
			this.xrCellTotalIva0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrCellTotalIva0.Weight = 5.144610643426907D;
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell28,
			this.xrCellTotalIva16});
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.Weight = 1D;
			this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell28.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell28.Name = "xrTableCell28";
			this.xrTableCell28.StylePriority.UseBorders = false;
			this.xrTableCell28.StylePriority.UseFont = false;
			this.xrTableCell28.StylePriority.UseTextAlignment = false;
			this.xrTableCell28.Text = "Gravado en Tasa 16%";
			this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell28.Weight = 2.636120332755402D;
			this.xrCellTotalIva16.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrCellTotalIva16.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrCellTotalIva16.Name = "xrCellTotalIva16";
			this.xrCellTotalIva16.StylePriority.UseBorders = false;
			this.xrCellTotalIva16.StylePriority.UseFont = false;
			this.xrCellTotalIva16.StylePriority.UseTextAlignment = false;
			this.xrCellTotalIva16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrCellTotalIva16.Weight = 5.144610558643206D;
			this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell99,
			this.xrTableCell132});
			this.xrTableRow15.Name = "xrTableRow15";
			this.xrTableRow15.Weight = 1D;
			this.xrTableCell99.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell99.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell99.Name = "xrTableCell99";
			this.xrTableCell99.StylePriority.UseBorders = false;
			this.xrTableCell99.StylePriority.UseFont = false;
			this.xrTableCell99.StylePriority.UseTextAlignment = false;
			this.xrTableCell99.Text = "SubTotal:";
			this.xrTableCell99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell99.Weight = 2.636120332755402D;
			this.xrTableCell132.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.SubTotal", "{0:c2}")});
			this.xrTableCell132.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell132.Name = "xrTableCell132";
			this.xrTableCell132.StyleName = "xrControlStyleTitulos";
			this.xrTableCell132.StylePriority.UseBorders = false;
			this.xrTableCell132.StylePriority.UseFont = false;
			this.xrTableCell132.StylePriority.UseTextAlignment = false;
			this.xrTableCell132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell132.Weight = 5.144610558643206D;
			this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell133,
			this.xrTableCell729});
			this.xrTableRow33.Name = "xrTableRow33";
			this.xrTableRow33.Weight = 1D;
			this.xrTableCell133.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell133.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell133.Name = "xrTableCell133";
			this.xrTableCell133.StylePriority.UseBorders = false;
			this.xrTableCell133.StylePriority.UseFont = false;
			this.xrTableCell133.StylePriority.UseTextAlignment = false;
			this.xrTableCell133.Text = "Descuento:";
			this.xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell133.Weight = 2.636120332755402D;
			this.xrTableCell729.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell729.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Descuento", "{0:c2}")});
			this.xrTableCell729.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell729.Name = "xrTableCell729";
			this.xrTableCell729.StylePriority.UseBorders = false;
			this.xrTableCell729.StylePriority.UseFont = false;
			this.xrTableCell729.StylePriority.UseTextAlignment = false;
			this.xrTableCell729.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell729.Weight = 5.144610558643206D;
			this.xrTableRow315.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell730,
			this.xrCellTotalIva});
			this.xrTableRow315.Name = "xrTableRow315";
			this.xrTableRow315.Weight = 1D;
			this.xrTableCell730.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell730.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell730.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell730.Name = "xrTableCell730";
			this.xrTableCell730.StylePriority.UseBackColor = false;
			this.xrTableCell730.StylePriority.UseBorders = false;
			this.xrTableCell730.StylePriority.UseFont = false;
			this.xrTableCell730.StylePriority.UseTextAlignment = false;
			this.xrTableCell730.Text = "IVA(*):";
			this.xrTableCell730.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell730.Weight = 2.636120202872548D;
			this.xrCellTotalIva.BackColor = System.Drawing.Color.Transparent;
			this.xrCellTotalIva.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrCellTotalIva.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrCellTotalIva.Name = "xrCellTotalIva";
			this.xrCellTotalIva.StyleName = "xrControlStyleTitulos";
			this.xrCellTotalIva.StylePriority.UseBorders = false;
			this.xrCellTotalIva.StylePriority.UseFont = false;
			this.xrCellTotalIva.StylePriority.UseTextAlignment = false;
			this.xrCellTotalIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrCellTotalIva.Weight = 5.144610301322527D;
			this.xrTableRow318.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell831,
			this.xrCellTotalIeps});
			this.xrTableRow318.Name = "xrTableRow318";
			this.xrTableRow318.Weight = 1D;
			this.xrTableCell831.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell831.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell831.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell831.Name = "xrTableCell831";
			this.xrTableCell831.StylePriority.UseBackColor = false;
			this.xrTableCell831.StylePriority.UseBorders = false;
			this.xrTableCell831.StylePriority.UseFont = false;
			this.xrTableCell831.StylePriority.UseTextAlignment = false;
			this.xrTableCell831.Text = "IEPS:";
			this.xrTableCell831.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell831.Weight = 2.636120202872548D;
			this.xrCellTotalIeps.BackColor = System.Drawing.Color.Transparent;
			this.xrCellTotalIeps.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrCellTotalIeps.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrCellTotalIeps.Name = "xrCellTotalIeps";
			this.xrCellTotalIeps.StylePriority.UseBackColor = false;
			this.xrCellTotalIeps.StylePriority.UseBorders = false;
			this.xrCellTotalIeps.StylePriority.UseFont = false;
			this.xrCellTotalIeps.StylePriority.UseTextAlignment = false;
			this.xrCellTotalIeps.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrCellTotalIeps.Weight = 5.144610301322527D;
			this.xrTableRow316.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell825,
			this.xrTableCell826});
			this.xrTableRow316.Name = "xrTableRow316";
			this.xrTableRow316.Weight = 1D;
			this.xrTableCell825.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom);
			this.xrTableCell825.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell825.Name = "xrTableCell825";
			this.xrTableCell825.StylePriority.UseBorders = false;
			this.xrTableCell825.StylePriority.UseFont = false;
			this.xrTableCell825.StylePriority.UseTextAlignment = false;
			this.xrTableCell825.Text = "Total";
			this.xrTableCell825.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell825.Weight = 4.056319346451135D;
			this.xrTableCell826.Borders = (DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom);
			this.xrTableCell826.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Total", "{0:c2}")});
			this.xrTableCell826.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell826.Name = "xrTableCell826";
			this.xrTableCell826.StylePriority.UseBorders = false;
			this.xrTableCell826.StylePriority.UseFont = false;
			this.xrTableCell826.StylePriority.UseTextAlignment = false;
			this.xrTableCell826.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell826.Weight = 7.943680653548866D;
			this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable8.BorderWidth = 1.5F;
			this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(3.289606F, 5.5413F);
			this.xrTable8.Name = "xrTable8";
			this.xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
			this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow27,
			this.xrTableRow44,
			this.xrTableRow31,
			this.xrTableRow10});
			this.xrTable8.SizeF = new System.Drawing.SizeF(472.9136F, 86.66667F);
			this.xrTable8.StylePriority.UseBorders = false;
			this.xrTable8.StylePriority.UseBorderWidth = false;
			this.xrTable8.StylePriority.UsePadding = false;
			this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell14,
			this.xrTableCell95});
			this.xrTableRow27.Name = "xrTableRow27";
			this.xrTableRow27.Weight = 1D;
			this.xrTableCell14.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell14.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
			this.xrTableCell14.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.StylePriority.UseBackColor = false;
			this.xrTableCell14.StylePriority.UseBorders = false;
			this.xrTableCell14.StylePriority.UseFont = false;
			this.xrTableCell14.StylePriority.UseTextAlignment = false;
			this.xrTableCell14.Text = "Método de Pago:";
}
}
}
