/*
 * Recomputes a receipt's amounts from applied perceptions and deductions and a product basket, and
 * shows them in the form's editors. The decimal properties wrap backing fields that
 * ReajustarCuentas first zeroes by reflection and then refills in order: payroll sums price the
 * basket lines, the basket loop builds gross and discounts, and the payroll list supplies the
 * final ISR, other deductions, subtotal and total. These are rounded and written to the editors on
 * the UI thread. The constructor opens a database session when the form is not in point-of-sale
 * mode, and the loaders fill the product and payment-method editors.
 */
using System;
using System.Linq;

namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina {
    public partial class TPVTelvovia : DevExpress.XtraEditors.XtraForm, eEmpresaPyMEPerformance.utilsStandalone.IStandalone, NominaKernel.ITPN<pymeClient.DortaVan.Envios> {
        private eEmpresaPyME.entities.XpoDB.FeCfdiXpo NominaImprimir { get; set; }
        public eEmpresaPyME.entities.XpoDB.RemisionXpo RemisionToFactura {
            get { return _remisionToFactura; }
            set { _remisionToFactura = value; }
        }


        /// <summary>
        /// Sum of line importes before any discount, accumulated in ReajustarCuentas; it is zeroed
        /// with the other settable decimals at the start of each recalculation.
        /// </summary>
        public decimal ImporteTotalBruto { get; set; }
        public decimal Total {
            get => total;
            set => total = value;
        }

        public decimal Subtotal {
            get => subtotal;
            set => subtotal = value;
        }

        public decimal Iva {
            get => iva;
            set => iva = value;
        }

        public decimal Ish {
            get => ish;
            set => ish = value;
        }

        public decimal DescuentoPorProducto {
            get => descuentoPorProducto;
            set => descuentoPorProducto = value;
        }

        public decimal DescuentoGeneral {
            get => descuentoGeneral;
            set => descuentoGeneral = value;
        }

        public decimal Isr {
            get => isr;
            set => isr = value;
        }

        public decimal RetIva {
            get => retIva;
            set => retIva = value;
        }

        public decimal ValorImpuestoHospedaje {
            get => valorImpuestoHospedaje;
            set => valorImpuestoHospedaje = value;
        }

        public decimal RetencionCincoMillar {
            get => retencionCincoMillar;
            set => retencionCincoMillar = value;
        }

        public decimal RetencionDosMillar {
            get => retencionDosMillar;
            set => retencionDosMillar = value;
        }

        public decimal MontoAmortizacion {
            get { return montoAmortizacion; }
            set { montoAmortizacion = value; }
        }

        public decimal PorcentajeAmortizacion {
            get { return porcentajeAmortizacion; }
            set { porcentajeAmortizacion = value; }
        }

        /// <summary>
        /// Percentage read live from the spin editor; having no setter, it is not touched by the
        /// reflective reset in ReajustarCuentas.
        /// </summary>
        public decimal TasaDescuentoGeneral {
            get {
                return spinDesGeneral.Value;
            }
        }

        public decimal CantidadAmortizacion {
            get { return cantidadAmortizacion; }
            set { cantidadAmortizacion = value; }
        }

        /// <summary>
        /// Zeroed by the reset like the other settable decimals, then refilled from DetectaTasaIVA.
        /// </summary>
        public decimal TasaIVA {
            get {
                return tasaIVA;
            }
            set {
                tasaIVA = value;
                }
        }

        public decimal Cambio {
            get { return cambio; }
            set { cambio = value; }
        }

        /// <summary>
        /// The recalculation fills the backing field straight from txtPago, bypassing this setter.
        /// </summary>
        public decimal Pago {
            get {
                return pago;
            }
            set {
                pago = value;
            }
        }

        /// <summary>
        /// Sum of importes of deductions whose TipoPercepcionDeduccion is not 2; deductions of type
        /// 2 feed Isr instead.
        /// </summary>
        public decimal DescNomina {
            get {
                return descNomina;
            }
            set {
                descNomina = value;
            }
        }


        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Basket lines; ReajustarCuentas rewrites their quantity, unit price and importe from the
        /// payroll sums before totalling them.
        /// </summary>
        private System.Collections.Generic.List<eEmpresaPyME.utils.Auxiliares.ProductovendidoAux> cestaProductos = new System.Collections.Generic.List<eEmpresaPyME.utils.Auxiliares.ProductovendidoAux>();
        private System.Diagnostics.Stopwatch watch = null;
        #region Campos Cuenta
        /// <summary>
        /// Hidden from the debugger's variable windows, so only the matching public properties show
        /// there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]private decimal total = default(decimal);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]private decimal subtotal = default(decimal);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]private decimal iva = default(decimal);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]private decimal ish = default(decimal);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]private decimal descuentoPorProducto = default(decimal);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]private decimal descuentoGeneral = default(decimal);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]private decimal isr = default(decimal);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]private decimal retIva = default(decimal);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]private decimal valorImpuestoHospedaje = default(decimal);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]private decimal retencionCincoMillar = default(decimal);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]private decimal retencionDosMillar = default(decimal);
        #endregion
        private decimal montoAmortizacion = default(decimal);
        private decimal porcentajeAmortizacion = default(decimal);
        private decimal cambio = default(decimal);
        private decimal cantidadAmortizacion = default(decimal);

        private bool _isTpv = false;

        /// <summary>
        /// Perceptions and deductions that ReajustarCuentas sums by gravado and exento parts and
        /// takes ISR and other deductions from; a null list skips the payroll pricing and leaves
        /// those values at zero.
        /// </summary>
        private System.Collections.Generic.List<NominaKernel.entities.orm.EmpleadoPercepcionDeduccionAplicada> _listaPerDecAplicada = new System.Collections.Generic.List<NominaKernel.entities.orm.EmpleadoPercepcionDeduccionAplicada>();

        /// <summary>
        /// InitializeComponent runs first so the editors exist; when isTPV is false a new explicit
        /// unit of work is opened from the company configuration unless the current one is already
        /// connected.
        /// </summary>
        public TPVTelvovia(bool isTPV) {
            _isTpv = isTPV;
            InitializeComponent();
            if (!isTPV) {
                if (_session == null || !_session.IsConnected) _session = eEmpresaPyME.utils.Config.ConectarNuevoExplicito(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
            }
        }

        public DevExpress.Xpo.ExplicitUnitOfWork Session {
            get { return _session; }
            set { _session = value; }
        }

        protected void cargaClientes() {
            if (_isTpv) { }
        }

        protected void cargaAlmacenes() {
            // Selects items that are not deleted, have TipoItem 2 and carry a tax whose percentage
            // is exactly zero, materialized into a list before reaching the combo.
            var listaServiciosTasa0 = new DevExpress.Xpo.XPCollection<eEmpresaPyME.entities.XpoDB.ItemXpo>(_session,
                DevExpress.Xpo.XPQueryExtensions.Query<eEmpresaPyME.entities.XpoDB.ItemXpo>(_session).TransformExpression(
                    item => !item.IsEliminado && item.TipoItem == 2 && item.Impuesto != null && item.Impuesto.Porcentaje == 0.00m)).ToList();

            // Invoke runs the add on the combo's UI thread, so this loader can be called from a
            // worker thread.
            comboProductos.Invoke(new Action(() => {
                comboProductos.Properties.Items.AddRange(listaServiciosTasa0);
            }));

            // If reading the server date throws anything, the local clock is used instead.
            try {
                _fechaServidorTorriVia = NominaKernel.utils.MysqlFun.GetFechaFromEempresa();
            } catch {
                _fechaServidorTorriVia = DateTime.Now;
            }
        }

        private void cargaTipoVenta() {  }

        /// <summary>
        /// Replaces the items with the default payment methods and checks the first one, so at
        /// least one method is selected after loading.
        /// </summary>
        public void cargaMetodosDePago() {
            comboMetodoPago.Properties.Items.Clear();
            comboMetodoPago.Properties.DataSource = pymeClient.BussinessObjects.ObjMetodoDePago.CargaMetodosDePagoDefault();
            comboMetodoPago.Properties.GetItems();
            comboMetodoPago.Properties.Items[0].CheckState = System.Windows.Forms.CheckState.Checked;
        }

        public void cargaFormasDePago() { }

        /// <summary>
        /// Event-handler signature so controls can trigger a full recalculation.
        /// </summary>
        private void ReajustarCuentas(object sender, EventArgs e) { ReajustarCuentas(); }

        private void ReajustarCuentas() {
            // Zeroes every public decimal property with both get and set, found by reflection on
            // the runtime type, so each pass starts from zero; anything meant to survive a
            // recalculation must be restored after this line.
            foreach (var f in GetType().GetProperties()) { if (f.CanRead && f.CanWrite)  if (f.PropertyType == typeof(decimal)) f.SetValue(this,0.0m, null); }

            // Must follow the reset, which has just zeroed TasaIVA.
            tasaIVA = DetectaTasaIVA();
            // A retention is only taken when its menu item is checked; the dollar sign is
            // stripped, and text that does not parse leaves zero because TryParse writes zero on
            // failure.
            var retencion = 0.0m;
            if (!string.IsNullOrEmpty(txtRetCincoMillar.Text) && ret5MToolStripMenuItem.Checked)
                decimal.TryParse(txtRetCincoMillar.Text.Trim().Replace("$", ""), out retencion);
            RetencionCincoMillar = retencion;

            var retencionD = 0.0m;
            if (!string.IsNullOrEmpty(txtRetDosMillar.Text) && ret2MToolStripMenuItem.Checked)
                decimal.TryParse(txtRetDosMillar.Text.Trim().Replace("$", ""), out retencionD);
            RetencionDosMillar = retencionD;
            decimal totalProductoInCesta = 0;
            if (_listaPerDecAplicada != null) {
                var totalGravadoPercepciones = 0.0m;
                var totalExentoPercepciones = 0.0m;
                totalGravadoPercepciones = 0.0m;
                totalExentoPercepciones = 0.0m;
                var totalGravadoDeducciones = 0.0m;
                var totalExentoDeducciones = 0.0m;
                // Null entries are skipped; perceptions and deductions are summed separately into
                // their ISR-gravado and exento parts.
                foreach (var per in _listaPerDecAplicada) {
                    if (per != null) {
                        if (per.IsPercepcion) {
                            totalGravadoPercepciones += per.ImporteGravadoIsr; totalExentoPercepciones += per.ImporteExcentoIsr;
                        } else {
                            totalGravadoDeducciones += per.ImporteGravadoIsr; totalExentoDeducciones += per.ImporteExcentoIsr;
                        }
                    }
                }
                // All deductions, gravado plus exento, are added to the general discount shown in
                // the discount box.
                if (totalExentoDeducciones > 0 || totalGravadoDeducciones > 0) {
                    DescuentoGeneral += ((totalGravadoDeducciones + totalExentoDeducciones));
                }
                // The base salary shown is gravado plus exento perceptions.
                txtSalarioBaseConAport.Text = (totalGravadoPercepciones + totalExentoPercepciones).ToString(6m);
                txtTotalGravadoPercepciones.Text = totalGravadoPercepciones.ToString(6m);
                txtTotalExentoPercepciones.Text = totalExentoPercepciones.ToString(6m);
                txtTotalGravadoDeducciones.Text = totalGravadoDeducciones.ToString(6m);
                txtTotalExentoDeducciones.Text = totalExentoDeducciones.ToString(6m);
                // Each basket line becomes a single unit; the first is priced at all perceptions
                // combined and the rest at zero, so the payroll amount enters the loop below once
                // as ordinary line importe.
                cestaProductos.ForEach(e => e.TotalProductos = 1);
                // On an empty basket the lambda never runs, so cestaProductos[0] is never read.
                cestaProductos.ForEach(e => e.PrecioUnitario = (ReferenceEquals(e, cestaProductos[0]) ? (totalGravadoPercepciones + totalExentoPercepciones) : 0.0m));
                cestaProductos.ForEach(e => e.Importe = (e.TotalProductos * e.PrecioUnitario));
            }

            // Builds gross and discounts line by line; with importe 1000, line discount 10 and
            // general rate 5, the product discount is 100 and the general discount is 5% of 900,
            // that is 45.
            foreach (var cp in cestaProductos) {
                totalProductoInCesta += cp.TotalProductos;
                decimal valorDescuentoPorProducto;
                valorDescuentoPorProducto = 0.0m;
                decimal totalImporte;
                totalImporte = 0.0m;
                decimal totalImporteProducto = cp.Importe;

                if (checkDesProducto.Checked) {
                    valorDescuentoPorProducto = totalImporteProducto * (cp.Descuento / 100m);
                    DescuentoPorProducto += valorDescuentoPorProducto;
                }
                if (checkDesGeneral.Checked) {
                    DescuentoGeneral += ((totalImporteProducto - valorDescuentoPorProducto) * (TasaDescuentoGeneral / 100m));
                    totalImporte += ((totalImporteProducto - valorDescuentoPorProducto) * (TasaDescuentoGeneral / 100m));
                }
                totalImporte += valorDescuentoPorProducto;

                // Gross takes the line importe before any discount.
                ImporteTotalBruto += totalImporteProducto;
            }
            // Subtotal is zero after the reset, so this is gross minus both discounts; it is
            // replaced by the gross amount further down.
            Subtotal = Subtotal  + ImporteTotalBruto - (DescuentoGeneral + DescuentoPorProducto);

            // With ISR retention checked, Isr is the configured percentage of Subtotal, or zero
            // without a positive percentage; RetIva is two thirds of Iva, so an Iva of 30 gives
            // 20.
            if (retIVAEISRToolStripMenuItem.Checked) {
                if (impuestoRetencionISR != null && impuestoRetencionISR.Porcentaje > 0m) Isr = Subtotal * (impuestoRetencionISR.Porcentaje / 100.0m);
                else Isr = Subtotal * 0;
                RetIva = Iva / 3 * 2;
            }
            if (soloRetIVAToolStripMenuItem.Checked) RetIva = Iva / 3 * 2;
            if (retISRToolStripMenuItem.Checked) {
                if (impuestoRetencionISR != null && impuestoRetencionISR.Porcentaje > 0m) Isr = Subtotal * (impuestoRetencionISR.Porcentaje / 100.0m);
                else Isr = Subtotal * 0;
            }

            // The amortization percentage is taken of gross only when gross is positive, so zero
            // gross leaves it at zero; 250 over a gross of 1000 gives 25.
            decimal.TryParse(txtAmortizacion.Text.Trim().Replace("$", ""), out cantidadAmortizacion);
            if (ImporteTotalBruto > 0) porcentajeAmortizacion = (cantidadAmortizacion * 100) / ImporteTotalBruto;
            Total = Subtotal + Iva + Ish - (RetIva + Isr + RetencionDosMillar + RetencionCincoMillar) ;
            
            // The final Isr is the importe of the first deduction with TipoPercepcionDeduccion 2,
            // replacing any figure from the retention menus; without such a deduction it is zero.
            if (_listaPerDecAplicada != null && _listaPerDecAplicada.Count > 0 && _listaPerDecAplicada.Find(x => !x.IsPercepcion && x.TipoPercepcionDeduccion == 2) != null)
                Isr = _listaPerDecAplicada.Find(x => !x.IsPercepcion && x.TipoPercepcionDeduccion == 2).Importe;
            else
                Isr = 0.0m;
            descNomina = _listaPerDecAplicada != null ? _listaPerDecAplicada.FindAll(dec => (!dec.IsPercepcion && dec.TipoPercepcionDeduccion != 2)).Sum(x1 => x1.Importe) : 0.0m;
            // Subtotal and Total end up based on gross alone: perceptions of 10000, a type-2
            // deduction of 1200 and other deductions of 800 give a subtotal of 10000 and a total
            // of 8000.
            this.Subtotal = ImporteTotalBruto;
            this.Total = ImporteTotalBruto - descNomina - Isr;
            
            #region Redondeo
            // Each value is formatted with the configured precision, rounding and truncation
            // settings and parsed back, so the later change calculation and display use the
            // rounded amounts.
            Isr = decimal.Parse(Isr.ToString(eEmpresaPyME.utils.Config.PrecisionDecimales, eEmpresaPyME.utils.Config.RedondeoDecimales, eEmpresaPyME.utils.Config.TruncarDecimales));
            descNomina = decimal.Parse(descNomina.ToString(eEmpresaPyME.utils.Config.PrecisionDecimales, eEmpresaPyME.utils.Config.RedondeoDecimales, eEmpresaPyME.utils.Config.TruncarDecimales));
            Subtotal = decimal.Parse(Subtotal.ToString(eEmpresaPyME.utils.Config.PrecisionDecimales, eEmpresaPyME.utils.Config.RedondeoDecimales, eEmpresaPyME.utils.Config.TruncarDecimales));
            Total = decimal.Parse(Total.ToString(eEmpresaPyME.utils.Config.PrecisionDecimales, eEmpresaPyME.utils.Config.RedondeoDecimales, eEmpresaPyME.utils.Config.TruncarDecimales));
            RetIva = decimal.Parse(RetIva.ToString(eEmpresaPyME.utils.Config.PrecisionDecimales, eEmpresaPyME.utils.Config.RedondeoDecimales, eEmpresaPyME.utils.Config.TruncarDecimales));
            #endregion
            // Skipped until the form's window handle exists, since Invoke needs one.
            if (IsHandleCreated) {
                gridViewProductos.RefreshData();
                // Pago was zeroed by the reset, so an empty payment box leaves it at zero.
                txtPago.Invoke(new Action(() => {
                    if (!string.IsNullOrEmpty(txtPago.Text)) decimal.TryParse(txtPago.Text.Trim().Replace("$", ""), out pago);
                }));
                // Change is only set when the payment covers the total; otherwise it keeps the
                // zero from the reset. A payment of 9000 on a total of 8000 gives 1000.
                if (pago >= Total)
                    cambio = pago - Total;
                layoutAmortizacion.Text = "Amortizacion " + porcentajeAmortizacion.ToString(6m) + "%:";
                txtImporte.Invoke(new Action(() => { txtImporte.Text = ImporteTotalBruto.ToString(6m); }));
                txtDescuento.Invoke(new Action(() => { txtDescuento.Text = (DescuentoGeneral + DescuentoPorProducto).ToString(6m); }));
                txtSubtotal.Invoke(new Action(() => { txtSubtotal.Text = Subtotal.ToString(6m); }));
                txtIVA.Invoke(new Action(() => { txtIVA.Text = Iva.ToString(6m); }));
                txtISH.Invoke(new Action(() => { txtISH.Text = Ish.ToString(6m); }));

                /*Agregando retenciones*/
                txtRetIVA.Invoke(new Action(() => { txtRetIVA.Text = RetIva.ToString(6m); }));
                txtRetISR.Invoke(new Action(() => { txtRetISR.Text = Isr.ToString(6m); }));
                txtRetDosMillar.Invoke(new Action(() => { txtRetDosMillar.Text = RetencionDosMillar.ToString(6m); }));
                txtRetCincoMillar.Invoke(new Action(() => { txtRetCincoMillar.Text = RetencionCincoMillar.ToString(6m); }));
                
                txtTotal.Invoke(new Action(() => { txtTotal.Text = Total.ToString(6m); }));
                txtCambio.Invoke(new Action(() => { txtCambio.Text = cambio.ToString(6m); }));
                // The label receives the count of basket units summed in the loop.
                lblTimeOperation.Invoke(new Action(() => { lblTimeOperation.Text = totalProductoInCesta.ToString(6m); }));
                // For comprobante type index 1 the discount box is overwritten with the non-ISR
                // payroll deductions instead of the summed discounts.
                if (radioTipoComprobante.SelectedIndex == 1 && _listaPerDecAplicada != null) {
                    txtDescuento.Invoke(new Action(() => { txtDescuento.Text = descNomina.ToString(6m); }));
                }
                // The payment box is set to the total, so the next recalculation reads the total
                // back as the payment and change is zero unless the user edits it.
                txtPago.Invoke(new Action(() => { txtPago.Text = Total.ToString(6m); }));
            }
        }

        private eEmpresaPyME.entities.XpoDB.RemisionXpo RemisionFactory() {
            return null;
        }
    }
}
