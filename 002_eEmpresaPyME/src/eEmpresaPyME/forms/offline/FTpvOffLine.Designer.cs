namespace eEmpresaPyME.forms.offline
{
    partial class FTpvOffLine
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTpvOffLine));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbRetiroEfectivo = new DevExpress.XtraEditors.SimpleButton();
            this.sbIngresoEfectivo = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.sbTerminaVenta = new DevExpress.XtraEditors.SimpleButton();
            this.sbAbono = new DevExpress.XtraEditors.SimpleButton();
            this.sbCorteDia = new DevExpress.XtraEditors.SimpleButton();
            this.cbeTipoVenta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcVentas = new DevExpress.XtraGrid.GridControl();
            this.gvVentas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riseCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcUDM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.risePUnitario = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riseImporte = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.seDesGral = new DevExpress.XtraEditors.SpinEdit();
            this.cheDescGral = new DevExpress.XtraEditors.CheckEdit();
            this.cheDescuento = new DevExpress.XtraEditors.CheckEdit();
            this.teProductoSer = new DevExpress.XtraEditors.TextEdit();
            this.teDireccion = new DevExpress.XtraEditors.TextEdit();
            this.sbBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.teClienteRfc = new DevExpress.XtraEditors.TextEdit();
            this.lbHora = new DevExpress.XtraEditors.LabelControl();
            this.peLogo = new DevExpress.XtraEditors.PictureEdit();
            this.lbDatosEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.seSubtotal = new DevExpress.XtraEditors.SpinEdit();
            this.seIva = new DevExpress.XtraEditors.SpinEdit();
            this.seTotal = new DevExpress.XtraEditors.SpinEdit();
            this.seDescuento = new DevExpress.XtraEditors.SpinEdit();
            this.seIeps = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDatosCliente = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgImpuestos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTipoVenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.risePUnitario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDesGral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDescGral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductoSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClienteRfc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSubtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIeps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDatosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgImpuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbRetiroEfectivo);
            this.layoutControl1.Controls.Add(this.sbIngresoEfectivo);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.sbTerminaVenta);
            this.layoutControl1.Controls.Add(this.sbAbono);
            this.layoutControl1.Controls.Add(this.sbCorteDia);
            this.layoutControl1.Controls.Add(this.cbeTipoVenta);
            this.layoutControl1.Controls.Add(this.gcVentas);
            this.layoutControl1.Controls.Add(this.sbBuscar);
            this.layoutControl1.Controls.Add(this.seDesGral);
            this.layoutControl1.Controls.Add(this.cheDescGral);
            this.layoutControl1.Controls.Add(this.cheDescuento);
            this.layoutControl1.Controls.Add(this.teProductoSer);
            this.layoutControl1.Controls.Add(this.teDireccion);
            this.layoutControl1.Controls.Add(this.sbBuscarCliente);
            this.layoutControl1.Controls.Add(this.teClienteRfc);
            this.layoutControl1.Controls.Add(this.lbHora);
            this.layoutControl1.Controls.Add(this.peLogo);
            this.layoutControl1.Controls.Add(this.lbDatosEmpresa);
            this.layoutControl1.Controls.Add(this.seSubtotal);
            this.layoutControl1.Controls.Add(this.seIva);
            this.layoutControl1.Controls.Add(this.seTotal);
            this.layoutControl1.Controls.Add(this.seDescuento);
            this.layoutControl1.Controls.Add(this.seIeps);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 692);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbRetiroEfectivo
            // 
            this.sbRetiroEfectivo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbRetiroEfectivo.Appearance.Options.UseFont = true;
            this.sbRetiroEfectivo.Image = ((System.Drawing.Image)(resources.GetObject("sbRetiroEfectivo.Image")));
            this.sbRetiroEfectivo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbRetiroEfectivo.Location = new System.Drawing.Point(886, 2);
            this.sbRetiroEfectivo.Name = "sbRetiroEfectivo";
            this.sbRetiroEfectivo.Size = new System.Drawing.Size(96, 136);
            this.sbRetiroEfectivo.StyleController = this.layoutControl1;
            this.sbRetiroEfectivo.TabIndex = 36;
            this.sbRetiroEfectivo.TabStop = false;
            this.sbRetiroEfectivo.Text = "Retiro\r\nEfectivo\r\n";
            this.sbRetiroEfectivo.Click += new System.EventHandler(this.SbRetiroEfectivoClick);
            // 
            // sbIngresoEfectivo
            // 
            this.sbIngresoEfectivo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbIngresoEfectivo.Appearance.Options.UseFont = true;
            this.sbIngresoEfectivo.Image = ((System.Drawing.Image)(resources.GetObject("sbIngresoEfectivo.Image")));
            this.sbIngresoEfectivo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbIngresoEfectivo.Location = new System.Drawing.Point(786, 2);
            this.sbIngresoEfectivo.Name = "sbIngresoEfectivo";
            this.sbIngresoEfectivo.Size = new System.Drawing.Size(96, 136);
            this.sbIngresoEfectivo.StyleController = this.layoutControl1;
            this.sbIngresoEfectivo.TabIndex = 35;
            this.sbIngresoEfectivo.TabStop = false;
            this.sbIngresoEfectivo.Text = "Ingreso\r\nEfectivo";
            this.sbIngresoEfectivo.Click += new System.EventHandler(this.SbIngresoEfectivoClick);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = ((System.Drawing.Image)(resources.GetObject("sbCancelar.Image")));
            this.sbCancelar.Location = new System.Drawing.Point(723, 662);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(104, 28);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 33;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // sbTerminaVenta
            // 
            this.sbTerminaVenta.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.sbTerminaVenta.Appearance.Options.UseFont = true;
            this.sbTerminaVenta.Image = ((System.Drawing.Image)(resources.GetObject("sbTerminaVenta.Image")));
            this.sbTerminaVenta.Location = new System.Drawing.Point(831, 662);
            this.sbTerminaVenta.Name = "sbTerminaVenta";
            this.sbTerminaVenta.Size = new System.Drawing.Size(151, 28);
            this.sbTerminaVenta.StyleController = this.layoutControl1;
            this.sbTerminaVenta.TabIndex = 31;
            this.sbTerminaVenta.Text = "F12 Terminar Venta";
            this.sbTerminaVenta.Click += new System.EventHandler(this.SbTerminaVentaClick);
            // 
            // sbAbono
            // 
            this.sbAbono.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbAbono.Appearance.Options.UseFont = true;
            this.sbAbono.Image = ((System.Drawing.Image)(resources.GetObject("sbAbono.Image")));
            this.sbAbono.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbAbono.Location = new System.Drawing.Point(586, 2);
            this.sbAbono.Name = "sbAbono";
            this.sbAbono.Size = new System.Drawing.Size(96, 136);
            this.sbAbono.StyleController = this.layoutControl1;
            this.sbAbono.TabIndex = 37;
            this.sbAbono.TabStop = false;
            this.sbAbono.Text = "Abono";
            this.sbAbono.Click += new System.EventHandler(this.SbAbonoClick);
            // 
            // sbCorteDia
            // 
            this.sbCorteDia.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbCorteDia.Appearance.Options.UseFont = true;
            this.sbCorteDia.Image = ((System.Drawing.Image)(resources.GetObject("sbCorteDia.Image")));
            this.sbCorteDia.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbCorteDia.Location = new System.Drawing.Point(686, 2);
            this.sbCorteDia.Name = "sbCorteDia";
            this.sbCorteDia.Size = new System.Drawing.Size(96, 136);
            this.sbCorteDia.StyleController = this.layoutControl1;
            this.sbCorteDia.TabIndex = 38;
            this.sbCorteDia.TabStop = false;
            this.sbCorteDia.Text = "Corte de Caja";
            this.sbCorteDia.Click += new System.EventHandler(this.SbCorteDiaClick);
            // 
            // cbeTipoVenta
            // 
            this.cbeTipoVenta.EditValue = "Venta normal";
            this.cbeTipoVenta.Enabled = false;
            this.cbeTipoVenta.Location = new System.Drawing.Point(135, 564);
            this.cbeTipoVenta.Name = "cbeTipoVenta";
            this.cbeTipoVenta.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeTipoVenta.Properties.Appearance.Options.UseFont = true;
            this.cbeTipoVenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTipoVenta.Properties.Items.AddRange(new object[] {
            "Venta normal",
            "Venta a crédito"});
            this.cbeTipoVenta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTipoVenta.Size = new System.Drawing.Size(275, 28);
            this.cbeTipoVenta.StyleController = this.layoutControl1;
            this.cbeTipoVenta.TabIndex = 27;
            this.cbeTipoVenta.SelectedIndexChanged += new System.EventHandler(this.CbeTipoVentaSelectedIndexChanged);
            // 
            // gcVentas
            // 
            this.gcVentas.Location = new System.Drawing.Point(8, 338);
            this.gcVentas.MainView = this.gvVentas;
            this.gcVentas.Name = "gcVentas";
            this.gcVentas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeEliminar,
            this.riseCantidad,
            this.risePUnitario,
            this.riseImporte,
            this.repositoryItemSpinEdit1});
            this.gcVentas.Size = new System.Drawing.Size(968, 216);
            this.gcVentas.TabIndex = 24;
            this.gcVentas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVentas});
            // 
            // gvVentas
            // 
            this.gvVentas.Appearance.HeaderPanel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVentas.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvVentas.Appearance.Row.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVentas.Appearance.Row.Options.UseFont = true;
            this.gvVentas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEliminar,
            this.gcCantidad,
            this.gcUDM,
            this.gcDescripcion,
            this.gcPUnitario,
            this.gcImporte});
            this.gvVentas.GridControl = this.gcVentas;
            this.gvVentas.Name = "gvVentas";
            this.gvVentas.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvVentas.OptionsView.ShowGroupPanel = false;
            this.gvVentas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GvVentasCellValueChanged);
            // 
            // gcEliminar
            // 
            this.gcEliminar.ColumnEdit = this.ribeEliminar;
            this.gcEliminar.Name = "gcEliminar";
            this.gcEliminar.Visible = true;
            this.gcEliminar.VisibleIndex = 0;
            this.gcEliminar.Width = 54;
            // 
            // ribeEliminar
            // 
            this.ribeEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ribeEliminar.Appearance.Options.UseFont = true;
            this.ribeEliminar.AutoHeight = false;
            this.ribeEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Eliminar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ribeEliminar.Name = "ribeEliminar";
            this.ribeEliminar.Click += new System.EventHandler(this.RibeEliminarClick);
            // 
            // gcCantidad
            // 
            this.gcCantidad.Caption = "Cantidad";
            this.gcCantidad.ColumnEdit = this.riseCantidad;
            this.gcCantidad.FieldName = "TotalProductos";
            this.gcCantidad.Name = "gcCantidad";
            this.gcCantidad.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcCantidad.Visible = true;
            this.gcCantidad.VisibleIndex = 1;
            this.gcCantidad.Width = 95;
            // 
            // riseCantidad
            // 
            this.riseCantidad.AutoHeight = false;
            this.riseCantidad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riseCantidad.Name = "riseCantidad";
            // 
            // gcUDM
            // 
            this.gcUDM.AppearanceCell.Options.UseTextOptions = true;
            this.gcUDM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUDM.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUDM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUDM.Caption = "UDM";
            this.gcUDM.FieldName = "UnidadMedida";
            this.gcUDM.Name = "gcUDM";
            this.gcUDM.OptionsColumn.AllowEdit = false;
            this.gcUDM.Visible = true;
            this.gcUDM.VisibleIndex = 2;
            this.gcUDM.Width = 51;
            // 
            // gcDescripcion
            // 
            this.gcDescripcion.Caption = "Descripción";
            this.gcDescripcion.FieldName = "Descripcion";
            this.gcDescripcion.Name = "gcDescripcion";
            this.gcDescripcion.Visible = true;
            this.gcDescripcion.VisibleIndex = 3;
            this.gcDescripcion.Width = 366;
            // 
            // gcPUnitario
            // 
            this.gcPUnitario.Caption = "Precio Unitario";
            this.gcPUnitario.ColumnEdit = this.risePUnitario;
            this.gcPUnitario.DisplayFormat.FormatString = "n5";
            this.gcPUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPUnitario.FieldName = "PrecioUnitario";
            this.gcPUnitario.GroupFormat.FormatString = "n5";
            this.gcPUnitario.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPUnitario.Name = "gcPUnitario";
            this.gcPUnitario.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcPUnitario.Visible = true;
            this.gcPUnitario.VisibleIndex = 4;
            this.gcPUnitario.Width = 146;
            // 
            // risePUnitario
            // 
            this.risePUnitario.AutoHeight = false;
            this.risePUnitario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.risePUnitario.Mask.EditMask = "n5";
            this.risePUnitario.MaxLength = 18;
            this.risePUnitario.Name = "risePUnitario";
            this.risePUnitario.Enter += new System.EventHandler(this.RisePUnitarioEnter);
            // 
            // gcImporte
            // 
            this.gcImporte.Caption = "Importe";
            this.gcImporte.ColumnEdit = this.riseImporte;
            this.gcImporte.DisplayFormat.FormatString = "n5";
            this.gcImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcImporte.FieldName = "Importe";
            this.gcImporte.GroupFormat.FormatString = "n5";
            this.gcImporte.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcImporte.Name = "gcImporte";
            this.gcImporte.OptionsColumn.AllowEdit = false;
            this.gcImporte.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcImporte.Visible = true;
            this.gcImporte.VisibleIndex = 5;
            this.gcImporte.Width = 218;
            // 
            // riseImporte
            // 
            this.riseImporte.AutoHeight = false;
            this.riseImporte.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riseImporte.Mask.EditMask = "c2";
            this.riseImporte.Mask.UseMaskAsDisplayFormat = true;
            this.riseImporte.Name = "riseImporte";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = ((System.Drawing.Image)(resources.GetObject("sbBuscar.Image")));
            this.sbBuscar.Location = new System.Drawing.Point(878, 264);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(104, 32);
            this.sbBuscar.StyleController = this.layoutControl1;
            this.sbBuscar.TabIndex = 22;
            this.sbBuscar.Text = "F10 Buscar";
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            // 
            // seDesGral
            // 
            this.seDesGral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDesGral.Location = new System.Drawing.Point(287, 303);
            this.seDesGral.Name = "seDesGral";
            this.seDesGral.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seDesGral.Properties.Appearance.Options.UseFont = true;
            this.seDesGral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDesGral.Properties.DisplayFormat.FormatString = "p";
            this.seDesGral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDesGral.Properties.EditFormat.FormatString = "p";
            this.seDesGral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDesGral.Properties.Mask.EditMask = "p";
            this.seDesGral.Size = new System.Drawing.Size(81, 24);
            this.seDesGral.StyleController = this.layoutControl1;
            this.seDesGral.TabIndex = 20;
            this.seDesGral.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeDescGralKeyDown);
            // 
            // cheDescGral
            // 
            this.cheDescGral.Location = new System.Drawing.Point(171, 303);
            this.cheDescGral.Name = "cheDescGral";
            this.cheDescGral.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.cheDescGral.Properties.Appearance.Options.UseFont = true;
            this.cheDescGral.Properties.Caption = "Descuento gral.";
            this.cheDescGral.Size = new System.Drawing.Size(112, 22);
            this.cheDescGral.StyleController = this.layoutControl1;
            this.cheDescGral.TabIndex = 19;
            this.cheDescGral.CheckedChanged += new System.EventHandler(this.CheDescGralCheckedChanged);
            // 
            // cheDescuento
            // 
            this.cheDescuento.Location = new System.Drawing.Point(3, 303);
            this.cheDescuento.Name = "cheDescuento";
            this.cheDescuento.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.cheDescuento.Properties.Appearance.Options.UseFont = true;
            this.cheDescuento.Properties.Caption = "Descuento por producto";
            this.cheDescuento.Size = new System.Drawing.Size(164, 22);
            this.cheDescuento.StyleController = this.layoutControl1;
            this.cheDescuento.TabIndex = 18;
            this.cheDescuento.CheckedChanged += new System.EventHandler(this.CheDescuentoCheckedChanged);
            // 
            // teProductoSer
            // 
            this.teProductoSer.Location = new System.Drawing.Point(165, 264);
            this.teProductoSer.Name = "teProductoSer";
            this.teProductoSer.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teProductoSer.Properties.Appearance.Options.UseFont = true;
            this.teProductoSer.Size = new System.Drawing.Size(709, 34);
            this.teProductoSer.StyleController = this.layoutControl1;
            this.teProductoSer.TabIndex = 17;
            this.teProductoSer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeProductoSerKeyDown);
            // 
            // teDireccion
            // 
            this.teDireccion.Location = new System.Drawing.Point(100, 230);
            this.teDireccion.Name = "teDireccion";
            this.teDireccion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teDireccion.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teDireccion.Properties.Appearance.Options.UseBackColor = true;
            this.teDireccion.Properties.Appearance.Options.UseFont = true;
            this.teDireccion.Properties.ReadOnly = true;
            this.teDireccion.Size = new System.Drawing.Size(880, 28);
            this.teDireccion.StyleController = this.layoutControl1;
            this.teDireccion.TabIndex = 14;
            // 
            // sbBuscarCliente
            // 
            this.sbBuscarCliente.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscarCliente.Appearance.Options.UseFont = true;
            this.sbBuscarCliente.Image = ((System.Drawing.Image)(resources.GetObject("sbBuscarCliente.Image")));
            this.sbBuscarCliente.Location = new System.Drawing.Point(829, 198);
            this.sbBuscarCliente.Name = "sbBuscarCliente";
            this.sbBuscarCliente.Size = new System.Drawing.Size(151, 28);
            this.sbBuscarCliente.StyleController = this.layoutControl1;
            this.sbBuscarCliente.TabIndex = 13;
            this.sbBuscarCliente.Text = "F8 Buscar Cliente";
            this.sbBuscarCliente.Click += new System.EventHandler(this.SbBuscarClienteClick);
            // 
            // teClienteRfc
            // 
            this.teClienteRfc.Location = new System.Drawing.Point(101, 198);
            this.teClienteRfc.Name = "teClienteRfc";
            this.teClienteRfc.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teClienteRfc.Properties.Appearance.Options.UseFont = true;
            this.teClienteRfc.Size = new System.Drawing.Size(724, 28);
            this.teClienteRfc.StyleController = this.layoutControl1;
            this.teClienteRfc.TabIndex = 12;
            this.teClienteRfc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeClienteCodKeyDown);
            // 
            // lbHora
            // 
            this.lbHora.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 16F);
            this.lbHora.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbHora.Location = new System.Drawing.Point(931, 142);
            this.lbHora.Name = "lbHora";
            this.lbHora.Size = new System.Drawing.Size(45, 27);
            this.lbHora.StyleController = this.layoutControl1;
            this.lbHora.TabIndex = 10;
            this.lbHora.Text = "Hora";
            // 
            // peLogo
            // 
            this.peLogo.EditValue = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.miEmpresa2;
            this.peLogo.Location = new System.Drawing.Point(2, 2);
            this.peLogo.Name = "peLogo";
            this.peLogo.Properties.ShowMenu = false;
            this.peLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peLogo.Size = new System.Drawing.Size(195, 167);
            this.peLogo.StyleController = this.layoutControl1;
            this.peLogo.TabIndex = 11;
            this.peLogo.Enter += new System.EventHandler(this.PeLogoEnter);
            // 
            // lbDatosEmpresa
            // 
            this.lbDatosEmpresa.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 16F);
            this.lbDatosEmpresa.Location = new System.Drawing.Point(201, 2);
            this.lbDatosEmpresa.Name = "lbDatosEmpresa";
            this.lbDatosEmpresa.Size = new System.Drawing.Size(381, 136);
            this.lbDatosEmpresa.StyleController = this.layoutControl1;
            this.lbDatosEmpresa.TabIndex = 5;
            this.lbDatosEmpresa.Text = "Cargando Datos de la Empresa...";
            // 
            // seSubtotal
            // 
            this.seSubtotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSubtotal.Location = new System.Drawing.Point(814, 564);
            this.seSubtotal.Name = "seSubtotal";
            this.seSubtotal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seSubtotal.Properties.Appearance.Options.UseFont = true;
            this.seSubtotal.Properties.Appearance.Options.UseTextOptions = true;
            this.seSubtotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seSubtotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seSubtotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seSubtotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seSubtotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seSubtotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSubtotal.Properties.DisplayFormat.FormatString = "c";
            this.seSubtotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seSubtotal.Properties.EditFormat.FormatString = "c";
            this.seSubtotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seSubtotal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seSubtotal.Properties.Mask.EditMask = "c";
            this.seSubtotal.Properties.ReadOnly = true;
            this.seSubtotal.Size = new System.Drawing.Size(168, 28);
            this.seSubtotal.StyleController = this.layoutControl1;
            this.seSubtotal.TabIndex = 28;
            // 
            // seIva
            // 
            this.seIva.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seIva.Location = new System.Drawing.Point(814, 596);
            this.seIva.Name = "seIva";
            this.seIva.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seIva.Properties.Appearance.Options.UseFont = true;
            this.seIva.Properties.Appearance.Options.UseTextOptions = true;
            this.seIva.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seIva.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seIva.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seIva.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seIva.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seIva.Properties.DisplayFormat.FormatString = "c";
            this.seIva.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIva.Properties.EditFormat.FormatString = "c";
            this.seIva.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIva.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seIva.Properties.Mask.EditMask = "c";
            this.seIva.Properties.ReadOnly = true;
            this.seIva.Size = new System.Drawing.Size(168, 28);
            this.seIva.StyleController = this.layoutControl1;
            this.seIva.TabIndex = 29;
            // 
            // seTotal
            // 
            this.seTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTotal.Location = new System.Drawing.Point(814, 628);
            this.seTotal.Name = "seTotal";
            this.seTotal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.seTotal.Properties.Appearance.Options.UseFont = true;
            this.seTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.seTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seTotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seTotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seTotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seTotal.Properties.DisplayFormat.FormatString = "c";
            this.seTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seTotal.Properties.EditFormat.FormatString = "c";
            this.seTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seTotal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seTotal.Properties.Mask.EditMask = "c";
            this.seTotal.Properties.ReadOnly = true;
            this.seTotal.Size = new System.Drawing.Size(168, 30);
            this.seTotal.StyleController = this.layoutControl1;
            this.seTotal.TabIndex = 30;
            // 
            // seDescuento
            // 
            this.seDescuento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDescuento.Location = new System.Drawing.Point(547, 564);
            this.seDescuento.Name = "seDescuento";
            this.seDescuento.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.seDescuento.Properties.Appearance.Options.UseFont = true;
            this.seDescuento.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seDescuento.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seDescuento.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seDescuento.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seDescuento.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.seDescuento.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDescuento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDescuento.Properties.DisplayFormat.FormatString = "c";
            this.seDescuento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDescuento.Properties.EditFormat.FormatString = "c";
            this.seDescuento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDescuento.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seDescuento.Properties.Mask.EditMask = "c";
            this.seDescuento.Properties.ReadOnly = true;
            this.seDescuento.Size = new System.Drawing.Size(130, 28);
            this.seDescuento.StyleController = this.layoutControl1;
            this.seDescuento.TabIndex = 26;
            // 
            // seIeps
            // 
            this.seIeps.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seIeps.Location = new System.Drawing.Point(547, 596);
            this.seIeps.Name = "seIeps";
            this.seIeps.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seIeps.Properties.Appearance.Options.UseFont = true;
            this.seIeps.Properties.Appearance.Options.UseTextOptions = true;
            this.seIeps.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seIeps.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seIeps.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seIeps.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seIeps.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seIeps.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seIeps.Properties.DisplayFormat.FormatString = "c";
            this.seIeps.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIeps.Properties.EditFormat.FormatString = "c";
            this.seIeps.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIeps.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seIeps.Properties.Mask.EditMask = "c";
            this.seIeps.Properties.ReadOnly = true;
            this.seIeps.Size = new System.Drawing.Size(130, 28);
            this.seIeps.StyleController = this.layoutControl1;
            this.seIeps.TabIndex = 30;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.lcgDatosCliente,
            this.layoutControlItem13,
            this.layoutControlItem18,
            this.emptySpaceItem3,
            this.layoutControlItem20,
            this.layoutControlItem23,
            this.layoutControlItem27,
            this.layoutControlItem29,
            this.emptySpaceItem1,
            this.lcgImpuestos,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem7,
            this.layoutControlItem34,
            this.layoutControlItem33,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 692);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.peLogo;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(199, 160);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(199, 171);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbDatosEmpresa;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(199, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(164, 17);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(385, 140);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // lcgDatosCliente
            // 
            this.lcgDatosCliente.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lcgDatosCliente.AppearanceGroup.Options.UseFont = true;
            this.lcgDatosCliente.AppearanceGroup.Options.UseTextOptions = true;
            this.lcgDatosCliente.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcgDatosCliente.CustomizationFormText = "Datos cliente";
            this.lcgDatosCliente.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem8});
            this.lcgDatosCliente.Location = new System.Drawing.Point(0, 171);
            this.lcgDatosCliente.Name = "lcgDatosCliente";
            this.lcgDatosCliente.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgDatosCliente.Size = new System.Drawing.Size(984, 91);
            this.lcgDatosCliente.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgDatosCliente.Text = "Datos Cliente";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbBuscarCliente;
            this.layoutControlItem9.CustomizationFormText = "Buscar Cliente";
            this.layoutControlItem9.Location = new System.Drawing.Point(825, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(155, 32);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(155, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(155, 32);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Buscar Cliente";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem10.Control = this.teDireccion;
            this.layoutControlItem10.CustomizationFormText = "Dirección:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(14, 2, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(980, 32);
            this.layoutControlItem10.Text = "Dirección:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(79, 22);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.Control = this.teClienteRfc;
            this.layoutControlItem8.CustomizationFormText = "Cliente/RFC:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(825, 32);
            this.layoutControlItem8.Text = "Cliente/RFC:";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(92, 22);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 14F);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.teProductoSer;
            this.layoutControlItem13.CustomizationFormText = "Producto/Servicio:";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 262);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(876, 38);
            this.layoutControlItem13.Text = "Producto/Servicio:";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(158, 24);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.sbBuscar;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(876, 262);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(108, 36);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(108, 36);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(108, 38);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(371, 300);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(613, 30);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.gcVentas;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 330);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(984, 232);
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem23.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem23.Control = this.cbeTipoVenta;
            this.layoutControlItem23.CustomizationFormText = "Tipo de venta:";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 562);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(412, 98);
            this.layoutControlItem23.Text = "Tipo de venta:";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(130, 22);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.sbTerminaVenta;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(829, 660);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(155, 32);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(155, 32);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(155, 32);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.sbCancelar;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(721, 660);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(108, 32);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(108, 32);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(108, 32);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 660);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(721, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgImpuestos
            // 
            this.lcgImpuestos.CustomizationFormText = "lcgImpuestos";
            this.lcgImpuestos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem15,
            this.layoutControlItem14});
            this.lcgImpuestos.Location = new System.Drawing.Point(0, 300);
            this.lcgImpuestos.Name = "lcgImpuestos";
            this.lcgImpuestos.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgImpuestos.Size = new System.Drawing.Size(371, 30);
            this.lcgImpuestos.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgImpuestos.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.seDesGral;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(284, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(85, 28);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cheDescGral;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(168, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(116, 28);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cheDescuento;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(168, 28);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.sbIngresoEfectivo;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(784, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(107, 140);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(100, 140);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(100, 140);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.sbRetiroEfectivo;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(884, 0);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(100, 140);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(100, 140);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(100, 140);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lbHora;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(199, 140);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 8, 2, 2);
            this.layoutControlItem7.Size = new System.Drawing.Size(785, 31);
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.sbCorteDia;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(684, 0);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(100, 140);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(100, 140);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(100, 140);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.sbAbono;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(584, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(100, 140);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(100, 140);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(100, 140);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem22.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem22.Control = this.seDescuento;
            this.layoutControlItem22.CustomizationFormText = "Descuento:";
            this.layoutControlItem22.Location = new System.Drawing.Point(412, 562);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(267, 32);
            this.layoutControlItem22.Text = "Descuento:";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(130, 22);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem24.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem24.Control = this.seSubtotal;
            this.layoutControlItem24.CustomizationFormText = "Subtotal:";
            this.layoutControlItem24.Location = new System.Drawing.Point(679, 562);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(305, 32);
            this.layoutControlItem24.Text = "Subtotal:";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(130, 22);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem25.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem25.Control = this.seIva;
            this.layoutControlItem25.CustomizationFormText = "IVA.:";
            this.layoutControlItem25.Location = new System.Drawing.Point(679, 594);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(305, 32);
            this.layoutControlItem25.Text = "IVA.:";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(130, 22);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem26.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem26.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem26.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem26.Control = this.seTotal;
            this.layoutControlItem26.CustomizationFormText = "Total a pagar:";
            this.layoutControlItem26.Location = new System.Drawing.Point(679, 626);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(305, 34);
            this.layoutControlItem26.Text = "TOTAL A PAGAR:";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(130, 22);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.seIeps;
            this.layoutControlItem4.CustomizationFormText = "IEPS:";
            this.layoutControlItem4.Location = new System.Drawing.Point(412, 594);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(267, 66);
            this.layoutControlItem4.Text = "IEPS:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(130, 22);
            // 
            // FTpvOffLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 692);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Name = "FTpvOffLine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Punto de Venta Básico  Off-Line";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FTpvOffLineFormClosing);
            this.Load += new System.EventHandler(this.FTpvOffLineLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FTpvOffLineKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeTipoVenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.risePUnitario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDesGral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDescGral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductoSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClienteRfc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSubtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIeps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDatosCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lbDatosEmpresa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lbHora;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.PictureEdit peLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit teClienteRfc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit teDireccion;
        private DevExpress.XtraEditors.SimpleButton sbBuscarCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDatosCliente;
        private DevExpress.XtraEditors.TextEdit teProductoSer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit cheDescGral;
        private DevExpress.XtraEditors.CheckEdit cheDescuento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SpinEdit seDesGral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.GridControl gcVentas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVentas;
        private DevExpress.XtraGrid.Columns.GridColumn gcEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeEliminar;
        private DevExpress.XtraGrid.Columns.GridColumn gcCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gcUDM;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gcImporte;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riseCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit risePUnitario;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riseImporte;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraEditors.SimpleButton sbTerminaVenta;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTipoVenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgImpuestos;
        private DevExpress.XtraEditors.SimpleButton sbCorteDia;
        private DevExpress.XtraEditors.SimpleButton sbAbono;
        private DevExpress.XtraEditors.SimpleButton sbRetiroEfectivo;
        private DevExpress.XtraEditors.SimpleButton sbIngresoEfectivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPUnitario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SpinEdit seSubtotal;
        private DevExpress.XtraEditors.SpinEdit seIva;
        private DevExpress.XtraEditors.SpinEdit seTotal;
        private DevExpress.XtraEditors.SpinEdit seDescuento;
        private DevExpress.XtraEditors.SpinEdit seIeps;
    }
}
