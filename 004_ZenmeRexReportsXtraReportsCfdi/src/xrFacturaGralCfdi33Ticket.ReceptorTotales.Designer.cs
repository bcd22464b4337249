namespace ZenmeRex.Reports.XtraReports.Cfdi
{
public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport
{
    /// <summary>
    /// Cell weights split the 280-wide row proportionally: 2.55 of 5 is about 143.
    /// </summary>
    private void InitializeComponentPart4()
    {
        this.xrTableCell763.DataBindings.AddRange(new[]
        { 
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.CuentaBancaria")
        });

        this.xrTableCell763.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell763.Name = "xrTableCell763";
        this.xrTableCell763.StyleName = "xrControlStyleContenido";
        this.xrTableCell763.Weight = 5D;

        this.DetailEmpleadoCorto.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
        {
            this.Detail2
        });
        this.DetailEmpleadoCorto.DataSource = this.bindingSource1;
        this.DetailEmpleadoCorto.Level = 0;
        this.DetailEmpleadoCorto.Name = "DetailEmpleadoCorto";

        this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
        {
            this.xrTable2
        });
        this.Detail2.HeightF = 144F;
        this.Detail2.Name = "Detail2";

        this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable2.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 0F);
        this.xrTable2.Name = "xrTable2";
        this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
        {
            this.xrTableRow21,
            this.xrTableRow24,
            this.xrTableRow25,
            this.xrTableRow26,
            this.xrTableRow37,
            this.xrTableRow331,
            this.xrTableRow332,
            this.xrTableRow333,
            this.xrTableRow334
        });
        this.xrTable2.SizeF = new System.Drawing.SizeF(280F, 144F);
        this.xrTable2.StylePriority.UseBorders = false;
        this.xrTable2.StylePriority.UseFont = false;
        this.xrTable2.StylePriority.UseTextAlignment = false;
        this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        //
        // xrTableRow21
        //
        this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell9
        });
        this.xrTableRow21.Name = "xrTableRow21";
        this.xrTableRow21.Weight = 1D;

        this.xrTableCell9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.xrTableCell9.Name = "xrTableCell9";
        this.xrTableCell9.StyleName = "xrControlStyleTitulos";
        this.xrTableCell9.StylePriority.UseBackColor = false;
        this.xrTableCell9.Text = "RECEPTOR";
        this.xrTableCell9.Weight = 5D;
        //
        // xrTableRow24
        //
        this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell11
        });
        this.xrTableRow24.Name = "xrTableRow24";
        this.xrTableRow24.Weight = 1D;

        this.xrTableCell11.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
        this.xrTableCell11.Name = "xrTableCell11";
        this.xrTableCell11.StyleName = "xrControlStyleTitulos";
        this.xrTableCell11.StylePriority.UseBackColor = false;
        this.xrTableCell11.Text = "Nombre";
        this.xrTableCell11.Weight = 5D;
        //
        // xrTableRow25
        //
        this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell12
        });
        this.xrTableRow25.Name = "xrTableRow25";
        this.xrTableRow25.Weight = 1D;

        this.xrTableCell12.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")
        });
        this.xrTableCell12.Name = "xrTableCell12";
        this.xrTableCell12.StyleName = "xrControlStyleContenido";
        this.xrTableCell12.Weight = 5D;
        //
        // xrTableRow26
        //
        this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell23,
            this.xrTableCell35
        });
        this.xrTableRow26.Name = "xrTableRow26";
        this.xrTableRow26.Weight = 1D;

        this.xrTableCell23.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
        this.xrTableCell23.Name = "xrTableCell23";
        this.xrTableCell23.StyleName = "xrControlStyleTitulos";
        this.xrTableCell23.StylePriority.UseBackColor = false;
        this.xrTableCell23.Text = "RFC";
        this.xrTableCell23.Weight = 2.5547358194986979;

        this.xrTableCell35.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
        this.xrTableCell35.Name = "xrTableCell35";
        this.xrTableCell35.StyleName = "xrControlStyleTitulos";
        this.xrTableCell35.StylePriority.UseBackColor = false;
        this.xrTableCell35.Text = "CURP";
        this.xrTableCell35.Weight = 2.4452641805013021;
        //
        // xrTableRow37
        //
        this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell43,
            this.xrTableCell51
        });
        this.xrTableRow37.Name = "xrTableRow37";
        this.xrTableRow37.Weight = 1D;

        this.xrTableCell43.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReceptorRfc")
        });
        this.xrTableCell43.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell43.Name = "xrTableCell43";
        this.xrTableCell43.StyleName = "xrControlStyleContenido";
        this.xrTableCell43.Weight = 2.5547358194986979;

        this.xrTableCell51.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Curp")
        });
        this.xrTableCell51.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell51.Name = "xrTableCell51";
        this.xrTableCell51.StyleName = "xrControlStyleContenido";
        this.xrTableCell51.Weight = 2.4452641805013021;
        //
        // xrTableRow331
        //
        this.xrTableRow331.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell94,
            this.xrTableCell97
        });
        this.xrTableRow331.Name = "xrTableRow331";
        this.xrTableRow331.Weight = 1D;

        this.xrTableCell94.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
        this.xrTableCell94.Name = "xrTableCell94";
        this.xrTableCell94.StyleName = "xrControlStyleTitulos";
        this.xrTableCell94.Text = "Días pagados";
        this.xrTableCell94.Weight = 2.554736328125;

        this.xrTableCell97.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
        this.xrTableCell97.Name = "xrTableCell97";
        this.xrTableCell97.StyleName = "xrControlStyleTitulos";
        this.xrTableCell97.Text = "Fecha de pago";
        this.xrTableCell97.Weight = 2.445263671875;
        //
        // xrTableRow332
        //
        this.xrTableRow332.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell98,
            this.xrTableCell105
        });
        this.xrTableRow332.Name = "xrTableRow332";
        this.xrTableRow332.Weight = 1D;

        this.xrTableCell98.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.NumDiasPagados")
        });
        this.xrTableCell98.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell98.Name = "xrTableCell98";
        this.xrTableCell98.StyleName = "xrControlStyleContenido";
        this.xrTableCell98.Weight = 2.554736328125;

        this.xrTableCell105.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaPago", "{0:dd/MM/yyyy}")
        });
        this.xrTableCell105.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell105.Name = "xrTableCell105";
        this.xrTableCell105.StyleName = "xrControlStyleContenido";
        this.xrTableCell105.Weight = 2.445263671875;
        //
        // xrTableRow333
        //
        this.xrTableRow333.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell106,
            this.xrTableCell107
        });
        this.xrTableRow333.Name = "xrTableRow333";
        this.xrTableRow333.Weight = 1D;

        this.xrTableCell106.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
        this.xrTableCell106.Name = "xrTableCell106";
        this.xrTableCell106.StyleName = "xrControlStyleTitulos";
        this.xrTableCell106.Text = "Inicio de pago";
        this.xrTableCell106.Weight = 2.554736328125;

        this.xrTableCell107.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
        this.xrTableCell107.Name = "xrTableCell107";
        this.xrTableCell107.StyleName = "xrControlStyleTitulos";
        this.xrTableCell107.Text = "Fin de pago";
        this.xrTableCell107.Weight = 2.445263671875;
        //
        // xrTableRow334
        //
        this.xrTableRow334.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell108,
            this.xrTableCell120
        });
        this.xrTableRow334.Name = "xrTableRow334";
        this.xrTableRow334.Weight = 1D;

        this.xrTableCell108.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaInicialPago", "{0:dd/MM/yyyy}")
        });
        this.xrTableCell108.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell108.Name = "xrTableCell108";
        this.xrTableCell108.StyleName = "xrControlStyleContenido";
        this.xrTableCell108.Weight = 2.554736328125;

        this.xrTableCell120.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaFinalPago", "{0:dd/MM/yyyy}")
        });
        this.xrTableCell120.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell120.Name = "xrTableCell120";
        this.xrTableCell120.StyleName = "xrControlStyleContenido";
        this.xrTableCell120.Weight = 2.445263671875;
        //
        // DetailCliente
        //
        this.DetailCliente.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
        {
            this.Detail1
        });
        this.DetailCliente.DataSource = this.bindingSource1;
        this.DetailCliente.Expanded = false;
        this.DetailCliente.Level = 2;
        this.DetailCliente.Name = "DetailCliente";

        this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
        {
            this.xrTable4
        });
        this.Detail1.HeightF = 112F;
        this.Detail1.Name = "Detail1";

        this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable4.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 0F);
        this.xrTable4.Name = "xrTable4";
        this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
        this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
        {
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow1,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow11,
            this.xrTableRow14
        });
        this.xrTable4.SizeF = new System.Drawing.SizeF(280F, 112F);
        this.xrTable4.StylePriority.UseBorders = false;
        this.xrTable4.StylePriority.UseFont = false;
        this.xrTable4.StylePriority.UsePadding = false;
        this.xrTable4.StylePriority.UseTextAlignment = false;
        this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        //
        // xrTableRow12
        //
        this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell48
        });
        this.xrTableRow12.Name = "xrTableRow12";
        this.xrTableRow12.Weight = 1D;

        this.xrTableCell48.BackColor = System.Drawing.Color.Transparent;
        this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell48.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                    ((byte)(0)));
        this.xrTableCell48.Name = "xrTableCell48";
        this.xrTableCell48.StyleName = "xrControlStyleTitulos";
        this.xrTableCell48.StylePriority.UseBorders = false;
        this.xrTableCell48.Text = "RECEPTOR";
        this.xrTableCell48.Weight = 3D;
        //
        // xrTableRow13
        //
        this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell55
        });
        this.xrTableRow13.Name = "xrTableRow13";
        this.xrTableRow13.Weight = 1D;

        this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell55.Name = "xrTableCell55";
        this.xrTableCell55.StyleName = "xrControlStyleTitulos";
        this.xrTableCell55.StylePriority.UseBorders = false;
        this.xrTableCell55.Text = "Nombre o Razón Social";
        this.xrTableCell55.Weight = 2.999999999999999;
        //
        // xrTableRow1
        //
        this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell1
        });
        this.xrTableRow1.Name = "xrTableRow1";
        this.xrTableRow1.Weight = 1D;

        this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell1.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")
        });
        this.xrTableCell1.Name = "xrTableCell1";
        this.xrTableCell1.StyleName = "xrControlStyleContenido";
        this.xrTableCell1.StylePriority.UseBorders = false;
        this.xrTableCell1.Weight = 2.999999999999999;
        //
        // xrTableRow5
        //
        this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell13
        });
        this.xrTableRow5.Name = "xrTableRow5";
        this.xrTableRow5.Weight = 1D;

        this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell13.Name = "xrTableCell13";
        this.xrTableCell13.StyleName = "xrControlStyleTitulos";
        this.xrTableCell13.StylePriority.UseBorders = false;
        this.xrTableCell13.Text = "RFC";
        this.xrTableCell13.Weight = 2.999999999999999;
        //
        // xrTableRow6
        //
        this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell16
        });
        this.xrTableRow6.Name = "xrTableRow6";
        this.xrTableRow6.Weight = 1D;

        this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell16.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Rfc")
        });
        this.xrTableCell16.Name = "xrTableCell16";
        this.xrTableCell16.StyleName = "xrControlStyleContenido";
        this.xrTableCell16.StylePriority.UseBorders = false;
        this.xrTableCell16.Weight = 2.999999999999999;
        //
        // xrTableRow11
        //
        this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell6
        });
        this.xrTableRow11.Name = "xrTableRow11";
        this.xrTableRow11.Weight = 1D;

        this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell6.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                    ((byte)(0)));
        this.xrTableCell6.Name = "xrTableCell6";
        this.xrTableCell6.StyleName = "xrControlStyleTitulos";
        this.xrTableCell6.StylePriority.UseBorders = false;
        this.xrTableCell6.Text = "Uso del CFDI";
        this.xrTableCell6.Weight = 2.999999999999999;
        //
        // xrTableRow14
        //
        this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell8
        });
        this.xrTableRow14.Name = "xrTableRow14";
        this.xrTableRow14.Weight = 1D;

        this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell8.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UsoCFDI")
        });
        this.xrTableCell8.Name = "xrTableCell8";
        this.xrTableCell8.StyleName = "xrControlStyleContenido";
        this.xrTableCell8.StylePriority.UseBorders = false;
        this.xrTableCell8.Weight = 2.999999999999999;
        //
        // DetailDonatariaV
        //
        this.DetailDonatariaV.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
        {
            this.Detail4
        });
        this.DetailDonatariaV.DataSource = this.bindingSource1;
        this.DetailDonatariaV.Expanded = false;
        this.DetailDonatariaV.Level = 0;
        this.DetailDonatariaV.Name = "DetailDonatariaV";
        this.DetailDonatariaV.ReportPrintOptions.PrintOnEmptyDataSource = false;

        this.Detail4.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
        {
            this.xrTable10
        });
        this.Detail4.HeightF = 64F;
        this.Detail4.Name = "Detail4";
        this.Detail4.StylePriority.UseBorders = false;

        this.xrTable10.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 0F);
        this.xrTable10.Name = "xrTable10";
        this.xrTable10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
        this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
        {
            this.xrTableRow36,
            this.xrTableRow41,
            this.xrTableRow42,
            this.xrTableRow43
        });
        this.xrTable10.SizeF = new System.Drawing.SizeF(280F, 64F);
        this.xrTable10.StylePriority.UseBorders = false;
        this.xrTable10.StylePriority.UsePadding = false;
        //
        // xrTableRow36
        //
        this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell112,
            this.xrTableCell114
        });
        this.xrTableRow36.Name = "xrTableRow36";
        this.xrTableRow36.Weight = 1D;

        this.xrTableCell112.BackColor = System.Drawing.Color.Transparent;
        this.xrTableCell112.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
        this.xrTableCell112.Name = "xrTableCell112";
        this.xrTableCell112.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        this.xrTableCell112.StyleName = "xrControlStyleTitulos";
        this.xrTableCell112.Text = "FECHA DE AUTORIZACIÓN";
        this.xrTableCell112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell112.Weight = 3.8536181640625;

        this.xrTableCell114.BackColor = System.Drawing.Color.Transparent;
        this.xrTableCell114.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
        this.xrTableCell114.Name = "xrTableCell114";
        this.xrTableCell114.StyleName = "xrControlStyleTitulos";
        this.xrTableCell114.Text = "NO. DE AUTORIZACIÓN";
        this.xrTableCell114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell114.Weight = 3.688489074707031;
        //
        // xrTableRow41
        //
        this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell113,
            this.xrTableCell115
        });
        this.xrTableRow41.Name = "xrTableRow41";
        this.xrTableRow41.Weight = 1D;

        this.xrTableCell113.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoDonataria.fechaAutorizacion", "{0:dd/MM/yyyy}")
        });
        this.xrTableCell113.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell113.Multiline = true;
        this.xrTableCell113.Name = "xrTableCell113";
        this.xrTableCell113.StyleName = "xrControlStyleContenido";
        this.xrTableCell113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell113.Weight = 3.8536181640625;

        this.xrTableCell115.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoDonataria.noAutorizacion")
        });
        this.xrTableCell115.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell115.Multiline = true;
        this.xrTableCell115.Name = "xrTableCell115";
        this.xrTableCell115.StyleName = "xrControlStyleContenido";
        this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell115.Weight = 3.688489074707031;
        //
        // xrTableRow42
        //
        this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell117
        });
        this.xrTableRow42.Name = "xrTableRow42";
        this.xrTableRow42.Weight = 1D;

        this.xrTableCell117.BackColor = System.Drawing.Color.Transparent;
        this.xrTableCell117.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
        this.xrTableCell117.Name = "xrTableCell117";
        this.xrTableCell117.StyleName = "xrControlStyleTitulos";
        this.xrTableCell117.Text = "LEYENDA";
        this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell117.Weight = 7.542107238769531;
        //
        // xrTableRow43
        //
        this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell119
        });
        this.xrTableRow43.Name = "xrTableRow43";
        this.xrTableRow43.Weight = 1D;

        this.xrTableCell119.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoDonataria.leyenda")
        });
        this.xrTableCell119.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell119.Multiline = true;
        this.xrTableCell119.Name = "xrTableCell119";
        this.xrTableCell119.StyleName = "xrControlStyleContenido";
        this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell119.Weight = 7.542107238769531;
        //
        // GroupFooterV
        //
        this.GroupFooterV.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
        {
            this.xrSubreport1,
            this.xrTable8,
            this.brQr
        });
        this.GroupFooterV.HeightF = 330.625F;
        this.GroupFooterV.KeepTogether = true;
        this.GroupFooterV.Level = 1;
        this.GroupFooterV.Name = "GroupFooterV";

        this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 170F);
        this.xrSubreport1.Name = "xrSubreport1";
        this.xrSubreport1.ReportSource = new ZenmeRex.Reports.XtraReports.Cfdi.xrSubImpuestos();
        this.xrSubreport1.SizeF = new System.Drawing.SizeF(280.7032F, 23.00002F);
        //
        // xrTable8
        //
        this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable8.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 10.00001F);
        this.xrTable8.Name = "xrTable8";
        this.xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
        {
            this.xrTableRow27,
            this.xrTableRow29,
            this.xrTableRow28,
            this.xrTableRow44,
            this.xrTableRow31,
            this.xrTableRow33,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow15,
            this.xrTableRow10
        });
        this.xrTable8.SizeF = new System.Drawing.SizeF(280F, 160F);
        this.xrTable8.StylePriority.UseBorders = false;
        this.xrTable8.StylePriority.UseFont = false;
        this.xrTable8.StylePriority.UsePadding = false;
        //
        // xrTableRow27
        //
        this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell95
        });
        this.xrTableRow27.Name = "xrTableRow27";
        this.xrTableRow27.Weight = 1D;

        this.xrTableCell95.BackColor = System.Drawing.Color.Transparent;
        this.xrTableCell95.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.xrTableCell95.Name = "xrTableCell95";
        this.xrTableCell95.StyleName = "xrControlStyleTitulos";
        this.xrTableCell95.Text = "TOTAL CON LETRA";
        this.xrTableCell95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell95.Weight = 6D;
        //
        // xrTableRow29
        //
        this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.cellTotalPagarLetra
        });
        this.xrTableRow29.Name = "xrTableRow29";
        this.xrTableRow29.Weight = 1D;

        this.cellTotalPagarLetra.Borders = DevExpress.XtraPrinting.BorderSide.Left
                                            | DevExpress.XtraPrinting.BorderSide.Right
                                            | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.cellTotalPagarLetra.Font = new System.Drawing.Font("Arial", 7F);
        this.cellTotalPagarLetra.Name = "cellTotalPagarLetra";
        this.cellTotalPagarLetra.StyleName = "xrControlStyleContenido";
        this.cellTotalPagarLetra.Text = "xrTableCell23";
        this.cellTotalPagarLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.cellTotalPagarLetra.Weight = 6D;
        //
        // xrTableRow28
        //
        this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell28
        });
        this.xrTableRow28.Name = "xrTableRow28";
        this.xrTableRow28.Weight = 1D;

        this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left
                                      | DevExpress.XtraPrinting.BorderSide.Right
                                      | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell28.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.xrTableCell28.Name = "xrTableCell28";
        this.xrTableCell28.StyleName = "xrControlStyleTitulos";
        this.xrTableCell28.StylePriority.UseTextAlignment = false;
        this.xrTableCell28.Text = "FORMA DE PAGO";
        this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell28.Weight = 6D;
        //
        // xrTableRow44
        //
        this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell34
        });
        this.xrTableRow44.Name = "xrTableRow44";
        this.xrTableRow44.Weight = 1D;

        this.xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.Left
                                      | DevExpress.XtraPrinting.BorderSide.Right
                                      | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell34.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FormaPago")
        });
        this.xrTableCell34.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell34.Name = "xrTableCell34";
        this.xrTableCell34.StyleName = "xrControlStyleContenido";
        this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell34.Weight = 6D;
        //
        // xrTableRow31
        //
        this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell99
        });
        this.xrTableRow31.Name = "xrTableRow31";
        this.xrTableRow31.Weight = 1D;

        this.xrTableCell99.BackColor = System.Drawing.Color.Transparent;
        this.xrTableCell99.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                    ((byte)(0)));
        this.xrTableCell99.Name = "xrTableCell99";
        this.xrTableCell99.StyleName = "xrControlStyleTitulos";
        this.xrTableCell99.Text = "METODO DE PAGO";
        this.xrTableCell99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell99.Weight = 6D;
        //
        // xrTableRow33
        //
        this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell101
        });
        this.xrTableRow33.Name = "xrTableRow33";
        this.xrTableRow33.Weight = 1D;

        this.xrTableCell101.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MetodoPago")
        });
        this.xrTableCell101.Font = new System.Drawing.Font("Arial", 7F);
        this.xrTableCell101.Multiline = true;
        this.xrTableCell101.Name = "xrTableCell101";
        this.xrTableCell101.StyleName = "xrControlStyleContenido";
        this.xrTableCell101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell101.Weight = 6D;
        //
        // xrTableRow3
        //
        this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell22
        });
        this.xrTableRow3.Name = "xrTableRow3";
        this.xrTableRow3.Weight = 1D;

        this.xrTableCell22.CanShrink = true;
        this.xrTableCell22.Font = new System.Drawing.Font("Arial", 5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.xrTableCell22.Multiline = true;
        this.xrTableCell22.Name = "xrTableCell22";
        this.xrTableCell22.StyleName = "xrControlStyleTitulos";
        this.xrTableCell22.Text = "CADENA ORIGINAL DEL COMPLEMENTO DE CERTIFICACIÓN DIGITAL DEL SAT";
        this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell22.Weight = 6D;
        //
        // xrTableRow4
        //
        this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.cellCadenaOriginal
        });
        this.xrTableRow4.Name = "xrTableRow4";
        this.xrTableRow4.Weight = 1D;

        this.cellCadenaOriginal.Font = new System.Drawing.Font("Arial", 6F);
        this.cellCadenaOriginal.Name = "cellCadenaOriginal";
        this.cellCadenaOriginal.StyleName = "xrControlStyleContenido";
        this.cellCadenaOriginal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.cellCadenaOriginal.Weight = 6D;
        //
        // xrTableRow15
        //
        this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell29
        });
        this.xrTableRow15.Name = "xrTableRow15";
        this.xrTableRow15.Weight = 1D;

        this.xrTableCell29.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.xrTableCell29.Name = "xrTableCell29";
        this.xrTableCell29.StyleName = "xrControlStyleTitulos";
        this.xrTableCell29.StylePriority.UseTextAlignment = false;
        this.xrTableCell29.Text = "DESCRIPCIÓN";
        this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell29.Weight = 6D;
        //
        // xrTableRow10
        //
        this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.lbTextoCompV
        });
        this.xrTableRow10.Name = "xrTableRow10";
        this.xrTableRow10.Weight = 1D;

        this.lbTextoCompV.Font = new System.Drawing.Font("Arial", 6.5F);
        this.lbTextoCompV.Name = "lbTextoCompV";
        this.lbTextoCompV.StyleName = "xrControlStyleContenido";
        this.lbTextoCompV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.lbTextoCompV.Weight = 6D;

        this.brQr.AutoModule = true;
        this.brQr.LocationFloat = new DevExpress.Utils.PointFloat(75.70324F, 198.5834F);
        this.brQr.Module = 3.5F;
        this.brQr.Name = "brQr";
        this.brQr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        this.brQr.ShowText = false;
        this.brQr.SizeF = new System.Drawing.SizeF(130F, 130F);
        this.brQr.StylePriority.UsePadding = false;
        this.brQr.StylePriority.UseTextAlignment = false;

        var qrGen = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
        qrGen.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
        qrGen.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version5;
        this.brQr.Symbology = qrGen;
        this.brQr.Text = "?re=XAXX010101000&rr=XAXX010101000&tt=1234567890.123456&id=ad662d33-6934-459c-a128-BDf0393f0f44";
        this.brQr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        //
        // ghCabeceraV
        //
        this.ghCabeceraV.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
        {
            this.xrTable11
        });
        this.ghCabeceraV.Expanded = false;
        this.ghCabeceraV.HeightF = 224F;
        this.ghCabeceraV.Name = "ghCabeceraV";
        this.ghCabeceraV.RepeatEveryPage = true;
        //
        // DetailArtSerV
        //
        this.DetailArtSerV.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
        {
            this.Detail6,
            this.GroupHeader3,
            this.GroupFooterFacturaGlobal,
            this.GFCondicionesPago
        });
        this.DetailArtSerV.DataSource = this.bindingSource1;
        this.DetailArtSerV.Level = 3;
        this.DetailArtSerV.Name = "DetailArtSerV";
        this.DetailArtSerV.ReportPrintOptions.PrintOnEmptyDataSource = false;

        this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
        {
            this.xrTable7
        });
        this.Detail6.HeightF = 16F;
        this.Detail6.Name = "Detail6";

        this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
        {
            this.xrTable6
        });
        this.GroupHeader3.HeightF = 16F;
        this.GroupHeader3.Name = "GroupHeader3";
        this.GroupHeader3.RepeatEveryPage = true;

        this.GroupFooterFacturaGlobal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
        {
            this.xrTable112
        });
        this.GroupFooterFacturaGlobal.HeightF = 41.99997F;
        this.GroupFooterFacturaGlobal.Level = 1;
        this.GroupFooterFacturaGlobal.Name = "GroupFooterFacturaGlobal";
        this.GroupFooterFacturaGlobal.Visible = false;

        this.xrTable112.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable112.LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 9.999974F);
        this.xrTable112.Name = "xrTable112";
        this.xrTable112.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
        {
            this.xrTableRow299,
            this.xrTableRow298
        });
        this.xrTable112.SizeF = new System.Drawing.SizeF(279.9999F, 32F);
        this.xrTable112.StylePriority.UseBorders = false;

        this.xrTableRow299.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell728
        });
        this.xrTableRow299.Name = "xrTableRow299";
        this.xrTableRow299.Weight = 1D;

        this.xrTableCell728.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
        this.xrTableCell728.Name = "xrTableCell728";
        this.xrTableCell728.StyleName = "xrControlStyleTitulos";
        this.xrTableCell728.Text = "Esta factura corresponde a la venta con folio(s)";
        this.xrTableCell728.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell728.Weight = 1D;
        //
        // xrTableRow298
        //
        this.xrTableRow298.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCellNotaFacturaGlobal
        });
        this.xrTableRow298.Name = "xrTableRow298";
        this.xrTableRow298.Weight = 1D;

        this.xrTableCellNotaFacturaGlobal.CanShrink = true;
        this.xrTableCellNotaFacturaGlobal.Font = new System.Drawing.Font("Arial", 6.75F);
        this.xrTableCellNotaFacturaGlobal.Multiline = true;
        this.xrTableCellNotaFacturaGlobal.Name = "xrTableCellNotaFacturaGlobal";
        this.xrTableCellNotaFacturaGlobal.StyleName = "xrControlStyleContenido";
        this.xrTableCellNotaFacturaGlobal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
        this.xrTableCellNotaFacturaGlobal.Weight = 1D;
        //
        // GFCondicionesPago
        //
        this.GFCondicionesPago.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
        {
            this.xrTable9
        });
        this.GFCondicionesPago.HeightF = 32F;
        this.GFCondicionesPago.Name = "GFCondicionesPago";

        this.xrTable9.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0.7032394F, 0F);
        this.xrTable9.Name = "xrTable9";
        this.xrTable9.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
        this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
        {
            this.xrTableRow7,
            this.xrTableRow40
        });
        this.xrTable9.SizeF = new System.Drawing.SizeF(280F, 32F);
        this.xrTable9.StylePriority.UseBorders = false;
        this.xrTable9.StylePriority.UsePadding = false;
        this.xrTable9.StylePriority.UseTextAlignment = false;
        this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        //
        // xrTableRow7
        //
        this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell2
        });
        this.xrTableRow7.Name = "xrTableRow7";
        this.xrTableRow7.Weight = 1D;

        this.xrTableCell2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        this.xrTableCell2.Name = "xrTableCell2";
        this.xrTableCell2.StyleName = "xrControlStyleTitulos";
        this.xrTableCell2.Text = "Condiciones de pago";
        this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell2.Weight = 6.680717856131988;
        //
        // xrTableRow40
        //
        this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCellCondicionesPago
        });
        this.xrTableRow40.Name = "xrTableRow40";
        this.xrTableRow40.Weight = 1D;

        this.xrTableCellCondicionesPago.Name = "xrTableCellCondicionesPago";
        this.xrTableCellCondicionesPago.StyleName = "xrControlStyleContenido";
        this.xrTableCellCondicionesPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
        this.xrTableCellCondicionesPago.Weight = 6.680717856131988;
        //
        // xrControlStyleTitulos
        //
        this.xrControlStyleTitulos.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        this.xrControlStyleTitulos.Name = "xrControlStyleTitulos";
        this.xrControlStyleTitulos.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        this.xrControlStyleTitulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        //
        // xrControlStyleOdd
        //
        this.xrControlStyleOdd.Name = "xrControlStyleOdd";
        this.xrControlStyleOdd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        //
        // xrControlStyleEven
        //
        this.xrControlStyleEven.Name = "xrControlStyleEven";
        this.xrControlStyleEven.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        //
        // DetailECC
        //
        this.DetailECC.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
        {
            this.Detail,
            this.DetailEccComprobante
        });
        this.DetailECC.DataSource = this.bindingSource1;
        this.DetailECC.Expanded = false;
        this.DetailECC.Level = 13;
        this.DetailECC.Name = "DetailECC";
        this.DetailECC.ReportPrintOptions.PrintOnEmptyDataSource = false;
        this.DetailECC.Visible = false;

        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
        {
            this.xrLabel2,
            this.xrTable12
        });
        this.Detail.HeightF = 75.41669F;
        this.Detail.Name = "Detail";

        this.xrLabel2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
        this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
        this.xrLabel2.Name = "xrLabel2";
        this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel2.SizeF = new System.Drawing.SizeF(786.9809F, 23F);
        this.xrLabel2.StylePriority.UseFont = false;
        this.xrLabel2.StylePriority.UseTextAlignment = false;
        this.xrLabel2.Text = "Complemento estado de cuenta de combustibles de monederos electrónicos";
        this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

        this.xrTable12.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable12.BorderWidth = 1F;
        this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 35.41667F);
        this.xrTable12.Name = "xrTable12";
        this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
        {
            this.xrTableRow22,
            this.xrTableRow69
        });
        this.xrTable12.SizeF = new System.Drawing.SizeF(786.9809F, 39.99999F);
        this.xrTable12.StylePriority.UseBorders = false;
        this.xrTable12.StylePriority.UseBorderWidth = false;
        //
        // xrTableRow22
        //
        this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell103,
            this.xrTableCell81,
            this.xrTableCell82,
            this.xrTableCell102
        });
        this.xrTableRow22.Name = "xrTableRow22";
        this.xrTableRow22.Weight = 1D;

        this.xrTableCell103.Name = "xrTableCell103";
        this.xrTableCell103.StyleName = "xrControlStyleTitulos";
        this.xrTableCell103.Text = "Tipo de operación";
        this.xrTableCell103.Weight = 1.884805350601309;

        this.xrTableCell81.Name = "xrTableCell81";
        this.xrTableCell81.StyleName = "xrControlStyleTitulos";
        this.xrTableCell81.Text = "Número de cuenta";
        this.xrTableCell81.Weight = 1.884805350601309;

        this.xrTableCell82.Name = "xrTableCell82";
        this.xrTableCell82.StyleName = "xrControlStyleTitulos";
        this.xrTableCell82.Text = "Subtotal";
        this.xrTableCell82.Weight = 1.8848053325996466;

        this.xrTableCell102.Name = "xrTableCell102";
        this.xrTableCell102.StyleName = "xrControlStyleTitulos";
        this.xrTableCell102.Text = "Total";
        this.xrTableCell102.Weight = 1.8848054627797677;
        //
        // xrTableRow69
        //
        this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
        {
            this.xrTableCell104,
            this.xrTableCell124,
            this.xrTableCell134,
            this.xrTableCell136
        });
        this.xrTableRow69.Name = "xrTableRow69";
        this.xrTableRow69.Weight = 1D;

        this.xrTableCell104.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.TipoOperacion")
        });
        this.xrTableCell104.Font = new System.Drawing.Font("Arial", 8F);
        this.xrTableCell104.Multiline = true;
        this.xrTableCell104.Name = "xrTableCell104";
        this.xrTableCell104.StylePriority.UseFont = false;
        this.xrTableCell104.StylePriority.UseTextAlignment = false;
        this.xrTableCell104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell104.Weight = 1.884805350601309;

        this.xrTableCell124.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.NumeroDeCuenta")
        });
        this.xrTableCell124.Font = new System.Drawing.Font("Arial", 8F);
        this.xrTableCell124.Multiline = true;
        this.xrTableCell124.Name = "xrTableCell124";
        this.xrTableCell124.StylePriority.UseFont = false;
        this.xrTableCell124.StylePriority.UseTextAlignment = false;
        this.xrTableCell124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell124.Weight = 1.884805350601309;

        this.xrTableCell134.DataBindings.AddRange(new[]
        {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EstadoDeCuentaCombustibleV11.SubTotal")
        });
        this.xrTableCell134.Font = new System.Drawing.Font("Arial", 8F);
        this.xrTableCell134.Multiline = true;
        this.xrTableCell134.Name = "xrTableCell134";
        this.xrTableCell134.StylePriority.UseFont = false;
        this.xrTableCell134.StylePriority.UseTextAlignment = false;
        this.xrTableCell134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell134.Weight = 1.8848053325996466;
    }
}
}
