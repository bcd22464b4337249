/*
 * Handles the final invoicing step of the remission-billing form. The 2 and 5 al millar check
 * boxes, the per-row hospedaje (ISH) cell and the ISR type selector load their rates from the tax
 * catalog and call RealizarCuentas. Turning on a millar tax clears ISH on every row, and turning
 * on ISH unchecks both millar boxes. The accept button, or F1, checks the client, looks up a
 * branch folio for the invoice kind in _tipoFac, opens the payment dialog and, once the sale is
 * confirmed, starts a BackgroundWorker. Each worker disables the form and saves a CBB or CFD
 * invoice built from the totals held in the form's fields. Its completion handler then re-enables
 * the form and, on success, locks the buttons and prints or shows the invoice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using MySql.Data.MySqlClient;
using NominaKernel.utils;
using Config = eEmpresaPyME.utils.Config;
using MysqlFun = eEmpresaPyME.entities.dao.especial.MysqlFun;
using entities.dao.empresarial.contabilidad;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas {
    public partial class FFacturarRemisiones : XtraForm {
        /// <summary>
        /// Returns at once while _realizandoCuentas is set, so check-box changes made during a
        /// recalculation do not start handling of their own.
        /// </summary>
        private void Che2MillarCheckedChanged(object sender, EventArgs e) {
            if (_realizandoCuentas) return;
            if (che2Millar.Checked) {
                _porcentaje2Millar = 0;
                // The rate comes from the tax catalog entry named "2 AL MILLAR". Without that
                // entry the box is unchecked again and the estimation and amortization fields are
                // hidden.
                var impuesto = new ImpuestoManagementXpo(_session).ToSelectByNombreXpo("2 AL MILLAR", _session);
                if (impuesto == null) {
                    _porcentaje2Millar = 0;
                    che2Millar.Checked = false;
                    lciEstimacion.Visibility = LayoutVisibility.Never;
                    lciAmortizacion.Visibility = LayoutVisibility.Never;
                    return;
                } else {
                    _porcentaje2Millar = impuesto.Porcentaje;
                }
                // The millar tax and ISH are not combined: turning this on clears AplicaIsh on
                // every product row before the totals are recalculated.
                DesactivaIsh();
                lciEstimacion.Visibility = LayoutVisibility.Always;
                lciAmortizacion.Visibility = LayoutVisibility.Always;
                RealizarCuentas();
            }
            // The estimation and amortization fields stay visible while either millar box is
            // checked; they are hidden only when both are clear.
            if (che2Millar.Checked == false && che5Millar.Checked == false) {
                lciEstimacion.Visibility = LayoutVisibility.Never;
                lciAmortizacion.Visibility = LayoutVisibility.Never;
            }
            RealizarCuentas();
        }

        /// <summary>
        /// Sets AplicaIsh to false on each row of _listaPvAux. It changes no rate, so the totals
        /// reflect it only after RealizarCuentas runs.
        /// </summary>
        private void DesactivaIsh() {
            foreach (var productovendidoAux in _listaPvAux) productovendidoAux.AplicaIsh = false;
        }

        /// <summary>
        /// Works like Che2MillarCheckedChanged, but for the "5 AL MILLAR" tax, and keeps its rate
        /// in _porcentaje5Millar.
        /// </summary>
        private void Che5MillarCheckedChanged(object sender, EventArgs e) {
            if (_realizandoCuentas) return;
            if (che5Millar.Checked) {
                _porcentaje5Millar = 0;
                var impuesto = new ImpuestoManagementXpo(_session).ToSelectByNombreXpo("5 AL MILLAR", _session);
                if (impuesto == null) {
                    _porcentaje5Millar = 0;
                    che5Millar.Checked = false;
                    lciEstimacion.Visibility = LayoutVisibility.Never;
                    lciAmortizacion.Visibility = LayoutVisibility.Never;
                    return;
                } else {
                    _porcentaje5Millar = impuesto.Porcentaje;
                }
                DesactivaIsh();
                lciEstimacion.Visibility = LayoutVisibility.Always;
                lciAmortizacion.Visibility = LayoutVisibility.Always;
                RealizarCuentas();
            }
            if (che2Millar.Checked == false && che5Millar.Checked == false) {
                lciEstimacion.Visibility = LayoutVisibility.Never;
                lciAmortizacion.Visibility = LayoutVisibility.Never;
            }
            RealizarCuentas();
        }

        /// <summary>
        /// Toggles the hospedaje tax for the focused row when the click lands in the gvcIsh column.
        /// Clicks in other columns, or with no focused ProductovendidoAux, are ignored.
        /// </summary>
        private void GvProductosRowCellClick(object sender, RowCellClickEventArgs e) {
            var row = gvProductos.GetFocusedRow() as ProductovendidoAux;
            if (row == null) return;
            if (!e.Column.Name.Equals("gvcIsh")) return;
            if (!row.AplicaIsh) {
                // With no ISH tax loaded in _ishXpo the row cannot take the tax, so the rate is
                // zeroed and the flag stays off.
                if (_ishXpo == null) {
                    _porcentajeHospedaje = 0;
                    row.AplicaIsh = false;
                    return;
                } else {
                    _porcentaje2Millar = 0;
                    _porcentaje5Millar = 0;
                    // Reload refreshes the ISH entry from the database, so a rate changed
                    // elsewhere is picked up before it is copied.
                    _ishXpo.Reload();
                    _porcentajeHospedaje = _ishXpo.Porcentaje;
                }
                row.AplicaIsh = true;
                // Turning ISH on unchecks both millar boxes; this is the other half of the
                // exclusion kept by DesactivaIsh.
                che2Millar.Checked = false;
                che5Millar.Checked = false;
            } else {
                // The hospedaje rate is one field for the whole form, so zeroing it here is not
                // limited to this row.
                _porcentajeHospedaje = 0;
                row.AplicaIsh = false;
            }
            // CloseEditor and UpdateCurrentRow push the changed flag into the row object, so that
            // RealizarCuentas sees it.
            gvProductos.CloseEditor();
            gvProductos.UpdateCurrentRow();
            RealizarCuentas();
        }

        /// <summary>
        /// Pressing Enter in the estimation editor recalculates at once instead of waiting for
        /// focus to leave.
        /// </summary>
        private void SeEstimacionKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) RealizarCuentas();
        }

        private void SeAmortizacionKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) RealizarCuentas();
        }

        /// <summary>
        /// Leaving either editor recalculates, so a typed value is counted even if Enter was never
        /// pressed.
        /// </summary>
        private void SeEstimacionLeave(object sender, EventArgs e) {
            RealizarCuentas();
        }

        private void SeAmortizacionLeave(object sender, EventArgs e) {
            RealizarCuentas();
        }

        /// <summary>
        /// Selector entries 1 and 3 need the "Ret. ISR" tax. If the catalog lacks it, the selection
        /// falls back to entry 0; otherwise its rate is kept in _porcentajeIsr. Other entries leave
        /// _porcentajeIsr as it was.
        /// </summary>
        private void CbeTipoSelectedIndexChanged(object sender, EventArgs e) {
            if (cbeTipo.SelectedIndex == 1 || cbeTipo.SelectedIndex == 3) {
                var impuesto = new ImpuestoManagementXpo(_session).ToSelectByNameXpo("Ret. ISR", _session);
                if (impuesto == null) {
                    cbeTipo.SelectedIndex = 0;
                    return;
                }
                _porcentajeIsr = impuesto.Porcentaje;
            }
            RealizarCuentas();
        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure: the folio-recovery check on the
        /// series of the selected CBB folio, a selected client, then an available folio for the
        /// active branch.
        /// </summary>
        private void SbAceptarClick(object sender, EventArgs e) {
            // _folSel?.Serie passes null when no CBB folio has been chosen yet.
            if (Misc.RecuperaFoliosCfds(_folSel?.Serie)) return;
            if (_clienteXpoSel == null) {
                XtraMessageBox.Show("Debe seleccionar un cliente.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teCliente.Focus();
                teCliente.SelectAll();
                return;
            }
            if (ComprobarFolio() == false) {
                XtraMessageBox.Show("No se encontraron folio disponibles para facturar en esta sucursal.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Maps TipoSoft 1, 2 and 3 to payment-dialog ids 3, 4 and 5; any other value leaves 0.
            int idSoftware = 0;
            if (EmpresaSingleton.Configuracion.TipoSoft == 1) idSoftware = 3;
            if (EmpresaSingleton.Configuracion.TipoSoft == 2) idSoftware = 4;
            if (EmpresaSingleton.Configuracion.TipoSoft == 3) idSoftware = 5;
            var miVenta = new FPagoVenta("Pago de factura", idSoftware) {
                Total = _total,
                IsCredito = false,
                IsFactura = true,
                IsPedido = false,
                ImpTicket = cheTicket.Checked,
                Reporte = cheImpRep.Checked
            };
            // The list is new, but its entries are the same objects as in _listaPagosAuxPre, so
            // setting PagoA to 7 changes those too.
            miVenta.ListaPagosTemp = new List<PagoAuxPagVen>(_listaPagosAuxPre);
            foreach (var item in miVenta.ListaPagosTemp) {
                item.PagoA = 7;
            }
            // ShowDialog blocks until the payment dialog closes; Vender then tells whether the
            // sale was confirmed.
            miVenta.ShowDialog();

            if (miVenta.Vender == false) return;

            // The confirmed payments and print choices are kept in fields because the workers and
            // their completion handlers read them later.
            _listaPagosAuxGuardar = miVenta.ListaPagosTemp;
            _ultimoNumCtaPago = miVenta.NumCtaPago;
            _imprimirTicket = miVenta.ImpTicket;
            _imprimirReporte = miVenta.Reporte;
            // _tipoFac picks the invoice kind: 1 starts the CBB worker, 2 the CFD worker and 3 the
            // CFDI worker. Any other value only reports a bad configuration.
            switch (_tipoFac) {
                case 1:
                    IniciarworkerFacturaCbb();
                    break;
                case 2:
                    IniciaworkerFacturaCfd();
                    break;
                case 3:
                    IniciarWorkerFacturaCfdi();
                    break;
                default:
                    XtraMessageBox.Show("ARCHIVO DE CONFIGURACION DEFECTUOSO O HA SIDO BORRADO");
                    break;
            }
        }

        /// <summary>
        /// Looks up a candidate folio of the kind in _tipoFac for the active branch and stores it
        /// in _folSel, _folSelCfd or _folSelCfdi, where the matching worker reads it. Returns false
        /// when none is found, after a warning, or when the kind is not 1 to 3.
        /// </summary>
        private bool ComprobarFolio() {
            switch (_tipoFac) {
                case 1:
                    _folSel = new FolioCbbManagementXpo(_session).GetCandidatoFromsucursal(_sucActiva.IdSucursal, _session);
                    if (_folSel == null) {
                        XtraMessageBox.Show("No se encontraron folio disponibles para facturar en esta sucursal.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    return true;
                case 2:
                    _folSelCfd =
                        new FolioCfdManagementXpo(_session).GetCandidatoFromsucursal(_sucActiva.IdSucursal, _session);
                    if (_folSelCfd == null) {
                        XtraMessageBox.Show("No se encontraron folio disponibles para facturar en esta sucursal.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    return true;
                case 3:
                    _folSelCfdi =
                        new FolioCfdiManagementXpo(_session).GetCandidatoFromsucursal(_sucActiva.IdSucursal, _session);
                    if (_folSelCfdi == null) {
                        XtraMessageBox.Show("No se encontraron folio disponibles para facturar en esta sucursal.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Sets the print layout code TipoImp from the invoice's taxes, with later assignments
        /// overriding earlier ones. With ISR or IVA retention, hospedaje gives 5, a millar tax
        /// gives 6 (which wins over 5) and neither gives 2. Without retention, a hospedaje rate
        /// gives 3 and a millar tax gives 4. Selector entry 2 sets 1 first, and that value survives
        /// only when no later rule applies. Example: Isr 10, ImpuestoHospedaje 0, DosMillar 2 skips
        /// 5, sets 6, and the last test fails, so 6 stays.
        /// </summary>
        private void DefineTipoDeImpresion(ref FacturaimpresaXpo factura) {
            if (cbeTipo.SelectedIndex == 2) {
                factura.TipoImp = 1;
            }
            if (factura.Isr > 0 || factura.RetIva > 0) {
                if (factura.ImpuestoHospedaje > 0) {
                    factura.TipoImp = 5;
                }
                if (factura.DosMillar > 0 || factura.CincoMillar > 0) {
                    factura.TipoImp = 6;
                }
                if (factura.ImpuestoHospedaje == 0 && factura.DosMillar == 0 && factura.CincoMillar == 0) {
                    factura.TipoImp = 2;
                }
            } else {
                // This branch tests the form's _porcentajeHospedaje rate rather than the invoice
                // amount.
                if (_porcentajeHospedaje > 0) {
                    factura.TipoImp = 3;
                }
                if (factura.DosMillar > 0 || factura.CincoMillar > 0) {
                    factura.TipoImp = 4;
                }
            }
        }

        /// <summary>
        /// Uses the same rules as DefineTipoDeImpresion, applied to the electronic CFD invoice.
        /// </summary>
        private void DefineTipoDeImpresionCfd(ref FacturaelectronicaXpo factura) {
            if (cbeTipo.SelectedIndex == 2) {
                factura.TipoImp = 1;
            }
            if (factura.Isr > 0 || factura.RetIva > 0) {
                if (factura.ImpuestoHospedaje > 0) {
                    factura.TipoImp = 5;
                }
                if (factura.DosMillar > 0 || factura.CincoMillar > 0) {
                    factura.TipoImp = 6;
                }
                if (factura.ImpuestoHospedaje == 0 && factura.DosMillar == 0 && factura.CincoMillar == 0) {
                    factura.TipoImp = 2;
                }
            } else {
                if (_porcentajeHospedaje > 0) {
                    factura.TipoImp = 3;
                }
                if (factura.DosMillar > 0 || factura.CincoMillar > 0) {
                    factura.TipoImp = 4;
                }
            }
        }

        /// <summary>
        /// Uses the same rules for the CFDI record, except that the no-retention part checks the
        /// _hospedaje amount instead of the rate. The early return keeps the no-retention rules
        /// from overriding 2, 5 or 6.
        /// </summary>
        private void DefineTipoDeImpresionCfdi(FeCfdiAux factura) {
            if (cbeTipo.SelectedIndex == 2) factura.TipoImp = 1;
            if (factura.Isr > 0 || factura.RetIva > 0) {
                if (factura.ImpuestoHospedaje > 0) factura.TipoImp = 5;
                if (factura.DosMillar > 0 || factura.CincoMillar > 0) factura.TipoImp = 6;
                if (factura.ImpuestoHospedaje == 0 && factura.DosMillar == 0 && factura.CincoMillar == 0) factura.TipoImp = 2;
                return;
            }
            if (_hospedaje > 0) factura.TipoImp = 3;
            if (factura.DosMillar > 0 || factura.CincoMillar > 0) factura.TipoImp = 4;
        }

        private void SbCancelarClick(object sender, EventArgs e) {
            // Asks for confirmation; any answer other than Yes keeps the form open.
            if (XtraMessageBox.Show("¿Desea salir del módulo de facturación?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Close();
        }

        /// <summary>
        /// F1 accepts and F10 opens the client search. These keys only fire while KeyPreview is on,
        /// and both Deshabilitar and a finished invoice turn it off.
        /// </summary>
        private void FFacturarRemisionesKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F1) SbAceptarClick(null, null);
            if (e.KeyCode == Keys.F10) SbBuscarClienteClick(null, null);
        }

        /// <summary>
        /// Undoes Deshabilitar: re-enables every input, restores the keyboard shortcuts and hides
        /// the progress item.
        /// </summary>
        private void Habilitar() {
            teCliente.Enabled = true;
            sbBuscarCliente.Enabled = true;
            teDir.Enabled = true;
            teCorreo.Enabled = true;
            teTels.Enabled = true;
            che2Millar.Enabled = true;
            che5Millar.Enabled = true;
            seAmortizacion.Enabled = true;
            seEstimacion.Enabled = true;
            gridProductos.Enabled = true;
            lcgOpciones.Enabled = true;
            lcgTotales.Enabled = true;
            cheImpRep.Enabled = true;
            cheTicket.Enabled = true;
            sbAceptar.Enabled = true;
            sbCancelar.Enabled = true;
            rgTipoFac.Enabled = true;
            UseWaitCursor = false;
            KeyPreview = true;
            lciCarga.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Locks the form while a worker runs. It shows the wait cursor and progress item, and
        /// turns off KeyPreview so F1 cannot start a second invoice.
        /// </summary>
        private void Deshabilitar() {
            UseWaitCursor = true;
            KeyPreview = false;
            lciCarga.Visibility = LayoutVisibility.Always;
            teCliente.Enabled = false;
            sbBuscarCliente.Enabled = false;
            teDir.Enabled = false;
            teCorreo.Enabled = false;
            teTels.Enabled = false;
            che2Millar.Enabled = false;
            che5Millar.Enabled = false;
            seAmortizacion.Enabled = false;
            seEstimacion.Enabled = false;
            gridProductos.Enabled = false;
            lcgOpciones.Enabled = false;
            lcgTotales.Enabled = false;
            cheImpRep.Enabled = false;
            cheTicket.Enabled = false;
            sbAceptar.Enabled = false;
            sbCancelar.Enabled = false;
            rgTipoFac.Enabled = false;
        }

        private void IniciarworkerFacturaCbb() {
            // The IsBusy check ignores a second start while a CBB invoice is still being saved.
            // _errorworker is reset before each run because the completion handler reads it.
            if (workerFacturaCbb.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerFacturaCbb.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread, so progress text is set through pbCarga.Invoke, which runs it
        /// on the UI thread.
        /// </summary>
        private void WorkerFacturaCbbDoWork(object sender, DoWorkEventArgs e) {
            try {
                pbCarga.Invoke(new Action(() => {
                    pbCarga.Text = @"Conectando...";
                }));
                // A missing or disconnected session is replaced with a new connection before any
                // object is created in it.
                if (_session == null || _session.IsConnected == false)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                var facImpreDao = new FacturaImpresaManagementXpo(_session);
                // The invoice is recorded as fully paid, with Pago equal to Total and Saldo 0.
                // Tipo stores the radio index plus one, so the first option becomes 1. The folio
                // and its barcode come from the folio chosen by ComprobarFolio.
                _facImp = new FacturaimpresaXpo(_session) {
                    Cambio = 0,
                    Cliente = _clienteXpoSel,
                    CodigoDeBarras = _folSel.Cbb,
                    DescGral = 0,
                    Descuento = _descuento,
                    FechaExpedicion = MysqlFun.GetFechaFromMySql(),
                    Folio = _folSel,
                    IVA = _iva,
                    IsPagado = true,
                    Pago = _total,
                    Saldo = 0,
                    Subtotal = _subtotal,
                    Sucursal = _sucActiva,
                    TasaIva = _tasaIva,
                    Total = _total,
                    Usuario = _usuLogeado,
                    Isr = _retIsr,
                    RetIva = _retIva,
                    MetodoDePago = _ultimoMetodoPago,
                    FormadePago = teFormaPago.Text.Trim(),
                    ImpuestoHospedaje = _hospedaje,
                    DosMillar = _dos,
                    CincoMillar = _cinco,
                    Estimacion = seEstimacion.Value,
                    Amortizacion = seAmortizacion.Value,
                    Tipo = rgTipoFac.SelectedIndex + 1,
                    CuentaCorte = false,
                    LeyendaFactura = meLeyenda.Text
                };
                // An empty payment method from the dialog is stored as "No Identificado".
                if (string.IsNullOrEmpty(_ultimoMetodoPago)) {
                    _facImp.MetodoDePago = @"No Identificado";
                }
                DefineTipoDeImpresion(ref _facImp);
                pbCarga.Invoke(new Action(() => {
                    pbCarga.Text = @"Generando factura...";
                }));
                // Saves the invoice together with the remissions to bill, the product rows and the
                // payments. A true result maps to 0 and false to 5, and 5 keeps the completion
                // handler from printing.
                if (facImpreDao.ToSaveSinReducirInventarioReXpo(_facImp, ListaAFacturar, _listaPvAux, _listaPagosAuxGuardar, _session))
                {
                    _resultadoFactura = 0;
                }
                else {
                    _resultadoFactura = 5;
                    XtraMessageBox.Show("Ocurrio un problema a realizar la venta, intente mas tarde. Si el problema persiste consulte a su proveedor de software.", "Advertecia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } catch (InvalidOperationException exception) {
                // On any exception the error flag makes the completion handler only re-enable the
                // form.
                _errorworker = true;
                ExceptionUtil.HandleException(exception, false);
                FinalizarWorkers();
            } catch (Exception exception) {
                _errorworker = true;
                ExceptionUtil.HandleException(exception, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. After re-enabling the form it goes on only for a
        /// saved invoice, meaning result 0 and _facImp set.
        /// </summary>
        private void WorkerFacturaCbbRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (_errorworker) {
                Habilitar();
                return;
            }
            Habilitar();
            if (_resultadoFactura != 0 || _facImp == null) return;
            // After a successful invoice the accept and cancel buttons are disabled, their Click
            // handlers are detached and shortcuts are turned off. After that, neither the buttons
            // nor F1 start another invoice.
            sbAceptar.Enabled = false;
            sbCancelar.Enabled = false;
            KeyPreview = false;
            sbAceptar.Click -= SbAceptarClick;
            sbCancelar.Click -= SbCancelarClick;
            // The ticket prints only if ValidaImpresora passes; the report preview depends only on
            // its own check box.
            if (cheTicket.Checked)
                if (ReportesProc.ValidaImpresora())
                    new FacturaImpresaManagementXpo(_session).ImprimirFacturaImpresa(_facImp, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
            if (cheImpRep.Checked) ReportesProc.MuestraFacturaRepCbb(_facImp, _session);
        }

        /// <summary>
        /// Follows the same start sequence as IniciarworkerFacturaCbb, for the CFD worker.
        /// </summary>
        private void IniciaworkerFacturaCfd() {
            if (workerFacturaCfd.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerFacturaCfd.RunWorkerAsync();
        }

        /// <summary>
        /// Builds the CFD invoice like the CBB worker does. It also generates the XML data with
        /// GenerarFacturaCfd22 before saving, and lets the save return a result code.
        /// </summary>
        private void WorkerFacturaCfdDoWork(object sender, DoWorkEventArgs e) {
            try {
                pbCarga.Invoke(new Action(() => {
                    pbCarga.Text = @"Conectando...";
                }));
                if (_session == null || _session.IsConnected == false) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // The company record supplies the extra addresses used when the invoice is to be
                // e-mailed.
                var empresa = EmpresaSingleton.GetInstance(_session);
                var facturaElectronicaDao = new FacturaElectronicaManagementXpo(_session);
                _facElec = new FacturaelectronicaXpo(_session) {
                    Cambio = 0,
                    Cliente = _clienteXpoSel,
                    DescGral = 0,
                    Descuento = _descuento,
                    FechaExpedicion = MysqlFun.GetFechaFromMySql(),
                    FolioCfd = _folSelCfd,
                    Iva = _iva,
                    IsPagado = true,
                    Pago = _total,
                    Saldo = 0,
                    SubTotal = _subtotal,
                    Sucursal = _sucActiva,
                    TasaIva = _tasaIva,
                    Total = _total,
                    Usuario = _usuLogeado,
                    Isr = _retIsr,
                    RetIva = _retIva,
                    MetodoDePago = _ultimoMetodoPago,
                    FormadePago = teFormaPago.Text.Trim(),
                    ImpuestoHospedaje = _hospedaje,
                    DosMillar = _dos,
                    CincoMillar = _cinco,
                    Estimacion = seEstimacion.Value,
                    Amortizacion = seAmortizacion.Value,
                    Tipo = rgTipoFac.SelectedIndex + 1,
                    CuentaCorte = false,
                    LeyendaFactura = meLeyenda.Text
                };
                if (string.IsNullOrEmpty(_ultimoMetodoPago)) {
                    _facElec.MetodoDePago = @"No Identificado";
                }
                DefineTipoDeImpresionCfd(ref _facElec);
                pbCarga.Invoke(new Action(() => {
                    pbCarga.Text = @"Generando Xml...";
                }));
                // infoFactura and the invoice are both passed by ref, so the save can change
                // either; the millar and hospedaje rates go along with them.
                var infoFactura = GenerarFacturaCfd22(_facElec);
                pbCarga.Invoke(new Action(() => {
                    pbCarga.Text = @"Guardando factura...";
                }));
                _resultadoFactura = facturaElectronicaDao.ToSaveSinReducirInventarioReXpo(ref _facElec, ref infoFactura,
                    ListaAFacturar, _listaPvAux, _listaPagosAuxGuardar, _session, _porcentaje2Millar, _porcentaje5Millar, _porcentajeHospedaje);
                // Result 0 means success, 1 means no folio was available and 5 means a failed
                // save. Only 0 lets the completion handler print.
                switch (_resultadoFactura) {
                    case 0:
                        if (XtraMessageBox.Show("¿DESEA ENVIAR LA FACTURA POR CORREO ELECTRÓNICO?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                            pbCarga.Invoke(new Action(() => {
                                pbCarga.Text = @"Enviando correo electrónico...";
                            }));
                            var reporteBytes = ReportesProc.GetBytesFromFacElec(_facElec, _session);
                            // A null report ends DoWork here. _resultadoFactura is still 0, so the
                            // completion handler still prints and shows the invoice.
                            if (reporteBytes == null) return;
                            var d = string.Empty;
                            // Recipients are gathered in cc: the client's address (or a warning if
                            // it has none), the company address, then each entry of CorreoCcp. d
                            // lists the company addresses one per line.
                            var cc = new List<String>();
                            if (!string.IsNullOrEmpty(_clienteXpoSel.CorreoElectronico))
                                cc.Add(_clienteXpoSel.CorreoElectronico);
                            else
                                XtraMessageBox.Show("El cliente actual no tiene asignado ningún correo electrónico.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            if (!string.IsNullOrEmpty(empresa.CorreoElectronico)) {
                                cc.Add(empresa.CorreoElectronico);
                                d += empresa.CorreoElectronico + "\n";
                            }
                            if (!string.IsNullOrEmpty(empresa.CorreoCcp)) {
                                // Split(',') does not trim, so a list written as "x, y" gives the
                                // entries "x" and " y".
                                string[] cceEmpresa = empresa.CorreoCcp.Split(',');
                                foreach (var corre in cceEmpresa) {
                                    cc.Add(corre);
                                    d += corre + "\n";
                                }
                                if (cc.Count <= 0) return;
                            }
                        }
                        break;
                    case 1:
                        XtraMessageBox.Show("No se encontraron folio disponibles para facturar en esta sucursal.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case 5:
                        XtraMessageBox.Show("Ocurrio un problema a realizar la venta, intente mas tarde. Si el problema persiste consulte a su proveedor de software.", "Advertecia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            } catch (InvalidOperationException) {
                // An InvalidOperationException only sets the flag and stops the workers; it is not
                // passed to ExceptionUtil.
                _errorworker = true;
                FinalizarWorkers();
            } catch (Exception exception) {
                _errorworker = true;
                ExceptionUtil.HandleException(exception, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Takes the same completion steps as the CBB handler, for the electronic invoice in
        /// _facElec.
        /// </summary>
        private void WorkerFacturaCfdRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (_errorworker) {
                Habilitar();
                return;
            }
            Habilitar();
            if (_resultadoFactura != 0 || _facElec == null) return;
            sbAceptar.Enabled = false;
            sbCancelar.Enabled = false;
            sbAceptar.Click -= SbAceptarClick;
            sbCancelar.Click -= SbCancelarClick;
            KeyPreview = false;
            if (cheTicket.Checked)
            {
                if(ReportesProc.ValidaImpresora()) new FacturaElectronicaManagementXpo(_session).ImprimirFacturaElectronica(_facElec, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
            }
            if (cheImpRep.Checked) ReportesProc.MuestraFacturaRepCfd(_facElec, _session);
        }
    }
}
