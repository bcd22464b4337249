/*
 * Builds a cash register closing on a background worker for the logged-in user and active branch:
 * it fixes the period, loads payments, remissions, invoices, orders, account payments, cash
 * incomes, purchases and cash withdrawals, and groups payment amounts by method. Results go into
 * _corteCajaAux and, through Invoke, into the form's spin editors. The fields _session,
 * _ultimoCorte, _fechaDesde, _fechaActual and _corteCajaAux are shared with the rest of the form.
 * Sections run in a fixed order because later steps read earlier ones, and the final cash figure
 * is read back from editors filled by earlier steps.
 */
namespace eEmpresaPyME.forms.empresarial.cortecaja
{
    using System;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using eEmpresaPyME.entities.dao.essentials;
    using eEmpresaPyME.entities.XpoDB;
    using eEmpresaPyME.entities.dao.especial;
    using eEmpresaPyME.entities.orm.empresarial;
    using eEmpresaPyME.entities.dao.empresarial;
    using static eEmpresaPyME.utils.Auxiliares;
    using entities.dao.empresarial.facturacion;
    using eEmpresaPyME.entities.dao.empresarial.Bodega;
    using System.Linq;
    using System.ComponentModel;
    using eEmpresaPyME.utils;
    using DevExpress.XtraEditors;
    using pymeClientPerformance.utilsStandalone;
    using pymeClient.Bc.Facturacion;
    using pymeClient.entities.orm.empresarial.facturacion;
    using pymeClient.utils;
    using LandaNia.Cfdi.v33;

    public partial class FCorteCaja : XtraForm
    {
        #region Workers

