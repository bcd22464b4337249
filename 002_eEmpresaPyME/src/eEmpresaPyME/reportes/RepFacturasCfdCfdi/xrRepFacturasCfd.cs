/*
 * Builds a printable invoice listing whose data is loaded only when the report asks for its data
 * source. At that point the handler fills the page header from the company record read through the
 * session: logo, name, a multi-line address, RFC and phones. It then copies each non-empty invoice
 * list into the typed dataset, one table row per invoice, and totals the amounts into three footer
 * labels. Callers must set ListaFactura or ListaFacturaCfdi before the report is generated. Errors
 * in the handler are passed to ExceptionUtil rather than thrown.
 */
#region using
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using UtilCODE;
using eEmpresaPyME.utils;
#endregion

namespace eEmpresaPyME.reportes.RepFacturasCfdCfdi
{

    public class xrRepFacturasCfd : XtraReport
    {
        #region Atributos
        /// <summary>
        /// Rows for the first fill path; the handler reads this only when it is non-null and has
        /// items.
        /// </summary>
        private List<FacturaelectronicaXpo> _listaFactura;
        /// <summary>
        /// Rows for the second fill path, which also writes the internal folio and relabels the
        /// footer totals.
        /// </summary>
        private List<FeCfdiXpo> _listaFacturaCfdi;
        /// <summary>
        /// Session used only to look up the company record for the header.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Report title, stored by the constructor and copied into lbTituloRep when data is
        /// demanded.
        /// </summary>
        private string _titulo;
        #endregion

        #region Controles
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
        private DetailBand DetailArticulos;
        private DetailReportBand DetailReport2;
        private XRTable tableTitulos;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell11;
        private ReportFooterBand ReportFooter;
        private XRPageInfo xrPageInfo1;
        private XRLabel lbLeyenda;
        private PageFooterBand PageFooter;
        private ReportFooterBand ReportFooter1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        /// <summary>
        /// Typed dataset that DetailReport2 iterates through its Facturas table; the fill methods
        /// add one parent RepFacturas row and the Facturas rows under it.
        /// </summary>
        private DataSet1 dsFactura;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell2;
        private XRLabel lbTituloRep;
        private XRLabel lbIngSinCan;
        private XRLabel lbTitSinCan;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRLabel lbIngCan;
        private XRLabel lbTitTotal;
        private XRLabel lbIngRea;
        private XRLabel lbTitCan;
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell12;
        private IContainer components = null;
        #endregion

        #region Propiedades
        /// <summary>
        /// Must be assigned before generation, because it is read inside the DataSourceDemanded
        /// handler and not in the constructor.
        /// </summary>
        public List<FacturaelectronicaXpo> ListaFactura
        {
            get { return _listaFactura; }
            set { _listaFactura = value; }
        }

