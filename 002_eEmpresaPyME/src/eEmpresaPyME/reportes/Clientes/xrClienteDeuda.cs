/*
 * Builds a printable report of one client's outstanding debt: a company letterhead, a table of
 * unpaid sales (remisiones), a table of orders (pedidos), the client's initial debt and a footer
 * of totals. The constructor only stores the session, title, client and the two lists. The real
 * work happens in the DataSourceDemanded handler, which the report engine calls before generating
 * the document. That handler fills the header labels, copies each entity into the in-memory typed
 * datasets that the detail bands are bound to, and writes the totals into the footer labels.
 */
#region

using System;

using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.Linq;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using UtilCODE;

#endregion

namespace eEmpresaPyME.reportes.Clientes
{
    public class xrClienteDeuda : XtraReport
    {
        /// <summary>
        /// Must not be null: the handler reads its DeudaInicial and DeudaInicialOriginal without a
        /// check.
        /// </summary>
        private readonly ClienteXpo _cliente;
        /// <summary>
        /// Either list may be null or empty; in that case its detail section stays hidden and its
        /// total is 0.
        /// </summary>
        private readonly List<PedidoXpo> _listaPedidos;
        private readonly List<RemisionXpo> _listaRemisiones;
        /// <summary>
        /// Used only to look up the company record for the letterhead.
        /// </summary>
        private readonly UnitOfWork _sesion;
        private readonly string _titulo;
        private DetailBand Detail;
        private DetailReportBand DetailReportPedidos;
        private DetailReportBand DetailReportRemisiones;
        private DetailBand DetailPedidos;
        private DetailBand DetailRemisiones;
        private ReportHeaderBand ReportHeader;
        private BottomMarginBand BottomMargin;
        private TopMarginBand TopMargin;
        private ReportFooterBand ReportFooter;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private GroupFooterBand GroupFooter1;
        private XRTable xrtRemisiones;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XtraReport xtraReport1;
        private XtraReport xtraReport2;
        private dsRemisiones dsRemisiones1;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell9;
        private GroupFooterBand GroupFooter2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private dsRepPed dsRepPed1;
        private XRTable xrPedidos;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRLabel lbTituloE;
        private XRLabel lbFecha;
        private XRLabel lbTituloRep;
        private XRLabel lbTituloE1;
        private XRPictureBox xrpbLogo;
        private XRLabel xrLabel12;
        private XRShape xrShape4;
        private XRShape xrShape3;
        private XRLabel lbDeudatotal;
        private XRLabel xrLabel5;
        private XRLabel lbTotalVentas;
        private XRLabel xrLabel1;
        private XRLabel lbTotalPed;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel2;
        private XRPageInfo xrPageInfo1;
        private PageFooterBand PageFooter;
        private DetailReportBand DetailReportDeudaInicial;
        private DetailBand DetailDeudaInicial;
        private XRLabel xrLabelRemanenteDeudaInicial;
        private XRLabel xrLabel9;
        private XRLabel xrLabelDeudaInicial;
        private XRLabel xrLabel10;
        private System.ComponentModel.IContainer components = null;

        public xrClienteDeuda(UnitOfWork sesion, string titulo, ClienteXpo cliente,
                              List<PedidoXpo> listaPedidos, List<RemisionXpo> listaRemisiones)
        {
            // Runs before the fields are assigned; that order is fine because the handler, which
            // reads the fields, runs later at report generation.
            InitializeComponent();
            _sesion = sesion;
            _titulo = titulo;
            _cliente = cliente;
            _listaPedidos = listaPedidos;
            _listaRemisiones = listaRemisiones;
        }

