/*
 * Lists purchase concentrates filtered by date range, branch and user, and runs per-row actions on
 * them: printing, cancelling, linking or removing CFDIs, and exporting to a JSON text file. Slow
 * database work runs on BackgroundWorkers. Each start goes through Habilitar(false) and each
 * completion handler calls Habilitar(true), so the search tab and grid stay locked while a worker
 * runs. The initial worker loads the branches and the logged-in user. PermisosSofi2018 relies on
 * those values to lock the filters, and the search worker binds its result list to the grid. Menu
 * handlers pass their target to workers through fields, for example the concentrate to cancel and
 * the id of whoever authorized it.
 */
using pymeClientPerformance.forms.empresarial.facturacion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DRATELIN.Process;
using Torrivia.eEmpresaPyMEKernel.entities.dao.empresarial;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;
using Torrivia.eEmpresaPyMEKernel.Properties;
using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.reportes.Facturas;
using eEmpresaPyME.utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using global::entities.dao.empresarial;
using pymeClient.Bc;
using pymeClient.Bc.Facturacion;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;
using CFD = pymeClient.entities.orm.empresarial.facturacion.CFD;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using System.IO;

namespace Torrivia.eEmpresaPyMEKernel.forms.empresarial.compras
{
    public partial class FConcentradosCompras : XtraForm
    {

        /// <summary>
        /// Starts as the unit of work handed in by the caller. Any worker replaces it through
        /// Config.ConectarNuevo when it is null or disconnected, and every later handler uses
        /// whichever session is current.
        /// </summary>
        private UnitOfWork _session;

        /// <summary>
        /// Filled by the initial worker. It feeds the branch combo, and PermisosSofi2018 searches
        /// it to pin the combo to the user's own branch.
        /// </summary>
        private List<SucursalXpo> _listaSucursales;
        /// <summary>
        /// Result of the last search, bound as the grid's DataSource. btnImprimir_Click refuses to
        /// print while it is null or empty.
        /// </summary>
        private List<ConcentradoCompraXpo> _listaConcentrados; 

        /// <summary>
        /// User filter for the search; null sends 0 as the user id. The user picker sets it,
        /// PermisosSofi2018 forces it to the logged-in user, and btnLimpiar_Click clears it.
        /// </summary>
        private UsuarioXpo _usuarioSeleccionado;
        /// <summary>
        /// Re-fetched by key in the current session by both loading workers, so permission checks
        /// read an object from that session.
        /// </summary>
        private UsuarioXpo _usuarioLogeado;
        private UsuarioXpo _usuarioXpoSel;
        /// <summary>
        /// Handoff from the cancel menu item to workerCancelar. The worker nulls it on failure, and
        /// the completion handler picks its message from whether it is still set.
        /// </summary>
        private ConcentradoCompraXpo _concentradoCompraCancelar;
        /// <summary>
        /// Id of the user credited with the cancellation: the logged-in user when they hold the
        /// permission, otherwise the user who authorized it in FAutoriza.
        /// </summary>
        private long _idUsuarioAutorizoCancelarConcentradoCompra;
        /// <summary>
        /// Read by the remove-CFDI worker's completion handler, which treats a non-null value as
        /// success.
        /// </summary>
        private ConcentradoCompraCfdiXpo _concentradoCompraCfdiQuitar; 

