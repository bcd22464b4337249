/*
 * Fills a printable ticket for one of four business documents (a sale, an electronic invoice, an
 * order or a return) at the moment the report asks for its data. The designer wires
 * TicketDataSourceDemanded to DataSourceDemanded. That handler sets the font and page width,
 * writes the company header, then calls at most one Imprimir method, chosen by the type code
 * passed to the constructor. Each Imprimir method writes free text into the header and footer
 * labels and loads one Factura row plus one ArticulosTable row per product into the typed dataset
 * that the detail band repeats over. AumentaAncho runs before any text is set, and
 * ReajustaAnchoFromMargenIzquierdo runs after the body is built when a left margin is configured.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;


namespace eEmpresaPyME.reportes.Ticket
{
    public partial class RepTicketFeCfdi : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Selects the body to print: 1 is a sale (remision), 2 an electronic invoice, 3 an order
        /// and 4 a return. Any other value runs no Imprimir method.
        /// </summary>
        private readonly int _tipo;
        /// <summary>
        /// _remision and _factura are also read by the header code, even when _tipo points
        /// elsewhere, so a non-null value here adds its tax-regime line to the company header.
        /// </summary>
        private readonly RemisionXpo _remision;
        private readonly FeCfdiXpo _factura;
        private readonly PedidoXpo _pedido;
        private readonly DevolucionXpo _devolucion;
        /// <summary>
        /// In this class the unit of work is only used to look up the company record through
        /// EmpresaSingleton.GetInstance.
        /// </summary>
        private readonly DevExpress.Xpo.UnitOfWork _session;

        /// <summary>
        /// Only the document matching tipo has to be non-null. Each Imprimir method dereferences
        /// its own field without checking it, and a null there ends in the handler's catch.
        /// </summary>
        public RepTicketFeCfdi(int tipo, RemisionXpo re, FeCfdiXpo fi, PedidoXpo ped, DevolucionXpo devolucion, DevExpress.Xpo.UnitOfWork session)
        {
            // Must run first. It creates the bands, labels and dataset that the handler later
            // writes into, and it subscribes TicketDataSourceDemanded to DataSourceDemanded.
            InitializeComponent();
            _tipo = tipo;
            _remision = re;
            _factura = fi;
            _pedido = ped;
            _devolucion = devolucion;
            _session = session;
        }

        /// <summary>
        /// Runs when the report requests its data source, before layout, so every text, visibility
        /// and width change made here shows in the printed ticket. The order matters: font and
        /// width first, then the header, then the document body, and last the left-margin shrink,
        /// which must see the final widths.
        /// </summary>
        private void TicketDataSourceDemanded(object sender, EventArgs e)
        {
            // Any exception from here on is caught below, including a null reference inside an
            // Imprimir method. Steps already done stay in effect and the remaining steps are
            // skipped.
            try
            {
                // FontsSize is a string parsed with float.Parse under the current culture, and a
                // non-numeric value throws into the catch. A null setting falls back to 8 pt
                // Arial.
                Font = EmpresaSingleton.Configuracion.FontsSize != null ? new Font("Arial", float.Parse(EmpresaSingleton.Configuracion.FontsSize)) : new Font("Arial", 8);
                // Turns the margins warning off on the printing system as well, in line with
                // ShowPrintMarginsWarning being false on the report.
                PrintingSystem.ShowMarginsWarning = false;

                // Only whole sizes 9 and 10 widen the layout. Any other size keeps the 58 mm
                // design widths. The size is compared as a number, so a fractional size such as
                // 8.5 pt keeps the design widths.
                if (Font.Size == 9)
                {
                    // The widening amount is the gap between the wider paper width and the 58 mm
                    // width, less 20. For a gap of 50 units, every control AumentaAncho touches
                    // grows by 30 while the page grows by the full 50.
                    int anchoDif = Config.Ancho70mm - Config.Ancho58mm;
                    AumentaAncho(anchoDif - 20);
                    PageWidth = Config.Ancho70mm;
                }
                if (Font.Size == 10)
                {
                    // Same pattern as the 9 pt case, measured against the 78 mm width.
                    int anchoDif = Config.Ancho78mm - Config.Ancho58mm;
                    AumentaAncho(anchoDif - 20);
                    PageWidth = Config.Ancho78mm;
                }
                // If no company record is found, lbEmpresa keeps its designed text and the rest of
                // the ticket is still filled.
                var empresa = EmpresaSingleton.GetInstance(_session);
                if (empresa != null)
                {
                    // Every header line is appended to lbEmpresa, so the order of these blocks is
                    // the printed order.
                    lbEmpresa.Text = empresa.RazonSocial + Environment.NewLine + empresa.RFC;
                    if (EmpresaSingleton.Configuracion.ImprimirDireccionEmpresa)
                    {
                        // A null address is skipped. An address that is present is followed by an
                        // extra line break, which leaves a blank line before the next entry.
                        if (empresa.Direccion != null)
                            lbEmpresa.Text += Environment.NewLine + empresa.Direccion + Environment.NewLine;
                    }
                    // The invoice's tax regime is left out of short tickets. The sale's regime
                    // below is added whether or not short tickets are on, and if both documents
                    // are supplied, both lines print.
                    if (_factura != null && !EmpresaSingleton.Configuracion.VersionCortaTickets)
                        lbEmpresa.Text += Environment.NewLine + "Regimen Fiscal: " + _factura.RegimenFiscal;

                    if (_remision != null)
                        lbEmpresa.Text += Environment.NewLine + "Regimen Fiscal: " + _remision.RegimenFiscal;

                    // The phone line is added whenever a company record exists.
                    lbEmpresa.Text += Environment.NewLine + "Tels: " + empresa.STelefonos;
                }

                // lbDireccion is always hidden; branch addresses are written into lbDatos by the
                // Imprimir methods instead.
                lbDireccion.Visible = false;
                // Cleared before dispatch, so only the invoice path, which writes it, leaves text
                // in lbDatosFact.
                lbDatosFact.Text = string.Empty;
                // There is no default case. An unknown type fills no body, and with no rows in
                // ArticulosTable the detail band prints nothing.
                switch (_tipo)
                {
                    case 1:
                        ImprimirRemision();
                        break;
                    case 2:
                        ImprimirElectronica();
                        break;
                    case 3:
                        ImprimirPedido();
                        break;
                    case 4:
                        ImprimirDevolucion();
                        break;
                }
                // Margins are replaced only when a positive left margin is configured. Right and
                // bottom are set to zero and the top comes from MargenSuperiorTicket, so with a
                // left margin of 0 the configured top margin is not applied.
                if (EmpresaSingleton.Configuracion.MargenIzquierdoTicket > 0)
                {
                    Margins = new System.Drawing.Printing.Margins(EmpresaSingleton.Configuracion.MargenIzquierdoTicket, 0, EmpresaSingleton.Configuracion.MargenSuperiorTicket, 0);
                    // Called after the body is built, so widths already enlarged by AumentaAncho
                    // are reduced by the margin and the content stays within the page.
                    ReajustaAnchoFromMargenIzquierdo();
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. The report goes on with whatever was filled
                // before the failure.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Builds a sale ticket: header data, one dataset row per sold product, caption and amount
        /// lines for the totals, payment text and legend. It then hides the fiscal footer, since a
        /// sale carries no stamp.
        /// </summary>
        private void ImprimirRemision()
        {
            if (EmpresaSingleton.Configuracion.VersionCortaTickets)
            {
                // Short tickets drop the data header and the payment and invoice footers, and move
                // the sale number and date into the company header. lbDatos is still filled below,
                // but it does not print because its band is hidden.
                ghDatos.Visible = false;
                gfFormaPago.Visible = false;
                gfFactura.Visible = false;
                gfFormaPago.Visible = false;
                // The "g" format gives the current culture's short date followed by its short
                // time.
                lbEmpresa.Text += Environment.NewLine + "No.Venta: " + _remision.IdComprobante + Environment.NewLine + "Fecha: " + _remision.FechaExpedicion.ToString("g");
            }

            // The leading break and the two trailing breaks set the sale number apart from the
            // branch block.
            lbDatos.Text = "\nNo.Venta: " + _remision.IdComprobante + Environment.NewLine + Environment.NewLine;
            // The date and the attending user print only when the sale has a branch. Usuario must
            // be non-null in that case, because its name is read.
            if (_remision.Sucursal != null)
            {
                lbDatos.Text += "Sucursal: " + _remision.Sucursal.Nombre + Environment.NewLine;
                if (_remision.Sucursal.Direccion != null)
                {
                    // Each address part is added only when present, each with its own separator.
                    // For Calle "X", Colonia "Y" and NumeroExterior "5", the first line reads "X,
                    // Col. Y 5".
                    var direccionSucursal = string.Empty;
                    if (_remision.Sucursal.Direccion.Calle != null)
                        direccionSucursal += _remision.Sucursal.Direccion.Calle;
                    if (_remision.Sucursal.Direccion.Colonia != null)
                        direccionSucursal += ", Col. " + _remision.Sucursal.Direccion.Colonia;
                    if (_remision.Sucursal.Direccion.NumeroExterior != null)
                        direccionSucursal += " " + _remision.Sucursal.Direccion.NumeroExterior;
                    // Estado starts a new line indented by two spaces. When Estado is missing, the
                    // city follows on the street line after a comma.
                    if (_remision.Sucursal.Direccion.Estado != null)
                        direccionSucursal += "\n  " + _remision.Sucursal.Direccion.Estado.Nombre;
                    if (_remision.Sucursal.Direccion.Ciudad != null)
                        direccionSucursal += ", " + _remision.Sucursal.Direccion.Ciudad.Nombre;
                    if (_remision.Sucursal.Direccion.Pais != null)
                        direccionSucursal += ", " + _remision.Sucursal.Direccion.Pais.Nombre;
                    if (_remision.Sucursal.Direccion.CodigoPostal != null)
                        direccionSucursal += "\nC.P. " + _remision.Sucursal.Direccion.CodigoPostal;
                    lbDatos.Text += direccionSucursal + Environment.NewLine;
                }
                lbDatos.Text += "\nFecha Exp.: " + _remision.FechaExpedicion.ToShortDateString() + " " + _remision.FechaExpedicion.ToShortTimeString();
                lbDatos.Text += "\n\nLe atendio: " + _remision.Usuario.NombreCompleto;
            }
            if (_remision.Cliente != null)
            {
                // The client's RFC prints in parentheses right after the name.
                lbDatos.Text += Environment.NewLine + Environment.NewLine + "CLIENTE: " + _remision.Cliente.NombreCompleto + " (" + _remision.Cliente.RFC + ")";
            }
            // Cast and ToList take the product collection into a list before any rows are added to
            // the dataset.
            var productos = _remision.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();

            // One Factura row keyed by the sale id is added, and every item row below repeats that
            // id in IdFactura.
            var nvaFactura = dsArticulos1.Factura.NewFacturaRow();
            nvaFactura.id = _remision.IdComprobante;
            dsArticulos1.Factura.AddFacturaRow(nvaFactura);

            // Each product becomes one ArticulosTable row, which the DetailReport band prints
            // once: quantity, unit price and amount in the table row, and the description under
            // it.
            foreach (var p in productos)
            {
                var articuloTableRow = dsArticulos1.ArticulosTable.NewArticulosTableRow();
                // Whole quantities print without decimals and fractional ones with three, so 3.0
                // becomes "3" and 2.5 becomes "2.500" in the current culture's number format. The
                // int cast truncates, so only exact whole numbers take the short form.
                articuloTableRow.Cantidad = (int)p.TotalProductos == p.TotalProductos ? p.TotalProductos.ToString("n0") : p.TotalProductos.ToString("n3");
                articuloTableRow.Codigo = p.Codigo;
                articuloTableRow.IdFactura = _remision.IdComprobante;
                articuloTableRow.Descripcion = p.Descripcion;
                // The amount is price times quantity, computed before conversion to decimal. A
                // price of 12.5 and a quantity of 2 give 25, which the cell's {0:n2} binding
                // prints as 25.00.
                articuloTableRow.Importe = Convert.ToDecimal(p.PrecioUnitario * p.TotalProductos);
                articuloTableRow.PrecioUnitario = Convert.ToDecimal(p.PrecioUnitario);
                // Sale rows carry no per-item tax, so the tax type is empty and the tax total is
                // zero.
                articuloTableRow.TipoIva = "";
                articuloTableRow.TotalIva = 0;
                articuloTableRow.Unidad = p.UnidadMedida;
                dsArticulos1.ArticulosTable.Rows.Add(articuloTableRow);
            }
            // lbTitTotales holds the captions and lbTotales the matching amounts. Every branch
            // below must add the same number of lines to both, so that each amount sits beside its
            // caption.
            lbTitTotales.Text = string.Empty;
            lbTotales.Text = string.Empty;

            lbTitTotales.Text += "Subtotal:";
            lbTotales.Text += _remision.SubTotal.ToString("c2");

            // The discount, IVA and IEPS lines appear only when their amount is positive.
            if (_remision.Descuento > 0)
            {
                lbTitTotales.Text += Environment.NewLine + "Descuento:";
                lbTotales.Text += Environment.NewLine + _remision.Descuento.ToString("c2");
            }
            if (_remision.Iva > 0)
            {
                // The rate prints with two decimals, so a rate of 16 shows as "IVA(16.00%):".
                lbTitTotales.Text += Environment.NewLine + "IVA(" + _remision.TasaIva.ToString("n2") + "%):";
                lbTotales.Text += Environment.NewLine + _remision.Iva.ToString("c2");
            }

            if (_remision.Ieps > 0)
            {
                lbTitTotales.Text += Environment.NewLine + "IEPS:";
                lbTotales.Text += Environment.NewLine + _remision.Ieps.ToString("c2");
            }
            // Default payment text, which the branches below either replace or extend.
            lbFormadepago.Text = Environment.NewLine+ "Pago en una sola exhibición.";
            // Credit sales show the amount due and a signature area with the client's name, so a
            // credit sale must have a Cliente. No payment or change is shown for them.
            if (_remision.IsCredito)
            {
                lbTitTotales.Text += Environment.NewLine + "Total a pagar:";
                lbTotales.Text += Environment.NewLine + _remision.Total.ToString("c2");
                lbFormadepago.Text = Environment.NewLine + "Venta realizada a crédito.";
                lbFormadepago.Text += Environment.NewLine + "               FIRMA CLIENTE" +
                                      Environment.NewLine + "     _________________________   " +
                                      Environment.NewLine + _remision.Cliente.NombreCompleto;
            }
            else
            {
                // Without a payments collection, the single FPago code decides the layout. With
                // one, every payment is listed.
                if (_remision.Pagos == null)
                {
                    switch (_remision.FPago)
                    {
                        // Change is Pago minus Total. A total of 85 paid with 100 prints CAMBIO
                        // 15.00, and an underpayment prints a negative amount.
                        case 0:
                        case 1:
                            lbTitTotales.Text += Environment.NewLine + "Total:" + Environment.NewLine + "Su Pago:" + Environment.NewLine + "CAMBIO:";
                            lbTotales.Text += Environment.NewLine + _remision.Total.ToString("c2") + Environment.NewLine + _remision.Pago.ToString("c2") + Environment.NewLine + (_remision.Pago - _remision.Total).ToString("c2");
                            break;
                        // Code 2 adds no lines, so neither the total nor the payment appears in
                        // the totals block.
                        case 2:
                            break;
                        case 3:
                            // Dollar payments are converted with TipoCambio. 10 dollars at 18.50
                            // give 185.00, and against a total of 150 the change is 35.00.
                            var pesos = _remision.Pago * _remision.TipoCambio;
                            lbTitTotales.Text += Environment.NewLine + "Total:" + Environment.NewLine + "Tipo de pago:" + Environment.NewLine + "Su Pago(dlls):" +
                                                 Environment.NewLine + "Equivale a:" + Environment.NewLine + "CAMBIO:";
                            lbTotales.Text += Environment.NewLine + _remision.Total.ToString("c2") +
                                              Environment.NewLine + "Dlls." +
                                              Environment.NewLine + _remision.Pago.ToString("n2") + Environment.NewLine + pesos.ToString("c2") +
                                              Environment.NewLine + (pesos - _remision.Total).ToString("c2");
                            lbFormadepago.Text = Environment.NewLine + "PAGADO CON: Dolares";
                            if (_remision.TipoCambio >= 0)
                                lbFormadepago.Text = Environment.NewLine + "Tipo de cambio: " + _remision.TipoCambio.ToString("c2");
                            break;
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            // Codes 4 to 7 share the totals layout and differ in the method name.
                            // Codes 4 to 6 keep the default payment line and add the method with
                            // its reference, while code 7 replaces that line and shows DescPago as
                            // a description.
                            var tipoPago = string.Empty;
                            if (_remision.FPago == 4)
                                tipoPago = "Targeta de crédito";
                            if (_remision.FPago == 5)
                                tipoPago = "Cheque";
                            if (_remision.FPago == 6)
                                tipoPago = "Vale";
                            if (_remision.FPago == 7)
                                tipoPago = "Otro";
                            if (_remision.FPago != 7)
                            {
                                lbTitTotales.Text += Environment.NewLine + "Total:" + Environment.NewLine + "Su Pago:" + Environment.NewLine + "CAMBIO:";
                                lbTotales.Text += Environment.NewLine + _remision.Total.ToString("c2") + Environment.NewLine + _remision.Pago.ToString("c2") +
                                                  Environment.NewLine + (_remision.Pago - _remision.Total).ToString("c2");
                                lbFormadepago.Text += Environment.NewLine + "PAGADO CON: " + tipoPago + Environment.NewLine + "REFERENCIA: " + _remision.DescPago;
                            }
                            else
                            {
                                lbTitTotales.Text += Environment.NewLine + "Total:" + Environment.NewLine + "Su Pago:" + Environment.NewLine + "CAMBIO:";
                                lbTotales.Text += Environment.NewLine + _remision.Total.ToString("c2") + Environment.NewLine + _remision.Pago.ToString("c2") +
                                                  Environment.NewLine + (_remision.Pago - _remision.Total).ToString("c2");
                                lbFormadepago.Text = Environment.NewLine + "PAGADO CON: " + tipoPago + Environment.NewLine + "DESCRIPCIÓN: " + _remision.DescPago;
                            }
                            break;
                        // Any other code prints total, payment and change with only the default
                        // payment line.
                        default:
                            lbTitTotales.Text += Environment.NewLine + "Total:" + Environment.NewLine + "Su Pago:" + Environment.NewLine + "CAMBIO:";
                            lbTotales.Text += Environment.NewLine + _remision.Total.ToString("c2") + Environment.NewLine + _remision.Pago.ToString("c2") + Environment.NewLine +
                                              (_remision.Pago - _remision.Total).ToString("c2");
                            break;
                    }
                }
                else
                {
                    // The totals here come from the document's own Total and Pago fields, not from
                    // adding up the listed payments.
                    lbTitTotales.Text += Environment.NewLine + "Total:" + Environment.NewLine + "Su Pago" + Environment.NewLine + "CAMBIO:";
                    lbTotales.Text += Environment.NewLine + _remision.Total.ToString("c2") +
                                      Environment.NewLine + _remision.Pago.ToString("c2") + Environment.NewLine + (_remision.Pago - _remision.Total).ToString("c2");
                    // The multiple-methods heading prints for any count other than one, including
                    // an empty collection.
                    if (_remision.Pagos.Count != 1)
                        lbFormadepago.Text += Environment.NewLine + "MP. VARIOS:" + Environment.NewLine;
                    foreach (var p in _remision.Pagos.Cast<PagoXpo>().ToList())
                    {
                        // Each payment adds its own GetDes description on a separate line.
                        lbFormadepago.Text += Environment.NewLine + p.GetDes();
                    }
                }
            }
            // The legend is rebuilt from empty on every run.
            lbLeyenda.Text = string.Empty;
            // A cancelled sale needs UsuCancelo and UsuAutorizo set, since both names are read.
            if (_remision.IsCancelado)
            {
                lbLeyenda.Text += "\n\n** Esta venta actualmente se encuentra cancelada **";
                lbLeyenda.Text += "\nFecha de cancelación: " + _remision.FechaCancelacion.ToLongDateString();
                lbLeyenda.Text += "\nCancelado por: " + _remision.UsuCancelo.NombreCompleto;
                lbLeyenda.Text += "\nAutorizo cancelación: " + _remision.UsuAutorizo.NombreCompleto + Environment.NewLine + Environment.NewLine;
            }
            // The non-fiscal notice always prints, after any cancellation block.
            lbLeyenda.Text += "ESTE DOCUMENTO NO ES UN COMPROBANTE FISCAL VÁLIDO.";
            // When the sale has been included in an invoice, that invoice's folio and stamp time
            // are added.
            if (_remision.FacturaCfdi != null)
                lbLeyenda.Text += Environment.NewLine + "Remisión incluida en la factura: " + _remision.FacturaCfdi.FolioCfdi + " Timbrada el " + _remision.FacturaCfdi.FechaTimbrado;

            if (!string.IsNullOrEmpty(_remision.LeyendaAlPie))
            {
                lbLeyenda.Text += Environment.NewLine + _remision.LeyendaAlPie;
            }
            // A sale has no fiscal stamp, so the certification text, the QR code and the whole
            // invoice footer are hidden.
            lbDatosFact.Visible = false;
            qrFactura.Visible = false;
            gfFactura.Visible = false;
        }

        /// <summary>
        /// Builds an invoice ticket. Unlike the other paths, it leaves the invoice footer visible
        /// and fills the QR code and the certification text.
        /// </summary>
        private void ImprimirElectronica()
        {
            // FolioCfdi must be non-null. Its number and series print together, followed by the
            // fiscal UUID.
            lbDatos.Text = "\nFolio Interno: " + _factura.FolioCfdi.NFolio + " " + _factura.FolioCfdi.Serie + Environment.NewLine;
            lbDatos.Text += "Folio Fiscal: " + _factura.UUID + Environment.NewLine + Environment.NewLine;
            if (_factura.Sucursal != null)
            {
                lbDatos.Text += "Sucursal: " + _factura.Sucursal.Nombre + Environment.NewLine;
                if (_factura.Sucursal.Direccion != null)
                {
                    var direccionSucursal = string.Empty;
                    if (_factura.Sucursal.Direccion.Calle != null)
                        direccionSucursal += _factura.Sucursal.Direccion.Calle;
                    if (_factura.Sucursal.Direccion.Colonia != null)
                        direccionSucursal += ", Col. " + _factura.Sucursal.Direccion.Colonia;
                    if (_factura.Sucursal.Direccion.NumeroExterior != null)
                        direccionSucursal += " " + _factura.Sucursal.Direccion.NumeroExterior;
                    if (_factura.Sucursal.Direccion.Estado != null)
                        direccionSucursal += "\n  " + _factura.Sucursal.Direccion.Estado.Nombre;
                    if (_factura.Sucursal.Direccion.Ciudad != null)
                        direccionSucursal += ", " + _factura.Sucursal.Direccion.Ciudad.Nombre;
                    if (_factura.Sucursal.Direccion.Pais != null)
                        direccionSucursal += ", " + _factura.Sucursal.Direccion.Pais.Nombre;
                    if (_factura.Sucursal.Direccion.CodigoPostal != null)
                        direccionSucursal += "\nC.P. " + _factura.Sucursal.Direccion.CodigoPostal;
                    lbDatos.Text += direccionSucursal + Environment.NewLine;
                }
            }
            // Unlike the sale path, the date and attending user print whether or not a branch is
            // set, and the date uses the long format.
            lbDatos.Text += "\nFecha Exp.: " + _factura.FechaExpedicion.ToLongDateString() + " " + _factura.FechaExpedicion.ToShortTimeString();
            lbDatos.Text += "\n\nLe atendio: " + _factura.Usuario.NombreCompleto;
            if (_factura.Cliente != null)
            {
                var cliente = _factura.Cliente;
                lbDatos.Text += Environment.NewLine + Environment.NewLine + "CLIENTE: " + Environment.NewLine + cliente.NombreCompleto + " (" + cliente.RFC + ")";
            }

            var productos = _factura.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();

            // Items are loaded the same way as on the sale ticket, keyed by the invoice's
            // IdComprobante.
            var nvaFactura = dsArticulos1.Factura.NewFacturaRow();
            nvaFactura.id = _factura.IdComprobante;
            dsArticulos1.Factura.AddFacturaRow(nvaFactura);

            foreach (var p in productos)
            {
                var articuloTableRow = dsArticulos1.ArticulosTable.NewArticulosTableRow();
                articuloTableRow.Cantidad = (int)p.TotalProductos == p.TotalProductos ? p.TotalProductos.ToString("n0") : p.TotalProductos.ToString("n3");
                articuloTableRow.Codigo = p.Codigo;
                articuloTableRow.IdFactura = _factura.IdComprobante;
                articuloTableRow.Descripcion = p.Descripcion;
                articuloTableRow.Importe = Convert.ToDecimal(p.PrecioUnitario * p.TotalProductos);
                articuloTableRow.PrecioUnitario = Convert.ToDecimal(p.PrecioUnitario);
                articuloTableRow.TipoIva = "";
                articuloTableRow.TotalIva = 0;
                articuloTableRow.Unidad = p.UnidadMedida;
                dsArticulos1.ArticulosTable.Rows.Add(articuloTableRow);
            }
            // Lines here end with a break instead of starting with one, and every caption line is
            // paired with one amount line. Subtotal, discount and IVA always print, even when
            // zero.
            lbTitTotales.Text = string.Empty;
            lbTotales.Text = string.Empty;
            lbTitTotales.Text += "Subtotal:\nDescuento:\nIVA(" + _factura.TasaIva.ToString("n2") + "%):\n";
            lbTotales.Text += _factura.SubTotal.ToString("c2") + Environment.NewLine + _factura.Descuento.ToString("c2") + Environment.NewLine +
                              _factura.Iva.ToString("c2") + Environment.NewLine;

            // The total before deductions is Subtotal − Descuento + Iva, so 100 − 10 + 14.40 gives
            // 104.40.
            if (_factura.DosMillar > 0 || _factura.CincoMillar > 0)
            {
                lbTitTotales.Text += "Tot. s/deducciones:\n";
                lbTotales.Text += (_factura.SubTotal - _factura.Descuento + _factura.Iva).ToString("c2") + Environment.NewLine;
            }
            if (_factura.ImpuestoHospedaje > 0)
            {
                lbTitTotales.Text += "ISH:\n";
                lbTotales.Text += _factura.ImpuestoHospedaje.ToString("c2") + Environment.NewLine;
            }
            // Both retention lines print when either retention is positive, so a zero retention
            // shows as 0.00.
            if (_factura.Isr > 0 || _factura.RetIva > 0)
            {
                lbTitTotales.Text += "Ret. IVA:\n";
                lbTitTotales.Text += "Ret. ISR:\n";
                lbTotales.Text += _factura.RetIva.ToString("c2") + Environment.NewLine;
                lbTotales.Text += _factura.Isr.ToString("c2") + Environment.NewLine;
            }
            // Both millar lines print when either one is positive, in the same caption and amount
            // order.
            if (_factura.DosMillar > 0 || _factura.CincoMillar > 0)
            {
                lbTitTotales.Text += "2 Millar:\n";
                lbTitTotales.Text += "5 Millar:\n";
                lbTotales.Text += _factura.DosMillar.ToString("c2") + Environment.NewLine;
                lbTotales.Text += _factura.CincoMillar.ToString("c2") + Environment.NewLine;
            }

            // The payment text starts from FormadePago. MetodoDePago is added on the next line
            // unless a branch below replaces the whole text.
            lbFormadepago.Text = _factura.FormadePago;
            if (_factura.Pagos == null)
            {
                lbFormadepago.Text += Environment.NewLine + _factura.MetodoDePago;
                switch (_factura.FPago)
                {
                    case 0:
                    case 1:
                        lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO:\n";
                        lbTotales.Text += _factura.Total.ToString("c2") + Environment.NewLine + _factura.Pago.ToString("c2") + Environment.NewLine +
                                          (_factura.Pago - _factura.Total).ToString("c2") + Environment.NewLine;
                        break;
                    case 2:
                        break;
                    // Dollar conversion works as on the sale ticket, and the payment text is
                    // replaced by the dollars line.
                    case 3:
                        var pesos = _factura.Pago * _factura.TipoCambio;
                        lbTitTotales.Text += "Total:\nTipo de pago:\nSu Pago(dlls):\nEquivale a:\nCAMBIO\n";
                        lbTotales.Text += _factura.Total.ToString("c2") + Environment.NewLine + 
                            "Dlls.\n" + _factura.Pago.ToString("n2") + Environment.NewLine + pesos.ToString("c2") +
                                          Environment.NewLine + (pesos - _factura.Total).ToString("c2") + Environment.NewLine;
                        lbFormadepago.Text = "PAGADO CON: Dolares" + Environment.NewLine;
                        break;
                    // On invoices, codes 4 to 7 replace the whole payment text with the method
                    // name and DescPago.
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        var tipoPago = string.Empty;
                        if (_factura.FPago == 4)
                            tipoPago = "Tarjeta de crédito";
                        if (_factura.FPago == 5)
                            tipoPago = "Cheque";
                        if (_factura.FPago == 6)
                            tipoPago = "Vale";
                        if (_factura.FPago == 7)
                            tipoPago = "Otro";
                        if (_factura.FPago != 7)
                        {
                            lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO\n";
                            lbTotales.Text += _factura.Total.ToString("c2") + Environment.NewLine + _factura.Pago.ToString("c2") + Environment.NewLine +
                                              (_factura.Pago - _factura.Total).ToString("c2") + Environment.NewLine;
                            lbFormadepago.Text = "PAGADO CON: " + tipoPago + Environment.NewLine + "REFERENCIA: " + _factura.DescPago;
                        }
                        else
                        {
                            lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO\n";
                            lbTotales.Text += _factura.Total.ToString("c2") + Environment.NewLine + _factura.Pago.ToString("c2") + Environment.NewLine +
                                              (_factura.Pago - _factura.Total).ToString("c2") + Environment.NewLine;
                            lbFormadepago.Text = "PAGADO CON: " + tipoPago + Environment.NewLine + "DESCRIPCIÓN: " + _factura.DescPago;
                        }
                        break;
                    default:
                        lbTitTotales.Text += "Total:\nSu Pago\nCAMBIO:\n";
                        lbTotales.Text += _factura.Total.ToString("c2") + Environment.NewLine + _factura.Pago.ToString("c2") + Environment.NewLine +
                                          (_factura.Pago - _factura.Total).ToString("c2") + Environment.NewLine;
                        break;
                }
            }
            else
            {
                lbTitTotales.Text += "Total:\nSu Pago\nCAMBIO:\n";
                lbTotales.Text += _factura.Total.ToString("c2") + Environment.NewLine + _factura.Pago.ToString("c2") + Environment.NewLine +
                                  (_factura.Pago - _factura.Total).ToString("c2") + Environment.NewLine;

                // A single payment, or an empty collection, falls back to MetodoDePago. More than
                // one payment lists each one through GetDes.
                if (_factura.Pagos.Count > 1)
                {
                    lbFormadepago.Text += Environment.NewLine + "MP. VARIOS:" + Environment.NewLine;
                    foreach (var p in _factura.Pagos.Cast<PagoXpo>().ToList())
                    {
                        lbFormadepago.Text += p.GetDes() + Environment.NewLine;
                    }
                }
                else
                    lbFormadepago.Text += Environment.NewLine + _factura.MetodoDePago;
            }

            lbLeyenda.Text = string.Empty;
            // A cancelled invoice needs UsuCancelo and UsuAutorizo set, because both names are
            // read.
            if (_factura.IsCancelado)
            {
                lbLeyenda.Text += "\n\n** Esta Factura actualmente se encuentra cancelada **";
                lbLeyenda.Text += "\nFecha de cancelacion: " + _factura.FechaCancelacion.ToLongDateString();
                lbLeyenda.Text += "\nCancelado por: " + _factura.UsuCancelo.NombreCompleto;
                lbLeyenda.Text += "\nAutorizo Cancelacion: " + _factura.UsuAutorizo.NombreCompleto + Environment.NewLine + Environment.NewLine;
            }
            lbLeyenda.Text += "ESTA ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI.";
            // The QR symbol encodes QrCadena as given. The designer fixes byte compaction at QR
            // version 10, which bounds how much text fits.
            qrFactura.Text = _factura.QrCadena;

            // Tipo 2 maps to Egreso, 3 to Traslado, and every other value to Ingreso.
            var efecto = "Ingreso";
            if (_factura.Tipo == 2)
                efecto = "Egreso";
            if (_factura.Tipo == 3)
                efecto = "Traslado";

            lbDatosFact.Text = "SDS:" + _factura.SelloSat + Environment.NewLine;
            // The issuer's certificate number comes from the branch and is left empty when there
            // is no branch. The stamp time and the SAT certificate number follow.
            lbDatosFact.Text += "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + efecto + ". El Emisor utilizo el Certificado No. " +
                                (_factura.Sucursal != null ? _factura.Sucursal.NumeroCetificado : "") + " y fue timbrado el dia " + _factura.FechaTimbrado + " usando el certificado del SAT No. " +
                                _factura.NoCertificadoSAT;
            // An invoice legend, when present, is placed under the certification text after a
            // blank line.
            if (!string.IsNullOrEmpty(_factura.LeyendaFactura))
                lbDatosFact.Text += Environment.NewLine + Environment.NewLine + _factura.LeyendaFactura;
        }

        /// <summary>
        /// Builds an order ticket with the same header and item layout as the invoice, plus advance
        /// and balance lines, and then hides the invoice footer.
        /// </summary>
        private void ImprimirPedido()
        {
            lbDatos.Text = "\nNo.Pedido: " + _pedido.IdPedido + Environment.NewLine + Environment.NewLine;
            if (_pedido.Sucursal != null)
            {
                lbDatos.Text += "Sucursal: " + _pedido.Sucursal.Nombre + Environment.NewLine;
                if (_pedido.Sucursal.Direccion != null)
                {
                    var direccionSucursal = string.Empty;
                    if (_pedido.Sucursal.Direccion.Calle != null)
                        direccionSucursal += _pedido.Sucursal.Direccion.Calle;
                    if (_pedido.Sucursal.Direccion.Colonia != null)
                        direccionSucursal += ", Col. " + _pedido.Sucursal.Direccion.Colonia;
                    if (_pedido.Sucursal.Direccion.NumeroExterior != null)
                        direccionSucursal += " " + _pedido.Sucursal.Direccion.NumeroExterior;
                    if (_pedido.Sucursal.Direccion.Estado != null)
                        direccionSucursal += "\n  " + _pedido.Sucursal.Direccion.Estado.Nombre;
                    if (_pedido.Sucursal.Direccion.Ciudad != null)
                        direccionSucursal += ", " + _pedido.Sucursal.Direccion.Ciudad.Nombre;
                    if (_pedido.Sucursal.Direccion.Pais != null)
                        direccionSucursal += ", " + _pedido.Sucursal.Direccion.Pais.Nombre;
                    if (_pedido.Sucursal.Direccion.CodigoPostal != null)
                        direccionSucursal += "\nC.P. " + _pedido.Sucursal.Direccion.CodigoPostal;
                    lbDatos.Text += direccionSucursal + Environment.NewLine;
                }
                // As on the sale ticket, the date and attending user print only when a branch is
                // set.
                lbDatos.Text += "\nFecha Exp.: " + _pedido.FechaExpedicion.ToLongDateString() + " " + _pedido.FechaExpedicion.ToShortTimeString();
                lbDatos.Text += "\n\nLe atendio: " + _pedido.Usuario.NombreCompleto;
            }
            if (_pedido.Cliente != null)
            {
                var cliente = _pedido.Cliente;
                lbDatos.Text += Environment.NewLine + Environment.NewLine + "CLIENTE: " + Environment.NewLine + cliente.NombreCompleto + " (" + cliente.RFC + ")";
            }

            var productos = _pedido.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();

            // The Factura row and every item row are keyed by IdPedido.
            var nvaFactura = dsArticulos1.Factura.NewFacturaRow();
            nvaFactura.id = _pedido.IdPedido;
            dsArticulos1.Factura.AddFacturaRow(nvaFactura);

            foreach (var p in productos)
            {
                var articuloTableRow = dsArticulos1.ArticulosTable.NewArticulosTableRow();
                articuloTableRow.Cantidad = (int)p.TotalProductos == p.TotalProductos ? p.TotalProductos.ToString("n0") : p.TotalProductos.ToString("n3");
                articuloTableRow.Codigo = p.Codigo;
                articuloTableRow.IdFactura = _pedido.IdPedido;
                articuloTableRow.Descripcion = p.Descripcion;
                articuloTableRow.Importe = Convert.ToDecimal(p.PrecioUnitario * p.TotalProductos);
                articuloTableRow.PrecioUnitario = Convert.ToDecimal(p.PrecioUnitario);
                articuloTableRow.TipoIva = "";
                articuloTableRow.TotalIva = 0;
                articuloTableRow.Unidad = p.UnidadMedida;
                dsArticulos1.ArticulosTable.Rows.Add(articuloTableRow);
            }
            lbTitTotales.Text = string.Empty;
            lbTotales.Text = string.Empty;
            lbTitTotales.Text += "Subtotal:\nDescuento:\nIVA(" + _pedido.Tasaiva.ToString("n2") + "%):\n";
            lbTotales.Text += _pedido.Subtotal.ToString("c2") + Environment.NewLine + _pedido.Descuento.ToString("c2") + Environment.NewLine +
                              _pedido.Iva.ToString("c2") + Environment.NewLine;

            if (_pedido.DosMillar > 0 || _pedido.CincoMillar > 0)
            {
                lbTitTotales.Text += "Tot. s/deducciones:\n";
                lbTotales.Text += (_pedido.Subtotal - _pedido.Descuento + _pedido.Iva).ToString("c2") + Environment.NewLine;
            }
            if (_pedido.ImpuestoHospedaje > 0)
            {
                lbTitTotales.Text += "ISH:\n";
                lbTotales.Text += _pedido.ImpuestoHospedaje.ToString("c2") + Environment.NewLine;
            }
            if (_pedido.Isr > 0 || _pedido.RetIva > 0)
            {
                lbTitTotales.Text += "Ret. IVA:\n";
                lbTitTotales.Text += "Ret. ISR:\n";
                lbTotales.Text += _pedido.RetIva.ToString("c2") + Environment.NewLine;
                lbTotales.Text += _pedido.Isr.ToString("c2") + Environment.NewLine;
            }
            if (_pedido.DosMillar > 0 || _pedido.CincoMillar > 0)
            {
                lbTitTotales.Text += "2 Millar:\n";
                lbTitTotales.Text += "5 Millar:\n";
                lbTotales.Text += _pedido.DosMillar.ToString("c2") + Environment.NewLine;
                lbTotales.Text += _pedido.CincoMillar.ToString("c2") + Environment.NewLine;
            }
            // The balance is Total minus Adelanto: a total of 500 with 200 paid in advance leaves
            // 300.00.
            lbTitTotales.Text += "Total:\nAdelanto:\nRestan:\n";
            lbTotales.Text += _pedido.Total.ToString("c2") + Environment.NewLine + _pedido.Adelanto.ToString("c2") + Environment.NewLine +
                              (_pedido.Total - _pedido.Adelanto).ToString("c2") + Environment.NewLine;

            // The payment text starts from FormadePago, and the branches below extend or replace
            // it as on the invoice.
            lbFormadepago.Text = _pedido.FormadePago;
            if (_pedido.Pagos == null)
            {
                lbFormadepago.Text += Environment.NewLine + _pedido.MetodoDePago;
                switch (_pedido.FPago)
                {
                    case 0:
                    case 1:
                        lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO:\n";
                        lbTotales.Text += _pedido.Total.ToString("c2") + Environment.NewLine + _pedido.FPago.ToString("c2") + Environment.NewLine +
                                          (_pedido.FPago - _pedido.Total).ToString("c2") + Environment.NewLine;
                        break;
                    case 2:
                        break;
                    case 3:
                        var pesos = _pedido.FPago * _pedido.TipoCambio;
                        lbTitTotales.Text += "Total:\nTipo de pago:\nSu Pago(dlls):\nEquivale a:\nCAMBIO\n";
                        lbTotales.Text += _pedido.Total.ToString("c2") + Environment.NewLine + "Dlls.\n" + _pedido.FPago.ToString("n2") + Environment.NewLine + pesos.ToString("c2") +
                                          Environment.NewLine + (pesos - _pedido.Total).ToString("c2") + Environment.NewLine;
                        lbFormadepago.Text = "PAGADO CON: Dolares" + Environment.NewLine;
                        break;
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        var tipoPago = string.Empty;
                        if (_pedido.FPago == 4)
                            tipoPago = "Tarjeta de crédito";
                        if (_pedido.FPago == 5)
                            tipoPago = "Cheque";
                        if (_pedido.FPago == 6)
                            tipoPago = "Vale";
                        if (_pedido.FPago == 7)
                            tipoPago = "Otro";
                        if (_pedido.FPago != 7)
                        {
                            lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO\n";
                            lbTotales.Text += _pedido.Total.ToString("c2") + Environment.NewLine + _pedido.FPago.ToString("c2") + Environment.NewLine +
                                              (_pedido.FPago - _pedido.Total).ToString("c2") + Environment.NewLine;
                            lbFormadepago.Text = "PAGADO CON: " + tipoPago + Environment.NewLine + "REFERENCIA: " + _pedido.DescPago;
                        }
                        else
                        {
                            lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO\n";
                            lbTotales.Text += _pedido.Total.ToString("c2") + Environment.NewLine + _pedido.FPago.ToString("c2") + Environment.NewLine +
                                              (_pedido.FPago - _pedido.Total).ToString("c2") + Environment.NewLine;
                            lbFormadepago.Text = "PAGADO CON: " + tipoPago + Environment.NewLine + "DESCRIPCIÓN: " + _pedido.DescPago;
                        }
                        break;
                    default:
                        lbTitTotales.Text += "Total:\nSu Pago\nCAMBIO:\n";
                        lbTotales.Text += _pedido.Total.ToString("c2") + Environment.NewLine + _pedido.FPago.ToString("c2") + Environment.NewLine +
                                          (_pedido.FPago - _pedido.Total).ToString("c2") + Environment.NewLine;
                        break;
                }
            }
            else
            {
                // One payment, or none, prints MetodoDePago. More than one payment lists each one
                // through GetDes.
                if (_pedido.Pagos.Count > 1)
                {
                    lbFormadepago.Text += Environment.NewLine + "MP. VARIOS:" + Environment.NewLine;
                    foreach (var p in _pedido.Pagos.Cast<PagoXpo>().ToList())
                    {
                        lbFormadepago.Text += p.GetDes() + Environment.NewLine;
                    }
                }
                else
                    lbFormadepago.Text += Environment.NewLine + _pedido.MetodoDePago;
            }

            lbLeyenda.Text = string.Empty;
            // A cancelled order reads UsuarioCan and UsuarioAutCan, so both must be set.
            if (_pedido.IsCancelada)
            {
                lbLeyenda.Text += "\n\n** Este Pedido actualmente se encuentra cancelado **";
                lbLeyenda.Text += "\nFecha de cancelacion: " + _pedido.FechaCancelacion.ToLongDateString();
                lbLeyenda.Text += "\nCancelado por: " + _pedido.UsuarioCan.NombreCompleto;
                lbLeyenda.Text += "\nAutorizo Cancelacion: " + _pedido.UsuarioAutCan.NombreCompleto + Environment.NewLine + Environment.NewLine;
            }
            lbLeyenda.Text += "ESTE DOCUMENTO NO ES UN COMPROBANTE FISCAL VÁLIDO.";
            // Hiding gfFactura also removes lbDatosFact, which the handler already left empty.
            qrFactura.Visible = false;
            gfFactura.Visible = false;
        }

        /// <summary>
        /// Builds a return ticket from the returned products. There is no payment text, and the
        /// legend shows the return's comments.
        /// </summary>
        private void ImprimirDevolucion()
        {
            lbDatos.Text = "\nNo.Devolución: " + _devolucion.IdDevolucion + Environment.NewLine;
            // The withdrawal and original sale numbers print only when those records are linked.
            if (_devolucion.RetiroEfectivo != null)
            {
                lbDatos.Text += "No.Retiro: " + _devolucion.RetiroEfectivo.IdRetiroEfectivo + Environment.NewLine;
            }
            if(_devolucion.Remision != null)
            {
                lbDatos.Text += "No. Remisión/Venta: " + _devolucion.Remision.IdComprobante + Environment.NewLine;
            }
            
            lbDatos.Text += Environment.NewLine;
            if (_devolucion.Sucursal != null)
            {
                lbDatos.Text += "Sucursal: " + _devolucion.Sucursal.Nombre + Environment.NewLine;
                if (_devolucion.Sucursal.Direccion != null)
                {
                    // Prints the address's own DireccionString instead of assembling the parts as
                    // the other tickets do.
                    lbDatos.Text += _devolucion.Sucursal.Direccion.DireccionString + Environment.NewLine;
                }
                // Uses a custom day/month/year pattern with 24-hour time and seconds.
                lbDatos.Text += Environment.NewLine + "Fecha Dev: " + _devolucion.FechaDevolucion.ToString("dd/MM/yyyy HH:mm:ss");
                lbDatos.Text += Environment.NewLine + Environment.NewLine + "Le atendio: " + _devolucion.Usuario.NombreCompleto;
            }
            // With no returned-product collection, neither the Factura row nor any item row is
            // added, and the items table prints empty.
            if (_devolucion.Productodevuelto != null)
            {
                // The returned products are copied into a list before any dataset rows are added.
                var productos = new List<ProductodevueltoXpo>();
                foreach (var p in _devolucion.Productodevuelto)
                    productos.Add(p);

                var nvaFactura = dsArticulos1.Factura.NewFacturaRow();
                nvaFactura.id = _devolucion.IdDevolucion;
                dsArticulos1.Factura.AddFacturaRow(nvaFactura);

                foreach (var p in productos)
                {
                    var articuloTableRow = dsArticulos1.ArticulosTable.NewArticulosTableRow();
                    articuloTableRow.Cantidad = (int)p.TotalProductos == p.TotalProductos ? p.TotalProductos.ToString("n0") : p.TotalProductos.ToString("n3");
                    articuloTableRow.Codigo = p.Codigo;
                    articuloTableRow.IdFactura = _devolucion.IdDevolucion;
                    articuloTableRow.Descripcion = p.Descripcion;
                    articuloTableRow.Importe = Convert.ToDecimal(p.PrecioUnitario * p.TotalProductos);
                    articuloTableRow.PrecioUnitario = Convert.ToDecimal(p.PrecioUnitario);
                    articuloTableRow.TipoIva = "";
                    // Unlike the other tickets, each row carries the product's IVA as its tax
                    // total.
                    articuloTableRow.TotalIva = Convert.ToDecimal(p.IVA);
                    articuloTableRow.Unidad = p.UnidadMedida;
                    dsArticulos1.ArticulosTable.Rows.Add(articuloTableRow);
                }
            }
            lbTitTotales.Text = string.Empty;
            lbTotales.Text = string.Empty;
            // Subtotal, discount, IVA and IEPS always print, even when zero.
            lbTitTotales.Text += "Subtotal:" + Environment.NewLine + "Descuento:" + Environment.NewLine + "IVA(" + _devolucion.TasaIva.ToString("n2") + "%):" + Environment.NewLine + "IEPS:" + Environment.NewLine;
            lbTotales.Text += _devolucion.Subtotal.ToString("c2") + Environment.NewLine + _devolucion.TotalDescuento.ToString("c2") + Environment.NewLine +
                              _devolucion.IvaPagado.ToString("c2") + Environment.NewLine + _devolucion.TotalIeps.ToString("c2") + Environment.NewLine;
            // The amount to return prints only when a cash withdrawal is linked.
            if (_devolucion.RetiroEfectivo != null)
            {
                lbTitTotales.Text += "Total a devolver:\n";
                lbTotales.Text += _devolucion.Total.ToString("c2") + Environment.NewLine;
            }

            // Only the payment label is hidden; its footer band stays in the report.
            lbFormadepago.Visible = false;
            // The comments replace the legend outright, so no non-fiscal notice prints on returns.
            lbLeyenda.Text = _devolucion.Comentarios;
            qrFactura.Visible = false;
            gfFactura.Visible = false;
        }

        /// <summary>
        /// Widens twelve content controls by the same amount so the layout fills a wider roll.
        /// lbTitTotales, lbDatosFact and qrFactura keep their widths. The handler calls it only for
        /// 9 or 10 pt fonts, before any text is set.
        /// </summary>
        private void AumentaAncho(int ancho)
        {
            lbEmpresa.Width += ancho;
            lbDireccion.Width += ancho;
            lbTitDescripcion.Width += ancho;
            xrTitProductos.Width += ancho;
            lbDescripcion.Width += ancho;
            xrProductos.Width += ancho;
            lbSeparador1.Width += ancho;
            lbSeparador2.Width += ancho;
            lbTotales.Width += ancho;
            lbFormadepago.Width += ancho;
            lbLeyenda.Width += ancho;
            lbDatos.Width += ancho;
        }

        /// <summary>
        /// Takes the configured left margin off the content widths so the content still fits the
        /// page once the margin is added. With a margin of 10, each listed control narrows by 10.
        /// </summary>
        private void ReajustaAnchoFromMargenIzquierdo()
        {
            lbEmpresa.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            lbDireccion.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            lbTitDescripcion.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            xrTitProductos.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            lbDescripcion.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            xrProductos.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            lbSeparador1.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            lbSeparador2.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            lbTitTotales.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            // lbTotales is shifted left by the margin instead of narrowed, so the amount column
            // keeps its width.
            lbTotales.Location = new Point(lbTotales.Location.X - EmpresaSingleton.Configuracion.MargenIzquierdoTicket, lbTotales.Location.Y);
            lbFormadepago.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            lbLeyenda.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
            lbDatos.Width -= EmpresaSingleton.Configuracion.MargenIzquierdoTicket;
        }
    }
}
