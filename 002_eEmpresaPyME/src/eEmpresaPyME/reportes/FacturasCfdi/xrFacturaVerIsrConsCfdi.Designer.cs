namespace eEmpresaPyME.reportes.FacturasCfdi {
    
    
    /// <summary>
    /// Summary description for xrFacturaVerIsrConsCfdi.
    /// </summary>
    public partial class xrFacturaVerIsrConsCfdi : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponent() {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle3 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle4 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle5 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle6 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle7 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle8 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle9 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle10 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle11 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle12 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.DetailGeneral = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lbTituloS1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloS = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolio = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFecha = new DevExpress.XtraReports.UI.XRLabel();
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
            this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape11 = new DevExpress.XtraReports.UI.XRShape();
            this.lbTextoComp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolioFiscal = new DevExpress.XtraReports.UI.XRLabel();
            this.brQr = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape16 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape10 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRetIva = new DevExpress.XtraReports.UI.XRLabel();
            this.RetIsr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRetIsr = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalPagar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCincoMillar = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDosMillar = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalsindeduc = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalIVA = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAmortizacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloIVA = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTitulo2Millar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotalEfecPag = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTitulo5Millar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbEstimacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbMetodoPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFormaPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalConLetra = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlEstimacion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape9 = new DevExpress.XtraReports.UI.XRShape();
            this.xrlDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlAmortizacionAnt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape8 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape7 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape5 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape6 = new DevExpress.XtraReports.UI.XRShape();
            this.lbSelloDigitalSat = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSelloDigitalEmisor = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCadenaOriginalSat = new DevExpress.XtraReports.UI.XRLabel();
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
            this.dsFactura = new eEmpresaPyME.entities.dataset.dsArticulos();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lbTexto = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRegimen = new DevExpress.XtraReports.UI.XRLabel();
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
            this.BottomMargin.HeightF = 206.875F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(137.5F, 143.54F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrShape1
            // 
            this.xrShape1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 10.00001F);
            this.xrShape1.Name = "xrShape1";
            shapeRectangle1.Fillet = 30;
            this.xrShape1.Shape = shapeRectangle1;
            this.xrShape1.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 75.21597F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle2.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle2;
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
            this.xrLabel9.Text = "FACTURA";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(597.9169F, 75.21597F);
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
            this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 23F);
            this.lbTituloE.Multiline = true;
            this.lbTituloE.Name = "lbTituloE";
            this.lbTituloE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE.SizeF = new System.Drawing.SizeF(205.2083F, 95.75761F);
            this.lbTituloE.StylePriority.UseFont = false;
            this.lbTituloE.Text = "lbTituloE";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTituloS1,
            this.lbTituloE1,
            this.lbTituloS,
            this.lbTituloE,
            this.xrLabel12,
            this.xrLabel9,
            this.xrShape4,
            this.xrShape1,
            this.xrpbLogo,
            this.lbFolio,
            this.lbFecha});
            this.PageHeader.HeightF = 143.54F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbTituloS1
            // 
            this.lbTituloS1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbTituloS1.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 0F);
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
            this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 0F);
            this.lbTituloE1.Name = "lbTituloE1";
            this.lbTituloE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE1.SizeF = new System.Drawing.SizeF(205.2083F, 23F);
            this.lbTituloE1.StylePriority.UseFont = false;
            this.lbTituloE1.StylePriority.UseTextAlignment = false;
            this.lbTituloE1.Text = "TituloE:";
            this.lbTituloE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloS
            // 
            this.lbTituloS.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloS.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 23.00004F);
            this.lbTituloS.Multiline = true;
            this.lbTituloS.Name = "lbTituloS";
            this.lbTituloS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloS.SizeF = new System.Drawing.SizeF(188.5417F, 95.75757F);
            this.lbTituloS.StylePriority.UseFont = false;
            this.lbTituloS.Text = "TituloS";
            // 
            // lbFolio
            // 
            this.lbFolio.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFolio.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(597.9169F, 20.99999F);
            this.lbFolio.Multiline = true;
            this.lbFolio.Name = "lbFolio";
            this.lbFolio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            this.lbFolio.SizeF = new System.Drawing.SizeF(156.08F, 43F);
            this.lbFolio.StylePriority.UseBorders = false;
            this.lbFolio.StylePriority.UseFont = false;
            this.lbFolio.StylePriority.UsePadding = false;
            this.lbFolio.StylePriority.UseTextAlignment = false;
            this.lbFolio.Text = "serie+folio";
            this.lbFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lbFecha
            // 
            this.lbFecha.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(597.9169F, 86.75763F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            this.lbFecha.SizeF = new System.Drawing.SizeF(156.08F, 43F);
            this.lbFecha.StylePriority.UseBorders = false;
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UsePadding = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.xrTableRow1.Weight = 1;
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
            this.xrTableCell1.Weight = 0.30464654193498697;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Cant.";
            this.xrTableCell2.Weight = 0.1763746001957597;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Descripción";
            this.xrTableCell3.Weight = 1.5808248469966872;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "UDM";
            this.xrTableCell10.Weight = 0.14594162945972058;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Precio unitario";
            this.xrTableCell11.Weight = 0.3376970740513028;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Importe";
            this.xrTableCell12.Weight = 0.4545153073615429;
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
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Codigo")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.30464657189334254;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad", "{0:n2}")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.1763745103206933;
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
            this.xrTableCell6.Weight = 1.580824747135502;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Unidad")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 0.14594200393916418;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.PrecioUnitario", "{0:c2}")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.33769656975231876;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Importe", "{0:c2}")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 0.45451559695897925;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailArticulos,
            this.ghTitulos,
            this.ReportFooter1,
            this.ReportHeader,
            this.ghCancelada});
            this.DetailReport2.DataMember = "ArticulosTable";
            this.DetailReport2.DataSource = this.dsFactura;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbRegimen,
            this.xrLabel16,
            this.xrShape11,
            this.lbTextoComp,
            this.xrLabel18,
            this.lbFolioFiscal,
            this.brQr,
            this.xrLabel11,
            this.xrShape16,
            this.xrLabel10,
            this.xrShape10,
            this.xrLabel7,
            this.lbRetIva,
            this.RetIsr,
            this.xrLabel6,
            this.lbRetIsr,
            this.lbTotalPagar,
            this.xrlTotal,
            this.lbCincoMillar,
            this.lbDosMillar,
            this.lbTotalsindeduc,
            this.lbTotalIVA,
            this.lbDescuento,
            this.lbSubtotal,
            this.lbAmortizacion,
            this.lbTituloIVA,
            this.xrlTitulo2Millar,
            this.xrlTotalEfecPag,
            this.xrlTitulo5Millar,
            this.xrLabel5,
            this.lbEstimacion,
            this.lbMetodoPago,
            this.lbFormaPago,
            this.lbTotalConLetra,
            this.xrlSubtotal,
            this.xrlEstimacion,
            this.xrShape9,
            this.xrlDescuento,
            this.xrLabel29,
            this.xrLabel26,
            this.xrlAmortizacionAnt,
            this.xrShape8,
            this.xrShape7,
            this.xrShape5,
            this.xrShape6,
            this.lbSelloDigitalSat,
            this.lbSelloDigitalEmisor,
            this.lbCadenaOriginalSat});
            this.ReportFooter1.HeightF = 538.7917F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(221.5F, 417.2917F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(531.2083F, 23.00003F);
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "SELLO DIGITAL DEL SAT";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape11
            // 
            this.xrShape11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape11.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape11.LocationFloat = new DevExpress.Utils.PointFloat(221.5F, 417.2917F);
            this.xrShape11.Name = "xrShape11";
            shapeRectangle3.Fillet = 40;
            this.xrShape11.Shape = shapeRectangle3;
            this.xrShape11.SizeF = new System.Drawing.SizeF(532.4998F, 23.00003F);
            this.xrShape11.StylePriority.UseBorders = false;
            // 
            // lbTextoComp
            // 
            this.lbTextoComp.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTextoComp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTextoComp.LocationFloat = new DevExpress.Utils.PointFloat(221.5F, 492.2917F);
            this.lbTextoComp.Multiline = true;
            this.lbTextoComp.Name = "lbTextoComp";
            this.lbTextoComp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbTextoComp.SizeF = new System.Drawing.SizeF(532.4969F, 23.54178F);
            this.lbTextoComp.StylePriority.UseBorders = false;
            this.lbTextoComp.StylePriority.UseFont = false;
            this.lbTextoComp.StylePriority.UsePadding = false;
            this.lbTextoComp.StylePriority.UseTextAlignment = false;
            this.lbTextoComp.Text = "Sello Digital";
            this.lbTextoComp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(221.5F, 329.7917F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(103.1249F, 18.49969F);
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UsePadding = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "FOLIO FISCAL:";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbFolioFiscal
            // 
            this.lbFolioFiscal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFolioFiscal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFolioFiscal.LocationFloat = new DevExpress.Utils.PointFloat(324.6249F, 329.7917F);
            this.lbFolioFiscal.Multiline = true;
            this.lbFolioFiscal.Name = "lbFolioFiscal";
            this.lbFolioFiscal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbFolioFiscal.SizeF = new System.Drawing.SizeF(429.3749F, 18.49969F);
            this.lbFolioFiscal.StylePriority.UseBorders = false;
            this.lbFolioFiscal.StylePriority.UseFont = false;
            this.lbFolioFiscal.StylePriority.UsePadding = false;
            this.lbFolioFiscal.StylePriority.UseTextAlignment = false;
            this.lbFolioFiscal.Text = "FOLIO FISCAL:";
            this.lbFolioFiscal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // brQr
            // 
            this.brQr.AutoModule = true;
            this.brQr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 328.7917F);
            this.brQr.Module = 5.6F;
            this.brQr.Name = "brQr";
            this.brQr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.brQr.ShowText = false;
            this.brQr.SizeF = new System.Drawing.SizeF(210F, 210F);
            this.brQr.StylePriority.UsePadding = false;
            this.brQr.StylePriority.UseTextAlignment = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version10;
            this.brQr.Symbology = qrCodeGenerator1;
            this.brQr.Text = "?re=EJEM800101AB1&rr=XAXX010101000&tt=15.00&id=10309a6a-5610-4d27-9326-c588b07f104b";
            this.brQr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(221.5F, 354.7917F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(531.2083F, 23.00002F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UsePadding = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "SELLO DIGITAL DEL EMISOR";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape16
            // 
            this.xrShape16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape16.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape16.LocationFloat = new DevExpress.Utils.PointFloat(221.5F, 354.7917F);
            this.xrShape16.Name = "xrShape16";
            shapeRectangle4.Fillet = 40;
            this.xrShape16.Shape = shapeRectangle4;
            this.xrShape16.SizeF = new System.Drawing.SizeF(532.4969F, 23.00002F);
            this.xrShape16.StylePriority.UseBorders = false;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250.9167F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(763.9999F, 23.00002F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Cadena original del complemento de certificación digital del SAT";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape10
            // 
            this.xrShape10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape10.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250.9167F);
            this.xrShape10.Name = "xrShape10";
            shapeRectangle5.Fillet = 40;
            this.xrShape10.Shape = shapeRectangle5;
            this.xrShape10.SizeF = new System.Drawing.SizeF(763.9999F, 23.00002F);
            this.xrShape10.StylePriority.UseBorders = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel7.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(763.9999F, 4.083315F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbRetIva
            // 
            this.lbRetIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbRetIva.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRetIva.LocationFloat = new DevExpress.Utils.PointFloat(588.4974F, 167.0833F);
            this.lbRetIva.Name = "lbRetIva";
            this.lbRetIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetIva.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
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
            this.RetIsr.LocationFloat = new DevExpress.Utils.PointFloat(588.4974F, 147.0833F);
            this.RetIsr.Name = "RetIsr";
            this.RetIsr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RetIsr.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.RetIsr.StylePriority.UseBorders = false;
            this.RetIsr.StylePriority.UseFont = false;
            this.RetIsr.StylePriority.UseTextAlignment = false;
            this.RetIsr.Text = "RetISR:";
            this.RetIsr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(441.3892F, 167.0833F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "IVA Retenido:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbRetIsr
            // 
            this.lbRetIsr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbRetIsr.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRetIsr.LocationFloat = new DevExpress.Utils.PointFloat(441.389F, 147.0833F);
            this.lbRetIsr.Name = "lbRetIsr";
            this.lbRetIsr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetIsr.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.lbRetIsr.StylePriority.UseBorders = false;
            this.lbRetIsr.StylePriority.UseFont = false;
            this.lbRetIsr.StylePriority.UseTextAlignment = false;
            this.lbRetIsr.Text = "ISR Retenido:";
            this.lbRetIsr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalPagar
            // 
            this.lbTotalPagar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalPagar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbTotalPagar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 227.0833F);
            this.lbTotalPagar.Name = "lbTotalPagar";
            this.lbTotalPagar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalPagar.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbTotalPagar.StylePriority.UseBorders = false;
            this.lbTotalPagar.StylePriority.UseFont = false;
            this.lbTotalPagar.StylePriority.UseTextAlignment = false;
            this.lbTotalPagar.Text = "Total pagar numero";
            this.lbTotalPagar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTotal
            // 
            this.xrlTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTotal.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 127.0833F);
            this.xrlTotal.Name = "xrlTotal";
            this.xrlTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTotal.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlTotal.StylePriority.UseBorders = false;
            this.xrlTotal.StylePriority.UseFont = false;
            this.xrlTotal.StylePriority.UseTextAlignment = false;
            this.xrlTotal.Text = "Total:";
            this.xrlTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbCincoMillar
            // 
            this.lbCincoMillar.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbCincoMillar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbCincoMillar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 207.0833F);
            this.lbCincoMillar.Multiline = true;
            this.lbCincoMillar.Name = "lbCincoMillar";
            this.lbCincoMillar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCincoMillar.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbCincoMillar.StylePriority.UseBorders = false;
            this.lbCincoMillar.StylePriority.UseFont = false;
            this.lbCincoMillar.StylePriority.UseTextAlignment = false;
            this.lbCincoMillar.Text = "cinco millar";
            this.lbCincoMillar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDosMillar
            // 
            this.lbDosMillar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDosMillar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbDosMillar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 187.0833F);
            this.lbDosMillar.Multiline = true;
            this.lbDosMillar.Name = "lbDosMillar";
            this.lbDosMillar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDosMillar.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbDosMillar.StylePriority.UseBorders = false;
            this.lbDosMillar.StylePriority.UseFont = false;
            this.lbDosMillar.StylePriority.UseTextAlignment = false;
            this.lbDosMillar.Text = "dos millar";
            this.lbDosMillar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalsindeduc
            // 
            this.lbTotalsindeduc.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalsindeduc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalsindeduc.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 127.0833F);
            this.lbTotalsindeduc.Multiline = true;
            this.lbTotalsindeduc.Name = "lbTotalsindeduc";
            this.lbTotalsindeduc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalsindeduc.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbTotalsindeduc.StylePriority.UseBorders = false;
            this.lbTotalsindeduc.StylePriority.UseFont = false;
            this.lbTotalsindeduc.StylePriority.UseTextAlignment = false;
            this.lbTotalsindeduc.Text = "Total sin deducciones";
            this.lbTotalsindeduc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalIVA
            // 
            this.lbTotalIVA.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbTotalIVA.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalIVA.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 107.0833F);
            this.lbTotalIVA.Multiline = true;
            this.lbTotalIVA.Name = "lbTotalIVA";
            this.lbTotalIVA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalIVA.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbTotalIVA.StylePriority.UseBorders = false;
            this.lbTotalIVA.StylePriority.UseFont = false;
            this.lbTotalIVA.StylePriority.UseTextAlignment = false;
            this.lbTotalIVA.Text = "Total IVA";
            this.lbTotalIVA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDescuento
            // 
            this.lbDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDescuento.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbDescuento.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 87.08331F);
            this.lbDescuento.Multiline = true;
            this.lbDescuento.Name = "lbDescuento";
            this.lbDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDescuento.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbDescuento.StylePriority.UseBorders = false;
            this.lbDescuento.StylePriority.UseFont = false;
            this.lbDescuento.StylePriority.UseTextAlignment = false;
            this.lbDescuento.Text = "Descuento";
            this.lbDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbSubtotal
            // 
            this.lbSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbSubtotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 67.08331F);
            this.lbSubtotal.Multiline = true;
            this.lbSubtotal.Name = "lbSubtotal";
            this.lbSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSubtotal.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbSubtotal.StylePriority.UseBorders = false;
            this.lbSubtotal.StylePriority.UseFont = false;
            this.lbSubtotal.StylePriority.UseTextAlignment = false;
            this.lbSubtotal.Text = "Subtotal";
            this.lbSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbAmortizacion
            // 
            this.lbAmortizacion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbAmortizacion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.lbAmortizacion.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 47.08331F);
            this.lbAmortizacion.Multiline = true;
            this.lbAmortizacion.Name = "lbAmortizacion";
            this.lbAmortizacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAmortizacion.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbAmortizacion.StylePriority.UseBorders = false;
            this.lbAmortizacion.StylePriority.UseFont = false;
            this.lbAmortizacion.StylePriority.UseTextAlignment = false;
            this.lbAmortizacion.Text = "Amortización";
            this.lbAmortizacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTituloIVA
            // 
            this.lbTituloIVA.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTituloIVA.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloIVA.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 107.0833F);
            this.lbTituloIVA.Name = "lbTituloIVA";
            this.lbTituloIVA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloIVA.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.lbTituloIVA.StylePriority.UseBorders = false;
            this.lbTituloIVA.StylePriority.UseFont = false;
            this.lbTituloIVA.StylePriority.UseTextAlignment = false;
            this.lbTituloIVA.Text = "Titulo IVA:";
            this.lbTituloIVA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTitulo2Millar
            // 
            this.xrlTitulo2Millar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTitulo2Millar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTitulo2Millar.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 187.0833F);
            this.xrlTitulo2Millar.Name = "xrlTitulo2Millar";
            this.xrlTitulo2Millar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTitulo2Millar.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlTitulo2Millar.StylePriority.UseBorders = false;
            this.xrlTitulo2Millar.StylePriority.UseFont = false;
            this.xrlTitulo2Millar.StylePriority.UseTextAlignment = false;
            this.xrlTitulo2Millar.Text = "2 al Millar CMIC:";
            this.xrlTitulo2Millar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTotalEfecPag
            // 
            this.xrlTotalEfecPag.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTotalEfecPag.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrlTotalEfecPag.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 227.0833F);
            this.xrlTotalEfecPag.Name = "xrlTotalEfecPag";
            this.xrlTotalEfecPag.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTotalEfecPag.SizeF = new System.Drawing.SizeF(148.5025F, 20F);
            this.xrlTotalEfecPag.StylePriority.UseBorders = false;
            this.xrlTotalEfecPag.StylePriority.UseFont = false;
            this.xrlTotalEfecPag.StylePriority.UseTextAlignment = false;
            this.xrlTotalEfecPag.Text = "Total para efecto de pago:";
            this.xrlTotalEfecPag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTitulo5Millar
            // 
            this.xrlTitulo5Millar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTitulo5Millar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTitulo5Millar.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 207.0833F);
            this.xrlTitulo5Millar.Name = "xrlTitulo5Millar";
            this.xrlTitulo5Millar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTitulo5Millar.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlTitulo5Millar.StylePriority.UseBorders = false;
            this.xrlTitulo5Millar.StylePriority.UseFont = false;
            this.xrlTitulo5Millar.StylePriority.UseTextAlignment = false;
            this.xrlTitulo5Millar.Text = "5 al Millar SFP:";
            this.xrlTitulo5Millar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(430.2662F, 4.083305F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(324.7753F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "TOTAL";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbEstimacion
            // 
            this.lbEstimacion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbEstimacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbEstimacion.LocationFloat = new DevExpress.Utils.PointFloat(589.8916F, 27.08331F);
            this.lbEstimacion.Multiline = true;
            this.lbEstimacion.Name = "lbEstimacion";
            this.lbEstimacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbEstimacion.SizeF = new System.Drawing.SizeF(147.1083F, 20F);
            this.lbEstimacion.StylePriority.UseBorders = false;
            this.lbEstimacion.StylePriority.UseFont = false;
            this.lbEstimacion.StylePriority.UseTextAlignment = false;
            this.lbEstimacion.Text = "Estimación";
            this.lbEstimacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbMetodoPago
            // 
            this.lbMetodoPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 167.0833F);
            this.lbMetodoPago.Multiline = true;
            this.lbMetodoPago.Name = "lbMetodoPago";
            this.lbMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMetodoPago.SizeF = new System.Drawing.SizeF(367.0974F, 80F);
            this.lbMetodoPago.StylePriority.UseFont = false;
            this.lbMetodoPago.StylePriority.UseTextAlignment = false;
            this.lbMetodoPago.Text = "Factura.MetodoPago";
            this.lbMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbFormaPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFormaPago.LocationFloat = new DevExpress.Utils.PointFloat(25F, 25.00005F);
            this.lbFormaPago.Multiline = true;
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFormaPago.SizeF = new System.Drawing.SizeF(367.0974F, 30F);
            this.lbFormaPago.StylePriority.UseBorders = false;
            this.lbFormaPago.StylePriority.UseFont = false;
            this.lbFormaPago.StylePriority.UseTextAlignment = false;
            this.lbFormaPago.Text = "Factura.FormaDePago";
            this.lbFormaPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalConLetra
            // 
            this.lbTotalConLetra.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalConLetra.LocationFloat = new DevExpress.Utils.PointFloat(25F, 55.00005F);
            this.lbTotalConLetra.Multiline = true;
            this.lbTotalConLetra.Name = "lbTotalConLetra";
            this.lbTotalConLetra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalConLetra.SizeF = new System.Drawing.SizeF(367.0974F, 75.45049F);
            this.lbTotalConLetra.StylePriority.UseFont = false;
            this.lbTotalConLetra.StylePriority.UseTextAlignment = false;
            this.lbTotalConLetra.Text = "Factura.TotalAPagarLetra";
            this.lbTotalConLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlSubtotal
            // 
            this.xrlSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSubtotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 67.08331F);
            this.xrlSubtotal.Name = "xrlSubtotal";
            this.xrlSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSubtotal.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlSubtotal.StylePriority.UseBorders = false;
            this.xrlSubtotal.StylePriority.UseFont = false;
            this.xrlSubtotal.StylePriority.UseTextAlignment = false;
            this.xrlSubtotal.Text = "Subtotal:";
            this.xrlSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlEstimacion
            // 
            this.xrlEstimacion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlEstimacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlEstimacion.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 27.08331F);
            this.xrlEstimacion.Name = "xrlEstimacion";
            this.xrlEstimacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlEstimacion.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlEstimacion.StylePriority.UseBorders = false;
            this.xrlEstimacion.StylePriority.UseFont = false;
            this.xrlEstimacion.StylePriority.UseTextAlignment = false;
            this.xrlEstimacion.Text = "Estimación (       ):";
            this.xrlEstimacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape9
            // 
            this.xrShape9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape9.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(430.2662F, 4.083315F);
            this.xrShape9.Name = "xrShape9";
            shapeRectangle6.Fillet = 40;
            this.xrShape9.Shape = shapeRectangle6;
            this.xrShape9.SizeF = new System.Drawing.SizeF(324.7751F, 23F);
            this.xrShape9.StylePriority.UseBorders = false;
            // 
            // xrlDescuento
            // 
            this.xrlDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlDescuento.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlDescuento.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 87.08331F);
            this.xrlDescuento.Name = "xrlDescuento";
            this.xrlDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDescuento.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlDescuento.StylePriority.UseBorders = false;
            this.xrlDescuento.StylePriority.UseFont = false;
            this.xrlDescuento.StylePriority.UseTextAlignment = false;
            this.xrlDescuento.Text = "Descuento:";
            this.xrlDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 143.5659F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(396.2805F, 23.5174F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "METODO DE PAGO";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(396.2805F, 22.99999F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "TOTAL CON LETRA";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlAmortizacionAnt
            // 
            this.xrlAmortizacionAnt.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlAmortizacionAnt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlAmortizacionAnt.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 47.08331F);
            this.xrlAmortizacionAnt.Name = "xrlAmortizacionAnt";
            this.xrlAmortizacionAnt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAmortizacionAnt.SizeF = new System.Drawing.SizeF(148.5025F, 20F);
            this.xrlAmortizacionAnt.StylePriority.UseBorders = false;
            this.xrlAmortizacionAnt.StylePriority.UseFont = false;
            this.xrlAmortizacionAnt.StylePriority.UseTextAlignment = false;
            this.xrlAmortizacionAnt.Text = "Amortizacion de Ant.(       ):";
            this.xrlAmortizacionAnt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape8
            // 
            this.xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(430.2662F, 4.083318F);
            this.xrShape8.Name = "xrShape8";
            shapeRectangle7.Fillet = 5;
            this.xrShape8.Shape = shapeRectangle7;
            this.xrShape8.SizeF = new System.Drawing.SizeF(324.7755F, 243F);
            // 
            // xrShape7
            // 
            this.xrShape7.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 143.5659F);
            this.xrShape7.Name = "xrShape7";
            shapeRectangle8.Fillet = 20;
            this.xrShape7.Shape = shapeRectangle8;
            this.xrShape7.SizeF = new System.Drawing.SizeF(396.2805F, 23.51738F);
            // 
            // xrShape5
            // 
            this.xrShape5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrShape5.Name = "xrShape5";
            shapeRectangle9.Fillet = 40;
            this.xrShape5.Shape = shapeRectangle9;
            this.xrShape5.SizeF = new System.Drawing.SizeF(396.2804F, 22.99999F);
            this.xrShape5.StylePriority.UseBorders = false;
            // 
            // xrShape6
            // 
            this.xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083318F);
            this.xrShape6.Name = "xrShape6";
            shapeRectangle10.Fillet = 5;
            this.xrShape6.Shape = shapeRectangle10;
            this.xrShape6.SizeF = new System.Drawing.SizeF(396.2805F, 243F);
            // 
            // lbSelloDigitalSat
            // 
            this.lbSelloDigitalSat.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbSelloDigitalSat.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSelloDigitalSat.LocationFloat = new DevExpress.Utils.PointFloat(221.5F, 429.7917F);
            this.lbSelloDigitalSat.Multiline = true;
            this.lbSelloDigitalSat.Name = "lbSelloDigitalSat";
            this.lbSelloDigitalSat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigitalSat.SizeF = new System.Drawing.SizeF(532.4969F, 53.75012F);
            this.lbSelloDigitalSat.StylePriority.UseBorders = false;
            this.lbSelloDigitalSat.StylePriority.UseFont = false;
            this.lbSelloDigitalSat.StylePriority.UsePadding = false;
            this.lbSelloDigitalSat.StylePriority.UseTextAlignment = false;
            this.lbSelloDigitalSat.Text = "Sello Digital";
            this.lbSelloDigitalSat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbSelloDigitalEmisor
            // 
            this.lbSelloDigitalEmisor.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbSelloDigitalEmisor.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSelloDigitalEmisor.LocationFloat = new DevExpress.Utils.PointFloat(221.5F, 367.2917F);
            this.lbSelloDigitalEmisor.Multiline = true;
            this.lbSelloDigitalEmisor.Name = "lbSelloDigitalEmisor";
            this.lbSelloDigitalEmisor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigitalEmisor.SizeF = new System.Drawing.SizeF(531.2083F, 44.37512F);
            this.lbSelloDigitalEmisor.StylePriority.UseBorders = false;
            this.lbSelloDigitalEmisor.StylePriority.UseFont = false;
            this.lbSelloDigitalEmisor.StylePriority.UsePadding = false;
            this.lbSelloDigitalEmisor.StylePriority.UseTextAlignment = false;
            this.lbSelloDigitalEmisor.Text = "Sello Digital";
            this.lbSelloDigitalEmisor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbCadenaOriginalSat
            // 
            this.lbCadenaOriginalSat.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbCadenaOriginalSat.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbCadenaOriginalSat.LocationFloat = new DevExpress.Utils.PointFloat(0F, 263.4167F);
            this.lbCadenaOriginalSat.Multiline = true;
            this.lbCadenaOriginalSat.Name = "lbCadenaOriginalSat";
            this.lbCadenaOriginalSat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbCadenaOriginalSat.SizeF = new System.Drawing.SizeF(763.9999F, 44.375F);
            this.lbCadenaOriginalSat.StylePriority.UseBorders = false;
            this.lbCadenaOriginalSat.StylePriority.UseFont = false;
            this.lbCadenaOriginalSat.StylePriority.UsePadding = false;
            this.lbCadenaOriginalSat.StylePriority.UseTextAlignment = false;
            this.lbCadenaOriginalSat.Text = "Cadena Original";
            this.lbCadenaOriginalSat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.ReportHeader.HeightF = 102.4212F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lbRRfc
            // 
            this.lbRRfc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRRfc.LocationFloat = new DevExpress.Utils.PointFloat(175F, 46F);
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
            this.lbRDireccion.LocationFloat = new DevExpress.Utils.PointFloat(175F, 69F);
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
            this.lbRRazonSocial.LocationFloat = new DevExpress.Utils.PointFloat(175F, 23F);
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
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 46F);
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
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 69F);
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
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 23F);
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
            shapeRectangle11.Fillet = 40;
            this.xrShape14.Shape = shapeRectangle11;
            this.xrShape14.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            // 
            // xrShape13
            // 
            this.xrShape13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrShape13.Name = "xrShape13";
            shapeRectangle12.Fillet = 10;
            this.xrShape13.Shape = shapeRectangle12;
            this.xrShape13.SizeF = new System.Drawing.SizeF(764F, 96F);
            // 
            // ghCancelada
            // 
            this.ghCancelada.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCancelada});
            this.ghCancelada.HeightF = 77.54484F;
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
            this.lbCancelada.SizeF = new System.Drawing.SizeF(763.9999F, 77.54484F);
            this.lbCancelada.StylePriority.UseFont = false;
            this.lbCancelada.StylePriority.UseForeColor = false;
            this.lbCancelada.StylePriority.UseTextAlignment = false;
            this.lbCancelada.Text = "C A N C E L A D A";
            this.lbCancelada.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // dsFactura
            // 
            this.dsFactura.DataSetName = "dsArticulos";
            this.dsFactura.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lbLeyenda
            // 
            this.lbLeyenda.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 19.04166F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "Leyenda";
            this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbLeyenda});
            this.ReportFooter.HeightF = 19.04166F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(664F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(99.99994F, 16.04167F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.lbTexto});
            this.PageFooter.HeightF = 16.04167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lbTexto
            // 
            this.lbTexto.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.lbTexto.LocationFloat = new DevExpress.Utils.PointFloat(83.95863F, 0F);
            this.lbTexto.Name = "lbTexto";
            this.lbTexto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTexto.SizeF = new System.Drawing.SizeF(580.0414F, 16.04167F);
            this.lbTexto.StylePriority.UseFont = false;
            this.lbTexto.StylePriority.UseTextAlignment = false;
            this.lbTexto.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            this.lbTexto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbRegimen
            // 
            this.lbRegimen.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbRegimen.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRegimen.LocationFloat = new DevExpress.Utils.PointFloat(0.0003496806F, 308.7917F);
            this.lbRegimen.Multiline = true;
            this.lbRegimen.Name = "lbRegimen";
            this.lbRegimen.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbRegimen.SizeF = new System.Drawing.SizeF(755.0414F, 18.49969F);
            this.lbRegimen.StylePriority.UseBorders = false;
            this.lbRegimen.StylePriority.UseFont = false;
            this.lbRegimen.StylePriority.UsePadding = false;
            this.lbRegimen.StylePriority.UseTextAlignment = false;
            this.lbRegimen.Text = "Regímen fiscal:";
            this.lbRegimen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrFacturaVerIsrConsCfdi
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
            this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 207);
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