        /// <summary>
        /// The session may arrive null or disconnected; the workers reconnect on demand, so nothing
        /// here checks it.
        /// </summary>
        public FConcentradosCompras(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void FConcentradosComprasParaCfdi_Load(object sender, EventArgs e)
        {
            // Default range runs from the first day of the month to today, both at midnight. For
            // example, at 14:20 on the 15th, Desde becomes the 1st at 00:00 and Hasta the 15th at
            // 00:00.
            var date = DateTime.Now;
            dateHasta.DateTime = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
            dateDesde.DateTime = new DateTime(date.Year, date.Month, 1, 0, 0, 0);
            // Only branches and the user load here; no search runs until the user asks for one.
            IniciarWorkerInicial();
        }

        /// <summary>
        /// Passing false locks the search tab and grid, shows the wait cursor, turns off KeyPreview
        /// so form-level keys are not pre-handled, and reveals the hidden progress bar item.
        /// Passing true undoes all of it.
        /// </summary>
        private void Habilitar(bool centinela = true)
        {
            xtcGeneral.Enabled = centinela;
            gridConcentradosCompras.Enabled = centinela;
            UseWaitCursor = !centinela;
            KeyPreview = centinela;
            layoutCarga.Visibility = centinela ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void IniciaWorkerConcentrado()
        {
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException on a busy worker,
            // so a second click during a search is ignored.
            if (workerConcentrado.IsBusy) return;
            Habilitar(false);
            workerConcentrado.RunWorkerAsync();
        }

        private void workerConcentrado_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (workerConcentrado.CancellationPending) return;

                // DoWork runs on a pool thread, so progress text is marshalled to the UI thread
                // with Invoke.
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Conectando...";
                }));
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // If the reconnect fails, the method returns without touching _listaConcentrados,
                // so the completion handler binds the previous list again.
                if (_session == null || !_session.IsConnected) return;
                // Reloads the logged-in user inside the current session, because the session may
                // have just been replaced.
                _usuarioLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);              
                var sucursalSeleccionada = comboSucursal.SelectedItem as SucursalXpo;
                var idsucursal = sucursalSeleccionada == null ? 0 : sucursalSeleccionada.IdSucursal;
                
                if (workerConcentrado.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Cargando concentrados...";
                }));

                // Sends 0 when no branch is chosen (the placeholder combo entry is a string, not a
                // SucursalXpo) and 0 when no user is chosen.
                _listaConcentrados = new ConcentradoCompraManagement(_session).SelectAllByFechaSucursalUSuario(dateDesde.DateTime, dateHasta.DateTime, sucursalSeleccionada == null ? 0 : sucursalSeleccionada.IdSucursal, _usuarioSeleccionado == null ? 0 : _usuarioSeleccionado.IdPersona);
            }
            catch (Exception ex)
            {
                // Exceptions are handled here, so e.Error stays null and the completion handler
                // still runs and binds whatever list is current.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al cargar los concentrados de compras. Detalles: " +
                    Environment.NewLine + ex.Message, @"Notificación", 
                    System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void workerConcentrado_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the UI before the early return, so a cancelled or failed run never leaves
            // the form locked.
            Habilitar(true);
            if (e.Cancelled || e.Error != null) return;
            gridConcentradosCompras.DataSource = _listaConcentrados;
            gridViewConcentradoCompras.RefreshData();

            // Runs again after every search so the branch and user restrictions stay applied.
            PermisosSofi2018();
        }

        /// <summary>
        /// If the logged-in user's profile lacks the permission key, this pins the branch combo to
        /// the user's own branch and the user filter to that user, and makes both read-only. Users
        /// who hold the key are left unchanged. FirstOrDefault yields null when the user's branch
        /// is not in _listaSucursales.
        /// </summary>
        private void PermisosSofi2018()
        {
            if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-15-06")))
            {
                comboSucursal.SelectedItem =
                    _listaSucursales.FirstOrDefault(x => x.IdSucursal == _usuarioLogeado.Sucursal.IdSucursal);
                comboSucursal.Properties.ReadOnly = true;

                _usuarioSeleccionado = _usuarioLogeado;
                teUsuario.Text = _usuarioLogeado.ToString();
                teUsuario.Properties.ReadOnly = true;
            }
        }

        private void IniciarWorkerInicial()
        {
            // Same busy guard as the search worker; a reload requested during a running load is
            // dropped.
            if (workerInicial.IsBusy) return;
            Habilitar(false);
            workerInicial.RunWorkerAsync();
        }

        private void workerInicial_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (workerConcentrado.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Conectando...";
                }));

                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                if (_session == null || !_session.IsConnected) return;
                // The list is reset to empty before loading. If the loader throws, the completion
                // handler then fills the combo with nothing instead of stale branches.
                _listaSucursales = new List<SucursalXpo>();
                if (workerConcentrado.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Cargando sucursales...";
                }));

                _listaSucursales = new SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session);

                if (workerConcentrado.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Cargando usuario...";
                }));

                // Loaded last so that the completion guard sees both values only after a full run.
                _usuarioLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al cargar los concentrados de compras. Detalles: " +
                    Environment.NewLine + ex.Message, @"Notificación", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void workerInicial_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar(true);
            if (e.Cancelled || e.Error != null) return;

            // On the first run a failed connection leaves _listaSucursales null. The combo then
            // keeps its design-time placeholder item.
            if (_listaSucursales == null || _usuarioLogeado == null) return;
            // Replacing the items drops the placeholder entry. From here on, index 0 is the first
            // loaded branch.
            comboSucursal.Properties.Items.Clear();
            comboSucursal.Properties.Items.AddRange(_listaSucursales);

            PermisosSofi2018();
        }


        private void btnBuscar_Click(object sender, EventArgs e)
        {
            IniciaWorkerConcentrado();
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            // Unlike the load handler, Hasta here keeps the current time of day instead of
            // midnight.
            dateHasta.DateTime = DateTime.Now;
            dateDesde.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            _usuarioSeleccionado = null;
            teUsuario.Text = @"=Clic aquí para seleccionar usuario=";
            comboSucursal.SelectedIndex = 0;

            // The reload runs asynchronously, so the following PermisosSofi2018 call works with
            // the previously loaded lists. The worker's completion applies it again with fresh
            // data.
            IniciarWorkerInicial();

            PermisosSofi2018();
        }

        private void teUsuario_Click(object sender, EventArgs e)
        {
            // Without the permission key the user filter cannot be changed, matching the read-only
            // lock set by PermisosSofi2018.
            if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-15-06")))
            {
                XtraMessageBox.Show(@"No cuenta con permisos para ver información de otros usuarios.", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var fBuscarUsuario = new BuscarUsuario(_session);
            fBuscarUsuario.ShowDialog();
            // Closing the picker without a choice keeps the current filter and returns focus to
            // the start date.
            if (fBuscarUsuario.UsuarioXpo == null)
            {
                dateDesde.Focus();
                return;
            }
            _usuarioSeleccionado = fBuscarUsuario.UsuarioXpo;
            teUsuario.Text = _usuarioSeleccionado.ToString();
            // Choosing a user triggers a search straight away.
            IniciaWorkerConcentrado();
        }

        private void ribeOpciones_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The options menu opens only when the focused row is a concentrate, not a group row.
            var concentrado = gridViewConcentradoCompras.GetFocusedRow() as ConcentradoCompraXpo;
            if (concentrado == null) return;
            popupMenuOpciones.ShowPopup(Cursor.Position);
        }

        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Authorization is asked before the focused row is checked, so a user may authorize
            // with no row selected.
            if (!_usuarioLogeado.TienePermiso("REPORTES-04-15-06"))
            {
                var f = new FAutoriza(_session,"Autoriza imprimir");
                f.ShowDialog();
                if (!f.Autorizo) return;
            }

            var concentrado = gridViewConcentradoCompras.GetFocusedRow() as ConcentradoCompraXpo;
            if (concentrado == null) return;
            // Reloads the concentrate so the report shows the current stored values, not the ones
            // cached at search time.
            concentrado.Reload();
            var report = new xrConcentradoCompras(_session, concentrado, null);
            report.ShowPreviewDialog();
        }

        private void barButtonItemCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var concentrado = gridViewConcentradoCompras.GetFocusedRow() as ConcentradoCompraXpo;
            if (concentrado == null) return;
            // Refreshes the row first, so a cancellation made elsewhere after the search is caught
            // by the next check.
            concentrado.ReloadF();

            if (concentrado.IsCancelado)
            {
                XtraMessageBox.Show("El concentrado " + concentrado.IdConcentradoCompra + "-" +
                    concentrado.FechaRegistro.ToString("dd/MM/yyyy") + "-" + concentrado.Total.ToString("c2") +
                    " ya esta cancelado.", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The permission check comes after the already-cancelled test, so no authorization is
            // requested for a row that cannot be cancelled. A user with the permission authorizes
            // the cancellation himself; otherwise the supervisor who authorized it is stored.
            _idUsuarioAutorizoCancelarConcentradoCompra = _usuarioLogeado.IdPersona;
            if (!_usuarioLogeado.TienePermiso("REPORTES-04-15-03"))
            {
                var f = new FAutoriza(_session,"Autoriza Cancelar");
                f.ShowDialog();
                if (!f.Autorizo) return;
                _idUsuarioAutorizoCancelarConcentradoCompra = f.UsuAutorizo.IdPersona;
            }

            if (XtraMessageBox.Show(@"¿Desea cancelar el concentrado " + concentrado.IdConcentradoCompra + @"-"
                + concentrado.FechaRegistro.ToString("dd/MM/yyyy") + @"-" + concentrado.Total.ToString("c2") + "?",
                @"Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // The worker reads these fields instead of taking an argument to RunWorkerAsync.
            _concentradoCompraCancelar = concentrado;
            IniciarWorkerCancelar();
        }

        private void barButtonItemImprimirDetallado_ItemClick(object sender, ItemClickEventArgs e)
        {
            var concentrado = gridViewConcentradoCompras.GetFocusedRow() as ConcentradoCompraXpo;
            if (concentrado == null) return;
            concentrado.ReloadF();

            // Cancelled concentrates have released their purchases, so the detailed report is
            // refused for them.
            if (concentrado.IsCancelado)
            {
                XtraMessageBox.Show(@"El concentrado fue cancelado, la compras fueron liberadas. Ya no es posible ver el detalle de la compras", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!_usuarioLogeado.TienePermiso("REPORTES-04-15-04"))
            {
                var f = new FAutoriza(_session,"Autoriza Imprimir");
                f.ShowDialog();
                if (!f.Autorizo) return;
            }

            var report = new xrConcentradoComprasDetallado(_session, concentrado);

            report.ShowPreviewDialog();
        }

        private void barButtonItemRelacionarCfdi_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!_usuarioLogeado.TienePermiso("REPORTES-04-15-02"))
            {
                var f = new FAutoriza(_session,"Autoriza relacionar CFDI");
                f.ShowDialog();
                if (!f.Autorizo) return;
            }

            var concentrado = gridViewConcentradoCompras.GetFocusedRow() as ConcentradoCompraXpo;
            if (concentrado == null) return;
            concentrado.ReloadF();

            // The dialog's selection is read after it closes; an empty selection does nothing.
            var fSearchCfdsEf = new FSearchCfdsEf(true);
            EmpresaSingleton.LoadIconDelegate(fSearchCfdsEf);
            fSearchCfdsEf.ShowDialog();
            
            if (fSearchCfdsEf.CfdsSelecionados.Count > 0)
            {
                // The sum of the selected CFDI subtotals may not exceed the concentrate total.
                // With a total of 1000, subtotals 600 + 450 = 1050 are rejected, while 600 + 400 =
                // 1000 pass because the test is strict.
                var subtotal = fSearchCfdsEf.CfdsSelecionados.Sum(x => x.Subtotal);
                if (concentrado.Total < subtotal)
                {
                    XtraMessageBox.Show("El Subtotal de el(los) CFDI(s)[" + subtotal.ToString("c4") +
                        "] es mayor al Total del concentrado[" + concentrado.Total.ToString("c4") +
                        "], debe selecionar CFDIs que la sumatoria de los subtotales no sea mayor al total del concentrado. ",
                        @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (new ConcentradoCompraManagement(_session).RelacionarCfdi(concentrado, fSearchCfdsEf.CfdsSelecionados))
                    {
                        XtraMessageBox.Show("Concentrado relacionado correctamete.",
                            @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("Ocurrio un problema al guardar los cambios, intente mas tarde.",
                            @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // The search runs again whether or not the link was saved, so the grid shows
                    // the stored state.
                    btnBuscar_Click(btnBuscar, null);
                }
            }
        }

        private void barButtonItemVerCfdi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Index 2 is the third relation in the grid's level tree (Compras, ItemsConcentrado,
            // Cfdis), so this is the CFDI detail of the focused concentrate.
            var nivelConcentradoCfdi = 2;

            var view = (ColumnView)gridViewConcentradoCompras.GetDetailView(gridViewConcentradoCompras.FocusedRowHandle, nivelConcentradoCfdi);
            // A null view means the CFDI detail is not open for the focused row, and nothing
            // happens.
            if (view != null)
            {
                var concentradoCompraCfdi = view.GetFocusedRow() as ConcentradoCompraCfdiXpo;
                if (concentradoCompraCfdi == null) return;
                // An id of zero or below means no stored CFDI is referenced, so there is nothing
                // to show.
                if (concentradoCompraCfdi.CfdiRefId <= 0) return;
                // Looks up the CFDI record by its referenced id and displays it through
                // CFDIProcess.
                var cfd = new CfdBc().ToSelect(x => x.IdCfdi == concentradoCompraCfdi.CfdiRefId, null, false);
                if (cfd == null)
                {
                    XtraMessageBox.Show(@"El CFDI con id[" + concentradoCompraCfdi.CfdiRefId + @"] no fue encontrado, si el probelma persiste contacte a soporte tecnico.",
                        @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                TipoArchivosExportarCFDI.MostrarFactura(new CFDIProcess(cfd), false);
            }
        }

        private void barButtonItemQuitarCfdi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike cancellation, removal runs synchronously on the UI thread with no worker.
            var nivelConcentradoCfdi = 2;

            var view = (ColumnView)gridViewConcentradoCompras.GetDetailView(gridViewConcentradoCompras.FocusedRowHandle, nivelConcentradoCfdi);
            if (view != null)
            {
                var concentradoCompraCfdi = view.GetFocusedRow() as ConcentradoCompraCfdiXpo;
                if (concentradoCompraCfdi == null) return;
               
                // The expedition date appears in the prompt only when it has a value. The folio
                // and total always appear.
                if (XtraMessageBox.Show("Desea desligar el CFDI[" 
                    + (concentradoCompraCfdi.FechaExpedicion.HasValue ? concentradoCompraCfdi.FechaExpedicion.Value.ToString("dd/MM/yyyy HH:mm:ss") + " - " : "")
                    + concentradoCompraCfdi.FolioString + " - " + concentradoCompraCfdi.Total.ToString("c2"),
                    @"Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                if (new ConcentradoCompraManagement(_session).QuitarCfdi(concentradoCompraCfdi))
                    XtraMessageBox.Show(@"Concentrado modificado correctamente.", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else XtraMessageBox.Show(@"Ocurrio un problema al modificar el concentrado, intente mas tarde..", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Both the master and the CFDI detail views are refreshed so the removed link
                // disappears from the detail.
                gridViewConcentradoCompras.RefreshData();
                gridViewCfdis.RefreshData();
            }

        }

        private void ribeCfdiOpciones_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var nivelConcentradoCfdi = 2;

            // Same level lookup as the view and remove actions. The popup opens only when a CFDI
            // detail row is focused.
            var view = (ColumnView)gridViewConcentradoCompras.GetDetailView(gridViewConcentradoCompras.FocusedRowHandle, nivelConcentradoCfdi);
            if (view != null)
            {
                var concentradoCompraCfdi = view.GetFocusedRow() as ConcentradoCompraCfdiXpo;
                if (concentradoCompraCfdi == null) return;

                popupMenuCfdiOpciones.ShowPopup(Cursor.Position);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Prints only after a search has returned at least one concentrate.
            if(_listaConcentrados == null || !(_listaConcentrados.Count > 0))
            {
                XtraMessageBox.Show("No hay concentrados para imprimir,realice una nueva busqueda.", @"Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var textoTitulo = "REPORTE DE CONCENTRADOS REALIZADOS " + Environment.NewLine  +  dateDesde.DateTime.ToString("dd/MM/yyyy HH:mm:ss") + " - " + dateHasta.DateTime.ToString("dd/MM/yyyy HH:mm:ss");

            // The branch line is added only when a real branch is selected, not the placeholder
            // string. The user line is added only when a user filter is set.
            if (comboSucursal.SelectedItem is SucursalXpo) textoTitulo += Environment.NewLine + "EN LA SUCURSAL " + (comboSucursal.SelectedItem as SucursalXpo).Nombre;
            if (_usuarioSeleccionado != null) textoTitulo += Environment.NewLine + "POR EL USUARIO USUARIO " + _usuarioSeleccionado.NombreCompleto;

            // Hides the button column so it does not print. The preview call is modal, so it is
            // shown again after the preview closes.
            gridColumnOpciones.Visible = false;

            var printTable = new PrintableComponentLink(); 

            // The helper's result replaces the link created above. A null result means no preview
            // is shown.
            printTable = ComponentesDatosUtil.CreaLinkImpresionGrid(gridConcentradosCompras,EmpresaSingleton.Configuracion.NombreRazonSocial,EmpresaSingleton.Configuracion.RfcEmpresa, textoTitulo, EmpresaSingleton.Logo, PaperKind.Letter,true,true,null);

            if(printTable != null)
            {
                printTable.ShowPreviewDialog();
            }

            gridColumnOpciones.Visible = true;
        }

        private void IniciarWorkerCancelar()
        {
            // Busy guard, so a second cancellation request while one runs is dropped.
            if (workerCancelar.IsBusy) return;
            Habilitar(false);
            workerCancelar.RunWorkerAsync();
        }

        private void workerCancelar_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (workerCancelar.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Conectando...";
                }));

                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (workerCancelar.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Cancelando concentrado...";
                }));

                // On success the row object is reloaded so IsCancelado is true and the grid's
                // format rule paints the row red. On failure both handoff fields are cleared so
                // the completion handler reports the error.
                if (new ConcentradoCompraManagement(_session).Cancelar(_concentradoCompraCancelar.IdConcentradoCompra, _idUsuarioAutorizoCancelarConcentradoCompra))
                    _concentradoCompraCancelar.ReloadF();
                else
                {
                    _concentradoCompraCancelar = null;
                    _idUsuarioAutorizoCancelarConcentradoCompra = 0;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show(@"No se logro cancelar la compra. Detalles:" + Environment.NewLine + ex.Message, @"Notificación", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Clearing the handoff here also makes the completion handler show its failure
                // message.
                _concentradoCompraCancelar = null;
            }
        }

        private void workerCancelar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar(true);
            if (e.Cancelled || e.Error != null) return;
            // The outcome comes from the handoff field, not from e.Result.
            if (_concentradoCompraCancelar != null)
                XtraMessageBox.Show(@"Concentrado de compras[" + _concentradoCompraCancelar.IdConcentradoCompra + @"], cancelado correctamente.", @"Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else XtraMessageBox.Show(@"Ocurrio un problema al cancelar, intentelo mas tarde..", @"Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void IniciarWorkerQuitarCfdi()
        {
            // Same busy guard as the other workers.
            if (workerQuitarCfdi.IsBusy) return;
            Habilitar(false);
            workerQuitarCfdi.RunWorkerAsync();
        }

        private void workerQuitarCfdi_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (workerQuitarCfdi.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Conectando...";
                }));

                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (workerQuitarCfdi.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Quitando cfdi...";
                }));

                if (new ConcentradoCompraManagement(_session).QuitarCfdi(_concentradoCompraCfdiQuitar))
                {
                }
                else _concentradoCompraCancelar = null;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show(@"No se logro cancelar la compra. Detalles:" + Environment.NewLine + ex.Message, @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void workerQuitarCfdi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar(true);
            if (e.Cancelled || e.Error != null) return;
            // Success is judged from the handoff field being non-null. Both views are then
            // refreshed whatever the outcome.
            if (_concentradoCompraCfdiQuitar != null)
                XtraMessageBox.Show(@"Concentrado modificado correctamente.", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else XtraMessageBox.Show(@"Ocurrio un problema al modificar el concentrado, intente mas tarde..", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            gridViewConcentradoCompras.RefreshData();
            gridViewCfdis.RefreshData();
        }

        private void barButtonItemExportarSiil_ItemClick(object sender, ItemClickEventArgs e)
        {
            // As with relacionar, authorization is requested before the focused row is checked.
            if (!_usuarioLogeado.TienePermiso("REPORTES-04-15-05"))
            {
                var f = new FAutoriza(_session, "Autoriza exportar");
                f.ShowDialog();
                if (!f.Autorizo) return;
            }

            var concentrado = gridViewConcentradoCompras.GetFocusedRow() as ConcentradoCompraXpo;
            if (concentrado == null) return;

            try
            {
                #region SiilComprasLayout
                // Builds one layout object per purchase in the concentrate, each carrying that
                // purchase's items as partidas.
                List<SiilComprasLayout> lista = new List<SiilComprasLayout>();
                foreach (var compra in concentrado.Compras)
                {
                    SiilComprasLayout siilComprasLayout = new SiilComprasLayout()
                    {
                        ALM_CLAVE = compra.SucursalCompra.ClaveAlmacen,
                        FECHA = compra.Fecha.ToString("dd/MM/yyyyTHH:mm:ss"),
                        PROV_CLAVE = compra.Proveedor.Codigo,
                        DOCTO_PROV = compra.FolioString,
                        MON_CLAVE = "1",
                        INDIRECTOS = "0",
                        IND_MON_CLAVE = "0"
                    };
                    // Each item gives one partida with the net quantity Cantidad minus Tara in n4
                    // format. For example, 10.5 − 0.25 = "10.2500". The article key falls back to
                    // the item code when NoIdentificacion is empty.
                    foreach (var item in compra.Items)
                    {
                        siilComprasLayout.Partidas.Add(new Partida()
                        {
                            ART_CLAVE = !string.IsNullOrEmpty(item.NoIdentificacion) ? item.NoIdentificacion : item.Item.Codigo,
                            CANTIDAD = (item.Cantidad - item.Tara).ToString("n4"),
                            CANTIDAD2 = "0",
                            COSTO = item.ValorUnitario,
                            LOTE = "0"
                        });
                        //AGREGA PARTIDAS CANCELADAS
                        if (item.CantidadMerma > 0)
                            siilComprasLayout.Partidas.Add(new Partida()
                            {
                                ART_CLAVE = !string.IsNullOrEmpty(item.NoIdentificacion) ? item.NoIdentificacion : item.Item.Codigo,
                                CANTIDAD = item.CantidadMerma.ToString("n4"),
                                CANTIDAD2 = "0",
                                COSTO = 0,
                                LOTE = "0"
                            });
                    }
                    lista.Add(siilComprasLayout);
                }
                #endregion
                #region JavaScriptSerializer
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = @"Archivo JSON (*.txt)|*.txt";
                sfd.FileName = "concentrado_" + concentrado.IdConcentradoCompra + "_" +
                    concentrado.FechaRegistro.ToString("dd-MM-yyyy-HH-mm") + ".txt";
                // Cancelling the save dialog returns before anything is serialized or written.
                if (sfd.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(sfd.FileName)) return;
                var javaScriptSerializer = new JavaScriptSerializer();
                // The whole list is serialized to one JSON array and written to the chosen file.
                // The file carries a .txt extension despite its JSON content.
                string jsonString = javaScriptSerializer.Serialize(lista);
                File.WriteAllText(sfd.FileName, jsonString);
                XtraMessageBox.Show("Concenrado exportado en :" + sfd.FileName,
                    @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                #endregion
            }
            catch (Exception ex)
            {
                // Errors while building or writing the export are logged by the kernel handler
                // before the warning appears.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al exportar el concentrado. Detalles:" + Environment.NewLine,
                    @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
