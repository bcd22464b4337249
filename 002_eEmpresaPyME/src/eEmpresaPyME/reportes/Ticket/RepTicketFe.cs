/*
 * Builds a narrow ticket-style printout of an electronic invoice from XPO entities. The
 * constructor only stores its arguments. The report's DataSourceDemanded event then calls
 * TicketDataSourceDemanded, which sizes the font and layout from the company configuration and
 * fills the issuer header. When the type is 2, it hands off to ImprimirElectronica, which fills
 * the labels and loads the invoice lines into the dsArticulos1 dataset. Those rows are added
 * before the DetailReport band binds, so the band prints one Detail1 row per sold product.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.reportes.Ticket {
  public class RepTicketFe : XtraReport {
	 /// <summary>
	 /// Chooses which content the data-demanded handler fills; only the value 2 adds invoice
	 /// content.
	 /// </summary>
	 private readonly int _tipo;
	 /// <summary>
	 /// Stored by the constructor but not read by the shown methods.
	 /// </summary>
	 private readonly RemisionXpo _remision;
	 /// <summary>
	 /// Read throughout ImprimirElectronica, so it must be non-null whenever _tipo is 2.
	 /// </summary>
	 private readonly FacturaelectronicaXpo _factura;
	 private readonly PedidoXpo _pedido;
	 /// <summary>
	 /// Session used to load the issuing company through EmpresaSingleton.GetInstance.
	 /// </summary>
	 private readonly UnitOfWork _session;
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
	 /// In-memory dataset behind the DetailReport band; ImprimirElectronica adds one Factura row
	 /// and one ArticulosTable row per product.
	 /// </summary>
	 private dsArticulos dsArticulos1;
	 /// <summary>
	 /// Value column printed beside lbTitTotales. Each caption line added there needs exactly one
	 /// value line here, in the same order, or the two columns drift out of line.
	 /// </summary>
	 private XRLabel lbTotales;
	 private XRLabel lbTitTotales;
	 private XRLabel lbLeyenda;
	 private XRLabel lbFormadepago;
	 private XRLabel lbSeparador1;
	 private XRLabel lbSeparador2;
	 private XRLabel lbImporte;
	 private XRLabel lbPrecioUnitario;
	 private XRLabel lbCant;
	 private XRLabel lbSelloDigital;
	 private XRLabel lbCadenaOriginal;
	 private System.ComponentModel.IContainer components = null;

	 /// <summary>
	 /// Does no data work itself; all filling waits until the report demands its data source.
	 /// </summary>
	 public RepTicketFe(int tipo, RemisionXpo re, FacturaelectronicaXpo fi, PedidoXpo ped,
							  UnitOfWork session) {
		InitializeComponent();
		_tipo = tipo;
		_remision = re;
		_factura = fi;
		_pedido = ped;
		_session = session;
	 }

	 /// <summary>
	 /// Wired to DataSourceDemanded in InitializeComponent, so it runs before binding. Any
	 /// exception, including a FormatException from float.Parse on an unparsable FontsSize, goes to
	 /// ExceptionUtil.HandleException, and the labels not yet set keep their designer text.
	 /// </summary>
	 private void TicketDataSourceDemanded(object sender, EventArgs e) {
		try {
		  // A null FontsSize falls back to a 6-point Arial font.
		  if (EmpresaSingleton.Configuracion.FontsSize != null) {
			 Font = new Font("Arial", float.Parse(EmpresaSingleton.Configuracion.FontsSize));

			 // FontsSize is parsed here as a decimal number, so a value like "8.5" is accepted.
			 if (float.Parse(EmpresaSingleton.Configuracion.FontsSize) > 8) {
				// Margins take left, right, top and bottom. The designer sets the right margin to
				// 626, so 596 widens the printable area by 30. The label and table widenings below
				// use that extra 30.
				Margins = new Margins(31, 596, 30, 20);
				lbEmpresa.Size = new Size(lbEmpresa.Width + 30, lbEmpresa.Height);
				lbDatos.Size = new Size(lbDatos.Width + 30, lbDatos.Height);
				lbDireccion.Size = new Size(lbDireccion.Width + 30, lbDireccion.Height);
				lbSeparador1.Size = new Size(lbSeparador1.Width + 30, lbSeparador1.Height);
				lbDesc.Size = new Size(lbDesc.Width + 30, lbDesc.Height);
				tProductos.Size = new Size(tProductos.Width + 30, tProductos.Height);
				lbDescripcion.Size = new Size(lbDescripcion.Width + 30, lbDescripcion.Height);
				// The three numeric columns share the extra room: quantity grows by 10, and unit
				// price and amount each shift right by 10 and grow by 10.
				lbCant.Size = new Size(lbCant.Width + 10, lbCant.Height);
				lbPrecioUnitario.Size = new Size(lbPrecioUnitario.Width + 10, lbPrecioUnitario.Height);
				lbPrecioUnitario.Location = new Point(lbPrecioUnitario.Location.X + 10,
																  lbPrecioUnitario.Location.Y);
				lbImporte.Size = new Size(lbImporte.Width + 10, lbImporte.Height);
				lbImporte.Location = new Point(lbImporte.Location.X + 10, lbImporte.Location.Y);
				lbSeparador2.Size = new Size(lbSeparador2.Width + 30, lbSeparador2.Height);
				// The caption column grows by 15, so the value column moves right 15 and also
				// grows 15 to keep its right edge aligned.
				lbTitTotales.Size = new Size(lbTitTotales.Width + 15, lbTitTotales.Height);
				lbTotales.Location = new Point(lbTotales.Location.X + 15, lbTotales.Location.Y);
				lbTotales.Size = new Size(lbTotales.Width + 15, lbTotales.Height);

				lbFormadepago.Size = new Size(lbFormadepago.Width + 30, lbFormadepago.Height);
				lbLeyenda.Size = new Size(lbLeyenda.Width + 30, lbLeyenda.Height);
			 }
		  } else
			 Font = new Font("Arial", 6);

		  Font = EmpresaSingleton.Configuracion.FontsSize != null
					? new Font("Arial", float.Parse(EmpresaSingleton.Configuracion.FontsSize))
					: new Font("Arial", 6);
		  EmpresaXpo emisor = EmpresaSingleton.GetInstance(_session);
		  if (emisor != null) {
			 // RazonSocial and RFC go on separate lines of the multiline company label.
			 lbEmpresa.Text = emisor.RazonSocial + "\n" + emisor.RFC;
			 if (emisor.Direccion != null) {
				var import = emisor.Direccion.Calle + "\n";
				if (emisor.Direccion.NumeroInterior != null &&
					 !emisor.Direccion.NumeroInterior.Trim().Equals(""))
				  import += "No. Interior " + emisor.Direccion.NumeroInterior + "\n";
				if (emisor.Direccion.NumeroExterior != null &&
					 !emisor.Direccion.NumeroExterior.Trim().Equals(""))
				  import += "No. Exterior " + emisor.Direccion.NumeroExterior + "\n";
				if (emisor.Direccion.Colonia != null && !emisor.Direccion.Colonia.Trim().Equals(""))
				  import += emisor.Direccion.Colonia + "\n";
				if (emisor.Direccion.Localidad != null) import = emisor.Direccion.Localidad.Nombre + ",";
				if (emisor.Direccion.Ciudad != null) import += " " + emisor.Direccion.Ciudad.Nombre + ",";
				if (emisor.Direccion.Estado != null) import += " " + emisor.Direccion.Estado.Nombre + ",";
				if (emisor.Direccion.Pais != null) import += " " + emisor.Direccion.Pais.Nombre;
				if (emisor.Direccion.CodigoPostal != null && !emisor.Direccion.CodigoPostal.Equals(String.Empty))
				  import += "\nC.P. " + emisor.Direccion.CodigoPostal;
				if (emisor.STelefonos != null && !emisor.STelefonos.Trim().Equals(String.Empty))
				  import += "\nTEL: " + emisor.STelefonos;
				// The address text built above is not assigned to any label, and the address label
				// is hidden.
				lbDireccion.Visible = false;
			 }
		  }

		  // Only type 2 fills invoice content; types 1 and 3, and any other value, leave the
		  // ticket with just the header.
		  switch (_tipo) {
			 case 1:
				break;
			 case 2:
				ImprimirElectronica();
				break;
			 case 3:
				break;
		  }
		} catch (Exception ex) {
		  ExceptionUtil.HandleException(ex, false);
		}
	 }

	 private void ImprimirElectronica() {
		// FolioCfd is dereferenced without a check; if it is null, the resulting exception is
		// caught by the calling handler.
		lbDatos.Text = "\nFolio: " + _factura.FolioCfd.NFolio + " " + _factura.FolioCfd.Serie + "\n\n";


		if (_factura.Sucursal != null) {
		  lbDatos.Text += "Sucursal: " + _factura.Sucursal.Nombre + "\n";
		  if (_factura.Sucursal.Direccion != null) {
			 var dir = String.Empty;
			 if (_factura.Sucursal.Direccion.Calle != null) dir += _factura.Sucursal.Direccion.Calle;
			 if (_factura.Sucursal.Direccion.Colonia != null)
				dir += ", Col. " + _factura.Sucursal.Direccion.Colonia;
			 if (_factura.Sucursal.Direccion.NumeroExterior != null)
				dir += " " + _factura.Sucursal.Direccion.NumeroExterior;
			 if (_factura.Sucursal.Direccion.Estado != null)
				dir += "\n  " + _factura.Sucursal.Direccion.Estado.Nombre;
			 if (_factura.Sucursal.Direccion.Ciudad != null)
				dir += ", " + _factura.Sucursal.Direccion.Ciudad.Nombre;
			 if (_factura.Sucursal.Direccion.Pais != null)
				dir += ", " + _factura.Sucursal.Direccion.Pais.Nombre;
			 if (_factura.Sucursal.Direccion.CodigoPostal != null)
				dir += "\nC.P. " + _factura.Sucursal.Direccion.CodigoPostal;

			 lbDatos.Text += dir + "\n";
		  }
		  // The issue date and attending user are printed only when the invoice has a branch
		  // (Sucursal); Usuario is not null-checked.
		  lbDatos.Text += "\nFecha Exp.: " + _factura.FechaExpedicion.ToLongDateString() + " " +
								_factura.FechaExpedicion.ToShortTimeString();
		  lbDatos.Text += "\n\nLe atendio: " + _factura.Usuario.NombreCompleto;
		}

		if (_factura.Cliente != null) {
		  var cli = _factura.Cliente;
		  lbDatos.Text += Environment.NewLine + Environment.NewLine + "CLIENTE: " + Environment.NewLine +
								  cli.NombreCompleto + " (" + cli.RFC + ")";
		}

		var productosInventario = _factura.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();

		// A single Factura row is created, and each article row carries the same IdComprobante in
		// IdFactura.
		dsArticulos.FacturaRow facturaRow = dsArticulos1.Factura.NewFacturaRow();
		facturaRow.id = _factura.IdComprobante;
		dsArticulos1.Factura.AddFacturaRow(facturaRow);

		foreach (ProductovendidoXpo x1 in productosInventario) {
		  dsArticulos.ArticulosTableRow row = dsArticulos1.ArticulosTable.NewArticulosTableRow();
		  // Whole quantities print without decimals and fractional ones with three, so 3.0 prints
		  // as "3" and 2.5 as "2.500" (separators follow the current culture).
		  row.Cantidad = (int) x1.TotalProductos == x1.TotalProductos? x1.TotalProductos.ToString("n0"): x1.TotalProductos.ToString("n3");
		  row.Codigo = x1.Codigo;
		  row.IdFactura = _factura.IdComprobante;
		  row.Descripcion = x1.Descripcion;
		  // The line amount is recomputed as price times quantity rather than read from the
		  // entity. For example, 12.50 × 2 gives 25.00.
		  row.Importe = Convert.ToDecimal(x1.PrecioUnitario*x1.TotalProductos);
		  row.PrecioUnitario = Convert.ToDecimal(x1.PrecioUnitario);
		  row.TipoIva = "";
		  row.TotalIva = decimal.Zero;
		  row.Unidad = x1.UnidadMedida;
		  dsArticulos1.ArticulosTable.Rows.Add(row);
		}

		// Both columns are cleared first, so repeated data requests do not stack totals.
		lbTitTotales.Text = string.Empty;
		lbTotales.Text = string.Empty;
		lbTitTotales.Text += "Subtotal:\nDescuento:\nIVA(" + _factura.TasaIva.ToString("n2") + "%):\n";
		lbTotales.Text += _factura.SubTotal.ToString("c2") + "\n" + _factura.Descuento.ToString("c2") + "\n" +
								_factura.Iva.ToString("c2") + "\n";


		// The pre-deduction total is SubTotal − Descuento + Iva. For example, 100 − 10 + 14.40 =
		// 104.40. It appears under the same condition as the 2/5 millar lines further down.
		if (_factura.DosMillar > decimal.Zero || _factura.CincoMillar > decimal.Zero) {
		  lbTitTotales.Text += "Tot. s/deducciones:\n";
		  lbTotales.Text += (_factura.SubTotal - _factura.Descuento + _factura.Iva).ToString("c2") + "\n";
		}

		if (_factura.ImpuestoHospedaje > decimal.Zero) {
		  lbTitTotales.Text += "ISH:\n";
		  lbTotales.Text += _factura.ImpuestoHospedaje.ToString("c2") + "\n";
		}

		// Both retention lines print together when either one is nonzero, so a zero ISR still
		// shows as $0.00.
		if (_factura.Isr > decimal.Zero || _factura.RetIva > decimal.Zero) {
		  lbTitTotales.Text += "Ret. IVA:\n";
		  lbTitTotales.Text += "Ret. ISR:\n";
		  lbTotales.Text += _factura.RetIva.ToString("c2") + "\n";
		  lbTotales.Text += _factura.Isr.ToString("c2") + "\n";
		}

		if (_factura.DosMillar > decimal.Zero || _factura.CincoMillar > decimal.Zero) {
		  lbTitTotales.Text += "2 Millar:\n";
		  lbTitTotales.Text += "5 Millar:\n";
		  lbTotales.Text += _factura.DosMillar.ToString("c2") + "\n";
		  lbTotales.Text += _factura.CincoMillar.ToString("c2") + "\n";
		}

		lbFormadepago.Text = _factura.FormadePago;

		// With no Pagos collection, the payment display depends on FPago. With Pagos present, the
		// single Total/Su Pago/CAMBIO block at the else branch is used instead.
		if (_factura.Pagos == null) {
		  lbFormadepago.Text += Environment.NewLine + _factura.MetodoDePago;

		  switch (_factura.FPago) {
			 case 0:
			 case 1:
				lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO:\n";
				lbTotales.Text += _factura.Total.ToString("c2") + "\n" + _factura.Pago.ToString("c2") + "\n" +
										(_factura.Pago - _factura.Total).ToString("c2") + "\n";
				break;
			 // FPago 2 adds no Total or change lines at all.
			 case 2:
				break;
			 case 3:
				// The payment is taken as dollars converted at TipoCambio. For example, a payment
				// of 10 at 18.00 gives 180.00 pesos, and against a Total of 150.00 the change is
				// 30.00. The payment-method label is then replaced rather than appended to.
				decimal pesos = _factura.Pago*_factura.TipoCambio;
				lbTitTotales.Text += "Total:\nTipo de pago:\nSu Pago(dlls):\nEquivale a:\nCAMBIO\n";
				lbTotales.Text += _factura.Total.ToString("c2") + "\nDlls.\n" + _factura.Pago.ToString("n2") +
										"\n" + pesos.ToString("c2") + "\n" + (pesos - _factura.Total).ToString("c2") + "\n";
				lbFormadepago.Text = "PAGADO CON: Dolares\n";
				break;
			 case 4:
			 case 5:
			 case 6:
			 case 7:
				String formapagooriginal = string.Empty;
				if (_factura.FPago == 4) formapagooriginal = "Tarjeta de crédito";
				if (_factura.FPago == 5) formapagooriginal = "Cheque";
				if (_factura.FPago == 6) formapagooriginal = "Vale";
				if (_factura.FPago == 7) formapagooriginal = "Otro";
				// Codes 4–6 label the detail as REFERENCIA and code 7 as DESCRIPCIÓN; the totals
				// block is the same for all four.
				if (!(_factura.FPago == 7)) {
				  lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO\n";
				  lbTotales.Text += _factura.Total.ToString("c2") + "\n" + _factura.Pago.ToString("c2") + "\n" +
										  (_factura.Pago - _factura.Total).ToString("c2") + "\n";
				  lbFormadepago.Text = "PAGADO CON: " + formapagooriginal + "\nREFERENCIA: " + _factura.DescPago;
				} else {
				  lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO\n";
				  lbTotales.Text += _factura.Total.ToString("c2") + "\n" + _factura.Pago.ToString("c2") + "\n" +
										  (_factura.Pago - _factura.Total).ToString("c2") + "\n";
				  lbFormadepago.Text = "PAGADO CON: " + formapagooriginal + "\nDESCRIPCIÓN: " + _factura.DescPago;
				}
				break;
			 // Any other FPago falls back to the same Total/Su Pago/CAMBIO block.
			 default:
				lbTitTotales.Text += "Total:\nSu Pago\nCAMBIO:\n";
				lbTotales.Text += _factura.Total.ToString("c2") + "\n" + _factura.Pago.ToString("c2") + "\n" +
										(_factura.Pago - _factura.Total).ToString("c2") + "\n";
				break;
		  }
		} else {
		  lbTitTotales.Text += "Total:\nSu Pago\nCAMBIO:\n";
		  lbTotales.Text += _factura.Total.ToString("c2") + "\n" + _factura.Pago.ToString("c2") + "\n" +
								  (_factura.Pago - _factura.Total).ToString("c2") + "\n";
		  // With several payments, each one's GetDes text is listed on its own line; with a single
		  // payment, only MetodoDePago is appended.
		  if (_factura.Pagos.Count > 1) {
			 lbFormadepago.Text += Environment.NewLine + "MP. VARIOS:" + Environment.NewLine;
			 foreach (PagoXpo p in _factura.Pagos.Cast<PagoXpo>().ToList()) {
				lbFormadepago.Text += p.GetDes() + Environment.NewLine;
			 }
		  } else {
			 lbFormadepago.Text += Environment.NewLine + _factura.MetodoDePago;
		  }
		}

		// The cancellation dates and users are read without null checks, so the entity must supply
		// them whenever IsCancelado is set.
		if (_factura.IsCancelado) {
		  lbLeyenda.Text += "\n\n** Esta Factura actualmente se encuentra cancelada **";
		  lbLeyenda.Text += "\nFecha de cancelacion: " + _factura.FechaCancelacion.ToLongDateString();
		  lbLeyenda.Text += "\nCancelado por: " + _factura.UsuCancelo.NombreCompleto;
		  lbLeyenda.Text += "\nAutorizo Cancelacion: " + _factura.UsuAutorizo.NombreCompleto;
		  lbLeyenda.Text += "\n\n";
		}

		// Keeps the accumulated legend (designer text plus the cancellation notes) only for
		// cancelled invoices. Otherwise the legend restarts from empty before the fixed fiscal
		// text is added.
		lbLeyenda.Text = (_factura.IsCancelado ? lbLeyenda.Text : string.Empty) +
							  "LA REPRODUCCIÓN APOCRIFA DE ESTE COMPROBANTE ";
		lbLeyenda.Text += "CONSTITUYE UN DELITO EN LOS TERMINOS ";
		lbLeyenda.Text += "DE LAS DISPOSICIONES FISCALES.";
		lbLeyenda.Text += "\n\n";
		lbLeyenda.Text += "ESTA ES UNA REPRESENTACIÓN IMPRESA DE UN CFD.";

		// The original string and digital seal are copied as-is into multiline footer labels.
		lbCadenaOriginal.Text = _factura.CadenaOriginal;
		lbSelloDigital.Text = _factura.SelloDigital;
	 }

	 #region Designer generated code

	 /// <summary>
	 /// Disposes the designer container before the base report.
	 /// </summary>
	 protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
		  components.Dispose();
		}
		base.Dispose(disposing);
	 }

	 /// <summary>
	 /// Creates the bands and controls, applies sizes and text from the resource file, and binds
	 /// DetailReport to dsArticulos1.ArticulosTable. Amount and unit price use the {0:n2} format,
	 /// while quantity and description show the dataset strings as stored. It also subscribes the
	 /// data-demanded handler.
	 /// </summary>
	 private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources =
			 new System.ComponentModel.ComponentResourceManager(typeof(RepTicketFe));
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
		this.lbSelloDigital = new DevExpress.XtraReports.UI.XRLabel();
		this.lbCadenaOriginal = new DevExpress.XtraReports.UI.XRLabel();
		this.lbSeparador2 = new DevExpress.XtraReports.UI.XRLabel();
		this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
		this.lbFormadepago = new DevExpress.XtraReports.UI.XRLabel();
		this.lbTotales = new DevExpress.XtraReports.UI.XRLabel();
		this.lbTitTotales = new DevExpress.XtraReports.UI.XRLabel();
		this.dsArticulos1 = new eEmpresaPyME.entities.dataset.dsArticulos();
		((System.ComponentModel.ISupportInitialize)(this.tProductos)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dsArticulos1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		// 
		// Detail
		// 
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
            this.lbSelloDigital,
            this.lbCadenaOriginal,
            this.lbSeparador2,
            this.lbLeyenda,
            this.lbFormadepago,
            this.lbTotales,
            this.lbTitTotales});
		resources.ApplyResources(this.ReportFooter, "ReportFooter");
		this.ReportFooter.Name = "ReportFooter";
		// 
		// lbSelloDigital
		// 
		resources.ApplyResources(this.lbSelloDigital, "lbSelloDigital");
		this.lbSelloDigital.Multiline = true;
		this.lbSelloDigital.Name = "lbSelloDigital";
		this.lbSelloDigital.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.lbSelloDigital.StylePriority.UseBorders = false;
		this.lbSelloDigital.StylePriority.UseFont = false;
		this.lbSelloDigital.StylePriority.UseTextAlignment = false;
		// 
		// lbCadenaOriginal
		// 
		resources.ApplyResources(this.lbCadenaOriginal, "lbCadenaOriginal");
		this.lbCadenaOriginal.Multiline = true;
		this.lbCadenaOriginal.Name = "lbCadenaOriginal";
		this.lbCadenaOriginal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
		this.lbCadenaOriginal.StylePriority.UseBorders = false;
		this.lbCadenaOriginal.StylePriority.UseFont = false;
		this.lbCadenaOriginal.StylePriority.UseTextAlignment = false;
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
		// RepTicketFe
		// 
		this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport});
		resources.ApplyResources(this, "$this");
		this.Margins = new System.Drawing.Printing.Margins(31, 626, 30, 20);
		this.ShowPrintMarginsWarning = false;
		this.Version = "11.2";
		this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.TicketDataSourceDemanded);
		((System.ComponentModel.ISupportInitialize)(this.tProductos)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dsArticulos1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();

	 }

	 #endregion
  }
}
