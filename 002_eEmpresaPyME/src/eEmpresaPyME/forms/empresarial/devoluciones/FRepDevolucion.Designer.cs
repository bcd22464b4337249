namespace eEmpresaPyME.forms.empresarial.devoluciones {
    partial class FRepDevolucion {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.sbNuevaDev = new DevExpress.XtraEditors.SimpleButton();
            this.xtcGeneral = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDevoluciones = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.sbLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.teUsuario = new DevExpress.XtraEditors.TextEdit();
            this.cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateHasta = new DevExpress.XtraEditors.DateEdit();
            this.dateDesde = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridDevoluciones = new DevExpress.XtraGrid.GridControl();
            this.gvDevoluciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcIdDevolucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcFechaDev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gvcRemision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsCanceladaString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsCancelada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDevolucionNueva = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerInicial = new System.ComponentModel.BackgroundWorker();
            this.workerDevoluciones = new System.ComponentModel.BackgroundWorker();
            this.popupMenuDevolucion = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemDetallesDevolucion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimirDevolucion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancelarDevolucion = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerGeneral = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).BeginInit();
            this.xtcGeneral.SuspendLayout();
            this.xtpDevoluciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDevolucionNueva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDevolucion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSalir);
            this.layoutControl1.Controls.Add(this.sbNuevaDev);
            this.layoutControl1.Controls.Add(this.xtcGeneral);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.gridDevoluciones);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.plus;
            this.btnSalir.Location = new System.Drawing.Point(693, 585);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(96, 39);
            this.btnSalir.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "DEVOLUCIÓN:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Devuelve productos al inventario.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "SI DESEA DEVOLVER PRODUCTO DE UNA VENTA, DIRIJASE AL REPORTE DE VENTA Y PRUEBE EL" +
    " NUEVO MODULO DE DEVOLUCIONES.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.btnSalir.SuperTip = superToolTip1;
            this.btnSalir.TabIndex = 10;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // sbNuevaDev
            // 
            this.sbNuevaDev.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbNuevaDev.Appearance.Options.UseFont = true;
            this.sbNuevaDev.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.plus;
            this.sbNuevaDev.Location = new System.Drawing.Point(793, 585);
            this.sbNuevaDev.Name = "sbNuevaDev";
            this.sbNuevaDev.Size = new System.Drawing.Size(186, 39);
            this.sbNuevaDev.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "DEVOLUCIÓN:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Devuelve productos al inventario.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "SI DESEA DEVOLVER PRODUCTO DE UNA VENTA, DIRIJASE AL REPORTE DE VENTA Y PRUEBE EL" +
    " NUEVO MODULO DE DEVOLUCIONES.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.sbNuevaDev.SuperTip = superToolTip2;
            this.sbNuevaDev.TabIndex = 9;
            this.sbNuevaDev.Text = "F1 NUEVA DEVOLUCIÓN";
            this.sbNuevaDev.Click += new System.EventHandler(this.SbNuevaDevClick);
            // 
            // xtcGeneral
            // 
            this.xtcGeneral.Location = new System.Drawing.Point(5, 5);
            this.xtcGeneral.Name = "xtcGeneral";
            this.xtcGeneral.SelectedTabPage = this.xtpDevoluciones;
            this.xtcGeneral.Size = new System.Drawing.Size(974, 111);
            this.xtcGeneral.TabIndex = 6;
            this.xtcGeneral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDevoluciones});
            // 
            // xtpDevoluciones
            // 
            this.xtpDevoluciones.Controls.Add(this.layoutControl2);
            this.xtpDevoluciones.Name = "xtpDevoluciones";
            this.xtpDevoluciones.Size = new System.Drawing.Size(968, 83);
            this.xtpDevoluciones.Text = "Filtros";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.sbLimpiar);
            this.layoutControl2.Controls.Add(this.sbBuscar);
            this.layoutControl2.Controls.Add(this.teUsuario);
            this.layoutControl2.Controls.Add(this.cbeSucursal);
            this.layoutControl2.Controls.Add(this.dateHasta);
            this.layoutControl2.Controls.Add(this.dateDesde);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(968, 83);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // sbLimpiar
            // 
            this.sbLimpiar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbLimpiar.Appearance.Options.UseFont = true;
            this.sbLimpiar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.sbLimpiar.Location = new System.Drawing.Point(794, 5);
            this.sbLimpiar.Name = "sbLimpiar";
            this.sbLimpiar.Size = new System.Drawing.Size(39, 39);
            this.sbLimpiar.StyleController = this.layoutControl2;
            toolTipTitleItem5.Text = "Limpiar";
            superToolTip3.Items.Add(toolTipTitleItem5);
            this.sbLimpiar.SuperTip = superToolTip3;
            this.sbLimpiar.TabIndex = 10;
            this.sbLimpiar.Click += new System.EventHandler(this.sbLimpiar_Click);
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscar.Location = new System.Drawing.Point(837, 5);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(126, 39);
            this.sbBuscar.StyleController = this.layoutControl2;
            this.sbBuscar.TabIndex = 8;
            this.sbBuscar.Text = "F10 Buscar";
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            // 
            // teUsuario
            // 
            this.teUsuario.EditValue = "Clic aquí para seleccionar usuario";
            this.teUsuario.Location = new System.Drawing.Point(471, 33);
            this.teUsuario.Name = "teUsuario";
            this.teUsuario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teUsuario.Properties.Appearance.Options.UseFont = true;
            this.teUsuario.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teUsuario.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teUsuario.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.teUsuario.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teUsuario.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teUsuario.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teUsuario.Properties.ReadOnly = true;
            this.teUsuario.Size = new System.Drawing.Size(319, 24);
            this.teUsuario.StyleController = this.layoutControl2;
            this.teUsuario.TabIndex = 7;
            this.teUsuario.Click += new System.EventHandler(this.TeUsuarioClick);
            // 
            // cbeSucursal
            // 
            this.cbeSucursal.Location = new System.Drawing.Point(61, 33);
            this.cbeSucursal.Name = "cbeSucursal";
            this.cbeSucursal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.cbeSucursal.Properties.Appearance.Options.UseFont = true;
            this.cbeSucursal.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.cbeSucursal.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSucursal.Size = new System.Drawing.Size(350, 24);
            this.cbeSucursal.StyleController = this.layoutControl2;
            this.cbeSucursal.TabIndex = 6;
            // 
            // dateHasta
            // 
            this.dateHasta.EditValue = new System.DateTime(2013, 8, 9, 12, 6, 34, 0);
            this.dateHasta.Location = new System.Drawing.Point(471, 5);
            this.dateHasta.Name = "dateHasta";
            this.dateHasta.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.dateHasta.Properties.Appearance.Options.UseFont = true;
            this.dateHasta.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.dateHasta.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateHasta.Properties.DisplayFormat.FormatString = "D";
            this.dateHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateHasta.Properties.EditFormat.FormatString = "D";
            this.dateHasta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateHasta.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateHasta.Size = new System.Drawing.Size(319, 24);
            this.dateHasta.StyleController = this.layoutControl2;
            this.dateHasta.TabIndex = 5;
            // 
            // dateDesde
            // 
            this.dateDesde.EditValue = new System.DateTime(2013, 8, 9, 12, 6, 28, 0);
            this.dateDesde.Location = new System.Drawing.Point(61, 5);
            this.dateDesde.Name = "dateDesde";
            this.dateDesde.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.dateDesde.Properties.Appearance.Options.UseFont = true;
            this.dateDesde.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.dateDesde.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDesde.Properties.DisplayFormat.FormatString = "D";
            this.dateDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateDesde.Properties.EditFormat.FormatString = "D";
            this.dateDesde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateDesde.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateDesde.Size = new System.Drawing.Size(350, 24);
            this.dateDesde.StyleController = this.layoutControl2;
            this.dateDesde.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(968, 83);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dateDesde;
            this.layoutControlItem3.CustomizationFormText = "De:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(410, 28);
            this.layoutControlItem3.Text = "Desde:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(53, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dateHasta;
            this.layoutControlItem4.CustomizationFormText = "A:";
            this.layoutControlItem4.Location = new System.Drawing.Point(410, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(379, 28);
            this.layoutControlItem4.Text = "Hasta:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(53, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbeSucursal;
            this.layoutControlItem5.CustomizationFormText = "Sucursal:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(410, 49);
            this.layoutControlItem5.Text = "Sucursal:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(53, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.teUsuario;
            this.layoutControlItem6.CustomizationFormText = "Usuario:";
            this.layoutControlItem6.Location = new System.Drawing.Point(410, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(379, 49);
            this.layoutControlItem6.Text = "Usuario:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(53, 18);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbBuscar;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(832, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(130, 77);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbLimpiar;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(789, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(43, 43);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(43, 43);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(43, 77);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Conectando ...";
            this.pbCarga.Location = new System.Drawing.Point(5, 628);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(974, 21);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 5;
            // 
            // gridDevoluciones
            // 
            this.gridDevoluciones.Location = new System.Drawing.Point(5, 120);
            this.gridDevoluciones.MainView = this.gvDevoluciones;
            this.gridDevoluciones.Name = "gridDevoluciones";
            this.gridDevoluciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeOpciones});
            this.gridDevoluciones.ShowOnlyPredefinedDetails = true;
            this.gridDevoluciones.Size = new System.Drawing.Size(974, 461);
            this.gridDevoluciones.TabIndex = 4;
            this.gridDevoluciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDevoluciones});
            // 
            // gvDevoluciones
            // 
            this.gvDevoluciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcIdDevolucion,
            this.gvcFechaDev,
            this.gvcUsuario,
            this.gvcSucursal,
            this.gvcTotal,
            this.gvcOpciones,
            this.gvcRemision,
            this.gridColumnIsCanceladaString,
            this.gridColumnIsCancelada});
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Name = "FormatIsCancelada";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "[IsCancelada] = True";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            this.gvDevoluciones.FormatRules.Add(gridFormatRule3);
            this.gvDevoluciones.GridControl = this.gridDevoluciones;
            this.gvDevoluciones.GroupCount = 1;
            this.gvDevoluciones.Name = "gvDevoluciones";
            this.gvDevoluciones.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvDevoluciones.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvDevoluciones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDevoluciones.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvDevoluciones.OptionsView.ShowAutoFilterRow = true;
            this.gvDevoluciones.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gvcSucursal, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gvcIdDevolucion
            // 
            this.gvcIdDevolucion.Caption = "No. Devolución";
            this.gvcIdDevolucion.FieldName = "IdDevolucion";
            this.gvcIdDevolucion.Name = "gvcIdDevolucion";
            this.gvcIdDevolucion.OptionsColumn.AllowEdit = false;
            this.gvcIdDevolucion.Visible = true;
            this.gvcIdDevolucion.VisibleIndex = 0;
            this.gvcIdDevolucion.Width = 121;
            // 
            // gvcFechaDev
            // 
            this.gvcFechaDev.Caption = "Fecha";
            this.gvcFechaDev.DisplayFormat.FormatString = "dd/MMM/yyyy HH:mm";
            this.gvcFechaDev.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcFechaDev.FieldName = "FechaDevolucion";
            this.gvcFechaDev.Name = "gvcFechaDev";
            this.gvcFechaDev.OptionsColumn.AllowEdit = false;
            this.gvcFechaDev.Visible = true;
            this.gvcFechaDev.VisibleIndex = 1;
            this.gvcFechaDev.Width = 146;
            // 
            // gvcUsuario
            // 
            this.gvcUsuario.Caption = "Usuario";
            this.gvcUsuario.FieldName = "Usuario";
            this.gvcUsuario.Name = "gvcUsuario";
            this.gvcUsuario.OptionsColumn.AllowEdit = false;
            this.gvcUsuario.Visible = true;
            this.gvcUsuario.VisibleIndex = 2;
            this.gvcUsuario.Width = 324;
            // 
            // gvcSucursal
            // 
            this.gvcSucursal.Caption = "Sucursal";
            this.gvcSucursal.FieldName = "Sucursal";
            this.gvcSucursal.Name = "gvcSucursal";
            this.gvcSucursal.OptionsColumn.AllowEdit = false;
            this.gvcSucursal.Width = 82;
            // 
            // gvcTotal
            // 
            this.gvcTotal.AppearanceCell.Options.UseTextOptions = true;
            this.gvcTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcTotal.Caption = "Total";
            this.gvcTotal.DisplayFormat.FormatString = "c2";
            this.gvcTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcTotal.FieldName = "Total";
            this.gvcTotal.Name = "gvcTotal";
            this.gvcTotal.OptionsColumn.AllowEdit = false;
            this.gvcTotal.Visible = true;
            this.gvcTotal.VisibleIndex = 4;
            this.gvcTotal.Width = 162;
            // 
            // gvcOpciones
            // 
            this.gvcOpciones.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcOpciones.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcOpciones.Caption = "OPC";
            this.gvcOpciones.ColumnEdit = this.ribeOpciones;
            this.gvcOpciones.MaxWidth = 45;
            this.gvcOpciones.MinWidth = 45;
            this.gvcOpciones.Name = "gvcOpciones";
            this.gvcOpciones.OptionsColumn.ReadOnly = true;
            this.gvcOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvcOpciones.Visible = true;
            this.gvcOpciones.VisibleIndex = 6;
            this.gvcOpciones.Width = 45;
            // 
            // ribeOpciones
            // 
            this.ribeOpciones.AutoHeight = false;
            this.ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.settings, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "OPCIONES", null, null, true)});
            this.ribeOpciones.Name = "ribeOpciones";
            this.ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeOpcionesButtonClick);
            // 
            // gvcRemision
            // 
            this.gvcRemision.Caption = "Remision/Venta";
            this.gvcRemision.FieldName = "IdRemisionRelacionada";
            this.gvcRemision.Name = "gvcRemision";
            this.gvcRemision.OptionsColumn.AllowEdit = false;
            this.gvcRemision.Visible = true;
            this.gvcRemision.VisibleIndex = 3;
            this.gvcRemision.Width = 113;
            // 
            // gridColumnIsCanceladaString
            // 
            this.gridColumnIsCanceladaString.Caption = "CNL";
            this.gridColumnIsCanceladaString.FieldName = "IsCanceladaString";
            this.gridColumnIsCanceladaString.MaxWidth = 35;
            this.gridColumnIsCanceladaString.MinWidth = 35;
            this.gridColumnIsCanceladaString.Name = "gridColumnIsCanceladaString";
            this.gridColumnIsCanceladaString.OptionsColumn.AllowEdit = false;
            this.gridColumnIsCanceladaString.Visible = true;
            this.gridColumnIsCanceladaString.VisibleIndex = 5;
            this.gridColumnIsCanceladaString.Width = 35;
            // 
            // gridColumnIsCancelada
            // 
            this.gridColumnIsCancelada.Caption = "IsCancelada";
            this.gridColumnIsCancelada.FieldName = "IsCancelada";
            this.gridColumnIsCancelada.Name = "gridColumnIsCancelada";
            this.gridColumnIsCancelada.OptionsColumn.AllowEdit = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciCarga,
            this.layoutControlItem2,
            this.lciDevolucionNueva,
            this.emptySpaceItem1,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 10);
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridDevoluciones;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(978, 465);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.pbCarga;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 623);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(978, 25);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextVisible = false;
            this.lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xtcGeneral;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(978, 115);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciDevolucionNueva
            // 
            this.lciDevolucionNueva.Control = this.sbNuevaDev;
            this.lciDevolucionNueva.CustomizationFormText = "layoutControlItem9";
            this.lciDevolucionNueva.Location = new System.Drawing.Point(788, 580);
            this.lciDevolucionNueva.MaxSize = new System.Drawing.Size(190, 43);
            this.lciDevolucionNueva.MinSize = new System.Drawing.Size(190, 43);
            this.lciDevolucionNueva.Name = "lciDevolucionNueva";
            this.lciDevolucionNueva.Size = new System.Drawing.Size(190, 43);
            this.lciDevolucionNueva.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDevolucionNueva.TextSize = new System.Drawing.Size(0, 0);
            this.lciDevolucionNueva.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 580);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(688, 43);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnSalir;
            this.layoutControlItem9.Location = new System.Drawing.Point(688, 580);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(100, 43);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(100, 43);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(100, 43);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // workerInicial
            // 
            this.workerInicial.WorkerSupportsCancellation = true;
            this.workerInicial.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerInicialDoWork);
            this.workerInicial.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerInicialRunWorkerCompleted);
            // 
            // workerDevoluciones
            // 
            this.workerDevoluciones.WorkerSupportsCancellation = true;
            this.workerDevoluciones.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerDevolucionesDoWork);
            this.workerDevoluciones.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerDevolucionesRunWorkerCompleted);
            // 
            // popupMenuDevolucion
            // 
            this.popupMenuDevolucion.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetallesDevolucion),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirDevolucion),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelarDevolucion)});
            this.popupMenuDevolucion.Manager = this.barManagerGeneral;
            this.popupMenuDevolucion.Name = "popupMenuDevolucion";
            // 
            // barButtonItemDetallesDevolucion
            // 
            this.barButtonItemDetallesDevolucion.Caption = "DETALLES";
            this.barButtonItemDetallesDevolucion.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_detalle;
            this.barButtonItemDetallesDevolucion.Id = 0;
            this.barButtonItemDetallesDevolucion.Name = "barButtonItemDetallesDevolucion";
            this.barButtonItemDetallesDevolucion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetallesDevolucion_ItemClick);
            // 
            // barButtonItemImprimirDevolucion
            // 
            this.barButtonItemImprimirDevolucion.Caption = "IMPRIMIR TICKET";
            this.barButtonItemImprimirDevolucion.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir;
            this.barButtonItemImprimirDevolucion.Id = 1;
            this.barButtonItemImprimirDevolucion.Name = "barButtonItemImprimirDevolucion";
            this.barButtonItemImprimirDevolucion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimirDevolucion_ItemClick);
            // 
            // barButtonItemCancelarDevolucion
            // 
            this.barButtonItemCancelarDevolucion.Caption = "CANCELAR";
            this.barButtonItemCancelarDevolucion.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar;
            this.barButtonItemCancelarDevolucion.Id = 2;
            this.barButtonItemCancelarDevolucion.Name = "barButtonItemCancelarDevolucion";
            this.barButtonItemCancelarDevolucion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelarDevolucion_ItemClick);
            // 
            // barManagerGeneral
            // 
            this.barManagerGeneral.DockControls.Add(this.barDockControlTop);
            this.barManagerGeneral.DockControls.Add(this.barDockControlBottom);
            this.barManagerGeneral.DockControls.Add(this.barDockControlLeft);
            this.barManagerGeneral.DockControls.Add(this.barDockControlRight);
            this.barManagerGeneral.Form = this;
            this.barManagerGeneral.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDetallesDevolucion,
            this.barButtonItemImprimirDevolucion,
            this.barButtonItemCancelarDevolucion});
            this.barManagerGeneral.MaxItemId = 3;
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
            // FRepDevolucion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Name = "FRepDevolucion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Devoluciones";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRepDevolucionFormClosing);
            this.Load += new System.EventHandler(this.FRepDevolucionLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRepDevolucionKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).EndInit();
            this.xtcGeneral.ResumeLayout(false);
            this.xtpDevoluciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDevolucionNueva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDevolucion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraGrid.GridControl gridDevoluciones;
        DevExpress.XtraGrid.Views.Grid.GridView gvDevoluciones;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraGrid.Columns.GridColumn gvcIdDevolucion;
        DevExpress.XtraGrid.Columns.GridColumn gvcFechaDev;
        DevExpress.XtraGrid.Columns.GridColumn gvcUsuario;
        DevExpress.XtraGrid.Columns.GridColumn gvcSucursal;
        DevExpress.XtraGrid.Columns.GridColumn gvcTotal;
        DevExpress.XtraGrid.Columns.GridColumn gvcOpciones;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
        System.ComponentModel.BackgroundWorker workerInicial;
        DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        DevExpress.XtraLayout.LayoutControlItem lciCarga;
        System.ComponentModel.BackgroundWorker workerDevoluciones;
        DevExpress.XtraTab.XtraTabControl xtcGeneral;
        DevExpress.XtraTab.XtraTabPage xtpDevoluciones;
        DevExpress.XtraLayout.LayoutControl layoutControl2;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraEditors.TextEdit teUsuario;
        DevExpress.XtraEditors.ComboBoxEdit cbeSucursal;
        DevExpress.XtraEditors.DateEdit dateHasta;
        DevExpress.XtraEditors.DateEdit dateDesde;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        DevExpress.XtraEditors.SimpleButton sbBuscar;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        DevExpress.XtraEditors.SimpleButton sbNuevaDev;
        DevExpress.XtraLayout.LayoutControlItem lciDevolucionNueva;
        DevExpress.XtraGrid.Columns.GridColumn gvcRemision;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton sbLimpiar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.PopupMenu popupMenuDevolucion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDetallesDevolucion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirDevolucion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancelarDevolucion;
        private DevExpress.XtraBars.BarManager barManagerGeneral;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsCanceladaString;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsCancelada;
    }
}
