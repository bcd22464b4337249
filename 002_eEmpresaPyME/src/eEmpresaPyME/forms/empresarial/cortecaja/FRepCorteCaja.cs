/*
 * Shows cash register cut records in a grid, filtered by a date range, a branch and a user, and
 * opens printable reports for a chosen record. Load sets the default range and starts a background
 * worker that connects a shared UnitOfWork and fetches the logged user and the branch list. When
 * that worker completes, it fills the branch combo and, for users without the REPORTES-04-02-01
 * permission, locks the filters to their own branch and user. The Search button or F10 runs a
 * second worker that queries cuts with the current filters into a list, which its completion
 * handler binds to the grid. Both workers share the session and user fields, and the filter panel,
 * grid and exit button stay disabled while either one runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Xpo;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.dao.empresarial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.reportes.CortesCaja;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;

namespace eEmpresaPyME.forms.empresarial.cortecaja
{
    /// <summary>
    /// The form owns one UnitOfWork for its lifetime, and both workers and the detailed report
    /// button query through it.
    /// </summary>
    public class FRepCorteCaja : XtraForm
    {
        /// <summary>
        /// Filled by the initial worker and added after the "=Todas=" entry in the branch combo.
        /// </summary>
        private List<SucursalXpo> _listaSucursales;
        /// <summary>
        /// Created on the first worker run and reused afterwards, and recreated only when it is
        /// null or no longer connected.
        /// </summary>
        private UnitOfWork _sesion;
        /// <summary>
        /// Loaded once through the session by key, and every permission check on this form reads
        /// it.
        /// </summary>
        private UsuarioXpo _usuLogeado;
        /// <summary>
        /// Null until a user is picked, in which case the search sends user id 0; users without
        /// permission get themselves here.
        /// </summary>
        private UsuarioXpo _usuSel;

        /// <summary>
        /// Only builds the controls; data loading waits for the Load event.
        /// </summary>
        public FRepCorteCaja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts as an empty list so that Limpiar can call Clear before any search has run. Each
        /// search replaces it, and it is the grid's data source.
        /// </summary>
        private List<CorteCajaXpo> _listaPersistente = new List<CorteCajaXpo>();

        private void FRepCorteCajaLoad(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Hasta is set before Desde so the range check in the date handlers finds Desde <=
            // Hasta and leaves Hasta alone; if today is the 20th, the range becomes the 1st 00:00
            // to the 20th 00:00.
            dateHasta.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            dateDesde.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);

            // The load runs off the UI thread, so the combo is filled in the completion handler
            // and not here.
            IniciarWorkerInicial();
        }

        #region Workers

        /// <summary>
        /// Habilita el control (interfaz)
        /// </summary>
        private void Habilitar()
        {
            // Undoes every change Deshabilitar makes, including KeyPreview, so F10 works again.
            xtcGeneral.Enabled = true;
            gridCortes.Enabled = true;
            btnSalir.Enabled = true;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        /// <summary>
        /// Deshabilita la interfaz
        /// </summary>
        private void Deshabilitar()
        {
            // Turning off KeyPreview stops the form KeyDown handler, so F10 cannot start a search
            // while a worker is running.
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            UseWaitCursor = true;
            KeyPreview = false;
            xtcGeneral.Enabled = false;
            btnSalir.Enabled = false;
            gridCortes.Enabled = false;
        }

        #region Initial Worker

        /// <summary>
        /// Inicia el worker de carga inicial
        /// </summary>
        private void IniciarWorkerInicial()
        {
            // Returns early if a load is already running, because RunWorkerAsync throws on a busy
            // worker.
            if (workerInicial.IsBusy)
                return;

            Deshabilitar();
            workerInicial.RunWorkerAsync();
        }

        /// <summary>
        /// Hace la carga inicial de datos en segundo plano
        /// </summary>
        private void WorkerInicialDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Cancellation is checked only between steps, so a running query finishes before
                // the request takes effect.
                if (workerInicial.CancellationPending) return;

                // DoWork runs on a pool thread, so the progress caption is changed through Invoke
                // on the control's UI thread, and the call blocks until that is done.
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Conectando ...";
                }));
                if (_sesion == null || !_sesion.IsConnected)
                    _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando datos de usuario ...";
                }));
                // The user object is fetched from the form's own session so that its related
                // objects, such as Sucursal, load through the same UnitOfWork.
                if (_usuLogeado == null)
                    _usuLogeado = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);


                if (workerInicial.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando sucursales ...";
                }));
                // Replaces the whole branch list on every run.
                _listaSucursales = new global::entities.dao.empresarial.SucursalManagementXpo(_sesion).ToSelectAllXpo(_sesion);
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al cargar los registros. Detalles:" + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FinalizarWorkers();
                // Setting Cancel makes the completion handler see Cancelled and skip filling the
                // combo, because _listaSucursales may be incomplete.
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Finaliza el worker de carga inicial
        /// </summary>
        private void WorkerInicialRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The UI is enabled again before the result is checked, so a failed load still gives
            // back a usable form.
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;

            // The "=Todas=" entry is a plain string at index 0. Cast to SucursalXpo it gives null,
            // so the search sends branch id 0.
            cbeSucursal.Properties.Items.Add("=Todas=");
            cbeSucursal.Properties.Items.AddRange(_listaSucursales);
            cbeSucursal.SelectedIndex = 0;

            // Users with this permission keep "=Todas=" and can pick any user through
            // TeUsuarioClick.
            if (_usuLogeado.TienePermiso("REPORTES-04-02-01"))
            {

            }
            else
            {
                // The combo is made read-only and set to the user's own branch, and _usuSel is
                // fixed to the user, so every search is limited to their own cuts.
                cbeSucursal.Properties.ReadOnly = true;
                cbeSucursal.SelectedItem = _listaSucursales.FirstOrDefault(x => x.IdSucursal == _usuLogeado.Sucursal.IdSucursal);

                teUsuario.Text = _usuLogeado.ToString();
                _usuSel = _usuLogeado;

            }
        }

        #endregion

        /// <summary>
        /// Finaliza todos los workers si estan ejecutando operaciones
        /// </summary>
        private void FinalizarWorkers()
        {
            if (workerInicial != null && workerInicial.IsBusy)
                workerInicial.CancelAsync();
            if (workerBuscar != null && workerBuscar.IsBusy)
                workerBuscar.CancelAsync();
        }

        #region Worker Buscar

        /// <summary>
        /// Inicializa el worker de busqueda
        /// </summary>
        private void IniciaWorkerBuscar()
        {
            // Ignores repeated clicks or F10 presses while a search is still running.
            if (workerBuscar.IsBusy)
                return;

            Deshabilitar();
            workerBuscar.RunWorkerAsync();
        }

        /// <summary>
        /// Busca los registros segun dodnen en segundo plano
        /// </summary>
        private void WorkerBuscarDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (workerBuscar.CancellationPending) return;

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Conectando ...";
                }));
                // The same reconnect step as the initial load, so a search still works if the
                // session was dropped.
                if (_sesion == null || !_sesion.IsConnected)
                    _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                if (workerBuscar.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando datos de usuario ...";
                }));
                if (_usuLogeado == null)
                    _usuLogeado = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);


                if (workerBuscar.CancellationPending) return;
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Cargando cortes ...";
                }));

                // The filters are read from the controls when the worker reaches this point.
                // Example: with no user selected and "=Todas=" chosen, idUsuario and idSucursal
                // are both 0.
                long idUsuario = _usuSel != null ? _usuSel.IdPersona : 0;
                SucursalXpo suc = cbeSucursal.SelectedItem as SucursalXpo;
                long idSucursal = suc != null ? suc.IdSucursal : 0L;
                // The date editors' DateTime values are passed as they are, including any time of
                // day.
                _listaPersistente = new CorteCajaManagementXpo(_sesion).ToSelectAllByFechaUsuSuc(_sesion, dateDesde.DateTime, dateHasta.DateTime, idUsuario, idSucursal);
            }
            catch (Exception ex)
            {
                // Cancel is not set here, so the completion handler still rebinds
                // _listaPersistente with whatever it held before the failure.
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Finaliza el worker de busqueda
        /// </summary>
        private void WorkerBuscarRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;

            // The data source is reassigned because each search creates a new list object.
            gridCortes.DataSource = _listaPersistente;
            gvCortes.RefreshData();
            // Focus goes to the grid when there are results and back to the first date when the
            // list is empty.
            if (_listaPersistente.Count > 0)
                gridCortes.Focus();
            else
                dateDesde.Focus();
        }
        #endregion
        #endregion



        private void SbBuscarClick(object sender, EventArgs e)
        {
            IniciaWorkerBuscar();
        }

        private void FRepCorteCajaKeyDown(object sender, KeyEventArgs e)
        {
            // Handled only while KeyPreview is true, so the form receives the key before the
            // focused control does.
            if (e.KeyCode == Keys.F10)
                SbBuscarClick(null, null);
        }

        private void DteDeEditValueChanged(object sender, EventArgs e)
        {
            // Keeps Desde <= Hasta by moving Hasta forward. Example: Desde set to the 15th while
            // Hasta is the 10th makes Hasta the 15th. The second change event that this fires
            // finds the range valid and stops.
            if (dateDesde.DateTime > dateHasta.DateTime)
                dateHasta.DateTime = dateDesde.DateTime;
        }

        private void DteAEditValueChanged(object sender, EventArgs e)
        {
            // The same check as for Desde, so a Hasta earlier than Desde snaps back to Desde and
            // does not move Desde.
            if (dateDesde.DateTime > dateHasta.DateTime)
                dateHasta.DateTime = dateDesde.DateTime;
        }

        private void TeUsuarioClick(object sender, EventArgs e)
        {
            if (_usuLogeado.TienePermiso("REPORTES-04-02-01"))
            {
                BuscarUsuario f = new BuscarUsuario(_sesion);
                f.ShowDialog();
                // Closing the dialog without a choice keeps the previous selection.
                if (f.UsuarioXpo == null) return;
                _usuSel = f.UsuarioXpo;
                teUsuario.Text = _usuSel.NombreCompleto;
            }
            else
            {
                XtraMessageBox.Show("No tiene permisos para ver informacion de otras sucurales o usuarios.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void SbLimpiarClick(object sender, EventArgs e)
        {
            DateTime t = DateTime.Now;
            // Unlike Load, Hasta keeps the current time of day.
            dateDesde.DateTime = new DateTime(t.Year, t.Month, 1);
            dateHasta.DateTime = t;

            // Without the permission, the branch and user stay locked and the previous results
            // stay in the grid.
            if (_usuLogeado.TienePermiso("REPORTES-04-02-01"))
            {
                cbeSucursal.SelectedIndex = 0;
                _usuSel = null;
                // Clears in place the list that is bound to the grid, so the RefreshData below
                // shows an empty grid without rebinding.
                _listaPersistente.Clear();
                teUsuario.Text = "Clic aquí para seleccionar Usuario.";
            }

            gvCortes.RefreshData();
            dateDesde.Focus();
        }

        private void FRepCorteCajaFormClosing(object sender, FormClosingEventArgs e)
        {
            // CancelAsync only requests a stop, and each worker checks the request between its
            // steps. The grid is unbound so it no longer reads the list.
            FinalizarWorkers();
            gridCortes.DataSource = null;
            gvCortes.RefreshData();
        }

        private void RibeOpcionesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Null when no row is focused, and then no button does anything.
            CorteCajaXpo corte = gvCortes.GetFocusedRow() as CorteCajaXpo;
            if (corte == null) return;

            // The indexes follow the order of the buttons added to ribeOpciones: details,
            // recalculate, detailed cut.
            switch (e.Button.Index)
            {
                case 0: // Ver detalles
                    // Both report buttons check this permission, which is separate from the filter
                    // permission.
                    if (_usuLogeado.TienePermiso("REPORTES-04-02-02"))
                    {
                        xrCorteCaja corteDetalles = new xrCorteCaja(xrCorteCaja.TipoCorte.CORTE_CAJA);
                        CorteCajaAux cAux = new CorteCajaAux();
                        cAux.AsignaCorte(corte);
                        corteDetalles.Corte = cAux;
                        // ShowPreview opens a non-modal window, so the grid stays usable while the
                        // report is open.
                        corteDetalles.ShowPreview();
                    }
                    else
                    {
                        XtraMessageBox.Show("No tiene permisos de impresión.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    break;
                case 1: // Recalcular corte y detalles
                    XtraMessageBox.Show("Este modulo esta en desarrollo, pronto lo podrás utilizar", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 2:
                    if (_usuLogeado.TienePermiso("REPORTES-04-02-02"))
                    {
                        // Runs on the UI thread through the shared session, using the cut's own
                        // period, user and branch.
                        Torrivia.eEmpresaPyMEKernel.utils.ObjCorteCajaDetallado corteDetalle = new CorteCajaManagementXpo(_sesion).GetAllForCorte(_sesion, corte.FechaDe, corte.FechaHasta, corte.Usuario.IdPersona, corte.Sucursal.IdSucursal);
                        List<Torrivia.eEmpresaPyMEKernel.utils.ObjCorteCajaDetallado> lista = new List<Torrivia.eEmpresaPyMEKernel.utils.ObjCorteCajaDetallado>();
                        corteDetalle.Sucursal = corte.Sucursal.Nombre;
                        corteDetalle.Usuario = corte.Usuario.Login;
                        corteDetalle.IdCorte = corte.IdCorteCaja;
                        // The report binds to a list, so the single detail object is wrapped in a
                        // one-item list.
                        lista.Add(corteDetalle);
                        Torrivia.eEmpresaPyMEKernel.reportes.CortesCaja.xrCorteCajaDetallado detCorte = new Torrivia.eEmpresaPyMEKernel.reportes.CortesCaja.xrCorteCajaDetallado(corteDetalle);
                        detCorte.DataSource = lista;
                        // A modal preview, unlike the details report.
                        detCorte.ShowPreviewDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No tiene permisos de impresión.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                   
                    break;
            }
        }

        private void sbSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and binds the grid columns to CorteCajaXpo properties. It also wires
        /// every handler on the form: Load, KeyDown, FormClosing, the workers, the buttons, the
        /// date change events and the grid's option buttons.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnSalir = new DevExpress.XtraEditors.SimpleButton();
            pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            gridCortes = new DevExpress.XtraGrid.GridControl();
            gvCortes = new DevExpress.XtraGrid.Views.Grid.GridView();
            gvcIdCorte = new DevExpress.XtraGrid.Columns.GridColumn();
            gvcFechaCorte = new DevExpress.XtraGrid.Columns.GridColumn();
            gvcSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            gvcUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            gvc = new DevExpress.XtraGrid.Columns.GridColumn();
            ribeCancelado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gvcOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            xtcGeneral = new DevExpress.XtraTab.XtraTabControl();
            xtpDetalles = new DevExpress.XtraTab.XtraTabPage();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            sbLimpiar = new DevExpress.XtraEditors.SimpleButton();
            sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            teUsuario = new DevExpress.XtraEditors.TextEdit();
            cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            dateHasta = new DevExpress.XtraEditors.DateEdit();
            dateDesde = new DevExpress.XtraEditors.DateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            workerInicial = new BackgroundWorker();
            workerBuscar = new BackgroundWorker();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)pbCarga.Properties).BeginInit();
            ((ISupportInitialize)gridCortes).BeginInit();
            ((ISupportInitialize)gvCortes).BeginInit();
            ((ISupportInitialize)ribeCancelado).BeginInit();
            ((ISupportInitialize)ribeOpciones).BeginInit();
            ((ISupportInitialize)xtcGeneral).BeginInit();
            xtcGeneral.SuspendLayout();
            xtpDetalles.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((ISupportInitialize)teUsuario.Properties).BeginInit();
            ((ISupportInitialize)cbeSucursal.Properties).BeginInit();
            ((ISupportInitialize)dateHasta.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateHasta.Properties).BeginInit();
            ((ISupportInitialize)dateDesde.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateDesde.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)lciCarga).BeginInit();
            ((ISupportInitialize)layoutControlItem10).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnSalir);
            layoutControl1.Controls.Add(pbCarga);
            layoutControl1.Controls.Add(gridCortes);
            layoutControl1.Controls.Add(xtcGeneral);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(984, 562);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnSalir
            // 
            btnSalir.Appearance.Font = new Font("Trebuchet MS", 9.75F);
            btnSalir.Appearance.Options.UseFont = true;
            btnSalir.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            btnSalir.Location = new Point(865, 519);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new Size(114, 38);
            btnSalir.StyleController = layoutControl1;
            btnSalir.TabIndex = 7;
            btnSalir.Text = "Salir";
            btnSalir.Click += new EventHandler(sbSalir_Click);
            // 
            // pbCarga
            // 
            pbCarga.EditValue = "Conectando ...";
            pbCarga.Location = new Point(5, 519);
            pbCarga.Name = "pbCarga";
            pbCarga.Properties.Appearance.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            pbCarga.Properties.ShowTitle = true;
            pbCarga.Size = new Size(846, 21);
            pbCarga.StyleController = layoutControl1;
            pbCarga.TabIndex = 6;
            // 
            // gridCortes
            // 
            gridCortes.Location = new Point(5, 128);
            gridCortes.MainView = gvCortes;
            gridCortes.Name = "gridCortes";
            gridCortes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            ribeOpciones,
            ribeCancelado});
            gridCortes.Size = new Size(974, 387);
            gridCortes.TabIndex = 5;
            gridCortes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvCortes});
            // 
            // gvCortes
            // 
            gvCortes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gvcIdCorte,
            gvcFechaCorte,
            gvcSucursal,
            gvcUsuario,
            gvc,
            gvcOpciones});
            gvCortes.GridControl = gridCortes;
            gvCortes.Name = "gvCortes";
            gvCortes.OptionsFind.AlwaysVisible = true;
            gvCortes.OptionsView.ShowAutoFilterRow = true;
            gvCortes.OptionsView.ShowGroupPanel = false;
            // 
            // gvcIdCorte
            // 
            gvcIdCorte.Caption = "# Corte";
            gvcIdCorte.FieldName = "IdCorteCaja";
            gvcIdCorte.Name = "gvcIdCorte";
            gvcIdCorte.OptionsColumn.AllowEdit = false;
            gvcIdCorte.Visible = true;
            gvcIdCorte.VisibleIndex = 0;
            gvcIdCorte.Width = 57;
            // 
            // gvcFechaCorte
            // 
            gvcFechaCorte.Caption = "Fecha";
            gvcFechaCorte.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            gvcFechaCorte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gvcFechaCorte.FieldName = "FechaCorte";
            gvcFechaCorte.Name = "gvcFechaCorte";
            gvcFechaCorte.OptionsColumn.AllowEdit = false;
            gvcFechaCorte.Visible = true;
            gvcFechaCorte.VisibleIndex = 1;
            gvcFechaCorte.Width = 104;
            // 
            // gvcSucursal
            // 
            gvcSucursal.Caption = "Sucursal";
            gvcSucursal.FieldName = "Sucursal";
            gvcSucursal.Name = "gvcSucursal";
            gvcSucursal.OptionsColumn.AllowEdit = false;
            gvcSucursal.Visible = true;
            gvcSucursal.VisibleIndex = 2;
            gvcSucursal.Width = 118;
            // 
            // gvcUsuario
            // 
            gvcUsuario.Caption = "Usuario";
            gvcUsuario.FieldName = "Usuario";
            gvcUsuario.Name = "gvcUsuario";
            gvcUsuario.OptionsColumn.AllowEdit = false;
            gvcUsuario.Visible = true;
            gvcUsuario.VisibleIndex = 3;
            gvcUsuario.Width = 249;
            // 
            // gvc
            // 
            gvc.AppearanceCell.Options.UseTextOptions = true;
            gvc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gvc.AppearanceHeader.Options.UseTextOptions = true;
            gvc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gvc.Caption = "¿CNL?";
            gvc.ColumnEdit = ribeCancelado;
            gvc.FieldName = "IsCancelado";
            gvc.Name = "gvc";
            gvc.OptionsColumn.ReadOnly = true;
            gvc.Width = 51;
            // 
            // ribeCancelado
            // 
            ribeCancelado.AutoHeight = false;
            ribeCancelado.Caption = "Check";
            ribeCancelado.Name = "ribeCancelado";
            // 
            // gvcOpciones
            // 
            gvcOpciones.Caption = "Opciones";
            gvcOpciones.ColumnEdit = ribeOpciones;
            gvcOpciones.Name = "gvcOpciones";
            gvcOpciones.OptionsColumn.ReadOnly = true;
            gvcOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            gvcOpciones.Visible = true;
            gvcOpciones.VisibleIndex = 4;
            // 
            // ribeOpciones
            // 
            ribeOpciones.AutoHeight = false;
            ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_mostrar_expandir, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "VER DETALLES", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_auxiliar, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, "RECALCULAR", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_detalle, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject3, "Detalle Corte", null, null, true)});
            ribeOpciones.Name = "ribeOpciones";
            ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(RibeOpcionesButtonClick);
            // 
            // xtcGeneral
            // 
            xtcGeneral.Location = new Point(5, 5);
            xtcGeneral.Name = "xtcGeneral";
            xtcGeneral.SelectedTabPage = xtpDetalles;
            xtcGeneral.Size = new Size(974, 119);
            xtcGeneral.TabIndex = 4;
            xtcGeneral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtpDetalles});
            // 
            // xtpDetalles
            // 
            xtpDetalles.Controls.Add(layoutControl2);
            xtpDetalles.Name = "xtpDetalles";
            xtpDetalles.Size = new Size(968, 91);
            xtpDetalles.Text = "Detalles de la busqueda";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(layoutControl3);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new Size(968, 91);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(sbLimpiar);
            layoutControl3.Controls.Add(sbBuscar);
            layoutControl3.Controls.Add(teUsuario);
            layoutControl3.Controls.Add(cbeSucursal);
            layoutControl3.Controls.Add(dateHasta);
            layoutControl3.Controls.Add(dateDesde);
            layoutControl3.Location = new Point(2, 2);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = Root;
            layoutControl3.Size = new Size(964, 86);
            layoutControl3.TabIndex = 4;
            layoutControl3.Text = "layoutControl3";
            // 
            // sbLimpiar
            // 
            sbLimpiar.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            sbLimpiar.Appearance.Options.UseFont = true;
            sbLimpiar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            sbLimpiar.Location = new Point(848, 44);
            sbLimpiar.Name = "sbLimpiar";
            sbLimpiar.Size = new Size(114, 38);
            sbLimpiar.StyleController = layoutControl3;
            sbLimpiar.TabIndex = 9;
            sbLimpiar.Text = "Limpiar";
            sbLimpiar.Click += new EventHandler(SbLimpiarClick);
            // 
            // sbBuscar
            // 
            sbBuscar.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            sbBuscar.Appearance.Options.UseFont = true;
            sbBuscar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            sbBuscar.Location = new Point(848, 2);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(114, 38);
            sbBuscar.StyleController = layoutControl3;
            sbBuscar.TabIndex = 8;
            sbBuscar.Text = "F10 Buscar";
            sbBuscar.Click += new EventHandler(SbBuscarClick);
            // 
            // teUsuario
            // 
            teUsuario.EditValue = "Clic aquí para seleccionar Usuario.";
            teUsuario.Location = new Point(491, 51);
            teUsuario.Name = "teUsuario";
            teUsuario.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            teUsuario.Properties.Appearance.Options.UseFont = true;
            teUsuario.Properties.AppearanceReadOnly.BackColor = Color.White;
            teUsuario.Properties.AppearanceReadOnly.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            teUsuario.Properties.AppearanceReadOnly.ForeColor = Color.Gray;
            teUsuario.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            teUsuario.Properties.AppearanceReadOnly.Options.UseFont = true;
            teUsuario.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            teUsuario.Properties.ReadOnly = true;
            teUsuario.Size = new Size(353, 24);
            teUsuario.StyleController = layoutControl3;
            teUsuario.TabIndex = 7;
            teUsuario.TabStop = false;
            teUsuario.Click += new EventHandler(TeUsuarioClick);
            // 
            // cbeSucursal
            // 
            cbeSucursal.EditValue = "=Todas=";
            cbeSucursal.Location = new Point(58, 51);
            cbeSucursal.Name = "cbeSucursal";
            cbeSucursal.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbeSucursal.Properties.Appearance.Options.UseFont = true;
            cbeSucursal.Properties.AppearanceDropDown.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbeSucursal.Properties.AppearanceDropDown.Options.UseFont = true;
            cbeSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbeSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeSucursal.Size = new Size(373, 24);
            cbeSucursal.StyleController = layoutControl3;
            cbeSucursal.TabIndex = 6;
            // 
            // dateHasta
            // 
            dateHasta.EditValue = new DateTime(2013, 9, 9, 15, 57, 7, 0);
            dateHasta.Location = new Point(435, 23);
            dateHasta.Name = "dateHasta";
            dateHasta.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dateHasta.Properties.Appearance.Options.UseFont = true;
            dateHasta.Properties.AppearanceDropDown.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dateHasta.Properties.AppearanceDropDown.Options.UseFont = true;
            dateHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateHasta.Properties.DisplayFormat.FormatString = "D";
            dateHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateHasta.Properties.EditFormat.FormatString = "D";
            dateHasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            dateHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateHasta.Size = new Size(409, 24);
            dateHasta.StyleController = layoutControl3;
            dateHasta.TabIndex = 5;
            dateHasta.EditValueChanged += new EventHandler(DteAEditValueChanged);
            // 
            // dateDesde
            // 
            dateDesde.EditValue = new DateTime(2013, 9, 9, 15, 57, 11, 0);
            dateDesde.Location = new Point(2, 23);
            dateDesde.Name = "dateDesde";
            dateDesde.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dateDesde.Properties.Appearance.Options.UseFont = true;
            dateDesde.Properties.AppearanceDropDown.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dateDesde.Properties.AppearanceDropDown.Options.UseFont = true;
            dateDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateDesde.Properties.DisplayFormat.FormatString = "D";
            dateDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateDesde.Properties.EditFormat.FormatString = "D";
            dateDesde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            dateDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateDesde.Size = new Size(429, 24);
            dateDesde.StyleController = layoutControl3;
            dateDesde.TabIndex = 4;
            dateDesde.EditValueChanged += new EventHandler(DteDeEditValueChanged);
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.AppearanceItemCaption.Options.UseTextOptions = true;
            Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Root.CustomizationFormText = "Root";
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem4,
            layoutControlItem5,
            layoutControlItem8,
            layoutControlItem6,
            layoutControlItem7,
            layoutControlItem9});
            Root.Location = new Point(0, 0);
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(964, 86);
            Root.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            layoutControlItem4.Control = dateDesde;
            layoutControlItem4.CustomizationFormText = "De:";
            layoutControlItem4.Location = new Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(433, 49);
            layoutControlItem4.Text = "Desde:";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextSize = new Size(53, 18);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            layoutControlItem5.Control = dateHasta;
            layoutControlItem5.CustomizationFormText = "A:";
            layoutControlItem5.Location = new Point(433, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(413, 49);
            layoutControlItem5.Text = "Hasta:";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem5.TextSize = new Size(53, 18);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = sbBuscar;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new Point(846, 0);
            layoutControlItem8.MaxSize = new Size(118, 42);
            layoutControlItem8.MinSize = new Size(118, 42);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(118, 42);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = cbeSucursal;
            layoutControlItem6.CustomizationFormText = "Sucursal:";
            layoutControlItem6.Location = new Point(0, 49);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(433, 37);
            layoutControlItem6.Text = "Sucursal:";
            layoutControlItem6.TextSize = new Size(53, 18);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = teUsuario;
            layoutControlItem7.CustomizationFormText = "Usuario:";
            layoutControlItem7.Location = new Point(433, 49);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(413, 37);
            layoutControlItem7.Text = "Usuario:";
            layoutControlItem7.TextSize = new Size(53, 18);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = sbLimpiar;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new Point(846, 42);
            layoutControlItem9.MaxSize = new Size(118, 42);
            layoutControlItem9.MinSize = new Size(118, 42);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(118, 44);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.TextSize = new Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3});
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new Size(968, 91);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = layoutControl3;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.MaxSize = new Size(0, 90);
            layoutControlItem3.MinSize = new Size(332, 90);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(968, 91);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem2,
            lciCarga,
            layoutControlItem10,
            emptySpaceItem1});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlGroup1.Size = new Size(984, 562);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = xtcGeneral;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.MaxSize = new Size(0, 140);
            layoutControlItem1.MinSize = new Size(104, 123);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(978, 123);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridCortes;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(0, 123);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(978, 391);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // lciCarga
            // 
            lciCarga.Control = pbCarga;
            lciCarga.CustomizationFormText = "lciCarga";
            lciCarga.Location = new Point(0, 514);
            lciCarga.MaxSize = new Size(0, 25);
            lciCarga.MinSize = new Size(54, 25);
            lciCarga.Name = "lciCarga";
            lciCarga.Size = new Size(850, 42);
            lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciCarga.TextSize = new Size(0, 0);
            lciCarga.TextVisible = false;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = btnSalir;
            layoutControlItem10.Location = new Point(860, 514);
            layoutControlItem10.MaxSize = new Size(118, 42);
            layoutControlItem10.MinSize = new Size(118, 42);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(118, 42);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.TextSize = new Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(850, 514);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(10, 42);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // workerInicial
            // 
            workerInicial.WorkerSupportsCancellation = true;
            workerInicial.DoWork += new DoWorkEventHandler(WorkerInicialDoWork);
            workerInicial.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerInicialRunWorkerCompleted);
            // 
            // workerBuscar
            // 
            workerBuscar.WorkerSupportsCancellation = true;
            workerBuscar.DoWork += new DoWorkEventHandler(WorkerBuscarDoWork);
            workerBuscar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerBuscarRunWorkerCompleted);
            // 
            // FRepCorteCaja
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 562);
            Controls.Add(layoutControl1);
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            Name = "FRepCorteCaja";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cortes de Caja";
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(FRepCorteCajaFormClosing);
            Load += new EventHandler(FRepCorteCajaLoad);
            KeyDown += new KeyEventHandler(FRepCorteCajaKeyDown);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)pbCarga.Properties).EndInit();
            ((ISupportInitialize)gridCortes).EndInit();
            ((ISupportInitialize)gvCortes).EndInit();
            ((ISupportInitialize)ribeCancelado).EndInit();
            ((ISupportInitialize)ribeOpciones).EndInit();
            ((ISupportInitialize)xtcGeneral).EndInit();
            xtcGeneral.ResumeLayout(false);
            xtpDetalles.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)teUsuario.Properties).EndInit();
            ((ISupportInitialize)cbeSucursal.Properties).EndInit();
            ((ISupportInitialize)dateHasta.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateHasta.Properties).EndInit();
            ((ISupportInitialize)dateDesde.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateDesde.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)lciCarga).EndInit();
            ((ISupportInitialize)layoutControlItem10).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridCortes;
        /// <summary>
        /// The columns show IdCorteCaja, FechaCorte, Sucursal and Usuario. The IsCancelado column
        /// is set up without Visible = true.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvCortes;
        private DevExpress.XtraTab.XtraTabControl xtcGeneral;
        private DevExpress.XtraTab.XtraTabPage xtpDetalles;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.DateEdit dateHasta;
        private DevExpress.XtraEditors.DateEdit dateDesde;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit teUsuario;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSucursal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton sbLimpiar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn gvcIdCorte;
        private DevExpress.XtraGrid.Columns.GridColumn gvcFechaCorte;
        private DevExpress.XtraGrid.Columns.GridColumn gvcUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn gvcSucursal;
        private DevExpress.XtraGrid.Columns.GridColumn gvc;
        private DevExpress.XtraGrid.Columns.GridColumn gvcOpciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ribeCancelado;
        /// <summary>
        /// Supports cancellation so that FinalizarWorkers can request a stop.
        /// </summary>
        private BackgroundWorker workerInicial;
        private BackgroundWorker workerBuscar;
        /// <summary>
        /// Its caption is updated by the workers through Invoke to show the current loading step.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        /// <summary>
        /// Visible only while a worker runs, switched by Deshabilitar and Habilitar.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #endregion
    }
}
