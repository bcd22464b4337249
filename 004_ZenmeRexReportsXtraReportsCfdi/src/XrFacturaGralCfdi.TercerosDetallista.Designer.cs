namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    
    public partial class XrFacturaGralCfdi : DevExpress.XtraReports.UI.XtraReport
    {

        private void InitializeComponentPart11()
        {
            //
            // xrTableCell481
            // 
            this.xrTableCell481.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell481.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell481.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell481.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell481.Multiline = true;
            this.xrTableCell481.Name = "xrTableCell481";
            this.xrTableCell481.StyleName = "xrControlStyleTitulos";
            this.xrTableCell481.StylePriority.UseBackColor = false;
            this.xrTableCell481.StylePriority.UseBorderColor = false;
            this.xrTableCell481.StylePriority.UseBorders = false;
            this.xrTableCell481.StylePriority.UseFont = false;
            this.xrTableCell481.Text = "Número";
            this.xrTableCell481.Weight = 0.9998652817705533;
            // 
            // xrTableCell482
            // 
            this.xrTableCell482.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell482.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell482.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell482.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell482.Multiline = true;
            this.xrTableCell482.Name = "xrTableCell482";
            this.xrTableCell482.StyleName = "xrControlStyleTitulos";
            this.xrTableCell482.StylePriority.UseBackColor = false;
            this.xrTableCell482.StylePriority.UseBorderColor = false;
            this.xrTableCell482.StylePriority.UseBorders = false;
            this.xrTableCell482.StylePriority.UseFont = false;
            this.xrTableCell482.StylePriority.UseTextAlignment = false;
            this.xrTableCell482.Text = "Fecha";
            this.xrTableCell482.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell482.Weight = 0.9998652817705532;
            // 
            // xrTableCell483
            // 
            this.xrTableCell483.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell483.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell483.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell483.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell483.Multiline = true;
            this.xrTableCell483.Name = "xrTableCell483";
            this.xrTableCell483.StyleName = "xrControlStyleTitulos";
            this.xrTableCell483.StylePriority.UseBackColor = false;
            this.xrTableCell483.StylePriority.UseBorderColor = false;
            this.xrTableCell483.StylePriority.UseBorders = false;
            this.xrTableCell483.StylePriority.UseFont = false;
            this.xrTableCell483.Text = "Aduana";
            this.xrTableCell483.Weight = 1.0002694364588933;
            // 
            // xrTableRow181
            // 
            this.xrTableRow181.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell478,
            this.xrTableCell479,
            this.xrTableCell480});
            this.xrTableRow181.Name = "xrTableRow181";
            this.xrTableRow181.Weight = 1;
            // 
            // xrTableCell478
            // 
            this.xrTableCell478.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell478.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell478.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell478.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionAduaneraTerceros.Numero")});
            this.xrTableCell478.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell478.Name = "xrTableCell478";
            this.xrTableCell478.StylePriority.UseBackColor = false;
            this.xrTableCell478.StylePriority.UseBorderColor = false;
            this.xrTableCell478.StylePriority.UseBorders = false;
            this.xrTableCell478.StylePriority.UseFont = false;
            this.xrTableCell478.StylePriority.UseTextAlignment = false;
            this.xrTableCell478.Text = "xrTableCell478";
            this.xrTableCell478.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell478.Weight = 0.9998652817705533;
            // 
            // xrTableCell479
            // 
            this.xrTableCell479.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell479.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell479.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell479.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionAduaneraTerceros.Fecha")});
            this.xrTableCell479.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell479.Name = "xrTableCell479";
            this.xrTableCell479.StylePriority.UseBackColor = false;
            this.xrTableCell479.StylePriority.UseBorderColor = false;
            this.xrTableCell479.StylePriority.UseBorders = false;
            this.xrTableCell479.StylePriority.UseFont = false;
            this.xrTableCell479.StylePriority.UseTextAlignment = false;
            this.xrTableCell479.Text = "xrTableCell479";
            this.xrTableCell479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell479.Weight = 0.9998652817705532;
            // 
            // xrTableCell480
            // 
            this.xrTableCell480.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell480.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell480.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell480.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionAduaneraTerceros.Aduana")});
            this.xrTableCell480.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell480.Name = "xrTableCell480";
            this.xrTableCell480.StylePriority.UseBackColor = false;
            this.xrTableCell480.StylePriority.UseBorderColor = false;
            this.xrTableCell480.StylePriority.UseBorders = false;
            this.xrTableCell480.StylePriority.UseFont = false;
            this.xrTableCell480.StylePriority.UseTextAlignment = false;
            this.xrTableCell480.Text = "xrTableCell480";
            this.xrTableCell480.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell480.Weight = 1.0002694364588933;
            // 
            // DetailReport12
            // 
            this.DetailReport12.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail34,
            this.DetailReport13});
            this.DetailReport12.DataMember = "PorCuentaTercero.PorCuentaTercero_ParteTercero";
            this.DetailReport12.DataSource = this.dsXml1;
            this.DetailReport12.Level = 2;
            this.DetailReport12.Name = "DetailReport12";
            // 
            // Detail34
            // 
            this.Detail34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable54});
            this.Detail34.HeightF = 100F;
            this.Detail34.Name = "Detail34";
            // 
            // xrTable54
            // 
            this.xrTable54.BackColor = System.Drawing.Color.Transparent;
            this.xrTable54.BorderColor = System.Drawing.Color.Black;
            this.xrTable54.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable54.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable54.LocationFloat = new DevExpress.Utils.PointFloat(7.001099F, 0F);
            this.xrTable54.Name = "xrTable54";
            this.xrTable54.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow183,
            this.xrTableRow184,
            this.xrTableRow185,
            this.xrTableRow186,
            this.xrTableRow187});
            this.xrTable54.SizeF = new System.Drawing.SizeF(753.9993F, 100F);
            this.xrTable54.StylePriority.UseBackColor = false;
            this.xrTable54.StylePriority.UseBorderColor = false;
            this.xrTable54.StylePriority.UseBorders = false;
            this.xrTable54.StylePriority.UseFont = false;
            // 
            // xrTableRow183
            // 
            this.xrTableRow183.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell484});
            this.xrTableRow183.Name = "xrTableRow183";
            this.xrTableRow183.Weight = 1;
            // 
            // xrTableCell484
            // 
            this.xrTableCell484.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell484.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell484.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell484.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell484.Multiline = true;
            this.xrTableCell484.Name = "xrTableCell484";
            this.xrTableCell484.StyleName = "xrControlStyleTitulos";
            this.xrTableCell484.StylePriority.UseBackColor = false;
            this.xrTableCell484.StylePriority.UseBorderColor = false;
            this.xrTableCell484.StylePriority.UseBorders = false;
            this.xrTableCell484.StylePriority.UseFont = false;
            this.xrTableCell484.Text = "Información de las parte o componentes";
            this.xrTableCell484.Weight = 7.539993286132812;
            // 
            // xrTableRow184
            // 
            this.xrTableRow184.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell485,
            this.xrTableCell486,
            this.xrTableCell487});
            this.xrTableRow184.Name = "xrTableRow184";
            this.xrTableRow184.Weight = 1;
            // 
            // xrTableCell485
            // 
            this.xrTableCell485.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell485.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell485.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell485.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell485.Multiline = true;
            this.xrTableCell485.Name = "xrTableCell485";
            this.xrTableCell485.StyleName = "xrControlStyleTitulos";
            this.xrTableCell485.StylePriority.UseBackColor = false;
            this.xrTableCell485.StylePriority.UseBorderColor = false;
            this.xrTableCell485.StylePriority.UseBorders = false;
            this.xrTableCell485.StylePriority.UseFont = false;
            this.xrTableCell485.Text = "Cantidad";
            this.xrTableCell485.Weight = 2.5130000305175777;
            // 
            // xrTableCell486
            // 
            this.xrTableCell486.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell486.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell486.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell486.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell486.Multiline = true;
            this.xrTableCell486.Name = "xrTableCell486";
            this.xrTableCell486.StyleName = "xrControlStyleTitulos";
            this.xrTableCell486.StylePriority.UseBackColor = false;
            this.xrTableCell486.StylePriority.UseBorderColor = false;
            this.xrTableCell486.StylePriority.UseBorders = false;
            this.xrTableCell486.StylePriority.UseFont = false;
            this.xrTableCell486.Text = "Unidad";
            this.xrTableCell486.Weight = 2.513000030517578;
            // 
            // xrTableCell487
            // 
            this.xrTableCell487.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell487.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell487.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell487.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell487.Multiline = true;
            this.xrTableCell487.Name = "xrTableCell487";
            this.xrTableCell487.StyleName = "xrControlStyleTitulos";
            this.xrTableCell487.StylePriority.UseBackColor = false;
            this.xrTableCell487.StylePriority.UseBorderColor = false;
            this.xrTableCell487.StylePriority.UseBorders = false;
            this.xrTableCell487.StylePriority.UseFont = false;
            this.xrTableCell487.Text = "Número de identificación";
            this.xrTableCell487.Weight = 2.513993225097656;
            // 
            // xrTableRow185
            // 
            this.xrTableRow185.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell488,
            this.xrTableCell489,
            this.xrTableCell490});
            this.xrTableRow185.Name = "xrTableRow185";
            this.xrTableRow185.Weight = 1;
            // 
            // xrTableCell488
            // 
            this.xrTableCell488.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell488.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell488.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell488.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Cantidad")});
            this.xrTableCell488.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell488.Name = "xrTableCell488";
            this.xrTableCell488.StylePriority.UseBackColor = false;
            this.xrTableCell488.StylePriority.UseBorderColor = false;
            this.xrTableCell488.StylePriority.UseBorders = false;
            this.xrTableCell488.StylePriority.UseFont = false;
            this.xrTableCell488.StylePriority.UseTextAlignment = false;
            this.xrTableCell488.Text = "xrTableCell488";
            this.xrTableCell488.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell488.Weight = 2.5130000305175777;
            // 
            // xrTableCell489
            // 
            this.xrTableCell489.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell489.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell489.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell489.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Unidad")});
            this.xrTableCell489.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell489.Name = "xrTableCell489";
            this.xrTableCell489.StylePriority.UseBackColor = false;
            this.xrTableCell489.StylePriority.UseBorderColor = false;
            this.xrTableCell489.StylePriority.UseBorders = false;
            this.xrTableCell489.StylePriority.UseFont = false;
            this.xrTableCell489.StylePriority.UseTextAlignment = false;
            this.xrTableCell489.Text = "xrTableCell489";
            this.xrTableCell489.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell489.Weight = 2.513000030517578;
            // 
            // xrTableCell490
            // 
            this.xrTableCell490.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell490.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell490.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell490.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.NoIdentificacion")});
            this.xrTableCell490.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell490.Name = "xrTableCell490";
            this.xrTableCell490.StylePriority.UseBackColor = false;
            this.xrTableCell490.StylePriority.UseBorderColor = false;
            this.xrTableCell490.StylePriority.UseBorders = false;
            this.xrTableCell490.StylePriority.UseFont = false;
            this.xrTableCell490.StylePriority.UseTextAlignment = false;
            this.xrTableCell490.Text = "xrTableCell490";
            this.xrTableCell490.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell490.Weight = 2.513993225097656;
            // 
            // xrTableRow186
            // 
            this.xrTableRow186.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell474,
            this.xrTableCell475,
            this.xrTableCell491});
            this.xrTableRow186.Name = "xrTableRow186";
            this.xrTableRow186.Weight = 1;
            // 
            // xrTableCell474
            // 
            this.xrTableCell474.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell474.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell474.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell474.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell474.Multiline = true;
            this.xrTableCell474.Name = "xrTableCell474";
            this.xrTableCell474.StyleName = "xrControlStyleTitulos";
            this.xrTableCell474.StylePriority.UseBackColor = false;
            this.xrTableCell474.StylePriority.UseBorderColor = false;
            this.xrTableCell474.StylePriority.UseBorders = false;
            this.xrTableCell474.StylePriority.UseFont = false;
            this.xrTableCell474.Text = "Descripción";
            this.xrTableCell474.Weight = 2.5130000305175777;
            // 
            // xrTableCell475
            // 
            this.xrTableCell475.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell475.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell475.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell475.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell475.Multiline = true;
            this.xrTableCell475.Name = "xrTableCell475";
            this.xrTableCell475.StyleName = "xrControlStyleTitulos";
            this.xrTableCell475.StylePriority.UseBackColor = false;
            this.xrTableCell475.StylePriority.UseBorderColor = false;
            this.xrTableCell475.StylePriority.UseBorders = false;
            this.xrTableCell475.StylePriority.UseFont = false;
            this.xrTableCell475.Text = "Valor unitario";
            this.xrTableCell475.Weight = 2.513000030517578;
            // 
            // xrTableCell491
            // 
            this.xrTableCell491.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell491.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell491.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell491.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell491.Multiline = true;
            this.xrTableCell491.Name = "xrTableCell491";
            this.xrTableCell491.StyleName = "xrControlStyleTitulos";
            this.xrTableCell491.StylePriority.UseBackColor = false;
            this.xrTableCell491.StylePriority.UseBorderColor = false;
            this.xrTableCell491.StylePriority.UseBorders = false;
            this.xrTableCell491.StylePriority.UseFont = false;
            this.xrTableCell491.Text = "Importe";
            this.xrTableCell491.Weight = 2.513993225097656;
            // 
            // xrTableRow187
            // 
            this.xrTableRow187.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell492,
            this.xrTableCell493,
            this.xrTableCell494});
            this.xrTableRow187.Name = "xrTableRow187";
            this.xrTableRow187.Weight = 1;
            // 
            // xrTableCell492
            // 
            this.xrTableCell492.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell492.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell492.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell492.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Descripcion")});
            this.xrTableCell492.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell492.Multiline = true;
            this.xrTableCell492.Name = "xrTableCell492";
            this.xrTableCell492.StylePriority.UseBackColor = false;
            this.xrTableCell492.StylePriority.UseBorderColor = false;
            this.xrTableCell492.StylePriority.UseBorders = false;
            this.xrTableCell492.StylePriority.UseFont = false;
            this.xrTableCell492.StylePriority.UseTextAlignment = false;
            this.xrTableCell492.Text = "xrTableCell492";
            this.xrTableCell492.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell492.Weight = 2.5130000305175777;
            // 
            // xrTableCell493
            // 
            this.xrTableCell493.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell493.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell493.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell493.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ValorUnitario")});
            this.xrTableCell493.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell493.Name = "xrTableCell493";
            this.xrTableCell493.StylePriority.UseBackColor = false;
            this.xrTableCell493.StylePriority.UseBorderColor = false;
            this.xrTableCell493.StylePriority.UseBorders = false;
            this.xrTableCell493.StylePriority.UseFont = false;
            this.xrTableCell493.StylePriority.UseTextAlignment = false;
            this.xrTableCell493.Text = "xrTableCell493";
            this.xrTableCell493.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell493.Weight = 2.513000030517578;
            // 
            // xrTableCell494
            // 
            this.xrTableCell494.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell494.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell494.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell494.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Importe")});
            this.xrTableCell494.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell494.Name = "xrTableCell494";
            this.xrTableCell494.StylePriority.UseBackColor = false;
            this.xrTableCell494.StylePriority.UseBorderColor = false;
            this.xrTableCell494.StylePriority.UseBorders = false;
            this.xrTableCell494.StylePriority.UseFont = false;
            this.xrTableCell494.StylePriority.UseTextAlignment = false;
            this.xrTableCell494.Text = "xrTableCell494";
            this.xrTableCell494.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell494.Weight = 2.513993225097656;
            // 
            // DetailReport13
            // 
            this.DetailReport13.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail35});
            this.DetailReport13.DataMember = "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana";
            this.DetailReport13.DataSource = this.dsXml1;
            this.DetailReport13.Level = 0;
            this.DetailReport13.Name = "DetailReport13";
            // 
            // Detail35
            // 
            this.Detail35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable55});
            this.Detail35.HeightF = 47.91667F;
            this.Detail35.Name = "Detail35";
            // 
            // xrTable55
            // 
            this.xrTable55.BackColor = System.Drawing.Color.Transparent;
            this.xrTable55.BorderColor = System.Drawing.Color.Black;
            this.xrTable55.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable55.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable55.LocationFloat = new DevExpress.Utils.PointFloat(61.00049F, 0F);
            this.xrTable55.Name = "xrTable55";
            this.xrTable55.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow188,
            this.xrTableRow189});
            this.xrTable55.SizeF = new System.Drawing.SizeF(700F, 40F);
            this.xrTable55.StylePriority.UseBackColor = false;
            this.xrTable55.StylePriority.UseBorderColor = false;
            this.xrTable55.StylePriority.UseBorders = false;
            this.xrTable55.StylePriority.UseFont = false;
            // 
            // xrTableRow188
            // 
            this.xrTableRow188.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell495,
            this.xrTableCell496,
            this.xrTableCell497});
            this.xrTableRow188.Name = "xrTableRow188";
            this.xrTableRow188.Weight = 1;
            // 
            // xrTableCell495
            // 
            this.xrTableCell495.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell495.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell495.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell495.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell495.Multiline = true;
            this.xrTableCell495.Name = "xrTableCell495";
            this.xrTableCell495.StyleName = "xrControlStyleTitulos";
            this.xrTableCell495.StylePriority.UseBackColor = false;
            this.xrTableCell495.StylePriority.UseBorderColor = false;
            this.xrTableCell495.StylePriority.UseBorders = false;
            this.xrTableCell495.StylePriority.UseFont = false;
            this.xrTableCell495.Text = "Número";
            this.xrTableCell495.Weight = 1.5024478123994212;
            // 
            // xrTableCell496
            // 
            this.xrTableCell496.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell496.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell496.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell496.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell496.Multiline = true;
            this.xrTableCell496.Name = "xrTableCell496";
            this.xrTableCell496.StyleName = "xrControlStyleTitulos";
            this.xrTableCell496.StylePriority.UseBackColor = false;
            this.xrTableCell496.StylePriority.UseBorderColor = false;
            this.xrTableCell496.StylePriority.UseBorders = false;
            this.xrTableCell496.StylePriority.UseFont = false;
            this.xrTableCell496.Text = "Fecha";
            this.xrTableCell496.Weight = 1.5024478123994212;
            // 
            // xrTableCell497
            // 
            this.xrTableCell497.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell497.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell497.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell497.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell497.Multiline = true;
            this.xrTableCell497.Name = "xrTableCell497";
            this.xrTableCell497.StyleName = "xrControlStyleTitulos";
            this.xrTableCell497.StylePriority.UseBackColor = false;
            this.xrTableCell497.StylePriority.UseBorderColor = false;
            this.xrTableCell497.StylePriority.UseBorders = false;
            this.xrTableCell497.StylePriority.UseFont = false;
            this.xrTableCell497.Text = "Aduana";
            this.xrTableCell497.Weight = 1.503091740923814;
            // 
            // xrTableRow189
            // 
            this.xrTableRow189.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell498,
            this.xrTableCell499,
            this.xrTableCell500});
            this.xrTableRow189.Name = "xrTableRow189";
            this.xrTableRow189.Weight = 1;
            // 
            // xrTableCell498
            // 
            this.xrTableCell498.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell498.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell498.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell498.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Numero")});
            this.xrTableCell498.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell498.Name = "xrTableCell498";
            this.xrTableCell498.StylePriority.UseBackColor = false;
            this.xrTableCell498.StylePriority.UseBorderColor = false;
            this.xrTableCell498.StylePriority.UseBorders = false;
            this.xrTableCell498.StylePriority.UseFont = false;
            this.xrTableCell498.StylePriority.UseTextAlignment = false;
            this.xrTableCell498.Text = "xrTableCell498";
            this.xrTableCell498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell498.Weight = 1.5024478123994212;
            // 
            // xrTableCell499
            // 
            this.xrTableCell499.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell499.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell499.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell499.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Fecha")});
            this.xrTableCell499.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell499.Name = "xrTableCell499";
            this.xrTableCell499.StylePriority.UseBackColor = false;
            this.xrTableCell499.StylePriority.UseBorderColor = false;
            this.xrTableCell499.StylePriority.UseBorders = false;
            this.xrTableCell499.StylePriority.UseFont = false;
            this.xrTableCell499.StylePriority.UseTextAlignment = false;
            this.xrTableCell499.Text = "xrTableCell499";
            this.xrTableCell499.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell499.Weight = 1.5024478123994212;
            // 
            // xrTableCell500
            // 
            this.xrTableCell500.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell500.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell500.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell500.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ParteTercero_ParteTerceroAduana.Aduana")});
            this.xrTableCell500.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell500.Name = "xrTableCell500";
            this.xrTableCell500.StylePriority.UseBackColor = false;
            this.xrTableCell500.StylePriority.UseBorderColor = false;
            this.xrTableCell500.StylePriority.UseBorders = false;
            this.xrTableCell500.StylePriority.UseFont = false;
            this.xrTableCell500.StylePriority.UseTextAlignment = false;
            this.xrTableCell500.Text = "xrTableCell500";
            this.xrTableCell500.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell500.Weight = 1.503091740923814;
            // 
            // DetailReport14
            // 
            this.DetailReport14.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail36,
            this.GroupHeader11});
            this.DetailReport14.DataMember = "PorCuentaTercero.PorCuentaTercero_RetencionTercero";
            this.DetailReport14.DataSource = this.dsXml1;
            this.DetailReport14.Level = 3;
            this.DetailReport14.Name = "DetailReport14";
            // 
            // Detail36
            // 
            this.Detail36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable57});
            this.Detail36.HeightF = 20F;
            this.Detail36.Name = "Detail36";
            // 
            // xrTable57
            // 
            this.xrTable57.BackColor = System.Drawing.Color.Transparent;
            this.xrTable57.BorderColor = System.Drawing.Color.Black;
            this.xrTable57.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable57.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable57.LocationFloat = new DevExpress.Utils.PointFloat(6.997204F, 0F);
            this.xrTable57.Name = "xrTable57";
            this.xrTable57.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow193});
            this.xrTable57.SizeF = new System.Drawing.SizeF(754.0016F, 20F);
            this.xrTable57.StylePriority.UseBackColor = false;
            this.xrTable57.StylePriority.UseBorderColor = false;
            this.xrTable57.StylePriority.UseBorders = false;
            this.xrTable57.StylePriority.UseFont = false;
            // 
            // xrTableRow193
            // 
            this.xrTableRow193.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell505,
            this.xrTableCell506});
            this.xrTableRow193.Name = "xrTableRow193";
            this.xrTableRow193.Weight = 1;
            // 
            // xrTableCell505
            // 
            this.xrTableCell505.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell505.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell505.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell505.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_RetencionTercero.Impuesto")});
            this.xrTableCell505.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell505.Name = "xrTableCell505";
            this.xrTableCell505.StylePriority.UseBackColor = false;
            this.xrTableCell505.StylePriority.UseBorderColor = false;
            this.xrTableCell505.StylePriority.UseBorders = false;
            this.xrTableCell505.StylePriority.UseFont = false;
            this.xrTableCell505.StylePriority.UseTextAlignment = false;
            this.xrTableCell505.Text = "xrTableCell505";
            this.xrTableCell505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell505.Weight = 3.7700002057752005;
            // 
            // xrTableCell506
            // 
            this.xrTableCell506.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell506.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell506.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell506.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_RetencionTercero.Importe")});
            this.xrTableCell506.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell506.Name = "xrTableCell506";
            this.xrTableCell506.StylePriority.UseBackColor = false;
            this.xrTableCell506.StylePriority.UseBorderColor = false;
            this.xrTableCell506.StylePriority.UseBorders = false;
            this.xrTableCell506.StylePriority.UseFont = false;
            this.xrTableCell506.StylePriority.UseTextAlignment = false;
            this.xrTableCell506.Text = "xrTableCell506";
            this.xrTableCell506.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell506.Weight = 3.770033022108965;
            // 
            // GroupHeader11
            // 
            this.GroupHeader11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable56});
            this.GroupHeader11.HeightF = 40F;
            this.GroupHeader11.Name = "GroupHeader11";
            // 
            // xrTable56
            // 
            this.xrTable56.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable56.LocationFloat = new DevExpress.Utils.PointFloat(6.997208F, 0F);
            this.xrTable56.Name = "xrTable56";
            this.xrTable56.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow190,
            this.xrTableRow191});
            this.xrTable56.SizeF = new System.Drawing.SizeF(754.0033F, 40F);
            this.xrTable56.StyleName = "xrControlStyleTitulos";
            this.xrTable56.StylePriority.UseBorders = false;
            // 
            // xrTableRow190
            // 
            this.xrTableRow190.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell503});
            this.xrTableRow190.Name = "xrTableRow190";
            this.xrTableRow190.Weight = 1;
            // 
            // xrTableCell503
            // 
            this.xrTableCell503.Name = "xrTableCell503";
            this.xrTableCell503.Text = "Retenciones";
            this.xrTableCell503.Weight = 7.540033227884166;
            // 
            // xrTableRow191
            // 
            this.xrTableRow191.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell502,
            this.xrTableCell504});
            this.xrTableRow191.Name = "xrTableRow191";
            this.xrTableRow191.Weight = 1;
            // 
            // xrTableCell502
            // 
            this.xrTableCell502.Name = "xrTableCell502";
            this.xrTableCell502.Text = "Impuesto";
            this.xrTableCell502.Weight = 3.7700002057752005;
            // 
            // xrTableCell504
            // 
            this.xrTableCell504.Name = "xrTableCell504";
            this.xrTableCell504.Text = "Importe";
            this.xrTableCell504.Weight = 3.770033022108965;
            // 
            // DetailReport15
            // 
            this.DetailReport15.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail37,
            this.GroupHeader14});
            this.DetailReport15.DataMember = "PorCuentaTercero.PorCuentaTercero_TrasladoTercero";
            this.DetailReport15.DataSource = this.dsXml1;
            this.DetailReport15.Level = 4;
            this.DetailReport15.Name = "DetailReport15";
            // 
            // Detail37
            // 
            this.Detail37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable59});
            this.Detail37.HeightF = 20F;
            this.Detail37.Name = "Detail37";
            // 
            // xrTable59
            // 
            this.xrTable59.BackColor = System.Drawing.Color.Transparent;
            this.xrTable59.BorderColor = System.Drawing.Color.Black;
            this.xrTable59.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable59.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable59.LocationFloat = new DevExpress.Utils.PointFloat(7.001068F, 0F);
            this.xrTable59.Name = "xrTable59";
            this.xrTable59.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow195});
            this.xrTable59.SizeF = new System.Drawing.SizeF(753.9976F, 20F);
            this.xrTable59.StylePriority.UseBackColor = false;
            this.xrTable59.StylePriority.UseBorderColor = false;
            this.xrTable59.StylePriority.UseBorders = false;
            this.xrTable59.StylePriority.UseFont = false;
            // 
            // xrTableRow195
            // 
            this.xrTableRow195.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell501,
            this.xrTableCell507,
            this.xrTableCell512});
            this.xrTableRow195.Name = "xrTableRow195";
            this.xrTableRow195.Weight = 1;
            // 
            // xrTableCell501
            // 
            this.xrTableCell501.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell501.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell501.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell501.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_TrasladoTercero.Impuesto")});
            this.xrTableCell501.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell501.Name = "xrTableCell501";
            this.xrTableCell501.StylePriority.UseBackColor = false;
            this.xrTableCell501.StylePriority.UseBorderColor = false;
            this.xrTableCell501.StylePriority.UseBorders = false;
            this.xrTableCell501.StylePriority.UseFont = false;
            this.xrTableCell501.StylePriority.UseTextAlignment = false;
            this.xrTableCell501.Text = "xrTableCell501";
            this.xrTableCell501.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell501.Weight = 2.513000002290514;
            // 
            // xrTableCell507
            // 
            this.xrTableCell507.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell507.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell507.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell507.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_TrasladoTercero.Tasa")});
            this.xrTableCell507.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell507.Name = "xrTableCell507";
            this.xrTableCell507.StylePriority.UseBackColor = false;
            this.xrTableCell507.StylePriority.UseBorderColor = false;
            this.xrTableCell507.StylePriority.UseBorders = false;
            this.xrTableCell507.StylePriority.UseFont = false;
            this.xrTableCell507.StylePriority.UseTextAlignment = false;
            this.xrTableCell507.Text = "xrTableCell507";
            this.xrTableCell507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell507.Weight = 2.513000091755305;
            // 
            // xrTableCell512
            // 
            this.xrTableCell512.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell512.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell512.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell512.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_TrasladoTercero.Importe")});
            this.xrTableCell512.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell512.Name = "xrTableCell512";
            this.xrTableCell512.StylePriority.UseBackColor = false;
            this.xrTableCell512.StylePriority.UseBorderColor = false;
            this.xrTableCell512.StylePriority.UseBorders = false;
            this.xrTableCell512.StylePriority.UseFont = false;
            this.xrTableCell512.StylePriority.UseTextAlignment = false;
            this.xrTableCell512.Text = "xrTableCell512";
            this.xrTableCell512.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell512.Weight = 2.5139757970674625;
            // 
            // GroupHeader14
            // 
            this.GroupHeader14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable58});
            this.GroupHeader14.HeightF = 40.625F;
            this.GroupHeader14.Name = "GroupHeader14";
            // 
            // xrTable58
            // 
            this.xrTable58.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable58.LocationFloat = new DevExpress.Utils.PointFloat(6.997208F, 0F);
            this.xrTable58.Name = "xrTable58";
            this.xrTable58.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow192,
            this.xrTableRow194});
            this.xrTable58.SizeF = new System.Drawing.SizeF(754.0032F, 40F);
            this.xrTable58.StyleName = "xrControlStyleTitulos";
            this.xrTable58.StylePriority.UseBorders = false;
            // 
            // xrTableRow192
            // 
            this.xrTableRow192.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell508});
            this.xrTableRow192.Name = "xrTableRow192";
            this.xrTableRow192.Weight = 1;
            // 
            // xrTableCell508
            // 
            this.xrTableCell508.Name = "xrTableCell508";
            this.xrTableCell508.Text = "Traslados";
            this.xrTableCell508.Weight = 7.540032607723359;
            // 
            // xrTableRow194
            // 
            this.xrTableRow194.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell509,
            this.xrTableCell510,
            this.xrTableCell511});
            this.xrTableRow194.Name = "xrTableRow194";
            this.xrTableRow194.Weight = 1;
            // 
            // xrTableCell509
            // 
            this.xrTableCell509.Name = "xrTableCell509";
            this.xrTableCell509.Text = "Impuesto";
            this.xrTableCell509.Weight = 2.5130001855932584;
            // 
            // xrTableCell510
            // 
            this.xrTableCell510.Name = "xrTableCell510";
            this.xrTableCell510.Text = "Tasa";
            this.xrTableCell510.Weight = 2.513000082507276;
            // 
            // xrTableCell511
            // 
            this.xrTableCell511.Name = "xrTableCell511";
            this.xrTableCell511.Text = "Importe";
            this.xrTableCell511.Weight = 2.5140323396228244;
            // 
            // DetailDetallista
            // 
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
            this.DetailDetallista.DataMember = "Detallista";
            this.DetailDetallista.DataSource = this.dsXml1;
            this.DetailDetallista.Level = 29;
            this.DetailDetallista.Name = "DetailDetallista";
            this.DetailDetallista.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailDetallista.Visible = false;
            // 
            // Detail38
            // 
            this.Detail38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable60,
            this.xrLabel19});
            this.Detail38.HeightF = 103F;
            this.Detail38.Name = "Detail38";
            // 
            // xrTable60
            // 
            this.xrTable60.BackColor = System.Drawing.Color.Transparent;
            this.xrTable60.BorderColor = System.Drawing.Color.Black;
            this.xrTable60.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable60.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable60.LocationFloat = new DevExpress.Utils.PointFloat(6.997192F, 23.00002F);
            this.xrTable60.Name = "xrTable60";
            this.xrTable60.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow196,
            this.xrTableRow197,
            this.xrTableRow200,
            this.xrTableRow198});
            this.xrTable60.SizeF = new System.Drawing.SizeF(754.0038F, 80F);
            this.xrTable60.StylePriority.UseBackColor = false;
            this.xrTable60.StylePriority.UseBorderColor = false;
            this.xrTable60.StylePriority.UseBorders = false;
            this.xrTable60.StylePriority.UseFont = false;
            // 
            // xrTableRow196
            // 
            this.xrTableRow196.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell513,
            this.xrTableCell514,
            this.xrTableCell516,
            this.xrTableCell515});
            this.xrTableRow196.Name = "xrTableRow196";
            this.xrTableRow196.Weight = 1;
            // 
            // xrTableCell513
            // 
            this.xrTableCell513.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell513.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell513.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell513.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell513.Multiline = true;
            this.xrTableCell513.Name = "xrTableCell513";
            this.xrTableCell513.StyleName = "xrControlStyleTitulos";
            this.xrTableCell513.StylePriority.UseBackColor = false;
            this.xrTableCell513.StylePriority.UseBorderColor = false;
            this.xrTableCell513.StylePriority.UseBorders = false;
            this.xrTableCell513.StylePriority.UseFont = false;
            this.xrTableCell513.Text = "Tipo";
            this.xrTableCell513.Weight = 1.885;
            // 
            // xrTableCell514
            // 
            this.xrTableCell514.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell514.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell514.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell514.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell514.Multiline = true;
            this.xrTableCell514.Name = "xrTableCell514";
            this.xrTableCell514.StyleName = "xrControlStyleTitulos";
            this.xrTableCell514.StylePriority.UseBackColor = false;
            this.xrTableCell514.StylePriority.UseBorderColor = false;
            this.xrTableCell514.StylePriority.UseBorders = false;
            this.xrTableCell514.StylePriority.UseFont = false;
            this.xrTableCell514.Text = "Estatus";
            this.xrTableCell514.Weight = 1.885;
            // 
            // xrTableCell516
            // 
            this.xrTableCell516.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell516.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell516.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell516.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell516.Multiline = true;
            this.xrTableCell516.Name = "xrTableCell516";
            this.xrTableCell516.StyleName = "xrControlStyleTitulos";
            this.xrTableCell516.StylePriority.UseBackColor = false;
            this.xrTableCell516.StylePriority.UseBorderColor = false;
            this.xrTableCell516.StylePriority.UseBorders = false;
            this.xrTableCell516.StylePriority.UseFont = false;
            this.xrTableCell516.Text = "Tipo transacción";
            this.xrTableCell516.Weight = 1.885;
            // 
            // xrTableCell515
            // 
            this.xrTableCell515.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell515.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell515.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell515.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell515.Multiline = true;
            this.xrTableCell515.Name = "xrTableCell515";
            this.xrTableCell515.StyleName = "xrControlStyleTitulos";
            this.xrTableCell515.StylePriority.UseBackColor = false;
            this.xrTableCell515.StylePriority.UseBorderColor = false;
            this.xrTableCell515.StylePriority.UseBorders = false;
            this.xrTableCell515.StylePriority.UseFont = false;
            this.xrTableCell515.Text = "Embarque";
            this.xrTableCell515.Weight = 1.8850378417968752;
            // 
            // xrTableRow197
            // 
            this.xrTableRow197.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell517,
            this.xrTableCell518,
            this.xrTableCell519,
            this.xrTableCell520});
            this.xrTableRow197.Name = "xrTableRow197";
            this.xrTableRow197.Weight = 1;
            // 
            // xrTableCell517
            // 
            this.xrTableCell517.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell517.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell517.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell517.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Type")});
            this.xrTableCell517.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell517.Name = "xrTableCell517";
            this.xrTableCell517.StylePriority.UseBackColor = false;
            this.xrTableCell517.StylePriority.UseBorderColor = false;
            this.xrTableCell517.StylePriority.UseBorders = false;
            this.xrTableCell517.StylePriority.UseFont = false;
            this.xrTableCell517.StylePriority.UseTextAlignment = false;
            this.xrTableCell517.Text = "xrTableCell517";
            this.xrTableCell517.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell517.Weight = 1.885;
            // 
            // xrTableCell518
            // 
            this.xrTableCell518.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell518.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell518.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell518.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.DocumentStatus")});
            this.xrTableCell518.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell518.Name = "xrTableCell518";
            this.xrTableCell518.StylePriority.UseBackColor = false;
            this.xrTableCell518.StylePriority.UseBorderColor = false;
            this.xrTableCell518.StylePriority.UseBorders = false;
            this.xrTableCell518.StylePriority.UseFont = false;
            this.xrTableCell518.StylePriority.UseTextAlignment = false;
            this.xrTableCell518.Text = "xrTableCell518";
            this.xrTableCell518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell518.Weight = 1.885;
            // 
            // xrTableCell519
            // 
            this.xrTableCell519.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell519.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell519.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell519.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.RequestForPaymentIdentification")});
            this.xrTableCell519.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell519.Name = "xrTableCell519";
            this.xrTableCell519.StylePriority.UseBackColor = false;
            this.xrTableCell519.StylePriority.UseBorderColor = false;
            this.xrTableCell519.StylePriority.UseBorders = false;
            this.xrTableCell519.StylePriority.UseFont = false;
            this.xrTableCell519.StylePriority.UseTextAlignment = false;
            this.xrTableCell519.Text = "xrTableCell519";
            this.xrTableCell519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell519.Weight = 1.885;
            // 
            // xrTableCell520
            // 
            this.xrTableCell520.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell520.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell520.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell520.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.ShipmentDetail")});
            this.xrTableCell520.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell520.Name = "xrTableCell520";
            this.xrTableCell520.StylePriority.UseBackColor = false;
            this.xrTableCell520.StylePriority.UseBorderColor = false;
            this.xrTableCell520.StylePriority.UseBorders = false;
            this.xrTableCell520.StylePriority.UseFont = false;
            this.xrTableCell520.StylePriority.UseTextAlignment = false;
            this.xrTableCell520.Text = "xrTableCell520";
            this.xrTableCell520.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell520.Weight = 1.8850378417968752;
            // 
            // xrTableRow200
            // 
            this.xrTableRow200.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell529,
            this.xrTableCell530,
            this.xrTableCell531,
            this.xrTableCell532});
            this.xrTableRow200.Name = "xrTableRow200";
            this.xrTableRow200.Weight = 1;
            // 
            // xrTableCell529
            // 
            this.xrTableCell529.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell529.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell529.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell529.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.xrTableCell529.Multiline = true;
            this.xrTableCell529.Name = "xrTableCell529";
            this.xrTableCell529.StyleName = "xrControlStyleTitulos";
            this.xrTableCell529.StylePriority.UseBackColor = false;
            this.xrTableCell529.StylePriority.UseBorderColor = false;
            this.xrTableCell529.StylePriority.UseBorders = false;
            this.xrTableCell529.StylePriority.UseFont = false;
            this.xrTableCell529.Text = "Monto total";
            this.xrTableCell529.Weight = 1.885;
            // 
            // xrTableCell530
            // 
            this.xrTableCell530.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell530.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell530.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell530.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell530.Name = "xrTableCell530";
            this.xrTableCell530.StylePriority.UseBackColor = false;
            this.xrTableCell530.StylePriority.UseBorderColor = false;
            this.xrTableCell530.StylePriority.UseBorders = false;
            this.xrTableCell530.StylePriority.UseFont = false;
            this.xrTableCell530.StylePriority.UseTextAlignment = false;
            this.xrTableCell530.Text = "xrTableCell530";
            this.xrTableCell530.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell530.Weight = 1.885;
            // 
            // xrTableCell531
            // 
            this.xrTableCell531.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell531.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell531.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell531.Name = "xrTableCell531";
            this.xrTableCell531.StylePriority.UseBackColor = false;
            this.xrTableCell531.StylePriority.UseBorderColor = false;
            this.xrTableCell531.StylePriority.UseBorders = false;
            this.xrTableCell531.StylePriority.UseTextAlignment = false;
            this.xrTableCell531.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell531.Weight = 1.885;
            // 
            // xrTableCell532
            // 
            this.xrTableCell532.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell532.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell532.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell532.Name = "xrTableCell532";
            this.xrTableCell532.StylePriority.UseBackColor = false;
            this.xrTableCell532.StylePriority.UseBorderColor = false;
            this.xrTableCell532.StylePriority.UseBorders = false;
            this.xrTableCell532.StylePriority.UseTextAlignment = false;
            this.xrTableCell532.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell532.Weight = 1.8850378417968752;
            // 
            // xrTableRow198
            // 
            this.xrTableRow198.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell521,
            this.xrTableCell522,
            this.xrTableCell523,
            this.xrTableCell524});
            this.xrTableRow198.Name = "xrTableRow198";
            this.xrTableRow198.Weight = 1;
            // 
            // xrTableCell521
            // 
            this.xrTableCell521.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell521.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell521.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell521.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.TotalAmount")});
            this.xrTableCell521.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell521.Name = "xrTableCell521";
            this.xrTableCell521.StylePriority.UseBackColor = false;
            this.xrTableCell521.StylePriority.UseBorderColor = false;
            this.xrTableCell521.StylePriority.UseBorders = false;
            this.xrTableCell521.StylePriority.UseFont = false;
            this.xrTableCell521.StylePriority.UseTextAlignment = false;
            this.xrTableCell521.Text = "xrTableCell521";
            this.xrTableCell521.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell521.Weight = 1.885;
            // 
            // xrTableCell522
            // 
            this.xrTableCell522.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell522.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell522.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell522.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell522.Name = "xrTableCell522";
            this.xrTableCell522.StylePriority.UseBackColor = false;
            this.xrTableCell522.StylePriority.UseBorderColor = false;
            this.xrTableCell522.StylePriority.UseBorders = false;
            this.xrTableCell522.StylePriority.UseFont = false;
            this.xrTableCell522.StylePriority.UseTextAlignment = false;
            this.xrTableCell522.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell522.Weight = 1.885;
            // 
            // xrTableCell523
            // 
            this.xrTableCell523.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell523.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell523.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell523.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell523.Name = "xrTableCell523";
            this.xrTableCell523.StylePriority.UseBackColor = false;
            this.xrTableCell523.StylePriority.UseBorderColor = false;
            this.xrTableCell523.StylePriority.UseBorders = false;
            this.xrTableCell523.StylePriority.UseFont = false;
            this.xrTableCell523.StylePriority.UseTextAlignment = false;
            this.xrTableCell523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell523.Weight = 1.885;
            // 
            // xrTableCell524
            // 
            this.xrTableCell524.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell524.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell524.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell524.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell524.Name = "xrTableCell524";
            this.xrTableCell524.StylePriority.UseBackColor = false;
            this.xrTableCell524.StylePriority.UseBorderColor = false;
            this.xrTableCell524.StylePriority.UseBorders = false;
            this.xrTableCell524.StylePriority.UseFont = false;
            this.xrTableCell524.StylePriority.UseTextAlignment = false;
            this.xrTableCell524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell524.Weight = 1.8850378417968752;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(7.001098F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(753.9999F, 23F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Complemento concepto para Facturas Electrónicas por orden y cuenta de terceros.";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport16
            // 
            this.DetailReport16.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail39,
            this.GroupHeader15});
            this.DetailReport16.DataMember = "Detallista.Detallista_SpecialInstruction";
            this.DetailReport16.DataSource = this.dsXml1;
            this.DetailReport16.Level = 0;
            this.DetailReport16.Name = "DetailReport16";
            // 
            // Detail39
            // 
            this.Detail39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable61});
            this.Detail39.HeightF = 20F;
            this.Detail39.Name = "Detail39";
            // 
            // xrTable61
            // 
            this.xrTable61.BackColor = System.Drawing.Color.Transparent;
            this.xrTable61.BorderColor = System.Drawing.Color.Black;
            this.xrTable61.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable61.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable61.LocationFloat = new DevExpress.Utils.PointFloat(6.997188F, 0F);
            this.xrTable61.Name = "xrTable61";
            this.xrTable61.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow204});
            this.xrTable61.SizeF = new System.Drawing.SizeF(754.0038F, 20F);
            this.xrTable61.StylePriority.UseBackColor = false;
            this.xrTable61.StylePriority.UseBorderColor = false;
            this.xrTable61.StylePriority.UseBorders = false;
            this.xrTable61.StylePriority.UseFont = false;
            // 
            // xrTableRow204
            // 
            this.xrTableRow204.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell546,
            this.xrTableCell547});
            this.xrTableRow204.Name = "xrTableRow204";
            this.xrTableRow204.Weight = 1;
            // 
            // xrTableCell546
            // 
            this.xrTableCell546.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell546.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell546.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell546.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_SpecialInstruction.Code")});
            this.xrTableCell546.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell546.Multiline = true;
            this.xrTableCell546.Name = "xrTableCell546";
            this.xrTableCell546.StylePriority.UseBackColor = false;
            this.xrTableCell546.StylePriority.UseBorderColor = false;
            this.xrTableCell546.StylePriority.UseBorders = false;
            this.xrTableCell546.StylePriority.UseFont = false;
            this.xrTableCell546.StylePriority.UseTextAlignment = false;
            this.xrTableCell546.Text = "xrTableCell546";
            this.xrTableCell546.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell546.Weight = 1.499992471828855;
            this.xrTableCell546.XlsxFormatString = "@";
            // 
            // xrTableCell547
            // 
            this.xrTableCell547.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell547.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell547.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell547.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_SpecialInstruction.Text")});
            this.xrTableCell547.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell547.Multiline = true;
            this.xrTableCell547.Name = "xrTableCell547";
            this.xrTableCell547.StylePriority.UseBackColor = false;
            this.xrTableCell547.StylePriority.UseBorderColor = false;
            this.xrTableCell547.StylePriority.UseBorders = false;
            this.xrTableCell547.StylePriority.UseFont = false;
            this.xrTableCell547.StylePriority.UseTextAlignment = false;
            this.xrTableCell547.Text = "xrTableCell547";
            this.xrTableCell547.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell547.Weight = 1.500007528171145;
            // 
            // GroupHeader15
            // 
            this.GroupHeader15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable62});
            this.GroupHeader15.HeightF = 49.99997F;
            this.GroupHeader15.Name = "GroupHeader15";
            // 
            // xrTable62
            // 
            this.xrTable62.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable62.LocationFloat = new DevExpress.Utils.PointFloat(7.001098F, 9.999974F);
            this.xrTable62.Name = "xrTable62";
            this.xrTable62.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow206,
            this.xrTableRow205});
            this.xrTable62.SizeF = new System.Drawing.SizeF(753.9999F, 40F);
            this.xrTable62.StyleName = "xrControlStyleTitulos";
            this.xrTable62.StylePriority.UseBorders = false;
            // 
            // xrTableRow206
            // 
            this.xrTableRow206.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell549});
            this.xrTableRow206.Name = "xrTableRow206";
            this.xrTableRow206.Weight = 1;
            // 
            // xrTableCell549
            // 
            this.xrTableCell549.Name = "xrTableCell549";
            this.xrTableCell549.Text = "Instrucciones comerciales";
            this.xrTableCell549.Weight = 2.999984579391364;
            // 
            // xrTableRow205
            // 
            this.xrTableRow205.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell548,
            this.xrTableCell550});
            this.xrTableRow205.Name = "xrTableRow205";
            this.xrTableRow205.Weight = 1;
            // 
            // xrTableCell548
            // 
            this.xrTableCell548.Name = "xrTableCell548";
            this.xrTableCell548.Text = "Código";
            this.xrTableCell548.Weight = 1.4999925527767344;
            // 
            // xrTableCell550
            // 
            this.xrTableCell550.Name = "xrTableCell550";
            this.xrTableCell550.Text = "Texto";
            this.xrTableCell550.Weight = 1.4999920266146298;
            // 
            // DetailReport17
            // 
            this.DetailReport17.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail40,
            this.GroupHeader16});
            this.DetailReport17.DataMember = "Detallista.Detallista_OrderIdentification";
            this.DetailReport17.DataSource = this.dsXml1;
            this.DetailReport17.Level = 1;
            this.DetailReport17.Name = "DetailReport17";
            // 
            // Detail40
            // 
            this.Detail40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable64});
            this.Detail40.HeightF = 20F;
            this.Detail40.Name = "Detail40";
            // 
            // xrTable64
            // 
            this.xrTable64.BackColor = System.Drawing.Color.Transparent;
            this.xrTable64.BorderColor = System.Drawing.Color.Black;
            this.xrTable64.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable64.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable64.LocationFloat = new DevExpress.Utils.PointFloat(7.001099F, 0F);
            this.xrTable64.Name = "xrTable64";
            this.xrTable64.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow209});
            this.xrTable64.SizeF = new System.Drawing.SizeF(753.9999F, 20F);
            this.xrTable64.StylePriority.UseBackColor = false;
            this.xrTable64.StylePriority.UseBorderColor = false;
            this.xrTable64.StylePriority.UseBorders = false;
            this.xrTable64.StylePriority.UseFont = false;
            this.xrTable64.StylePriority.UseTextAlignment = false;
            this.xrTable64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow209
            // 
            this.xrTableRow209.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell553,
            this.xrTableCell555});
            this.xrTableRow209.Name = "xrTableRow209";
            this.xrTableRow209.Weight = 1;
            // 
            // xrTableCell553
            // 
            this.xrTableCell553.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell553.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell553.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell553.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_OrderIdentification.ReferenceIdentification")});
            this.xrTableCell553.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell553.Name = "xrTableCell553";
            this.xrTableCell553.StylePriority.UseBackColor = false;
            this.xrTableCell553.StylePriority.UseBorderColor = false;
            this.xrTableCell553.StylePriority.UseBorders = false;
            this.xrTableCell553.StylePriority.UseFont = false;
            this.xrTableCell553.Text = "xrTableCell553";
            this.xrTableCell553.Weight = 3.7699523925781246;
            // 
            // xrTableCell555
            // 
            this.xrTableCell555.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell555.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell555.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell555.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_OrderIdentification.ReferenceDate")});
            this.xrTableCell555.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell555.Name = "xrTableCell555";
            this.xrTableCell555.StylePriority.UseBackColor = false;
            this.xrTableCell555.StylePriority.UseBorderColor = false;
            this.xrTableCell555.StylePriority.UseBorders = false;
            this.xrTableCell555.StylePriority.UseFont = false;
            this.xrTableCell555.Text = "xrTableCell555";
            this.xrTableCell555.Weight = 3.7700463867187493;
            // 
            // GroupHeader16
            // 
            this.GroupHeader16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable63});
            this.GroupHeader16.HeightF = 50.00001F;
            this.GroupHeader16.Name = "GroupHeader16";
            // 
            // xrTable63
            // 
            this.xrTable63.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable63.LocationFloat = new DevExpress.Utils.PointFloat(6.997188F, 10.00001F);
            this.xrTable63.Name = "xrTable63";
            this.xrTable63.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow207,
            this.xrTableRow208});
            this.xrTable63.SizeF = new System.Drawing.SizeF(753.9999F, 40F);
            this.xrTable63.StyleName = "xrControlStyleTitulos";
            this.xrTable63.StylePriority.UseBorders = false;
            // 
            // xrTableRow207
            // 
            this.xrTableRow207.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell545});
            this.xrTableRow207.Name = "xrTableRow207";
            this.xrTableRow207.Weight = 1;
            // 
            // xrTableCell545
            // 
            this.xrTableCell545.Name = "xrTableCell545";
            this.xrTableCell545.Text = "Orden de compra";
            this.xrTableCell545.Weight = 2.999984579391364;
            // 
            // xrTableRow208
            // 
            this.xrTableRow208.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell551,
            this.xrTableCell552});
            this.xrTableRow208.Name = "xrTableRow208";
            this.xrTableRow208.Weight = 1;
            // 
            // xrTableCell551
            // 
            this.xrTableCell551.Name = "xrTableCell551";
            this.xrTableCell551.Text = "Número";
            this.xrTableCell551.Weight = 1.4999925527767344;
            // 
            // xrTableCell552
            // 
            this.xrTableCell552.Name = "xrTableCell552";
            this.xrTableCell552.Text = "Fecha";
            this.xrTableCell552.Weight = 1.4999920266146298;
            // 
            // DetailReport18
            // 
            this.DetailReport18.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail41,
            this.GroupHeader17});
            this.DetailReport18.DataMember = "Detallista.Detallista_AdditionalInformation";
            this.DetailReport18.DataSource = this.dsXml1;
            this.DetailReport18.Level = 2;
            this.DetailReport18.Name = "DetailReport18";
            // 
            // Detail41
            // 
            this.Detail41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable66});
            this.Detail41.HeightF = 20F;
            this.Detail41.Name = "Detail41";
            // 
            // xrTable66
            // 
            this.xrTable66.BackColor = System.Drawing.Color.Transparent;
            this.xrTable66.BorderColor = System.Drawing.Color.Black;
            this.xrTable66.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable66.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable66.LocationFloat = new DevExpress.Utils.PointFloat(7.001098F, 0F);
            this.xrTable66.Name = "xrTable66";
            this.xrTable66.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow212});
            this.xrTable66.SizeF = new System.Drawing.SizeF(753.9999F, 20F);
            this.xrTable66.StylePriority.UseBackColor = false;
            this.xrTable66.StylePriority.UseBorderColor = false;
            this.xrTable66.StylePriority.UseBorders = false;
            this.xrTable66.StylePriority.UseFont = false;
            this.xrTable66.StylePriority.UseTextAlignment = false;
            this.xrTable66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow212
            // 
            this.xrTableRow212.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell559});
            this.xrTableRow212.Name = "xrTableRow212";
            this.xrTableRow212.Weight = 1;
            // 
            // xrTableCell559
            // 
            this.xrTableCell559.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell559.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell559.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell559.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AdditionalInformation.ReferenceIdentification")});
            this.xrTableCell559.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTableCell559.Name = "xrTableCell559";
            this.xrTableCell559.StylePriority.UseBackColor = false;
            this.xrTableCell559.StylePriority.UseBorderColor = false;
            this.xrTableCell559.StylePriority.UseBorders = false;
            this.xrTableCell559.StylePriority.UseFont = false;
            this.xrTableCell559.Text = "xrTableCell559";
            this.xrTableCell559.Weight = 3;
            // 
            // GroupHeader17
            // 
            this.GroupHeader17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable65});
            this.GroupHeader17.HeightF = 49.99997F;
            this.GroupHeader17.Name = "GroupHeader17";
            // 
            // xrTable65
            // 
            this.xrTable65.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable65.LocationFloat = new DevExpress.Utils.PointFloat(7.001098F, 9.999974F);
            this.xrTable65.Name = "xrTable65";
            this.xrTable65.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow210,
            this.xrTableRow211});
            this.xrTable65.SizeF = new System.Drawing.SizeF(753.9999F, 40F);
            this.xrTable65.StyleName = "xrControlStyleTitulos";
            this.xrTable65.StylePriority.UseBorders = false;
            // 
            // xrTableRow210
            // 
            this.xrTableRow210.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell554});
            this.xrTableRow210.Name = "xrTableRow210";
            this.xrTableRow210.Weight = 1;
            // 
            // xrTableCell554
            // 
            this.xrTableCell554.Name = "xrTableCell554";
            this.xrTableCell554.Text = "Referencias adicionales";
            this.xrTableCell554.Weight = 2.999984579391364;
            // 
            // xrTableRow211
            // 
            this.xrTableRow211.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell556});
            this.xrTableRow211.Name = "xrTableRow211";
            this.xrTableRow211.Weight = 1;
            // 
            // xrTableCell556
            // 
            this.xrTableCell556.Name = "xrTableCell556";
            this.xrTableCell556.Text = "Número";
            this.xrTableCell556.Weight = 2.999984579391364;
            // 
            // DetailReport19
            // 
            this.DetailReport19.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail42,
            this.GroupHeader18});
            this.DetailReport19.DataMember = "Detallista.Detallista_DeliveryNote";
            this.DetailReport19.DataSource = this.dsXml1;
            this.DetailReport19.Level = 3;
            this.DetailReport19.Name = "DetailReport19";
            // 
            // Detail42
            // 
            this.Detail42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable68});
            this.Detail42.HeightF = 20F;
            this.Detail42.Name = "Detail42";
            // 
            // xrTable68
            // 
            this.xrTable68.BackColor = System.Drawing.Color.Transparent;
            this.xrTable68.BorderColor = System.Drawing.Color.Black;
            this.xrTable68.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                        | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable68.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable68.LocationFloat = new DevExpress.Utils.PointFloat(6.997238F, 0F);
            this.xrTable68.Name = "xrTable68";
            this.xrTable68.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow215});
            this.xrTable68.SizeF = new System.Drawing.SizeF(754.0039F, 20F);
            this.xrTable68.StylePriority.UseBackColor = false;
            this.xrTable68.StylePriority.UseBorderColor = false;
            this.xrTable68.StylePriority.UseBorders = false;
            this.xrTable68.StylePriority.UseFont = false;
            this.xrTable68.StylePriority.UseTextAlignment = false;
            this.xrTable68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow215
            // 
            this.xrTableRow215.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell561,
            this.xrTableCell563});
            this.xrTableRow215.Name = "xrTableRow215";
        }

    }
}
