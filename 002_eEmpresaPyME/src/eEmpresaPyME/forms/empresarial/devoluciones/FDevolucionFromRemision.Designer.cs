namespace eEmpresaPyME.forms.empresarial.devoluciones
{
    partial class FDevolucionFromRemision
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinEditTotalDevolver = new DevExpress.XtraEditors.SpinEdit();
            this.seIvaDevo = new DevExpress.XtraEditors.SpinEdit();
            this.seIepsDevo = new DevExpress.XtraEditors.SpinEdit();
            this.seDecuentoDevo = new DevExpress.XtraEditors.SpinEdit();
            this.seSubtotalDevo = new DevExpress.XtraEditors.SpinEdit();
            this.gridDevueltos = new DevExpress.XtraGrid.GridControl();
            this.gvDevueltos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeEliminarDevueltos = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seIeps = new DevExpress.XtraEditors.SpinEdit();
            this.seDescuento = new DevExpress.XtraEditors.SpinEdit();
            this.meComentarios = new DevExpress.XtraEditors.MemoExEdit();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.seSubtotal = new DevExpress.XtraEditors.SpinEdit();
            this.seIva = new DevExpress.XtraEditors.SpinEdit();
            this.seTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lbTitulo = new DevExpress.XtraEditors.LabelControl();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.teProducto = new DevExpress.XtraEditors.TextEdit();
            this.cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.gridProductosVendidos = new DevExpress.XtraGrid.GridControl();
            this.gvProductosVendidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcvEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeDevolver = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcvUdm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcvProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcvPUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribePrecioUnitario = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcvImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcpbCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgRemision = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgProductosDevueltos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.WorkerSucursales = new System.ComponentModel.BackgroundWorker();
            this.WorkerGuardar = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalDevolver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIvaDevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIepsDevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDecuentoDevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSubtotalDevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevueltos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDevueltos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEliminarDevueltos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIeps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meComentarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSubtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductosVendidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductosVendidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDevolver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribePrecioUnitario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcpbCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRemision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProductosDevueltos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spinEditTotalDevolver);
            this.layoutControl1.Controls.Add(this.seIvaDevo);
            this.layoutControl1.Controls.Add(this.seIepsDevo);
            this.layoutControl1.Controls.Add(this.seDecuentoDevo);
            this.layoutControl1.Controls.Add(this.seSubtotalDevo);
            this.layoutControl1.Controls.Add(this.gridDevueltos);
            this.layoutControl1.Controls.Add(this.seIeps);
            this.layoutControl1.Controls.Add(this.seDescuento);
            this.layoutControl1.Controls.Add(this.meComentarios);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.seSubtotal);
            this.layoutControl1.Controls.Add(this.seIva);
            this.layoutControl1.Controls.Add(this.seTotal);
            this.layoutControl1.Controls.Add(this.lbTitulo);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.sbAceptar);
            this.layoutControl1.Controls.Add(this.teProducto);
            this.layoutControl1.Controls.Add(this.cbeSucursal);
            this.layoutControl1.Controls.Add(this.sbBuscar);
            this.layoutControl1.Controls.Add(this.gridProductosVendidos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinEditTotalDevolver
            // 
            this.spinEditTotalDevolver.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditTotalDevolver.Location = new System.Drawing.Point(653, 558);
            this.spinEditTotalDevolver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinEditTotalDevolver.Name = "spinEditTotalDevolver";
            this.spinEditTotalDevolver.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEditTotalDevolver.Properties.Appearance.Options.UseFont = true;
            this.spinEditTotalDevolver.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.spinEditTotalDevolver.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 13F);
            this.spinEditTotalDevolver.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.spinEditTotalDevolver.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.spinEditTotalDevolver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTotalDevolver.Properties.Mask.EditMask = "c2";
            this.spinEditTotalDevolver.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTotalDevolver.Properties.ReadOnly = true;
            this.spinEditTotalDevolver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spinEditTotalDevolver.Size = new System.Drawing.Size(326, 30);
            this.spinEditTotalDevolver.StyleController = this.layoutControl1;
            this.spinEditTotalDevolver.TabIndex = 23;
            // 
            // seIvaDevo
            // 
            this.seIvaDevo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seIvaDevo.Location = new System.Drawing.Point(737, 522);
            this.seIvaDevo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seIvaDevo.Name = "seIvaDevo";
            this.seIvaDevo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seIvaDevo.Properties.Appearance.Options.UseFont = true;
            this.seIvaDevo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seIvaDevo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.seIvaDevo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seIvaDevo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seIvaDevo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seIvaDevo.Properties.DisplayFormat.FormatString = "c2";
            this.seIvaDevo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIvaDevo.Properties.EditFormat.FormatString = "c2";
            this.seIvaDevo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIvaDevo.Properties.Mask.EditMask = "c2";
            this.seIvaDevo.Size = new System.Drawing.Size(236, 26);
            this.seIvaDevo.StyleController = this.layoutControl1;
            this.seIvaDevo.TabIndex = 27;
            this.seIvaDevo.ValueChanged += new System.EventHandler(this.RecalcularTotal);
            // 
            // seIepsDevo
            // 
            this.seIepsDevo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seIepsDevo.Location = new System.Drawing.Point(495, 522);
            this.seIepsDevo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seIepsDevo.Name = "seIepsDevo";
            this.seIepsDevo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seIepsDevo.Properties.Appearance.Options.UseFont = true;
            this.seIepsDevo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seIepsDevo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.seIepsDevo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seIepsDevo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seIepsDevo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seIepsDevo.Properties.DisplayFormat.FormatString = "c2";
            this.seIepsDevo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIepsDevo.Properties.EditFormat.FormatString = "c2";
            this.seIepsDevo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIepsDevo.Properties.Mask.EditMask = "c2";
            this.seIepsDevo.Size = new System.Drawing.Size(238, 26);
            this.seIepsDevo.StyleController = this.layoutControl1;
            this.seIepsDevo.TabIndex = 27;
            this.seIepsDevo.ValueChanged += new System.EventHandler(this.RecalcularTotal);
            // 
            // seDecuentoDevo
            // 
            this.seDecuentoDevo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seDecuentoDevo.Location = new System.Drawing.Point(253, 522);
            this.seDecuentoDevo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seDecuentoDevo.Name = "seDecuentoDevo";
            this.seDecuentoDevo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seDecuentoDevo.Properties.Appearance.Options.UseFont = true;
            this.seDecuentoDevo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seDecuentoDevo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.seDecuentoDevo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seDecuentoDevo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seDecuentoDevo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDecuentoDevo.Properties.DisplayFormat.FormatString = "c2";
            this.seDecuentoDevo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDecuentoDevo.Properties.EditFormat.FormatString = "c2";
            this.seDecuentoDevo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDecuentoDevo.Properties.Mask.EditMask = "c2";
            this.seDecuentoDevo.Size = new System.Drawing.Size(238, 26);
            this.seDecuentoDevo.StyleController = this.layoutControl1;
            this.seDecuentoDevo.TabIndex = 26;
            this.seDecuentoDevo.ValueChanged += new System.EventHandler(this.RecalcularTotal);
            // 
            // seSubtotalDevo
            // 
            this.seSubtotalDevo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seSubtotalDevo.Location = new System.Drawing.Point(11, 522);
            this.seSubtotalDevo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seSubtotalDevo.Name = "seSubtotalDevo";
            this.seSubtotalDevo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seSubtotalDevo.Properties.Appearance.Options.UseFont = true;
            this.seSubtotalDevo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seSubtotalDevo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.seSubtotalDevo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seSubtotalDevo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seSubtotalDevo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSubtotalDevo.Properties.DisplayFormat.FormatString = "c2";
            this.seSubtotalDevo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seSubtotalDevo.Properties.EditFormat.FormatString = "c2";
            this.seSubtotalDevo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seSubtotalDevo.Properties.Mask.EditMask = "c2";
            this.seSubtotalDevo.Size = new System.Drawing.Size(238, 26);
            this.seSubtotalDevo.StyleController = this.layoutControl1;
            this.seSubtotalDevo.TabIndex = 25;
            this.seSubtotalDevo.ValueChanged += new System.EventHandler(this.RecalcularTotal);
            // 
            // gridDevueltos
            // 
            this.gridDevueltos.Location = new System.Drawing.Point(11, 391);
            this.gridDevueltos.MainView = this.gvDevueltos;
            this.gridDevueltos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDevueltos.Name = "gridDevueltos";
            this.gridDevueltos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeEliminarDevueltos,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit2});
            this.gridDevueltos.ShowOnlyPredefinedDetails = true;
            this.gridDevueltos.Size = new System.Drawing.Size(962, 107);
            this.gridDevueltos.TabIndex = 5;
            this.gridDevueltos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDevueltos});
            // 
            // gvDevueltos
            // 
            this.gvDevueltos.ColumnPanelRowHeight = 30;
            this.gvDevueltos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gvDevueltos.GridControl = this.gridDevueltos;
            this.gvDevueltos.Name = "gvDevueltos";
            this.gvDevueltos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.ribeEliminarDevueltos;
            this.gridColumn1.MinWidth = 70;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 70;
            // 
            // ribeEliminarDevueltos
            // 
            this.ribeEliminarDevueltos.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribeEliminarDevueltos.Appearance.Options.UseFont = true;
            this.ribeEliminarDevueltos.AutoHeight = false;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.ribeEliminarDevueltos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Quitar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ribeEliminarDevueltos.Name = "ribeEliminarDevueltos";
            this.ribeEliminarDevueltos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeEliminarDevueltos_ButtonClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "Udm";
            this.gridColumn2.FieldName = "UnidadMedida";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 66;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.Caption = "Cantidad";
            this.gridColumn3.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn3.FieldName = "TotalProductos";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 81;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.repositoryItemSpinEdit1.Mask.EditMask = "n3";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.MaxLength = 10;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.Caption = "Descripción";
            this.gridColumn4.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn4.FieldName = "Descripcion";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 270;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.Caption = "Precio Unitario";
            this.gridColumn5.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn5.DisplayFormat.FormatString = "c5";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "PrecioUnitario";
            this.gridColumn5.GroupFormat.FormatString = "c5";
            this.gridColumn5.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 115;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.Caption = "Importe";
            this.gridColumn6.DisplayFormat.FormatString = "c2";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Importe";
            this.gridColumn6.GroupFormat.FormatString = "c2";
            this.gridColumn6.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 154;
            // 
            // seIeps
            // 
            this.seIeps.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seIeps.Location = new System.Drawing.Point(495, 297);
            this.seIeps.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seIeps.Name = "seIeps";
            this.seIeps.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seIeps.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.seIeps.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seIeps.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seIeps.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seIeps.Properties.DisplayFormat.FormatString = "c2";
            this.seIeps.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIeps.Properties.EditFormat.FormatString = "c2";
            this.seIeps.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIeps.Properties.Mask.EditMask = "c2";
            this.seIeps.Properties.ReadOnly = true;
            this.seIeps.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.seIeps.Size = new System.Drawing.Size(238, 26);
            this.seIeps.StyleController = this.layoutControl1;
            this.seIeps.TabIndex = 25;
            // 
            // seDescuento
            // 
            this.seDescuento.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seDescuento.Location = new System.Drawing.Point(253, 297);
            this.seDescuento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seDescuento.Name = "seDescuento";
            this.seDescuento.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seDescuento.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.seDescuento.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seDescuento.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seDescuento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDescuento.Properties.DisplayFormat.FormatString = "c2";
            this.seDescuento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDescuento.Properties.EditFormat.FormatString = "c2";
            this.seDescuento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDescuento.Properties.Mask.EditMask = "c2";
            this.seDescuento.Properties.ReadOnly = true;
            this.seDescuento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.seDescuento.Size = new System.Drawing.Size(238, 26);
            this.seDescuento.StyleController = this.layoutControl1;
            this.seDescuento.TabIndex = 24;
            // 
            // meComentarios
            // 
            this.meComentarios.Location = new System.Drawing.Point(89, 592);
            this.meComentarios.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meComentarios.Name = "meComentarios";
            this.meComentarios.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meComentarios.Properties.Appearance.Options.UseFont = true;
            this.meComentarios.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meComentarios.Properties.AppearanceDropDown.Options.UseFont = true;
            this.meComentarios.Properties.AutoHeight = false;
            this.meComentarios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.meComentarios.Properties.MaxLength = 400;
            this.meComentarios.Size = new System.Drawing.Size(590, 39);
            this.meComentarios.StyleController = this.layoutControl1;
            this.meComentarios.TabIndex = 26;
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Conectando...";
            this.pbCarga.Location = new System.Drawing.Point(5, 635);
            this.pbCarga.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(974, 21);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 25;
            // 
            // seSubtotal
            // 
            this.seSubtotal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seSubtotal.Location = new System.Drawing.Point(11, 297);
            this.seSubtotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seSubtotal.Name = "seSubtotal";
            this.seSubtotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seSubtotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.seSubtotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seSubtotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seSubtotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSubtotal.Properties.DisplayFormat.FormatString = "c2";
            this.seSubtotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seSubtotal.Properties.EditFormat.FormatString = "c2";
            this.seSubtotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seSubtotal.Properties.Mask.EditMask = "c2";
            this.seSubtotal.Properties.ReadOnly = true;
            this.seSubtotal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.seSubtotal.Size = new System.Drawing.Size(238, 26);
            this.seSubtotal.StyleController = this.layoutControl1;
            this.seSubtotal.TabIndex = 24;
            // 
            // seIva
            // 
            this.seIva.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seIva.Location = new System.Drawing.Point(738, 297);
            this.seIva.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seIva.Name = "seIva";
            this.seIva.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seIva.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.seIva.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seIva.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seIva.Properties.DisplayFormat.FormatString = "c2";
            this.seIva.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIva.Properties.EditFormat.FormatString = "c2";
            this.seIva.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIva.Properties.Mask.EditMask = "c2";
            this.seIva.Properties.ReadOnly = true;
            this.seIva.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.seIva.Size = new System.Drawing.Size(235, 26);
            this.seIva.StyleController = this.layoutControl1;
            this.seIva.TabIndex = 23;
            // 
            // seTotal
            // 
            this.seTotal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seTotal.Location = new System.Drawing.Point(638, 327);
            this.seTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seTotal.Name = "seTotal";
            this.seTotal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotal.Properties.Appearance.Options.UseFont = true;
            this.seTotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seTotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 13F);
            this.seTotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seTotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotal.Properties.Mask.EditMask = "c2";
            this.seTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotal.Properties.ReadOnly = true;
            this.seTotal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.seTotal.Size = new System.Drawing.Size(335, 30);
            this.seTotal.StyleController = this.layoutControl1;
            this.seTotal.TabIndex = 22;
            // 
            // lbTitulo
            // 
            this.lbTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(171)))), ((int)(((byte)(173)))));
            this.lbTitulo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTitulo.Location = new System.Drawing.Point(5, 5);
            this.lbTitulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(974, 31);
            this.lbTitulo.StyleController = this.layoutControl1;
            this.lbTitulo.TabIndex = 21;
            this.lbTitulo.Text = "» Devolución de productos «";
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.Location = new System.Drawing.Point(683, 592);
            this.sbCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(146, 39);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 9;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // sbAceptar
            // 
            this.sbAceptar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbAceptar.Appearance.Options.UseFont = true;
            this.sbAceptar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAceptar.Location = new System.Drawing.Point(833, 592);
            this.sbAceptar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(146, 39);
            this.sbAceptar.StyleController = this.layoutControl1;
            this.sbAceptar.TabIndex = 8;
            this.sbAceptar.Text = "F12 Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.SbAceptarClick);
            // 
            // teProducto
            // 
            this.teProducto.Location = new System.Drawing.Point(101, 98);
            this.teProducto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teProducto.Name = "teProducto";
            this.teProducto.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teProducto.Properties.Appearance.Options.UseFont = true;
            this.teProducto.Properties.AutoHeight = false;
            this.teProducto.Properties.Mask.EditMask = "[A-Z+-/\'.0-9]{1,19}";
            this.teProducto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teProducto.Properties.MaxLength = 18;
            this.teProducto.Size = new System.Drawing.Size(722, 39);
            this.teProducto.StyleController = this.layoutControl1;
            this.teProducto.TabIndex = 6;
            this.teProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeProductoKeyDown);
            // 
            // cbeSucursal
            // 
            this.cbeSucursal.EditValue = "";
            this.cbeSucursal.Location = new System.Drawing.Point(95, 40);
            this.cbeSucursal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeSucursal.Name = "cbeSucursal";
            this.cbeSucursal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 14F);
            this.cbeSucursal.Properties.Appearance.Options.UseFont = true;
            this.cbeSucursal.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 14F);
            this.cbeSucursal.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSucursal.Size = new System.Drawing.Size(884, 30);
            this.cbeSucursal.StyleController = this.layoutControl1;
            this.cbeSucursal.TabIndex = 5;
            this.cbeSucursal.SelectedIndexChanged += new System.EventHandler(this.CbeSucursalSelectedIndexChanged);
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscar.Location = new System.Drawing.Point(827, 98);
            this.sbBuscar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(146, 39);
            this.sbBuscar.StyleController = this.layoutControl1;
            this.sbBuscar.TabIndex = 7;
            this.sbBuscar.Text = "F10 BUSCAR";
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            // 
            // gridProductosVendidos
            // 
            this.gridProductosVendidos.Location = new System.Drawing.Point(11, 141);
            this.gridProductosVendidos.MainView = this.gvProductosVendidos;
            this.gridProductosVendidos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridProductosVendidos.Name = "gridProductosVendidos";
            this.gridProductosVendidos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeDevolver,
            this.ribeCantidad,
            this.ribeDescripcion,
            this.ribePrecioUnitario});
            this.gridProductosVendidos.ShowOnlyPredefinedDetails = true;
            this.gridProductosVendidos.Size = new System.Drawing.Size(962, 132);
            this.gridProductosVendidos.TabIndex = 4;
            this.gridProductosVendidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductosVendidos});
            // 
            // gvProductosVendidos
            // 
            this.gvProductosVendidos.ColumnPanelRowHeight = 30;
            this.gvProductosVendidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcvEliminar,
            this.gcvUdm,
            this.gcvCantidad,
            this.gcvProducto,
            this.gcvPUnitario,
            this.gcvImporte});
            this.gvProductosVendidos.GridControl = this.gridProductosVendidos;
            this.gvProductosVendidos.Name = "gvProductosVendidos";
            this.gvProductosVendidos.OptionsView.ShowGroupPanel = false;
            this.gvProductosVendidos.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GvDevolucionesShowingEditor);
            this.gvProductosVendidos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GvDevolucionesCellValueChanged);
            // 
            // gcvEliminar
            // 
            this.gcvEliminar.ColumnEdit = this.ribeDevolver;
            this.gcvEliminar.MinWidth = 70;
            this.gcvEliminar.Name = "gcvEliminar";
            this.gcvEliminar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcvEliminar.Visible = true;
            this.gcvEliminar.VisibleIndex = 0;
            this.gcvEliminar.Width = 70;
            // 
            // ribeDevolver
            // 
            this.ribeDevolver.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribeDevolver.Appearance.Options.UseFont = true;
            this.ribeDevolver.AutoHeight = false;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            serializableAppearanceObject2.Options.UseFont = true;
            this.ribeDevolver.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Devolver", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.ribeDevolver.Name = "ribeDevolver";
            this.ribeDevolver.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeEliminarButtonClick);
            // 
            // gcvUdm
            // 
            this.gcvUdm.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.gcvUdm.AppearanceHeader.Options.UseFont = true;
            this.gcvUdm.AppearanceHeader.Options.UseTextOptions = true;
            this.gcvUdm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcvUdm.Caption = "Udm";
            this.gcvUdm.FieldName = "UnidadMedida";
            this.gcvUdm.Name = "gcvUdm";
            this.gcvUdm.OptionsColumn.AllowEdit = false;
            this.gcvUdm.Visible = true;
            this.gcvUdm.VisibleIndex = 2;
            this.gcvUdm.Width = 66;
            // 
            // gcvCantidad
            // 
            this.gcvCantidad.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.gcvCantidad.AppearanceHeader.Options.UseFont = true;
            this.gcvCantidad.Caption = "Cantidad";
            this.gcvCantidad.ColumnEdit = this.ribeCantidad;
            this.gcvCantidad.FieldName = "TotalProductos";
            this.gcvCantidad.Name = "gcvCantidad";
            this.gcvCantidad.OptionsColumn.AllowEdit = false;
            this.gcvCantidad.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcvCantidad.Visible = true;
            this.gcvCantidad.VisibleIndex = 1;
            this.gcvCantidad.Width = 81;
            // 
            // ribeCantidad
            // 
            this.ribeCantidad.AutoHeight = false;
            this.ribeCantidad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ribeCantidad.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ribeCantidad.Mask.EditMask = "n3";
            this.ribeCantidad.Mask.UseMaskAsDisplayFormat = true;
            this.ribeCantidad.MaxLength = 10;
            this.ribeCantidad.Name = "ribeCantidad";
            // 
            // gcvProducto
            // 
            this.gcvProducto.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.gcvProducto.AppearanceHeader.Options.UseFont = true;
            this.gcvProducto.Caption = "Descripción";
            this.gcvProducto.ColumnEdit = this.ribeDescripcion;
            this.gcvProducto.FieldName = "Descripcion";
            this.gcvProducto.Name = "gcvProducto";
            this.gcvProducto.OptionsColumn.AllowEdit = false;
            this.gcvProducto.Visible = true;
            this.gcvProducto.VisibleIndex = 3;
            this.gcvProducto.Width = 270;
            // 
            // ribeDescripcion
            // 
            this.ribeDescripcion.AutoHeight = false;
            this.ribeDescripcion.Name = "ribeDescripcion";
            // 
            // gcvPUnitario
            // 
            this.gcvPUnitario.AppearanceCell.Options.UseTextOptions = true;
            this.gcvPUnitario.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcvPUnitario.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.gcvPUnitario.AppearanceHeader.Options.UseFont = true;
            this.gcvPUnitario.Caption = "Precio Unitario";
            this.gcvPUnitario.ColumnEdit = this.ribePrecioUnitario;
            this.gcvPUnitario.DisplayFormat.FormatString = "c5";
            this.gcvPUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcvPUnitario.FieldName = "PrecioUnitario";
            this.gcvPUnitario.GroupFormat.FormatString = "c5";
            this.gcvPUnitario.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcvPUnitario.Name = "gcvPUnitario";
            this.gcvPUnitario.OptionsColumn.AllowEdit = false;
            this.gcvPUnitario.Visible = true;
            this.gcvPUnitario.VisibleIndex = 4;
            this.gcvPUnitario.Width = 115;
            // 
            // ribePrecioUnitario
            // 
            this.ribePrecioUnitario.AutoHeight = false;
            this.ribePrecioUnitario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ribePrecioUnitario.Name = "ribePrecioUnitario";
            // 
            // gcvImporte
            // 
            this.gcvImporte.AppearanceCell.Options.UseTextOptions = true;
            this.gcvImporte.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcvImporte.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.gcvImporte.AppearanceHeader.Options.UseFont = true;
            this.gcvImporte.Caption = "Importe";
            this.gcvImporte.DisplayFormat.FormatString = "c2";
            this.gcvImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcvImporte.FieldName = "Importe";
            this.gcvImporte.GroupFormat.FormatString = "c2";
            this.gcvImporte.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcvImporte.Name = "gcvImporte";
            this.gcvImporte.OptionsColumn.AllowEdit = false;
            this.gcvImporte.Visible = true;
            this.gcvImporte.VisibleIndex = 5;
            this.gcvImporte.Width = 154;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.lcpbCarga,
            this.lcgRemision,
            this.lcgProductosDevueltos,
            this.layoutControlItem7,
            this.layoutControlItem20,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbAceptar;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(828, 587);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sbCancelar;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(678, 587);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 14F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.cbeSucursal;
            this.layoutControlItem2.CustomizationFormText = "Sucursal:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(978, 34);
            this.layoutControlItem2.Text = "Sucursal:";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(85, 24);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(171)))), ((int)(((byte)(173)))));
            this.layoutControlItem8.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem8.Control = this.lbTitulo;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(271, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(978, 35);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // lcpbCarga
            // 
            this.lcpbCarga.Control = this.pbCarga;
            this.lcpbCarga.CustomizationFormText = "lcpbCarga";
            this.lcpbCarga.Location = new System.Drawing.Point(0, 630);
            this.lcpbCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lcpbCarga.MinSize = new System.Drawing.Size(54, 23);
            this.lcpbCarga.Name = "lcpbCarga";
            this.lcpbCarga.Size = new System.Drawing.Size(978, 25);
            this.lcpbCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcpbCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lcpbCarga.TextVisible = false;
            // 
            // lcgRemision
            // 
            this.lcgRemision.CustomizationFormText = "REMISION";
            this.lcgRemision.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem10,
            this.layoutControlItem9});
            this.lcgRemision.Location = new System.Drawing.Point(0, 69);
            this.lcgRemision.Name = "lcgRemision";
            this.lcgRemision.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgRemision.Size = new System.Drawing.Size(978, 293);
            this.lcgRemision.Text = "REMISION";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbBuscar;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(816, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(150, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.teProducto;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem3.CustomizationFormText = "Producto:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(816, 43);
            this.layoutControlItem3.Text = "Producto:";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(85, 24);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridProductosVendidos;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(966, 136);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem11.Control = this.seSubtotal;
            this.layoutControlItem11.CustomizationFormText = "Subtotal:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 179);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(242, 50);
            this.layoutControlItem11.Text = "Subtotal:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 20);
            this.layoutControlItem11.TextToControlDistance = 0;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 229);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(483, 34);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem12.Control = this.seDescuento;
            this.layoutControlItem12.CustomizationFormText = "Descuento:";
            this.layoutControlItem12.Location = new System.Drawing.Point(242, 179);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(242, 50);
            this.layoutControlItem12.Text = "- Descuento:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(85, 20);
            this.layoutControlItem12.TextToControlDistance = 0;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem13.Control = this.seIeps;
            this.layoutControlItem13.CustomizationFormText = "IEPS:";
            this.layoutControlItem13.Location = new System.Drawing.Point(484, 179);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(242, 50);
            this.layoutControlItem13.Text = "+ IEPS:";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(46, 20);
            this.layoutControlItem13.TextToControlDistance = 0;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem10.Control = this.seIva;
            this.layoutControlItem10.CustomizationFormText = "I.V.A:";
            this.layoutControlItem10.Location = new System.Drawing.Point(726, 179);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 2, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(240, 50);
            this.layoutControlItem10.Text = "+ I.V.A:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(53, 20);
            this.layoutControlItem10.TextToControlDistance = 0;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.seTotal;
            this.layoutControlItem9.CustomizationFormText = "Total Devolución:";
            this.layoutControlItem9.Location = new System.Drawing.Point(483, 229);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(483, 34);
            this.layoutControlItem9.Text = "Nuevo Total:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(141, 23);
            this.layoutControlItem9.TextToControlDistance = 3;
            // 
            // lcgProductosDevueltos
            // 
            this.lcgProductosDevueltos.CustomizationFormText = "PRODUCTOS DEVUELTOS:";
            this.lcgProductosDevueltos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19});
            this.lcgProductosDevueltos.Location = new System.Drawing.Point(0, 362);
            this.lcgProductosDevueltos.Name = "lcgProductosDevueltos";
            this.lcgProductosDevueltos.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgProductosDevueltos.Size = new System.Drawing.Size(978, 191);
            this.lcgProductosDevueltos.Text = "PRODUCTOS DEVUELTOS";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.gridDevueltos;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(966, 111);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem16.Control = this.seSubtotalDevo;
            this.layoutControlItem16.CustomizationFormText = "Subtotal:";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(242, 50);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem16.Text = "Subtotal:";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem16.TextToControlDistance = 0;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem17.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem17.Control = this.seDecuentoDevo;
            this.layoutControlItem17.CustomizationFormText = "- Descuento:";
            this.layoutControlItem17.Location = new System.Drawing.Point(242, 111);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(242, 50);
            this.layoutControlItem17.Text = "- Descuento:";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem17.TextToControlDistance = 0;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem18.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem18.Control = this.seIepsDevo;
            this.layoutControlItem18.CustomizationFormText = "+ IEPS:";
            this.layoutControlItem18.Location = new System.Drawing.Point(484, 111);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(242, 50);
            this.layoutControlItem18.Text = "+ IEPS:";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem18.TextToControlDistance = 0;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem19.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem19.Control = this.seIvaDevo;
            this.layoutControlItem19.CustomizationFormText = "+ IVA:";
            this.layoutControlItem19.Location = new System.Drawing.Point(726, 111);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(240, 50);
            this.layoutControlItem19.Text = "+ IVA:";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem19.TextToControlDistance = 0;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.meComentarios;
            this.layoutControlItem7.CustomizationFormText = "Comentarios:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 587);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(678, 43);
            this.layoutControlItem7.Text = "Comentarios:";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(79, 18);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem20.Control = this.spinEditTotalDevolver;
            this.layoutControlItem20.CustomizationFormText = "TOTAL A DEVOLVER:";
            this.layoutControlItem20.Location = new System.Drawing.Point(489, 553);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(489, 34);
            this.layoutControlItem20.Text = "TOTAL A DEVOLVER:";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(156, 22);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 553);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(489, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // WorkerSucursales
            // 
            this.WorkerSucursales.WorkerSupportsCancellation = true;
            this.WorkerSucursales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalesDoWork);
            this.WorkerSucursales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalesRunWorkerCompleted);
            // 
            // WorkerGuardar
            // 
            this.WorkerGuardar.WorkerSupportsCancellation = true;
            this.WorkerGuardar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerGuardarDoWork);
            this.WorkerGuardar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerGuardarRunWorkerCompleted);
            // 
            // FDevolucionFromRemision
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FDevolucionFromRemision";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Devolución de productos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDevolucionFormClosing);
            this.Load += new System.EventHandler(this.FDevolucionLoad);
            this.Shown += new System.EventHandler(this.FDevolucionShown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDevolucionKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalDevolver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIvaDevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIepsDevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDecuentoDevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSubtotalDevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevueltos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDevueltos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEliminarDevueltos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIeps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meComentarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSubtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductosVendidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductosVendidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDevolver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribePrecioUnitario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcpbCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRemision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProductosDevueltos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraEditors.TextEdit teProducto;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSucursal;
        private DevExpress.XtraGrid.GridControl gridProductosVendidos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductosVendidos;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lbTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gcvEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeDevolver;
        private DevExpress.XtraGrid.Columns.GridColumn gcvCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gcvProducto;
        private DevExpress.XtraGrid.Columns.GridColumn gcvPUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn gcvImporte;
        private DevExpress.XtraEditors.SpinEdit seTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SpinEdit seIva;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SpinEdit seSubtotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.ComponentModel.BackgroundWorker WorkerSucursales;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lcpbCarga;
        private DevExpress.XtraGrid.Columns.GridColumn gcvUdm;
        private System.ComponentModel.BackgroundWorker WorkerGuardar;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribeCantidad;
        private DevExpress.XtraEditors.MemoExEdit meComentarios;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SpinEdit seIeps;
        private DevExpress.XtraEditors.SpinEdit seDescuento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ribeDescripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribePrecioUnitario;
        private DevExpress.XtraGrid.GridControl gridDevueltos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDevueltos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeEliminarDevueltos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRemision;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgProductosDevueltos;
        private DevExpress.XtraEditors.SpinEdit seIvaDevo;
        private DevExpress.XtraEditors.SpinEdit seIepsDevo;
        private DevExpress.XtraEditors.SpinEdit seDecuentoDevo;
        private DevExpress.XtraEditors.SpinEdit seSubtotalDevo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SpinEdit spinEditTotalDevolver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
