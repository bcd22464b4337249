/*
 * Builds a printed sale ticket from a locally stored sale. The constructor only stores the ticket
 * type, the sale record and the unit of work. All real work happens in TicketDataSourceDemanded,
 * which InitializeComponent attaches to DataSourceDemanded: it sets the font, widens the layout
 * for large fonts, writes the company name and, for type 1, calls ImprimirRemision.
 * ImprimirRemision looks up the branch and the seller through the session, fills the dataset table
 * bound to the item band, and composes the totals and payment text. Exceptions raised in the
 * handler are caught and passed to ExceptionUtil.HandleException instead of propagating.
 */
#region

using System;

using eEmpresaPyME.entities.dataset;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.XpoDbLite;
using DevExpress.Xpo;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;
using pymeClient.entities.orm.essentials;
using Environment = System.Environment;

#endregion

namespace eEmpresaPyME.forms.offline
{
    public partial class RepTicketOffline : XtraReport
    {
        /// <summary>
        /// Selects the ticket content: only 1 fills the sale fields; with 2, 3 or any other value
        /// the sale labels and item rows stay empty.
        /// </summary>
        private readonly int _tipo;
        private readonly RemisionLiteXpo _remisionLite;
        /// <summary>
        /// Used by ImprimirRemision to look up the branch and the seller, so it must still be
        /// usable when the report demands its data, not only when it is constructed.
        /// </summary>
        private readonly UnitOfWork _session;

        public RepTicketOffline(int tipo, RemisionLiteXpo re,UnitOfWork session)
        {
            // Must run before anything else, because it creates the labels and wires the
            // DataSourceDemanded handler; no sale data is read until that event fires.
            InitializeComponent();
            _tipo = tipo;
            _remisionLite = re;
            _session = session;
        }

        /// <summary>
        /// The steps run in a fixed order: font, optional layout widening, company header, then
        /// content chosen by _tipo.
        /// </summary>
        private void TicketDataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // A null FontsSize falls back to Arial 6. A string that float.Parse rejects
                // throws, and the catch below then skips everything after it, including the sale
                // content.
                if (EmpresaSingleton.Configuracion.FontsSize != null)
                {
                    Font = new Font("Arial",
                                       float.Parse(EmpresaSingleton.Configuracion.FontsSize));
                    // FontsSize is parsed as float both for the font and for the size check, so a
                    // value with a decimal part such as "8.5" is accepted by both.
                    if (float.Parse(EmpresaSingleton.Configuracion.FontsSize) > 8)
                    {
                        // For sizes above 8, the right margin drops from 626 to 596, so the
                        // printable width grows by 30. Full-width labels and the table widen by 30
                        // to fill it. In the item row, quantity widens by 10, and price and amount
                        // each move right 10 and widen 10. For example, an amount label at X=150
                        // moves to 160.
                        Margins = new Margins(31, 596, 30, 20);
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
                        lbSeparador2.Size = new Size(lbSeparador2.Width + 30, lbSeparador2.Height);
                        // The totals split their 30 evenly: the titles widen 15, and the values
                        // move right 15 and widen 15, so the two columns stay side by side.
                        lbTitTotales.Size = new Size(lbTitTotales.Width + 15, lbTitTotales.Height);
                        lbTotales.Location = new Point(lbTotales.Location.X + 15, lbTotales.Location.Y);
                        lbTotales.Size = new Size(lbTotales.Width + 15, lbTotales.Height);
                        lbFormadepago.Size = new Size(lbFormadepago.Width + 30, lbFormadepago.Height);
                        lbLeyenda.Size = new Size(lbLeyenda.Width + 30, lbLeyenda.Height);
                    }
                }
                else
                {
                    Font = new Font("Arial",
                                       6);
                }

