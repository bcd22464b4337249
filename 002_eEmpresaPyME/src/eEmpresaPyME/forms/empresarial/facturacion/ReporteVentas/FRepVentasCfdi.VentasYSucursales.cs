/*
 * Loads sales (remissions) into grids on background threads, then totals, prints and charts them,
 * and selects them for invoicing. Three BackgroundWorkers do the loading: one for sales by date
 * range, branch, client and user; one for branches, which fill both branch combos; and one for
 * invoiced sales shown on a separate tab. Each start method returns without doing anything if any
 * of the three workers is busy, so only one query uses the shared _session at a time. DoWork
 * handlers change controls only through Invoke, and the completion handlers re-enable the form and
 * fill in the results. The sales completion starts the branch load only while the sales branch
 * combo holds a single item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using entities.dao.empresarial;
using entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.reportes.Facturas;
using DevExpress.Xpo;
using NominaKernel.utils;
using Config = eEmpresaPyME.utils.Config;
using pymeClientPerformance.utilsStandalone;
using UtilCODE;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas {
    /// <summary>
    ///   Reporte de la ventas. Utiliza el Metodo del Trabajador en Segundo Plano Asíncrono
    ///  de BackgroundWorker. este metodo es muy util en casos donde un formulario necesita
    ///  ejecutar un proceso largo. el metodo asincrono de trabajado de segundo plano
    ///  ejecuta el proceso de trabajo grande y asincrono para retornar el control al formulario
    ///  inmediatamente.
    /// </summary>
    public partial class FRepVentasCfdi : XtraForm {

        #region IniciarForm

        /// <summary>
        ///   Obtiene la lista de las remisiones por fecha.
        /// </summary>
        private void IniciarworkerVentas() {
            // The busy check below covers all three workers, because they share _session,
            // _usuLogeado and the progress control.
            if (workerVentas == null)
                workerVentas = new BackgroundWorker();

            // evalua si un trabajador esta ocupado.
            if (workerVentas.IsBusy || workerSucursales.IsBusy || WorkerCargaVentasFacturadas.IsBusy)
                return;
            // Totals are only shown while the first tab (sales) is selected; on any other tab
            // their layout items are hidden.
            if (xtcGeneral.SelectedTabPageIndex!=0) {
                //ocultar resultados..
                layoutTotalBruto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutTotalCancelado.Visibility= DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutTotalCredito.Visibility= DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutTotalNeto.Visibility= DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else {
                layoutTotalBruto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutTotalCancelado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutTotalCredito.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutTotalNeto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            // Disables the form before the worker starts; Habilitar in each completion handler
            // turns it back on.
            Deshabilitar();
            workerVentas.RunWorkerAsync();
        }

        #region WorkerVentas

        /// <summary>
        ///   Busca ventas, remisiones.
        /// </summary>
        private void WorkerVentasDoWork(object sender, DoWorkEventArgs e) {
            // Exceptions are caught inside DoWork, so RunWorkerCompleted does not receive them
            // through e.Error; instead the grid is cleared and the session is closed here.
            try {
                // DoWork runs off the UI thread, so progress text is set through Invoke on the
                // control.
                pbCargar.Invoke(new Action(() => {
                    pbCargar.Text = "Conectando...";
                }));
                // conecta la base de datos.
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                // A session closed by FinalizarWorkers fails the IsConnected check above, so a new
                // one is opened on the next search.
                pbCargar.Invoke(new Action(() => {
                    pbCargar.Text = "Obteniendo datos de usuario...";
                }));
                if (_usuLogeado == null) {
                    _usuLogeado = new UsuarioManagementXpo(_session).ToSelectXpo(EmpresaSingleton.UsuarioXpoLogueado.IdPersona, _session);
                }
                // Always re-fetches the user by key from the current _session, so the object
                // belongs to the session used below even when the session was just replaced.
                _usuLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);

                // si no tiene permiso el usuario a ver las ventas de todos los usuarios, desabilita la busqueda.
                if (!_usuLogeado.Perfil.Menus.RepGlobales) {
                    _usuarioSeleccionado = _usuLogeado; // esta pintado la propiedad que el usuario logeado no puede consultar las ventas a los demas usuarios.
                    // A user without global-report rights is fixed as the filter: the picker is
                    // disabled and its click handler removed, so the user cannot pick another
                    // person.
                    teUsuario.Invoke(new Action(() => {
                        teUsuario.Text = _usuarioSeleccionado.ToString();
                        teUsuario.Click -= teUsuario_Click;
                        teUsuario.Enabled = false;
                        teUsuario.ToolTip = "Este usuario no tiene permisos para ver las ventas de otros usuario. [Nombre del permiso=Reportes gloables].";
                    }));
                }

                // Loads the first company through the current session and stores it in _empresa.
                _empresa = new EmpresaManagementXpo(_session).ToSelectPrimera(_session);
                // carga las remisiones filtradas.
                pbCargar.Invoke(new Action(() => {
                    pbCargar.Text = "Cargando ventas/remisiones...";
                }));
                // Index 0 is the "=Todas=" entry added when the branches load, so it maps to no
                // branch and an id of 0.
                var sucursalXpo = cbeSucursal.SelectedItem as SucursalXpo;
                var remDao = new RemisionManagementXpo(_session);
                if (cbeSucursal.SelectedIndex == 0)
                    sucursalXpo = null;
                // Ids of 0 are passed for branch, client or user when none is chosen.
                var idS = sucursalXpo == null ? 0 : sucursalXpo.IdSucursal;
                // With global rights the chosen user's id is used, or 0 if none is chosen; without
                // them it is always the logged-in user's own id, e.g. user 15 without rights
                // always queries with 15.
                var idU = _usuLogeado.Perfil.Menus.RepGlobales ?
                        (_usuarioSeleccionado == null ? 0 : _usuarioSeleccionado.IdPersona)
                        : _usuLogeado.IdPersona;
                var idC = _clienteXpoSel == null ? 0 : _clienteXpoSel.IdPersona;
                // The query range comes from the two date editors on the sales tab.
                var listaRem = remDao.ToSelecAllRemisionesByRangoFechaSucAndClienteXpo(dteDePorFecha.DateTime, dteAPorFecha.DateTime, idS, idC, idU, _session);
                // A new list is built on each search; a null query result leaves it empty rather
                // than null.
                _listaAux = new List<VentaAux>();
                if (listaRem != null)
                    foreach (var remisionXpo in listaRem) {
                        // Each remission is wrapped in a VentaAux, which also carries the
                        // Seleccionado flag used when selecting for invoicing.
                        var auxl = new VentaAux {Remisionn = remisionXpo};
                        _listaAux.Add(auxl);
                    }

                // Sets the form title together with the grid binding on the UI thread, showing
                // whether all users or only the logged-in user are covered.
                gridControlRemisiones.Invoke(new Action(() => {
                    Text = _usuLogeado.Perfil.Menus.RepGlobales ? "Reporte de ventas (Todos los usuarios)" : "Reporte de ventas (" + _usuLogeado.NombreCompleto + ")";
                    gridControlRemisiones.DataSource = _listaAux;
                    gridViewRemisiones.RefreshData();
                }));
            }
            catch (Exception ex) {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al consultar la ventas. Detalles: " + Environment.NewLine + ex.Message);
                FinalizarWorkers();
            }
        }

        /// <summary>
        ///   finalizo.
        /// </summary>
        private void WorkerVentasRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Habilitar runs before the cancel/error check, so the form is re-enabled even when
            // the totals are skipped.
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;
            gridViewRemisiones.RefreshData();
            gridViewRemisiones.ExpandAllGroups();
            #region Resumen

            // Totals for three remissions of 100, 50 (cancelled) and 30 (credit): gross 180 [3],
            // cancelled 50 [1], credit 30 [1], net 130.
            layoutTotalBruto.Text="Total bruto[" + _listaAux.Count + "]:";
            // The "c2" format uses the current culture's currency symbol with two decimals.
            txtTotalBruto.Text = _listaAux.Sum(x => x.Remisionn.Total).ToString("c2");

            layoutTotalCancelado.Text = "Total can.[" + _listaAux.FindAll(x => x.Remisionn.IsCancelado).Count + "]:";
            txtTotalCancelado.Text = _listaAux.FindAll(x => x.Remisionn.IsCancelado).Sum(x => x.Remisionn.Total).ToString("c2");

            // Credit counts only remissions that are not cancelled, so a cancelled credit sale
            // shows up under cancelled only.
            layoutTotalCredito.Text = "Total cre.[" + _listaAux.FindAll(x => !x.Remisionn.IsCancelado && x.Remisionn.IsCredito).Count + "]:";
            txtTotalCredito.Text = _listaAux.FindAll(x => !x.Remisionn.IsCancelado && x.Remisionn.IsCredito).Sum(x => x.Remisionn.Total).ToString("c2");

            // Counts remissions that have any return, but sums only the returns that are not
            // cancelled within them.
            var listaDev = _listaAux.FindAll(x => x.Remisionn.TieneDevolucion);
            layoutTotalDevolucion.Text="Total dev.[" + listaDev.Count + "]:";
            var totalDev = listaDev.Sum(x => x.Remisionn.Devoluciones.ToList().FindAll(d1 => !d1.IsCancelada).Sum(d => d.Total));
            txtTotalDevolucion.Text = totalDev.ToString("c2");

            // Net is the sum of non-cancelled remissions; returns and credit are shown apart and
            // are not subtracted here.
            layoutTotalNeto.Text = "TOTAL NETO:";
            txtTotalNeto.Text =
                _listaAux.FindAll(x => !x.Remisionn.IsCancelado).
                    Sum(x => x.Remisionn.Total).ToString("c2");

            #endregion
            // Branches are loaded only while the sales branch combo holds a single item; later
            // searches skip the reload.
            Focus();
            // empieza procesar los datos.
            if (cbeSucursal.Properties.Items.Count == 1)
                IniciarWorkerSucursales();
        }

        #endregion

        #region WorkerSucursales

        /// <summary>
        ///   Carga las sucursales que produjo esta sesion.
        /// </summary>
        private void IniciarWorkerSucursales() {
            // Creates the worker if needed, then applies the same three-worker busy check as the
            // sales load.
            if (workerSucursales == null)
                workerSucursales = new BackgroundWorker();
            // evalua si un trabajador esta ocupado.
            if (workerVentas.IsBusy || workerSucursales.IsBusy || WorkerCargaVentasFacturadas.IsBusy)
                return;
            // Called from the sales completion handler, after workerVentas has finished, so the
            // busy check does not block it.
            workerSucursales.RunWorkerAsync();
        }

        /// <summary>
        ///   Evento de caraga sucursales.
        /// </summary>
        private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e) {
            try {
                // Uses the _session opened by the sales worker.
                pbCargar.Invoke(new Action(() => { pbCargar.Text = "Cargando sucursales..."; }));
                // The result is kept in a field and read by WorkerSucursalesRunWorkerCompleted on
                // the UI thread.
                _listaSucursalesXpo =
                    new SucursalManagementXpo(_session)
                        .ToSelectAllOptimizadoXpo(_session);
            }
            catch (Exception ex) {
                // On failure the message is shown and _listaSucursalesXpo keeps whatever it held
                // before.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al consultar la sucursales. Detalles: " + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        ///   Evento finalizó el proceso.
        /// </summary>
        private void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // As with sales, the form is re-enabled before the cancel/error check.
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;
            #region Sucursales
            // Both combos are rebuilt with "=Todas=" at index 0, which each DoWork handler maps to
            // "no branch".
            cbeSucursalFac.Enabled = true;
            cbeSucursalFac.Properties.Items.Clear();
            cbeSucursalFac.Properties.Items.Add("=Todas=");
            cbeSucursal.Enabled = true;
            cbeSucursal.Properties.Items.Clear();
            cbeSucursal.Properties.Items.Add("=Todas=");
            // With no branches, both combos hold only "=Todas=" and the grid refresh, focus and
            // permission step below are skipped.
            if (_listaSucursalesXpo != null && _listaSucursalesXpo.Count > 0) {
                foreach (var sucursalXpo in _listaSucursalesXpo) {
                    cbeSucursal.Properties.Items.Add(sucursalXpo);
                    cbeSucursalFac.Properties.Items.Add(sucursalXpo);
                }
                gridViewRemisiones.RefreshData();
                gridViewRemisiones.ExpandAllGroups();
                dteDePorFecha.Focus();
                #region Permisos.
                // Permission handling runs only after at least one branch has been added.
                PermisoSofi2018();
            }
            #endregion
            #endregion
        }

        #endregion

        /// <summary>
        ///   Finaliza los trabajadores en segundo plano a peticion del usuario con el boton
        ///  cancelar. Este cancelar trabajando del fonfo asincrona.
        /// </summary>
        private void FinalizarWorkers() {
            // Also called from the DoWork catch blocks on a worker thread, so the grid is cleared
            // through Invoke when required.
            Action limpiarGrid = () => {
                gridControlRemisiones.DataSource = null;
                gridViewRemisiones.RefreshData();
            };
            if (gridControlRemisiones.InvokeRequired)
                gridControlRemisiones.Invoke(limpiarGrid);
            else
                limpiarGrid();
            // CancelAsync only sets CancellationPending; of the handlers here, only
            // WorkerCargaVentasFacturadasDoWork checks it. The session is then disconnected, and
            // the next DoWork reconnects it.
            if (workerSucursales != null && workerSucursales.IsBusy)
                workerSucursales.CancelAsync();
            if (workerVentas != null && workerVentas.IsBusy)
                workerVentas.CancelAsync();
            if(WorkerCargaVentasFacturadas != null && WorkerCargaVentasFacturadas.IsBusy)
                WorkerCargaVentasFacturadas.CancelAsync();
            // desconecta la base de datos si esta conectada.
            if (_session != null && _session.IsConnected)
                _session.Disconnect();
        }

        /// <summary>
        /// Printing needs the REPORTES-04-03-06 permission; without it another user must authorize
        /// through FAutoriza, and closing that dialog without authorizing cancels the print.
        /// </summary>
        private void SbImprimirClick(object sender, EventArgs e) {
            var usuAutoriza = _usuLogeado;
            #region Validar Permisos.

            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-03-06"))) {
                var fAutoriza = new FAutoriza(_session, "REPORTES-04-03-06") {TituloVentana = "Autoriza imprimir reporte"};
                fAutoriza.ShowDialog();
                if (!fAutoriza.Autorizo)
                    return;
                usuAutoriza = fAutoriza.UsuAutorizo;
            }

            #endregion //Val permisos.
            // Tab index 2 prints the invoiced-sales grid as shown; any other tab builds the sales
            // report from the remissions grid.
            if (xtcGeneral.SelectedTabPageIndex == 2) {
                // exportar la lista factradas...
                var link = ComponentesDatosUtil.CreaLinkImpresionGrid(gridControlVentasFacturadas, EmpresaSingleton.Configuracion.NombreRazonSocial, EmpresaSingleton.Configuracion.RfcEmpresa, "Reporte venta facturadas", EmpresaSingleton.Logo, PaperKind.Letter, true, true);
                if (link != null)
                    link.ShowPreviewDialog();
            }
            else {
                // Reads the list bound to the view, so it prints the results of the last search; a
                // null or empty list means there is nothing to print.
                var listaAux = gridViewRemisiones.DataSource as List<VentaAux>;
                if (listaAux == null || listaAux.Count <= 0) {
                    XtraMessageBox.Show("No hay ventas para imprimir. Realice una nueva búsqueda.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    sbBuscar.Focus();
                    return;
                }
                var listaRems = new List<RemisionXpo>();
                foreach (var auxl in listaAux)
                    listaRems.Add(auxl.Remisionn);
                // The report title covers both dates of the range, in long date format.
                var rep = new xrVentas("Reporte de ventas realizadas entre las fechas \ndel \"" + dteDePorFecha.DateTime.ToLongDateString()
                                       + "\" al \"" + dteAPorFecha.DateTime.ToLongDateString() + "\"", _session, listaRems);
                rep.ShowPreview();
            }
        }

        /// <summary>
        /// Charts the remissions from the last search; with no results it shows a message and moves
        /// focus to the search button.
        /// </summary>
        private void SbGraficarImporteClick(object sender, EventArgs e) {
            var listaAux = gridViewRemisiones.DataSource as List<VentaAux>;
            if (listaAux == null || listaAux.Count <= 0) {
                XtraMessageBox.Show("No hay ventas para graficar. Realice una nueva búsqueda.", "Notificación",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                sbBuscar.Focus();
            }
            else {
                var listaRems = new List<RemisionXpo>();
                foreach (var auxl in listaAux) {
                    listaRems.Add(auxl.Remisionn);
                }
                string nombreRep;
                // The chart title names the client when a client filter is set, otherwise only the
                // date range.
                if (_clienteXpoSel == null)
                    nombreRep = "Reporte de ventas realizadas entre las fechas \ndel \"" + dteDePorFecha.DateTime.ToLongDateString()
                                + "\" al \"" + dteAPorFecha.DateTime.ToLongDateString() + "\"";
                else
                    nombreRep = "Reporte de ventas realizadas por el cliente: " + _clienteXpoSel.NombreCompleto +
                                " \nentre las fechas del \"" + dteDePorFecha.DateTime.ToLongDateString() + "\" al \"" + dteAPorFecha.DateTime.ToLongDateString()
                                + "\"";
                // The chart form gets the remissions and the same date range used by the search,
                // and opens as a modal dialog.
                var graficar = new FGraficarDatos(nombreRep);
                graficar.ListaRemisiones = listaRems;
                graficar.FInicial = dteDePorFecha.DateTime;
                graficar.FFinal = dteAPorFecha.DateTime;
                graficar.ShowDialog();
            }
        }

        #endregion //Iniciar

        private void ChePerdidasCheckedChanged(object sender, EventArgs e) {
        }

        private void RibeOpcionesPerButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
        }

        #region Seleccionar

        #region Facturar

        /// <summary>
        /// Only works on the sales tab and only when a search returned rows.
        /// </summary>
        private void CheSelectAllCheckedChanged(object sender, EventArgs e) {
            if(xtcGeneral.SelectedTabPageIndex!=0)
                return;
            if(_listaAux ==null || _listaAux.Count<=0)
                return;
            // The invoice list is rebuilt from scratch on each toggle, so a remission is never
            // added twice.
            _listaAFacturar.Clear();
            foreach (var aux in _listaAux) {
                if (cheSelectAll.Checked) {
                    // Cancelled remissions are skipped, with one warning for each of them.
                    if (aux.Remisionn.IsCancelado) {
                        XtraMessageBox.Show("No se puede agregar esta venta ya se encuentra cancelado.\n", "Advertencia",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }
                    // Unpaid remissions are skipped in the same way.
                    if (!aux.Remisionn.IsPagado) {
                        XtraMessageBox.Show("No se puede agregar esta venta ya que no esta pagada.\n", "Advertencia",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }
                    // A rate of zero means "not set yet": the first accepted remission sets it.
                    // Rates 16, 16, 8, 0 give: 16 is set, 16 is accepted, 8 is rejected with a
                    // warning, and 0 is accepted, since a zero rate never conflicts.
                    if (_tasaIva == decimal.Zero) {
                        _tasaIva = aux.Remisionn.TasaIva;
                    }
                    else {
                        if (_tasaIva != aux.Remisionn.TasaIva && aux.Remisionn.TasaIva != decimal.Zero) {
                            XtraMessageBox.Show("No se puede agregar esta venta ya que la tasa de Iva es diferente.\n- Tasa IVA actual: " + _tasaIva.ToString("n2") + "%" + Environment.NewLine +
                                                "- Tasa IVA remisión/venta: "+ aux.Remisionn.TasaIva.ToString("n2")+"%", "Advertencia",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }
                    }
                    // Only remissions that pass every check are marked and added to
                    // _listaAFacturar.
                    aux.Seleccionado = true;
                    _listaAFacturar.Add(aux);
                }
                else {
                    // Unchecking clears every mark and resets the rate, so the next select-all
                    // starts fresh.
                    aux.Seleccionado = false;
                    _tasaIva = 0;
                }
            }
            // Refreshes the grid so the changed Seleccionado flags show.
            gridViewRemisiones.RefreshData();
            gridViewRemisiones.ExpandAllGroups();
        }
        #endregion

        #region WorkerCargaVentasFacturadas
        /// <summary>
        ///   carga las vantas facturadas enre fechas.
        /// </summary>
        private void IniciaWorkerVentasFacturadas() {
            // evalua si un trabajador esta ocupado.
            if (workerVentas.IsBusy || workerSucursales.IsBusy || WorkerCargaVentasFacturadas.IsBusy)
                return;
            // Unlike the sales start, this does not create the worker when it is null, and it
            // leaves the total layouts as they are.
            Deshabilitar();
            WorkerCargaVentasFacturadas.RunWorkerAsync();
        }

        private void WorkerCargaVentasFacturadasDoWork(object sender, DoWorkEventArgs e) {
            try {
                // Cancellation is checked between stages, so FinalizarWorkers can stop this load
                // before the next database step.
                if(WorkerCargaVentasFacturadas.CancellationPending)
                    return;
                pbCargar.Invoke(new Action(() => {
                    pbCargar.Text = "Conectando...";
                }));
                // conecta la base de datos.
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                if (WorkerCargaVentasFacturadas.CancellationPending)
                    return;
                pbCargar.Invoke(new Action(() => {
                    pbCargar.Text = "Obteniedo datos de usuario...";
                }));
                // Unlike the sales worker, the user is loaded only when null and is not re-fetched
                // from a replaced session.
                if (_usuLogeado == null) {
                    _usuLogeado = new UsuarioManagementXpo(_session).ToSelectXpo(EmpresaSingleton.UsuarioXpoLogueado.IdPersona, _session);
                }
                // si no tiene permiso el usuario a ver las ventas de todos los usuarios, desabilita la busqueda.
                if (!_usuLogeado.Perfil.Menus.RepGlobales) {
                    _usuarioSeleccionado = _usuLogeado; // esta pintado la propiedad que el usuario logeado no puede consultar las ventas a los demas usuarios.
                    // Locks the user filter on the invoiced tab, the same way the sales worker
                    // locks it on the sales tab.
                    teUsuario.Invoke(new Action(() => {
                        teUsuarioFact.Text = _usuarioSeleccionado.ToString();
                        teUsuarioFact.Click -= teUsuarioFact_Click;
                        teUsuarioFact.Enabled = false;
                        teUsuarioFact.ToolTip = "Este usuario no tiene permisos para ver las ventas de otros usuario. [Nombre del permiso=Reportes gloables].";
                    }));
                }
                // The user id is chosen the same way as in the sales load.
                var idU = _usuLogeado.Perfil.Menus.RepGlobales ?
                       (_usuarioSeleccionado == null ? 0 : _usuarioSeleccionado.IdPersona)
                       : _usuLogeado.IdPersona;
                if (WorkerCargaVentasFacturadas.CancellationPending)
                    return;
                // carga las remisiones filtradas.
                pbCargar.Invoke(new Action(() => {
                    pbCargar.Text = "Cargando ventas/remisiones...";
                }));
                // Uses the invoiced tab's own branch combo, where index 0 is also "=Todas=".
                var sucursalXpo = cbeSucursalFac.SelectedItem as SucursalXpo;
                var remDao = new RemisionManagementXpo(_session);
                if (cbeSucursalFac.SelectedIndex == 0)
                    sucursalXpo = null;
                var listaRem = new List<RemisionXpo>();
                var idS = sucursalXpo == null ? 0 : sucursalXpo.IdSucursal;
                var idC = _clienteXpoSel == null ? 0 : _clienteXpoSel.IdPersona;
                // Queries with the invoiced tab's date range, through the invoiced variant of the
                // remission query.
                listaRem = remDao.ToSelecAllRemisionesByRangoFechaSucAndClienteFactXpo(deDeFac.DateTime, deAFac.DateTime, idS, idC, idU, _session);
                // Binds the RemisionXpo list directly, without VentaAux wrappers, so this grid has
                // no selection flag and no totals.
                gridControlVentasFacturadas.Invoke(new Action(() => {
                    gridControlVentasFacturadas.DataSource = listaRem;
                    gridViewVentasFacturadas.RefreshData();
                }));
            }
            catch (Exception ex) {
                // Errors are handled as in the sales worker: reported, then the workers are
                // cancelled, the grid is cleared and the session is closed.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al consultar las ventas facturadas. Detalles: " + Environment.NewLine + ex.Message);
                FinalizarWorkers();
            }
        }

        #endregion

        #endregion

    }
}