        private void XrClienteDeudaDataSourceDemanded(object sender, EventArgs e)
        {
            // Uses a 12-hour clock with an AM/PM designator, so a time of 14:05 prints as 02:05
            // PM.
            lbFecha.Text = DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");
            var empresa = EmpresaSingleton.GetInstance(_sesion);
            if (empresa != null)
            {
                // When the company has no image, the logo box is left empty.
                if (empresa.Imagen != null)
                {
                    xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                }
                // Address lines are joined with newlines; an absent Direccion skips the whole
                // address but still prints the RFC.
                string datosEmpresa = string.Empty;
                lbTituloE1.Text = empresa.RazonSocial;
                if (empresa.Direccion != null)
                {
                    datosEmpresa += empresa.Direccion.Calle + "\n";
                    // Interior number, exterior number and colonia are omitted when they are null
                    // or only whitespace; the postal code is checked only against null and the
                    // empty string.
                    if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                    {
                        datosEmpresa += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                    }
                    if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                    {
                        datosEmpresa += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                    }
                    if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                    {
                        datosEmpresa += empresa.Direccion.Colonia + "\n";
                    }
                    // Locality, city and state each end with a comma and the country does not,
                    // giving e.g. "Centro, León, Guanajuato, México".
                    if (empresa.Direccion.Localidad != null)
                    {
                        datosEmpresa += empresa.Direccion.Localidad.Nombre + ",";
                    }
                    if (empresa.Direccion.Ciudad != null)
                    {
                        datosEmpresa += " " + empresa.Direccion.Ciudad.Nombre + ",";
                    }
                    if (empresa.Direccion.Estado != null)
                    {
                        datosEmpresa += " " + empresa.Direccion.Estado.Nombre + ",";
                    }
                    if (empresa.Direccion.Pais != null)
                    {
                        datosEmpresa += " " + empresa.Direccion.Pais.Nombre;
                    }
                    if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                    {
                        datosEmpresa += "\nC.P. " + empresa.Direccion.CodigoPostal;
                    }
                }
                datosEmpresa += "\n" + empresa.RFC;
                if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                {
                    datosEmpresa += "\n \n Teléfono(s):" + empresa.STelefonos;
                }
                lbTituloE.Text = datosEmpresa;
            }

            lbTituloRep.Text = _titulo;

            decimal totalDeudaRemisiones = 0, totalDeudaPedidos = 0;
            // Both detail sections start hidden so that an empty list prints no table header; each
            // section is shown only when its list has items.
            DetailReportPedidos.Visible = false;
            DetailReportRemisiones.Visible = false;
            if (_listaRemisiones != null && _listaRemisiones.Any())
            {
                DetailReportRemisiones.Visible = true;
                dsRemisiones.RepRemisionesRow repNewRemRow = dsRemisiones1.RepRemisiones.NewRepRemisionesRow();
                repNewRemRow.IdRepRemisiones = 1;
                foreach (RemisionXpo remision in _listaRemisiones)
                {
                    dsRemisiones.RemisionRow rowne = dsRemisiones1.Remision.NewRemisionRow();
                    // Every sale row points to parent id 1, the id given to the report row above.
                    rowne.RepRemisiones = 1;
                    rowne.IdRemision = remision.IdComprobante;
                    rowne.FechaExpedicion = remision.FechaExpedicion.ToShortDateString() + " " +
                                            remision.FechaExpedicion.ToShortTimeString();
                    // A sale without a branch is labelled "Matriz".
                    rowne.Sucursal = remision.Sucursal != null ? remision.Sucursal.Nombre : "Matriz";
                    rowne.Importe = remision.Total;
                    rowne.Saldo = remision.Saldo;
                    totalDeudaRemisiones += remision.Saldo;
                    dsRemisiones1.Remision.AddRemisionRow(rowne);
                }
            }

            if (_listaPedidos != null && _listaPedidos.Any())
            {
                DetailReportPedidos.Visible = true;
                var repRow = dsRepPed1.RepPedido.NewRepPedidoRow();
                repRow.IdRepPedido = 1;
                // The single parent order row is added with id 1 before any child rows are filled.
                dsRepPed1.RepPedido.AddRepPedidoRow(repRow);
                foreach (PedidoXpo pedido in _listaPedidos)
                {
                    var row = dsRepPed1.Pedido.NewPedidoRow();
                    row.IdPedido = pedido.IdPedido;
                    row.FechaExpedicion = pedido.FechaExpedicion.ToShortDateString() + " " +
                                          pedido.FechaExpedicion.ToShortTimeString();
                    row.Sucursal = pedido.Sucursal != null ? pedido.Sucursal.Nombre : "Matriz";
                    row.Total = pedido.Total;
                    // Balance is total minus advance, floored at zero: total 500 and advance 200
                    // give 300, and an advance of 600 gives 0.
                    row.Saldo = pedido.Adelanto > pedido.Total ? 0 : pedido.Total - pedido.Adelanto;
                    totalDeudaPedidos += row.Saldo;
                    dsRepPed1.Pedido.AddPedidoRow(row);
                }
            }

            // The footer totals are the sums of each entity's own Saldo property over the whole
            // list; a null list counts as 0.
            totalDeudaRemisiones = _listaRemisiones != null ? _listaRemisiones.Sum(x => x.Saldo) : 0;
            totalDeudaPedidos = _listaPedidos != null ? _listaPedidos.Sum(x => x.Saldo) : 0;

            lbTotalVentas.Text = totalDeudaRemisiones.ToString("c2");
            lbTotalPed.Text = totalDeudaPedidos.ToString("c2");
            // Grand total = sales debt + order debt + remaining initial debt, e.g. 1,000 + 300 +
            // 200 = $1,500.00; "c2" formats the amount in the current culture's currency with two
            // decimals.
            lbDeudatotal.Text = (totalDeudaRemisiones + totalDeudaPedidos + _cliente.DeudaInicial).ToString("c2");
            // Shows the original initial debt; the next line shows what remains of it, which is
            // the value included in the grand total.
            xrLabelDeudaInicial.Text = _cliente.DeudaInicialOriginal.ToString("c2");
            xrLabelRemanenteDeudaInicial.Text = _cliente.DeudaInicial.ToString("c2");
        }

