namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Xml.Serialization;
    using DevExpress.XtraReports.UI;
    
    public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart10() {
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell517)).Name = "xrTableCell517";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell517)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell517)).Text = "xrTableCell517";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell517)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell517.Weight = 1.885D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell518)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.DocumentStatus")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell518)).Name = "xrTableCell518";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell518)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell518)).Text = "xrTableCell518";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell518)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell518.Weight = 1.885D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell519)).Name = "xrTableCell519";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell519)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell519)).Text = "xrTableCell519";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell519)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell519.Weight = 1.885D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell520)).Name = "xrTableCell520";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell520)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell520)).Text = "xrTableCell520";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell520)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell520.Weight = 1.8850378417968752D;
			this.xrTableRow200.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell529,
            this.xrTableCell530,
            this.xrTableCell531,
            this.xrTableCell532});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow200)).Name = "xrTableRow200";
			this.xrTableRow200.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell529)).Name = "xrTableCell529";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell529)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell529)).Text = "Monto total";
			this.xrTableCell529.Weight = 1.885D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell530)).Name = "xrTableCell530";
			this.xrTableCell530.Weight = 1.885D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell531)).Name = "xrTableCell531";
			this.xrTableCell531.Weight = 1.885D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell532)).Name = "xrTableCell532";
			this.xrTableCell532.Weight = 1.8850378417968752D;
			this.xrTableRow198.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell521,
            this.xrTableCell522,
            this.xrTableCell523,
            this.xrTableCell524});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow198)).Name = "xrTableRow198";
			this.xrTableRow198.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell521)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.TotalAmount")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell521)).Name = "xrTableCell521";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell521)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell521)).Text = "xrTableCell521";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell521)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell521.Weight = 1.885D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell522)).Name = "xrTableCell522";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell522)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell522)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell522.Weight = 1.885D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell523)).Name = "xrTableCell523";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell523)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell523)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell523.Weight = 1.885D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell524)).Name = "xrTableCell524";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell524)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell524)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell524.Weight = 1.8850378417968752D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel19)).Font = new System.Drawing.Font("Arial", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel19)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel19)).Name = "xrLabel19";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel19)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel19)).SizeF = new System.Drawing.SizeF(786.981F, 23F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel19)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel19)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel19)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel19)).Text = "Complemento concepto para Facturas Electrónicas por orden y cuenta de terceros.";
			((DevExpress.XtraReports.UI.XRControl)(this.xrLabel19)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport16)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail39,
            this.GroupHeader15});
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport16)).DataSource = this.bindingSource1;
			this.DetailReport16.Level = 0;
			((DevExpress.XtraReports.UI.XRControl)(this.DetailReport16)).Name = "DetailReport16";
			((DevExpress.XtraReports.UI.XRControl)(this.Detail39)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable61});
			((DevExpress.XtraReports.UI.XRControl)(this.Detail39)).HeightF = 20F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail39)).Name = "Detail39";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable61)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable61)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable61)).Name = "xrTable61";
			this.xrTable61.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow204});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable61)).SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable61)).StylePriority.UseBorders = false;
			this.xrTableRow204.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell546,
            this.xrTableCell547});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow204)).Name = "xrTableRow204";
			this.xrTableRow204.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell546)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_SpecialInstruction.Code")});
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell546)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell546)).Name = "xrTableCell546";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell546)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell546)).Text = "xrTableCell546";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell546)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell546.Weight = 1.499992471828855D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell547)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_SpecialInstruction.Text")});
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell547)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell547)).Name = "xrTableCell547";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell547)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell547)).Text = "xrTableCell547";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell547)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell547.Weight = 1.500007528171145D;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader15)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable62});
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader15)).HeightF = 50.0001F;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader15)).Name = "GroupHeader15";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable62)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable62)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable62)).Name = "xrTable62";
			this.xrTable62.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow206,
            this.xrTableRow205});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable62)).SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable62)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable62)).StylePriority.UseBorders = false;
			this.xrTableRow206.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell549});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow206)).Name = "xrTableRow206";
			this.xrTableRow206.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell549)).Name = "xrTableCell549";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell549)).Text = "Instrucciones comerciales";
			this.xrTableCell549.Weight = 2.999984579391364D;
			this.xrTableRow205.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell548,
            this.xrTableCell550});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow205)).Name = "xrTableRow205";
			this.xrTableRow205.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).Name = "xrTableCell548";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell548)).Text = "Código";
			this.xrTableCell548.Weight = 1.4999925527767344D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell550)).Name = "xrTableCell550";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell550)).Text = "Texto";
			this.xrTableCell550.Weight = 1.4999920266146298D;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport17)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail40,
            this.GroupHeader16});
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport17)).DataSource = this.bindingSource1;
			this.DetailReport17.Level = 1;
			((DevExpress.XtraReports.UI.XRControl)(this.DetailReport17)).Name = "DetailReport17";
			((DevExpress.XtraReports.UI.XRControl)(this.Detail40)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable64});
			((DevExpress.XtraReports.UI.XRControl)(this.Detail40)).HeightF = 20F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail40)).Name = "Detail40";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable64)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable64)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable64)).Name = "xrTable64";
			this.xrTable64.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow209});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable64)).SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable64)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable64)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable64)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow209.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell553,
            this.xrTableCell555});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow209)).Name = "xrTableRow209";
			this.xrTableRow209.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell553)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_OrderIdentification.ReferenceIdentification")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell553)).Name = "xrTableCell553";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell553)).Text = "xrTableCell553";
			this.xrTableCell553.Weight = 3.7699523925781246D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell555)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_OrderIdentification.ReferenceDate")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell555)).Name = "xrTableCell555";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell555)).Text = "xrTableCell555";
			this.xrTableCell555.Weight = 3.7700463867187493D;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader16)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable63});
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader16)).HeightF = 50.0001F;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader16)).Name = "GroupHeader16";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable63)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable63)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable63)).Name = "xrTable63";
			this.xrTable63.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow207,
            this.xrTableRow208});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable63)).SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable63)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable63)).StylePriority.UseBorders = false;
			this.xrTableRow207.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell545});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow207)).Name = "xrTableRow207";
			this.xrTableRow207.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell545)).Name = "xrTableCell545";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell545)).Text = "Orden de compra";
			this.xrTableCell545.Weight = 2.999984579391364D;
			this.xrTableRow208.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell551,
            this.xrTableCell552});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow208)).Name = "xrTableRow208";
			this.xrTableRow208.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell551)).Name = "xrTableCell551";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell551)).Text = "Número";
			this.xrTableCell551.Weight = 1.4999925527767344D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell552)).Name = "xrTableCell552";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell552)).Text = "Fecha";
			this.xrTableCell552.Weight = 1.4999920266146298D;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport18)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail41,
            this.GroupHeader17});
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport18)).DataSource = this.bindingSource1;
			this.DetailReport18.Level = 2;
			((DevExpress.XtraReports.UI.XRControl)(this.DetailReport18)).Name = "DetailReport18";
			((DevExpress.XtraReports.UI.XRControl)(this.Detail41)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable66});
			((DevExpress.XtraReports.UI.XRControl)(this.Detail41)).HeightF = 20F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail41)).Name = "Detail41";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable66)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable66)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable66)).Name = "xrTable66";
			this.xrTable66.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow212});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable66)).SizeF = new System.Drawing.SizeF(786.981F, 20F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable66)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable66)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable66)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow212.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell559});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow212)).Name = "xrTableRow212";
			this.xrTableRow212.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell559)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_AdditionalInformation.ReferenceIdentification")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell559)).Name = "xrTableCell559";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell559)).Text = "xrTableCell559";
			this.xrTableCell559.Weight = 3D;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader17)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable65});
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader17)).HeightF = 50.0001F;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader17)).Name = "GroupHeader17";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable65)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable65)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable65)).Name = "xrTable65";
			this.xrTable65.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow210,
            this.xrTableRow211});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable65)).SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable65)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable65)).StylePriority.UseBorders = false;
			this.xrTableRow210.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell554});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow210)).Name = "xrTableRow210";
			this.xrTableRow210.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell554)).Name = "xrTableCell554";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell554)).Text = "Referencias adicionales";
			this.xrTableCell554.Weight = 2.999984579391364D;
			this.xrTableRow211.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell556});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow211)).Name = "xrTableRow211";
			this.xrTableRow211.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell556)).Name = "xrTableCell556";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell556)).Text = "Número";
			this.xrTableCell556.Weight = 2.999984579391364D;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport19)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail42,
            this.GroupHeader18});
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport19)).DataSource = this.bindingSource1;
			this.DetailReport19.Level = 3;
			((DevExpress.XtraReports.UI.XRControl)(this.DetailReport19)).Name = "DetailReport19";
			((DevExpress.XtraReports.UI.XRControl)(this.Detail42)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable68});
			((DevExpress.XtraReports.UI.XRControl)(this.Detail42)).HeightF = 20F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail42)).Name = "Detail42";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).Name = "xrTable68";
			this.xrTable68.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow215});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow215.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell561,
            this.xrTableCell563});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow215)).Name = "xrTableRow215";
			this.xrTableRow215.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell561)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_DeliveryNote.ReferenceIdentification")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell561)).Name = "xrTableCell561";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell561)).Text = "xrTableCell561";
			this.xrTableCell561.Weight = 3.76999141772649D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell563)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_DeliveryNote.ReferenceDate")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell563)).Name = "xrTableCell563";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell563)).Text = "xrTableCell563";
			this.xrTableCell563.Weight = 3.7700473395977285D;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader18)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable67});
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader18)).HeightF = 50.0001F;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader18)).Name = "GroupHeader18";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).Name = "xrTable67";
			this.xrTable67.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow213,
            this.xrTableRow214});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).SizeF = new System.Drawing.SizeF(786.981F, 40F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).StylePriority.UseBorders = false;
			this.xrTableRow213.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell557});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow213)).Name = "xrTableRow213";
			this.xrTableRow213.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell557)).Name = "xrTableCell557";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell557)).Text = "Recepción de mercancia";
			this.xrTableCell557.Weight = 2.999984579391364D;
			this.xrTableRow214.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell558,
            this.xrTableCell560});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow214)).Name = "xrTableRow214";
			this.xrTableRow214.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell558)).Name = "xrTableCell558";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell558)).Text = "Número";
			this.xrTableCell558.Weight = 1.4999925527767344D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell560)).Name = "xrTableCell560";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell560)).Text = "Fecha";
			this.xrTableCell560.Weight = 1.4999920266146298D;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport20)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail43,
            this.GroupHeader19});
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport20)).DataSource = this.bindingSource1;
			this.DetailReport20.Level = 4;
			((DevExpress.XtraReports.UI.XRControl)(this.DetailReport20)).Name = "DetailReport20";
			((DevExpress.XtraReports.UI.XRControl)(this.Detail43)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable70});
			((DevExpress.XtraReports.UI.XRControl)(this.Detail43)).HeightF = 20F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail43)).Name = "Detail43";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).Name = "xrTable70";
			this.xrTable70.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow218});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow218.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell566,
            this.xrTableCell568});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow218)).Name = "xrTableRow218";
			this.xrTableRow218.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell566)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Buyer.Gln")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell566)).Name = "xrTableCell566";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell566)).Text = "xrTableCell566";
			this.xrTableCell566.Weight = 3.769991440662578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell568)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Buyer.ContactInformation")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell568)).Name = "xrTableCell568";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell568)).Text = "xrTableCell568";
			this.xrTableCell568.Weight = 3.770048127776053D;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader19)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable69});
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader19)).HeightF = 50.0001F;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader19)).Name = "GroupHeader19";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).Name = "xrTable69";
			this.xrTable69.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow216,
            this.xrTableRow217});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).StylePriority.UseBorders = false;
			this.xrTableRow216.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell562});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow216)).Name = "xrTableRow216";
			this.xrTableRow216.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell562)).Name = "xrTableCell562";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell562)).Text = "Datos del comprador";
			this.xrTableCell562.Weight = 2.999984579391364D;
			this.xrTableRow217.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell564,
            this.xrTableCell565});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow217)).Name = "xrTableRow217";
			this.xrTableRow217.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell564)).Name = "xrTableCell564";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell564)).Text = "Número global de localización(GLN)";
			this.xrTableCell564.Weight = 1.4999925527767344D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell565)).Name = "xrTableCell565";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell565)).Text = "Contacto";
			this.xrTableCell565.Weight = 1.4999920266146298D;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport21)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail44,
            this.GroupHeader20});
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport21)).DataSource = this.bindingSource1;
			this.DetailReport21.Level = 5;
			((DevExpress.XtraReports.UI.XRControl)(this.DetailReport21)).Name = "DetailReport21";
			((DevExpress.XtraReports.UI.XRControl)(this.Detail44)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable72});
			((DevExpress.XtraReports.UI.XRControl)(this.Detail44)).HeightF = 20F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail44)).Name = "Detail44";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable72)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable72)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable72)).Name = "xrTable72";
			this.xrTable72.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow221});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable72)).SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable72)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable72)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable72)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow221.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell571,
            this.xrTableCell573});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow221)).Name = "xrTableRow221";
			this.xrTableRow221.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell571)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Seller.Gln")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell571)).Name = "xrTableCell571";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell571)).Text = "xrTableCell571";
			this.xrTableCell571.Weight = 3.770041706925303D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Seller.AlternatePartyIdentification")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).Name = "xrTableCell573";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).Text = "xrTableCell573";
			this.xrTableCell573.Weight = 3.7699988814536027D;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader20)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable71});
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader20)).HeightF = 50.0001F;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader20)).Name = "GroupHeader20";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable71)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable71)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable71)).Name = "xrTable71";
			this.xrTable71.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow219,
            this.xrTableRow220});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable71)).SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable71)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable71)).StylePriority.UseBorders = false;
			this.xrTableRow219.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell567});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow219)).Name = "xrTableRow219";
			this.xrTableRow219.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell567)).Name = "xrTableCell567";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell567)).Text = "Datos del vendedor";
			this.xrTableCell567.Weight = 2.999984579391364D;
			this.xrTableRow220.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell569,
            this.xrTableCell570});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow220)).Name = "xrTableRow220";
			this.xrTableRow220.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell569)).Name = "xrTableCell569";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell569)).Text = "Número global de localización(GLN)";
			this.xrTableCell569.Weight = 1.4999925527767344D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell570)).Name = "xrTableCell570";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell570)).Text = "Identificador del proveedor";
			this.xrTableCell570.Weight = 1.4999920266146298D;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport22)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail45});
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport22)).DataSource = this.bindingSource1;
			this.DetailReport22.Level = 6;
			((DevExpress.XtraReports.UI.XRControl)(this.DetailReport22)).Name = "DetailReport22";
			((DevExpress.XtraReports.UI.XRControl)(this.Detail45)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable73});
			((DevExpress.XtraReports.UI.XRControl)(this.Detail45)).HeightF = 110.0001F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail45)).Name = "Detail45";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable73)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable73)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable73)).Name = "xrTable73";
			this.xrTable73.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow222,
            this.xrTableRow224,
            this.xrTableRow226,
            this.xrTableRow223,
            this.xrTableRow225});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable73)).SizeF = new System.Drawing.SizeF(786.9809F, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable73)).StylePriority.UseBorders = false;
			this.xrTableRow222.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell575});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow222)).Name = "xrTableRow222";
			this.xrTableRow222.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell575)).Name = "xrTableCell575";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell575)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell575)).Text = "Lugar de entrega";
			this.xrTableCell575.Weight = 7.539999389648438D;
			this.xrTableRow224.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell579,
            this.xrTableCell580,
            this.xrTableCell581});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow224)).Name = "xrTableRow224";
			this.xrTableRow224.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell579)).Name = "xrTableCell579";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell579)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell579)).Text = "Número global de localización (GLN)";
			this.xrTableCell579.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell580)).Name = "xrTableCell580";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell580)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell580)).Text = "Razón social";
			this.xrTableCell580.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell581)).Name = "xrTableCell581";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell581)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell581)).Text = "Domicilio";
			this.xrTableCell581.Weight = 2.513999328613281D;
			this.xrTableRow226.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell585,
            this.xrTableCell586,
            this.xrTableCell587});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow226)).Name = "xrTableRow226";
			this.xrTableRow226.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell585)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.Gln")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell585)).Name = "xrTableCell585";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell585)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell585)).Text = "xrTableCell585";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell585)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell585.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell586)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.Name")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell586)).Name = "xrTableCell586";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell586)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell586)).Text = "xrTableCell586";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell586)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell586.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell587)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.StreetAddressOne")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell587)).Name = "xrTableCell587";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell587)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell587)).Text = "xrTableCell587";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell587)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell587.Weight = 2.513999328613281D;
			this.xrTableRow223.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell576,
            this.xrTableCell577,
            this.xrTableCell578});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow223)).Name = "xrTableRow223";
			this.xrTableRow223.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell576)).Name = "xrTableCell576";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell576)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell576)).Text = "Ciudad";
			this.xrTableCell576.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell577)).Name = "xrTableCell577";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell577)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell577)).Text = "Código postal";
			this.xrTableCell577.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell578)).Name = "xrTableCell578";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell578)).StyleName = "xrControlStyleTitulos";
			this.xrTableCell578.Weight = 2.513999328613281D;
			this.xrTableRow225.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell582,
            this.xrTableCell583,
            this.xrTableCell584});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow225)).Name = "xrTableRow225";
			this.xrTableRow225.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell582)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.City")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell582)).Name = "xrTableCell582";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell582)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell582)).Text = "xrTableCell582";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell582)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell582.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell583)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_ShipTo.PostalCode")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell583)).Name = "xrTableCell583";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell583)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell583)).Text = "xrTableCell583";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell583)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell583.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell584)).Name = "xrTableCell584";
			this.xrTableCell584.Weight = 2.513999328613281D;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport23)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail46});
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport23)).DataSource = this.bindingSource1;
			this.DetailReport23.Level = 7;
			((DevExpress.XtraReports.UI.XRControl)(this.DetailReport23)).Name = "DetailReport23";
			((DevExpress.XtraReports.UI.XRControl)(this.Detail46)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable74});
			((DevExpress.XtraReports.UI.XRControl)(this.Detail46)).HeightF = 110.0001F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail46)).Name = "Detail46";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable74)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable74)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable74)).Name = "xrTable74";
			this.xrTable74.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow227,
            this.xrTableRow228,
            this.xrTableRow229,
            this.xrTableRow230,
            this.xrTableRow231});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable74)).SizeF = new System.Drawing.SizeF(786.9809F, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable74)).StylePriority.UseBorders = false;
			this.xrTableRow227.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell572});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow227)).Name = "xrTableRow227";
			this.xrTableRow227.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell572)).Name = "xrTableCell572";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell572)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell572)).Text = "Ubicación emisor";
			this.xrTableCell572.Weight = 7.539999389648438D;
			this.xrTableRow228.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell574,
            this.xrTableCell588,
            this.xrTableCell589});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow228)).Name = "xrTableRow228";
			this.xrTableRow228.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell574)).Name = "xrTableCell574";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell574)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell574)).Text = "Número global de localización (GLN)";
			this.xrTableCell574.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell588)).Name = "xrTableCell588";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell588)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell588)).Text = "Identificador del emisor";
			this.xrTableCell588.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell589)).Name = "xrTableCell589";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell589)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell589)).Text = "Razón Social";
			this.xrTableCell589.Weight = 2.513999328613281D;
			this.xrTableRow229.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell590,
            this.xrTableCell591,
            this.xrTableCell592});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow229)).Name = "xrTableRow229";
			this.xrTableRow229.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell590)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.Gln")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell590)).Name = "xrTableCell590";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell590)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell590)).Text = "xrTableCell590";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell590)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell590.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell591)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.AlternatePartyIdentification")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell591)).Name = "xrTableCell591";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell591)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell591)).Text = "xrTableCell591";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell591)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell591.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell592)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.Name")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell592)).Name = "xrTableCell592";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell592)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell592)).Text = "xrTableCell592";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell592)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell592.Weight = 2.513999328613281D;
			this.xrTableRow230.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell593,
            this.xrTableCell594,
            this.xrTableCell595});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow230)).Name = "xrTableRow230";
			this.xrTableRow230.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell593)).Name = "xrTableCell593";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell593)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell593)).Text = "Domicilio";
			this.xrTableCell593.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell594)).Name = "xrTableCell594";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell594)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell594)).Text = "Ciudad";
			this.xrTableCell594.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell595)).Name = "xrTableCell595";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell595)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell595)).Text = "Código postal";
			this.xrTableCell595.Weight = 2.513999328613281D;
			this.xrTableRow231.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell596,
            this.xrTableCell597,
            this.xrTableCell598});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow231)).Name = "xrTableRow231";
			this.xrTableRow231.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell596)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.StreetAddressOne")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell596)).Name = "xrTableCell596";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell596)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell596)).Text = "xrTableCell596";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell596)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell596.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell597)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.City")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell597)).Name = "xrTableCell597";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell597)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell597)).Text = "xrTableCell597";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell597)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell597.Weight = 2.513000030517578D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell598)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_InvoiceCreator.PostalCode")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell598)).Name = "xrTableCell598";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell598)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell598)).Text = "xrTableCell598";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell598)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell598.Weight = 2.513999328613281D;
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport24)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail47,
            this.GroupHeader21});
			((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport24)).DataSource = this.bindingSource1;
			this.DetailReport24.Level = 8;
			((DevExpress.XtraReports.UI.XRControl)(this.DetailReport24)).Name = "DetailReport24";
			((DevExpress.XtraReports.UI.XRControl)(this.Detail47)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable76});
			((DevExpress.XtraReports.UI.XRControl)(this.Detail47)).HeightF = 20F;
			((DevExpress.XtraReports.UI.XRControl)(this.Detail47)).Name = "Detail47";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable76)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable76)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable76)).Name = "xrTable76";
			this.xrTable76.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow234});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable76)).SizeF = new System.Drawing.SizeF(786.9809F, 20F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable76)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable76)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable76)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow234.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell603});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow234)).Name = "xrTableRow234";
			this.xrTableRow234.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell603)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Detallista.Detallista_Customs.Gln")});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell603)).Name = "xrTableCell603";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell603)).Text = "xrTableCell603";
			this.xrTableCell603.Weight = 3D;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader21)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable75});
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader21)).HeightF = 50.0001F;
			((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader21)).Name = "GroupHeader21";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable75)).Borders = DevExpress.XtraPrinting.BorderSide.All;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable75)).LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable75)).Name = "xrTable75";
			this.xrTable75.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow232,
            this.xrTableRow233});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable75)).SizeF = new System.Drawing.SizeF(786.9809F, 40F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable75)).StyleName = "xrControlStyleTitulos";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable75)).StylePriority.UseBorders = false;
			this.xrTableRow232.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell599});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow232)).Name = "xrTableRow232";
			this.xrTableRow232.Weight = 1D;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell599)).Name = "xrTableCell599";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell599)).Text = "Ubicación de la aduana";
			this.xrTableCell599.Weight = 3D;
        }
    }
}
