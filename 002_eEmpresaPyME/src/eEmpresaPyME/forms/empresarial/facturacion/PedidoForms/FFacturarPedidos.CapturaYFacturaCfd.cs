/*
 * Captures the lines, withholdings and payment of an invoice for pedidos, then saves it on a
 * background worker as a printed CBB invoice or an unsealed CFD 2.2 document. Check boxes, the
 * type combo and grid clicks store tax percentages in shared fields and call RealizarCuentas. The
 * flow is: SbAceptarClick validates client, lines and folio, collects the payment through
 * FPagoVenta, then starts the worker for the configured invoice type. Each worker builds its
 * object from form state, calls the DAO and sets _resultadoFactura or _errorworker. The completion
 * handler re-enables the form, locks it against a second invoice and prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using eEmpresaPyME.utils;
using entities.dao.empresarial.contabilidad;
using NominaKernel.utils;
using static eEmpresaPyME.utils.Auxiliares;
using Config = eEmpresaPyME.utils.Config;

namespace eEmpresaPyME.forms.empresarial.facturacion.PedidoForms
{
    /// <summary>
    /// La parte de la facturación de pedidos que no llegó (la hermana de la facturación de remisiones): las
    /// retenciones al millar, el hospedaje por renglón, la forma de pago, el alta y baja de renglones, el cobro
    /// y los trabajadores que guardan la factura impresa (CBB) o electrónica (CFD 2.2).
    /// </summary>
    public partial class FFacturarPedidos
    {
        /// <summary>
        /// Set only in a worker's catch and cleared by IniciaWorker before each run. The completion
        /// handlers use it to skip locking and printing.
        /// </summary>
        private bool _errorworker;

        #region Retenciones y hospedaje

        private void Che2MillarCheckedChanged(object sender, EventArgs e)
        {
            // While _realizandoCuentas is set, the change is ignored and no percentage is fetched.
            if (_realizandoCuentas) return;
            if (che2Millar.Checked)
                _porcentaje2Millar = PorcentajeImpuesto("2 AL MILLAR", che2Millar);
            VisibilidadEstimacion();
            RealizarCuentas();
        }

        private void Che5MillarCheckedChanged(object sender, EventArgs e)
        {
            if (_realizandoCuentas) return;
            if (che5Millar.Checked)
                _porcentaje5Millar = PorcentajeImpuesto("5 AL MILLAR", che5Millar);
            VisibilidadEstimacion();
            RealizarCuentas();
        }

        /// <summary>
        /// El porcentaje del impuesto al millar; si el catálogo no lo tiene, se quita la marca. Las retenciones
        /// al millar y el hospedaje se excluyen: marcar una quita el hospedaje de los renglones.
        /// </summary>
        private decimal PorcentajeImpuesto(string nombre, CheckEdit casilla)
        {
            // Each call creates a new lookup on the shared session.
            var impuesto = new ImpuestoManagementXpo(_session).ToSelectByNombreXpo(nombre, _session);
            if (impuesto == null)
            {
                // Unchecking raises CheckedChanged again, which now only hides the estimation
                // fields and recomputes.
                casilla.Checked = false;
                return 0;
            }
            // Every line loses lodging, because lodging and the per-thousand withholdings are not
            // applied together.
            foreach (var productovendidoAux in _listaPvAux) productovendidoAux.AplicaIsh = false;
            return impuesto.Porcentaje;
        }

        private void VisibilidadEstimacion()
        {
            // Estimation and amortization are shown only while at least one per-thousand
            // withholding is checked.
            var visible = che2Millar.Checked || che5Millar.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
            lciEstimacion.Visibility = visible;
            lciAmortizacion.Visibility = visible;
        }

        /// <summary>
        /// Un clic en la columna de hospedaje lo aplica o lo quita en el renglón; aplicarlo quita las
        /// retenciones al millar.
        /// </summary>
        private void GvProductosRowCellClick(object sender, RowCellClickEventArgs e)
        {
            var row = gvProductos.GetFocusedRow() as ProductovendidoAux;
            // Only clicks in the gvcIsh column act, and they act on the focused row.
            if (row == null || !e.Column.Name.Equals("gvcIsh")) return;
            if (!row.AplicaIsh)
            {
                var ish = new ImpuestoManagementXpo(_session).ToSelectByNameXpo("Hospedaje", _session);
                // If no "Hospedaje" tax exists, the rate becomes 0 and the row stays unmarked. The
                // per-thousand withholdings are still cleared.
                _porcentajeHospedaje = ish != null ? ish.Porcentaje : 0;
                row.AplicaIsh = ish != null;
                _porcentaje2Millar = 0;
                _porcentaje5Millar = 0;
                // Clearing the boxes raises their handlers, which hide the estimation fields. The
                // percentages were already zeroed just above.
                che2Millar.Checked = false;
                che5Millar.Checked = false;
            }
            else
                row.AplicaIsh = false;
            // The pending grid edit is committed to the row before recomputing.
            gvProductos.CloseEditor();
            gvProductos.UpdateCurrentRow();
            RealizarCuentas();
        }

        private void SeEstimacionKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) RealizarCuentas();
        }

        private void SeAmortizacionKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) RealizarCuentas();
        }

        private void SeEstimacionLeave(object sender, EventArgs e)
        {
            RealizarCuentas();
        }

        private void SeAmortizacionLeave(object sender, EventArgs e)
        {
            RealizarCuentas();
        }

        /// <summary>
        /// Los tipos con retención de ISR (1 y 3) necesitan el impuesto "Ret. ISR"; sin él se vuelve a
        /// factura sin retenciones.
        /// </summary>
        private void CbeTipoSelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeTipo.SelectedIndex == 1 || cbeTipo.SelectedIndex == 3)
            {
                var impuesto = new ImpuestoManagementXpo(_session).ToSelectByNameXpo("Ret. ISR", _session);
                if (impuesto == null)
                {
                    // Falling back to index 0 raises this handler again, which then only
                    // recomputes; the return avoids doing it twice.
                    cbeTipo.SelectedIndex = 0;
                    return;
                }
                _porcentajeIsr = impuesto.Porcentaje;
            }
            if (cbeTipo.SelectedIndex == 2)
            {
                var impuesto = new ImpuestoManagementXpo(_session).ToSelectByNameXpo("Ret. IVA", _session);
                // A missing "Ret. IVA" tax gives a rate of 0, but type 2 stays selected.
                _dTasaRetIva = impuesto != null ? impuesto.Porcentaje : 0;
            }
            RealizarCuentas();
        }

        #endregion

        #region Renglones

        /// <summary>
        /// Agrega un producto o servicio al pedido que se factura, con la cantidad y el precio que se capturen.
        /// </summary>
        private void SbAgregaClick(object sender, EventArgs e)
        {
            // ItemSel stays null when the search dialog is closed without a choice.
            var buscar = new FBuscarItem(_session);
            buscar.ShowDialog();
            var item = buscar.ItemSel;
            if (item == null) return;
            // Two permission keys from the user's profile decide the last two flags of the capture
            // dialog.
            var captura = new FAgregarProductoVendidoTpv(item.Nombre, 1, item.PrecioUnitario, item.IsVentaGranel,
                _usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-14-13")), _usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-14-12")));
            captura.ShowDialog();
            if (!captura.Aceptar) return;
            // Lines merge only for the same product at the same captured price. If 2 at 10 exist,
            // adding 3 at 10 gives 5 with an amount of 50, while adding 1 at 12 creates a new
            // line.
            var existente = _listaPvAux.Find(x => x.IdProducto == item.IdItem && x.PrecioUnitario == captura.PUnitario);
            if (existente != null)
                existente.TotalProductos += captura.Cantidad;
            else
            {
                existente = new ProductovendidoAux
                {
                    IdProducto = item.IdItem,
                    Codigo = item.Codigo,
                    Nombre = item.Nombre,
                    Descripcion = item.Descripcion,
                    TipoItem = item.TipoItem,
                    UnidadMedida = item.UnidadMedida != null ? item.UnidadMedida.ToString() : null,
                    TotalProductos = captura.Cantidad,
                    PrecioUnitario = captura.PUnitario,
                    PrecioUnitarioOriginal = item.PrecioUnitario,
                    PrecioCompra = item.PrecioDeCompra,
                    TasaIva = item.Impuesto != null ? item.Impuesto.Porcentaje : 0
                };
                _listaPvAux.Add(existente);
            }
            // The amount is recomputed for both merged and new lines.
            existente.Importe = existente.PrecioUnitario * existente.TotalProductos;
            RealizarCuentas();
        }

        /// <summary>
        /// El botón del renglón lo quita de la factura.
        /// </summary>
        private void RibeOpcionesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var row = gvProductos.GetFocusedRow() as ProductovendidoAux;
            if (row == null) return;
            if (XtraMessageBox.Show("¿Desea quitar [" + row.Nombre + "] de la factura?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The row is removed by reference from the bound list.
            _listaPvAux.Remove(row);
            RealizarCuentas();
        }

        #endregion

        #region Facturar

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // A true result from Misc.RecuperaFoliosCfds stops the sale before any other check.
            // The series is null until a CFDI folio has been chosen.
            if (Misc.RecuperaFoliosCfds(_folSelCfdi?.Serie)) return;
            if (_clienteXpoSel == null)
            {
                XtraMessageBox.Show("Debe seleccionar un cliente.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teCliente.Focus();
                teCliente.SelectAll();
                return;
            }
            if (_listaPvAux.Count == 0)
            {
                XtraMessageBox.Show("No hay productos que facturar.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // This also stores the candidate folio in the field that the matching worker reads.
            if (!ComprobarFolio()) return;
            // Tipo de software 1, 2 y 3 (CBB, CFD, CFDI) son 3, 4 y 5 para el cobro.
            var idSoftware = _tipoFac >= 1 && _tipoFac <= 3 ? _tipoFac + 2 : 0;
            var cobro = new FPagoVenta("Pago de factura", idSoftware)
            {
                Total = _total,
                IsCredito = false,
                IsFactura = true,
                IsPedido = true,
                ImpTicket = cheTicket.Checked,
                Reporte = cheImpRep.Checked,
                ListaPagosTemp = new List<PagoAuxPagVen>(_listaPagosAuxPre)
            };
            cobro.ShowDialog();
            // Cancelling the payment leaves nothing saved and the form unchanged.
            if (!cobro.Vender) return;
            _listaPagosAuxGuardar = cobro.ListaPagosTemp;
            _ultimoNumCtaPago = cobro.NumCtaPago;
            // The method of payment is the type of the largest payment, the first one on a tie.
            // With no payments it is null, and the workers then write "No Identificado".
            ultimoMetodoPago = cobro.ListaPagosTemp.OrderByDescending(x => x.Monto).Select(x => x.TipoPago).FirstOrDefault();
            switch (_tipoFac)
            {
                case 1:
                    IniciaWorker(workerFacturaCbb);
                    break;
                case 2:
                    IniciaWorker(workerFacturaCfd);
                    break;
                case 3:
                    IniciaworkerFacturaCfdi();
                    break;
                default:
                    XtraMessageBox.Show("ARCHIVO DE CONFIGURACION DEFECTUOSO O HA SIDO BORRADO");
                    break;
            }
        }

        /// <summary>
        /// El folio candidato de la sucursal para el tipo de factura; sin folios avisa y regresa false.
        /// </summary>
        private bool ComprobarFolio()
        {
            // Typed as object so one null check serves all three folio types. An unknown _tipoFac
            // leaves it null and shows the warning.
            object folio = null;
            switch (_tipoFac)
            {
                case 1:
                    folio = _folSel = new FolioCbbManagementXpo(_session).GetCandidatoFromsucursal(_sucActiva.IdSucursal, _session);
                    break;
                case 2:
                    folio = _folSelCfd = new FolioCfdManagementXpo(_session).GetCandidatoFromsucursal(_sucActiva.IdSucursal, _session);
                    break;
                case 3:
                    folio = _folSelCfdi = new FolioCfdiManagementXpo(_session).GetCandidatoFromsucursal(_sucActiva.IdSucursal, _session);
                    break;
            }
            if (folio == null)
                XtraMessageBox.Show("No se encontraron folio disponibles para facturar en esta sucursal.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return folio != null;
        }

        /// <summary>
        /// El formato de impresión según las retenciones y traslados locales de la factura: 1 sin retenciones
        /// elegido en el tipo, 2 con retenciones, 3 con hospedaje, 4 con impuestos al millar, 5 y 6 lo mismo
        /// con retenciones.
        /// </summary>
        private int TipoDeImpresion(int actual, decimal isr, decimal retIva, decimal hospedaje, decimal dos, decimal cinco)
        {
            // Type 2 in the combo starts from format 1. With a withholding, lodging sets 5, a
            // per-thousand tax then raises it to 6, and neither gives 2. Without withholdings a
            // per-thousand tax gives 4. For example, ISR 100, lodging 30 and two-per-thousand 5
            // give 5 and then 6.
            var tipo = cbeTipo.SelectedIndex == 2 ? 1 : actual;
            if (isr > 0 || retIva > 0)
            {
                if (hospedaje > 0) tipo = 5;
                if (dos > 0 || cinco > 0) tipo = 6;
                if (hospedaje == 0 && dos == 0 && cinco == 0) tipo = 2;
                return tipo;
            }
            if (_hospedaje > 0) tipo = 3;
            if (dos > 0 || cinco > 0) tipo = 4;
            return tipo;
        }

        private void DefineTipoDeImpresionCfd(ref FeCfdiAux factura)
        {
            // Applies the same format rule to a CFDI helper object.
            factura.TipoImp = TipoDeImpresion(factura.TipoImp, factura.Isr, factura.RetIva, factura.ImpuestoHospedaje, factura.DosMillar, factura.CincoMillar);
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("¿Desea salir del módulo de facturación?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Close();
        }

        private void FFacturarPedidosKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) SbAceptarClick(null, null);
            // F10 opens the client search and F1 runs the same path as the Accept button.
            if (e.KeyCode == Keys.F10) SbBuscarClienteClick(null, null);
        }

        private void Habilitar()
        {
            HabilitarControles(true);
            UseWaitCursor = false;
            KeyPreview = true;
            lciCarga.Visibility = LayoutVisibility.Never;
        }

        private void Deshabilitar()
        {
            UseWaitCursor = true;
            KeyPreview = false;
            // The loading panel is shown while the controls are disabled.
            lciCarga.Visibility = LayoutVisibility.Always;
            HabilitarControles(false);
        }

        private void HabilitarControles(bool habilitar)
        {
            // This list decides which controls a running worker locks. A control left out stays
            // usable during the save.
            foreach (Control control in new Control[] { teCliente, sbBuscarCliente, teDir, teCorreo, teTels, che2Millar, che5Millar, seAmortizacion, seEstimacion, gridProductos, cheImpRep, cheTicket, sbAceptar, sbCancelar, rgTipoFac, sbAgrega })
                control.Enabled = habilitar;
            lcgOpciones.Enabled = habilitar;
            lcgTotales.Enabled = habilitar;
        }

        private void FinalizarWorkers()
        {
            // Cancellation is only requested; the workers shown here run to their end.
            foreach (var worker in new[] { workerFacturaCbb, workerFacturaCfd, workerFacturaCfdi })
                if (worker != null && worker.IsBusy) worker.CancelAsync();
        }

        private void IniciaWorker(BackgroundWorker worker)
        {
            if (worker.IsBusy) return;
            Deshabilitar();
            // Clearing the flag first keeps an earlier failure from hiding this run's result.
            _errorworker = false;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Factura impresa con código de barras (CBB) de los pedidos: la guarda el DAO, que mueve del almacén solo
        /// la diferencia con lo pedido y marca los pedidos como facturados.
        /// </summary>
        private void WorkerFacturaCbbDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The progress text lives on a UI control, so it is set through Invoke from the
                // worker thread.
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Conectando..."; }));
                // The connection is reopened when it was dropped or never made.
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                var factura = new FacturaimpresaAux
                {
                    Cliente = _clienteXpoSel,
                    Descuento = _descuento,
                    Folio = _folSel,
                    CodigoDeBarras = _folSel.Cbb,
                    IVA = _iva,
                    IsPagado = true,
                    Pago = _total,
                    Subtotal = _subtotal,
                    Sucursal = _sucActiva,
                    TasaIva = _tasaIva,
                    Total = _total,
                    UsuarioXpo = _usuLogeado,
                    Isr = _retIsr,
                    RetIva = _retIva,
                    MetodoDePago = string.IsNullOrEmpty(ultimoMetodoPago) ? "No Identificado" : ultimoMetodoPago,
                    FormadePago = teFormaPago.Text.Trim(),
                    ImpuestoHospedaje = _hospedaje,
                    DosMillar = _dos,
                    CincoMillar = _cinco,
                    Estimacion = seEstimacion.Value,
                    Amortizacion = seAmortizacion.Value,
                    Tipo = rgTipoFac.SelectedIndex + 1,
                    LeyendaFactura = meLeyenda.Text,
                    Ieps = _dTotalIeps
                };
                factura.TipoImp = TipoDeImpresion(factura.TipoImp, factura.Isr, factura.RetIva, factura.ImpuestoHospedaje, factura.DosMillar, factura.CincoMillar);
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Generando factura..."; }));
                _facImp = new FacturaImpresaManagementXpo(_session).ToSaveFromPedXpo(factura, ListaAFacturar, _listaPvAux, _listaPvAuxOrg, _listaPagosAuxGuardar, _session);
                // 0 marks success and 5 marks a null result from the DAO. Both are checked by the
                // completion handler.
                _resultadoFactura = _facImp != null ? 0 : 5;
                if (_facImp == null)
                    XtraMessageBox.Show("Ocurrio un problema a realizar la venta, intente mas tarde. Si el problema persiste consulte a su proveedor de software.", "Advertecia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exception)
            {
                // The flag makes the completion handler return without locking or printing, so the
                // user can retry.
                _errorworker = true;
                ExceptionUtil.HandleException(exception, false);
                FinalizarWorkers();
            }
        }

        private void WorkerFacturaCbbRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            // The form is re-enabled on every outcome. Locking and printing happen only after a
            // successful save.
            if (_errorworker || _resultadoFactura != 0 || _facImp == null) return;
            // This runs after Habilitar so the lock is not undone by the re-enable.
            BloqueaNuevaFactura();
            // The ticket prints only when the ticket box is checked and the printer check passes.
            if (cheTicket.Checked && ReportesProc.ValidaImpresora())
                new FacturaImpresaManagementXpo(_session).ImprimirFacturaImpresa(_facImp, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
            if (cheImpRep.Checked) ReportesProc.MuestraFacturaRepCbb(_facImp, _session);
        }

        /// <summary>
        /// Factura electrónica CFD 2.2 de los pedidos: el comprobante sin sello con los datos de la pantalla; el
        /// DAO le pone folio, fecha y régimen, lo sella con el certificado de la sucursal y lo guarda.
        /// </summary>
        private void WorkerFacturaCfdDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Conectando..."; }));
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                var factura = new FacturaelectronicaAux
                {
                    Cliente = _clienteXpoSel,
                    Descuento = _descuento,
                    FolioCfd = _folSelCfd,
                    Iva = _iva,
                    IsPagado = true,
                    Pago = _total,
                    SubTotal = _subtotal,
                    Sucursal = _sucActiva,
                    TasaIva = _tasaIva,
                    Total = _total,
                    UsuarioXpo = _usuLogeado,
                    Isr = _retIsr,
                    RetIva = _retIva,
                    MetodoDePago = string.IsNullOrEmpty(ultimoMetodoPago) ? "No Identificado" : ultimoMetodoPago,
                    FormadePago = teFormaPago.Text.Trim(),
                    ImpuestoHospedaje = _hospedaje,
                    DosMillar = _dos,
                    CincoMillar = _cinco,
                    Estimacion = seEstimacion.Value,
                    Amortizacion = seAmortizacion.Value,
                    Tipo = rgTipoFac.SelectedIndex + 1,
                    LeyendaFactura = meLeyenda.Text,
                    Ieps = _dTotalIeps,
                    NoCer = _sucActiva.NumeroCetificado
                };
                factura.TipoImp = TipoDeImpresion(factura.TipoImp, factura.Isr, factura.RetIva, factura.ImpuestoHospedaje, factura.DosMillar, factura.CincoMillar);
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Generando Xml..."; }));
                // The comprobante is built before saving and passed by ref, with the invoice, so
                // the DAO can complete both.
                var comprobante = GenerarFacturaCfd22(factura);
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Guardando factura..."; }));
                _facElec = new FacturaElectronicaManagementXpo(_session).ToSaveFromPedXpo(ref factura, ref comprobante, ListaAFacturar, _listaPvAux, _listaPvAuxOrg,
                    _listaPagosAuxGuardar, _session, _porcentaje2Millar, _porcentaje5Millar, _porcentajeHospedaje);
                // Same result convention as the CBB worker: 0 saved, 5 not saved.
                _resultadoFactura = _facElec != null ? 0 : 5;
                if (_facElec == null)
                    XtraMessageBox.Show("Ocurrio un problema a realizar la venta, intente mas tarde. Si el problema persiste consulte a su proveedor de software.", "Advertecia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exception)
            {
                _errorworker = true;
                ExceptionUtil.HandleException(exception, false);
                FinalizarWorkers();
            }
        }

        private void WorkerFacturaCfdRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            // Mirrors the CBB handler for the electronic invoice in _facElec.
            if (_errorworker || _resultadoFactura != 0 || _facElec == null) return;
            BloqueaNuevaFactura();
            if (cheTicket.Checked && ReportesProc.ValidaImpresora())
                new FacturaElectronicaManagementXpo(_session).ImprimirFacturaElectronica(_facElec, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
            if (cheImpRep.Checked) ReportesProc.MuestraFacturaRepCfd(_facElec, _session);
        }

        /// <summary>
        /// Con la factura guardada, esta ventana no puede volver a facturar los mismos pedidos.
        /// </summary>
        private void BloqueaNuevaFactura()
        {
            sbAceptar.Enabled = false;
            sbCancelar.Enabled = false;
            // Disabling the buttons alone would not stop F1, which calls SbAceptarClick directly.
            // That is why the handlers are detached and KeyPreview is turned off.
            sbAceptar.Click -= SbAceptarClick;
            sbCancelar.Click -= SbCancelarClick;
            KeyPreview = false;
        }

        /// <summary>
        /// Comprobante CFD 2.2 sin sello: encabezado, emisor y receptor, un concepto por renglón e IVA trasladado.
        /// </summary>
        private Schemas.Comprobante GenerarFacturaCfd22(FacturaelectronicaAux factura)
        {
            // Falls back to the singleton's instance when no company was loaded into _empresa.
            var empresa = _empresa ?? EmpresaSingleton.GetInstance(_session);
            // Invoice type 1, 2, 3 selects ingreso, egreso or traslado; any other value uses
            // ingreso.
            var tipos = new[] { Schemas.CFD.ComprobanteTipoDeComprobante.ingreso, Schemas.CFD.ComprobanteTipoDeComprobante.egreso, Schemas.CFD.ComprobanteTipoDeComprobante.traslado };
            return new Schemas.Comprobante
            {
                version = "2.2",
                noAprobacion = _folSelCfd.NumeroAprobacion.ToString(),
                anoAprobacion = _folSelCfd.AnioAprobacion.ToString(),
                formaDePago = factura.FormadePago,
                noCertificado = factura.NoCer,
                subTotal = factura.SubTotal.Round(2),
                descuento = factura.Descuento.Round(2),
                descuentoSpecified = true,
                total = factura.Total.Round(2),
                metodoDePago = factura.MetodoDePago,
                LugarExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion,
                tipoDeComprobante = factura.Tipo >= 1 && factura.Tipo <= 3 ? tipos[factura.Tipo - 1] : tipos[0],
                certificado = string.Empty,
                sello = string.Empty,
                Emisor = new Schemas.ComprobanteEmisor { nombre = empresa.RazonSocial, rfc = empresa.RFC },
                Receptor = new Schemas.ComprobanteReceptor { nombre = _clienteXpoSel.NombreCompleto, rfc = _clienteXpoSel.RFC },
                Conceptos = _listaPvAux.Select(pv => new Schemas.ComprobanteConceptosConcepto
                {
                    cantidad = pv.TotalProductos,
                    unidad = string.IsNullOrEmpty(pv.UnidadMedida) ? "NA" : pv.UnidadMedida,
                    noIdentificacion = pv.Codigo,
                    descripcion = string.IsNullOrEmpty(pv.Descripcion) ? pv.Nombre : pv.Descripcion,
                    valorUnitario = pv.PrecioUnitario.Round(2),
                    importe = pv.Importe.Round(2)
                }).ToArray(),
                Impuestos = new Schemas.ComprobanteImpuestos
                {
                    totalImpuestosTrasladados = factura.Iva.Round(2),
                    totalImpuestosTrasladadosSpecified = true,
                    Traslados = new[] { new Schemas.ComprobanteImpuestosTrasladosTraslado { impuesto = "IVA", tasa = _tasaIva, importe = factura.Iva.Round(2) } }
                }
            };
        }

        #endregion
    }
}