        /// <summary>
        /// Background worker body that builds the cash register closing for the logged-in user and
        /// active branch. The period runs from the last closing, or the first login after it, to
        /// the database server's current time. Every UI update goes through Invoke because this
        /// runs off the UI thread. Each CancellationPending check returns early and leaves the
        /// totals built so far in place.
        /// </summary>
        private void WorkerActualizaDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A new CorteCajaAux is made on every run, so its counts and totals start from
                // their defaults; the spin editors are not cleared here, which matters for the
                // ones updated with += further down.
                _corteCajaAux =
                    new CorteCajaAux
                        {
                        };
                // Net amounts per payment method for three groups: account payments, sales and
                // credit orders. None is initialized; each is assigned exactly once in its section
                // before anything reads it.
                decimal pagoAbonosNoEspecificado;
                decimal pagoAbonosOtro;
                decimal pagoAbonosVale;
                decimal pagoAbonosTransferencia;
                decimal pagoAbonosCheque;
                decimal pagoAbonosTarjeta;
                decimal pagoAbonosEfectivo;
                decimal pagoXVentasNoEspecificado;
                decimal pagoXVentasOtro;
                decimal pagoXVentasVale;
                decimal pagoXVentasTransferencia;
                decimal pagoXVentasCheque;
                decimal pagoXVentasTarjeta;
                decimal pagoXVentasEfectivo;
                decimal pagoXCreditoNoEspecificado;
                decimal pagoXCreditoOtro;
                decimal pagoXCreditoValesDespensa;
                decimal pagoXCreditoTarjeta;
                decimal pagoXCreditoTransferencia;
                decimal pagoXCreditoCheque;
                decimal pagoXCreditoEfectivo;
                // Cancellation is polled between sections; a return at any check ends the worker
                // with _corteCajaAux and the editors holding whatever was set up to that point.
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                // Control.Invoke runs the delegate on the UI thread and waits for it to finish, so
                // the worker never touches controls directly and each screen update is done before
                // the next step starts.
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            pbCarga.Text = "Conectando...";
                        }));
                // The session is kept in _session across runs and only replaced when missing or
                // disconnected; every store built below uses it.
                if (_session == null || !_session.IsConnected)
                {
                    _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
                }
                var usuarioXpoLogueado = EmpresaSingleton.UsuarioXpoLogueado;
                // With no logged-in user the id becomes 0, and that 0 is passed to every query in
                // this run.
                var idUsurioLog = usuarioXpoLogueado == null ? 0 : usuarioXpoLogueado.IdPersona;
                var idSucursal = EmpresaSingleton.SucursalActiva.IdSucursal;
                var corteCajaManagement = new CorteCajaManagementXpo(_session);
                // When no last closing can be selected or created, nothing is loaded and the form
                // keeps its current values.
                _ultimoCorte = corteCajaManagement.ToSelectAndCreateUltimoCorte(_session, idUsurioLog, idSucursal);
                if (_ultimoCorte == null)
                {
                    return;
                }
                // The last closing's date is the default start of the period.
                _fechaDesde = _ultimoCorte.FechaCorte;
                var rLoginManagement = new RLoginManagementXpo(_session);
                // Looks up the user's first login at this branch after that date; the check below
                // only ever moves the start later, never earlier.
                var firstLogin = rLoginManagement.GetFirstLoginAfterCorte(_session, _fechaDesde, idUsurioLog, idSucursal);
                // If the user first logged in after the last closing, the period starts at that
                // login. Without such a login the period starts at the last closing.
                if (firstLogin != null && _fechaDesde < firstLogin.Fecha)
                {
                    _fechaDesde = firstLogin.Fecha;
                }
                // Taking "now" from the database server keeps the end of the period on the same
                // clock as the stored records.
                _fechaActual = MysqlFun.GetFechaFromMySql(_session);
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            // The title is rebuilt from an empty string on each run and carries
                            // bold tags around the user, branch and dates.
                            lbTitulo.Text = string.Empty;
                            lbTitulo.Text += "Corte de: <b>" + EmpresaSingleton.UsuarioXpoLogueado.NombreCompleto + "</b>" + Environment.NewLine;
                            lbTitulo.Text += "Sucursal: <b>" + EmpresaSingleton.SucursalActiva.Nombre + "</b>" + Environment.NewLine;
                            var asDesde = _fechaDesde.ToLongDateString() + " " + _fechaDesde.ToString("HH:mm");
                            var asActual = _fechaActual.ToLongDateString() + " " + _fechaActual.ToString("HH:mm");
                            lbTitulo.Text += "De: <b>" + asDesde + "</b>" + " A: <b>" + asActual + "</b>" + Environment.NewLine;
                            var sum = (_fechaActual - _fechaDesde);
                            // A zero or negative interval, for example a login recorded after the
                            // server's current time, is rejected. Clearing _ultimoCorte marks the
                            // closing as unusable. The return only leaves this lambda, so the
                            // worker keeps loading data.
                            if (sum.TotalSeconds < 1)
                            {
                                // Because this runs inside Invoke, the worker thread waits until
                                // the user closes this message box.
                                XtraMessageBox.Show(
                                    "El intervalo del corte de caja[" + sum.TotalSeconds + "] es invalido. Verifique los registros de entrada y salida de usuario para saber mas.",
                                    "Notificación",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                                _ultimoCorte = null;
                                return;
                            }
                            // These are TimeSpan components, not totals: for an interval of 26 h 5
                            // min 30 s, Days is 1, Hours 2, Minutes 5 and Seconds 30. totalMili
                            // holds the Seconds component.
                            var totalDias = sum.Days;
                            var totalHoras = sum.Hours;
                            var totalMin = sum.Minutes;
                            var totalMili = sum.Seconds;
                            lbTitulo.Text += "Tiempo transcurrido: <b>" + totalDias + " dia(s) con " + totalHoras + " hr(s) " + totalMin + " min(s) " + totalMili + " sec(s)</b>";
                        }));
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            pbCarga.Text = "Cargando pagos ...";
                        }));
                var pagoManagement = new PagoManagementXpo(_session);
                // One query returns every payment in the period; it is then split by PagoA into
                // sales, credit orders, CFDI payments and account payments. Each amount is counted
                // net of change, Monto - Cambio: a 500 payment with 120 change adds 380. For sales
                // and credit orders the buckets come from ClaveSatMetodoPago; the "otros" filter
                // excludes the seven listed keys, so every non-empty key lands in exactly one
                // bucket, and an empty or null key goes to "no especificado".
                var pagos = pagoManagement.ToSelectAllForCorteByFechaUsuarioSuc(_fechaDesde, _fechaActual, idUsurioLog, idSucursal);
                //get Ventas
                var pagosVenta = pagos.FindAll(x => x.PagoA == (int)TipoPagoA.VENTA);
                //efectivo
                pagoXVentasEfectivo = pagosVenta.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("01")).Sum(x => x.Monto - x.Cambio);
                //cheque
                pagoXVentasCheque = pagosVenta.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("02")).Sum(x => x.Monto - x.Cambio);
                //tarjeta
                pagoXVentasTarjeta = pagosVenta.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago)
                    &&
                    (x.ClaveSatMetodoPago.Equals("04") ||
                     x.ClaveSatMetodoPago.Equals("28") || x.ClaveSatMetodoPago.Equals("29"))).Sum(
                         x => x.Monto - x.Cambio);
                //transferencia
                pagoXVentasTransferencia = pagosVenta.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("03")).Sum(
                        x => x.Monto - x.Cambio);
                //vales
                pagoXVentasVale = pagosVenta.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("08")).Sum(x => x.Monto - x.Cambio);
                //otros
                pagoXVentasOtro = pagosVenta.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago)
                         && !x.ClaveSatMetodoPago.Equals("01") && !x.ClaveSatMetodoPago.Equals("02") && !x.ClaveSatMetodoPago.Equals("04")
                         && !x.ClaveSatMetodoPago.Equals("28") && !x.ClaveSatMetodoPago.Equals("29") && !x.ClaveSatMetodoPago.Equals("03")
                         && !x.ClaveSatMetodoPago.Equals("08")).Sum(x => x.Monto - x.Cambio);
                //no especificado
                pagoXVentasNoEspecificado = pagosVenta.FindAll(x => string.IsNullOrEmpty(x.ClaveSatMetodoPago)).Sum(x => x.Monto - x.Cambio);
                //get Ventas credito
                var pagosVentaCredito = pagos.FindAll(x => x.PagoA == (int)TipoPagoA.PEDIDO);
                //efectivo
                pagoXCreditoEfectivo = pagosVentaCredito.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("01")).Sum(x => x.Monto - x.Cambio);
                //cheque
                pagoXCreditoCheque = pagosVentaCredito.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("02")).Sum(x => x.Monto - x.Cambio);
                //tarjeta
                pagoXCreditoTarjeta = pagosVentaCredito.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago)
                         &&
                         (x.ClaveSatMetodoPago.Equals("04") ||
                          x.ClaveSatMetodoPago.Equals("28") || x.ClaveSatMetodoPago.Equals("29"))).Sum(
                             x => x.Monto - x.Cambio);
                //transferencia
                pagoXCreditoTransferencia = pagosVentaCredito.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("03")).Sum(
                        x => x.Monto - x.Cambio);
                //vales
                pagoXCreditoValesDespensa = pagosVentaCredito.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("08")).Sum(x => x.Monto - x.Cambio);
                //otros
                pagoXCreditoOtro = pagosVentaCredito.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago)
                         && !x.ClaveSatMetodoPago.Equals("01") && !x.ClaveSatMetodoPago.Equals("02") && !x.ClaveSatMetodoPago.Equals("04")
                         && !x.ClaveSatMetodoPago.Equals("28") && !x.ClaveSatMetodoPago.Equals("29") && !x.ClaveSatMetodoPago.Equals("03")
                         && !x.ClaveSatMetodoPago.Equals("08")).Sum(x => x.Monto - x.Cambio);
                //no especificado
                pagoXCreditoNoEspecificado = pagosVentaCredito.FindAll(x => string.IsNullOrEmpty(x.ClaveSatMetodoPago)).Sum(x => x.Monto - x.Cambio);
                // First value of TotalPedidos: the net sum of all credit-order payments regardless
                // of method key.
                _corteCajaAux.TotalPedidos = pagosVentaCredito.Sum(x => x.Monto - x.Cambio);
                //get Facturacion
                var pagosFacturacion = pagos.FindAll(x => x.PagoA == (int)TipoPagoA.CFDI);
                //efectivo
                var pagoXFacturaEfectivo = pagosFacturacion.FindAll(x => x.TTipoPago == 1 || x.TTipoPago == 3).Sum(x => x.Monto - x.Cambio);
                //cheque
                var pagoXFacturaCheque = pagosFacturacion.FindAll(x => x.TTipoPago == 5).Sum(x => x.Monto - x.Cambio);
                //tarjeta
                var pagoXFacturaTarjeta = pagosFacturacion.FindAll(x => x.TTipoPago == 4).Sum(x => x.Monto - x.Cambio);
                // TTipoPago 41 is also counted as card, on top of 4.
                pagoXFacturaTarjeta += pagosFacturacion.FindAll(x => x.TTipoPago == 41).Sum(x => x.Monto - x.Cambio);
                //transferencia
                var pagoXFacturaTransferencia = pagosFacturacion.FindAll(x => x.TTipoPago == 7).Sum(x => x.Monto - x.Cambio);
                //otros
                var pagoXFacturaOtro = pagosFacturacion.FindAll(x => x.TTipoPago == 8).Sum(x => x.Monto - x.Cambio);
                //no especificado
                var pagoXFacturaNoEspecificado = pagosFacturacion.FindAll(x => x.TTipoPago == 0).Sum(x => x.Monto - x.Cambio);
                //vales
                var pagoXFacturaVale = pagosFacturacion.FindAll(x => x.TTipoPago == 6).Sum(x => x.Monto - x.Cambio);
                // CFDI payments are bucketed by TTipoPago instead of the method key. TotalFacturas
                // takes every CFDI payment, so a TTipoPago other than 0, 1, 3, 4, 41, 5, 6, 7 or 8
                // is counted here but in no method total.
                _corteCajaAux.TotalFacturas = pagosFacturacion.Sum(x => x.Monto - x.Cambio);
                // The credit sales total comes from a separate store query, not from the payment
                // list.
                var totalVentsCredito = corteCajaManagement.GetTotalVentasCredito(_session, _fechaDesde, _fechaActual, idUsurioLog, idSucursal);
                // Each method total joins three groups, sales plus credit orders plus CFDI
                // payments; for example 1000 + 200 + 300 in cash gives TotalMtEfectivo 1500.
                // Account payments are kept apart in the Abono fields set later.
                _corteCajaAux.TotalMtEfectivo = pagoXVentasEfectivo + pagoXCreditoEfectivo + pagoXFacturaEfectivo;
                _corteCajaAux.TotalVenCre = totalVentsCredito;
                _corteCajaAux.TotalMtTarjeta = pagoXVentasTarjeta + pagoXCreditoTarjeta + pagoXFacturaTarjeta;
                _corteCajaAux.TotalMtCheque = pagoXVentasCheque + pagoXCreditoCheque + pagoXFacturaCheque;
                _corteCajaAux.TotalMtVale = pagoXVentasVale + pagoXCreditoValesDespensa + pagoXFacturaVale;
                _corteCajaAux.TotalMtTransferencia = pagoXVentasTransferencia + pagoXCreditoTransferencia + pagoXFacturaTransferencia;
                _corteCajaAux.TotalMtOtro = pagoXVentasOtro + pagoXCreditoOtro + pagoXFacturaOtro;
                _corteCajaAux.TotalMtNoDefinido = pagoXVentasNoEspecificado + pagoXCreditoNoEspecificado + pagoXFacturaNoEspecificado;
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            spinVTPEfectivo.Value = _corteCajaAux.TotalMtEfectivo;
                            // The chained assignment gives both editors TotalVenCre, and
                            // spinVTPCredito is later subtracted when EfectivoCaja is computed.
                            spinVTPCredito.Value = spinFCCTotalVentasCredito.Value = _corteCajaAux.TotalVenCre;
                            spinVTPTarjeta.Value = _corteCajaAux.TotalMtTarjeta;
                            spinVTPTransferencia.Value = _corteCajaAux.TotalMtTransferencia;
                            spinVTPCheque.Value = _corteCajaAux.TotalMtCheque;
                            spinVTPVale.Value = _corteCajaAux.TotalMtVale;
                            // "Otro" on screen combines payments with an unlisted method key and
                            // payments with no method key. The two stay separate in _corteCajaAux.
                            spinVTPOtro.Value = _corteCajaAux.TotalMtOtro + _corteCajaAux.TotalMtNoDefinido;
                            // GetTotalVentas is computed inside _corteCajaAux. The same value
                            // seeds spinFCCTotalVentas, and the later CFDI payment complements add
                            // to that editor.
                            spinVTPTotal.Value = spinFCCTotalVentas.Value = _corteCajaAux.GetTotalVentas;
                        }));
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            pbCarga.Text = "Cargando ventas ...";
                        }));
                var remisionManagement = new global::entities.dao.empresarial.facturacion.RemisionManagementXpo(_session);
                var remisions = remisionManagement.ToSelectAllForCorte(_fechaDesde, _fechaActual, idUsurioLog, idSucursal, _session);
                // With no remissions list the worker stops here, so later sections such as
                // invoices, account payments and withdrawals keep their earlier values.
                if (remisions == null)
                {
                    return;
                }
                // Remissions are only counted, split by IsCredito; no amount is taken from them.
                _corteCajaAux.NoVentas = remisions.FindAll(x => !x.IsCredito).Count;
                _corteCajaAux.NoVentasCre = remisions.FindAll(x => x.IsCredito).Count;
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                //ACTUALIZO DECIMAL VALORES.
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            // Sets the same two editors again from _corteCajaAux; the payment
                            // complement loop below then adds to spinVTPEfectivo starting from
                            // this value.
                            spinVTPEfectivo.Value = _corteCajaAux.TotalMtEfectivo;
                            spinVTPCredito.Value = _corteCajaAux.TotalVenCre;
                        }));
                //Facturas
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            pbCarga.Text = "Cargando facturas ...";
                        }));
                // For Repeco no invoices are loaded and NoFacturas keeps its default.
                switch (EmpresaSingleton.Configuracion.TipoSoft)
                {
                    case (int)TipoSoftware.Repeco:
                        if (workerActualiza.CancellationPending)
                        {
                            return;
                        }
                        break;
                    case (int)TipoSoftware.Cbb:
                        // CBB invoices are only counted; their amounts are not added to any total.
                        var facturasCbb =
                            new FacturaImpresaManagementXpo(_session).ToSelectAllFacturaCbbForCorte(
                                idUsurioLog,
                                idSucursal,
                                _fechaDesde,
                                _fechaActual,
                                _session);
                        if (workerActualiza.CancellationPending)
                        {
                            return;
                        }
                        // The lambda touches no control; it only sets NoFacturas, and a null list
                        // leaves the count unchanged.
                        spinFCCTotalVentas.Invoke(
                            new Action(
                                () =>
                                {
                                    if (facturasCbb == null)
                                    {
                                        return;
                                    }
                                    // For these software types the invoice count is recorded.
                                    _corteCajaAux.NoFacturas = facturasCbb.Count;
                                }));
                        break;
                    case (int)TipoSoftware.Cfd:
                        // CFD invoices are handled like the CBB ones: counted, with no amounts
                        // added.
                        var facturasCfd =
                            new FacturaElectronicaManagementXpo(_session).ToSelectAllFacturaCfdForCorte(
                                idUsurioLog, idSucursal, _fechaDesde, _fechaActual, _session);
                        if (workerActualiza.CancellationPending)
                        {
                            return;
                        }
                        spinFCCTotalVentas.Invoke(
                            new Action(
                                () =>
                                {
                                    if (facturasCfd == null)
                                    {
                                        return;
                                    }
                                    _corteCajaAux.NoFacturas = facturasCfd.Count;
                                }));
                        break;
                    case (int)TipoSoftware.Cfdi:
                        var facturasCfdi = new FeCfdiManagementXpo(_session).ToSelectAllFacturaCfdiForCorte(idUsurioLog, idSucursal, _fechaDesde, _fechaActual, _session);
                        // The CFDI 3.3 invoices are only counted toward NoFacturas when the loop
                        // below skips them. Cancelled invoices, invoices that have payments
                        // recorded and invoices not flagged CuentaCorte add no amount; the rest
                        // add their Total to credit sales or to invoices.
                        if (facturasCfdi != null)
                        {
                            // NoFacturas counts every invoice returned, including those the loop
                            // then skips.
                            _corteCajaAux.NoFacturas = facturasCfdi.Count;
                            foreach (var factura in facturasCfdi)
                            {
                                if (factura.StatusComprobante == TypeStatusComprobante.CANCELADA)
                                {
                                    continue;
                                }
                                if (factura.Pagos != null && factura.Pagos.Count > 0)
                                {
                                    continue;
                                }
                                if (!factura.CuentaCorte)
                                {
                                    continue;
                                }
                                if (factura.IsCredito)
                                {
                                    // TotalVenCre grows here after spinVTPCredito and
                                    // spinFCCTotalVentasCredito were filled from it, and those
                                    // editors are not set again in this method.
                                    _corteCajaAux.TotalVenCre += factura.Total;
                                }
                                else
                                {
                                    // Counted non-credit invoices join TotalFacturas, which
                                    // already holds the CFDI payments summed earlier; no editor is
                                    // updated for these amounts.
                                    _corteCajaAux.TotalFacturas += factura.Total;
                                }
                            }
                        }
                        var cfdBc = new CfdBc();
                        // Payment-complement CFDIs issued under the company RFC in the period are
                        // added by their FormaDePago. Each one updates both the on-screen editor
                        // and the matching _corteCajaAux total so the two stay in step.
                        var cfds = cfdBc.ToSelectAllCfdsFromTypeParaCorte(idSucursal, idUsurioLog, EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper(), _fechaDesde, _fechaActual, CFDIType.Pagos, null);
                        if (cfds != null)
                        {
                            // Complements are counted as invoices too, so NoFacturas ends as the
                            // invoice count plus the complement count.
                            _corteCajaAux.NoFacturas += cfds.Count;
                            foreach (var cfd in cfds)
                            {
                                // A payment form that maps to no listed case falls to default and
                                // is counted as "other".
                                var formaDePago = EnumUtils<c_FormaPago>.FromXmlNameAttributte(cfd.FormaDePago);
                                // FromXmlNameAttributte maps the complement's FormaDePago text to
                                // a c_FormaPago value; the switch then picks one method editor and
                                // its matching total.
                                switch (formaDePago)
                                {
                                    /*EFECTIVO*/
                                    case c_FormaPago.Item01:
                                        // Each case first updates the editor on the UI thread,
                                        // then the matching _corteCajaAux field on the worker
                                        // thread.
                                        pbCarga.Invoke(
                                            new Action(
                                                () =>
                                                {
                                                    spinVTPEfectivo.Value += cfd.Total;
                                                }));
                                        _corteCajaAux.TotalMtEfectivo += cfd.Total;
                                        break;
                                    /*CHEQUE NOMINATIVO*/
                                    case c_FormaPago.Item02:
                                        pbCarga.Invoke(
                                            new Action(
                                                () =>
                                                {
                                                    spinVTPCheque.Value += cfd.Total;
                                                }));
                                        _corteCajaAux.TotalMtCheque += cfd.Total;
                                        break;
                                    /*TRANSFERENCIA ELECTRONICA DE FONDOS*/
                                    case c_FormaPago.Item03:
                                        pbCarga.Invoke(
                                            new Action(
                                                () =>
                                                {
                                                    spinVTPTransferencia.Value += cfd.Total;
                                                }));
                                        _corteCajaAux.TotalMtTransferencia += cfd.Total;
                                        break;
                                    /*CREDIT CARD, DEBIT CARD, SERVICE CARD */
                                    case c_FormaPago.Item04:
                                    case c_FormaPago.Item28:
                                    case c_FormaPago.Item29:
                                        // The three card forms share one bucket, the same keys
                                        // grouped as card for sales and credit-order payments.
                                        pbCarga.Invoke(
                                            new Action(
                                                () =>
                                                {
                                                    spinVTPTarjeta.Value += cfd.Total;
                                                }));
                                        _corteCajaAux.TotalMtTarjeta += cfd.Total;
                                        break;
                                    /*OTRAS FORMAS DE PAGO*/
                                    case c_FormaPago.Item05:
                                    case c_FormaPago.Item06:
                                    case c_FormaPago.Item12:
                                    case c_FormaPago.Item13:
                                    case c_FormaPago.Item14:
                                    case c_FormaPago.Item15:
                                    case c_FormaPago.Item17:
                                    case c_FormaPago.Item23:
                                    case c_FormaPago.Item24:
                                    case c_FormaPago.Item25:
                                    case c_FormaPago.Item26:
                                    case c_FormaPago.Item27:
                                    case c_FormaPago.Item30:
                                        // These listed forms and the default case do the same
                                        // thing, so a form missing from this list is still counted
                                        // as other.
                                        pbCarga.Invoke(
                                            new Action(
                                                () =>
                                                {
                                                    spinVTPOtro.Value += cfd.Total;
                                                }));
                                        _corteCajaAux.TotalMtOtro += cfd.Total;
                                        break;
                                    /*VALE DE DESPENSA Y BONOS DE DESPENSA*/
                                    case c_FormaPago.Item08:
                                        pbCarga.Invoke(
                                            new Action(
                                                () =>
                                                {
                                                    spinVTPVale.Value += cfd.Total;
                                                }));
                                        _corteCajaAux.TotalMtVale += cfd.Total;
                                        break;
                                    default:
                                        pbCarga.Invoke(
                                            new Action(
                                                () =>
                                                {
                                                    spinVTPOtro.Value += cfd.Total;
                                                }));
                                        _corteCajaAux.TotalMtOtro += cfd.Total;
                                        break;
                                }
                                // Every payment complement also raises the invoice total and both
                                // sales-total editors, whichever method it used.
                                _corteCajaAux.TotalFacturas += cfd.Total;
                                // spinFCCTotalVentas enters the EfectivoCaja formula at the end,
                                // so each complement raises the computed cash in the till by its
                                // total.
                                pbCarga.Invoke(
                                    new Action(
                                        () =>
                                        {
                                            spinFCCTotalVentas.Value += cfd.Total;
                                            spinVTPTotal.Value += cfd.Total;
                                        }));
                            }
                        }
                        break;
                    // Unknown software types only show a warning; the remaining sections still
                    // load.
                    default:
                        // The warning is shown from the worker thread without Invoke; once it is
                        // closed, the worker goes on to the next section.
                        XtraMessageBox.Show(
                            "Su archivo de configuración esta dañado, consulte al administrador.",
                            "Notificación",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        break;
                }
                //Pagos de pedidos
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            pbCarga.Text = "Cargando pagos de pedidos...";
                        }));
                // Only the number of orders is taken from this list. It is the one list here read
                // without a null check, so a null result would throw and end in the catch block.
                var pedidosCredito = new global::entities.dao.empresarial.facturacion.PedidoManagementXpo(_session).GetAllPedidosForCorte(idUsurioLog, idSucursal, _fechaDesde, _fechaActual, _session);
                _corteCajaAux.NoPedidos = pedidosCredito.Count;
                // This overwrites the TotalPedidos set from pagosVentaCredito earlier. The two
                // agree only if every credit-order payment falls into one of the seven method
                // buckets. A ClaveSatMetodoPago that is not empty but is made only of whitespace
                // falls into "otros", so it is still counted.
                _corteCajaAux.TotalPedidos = pagoXCreditoEfectivo + pagoXCreditoTarjeta + pagoXCreditoTransferencia + pagoXCreditoCheque + pagoXCreditoValesDespensa + pagoXCreditoOtro + pagoXCreditoNoEspecificado;
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            pbCarga.Text = "Cargando abonos...";
                        }));
                var abonoManagement = new AbonoManagementXpo(_session);
                // TotalAbonos sums Monto from the account payment records without subtracting
                // change; the method buckets below come from the payment list and subtract Cambio,
                // so the two totals are built from different sources.
                var abonos = abonoManagement.ToSelectAllAbonosForCorte(idUsurioLog, idSucursal, _fechaDesde, _fechaActual, _session);
                // With no account payments list, NoAbonos and TotalAbonos keep their earlier
                // values.
                if (abonos != null)
                {
                    _corteCajaAux.NoAbonos = abonos.Count;
                    _corteCajaAux.TotalAbonos = abonos.Sum(x => x.Monto);
                }
                var pagosAbono = pagos.FindAll(x => x.PagoA == (int)TipoPagoA.ABONO);
                // Unlike the other method buckets, cash account payments also match TTipoPago 1
                // when no SAT key is set.
                pagoAbonosEfectivo =
                    pagosAbono.FindAll(x => (!string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("01")) || (x.TTipoPago == 1 && string.IsNullOrEmpty(x.ClaveSatMetodoPago))).Sum(x => x.Monto - x.Cambio);
                //cheque
                pagoAbonosCheque = pagosAbono.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("02")).Sum(x => x.Monto - x.Cambio);
                pagoAbonosTarjeta = pagosAbono.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago)
                    &&
                    (x.ClaveSatMetodoPago.Equals("04") ||
                     x.ClaveSatMetodoPago.Equals("28") || x.ClaveSatMetodoPago.Equals("29"))).Sum(
                         x => x.Monto - x.Cambio);
                pagoAbonosTransferencia = pagosAbono.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("03")).Sum(x => x.Monto - x.Cambio);
                pagoAbonosVale = pagosAbono.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.ClaveSatMetodoPago.Equals("08")).Sum(x => x.Monto - x.Cambio);
                pagoAbonosOtro = pagosAbono.FindAll(
                    x => !string.IsNullOrEmpty(x.ClaveSatMetodoPago)
                         && !x.ClaveSatMetodoPago.Equals("01") && !x.ClaveSatMetodoPago.Equals("02") && !x.ClaveSatMetodoPago.Equals("04")
                         && !x.ClaveSatMetodoPago.Equals("28") && !x.ClaveSatMetodoPago.Equals("29") && !x.ClaveSatMetodoPago.Equals("03")
                         && !x.ClaveSatMetodoPago.Equals("08")).Sum(x => x.Monto - x.Cambio);
                // Excluding TTipoPago 1 keeps the buckets apart: a 250 payment with no key and
                // TTipoPago 1 counts only as cash, while one with TTipoPago 2 counts only here.
                pagoAbonosNoEspecificado = pagosAbono.FindAll(x => string.IsNullOrEmpty(x.ClaveSatMetodoPago) && x.TTipoPago != 1).Sum(x => x.Monto - x.Cambio);
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            spinEditATPEfectivo.Value = pagoAbonosEfectivo;
                            spinEditATPTarjeta.Value = pagoAbonosTarjeta;
                            spinEditATPTransferencia.Value = pagoAbonosTransferencia;
                            spinEditATPVale.Value = pagoAbonosVale;
                            spinEditATPCheque.Value = pagoAbonosCheque;
                            spinEditATPOtro.Value = pagoAbonosOtro + pagoAbonosNoEspecificado;
                            // The total is the sum of all seven buckets, so it equals the six
                            // editors above added together.
                            spinEditATPTotal.Value = pagoAbonosEfectivo + pagoAbonosTarjeta + pagoAbonosTransferencia + pagoAbonosVale + pagoAbonosCheque + pagoAbonosOtro + pagoAbonosNoEspecificado;
                        }));
                _corteCajaAux.TotalMtEfectivoAbono = pagoAbonosEfectivo;
                _corteCajaAux.TotalMtTarjetaAbono = pagoAbonosTarjeta;
                _corteCajaAux.TotalMtTransferenciaAbono = pagoAbonosTransferencia;
                _corteCajaAux.TotalMtChequeAbono = pagoAbonosCheque;
                _corteCajaAux.TotalMtValeAbono = pagoAbonosVale;
                // Stored apart from NoDefinido here, although the screen shows their sum in
                // spinEditATPOtro.
                _corteCajaAux.TotalMtOtroAbono = pagoAbonosOtro;
                _corteCajaAux.TotalMtNoDefinidoAbono = pagoAbonosNoEspecificado;
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            // spinFCCAbonos takes TotalAbonos from the account payment records,
                            // not spinEditATPTotal, and it is this editor that enters the
                            // EfectivoCaja formula.
                            spinFCCAbonos.Value = _corteCajaAux.TotalAbonos;
                        }));
                /** INGRESOS EFECTIVO **/
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            pbCarga.Text = "Cargando ingresos de efectivo...";
                        }));
                var ingresoEfectivoManagement = new IngresoEfectivoManagementXpo(_session);
                // With a null list, NoIngresosEfectivo and TotalIngresosEfectivo keep their
                // defaults.
                var ingresoEfectivos = ingresoEfectivoManagement.ToSelectAllIngresoEfecForCorte(idSucursal, idUsurioLog, _fechaDesde, _fechaActual);
                if (ingresoEfectivos != null)
                {
                    _corteCajaAux.NoIngresosEfectivo = ingresoEfectivos.Count;
                    _corteCajaAux.TotalIngresosEfectivo = ingresoEfectivos.Sum(x => x.Monto);
                }
                spinFCCIngresoEfectivo.Invoke(
                    new Action(
                        () =>
                        {
                            // Assigned even when the list was null, so the editor then shows the
                            // default total.
                            spinFCCIngresoEfectivo.Value = _corteCajaAux.TotalIngresosEfectivo;
                        }));
                /* COMPRAS */
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            pbCarga.Text = "Cargando compras...";
                        }));
                var compraManagement = new CompraManagementXpo(_session);
                var compras = compraManagement.ToSelectAllForCorte(_fechaDesde, _fechaActual, idSucursal, idUsurioLog, _session);
                if (compras != null)
                {
                    _corteCajaAux.NoCompras = compras.Count;
                    // Purchases are split by IsCredito: with 800 in cash purchases and 200 on
                    // credit, TotalComprasCont is 800, TotalComprasCre 200 and TotalCompras 1000.
                    // No editor is updated from these totals in this method.
                    _corteCajaAux.TotalComprasCont = compras.FindAll(x => !x.IsCredito).Sum(x => x.Total);
                    _corteCajaAux.TotalComprasCre = compras.FindAll(x => x.IsCredito).Sum(x => x.Total);
                    _corteCajaAux.TotalCompras = _corteCajaAux.TotalComprasCont + _corteCajaAux.TotalComprasCre;
                }
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            pbCarga.Text = "Cargando compras...";
                        }));
                var compraManagementV2 = new CompraManagementXpoV2(_session);
                // Purchases from the second purchase store are added to the first store's counts.
                // The total is recomputed so it stays the sum of cash and credit purchases.
                var comprasV2 = compraManagementV2.ToSelectAllForCorte(_fechaDesde, _fechaActual, idSucursal, idUsurioLog);
                if (comprasV2 != null)
                {
                    _corteCajaAux.NoCompras += comprasV2.Count;
                    _corteCajaAux.TotalComprasCont += comprasV2.FindAll(x => !x.IsCredito).Sum(x => x.Total);
                    _corteCajaAux.TotalComprasCre += comprasV2.FindAll(x => x.IsCredito).Sum(x => x.Total);
                    _corteCajaAux.TotalCompras = _corteCajaAux.TotalComprasCont + _corteCajaAux.TotalComprasCre;
                }
                /* COMPRAS */
                /* RETIROS EFECTIVO */
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            pbCarga.Text = "Cargando retiros de efectivo...";
                        }));
                var retiroEfectivoManagement = new RetiroEfectivoManagementXpo(_session);
                var retiroEfectivos = retiroEfectivoManagement.ToSelectAllForCorte(_fechaDesde, _fechaActual, idSucursal, idUsurioLog, _session);
                if (retiroEfectivos != null)
                {
                    // These texts are matched only for withdrawals whose TypeRetiroEfectivo has no
                    // case of its own.
                    const string cadenaPagoProv = "Retiro de efectivo automático por concepto de pago a proveedor";
                    const string cadenaDevol = "Retiro de efectivo automático, por concepto de devolución de productos.";
                    const string cadenaPagoCompra = "Retiro de efectivo automático, por concepto de compra de producto";
                    // Withdrawals made automatically by a cash closing, and zero-amount
                    // withdrawals, are dropped before counting. A null Descripcion would throw
                    // here.
                    retiroEfectivos.RemoveAll(
                        x =>
                        x.Descripcion.Contains("Retiro de Efectivo automático por concepto de Corte de Caja")
                        || x.Monto == decimal.Zero);
                    // The count is taken after the removal, so closing withdrawals and zero
                    // amounts are not counted.
                    _corteCajaAux.NoRetirosEfe = retiroEfectivos.Count;
                    foreach (var retiroEfectivo in retiroEfectivos)
                    {
                        // Each remaining withdrawal adds its Monto to exactly one of the four
                        // totals.
                        switch (retiroEfectivo.TypeRetiroEfectivo)
                        {
                            case TypeRetiroEfectivo.RETIRO_CAJA:
                                _corteCajaAux.TotalRetirosCaja += retiroEfectivo.Monto;
                                break;

                            case TypeRetiroEfectivo.PAGO_PROVEEDDOR:
                                _corteCajaAux.TotalRetirosPorProv += retiroEfectivo.Monto;
                                break;

                            case TypeRetiroEfectivo.DEVOLUCION:
                                _corteCajaAux.TotalRetirosDevolucionMerma += retiroEfectivo.Monto;
                                break;

                            case TypeRetiroEfectivo.PAGO_GASTO:
                                _corteCajaAux.TotalRetirosEfeGasto += retiroEfectivo.Monto;
                                break;

                            // Withdrawals without a known type are classified by description text:
                            // returns, supplier or purchase payments, and anything else counts as
                            // a plain till withdrawal. The match is exact and case-sensitive.
                            default:
                                // The return text is checked first, so a description containing
                                // both texts counts as a return.
                                if (retiroEfectivo.Descripcion.Contains(cadenaDevol))
                                {
                                    _corteCajaAux.TotalRetirosDevolucionMerma += retiroEfectivo.Monto;
                                }
                                else if (retiroEfectivo.Descripcion.Contains(cadenaPagoCompra) || retiroEfectivo.Descripcion.Contains(cadenaPagoProv))
                                {
                                    _corteCajaAux.TotalRetirosPorProv += retiroEfectivo.Monto;
                                }
                                else
                                {
                                    _corteCajaAux.TotalRetirosCaja += retiroEfectivo.Monto;
                                }
                                break;
                        }
                    }
                }
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                spinEETotal.Invoke(
                    new Action(
                        () =>
                        {
                            // The count is assigned, unlike the amounts below.
                            spinEENo.Value = _corteCajaAux.NoRetirosEfe;
                            // These editors are added to with += rather than assigned, so any
                            // value they held before this run carries into the displayed
                            // withdrawal totals.
                            spinEECaja.Value += _corteCajaAux.TotalRetirosCaja;
                            spinEEPagoProveedor.Value += _corteCajaAux.TotalRetirosPorProv;
                            spinEEPagoGasto.Value += _corteCajaAux.TotalRetirosEfeGasto;
                            spinEEDevolucion.Value += _corteCajaAux.TotalRetirosDevolucionMerma;
                            // Both editors take GetTotalRetirosEfectivo from _corteCajaAux, not
                            // from the four editors above, so they can differ from those editors'
                            // sum when the editors held earlier values.
                            spinFCCEgresosEfectivo.Value = spinEETotal.Value = _corteCajaAux.GetTotalRetirosEfectivo;
                        }));
                /* RETIROS EFECTIVO*/
                _corteCajaAux.EfectivoCaja = spinFCCTotalVentas.Value + spinFCCIngresoEfectivo.Value + spinFCCAbonos.Value - spinFCCEgresosEfectivo.Value - spinVTPCredito.Value;
                if (workerActualiza.CancellationPending)
                {
                    return;
                }
                // spinFCCTotal shows EfectivoCaja, worked out just above from editor values read
                // on the worker thread: total sales plus cash incomes plus account payments, minus
                // cash withdrawals, minus credit sales. For example, 5000 + 300 + 700 - 1200 - 800
                // gives 4000.
                pbCarga.Invoke(
                    new Action(
                        () =>
                        {
                            spinFCCTotal.Value = _corteCajaAux.EfectivoCaja;
                        }));
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and shown, and the workers are stopped. The
                // message box then repeats the error text.
                ExceptionUtilKernel.HandleKernelException(ex, show: true, inThread: true);
                // The workers are stopped before the second message box, so nothing keeps loading
                // while the message waits for the user.
                FinalizaWorkers();
                XtraMessageBox.Show("Ocurrio un error al obtener la información para el Corte de Caja. Detalles:" + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
