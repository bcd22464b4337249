/*
 * Builds one invoice preview from several remisiones in ListaAFacturar. On load it picks the
 * customer when every remisión with a customer has the same one, merges their sold products into
 * grouped lines, sums their stored totals into the spin edits and gathers their payments into one
 * numbered list. RealizarCuentas later recomputes each grouped line and the form totals from unit
 * prices, discounts, tax rates, the retention type selected in cbeTipo and the per-thousand check
 * boxes. The customer can be replaced by typing an RFC and pressing Enter, or by choosing one in a
 * search dialog. All queries run through the UnitOfWork passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using entities.dao.empresarial;
using entities.dao.empresarial.contabilidad;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{

    public partial class FFacturarRemisiones : DevExpress.XtraEditors.XtraForm
    {
        #region Propiedades

        /// <summary>
        /// Remisiones to be merged. It must be set before the form loads, because the Load handler
        /// enumerates it twice and a null list throws there.
        /// </summary>
        public List<eEmpresaPyME.entities.XpoDB.RemisionXpo> ListaAFacturar { get; set; }

        #endregion

        #region Variables
        private eEmpresaPyME.entities.XpoDB.FolioCbbXpo _folSel = null;
        private eEmpresaPyME.entities.XpoDB.FolioCfdXpo _folSelCfd = null;
        private eEmpresaPyME.entities.XpoDB.FolioCfdiXpo _folSelCfdi = null;
        private bool _errorworker = false;
        /// <summary>
        /// IVA rate given to the constructor. In RealizarCuentas it only decides whether retained
        /// IVA is computed: a rate of zero or less makes every line's retained IVA zero.
        /// </summary>
        private readonly decimal _tasaIva = 0;
        private eEmpresaPyME.entities.XpoDB.ClienteXpo _clienteXpoSel;

        /// <summary>
        /// Session shared with the caller. Customer lookups, the hospedaje tax lookup and the
        /// search dialog all use it, so the objects they return belong to this unit of work.
        /// </summary>
        private UnitOfWork _session;

        private readonly eEmpresaPyME.entities.XpoDB.SucursalXpo _sucActiva;
        private readonly eEmpresaPyME.entities.XpoDB.UsuarioXpo _usuLogeado;

        /// <summary>
        /// Grouped product lines shown in the grid. Load fills it once, and RealizarCuentas
        /// rewrites Importe, IVA, IEPS, retained IVA and Utilidad on these same objects, so the
        /// grid shows the new values after a refresh.
        /// </summary>
        private readonly List<ProductovendidoAux> _listaPvAux = new List<ProductovendidoAux>();
        /// <summary>
        /// Payments of all merged remisiones, numbered 1, 2, 3 and so on in the order the
        /// remisiones and their payments are visited.
        /// </summary>
        private readonly List<PagoAuxPagVen> _listaPagosAuxPre = new List<PagoAuxPagVen>();
        private List<PagoAuxPagVen> _listaPagosAuxGuardar = new List<PagoAuxPagVen>();

        private int _tipoFac;

        private int _resultadoFactura;
        private FacturaelectronicaXpo _facElec;
        private FeCfdiXpo _facElecCfdi;
        private FacturaimpresaXpo _facImp;
        private string _ultimoMetodoPago;
        private string _ultimoNumCtaPago;
        private EmpresaXpo _empresa;
        private ImpuestoXpo _ishXpo;
        private decimal _dTasaRetIva = 0;
        private bool _imprimirTicket;

        private bool _imprimirReporte;
        /// <summary>
        /// True while totals are being rebuilt. Both Load and RealizarCuentas set it at the start
        /// and clear it at the end.
        /// </summary>
        private bool _realizandoCuentas;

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
        /// Per-thousand rates. RealizarCuentas divides them by 1000 and applies them to the
        /// estimación value, not to the subtotal.
        /// </summary>
        private decimal _porcentaje2Millar;
        private decimal _porcentaje5Millar;
        private decimal _porcentajeHospedaje;
        private decimal _porcentajeIsr;

        #endregion

        #region Controles
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit teTels;
        private DevExpress.XtraEditors.TextEdit teCorreo;
        private DevExpress.XtraEditors.TextEdit teDir;
        private DevExpress.XtraEditors.SimpleButton sbBuscarCliente;
        private DevExpress.XtraEditors.TextEdit teCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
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
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.BackgroundWorker workerFacturaCbb;
        private System.ComponentModel.BackgroundWorker workerFacturaCfd;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private DevExpress.XtraEditors.RadioGroup rgTipoFac;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private System.ComponentModel.BackgroundWorker workerFacturaCfdi;
        private DevExpress.XtraEditors.MemoExEdit meLeyenda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl lbMoneda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SpinEdit seIeps;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        #endregion

        /// <summary>
        /// Controladora del formulario
        /// </summary>
        /// <param name="session"></param>
        /// <param name="usuarioXpo"></param>
        /// <param name="suc"></param>
        /// <param name="tasaIva"></param>
        /// <param name="emp"></param>
        public FFacturarRemisiones(UnitOfWork session, UsuarioXpo usuarioXpo, SucursalXpo suc, decimal tasaIva, EmpresaXpo emp)
        {
            InitializeComponent();

            // The constructor only stores references. No totals or customer data are read until
            // the Load event.
            _session = session;
            _usuLogeado = usuarioXpo;
            _sucActiva = suc;
            _tasaIva = tasaIva;
            _empresa = emp;
        }

        /// <summary>
        /// Evento Load del Formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FFacturarRemisionesLoad(object sender, EventArgs e)
        {
            // Resets every accumulator, because Load adds each remisión's amounts into these
            // fields. Estimación and amortización are written to their spin edits as zero.
            _tipoFac = EmpresaSingleton.Configuracion.TipoSoft;
            _realizandoCuentas = true;
            _total = 0;
            _subtotal = 0;
            _iva = 0;
            _descuento = 0;
            _retIsr = 0;
            _retIva = 0;
            _hospedaje = 0;
            _cinco = 0;
            _dos = 0;
            _dTotalIeps = 0;
            decimal dEstimacion = 0;
            decimal dAmortizacion = 0;

            // Customer detection skips remisiones without a customer and keeps the first customer
            // found. The first customer whose IdPersona differs clears the choice and stops the
            // loop. For customers A, null, A the result is A; for A, B it is null, and the
            // customer fields stay empty.
            foreach (var remisionXpo in ListaAFacturar)
            {
                if (remisionXpo.Cliente == null) continue;
                if (_clienteXpoSel == null) _clienteXpoSel = remisionXpo.Cliente;
                if (_clienteXpoSel.IdPersona != remisionXpo.Cliente.IdPersona)
                {
                    _clienteXpoSel = null;
                    break;
                }
            }

            if (_clienteXpoSel != null)
            {
                teCliente.Text = _clienteXpoSel.ToString();
                teDir.Text = _clienteXpoSel.Direccion != null ? _clienteXpoSel.Direccion.ToString() : "";
                teCorreo.Text = _clienteXpoSel.CorreoElectronico;
                if (_clienteXpoSel.Telefonos != null)
                    foreach (TelefonoXpo telefonoxpo in _clienteXpoSel.Telefonos.Cast<TelefonoXpo>().ToList())
                    {
                        // Builds a comma-separated phone list. The first phone replaces the empty
                        // text, and later ones are appended after ", ".
                        if (teTels.Text.Trim().Equals(String.Empty)) teTels.Text = telefonoxpo.ToString();
                        else teTels.Text += (", " + telefonoxpo);
                    }
            }

            // Payment numbering counter. It starts at 1 and is shared by real and synthesized
            // payments across every remisión.
            int consecutivo = 1;
            foreach (var remisionXpo in ListaAFacturar)
            {
                // Form totals start as the plain sum of the stored remisión amounts. They are
                // recomputed from the grouped lines only when RealizarCuentas runs.
                _total += remisionXpo.Total;
                _subtotal += remisionXpo.SubTotal;
                _descuento += remisionXpo.Descuento;
                _iva += remisionXpo.Iva;
                _dTotalIeps += remisionXpo.Ieps;
                var lpv = remisionXpo.ProductosVendidos.ToList();
                foreach (var pv in lpv)
                {
                    // Two sold products merge into one line only when product, unit price, both
                    // discount rates, the IVA, IEPS and retained IVA rates, the ISH flag and the
                    // purchase price all match. The same product sold at 10.00 and at 12.00 stays
                    // as two lines.
                    var pvLocal =
                        _listaPvAux.Find(
                            x =>
                            x.IdProducto == pv.IdProducto && x.PrecioUnitario == pv.PrecioUnitario && x.TasaDescuentoGral == pv.TasaDescuentoGral && x.TasaIva == pv.TasaIva && x.TasaIEPS == pv.TasaIEPS && x.Descuento == pv.Descuento && x.TasaIvaRet == pv.TasaRetIva && x.AplicaIsh == pv.AplicaIsh && x.PrecioCompra == pv.PrecioCompra);
                    if (pvLocal == null)
                    {
                        // On the first occurrence, the sold product is copied into a new line. Its
                        // IEPS comes from GetTotalIeps when an IEPS rate is set but the stored
                        // total is zero; otherwise the stored total is used.
                        var pvAux = new ProductovendidoAux()
                        {
                            TotalProductos = pv.TotalProductos,
                            Codigo = pv.Codigo,
                            Descripcion = pv.Descripcion,
                            Descuento = pv.Descuento,
                            IVA = pv.IVA,
                            IdProducto = pv.IdProducto,
                            Importe = pv.Importe,
                            IsEliminado = pv.IsEliminado,
                            AplicaIsh = pv.AplicaIsh,
                            PrecioUnitario = pv.PrecioUnitario,
                            TipoImpuesto = pv.TipoImpuesto,
                            TipoItem = pv.TipoItem,
                            UnidadMedida = pv.UnidadMedida,
                            Utilidad = pv.Utilidad,
                            TasaIva = pv.TasaIva,
                            IEPS = pv.TasaIEPS > 0 && pv.TotalIeps == 0 ? pv.GetTotalIeps : pv.TotalIeps,
                            TasaIEPS = pv.TasaIEPS,
                            TotalIvaRet = pv.TotalIvaRet,
                            TasaIvaRet = pv.TasaRetIva,
                            PrecioCompra = pv.PrecioCompra,
                            Nombre = pv.Nombre,
                            PrecioCompraIva = pv.PrecioCompraIva,
                            TasaDescuentoGral = pv.TasaDescuentoGral,
                            DescuentoTotal = pv.TotalDescuento,
                            TasaIsh = pv.TasaIsh,
                            TotalIsh = pv.TotalIsh,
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
                            TasaIsrRet = pv.TasaIsrRet,
                            TotalDescuentoUnitario = pv.TotalDescuentoUnitario,
                            TotalIepsUnitario = pv.TotalIepsUnitario,
                            IsDescuentoExcento = pv.IsDescuentoExento
                        };

                        _listaPvAux.Add(pvAux);
                    }
                    else
                    {
                        // On a repeat occurrence, quantity, importe and utilidad are added to the
                        // existing line. Each tax is added as stored, or recomputed for this sold
                        // product when its rate is positive but the stored amount is zero.
                        bool dosDecimales = TieneDosDecimales(pv.PrecioUnitario);
                        pvLocal.TotalProductos += pv.TotalProductos;
                        pvLocal.Importe += pv.Importe;
                        pvLocal.Utilidad += pv.Utilidad;
                        // d3 is the unit discount. It is the line discount d1 on the unit price,
                        // followed by the remisión's general discount d2 on what is left. With
                        // price 100, Descuento 0.10 and DescGral 0.05: d1 = 10.00, d2 = 4.50 and
                        // d3 = 14.50.
                        decimal d1 = decimal.Round(pv.PrecioUnitario * pv.Descuento, 2);
                        decimal d2 = decimal.Round((pv.PrecioUnitario - d1) * remisionXpo.DescGral, 2);
                        decimal d3 = d1 + d2;
                        // When TieneDosDecimales holds for the price, the tax is rounded per unit
                        // and then multiplied by quantity; otherwise it is taken on importe minus
                        // the total discount. A discount-exempt product ignores the discount. With
                        // price 100, d3 = 14.50, IVA 16 and 2 units: round(85.50 × 0.16) = 13.68,
                        // and 13.68 × 2 = 27.36.
                        if (pv.TasaIva > 0 && pv.IVA == 0)
                            pvLocal.IVA += dosDecimales
                                ? decimal.Round(decimal.Round((pv.PrecioUnitario - (pv.IsDescuentoExento ? 0 : d3)) * (pv.TasaIva / 100), 2) * pv.TotalProductos, 2)
                                : decimal.Round((pv.Importe - (pv.IsDescuentoExento ? 0 : pv.GetTotalDescuento)) * (pv.TasaIva / 100), 2);
                        else pvLocal.IVA += pv.IVA;

                        // IEPS follows the same rule as IVA above, using the IEPS rate.
                        if (pv.TasaIEPS > 0 && pv.TotalIeps == 0)
                            pvLocal.IEPS += dosDecimales
                                ? decimal.Round(decimal.Round((pv.PrecioUnitario - (pv.IsDescuentoExento ? 0 : d3)) * (pv.TasaIEPS / 100), 2) * pv.TotalProductos, 2)
                                : decimal.Round((pv.Importe - (pv.IsDescuentoExento ? 0 : pv.GetTotalDescuento)) * (pv.TasaIEPS / 100), 2);
                        else pvLocal.IEPS += pv.TotalIeps;

                        // Retained IVA follows the same rule, using the product's own retention
                        // rate.
                        if (pv.TasaRetIva > 0 && pv.TotalIvaRet == 0)
                            pvLocal.TotalIvaRet += dosDecimales
                                ? decimal.Round(decimal.Round((pv.PrecioUnitario - (pv.IsDescuentoExento ? 0 : d3)) * (pv.TasaRetIva / 100), 2) * pv.TotalProductos, 2)
                                : decimal.Round((pv.Importe - (pv.IsDescuentoExento ? 0 : pv.GetTotalDescuento)) * (pv.TasaRetIva / 100), 2);
                        else pvLocal.TotalIvaRet += pv.TotalIvaRet;
                    }
                }

                // These roundings and spin edit updates run once per remisión inside the loop.
                // After the last remisión, the controls show the rounded sums of all of them.
                _retIsr = decimal.Round(_retIsr, 2);
                seRetIsr.Value = _retIsr;
                _retIva = decimal.Round(_retIva, 2);
                seRetIva.Value = _retIva;
                _cinco = decimal.Round(_cinco, 2);
                _dos = decimal.Round(_dos, 2);
                _iva = decimal.Round(_iva, 2);
                seIva.Value = _iva;
                _dTotalIeps = decimal.Round(_dTotalIeps, 2);
                seIeps.Value = _dTotalIeps;
                _descuento = decimal.Round(_descuento, 2);
                seDesc.Value = _descuento;
                _subtotal = decimal.Round(_subtotal, 2);
                seSubtotal.Value = _subtotal;
                _total = decimal.Round(_total, 2);
                teTotal.Value = _total;
                if (_cinco > 0) che5Millar.Checked = true;
                if (_dos > 0) che2Millar.Checked = true;
                seEstimacion.Value = dEstimacion;
                seAmortizacion.Value = dAmortizacion;

                // Existing payments are copied through AsignaPago and numbered in sequence.
                if (remisionXpo.Pagos != null)
                {
                    foreach (PagoXpo p in remisionXpo.Pagos.Cast<PagoXpo>().ToList())
                    {
                        var pvAux = new PagoAuxPagVen(false);
                        pvAux.AsignaPago(p);
                        pvAux.NumeroPago = consecutivo++;
                        _listaPagosAuxPre.Add(pvAux);
                    }
                }
                // A remisión with no payment collection but a positive saldo gets one synthesized
                // payment for the amount already paid, Total minus Saldo. It is typed "No
                // Identificado" with TTipoPago 7. For a total of 1,000 and a saldo of 400, the
                // payment is 600.
                if (remisionXpo.Pagos == null && remisionXpo.Saldo > 0)
                {
                    var pvAux = new PagoAuxPagVen(false)
                    {
                        Sucursal = remisionXpo.Sucursal != null ? remisionXpo.Sucursal.Nombre : "",
                        Usuario = remisionXpo.Usuario != null ? remisionXpo.Usuario.NombreCompleto : "",
                        IdSucursal = remisionXpo.Sucursal != null ? remisionXpo.Sucursal.IdSucursal : 0,
                        IdUsuario = remisionXpo.Usuario != null ? remisionXpo.Usuario.IdPersona : 0,
                        Fecha = remisionXpo.FechaExpedicion,
                        Monto = remisionXpo.Total - remisionXpo.Saldo,
                        TipoPago = "No Identificado",
                        Referencia = "",
                        TipoCambio = 0,
                        TTipoPago = 7,
                        NumeroPago = consecutivo++
                    };
                    _listaPagosAuxPre.Add(pvAux);
                }
            }

            // Binds the grid to the grouped lines, so the grid shows the same objects that
            // RealizarCuentas modifies.
            gridProductos.DataSource = _listaPvAux;
            gvProductos.RefreshData();

            lbMoneda.Text = "MONEDA: " + EmpresaSingleton.Configuracion.Moneda;
            lbMoneda.ToolTip = "TIPO DE MONEDA PARA ESTA VENTA/FACTURA/PEDIDO/COTIZACIÓN";

            _realizandoCuentas = false;

            // Looks up the hospedaje tax by name through the shared session, after the totals are
            // in place, and keeps the result in _ishXpo.
            _ishXpo = new ImpuestoManagementXpo(_session).ToSelectByNameXpo("Hospedaje", _session);
        }

        /// <summary>
        /// Método que calcula los totales
        /// </summary>
        private void RealizarCuentas()
        {
            // Rebuilds every total from scratch out of the grouped lines, so repeated calls with
            // the same inputs give the same result.
            _realizandoCuentas = true;
            _total = 0;
            _subtotal = 0;
            _iva = 0;
            _descuento = 0;
            _hospedaje = 0;
            _dos = 0;
            _cinco = 0;
            _retIsr = 0;
            _retIva = 0;
            _dTotalIeps = 0;
            foreach (var pv in _listaPvAux)
            {
                bool dosDecimales = TieneDosDecimales(pv.PrecioUnitario);
                // Importe is always recomputed as price × quantity, rounded to cents. The importe
                // carried over from the remisiones is replaced.
                pv.Importe = decimal.Round(pv.PrecioUnitario * pv.TotalProductos, 2);
                _subtotal += pv.Importe;
                decimal importeDescuento = 0;
                decimal totalDescuento = 0;
                decimal descuentoPU = 0;
                // Descuento and TasaDescuentoGral are fractions multiplied directly, unlike tax
                // rates, which are divided by 100. With price 10.50, 3 units and Descuento 0.10:
                // importe is 31.50, the unit discount is 1.05 and the line discount is 3.15.
                if (pv.Descuento > 0)
                {
                    importeDescuento = dosDecimales ? decimal.Round(decimal.Round(pv.PrecioUnitario * pv.Descuento, 2) * pv.TotalProductos, 2) : decimal.Round(pv.Importe * pv.Descuento, 2);
                    descuentoPU = decimal.Round(pv.PrecioUnitario * pv.Descuento, 2);
                }

                decimal totalDescuentoGral = 0;
                if (pv.TasaDescuentoGral > 0)
                {
                    totalDescuento = dosDecimales ? decimal.Round(decimal.Round(pv.PrecioUnitario * pv.TasaDescuentoGral, 2) * pv.TotalProductos, 2) : decimal.Round(pv.Importe * pv.TasaDescuentoGral, 2);
                    totalDescuentoGral = decimal.Round(pv.PrecioUnitario * pv.TasaDescuentoGral, 2);
                }

                // dd is the combined discount per unit, and dt is the combined discount for the
                // whole line. Only dt is added to the form discount.
                var dd = descuentoPU + totalDescuentoGral;
                var dt = importeDescuento + totalDescuento;
                _descuento += dt;

                // Continuing the example with TasaIva 16 and a price that passes
                // TieneDosDecimales: round((10.50 − 1.05) × 0.16) = 1.51 per unit, and 1.51 × 3 =
                // 4.53. Discount-exempt lines are taxed on the full price.
                pv.IVA = dosDecimales
                    ? decimal.Round(decimal.Round((pv.PrecioUnitario - (pv.IsDescuentoExento ? 0 : dd)) * (pv.TasaIva / 100), 2) * pv.TotalProductos, 2)
                    : decimal.Round((pv.Importe - (pv.IsDescuentoExento ? 0 : dt)) * (pv.TasaIva / 100), 2);
                _iva += pv.IVA;
                pv.IEPS = dosDecimales
                    ? decimal.Round(decimal.Round((pv.PrecioUnitario - (pv.IsDescuentoExento ? 0 : dd)) * (pv.TasaIEPS / 100), 2) * pv.TotalProductos, 2)
                    : decimal.Round((pv.Importe - (pv.IsDescuentoExento ? 0 : dt)) * (pv.TasaIEPS / 100), 2);
                _dTotalIeps += pv.IEPS;
                // Retained IVA is computed only for the third entry of cbeTipo. It uses the
                // form-wide _dTasaRetIva rather than each line's own rate, and it is zero whenever
                // the constructor's IVA rate is zero or less. In every other mode, lines keep
                // their previous TotalIvaRet and nothing is added to _retIva.
                if (cbeTipo.SelectedIndex == 2)
                {
                    pv.TotalIvaRet = dosDecimales
                        ? decimal.Round((_tasaIva <= 0 ? 0 : decimal.Round((pv.PrecioUnitario - (pv.IsDescuentoExento ? 0 : dd)) * (_dTasaRetIva / 100), 2)) * pv.TotalProductos, 2)
                        : decimal.Round(_tasaIva <= 0 ? 0 : (pv.Importe - (pv.IsDescuentoExento ? 0 : dt)) * (_dTasaRetIva / 100), 2);
                    _retIva += pv.TotalIvaRet;
                }
                // Utilidad is the discounted sale minus the purchase cost for all units. It is
                // computed per unit or on the whole line, depending on TieneDosDecimales.
                pv.Utilidad = dosDecimales
                    ? decimal.Round(decimal.Round(pv.PrecioUnitario - dd - pv.PrecioCompra, 2) * pv.TotalProductos, 2)
                    : decimal.Round(pv.Importe - dt - pv.PrecioCompra * pv.TotalProductos, 2);
                // Lodging tax accumulates only for lines flagged AplicaIsh. It is taken on the
                // discounted amount, and the discount is applied even when the line is
                // discount-exempt.
                if (pv.AplicaIsh)
                    _hospedaje += dosDecimales
                        ? decimal.Round(decimal.Round((pv.PrecioUnitario - dd) * (_porcentajeHospedaje / 100), 2) * pv.TotalProductos, 2)
                        : decimal.Round((pv.Importe - dt) * (_porcentajeHospedaje / 100), 2);
            }

            _dTotalIeps = decimal.Round(_dTotalIeps, 2);
            seIeps.Value = _dTotalIeps;
            _subtotal = decimal.Round(_subtotal, 2);
            seSubtotal.Value = _subtotal;
            _iva = decimal.Round(_iva, 2);
            seIva.Value = _iva;

            // Retained ISR applies to the subtotal before discounts when the second or fourth
            // cbeTipo entry is selected. Other entries leave it at zero.
            if (cbeTipo.SelectedIndex == 1)
            {
                _retIsr = _subtotal * _porcentajeIsr / 100;
            }
            if (cbeTipo.SelectedIndex == 3)
            {
                _retIsr = _subtotal * _porcentajeIsr / 100;
            }
            _retIsr = decimal.Round(_retIsr, 2);
            seRetIsr.Value = _retIsr;
            _retIva = decimal.Round(_retIva, 2);
            seRetIva.Value = _retIva;
            // Per-thousand amounts use the estimación spin edit, not the line amounts. An
            // estimación of 50,000 at a rate of 5 gives 250.00.
            if (che2Millar.Checked)
            {
                _dos = seEstimacion.Value * _porcentaje2Millar / 1000;
                _dos = decimal.Round(_dos, 2);
            }
            if (che5Millar.Checked)
            {
                _cinco = seEstimacion.Value * _porcentaje5Millar / 1000;
                _cinco = decimal.Round(_cinco, 2);
            }
            // The total is subtotal plus IVA, lodging and IEPS, minus the discount, both
            // per-thousand amounts and both retentions. A subtotal of 100, a discount of 10, IVA
            // of 14.40 and retained ISR of 10 give 94.40.
            _total = _subtotal + _iva + _hospedaje + _dTotalIeps - _descuento - _dos - _cinco - _retIsr - _retIva;
            _total = decimal.Round(_total, 2);
            teTotal.Value = _total;
            _realizandoCuentas = false;
            // Invoke runs the grid refresh on the thread that owns the grid's handle and waits for
            // it to finish.
            gridProductos.Invoke(new Action(() =>
            {
                gvProductos.RefreshData();
            }));
        }

        /// <summary>
        /// Evento KeyDown del Textbox del cliente , busqueda instantánea al apretar en el control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TeClienteKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a search, and the typed text is treated as an RFC.
            if (e.KeyCode != Keys.Return) return;
            string rfc = teCliente.Text.Trim();
            if (rfc.Equals(string.Empty))
            {
                XtraMessageBox.Show("Debe escribir el rfc del cliente a buscar.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var pXpo = new ClienteManagementXpo(_session).ToSelectByRfcXpo(rfc, _session);
            if (pXpo == null)
            {
                XtraMessageBox.Show("Cliente no encontrado.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // When no customer is found, the warning is shown, the previous selection is
                // dropped and the address, e-mail and phone fields are cleared. The typed RFC
                // stays in the box.
                LimpiarDatosCliente();
                return;
            }
            _clienteXpoSel = pXpo;
            teCliente.Text = _clienteXpoSel.ToString();
            teDir.Text = _clienteXpoSel.Direccion != null ? _clienteXpoSel.Direccion.ToString() : "";
            teCorreo.Text = _clienteXpoSel.CorreoElectronico;
            // Phones are joined with ", " using each phone's ToString, which matches the list
            // built on load.
            teTels.Text = _clienteXpoSel.Telefonos != null ? string.Join(", ", _clienteXpoSel.Telefonos.Cast<TelefonoXpo>()) : "";
            teCliente.Focus();
            teCliente.SelectAll();
        }

        /// <summary>
        /// Clears the displayed customer details and the selection but leaves teCliente's text.
        /// Focus then returns to that box with its text selected.
        /// </summary>
        private void LimpiarDatosCliente()
        {
            teDir.Text = string.Empty;
            teCorreo.Text = string.Empty;
            teTels.Text = string.Empty;
            _clienteXpoSel = null;
            teCliente.Focus();
            teCliente.SelectAll();
        }

        /// <summary>
        /// Evento Click del boton buscar cliente , busqueda con una ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SbBuscarClienteClick(object sender, EventArgs e)
        {
            // The search dialog is modal and shares this form's session. Its selected customer is
            // read after it closes.
            var f = new FBuscarCliente(_session);
            f.ShowDialog();
            // Closing the dialog without a choice keeps the current customer and only refocuses
            // the text box.
            if (f.ClienteXpoSel == null)
            {
                teCliente.Focus();
                teCliente.SelectAll();
                return;
            }
            LimpiarDatosCliente();
            _clienteXpoSel = f.ClienteXpoSel;
            teCliente.Text = _clienteXpoSel.ToString();
            // Unlike the other two ways of filling the customer fields, this one shows the
            // company's address from EmpresaSingleton when the customer has no address, instead of
            // leaving the field empty.
            teDir.Text = _clienteXpoSel.Direccion != null ? _clienteXpoSel.Direccion.ToString() : EmpresaSingleton.GetInstance(_session).Direccion.ToString();
            teCorreo.Text = _clienteXpoSel.CorreoElectronico;
            if (_clienteXpoSel.Telefonos != null)
                foreach (TelefonoXpo telefonoxpo in _clienteXpoSel.Telefonos.Cast<TelefonoXpo>().ToList())
                {
                    if (teTels.Text.Trim().Equals(String.Empty)) teTels.Text = telefonoxpo.ToString();
                    else teTels.Text += (", " + telefonoxpo);
                }
            teCliente.Focus();
            teCliente.SelectAll();
        }
    }
}
