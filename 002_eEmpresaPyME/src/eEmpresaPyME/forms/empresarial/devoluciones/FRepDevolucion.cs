/*
 * Lists product returns (devoluciones) in a grid, filtered by date range, branch and user, and
 * offers new returns, details, ticket printing and cancellation. On load a background worker
 * connects the shared UnitOfWork, loads branches and the logged-in user, then fills the branch
 * combo. A second worker runs the filtered query when the user searches. Both workers share the
 * session and fields, and Deshabilitar/Habilitar lock the form between start and completion.
 * Permission codes decide whether the user may see other branches and users, or must get another
 * user's authorization through FAutoriza.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using entities.dao.empresarial;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.reportes.Ticket;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;


namespace eEmpresaPyME.forms.empresarial.devoluciones {
    public partial class FRepDevolucion : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// One session shared by both workers, every dialog opened from here, and the cancellation
        /// call; it is replaced only when null or disconnected, and disconnected when the form
        /// closes.
        /// </summary>
        UnitOfWork _sesion;
        /// <summary>
        /// User credited as authorizer of a new return or a cancellation: the current user, or
        /// whoever signed in through FAutoriza.
        /// </summary>
        UsuarioXpo _usuAutoriza;
        UsuarioXpo _usuario;
        /// <summary>
        /// User chosen as a filter; null means no user filter, sent to the query as id 0.
        /// </summary>
        UsuarioXpo _usuarioSeleccionado;
        List<SucursalXpo> _listaSucursales;
        List<DevolucionXpo> _listaDevoluciones;

        public FRepDevolucion() {
            InitializeComponent();
        }

        private void FRepDevolucionLoad(object sender, EventArgs e) {
            WindowState = FormWindowState.Maximized;
            DateTime ahora = DateTime.Now;
            // Default range runs from the first of the month to today's midnight; on the 17th at
            // 15:40, Desde is the 1st at 00:00 and Hasta the 17th at 00:00.
            dateDesde.DateTime = new DateTime(ahora.Year, ahora.Month, 1, 0, 0, 0);
            dateHasta.DateTime = new DateTime(ahora.Year, ahora.Month, ahora.Day, 0, 0, 0);
            IniciarWorkerInicial();
        }

        #region Methods
        void Habilitar() {
            gridDevoluciones.Enabled = true;
            xtcGeneral.Enabled = true;
            sbNuevaDev.Enabled = true;
            sbLimpiar.Enabled = true;
            btnSalir.Enabled = true;
            lciCarga.Visibility = LayoutVisibility.Never;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        /// <summary>
        /// Hides the progress bar's layout item and turns off KeyPreview, so F1 and F10 cannot
        /// start a dialog or a second query while a worker runs.
        /// </summary>
        void Deshabilitar() {
            gridDevoluciones.Enabled = false;
            xtcGeneral.Enabled = false;
            sbNuevaDev.Enabled = false;
            sbLimpiar.Enabled = false;
            btnSalir.Enabled = false;
            lciCarga.Visibility = LayoutVisibility.Always;
            UseWaitCursor = true;
            KeyPreview = false;
        }

        void IniciarWorkerInicial() {
            // A second call while loading is ignored rather than queued.
            if (workerInicial.IsBusy) {
                return;
            }
            
            Deshabilitar();
            workerInicial.RunWorkerAsync();
        }

        void WorkerInicialDoWork(object sender, DoWorkEventArgs e) {
            try {
                // Each stage checks CancellationPending, so FinalizarWorker can stop the load
                // between the connection, branch and user steps.
                if (workerInicial.CancellationPending) {
                    return;
                }
                // Progress text is set through Invoke because DoWork runs off the UI thread.
                pbCarga.Invoke(new Action(() => pbCarga.Text = "Conectando ..."));
                if (_sesion == null || !_sesion.IsConnected) _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // A null session ends the work as cancelled, so the completed event skips the results.
                if (_sesion == null) {
                    e.Cancel = true;
                    return;
                }

                if (workerInicial.CancellationPending) {
                    return;
                }
                pbCarga.Invoke(new Action(() => pbCarga.Text = "Cargando sucursales ..."));
                _listaSucursales = new SucursalManagementXpo(_sesion).ToSelectAllOptimizadoXpo(_sesion);

                if (workerInicial.CancellationPending) {
                    return;
                }
                pbCarga.Invoke(new Action(() => pbCarga.Text = "Cargando datos usuario ..."));
                _usuario = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            }
            catch (Exception ex) {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al cargar los registros. Detalles:" + Environment.NewLine, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Marking the work as cancelled makes the completed handler re-enable the form
                // without filling the combo.
                e.Cancel = true;
                FinalizarWorker();
            }
        }

        void WorkerInicialRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // The form is re-enabled first, so it is usable even when the load failed or was
            // cancelled.
            Habilitar();
            if (e.Cancelled || e.Error != null) {
                return;
            }
            cbeSucursal.Properties.Items.Clear();
            // The "=TODAS=" entry is a plain string, not a SucursalXpo, so selecting it makes the
            // query use branch id 0.
            cbeSucursal.Properties.Items.Add("=TODAS=");
            cbeSucursal.Properties.Items.AddRange(_listaSucursales);
            cbeSucursal.SelectedIndex = 0;
            // Without REPORTES-04-16-04 the user sees only their own branch and their own name,
            // and the branch combo becomes read-only.
            if (!_usuario.TienePermiso("REPORTES-04-16-04")) {
                cbeSucursal.Properties.ReadOnly = true;
                cbeSucursal.SelectedItem = _listaSucursales.FirstOrDefault(x => x.IdSucursal == _usuario.Sucursal.IdSucursal);
                _usuarioSeleccionado = null;
                teUsuario.Text = _usuario.ToString();
            }
            gvDevoluciones.ExpandAllGroups();
            dateDesde.Focus();
        }

        void InicaWorkerDevoluciones() {
            if (workerDevoluciones.IsBusy) {
                return;
            }

            Deshabilitar();
            workerDevoluciones.RunWorkerAsync();
        }

        void WorkerDevolucionesDoWork(object sender, DoWorkEventArgs e) {
            try {
                if (workerDevoluciones.CancellationPending) {
                    return;
                }
                pbCarga.Invoke(new Action(() => pbCarga.Text = "Conectando ..."));
                if (_sesion == null || !_sesion.IsConnected) _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                if (_sesion == null) {
                    return;
                }

                if (workerDevoluciones.CancellationPending) {
                    return;
                }
                pbCarga.Invoke(new Action(() => pbCarga.Text = "Cargando devoluciones ..."));
                // With "=TODAS=" selected the cast yields null and idsucursal is 0; with a branch
                // selected, its IdSucursal is sent.
                var sucSelec = cbeSucursal.SelectedItem as SucursalXpo;
                long idsucursal = sucSelec == null ? 0 : sucSelec.IdSucursal;
                long idusuario = _usuarioSeleccionado != null ? _usuarioSeleccionado.IdPersona : 0;
                _listaDevoluciones = new DevolucionManagementXpo(_sesion).ToSelectAllByFechaSucUsu(dateDesde.DateTime, dateHasta.DateTime, idsucursal, idusuario, _sesion);
            }
            catch (Exception ex) {
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorker();
            }
        }

        /// <summary>
        /// Only requests cancellation; each DoWork still has to reach its next CancellationPending
        /// check before it stops.
        /// </summary>
        void FinalizarWorker() {
            if (workerInicial != null && workerInicial.IsBusy) {
                workerInicial.CancelAsync();
            }
            if (workerDevoluciones != null && workerDevoluciones.IsBusy) {
                workerDevoluciones.CancelAsync();
            }
        }

        void WorkerDevolucionesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Habilitar();
            if (e.Cancelled || e.Error != null) {
                return;
            }

            // The restriction is applied again after each search, so users without
            // REPORTES-04-16-04 keep their own name in the user field.
            if (!_usuario.TienePermiso("REPORTES-04-16-04")) {
                cbeSucursal.Properties.ReadOnly = true;
                _usuarioSeleccionado = null;
                teUsuario.Text = _usuario.ToString();
            }
            gridDevoluciones.DataSource = _listaDevoluciones;
            gvDevoluciones.RefreshData();
            // Groups are expanded after binding because the view is grouped by one column and
            // sorted by branch, and new rows would otherwise start collapsed.
            gvDevoluciones.ExpandAllGroups();
            dateDesde.Focus();

            new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.DEVOLUCIONES);
        }

        #endregion

        private void FRepDevolucionFormClosing(object sender, FormClosingEventArgs e) {
            // Closing is refused while either worker runs, so the session is never disconnected
            // under a running query.
            if (workerInicial.IsBusy || workerDevoluciones.IsBusy) {
                e.Cancel = true;
                return;
            }
            FinalizarWorker();
            gridDevoluciones.DataSource = null;
            gvDevoluciones.RefreshData();
            if (_sesion != null && _sesion.IsConnected) _sesion.Disconnect();
        }

        private void SbNuevaDevClick(object sender, EventArgs e) {
            // A true result from the contingency check stops the new return before any
            // authorization is asked for.
            if (new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.DEVOLUCIONES)){
                return;
            }

            _usuAutoriza = _usuario;
            // Without REPORTES-04-16-01 another user must authorize; closing FAutoriza without
            // authorizing ends the action.
            if (!_usuario.TienePermiso("REPORTES-04-16-01")) {
                var fa = new FAutoriza(_sesion, "REPORTES-04-16-01") { TituloVentana = "Autoriza devolución" };
                fa.ShowDialog();
                if (!fa.Autorizo) return;
                _usuAutoriza = fa.UsuAutorizo;
            }
            var frmDev = new FDevolucion();
            frmDev.ShowDialog();
        }

        private void SbBuscarClick(object sender, EventArgs e) {
            InicaWorkerDevoluciones();
        }

        private void TeUsuarioClick(object sender, EventArgs e) {
            // Choosing another user needs REPORTES-04-16-04, the same permission that unlocks the
            // branch filter.
            if (!_usuario.TienePermiso("REPORTES-04-16-04")) {
                XtraMessageBox.Show("No cuenta con permisos para ver información de otros usuarios, verifiquelo con el administrador", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var usuBuscar = new BuscarUsuario(_sesion);
            usuBuscar.ShowDialog();
            // Cancelling the search dialog keeps the previous user filter.
            if (usuBuscar.UsuarioXpo == null) return;
            _usuarioSeleccionado = usuBuscar.UsuarioXpo;
            teUsuario.Text = _usuarioSeleccionado.NombreCompleto;
            dateDesde.Focus();
        }

        void Limpiar() {
            dateHasta.DateTime = DateTime.Now;
            dateDesde.DateTime = new DateTime(dateHasta.DateTime.Year, dateHasta.DateTime.Month, 1);
            cbeSucursal.SelectedIndex = 0;
            teUsuario.Text = "Clic aquí para seleccionar usuario";
            gridDevoluciones.DataSource = null;
            gvDevoluciones.RefreshData();
            _sesion.DropChanges();
            dateDesde.Focus();
        }

        private void SbLimpiarClick(object sender, EventArgs e) {
            Limpiar();
        }

        private void FRepDevolucionKeyDown(object sender, KeyEventArgs e) {
            // These shortcuts fire only while KeyPreview is true, which Deshabilitar turns off
            // during loads.
            if (e.KeyCode == Keys.F10) SbBuscarClick(null, null);
            if (e.KeyCode == Keys.F1) SbNuevaDevClick(null, null);
        }

        private void RibeOpcionesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // The row is taken from the focused grid row, not from the cell whose button was
            // pressed; group rows give null and nothing happens.
            var entDev = gvDevoluciones.GetFocusedRow() as DevolucionXpo;
            if (entDev == null) return;

            // ReloadF is called before the contingency check, and a true result from that check
            // suppresses the options menu.
            entDev.ReloadF();
            if (new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.DEVOLUCIONES)) return;

            popupMenuDevolucion.ShowPopup(Cursor.Position);
        }

        private void barButtonItemDetallesDevolucion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var entDev = gvDevoluciones.GetFocusedRow() as DevolucionXpo;
            if (entDev == null) return;

            entDev.ReloadF();
            // The details form gets the same session as the grid, so the return object belongs to
            // the session it is shown with.
            var frmDetalles = new FVerDevolucion(entDev, _sesion);
            frmDetalles.ShowDialog();
        }

        private void barButtonItemImprimirDevolucion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var entDev = gvDevoluciones.GetFocusedRow() as DevolucionXpo;
            if (entDev == null) return;

            entDev.ReloadF();
            // The printer check comes before the permission check, so with no valid printer a user
            // without REPORTES-04-16-05 sees no permission message.
            if (!ReportesProc.ValidaImpresora()) return;
            if (!_usuario.TienePermiso("REPORTES-04-16-05")) {
                XtraMessageBox.Show("No cuenta con permisos de impresión, verifiquelo con el administrador.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var repTicket = new RepTicketFeCfdi(4, null, null, null, entDev, _sesion);
            // Printing goes straight to the ticket printer named in the company configuration,
            // with no preview.
            repTicket.Print(EmpresaSingleton.Configuracion.NombreImpresoraTicket);
        }

        private void barButtonItemCancelarDevolucion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var entDev = gvDevoluciones.GetFocusedRow() as DevolucionXpo;
            if (entDev == null) return;

            entDev.ReloadF();
            // A return linked to a sale that has any of the three invoice references set, or that
            // is cancelled, cannot be cancelled; a return with no sale skips this check.
            if (entDev.Remision != null && (entDev.Remision.Factura != null || entDev.Remision.FacturaCfdi != null || entDev.Remision.FacturaImp != null || entDev.Remision.IsCancelado)) {
                XtraMessageBox.Show("La Remision/Venta a la que pertenece esta devolucion, ya fue facturada o cancelada, por lo tanto no se puede cancelar esta devolución.", "Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Confirmation comes before the authorization, so a No answer never opens FAutoriza.
            if (XtraMessageBox.Show("Se cancelará una devolución, realizar este proceso dará como resultado los siguientes movimientos:" + Environment.NewLine
                + "- Actualizar el inventario (Quitando el producto devuelto)" + Environment.NewLine
                + "- Aumento del producto vendido en su Remisión/Venta correspondiente." + Environment.NewLine
                + "- Si se realizo un retiro de efectivo se cancelará." + Environment.NewLine + "¿Desea continuar?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                return;
            }

            _usuAutoriza = _usuario;
            // Without REPORTES-04-16-06 another user must authorize; the logged-in user is still
            // passed as the acting user and the authorizer separately.
            if (!_usuario.TienePermiso("REPORTES-04-16-06")) {
                var fa = new FAutoriza(_sesion, "REPORTES-04-16-06") { TituloVentana = "Autoriza cancelar" };
                fa.ShowDialog();
                if (!fa.Autorizo) return;
                _usuAutoriza = fa.UsuAutorizo;
            }

            // Success or failure is only reported to the user; the grid keeps its current rows
            // until the next search.
            bool cancelar = new DevolucionManagementXpo(_sesion).CancelarDevolucion(entDev, _sesion, _usuario, _usuAutoriza);
            if (cancelar) {
                XtraMessageBox.Show("Devolución cancelada.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                XtraMessageBox.Show("No se cancelo la Devolución.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSalir_Click(object sender, EventArgs e) {
            Close();
        }
        private void sbLimpiar_Click(object sender, EventArgs e) {
            // Resets the dates to the same default range set on load.
            var ahora = DateTime.Now;
            dateDesde.DateTime = new DateTime(ahora.Year, ahora.Month, 1, 0, 0, 0);
            dateHasta.DateTime = new DateTime(ahora.Year, ahora.Month, ahora.Day, 0, 0, 0);

            // Branch and user filters are cleared only for users with REPORTES-04-16-04; others
            // keep their locked branch and their own name.
            if (_usuario.TienePermiso("REPORTES-04-16-04")) {
                cbeSucursal.SelectedIndex = 0;
                _usuarioSeleccionado = null;
                teUsuario.Text = "Clic aquí para seleccionar usuario";
            }
        }
    }
}
