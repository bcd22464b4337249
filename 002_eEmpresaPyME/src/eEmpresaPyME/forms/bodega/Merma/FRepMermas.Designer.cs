namespace eEmpresaPyME.forms.bodega.Merma
{
    partial class FRepMermas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewProductosMerma = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPMCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPMNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPMCostoUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPMImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlMerma = new DevExpress.XtraGrid.GridControl();
            this.gridViewMerma = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnComentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnNoMerma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnNuevaMerma = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.comboSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.txtProducto = new DevExpress.XtraEditors.ButtonEdit();
            this.txtUsuario = new DevExpress.XtraEditors.ButtonEdit();
            this.dateEditHasta = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDesde = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerBuscar = new System.ComponentModel.BackgroundWorker();
            this.workerInicial = new System.ComponentModel.BackgroundWorker();
            this.popupMenuOpciones = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManagerGeneral = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemCancelarMerma = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetallesMerma = new DevExpress.XtraBars.BarButtonItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridColumnIsCanceladoString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItemImprimirMerma = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductosMerma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMerma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMerma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewProductosMerma
            // 
            this.gridViewProductosMerma.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPMCantidad,
            this.gridColumnPMNombre,
            this.gridColumnPMCostoUnitario,
            this.gridColumnPMImporte});
            this.gridViewProductosMerma.GridControl = this.gridControlMerma;
            this.gridViewProductosMerma.Name = "gridViewProductosMerma";
            this.gridViewProductosMerma.OptionsView.ShowGroupPanel = false;
            this.gridViewProductosMerma.ViewCaption = "Productos";
            // 
            // gridColumnPMCantidad
            // 
            this.gridColumnPMCantidad.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPMCantidad.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPMCantidad.Caption = "Cantidad";
            this.gridColumnPMCantidad.DisplayFormat.FormatString = "n3";
            this.gridColumnPMCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPMCantidad.FieldName = "TotalProductos";
            this.gridColumnPMCantidad.Name = "gridColumnPMCantidad";
            this.gridColumnPMCantidad.OptionsColumn.AllowEdit = false;
            this.gridColumnPMCantidad.Visible = true;
            this.gridColumnPMCantidad.VisibleIndex = 0;
            this.gridColumnPMCantidad.Width = 140;
            // 
            // gridColumnPMNombre
            // 
            this.gridColumnPMNombre.Caption = "Descripción";
            this.gridColumnPMNombre.FieldName = "Nombre";
            this.gridColumnPMNombre.Name = "gridColumnPMNombre";
            this.gridColumnPMNombre.OptionsColumn.AllowEdit = false;
            this.gridColumnPMNombre.Visible = true;
            this.gridColumnPMNombre.VisibleIndex = 1;
            this.gridColumnPMNombre.Width = 433;
            // 
            // gridColumnPMCostoUnitario
            // 
            this.gridColumnPMCostoUnitario.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPMCostoUnitario.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPMCostoUnitario.Caption = "Costo Unitario";
            this.gridColumnPMCostoUnitario.DisplayFormat.FormatString = "c2";
            this.gridColumnPMCostoUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPMCostoUnitario.FieldName = "PrecioCompraIva";
            this.gridColumnPMCostoUnitario.Name = "gridColumnPMCostoUnitario";
            this.gridColumnPMCostoUnitario.OptionsColumn.AllowEdit = false;
            this.gridColumnPMCostoUnitario.Visible = true;
            this.gridColumnPMCostoUnitario.VisibleIndex = 2;
            this.gridColumnPMCostoUnitario.Width = 170;
            // 
            // gridColumnPMImporte
            // 
            this.gridColumnPMImporte.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPMImporte.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPMImporte.Caption = "Importe";
            this.gridColumnPMImporte.DisplayFormat.FormatString = "c2";
            this.gridColumnPMImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPMImporte.FieldName = "GetCostoTotal";
            this.gridColumnPMImporte.Name = "gridColumnPMImporte";
            this.gridColumnPMImporte.OptionsColumn.AllowEdit = false;
            this.gridColumnPMImporte.Visible = true;
            this.gridColumnPMImporte.VisibleIndex = 3;
            this.gridColumnPMImporte.Width = 199;
            // 
            // gridControlMerma
            // 
            gridLevelNode2.LevelTemplate = this.gridViewProductosMerma;
            gridLevelNode2.RelationName = "ProductosMerma";
            this.gridControlMerma.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlMerma.Location = new System.Drawing.Point(5, 89);
            this.gridControlMerma.MainView = this.gridViewMerma;
            this.gridControlMerma.Name = "gridControlMerma";
            this.gridControlMerma.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeOpciones});
            this.gridControlMerma.ShowOnlyPredefinedDetails = true;
            this.gridControlMerma.Size = new System.Drawing.Size(974, 525);
            this.gridControlMerma.TabIndex = 10;
            this.gridControlMerma.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMerma,
            this.gridViewProductosMerma});
            // 
            // gridViewMerma
            // 
            this.gridViewMerma.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSucursal,
            this.gridColumnFecha,
            this.gridColumnComentario,
            this.gridColumnTotal,
            this.gridColumnOpciones,
            this.gridColumnNoMerma,
            this.gridColumnUsuario,
            this.gridColumnIsCancelado,
            this.gridColumnIsCanceladoString});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[IsCancelado] == True";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.gridViewMerma.FormatRules.Add(gridFormatRule1);
            this.gridViewMerma.GridControl = this.gridControlMerma;
            this.gridViewMerma.Name = "gridViewMerma";
            this.gridViewMerma.OptionsPrint.ExpandAllDetails = true;
            this.gridViewMerma.OptionsPrint.PrintDetails = true;
            this.gridViewMerma.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMerma.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewMerma.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnSucursal
            // 
            this.gridColumnSucursal.Caption = "Sucursal";
            this.gridColumnSucursal.FieldName = "Sucursal";
            this.gridColumnSucursal.Name = "gridColumnSucursal";
            this.gridColumnSucursal.OptionsColumn.AllowEdit = false;
            this.gridColumnSucursal.Visible = true;
            this.gridColumnSucursal.VisibleIndex = 0;
            this.gridColumnSucursal.Width = 87;
            // 
            // gridColumnFecha
            // 
            this.gridColumnFecha.Caption = "Fecha";
            this.gridColumnFecha.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gridColumnFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnFecha.FieldName = "Fecha";
            this.gridColumnFecha.Name = "gridColumnFecha";
            this.gridColumnFecha.OptionsColumn.AllowEdit = false;
            this.gridColumnFecha.Visible = true;
            this.gridColumnFecha.VisibleIndex = 2;
            this.gridColumnFecha.Width = 147;
            // 
            // gridColumnComentario
            // 
            this.gridColumnComentario.Caption = "Comentario";
            this.gridColumnComentario.FieldName = "Descripcion";
            this.gridColumnComentario.Name = "gridColumnComentario";
            this.gridColumnComentario.OptionsColumn.AllowEdit = false;
            this.gridColumnComentario.Visible = true;
            this.gridColumnComentario.VisibleIndex = 4;
            this.gridColumnComentario.Width = 271;
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnTotal.Caption = "Total";
            this.gridColumnTotal.DisplayFormat.FormatString = "c2";
            this.gridColumnTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotal.FieldName = "Total";
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnTotal.Visible = true;
            this.gridColumnTotal.VisibleIndex = 5;
            this.gridColumnTotal.Width = 131;
            // 
            // gridColumnOpciones
            // 
            this.gridColumnOpciones.Caption = "Opc";
            this.gridColumnOpciones.ColumnEdit = this.ribeOpciones;
            this.gridColumnOpciones.MaxWidth = 35;
            this.gridColumnOpciones.MinWidth = 35;
            this.gridColumnOpciones.Name = "gridColumnOpciones";
            this.gridColumnOpciones.OptionsColumn.ReadOnly = true;
            this.gridColumnOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnOpciones.Visible = true;
            this.gridColumnOpciones.VisibleIndex = 7;
            this.gridColumnOpciones.Width = 35;
            // 
            // ribeOpciones
            // 
            this.ribeOpciones.AutoHeight = false;
            this.ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Torrivia.eEmpresaPyMEKernel.Properties.Resources.settings, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "OPCIONES", null, null, true)});
            this.ribeOpciones.Name = "ribeOpciones";
            this.ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeOpciones_ButtonClick);
            // 
            // gridColumnNoMerma
            // 
            this.gridColumnNoMerma.Caption = "No.";
            this.gridColumnNoMerma.FieldName = "IdMerma";
            this.gridColumnNoMerma.Name = "gridColumnNoMerma";
            this.gridColumnNoMerma.Visible = true;
            this.gridColumnNoMerma.VisibleIndex = 1;
            this.gridColumnNoMerma.Width = 64;
            // 
            // gridColumnUsuario
            // 
            this.gridColumnUsuario.Caption = "Usuario";
            this.gridColumnUsuario.FieldName = "Usuario";
            this.gridColumnUsuario.Name = "gridColumnUsuario";
            this.gridColumnUsuario.OptionsColumn.AllowEdit = false;
            this.gridColumnUsuario.Visible = true;
            this.gridColumnUsuario.VisibleIndex = 3;
            this.gridColumnUsuario.Width = 170;
            // 
            // gridColumnIsCancelado
            // 
            this.gridColumnIsCancelado.Caption = "IsCancelado";
            this.gridColumnIsCancelado.FieldName = "IsCancelado";
            this.gridColumnIsCancelado.Name = "gridColumnIsCancelado";
            this.gridColumnIsCancelado.OptionsColumn.AllowEdit = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnNuevaMerma);
            this.layoutControl1.Controls.Add(this.btnImprimir);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.comboSucursal);
            this.layoutControl1.Controls.Add(this.gridControlMerma);
            this.layoutControl1.Controls.Add(this.btnLimpiar);
            this.layoutControl1.Controls.Add(this.btnBuscar);
            this.layoutControl1.Controls.Add(this.txtProducto);
            this.layoutControl1.Controls.Add(this.txtUsuario);
            this.layoutControl1.Controls.Add(this.dateEditHasta);
            this.layoutControl1.Controls.Add(this.dateEditDesde);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnNuevaMerma
            // 
            this.btnNuevaMerma.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.plus;
            this.btnNuevaMerma.Location = new System.Drawing.Point(723, 618);
            this.btnNuevaMerma.Name = "btnNuevaMerma";
            this.btnNuevaMerma.Size = new System.Drawing.Size(126, 38);
            this.btnNuevaMerma.StyleController = this.layoutControl1;
            this.btnNuevaMerma.TabIndex = 13;
            this.btnNuevaMerma.Text = "NUEVA";
            this.btnNuevaMerma.Click += new System.EventHandler(this.btnNuevaMerma_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.btnImprimir.Location = new System.Drawing.Point(853, 618);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(126, 38);
            this.btnImprimir.StyleController = this.layoutControl1;
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Cargando ...";
            this.pbCarga.Location = new System.Drawing.Point(5, 618);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(703, 38);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 12;
            // 
            // comboSucursal
            // 
            this.comboSucursal.Location = new System.Drawing.Point(5, 63);
            this.comboSucursal.Name = "comboSucursal";
            this.comboSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSucursal.Size = new System.Drawing.Size(225, 20);
            this.comboSucursal.StyleController = this.layoutControl1;
            this.comboSucursal.TabIndex = 11;
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.btnLimpiar.Location = new System.Drawing.Point(853, 47);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(126, 38);
            this.btnLimpiar.StyleController = this.layoutControl1;
            this.btnLimpiar.TabIndex = 9;
            this.btnLimpiar.Text = "LIMPIAR";
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.btnBuscar.Location = new System.Drawing.Point(853, 5);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(126, 38);
            this.btnBuscar.StyleController = this.layoutControl1;
            this.btnBuscar.TabIndex = 8;
            this.btnBuscar.Text = "BUSCAR";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtProducto
            // 
            this.txtProducto.Location = new System.Drawing.Point(511, 63);
            this.txtProducto.Name = "txtProducto";
            this.txtProducto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtProducto.Properties.ReadOnly = true;
            this.txtProducto.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnProducto_Properties_ButtonClick);
            this.txtProducto.Size = new System.Drawing.Size(338, 20);
            this.txtProducto.StyleController = this.layoutControl1;
            this.txtProducto.TabIndex = 7;
            this.txtProducto.Click += new System.EventHandler(this.btnProducto_Click);
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(234, 63);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtUsuario.Properties.ReadOnly = true;
            this.txtUsuario.Properties.Click += new System.EventHandler(this.txtUsuario_Properties_Click);
            this.txtUsuario.Size = new System.Drawing.Size(273, 20);
            this.txtUsuario.StyleController = this.layoutControl1;
            this.txtUsuario.TabIndex = 6;
            this.txtUsuario.Click += new System.EventHandler(this.txtUsuario_Click);
            // 
            // dateEditHasta
            // 
            this.dateEditHasta.EditValue = new System.DateTime(2018, 8, 29, 14, 36, 45, 0);
            this.dateEditHasta.Location = new System.Drawing.Point(440, 21);
            this.dateEditHasta.Name = "dateEditHasta";
            this.dateEditHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditHasta.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateEditHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditHasta.Size = new System.Drawing.Size(409, 20);
            this.dateEditHasta.StyleController = this.layoutControl1;
            this.dateEditHasta.TabIndex = 5;
            this.dateEditHasta.EditValueChanged += new System.EventHandler(this.dateEditHasta_EditValueChanged);
            this.dateEditHasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditHasta_KeyDown);
            // 
            // dateEditDesde
            // 
            this.dateEditDesde.EditValue = new System.DateTime(2018, 8, 29, 14, 36, 45, 0);
            this.dateEditDesde.Location = new System.Drawing.Point(5, 21);
            this.dateEditDesde.Name = "dateEditDesde";
            this.dateEditDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDesde.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateEditDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditDesde.Size = new System.Drawing.Size(431, 20);
            this.dateEditDesde.StyleController = this.layoutControl1;
            this.dateEditDesde.TabIndex = 4;
            this.dateEditDesde.EditValueChanged += new System.EventHandler(this.dateEditDesde_EditValueChanged);
            this.dateEditDesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditDesde_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutCarga,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem10,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dateEditDesde;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(435, 42);
            this.layoutControlItem1.Text = "DESDE:";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 13);
            this.layoutControlItem1.TextToControlDistance = 3;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtProducto;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(506, 42);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(342, 42);
            this.layoutControlItem4.Text = "PRODUCTO:";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem4.TextToControlDistance = 3;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnBuscar;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(848, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(130, 42);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(130, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 42);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnLimpiar;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(848, 42);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(130, 42);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(130, 42);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(130, 42);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gridControlMerma;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(978, 529);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.comboSucursal;
            this.layoutControlItem8.CustomizationFormText = "Sucursal:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(229, 42);
            this.layoutControlItem8.Text = "SUCURSAL:";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(56, 13);
            this.layoutControlItem8.TextToControlDistance = 3;
            // 
            // layoutCarga
            // 
            this.layoutCarga.Control = this.pbCarga;
            this.layoutCarga.CustomizationFormText = "layoutCarga";
            this.layoutCarga.Location = new System.Drawing.Point(0, 613);
            this.layoutCarga.MinSize = new System.Drawing.Size(54, 25);
            this.layoutCarga.Name = "layoutCarga";
            this.layoutCarga.Size = new System.Drawing.Size(707, 42);
            this.layoutCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutCarga.TextSize = new System.Drawing.Size(0, 0);
            this.layoutCarga.TextVisible = false;
            this.layoutCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dateEditHasta;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(435, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(413, 42);
            this.layoutControlItem2.Text = "HASTA:";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(37, 13);
            this.layoutControlItem2.TextToControlDistance = 3;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtUsuario;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(229, 42);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(277, 42);
            this.layoutControlItem3.Text = "USUARIO:";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem3.TextToControlDistance = 3;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnImprimir;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(848, 613);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(130, 42);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(130, 42);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(130, 42);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(717, 613);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(1, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1, 42);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnNuevaMerma;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(718, 613);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(130, 42);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(130, 42);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(130, 42);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // workerBuscar
            // 
            this.workerBuscar.WorkerSupportsCancellation = true;
            this.workerBuscar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerBuscar_DoWork);
            this.workerBuscar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerBuscar_RunWorkerCompleted);
            // 
            // workerInicial
            // 
            this.workerInicial.WorkerSupportsCancellation = true;
            this.workerInicial.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerInicial_DoWork);
            this.workerInicial.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerInicial_RunWorkerCompleted);
            // 
            // popupMenuOpciones
            // 
            this.popupMenuOpciones.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetallesMerma),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirMerma),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelarMerma)});
            this.popupMenuOpciones.Manager = this.barManagerGeneral;
            this.popupMenuOpciones.Name = "popupMenuOpciones";
            // 
            // barManagerGeneral
            // 
            this.barManagerGeneral.DockControls.Add(this.barDockControlTop);
            this.barManagerGeneral.DockControls.Add(this.barDockControlBottom);
            this.barManagerGeneral.DockControls.Add(this.barDockControlLeft);
            this.barManagerGeneral.DockControls.Add(this.barDockControlRight);
            this.barManagerGeneral.Form = this;
            this.barManagerGeneral.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemCancelarMerma,
            this.barButtonItemDetallesMerma,
            this.barButtonItemImprimirMerma});
            this.barManagerGeneral.MaxItemId = 8;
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
            // barButtonItemCancelarMerma
            // 
            this.barButtonItemCancelarMerma.Caption = "CANCELAR";
            this.barButtonItemCancelarMerma.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar;
            this.barButtonItemCancelarMerma.Id = 5;
            this.barButtonItemCancelarMerma.Name = "barButtonItemCancelarMerma";
            this.barButtonItemCancelarMerma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelarMerma_ItemClick);
            // 
            // barButtonItemDetallesMerma
            // 
            this.barButtonItemDetallesMerma.Caption = "DETALLES";
            this.barButtonItemDetallesMerma.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_detalle;
            this.barButtonItemDetallesMerma.Id = 6;
            this.barButtonItemDetallesMerma.Name = "barButtonItemDetallesMerma";
            this.barButtonItemDetallesMerma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetallesMerma_ItemClick);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(707, 613);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 42);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // gridColumnIsCanceladoString
            // 
            this.gridColumnIsCanceladoString.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnIsCanceladoString.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnIsCanceladoString.Caption = "¿CNL?";
            this.gridColumnIsCanceladoString.FieldName = "IsCanceladoString";
            this.gridColumnIsCanceladoString.MaxWidth = 40;
            this.gridColumnIsCanceladoString.MinWidth = 40;
            this.gridColumnIsCanceladoString.Name = "gridColumnIsCanceladoString";
            this.gridColumnIsCanceladoString.OptionsColumn.AllowEdit = false;
            this.gridColumnIsCanceladoString.Visible = true;
            this.gridColumnIsCanceladoString.VisibleIndex = 6;
            this.gridColumnIsCanceladoString.Width = 40;
            // 
            // barButtonItemImprimirMerma
            // 
            this.barButtonItemImprimirMerma.Caption = "IMPRIMIR";
            this.barButtonItemImprimirMerma.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir;
            this.barButtonItemImprimirMerma.Id = 7;
            this.barButtonItemImprimirMerma.Name = "barButtonItemImprimirMerma";
            this.barButtonItemImprimirMerma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimirMerma_ItemClick);
            // 
            // FRepMermas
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
            this.Name = "FRepMermas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte Mermas";
            this.Load += new System.EventHandler(this.FRepMermas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductosMerma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMerma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMerma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlMerma;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMerma;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.ButtonEdit txtProducto;
        private DevExpress.XtraEditors.ButtonEdit txtUsuario;
        private DevExpress.XtraEditors.DateEdit dateEditHasta;
        private DevExpress.XtraEditors.DateEdit dateEditDesde;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit comboSucursal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.ComponentModel.BackgroundWorker workerBuscar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem layoutCarga;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSucursal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComentario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNoMerma;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUsuario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProductosMerma;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPMCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPMNombre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPMCostoUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPMImporte;
        private DevExpress.XtraEditors.SimpleButton btnNuevaMerma;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsCancelado;
        private System.ComponentModel.BackgroundWorker workerInicial;
        private DevExpress.XtraBars.PopupMenu popupMenuOpciones;
        private DevExpress.XtraBars.BarManager barManagerGeneral;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDetallesMerma;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancelarMerma;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsCanceladoString;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirMerma;
    }
}
