namespace eEmpresaPyME.reportes.FacturasCfdi
{
    partial class xrFacturaVerISRCfdi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle3 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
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
            this.lbTituloE = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.lbTituloS1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloS = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolio = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolioFiscal = new DevExpress.XtraReports.UI.XRLabel();
            this.brQr = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape11 = new DevExpress.XtraReports.UI.XRShape();
            this.lbTextoComp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape16 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape10 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbISR = new DevExpress.XtraReports.UI.XRLabel();
            this.lbIvaRetenido = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.lbMetodoPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFormaPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalConLetra = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloIva = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalIva = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotal = new DevExpress.XtraReports.UI.XRLabel();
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
            this.lbCadenaOriginalSat = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSelloDigitalEmisor = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSelloDigitalSat = new DevExpress.XtraReports.UI.XRLabel();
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
            this.BottomMargin.HeightF = 100.9584F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(137.5F, 143.5417F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lbTituloE
            // 
            this.lbTituloE.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 23F);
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
            this.xrLabel12,
            this.xrLabel9,
            this.xrShape4,
            this.xrShape1,
            this.lbTituloS1,
            this.lbTituloE1,
            this.lbTituloS,
            this.lbTituloE,
            this.xrpbLogo,
            this.lbFecha,
            this.lbFolio});
            this.PageHeader.HeightF = 143.5417F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(590.5002F, 75F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "FECHA";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(590.5002F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(153.083F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "FACTURA INTERNO";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(590.5002F, 75F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle1.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle1;
            this.xrShape4.SizeF = new System.Drawing.SizeF(156.0834F, 23F);
            // 
            // xrShape1
            // 
            this.xrShape1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(590.5002F, 0F);
            this.xrShape1.Name = "xrShape1";
            shapeRectangle2.Fillet = 30;
            this.xrShape1.Shape = shapeRectangle2;
            this.xrShape1.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            // 
            // lbTituloS1
            // 
            this.lbTituloS1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbTituloE1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbTituloS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloS.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 23F);
            this.lbTituloS.Multiline = true;
            this.lbTituloS.Name = "lbTituloS";
            this.lbTituloS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloS.SizeF = new System.Drawing.SizeF(188.5417F, 115.5417F);
            this.lbTituloS.StylePriority.UseFont = false;
            this.lbTituloS.Text = "TituloS";
            // 
            // lbFecha
            // 
            this.lbFecha.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(590.5003F, 85.41666F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            this.lbFecha.SizeF = new System.Drawing.SizeF(156.0831F, 43F);
            this.lbFecha.StylePriority.UseBorders = false;
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UsePadding = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lbFolio
            // 
            this.lbFolio.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFolio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(590.5002F, 10.00001F);
            this.lbFolio.Multiline = true;
            this.lbFolio.Name = "lbFolio";
            this.lbFolio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            this.lbFolio.SizeF = new System.Drawing.SizeF(156.0832F, 43F);
            this.lbFolio.StylePriority.UseBorders = false;
            this.lbFolio.StylePriority.UseFont = false;
            this.lbFolio.StylePriority.UsePadding = false;
            this.lbFolio.StylePriority.UseTextAlignment = false;
            this.lbFolio.Text = "serie+folio";
            this.lbFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.tableTitulos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.tableArticulos.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrLabel18,
            this.lbFolioFiscal,
            this.brQr,
            this.xrLabel16,
            this.xrShape11,
            this.lbTextoComp,
            this.xrLabel11,
            this.xrShape16,
            this.xrLabel10,
            this.xrShape10,
            this.xrLabel7,
            this.lbISR,
            this.lbIvaRetenido,
            this.xrLabel6,
            this.xrLabel8,
            this.xrLabel5,
            this.lbSubtotal,
            this.lbDescuento,
            this.lbMetodoPago,
            this.lbFormaPago,
            this.lbTotalConLetra,
            this.lbTituloIva,
            this.lbTotalIva,
            this.lbTotal,
            this.xrLabel31,
            this.xrShape9,
            this.xrLabel35,
            this.xrLabel29,
            this.xrLabel26,
            this.xrLabel32,
            this.xrShape8,
            this.xrShape7,
            this.xrShape5,
            this.xrShape6,
            this.lbCadenaOriginalSat,
            this.lbSelloDigitalEmisor,
            this.lbSelloDigitalSat});
            this.ReportFooter1.HeightF = 456.4583F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(220.0001F, 246.4583F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(103.125F, 18.49969F);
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
            this.lbFolioFiscal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFolioFiscal.LocationFloat = new DevExpress.Utils.PointFloat(323.1251F, 246.4583F);
            this.lbFolioFiscal.Multiline = true;
            this.lbFolioFiscal.Name = "lbFolioFiscal";
            this.lbFolioFiscal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbFolioFiscal.SizeF = new System.Drawing.SizeF(423.4585F, 18.49969F);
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
            this.brQr.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 246.4583F);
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
            this.brQr.Text = "?re=AAAA010101AAA&rr=XAXX010101000&tt=15.00&id=00000000-0000-0000-0000-000000000000";
            this.brQr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(220.0001F, 333.9583F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(526.5833F, 23.00003F);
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
            this.xrShape11.LocationFloat = new DevExpress.Utils.PointFloat(220.0001F, 333.9583F);
            this.xrShape11.Name = "xrShape11";
            shapeRectangle3.Fillet = 40;
            this.xrShape11.Shape = shapeRectangle3;
            this.xrShape11.SizeF = new System.Drawing.SizeF(526.5835F, 23.00003F);
            this.xrShape11.StylePriority.UseBorders = false;
            // 
            // lbTextoComp
            // 
            this.lbTextoComp.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTextoComp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTextoComp.LocationFloat = new DevExpress.Utils.PointFloat(220.0001F, 408.9583F);
            this.lbTextoComp.Multiline = true;
            this.lbTextoComp.Name = "lbTextoComp";
            this.lbTextoComp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbTextoComp.SizeF = new System.Drawing.SizeF(526.5834F, 23.54178F);
            this.lbTextoComp.StylePriority.UseBorders = false;
            this.lbTextoComp.StylePriority.UseFont = false;
            this.lbTextoComp.StylePriority.UsePadding = false;
            this.lbTextoComp.StylePriority.UseTextAlignment = false;
            this.lbTextoComp.Text = "Sello Digital";
            this.lbTextoComp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(220.0001F, 271.4583F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(526.5833F, 23.00002F);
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
            this.xrShape16.LocationFloat = new DevExpress.Utils.PointFloat(220.0001F, 271.4583F);
            this.xrShape16.Name = "xrShape16";
            shapeRectangle4.Fillet = 40;
            this.xrShape16.Shape = shapeRectangle4;
            this.xrShape16.SizeF = new System.Drawing.SizeF(526.5834F, 23.00002F);
            this.xrShape16.StylePriority.UseBorders = false;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 169.0833F);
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
            this.xrShape10.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 169.0833F);
            this.xrShape10.Name = "xrShape10";
            shapeRectangle5.Fillet = 40;
            this.xrShape10.Shape = shapeRectangle5;
            this.xrShape10.SizeF = new System.Drawing.SizeF(763.9999F, 23.00002F);
            this.xrShape10.StylePriority.UseBorders = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel7.Font = new System.Drawing.Font("Trebuchet MS", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(763.9999F, 4.083315F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbISR
            // 
            this.lbISR.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbISR.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbISR.LocationFloat = new DevExpress.Utils.PointFloat(599.9999F, 119.0833F);
            this.lbISR.Name = "lbISR";
            this.lbISR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbISR.SizeF = new System.Drawing.SizeF(143.5834F, 23F);
            this.lbISR.StylePriority.UseBorders = false;
            this.lbISR.StylePriority.UseFont = false;
            this.lbISR.StylePriority.UseTextAlignment = false;
            this.lbISR.Text = "Factura.ISR";
            this.lbISR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbIvaRetenido
            // 
            this.lbIvaRetenido.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbIvaRetenido.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIvaRetenido.LocationFloat = new DevExpress.Utils.PointFloat(599.9999F, 96.08331F);
            this.lbIvaRetenido.Name = "lbIvaRetenido";
            this.lbIvaRetenido.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIvaRetenido.SizeF = new System.Drawing.SizeF(143.5834F, 23F);
            this.lbIvaRetenido.StylePriority.UseBorders = false;
            this.lbIvaRetenido.StylePriority.UseFont = false;
            this.lbIvaRetenido.StylePriority.UseTextAlignment = false;
            this.lbIvaRetenido.Text = "Factura.IvaRetenido";
            this.lbIvaRetenido.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(503.5F, 119.0833F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(96.5F, 23F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "ISR Retenido:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(503.4998F, 96.08331F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(96.50003F, 23F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "IVA Retenido:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(500F, 5.155304F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(253.9999F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "TOTAL";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbSubtotal
            // 
            this.lbSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbSubtotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(600F, 27.08331F);
            this.lbSubtotal.Multiline = true;
            this.lbSubtotal.Name = "lbSubtotal";
            this.lbSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSubtotal.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbSubtotal.StylePriority.UseBorders = false;
            this.lbSubtotal.StylePriority.UseFont = false;
            this.lbSubtotal.StylePriority.UseTextAlignment = false;
            this.lbSubtotal.Text = "Factura.Subtotal";
            this.lbSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDescuento
            // 
            this.lbDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDescuento.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescuento.LocationFloat = new DevExpress.Utils.PointFloat(600F, 50.08331F);
            this.lbDescuento.Multiline = true;
            this.lbDescuento.Name = "lbDescuento";
            this.lbDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDescuento.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbDescuento.StylePriority.UseBorders = false;
            this.lbDescuento.StylePriority.UseFont = false;
            this.lbDescuento.StylePriority.UseTextAlignment = false;
            this.lbDescuento.Text = "Factura.Descuento";
            this.lbDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbMetodoPago
            // 
            this.lbMetodoPago.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(25F, 125.0833F);
            this.lbMetodoPago.Multiline = true;
            this.lbMetodoPago.Name = "lbMetodoPago";
            this.lbMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMetodoPago.SizeF = new System.Drawing.SizeF(425.4583F, 41F);
            this.lbMetodoPago.StylePriority.UseFont = false;
            this.lbMetodoPago.StylePriority.UseTextAlignment = false;
            this.lbMetodoPago.Text = "Factura.MetodoPago";
            this.lbMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbFormaPago.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFormaPago.LocationFloat = new DevExpress.Utils.PointFloat(25F, 27.08331F);
            this.lbFormaPago.Multiline = true;
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFormaPago.SizeF = new System.Drawing.SizeF(425.4583F, 25F);
            this.lbFormaPago.StylePriority.UseBorders = false;
            this.lbFormaPago.StylePriority.UseFont = false;
            this.lbFormaPago.StylePriority.UseTextAlignment = false;
            this.lbFormaPago.Text = "Factura.FormaDePago";
            this.lbFormaPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalConLetra
            // 
            this.lbTotalConLetra.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalConLetra.LocationFloat = new DevExpress.Utils.PointFloat(24.99998F, 52.08331F);
            this.lbTotalConLetra.Multiline = true;
            this.lbTotalConLetra.Name = "lbTotalConLetra";
            this.lbTotalConLetra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalConLetra.SizeF = new System.Drawing.SizeF(425.4583F, 50F);
            this.lbTotalConLetra.StylePriority.UseFont = false;
            this.lbTotalConLetra.StylePriority.UseTextAlignment = false;
            this.lbTotalConLetra.Text = "Factura.TotalAPagarLetra";
            this.lbTotalConLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloIva
            // 
            this.lbTituloIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTituloIva.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloIva.LocationFloat = new DevExpress.Utils.PointFloat(503.5F, 73.08331F);
            this.lbTituloIva.Name = "lbTituloIva";
            this.lbTituloIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloIva.SizeF = new System.Drawing.SizeF(96.49988F, 23F);
            this.lbTituloIva.StylePriority.UseBorders = false;
            this.lbTituloIva.StylePriority.UseFont = false;
            this.lbTituloIva.StylePriority.UseTextAlignment = false;
            this.lbTituloIva.Text = "Factura.TituloIva";
            this.lbTituloIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalIva
            // 
            this.lbTotalIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalIva.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalIva.LocationFloat = new DevExpress.Utils.PointFloat(600F, 73.08331F);
            this.lbTotalIva.Multiline = true;
            this.lbTotalIva.Name = "lbTotalIva";
            this.lbTotalIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalIva.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbTotalIva.StylePriority.UseBorders = false;
            this.lbTotalIva.StylePriority.UseFont = false;
            this.lbTotalIva.StylePriority.UseTextAlignment = false;
            this.lbTotalIva.Text = "Factura.Iva";
            this.lbTotalIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotal
            // 
            this.lbTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal.LocationFloat = new DevExpress.Utils.PointFloat(600F, 142.0833F);
            this.lbTotal.Multiline = true;
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotal.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbTotal.StylePriority.UseBorders = false;
            this.lbTotal.StylePriority.UseFont = false;
            this.lbTotal.StylePriority.UseTextAlignment = false;
            this.lbTotal.Text = "Factura.Total";
            this.lbTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(503.5F, 27.08331F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(96.5F, 23F);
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
            this.xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(500F, 4.083315F);
            this.xrShape9.Name = "xrShape9";
            shapeRectangle6.Fillet = 40;
            this.xrShape9.Shape = shapeRectangle6;
            this.xrShape9.SizeF = new System.Drawing.SizeF(255.0414F, 23F);
            this.xrShape9.StylePriority.UseBorders = false;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(503.5F, 142.0833F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(96.5F, 22.99998F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Total:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 102.0833F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(457.12F, 23F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "METODO DE PAGO";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(457.1249F, 22.99999F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "TOTAL CON LETRA";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(503.5F, 50.08331F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(96.5F, 23F);
            this.xrLabel32.StylePriority.UseBorders = false;
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "Descuento:";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape8
            // 
            this.xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(499.9998F, 5.155303F);
            this.xrShape8.Name = "xrShape8";
            shapeRectangle7.Fillet = 8;
            this.xrShape8.Shape = shapeRectangle7;
            this.xrShape8.SizeF = new System.Drawing.SizeF(255.0416F, 159.928F);
            // 
            // xrShape7
            // 
            this.xrShape7.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 102.0833F);
            this.xrShape7.Name = "xrShape7";
            shapeRectangle8.Fillet = 20;
            this.xrShape7.Shape = shapeRectangle8;
            this.xrShape7.SizeF = new System.Drawing.SizeF(457.12F, 23F);
            // 
            // xrShape5
            // 
            this.xrShape5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrShape5.Name = "xrShape5";
            shapeRectangle9.Fillet = 40;
            this.xrShape5.Shape = shapeRectangle9;
            this.xrShape5.SizeF = new System.Drawing.SizeF(457.1249F, 22.99999F);
            this.xrShape5.StylePriority.UseBorders = false;
            // 
            // xrShape6
            // 
            this.xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(12.50016F, 5.155303F);
            this.xrShape6.Name = "xrShape6";
            shapeRectangle10.Fillet = 7;
            this.xrShape6.Shape = shapeRectangle10;
            this.xrShape6.SizeF = new System.Drawing.SizeF(457.1248F, 160.928F);
            // 
            // lbCadenaOriginalSat
            // 
            this.lbCadenaOriginalSat.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbCadenaOriginalSat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCadenaOriginalSat.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 180.0833F);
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
            // lbSelloDigitalEmisor
            // 
            this.lbSelloDigitalEmisor.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbSelloDigitalEmisor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSelloDigitalEmisor.LocationFloat = new DevExpress.Utils.PointFloat(220.0001F, 283.9583F);
            this.lbSelloDigitalEmisor.Multiline = true;
            this.lbSelloDigitalEmisor.Name = "lbSelloDigitalEmisor";
            this.lbSelloDigitalEmisor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigitalEmisor.SizeF = new System.Drawing.SizeF(526.5833F, 44.37512F);
            this.lbSelloDigitalEmisor.StylePriority.UseBorders = false;
            this.lbSelloDigitalEmisor.StylePriority.UseFont = false;
            this.lbSelloDigitalEmisor.StylePriority.UsePadding = false;
            this.lbSelloDigitalEmisor.StylePriority.UseTextAlignment = false;
            this.lbSelloDigitalEmisor.Text = "Sello Digital";
            this.lbSelloDigitalEmisor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbSelloDigitalSat
            // 
            this.lbSelloDigitalSat.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbSelloDigitalSat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSelloDigitalSat.LocationFloat = new DevExpress.Utils.PointFloat(220.0001F, 346.4583F);
            this.lbSelloDigitalSat.Multiline = true;
            this.lbSelloDigitalSat.Name = "lbSelloDigitalSat";
            this.lbSelloDigitalSat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigitalSat.SizeF = new System.Drawing.SizeF(526.5834F, 53.75012F);
            this.lbSelloDigitalSat.StylePriority.UseBorders = false;
            this.lbSelloDigitalSat.StylePriority.UseFont = false;
            this.lbSelloDigitalSat.StylePriority.UsePadding = false;
            this.lbSelloDigitalSat.StylePriority.UseTextAlignment = false;
            this.lbSelloDigitalSat.Text = "Sello Digital";
            this.lbSelloDigitalSat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.ReportHeader.HeightF = 101.2329F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lbRRfc
            // 
            this.lbRRfc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbRDireccion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbRRazonSocial.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.xrShape13.SizeF = new System.Drawing.SizeF(764F, 96.26135F);
            // 
            // ghCancelada
            // 
            this.ghCancelada.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCancelada});
            this.ghCancelada.HeightF = 78.58902F;
            this.ghCancelada.Level = 1;
            this.ghCancelada.Name = "ghCancelada";
            // 
            // lbCancelada
            // 
            this.lbCancelada.Font = new System.Drawing.Font("Times New Roman", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCancelada.ForeColor = System.Drawing.Color.Red;
            this.lbCancelada.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbCancelada.Name = "lbCancelada";
            this.lbCancelada.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCancelada.SizeF = new System.Drawing.SizeF(763.9998F, 78.58902F);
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
            this.lbLeyenda.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 0F);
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(664.0001F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(99.99945F, 16.04167F);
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
            this.lbTexto.Font = new System.Drawing.Font("Trebuchet MS", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbRegimen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRegimen.LocationFloat = new DevExpress.Utils.PointFloat(0F, 226F);
            this.lbRegimen.Multiline = true;
            this.lbRegimen.Name = "lbRegimen";
            this.lbRegimen.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbRegimen.SizeF = new System.Drawing.SizeF(746.5836F, 18.49969F);
            this.lbRegimen.StylePriority.UseBorders = false;
            this.lbRegimen.StylePriority.UseFont = false;
            this.lbRegimen.StylePriority.UsePadding = false;
            this.lbRegimen.StylePriority.UseTextAlignment = false;
            this.lbRegimen.Text = "Regímen fiscal:";
            this.lbRegimen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrFacturaVerISRCfdi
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
            this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 101);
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
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lbTituloS1;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE1;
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
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLabel lbSubtotal;
        private DevExpress.XtraReports.UI.XRLabel lbDescuento;
        private DevExpress.XtraReports.UI.XRLabel lbMetodoPago;
        private DevExpress.XtraReports.UI.XRLabel lbFormaPago;
        private DevExpress.XtraReports.UI.XRLabel lbTotalConLetra;
        private DevExpress.XtraReports.UI.XRLabel lbTituloIva;
        private DevExpress.XtraReports.UI.XRLabel lbTotalIva;
        private DevExpress.XtraReports.UI.XRLabel lbTotal;
        private DevExpress.XtraReports.UI.XRShape xrShape7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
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
        private DevExpress.XtraReports.UI.XRLabel lbISR;
        private DevExpress.XtraReports.UI.XRLabel lbIvaRetenido;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lbLeyenda;
        private DevExpress.XtraReports.UI.XRLabel lbTexto;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel lbFecha;
        private DevExpress.XtraReports.UI.XRLabel lbFolio;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel lbFolioFiscal;
        private DevExpress.XtraReports.UI.XRBarCode brQr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRShape xrShape11;
        private DevExpress.XtraReports.UI.XRLabel lbTextoComp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRShape xrShape16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRShape xrShape10;
        private DevExpress.XtraReports.UI.XRLabel lbCadenaOriginalSat;
        private DevExpress.XtraReports.UI.XRLabel lbSelloDigitalEmisor;
        private DevExpress.XtraReports.UI.XRLabel lbSelloDigitalSat;
        private DevExpress.XtraReports.UI.XRLabel lbRegimen;
    }
}