        /// <summary>
        /// Releases the designer container, if one was created, before the base report is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Diseñador de reportes

        /// <summary>
        /// Builds the layout. The top margin holds the logo, company data, date and title. Detail
        /// level 0 shows the initial debt, level 1 lists sales bound to dsRemisiones1.Remision, and
        /// level 2 lists orders bound to dsRepPed1.Pedido. Cell bindings name dataset columns such
        /// as "Remision.Saldo", so they must match the columns filled in the handler. This method
        /// also attaches that handler to DataSourceDemanded.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            lbFecha = new XRLabel();
            lbTituloE = new XRLabel();
            lbTituloRep = new XRLabel();
            lbTituloE1 = new XRLabel();
            xrpbLogo = new XRPictureBox();
            xrLabel12 = new XRLabel();
            xrShape4 = new XRShape();
            xrShape3 = new XRShape();
            BottomMargin = new BottomMarginBand();
            DetailReportRemisiones = new DetailReportBand();
            DetailRemisiones = new DetailBand();
            xrtRemisiones = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            ReportHeader = new ReportHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            GroupFooter1 = new GroupFooterBand();
            xrLabel4 = new XRLabel();
            dsRemisiones1 = new dsRemisiones();
            DetailReportPedidos = new DetailReportBand();
            DetailPedidos = new DetailBand();
            xrPedidos = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell16 = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            xrTableCell18 = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            GroupHeader1 = new GroupHeaderBand();
            xrTable2 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell11 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            xrTableCell15 = new XRTableCell();
            GroupFooter2 = new GroupFooterBand();
            xrLabel2 = new XRLabel();
            dsRepPed1 = new dsRepPed();
            ReportFooter = new ReportFooterBand();
            lbDeudatotal = new XRLabel();
            xrLabel5 = new XRLabel();
            lbTotalVentas = new XRLabel();
            xrLabel1 = new XRLabel();
            lbTotalPed = new XRLabel();
            xrLabel3 = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xtraReport1 = new XtraReport();
            xtraReport2 = new XtraReport();
            PageFooter = new PageFooterBand();
            DetailReportDeudaInicial = new DetailReportBand();
            DetailDeudaInicial = new DetailBand();
            xrLabelRemanenteDeudaInicial = new XRLabel();
            xrLabel9 = new XRLabel();
            xrLabelDeudaInicial = new XRLabel();
            xrLabel10 = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(xrtRemisiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dsRemisiones1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dsRepPed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraReport2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.HeightF = 0F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] { lbFecha, lbTituloE, lbTituloRep, lbTituloE1, xrpbLogo, xrLabel12, xrShape4, xrShape3 });
            TopMargin.HeightF = 206.8333F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbFecha
            // 
            lbFecha.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(581.9169F, 23F);
            lbFecha.Multiline = true;
            lbFecha.Name = "lbFecha";
            lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbFecha.SizeF = new System.Drawing.SizeF(156.0833F, 28.33338F);
            lbFecha.StylePriority.UseFont = false;
            lbFecha.StylePriority.UseTextAlignment = false;
            lbFecha.Text = "fecha";
            lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE
            // 
            lbTituloE.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(157.2917F, 23F);
            lbTituloE.Multiline = true;
            lbTituloE.Name = "lbTituloE";
            lbTituloE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTituloE.SizeF = new System.Drawing.SizeF(400F, 115.5417F);
            lbTituloE.StylePriority.UseFont = false;
            lbTituloE.Text = "lbTituloE";
            // 
            // lbTituloRep
            // 
            lbTituloRep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbTituloRep.ForeColor = System.Drawing.Color.Navy;
            lbTituloRep.LocationFloat = new DevExpress.Utils.PointFloat(0F, 162.5F);
            lbTituloRep.Multiline = true;
            lbTituloRep.Name = "lbTituloRep";
            lbTituloRep.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTituloRep.SizeF = new System.Drawing.SizeF(764F, 44.33333F);
            lbTituloRep.StylePriority.UseFont = false;
            lbTituloRep.StylePriority.UseForeColor = false;
            lbTituloRep.StylePriority.UseTextAlignment = false;
            lbTituloRep.Text = "lbTituloRep";
            lbTituloRep.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE1
            // 
            lbTituloE1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(157.2917F, 0F);
            lbTituloE1.Name = "lbTituloE1";
            lbTituloE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTituloE1.SizeF = new System.Drawing.SizeF(400F, 23F);
            lbTituloE1.StylePriority.UseFont = false;
            lbTituloE1.StylePriority.UseTextAlignment = false;
            lbTituloE1.Text = "TituloE:";
            lbTituloE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrpbLogo
            // 
            xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrpbLogo.Name = "xrpbLogo";
            xrpbLogo.SizeF = new System.Drawing.SizeF(137.5F, 143.5417F);
            xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel12
            // 
            xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(581.9169F, 0F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "FECHA REPORTE";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape4
            // 
            xrShape4.FillColor = System.Drawing.Color.FromArgb(255, 153, 180, 209);
            xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(581.9169F, 0F);
            xrShape4.Name = "xrShape4";
            shapeRectangle1.Fillet = 30;
            xrShape4.Shape = shapeRectangle1;
            xrShape4.SizeF = new System.Drawing.SizeF(156.0834F, 23F);
            // 
            // xrShape3
            // 
            xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(581.9169F, 10.00001F);
            xrShape3.Name = "xrShape3";
            shapeRectangle2.Fillet = 20;
            xrShape3.Shape = shapeRectangle2;
            xrShape3.SizeF = new System.Drawing.SizeF(156.0833F, 47.83332F);
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 100F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailReportRemisiones
            // 
            DetailReportRemisiones.Bands.AddRange(new Band[] { DetailRemisiones, ReportHeader, GroupFooter1 });
            DetailReportRemisiones.DataMember = "Remision";
            DetailReportRemisiones.DataSource = dsRemisiones1;
            DetailReportRemisiones.Expanded = false;
            DetailReportRemisiones.Level = 1;
            DetailReportRemisiones.Name = "DetailReportRemisiones";
            // 
            // DetailRemisiones
            // 
            DetailRemisiones.Controls.AddRange(new XRControl[] { xrtRemisiones });
            DetailRemisiones.HeightF = 19.79167F;
            DetailRemisiones.Name = "DetailRemisiones";
            // 
            // xrtRemisiones
            // 
            xrtRemisiones.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrtRemisiones.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrtRemisiones.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrtRemisiones.Name = "xrtRemisiones";
            xrtRemisiones.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrtRemisiones.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrtRemisiones.SizeF = new System.Drawing.SizeF(763.9999F, 19.79167F);
            xrtRemisiones.StylePriority.UseBorders = false;
            xrtRemisiones.StylePriority.UseFont = false;
            xrtRemisiones.StylePriority.UsePadding = false;
            xrtRemisiones.StylePriority.UseTextAlignment = false;
            xrtRemisiones.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell10 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 11.5D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Remision.IdRemision") });
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.Weight = 0.17899410450952294D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Remision.FechaExpedicion") });
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.Weight = 0.5998520710059172D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Remision.Sucursal") });
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.Weight = 0.28254448704465596D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Remision.Importe", "{0:c2}") });
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell5.Weight = 0.26812120426335984D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Remision.Saldo", "{0:c2}") });
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "xrTableCell10";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell10.Weight = 0.29794362446260175D;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { xrTable1 });
            ReportHeader.HeightF = 25F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrTable1
            // 
            xrTable1.BackColor = System.Drawing.Color.FromArgb(255, 153, 180, 209);
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable1.SizeF = new System.Drawing.SizeF(764F, 25F);
            xrTable1.StylePriority.UseBackColor = false;
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "# Venta";
            xrTableCell1.Weight = 0.5615317594088043D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Text = "Fecha Exp.";
            xrTableCell6.Weight = 1.8818276258615345D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Text = "Sucursal";
            xrTableCell7.Weight = 0.8863852625626785D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Text = "Importe";
            xrTableCell8.Weight = 0.8411372914681068D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Text = "Saldo";
            xrTableCell9.Weight = 0.9346953916549681D;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new XRControl[] { xrLabel4 });
            GroupFooter1.HeightF = 23F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel4
            // 
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(763.9998F, 23F);
            // 
            // dsRemisiones1
            // 
            dsRemisiones1.DataSetName = "dsRemisiones";
            dsRemisiones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // DetailReportPedidos
            // 
            DetailReportPedidos.Bands.AddRange(new Band[] { DetailPedidos, GroupHeader1, GroupFooter2 });
            DetailReportPedidos.DataMember = "Pedido";
            DetailReportPedidos.DataSource = dsRepPed1;
            DetailReportPedidos.Expanded = false;
            DetailReportPedidos.Level = 2;
            DetailReportPedidos.Name = "DetailReportPedidos";
            // 
            // DetailPedidos
            // 
            DetailPedidos.Controls.AddRange(new XRControl[] { xrPedidos });
            DetailPedidos.HeightF = 19F;
            DetailPedidos.Name = "DetailPedidos";
            // 
            // xrPedidos
            // 
            xrPedidos.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrPedidos.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrPedidos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPedidos.Name = "xrPedidos";
            xrPedidos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPedidos.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrPedidos.SizeF = new System.Drawing.SizeF(764F, 19F);
            xrPedidos.StylePriority.UseBorders = false;
            xrPedidos.StylePriority.UseFont = false;
            xrPedidos.StylePriority.UsePadding = false;
            xrPedidos.StylePriority.UseTextAlignment = false;
            xrPedidos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell16, xrTableCell17, xrTableCell18, xrTableCell19, xrTableCell20 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 11.5D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Pedido.IdPedido") });
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Text = "xrTableCell16";
            xrTableCell16.Weight = 0.21593719651401638D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Pedido.FechaExpedicion") });
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Text = "xrTableCell17";
            xrTableCell17.Weight = 0.7236571319923895D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Pedido.Sucursal") });
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Text = "xrTableCell18";
            xrTableCell18.Weight = 0.3408596960782829D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Pedido.Total", "{0:c2}") });
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.Text = "xrTableCell19";
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell19.Weight = 0.32345938129006246D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Pedido.Saldo", "{0:c2}") });
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.Text = "xrTableCell20";
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell20.Weight = 0.3594373794655632D;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] { xrTable2 });
            GroupHeader1.HeightF = 25F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable2
            // 
            xrTable2.BackColor = System.Drawing.Color.FromArgb(255, 153, 180, 209);
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable2.SizeF = new System.Drawing.SizeF(764F, 25F);
            xrTable2.StylePriority.UseBackColor = false;
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UsePadding = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell11, xrTableCell12, xrTableCell13, xrTableCell14, xrTableCell15 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Text = "# Pedido";
            xrTableCell11.Weight = 0.5615317594088043D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Text = "Fecha Exp.";
            xrTableCell12.Weight = 1.8818276258615345D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Text = "Sucursal";
            xrTableCell13.Weight = 0.8863852625626785D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Text = "Importe";
            xrTableCell14.Weight = 0.8411372914681068D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Text = "Saldo";
            xrTableCell15.Weight = 0.9346953916549681D;
            // 
            // GroupFooter2
            // 
            GroupFooter2.Controls.AddRange(new XRControl[] { xrLabel2 });
            GroupFooter2.HeightF = 23F;
            GroupFooter2.Name = "GroupFooter2";
            // 
            // xrLabel2
            // 
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(763.9998F, 23F);
            // 
            // dsRepPed1
            // 
            dsRepPed1.DataSetName = "dsRepPed";
            dsRepPed1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { lbDeudatotal, xrLabel5, lbTotalVentas, xrLabel1, lbTotalPed, xrLabel3 });
            ReportFooter.Expanded = false;
            ReportFooter.HeightF = 69F;
            ReportFooter.Name = "ReportFooter";
            // 
            // lbDeudatotal
            // 
            lbDeudatotal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            lbDeudatotal.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbDeudatotal.LocationFloat = new DevExpress.Utils.PointFloat(365.6249F, 46F);
            lbDeudatotal.Name = "lbDeudatotal";
            lbDeudatotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbDeudatotal.SizeF = new System.Drawing.SizeF(398.3748F, 23F);
            lbDeudatotal.StylePriority.UseBorders = false;
            lbDeudatotal.StylePriority.UseFont = false;
            lbDeudatotal.StylePriority.UseTextAlignment = false;
            lbDeudatotal.Text = "$0.00";
            lbDeudatotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel5.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 46F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(365.6249F, 23F);
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "DEUDA TOTAL:";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbTotalVentas
            // 
            lbTotalVentas.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            lbTotalVentas.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbTotalVentas.LocationFloat = new DevExpress.Utils.PointFloat(365.625F, 0F);
            lbTotalVentas.Name = "lbTotalVentas";
            lbTotalVentas.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTotalVentas.SizeF = new System.Drawing.SizeF(398.3748F, 23F);
            lbTotalVentas.StylePriority.UseBorders = false;
            lbTotalVentas.StylePriority.UseFont = false;
            lbTotalVentas.StylePriority.UseTextAlignment = false;
            lbTotalVentas.Text = "$0.00";
            lbTotalVentas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(365.6249F, 23F);
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Total deuda por ventas:";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbTotalPed
            // 
            lbTotalPed.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            lbTotalPed.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbTotalPed.LocationFloat = new DevExpress.Utils.PointFloat(365.6251F, 23F);
            lbTotalPed.Name = "lbTotalPed";
            lbTotalPed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTotalPed.SizeF = new System.Drawing.SizeF(398.3748F, 23F);
            lbTotalPed.StylePriority.UseBorders = false;
            lbTotalPed.StylePriority.UseFont = false;
            lbTotalPed.StylePriority.UseTextAlignment = false;
            lbTotalPed.Text = "$0.00";
            lbTotalPed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrLabel3.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(365.6249F, 23F);
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Total deuda por pedidos:";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(663.9997F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23.00002F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xtraReport1
            // 
            xtraReport1.Name = "xtraReport1";
            xtraReport1.PageHeight = 1100;
            xtraReport1.PageWidth = 850;
            xtraReport1.StyleSheetPath = null;
            xtraReport1.Version = "15.2";
            // 
            // xtraReport2
            // 
            xtraReport2.Name = "xtraReport2";
            xtraReport2.PageHeight = 1100;
            xtraReport2.PageWidth = 850;
            xtraReport2.StyleSheetPath = null;
            xtraReport2.Version = "15.2";
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] { xrPageInfo1 });
            PageFooter.HeightF = 23.00002F;
            PageFooter.Name = "PageFooter";
            // 
            // DetailReportDeudaInicial
            // 
            DetailReportDeudaInicial.Bands.AddRange(new Band[] { DetailDeudaInicial });
            DetailReportDeudaInicial.Level = 0;
            DetailReportDeudaInicial.Name = "DetailReportDeudaInicial";
            // 
            // DetailDeudaInicial
            // 
            DetailDeudaInicial.Controls.AddRange(new XRControl[] { xrLabelRemanenteDeudaInicial, xrLabel9, xrLabelDeudaInicial, xrLabel10 });
            DetailDeudaInicial.HeightF = 43.58342F;
            DetailDeudaInicial.Name = "DetailDeudaInicial";
            // 
            // xrLabelRemanenteDeudaInicial
            // 
            xrLabelRemanenteDeudaInicial.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabelRemanenteDeudaInicial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabelRemanenteDeudaInicial.LocationFloat = new DevExpress.Utils.PointFloat(376.0417F, 21.79171F);
            xrLabelRemanenteDeudaInicial.Multiline = true;
            xrLabelRemanenteDeudaInicial.Name = "xrLabelRemanenteDeudaInicial";
            xrLabelRemanenteDeudaInicial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelRemanenteDeudaInicial.SizeF = new System.Drawing.SizeF(387.9581F, 21.7917F);
            xrLabelRemanenteDeudaInicial.StylePriority.UseBorders = false;
            xrLabelRemanenteDeudaInicial.StylePriority.UseFont = false;
            xrLabelRemanenteDeudaInicial.StylePriority.UseTextAlignment = false;
            xrLabelRemanenteDeudaInicial.Text = "RemanenteDeudaInicial";
            xrLabelRemanenteDeudaInicial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel9
            // 
            xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(376.0417F, 0F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(387.958F, 21.7917F);
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "Remanente deuda inicial";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelDeudaInicial
            // 
            xrLabelDeudaInicial.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabelDeudaInicial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabelDeudaInicial.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21.79171F);
            xrLabelDeudaInicial.Multiline = true;
            xrLabelDeudaInicial.Name = "xrLabelDeudaInicial";
            xrLabelDeudaInicial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelDeudaInicial.SizeF = new System.Drawing.SizeF(376.0417F, 21.7917F);
            xrLabelDeudaInicial.StylePriority.UseBorders = false;
            xrLabelDeudaInicial.StylePriority.UseFont = false;
            xrLabelDeudaInicial.StylePriority.UseTextAlignment = false;
            xrLabelDeudaInicial.Text = "DeudaInicial";
            xrLabelDeudaInicial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(376.0417F, 21.7917F);
            xrLabel10.StylePriority.UseBorders = false;
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "Deduda inicial";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrClienteDeuda
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, DetailReportRemisiones, DetailReportPedidos, ReportFooter, PageFooter, DetailReportDeudaInicial });
            Margins = new System.Drawing.Printing.Margins(51, 35, 207, 100);
            Version = "15.2";
            DataSourceDemanded += XrClienteDeudaDataSourceDemanded;
            ((System.ComponentModel.ISupportInitialize)(xrtRemisiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dsRemisiones1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dsRepPed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraReport2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
