
namespace NominaKernel.formas.Nomina12
{
    partial class HomologacionPercepcionesOtrosPagosN12
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblPendientes = new DevExpress.XtraEditors.LabelControl();
            this.gcPercepciones = new DevExpress.XtraGrid.GridControl();
            this.gvPercepciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.icbTipoHomologado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbTipoSat = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.sbMigrar = new DevExpress.XtraEditors.SimpleButton();
            this.sbHomologar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciLblPendientes = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGcPercepciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbTipoHomologado = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIcbTipoSat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbMigrar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbHomologar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbCerrar = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerMigracion = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPercepciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPercepciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoHomologado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoSat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLblPendientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGcPercepciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoHomologado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoSat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbMigrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbHomologar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbCerrar)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblPendientes);
            this.layoutControl1.Controls.Add(this.gcPercepciones);
            this.layoutControl1.Controls.Add(this.icbTipoHomologado);
            this.layoutControl1.Controls.Add(this.icbTipoSat);
            this.layoutControl1.Controls.Add(this.sbMigrar);
            this.layoutControl1.Controls.Add(this.sbHomologar);
            this.layoutControl1.Controls.Add(this.sbCerrar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 404);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblPendientes
            // 
            this.lblPendientes.Location = new System.Drawing.Point(12, 12);
            this.lblPendientes.Name = "lblPendientes";
            this.lblPendientes.Size = new System.Drawing.Size(676, 20);
            this.lblPendientes.TabIndex = 1;
            this.lblPendientes.Text = "";
            // 
            // gcPercepciones
            // 
            this.gcPercepciones.Location = new System.Drawing.Point(12, 40);
            this.gcPercepciones.MainView = this.gvPercepciones;
            this.gcPercepciones.Name = "gcPercepciones";
            this.gcPercepciones.Size = new System.Drawing.Size(676, 250);
            this.gcPercepciones.TabIndex = 2;
            this.gcPercepciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPercepciones});
            // 
            // gvPercepciones
            // 
            this.gvPercepciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClave,
            this.colConcepto});
            this.gvPercepciones.GridControl = this.gcPercepciones;
            this.gvPercepciones.Name = "gvPercepciones";
            this.gvPercepciones.OptionsBehavior.ReadOnly = true;
            this.gvPercepciones.OptionsView.ShowGroupPanel = false;
            // 
            // colClave
            // 
            this.colClave.Caption = "Clave";
            this.colClave.FieldName = "Clave";
            this.colClave.Name = "colClave";
            this.colClave.Visible = true;
            this.colClave.VisibleIndex = 0;
            this.colClave.Width = 120;
            // 
            // colConcepto
            // 
            this.colConcepto.Caption = "Concepto";
            this.colConcepto.FieldName = "Concepto";
            this.colConcepto.Name = "colConcepto";
            this.colConcepto.Visible = true;
            this.colConcepto.VisibleIndex = 1;
            this.colConcepto.Width = 500;
            // 
            // icbTipoHomologado
            // 
            this.icbTipoHomologado.Location = new System.Drawing.Point(135, 300);
            this.icbTipoHomologado.Name = "icbTipoHomologado";
            this.icbTipoHomologado.Size = new System.Drawing.Size(200, 20);
            this.icbTipoHomologado.StyleController = this.layoutControl1;
            this.icbTipoHomologado.TabIndex = 3;
            this.icbTipoHomologado.SelectedIndexChanged += new System.EventHandler(this.IcbTipoHomologadoSelectedIndexChanged);
            // 
            // icbTipoSat
            // 
            this.icbTipoSat.Location = new System.Drawing.Point(135, 326);
            this.icbTipoSat.Name = "icbTipoSat";
            this.icbTipoSat.Size = new System.Drawing.Size(553, 20);
            this.icbTipoSat.StyleController = this.layoutControl1;
            this.icbTipoSat.TabIndex = 4;
            // 
            // sbMigrar
            // 
            this.sbMigrar.Location = new System.Drawing.Point(298, 362);
            this.sbMigrar.Name = "sbMigrar";
            this.sbMigrar.Size = new System.Drawing.Size(150, 30);
            this.sbMigrar.StyleController = this.layoutControl1;
            this.sbMigrar.TabIndex = 5;
            this.sbMigrar.Text = "Migrar empleados";
            this.sbMigrar.Click += new System.EventHandler(this.SbMigrarClick);
            // 
            // sbHomologar
            // 
            this.sbHomologar.Location = new System.Drawing.Point(458, 362);
            this.sbHomologar.Name = "sbHomologar";
            this.sbHomologar.Size = new System.Drawing.Size(110, 30);
            this.sbHomologar.StyleController = this.layoutControl1;
            this.sbHomologar.TabIndex = 6;
            this.sbHomologar.Text = "Homologar";
            this.sbHomologar.Click += new System.EventHandler(this.SbHomologarClick);
            // 
            // sbCerrar
            // 
            this.sbCerrar.Location = new System.Drawing.Point(578, 362);
            this.sbCerrar.Name = "sbCerrar";
            this.sbCerrar.Size = new System.Drawing.Size(110, 30);
            this.sbCerrar.StyleController = this.layoutControl1;
            this.sbCerrar.TabIndex = 7;
            this.sbCerrar.Text = "Cerrar";
            this.sbCerrar.Click += new System.EventHandler(this.SbCerrarClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciLblPendientes,
            this.lciGcPercepciones,
            this.lciIcbTipoHomologado,
            this.lciIcbTipoSat,
            this.lciSbMigrar,
            this.lciSbHomologar,
            this.lciSbCerrar});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 404);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciLblPendientes
            // 
            this.lciLblPendientes.Control = this.lblPendientes;
            this.lciLblPendientes.Location = new System.Drawing.Point(12, 12);
            this.lciLblPendientes.Name = "lciLblPendientes";
            this.lciLblPendientes.Size = new System.Drawing.Size(676, 20);
            this.lciLblPendientes.TextSize = new System.Drawing.Size(0, 0);
            this.lciLblPendientes.TextVisible = false;
            // 
            // lciGcPercepciones
            // 
            this.lciGcPercepciones.Control = this.gcPercepciones;
            this.lciGcPercepciones.Location = new System.Drawing.Point(12, 40);
            this.lciGcPercepciones.Name = "lciGcPercepciones";
            this.lciGcPercepciones.Size = new System.Drawing.Size(676, 250);
            this.lciGcPercepciones.TextSize = new System.Drawing.Size(0, 0);
            this.lciGcPercepciones.TextVisible = false;
            // 
            // lciIcbTipoHomologado
            // 
            this.lciIcbTipoHomologado.Control = this.icbTipoHomologado;
            this.lciIcbTipoHomologado.Location = new System.Drawing.Point(15, 300);
            this.lciIcbTipoHomologado.Name = "lciIcbTipoHomologado";
            this.lciIcbTipoHomologado.Size = new System.Drawing.Size(320, 20);
            this.lciIcbTipoHomologado.Text = "Homologar como:";
            this.lciIcbTipoHomologado.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lciIcbTipoSat
            // 
            this.lciIcbTipoSat.Control = this.icbTipoSat;
            this.lciIcbTipoSat.Location = new System.Drawing.Point(15, 326);
            this.lciIcbTipoSat.Name = "lciIcbTipoSat";
            this.lciIcbTipoSat.Size = new System.Drawing.Size(673, 20);
            this.lciIcbTipoSat.Text = "Tipo del SAT:";
            this.lciIcbTipoSat.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lciSbMigrar
            // 
            this.lciSbMigrar.Control = this.sbMigrar;
            this.lciSbMigrar.Location = new System.Drawing.Point(298, 362);
            this.lciSbMigrar.Name = "lciSbMigrar";
            this.lciSbMigrar.Size = new System.Drawing.Size(150, 30);
            this.lciSbMigrar.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbMigrar.TextVisible = false;
            // 
            // lciSbHomologar
            // 
            this.lciSbHomologar.Control = this.sbHomologar;
            this.lciSbHomologar.Location = new System.Drawing.Point(458, 362);
            this.lciSbHomologar.Name = "lciSbHomologar";
            this.lciSbHomologar.Size = new System.Drawing.Size(110, 30);
            this.lciSbHomologar.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbHomologar.TextVisible = false;
            // 
            // lciSbCerrar
            // 
            this.lciSbCerrar.Control = this.sbCerrar;
            this.lciSbCerrar.Location = new System.Drawing.Point(578, 362);
            this.lciSbCerrar.Name = "lciSbCerrar";
            this.lciSbCerrar.Size = new System.Drawing.Size(110, 30);
            this.lciSbCerrar.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbCerrar.TextVisible = false;
            // 
            // workerMigracion
            // 
            this.workerMigracion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerMigracionDoWork);
            this.workerMigracion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerMigracionRunWorkerCompleted);
            // 
            // HomologacionPercepcionesOtrosPagosN12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 404);
            this.Controls.Add(this.layoutControl1);
            this.Name = "HomologacionPercepcionesOtrosPagosN12";
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Homologación de percepciones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomologacionFormClosing);
            this.Load += new System.EventHandler(this.HomologacionLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPercepciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPercepciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoHomologado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbTipoSat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLblPendientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGcPercepciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoHomologado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIcbTipoSat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbMigrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbHomologar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbCerrar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblPendientes;
        private DevExpress.XtraLayout.LayoutControlItem lciLblPendientes;
        private DevExpress.XtraGrid.GridControl gcPercepciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPercepciones;
        private DevExpress.XtraGrid.Columns.GridColumn colClave;
        private DevExpress.XtraGrid.Columns.GridColumn colConcepto;
        private DevExpress.XtraLayout.LayoutControlItem lciGcPercepciones;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbTipoHomologado;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbTipoHomologado;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbTipoSat;
        private DevExpress.XtraLayout.LayoutControlItem lciIcbTipoSat;
        private DevExpress.XtraEditors.SimpleButton sbMigrar;
        private DevExpress.XtraLayout.LayoutControlItem lciSbMigrar;
        private DevExpress.XtraEditors.SimpleButton sbHomologar;
        private DevExpress.XtraLayout.LayoutControlItem lciSbHomologar;
        private DevExpress.XtraEditors.SimpleButton sbCerrar;
        private DevExpress.XtraLayout.LayoutControlItem lciSbCerrar;
        private System.ComponentModel.BackgroundWorker workerMigracion;
    }
}
