#pragma warning disable 1591

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix {
    partial class xrFacturaGralCfdi33SAP {

        private void InitializeComponentPart13() {
            this.Detail45.HeightF = 110.0001F;
            this.Detail45.Name = "Detail45";
            this.xrTable73.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable73.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrTable73.Name = "xrTable73";
            this.xrTable73.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow222,
                this.xrTableRow224,
                this.xrTableRow226,
                this.xrTableRow223,
                this.xrTableRow225});
            this.xrTable73.SizeF = new System.Drawing.SizeF(786.9809F, 100F);
            this.xrTable73.StylePriority.UseBorders = false;
            this.xrTableRow222.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell575});
            this.xrTableRow222.Name = "xrTableRow222";
            this.xrTableRow222.Weight = 1D;
            this.xrTableCell575.Name = "xrTableCell575";
            this.xrTableCell575.StyleName = "xrControlStyleTitulos";
            this.xrTableCell575.Text = "Lugar de entrega";
            this.xrTableCell575.Weight = 7.5399993896484375D;
            this.xrTableRow224.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell579,
                this.xrTableCell580,
                this.xrTableCell581});
            this.xrTableRow224.Name = "xrTableRow224";
            this.xrTableRow224.Weight = 1D;
            this.xrTableCell579.Name = "xrTableCell579";
            this.xrTableCell579.StyleName = "xrControlStyleTitulos";
            this.xrTableCell579.Text = "Número global de localización (GLN)";
            this.xrTableCell579.Weight = 2.5130000305175781D;
            this.xrTableCell580.Name = "xrTableCell580";
            this.xrTableCell580.StyleName = "xrControlStyleTitulos";
            this.xrTableCell580.Text = "Razón social";
            this.xrTableCell580.Weight = 2.5130000305175781D;
            this.xrTableCell581.Name = "xrTableCell581";
            this.xrTableCell581.StyleName = "xrControlStyleTitulos";
            this.xrTableCell581.Text = "Domicilio";
            this.xrTableCell581.Weight = 2.5139993286132813D;
            this.xrTableRow226.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell585,
                this.xrTableCell586,
                this.xrTableCell587});
            this.xrTableRow226.Name = "xrTableRow226";
            this.xrTableRow226.Weight = 1D;
            this.xrTableCell585.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.Gln")});
            this.xrTableCell585.Name = "xrTableCell585";
            this.xrTableCell585.StylePriority.UseTextAlignment = false;
            this.xrTableCell585.Text = "xrTableCell585";
            this.xrTableCell585.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell585.Weight = 2.5130000305175781D;
            this.xrTableCell586.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.Name")});
            this.xrTableCell586.Name = "xrTableCell586";
            this.xrTableCell586.StylePriority.UseTextAlignment = false;
            this.xrTableCell586.Text = "xrTableCell586";
            this.xrTableCell586.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell586.Weight = 2.5130000305175781D;
            this.xrTableCell587.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.StreetAddressOne")});
            this.xrTableCell587.Name = "xrTableCell587";
            this.xrTableCell587.StylePriority.UseTextAlignment = false;
            this.xrTableCell587.Text = "xrTableCell587";
            this.xrTableCell587.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell587.Weight = 2.5139993286132813D;
            this.xrTableRow223.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell576,
                this.xrTableCell577,
                this.xrTableCell578});
            this.xrTableRow223.Name = "xrTableRow223";
            this.xrTableRow223.Weight = 1D;
            this.xrTableCell576.Name = "xrTableCell576";
            this.xrTableCell576.StyleName = "xrControlStyleTitulos";
            this.xrTableCell576.Text = "Ciudad";
            this.xrTableCell576.Weight = 2.5130000305175781D;
            this.xrTableCell577.Name = "xrTableCell577";
            this.xrTableCell577.StyleName = "xrControlStyleTitulos";
            this.xrTableCell577.Text = "Código postal";
            this.xrTableCell577.Weight = 2.5130000305175781D;
            this.xrTableCell578.Name = "xrTableCell578";
            this.xrTableCell578.StyleName = "xrControlStyleTitulos";
            this.xrTableCell578.Weight = 2.5139993286132813D;
            this.xrTableRow225.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell582,
                this.xrTableCell583,
                this.xrTableCell584});
            this.xrTableRow225.Name = "xrTableRow225";
            this.xrTableRow225.Weight = 1D;
            this.xrTableCell582.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.City")});
            this.xrTableCell582.Name = "xrTableCell582";
            this.xrTableCell582.StylePriority.UseTextAlignment = false;
            this.xrTableCell582.Text = "xrTableCell582";
            this.xrTableCell582.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell582.Weight = 2.5130000305175781D;
            this.xrTableCell583.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.PostalCode")});
            this.xrTableCell583.Name = "xrTableCell583";
            this.xrTableCell583.StylePriority.UseTextAlignment = false;
            this.xrTableCell583.Text = "xrTableCell583";
            this.xrTableCell583.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell583.Weight = 2.5130000305175781D;
            this.xrTableCell584.Name = "xrTableCell584";
            this.xrTableCell584.Weight = 2.5139993286132813D;
            this.DetailReport23.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail46});
            this.DetailReport23.DataSource = this.bindingSource1;
            this.DetailReport23.Level = 7;
            this.DetailReport23.Name = "DetailReport23";
            this.Detail46.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable74});
            this.Detail46.HeightF = 110.0001F;
            this.Detail46.Name = "Detail46";
            this.xrTable74.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable74.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrTable74.Name = "xrTable74";
            this.xrTable74.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow227,
                this.xrTableRow228,
                this.xrTableRow229,
                this.xrTableRow230,
                this.xrTableRow231});
            this.xrTable74.SizeF = new System.Drawing.SizeF(786.9809F, 100F);
            this.xrTable74.StylePriority.UseBorders = false;
            this.xrTableRow227.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell572});
            this.xrTableRow227.Name = "xrTableRow227";
            this.xrTableRow227.Weight = 1D;
            this.xrTableCell572.Name = "xrTableCell572";
            this.xrTableCell572.StyleName = "xrControlStyleTitulos";
            this.xrTableCell572.Text = "Ubicación emisor";
            this.xrTableCell572.Weight = 7.5399993896484375D;
            this.xrTableRow228.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell574,
                this.xrTableCell588,
                this.xrTableCell589});
            this.xrTableRow228.Name = "xrTableRow228";
            this.xrTableRow228.Weight = 1D;
            this.xrTableCell574.Name = "xrTableCell574";
            this.xrTableCell574.StyleName = "xrControlStyleTitulos";
            this.xrTableCell574.Text = "Número global de localización (GLN)";
            this.xrTableCell574.Weight = 2.5130000305175781D;
            this.xrTableCell588.Name = "xrTableCell588";
            this.xrTableCell588.StyleName = "xrControlStyleTitulos";
            this.xrTableCell588.Text = "Identificador del emisor";
            this.xrTableCell588.Weight = 2.5130000305175781D;
            this.xrTableCell589.Name = "xrTableCell589";
            this.xrTableCell589.StyleName = "xrControlStyleTitulos";
            this.xrTableCell589.Text = "Razón Social";
            this.xrTableCell589.Weight = 2.5139993286132813D;
            this.xrTableRow229.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell590,
                this.xrTableCell591,
                this.xrTableCell592});
            this.xrTableRow229.Name = "xrTableRow229";
            this.xrTableRow229.Weight = 1D;
            this.xrTableCell590.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.Gln")});
            this.xrTableCell590.Name = "xrTableCell590";
            this.xrTableCell590.StylePriority.UseTextAlignment = false;
            this.xrTableCell590.Text = "xrTableCell590";
            this.xrTableCell590.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell590.Weight = 2.5130000305175781D;
            this.xrTableCell591.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.AlternatePartyIdentification")});
            this.xrTableCell591.Name = "xrTableCell591";
            this.xrTableCell591.StylePriority.UseTextAlignment = false;
            this.xrTableCell591.Text = "xrTableCell591";
            this.xrTableCell591.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell591.Weight = 2.5130000305175781D;
            this.xrTableCell592.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.Name")});
            this.xrTableCell592.Name = "xrTableCell592";
            this.xrTableCell592.StylePriority.UseTextAlignment = false;
            this.xrTableCell592.Text = "xrTableCell592";
            this.xrTableCell592.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell592.Weight = 2.5139993286132813D;
            this.xrTableRow230.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell593,
                this.xrTableCell594,
                this.xrTableCell595});
            this.xrTableRow230.Name = "xrTableRow230";
            this.xrTableRow230.Weight = 1D;
            this.xrTableCell593.Name = "xrTableCell593";
            this.xrTableCell593.StyleName = "xrControlStyleTitulos";
            this.xrTableCell593.Text = "Domicilio";
            this.xrTableCell593.Weight = 2.5130000305175781D;
            this.xrTableCell594.Name = "xrTableCell594";
            this.xrTableCell594.StyleName = "xrControlStyleTitulos";
            this.xrTableCell594.Text = "Ciudad";
            this.xrTableCell594.Weight = 2.5130000305175781D;
            this.xrTableCell595.Name = "xrTableCell595";
            this.xrTableCell595.StyleName = "xrControlStyleTitulos";
            this.xrTableCell595.Text = "Código postal";
            this.xrTableCell595.Weight = 2.5139993286132813D;
            this.xrTableRow231.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell596,
                this.xrTableCell597,
                this.xrTableCell598});
            this.xrTableRow231.Name = "xrTableRow231";
            this.xrTableRow231.Weight = 1D;
            this.xrTableCell596.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.StreetAddressOne")});
            this.xrTableCell596.Name = "xrTableCell596";
            this.xrTableCell596.StylePriority.UseTextAlignment = false;
            this.xrTableCell596.Text = "xrTableCell596";
            this.xrTableCell596.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell596.Weight = 2.5130000305175781D;
            this.xrTableCell597.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.City")});
            this.xrTableCell597.Name = "xrTableCell597";
            this.xrTableCell597.StylePriority.UseTextAlignment = false;
            this.xrTableCell597.Text = "xrTableCell597";
            this.xrTableCell597.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell597.Weight = 2.5130000305175781D;
            this.xrTableCell598.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.PostalCode")});
            this.xrTableCell598.Name = "xrTableCell598";
            this.xrTableCell598.StylePriority.UseTextAlignment = false;
            this.xrTableCell598.Text = "xrTableCell598";
            this.xrTableCell598.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell598.Weight = 2.5139993286132813D;
            this.DetailReport24.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail47,
            this.GroupHeader21});
            this.DetailReport24.DataSource = this.bindingSource1;
            this.DetailReport24.Level = 8;
            this.DetailReport24.Name = "DetailReport24";
            this.Detail47.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable76});
            this.Detail47.HeightF = 20F;
            this.Detail47.Name = "Detail47";
            this.xrTable76.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable76.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable76.Name = "xrTable76";
            this.xrTable76.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow234});
            this.xrTable76.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
            this.xrTable76.StylePriority.UseBorders = false;
            this.xrTable76.StylePriority.UseTextAlignment = false;
            this.xrTable76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow234.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell603});
            this.xrTableRow234.Name = "xrTableRow234";
            this.xrTableRow234.Weight = 1D;
            this.xrTableCell603.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Customs.Gln")});
            this.xrTableCell603.Name = "xrTableCell603";
            this.xrTableCell603.Text = "xrTableCell603";
            this.xrTableCell603.Weight = 3D;
            this.GroupHeader21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable75});
            this.GroupHeader21.HeightF = 50.0001F;
            this.GroupHeader21.Name = "GroupHeader21";
            this.xrTable75.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable75.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
            this.xrTable75.Name = "xrTable75";
            this.xrTable75.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow232,
                this.xrTableRow233});
            this.xrTable75.SizeF = new System.Drawing.SizeF(786.9809F, 40F);
            this.xrTable75.StyleName = "xrControlStyleTitulos";
            this.xrTable75.StylePriority.UseBorders = false;
            this.xrTableRow232.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell599});
            this.xrTableRow232.Name = "xrTableRow232";
            this.xrTableRow232.Weight = 1D;
            this.xrTableCell599.Name = "xrTableCell599";
            this.xrTableCell599.Text = "Ubicación de la aduana";
            this.xrTableCell599.Weight = 3D;
            this.xrTableRow233.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell600});
            this.xrTableRow233.Name = "xrTableRow233";
            this.xrTableRow233.Weight = 1D;
            this.xrTableCell600.Name = "xrTableCell600";
            this.xrTableCell600.Text = "Número global de localización (GLN)";
            this.xrTableCell600.Weight = 3D;
            this.DetailReport25.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail48,
            this.GroupHeader22});
            this.DetailReport25.DataSource = this.bindingSource1;
            this.DetailReport25.Level = 9;
            this.DetailReport25.Name = "DetailReport25";
            this.Detail48.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable78});
            this.Detail48.HeightF = 20F;
            this.Detail48.Name = "Detail48";
            this.xrTable78.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable78.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable78.Name = "xrTable78";
            this.xrTable78.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow237});
            this.xrTable78.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable78.StylePriority.UseBorders = false;
            this.xrTable78.StylePriority.UseTextAlignment = false;
            this.xrTable78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow237.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell601,
                this.xrTableCell602,
                this.xrTableCell608});
            this.xrTableRow237.Name = "xrTableRow237";
            this.xrTableRow237.Weight = 1D;
            this.xrTableCell601.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Currency.CurrencyISOCode")});
            this.xrTableCell601.Name = "xrTableCell601";
            this.xrTableCell601.Text = "xrTableCell601";
            this.xrTableCell601.Weight = 2.513000062553195D;
            this.xrTableCell602.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Currency.Function")});
            this.xrTableCell602.Name = "xrTableCell602";
            this.xrTableCell602.Text = "xrTableCell602";
            this.xrTableCell602.Weight = 2.5130000611363394D;
            this.xrTableCell608.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Currency.RateOfChange")});
            this.xrTableCell608.Name = "xrTableCell608";
            this.xrTableCell608.Text = "xrTableCell608";
            this.xrTableCell608.Weight = 2.514000639249919D;
            this.GroupHeader22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable77});
            this.GroupHeader22.HeightF = 50.00001F;
            this.GroupHeader22.Name = "GroupHeader22";
            this.xrTable77.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable77.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999593F);
            this.xrTable77.Name = "xrTable77";
            this.xrTable77.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow235,
                this.xrTableRow236});
            this.xrTable77.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable77.StyleName = "xrControlStyleTitulos";
            this.xrTable77.StylePriority.UseBorders = false;
            this.xrTableRow235.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell604});
            this.xrTableRow235.Name = "xrTableRow235";
            this.xrTableRow235.Weight = 1D;
            this.xrTableCell604.Name = "xrTableCell604";
            this.xrTableCell604.Text = "Divisas";
            this.xrTableCell604.Weight = 7.540041198730469D;
            this.xrTableRow236.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell605,
                this.xrTableCell606,
                this.xrTableCell607});
            this.xrTableRow236.Name = "xrTableRow236";
            this.xrTableRow236.Weight = 1D;
            this.xrTableCell605.Name = "xrTableCell605";
            this.xrTableCell605.Text = "Código de la moneda";
            this.xrTableCell605.Weight = 2.513000044446388D;
            this.xrTableCell606.Name = "xrTableCell606";
            this.xrTableCell606.Text = "Función";
            this.xrTableCell606.Weight = 2.5129999692803864D;
            this.xrTableCell607.Name = "xrTableCell607";
            this.xrTableCell607.Text = "Tasa de cambio";
            this.xrTableCell607.Weight = 2.514041185003695D;
            this.DetailReport26.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail49});
            this.DetailReport26.DataSource = this.bindingSource1;
            this.DetailReport26.Level = 10;
            this.DetailReport26.Name = "DetailReport26";
            this.Detail49.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable79});
            this.Detail49.HeightF = 110F;
            this.Detail49.Name = "Detail49";
            this.xrTable79.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable79.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999593F);
            this.xrTable79.Name = "xrTable79";
            this.xrTable79.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow238,
                this.xrTableRow239,
                this.xrTableRow240,
                this.xrTableRow242,
                this.xrTableRow241});
            this.xrTable79.SizeF = new System.Drawing.SizeF(786.9809F, 100F);
            this.xrTable79.StylePriority.UseBorders = false;
            this.xrTableRow238.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell611});
            this.xrTableRow238.Name = "xrTableRow238";
            this.xrTableRow238.Weight = 1D;
            this.xrTableCell611.Name = "xrTableCell611";
            this.xrTableCell611.StyleName = "xrControlStyleTitulos";
            this.xrTableCell611.Text = "Término de pago";
            this.xrTableCell611.Weight = 7.540041809082032D;
            this.xrTableRow239.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell612,
                this.xrTableCell613,
                this.xrTableCell614});
            this.xrTableRow239.Name = "xrTableRow239";
            this.xrTableRow239.Weight = 1D;
            this.xrTableCell612.Name = "xrTableCell612";
            this.xrTableCell612.StyleName = "xrControlStyleTitulos";
            this.xrTableCell612.Text = "Referencia del tiempo";
            this.xrTableCell612.Weight = 2.513000016993682D;
            this.xrTableCell613.Name = "xrTableCell613";
            this.xrTableCell613.StyleName = "xrControlStyleTitulos";
            this.xrTableCell613.Text = "Relación del tiempo";
            this.xrTableCell613.Weight = 2.51300009175477D;
            this.xrTableCell614.Name = "xrTableCell614";
            this.xrTableCell614.StyleName = "xrControlStyleTitulos";
            this.xrTableCell614.Text = "Condiciones";
            this.xrTableCell614.Weight = 2.51404170033358D;
            this.xrTableRow240.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell615,
                this.xrTableCell616,
                this.xrTableCell617});
            this.xrTableRow240.Name = "xrTableRow240";
            this.xrTableRow240.Weight = 1D;
            this.xrTableCell615.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.PaymentTermsEvent")});
            this.xrTableCell615.Name = "xrTableCell615";
            this.xrTableCell615.StylePriority.UseTextAlignment = false;
            this.xrTableCell615.Text = "xrTableCell615";
            this.xrTableCell615.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell615.Weight = 2.513000016993682D;
            this.xrTableCell616.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.PaymentTermsRelationTime")});
            this.xrTableCell616.Name = "xrTableCell616";
            this.xrTableCell616.StylePriority.UseTextAlignment = false;
            this.xrTableCell616.Text = "xrTableCell616";
            this.xrTableCell616.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell616.Weight = 2.51300009175477D;
            this.xrTableCell617.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.NetPaymentTermsType")});
            this.xrTableCell617.Name = "xrTableCell617";
            this.xrTableCell617.StylePriority.UseTextAlignment = false;
            this.xrTableCell617.Text = "xrTableCell617";
            this.xrTableCell617.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell617.Weight = 2.51404170033358D;
            this.xrTableRow242.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell621,
                this.xrTableCell622,
                this.xrTableCell623});
            this.xrTableRow242.Name = "xrTableRow242";
            this.xrTableRow242.Weight = 1D;
            this.xrTableCell621.Name = "xrTableCell621";
            this.xrTableCell621.StyleName = "xrControlStyleTitulos";
            this.xrTableCell621.Text = "Periodo de pago";
            this.xrTableCell621.Weight = 2.513000016993682D;
            this.xrTableCell622.Name = "xrTableCell622";
            this.xrTableCell622.StyleName = "xrControlStyleTitulos";
            this.xrTableCell622.Text = "Tiempo de pago";
            this.xrTableCell622.Weight = 2.51300009175477D;
            this.xrTableCell623.Name = "xrTableCell623";
            this.xrTableCell623.StyleName = "xrControlStyleTitulos";
            this.xrTableCell623.Text = "Descuento";
            this.xrTableCell623.Weight = 2.51404170033358D;
            this.xrTableRow241.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell618,
                this.xrTableCell619,
                this.xrTableCell620});
            this.xrTableRow241.Name = "xrTableRow241";
            this.xrTableRow241.Weight = 1D;
            this.xrTableCell618.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.NetPaymentTimePeriod")});
            this.xrTableCell618.Name = "xrTableCell618";
            this.xrTableCell618.StylePriority.UseTextAlignment = false;
            this.xrTableCell618.Text = "xrTableCell618";
            this.xrTableCell618.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell618.Weight = 2.513000016993682D;
            this.xrTableCell619.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.NetPaymentTimePeriodValue")});
            this.xrTableCell619.Name = "xrTableCell619";
            this.xrTableCell619.StylePriority.UseTextAlignment = false;
            this.xrTableCell619.Text = "xrTableCell619";
            this.xrTableCell619.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell619.Weight = 2.51300009175477D;
            this.xrTableCell620.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.DiscountPaymentPercentage")});
            this.xrTableCell620.Name = "xrTableCell620";
            this.xrTableCell620.StylePriority.UseTextAlignment = false;
            this.xrTableCell620.Text = "xrTableCell620";
            this.xrTableCell620.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell620.Weight = 2.51404170033358D;
            this.DetailReport27.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail50});
            this.DetailReport27.DataSource = this.bindingSource1;
            this.DetailReport27.Level = 11;
            this.DetailReport27.Name = "DetailReport27";
            this.Detail50.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable80});
            this.Detail50.HeightF = 110F;
            this.Detail50.Name = "Detail50";
            this.xrTable80.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable80.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999593F);
            this.xrTable80.Name = "xrTable80";
            this.xrTable80.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow243,
                this.xrTableRow244,
                this.xrTableRow245,
                this.xrTableRow246,
                this.xrTableRow247});
            this.xrTable80.SizeF = new System.Drawing.SizeF(786.981F, 100F);
            this.xrTable80.StylePriority.UseBorders = false;
            this.xrTableRow243.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell609});
            this.xrTableRow243.Name = "xrTableRow243";
            this.xrTableRow243.Weight = 1D;
            this.xrTableCell609.Name = "xrTableCell609";
            this.xrTableCell609.StyleName = "xrControlStyleTitulos";
            this.xrTableCell609.Text = "Cargos o descuentos globlales";
            this.xrTableCell609.Weight = 7.540041809082032D;
            this.xrTableRow244.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell610,
                this.xrTableCell624,
                this.xrTableCell625});
            this.xrTableRow244.Name = "xrTableRow244";
            this.xrTableRow244.Weight = 1D;
            this.xrTableCell610.Name = "xrTableCell610";
            this.xrTableCell610.StyleName = "xrControlStyleTitulos";
            this.xrTableCell610.Text = "Cargo o descuento";
            this.xrTableCell610.Weight = 2.513000016993682D;
            this.xrTableCell624.Name = "xrTableCell624";
            this.xrTableCell624.StyleName = "xrControlStyleTitulos";
            this.xrTableCell624.Text = "Imputación del descuento o cargo";
            this.xrTableCell624.Weight = 2.51300009175477D;
            this.xrTableCell625.Name = "xrTableCell625";
            this.xrTableCell625.StyleName = "xrControlStyleTitulos";
            this.xrTableCell625.Text = "Secuencia";
            this.xrTableCell625.Weight = 2.51404170033358D;
            this.xrTableRow245.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell626,
                this.xrTableCell627,
                this.xrTableCell628});
            this.xrTableRow245.Name = "xrTableRow245";
            this.xrTableRow245.Weight = 1D;
            this.xrTableCell626.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.AllowanceChargeType")});
            this.xrTableCell626.Name = "xrTableCell626";
            this.xrTableCell626.StylePriority.UseTextAlignment = false;
            this.xrTableCell626.Text = "xrTableCell626";
            this.xrTableCell626.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell626.Weight = 2.513000016993682D;
            this.xrTableCell627.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.SettlementType")});
            this.xrTableCell627.Name = "xrTableCell627";
            this.xrTableCell627.StylePriority.UseTextAlignment = false;
            this.xrTableCell627.Text = "xrTableCell627";
            this.xrTableCell627.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell627.Weight = 2.51300009175477D;
            this.xrTableCell628.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.SequenceNumber")});
            this.xrTableCell628.Name = "xrTableCell628";
            this.xrTableCell628.StylePriority.UseTextAlignment = false;
            this.xrTableCell628.Text = "xrTableCell628";
            this.xrTableCell628.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell628.Weight = 2.51404170033358D;
            this.xrTableRow246.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell629,
                this.xrTableCell630,
                this.xrTableCell631});
            this.xrTableRow246.Name = "xrTableRow246";
            this.xrTableRow246.Weight = 1D;
            this.xrTableCell629.Name = "xrTableCell629";
            this.xrTableCell629.StyleName = "xrControlStyleTitulos";
            this.xrTableCell629.Text = "Tipo de descuento o cargo";
            this.xrTableCell629.Weight = 2.513000016993682D;
            this.xrTableCell630.Name = "xrTableCell630";
            this.xrTableCell630.StyleName = "xrControlStyleTitulos";
            this.xrTableCell630.Text = "Base del porcentaje a aplicar";
            this.xrTableCell630.Weight = 2.51300009175477D;
            this.xrTableCell631.Name = "xrTableCell631";
            this.xrTableCell631.StyleName = "xrControlStyleTitulos";
            this.xrTableCell631.Text = "Porcentaje";
            this.xrTableCell631.Weight = 2.51404170033358D;
            this.xrTableRow247.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell632,
                this.xrTableCell633,
                this.xrTableCell634});
            this.xrTableRow247.Name = "xrTableRow247";
            this.xrTableRow247.Weight = 1D;
            this.xrTableCell632.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.SpecialServicesType")});
            this.xrTableCell632.Name = "xrTableCell632";
            this.xrTableCell632.StylePriority.UseTextAlignment = false;
            this.xrTableCell632.Text = "xrTableCell632";
            this.xrTableCell632.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell632.Weight = 2.513000016993682D;
            this.xrTableCell633.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.MonetaryAmountOrPercentageBase")});
            this.xrTableCell633.Name = "xrTableCell633";
            this.xrTableCell633.StylePriority.UseTextAlignment = false;
            this.xrTableCell633.Text = "xrTableCell633";
            this.xrTableCell633.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell633.Weight = 2.51300009175477D;
            this.xrTableCell634.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.MonetaryAmountOrPercentage")});
            this.xrTableCell634.Name = "xrTableCell634";
            this.xrTableCell634.StylePriority.UseTextAlignment = false;
            this.xrTableCell634.Text = "xrTableCell634";
            this.xrTableCell634.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell634.Weight = 2.51404170033358D;
            this.DetailReport28.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail51,
            this.DetailReport29,
            this.DetailReport30,
            this.DetailReport31,
            this.DetailReport32,
            this.DetailReport33,
            this.DetailReport34,
            this.DetailReport35});
            this.DetailReport28.DataSource = this.bindingSource1;
            this.DetailReport28.Level = 12;
            this.DetailReport28.Name = "DetailReport28";
            this.Detail51.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable81});
            this.Detail51.HeightF = 190F;
            this.Detail51.Name = "Detail51";
            this.xrTable81.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable81.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999593F);
            this.xrTable81.Name = "xrTable81";
            this.xrTable81.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow248,
                this.xrTableRow249,
                this.xrTableRow250,
                this.xrTableRow251,
                this.xrTableRow252,
                this.xrTableRow259,
                this.xrTableRow261,
                this.xrTableRow267,
                this.xrTableRow268});
            this.xrTable81.SizeF = new System.Drawing.SizeF(786.981F, 180F);
            this.xrTable81.StylePriority.UseBorders = false;
            this.xrTableRow248.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell638});
            this.xrTableRow248.Name = "xrTableRow248";
            this.xrTableRow248.Weight = 1D;
            this.xrTableCell638.Name = "xrTableCell638";
            this.xrTableCell638.StyleName = "xrControlStyleTitulos";
            this.xrTableCell638.Text = "Línea de detalle";
            this.xrTableCell638.Weight = 3D;
            this.xrTableRow249.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell639,
                this.xrTableCell640,
                this.xrTableCell641,
                this.xrTableCell642});
            this.xrTableRow249.Name = "xrTableRow249";
            this.xrTableRow249.Weight = 1D;
            this.xrTableCell639.Name = "xrTableCell639";
            this.xrTableCell639.StyleName = "xrControlStyleTitulos";
            this.xrTableCell639.Text = "Número de sequencia";
            this.xrTableCell639.Weight = 0.7499918242925524D;
            this.xrTableCell640.Name = "xrTableCell640";
            this.xrTableCell640.StyleName = "xrControlStyleTitulos";
            this.xrTableCell640.Text = "Tipo";
            this.xrTableCell640.Weight = 0.7499918242925523D;
            this.xrTableCell641.Name = "xrTableCell641";
            this.xrTableCell641.StyleName = "xrControlStyleTitulos";
            this.xrTableCell641.Text = "Identificador";
            this.xrTableCell641.Weight = 0.7499917838187531D;
            this.xrTableCell642.Name = "xrTableCell642";
            this.xrTableCell642.StyleName = "xrControlStyleTitulos";
            this.xrTableCell642.Text = "Cantidad facturada";
            this.xrTableCell642.Weight = 0.7500245675961421D;
            this.xrTableRow250.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell643,
                this.xrTableCell644,
                this.xrTableCell645,
                this.xrTableCell646});
            this.xrTableRow250.Name = "xrTableRow250";
            this.xrTableRow250.Weight = 1D;
            this.xrTableCell643.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.Number")});
            this.xrTableCell643.Name = "xrTableCell643";
            this.xrTableCell643.StylePriority.UseTextAlignment = false;
            this.xrTableCell643.Text = "xrTableCell643";
            this.xrTableCell643.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell643.Weight = 0.7499918242925524D;
            this.xrTableCell644.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.Type")});
            this.xrTableCell644.Name = "xrTableCell644";
            this.xrTableCell644.StylePriority.UseTextAlignment = false;
            this.xrTableCell644.Text = "xrTableCell644";
            this.xrTableCell644.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell644.Weight = 0.7499918242925523D;
            this.xrTableCell645.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.TradeItemIdentification")});
            this.xrTableCell645.Name = "xrTableCell645";
            this.xrTableCell645.StylePriority.UseTextAlignment = false;
            this.xrTableCell645.Text = "xrTableCell645";
            this.xrTableCell645.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell645.Weight = 0.7499917838187531D;
            this.xrTableCell646.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.InvoicedQuantityUnitOfMeasure")});
            this.xrTableCell646.Name = "xrTableCell646";
            this.xrTableCell646.StylePriority.UseTextAlignment = false;
            this.xrTableCell646.Text = "xrTableCell646";
            this.xrTableCell646.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell646.Weight = 0.7500245675961421D;
            this.xrTableRow251.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell635,
                this.xrTableCell636,
                this.xrTableCell637,
                this.xrTableCell647});
            this.xrTableRow251.Name = "xrTableRow251";
            this.xrTableRow251.Weight = 1D;
            this.xrTableCell635.Name = "xrTableCell635";
            this.xrTableCell635.StyleName = "xrControlStyleTitulos";
            this.xrTableCell635.Text = "Precio Bruto";
            this.xrTableCell635.Weight = 0.7499918242925524D;
            this.xrTableCell636.Name = "xrTableCell636";
            this.xrTableCell636.StyleName = "xrControlStyleTitulos";
            this.xrTableCell636.Text = "Precio Neto";
            this.xrTableCell636.Weight = 0.7499918242925523D;
            this.xrTableCell637.Name = "xrTableCell637";
            this.xrTableCell637.StyleName = "xrControlStyleTitulos";
            this.xrTableCell637.Text = "Referencia adicional";
            this.xrTableCell637.Weight = 0.7499917838187531D;
            this.xrTableCell647.Name = "xrTableCell647";
            this.xrTableCell647.StyleName = "xrControlStyleTitulos";
            this.xrTableCell647.Text = "Logística";
            this.xrTableCell647.Weight = 0.7500245675961421D;
            this.xrTableRow252.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell648,
                this.xrTableCell649,
                this.xrTableCell650,
                this.xrTableCell651});
            this.xrTableRow252.Name = "xrTableRow252";
            this.xrTableRow252.Weight = 1D;
            this.xrTableCell648.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.GrossPriceAmount")});
            this.xrTableCell648.Name = "xrTableCell648";
            this.xrTableCell648.StylePriority.UseTextAlignment = false;
            this.xrTableCell648.Text = "xrTableCell648";
            this.xrTableCell648.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell648.Weight = 0.7499918242925524D;
            this.xrTableCell649.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.NetPriceAmount")});
            this.xrTableCell649.Name = "xrTableCell649";
            this.xrTableCell649.StylePriority.UseTextAlignment = false;
            this.xrTableCell649.Text = "xrTableCell649";
            this.xrTableCell649.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell649.Weight = 0.7499918242925523D;
            this.xrTableCell650.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.AdditionalInformationType")});
            this.xrTableCell650.Name = "xrTableCell650";
            this.xrTableCell650.StylePriority.UseTextAlignment = false;
            this.xrTableCell650.Text = "xrTableCell650";
            this.xrTableCell650.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell650.Weight = 0.7499917838187531D;
            this.xrTableCell651.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LogisticUnitsType")});
            this.xrTableCell651.Name = "xrTableCell651";
        }
    }
}

#pragma warning restore 1591