                // Repeats the font rule of the branch above; this assignment is the one left in
                // effect, while the size and position changes made above are kept.
                Font = EmpresaSingleton.Configuracion.FontsSize != null
                           ? new Font("Arial",
                                      float.Parse(EmpresaSingleton.Configuracion.FontsSize))
                           : new Font("Arial",
                                      6);
                // Whenever a configuration exists, the company name comes from it and the address
                // label is hidden; the branch address is instead written into lbDatos by
                // ImprimirRemision.
                DatosConfiguracion pc = EmpresaSingleton.Configuracion;
                if (pc != null)
                {
                    lbEmpresa.Text = pc.NombreRazonSocial;
                    lbDireccion.Visible = false;
                }
                // Only type 1 produces ticket content; types 2 and 3 are accepted but do nothing.
                switch (_tipo)
                {
                    case 1:
                        ImprimirRemision();
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Fills three outputs: the header text in lbDatos, the ArticulosTable rows that Detail1
        /// repeats per item, and the paired title/value totals in the footer.
        /// </summary>
        private void ImprimirRemision()
        {
            var sucursal = new SucursalLiteManagement().ToSelectXpo(_session, _remisionLite.Sucursal);
            UsuarioLiteXpo vendedor = new UsuarioLiteManagement().ToSelect(_session, _remisionLite.Usuario);
            // The sale number is always printed; the branch, date and seller lines appear only
            // when the branch lookup returns a record.
            lbDatos.Text = "\nNo.Venta: " + _remisionLite.IdComprobante + "\n\n";
            if (sucursal != null)
            {
                lbDatos.Text += "Sucursal: " + sucursal.Nombre + "\n" + sucursal.Direccion;
                lbDatos.Text += "\nFecha Exp.: " + _remisionLite.FechaExpedicion.ToLongDateString();
                lbDatos.Text += "\n\nLe atendio: " + vendedor.NombreCompleto;
            }

            System.Collections.Generic.List<ProductovendidoLiteXpo> listdetalle =
                _remisionLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();
            // One Factura row carries the sale id, and every item row written below uses the same
            // id in IdFactura.
            dsArticulos.FacturaRow rowfactura = dsArticulos1.Factura.NewFacturaRow();
            rowfactura.id = _remisionLite.IdComprobante;
            dsArticulos1.Factura.AddFacturaRow(rowfactura);
            foreach (ProductovendidoLiteXpo pvm in listdetalle)
            {
                dsArticulos.ArticulosTableRow row = dsArticulos1.ArticulosTable.NewArticulosTableRow();
                // Whole quantities print without decimals, others with three: 2.0 gives "2", 1.25
                // gives "1.250"; group and decimal separators follow the current culture.
                row.Cantidad = (int)pvm.TotalProductos == pvm.TotalProductos
                                   ? pvm.TotalProductos.ToString("n0")
                                   : pvm.TotalProductos.ToString("n3");
                row.Codigo = pvm.Codigo;
                row.IdFactura = _remisionLite.IdComprobante;
                row.Descripcion = pvm.Descripcion;
                // The line amount is computed as unit price times quantity, for example 12.50 ×
                // 1.25 = 15.625, which the lbImporte binding shows with two decimals.
                row.Importe = Convert.ToDecimal(pvm.PrecioUnitario*pvm.TotalProductos);
                row.PrecioUnitario = Convert.ToDecimal(pvm.PrecioUnitario);
                // Per-line tax is left empty and zero; tax appears only in the totals block, taken
                // from TasaIva and Iva.
                row.TipoIva = "";
                row.TotalIva = Decimal.Zero;
                row.Unidad = pvm.UnidadMedida;
                dsArticulos1.ArticulosTable.Rows.Add(row);
            }
            // lbTitTotales and lbTotales print as two parallel columns, so each title line needs a
            // value line at the same position; every branch below adds the same number of lines to
            // both.
            lbTitTotales.Text = string.Empty;
            lbTotales.Text = string.Empty;
            lbTitTotales.Text += "Subtotal:\n" +
                                 "Descuento:\n" +
                                 "IVA(" +
                                 _remisionLite.TasaIva.ToString("n2") +
                                 "%):\n";
            lbTotales.Text += _remisionLite.SubTotal.ToString("c2") + "\n" +
                              _remisionLite.Descuento.ToString("c2") + "\n" +
                              _remisionLite.Iva.ToString("c2") + "\n";
            // A credit sale prints only the total plus a signature line with the client's name,
            // with no payment or change.
            if (_remisionLite.IsCredito)
            {
                lbTitTotales.Text += "Total:\n";
                lbTotales.Text += _remisionLite.Total.ToString("c2") + "\n";
                lbFormadepago.Text = "Venta realizada a crédito.\n\n";
                lbFormadepago.Text += "            FIRMA CLIENTE\n" +
                                      "__________________________\n" +
                                      _remisionLite.Cliente.NombreCompleto;
            }
            else
            {
                // A null Pagos means a single payment described by FPago; otherwise the listed
                // payments are printed.
                if (_remisionLite.Pagos == null)
                {
                    switch (_remisionLite.FPago)
                    {
                        // Cash: change is Pago − Total, for example 200.00 − 173.50 = 26.50, shown
                        // as currency.
                        case 0:
                        case 1:
                            lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO:\n";
                            lbTotales.Text += _remisionLite.Total.ToString("c2") + "\n" +
                                              _remisionLite.Pago.ToString("c2") + "\n" +
                                              (_remisionLite.Pago - _remisionLite.Total).ToString("c2") + "\n";
                            lbFormadepago.Text = "\nPago en una sola exhibición.\n";
                            lbFormadepago.Text += "Efectivo";

                            break;
                        case 2:
                            // FPago 2 adds no total, payment or change lines, so the footer shows
                            // only subtotal, discount and IVA.
                            break;
                        case 3:
                            // Pago is in dollars here and is converted with TipoCambio: 20 at
                            // 17.50 gives 350.00, and the change is 350.00 − 173.50 = 176.50. The
                            // raw dollar amount is printed with plain n2, not as currency.
                            decimal tempsu = _remisionLite.Pago*_remisionLite.TipoCambio;
                            lbTitTotales.Text += "Total:\nTipo de pago:\nSu Pago(dlls):\nEquivale a:\nCAMBIO\n";
                            lbTotales.Text += _remisionLite.Total.ToString("c2") +
                                              "\nDlls.\n" +
                                              _remisionLite.Pago.ToString("n2") + "\n" +
                                              tempsu.ToString("c2") + "\n" +
                                              (tempsu - _remisionLite.Total).ToString("c2") + "\n";
                            lbFormadepago.Text = "\nPago en una sola exhibición.\n";
                            lbFormadepago.Text += "PAGADO CON: Dolares\n";

                            break;
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            // Codes 4 to 7 each map to a payment name. Code 7 prints DescPago as a
                            // description; the others print it as a reference. The totals are
                            // identical in both cases.
                            string suformapago = string.Empty;
                            if (_remisionLite.FPago == 4)
                                suformapago = "Tarjeta de crédito";
                            if (_remisionLite.FPago == 5)
                                suformapago = "Cheque";
                            if (_remisionLite.FPago == 6)
                                suformapago = "Vale";
                            if (_remisionLite.FPago == 7)
                                suformapago = "Otro";
                            if (_remisionLite.FPago != 7)
                            {
                                lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO\n";
                                lbTotales.Text += _remisionLite.Total.ToString("c2") + "\n" +
                                                  _remisionLite.Pago.ToString("c2") + "\n" +
                                                  (_remisionLite.Pago - _remisionLite.Total).ToString("c2") + "\n";
                                lbFormadepago.Text = "\nPago en una sola exhibición.\n";
                                lbFormadepago.Text += "PAGADO CON: " + suformapago +
                                                      "\nREFERENCIA: " + _remisionLite.DescPago;
                            }
                            else
                            {
                                lbTitTotales.Text += "Total:\nSu Pago:\nCAMBIO\n";
                                lbTotales.Text += _remisionLite.Total.ToString("c2") + "\n" +
                                                  _remisionLite.Pago.ToString("c2") + "\n" +
                                                  (_remisionLite.Pago - _remisionLite.Total).ToString("c2") + "\n";
                                lbFormadepago.Text = "\nPago en una sola exhibición.\n";
                                lbFormadepago.Text += "PAGADO CON: " + suformapago +
                                                      "\nDESCRIPCIÓN: " + _remisionLite.DescPago;
                            }

                            break;
                        default:
                            // For any other code the totals are printed, but lbFormadepago is not
                            // assigned and keeps the text it already had.
                            lbTitTotales.Text += "Total:\nSu Pago\nCAMBIO:\n";
                            lbTotales.Text += _remisionLite.Total.ToString("c2") + "\n" +
                                              _remisionLite.Pago.ToString("c2") + "\n" +
                                              (_remisionLite.Pago - _remisionLite.Total).ToString("c2") + "\n";
                            break;
                    }
                }
                else
                {
                    // With a payment list, the totals use the sale's overall Pago, then each
                    // payment's GetDes text is appended after "VARIOS:" to whatever lbFormadepago
                    // already holds.
                    lbTitTotales.Text += "Total:\nSu Pago\nCAMBIO:\n";
                    lbTotales.Text += _remisionLite.Total.ToString("c2") + "\n" +
                                      _remisionLite.Pago.ToString("c2") + "\n" +
                                      (_remisionLite.Pago - _remisionLite.Total).ToString("c2") + "\n";
                    lbFormadepago.Text += Environment.NewLine + "VARIOS:" + Environment.NewLine;
                    foreach (
                        PagoLiteXpo lista in
                            _remisionLite.Pagos.Cast<PagoLiteXpo>().ToList())
                        lbFormadepago.Text += lista.GetDes() + Environment.NewLine;
                }
            }
            // The legend is reset first, so a cancellation notice, when present, comes before the
            // fixed closing statement, which is always printed.
            lbLeyenda.Text = string.Empty;
            if (_remisionLite.IsCancelado)
            {
                lbLeyenda.Text += "\n\n** Esta venta actualmente se encuentra cancelada **";
                lbLeyenda.Text += "\nFecha de cancelación: " + _remisionLite.FechaCancelacion.ToLongDateString();
                lbLeyenda.Text += "\n\n";
            }
            lbLeyenda.Text += "ESTE DOCUMENTO NO ES UN COMPROBANTE FISCAL VÁLIDO.";

            // Shrinks the footer band by 150 from the height set by the resources.
            ReportFooter.Height -= 150;
        }
    }
}
