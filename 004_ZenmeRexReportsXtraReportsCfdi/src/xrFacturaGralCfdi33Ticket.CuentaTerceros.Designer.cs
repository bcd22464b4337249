namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    partial class xrFacturaGralCfdi33Ticket
    {
        private void InitializeComponentPart9()
        {
            this.xrTableCell400.Name = "xrTableCell400";
            this.xrTableCell400.StylePriority.UseTextAlignment = false;
            this.xrTableCell400.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell400.Weight = 1.8849999904343986;
            this.xrTableCell401.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.CodigoPostal")});
            this.xrTableCell401.Name = "xrTableCell401";
            this.xrTableCell401.StylePriority.UseTextAlignment = false;
            this.xrTableCell401.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell401.Weight = 1.8849999528700478;
            this.xrTableCell402.Name = "xrTableCell402";
            this.xrTableCell402.Weight = 1.8849938493544887;
            this.GroupHeader13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable45});
            this.GroupHeader13.HeightF = 20F;
            this.GroupHeader13.Name = "GroupHeader13";
            this.xrTable45.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable45.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable45.Name = "xrTable45";
            this.xrTable45.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow152});
            this.xrTable45.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable45.StyleName = "xrControlStyleTitulos";
            this.xrTable45.StylePriority.UseBorders = false;
            this.xrTableRow152.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell385});
            this.xrTableRow152.Name = "xrTableRow152";
            this.xrTableRow152.Weight = 1;
            this.xrTableCell385.Name = "xrTableCell385";
            this.xrTableCell385.Text = "Descripción del inmueble";
            this.xrTableCell385.Weight = 7.5400006103515625;
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailPorCuentaTercero.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail27,
            this.DetailReport6,
            this.DetailReport11,
            this.DetailReport12,
            this.DetailReport14,
            this.DetailReport15});
            this.DetailPorCuentaTercero.DataSource = this.bindingSource1;
            this.DetailPorCuentaTercero.Expanded = false;
            this.DetailPorCuentaTercero.Level = 27;
            this.DetailPorCuentaTercero.Name = "DetailPorCuentaTercero";
            this.DetailPorCuentaTercero.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailPorCuentaTercero.Visible = false;
            this.Detail27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable51,
            this.xrLabel18});
            this.Detail27.HeightF = 72.91666F;
            this.Detail27.Name = "Detail27";
            this.xrTable51.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable51.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 23.00008F);
            this.xrTable51.Name = "xrTable51";
            this.xrTable51.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow171,
            this.xrTableRow172});
            this.xrTable51.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable51.StylePriority.UseBorders = false;
            this.xrTableRow171.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell443,
            this.xrTableCell444,
            this.xrTableCell445});
            this.xrTableRow171.Name = "xrTableRow171";
            this.xrTableRow171.Weight = 1;
            this.xrTableCell443.Name = "xrTableCell443";
            this.xrTableCell443.StyleName = "xrControlStyleTitulos";
            this.xrTableCell443.Text = "R.F.C.";
            this.xrTableCell443.Weight = 2.513000030517578;
            this.xrTableCell444.Name = "xrTableCell444";
            this.xrTableCell444.StyleName = "xrControlStyleTitulos";
            this.xrTableCell444.Text = "Nombre";
            this.xrTableCell444.Weight = 2.513000030517578;
            this.xrTableCell445.Name = "xrTableCell445";
            this.xrTableCell445.StyleName = "xrControlStyleTitulos";
            this.xrTableCell445.Text = "Cuenta predial";
            this.xrTableCell445.Weight = 2.5140151977539063;
            this.xrTableRow172.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell446,
            this.xrTableCell448,
            this.xrTableCell449});
            this.xrTableRow172.Name = "xrTableRow172";
            this.xrTableRow172.Weight = 1;
            this.xrTableCell446.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.rfc")});
            this.xrTableCell446.Name = "xrTableCell446";
            this.xrTableCell446.StylePriority.UseTextAlignment = false;
            this.xrTableCell446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell446.Weight = 2.513000030517578;
            this.xrTableCell448.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.nombre")});
            this.xrTableCell448.Name = "xrTableCell448";
            this.xrTableCell448.StylePriority.UseTextAlignment = false;
            this.xrTableCell448.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell448.Weight = 2.513000030517578;
            this.xrTableCell449.Name = "xrTableCell449";
            this.xrTableCell449.StylePriority.UseTextAlignment = false;
            this.xrTableCell449.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell449.Weight = 2.5140151977539063;
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(786.981F, 23F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "Complemento concepto para Facturas Electrónicas por orden y cuenta de terceros.";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail32});
            this.DetailReport6.DataSource = this.bindingSource1;
            this.DetailReport6.Level = 0;
            this.DetailReport6.Name = "DetailReport6";
            this.Detail32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable52});
            this.Detail32.HeightF = 149.375F;
            this.Detail32.Name = "Detail32";
            this.xrTable52.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable52.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable52.Name = "xrTable52";
            this.xrTable52.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow179,
            this.xrTableRow173,
            this.xrTableRow175,
            this.xrTableRow176,
            this.xrTableRow177,
            this.xrTableRow174,
            this.xrTableRow178});
            this.xrTable52.SizeF = new System.Drawing.SizeF(786.9809F, 140F);
            this.xrTable52.StylePriority.UseBorders = false;
            this.xrTableRow179.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell477});
            this.xrTableRow179.Name = "xrTableRow179";
            this.xrTableRow179.Weight = 1;
            this.xrTableCell477.Name = "xrTableCell477";
            this.xrTableCell477.StyleName = "xrControlStyleTitulos";
            this.xrTableCell477.Text = "Información fiscal";
            this.xrTableCell477.Weight = 7.5400155173310573;
            this.xrTableRow173.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell450,
            this.xrTableCell451,
            this.xrTableCell453,
            this.xrTableCell452});
            this.xrTableRow173.Name = "xrTableRow173";
            this.xrTableRow173.Weight = 1;
            this.xrTableCell450.Name = "xrTableCell450";
            this.xrTableCell450.StyleName = "xrControlStyleTitulos";
            this.xrTableCell450.Text = "Calle";
            this.xrTableCell450.Weight = 1.8850001332140065;
            this.xrTableCell451.Name = "xrTableCell451";
            this.xrTableCell451.StyleName = "xrControlStyleTitulos";
            this.xrTableCell451.Text = "Número exterior";
            this.xrTableCell451.Weight = 1.8850000303460481;
            this.xrTableCell453.Name = "xrTableCell453";
            this.xrTableCell453.StyleName = "xrControlStyleTitulos";
            this.xrTableCell453.Text = "Número interior";
            this.xrTableCell453.Weight = 1.8850000474907078;
            this.xrTableCell452.Name = "xrTableCell452";
            this.xrTableCell452.StyleName = "xrControlStyleTitulos";
            this.xrTableCell452.Text = "Colonia";
            this.xrTableCell452.Weight = 1.8850153062802935;
            this.xrTableRow175.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell458,
            this.xrTableCell459,
            this.xrTableCell460,
            this.xrTableCell461});
            this.xrTableRow175.Name = "xrTableRow175";
            this.xrTableRow175.Weight = 1;
            this.xrTableCell458.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.calle")});
            this.xrTableCell458.Name = "xrTableCell458";
            this.xrTableCell458.StylePriority.UseTextAlignment = false;
            this.xrTableCell458.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell458.Weight = 1.8850001332140065;
            this.xrTableCell459.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.noExterior")});
            this.xrTableCell459.Name = "xrTableCell459";
            this.xrTableCell459.StylePriority.UseTextAlignment = false;
            this.xrTableCell459.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell459.Weight = 1.8850000303460481;
            this.xrTableCell460.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.noInterior")});
            this.xrTableCell460.Name = "xrTableCell460";
            this.xrTableCell460.StylePriority.UseTextAlignment = false;
            this.xrTableCell460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell460.Weight = 1.8850000474907078;
            this.xrTableCell461.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.colonia")});
            this.xrTableCell461.Name = "xrTableCell461";
            this.xrTableCell461.StylePriority.UseTextAlignment = false;
            this.xrTableCell461.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell461.Weight = 1.8850153062802935;
            this.xrTableRow176.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell462,
            this.xrTableCell463,
            this.xrTableCell464,
            this.xrTableCell465});
            this.xrTableRow176.Name = "xrTableRow176";
            this.xrTableRow176.Weight = 1;
            this.xrTableCell462.Name = "xrTableCell462";
            this.xrTableCell462.StyleName = "xrControlStyleTitulos";
            this.xrTableCell462.Text = "Localidad";
            this.xrTableCell462.Weight = 1.8850001332140065;
            this.xrTableCell463.Name = "xrTableCell463";
            this.xrTableCell463.StyleName = "xrControlStyleTitulos";
            this.xrTableCell463.Text = "Referencia";
            this.xrTableCell463.Weight = 1.8850000303460481;
            this.xrTableCell464.Name = "xrTableCell464";
            this.xrTableCell464.StyleName = "xrControlStyleTitulos";
            this.xrTableCell464.Text = "Municipio";
            this.xrTableCell464.Weight = 1.8850000474907078;
            this.xrTableCell465.Name = "xrTableCell465";
            this.xrTableCell465.StyleName = "xrControlStyleTitulos";
            this.xrTableCell465.Text = "Estado";
            this.xrTableCell465.Weight = 1.8850153062802935;
            this.xrTableRow177.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell466,
            this.xrTableCell467,
            this.xrTableCell468,
            this.xrTableCell469});
            this.xrTableRow177.Name = "xrTableRow177";
            this.xrTableRow177.Weight = 1;
            this.xrTableCell466.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.localidad")});
            this.xrTableCell466.Name = "xrTableCell466";
            this.xrTableCell466.StylePriority.UseTextAlignment = false;
            this.xrTableCell466.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell466.Weight = 1.8850001332140065;
            this.xrTableCell467.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.referencia")});
            this.xrTableCell467.Name = "xrTableCell467";
            this.xrTableCell467.StylePriority.UseTextAlignment = false;
            this.xrTableCell467.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell467.Weight = 1.8850000303460481;
            this.xrTableCell468.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.municipio")});
            this.xrTableCell468.Name = "xrTableCell468";
            this.xrTableCell468.StylePriority.UseTextAlignment = false;
            this.xrTableCell468.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell468.Weight = 1.8850000474907078;
            this.xrTableCell469.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.estado")});
            this.xrTableCell469.Name = "xrTableCell469";
            this.xrTableCell469.StylePriority.UseTextAlignment = false;
            this.xrTableCell469.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell469.Weight = 1.8850153062802935;
            this.xrTableRow174.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell454,
            this.xrTableCell455,
            this.xrTableCell456,
            this.xrTableCell457});
            this.xrTableRow174.Name = "xrTableRow174";
            this.xrTableRow174.Weight = 1;
            this.xrTableCell454.Name = "xrTableCell454";
            this.xrTableCell454.StyleName = "xrControlStyleTitulos";
            this.xrTableCell454.Text = "País";
            this.xrTableCell454.Weight = 1.8850001332140065;
            this.xrTableCell455.Name = "xrTableCell455";
            this.xrTableCell455.StyleName = "xrControlStyleTitulos";
            this.xrTableCell455.Text = "Código Postal";
            this.xrTableCell455.Weight = 1.8850000303460481;
            this.xrTableCell456.Name = "xrTableCell456";
            this.xrTableCell456.Weight = 1.8850000474907078;
            this.xrTableCell457.Name = "xrTableCell457";
            this.xrTableCell457.Weight = 1.8850153062802935;
            this.xrTableRow178.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell470,
            this.xrTableCell471,
            this.xrTableCell472,
            this.xrTableCell473});
            this.xrTableRow178.Name = "xrTableRow178";
            this.xrTableRow178.Weight = 1;
            this.xrTableCell470.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.pais")});
            this.xrTableCell470.Name = "xrTableCell470";
            this.xrTableCell470.StylePriority.UseTextAlignment = false;
            this.xrTableCell470.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell470.Weight = 1.8850001332140065;
            this.xrTableCell471.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.codigoPostal")});
            this.xrTableCell471.Name = "xrTableCell471";
            this.xrTableCell471.StylePriority.UseTextAlignment = false;
            this.xrTableCell471.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell471.Weight = 1.8850000303460481;
            this.xrTableCell472.Name = "xrTableCell472";
            this.xrTableCell472.Weight = 1.8850000474907078;
            this.xrTableCell473.Name = "xrTableCell473";
            this.xrTableCell473.Weight = 1.8850153062802935;
            this.DetailReport11.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail33});
            this.DetailReport11.DataSource = this.bindingSource1;
            this.DetailReport11.Level = 1;
            this.DetailReport11.Name = "DetailReport11";
            this.Detail33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable53});
            this.Detail33.HeightF = 68.75F;
            this.Detail33.Name = "Detail33";
            this.xrTable53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable53.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable53.Name = "xrTable53";
            this.xrTable53.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow180,
            this.xrTableRow182,
            this.xrTableRow181});
            this.xrTable53.SizeF = new System.Drawing.SizeF(786.981F, 60F);
            this.xrTable53.StylePriority.UseBorders = false;
            this.xrTableRow180.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell476});
            this.xrTableRow180.Name = "xrTableRow180";
            this.xrTableRow180.Weight = 1;
            this.xrTableCell476.Name = "xrTableCell476";
            this.xrTableCell476.StyleName = "xrControlStyleTitulos";
            this.xrTableCell476.Text = "Información aduanera";
            this.xrTableCell476.Weight = 3;
            this.xrTableRow182.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell481,
            this.xrTableCell482,
            this.xrTableCell483});
            this.xrTableRow182.Name = "xrTableRow182";
            this.xrTableRow182.Weight = 1;
            this.xrTableCell481.Name = "xrTableCell481";
            this.xrTableCell481.StyleName = "xrControlStyleTitulos";
            this.xrTableCell481.Text = "Número";
            this.xrTableCell481.Weight = 0.99986528177055325;
            this.xrTableCell482.Name = "xrTableCell482";
            this.xrTableCell482.StyleName = "xrControlStyleTitulos";
            this.xrTableCell482.StylePriority.UseTextAlignment = false;
            this.xrTableCell482.Text = "Fecha";
            this.xrTableCell482.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell482.Weight = 0.99986528177055314;
            this.xrTableCell483.Name = "xrTableCell483";
            this.xrTableCell483.StyleName = "xrControlStyleTitulos";
            this.xrTableCell483.Text = "Aduana";
            this.xrTableCell483.Weight = 1.0002694364588933;
            this.xrTableRow181.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell478,
            this.xrTableCell479,
            this.xrTableCell480});
            this.xrTableRow181.Name = "xrTableRow181";
            this.xrTableRow181.Weight = 1;
            this.xrTableCell478.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionAduaneraTerceros.Numero")});
            this.xrTableCell478.Name = "xrTableCell478";
            this.xrTableCell478.StylePriority.UseTextAlignment = false;
            this.xrTableCell478.Text = "xrTableCell478";
            this.xrTableCell478.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell478.Weight = 0.99986528177055325;
            this.xrTableCell479.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionAduaneraTerceros.Fecha")});
            this.xrTableCell479.Name = "xrTableCell479";
            this.xrTableCell479.StylePriority.UseTextAlignment = false;
            this.xrTableCell479.Text = "xrTableCell479";
            this.xrTableCell479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell479.Weight = 0.99986528177055314;
            this.xrTableCell480.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionAduaneraTerceros.Aduana")});
            this.xrTableCell480.Name = "xrTableCell480";
            this.xrTableCell480.StylePriority.UseTextAlignment = false;
            this.xrTableCell480.Text = "xrTableCell480";
            this.xrTableCell480.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell480.Weight = 1.0002694364588933;
            this.DetailReport12.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail34,
            this.DetailReport13});
            this.DetailReport12.DataSource = this.bindingSource1;
            this.DetailReport12.Level = 2;
            this.DetailReport12.Name = "DetailReport12";
            this.Detail34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable54});
            this.Detail34.HeightF = 100F;
            this.Detail34.Name = "Detail34";
            this.xrTable54.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable54.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable54.Name = "xrTable54";
            this.xrTable54.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow183,
            this.xrTableRow184,
            this.xrTableRow185,
            this.xrTableRow186,
            this.xrTableRow187});
            this.xrTable54.SizeF = new System.Drawing.SizeF(786.981F, 100F);
            this.xrTable54.StylePriority.UseBorders = false;
            this.xrTableRow183.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell484});
            this.xrTableRow183.Name = "xrTableRow183";
            this.xrTableRow183.Weight = 1;
            this.xrTableCell484.Name = "xrTableCell484";
            this.xrTableCell484.StyleName = "xrControlStyleTitulos";
            this.xrTableCell484.Text = "Información de las parte o componentes";
            this.xrTableCell484.Weight = 7.5399932861328125;
            this.xrTableRow184.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell485,
            this.xrTableCell486,
            this.xrTableCell487});
            this.xrTableRow184.Name = "xrTableRow184";
            this.xrTableRow184.Weight = 1;
            this.xrTableCell485.Name = "xrTableCell485";
            this.xrTableCell485.StyleName = "xrControlStyleTitulos";
            this.xrTableCell485.Text = "Cantidad";
            this.xrTableCell485.Weight = 2.5130000305175777;
            this.xrTableCell486.Name = "xrTableCell486";
            this.xrTableCell486.StyleName = "xrControlStyleTitulos";
            this.xrTableCell486.Text = "Unidad";
            this.xrTableCell486.Weight = 2.513000030517578;
            this.xrTableCell487.Name = "xrTableCell487";
            this.xrTableCell487.StyleName = "xrControlStyleTitulos";
            this.xrTableCell487.Text = "Número de identificación";
            this.xrTableCell487.Weight = 2.5139932250976563;
            this.xrTableRow185.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell488,
            this.xrTableCell489,
            this.xrTableCell490});
            this.xrTableRow185.Name = "xrTableRow185";
            this.xrTableRow185.Weight = 1;
            this.xrTableCell488.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Cantidad")});
            this.xrTableCell488.Name = "xrTableCell488";
            this.xrTableCell488.StylePriority.UseTextAlignment = false;
            this.xrTableCell488.Text = "xrTableCell488";
            this.xrTableCell488.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell488.Weight = 2.5130000305175777;
            this.xrTableCell489.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Unidad")});
            this.xrTableCell489.Name = "xrTableCell489";
            this.xrTableCell489.StylePriority.UseTextAlignment = false;
            this.xrTableCell489.Text = "xrTableCell489";
            this.xrTableCell489.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell489.Weight = 2.513000030517578;
            this.xrTableCell490.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.NoIdentificacion")});
            this.xrTableCell490.Name = "xrTableCell490";
            this.xrTableCell490.StylePriority.UseTextAlignment = false;
            this.xrTableCell490.Text = "xrTableCell490";
            this.xrTableCell490.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell490.Weight = 2.5139932250976563;
            this.xrTableRow186.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell474,
            this.xrTableCell475,
            this.xrTableCell491});
            this.xrTableRow186.Name = "xrTableRow186";
            this.xrTableRow186.Weight = 1;
            this.xrTableCell474.Name = "xrTableCell474";
            this.xrTableCell474.StyleName = "xrControlStyleTitulos";
            this.xrTableCell474.Text = "Descripción";
            this.xrTableCell474.Weight = 2.5130000305175777;
            this.xrTableCell475.Name = "xrTableCell475";
            this.xrTableCell475.StyleName = "xrControlStyleTitulos";
            this.xrTableCell475.Text = "Valor unitario";
            this.xrTableCell475.Weight = 2.513000030517578;
            this.xrTableCell491.Name = "xrTableCell491";
            this.xrTableCell491.StyleName = "xrControlStyleTitulos";
            this.xrTableCell491.Text = "Importe";
            this.xrTableCell491.Weight = 2.5139932250976563;
            this.xrTableRow187.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell492,
            this.xrTableCell493,
            this.xrTableCell494});
            this.xrTableRow187.Name = "xrTableRow187";
            this.xrTableRow187.Weight = 1;
            this.xrTableCell492.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Descripcion")});
            this.xrTableCell492.Name = "xrTableCell492";
            this.xrTableCell492.StylePriority.UseTextAlignment = false;
            this.xrTableCell492.Text = "xrTableCell492";
            this.xrTableCell492.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell492.Weight = 2.5130000305175777;
            this.xrTableCell493.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ValorUnitario")});
            this.xrTableCell493.Name = "xrTableCell493";
            this.xrTableCell493.StylePriority.UseTextAlignment = false;
            this.xrTableCell493.Text = "xrTableCell493";
            this.xrTableCell493.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell493.Weight = 2.513000030517578;
            this.xrTableCell494.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Importe")});
            this.xrTableCell494.Name = "xrTableCell494";
            this.xrTableCell494.StylePriority.UseTextAlignment = false;
            this.xrTableCell494.Text = "xrTableCell494";
            this.xrTableCell494.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell494.Weight = 2.5139932250976563;
            this.DetailReport13.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail35});
            this.DetailReport13.DataSource = this.bindingSource1;
            this.DetailReport13.Level = 0;
            this.DetailReport13.Name = "DetailReport13";
            this.Detail35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable55});
            this.Detail35.HeightF = 47.91667F;
            this.Detail35.Name = "Detail35";
            this.xrTable55.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable55.LocationFloat = new DevExpress.Utils.PointFloat(61.00051F, 0F);
            this.xrTable55.Name = "xrTable55";
            this.xrTable55.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow188,
            this.xrTableRow189});
            this.xrTable55.SizeF = new System.Drawing.SizeF(732.559F, 40F);
            this.xrTable55.StylePriority.UseBorders = false;
            this.xrTableRow188.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell495,
            this.xrTableCell496,
            this.xrTableCell497});
            this.xrTableRow188.Name = "xrTableRow188";
            this.xrTableRow188.Weight = 1;
            this.xrTableCell495.Name = "xrTableCell495";
            this.xrTableCell495.StyleName = "xrControlStyleTitulos";
            this.xrTableCell495.Text = "Número";
            this.xrTableCell495.Weight = 1.5024478123994212;
            this.xrTableCell496.Name = "xrTableCell496";
            this.xrTableCell496.StyleName = "xrControlStyleTitulos";
            this.xrTableCell496.Text = "Fecha";
            this.xrTableCell496.Weight = 1.5024478123994212;
            this.xrTableCell497.Name = "xrTableCell497";
            this.xrTableCell497.StyleName = "xrControlStyleTitulos";
            this.xrTableCell497.Text = "Aduana";
            this.xrTableCell497.Weight = 1.503091740923814;
            this.xrTableRow189.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell498,
            this.xrTableCell499,
            this.xrTableCell500});
            this.xrTableRow189.Name = "xrTableRow189";
            this.xrTableRow189.Weight = 1;
            this.xrTableCell498.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Numero")});
            this.xrTableCell498.Name = "xrTableCell498";
            this.xrTableCell498.StylePriority.UseTextAlignment = false;
            this.xrTableCell498.Text = "xrTableCell498";
            this.xrTableCell498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell498.Weight = 1.5024478123994212;
            this.xrTableCell499.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Fecha")});
            this.xrTableCell499.Name = "xrTableCell499";
            this.xrTableCell499.StylePriority.UseTextAlignment = false;
            this.xrTableCell499.Text = "xrTableCell499";
            this.xrTableCell499.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell499.Weight = 1.5024478123994212;
            this.xrTableCell500.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Aduana")});
            this.xrTableCell500.Name = "xrTableCell500";
            this.xrTableCell500.StylePriority.UseTextAlignment = false;
            this.xrTableCell500.Text = "xrTableCell500";
            this.xrTableCell500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell500.Weight = 1.503091740923814;
            this.DetailReport14.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail36,
            this.GroupHeader11});
            this.DetailReport14.DataSource = this.bindingSource1;
            this.DetailReport14.Level = 3;
            this.DetailReport14.Name = "DetailReport14";
            this.Detail36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable57});
            this.Detail36.HeightF = 20F;
            this.Detail36.Name = "Detail36";
            this.xrTable57.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable57.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable57.Name = "xrTable57";
            this.xrTable57.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow193});
            this.xrTable57.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            this.xrTable57.StylePriority.UseBorders = false;
            this.xrTableRow193.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell505,
            this.xrTableCell506});
            this.xrTableRow193.Name = "xrTableRow193";
            this.xrTableRow193.Weight = 1;
            this.xrTableCell505.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Retenciones.impuesto")});
            this.xrTableCell505.Name = "xrTableCell505";
            this.xrTableCell505.StylePriority.UseTextAlignment = false;
            this.xrTableCell505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell505.Weight = 3.7700002057752005;
            this.xrTableCell506.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Retenciones.importe")});
            this.xrTableCell506.Name = "xrTableCell506";
            this.xrTableCell506.StylePriority.UseTextAlignment = false;
            this.xrTableCell506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell506.Weight = 3.770033022108965;
            this.GroupHeader11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable56});
            this.GroupHeader11.HeightF = 40F;
            this.GroupHeader11.Name = "GroupHeader11";
            this.xrTable56.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable56.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable56.Name = "xrTable56";
            this.xrTable56.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow190,
            this.xrTableRow191});
            this.xrTable56.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable56.StyleName = "xrControlStyleTitulos";
            this.xrTable56.StylePriority.UseBorders = false;
            this.xrTableRow190.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell503});
            this.xrTableRow190.Name = "xrTableRow190";
            this.xrTableRow190.Weight = 1;
            this.xrTableCell503.Name = "xrTableCell503";
            this.xrTableCell503.Text = "Retenciones";
            this.xrTableCell503.Weight = 7.5400332278841662;
            this.xrTableRow191.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell502,
            this.xrTableCell504});
            this.xrTableRow191.Name = "xrTableRow191";
            this.xrTableRow191.Weight = 1;
            this.xrTableCell502.Name = "xrTableCell502";
            this.xrTableCell502.Text = "Impuesto";
            this.xrTableCell502.Weight = 3.7700002057752005;
            this.xrTableCell504.Name = "xrTableCell504";
            this.xrTableCell504.Text = "Importe";
            this.xrTableCell504.Weight = 3.770033022108965;
            this.DetailReport15.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail37,
            this.GroupHeader14});
            this.DetailReport15.DataSource = this.bindingSource1;
            this.DetailReport15.Level = 4;
            this.DetailReport15.Name = "DetailReport15";
            this.Detail37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable59});
            this.Detail37.HeightF = 20F;
            this.Detail37.Name = "Detail37";
            this.xrTable59.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable59.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable59.Name = "xrTable59";
            this.xrTable59.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow195});
            this.xrTable59.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable59.StylePriority.UseBorders = false;
            this.xrTableRow195.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell501,
            this.xrTableCell507,
            this.xrTableCell512});
            this.xrTableRow195.Name = "xrTableRow195";
            this.xrTableRow195.Weight = 1;
            this.xrTableCell501.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Traslados.impuesto")});
            this.xrTableCell501.Name = "xrTableCell501";
            this.xrTableCell501.StylePriority.UseTextAlignment = false;
            this.xrTableCell501.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell501.Weight = 2.513000002290514;
            this.xrTableCell507.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Traslados.tasa")});
            this.xrTableCell507.Name = "xrTableCell507";
            this.xrTableCell507.StylePriority.UseTextAlignment = false;
            this.xrTableCell507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell507.Weight = 2.513000091755305;
            this.xrTableCell512.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.Impuestos.Traslados.importe")});
            this.xrTableCell512.Name = "xrTableCell512";
            this.xrTableCell512.StylePriority.UseTextAlignment = false;
            this.xrTableCell512.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell512.Weight = 2.5139757970674625;
            this.GroupHeader14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable58});
            this.GroupHeader14.HeightF = 40.625F;
            this.GroupHeader14.Name = "GroupHeader14";
            this.xrTable58.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable58.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable58.Name = "xrTable58";
            this.xrTable58.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow192,
            this.xrTableRow194});
            this.xrTable58.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable58.StyleName = "xrControlStyleTitulos";
            this.xrTable58.StylePriority.UseBorders = false;
            this.xrTableRow192.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell508});
            this.xrTableRow192.Name = "xrTableRow192";
            this.xrTableRow192.Weight = 1;
            this.xrTableCell508.Name = "xrTableCell508";
            this.xrTableCell508.Text = "Traslados";
            this.xrTableCell508.Weight = 7.5400326077233593;
            this.xrTableRow194.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell509,
            this.xrTableCell510,
            this.xrTableCell511});
            this.xrTableRow194.Name = "xrTableRow194";
            this.xrTableRow194.Weight = 1;
            this.xrTableCell509.Name = "xrTableCell509";
            this.xrTableCell509.Text = "Impuesto";
            this.xrTableCell509.Weight = 2.5130001855932584;
            this.xrTableCell510.Name = "xrTableCell510";
            this.xrTableCell510.Text = "Tasa";
            this.xrTableCell510.Weight = 2.513000082507276;
            this.xrTableCell511.Name = "xrTableCell511";
            this.xrTableCell511.Text = "Importe";
            this.xrTableCell511.Weight = 2.5140323396228244;
            this.DetailDetallista.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail38,
            this.DetailReport16,
            this.DetailReport17,
            this.DetailReport18,
            this.DetailReport19,
            this.DetailReport20,
            this.DetailReport21,
            this.DetailReport22,
            this.DetailReport23,
            this.DetailReport24,
            this.DetailReport25,
            this.DetailReport26,
            this.DetailReport27,
            this.DetailReport28,
            this.DetailReport36});
            this.DetailDetallista.DataSource = this.bindingSource1;
            this.DetailDetallista.Expanded = false;
            this.DetailDetallista.Level = 28;
            this.DetailDetallista.Name = "DetailDetallista";
            this.DetailDetallista.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailDetallista.Visible = false;
            this.Detail38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable60,
            this.xrLabel19});
            this.Detail38.HeightF = 103.0001F;
            this.Detail38.Name = "Detail38";
            this.xrTable60.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable60.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 23.00008F);
            this.xrTable60.Name = "xrTable60";
            this.xrTable60.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow196,
            this.xrTableRow197,
            this.xrTableRow200,
            this.xrTableRow198});
            this.xrTable60.SizeF = new System.Drawing.SizeF(786.981F, 79.99999F);
            this.xrTable60.StylePriority.UseBorders = false;
            this.xrTableRow196.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell513,
            this.xrTableCell514,
            this.xrTableCell516,
            this.xrTableCell515});
            this.xrTableRow196.Name = "xrTableRow196";
            this.xrTableRow196.Weight = 1;
            this.xrTableCell513.Name = "xrTableCell513";
            this.xrTableCell513.StyleName = "xrControlStyleTitulos";
            this.xrTableCell513.Text = "Tipo";
            this.xrTableCell513.Weight = 1.885;
            this.xrTableCell514.Name = "xrTableCell514";
            this.xrTableCell514.StyleName = "xrControlStyleTitulos";
            this.xrTableCell514.Text = "Estatus";
            this.xrTableCell514.Weight = 1.885;
            this.xrTableCell516.Name = "xrTableCell516";
            this.xrTableCell516.StyleName = "xrControlStyleTitulos";
            this.xrTableCell516.Text = "Tipo transacción";
            this.xrTableCell516.Weight = 1.885;
            this.xrTableCell515.Name = "xrTableCell515";
            this.xrTableCell515.StyleName = "xrControlStyleTitulos";
            this.xrTableCell515.Text = "Embarque";
            this.xrTableCell515.Weight = 1.8850378417968752;
            this.xrTableRow197.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell517,
            this.xrTableCell518,
            this.xrTableCell519,
            this.xrTableCell520});
            this.xrTableRow197.Name = "xrTableRow197";
            this.xrTableRow197.Weight = 1;
            this.xrTableCell517.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Type")});
        }
    }
}
