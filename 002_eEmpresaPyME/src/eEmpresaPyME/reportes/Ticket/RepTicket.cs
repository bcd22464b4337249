/*
 * Builds a narrow receipt-style ticket as a DevExpress report. The constructors only store the
 * records and the session; all content is written when the report raises DataSourceDemanded, which
 * InitializeComponent wires to TicketDataSourceDemanded. That handler sets the font from
 * configuration, widening the layout for sizes above 8. It then writes the company header and, for
 * type 2 only, calls ImprimirFacturaImpresa. That method fills lbDatos, loads the product rows
 * into dsArticulos1 for the DetailReport band, and composes the totals, payment and legend labels
 * in the footer. Any exception in this path is passed to ExceptionUtil.HandleException rather than
 * rethrown.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Xml.XPath;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using System.Drawing.Imaging;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.reportes.Ticket {
    /// <summary>
    /// One instance renders one document; the record fields are readonly and are assigned only in a
    /// constructor.
    /// </summary>
    public class RepTicket : XtraReport {

        /// <summary>
        /// Selects the branch taken in TicketDataSourceDemanded; only the value 2 adds document
        /// content beyond the company header.
        /// </summary>
        readonly int _tipo;
        readonly RemisionXpo _remision;
		readonly RemisionLiteXpo _remisionLite;
        readonly FacturaimpresaXpo _factura;
        readonly PedidoXpo _pedido;
        /// <summary>
        /// Passed to EmpresaSingleton.GetInstance to load the company shown in the header.
        /// </summary>
        readonly UnitOfWork _session;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel lbDesc;
        private XRLabel lbDatos;
        private XRLabel lbDireccion;
        private XRLabel lbEmpresa;
        private XRTable tProductos;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRLabel lbDescripcion;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// Data source of the DetailReport band; each ArticulosTable row added in
        /// ImprimirFacturaImpresa prints as one Detail1 band through the label bindings set in
        /// InitializeComponent.
        /// </summary>
        private dsArticulos dsArticulos1;
        private XRLabel lbTotales;
        private XRLabel lbTitTotales;
        private XRLabel lbLeyenda;
        private XRLabel lbFormadepago;
        private XRLabel lbSeparador1;
        private XRLabel lbSeparador2;
        private XRPictureBox pbCbb;
        private XRLabel lbImporte;
        private XRLabel lbPrecioUnitario;
        private XRLabel lbCant;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent runs first, so the labels exist and the DataSourceDemanded handler
		/// is attached before the record fields are read at render time.
		/// </summary>
		public RepTicket(int tipo, RemisionXpo re, FacturaimpresaXpo fi, PedidoXpo ped, UnitOfWork session) {
            InitializeComponent();
            _tipo = tipo;
            _remision = re;
            _factura = fi;
            _pedido = ped;
            _session = session;
        }

		/// <summary>
		/// Stores only the lite remision; _remision, _factura and _pedido stay null with this
		/// constructor.
		/// </summary>
		public RepTicket(int tipo, RemisionLiteXpo re, UnitOfWork session)
		{
			InitializeComponent();
			_tipo = tipo;
			_remisionLite = re;
			_session = session;
		}

		/// <summary>
		/// Runs when the report requests data, just before rendering, so label text and sizes are
		/// changed here rather than in the constructor. Every exception is caught and passed to
		/// ExceptionUtil.HandleException with false, so a failure leaves the report with whatever
		/// was filled before it.
		/// </summary>
		private void TicketDataSourceDemanded(object sender, EventArgs e) {
			
			try {
                // FontsSize is a configuration string; float.Parse throws on text that is not a
                // number, and the catch below takes that exception.
                if (EmpresaSingleton.Configuracion.FontsSize != null)
                {
                    Font = new Font("Arial", float.Parse(EmpresaSingleton.Configuracion.FontsSize));
                    // The designer margins are (30, 626, 30, 20). Above 8 points the margins
                    // become (31, 596, 30, 20), so the printable width grows by 29. The full-width
                    // labels grow by 30 to use it, while the three numeric columns grow by 10 and
                    // the price and amount columns shift right by 10.
                    if (float.Parse(EmpresaSingleton.Configuracion.FontsSize) > 8)
                    {
                        Margins = new System.Drawing.Printing.Margins(31, 596, 30, 20);
                        lbEmpresa.Size = new Size(lbEmpresa.Width + 30, lbEmpresa.Height);
                        lbDatos.Size = new Size(lbDatos.Width + 30, lbDatos.Height);
                        lbDireccion.Size = new Size(lbDireccion.Width + 30, lbDireccion.Height);
                        lbSeparador1.Size = new Size(lbSeparador1.Width + 30, lbSeparador1.Height);
                        lbDesc.Size = new Size(lbDesc.Width + 30, lbDesc.Height);
                        tProductos.Size = new Size(tProductos.Width + 30, tProductos.Height);
                        lbDescripcion.Size = new Size(lbDescripcion.Width + 30, lbDescripcion.Height);
                        lbCant.Size = new Size(lbCant.Width + 10, lbCant.Height);
                        lbPrecioUnitario.Size = new Size(lbPrecioUnitario.Width + 10, lbPrecioUnitario.Height);
                        lbPrecioUnitario.Location = new Point(lbPrecioUnitario.Location.X + 10, lbPrecioUnitario.Location.Y);
                        lbImporte.Size = new Size(lbImporte.Width + 10, lbImporte.Height);
                        lbImporte.Location = new Point(lbImporte.Location.X + 10, lbImporte.Location.Y);
                        lbSeparador2.Size = new Size(lbSeparador2.Width+30, lbSeparador2.Height);
                        lbTitTotales.Size = new Size(lbTitTotales.Width + 15, lbTitTotales.Height);
                        lbTotales.Location = new Point(lbTotales.Location.X + 15, lbTotales.Location.Y);
                        lbTotales.Size = new Size(lbTotales.Width + 15, lbTotales.Height);
                        lbFormadepago.Size = new Size(lbFormadepago.Width + 30, lbFormadepago.Height);
                        lbLeyenda.Size = new Size(lbLeyenda.Width + 30, lbLeyenda.Height);
                        pbCbb.Size = new Size(pbCbb.Width + 30, pbCbb.Height);
                    }
                }
                else {
                    Font = new Font("Arial", 6);
                }
               
                Font = EmpresaSingleton.Configuracion.FontsSize != null ? new Font("Arial",float.Parse(EmpresaSingleton.Configuracion.FontsSize)) : new Font("Arial", 6);
				// With no company, the header labels keep their designer text.
				var empresa = EmpresaSingleton.GetInstance(_session);
                if (empresa != null) {
                    lbEmpresa.Text = empresa.RazonSocial + "\n" + empresa.RFC;
                    if (empresa.Direccion != null) {
                        // The address is built one part per line; the interior number, exterior
                        // number and colonia are added only when they are non-null and not blank
                        // after Trim.
                        var direccion = empresa.Direccion.Calle + "\n";

                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals ("")) {
                            direccion += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }
        
                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals ("")) {
                            direccion += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }
                        
                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals ("")) {
                            direccion += empresa.Direccion.Colonia + "\n";
                        }
                        if (empresa.Direccion.Localidad != null) {
                            direccion = empresa.Direccion.Localidad.Nombre  +",";
                        }
						if (empresa.Direccion.Ciudad != null) {
                            direccion += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null) {
                            direccion += " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null) {
                            direccion += " " + empresa.Direccion.Pais.Nombre ;
                        }
                        // Unlike the fields above, the postal code is compared without Trim, so a
                        // whitespace-only value is still printed after "C.P.".
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty)) {
                            direccion += "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }

                        if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty)) {
                            direccion += "\nTEL: " + empresa.STelefonos;
                        }
                        // The address label is hidden whenever the company has an address.
                        lbDireccion.Visible = false;
                    }
                }

                // Types 1, 3 and any other value leave only the header and font settings; type 2
                // prints the invoice.
                switch (_tipo)
                {
                    case 1: //Remision
                        break;
                    case 2: //Factura impresa
                        ImprimirFacturaImpresa();
                        break;
                    case 3: //Cotizaciones
                        break;
                    default:
                        break;
                }
            } catch (Exception ex ) {
				ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Requires _factura with its Folio set, and Usuario set whenever Sucursal is present.
        /// Writes lbDatos first, then the dataset rows, then the footer labels for totals, payment
        /// and legend.
        /// </summary>
        private void ImprimirFacturaImpresa() {
            lbDatos.Text = "\nFolio: " + _factura.Folio.NFolio + " " + _factura.Folio.Serie+"\n\n";
            

            if (_factura.Sucursal != null) {
                lbDatos.Text += "Sucursal: " + _factura.Sucursal.Nombre + "\n";
                if (_factura.Sucursal.Direccion != null) {
                    // Branch address parts are appended in order: street, colonia, number, state,
                    // city, country, postal code. Only null is checked, so an empty string still
                    // adds its separator.
                    var direccion = string.Empty;
                    if (_factura.Sucursal.Direccion.Calle != null) direccion += _factura.Sucursal.Direccion.Calle;
                    if (_factura.Sucursal.Direccion.Colonia != null) direccion += ", Col. " + _factura.Sucursal.Direccion.Colonia;
                    if (_factura.Sucursal.Direccion.NumeroExterior != null) direccion += " " + _factura.Sucursal.Direccion.NumeroExterior;
                    if (_factura.Sucursal.Direccion.Estado != null) direccion += "\n  " + _factura.Sucursal.Direccion.Estado.Nombre;
                    if (_factura.Sucursal.Direccion.Ciudad != null) direccion += ", " + _factura.Sucursal.Direccion.Ciudad.Nombre;
                    if (_factura.Sucursal.Direccion.Pais != null) direccion += ", " + _factura.Sucursal.Direccion.Pais.Nombre;
                    if (_factura.Sucursal.Direccion.CodigoPostal != null) direccion += "\nC.P. " + _factura.Sucursal.Direccion.CodigoPostal;
                    lbDatos.Text += direccion+"\n"; 
                }
                lbDatos.Text += "\nFecha Exp.: "+_factura.FechaExpedicion.ToLongDateString()+" " + _factura.FechaExpedicion.ToShortTimeString();
                lbDatos.Text += "\n\nLe atendio: " + _factura.Usuario.NombreCompleto;
            }

            if (_factura.Cliente != null) {
                var c = _factura.Cliente;
                // Client block: the name and, in parentheses, the RFC.
                lbDatos.Text += Environment.NewLine + Environment.NewLine + "CLIENTE: "+Environment.NewLine+c.NombreCompleto+" ("+c.RFC+")";
            }

            //1- se importan los productos
            var prods = _factura.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();

            //2- Se prepara la estructura de la tabla
            dsArticulos.FacturaRow dr = dsArticulos1.Factura.NewFacturaRow();
            // A single Factura row keyed by IdComprobante; every article row below carries the
            // same id in IdFactura.
            dr.id = _factura.IdComprobante;
            dsArticulos1.Factura.AddFacturaRow(dr);
            
            //3- Se llena la tabla con los productos
            foreach (ProductovendidoXpo p in prods) {
                dsArticulos.ArticulosTableRow row = dsArticulos1.ArticulosTable.NewArticulosTableRow();

                // Whole quantities print with no decimals and fractional ones with three. For
                // example, 2.0 casts to 2, equals itself and prints "2", while 1.5 casts to 1,
                // fails the test and prints "1.500" (separators follow the current culture).
                row.Cantidad = (int)p.TotalProductos == p.TotalProductos ? p.TotalProductos.ToString("n0") : p.TotalProductos.ToString("n3");
                row.Codigo = p.Codigo;
                row.IdFactura = _factura.IdComprobante;
                row.Descripcion = p.Descripcion;
                // The line amount is unit price times quantity, computed here; for example, 12.50
                // × 1.5 = 18.75.
                row.Importe = Convert.ToDecimal(p.PrecioUnitario * p.TotalProductos);
                row.PrecioUnitario = Convert.ToDecimal(p.PrecioUnitario);
                // Per-line tax fields are fixed to empty and zero.
                row.TipoIva ="";
                row.TotalIva = decimal.Zero;
                row.Unidad = p.UnidadMedida;

                //4- Se le agregan los productos al Dataset.
                dsArticulos1.ArticulosTable.Rows.Add(row);
            }

            // Titles and values are built in two parallel labels, so each title line appended to
            // lbTitTotales needs exactly one value line in lbTotales for the rows to line up.
            lbTitTotales.Text = string.Empty;
            lbTotales.Text = string.Empty;
            //5- Se agregan los titulos que aplican de las clase Totales
            lbTitTotales.Text += "Subtotal:\nDescuento:\nIVA(" + _factura.TasaIva.ToString("n2") + "%):\n";
            lbTotales.Text += _factura.Subtotal.ToString("c2") + "\n" +
                              _factura.Descuento.ToString("c2") + "\n" +
                              _factura.IVA.ToString("c2") + "\n";

            // When either millar amount is positive, a pre-deduction total Subtotal − Descuento +
            // IVA is shown; for example, 100 − 10 + 14.40 = 104.40.
            if (_factura.DosMillar > 0 || _factura.CincoMillar > 0) { //Se agregan si se nececitan
                lbTitTotales.Text += "Tot. s/deduciones:\n";
                lbTotales.Text += (_factura.Subtotal - _factura.Descuento + _factura.IVA).ToString("c2") + "\n";
            }

            if (_factura.ImpuestoHospedaje > 0) { //Se agregan si se nececitan
                lbTitTotales.Text += "ISH:\n";
                lbTotales.Text += _factura.ImpuestoHospedaje.ToString("c2") + "\n";
            }

            // Both retention rows appear together when either is positive, so a zero retention
            // still prints as a currency zero.
            if (_factura.Isr > 0 || _factura.RetIva > 0) {
                lbTitTotales.Text += "Ret. IVA:\n";
                lbTitTotales.Text += "Ret. ISR:\n";
                lbTotales.Text += _factura.RetIva.ToString("c2") + "\n";
                lbTotales.Text += _factura.Isr.ToString("c2") + "\n";
            }

            if (_factura.DosMillar > 0 || _factura.CincoMillar > 0) {
                lbTitTotales.Text += "2 Millar:\n";
                lbTitTotales.Text += "5 Millar:\n";
                lbTotales.Text += _factura.DosMillar.ToString("c2") + "\n";
                lbTotales.Text += _factura.CincoMillar.ToString("c2") + "\n";
            }
            
            // Starts with FormadePago. Without a Pagos collection, the FPago code chooses the
            // closing rows; with one, the number of payments decides the text.
            lbFormadepago.Text = _factura.FormadePago;
            if (_factura.Pagos == null ){
                lbFormadepago.Text += Environment.NewLine+_factura.MetodoDePago;

                switch (_factura.FPago)
                {
                    // Change is Pago − Total; for example, 200 − 104.40 = 95.60.
                    case 0://Efectivo
                    case 1://Efectivo
                        lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO:\n";
                        lbTotales.Text += _factura.Total.ToString("c2") + "\n" + 
                                          _factura.Pago.ToString("c2") + "\n" +
                                          (_factura.Pago - _factura.Total).ToString("c2") + "\n";
                        break;
                    // Code 2 appends no rows, so no Total line is printed for it.
                    case 2://Cheque
                        break;
                    case 3://Dolares
                        // Pago is taken as dollars and multiplied by TipoCambio; for example, 10 ×
                        // 18.50 = 185.00, giving change of 185.00 − 104.40 = 80.60. The dollar
                        // amount is printed with n2 rather than currency format.
                        decimal dolares = _factura.Pago*_factura.TipoCambio;

                        lbTitTotales.Text += "Total:\nTipo de pago:\nSu Pago(dlls):\nEquivale a:\nCAMBIO\n";
                        lbTotales.Text += _factura.Total.ToString("c2") +"\nDlls.\n"+
                                          _factura.Pago.ToString("n2") + "\n"+
                                          dolares.ToString("c2") + "\n" + 
                                          (dolares - _factura.Total).ToString("c2") + "\n";
                        // Replaces the whole payment text, dropping FormadePago and MetodoDePago.
                        lbFormadepago.Text = "PAGADO CON: Dolares\n";
                        break;
                    case 4://Tarjeta de credito
                    case 5://Cheque
                    case 6://Vales
                    case 7://Otro
                        // Codes 4 to 7 share one layout; code 7 labels DescPago as DESCRIPCIÓN,
                        // the rest as REFERENCIA.
                        string tipoPago = string.Empty;
                        if (_factura.FPago == 4) tipoPago = "Tarjeta de crédito";
                        if (_factura.FPago == 5) tipoPago = "Cheque";
                        if (_factura.FPago == 6) tipoPago = "Vale";
                        if (_factura.FPago == 7) tipoPago = "Otro";

                        if (_factura.FPago != 7) {
                            lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO\n";
                            lbTotales.Text += _factura.Total.ToString("c2") + "\n" +
                                              _factura.Pago.ToString("c2") + "\n" +
                                              (_factura.Pago - _factura.Total).ToString("c2") + "\n";
                            lbFormadepago.Text = "PAGADO CON: " + tipoPago + "\nREFERENCIA: " +_factura.DescPago;
                        }
                        else {
                            lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO\n";
                            lbTotales.Text += _factura.Total.ToString("c2") + "\n" +
                                              _factura.Pago.ToString("c2") + "\n" +
                                              (_factura.Pago - _factura.Total).ToString("c2") + "\n";
                            lbFormadepago.Text = "PAGADO CON: " + tipoPago + "\nDESCRIPCIÓN: " + _factura.DescPago;
                        }
                        break;
                    // Unrecognised codes still print the Total, Su Pago and CAMBIO rows.
                    default:
                        lbTitTotales.Text += "Total:\nSu Pago\nCAMBIO:\n";
                        lbTotales.Text += _factura.Total.ToString("c2") + "\n"+
                                          _factura.Pago.ToString("c2") + "\n"+
                                          (_factura.Pago - _factura.Total).ToString("c2") + "\n";
                        break;
                }
            }
            else {
                lbTitTotales.Text += "Total:\nSu Pago\nCAMBIO:\n";
                lbTotales.Text += _factura.Total.ToString("c2") + "\n" +
                                  _factura.Pago.ToString("c2") + "\n" +
                                  (_factura.Pago - _factura.Total).ToString("c2") + "\n";
                // One payment repeats MetodoDePago. Any other count, including zero, prints the
                // "MP. VARIOS:" heading followed by one GetDes line per payment.
                if (_factura.Pagos.Count == 1) {
                    lbFormadepago.Text += Environment.NewLine + _factura.MetodoDePago;
                } else {
                    lbFormadepago.Text += Environment.NewLine + "MP. VARIOS:"+Environment.NewLine;
                    foreach (var pago in _factura.Pagos.Cast<PagoXpo>().ToList()) {
                        lbFormadepago.Text += pago.GetDes () + Environment.NewLine;
                    }
                }
            }

            // The legend is rebuilt from empty; a cancellation notice comes first, then the fixed
            // fiscal text.
            lbLeyenda.Text = string.Empty;
            // A cancelled invoice reads the names of UsuCancelo and UsuAutorizo, so both must be
            // set.
            if (_factura.IsCancelado) {
                lbLeyenda.Text += "\n\n** Esta Factura actualmente se encuentra cancelada **";
                lbLeyenda.Text += "\nFecha de cancelacion: " + _factura.FechaCancelacion.ToLongDateString();
                lbLeyenda.Text += "\nCancelado por: " + _factura.UsuCancelo.NombreCompleto;
                lbLeyenda.Text += "\nAutorizo Cancelacion: " + _factura.UsuAutorizo.NombreCompleto;
                lbLeyenda.Text += "\n\n";
            } 
            lbLeyenda.Text += "LA REPRODUCCIÓN APOCRIFA DE ESTE COMPROBANTE ";
            lbLeyenda.Text += "CONSTITUYE UN DELITO EN LOS TERMINOS ";
            lbLeyenda.Text += "DE LAS DISPOSICIONES FISCALES.";
            lbLeyenda.Text += "\n\n";
            // Uses FechaAprobacion unless it equals DateTime.MinValue, in which case it falls back
            // to FechaIngreso; either is printed as dd/MM/yyyy.
            lbLeyenda.Text += "Este comprobante tendrá una vigencia de dos años contados a partir de la fecha de aprobación de la asignación de folios, la cual es: " +
                (_factura.Folio.FechaAprobacion == DateTime.MinValue ? _factura.Folio.FechaIngreso.ToString("dd/MM/yyyy") : _factura.Folio.FechaAprobacion.ToString("dd/MM/yyyy"));

            lbLeyenda.Text += "\n\n";
            
            // The folio's image bytes are converted into the footer picture; without them pbCbb
            // keeps its designer state.
            if (_factura.Folio.Cbb != null)
                pbCbb.Image = UtilCODE.ImageUtil.ByteArrayToImage (_factura.Folio.Cbb.ContentBytes);
            
        }

    	/// <summary>
    	/// Disposes the designer container when disposing, then defers to the base report.
    	/// </summary>
    	protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

      	/// <summary>
      	/// Designer layout: sizes, positions and fonts come from the resource file through
      	/// ApplyResources. The DetailReport band is bound to dsArticulos1.ArticulosTable, the
      	/// margins are set to the (30, 626, 30, 20) baseline that the handler may replace, and
      	/// TicketDataSourceDemanded is attached to DataSourceDemanded.
      	/// </summary>
      	private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepTicket));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lbSeparador1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDatos = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDireccion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.tProductos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.lbImporte = new DevExpress.XtraReports.UI.XRLabel();
            this.lbPrecioUnitario = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCant = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDescripcion = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.pbCbb = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lbSeparador2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFormadepago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotales = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitTotales = new DevExpress.XtraReports.UI.XRLabel();
            this.dsArticulos1 = new eEmpresaPyME.entities.dataset.dsArticulos();
            ((System.ComponentModel.ISupportInitialize)(this.tProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsArticulos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbSeparador1,
            this.lbDesc,
            this.lbDatos,
            this.lbDireccion,
            this.lbEmpresa,
            this.tProductos});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UsePadding = false;
            // 
            // lbSeparador1
            // 
            this.lbSeparador1.CanGrow = false;
            resources.ApplyResources(this.lbSeparador1, "lbSeparador1");
            this.lbSeparador1.Name = "lbSeparador1";
            this.lbSeparador1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lbSeparador1.StylePriority.UseFont = false;
            this.lbSeparador1.StylePriority.UsePadding = false;
            this.lbSeparador1.StylePriority.UseTextAlignment = false;
            // 
            // lbDesc
            // 
            resources.ApplyResources(this.lbDesc, "lbDesc");
            this.lbDesc.Name = "lbDesc";
            this.lbDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lbDesc.StylePriority.UseFont = false;
            this.lbDesc.StylePriority.UsePadding = false;
            this.lbDesc.StylePriority.UseTextAlignment = false;
            // 
            // lbDatos
            // 
            resources.ApplyResources(this.lbDatos, "lbDatos");
            this.lbDatos.Multiline = true;
            this.lbDatos.Name = "lbDatos";
            this.lbDatos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDatos.StylePriority.UseFont = false;
            this.lbDatos.StylePriority.UseTextAlignment = false;
            // 
            // lbDireccion
            // 
            resources.ApplyResources(this.lbDireccion, "lbDireccion");
            this.lbDireccion.Multiline = true;
            this.lbDireccion.Name = "lbDireccion";
            this.lbDireccion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDireccion.StylePriority.UseFont = false;
            this.lbDireccion.StylePriority.UseTextAlignment = false;
            // 
            // lbEmpresa
            // 
            resources.ApplyResources(this.lbEmpresa, "lbEmpresa");
            this.lbEmpresa.Multiline = true;
            this.lbEmpresa.Name = "lbEmpresa";
            this.lbEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbEmpresa.StylePriority.UseFont = false;
            this.lbEmpresa.StylePriority.UseTextAlignment = false;
            // 
            // tProductos
            // 
            resources.ApplyResources(this.tProductos, "tProductos");
            this.tProductos.Name = "tProductos";
            this.tProductos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tProductos.StylePriority.UseBorderDashStyle = false;
            this.tProductos.StylePriority.UseBorders = false;
            this.tProductos.StylePriority.UseFont = false;
            this.tProductos.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UsePadding = false;
            resources.ApplyResources(this.xrTableCell1, "xrTableCell1");
            this.xrTableCell1.Weight = 0.9487964673433456;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            resources.ApplyResources(this.xrTableCell2, "xrTableCell2");
            this.xrTableCell2.Weight = 0.9311589317661995;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            resources.ApplyResources(this.xrTableCell3, "xrTableCell3");
            this.xrTableCell3.Weight = 1.110044600890455;
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportFooter});
            this.DetailReport.DataMember = "ArticulosTable";
            this.DetailReport.DataSource = this.dsArticulos1;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbImporte,
            this.lbPrecioUnitario,
            this.lbCant,
            this.lbDescripcion});
            resources.ApplyResources(this.Detail1, "Detail1");
            this.Detail1.Name = "Detail1";
            // 
            // lbImporte
            // 
            this.lbImporte.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Importe", "{0:n2}")});
            resources.ApplyResources(this.lbImporte, "lbImporte");
            this.lbImporte.Name = "lbImporte";
            this.lbImporte.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // lbPrecioUnitario
            // 
            this.lbPrecioUnitario.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.PrecioUnitario", "{0:n2}")});
            resources.ApplyResources(this.lbPrecioUnitario, "lbPrecioUnitario");
            this.lbPrecioUnitario.Name = "lbPrecioUnitario";
            this.lbPrecioUnitario.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // lbCant
            // 
            this.lbCant.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad")});
            resources.ApplyResources(this.lbCant, "lbCant");
            this.lbCant.Name = "lbCant";
            this.lbCant.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // lbDescripcion
            // 
            this.lbDescripcion.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Descripcion")});
            resources.ApplyResources(this.lbDescripcion, "lbDescripcion");
            this.lbDescripcion.Name = "lbDescripcion";
            this.lbDescripcion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lbDescripcion.StylePriority.UseFont = false;
            this.lbDescripcion.StylePriority.UsePadding = false;
            this.lbDescripcion.StylePriority.UseTextAlignment = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pbCbb,
            this.lbSeparador2,
            this.lbLeyenda,
            this.lbFormadepago,
            this.lbTotales,
            this.lbTitTotales});
            resources.ApplyResources(this.ReportFooter, "ReportFooter");
            this.ReportFooter.Name = "ReportFooter";
            // 
            // pbCbb
            // 
            resources.ApplyResources(this.pbCbb, "pbCbb");
            this.pbCbb.Name = "pbCbb";
            this.pbCbb.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // lbSeparador2
            // 
            this.lbSeparador2.CanGrow = false;
            resources.ApplyResources(this.lbSeparador2, "lbSeparador2");
            this.lbSeparador2.Name = "lbSeparador2";
            this.lbSeparador2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lbSeparador2.StylePriority.UseFont = false;
            this.lbSeparador2.StylePriority.UsePadding = false;
            this.lbSeparador2.StylePriority.UseTextAlignment = false;
            // 
            // lbLeyenda
            // 
            resources.ApplyResources(this.lbLeyenda, "lbLeyenda");
            this.lbLeyenda.Multiline = true;
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            // 
            // lbFormadepago
            // 
            resources.ApplyResources(this.lbFormadepago, "lbFormadepago");
            this.lbFormadepago.Multiline = true;
            this.lbFormadepago.Name = "lbFormadepago";
            this.lbFormadepago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFormadepago.StylePriority.UseBorders = false;
            this.lbFormadepago.StylePriority.UseFont = false;
            this.lbFormadepago.StylePriority.UseTextAlignment = false;
            // 
            // lbTotales
            // 
            resources.ApplyResources(this.lbTotales, "lbTotales");
            this.lbTotales.Multiline = true;
            this.lbTotales.Name = "lbTotales";
            this.lbTotales.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 15, 0, 0, 100F);
            this.lbTotales.StylePriority.UseFont = false;
            this.lbTotales.StylePriority.UsePadding = false;
            this.lbTotales.StylePriority.UseTextAlignment = false;
            // 
            // lbTitTotales
            // 
            resources.ApplyResources(this.lbTitTotales, "lbTitTotales");
            this.lbTitTotales.Multiline = true;
            this.lbTitTotales.Name = "lbTitTotales";
            this.lbTitTotales.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitTotales.StylePriority.UseFont = false;
            this.lbTitTotales.StylePriority.UsePadding = false;
            this.lbTitTotales.StylePriority.UseTextAlignment = false;
            // 
            // dsArticulos1
            // 
            this.dsArticulos1.DataSetName = "dsArticulos";
            this.dsArticulos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Ticket
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport});
            resources.ApplyResources(this, "$this");
            this.Margins = new System.Drawing.Printing.Margins(30, 626, 30, 20);
            this.ShowPrintMarginsWarning = false;
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.TicketDataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsArticulos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }
}
