/*
 * Validates a point-of-sale sale in the background, locks and unlocks the screen's controls around
 * that work, recomputes every line's discounts, taxes, withholdings and profit along with the sale
 * totals, resets a sale slot, and drives an on-screen clock. IniciaWorkerValida calls Deshabilitar
 * and then starts _workerValida. WorkerValidaDoWork runs the validation on the UI thread and
 * stores the verdict in _vCobrar.Vender. WorkerValidaCompleted re-enables the screen and, when the
 * sale passed, finishes it as a credit sale or an invoice. Limpia clears all per-sale state for a
 * slot and ends with RealizarCuentas. The clock tick increments _contadorConex, which the
 * validation resets.
 */
#region


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using LandaNia;
using LandaNia.Complementos.ImpuestosLocales.v10;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClientPerformance.utilsStandalone;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
#endregion
namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    ///     Lógica de interacción para TPVCfdi.xaml
    /// </summary>
    public partial class TPVCfdi : UserControl, IComponentConnector, IStyleConnector
    {
        #region metodos

        /// <summary>
        /// Refreshes the grid, then locks the item grid, the tax and total groups, the sale type,
        /// cancel, the quote and order buttons, adding products, and the menus. Habilitar calls it
        /// last whenever VentasAFacturar has entries, so these controls stay locked after every
        /// re-enable while remissions are being invoiced.
        /// </summary>
        private void DeshabilitaFaturarRemision()
        {
            gcVentas.RefreshData();
            gcVentas.IsEnabled = false;
            layoutGroupImpuestos.IsEnabled = false;
            layoutGroupTotales.IsEnabled = false;
            cbeTipo.IsEnabled = false;
            sbCancelar.IsEnabled = false;
            bCrearCotizacion.IsEnabled = false;
            bCrearPedido.IsEnabled = false;
            lcgImpuestos.IsEnabled = false;
            searchTipoComprobante.IsEnabled = false;
            layoutGroupAgregarProductoServicio.IsEnabled = false;
            menuVenta.IsEnabled = false;
            menuProducto.IsEnabled = false;
            menuServicios.IsEnabled = false;
            menuContizaciones.IsEnabled = false;
        }

        /// <summary>
        /// Does nothing when there is no worker or it is still running, so a second request during
        /// validation cannot start a second run. RunWorkerAsync would throw on a busy worker. The
        /// screen is locked before the start so nothing can be edited while validation runs.
        /// </summary>
        private void IniciaWorkerValida()
        {
            if (_workerValida == null || _workerValida.IsBusy)
                return;
            Deshabilitar();
            _workerValida.RunWorkerAsync();
        }

        private void WorkerValidaDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                // Pauses the connection timer and zeroes the counter that TickReloj increments;
                // WorkerValidaCompleted starts the timer again whatever the outcome.
                _timerConexion.Stop();
                _contadorConex = 0;
                // Reloads the selected client so that validation and the credit dialog, which
                // shows DeudaAct, work from current data.
                _clienteXpoSel.ReloadF();

                // The validators read WPF controls, so they run on the UI thread through this
                // dispatcher, and the worker blocks until they return. Sale type index 1 selects
                // credit-sale validation; any other index selects invoice validation.
                lbDatosEmpresa.Dispatcher.Invoke(new Action(() =>
                {
                    _vCobrar.Vender = cbeTipo.SelectedIndex == 1 ? ValidaVentaCredito() : ValidaFactura();
                }));
            }
            catch (Exception exception)
            {
                // The exception is caught here, so the completion handler sees no Error. Setting
                // Vender to false is what makes that handler stop before it finishes the sale.
                _vCobrar.Vender = false;
                ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al validar la venta. Detalles:" + Environment.NewLine + exception.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FinalizaWorkers();
            }
        }

        private void WorkerValidaCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs first for every outcome, so the timer restarts and the controls unlock even
            // when validation failed or was cancelled.
            _timerConexion.Start();
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;
            // Vender holds the result stored by WorkerValidaDoWork; false means validation
            // rejected the sale or threw.
            if (!_vCobrar.Vender)
                return;
            // For a credit sale, the dialog shows the client's current debt, the sale total, the
            // name and the RFC. Cancelling it returns focus to the product field without selling.
            // Otherwise VentaCredito receives the amounts held in _vCobrar.
            if (cbeTipo.SelectedIndex == 1)
            {
                FDatosVentaCredito fDatos = new FDatosVentaCredito (_clienteXpoSel.DeudaAct, _vCobrar.Total,
                    _clienteXpoSel.NombreCompleto, _clienteXpoSel.RFC);
                fDatos.ShowDialog();
                if (fDatos.Cancelo)
                {
                    teProducto.Focus();
                    Habilitar();
                }
                else
                    VentaCredito(_vCobrar.Cambio, _vCobrar.Pago, _vCobrar.ImpTicket, _vCobrar.VerCambio, _vCobrar.Total);
            }
            else
            {
                // Every other sale type is finished as an invoice, with the same _vCobrar values
                // plus its report setting.
                VentaFactura(_vCobrar.Cambio, _vCobrar.Pago, _vCobrar.ImpTicket, _vCobrar.VerCambio, _vCobrar.Reporte);
            }
        }

        /// <summary>
        /// Re-enables inputs after Deshabilitar. Each slot menu is enabled only when it is not the
        /// active slot (_ventaActiva), so the user can switch to another sale but not reselect the
        /// current one.
        /// </summary>
        private void Habilitar()
        {
            searchTipoComprobante.IsEnabled = true;
            menuVenta1.IsEnabled = _ventaActiva != 1;
            menuVenta2.IsEnabled = _ventaActiva != 2;
            menuVenta3.IsEnabled = _ventaActiva != 3;
            menuVenta4.IsEnabled = _ventaActiva != 4;

            sbBuscarCli.IsEnabled = true;
            sbBuscarPro.IsEnabled = true;
            sbCancelar.IsEnabled = true;
            sbTerminarVenta.IsEnabled = true;
            bCrearCotizacion.IsEnabled = true;
            bCrearPedido.IsEnabled = true;

            cbeTipo.IsEnabled = true;
            lcgImpuestos.IsEnabled = true;
            btnLeyenda.IsEnabled = true;

            Cursor = Cursors.Arrow;
            teProducto.IsEnabled = true;
            teClienteCod.IsEnabled = true;
            gcVentas.IsEnabled = true;
            bActualizaItems.IsEnabled = true;
            seIva.IsEnabled = true;
            seRetIsr.IsEnabled = true;
            seRetIva.IsEnabled = true;
            seIva.IsTextEditable = true;
            seRetIsr.IsTextEditable = true;
            seRetIva.IsTextEditable = true;
            bPreliminar.IsEnabled = true;
            searchTipoComprobante.IsEnabled = true;
            searchUsoCfdi.IsEnabled = true;
            searchMetodoPagoSat.IsEnabled = true;
            txtCondicionesDePago.IsEnabled = true;
            comboSerie.IsEnabled = true;
            txtFolio.IsEnabled = true;

            // Re-locks the editing controls when remissions are being invoiced, which undoes part
            // of what the lines above just enabled.
            if (VentasAFacturar != null && VentasAFacturar.Any())
                DeshabilitaFaturarRemision();
        }

        /// <summary>
        /// Sets the wait cursor and disables every slot menu and input while validation runs.
        /// </summary>
        private void Deshabilitar()
        {
            Cursor = Cursors.Wait;
            menuVenta1.IsEnabled = false;
            menuVenta2.IsEnabled = false;
            menuVenta3.IsEnabled = false;
            menuVenta4.IsEnabled = false;

            sbBuscarCli.IsEnabled = false;
            sbBuscarPro.IsEnabled = false;
            sbCancelar.IsEnabled = false;
            sbTerminarVenta.IsEnabled = false;
            bCrearCotizacion.IsEnabled = false;
            bCrearPedido.IsEnabled = false;

            cbeTipo.IsEnabled = false;
            lcgImpuestos.IsEnabled = false;
            teProducto.IsEnabled = false;
            bProComp.IsEnabled = false;
            btnLeyenda.IsEnabled = false;
            teClienteCod.IsEnabled = false;
            gcVentas.IsEnabled = false;
            bActualizaItems.IsEnabled = false;
            bPreliminar.IsEnabled = false;
            searchTipoComprobante.IsEnabled = false;
            searchUsoCfdi.IsEnabled = false;
            searchMetodoPagoSat.IsEnabled = false;
            txtCondicionesDePago.IsEnabled = false;
            comboSerie.IsEnabled = false;
            txtFolio.IsEnabled = false;
        }
        /// <summary>
        /// Recomputes all amounts from scratch. It zeroes the accumulators, computes each line in
        /// _listaProductosVenAux, rounds and publishes the totals to the editors, builds the
        /// local-tax lists and derives the grand total. _realizandoCuentas is true from the start
        /// of the method until its last step.
        /// </summary>
        private void RealizarCuentas(bool recalcularImpuestos = true)
        {
            _realizandoCuentas = true;
            _total = 0;
            _subtotal = 0;
            _iva = 0;
            _descuento = 0;
            _hospedaje = 0;
            var tasaIsh = 0.0M;
            _dos = 0;
            _cinco = 0;
            _retIsr = 0;
            _retIva = 0;
            _dTotalIeps = 0;
            // New lists on each call, so local-tax entries from an earlier recalculation never
            // pile up.
            _impuestosLocalesRetenidos = new List<ImpuestosLocalesRetencionesLocales>();
            _impuestosLocalesTrasladados = new List<ImpuestosLocalesTrasladosLocales>();
            foreach (ProductovendidoAux productos in _listaProductosVenAux)
            {
                // Cleared at the start of each line. The ternaries below choose between a per-unit
                // path (unit amount rounded, then multiplied by quantity) and a path that works on
                // the line amount.
                productos.CalculoSobrePU = false;
                // The result of this check chooses, for profit and lodging tax, between rounding
                // per unit and rounding on the whole line.
                bool tieneDosDecImporte = TieneDosDecimales(productos.PrecioUnitario);
                // && binds tighter than ||: recalculate when the unit price differs from the
                // original and recalcularImpuestos is set, or when the general discount is checked
                // and the total discount currently shown (from the previous pass) is positive.
                bool debeRecalcularTodo = productos.PrecioUnitarioOriginal != productos.PrecioUnitario &&
                                          recalcularImpuestos ||
                                          (chbDescGral.IsChecked.Value && seDescuentoTotal.Value > 0);
                // Gross line amount, rounded to 2 decimals. For example, 3 × 12.50 = 37.50. The
                // subtotal adds these gross amounts; discounts are subtracted only when the total
                // is computed.
                productos.Importe = (productos.TotalProductos * productos.PrecioUnitario).Round(2);
                _subtotal += productos.Importe;
                var descuento = 0M;
                var descuentoGral = 0M;
                // The product discount applies only when the line rate is positive and the
                // product-discount box is checked. The rate multiplies the amount directly, so it
                // is a fraction: Importe 100 × Descuento 0.10 = 10.00.
                if (productos.Descuento > 0 && chbDescuentoPro.IsChecked.HasValue && chbDescuentoPro.IsChecked.Value)
                {
                    if (debeRecalcularTodo)
                        descuento = (tieneDosDecImporte && productos.CalculoSobrePU)
                            ? (((productos.PrecioUnitario * productos.Descuento).Round(2)) * productos.TotalProductos).Round(2)
                            : (productos.Importe*productos.Descuento).Round(2);
                    else
                        descuento = (productos.CalculoSobrePU)
                            ? (productos.TotalDescuentoUnitario * productos.TotalProductos).Round(2)
                            : (productos.Importe*productos.Descuento).Round(2);
                }
                // A line with no discount rate but a fixed discount per unit gets that amount
                // times the quantity.
                if (productos.Descuento == 0 && chbDescuentoPro.IsChecked.HasValue && chbDescuentoPro.IsChecked.Value && productos.TotalDescuentoUnitario > 0)
                    descuento = (productos.TotalDescuentoUnitario*productos.TotalProductos).Round(2);
                var isrSinIva = 0.0M;
                productos.TasaDescuentoGral = 0;
                // The general discount rate applies to the amount left after the product discount.
                // For example, (100 − 10) × 0.05 = 4.50. The rate is stored on the line so the
                // per-unit tax paths below can reduce the unit taxes by the same fraction.
                if (chbDescGral.IsChecked.HasValue && chbDescGral.IsChecked.Value && sePorcentajeDescGral.Value > 0)
                {
                    productos.TasaDescuentoGral = sePorcentajeDescGral.Value;
                    descuentoGral = (tieneDosDecImporte && productos.CalculoSobrePU)
                        ? (((productos.PrecioUnitario - productos.TotalDescuentoUnitario) * sePorcentajeDescGral.Value).Round(2) * productos.TotalProductos).Round(2)
                        : ((productos.Importe - descuento) * sePorcentajeDescGral.Value).Round(2);
                    // isrSinIva is the general discount per unit; added to the line's unit
                    // discount it gives totalDescUni, the full discount per unit.
                    isrSinIva = ((productos.PrecioUnitario - productos.TotalDescuentoUnitario) * sePorcentajeDescGral.Value).Round(2);
                }
                var totalDescUni = productos.TotalDescuentoUnitario + isrSinIva;
                // Items of type 3 take only their fixed unit discount times the quantity, ignoring
                // both computed discounts.
                if (productos.TipoItem == 3)
                    productos.DescuentoTotal = (productos.TotalDescuentoUnitario * productos.TotalProductos).Round(2);
                else
                    productos.DescuentoTotal = descuento + descuentoGral;
                _descuento += productos.DescuentoTotal;
                // VAT base is the amount minus the line discount, unless the discount is exempt.
                // For example, (100 − 10) × 16 / 100 = 14.40. The per-unit path takes the unit VAT
                // minus the general-discount share of it, times the quantity.
                if (productos.TasaIva > 0 || productos.TotalIvaUnitario > 0)
                {
                    if (debeRecalcularTodo && !productos.CalculoSobrePU)
                        productos.IVA = (tieneDosDecImporte && productos.CalculoSobrePU)
                            ? (((productos.PrecioUnitario - (productos.IsDescuentoExcento ? 0 : totalDescUni)) * (productos.TasaIva / 100)).Round(2) * productos.TotalProductos).Round(2)
                            : ((productos.Importe - (productos.IsDescuentoExcento ? 0 : productos.DescuentoTotal)) * (productos.TasaIva / 100)).Round(2);
                    else
                        productos.IVA = (productos.CalculoSobrePU)
                            ? ((productos.TotalIvaUnitario - (productos.TasaDescuentoGral > 0 ? productos.IsDescuentoExcento ? 0
                                                             : (productos.TotalIvaUnitario * productos.TasaDescuentoGral).Round(2) : 0)) * productos.TotalProductos).Round(2)
                            : ((productos.Importe - (productos.IsDescuentoExcento ? 0 : productos.DescuentoTotal)) * (productos.TasaIva / 100)).Round(2);
                    _iva += productos.IVA;
                }
                else
                {
                    // Zeroed explicitly so that a line whose VAT was removed keeps no stale value.
                    productos.IVA = 0;
                }

                // IEPS follows the VAT pattern, but the discount is always subtracted and the
                // exempt flag is not consulted.
                if (productos.TasaIEPS > 0 || productos.TotalIepsUnitario > 0)
                {
                    if (debeRecalcularTodo && !productos.CalculoSobrePU)
                        productos.IEPS = (tieneDosDecImporte && productos.CalculoSobrePU)
                            ? (((productos.PrecioUnitario - totalDescUni) * (productos.TasaIEPS/100)).Round(2) * productos.TotalProductos).Round(2)
                            : ((productos.Importe - productos.DescuentoTotal) * (productos.TasaIEPS / 100)).Round(2);
                    else
                        productos.IEPS = (productos.CalculoSobrePU)
                            ? ((productos.TotalIepsUnitario - (productos.TasaDescuentoGral > 0
                                                              ? (productos.TotalIepsUnitario*productos.TasaDescuentoGral).Round(2) : 0)) * productos.TotalProductos).Round(2)
                            : ((productos.Importe - productos.DescuentoTotal) * (productos.TasaIEPS / 100)).Round(2);
                    _dTotalIeps += productos.IEPS;
                }
                else
                    productos.IEPS = 0;

                // VAT and ISR withholdings, and lodging tax below, apply only when the sale type
                // index is above 1.
                if (productos.RetieneIva && productos.TasaIvaRet > 0 && cbeTipo.SelectedIndex>1)
                {
                    if (debeRecalcularTodo && !productos.CalculoSobrePU)
                        productos.TotalIvaRet = (tieneDosDecImporte && productos.CalculoSobrePU)
                            ? (((productos.PrecioUnitario - (productos.IsDescuentoExcento ? 0 : totalDescUni)) * (productos.TasaIvaRet / 100)).Round(2) * productos.TotalProductos).Round(2)
                            : ((productos.Importe - (productos.IsDescuentoExcento ? 0 : productos.DescuentoTotal)) * (productos.TasaIvaRet / 100)).Round(2);
                    else
                        productos.TotalIvaRet = (productos.CalculoSobrePU)
                            ? ((productos.TotalIvaRetUnitario - (productos.TasaDescuentoGral > 0 ? productos.IsDescuentoExcento ? 0
                                                                : (productos.TotalIvaRetUnitario * productos.TasaDescuentoGral).Round(2) : 0)) * productos.TotalProductos).Round(2)
                            : ((productos.Importe - (productos.IsDescuentoExcento ? 0 : productos.DescuentoTotal)) * (productos.TasaIvaRet / 100)).Round(2);
                    _retIva += productos.TotalIvaRet;
                }
                // The ISR withholding, like IEPS, always subtracts the discount.
                if (productos.RetieneIsr && productos.TasaIsrRet > 0 && cbeTipo.SelectedIndex>1)
                {
                    if (debeRecalcularTodo && !productos.CalculoSobrePU)
                        productos.TotalIsrRet = (tieneDosDecImporte && productos.CalculoSobrePU)
                            ? (((productos.PrecioUnitario - totalDescUni) * (productos.TasaIsrRet / 100)).Round(2) * productos.TotalProductos).Round(2)
                            : ((productos.Importe - productos.DescuentoTotal) * (productos.TasaIsrRet / 100)).Round(2);
                    else
                        productos.TotalIsrRet = (productos.CalculoSobrePU)
                            ? ((productos.TotalIsrRetUnitario - (productos.TasaDescuentoGral > 0 ? (productos.TotalIsrRetUnitario * productos.TasaDescuentoGral).Round(2)
                                                              : 0)) * productos.TotalProductos).Round(2)
                            : ((productos.Importe - productos.DescuentoTotal) * (productos.TasaIsrRet / 100)).Round(2);
                    _retIsr += productos.TotalIsrRet;
                }
                // Profit is the net price minus the purchase cost. Per unit: (12.50 − 0.50 − 8.00)
                // × 3 = 12.00. On the line amount, the cost times the quantity is rounded before
                // it is subtracted.
                productos.Utilidad = tieneDosDecImporte
                    ? (((productos.PrecioUnitario - totalDescUni - productos.PrecioCompra).Round(2)) * productos.TotalProductos).Round(2)
                    : (productos.Importe - productos.DescuentoTotal - (productos.PrecioCompra * productos.TotalProductos).Round(2)).Round(2);

                // Reset for every line, so only lines that qualify in this pass add to _hospedaje.
                productos.TotalIsh = 0;
                if (productos.AplicaIsh && productos.TasaIsh > 0 && cbeTipo.SelectedIndex > 1)
                {
                    productos.TotalIsh = tieneDosDecImporte
                        ? (((productos.PrecioUnitario - totalDescUni)*(productos.TasaIsh/100)).Round(2) * productos.TotalProductos).Round(2)
                        : ((productos.Importe - productos.DescuentoTotal) * (productos.TasaIsh / 100)).Round(2);
                }

                // tasaIsh keeps the rate of the last line that has a lodging amount. The
                // lodging entry below uses this single rate for the summed amount.
                if (productos.TotalIsh > 0)
                    tasaIsh = productos.TasaIsh;
                _hospedaje += productos.TotalIsh;

                // When the line has components, their recalculation runs after the parent line's
                // amounts are set.
                if (productos.Componentes != null && productos.Componentes.Count > 0)
                    productos.RecualculaComponenetes();
            }

            // Each accumulated sum is rounded again once and written both to its field and to its
            // editor through chained assignment.
            _hospedaje = _hospedaje.Round(2);
            seSubtotal.Value = _subtotal = _subtotal.Round(2);
            seIva.Value = _iva = _iva.Round(2);
            seIeps.Value = _dTotalIeps = _dTotalIeps.Round(2);
            seDescuentoTotal.Value = _descuento = _descuento.Round(2);
            seRetIsr.Value = _retIsr = _retIsr.Round(2);
            seRetIva.Value = _retIva = _retIva.Round(2);

            // An ISH entry is added only when both the summed amount and the rate are positive.
            if (_hospedaje > 0 && tasaIsh > 0)
            {
                _impuestosLocalesTrasladados.Add(new ImpuestosLocalesTrasladosLocales()
                {
                    ImpLocTrasladado = "ISH",
                    Importe = _hospedaje.ToXmlDecimal(),
                    TasadeTraslado = tasaIsh.Round(2).ToXmlDecimal()
                });
            }

            // The per-thousand withholding is the estimate times _d2Millar, with its rate reported
            // as _d2Millar × 10. The 5-per-thousand block below has the same form.
            if (chb2Millar.IsChecked.HasValue && chb2Millar.IsChecked.Value)
            {
                _dos = (seEstimacion.Value*_d2Millar).Round(2);
                _impuestosLocalesRetenidos.Add(new ImpuestosLocalesRetencionesLocales()
                {
                    ImpLocRetenido = "3MILLAR",
                    Importe = _dos.ToXmlDecimal(),
                    TasadeRetencion = (_d2Millar * 10).Round(2).ToXmlDecimal()
                });
            }
            // The editor is written even when the box is unchecked, and then shows the 0 set at
            // the start of the method.
            se2Millar.Value = _dos;
            if (chb5Millar.IsChecked.HasValue && chb5Millar.IsChecked.Value)
            {
                _cinco = (seEstimacion.Value*_d5Millar).Round(2);
                _impuestosLocalesRetenidos.Add(new ImpuestosLocalesRetencionesLocales()
                {
                    ImpLocRetenido = "5MILLAR",
                    Importe = _cinco.ToXmlDecimal(),
                    TasadeRetencion = (_d5Millar * 10).Round(2).ToXmlDecimal()
                });
            }
            se5Millar.Value = _cinco;
            // For example, subtotal 100 + VAT 14.40 − discount 10 with no other taxes gives
            // 104.40.
            _total = _subtotal + _iva + _hospedaje + _dTotalIeps - _descuento - _dos - _cinco - _retIsr - _retIva;
            seTotal.Value = _total = _total.Round(2);
            // Refreshes through the grid's dispatcher so the per-line values changed above are
            // shown.
            gcVentas.Dispatcher.Invoke(new Action(() => gcVentas.RefreshData()));
            teProducto.Focus();
            _realizandoCuentas = false;
        }

        /// <summary>
        /// Resets slot numero (1–4) to an empty sale: documents, client, totals, checkboxes and
        /// item lists. _asignado stays true until the reset is complete.
        /// </summary>
        private void Limpia(int numero)
        {
            _asignado = true;
            listaComplementos = new List<object>();
            listaAdendas = new List<object>();
            _folCbbSel = null;
            _folCfdSel = null;
            _facSatCfd = null;
            _facSatCfdi = null;
            teDireccion.EditValue = string.Empty;
            teCorreo.EditValue = string.Empty;
            teClienteCod.Text = string.Empty;
            _clienteXpoSel = null;
            teProducto.Text = string.Empty;
            seSubtotal.Value = _subtotal = 0;
            seTotal.Value = _total = 0;
            seIva.Value = _iva = 0;
            seRetIsr.Value = _retIsr = 0;
            seRetIva.Value = _retIva = 0;
            seDescuentoTotal.Value = _descuento = 0;
            _tasaIva=0;

            // Each catalog defaults to its first entry. Use of CFDI defaults to key G03, or null
            // when the list lacks it.
            searchTipoComprobante.EditValue = _listaTipoComprobanteSat.FirstOrDefault();
            searchMetodoPagoSat.EditValue = _listaMetodoPagoSat.FirstOrDefault();
            searchUsoCfdi.EditValue = _listaUsoCfdiSat.FirstOrDefault(x => x.Clave.Equals("G03"));
            txtFolio.EditValue = GetFolioCandidato().Numero;
            txtCondicionesDePago.Text = string.Empty;

            _cfdiRelacionado = null;

            // A sale opened from the invoice report keeps its relation type and related documents
            // through this one reset; the flag is cleared below, so the next reset clears them
            // too.
            if (!fromReporteFacturas)
            {
                TipoRelacionSat = null;
                DocumentosRelacionados = null;
            }

            _folioSeleccionado = null;
            checkAnticipo.IsChecked = false;
            menuVenta1.IsEnabled = false;
            _cinco = 0;
            _dos = 0;
            seAmortizacion.Value = 0M;
            seEstimacion.Value = 0M;
            chb2Millar.IsChecked = false;
            chb5Millar.IsChecked = false;
            lciEstimacion.Visibility = Visibility.Hidden;
            lciAmortizacion.Visibility = Visibility.Hidden;
            chb2Millar.Visibility = Visibility.Hidden;
            chb5Millar.Visibility = Visibility.Hidden;
            chbDescGral.IsChecked = false;
            chbDescuentoPro.IsChecked = true;
            sePorcentajeDescGral.Value = 0;
            _vCobrar.Reiniciar();
            _leyendaPiePagina = string.Empty;
            _hospedaje = 0;
            _descuento = 0;

            // Every slot menu is first painted navy and bold; the enabled ones are then set to
            // black and normal, which leaves only the active slot highlighted.
            menuVenta1.Foreground = Brushes.Navy;
            menuVenta2.Foreground = Brushes.Navy;
            menuVenta3.Foreground = Brushes.Navy;
            menuVenta4.Foreground = Brushes.Navy;
            menuVenta1.FontWeight = FontWeights.Bold;
            menuVenta2.FontWeight = FontWeights.Bold;
            menuVenta3.FontWeight = FontWeights.Bold;
            menuVenta4.FontWeight = FontWeights.Bold;

            menuVenta1.IsEnabled = numero != 1;
            menuVenta2.IsEnabled = numero != 2;
            menuVenta3.IsEnabled = numero != 3;
            menuVenta4.IsEnabled = numero != 4;
            menuVenta.Header = "VENTA " + numero;
            if (menuVenta1.IsEnabled)
            {
                menuVenta1.Foreground = Brushes.Black;
                menuVenta1.FontWeight = FontWeights.Normal;
            }
            if (menuVenta2.IsEnabled)
            {
                menuVenta2.Foreground = Brushes.Black;
                menuVenta2.FontWeight = FontWeights.Normal;
            }
            if (menuVenta3.IsEnabled)
            {
                menuVenta3.Foreground = Brushes.Black;
                menuVenta3.FontWeight = FontWeights.Normal;
            }
            if (menuVenta4.IsEnabled)
            {
                menuVenta4.Foreground = Brushes.Black;
                menuVenta4.FontWeight = FontWeights.Normal;
            }
            // Habilitar reads this value to keep the current slot's menu disabled.
            _ventaActiva = numero;
            _listaProductosVenAux.Clear();
            _listaProductosCot.Clear();
            // The grid is rebound to the emptied list.
            gcVentas.ItemsSource = _listaProductosVenAux;
            gcVentas.RefreshData();
            chb2Millar.IsChecked = false;
            chb5Millar.IsChecked = false;
            // Default sale type from the configuration. It must be set before RealizarCuentas,
            // which reads the selected index.
            cbeTipo.SelectedIndex = (int)EmpresaSingleton.Configuracion.TipoVentaDefecto;
            searchTipoComprobante.IsEnabled = true;

            _usuarioAutorizoCambioPrecio = null;

            fromReporteFacturas = false;

            // Selects the general-public client, then recalculates over the empty list, which sets
            // every total to zero and rebuilds the local-tax lists.
            SeleccionarCliente(_clientePublicoGeneralXpoSel);
            RealizarCuentas();
            teProducto.Focus();
            _asignado = false;

        }

        /// <summary>
        /// Shows the time at once, then refreshes it every second.
        /// </summary>
        private void IniciaReloj()
        {
            DateTime dtn = DateTime.Now;
            lbReloj.Content = dtn.ToLongDateString() + " " + dtn.ToString("HH:mm:ss");
            _timerReloj = new DispatcherTimer();
            _timerReloj.Tick += TickReloj;
            _timerReloj.Interval = new TimeSpan(0, 0, 1);
            _timerReloj.Start();
        }

        /// <summary>
        /// DispatcherTimer ticks run on the UI thread. The counter keeps counting seconds until
        /// WorkerValidaDoWork resets it.
        /// </summary>
        private void TickReloj(object sender, EventArgs e)
        {
            DateTime dtn = DateTime.Now;
            lbReloj.Content = dtn.ToLongDateString() + " " + dtn.ToString("HH:mm:ss");
            _contadorConex++;
        }
        #endregion
    }
}
