namespace eEmpresaPyME.forms.bodega.Almacenes
{
    partial class DistribucionAlm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSucursales;
        private DevExpress.XtraEditors.LabelControl lbTitulo;
        private DevExpress.XtraEditors.LabelControl lbNoProductos;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.GroupControl lcgOpciones;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SpinEdit seCantidad;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SpinEdit seStockMin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SpinEdit seDescuento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit chbeUsarPVenta;
        private DevExpress.XtraEditors.CheckEdit chbeUsarDesc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SpinEdit seCantidadEnSuc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit chbUsaStockMin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton sbReiniciar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.ComponentModel.BackgroundWorker workerSucursales;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValida;
        private DevExpress.XtraEditors.SpinEdit sePrecioUnitario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SpinEdit sePrecioPublico;
        private DevExpress.XtraLayout.LayoutControlItem lciPrecioAlPublico;
        private DevExpress.XtraEditors.CheckEdit checkUsaStockMax;
        private DevExpress.XtraEditors.SpinEdit spinStockMax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        
        #region [Dispose]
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
        #endregion

        #region [Windows Form Designer generated code]
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.sbReiniciar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lcgOpciones = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.sePrecioPublico = new DevExpress.XtraEditors.SpinEdit();
            this.sePrecioUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.chbUsaStockMin = new DevExpress.XtraEditors.CheckEdit();
            this.seCantidadEnSuc = new DevExpress.XtraEditors.SpinEdit();
            this.chbeUsarPVenta = new DevExpress.XtraEditors.CheckEdit();
            this.seDescuento = new DevExpress.XtraEditors.SpinEdit();
            this.seStockMin = new DevExpress.XtraEditors.SpinEdit();
            this.chbeUsarDesc = new DevExpress.XtraEditors.CheckEdit();
            this.seCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrecioAlPublico = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbeSucursales = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lbNoProductos = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.workerSucursales = new System.ComponentModel.BackgroundWorker();
            this.epValida = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.spinStockMax = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkUsaStockMax = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOpciones)).BeginInit();
            this.lcgOpciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioPublico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUsaStockMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidadEnSuc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeUsarPVenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seStockMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeUsarDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrecioAlPublico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStockMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUsaStockMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbGuardar);
            this.layoutControl1.Controls.Add(this.sbReiniciar);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.lcgOpciones);
            this.layoutControl1.Controls.Add(this.cbeSucursales);
            this.layoutControl1.Controls.Add(this.lbTitulo);
            this.layoutControl1.Controls.Add(this.lbNoProductos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(638, 383);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbGuardar
            // 
            this.sbGuardar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.sbGuardar.Appearance.Options.UseFont = true;
            this.sbGuardar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            this.sbGuardar.Location = new System.Drawing.Point(450, 332);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(176, 39);
            this.sbGuardar.StyleController = this.layoutControl1;
            this.sbGuardar.TabIndex = 8;
            this.sbGuardar.Text = "F1 Guardar";
            this.sbGuardar.Click += new System.EventHandler(this.SbGuardarClick);
            // 
            // sbReiniciar
            // 
            this.sbReiniciar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.sbReiniciar.Appearance.Options.UseFont = true;
            this.sbReiniciar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
            this.sbReiniciar.Location = new System.Drawing.Point(270, 332);
            this.sbReiniciar.Name = "sbReiniciar";
            this.sbReiniciar.Size = new System.Drawing.Size(176, 39);
            this.sbReiniciar.StyleController = this.layoutControl1;
            this.sbReiniciar.TabIndex = 10;
            this.sbReiniciar.Text = "Reiniciar";
            this.sbReiniciar.Click += new System.EventHandler(this.SbReiniciarClick);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.Location = new System.Drawing.Point(90, 332);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(176, 39);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 9;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // lcgOpciones
            // 
            this.lcgOpciones.AppearanceCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.lcgOpciones.AppearanceCaption.Options.UseFont = true;
            this.lcgOpciones.Controls.Add(this.layoutControl2);
            this.lcgOpciones.Location = new System.Drawing.Point(12, 123);
            this.lcgOpciones.Name = "lcgOpciones";
            this.lcgOpciones.Size = new System.Drawing.Size(614, 205);
            this.lcgOpciones.TabIndex = 7;
            this.lcgOpciones.Text = "Opciones";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.checkUsaStockMax);
            this.layoutControl2.Controls.Add(this.spinStockMax);
            this.layoutControl2.Controls.Add(this.sePrecioPublico);
            this.layoutControl2.Controls.Add(this.sePrecioUnitario);
            this.layoutControl2.Controls.Add(this.chbUsaStockMin);
            this.layoutControl2.Controls.Add(this.seCantidadEnSuc);
            this.layoutControl2.Controls.Add(this.chbeUsarPVenta);
            this.layoutControl2.Controls.Add(this.seDescuento);
            this.layoutControl2.Controls.Add(this.seStockMin);
            this.layoutControl2.Controls.Add(this.chbeUsarDesc);
            this.layoutControl2.Controls.Add(this.seCantidad);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 25);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(907, 120, 250, 390);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(610, 178);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // sePrecioPublico
            // 
            this.sePrecioPublico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrecioPublico.Location = new System.Drawing.Point(382, 60);
            this.sePrecioPublico.Name = "sePrecioPublico";
            this.sePrecioPublico.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sePrecioPublico.Properties.Appearance.Options.UseFont = true;
            this.sePrecioPublico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioPublico.Properties.DisplayFormat.FormatString = "c2";
            this.sePrecioPublico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioPublico.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePrecioPublico.Properties.Mask.EditMask = "c2";
            this.sePrecioPublico.Properties.MaxLength = 19;
            this.sePrecioPublico.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.sePrecioPublico.Size = new System.Drawing.Size(117, 24);
            this.sePrecioPublico.StyleController = this.layoutControl2;
            this.sePrecioPublico.TabIndex = 41;
            this.sePrecioPublico.ToolTip = "Indique el precio de venta del producto.";
            this.sePrecioPublico.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sePrecioPublico.EditValueChanged += new System.EventHandler(this.sePrecioPublico_EditValueChanged);
            // 
            // sePrecioUnitario
            // 
            this.sePrecioUnitario.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrecioUnitario.Location = new System.Drawing.Point(133, 60);
            this.sePrecioUnitario.Name = "sePrecioUnitario";
            this.sePrecioUnitario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sePrecioUnitario.Properties.Appearance.Options.UseFont = true;
            this.sePrecioUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioUnitario.Properties.DisplayFormat.FormatString = "c2";
            this.sePrecioUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioUnitario.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePrecioUnitario.Properties.Mask.EditMask = "c2";
            this.sePrecioUnitario.Properties.MaxLength = 19;
            this.sePrecioUnitario.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.sePrecioUnitario.Size = new System.Drawing.Size(116, 24);
            this.sePrecioUnitario.StyleController = this.layoutControl2;
            this.sePrecioUnitario.TabIndex = 40;
            this.sePrecioUnitario.ToolTip = "Indique el precio de venta del producto.";
            this.sePrecioUnitario.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sePrecioUnitario.EditValueChanged += new System.EventHandler(this.sePrecioNeto_EditValueChanged);
            this.sePrecioUnitario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SePrecioNetoKeyDown);
            this.sePrecioUnitario.Leave += new System.EventHandler(this.SePrecioNetoLeave);
            // 
            // chbUsaStockMin
            // 
            this.chbUsaStockMin.Location = new System.Drawing.Point(503, 116);
            this.chbUsaStockMin.Name = "chbUsaStockMin";
            this.chbUsaStockMin.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.chbUsaStockMin.Properties.Appearance.Options.UseFont = true;
            this.chbUsaStockMin.Properties.Caption = "¿Usar?";
            this.chbUsaStockMin.Size = new System.Drawing.Size(103, 22);
            this.chbUsaStockMin.StyleController = this.layoutControl2;
            this.chbUsaStockMin.TabIndex = 34;
            this.chbUsaStockMin.ToolTip = "Si activa esta casilla se usará este stock minimo para esta sucursal en vez del " +
    "stock seleccionado cuando se registro este producto.";
            this.chbUsaStockMin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // seCantidadEnSuc
            // 
            this.seCantidadEnSuc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCantidadEnSuc.Location = new System.Drawing.Point(133, 4);
            this.seCantidadEnSuc.Name = "seCantidadEnSuc";
            this.seCantidadEnSuc.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.seCantidadEnSuc.Properties.Appearance.Options.UseFont = true;
            this.seCantidadEnSuc.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.seCantidadEnSuc.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seCantidadEnSuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCantidadEnSuc.Properties.DisplayFormat.FormatString = "n3";
            this.seCantidadEnSuc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCantidadEnSuc.Properties.EditFormat.FormatString = "n3";
            this.seCantidadEnSuc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCantidadEnSuc.Properties.Mask.EditMask = "n3";
            this.seCantidadEnSuc.Properties.ReadOnly = true;
            this.seCantidadEnSuc.Size = new System.Drawing.Size(473, 24);
            this.seCantidadEnSuc.StyleController = this.layoutControl2;
            this.seCantidadEnSuc.TabIndex = 33;
            this.seCantidadEnSuc.TabStop = false;
            // 
            // chbeUsarPVenta
            // 
            this.chbeUsarPVenta.Location = new System.Drawing.Point(503, 60);
            this.chbeUsarPVenta.Name = "chbeUsarPVenta";
            this.chbeUsarPVenta.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.chbeUsarPVenta.Properties.Appearance.Options.UseFont = true;
            this.chbeUsarPVenta.Properties.Caption = "¿Usar?";
            this.chbeUsarPVenta.Size = new System.Drawing.Size(103, 22);
            this.chbeUsarPVenta.StyleController = this.layoutControl2;
            this.chbeUsarPVenta.TabIndex = 9;
            this.chbeUsarPVenta.ToolTip = "Si esta casilla es activa el precio indicado será usado en esta sucursal en vez " +
    "del precio establecido cuando registro este producto.";
            this.chbeUsarPVenta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // seDescuento
            // 
            this.seDescuento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDescuento.Location = new System.Drawing.Point(133, 88);
            this.seDescuento.Name = "seDescuento";
            this.seDescuento.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.seDescuento.Properties.Appearance.Options.UseFont = true;
            this.seDescuento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDescuento.Properties.DisplayFormat.FormatString = "p2";
            this.seDescuento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDescuento.Properties.EditFormat.FormatString = "p2";
            this.seDescuento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDescuento.Properties.Mask.EditMask = "p2";
            this.seDescuento.Size = new System.Drawing.Size(366, 24);
            this.seDescuento.StyleController = this.layoutControl2;
            this.seDescuento.TabIndex = 7;
            // 
            // seStockMin
            // 
            this.seStockMin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seStockMin.Location = new System.Drawing.Point(133, 116);
            this.seStockMin.Name = "seStockMin";
            this.seStockMin.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.seStockMin.Properties.Appearance.Options.UseFont = true;
            this.seStockMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seStockMin.Properties.DisplayFormat.FormatString = "n3";
            this.seStockMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seStockMin.Properties.EditFormat.FormatString = "n3";
            this.seStockMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seStockMin.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seStockMin.Properties.Mask.EditMask = "n3";
            this.seStockMin.Properties.MaxLength = 19;
            this.seStockMin.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.seStockMin.Size = new System.Drawing.Size(366, 24);
            this.seStockMin.StyleController = this.layoutControl2;
            this.seStockMin.TabIndex = 5;
            // 
            // chbeUsarDesc
            // 
            this.chbeUsarDesc.Location = new System.Drawing.Point(503, 88);
            this.chbeUsarDesc.Name = "chbeUsarDesc";
            this.chbeUsarDesc.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.chbeUsarDesc.Properties.Appearance.Options.UseFont = true;
            this.chbeUsarDesc.Properties.Caption = "¿Usar?";
            this.chbeUsarDesc.Size = new System.Drawing.Size(103, 22);
            this.chbeUsarDesc.StyleController = this.layoutControl2;
            this.chbeUsarDesc.TabIndex = 10;
            this.chbeUsarDesc.ToolTip = "Si activa esta casilla usará este descuento para la sucursal seleccionada en vez" +
    " del descuento establecido cuando registro este producto.";
            this.chbeUsarDesc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // seCantidad
            // 
            this.seCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCantidad.Location = new System.Drawing.Point(133, 32);
            this.seCantidad.Name = "seCantidad";
            this.seCantidad.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.seCantidad.Properties.Appearance.Options.UseFont = true;
            this.seCantidad.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.seCantidad.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCantidad.Properties.DisplayFormat.FormatString = "n3";
            this.seCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCantidad.Properties.EditFormat.FormatString = "n3";
            this.seCantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCantidad.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seCantidad.Properties.Mask.EditMask = "n3";
            this.seCantidad.Properties.MaxLength = 19;
            this.seCantidad.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.seCantidad.Size = new System.Drawing.Size(473, 24);
            this.seCantidad.StyleController = this.layoutControl2;
            this.seCantidad.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem18,
            this.layoutControlItem14,
            this.lciPrecioAlPublico,
            this.layoutControlItem9,
            this.layoutControlItem16});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(610, 178);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.seCantidad;
            this.layoutControlItem5.CustomizationFormText = "Cantidad a asignar:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(606, 28);
            this.layoutControlItem5.Text = "Cantidad a asignar:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(126, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.Control = this.seDescuento;
            this.layoutControlItem8.CustomizationFormText = "Descuento(%):";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(499, 28);
            this.layoutControlItem8.Text = "Descuento(%):";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(126, 18);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chbeUsarPVenta;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(499, 56);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(107, 28);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.chbeUsarDesc;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(499, 84);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(107, 28);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.seStockMin;
            this.layoutControlItem6.CustomizationFormText = "Stock min:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(499, 28);
            this.layoutControlItem6.Text = "Stock min:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(126, 18);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.seCantidadEnSuc;
            this.layoutControlItem7.CustomizationFormText = "Cantidad en sucursal:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(606, 28);
            this.layoutControlItem7.Text = "Cantidad en sucursal:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(126, 18);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.chbUsaStockMin;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(499, 112);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem14.Control = this.sePrecioUnitario;
            this.layoutControlItem14.CustomizationFormText = "Precio unitario:";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(249, 28);
            this.layoutControlItem14.Text = "Precio unitario";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(126, 18);
            // 
            // lciPrecioAlPublico
            // 
            this.lciPrecioAlPublico.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.lciPrecioAlPublico.AppearanceItemCaption.Options.UseFont = true;
            this.lciPrecioAlPublico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPrecioAlPublico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPrecioAlPublico.Control = this.sePrecioPublico;
            this.lciPrecioAlPublico.CustomizationFormText = "Precio al publico:";
            this.lciPrecioAlPublico.Location = new System.Drawing.Point(249, 56);
            this.lciPrecioAlPublico.Name = "lciPrecioAlPublico";
            this.lciPrecioAlPublico.Size = new System.Drawing.Size(250, 28);
            this.lciPrecioAlPublico.Text = "Precio al publico:";
            this.lciPrecioAlPublico.TextSize = new System.Drawing.Size(126, 18);
            // 
            // cbeSucursales
            // 
            this.cbeSucursales.Location = new System.Drawing.Point(95, 91);
            this.cbeSucursales.Name = "cbeSucursales";
            this.cbeSucursales.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.cbeSucursales.Properties.Appearance.Options.UseFont = true;
            this.cbeSucursales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSucursales.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeSucursales.Size = new System.Drawing.Size(531, 28);
            this.cbeSucursales.StyleController = this.layoutControl1;
            this.cbeSucursales.TabIndex = 5;
            this.cbeSucursales.SelectedIndexChanged += new System.EventHandler(this.CbeSucursalesSelectedIndexChanged);
            // 
            // lbTitulo
            // 
            this.lbTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(171)))), ((int)(((byte)(173)))));
            this.lbTitulo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 14.25F);
            this.lbTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTitulo.Location = new System.Drawing.Point(12, 12);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(614, 31);
            this.lbTitulo.StyleController = this.layoutControl1;
            this.lbTitulo.TabIndex = 4;
            this.lbTitulo.Text = "» Seleccione una sucursal y asigne los productos que le correspondan «";
            // 
            // lbNoProductos
            // 
            this.lbNoProductos.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbNoProductos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbNoProductos.Location = new System.Drawing.Point(12, 47);
            this.lbNoProductos.Name = "lbNoProductos";
            this.lbNoProductos.Size = new System.Drawing.Size(614, 40);
            this.lbNoProductos.StyleController = this.layoutControl1;
            this.lbNoProductos.TabIndex = 6;
            this.lbNoProductos.Text = "Número de productos disponibles:";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(638, 383);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lbTitulo;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(67, 35);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(618, 35);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.cbeSucursales;
            this.layoutControlItem2.CustomizationFormText = "Sucursales:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 79);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(618, 32);
            this.layoutControlItem2.Text = "Sucursales:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(80, 19);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lbNoProductos;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(79, 44);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(618, 44);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lcgOpciones;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(618, 209);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.sbGuardar;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(438, 320);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(180, 43);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.sbCancelar;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(78, 320);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(180, 43);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.sbReiniciar;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(258, 320);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(180, 43);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(180, 43);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 320);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(78, 43);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // workerSucursales
            // 
            this.workerSucursales.WorkerSupportsCancellation = true;
            this.workerSucursales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WokerSucursalesDoWork);
            this.workerSucursales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WokerSucursalesRunWorkerCompleted);
            // 
            // epValida
            // 
            this.epValida.ContainerControl = this;
            // 
            // spinStockMax
            // 
            this.spinStockMax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStockMax.Location = new System.Drawing.Point(133, 144);
            this.spinStockMax.Name = "spinStockMax";
            this.spinStockMax.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.spinStockMax.Properties.Appearance.Options.UseFont = true;
            this.spinStockMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinStockMax.Properties.DisplayFormat.FormatString = "n3";
            this.spinStockMax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinStockMax.Properties.EditFormat.FormatString = "n3";
            this.spinStockMax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinStockMax.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinStockMax.Properties.Mask.EditMask = "n3";
            this.spinStockMax.Properties.MaxLength = 19;
            this.spinStockMax.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.spinStockMax.Size = new System.Drawing.Size(366, 24);
            this.spinStockMax.StyleController = this.layoutControl2;
            this.spinStockMax.TabIndex = 6;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem9.Control = this.spinStockMax;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(499, 34);
            this.layoutControlItem9.Text = "Stock max:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(126, 18);
            // 
            // checkUsaStockMax
            // 
            this.checkUsaStockMax.Location = new System.Drawing.Point(503, 142);
            this.checkUsaStockMax.Name = "checkUsaStockMax";
            this.checkUsaStockMax.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.checkUsaStockMax.Properties.Appearance.Options.UseFont = true;
            this.checkUsaStockMax.Properties.Caption = "¿Usar?";
            this.checkUsaStockMax.Size = new System.Drawing.Size(103, 22);
            this.checkUsaStockMax.StyleController = this.layoutControl2;
            this.checkUsaStockMax.TabIndex = 35;
            this.checkUsaStockMax.ToolTip = "Si activa esta casilla se usará este stock minimo para esta sucursal en vez del " +
    "stock seleccionado cuando se registro este producto.";
            this.checkUsaStockMax.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.checkUsaStockMax;
            this.layoutControlItem16.Location = new System.Drawing.Point(499, 138);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(107, 36);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // DistribucionAlm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 383);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Office 2010 Silver";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DistribucionAlm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Distribución de productos en sucursales";
            this.Load += new System.EventHandler(this.DistribucionAlmLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DistribucionAlmKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcgOpciones)).EndInit();
            this.lcgOpciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioPublico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUsaStockMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidadEnSuc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeUsarPVenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seStockMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeUsarDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrecioAlPublico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStockMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUsaStockMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
