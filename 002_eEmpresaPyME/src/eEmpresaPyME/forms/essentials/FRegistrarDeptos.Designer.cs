namespace eEmpresaPyME.forms.essentials {
    partial class FRegistrarDeptos {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lcGeneral = new DevExpress.XtraLayout.LayoutControl();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.gridDeptos = new DevExpress.XtraGrid.GridControl();
            this.gvDeptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeNombre = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gvcOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgCategoria = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.workerCategorias = new System.ComponentModel.BackgroundWorker();
            this.workerGuardar = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.lcGeneral)).BeginInit();
            this.lcGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lcGeneral
            // 
            this.lcGeneral.Controls.Add(this.sbCancelar);
            this.lcGeneral.Controls.Add(this.teCodigo);
            this.lcGeneral.Controls.Add(this.sbGuardar);
            this.lcGeneral.Controls.Add(this.teNombre);
            this.lcGeneral.Controls.Add(this.gridDeptos);
            this.lcGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGeneral.Location = new System.Drawing.Point(0, 0);
            this.lcGeneral.Name = "lcGeneral";
            this.lcGeneral.Root = this.layoutControlGroup1;
            this.lcGeneral.Size = new System.Drawing.Size(706, 462);
            this.lcGeneral.TabIndex = 0;
            this.lcGeneral.Text = "layoutControl1";
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.Location = new System.Drawing.Point(426, 52);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(126, 39);
            this.sbCancelar.StyleController = this.lcGeneral;
            this.sbCancelar.TabIndex = 7;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // teCodigo
            // 
            this.teCodigo.Location = new System.Drawing.Point(24, 63);
            this.teCodigo.Name = "teCodigo";
            this.teCodigo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teCodigo.Properties.Appearance.Options.UseFont = true;
            this.teCodigo.Properties.Mask.EditMask = "[A-Z0-9/.+-]{1,19}";
            this.teCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teCodigo.Properties.MaxLength = 19;
            this.teCodigo.Size = new System.Drawing.Size(134, 24);
            this.teCodigo.StyleController = this.lcGeneral;
            this.teCodigo.TabIndex = 7;
            this.teCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teCodigo_KeyDown);
            // 
            // sbGuardar
            // 
            this.sbGuardar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbGuardar.Appearance.Options.UseFont = true;
            this.sbGuardar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbGuardar.Location = new System.Drawing.Point(556, 52);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(126, 39);
            this.sbGuardar.StyleController = this.lcGeneral;
            this.sbGuardar.TabIndex = 6;
            this.sbGuardar.Text = "F1 Guardar";
            this.sbGuardar.Click += new System.EventHandler(this.SbGuardarClick);
            // 
            // teNombre
            // 
            this.teNombre.Location = new System.Drawing.Point(162, 63);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.MaxLength = 255;
            this.teNombre.Size = new System.Drawing.Size(260, 24);
            this.teNombre.StyleController = this.lcGeneral;
            this.teNombre.TabIndex = 5;
            this.teNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teNombre_KeyDown);
            // 
            // gridDeptos
            // 
            this.gridDeptos.Location = new System.Drawing.Point(12, 107);
            this.gridDeptos.MainView = this.gvDeptos;
            this.gridDeptos.Name = "gridDeptos";
            this.gridDeptos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeEliminar,
            this.ribeNombre});
            this.gridDeptos.ShowOnlyPredefinedDetails = true;
            this.gridDeptos.Size = new System.Drawing.Size(682, 343);
            this.gridDeptos.TabIndex = 4;
            this.gridDeptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeptos});
            this.gridDeptos.DoubleClick += new System.EventHandler(this.gridDeptos_DoubleClick);
            // 
            // gvDeptos
            // 
            this.gvDeptos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvCodigo,
            this.gvcNombre,
            this.gvcOpciones});
            this.gvDeptos.GridControl = this.gridDeptos;
            this.gvDeptos.Name = "gvDeptos";
            this.gvDeptos.OptionsView.ShowAutoFilterRow = true;
            this.gvDeptos.OptionsView.ShowGroupPanel = false;
            // 
            // gvCodigo
            // 
            this.gvCodigo.Caption = "Código";
            this.gvCodigo.FieldName = "Codigo";
            this.gvCodigo.Name = "gvCodigo";
            this.gvCodigo.OptionsColumn.AllowEdit = false;
            this.gvCodigo.Visible = true;
            this.gvCodigo.VisibleIndex = 0;
            this.gvCodigo.Width = 193;
            // 
            // gvcNombre
            // 
            this.gvcNombre.Caption = "Nombre";
            this.gvcNombre.ColumnEdit = this.ribeNombre;
            this.gvcNombre.FieldName = "Nombre";
            this.gvcNombre.Name = "gvcNombre";
            this.gvcNombre.OptionsColumn.AllowEdit = false;
            this.gvcNombre.Visible = true;
            this.gvcNombre.VisibleIndex = 1;
            this.gvcNombre.Width = 343;
            // 
            // ribeNombre
            // 
            this.ribeNombre.AutoHeight = false;
            this.ribeNombre.MaxLength = 255;
            this.ribeNombre.Name = "ribeNombre";
            this.ribeNombre.ValidateOnEnterKey = true;
            this.ribeNombre.EditValueChanged += new System.EventHandler(this.RibeNombreEditValueChanged);
            // 
            // gvcOpciones
            // 
            this.gvcOpciones.Caption = "Opciones";
            this.gvcOpciones.ColumnEdit = this.ribeEliminar;
            this.gvcOpciones.Name = "gvcOpciones";
            this.gvcOpciones.OptionsColumn.ReadOnly = true;
            this.gvcOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvcOpciones.Visible = true;
            this.gvcOpciones.VisibleIndex = 2;
            this.gvcOpciones.Width = 128;
            // 
            // ribeEliminar
            // 
            this.ribeEliminar.AutoHeight = false;
            this.ribeEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Editar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Eliminar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.ribeEliminar.Name = "ribeEliminar";
            this.ribeEliminar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeEliminarButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lcgCategoria});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(706, 462);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridDeptos;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(686, 347);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lcgCategoria
            // 
            this.lcgCategoria.CustomizationFormText = "Nueva Categoría/Departamento";
            this.lcgCategoria.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.lcgCategoria.Location = new System.Drawing.Point(0, 0);
            this.lcgCategoria.Name = "lcgCategoria";
            this.lcgCategoria.Size = new System.Drawing.Size(686, 95);
            this.lcgCategoria.Text = "Nueva Categoría/Departamento";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbGuardar;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(532, 10);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(130, 43);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem2.Control = this.teNombre;
            this.layoutControlItem2.CustomizationFormText = "Nombre:";
            this.layoutControlItem2.Location = new System.Drawing.Point(138, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(264, 53);
            this.layoutControlItem2.Text = "Nombre:";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem4.Control = this.teCodigo;
            this.layoutControlItem4.CustomizationFormText = "Código:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(138, 53);
            this.layoutControlItem4.Text = "Código:";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbCancelar;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(402, 10);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 43);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(402, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(260, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // workerCategorias
            // 
            this.workerCategorias.WorkerSupportsCancellation = true;
            this.workerCategorias.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerCategoriasDoWork);
            this.workerCategorias.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerCategoriasRunWorkerCompleted);
            // 
            // workerGuardar
            // 
            this.workerGuardar.WorkerSupportsCancellation = true;
            this.workerGuardar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerGuardar_DoWork);
            this.workerGuardar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerGuardar_RunWorkerCompleted);
            // 
            // FRegistrarDeptos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 462);
            this.Controls.Add(this.lcGeneral);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(722, 501);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(722, 501);
            this.Name = "FRegistrarDeptos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Departamentos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRegistrarDeptosFormClosing);
            this.Load += new System.EventHandler(this.FRegistrarDeptosLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRegistrarDeptosKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.lcGeneral)).EndInit();
            this.lcGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl lcGeneral;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.ComponentModel.BackgroundWorker workerCategorias;
        private DevExpress.XtraEditors.TextEdit teCodigo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.GridControl gridDeptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDeptos;
        private DevExpress.XtraGrid.Columns.GridColumn gvcNombre;
        private DevExpress.XtraGrid.Columns.GridColumn gvcOpciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeEliminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gvCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ribeNombre;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCategoria;
        private System.ComponentModel.BackgroundWorker workerGuardar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
