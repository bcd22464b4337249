/*
 * Shows a dialog that searches warehouses by name or code within one branch and hands the chosen
 * one back to the caller. Enter in the text box or the Buscar button starts a BackgroundWorker
 * that queries through AlmacenManagementXpo with the shared UnitOfWork. When the worker completes,
 * the inputs are re-enabled and the results fill the list. Double-click, Enter on the list or
 * Aceptar stores the selected item in AlmacenXpoSel and closes the form. The caller may set Suc
 * before showing; otherwise Load falls back to the active branch and closes with a warning if
 * there is none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.XpoDB;
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using pymeClientPerformance.utilsStandalone;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.bodega {
    public class FBuscarAlmacen : XtraForm {

        #region Variables

        /// <summary>
        /// Passed by ref to Config.ComprobarSesion on the worker thread, so that call may replace
        /// the instance this field holds.
        /// </summary>
        UnitOfWork _session;

        /// <summary>
        /// Written by DoWork and read in RunWorkerCompleted. An empty list is assigned before the
        /// query, so a failed query leaves nothing to add.
        /// </summary>
        private List<AlmacenXpo> _listaAlmacenes;

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private SimpleButton sbAceptar;
        private SimpleButton sbBuscar;
        private TextEdit teNombre;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private ListBoxControl lbcAlmacenes;
        private LayoutControlItem layoutControlItem5;
        private BackgroundWorker workerBuscarAlamcenes;

        #endregion

        #region Propiedades

        /// <summary>
        /// Reset to null on Load, so it stays null unless a list item is accepted.
        /// </summary>
        public AlmacenXpo AlmacenXpoSel { get; set; }

        /// <summary>
        /// Branch the search is limited to. Values of zero or less are replaced in Load.
        /// </summary>
        public long Suc { get; set; }

        #endregion

        #region Constructor
        public FBuscarAlmacen(UnitOfWork session) {
            InitializeComponent();
            _session = session;
        }
        #endregion

        #region Metodos

        private void TeNombreKeyDown(object sender, KeyEventArgs e) {

            // The blank check comes first, so with an empty or whitespace-only box no key, Enter
            // included, starts a search.
            if (teNombre.Text.Trim().Equals( string.Empty))
                return;

            if (e.KeyCode == Keys.Return)
                IniciaWorkerBuscarAlamcenes();

        }

        private void FBuscarAlmacenLoad(object sender, EventArgs e) {

            teNombre.Focus();

            AlmacenXpoSel = null;

            // For example, Suc 0 with an active branch whose id is 3 gives Suc 3. With no active
            // branch Suc stays 0 and the else branch closes the form.
            if (Suc <= 0)
                Suc = EmpresaSingleton.SucursalActiva != null ? EmpresaSingleton.SucursalActiva.IdSucursal : 0;

            if (Suc > 0) {

                teNombre.Focus();

            }
            else {

                XtraMessageBox.Show("No se recibio ninguna sucursal, verifique que este asignado a alguna sucursal.",
                    "Advertencia",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                Close();
            }
        }

        private void SbBuscarClick(object sender, EventArgs e) {
            if (teNombre.Text.Trim().Equals(string.Empty))
                teNombre.Focus();
            else
                IniciaWorkerBuscarAlamcenes();
        }

        private void LbcAlmacenesDoubleClick(object sender, EventArgs e) {

            var almacen = lbcAlmacenes.SelectedItem as AlmacenXpo;

            if (almacen == null)
                return;

            AlmacenXpoSel = almacen;
            Close();
        }

        private void SbAceptarClick(object sender, EventArgs e) {

            // Guards the Enter path from LbcAlmacenesKeyDown, which calls this with null arguments
            // while the button itself may be disabled.
            if (workerBuscarAlamcenes.IsBusy)
                return;

            var almacen = lbcAlmacenes.SelectedItem as AlmacenXpo;

            if (almacen == null) {

                teNombre.Focus();

            }
            else {

                AlmacenXpoSel = almacen;
                Close();
            }
        }

        #endregion

        #region Worker

        private void Habilitar() {

            sbBuscar.Enabled = true;
            sbAceptar.Enabled = true;
            teNombre.Enabled = true;

            UseWaitCursor = false;
            KeyPreview = true;
        }

        private void Deshabilitar() {

            // With KeyPreview off, FBuscarAlmacenKeyDown no longer sees keys first, so Escape
            // cannot close the form through it during a search.
            KeyPreview = false;
            UseWaitCursor = true;

            sbBuscar.Enabled = false;
            sbAceptar.Enabled = false;
            teNombre.Enabled = false;
        }

        private void IniciaWorkerBuscarAlamcenes() {

            if (workerBuscarAlamcenes == null)
                workerBuscarAlamcenes = new BackgroundWorker();

            // RunWorkerAsync throws InvalidOperationException if the worker is already running, so
            // a second request is dropped here.
            if (workerBuscarAlamcenes.IsBusy)
                return;

            Deshabilitar();

            // Cleared before starting, so stale results never mix with the new ones.
            lbcAlmacenes.Items.Clear();

            workerBuscarAlamcenes.RunWorkerAsync();
        }

        /// <summary>
        /// Exceptions are caught here rather than propagated, so RunWorkerCompleted sees no Error
        /// and adds the empty list left by the earlier assignment.
        /// </summary>
        private void WorkerBuscarAlamcenesDoWork(object sender, DoWorkEventArgs e) {
            try {

                _listaAlmacenes = new List<AlmacenXpo>();

                Config.ComprobarSesion(ref _session);

                _listaAlmacenes = new AlmacenManagementXpo(_session).ToSelectByNombreORCodigoAndSuc(teNombre.Text.Trim(), Suc, _session);
            }
            catch (Exception ex) {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);

                XtraMessageBox.Show(
                    string.Format("Ocurrio un error al realizar la busqueda. Detalles: {0}{1}", Environment.NewLine, ex.Message),
                    "Notificación",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                FinalizaWorkers();
            }
        }

        private void WorkerBuscarAlamcenesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

            // Re-enabled before the early return, so the form never stays locked after a cancelled
            // or failed run.
            Habilitar();

            if (e.Cancelled || e.Error != null)
                return;

            foreach (AlmacenXpo almacen in _listaAlmacenes)
                lbcAlmacenes.Items.Add(almacen);

            // With results, focus moves to the list so arrows and Enter can pick one. With none,
            // the search text is selected for retyping.
            if (lbcAlmacenes.Items.Count > 0)
                lbcAlmacenes.Focus();
            else {
                teNombre.Focus();
                teNombre.Select();
            }
        }

        #endregion

        #region Eventos

        private void FBuscarAlmacenKeyDown(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void LbcAlmacenesKeyDown(object sender, KeyEventArgs e) {

            // Escape on the list returns to the search box with its text selected instead of
            // reaching the form-level Escape that closes the dialog.
            if (e.KeyCode == Keys.Escape) {
                teNombre.Focus();
                teNombre.SelectAll();
            }

            if (e.KeyCode == Keys.Return) {

                SbAceptarClick(null, null);

            }

        }
        #endregion

        /// <summary>
        /// CancelAsync is only valid because WorkerSupportsCancellation is set in
        /// InitializeComponent; it is called only while the worker is busy.
        /// </summary>
        private void FinalizaWorkers() {

            if (workerBuscarAlamcenes != null)
                if (workerBuscarAlamcenes.IsBusy)
                    workerBuscarAlamcenes.CancelAsync();

        }

        private void FBuscarAlmacen_Shown(object sender, EventArgs e) {

            teNombre.Focus();
        }

        private void FBuscarAlmacen_FormClosing(object sender, FormClosingEventArgs e) {

            // Clears the list and requests cancellation of a running search before the form goes
            // away.
            lbcAlmacenes.Items.Clear();

            FinalizaWorkers();
        }

        #region Diseño

        protected override void Dispose(bool disposing) {

            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler used above, including the worker's
        /// DoWork and RunWorkerCompleted.
        /// </summary>
        private void InitializeComponent() {

            layoutControl1 = new LayoutControl();
            lbcAlmacenes = new ListBoxControl();
            sbAceptar = new SimpleButton();
            sbBuscar = new SimpleButton();
            teNombre = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem5 = new LayoutControlItem();
            workerBuscarAlamcenes = new BackgroundWorker();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)lbcAlmacenes).BeginInit();
            ((ISupportInitialize)teNombre.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();

            // layoutControl1
            layoutControl1.Controls.Add(lbcAlmacenes);
            layoutControl1.Controls.Add(sbAceptar);
            layoutControl1.Controls.Add(sbBuscar);
            layoutControl1.Controls.Add(teNombre);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Margin = new Padding(3, 4, 3, 4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(584, 311);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";

            // lbcAlmacenes
            lbcAlmacenes.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbcAlmacenes.Appearance.Options.UseFont = true;
            lbcAlmacenes.Location = new Point(5, 48);
            lbcAlmacenes.Margin = new Padding(3, 4, 3, 4);
            lbcAlmacenes.Name = "lbcAlmacenes";
            lbcAlmacenes.Size = new Size(574, 215);
            lbcAlmacenes.StyleController = layoutControl1;
            lbcAlmacenes.TabIndex = 8;
            lbcAlmacenes.DoubleClick += LbcAlmacenesDoubleClick;
            lbcAlmacenes.KeyDown += LbcAlmacenesKeyDown;

            // sbAceptar
            sbAceptar.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            sbAceptar.Appearance.Options.UseFont = true;
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(453, 267);
            sbAceptar.Margin = new Padding(3, 4, 3, 4);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(126, 39);
            sbAceptar.StyleController = layoutControl1;
            sbAceptar.TabIndex = 7;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;

            // sbBuscar
            sbBuscar.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            sbBuscar.Appearance.Options.UseFont = true;
            sbBuscar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            sbBuscar.Location = new Point(453, 5);
            sbBuscar.Margin = new Padding(3, 4, 3, 4);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(126, 39);
            sbBuscar.StyleController = layoutControl1;
            sbBuscar.TabIndex = 5;
            sbBuscar.Text = "Buscar";
            sbBuscar.Click += SbBuscarClick;

            // teNombre
            teNombre.Location = new Point(163, 5);
            teNombre.Margin = new Padding(3, 4, 3, 4);
            teNombre.Name = "teNombre";
            teNombre.Properties.Appearance.Font = new Font("Tahoma", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            teNombre.Properties.Appearance.Options.UseFont = true;
            teNombre.Properties.AutoHeight = false;
            teNombre.Properties.MaxLength = 255;
            teNombre.Size = new Size(286, 39);
            teNombre.StyleController = layoutControl1;
            teNombre.TabIndex = 4;
            teNombre.KeyDown += TeNombreKeyDown;

            // layoutControlGroup1
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem4,
                emptySpaceItem1,
                layoutControlItem5});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlGroup1.Size = new Size(584, 311);
            layoutControlGroup1.TextVisible = false;

            // layoutControlItem1
            layoutControlItem1.AppearanceItemCaption.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = teNombre;
            layoutControlItem1.CustomizationFormText = "Nombre:";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(448, 43);
            layoutControlItem1.Text = "NOMBRE/CÓDIGO:";
            layoutControlItem1.TextSize = new Size(155, 24);

            // layoutControlItem2
            layoutControlItem2.Control = sbBuscar;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(448, 0);
            layoutControlItem2.MaxSize = new Size(130, 43);
            layoutControlItem2.MinSize = new Size(130, 43);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(130, 43);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;

            // layoutControlItem4
            layoutControlItem4.Control = sbAceptar;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new Point(448, 262);
            layoutControlItem4.MaxSize = new Size(130, 43);
            layoutControlItem4.MinSize = new Size(130, 43);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(130, 43);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;

            // emptySpaceItem1
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 262);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(448, 43);
            emptySpaceItem1.TextSize = new Size(0, 0);

            // layoutControlItem5
            layoutControlItem5.Control = lbcAlmacenes;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new Point(0, 43);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(578, 219);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;

            // workerBuscarAlamcenes
            workerBuscarAlamcenes.WorkerSupportsCancellation = true;
            workerBuscarAlamcenes.DoWork += WorkerBuscarAlamcenesDoWork;
            workerBuscarAlamcenes.RunWorkerCompleted += WorkerBuscarAlamcenesRunWorkerCompleted;

            // FBuscarAlmacen
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(7F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 311);
            Controls.Add(layoutControl1);
            Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FBuscarAlmacen";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buscar almacen";
            FormClosing += FBuscarAlmacen_FormClosing;
            Load += FBuscarAlmacenLoad;
            Shown += FBuscarAlmacen_Shown;
            KeyDown += FBuscarAlmacenKeyDown;

            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)lbcAlmacenes).EndInit();
            ((ISupportInitialize)teNombre.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);
        }

        #endregion

    }
}
