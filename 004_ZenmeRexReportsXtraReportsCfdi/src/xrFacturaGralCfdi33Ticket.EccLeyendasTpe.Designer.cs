#pragma warning disable 1591
namespace ZenmeRex.Reports.XtraReports.Cfdi {
    using DevExpress.XtraReports.UI;
    
    public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Detail reports from Level 14 on start hidden and skip empty data.
        /// </summary>
        private void InitializeComponentPart5() {
            // 
            // xrTableCell136
            // 
            this.xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Total")});
            this.xrTableCell136.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell136.Multiline = true;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.StylePriority.UseFont = false;
            this.xrTableCell136.StylePriority.UseTextAlignment = false;
            this.xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell136.Weight = 1.8848054627797677D;
            // 
            // DetailEccComprobante
            // 
            this.DetailEccComprobante.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5,
            this.DetailEccComprobanteTraslado});
            this.DetailEccComprobante.DataSource = this.bindingSource1;
            this.DetailEccComprobante.Level = 0;
            this.DetailEccComprobante.Name = "DetailEccComprobante";
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable19});
            this.Detail5.HeightF = 120F;
            this.Detail5.Name = "Detail5";
            // 
            // xrTable19
            // 
            this.xrTable19.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(18.21133F, 0F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow70,
            this.xrTableRow73,
            this.xrTableRow74,
            this.xrTableRow75,
            this.xrTableRow76,
            this.xrTableRow77});
            this.xrTable19.SizeF = new System.Drawing.SizeF(775.3481F, 120F);
            this.xrTable19.StylePriority.UseBorders = false;
            // 
            // xrTableRow70
            // 
            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell138,
            this.xrTableCell139,
            this.xrTableCell142});
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 1D;
            // 
            // xrTableCell138
            // 
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StyleName = "xrControlStyleTitulos";
            this.xrTableCell138.Text = "Identificador";
            this.xrTableCell138.Weight = 1.0005714941422315D;
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.StyleName = "xrControlStyleTitulos";
            this.xrTableCell139.Text = "Fecha";
            this.xrTableCell139.Weight = 1.0005714941422315D;
            // 
            // xrTableCell142
            // 
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StyleName = "xrControlStyleTitulos";
            this.xrTableCell142.Text = "R.F.C.";
            this.xrTableCell142.Weight = 0.998857011715537D;
            // 
            // xrTableRow73
            // 
            this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell143,
            this.xrTableCell144,
            this.xrTableCell146});
            this.xrTableRow73.Name = "xrTableRow73";
            this.xrTableRow73.Weight = 1D;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Identificador")});
            this.xrTableCell143.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell143.Multiline = true;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StylePriority.UseFont = false;
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell143.Weight = 1.0005714941422315D;
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Fecha")});
            this.xrTableCell144.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StylePriority.UseFont = false;
            this.xrTableCell144.StylePriority.UseTextAlignment = false;
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell144.Weight = 1.0005714941422315D;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Rfc")});
            this.xrTableCell146.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell146.Multiline = true;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell146.Weight = 0.998857011715537D;
            // 
            // xrTableRow74
            // 
            this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell148,
            this.xrTableCell152,
            this.xrTableCell153});
            this.xrTableRow74.Name = "xrTableRow74";
            this.xrTableRow74.Weight = 1D;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.StyleName = "xrControlStyleTitulos";
            this.xrTableCell148.Text = "Clave de estación";
            this.xrTableCell148.Weight = 1.0005714941422315D;
            // 
            // xrTableCell152
            // 
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.StyleName = "xrControlStyleTitulos";
            this.xrTableCell152.Text = "Cantidad";
            this.xrTableCell152.Weight = 1.0005714941422315D;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.StyleName = "xrControlStyleTitulos";
            this.xrTableCell153.Text = "Nombre del combustible";
            this.xrTableCell153.Weight = 0.998857011715537D;
            // 
            // xrTableRow75
            // 
            this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell154,
            this.xrTableCell155,
            this.xrTableCell156});
            this.xrTableRow75.Name = "xrTableRow75";
            this.xrTableRow75.Weight = 1D;
            // 
            // xrTableCell154
            // 
            this.xrTableCell154.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.ClaveEstacion")});
            this.xrTableCell154.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.StylePriority.UseFont = false;
            this.xrTableCell154.StylePriority.UseTextAlignment = false;
            this.xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell154.Weight = 1.0005714941422315D;
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Cantidad")});
            this.xrTableCell155.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.StylePriority.UseFont = false;
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell155.Weight = 1.0005714941422315D;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.NombreCombustible")});
            this.xrTableCell156.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.StylePriority.UseFont = false;
            this.xrTableCell156.StylePriority.UseTextAlignment = false;
            this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell156.Weight = 0.998857011715537D;
            // 
            // xrTableRow76
            // 
            this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell157,
            this.xrTableCell158,
            this.xrTableCell159});
            this.xrTableRow76.Name = "xrTableRow76";
            this.xrTableRow76.Weight = 1D;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.StyleName = "xrControlStyleTitulos";
            this.xrTableCell157.Text = "Folio de operación";
            this.xrTableCell157.Weight = 1.0005714941422315D;
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.StyleName = "xrControlStyleTitulos";
            this.xrTableCell158.Text = "Valor unitario";
            this.xrTableCell158.Weight = 1.0005714941422315D;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.StyleName = "xrControlStyleTitulos";
            this.xrTableCell159.Text = "Importe";
            this.xrTableCell159.Weight = 0.998857011715537D;
            // 
            // xrTableRow77
            // 
            this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrTableCell162});
            this.xrTableRow77.Name = "xrTableRow77";
            this.xrTableRow77.Weight = 1D;
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.FolioOperacion")});
            this.xrTableCell160.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.StylePriority.UseFont = false;
            this.xrTableCell160.StylePriority.UseTextAlignment = false;
            this.xrTableCell160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell160.Weight = 1.0005714941422315D;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.ValorUnitario")});
            this.xrTableCell161.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.StylePriority.UseFont = false;
            this.xrTableCell161.StylePriority.UseTextAlignment = false;
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell161.Weight = 1.0005714941422315D;
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Importe")});
            this.xrTableCell162.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StylePriority.UseFont = false;
            this.xrTableCell162.StylePriority.UseTextAlignment = false;
            this.xrTableCell162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell162.Weight = 0.998857011715537D;
            // 
            // DetailEccComprobanteTraslado
            // 
            this.DetailEccComprobanteTraslado.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7,
            this.GroupHeader1});
            this.DetailEccComprobanteTraslado.DataSource = this.bindingSource1;
            this.DetailEccComprobanteTraslado.Level = 0;
            this.DetailEccComprobanteTraslado.Name = "DetailEccComprobanteTraslado";
            // 
            // Detail7
            // 
            this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable20});
            this.Detail7.HeightF = 20F;
            this.Detail7.Name = "Detail7";
            // 
            // xrTable20
            // 
            this.xrTable20.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(37.28898F, 0F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow79});
            this.xrTable20.SizeF = new System.Drawing.SizeF(756.2704F, 20F);
            this.xrTable20.StylePriority.UseBorders = false;
            // 
            // xrTableRow79
            // 
            this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell166,
            this.xrTableCell167,
            this.xrTableCell168});
            this.xrTableRow79.Name = "xrTableRow79";
            this.xrTableRow79.Weight = 1D;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Traslados.Impuesto")});
            this.xrTableCell166.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.StylePriority.UseFont = false;
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell166.Weight = 1.5D;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Traslados.TasaoCuota")});
            this.xrTableCell167.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StylePriority.UseFont = false;
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell167.Weight = 0.75000000000000011D;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.Conceptos.Traslados.Importe")});
            this.xrTableCell168.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.StylePriority.UseFont = false;
            this.xrTableCell168.StylePriority.UseTextAlignment = false;
            this.xrTableCell168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell168.Weight = 0.75000000000000011D;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable21});
            this.GroupHeader1.HeightF = 20F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable21
            // 
            this.xrTable21.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(37.28898F, 0F);
            this.xrTable21.Name = "xrTable21";
            this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow80});
            this.xrTable21.SizeF = new System.Drawing.SizeF(756.2704F, 20F);
            this.xrTable21.StylePriority.UseBorders = false;
            // 
            // xrTableRow80
            // 
            this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169,
            this.xrTableCell170,
            this.xrTableCell171});
            this.xrTableRow80.Name = "xrTableRow80";
            this.xrTableRow80.Weight = 1D;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.StyleName = "xrControlStyleTitulos";
            this.xrTableCell169.Text = "Impuesto";
            this.xrTableCell169.Weight = 1.5D;
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.StyleName = "xrControlStyleTitulos";
            this.xrTableCell170.Text = "Tasa";
            this.xrTableCell170.Weight = 0.75000000000000011D;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StyleName = "xrControlStyleTitulos";
            this.xrTableCell171.Text = "Importe";
            this.xrTableCell171.Weight = 0.75000000000000011D;
            // 
            // DetailDivisas
            // 
            this.DetailDivisas.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail8});
            this.DetailDivisas.DataSource = this.bindingSource1;
            this.DetailDivisas.Expanded = false;
            this.DetailDivisas.Level = 14;
            this.DetailDivisas.Name = "DetailDivisas";
            this.DetailDivisas.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailDivisas.Visible = false;
            // 
            // Detail8
            // 
            this.Detail8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrTable22});
            this.Detail8.HeightF = 68.99996F;
            this.Detail8.Name = "Detail8";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.000051F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(300.7034F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Complemento compra - venta de divisas";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable22
            // 
            this.xrTable22.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28.99984F);
            this.xrTable22.Name = "xrTable22";
            this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow78,
            this.xrTableRow81});
            this.xrTable22.SizeF = new System.Drawing.SizeF(300.7034F, 39.99999F);
            this.xrTable22.StylePriority.UseBorders = false;
            // 
            // xrTableRow78
            // 
            this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell163});
            this.xrTableRow78.Name = "xrTableRow78";
            this.xrTableRow78.Weight = 1D;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StyleName = "xrControlStyleTitulos";
            this.xrTableCell163.Text = "Tipo de operación";
            this.xrTableCell163.Weight = 4.523215024457033D;
            // 
            // xrTableRow81
            // 
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell164});
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.Weight = 1D;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Divisas.tipoOperacion")});
            this.xrTableCell164.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTableCell164.Multiline = true;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.StylePriority.UseFont = false;
            this.xrTableCell164.StylePriority.UseTextAlignment = false;
            this.xrTableCell164.Text = "xrTableCell164";
            this.xrTableCell164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell164.Weight = 4.523215024457033D;
            // 
            // DetailLeyendaFiscal
            // 
            this.DetailLeyendaFiscal.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9,
            this.GroupHeader4});
            this.DetailLeyendaFiscal.DataSource = this.bindingSource1;
            this.DetailLeyendaFiscal.Expanded = false;
            this.DetailLeyendaFiscal.Level = 15;
            this.DetailLeyendaFiscal.Name = "DetailLeyendaFiscal";
            this.DetailLeyendaFiscal.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailLeyendaFiscal.Visible = false;
            // 
            // Detail9
            // 
            this.Detail9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable24});
            this.Detail9.HeightF = 20F;
            this.Detail9.Name = "Detail9";
            // 
            // xrTable24
            // 
            this.xrTable24.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable24.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTable24.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable24.Name = "xrTable24";
            this.xrTable24.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow83});
            this.xrTable24.SizeF = new System.Drawing.SizeF(300.7032F, 20F);
            this.xrTable24.StylePriority.UseBorders = false;
            this.xrTable24.StylePriority.UseFont = false;
            this.xrTable24.StylePriority.UseTextAlignment = false;
            this.xrTable24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow83
            // 
            this.xrTableRow83.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell174,
            this.xrTableCell175,
            this.xrTableCell176});
            this.xrTableRow83.Name = "xrTableRow83";
            this.xrTableRow83.Weight = 1D;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeyendasFiscales.Leyenda.disposicionFiscal")});
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.Weight = 2.171064016741535D;
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeyendasFiscales.Leyenda.norma")});
            this.xrTableCell175.Multiline = true;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.Weight = 2.072567083477569D;
            // 
            // xrTableCell176
            // 
            this.xrTableCell176.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LeyendasFiscales.Leyenda.textoLeyenda")});
            this.xrTableCell176.Multiline = true;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.Weight = 3.2963671073138974D;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable23,
            this.xrLabel4});
            this.GroupHeader4.HeightF = 62.99993F;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xrTable23
            // 
            this.xrTable23.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.99993F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow82});
            this.xrTable23.SizeF = new System.Drawing.SizeF(300.7031F, 30F);
            this.xrTable23.StyleName = "xrControlStyleTitulos";
            this.xrTable23.StylePriority.UseBorders = false;
            // 
            // xrTableRow82
            // 
            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell165,
            this.xrTableCell172,
            this.xrTableCell173});
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.Weight = 1D;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.Multiline = true;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Text = "Disposición\r\nFiscal";
            this.xrTableCell165.Weight = 2.199800963783754D;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.Text = "Norma";
            this.xrTableCell172.Weight = 2.0999998402922193D;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.Text = "Leyenda";
            this.xrTableCell173.Weight = 3.3399985034724797D;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.0001F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(300.7034F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Complemento leyendas fiscales";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailPfic
            // 
            this.DetailPfic.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail10,
            this.GroupHeader5});
            this.DetailPfic.DataSource = this.bindingSource1;
            this.DetailPfic.Expanded = false;
            this.DetailPfic.Level = 16;
            this.DetailPfic.Name = "DetailPfic";
            this.DetailPfic.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailPfic.Visible = false;
            // 
            // Detail10
            // 
            this.Detail10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable26});
            this.Detail10.HeightF = 25F;
            this.Detail10.Name = "Detail10";
            // 
            // xrTable26
            // 
            this.xrTable26.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable26.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTable26.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable26.Name = "xrTable26";
            this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow85});
            this.xrTable26.SizeF = new System.Drawing.SizeF(300.7031F, 20F);
            this.xrTable26.StylePriority.UseBorders = false;
            this.xrTable26.StylePriority.UseFont = false;
            this.xrTable26.StylePriority.UseTextAlignment = false;
            this.xrTable26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow85
            // 
            this.xrTableRow85.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell180,
            this.xrTableCell181,
            this.xrTableCell182});
            this.xrTableRow85.Name = "xrTableRow85";
            this.xrTableRow85.Weight = 1D;
            // 
            // xrTableCell180
            // 
            this.xrTableCell180.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PFintegranteCoordinado.ClaveVehicular")});
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.Weight = 2.5100000000000002D;
            // 
            // xrTableCell181
            // 
            this.xrTableCell181.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PFintegranteCoordinado.Placa")});
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.Weight = 2.5100000000000002D;
            // 
            // xrTableCell182
            // 
            this.xrTableCell182.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PFintegranteCoordinado.RFCPF")});
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.Weight = 2.52D;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable25,
            this.xrLabel6});
            this.GroupHeader5.HeightF = 73.00002F;
            this.GroupHeader5.Name = "GroupHeader5";
            // 
            // xrTable25
            // 
            this.xrTable25.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.00002F);
            this.xrTable25.Name = "xrTable25";
            this.xrTable25.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow84});
            this.xrTable25.SizeF = new System.Drawing.SizeF(300.7031F, 40F);
            this.xrTable25.StyleName = "xrControlStyleTitulos";
            this.xrTable25.StylePriority.UseBorders = false;
            // 
            // xrTableRow84
            // 
            this.xrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell177,
            this.xrTableCell178,
            this.xrTableCell179});
            this.xrTableRow84.Name = "xrTableRow84";
            this.xrTableRow84.Weight = 1D;
            // 
            // xrTableCell177
            // 
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.Text = "Clave Vehicular";
            this.xrTableCell177.Weight = 2.5099998492558004D;
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.Text = "Placa";
            this.xrTableCell178.Weight = 2.5099999388838956D;
            // 
            // xrTableCell179
            // 
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.Text = "R.F.C. persona física";
            this.xrTableCell179.Weight = 2.5199999066845233D;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0.7032186F, 10.00002F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(299.9999F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Complemento para incluir leyendas fiscales";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailTpe
            // 
            this.DetailTpe.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11});
            this.DetailTpe.DataSource = this.bindingSource1;
            this.DetailTpe.Expanded = false;
            this.DetailTpe.Level = 17;
            this.DetailTpe.Name = "DetailTpe";
            this.DetailTpe.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailTpe.Visible = false;
            // 
            // Detail11
            // 
            this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.xrTable27});
            this.Detail11.HeightF = 143.0001F;
            this.Detail11.Name = "Detail11";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(786.981F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Complemento para el manejo de datos de Turista Pasajero Extranjero";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable27
            // 
            this.xrTable27.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable27.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 23.00008F);
            this.xrTable27.Name = "xrTable27";
            this.xrTable27.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow86,
            this.xrTableRow88,
            this.xrTableRow90,
            this.xrTableRow87,
            this.xrTableRow91,
            this.xrTableRow89});
            this.xrTable27.SizeF = new System.Drawing.SizeF(786.9809F, 120F);
            this.xrTable27.StylePriority.UseBorders = false;
            // 
            // xrTableRow86
            // 
            this.xrTableRow86.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell183,
            this.xrTableCell184});
            this.xrTableRow86.Name = "xrTableRow86";
            this.xrTableRow86.Weight = 1D;
            // 
            // xrTableCell183
            // 
            this.xrTableCell183.Name = "xrTableCell183";
            this.xrTableCell183.StyleName = "xrControlStyleTitulos";
            this.xrTableCell183.Text = "Fecha de tránsito";
            this.xrTableCell183.Weight = 3.7696085261106975D;
            // 
            // xrTableCell184
            // 
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.StyleName = "xrControlStyleTitulos";
            this.xrTableCell184.Text = "Tipo de tránsito";
            this.xrTableCell184.Weight = 3.7696085261106975D;
            // 
            // xrTableRow88
            // 
            this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell187,
            this.xrTableCell188});
            this.xrTableRow88.Name = "xrTableRow88";
            this.xrTableRow88.Weight = 1D;
            // 
            // xrTableCell187
            // 
            this.xrTableCell187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.fechadeTransito")});
            this.xrTableCell187.Multiline = true;
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.StylePriority.UseTextAlignment = false;
            this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell187.Weight = 3.7696085261106975D;
            // 
            // xrTableCell188
            // 
            this.xrTableCell188.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.TipoTransito")});
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.StylePriority.UseTextAlignment = false;
            this.xrTableCell188.Text = "xrTableCell188";
            this.xrTableCell188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell188.Weight = 3.7696085261106975D;
            // 
            // xrTableRow90
            // 
            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell185,
            this.xrTableCell199,
            this.xrTableCell200});
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 1D;
            // 
            // xrTableCell185
            // 
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.StyleName = "xrControlStyleTitulos";
            this.xrTableCell185.Text = "Vía";
            this.xrTableCell185.Weight = 2.510000450774715D;
            // 
            // xrTableCell199
            // 
            this.xrTableCell199.Name = "xrTableCell199";
            this.xrTableCell199.StyleName = "xrControlStyleTitulos";
            this.xrTableCell199.Text = "Tipo de Id";
            this.xrTableCell199.Weight = 2.510000450774715D;
            // 
            // xrTableCell200
            // 
            this.xrTableCell200.Name = "xrTableCell200";
            this.xrTableCell200.StyleName = "xrControlStyleTitulos";
            this.xrTableCell200.Text = "Número de Id";
            this.xrTableCell200.Weight = 2.5192161506719644D;
            // 
            // xrTableRow87
            // 
            this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell186,
            this.xrTableCell189,
            this.xrTableCell190});
            this.xrTableRow87.Name = "xrTableRow87";
            this.xrTableRow87.Weight = 1D;
            // 
            // xrTableCell186
            // 
            this.xrTableCell186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.Via")});
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.StylePriority.UseTextAlignment = false;
            this.xrTableCell186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell186.Weight = 2.510000450774715D;
            // 
            // xrTableCell189
            // 
            this.xrTableCell189.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.TipoId")});
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.StylePriority.UseTextAlignment = false;
            this.xrTableCell189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell189.Weight = 2.510000450774715D;
            // 
            // xrTableCell190
            // 
            this.xrTableCell190.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.NumeroId")});
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.StylePriority.UseTextAlignment = false;
            this.xrTableCell190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell190.Weight = 2.5192161506719644D;
            // 
            // xrTableRow91
            // 
            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell194,
            this.xrTableCell195,
            this.xrTableCell196});
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 1D;
            // 
            // xrTableCell194
            // 
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.StyleName = "xrControlStyleTitulos";
            this.xrTableCell194.Text = "Nacionalidad";
            this.xrTableCell194.Weight = 2.510000450774715D;
            // 
            // xrTableCell195
            // 
            this.xrTableCell195.Name = "xrTableCell195";
            this.xrTableCell195.StyleName = "xrControlStyleTitulos";
            this.xrTableCell195.Text = "Empresa de transporte";
            this.xrTableCell195.Weight = 2.510000450774715D;
            // 
            // xrTableCell196
            // 
            this.xrTableCell196.Name = "xrTableCell196";
            this.xrTableCell196.StyleName = "xrControlStyleTitulos";
            this.xrTableCell196.Text = "Id de transporte";
            this.xrTableCell196.Weight = 2.5192161506719644D;
            // 
            // xrTableRow89
            // 
            this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell191,
            this.xrTableCell192,
            this.xrTableCell193});
            this.xrTableRow89.Name = "xrTableRow89";
            this.xrTableRow89.Weight = 1D;
            // 
            // xrTableCell191
            // 
            this.xrTableCell191.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.Nacionalidad")});
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.StylePriority.UseTextAlignment = false;
            this.xrTableCell191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell191.Weight = 2.510000450774715D;
            // 
            // xrTableCell192
            // 
            this.xrTableCell192.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.EmpresaTransporte")});
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.StylePriority.UseTextAlignment = false;
            this.xrTableCell192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell192.Weight = 2.510000450774715D;
            // 
            // xrTableCell193
            // 
            this.xrTableCell193.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.IdTransporte")});
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.StylePriority.UseTextAlignment = false;
            this.xrTableCell193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell193.Weight = 2.5192161506719644D;
            // 
            // DetailSpei
            // 
            this.DetailSpei.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail12,
            this.GroupHeader6});
            this.DetailSpei.DataSource = this.bindingSource1;
            this.DetailSpei.Expanded = false;
            this.DetailSpei.Level = 18;
            this.DetailSpei.Name = "DetailSpei";
            this.DetailSpei.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailSpei.Visible = false;
            // 
            // Detail12
            // 
            this.Detail12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable28});
            this.Detail12.HeightF = 320F;
            this.Detail12.Name = "Detail12";
            // 
            // xrTable28
            // 
            this.xrTable28.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable28.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable28.Name = "xrTable28";
            this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow92,
            this.xrTableRow94,
            this.xrTableRow95,
            this.xrTableRow93,
            this.xrTableRow96,
            this.xrTableRow97,
            this.xrTableRow99,
            this.xrTableRow100,
            this.xrTableRow98,
            this.xrTableRow101,
            this.xrTableRow102,
            this.xrTableRow103,
            this.xrTableRow104,
            this.xrTableRow105,
            this.xrTableRow106,
            this.xrTableRow107});
            this.xrTable28.SizeF = new System.Drawing.SizeF(786.981F, 320F);
            this.xrTable28.StylePriority.UseBorders = false;
            // 
            // xrTableRow92
            // 
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell197,
            this.xrTableCell198,
            this.xrTableCell201});
            this.xrTableRow92.Name = "xrTableRow92";
            this.xrTableRow92.Weight = 1D;
            // 
            // xrTableCell197
            // 
            this.xrTableCell197.Name = "xrTableCell197";
            this.xrTableCell197.StyleName = "xrControlStyleTitulos";
            this.xrTableCell197.Text = "Fecha de operación";
            this.xrTableCell197.Weight = 2.5100002330964264D;
            // 
            // xrTableCell198
            // 
            this.xrTableCell198.Name = "xrTableCell198";
            this.xrTableCell198.StyleName = "xrControlStyleTitulos";
            this.xrTableCell198.Text = "Hora";
            this.xrTableCell198.Weight = 2.510000078043371D;
            // 
            // xrTableCell201
            // 
            this.xrTableCell201.Name = "xrTableCell201";
            this.xrTableCell201.StyleName = "xrControlStyleTitulos";
            this.xrTableCell201.Text = "Clave Spei";
            this.xrTableCell201.Weight = 2.519998857857026D;
            // 
            // xrTableRow94
            // 
            this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell205,
            this.xrTableCell206,
            this.xrTableCell207});
            this.xrTableRow94.Name = "xrTableRow94";
            this.xrTableRow94.Weight = 1D;
            // 
            // xrTableCell205
            // 
            this.xrTableCell205.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.FechaOperacion")});
            this.xrTableCell205.Multiline = true;
            this.xrTableCell205.Name = "xrTableCell205";
            this.xrTableCell205.StylePriority.UseTextAlignment = false;
            this.xrTableCell205.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell205.Weight = 2.5100002330964264D;
            // 
            // xrTableCell206
            // 
            this.xrTableCell206.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Hora")});
            this.xrTableCell206.Name = "xrTableCell206";
            this.xrTableCell206.StylePriority.UseTextAlignment = false;
            this.xrTableCell206.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell206.Weight = 2.510000078043371D;
            // 
            // xrTableCell207
            // 
            this.xrTableCell207.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.ClaveSPEI")});
            this.xrTableCell207.Name = "xrTableCell207";
            this.xrTableCell207.StylePriority.UseTextAlignment = false;
            this.xrTableCell207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell207.Weight = 2.519998857857026D;
            // 
            // xrTableRow95
            // 
            this.xrTableRow95.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell208,
            this.xrTableCell209,
            this.xrTableCell210});
            this.xrTableRow95.Name = "xrTableRow95";
            this.xrTableRow95.Weight = 1D;
            // 
            // xrTableCell208
            // 
            this.xrTableCell208.Name = "xrTableCell208";
            this.xrTableCell208.StyleName = "xrControlStyleTitulos";
            this.xrTableCell208.Text = "Sello";
            this.xrTableCell208.Weight = 2.5100002330964264D;
            // 
            // xrTableCell209
            // 
            this.xrTableCell209.Name = "xrTableCell209";
            this.xrTableCell209.StyleName = "xrControlStyleTitulos";
            this.xrTableCell209.Text = "Número de certificado";
            this.xrTableCell209.Weight = 2.510000078043371D;
            // 
            // xrTableCell210
            // 
            this.xrTableCell210.Name = "xrTableCell210";
            this.xrTableCell210.StyleName = "xrControlStyleTitulos";
            this.xrTableCell210.Text = "Cadena CDA";
            this.xrTableCell210.Weight = 2.519998857857026D;
            // 
            // xrTableRow93
            // 
            this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell202,
            this.xrTableCell203,
            this.xrTableCell204});
            this.xrTableRow93.Name = "xrTableRow93";
            this.xrTableRow93.Weight = 1D;
            // 
            // xrTableCell202
            // 
            this.xrTableCell202.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.sello")});
            this.xrTableCell202.Name = "xrTableCell202";
            this.xrTableCell202.StylePriority.UseTextAlignment = false;
        }
    }
}
#pragma warning restore 1591