        public List<FeCfdiXpo> ListaFacturaCfdi
        {
            get { return _listaFacturaCfdi; }
            set { _listaFacturaCfdi = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores its arguments; no data is read until the report demands its data source.
        /// </summary>
        public xrRepFacturasCfd(string titulo, UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
            _titulo = titulo;
        }
        #endregion

        /// <summary>
        /// Runs when the report needs data, so the header, title and dataset reflect the lists as
        /// they are at generation time rather than at construction.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // Uses a 12-hour clock with an AM/PM marker.
                lbFecha.Text = DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");
                EmpresaXpo objEmp = EmpresaSingleton.GetInstance(_session);
                if (null != objEmp) //Verificamos que exista en la BD
                {
                    if (null != objEmp.Imagen) //Verificamos de tener un logo
                    {
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(objEmp.Imagen.ContentBytes);
                    }

                    // Each present street part goes on its own line; locality, city, state and
                    // country share one line joined by commas. For example, with only city "A" and
                    // country "B" set, that line is " A, B".
                    string strE = string.Empty;
                    lbTituloE1.Text = objEmp.RazonSocial;
                    if (null != objEmp.Direccion)
                    {
                        strE = strE + objEmp.Direccion.Calle + "\n";
                        // Interior number, exterior number and neighbourhood are skipped when null
                        // or only whitespace.
                        if (null != objEmp.Direccion.NumeroInterior && !objEmp.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            strE = strE + "No. Interior " + objEmp.Direccion.NumeroInterior + "\n";
                        }
                        if (null != objEmp.Direccion.NumeroExterior && !objEmp.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            strE = strE + "No. Exterior " + objEmp.Direccion.NumeroExterior + "\n";
                        }
                        if (null != objEmp.Direccion.Colonia && !objEmp.Direccion.Colonia.Trim().Equals(""))
                        {
                            strE = strE + objEmp.Direccion.Colonia + "\n";
                        }
                        if (null != objEmp.Direccion.Localidad)
                        {
                            strE = strE + objEmp.Direccion.Localidad.Nombre + ",";
                        }
                        if (null != objEmp.Direccion.Ciudad)
                        {
                            strE = strE + " " + objEmp.Direccion.Ciudad.Nombre + ",";
                        }
                        if (null != objEmp.Direccion.Estado)
                        {
                            strE = strE + " " + objEmp.Direccion.Estado.Nombre + ",";
                        }
                        if (null != objEmp.Direccion.Pais)
                        {
                            strE = strE + " " + objEmp.Direccion.Pais.Nombre + "";
                        }
                        if (null != objEmp.Direccion.CodigoPostal && !objEmp.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            strE = strE + "\nC.P. " + objEmp.Direccion.CodigoPostal + "";
                        }
                    }
                    // The RFC is appended even when there is no address, so in that case the text
                    // starts with a newline.
                    strE = strE + "\n" + objEmp.RFC;
                    if (null != objEmp.STelefonos && !objEmp.STelefonos.Trim().Equals(string.Empty))
                    {
                        strE = strE + "\n \n Teléfono(s):" + objEmp.STelefonos;
                    }
                    lbTituloE.Text = strE;
                }
                lbTituloRep.Text = _titulo;

                //Verificamos cual es la lista que se imprimirá y llenamos el dataset
                if (ListaFactura != null && ListaFactura.Count > 0) LlenarConCfd();
                if (ListaFacturaCfdi != null && ListaFacturaCfdi.Count > 0) LlenarConCfdi();

                lbLeyenda.Text = string.Empty;
            }
            catch (Exception cc)
            {
                // The exception is not rethrown, so the report still renders with whatever was
                // filled before the failure.
                ExceptionUtil.HandleException(cc, false);
            }
        }

        /// <summary>
        /// Adds one parent row with id 1, links every invoice row to it, and keeps three running
        /// sums. The overall total includes cancelled invoices. For example, invoices of 100
        /// (active) and 40 (cancelled) give 100 uncancelled, 40 cancelled and 140 total.
        /// </summary>
        private void LlenarConCfd()
        {
            decimal ingresoSinCan, ingresoCan, ingresoTotal;
            ingresoSinCan = 0;
            ingresoCan = 0;
            ingresoTotal = 0;
            // The single parent row must exist before child rows with RepFacturas = 1 are added to
            // the dataset.
            DataSet1.RepFacturasRow rowRepRet = dsFactura.RepFacturas.NewRepFacturasRow();
            rowRepRet.IdRepFacturas = 1;
            dsFactura.RepFacturas.AddRepFacturasRow(rowRepRet);
            foreach (FacturaelectronicaXpo objRecibo in ListaFactura)
            {
                DataSet1.FacturasRow row = dsFactura.Facturas.NewFacturasRow();
                row.Idfacturas = objRecibo.IdComprobante;
                row.RepFacturas = 1;
                row.Cliente = objRecibo.Cliente.ToString();
                row.Total = objRecibo.Total;
                row.IsCancelado = objRecibo.IsCancelado ? "Sí" : "No";
                row.Sucursal = objRecibo.Sucursal.ToString();
                row.Usuario = objRecibo.Usuario.ToString();
                // Cancelled rows carry both dates and both users on separate lines, which the
                // multiline detail cells show stacked.
                if (objRecibo.IsCancelado)
                {
                    row.Fecha = objRecibo.FechaExpedicion.ToLongDateString() + "\n Cancelado:\n" + objRecibo.FechaCancelacion.ToLongDateString();
                    row.Usuario = "Realizó:\n" + objRecibo.Usuario.NombreCompleto + "\nCancelo:\n" + objRecibo.UsuCancelo.NombreCompleto;
                    ingresoCan = ingresoCan + objRecibo.Total;
                }
                else
                {
                    row.Fecha = objRecibo.FechaExpedicion.ToLongDateString();
                    row.Usuario = objRecibo.Usuario.NombreCompleto;
                    ingresoSinCan = ingresoSinCan + objRecibo.Total;
                }

                ingresoTotal = ingresoTotal + objRecibo.Total;

                dsFactura.Facturas.AddFacturasRow(row);
            }

            // Sums are formatted as currency with two decimals under the current culture.
            lbIngCan.Text = ingresoCan.ToString("c2");
            lbIngSinCan.Text = ingresoSinCan.ToString("c2");
            lbIngRea.Text = ingresoTotal.ToString("c2");
        }

