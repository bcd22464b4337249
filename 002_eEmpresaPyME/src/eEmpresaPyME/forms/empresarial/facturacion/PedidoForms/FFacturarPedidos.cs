/*
 * Builds a single invoice preview from several orders given in ListaAFacturar, then lets the user
 * adjust rows, options and the receiving client before invoicing. The load handler reads every
 * order once: it picks a shared client, merges the product lines into grid rows, adds up the tax
 * figures and collects the orders' payments in numbered sequence. RealizarCuentas then recomputes
 * all totals from the grid rows, the selected cbeTipo index and the per-thousand checkboxes, and
 * writes them back into the editors. The client can be replaced by typing an RFC and pressing
 * Enter, or through the search dialog; both set _clienteXpoSel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.orm;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using static eEmpresaPyME.utils.Auxiliares;
using entities.dao.empresarial;
using log4net;
using eEmpresaPyME.utils;
using DevExpress.XtraReports.UI;

namespace eEmpresaPyME.forms.empresarial.facturacion.PedidoForms {
    public partial class FFacturarPedidos : DevExpress.XtraEditors.XtraForm {
        #region Atributos

        private FolioCbbXpo _folSel;
        private FolioCfdXpo _folSelCfd;
        private FolioCfdiXpo _folSelCfdi;
        /// <summary>
        /// IVA rate given to the constructor; in RealizarCuentas it only decides whether per-row
        /// IVA retention is calculated (zero or less turns it off).
        /// </summary>
        private decimal _tasaIva;

        /// <summary>
        /// Merged product rows shown in the grid; the grid is bound to this same list, so grid
        /// edits change the objects RealizarCuentas reads.
        /// </summary>
        private readonly List<ProductovendidoAux> _listaPvAux = new List<ProductovendidoAux>();

        /// <summary>
        /// Filled once at the end of loading with CrearNuevaListaPvAux applied to the merged rows
        /// as they stood then.
        /// </summary>
        private readonly List<ProductovendidoAux> _listaPvAuxOrg = new List<ProductovendidoAux>();

        private ClienteXpo _clienteXpoSel;

        private UnitOfWork _session;

        private EmpresaXpo _empresa;

        private SucursalXpo _sucActiva;

        private UsuarioXpo _usuLogeado;

        private int _tipoFac;

        private int _resultadoFacturaCfd;

        private int _resultadoFactura;

        private FacturaelectronicaXpo _facElec;

        private FeCfdiXpo _facElecCfdi;

        private FacturaimpresaXpo _facImp;

        private string ultimoMetodoPago;

        private string _ultimoNumCtaPago;

        /// <summary>
        /// Payments gathered from all orders at load, numbered from 1 across orders in the order
        /// they are read.
        /// </summary>
        private List<PagoAuxPagVen> _listaPagosAuxPre = new List<PagoAuxPagVen>();

        private List<PagoAuxPagVen> _listaPagosAuxGuardar = new List<PagoAuxPagVen>();

        /// <summary>
        /// Set to true while the load handler or RealizarCuentas writes totals into the editors,
        /// and set back to false when they finish.
        /// </summary>
        private bool _realizandoCuentas;

        /// <summary>
        /// Running invoice totals; both the load handler and RealizarCuentas reset them to zero
        /// before summing.
        /// </summary>
        private decimal _total;
        private decimal _subtotal;
        private decimal _iva;
        private decimal _descuento;
        private decimal _hospedaje;
        private decimal _dos;
        private decimal _cinco;
        private decimal _retIsr;
        private decimal _retIva;
        private decimal _dTotalIeps;

        /// <summary>
        /// Rates taken from the orders at load; when several orders are merged, the last order read
        /// supplies the value.
        /// </summary>
        private decimal _porcentaje2Millar;
        private decimal _porcentaje5Millar;
        private decimal _porcentajeHospedaje;
        private decimal _porcentajeIsr;
        private decimal _porcentajeDescGral;

        #endregion Atributos

        #region Controles

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit teTels;
        private DevExpress.XtraEditors.TextEdit teCorreo;
        private DevExpress.XtraEditors.TextEdit teDir;
        private DevExpress.XtraEditors.TextEdit teCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SpinEdit seAmortizacion;
        private DevExpress.XtraEditors.SpinEdit seEstimacion;
        private DevExpress.XtraEditors.CheckEdit che5Millar;
        private DevExpress.XtraEditors.CheckEdit che2Millar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem lciEstimacion;
        private DevExpress.XtraLayout.LayoutControlItem lciAmortizacion;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.GridControl gridProductos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gvcUdm;
        private DevExpress.XtraGrid.Columns.GridColumn gvcDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPrecioUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn gvcImporte;
        private DevExpress.XtraGrid.Columns.GridColumn gvcIsh;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ribecheIsh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTipo;
        private DevExpress.XtraEditors.TextEdit teFormaPago;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTotales;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup lcgOpciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit cheImpRep;
        private DevExpress.XtraEditors.CheckEdit cheTicket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SpinEdit seRetIsr;
        private DevExpress.XtraEditors.SpinEdit seRetIva;
        private DevExpress.XtraEditors.SpinEdit seDesc;
        private DevExpress.XtraEditors.SpinEdit seSubtotal;
        private DevExpress.XtraEditors.SpinEdit seIva;
        private DevExpress.XtraEditors.SpinEdit teTotal;
        private DevExpress.XtraEditors.SimpleButton sbBuscarCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.RadioGroup rgTipoFac;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private System.ComponentModel.BackgroundWorker workerFacturaCbb;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private System.ComponentModel.BackgroundWorker workerFacturaCfd;
        private DevExpress.XtraGrid.Columns.GridColumn gvcEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RibeOpciones;
        private DevExpress.XtraEditors.SimpleButton sbComp;
        private DevExpress.XtraEditors.SimpleButton sbAgrega;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private System.ComponentModel.BackgroundWorker workerFacturaCfdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribeCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit ribeDesc;
        private DevExpress.XtraEditors.MemoExEdit meLeyenda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.LabelControl lbMoneda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;

        #endregion Controles

        /// <summary>
        /// Orders to merge; it must be assigned before the form loads, because the load handler
        /// enumerates it without a null check.
        /// </summary>
        public List<PedidoXpo> ListaAFacturar { get; set; }

        /// <summary>
        /// Keeps the session, user, company and IVA rate, and reloads the active branch by its id
        /// through the given session, so that it belongs to the same unit of work as the other
        /// objects.
        /// </summary>
        public FFacturarPedidos(UnitOfWork session, UsuarioXpo usuarioXpo, SucursalAux suc, int tipofact, EmpresaXpo emp, decimal tasaIva) {
            InitializeComponent();
            _session = session;
            _usuLogeado = usuarioXpo;
            _sucActiva = session.GetObjectByKey<SucursalXpo>(suc.IdSucursal);
            _tipoFac = tipofact;
            _empresa = emp;
            _tasaIva = tasaIva;
        }

        #region Variables temporales.

        /// <summary>
        /// Retention rate in percent, applied to each row's discounted amount when cbeTipo index 2
        /// is selected.
        /// </summary>
        private decimal _dTasaRetIva;

        #endregion Variables temporales.

        #region Eventos

        /// <summary>
        /// Builds the preview in one pass over the orders. Amounts are summed, product lines are
        /// merged into rows and payments are listed. The flag stays raised the whole time, so
        /// editor values set here are marked as coming from this load.
        /// </summary>
        private void FFacturarRemisionesLoad(object sender, EventArgs e) {
            _realizandoCuentas = true;
            _total = 0; _subtotal = 0; _iva = 0; _descuento = 0;
            _retIsr = 0; _retIva = 0; _hospedaje = 0; _cinco = 0; _dos = 0; _dTotalIeps = 0;
            var doEstimacion = 0M;
            var doAmortizacion = 0M;

            //Obtenemos el cliente de los ventas, entregas que estan en la lista de ventas...
            foreach (PedidoXpo vf in ListaAFacturar) {
                // Orders without a client are skipped. Clients A, none, A give A. Clients A, B
                // leave no client, and the loop stops at the first mismatch.
                if (vf.Cliente == null) continue;
                if (_clienteXpoSel == null) _clienteXpoSel = vf.Cliente;
                if (_clienteXpoSel.IdPersona != vf.Cliente.IdPersona) {
                    _clienteXpoSel = null;
                    break;
                }
            }
            // si todas las ventas son a un mismo cliente, obtenemos sus datos de este... si no, solo se mostraran los datos del emisor, receptor generico al generar el ticket.
            if (_clienteXpoSel != null) {
                teCliente.Text = _clienteXpoSel.ToString();
                teDir.Text = _clienteXpoSel.Direccion != null ? _clienteXpoSel.Direccion.ToString() : "";
                teCorreo.Text = _clienteXpoSel.CorreoElectronico;
                if (_clienteXpoSel.Telefonos != null)
                    foreach (TelefonoXpo te in _clienteXpoSel.Telefonos.Cast<TelefonoXpo>().ToList()) {
                        // Joins phone numbers with ", ". The first number goes in without a
                        // separator, because the box is checked for empty text first.
                        teTels.Text = teTels.Text.Trim().Equals(string.Empty) ? te.ToString() : teTels.Text + ", " + te;
                    }
            }

            int numPago = 1;
            //Mostramos todos los productos para poder seleccionar o mostrarselos al cliente antes de facturar...
            foreach (PedidoXpo venta in ListaAFacturar) {
                _total += venta.Total;
                _subtotal += venta.Subtotal;
                _descuento += venta.Descuento;
                _iva += venta.Iva;
                _cinco += venta.CincoMillar;
                _dos += venta.DosMillar;
                _hospedaje += venta.ImpuestoHospedaje;
                _dTotalIeps += venta.Ieps;

                // Estimation and amortization are summed across orders and shown as they are. The
                // per-thousand taxes in RealizarCuentas are later based on the estimation editor.
                doEstimacion = doEstimacion + venta.Estimacion;
                doAmortizacion = doAmortizacion + venta.Amortizacion;
                _porcentajeHospedaje = venta.TasaHospedaje;
                _porcentaje2Millar = venta.TasaDosMillar;
                _porcentaje5Millar = venta.TasaCincoMillar;
                _porcentajeDescGral = venta.DescGral;
                //comparamos si ya existia el producto, si es asi juntamos en un mismo renglon...
                List<ProductovendidoXpo> lp = venta.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();

                foreach (ProductovendidoXpo pv in lp) {
                    // A row is reused only when both the product id and the unit price match. The
                    // same product sold at two prices stays on two rows.
                    var vd = _listaPvAux.Find(x => x.IdProducto == pv.IdProducto && x.PrecioUnitario == pv.PrecioUnitario);
                    if (vd == null) {
                        var pvAux = new ProductovendidoAux {
                            TotalProductos = pv.TotalProductos, 
                            Codigo = pv.Codigo, 
                            Descripcion = pv.Descripcion,
                            Descuento = pv.Descuento, 
                            IVA = pv.IVA, 
                            IdProducto = pv.IdProducto, 
                            Importe = pv.Importe, 
                            IsEliminado = pv.IsEliminado, 
                            AplicaIsh = pv.AplicaIsh, 
                            Nombre = pv.Nombre, 
                            PrecioUnitario = pv.PrecioUnitario, 
                            TipoImpuesto = pv.TipoImpuesto, 
                            TipoItem = pv.TipoItem, 
                            UnidadMedida = pv.UnidadMedida, 
                            Utilidad = pv.Utilidad, 
                            TasaIva = pv.TasaIva, 
                            PrecioCompraIva = pv.PrecioCompraIva, 
                            PrecioCompra = pv.PrecioCompra, 
                            Entregado = venta.IsEntregado, 
                            IEPS = pv.GetTotalIeps, 
                            TasaIEPS = pv.TasaIEPS,
                            TotalIvaRet = pv.TotalIvaRet, 
                            TasaIvaRet = pv.TasaRetIva, 
                            IsIvaExcento = pv.IsIvaExcento, 
                            IsIvaTasa0 = pv.IsIvaTasa0,
                            RetieneIsr = pv.RetieneIsr, 
                            TotalIsrRetUnitario = pv.TotalIsrRetUnitario, 
                            TotalIsrRet = pv.TotalIsrRet, 
                            RetieneIva = pv.RetieneIva, 
                            TotalIvaRetUnitario = pv.TotalIvaRetUnitario,
                            TotalIvaUnitario = pv.TotalIvaUnitario, 
                            CalculoSobrePU = pv.CalculoSobrePU, 
                            IdClaveProdServSat = pv.IdClaveProdServSat, 
                            ClaveProdServSat = pv.ClaveProdServSat,
                            PrecioUnitarioOriginal = pv.PrecioUnitarioOriginal,
                            TasaDescuentoGral = pv.TasaDescuentoGral,
                            TasaIsh = pv.TasaIsh, 
                            TasaIsrRet = pv.TasaIsrRet, 
                            TotalDescuentoUnitario = pv.TotalDescuentoUnitario,
                            TotalIepsUnitario = pv.TotalIepsUnitario, 
                            TotalIsh = pv.TotalIsh
                        };
                        // A new row copies the order line as it is, including that line's own tax
                        // figures and the order's delivery flag.
                        _listaPvAux.Add(pvAux);
                    }
                    else {
                        // A merged row adds the quantity, recomputes the amount and adds the
                        // profit. Other fields, such as IVA and discount, keep the first line's
                        // values until RealizarCuentas runs. For example, product 7 at 10.00 with
                        // quantities 2 and 3 gives one row of 5 with an amount of 50.00.
                        vd.TotalProductos += pv.TotalProductos;
                        vd.Importe = vd.PrecioUnitario* vd.TotalProductos;
                        vd.Utilidad = vd.Utilidad+ pv.Utilidad;
                    }
                }

                // Each running total is formatted with the configured precision, rounding and
                // truncation, then parsed back. Because this happens inside the loop over orders,
                // the totals are rounded again after each order is added.
                seRetIsr.Value = _retIsr = decimal.Parse(_retIsr.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
                seRetIva.Value = _retIva = decimal.Parse(_retIva.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
                _cinco = decimal.Parse(_cinco.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
                _dos = decimal.Parse(_dos.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
                seIva.Value = _iva = decimal.Parse(_iva.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
                seDesc.Value = _descuento = decimal.Parse(_descuento.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
                seSubtotal.Value = _subtotal = decimal.Parse(_subtotal.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
                teTotal.Value = _total = decimal.Parse(_total.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));


                // The per-thousand checkboxes are switched on once any order adds up to a positive
                // amount; they are never switched off here.
                if (_cinco > 0) che5Millar.Checked = true;
                if (_dos > 0) che2Millar.Checked = true;
                seEstimacion.Value = doEstimacion;
                seAmortizacion.Value = doAmortizacion;

                //Agregamos los pagos aplicados.
                if (venta.Pagos != null)
                    foreach (PagoXpo pago in venta.Pagos.Cast<PagoXpo>().ToList()) {
                        // Each stored payment is copied into a helper object and given the next
                        // sequential number, so numbering does not restart per order.
                        var pagAux = new PagoAuxPagVen(false);
                        pagAux.AsignaPago(pago);
                        pagAux.NumeroPago = numPago++;
                        _listaPagosAuxPre.Add(pagAux);
                    }
                //Si no tiene pago alguno y si tiene adelanto lo agregamos como pago tambien.
                if (venta.Pagos == null && venta.Adelanto > 0) {
                    var ap = new PagoAuxPagVen(false) {
                        Sucursal = venta.Sucursal != null ? venta.Sucursal.Nombre : "",
                        Usuario = venta.Usuario != null ? venta.Usuario.NombreCompleto : "",
                        IdSucursal = venta.Sucursal != null ? venta.Sucursal.IdSucursal : 0,
                        IdUsuario = venta.Usuario != null ? venta.Usuario.IdPersona : 0,
                        Fecha = venta.FechaExpedicion,
                        Monto = venta.Adelanto,
                        TipoPago = "No Identificado",
                        Referencia = "",
                        TipoCambio = 0.00M,
                        TTipoPago = 2,
                        NumeroPago = numPago++,
                    };
                    _listaPagosAuxPre.Add(ap);
                }
            }
            // This copy is taken after all orders are merged, and before the grid is bound to the
            // working list.
            _listaPvAuxOrg.AddRange(CrearNuevaListaPvAux(_listaPvAux));
            gridProductos.DataSource = _listaPvAux;
            gvProductos.RefreshData();
            lbMoneda.Text = "MONEDA: " + EmpresaSingleton.Configuracion.Moneda;
            lbMoneda.ToolTip = "TIPO DE MONEDA PARA ESTA VENTA/FACTURA/PEDIDO/COTIZACIÓN";
            _realizandoCuentas = false;
        }

        /// <summary>
        /// Recomputes every total from the current grid rows and updates each row's IVA, IEPS,
        /// retained IVA and profit. The grid rows must already hold their final amounts,
        /// quantities, discounts and rates. The editors then show the results rounded to the
        /// configured precision.
        /// </summary>
        private void RealizarCuentas() {
            _realizandoCuentas = true;
            _total = 0; _subtotal = 0; _iva = 0; _descuento = 0; _hospedaje = 0; _dos = 0; _cinco = 0; _retIsr = 0; _retIva = 0; _dTotalIeps = 0;
            decimal temporalDescuento;
            decimal impHospedaje;
            foreach (ProductovendidoAux prod in _listaPvAux) {
                _subtotal = _subtotal + prod.Importe;
                temporalDescuento = 0;
                impHospedaje = 0;
                // The discount is read as a fraction of the unit price. With a price of 100 and a
                // Descuento of 0.1, the discount is 10 per unit, or 20 for a quantity of 2.
                if (prod.Descuento > 0) temporalDescuento = prod.PrecioUnitario * prod.Descuento;
                // impHospedaje is reset to zero for every row, so only the row discount adds to
                // the overall discount.
                _descuento = _descuento + temporalDescuento * prod.TotalProductos + impHospedaje * prod.TotalProductos;
                var descuentoRenglon = temporalDescuento * prod.TotalProductos;
                // The IVA, IEPS, retention, profit and lodging figures for each row below are
                // based on that row's own discount only.
                prod.IVA = (prod.Importe - descuentoRenglon) * (prod.TasaIva / 100);
                _iva = _iva + prod.IVA;
                prod.IEPS = (prod.Importe - descuentoRenglon) * (prod.TasaIEPS / 100);
                _dTotalIeps += prod.IEPS;
                // Index 2 calculates retained IVA row by row, with no retained ISR. Indexes 1 and
                // 3 work on the whole invoice after the loop.
                if (cbeTipo.SelectedIndex == 2) {
                    prod.TotalIvaRet = _tasaIva <= 0 ? 0M : (prod.Importe - descuentoRenglon) * (_dTasaRetIva / 100);
                    _retIva = _retIva + prod.TotalIvaRet;
                }
                // Profit is the discounted amount minus the purchase cost for the whole quantity,
                // so a price below cost makes it negative.
                prod.Utilidad = prod.Importe - descuentoRenglon - prod.PrecioCompra * prod.TotalProductos;
                // Lodging tax is calculated only for rows marked AplicaIsh, using the order's
                // lodging rate on the discounted amount.
                if (prod.AplicaIsh) _hospedaje = _hospedaje + ((prod.Importe - descuentoRenglon) * _porcentajeHospedaje / 100);
            }
            seSubtotal.Value = _subtotal = decimal.Parse(_subtotal.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
            seIva.Value = _iva = decimal.Parse(_iva.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
            // Index 1 retains ISR on the subtotal and two thirds of the IVA. An IVA of 160 gives a
            // retained IVA of 106.67 once rounded to two decimals.
            if (cbeTipo.SelectedIndex == 1) {
                _retIsr = _subtotal * _porcentajeIsr / 100;
                _retIva = (_iva / 3) * 2;
            }
            // Index 3 retains ISR only. For index 0, both retentions stay at the zero set when the
            // totals were reset.
            if (cbeTipo.SelectedIndex == 3) {
                _retIsr = _subtotal * _porcentajeIsr / 100;
            }
            seRetIsr.Value = _retIsr = decimal.Parse(_retIsr.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
            seRetIva.Value = _retIva = decimal.Parse(_retIva.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
            // These are per-thousand amounts based on the estimation editor, not on the subtotal.
            // An estimation of 100000 at rate 5 gives 500. An unchecked box leaves the value at
            // zero.
            if (che2Millar.Checked) {
                _dos = (seEstimacion.Value * _porcentaje2Millar) / 1000;
                _dos = decimal.Parse(_dos.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
            }
            if (che5Millar.Checked) {
                _cinco = (seEstimacion.Value * _porcentaje5Millar) / 1000;
                _cinco = decimal.Parse(_cinco.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));
            }
            // For example, a subtotal of 200, IVA of 28.80 and discount of 20, with nothing else,
            // gives a total of 208.80.
            _total = _subtotal + _iva + _hospedaje + _dTotalIeps - _descuento - _dos - _cinco - _retIsr - _retIva;
            teTotal.Value = _total = decimal.Parse(_total.ToString(Config.PrecisionDecimales, Config.RedondeoDecimales, Config.TruncarDecimales));

            _realizandoCuentas = false;
            // Invoke runs the refresh on the thread that owns the grid, so the recalculated row
            // values appear even when this method is called from another thread.
            gridProductos.Invoke(new Action(() => gvProductos.RefreshData()));
        }

        /// <summary>
        /// Only the Enter key triggers the search. The text in the client box is used as an RFC and
        /// looked up through ClienteManagementXpo in the form's session.
        /// </summary>
        private void TeClienteKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode != Keys.Return) return;
            string toSeek = teCliente.Text.Trim();
            if (toSeek.Equals(string.Empty)) {
                XtraMessageBox.Show("Debe escribir el rfc del cliente a buscar.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else {
                // When nothing is found, the old client's data is cleared as well, so the form
                // ends up with no client selected.
                ClienteXpo clienteXpo = new ClienteManagementXpo(_session).ToSelectByRfcXpo(toSeek, _session);

                if (clienteXpo == null) {
                    XtraMessageBox.Show("Cliente no encontrado.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LimpiarDatosCliente();
                }
                else {
                    // Clearing comes first because LimpiarDatosCliente also sets the selected
                    // client to null; the new client must be assigned after it.
                    LimpiarDatosCliente();
                    _clienteXpoSel = clienteXpo;
                    teCliente.Text = _clienteXpoSel.ToString();
                    if (_clienteXpoSel.Direccion != null) teDir.Text = _clienteXpoSel.Direccion.ToString();
                    teCorreo.Text = _clienteXpoSel.CorreoElectronico;
                    // Uses the phone collection's own ToString, unlike the load handler and the
                    // search dialog, which join each number.
                    teTels.Text = _clienteXpoSel.Telefonos.ToString();

                    teCliente.Focus();
                    teCliente.SelectAll();
                }
            }
        }

        /// <summary>
        /// Clears the address, email and phone boxes and the selected client. The client box keeps
        /// its text and gets focus with all text selected, so the user can type over it.
        /// </summary>
        private void LimpiarDatosCliente() {
            teDir.Text = string.Empty;
            teCorreo.Text = string.Empty;
            teTels.Text = string.Empty;
            _clienteXpoSel = null;
            teCliente.Focus();
            teCliente.SelectAll();
        }

        /// <summary>
        /// Opens the client search as a modal dialog. If the dialog returns no client, the current
        /// client and its fields stay as they were.
        /// </summary>
        private void SbBuscarClienteClick(object sender, EventArgs e) {
            FBuscarCliente forma = new FBuscarCliente(_session);
            forma.ShowDialog();
            if (forma.ClienteXpoSel == null) {
                teCliente.Focus();
                teCliente.SelectAll();
            }
            else {
                _clienteXpoSel = forma.ClienteXpoSel;
                teCliente.Text = _clienteXpoSel.ToString();
                // A client without an address shows the company's address taken from
                // EmpresaSingleton instead.
                teDir.Text = _clienteXpoSel.Direccion != null ? _clienteXpoSel.Direccion.ToString() : EmpresaSingleton.GetInstance(_session).Direccion.ToString();
                teCorreo.Text = _clienteXpoSel.CorreoElectronico;
                if (_clienteXpoSel.Telefonos != null)
                    foreach (TelefonoXpo te in _clienteXpoSel.Telefonos.Cast<TelefonoXpo>().ToList()) {
                        // Phone numbers are appended to whatever text the phone box already holds.
                        teTels.Text = teTels.Text.Trim().Equals(string.Empty) ? te.ToString() : teTels.Text + ", " + te;
                    }
                teCliente.Focus();
                teCliente.SelectAll();
            }
        }
        #endregion Eventos
    }
}
