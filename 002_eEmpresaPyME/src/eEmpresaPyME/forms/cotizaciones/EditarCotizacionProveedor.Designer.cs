namespace eEmpresaPyME.forms.cotizaciones
{
    partial class EditarCotizacionProveedor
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

        private void InitializeComponent()
        {
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditarCotizacionProveedor));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnAgregarCFDI = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarArchivo = new DevExpress.XtraEditors.SimpleButton();
            this.gridCFacturas = new DevExpress.XtraGrid.GridControl();
            this.gridVFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridCProvFacturasNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCProvFacturasAcciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribProvFacturasAcciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridCArchivos = new DevExpress.XtraGrid.GridControl();
            this.gridVArchivos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridCProvNomArchivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCProvAccionesArchivos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribProvAccionesArchivos = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.checkEntregada = new DevExpress.XtraEditors.CheckEdit();
            this.checkPagada = new DevExpress.XtraEditors.CheckEdit();
            this.checkAutorizado = new DevExpress.XtraEditors.CheckEdit();
            this.btnAgregarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.gridCProvProductos = new DevExpress.XtraGrid.GridControl();
            this.gridVProvProductos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridCProvProdNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCProvDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCProvCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCProvPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCProvTasaIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCProvSeleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCProvAcciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribProvAcciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridCMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riComboMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridCTipoDeCambio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialogArchivos = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribProvFacturasAcciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCArchivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVArchivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribProvAccionesArchivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEntregada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPagada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutorizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCProvProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVProvProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribProvAcciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riComboMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnAgregarCFDI);
            this.layoutControl1.Controls.Add(this.btnAgregarArchivo);
            this.layoutControl1.Controls.Add(this.gridCFacturas);
            this.layoutControl1.Controls.Add(this.gridCArchivos);
            this.layoutControl1.Controls.Add(this.checkEntregada);
            this.layoutControl1.Controls.Add(this.checkPagada);
            this.layoutControl1.Controls.Add(this.checkAutorizado);
            this.layoutControl1.Controls.Add(this.btnAgregarProducto);
            this.layoutControl1.Controls.Add(this.gridCProvProductos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(789, 439, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnAgregarCFDI
            // 
            this.btnAgregarCFDI.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAgregarCFDI.Appearance.Options.UseFont = true;
            this.btnAgregarCFDI.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarCFDI.Image")));
            this.btnAgregarCFDI.Location = new System.Drawing.Point(494, 373);
            this.btnAgregarCFDI.Name = "btnAgregarCFDI";
            this.btnAgregarCFDI.Size = new System.Drawing.Size(478, 38);
            this.btnAgregarCFDI.StyleController = this.layoutControl1;
            this.btnAgregarCFDI.TabIndex = 12;
            this.btnAgregarCFDI.Text = "Agregar factura";
            this.btnAgregarCFDI.Click += new System.EventHandler(this.btnAgregarCFDI_Click);
            // 
            // btnAgregarArchivo
            // 
            this.btnAgregarArchivo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAgregarArchivo.Appearance.Options.UseFont = true;
            this.btnAgregarArchivo.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarArchivo.Image")));
            this.btnAgregarArchivo.Location = new System.Drawing.Point(12, 373);
            this.btnAgregarArchivo.Name = "btnAgregarArchivo";
            this.btnAgregarArchivo.Size = new System.Drawing.Size(478, 38);
            this.btnAgregarArchivo.StyleController = this.layoutControl1;
            this.btnAgregarArchivo.TabIndex = 11;
            this.btnAgregarArchivo.Text = "Agregar archivo";
            this.btnAgregarArchivo.Click += new System.EventHandler(this.btnAgregarArchivo_Click);
            // 
            // gridCFacturas
            // 
            this.gridCFacturas.Location = new System.Drawing.Point(494, 415);
            this.gridCFacturas.MainView = this.gridVFacturas;
            this.gridCFacturas.Name = "gridCFacturas";
            this.gridCFacturas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribProvFacturasAcciones});
            this.gridCFacturas.Size = new System.Drawing.Size(478, 234);
            this.gridCFacturas.TabIndex = 10;
            this.gridCFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVFacturas});
            // 
            // gridVFacturas
            // 
            this.gridVFacturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridCProvFacturasNombre,
            this.gridCProvFacturasAcciones});
            this.gridVFacturas.GridControl = this.gridCFacturas;
            this.gridVFacturas.Name = "gridVFacturas";
            this.gridVFacturas.OptionsView.ShowGroupPanel = false;
            // 
            // gridCProvFacturasNombre
            // 
            this.gridCProvFacturasNombre.Caption = "Nombre";
            this.gridCProvFacturasNombre.FieldName = "Nombre";
            this.gridCProvFacturasNombre.Name = "gridCProvFacturasNombre";
            this.gridCProvFacturasNombre.Visible = true;
            this.gridCProvFacturasNombre.VisibleIndex = 0;
            this.gridCProvFacturasNombre.Width = 362;
            // 
            // gridCProvFacturasAcciones
            // 
            this.gridCProvFacturasAcciones.Caption = "Acciones";
            this.gridCProvFacturasAcciones.ColumnEdit = this.ribProvFacturasAcciones;
            this.gridCProvFacturasAcciones.Name = "gridCProvFacturasAcciones";
            this.gridCProvFacturasAcciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridCProvFacturasAcciones.Visible = true;
            this.gridCProvFacturasAcciones.VisibleIndex = 1;
            this.gridCProvFacturasAcciones.Width = 98;
            // 
            // ribProvFacturasAcciones
            // 
            this.ribProvFacturasAcciones.AutoHeight = false;
            this.ribProvFacturasAcciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_mostrar_expandir, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_exportar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.ribProvFacturasAcciones.Name = "ribProvFacturasAcciones";
            this.ribProvFacturasAcciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribProvFacturasAcciones_ButtonClick);
            // 
            // gridCArchivos
            // 
            this.gridCArchivos.Location = new System.Drawing.Point(12, 415);
            this.gridCArchivos.MainView = this.gridVArchivos;
            this.gridCArchivos.Name = "gridCArchivos";
            this.gridCArchivos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribProvAccionesArchivos});
            this.gridCArchivos.Size = new System.Drawing.Size(478, 234);
            this.gridCArchivos.TabIndex = 9;
            this.gridCArchivos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVArchivos});
            // 
            // gridVArchivos
            // 
            this.gridVArchivos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridCProvNomArchivo,
            this.gridCProvAccionesArchivos});
            this.gridVArchivos.GridControl = this.gridCArchivos;
            this.gridVArchivos.Name = "gridVArchivos";
            this.gridVArchivos.OptionsView.ShowGroupPanel = false;
            // 
            // gridCProvNomArchivo
            // 
            this.gridCProvNomArchivo.Caption = "Nombre";
            this.gridCProvNomArchivo.FieldName = "Nombre";
            this.gridCProvNomArchivo.Name = "gridCProvNomArchivo";
            this.gridCProvNomArchivo.OptionsColumn.ReadOnly = true;
            this.gridCProvNomArchivo.Visible = true;
            this.gridCProvNomArchivo.VisibleIndex = 0;
            this.gridCProvNomArchivo.Width = 394;
            // 
            // gridCProvAccionesArchivos
            // 
            this.gridCProvAccionesArchivos.Caption = "Acciones";
            this.gridCProvAccionesArchivos.ColumnEdit = this.ribProvAccionesArchivos;
            this.gridCProvAccionesArchivos.Name = "gridCProvAccionesArchivos";
            this.gridCProvAccionesArchivos.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridCProvAccionesArchivos.Visible = true;
            this.gridCProvAccionesArchivos.VisibleIndex = 1;
            this.gridCProvAccionesArchivos.Width = 66;
            // 
            // ribProvAccionesArchivos
            // 
            this.ribProvAccionesArchivos.AutoHeight = false;
            this.ribProvAccionesArchivos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_exportar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.ribProvAccionesArchivos.Name = "ribProvAccionesArchivos";
            this.ribProvAccionesArchivos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribProvAccionesArchivos_ButtonClick);
            // 
            // checkEntregada
            // 
            this.checkEntregada.Location = new System.Drawing.Point(652, 54);
            this.checkEntregada.Name = "checkEntregada";
            this.checkEntregada.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
            this.checkEntregada.Properties.Appearance.Options.UseFont = true;
            this.checkEntregada.Properties.Caption = "Entregada";
            this.checkEntregada.Size = new System.Drawing.Size(320, 23);
            this.checkEntregada.StyleController = this.layoutControl1;
            this.checkEntregada.TabIndex = 8;
            this.checkEntregada.CheckedChanged += new System.EventHandler(this.checkEntregada_CheckedChanged);
            // 
            // checkPagada
            // 
            this.checkPagada.Location = new System.Drawing.Point(332, 54);
            this.checkPagada.Name = "checkPagada";
            this.checkPagada.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
            this.checkPagada.Properties.Appearance.Options.UseFont = true;
            this.checkPagada.Properties.Caption = "Pagada";
            this.checkPagada.Size = new System.Drawing.Size(316, 23);
            this.checkPagada.StyleController = this.layoutControl1;
            this.checkPagada.TabIndex = 7;
            this.checkPagada.CheckedChanged += new System.EventHandler(this.checkPagada_CheckedChanged);
            // 
            // checkAutorizado
            // 
            this.checkAutorizado.Location = new System.Drawing.Point(12, 54);
            this.checkAutorizado.Name = "checkAutorizado";
            this.checkAutorizado.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
            this.checkAutorizado.Properties.Appearance.Options.UseFont = true;
            this.checkAutorizado.Properties.Caption = "Autorizada";
            this.checkAutorizado.Size = new System.Drawing.Size(316, 23);
            this.checkAutorizado.StyleController = this.layoutControl1;
            this.checkAutorizado.TabIndex = 6;
            this.checkAutorizado.CheckStateChanged += new System.EventHandler(this.checkAutorizado_CheckStateChanged);
            // 
            // btnAgregarProducto
            // 
            this.btnAgregarProducto.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAgregarProducto.Appearance.Options.UseFont = true;
            this.btnAgregarProducto.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarProducto.Image")));
            this.btnAgregarProducto.Location = new System.Drawing.Point(12, 12);
            this.btnAgregarProducto.Name = "btnAgregarProducto";
            this.btnAgregarProducto.Size = new System.Drawing.Size(960, 38);
            this.btnAgregarProducto.StyleController = this.layoutControl1;
            this.btnAgregarProducto.TabIndex = 5;
            this.btnAgregarProducto.Text = "Agregar producto";
            this.btnAgregarProducto.Click += new System.EventHandler(this.btnAgregarProducto_Click);
            // 
            // gridCProvProductos
            // 
            this.gridCProvProductos.Location = new System.Drawing.Point(12, 81);
            this.gridCProvProductos.MainView = this.gridVProvProductos;
            this.gridCProvProductos.Name = "gridCProvProductos";
            this.gridCProvProductos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribProvAcciones,
            this.riComboMoneda});
            this.gridCProvProductos.ShowOnlyPredefinedDetails = true;
            this.gridCProvProductos.Size = new System.Drawing.Size(960, 288);
            this.gridCProvProductos.TabIndex = 4;
            this.gridCProvProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVProvProductos});
            // 
            // gridVProvProductos
            // 
            this.gridVProvProductos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridCProvProdNombre,
            this.gridCProvDescripcion,
            this.gridCProvCantidad,
            this.gridCProvPrecio,
            this.gridCProvTasaIVA,
            this.gridCProvSeleccionado,
            this.gridCProvAcciones,
            this.gridCMoneda,
            this.gridCTipoDeCambio});
            this.gridVProvProductos.GridControl = this.gridCProvProductos;
            this.gridVProvProductos.Name = "gridVProvProductos";
            this.gridVProvProductos.OptionsView.ShowGroupPanel = false;
            this.gridVProvProductos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridVProvProductos_CellValueChanged);
            // 
            // gridCProvProdNombre
            // 
            this.gridCProvProdNombre.Caption = "Nombre";
            this.gridCProvProdNombre.FieldName = "Nombre";
            this.gridCProvProdNombre.Name = "gridCProvProdNombre";
            this.gridCProvProdNombre.Visible = true;
            this.gridCProvProdNombre.VisibleIndex = 0;
            this.gridCProvProdNombre.Width = 228;
            // 
            // gridCProvDescripcion
            // 
            this.gridCProvDescripcion.Caption = "Descripción";
            this.gridCProvDescripcion.FieldName = "Descripcion";
            this.gridCProvDescripcion.Name = "gridCProvDescripcion";
            this.gridCProvDescripcion.Visible = true;
            this.gridCProvDescripcion.VisibleIndex = 1;
            this.gridCProvDescripcion.Width = 134;
            // 
            // gridCProvCantidad
            // 
            this.gridCProvCantidad.Caption = "Cantidad";
            this.gridCProvCantidad.DisplayFormat.FormatString = "n4";
            this.gridCProvCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridCProvCantidad.FieldName = "Cantidad";
            this.gridCProvCantidad.Name = "gridCProvCantidad";
            this.gridCProvCantidad.Visible = true;
            this.gridCProvCantidad.VisibleIndex = 2;
            this.gridCProvCantidad.Width = 73;
            // 
            // gridCProvPrecio
            // 
            this.gridCProvPrecio.Caption = "Precio";
            this.gridCProvPrecio.DisplayFormat.FormatString = "c4";
            this.gridCProvPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridCProvPrecio.FieldName = "Precio";
            this.gridCProvPrecio.Name = "gridCProvPrecio";
            this.gridCProvPrecio.Visible = true;
            this.gridCProvPrecio.VisibleIndex = 3;
            this.gridCProvPrecio.Width = 113;
            // 
            // gridCProvTasaIVA
            // 
            this.gridCProvTasaIVA.Caption = "Tasa IVA";
            this.gridCProvTasaIVA.DisplayFormat.FormatString = "n4";
            this.gridCProvTasaIVA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridCProvTasaIVA.FieldName = "TasaIva";
            this.gridCProvTasaIVA.Name = "gridCProvTasaIVA";
            this.gridCProvTasaIVA.Visible = true;
            this.gridCProvTasaIVA.VisibleIndex = 4;
            this.gridCProvTasaIVA.Width = 55;
            // 
            // gridCProvSeleccionado
            // 
            this.gridCProvSeleccionado.Caption = "Seleccionado";
            this.gridCProvSeleccionado.FieldName = "IsSeleccionado";
            this.gridCProvSeleccionado.Name = "gridCProvSeleccionado";
            this.gridCProvSeleccionado.Visible = true;
            this.gridCProvSeleccionado.VisibleIndex = 7;
            this.gridCProvSeleccionado.Width = 73;
            // 
            // gridCProvAcciones
            // 
            this.gridCProvAcciones.Caption = "Acciones";
            this.gridCProvAcciones.ColumnEdit = this.ribProvAcciones;
            this.gridCProvAcciones.Name = "gridCProvAcciones";
            this.gridCProvAcciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridCProvAcciones.Visible = true;
            this.gridCProvAcciones.VisibleIndex = 8;
            this.gridCProvAcciones.Width = 64;
            // 
            // ribProvAcciones
            // 
            this.ribProvAcciones.AutoHeight = false;
            this.ribProvAcciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_editar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.ribProvAcciones.Name = "ribProvAcciones";
            this.ribProvAcciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribProvAcciones_ButtonClick);
            // 
            // gridCMoneda
            // 
            this.gridCMoneda.Caption = "Moneda";
            this.gridCMoneda.FieldName = "Moneda";
            this.gridCMoneda.Name = "gridCMoneda";
            this.gridCMoneda.Visible = true;
            this.gridCMoneda.VisibleIndex = 5;
            this.gridCMoneda.Width = 99;
            // 
            // riComboMoneda
            // 
            this.riComboMoneda.AutoHeight = false;
            this.riComboMoneda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riComboMoneda.Name = "riComboMoneda";
            // 
            // gridCTipoDeCambio
            // 
            this.gridCTipoDeCambio.Caption = "Tipo de Cambio";
            this.gridCTipoDeCambio.DisplayFormat.FormatString = "c2";
            this.gridCTipoDeCambio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridCTipoDeCambio.FieldName = "TipoDeCambio";
            this.gridCTipoDeCambio.Name = "gridCTipoDeCambio";
            this.gridCTipoDeCambio.Visible = true;
            this.gridCTipoDeCambio.VisibleIndex = 6;
            this.gridCTipoDeCambio.Width = 103;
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
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridCProvProductos;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(964, 292);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnAgregarProducto;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(964, 42);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkAutorizado;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(320, 27);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkPagada;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(320, 42);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(320, 27);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEntregada;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(640, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(324, 27);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridCArchivos;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 403);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(482, 238);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gridCFacturas;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(482, 403);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(482, 238);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnAgregarArchivo;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 361);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(482, 42);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnAgregarCFDI;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(482, 361);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(482, 42);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // openFileDialogArchivos
            // 
            this.openFileDialogArchivos.FileName = "openFileDialog1";
            this.openFileDialogArchivos.Multiselect = true;
            // 
            // EditarCotizacionProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.layoutControl1);
            this.Name = "EditarCotizacionProveedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EditarCotizacionProveedor";
            this.Load += new System.EventHandler(this.EditarCotizacionProveedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribProvFacturasAcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCArchivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVArchivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribProvAccionesArchivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEntregada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPagada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutorizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCProvProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVProvProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribProvAcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riComboMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridCProvProductos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVProvProductos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnAgregarProducto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProvProdNombre;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProvDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProvCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProvPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProvTasaIVA;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProvSeleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProvAcciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribProvAcciones;
        private DevExpress.XtraEditors.CheckEdit checkEntregada;
        private DevExpress.XtraEditors.CheckEdit checkPagada;
        private DevExpress.XtraEditors.CheckEdit checkAutorizado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnAgregarCFDI;
        private DevExpress.XtraEditors.SimpleButton btnAgregarArchivo;
        private DevExpress.XtraGrid.GridControl gridCFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVFacturas;
        private DevExpress.XtraGrid.GridControl gridCArchivos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVArchivos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.OpenFileDialog openFileDialogArchivos;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProvNomArchivo;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProvAccionesArchivos;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribProvAccionesArchivos;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProvFacturasNombre;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProvFacturasAcciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribProvFacturasAcciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridCMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn gridCTipoDeCambio;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riComboMoneda;
    }
}
