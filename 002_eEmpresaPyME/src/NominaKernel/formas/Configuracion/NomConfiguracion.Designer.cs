
namespace NominaKernel.formas.Configuracion
{
    partial class NomConfiguracion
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
            this.teDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.sbAgregarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.gcDepartamentos = new DevExpress.XtraGrid.GridControl();
            this.gvDepartamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbEliminarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.tePuesto = new DevExpress.XtraEditors.TextEdit();
            this.teCategoria = new DevExpress.XtraEditors.TextEdit();
            this.sbAgregarPuesto = new DevExpress.XtraEditors.SimpleButton();
            this.gcPuestos = new DevExpress.XtraGrid.GridControl();
            this.gvPuestos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbEliminarPuesto = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgDepartamentos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgPuestos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTeDepartamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbAgregarDepartamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGcDepartamentos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbEliminarDepartamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTePuesto = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTeCategoria = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbAgregarPuesto = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGcPuestos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSbEliminarPuesto = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerCatalogos = new System.ComponentModel.BackgroundWorker();
            this.epNomConfiguracion = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbAgregarDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGcDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbEliminarDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTePuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbAgregarPuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGcPuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbEliminarPuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epNomConfiguracion)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teDepartamento);
            this.layoutControl1.Controls.Add(this.sbAgregarDepartamento);
            this.layoutControl1.Controls.Add(this.gcDepartamentos);
            this.layoutControl1.Controls.Add(this.sbEliminarDepartamento);
            this.layoutControl1.Controls.Add(this.tePuesto);
            this.layoutControl1.Controls.Add(this.teCategoria);
            this.layoutControl1.Controls.Add(this.sbAgregarPuesto);
            this.layoutControl1.Controls.Add(this.gcPuestos);
            this.layoutControl1.Controls.Add(this.sbEliminarPuesto);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(946, 507);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teDepartamento
            // 
            this.teDepartamento.Location = new System.Drawing.Point(105, 35);
            this.teDepartamento.Name = "teDepartamento";
            this.teDepartamento.Size = new System.Drawing.Size(250, 20);
            this.teDepartamento.StyleController = this.layoutControl1;
            this.teDepartamento.TabIndex = 1;
            // 
            // sbAgregarDepartamento
            // 
            this.sbAgregarDepartamento.Location = new System.Drawing.Point(360, 32);
            this.sbAgregarDepartamento.Name = "sbAgregarDepartamento";
            this.sbAgregarDepartamento.Size = new System.Drawing.Size(90, 26);
            this.sbAgregarDepartamento.StyleController = this.layoutControl1;
            this.sbAgregarDepartamento.TabIndex = 2;
            this.sbAgregarDepartamento.Text = "Agregar";
            this.sbAgregarDepartamento.Click += new System.EventHandler(this.SbAgregarDepartamentoClick);
            // 
            // gcDepartamentos
            // 
            this.gcDepartamentos.Location = new System.Drawing.Point(15, 91);
            this.gcDepartamentos.MainView = this.gvDepartamentos;
            this.gcDepartamentos.Name = "gcDepartamentos";
            this.gcDepartamentos.Size = new System.Drawing.Size(435, 354);
            this.gcDepartamentos.TabIndex = 3;
            this.gcDepartamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDepartamentos});
            // 
            // gvDepartamentos
            // 
            this.gvDepartamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombre});
            this.gvDepartamentos.GridControl = this.gcDepartamentos;
            this.gvDepartamentos.Name = "gvDepartamentos";
            this.gvDepartamentos.OptionsBehavior.ReadOnly = true;
            this.gvDepartamentos.OptionsView.ShowGroupPanel = false;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Departamento";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            this.colNombre.Width = 300;
            // 
            // sbEliminarDepartamento
            // 
            this.sbEliminarDepartamento.Location = new System.Drawing.Point(340, 455);
            this.sbEliminarDepartamento.Name = "sbEliminarDepartamento";
            this.sbEliminarDepartamento.Size = new System.Drawing.Size(110, 30);
            this.sbEliminarDepartamento.StyleController = this.layoutControl1;
            this.sbEliminarDepartamento.TabIndex = 4;
            this.sbEliminarDepartamento.Text = "Eliminar";
            this.sbEliminarDepartamento.Click += new System.EventHandler(this.SbEliminarDepartamentoClick);
            // 
            // tePuesto
            // 
            this.tePuesto.Location = new System.Drawing.Point(575, 35);
            this.tePuesto.Name = "tePuesto";
            this.tePuesto.Size = new System.Drawing.Size(250, 20);
            this.tePuesto.StyleController = this.layoutControl1;
            this.tePuesto.TabIndex = 5;
            // 
            // teCategoria
            // 
            this.teCategoria.Location = new System.Drawing.Point(575, 61);
            this.teCategoria.Name = "teCategoria";
            this.teCategoria.Size = new System.Drawing.Size(250, 20);
            this.teCategoria.StyleController = this.layoutControl1;
            this.teCategoria.TabIndex = 6;
            // 
            // sbAgregarPuesto
            // 
            this.sbAgregarPuesto.Location = new System.Drawing.Point(830, 58);
            this.sbAgregarPuesto.Name = "sbAgregarPuesto";
            this.sbAgregarPuesto.Size = new System.Drawing.Size(90, 26);
            this.sbAgregarPuesto.StyleController = this.layoutControl1;
            this.sbAgregarPuesto.TabIndex = 7;
            this.sbAgregarPuesto.Text = "Agregar";
            this.sbAgregarPuesto.Click += new System.EventHandler(this.SbAgregarPuestoClick);
            // 
            // gcPuestos
            // 
            this.gcPuestos.Location = new System.Drawing.Point(485, 91);
            this.gcPuestos.MainView = this.gvPuestos;
            this.gcPuestos.Name = "gcPuestos";
            this.gcPuestos.Size = new System.Drawing.Size(435, 354);
            this.gcPuestos.TabIndex = 8;
            this.gcPuestos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPuestos});
            // 
            // gvPuestos
            // 
            this.gvPuestos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescripcion,
            this.colCategoria});
            this.gvPuestos.GridControl = this.gcPuestos;
            this.gvPuestos.Name = "gvPuestos";
            this.gvPuestos.OptionsBehavior.ReadOnly = true;
            this.gvPuestos.OptionsView.ShowGroupPanel = false;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Puesto";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 220;
            // 
            // colCategoria
            // 
            this.colCategoria.Caption = "Categoría";
            this.colCategoria.FieldName = "Categoria";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 1;
            this.colCategoria.Width = 180;
            // 
            // sbEliminarPuesto
            // 
            this.sbEliminarPuesto.Location = new System.Drawing.Point(810, 455);
            this.sbEliminarPuesto.Name = "sbEliminarPuesto";
            this.sbEliminarPuesto.Size = new System.Drawing.Size(110, 30);
            this.sbEliminarPuesto.StyleController = this.layoutControl1;
            this.sbEliminarPuesto.TabIndex = 9;
            this.sbEliminarPuesto.Text = "Eliminar";
            this.sbEliminarPuesto.Click += new System.EventHandler(this.SbEliminarPuestoClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgDepartamentos,
            this.lcgPuestos});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(946, 507);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgDepartamentos
            // 
            this.lcgDepartamentos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTeDepartamento,
            this.lciSbAgregarDepartamento,
            this.lciGcDepartamentos,
            this.lciSbEliminarDepartamento});
            this.lcgDepartamentos.Location = new System.Drawing.Point(0, 0);
            this.lcgDepartamentos.Name = "lcgDepartamentos";
            this.lcgDepartamentos.Size = new System.Drawing.Size(470, 500);
            this.lcgDepartamentos.Text = "DEPARTAMENTOS";
            // 
            // lcgPuestos
            // 
            this.lcgPuestos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTePuesto,
            this.lciTeCategoria,
            this.lciSbAgregarPuesto,
            this.lciGcPuestos,
            this.lciSbEliminarPuesto});
            this.lcgPuestos.Location = new System.Drawing.Point(470, 0);
            this.lcgPuestos.Name = "lcgPuestos";
            this.lcgPuestos.Size = new System.Drawing.Size(470, 500);
            this.lcgPuestos.Text = "PUESTOS";
            // 
            // lciTeDepartamento
            // 
            this.lciTeDepartamento.Control = this.teDepartamento;
            this.lciTeDepartamento.Location = new System.Drawing.Point(15, 35);
            this.lciTeDepartamento.Name = "lciTeDepartamento";
            this.lciTeDepartamento.Size = new System.Drawing.Size(340, 20);
            this.lciTeDepartamento.Text = "Departamento:";
            this.lciTeDepartamento.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciSbAgregarDepartamento
            // 
            this.lciSbAgregarDepartamento.Control = this.sbAgregarDepartamento;
            this.lciSbAgregarDepartamento.Location = new System.Drawing.Point(360, 32);
            this.lciSbAgregarDepartamento.Name = "lciSbAgregarDepartamento";
            this.lciSbAgregarDepartamento.Size = new System.Drawing.Size(90, 26);
            this.lciSbAgregarDepartamento.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbAgregarDepartamento.TextVisible = false;
            // 
            // lciGcDepartamentos
            // 
            this.lciGcDepartamentos.Control = this.gcDepartamentos;
            this.lciGcDepartamentos.Location = new System.Drawing.Point(15, 91);
            this.lciGcDepartamentos.Name = "lciGcDepartamentos";
            this.lciGcDepartamentos.Size = new System.Drawing.Size(435, 354);
            this.lciGcDepartamentos.TextSize = new System.Drawing.Size(0, 0);
            this.lciGcDepartamentos.TextVisible = false;
            // 
            // lciSbEliminarDepartamento
            // 
            this.lciSbEliminarDepartamento.Control = this.sbEliminarDepartamento;
            this.lciSbEliminarDepartamento.Location = new System.Drawing.Point(340, 455);
            this.lciSbEliminarDepartamento.Name = "lciSbEliminarDepartamento";
            this.lciSbEliminarDepartamento.Size = new System.Drawing.Size(110, 30);
            this.lciSbEliminarDepartamento.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbEliminarDepartamento.TextVisible = false;
            // 
            // lciTePuesto
            // 
            this.lciTePuesto.Control = this.tePuesto;
            this.lciTePuesto.Location = new System.Drawing.Point(485, 35);
            this.lciTePuesto.Name = "lciTePuesto";
            this.lciTePuesto.Size = new System.Drawing.Size(340, 20);
            this.lciTePuesto.Text = "Puesto:";
            this.lciTePuesto.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciTeCategoria
            // 
            this.lciTeCategoria.Control = this.teCategoria;
            this.lciTeCategoria.Location = new System.Drawing.Point(485, 61);
            this.lciTeCategoria.Name = "lciTeCategoria";
            this.lciTeCategoria.Size = new System.Drawing.Size(340, 20);
            this.lciTeCategoria.Text = "Categoría:";
            this.lciTeCategoria.TextSize = new System.Drawing.Size(85, 13);
            // 
            // lciSbAgregarPuesto
            // 
            this.lciSbAgregarPuesto.Control = this.sbAgregarPuesto;
            this.lciSbAgregarPuesto.Location = new System.Drawing.Point(830, 58);
            this.lciSbAgregarPuesto.Name = "lciSbAgregarPuesto";
            this.lciSbAgregarPuesto.Size = new System.Drawing.Size(90, 26);
            this.lciSbAgregarPuesto.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbAgregarPuesto.TextVisible = false;
            // 
            // lciGcPuestos
            // 
            this.lciGcPuestos.Control = this.gcPuestos;
            this.lciGcPuestos.Location = new System.Drawing.Point(485, 91);
            this.lciGcPuestos.Name = "lciGcPuestos";
            this.lciGcPuestos.Size = new System.Drawing.Size(435, 354);
            this.lciGcPuestos.TextSize = new System.Drawing.Size(0, 0);
            this.lciGcPuestos.TextVisible = false;
            // 
            // lciSbEliminarPuesto
            // 
            this.lciSbEliminarPuesto.Control = this.sbEliminarPuesto;
            this.lciSbEliminarPuesto.Location = new System.Drawing.Point(810, 455);
            this.lciSbEliminarPuesto.Name = "lciSbEliminarPuesto";
            this.lciSbEliminarPuesto.Size = new System.Drawing.Size(110, 30);
            this.lciSbEliminarPuesto.TextSize = new System.Drawing.Size(0, 0);
            this.lciSbEliminarPuesto.TextVisible = false;
            // 
            // workerCatalogos
            // 
            this.workerCatalogos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerCatalogosDoWork);
            this.workerCatalogos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerCatalogosRunWorkerCompleted);
            // 
            // epNomConfiguracion
            // 
            this.epNomConfiguracion.ContainerControl = this;
            // 
            // NomConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(946, 507);
            this.Controls.Add(this.layoutControl1);
            this.Name = "NomConfiguracion";
            this.Load += new System.EventHandler(this.NomConfiguracionLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbAgregarDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGcDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbEliminarDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTePuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTeCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbAgregarPuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGcPuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSbEliminarPuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epNomConfiguracion)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDepartamentos;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPuestos;
        private DevExpress.XtraEditors.TextEdit teDepartamento;
        private DevExpress.XtraLayout.LayoutControlItem lciTeDepartamento;
        private DevExpress.XtraEditors.SimpleButton sbAgregarDepartamento;
        private DevExpress.XtraLayout.LayoutControlItem lciSbAgregarDepartamento;
        private DevExpress.XtraGrid.GridControl gcDepartamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDepartamentos;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciGcDepartamentos;
        private DevExpress.XtraEditors.SimpleButton sbEliminarDepartamento;
        private DevExpress.XtraLayout.LayoutControlItem lciSbEliminarDepartamento;
        private DevExpress.XtraEditors.TextEdit tePuesto;
        private DevExpress.XtraLayout.LayoutControlItem lciTePuesto;
        private DevExpress.XtraEditors.TextEdit teCategoria;
        private DevExpress.XtraLayout.LayoutControlItem lciTeCategoria;
        private DevExpress.XtraEditors.SimpleButton sbAgregarPuesto;
        private DevExpress.XtraLayout.LayoutControlItem lciSbAgregarPuesto;
        private DevExpress.XtraGrid.GridControl gcPuestos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPuestos;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraLayout.LayoutControlItem lciGcPuestos;
        private DevExpress.XtraEditors.SimpleButton sbEliminarPuesto;
        private DevExpress.XtraLayout.LayoutControlItem lciSbEliminarPuesto;
        private System.ComponentModel.BackgroundWorker workerCatalogos;
        private System.Windows.Forms.ErrorProvider epNomConfiguracion;
    }
}
