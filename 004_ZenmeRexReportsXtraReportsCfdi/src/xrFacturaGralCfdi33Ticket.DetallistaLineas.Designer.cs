#pragma warning disable 1591

namespace ZenmeRex.Reports.XtraReports.Cfdi {
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using DevExpress.XtraReports.UI;
    
    public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Level values fix the print order of sibling detail reports.
        /// </summary>
        private void InitializeComponentPart11() {
            xrTableRow233.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell600});
            this.xrTableRow233.Name = "xrTableRow233";
            this.xrTableRow233.Weight = 1;
            this.xrTableCell600.Name = "xrTableCell600";
            this.xrTableCell600.Text = "Número global de localización (GLN)";
            this.xrTableCell600.Weight = 3;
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
            this.xrTable78.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable78.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable78.Name = "xrTable78";
            this.xrTable78.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow237});
            this.xrTable78.SizeF = new System.Drawing.SizeF(786.981F, 20F);
            this.xrTable78.StylePriority.UseBorders = false;
            this.xrTable78.StylePriority.UseTextAlignment = false;
            this.xrTable78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableRow237.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell601,
            this.xrTableCell602,
            this.xrTableCell608});
            this.xrTableRow237.Name = "xrTableRow237";
            this.xrTableRow237.Weight = 1;
            this.xrTableCell601.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Currency.CurrencyISOCode")});
            this.xrTableCell601.Name = "xrTableCell601";
            this.xrTableCell601.Text = "xrTableCell601";
            this.xrTableCell601.Weight = 2.513000062553195;
            this.xrTableCell602.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Currency.Function")});
            this.xrTableCell602.Name = "xrTableCell602";
            this.xrTableCell602.Text = "xrTableCell602";
            this.xrTableCell602.Weight = 2.5130000611363394;
            this.xrTableCell608.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Currency.RateOfChange")});
            this.xrTableCell608.Name = "xrTableCell608";
            this.xrTableCell608.Text = "xrTableCell608";
            this.xrTableCell608.Weight = 2.514000639249919;
            this.GroupHeader22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable77});
            this.GroupHeader22.HeightF = 50.00001F;
            this.GroupHeader22.Name = "GroupHeader22";
            this.xrTable77.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable77.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999593F);
            this.xrTable77.Name = "xrTable77";
            this.xrTable77.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow235,
            this.xrTableRow236});
            this.xrTable77.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable77.StyleName = "xrControlStyleTitulos";
            this.xrTable77.StylePriority.UseBorders = false;
            xrTableRow235.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell604});
            this.xrTableRow235.Name = "xrTableRow235";
            this.xrTableRow235.Weight = 1;
            this.xrTableCell604.Name = "xrTableCell604";
            this.xrTableCell604.Text = "Divisas";
            this.xrTableCell604.Weight = 7.540041198730469;
            xrTableRow236.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell605,
            this.xrTableCell606,
            this.xrTableCell607});
            this.xrTableRow236.Name = "xrTableRow236";
            this.xrTableRow236.Weight = 1;
            this.xrTableCell605.Name = "xrTableCell605";
            this.xrTableCell605.Text = "Código de la moneda";
            this.xrTableCell605.Weight = 2.513000044446388;
            this.xrTableCell606.Name = "xrTableCell606";
            this.xrTableCell606.Text = "Función";
            this.xrTableCell606.Weight = 2.5129999692803864;
            this.xrTableCell607.Name = "xrTableCell607";
            this.xrTableCell607.Text = "Tasa de cambio";
            this.xrTableCell607.Weight = 2.514041185003695;
            this.DetailReport26.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail49});
            this.DetailReport26.DataSource = this.bindingSource1;
            this.DetailReport26.Level = 10;
            this.DetailReport26.Name = "DetailReport26";
            this.Detail49.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable79});
            this.Detail49.HeightF = 110F;
            this.Detail49.Name = "Detail49";
            this.xrTable79.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            xrTableRow238.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell611});
            this.xrTableRow238.Name = "xrTableRow238";
            this.xrTableRow238.Weight = 1;
            this.xrTableCell611.Name = "xrTableCell611";
            this.xrTableCell611.StyleName = "xrControlStyleTitulos";
            this.xrTableCell611.Text = "Término de pago";
            this.xrTableCell611.Weight = 7.540041809082032;
            xrTableRow239.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell612,
            this.xrTableCell613,
            this.xrTableCell614});
            this.xrTableRow239.Name = "xrTableRow239";
            this.xrTableRow239.Weight = 1;
            this.xrTableCell612.Name = "xrTableCell612";
            this.xrTableCell612.StyleName = "xrControlStyleTitulos";
            this.xrTableCell612.Text = "Referencia del tiempo";
            this.xrTableCell612.Weight = 2.513000016993682;
            this.xrTableCell613.Name = "xrTableCell613";
            this.xrTableCell613.StyleName = "xrControlStyleTitulos";
            this.xrTableCell613.Text = "Relación del tiempo";
            this.xrTableCell613.Weight = 2.51300009175477;
            this.xrTableCell614.Name = "xrTableCell614";
            this.xrTableCell614.StyleName = "xrControlStyleTitulos";
            this.xrTableCell614.Text = "Condiciones";
            this.xrTableCell614.Weight = 2.51404170033358;
            xrTableRow240.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell615,
            this.xrTableCell616,
            this.xrTableCell617});
            this.xrTableRow240.Name = "xrTableRow240";
            this.xrTableRow240.Weight = 1;
            this.xrTableCell615.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.PaymentTermsEvent")});
            this.xrTableCell615.Name = "xrTableCell615";
            this.xrTableCell615.StylePriority.UseTextAlignment = false;
            this.xrTableCell615.Text = "xrTableCell615";
            this.xrTableCell615.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell615.Weight = 2.513000016993682;
            this.xrTableCell616.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.PaymentTermsRelationTime")});
            this.xrTableCell616.Name = "xrTableCell616";
            this.xrTableCell616.StylePriority.UseTextAlignment = false;
            this.xrTableCell616.Text = "xrTableCell616";
            this.xrTableCell616.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell616.Weight = 2.51300009175477;
            this.xrTableCell617.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.NetPaymentTermsType")});
            this.xrTableCell617.Name = "xrTableCell617";
            this.xrTableCell617.StylePriority.UseTextAlignment = false;
            this.xrTableCell617.Text = "xrTableCell617";
            this.xrTableCell617.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell617.Weight = 2.51404170033358;
            xrTableRow242.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell621,
            this.xrTableCell622,
            this.xrTableCell623});
            this.xrTableRow242.Name = "xrTableRow242";
            this.xrTableRow242.Weight = 1;
            this.xrTableCell621.Name = "xrTableCell621";
            this.xrTableCell621.StyleName = "xrControlStyleTitulos";
            this.xrTableCell621.Text = "Periodo de pago";
            this.xrTableCell621.Weight = 2.513000016993682;
            this.xrTableCell622.Name = "xrTableCell622";
            this.xrTableCell622.StyleName = "xrControlStyleTitulos";
            this.xrTableCell622.Text = "Tiempo de pago";
            this.xrTableCell622.Weight = 2.51300009175477;
            this.xrTableCell623.Name = "xrTableCell623";
            this.xrTableCell623.StyleName = "xrControlStyleTitulos";
            this.xrTableCell623.Text = "Descuento";
            this.xrTableCell623.Weight = 2.51404170033358;
            xrTableRow241.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell618,
            this.xrTableCell619,
            this.xrTableCell620});
            this.xrTableRow241.Name = "xrTableRow241";
            this.xrTableRow241.Weight = 1;
            this.xrTableCell618.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.NetPaymentTimePeriod")});
            this.xrTableCell618.Name = "xrTableCell618";
            this.xrTableCell618.StylePriority.UseTextAlignment = false;
            this.xrTableCell618.Text = "xrTableCell618";
            this.xrTableCell618.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell618.Weight = 2.513000016993682;
            this.xrTableCell619.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.NetPaymentTimePeriodValue")});
            this.xrTableCell619.Name = "xrTableCell619";
            this.xrTableCell619.StylePriority.UseTextAlignment = false;
            this.xrTableCell619.Text = "xrTableCell619";
            this.xrTableCell619.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell619.Weight = 2.51300009175477;
            this.xrTableCell620.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_PaymentTerms.DiscountPaymentPercentage")});
            this.xrTableCell620.Name = "xrTableCell620";
            this.xrTableCell620.StylePriority.UseTextAlignment = false;
            this.xrTableCell620.Text = "xrTableCell620";
            this.xrTableCell620.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell620.Weight = 2.51404170033358;
            this.DetailReport27.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail50});
            this.DetailReport27.DataSource = this.bindingSource1;
            this.DetailReport27.Level = 11;
            this.DetailReport27.Name = "DetailReport27";
            this.Detail50.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable80});
            this.Detail50.HeightF = 110F;
            this.Detail50.Name = "Detail50";
            this.xrTable80.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            xrTableRow243.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell609});
            this.xrTableRow243.Name = "xrTableRow243";
            this.xrTableRow243.Weight = 1;
            this.xrTableCell609.Name = "xrTableCell609";
            this.xrTableCell609.StyleName = "xrControlStyleTitulos";
            this.xrTableCell609.Text = "Cargos o descuentos globlales";
            this.xrTableCell609.Weight = 7.540041809082032;
            xrTableRow244.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell610,
            this.xrTableCell624,
            this.xrTableCell625});
            this.xrTableRow244.Name = "xrTableRow244";
            this.xrTableRow244.Weight = 1;
            this.xrTableCell610.Name = "xrTableCell610";
            this.xrTableCell610.StyleName = "xrControlStyleTitulos";
            this.xrTableCell610.Text = "Cargo o descuento";
            this.xrTableCell610.Weight = 2.513000016993682;
            this.xrTableCell624.Name = "xrTableCell624";
            this.xrTableCell624.StyleName = "xrControlStyleTitulos";
            this.xrTableCell624.Text = "Imputación del descuento o cargo";
            this.xrTableCell624.Weight = 2.51300009175477;
            this.xrTableCell625.Name = "xrTableCell625";
            this.xrTableCell625.StyleName = "xrControlStyleTitulos";
            this.xrTableCell625.Text = "Secuencia";
            this.xrTableCell625.Weight = 2.51404170033358;
            xrTableRow245.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell626,
            this.xrTableCell627,
            this.xrTableCell628});
            this.xrTableRow245.Name = "xrTableRow245";
            this.xrTableRow245.Weight = 1;
            this.xrTableCell626.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.AllowanceChargeType")});
            this.xrTableCell626.Name = "xrTableCell626";
            this.xrTableCell626.StylePriority.UseTextAlignment = false;
            this.xrTableCell626.Text = "xrTableCell626";
            this.xrTableCell626.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell626.Weight = 2.513000016993682;
            this.xrTableCell627.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.SettlementType")});
            this.xrTableCell627.Name = "xrTableCell627";
            this.xrTableCell627.StylePriority.UseTextAlignment = false;
            this.xrTableCell627.Text = "xrTableCell627";
            this.xrTableCell627.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell627.Weight = 2.51300009175477;
            this.xrTableCell628.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.SequenceNumber")});
            this.xrTableCell628.Name = "xrTableCell628";
            this.xrTableCell628.StylePriority.UseTextAlignment = false;
            this.xrTableCell628.Text = "xrTableCell628";
            this.xrTableCell628.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell628.Weight = 2.51404170033358;
            xrTableRow246.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell629,
            this.xrTableCell630,
            this.xrTableCell631});
            this.xrTableRow246.Name = "xrTableRow246";
            this.xrTableRow246.Weight = 1;
            this.xrTableCell629.Name = "xrTableCell629";
            this.xrTableCell629.StyleName = "xrControlStyleTitulos";
            this.xrTableCell629.Text = "Tipo de descuento o cargo";
            this.xrTableCell629.Weight = 2.513000016993682;
            this.xrTableCell630.Name = "xrTableCell630";
            this.xrTableCell630.StyleName = "xrControlStyleTitulos";
            this.xrTableCell630.Text = "Base del porcentaje a aplicar";
            this.xrTableCell630.Weight = 2.51300009175477;
            this.xrTableCell631.Name = "xrTableCell631";
            this.xrTableCell631.StyleName = "xrControlStyleTitulos";
            this.xrTableCell631.Text = "Porcentaje";
            this.xrTableCell631.Weight = 2.51404170033358;
            xrTableRow247.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell632,
            this.xrTableCell633,
            this.xrTableCell634});
            this.xrTableRow247.Name = "xrTableRow247";
            this.xrTableRow247.Weight = 1;
            this.xrTableCell632.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.SpecialServicesType")});
            this.xrTableCell632.Name = "xrTableCell632";
            this.xrTableCell632.StylePriority.UseTextAlignment = false;
            this.xrTableCell632.Text = "xrTableCell632";
            this.xrTableCell632.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell632.Weight = 2.513000016993682;
            this.xrTableCell633.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.MonetaryAmountOrPercentageBase")});
            this.xrTableCell633.Name = "xrTableCell633";
            this.xrTableCell633.StylePriority.UseTextAlignment = false;
            this.xrTableCell633.Text = "xrTableCell633";
            this.xrTableCell633.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell633.Weight = 2.51300009175477;
            this.xrTableCell634.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AllowanceCharge.MonetaryAmountOrPercentage")});
            this.xrTableCell634.Name = "xrTableCell634";
            this.xrTableCell634.StylePriority.UseTextAlignment = false;
            this.xrTableCell634.Text = "xrTableCell634";
            this.xrTableCell634.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell634.Weight = 2.51404170033358;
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
            this.xrTable81.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            xrTableRow248.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell638});
            this.xrTableRow248.Name = "xrTableRow248";
            this.xrTableRow248.Weight = 1;
            this.xrTableCell638.Name = "xrTableCell638";
            this.xrTableCell638.StyleName = "xrControlStyleTitulos";
            this.xrTableCell638.Text = "Línea de detalle";
            this.xrTableCell638.Weight = 3;
            xrTableRow249.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell639,
            this.xrTableCell640,
            this.xrTableCell641,
            this.xrTableCell642});
            this.xrTableRow249.Name = "xrTableRow249";
            this.xrTableRow249.Weight = 1;
            this.xrTableCell639.Name = "xrTableCell639";
            this.xrTableCell639.StyleName = "xrControlStyleTitulos";
            this.xrTableCell639.Text = "Número de sequencia";
            this.xrTableCell639.Weight = 0.7499918242925524;
            this.xrTableCell640.Name = "xrTableCell640";
            this.xrTableCell640.StyleName = "xrControlStyleTitulos";
            this.xrTableCell640.Text = "Tipo";
            this.xrTableCell640.Weight = 0.7499918242925523;
            this.xrTableCell641.Name = "xrTableCell641";
            this.xrTableCell641.StyleName = "xrControlStyleTitulos";
            this.xrTableCell641.Text = "Identificador";
            this.xrTableCell641.Weight = 0.7499917838187531;
            this.xrTableCell642.Name = "xrTableCell642";
            this.xrTableCell642.StyleName = "xrControlStyleTitulos";
            this.xrTableCell642.Text = "Cantidad facturada";
            this.xrTableCell642.Weight = 0.7500245675961421;
            xrTableRow250.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell643,
            this.xrTableCell644,
            this.xrTableCell645,
            this.xrTableCell646});
            this.xrTableRow250.Name = "xrTableRow250";
            this.xrTableRow250.Weight = 1;
            this.xrTableCell643.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.Number")});
            this.xrTableCell643.Name = "xrTableCell643";
            this.xrTableCell643.StylePriority.UseTextAlignment = false;
            this.xrTableCell643.Text = "xrTableCell643";
            this.xrTableCell643.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell643.Weight = 0.7499918242925524;
            this.xrTableCell644.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.Type")});
            this.xrTableCell644.Name = "xrTableCell644";
            this.xrTableCell644.StylePriority.UseTextAlignment = false;
            this.xrTableCell644.Text = "xrTableCell644";
            this.xrTableCell644.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell644.Weight = 0.7499918242925523;
            this.xrTableCell645.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.TradeItemIdentification")});
            this.xrTableCell645.Name = "xrTableCell645";
            this.xrTableCell645.StylePriority.UseTextAlignment = false;
            this.xrTableCell645.Text = "xrTableCell645";
            this.xrTableCell645.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell645.Weight = 0.7499917838187531;
            this.xrTableCell646.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.InvoicedQuantityUnitOfMeasure")});
            this.xrTableCell646.Name = "xrTableCell646";
            this.xrTableCell646.StylePriority.UseTextAlignment = false;
            this.xrTableCell646.Text = "xrTableCell646";
            this.xrTableCell646.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell646.Weight = 0.7500245675961421;
            xrTableRow251.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell635,
            this.xrTableCell636,
            this.xrTableCell637,
            this.xrTableCell647});
            this.xrTableRow251.Name = "xrTableRow251";
            this.xrTableRow251.Weight = 1;
            this.xrTableCell635.Name = "xrTableCell635";
            this.xrTableCell635.StyleName = "xrControlStyleTitulos";
            this.xrTableCell635.Text = "Precio Bruto";
            this.xrTableCell635.Weight = 0.7499918242925524;
            this.xrTableCell636.Name = "xrTableCell636";
            this.xrTableCell636.StyleName = "xrControlStyleTitulos";
            this.xrTableCell636.Text = "Precio Neto";
            this.xrTableCell636.Weight = 0.7499918242925523;
            this.xrTableCell637.Name = "xrTableCell637";
            this.xrTableCell637.StyleName = "xrControlStyleTitulos";
            this.xrTableCell637.Text = "Referencia adicional";
            this.xrTableCell637.Weight = 0.7499917838187531;
            this.xrTableCell647.Name = "xrTableCell647";
            this.xrTableCell647.StyleName = "xrControlStyleTitulos";
            this.xrTableCell647.Text = "Logística";
            this.xrTableCell647.Weight = 0.7500245675961421;
            xrTableRow252.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell648,
            this.xrTableCell649,
            this.xrTableCell650,
            this.xrTableCell651});
            this.xrTableRow252.Name = "xrTableRow252";
            this.xrTableRow252.Weight = 1;
            this.xrTableCell648.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.GrossPriceAmount")});
            this.xrTableCell648.Name = "xrTableCell648";
            this.xrTableCell648.StylePriority.UseTextAlignment = false;
            this.xrTableCell648.Text = "xrTableCell648";
            this.xrTableCell648.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell648.Weight = 0.7499918242925524;
            this.xrTableCell649.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.NetPriceAmount")});
            this.xrTableCell649.Name = "xrTableCell649";
            this.xrTableCell649.StylePriority.UseTextAlignment = false;
            this.xrTableCell649.Text = "xrTableCell649";
            this.xrTableCell649.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell649.Weight = 0.7499918242925523;
            this.xrTableCell650.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.AdditionalInformationType")});
            this.xrTableCell650.Name = "xrTableCell650";
            this.xrTableCell650.StylePriority.UseTextAlignment = false;
            this.xrTableCell650.Text = "xrTableCell650";
            this.xrTableCell650.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell650.Weight = 0.7499917838187531;
            this.xrTableCell651.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LogisticUnitsType")});
            this.xrTableCell651.Name = "xrTableCell651";
            this.xrTableCell651.StylePriority.UseTextAlignment = false;
            this.xrTableCell651.Text = "xrTableCell651";
            this.xrTableCell651.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell651.Weight = 0.7500245675961421;
            xrTableRow259.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell660,
            this.xrTableCell661,
            this.xrTableCell663,
            this.xrTableCell664});
            this.xrTableRow259.Name = "xrTableRow259";
            this.xrTableRow259.Weight = 1;
            this.xrTableCell660.Name = "xrTableCell660";
            this.xrTableCell660.StyleName = "xrControlStyleTitulos";
            this.xrTableCell660.Text = "Número de paquetes";
            this.xrTableCell660.Weight = 0.7499918242925524;
            this.xrTableCell661.Name = "xrTableCell661";
            this.xrTableCell661.StyleName = "xrControlStyleTitulos";
            this.xrTableCell661.Text = "Descripción de empaquetado";
            this.xrTableCell661.Weight = 0.7499918242925523;
            this.xrTableCell663.Name = "xrTableCell663";
            this.xrTableCell663.StyleName = "xrControlStyleTitulos";
            this.xrTableCell663.Text = "Pago de transporte";
            this.xrTableCell663.Weight = 0.7499917838187531;
            this.xrTableCell664.Name = "xrTableCell664";
            this.xrTableCell664.StyleName = "xrControlStyleTitulos";
            this.xrTableCell664.Text = "Importe bruto";
            this.xrTableCell664.Weight = 0.7500245675961421;
            xrTableRow261.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell665,
            this.xrTableCell666,
            this.xrTableCell667,
            this.xrTableCell668});
            this.xrTableRow261.Name = "xrTableRow261";
            this.xrTableRow261.Weight = 1;
            this.xrTableCell665.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.PalletInformationQuantity")});
            this.xrTableCell665.Name = "xrTableCell665";
            this.xrTableCell665.StylePriority.UseTextAlignment = false;
            this.xrTableCell665.Text = "xrTableCell665";
            this.xrTableCell665.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell665.Weight = 0.7499918242925524;
            this.xrTableCell666.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.PalletInformationDescriptionType")});
            this.xrTableCell666.Name = "xrTableCell666";
            this.xrTableCell666.StylePriority.UseTextAlignment = false;
            this.xrTableCell666.Text = "xrTableCell666";
            this.xrTableCell666.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell666.Weight = 0.7499918242925523;
            this.xrTableCell667.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.PalletInformationTransport")});
            this.xrTableCell667.Name = "xrTableCell667";
            this.xrTableCell667.StylePriority.UseTextAlignment = false;
            this.xrTableCell667.Text = "xrTableCell667";
            this.xrTableCell667.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell667.Weight = 0.7499917838187531;
            this.xrTableCell668.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.TotalLineAmountGrossAmount")});
            this.xrTableCell668.Name = "xrTableCell668";
            this.xrTableCell668.StylePriority.UseTextAlignment = false;
            this.xrTableCell668.Text = "xrTableCell668";
            this.xrTableCell668.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell668.Weight = 0.7500245675961421;
            xrTableRow267.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell674,
            this.xrTableCell675,
            this.xrTableCell680,
            this.xrTableCell681});
            this.xrTableRow267.Name = "xrTableRow267";
            this.xrTableRow267.Weight = 1;
            this.xrTableCell674.Name = "xrTableCell674";
            this.xrTableCell674.StyleName = "xrControlStyleTitulos";
            this.xrTableCell674.Text = "Importe neto";
            this.xrTableCell674.Weight = 0.7499918242925524;
            this.xrTableCell675.Name = "xrTableCell675";
            this.xrTableCell675.Weight = 0.7499918242925523;
            this.xrTableCell680.Name = "xrTableCell680";
            this.xrTableCell680.Weight = 0.7499917838187531;
            this.xrTableCell681.Name = "xrTableCell681";
            this.xrTableCell681.Weight = 0.7500245675961421;
            xrTableRow268.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell682,
            this.xrTableCell683,
            this.xrTableCell684,
            this.xrTableCell685});
            this.xrTableRow268.Name = "xrTableRow268";
            this.xrTableRow268.Weight = 1;
            this.xrTableCell682.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.TotalLineAmountNetAmount")});
            this.xrTableCell682.Name = "xrTableCell682";
            this.xrTableCell682.StylePriority.UseTextAlignment = false;
            this.xrTableCell682.Text = "xrTableCell682";
            this.xrTableCell682.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell682.Weight = 0.7499918242925524;
            this.xrTableCell683.Name = "xrTableCell683";
            this.xrTableCell683.StylePriority.UseTextAlignment = false;
            this.xrTableCell683.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell683.Weight = 0.7499918242925523;
            this.xrTableCell684.Name = "xrTableCell684";
            this.xrTableCell684.StylePriority.UseTextAlignment = false;
            this.xrTableCell684.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell684.Weight = 0.7499917838187531;
            this.xrTableCell685.Name = "xrTableCell685";
            this.xrTableCell685.StylePriority.UseTextAlignment = false;
            this.xrTableCell685.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell685.Weight = 0.7500245675961421;
            this.DetailReport29.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail52,
            this.GroupHeader23});
            this.DetailReport29.DataSource = this.bindingSource1;
            this.DetailReport29.Expanded = false;
            this.DetailReport29.Level = 0;
            this.DetailReport29.Name = "DetailReport29";
            this.Detail52.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable82});
            this.Detail52.HeightF = 20F;
            this.Detail52.Name = "Detail52";
            this.xrTable82.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable82.LocationFloat = new DevExpress.Utils.PointFloat(54.35416F, 0F);
            this.xrTable82.Name = "xrTable82";
            this.xrTable82.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow254});
            this.xrTable82.SizeF = new System.Drawing.SizeF(739.2052F, 20F);
            this.xrTable82.StylePriority.UseBorders = false;
            xrTableRow254.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell652});
            this.xrTableRow254.Name = "xrTableRow254";
            this.xrTableRow254.Weight = 1;
            this.xrTableCell652.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AlternateTradeItemIdentification.Type")});
            this.xrTableCell652.Name = "xrTableCell652";
            this.xrTableCell652.StylePriority.UseTextAlignment = false;
            this.xrTableCell652.Text = "xrTableCell652";
            this.xrTableCell652.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell652.Weight = 3;
            this.GroupHeader23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable83});
            this.GroupHeader23.HeightF = 30.00001F;
            this.GroupHeader23.Name = "GroupHeader23";
            this.xrTable83.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable83.LocationFloat = new DevExpress.Utils.PointFloat(54.35416F, 9.999593F);
            this.xrTable83.Name = "xrTable83";
            this.xrTable83.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow255});
            this.xrTable83.SizeF = new System.Drawing.SizeF(739.2053F, 20F);
            this.xrTable83.StylePriority.UseBorders = false;
            xrTableRow255.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell653});
            this.xrTableRow255.Name = "xrTableRow255";
            this.xrTableRow255.Weight = 1;
            this.xrTableCell653.Name = "xrTableCell653";
            this.xrTableCell653.StyleName = "xrControlStyleTitulos";
            this.xrTableCell653.Text = "Número de identificación adicional";
            this.xrTableCell653.Weight = 3;
            this.DetailReport30.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail53,
            this.GroupHeader24});
            this.DetailReport30.DataSource = this.bindingSource1;
            this.DetailReport30.Expanded = false;
            this.DetailReport30.Level = 1;
            this.DetailReport30.Name = "DetailReport30";
            this.Detail53.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable84});
            this.Detail53.HeightF = 20F;
            this.Detail53.Name = "Detail53";
            this.xrTable84.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable84.LocationFloat = new DevExpress.Utils.PointFloat(54.35416F, 0F);
            this.xrTable84.Name = "xrTable84";
            this.xrTable84.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow253});
            this.xrTable84.SizeF = new System.Drawing.SizeF(739.2053F, 20F);
            this.xrTable84.StylePriority.UseBorders = false;
            this.xrTable84.StylePriority.UseTextAlignment = false;
            this.xrTable84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableRow253.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell655,
            this.xrTableCell656});
            this.xrTableRow253.Name = "xrTableRow253";
            this.xrTableRow253.Weight = 1;
            this.xrTableCell655.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemDescriptionInformation.Language")});
            this.xrTableCell655.Name = "xrTableCell655";
            this.xrTableCell655.Text = "xrTableCell655";
            this.xrTableCell655.Weight = 3.53;
            this.xrTableCell656.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_TradeItemDescriptionInformation.LongText")});
            this.xrTableCell656.Name = "xrTableCell656";
            this.xrTableCell656.Text = "xrTableCell656";
            this.xrTableCell656.Weight = 3.5365130615234377;
            this.GroupHeader24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable85});
            this.GroupHeader24.HeightF = 50.00001F;
            this.GroupHeader24.Name = "GroupHeader24";
            this.xrTable85.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable85.LocationFloat = new DevExpress.Utils.PointFloat(54.35416F, 9.999593F);
            this.xrTable85.Name = "xrTable85";
            this.xrTable85.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow256,
            this.xrTableRow257});
            this.xrTable85.SizeF = new System.Drawing.SizeF(739.2053F, 40F);
            this.xrTable85.StyleName = "xrControlStyleTitulos";
            this.xrTable85.StylePriority.UseBorders = false;
            xrTableRow256.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell657});
            this.xrTableRow256.Name = "xrTableRow256";
            this.xrTableRow256.Weight = 1;
            this.xrTableCell657.Name = "xrTableCell657";
            this.xrTableCell657.Text = "Inicio de la descripción";
            this.xrTableCell657.Weight = 7.0665130615234375;
            xrTableRow257.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell658,
            this.xrTableCell659});
            this.xrTableRow257.Name = "xrTableRow257";
            this.xrTableRow257.Weight = 1;
            this.xrTableCell658.Name = "xrTableCell658";
            this.xrTableCell658.Text = "Idioma";
            this.xrTableCell658.Weight = 3.53;
            this.xrTableCell659.Name = "xrTableCell659";
            this.xrTableCell659.Text = "Descripción";
            this.xrTableCell659.Weight = 3.5365130615234377;
            this.DetailReport31.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail54,
            this.GroupHeader25});
            this.DetailReport31.DataSource = this.bindingSource1;
            this.DetailReport31.Expanded = false;
            this.DetailReport31.Level = 2;
            this.DetailReport31.Name = "DetailReport31";
            this.Detail54.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable87});
            this.Detail54.HeightF = 20F;
            this.Detail54.Name = "Detail54";
            this.xrTable87.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable87.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 0F);
            this.xrTable87.Name = "xrTable87";
            this.xrTable87.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow260});
            this.xrTable87.SizeF = new System.Drawing.SizeF(739.2052F, 20F);
            this.xrTable87.StylePriority.UseBorders = false;
            this.xrTable87.StylePriority.UseTextAlignment = false;
            this.xrTable87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableRow260.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell662});
            this.xrTableRow260.Name = "xrTableRow260";
            this.xrTableRow260.Weight = 1;
            this.xrTableCell662.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_LineItem.LineItem_AditionalQuantity.Type")});
            this.xrTableCell662.Name = "xrTableCell662";
            this.xrTableCell662.Text = "xrTableCell662";
            this.xrTableCell662.Weight = 7.0665130615234375;
            this.GroupHeader25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable86});
            this.GroupHeader25.HeightF = 29.99997F;
            this.GroupHeader25.Name = "GroupHeader25";
            this.xrTable86.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable86.LocationFloat = new DevExpress.Utils.PointFloat(54.35422F, 9.999593F);
            this.xrTable86.Name = "xrTable86";
            this.xrTable86.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow258});
            this.xrTable86.SizeF = new System.Drawing.SizeF(739.2052F, 20F);
            this.xrTable86.StyleName = "xrControlStyleTitulos";
            this.xrTable86.StylePriority.UseBorders = false;
            xrTableRow258.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell654});
            this.xrTableRow258.Name = "xrTableRow258";
            this.xrTableRow258.Weight = 1;
            this.xrTableCell654.Name = "xrTableCell654";
            this.xrTableCell654.Text = "Cantidad adicional";
            this.xrTableCell654.Weight = 7.0665130615234375;
            this.DetailReport32.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail55,
            this.GroupHeader26});
        }
    }
}

#pragma warning restore 1591
