/*
 * Prints one stock transfer between branches as a landscape DevExpress report. The transfer is set
 * through Traspaso before the report asks for data. The DataSourceDemanded handler fills the
 * header labels from the transfer and the company record. It then copies every sent product into
 * the typed dataset dsTranspaso as one parent Transpasos row with child Productoenviado rows, adds
 * up the line costs, fills the signature and date labels, and shows or hides the cancellation
 * band. DetailReport2 walks the relation "Transpasos.RepTranspaso_Productoenviado", so each child
 * row prints as one table line.
 */
using Torrivia.eEmpresaPyMEKernel.entities.dataset;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraReports.UI;
using pymeClientPerformance.utilsStandalone;
using UtilCODE;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas {
    public class xrTraspasoRep : XtraReport {
        /// <summary>
        /// Transfer to print. It must be set before the preview requests data, otherwise the
        /// handler closes the preview without filling anything.
        /// </summary>
        private TraspasoXpo _trasp;
        /// <summary>
        /// Used only to look up the company through EmpresaSingleton.GetInstance for the header.
        /// The report neither creates nor disposes it.
        /// </summary>
        private readonly UnitOfWork _session;
        private DetailBand DetailGeneral;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRShape xrShape3;
        private XRPictureBox xrpbLogo;
        private XRShape xrShape4;
        private XRLabel xrLabel12;
        private XRLabel lbTituloE;
        private PageHeaderBand PageHeader;
        private XRLabel lbTituloE1;
        private XRLabel lbFecha;
        private GroupHeaderBand ghTitulos;
        private DetailBand DetailPe;
        private DetailReportBand DetailReport2;
        private XRTable tableTitulos;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTable tablePe;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell7;
        private ReportFooterBand ReportFooter1;
        private XRPageInfo xrPageInfo1;
        private ReportFooterBand ReportFooter;
        private XRLabel lbCancelada;
        private GroupHeaderBand ghCancelada;
        private PageFooterBand PageFooter;
        private XRLabel lbObservaciones;
        private XRLabel xrLabel6;
        /// <summary>
        /// Typed dataset that is the DataSource of both the report and DetailReport2. It starts
        /// empty and is filled only inside the data handler.
        /// </summary>
        private dsTranspaso dsTranspaso;
        private XRLabel lbRecibido;
        private XRLabel lbEnviado;
        private XRLabel lbCreado;
        private XRLabel lbFechaRecibido;
        private XRLabel lbFechaEnviado;
        private XRLabel lbFechaCreado;
        private XRLabel lbTitulo;
        private XRLabel xrLabel1;
        private XRShape xrShape1;
        private XRLabel lbNoTraspaso;
        private XRShape xrShape2;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell4;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel3;
        private XRLabel lbCostoTotal;
        private XRLabel xrLabel2;
        private XRLabel lbDatosCancelacion;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so every control and the DataSourceDemanded hookup exist
        /// before the session is stored.
        /// </summary>
        public xrTraspasoRep(UnitOfWork session) {
            InitializeComponent();
            _session = session;
        }

        public TraspasoXpo Traspaso {
            get { return _trasp; }
            set { _trasp = value; }
        }

        /// <summary>
        /// Runs when the report needs its data. Every label text and dataset row is derived here
        /// from _trasp, and the handler ends by reassigning DataSource to the filled dataset.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e) {
            if(_trasp == null) {
                ClosePreview();
                return;
            }
            try {
                // TITULO
                var sorigen = _trasp.SucursalOrigen != null ? _trasp.SucursalOrigen.Nombre : "BODEGA(Matriz)";
                var sdestino = _trasp.SucursalDestino != null ? _trasp.SucursalDestino.Nombre : "BODEGA(Matriz)";
                lbTitulo.Text = "Traspaso/Transferencia de productos.\n De la Sucursal: " + sorigen + "\n A la Sucursal: " + sdestino;

                // Datos de la empresa
                EmpresaXpo emp = EmpresaSingleton.GetInstance(_session);
                if(emp != null) {
                    if(emp.Imagen != null) {
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(emp.Imagen.ContentBytes);
                    }
                    // Builds the address block line by line. Interior number, exterior number and
                    // colonia are skipped when null or whitespace. Locality, city, state and
                    // country are joined on one line with commas. The postal code is skipped only
                    // when null or exactly empty.
                    string saux = string.Empty;
                    lbTituloE1.Text = emp.RazonSocial;
                    if(emp.Direccion != null) {
                        saux = saux + emp.Direccion.Calle + "\n";
                        if(emp.Direccion.NumeroInterior != null && !emp.Direccion.NumeroInterior.Trim().Equals(""))
                            saux = saux + "No. Interior " + emp.Direccion.NumeroInterior + "\n";
                        if(emp.Direccion.NumeroExterior != null && !emp.Direccion.NumeroExterior.Trim().Equals(""))
                            saux = saux + "No. Exterior " + emp.Direccion.NumeroExterior + "\n";
                        if(emp.Direccion.Colonia != null && !emp.Direccion.Colonia.Trim().Equals(""))
                            saux = saux + emp.Direccion.Colonia + "\n";
                        if(emp.Direccion.Localidad != null)
                            saux = saux + emp.Direccion.Localidad.Nombre + ",";
                        if(emp.Direccion.Ciudad != null)
                            saux = saux + " " + emp.Direccion.Ciudad.Nombre + ",";
                        if(emp.Direccion.Estado != null)
                            saux = saux + " " + emp.Direccion.Estado.Nombre + ",";
                        if(emp.Direccion.Pais != null)
                            saux = saux + " " + emp.Direccion.Pais.Nombre;
                        if(emp.Direccion.CodigoPostal != null && !emp.Direccion.CodigoPostal.Equals(string.Empty))
                            saux = saux + "\nC.P. " + emp.Direccion.CodigoPostal;
                    }
                    // The RFC line is appended even when the company has no address.
                    saux = saux + "\n" + emp.RFC;
                    if(emp.STelefonos != null && !emp.STelefonos.Trim().Equals(string.Empty)) {
                        saux = saux + "\n \n Teléfono(s):" + emp.STelefonos;
                    }
                    lbTituloE.Text = saux;
                }
                //fecha
                lbFecha.Text = DateTime.Now.ToShortDateString();
                //folio
                lbNoTraspaso.Text = _trasp.IdTraspaso.ToString();
                // obtenemos los productos
                var pe = _trasp.Productoenviados.Cast<ProductoenviadoXpo>().ToList();
                // Adds one parent row keyed by IdTraspaso. Each child row stores the same id in
                // column 1 so the relation links them. Child columns are filled by position: 0
                // line id, 1 transfer id, 2 product text, 3 to 5 quantities with three decimals, 6
                // cost, 7 cost with VAT.
                dsTranspaso.TranspasosRow tr = dsTranspaso.Transpasos.NewTranspasosRow();
                tr[0] = _trasp.IdTraspaso;
                dsTranspaso.Transpasos.AddTranspasosRow(tr);
                decimal total = 0;
                foreach(ProductoenviadoXpo p in pe) {
                    dsTranspaso.ProductoenviadoRow pr = dsTranspaso.Productoenviado.NewProductoenviadoRow();
                    pr[0] = p.IdProductoenviado;
                    pr[1] = _trasp.IdTraspaso;
                    // If the sent line has no code of its own, the text comes from the linked
                    // Producto's code and name instead.
                    if(String.IsNullOrEmpty(p.Codigo))
                        pr[2] = p.Producto.Codigo + " - " + p.Producto.Nombre;
                    else
                        pr[2] = p.Codigo + " - " + p.Descripcion;
                    pr[3] = p.Cantidad.ToString("n3");
                    pr[4] = p.CantidadEnvia.ToString("n3");
                    pr[5] = p.CantidadRecib.ToString("n3");
                    // Each amount is rounded to two decimals before formatting, and decimal.Round
                    // rounds halves to even. For example, 3 × 10.555 = 31.665 rounds to 31.66. The
                    // total adds these rounded per-line values, so it matches the sum of the
                    // printed column.
                    pr[6] = decimal.Round(p.CantidadEnvia * p.GetPrecioCompra, 2).ToString("n2");
                    pr[7] = decimal.Round(p.CantidadEnvia * p.GetPrecioCompraIva, 2).ToString("n2");
                    total = total + decimal.Round(p.CantidadEnvia * p.GetPrecioCompraIva, 2);
                    dsTranspaso.Productoenviado.AddProductoenviadoRow(pr);
                }

                //los costos
                lbCostoTotal.Text = total.ToString("c2");
                //creado
                lbCreado.Text = "Autorizado por:\n" + _trasp.Usuario.NombreCompleto;
                //enviado
                lbEnviado.Text = _trasp.UsuarioXpoEnv != null
                    ? "Enviado por:\n " + _trasp.UsuarioXpoEnv.NombreCompleto : "No ha sido enviado.";
                //recibido
                lbRecibido.Text = _trasp.UsuarioRec != null
                    ? "Recibido por:\n" + _trasp.UsuarioRec.NombreCompleto : "No ha sido recibido.";
                //fechas
                lbFechaCreado.Text = _trasp.Fecha.ToString("dd/MM/yyyy HH:mm");
                // An unset date equals default(DateTime), and in that case the label is left empty
                // instead of showing year 0001.
                lbFechaEnviado.Text = _trasp.FechaEnvio != new DateTime() ? _trasp.FechaEnvio.ToString("dd/MM/yyyy HH:mm") : string.Empty;
                lbFechaRecibido.Text = _trasp.FechaRecibo != new DateTime() ? _trasp.FechaRecibo.ToString("dd/MM/yyyy HH:mm") : string.Empty;
                //observaciones
                lbObservaciones.Text = _trasp.Observacion;
                if(string.IsNullOrEmpty(_trasp.Observacion))
                    lbObservaciones.Text = "No hay observaciones.";
                // The band is hidden first so a non-cancelled transfer prints without it. For a
                // cancelled one, three lines (canceller, authoriser and timestamp) are built, each
                // starting with a line break.
                ghCancelada.Visible = false;
                if (_trasp.IsCancelado)
                {
                    ghCancelada.Visible = true;
                    this.lbDatosCancelacion.Text = Environment.NewLine + "Cancelado por: " + _trasp.UsuarioCan.NombreCompleto;
                    this.lbDatosCancelacion.Text = this.lbDatosCancelacion.Text +
                            Environment.NewLine + "Autorizo cancelación: " + _trasp.UsuarioAutorizoCancelacion.NombreCompleto;
                    this.lbDatosCancelacion.Text = this.lbDatosCancelacion.Text +
                        Environment.NewLine + "Fecha cancelación: " + _trasp.FechaCan.ToString("dd/MM/yyyy HH:mm:ss");
                }
                DataSource = dsTranspaso;
            } catch(Exception ex) {
                // Any exception while filling is passed to HandleKernelException. Labels and rows
                // filled before the failure stay as they are.
                ex.HandleKernelException(true, true, false);
            }
        }

        /// <summary>
        /// Disposes the designer container before the base report.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column headers in ghTitulos repeat on every page, and DetailPe
        /// repeats once per child row through the relation. GroupFooter1 holds the cost total, and
        /// ReportFooter1 holds the signatures and observations. The page footer prints the cost
        /// formula and the page number. The DataSourceDemanded handler is attached last, just
        /// before EndInit.
        /// </summary>
        private void InitializeComponent() {
            ShapeRectangle shapeRectangle1 = new ShapeRectangle();
            ShapeRectangle shapeRectangle2 = new ShapeRectangle();
            ShapeRectangle shapeRectangle3 = new ShapeRectangle();
            ShapeRectangle shapeRectangle4 = new ShapeRectangle();
            this.DetailGeneral = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrShape3 = new XRShape();
            this.xrpbLogo = new XRPictureBox();
            this.xrShape4 = new XRShape();
            this.xrLabel12 = new XRLabel();
            this.lbTituloE = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.xrLabel1 = new XRLabel();
            this.xrShape1 = new XRShape();
            this.lbNoTraspaso = new XRLabel();
            this.lbTitulo = new XRLabel();
            this.lbTituloE1 = new XRLabel();
            this.lbFecha = new XRLabel();
            this.xrShape2 = new XRShape();
            this.ghTitulos = new GroupHeaderBand();
            this.tableTitulos = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            this.DetailPe = new DetailBand();
            this.tablePe = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.DetailReport2 = new DetailReportBand();
            this.ReportFooter1 = new ReportFooterBand();
            this.lbFechaRecibido = new XRLabel();
            this.lbFechaEnviado = new XRLabel();
            this.lbFechaCreado = new XRLabel();
            this.lbRecibido = new XRLabel();
            this.lbEnviado = new XRLabel();
            this.lbCreado = new XRLabel();
            this.lbObservaciones = new XRLabel();
            this.ghCancelada = new GroupHeaderBand();
            this.lbDatosCancelacion = new XRLabel();
            this.lbCancelada = new XRLabel();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrLabel3 = new XRLabel();
            this.lbCostoTotal = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.dsTranspaso = new dsTranspaso();
            this.ReportFooter = new ReportFooterBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.PageFooter = new PageFooterBand();
            this.xrLabel2 = new XRLabel();
            ((ISupportInitialize)(this.tableTitulos)).BeginInit();
            ((ISupportInitialize)(this.tablePe)).BeginInit();
            ((ISupportInitialize)(this.dsTranspaso)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // DetailGeneral
            // 
            this.DetailGeneral.HeightF = 0F;
            this.DetailGeneral.Name = "DetailGeneral";
            this.DetailGeneral.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailGeneral.TextAlignment = TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrShape3
            // 
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(847.9165F, 26.70835F);
            this.xrShape3.Name = "xrShape3";
            shapeRectangle1.Fillet = 20;
            this.xrShape3.Shape = shapeRectangle1;
            this.xrShape3.SizeF = new SizeF(156.0833F, 47.83332F);
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new SizeF(137.5F, 143.5417F);
            this.xrpbLogo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = Color.FromArgb(153, 180, 209);
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(847.9165F, 10.00001F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle2.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle2;
            this.xrShape4.SizeF = new SizeF(156.0834F, 23F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(847.9167F, 10.00001F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new SizeF(156.0833F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "FECHA DE IMPRESIÓN";
            this.xrLabel12.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbTituloE
            // 
            this.lbTituloE.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 37.99998F);
            this.lbTituloE.Multiline = true;
            this.lbTituloE.Name = "lbTituloE";
            this.lbTituloE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE.SizeF = new SizeF(659.375F, 115.5417F);
            this.lbTituloE.StylePriority.UseFont = false;
            this.lbTituloE.Text = "lbTituloE";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.xrShape1,
            this.lbNoTraspaso,
            this.lbTitulo,
            this.lbTituloE1,
            this.lbFecha,
            this.lbTituloE,
            this.xrLabel12,
            this.xrShape4,
            this.xrpbLogo,
            this.xrShape3,
            this.xrShape2});
            this.PageHeader.HeightF = 220.7084F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(847.9167F, 89.00003F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(156.0833F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "FOLIO";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrShape1
            // 
            this.xrShape1.FillColor = Color.FromArgb(153, 180, 209);
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(847.9165F, 89.00003F);
            this.xrShape1.Name = "xrShape1";
            shapeRectangle3.Fillet = 30;
            this.xrShape1.Shape = shapeRectangle3;
            this.xrShape1.SizeF = new SizeF(156.0834F, 23F);
            // 
            // lbNoTraspaso
            // 
            this.lbNoTraspaso.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNoTraspaso.LocationFloat = new DevExpress.Utils.PointFloat(853.9165F, 119.2083F);
            this.lbNoTraspaso.Multiline = true;
            this.lbNoTraspaso.Name = "lbNoTraspaso";
            this.lbNoTraspaso.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbNoTraspaso.SizeF = new SizeF(143.5833F, 28.33338F);
            this.lbNoTraspaso.StylePriority.UseFont = false;
            this.lbNoTraspaso.StylePriority.UseTextAlignment = false;
            this.lbNoTraspaso.Text = "NoTraspaso";
            this.lbNoTraspaso.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbTitulo
            // 
            this.lbTitulo.Borders = BorderSide.None;
            this.lbTitulo.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbTitulo.ForeColor = Color.Navy;
            this.lbTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0.000222524F, 160.2917F);
            this.lbTitulo.Multiline = true;
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitulo.SizeF = new SizeF(1014F, 60.41667F);
            this.lbTitulo.StylePriority.UseBorders = false;
            this.lbTitulo.StylePriority.UseFont = false;
            this.lbTitulo.StylePriority.UseForeColor = false;
            this.lbTitulo.StylePriority.UseTextAlignment = false;
            this.lbTitulo.Text = "TITULO";
            this.lbTitulo.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbTituloE1
            // 
            this.lbTituloE1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 10.00001F);
            this.lbTituloE1.Name = "lbTituloE1";
            this.lbTituloE1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE1.SizeF = new SizeF(659.375F, 23F);
            this.lbTituloE1.StylePriority.UseFont = false;
            this.lbTituloE1.StylePriority.UseTextAlignment = false;
            this.lbTituloE1.Text = "TituloE:";
            this.lbTituloE1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbFecha
            // 
            this.lbFecha.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(853.9165F, 40.20827F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFecha.SizeF = new SizeF(143.5833F, 28.33338F);
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrShape2
            // 
            this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(847.9165F, 105.7084F);
            this.xrShape2.Name = "xrShape2";
            shapeRectangle4.Fillet = 20;
            this.xrShape2.Shape = shapeRectangle4;
            this.xrShape2.SizeF = new SizeF(156.0833F, 47.83332F);
            // 
            // ghTitulos
            // 
            this.ghTitulos.Controls.AddRange(new XRControl[] {
            this.tableTitulos});
            this.ghTitulos.HeightF = 25F;
            this.ghTitulos.Name = "ghTitulos";
            this.ghTitulos.RepeatEveryPage = true;
            // 
            // tableTitulos
            // 
            this.tableTitulos.BackColor = Color.FromArgb(153, 180, 209);
            this.tableTitulos.Borders = BorderSide.All;
            this.tableTitulos.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tableTitulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableTitulos.Name = "tableTitulos";
            this.tableTitulos.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.tableTitulos.SizeF = new SizeF(1014F, 25F);
            this.tableTitulos.StylePriority.UseBackColor = false;
            this.tableTitulos.StylePriority.UseBorders = false;
            this.tableTitulos.StylePriority.UseFont = false;
            this.tableTitulos.StylePriority.UseTextAlignment = false;
            this.tableTitulos.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell1});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Cant.";
            this.xrTableCell2.Weight = 0.4605696443634839D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Producto";
            this.xrTableCell3.Weight = 1.6411963203043816D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Cant. Enviada.";
            this.xrTableCell10.Weight = 0.4291566853747601D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Cant. Recibida";
            this.xrTableCell11.Weight = 0.4690767808663123D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Costo";
            this.xrTableCell1.Weight = 0.4690767808663123D;
            // 
            // DetailPe
            // 
            this.DetailPe.Controls.AddRange(new XRControl[] {
            this.tablePe});
            this.DetailPe.HeightF = 25F;
            this.DetailPe.Name = "DetailPe";
            // 
            // tablePe
            // 
            this.tablePe.Borders = BorderSide.Left | BorderSide.Right;
            this.tablePe.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tablePe.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tablePe.Name = "tablePe";
            this.tablePe.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.tablePe.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.tablePe.SizeF = new SizeF(1014F, 25F);
            this.tablePe.StylePriority.UseBorders = false;
            this.tablePe.StylePriority.UseFont = false;
            this.tablePe.StylePriority.UsePadding = false;
            this.tablePe.StylePriority.UseTextAlignment = false;
            this.tablePe.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell8,
            this.xrTableCell7,
            this.xrTableCell4});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Transpasos.RepTranspaso_Productoenviado.Cantidad")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.460569644363484D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Transpasos.RepTranspaso_Productoenviado.Producto")});
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 1.6411964301516837D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Transpasos.RepTranspaso_Productoenviado.CantidadEnviada")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell8.Weight = 0.42915653558298733D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Transpasos.RepTranspaso_Productoenviado.CantidadRecibida", "{0:c2}")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.4690770604776193D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Transpasos.RepTranspaso_Productoenviado.TotalPrecioCompraIva", "{0:c2}")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell4.Weight = 0.4690770604776193D;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new Band[] {
            this.DetailPe,
            this.ghTitulos,
            this.ReportFooter1,
            this.ghCancelada,
            this.GroupFooter1});
            this.DetailReport2.DataMember = "Transpasos.RepTranspaso_Productoenviado";
            this.DetailReport2.DataSource = this.dsTranspaso;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new XRControl[] {
            this.lbFechaRecibido,
            this.lbFechaEnviado,
            this.lbFechaCreado,
            this.lbRecibido,
            this.lbEnviado,
            this.lbCreado,
            this.lbObservaciones});
            this.ReportFooter1.HeightF = 220.5001F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // lbFechaRecibido
            // 
            this.lbFechaRecibido.Borders = BorderSide.None;
            this.lbFechaRecibido.Font = new Font("Arial Narrow", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbFechaRecibido.LocationFloat = new DevExpress.Utils.PointFloat(675.8334F, 149.875F);
            this.lbFechaRecibido.Multiline = true;
            this.lbFechaRecibido.Name = "lbFechaRecibido";
            this.lbFechaRecibido.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFechaRecibido.SizeF = new SizeF(321.6667F, 20F);
            this.lbFechaRecibido.StylePriority.UseBorders = false;
            this.lbFechaRecibido.StylePriority.UseFont = false;
            this.lbFechaRecibido.StylePriority.UseTextAlignment = false;
            this.lbFechaRecibido.Text = "FechaRecibo";
            this.lbFechaRecibido.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbFechaEnviado
            // 
            this.lbFechaEnviado.Borders = BorderSide.None;
            this.lbFechaEnviado.Font = new Font("Arial Narrow", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbFechaEnviado.LocationFloat = new DevExpress.Utils.PointFloat(346.0831F, 149.875F);
            this.lbFechaEnviado.Multiline = true;
            this.lbFechaEnviado.Name = "lbFechaEnviado";
            this.lbFechaEnviado.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFechaEnviado.SizeF = new SizeF(321.6666F, 20F);
            this.lbFechaEnviado.StylePriority.UseBorders = false;
            this.lbFechaEnviado.StylePriority.UseFont = false;
            this.lbFechaEnviado.StylePriority.UseTextAlignment = false;
            this.lbFechaEnviado.Text = "FechaEnvio";
            this.lbFechaEnviado.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbFechaCreado
            // 
            this.lbFechaCreado.Borders = BorderSide.None;
            this.lbFechaCreado.Font = new Font("Arial Narrow", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbFechaCreado.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 149.875F);
            this.lbFechaCreado.Multiline = true;
            this.lbFechaCreado.Name = "lbFechaCreado";
            this.lbFechaCreado.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFechaCreado.SizeF = new SizeF(321.6667F, 20F);
            this.lbFechaCreado.StylePriority.UseBorders = false;
            this.lbFechaCreado.StylePriority.UseFont = false;
            this.lbFechaCreado.StylePriority.UseTextAlignment = false;
            this.lbFechaCreado.Text = "FechaCreacion";
            this.lbFechaCreado.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbRecibido
            // 
            this.lbRecibido.Borders = BorderSide.Top;
            this.lbRecibido.Font = new Font("Arial Narrow", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbRecibido.LocationFloat = new DevExpress.Utils.PointFloat(675.8331F, 125F);
            this.lbRecibido.Multiline = true;
            this.lbRecibido.Name = "lbRecibido";
            this.lbRecibido.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRecibido.SizeF = new SizeF(321.6667F, 20F);
            this.lbRecibido.StylePriority.UseBorders = false;
            this.lbRecibido.StylePriority.UseFont = false;
            this.lbRecibido.StylePriority.UseTextAlignment = false;
            this.lbRecibido.Text = "Recibido";
            this.lbRecibido.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbEnviado
            // 
            this.lbEnviado.Borders = BorderSide.Top;
            this.lbEnviado.Font = new Font("Arial Narrow", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbEnviado.LocationFloat = new DevExpress.Utils.PointFloat(346.0831F, 125F);
            this.lbEnviado.Multiline = true;
            this.lbEnviado.Name = "lbEnviado";
            this.lbEnviado.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbEnviado.SizeF = new SizeF(321.6666F, 20F);
            this.lbEnviado.StylePriority.UseBorders = false;
            this.lbEnviado.StylePriority.UseFont = false;
            this.lbEnviado.StylePriority.UseTextAlignment = false;
            this.lbEnviado.Text = "Enviado";
            this.lbEnviado.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbCreado
            // 
            this.lbCreado.Borders = BorderSide.Top;
            this.lbCreado.Font = new Font("Arial Narrow", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCreado.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 125F);
            this.lbCreado.Multiline = true;
            this.lbCreado.Name = "lbCreado";
            this.lbCreado.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCreado.SizeF = new SizeF(321.6667F, 20F);
            this.lbCreado.StylePriority.UseBorders = false;
            this.lbCreado.StylePriority.UseFont = false;
            this.lbCreado.StylePriority.UseTextAlignment = false;
            this.lbCreado.Text = "Creado";
            this.lbCreado.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbObservaciones
            // 
            this.lbObservaciones.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbObservaciones.LocationFloat = new DevExpress.Utils.PointFloat(0F, 201.4584F);
            this.lbObservaciones.Multiline = true;
            this.lbObservaciones.Name = "lbObservaciones";
            this.lbObservaciones.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbObservaciones.SizeF = new SizeF(1014F, 19.04166F);
            this.lbObservaciones.StylePriority.UseFont = false;
            this.lbObservaciones.StylePriority.UseTextAlignment = false;
            this.lbObservaciones.Text = "Observaciones";
            this.lbObservaciones.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // ghCancelada
            // 
            this.ghCancelada.Controls.AddRange(new XRControl[] {
            this.lbDatosCancelacion,
            this.lbCancelada});
            this.ghCancelada.HeightF = 79.875F;
            this.ghCancelada.Level = 1;
            this.ghCancelada.Name = "ghCancelada";
            // 
            // lbDatosCancelacion
            // 
            this.lbDatosCancelacion.BorderColor = Color.Black;
            this.lbDatosCancelacion.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbDatosCancelacion.ForeColor = Color.Red;
            this.lbDatosCancelacion.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.83334F);
            this.lbDatosCancelacion.Multiline = true;
            this.lbDatosCancelacion.Name = "lbDatosCancelacion";
            this.lbDatosCancelacion.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDatosCancelacion.SizeF = new SizeF(1014F, 19.04166F);
            this.lbDatosCancelacion.StylePriority.UseBorderColor = false;
            this.lbDatosCancelacion.StylePriority.UseFont = false;
            this.lbDatosCancelacion.StylePriority.UseForeColor = false;
            this.lbDatosCancelacion.StylePriority.UseTextAlignment = false;
            this.lbDatosCancelacion.Text = "Observaciones";
            this.lbDatosCancelacion.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbCancelada
            // 
            this.lbCancelada.Font = new Font("Times New Roman", 48F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCancelada.ForeColor = Color.Red;
            this.lbCancelada.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbCancelada.Name = "lbCancelada";
            this.lbCancelada.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCancelada.SizeF = new SizeF(1014F, 60.83334F);
            this.lbCancelada.StylePriority.UseFont = false;
            this.lbCancelada.StylePriority.UseForeColor = false;
            this.lbCancelada.StylePriority.UseTextAlignment = false;
            this.lbCancelada.Text = "C A N C E L A D O";
            this.lbCancelada.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.xrLabel3,
            this.lbCostoTotal,
            this.xrLabel6});
            this.GroupFooter1.HeightF = 30.41671F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(773.932F, 2.083333F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(102.9583F, 28.33338F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "COSTO TOTAL=";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lbCostoTotal
            // 
            this.lbCostoTotal.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCostoTotal.LocationFloat = new DevExpress.Utils.PointFloat(876.8906F, 2.083333F);
            this.lbCostoTotal.Multiline = true;
            this.lbCostoTotal.Name = "lbCostoTotal";
            this.lbCostoTotal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCostoTotal.SizeF = new SizeF(137.1096F, 28.33338F);
            this.lbCostoTotal.StylePriority.UseFont = false;
            this.lbCostoTotal.StylePriority.UseTextAlignment = false;
            this.lbCostoTotal.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = BorderSide.Top;
            this.xrLabel6.Font = new Font("Trebuchet MS", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new SizeF(1014F, 2.083333F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // dsTranspaso
            // 
            this.dsTranspaso.DataSetName = "dsTranspaso";
            this.dsTranspaso.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ReportFooter
            // 
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(914F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new SizeF(100F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrLabel2,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.000222524F, 0F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(913.9998F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Costo = Cantidad_Enviada * (Precio_Compra + Iva_Compra)";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTraspasoRep
            // 
            this.Bands.AddRange(new Band[] {
            this.DetailGeneral,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.DetailReport2,
            this.PageFooter});
            this.DataMember = "Transpasos";
            this.DataSource = this.dsTranspaso;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 100);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "15.2";
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((ISupportInitialize)(this.tableTitulos)).EndInit();
            ((ISupportInitialize)(this.tablePe)).EndInit();
            ((ISupportInitialize)(this.dsTranspaso)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
