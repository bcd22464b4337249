/*
 * Builds the daily cash cut for one day, one user and the active branch. On load, a background
 * worker opens the database session and fills the user combo. F5 or the refresh button clears the
 * figures, locks the controls and runs a second worker. That worker loads payments, sales,
 * invoices, orders, abonos, cash ingresses, purchases and cash withdrawals for the day window and
 * writes each result to the read-only spin editors through Invoke. It also stores per-medium
 * payment totals and the window bounds in fields, which F12 or the print button reads later to
 * fill the report. Printing before any cut has run leaves those fields at their defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes.CortesCaja;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.dao.empresarial;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.Utils;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using global::entities.dao.empresarial.facturacion;
using global::entities;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.empresarial
{
    public partial class FCorteDia : DevExpress.XtraEditors.XtraForm
    {
        //CONEXION
        private UnitOfWork _session;
        
        //DATOS DE CORTE
        private DateTime _fechaDesde;
        /// <summary>
        /// End of the cut window, 23:59:59 of the chosen day, set by WorkerCorteDoWork together
        /// with _fechaDesde. SbImprimirClick reads both, so the report uses the window of the last
        /// cut run even if the date picker was changed afterwards.
        /// </summary>
        private DateTime _fechaActual;

        //MEDIOS DE PAGO
        private decimal _totalMtEfectivo;
        /// <summary>
        /// Like _totalMtEfectivo, each of these holds one payment medium summed over sales, orders
        /// and all invoice kinds. They are written on the worker thread and read only when the
        /// report is built.
        /// </summary>
        private decimal _totalMtTarjeta;
        private decimal _totalMtCheque;
        private decimal _totalMtVale;
        private decimal _totalMtTransferencia;
        private decimal _totalMtOtro;
        private decimal _totalMtNoIdentificado;

        /// <summary>
        /// Only builds the designer controls. The database session is opened later, by
        /// WorkerUsuariosDoWork.
        /// </summary>
        public FCorteDia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the progress bar and sets the date to today, replacing the fixed date set in the
        /// designer. It then starts loading users, which also opens the session that the cut needs.
        /// </summary>
        private void FCorteDiaLoad(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            dteFecha.DateTime = DateTime.Now;
            //Inicializamos la carga de usuarios iniciales
            IniciaWorkerUsuarios();
        }

        /// <summary>
        /// Restores the form after either worker finishes. Turning KeyPreview back on lets
        /// FCorteDiaKeyDown receive F5 and F12 again.
        /// </summary>
        private void Habilitar()
        {
            dteFecha.Enabled = true;
            cbeUsuario.Enabled = true;
            sbGenerar.Enabled = true;
            sbImprimir.Enabled = true;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        /// <summary>
        /// KeyPreview is turned off so F5 and F12 cannot start another run or print while a worker
        /// is filling the editors. The marquee bar is shown to carry the worker's status text.
        /// </summary>
        private void Deshabilitar()
        {
            KeyPreview = false;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            UseWaitCursor = true;
            dteFecha.Enabled = false;
            cbeUsuario.Enabled = false;
            sbGenerar.Enabled = false;
            sbImprimir.Enabled = false;
        }

        /// <summary>
        /// Needed before every run because WorkerCorteDoWork adds to most totals with +=. Without
        /// this reset, pressing F5 twice would double the figures. seEfectivoCaja is not listed
        /// because it is assigned outright at the end of the run.
        /// </summary>
        private void Limpiar()
        {
            seNoAbonos.Value = 0;
            seNoCompras.Value = 0;
            seIngresosEfectivo.Value = 0;
            seNoRetiros.Value = 0;
            seNoVentasCont.Value = 0;
            seNoPedidos.Value = 0;
            seNoFacturas.Value = 0;
            seTotalAbonos.Value = 0;
            seTotalCompras.Value = 0;
            seTotalIngresos.Value = 0;
            seTotalRetiros.Value = 0;
            seTotalPedidos.Value = 0;
            seTotalComprasCon.Value = 0;
            seTotalComprasCre.Value = 0;
            seTotalFacturas.Value = 0;
            seNoVentaCre.Value = 0;
            seVentasCon.Value = 0;
        }

        #region CORTE

        /// <summary>
        /// Returns silently if a cut is already running. Otherwise it clears and locks the form
        /// before starting the worker, so the worker never adds onto stale values.
        /// </summary>
        private void IniciarWorkerCorte()
        {
            if (workerCorte == null) workerCorte = new BackgroundWorker();
            if (workerCorte.IsBusy)
                return;

            Limpiar();
            Deshabilitar();

            workerCorte.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread. Every write to a control goes through Invoke, which blocks
        /// until the UI thread has run the delegate. Because of that, each section's values are in
        /// place before the next section and the final sum read them.
        /// </summary>
        private void WorkerCorteDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var fecha = dteFecha.DateTime;
                var usuario = cbeUsuario.SelectedItem as UsuarioXpo;
                var idUsuario = usuario != null ? usuario.IdPersona : (EmpresaSingleton.UsuarioXpoLogueado.Perfil.Menus.RepGlobales ? 0 : EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
                // When no branch is active, 0 is passed to every query below.
                var idSucursal = EmpresaSingleton.SucursalActiva != null ? EmpresaSingleton.SucursalActiva.IdSucursal : 0;
                //OBTENER FECHA INICIAL Y FINAL
                _fechaDesde = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                // A date of 10 Nov at any hour gives 10 Nov 00:00:00 through 10 Nov 23:59:59. Only
                // the calendar day of dteFecha matters.
                _fechaActual = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);

                //OBTENER PAGOS
                mpbCarga.Invoke(new Action(() => { mpbCarga.Text = @"Cargando pagos ..."; }));
                // The day's payments are loaded in one query. All the groupings below filter this
                // list in memory rather than querying again.
                var pagos = new PagoManagementXpo(_session).ToSelectAllForCorteByFechaUsuarioSuc(_fechaDesde, _fechaActual, idUsuario, idSucursal);

                #region INGRESOS POR VENTAS CONTADO
                // Sale payments. Each medium sums Monto - Cambio, so the change handed back is not
                // counted. For example, paying 500 cash for a 420 sale with 80 change adds 420.
                // SOBRANTE payments are counted together with EFECTIVO.
                var pagoVentasContado = pagos.FindAll(x => x.PagoA == (int)TipoPagoA.VENTA); 

                //OBTENEMOS AGRUPADOS POR MEDIO DE PAGO
                var pagoVentasEfectivo = pagoVentasContado.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.EFECTIVO || x.TTipoPago == (int)PagoXpo.TipoMedioPago.SOBRANTE).Sum(x => x.Monto - x.Cambio);
                var pagoVentasCheque = pagoVentasContado.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.CHEQUE).Sum(x => x.Monto - x.Cambio);
                var pagoVentasTarjeta = pagoVentasContado.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.TARJETA).Sum(x => x.Monto - x.Cambio);
                var pagoVentasTransferencia =
                    pagoVentasContado.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.TRANSFERENCIA).Sum(
                        x => x.Monto - x.Cambio);
                var pagoVentasOtro = pagoVentasContado.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.OTRO).Sum(x => x.Monto - x.Cambio);
                var pagoVentasNoEspecificado = pagoVentasContado.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.NOESPECIFICADO).Sum(x => x.Monto - x.Cambio);
                var pagoVentasVale = pagoVentasContado.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.VALE).Sum(x => x.Monto - x.Cambio);
                #endregion

                #region INGRESOS POR PEDIDO
                //OBTENEMOS AGRUPADOS POR MEDIO DE PAGO
                var pagospedido = pagos.FindAll(x => x.PagoA == (int)TipoPagoA.PEDIDO);
                // Same per-medium breakdown for payments made against orders.
                var pagospedidoEfectivo = pagospedido.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.EFECTIVO || x.TTipoPago == (int)PagoXpo.TipoMedioPago.SOBRANTE).Sum(x => x.Monto - x.Cambio);
                var pagospedidoCheque = pagospedido.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.CHEQUE).Sum(x => x.Monto - x.Cambio);
                var pagospedidoTarjeta = pagospedido.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.TARJETA).Sum(x => x.Monto - x.Cambio);
                var pagospedidoTransferencia =
                    pagospedido.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.TRANSFERENCIA).Sum(
                        x => x.Monto - x.Cambio);
                var pagospedidoOtro = pagospedido.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.OTRO).Sum(x => x.Monto - x.Cambio);
                var pagospedidoNoEspecificado = pagospedido.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.NOESPECIFICADO).Sum(x => x.Monto - x.Cambio);
                var pagospedidoVale = pagospedido.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.VALE).Sum(x => x.Monto - x.Cambio);
                #endregion

                #region INGRESOS POR FACTURAS
                //OBTENEMOS AGRUPADOS POR MEDIO DE PAGO
                var pagoscbb = pagos.FindAll(x => x.PagoA == (int)TipoPagoA.CBB);
                // CBB and CFD payments get no per-medium variables here. They enter the medium
                // totals through pagosFactImpElec, and the invoice total only in their own
                // TipoSoft branch.
                var pagoscfd = pagos.FindAll(x => x.PagoA == (int)TipoPagoA.CFD);
                var pagoscfdi = pagos.FindAll(x => x.PagoA == (int)TipoPagoA.CFDI);
                var pagoscfdiEfectivo = pagoscfdi.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.EFECTIVO || x.TTipoPago == (int)PagoXpo.TipoMedioPago.SOBRANTE).Sum(x => x.Monto - x.Cambio);
                var pagoscfdiCheque = pagoscfdi.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.CHEQUE).Sum(x => x.Monto - x.Cambio);
                var pagoscfdiTarjeta = pagoscfdi.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.TARJETA).Sum(x => x.Monto - x.Cambio);
                var pagoscfdiTransferencia =
                    pagoscfdi.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.TRANSFERENCIA).Sum(
                        x => x.Monto - x.Cambio);
                var pagoscfdiOtro = pagoscfdi.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.OTRO).Sum(x => x.Monto - x.Cambio);
                var pagoscfdiNoEspecificado = pagoscfdi.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.NOESPECIFICADO).Sum(x => x.Monto - x.Cambio);
                var pagoscfdiVale = pagoscfdi.FindAll(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.VALE).Sum(x => x.Monto - x.Cambio);
                #endregion

                //OBTENER TOTALES POR MEDIO DE PAGO
                var pagosFactImpElec = pagoscbb.Concat(pagoscfd).ToList();
                // Each medium total adds the sales, orders and CFDI breakdowns to the CBB and CFD
                // payments filtered by the same medium. For example, 420 from sales, 100 from
                // orders, 0 from CFDI and 50 from CBB give 570 in cash.
                _totalMtEfectivo = pagoVentasEfectivo + pagospedidoEfectivo + pagoscfdiEfectivo + pagosFactImpElec.Where(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.EFECTIVO || x.TTipoPago == (int)PagoXpo.TipoMedioPago.SOBRANTE).Sum(x => x.Monto - x.Cambio);
                _totalMtTarjeta = pagoVentasTarjeta + pagospedidoTarjeta + pagoscfdiTarjeta + pagosFactImpElec.Where(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.TARJETA).Sum(x => x.Monto - x.Cambio);
                _totalMtCheque = pagoVentasCheque + pagospedidoCheque + pagoscfdiCheque + pagosFactImpElec.Where(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.CHEQUE).Sum(x => x.Monto - x.Cambio);
                _totalMtVale = pagoVentasVale + pagospedidoVale + pagoscfdiVale + pagosFactImpElec.Where(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.VALE).Sum(x => x.Monto - x.Cambio);
                _totalMtTransferencia = pagoVentasTransferencia + pagospedidoTransferencia + pagoscfdiTransferencia + pagosFactImpElec.Where(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.TRANSFERENCIA).Sum(x => x.Monto - x.Cambio);
                _totalMtOtro = pagoVentasOtro + pagospedidoOtro + pagoscfdiOtro + pagosFactImpElec.Where(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.OTRO).Sum(x => x.Monto - x.Cambio);
                _totalMtNoIdentificado = pagoVentasNoEspecificado + pagospedidoNoEspecificado + pagoscfdiNoEspecificado + pagosFactImpElec.Where(x => x.TTipoPago == (int)PagoXpo.TipoMedioPago.NOESPECIFICADO).Sum(x => x.Monto - x.Cambio);

                //OBTENER VENTAS
                mpbCarga.Invoke(new Action(() => { mpbCarga.Text = @"Cargando ventas ..."; }));
                // Loads sales in the window for the same user and branch. The Invoke body below
                // skips everything if the result is null.
                var ventas = new RemisionManagementXpo(_session).ToSelectAllForCorte(_fechaDesde, _fechaActual, idUsuario, idSucursal, _session);
                seNoVentasCont.Invoke(new Action(() =>
                {
                    if (ventas == null) return;
                    // Sales are counted by the IsCredito flag: cash sales go into one counter and
                    // credit sales into the other.
                    seNoVentasCont.Value = ventas.FindAll(x => !x.IsCredito).Count;
                    seNoVentaCre.Value = ventas.FindAll(x => x.IsCredito).Count;
                    foreach (var v in ventas)
                    {
                        // A sale with payment records is skipped here because its money arrives
                        // through the pagoVentasContado loop below, and a credit sale is skipped
                        // outright. For example, a 200 sale with no payments adds 200 here, while
                        // a sale paid with a 300 payment adds 300 only through that loop.
                        if (v.Pagos != null && v.Pagos.Count > 0) continue;
                        if (v.IsCredito) continue;
                        seVentasCon.Value += v.Total;
                    }
                    foreach (var pd in pagoVentasContado)
                    {
                        seVentasCon.Value += (pd.Monto - pd.Cambio);
                    }
                    // The tooltip breaks down only the sale payments. The amounts of sales without
                    // payment records appear in the field value but not in this breakdown.
                    var tooltip = new SuperToolTipSetupArgs();
                    tooltip.AllowHtmlText = DefaultBoolean.True;
                    tooltip.Title.Text = "TOTAL VENTAS.";
                    tooltip.Contents.Text = string.Format(
                        "EFECTIVO: {0}" + Environment.NewLine +
                        "TARJETA CREDITO/DEBITO: {1}" + Environment.NewLine +
                        "TRANSFERENCIA: {2}" + Environment.NewLine +
                        "CHEQUE: {3}" + Environment.NewLine +
                        "VALE: {4}" + Environment.NewLine +
                        "OTRO: {5}" + Environment.NewLine +
                        "NO IDENTIFICADO: {6}",
                        "<b>" + pagoVentasEfectivo.ToString("c2") + "</b>",
                        "<b>" + pagoVentasTarjeta.ToString("c2") + "</b>",
                        "<b>" + pagoVentasTransferencia.ToString("c2") + "</b>",
                        "<b>" + pagoVentasCheque.ToString("c2") + "</b>",
                        "<b>" + pagoVentasVale.ToString("c2") + "</b>",
                        "<b>" + pagoVentasOtro.ToString("c2") + "</b>",
                        "<b>" + pagoVentasNoEspecificado.ToString("c2") + "</b>"
                        );
                    seVentasCon.SuperTip = new SuperToolTip();
                    seVentasCon.SuperTip.Setup(tooltip);
                }));

                mpbCarga.Invoke(new Action(() => { mpbCarga.Text = @"Cargando facturas ..."; }));
                decimal totalFactDesc = 0;
                // The configured software type decides which invoice kind is counted. Repeco hides
                // the invoice rows and leaves their editors at zero.
                switch (EmpresaSingleton.Configuracion.TipoSoft)
                {
                    case (int)TipoSoftware.Repeco:
                        seVentasCon.Invoke(new Action(() =>
                        {
                            lcNumeroFact.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lcTotalFact.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }));
                        break;
                    case (int)TipoSoftware.Cbb:
                        // Each invoice branch queries only its own kind, counts every invoice
                        // returned and adds to the total the same way. An invoice's own Total is
                        // added only when it has no payment records and CuentaCorte is set.
                        // Payments of that kind are then added from the day's payment list.
                        var facturasCbb = new FacturaImpresaManagementXpo(_session).ToSelectAllFacturaCbbForCorte(idUsuario, idSucursal, _fechaDesde, _fechaActual, _session);
                        seVentasCon.Invoke(new Action(() =>
                        {
                            if (facturasCbb == null) return;
                            seNoFacturas.Value = facturasCbb.Count;
                            foreach (var f in facturasCbb)
                            {
                                if (f.Pagos != null && f.Pagos.Count > 0) continue;
                                if (!f.CuentaCorte) continue;
                                seTotalFacturas.Value += f.Total;
                            }
                            // Every CBB payment of the day is added here, whether or not its
                            // invoice appears in facturasCbb.
                            foreach (var pg in pagoscbb)
                            {
                                seTotalFacturas.Value += (pg.Monto - pg.Cambio);
                            }
                        }));
                        break;
                    case (int)TipoSoftware.Cfd:
                        var facturasCfd = new FacturaElectronicaManagementXpo(_session).ToSelectAllFacturaCfdForCorte(idUsuario, idSucursal, _fechaDesde, _fechaActual, _session);
                        seVentasCon.Invoke(new Action(() =>
                        {
                            if (facturasCfd == null) return;
                            seNoFacturas.Value = facturasCfd.Count;
                            foreach (var f in facturasCfd)
                            {
                                if (f.Pagos != null && f.Pagos.Count > 0) continue;
                                if (!f.CuentaCorte) continue;
                                seTotalFacturas.Value += f.Total;
                            }
                            foreach (var pg in pagoscfd)
                            {
                                seTotalFacturas.Value += (pg.Monto - pg.Cambio);
                            }
                        }));
                        break;
                    case (int)TipoSoftware.Cfdi:
                        // CFDI differs from the other invoice kinds in that cancelled vouchers are
                        // skipped when summing. They still count toward seNoFacturas, which takes
                        // the full list count first.
                        var facturasCfdi = new FeCfdiManagementXpo(_session).ToSelectAllFacturaCfdiForCorte(idUsuario, idSucursal, _fechaDesde, _fechaActual, _session);
                        seVentasCon.Invoke(new Action(() =>
                        {
                            if (facturasCfdi == null) return;
                            seNoFacturas.Value = facturasCfdi.Count;
                            foreach (var f in facturasCfdi)
                            {
                                if (f.StatusComprobante == TypeStatusComprobante.CANCELADO) continue;
                                if (f.Pagos != null && f.Pagos.Count > 0) continue;
                                if (!f.CuentaCorte) continue;
                                seTotalFacturas.Value += f.Total;
                            }
                            foreach (var pg in pagoscfdi)
                            {
                                seTotalFacturas.Value += (pg.Monto - pg.Cambio);
                            }
                            var tooltip = new SuperToolTipSetupArgs();
                            tooltip.AllowHtmlText = DefaultBoolean.True;
                            tooltip.Title.Text = "TOTAL FACTURADO.";
                            tooltip.Contents.Text = string.Format(
                                "EFECTIVO: {0}" + Environment.NewLine +
                                "TARJETA CREDITO/DEBITO: {1}" + Environment.NewLine +
                                "TRANSFERENCIA: {2}" + Environment.NewLine +
                                "CHEQUE: {3}" + Environment.NewLine +
                                "VALE: {4}" + Environment.NewLine +
                                "OTRO: {5}" + Environment.NewLine +
                                "NO IDENTIFICADO: {6}",
                                "<b>" + pagoscfdiEfectivo.ToString("c2") + "</b>",
                                "<b>" + pagoscfdiTarjeta.ToString("c2") + "</b>",
                                "<b>" + pagoscfdiTransferencia.ToString("c2") + "</b>",
                                "<b>" + pagoscfdiCheque.ToString("c2") + "</b>",
                                "<b>" + pagoscfdiVale.ToString("c2") + "</b>",
                                "<b>" + pagoscfdiOtro.ToString("c2") + "</b>",
                                "<b>" + pagoscfdiNoEspecificado.ToString("c2") + "</b>"
                                );
                            seTotalFacturas.SuperTip = new SuperToolTip();
                            seTotalFacturas.SuperTip.Setup(tooltip);
                        }));
                        break;
                    // Any other TipoSoft value shows a warning from this worker thread and leaves
                    // the invoice editors at zero, and the run continues.
                    default:
                        XtraMessageBox.Show("Su archivo de configuración esta dañado, consulte al administrador.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
                mpbCarga.Invoke(new Action(() => { mpbCarga.Text = @"Cargando pagos de pedidos..."; }));
                // The order count comes from this pedido query, while seTotalPedidos is summed
                // from the order payments in pagospedido. The two figures therefore come from
                // different sources.
                var listapedido = new PedidoManagementXpo(_session).GetAllPedidosForCorte(idUsuario, idSucursal, _fechaDesde, _fechaActual, _session);
                seTotalPedidos.Invoke(new Action(() =>
                {
                    if (pagospedido == null) return;
                    seNoPedidos.Value = listapedido.Count;
                    foreach (var p in pagospedido)
                    {
                        seTotalPedidos.Value += (p.Monto - p.Cambio);
                    }
                    var tooltip = new SuperToolTipSetupArgs();
                    tooltip.AllowHtmlText = DefaultBoolean.True;
                    tooltip.Title.Text = "TOTAL PEDIDOS.";
                    tooltip.Contents.Text = string.Format(
                        "EFECTIVO: {0}" + Environment.NewLine +
                        "TARJETA CREDITO/DEBITO: {1}" + Environment.NewLine +
                        "TRANSFERENCIA: {2}" + Environment.NewLine +
                        "CHEQUE: {3}" + Environment.NewLine +
                        "VALE: {4}" + Environment.NewLine +
                        "OTRO: {5}" + Environment.NewLine +
                        "NO IDENTIFICADO: {6}",
                        "<b>" + pagospedidoEfectivo.ToString("c2") + "</b>",
                        "<b>" + pagospedidoTarjeta.ToString("c2") + "</b>",
                        "<b>" + pagospedidoTransferencia.ToString("c2") + "</b>",
                        "<b>" + pagospedidoCheque.ToString("c2") + "</b>",
                        "<b>" + pagospedidoVale.ToString("c2") + "</b>",
                        "<b>" + pagospedidoOtro.ToString("c2") + "</b>",
                        "<b>" + pagospedidoNoEspecificado.ToString("c2") + "</b>"
                        );
                    seTotalPedidos.SuperTip = new SuperToolTip();
                    seTotalPedidos.SuperTip.Setup(tooltip);
                }));

                mpbCarga.Invoke(new Action(() => { mpbCarga.Text = @"Cargando abonos..."; }));
                // Abonos sum their Monto directly, without the change subtraction used for
                // payments.
                var abonos = new AbonoManagementXpo(_session).ToSelectAllAbonosForCorte(idUsuario, idSucursal, _fechaDesde, _fechaActual, _session);
                seIngresosEfectivo.Invoke(new Action(() =>
                {
                    if (abonos == null) return;
                    seNoAbonos.Value = abonos.Count;
                    foreach (var a in abonos)
                    {
                        seTotalAbonos.Value += a.Monto;
                    }
                }));

                mpbCarga.Invoke(new Action(() => { mpbCarga.Text = @"Cargando ingresos de efectivo..."; }));
                // This query takes the branch id before the user id, the reverse of the abono
                // query above. The argument order must follow each manager's signature.
                var ingresosEfectivo = new IngresoEfectivoManagementXpo(_session).ToSelectAllIngresoEfecForCorte(idSucursal, idUsuario, _fechaDesde, _fechaActual);
                seNoAbonos.Invoke(new Action(() =>
                {
                    if (ingresosEfectivo == null) return;
                    foreach (var ie in ingresosEfectivo)
                    {
                        seIngresosEfectivo.Value += ie.Monto;
                    }
                }));

                mpbCarga.Invoke(new Action(() => { mpbCarga.Text = @"Cargando compras..."; }));
                var compras = new CompraManagementXpo(_session).ToSelectAllForCorte(_fechaDesde,
                    _fechaActual, idSucursal, idUsuario, _session);
                seNoCompras.Invoke(new Action(() =>
                {
                    if (compras == null) return;
                    seNoCompras.Value = compras.Count;
                    foreach (var c in compras)
                    {
                        // Each purchase goes either to the credit or to the cash purchase total,
                        // and always to the overall total, so seTotalCompras equals the sum of the
                        // two. Purchases do not enter seTotalIngresos or the cash in till.
                        if (c.IsCredito) seTotalComprasCre.Value += c.Total; else seTotalComprasCon.Value += c.Total;
                        seTotalCompras.Value += c.Total;
                    }
                }));

                mpbCarga.Invoke(new Action(() => { mpbCarga.Text = @"Cargando retiros de efectivo..."; }));
                var retirosEfectivo = new RetiroEfectivoManagementXpo(_session).ToSelectAllForCorte(_fechaDesde, _fechaActual, idSucursal, idUsuario, _session);
                seNoRetiros.Invoke(new Action(() =>
                {
                    if (retirosEfectivo == null) return;
                    seNoRetiros.Value = retirosEfectivo.Count;
                    foreach (var r in retirosEfectivo)
                    {
                        seTotalRetiros.Value += r.Monto;
                    }
                }));

                seEfectivoCaja.Invoke(new Action(() =>
                {
                    // Income is cash sales plus abonos plus invoices plus cash ingresses plus
                    // order payments, and cash in till is income minus withdrawals. For example,
                    // 1000 + 200 + 300 + 50 + 100 gives 1650, and with 400 withdrawn the till
                    // shows 1250.
                    seTotalIngresos.Value = seVentasCon.Value + (seTotalAbonos.Value - totalFactDesc) + seTotalFacturas.Value + seIngresosEfectivo.Value + seTotalPedidos.Value;
                    seEfectivoCaja.Value = seTotalIngresos.Value - seTotalRetiros.Value;

                }));
            }
            catch (Exception ex)
            {
                // Logs the error, then FinalizaWorkers cancels the workers and disconnects the
                // session before the message is shown. Editors filled before the failure keep
                // their partial values.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
                XtraMessageBox.Show("No se realizo el corte del dia. Contacte al administrador del sistema. Detalles:\r\n" + ex.Message, "Notificacion",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. The till figure is coloured by sign: navy
        /// when positive, black at zero, and red when withdrawals exceed income. The form is then
        /// re-enabled.
        /// </summary>
        private void WorkerCorteRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Habilitar();
                return;
            }
            
            if (seEfectivoCaja.Value > 0) seEfectivoCaja.Properties.AppearanceReadOnly.ForeColor = Color.Navy;
            if (seEfectivoCaja.Value == 0) seEfectivoCaja.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            if (seEfectivoCaja.Value < 0) seEfectivoCaja.Properties.AppearanceReadOnly.ForeColor = Color.Red;

            Habilitar();


        }

        #endregion

        #region CARGA_USUARIOS

        /// <summary>
        /// Called on closing and from both workers' error handlers. CancelAsync only sets a pending
        /// flag that DoWork has to poll. Disconnecting the session also affects the next query that
        /// uses it.
        /// </summary>
        private void FinalizaWorkers()
        {
            //Solicitamos cancelar el proceso
            if (workerCorte != null && workerCorte.IsBusy) workerCorte.CancelAsync();
            if (workerUsuarios != null && workerUsuarios.IsBusy) workerUsuarios.CancelAsync();
            //Cerramos la posible conexion existente
            if (_session != null && _session.IsConnected) _session.Disconnect();
        }

        private void SbGenerarClick(object sender, EventArgs e)
        {
            IniciarWorkerCorte();
        }

        /// <summary>
        /// Returns silently if users are already loading. Otherwise it locks the form the same way
        /// a cut run does.
        /// </summary>
        private void IniciaWorkerUsuarios()
        {
            if (workerUsuarios.IsBusy) return;
            Deshabilitar();
            workerUsuarios.RunWorkerAsync();
        }

        private void WorkerUsuariosDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                mpbCarga.Invoke(new Action(() => mpbCarga.Text = @"Conectando..."));
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                cbeUsuario.Invoke(new Action(() => cbeUsuario.Properties.Items.Clear()));
                //OBTENEMOS LOS USUARIO DEL SISTEMA
                if (EmpresaSingleton.UsuarioXpoLogueado.Perfil.Menus.RepGlobales)
                {
                    mpbCarga.Invoke(new Action(() => { mpbCarga.Text = @"Cargando usuarios..."; }));
                    var listaUsuarios = new UsuarioManagementXpo(_session).ToSelectAllXpo(_session);
                    cbeUsuario.Invoke(new Action(() =>
                    {
                        cbeUsuario.Properties.Items.Add("=Todos=");
                        foreach (UsuarioXpo usuario in listaUsuarios)
                        {
                            cbeUsuario.Properties.Items.Add(usuario);
                        }
                    }));
                } else cbeUsuario.Invoke(new Action(() => cbeUsuario.Properties.Items.Add(EmpresaSingleton.UsuarioXpoLogueado)));
                
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
                XtraMessageBox.Show("Ocurrio un problema al cargar los usuario del sistema. Detalles:\r\n" + ex.Message, "Notificacion",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void FCorteDiaFormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizaWorkers();
        }

        /// <summary>
        /// Both outcomes re-enable the form, and focus moves to the date only on success.
        /// </summary>
        private void WorkerUsuariosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Habilitar();
                return;
            }
            Habilitar();
            dteFecha.Focus();
        }

        #endregion

        private void SbImprimirClick(object sender, EventArgs e)
        {
            // Stops without showing anything when ReportesProc.ValidaImpresora returns false.
            if (!ReportesProc.ValidaImpresora()) return;

            var rpt = new xrCorteCaja(xrCorteCaja.TipoCorte.CORTE_DEL_DIA);

            var corte = new CorteCajaAux
            {
                Sucursal = EmpresaSingleton.SucursalActiva != null ? _session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal) : null,
                UsuarioXpo = cbeUsuario.SelectedItem as UsuarioXpo,
                FechaCorte = DateTime.Now,
                FechaDe = _fechaDesde,
                FechaHasta = _fechaActual,
                IsCancelado = false,
                IsInicial = false,
                CorteDe = cbeUsuario.SelectedItem as UsuarioXpo,
                Utilidad = 0,
                EfectivoCaja = seEfectivoCaja.Value,
                NoAbonos = (long)seNoAbonos.Value,
                NoCompras = (long)seNoCompras.Value,
                NoFacturas = (long)seNoFacturas.Value,
                NoPedidos = (long)seNoPedidos.Value,
                NoRetirosEfe = (long)seNoRetiros.Value,
                NoVentas = (long)seNoVentasCont.Value,
                NoVentasCre = (long)seNoVentaCre.Value,
                TotalAbonos = seTotalAbonos.Value,
                TotalCompras = seTotalCompras.Value,
                TotalFacturas = seTotalFacturas.Value,
                TotalIngresosEfectivo = seIngresosEfectivo.Value,
                TotalIngresos = seTotalIngresos.Value,
                TotalPagosPed = seTotalPedidos.Value,
                TotalRetirosCaja = seTotalRetiros.Value,
                TotalMtEfectivo = _totalMtEfectivo,
                TotalMtTarjeta = _totalMtTarjeta,
                TotalMtCheque = _totalMtCheque,
                TotalMtVale = _totalMtVale,
                TotalMtTransferencia = _totalMtTransferencia,
                TotalMtNoDefinido = _totalMtNoIdentificado,
                TotalMtOtro = _totalMtOtro
            };
            rpt.Corte = corte; 
            // Opens the report preview using the CorteCajaAux object assigned just above.
            rpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Receives keys only while KeyPreview is true, meaning no worker is running. F12 prints
        /// and F5 regenerates, passing null for sender and event args, which neither handler reads.
        /// </summary>
        private void FCorteDiaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) SbImprimirClick(null, null);
            if (e.KeyCode == Keys.F5) SbGenerarClick(null, null);
        }
    }
}