        /// <summary>
        /// Same flow and sums as LlenarConCfd, plus the folio column and CFDI wording on the footer
        /// titles.
        /// </summary>
        private void LlenarConCfdi()
        {
            decimal ingresoSinCan, ingresoCan, ingresoTotal;
            ingresoSinCan = 0;
            ingresoCan = 0;
            ingresoTotal = 0;
            DataSet1.RepFacturasRow rowRepRet = dsFactura.RepFacturas.NewRepFacturasRow();
            rowRepRet.IdRepFacturas = 1;
            dsFactura.RepFacturas.AddRepFacturasRow(rowRepRet);
            foreach (FeCfdiXpo objRecibo in ListaFacturaCfdi)
            {
                DataSet1.FacturasRow row = dsFactura.Facturas.NewFacturasRow();
                row.Idfacturas = objRecibo.IdComprobante;
                row.RepFacturas = 1;
                // When both Cliente and Empleado are set, Empleado wins because it is written
                // second; when neither is set, the cell stays unset.
                if (null != objRecibo.Cliente) row.Cliente = objRecibo.Cliente.ToString();
                if (null != objRecibo.Empleado) row.Cliente = objRecibo.Empleado.ToString();
                row.Total = objRecibo.Total;
                row.IsCancelado = objRecibo.IsCancelado ? "Sí" : "No";
                row.Sucursal = objRecibo.Sucursal.ToString();
                row.Usuario = objRecibo.Usuario.ToString();
                row.FolioInterno = objRecibo.FolioCfdi.ToString();
                if (objRecibo.IsCancelado)
                {
                    row.Fecha = objRecibo.FechaExpedicion.ToLongDateString() + "\n Cancelado:\n" + objRecibo.FechaCancelacion.ToLongDateString();
                    row.Usuario = "Realizó:\n" + objRecibo.Usuario.NombreCompleto + "\nCancelo:\n" + objRecibo.UsuCancelo.NombreCompleto;
                    ingresoCan = ingresoCan + objRecibo.Total;
                }
                else
                {
                    row.Fecha = objRecibo.FechaExpedicion.ToLongDateString();
                    row.Usuario = objRecibo.Usuario.NombreCompleto;
                    ingresoSinCan = ingresoSinCan + objRecibo.Total;
                }

                ingresoTotal = ingresoTotal + objRecibo.Total;

                dsFactura.Facturas.AddFacturasRow(row);
            }

            lbIngCan.Text = ingresoCan.ToString("c2");
            lbIngSinCan.Text = ingresoSinCan.ToString("c2");
            lbIngRea.Text = ingresoTotal.ToString("c2");
            // Replaces the designer's CFD footer titles, so the labels match this list type.
            lbTitSinCan.Text = "Suma de las Facturas CFDI.";
            lbTitCan.Text = "Suma de las Facturas CFDI canceladas.";
            lbTitTotal.Text = "Suma total de las Facturas CFDI.";
        }

