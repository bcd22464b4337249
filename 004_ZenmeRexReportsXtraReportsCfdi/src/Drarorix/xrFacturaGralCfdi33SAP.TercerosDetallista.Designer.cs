using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix {
	public partial class xrFacturaGralCfdi33SAP : DevExpress.XtraReports.UI.XtraReport {
		/// <summary>
		/// Builds third-party customs/tax bands and retail bands; retail section starts hidden.
		/// </summary>
		private void InitializeComponentPart12() {
			this.xrTableCell493.StylePriority.UseTextAlignment = false;
			this.xrTableCell493.Text = "xrTableCell493";
			this.xrTableCell493.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell493.Weight = 2.513000030517578D;
			this.xrTableCell494.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Importe")});
			this.xrTableCell494.Name = "xrTableCell494";
			this.xrTableCell494.StylePriority.UseTextAlignment = false;
			this.xrTableCell494.Text = "xrTableCell494";
			this.xrTableCell494.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell494.Weight = 2.513993225097656D;
			this.DetailReport13.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail35});
			this.DetailReport13.DataSource = this.bindingSource1;
			this.DetailReport13.Level = 0;
			this.DetailReport13.Name = "DetailReport13";
			this.Detail35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable55});
			this.Detail35.HeightF = 47.91667F;
			this.Detail35.Name = "Detail35";
			this.xrTable55.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable55.LocationFloat = new DevExpress.Utils.PointFloat(61.00051F, 0F);
			this.xrTable55.Name = "xrTable55";
			this.xrTable55.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow188,
			this.xrTableRow189});
			this.xrTable55.SizeF = new System.Drawing.SizeF(732.559F, 40F);
			this.xrTable55.StylePriority.UseBorders = false;
			this.xrTableRow188.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell495,
			this.xrTableCell496,
			this.xrTableCell497});
			this.xrTableRow188.Name = "xrTableRow188";
			this.xrTableRow188.Weight = 1D;
			this.xrTableCell495.Name = "xrTableCell495";
			this.xrTableCell495.StyleName = "xrControlStyleTitulos";
			this.xrTableCell495.Text = "Número";
			this.xrTableCell495.Weight = 1.5024478123994212D;
			this.xrTableCell496.Name = "xrTableCell496";
			this.xrTableCell496.StyleName = "xrControlStyleTitulos";
			this.xrTableCell496.Text = "Fecha";
			this.xrTableCell496.Weight = 1.5024478123994212D;
			this.xrTableCell497.Name = "xrTableCell497";
			this.xrTableCell497.StyleName = "xrControlStyleTitulos";
			this.xrTableCell497.Text = "Aduana";
			this.xrTableCell497.Weight = 1.503091740923814D;
			this.xrTableRow189.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell498,
			this.xrTableCell499,
			this.xrTableCell500});
			this.xrTableRow189.Name = "xrTableRow189";
			this.xrTableRow189.Weight = 1D;
			this.xrTableCell498.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Nume" +
					"ro")});
			this.xrTableCell498.Name = "xrTableCell498";
			this.xrTableCell498.StylePriority.UseTextAlignment = false;
			this.xrTableCell498.Text = "xrTableCell498";
			this.xrTableCell498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell498.Weight = 1.5024478123994212D;
			this.xrTableCell499.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Fech" +
					"a")});
			this.xrTableCell499.Name = "xrTableCell499";
			this.xrTableCell499.StylePriority.UseTextAlignment = false;
			this.xrTableCell499.Text = "xrTableCell499";
			this.xrTableCell499.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell499.Weight = 1.5024478123994212D;
			this.xrTableCell500.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Adua" +
					"na")});
			this.xrTableCell500.Name = "xrTableCell500";
			this.xrTableCell500.StylePriority.UseTextAlignment = false;
			this.xrTableCell500.Text = "xrTableCell500";
			this.xrTableCell500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell500.Weight = 1.503091740923814D;
			this.DetailReport14.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail36,
			this.GroupHeader11});
			this.DetailReport14.DataSource = this.bindingSource1;
			this.DetailReport14.Level = 3;
			this.DetailReport14.Name = "DetailReport14";
			this.Detail36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable57});
			this.Detail36.HeightF = 20F;
			this.Detail36.Name = "Detail36";
			this.xrTable57.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable57.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable57.Name = "xrTable57";
			this.xrTable57.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow193});
			this.xrTable57.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			this.xrTable57.StylePriority.UseBorders = false;
			this.xrTableRow193.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell505,
			this.xrTableCell506});
			this.xrTableRow193.Name = "xrTableRow193";
			this.xrTableRow193.Weight = 1D;
			this.xrTableCell505.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Retenciones.impuesto")});
			this.xrTableCell505.Name = "xrTableCell505";
			this.xrTableCell505.StylePriority.UseTextAlignment = false;
			this.xrTableCell505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell505.Weight = 3.7700002057752005D;
			this.xrTableCell506.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Retenciones.importe")});
			this.xrTableCell506.Name = "xrTableCell506";
			this.xrTableCell506.StylePriority.UseTextAlignment = false;
			this.xrTableCell506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell506.Weight = 3.770033022108965D;
			this.GroupHeader11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable56});
			this.GroupHeader11.HeightF = 40F;
			this.GroupHeader11.Name = "GroupHeader11";
			this.xrTable56.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable56.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable56.Name = "xrTable56";
			this.xrTable56.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow190,
			this.xrTableRow191});
			this.xrTable56.SizeF = new System.Drawing.SizeF(786.981F, 40F);
			this.xrTable56.StyleName = "xrControlStyleTitulos";
			this.xrTable56.StylePriority.UseBorders = false;
			this.xrTableRow190.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell503});
			this.xrTableRow190.Name = "xrTableRow190";
			this.xrTableRow190.Weight = 1D;
			this.xrTableCell503.Name = "xrTableCell503";
			this.xrTableCell503.Text = "Retenciones";
			this.xrTableCell503.Weight = 7.540033227884166D;
			this.xrTableRow191.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell502,
			this.xrTableCell504});
			this.xrTableRow191.Name = "xrTableRow191";
			this.xrTableRow191.Weight = 1D;
			this.xrTableCell502.Name = "xrTableCell502";
			this.xrTableCell502.Text = "Impuesto";
			this.xrTableCell502.Weight = 3.7700002057752005D;
			this.xrTableCell504.Name = "xrTableCell504";
			this.xrTableCell504.Text = "Importe";
			this.xrTableCell504.Weight = 3.770033022108965D;
			this.DetailReport15.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail37,
			this.GroupHeader14});
			this.DetailReport15.DataSource = this.bindingSource1;
			this.DetailReport15.Level = 4;
			this.DetailReport15.Name = "DetailReport15";
			this.Detail37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable59});
			this.Detail37.HeightF = 20F;
			this.Detail37.Name = "Detail37";
			this.xrTable59.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable59.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable59.Name = "xrTable59";
			this.xrTable59.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow195});
			this.xrTable59.SizeF = new System.Drawing.SizeF(786.981F, 20F);
			this.xrTable59.StylePriority.UseBorders = false;
			this.xrTableRow195.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell501,
			this.xrTableCell507,
			this.xrTableCell512});
			this.xrTableRow195.Name = "xrTableRow195";
			this.xrTableRow195.Weight = 1D;
			this.xrTableCell501.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Traslados.impuesto")});
			this.xrTableCell501.Name = "xrTableCell501";
			this.xrTableCell501.StylePriority.UseTextAlignment = false;
			this.xrTableCell501.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell501.Weight = 2.513000002290514D;
			this.xrTableCell507.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Traslados.tasa")});
			this.xrTableCell507.Name = "xrTableCell507";
			this.xrTableCell507.StylePriority.UseTextAlignment = false;
			this.xrTableCell507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell507.Weight = 2.513000091755305D;
			this.xrTableCell512.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Traslados.importe")});
			this.xrTableCell512.Name = "xrTableCell512";
			this.xrTableCell512.StylePriority.UseTextAlignment = false;
			this.xrTableCell512.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell512.Weight = 2.5139757970674625D;
			this.GroupHeader14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable58});
			this.GroupHeader14.HeightF = 40.625F;
			this.GroupHeader14.Name = "GroupHeader14";
			this.xrTable58.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable58.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable58.Name = "xrTable58";
			this.xrTable58.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow192,
			this.xrTableRow194});
			this.xrTable58.SizeF = new System.Drawing.SizeF(786.981F, 40F);
			this.xrTable58.StyleName = "xrControlStyleTitulos";
			this.xrTable58.StylePriority.UseBorders = false;
			this.xrTableRow192.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell508});
			this.xrTableRow192.Name = "xrTableRow192";
			this.xrTableRow192.Weight = 1D;
			this.xrTableCell508.Name = "xrTableCell508";
			this.xrTableCell508.Text = "Traslados";
			this.xrTableCell508.Weight = 7.540032607723359D;
			this.xrTableRow194.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell509,
			this.xrTableCell510,
			this.xrTableCell511});
			this.xrTableRow194.Name = "xrTableRow194";
			this.xrTableRow194.Weight = 1D;
			this.xrTableCell509.Name = "xrTableCell509";
			this.xrTableCell509.Text = "Impuesto";
			this.xrTableCell509.Weight = 2.5130001855932584D;
			this.xrTableCell510.Name = "xrTableCell510";
			this.xrTableCell510.Text = "Tasa";
			this.xrTableCell510.Weight = 2.513000082507276D;
			this.xrTableCell511.Name = "xrTableCell511";
			this.xrTableCell511.Text = "Importe";
			this.xrTableCell511.Weight = 2.5140323396228244D;
			this.DetailDetallista.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail38,
			this.DetailReport16,
			this.DetailReport17,
			this.DetailReport18,
			this.DetailReport19,
			this.DetailReport20,
			this.DetailReport21,
			this.DetailReport22,
			this.DetailReport23,
			this.DetailReport24,
			this.DetailReport25,
			this.DetailReport26,
			this.DetailReport27,
			this.DetailReport28,
			this.DetailReport36});
			this.DetailDetallista.DataSource = this.bindingSource1;
			this.DetailDetallista.Expanded = false;
			this.DetailDetallista.Level = 29;
			this.DetailDetallista.Name = "DetailDetallista";
			this.DetailDetallista.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.DetailDetallista.Visible = false;
			this.Detail38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable60,
			this.xrLabel19});
			this.Detail38.HeightF = 103.0001F;
			this.Detail38.Name = "Detail38";
			this.xrTable60.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable60.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 23.00008F);
			this.xrTable60.Name = "xrTable60";
			this.xrTable60.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow196,
			this.xrTableRow197,
			this.xrTableRow200,
			this.xrTableRow198});
			this.xrTable60.SizeF = new System.Drawing.SizeF(786.981F, 79.99999F);
			this.xrTable60.StylePriority.UseBorders = false;
			this.xrTableRow196.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell513,
			this.xrTableCell514,
			this.xrTableCell516,
			this.xrTableCell515});
			this.xrTableRow196.Name = "xrTableRow196";
			this.xrTableRow196.Weight = 1D;
			this.xrTableCell513.Name = "xrTableCell513";
			this.xrTableCell513.StyleName = "xrControlStyleTitulos";
			this.xrTableCell513.Text = "Tipo";
			this.xrTableCell513.Weight = 1.885D;
			this.xrTableCell514.Name = "xrTableCell514";
			this.xrTableCell514.StyleName = "xrControlStyleTitulos";
			this.xrTableCell514.Text = "Estatus";
			this.xrTableCell514.Weight = 1.885D;
			this.xrTableCell516.Name = "xrTableCell516";
			this.xrTableCell516.StyleName = "xrControlStyleTitulos";
			this.xrTableCell516.Text = "Tipo transacción";
			this.xrTableCell516.Weight = 1.885D;
			this.xrTableCell515.Name = "xrTableCell515";
			this.xrTableCell515.StyleName = "xrControlStyleTitulos";
			this.xrTableCell515.Text = "Embarque";
			this.xrTableCell515.Weight = 1.8850378417968752D;
			this.xrTableRow197.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell517,
			this.xrTableCell518,
			this.xrTableCell519,
			this.xrTableCell520});
			this.xrTableRow197.Name = "xrTableRow197";
			this.xrTableRow197.Weight = 1D;
			this.xrTableCell517.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Type")});
			this.xrTableCell517.Name = "xrTableCell517";
			this.xrTableCell517.StylePriority.UseTextAlignment = false;
			this.xrTableCell517.Text = "xrTableCell517";
			this.xrTableCell517.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell517.Weight = 1.885D;
			this.xrTableCell518.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.DocumentStatus")});
			this.xrTableCell518.Name = "xrTableCell518";
			this.xrTableCell518.StylePriority.UseTextAlignment = false;
			this.xrTableCell518.Text = "xrTableCell518";
			this.xrTableCell518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell518.Weight = 1.885D;
			this.xrTableCell519.Name = "xrTableCell519";
			this.xrTableCell519.StylePriority.UseTextAlignment = false;
			this.xrTableCell519.Text = "xrTableCell519";
			this.xrTableCell519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell519.Weight = 1.885D;
			this.xrTableCell520.Name = "xrTableCell520";
			this.xrTableCell520.StylePriority.UseTextAlignment = false;
			this.xrTableCell520.Text = "xrTableCell520";
			this.xrTableCell520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell520.Weight = 1.8850378417968752D;
			this.xrTableRow200.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell529,
			this.xrTableCell530,
			this.xrTableCell531,
			this.xrTableCell532});
			this.xrTableRow200.Name = "xrTableRow200";
			this.xrTableRow200.Weight = 1D;
			this.xrTableCell529.Name = "xrTableCell529";
			this.xrTableCell529.StyleName = "xrControlStyleTitulos";
			this.xrTableCell529.Text = "Monto total";
			this.xrTableCell529.Weight = 1.885D;
			this.xrTableCell530.Name = "xrTableCell530";
			this.xrTableCell530.Weight = 1.885D;
			this.xrTableCell531.Name = "xrTableCell531";
			this.xrTableCell531.Weight = 1.885D;
			this.xrTableCell532.Name = "xrTableCell532";
			this.xrTableCell532.Weight = 1.8850378417968752D;
			this.xrTableRow198.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell521,
			this.xrTableCell522,
			this.xrTableCell523,
			this.xrTableCell524});
			this.xrTableRow198.Name = "xrTableRow198";
			this.xrTableRow198.Weight = 1D;
			this.xrTableCell521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.TotalAmount")});
			this.xrTableCell521.Name = "xrTableCell521";
			this.xrTableCell521.StylePriority.UseTextAlignment = false;
			this.xrTableCell521.Text = "xrTableCell521";
			this.xrTableCell521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell521.Weight = 1.885D;
			this.xrTableCell522.Name = "xrTableCell522";
			this.xrTableCell522.StylePriority.UseTextAlignment = false;
			this.xrTableCell522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell522.Weight = 1.885D;
			this.xrTableCell523.Name = "xrTableCell523";
			this.xrTableCell523.StylePriority.UseTextAlignment = false;
			this.xrTableCell523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell523.Weight = 1.885D;
			this.xrTableCell524.Name = "xrTableCell524";
			this.xrTableCell524.StylePriority.UseTextAlignment = false;
			this.xrTableCell524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell524.Weight = 1.8850378417968752D;
			this.xrLabel19.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrLabel19.Name = "xrLabel19";
			this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel19.SizeF = new System.Drawing.SizeF(786.981F, 23F);
			this.xrLabel19.StylePriority.UseBorders = false;
			this.xrLabel19.StylePriority.UseFont = false;
			this.xrLabel19.StylePriority.UseTextAlignment = false;
			this.xrLabel19.Text = "Complemento concepto para Facturas Electrónicas por orden y cuenta de terceros.";
			this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.DetailReport16.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail39,
			this.GroupHeader15});
			this.DetailReport16.DataSource = this.bindingSource1;
			this.DetailReport16.Level = 0;
			this.DetailReport16.Name = "DetailReport16";
			this.Detail39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable61});
			this.Detail39.HeightF = 20F;
			this.Detail39.Name = "Detail39";
			this.xrTable61.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable61.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable61.Name = "xrTable61";
			this.xrTable61.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow204});
			this.xrTable61.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			this.xrTable61.StylePriority.UseBorders = false;
			this.xrTableRow204.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell546,
			this.xrTableCell547});
			this.xrTableRow204.Name = "xrTableRow204";
			this.xrTableRow204.Weight = 1D;
			this.xrTableCell546.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_SpecialInstruction.Code")});
			this.xrTableCell546.Multiline = true;
			this.xrTableCell546.Name = "xrTableCell546";
			this.xrTableCell546.StylePriority.UseTextAlignment = false;
			this.xrTableCell546.Text = "xrTableCell546";
			this.xrTableCell546.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell546.Weight = 1.499992471828855D;
			this.xrTableCell547.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_SpecialInstruction.Text")});
			this.xrTableCell547.Multiline = true;
			this.xrTableCell547.Name = "xrTableCell547";
			this.xrTableCell547.StylePriority.UseTextAlignment = false;
			this.xrTableCell547.Text = "xrTableCell547";
			this.xrTableCell547.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell547.Weight = 1.500007528171145D;
			this.GroupHeader15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable62});
			this.GroupHeader15.HeightF = 50.0001F;
			this.GroupHeader15.Name = "GroupHeader15";
			this.xrTable62.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable62.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			this.xrTable62.Name = "xrTable62";
			this.xrTable62.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow206,
			this.xrTableRow205});
			this.xrTable62.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			this.xrTable62.StyleName = "xrControlStyleTitulos";
			this.xrTable62.StylePriority.UseBorders = false;
			this.xrTableRow206.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell549});
			this.xrTableRow206.Name = "xrTableRow206";
			this.xrTableRow206.Weight = 1D;
			this.xrTableCell549.Name = "xrTableCell549";
			this.xrTableCell549.Text = "Instrucciones comerciales";
			this.xrTableCell549.Weight = 2.999984579391364D;
			this.xrTableRow205.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell548,
			this.xrTableCell550});
			this.xrTableRow205.Name = "xrTableRow205";
			this.xrTableRow205.Weight = 1D;
			this.xrTableCell548.Name = "xrTableCell548";
			this.xrTableCell548.Text = "Código";
			this.xrTableCell548.Weight = 1.4999925527767344D;
			this.xrTableCell550.Name = "xrTableCell550";
			this.xrTableCell550.Text = "Texto";
			this.xrTableCell550.Weight = 1.4999920266146298D;
			this.DetailReport17.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail40,
			this.GroupHeader16});
			this.DetailReport17.DataSource = this.bindingSource1;
			this.DetailReport17.Level = 1;
			this.DetailReport17.Name = "DetailReport17";
			this.Detail40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable64});
			this.Detail40.HeightF = 20F;
			this.Detail40.Name = "Detail40";
			this.xrTable64.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable64.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable64.Name = "xrTable64";
			this.xrTable64.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow209});
			this.xrTable64.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			this.xrTable64.StylePriority.UseBorders = false;
			this.xrTable64.StylePriority.UseTextAlignment = false;
			this.xrTable64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableRow209.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell553,
			this.xrTableCell555});
			this.xrTableRow209.Name = "xrTableRow209";
			this.xrTableRow209.Weight = 1D;
			this.xrTableCell553.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_OrderIdentification.ReferenceIdentification")});
			this.xrTableCell553.Name = "xrTableCell553";
			this.xrTableCell553.Text = "xrTableCell553";
			this.xrTableCell553.Weight = 3.7699523925781246D;
			this.xrTableCell555.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_OrderIdentification.ReferenceDate")});
			this.xrTableCell555.Name = "xrTableCell555";
			this.xrTableCell555.Text = "xrTableCell555";
			this.xrTableCell555.Weight = 3.7700463867187493D;
			this.GroupHeader16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable63});
			this.GroupHeader16.HeightF = 50.0001F;
			this.GroupHeader16.Name = "GroupHeader16";
			this.xrTable63.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable63.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			this.xrTable63.Name = "xrTable63";
			this.xrTable63.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow207,
			this.xrTableRow208});
			this.xrTable63.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			this.xrTable63.StyleName = "xrControlStyleTitulos";
			this.xrTable63.StylePriority.UseBorders = false;
			this.xrTableRow207.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell545});
			this.xrTableRow207.Name = "xrTableRow207";
			this.xrTableRow207.Weight = 1D;
			this.xrTableCell545.Name = "xrTableCell545";
			this.xrTableCell545.Text = "Orden de compra";
			this.xrTableCell545.Weight = 2.999984579391364D;
			this.xrTableRow208.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell551,
			this.xrTableCell552});
			this.xrTableRow208.Name = "xrTableRow208";
			this.xrTableRow208.Weight = 1D;
			this.xrTableCell551.Name = "xrTableCell551";
			this.xrTableCell551.Text = "Número";
			this.xrTableCell551.Weight = 1.4999925527767344D;
			this.xrTableCell552.Name = "xrTableCell552";
			this.xrTableCell552.Text = "Fecha";
			this.xrTableCell552.Weight = 1.4999920266146298D;
			this.DetailReport18.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail41,
			this.GroupHeader17});
			this.DetailReport18.DataSource = this.bindingSource1;
			this.DetailReport18.Level = 2;
			this.DetailReport18.Name = "DetailReport18";
			this.Detail41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable66});
			this.Detail41.HeightF = 20F;
			this.Detail41.Name = "Detail41";
			this.xrTable66.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable66.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable66.Name = "xrTable66";
			this.xrTable66.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow212});
			this.xrTable66.SizeF = new System.Drawing.SizeF(786.981F, 20F);
			this.xrTable66.StylePriority.UseBorders = false;
			this.xrTable66.StylePriority.UseTextAlignment = false;
			this.xrTable66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableRow212.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell559});
			this.xrTableRow212.Name = "xrTableRow212";
			this.xrTableRow212.Weight = 1D;
			this.xrTableCell559.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AdditionalInformation.ReferenceIdentification")});
			this.xrTableCell559.Name = "xrTableCell559";
			this.xrTableCell559.Text = "xrTableCell559";
			this.xrTableCell559.Weight = 3D;
			this.GroupHeader17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable65});
			this.GroupHeader17.HeightF = 50.0001F;
			this.GroupHeader17.Name = "GroupHeader17";
			this.xrTable65.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable65.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			this.xrTable65.Name = "xrTable65";
			this.xrTable65.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow210,
			this.xrTableRow211});
			this.xrTable65.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			this.xrTable65.StyleName = "xrControlStyleTitulos";
			this.xrTable65.StylePriority.UseBorders = false;
			this.xrTableRow210.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell554});
			this.xrTableRow210.Name = "xrTableRow210";
			this.xrTableRow210.Weight = 1D;
			this.xrTableCell554.Name = "xrTableCell554";
			this.xrTableCell554.Text = "Referencias adicionales";
			this.xrTableCell554.Weight = 2.999984579391364D;
			this.xrTableRow211.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell556});
			this.xrTableRow211.Name = "xrTableRow211";
			this.xrTableRow211.Weight = 1D;
			this.xrTableCell556.Name = "xrTableCell556";
			this.xrTableCell556.Text = "Número";
			this.xrTableCell556.Weight = 2.999984579391364D;
			this.DetailReport19.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail42,
			this.GroupHeader18});
			this.DetailReport19.DataSource = this.bindingSource1;
			this.DetailReport19.Level = 3;
			this.DetailReport19.Name = "DetailReport19";
			this.Detail42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable68});
			this.Detail42.HeightF = 20F;
			this.Detail42.Name = "Detail42";
			this.xrTable68.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable68.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable68.Name = "xrTable68";
			this.xrTable68.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow215});
			this.xrTable68.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			this.xrTable68.StylePriority.UseBorders = false;
			this.xrTable68.StylePriority.UseTextAlignment = false;
			this.xrTable68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableRow215.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell561,
			this.xrTableCell563});
			this.xrTableRow215.Name = "xrTableRow215";
			this.xrTableRow215.Weight = 1D;
			this.xrTableCell561.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_DeliveryNote.ReferenceIdentification")});
			this.xrTableCell561.Name = "xrTableCell561";
			this.xrTableCell561.Text = "xrTableCell561";
			this.xrTableCell561.Weight = 3.76999141772649D;
			this.xrTableCell563.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_DeliveryNote.ReferenceDate")});
			this.xrTableCell563.Name = "xrTableCell563";
			this.xrTableCell563.Text = "xrTableCell563";
			this.xrTableCell563.Weight = 3.7700473395977285D;
			this.GroupHeader18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable67});
			this.GroupHeader18.HeightF = 50.0001F;
			this.GroupHeader18.Name = "GroupHeader18";
			this.xrTable67.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable67.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			this.xrTable67.Name = "xrTable67";
			this.xrTable67.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow213,
			this.xrTableRow214});
			this.xrTable67.SizeF = new System.Drawing.SizeF(786.981F, 40F);
			this.xrTable67.StyleName = "xrControlStyleTitulos";
			this.xrTable67.StylePriority.UseBorders = false;
			this.xrTableRow213.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell557});
			this.xrTableRow213.Name = "xrTableRow213";
			this.xrTableRow213.Weight = 1D;
			this.xrTableCell557.Name = "xrTableCell557";
			this.xrTableCell557.Text = "Recepción de mercancia";
			this.xrTableCell557.Weight = 2.999984579391364D;
			this.xrTableRow214.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell558,
			this.xrTableCell560});
			this.xrTableRow214.Name = "xrTableRow214";
			this.xrTableRow214.Weight = 1D;
			this.xrTableCell558.Name = "xrTableCell558";
			this.xrTableCell558.Text = "Número";
			this.xrTableCell558.Weight = 1.4999925527767344D;
			this.xrTableCell560.Name = "xrTableCell560";
			this.xrTableCell560.Text = "Fecha";
			this.xrTableCell560.Weight = 1.4999920266146298D;
			this.DetailReport20.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail43,
			this.GroupHeader19});
			this.DetailReport20.DataSource = this.bindingSource1;
			this.DetailReport20.Level = 4;
			this.DetailReport20.Name = "DetailReport20";
			this.Detail43.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable70});
			this.Detail43.HeightF = 20F;
			this.Detail43.Name = "Detail43";
			this.xrTable70.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable70.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable70.Name = "xrTable70";
			this.xrTable70.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow218});
			this.xrTable70.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			this.xrTable70.StylePriority.UseBorders = false;
			this.xrTable70.StylePriority.UseTextAlignment = false;
			this.xrTable70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableRow218.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell566,
			this.xrTableCell568});
			this.xrTableRow218.Name = "xrTableRow218";
			this.xrTableRow218.Weight = 1D;
			this.xrTableCell566.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Buyer.Gln")});
			this.xrTableCell566.Name = "xrTableCell566";
			this.xrTableCell566.Text = "xrTableCell566";
			this.xrTableCell566.Weight = 3.769991440662578D;
			this.xrTableCell568.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Buyer.ContactInformation")});
			this.xrTableCell568.Name = "xrTableCell568";
			this.xrTableCell568.Text = "xrTableCell568";
			this.xrTableCell568.Weight = 3.770048127776053D;
			this.GroupHeader19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable69});
			this.GroupHeader19.HeightF = 50.0001F;
			this.GroupHeader19.Name = "GroupHeader19";
			this.xrTable69.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable69.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			this.xrTable69.Name = "xrTable69";
			this.xrTable69.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow216,
			this.xrTableRow217});
			this.xrTable69.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			this.xrTable69.StyleName = "xrControlStyleTitulos";
			this.xrTable69.StylePriority.UseBorders = false;
			this.xrTableRow216.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell562});
			this.xrTableRow216.Name = "xrTableRow216";
			this.xrTableRow216.Weight = 1D;
			this.xrTableCell562.Name = "xrTableCell562";
			this.xrTableCell562.Text = "Datos del comprador";
			this.xrTableCell562.Weight = 2.999984579391364D;
			this.xrTableRow217.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell564,
			this.xrTableCell565});
			this.xrTableRow217.Name = "xrTableRow217";
			this.xrTableRow217.Weight = 1D;
			this.xrTableCell564.Name = "xrTableCell564";
			this.xrTableCell564.Text = "Número global de localización(GLN)";
			this.xrTableCell564.Weight = 1.4999925527767344D;
			this.xrTableCell565.Name = "xrTableCell565";
			this.xrTableCell565.Text = "Contacto";
			this.xrTableCell565.Weight = 1.4999920266146298D;
			this.DetailReport21.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail44,
			this.GroupHeader20});
			this.DetailReport21.DataSource = this.bindingSource1;
			this.DetailReport21.Level = 5;
			this.DetailReport21.Name = "DetailReport21";
			this.Detail44.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable72});
			this.Detail44.HeightF = 20F;
			this.Detail44.Name = "Detail44";
			this.xrTable72.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable72.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable72.Name = "xrTable72";
			this.xrTable72.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow221});
			this.xrTable72.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			this.xrTable72.StylePriority.UseBorders = false;
			this.xrTable72.StylePriority.UseTextAlignment = false;
			this.xrTable72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableRow221.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell571,
			this.xrTableCell573});
			this.xrTableRow221.Name = "xrTableRow221";
			this.xrTableRow221.Weight = 1D;
			this.xrTableCell571.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Seller.Gln")});
			this.xrTableCell571.Name = "xrTableCell571";
			this.xrTableCell571.Text = "xrTableCell571";
			this.xrTableCell571.Weight = 3.770041706925303D;
			this.xrTableCell573.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Seller.AlternatePartyIdentification")});
			this.xrTableCell573.Name = "xrTableCell573";
			this.xrTableCell573.Text = "xrTableCell573";
			this.xrTableCell573.Weight = 3.7699988814536027D;
			this.GroupHeader20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable71});
			this.GroupHeader20.HeightF = 50.0001F;
			this.GroupHeader20.Name = "GroupHeader20";
			this.xrTable71.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable71.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			this.xrTable71.Name = "xrTable71";
			this.xrTable71.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow219,
			this.xrTableRow220});
			this.xrTable71.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			this.xrTable71.StyleName = "xrControlStyleTitulos";
			this.xrTable71.StylePriority.UseBorders = false;
			this.xrTableRow219.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell567});
			this.xrTableRow219.Name = "xrTableRow219";
			this.xrTableRow219.Weight = 1D;
			this.xrTableCell567.Name = "xrTableCell567";
			this.xrTableCell567.Text = "Datos del vendedor";
			this.xrTableCell567.Weight = 2.999984579391364D;
			this.xrTableRow220.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell569,
			this.xrTableCell570});
			this.xrTableRow220.Name = "xrTableRow220";
			this.xrTableRow220.Weight = 1D;
			this.xrTableCell569.Name = "xrTableCell569";
			this.xrTableCell569.Text = "Número global de localización(GLN)";
			this.xrTableCell569.Weight = 1.4999925527767344D;
			this.xrTableCell570.Name = "xrTableCell570";
			this.xrTableCell570.Text = "Identificador del proveedor";
			this.xrTableCell570.Weight = 1.4999920266146298D;
			this.DetailReport22.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail45});
			this.DetailReport22.DataSource = this.bindingSource1;
			this.DetailReport22.Level = 6;
			this.DetailReport22.Name = "DetailReport22";
			this.Detail45.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable73});
		}
	}
}
