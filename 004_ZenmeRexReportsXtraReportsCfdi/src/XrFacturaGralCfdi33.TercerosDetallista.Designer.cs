#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;

#endregion 

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class XrFacturaGralCfdi33 : XtraReport
    {
        /// <summary>
        /// Retail add-on section starts hidden and prints nothing on empty data.
        /// </summary>
        private void InitializeComponentPart10()
        {
            xrTableCell498.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Numero")});
            xrTableCell498.Name = "xrTableCell498";
            xrTableCell498.StylePriority.UseTextAlignment = false;
            xrTableCell498.Text = "xrTableCell498";
            xrTableCell498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell498.Weight = 1.5024478123994212;

            xrTableCell499.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Fecha")});
            xrTableCell499.Name = "xrTableCell499";
            xrTableCell499.StylePriority.UseTextAlignment = false;
            xrTableCell499.Text = "xrTableCell499";
            xrTableCell499.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell499.Weight = 1.5024478123994212;

            xrTableCell500.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Aduana")});
            xrTableCell500.Name = "xrTableCell500";
            xrTableCell500.StylePriority.UseTextAlignment = false;
            xrTableCell500.Text = "xrTableCell500";
            xrTableCell500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell500.Weight = 1.503091740923814;

            DetailReport14.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {    Detail36,    GroupHeader11});
            DetailReport14.DataSource = bindingSource1;
            DetailReport14.Level = 3;
            DetailReport14.Name = "DetailReport14";
            // 
            // Detail36
            // 
            Detail36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable57});
            Detail36.HeightF = 20F;
            Detail36.Name = "Detail36";
            // 
            // xrTable57
            // 
            xrTable57.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable57.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            xrTable57.Name = "xrTable57";
            xrTable57.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow193});
            xrTable57.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            xrTable57.StylePriority.UseBorders = false;
            // 
            // xrTableRow193
            // 
            xrTableRow193.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell505,    xrTableCell506});
            xrTableRow193.Name = "xrTableRow193";
            xrTableRow193.Weight = 1;
            // 
            // xrTableCell505
            // 
            xrTableCell505.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Retenciones.impuesto")});
            xrTableCell505.Name = "xrTableCell505";
            xrTableCell505.StylePriority.UseTextAlignment = false;
            xrTableCell505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell505.Weight = 3.7700002057752005;
            // 
            // xrTableCell506
            // 
            xrTableCell506.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Retenciones.importe")});
            xrTableCell506.Name = "xrTableCell506";
            xrTableCell506.StylePriority.UseTextAlignment = false;
            xrTableCell506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell506.Weight = 3.770033022108965;
            // 
            // GroupHeader11
            // 
            GroupHeader11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable56});
            GroupHeader11.HeightF = 40F;
            GroupHeader11.Name = "GroupHeader11";
            // 
            // xrTable56
            // 
            xrTable56.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable56.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            xrTable56.Name = "xrTable56";
            xrTable56.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow190,    xrTableRow191});
            xrTable56.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            xrTable56.StyleName = "xrControlStyleTitulos";
            xrTable56.StylePriority.UseBorders = false;
            // 
            // xrTableRow190
            // 
            xrTableRow190.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell503});
            xrTableRow190.Name = "xrTableRow190";
            xrTableRow190.Weight = 1;
            // 
            // xrTableCell503
            // 
            xrTableCell503.Name = "xrTableCell503";
            xrTableCell503.Text = "Retenciones";
            xrTableCell503.Weight = 7.540033227884166;
            // 
            // xrTableRow191
            // 
            xrTableRow191.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell502,    xrTableCell504});
            xrTableRow191.Name = "xrTableRow191";
            xrTableRow191.Weight = 1;
            // 
            // xrTableCell502
            // 
            xrTableCell502.Name = "xrTableCell502";
            xrTableCell502.Text = "Impuesto";
            xrTableCell502.Weight = 3.7700002057752005;
            // 
            // xrTableCell504
            // 
            xrTableCell504.Name = "xrTableCell504";
            xrTableCell504.Text = "Importe";
            xrTableCell504.Weight = 3.770033022108965;
            // 
            // DetailReport15
            // 
            DetailReport15.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {    Detail37,    GroupHeader14});
            DetailReport15.DataSource = bindingSource1;
            DetailReport15.Level = 4;
            DetailReport15.Name = "DetailReport15";
            // 
            // Detail37
            // 
            Detail37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable59});
            Detail37.HeightF = 20F;
            Detail37.Name = "Detail37";
            // 
            // xrTable59
            // 
            xrTable59.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable59.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            xrTable59.Name = "xrTable59";
            xrTable59.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow195});
            xrTable59.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            xrTable59.StylePriority.UseBorders = false;
            // 
            // xrTableRow195
            // 
            xrTableRow195.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell501,    xrTableCell507,    xrTableCell512});
            xrTableRow195.Name = "xrTableRow195";
            xrTableRow195.Weight = 1;
            // 
            // xrTableCell501
            // 
            xrTableCell501.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Traslados.impuesto")});
            xrTableCell501.Name = "xrTableCell501";
            xrTableCell501.StylePriority.UseTextAlignment = false;
            xrTableCell501.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell501.Weight = 2.513000002290514;
            // 
            // xrTableCell507
            // 
            xrTableCell507.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Traslados.tasa")});
            xrTableCell507.Name = "xrTableCell507";
            xrTableCell507.StylePriority.UseTextAlignment = false;
            xrTableCell507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell507.Weight = 2.513000091755305;
            // 
            // xrTableCell512
            // 
            xrTableCell512.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Traslados.importe")});
            xrTableCell512.Name = "xrTableCell512";
            xrTableCell512.StylePriority.UseTextAlignment = false;
            xrTableCell512.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell512.Weight = 2.5139757970674625;
            // 
            // GroupHeader14
            // 
            GroupHeader14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable58});
            GroupHeader14.HeightF = 40.625F;
            GroupHeader14.Name = "GroupHeader14";
            // 
            // xrTable58
            // 
            xrTable58.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable58.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            xrTable58.Name = "xrTable58";
            xrTable58.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow192,    xrTableRow194});
            xrTable58.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            xrTable58.StyleName = "xrControlStyleTitulos";
            xrTable58.StylePriority.UseBorders = false;
            // 
            // xrTableRow192
            // 
            xrTableRow192.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell508});
            xrTableRow192.Name = "xrTableRow192";
            xrTableRow192.Weight = 1;
            // 
            // xrTableCell508
            // 
            xrTableCell508.Name = "xrTableCell508";
            xrTableCell508.Text = "Traslados";
            xrTableCell508.Weight = 7.540032607723359;
            // 
            // xrTableRow194
            // 
            xrTableRow194.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell509,    xrTableCell510,    xrTableCell511});
            xrTableRow194.Name = "xrTableRow194";
            xrTableRow194.Weight = 1;
            // 
            // xrTableCell509
            // 
            xrTableCell509.Name = "xrTableCell509";
            xrTableCell509.Text = "Impuesto";
            xrTableCell509.Weight = 2.5130001855932584;
            // 
            // xrTableCell510
            // 
            xrTableCell510.Name = "xrTableCell510";
            xrTableCell510.Text = "Tasa";
            xrTableCell510.Weight = 2.513000082507276;
            // 
            // xrTableCell511
            // 
            xrTableCell511.Name = "xrTableCell511";
            xrTableCell511.Text = "Importe";
            xrTableCell511.Weight = 2.5140323396228244;
            // 
            // DetailDetallista
            // 
            DetailDetallista.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail38,
            DetailReport16,
            DetailReport17,
            DetailReport18,
            DetailReport19,
            DetailReport20,
            DetailReport21,
            DetailReport22,
            DetailReport23,
            DetailReport24,
            DetailReport25,
            DetailReport26,
            DetailReport27,
            DetailReport28,
            DetailReport36 });
            DetailDetallista.DataSource = bindingSource1;
            DetailDetallista.Expanded = false;
            DetailDetallista.Visible = false;
            DetailDetallista.Level = 28;
            DetailDetallista.Name = "DetailDetallista";
            DetailDetallista.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail38
            // 
            Detail38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable60,    xrLabel19});
            Detail38.HeightF = 103.0001F;
            Detail38.Name = "Detail38";
            // 
            // xrTable60
            // 
            xrTable60.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable60.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 23.00008F);
            xrTable60.Name = "xrTable60";
            xrTable60.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow196,    xrTableRow197,    xrTableRow200,    xrTableRow198});
            xrTable60.SizeF = new System.Drawing.SizeF(786.981F, 79.99999F);
            xrTable60.StylePriority.UseBorders = false;
            // 
            // xrTableRow196
            // 
            xrTableRow196.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell513,    xrTableCell514,    xrTableCell516,    xrTableCell515});
            xrTableRow196.Name = "xrTableRow196";
            xrTableRow196.Weight = 1;
            // 
            // xrTableCell513
            // 
            xrTableCell513.Name = "xrTableCell513";
            xrTableCell513.StyleName = "xrControlStyleTitulos";
            xrTableCell513.Text = "Tipo";
            xrTableCell513.Weight = 1.885;
            // 
            // xrTableCell514
            // 
            xrTableCell514.Name = "xrTableCell514";
            xrTableCell514.StyleName = "xrControlStyleTitulos";
            xrTableCell514.Text = "Estatus";
            xrTableCell514.Weight = 1.885;
            // 
            // xrTableCell516
            // 
            xrTableCell516.Name = "xrTableCell516";
            xrTableCell516.StyleName = "xrControlStyleTitulos";
            xrTableCell516.Text = "Tipo transacción";
            xrTableCell516.Weight = 1.885;
            // 
            // xrTableCell515
            // 
            xrTableCell515.Name = "xrTableCell515";
            xrTableCell515.StyleName = "xrControlStyleTitulos";
            xrTableCell515.Text = "Embarque";
            xrTableCell515.Weight = 1.8850378417968752;
            // 
            // xrTableRow197
            // 
            xrTableRow197.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell517,    xrTableCell518,    xrTableCell519,    xrTableCell520});
            xrTableRow197.Name = "xrTableRow197";
            xrTableRow197.Weight = 1;
            // 
            // xrTableCell517
            // 
            xrTableCell517.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Type")});
            xrTableCell517.Name = "xrTableCell517";
            xrTableCell517.StylePriority.UseTextAlignment = false;
            xrTableCell517.Text = "xrTableCell517";
            xrTableCell517.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell517.Weight = 1.885;
            // 
            // xrTableCell518
            // 
            xrTableCell518.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.DocumentStatus")});
            xrTableCell518.Name = "xrTableCell518";
            xrTableCell518.StylePriority.UseTextAlignment = false;
            xrTableCell518.Text = "xrTableCell518";
            xrTableCell518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell518.Weight = 1.885;
            // 
            // xrTableCell519
            // 
            xrTableCell519.Name = "xrTableCell519";
            xrTableCell519.StylePriority.UseTextAlignment = false;
            xrTableCell519.Text = "xrTableCell519";
            xrTableCell519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell519.Weight = 1.885;
            // 
            // xrTableCell520
            // 
            xrTableCell520.Name = "xrTableCell520";
            xrTableCell520.StylePriority.UseTextAlignment = false;
            xrTableCell520.Text = "xrTableCell520";
            xrTableCell520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell520.Weight = 1.8850378417968752;
            // 
            // xrTableRow200
            // 
            xrTableRow200.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {     xrTableCell529,     xrTableCell530,     xrTableCell531,      xrTableCell532});
            xrTableRow200.Name = "xrTableRow200";
            xrTableRow200.Weight = 1;
            // 
            // xrTableCell529
            // 
            xrTableCell529.Name = "xrTableCell529";
            xrTableCell529.StyleName = "xrControlStyleTitulos";
            xrTableCell529.Text = "Monto total";
            xrTableCell529.Weight = 1.885;
            // 
            // xrTableCell530
            // 
            xrTableCell530.Name = "xrTableCell530";
            xrTableCell530.Weight = 1.885;
            // 
            // xrTableCell531
            // 
            xrTableCell531.Name = "xrTableCell531";
            xrTableCell531.Weight = 1.885;
            // 
            // xrTableCell532
            // 
            xrTableCell532.Name = "xrTableCell532";
            xrTableCell532.Weight = 1.8850378417968752;
            // 
            // xrTableRow198
            // 
            xrTableRow198.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell521,    xrTableCell522,    xrTableCell523,    xrTableCell524});
            xrTableRow198.Name = "xrTableRow198";
            xrTableRow198.Weight = 1;
            // 
            // xrTableCell521
            // 
            xrTableCell521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.TotalAmount")});
            xrTableCell521.Name = "xrTableCell521";
            xrTableCell521.StylePriority.UseTextAlignment = false;
            xrTableCell521.Text = "xrTableCell521";
            xrTableCell521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell521.Weight = 1.885;
            // 
            // xrTableCell522
            // 
            xrTableCell522.Name = "xrTableCell522";
            xrTableCell522.StylePriority.UseTextAlignment = false;
            xrTableCell522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell522.Weight = 1.885;
            // 
            // xrTableCell523
            // 
            xrTableCell523.Name = "xrTableCell523";
            xrTableCell523.StylePriority.UseTextAlignment = false;
            xrTableCell523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell523.Weight = 1.885;
            // 
            // xrTableCell524
            // 
            xrTableCell524.Name = "xrTableCell524";
            xrTableCell524.StylePriority.UseTextAlignment = false;
            xrTableCell524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell524.Weight = 1.8850378417968752;
            // 
            // xrLabel19
            // 
            xrLabel19.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(786.981F, 23F);
            xrLabel19.StylePriority.UseBorders = false;
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "Complemento concepto para Facturas Electrónicas por orden y cuenta de terceros.";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport16
            // 
            DetailReport16.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {    Detail39,    GroupHeader15});
            DetailReport16.DataSource = bindingSource1;
            DetailReport16.Level = 0;
            DetailReport16.Name = "DetailReport16";
            // 
            // Detail39
            // 
            Detail39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable61});
            Detail39.HeightF = 20F;
            Detail39.Name = "Detail39";
            // 
            // xrTable61
            // 
            xrTable61.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable61.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            xrTable61.Name = "xrTable61";
            xrTable61.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow204});
            xrTable61.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            xrTable61.StylePriority.UseBorders = false;
            // 
            // xrTableRow204
            // 
            xrTableRow204.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {     xrTableCell546,     xrTableCell547});
            xrTableRow204.Name = "xrTableRow204";
            xrTableRow204.Weight = 1;
            // 
            // xrTableCell546
            // 
            xrTableCell546.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_SpecialInstruction.Code")});
            xrTableCell546.Multiline = true;
            xrTableCell546.Name = "xrTableCell546";
            xrTableCell546.StylePriority.UseTextAlignment = false;
            xrTableCell546.Text = "xrTableCell546";
            xrTableCell546.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell546.Weight = 1.499992471828855;
            // 
            // xrTableCell547
            // 
            xrTableCell547.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_SpecialInstruction.Text")});
            xrTableCell547.Multiline = true;
            xrTableCell547.Name = "xrTableCell547";
            xrTableCell547.StylePriority.UseTextAlignment = false;
            xrTableCell547.Text = "xrTableCell547";
            xrTableCell547.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell547.Weight = 1.500007528171145;
            // 
            // GroupHeader15
            // 
            GroupHeader15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable62});
            GroupHeader15.HeightF = 50.0001F;
            GroupHeader15.Name = "GroupHeader15";
            // 
            // xrTable62
            // 
            xrTable62.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable62.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            xrTable62.Name = "xrTable62";
            xrTable62.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow206,     xrTableRow205});
            xrTable62.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            xrTable62.StyleName = "xrControlStyleTitulos";
            xrTable62.StylePriority.UseBorders = false;
            // 
            // xrTableRow206
            // 
            xrTableRow206.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {     xrTableCell549});
            xrTableRow206.Name = "xrTableRow206";
            xrTableRow206.Weight = 1;
            // 
            // xrTableCell549
            // 
            xrTableCell549.Name = "xrTableCell549";
            xrTableCell549.Text = "Instrucciones comerciales";
            xrTableCell549.Weight = 2.999984579391364;
            // 
            // xrTableRow205
            // 
            xrTableRow205.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {   xrTableCell548,    xrTableCell550});
            xrTableRow205.Name = "xrTableRow205";
            xrTableRow205.Weight = 1;
            // 
            // xrTableCell548
            // 
            xrTableCell548.Name = "xrTableCell548";
            xrTableCell548.Text = "Código";
            xrTableCell548.Weight = 1.4999925527767344;
            // 
            // xrTableCell550
            // 
            xrTableCell550.Name = "xrTableCell550";
            xrTableCell550.Text = "Texto";
            xrTableCell550.Weight = 1.4999920266146298;
            // 
            // DetailReport17
            // 
            DetailReport17.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {    Detail40,    GroupHeader16});
            DetailReport17.DataSource = bindingSource1;
            DetailReport17.Level = 1;
            DetailReport17.Name = "DetailReport17";
            // 
            // Detail40
            // 
            Detail40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable64});
            Detail40.HeightF = 20F;
            Detail40.Name = "Detail40";
            // 
            // xrTable64
            // 
            xrTable64.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable64.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            xrTable64.Name = "xrTable64";
            xrTable64.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow209});
            xrTable64.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            xrTable64.StylePriority.UseBorders = false;
            xrTable64.StylePriority.UseTextAlignment = false;
            xrTable64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow209
            // 
            xrTableRow209.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell553,    xrTableCell555});
            xrTableRow209.Name = "xrTableRow209";
            xrTableRow209.Weight = 1;
            // 
            // xrTableCell553
            // 
            xrTableCell553.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_OrderIdentification.ReferenceIdentification")});
            xrTableCell553.Name = "xrTableCell553";
            xrTableCell553.Text = "xrTableCell553";
            xrTableCell553.Weight = 3.7699523925781246;
            // 
            // xrTableCell555
            // 
            xrTableCell555.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_OrderIdentification.ReferenceDate")});
            xrTableCell555.Name = "xrTableCell555";
            xrTableCell555.Text = "xrTableCell555";
            xrTableCell555.Weight = 3.7700463867187493;
            // 
            // GroupHeader16
            // 
            GroupHeader16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable63});
            GroupHeader16.HeightF = 50.0001F;
            GroupHeader16.Name = "GroupHeader16";
            // 
            // xrTable63
            // 
            xrTable63.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable63.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            xrTable63.Name = "xrTable63";
            xrTable63.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow207,    xrTableRow208});
            xrTable63.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            xrTable63.StyleName = "xrControlStyleTitulos";
            xrTable63.StylePriority.UseBorders = false;
            // 
            // xrTableRow207
            // 
            xrTableRow207.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell545});
            xrTableRow207.Name = "xrTableRow207";
            xrTableRow207.Weight = 1;
            // 
            // xrTableCell545
            // 
            xrTableCell545.Name = "xrTableCell545";
            xrTableCell545.Text = "Orden de compra";
            xrTableCell545.Weight = 2.999984579391364;
            // 
            // xrTableRow208
            // 
            xrTableRow208.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell551,    xrTableCell552});
            xrTableRow208.Name = "xrTableRow208";
            xrTableRow208.Weight = 1;
            // 
            // xrTableCell551
            // 
            xrTableCell551.Name = "xrTableCell551";
            xrTableCell551.Text = "Número";
            xrTableCell551.Weight = 1.4999925527767344;
            // 
            // xrTableCell552
            // 
            xrTableCell552.Name = "xrTableCell552";
            xrTableCell552.Text = "Fecha";
            xrTableCell552.Weight = 1.4999920266146298;
            // 
            // DetailReport18
            // 
            DetailReport18.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {    Detail41,    GroupHeader17});
            DetailReport18.DataSource = bindingSource1;
            DetailReport18.Level = 2;
            DetailReport18.Name = "DetailReport18";
            // 
            // Detail41
            // 
            Detail41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable66});
            Detail41.HeightF = 20F;
            Detail41.Name = "Detail41";
            // 
            // xrTable66
            // 
            xrTable66.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable66.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            xrTable66.Name = "xrTable66";
            xrTable66.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow212});
            xrTable66.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            xrTable66.StylePriority.UseBorders = false;
            xrTable66.StylePriority.UseTextAlignment = false;
            xrTable66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow212
            // 
            xrTableRow212.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell559});
            xrTableRow212.Name = "xrTableRow212";
            xrTableRow212.Weight = 1;
            // 
            // xrTableCell559
            // 
            xrTableCell559.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AdditionalInformation.ReferenceIdentification")});
            xrTableCell559.Name = "xrTableCell559";
            xrTableCell559.Text = "xrTableCell559";
            xrTableCell559.Weight = 3;
            // 
            // GroupHeader17
            // 
            GroupHeader17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable65});
            GroupHeader17.HeightF = 50.0001F;
            GroupHeader17.Name = "GroupHeader17";
            // 
            // xrTable65
            // 
            xrTable65.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable65.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            xrTable65.Name = "xrTable65";
            xrTable65.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow210,    xrTableRow211});
            xrTable65.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            xrTable65.StyleName = "xrControlStyleTitulos";
            xrTable65.StylePriority.UseBorders = false;
            // 
            // xrTableRow210
            // 
            xrTableRow210.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell554});
            xrTableRow210.Name = "xrTableRow210";
            xrTableRow210.Weight = 1;
            // 
            // xrTableCell554
            // 
            xrTableCell554.Name = "xrTableCell554";
            xrTableCell554.Text = "Referencias adicionales";
            xrTableCell554.Weight = 2.999984579391364;
            // 
            // xrTableRow211
            // 
            xrTableRow211.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell556});
            xrTableRow211.Name = "xrTableRow211";
            xrTableRow211.Weight = 1;
            // 
            // xrTableCell556
            // 
            xrTableCell556.Name = "xrTableCell556";
            xrTableCell556.Text = "Número";
            xrTableCell556.Weight = 2.999984579391364;
            // 
            // DetailReport19
            // 
            DetailReport19.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {    Detail42,    GroupHeader18});
            DetailReport19.DataSource = bindingSource1;
            DetailReport19.Level = 3;
            DetailReport19.Name = "DetailReport19";
            // 
            // Detail42
            // 
            Detail42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable68});
            Detail42.HeightF = 20F;
            Detail42.Name = "Detail42";
            // 
            // xrTable68
            // 
            xrTable68.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable68.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            xrTable68.Name = "xrTable68";
            xrTable68.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow215});
            xrTable68.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            xrTable68.StylePriority.UseBorders = false;
            xrTable68.StylePriority.UseTextAlignment = false;
            xrTable68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow215
            // 
            xrTableRow215.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell561,    xrTableCell563});
            xrTableRow215.Name = "xrTableRow215";
            xrTableRow215.Weight = 1;
            // 
            // xrTableCell561
            // 
            xrTableCell561.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_DeliveryNote.ReferenceIdentification")});
            xrTableCell561.Name = "xrTableCell561";
            xrTableCell561.Text = "xrTableCell561";
            xrTableCell561.Weight = 3.76999141772649;
            // 
            // xrTableCell563
            // 
            xrTableCell563.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_DeliveryNote.ReferenceDate")});
            xrTableCell563.Name = "xrTableCell563";
            xrTableCell563.Text = "xrTableCell563";
            xrTableCell563.Weight = 3.7700473395977285;
            // 
            // GroupHeader18
            // 
            GroupHeader18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable67});
            GroupHeader18.HeightF = 50.0001F;
            GroupHeader18.Name = "GroupHeader18";
            // 
            // xrTable67
            // 
            xrTable67.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable67.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            xrTable67.Name = "xrTable67";
            xrTable67.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow213,    xrTableRow214});
            xrTable67.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            xrTable67.StyleName = "xrControlStyleTitulos";
            xrTable67.StylePriority.UseBorders = false;
            // 
            // xrTableRow213
            // 
            xrTableRow213.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell557});
            xrTableRow213.Name = "xrTableRow213";
            xrTableRow213.Weight = 1;
            // 
            // xrTableCell557
            // 
            xrTableCell557.Name = "xrTableCell557";
            xrTableCell557.Text = "Recepción de mercancia";
            xrTableCell557.Weight = 2.999984579391364;
            // 
            // xrTableRow214
            // 
            xrTableRow214.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell558,    xrTableCell560});
            xrTableRow214.Name = "xrTableRow214";
            xrTableRow214.Weight = 1;
            // 
            // xrTableCell558
            // 
            xrTableCell558.Name = "xrTableCell558";
            xrTableCell558.Text = "Número";
            xrTableCell558.Weight = 1.4999925527767344;
            // 
            // xrTableCell560
            // 
            xrTableCell560.Name = "xrTableCell560";
            xrTableCell560.Text = "Fecha";
            xrTableCell560.Weight = 1.4999920266146298;
            // 
            // DetailReport20
            // 
            DetailReport20.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {    Detail43,    GroupHeader19});
            DetailReport20.DataSource = bindingSource1;
            DetailReport20.Level = 4;
            DetailReport20.Name = "DetailReport20";
            // 
            // Detail43
            // 
            Detail43.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable70});
            Detail43.HeightF = 20F;
            Detail43.Name = "Detail43";
            // 
            // xrTable70
            // 
            xrTable70.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable70.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            xrTable70.Name = "xrTable70";
            xrTable70.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow218});
            xrTable70.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            xrTable70.StylePriority.UseBorders = false;
            xrTable70.StylePriority.UseTextAlignment = false;
            xrTable70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow218
            // 
            xrTableRow218.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell566,    xrTableCell568});
            xrTableRow218.Name = "xrTableRow218";
            xrTableRow218.Weight = 1;
            // 
            // xrTableCell566
            // 
            xrTableCell566.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Buyer.Gln")});
            xrTableCell566.Name = "xrTableCell566";
            xrTableCell566.Text = "xrTableCell566";
            xrTableCell566.Weight = 3.769991440662578;
            // 
            // xrTableCell568
            // 
            xrTableCell568.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Buyer.ContactInformation")});
            xrTableCell568.Name = "xrTableCell568";
            xrTableCell568.Text = "xrTableCell568";
            xrTableCell568.Weight = 3.770048127776053;
            // 
            // GroupHeader19
            // 
            GroupHeader19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable69});
            GroupHeader19.HeightF = 50.0001F;
            GroupHeader19.Name = "GroupHeader19";
            // 
            // xrTable69
            // 
            xrTable69.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable69.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            xrTable69.Name = "xrTable69";
            xrTable69.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow216,    xrTableRow217});
            xrTable69.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            xrTable69.StyleName = "xrControlStyleTitulos";
            xrTable69.StylePriority.UseBorders = false;
            // 
            // xrTableRow216
            // 
            xrTableRow216.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell562});
            xrTableRow216.Name = "xrTableRow216";
            xrTableRow216.Weight = 1;
            // 
            // xrTableCell562
            // 
            xrTableCell562.Name = "xrTableCell562";
            xrTableCell562.Text = "Datos del comprador";
            xrTableCell562.Weight = 2.999984579391364;
            // 
            // xrTableRow217
            // 
            xrTableRow217.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell564,    xrTableCell565});
            xrTableRow217.Name = "xrTableRow217";
            xrTableRow217.Weight = 1;
            // 
            // xrTableCell564
            // 
            xrTableCell564.Name = "xrTableCell564";
            xrTableCell564.Text = "Número global de localización(GLN)";
            xrTableCell564.Weight = 1.4999925527767344;
            // 
            // xrTableCell565
            // 
            xrTableCell565.Name = "xrTableCell565";
            xrTableCell565.Text = "Contacto";
            xrTableCell565.Weight = 1.4999920266146298;
            // 
            // DetailReport21
            // 
            DetailReport21.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {    Detail44,    GroupHeader20});
            DetailReport21.DataSource = bindingSource1;
            DetailReport21.Level = 5;
            DetailReport21.Name = "DetailReport21";
            // 
            // Detail44
            // 
            Detail44.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable72});
            Detail44.HeightF = 20F;
            Detail44.Name = "Detail44";
            // 
            // xrTable72
            // 
            xrTable72.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable72.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            xrTable72.Name = "xrTable72";
            xrTable72.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow221});
            xrTable72.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            xrTable72.StylePriority.UseBorders = false;
            xrTable72.StylePriority.UseTextAlignment = false;
            xrTable72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow221
            // 
            xrTableRow221.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell571,    xrTableCell573});
            xrTableRow221.Name = "xrTableRow221";
            xrTableRow221.Weight = 1;
            // 
            // xrTableCell571
            // 
            xrTableCell571.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Seller.Gln")});
            xrTableCell571.Name = "xrTableCell571";
            xrTableCell571.Text = "xrTableCell571";
            xrTableCell571.Weight = 3.770041706925303;
            // 
            // xrTableCell573
            // 
            xrTableCell573.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Seller.AlternatePartyIdentification")});
            xrTableCell573.Name = "xrTableCell573";
            xrTableCell573.Text = "xrTableCell573";
            xrTableCell573.Weight = 3.7699988814536027;
            // 
            // GroupHeader20
            // 
            GroupHeader20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable71});
            GroupHeader20.HeightF = 50.0001F;
            GroupHeader20.Name = "GroupHeader20";
            // 
            // xrTable71
            // 
            xrTable71.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable71.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            xrTable71.Name = "xrTable71";
            xrTable71.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {    xrTableRow219,    xrTableRow220});
            xrTable71.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            xrTable71.StyleName = "xrControlStyleTitulos";
            xrTable71.StylePriority.UseBorders = false;
            // 
            // xrTableRow219
            // 
            xrTableRow219.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell567});
            xrTableRow219.Name = "xrTableRow219";
            xrTableRow219.Weight = 1;
            // 
            // xrTableCell567
            // 
            xrTableCell567.Name = "xrTableCell567";
            xrTableCell567.Text = "Datos del vendedor";
            xrTableCell567.Weight = 2.999984579391364;
            // 
            // xrTableRow220
            // 
            xrTableRow220.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell569,    xrTableCell570});
            xrTableRow220.Name = "xrTableRow220";
            xrTableRow220.Weight = 1;
            // 
            // xrTableCell569
            // 
            xrTableCell569.Name = "xrTableCell569";
            xrTableCell569.Text = "Número global de localización(GLN)";
            xrTableCell569.Weight = 1.4999925527767344;
            // 
            // xrTableCell570
            // 
            xrTableCell570.Name = "xrTableCell570";
            xrTableCell570.Text = "Identificador del proveedor";
            xrTableCell570.Weight = 1.4999920266146298;
            // 
            // DetailReport22
            // 
            DetailReport22.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {    Detail45});
            DetailReport22.DataSource = bindingSource1;
            DetailReport22.Level = 6;
            DetailReport22.Name = "DetailReport22";
            // 
            // Detail45
            // 
            Detail45.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {    xrTable73});
            Detail45.HeightF = 110.0001F;
            Detail45.Name = "Detail45";
            // 
            // xrTable73
            // 
            xrTable73.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable73.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            xrTable73.Name = "xrTable73";
            xrTable73.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {     xrTableRow222,     xrTableRow224,     xrTableRow226,     xrTableRow223,     xrTableRow225});
            xrTable73.SizeF = new System.Drawing.SizeF(786.9809F, 100F);
            xrTable73.StylePriority.UseBorders = false;
            // 
            // xrTableRow222
            // 
            xrTableRow222.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell575});
            xrTableRow222.Name = "xrTableRow222";
            xrTableRow222.Weight = 1;
            // 
            // xrTableCell575
            // 
            xrTableCell575.Name = "xrTableCell575";
            xrTableCell575.StyleName = "xrControlStyleTitulos";
            xrTableCell575.Text = "Lugar de entrega";
            xrTableCell575.Weight = 7.539999389648438;
            // 
            // xrTableRow224
            // 
            xrTableRow224.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell579,    xrTableCell580,    xrTableCell581});
            xrTableRow224.Name = "xrTableRow224";
            xrTableRow224.Weight = 1;
            // 
            // xrTableCell579
            // 
            xrTableCell579.Name = "xrTableCell579";
            xrTableCell579.StyleName = "xrControlStyleTitulos";
            xrTableCell579.Text = "Número global de localización (GLN)";
            xrTableCell579.Weight = 2.513000030517578;
            // 
            // xrTableCell580
            // 
            xrTableCell580.Name = "xrTableCell580";
            xrTableCell580.StyleName = "xrControlStyleTitulos";
            xrTableCell580.Text = "Razón social";
            xrTableCell580.Weight = 2.513000030517578;
            // 
            // xrTableCell581
            // 
            xrTableCell581.Name = "xrTableCell581";
            xrTableCell581.StyleName = "xrControlStyleTitulos";
            xrTableCell581.Text = "Domicilio";
            xrTableCell581.Weight = 2.513999328613281;
            // 
            // xrTableRow226
            // 
            xrTableRow226.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {    xrTableCell585,    xrTableCell586,    xrTableCell587});
            xrTableRow226.Name = "xrTableRow226";
            xrTableRow226.Weight = 1;
            // 
            // xrTableCell585
            // 
            xrTableCell585.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.Gln")});
            xrTableCell585.Name = "xrTableCell585";
            xrTableCell585.StylePriority.UseTextAlignment = false;
            xrTableCell585.Text = "xrTableCell585";
            xrTableCell585.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell585.Weight = 2.513000030517578;
            // 
            // xrTableCell586
            // 
            xrTableCell586.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.Name")});
            xrTableCell586.Name = "xrTableCell586";
        }
    }
}
