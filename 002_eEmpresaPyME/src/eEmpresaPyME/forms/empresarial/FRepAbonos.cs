/*
 * Loads payment (abono) records for a date range, with optional branch, client and user filters,
 * into a grid grouped by branch. Each payment can be opened, reprinted or cancelled, and the whole
 * result can be printed as a report. At load the branch worker runs first. Its completion fills
 * the branch combo, and the index change that follows starts the payment worker, whose completion
 * binds _lista and applies the permission lock. Both workers share one UnitOfWork and the
 * logged-in user, created on their background threads and then used by the dialogs and the
 * cancellation. Deshabilitar and Habilitar bracket every worker run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.forms.essentials;
using entities.dao.empresarial;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.empresarial
{
    public partial class FRepAbonos : XtraForm
    {
        /// <summary>
        /// Result of the last successful payment query. It is bound to the grid and handed to the
        /// report, and it keeps its previous contents if a query fails.
        /// </summary>
        private List<AbonoXpo> _lista = new List<AbonoXpo>();
        /// <summary>
        /// Branches loaded by the branch worker. PermisoSofi2018 reads it, so it must be loaded
        /// before that method runs.
        /// </summary>
        private List<SucursalXpo> _listaSucursal;
        /// <summary>
        /// Client filter chosen through FBuscarCliente. When null, the query receives 0 as the
        /// client id.
        /// </summary>
        private ClienteXpo _clienteXpoSel;

        /// <summary>
        /// Created by whichever worker runs first and shared with every dialog opened from this
        /// form. It is disconnected when the form closes.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// _usuario is the logged-in user reloaded in this session. _usuarioSeleccionado is the
        /// user filter, which PermisoSofi2018 forces to _usuario when the profile lacks the
        /// cross-user permission.
        /// </summary>
        private UsuarioXpo _usuario, _usuarioSeleccionado;

        public FRepAbonos()
        {
            InitializeComponent();
        }

        private void FRepAbonosLoad(object sender, EventArgs e)
        {
            // Example: on the 17th the range runs from the 1st at 00:00 to the 17th at 00:00.
            WindowState = FormWindowState.Maximized;
            var hoy = DateTime.Now;
            // Same defaults as the clear button.
            dteDePorFecha.DateTime  = new DateTime(hoy.Year, hoy.Month, 1, 0, 0, 0);
            dteAPorFecha.DateTime = new DateTime(hoy.Year, hoy.Month, hoy.Day, 0, 0, 0);

            //pintar opciones en el drodowlist de sucursales
            IniciarWorkerSucursales();
        }

        #region Necesario

        /// <summary>
        /// Undoes Deshabilitar once a worker finishes, whatever its outcome. It hides the progress
        /// bar and re-enables input, including the F10/F12 shortcuts that depend on KeyPreview.
        /// </summary>
        private void Habilitar()
        {
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            gridAbonos.Enabled = true;
            xtcReporteAbonos.Enabled = true;
            UseWaitCursor = false;
            btnSalir.Enabled = true;
            sbImprimirRep.Enabled = true;
            KeyPreview = true;
        }

        /// <summary>
        /// Disabling the tab control disables every filter editor inside it. Turning off KeyPreview
        /// stops F10 and F12 from starting a second search or a print during loading.
        /// </summary>
        private void Deshabilitar()
        {
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            UseWaitCursor = true;
            gridAbonos.Enabled = false;
            xtcReporteAbonos.Enabled = false;
            sbImprimirRep.Enabled = false;
            btnSalir.Enabled = false;
            KeyPreview = false;
        }

        //Btns:
        private void SbBuscarClick(object sender, EventArgs e)
        {
            IniciarWorkerAbonos();
        }

        private void SbLimpiarClick(object sender, EventArgs e)
        {
            // Restores the same defaults as the form load.
            var hoy = DateTime.Now;

            var deFecha = new DateTime(hoy.Year, hoy.Month, 1, 0, 0, 0);
            dteDePorFecha.DateTime = deFecha;
            dteAPorFecha.DateTime = new DateTime(hoy.Year, hoy.Month, hoy.Day, 0, 0, 0);
            teCliente.Text = @"=Clic aqui para seleccionar cliente=";
            txtUsuario.Text = @"=Clic aqui para seleccionar usuario=";
            _usuarioSeleccionado = null;
            _clienteXpoSel = null;
            // If the index actually changes, SelectedIndexChanged starts a new search.
            cbeSucursal.SelectedIndex = 0;
            gridAbonos.DataSource = null;
            gvAbonos.RefreshData();
            dteDePorFecha.Focus();
            // Runs last so a user without the cross-user permission is locked back to their own
            // branch and user after the reset.
            PermisoSofi2018();
        }

        private void FRepAbonosKeyDown(object sender, KeyEventArgs e)
        {
            // Both keys reach here only while KeyPreview is on, so they are ignored during
            // loading.
            if (e.KeyCode == Keys.F10)
            {
                SbBuscarClick(null, null);
            }
            if (e.KeyCode == Keys.F12)
            {
                SbImprimirRepClick(null, null);
            }
        }

        #endregion

        private void RibeOpcionesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var abonoXpo = gvAbonos.GetFocusedRow() as AbonoXpo;
            if (abonoXpo == null) return;
            // Re-reads the row from the database so that a cancellation made elsewhere disables
            // the cancel entry before the menu opens.
            abonoXpo.Reload();
            barButtonItemCancelar.Enabled = !abonoXpo.IsCancelado;
            popupMenuAbonos.ShowPopup(Cursor.Position);
        }

        private void barButtonItemDetallesAbono_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var abonoXpo = gvAbonos.GetFocusedRow() as AbonoXpo;
            if (abonoXpo == null) return;
            // The dialog shares this form's session, so its changes show up in the grid after the
            // refresh.
            var frm = new FVerRepAbonos(_session, _usuario) { abo = abonoXpo };
            frm.ShowDialog();
            gvAbonos.RefreshData();
        }

        private void barButtonItemImprimirAbonos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var abonoXpo = gvAbonos.GetFocusedRow() as AbonoXpo;
            if (abonoXpo == null) return;

            // Printing proceeds only if the printer check passes. The ticket goes to the printer
            // named in the company configuration.
            if (ReportesProc.ValidaImpresora())
            {
                var abonosManagementXpo = new AbonoManagementXpo(_session);
                abonosManagementXpo.ImprimirAbono(abonoXpo, EmpresaSingleton.Configuracion.NombreImpresoraTicket, abonoXpo.Clientee, _session);
            }
        }

        private void barButtonItemCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var abonoXpo = gvAbonos.GetFocusedRow() as AbonoXpo;
            if (abonoXpo == null) return;

            // The state was reloaded when the options menu opened, but it is checked again here.
            if (abonoXpo.IsCancelado)
            {
                XtraMessageBox.Show("Este abono ya se encuentra cancelado actualmente.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (XtraMessageBox.Show("¿Desea cancelar este abono?\n" + abonoXpo.Fecha.ToShortDateString() + " " + abonoXpo.Monto.ToString("c2"), "Confirmación", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes) return;
                var abonosManagementXpo = new AbonoManagementXpo(_session);
                var asigno = _usuario;
                // First authorization: a profile without key REPORTES-04-07-01 needs another user
                // to approve through FAutoriza. Closing the dialog without approval aborts.
                if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-07-01")))
                {
                    var frmAutoriza = new FAutoriza(_session, "REPORTES-04-07-01");
                    frmAutoriza.TituloVentana = "Autoriza al usuario para cancelar abonos";
                    frmAutoriza.ShowDialog();
                    if (!frmAutoriza.Autorizo) return;
                    asigno = frmAutoriza.UsuAutorizo;
                }
                var cancelo = _usuario;
                // Second authorization: a profile without the Cancelar menu flag needs approval
                // again. The approving user becomes the canceller passed to CancelarAbono, along
                // with the logged-in user.
                if (!_usuario.Perfil.Menus.Cancelar)
                {
                    var frmAutoriza = new FAutoriza(_session, "Cancelar");
                    frmAutoriza.TituloVentana = "Autorizar cancelación de abono";
                    frmAutoriza.ShowDialog();
                    if (frmAutoriza.Autorizo) cancelo = frmAutoriza.UsuAutorizo;
                    else return;
                }
                if (abonosManagementXpo.CancelarAbono(abonoXpo, _usuario, cancelo, _session))
                {
                    XtraMessageBox.Show("Abono cancelado correctamente. Devolver al cliente: " + abonoXpo.Monto.ToString("c2"), "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gvAbonos.RefreshData();
                }
                else
                {
                    try
                    {
                        // Re-reads the object after a failed cancellation so it matches the stored
                        // state. Any error from the reload is swallowed so the warning below is
                        // still shown.
                        abonoXpo.Reload();
                    }
                    catch { }
                    XtraMessageBox.Show("No se logro realizar la cancelación intente mas tarde.", "Advertencia",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void TeClienteClick(object sender, EventArgs e)
        {
            var frm = new FBuscarCliente(_session);
            frm.ShowDialog();
            // A null selection means the dialog closed without a choice. The previous client
            // filter stays as it was and no search runs.
            if (frm.ClienteXpoSel == null)
            {
                dteDePorFecha.Focus();
                return;
            }
            _clienteXpoSel = frm.ClienteXpoSel;
            teCliente.Text = _clienteXpoSel.ToString();
            IniciarWorkerAbonos();
        }

        private void CbeSucursalSelectedIndexChanged(object sender, EventArgs e)
        {
            IniciarWorkerAbonos();
        }

        private void FRepAbonosFormClosing(object sender, FormClosingEventArgs e)
        {
            // Requests cancellation before unbinding the grid and disconnecting the session those
            // workers use.
            FinalizarWorkers();
            gridAbonos.DataSource = null;
            gvAbonos.RefreshData();
            if (_session != null) _session.Disconnect();
        }

        #region Workers

        private void IniciarWorkerAbonos()
        {
            if (workerAbono == null) workerAbono = new BackgroundWorker();
            // A request made while a search is already running is dropped, not queued. A branch
            // change during loading is only picked up by the next search.
            if (workerAbono.IsBusy) return;
            Deshabilitar();
            workerAbono.RunWorkerAsync();
        }

        private void IniciarWorkerSucursales()
        {
            if (workerSucursales == null) workerSucursales = new BackgroundWorker();
            if (workerSucursales.IsBusy) return;
            Deshabilitar();
            workerSucursales.RunWorkerAsync();
        }

        #endregion

        #region Workers events

        private void WorkerAbonoDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // An early return on cancellation leaves e.Cancel unset. The completed handler
                // then rebinds whatever _lista already held.
                if (workerAbono.CancellationPending) return;
                // Progress text has to be set through Invoke because this runs off the UI thread.
                mpbCarAbo.Invoke(new Action(() => { mpbCarAbo.Text = @"Conectando..."; }));

                // Only a null session is replaced here, unlike the branch worker, which also
                // reconnects a disconnected one.
                if (_session == null) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                // Loads the user only if the branch worker has not already done so.
                if (_usuario == null)
                {
                    if (workerAbono.CancellationPending) return;
                    mpbCarAbo.Invoke(new Action(() => { mpbCarAbo.Text = @"Obteniendo datos de usuario..."; }));
                    var usuarioManagementXpo = new UsuarioManagementXpo(_session);
                    _usuario = usuarioManagementXpo.ToSelectXpo(EmpresaSingleton.UsuarioXpoLogueado.IdPersona, _session);
                }

                if (workerAbono.CancellationPending) return;
                mpbCarAbo.Invoke(new Action(() => { mpbCarAbo.Text = @"Cargando abonos..."; }));
                var abonoManagementXpo = new AbonoManagementXpo(_session);
                // A user chosen in the user field is passed by IdPersona. Otherwise a profile with
                // the RepGlobales menu flag passes 0, so payments from every user are included, and
                // any other profile passes its own IdPersona, which limits the query to that
                // user's payments.
                var usuarioLogueado = _usuarioSeleccionado != null ? _usuarioSeleccionado.IdPersona
                    : (_usuario.Perfil.Menus.RepGlobales ? 0 : _usuario.IdPersona);
                // Index 0 holds the "=Todas=" string, so the cast yields null there. The next line
                // also forces null for that index.
                var sucursalXpo = cbeSucursal.SelectedItem as SucursalXpo;

                if (cbeSucursal.SelectedIndex == 0) sucursalXpo = null;
                // 0 is passed in place of an id when no branch or no client is chosen.
                var idSucursal = sucursalXpo != null ? sucursalXpo.IdSucursal : 0;
                var idCliente = _clienteXpoSel != null ? _clienteXpoSel.IdPersona : 0;
                _lista = abonoManagementXpo.ToSelectAllByRangoFechaUsuarioAndSucursal(dteDePorFecha.DateTime, dteAPorFecha.DateTime, idSucursal, idCliente, usuarioLogueado, _session);

            }
            catch (Exception x)
            {
                // The exception is handled here, so e.Error stays null and _lista is not
                // reassigned. The completed handler therefore binds the previous list.
                ExceptionUtilKernel.HandleKernelException(x, true, true, false);
                XtraMessageBox.Show(@"Ocurrio un problema al cargar los registros. Detalles:" + Environment.NewLine + x.Message, "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FinalizarWorkers();
            }
        }

        private void WorkerAbonoRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs before the early return so the form is usable again even after a cancelled run.
            Habilitar();
            if (e.Cancelled || e.Error != null) return;
            if (_lista != null)
            {
                gridAbonos.DataSource = _lista;
                gvAbonos.RefreshData();
            }
            // A count of one means the combo holds only the "=Todas=" entry, so branch loading is
            // started again. Otherwise the groups are expanded and the branch lock is applied.
            if (cbeSucursal.Properties.Items.Count == 1)
            {
                IniciarWorkerSucursales();
            }
            else
            {
                gvAbonos.ExpandAllGroups();
                cbeSucursal.Enabled = true;
                dteDePorFecha.Focus();
                PermisoSofi2018();
            }
        }

        private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (workerSucursales.CancellationPending) return;
                mpbCarAbo.Invoke(new Action(() => { mpbCarAbo.Text = @"Conectando..."; }));

                // Also replaces a session that exists but is no longer connected.
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                if (workerSucursales.CancellationPending) return;
                mpbCarAbo.Invoke(new Action(() => { mpbCarAbo.Text = @"Cargando sucursales..."; }));
                _listaSucursal = new SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session);
                // Reloads the logged-in user inside this session so its profile and permissions
                // are read through the same UnitOfWork.
                _usuario = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            }
            catch (Exception x)
            {
                ExceptionUtil.HandleException(x, false);
                FinalizarWorkers();
                // Setting Cancel makes the completed handler stop right after Habilitar, leaving
                // the combo unfilled.
                e.Cancel = true;
            }
        }

        private void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null) return;
            // The combo is enabled again only after the next payment search completes.
            cbeSucursal.Enabled = false;
            // Index 0 is the "all branches" entry that the payment worker and ImprimirRep treat as
            // no branch filter.
            cbeSucursal.Properties.Items.Add("=Todas=");
            cbeSucursal.Properties.Items.AddRange(_listaSucursal);
            // Selecting the first entry raises SelectedIndexChanged, which starts the first
            // payment search.
            cbeSucursal.SelectedIndex = 0;
            // Can change the selection to the user's own branch. The search it triggers is dropped
            // while the first one is still busy.
            PermisoSofi2018();
        }

        #endregion

        #region Funciones Workers
        private void FinalizarWorkers()
        {
            // CancelAsync only sets CancellationPending. Each DoWork checks it between steps, so a
            // query already in progress runs to its end.
            if (workerAbono != null && workerAbono.IsBusy) workerAbono.CancelAsync();
            if (workerSucursales != null && workerSucursales.IsBusy) workerSucursales.CancelAsync();
        }
        #endregion

        private void ImprimirRep()
        {
            // Nothing is printed when the last query returned no rows.
            if (!(_lista.Count > 0)) return;
            var sucu = cbeSucursal.SelectedItem as SucursalXpo;
            if (cbeSucursal.SelectedIndex == 0) sucu = null;
            var parametros = string.Empty;
            // The four checks cover every combination of branch and client filter. When both are
            // set, the header names only the client.
            if (sucu == null && _clienteXpoSel == null)
            {
                parametros = "Reporte de abonos realizados entre las fechas del día " + dteDePorFecha.DateTime.ToString("dd-MM-yyyy-HH:mm") + " a " +
                   dteAPorFecha.DateTime.ToString("dd-MM-yyyy-HH:mm");
            }
            if (sucu != null && _clienteXpoSel == null)
            {
                parametros = "Reporte de abonos realizados en la Sucursal: \"" + sucu + "\" del día " + dteDePorFecha.DateTime.ToString("dd-MM-yyyy-HH:mm") +
                   " al " + dteAPorFecha.DateTime.ToString("dd-MM-yyyy-HH:mm");
            }
            if (sucu == null && _clienteXpoSel != null)
            {
                parametros = "Reporte de abonos realizados por el Cliente: \"" + _clienteXpoSel + "\" del día " + dteDePorFecha.DateTime.ToString("dd-MM-yyyy-HH:mm") +
                   " al " + dteAPorFecha.DateTime.ToString("dd-MM-yyyy-HH:mm");
            }
            if (sucu != null && _clienteXpoSel != null)
            {
                parametros = "Reporte de abonos realizados por el Cliente: \"" + _clienteXpoSel + "\" del dia " + dteDePorFecha.DateTime.ToString("dd-MM-yyyy-HH:mm") +
                   " al " + dteAPorFecha.DateTime.ToString("dd-MM-yyyy-HH:mm");
            }
            // The report receives the full _lista as loaded, not just the rows visible after the
            // grid's auto-filter.
            var rep = new eEmpresaPyME.reportes.Facturas.xrAbonos2018(parametros, _lista, _session);
            rep.ShowPreview();
        }

        private void SbImprimirRepClick(object sender, EventArgs e)
        {
            var asigno = _usuario;
            // Printing needs key REPORTES-04-07-03 or approval from another user through
            // FAutoriza.
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-07-03")))
            {
                var frmAutoriza = new FAutoriza(_session, "REPORTES-04-07-03");
                frmAutoriza.TituloVentana = "Auriza al usuario para imprimir los reportes de abonos";
                frmAutoriza.ShowDialog();
                if (!frmAutoriza.Autorizo) return;
                asigno = frmAutoriza.UsuAutorizo;
            }

            ImprimirRep();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Without key REPORTES-04-07-02, the branch combo is fixed read-only on the user's own
        /// branch and the user filter is set to the user. Queries are then limited to that user's
        /// payments. It needs _usuario and _listaSucursal to be loaded.
        /// </summary>
        private void PermisoSofi2018()
        {
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-07-02")))
            {
                // If no loaded branch matches the user's branch, FirstOrDefault yields null and
                // the combo is left with no selection.
                cbeSucursal.SelectedItem = _listaSucursal.FirstOrDefault(x => x.IdSucursal == _usuario.Sucursal.IdSucursal);
                cbeSucursal.Properties.ReadOnly = true;
                _usuarioSeleccionado = _usuario;
                txtUsuario.Text = _usuario.ToString();
            }
        }

        private void txtUsuario_Click(object sender, EventArgs e)
        {
            // Uses the same key as PermisoSofi2018, so a user who is locked to themselves cannot
            // pick another user.
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-07-02")))
            {
                XtraMessageBox.Show("No cuenta con el permiso para ver información de otros usuarios, verifiquelo con el administrador", "Notificación",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            BuscarUsuario frmBus = new BuscarUsuario(_session);
            frmBus.ShowDialog();
            // A null result means no user was chosen, and the current filter and results stay
            // unchanged.
            if (frmBus.UsuarioXpo != null)
            {
                _usuarioSeleccionado = frmBus.UsuarioXpo;
                txtUsuario.Text = _usuarioSeleccionado.ToString();
                SbBuscarClick(null, null);
            }
            
        }
    }
}
