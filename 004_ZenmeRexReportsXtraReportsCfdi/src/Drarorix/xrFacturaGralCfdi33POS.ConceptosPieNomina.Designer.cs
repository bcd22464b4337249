namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{

    public partial class xrFacturaGralCfdi33POS : DevExpress.XtraReports.UI.XtraReport
    {

        #region Private Methods

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xrFacturaGralCfdi33POS));
            this.xrTableCell150.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StyleName = "xrControlStyleTitulos";
            this.xrTableCell150.Text = "FOLIO FISCAL - UUID";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell150.Weight = 12D;
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell151});
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 1D;
            this.xrTableCell151.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UUID")});
            this.xrTableCell151.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTableCell151.Multiline = true;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StylePriority.UseBorders = false;
            this.xrTableCell151.StylePriority.UseFont = false;
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell151.Weight = 12D;
            // 
            // xrTable7
            // 

            this.xrTable7.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left)
            | DevExpress.XtraPrinting.BorderSide.Bottom))));
            this.xrTable7.BorderWidth = 1.5F;
            this.xrTable7.EvenStyleName = "xrControlStyleEven";
            this.xrTable7.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(3.289602F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.OddStyleName = "xrControlStyleOdd";
            this.xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
            this.xrTable7.SizeF = new System.Drawing.SizeF(792.9257F, 20F);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseBorderWidth = false;
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UsePadding = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellProdCantidad,
            this.xrCellProdUnidadMedida,
            this.xrCellCun,
            this.xrCellNoIdent,
            this.xrCellProdClave,
            this.xrCellProdDescripcion,
            this.xrCellProdPorcentajeIVA,
            this.xrCellProdPorcentajeIEPS,
            this.xrCellProdCantidadIVA,
            this.xrCellProdCantidadIEPS,
            this.xrCellProdPrecioUnitario,
            this.xrCellProdImporte});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            this.xrCellProdCantidad.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrCellProdCantidad.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Cantidad")});
            this.xrCellProdCantidad.Name = "xrCellProdCantidad";
            this.xrCellProdCantidad.StylePriority.UseBorders = false;
            this.xrCellProdCantidad.StylePriority.UseTextAlignment = false;
            this.xrCellProdCantidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellProdCantidad.Weight = 0.23949656518774629;
            this.xrCellProdUnidadMedida.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdUnidadMedida.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.UnidadString")});
            this.xrCellProdUnidadMedida.Name = "xrCellProdUnidadMedida";
            this.xrCellProdUnidadMedida.StylePriority.UseBorders = false;
            this.xrCellProdUnidadMedida.StylePriority.UseTextAlignment = false;
            this.xrCellProdUnidadMedida.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellProdUnidadMedida.Weight = 0.29937071329570275;
            this.xrCellCun.Borders = DevExpress.XtraPrinting.BorderSide.None;

            this.xrCellCun.Name = "xrCellCun";
            this.xrCellCun.StylePriority.UseBorders = false;
            this.xrCellCun.StylePriority.UseTextAlignment = false;
            this.xrCellCun.Text = "xrCellCun";
            this.xrCellCun.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellCun.Weight = 0.47899304165151807;
            this.xrCellNoIdent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellNoIdent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.NoIdentificacion")});
            this.xrCellNoIdent.Name = "xrCellNoIdent";
            this.xrCellNoIdent.StylePriority.UseBorders = false;
            this.xrCellNoIdent.StylePriority.UseTextAlignment = false;
            this.xrCellNoIdent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellNoIdent.Weight = 0.47899304165151807;
            this.xrCellProdClave.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdClave.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.ClaveProdServ")});
            this.xrCellProdClave.Multiline = true;
            this.xrCellProdClave.Name = "xrCellProdClave";
            this.xrCellProdClave.StylePriority.UseBorders = false;
            this.xrCellProdClave.StylePriority.UseTextAlignment = false;
            this.xrCellProdClave.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellProdClave.Weight = 0.47899304165151807;
            this.xrCellProdDescripcion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdDescripcion.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Descripcion")});
            this.xrCellProdDescripcion.Name = "xrCellProdDescripcion";
            this.xrCellProdDescripcion.StylePriority.UseBorders = false;
            this.xrCellProdDescripcion.StylePriority.UseTextAlignment = false;
            this.xrCellProdDescripcion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.xrCellProdDescripcion.Weight = 1.254882379772417;
            this.xrCellProdPorcentajeIVA.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdPorcentajeIVA.Multiline = true;
            this.xrCellProdPorcentajeIVA.Name = "xrCellProdPorcentajeIVA";
            this.xrCellProdPorcentajeIVA.StylePriority.UseBorders = false;
            this.xrCellProdPorcentajeIVA.StylePriority.UseTextAlignment = false;
            this.xrCellProdPorcentajeIVA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellProdPorcentajeIVA.Weight = 0.29937090230792274;

            this.xrCellProdPorcentajeIEPS.Borders = DevExpress.XtraPrinting.BorderSide.None;

            this.xrCellProdPorcentajeIEPS.Name = "xrCellProdPorcentajeIEPS";
            this.xrCellProdPorcentajeIEPS.StylePriority.UseBorders = false;
            this.xrCellProdPorcentajeIEPS.StylePriority.UseTextAlignment = false;
            this.xrCellProdPorcentajeIEPS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellProdPorcentajeIEPS.Weight = 0.2993707095296471;
            this.xrCellProdCantidadIVA.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdCantidadIVA.Name = "xrCellProdCantidadIVA";
            this.xrCellProdCantidadIVA.StylePriority.UseBorders = false;
            this.xrCellProdCantidadIVA.StylePriority.UseTextAlignment = false;
            this.xrCellProdCantidadIVA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellProdCantidadIVA.Weight = 0.4191186429846999;
            this.xrCellProdCantidadIEPS.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdCantidadIEPS.Name = "xrCellProdCantidadIEPS";
            this.xrCellProdCantidadIEPS.StylePriority.UseBorders = false;
            this.xrCellProdCantidadIEPS.StylePriority.UseTextAlignment = false;
            this.xrCellProdCantidadIEPS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellProdCantidadIEPS.Weight = 0.419118607034645;
            this.xrCellProdPrecioUnitario.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellProdPrecioUnitario.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.ValorUnitario")});
            this.xrCellProdPrecioUnitario.Name = "xrCellProdPrecioUnitario";
            this.xrCellProdPrecioUnitario.StylePriority.UseBorders = false;
            this.xrCellProdPrecioUnitario.StylePriority.UseTextAlignment = false;
            this.xrCellProdPrecioUnitario.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellProdPrecioUnitario.Weight = 0.4789938546959591;
            this.xrCellProdImporte.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCellProdImporte.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Importe")});
            this.xrCellProdImporte.Name = "xrCellProdImporte";
            this.xrCellProdImporte.StylePriority.UseBorders = false;
            this.xrCellProdImporte.StylePriority.UseTextAlignment = false;
            this.xrCellProdImporte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellProdImporte.Weight = 0.5588600059258716;

            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrTable6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable6.BorderWidth = 1.5F;
            this.xrTable6.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(3.289602F, 12.99998F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.xrTable6.SizeF = new System.Drawing.SizeF(792.9257F, 25F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseBorderWidth = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell67,
            this.xrTableCell68,
            this.xrTableCell126,
            this.xrTableCell10,
            this.xrTableCell69,
            this.xrTableCell36,
            this.xrTableCell70,
            this.xrTableCell71,
            this.xrTableCell31,
            this.xrTableCell822,
            this.xrTableCell72,
            this.xrTableCell823});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            this.xrTableCell67.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell67.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell67.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell67.Multiline = true;
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.StyleName = "xrControlStyleTitulos";
            this.xrTableCell67.StylePriority.UseFont = false;
            this.xrTableCell67.StylePriority.UseTextAlignment = false;
            this.xrTableCell67.Text = "CANT";
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell67.Weight = 0.29785520753902783;
            this.xrTableCell68.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell68.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StyleName = "xrControlStyleTitulos";
            this.xrTableCell68.StylePriority.UseFont = false;
            this.xrTableCell68.Text = "UM";
            this.xrTableCell68.Weight = 0.37231902966667374;
            this.xrTableCell126.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell126.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell126.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.StylePriority.UseBackColor = false;
            this.xrTableCell126.StylePriority.UseBorders = false;
            this.xrTableCell126.StylePriority.UseFont = false;
            this.xrTableCell126.Text = "CUN";
            this.xrTableCell126.Weight = 0.5957104373658735;
            this.xrTableCell10.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.Text = "NO. IDENT.";
            this.xrTableCell10.Weight = 0.5957104373658735;
            this.xrTableCell69.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell69.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StyleName = "xrControlStyleTitulos";
            this.xrTableCell69.StylePriority.UseFont = false;
            this.xrTableCell69.Text = "CLAVE SAT";
            this.xrTableCell69.Weight = 0.5957104373658735;
            this.xrTableCell36.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell36.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell36.Multiline = true;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StyleName = "xrControlStyleTitulos";
            this.xrTableCell36.StylePriority.UseFont = false;
            this.xrTableCell36.Text = "DESCRIPCIÓN";
            this.xrTableCell36.Weight = 1.560662049890295;
            this.xrTableCell70.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell70.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StyleName = "xrControlStyleTitulos";
            this.xrTableCell70.StylePriority.UseFont = false;
            this.xrTableCell70.Text = "IVA";
            this.xrTableCell70.Weight = 0.37231901500747644;
            this.xrTableCell71.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell71.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell71.Multiline = true;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StyleName = "xrControlStyleTitulos";
            this.xrTableCell71.StylePriority.UseFont = false;
            this.xrTableCell71.Text = "IEPS";
            this.xrTableCell71.Weight = 0.37231901973149595;
            this.xrTableCell31.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell31.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StyleName = "xrControlStyleTitulos";
            this.xrTableCell31.StylePriority.UseFont = false;
            this.xrTableCell31.Text = "IVA";
            this.xrTableCell31.Weight = 0.5212466310035782;
            this.xrTableCell822.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell822.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell822.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell822.Name = "xrTableCell822";
            this.xrTableCell822.StyleName = "xrControlStyleTitulos";
            this.xrTableCell822.StylePriority.UseBackColor = false;
            this.xrTableCell822.StylePriority.UseFont = false;
            this.xrTableCell822.Text = "IEPS";
            this.xrTableCell822.Weight = 0.5212466322224628;
            this.xrTableCell72.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell72.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell72.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StyleName = "xrControlStyleTitulos";
            this.xrTableCell72.StylePriority.UseFont = false;
            this.xrTableCell72.Text = "P. UNITARIO";
            this.xrTableCell72.Weight = 0.5957104153889001;
            this.xrTableCell823.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell823.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell823.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell823.Name = "xrTableCell823";
            this.xrTableCell823.StyleName = "xrControlStyleTitulos";
            this.xrTableCell823.StylePriority.UseBackColor = false;
            this.xrTableCell823.StylePriority.UseFont = false;
            this.xrTableCell823.Text = "IMPORTE";
            this.xrTableCell823.Weight = 0.6950385038291285;

            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable116,
            this.xrPageInfo3,
            this.xrLabel21,
            this.xrLabel20,
            this.xrLabel14,
            this.xrPageInfo1,
            this.xrLabel5,
            this.xrLabel1,
            this.xrPictureBoxZallalin,
            this.lbTextoV,
            this.xrPageInfoV});
            this.PageFooter.HeightF = 53.54187F;
            this.PageFooter.Name = "PageFooter";
            this.xrTable116.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable116.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTable116.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrTable116.LocationFloat = new DevExpress.Utils.PointFloat(552.8763F, 0F);
            this.xrTable116.Name = "xrTable116";
            this.xrTable116.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable116.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow317});
            this.xrTable116.SizeF = new System.Drawing.SizeF(240.6833F, 17F);
            this.xrTable116.StylePriority.UseBorders = false;
            this.xrTable116.StylePriority.UseFont = false;
            this.xrTable116.StylePriority.UseForeColor = false;
            this.xrTable116.StylePriority.UsePadding = false;
            this.xrTable116.StylePriority.UseTextAlignment = false;
            this.xrTable116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrTableRow317.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellPieSerieFolio});
            this.xrTableRow317.Name = "xrTableRow317";
            this.xrTableRow317.Weight = 1D;
            this.xrCellPieSerieFolio.Font = new System.Drawing.Font("Arial", 7F);
            this.xrCellPieSerieFolio.Name = "xrCellPieSerieFolio";
            this.xrCellPieSerieFolio.StylePriority.UseFont = false;
            this.xrCellPieSerieFolio.StylePriority.UseTextAlignment = false;
            this.xrCellPieSerieFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellPieSerieFolio.Weight = 3.0058879264103453;
            this.xrPageInfo3.Font = new System.Drawing.Font("Trebuchet MS", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrPageInfo3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(774.4075F, 17.45834F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.Total;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(19.15173F, 20.00005F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            this.xrPageInfo3.StylePriority.UseForeColor = false;
            this.xrPageInfo3.StylePriority.UseTextAlignment = false;
            this.xrPageInfo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel21.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(755.0338F, 17.00001F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(19.37372F, 20.00005F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseForeColor = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = " de ";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel20.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(680.0219F, 17.45834F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(55.47943F, 20.00005F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseForeColor = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Página ";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel14.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(562.7892F, 37.5002F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(113.4706F, 15.6251F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseForeColor = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Fecha de impresión: ";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPageInfo1.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrPageInfo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrPageInfo1.Format = "{0:dd/MM/yyyy HH:mm:ss}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(676.2598F, 37.5002F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(117.2994F, 16.04167F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseForeColor = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel5.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(6.578573F, 35.5002F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(144.8449F, 15.62511F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "http://facturacion.example";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(6.578573F, 19.87495F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(113.4706F, 15.6251F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Facturación Electrónica";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPictureBoxZallalin.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleRight;
            this.xrPictureBoxZallalin.LocationFloat = new DevExpress.Utils.PointFloat(120.049F, 19.45839F);
            this.xrPictureBoxZallalin.Name = "xrPictureBoxZallalin";
            this.xrPictureBoxZallalin.SizeF = new System.Drawing.SizeF(43.9255F, 16.04167F);
            this.xrPictureBoxZallalin.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.lbTextoV.Font = new System.Drawing.Font("Trebuchet MS", 6F, System.Drawing.FontStyle.Bold);
            this.lbTextoV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbTextoV.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 3F);
            this.lbTextoV.Name = "lbTextoV";
            this.lbTextoV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTextoV.SizeF = new System.Drawing.SizeF(298.5734F, 16.04167F);
            this.lbTextoV.StylePriority.UseFont = false;
            this.lbTextoV.StylePriority.UseForeColor = false;
            this.lbTextoV.StylePriority.UseTextAlignment = false;
            this.lbTextoV.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            this.lbTextoV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfoV.Font = new System.Drawing.Font("Trebuchet MS", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrPageInfoV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrPageInfoV.LocationFloat = new DevExpress.Utils.PointFloat(735.5013F, 17.45834F);
            this.xrPageInfoV.Name = "xrPageInfoV";
            this.xrPageInfoV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoV.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfoV.SizeF = new System.Drawing.SizeF(18.87451F, 20.00008F);
            this.xrPageInfoV.StylePriority.UseFont = false;
            this.xrPageInfoV.StylePriority.UseForeColor = false;
            this.xrPageInfoV.StylePriority.UseTextAlignment = false;
            this.xrPageInfoV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.DetailNomina.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailNomina.DataSource = this.bindingSource1;
            this.DetailNomina.Expanded = false;
            this.DetailNomina.Level = 5;
            this.DetailNomina.Name = "DetailNomina";
            this.DetailNomina.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubDeduccion,
            this.xrSubPercepcion});
            this.Detail3.HeightF = 23F;
            this.Detail3.Name = "Detail3";
            this.xrSubDeduccion.LocationFloat = new DevExpress.Utils.PointFloat(401.6429F, 0F);
            this.xrSubDeduccion.Name = "xrSubDeduccion";
            this.xrSubDeduccion.SizeF = new System.Drawing.SizeF(391.9165F, 23F);
            this.xrSubPercepcion.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrSubPercepcion.Name = "xrSubPercepcion";
            this.xrSubPercepcion.SizeF = new System.Drawing.SizeF(392F, 23F);

            this.bindingSource1.DataSource = typeof(LandaNia.Utils.CfdiDescriptor);
            this.DetailEmpleado.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailEmpleadoLargo,
            this.DetailEmpleadoCorto});
            this.DetailEmpleado.DataSource = this.bindingSource1;
            this.DetailEmpleado.Expanded = false;
            this.DetailEmpleado.Level = 2;
            this.DetailEmpleado.Name = "DetailEmpleado";
            // 
            // DetailEmpleadoLargo
            // 
            this.DetailEmpleadoLargo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.DetailEmpleadoLargo.HeightF = 148.9381F;
            this.DetailEmpleadoLargo.Name = "DetailEmpleadoLargo";
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(6.578477F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow34,
            this.xrTableRow21,
            this.xrTableRow24,
            this.xrTableRow25,
            this.xrTableRow26,
            this.xrTableRow37,
            this.xrTableRow38});
            this.xrTable2.SizeF = new System.Drawing.SizeF(786.9808F, 140F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell121});
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 1D;
            this.xrTableCell121.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.StyleName = "xrControlStyleTitulos";
            this.xrTableCell121.StylePriority.UseBackColor = false;
            this.xrTableCell121.StylePriority.UseFont = false;
            this.xrTableCell121.Text = "RECEPTOR";
            this.xrTableCell121.Weight = 5D;
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell23,
            this.xrTableCell12,
            this.xrTableCell35});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            this.xrTableCell11.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StyleName = "xrControlStyleTitulos";
            this.xrTableCell11.StylePriority.UseBackColor = false;
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Text = "Nombre";
            this.xrTableCell11.Weight = 2D;
            this.xrTableCell23.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StyleName = "xrControlStyleTitulos";
            this.xrTableCell23.StylePriority.UseBackColor = false;
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.Text = "RFC";
            this.xrTableCell23.Weight = 1D;
            this.xrTableCell12.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StyleName = "xrControlStyleTitulos";
            this.xrTableCell12.StylePriority.UseBackColor = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.Text = "CURP";
            this.xrTableCell12.Weight = 1D;
            this.xrTableCell35.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StyleName = "xrControlStyleTitulos";
            this.xrTableCell35.StylePriority.UseBackColor = false;
            this.xrTableCell35.StylePriority.UseFont = false;
            this.xrTableCell35.Text = "Núm. de empleado";
            this.xrTableCell35.Weight = 1D;
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell51,
            this.xrTableCell54,
            this.xrTableCell56,
            this.xrTableCell57});
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            this.xrTableCell51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")});
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Weight = 2D;
            this.xrTableCell54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReceptorRfc")});
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Weight = 1D;
            this.xrTableCell56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Curp")});
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Weight = 1D;
            this.xrTableCell57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.NumEmpleado")});
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Weight = 1D;
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell73,
            this.xrTableCell74,
            this.xrTableCell75,
            this.xrTableCell76,
            this.xrTableCell77});
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            this.xrTableCell73.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StyleName = "xrControlStyleTitulos";
            this.xrTableCell73.StylePriority.UseBackColor = false;
            this.xrTableCell73.StylePriority.UseFont = false;
            this.xrTableCell73.Text = "NSS";
            this.xrTableCell73.Weight = 1D;
            this.xrTableCell74.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StyleName = "xrControlStyleTitulos";
            this.xrTableCell74.StylePriority.UseBackColor = false;
            this.xrTableCell74.StylePriority.UseFont = false;
            this.xrTableCell74.Text = "Puesto";
            this.xrTableCell74.Weight = 1D;
            this.xrTableCell75.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.StyleName = "xrControlStyleTitulos";
            this.xrTableCell75.StylePriority.UseBackColor = false;
            this.xrTableCell75.StylePriority.UseFont = false;
            this.xrTableCell75.Text = "Departamento";
            this.xrTableCell75.Weight = 1D;
            this.xrTableCell76.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StyleName = "xrControlStyleTitulos";
            this.xrTableCell76.StylePriority.UseBackColor = false;
            this.xrTableCell76.StylePriority.UseFont = false;
            this.xrTableCell76.Text = "Tipo de Jornada";
            this.xrTableCell76.Weight = 1D;
            this.xrTableCell77.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StyleName = "xrControlStyleTitulos";
            this.xrTableCell77.StylePriority.UseBackColor = false;
            this.xrTableCell77.StylePriority.UseFont = false;
            this.xrTableCell77.Text = "Tipo de contrato";
            this.xrTableCell77.Weight = 1D;
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell80,
            this.xrTableCell87,
            this.xrTableCell94});
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            this.xrTableCell78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.NumSeguridadSocial")});
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Weight = 1D;
            this.xrTableCell79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Puesto")});
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Weight = 1D;
            this.xrTableCell80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Departamento")});
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Weight = 1D;
            this.xrTableCell87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.TipoJornadaString")});
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Weight = 1D;
            this.xrTableCell94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.TipoContratoString")});
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Weight = 1D;
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell43,
            this.xrTableCell97,
            this.xrTableCell98,
            this.xrTableCell105});
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 1D;
            this.xrTableCell9.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StyleName = "xrControlStyleTitulos";
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "Días Pagados";
            this.xrTableCell9.Weight = 1D;
            this.xrTableCell43.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StyleName = "xrControlStyleTitulos";
            this.xrTableCell43.StylePriority.UseBackColor = false;
            this.xrTableCell43.StylePriority.UseFont = false;
            this.xrTableCell43.Text = "Fecha de Pago";
        }
        #endregion

    }
}
