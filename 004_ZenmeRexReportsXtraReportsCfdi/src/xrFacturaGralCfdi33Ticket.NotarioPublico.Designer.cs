using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace ZenmeRex.Reports.XtraReports.Cfdi {
    public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart8() {

            this.xrTableCell359.Name = "xrTableCell359";
            this.xrTableCell359.StyleName = "xrControlStyleTitulos";
            this.xrTableCell359.Text = "Importe";
            this.xrTableCell359.Weight = 0.99885701171553702D;
            this.xrTableRow145.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell360,
            this.xrTableCell361,
            this.xrTableCell362});
            this.xrTableRow145.Name = "xrTableRow145";
            this.xrTableRow145.Weight = 1D;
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
            this.xrTableCell360.Weight = 1.0005714941422315D;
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
            this.xrTableCell361.Weight = 1.0005714941422315D;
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
            this.xrTableCell362.Weight = 0.99885701171553702D;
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
            this.xrTable43.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableRow147.Weight = 1D;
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
            this.xrTableCell366.Weight = 1.5D;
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
            this.xrTableCell367.Weight = 0.75000000000000011D;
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
            this.xrTableCell368.Weight = 0.75000000000000011D;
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
            this.xrTable42.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableRow146.Weight = 1D;
            // 
            // xrTableCell363
            // 
            this.xrTableCell363.Name = "xrTableCell363";
            this.xrTableCell363.StyleName = "xrControlStyleTitulos";
            this.xrTableCell363.Text = "Impuesto";
            this.xrTableCell363.Weight = 1.5D;
            // 
            // xrTableCell364
            // 
            this.xrTableCell364.Name = "xrTableCell364";
            this.xrTableCell364.StyleName = "xrControlStyleTitulos";
            this.xrTableCell364.Text = "Tasa";
            this.xrTableCell364.Weight = 0.75000000000000011D;
            // 
            // xrTableCell365
            // 
            this.xrTableCell365.Name = "xrTableCell365";
            this.xrTableCell365.StyleName = "xrControlStyleTitulos";
            this.xrTableCell365.Text = "Importe";
            this.xrTableCell365.Weight = 0.75000000000000011D;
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
            this.DetailNotarioPublico.Level = 26;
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
            this.xrTable44.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableRow148.Weight = 1D;
            // 
            // xrTableCell372
            // 
            this.xrTableCell372.Name = "xrTableCell372";
            this.xrTableCell372.StyleName = "xrControlStyleTitulos";
            this.xrTableCell372.Text = "Datos del notario";
            this.xrTableCell372.Weight = 7.54D;
            // 
            // xrTableRow150
            // 
            this.xrTableRow150.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell377,
            this.xrTableCell378,
            this.xrTableCell379,
            this.xrTableCell380});
            this.xrTableRow150.Name = "xrTableRow150";
            this.xrTableRow150.Weight = 1D;
            // 
            // xrTableCell377
            // 
            this.xrTableCell377.Name = "xrTableCell377";
            this.xrTableCell377.StyleName = "xrControlStyleTitulos";
            this.xrTableCell377.Text = "CURP";
            this.xrTableCell377.Weight = 1.8850000000000002D;
            // 
            // xrTableCell378
            // 
            this.xrTableCell378.Name = "xrTableCell378";
            this.xrTableCell378.StyleName = "xrControlStyleTitulos";
            this.xrTableCell378.Text = "Número de notaria";
            this.xrTableCell378.Weight = 1.8850000000000002D;
            // 
            // xrTableCell379
            // 
            this.xrTableCell379.Name = "xrTableCell379";
            this.xrTableCell379.StyleName = "xrControlStyleTitulos";
            this.xrTableCell379.Text = "Entidad Federativa";
            this.xrTableCell379.Weight = 1.885D;
            // 
            // xrTableCell380
            // 
            this.xrTableCell380.Name = "xrTableCell380";
            this.xrTableCell380.StyleName = "xrControlStyleTitulos";
            this.xrTableCell380.Text = "Adscripción";
            this.xrTableCell380.Weight = 1.885D;
            // 
            // xrTableRow149
            // 
            this.xrTableRow149.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell373,
            this.xrTableCell374,
            this.xrTableCell375,
            this.xrTableCell376});
            this.xrTableRow149.Name = "xrTableRow149";
            this.xrTableRow149.Weight = 1D;
            // 
            // xrTableCell373
            // 
            this.xrTableCell373.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosNotario.CURP")});
            this.xrTableCell373.Name = "xrTableCell373";
            this.xrTableCell373.StylePriority.UseTextAlignment = false;
            this.xrTableCell373.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell373.Weight = 1.8850000000000002D;
            // 
            // xrTableCell374
            // 
            this.xrTableCell374.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosNotario.NumNotaria")});
            this.xrTableCell374.Name = "xrTableCell374";
            this.xrTableCell374.StylePriority.UseTextAlignment = false;
            this.xrTableCell374.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell374.Weight = 1.8850000000000002D;
            // 
            // xrTableCell375
            // 
            this.xrTableCell375.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosNotario.EntidadFederativa")});
            this.xrTableCell375.Name = "xrTableCell375";
            this.xrTableCell375.StylePriority.UseTextAlignment = false;
            this.xrTableCell375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell375.Weight = 1.885D;
            // 
            // xrTableCell376
            // 
            this.xrTableCell376.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosNotario.Adscripcion")});
            this.xrTableCell376.Name = "xrTableCell376";
            this.xrTableCell376.StylePriority.UseTextAlignment = false;
            this.xrTableCell376.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell376.Weight = 1.885D;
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
            this.xrTable48.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableRow159.Weight = 1D;
            // 
            // xrTableCell408
            // 
            this.xrTableCell408.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosOperacion.NumInstrumentoNotarial")});
            this.xrTableCell408.Name = "xrTableCell408";
            this.xrTableCell408.Weight = 0.59999962358979728D;
            // 
            // xrTableCell409
            // 
            this.xrTableCell409.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosOperacion.FechaInstNotarial")});
            this.xrTableCell409.Name = "xrTableCell409";
            this.xrTableCell409.Weight = 0.59999962358979748D;
            // 
            // xrTableCell410
            // 
            this.xrTableCell410.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosOperacion.Subtotal")});
            this.xrTableCell410.Name = "xrTableCell410";
            this.xrTableCell410.Weight = 0.59999962358979728D;
            // 
            // xrTableCell411
            // 
            this.xrTableCell411.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosOperacion.IVA")});
            this.xrTableCell411.Name = "xrTableCell411";
            this.xrTableCell411.Weight = 0.5999996235897974D;
            // 
            // xrTableCell412
            // 
            this.xrTableCell412.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DatosOperacion.MontoOperacion")});
            this.xrTableCell412.Name = "xrTableCell412";
            this.xrTableCell412.Weight = 0.60000150564081055D;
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
            this.xrTable47.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableRow170.Weight = 1D;
            // 
            // xrTableCell447
            // 
            this.xrTableCell447.Name = "xrTableCell447";
            this.xrTableCell447.Text = "Datos de la operación";
            this.xrTableCell447.Weight = 3D;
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
            this.xrTableRow158.Weight = 1D;
            // 
            // xrTableCell403
            // 
            this.xrTableCell403.Name = "xrTableCell403";
            this.xrTableCell403.Text = "Num. Instrumento Notarial";
            this.xrTableCell403.Weight = 0.59999962358979728D;
            // 
            // xrTableCell406
            // 
            this.xrTableCell406.Name = "xrTableCell406";
            this.xrTableCell406.Text = "Fecha Instrumento";
            this.xrTableCell406.Weight = 0.59999962358979748D;
            // 
            // xrTableCell404
            // 
            this.xrTableCell404.Name = "xrTableCell404";
            this.xrTableCell404.Text = "Subtotal";
            this.xrTableCell404.Weight = 0.59999962358979728D;
            // 
            // xrTableCell407
            // 
            this.xrTableCell407.Name = "xrTableCell407";
            this.xrTableCell407.Text = "IVA";
            this.xrTableCell407.Weight = 0.5999996235897974D;
            // 
            // xrTableCell405
            // 
            this.xrTableCell405.Name = "xrTableCell405";
            this.xrTableCell405.Text = "Monto de la operación";
            this.xrTableCell405.Weight = 0.60000150564081055D;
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
            this.xrTable49.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableRow164.Weight = 1D;
            // 
            // xrTableCell432
            // 
            this.xrTableCell432.Name = "xrTableCell432";
            this.xrTableCell432.StyleName = "xrControlStyleTitulos";
            this.xrTableCell432.Text = "Datos enajenante";
            this.xrTableCell432.Weight = 4.666702218289018D;
            // 
            // xrTableRow160
            // 
            this.xrTableRow160.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell413,
            this.xrTableCell414,
            this.xrTableCell416,
            this.xrTableCell415});
            this.xrTableRow160.Name = "xrTableRow160";
            this.xrTableRow160.Weight = 1D;
            // 
            // xrTableCell413
            // 
            this.xrTableCell413.Name = "xrTableCell413";
            this.xrTableCell413.StyleName = "xrControlStyleTitulos";
            this.xrTableCell413.Text = "Nombre";
            this.xrTableCell413.Weight = 1.1666748305279977D;
            // 
            // xrTableCell414
            // 
            this.xrTableCell414.Name = "xrTableCell414";
            this.xrTableCell414.StyleName = "xrControlStyleTitulos";
            this.xrTableCell414.Text = "Apellido paterno";
            this.xrTableCell414.Weight = 1.1666748305279977D;
            // 
            // xrTableCell416
            // 
            this.xrTableCell416.Name = "xrTableCell416";
            this.xrTableCell416.StyleName = "xrControlStyleTitulos";
            this.xrTableCell416.Text = "Apellido materno";
            this.xrTableCell416.Weight = 1.1666747675676274D;
            // 
            // xrTableCell415
            // 
            this.xrTableCell415.Name = "xrTableCell415";
            this.xrTableCell415.StyleName = "xrControlStyleTitulos";
            this.xrTableCell415.Text = "R.F.C.";
            this.xrTableCell415.Weight = 1.1666777896653953D;
            // 
            // xrTableRow161
            // 
            this.xrTableRow161.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell417,
            this.xrTableCell418,
            this.xrTableCell419,
            this.xrTableCell420});
            this.xrTableRow161.Name = "xrTableRow161";
            this.xrTableRow161.Weight = 1D;
            // 
            // xrTableCell417
            // 
            this.xrTableCell417.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.Nombre")});
            this.xrTableCell417.Name = "xrTableCell417";
            this.xrTableCell417.StylePriority.UseTextAlignment = false;
            this.xrTableCell417.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell417.Weight = 1.1666748305279977D;
            // 
            // xrTableCell418
            // 
            this.xrTableCell418.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.ApellidoPaterno")});
            this.xrTableCell418.Name = "xrTableCell418";
            this.xrTableCell418.StylePriority.UseTextAlignment = false;
            this.xrTableCell418.Text = "xrTableCell418";
            this.xrTableCell418.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell418.Weight = 1.1666748305279977D;
            // 
            // xrTableCell419
            // 
            this.xrTableCell419.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.ApellidoMaterno")});
            this.xrTableCell419.Name = "xrTableCell419";
            this.xrTableCell419.StylePriority.UseTextAlignment = false;
            this.xrTableCell419.Text = "xrTableCell419";
            this.xrTableCell419.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell419.Weight = 1.1666747675676274D;
            // 
            // xrTableCell420
            // 
            this.xrTableCell420.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.Rfc")});
            this.xrTableCell420.Name = "xrTableCell420";
            this.xrTableCell420.StylePriority.UseTextAlignment = false;
            this.xrTableCell420.Text = "xrTableCell420";
            this.xrTableCell420.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell420.Weight = 1.1666777896653953D;
            // 
            // xrTableRow163
            // 
            this.xrTableRow163.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell425,
            this.xrTableCell426,
            this.xrTableCell427});
            this.xrTableRow163.Name = "xrTableRow163";
            this.xrTableRow163.Weight = 1D;
            // 
            // xrTableCell425
            // 
            this.xrTableCell425.Name = "xrTableCell425";
            this.xrTableCell425.StyleName = "xrControlStyleTitulos";
            this.xrTableCell425.Text = "CURP";
            this.xrTableCell425.Weight = 1.1666748305279977D;
            // 
            // xrTableCell426
            // 
            this.xrTableCell426.Name = "xrTableCell426";
            this.xrTableCell426.StyleName = "xrControlStyleTitulos";
            this.xrTableCell426.Text = "Porcentaje";
            this.xrTableCell426.Weight = 1.1666748305279977D;
            // 
            // xrTableCell427
            // 
            this.xrTableCell427.Multiline = true;
            this.xrTableCell427.Name = "xrTableCell427";
            this.xrTableCell427.StyleName = "xrControlStyleTitulos";
            this.xrTableCell427.Text = "Copropiedad o sociedad conyugal";
            this.xrTableCell427.Weight = 2.333352557233023D;
            // 
            // xrTableRow162
            // 
            this.xrTableRow162.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell421,
            this.xrTableCell422,
            this.xrTableCell423});
            this.xrTableRow162.Name = "xrTableRow162";
            this.xrTableRow162.Weight = 1D;
            // 
            // xrTableCell421
            // 
            this.xrTableCell421.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.Curp")});
            this.xrTableCell421.Name = "xrTableCell421";
            this.xrTableCell421.StylePriority.UseTextAlignment = false;
            this.xrTableCell421.Text = "xrTableCell421";
            this.xrTableCell421.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell421.Weight = 1.1666748305279977D;
            // 
            // xrTableCell422
            // 
            this.xrTableCell422.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.Porcentaje")});
            this.xrTableCell422.Name = "xrTableCell422";
            this.xrTableCell422.StylePriority.UseTextAlignment = false;
            this.xrTableCell422.Text = "xrTableCell422";
            this.xrTableCell422.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell422.Weight = 1.1666748305279977D;
            // 
            // xrTableCell423
            // 
            this.xrTableCell423.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosEnajenantesCopSC.CoproSocConyugalE")});
            this.xrTableCell423.Name = "xrTableCell423";
            this.xrTableCell423.StylePriority.UseTextAlignment = false;
            this.xrTableCell423.Text = "xrTableCell423";
            this.xrTableCell423.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell423.Weight = 2.333352557233023D;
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
            this.xrTable50.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableRow165.Weight = 1D;
            // 
            // xrTableCell424
            // 
            this.xrTableCell424.Name = "xrTableCell424";
            this.xrTableCell424.StyleName = "xrControlStyleTitulos";
            this.xrTableCell424.Text = "Datos adquiriente";
            this.xrTableCell424.Weight = 4.666702218289018D;
            // 
            // xrTableRow166
            // 
            this.xrTableRow166.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell428,
            this.xrTableCell429,
            this.xrTableCell430,
            this.xrTableCell431});
            this.xrTableRow166.Name = "xrTableRow166";
            this.xrTableRow166.Weight = 1D;
            // 
            // xrTableCell428
            // 
            this.xrTableCell428.Name = "xrTableCell428";
            this.xrTableCell428.StyleName = "xrControlStyleTitulos";
            this.xrTableCell428.Text = "Nombre";
            this.xrTableCell428.Weight = 1.1666748305279977D;
            // 
            // xrTableCell429
            // 
            this.xrTableCell429.Name = "xrTableCell429";
            this.xrTableCell429.StyleName = "xrControlStyleTitulos";
            this.xrTableCell429.Text = "Apellido paterno";
            this.xrTableCell429.Weight = 1.1666748305279977D;
            // 
            // xrTableCell430
            // 
            this.xrTableCell430.Name = "xrTableCell430";
            this.xrTableCell430.StyleName = "xrControlStyleTitulos";
            this.xrTableCell430.Text = "Apellido materno";
            this.xrTableCell430.Weight = 1.1666747675676274D;
            // 
            // xrTableCell431
            // 
            this.xrTableCell431.Name = "xrTableCell431";
            this.xrTableCell431.StyleName = "xrControlStyleTitulos";
            this.xrTableCell431.Text = "R.F.C.";
            this.xrTableCell431.Weight = 1.1666777896653953D;
            // 
            // xrTableRow167
            // 
            this.xrTableRow167.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell433,
            this.xrTableCell434,
            this.xrTableCell435,
            this.xrTableCell436});
            this.xrTableRow167.Name = "xrTableRow167";
            this.xrTableRow167.Weight = 1D;
            // 
            // xrTableCell433
            // 
            this.xrTableCell433.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Nombre")});
            this.xrTableCell433.Name = "xrTableCell433";
            this.xrTableCell433.StylePriority.UseTextAlignment = false;
            this.xrTableCell433.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell433.Weight = 1.1666748305279977D;
            // 
            // xrTableCell434
            // 
            this.xrTableCell434.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.ApellidoPaterno")});
            this.xrTableCell434.Name = "xrTableCell434";
            this.xrTableCell434.StylePriority.UseTextAlignment = false;
            this.xrTableCell434.Text = "xrTableCell434";
            this.xrTableCell434.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell434.Weight = 1.1666748305279977D;
            // 
            // xrTableCell435
            // 
            this.xrTableCell435.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.ApellidoMaterno")});
            this.xrTableCell435.Name = "xrTableCell435";
            this.xrTableCell435.StylePriority.UseTextAlignment = false;
            this.xrTableCell435.Text = "xrTableCell435";
            this.xrTableCell435.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell435.Weight = 1.1666747675676274D;
            // 
            // xrTableCell436
            // 
            this.xrTableCell436.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Rfc")});
            this.xrTableCell436.Name = "xrTableCell436";
            this.xrTableCell436.StylePriority.UseTextAlignment = false;
            this.xrTableCell436.Text = "xrTableCell436";
            this.xrTableCell436.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell436.Weight = 1.1666777896653953D;
            // 
            // xrTableRow168
            // 
            this.xrTableRow168.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell437,
            this.xrTableCell438,
            this.xrTableCell439});
            this.xrTableRow168.Name = "xrTableRow168";
            this.xrTableRow168.Weight = 1D;
            // 
            // xrTableCell437
            // 
            this.xrTableCell437.Name = "xrTableCell437";
            this.xrTableCell437.StyleName = "xrControlStyleTitulos";
            this.xrTableCell437.Text = "CURP";
            this.xrTableCell437.Weight = 1.1666748305279977D;
            // 
            // xrTableCell438
            // 
            this.xrTableCell438.Name = "xrTableCell438";
            this.xrTableCell438.StyleName = "xrControlStyleTitulos";
            this.xrTableCell438.Text = "Porcentaje";
            this.xrTableCell438.Weight = 1.1666748305279977D;
            // 
            // xrTableCell439
            // 
            this.xrTableCell439.Multiline = true;
            this.xrTableCell439.Name = "xrTableCell439";
            this.xrTableCell439.StyleName = "xrControlStyleTitulos";
            this.xrTableCell439.Text = "Copropiedad o sociedad conyugal";
            this.xrTableCell439.Weight = 2.333352557233023D;
            // 
            // xrTableRow169
            // 
            this.xrTableRow169.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell440,
            this.xrTableCell441,
            this.xrTableCell442});
            this.xrTableRow169.Name = "xrTableRow169";
            this.xrTableRow169.Weight = 1D;
            // 
            // xrTableCell440
            // 
            this.xrTableCell440.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Curp")});
            this.xrTableCell440.Name = "xrTableCell440";
            this.xrTableCell440.StylePriority.UseTextAlignment = false;
            this.xrTableCell440.Text = "xrTableCell440";
            this.xrTableCell440.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell440.Weight = 1.1666748305279977D;
            // 
            // xrTableCell441
            // 
            this.xrTableCell441.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Porcentaje")});
            this.xrTableCell441.Name = "xrTableCell441";
            this.xrTableCell441.StylePriority.UseTextAlignment = false;
            this.xrTableCell441.Text = "xrTableCell441";
            this.xrTableCell441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell441.Weight = 1.1666748305279977D;
            // 
            // xrTableCell442
            // 
            this.xrTableCell442.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.CoproSocConyugalE")});
            this.xrTableCell442.Name = "xrTableCell442";
            this.xrTableCell442.StylePriority.UseTextAlignment = false;
            this.xrTableCell442.Text = "xrTableCell442";
            this.xrTableCell442.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell442.Weight = 2.333352557233023D;
            // 
            // DetailReport10
            // 
            this.DetailReport10.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail31,
            this.GroupHeader13});
            this.DetailReport10.DataSource = this.bindingSource1;
            this.DetailReport10.Level = 2;
            this.DetailReport10.Name = "DetailReport10";
            // 
            // Detail31
            // 
            this.Detail31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable46});
            this.Detail31.HeightF = 120F;
            this.Detail31.Name = "Detail31";
            // 
            // xrTable46
            // 
            this.xrTable46.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable46.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable46.Name = "xrTable46";
            this.xrTable46.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow151,
            this.xrTableRow153,
            this.xrTableRow154,
            this.xrTableRow155,
            this.xrTableRow156,
            this.xrTableRow157});
            this.xrTable46.SizeF = new System.Drawing.SizeF(786.981F, 120F);
            this.xrTable46.StylePriority.UseBorders = false;
            // 
            // xrTableRow151
            // 
            this.xrTableRow151.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell369,
            this.xrTableCell370,
            this.xrTableCell381,
            this.xrTableCell371});
            this.xrTableRow151.Name = "xrTableRow151";
            this.xrTableRow151.Weight = 1D;
            // 
            // xrTableCell369
            // 
            this.xrTableCell369.Name = "xrTableCell369";
            this.xrTableCell369.StyleName = "xrControlStyleTitulos";
            this.xrTableCell369.Text = "Tipo de inmueble";
            this.xrTableCell369.Weight = 1.8850000223287444D;
            // 
            // xrTableCell370
            // 
            this.xrTableCell370.Name = "xrTableCell370";
            this.xrTableCell370.StyleName = "xrControlStyleTitulos";
            this.xrTableCell370.Text = "Calle";
            this.xrTableCell370.Weight = 1.884999990434399D;
            // 
            // xrTableCell381
            // 
            this.xrTableCell381.Name = "xrTableCell381";
            this.xrTableCell381.StyleName = "xrControlStyleTitulos";
            this.xrTableCell381.Text = "Número exterior";
            this.xrTableCell381.Weight = 1.8849999528700478D;
            // 
            // xrTableCell371
            // 
            this.xrTableCell371.Name = "xrTableCell371";
            this.xrTableCell371.StyleName = "xrControlStyleTitulos";
            this.xrTableCell371.Text = "Número interior";
            this.xrTableCell371.Weight = 1.8849938493544887D;
            // 
            // xrTableRow153
            // 
            this.xrTableRow153.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell382,
            this.xrTableCell383,
            this.xrTableCell384,
            this.xrTableCell386});
            this.xrTableRow153.Name = "xrTableRow153";
            this.xrTableRow153.Weight = 1D;
            // 
            // xrTableCell382
            // 
            this.xrTableCell382.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.TipoInmueble")});
            this.xrTableCell382.Name = "xrTableCell382";
            this.xrTableCell382.StylePriority.UseTextAlignment = false;
            this.xrTableCell382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell382.Weight = 1.8850000223287444D;
            // 
            // xrTableCell383
            // 
            this.xrTableCell383.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Calle")});
            this.xrTableCell383.Name = "xrTableCell383";
            this.xrTableCell383.StylePriority.UseTextAlignment = false;
            this.xrTableCell383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell383.Weight = 1.884999990434399D;
            // 
            // xrTableCell384
            // 
            this.xrTableCell384.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.NoExterior")});
            this.xrTableCell384.Name = "xrTableCell384";
            this.xrTableCell384.StylePriority.UseTextAlignment = false;
            this.xrTableCell384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell384.Weight = 1.8849999528700478D;
            // 
            // xrTableCell386
            // 
            this.xrTableCell386.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.NoInterior")});
            this.xrTableCell386.Name = "xrTableCell386";
            this.xrTableCell386.StylePriority.UseTextAlignment = false;
            this.xrTableCell386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell386.Weight = 1.8849938493544887D;
            // 
            // xrTableRow154
            // 
            this.xrTableRow154.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell387,
            this.xrTableCell388,
            this.xrTableCell389,
            this.xrTableCell390});
            this.xrTableRow154.Name = "xrTableRow154";
            this.xrTableRow154.Weight = 1D;
            // 
            // xrTableCell387
            // 
            this.xrTableCell387.Name = "xrTableCell387";
            this.xrTableCell387.StyleName = "xrControlStyleTitulos";
            this.xrTableCell387.Text = "Colonia";
            this.xrTableCell387.Weight = 1.8850000223287444D;
            // 
            // xrTableCell388
            // 
            this.xrTableCell388.Name = "xrTableCell388";
            this.xrTableCell388.StyleName = "xrControlStyleTitulos";
            this.xrTableCell388.Text = "Localidad";
            this.xrTableCell388.Weight = 1.884999990434399D;
            // 
            // xrTableCell389
            // 
            this.xrTableCell389.Name = "xrTableCell389";
            this.xrTableCell389.StyleName = "xrControlStyleTitulos";
            this.xrTableCell389.Text = "Referencia";
            this.xrTableCell389.Weight = 1.8849999528700478D;
            // 
            // xrTableCell390
            // 
            this.xrTableCell390.Name = "xrTableCell390";
            this.xrTableCell390.StyleName = "xrControlStyleTitulos";
            this.xrTableCell390.Text = "Municipio";
            this.xrTableCell390.Weight = 1.8849938493544887D;
            // 
            // xrTableRow155
            // 
            this.xrTableRow155.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell391,
            this.xrTableCell392,
            this.xrTableCell393,
            this.xrTableCell394});
            this.xrTableRow155.Name = "xrTableRow155";
            this.xrTableRow155.Weight = 1D;
            // 
            // xrTableCell391
            // 
            this.xrTableCell391.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Colonia")});
            this.xrTableCell391.Name = "xrTableCell391";
            this.xrTableCell391.StylePriority.UseTextAlignment = false;
            this.xrTableCell391.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell391.Weight = 1.8850000223287444D;
            // 
            // xrTableCell392
            // 
            this.xrTableCell392.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Localidad")});
            this.xrTableCell392.Name = "xrTableCell392";
            this.xrTableCell392.StylePriority.UseTextAlignment = false;
            this.xrTableCell392.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell392.Weight = 1.884999990434399D;
            // 
            // xrTableCell393
            // 
            this.xrTableCell393.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Referencia")});
            this.xrTableCell393.Name = "xrTableCell393";
            this.xrTableCell393.StylePriority.UseTextAlignment = false;
            this.xrTableCell393.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell393.Weight = 1.8849999528700478D;
            // 
            // xrTableCell394
            // 
            this.xrTableCell394.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Municipio")});
            this.xrTableCell394.Name = "xrTableCell394";
            this.xrTableCell394.StylePriority.UseTextAlignment = false;
            this.xrTableCell394.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell394.Weight = 1.8849938493544887D;
            // 
            // xrTableRow156
            // 
            this.xrTableRow156.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell395,
            this.xrTableCell396,
            this.xrTableCell397,
            this.xrTableCell398});
            this.xrTableRow156.Name = "xrTableRow156";
            this.xrTableRow156.Weight = 1D;
            // 
            // xrTableCell395
            // 
            this.xrTableCell395.Name = "xrTableCell395";
            this.xrTableCell395.StyleName = "xrControlStyleTitulos";
            this.xrTableCell395.Text = "Estado";
            this.xrTableCell395.Weight = 1.8850000223287444D;
            // 
            // xrTableCell396
            // 
            this.xrTableCell396.Name = "xrTableCell396";
            this.xrTableCell396.StyleName = "xrControlStyleTitulos";
            this.xrTableCell396.Text = "País";
            this.xrTableCell396.Weight = 1.884999990434399D;
            // 
            // xrTableCell397
            // 
            this.xrTableCell397.Name = "xrTableCell397";
            this.xrTableCell397.StyleName = "xrControlStyleTitulos";
            this.xrTableCell397.Text = "Código Postal";
            this.xrTableCell397.Weight = 1.8849999528700478D;
            // 
            // xrTableCell398
            // 
            this.xrTableCell398.Name = "xrTableCell398";
            this.xrTableCell398.Weight = 1.8849938493544887D;
            // 
            // xrTableRow157
            // 
            this.xrTableRow157.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell399,
            this.xrTableCell400,
            this.xrTableCell401,
            this.xrTableCell402});
            this.xrTableRow157.Name = "xrTableRow157";
            this.xrTableRow157.Weight = 1D;
            // 
            // xrTableCell399
            // 
            this.xrTableCell399.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Estado")});
            this.xrTableCell399.Name = "xrTableCell399";
            this.xrTableCell399.StylePriority.UseTextAlignment = false;
            this.xrTableCell399.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell399.Weight = 1.8850000223287444D;
            // 
            // xrTableCell400
            // 
            this.xrTableCell400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Pais")});
        }
    }
}
