namespace eEmpresaPyME.reportes.Facturas
{
    partial class xrPedidoVerIsrCons 
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailGeneral = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrShape3 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape2 = new DevExpress.XtraReports.UI.XRShape();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lbTituloS1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolio = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloS = new DevExpress.XtraReports.UI.XRLabel();
            this.ghTitulos = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableTitulos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailArticulos = new DevExpress.XtraReports.UI.DetailBand();
            this.tableArticulos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lbRRfc = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRDireccion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRRazonSocial = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape14 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape13 = new DevExpress.XtraReports.UI.XRShape();
            this.ghCancelada = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lbCancelada = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.dsFactura = new eEmpresaPyME.entities.dataset.dsArticulos();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.lbMetodoPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFormaPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalConLetra = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloIva = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalIva = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalsindeduc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape9 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape8 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape7 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape5 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape6 = new DevExpress.XtraReports.UI.XRShape();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lbAtendio = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRetIva = new DevExpress.XtraReports.UI.XRLabel();
            this.RetIsr = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRetIsr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDosMillar = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalPagar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotalEfecPag = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTitulo2Millar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTitulo5Millar = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCincoMillar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlAmortizacionAnt = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAmortizacion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlEstimacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbEstimacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbPorPagar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAdelanto = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailGeneral
            // 
            this.DetailGeneral.HeightF = 0F;
            this.DetailGeneral.Name = "DetailGeneral";
            this.DetailGeneral.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailGeneral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrShape3
            // 
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 104.7084F);
            this.xrShape3.Name = "xrShape3";
            this.xrShape3.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() { Fillet = 20 };
            this.xrShape3.SizeF = new System.Drawing.SizeF(156.0833F, 47.83332F);
            // 
            // xrShape2
            // 
            this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 25.70836F);
            this.xrShape2.Name = "xrShape2";
            this.xrShape2.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() { Fillet = 20 };
            this.xrShape2.SizeF = new System.Drawing.SizeF(156.0832F, 47.83333F);
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(137.5F, 143.5417F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrShape1
            // 
            this.xrShape1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 10.00001F);
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() { Fillet = 30 };
            this.xrShape1.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 88.00005F);
            this.xrShape4.Name = "xrShape4";
            this.xrShape4.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() { Fillet = 30 };
            this.xrShape4.SizeF = new System.Drawing.SizeF(156.0834F, 23F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(600.9168F, 10.00001F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(153.083F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "PEDIDO";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(597.9168F, 88.00005F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "FECHA";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE
            // 
            this.lbTituloE.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 37.99998F);
            this.lbTituloE.Multiline = true;
            this.lbTituloE.Name = "lbTituloE";
            this.lbTituloE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE.SizeF = new System.Drawing.SizeF(205.2083F, 115.5417F);
            this.lbTituloE.StylePriority.UseFont = false;
            this.lbTituloE.Text = "lbTituloE";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTituloS1,
            this.lbTituloE1,
            this.lbFecha,
            this.lbFolio,
            this.lbTituloS,
            this.lbTituloE,
            this.xrLabel12,
            this.xrLabel9,
            this.xrShape4,
            this.xrShape1,
            this.xrpbLogo,
            this.xrShape2,
            this.xrShape3});
            this.PageHeader.HeightF = 163.5417F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbTituloS1
            // 
            this.lbTituloS1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbTituloS1.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 10.00001F);
            this.lbTituloS1.Name = "lbTituloS1";
            this.lbTituloS1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloS1.SizeF = new System.Drawing.SizeF(188.5417F, 23F);
            this.lbTituloS1.StylePriority.UseFont = false;
            this.lbTituloS1.StylePriority.UseTextAlignment = false;
            this.lbTituloS1.Text = "TituloS:";
            this.lbTituloS1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE1
            // 
            this.lbTituloE1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 10.00001F);
            this.lbTituloE1.Name = "lbTituloE1";
            this.lbTituloE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE1.SizeF = new System.Drawing.SizeF(205.2083F, 23F);
            this.lbTituloE1.StylePriority.UseFont = false;
            this.lbTituloE1.StylePriority.UseTextAlignment = false;
            this.lbTituloE1.Text = "TituloE:";
            this.lbTituloE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFecha
            // 
            this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(603.9167F, 118.2083F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFecha.SizeF = new System.Drawing.SizeF(143.5833F, 28.33338F);
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFolio
            // 
            this.lbFolio.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(603.9167F, 38.00001F);
            this.lbFolio.Multiline = true;
            this.lbFolio.Name = "lbFolio";
            this.lbFolio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFolio.SizeF = new System.Drawing.SizeF(143.5833F, 28.33338F);
            this.lbFolio.StylePriority.UseFont = false;
            this.lbFolio.StylePriority.UseTextAlignment = false;
            this.lbFolio.Text = "No. Pedido.";
            this.lbFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloS
            // 
            this.lbTituloS.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloS.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 38.00001F);
            this.lbTituloS.Multiline = true;
            this.lbTituloS.Name = "lbTituloS";
            this.lbTituloS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloS.SizeF = new System.Drawing.SizeF(188.5417F, 115.5417F);
            this.lbTituloS.StylePriority.UseFont = false;
            this.lbTituloS.Text = "TituloS";
            // 
            // ghTitulos
            // 
            this.ghTitulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTitulos});
            this.ghTitulos.HeightF = 25F;
            this.ghTitulos.Name = "ghTitulos";
            this.ghTitulos.RepeatEveryPage = true;
            // 
            // tableTitulos
            // 
            this.tableTitulos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.tableTitulos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableTitulos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.tableTitulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableTitulos.Name = "tableTitulos";
            this.tableTitulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tableTitulos.SizeF = new System.Drawing.SizeF(764F, 25F);
            this.tableTitulos.StylePriority.UseBackColor = false;
            this.tableTitulos.StylePriority.UseBorders = false;
            this.tableTitulos.StylePriority.UseFont = false;
            this.tableTitulos.StylePriority.UseTextAlignment = false;
            this.tableTitulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Código";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.30464654193498697D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Cant.";
            this.xrTableCell2.Weight = 0.1763746001957597D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Descripción";
            this.xrTableCell3.Weight = 1.5808248469966872D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "UDM";
            this.xrTableCell10.Weight = 0.14594162945972058D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Precio unitario";
            this.xrTableCell11.Weight = 0.3376970740513028D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Importe";
            this.xrTableCell12.Weight = 0.4545153073615429D;
            // 
            // DetailArticulos
            // 
            this.DetailArticulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableArticulos});
            this.DetailArticulos.HeightF = 25F;
            this.DetailArticulos.Name = "DetailArticulos";
            // 
            // tableArticulos
            // 
            this.tableArticulos.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tableArticulos.Font = new System.Drawing.Font("Arial", 6.75F);
            this.tableArticulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableArticulos.Name = "tableArticulos";
            this.tableArticulos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.tableArticulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tableArticulos.SizeF = new System.Drawing.SizeF(764F, 25F);
            this.tableArticulos.StylePriority.UseBorders = false;
            this.tableArticulos.StylePriority.UseFont = false;
            this.tableArticulos.StylePriority.UsePadding = false;
            this.tableArticulos.StylePriority.UseTextAlignment = false;
            this.tableArticulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell8,
            this.xrTableCell7,
            this.xrTableCell9});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Codigo")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.30464657189334254D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad", "{0:n2}")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.1763745103206933D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Descripcion")});
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 1.580824747135502D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Unidad")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 0.14594200393916418D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.PrecioUnitario", "{0:c2}")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.33769656975231876D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Importe", "{0:c2}")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 0.45451559695897925D;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailArticulos,
            this.ghTitulos,
            this.ReportHeader,
            this.ghCancelada,
            this.ReportFooter1});
            this.DetailReport2.DataMember = "ArticulosTable";
            this.DetailReport2.DataSource = this.dsFactura;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbRRfc,
            this.lbRDireccion,
            this.lbRRazonSocial,
            this.xrLabel4,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel1,
            this.xrShape14,
            this.xrShape13});
            this.ReportHeader.HeightF = 121.5F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lbRRfc
            // 
            this.lbRRfc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRRfc.LocationFloat = new DevExpress.Utils.PointFloat(175F, 62.5F);
            this.lbRRfc.Multiline = true;
            this.lbRRfc.Name = "lbRRfc";
            this.lbRRfc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRRfc.SizeF = new System.Drawing.SizeF(577.7083F, 23F);
            this.lbRRfc.StylePriority.UseFont = false;
            this.lbRRfc.StylePriority.UseTextAlignment = false;
            this.lbRRfc.Text = "receptor rfc";
            this.lbRRfc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbRDireccion
            // 
            this.lbRDireccion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRDireccion.LocationFloat = new DevExpress.Utils.PointFloat(175F, 87.5F);
            this.lbRDireccion.Multiline = true;
            this.lbRDireccion.Name = "lbRDireccion";
            this.lbRDireccion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRDireccion.SizeF = new System.Drawing.SizeF(577.7083F, 23F);
            this.lbRDireccion.StylePriority.UseFont = false;
            this.lbRDireccion.StylePriority.UseTextAlignment = false;
            this.lbRDireccion.Text = "Receptor Direccion";
            this.lbRDireccion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbRRazonSocial
            // 
            this.lbRRazonSocial.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRRazonSocial.LocationFloat = new DevExpress.Utils.PointFloat(175F, 37.5F);
            this.lbRRazonSocial.Multiline = true;
            this.lbRRazonSocial.Name = "lbRRazonSocial";
            this.lbRRazonSocial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRRazonSocial.SizeF = new System.Drawing.SizeF(577.7083F, 23F);
            this.lbRRazonSocial.StylePriority.UseFont = false;
            this.lbRRazonSocial.StylePriority.UseTextAlignment = false;
            this.lbRRazonSocial.Text = "receptor razonsolcial";
            this.lbRRazonSocial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "CLIENTE";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 62.5F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(159.7916F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "R.F.C. CLIENTE:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 87.5F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(159.7916F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "DIRECCIÓN:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 37.5F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(159.7916F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "NOMBRE O RAZÓN SOCIAL:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape14
            // 
            this.xrShape14.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrShape14.Name = "xrShape14";
            this.xrShape14.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() { Fillet = 40 };
            this.xrShape14.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            // 
            // xrShape13
            // 
            this.xrShape13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.5F);
            this.xrShape13.Name = "xrShape13";
            this.xrShape13.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() { Fillet = 10 };
            this.xrShape13.SizeF = new System.Drawing.SizeF(764F, 102.2083F);
            // 
            // ghCancelada
            // 
            this.ghCancelada.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCancelada});
            this.ghCancelada.HeightF = 60.83334F;
            this.ghCancelada.Level = 1;
            this.ghCancelada.Name = "ghCancelada";
            // 
            // lbCancelada
            // 
            this.lbCancelada.Font = new System.Drawing.Font("Times New Roman", 48F);
            this.lbCancelada.ForeColor = System.Drawing.Color.Red;
            this.lbCancelada.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbCancelada.Name = "lbCancelada";
            this.lbCancelada.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCancelada.SizeF = new System.Drawing.SizeF(763.9999F, 60.83334F);
            this.lbCancelada.StylePriority.UseFont = false;
            this.lbCancelada.StylePriority.UseForeColor = false;
            this.lbCancelada.StylePriority.UseTextAlignment = false;
            this.lbCancelada.Text = "C A N C E L A D O";
            this.lbCancelada.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1});
            this.ReportFooter1.HeightF = 2.083333F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0.4583677F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(763.5416F, 2.083333F);
            // 
            // dsFactura
            // 
            this.dsFactura.DataSetName = "dsArticulos";
            this.dsFactura.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 11.45833F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(302.5023F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "TOTAL";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbSubtotal
            // 
            this.lbSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbSubtotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(597.9168F, 90.45834F);
            this.lbSubtotal.Multiline = true;
            this.lbSubtotal.Name = "lbSubtotal";
            this.lbSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSubtotal.SizeF = new System.Drawing.SizeF(148.189F, 23F);
            this.lbSubtotal.StylePriority.UseBorders = false;
            this.lbSubtotal.StylePriority.UseFont = false;
            this.lbSubtotal.StylePriority.UseTextAlignment = false;
            this.lbSubtotal.Text = "Pedido.Subtotal";
            this.lbSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDescuento
            // 
            this.lbDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDescuento.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbDescuento.LocationFloat = new DevExpress.Utils.PointFloat(597.9168F, 115.4583F);
            this.lbDescuento.Multiline = true;
            this.lbDescuento.Name = "lbDescuento";
            this.lbDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDescuento.SizeF = new System.Drawing.SizeF(148.189F, 22.99999F);
            this.lbDescuento.StylePriority.UseBorders = false;
            this.lbDescuento.StylePriority.UseFont = false;
            this.lbDescuento.StylePriority.UseTextAlignment = false;
            this.lbDescuento.Text = "Pedido.Descuento";
            this.lbDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbMetodoPago
            // 
            this.lbMetodoPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(22.50001F, 241.4583F);
            this.lbMetodoPago.Multiline = true;
            this.lbMetodoPago.Name = "lbMetodoPago";
            this.lbMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMetodoPago.SizeF = new System.Drawing.SizeF(397.7917F, 72.99989F);
            this.lbMetodoPago.StylePriority.UseFont = false;
            this.lbMetodoPago.StylePriority.UseTextAlignment = false;
            this.lbMetodoPago.Text = "Pedido.MetodoPago";
            this.lbMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbFormaPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFormaPago.LocationFloat = new DevExpress.Utils.PointFloat(22.50001F, 38.95836F);
            this.lbFormaPago.Multiline = true;
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFormaPago.SizeF = new System.Drawing.SizeF(397.7917F, 88.49992F);
            this.lbFormaPago.StylePriority.UseBorders = false;
            this.lbFormaPago.StylePriority.UseFont = false;
            this.lbFormaPago.StylePriority.UseTextAlignment = false;
            this.lbFormaPago.Text = "Pedido.FormaDePago";
            this.lbFormaPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalConLetra
            // 
            this.lbTotalConLetra.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalConLetra.LocationFloat = new DevExpress.Utils.PointFloat(22.50001F, 136.4583F);
            this.lbTotalConLetra.Multiline = true;
            this.lbTotalConLetra.Name = "lbTotalConLetra";
            this.lbTotalConLetra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalConLetra.SizeF = new System.Drawing.SizeF(397.7917F, 66.99989F);
            this.lbTotalConLetra.StylePriority.UseFont = false;
            this.lbTotalConLetra.StylePriority.UseTextAlignment = false;
            this.lbTotalConLetra.Text = "Pedido.TotalAPagarLetra";
            this.lbTotalConLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloIva
            // 
            this.lbTituloIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTituloIva.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloIva.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 140.4583F);
            this.lbTituloIva.Name = "lbTituloIva";
            this.lbTituloIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloIva.SizeF = new System.Drawing.SizeF(148.9194F, 23F);
            this.lbTituloIva.StylePriority.UseBorders = false;
            this.lbTituloIva.StylePriority.UseFont = false;
            this.lbTituloIva.StylePriority.UseTextAlignment = false;
            this.lbTituloIva.Text = "Factura.TituloIva";
            this.lbTituloIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalIva
            // 
            this.lbTotalIva.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbTotalIva.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalIva.LocationFloat = new DevExpress.Utils.PointFloat(597.9168F, 140.4583F);
            this.lbTotalIva.Multiline = true;
            this.lbTotalIva.Name = "lbTotalIva";
            this.lbTotalIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalIva.SizeF = new System.Drawing.SizeF(148.189F, 23F);
            this.lbTotalIva.StylePriority.UseBorders = false;
            this.lbTotalIva.StylePriority.UseFont = false;
            this.lbTotalIva.StylePriority.UseTextAlignment = false;
            this.lbTotalIva.Text = "Pedido.Iva";
            this.lbTotalIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalsindeduc
            // 
            this.lbTotalsindeduc.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalsindeduc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalsindeduc.LocationFloat = new DevExpress.Utils.PointFloat(597.9168F, 165.4583F);
            this.lbTotalsindeduc.Multiline = true;
            this.lbTotalsindeduc.Name = "lbTotalsindeduc";
            this.lbTotalsindeduc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalsindeduc.SizeF = new System.Drawing.SizeF(148.189F, 23F);
            this.lbTotalsindeduc.StylePriority.UseBorders = false;
            this.lbTotalsindeduc.StylePriority.UseFont = false;
            this.lbTotalsindeduc.StylePriority.UseTextAlignment = false;
            this.lbTotalsindeduc.Text = "Pedido.Total";
            this.lbTotalsindeduc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel31.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 90.45829F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(148.9194F, 23F);
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "Subtotal:";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape9
            // 
            this.xrShape9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape9.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 11.45833F);
            this.xrShape9.Name = "xrShape9";
            this.xrShape9.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() { Fillet = 40 };
            this.xrShape9.SizeF = new System.Drawing.SizeF(303.5439F, 23F);
            this.xrShape9.StylePriority.UseBorders = false;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel35.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 165.4583F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(148.9194F, 23F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Total:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 211.4583F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(423.9975F, 23F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "METODO DE PAGO";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 11.45833F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(423.9975F, 23F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "TOTAL CON LETRA";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel32.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 115.4583F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(148.9194F, 22.99999F);
            this.xrLabel32.StylePriority.UseBorders = false;
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "Descuento:";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape8
            // 
            this.xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 23.95833F);
            this.xrShape8.Name = "xrShape8";
            this.xrShape8.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() { Fillet = 5 };
            this.xrShape8.SizeF = new System.Drawing.SizeF(303.544F, 347.0417F);
            // 
            // xrShape7
            // 
            this.xrShape7.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 211.4583F);
            this.xrShape7.Name = "xrShape7";
            this.xrShape7.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() { Fillet = 20 };
            this.xrShape7.SizeF = new System.Drawing.SizeF(423.9975F, 23F);
            // 
            // xrShape5
            // 
            this.xrShape5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 11.45833F);
            this.xrShape5.Name = "xrShape5";
            this.xrShape5.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() { Fillet = 40 };
            this.xrShape5.SizeF = new System.Drawing.SizeF(423.9975F, 23F);
            this.xrShape5.StylePriority.UseBorders = false;
            // 
            // xrShape6
            // 
            this.xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 23.95834F);
            this.xrShape6.Name = "xrShape6";
            this.xrShape6.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() { Fillet = 5 };
            this.xrShape6.SizeF = new System.Drawing.SizeF(423.9975F, 297.9167F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbAtendio,
            this.lbRetIva,
            this.RetIsr,
            this.lbRetIsr,
            this.xrLabel7,
            this.lbDosMillar,
            this.lbTotalPagar,
            this.xrlTotalEfecPag,
            this.xrlTitulo2Millar,
            this.xrlTitulo5Millar,
            this.lbCincoMillar,
            this.xrlAmortizacionAnt,
            this.lbAmortizacion,
            this.xrlEstimacion,
            this.lbEstimacion,
            this.lbPorPagar,
            this.xrLabel8,
            this.lbAdelanto,
            this.xrLabel6,
            this.lbLeyenda,
            this.xrLabel32,
            this.xrLabel26,
            this.xrLabel29,
            this.xrLabel35,
            this.xrLabel31,
            this.lbTotalsindeduc,
            this.lbTotalIva,
            this.lbTituloIva,
            this.lbTotalConLetra,
            this.lbFormaPago,
            this.lbMetodoPago,
            this.lbDescuento,
            this.lbSubtotal,
            this.xrLabel5,
            this.xrShape5,
            this.xrShape9,
            this.xrShape8,
            this.xrShape6,
            this.xrShape7});
            this.ReportFooter.HeightF = 467.4583F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // lbAtendio
            // 
            this.lbAtendio.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lbAtendio.LocationFloat = new DevExpress.Utils.PointFloat(0F, 393.75F);
            this.lbAtendio.Multiline = true;
            this.lbAtendio.Name = "lbAtendio";
            this.lbAtendio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAtendio.SizeF = new System.Drawing.SizeF(762.5417F, 36.54167F);
            this.lbAtendio.StylePriority.UseFont = false;
            this.lbAtendio.StylePriority.UseTextAlignment = false;
            this.lbAtendio.Text = "Atendio";
            this.lbAtendio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbRetIva
            // 
            this.lbRetIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbRetIva.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRetIva.LocationFloat = new DevExpress.Utils.PointFloat(597.4999F, 215.4583F);
            this.lbRetIva.Name = "lbRetIva";
            this.lbRetIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetIva.SizeF = new System.Drawing.SizeF(148.5024F, 23F);
            this.lbRetIva.StylePriority.UseBorders = false;
            this.lbRetIva.StylePriority.UseFont = false;
            this.lbRetIva.StylePriority.UseTextAlignment = false;
            this.lbRetIva.Text = "RetIVA:";
            this.lbRetIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // RetIsr
            // 
            this.RetIsr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.RetIsr.Font = new System.Drawing.Font("Arial", 8.25F);
            this.RetIsr.LocationFloat = new DevExpress.Utils.PointFloat(597.4999F, 190.4583F);
            this.RetIsr.Name = "RetIsr";
            this.RetIsr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RetIsr.SizeF = new System.Drawing.SizeF(148.5024F, 23F);
            this.RetIsr.StylePriority.UseBorders = false;
            this.RetIsr.StylePriority.UseFont = false;
            this.RetIsr.StylePriority.UseTextAlignment = false;
            this.RetIsr.Text = "RetISR:";
            this.RetIsr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbRetIsr
            // 
            this.lbRetIsr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbRetIsr.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRetIsr.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 190.4583F);
            this.lbRetIsr.Name = "lbRetIsr";
            this.lbRetIsr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetIsr.SizeF = new System.Drawing.SizeF(148.9194F, 23F);
            this.lbRetIsr.StylePriority.UseBorders = false;
            this.lbRetIsr.StylePriority.UseFont = false;
            this.lbRetIsr.StylePriority.UseTextAlignment = false;
            this.lbRetIsr.Text = "ISR Retenido:";
            this.lbRetIsr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 215.4583F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(148.9194F, 23F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "IVA Retenido:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDosMillar
            // 
            this.lbDosMillar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDosMillar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbDosMillar.LocationFloat = new DevExpress.Utils.PointFloat(597.5F, 240.4583F);
            this.lbDosMillar.Multiline = true;
            this.lbDosMillar.Name = "lbDosMillar";
            this.lbDosMillar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDosMillar.SizeF = new System.Drawing.SizeF(148.6058F, 23F);
            this.lbDosMillar.StylePriority.UseBorders = false;
            this.lbDosMillar.StylePriority.UseFont = false;
            this.lbDosMillar.StylePriority.UseTextAlignment = false;
            this.lbDosMillar.Text = "dos millar";
            this.lbDosMillar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalPagar
            // 
            this.lbTotalPagar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalPagar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalPagar.LocationFloat = new DevExpress.Utils.PointFloat(597.5001F, 290.4583F);
            this.lbTotalPagar.Name = "lbTotalPagar";
            this.lbTotalPagar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalPagar.SizeF = new System.Drawing.SizeF(148.6058F, 22.99997F);
            this.lbTotalPagar.StylePriority.UseBorders = false;
            this.lbTotalPagar.StylePriority.UseFont = false;
            this.lbTotalPagar.StylePriority.UseTextAlignment = false;
            this.lbTotalPagar.Text = "Total pagar numero";
            this.lbTotalPagar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTotalEfecPag
            // 
            this.xrlTotalEfecPag.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTotalEfecPag.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTotalEfecPag.LocationFloat = new DevExpress.Utils.PointFloat(448.9973F, 290.4583F);
            this.xrlTotalEfecPag.Name = "xrlTotalEfecPag";
            this.xrlTotalEfecPag.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTotalEfecPag.SizeF = new System.Drawing.SizeF(148.5025F, 23F);
            this.xrlTotalEfecPag.StylePriority.UseBorders = false;
            this.xrlTotalEfecPag.StylePriority.UseFont = false;
            this.xrlTotalEfecPag.StylePriority.UseTextAlignment = false;
            this.xrlTotalEfecPag.Text = "Total para efecto de pago:";
            this.xrlTotalEfecPag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTitulo2Millar
            // 
            this.xrlTitulo2Millar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTitulo2Millar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTitulo2Millar.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 240.4583F);
            this.xrlTitulo2Millar.Name = "xrlTitulo2Millar";
            this.xrlTitulo2Millar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTitulo2Millar.SizeF = new System.Drawing.SizeF(148.5024F, 23F);
            this.xrlTitulo2Millar.StylePriority.UseBorders = false;
            this.xrlTitulo2Millar.StylePriority.UseFont = false;
            this.xrlTitulo2Millar.StylePriority.UseTextAlignment = false;
            this.xrlTitulo2Millar.Text = "2 al Millar CMIC:";
            this.xrlTitulo2Millar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTitulo5Millar
            // 
            this.xrlTitulo5Millar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTitulo5Millar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTitulo5Millar.LocationFloat = new DevExpress.Utils.PointFloat(448.9974F, 265.4583F);
            this.xrlTitulo5Millar.Name = "xrlTitulo5Millar";
            this.xrlTitulo5Millar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTitulo5Millar.SizeF = new System.Drawing.SizeF(148.5024F, 23.00002F);
            this.xrlTitulo5Millar.StylePriority.UseBorders = false;
            this.xrlTitulo5Millar.StylePriority.UseFont = false;
            this.xrlTitulo5Millar.StylePriority.UseTextAlignment = false;
            this.xrlTitulo5Millar.Text = "5 al Millar SFP:";
            this.xrlTitulo5Millar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbCincoMillar
            // 
            this.lbCincoMillar.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbCincoMillar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbCincoMillar.LocationFloat = new DevExpress.Utils.PointFloat(597.5001F, 265.4583F);
            this.lbCincoMillar.Multiline = true;
            this.lbCincoMillar.Name = "lbCincoMillar";
            this.lbCincoMillar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCincoMillar.SizeF = new System.Drawing.SizeF(148.6058F, 23.00002F);
            this.lbCincoMillar.StylePriority.UseBorders = false;
            this.lbCincoMillar.StylePriority.UseFont = false;
            this.lbCincoMillar.StylePriority.UseTextAlignment = false;
            this.lbCincoMillar.Text = "cinco millar";
            this.lbCincoMillar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlAmortizacionAnt
            // 
            this.xrlAmortizacionAnt.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlAmortizacionAnt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlAmortizacionAnt.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 65.45833F);
            this.xrlAmortizacionAnt.Name = "xrlAmortizacionAnt";
            this.xrlAmortizacionAnt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAmortizacionAnt.SizeF = new System.Drawing.SizeF(148.9193F, 22.99999F);
            this.xrlAmortizacionAnt.StylePriority.UseBorders = false;
            this.xrlAmortizacionAnt.StylePriority.UseFont = false;
            this.xrlAmortizacionAnt.StylePriority.UseTextAlignment = false;
            this.xrlAmortizacionAnt.Text = "Amortizacion de Ant.(       ):";
            this.xrlAmortizacionAnt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbAmortizacion
            // 
            this.lbAmortizacion.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbAmortizacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbAmortizacion.LocationFloat = new DevExpress.Utils.PointFloat(597.5001F, 65.45833F);
            this.lbAmortizacion.Multiline = true;
            this.lbAmortizacion.Name = "lbAmortizacion";
            this.lbAmortizacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAmortizacion.SizeF = new System.Drawing.SizeF(148.6058F, 23F);
            this.lbAmortizacion.StylePriority.UseBorders = false;
            this.lbAmortizacion.StylePriority.UseFont = false;
            this.lbAmortizacion.StylePriority.UseTextAlignment = false;
            this.lbAmortizacion.Text = "Amortización";
            this.lbAmortizacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlEstimacion
            // 
            this.xrlEstimacion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlEstimacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlEstimacion.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 40.45833F);
            this.xrlEstimacion.Name = "xrlEstimacion";
            this.xrlEstimacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlEstimacion.SizeF = new System.Drawing.SizeF(148.5025F, 23F);
            this.xrlEstimacion.StylePriority.UseBorders = false;
            this.xrlEstimacion.StylePriority.UseFont = false;
            this.xrlEstimacion.StylePriority.UseTextAlignment = false;
            this.xrlEstimacion.Text = "Estimación (       ):";
            this.xrlEstimacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbEstimacion
            // 
            this.lbEstimacion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbEstimacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbEstimacion.LocationFloat = new DevExpress.Utils.PointFloat(597.5F, 40.45833F);
            this.lbEstimacion.Multiline = true;
            this.lbEstimacion.Name = "lbEstimacion";
            this.lbEstimacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbEstimacion.SizeF = new System.Drawing.SizeF(148.6058F, 23F);
            this.lbEstimacion.StylePriority.UseBorders = false;
            this.lbEstimacion.StylePriority.UseFont = false;
            this.lbEstimacion.StylePriority.UseTextAlignment = false;
            this.lbEstimacion.Text = "Estimación";
            this.lbEstimacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbPorPagar
            // 
            this.lbPorPagar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbPorPagar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbPorPagar.LocationFloat = new DevExpress.Utils.PointFloat(597.4999F, 340.4583F);
            this.lbPorPagar.Multiline = true;
            this.lbPorPagar.Name = "lbPorPagar";
            this.lbPorPagar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbPorPagar.SizeF = new System.Drawing.SizeF(148.606F, 23F);
            this.lbPorPagar.StylePriority.UseBorders = false;
            this.lbPorPagar.StylePriority.UseFont = false;
            this.lbPorPagar.StylePriority.UseTextAlignment = false;
            this.lbPorPagar.Text = "Por pagar";
            this.lbPorPagar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 340.4583F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(148.9194F, 23F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Por pagar:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbAdelanto
            // 
            this.lbAdelanto.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbAdelanto.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbAdelanto.LocationFloat = new DevExpress.Utils.PointFloat(597.4999F, 315.4583F);
            this.lbAdelanto.Multiline = true;
            this.lbAdelanto.Name = "lbAdelanto";
            this.lbAdelanto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAdelanto.SizeF = new System.Drawing.SizeF(148.606F, 22.99998F);
            this.lbAdelanto.StylePriority.UseBorders = false;
            this.lbAdelanto.StylePriority.UseFont = false;
            this.lbAdelanto.StylePriority.UseTextAlignment = false;
            this.lbAdelanto.Text = "Pedido.Adelanto";
            this.lbAdelanto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(448.9975F, 315.4583F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(148.5024F, 22.99998F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Adelanto:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbLeyenda
            // 
            this.lbLeyenda.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 444.4583F);
            this.lbLeyenda.Multiline = true;
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lbLeyenda.Visible = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(655.0414F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPedidoVerIsrCons
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailGeneral,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.DetailReport2,
            this.PageFooter});
            this.DataMember = "Factura";
            this.DataSource = this.dsFactura;
            this.Margins = new System.Drawing.Printing.Margins(49, 35, 25, 100);
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        private DevExpress.XtraReports.UI.DetailBand DetailGeneral;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRShape xrShape3;
        private DevExpress.XtraReports.UI.XRShape xrShape2;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lbTituloS1;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE1;
        private DevExpress.XtraReports.UI.XRLabel lbFecha;
        private DevExpress.XtraReports.UI.XRLabel lbFolio;
        private DevExpress.XtraReports.UI.XRLabel lbTituloS;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTitulos;
        private DevExpress.XtraReports.UI.DetailBand DetailArticulos;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.XRTable tableTitulos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTable tableArticulos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRLabel lbSubtotal;
        private DevExpress.XtraReports.UI.XRLabel lbDescuento;
        private DevExpress.XtraReports.UI.XRLabel lbMetodoPago;
        private DevExpress.XtraReports.UI.XRLabel lbFormaPago;
        private DevExpress.XtraReports.UI.XRLabel lbTotalConLetra;
        private DevExpress.XtraReports.UI.XRLabel lbTituloIva;
        private DevExpress.XtraReports.UI.XRLabel lbTotalIva;
        private DevExpress.XtraReports.UI.XRLabel lbTotalsindeduc;
        private DevExpress.XtraReports.UI.XRShape xrShape7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRShape xrShape8;
        private DevExpress.XtraReports.UI.XRShape xrShape6;
        private DevExpress.XtraReports.UI.XRShape xrShape5;
        private DevExpress.XtraReports.UI.XRShape xrShape9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lbRRfc;
        private DevExpress.XtraReports.UI.XRShape xrShape14;
        private DevExpress.XtraReports.UI.XRLabel lbRDireccion;
        private DevExpress.XtraReports.UI.XRLabel lbRRazonSocial;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lbCancelada;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRShape xrShape13;
        private eEmpresaPyME.entities.dataset.dsArticulos dsFactura;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghCancelada;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lbLeyenda;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lbPorPagar;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel lbAdelanto;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrlAmortizacionAnt;
        private DevExpress.XtraReports.UI.XRLabel lbAmortizacion;
        private DevExpress.XtraReports.UI.XRLabel xrlEstimacion;
        private DevExpress.XtraReports.UI.XRLabel lbEstimacion;
        private DevExpress.XtraReports.UI.XRLabel lbDosMillar;
        private DevExpress.XtraReports.UI.XRLabel lbTotalPagar;
        private DevExpress.XtraReports.UI.XRLabel xrlTotalEfecPag;
        private DevExpress.XtraReports.UI.XRLabel xrlTitulo2Millar;
        private DevExpress.XtraReports.UI.XRLabel xrlTitulo5Millar;
        private DevExpress.XtraReports.UI.XRLabel lbCincoMillar;
        private DevExpress.XtraReports.UI.XRLabel lbRetIva;
        private DevExpress.XtraReports.UI.XRLabel RetIsr;
        private DevExpress.XtraReports.UI.XRLabel lbRetIsr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lbAtendio;
    }
}
