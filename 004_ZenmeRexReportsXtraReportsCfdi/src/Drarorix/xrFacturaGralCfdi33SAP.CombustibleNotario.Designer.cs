#region Using directives

using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.BarCode;
using System.Collections.Generic;

#endregion

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    public partial class xrFacturaGralCfdi33SAP : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Fuel and notary sections are skipped when their bound data is empty.
        /// </summary>
        private void InitializeComponentPart10()
        {
            // GroupHeader9
            this.GroupHeader9.Name = "GroupHeader9";
            // xrTable38
            this.xrTable38.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable38.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable38.Name = "xrTable38";
            this.xrTable38.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow136});
            this.xrTable38.SizeF = new System.Drawing.SizeF(786.9809F, 25F);
            this.xrTable38.StyleName = "xrControlStyleTitulos";
            this.xrTable38.StylePriority.UseBorders = false;
            // xrTableRow136
            this.xrTableRow136.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell331,
            this.xrTableCell332,
            this.xrTableCell333});
            this.xrTableRow136.Name = "xrTableRow136";
            this.xrTableRow136.Weight = 1;
            // xrTableCell331
            this.xrTableCell331.Name = "xrTableCell331";
            this.xrTableCell331.Text = "Número";
            this.xrTableCell331.Weight = 2.5102602548052406;
            // xrTableCell332
            this.xrTableCell332.Name = "xrTableCell332";
            this.xrTableCell332.Text = "Fecha";
            this.xrTableCell332.Weight = 2.5102603499853204;
            // xrTableCell333
            this.xrTableCell333.Name = "xrTableCell333";
            this.xrTableCell333.Text = "Aduana";
            this.xrTableCell333.Weight = 2.5202612555610004;
            // 
            // DetailConsumoCombustible
            // 
            this.DetailConsumoCombustible.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail22,
            this.DetailReport3});
            this.DetailConsumoCombustible.DataSource = this.bindingSource1;
            this.DetailConsumoCombustible.Expanded = false;
            this.DetailConsumoCombustible.Level = 26;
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
            this.xrTableRow138.Name = "xrTableRow138";
            this.xrTableRow138.Weight = 1;
            // 
            // xrTableCell337
            // 
            this.xrTableCell337.Name = "xrTableCell337";
            this.xrTableCell337.StyleName = "xrControlStyleTitulos";
            this.xrTableCell337.Text = "Tipo de operación";
            this.xrTableCell337.Weight = 1.884805350601309;
            // 
            // xrTableCell338
            // 
            this.xrTableCell338.Name = "xrTableCell338";
            this.xrTableCell338.StyleName = "xrControlStyleTitulos";
            this.xrTableCell338.Text = "Número de cuenta";
            this.xrTableCell338.Weight = 1.884805350601309;
            // 
            // xrTableCell339
            // 
            this.xrTableCell339.Name = "xrTableCell339";
            this.xrTableCell339.StyleName = "xrControlStyleTitulos";
            this.xrTableCell339.Text = "Subtotal";
            this.xrTableCell339.Weight = 1.8848053325996466;
            // 
            // xrTableCell340
            // 
            this.xrTableCell340.Name = "xrTableCell340";
            this.xrTableCell340.StyleName = "xrControlStyleTitulos";
            this.xrTableCell340.Text = "Total";
            this.xrTableCell340.Weight = 1.8848054627797677;
            // 
            // xrTableRow139
            // 
            this.xrTableRow139.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell341,
            this.xrTableCell342,
            this.xrTableCell343,
            this.xrTableCell344});
            this.xrTableRow139.Name = "xrTableRow139";
            this.xrTableRow139.Weight = 1;
            // 
            // xrTableCell341
            // 
            this.xrTableCell341.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.tipoOperacion")});
            this.xrTableCell341.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell341.Multiline = true;
            this.xrTableCell341.Name = "xrTableCell341";
            this.xrTableCell341.StylePriority.UseFont = false;
            this.xrTableCell341.StylePriority.UseTextAlignment = false;
            this.xrTableCell341.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell341.Weight = 1.884805350601309;
            // 
            // xrTableCell342
            // 
            this.xrTableCell342.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.numeroDeCuenta")});
            this.xrTableCell342.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell342.Multiline = true;
            this.xrTableCell342.Name = "xrTableCell342";
            this.xrTableCell342.StylePriority.UseFont = false;
            this.xrTableCell342.StylePriority.UseTextAlignment = false;
            this.xrTableCell342.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell342.Weight = 1.884805350601309;
            // 
            // xrTableCell343
            // 
            this.xrTableCell343.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.subTotal")});
            this.xrTableCell343.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell343.Multiline = true;
            this.xrTableCell343.Name = "xrTableCell343";
            this.xrTableCell343.StylePriority.UseFont = false;
            this.xrTableCell343.StylePriority.UseTextAlignment = false;
            this.xrTableCell343.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell343.Weight = 1.8848053325996466;
            // 
            // xrTableCell344
            // 
            this.xrTableCell344.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.total")});
            this.xrTableCell344.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell344.Multiline = true;
            this.xrTableCell344.Name = "xrTableCell344";
            this.xrTableCell344.StylePriority.UseFont = false;
            this.xrTableCell344.StylePriority.UseTextAlignment = false;
            this.xrTableCell344.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell344.Weight = 1.8848054627797677;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(786.981F, 23F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Complemento para integrar la información de consumo de combustibles";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail23,
            this.DetailReport4});
            this.DetailReport3.DataSource = this.bindingSource1;
            this.DetailReport3.Level = 0;
            this.DetailReport3.Name = "DetailReport3";
            // 
            // Detail23
            // 
            this.Detail23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable41});
            this.Detail23.HeightF = 130.0001F;
            this.Detail23.Name = "Detail23";
            // 
            // xrTable41
            // 
            this.xrTable41.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            // 
            // xrTableRow140
            // 
            this.xrTableRow140.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell345,
            this.xrTableCell346,
            this.xrTableCell347});
            this.xrTableRow140.Name = "xrTableRow140";
            this.xrTableRow140.Weight = 1;
            // 
            // xrTableCell345
            // 
            this.xrTableCell345.Name = "xrTableCell345";
            this.xrTableCell345.StyleName = "xrControlStyleTitulos";
            this.xrTableCell345.Text = "Identificador";
            this.xrTableCell345.Weight = 1.0005714941422315;
            // 
            // xrTableCell346
            // 
            this.xrTableCell346.Name = "xrTableCell346";
            this.xrTableCell346.StyleName = "xrControlStyleTitulos";
            this.xrTableCell346.Text = "Fecha";
            this.xrTableCell346.Weight = 1.0005714941422315;
            // 
            // xrTableCell347
            // 
            this.xrTableCell347.Name = "xrTableCell347";
            this.xrTableCell347.StyleName = "xrControlStyleTitulos";
            this.xrTableCell347.Text = "R.F.C.";
            this.xrTableCell347.Weight = 0.998857011715537;
            // 
            // xrTableRow141
            // 
            this.xrTableRow141.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell348,
            this.xrTableCell349,
            this.xrTableCell350});
            this.xrTableRow141.Name = "xrTableRow141";
            this.xrTableRow141.Weight = 1;
            // 
            // xrTableCell348
            // 
            this.xrTableCell348.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.identificador")});
            this.xrTableCell348.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell348.Multiline = true;
            this.xrTableCell348.Name = "xrTableCell348";
            this.xrTableCell348.StylePriority.UseFont = false;
            this.xrTableCell348.StylePriority.UseTextAlignment = false;
            this.xrTableCell348.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell348.Weight = 1.0005714941422315;
            // 
            // xrTableCell349
            // 
            this.xrTableCell349.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.fecha")});
            this.xrTableCell349.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell349.Name = "xrTableCell349";
            this.xrTableCell349.StylePriority.UseFont = false;
            this.xrTableCell349.StylePriority.UseTextAlignment = false;
            this.xrTableCell349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell349.Weight = 1.0005714941422315;
            // 
            // xrTableCell350
            // 
            this.xrTableCell350.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.rfc")});
            this.xrTableCell350.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell350.Multiline = true;
            this.xrTableCell350.Name = "xrTableCell350";
            this.xrTableCell350.StylePriority.UseFont = false;
            this.xrTableCell350.StylePriority.UseTextAlignment = false;
            this.xrTableCell350.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell350.Weight = 0.998857011715537;
            // 
            // xrTableRow142
            // 
            this.xrTableRow142.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell351,
            this.xrTableCell352,
            this.xrTableCell353});
            this.xrTableRow142.Name = "xrTableRow142";
            this.xrTableRow142.Weight = 1;
            // 
            // xrTableCell351
            // 
            this.xrTableCell351.Name = "xrTableCell351";
            this.xrTableCell351.StyleName = "xrControlStyleTitulos";
            this.xrTableCell351.Text = "Clave de estación";
            this.xrTableCell351.Weight = 1.0005714941422315;
            // 
            // xrTableCell352
            // 
            this.xrTableCell352.Name = "xrTableCell352";
            this.xrTableCell352.StyleName = "xrControlStyleTitulos";
            this.xrTableCell352.Text = "Cantidad";
            this.xrTableCell352.Weight = 1.0005714941422315;
            // 
            // xrTableCell353
            // 
            this.xrTableCell353.Name = "xrTableCell353";
            this.xrTableCell353.StyleName = "xrControlStyleTitulos";
            this.xrTableCell353.Text = "Nombre del combustible";
            this.xrTableCell353.Weight = 0.998857011715537;
            // 
            // xrTableRow143
            // 
            this.xrTableRow143.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell354,
            this.xrTableCell355,
            this.xrTableCell356});
            this.xrTableRow143.Name = "xrTableRow143";
            this.xrTableRow143.Weight = 1;
            // 
            // xrTableCell354
            // 
            this.xrTableCell354.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.claveEstacion")});
            this.xrTableCell354.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell354.Name = "xrTableCell354";
            this.xrTableCell354.StylePriority.UseFont = false;
            this.xrTableCell354.StylePriority.UseTextAlignment = false;
            this.xrTableCell354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell354.Weight = 1.0005714941422315;
            // 
            // xrTableCell355
            // 
            this.xrTableCell355.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.cantidad")});
            this.xrTableCell355.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell355.Name = "xrTableCell355";
            this.xrTableCell355.StylePriority.UseFont = false;
            this.xrTableCell355.StylePriority.UseTextAlignment = false;
            this.xrTableCell355.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell355.Weight = 1.0005714941422315;
            // 
            // xrTableCell356
            // 
            this.xrTableCell356.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.nombreCombustible")});
            this.xrTableCell356.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell356.Name = "xrTableCell356";
            this.xrTableCell356.StylePriority.UseFont = false;
            this.xrTableCell356.StylePriority.UseTextAlignment = false;
            this.xrTableCell356.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell356.Weight = 0.998857011715537;
            // 
            // xrTableRow144
            // 
            this.xrTableRow144.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell357,
            this.xrTableCell358,
            this.xrTableCell359});
            this.xrTableRow144.Name = "xrTableRow144";
            this.xrTableRow144.Weight = 1;
            // 
            // xrTableCell357
            // 
            this.xrTableCell357.Name = "xrTableCell357";
            this.xrTableCell357.StyleName = "xrControlStyleTitulos";
            this.xrTableCell357.Text = "Folio de operación";
            this.xrTableCell357.Weight = 1.0005714941422315;
            // 
            // xrTableCell358
            // 
            this.xrTableCell358.Name = "xrTableCell358";
            this.xrTableCell358.StyleName = "xrControlStyleTitulos";
            this.xrTableCell358.Text = "Valor unitario";
            this.xrTableCell358.Weight = 1.0005714941422315;
            // 
            // xrTableCell359
            // 
            this.xrTableCell359.Name = "xrTableCell359";
            this.xrTableCell359.StyleName = "xrControlStyleTitulos";
            this.xrTableCell359.Text = "Importe";
            this.xrTableCell359.Weight = 0.998857011715537;
            // 
            // xrTableRow145
            // 
            this.xrTableRow145.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell360,
            this.xrTableCell361,
            this.xrTableCell362});
            this.xrTableRow145.Name = "xrTableRow145";
            this.xrTableRow145.Weight = 1;
            // 
            // xrTableCell360
            // 
            this.xrTableCell360.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.folioOperacion")});
            this.xrTableCell360.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell360.Name = "xrTableCell360";
            this.xrTableCell360.StylePriority.UseFont = false;
            this.xrTableCell360.StylePriority.UseTextAlignment = false;
            this.xrTableCell360.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell360.Weight = 1.0005714941422315;
            // 
            // xrTableCell361
            // 
            this.xrTableCell361.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.valorUnitario")});
            this.xrTableCell361.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell361.Name = "xrTableCell361";
            this.xrTableCell361.StylePriority.UseFont = false;
            this.xrTableCell361.StylePriority.UseTextAlignment = false;
            this.xrTableCell361.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell361.Weight = 1.0005714941422315;
            // 
            // xrTableCell362
            // 
            this.xrTableCell362.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.importe")});
            this.xrTableCell362.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell362.Name = "xrTableCell362";
            this.xrTableCell362.StylePriority.UseFont = false;
            this.xrTableCell362.StylePriority.UseTextAlignment = false;
            this.xrTableCell362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell362.Weight = 0.998857011715537;
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail24,
            this.GroupHeader10});
            this.DetailReport4.DataSource = this.bindingSource1;
            this.DetailReport4.Level = 0;
            this.DetailReport4.Name = "DetailReport4";
            // 
            // Detail24
            // 
            this.Detail24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable43});
            this.Detail24.HeightF = 21.875F;
            this.Detail24.Name = "Detail24";
            // 
            // xrTable43
            // 
            this.xrTable43.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable43.LocationFloat = new DevExpress.Utils.PointFloat(37.2893F, 0F);
            this.xrTable43.Name = "xrTable43";
            this.xrTable43.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow147});
            this.xrTable43.SizeF = new System.Drawing.SizeF(756.2701F, 20F);
            this.xrTable43.StylePriority.UseBorders = false;
            // 
            // xrTableRow147
            // 
            this.xrTableRow147.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell366,
            this.xrTableCell367,
            this.xrTableCell368});
            this.xrTableRow147.Name = "xrTableRow147";
            this.xrTableRow147.Weight = 1;
            // 
            // xrTableCell366
            // 
            this.xrTableCell366.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.Determinados.impuesto")});
            this.xrTableCell366.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell366.Name = "xrTableCell366";
            this.xrTableCell366.StylePriority.UseFont = false;
            this.xrTableCell366.StylePriority.UseTextAlignment = false;
            this.xrTableCell366.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell366.Weight = 1.5;
            // 
            // xrTableCell367
            // 
            this.xrTableCell367.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.Determinados.tasa")});
            this.xrTableCell367.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell367.Name = "xrTableCell367";
            this.xrTableCell367.StylePriority.UseFont = false;
            this.xrTableCell367.StylePriority.UseTextAlignment = false;
            this.xrTableCell367.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell367.Weight = 0.7500000000000001;
            // 
            // xrTableCell368
            // 
            this.xrTableCell368.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ConsumoDeCombustibles.Conceptos.Determinados.importe")});
            this.xrTableCell368.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell368.Name = "xrTableCell368";
            this.xrTableCell368.StylePriority.UseFont = false;
            this.xrTableCell368.StylePriority.UseTextAlignment = false;
            this.xrTableCell368.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell368.Weight = 0.7500000000000001;
            // 
            // GroupHeader10
            // 
            this.GroupHeader10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable42});
            this.GroupHeader10.HeightF = 20F;
            this.GroupHeader10.Name = "GroupHeader10";
            // 
            // xrTable42
            // 
            this.xrTable42.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable42.LocationFloat = new DevExpress.Utils.PointFloat(37.28927F, 0F);
            this.xrTable42.Name = "xrTable42";
            this.xrTable42.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow146});
            this.xrTable42.SizeF = new System.Drawing.SizeF(756.2701F, 20F);
            this.xrTable42.StylePriority.UseBorders = false;
            // 
            // xrTableRow146
            // 
            this.xrTableRow146.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell363,
            this.xrTableCell364,
            this.xrTableCell365});
            this.xrTableRow146.Name = "xrTableRow146";
            this.xrTableRow146.Weight = 1;
            // 
            // xrTableCell363
            // 
            this.xrTableCell363.Name = "xrTableCell363";
            this.xrTableCell363.StyleName = "xrControlStyleTitulos";
            this.xrTableCell363.Text = "Impuesto";
            this.xrTableCell363.Weight = 1.5;
            // 
            // xrTableCell364
            // 
            this.xrTableCell364.Name = "xrTableCell364";
            this.xrTableCell364.StyleName = "xrControlStyleTitulos";
            this.xrTableCell364.Text = "Tasa";
            this.xrTableCell364.Weight = 0.7500000000000001;
            // 
            // xrTableCell365
            // 
            this.xrTableCell365.Name = "xrTableCell365";
            this.xrTableCell365.StyleName = "xrControlStyleTitulos";
            this.xrTableCell365.Text = "Importe";
            this.xrTableCell365.Weight = 0.7500000000000001;
            // 
            // DetailNotarioPublico
            // 
            this.DetailNotarioPublico.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail25,
            this.DetailReport5,
            this.DetailReport7,
            this.DetailReport8,
            this.DetailReport9,
            this.DetailReport10});
            this.DetailNotarioPublico.DataSource = this.bindingSource1;
            this.DetailNotarioPublico.Expanded = false;
            this.DetailNotarioPublico.Level = 27;
            this.DetailNotarioPublico.Name = "DetailNotarioPublico";
            this.DetailNotarioPublico.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail25
            // 
            this.Detail25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel17});
            this.Detail25.HeightF = 23F;
            this.Detail25.Name = "Detail25";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(786.9809F, 23F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Complemento para el manejo de la enajenación de bienes inmuebles";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport5
            // 
            this.DetailReport5.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail26});
            this.DetailReport5.DataSource = this.bindingSource1;
            this.DetailReport5.Level = 0;
            this.DetailReport5.Name = "DetailReport5";
            // 
            // Detail26
            // 
            this.Detail26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable44});
            this.Detail26.HeightF = 68.75F;
            this.Detail26.Name = "Detail26";
            // 
            // xrTable44
            // 
            this.xrTable44.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable44.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable44.Name = "xrTable44";
            this.xrTable44.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow148,
            this.xrTableRow150,
            this.xrTableRow149});
            this.xrTable44.SizeF = new System.Drawing.SizeF(786.981F, 60F);
            this.xrTable44.StylePriority.UseBorders = false;
            // 
            // xrTableRow148
            // 
            this.xrTableRow148.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell372});
            this.xrTableRow148.Name = "xrTableRow148";
            this.xrTableRow148.Weight = 1;
            // 
            // xrTableCell372
            // 
            this.xrTableCell372.Name = "xrTableCell372";
            this.xrTableCell372.StyleName = "xrControlStyleTitulos";
            this.xrTableCell372.Text = "Datos del notario";
            this.xrTableCell372.Weight = 7.54;
            // 
            // xrTableRow150
            // 
            this.xrTableRow150.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell377,
            this.xrTableCell378,
            this.xrTableCell379,
            this.xrTableCell380});
            this.xrTableRow150.Name = "xrTableRow150";
            this.xrTableRow150.Weight = 1;
            // 
            // xrTableCell377
            // 
            this.xrTableCell377.Name = "xrTableCell377";
            this.xrTableCell377.StyleName = "xrControlStyleTitulos";
            this.xrTableCell377.Text = "CURP";
            this.xrTableCell377.Weight = 1.8850000000000002;
            // 
            // xrTableCell378
            // 
            this.xrTableCell378.Name = "xrTableCell378";
            this.xrTableCell378.StyleName = "xrControlStyleTitulos";
            this.xrTableCell378.Text = "Número de notaria";
            this.xrTableCell378.Weight = 1.8850000000000002;
            // 
            // xrTableCell379
            // 
            this.xrTableCell379.Name = "xrTableCell379";
            this.xrTableCell379.StyleName = "xrControlStyleTitulos";
            this.xrTableCell379.Text = "Entidad Federativa";
            this.xrTableCell379.Weight = 1.885;
            // 
            // xrTableCell380
            // 
            this.xrTableCell380.Name = "xrTableCell380";
            this.xrTableCell380.StyleName = "xrControlStyleTitulos";
            this.xrTableCell380.Text = "Adscripción";
            this.xrTableCell380.Weight = 1.885;
            // 
            // xrTableRow149
            // 
            this.xrTableRow149.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell373,
            this.xrTableCell374,
            this.xrTableCell375,
            this.xrTableCell376});
            this.xrTableRow149.Name = "xrTableRow149";
            this.xrTableRow149.Weight = 1;
            // 
            // xrTableCell373
            // 
            this.xrTableCell373.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosNotario.CURP")});
            this.xrTableCell373.Name = "xrTableCell373";
            this.xrTableCell373.StylePriority.UseTextAlignment = false;
            this.xrTableCell373.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell373.Weight = 1.8850000000000002;
            // 
            // xrTableCell374
            // 
            this.xrTableCell374.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosNotario.NumNotaria")});
            this.xrTableCell374.Name = "xrTableCell374";
            this.xrTableCell374.StylePriority.UseTextAlignment = false;
            this.xrTableCell374.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell374.Weight = 1.8850000000000002;
            // 
            // xrTableCell375
            // 
            this.xrTableCell375.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosNotario.EntidadFederativa")});
            this.xrTableCell375.Name = "xrTableCell375";
            this.xrTableCell375.StylePriority.UseTextAlignment = false;
            this.xrTableCell375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell375.Weight = 1.885;
            // 
            // xrTableCell376
            // 
            this.xrTableCell376.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosNotario.Adscripcion")});
            this.xrTableCell376.Name = "xrTableCell376";
            this.xrTableCell376.StylePriority.UseTextAlignment = false;
            this.xrTableCell376.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell376.Weight = 1.885;
            // 
            // DetailReport7
            // 
            this.DetailReport7.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail28,
            this.GroupHeader12});
            this.DetailReport7.DataSource = this.bindingSource1;
            this.DetailReport7.Level = 1;
            this.DetailReport7.Name = "DetailReport7";
            // 
            // Detail28
            // 
            this.Detail28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable48});
            this.Detail28.HeightF = 30.41668F;
            this.Detail28.Name = "Detail28";
            // 
            // xrTable48
            // 
            this.xrTable48.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable48.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable48.Name = "xrTable48";
            this.xrTable48.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow159});
            this.xrTable48.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            this.xrTable48.StyleName = "xrControlStyle1";
            this.xrTable48.StylePriority.UseBorders = false;
            this.xrTable48.StylePriority.UseTextAlignment = false;
            this.xrTable48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow159
            // 
            this.xrTableRow159.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell408,
            this.xrTableCell409,
            this.xrTableCell410,
            this.xrTableCell411,
            this.xrTableCell412});
            this.xrTableRow159.Name = "xrTableRow159";
            this.xrTableRow159.Weight = 1;
            // 
            // xrTableCell408
            // 
            this.xrTableCell408.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosOperacion.NumInstrumentoNotarial")});
            this.xrTableCell408.Name = "xrTableCell408";
            this.xrTableCell408.Weight = 0.5999996235897973;
            // 
            // xrTableCell409
            // 
            this.xrTableCell409.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosOperacion.FechaInstNotarial")});
            this.xrTableCell409.Name = "xrTableCell409";
            this.xrTableCell409.Weight = 0.5999996235897975;
            // 
            // xrTableCell410
            // 
            this.xrTableCell410.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosOperacion.Subtotal")});
            this.xrTableCell410.Name = "xrTableCell410";
            this.xrTableCell410.Weight = 0.5999996235897973;
            // 
            // xrTableCell411
            // 
            this.xrTableCell411.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosOperacion.IVA")});
            this.xrTableCell411.Name = "xrTableCell411";
            this.xrTableCell411.Weight = 0.5999996235897974;
            // 
            // xrTableCell412
            // 
            this.xrTableCell412.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosOperacion.MontoOperacion")});
            this.xrTableCell412.Name = "xrTableCell412";
            this.xrTableCell412.Weight = 0.6000015056408105;
            // 
            // GroupHeader12
            // 
            this.GroupHeader12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable47});
            this.GroupHeader12.HeightF = 40F;
            this.GroupHeader12.Name = "GroupHeader12";
            // 
            // xrTable47
            // 
            this.xrTable47.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable47.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable47.Name = "xrTable47";
            this.xrTable47.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow170,
            this.xrTableRow158});
            this.xrTable47.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            this.xrTable47.StyleName = "xrControlStyleTitulos";
            this.xrTable47.StylePriority.UseBorders = false;
            // 
            // xrTableRow170
            // 
            this.xrTableRow170.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell447});
            this.xrTableRow170.Name = "xrTableRow170";
            this.xrTableRow170.Weight = 1;
            // 
            // xrTableCell447
            // 
            this.xrTableCell447.Name = "xrTableCell447";
            this.xrTableCell447.Text = "Datos de la operación";
            this.xrTableCell447.Weight = 3;
            // 
            // xrTableRow158
            // 
            this.xrTableRow158.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell403,
            this.xrTableCell406,
            this.xrTableCell404,
            this.xrTableCell407,
            this.xrTableCell405});
            this.xrTableRow158.Name = "xrTableRow158";
            this.xrTableRow158.Weight = 1;
            // 
            // xrTableCell403
            // 
            this.xrTableCell403.Name = "xrTableCell403";
            this.xrTableCell403.Text = "Num. Instrumento Notarial";
            this.xrTableCell403.Weight = 0.5999996235897973;
            // 
            // xrTableCell406
            // 
            this.xrTableCell406.Name = "xrTableCell406";
            this.xrTableCell406.Text = "Fecha Instrumento";
            this.xrTableCell406.Weight = 0.5999996235897975;
            // 
            // xrTableCell404
            // 
            this.xrTableCell404.Name = "xrTableCell404";
            this.xrTableCell404.Text = "Subtotal";
            this.xrTableCell404.Weight = 0.5999996235897973;
            // 
            // xrTableCell407
            // 
            this.xrTableCell407.Name = "xrTableCell407";
            this.xrTableCell407.Text = "IVA";
            this.xrTableCell407.Weight = 0.5999996235897974;
            // 
            // xrTableCell405
            // 
            this.xrTableCell405.Name = "xrTableCell405";
            this.xrTableCell405.Text = "Monto de la operación";
            this.xrTableCell405.Weight = 0.6000015056408105;
            // 
            // DetailReport8
            // 
            this.DetailReport8.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail29});
            this.DetailReport8.DataSource = this.bindingSource1;
            this.DetailReport8.Level = 3;
            this.DetailReport8.Name = "DetailReport8";
            // 
            // Detail29
            // 
            this.Detail29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable49});
            this.Detail29.HeightF = 100F;
            this.Detail29.Name = "Detail29";
            // 
            // xrTable49
            // 
            this.xrTable49.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable49.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable49.Name = "xrTable49";
            this.xrTable49.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow164,
            this.xrTableRow160,
            this.xrTableRow161,
            this.xrTableRow163,
            this.xrTableRow162});
            this.xrTable49.SizeF = new System.Drawing.SizeF(786.9809F, 100F);
            this.xrTable49.StylePriority.UseBorders = false;
            // 
            // xrTableRow164
            // 
            this.xrTableRow164.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell432});
            this.xrTableRow164.Name = "xrTableRow164";
            this.xrTableRow164.Weight = 1;
            // 
            // xrTableCell432
            // 
            this.xrTableCell432.Name = "xrTableCell432";
            this.xrTableCell432.StyleName = "xrControlStyleTitulos";
            this.xrTableCell432.Text = "Datos enajenante";
            this.xrTableCell432.Weight = 4.666702218289018;
            // 
            // xrTableRow160
            // 
            this.xrTableRow160.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell413,
            this.xrTableCell414,
            this.xrTableCell416,
            this.xrTableCell415});
            this.xrTableRow160.Name = "xrTableRow160";
            this.xrTableRow160.Weight = 1;
            // 
            // xrTableCell413
            // 
            this.xrTableCell413.Name = "xrTableCell413";
            this.xrTableCell413.StyleName = "xrControlStyleTitulos";
            this.xrTableCell413.Text = "Nombre";
            this.xrTableCell413.Weight = 1.1666748305279977;
            // 
            // xrTableCell414
            // 
            this.xrTableCell414.Name = "xrTableCell414";
            this.xrTableCell414.StyleName = "xrControlStyleTitulos";
            this.xrTableCell414.Text = "Apellido paterno";
            this.xrTableCell414.Weight = 1.1666748305279977;
            // 
            // xrTableCell416
            // 
            this.xrTableCell416.Name = "xrTableCell416";
            this.xrTableCell416.StyleName = "xrControlStyleTitulos";
            this.xrTableCell416.Text = "Apellido materno";
            this.xrTableCell416.Weight = 1.1666747675676274;
            // 
            // xrTableCell415
            // 
            this.xrTableCell415.Name = "xrTableCell415";
            this.xrTableCell415.StyleName = "xrControlStyleTitulos";
            this.xrTableCell415.Text = "R.F.C.";
            this.xrTableCell415.Weight = 1.1666777896653953;
            // 
            // xrTableRow161
            // 
            this.xrTableRow161.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell417,
            this.xrTableCell418,
            this.xrTableCell419,
            this.xrTableCell420});
            this.xrTableRow161.Name = "xrTableRow161";
            this.xrTableRow161.Weight = 1;
            // 
            // xrTableCell417
            // 
            this.xrTableCell417.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.Nombre")});
            this.xrTableCell417.Name = "xrTableCell417";
            this.xrTableCell417.StylePriority.UseTextAlignment = false;
            this.xrTableCell417.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell417.Weight = 1.1666748305279977;
            // 
            // xrTableCell418
            // 
            this.xrTableCell418.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.ApellidoPaterno")});
            this.xrTableCell418.Name = "xrTableCell418";
            this.xrTableCell418.StylePriority.UseTextAlignment = false;
            this.xrTableCell418.Text = "xrTableCell418";
            this.xrTableCell418.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell418.Weight = 1.1666748305279977;
            // 
            // xrTableCell419
            // 
            this.xrTableCell419.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.ApellidoMaterno")});
            this.xrTableCell419.Name = "xrTableCell419";
            this.xrTableCell419.StylePriority.UseTextAlignment = false;
            this.xrTableCell419.Text = "xrTableCell419";
            this.xrTableCell419.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell419.Weight = 1.1666747675676274;
            // 
            // xrTableCell420
            // 
            this.xrTableCell420.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.Rfc")});
            this.xrTableCell420.Name = "xrTableCell420";
            this.xrTableCell420.StylePriority.UseTextAlignment = false;
            this.xrTableCell420.Text = "xrTableCell420";
            this.xrTableCell420.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell420.Weight = 1.1666777896653953;
            // 
            // xrTableRow163
            // 
            this.xrTableRow163.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell425,
            this.xrTableCell426,
            this.xrTableCell427});
            this.xrTableRow163.Name = "xrTableRow163";
            this.xrTableRow163.Weight = 1;
            // 
            // xrTableCell425
            // 
            this.xrTableCell425.Name = "xrTableCell425";
            this.xrTableCell425.StyleName = "xrControlStyleTitulos";
            this.xrTableCell425.Text = "CURP";
            this.xrTableCell425.Weight = 1.1666748305279977;
            // 
            // xrTableCell426
            // 
            this.xrTableCell426.Name = "xrTableCell426";
            this.xrTableCell426.StyleName = "xrControlStyleTitulos";
            this.xrTableCell426.Text = "Porcentaje";
            this.xrTableCell426.Weight = 1.1666748305279977;
            // 
            // xrTableCell427
            // 
            this.xrTableCell427.Multiline = true;
            this.xrTableCell427.Name = "xrTableCell427";
            this.xrTableCell427.StyleName = "xrControlStyleTitulos";
            this.xrTableCell427.Text = "Copropiedad o sociedad conyugal";
            this.xrTableCell427.Weight = 2.333352557233023;
            // 
            // xrTableRow162
            // 
            this.xrTableRow162.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell421,
            this.xrTableCell422,
            this.xrTableCell423});
            this.xrTableRow162.Name = "xrTableRow162";
            this.xrTableRow162.Weight = 1;
            // 
            // xrTableCell421
            // 
            this.xrTableCell421.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.Curp")});
            this.xrTableCell421.Name = "xrTableCell421";
            this.xrTableCell421.StylePriority.UseTextAlignment = false;
            this.xrTableCell421.Text = "xrTableCell421";
            this.xrTableCell421.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell421.Weight = 1.1666748305279977;
            // 
            // xrTableCell422
            // 
            this.xrTableCell422.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.Porcentaje")});
            this.xrTableCell422.Name = "xrTableCell422";
            this.xrTableCell422.StylePriority.UseTextAlignment = false;
            this.xrTableCell422.Text = "xrTableCell422";
            this.xrTableCell422.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell422.Weight = 1.1666748305279977;
            // 
            // xrTableCell423
            // 
            this.xrTableCell423.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.CoproSocConyugalE")});
            this.xrTableCell423.Name = "xrTableCell423";
            this.xrTableCell423.StylePriority.UseTextAlignment = false;
            this.xrTableCell423.Text = "xrTableCell423";
            this.xrTableCell423.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell423.Weight = 2.333352557233023;
            // 
            // DetailReport9
            // 
            this.DetailReport9.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail30});
            this.DetailReport9.DataSource = this.bindingSource1;
            this.DetailReport9.Level = 4;
            this.DetailReport9.Name = "DetailReport9";
            // 
            // Detail30
            // 
            this.Detail30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable50});
            this.Detail30.HeightF = 100F;
            this.Detail30.Name = "Detail30";
            // 
            // xrTable50
            // 
            this.xrTable50.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable50.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable50.Name = "xrTable50";
            this.xrTable50.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow165,
            this.xrTableRow166,
            this.xrTableRow167,
            this.xrTableRow168,
            this.xrTableRow169});
            this.xrTable50.SizeF = new System.Drawing.SizeF(786.981F, 100F);
            this.xrTable50.StylePriority.UseBorders = false;
            // 
            // xrTableRow165
            // 
            this.xrTableRow165.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell424});
            this.xrTableRow165.Name = "xrTableRow165";
            this.xrTableRow165.Weight = 1;
            // 
            // xrTableCell424
            // 
            this.xrTableCell424.Name = "xrTableCell424";
            this.xrTableCell424.StyleName = "xrControlStyleTitulos";
            this.xrTableCell424.Text = "Datos adquiriente";
            this.xrTableCell424.Weight = 4.666702218289018;
            // 
            // xrTableRow166
            // 
            this.xrTableRow166.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell428,
            this.xrTableCell429,
            this.xrTableCell430,
            this.xrTableCell431});
        }
    }
}
