/*
 * Lists stock transfers between branches within a date range, optionally filtered by the users who
 * created, sent or received them, and lets the user send, receive, cancel or print one of them.
 * Loading runs on workerTraspasos: it opens the shared UnitOfWork on first use, queries the
 * transfers and wraps each one in a TraspasoAux for the grid. The row button opens a popup menu.
 * Its handlers check permissions or ask for an authorizer, store the transfer in _trasguardar, set
 * _accion and start workerGuardar, which calls the matching TraspasoManagementXpo operation. Both
 * workers lock the form through Deshabilitar before starting and unlock it in their completion
 * handlers.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm;
using eEmpresaPyME.forms.bodega.Almacenes;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.reportes.Facturas;
using pymeClientPerformance.utilsStandalone;
using eEmpresaPyME.utils;
using Torrivia.eEmpresaPyMEKernel.Properties;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraWizard;
using eEmpresaPyME.entities.orm.empresarial;

#endregion

namespace eEmpresaPyME.forms.bodega
{
    public partial class FRepTraspasos : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Unit of work shared by every query, dialog, report and save on this form. It is created
        /// lazily by the first load, so nothing that uses it should run before
        /// WorkerTraspasosDoWork has completed once.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// The created, sent and received users are the optional search filters. Each stays null
        /// until the user picks one, and SbLimpiarClick sets them back to null.
        /// </summary>
        private UsuarioXpo _usuLogeado, _usuarioCreo, _usuenvio, _usurecibio, _usuarioAutorizoCancelacion;
        /// <summary>
        /// Raw query result. The print report reads it, and its count decides whether there is
        /// anything to print.
        /// </summary>
        private List<TraspasoXpo> _listaTraspaso = new List<TraspasoXpo>();
        /// <summary>
        /// Grid data source. It is readonly so that the same instance stays bound: loads and clears
        /// empty and refill it rather than replacing it.
        /// </summary>
        private readonly List<TraspasoAux> _listaTraspasoAux = new List<TraspasoAux>();
        /// <summary>
        /// Transfer chosen by a popup menu handler and pending save. WorkerGuardarDoWork reads it,
        /// and WorkerGuardarRunWorkerCompleted sets it back to null.
        /// </summary>
        private TraspasoXpo _trasguardar;
        /// <summary>
        /// Operation for workerGuardar: 1 cancels, 2 sends, 3 receives. Any other value saves
        /// nothing and only reloads the transfer.
        /// </summary>
        private int _accion;
        private TraspasoAux _traspasoSeleccionado;
        private UsuarioXpo _usuarioAutorizoEnviar, _usuarioAutorizoRecibir;

        #endregion
        #region constructores
        public FRepTraspasos()
        {
            InitializeComponent();
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Grid row that pairs a transfer with display names for its origin and destination
        /// branches. The grid columns bind to paths such as Traspaso.IdTraspaso, and to SucDeNombre
        /// and SucANombre, so renaming these properties breaks those bindings.
        /// </summary>
        private class TraspasoAux
        {
            private TraspasoXpo _traspaso;
            private string _sucDeNombre;
            private string _sucANombre;

            public TraspasoXpo Traspaso
            {
                get { return _traspaso; }
                set{ _traspaso = value;}
            }

            public string SucDeNombre
            {
                set{ _sucDeNombre = value;}
                get { return _sucDeNombre; }
            }

            public string SucANombre
            {
                set{ _sucANombre = value;}
                get { return _sucANombre; }
            }
        }

        /// <summary>
        /// Sets the default range from the first day of the current month to today, both at
        /// midnight, and then starts the first load. For example, on 15 March at 10:30 the range is
        /// 1 March 00:00 to 15 March 00:00.
        /// </summary>
        private void FRepTraspasosLoad(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            var hoy = DateTime.Now;
            var primerDiaMes = new DateTime(hoy.Year, hoy.Month, 1,0,0,0);
            deDe.DateTime = primerDiaMes;
            deA.DateTime = new DateTime(hoy.Year, hoy.Month, hoy.Day,0,0,0);
            IniciarWorkerTraspasos();
        }

        /// <summary>
        /// Reverses Deshabilitar. Turning KeyPreview back on re-enables the F10 and F12 shortcuts
        /// handled in FRepTraspasosKeyDown.
        /// </summary>
        private void Habilitar()
        {
            xtcGeneral.Enabled = true;
            sbImpriRep.Enabled = true;
            gridControlTraspasos.Enabled = true;
            btnSalir.Enabled = true;

            lciCarga.Visibility = LayoutVisibility.Never;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        /// <summary>
        /// Locks the form while a worker runs. KeyPreview is turned off so F10 and F12 cannot start
        /// a search or a print mid-operation, and the progress bar item is made visible.
        /// </summary>
        private void Deshabilitar()
        {
            KeyPreview = false;
            lciCarga.Visibility = LayoutVisibility.Always;
            UseWaitCursor = true;
            xtcGeneral.Enabled = false;
            sbImpriRep.Enabled = false;
            gridControlTraspasos.Enabled = false;
            btnSalir.Enabled = false;
        }

        private void IniciarWorkerTraspasos()
        {
            // A second request while a load is running is ignored rather than queued.
            if (workerTraspasos.IsBusy) return;
            Deshabilitar();
            workerTraspasos.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the background thread. Progress text changes go through Invoke so that the
        /// control is updated on the UI thread.
        /// </summary>
        private void WorkerTraspasosDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                pbCargar.Invoke(new Action(() =>
                {
                    pbCargar.Text = "Conectando...";
                }));

                // The session is only created when it is null. Later searches reuse the same
                // connection and its cached objects.
                if (_session == null) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (_usuLogeado == null)
                {
                    pbCargar.Invoke(new Action(() =>
                    {
                        pbCargar.Text = "Obteniendo datos de usuario...";
                    }));
                    _usuLogeado = new UsuarioManagementXpo(_session).ToSelectXpo(
                    EmpresaSingleton.UsuarioXpoLogueado.IdPersona,_session);
                }
                // Re-reads the logged-in user by key through the current session, so the
                // permission checks in the menu handlers use an object from this session.
                _usuLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);

                pbCargar.Invoke(new Action(() =>
                {
                    pbCargar.Text = "Cargando traspasos...";
                }));

                _listaTraspaso.Clear();
                _listaTraspaso = new TraspasoManagementXpo(_session).ToSelectAllByRangoFechaUsuarios(deDe.DateTime,deA.DateTime, _usuarioCreo, _usuenvio, _usurecibio);

                _listaTraspasoAux.Clear();
                // Builds one grid row per transfer. A null origin or destination branch is shown
                // as "Bodega".
                foreach (TraspasoXpo tras in _listaTraspaso)
                {
                    var aux = new TraspasoAux();
                    aux.Traspaso = tras;
                    aux.SucANombre = tras.SucursalDestino != null ? tras.SucursalDestino.Nombre: "Bodega";
                    aux.SucDeNombre = tras.SucursalOrigen != null ? tras.SucursalOrigen.Nombre: "Bodega";

                    _listaTraspasoAux.Add(aux);
                }
            }
            catch (Exception ex)
            {
                // On failure the user is warned and FinalizarWorkers cancels both workers,
                // disconnects the session and clears the grid's data source.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al cargar el reporte de transferencias", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the load. The form is unlocked first, so it becomes usable
        /// again even when the load was cancelled or failed.
        /// </summary>
        private void WorkerTraspasosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null) return;
            // Assigning the same list instance again and then calling RefreshData makes the grid
            // show the refilled contents.
            gridControlTraspasos.DataSource = _listaTraspasoAux;
            gridViewTraspasos.RefreshData();
            new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.TRANSFERENCIA);
        }

        /// <summary>
        /// Can be called from either worker's DoWork. The grid reset is marshalled through
        /// pbCargar.Invoke because it touches UI controls.
        /// </summary>
        private void FinalizarWorkers()
        {
            if (workerTraspasos != null && workerTraspasos.IsBusy) workerTraspasos.CancelAsync();
            if (workerGuardar != null && workerGuardar.IsBusy) workerGuardar.CancelAsync();
            if (_session != null && _session.IsConnected) _session.Disconnect();

            pbCargar.Invoke(new Action(() =>
            {
                gridControlTraspasos.DataSource = null;
                gridViewTraspasos.RefreshData();
            }));
        }

        private void TeUsuarioClick(object sender, EventArgs e)
        {
            // Only users whose profile menus allow RepGlobales can change this filter. Other users
            // keep the current value.
            if(!_usuLogeado.Perfil.Menus.RepGlobales)return;
            var usu = new BuscarUsuario(_session);
            usu.ShowDialog();
            // Closing the search dialog without a choice leaves the previous filter unchanged and
            // moves focus back to the start date.
            if (usu.UsuarioXpo == null)
            {
                deDe.Focus();
                return;
            }
            _usuarioCreo = usu.UsuarioXpo;
            teUsuario.Text = _usuarioCreo.ToString();
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            IniciarWorkerTraspasos();
        }

        /// <summary>
        /// Both glyph buttons in the OPC column lead here, because e.Button is not checked. The
        /// focused transfer is reloaded first so that the menu items are enabled from its stored
        /// state.
        /// </summary>
        private void RibeOpcionesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var objeto = gridViewTraspasos.GetFocusedRow() as TraspasoAux;
            if (objeto == null) return;
            objeto.Traspaso.ReloadF();
            // Each action is disabled once it has already happened. For example, a transfer that
            // has been sent but not received shows only RECIBIR, IMPRIMIR and CANCELAR as enabled.
            barButtonItemEnviar.Enabled = !objeto.Traspaso.Enviado;
            barButtonItemRecibir.Enabled = !objeto.Traspaso.Recibido;
            barButtonItemCancelar.Enabled = !objeto.Traspaso.IsCancelado;
            popupMenuTraspasos.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Resets the dates the same way as the form load, clears the three user filters and
        /// empties both lists. It does not query again; the grid stays bound to the now empty list,
        /// so RefreshData shows no rows.
        /// </summary>
        private void SbLimpiarClick(object sender, EventArgs e)
        {
            var hoy = DateTime.Now;
            var primerDiaMes = new DateTime(hoy.Year, hoy.Month, 1, 0, 0, 0);
            deDe.DateTime = primerDiaMes;
            deA.DateTime = new DateTime(hoy.Year, hoy.Month, hoy.Day, 0, 0, 0);

            _usuarioCreo = null;
            _usuenvio = null;
            _usurecibio = null;

            teUsuario.Text = "Clic aquí para seleccionar un usuario.";
            teUsuarioEnv.Text = "Clic aquí para seleccionar un usuario.";
            teUsuarioReci.Text = "Clic aquí para seleccionar un usuario.";

            _listaTraspaso.Clear();
            _listaTraspasoAux.Clear();
            gridViewTraspasos.RefreshData();
            deDe.Focus();
        }

        private void TeUsuarioEnvClick(object sender, EventArgs e)
        {
            if (!_usuLogeado.Perfil.Menus.RepGlobales) return;
            var usu = new BuscarUsuario(_session);
            usu.ShowDialog();
            if (usu.UsuarioXpo == null)
            {
                deDe.Focus();
                return;
            }
            _usuenvio = usu.UsuarioXpo;
            teUsuarioEnv.Text = _usuenvio.ToString();
        }

        private void TeUsuarioReciClick(object sender, EventArgs e)
        {
            if (!_usuLogeado.Perfil.Menus.RepGlobales) return;
            var usu = new BuscarUsuario(_session);
            usu.ShowDialog();
            if (usu.UsuarioXpo == null)
            {
                deDe.Focus();
                return;
            }
            _usurecibio = usu.UsuarioXpo;
            teUsuarioReci.Text = _usurecibio.ToString();
        }

        private void SbImpriRepClick(object sender, EventArgs e)
        {
            // Uses the raw list, so after Limpiar, or before the first load completes, printing is
            // refused with a warning.
            if (!(_listaTraspaso.Count > 0))
            {
                XtraMessageBox.Show("No se encontro ningún traspaso a imprimir, realice una nueva búsqueda", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Report heading. Only the filters that are set are appended. For example, with only a
            // creating user chosen, the heading has the date line plus one "Creados por el
            // usuario" line.
            var texto = "Reporte de traspasos/transferencias de productos realizados entre las fechas:\ndel " + deDe.DateTime.ToLongDateString() + " al " +
                deA.DateTime.ToLongDateString() ;
            if (_usuarioCreo != null) texto += "\nCreados por el usuario: " + _usuarioCreo.NombreCompleto;
            if (_usuenvio != null) texto += "\nEnviados por el usuario: " + _usuenvio.NombreCompleto;
            if (_usurecibio != null) texto += "\nRecibidos por el usuario: " + _usurecibio.NombreCompleto;

            var rep = new XrTraspaso(texto, _session);
            rep.ListaTraspaso = _listaTraspaso;
            rep.ShowPreview();
        }

        /// <summary>
        /// If VerificaContingenciaLocales returns true for the transfer module, nothing is saved
        /// and the form is not locked.
        /// </summary>
        private void IniciaWorkerGuardar()
        {
            bool rr = new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.TRANSFERENCIA);
            if (rr == true)
            {
                return;
            }
            if (workerGuardar.IsBusy) return;
            Deshabilitar();
            workerGuardar.RunWorkerAsync();
        }

        private void WorkerGuardarDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // When no transfer is pending, nothing happens and the completion handler just
                // unlocks the form.
                if (_trasguardar == null) return;
                var dao = new TraspasoManagementXpo(_session);
                pbCargar.Invoke(new Action(() =>
                {
                    pbCargar.Text = "Guardando cambios...";
                }));

                switch (_accion)
                {
                    case 1:
                        // The cancellation authorizer is null unless the logged-in user lacked the
                        // Cancelar menu right and someone else authorized it in
                        // barButtonItemCancelar_ItemClick.
                        if (dao.CancelarTraspaso(_trasguardar, _usuLogeado, _usuarioAutorizoCancelacion))
                        {
                            var mensaje = string.Empty;
                            // The note about stock being returned to the origin is only added when
                            // the transfer has a sending user, that is, when it was already sent.
                            // A null origin is named BODEGA.
                            if (_trasguardar.UsuarioXpoEnv != null) mensaje += "Se realizaron los siguientes movimientos:\n"+
                                "Se devolvio a la Sucursal: " + (_trasguardar.SucursalOrigen==null?"BODEGA":_trasguardar.SucursalOrigen.Nombre) +
                                ", los productos correspondientes a este envio." +
								"Para ver el detalle de los productos, use la opción Ver Detalles.";
                          
                            XtraMessageBox.Show("Transferencia/Traspaso cancelado correctamente. " + mensaje, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                            XtraMessageBox.Show("No se pudo realizar la cancelación de la Transferencia/Traspaso. Intentelo más tarde.", "Notificación",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case 2:
                        // On success the method returns before the final reload. On failure the
                        // in-memory Enviado flag is set back to false, so the grid does not show
                        // the transfer as sent.
                        if (dao.EnviarTraspaso(_trasguardar, _usuLogeado, _usuarioAutorizoEnviar))
                        {
                            XtraMessageBox.Show("Se envio correctamente el producto.", "Notificación",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            XtraMessageBox.Show("No se pudo realizar el envio, intentelo mas tarde.", "Notificación",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _trasguardar.Enviado = false;
                        }
                        break;
                    case 3:
                        if (dao.RecibirTraspaso(_trasguardar, _usuLogeado, _usuarioAutorizoRecibir))
                        {
                            XtraMessageBox.Show("Se recibio correctamente el producto.", "Notificación",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Sets the flag on the shared object so that the grid's Rec column
                            // reflects the receipt after RefreshData, without running a new query.
                            _trasguardar.Recibido = true;
                            return;
                        }
                        else
                        {
                            XtraMessageBox.Show("No se pudo realizar el recibo, intentelo mas tarde.", "Notificación",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _trasguardar.Recibido = false;
                        }
                        break;
                    default:
                        break;
                }

                // Reloads the transfer after a failed or unknown action so it matches the stored
                // data. Any error from the reload is ignored.
                try{_trasguardar.ReloadF();}
                catch{}
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                // The message includes the transfer number, then the form is reset through
                // FinalizarWorkers in the same way as a failed load.
                XtraMessageBox.Show("Ocurrio un problema al editar la transferencia[#" + _trasguardar.IdTraspaso + "]. Detalles:" +
                    Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// The authorizer and the pending transfer are cleared even on cancel or error, so the next
        /// action must pick them again. On success only RefreshData runs, which redraws the
        /// existing rows from the updated objects.
        /// </summary>
        private void WorkerGuardarRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            _usuarioAutorizoCancelacion = null;
            _trasguardar = null;
            if (e.Cancelled || e.Error != null) return;
            gridViewTraspasos.RefreshData();
            sbBuscar.Focus();
        }

        private void GvTraspasosRowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Records the row under the focus whenever a cell is clicked.
            _traspasoSeleccionado = gridViewTraspasos.GetFocusedRow() as TraspasoAux;
        }

        private void FRepTraspasosKeyDown(object sender, KeyEventArgs e)
        {
            // Passing null sender and args works because both click handlers ignore them.
            if (e.KeyCode == Keys.F10) SbBuscarClick(null, null);
            if (e.KeyCode == Keys.F12) SbImpriRepClick(null, null);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void barButtonItemEnviar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The logged-in user counts as the authorizer unless they lack the send permission
            // key. In that case FAutoriza must succeed and supplies the authorizing user, and a
            // refused dialog ends the action.
            _usuarioAutorizoEnviar = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-13-01")))
            {
                var form = new FAutoriza(_session, "Autoriza envío");
                form.ShowDialog();
                if (!form.Autorizo) return;

                _usuarioAutorizoEnviar = form.UsuAutorizo;
            }

            var objeto = gridViewTraspasos.GetFocusedRow() as TraspasoAux;
            if (objeto == null) return;
            _trasguardar = objeto.Traspaso;

            // Cancelled and already sent transfers are rejected before the confirmation, so the
            // observation dialog only opens for a transfer that can be sent.
            if (_trasguardar.IsCancelado)
            {
                XtraMessageBox.Show(
                    "Esta transferencia/traspaso se encuentra cancelado por la tanto ya no podrá ser enviada ni recibida.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_trasguardar.Enviado)
            {
                XtraMessageBox.Show(
                    "Esta transferencia/traspaso ya fue marcado como enviado. Para saber mas de clic en la opción Ver Detalles.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (XtraMessageBox.Show("¿Desea marcar como enviada esta Transferencia/Traspaso de productos?", "Confirmación", MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
                return;

            // The transfer is passed by ref to the observations dialog. Cancelling it rolls back
            // the session transaction and nothing is saved.
            var ver = new FObservacionesTrasp(ref _trasguardar, "Observaciones para de Envio", true );
            if (ver.ShowDialog() == DialogResult.Cancel)
            {                
                _session.RollbackTransaction();
                return;
            }

            // The note is appended to the existing observation text. For example, entering "caja
            // dañada" on transfer 42 appends a new line with "Observaciones de Envio para la
            // Transferencia: 42", then "caja dañada".
            if (!string.IsNullOrEmpty(ver.ObserbacionesNew))
            {
                _trasguardar.Observacion += Environment.NewLine + "Observaciones de Envio para la Transferencia: " + objeto.Traspaso.IdTraspaso + Environment.NewLine +
                                ver.ObserbacionesNew + "\n";
            }
            else
            {
                _trasguardar.Observacion += Environment.NewLine + "No hubo observaciones de Envio." + Environment.NewLine;
            }

            _accion = 2;
            IniciaWorkerGuardar();
        }

        private void barButtonItemRecibir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same authorization pattern as sending, but it uses TienePermiso with the receive
            // permission key.
            _usuarioAutorizoRecibir = _usuLogeado;
            if (!_usuLogeado.TienePermiso("REPORTES-04-13-02"))
            {
                var form = new FAutoriza(_session, "Autoriza recibir");
                form.ShowDialog();
                if (!form.Autorizo) return;

                _usuarioAutorizoRecibir = form.UsuAutorizo;
            }

            var objeto = gridViewTraspasos.GetFocusedRow() as TraspasoAux;
            if (objeto == null) return;
            _trasguardar = objeto.Traspaso;

            if (_trasguardar.IsCancelado)
            {
                XtraMessageBox.Show(
                    "Esta transferencia/traspaso se encuentra cancelado por la tanto ya no podrá ser enviada ni recibida.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Order of checks: a transfer must be not cancelled, already sent and not yet received
            // before it can be received.
            if (!_trasguardar.Enviado)
            {
                XtraMessageBox.Show(
                    "Esta transferencia/traspaso NO ha sido marcado como enviado. Primero debe enviarlo.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_trasguardar.Recibido)
            {
                XtraMessageBox.Show(
                    "Esta transferencia/traspaso ya fue marcado como recibida. Para saber mas de clic en la opción Ver Detalles.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (XtraMessageBox.Show("¿Desea marcar como recibida esta Transferencia/Traspaso de productos?", "Confirmación", MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
                return;

            var ver = new FObservacionesTrasp(ref _trasguardar, "Observaciones para de Envio", false);
            if (ver.ShowDialog() == DialogResult.Cancel)
            {
                // On cancel, pending changes in the session are dropped before the transaction is
                // rolled back, so the edits from the observations dialog are discarded.
                _session.DropChanges();
                _session.RollbackTransaction();
                return;
            }

            if (!string.IsNullOrEmpty(ver.ObserbacionesNew))
            {
                objeto.Traspaso.Observacion += Environment.NewLine + "Observaciones de Recepción para la Transferencia: " + objeto.Traspaso.IdTraspaso + Environment.NewLine +
                    ver.ObserbacionesNew + Environment.NewLine;
            }
            else
            {
                objeto.Traspaso.Observacion += Environment.NewLine + "No hubo observaciones de Recibido." + Environment.NewLine;
            }
            
            _accion = 3;
            IniciaWorkerGuardar();

        }

        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The authorizer is only used to gate the action here. Once authorized, the
            // single-transfer report opens for the focused row.
            var usuAutorizo = _usuLogeado;
            if (!_usuLogeado.TienePermiso("REPORTES-04-13-05"))
            {
                var form = new FAutoriza(_session, "Autoriza imprimir");
                form.ShowDialog();
                if (!form.Autorizo) return;

                usuAutorizo = form.UsuAutorizo;
            }

            var objeto = gridViewTraspasos.GetFocusedRow() as TraspasoAux;
            if (objeto == null) return;
            var rep = new xrTraspasoRep(_session) { Traspaso = objeto.Traspaso };
            rep.ShowPreview();
        }

        private void barButtonItemCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var usuAutorizo = _usuLogeado;
            // First gate: the cancel permission key, or an authorization through FAutoriza.
            if (!_usuLogeado.TienePermiso("REPORTES-04-13-03"))
            {
                var form = new FAutoriza(_session, "Autoriza cancelar");
                form.ShowDialog();
                if (!form.Autorizo) return;
                
                usuAutorizo = form.UsuAutorizo;
            }

            var objeto = gridViewTraspasos.GetFocusedRow() as TraspasoAux;
            if (objeto == null) return;
            _trasguardar = objeto.Traspaso;

            if (_trasguardar.IsCancelado)
            {
                XtraMessageBox.Show("Esta transferencia/traspaso ya esta cancelado.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _usuarioAutorizoCancelacion = null;
            // Second gate: users without the Cancelar menu right need a further authorization.
            // That user is the one passed to CancelarTraspaso; it stays null when the logged-in
            // user holds the right.
            if (!_usuLogeado.Perfil.Menus.Cancelar)
            {
                var forma = new FAutoriza(_session, "Cancelar traspaso");
                forma.ShowDialog();
                if (!forma.Autorizo) return;
                _usuarioAutorizoCancelacion = forma.UsuAutorizo;
            }

            // Builds the confirmation summary. The sending and receiving lines appear only when
            // those users are set, so a transfer that has not been sent lists just the branches,
            // the date and who authorized it.
            var cadena = "Transferencia de la Sucursal: " + objeto.SucDeNombre + " a la Sucursal: " + objeto.SucANombre + "\n";
            cadena += "- Fecha de autorización: " + objeto.Traspaso.Fecha.ToString("dd/MM/yyyy HH:mm") + "\n";
            cadena += "- Autorizó: " + objeto.Traspaso.Usuario.NombreCompleto + "\n";
            if (_trasguardar.UsuarioXpoEnv != null) cadena += "- Envio: " + objeto.Traspaso.UsuarioXpoEnv.NombreCompleto + "\n";
            if (_trasguardar.UsuarioRec != null) cadena += "- Recibio: " + objeto.Traspaso.UsuarioRec.NombreCompleto + "\n";

            if (XtraMessageBox.Show("¿Desea cancelar siguiente transferencia?\n"+ cadena, "Confirmación", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No)
                return;

            _accion = 1;
            IniciaWorkerGuardar();
        }

        #endregion
    }
}