        #region Codigo Destructor
        /// <summary>
        /// Releases the designer component container when it exists, then lets the base report
        /// release its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Codigo del diseñador
        /// <summary>
        /// Lays out the bands. The page header holds the company block and print date, and
        /// DetailReport2 repeats xrTable1 once per Facturas row. Its column header table is
        /// repeated on every page, and ReportFooter1 holds the totals. The seven header cells and
        /// seven detail cells are in matching order, with the folio second, so a new column needs a
        /// cell in both rows. The last step wires DataSourceDemanded to the fill handler.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.DetailGeneral = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrShape3 = new XRShape();
            this.xrpbLogo = new XRPictureBox();
            this.xrShape4 = new XRShape();
            this.xrLabel12 = new XRLabel();
            this.lbTituloE = new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.lbTituloRep = new XRLabel();
            this.lbTituloE1 = new XRLabel();
            this.lbFecha = new XRLabel();
            this.ghTitulos = new GroupHeaderBand();
            this.tableTitulos = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.DetailArticulos = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.DetailReport2 = new DetailReportBand();
            this.ReportFooter1 = new ReportFooterBand();
            this.lbIngCan = new XRLabel();
            this.lbTitTotal = new XRLabel();
            this.lbIngRea = new XRLabel();
            this.lbTitCan = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.lbIngSinCan = new XRLabel();
            this.lbTitSinCan = new XRLabel();
            this.dsFactura = new DataSet1();
            this.ReportFooter = new ReportFooterBand();
            this.lbLeyenda = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.PageFooter = new PageFooterBand();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            ((ISupportInitialize)(this.tableTitulos)).BeginInit();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this.dsFactura)).BeginInit();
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
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrShape3
            // 
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(591.9169F, 22.50008F);
            this.xrShape3.Name = "xrShape3";
            shapeRectangle1.Fillet = 20;
            this.xrShape3.Shape = shapeRectangle1;
            this.xrShape3.SizeF = new System.Drawing.SizeF(156.0833F, 47.83332F);
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(137.5F, 143.5417F);
            this.xrpbLogo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(591.9169F, 12.50008F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle2.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle2;
            this.xrShape4.SizeF = new System.Drawing.SizeF(156.0834F, 23F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(591.917F, 12.50008F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "FECHA IMPRESION";
            this.xrLabel12.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbTituloE
            // 
            this.lbTituloE.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 37.99998F);
            this.lbTituloE.Multiline = true;
            this.lbTituloE.Name = "lbTituloE";
            this.lbTituloE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE.SizeF = new System.Drawing.SizeF(400F, 115.5417F);
            this.lbTituloE.StylePriority.UseFont = false;
            this.lbTituloE.Text = "lbTituloE";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lbTituloRep,
            this.lbTituloE1,
            this.lbFecha,
            this.lbTituloE,
            this.xrLabel12,
            this.xrShape4,
            this.xrpbLogo,
            this.xrShape3});
            this.PageHeader.HeightF = 191.7083F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbTituloRep
            // 
            this.lbTituloRep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloRep.ForeColor = System.Drawing.Color.Navy;
            this.lbTituloRep.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 168.7083F);
            this.lbTituloRep.Multiline = true;
            this.lbTituloRep.Name = "lbTituloRep";
            this.lbTituloRep.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloRep.SizeF = new System.Drawing.SizeF(738.0002F, 23F);
            this.lbTituloRep.StylePriority.UseFont = false;
            this.lbTituloRep.StylePriority.UseForeColor = false;
            this.lbTituloRep.StylePriority.UseTextAlignment = false;
            this.lbTituloRep.Text = "lbTituloRep";
            this.lbTituloRep.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbTituloE1
            // 
            this.lbTituloE1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 10.00001F);
            this.lbTituloE1.Name = "lbTituloE1";
            this.lbTituloE1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE1.SizeF = new System.Drawing.SizeF(400F, 23F);
            this.lbTituloE1.StylePriority.UseFont = false;
            this.lbTituloE1.StylePriority.UseTextAlignment = false;
            this.lbTituloE1.Text = "TituloE:";
            this.lbTituloE1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lbFecha
            // 
            this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(597.9169F, 35.99998F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFecha.SizeF = new System.Drawing.SizeF(143.5833F, 28.33338F);
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = TextAlignment.MiddleCenter;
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
            this.tableTitulos.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.tableTitulos.Borders = BorderSide.All;
            this.tableTitulos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableTitulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableTitulos.Name = "tableTitulos";
            this.tableTitulos.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.tableTitulos.SizeF = new System.Drawing.SizeF(763.9999F, 25F);
            this.tableTitulos.StylePriority.UseBackColor = false;
            this.tableTitulos.StylePriority.UseBorders = false;
            this.tableTitulos.StylePriority.UseFont = false;
            this.tableTitulos.StylePriority.UseTextAlignment = false;
            this.tableTitulos.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell10,
            this.xrTableCell3,
            this.xrTableCell11,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell8});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = BorderSide.All;
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Fecha";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.4605695789135877D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Sucursal";
            this.xrTableCell3.Weight = 0.5009811211041995D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Cliente";
            this.xrTableCell11.Weight = 0.6853743625419678D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Importe";
            this.xrTableCell5.Weight = 0.3880884703965344D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "¿CNL?";
            this.xrTableCell6.Weight = 0.2344155191136251D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Usuario";
            this.xrTableCell8.Weight = 0.4836797518301507D;
            // 
            // DetailArticulos
            // 
            this.DetailArticulos.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.DetailArticulos.HeightF = 25F;
            this.DetailArticulos.Name = "DetailArticulos";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTable1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(763.9998F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell12,
            this.xrTableCell14,
            this.xrTableCell16,
            this.xrTableCell2,
            this.xrTableCell7,
            this.xrTableCell9});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 11.5D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Facturas.Fecha", "{0:d\' de \'MMMM\' de \'yyyy hh:mm tt}")});
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.Text = "[Fecha]";
            this.xrTableCell4.Weight = 0.22104120512702163D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Facturas.Sucursal")});
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell14.Weight = 0.24043594315605568D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Facturas.Cliente")});
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell16.Weight = 0.3289318603367583D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Facturas.Total", "{0:c2}")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell2.Weight = 0.18625534276466568D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Facturas.IsCancelado")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.11250307521989428D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Facturas.Usuario")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 0.23213231122073305D;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new Band[] {
            this.DetailArticulos,
            this.ghTitulos,
            this.ReportFooter1});
            this.DetailReport2.DataMember = "Facturas";
            this.DetailReport2.DataSource = this.dsFactura;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new XRControl[] {
            this.lbIngCan,
            this.lbTitTotal,
            this.lbIngRea,
            this.lbTitCan,
            this.xrLabel1,
            this.lbIngSinCan,
            this.lbTitSinCan});
            this.ReportFooter1.HeightF = 82F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // lbIngCan
            // 
            this.lbIngCan.Borders = BorderSide.Right;
            this.lbIngCan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIngCan.LocationFloat = new DevExpress.Utils.PointFloat(482.2918F, 22.99995F);
            this.lbIngCan.Name = "lbIngCan";
            this.lbIngCan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngCan.SizeF = new System.Drawing.SizeF(281.7081F, 23F);
            this.lbIngCan.StylePriority.UseBorders = false;
            this.lbIngCan.StylePriority.UseFont = false;
            this.lbIngCan.StylePriority.UseTextAlignment = false;
            this.lbIngCan.Text = "TotalIngSinCan";
            this.lbIngCan.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lbTitTotal
            // 
            this.lbTitTotal.Borders = BorderSide.All;
            this.lbTitTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 46.00003F);
            this.lbTitTotal.Name = "lbTitTotal";
            this.lbTitTotal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitTotal.SizeF = new System.Drawing.SizeF(482.2917F, 23F);
            this.lbTitTotal.StylePriority.UseBorders = false;
            this.lbTitTotal.StylePriority.UseFont = false;
            this.lbTitTotal.StylePriority.UseTextAlignment = false;
            this.lbTitTotal.Text = "Suma total de las Facturas CFD.";
            this.lbTitTotal.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lbIngRea
            // 
            this.lbIngRea.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.lbIngRea.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIngRea.LocationFloat = new DevExpress.Utils.PointFloat(482.2918F, 46.00003F);
            this.lbIngRea.Name = "lbIngRea";
            this.lbIngRea.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngRea.SizeF = new System.Drawing.SizeF(281.7079F, 23F);
            this.lbIngRea.StylePriority.UseBorders = false;
            this.lbIngRea.StylePriority.UseFont = false;
            this.lbIngRea.StylePriority.UseTextAlignment = false;
            this.lbIngRea.Text = "TotalIngRea";
            this.lbIngRea.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lbTitCan
            // 
            this.lbTitCan.Borders = ((BorderSide)(BorderSide.Left | BorderSide.Right));
            this.lbTitCan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitCan.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99995F);
            this.lbTitCan.Name = "lbTitCan";
            this.lbTitCan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitCan.SizeF = new System.Drawing.SizeF(482.2918F, 23F);
            this.lbTitCan.StylePriority.UseBorders = false;
            this.lbTitCan.StylePriority.UseFont = false;
            this.lbTitCan.StylePriority.UseTextAlignment = false;
            this.lbTitCan.Text = "Suma de las Facturas CFD canceladas.";
            this.lbTitCan.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 69F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(117.2917F, 13F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "* CNL=Cancelado";
            // 
            // lbIngSinCan
            // 
            this.lbIngSinCan.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.lbIngSinCan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIngSinCan.LocationFloat = new DevExpress.Utils.PointFloat(482.2918F, 0F);
            this.lbIngSinCan.Name = "lbIngSinCan";
            this.lbIngSinCan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngSinCan.SizeF = new System.Drawing.SizeF(281.7081F, 23F);
            this.lbIngSinCan.StylePriority.UseBorders = false;
            this.lbIngSinCan.StylePriority.UseFont = false;
            this.lbIngSinCan.StylePriority.UseTextAlignment = false;
            this.lbIngSinCan.Text = "TotalIngSinCan";
            this.lbIngSinCan.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lbTitSinCan
            // 
            this.lbTitSinCan.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.lbTitSinCan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitSinCan.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbTitSinCan.Name = "lbTitSinCan";
            this.lbTitSinCan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitSinCan.SizeF = new System.Drawing.SizeF(482.2917F, 23F);
            this.lbTitSinCan.StylePriority.UseBorders = false;
            this.lbTitSinCan.StylePriority.UseFont = false;
            this.lbTitSinCan.StylePriority.UseTextAlignment = false;
            this.lbTitSinCan.Text = "Suma de las Facturas CFD.";
            this.lbTitSinCan.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // dsFactura
            // 
            this.dsFactura.DataSetName = "dsFactura";
            this.dsFactura.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.lbLeyenda});
            this.ReportFooter.HeightF = 23F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // lbLeyenda
            // 
            this.lbLeyenda.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbLeyenda.Multiline = true;
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "lbLeyenda";
            this.lbLeyenda.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(655.0414F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Folio Int.";
            this.xrTableCell10.Weight = 0.2468909564330906D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Facturas.FolioInterno")});
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 0.11849037799768378D;
            // 
            // xrRepFacturasCfd
            // 
            this.Bands.AddRange(new Band[] {
            this.DetailGeneral,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.DetailReport2,
            this.PageFooter});
            this.DataMember = "RepRetiro";
            this.DataSource = this.dsFactura;
            this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 100);
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((ISupportInitialize)(this.tableTitulos)).EndInit();
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this.dsFactura)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
