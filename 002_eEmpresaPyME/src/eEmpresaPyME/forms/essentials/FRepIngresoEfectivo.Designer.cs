namespace eEmpresaPyME.forms.essentials
{
	partial class FRepIngresoEfectivo
	{
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Método necesario para admitir el Diseñador.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
			this.sbGraficar = new DevExpress.XtraEditors.SimpleButton();
			this.sbImprimir = new DevExpress.XtraEditors.SimpleButton();
			this.pbCargar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.gridControlIngresoEfectivo = new DevExpress.XtraGrid.GridControl();
			this.gridViewIngresoEfectivo = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gvcFechaIngreso = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvcDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvcMonto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnCanceladoString = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvcDetalles = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ribeDetalles = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumnIsCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.xtcGeneral = new DevExpress.XtraTab.XtraTabControl();
			this.xtpFecha = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
			this.sbLimpiar = new DevExpress.XtraEditors.SimpleButton();
			this.teUsuario = new DevExpress.XtraEditors.TextEdit();
			this.cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
			this.chbCancelado = new DevExpress.XtraEditors.CheckEdit();
			this.dateHasta = new DevExpress.XtraEditors.DateEdit();
			this.dateDesde = new DevExpress.XtraEditors.DateEdit();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutDateDesde = new DevExpress.XtraLayout.LayoutControlItem();
			this.deFecha2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciUsuario = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.workerIngresos = new System.ComponentModel.BackgroundWorker();
			this.workerInicial = new System.ComponentModel.BackgroundWorker();
			this.barManagerGeneral = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barButtonItemDetallesIngresoEfectivo = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemImprimirIngresoEfectivo = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCancelarIngresoEfectivo = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuIngresosEfectivo = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlIngresoEfectivo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewIngresoEfectivo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribeDetalles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).BeginInit();
			this.xtcGeneral.SuspendLayout();
			this.xtpFecha.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.teUsuario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbCancelado.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutDateDesde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deFecha2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciUsuario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuIngresosEfectivo)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.btnSalir);
			this.layoutControl1.Controls.Add(this.sbGraficar);
			this.layoutControl1.Controls.Add(this.sbImprimir);
			this.layoutControl1.Controls.Add(this.pbCargar);
			this.layoutControl1.Controls.Add(this.gridControlIngresoEfectivo);
			this.layoutControl1.Controls.Add(this.xtcGeneral);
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
			this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
			this.btnSalir.Location = new System.Drawing.Point(883, 592);
			this.btnSalir.Name = "btnSalir";
			this.btnSalir.Size = new System.Drawing.Size(96, 38);
			this.btnSalir.StyleController = this.layoutControl1;
			this.btnSalir.TabIndex = 9;
			this.btnSalir.Text = "SALIR";
			this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
			// 
			// sbGraficar
			// 
			this.sbGraficar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbGraficar.Appearance.Options.UseFont = true;
			this.sbGraficar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grafica;
			this.sbGraficar.Location = new System.Drawing.Point(523, 592);
			this.sbGraficar.Name = "sbGraficar";
			this.sbGraficar.Size = new System.Drawing.Size(176, 39);
			this.sbGraficar.StyleController = this.layoutControl1;
			this.sbGraficar.TabIndex = 9;
			this.sbGraficar.Text = "Ver Gráfica";
			this.sbGraficar.Click += new System.EventHandler(this.SbGraficarClick);
			// 
			// sbImprimir
			// 
			this.sbImprimir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbImprimir.Appearance.Options.UseFont = true;
			this.sbImprimir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimir;
			this.sbImprimir.Location = new System.Drawing.Point(703, 592);
			this.sbImprimir.Name = "sbImprimir";
			this.sbImprimir.Size = new System.Drawing.Size(176, 39);
			this.sbImprimir.StyleController = this.layoutControl1;
			this.sbImprimir.TabIndex = 8;
			this.sbImprimir.Text = "F12 Imprimir Reporte";
			this.sbImprimir.Click += new System.EventHandler(this.SimpleButton1Click);
			// 
			// pbCargar
			// 
			this.pbCargar.EditValue = "Cargando ingresos de efectivo...";
			this.pbCargar.Location = new System.Drawing.Point(5, 635);
			this.pbCargar.Name = "pbCargar";
			this.pbCargar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
			this.pbCargar.Properties.ShowTitle = true;
			this.pbCargar.Size = new System.Drawing.Size(974, 21);
			this.pbCargar.StyleController = this.layoutControl1;
			this.pbCargar.TabIndex = 7;
			// 
			// gridControlIngresoEfectivo
			// 
			this.gridControlIngresoEfectivo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.gridControlIngresoEfectivo.Location = new System.Drawing.Point(5, 125);
			this.gridControlIngresoEfectivo.MainView = this.gridViewIngresoEfectivo;
			this.gridControlIngresoEfectivo.Name = "gridControlIngresoEfectivo";
			this.gridControlIngresoEfectivo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.ribeDetalles});
			this.gridControlIngresoEfectivo.Size = new System.Drawing.Size(974, 463);
			this.gridControlIngresoEfectivo.TabIndex = 5;
			this.gridControlIngresoEfectivo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIngresoEfectivo});
			// 
			// gridViewIngresoEfectivo
			// 
			this.gridViewIngresoEfectivo.ColumnPanelRowHeight = 25;
			this.gridViewIngresoEfectivo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcFechaIngreso,
            this.gvcDescripcion,
            this.gvcMonto,
            this.gridColumnCanceladoString,
            this.gvcDetalles,
            this.gridColumnIsCancelado});
			gridFormatRule1.Name = "FormatIsCancelado";
			formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression1.Expression = "[IsCancelado] = True";
			gridFormatRule1.Rule = formatConditionRuleExpression1;
			this.gridViewIngresoEfectivo.FormatRules.Add(gridFormatRule1);
			this.gridViewIngresoEfectivo.GridControl = this.gridControlIngresoEfectivo;
			this.gridViewIngresoEfectivo.Name = "gridViewIngresoEfectivo";
			this.gridViewIngresoEfectivo.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewIngresoEfectivo.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewIngresoEfectivo.OptionsView.ShowGroupPanel = false;
			this.gridViewIngresoEfectivo.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GvIngresoEfectivoRowCellClick);
			// 
			// gvcFechaIngreso
			// 
			this.gvcFechaIngreso.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.gvcFechaIngreso.AppearanceCell.Options.UseFont = true;
			this.gvcFechaIngreso.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
			this.gvcFechaIngreso.AppearanceHeader.Options.UseFont = true;
			this.gvcFechaIngreso.Caption = "Fecha";
			this.gvcFechaIngreso.DisplayFormat.FormatString = "d";
			this.gvcFechaIngreso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gvcFechaIngreso.FieldName = "FechaIngreso";
			this.gvcFechaIngreso.Name = "gvcFechaIngreso";
			this.gvcFechaIngreso.OptionsColumn.AllowEdit = false;
			this.gvcFechaIngreso.Visible = true;
			this.gvcFechaIngreso.VisibleIndex = 0;
			this.gvcFechaIngreso.Width = 223;
			// 
			// gvcDescripcion
			// 
			this.gvcDescripcion.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.gvcDescripcion.AppearanceCell.Options.UseFont = true;
			this.gvcDescripcion.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
			this.gvcDescripcion.AppearanceHeader.Options.UseFont = true;
			this.gvcDescripcion.Caption = "Descripción";
			this.gvcDescripcion.FieldName = "Descripcion";
			this.gvcDescripcion.Name = "gvcDescripcion";
			this.gvcDescripcion.OptionsColumn.AllowEdit = false;
			this.gvcDescripcion.Visible = true;
			this.gvcDescripcion.VisibleIndex = 1;
			this.gvcDescripcion.Width = 492;
			// 
			// gvcMonto
			// 
			this.gvcMonto.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.gvcMonto.AppearanceCell.Options.UseFont = true;
			this.gvcMonto.AppearanceCell.Options.UseTextOptions = true;
			this.gvcMonto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gvcMonto.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
			this.gvcMonto.AppearanceHeader.Options.UseFont = true;
			this.gvcMonto.Caption = "Monto";
			this.gvcMonto.DisplayFormat.FormatString = "c2";
			this.gvcMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gvcMonto.FieldName = "Monto";
			this.gvcMonto.Name = "gvcMonto";
			this.gvcMonto.OptionsColumn.AllowEdit = false;
			this.gvcMonto.Visible = true;
			this.gvcMonto.VisibleIndex = 2;
			this.gvcMonto.Width = 150;
			// 
			// gridColumnCanceladoString
			// 
			this.gridColumnCanceladoString.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.gridColumnCanceladoString.AppearanceCell.Options.UseFont = true;
			this.gridColumnCanceladoString.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnCanceladoString.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumnCanceladoString.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
			this.gridColumnCanceladoString.AppearanceHeader.Options.UseFont = true;
			this.gridColumnCanceladoString.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnCanceladoString.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumnCanceladoString.Caption = "¿CNL?";
			this.gridColumnCanceladoString.FieldName = "IsCanceladoString";
			this.gridColumnCanceladoString.MaxWidth = 45;
			this.gridColumnCanceladoString.MinWidth = 45;
			this.gridColumnCanceladoString.Name = "gridColumnCanceladoString";
			this.gridColumnCanceladoString.OptionsColumn.AllowEdit = false;
			this.gridColumnCanceladoString.Visible = true;
			this.gridColumnCanceladoString.VisibleIndex = 3;
			this.gridColumnCanceladoString.Width = 45;
			// 
			// gvcDetalles
			// 
			this.gvcDetalles.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.gvcDetalles.AppearanceCell.Options.UseFont = true;
			this.gvcDetalles.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.gvcDetalles.AppearanceHeader.Options.UseFont = true;
			this.gvcDetalles.ColumnEdit = this.ribeDetalles;
			this.gvcDetalles.Name = "gvcDetalles";
			this.gvcDetalles.OptionsColumn.ReadOnly = true;
			this.gvcDetalles.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gvcDetalles.Visible = true;
			this.gvcDetalles.VisibleIndex = 4;
			this.gvcDetalles.Width = 40;
			// 
			// ribeDetalles
			// 
			this.ribeDetalles.AutoHeight = false;
			this.ribeDetalles.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.settings, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "OPCIONES", null, null, true)});
			this.ribeDetalles.Name = "ribeDetalles";
			this.ribeDetalles.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeDetallesButtonClick);
			// 
			// gridColumnIsCancelado
			// 
			this.gridColumnIsCancelado.Caption = "IsCancelado";
			this.gridColumnIsCancelado.FieldName = "IsCancelado";
			this.gridColumnIsCancelado.Name = "gridColumnIsCancelado";
			this.gridColumnIsCancelado.OptionsColumn.AllowEdit = false;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "Check";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// xtcGeneral
			// 
			this.xtcGeneral.AppearancePage.Header.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtcGeneral.AppearancePage.Header.Options.UseFont = true;
			this.xtcGeneral.Location = new System.Drawing.Point(5, 5);
			this.xtcGeneral.MultiLine = DevExpress.Utils.DefaultBoolean.False;
			this.xtcGeneral.Name = "xtcGeneral";
			this.xtcGeneral.SelectedTabPage = this.xtpFecha;
			this.xtcGeneral.Size = new System.Drawing.Size(974, 116);
			this.xtcGeneral.TabIndex = 4;
			this.xtcGeneral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpFecha});
			// 
			// xtpFecha
			// 
			this.xtpFecha.Controls.Add(this.layoutControl2);
			this.xtpFecha.Name = "xtpFecha";
			this.xtpFecha.Size = new System.Drawing.Size(968, 83);
			this.xtpFecha.Text = "Detalles de la búsqueda";
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.sbBuscar);
			this.layoutControl2.Controls.Add(this.sbLimpiar);
			this.layoutControl2.Controls.Add(this.teUsuario);
			this.layoutControl2.Controls.Add(this.cbeSucursal);
			this.layoutControl2.Controls.Add(this.chbCancelado);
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
			// sbBuscar
			// 
			this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbBuscar.Appearance.Options.UseFont = true;
			this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
			this.sbBuscar.Location = new System.Drawing.Point(791, 5);
			this.sbBuscar.Name = "sbBuscar";
			this.sbBuscar.Size = new System.Drawing.Size(126, 39);
			this.sbBuscar.StyleController = this.layoutControl2;
			this.sbBuscar.TabIndex = 7;
			this.sbBuscar.Text = "F10 Buscar";
			this.sbBuscar.Click += new System.EventHandler(this.sbBuscar_Click);
			// 
			// sbLimpiar
			// 
			this.sbLimpiar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
			this.sbLimpiar.Appearance.Options.UseFont = true;
			this.sbLimpiar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
			this.sbLimpiar.Location = new System.Drawing.Point(921, 5);
			this.sbLimpiar.Name = "sbLimpiar";
			this.sbLimpiar.Size = new System.Drawing.Size(42, 39);
			this.sbLimpiar.StyleController = this.layoutControl2;
			this.sbLimpiar.TabIndex = 10;
			this.sbLimpiar.Click += new System.EventHandler(this.SbLimpiarClick);
			// 
			// teUsuario
			// 
			this.teUsuario.EditValue = "Clic aquí para seleccionar usuario.";
			this.teUsuario.Location = new System.Drawing.Point(422, 35);
			this.teUsuario.Name = "teUsuario";
			this.teUsuario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.teUsuario.Properties.Appearance.Options.UseFont = true;
			this.teUsuario.Size = new System.Drawing.Size(365, 24);
			this.teUsuario.StyleController = this.layoutControl2;
			this.teUsuario.TabIndex = 9;
			this.teUsuario.Click += new System.EventHandler(this.TeUsuarioClick);
			// 
			// cbeSucursal
			// 
			this.cbeSucursal.EditValue = "=Todos=";
			this.cbeSucursal.Location = new System.Drawing.Point(61, 35);
			this.cbeSucursal.Name = "cbeSucursal";
			this.cbeSucursal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbeSucursal.Properties.Appearance.Options.UseFont = true;
			this.cbeSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeSucursal.Properties.Items.AddRange(new object[] {
            "=Todos="});
			this.cbeSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeSucursal.Size = new System.Drawing.Size(301, 24);
			this.cbeSucursal.StyleController = this.layoutControl2;
			this.cbeSucursal.TabIndex = 9;
			// 
			// chbCancelado
			// 
			this.chbCancelado.EditValue = true;
			this.chbCancelado.Location = new System.Drawing.Point(791, 48);
			this.chbCancelado.Name = "chbCancelado";
			this.chbCancelado.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
			this.chbCancelado.Properties.Appearance.Options.UseFont = true;
			this.chbCancelado.Properties.Caption = "¿Ver Cancelado?";
			this.chbCancelado.Size = new System.Drawing.Size(172, 22);
			this.chbCancelado.StyleController = this.layoutControl2;
			this.chbCancelado.TabIndex = 7;
			this.chbCancelado.ToolTip = "Seleccione la casilla para mostrar Reportes cancelados.";
			this.chbCancelado.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.chbCancelado.CheckedChanged += new System.EventHandler(this.ChbCanceladoCheckedChanged);
			// 
			// dateHasta
			// 
			this.dateHasta.EditValue = new System.DateTime(2012, 9, 10, 17, 56, 56, 0);
			this.dateHasta.Location = new System.Drawing.Point(422, 5);
			this.dateHasta.Name = "dateHasta";
			this.dateHasta.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateHasta.Properties.Appearance.Options.UseFont = true;
			this.dateHasta.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateHasta.Properties.AppearanceDropDown.Options.UseFont = true;
			this.dateHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.dateHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateHasta.Properties.DisplayFormat.FormatString = "D";
			this.dateHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateHasta.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
			this.dateHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dateHasta.Size = new System.Drawing.Size(365, 26);
			this.dateHasta.StyleController = this.layoutControl2;
			this.dateHasta.TabIndex = 5;
			this.dateHasta.EditValueChanged += new System.EventHandler(this.dateHasta_EditValueChanged);
			// 
			// dateDesde
			// 
			this.dateDesde.EditValue = new System.DateTime(2012, 9, 10, 17, 55, 16, 0);
			this.dateDesde.Location = new System.Drawing.Point(61, 5);
			this.dateDesde.Name = "dateDesde";
			this.dateDesde.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateDesde.Properties.Appearance.Options.UseFont = true;
			this.dateDesde.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateDesde.Properties.AppearanceDropDown.Options.UseFont = true;
			this.dateDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.dateDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateDesde.Properties.DisplayFormat.FormatString = "D";
			this.dateDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateDesde.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
			this.dateDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dateDesde.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dateDesde.Size = new System.Drawing.Size(301, 26);
			this.dateDesde.StyleController = this.layoutControl2;
			this.dateDesde.TabIndex = 4;
			this.dateDesde.EditValueChanged += new System.EventHandler(this.dateDesde_EditValueChanged);
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
			this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutDateDesde,
            this.deFecha2,
            this.layoutControlItem5,
            this.lciUsuario,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem4});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.layoutControlGroup2.Size = new System.Drawing.Size(968, 83);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutDateDesde
			// 
			this.layoutDateDesde.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutDateDesde.AppearanceItemCaption.Options.UseFont = true;
			this.layoutDateDesde.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutDateDesde.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutDateDesde.Control = this.dateDesde;
			this.layoutDateDesde.ControlAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.layoutDateDesde.CustomizationFormText = "De:";
			this.layoutDateDesde.Location = new System.Drawing.Point(0, 0);
			this.layoutDateDesde.Name = "layoutDateDesde";
			this.layoutDateDesde.OptionsToolTip.ToolTip = "Indique la fecha de inicio para la busqueda.";
			this.layoutDateDesde.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.layoutDateDesde.Size = new System.Drawing.Size(361, 30);
			this.layoutDateDesde.Text = "Desde:";
			this.layoutDateDesde.TextSize = new System.Drawing.Size(53, 18);
			// 
			// deFecha2
			// 
			this.deFecha2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deFecha2.AppearanceItemCaption.Options.UseFont = true;
			this.deFecha2.AppearanceItemCaption.Options.UseTextOptions = true;
			this.deFecha2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.deFecha2.Control = this.dateHasta;
			this.deFecha2.CustomizationFormText = "A:";
			this.deFecha2.Location = new System.Drawing.Point(361, 0);
			this.deFecha2.Name = "deFecha2";
			this.deFecha2.OptionsToolTip.ToolTip = "Indique la fecha final de la busqueda.";
			this.deFecha2.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.deFecha2.Size = new System.Drawing.Size(425, 30);
			this.deFecha2.Text = "Hasta:";
			this.deFecha2.TextSize = new System.Drawing.Size(53, 18);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem5.Control = this.cbeSucursal;
			this.layoutControlItem5.CustomizationFormText = "Sucursal:";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 30);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(361, 47);
			this.layoutControlItem5.Text = "Sucursal:";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(53, 18);
			// 
			// lciUsuario
			// 
			this.lciUsuario.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lciUsuario.AppearanceItemCaption.Options.UseFont = true;
			this.lciUsuario.AppearanceItemCaption.Options.UseTextOptions = true;
			this.lciUsuario.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lciUsuario.Control = this.teUsuario;
			this.lciUsuario.CustomizationFormText = "Usuario:";
			this.lciUsuario.Location = new System.Drawing.Point(361, 30);
			this.lciUsuario.Name = "lciUsuario";
			this.lciUsuario.Size = new System.Drawing.Size(425, 47);
			this.lciUsuario.Text = "Usuario:";
			this.lciUsuario.TextSize = new System.Drawing.Size(53, 18);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.sbBuscar;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(786, 0);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(130, 43);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(130, 43);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(130, 43);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.sbLimpiar;
			this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
			this.layoutControlItem7.Location = new System.Drawing.Point(916, 0);
			this.layoutControlItem7.MaxSize = new System.Drawing.Size(46, 43);
			this.layoutControlItem7.MinSize = new System.Drawing.Size(46, 43);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(46, 43);
			this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.chbCancelado;
			this.layoutControlItem4.CustomizationFormText = "¿Ver Cancelado?";
			this.layoutControlItem4.Location = new System.Drawing.Point(786, 43);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(176, 34);
			this.layoutControlItem4.Text = "¿Ver Cancelado?";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.lciCarga,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem10});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
			this.layoutControlGroup1.TextLocation = DevExpress.Utils.Locations.Default;
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.xtcGeneral;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 120);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 110);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(978, 120);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.gridControlIngresoEfectivo;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(978, 467);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// lciCarga
			// 
			this.lciCarga.Control = this.pbCargar;
			this.lciCarga.CustomizationFormText = "lciCarga";
			this.lciCarga.Location = new System.Drawing.Point(0, 630);
			this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
			this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
			this.lciCarga.Name = "lciCarga";
			this.lciCarga.Size = new System.Drawing.Size(978, 25);
			this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
			this.lciCarga.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.sbImprimir;
			this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
			this.layoutControlItem8.Location = new System.Drawing.Point(698, 587);
			this.layoutControlItem8.MaxSize = new System.Drawing.Size(180, 43);
			this.layoutControlItem8.MinSize = new System.Drawing.Size(180, 43);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(180, 43);
			this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 587);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(518, 43);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.sbGraficar;
			this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItem6.Location = new System.Drawing.Point(518, 587);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(180, 43);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(180, 43);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(180, 43);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.btnSalir;
			this.layoutControlItem10.Location = new System.Drawing.Point(878, 587);
			this.layoutControlItem10.MaxSize = new System.Drawing.Size(100, 42);
			this.layoutControlItem10.MinSize = new System.Drawing.Size(100, 42);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(100, 43);
			this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			// 
			// workerIngresos
			// 
			this.workerIngresos.WorkerSupportsCancellation = true;
			this.workerIngresos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerIngresosDoWork);
			this.workerIngresos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerIngresosRunWorkerCompleted);
			// 
			// workerInicial
			// 
			this.workerInicial.WorkerSupportsCancellation = true;
			this.workerInicial.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalesDoWork);
			this.workerInicial.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalesRunWorkerCompleted);
			// 
			// barManagerGeneral
			// 
			this.barManagerGeneral.DockControls.Add(this.barDockControlTop);
			this.barManagerGeneral.DockControls.Add(this.barDockControlBottom);
			this.barManagerGeneral.DockControls.Add(this.barDockControlLeft);
			this.barManagerGeneral.DockControls.Add(this.barDockControlRight);
			this.barManagerGeneral.Form = this;
			this.barManagerGeneral.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDetallesIngresoEfectivo,
            this.barButtonItemImprimirIngresoEfectivo,
            this.barButtonItemCancelarIngresoEfectivo});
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
			// barButtonItemDetallesIngresoEfectivo
			// 
			this.barButtonItemDetallesIngresoEfectivo.Caption = "DETALLES";
			this.barButtonItemDetallesIngresoEfectivo.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_detalle;
			this.barButtonItemDetallesIngresoEfectivo.Id = 0;
			this.barButtonItemDetallesIngresoEfectivo.Name = "barButtonItemDetallesIngresoEfectivo";
			this.barButtonItemDetallesIngresoEfectivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetallesIngresoEfectivo_ItemClick);
			// 
			// barButtonItemImprimirIngresoEfectivo
			// 
			this.barButtonItemImprimirIngresoEfectivo.Caption = "IMPRIMIR";
			this.barButtonItemImprimirIngresoEfectivo.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir;
			this.barButtonItemImprimirIngresoEfectivo.Id = 1;
			this.barButtonItemImprimirIngresoEfectivo.Name = "barButtonItemImprimirIngresoEfectivo";
			this.barButtonItemImprimirIngresoEfectivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimirIngresoEfectivo_ItemClick);
			// 
			// barButtonItemCancelarIngresoEfectivo
			// 
			this.barButtonItemCancelarIngresoEfectivo.Caption = "CANCELAR";
			this.barButtonItemCancelarIngresoEfectivo.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar;
			this.barButtonItemCancelarIngresoEfectivo.Id = 2;
			this.barButtonItemCancelarIngresoEfectivo.Name = "barButtonItemCancelarIngresoEfectivo";
			this.barButtonItemCancelarIngresoEfectivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelarIngresoEfectivo_ItemClick);
			// 
			// popupMenuIngresosEfectivo
			// 
			this.popupMenuIngresosEfectivo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetallesIngresoEfectivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirIngresoEfectivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelarIngresoEfectivo)});
			this.popupMenuIngresosEfectivo.Manager = this.barManagerGeneral;
			this.popupMenuIngresosEfectivo.Name = "popupMenuIngresosEfectivo";
			// 
			// FRepIngresoEfectivo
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
			this.Name = "FRepIngresoEfectivo";
			this.Text = "Reporte ingresos de efectivo";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRepIngresoEfectivoFormClosing);
			this.Load += new System.EventHandler(this.FRepIngresoEfectivoLoad);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRepIngresoEfectivoKeyDown);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlIngresoEfectivo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewIngresoEfectivo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribeDetalles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).EndInit();
			this.xtcGeneral.ResumeLayout(false);
			this.xtpFecha.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.teUsuario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbCancelado.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutDateDesde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deFecha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciUsuario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuIngresosEfectivo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraGrid.GridControl gridControlIngresoEfectivo;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewIngresoEfectivo;
		private DevExpress.XtraTab.XtraTabControl xtcGeneral;
		private DevExpress.XtraTab.XtraTabPage xtpFecha;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraEditors.DateEdit dateHasta;
		private DevExpress.XtraEditors.DateEdit dateDesde;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutDateDesde;
		private DevExpress.XtraLayout.LayoutControlItem deFecha2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraGrid.Columns.GridColumn gvcFechaIngreso;
		private DevExpress.XtraGrid.Columns.GridColumn gvcDescripcion;
		private DevExpress.XtraGrid.Columns.GridColumn gvcMonto;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCanceladoString;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.CheckEdit chbCancelado;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraGrid.Columns.GridColumn gvcDetalles;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeDetalles;
		private DevExpress.XtraEditors.ComboBoxEdit cbeSucursal;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.TextEdit teUsuario;
		private DevExpress.XtraLayout.LayoutControlItem lciUsuario;
		private DevExpress.XtraEditors.SimpleButton sbLimpiar;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraEditors.MarqueeProgressBarControl pbCargar;
		private DevExpress.XtraLayout.LayoutControlItem lciCarga;
		private System.ComponentModel.BackgroundWorker workerIngresos;
		private System.ComponentModel.BackgroundWorker workerInicial;
		private DevExpress.XtraEditors.SimpleButton sbImprimir;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.SimpleButton sbGraficar;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraEditors.SimpleButton sbBuscar;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.SimpleButton btnSalir;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraBars.BarManager barManagerGeneral;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDetallesIngresoEfectivo;
		private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirIngresoEfectivo;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCancelarIngresoEfectivo;
		private DevExpress.XtraBars.PopupMenu popupMenuIngresosEfectivo;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsCancelado;
	}
}
