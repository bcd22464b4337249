namespace eEmpresaPyME.forms.bodega.Almacenes {

    public partial class FRegistrarAlmLite {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRegistrarAlmLite));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.cheRegistrarRetiro = new DevExpress.XtraEditors.CheckEdit();
            this.sePrecioCompraNeto = new DevExpress.XtraEditors.SpinEdit();
            this.sePrecioAlPublico = new DevExpress.XtraEditors.SpinEdit();
            this.seIvaCompra = new DevExpress.XtraEditors.SpinEdit();
            this.lbLeyenda = new DevExpress.XtraEditors.LabelControl();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.cbeSucursales = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chbeCredito = new DevExpress.XtraEditors.CheckEdit();
            this.cbeProveedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dteFechaCompra = new DevExpress.XtraEditors.DateEdit();
            this.seCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.sePrecioUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.sePrecioCompra = new DevExpress.XtraEditors.SpinEdit();
            this.lbNombre = new System.Windows.Forms.Label();
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lcGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrecioAlPublico = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.workerInicial = new System.ComponentModel.BackgroundWorker();
            this.epValida = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.workerGuardar = new System.ComponentModel.BackgroundWorker();
            this.workerBuscar = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheRegistrarRetiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioCompraNeto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioAlPublico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIvaCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeCredito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFechaCompra.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFechaCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrecioAlPublico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValida)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbBuscar);
            this.layoutControl1.Controls.Add(this.cheRegistrarRetiro);
            this.layoutControl1.Controls.Add(this.sePrecioCompraNeto);
            this.layoutControl1.Controls.Add(this.sePrecioAlPublico);
            this.layoutControl1.Controls.Add(this.seIvaCompra);
            this.layoutControl1.Controls.Add(this.lbLeyenda);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.sbAceptar);
            this.layoutControl1.Controls.Add(this.cbeSucursales);
            this.layoutControl1.Controls.Add(this.chbeCredito);
            this.layoutControl1.Controls.Add(this.cbeProveedor);
            this.layoutControl1.Controls.Add(this.dteFechaCompra);
            this.layoutControl1.Controls.Add(this.seCantidad);
            this.layoutControl1.Controls.Add(this.sePrecioUnitario);
            this.layoutControl1.Controls.Add(this.sePrecioCompra);
            this.layoutControl1.Controls.Add(this.lbNombre);
            this.layoutControl1.Controls.Add(this.teCodigo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.lcGeneral;
            this.layoutControl1.Size = new System.Drawing.Size(584, 562);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbBuscar.Location = new System.Drawing.Point(543, 40);
            this.sbBuscar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(29, 29);
            this.sbBuscar.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Buscar:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Buscar producto por nombre o código.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.sbBuscar.SuperTip = superToolTip1;
            this.sbBuscar.TabIndex = 13;
            this.sbBuscar.Click += new System.EventHandler(this.sbBuscar_Click);
            // 
            // cheRegistrarRetiro
            // 
            this.cheRegistrarRetiro.EditValue = true;
            this.cheRegistrarRetiro.Location = new System.Drawing.Point(431, 319);
            this.cheRegistrarRetiro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cheRegistrarRetiro.Name = "cheRegistrarRetiro";
            this.cheRegistrarRetiro.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheRegistrarRetiro.Properties.Appearance.Options.UseFont = true;
            this.cheRegistrarRetiro.Properties.Caption = "¿Registrar retiro?";
            this.cheRegistrarRetiro.Size = new System.Drawing.Size(141, 22);
            this.cheRegistrarRetiro.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "¿Registrar retiro de efectivo?";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Active esta casilla si desea registrar el retiro de efectivo correspondiente a est" +
                "a compra.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.cheRegistrarRetiro.SuperTip = superToolTip2;
            this.cheRegistrarRetiro.TabIndex = 9;
            this.cheRegistrarRetiro.CheckedChanged += new System.EventHandler(this.cheRegistrarRetiro_CheckedChanged);
            this.cheRegistrarRetiro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cheRegistrarRetiro_KeyDown);
            // 
            // sePrecioCompraNeto
            // 
            this.sePrecioCompraNeto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrecioCompraNeto.Location = new System.Drawing.Point(451, 179);
            this.sePrecioCompraNeto.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.sePrecioCompraNeto.Name = "sePrecioCompraNeto";
            this.sePrecioCompraNeto.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePrecioCompraNeto.Properties.Appearance.Options.UseFont = true;
            this.sePrecioCompraNeto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioCompraNeto.Properties.DisplayFormat.FormatString = "c2";
            this.sePrecioCompraNeto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioCompraNeto.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePrecioCompraNeto.Properties.Mask.EditMask = "c2";
            this.sePrecioCompraNeto.Properties.MaxLength = 19;
            this.sePrecioCompraNeto.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.sePrecioCompraNeto.Size = new System.Drawing.Size(121, 24);
            this.sePrecioCompraNeto.StyleController = this.layoutControl1;
            this.sePrecioCompraNeto.TabIndex = 45;
            this.sePrecioCompraNeto.ToolTip = "Precio de compra con IVA. Es el precio neto que pago por este producto.";
            this.sePrecioCompraNeto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sePrecioCompraNeto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sePrecioCompraIVA_KeyDown);
            this.sePrecioCompraNeto.Leave += new System.EventHandler(this.sePrecioCompraIVA_Leave);
            // 
            // sePrecioAlPublico
            // 
            this.sePrecioAlPublico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrecioAlPublico.Location = new System.Drawing.Point(451, 207);
            this.sePrecioAlPublico.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sePrecioAlPublico.Name = "sePrecioAlPublico";
            this.sePrecioAlPublico.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePrecioAlPublico.Properties.Appearance.Options.UseFont = true;
            this.sePrecioAlPublico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioAlPublico.Properties.DisplayFormat.FormatString = "c2";
            this.sePrecioAlPublico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioAlPublico.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePrecioAlPublico.Properties.Mask.EditMask = "c2";
            this.sePrecioAlPublico.Properties.MaxLength = 19;
            this.sePrecioAlPublico.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.sePrecioAlPublico.Size = new System.Drawing.Size(121, 24);
            this.sePrecioAlPublico.StyleController = this.layoutControl1;
            this.sePrecioAlPublico.TabIndex = 9;
            this.sePrecioAlPublico.ToolTip = "Indique el precio del producto al público.";
            this.sePrecioAlPublico.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sePrecioAlPublico.EditValueChanged += new System.EventHandler(this.sePrecioNeto_EditValueChanged);
            this.sePrecioAlPublico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SePrecioNetoKeyDown);
            this.sePrecioAlPublico.Leave += new System.EventHandler(this.SePrecioNetoLeave);
            // 
            // seIvaCompra
            // 
            this.seIvaCompra.EditValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.seIvaCompra.Location = new System.Drawing.Point(180, 151);
            this.seIvaCompra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seIvaCompra.Name = "seIvaCompra";
            this.seIvaCompra.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seIvaCompra.Properties.Appearance.Options.UseFont = true;
            this.seIvaCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seIvaCompra.Properties.DisplayFormat.FormatString = "n2";
            this.seIvaCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIvaCompra.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seIvaCompra.Properties.Mask.EditMask = "n2";
            this.seIvaCompra.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seIvaCompra.Properties.MaxLength = 6;
            this.seIvaCompra.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seIvaCompra.Size = new System.Drawing.Size(392, 24);
            this.seIvaCompra.StyleController = this.layoutControl1;
            this.seIvaCompra.TabIndex = 6;
            this.seIvaCompra.ToolTip = "Indique la tasa de iva que pago en esta compra.";
            this.seIvaCompra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.seIvaCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeIvaCompraKeyDown);
            this.seIvaCompra.Leave += new System.EventHandler(this.seIvaCompra_Leave);
            // 
            // lbLeyenda
            // 
            this.lbLeyenda.AllowHtmlString = true;
            this.lbLeyenda.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeyenda.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbLeyenda.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbLeyenda.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbLeyenda.Location = new System.Drawing.Point(12, 345);
            this.lbLeyenda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Size = new System.Drawing.Size(560, 137);
            this.lbLeyenda.StyleController = this.layoutControl1;
            this.lbLeyenda.TabIndex = 15;
            this.lbLeyenda.Text = resources.GetString("lbLeyenda.Text");
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Conectando...";
            this.pbCarga.Location = new System.Drawing.Point(12, 529);
            this.pbCarga.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(560, 21);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 14;
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.Location = new System.Drawing.Point(216, 486);
            this.sbCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(176, 39);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 13;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // sbAceptar
            // 
            this.sbAceptar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbAceptar.Appearance.Options.UseFont = true;
            this.sbAceptar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAceptar.Location = new System.Drawing.Point(396, 486);
            this.sbAceptar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(176, 39);
            this.sbAceptar.StyleController = this.layoutControl1;
            this.sbAceptar.TabIndex = 12;
            this.sbAceptar.Text = "Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.SbAceptarClick);
            // 
            // cbeSucursales
            // 
            this.cbeSucursales.Enabled = false;
            this.cbeSucursales.Location = new System.Drawing.Point(180, 123);
            this.cbeSucursales.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeSucursales.Name = "cbeSucursales";
            this.cbeSucursales.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeSucursales.Properties.Appearance.Options.UseFont = true;
            this.cbeSucursales.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeSucursales.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeSucursales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSucursales.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSucursales.Size = new System.Drawing.Size(392, 24);
            this.cbeSucursales.StyleController = this.layoutControl1;
            this.cbeSucursales.TabIndex = 6;
            this.cbeSucursales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbeSucursalesKeyDown);
            // 
            // chbeCredito
            // 
            this.chbeCredito.Location = new System.Drawing.Point(431, 291);
            this.chbeCredito.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbeCredito.Name = "chbeCredito";
            this.chbeCredito.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbeCredito.Properties.Appearance.Options.UseFont = true;
            this.chbeCredito.Properties.Caption = "¿A Crédito?";
            this.chbeCredito.Size = new System.Drawing.Size(141, 22);
            this.chbeCredito.StyleController = this.layoutControl1;
            this.chbeCredito.TabIndex = 8;
            this.chbeCredito.ToolTip = "Seleccione la casilla si su compra fue a crédito. ";
            this.chbeCredito.CheckedChanged += new System.EventHandler(this.chbeCredito_CheckedChanged);
            this.chbeCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChbeCreditoKeyDown);
            // 
            // cbeProveedor
            // 
            this.cbeProveedor.EditValue = "Sin proveedor.";
            this.cbeProveedor.Location = new System.Drawing.Point(180, 291);
            this.cbeProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeProveedor.Name = "cbeProveedor";
            this.cbeProveedor.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeProveedor.Properties.Appearance.Options.UseFont = true;
            this.cbeProveedor.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeProveedor.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeProveedor.Properties.Items.AddRange(new object[] {
            "Sin proveedor."});
            this.cbeProveedor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeProveedor.Size = new System.Drawing.Size(247, 24);
            this.cbeProveedor.StyleController = this.layoutControl1;
            this.cbeProveedor.TabIndex = 7;
            this.cbeProveedor.ToolTip = "Seleccione el nombre de su proveedor. ";
            this.cbeProveedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbeProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbeProveedorKeyDown);
            // 
            // dteFechaCompra
            // 
            this.dteFechaCompra.EditValue = new System.DateTime(2012, 9, 26, 11, 46, 21, 0);
            this.dteFechaCompra.Location = new System.Drawing.Point(180, 263);
            this.dteFechaCompra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dteFechaCompra.Name = "dteFechaCompra";
            this.dteFechaCompra.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFechaCompra.Properties.Appearance.Options.UseFont = true;
            this.dteFechaCompra.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFechaCompra.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dteFechaCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFechaCompra.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFechaCompra.Properties.DisplayFormat.FormatString = "D";
            this.dteFechaCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFechaCompra.Properties.Mask.EditMask = "D";
            this.dteFechaCompra.Size = new System.Drawing.Size(392, 24);
            this.dteFechaCompra.StyleController = this.layoutControl1;
            this.dteFechaCompra.TabIndex = 6;
            this.dteFechaCompra.ToolTip = "Indique la fecha de compra del producto.";
            this.dteFechaCompra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.dteFechaCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DteFechaCompraKeyDown);
            // 
            // seCantidad
            // 
            this.seCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCantidad.Location = new System.Drawing.Point(180, 235);
            this.seCantidad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seCantidad.Name = "seCantidad";
            this.seCantidad.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seCantidad.Properties.Appearance.Options.UseFont = true;
            this.seCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCantidad.Properties.DisplayFormat.FormatString = "n3";
            this.seCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCantidad.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seCantidad.Properties.Mask.EditMask = "n3";
            this.seCantidad.Properties.MaxLength = 19;
            this.seCantidad.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.seCantidad.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seCantidad.Size = new System.Drawing.Size(392, 24);
            this.seCantidad.StyleController = this.layoutControl1;
            this.seCantidad.TabIndex = 5;
            this.seCantidad.ToolTip = "Indique la cantidad de productos que se añadirán al inventario.";
            this.seCantidad.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.seCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeCantidadKeyDown);
            // 
            // sePrecioUnitario
            // 
            this.sePrecioUnitario.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrecioUnitario.Location = new System.Drawing.Point(180, 207);
            this.sePrecioUnitario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sePrecioUnitario.Name = "sePrecioUnitario";
            this.sePrecioUnitario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePrecioUnitario.Properties.Appearance.Options.UseFont = true;
            this.sePrecioUnitario.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.sePrecioUnitario.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePrecioUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioUnitario.Properties.DisplayFormat.FormatString = "c2";
            this.sePrecioUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioUnitario.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePrecioUnitario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.sePrecioUnitario.Properties.MaxLength = 19;
            this.sePrecioUnitario.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.sePrecioUnitario.Properties.ReadOnly = true;
            this.sePrecioUnitario.Size = new System.Drawing.Size(126, 24);
            this.sePrecioUnitario.StyleController = this.layoutControl1;
            this.sePrecioUnitario.TabIndex = 8;
            this.sePrecioUnitario.TabStop = false;
            this.sePrecioUnitario.ToolTip = "Precio del producto antes de IVA. Este es calculado por el sistema automáticament" +
                "e.";
            this.sePrecioUnitario.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sePrecioUnitario.EditValueChanged += new System.EventHandler(this.sePrecioUnitario_EditValueChanged);
            // 
            // sePrecioCompra
            // 
            this.sePrecioCompra.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrecioCompra.Location = new System.Drawing.Point(180, 179);
            this.sePrecioCompra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sePrecioCompra.Name = "sePrecioCompra";
            this.sePrecioCompra.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePrecioCompra.Properties.Appearance.Options.UseFont = true;
            this.sePrecioCompra.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.sePrecioCompra.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePrecioCompra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePrecioCompra.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePrecioCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioCompra.Properties.DisplayFormat.FormatString = "c2";
            this.sePrecioCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioCompra.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePrecioCompra.Properties.Mask.EditMask = "c2";
            this.sePrecioCompra.Properties.MaxLength = 19;
            this.sePrecioCompra.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.sePrecioCompra.Properties.ReadOnly = true;
            this.sePrecioCompra.Size = new System.Drawing.Size(126, 24);
            this.sePrecioCompra.StyleController = this.layoutControl1;
            this.sePrecioCompra.TabIndex = 11;
            this.sePrecioCompra.ToolTip = "Precio de compra sin IVA. Este será calculado automaticamente por el sistema.";
            this.sePrecioCompra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sePrecioCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SePrecioCompraKeyDown);
            // 
            // lbNombre
            // 
            this.lbNombre.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNombre.Location = new System.Drawing.Point(12, 73);
            this.lbNombre.Name = "lbNombre";
            this.lbNombre.Size = new System.Drawing.Size(560, 46);
            this.lbNombre.TabIndex = 6;
            this.lbNombre.Text = "Sin producto seleccionado.";
            this.lbNombre.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // teCodigo
            // 
            this.teCodigo.Location = new System.Drawing.Point(12, 39);
            this.teCodigo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teCodigo.Name = "teCodigo";
            this.teCodigo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teCodigo.Properties.Appearance.Options.UseFont = true;
            this.teCodigo.Properties.Appearance.Options.UseTextOptions = true;
            this.teCodigo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teCodigo.Properties.Mask.EditMask = "[A-Z+-/\'.0-9]{1,19}";
            this.teCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teCodigo.Properties.MaxLength = 19;
            this.teCodigo.Size = new System.Drawing.Size(527, 30);
            this.teCodigo.StyleController = this.layoutControl1;
            this.teCodigo.TabIndex = 5;
            this.teCodigo.ToolTip = "Ingrese el código existente del producto.";
            this.teCodigo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.teCodigo.Click += new System.EventHandler(this.TeCodigoClick);
            this.teCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeCodigoKeyDown);
            // 
            // lcGeneral
            // 
            this.lcGeneral.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcGeneral.AppearanceItemCaption.Options.UseFont = true;
            this.lcGeneral.CustomizationFormText = "layoutControlGroup1";
            this.lcGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcGeneral.GroupBordersVisible = false;
            this.lcGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.lciCarga,
            this.layoutControlItem12,
            this.lciPrecioAlPublico,
            this.layoutControlItem15,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.emptySpaceItem1,
            this.layoutControlItem17,
            this.emptySpaceItem3});
            this.lcGeneral.Location = new System.Drawing.Point(0, 0);
            this.lcGeneral.Name = "lcGeneral";
            this.lcGeneral.Size = new System.Drawing.Size(584, 562);
            this.lcGeneral.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.Control = this.teCodigo;
            this.layoutControlItem1.CustomizationFormText = "CÓDIGO";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(531, 61);
            this.layoutControlItem1.Text = "CÓDIGO DEL PRODUCTO";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(212, 24);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbNombre;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(24, 50);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(564, 50);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.sePrecioCompra;
            this.layoutControlItem3.CustomizationFormText = "Precio de compra:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsToolTip.ToolTip = "Precio de compra sin IVA. Este será calculado automaticamente por el sistema.";
            this.layoutControlItem3.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem3.Size = new System.Drawing.Size(298, 28);
            this.layoutControlItem3.Text = "Precio de compra (sin IVA):";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(163, 18);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.sePrecioUnitario;
            this.layoutControlItem4.CustomizationFormText = "Precio venta(sin IVA):";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 195);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsToolTip.ToolTip = "Precio del producto antes de IVA. Este es calculado por el sistema automáticament" +
    "e.";
            this.layoutControlItem4.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem4.Size = new System.Drawing.Size(298, 28);
            this.layoutControlItem4.Text = "Precio de venta (sin IVA):";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(163, 18);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.seCantidad;
            this.layoutControlItem5.CustomizationFormText = "Cantidad a comprar:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(564, 28);
            this.layoutControlItem5.Text = "Cantidad a comprar:";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(163, 18);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.dteFechaCompra;
            this.layoutControlItem6.CustomizationFormText = "Fecha de compra:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 251);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(564, 28);
            this.layoutControlItem6.Text = "Fecha de compra:";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(163, 18);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.cbeProveedor;
            this.layoutControlItem7.CustomizationFormText = "Provedor:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 279);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(419, 28);
            this.layoutControlItem7.Text = "Proveedor:";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(163, 18);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem9.Control = this.cbeSucursales;
            this.layoutControlItem9.CustomizationFormText = "Sucursal:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(564, 28);
            this.layoutControlItem9.Text = "Sucursal:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(163, 18);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chbeCredito;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(419, 279);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(145, 28);
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.sbAceptar;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(384, 474);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(180, 43);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.sbCancelar;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(204, 474);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(180, 43);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 474);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(204, 43);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.pbCarga;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 517);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(564, 25);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lbLeyenda;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 333);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(67, 17);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(564, 141);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lciPrecioAlPublico
            // 
            this.lciPrecioAlPublico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPrecioAlPublico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPrecioAlPublico.Control = this.sePrecioAlPublico;
            this.lciPrecioAlPublico.CustomizationFormText = "Precio al público:";
            this.lciPrecioAlPublico.Location = new System.Drawing.Point(298, 195);
            this.lciPrecioAlPublico.Name = "lciPrecioAlPublico";
            this.lciPrecioAlPublico.OptionsToolTip.ToolTip = "Indique el precio del producto al público.";
            this.lciPrecioAlPublico.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lciPrecioAlPublico.Size = new System.Drawing.Size(266, 28);
            this.lciPrecioAlPublico.Text = "Precio al público:";
            this.lciPrecioAlPublico.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciPrecioAlPublico.TextSize = new System.Drawing.Size(136, 18);
            this.lciPrecioAlPublico.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem15.Control = this.sePrecioCompraNeto;
            this.layoutControlItem15.CustomizationFormText = "Precio de compra neto:";
            this.layoutControlItem15.Location = new System.Drawing.Point(298, 167);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.OptionsToolTip.ToolTip = "Precio de compra con IVA. Es el precio neto que pago por este producto.";
            this.layoutControlItem15.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem15.Size = new System.Drawing.Size(266, 28);
            this.layoutControlItem15.Text = "Precio de compra neto:";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(136, 18);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem13.Control = this.seIvaCompra;
            this.layoutControlItem13.CustomizationFormText = "I.V.A:";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 139);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(564, 28);
            this.layoutControlItem13.Text = "I.V.A de pagado:";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(163, 18);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.cheRegistrarRetiro;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(419, 307);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(145, 26);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 307);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(419, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.sbBuscar;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(531, 28);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(33, 33);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(33, 33);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(33, 33);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(531, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(33, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // workerInicial
            // 
            this.workerInicial.WorkerSupportsCancellation = true;
            this.workerInicial.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerInicialDoWork);
            this.workerInicial.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerInicialRunWorkerCompleted);
            // 
            // epValida
            // 
            this.epValida.ContainerControl = this;
            // 
            // workerGuardar
            // 
            this.workerGuardar.WorkerSupportsCancellation = true;
            this.workerGuardar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerGuardarDoWork);
            this.workerGuardar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerGuardarRunWorkerCompleted);
            // 
            // workerBuscar
            // 
            this.workerBuscar.WorkerSupportsCancellation = true;
            this.workerBuscar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerBuscarDoWork);
            this.workerBuscar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerBuscarRunWorkerCompleted);
            // 
            // FRegistrarAlmLite
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 562);
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRegistrarAlmLite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Actualización de Inventario";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRegistrarAlmLiteFormClosing);
            this.Load += new System.EventHandler(this.FRegistrarAlmLiteLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheRegistrarRetiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioCompraNeto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioAlPublico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIvaCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFechaCompra.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFechaCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrecioAlPublico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValida)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcGeneral;
        private DevExpress.XtraEditors.TextEdit teCodigo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.Label lbNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SpinEdit sePrecioCompra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit sePrecioUnitario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SpinEdit seCantidad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.DateEdit dteFechaCompra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cbeProveedor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit chbeCredito;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSucursales;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.ComponentModel.BackgroundWorker workerInicial;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValida;
        private System.ComponentModel.BackgroundWorker workerGuardar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private System.ComponentModel.BackgroundWorker workerBuscar;
        private DevExpress.XtraEditors.LabelControl lbLeyenda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SpinEdit seIvaCompra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SpinEdit sePrecioAlPublico;
        private DevExpress.XtraLayout.LayoutControlItem lciPrecioAlPublico;
        private DevExpress.XtraEditors.SpinEdit sePrecioCompraNeto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit cheRegistrarRetiro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
