using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    public partial class xrFacturaGralCfdi33SAP : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Lays out header and receiver tables; BeginInit defers layout until initialization
        /// finishes.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.xrTableCell744 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell746 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell734 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport37 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail76 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow325 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTituloEmpresa = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow340 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell755 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow341 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell757 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell773 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow342 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell788 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell815 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow343 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell816 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell817 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow344 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell818 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCadenaOriginal = new DevExpress.XtraReports.UI.XRTableCell();
            this.brQr = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrTableRow349 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell827 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rfcCalculado = new DevExpress.XtraReports.UI.CalculatedField();
            this.xrTableRow350 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell828 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellRegimenFiscalCabecera = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell834 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell835 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell833 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell832 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell837 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow351 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell838 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDomicilioFiscalEmisor = new DevExpress.XtraReports.UI.XRTableCell();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.xrTableCell774 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellNoIdent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellCun = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable113)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable116)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePagosDatosExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePagosDoctos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailDonatariaH
            // 
            this.DetailDonatariaH.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable113});
            this.DetailDonatariaH.HeightF = 100F;
            this.DetailDonatariaH.Name = "DetailDonatariaH";
            this.DetailDonatariaH.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailDonatariaH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.DetailDonatariaH.Visible = false;
            // 
            // xrTable113
            // 
            this.xrTable113.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable113.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable113.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable113.Name = "xrTable113";
            this.xrTable113.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.xrTable113.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow310,
            this.xrTableRow311,
            this.xrTableRow312,
            this.xrTableRow313,
            this.xrTableRow314});
            this.xrTable113.SizeF = new System.Drawing.SizeF(786.9809F, 100F);
            this.xrTable113.StylePriority.UseBorders = false;
            this.xrTable113.StylePriority.UseFont = false;
            this.xrTable113.StylePriority.UsePadding = false;
            this.xrTable113.StylePriority.UseTextAlignment = false;
            this.xrTable113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow310
            // 
            this.xrTableRow310.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell41});
            this.xrTableRow310.Name = "xrTableRow310";
            this.xrTableRow310.Weight = 1D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StyleName = "xrControlStyleTitulos";
            this.xrTableCell41.StylePriority.UseBorders = false;
            this.xrTableCell41.Text = "RECEPTOR";
            this.xrTableCell41.Weight = 3D;
            // 
            // xrTableRow311
            // 
            this.xrTableRow311.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell47,
            this.xrTableCell49});
            this.xrTableRow311.Name = "xrTableRow311";
            this.xrTableRow311.Weight = 1D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.StyleName = "xrControlStyleTitulos";
            this.xrTableCell47.StylePriority.UseBorders = false;
            this.xrTableCell47.Text = "Nombre o Razón Social";
            this.xrTableCell47.Weight = 1.964270140156299D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.StyleName = "xrControlStyleTitulos";
            this.xrTableCell49.StylePriority.UseBorders = false;
            this.xrTableCell49.Text = "RFC";
            this.xrTableCell49.Weight = 1.0357298598437001D;
            // 
            // xrTableRow312
            // 
            this.xrTableRow312.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell65,
            this.xrTableCell66});
            this.xrTableRow312.Name = "xrTableRow312";
            this.xrTableRow312.Weight = 1D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")});
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.StylePriority.UseBorders = false;
            this.xrTableCell65.Weight = 1.964270140156299D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Rfc")});
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.StylePriority.UseBorders = false;
            this.xrTableCell66.Weight = 1.0357298598437001D;
            // 
            // xrTableRow313
            // 
            this.xrTableRow313.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell96});
            this.xrTableRow313.Name = "xrTableRow313";
            this.xrTableRow313.Weight = 1D;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell96.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.StyleName = "xrControlStyleTitulos";
            this.xrTableCell96.StylePriority.UseBorders = false;
            this.xrTableCell96.StylePriority.UseFont = false;
            this.xrTableCell96.Text = "Uso del CFDI";
            this.xrTableCell96.Weight = 2.9999999999999991D;
            // 
            // xrTableRow314
            // 
            this.xrTableRow314.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell131});
            this.xrTableRow314.Name = "xrTableRow314";
            this.xrTableRow314.Weight = 1D;
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UsoCFDI")});
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.StylePriority.UseBorders = false;
            this.xrTableCell131.Weight = 2.9999999999999991D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 16F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.BottomMargin.HeightF = 9.166718F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseBorders = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Expanded = false;
            this.PageHeader.HeightF = 13.12501F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Visible = false;
            // 
            // xrPanelHeaderV
            // 
            this.xrPanelHeaderV.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpbLogo,
            this.xrTable14,
            this.xrTable11});
            this.xrPanelHeaderV.LocationFloat = new DevExpress.Utils.PointFloat(3.289604F, 0F);
            this.xrPanelHeaderV.Name = "xrPanelHeaderV";
            this.xrPanelHeaderV.SizeF = new System.Drawing.SizeF(797.7104F, 324.1307F);
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(14.92173F, 9.407918F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(134.4915F, 77.55555F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrTable14
            // 
            this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable14.BorderWidth = 1.5F;
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-07F, 0F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow52,
            this.xrTableRow349,
            this.xrTableRow350,
            this.xrTableRow49,
            this.xrTableRow351,
            this.xrTableRow50,
            this.xrTableRow326,
            this.xrTableRow330,
            this.xrTableRow331,
            this.xrTableRow332,
            this.xrTableRow333,
            this.xrTableRow334,
            this.xrTableRow335,
            this.xrTableRow336,
            this.xrTableRow337,
            this.xrTableRow338,
            this.xrTableRow339});
            this.xrTable14.SizeF = new System.Drawing.SizeF(504.795F, 207.7778F);
            this.xrTable14.StylePriority.UseBorders = false;
            this.xrTable14.StylePriority.UseBorderWidth = false;
            this.xrTable14.StylePriority.UsePadding = false;
            this.xrTable14.StylePriority.UseTextAlignment = false;
            this.xrTable14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow52
            // 
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell769,
            this.cellTExpidoEn});
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1D;
            // 
            // xrTableCell769
            // 
            this.xrTableCell769.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell769.Name = "xrTableCell769";
            this.xrTableCell769.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell769.StylePriority.UseFont = false;
            this.xrTableCell769.StylePriority.UsePadding = false;
            this.xrTableCell769.StylePriority.UseTextAlignment = false;
            this.xrTableCell769.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell769.Weight = 3.943963750476458D;
            // 
            // cellTExpidoEn
            // 
            this.cellTExpidoEn.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Emisor.Nombre")});
            this.cellTExpidoEn.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.cellTExpidoEn.Multiline = true;
            this.cellTExpidoEn.Name = "cellTExpidoEn";
            this.cellTExpidoEn.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.cellTExpidoEn.StylePriority.UseFont = false;
            this.cellTExpidoEn.StylePriority.UsePadding = false;
            this.cellTExpidoEn.StylePriority.UseTextAlignment = false;
            this.cellTExpidoEn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellTExpidoEn.Weight = 8.289627567304514D;
            // 
            // xrTableRow49
            // 
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell770,
            this.xrTableCell834});
            this.xrTableRow49.Name = "xrTableRow49";
            this.xrTableRow49.Weight = 1D;
            // 
            // xrTableCell770
            // 
            this.xrTableCell770.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell770.Name = "xrTableCell770";
            this.xrTableCell770.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell770.StylePriority.UseFont = false;
            this.xrTableCell770.StylePriority.UsePadding = false;
            this.xrTableCell770.StylePriority.UseTextAlignment = false;
            this.xrTableCell770.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell770.Weight = 3.894167812047389D;
            // 
            // xrTableRow50
            // 
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell771,
            this.xrTableCell835,
            this.xrTableCell125});
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 1D;
            // 
            // xrTableCell771
            // 
            this.xrTableCell771.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell771.Name = "xrTableCell771";
            this.xrTableCell771.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell771.StylePriority.UseFont = false;
            this.xrTableCell771.StylePriority.UsePadding = false;
            this.xrTableCell771.StylePriority.UseTextAlignment = false;
            this.xrTableCell771.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell771.Weight = 3.8941674932891113D;
            // 
            // xrTableCell125
            // 
            this.xrTableCell125.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.LugarExpedicion")});
            this.xrTableCell125.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell125.StylePriority.UseFont = false;
            this.xrTableCell125.StylePriority.UsePadding = false;
            this.xrTableCell125.StylePriority.UseTextAlignment = false;
            this.xrTableCell125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell125.Weight = 5.025838766167972D;
            // 
            // xrTableRow326
            // 
            this.xrTableRow326.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell774,
            this.xrTableCell837,
            this.xrTableCell762});
            this.xrTableRow326.Name = "xrTableRow326";
            this.xrTableRow326.Weight = 1D;
            // 
            // xrTableCell762
            // 
            this.xrTableCell762.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell762.Name = "xrTableCell762";
            this.xrTableCell762.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell762.StylePriority.UseFont = false;
            this.xrTableCell762.StylePriority.UsePadding = false;
            this.xrTableCell762.StylePriority.UseTextAlignment = false;
            this.xrTableCell762.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell762.Weight = 5.02583749470549D;
            // 
            // xrTableRow330
            // 
            this.xrTableRow330.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell759,
            this.xrTableCell760,
            this.xrTableCell761,
            this.xrTableCell778});
            this.xrTableRow330.Name = "xrTableRow330";
            this.xrTableRow330.Weight = 1D;
            // 
            // xrTableCell759
            // 
            this.xrTableCell759.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell759.Name = "xrTableCell759";
            this.xrTableCell759.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell759.StylePriority.UseFont = false;
            this.xrTableCell759.StylePriority.UsePadding = false;
            this.xrTableCell759.StylePriority.UseTextAlignment = false;
            this.xrTableCell759.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell759.Weight = 1.4002440005540921D;
            // 
            // xrTableCell760
            // 
            this.xrTableCell760.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell760.Name = "xrTableCell760";
            this.xrTableCell760.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell760.StylePriority.UseFont = false;
            this.xrTableCell760.StylePriority.UsePadding = false;
            this.xrTableCell760.StylePriority.UseTextAlignment = false;
            this.xrTableCell760.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell760.Weight = 6.120583618778333D;
            // 
            // xrTableCell761
            // 
            this.xrTableCell761.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell761.Name = "xrTableCell761";
            this.xrTableCell761.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell761.StylePriority.UseFont = false;
            this.xrTableCell761.StylePriority.UsePadding = false;
            this.xrTableCell761.StylePriority.UseTextAlignment = false;
            this.xrTableCell761.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell761.Weight = 3.760413809666213D;
            // 
            // xrTableCell778
            // 
            this.xrTableCell778.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell778.Name = "xrTableCell778";
            this.xrTableCell778.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell778.StylePriority.UseFont = false;
            this.xrTableCell778.StylePriority.UsePadding = false;
            this.xrTableCell778.StylePriority.UseTextAlignment = false;
            this.xrTableCell778.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell778.Weight = 3.7604138006833114D;
            // 
            // xrTableRow331
            // 
            this.xrTableRow331.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell779,
            this.xrTableCell780,
            this.xrTableCell781,
            this.xrTableCell782});
            this.xrTableRow331.Name = "xrTableRow331";
            this.xrTableRow331.Weight = 1D;
            // 
            // xrTableCell779
            // 
            this.xrTableCell779.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell779.BorderWidth = 1.5F;
            this.xrTableCell779.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell779.Name = "xrTableCell779";
            this.xrTableCell779.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell779.StylePriority.UseBorders = false;
            this.xrTableCell779.StylePriority.UseBorderWidth = false;
            this.xrTableCell779.StylePriority.UseFont = false;
            this.xrTableCell779.StylePriority.UsePadding = false;
            this.xrTableCell779.StylePriority.UseTextAlignment = false;
            this.xrTableCell779.Text = "Cliente:";
            this.xrTableCell779.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell779.Weight = 1.9466168074732182D;
            // 
            // xrTableCell780
            // 
            this.xrTableCell780.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell780.BorderWidth = 1.5F;
            this.xrTableCell780.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")});
            this.xrTableCell780.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell780.Name = "xrTableCell780";
            this.xrTableCell780.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell780.StylePriority.UseBorders = false;
            this.xrTableCell780.StylePriority.UseBorderWidth = false;
            this.xrTableCell780.StylePriority.UseFont = false;
            this.xrTableCell780.StylePriority.UsePadding = false;
            this.xrTableCell780.StylePriority.UseTextAlignment = false;
            this.xrTableCell780.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell780.Weight = 6.9897714929188695D;
            // 
            // xrTableCell781
            // 
            this.xrTableCell781.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell781.BorderWidth = 1.5F;
            this.xrTableCell781.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell781.Name = "xrTableCell781";
            this.xrTableCell781.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell781.StylePriority.UseBorders = false;
            this.xrTableCell781.StylePriority.UseBorderWidth = false;
            this.xrTableCell781.StylePriority.UseFont = false;
            this.xrTableCell781.StylePriority.UsePadding = false;
            this.xrTableCell781.StylePriority.UseTextAlignment = false;
            this.xrTableCell781.Text = "R.F.C.:";
            this.xrTableCell781.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell781.Weight = 2.344853128606551D;
            // 
            // xrTableCell782
            // 
            this.xrTableCell782.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell782.BorderWidth = 1.5F;
            this.xrTableCell782.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Rfc")});
            this.xrTableCell782.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell782.Name = "xrTableCell782";
            this.xrTableCell782.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell782.StylePriority.UseBorders = false;
            this.xrTableCell782.StylePriority.UseBorderWidth = false;
            this.xrTableCell782.StylePriority.UseFont = false;
            this.xrTableCell782.StylePriority.UsePadding = false;
            this.xrTableCell782.StylePriority.UseTextAlignment = false;
            this.xrTableCell782.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell782.Weight = 3.7604138006833114D;
            // 
            // xrTableRow332
            // 
            this.xrTableRow332.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell783,
            this.xrTableCell784,
            this.xrTableCell785,
            this.xrTableCell786});
            this.xrTableRow332.Name = "xrTableRow332";
            this.xrTableRow332.Weight = 1D;
            // 
            // xrTableCell783
            // 
            this.xrTableCell783.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell783.BorderWidth = 1.5F;
            this.xrTableCell783.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell783.Name = "xrTableCell783";
            this.xrTableCell783.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell783.StylePriority.UseBorders = false;
            this.xrTableCell783.StylePriority.UseBorderWidth = false;
            this.xrTableCell783.StylePriority.UseFont = false;
            this.xrTableCell783.StylePriority.UsePadding = false;
            this.xrTableCell783.StylePriority.UseTextAlignment = false;
            this.xrTableCell783.Text = "Num. SAP:";
            this.xrTableCell783.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell783.Weight = 1.946617041073187D;
            // 
            // xrTableCell784
            // 
            this.xrTableCell784.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinTaurus.Identificacion.NumeroInterno")});
            this.xrTableCell784.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell784.Name = "xrTableCell784";
            this.xrTableCell784.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell784.StylePriority.UseFont = false;
            this.xrTableCell784.StylePriority.UsePadding = false;
            this.xrTableCell784.StylePriority.UseTextAlignment = false;
            this.xrTableCell784.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell784.Weight = 6.989771726518838D;
            // 
            // xrTableCell785
            // 
            this.xrTableCell785.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell785.Name = "xrTableCell785";
            this.xrTableCell785.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell785.StylePriority.UseFont = false;
            this.xrTableCell785.StylePriority.UsePadding = false;
            this.xrTableCell785.StylePriority.UseTextAlignment = false;
            this.xrTableCell785.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell785.Weight = 2.344852661406613D;
            // 
            // xrTableCell786
            // 
            this.xrTableCell786.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell786.BorderWidth = 1.5F;
            this.xrTableCell786.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell786.Name = "xrTableCell786";
            this.xrTableCell786.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell786.StylePriority.UseBorders = false;
            this.xrTableCell786.StylePriority.UseBorderWidth = false;
            this.xrTableCell786.StylePriority.UseFont = false;
            this.xrTableCell786.StylePriority.UsePadding = false;
            this.xrTableCell786.StylePriority.UseTextAlignment = false;
            this.xrTableCell786.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell786.Weight = 3.7604138006833114D;
            // 
            // xrTableRow333
            // 
            this.xrTableRow333.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell787,
            this.xrCellCalleReceptor,
            this.xrTableCell789,
            this.xrTableCell790});
            this.xrTableRow333.Name = "xrTableRow333";
            this.xrTableRow333.Weight = 1D;
            // 
            // xrTableCell787
            // 
            this.xrTableCell787.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell787.BorderWidth = 1.5F;
            this.xrTableCell787.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell787.Name = "xrTableCell787";
            this.xrTableCell787.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell787.StylePriority.UseBorders = false;
            this.xrTableCell787.StylePriority.UseBorderWidth = false;
            this.xrTableCell787.StylePriority.UseFont = false;
            this.xrTableCell787.StylePriority.UsePadding = false;
            this.xrTableCell787.StylePriority.UseTextAlignment = false;
            this.xrTableCell787.Text = "Calle:";
            this.xrTableCell787.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell787.Weight = 1.946617041073187D;
            // 
            // xrCellCalleReceptor
            // 
            this.xrCellCalleReceptor.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrCellCalleReceptor.Name = "xrCellCalleReceptor";
            this.xrCellCalleReceptor.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrCellCalleReceptor.StylePriority.UseFont = false;
            this.xrCellCalleReceptor.StylePriority.UsePadding = false;
            this.xrCellCalleReceptor.StylePriority.UseTextAlignment = false;
            this.xrCellCalleReceptor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCellCalleReceptor.Weight = 6.989771726518838D;
            // 
            // xrTableCell789
            // 
            this.xrTableCell789.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell789.Name = "xrTableCell789";
            this.xrTableCell789.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell789.StylePriority.UseFont = false;
            this.xrTableCell789.StylePriority.UsePadding = false;
            this.xrTableCell789.StylePriority.UseTextAlignment = false;
            this.xrTableCell789.Text = "Colonia:";
            this.xrTableCell789.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell789.Weight = 2.3448526614066134D;
            // 
            // xrTableCell790
            // 
            this.xrTableCell790.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell790.BorderWidth = 1.5F;
            this.xrTableCell790.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinDireccionDetallada.DireccionReceptor.Colonia")});
            this.xrTableCell790.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell790.Name = "xrTableCell790";
            this.xrTableCell790.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell790.StylePriority.UseBorders = false;
            this.xrTableCell790.StylePriority.UseBorderWidth = false;
            this.xrTableCell790.StylePriority.UseFont = false;
            this.xrTableCell790.StylePriority.UsePadding = false;
            this.xrTableCell790.StylePriority.UseTextAlignment = false;
            this.xrTableCell790.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell790.Weight = 3.7604138006833114D;
            // 
            // xrTableRow334
            // 
            this.xrTableRow334.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell791,
            this.xrTableCell792,
            this.xrTableCell793,
            this.xrTableCell794});
            this.xrTableRow334.Name = "xrTableRow334";
            this.xrTableRow334.Weight = 1D;
            // 
            // xrTableCell791
            // 
            this.xrTableCell791.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell791.BorderWidth = 1.5F;
            this.xrTableCell791.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell791.Name = "xrTableCell791";
            this.xrTableCell791.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell791.StylePriority.UseBorders = false;
            this.xrTableCell791.StylePriority.UseBorderWidth = false;
            this.xrTableCell791.StylePriority.UseFont = false;
            this.xrTableCell791.StylePriority.UsePadding = false;
            this.xrTableCell791.StylePriority.UseTextAlignment = false;
            this.xrTableCell791.Text = "Localidad:";
            this.xrTableCell791.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell791.Weight = 1.946617041073187D;
            // 
            // xrTableCell792
            // 
            this.xrTableCell792.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinDireccionDetallada.DireccionReceptor.Localidad")});
            this.xrTableCell792.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell792.Name = "xrTableCell792";
            this.xrTableCell792.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell792.StylePriority.UseFont = false;
            this.xrTableCell792.StylePriority.UsePadding = false;
            this.xrTableCell792.StylePriority.UseTextAlignment = false;
            this.xrTableCell792.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell792.Weight = 6.989772660918713D;
            // 
            // xrTableCell793
            // 
            this.xrTableCell793.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell793.Name = "xrTableCell793";
            this.xrTableCell793.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell793.StylePriority.UseFont = false;
            this.xrTableCell793.StylePriority.UsePadding = false;
            this.xrTableCell793.StylePriority.UseTextAlignment = false;
            this.xrTableCell793.Text = "Municipio:";
            this.xrTableCell793.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell793.Weight = 2.3448517270067386D;
            // 
            // xrTableCell794
            // 
            this.xrTableCell794.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell794.BorderWidth = 1.5F;
            this.xrTableCell794.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinDireccionDetallada.DireccionReceptor.Municipio")});
            this.xrTableCell794.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell794.Name = "xrTableCell794";
            this.xrTableCell794.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell794.StylePriority.UseBorders = false;
            this.xrTableCell794.StylePriority.UseBorderWidth = false;
            this.xrTableCell794.StylePriority.UseFont = false;
            this.xrTableCell794.StylePriority.UsePadding = false;
            this.xrTableCell794.StylePriority.UseTextAlignment = false;
            this.xrTableCell794.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell794.Weight = 3.7604138006833114D;
            // 
            // xrTableRow335
            // 
            this.xrTableRow335.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell795,
            this.xrTableCell796,
            this.xrTableCell797,
            this.xrTableCell798});
            this.xrTableRow335.Name = "xrTableRow335";
            this.xrTableRow335.Weight = 1D;
            // 
            // xrTableCell795
            // 
            this.xrTableCell795.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell795.BorderWidth = 1.5F;
            this.xrTableCell795.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell795.Name = "xrTableCell795";
            this.xrTableCell795.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell795.StylePriority.UseBorders = false;
            this.xrTableCell795.StylePriority.UseBorderWidth = false;
            this.xrTableCell795.StylePriority.UseFont = false;
            this.xrTableCell795.StylePriority.UsePadding = false;
            this.xrTableCell795.StylePriority.UseTextAlignment = false;
            this.xrTableCell795.Text = "C.P.:";
            this.xrTableCell795.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell795.Weight = 1.946617041073187D;
            // 
            // xrTableCell796
            // 
            this.xrTableCell796.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell796.BorderWidth = 1.5F;
            this.xrTableCell796.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinDireccionDetallada.DireccionReceptor.CodigoPostal")});
            this.xrTableCell796.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell796.Name = "xrTableCell796";
        }
    }
}
