namespace eEmpresaPyME.forms.bodega.Almacenes {
  partial class FImportarListaPrecios {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
      DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
      DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.checkEditActivarPrecioSucursal = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditSoloActualizar = new DevExpress.XtraEditors.CheckEdit();
      this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
      this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
      this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
      this.btnExportarFormulario = new DevExpress.XtraEditors.SimpleButton();
      this.gridControlAlmacenes = new DevExpress.XtraGrid.GridControl();
      this.gridViewAlmacenes = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnIva = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnIeps = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPPublico = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnIsStored = new DevExpress.XtraGrid.Columns.GridColumn();
      this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
      this.searchSucursales = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutCarga = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.workerBuscarAlmacenes = new System.ComponentModel.BackgroundWorker();
      this.workerImportarListaPrecios = new System.ComponentModel.BackgroundWorker();
      this.workerGuardar = new System.ComponentModel.BackgroundWorker();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditActivarPrecioSucursal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditSoloActualizar.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlAlmacenes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewAlmacenes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchSucursales.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.checkEditActivarPrecioSucursal);
      this.layoutControl1.Controls.Add(this.checkEditSoloActualizar);
      this.layoutControl1.Controls.Add(this.btnGuardar);
      this.layoutControl1.Controls.Add(this.pbCarga);
      this.layoutControl1.Controls.Add(this.btnImportar);
      this.layoutControl1.Controls.Add(this.btnExportarFormulario);
      this.layoutControl1.Controls.Add(this.gridControlAlmacenes);
      this.layoutControl1.Controls.Add(this.btnBuscar);
      this.layoutControl1.Controls.Add(this.searchSucursales);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(984, 661);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // checkEditActivarPrecioSucursal
      // 
      this.checkEditActivarPrecioSucursal.Location = new System.Drawing.Point(429, 31);
      this.checkEditActivarPrecioSucursal.Name = "checkEditActivarPrecioSucursal";
      this.checkEditActivarPrecioSucursal.Properties.Caption = "Activar precios por sucursal";
      this.checkEditActivarPrecioSucursal.Size = new System.Drawing.Size(204, 19);
      this.checkEditActivarPrecioSucursal.StyleController = this.layoutControl1;
      this.checkEditActivarPrecioSucursal.TabIndex = 10;
      // 
      // checkEditSoloActualizar
      // 
      this.checkEditSoloActualizar.Location = new System.Drawing.Point(637, 31);
      this.checkEditSoloActualizar.Name = "checkEditSoloActualizar";
      this.checkEditSoloActualizar.Properties.Caption = "Ver solo productos cambiados";
      this.checkEditSoloActualizar.Size = new System.Drawing.Size(205, 19);
      this.checkEditSoloActualizar.StyleController = this.layoutControl1;
      this.checkEditSoloActualizar.TabIndex = 9;
      this.checkEditSoloActualizar.CheckedChanged += new System.EventHandler(this.checkEditSoloActualizar_CheckedChanged);
      // 
      // btnGuardar
      // 
      this.btnGuardar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
      this.btnGuardar.Location = new System.Drawing.Point(846, 586);
      this.btnGuardar.Name = "btnGuardar";
      this.btnGuardar.Size = new System.Drawing.Size(126, 38);
      this.btnGuardar.StyleController = this.layoutControl1;
      this.btnGuardar.TabIndex = 6;
      this.btnGuardar.Text = "GUARDAR";
      this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
      // 
      // pbCarga
      // 
      this.pbCarga.EditValue = "Conectando ...";
      this.pbCarga.Location = new System.Drawing.Point(12, 628);
      this.pbCarga.Name = "pbCarga";
      this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pbCarga.Properties.ShowTitle = true;
      this.pbCarga.Size = new System.Drawing.Size(960, 21);
      this.pbCarga.StyleController = this.layoutControl1;
      this.pbCarga.TabIndex = 8;
      // 
      // btnImportar
      // 
      this.btnImportar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.examinar;
      this.btnImportar.Location = new System.Drawing.Point(232, 586);
      this.btnImportar.Name = "btnImportar";
      this.btnImportar.Size = new System.Drawing.Size(216, 38);
      this.btnImportar.StyleController = this.layoutControl1;
      this.btnImportar.TabIndex = 7;
      this.btnImportar.Text = "IMPORTAR LISTA PRECIOS";
      this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
      // 
      // btnExportarFormulario
      // 
      this.btnExportarFormulario.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.examinar;
      this.btnExportarFormulario.Location = new System.Drawing.Point(12, 586);
      this.btnExportarFormulario.Name = "btnExportarFormulario";
      this.btnExportarFormulario.Size = new System.Drawing.Size(216, 38);
      this.btnExportarFormulario.StyleController = this.layoutControl1;
      this.btnExportarFormulario.TabIndex = 6;
      this.btnExportarFormulario.Text = "EXPORTAR FORMULARIO";
      this.btnExportarFormulario.Click += new System.EventHandler(this.btnExportarFormulario_Click);
      // 
      // gridControlAlmacenes
      // 
      this.gridControlAlmacenes.Location = new System.Drawing.Point(12, 54);
      this.gridControlAlmacenes.MainView = this.gridViewAlmacenes;
      this.gridControlAlmacenes.Name = "gridControlAlmacenes";
      this.gridControlAlmacenes.Size = new System.Drawing.Size(960, 528);
      this.gridControlAlmacenes.TabIndex = 6;
      this.gridControlAlmacenes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAlmacenes});
      // 
      // gridViewAlmacenes
      // 
      this.gridViewAlmacenes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumnPUnitario,
            this.gridColumnIva,
            this.gridColumnIeps,
            this.gridColumnDescuento,
            this.gridColumnPPublico,
            this.gridColumnIsStored});
      styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
      styleFormatCondition1.Appearance.Options.UseForeColor = true;
      styleFormatCondition1.ApplyToRow = true;
      styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
      styleFormatCondition1.Expression = "[NecesitaActualizar] == True";
      styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
      styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
      styleFormatCondition2.Appearance.Options.UseBackColor = true;
      styleFormatCondition2.Appearance.Options.UseForeColor = true;
      styleFormatCondition2.ApplyToRow = true;
      styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
      styleFormatCondition2.Expression = "[IsStored] == True";
      this.gridViewAlmacenes.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
      this.gridViewAlmacenes.GridControl = this.gridControlAlmacenes;
      this.gridViewAlmacenes.Name = "gridViewAlmacenes";
      this.gridViewAlmacenes.OptionsMenu.EnableFooterMenu = false;
      this.gridViewAlmacenes.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewAlmacenes.OptionsSelection.EnableAppearanceFocusedRow = false;
      this.gridViewAlmacenes.OptionsView.ShowFooter = true;
      // 
      // gridColumn1
      // 
      this.gridColumn1.Caption = "CÓDIGO";
      this.gridColumn1.FieldName = "Codigo";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.OptionsColumn.AllowEdit = false;
      this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Codigo", "REGISTROS = {0:f0}")});
      this.gridColumn1.Visible = true;
      this.gridColumn1.VisibleIndex = 0;
      this.gridColumn1.Width = 134;
      // 
      // gridColumn2
      // 
      this.gridColumn2.Caption = "NOMBRE";
      this.gridColumn2.FieldName = "Nombre";
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.OptionsColumn.AllowEdit = false;
      this.gridColumn2.Visible = true;
      this.gridColumn2.VisibleIndex = 1;
      this.gridColumn2.Width = 295;
      // 
      // gridColumnPUnitario
      // 
      this.gridColumnPUnitario.AppearanceCell.Options.UseTextOptions = true;
      this.gridColumnPUnitario.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.gridColumnPUnitario.Caption = "P.UNITARIO";
      this.gridColumnPUnitario.DisplayFormat.FormatString = "c6";
      this.gridColumnPUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gridColumnPUnitario.FieldName = "PUnitario";
      this.gridColumnPUnitario.Name = "gridColumnPUnitario";
      this.gridColumnPUnitario.OptionsColumn.AllowEdit = false;
      this.gridColumnPUnitario.Visible = true;
      this.gridColumnPUnitario.VisibleIndex = 2;
      this.gridColumnPUnitario.Width = 142;
      // 
      // gridColumnIva
      // 
      this.gridColumnIva.AppearanceCell.Options.UseTextOptions = true;
      this.gridColumnIva.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.gridColumnIva.Caption = "IVA(%)";
      this.gridColumnIva.DisplayFormat.FormatString = "f2";
      this.gridColumnIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gridColumnIva.FieldName = "TasaIva";
      this.gridColumnIva.Name = "gridColumnIva";
      this.gridColumnIva.OptionsColumn.AllowEdit = false;
      this.gridColumnIva.Visible = true;
      this.gridColumnIva.VisibleIndex = 3;
      this.gridColumnIva.Width = 90;
      // 
      // gridColumnIeps
      // 
      this.gridColumnIeps.AppearanceCell.Options.UseTextOptions = true;
      this.gridColumnIeps.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.gridColumnIeps.Caption = "IEPS(%)";
      this.gridColumnIeps.DisplayFormat.FormatString = "f2";
      this.gridColumnIeps.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gridColumnIeps.FieldName = "TasaIeps";
      this.gridColumnIeps.Name = "gridColumnIeps";
      this.gridColumnIeps.OptionsColumn.AllowEdit = false;
      this.gridColumnIeps.Visible = true;
      this.gridColumnIeps.VisibleIndex = 4;
      this.gridColumnIeps.Width = 90;
      // 
      // gridColumnDescuento
      // 
      this.gridColumnDescuento.AppearanceCell.Options.UseTextOptions = true;
      this.gridColumnDescuento.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.gridColumnDescuento.Caption = "DESCUENTO(%)";
      this.gridColumnDescuento.DisplayFormat.FormatString = "f2";
      this.gridColumnDescuento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gridColumnDescuento.FieldName = "Descuento";
      this.gridColumnDescuento.Name = "gridColumnDescuento";
      this.gridColumnDescuento.OptionsColumn.AllowEdit = false;
      this.gridColumnDescuento.Visible = true;
      this.gridColumnDescuento.VisibleIndex = 5;
      this.gridColumnDescuento.Width = 90;
      // 
      // gridColumnPPublico
      // 
      this.gridColumnPPublico.AppearanceCell.Options.UseTextOptions = true;
      this.gridColumnPPublico.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.gridColumnPPublico.Caption = "P.PUBLICO";
      this.gridColumnPPublico.DisplayFormat.FormatString = "c2";
      this.gridColumnPPublico.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gridColumnPPublico.FieldName = "PPublico";
      this.gridColumnPPublico.Name = "gridColumnPPublico";
      this.gridColumnPPublico.OptionsColumn.AllowEdit = false;
      this.gridColumnPPublico.Visible = true;
      this.gridColumnPPublico.VisibleIndex = 6;
      this.gridColumnPPublico.Width = 101;
      // 
      // gridColumnIsStored
      // 
      this.gridColumnIsStored.Caption = "IsStored";
      this.gridColumnIsStored.FieldName = "IsStored";
      this.gridColumnIsStored.Name = "gridColumnIsStored";
      this.gridColumnIsStored.OptionsColumn.AllowEdit = false;
      // 
      // btnBuscar
      // 
      this.btnBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
      this.btnBuscar.Location = new System.Drawing.Point(846, 12);
      this.btnBuscar.Name = "btnBuscar";
      this.btnBuscar.Size = new System.Drawing.Size(126, 38);
      this.btnBuscar.StyleController = this.layoutControl1;
      this.btnBuscar.TabIndex = 5;
      this.btnBuscar.Text = "BUSCAR";
      this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
      // 
      // searchSucursales
      // 
      this.searchSucursales.Location = new System.Drawing.Point(12, 28);
      this.searchSucursales.Name = "searchSucursales";
      this.searchSucursales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.searchSucursales.Properties.DisplayMember = "Nombre";
      this.searchSucursales.Properties.NullText = "[LISTA PRECIOS BASE]";
      this.searchSucursales.Properties.ValueMember = "IdSucursal";
      this.searchSucursales.Properties.View = this.searchLookUpEdit1View;
      this.searchSucursales.Size = new System.Drawing.Size(413, 20);
      this.searchSucursales.StyleController = this.layoutControl1;
      this.searchSucursales.TabIndex = 4;
      this.searchSucursales.EditValueChanged += new System.EventHandler(this.searchSucursales_EditValueChanged);
      // 
      // searchLookUpEdit1View
      // 
      this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8});
      this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
      this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumn8
      // 
      this.gridColumn8.Caption = "Nombre";
      this.gridColumn8.FieldName = "Nombre";
      this.gridColumn8.Name = "gridColumn8";
      this.gridColumn8.OptionsColumn.AllowEdit = false;
      this.gridColumn8.Visible = true;
      this.gridColumn8.VisibleIndex = 0;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutCarga,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.layoutControlItem8});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
      this.layoutControlGroup1.Text = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.searchSucursales;
      this.layoutControlItem1.CustomizationFormText = "SUCURSALES:";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(417, 42);
      this.layoutControlItem1.Text = "SUCURSALES:";
      this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem1.TextSize = new System.Drawing.Size(68, 13);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.btnBuscar;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new System.Drawing.Point(834, 0);
      this.layoutControlItem2.MaxSize = new System.Drawing.Size(130, 42);
      this.layoutControlItem2.MinSize = new System.Drawing.Size(130, 42);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(130, 42);
      this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem2.Text = "layoutControlItem2";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextToControlDistance = 0;
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.gridControlAlmacenes;
      this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 42);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(964, 532);
      this.layoutControlItem3.Text = "layoutControlItem3";
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextToControlDistance = 0;
      this.layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.btnExportarFormulario;
      this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 574);
      this.layoutControlItem4.MaxSize = new System.Drawing.Size(220, 42);
      this.layoutControlItem4.MinSize = new System.Drawing.Size(220, 42);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(220, 42);
      this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem4.Text = "layoutControlItem4";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextToControlDistance = 0;
      this.layoutControlItem4.TextVisible = false;
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.btnImportar;
      this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
      this.layoutControlItem5.Location = new System.Drawing.Point(220, 574);
      this.layoutControlItem5.MaxSize = new System.Drawing.Size(220, 42);
      this.layoutControlItem5.MinSize = new System.Drawing.Size(220, 42);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(220, 42);
      this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem5.Text = "layoutControlItem5";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.TextToControlDistance = 0;
      this.layoutControlItem5.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(440, 574);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(394, 42);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutCarga
      // 
      this.layoutCarga.Control = this.pbCarga;
      this.layoutCarga.CustomizationFormText = "layoutCarga";
      this.layoutCarga.Location = new System.Drawing.Point(0, 616);
      this.layoutCarga.MaxSize = new System.Drawing.Size(0, 25);
      this.layoutCarga.MinSize = new System.Drawing.Size(54, 25);
      this.layoutCarga.Name = "layoutCarga";
      this.layoutCarga.Size = new System.Drawing.Size(964, 25);
      this.layoutCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutCarga.Text = "layoutCarga";
      this.layoutCarga.TextSize = new System.Drawing.Size(0, 0);
      this.layoutCarga.TextToControlDistance = 0;
      this.layoutCarga.TextVisible = false;
      this.layoutCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.btnGuardar;
      this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
      this.layoutControlItem6.Location = new System.Drawing.Point(834, 574);
      this.layoutControlItem6.MaxSize = new System.Drawing.Size(130, 42);
      this.layoutControlItem6.MinSize = new System.Drawing.Size(130, 42);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(130, 42);
      this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem6.Text = "layoutControlItem6";
      this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem6.TextToControlDistance = 0;
      this.layoutControlItem6.TextVisible = false;
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.Control = this.checkEditSoloActualizar;
      this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
      this.layoutControlItem7.Location = new System.Drawing.Point(625, 19);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(209, 23);
      this.layoutControlItem7.Text = "layoutControlItem7";
      this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem7.TextToControlDistance = 0;
      this.layoutControlItem7.TextVisible = false;
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
      this.emptySpaceItem2.Location = new System.Drawing.Point(417, 0);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(417, 19);
      this.emptySpaceItem2.Text = "emptySpaceItem2";
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this.checkEditActivarPrecioSucursal;
      this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
      this.layoutControlItem8.Location = new System.Drawing.Point(417, 19);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size(208, 23);
      this.layoutControlItem8.Text = "layoutControlItem8";
      this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem8.TextToControlDistance = 0;
      this.layoutControlItem8.TextVisible = false;
      // 
      // workerBuscarAlmacenes
      // 
      this.workerBuscarAlmacenes.WorkerSupportsCancellation = true;
      this.workerBuscarAlmacenes.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerBuscarAlmacenes_DoWork);
      this.workerBuscarAlmacenes.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerBuscarAlmacenes_RunWorkerCompleted);
      // 
      // workerImportarListaPrecios
      // 
      this.workerImportarListaPrecios.WorkerSupportsCancellation = true;
      this.workerImportarListaPrecios.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerImportarListaPrecios_DoWork);
      this.workerImportarListaPrecios.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerImportarListaPrecios_RunWorkerCompleted);
      // 
      // workerGuardar
      // 
      this.workerGuardar.WorkerSupportsCancellation = true;
      this.workerGuardar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerGuardar_DoWork);
      this.workerGuardar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerGuardar_RunWorkerCompleted);
      // 
      // FImportarListaPrecios
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(984, 661);
      this.Controls.Add(this.layoutControl1);
      this.Name = "FImportarListaPrecios";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Importar Lista Precios";
      this.Load += new System.EventHandler(this.FImportarListaPrecios_Load);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditActivarPrecioSucursal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditSoloActualizar.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlAlmacenes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewAlmacenes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchSucursales.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraGrid.GridControl gridControlAlmacenes;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlmacenes;
    private DevExpress.XtraEditors.SimpleButton btnBuscar;
    private DevExpress.XtraEditors.SearchLookUpEdit searchSucursales;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPUnitario;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnIva;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnIeps;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescuento;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPPublico;
    private DevExpress.XtraEditors.SimpleButton btnExportarFormulario;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
    private DevExpress.XtraEditors.SimpleButton btnImportar;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutCarga;
    private DevExpress.XtraEditors.SimpleButton btnGuardar;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private System.ComponentModel.BackgroundWorker workerBuscarAlmacenes;
    private System.ComponentModel.BackgroundWorker workerImportarListaPrecios;
    private DevExpress.XtraEditors.CheckEdit checkEditSoloActualizar;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private System.ComponentModel.BackgroundWorker workerGuardar;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsStored;
    private DevExpress.XtraEditors.CheckEdit checkEditActivarPrecioSucursal;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
  }
}
