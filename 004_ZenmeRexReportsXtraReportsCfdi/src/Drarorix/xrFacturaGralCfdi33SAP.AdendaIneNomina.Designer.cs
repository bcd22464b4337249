#pragma warning disable 1591

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    partial class xrFacturaGralCfdi33SAP
    {
		#region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart15()
        {
            this.xrTableCell535.Weight = 1.0002878899942098D;
            // 
            // GroupHeader30
            // 
            this.GroupHeader30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable96});
            this.GroupHeader30.HeightF = 49.99997F;
            this.GroupHeader30.Name = "GroupHeader30";
            // 
            // xrTable96
            // 
            xrTable96.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable96.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999593F);
            xrTable96.Name = "xrTable96";
            xrTable96.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow199,
            xrTableRow201});
            xrTable96.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            xrTable96.StyleName = "xrControlStyleTitulos";
            xrTable96.StylePriority.UseBorders = false;
            // 
            // xrTableRow199
            // 
            this.xrTableRow199.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell525});
            this.xrTableRow199.Name = "xrTableRow199";
            this.xrTableRow199.Weight = 1D;
            // 
            // xrTableCell525
            // 
            this.xrTableCell525.Name = "xrTableCell525";
            this.xrTableCell525.Text = "Monto total de cargos o descuentos";
            this.xrTableCell525.Weight = 7.540041198730469;
            // 
            // xrTableRow201
            // 
            this.xrTableRow201.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell526,
            this.xrTableCell527,
            this.xrTableCell528});
            this.xrTableRow201.Name = "xrTableRow201";
            this.xrTableRow201.Weight = 1D;
            // 
            // xrTableCell526
            // 
            this.xrTableCell526.Name = "xrTableCell526";
            this.xrTableCell526.Text = "Cargo o descuento";
            this.xrTableCell526.Weight = 2.513000044446388;
            // 
            // xrTableCell527
            // 
            this.xrTableCell527.Name = "xrTableCell527";
            this.xrTableCell527.Text = "Tipo";
            this.xrTableCell527.Weight = 2.5129999692803864D;
            // 
            // xrTableCell528
            // 
            this.xrTableCell528.Name = "xrTableCell528";
            this.xrTableCell528.Text = "Monto";
            this.xrTableCell528.Weight = 2.5140411850036949D;
            // 
            // DetailAdendaADO
            // 
            this.DetailAdendaADO.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail60});
            this.DetailAdendaADO.DataSource = this.bindingSource1;
            this.DetailAdendaADO.Expanded = false;
            this.DetailAdendaADO.Level = 30;
            this.DetailAdendaADO.Name = "DetailAdendaADO";
            this.DetailAdendaADO.Visible = false;
            // 
            // Detail60
            // 
            this.Detail60.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable98});
            this.Detail60.HeightF = 85.00001F;
            this.Detail60.Name = "Detail60";
            // 
            // xrTable98
            // 
            this.xrTable98.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable98.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable98.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999593F);
            this.xrTable98.Name = "xrTable98";
            this.xrTable98.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow203,
            this.xrTableRow279,
            this.xrTableRow281});
            this.xrTable98.SizeF = new System.Drawing.SizeF(786.981F, 75F);
            this.xrTable98.StylePriority.UseBorders = false;
            this.xrTable98.StylePriority.UseFont = false;
            this.xrTable98.StylePriority.UseTextAlignment = false;
            this.xrTable98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow203
            // 
            this.xrTableRow203.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell536});
            this.xrTableRow203.Name = "xrTableRow203";
            this.xrTableRow203.Weight = 1D;
            // 
            // xrTableCell536
            // 
            this.xrTableCell536.Name = "xrTableCell536";
            this.xrTableCell536.StyleName = "xrControlStyleTitulos";
            this.xrTableCell536.Text = "Addenda ADO";
            this.xrTableCell536.Weight = 7.47794189453125D;
            // 
            // xrTableRow279
            // 
            this.xrTableRow279.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell537,
            this.xrTableCell539});
            this.xrTableRow279.Name = "xrTableRow279";
            this.xrTableRow279.Weight = 1D;
            // 
            // xrTableCell537
            // 
            this.xrTableCell537.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell537.Name = "xrTableCell537";
            this.xrTableCell537.StyleName = "xrControlStyleTitulos";
            this.xrTableCell537.StylePriority.UseBorders = false;
            this.xrTableCell537.Text = "Tipo";
            this.xrTableCell537.Weight = 3.738970947265625D;
            // 
            // xrTableCell539
            // 
            this.xrTableCell539.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell539.Name = "xrTableCell539";
            this.xrTableCell539.StyleName = "xrControlStyleTitulos";
            this.xrTableCell539.StylePriority.UseBorders = false;
            this.xrTableCell539.Text = "Valor";
            this.xrTableCell539.Weight = 3.738970947265625D;
            // 
            // xrTableRow281
            // 
            this.xrTableRow281.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTipoADO,
            this.xrTableCellValorADO});
            this.xrTableRow281.Name = "xrTableRow281";
            this.xrTableRow281.Weight = 1D;
            // 
            // xrTableCellTipoADO
            // 
            this.xrTableCellTipoADO.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCellTipoADO.Name = "xrTableCellTipoADO";
            this.xrTableCellTipoADO.StylePriority.UseBorders = false;
            this.xrTableCellTipoADO.Weight = 3.738970947265625D;
            // 
            // xrTableCellValorADO
            // 
            this.xrTableCellValorADO.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCellValorADO.Name = "xrTableCellValorADO";
            this.xrTableCellValorADO.StylePriority.UseBorders = false;
            this.xrTableCellValorADO.Weight = 3.738970947265625D;
            // 
            // DetailINE
            // 
            this.DetailINE.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail61,
            this.DetailIneEntidad});
            this.DetailINE.DataSource = this.bindingSource1;
            this.DetailINE.Expanded = false;
            this.DetailINE.Level = 31;
            this.DetailINE.Name = "DetailINE";
            this.DetailINE.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail61
            // 
            this.Detail61.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable99});
            this.Detail61.HeightF = 75F;
            this.Detail61.KeepTogether = true;
            this.Detail61.Name = "Detail61";
            // 
            // xrTable99
            // 
            this.xrTable99.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable99.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable99.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable99.Name = "xrTable99";
            this.xrTable99.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow286,
            this.xrTableRow282,
            this.xrTableRow283});
            this.xrTable99.SizeF = new System.Drawing.SizeF(786.981F, 75F);
            this.xrTable99.StylePriority.UseBorders = false;
            this.xrTable99.StylePriority.UseFont = false;
            this.xrTable99.StylePriority.UseTextAlignment = false;
            this.xrTable99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow286
            // 
            this.xrTableRow286.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell725});
            this.xrTableRow286.Name = "xrTableRow286";
            this.xrTableRow286.Weight = 1D;
            // 
            // xrTableCell725
            // 
            this.xrTableCell725.Name = "xrTableCell725";
            this.xrTableCell725.StyleName = "xrControlStyleTitulos";
            this.xrTableCell725.Text = "Complemento INE";
            this.xrTableCell725.Weight = 3D;
            // 
            // xrTableRow282
            // 
            this.xrTableRow282.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell538,
            this.xrTableCell540,
            this.xrTableCell541});
            this.xrTableRow282.Name = "xrTableRow282";
            this.xrTableRow282.Weight = 1D;
            // 
            // xrTableCell538
            // 
            this.xrTableCell538.Name = "xrTableCell538";
            this.xrTableCell538.StyleName = "xrControlStyleTitulos";
            this.xrTableCell538.Text = "Tipo de proceso";
            this.xrTableCell538.Weight = 1D;
            // 
            // xrTableCell540
            // 
            this.xrTableCell540.Name = "xrTableCell540";
            this.xrTableCell540.StyleName = "xrControlStyleTitulos";
            this.xrTableCell540.Text = "Tipo de comité";
            this.xrTableCell540.Weight = 1D;
            // 
            // xrTableCell541
            // 
            this.xrTableCell541.Name = "xrTableCell541";
            this.xrTableCell541.StyleName = "xrControlStyleTitulos";
            this.xrTableCell541.Text = "Identificador de contabilidad INE";
            this.xrTableCell541.Weight = 1D;
            // 
            // xrTableRow283
            // 
            this.xrTableRow283.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell542,
            this.xrTableCell543,
            this.xrTableCell544});
            this.xrTableRow283.Name = "xrTableRow283";
            this.xrTableRow283.Weight = 1D;
            // 
            // xrTableCell542
            // 
            this.xrTableCell542.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.TipoProceso")});
            this.xrTableCell542.Name = "xrTableCell542";
            this.xrTableCell542.Weight = 1D;
            // 
            // xrTableCell543
            // 
            this.xrTableCell543.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.TipoComiteString")});
            this.xrTableCell543.Name = "xrTableCell543";
            this.xrTableCell543.Weight = 1D;
            // 
            // xrTableCell544
            // 
            this.xrTableCell544.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.IdContabilidad")});
            this.xrTableCell544.Name = "xrTableCell544";
            this.xrTableCell544.Weight = 1D;
            // 
            // DetailIneEntidad
            // 
            this.DetailIneEntidad.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail62,
            this.GroupHeader31,
            this.GroupFooter3});
            this.DetailIneEntidad.DataSource = this.bindingSource1;
            this.DetailIneEntidad.Level = 0;
            this.DetailIneEntidad.Name = "DetailIneEntidad";
            // 
            // Detail62
            // 
            this.Detail62.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable102});
            this.Detail62.HeightF = 25F;
            this.Detail62.Name = "Detail62";
            // 
            // xrTable102
            // 
            this.xrTable102.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable102.EvenStyleName = "xrControlStyleEven";
            this.xrTable102.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable102.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable102.Name = "xrTable102";
            this.xrTable102.OddStyleName = "xrControlStyleOdd";
            this.xrTable102.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow288});
            this.xrTable102.SizeF = new System.Drawing.SizeF(786.981F, 25F);
            this.xrTable102.StylePriority.UseBorders = false;
            this.xrTable102.StylePriority.UseFont = false;
            this.xrTable102.StylePriority.UseTextAlignment = false;
            this.xrTable102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow288
            // 
            this.xrTableRow288.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell723,
            this.xrTableCell724,
            this.xrTableCell727});
            this.xrTableRow288.Name = "xrTableRow288";
            this.xrTableRow288.Weight = 1D;
            // 
            // xrTableCell723
            // 
            this.xrTableCell723.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.Entidad.claveString")});
            this.xrTableCell723.Name = "xrTableCell723";
            this.xrTableCell723.Weight = 1.0021709088929378D;
            // 
            // xrTableCell724
            // 
            this.xrTableCell724.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.Entidad.AmbitoString")});
            this.xrTableCell724.Name = "xrTableCell724";
            this.xrTableCell724.Weight = 1.0018659962708405D;
            // 
            // xrTableCell727
            // 
            this.xrTableCell727.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ine11.Entidad.idContabilidad")});
            this.xrTableCell727.Name = "xrTableCell727";
            this.xrTableCell727.Weight = 1.0020184833749233D;
            // 
            // GroupHeader31
            // 
            this.GroupHeader31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable100});
            this.GroupHeader31.HeightF = 50F;
            this.GroupHeader31.Name = "GroupHeader31";
            // 
            // xrTable100
            // 
            this.xrTable100.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable100.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable100.Name = "xrTable100";
            this.xrTable100.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow285,
            this.xrTableRow284});
            this.xrTable100.SizeF = new System.Drawing.SizeF(786.981F, 50F);
            this.xrTable100.StyleName = "xrControlStyleTitulos";
            this.xrTable100.StylePriority.UseBorders = false;
            // 
            // xrTableRow285
            // 
            this.xrTableRow285.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell722});
            this.xrTableRow285.Name = "xrTableRow285";
            this.xrTableRow285.Weight = 1D;
            // 
            // xrTableCell722
            // 
            this.xrTableCell722.Name = "xrTableCell722";
            this.xrTableCell722.Text = "Datos entidad";
            this.xrTableCell722.Weight = 3D;
            // 
            // xrTableRow284
            // 
            this.xrTableRow284.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell710,
            this.xrTableCell712,
            this.xrTableCell714});
            this.xrTableRow284.Name = "xrTableRow284";
            this.xrTableRow284.Weight = 1D;
            // 
            // xrTableCell710
            // 
            this.xrTableCell710.Name = "xrTableCell710";
            this.xrTableCell710.Text = "Clave";
            this.xrTableCell710.Weight = 1D;
            // 
            // xrTableCell712
            // 
            this.xrTableCell712.Name = "xrTableCell712";
            this.xrTableCell712.Text = "Ámbito";
            this.xrTableCell712.Weight = 1D;
            // 
            // xrTableCell714
            // 
            this.xrTableCell714.Name = "xrTableCell714";
            this.xrTableCell714.Text = "Identificador de contabilidad";
            this.xrTableCell714.Weight = 1D;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.HeightF = 10.41667F;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // DetailHorasExtra
            // 
            this.DetailHorasExtra.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail63,
            this.GroupHeader32});
            this.DetailHorasExtra.DataSource = this.bindingSource1;
            this.DetailHorasExtra.Expanded = false;
            this.DetailHorasExtra.Level = 6;
            this.DetailHorasExtra.Name = "DetailHorasExtra";
            this.DetailHorasExtra.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail63
            // 
            this.Detail63.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable17});
            this.Detail63.HeightF = 20F;
            this.Detail63.Name = "Detail63";
            // 
            // xrTable17
            // 
            this.xrTable17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20});
            this.xrTable17.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable17.StylePriority.UseBorders = false;
            this.xrTable17.StylePriority.UsePadding = false;
            this.xrTable17.StylePriority.UseTextAlignment = false;
            this.xrTable17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellHrExtraTipo,
            this.xrCellHrExtraDias,
            this.xrCellHrExtraHoras,
            this.xrCellHrExtraImporte});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrCellHrExtraTipo
            // 
            this.xrCellHrExtraTipo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TablaHorasExtra.TipoHoras")});
            this.xrCellHrExtraTipo.Name = "xrCellHrExtraTipo";
            this.xrCellHrExtraTipo.Weight = 1D;
            // 
            // xrCellHrExtraDias
            // 
            this.xrCellHrExtraDias.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TablaHorasExtra.NumDias")});
            this.xrCellHrExtraDias.Name = "xrCellHrExtraDias";
            this.xrCellHrExtraDias.Weight = 1D;
            // 
            // xrCellHrExtraHoras
            // 
            this.xrCellHrExtraHoras.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TablaHorasExtra.NumHorasExtra")});
            this.xrCellHrExtraHoras.Name = "xrCellHrExtraHoras";
            this.xrCellHrExtraHoras.Weight = 1D;
            // 
            // xrCellHrExtraImporte
            // 
            this.xrCellHrExtraImporte.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TablaHorasExtra.Importe")});
            this.xrCellHrExtraImporte.Name = "xrCellHrExtraImporte";
            this.xrCellHrExtraImporte.Weight = 1D;
            // 
            // GroupHeader32
            // 
            this.GroupHeader32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable16});
            this.GroupHeader32.HeightF = 50.0001F;
            this.GroupHeader32.Name = "GroupHeader32";
            // 
            // xrTable16
            // 
            this.xrTable16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16,
            this.xrTableRow17});
            this.xrTable16.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            this.xrTable16.StyleName = "xrControlStyleTitulos";
            this.xrTable16.StylePriority.UseBorders = false;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell60});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.Text = "Horas extra";
            this.xrTableCell60.Weight = 3D;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell61,
            this.xrTableCell58,
            this.xrTableCell62,
            this.xrTableCell63});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Text = "Tipo";
            this.xrTableCell61.Weight = 1D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Text = "Días";
            this.xrTableCell58.Weight = 1D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Text = "Núm. horas extra";
            this.xrTableCell62.Weight = 1D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Text = "Importe";
            this.xrTableCell63.Weight = 1D;
            // 
            // DetailAccionesoTitulos
            // 
            this.DetailAccionesoTitulos.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail64});
            this.DetailAccionesoTitulos.DataSource = this.bindingSource1;
            this.DetailAccionesoTitulos.Expanded = false;
            this.DetailAccionesoTitulos.Level = 8;
            this.DetailAccionesoTitulos.Name = "DetailAccionesoTitulos";
            this.DetailAccionesoTitulos.Visible = false;
            // 
            // Detail64
            // 
            this.Detail64.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable18});
            this.Detail64.HeightF = 70.00001F;
            this.Detail64.Name = "Detail64";
            // 
            // xrTable18
            // 
            this.xrTable18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow23,
            this.xrTableRow59,
            this.xrTableRow60});
            this.xrTable18.SizeF = new System.Drawing.SizeF(786.9809F, 59.99999F);
            this.xrTable18.StylePriority.UseBorders = false;
            this.xrTable18.StylePriority.UsePadding = false;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell84});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.StyleName = "xrControlStyleTitulos";
            this.xrTableCell84.Text = "Acciones o titulos";
            this.xrTableCell84.Weight = 2D;
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell83,
            this.xrTableCell86});
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 1D;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.StyleName = "xrControlStyleTitulos";
            this.xrTableCell83.StylePriority.UseTextAlignment = false;
            this.xrTableCell83.Text = "Valor del mercado";
            this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell83.Weight = 1D;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.StyleName = "xrControlStyleTitulos";
            this.xrTableCell86.StylePriority.UseTextAlignment = false;
            this.xrTableCell86.Text = "Precio al otorgarse";
            this.xrTableCell86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell86.Weight = 1D;
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellAccTitValor,
            this.xrCellAccTitPrecio});
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 1D;
            // 
            // xrCellAccTitValor
            // 
            this.xrCellAccTitValor.Name = "xrCellAccTitValor";
            this.xrCellAccTitValor.StylePriority.UseTextAlignment = false;
            this.xrCellAccTitValor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellAccTitValor.Weight = 1D;
            // 
            // xrCellAccTitPrecio
            // 
            this.xrCellAccTitPrecio.Name = "xrCellAccTitPrecio";
            this.xrCellAccTitPrecio.StylePriority.UseTextAlignment = false;
            this.xrCellAccTitPrecio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellAccTitPrecio.Weight = 1D;
            // 
            // DetailIncapacidades
            // 
            this.DetailIncapacidades.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail66,
            this.GroupHeader34});
            this.DetailIncapacidades.DataSource = this.bindingSource1;
            this.DetailIncapacidades.Expanded = false;
            this.DetailIncapacidades.Level = 7;
            this.DetailIncapacidades.Name = "DetailIncapacidades";
            this.DetailIncapacidades.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail66
            // 
            this.Detail66.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable103});
            this.Detail66.HeightF = 20F;
            this.Detail66.Name = "Detail66";
            // 
            // xrTable103
            // 
            this.xrTable103.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable103.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable103.Name = "xrTable103";
            this.xrTable103.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable103.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow63});
            this.xrTable103.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable103.StylePriority.UseBorders = false;
            this.xrTable103.StylePriority.UsePadding = false;
            this.xrTable103.StylePriority.UseTextAlignment = false;
            this.xrTable103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow63
            // 
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell93,
            this.xrTableCell109,
            this.xrTableCell111});
            this.xrTableRow63.Name = "xrTableRow63";
            this.xrTableRow63.Weight = 1D;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.Incapacidades.TipoIncapacidadString")});
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Weight = 1D;
            // 
            // xrTableCell109
            // 
            this.xrTableCell109.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.Incapacidades.DiasIncapacidad")});
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.Weight = 1D;
            // 
            // xrTableCell111
            // 
            this.xrTableCell111.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.Incapacidades.ImporteMonetario")});
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.StylePriority.UseTextAlignment = false;
            this.xrTableCell111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell111.Weight = 1D;
            // 
            // GroupHeader34
            // 
            this.GroupHeader34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable101});
            this.GroupHeader34.HeightF = 50.00001F;
            this.GroupHeader34.Name = "GroupHeader34";
            // 
            // xrTable101
            // 
            this.xrTable101.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable101.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTable101.Name = "xrTable101";
            this.xrTable101.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow61,
            this.xrTableRow62});
            this.xrTable101.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            this.xrTable101.StyleName = "xrControlStyleTitulos";
            this.xrTable101.StylePriority.UseBorders = false;
            // 
            // xrTableRow61
            // 
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell89});
            this.xrTableRow61.Name = "xrTableRow61";
            this.xrTableRow61.Weight = 1D;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Text = "Incapacidades";
            this.xrTableCell89.Weight = 3D;
            // 
            // xrTableRow62
            // 
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell90,
            this.xrTableCell91,
            this.xrTableCell92});
            this.xrTableRow62.Name = "xrTableRow62";
            this.xrTableRow62.Weight = 1D;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Text = "Tipo";
            this.xrTableCell90.Weight = 1D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Text = "Días";
            this.xrTableCell91.Weight = 1D;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Text = "Importe";
            this.xrTableCell92.Weight = 1D;
            // 
            // DetailJubilaciones
            // 
            this.DetailJubilaciones.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail65,
            this.GroupHeader33});
            this.DetailJubilaciones.DataSource = this.bindingSource1;
            this.DetailJubilaciones.Expanded = false;
            this.DetailJubilaciones.Level = 9;
            this.DetailJubilaciones.Name = "DetailJubilaciones";
            this.DetailJubilaciones.Visible = false;
            // 
            // Detail65
            // 
            this.Detail65.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable104});
            this.Detail65.HeightF = 20F;
            this.Detail65.Name = "Detail65";
            // 
            // xrTable104
            // 
            this.xrTable104.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable104.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable104.Name = "xrTable104";
            this.xrTable104.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable104.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow64});
            this.xrTable104.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable104.StylePriority.UseBorders = false;
            this.xrTable104.StylePriority.UsePadding = false;
            this.xrTable104.StylePriority.UseTextAlignment = false;
            this.xrTable104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow64
            // 
            this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellJubiTotalUnaExhibicion,
            this.xrCellJubiTotalParcial,
            this.xrCellJubiMontoDiario,
            this.xrCellJubiIngresoAcumulable,
            this.xrCellJubiIngresoNoAcumulable});
            this.xrTableRow64.Name = "xrTableRow64";
            this.xrTableRow64.Weight = 1D;
            // 
            // xrCellJubiTotalUnaExhibicion
            // 
            this.xrCellJubiTotalUnaExhibicion.Name = "xrCellJubiTotalUnaExhibicion";
            this.xrCellJubiTotalUnaExhibicion.Weight = 1D;
            // 
            // xrCellJubiTotalParcial
            // 
            this.xrCellJubiTotalParcial.Name = "xrCellJubiTotalParcial";
            this.xrCellJubiTotalParcial.Weight = 1D;
            // 
            // xrCellJubiMontoDiario
            // 
            this.xrCellJubiMontoDiario.Name = "xrCellJubiMontoDiario";
            this.xrCellJubiMontoDiario.Weight = 1D;
            // 
            // xrCellJubiIngresoAcumulable
            // 
            this.xrCellJubiIngresoAcumulable.Name = "xrCellJubiIngresoAcumulable";
            this.xrCellJubiIngresoAcumulable.Weight = 1D;
            // 
            // xrCellJubiIngresoNoAcumulable
            // 
            this.xrCellJubiIngresoNoAcumulable.Name = "xrCellJubiIngresoNoAcumulable";
            this.xrCellJubiIngresoNoAcumulable.Weight = 1D;
            // 
            // GroupHeader33
            // 
            this.GroupHeader33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable105});
            this.GroupHeader33.HeightF = 50.00001F;
            this.GroupHeader33.Name = "GroupHeader33";
            // 
            // xrTable105
            // 
            this.xrTable105.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable105.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTable105.Name = "xrTable105";
            this.xrTable105.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow65,
            this.xrTableRow66});
            this.xrTable105.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable105.StyleName = "xrControlStyleTitulos";
            this.xrTable105.StylePriority.UseBorders = false;
            // 
            // xrTableRow65
            // 
            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell721});
            this.xrTableRow65.Name = "xrTableRow65";
            this.xrTableRow65.Weight = 1D;
            // 
            // xrTableCell721
            // 
            this.xrTableCell721.Name = "xrTableCell721";
            this.xrTableCell721.Text = "Jubilaciones, pensiones o haberes de retiro";
            this.xrTableCell721.Weight = 5D;
            // 
            // xrTableRow66
            // 
            this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell736,
            this.xrTableCell738,
            this.xrTableCell739,
            this.xrTableCell740,
            this.xrTableCell741});
            this.xrTableRow66.Name = "xrTableRow66";
            this.xrTableRow66.Weight = 1D;
            // 
            // xrTableCell736
            // 
            this.xrTableCell736.Name = "xrTableCell736";
            this.xrTableCell736.Text = "Total una sola exhibición";
            this.xrTableCell736.Weight = 1D;
            // 
            // xrTableCell738
            // 
            this.xrTableCell738.Name = "xrTableCell738";
            this.xrTableCell738.Text = "Total parcial";
            this.xrTableCell738.Weight = 1D;
            // 
            // xrTableCell739
            // 
            this.xrTableCell739.Name = "xrTableCell739";
            this.xrTableCell739.Text = "Monto diario";
            this.xrTableCell739.Weight = 1D;
            // 
            // xrTableCell740
            // 
            this.xrTableCell740.Name = "xrTableCell740";
            this.xrTableCell740.Text = "Ingreso acumulable";
            this.xrTableCell740.Weight = 1D;
            // 
            // xrTableCell741
            // 
            this.xrTableCell741.Name = "xrTableCell741";
            this.xrTableCell741.Text = "Ingreso no acumulable";
            this.xrTableCell741.Weight = 1D;
            // 
            // DetailSeparacionIndemnizacion
            // 
            this.DetailSeparacionIndemnizacion.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail67,
            this.ReportHeader});
            this.DetailSeparacionIndemnizacion.DataSource = this.bindingSource1;
            this.DetailSeparacionIndemnizacion.Expanded = false;
            this.DetailSeparacionIndemnizacion.Level = 10;
            this.DetailSeparacionIndemnizacion.Name = "DetailSeparacionIndemnizacion";
            this.DetailSeparacionIndemnizacion.Visible = false;
            // 
            // Detail67
            // 
            this.Detail67.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable107});
            this.Detail67.HeightF = 20F;
            this.Detail67.Name = "Detail67";
            // 
            // xrTable107
            // 
            this.xrTable107.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable107.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable107.Name = "xrTable107";
            this.xrTable107.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable107.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow287});
            this.xrTable107.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable107.StylePriority.UseBorders = false;
            this.xrTable107.StylePriority.UsePadding = false;
            this.xrTable107.StylePriority.UseTextAlignment = false;
            this.xrTable107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow287
            // 
            this.xrTableRow287.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellSepIndTotalPagado,
            this.xrCellSepIndNumAnioServicio,
            this.xrCellSepIndUltimoSueldo,
            this.xrCellSepIndIngresoAcumulable,
            this.xrCellSepIndIngresoNoAcumulable});
            this.xrTableRow287.Name = "xrTableRow287";
            this.xrTableRow287.Weight = 1D;
            // 
            // xrCellSepIndTotalPagado
            // 
            this.xrCellSepIndTotalPagado.Name = "xrCellSepIndTotalPagado";
            this.xrCellSepIndTotalPagado.Weight = 1D;
            // 
            // xrCellSepIndNumAnioServicio
            // 
            this.xrCellSepIndNumAnioServicio.Name = "xrCellSepIndNumAnioServicio";
            this.xrCellSepIndNumAnioServicio.Weight = 1D;
            // 
            // xrCellSepIndUltimoSueldo
            // 
            this.xrCellSepIndUltimoSueldo.Name = "xrCellSepIndUltimoSueldo";
            this.xrCellSepIndUltimoSueldo.Weight = 1D;
            // 
            // xrCellSepIndIngresoAcumulable
            // 
            this.xrCellSepIndIngresoAcumulable.Name = "xrCellSepIndIngresoAcumulable";
            this.xrCellSepIndIngresoAcumulable.Weight = 1D;
            // 
            // xrCellSepIndIngresoNoAcumulable
            // 
            this.xrCellSepIndIngresoNoAcumulable.Name = "xrCellSepIndIngresoNoAcumulable";
            this.xrCellSepIndIngresoNoAcumulable.Weight = 1D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable106});
            this.ReportHeader.HeightF = 49.99997F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable106
            // 
            this.xrTable106.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable106.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTable106.Name = "xrTable106";
            this.xrTable106.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow67,
            this.xrTableRow68});
            this.xrTable106.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable106.StyleName = "xrControlStyleTitulos";
            this.xrTable106.StylePriority.UseBorders = false;
            // 
            // xrTableRow67
            // 
            this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell85});
            this.xrTableRow67.Name = "xrTableRow67";
            this.xrTableRow67.Weight = 1D;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Text = "Separaciones e indemnizaciones";
            this.xrTableCell85.Weight = 5D;
            // 
            // xrTableRow68
            // 
            this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell88,
            this.xrTableCell135,
            this.xrTableCell137,
            this.xrTableCell140,
            this.xrTableCell141});
            this.xrTableRow68.Name = "xrTableRow68";
            this.xrTableRow68.Weight = 1D;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Text = "Total pagado";
            this.xrTableCell88.Weight = 1D;
            // 
            // xrTableCell135
            // 
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.Text = "Núm. años de servicio";
            this.xrTableCell135.Weight = 1D;
            // 
            // xrTableCell137
            // 
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.Text = "Último sueldo mensual";
            this.xrTableCell137.Weight = 1D;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Text = "Ingreso acumulable";
            this.xrTableCell140.Weight = 1D;
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.Text = "Ingreso no acumulable";
            this.xrTableCell141.Weight = 1D;
            // 
            // DetailSubcontratacion
            // 
            this.DetailSubcontratacion.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail68,
            this.GroupHeader35});
            this.DetailSubcontratacion.DataSource = this.bindingSource1;
            this.DetailSubcontratacion.Expanded = false;
            this.DetailSubcontratacion.Level = 11;
            this.DetailSubcontratacion.Name = "DetailSubcontratacion";
            this.DetailSubcontratacion.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail68
            // 
            this.Detail68.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable109});
            this.Detail68.HeightF = 20F;
            this.Detail68.Name = "Detail68";
            // 
            // xrTable109
            // 
            this.xrTable109.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable109.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable109.Name = "xrTable109";
            this.xrTable109.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow292});
            this.xrTable109.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable109.StylePriority.UseBorders = false;
            this.xrTable109.StylePriority.UseTextAlignment = false;
            this.xrTable109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow292
            // 
            this.xrTableRow292.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSubcontratacionRfc,
            this.cellSubcontratacionPorcentaje});
            this.xrTableRow292.Name = "xrTableRow292";
            this.xrTableRow292.Weight = 1D;
            // 
            // cellSubcontratacionRfc
            // 
            this.cellSubcontratacionRfc.Name = "cellSubcontratacionRfc";
            this.cellSubcontratacionRfc.Weight = 5D;
            // 
            // cellSubcontratacionPorcentaje
            // 
            this.cellSubcontratacionPorcentaje.Name = "cellSubcontratacionPorcentaje";
            this.cellSubcontratacionPorcentaje.Weight = 5D;
            // 
            // GroupHeader35
            // 
            this.GroupHeader35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable108});
            this.GroupHeader35.HeightF = 49.99997F;
            this.GroupHeader35.Name = "GroupHeader35";
            // 
            // xrTable108
            // 
            this.xrTable108.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable108.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTable108.Name = "xrTable108";
            this.xrTable108.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow289,
            this.xrTableRow290});
            this.xrTable108.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            this.xrTable108.StyleName = "xrControlStyleTitulos";
            this.xrTable108.StylePriority.UseBorders = false;
            // 
            // xrTableRow289
            // 
            this.xrTableRow289.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell145});
            this.xrTableRow289.Name = "xrTableRow289";
            this.xrTableRow289.Weight = 1D;
            // 
            // xrTableCell145
            // 
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.Text = "Subcontrataciones";
            this.xrTableCell145.Weight = 10D;
            // 
            // xrTableRow290
            // 
            this.xrTableRow290.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell735,
            this.xrTableCell745});
            this.xrTableRow290.Name = "xrTableRow290";
            this.xrTableRow290.Weight = 1D;
            // 
            // xrTableCell735
            // 
            this.xrTableCell735.Name = "xrTableCell735";
            this.xrTableCell735.Text = "RFC";
            this.xrTableCell735.Weight = 5D;
            // 
            // xrTableCell745
            // 
            this.xrTableCell745.Name = "xrTableCell745";
            this.xrTableCell745.Text = "Porcentaje de tiempo";
            this.xrTableCell745.Weight = 5D;
            // 
            // DetailSubsidioEmpleo
            // 
            this.DetailSubsidioEmpleo.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail69});
            this.DetailSubsidioEmpleo.DataSource = this.bindingSource1;
            this.DetailSubsidioEmpleo.Expanded = false;
            this.DetailSubsidioEmpleo.Level = 12;
            this.DetailSubsidioEmpleo.Name = "DetailSubsidioEmpleo";
            this.DetailSubsidioEmpleo.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailSubsidioEmpleo.Visible = false;
            // 
            // Detail69
            // 
            this.Detail69.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable110});
            this.Detail69.HeightF = 50.00003F;
            this.Detail69.Name = "Detail69";
            // 
            // xrTable110
            // 
            this.xrTable110.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable110.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTable110.Name = "xrTable110";
            this.xrTable110.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow291,
            this.xrTableRow294});
            this.xrTable110.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable110.StylePriority.UseBorders = false;
            // 
            // xrTableRow291
            // 
            this.xrTableRow291.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell743});
            this.xrTableRow291.Name = "xrTableRow291";
            this.xrTableRow291.Weight = 1D;
            // 
            // xrTableCell743
            // 
            this.xrTableCell743.Name = "xrTableCell743";
            this.xrTableCell743.StyleName = "xrControlStyleTitulos";
            this.xrTableCell743.Text = "Subsidio causado";
            this.xrTableCell743.Weight = 1D;
            // 
            // xrTableRow294
            // 
            this.xrTableRow294.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellSubEmpCausado});
            this.xrTableRow294.Name = "xrTableRow294";
            this.xrTableRow294.Weight = 1D;
            // 
            // xrCellSubEmpCausado
            // 
            this.xrCellSubEmpCausado.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.SubsidioAlEmpleo.SubsidioCausado")});
            this.xrCellSubEmpCausado.Name = "xrCellSubEmpCausado";
            this.xrCellSubEmpCausado.StylePriority.UseTextAlignment = false;
            this.xrCellSubEmpCausado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellSubEmpCausado.Weight = 1D;
            // 
            // DetailCompensacionSaldoFavor
            // 
            this.DetailCompensacionSaldoFavor.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail70});
            this.DetailCompensacionSaldoFavor.DataSource = this.bindingSource1;
            this.DetailCompensacionSaldoFavor.Expanded = false;
            this.DetailCompensacionSaldoFavor.Level = 13;
            this.DetailCompensacionSaldoFavor.Name = "DetailCompensacionSaldoFavor";
            this.DetailCompensacionSaldoFavor.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailCompensacionSaldoFavor.Visible = false;
            // 
            // Detail70
            // 
            this.Detail70.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable111});
            this.Detail70.HeightF = 70.00009F;
            this.Detail70.Name = "Detail70";
            // 
            // xrTable111
            // 
            this.xrTable111.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable111.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrTable111.Name = "xrTable111";
            this.xrTable111.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow293,
            this.xrTableRow295,
            this.xrTableRow296});
            this.xrTable111.SizeF = new System.Drawing.SizeF(786.981F, 59.99999F);
            this.xrTable111.StylePriority.UseBorders = false;
            // 
            // xrTableRow293
            // 
            this.xrTableRow293.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell748});
            this.xrTableRow293.Name = "xrTableRow293";
        }
        #endregion
    }
}

#pragma warning restore 1591
