namespace eEmpresaPyME.forms.bodega
{
    partial class FRepTraspasos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pbCargar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.sbImpriRep = new DevExpress.XtraEditors.SimpleButton();
            this.xtcGeneral = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.sbLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.teUsuarioReci = new DevExpress.XtraEditors.TextEdit();
            this.teUsuarioEnv = new DevExpress.XtraEditors.TextEdit();
            this.teUsuario = new DevExpress.XtraEditors.TextEdit();
            this.deA = new DevExpress.XtraEditors.DateEdit();
            this.deDe = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlTraspasos = new DevExpress.XtraGrid.GridControl();
            this.gridViewTraspasos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.hvcNoTrasp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcEnviado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riceEnv = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gvcCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riceCan = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gvcRecibido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riceRec = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnCosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerTraspasos = new System.ComponentModel.BackgroundWorker();
            this.workerGuardar = new System.ComponentModel.BackgroundWorker();
            this.barManagerPrincipal = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuTraspasos = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemEnviar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecibir = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).BeginInit();
            this.xtcGeneral.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teUsuarioReci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUsuarioEnv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deA.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDe.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTraspasos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTraspasos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceEnv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceCan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTraspasos)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSalir);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.pbCargar);
            this.layoutControl1.Controls.Add(this.sbImpriRep);
            this.layoutControl1.Controls.Add(this.xtcGeneral);
            this.layoutControl1.Controls.Add(this.gridControlTraspasos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.btnSalir.Location = new System.Drawing.Point(883, 617);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(96, 38);
            this.btnSalir.StyleController = this.layoutControl1;
            this.btnSalir.TabIndex = 13;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl1.Location = new System.Drawing.Point(685, 141);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(294, 18);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Env = Enviado | Rec = Recibido | Can = Cancelado";
            // 
            // pbCargar
            // 
            this.pbCargar.EditValue = "Conectando...";
            this.pbCargar.Location = new System.Drawing.Point(5, 617);
            this.pbCargar.Name = "pbCargar";
            this.pbCargar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCargar.Properties.ShowTitle = true;
            this.pbCargar.Size = new System.Drawing.Size(684, 21);
            this.pbCargar.StyleController = this.layoutControl1;
            this.pbCargar.TabIndex = 13;
            // 
            // sbImpriRep
            // 
            this.sbImpriRep.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbImpriRep.Appearance.Options.UseFont = true;
            this.sbImpriRep.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporte;
            this.sbImpriRep.Location = new System.Drawing.Point(703, 617);
            this.sbImpriRep.Name = "sbImpriRep";
            this.sbImpriRep.Size = new System.Drawing.Size(176, 39);
            this.sbImpriRep.StyleController = this.layoutControl1;
            this.sbImpriRep.TabIndex = 12;
            this.sbImpriRep.Text = "F12 Imprimir Reporte";
            this.sbImpriRep.Click += new System.EventHandler(this.SbImpriRepClick);
            // 
            // xtcGeneral
            // 
            this.xtcGeneral.AppearancePage.Header.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.xtcGeneral.AppearancePage.Header.Options.UseFont = true;
            this.xtcGeneral.Location = new System.Drawing.Point(5, 5);
            this.xtcGeneral.Name = "xtcGeneral";
            this.xtcGeneral.SelectedTabPage = this.xtraTabPage1;
            this.xtcGeneral.Size = new System.Drawing.Size(974, 132);
            this.xtcGeneral.TabIndex = 4;
            this.xtcGeneral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(968, 99);
            this.xtraTabPage1.Text = "Detalles de la búsqueda";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.sbLimpiar);
            this.layoutControl2.Controls.Add(this.sbBuscar);
            this.layoutControl2.Controls.Add(this.teUsuarioReci);
            this.layoutControl2.Controls.Add(this.teUsuarioEnv);
            this.layoutControl2.Controls.Add(this.teUsuario);
            this.layoutControl2.Controls.Add(this.deA);
            this.layoutControl2.Controls.Add(this.deDe);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(366, 405, 250, 350);
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(968, 99);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // sbLimpiar
            // 
            this.sbLimpiar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbLimpiar.Appearance.Options.UseFont = true;
            this.sbLimpiar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.sbLimpiar.Location = new System.Drawing.Point(837, 53);
            this.sbLimpiar.Name = "sbLimpiar";
            this.sbLimpiar.Size = new System.Drawing.Size(126, 39);
            this.sbLimpiar.StyleController = this.layoutControl2;
            this.sbLimpiar.TabIndex = 10;
            this.sbLimpiar.Text = "Limpiar";
            this.sbLimpiar.Click += new System.EventHandler(this.SbLimpiarClick);
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscar.Location = new System.Drawing.Point(707, 53);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(126, 39);
            this.sbBuscar.StyleController = this.layoutControl2;
            this.sbBuscar.TabIndex = 9;
            this.sbBuscar.Text = "F10 Buscar";
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            // 
            // teUsuarioReci
            // 
            this.teUsuarioReci.EditValue = "Clic aquí para seleccionar un usuario";
            this.teUsuarioReci.Location = new System.Drawing.Point(707, 25);
            this.teUsuarioReci.Name = "teUsuarioReci";
            this.teUsuarioReci.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teUsuarioReci.Properties.Appearance.Options.UseFont = true;
            this.teUsuarioReci.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teUsuarioReci.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teUsuarioReci.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.teUsuarioReci.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teUsuarioReci.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teUsuarioReci.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teUsuarioReci.Properties.ReadOnly = true;
            this.teUsuarioReci.Size = new System.Drawing.Size(256, 24);
            this.teUsuarioReci.StyleController = this.layoutControl2;
            this.teUsuarioReci.TabIndex = 8;
            this.teUsuarioReci.Click += new System.EventHandler(this.TeUsuarioReciClick);
            // 
            // teUsuarioEnv
            // 
            this.teUsuarioEnv.EditValue = "Clic aquí para seleccionar un usuario";
            this.teUsuarioEnv.Location = new System.Drawing.Point(340, 25);
            this.teUsuarioEnv.Name = "teUsuarioEnv";
            this.teUsuarioEnv.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teUsuarioEnv.Properties.Appearance.Options.UseFont = true;
            this.teUsuarioEnv.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teUsuarioEnv.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teUsuarioEnv.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.teUsuarioEnv.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teUsuarioEnv.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teUsuarioEnv.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teUsuarioEnv.Properties.ReadOnly = true;
            this.teUsuarioEnv.Size = new System.Drawing.Size(363, 24);
            this.teUsuarioEnv.StyleController = this.layoutControl2;
            this.teUsuarioEnv.TabIndex = 7;
            this.teUsuarioEnv.Click += new System.EventHandler(this.TeUsuarioEnvClick);
            // 
            // teUsuario
            // 
            this.teUsuario.EditValue = "Clic aquí para seleccionar un usuario";
            this.teUsuario.Location = new System.Drawing.Point(5, 25);
            this.teUsuario.Name = "teUsuario";
            this.teUsuario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teUsuario.Properties.Appearance.Options.UseFont = true;
            this.teUsuario.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teUsuario.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teUsuario.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.teUsuario.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teUsuario.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teUsuario.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teUsuario.Properties.ReadOnly = true;
            this.teUsuario.Size = new System.Drawing.Size(331, 24);
            this.teUsuario.StyleController = this.layoutControl2;
            this.teUsuario.TabIndex = 6;
            this.teUsuario.Click += new System.EventHandler(this.TeUsuarioClick);
            // 
            // deA
            // 
            this.deA.EditValue = new System.DateTime(2013, 8, 27, 14, 47, 34, 582);
            this.deA.Location = new System.Drawing.Point(358, 57);
            this.deA.Name = "deA";
            this.deA.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.deA.Properties.Appearance.Options.UseFont = true;
            this.deA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deA.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deA.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.deA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deA.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.deA.Size = new System.Drawing.Size(345, 24);
            this.deA.StyleController = this.layoutControl2;
            this.deA.TabIndex = 5;
            // 
            // deDe
            // 
            this.deDe.EditValue = new System.DateTime(2013, 2, 1, 0, 0, 0, 0);
            this.deDe.Location = new System.Drawing.Point(30, 57);
            this.deDe.Name = "deDe";
            this.deDe.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.deDe.Properties.Appearance.Options.UseFont = true;
            this.deDe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDe.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDe.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.deDe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDe.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.deDe.Size = new System.Drawing.Size(306, 24);
            this.deDe.StyleController = this.layoutControl2;
            this.deDe.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(968, 99);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbBuscar;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(702, 48);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(130, 45);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbLimpiar;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(832, 48);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(130, 45);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.teUsuario;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.CustomizationFormText = "Usuario:";
            this.layoutControlItem4.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(109, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(335, 48);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Usuario:";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(49, 18);
            this.layoutControlItem4.TextToControlDistance = 2;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.teUsuarioEnv;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5.CustomizationFormText = "Usuario envio:";
            this.layoutControlItem5.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5.Location = new System.Drawing.Point(335, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(109, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(367, 48);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Usuario envio:";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(85, 18);
            this.layoutControlItem5.TextToControlDistance = 2;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.teUsuarioReci;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem6.CustomizationFormText = "Usuario recibio:";
            this.layoutControlItem6.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem6.Location = new System.Drawing.Point(702, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(260, 48);
            this.layoutControlItem6.Text = "Usuario recibio:";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(93, 18);
            this.layoutControlItem6.TextToControlDistance = 2;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.deDe;
            this.layoutControlItem2.CustomizationFormText = "De:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(169, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(335, 45);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "De:";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(20, 18);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.deA;
            this.layoutControlItem3.CustomizationFormText = "A:";
            this.layoutControlItem3.Location = new System.Drawing.Point(335, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(367, 45);
            this.layoutControlItem3.Text = "A:";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(13, 18);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // gridControlTraspasos
            // 
            this.gridControlTraspasos.Location = new System.Drawing.Point(5, 163);
            this.gridControlTraspasos.MainView = this.gridViewTraspasos;
            this.gridControlTraspasos.Name = "gridControlTraspasos";
            this.gridControlTraspasos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riceEnv,
            this.riceRec,
            this.ribeOpciones,
            this.riceCan});
            this.gridControlTraspasos.ShowOnlyPredefinedDetails = true;
            this.gridControlTraspasos.Size = new System.Drawing.Size(974, 450);
            this.gridControlTraspasos.TabIndex = 11;
            this.gridControlTraspasos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTraspasos});
            // 
            // gridViewTraspasos
            // 
            this.gridViewTraspasos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.hvcNoTrasp,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gvcEnviado,
            this.gvcCancelado,
            this.gvcRecibido,
            this.gridColumnOpciones,
            this.gridColumnCosto});
            this.gridViewTraspasos.GridControl = this.gridControlTraspasos;
            this.gridViewTraspasos.Name = "gridViewTraspasos";
            this.gridViewTraspasos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTraspasos.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewTraspasos.OptionsView.ShowFooter = true;
            this.gridViewTraspasos.OptionsView.ShowGroupPanel = false;
            this.gridViewTraspasos.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GvTraspasosRowCellClick);
            // 
            // hvcNoTrasp
            // 
            this.hvcNoTrasp.AppearanceCell.Options.UseTextOptions = true;
            this.hvcNoTrasp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.hvcNoTrasp.AppearanceHeader.Options.UseTextOptions = true;
            this.hvcNoTrasp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.hvcNoTrasp.Caption = "#";
            this.hvcNoTrasp.FieldName = "Traspaso.IdTraspaso";
            this.hvcNoTrasp.Name = "hvcNoTrasp";
            this.hvcNoTrasp.OptionsColumn.AllowEdit = false;
            this.hvcNoTrasp.Visible = true;
            this.hvcNoTrasp.VisibleIndex = 0;
            this.hvcNoTrasp.Width = 57;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.Caption = "De la sucursal";
            this.gridColumn3.FieldName = "SucDeNombre";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 138;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.Caption = "A la sucursal";
            this.gridColumn4.FieldName = "SucANombre";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 128;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.Caption = "Fecha";
            this.gridColumn5.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.FieldName = "Traspaso.Fecha";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 102;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.Caption = "Usuario Autorizó";
            this.gridColumn6.FieldName = "Traspaso.Usuario";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 240;
            // 
            // gvcEnviado
            // 
            this.gvcEnviado.AppearanceCell.Options.UseTextOptions = true;
            this.gvcEnviado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcEnviado.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcEnviado.AppearanceHeader.Options.UseFont = true;
            this.gvcEnviado.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcEnviado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcEnviado.Caption = "Env";
            this.gvcEnviado.FieldName = "Traspaso.EnviadoString";
            this.gvcEnviado.Name = "gvcEnviado";
            this.gvcEnviado.OptionsColumn.AllowEdit = false;
            this.gvcEnviado.Visible = true;
            this.gvcEnviado.VisibleIndex = 5;
            this.gvcEnviado.Width = 29;
            // 
            // riceEnv
            // 
            this.riceEnv.AutoHeight = false;
            this.riceEnv.Caption = "Check";
            this.riceEnv.Name = "riceEnv";
            // 
            // gvcCancelado
            // 
            this.gvcCancelado.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCancelado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcCancelado.Caption = "Can";
            this.gvcCancelado.FieldName = "Traspaso.IsCanceladoString";
            this.gvcCancelado.Name = "gvcCancelado";
            this.gvcCancelado.OptionsColumn.AllowEdit = false;
            this.gvcCancelado.Visible = true;
            this.gvcCancelado.VisibleIndex = 7;
            this.gvcCancelado.Width = 33;
            // 
            // riceCan
            // 
            this.riceCan.AutoHeight = false;
            this.riceCan.Caption = "Check";
            this.riceCan.Name = "riceCan";
            // 
            // gvcRecibido
            // 
            this.gvcRecibido.AppearanceCell.Options.UseTextOptions = true;
            this.gvcRecibido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcRecibido.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcRecibido.AppearanceHeader.Options.UseFont = true;
            this.gvcRecibido.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcRecibido.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcRecibido.Caption = "Rec";
            this.gvcRecibido.FieldName = "Traspaso.RecibidoString";
            this.gvcRecibido.Name = "gvcRecibido";
            this.gvcRecibido.OptionsColumn.AllowEdit = false;
            this.gvcRecibido.Visible = true;
            this.gvcRecibido.VisibleIndex = 6;
            this.gvcRecibido.Width = 33;
            // 
            // riceRec
            // 
            this.riceRec.AutoHeight = false;
            this.riceRec.Caption = "Check";
            this.riceRec.Name = "riceRec";
            // 
            // gridColumnOpciones
            // 
            this.gridColumnOpciones.Caption = "OPC";
            this.gridColumnOpciones.ColumnEdit = this.ribeOpciones;
            this.gridColumnOpciones.MaxWidth = 40;
            this.gridColumnOpciones.MinWidth = 40;
            this.gridColumnOpciones.Name = "gridColumnOpciones";
            this.gridColumnOpciones.OptionsColumn.ReadOnly = true;
            this.gridColumnOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnOpciones.Visible = true;
            this.gridColumnOpciones.VisibleIndex = 9;
            this.gridColumnOpciones.Width = 40;
            // 
            // ribeOpciones
            // 
            this.ribeOpciones.AutoHeight = false;
            this.ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.settings, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "OPCIONES", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_detalle, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "Detalles", null, null, true)});
            this.ribeOpciones.Name = "ribeOpciones";
            this.ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeOpcionesButtonClick);
            // 
            // gridColumnCosto
            // 
            this.gridColumnCosto.Caption = "Costo";
            this.gridColumnCosto.DisplayFormat.FormatString = "c2";
            this.gridColumnCosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCosto.FieldName = "Traspaso.GetCostoTotalIva";
            this.gridColumnCosto.Name = "gridColumnCosto";
            this.gridColumnCosto.OptionsColumn.AllowEdit = false;
            this.gridColumnCosto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Traspaso.GetCostoTotalIva", "{0:c2}")});
            this.gridColumnCosto.Visible = true;
            this.gridColumnCosto.VisibleIndex = 8;
            this.gridColumnCosto.Width = 146;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem2,
            this.layoutControlItem11,
            this.emptySpaceItem1,
            this.layoutControlItem13,
            this.lciCarga});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtcGeneral;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(125, 1);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(978, 136);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gridControlTraspasos;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 158);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(978, 454);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.sbImpriRep;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(698, 612);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(180, 43);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(688, 612);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 43);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.labelControl1;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(680, 136);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(298, 22);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 136);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(680, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnSalir;
            this.layoutControlItem13.Location = new System.Drawing.Point(878, 612);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(100, 42);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(100, 42);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(100, 43);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.pbCargar;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 612);
            this.lciCarga.MaxSize = new System.Drawing.Size(863, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(1, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(688, 43);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextVisible = false;
            // 
            // workerTraspasos
            // 
            this.workerTraspasos.WorkerSupportsCancellation = true;
            this.workerTraspasos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerTraspasosDoWork);
            this.workerTraspasos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerTraspasosRunWorkerCompleted);
            // 
            // workerGuardar
            // 
            this.workerGuardar.WorkerSupportsCancellation = true;
            this.workerGuardar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerGuardarDoWork);
            this.workerGuardar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerGuardarRunWorkerCompleted);
            // 
            // barManagerPrincipal
            // 
            this.barManagerPrincipal.DockControls.Add(this.barDockControlTop);
            this.barManagerPrincipal.DockControls.Add(this.barDockControlBottom);
            this.barManagerPrincipal.DockControls.Add(this.barDockControlLeft);
            this.barManagerPrincipal.DockControls.Add(this.barDockControlRight);
            this.barManagerPrincipal.Form = this;
            this.barManagerPrincipal.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemCancelar,
            this.barButtonItemImprimir,
            this.barButtonItemEnviar,
            this.barButtonItemRecibir});
            this.barManagerPrincipal.MaxItemId = 9;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 661);
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 661);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 661);
            // 
            // barButtonItemCancelar
            // 
            this.barButtonItemCancelar.Caption = "CANCELAR";
            this.barButtonItemCancelar.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.barButtonItemCancelar.Id = 2;
            this.barButtonItemCancelar.Name = "barButtonItemCancelar";
            this.barButtonItemCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelar_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "IMPRIMIR";
            this.barButtonItemImprimir.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_mostrar_expandir;
            this.barButtonItemImprimir.Id = 3;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // popupMenuTraspasos
            // 
            this.popupMenuTraspasos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEnviar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRecibir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelar)});
            this.popupMenuTraspasos.Manager = this.barManagerPrincipal;
            this.popupMenuTraspasos.Name = "popupMenuTraspasos";
            // 
            // barButtonItemEnviar
            // 
            this.barButtonItemEnviar.Caption = "ENVIAR";
            this.barButtonItemEnviar.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_enviar;
            this.barButtonItemEnviar.Id = 7;
            this.barButtonItemEnviar.Name = "barButtonItemEnviar";
            toolTipTitleItem1.Text = "ENVIAR:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Marca como enviado el traspaso de mercancia, lo cual dismune el inventario del origen.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemEnviar.SuperTip = superToolTip1;
            this.barButtonItemEnviar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEnviar_ItemClick);
            // 
            // barButtonItemRecibir
            // 
            this.barButtonItemRecibir.Caption = "RECIBIR";
            this.barButtonItemRecibir.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.respaldarInformacion;
            this.barButtonItemRecibir.Id = 8;
            this.barButtonItemRecibir.Name = "barButtonItemRecibir";
            toolTipTitleItem2.Text = "RECIBIR:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Marca como recibido el traspaso de mercancia, lo cual realiza el ingreso de inventario en la sucursal destino.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemRecibir.SuperTip = superToolTip2;
            this.barButtonItemRecibir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecibir_ItemClick);
            // 
            // FRepTraspasos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Name = "FRepTraspasos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de traspasos/transferencias de productos.";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FRepTraspasosLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRepTraspasosKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).EndInit();
            this.xtcGeneral.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teUsuarioReci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUsuarioEnv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deA.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDe.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTraspasos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTraspasos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceEnv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceCan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTraspasos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabControl xtcGeneral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit teUsuarioReci;
        private DevExpress.XtraEditors.TextEdit teUsuarioEnv;
        private DevExpress.XtraEditors.TextEdit teUsuario;
        private DevExpress.XtraEditors.DateEdit deA;
        private DevExpress.XtraEditors.DateEdit deDe;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton sbLimpiar;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.GridControl gridControlTraspasos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTraspasos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gvcEnviado;
        private DevExpress.XtraGrid.Columns.GridColumn gvcRecibido;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton sbImpriRep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCargar;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private System.ComponentModel.BackgroundWorker workerTraspasos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceEnv;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCancelado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceCan;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceRec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
        private DevExpress.XtraGrid.Columns.GridColumn hvcNoTrasp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.BackgroundWorker workerGuardar;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCosto;
        private DevExpress.XtraBars.BarManager barManagerPrincipal;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancelar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEnviar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecibir;
        private DevExpress.XtraBars.PopupMenu popupMenuTraspasos;
    }
}
