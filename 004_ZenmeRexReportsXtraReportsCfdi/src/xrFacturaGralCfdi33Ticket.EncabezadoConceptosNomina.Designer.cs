#pragma warning restore 1591

namespace ZenmeRex.Reports.XtraReports.Cfdi {
    using System;
    using DevExpress.XtraReports.UI;
    
    
    /// <summary>
    /// Summary description for xrFacturaGralCfdi33Ticket.
    /// </summary>
    public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart3() {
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailDonatariaH
            // 
            this.DetailDonatariaH.Expanded = false;
            this.DetailDonatariaH.HeightF = 13.29015F;
            this.DetailDonatariaH.Name = "DetailDonatariaH";
            this.DetailDonatariaH.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailDonatariaH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.DetailDonatariaH.Visible = false;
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
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseBorders = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 13.12501F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Visible = false;
            // 
            // xrTable11
            // 
            this.xrTable11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable11.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow54,
            this.xrTableRow53,
            this.xrTableRow49,
            this.xrTableRow50,
            this.xrTableRow2,
            this.xrTableRow45,
            this.xrTableRow46,
            this.xrTableRow48,
            this.xrTableRow71,
            this.xrTableRow72,
            this.xrTableRow310,
            this.xrTableRow311,
            this.xrTableRow312,
            this.xrTableRow313});
            this.xrTable11.SizeF = new System.Drawing.SizeF(280F, 224F);
            this.xrTable11.StylePriority.UseBorders = false;
            this.xrTable11.StylePriority.UseFont = false;
            this.xrTable11.StylePriority.UsePadding = false;
            this.xrTable11.StylePriority.UseTextAlignment = false;
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTituloEmpresa});
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1D;
            // 
            // cellTituloEmpresa
            // 
            this.cellTituloEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellTituloEmpresa.Name = "cellTituloEmpresa";
            this.cellTituloEmpresa.StyleName = "xrControlStyleTitulos";
            this.cellTituloEmpresa.Text = "cellTituloEmpresa";
            this.cellTituloEmpresa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTituloEmpresa.Weight = 9D;
            // 
            // xrTableRow53
            // 
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDatosEmpresa});
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1D;
            // 
            // cellDatosEmpresa
            // 
            this.cellDatosEmpresa.CanShrink = true;
            this.cellDatosEmpresa.Font = new System.Drawing.Font("Arial", 7F);
            this.cellDatosEmpresa.Multiline = true;
            this.cellDatosEmpresa.Name = "cellDatosEmpresa";
            this.cellDatosEmpresa.StyleName = "xrControlStyleContenido";
            this.cellDatosEmpresa.Text = "cellDatosEmpresa";
            this.cellDatosEmpresa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDatosEmpresa.Weight = 9D;
            // 
            // xrTableRow49
            // 
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell41});
            this.xrTableRow49.Name = "xrTableRow49";
            this.xrTableRow49.Weight = 1D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StyleName = "xrControlStyleTitulos";
            this.xrTableCell41.Text = "LUGAR DE EXPEDICIÓN";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell41.Weight = 9D;
            // 
            // xrTableRow50
            // 
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell65});
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 1D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.LugarExpedicion")});
            this.xrTableCell65.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.StyleName = "xrControlStyleContenido";
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell65.Weight = 9D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell5});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "xrControlStyleTitulos";
            this.xrTableCell3.Text = "SERIE";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 4.499999672437517D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StyleName = "xrControlStyleTitulos";
            this.xrTableCell5.Text = "FOLIO";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 4.500000327562483D;
            // 
            // xrTableRow45
            // 
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell116});
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Serie")});
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "xrControlStyleContenido";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 4.500000900796828D;
            // 
            // xrTableCell116
            // 
            this.xrTableCell116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Folio")});
            this.xrTableCell116.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.StyleName = "xrControlStyleContenido";
            this.xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell116.Weight = 4.499999099203172D;
            // 
            // xrTableRow46
            // 
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell118,
            this.xrTableCell10});
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 1D;
            // 
            // xrTableCell118
            // 
            this.xrTableCell118.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell118.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.StyleName = "xrControlStyleTitulos";
            this.xrTableCell118.Text = "FECHA";
            this.xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell118.Weight = 6D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StyleName = "xrControlStyleTitulos";
            this.xrTableCell10.Text = "TIPO";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 6D;
            // 
            // xrTableRow48
            // 
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell122,
            this.xrTableCellTipoComprobante});
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 1D;
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FechaExpedicion", "{0:yyyy-MM-ddTHH:mm:ss}")});
            this.xrTableCell122.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.StyleName = "xrControlStyleContenido";
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell122.Weight = 6D;
            // 
            // xrTableCellTipoComprobante
            // 
            this.xrTableCellTipoComprobante.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCellTipoComprobante.Name = "xrTableCellTipoComprobante";
            this.xrTableCellTipoComprobante.StyleName = "xrControlStyleContenido";
            this.xrTableCellTipoComprobante.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellTipoComprobante.Weight = 6D;
            // 
            // xrTableRow71
            // 
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell150});
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 1D;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell150.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StyleName = "xrControlStyleTitulos";
            this.xrTableCell150.Text = "FOLIO FISCAL";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell150.Weight = 12D;
            // 
            // xrTableRow72
            // 
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell151});
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 1D;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UUID")});
            this.xrTableCell151.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell151.Multiline = true;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StyleName = "xrControlStyleContenido";
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell151.Weight = 12D;
            // 
            // xrTableRow310
            // 
            this.xrTableRow310.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell36});
            this.xrTableRow310.Name = "xrTableRow310";
            this.xrTableRow310.Weight = 1D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StyleName = "xrControlStyleTitulos";
            this.xrTableCell36.Text = "SELLO DIGITAL DEL EMISOR";
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell36.Weight = 12D;
            // 
            // xrTableRow311
            // 
            this.xrTableRow311.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell37});
            this.xrTableRow311.Name = "xrTableRow311";
            this.xrTableRow311.Weight = 1D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Sello")});
            this.xrTableCell37.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StyleName = "xrControlStyleContenido";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell37.Weight = 12D;
            // 
            // xrTableRow312
            // 
            this.xrTableRow312.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell46});
            this.xrTableRow312.Name = "xrTableRow312";
            this.xrTableRow312.Weight = 1D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StyleName = "xrControlStyleTitulos";
            this.xrTableCell46.Text = "SELLO DIGITAL DEL SAT";
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell46.Weight = 12D;
            // 
            // xrTableRow313
            // 
            this.xrTableRow313.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell47});
            this.xrTableRow313.Name = "xrTableRow313";
            this.xrTableRow313.Weight = 1D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelloSat")});
            this.xrTableCell47.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.StyleName = "xrControlStyleContenido";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell47.Weight = 12D;
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
            this.xrTable7.SizeF = new System.Drawing.SizeF(280F, 16F);
            this.xrTable7.StyleName = "xrControlStyleContenido";
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellCantidad,
            this.xrCellDescripcion,
            this.xrCellPrecioUnitario,
            this.xrCellImporte});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrCellCantidad
            // 
            this.xrCellCantidad.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellCantidad.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Cantidad")});
            this.xrCellCantidad.Name = "xrCellCantidad";
            this.xrCellCantidad.StyleName = "xrControlStyleContenido";
            this.xrCellCantidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCellCantidad.Weight = 0.2800274102312106D;
            // 
            // xrCellDescripcion
            // 
            this.xrCellDescripcion.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellDescripcion.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Descripcion")});
            this.xrCellDescripcion.Multiline = true;
            this.xrCellDescripcion.Name = "xrCellDescripcion";
            this.xrCellDescripcion.StyleName = "xrControlStyleContenido";
            this.xrCellDescripcion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCellDescripcion.Weight = 1.5470393795852568D;
            // 
            // xrCellPrecioUnitario
            // 
            this.xrCellPrecioUnitario.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellPrecioUnitario.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.ValorUnitarioString")});
            this.xrCellPrecioUnitario.Name = "xrCellPrecioUnitario";
            this.xrCellPrecioUnitario.StyleName = "xrControlStyleContenido";
            this.xrCellPrecioUnitario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellPrecioUnitario.Weight = 0.5564662263374209D;
            // 
            // xrCellImporte
            // 
            this.xrCellImporte.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCellImporte.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.ImporteString")});
            this.xrCellImporte.Name = "xrCellImporte";
            this.xrCellImporte.StyleName = "xrControlStyleContenido";
            this.xrCellImporte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellImporte.Weight = 0.614732328268895D;
            // 
            // xrTable6
            // 
            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable6.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0.7032077F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.xrTable6.SizeF = new System.Drawing.SizeF(280F, 16F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell71,
            this.xrTableCell72});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell68.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StyleName = "xrControlStyleTitulos";
            this.xrTableCell68.Text = "Cant.";
            this.xrTableCell68.Weight = 0.2800929208722705D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell69.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StyleName = "xrControlStyleTitulos";
            this.xrTableCell69.Text = "Descripción";
            this.xrTableCell69.Weight = 1.547402171003498D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell71.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StyleName = "xrControlStyleTitulos";
            this.xrTableCell71.Text = "Precio";
            this.xrTableCell71.Weight = 0.5565959799554925D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell72.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StyleName = "xrControlStyleTitulos";
            this.xrTableCell72.Text = "Importe";
            this.xrTableCell72.Weight = 0.6148760382765877D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbLeyendaV});
            this.ReportFooter.HeightF = 27.37497F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lbLeyendaV
            // 
            this.lbLeyendaV.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbLeyendaV.CanShrink = true;
            this.lbLeyendaV.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeyendaV.LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 0F);
            this.lbLeyendaV.Multiline = true;
            this.lbLeyendaV.Name = "lbLeyendaV";
            this.lbLeyendaV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyendaV.SizeF = new System.Drawing.SizeF(279.2968F, 19.04166F);
            this.lbLeyendaV.StyleName = "xrControlStyleContenido";
            this.lbLeyendaV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrPageInfo1,
            this.lbTextoV});
            this.PageFooter.HeightF = 32.08336F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10.37499F, 16.04156F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(82.12499F, 11.50004F);
            this.xrLabel1.StyleName = "xrControlStyleContenido";
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Fecha de impresión:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrPageInfo1.Format = "{0:dddd, d\' de \'MMMM\' de \'yyyy H:mm:ss}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(104.125F, 16.04156F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(175.875F, 11.50004F);
            this.xrPageInfo1.StyleName = "xrControlStyleContenido";
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbTextoV
            // 
            this.lbTextoV.Font = new System.Drawing.Font("Trebuchet MS", 6F, System.Drawing.FontStyle.Bold);
            this.lbTextoV.LocationFloat = new DevExpress.Utils.PointFloat(3.289604F, 0F);
            this.lbTextoV.Name = "lbTextoV";
            this.lbTextoV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTextoV.SizeF = new System.Drawing.SizeF(276.7104F, 16.04167F);
            this.lbTextoV.StyleName = "xrControlStyleContenido";
            this.lbTextoV.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            this.lbTextoV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailNomina
            // 
            this.DetailNomina.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailNomina.DataSource = this.bindingSource1;
            this.DetailNomina.Expanded = false;
            this.DetailNomina.Level = 4;
            this.DetailNomina.Name = "DetailNomina";
            this.DetailNomina.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubDeduccion,
            this.xrSubPercepcion});
            this.Detail3.HeightF = 45.99995F;
            this.Detail3.Name = "Detail3";
            // 
            // xrSubDeduccion
            // 
            this.xrSubDeduccion.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99995F);
            this.xrSubDeduccion.Name = "xrSubDeduccion";
            this.xrSubDeduccion.ReportSource = new xrSubDeduccionesTicket();
            this.xrSubDeduccion.SizeF = new System.Drawing.SizeF(280.7032F, 23F);
            // 
            // xrSubPercepcion
            // 
            this.xrSubPercepcion.LocationFloat = new DevExpress.Utils.PointFloat(0.7032077F, 0F);
            this.xrSubPercepcion.Name = "xrSubPercepcion";
            this.xrSubPercepcion.ReportSource = new xrSubPercepcionesTicket();
            this.xrSubPercepcion.SizeF = new System.Drawing.SizeF(280F, 23F);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(LandaNia.Utils.CfdiDescriptor);
            // 
            // DetailEmpleado
            // 
            this.DetailEmpleado.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailEmpleadoLargo,
            this.DetailEmpleadoCorto});
            this.DetailEmpleado.DataSource = this.bindingSource1;
            this.DetailEmpleado.Expanded = false;
            this.DetailEmpleado.Level = 1;
            this.DetailEmpleado.Name = "DetailEmpleado";
            // 
            // DetailEmpleadoLargo
            // 
            this.DetailEmpleadoLargo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable13});
            this.DetailEmpleadoLargo.HeightF = 272F;
            this.DetailEmpleadoLargo.Name = "DetailEmpleadoLargo";
            // 
            // xrTable13
            // 
            this.xrTable13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable13.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 0F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow51,
            this.xrTableRow52,
            this.xrTableRow307,
            this.xrTableRow309,
            this.xrTableRow314,
            this.xrTableRow316,
            this.xrTableRow315,
            this.xrTableRow317,
            this.xrTableRow318,
            this.xrTableRow319,
            this.xrTableRow320,
            this.xrTableRow321,
            this.xrTableRow34,
            this.xrTableRow322,
            this.xrTableRow323,
            this.xrTableRow324,
            this.xrTableRow325});
            this.xrTable13.SizeF = new System.Drawing.SizeF(279.9999F, 272F);
            this.xrTable13.StylePriority.UseBorders = false;
            this.xrTable13.StylePriority.UseFont = false;
            this.xrTable13.StylePriority.UseTextAlignment = false;
            this.xrTable13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell31});
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 1D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StyleName = "xrControlStyleTitulos";
            this.xrTableCell31.StylePriority.UseBackColor = false;
            this.xrTableCell31.Text = "RECEPTOR";
            this.xrTableCell31.Weight = 5D;
            // 
            // xrTableRow52
            // 
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell49});
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.StyleName = "xrControlStyleTitulos";
            this.xrTableCell49.StylePriority.UseBackColor = false;
            this.xrTableCell49.Text = "Nombre";
            this.xrTableCell49.Weight = 5D;
            // 
            // xrTableRow307
            // 
            this.xrTableRow307.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell125});
            this.xrTableRow307.Name = "xrTableRow307";
            this.xrTableRow307.Weight = 1D;
            // 
            // xrTableCell125
            // 
            this.xrTableCell125.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")});
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.StyleName = "xrControlStyleContenido";
            this.xrTableCell125.Weight = 5D;
            // 
            // xrTableRow309
            // 
            this.xrTableRow309.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell131,
            this.xrTableCell132});
            this.xrTableRow309.Name = "xrTableRow309";
            this.xrTableRow309.Weight = 1D;
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.StyleName = "xrControlStyleTitulos";
            this.xrTableCell131.StylePriority.UseBackColor = false;
            this.xrTableCell131.Text = "RFC";
            this.xrTableCell131.Weight = 2.554735819498698D;
            // 
            // xrTableCell132
            // 
            this.xrTableCell132.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.StyleName = "xrControlStyleTitulos";
            this.xrTableCell132.StylePriority.UseBackColor = false;
            this.xrTableCell132.Text = "CURP";
            this.xrTableCell132.Weight = 2.445264180501302D;
            // 
            // xrTableRow314
            // 
            this.xrTableRow314.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell66,
            this.xrTableCell96});
            this.xrTableRow314.Name = "xrTableRow314";
            this.xrTableRow314.Weight = 1D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReceptorRfc")});
            this.xrTableCell66.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.StyleName = "xrControlStyleContenido";
            this.xrTableCell66.Weight = 2.554735819498698D;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Curp")});
            this.xrTableCell96.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.StyleName = "xrControlStyleContenido";
            this.xrTableCell96.Weight = 2.445264180501302D;
            // 
            // xrTableRow316
            // 
            this.xrTableRow316.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell123,
            this.xrTableCell126});
            this.xrTableRow316.Name = "xrTableRow316";
            this.xrTableRow316.Weight = 1D;
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.StyleName = "xrControlStyleTitulos";
            this.xrTableCell123.Text = "Núm. de empleado";
            this.xrTableCell123.Weight = 2.554735819498698D;
            // 
            // xrTableCell126
            // 
            this.xrTableCell126.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.StyleName = "xrControlStyleTitulos";
            this.xrTableCell126.Text = "NSS";
            this.xrTableCell126.Weight = 2.445264180501302D;
            // 
            // xrTableRow315
            // 
            this.xrTableRow315.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell755,
            this.xrTableCell756});
            this.xrTableRow315.Name = "xrTableRow315";
            this.xrTableRow315.Weight = 1D;
            // 
            // xrTableCell755
            // 
            this.xrTableCell755.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.NumEmpleado")});
            this.xrTableCell755.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell755.Name = "xrTableCell755";
            this.xrTableCell755.StyleName = "xrControlStyleContenido";
            this.xrTableCell755.StylePriority.UseBackColor = false;
            this.xrTableCell755.Weight = 2.554736328125D;
            // 
            // xrTableCell756
            // 
            this.xrTableCell756.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.NumSeguridadSocial")});
            this.xrTableCell756.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell756.Name = "xrTableCell756";
            this.xrTableCell756.StyleName = "xrControlStyleContenido";
            this.xrTableCell756.StylePriority.UseBackColor = false;
            this.xrTableCell756.Weight = 2.445263671875D;
            // 
            // xrTableRow317
            // 
            this.xrTableRow317.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell127,
            this.xrTableCell129});
            this.xrTableRow317.Name = "xrTableRow317";
            this.xrTableRow317.Weight = 1D;
            // 
            // xrTableCell127
            // 
            this.xrTableCell127.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell127.Name = "xrTableCell127";
            this.xrTableCell127.StyleName = "xrControlStyleTitulos";
            this.xrTableCell127.Text = "Puesto";
            this.xrTableCell127.Weight = 2.554736328125D;
            // 
            // xrTableCell129
            // 
            this.xrTableCell129.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.StyleName = "xrControlStyleTitulos";
            this.xrTableCell129.Text = "Departamento";
            this.xrTableCell129.Weight = 2.445263671875D;
            // 
            // xrTableRow318
            // 
            this.xrTableRow318.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell133,
            this.xrTableCell147});
            this.xrTableRow318.Name = "xrTableRow318";
            this.xrTableRow318.Weight = 1D;
            // 
            // xrTableCell133
            // 
            this.xrTableCell133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Puesto")});
            this.xrTableCell133.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.StyleName = "xrControlStyleContenido";
            this.xrTableCell133.Weight = 2.554736328125D;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Departamento")});
            this.xrTableCell147.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.StyleName = "xrControlStyleContenido";
            this.xrTableCell147.Weight = 2.445263671875D;
            // 
            // xrTableRow319
            // 
            this.xrTableRow319.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell149,
            this.xrTableCell729});
            this.xrTableRow319.Name = "xrTableRow319";
            this.xrTableRow319.Weight = 1D;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.StyleName = "xrControlStyleTitulos";
            this.xrTableCell149.Text = "Tipo de jornada";
            this.xrTableCell149.Weight = 2.554736328125D;
            // 
            // xrTableCell729
            // 
            this.xrTableCell729.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell729.Name = "xrTableCell729";
            this.xrTableCell729.StyleName = "xrControlStyleTitulos";
            this.xrTableCell729.Text = "Tipo de contrato";
            this.xrTableCell729.Weight = 2.445263671875D;
            // 
            // xrTableRow320
            // 
            this.xrTableRow320.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell730,
            this.xrTableCell752});
            this.xrTableRow320.Name = "xrTableRow320";
            this.xrTableRow320.Weight = 1D;
            // 
            // xrTableCell730
            // 
            this.xrTableCell730.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.TipoJornadaString")});
            this.xrTableCell730.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell730.Name = "xrTableCell730";
            this.xrTableCell730.StyleName = "xrControlStyleContenido";
            this.xrTableCell730.Weight = 2.554736328125D;
            // 
            // xrTableCell752
            // 
            this.xrTableCell752.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.TipoContratoString")});
            this.xrTableCell752.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell752.Name = "xrTableCell752";
            this.xrTableCell752.StyleName = "xrControlStyleContenido";
            this.xrTableCell752.Weight = 2.445263671875D;
            // 
            // xrTableRow321
            // 
            this.xrTableRow321.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell753,
            this.xrTableCell754});
            this.xrTableRow321.Name = "xrTableRow321";
            this.xrTableRow321.Weight = 1D;
            // 
            // xrTableCell753
            // 
            this.xrTableCell753.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell753.Name = "xrTableCell753";
            this.xrTableCell753.StyleName = "xrControlStyleTitulos";
            this.xrTableCell753.Text = "Días pagados";
            this.xrTableCell753.Weight = 2.554736328125D;
            // 
            // xrTableCell754
            // 
            this.xrTableCell754.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell754.Name = "xrTableCell754";
            this.xrTableCell754.StyleName = "xrControlStyleTitulos";
            this.xrTableCell754.Text = "Fecha de pago";
            this.xrTableCell754.Weight = 2.445263671875D;
            // 
            // xrTableRow34
            // 
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell121,
            this.xrTableCell757});
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 1D;
            // 
            // xrTableCell121
            // 
            this.xrTableCell121.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.NumDiasPagados")});
            this.xrTableCell121.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.StyleName = "xrControlStyleContenido";
            this.xrTableCell121.Weight = 2.554736328125D;
            // 
            // xrTableCell757
            // 
            this.xrTableCell757.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaPago", "{0:dd/MM/yyyy}")});
            this.xrTableCell757.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell757.Name = "xrTableCell757";
            this.xrTableCell757.StyleName = "xrControlStyleContenido";
            this.xrTableCell757.Weight = 2.445263671875D;
            // 
            // xrTableRow322
            // 
            this.xrTableRow322.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell758,
            this.xrTableCell759});
            this.xrTableRow322.Name = "xrTableRow322";
            this.xrTableRow322.Weight = 1D;
            // 
            // xrTableCell758
            // 
            this.xrTableCell758.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell758.Name = "xrTableCell758";
            this.xrTableCell758.StyleName = "xrControlStyleTitulos";
            this.xrTableCell758.Text = "Inicio de pago";
            this.xrTableCell758.Weight = 2.554736328125D;
            // 
            // xrTableCell759
            // 
            this.xrTableCell759.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell759.Name = "xrTableCell759";
            this.xrTableCell759.StyleName = "xrControlStyleTitulos";
            this.xrTableCell759.Text = "Fin de pago";
            this.xrTableCell759.Weight = 2.445263671875D;
            // 
            // xrTableRow323
            // 
            this.xrTableRow323.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell760,
            this.xrTableCell761});
            this.xrTableRow323.Name = "xrTableRow323";
            this.xrTableRow323.Weight = 1D;
            // 
            // xrTableCell760
            // 
            this.xrTableCell760.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaInicialPago", "{0:dd/MM/yyyy}")});
            this.xrTableCell760.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell760.Name = "xrTableCell760";
            this.xrTableCell760.StyleName = "xrControlStyleContenido";
            this.xrTableCell760.Weight = 2.554736328125D;
            // 
            // xrTableCell761
            // 
            this.xrTableCell761.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaFinalPago", "{0:dd/MM/yyyy}")});
            this.xrTableCell761.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell761.Name = "xrTableCell761";
            this.xrTableCell761.StyleName = "xrControlStyleContenido";
            this.xrTableCell761.Weight = 2.445263671875D;
            // 
            // xrTableRow324
            // 
            this.xrTableRow324.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell762});
            this.xrTableRow324.Name = "xrTableRow324";
            this.xrTableRow324.Weight = 1D;
            // 
            // xrTableCell762
            // 
            this.xrTableCell762.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell762.Name = "xrTableCell762";
            this.xrTableCell762.StyleName = "xrControlStyleTitulos";
            this.xrTableCell762.Text = "Cuenta Bancaria";
            this.xrTableCell762.Weight = 5D;
            // 
            // xrTableRow325
            // 
            this.xrTableRow325.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell763});
            this.xrTableRow325.Name = "xrTableRow325";
            this.xrTableRow325.Weight = 1D;
        }
    }
}

#pragma warning restore 1591
