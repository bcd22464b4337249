/*
 * Shows a filtered list of MermaXpo records in a master-detail grid and offers creating, viewing,
 * cancelling and printing them. At load, one BackgroundWorker opens or reuses the XPO session and
 * fetches the branch list and the logged-in user. A second worker runs each search and passes the
 * date, branch, user and product filters to MermaManagementXpo. Both workers share the session,
 * the branch and result lists and _usuario with the UI thread. Deshabilitar is called before each
 * RunWorkerAsync and Habilitar in each completion handler. Permission keys checked against
 * _usuario.Perfil decide which filters, prints, creations and cancellations the user may perform
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using entities.dao.empresarial;

namespace eEmpresaPyME.forms.bodega.Merma
{
    public partial class FRepMermas : XtraForm
    {


        #region Metodos Eventos Formulario

        /// <summary>
        /// Session given by the caller; either worker replaces it with a new connection when it is
        /// null or disconnected.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork _sesion;
        /// <summary>
        /// Product filter chosen through FBuscarAlmacen; while null, the search sends product id 0.
        /// </summary>
        private AlmacenXpo _almacenSeleccionado;
        /// <summary>
        /// Logged-in user, reloaded from the current session by each worker; every permission check
        /// in this form reads its Perfil.Permisos.
        /// </summary>
        private UsuarioXpo _usuario;
        /// <summary>
        /// User filter; while null, the search sends user id 0.
        /// </summary>
        private UsuarioXpo _usuarioSeleccionado;
        public FRepMermas(DevExpress.Xpo.UnitOfWork sesion)
        {
            InitializeComponent();
            _sesion = sesion;
        }

        /// <summary>
        /// Starts the range at the first day of the current month at 00:00 and ends it at today at
        /// 00:00; for example, a load on the 15th at 10:30 gives the 1st 00:00 to the 15th 00:00.
        /// If the new Desde passes the old Hasta, the change handler raises Hasta, and the next
        /// line overwrites it anyway.
        /// </summary>
        private void FRepMermas_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            dateEditDesde.DateTime = new DateTime(now.Year, now.Month, 1, 0, 0, 0);
            dateEditHasta.DateTime = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
            dateEditDesde.Focus();

            InicaWorkerInicial();
        }

        /// <summary>
        /// Undoes Deshabilitar once a worker finishes: it unlocks the filters and buttons, clears
        /// the wait cursor, restores KeyPreview and hides the progress row.
        /// </summary>
        private void Habilitar()
        {
            dateEditHasta.Enabled = true;
            dateEditDesde.Enabled = true;
            comboSucursal.Enabled = true;
            txtUsuario.Enabled = true;
            txtProducto.Enabled = true;
            btnBuscar.Enabled = true;
            btnLimpiar.Enabled = true;
            gridControlMerma.Enabled = true;
            btnImprimir.Enabled = true;
            UseWaitCursor = false;
            KeyPreview = true;
            layoutCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Locks every input and shows the marquee row while a worker runs, so filters and the grid
        /// cannot change in the middle of a query.
        /// </summary>
        private void Deshabilitar()
        {
            dateEditHasta.Enabled = false;
            dateEditDesde.Enabled = false;
            comboSucursal.Enabled = false;
            txtUsuario.Enabled = false;
            txtProducto.Enabled = false;
            btnBuscar.Enabled = false;
            btnLimpiar.Enabled = false;
            btnImprimir.Enabled = false;
            gridControlMerma.Enabled = false;
            UseWaitCursor = true;
            KeyPreview = false;
            layoutCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        #endregion

        #region Worker buscar
        /// <summary>
        /// BackgroundWorker throws if RunWorkerAsync is called while it is busy, so a repeated
        /// click is ignored instead.
        /// </summary>
        private void IniciarWorkerBuscar()
        {
            if (workerBuscar.IsBusy)
                return;
            Deshabilitar();
            workerBuscar.RunWorkerAsync();
        }

        /// <summary>
        /// DoWork fills these on the worker thread and RunWorkerCompleted reads them on the UI
        /// thread.
        /// </summary>
        List<SucursalXpo> _listaSucursales = new List<SucursalXpo>();
        List<MermaXpo> _listaMermas = new List<MermaXpo>();

        /// <summary>
        /// Runs on a pool thread, so progress text is marshalled through pbCarga.Invoke. The early
        /// returns do not set e.Cancel, so the completion handler still rebinds whatever
        /// _listaMermas already holds.
        /// </summary>
        private void workerBuscar_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (workerBuscar.CancellationPending)
                    return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Conectando ...";
                }));

                if (_sesion == null || !_sesion.IsConnected)
                    _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (_sesion == null || !_sesion.IsConnected)
                    return;

                if (workerBuscar.CancellationPending)
                    return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando sucursales ...";
                }));
                // Fetched here only if the initial worker left the list empty, for example after
                // it failed.
                if (_listaSucursales.Count <= 0)
                    _listaSucursales = new SucursalManagementXpo(_sesion).ToSelectAllXpo(_sesion);
                _usuario = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);

                // The "Todas" entry is a string, not a SucursalXpo, so it gives null here and
                // therefore branch id 0, just as no selection does.
                var sucursal = comboSucursal.SelectedItem as SucursalXpo;
                long sucursalId = sucursal == null ? 0 : sucursal.IdSucursal;
                long usuarioId = _usuarioSeleccionado == null ? 0 : _usuarioSeleccionado.IdPersona;
                long productoId = _almacenSeleccionado == null ? 0 : _almacenSeleccionado.Producto.IdItem;
                _listaMermas =
                    new MermaManagementXpo(_sesion).ToSelectAllByFechaSucursalUsuarioProducto(dateEditDesde.DateTime,
                        dateEditHasta.DateTime, sucursalId, usuarioId, productoId);

            }
            catch (Exception exception)
            {
                // Because the exception is handled here, e.Error stays null and the completion
                // handler goes on to bind the grid.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(exception);
                XtraMessageBox.Show("Ocurrio un error al realizar la busqueda. Detalles: "
                                    + Environment.NewLine + exception.Message);
            }

        }

        private void workerBuscar_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs before the cancel and error check so the form is always unlocked after a
            // search.
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;
            // Fills the combo only when it is still empty, so "Todas" and the branches loaded at
            // startup are not added twice.
            if (comboSucursal.Properties.Items.Count <= 0)
                comboSucursal.Properties.Items.AddRange(_listaSucursales);
            gridControlMerma.DataSource = _listaMermas;
            gridViewMerma.RefreshData();
            gridViewMerma.ExpandAllGroups();
            dateEditDesde.Focus();
            var controlContingencia = new ControlContingenciaManagement(null);
            if (controlContingencia.VerificaContingenciaLocales(TypeModulo.REPORTE_MERMA))
            {
                
            }
        }
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            IniciarWorkerBuscar();
        }

        /// <summary>
        /// The row whose options button was last clicked; all three context-menu handlers act on
        /// it.
        /// </summary>
        private MermaXpo _mermaSeleccionada;
        #endregion

        #region Opciones Grid
        private void ribeOpciones_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Reload refreshes the record from the database, so the cancel item is enabled only
            // when the record is not cancelled in its current stored state.
            _mermaSeleccionada = gridViewMerma.GetFocusedRow() as MermaXpo;
            if (_mermaSeleccionada == null) return;
            _mermaSeleccionada.Reload();
            barButtonItemCancelarMerma.Enabled = !_mermaSeleccionada.IsCancelado;
            popupMenuOpciones.ShowPopup(Cursor.Position);

        }
        #endregion

        #region Autocompletado

        #region Date editors
        /// <summary>
        /// Keeps Desde ≤ Hasta: if Desde is set to the 20th while Hasta is the 15th, Hasta becomes
        /// the 20th. The other handler then sees an ordered range and changes nothing, so the two
        /// handlers do not loop.
        /// </summary>
        private void dateEditDesde_EditValueChanged(object sender, EventArgs e)
        {
            if (dateEditDesde.DateTime > dateEditHasta.DateTime)
                dateEditHasta.DateTime = dateEditDesde.DateTime;
        }

        private void dateEditHasta_EditValueChanged(object sender, EventArgs e)
        {
            if (dateEditHasta.DateTime < dateEditDesde.DateTime)
                dateEditDesde.DateTime = dateEditHasta.DateTime;
        }
        #endregion

        #region Buscar Usuario
        private void txtUsuario_Click(object sender, EventArgs e)
        {
            // Users without this key cannot pick another user; the initial worker's completion
            // fixes their filter to themselves.
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-07-03")))
            {
                return;
            }

            
            BuscarUsuario();
        }

        private void BuscarUsuario()
        {
            // If the dialog closes with no selection, the previous filter and text stay as they
            // were.
            BuscarUsuario busqueda = new BuscarUsuario(_sesion);
            busqueda.ShowDialog();
            if (busqueda.UsuarioXpo != null)
            {
                _usuarioSeleccionado = busqueda.UsuarioXpo;
                txtUsuario.Text = _usuarioSeleccionado.NombreCompleto + " - (" + _usuarioSeleccionado.Login + ")";
            }
        }
        private void txtUsuario_Properties_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region Buscr producto
        private void btnProducto_Click(object sender, EventArgs e)
        {
            BuscarAlamcen();
        }

        private void BuscarAlamcen()
        {
            // The chosen almacen's Producto.IdItem becomes the product filter of the next search.
            FBuscarAlmacen f = new FBuscarAlmacen(_sesion);
            f.ShowDialog();
            if (f.AlmacenXpoSel != null)
            {
                _almacenSeleccionado = f.AlmacenXpoSel;
                txtProducto.Text = _almacenSeleccionado.Producto.Nombre + " - (" + _almacenSeleccionado.Producto.Codigo + ")";
            }
        }

        private void btnProducto_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            BuscarAlamcen();
        }

        #endregion


        #endregion

        #region Botones
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            // The product filter is always cleared. The user and branch filters are cleared only
            // with key -03, so restricted users keep their fixed filters.
            _almacenSeleccionado = null;
            if (_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-07-03")))
            {
                _usuarioSeleccionado = null;
                comboSucursal.SelectedItem = null;
                txtUsuario.Text = string.Empty;
            }
            DateTime now = DateTime.Now;
            dateEditDesde.DateTime = new DateTime(now.Year, now.Month, 1, 0, 0, 0);
            // Unlike Load, Hasta is reset to the current moment, not to midnight.
            dateEditHasta.DateTime = now;
            txtProducto.Text = string.Empty;
            // Re-runs the search with the cleared filters.
            btnBuscar_Click(null, null);
        }
        #endregion
        #region Impresion
        /// <summary>
        /// Prints the grid as displayed, not a new query, so it needs a non-empty result list and
        /// key -04.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (_listaMermas == null || _listaMermas.Count <= 0) return;
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-07-04")))
                return;
            // The header holds the date range plus one segment for each active filter, for example
            // "range |Suc.: name| Usuario: login".
            string texto = "REPORTE DE MERMAS" + Environment.NewLine;
            texto += dateEditDesde.DateTime.ToString("dd/MM/yyyy HH:mm") + " - " +
               dateEditHasta.DateTime.ToString("dd/MM/yyyy HH:mm");
            var sucursal = comboSucursal.SelectedItem as SucursalXpo;
            if (sucursal != null)
            {
                // With a branch filter set, every row has the same branch, so that column is
                // hidden before printing; the same applies to Usuario below.
                gridColumnSucursal.Visible = false;
                texto += " |Suc.: " + sucursal.Nombre;
            }
            if (_usuarioSeleccionado != null)
            {
                gridColumnUsuario.Visible = false;
                texto += "| Usuario: " + _usuarioSeleccionado.Login;
            }
            if (_almacenSeleccionado != null)
            {
                texto += "| Producto: " + _almacenSeleccionado.Producto;
            }
            PrintableComponentLink link = new PrintableComponentLink();
            // The new link is replaced by the helper's result; the preview opens only if the
            // helper returned a link.
            link = ComponentesDatosUtil.CreaLinkImpresionGrid(gridControlMerma, EmpresaSingleton.Configuracion.NombreRazonSocial,
                EmpresaSingleton.Configuracion.RfcEmpresa, texto, EmpresaSingleton.Logo, PaperKind.Letter, false);
            if (link != null)
            {
                link.ShowPreviewDialog();
            }

        }

        #endregion
        #region Worker inicial
        private void InicaWorkerInicial()
        {
            // Also waits for the search worker, because both workers write _sesion,
            // _listaSucursales and _usuario.
            if (workerInicial.IsBusy || workerBuscar.IsBusy)
                return;
            Deshabilitar();
            workerInicial.RunWorkerAsync();
        }

        private void workerInicial_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (workerInicial.CancellationPending)
                    return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Conectando...";
                }));

                // Unlike the search worker, this does not check whether the reconnect succeeded
                // before using the session.
                if (_sesion == null || !_sesion.IsConnected)
                    _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                _listaSucursales = new SucursalManagementXpo(_sesion).ToSelectAllOptimizadoXpo(_sesion);
                _usuario = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            }
            catch (Exception exception)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(exception);
                XtraMessageBox.Show("Ocurrio un problema al cargar. Detalles: "
                    + Environment.NewLine + exception.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Rethrowing sets e.Error, so the completion handler only unlocks the form and
                // leaves the branch combo empty.
                throw;
            }
        }

        private void workerInicial_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;

            // "Todas" goes first, ahead of the branch objects.
            comboSucursal.Properties.Items.Add("Todas");
            comboSucursal.Properties.Items.AddRange(_listaSucursales);
            // Without key -03, the user filter is locked to the logged-in user, that user's branch
            // is preselected and the combo becomes read-only.
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-07-03")))
            {
                txtUsuario.Text = _usuario.ToString();
                _usuarioSeleccionado = _usuario;
                comboSucursal.SelectedItem = _listaSucursales.FirstOrDefault(x => x.IdSucursal == _usuario.Sucursal.IdSucursal);
                comboSucursal.Properties.ReadOnly = true;
            }
            var controlContingencia = new ControlContingenciaManagement(null);
            if (controlContingencia.VerificaContingenciaLocales(TypeModulo.REPORTE_MERMA))
            {
                
            }

        }
        #endregion

        private void dateEditDesde_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from Desde to Hasta, then to the search button.
            if (e.KeyCode != Keys.Return) return;
            dateEditHasta.Focus();
        }

        private void dateEditHasta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            btnBuscar.Focus();
        }

        private void btnNuevaMerma_Click(object sender, EventArgs e)
        {
            UsuarioXpo usuarioAut = _usuario;
            // Without key -01, another user holding that key must authorize in FAutoriza, and that
            // user is passed to FNuevaMerma as the creator.
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-07-01")))
            {
                FAutoriza faut = new FAutoriza(_sesion, "CATALOGOS-02-06-07-01")
                {
                    TituloVentana = "Autoriza nueva mermas"
                };
                faut.ShowDialog();
                if (!faut.Autorizo) return;
                usuarioAut = faut.UsuAutorizo;
            }
            new FNuevaMerma(_sesion, usuarioAut).ShowDialog();
            // Refreshes the grid so a newly saved record appears.
            btnBuscar_Click(null, null);
        }

        #region Contextual Menus

        private void barButtonItemDetallesMerma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the record picked from the options button.
            FVerMerma fVer = new FVerMerma(_mermaSeleccionada, _sesion, _usuario);
            fVer.ShowDialog();
        }

        private void barButtonItemCancelarMerma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var controlContingencia = new ControlContingenciaManagement(null);
            // When this contingency check returns true, cancellation is not allowed.
            if (controlContingencia.VerificaContingenciaLocales(TypeModulo.REPORTE_MERMA))
                return;
            UsuarioXpo usuarioAut = _usuario;
            // Same authorization pattern as creation, using key -02; both the logged-in user and
            // the authorizer are passed to CancelarMerma.
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-07-02")))
            {
                FAutoriza faut = new FAutoriza(_sesion, "CATALOGOS-02-06-07-02")
                {
                    TituloVentana = "Autoriza cancelar merma"
                };
                faut.ShowDialog();
                if (!faut.Autorizo)
                    return;
                usuarioAut = faut.UsuAutorizo;
            }


            // Checked again because the record's state can have changed since the menu opened.
            if (_mermaSeleccionada.IsCancelado)
            {
                return;
            }

            if (XtraMessageBox.Show("¿Desea cancelar la merma No. " + _mermaSeleccionada.IdMerma + "?", "Confirmación",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            MermaManagementXpo mermaManagement = new MermaManagementXpo(_sesion);
            if (mermaManagement.CancelarMerma(_mermaSeleccionada, _usuario, usuarioAut))
            {
                XtraMessageBox.Show("Merma cancelada correctamente.", "Notificación", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show("Ocurrio un problema al cancelar la merma.", "Notificación", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void barButtonItemImprimirMerma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs the same print key as the full list.
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-07-04")))
                return;
            ReporteMermas reporte = new ReporteMermas(_mermaSeleccionada, _sesion);
            reporte.ShowPreviewDialog();
        }



        #endregion


    }
}
