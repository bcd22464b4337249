/*
 * Fills an order printout when the report asks for its data: the handler wired to
 * DataSourceDemanded in the designer file reads the order set through Pedidoo and the company
 * record found through the session passed to the constructor. It writes the company, branch and
 * client addresses, the money totals and the amount in words straight into labels. It then fills
 * the dsFactura dataset with one Factura row and one ArticulosTable row per product sold, so the
 * bound bands can print them. Pedidoo has to be assigned before the report is built or previewed,
 * because the handler reads it without checking for null.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.orm.empresarial;
using UtilCODE;
using ZenmeRex.Utilerias;

namespace eEmpresaPyME.reportes.Facturas
{
    public partial class xrPedidoVerIsrCons : XtraReport
    {
        #region variables
        private PedidoXpo _pedido;
        /// <summary>
        /// Unit of work passed in by the caller; it is used only to look up the company record for
        /// the header.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork _session;
        #endregion

        #region constructores
        public xrPedidoVerIsrCons(DevExpress.Xpo.UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }
        #endregion

        #region propiedades

        /// <summary>
        /// The order to print; it must be assigned before the report asks for its data, and the
        /// folio line reads the same order through _pedido directly.
        /// </summary>
        public PedidoXpo Pedidoo
        {
            get { return this._pedido; }
            set
            {
                _pedido = value;
            }
        }
        #endregion

        #region metodos
        /// <summary>
        /// Runs each time the report asks for its data; every step sits in one try block, so labels
        /// filled before a failure keep their new text and the rest keep their designer text.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // The company record gives the logo and the fiscal address; when it is null the
                // whole header block is skipped and lbTituloE keeps its designer text.
                EmpresaXpo empresaInfoGeneral = EmpresaSingleton.GetInstance(_session);

                if (empresaInfoGeneral != null)
                {
                    if (empresaInfoGeneral.Imagen != null)
                        xrpbLogo.Image =
                            ImageUtil.ByteArrayToImage(empresaInfoGeneral.Imagen.ContentBytes);

                    // Builds a multiline block with the business name, street, optional interior
                    // and exterior numbers, and neighbourhood, each followed by a newline;
                    // locality, city, state and country follow on one line separated by commas.
                    string daum = String.Empty;
                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    daum = daum + empresaInfoGeneral.RazonSocial + "\n";
                    if (empresaInfoGeneral.Direccion != null)
                    {
                        daum = daum + empresaInfoGeneral.Direccion.Calle + "\n";
                        if (empresaInfoGeneral.Direccion.NumeroInterior != null && !empresaInfoGeneral.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            daum = daum + "No. Interior " +
                                   empresaInfoGeneral.Direccion.NumeroInterior + "\n";
                        }
                        if (empresaInfoGeneral.Direccion.NumeroExterior != null && !empresaInfoGeneral.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            daum = daum + "No. Exterior " +
                                   empresaInfoGeneral.Direccion.NumeroExterior + "\n";
                        }
                        if (empresaInfoGeneral.Direccion.Colonia != null && !empresaInfoGeneral.Direccion.Colonia.Trim().Equals(""))
                        {
                            daum = daum + empresaInfoGeneral.Direccion.Colonia + "\n";
                        }
                        if (empresaInfoGeneral.Direccion.Localidad != null)
                        {
                            daum = daum + empresaInfoGeneral.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresaInfoGeneral.Direccion.Ciudad != null)
                        {
                            daum = daum + " " + empresaInfoGeneral.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresaInfoGeneral.Direccion.Estado != null)
                        {
                            daum = daum + " " + empresaInfoGeneral.Direccion.Estado.Nombre + ",";
                        }
                        if (empresaInfoGeneral.Direccion.Pais != null)
                        {
                            daum = daum + " " + empresaInfoGeneral.Direccion.Pais.Nombre;
                        }
                        // Unlike the other text parts, the postal code is compared with an empty
                        // string without trimming, so a postal code made only of spaces still
                        // prints after "C.P.".
                        if (empresaInfoGeneral.Direccion.CodigoPostal != null && !empresaInfoGeneral.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            daum = daum + "\nC.P. " + empresaInfoGeneral.Direccion.CodigoPostal;
                        }
                    }
                    // The RFC line is always added, even when the address is null; the phone line
                    // is added only when the phone text is not blank.
                    daum = daum + "\n" + empresaInfoGeneral.RFC;
                    if (empresaInfoGeneral.STelefonos != null && !empresaInfoGeneral.STelefonos.Trim().Equals(String.Empty))
                    {
                        daum = daum + "\n \n Teléfono(s):" + empresaInfoGeneral.STelefonos;
                    }
                    lbTituloE.Text = daum;
                }

                // Both the branch and its address are null-checked here.
                if (Pedidoo.Sucursal != null && Pedidoo.Sucursal.Direccion != null)
                {
                    string temp = string.Empty;
                    lbTituloS1.Text = "DOMICILIO ESTABLECIMIENTO";
                    temp = temp + Pedidoo.Sucursal.Direccion.Calle + "\n";
                    if (Pedidoo.Sucursal.Direccion.NumeroInterior != null && !Pedidoo.Sucursal.Direccion.NumeroInterior.Trim().Equals(""))
                    {
                        temp = temp + "No. Interior " +
                               Pedidoo.Sucursal.Direccion.NumeroInterior + "\n";
                    }
                    if (Pedidoo.Sucursal.Direccion.NumeroExterior != null && !Pedidoo.Sucursal.Direccion.NumeroExterior.Trim().Equals(""))
                    {
                        temp = temp + "No. Exterior " +
                               Pedidoo.Sucursal.Direccion.NumeroExterior + "\n";
                    }
                    if (Pedidoo.Sucursal.Direccion.Colonia != null && !Pedidoo.Sucursal.Direccion.Colonia.Trim().Equals(""))
                    {
                        temp = temp + Pedidoo.Sucursal.Direccion.Colonia + "\n";
                    }
                    if (Pedidoo.Sucursal.Direccion.Localidad != null)
                    {
                        temp = temp + Pedidoo.Sucursal.Direccion.Localidad.Nombre + ",";
                    }
                    if (Pedidoo.Sucursal.Direccion.Ciudad != null)
                    {
                        temp = temp + " " + Pedidoo.Sucursal.Direccion.Ciudad.Nombre + ",";
                    }
                    if (Pedidoo.Sucursal.Direccion.Estado != null)
                    {
                        temp = temp + " " + Pedidoo.Sucursal.Direccion.Estado.Nombre + ",";
                    }
                    if (Pedidoo.Sucursal.Direccion.Pais != null)
                    {
                        temp = temp + " " + Pedidoo.Sucursal.Direccion.Pais.Nombre;
                    }
                    if (Pedidoo.Sucursal.Direccion.CodigoPostal != null && !Pedidoo.Sucursal.Direccion.CodigoPostal.Equals(string.Empty))
                    {
                        temp = temp + "\nC.P. " + Pedidoo.Sucursal.Direccion.CodigoPostal;
                    }
                    lbTituloS.Text = temp;
                }

                // Unlike the header blocks, the client address is joined on one line with spaces,
                // for example "Calle No. Exterior 12 Col. Centro City, State, Country C.P. 00000".
                if (Pedidoo.Cliente != null)
                {
                    if (Pedidoo.Cliente.Direccion != null)
                    {
                        lbRDireccion.Text = Pedidoo.Cliente.Direccion.Calle;
                        if (Pedidoo.Cliente.Direccion.NumeroInterior != null && !Pedidoo.Cliente.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " +
                                                Pedidoo.Cliente.Direccion.NumeroInterior;
                        }
                        if (Pedidoo.Cliente.Direccion.NumeroExterior != null && !Pedidoo.Cliente.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " +
                                                 Pedidoo.Cliente.Direccion.NumeroExterior;
                        }
                        if (Pedidoo.Cliente.Direccion.Colonia != null && !Pedidoo.Cliente.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + Pedidoo.Cliente.Direccion.Colonia;
                        }
                        if (Pedidoo.Cliente.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text += " " + Pedidoo.Cliente.Direccion.Localidad.Nombre + ",";
                        }
                        if (Pedidoo.Cliente.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text += " " + Pedidoo.Cliente.Direccion.Ciudad.Nombre + ",";
                        }
                        if (Pedidoo.Cliente.Direccion.Estado != null)
                        {
                            lbRDireccion.Text += " " + Pedidoo.Cliente.Direccion.Estado.Nombre + ",";
                        }
                        if (Pedidoo.Cliente.Direccion.Pais != null)
                        {
                            lbRDireccion.Text += " " + Pedidoo.Cliente.Direccion.Pais.Nombre;
                        }
                        if (Pedidoo.Cliente.Direccion.CodigoPostal != null && !Pedidoo.Cliente.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + Pedidoo.Cliente.Direccion.CodigoPostal;
                        }
                    }
                    lbRRazonSocial.Text = Pedidoo.Cliente.Nombre;
                    lbRRfc.Text = Pedidoo.Cliente.RFC;
                }
                if (Pedidoo.Descuento > 0)
                {
                    lbDescuento.Text = Pedidoo.Descuento.ToString("c2");
                }
                else
                {
                    lbDescuento.Text = "$0.00";
                }
                lbFecha.Text = Pedidoo.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = Pedidoo.FormadePago;
                lbFolio.Text = _pedido.IdPedido.ToString("n0");
                lbSubtotal.Text = Pedidoo.Subtotal.ToString("c2");
                // Shows the rate with two decimals, so a Tasaiva of 16 prints "IVA (16.00%)".
                lbTituloIva.Text = "IVA (" + Pedidoo.Tasaiva.ToString("n2") + "%)";
                lbTotalIva.Text = Pedidoo.Iva.ToString("c2");
                lbMetodoPago.Text = Pedidoo.MetodoDePago;
                lbEstimacion.Text = Pedidoo.Estimacion.ToString("c2");
                lbAmortizacion.Text = Pedidoo.Amortizacion.ToString("c2");
                lbDescuento.Text = Pedidoo.Descuento.ToString("c2");
                // The total before withholdings is worked out here, not read from the order: a
                // subtotal of 1,000, a discount of 100 and IVA of 144 give 1,044.00. The payable
                // total on lbTotalPagar is Pedidoo.Total as stored.
                lbTotalsindeduc.Text = (Pedidoo.Subtotal - Pedidoo.Descuento + Pedidoo.Iva).ToString("c2");
                lbDosMillar.Text = Pedidoo.DosMillar.ToString("c2");
                lbCincoMillar.Text = Pedidoo.CincoMillar.ToString("c2");
                lbTotalPagar.Text = Pedidoo.Total.ToString("c2");
                lbRetIsr.Text = Pedidoo.Isr.ToString("c2");
                lbRetIva.Text = Pedidoo.RetIva.ToString("c2");
                // Compares the raw payment method before the "Efectivo" default below, so an empty
                // or null method never triggers the payment list.
                if ("No Identificado".Equals(Pedidoo.MetodoDePago))
                {
                    lbLeyenda.Visible = true;
                    lbLeyenda.Text = String.Empty;
                    // Each payment's description is wrapped as " | text | ", so two payments print
                    // as " | A |  | B | ".
                    foreach (PagoXpo pago in Pedidoo.Pagos.Cast<PagoXpo>().ToList())
                    {
                        lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                    }
                }

                // The order's own legend goes on a new line after any payment list and makes the
                // label visible on its own.
                if (Pedidoo.LeyendaFactura != null)
                {
                    lbLeyenda.Visible = true;
                    lbLeyenda.Text += Environment.NewLine + Pedidoo.LeyendaFactura;
                }
                if (Pedidoo.MetodoDePago == null || Pedidoo.MetodoDePago.Equals(string.Empty))
                    lbMetodoPago.Text = "Efectivo";
                // Numalet writes the amount in Spanish words, with the cents as "NN/100 M.N."
                // after the word "pesos". The result is upper-cased.
                var facturaNum = new Numalet
                {
                    MascaraSalidaDecimal = "00/100 M.N.",
                    SeparadorDecimalSalida = "pesos",
                    ApocoparUnoParteEntera = true
                };
                // Totals of zero or less are written as the words for 0.
                lbTotalConLetra.Text = Pedidoo.Total > 0
                                           ? facturaNum.ToCustomCardinal(Pedidoo.Total).ToUpper()
                                           : facturaNum.ToCustomCardinal(0).ToUpper();
                List<ProductovendidoXpo> tablaReDeConceptos = Pedidoo.ProductosVendidos.Cast<ProductovendidoXpo>().ToList<ProductovendidoXpo>();
                // The report's DataMember is "Factura", so this single row, keyed by the order id,
                // makes the main report print once.
                var cdrow = dsFactura.Factura.NewFacturaRow();
                cdrow.id = Pedidoo.IdPedido;
                dsFactura.Factura.AddFacturaRow(cdrow);

                // Each product becomes a row in ArticulosTable, which DetailReport2 is bound to.
                // IdFactura holds the order id.
                foreach (ProductovendidoXpo p in tablaReDeConceptos)
                {
                    var row = dsFactura.ArticulosTable.NewArticulosTableRow();
                    // Whole quantities print without decimals and fractional ones with three, so
                    // 2.0 gives "2" and 2.5 gives "2.500".
                    row.Cantidad = (int)p.TotalProductos == p.TotalProductos ? p.TotalProductos.ToString("n0") : p.TotalProductos.ToString("n3");
                    row.Codigo = p.Codigo;
                    row.IdFactura = Pedidoo.IdPedido;
                    row.Descripcion = p.Descripcion;
                    // The amount is unit price times quantity, so 3 units at 12.50 give 37.50.
                    row.Importe = Convert.ToDecimal(p.PrecioUnitario * p.TotalProductos);
                    row.PrecioUnitario = Convert.ToDecimal(p.PrecioUnitario);
                    row.TipoIva = "";
                    row.TotalIva = 0;
                    row.Unidad = p.UnidadMedida;
                    dsFactura.ArticulosTable.Rows.Add(row);
                }
                // The "C A N C E L A D O" band is visible by design and is hidden here for orders
                // that are not cancelled.
                if (!Pedidoo.IsCancelada)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }

                // The order's user is read without a null check. A null user would raise an
                // exception, which lands in the catch below after everything above it has been
                // filled.
                lbAtendio.Text = "Le atendio:\n" + Pedidoo.Usuario.NombreCompleto;

                lbAdelanto.Text = Pedidoo.Adelanto.ToString("c2");
                // The amount still owed is clamped at zero: a total of 1,000 with an advance of
                // 1,200 prints $0.00, not -$200.00.
                var porPagar = Pedidoo.Total - Pedidoo.Adelanto;
                lbPorPagar.Text = (porPagar < 0 ? 0 : porPagar).ToString("c2");
            }
            catch (Exception ex)
            {
                // The exception is passed on with false as the second argument and is not
                // rethrown, so the report still renders with whatever was filled before the
                // failure.
                ExceptionUtil.HandleException(ex, false);
            }
        }
        #endregion
    }
}
