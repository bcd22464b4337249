namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix {
    
    public partial class xrFacturaGralCfdi33SAP : DevExpress.XtraReports.UI.XtraReport {
        
        #region Designer generated code

        private void InitializeComponentPart6() {
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCURPC,
            this.xrFechaPagoC,
            this.xrPeriodoPagoC});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1;
            // 
            // xrCURPC
            // 
            this.xrCURPC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaPago", "{0:dd/MM/yyyy}")});
            this.xrCURPC.Name = "xrCURPC";
            this.xrCURPC.StylePriority.UseTextAlignment = false;
            this.xrCURPC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCURPC.Weight = 3;
            // 
            // xrFechaPagoC
            // 
            this.xrFechaPagoC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaInicialPago", "{0:dd/MM/yyyy}")});
            this.xrFechaPagoC.Name = "xrFechaPagoC";
            this.xrFechaPagoC.StylePriority.UseTextAlignment = false;
            this.xrFechaPagoC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFechaPagoC.Weight = 3;
            // 
            // xrPeriodoPagoC
            // 
            this.xrPeriodoPagoC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaFinalPago", "{0:dd/MM/yyyy}")});
            this.xrPeriodoPagoC.Name = "xrPeriodoPagoC";
            this.xrPeriodoPagoC.StylePriority.UseTextAlignment = false;
            this.xrPeriodoPagoC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPeriodoPagoC.Weight = 3;
            // 
            // DetailCliente
            // 
            this.DetailCliente.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.DetailReceptorDireccion});
            this.DetailCliente.DataSource = this.bindingSource1;
            this.DetailCliente.Expanded = false;
            this.DetailCliente.Level = 3;
            this.DetailCliente.Name = "DetailCliente";
            this.DetailCliente.Visible = false;
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.Detail1.HeightF = 100F;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable4
            // 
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
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell48});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell48.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.StyleName = "xrControlStyleTitulos";
            this.xrTableCell48.StylePriority.UseBorders = false;
            this.xrTableCell48.Text = "RECEPTOR";
            this.xrTableCell48.Weight = 3;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell55,
            this.xrTableCell53});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.StyleName = "xrControlStyleTitulos";
            this.xrTableCell55.StylePriority.UseBorders = false;
            this.xrTableCell55.Text = "Nombre o Razón Social";
            this.xrTableCell55.Weight = 1.966910459470207D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.StyleName = "xrControlStyleTitulos";
            this.xrTableCell53.StylePriority.UseBorders = false;
            this.xrTableCell53.Text = "RFC";
            this.xrTableCell53.Weight = 1.0330895405297922D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")});
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 1.966910459470207D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Rfc")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 1.0330895405297922D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell6.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StyleName = "xrControlStyleTitulos";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "Uso del CFDI";
            this.xrTableCell6.Weight = 2.999999999999999D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UsoCFDI")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.Weight = 2.999999999999999D;
            // 
            // DetailReceptorDireccion
            // 
            this.DetailReceptorDireccion.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail75});
            this.DetailReceptorDireccion.Level = 0;
            this.DetailReceptorDireccion.Name = "DetailReceptorDireccion";
            // 
            // Detail75
            // 
            this.Detail75.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable15});
            this.Detail75.HeightF = 44.79167F;
            this.Detail75.Name = "Detail75";
            // 
            // xrTable15
            // 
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
            // 
            // xrTableRow309
            // 
            this.xrTableRow309.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell37});
            this.xrTableRow309.Name = "xrTableRow309";
            this.xrTableRow309.Weight = 1;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell37.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell37.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StyleName = "xrControlStyleTitulos";
            this.xrTableCell37.StylePriority.UseBorders = false;
            this.xrTableCell37.Text = "Domicilio";
            this.xrTableCell37.Weight = 3;
            // 
            // xrTableRow307
            // 
            this.xrTableRow307.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell46});
            this.xrTableRow307.Name = "xrTableRow307";
            this.xrTableRow307.Weight = 1;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinReceptorDireccion.Direccion")});
            this.xrTableCell46.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseFont = false;
            this.xrTableCell46.Weight = 3;
            // 
            // DetailDonatariaV
            // 
            this.DetailDonatariaV.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
            this.DetailDonatariaV.DataSource = this.bindingSource1;
            this.DetailDonatariaV.Expanded = false;
            this.DetailDonatariaV.Level = 1;
            this.DetailDonatariaV.Name = "DetailDonatariaV";
            this.DetailDonatariaV.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail4
            // 
            this.Detail4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable10});
            this.Detail4.HeightF = 90.6235F;
            this.Detail4.Name = "Detail4";
            this.Detail4.StylePriority.UseBorders = false;
            // 
            // xrTable10
            // 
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
            // 
            // xrTableRow36
            // 
            this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell112,
            this.xrTableCell114});
            this.xrTableRow36.Name = "xrTableRow36";
            this.xrTableRow36.Weight = 1;
            // 
            // xrTableCell112
            // 
            this.xrTableCell112.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell112.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell112.StyleName = "xrControlStyleTitulos";
            this.xrTableCell112.Text = "FECHA DE AUTORIZACIÓN";
            this.xrTableCell112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell112.Weight = 3.8536181640625D;
            // 
            // xrTableCell114
            // 
            this.xrTableCell114.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell114.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.StyleName = "xrControlStyleTitulos";
            this.xrTableCell114.Text = "NO. DE AUTORIZACIÓN";
            this.xrTableCell114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell114.Weight = 3.688489074707031D;
            // 
            // xrTableRow41
            // 
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell113,
            this.xrTableCell115});
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 1;
            // 
            // xrTableCell113
            // 
            this.xrTableCell113.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoDonataria.fechaAutorizacion", "{0:dd/MM/yyyy}")});
            this.xrTableCell113.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell113.Multiline = true;
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.StylePriority.UseFont = false;
            this.xrTableCell113.StylePriority.UseTextAlignment = false;
            this.xrTableCell113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell113.Weight = 3.8536181640625D;
            // 
            // xrTableCell115
            // 
            this.xrTableCell115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoDonataria.noAutorizacion")});
            this.xrTableCell115.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell115.Multiline = true;
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.StylePriority.UseFont = false;
            this.xrTableCell115.StylePriority.UseTextAlignment = false;
            this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell115.Weight = 3.688489074707031D;
            // 
            // xrTableRow42
            // 
            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell117});
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 1;
            // 
            // xrTableCell117
            // 
            this.xrTableCell117.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell117.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.StyleName = "xrControlStyleTitulos";
            this.xrTableCell117.Text = "LEYENDA";
            this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell117.Weight = 7.542107238769531D;
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell119});
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1;
            // 
            // xrTableCell119
            // 
            this.xrTableCell119.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoDonataria.leyenda")});
            this.xrTableCell119.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell119.Multiline = true;
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.StylePriority.UseFont = false;
            this.xrTableCell119.StylePriority.UseTextAlignment = false;
            this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell119.Weight = 7.542107238769531D;
            // 
            // GroupFooterV
            // 
            this.GroupFooterV.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable115,
            this.xrTable8});
            this.GroupFooterV.HeightF = 225.9162F;
            this.GroupFooterV.KeepTogether = true;
            this.GroupFooterV.Level = 1;
            this.GroupFooterV.Name = "GroupFooterV";
            // 
            // xrTable115
            // 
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
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrCellTotalIva0});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell21.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell21.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseBackColor = false;
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "Gravado en Tasa 0%:";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell21.Weight = 2.636120264953452D;
            // 
            // xrCellTotalIva0
            // 
            this.xrCellTotalIva0.BackColor = System.Drawing.Color.Transparent;
            this.xrCellTotalIva0.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCellTotalIva0.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCellTotalIva0.Name = "xrCellTotalIva0";
            this.xrCellTotalIva0.StyleName = "xrControlStyleTitulos";
            this.xrCellTotalIva0.StylePriority.UseBorders = false;
            this.xrCellTotalIva0.StylePriority.UseFont = false;
            this.xrCellTotalIva0.StylePriority.UseTextAlignment = false;
            this.xrCellTotalIva0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellTotalIva0.Weight = 5.144610643426907D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.xrCellTotalIva16});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell28.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseFont = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.Text = "Gravado en Tasa 16%";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell28.Weight = 2.636120332755402D;
            // 
            // xrCellTotalIva16
            // 
            this.xrCellTotalIva16.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCellTotalIva16.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCellTotalIva16.Name = "xrCellTotalIva16";
            this.xrCellTotalIva16.StylePriority.UseBorders = false;
            this.xrCellTotalIva16.StylePriority.UseFont = false;
            this.xrCellTotalIva16.StylePriority.UseTextAlignment = false;
            this.xrCellTotalIva16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellTotalIva16.Weight = 5.144610558643206D;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell99,
            this.xrTableCell132});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell99.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.StylePriority.UseBorders = false;
            this.xrTableCell99.StylePriority.UseFont = false;
            this.xrTableCell99.StylePriority.UseTextAlignment = false;
            this.xrTableCell99.Text = "Descuento:";
            this.xrTableCell99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell99.Weight = 2.636120332755402D;
            // 
            // xrTableCell132
            // 
            this.xrTableCell132.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Descuento", "{0:c2}")});
            this.xrTableCell132.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.StyleName = "xrControlStyleTitulos";
            this.xrTableCell132.StylePriority.UseBorders = false;
            this.xrTableCell132.StylePriority.UseFont = false;
            this.xrTableCell132.StylePriority.UseTextAlignment = false;
            this.xrTableCell132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell132.Weight = 5.144610558643206D;
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell133,
            this.xrTableCell729});
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Weight = 1;
            // 
            // xrTableCell133
            // 
            this.xrTableCell133.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell133.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.StylePriority.UseBorders = false;
            this.xrTableCell133.StylePriority.UseFont = false;
            this.xrTableCell133.StylePriority.UseTextAlignment = false;
            this.xrTableCell133.Text = "Subtotal:";
            this.xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell133.Weight = 2.636120332755402D;
            // 
            // xrTableCell729
            // 
            this.xrTableCell729.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell729.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.SubTotal", "{0:c2}")});
            this.xrTableCell729.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell729.Name = "xrTableCell729";
            this.xrTableCell729.StylePriority.UseBorders = false;
            this.xrTableCell729.StylePriority.UseFont = false;
            this.xrTableCell729.StylePriority.UseTextAlignment = false;
            this.xrTableCell729.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell729.Weight = 5.144610558643206D;
            // 
            // xrTableRow315
            // 
            this.xrTableRow315.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell730,
            this.xrCellTotalIva});
            this.xrTableRow315.Name = "xrTableRow315";
            this.xrTableRow315.Weight = 1;
            // 
            // xrTableCell730
            // 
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
            // 
            // xrCellTotalIva
            // 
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
            // 
            // xrTableRow318
            // 
            this.xrTableRow318.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell831,
            this.xrCellTotalIeps});
            this.xrTableRow318.Name = "xrTableRow318";
            this.xrTableRow318.Weight = 1;
            // 
            // xrTableCell831
            // 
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
            // 
            // xrCellTotalIeps
            // 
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
            // 
            // xrTableRow316
            // 
            this.xrTableRow316.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell825,
            this.xrTableCell826});
            this.xrTableRow316.Name = "xrTableRow316";
            this.xrTableRow316.Weight = 1;
            // 
            // xrTableCell825
            // 
            this.xrTableCell825.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell825.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell825.Name = "xrTableCell825";
            this.xrTableCell825.StylePriority.UseBorders = false;
            this.xrTableCell825.StylePriority.UseFont = false;
            this.xrTableCell825.StylePriority.UseTextAlignment = false;
            this.xrTableCell825.Text = "Total";
            this.xrTableCell825.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell825.Weight = 4.056319346451135D;
            // 
            // xrTableCell826
            // 
            this.xrTableCell826.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell826.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Total", "{0:c2}")});
            this.xrTableCell826.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell826.Name = "xrTableCell826";
            this.xrTableCell826.StylePriority.UseBorders = false;
            this.xrTableCell826.StylePriority.UseFont = false;
            this.xrTableCell826.StylePriority.UseTextAlignment = false;
            this.xrTableCell826.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell826.Weight = 7.943680653548866D;
            // 
            // xrTable8
            // 
            this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable8.BorderWidth = 1.5F;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(3.289606F, 5.5413F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow27,
            this.xrTableRow29,
            this.xrTableRow28,
            this.xrTableRow44,
            this.xrTableRow31,
            this.xrTableRow10});
            this.xrTable8.SizeF = new System.Drawing.SizeF(472.9136F, 130F);
            this.xrTable8.StylePriority.UseBorders = false;
            this.xrTable8.StylePriority.UseBorderWidth = false;
            this.xrTable8.StylePriority.UsePadding = false;
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell95});
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 1;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell14.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell14.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBackColor = false;
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "Método de Pago:";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell14.Weight = 1.4755078546087783D;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell95.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell95.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MetodoPago")});
            this.xrTableCell95.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.StyleName = "xrControlStyleTitulos";
            this.xrTableCell95.StylePriority.UseBorders = false;
            this.xrTableCell95.StylePriority.UseFont = false;
            this.xrTableCell95.StylePriority.UseTextAlignment = false;
            this.xrTableCell95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell95.Weight = 6.305223053771582D;
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrCellCuentaPago});
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell18.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Cuenta de Pago:";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell18.Weight = 1.4755078251979499D;
            // 
            // xrCellCuentaPago
            // 
            this.xrCellCuentaPago.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCellCuentaPago.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AddendaDrateLinTaurus.CuentaPago")});
            this.xrCellCuentaPago.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCellCuentaPago.Name = "xrCellCuentaPago";
            this.xrCellCuentaPago.StylePriority.UseBorders = false;
            this.xrCellCuentaPago.StylePriority.UseFont = false;
            this.xrCellCuentaPago.StylePriority.UseTextAlignment = false;
            this.xrCellCuentaPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCellCuentaPago.Weight = 6.305223066200657D;
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrCellRegimenFiscal});
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell17.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "Régimen Fiscal:";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell17.Weight = 1.4755078251979499D;
            // 
            // xrCellRegimenFiscal
            // 
            this.xrCellRegimenFiscal.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCellRegimenFiscal.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCellRegimenFiscal.Name = "xrCellRegimenFiscal";
            this.xrCellRegimenFiscal.StyleName = "xrControlStyleTitulos";
            this.xrCellRegimenFiscal.StylePriority.UseBorders = false;
            this.xrCellRegimenFiscal.StylePriority.UseFont = false;
            this.xrCellRegimenFiscal.StylePriority.UseTextAlignment = false;
            this.xrCellRegimenFiscal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCellRegimenFiscal.Weight = 6.305223066200657D;
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell33,
            this.xrTableCell34});
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell33.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.StylePriority.UseFont = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.Text = "Forma de Pago:";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell33.Weight = 1.4755078251979499D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FormaPago")});
            this.xrTableCell34.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.StylePriority.UseFont = false;
            this.xrTableCell34.StylePriority.UseTextAlignment = false;
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell34.Weight = 6.305223066200657D;
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.cellTotalPagarLetra});
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell20.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBackColor = false;
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "Cant. con letra:";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell20.Weight = 1.475507154597168D;
            // 
            // cellTotalPagarLetra
            // 
            this.cellTotalPagarLetra.BackColor = System.Drawing.Color.Transparent;
            this.cellTotalPagarLetra.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.cellTotalPagarLetra.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellTotalPagarLetra.Name = "cellTotalPagarLetra";
            this.cellTotalPagarLetra.StyleName = "xrControlStyleTitulos";
            this.cellTotalPagarLetra.StylePriority.UseBorders = false;
            this.cellTotalPagarLetra.StylePriority.UseFont = false;
            this.cellTotalPagarLetra.StylePriority.UseTextAlignment = false;
            this.cellTotalPagarLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellTotalPagarLetra.Weight = 6.305223349597907D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell101,
            this.lbTextoCompV});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell101.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.StylePriority.UseBorders = false;
            this.xrTableCell101.StylePriority.UseFont = false;
            this.xrTableCell101.StylePriority.UseTextAlignment = false;
            this.xrTableCell101.Text = "Descripción:";
            this.xrTableCell101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell101.Weight = 2.2663393716924145D;
            // 
            // lbTextoCompV
            // 
            this.lbTextoCompV.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbTextoCompV.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTextoCompV.Name = "lbTextoCompV";
            this.lbTextoCompV.StylePriority.UseBorders = false;
            this.lbTextoCompV.StylePriority.UseFont = false;
            this.lbTextoCompV.StylePriority.UseTextAlignment = false;
            this.lbTextoCompV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.lbTextoCompV.Weight = 9.733660628307586D;
            // 
            // ghCabeceraV
            // 
            this.ghCabeceraV.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelHeaderV});
            this.ghCabeceraV.HeightF = 324.1307F;
            this.ghCabeceraV.Name = "ghCabeceraV";
            this.ghCabeceraV.RepeatEveryPage = true;
            // 
            // DetailArtSerV
            // 
            this.DetailArtSerV.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6,
            this.GroupHeader3,
            this.GroupFooterFacturaGlobal,
            this.GFCondicionesPago,
            this.GroupFooter1});
            this.DetailArtSerV.DataSource = this.bindingSource1;
            this.DetailArtSerV.Level = 4;
            this.DetailArtSerV.Name = "DetailArtSerV";
            this.DetailArtSerV.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.Detail6.HeightF = 20F;
            this.Detail6.Name = "Detail6";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.GroupHeader3.HeightF = 37.99998F;
            this.GroupHeader3.Level = 1;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
        }
        #endregion
    }
}
