namespace eEmpresaPyME.forms.empresarial
{
    partial class FRepAbonos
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewAbonoRemision = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAbonoRemisionRemision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAbonoRemisionMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsCanceladoString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridAbonos = new DevExpress.XtraGrid.GridControl();
            this.gvAbonos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIdAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcAbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnDescPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.sbImprimirRep = new DevExpress.XtraEditors.SimpleButton();
            this.mpbCarAbo = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.xtcReporteAbonos = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.sbLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.teCliente = new DevExpress.XtraEditors.TextEdit();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.dteAPorFecha = new DevExpress.XtraEditors.DateEdit();
            this.dteDePorFecha = new DevExpress.XtraEditors.DateEdit();
            this.cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerAbono = new System.ComponentModel.BackgroundWorker();
            this.workerSucursales = new System.ComponentModel.BackgroundWorker();
            this.barManagerGeneral = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemDetallesAbono = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimirAbonos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuAbonos = new DevExpress.XtraBars.PopupMenu();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAbonoRemision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAbonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAbonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mpbCarAbo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcReporteAbonos)).BeginInit();
            this.xtcReporteAbonos.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAbonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewAbonoRemision
            // 
            this.gridViewAbonoRemision.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAbonoRemisionRemision,
            this.gridColumnAbonoRemisionMonto,
            this.gridColumnIsCanceladoString});
            this.gridViewAbonoRemision.GridControl = this.gridAbonos;
            this.gridViewAbonoRemision.Name = "gridViewAbonoRemision";
            // 
            // gridColumnAbonoRemisionRemision
            // 
            this.gridColumnAbonoRemisionRemision.Caption = "#Remision";
            this.gridColumnAbonoRemisionRemision.FieldName = "GetIdRemision";
            this.gridColumnAbonoRemisionRemision.Name = "gridColumnAbonoRemisionRemision";
            this.gridColumnAbonoRemisionRemision.OptionsColumn.AllowEdit = false;
            this.gridColumnAbonoRemisionRemision.Visible = true;
            this.gridColumnAbonoRemisionRemision.VisibleIndex = 0;
            this.gridColumnAbonoRemisionRemision.Width = 318;
            // 
            // gridColumnAbonoRemisionMonto
            // 
            this.gridColumnAbonoRemisionMonto.Caption = "Monto";
            this.gridColumnAbonoRemisionMonto.DisplayFormat.FormatString = "c2";
            this.gridColumnAbonoRemisionMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAbonoRemisionMonto.FieldName = "Monto";
            this.gridColumnAbonoRemisionMonto.Name = "gridColumnAbonoRemisionMonto";
            this.gridColumnAbonoRemisionMonto.Visible = true;
            this.gridColumnAbonoRemisionMonto.VisibleIndex = 1;
            this.gridColumnAbonoRemisionMonto.Width = 318;
            // 
            // gridColumnIsCanceladoString
            // 
            this.gridColumnIsCanceladoString.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnIsCanceladoString.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnIsCanceladoString.Caption = "¿CNL?";
            this.gridColumnIsCanceladoString.FieldName = "IsCanceladoString";
            this.gridColumnIsCanceladoString.MaxWidth = 45;
            this.gridColumnIsCanceladoString.MinWidth = 45;
            this.gridColumnIsCanceladoString.Name = "gridColumnIsCanceladoString";
            this.gridColumnIsCanceladoString.OptionsColumn.AllowEdit = false;
            this.gridColumnIsCanceladoString.Visible = true;
            this.gridColumnIsCanceladoString.VisibleIndex = 2;
            this.gridColumnIsCanceladoString.Width = 45;
            // 
            // gridAbonos
            // 
            this.gridAbonos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridLevelNode1.LevelTemplate = this.gridViewAbonoRemision;
            gridLevelNode1.RelationName = "AbonoRemision";
            this.gridAbonos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridAbonos.Location = new System.Drawing.Point(5, 133);
            this.gridAbonos.MainView = this.gvAbonos;
            this.gridAbonos.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridAbonos.Name = "gridAbonos";
            this.gridAbonos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeOpciones});
            this.gridAbonos.Size = new System.Drawing.Size(974, 390);
            this.gridAbonos.TabIndex = 5;
            this.gridAbonos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAbonos,
            this.gridViewAbonoRemision});
            // 
            // gvAbonos
            // 
            this.gvAbonos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdAbono,
            this.gvcFecha,
            this.gvcCliente,
            this.gvcSucursal,
            this.gvcAbono,
            this.gvcCancelado,
            this.gvcOpciones,
            this.gridColumnDescPago,
            this.gridColumnIsCancelado});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "FormatIsCancelado";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[IsCancelado] = True";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.gvAbonos.FormatRules.Add(gridFormatRule1);
            this.gvAbonos.GridControl = this.gridAbonos;
            this.gvAbonos.GroupCount = 1;
            this.gvAbonos.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Monto", this.gvcAbono, "{0:c2}")});
            this.gvAbonos.Name = "gvAbonos";
            this.gvAbonos.OptionsPrint.ExpandAllDetails = true;
            this.gvAbonos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAbonos.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvAbonos.OptionsView.ShowAutoFilterRow = true;
            this.gvAbonos.OptionsView.ShowFooter = true;
            this.gvAbonos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gvcSucursal, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnIdAbono
            // 
            this.gridColumnIdAbono.Caption = "#Abono";
            this.gridColumnIdAbono.FieldName = "IdAbono";
            this.gridColumnIdAbono.Name = "gridColumnIdAbono";
            this.gridColumnIdAbono.OptionsColumn.AllowEdit = false;
            this.gridColumnIdAbono.Visible = true;
            this.gridColumnIdAbono.VisibleIndex = 0;
            // 
            // gvcFecha
            // 
            this.gvcFecha.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcFecha.AppearanceCell.Options.UseFont = true;
            this.gvcFecha.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcFecha.AppearanceHeader.Options.UseFont = true;
            this.gvcFecha.Caption = "Fecha";
            this.gvcFecha.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.gvcFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcFecha.FieldName = "Fecha";
            this.gvcFecha.Name = "gvcFecha";
            this.gvcFecha.OptionsColumn.AllowEdit = false;
            this.gvcFecha.ToolTip = "Fecha en la cual re registro el abono.";
            this.gvcFecha.Visible = true;
            this.gvcFecha.VisibleIndex = 1;
            this.gvcFecha.Width = 162;
            // 
            // gvcCliente
            // 
            this.gvcCliente.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcCliente.AppearanceCell.Options.UseFont = true;
            this.gvcCliente.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcCliente.AppearanceHeader.Options.UseFont = true;
            this.gvcCliente.Caption = "Cliente";
            this.gvcCliente.FieldName = "Clientee";
            this.gvcCliente.MinWidth = 250;
            this.gvcCliente.Name = "gvcCliente";
            this.gvcCliente.OptionsColumn.AllowEdit = false;
            this.gvcCliente.Visible = true;
            this.gvcCliente.VisibleIndex = 2;
            this.gvcCliente.Width = 250;
            // 
            // gvcSucursal
            // 
            this.gvcSucursal.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcSucursal.AppearanceCell.Options.UseFont = true;
            this.gvcSucursal.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcSucursal.AppearanceHeader.Options.UseFont = true;
            this.gvcSucursal.Caption = "Sucursal";
            this.gvcSucursal.FieldName = "Sucursal";
            this.gvcSucursal.Name = "gvcSucursal";
            this.gvcSucursal.OptionsColumn.AllowEdit = false;
            this.gvcSucursal.ToolTip = "Sucursal en la que fue realizado el abono.";
            this.gvcSucursal.Visible = true;
            this.gvcSucursal.VisibleIndex = 2;
            this.gvcSucursal.Width = 81;
            // 
            // gvcAbono
            // 
            this.gvcAbono.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcAbono.AppearanceCell.Options.UseFont = true;
            this.gvcAbono.AppearanceCell.Options.UseTextOptions = true;
            this.gvcAbono.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcAbono.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcAbono.AppearanceHeader.Options.UseFont = true;
            this.gvcAbono.Caption = "Abono($)";
            this.gvcAbono.DisplayFormat.FormatString = "c2";
            this.gvcAbono.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcAbono.FieldName = "Monto";
            this.gvcAbono.MaxWidth = 120;
            this.gvcAbono.MinWidth = 120;
            this.gvcAbono.Name = "gvcAbono";
            this.gvcAbono.OptionsColumn.AllowEdit = false;
            this.gvcAbono.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Monto", "{0:c2}")});
            this.gvcAbono.Visible = true;
            this.gvcAbono.VisibleIndex = 4;
            this.gvcAbono.Width = 120;
            // 
            // gvcCancelado
            // 
            this.gvcCancelado.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcCancelado.AppearanceCell.Options.UseFont = true;
            this.gvcCancelado.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCancelado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcCancelado.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcCancelado.AppearanceHeader.Options.UseFont = true;
            this.gvcCancelado.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcCancelado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcCancelado.Caption = "¿CNL?";
            this.gvcCancelado.FieldName = "IsCanceladoString";
            this.gvcCancelado.MaxWidth = 70;
            this.gvcCancelado.MinWidth = 70;
            this.gvcCancelado.Name = "gvcCancelado";
            this.gvcCancelado.OptionsColumn.AllowEdit = false;
            this.gvcCancelado.ToolTip = "Estado actual del abono.";
            this.gvcCancelado.Visible = true;
            this.gvcCancelado.VisibleIndex = 5;
            this.gvcCancelado.Width = 70;
            // 
            // gvcOpciones
            // 
            this.gvcOpciones.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcOpciones.AppearanceCell.Options.UseFont = true;
            this.gvcOpciones.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcOpciones.AppearanceHeader.Options.UseFont = true;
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
            serializableAppearanceObject1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.settings, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "OPCIONES", null, null, true)});
            this.ribeOpciones.Name = "ribeOpciones";
            this.ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeOpcionesButtonClick);
            // 
            // gridColumnDescPago
            // 
            this.gridColumnDescPago.Caption = "Descripción";
            this.gridColumnDescPago.FieldName = "DescPago";
            this.gridColumnDescPago.Name = "gridColumnDescPago";
            this.gridColumnDescPago.OptionsColumn.AllowEdit = false;
            this.gridColumnDescPago.Visible = true;
            this.gridColumnDescPago.VisibleIndex = 3;
            this.gridColumnDescPago.Width = 303;
            // 
            // gridColumnIsCancelado
            // 
            this.gridColumnIsCancelado.Caption = "IsCancelado";
            this.gridColumnIsCancelado.FieldName = "IsCancelado";
            this.gridColumnIsCancelado.Name = "gridColumnIsCancelado";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSalir);
            this.layoutControl1.Controls.Add(this.sbImprimirRep);
            this.layoutControl1.Controls.Add(this.mpbCarAbo);
            this.layoutControl1.Controls.Add(this.gridAbonos);
            this.layoutControl1.Controls.Add(this.xtcReporteAbonos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 570);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.btnSalir.Location = new System.Drawing.Point(883, 527);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(96, 38);
            this.btnSalir.StyleController = this.layoutControl1;
            this.btnSalir.TabIndex = 8;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // sbImprimirRep
            // 
            this.sbImprimirRep.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbImprimirRep.Appearance.Options.UseFont = true;
            this.sbImprimirRep.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporte;
            this.sbImprimirRep.Location = new System.Drawing.Point(703, 527);
            this.sbImprimirRep.Name = "sbImprimirRep";
            this.sbImprimirRep.Size = new System.Drawing.Size(176, 38);
            this.sbImprimirRep.StyleController = this.layoutControl1;
            this.sbImprimirRep.TabIndex = 7;
            this.sbImprimirRep.Text = "F12 Imprimir Reporte";
            this.sbImprimirRep.Click += new System.EventHandler(this.SbImprimirRepClick);
            // 
            // mpbCarAbo
            // 
            this.mpbCarAbo.EditValue = "Cargando Abonos...";
            this.mpbCarAbo.Location = new System.Drawing.Point(5, 527);
            this.mpbCarAbo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.mpbCarAbo.Name = "mpbCarAbo";
            this.mpbCarAbo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.mpbCarAbo.Properties.ShowTitle = true;
            this.mpbCarAbo.Size = new System.Drawing.Size(684, 21);
            this.mpbCarAbo.StyleController = this.layoutControl1;
            this.mpbCarAbo.TabIndex = 6;
            // 
            // xtcReporteAbonos
            // 
            this.xtcReporteAbonos.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.xtcReporteAbonos.Appearance.Options.UseFont = true;
            this.xtcReporteAbonos.AppearancePage.Header.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtcReporteAbonos.AppearancePage.Header.Options.UseFont = true;
            this.xtcReporteAbonos.Location = new System.Drawing.Point(5, 5);
            this.xtcReporteAbonos.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtcReporteAbonos.Name = "xtcReporteAbonos";
            this.xtcReporteAbonos.SelectedTabPage = this.xtraTabPage1;
            this.xtcReporteAbonos.Size = new System.Drawing.Size(974, 124);
            this.xtcReporteAbonos.TabIndex = 4;
            this.xtcReporteAbonos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(968, 91);
            this.xtraTabPage1.Text = "Detalles de la Búsqueda";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtUsuario);
            this.layoutControl2.Controls.Add(this.sbLimpiar);
            this.layoutControl2.Controls.Add(this.teCliente);
            this.layoutControl2.Controls.Add(this.sbBuscar);
            this.layoutControl2.Controls.Add(this.dteAPorFecha);
            this.layoutControl2.Controls.Add(this.dteDePorFecha);
            this.layoutControl2.Controls.Add(this.cbeSucursal);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(968, 91);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // sbLimpiar
            // 
            this.sbLimpiar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbLimpiar.Appearance.Options.UseFont = true;
            this.sbLimpiar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.sbLimpiar.Location = new System.Drawing.Point(849, 47);
            this.sbLimpiar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sbLimpiar.Name = "sbLimpiar";
            this.sbLimpiar.Size = new System.Drawing.Size(114, 38);
            this.sbLimpiar.StyleController = this.layoutControl2;
            this.sbLimpiar.TabIndex = 9;
            this.sbLimpiar.Text = "Limpiar";
            this.sbLimpiar.Click += new System.EventHandler(this.SbLimpiarClick);
            // 
            // teCliente
            // 
            this.teCliente.EditValue = "=Clic aqui para seleccionar cliente=";
            this.teCliente.Location = new System.Drawing.Point(571, 54);
            this.teCliente.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.teCliente.Name = "teCliente";
            this.teCliente.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.teCliente.Properties.Appearance.Options.UseFont = true;
            this.teCliente.Properties.ReadOnly = true;
            this.teCliente.Size = new System.Drawing.Size(274, 24);
            this.teCliente.StyleController = this.layoutControl2;
            this.teCliente.TabIndex = 8;
            this.teCliente.Click += new System.EventHandler(this.TeClienteClick);
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscar.Location = new System.Drawing.Point(849, 5);
            this.sbBuscar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(114, 38);
            this.sbBuscar.StyleController = this.layoutControl2;
            this.sbBuscar.TabIndex = 6;
            this.sbBuscar.Text = " F10 Buscar";
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            // 
            // dteAPorFecha
            // 
            this.dteAPorFecha.EditValue = new System.DateTime(2012, 10, 17, 14, 51, 59, 0);
            this.dteAPorFecha.Location = new System.Drawing.Point(476, 5);
            this.dteAPorFecha.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dteAPorFecha.Name = "dteAPorFecha";
            this.dteAPorFecha.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.dteAPorFecha.Properties.Appearance.Options.UseFont = true;
            this.dteAPorFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteAPorFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteAPorFecha.Properties.DisplayFormat.FormatString = "D";
            this.dteAPorFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteAPorFecha.Properties.EditFormat.FormatString = "D";
            this.dteAPorFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteAPorFecha.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dteAPorFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteAPorFecha.Size = new System.Drawing.Size(369, 24);
            this.dteAPorFecha.StyleController = this.layoutControl2;
            this.dteAPorFecha.TabIndex = 5;
            // 
            // dteDePorFecha
            // 
            this.dteDePorFecha.EditValue = new System.DateTime(2012, 10, 17, 14, 51, 54, 0);
            this.dteDePorFecha.Location = new System.Drawing.Point(47, 5);
            this.dteDePorFecha.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dteDePorFecha.Name = "dteDePorFecha";
            this.dteDePorFecha.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.dteDePorFecha.Properties.Appearance.Options.UseFont = true;
            this.dteDePorFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDePorFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDePorFecha.Properties.DisplayFormat.FormatString = "D";
            this.dteDePorFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDePorFecha.Properties.EditFormat.FormatString = "D";
            this.dteDePorFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDePorFecha.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dteDePorFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteDePorFecha.Size = new System.Drawing.Size(386, 24);
            this.dteDePorFecha.StyleController = this.layoutControl2;
            this.dteDePorFecha.TabIndex = 4;
            // 
            // cbeSucursal
            // 
            this.cbeSucursal.EditValue = "=Todas=";
            this.cbeSucursal.Location = new System.Drawing.Point(5, 54);
            this.cbeSucursal.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbeSucursal.Name = "cbeSucursal";
            this.cbeSucursal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.cbeSucursal.Properties.Appearance.Options.UseFont = true;
            this.cbeSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeSucursal.Size = new System.Drawing.Size(267, 24);
            this.cbeSucursal.StyleController = this.layoutControl2;
            this.cbeSucursal.TabIndex = 7;
            this.cbeSucursal.SelectedIndexChanged += new System.EventHandler(this.CbeSucursalSelectedIndexChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem12,
            this.layoutControlItem7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(968, 91);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.dteDePorFecha;
            this.layoutControlItem3.CustomizationFormText = "De:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(432, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem3.Text = "Desde:";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(37, 18);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.dteAPorFecha;
            this.layoutControlItem4.CustomizationFormText = "A:";
            this.layoutControlItem4.Location = new System.Drawing.Point(432, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(412, 28);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem4.Text = "Hasta:";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(34, 18);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbBuscar;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(844, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(118, 42);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(118, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(118, 42);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.cbeSucursal;
            this.layoutControlItem6.CustomizationFormText = "Sucursal:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(271, 57);
            this.layoutControlItem6.Text = "Sucursal:";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.teCliente;
            this.layoutControlItem7.CustomizationFormText = "Cliente:";
            this.layoutControlItem7.Location = new System.Drawing.Point(566, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(278, 57);
            this.layoutControlItem7.Text = "Cliente:";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbLimpiar;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(844, 42);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(118, 42);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(118, 42);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(118, 43);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem11,
            this.lciCarga});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 570);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtcReporteAbonos;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 128);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(978, 128);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridAbonos;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(978, 394);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbImprimirRep;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(698, 522);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(180, 42);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(180, 42);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(180, 42);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(688, 522);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 42);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnSalir;
            this.layoutControlItem11.Location = new System.Drawing.Point(878, 522);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(100, 42);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(100, 42);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(100, 42);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.mpbCarAbo;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 522);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(688, 42);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextVisible = false;
            // 
            // workerAbono
            // 
            this.workerAbono.WorkerSupportsCancellation = true;
            this.workerAbono.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerAbonoDoWork);
            this.workerAbono.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerAbonoRunWorkerCompleted);
            // 
            // workerSucursales
            // 
            this.workerSucursales.WorkerSupportsCancellation = true;
            this.workerSucursales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalesDoWork);
            this.workerSucursales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalesRunWorkerCompleted);
            // 
            // barManagerGeneral
            // 
            this.barManagerGeneral.DockControls.Add(this.barDockControlTop);
            this.barManagerGeneral.DockControls.Add(this.barDockControlBottom);
            this.barManagerGeneral.DockControls.Add(this.barDockControlLeft);
            this.barManagerGeneral.DockControls.Add(this.barDockControlRight);
            this.barManagerGeneral.Form = this;
            this.barManagerGeneral.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDetallesAbono,
            this.barButtonItemImprimirAbonos,
            this.barButtonItemCancelar});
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 570);
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 570);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 570);
            // 
            // barButtonItemDetallesAbono
            // 
            this.barButtonItemDetallesAbono.Caption = "DETALLES";
            this.barButtonItemDetallesAbono.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_detalle;
            this.barButtonItemDetallesAbono.Id = 0;
            this.barButtonItemDetallesAbono.Name = "barButtonItemDetallesAbono";
            this.barButtonItemDetallesAbono.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetallesAbono_ItemClick);
            // 
            // barButtonItemImprimirAbonos
            // 
            this.barButtonItemImprimirAbonos.Caption = "IMPRIMIR";
            this.barButtonItemImprimirAbonos.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir;
            this.barButtonItemImprimirAbonos.Id = 1;
            this.barButtonItemImprimirAbonos.Name = "barButtonItemImprimirAbonos";
            this.barButtonItemImprimirAbonos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimirAbonos_ItemClick);
            // 
            // barButtonItemCancelar
            // 
            this.barButtonItemCancelar.Caption = "CANCELAR";
            this.barButtonItemCancelar.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar;
            this.barButtonItemCancelar.Id = 2;
            this.barButtonItemCancelar.Name = "barButtonItemCancelar";
            this.barButtonItemCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelar_ItemClick);
            // 
            // popupMenuAbonos
            // 
            this.popupMenuAbonos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetallesAbono),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirAbonos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelar)});
            this.popupMenuAbonos.Manager = this.barManagerGeneral;
            this.popupMenuAbonos.Name = "popupMenuAbonos";
            // 
            // txtUsuario
            // 
            this.txtUsuario.EditValue = "=Clic aqui para seleccionar usuario=";
            this.txtUsuario.Location = new System.Drawing.Point(276, 54);
            this.txtUsuario.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.txtUsuario.Properties.Appearance.Options.UseFont = true;
            this.txtUsuario.Properties.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(291, 24);
            this.txtUsuario.StyleController = this.layoutControl2;
            this.txtUsuario.TabIndex = 9;
            this.txtUsuario.Click += new System.EventHandler(this.txtUsuario_Click);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.txtUsuario;
            this.layoutControlItem12.Location = new System.Drawing.Point(271, 28);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(295, 57);
            this.layoutControlItem12.Text = "Usuario:";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(50, 18);
            // 
            // FRepAbonos
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 570);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "FRepAbonos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de abonos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRepAbonosFormClosing);
            this.Load += new System.EventHandler(this.FRepAbonosLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRepAbonosKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAbonoRemision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAbonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAbonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mpbCarAbo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcReporteAbonos)).EndInit();
            this.xtcReporteAbonos.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAbonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridAbonos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAbonos;
        private DevExpress.XtraTab.XtraTabControl xtcReporteAbonos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.DateEdit dteAPorFecha;
        private DevExpress.XtraEditors.DateEdit dteDePorFecha;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit teCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton sbLimpiar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gvcFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gvcSucursal;
        private DevExpress.XtraGrid.Columns.GridColumn gvcAbono;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCancelado;
        private DevExpress.XtraGrid.Columns.GridColumn gvcOpciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSucursal;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ribeCancelado;
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpbCarAbo;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private System.ComponentModel.BackgroundWorker workerAbono;
        private System.ComponentModel.BackgroundWorker workerSucursales;
        private DevExpress.XtraEditors.SimpleButton sbImprimirRep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCliente;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAbonoRemision;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAbonoRemisionRemision;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAbonoRemisionMonto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescPago;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdAbono;
        private DevExpress.XtraBars.BarManager barManagerGeneral;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenuAbonos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDetallesAbono;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirAbonos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsCanceladoString;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsCancelado;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    }
}
