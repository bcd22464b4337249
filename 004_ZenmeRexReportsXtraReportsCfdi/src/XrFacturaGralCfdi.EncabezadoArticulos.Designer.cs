#region

using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting;

#endregion

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class XrFacturaGralCfdi : DevExpress.XtraReports.UI.XtraReport
    {
        #region Propiedades

        #endregion

        #region Cuerpo

        #endregion

        #region Footer

        #endregion

        #region Metodos Privados

        #endregion

        #region Shared Designs



        #endregion

        #region Code Desing



        #endregion

        #region CodeHorizontal

        #endregion



        private void InitializeComponentPart3()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.BottomMargin.HeightF = 21F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseBorders = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbTextoH
            // 
            this.lbTextoH.Font = new System.Drawing.Font("Trebuchet MS", 6F, System.Drawing.FontStyle.Bold);
            this.lbTextoH.LocationFloat = new DevExpress.Utils.PointFloat(2.0003F, 0F);
            this.lbTextoH.Name = "lbTextoH";
            this.lbTextoH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTextoH.SizeF = new System.Drawing.SizeF(648.9164F, 16.04167F);
            this.lbTextoH.StylePriority.UseFont = false;
            this.lbTextoH.StylePriority.UseTextAlignment = false;
            this.lbTextoH.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            this.lbTextoH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 51.12508F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Visible = false;
            // 
            // xrPanelHeaderV
            // 
            this.xrPanelHeaderV.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrTableSucursalV,
                this.xrTable14,
                this.xrTable13,
                this.xrTable11,
                this.xrpbLogoV});
            this.xrPanelHeaderV.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanelHeaderV.Name = "xrPanelHeaderV";
            this.xrPanelHeaderV.SizeF = new System.Drawing.SizeF(760.9999F, 191.0058F);
            // 
            // xrTableSucursalV
            // 
            this.xrTableSucursalV.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableSucursalV.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrTableSucursalV.LocationFloat = new DevExpress.Utils.PointFloat(363.7084F, 11.0419F);
            this.xrTableSucursalV.Name = "xrTableSucursalV";
            this.xrTableSucursalV.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableSucursalV.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow53,
                this.xrTableRow54});
            this.xrTableSucursalV.SizeF = new System.Drawing.SizeF(164.3332F, 50F);
            this.xrTableSucursalV.StylePriority.UseBorders = false;
            this.xrTableSucursalV.StylePriority.UseFont = false;
            this.xrTableSucursalV.StylePriority.UsePadding = false;
            this.xrTableSucursalV.StylePriority.UseTextAlignment = false;
            this.xrTableSucursalV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow53
            // 
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell132});
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1;
            // 
            // xrTableCell132
            // 
            this.xrTableCell132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteGeneral.TituloSucursal")});
            this.xrTableCell132.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell132.Multiline = true;
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell132.StyleName = "xrControlStyleTitulos";
            this.xrTableCell132.Text = "xrTableCell132";
            this.xrTableCell132.Weight = 3;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell129});
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1;
            // 
            // xrTableCell129
            // 
            this.xrTableCell129.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteGeneral.DatosSucursal")});
            this.xrTableCell129.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell129.Multiline = true;
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell129.StylePriority.UseFont = false;
            this.xrTableCell129.StylePriority.UsePadding = false;
            this.xrTableCell129.StylePriority.UseTextAlignment = false;
            this.xrTableCell129.Text = "xrTableCell129";
            this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell129.Weight = 3;
            // 
            // xrTable14
            // 
            this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(152F, 11.0419F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow51,
                this.xrTableRow52});
            this.xrTable14.SizeF = new System.Drawing.SizeF(205.2084F, 50F);
            this.xrTable14.StylePriority.UseBorders = false;
            this.xrTable14.StylePriority.UsePadding = false;
            this.xrTable14.StylePriority.UseTextAlignment = false;
            this.xrTable14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell128});
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 1;
            // 
            // xrTableCell128
            // 
            this.xrTableCell128.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteGeneral.TituloEmpresa")});
            this.xrTableCell128.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell128.Multiline = true;
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.StyleName = "xrControlStyleTitulos";
            this.xrTableCell128.Text = "xrTableCell128";
            this.xrTableCell128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell128.Weight = 3.7604138051747623;
            // 
            // xrTableRow52
            // 
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell131});
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1;
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteGeneral.DatosEmpresa")});
            this.xrTableCell131.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell131.Multiline = true;
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell131.StylePriority.UseFont = false;
            this.xrTableCell131.StylePriority.UsePadding = false;
            this.xrTableCell131.StylePriority.UseTextAlignment = false;
            this.xrTableCell131.Text = "xrTableCell131";
            this.xrTableCell131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell131.Weight = 3.7604138051747623;
            // 
            // xrTable13
            // 
            this.xrTable13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(152F, 146.3963F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow49,
                this.xrTableRow50});
            this.xrTable13.SizeF = new System.Drawing.SizeF(602.7913F, 38.60947F);
            this.xrTable13.StylePriority.UseBorders = false;
            this.xrTable13.StylePriority.UsePadding = false;
            this.xrTable13.StylePriority.UseTextAlignment = false;
            this.xrTable13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow49
            // 
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell123,
                this.xrTableCell147,
                this.xrTableCell126});
            this.xrTableRow49.Name = "xrTableRow49";
            this.xrTableRow49.Weight = 1;
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell123.BorderWidth = 1F;
            this.xrTableCell123.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.StyleName = "xrControlStyleTitulos";
            this.xrTableCell123.Text = "SELLO DIGITAL DEL EMISOR";
            this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell123.Weight = 1.4883621797644124;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.StylePriority.UseBorders = false;
            this.xrTableCell147.Weight = 0.038754521277567721;
            // 
            // xrTableCell126
            // 
            this.xrTableCell126.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell126.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.StyleName = "xrControlStyleTitulos";
            this.xrTableCell126.Text = "SELLO DIGITAL DEL SAT";
            this.xrTableCell126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell126.Weight = 1.4728832989580198;
            // 
            // xrTableRow50
            // 
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell125,
                this.xrTableCell149,
                this.xrTableCell127});
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 1;
            // 
            // xrTableCell125
            // 
            this.xrTableCell125.BorderWidth = 1F;
            this.xrTableCell125.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteGeneral.SelloDigitalEmisor")});
            this.xrTableCell125.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell125.Multiline = true;
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell125.StylePriority.UseBorderWidth = false;
            this.xrTableCell125.StylePriority.UseFont = false;
            this.xrTableCell125.StylePriority.UsePadding = false;
            this.xrTableCell125.StylePriority.UseTextAlignment = false;
            this.xrTableCell125.Text = "xrTableCell125";
            this.xrTableCell125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell125.Weight = 1.4883621797644124;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.StylePriority.UseBorders = false;
            this.xrTableCell149.Weight = 0.03875452127756773;
            // 
            // xrTableCell127
            // 
            this.xrTableCell127.BorderWidth = 1F;
            this.xrTableCell127.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteGeneral.SelloDigitalSat")});
            this.xrTableCell127.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell127.Multiline = true;
            this.xrTableCell127.Name = "xrTableCell127";
            this.xrTableCell127.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTableCell127.StylePriority.UseBorderWidth = false;
            this.xrTableCell127.StylePriority.UseFont = false;
            this.xrTableCell127.StylePriority.UsePadding = false;
            this.xrTableCell127.StylePriority.UseTextAlignment = false;
            this.xrTableCell127.Text = "xrTableCell127";
            this.xrTableCell127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell127.Weight = 1.4728832989580198;
            // 
            // xrTable11
            // 
            this.xrTable11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(539.7498F, 11.0419F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow44,
                this.xrTableRow45,
                this.xrTableRow46,
                this.xrTableRow48,
                this.xrTableRow71,
                this.xrTableRow72});
            this.xrTable11.SizeF = new System.Drawing.SizeF(215.0416F, 131.25F);
            this.xrTable11.StylePriority.UseBorders = false;
            this.xrTable11.StylePriority.UsePadding = false;
            this.xrTable11.StylePriority.UseTextAlignment = false;
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(198)))), ((int)(((byte)(208)))));
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell120});
            this.xrTableRow44.Font = new System.Drawing.Font("Times New Roman", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.StylePriority.UseBackColor = false;
            this.xrTableRow44.StylePriority.UseFont = false;
            this.xrTableRow44.Weight = 1;
            // 
            // xrTableCell120
            // 
            this.xrTableCell120.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell120.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.StyleName = "xrControlStyleTitulos";
            this.xrTableCell120.Text = "FOLIO INTERNO";
            this.xrTableCell120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell120.Weight = 3;
            // 
            // xrTableRow45
            // 
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell116});
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 1;
            // 
            // xrTableCell116
            // 
            this.xrTableCell116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteGeneral.FolioInterno")});
            this.xrTableCell116.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.StylePriority.UseFont = false;
            this.xrTableCell116.StylePriority.UseTextAlignment = false;
            this.xrTableCell116.Text = "xrTableCell116";
            this.xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell116.Weight = 3;
            // 
            // xrTableRow46
            // 
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell118});
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 1;
            // 
            // xrTableCell118
            // 
            this.xrTableCell118.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell118.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.StyleName = "xrControlStyleTitulos";
            this.xrTableCell118.Text = "FECHA";
            this.xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell118.Weight = 3;
            // 
            // xrTableRow48
            // 
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell122});
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 1;
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteGeneral.FechaComprobante")});
            this.xrTableCell122.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.StylePriority.UseFont = false;
            this.xrTableCell122.StylePriority.UseTextAlignment = false;
            this.xrTableCell122.Text = "xrTableCell122";
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell122.Weight = 3;
            // 
            // xrTableRow71
            // 
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell150});
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 1;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell150.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StyleName = "xrControlStyleTitulos";
            this.xrTableCell150.Text = "FOLIO FISCAL";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell150.Weight = 3;
            // 
            // xrTableRow72
            // 
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell151});
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 1;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteGeneral.FolioFiscal")});
            this.xrTableCell151.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell151.Multiline = true;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StylePriority.UseFont = false;
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.Text = "xrTableCell151";
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell151.Weight = 3;
            // 
            // xrpbLogoV
            // 
            this.xrpbLogoV.LocationFloat = new DevExpress.Utils.PointFloat(3.288905F, 11.0419F);
            this.xrpbLogoV.Name = "xrpbLogoV";
            this.xrpbLogoV.SizeF = new System.Drawing.SizeF(137.5F, 166.7917F);
            this.xrpbLogoV.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // DetailArtSerH
            // 
            this.DetailArtSerH.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.tableArticulos});
            this.DetailArtSerH.HeightF = 24.20832F;
            this.DetailArtSerH.Name = "DetailArtSerH";
            // 
            // tableArticulos
            // 
            this.tableArticulos.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableArticulos.EvenStyleName = "xrControlStyleEven";
            this.tableArticulos.Font = new System.Drawing.Font("Arial", 6.75F);
            this.tableArticulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableArticulos.Name = "tableArticulos";
            this.tableArticulos.OddStyleName = "xrControlStyleOdd";
            this.tableArticulos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tableArticulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow2});
            this.tableArticulos.SizeF = new System.Drawing.SizeF(1004.708F, 24.20832F);
            this.tableArticulos.StylePriority.UseBorders = false;
            this.tableArticulos.StylePriority.UseFont = false;
            this.tableArticulos.StylePriority.UsePadding = false;
            this.tableArticulos.StylePriority.UseTextAlignment = false;
            this.tableArticulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell4,
                this.xrTableCell5,
                this.xrTableCell6,
                this.xrTableCell8,
                this.xrTableCell7,
                this.xrTableCell9});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Codigo")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.2988606154548319;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell5.Weight = 0.23068820856257166;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Descripcion")});
            this.xrTableCell6.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.xrTableCell6.Weight = 1.9427996550132645;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Unidad")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.47672374259304645;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.PrecioUnitario")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.48651125488558805;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Importe")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 0.5096071938589866;
            // 
            // drFactura
            // 
            this.drFactura.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.DetailArtSerH,
                this.GroupHeaderH});
            this.drFactura.DataMember = "ArticulosTable";
            this.drFactura.DataSource = this.dsXml1;
            this.drFactura.Expanded = false;
            this.drFactura.Level = 3;
            this.drFactura.Name = "drFactura";
            // 
            // GroupHeaderH
            // 
            this.GroupHeaderH.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.tableTitulos});
            this.GroupHeaderH.HeightF = 15F;
            this.GroupHeaderH.Name = "GroupHeaderH";
            // 
            // tableTitulos
            // 
            this.tableTitulos.BackColor = System.Drawing.Color.Transparent;
            this.tableTitulos.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableTitulos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.tableTitulos.LocationFloat = new DevExpress.Utils.PointFloat(0.7081349F, 0F);
            this.tableTitulos.Name = "tableTitulos";
            this.tableTitulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow1});
            this.tableTitulos.SizeF = new System.Drawing.SizeF(1003.884F, 15F);
            this.tableTitulos.StylePriority.UseBackColor = false;
            this.tableTitulos.StylePriority.UseBorders = false;
            this.tableTitulos.StylePriority.UseFont = false;
            this.tableTitulos.StylePriority.UseTextAlignment = false;
            this.tableTitulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1,
                this.xrTableCell2,
                this.xrTableCell3,
                this.xrTableCell10,
                this.xrTableCell11,
                this.xrTableCell12});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "xrControlStyleTitulos";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Text = "Código";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.29886056306987985;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "xrControlStyleTitulos";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "Cantidad";
            this.xrTableCell2.Weight = 0.22846342813006568;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "xrControlStyleTitulos";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Text = "Descripción";
            this.xrTableCell3.Weight = 1.9448501272739762;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StyleName = "xrControlStyleTitulos";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.Text = "UDM";
            this.xrTableCell10.Weight = 0.4768975817208136;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StyleName = "xrControlStyleTitulos";
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.Text = "Precio unitario";
            this.xrTableCell11.Weight = 0.48735387317650175;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StyleName = "xrControlStyleTitulos";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.Text = "Importe";
            this.xrTableCell12.Weight = 0.5096887674219343;
            // 
            // dsXml1
            // 
            this.dsXml1.DataSetName = "dsXml";
            this.dsXml1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable7.EvenStyleName = "xrControlStyleEven";
            this.xrTable7.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(3.288913F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.OddStyleName = "xrControlStyleOdd";
            this.xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow19});
            this.xrTable7.SizeF = new System.Drawing.SizeF(753.9221F, 26.04166F);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UsePadding = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell73,
                this.xrTableCell74,
                this.xrTableCell75,
                this.xrTableCell76,
                this.xrTableCell77,
                this.xrTableCell78});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell73.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Codigo")});
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.Text = "xrTableCell4";
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell73.Weight = 0.2646897520958042;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad")});
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StylePriority.UseBorders = false;
            this.xrTableCell74.StylePriority.UseTextAlignment = false;
            this.xrTableCell74.Text = "xrTableCell5";
            this.xrTableCell74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell74.Weight = 0.27159906995853997;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell75.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Descripcion")});
            this.xrTableCell75.Multiline = true;
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.StylePriority.UseBorders = false;
            this.xrTableCell75.StylePriority.UseTextAlignment = false;
            this.xrTableCell75.Text = "xrTableCell6";
            this.xrTableCell75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell75.Weight = 1.8985998923763872;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Unidad")});
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StylePriority.UseBorders = false;
            this.xrTableCell76.StylePriority.UseTextAlignment = false;
            this.xrTableCell76.Text = "xrTableCell8";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell76.Weight = 0.4793913144004207;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.PrecioUnitario")});
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StylePriority.UseBorders = false;
            this.xrTableCell77.StylePriority.UseTextAlignment = false;
            this.xrTableCell77.Text = "xrTableCell7";
            this.xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell77.Weight = 0.49116416525482737;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Importe")});
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.StylePriority.UseBorders = false;
            this.xrTableCell78.StylePriority.UseTextAlignment = false;
            this.xrTableCell78.Text = "xrTableCell9";
            this.xrTableCell78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell78.Weight = 0.5030526387278837;
            // 
            // xrTable6
            // 
            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(3.288905F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow18});
            this.xrTable6.SizeF = new System.Drawing.SizeF(754.792F, 15F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell67,
                this.xrTableCell68,
                this.xrTableCell69,
                this.xrTableCell70,
                this.xrTableCell71,
                this.xrTableCell72});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell67.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell67.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.StyleName = "xrControlStyleTitulos";
            this.xrTableCell67.StylePriority.UseBorders = false;
            this.xrTableCell67.StylePriority.UseTextAlignment = false;
            this.xrTableCell67.Text = "Código";
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell67.Weight = 0.2647517423273946;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StyleName = "xrControlStyleTitulos";
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.Text = "Cantidad";
            this.xrTableCell68.Weight = 0.27166274113109184;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StyleName = "xrControlStyleTitulos";
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.Text = "Descripción";
            this.xrTableCell69.Weight = 1.8962380181758534;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StyleName = "xrControlStyleTitulos";
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.Text = "UDM";
            this.xrTableCell70.Weight = 0.47895099398698446;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StyleName = "xrControlStyleTitulos";
            this.xrTableCell71.StylePriority.UseBorders = false;
            this.xrTableCell71.Text = "Precio unitario";
            this.xrTableCell71.Weight = 0.49071325700742773;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StyleName = "xrControlStyleTitulos";
            this.xrTableCell72.Text = "Importe";
            this.xrTableCell72.Weight = 0.5070957332499839;
            // 
            // lbTextoCompH
            // 
            this.lbTextoCompH.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTextoCompH.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lbTextoCompH.LocationFloat = new DevExpress.Utils.PointFloat(0F, 177.4582F);
            this.lbTextoCompH.Multiline = true;
            this.lbTextoCompH.Name = "lbTextoCompH";
            this.lbTextoCompH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbTextoCompH.SizeF = new System.Drawing.SizeF(560.9578F, 23.54178F);
            this.lbTextoCompH.StylePriority.UseBorders = false;
            this.lbTextoCompH.StylePriority.UseFont = false;
            this.lbTextoCompH.StylePriority.UsePadding = false;
            this.lbTextoCompH.StylePriority.UseTextAlignment = false;
            this.lbTextoCompH.Text = "DescripcionComprobante";
            this.lbTextoCompH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            // 
            // brQrH
            // 
            this.brQrH.AutoModule = true;
            this.brQrH.LocationFloat = new DevExpress.Utils.PointFloat(794F, 3.000005F);
            this.brQrH.Module = 3.5F;
            this.brQrH.Name = "brQrH";
            this.brQrH.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.brQrH.ShowText = false;
            this.brQrH.SizeF = new System.Drawing.SizeF(210.7083F, 210F);
            this.brQrH.StylePriority.UsePadding = false;
            this.brQrH.StylePriority.UseTextAlignment = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version5;
            this.brQrH.Symbology = qrCodeGenerator1;
            this.brQrH.Text = "?re=XAXX010101000&rr=XAXX010101000&tt=1234567890.123456&id=ad662d33-6934-459c-a1" +
    "28-BDf0393f0f44";
            this.brQrH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(565.2888F, 2.250036F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(224.7112F, 11.54167F);
            this.xrLabel5.StyleName = "xrControlStyleTitulos";
            this.xrLabel5.Text = "TOTAL";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbLeyendaH
            // 
            this.lbLeyendaH.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbLeyendaH.Font = new System.Drawing.Font("Trebuchet MS", 7F);
            this.lbLeyendaH.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        }
    }
}
