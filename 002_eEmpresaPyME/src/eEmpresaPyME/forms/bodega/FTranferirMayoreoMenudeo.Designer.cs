namespace eEmpresaPyME.forms.bodega
{
    partial class FTranferirMayoreoMenudeo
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbTotalObtenidos = new DevExpress.XtraEditors.LabelControl();
            this.radioMenudeoMayoreo = new System.Windows.Forms.RadioButton();
            this.radioMayoreoMenudeo = new System.Windows.Forms.RadioButton();
            this.seCantTransferir = new DevExpress.XtraEditors.SpinEdit();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.seTasaCambioMayoreo = new DevExpress.XtraEditors.SpinEdit();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lbCantDispMenudeo = new DevExpress.XtraEditors.LabelControl();
            this.lbCantDipsMayoreo = new DevExpress.XtraEditors.LabelControl();
            this.beProductoMenuddeo = new DevExpress.XtraEditors.ButtonEdit();
            this.beProductoMayoreo = new DevExpress.XtraEditors.ButtonEdit();
            this.comboSucursales = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutProductoMayoreo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutProductoMenudeo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTasaDeCambio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCantidadTransferir = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerTranferir = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seCantTransferir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTasaCambioMayoreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beProductoMenuddeo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beProductoMayoreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSucursales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProductoMayoreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProductoMenudeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTasaDeCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCantidadTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lbTotalObtenidos);
            this.layoutControl1.Controls.Add(this.radioMenudeoMayoreo);
            this.layoutControl1.Controls.Add(this.radioMayoreoMenudeo);
            this.layoutControl1.Controls.Add(this.seCantTransferir);
            this.layoutControl1.Controls.Add(this.sbAceptar);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.seTasaCambioMayoreo);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.lbCantDispMenudeo);
            this.layoutControl1.Controls.Add(this.lbCantDipsMayoreo);
            this.layoutControl1.Controls.Add(this.beProductoMenuddeo);
            this.layoutControl1.Controls.Add(this.beProductoMayoreo);
            this.layoutControl1.Controls.Add(this.comboSucursales);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 561);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbTotalObtenidos
            // 
            this.lbTotalObtenidos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalObtenidos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTotalObtenidos.Location = new System.Drawing.Point(5, 309);
            this.lbTotalObtenidos.Name = "lbTotalObtenidos";
            this.lbTotalObtenidos.Size = new System.Drawing.Size(774, 22);
            this.lbTotalObtenidos.StyleController = this.layoutControl1;
            this.lbTotalObtenidos.TabIndex = 17;
            this.lbTotalObtenidos.Text = "0.000";
            // 
            // radioMenudeoMayoreo
            // 
            this.radioMenudeoMayoreo.Location = new System.Drawing.Point(392, 5);
            this.radioMenudeoMayoreo.Name = "radioMenudeoMayoreo";
            this.radioMenudeoMayoreo.Size = new System.Drawing.Size(387, 25);
            this.radioMenudeoMayoreo.TabIndex = 16;
            this.radioMenudeoMayoreo.Text = "MENUDEO -> MAYOREO";
            this.radioMenudeoMayoreo.UseVisualStyleBackColor = true;
            this.radioMenudeoMayoreo.CheckedChanged += new System.EventHandler(this.radioMenudeoMayoreo_CheckedChanged);
            // 
            // radioMayoreoMenudeo
            // 
            this.radioMayoreoMenudeo.Checked = true;
            this.radioMayoreoMenudeo.Location = new System.Drawing.Point(5, 5);
            this.radioMayoreoMenudeo.Name = "radioMayoreoMenudeo";
            this.radioMayoreoMenudeo.Size = new System.Drawing.Size(383, 25);
            this.radioMayoreoMenudeo.TabIndex = 15;
            this.radioMayoreoMenudeo.TabStop = true;
            this.radioMayoreoMenudeo.Text = "MAYOREO -> MENUDEO";
            this.radioMayoreoMenudeo.UseVisualStyleBackColor = true;
            this.radioMayoreoMenudeo.CheckedChanged += new System.EventHandler(this.radioMayoreoMenudeo_CheckedChanged);
            // 
            // seCantTransferir
            // 
            this.seCantTransferir.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCantTransferir.Location = new System.Drawing.Point(5, 257);
            this.seCantTransferir.Name = "seCantTransferir";
            this.seCantTransferir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seCantTransferir.Properties.Appearance.Options.UseFont = true;
            this.seCantTransferir.Properties.Appearance.Options.UseTextOptions = true;
            this.seCantTransferir.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seCantTransferir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCantTransferir.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seCantTransferir.Properties.Mask.EditMask = "n3";
            this.seCantTransferir.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCantTransferir.Size = new System.Drawing.Size(774, 26);
            this.seCantTransferir.StyleController = this.layoutControl1;
            this.seCantTransferir.TabIndex = 11;
            this.seCantTransferir.EditValueChanged += new System.EventHandler(this.seCantTransferir_EditValueChanged);
            // 
            // sbAceptar
            // 
            this.sbAceptar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAceptar.Location = new System.Drawing.Point(653, 335);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(126, 39);
            this.sbAceptar.StyleController = this.layoutControl1;
            this.sbAceptar.TabIndex = 13;
            this.sbAceptar.Text = "TRANSFERIR";
            this.sbAceptar.Click += new System.EventHandler(this.sbAceptar_Click);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.Location = new System.Drawing.Point(523, 335);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(126, 39);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 12;
            this.sbCancelar.Text = "CANCELAR";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // seTasaCambioMayoreo
            // 
            this.seTasaCambioMayoreo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seTasaCambioMayoreo.Location = new System.Drawing.Point(5, 205);
            this.seTasaCambioMayoreo.Name = "seTasaCambioMayoreo";
            this.seTasaCambioMayoreo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTasaCambioMayoreo.Properties.Appearance.Options.UseFont = true;
            this.seTasaCambioMayoreo.Properties.Appearance.Options.UseTextOptions = true;
            this.seTasaCambioMayoreo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seTasaCambioMayoreo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seTasaCambioMayoreo.Properties.Mask.EditMask = "n3";
            this.seTasaCambioMayoreo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTasaCambioMayoreo.Size = new System.Drawing.Size(774, 26);
            this.seTasaCambioMayoreo.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Tasa de cambio:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Representa el numero de productos al Menudeo obtenidos de un producto al Mayoreo.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.seTasaCambioMayoreo.SuperTip = superToolTip1;
            this.seTasaCambioMayoreo.TabIndex = 10;
            this.seTasaCambioMayoreo.EditValueChanged += new System.EventHandler(this.seTasaCambioMayoreo_EditValueChanged);
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Conectando ...";
            this.pbCarga.Location = new System.Drawing.Point(5, 378);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(774, 21);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 9;
            // 
            // lbCantDispMenudeo
            // 
            this.lbCantDispMenudeo.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.lbCantDispMenudeo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbCantDispMenudeo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbCantDispMenudeo.Location = new System.Drawing.Point(629, 133);
            this.lbCantDispMenudeo.Name = "lbCantDispMenudeo";
            this.lbCantDispMenudeo.Size = new System.Drawing.Size(150, 46);
            this.lbCantDispMenudeo.StyleController = this.layoutControl1;
            this.lbCantDispMenudeo.TabIndex = 8;
            this.lbCantDispMenudeo.Text = "CANTIDAD DISPONIBLE:\r\n0.000";
            // 
            // lbCantDipsMayoreo
            // 
            this.lbCantDipsMayoreo.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.lbCantDipsMayoreo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbCantDipsMayoreo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbCantDipsMayoreo.Location = new System.Drawing.Point(629, 83);
            this.lbCantDipsMayoreo.Name = "lbCantDipsMayoreo";
            this.lbCantDipsMayoreo.Size = new System.Drawing.Size(150, 46);
            this.lbCantDipsMayoreo.StyleController = this.layoutControl1;
            this.lbCantDipsMayoreo.TabIndex = 7;
            this.lbCantDipsMayoreo.Text = "CANTIDAD DISPONIBLE:\r\n0.000";
            // 
            // beProductoMenuddeo
            // 
            this.beProductoMenuddeo.EditValue = "[SELECCIONAR PRODUCTO]";
            this.beProductoMenuddeo.Location = new System.Drawing.Point(5, 155);
            this.beProductoMenuddeo.Name = "beProductoMenuddeo";
            this.beProductoMenuddeo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beProductoMenuddeo.Properties.Appearance.Options.UseFont = true;
            this.beProductoMenuddeo.Properties.Appearance.Options.UseTextOptions = true;
            this.beProductoMenuddeo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beProductoMenuddeo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.beProductoMenuddeo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.beProductoMenuddeo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beProductoMenuddeo.Properties.ReadOnly = true;
            this.beProductoMenuddeo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beProductoMenuddeo_Properties_ButtonClick);
            this.beProductoMenuddeo.Size = new System.Drawing.Size(620, 24);
            this.beProductoMenuddeo.StyleController = this.layoutControl1;
            this.beProductoMenuddeo.TabIndex = 5;
            this.beProductoMenuddeo.Click += new System.EventHandler(this.beProductoMenuddeo_Click);
            // 
            // beProductoMayoreo
            // 
            this.beProductoMayoreo.EditValue = "[SELECCIONAR PRODUCTO]";
            this.beProductoMayoreo.Location = new System.Drawing.Point(5, 105);
            this.beProductoMayoreo.Name = "beProductoMayoreo";
            this.beProductoMayoreo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beProductoMayoreo.Properties.Appearance.Options.UseFont = true;
            this.beProductoMayoreo.Properties.Appearance.Options.UseTextOptions = true;
            this.beProductoMayoreo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.beProductoMayoreo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.beProductoMayoreo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.beProductoMayoreo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beProductoMayoreo.Properties.ReadOnly = true;
            this.beProductoMayoreo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beProductoMayoreo_Properties_ButtonClick);
            this.beProductoMayoreo.Size = new System.Drawing.Size(620, 24);
            this.beProductoMayoreo.StyleController = this.layoutControl1;
            this.beProductoMayoreo.TabIndex = 4;
            this.beProductoMayoreo.EditValueChanged += new System.EventHandler(this.beProductoMayoreo_EditValueChanged);
            this.beProductoMayoreo.Click += new System.EventHandler(this.beProductoMayoreo_Click);
            // 
            // comboSucursales
            // 
            this.comboSucursales.EditValue = "";
            this.comboSucursales.Location = new System.Drawing.Point(5, 53);
            this.comboSucursales.Name = "comboSucursales";
            this.comboSucursales.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSucursales.Properties.Appearance.Options.UseFont = true;
            this.comboSucursales.Properties.Appearance.Options.UseTextOptions = true;
            this.comboSucursales.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboSucursales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSucursales.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.comboSucursales.Properties.NullText = "[Seleccione sucursal]";
            this.comboSucursales.Properties.NullValuePrompt = "[Seleccione sucursal]";
            this.comboSucursales.Properties.NullValuePromptShowForEmptyValue = true;
            this.comboSucursales.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSucursales.Size = new System.Drawing.Size(774, 26);
            this.comboSucursales.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Tasa de cambio:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Representa el numero de productos al Menudeo obtenidos de un producto al Mayoreo.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.comboSucursales.SuperTip = superToolTip2;
            this.comboSucursales.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCarga,
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.layoutProductoMayoreo,
            this.layoutProductoMenudeo,
            this.layoutTasaDeCambio,
            this.layoutCantidadTransferir,
            this.layoutTotal,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.emptySpaceItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 561);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.pbCarga;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 373);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(778, 182);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextVisible = false;
            this.lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.radioMayoreoMenudeo;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(387, 29);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.radioMenudeoMayoreo;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(387, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(391, 29);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutProductoMayoreo
            // 
            this.layoutProductoMayoreo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutProductoMayoreo.AppearanceItemCaption.Options.UseFont = true;
            this.layoutProductoMayoreo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutProductoMayoreo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutProductoMayoreo.Control = this.beProductoMayoreo;
            this.layoutProductoMayoreo.CustomizationFormText = "Producto Mayoreo:";
            this.layoutProductoMayoreo.Location = new System.Drawing.Point(0, 78);
            this.layoutProductoMayoreo.Name = "layoutProductoMayoreo";
            this.layoutProductoMayoreo.Size = new System.Drawing.Size(624, 50);
            this.layoutProductoMayoreo.Text = "Producto Mayoreo:";
            this.layoutProductoMayoreo.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutProductoMayoreo.TextSize = new System.Drawing.Size(379, 19);
            // 
            // layoutProductoMenudeo
            // 
            this.layoutProductoMenudeo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutProductoMenudeo.AppearanceItemCaption.Options.UseFont = true;
            this.layoutProductoMenudeo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutProductoMenudeo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutProductoMenudeo.Control = this.beProductoMenuddeo;
            this.layoutProductoMenudeo.CustomizationFormText = "Producto Menudeo:";
            this.layoutProductoMenudeo.Location = new System.Drawing.Point(0, 128);
            this.layoutProductoMenudeo.Name = "layoutProductoMenudeo";
            this.layoutProductoMenudeo.Size = new System.Drawing.Size(624, 50);
            this.layoutProductoMenudeo.Text = "Producto Menudeo:";
            this.layoutProductoMenudeo.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutProductoMenudeo.TextSize = new System.Drawing.Size(379, 19);
            // 
            // layoutTasaDeCambio
            // 
            this.layoutTasaDeCambio.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutTasaDeCambio.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.layoutTasaDeCambio.AppearanceItemCaption.Options.UseFont = true;
            this.layoutTasaDeCambio.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutTasaDeCambio.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutTasaDeCambio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutTasaDeCambio.Control = this.seTasaCambioMayoreo;
            this.layoutTasaDeCambio.CustomizationFormText = "Tasa de cambio:";
            this.layoutTasaDeCambio.Location = new System.Drawing.Point(0, 178);
            this.layoutTasaDeCambio.Name = "layoutTasaDeCambio";
            this.layoutTasaDeCambio.OptionsToolTip.ToolTip = "Representa el numero de productos al Menudeo obtenidos de un producto al Mayoreo";
            this.layoutTasaDeCambio.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutTasaDeCambio.OptionsToolTip.ToolTipTitle = "Tasa de cambio:";
            this.layoutTasaDeCambio.Size = new System.Drawing.Size(778, 52);
            this.layoutTasaDeCambio.Text = "NUMERO DE PRODUCTOS AL MENUDEO OBTENIDOS A PARTIR DEL UNO AL MAYOREO:";
            this.layoutTasaDeCambio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutTasaDeCambio.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutTasaDeCambio.TextSize = new System.Drawing.Size(647, 19);
            this.layoutTasaDeCambio.TextToControlDistance = 3;
            // 
            // layoutCantidadTransferir
            // 
            this.layoutCantidadTransferir.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutCantidadTransferir.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.layoutCantidadTransferir.AppearanceItemCaption.Options.UseFont = true;
            this.layoutCantidadTransferir.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutCantidadTransferir.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutCantidadTransferir.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutCantidadTransferir.Control = this.seCantTransferir;
            this.layoutCantidadTransferir.CustomizationFormText = "Cantidad a tranferir:";
            this.layoutCantidadTransferir.Location = new System.Drawing.Point(0, 230);
            this.layoutCantidadTransferir.Name = "layoutCantidadTransferir";
            this.layoutCantidadTransferir.Size = new System.Drawing.Size(778, 52);
            this.layoutCantidadTransferir.Text = "NUMERO DE PRODUCTOS AL MAYOREO A TRANSFERIR:";
            this.layoutCantidadTransferir.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutCantidadTransferir.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutCantidadTransferir.TextSize = new System.Drawing.Size(415, 19);
            this.layoutCantidadTransferir.TextToControlDistance = 3;
            // 
            // layoutTotal
            // 
            this.layoutTotal.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutTotal.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.layoutTotal.AppearanceItemCaption.Options.UseFont = true;
            this.layoutTotal.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutTotal.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutTotal.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutTotal.Control = this.lbTotalObtenidos;
            this.layoutTotal.CustomizationFormText = "TOTAL DE PRODUCTOS AL MENUDEO OBTENIDOS:";
            this.layoutTotal.Location = new System.Drawing.Point(0, 282);
            this.layoutTotal.MaxSize = new System.Drawing.Size(0, 48);
            this.layoutTotal.MinSize = new System.Drawing.Size(385, 48);
            this.layoutTotal.Name = "layoutTotal";
            this.layoutTotal.Size = new System.Drawing.Size(778, 48);
            this.layoutTotal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTotal.Text = "TOTAL DE PRODUCTOS AL MENUDEO OBTENIDOS:";
            this.layoutTotal.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutTotal.TextSize = new System.Drawing.Size(379, 19);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.sbAceptar;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(648, 330);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(130, 43);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.sbCancelar;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(518, 330);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(130, 43);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 330);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(518, 43);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lbCantDipsMayoreo;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(624, 78);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(67, 17);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(154, 50);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lbCantDispMenudeo;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(624, 128);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(67, 17);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(154, 50);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.Control = this.comboSucursales;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(778, 49);
            this.layoutControlItem1.Text = "SUCURSAL:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(379, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lbCantDipsMayoreo;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem5.Name = "layoutControlItem4";
            this.layoutControlItem5.Size = new System.Drawing.Size(138, 174);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // workerTranferir
            // 
            this.workerTranferir.WorkerSupportsCancellation = true;
            this.workerTranferir.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerTranferir_DoWork);
            this.workerTranferir.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerTranferir_RunWorkerCompleted);
            // 
            // FTranferirMayoreoMenudeo
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FTranferirMayoreoMenudeo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tranferir Mayoreo Menudeo";
            this.Load += new System.EventHandler(this.FTranferirMayoreoMenudeo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seCantTransferir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTasaCambioMayoreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beProductoMenuddeo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beProductoMayoreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSucursales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProductoMayoreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProductoMenudeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTasaDeCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCantidadTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ButtonEdit beProductoMenuddeo;
        private DevExpress.XtraEditors.ButtonEdit beProductoMayoreo;
        private DevExpress.XtraLayout.LayoutControlItem layoutProductoMayoreo;
        private DevExpress.XtraLayout.LayoutControlItem layoutProductoMenudeo;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraEditors.LabelControl lbCantDispMenudeo;
        private DevExpress.XtraEditors.LabelControl lbCantDipsMayoreo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SpinEdit seTasaCambioMayoreo;
        private DevExpress.XtraLayout.LayoutControlItem layoutTasaDeCambio;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SpinEdit seCantTransferir;
        private DevExpress.XtraLayout.LayoutControlItem layoutCantidadTransferir;
        private System.ComponentModel.BackgroundWorker workerTranferir;
        private System.Windows.Forms.RadioButton radioMenudeoMayoreo;
        private System.Windows.Forms.RadioButton radioMayoreoMenudeo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lbTotalObtenidos;
        private DevExpress.XtraLayout.LayoutControlItem layoutTotal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ComboBoxEdit comboSucursales;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
