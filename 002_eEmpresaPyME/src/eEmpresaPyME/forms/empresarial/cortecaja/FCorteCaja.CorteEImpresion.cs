/*
 * Runs a cash-register close in the background and prints it. The initial worker opens or reuses
 * `_session`, loads the last close, and sets the date range from `_fechaDesde` to the database
 * time in `_fechaActual`. When it succeeds, its completion handler starts the update worker, which
 * fills `_corteCajaAux` with the totals. The close worker then saves those totals as a
 * `CorteCajaXpo`, prints it, and closes the form and possibly its parent. All of these steps share
 * form fields, so the initial worker must finish before printing or closing, or those fields still
 * hold no range or totals.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.reportes.CortesCaja;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.empresarial.cortecaja
{
    public partial class FCorteCaja : XtraForm
    {
        #region Metodos
        /// <summary>
        /// Re-enables the form. If the update failed or there is no last close, the close button is
        /// disabled, unless the worker was cancelled. Otherwise the total is colored by the sign of
        /// the cash on hand: for example 250 shows navy, 0 black and -50 red.
        /// </summary>
        private void WorkerActualizaRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Error != null || _ultimoCorte == null)
            {
                if (!e.Cancelled)
                    sbRealizarCorte.Enabled = false;
            }
            else
            {
                if (_corteCajaAux.EfectivoCaja > 0)
                    spinFCCTotal.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Navy;


                if (_corteCajaAux.EfectivoCaja == 0)
                    spinFCCTotal.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;

                if (_corteCajaAux.EfectivoCaja < 0)
                    spinFCCTotal.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Only asks each busy worker to stop. A worker ends early only where its `DoWork` checks
        /// `CancellationPending`, and the initial worker does that between its steps.
        /// </summary>
        private void FinalizaWorkers()
        {
            if (workerActualiza != null && workerActualiza.IsBusy) workerActualiza.CancelAsync();
            if (workerInicial != null && workerInicial.IsBusy) workerInicial.CancelAsync();
            if (workerCorte != null && workerCorte.IsBusy) workerCorte.CancelAsync();
        } 
        #endregion

        #region SbGenerarClick

        /// <summary>
        /// F5 also reaches this handler.
        /// </summary>
        private void SbGenerarClick(object sender, EventArgs e)
        {
            IniciarWorkerActualiza();
        }  
        #endregion

        #region WorkerInicial

        private void IniciaWorkerInicial()
        {
            // Calling `RunWorkerAsync` on a busy `BackgroundWorker` throws
            // `InvalidOperationException`, so a second request while loading is ignored.
            if (workerInicial.IsBusy) return;
            Deshabilitar();
            workerInicial.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread, so every label change is marshalled through `Invoke`. Returning
        /// early at a cancellation check leaves the later fields as they were.
        /// </summary>
        private void WorkerInicialDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (workerInicial.CancellationPending)
                    return;

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Conectando...";
                }));

                // CONEXIÓN
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);

                if (workerInicial.CancellationPending)
                    return;

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Obteniendo datos último corte...";
                }));

                // USUARIO
                Int64 idUsuario = EmpresaSingleton.UsuarioXpoLogueado.IdPersona;
                long idSucursal = EmpresaSingleton.SucursalActiva.IdSucursal;

                // A null `_ultimoCorte` ends the work, and the completion handler reads that as no
                // close available.
                var managementCorte = new entities.dao.empresarial.CorteCajaManagementXpo(_session);
                _ultimoCorte = managementCorte.ToSelectAndCreateUltimoCorte(_session, idUsuario, idSucursal);

                if (_ultimoCorte == null)
                    return;

                // The range normally starts at the time of the previous close.
                _fechaDesde = _ultimoCorte.FechaCorte;


                #region Obtengo fecha corte


                // Finds the first login after the previous close. The range then starts at the
                // later of the two times: for example, a close at 18:00 followed by a login the
                // next day at 09:00 gives a start of 09:00.
                RLoginXpo rLoginXpo = new RLoginManagementXpo(_session).GetFirstLoginAfterCorte(_session, _fechaDesde, idUsuario, idSucursal);

                if (rLoginXpo == null)
                {
                    // With no login after the last close, the form is closed on the UI thread.
                    // `_ultimoCorte` is cleared so the completion handler disables the close
                    // button and does not start the update.
                    XtraMessageBox.Show("Debe cerrar sesion para ver el corte de caja", "Notificación",
                                                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Invoke((Action)(Close));
                    _ultimoCorte = null;
                    return;
                }
                else
                {
                    if (_fechaDesde < rLoginXpo.Fecha)
                        _fechaDesde = rLoginXpo.Fecha;
                }


                #endregion


                // The end of the range comes from the database server's clock, so every station
                // uses the same time for the close.
                _fechaActual = MysqlFun.GetFechaFromMySql(_session);

                if (workerInicial.CancellationPending)
                    return;

                pbCarga.Invoke(new Action(() =>
                {
                    lbTitulo.Text = string.Empty;

                    lbTitulo.Text += "Corte de: <b>" + EmpresaSingleton.UsuarioXpoLogueado.NombreCompleto + "</b>" + Environment.NewLine;
                    lbTitulo.Text += "Sucursal: <b>" + EmpresaSingleton.SucursalActiva.Nombre + "</b>" + Environment.NewLine;

                    string s1 = _fechaDesde.ToLongDateString() + " " + _fechaDesde.ToString("HH:mm");
                    string s2 = _fechaActual.ToLongDateString() + " " + _fechaActual.ToString("HH:mm");

                    lbTitulo.Text += "De: <b>" + s1 + "</b> A: <b>" + s2 + "</b>" + Environment.NewLine;

                    // `Days`, `Hours`, `Minutes` and `Seconds` are the parts of the span, not
                    // totals. For example, Monday 09:00 to Tuesday 11:30:15 reads as 1 day 2 hrs
                    // 30 min 15 sec.
                    TimeSpan ts = _fechaActual - _fechaDesde;

                    int days = ts.Days;
                    int hours = ts.Hours;
                    int minutes = ts.Minutes;
                    int seconds = ts.Seconds;

                    lbTitulo.Text += "Tiempo transcurrido: <b>" + days + " dia(s) con " + hours + " hr(s) " + minutes + " min(s) " + seconds + " sec(s)</b>";
                }));
            }
            catch (Exception ex)
            {
                // Because the exception is caught here, `e.Error` stays null in the completion
                // handler, which then decides only by `_ultimoCorte`.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
                XtraMessageBox.Show("Ocurrio un error al obtener la información para el Corte de Caja. Detalles:" +
                                       Environment.NewLine + ex.Message,
                                       "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Shared completion logic: on success it chains straight into the update worker, so
        /// opening the form loads the range and then the totals. On failure the close button is
        /// disabled, unless the worker was cancelled.
        /// </summary>
        private void WorkerInicialRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Error != null || _ultimoCorte == null)
            {
                if (!e.Cancelled)
                    sbRealizarCorte.Enabled = false;
            }
            else
                IniciarWorkerActualiza();
        }  
        #endregion

        #region SbImprimirClick

        /// <summary>
        /// Shows a cash count (arqueo) preview from the totals already in `_corteCajaAux` without
        /// saving anything. It needs `_session` and the date range set by the initial worker.
        /// Profit is fixed at zero.
        /// </summary>
        private void SbImprimirClick(object sender, EventArgs e)
        {
            try
            {
                // `ARQUEO_CAJA` selects the report layout for an unsaved count, as opposed to
                // `CORTE_CAJA` for a saved close.
                xrCorteCaja rep = new xrCorteCaja(xrCorteCaja.TipoCorte.ARQUEO_CAJA);

                _corteCajaAux.Sucursal = _session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);
                _corteCajaAux.UsuarioXpo = EmpresaSingleton.UsuarioXpoLogueado;
                _corteCajaAux.FechaCorte = _fechaActual;
                _corteCajaAux.FechaDe = _fechaDesde;
                _corteCajaAux.FechaHasta = _fechaActual;
                _corteCajaAux.IsCancelado = false;
                _corteCajaAux.IsInicial = false;
                _corteCajaAux.CorteDe = EmpresaSingleton.UsuarioXpoLogueado;
                _corteCajaAux.Utilidad = 0.0m;


                rep.Corte = _corteCajaAux;
                rep.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
                XtraMessageBox.Show(
                    "Ocurrio un error al imprimir el arquedo de caja. Detalles:" + Environment.NewLine +
                    exception.Message);
            }
        }

        #endregion

        /// <summary>
        /// F12 prints the count preview and F5 recalculates. Both call the click handlers with null
        /// arguments, which those handlers do not use.
        /// </summary>
        private void FCorteDiaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) SbImprimirClick(null, null);
            if (e.KeyCode == Keys.F5) SbGenerarClick(null, null);
        }      

        #region SbRealizarCorteClick

        /// <summary>
        /// Nothing happens unless the user confirms the shown range.
        /// </summary>
        private void SbRealizarCorteClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(
                        "¿Desea realizar el siguiente corte de caja?" + Environment.NewLine +
                        " Al finalizar debera retirar todo el efectivo de la caja." + Environment.NewLine +
                        "»» CORTE DE CAJA" + Environment.NewLine +
                        "     Del: " + _fechaDesde.ToString("dd/MM/yyyy HH:mm tt") + Environment.NewLine +
                        "      Al: " + _fechaActual.ToString("dd/MM/yyyy HH:mm tt"),
                        "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // Clears the previous result first, so the completion handler cannot act on a stale
            // close if this run fails.
            _corte = null;
            _realizocorte = false;

            InicarWorkerCorte();

        }

        private void InicarWorkerCorte()
        {
            // Ignores the request while a close is already being saved, so one click cannot save
            // twice.
            if (workerCorte.IsBusy) return;
            Deshabilitar();
            workerCorte.RunWorkerAsync();
        }

        /// <summary>
        /// Builds a persistent close in `_session` by copying every total from `_corteCajaAux`.
        /// Branch and user are loaded by key, so the objects belong to this session. Counts are
        /// cast to `int`. Total sales is cash plus credit, for example 1500 + 500 = 2000. Total
        /// cash equals the cash on hand.
        /// </summary>
        private void WorkerCorteDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                CorteCajaXpo corteCajaXpo = new CorteCajaXpo(_session)
                {
                    Sucursal = _session.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal),
                    Usuario = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona),
                    FechaCorte = _fechaActual,
                    FechaDe = _fechaDesde,
                    FechaHasta = _fechaActual,
                    IsCancelado = false,
                    IsInicial = false,
                    CorteDe = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona),
                    Utilidad = 0.0m,
                    EfectivoCaja = _corteCajaAux.EfectivoCaja,
                    NoAbonos = (int)_corteCajaAux.NoAbonos,
                    NoCompras = (int)_corteCajaAux.NoCompras,
                    NoFacturas = (int)_corteCajaAux.NoFacturas,
                    NoIngresosEfe = (int)_corteCajaAux.NoIngresosEfectivo,
                    NoPedidos = (int)_corteCajaAux.NoPedidos,
                    NoRetirosEfe = (int)_corteCajaAux.NoRetirosEfe,
                    NoVentas = (int)_corteCajaAux.NoVentas,
                    NoVentasCre = (int)_corteCajaAux.NoVentasCre,
                    TotalAbonos = _corteCajaAux.TotalAbonos,
                    TotalCompras = _corteCajaAux.TotalCompras,
                    TotalFacturas = _corteCajaAux.TotalFacturas,
                    TotalEfectivo = _corteCajaAux.EfectivoCaja,
                    TotalIngresosEfe = _corteCajaAux.TotalIngresosEfectivo,
                    TotalPagosPed = _corteCajaAux.TotalPagosPed,
                    TotalRetirosEfeCaja = _corteCajaAux.TotalRetirosCaja,
                    TotalRetirosEfeDevolucionMerma = _corteCajaAux.TotalRetirosDevolucionMerma,
                    TotalRetirosEfePagoProv = _corteCajaAux.TotalRetirosPorProv,
                    TotalRetirosEfeGasto = _corteCajaAux.TotalRetirosEfeGasto,
                    TotalVenCont = _corteCajaAux.TotalVenCont,
                    TotalVenCre = _corteCajaAux.TotalVenCre,
                    TotalVentas = _corteCajaAux.TotalVenCont + _corteCajaAux.TotalVenCre,
                    TotalMtEfectivo = _corteCajaAux.TotalMtEfectivo,
                    TotalMtTarjeta = _corteCajaAux.TotalMtTarjeta,
                    TotalMtCheque = _corteCajaAux.TotalMtCheque,
                    TotalMtVale = _corteCajaAux.TotalMtVale,
                    TotalMtTransferencia = _corteCajaAux.TotalMtTransferencia,
                    TotalMtNoDefinido = _corteCajaAux.TotalMtNoDefinido,
                    TotalMtOtro = _corteCajaAux.TotalMtOtro,
                    TotalMtEfectivoAbono = _corteCajaAux.TotalMtEfectivoAbono,
                    TotalMtTarjetaAbono = _corteCajaAux.TotalMtTarjetaAbono,
                    TotalMtTransferenciaAbono = _corteCajaAux.TotalMtTransferenciaAbono,
                    TotalMtChequeAbono = _corteCajaAux.TotalMtChequeAbono,
                    TotalMtValeAbono = _corteCajaAux.TotalMtValeAbono,
                    TotalMtOtroAbono = _corteCajaAux.TotalMtOtroAbono,
                    TotalMtNoDefinidoAbono = _corteCajaAux.TotalMtNoDefinidoAbono,

                };

                var managementCorteCaja = new eEmpresaPyME.entities.dao.empresarial.CorteCajaManagementXpo(_session);
                // The save receives two flags: whether a parent form exists, and whether the
                // withdrawal checkbox is ticked. A false result leaves `_realizocorte` false, so
                // the completion handler does nothing.
                if (!managementCorteCaja.ToSaveXpo(_session, corteCajaXpo, _padre != null, checkEditRealizarRetiro.Checked))
                {
                    XtraMessageBox.Show("No se realizo el corte de caja. Contacte al administrador del sistema",
                                                           "Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _realizocorte = false;
                    _corte = null;
                    return;
                }
                // These two fields are the only result the completion handler reads.
                _realizocorte = true;
                _corte = corteCajaXpo;

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
                XtraMessageBox.Show("Ocurrio un error al realizar el Corte de Caja. Detalles:" +
                                       Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Runs only after a successful save. The report is built from a new `CorteCajaAux` filled
        /// from the saved close, and only when `ValidaImpresora` returns true.
        /// </summary>
        private void WorkerCorteRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Error != null || !_realizocorte)
                return;

            if (ReportesProc.ValidaImpresora())
            {

                // `CORTE_CAJA` selects the report layout for a saved close.
                xrCorteCaja reporte = new xrCorteCaja(xrCorteCaja.TipoCorte.CORTE_CAJA);

                CorteCajaAux corte = new CorteCajaAux();
                corte.AsignaCorte(_corte);
                reporte.Corte = corte;


                reporte.ShowPreviewDialog();
            }



            // With a parent form, the app's global state is cleared and `TerminoCorte` is set
            // before the parent closes. If closing the parent throws, the whole application exits
            // instead.
            if (_padre != null)
            {
                try
                {
                    EmpresaSingleton.LimpiarGlobales();
                    EmpresaSingleton.TerminoCorte = true;
                    _padre.Close();
                }
                catch (Exception)
                {
                    Application.ExitThread();
                    Application.Exit();

                }
            }
            // `_realizocorte` is already true here, so the closing handler does not ask for
            // confirmation.
            Close();
        } 
        #endregion

        /// <summary>
        /// Opens the report of past closes as a modal dialog.
        /// </summary>
        private void SbVercortesClick(object sender, EventArgs e)
        {
            var repo = new FRepCorteCaja();
            repo.ShowDialog();
        }

        #region FCorteDiaFormClosing

        /// <summary>
        /// When `_from` is 1 and no close was saved, the user must confirm leaving, and answering
        /// No keeps the form open. Otherwise any running workers are asked to stop and the session
        /// is disconnected.
        /// </summary>
        private void FCorteDiaFormClosing(object sender, FormClosingEventArgs e)
        {
            if (_from == 1 && !_realizocorte)
            {
                if (XtraMessageBox.Show("¿DESEA SALIR SIN HACER EL CORTE DE CAJA?", "Confirmación", MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            FinalizaWorkers();
            // The session is only disconnected after the workers have been asked to stop, since
            // they use it.
            if (_session != null && _session.IsConnected) _session.Disconnect();
        }

        #endregion

        private void brnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases the designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
