namespace eEmpresaPyME.forms.bodega
{
    partial class FTranspasoAlmacen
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
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.meObservaciones = new DevExpress.XtraEditors.MemoExEdit();
            this.cheRecibido = new DevExpress.XtraEditors.CheckEdit();
            this.cheEnviado = new DevExpress.XtraEditors.CheckEdit();
            this.sbCancelarPro = new DevExpress.XtraEditors.SimpleButton();
            this.lbProducto = new DevExpress.XtraEditors.LabelControl();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.seCantidadEnvia = new DevExpress.XtraEditors.SpinEdit();
            this.cbeASuc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcProductos = new DevExpress.XtraGrid.GridControl();
            this.gvProductos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeCancelar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gvcCantidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cbeDeSuc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbTitulo = new DevExpress.XtraEditors.LabelControl();
            this.sbEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgProducto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.WorkerSucursal = new System.ComponentModel.BackgroundWorker();
            this.workerGenerar = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRecibido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEnviado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidadEnvia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeASuc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDeSuc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.meObservaciones);
            this.layoutControl1.Controls.Add(this.cheRecibido);
            this.layoutControl1.Controls.Add(this.cheEnviado);
            this.layoutControl1.Controls.Add(this.sbCancelarPro);
            this.layoutControl1.Controls.Add(this.lbProducto);
            this.layoutControl1.Controls.Add(this.sbBuscar);
            this.layoutControl1.Controls.Add(this.sbAgregar);
            this.layoutControl1.Controls.Add(this.teCodigo);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.seCantidadEnvia);
            this.layoutControl1.Controls.Add(this.cbeASuc);
            this.layoutControl1.Controls.Add(this.gcProductos);
            this.layoutControl1.Controls.Add(this.cbeDeSuc);
            this.layoutControl1.Controls.Add(this.lbTitulo);
            this.layoutControl1.Controls.Add(this.sbEnviar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(863, 381, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Cargando sucursales...";
            this.pbCarga.Location = new System.Drawing.Point(7, 633);
            this.pbCarga.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(770, 21);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 23;
            // 
            // meObservaciones
            // 
            this.meObservaciones.Location = new System.Drawing.Point(100, 596);
            this.meObservaciones.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meObservaciones.Name = "meObservaciones";
            this.meObservaciones.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meObservaciones.Properties.Appearance.Options.UseFont = true;
            this.meObservaciones.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meObservaciones.Properties.AppearanceDropDown.Options.UseFont = true;
            this.meObservaciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.meObservaciones.Size = new System.Drawing.Size(261, 24);
            this.meObservaciones.StyleController = this.layoutControl1;
            this.meObservaciones.TabIndex = 22;
            // 
            // cheRecibido
            // 
            this.cheRecibido.Location = new System.Drawing.Point(453, 596);
            this.cheRecibido.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cheRecibido.Name = "cheRecibido";
            this.cheRecibido.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheRecibido.Properties.Appearance.Options.UseFont = true;
            this.cheRecibido.Properties.Caption = "¿RECIBIDO?";
            this.cheRecibido.Size = new System.Drawing.Size(88, 22);
            this.cheRecibido.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "¿Recibido?:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Active esta casilla si el producto ya fue recibido por la sucursal destino.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "El producto sera aumentado a la sucursal destino.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.cheRecibido.SuperTip = superToolTip1;
            this.cheRecibido.TabIndex = 21;
            this.cheRecibido.CheckedChanged += new System.EventHandler(this.cheRecibido_CheckedChanged);
            this.cheRecibido.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cheRecibido_EditValueChanging);
            // 
            // cheEnviado
            // 
            this.cheEnviado.Location = new System.Drawing.Point(365, 596);
            this.cheEnviado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cheEnviado.Name = "cheEnviado";
            this.cheEnviado.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheEnviado.Properties.Appearance.Options.UseFont = true;
            this.cheEnviado.Properties.Caption = "¿ENVIADO?";
            this.cheEnviado.Size = new System.Drawing.Size(84, 22);
            this.cheEnviado.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "¿Enviado?:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Active esta casilla si el producto ya fue enviado a la sucursal.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "El producto sera descontado de la surcursal origien";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.cheEnviado.SuperTip = superToolTip2;
            this.cheEnviado.TabIndex = 20;
            this.cheEnviado.CheckedChanged += new System.EventHandler(this.cheEnviado_CheckedChanged);
            this.cheEnviado.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cheEnviado_EditValueChanging);
            // 
            // sbCancelarPro
            // 
            this.sbCancelarPro.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbCancelarPro.Appearance.Options.UseFont = true;
            this.sbCancelarPro.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelarPro.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbCancelarPro.Location = new System.Drawing.Point(729, 188);
            this.sbCancelarPro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCancelarPro.Name = "sbCancelarPro";
            this.sbCancelarPro.Size = new System.Drawing.Size(42, 39);
            this.sbCancelarPro.StyleController = this.layoutControl1;
            this.sbCancelarPro.TabIndex = 19;
            this.sbCancelarPro.Click += new System.EventHandler(this.SbCancelarProClick);
            // 
            // lbProducto
            // 
            this.lbProducto.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 14F);
            this.lbProducto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbProducto.Location = new System.Drawing.Point(13, 231);
            this.lbProducto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbProducto.Name = "lbProducto";
            this.lbProducto.Size = new System.Drawing.Size(758, 56);
            this.lbProducto.StyleController = this.layoutControl1;
            this.lbProducto.TabIndex = 18;
            this.lbProducto.Text = "Sin producto seleccionado.";
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscar.Location = new System.Drawing.Point(616, 188);
            this.sbBuscar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(109, 39);
            this.sbBuscar.StyleController = this.layoutControl1;
            this.sbBuscar.TabIndex = 16;
            this.sbBuscar.Text = "Buscar";
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            // 
            // sbAgregar
            // 
            this.sbAgregar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbAgregar.Appearance.Options.UseFont = true;
            this.sbAgregar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.plus;
            this.sbAgregar.Location = new System.Drawing.Point(503, 188);
            this.sbAgregar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.Size = new System.Drawing.Size(109, 39);
            this.sbAgregar.StyleController = this.layoutControl1;
            this.sbAgregar.TabIndex = 15;
            this.sbAgregar.Text = "Agregar";
            this.sbAgregar.Click += new System.EventHandler(this.SbAgregarClick);
            // 
            // teCodigo
            // 
            this.teCodigo.Location = new System.Drawing.Point(83, 194);
            this.teCodigo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teCodigo.Name = "teCodigo";
            this.teCodigo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teCodigo.Properties.Appearance.Options.UseFont = true;
            this.teCodigo.Properties.Mask.EditMask = "[A-Z+-/\'.0-9]{1,19}";
            this.teCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teCodigo.Size = new System.Drawing.Size(246, 24);
            this.teCodigo.StyleController = this.layoutControl1;
            this.teCodigo.TabIndex = 14;
            this.teCodigo.Click += new System.EventHandler(this.TeCodigoClick);
            this.teCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeCodigoKeyDown);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.Location = new System.Drawing.Point(555, 590);
            this.sbCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(109, 39);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 11;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // seCantidadEnvia
            // 
            this.seCantidadEnvia.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seCantidadEnvia.Location = new System.Drawing.Point(411, 194);
            this.seCantidadEnvia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seCantidadEnvia.Name = "seCantidadEnvia";
            this.seCantidadEnvia.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seCantidadEnvia.Properties.Appearance.Options.UseFont = true;
            this.seCantidadEnvia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCantidadEnvia.Properties.DisplayFormat.FormatString = "n2";
            this.seCantidadEnvia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCantidadEnvia.Properties.EditFormat.FormatString = "n2";
            this.seCantidadEnvia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCantidadEnvia.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seCantidadEnvia.Properties.Mask.EditMask = "n3";
            this.seCantidadEnvia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCantidadEnvia.Properties.MaxLength = 19;
            this.seCantidadEnvia.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seCantidadEnvia.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seCantidadEnvia.Size = new System.Drawing.Size(88, 24);
            this.seCantidadEnvia.StyleController = this.layoutControl1;
            this.seCantidadEnvia.TabIndex = 8;
            this.seCantidadEnvia.Click += new System.EventHandler(this.SeCantidadEnviaClick);
            this.seCantidadEnvia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeCantidadEnviaKeyDown);
            // 
            // cbeASuc
            // 
            this.cbeASuc.EditValue = "=BODEGA=";
            this.cbeASuc.Location = new System.Drawing.Point(393, 109);
            this.cbeASuc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeASuc.Name = "cbeASuc";
            this.cbeASuc.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeASuc.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cbeASuc.Properties.Appearance.Options.UseFont = true;
            this.cbeASuc.Properties.Appearance.Options.UseForeColor = true;
            this.cbeASuc.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeASuc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeASuc.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeASuc.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeASuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeASuc.Properties.Items.AddRange(new object[] {
            "=BODEGA="});
            this.cbeASuc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeASuc.Size = new System.Drawing.Size(384, 24);
            this.cbeASuc.StyleController = this.layoutControl1;
            this.cbeASuc.TabIndex = 6;
            this.cbeASuc.SelectedIndexChanged += new System.EventHandler(this.CbeASucSelectedIndexChanged);
            // 
            // gcProductos
            // 
            this.gcProductos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcProductos.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcProductos.Location = new System.Drawing.Point(7, 297);
            this.gcProductos.MainView = this.gvProductos;
            this.gcProductos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcProductos.Name = "gcProductos";
            this.gcProductos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.ribeCancelar});
            this.gcProductos.Size = new System.Drawing.Size(770, 289);
            this.gcProductos.TabIndex = 17;
            this.gcProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductos});
            // 
            // gvProductos
            // 
            this.gvProductos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvProductos.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvProductos.Appearance.Row.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvProductos.Appearance.Row.Options.UseFont = true;
            this.gvProductos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcEliminar,
            this.gvcCantidadEnv,
            this.gvcProducto});
            this.gvProductos.GridControl = this.gcProductos;
            this.gvProductos.Name = "gvProductos";
            this.gvProductos.OptionsView.ShowGroupPanel = false;
            // 
            // gvcEliminar
            // 
            this.gvcEliminar.AppearanceCell.Options.UseTextOptions = true;
            this.gvcEliminar.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcEliminar.ColumnEdit = this.ribeCancelar;
            this.gvcEliminar.MaxWidth = 55;
            this.gvcEliminar.MinWidth = 55;
            this.gvcEliminar.Name = "gvcEliminar";
            this.gvcEliminar.OptionsColumn.ReadOnly = true;
            this.gvcEliminar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvcEliminar.Visible = true;
            this.gvcEliminar.VisibleIndex = 0;
            this.gvcEliminar.Width = 55;
            // 
            // ribeCancelar
            // 
            this.ribeCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribeCancelar.Appearance.Options.UseFont = true;
            this.ribeCancelar.AutoHeight = false;
            this.ribeCancelar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "ELIMINAR", null, null, true)});
            this.ribeCancelar.Name = "ribeCancelar";
            this.ribeCancelar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeCancelarButtonClick);
            // 
            // gvcCantidadEnv
            // 
            this.gvcCantidadEnv.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCantidadEnv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcCantidadEnv.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcCantidadEnv.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcCantidadEnv.Caption = "Cantidad";
            this.gvcCantidadEnv.DisplayFormat.FormatString = "n3";
            this.gvcCantidadEnv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcCantidadEnv.FieldName = "TotalProductos";
            this.gvcCantidadEnv.Name = "gvcCantidadEnv";
            this.gvcCantidadEnv.OptionsColumn.AllowEdit = false;
            this.gvcCantidadEnv.Visible = true;
            this.gvcCantidadEnv.VisibleIndex = 1;
            this.gvcCantidadEnv.Width = 71;
            // 
            // gvcProducto
            // 
            this.gvcProducto.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcProducto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcProducto.Caption = "Producto";
            this.gvcProducto.FieldName = "ProductoString";
            this.gvcProducto.Name = "gvcProducto";
            this.gvcProducto.OptionsColumn.AllowEdit = false;
            this.gvcProducto.Visible = true;
            this.gvcProducto.VisibleIndex = 2;
            this.gvcProducto.Width = 646;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // cbeDeSuc
            // 
            this.cbeDeSuc.EditValue = "=BODEGA=";
            this.cbeDeSuc.Location = new System.Drawing.Point(7, 109);
            this.cbeDeSuc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeDeSuc.Name = "cbeDeSuc";
            this.cbeDeSuc.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeDeSuc.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cbeDeSuc.Properties.Appearance.Options.UseFont = true;
            this.cbeDeSuc.Properties.Appearance.Options.UseForeColor = true;
            this.cbeDeSuc.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeDeSuc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeDeSuc.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeDeSuc.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeDeSuc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDeSuc.Properties.Items.AddRange(new object[] {
            "=BODEGA="});
            this.cbeDeSuc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDeSuc.Size = new System.Drawing.Size(382, 24);
            this.cbeDeSuc.StyleController = this.layoutControl1;
            this.cbeDeSuc.TabIndex = 5;
            this.cbeDeSuc.SelectedIndexChanged += new System.EventHandler(this.CbeDeSucSelectedIndexChanged);
            // 
            // lbTitulo
            // 
            this.lbTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(171)))), ((int)(((byte)(173)))));
            this.lbTitulo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 15F);
            this.lbTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTitulo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lbTitulo.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lbTitulo.Location = new System.Drawing.Point(7, 7);
            this.lbTitulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(770, 46);
            this.lbTitulo.StyleController = this.layoutControl1;
            this.lbTitulo.TabIndex = 4;
            this.lbTitulo.Text = "»» TRANSFERENCIA/TRASPASO DE PRODUCTOS ««";
            // 
            // sbEnviar
            // 
            this.sbEnviar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbEnviar.Appearance.Options.UseFont = true;
            this.sbEnviar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            this.sbEnviar.Location = new System.Drawing.Point(668, 590);
            this.sbEnviar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbEnviar.Name = "sbEnviar";
            this.sbEnviar.Size = new System.Drawing.Size(109, 39);
            this.sbEnviar.StyleController = this.layoutControl1;
            this.sbEnviar.TabIndex = 9;
            this.sbEnviar.Text = "Guardar";
            this.sbEnviar.Click += new System.EventHandler(this.SbEnviarClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem4,
            this.layoutControlItem8,
            this.emptySpaceItem3,
            this.layoutControlItem12,
            this.lcgProducto,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem15,
            this.lciCarga,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lbTitulo;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(102, 50);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(774, 50);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem2.Control = this.cbeDeSuc;
            this.layoutControlItem2.CustomizationFormText = "De la sucursal:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(386, 56);
            this.layoutControlItem2.Text = "Sucursal origen:";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(122, 23);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem3.Control = this.cbeASuc;
            this.layoutControlItem3.CustomizationFormText = "A la sucursal:";
            this.layoutControlItem3.Location = new System.Drawing.Point(386, 74);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(388, 56);
            this.layoutControlItem3.Text = "Sucursal destino:";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(130, 23);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 50);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(774, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbCancelar;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(548, 583);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(113, 43);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(538, 583);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 43);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gcProductos;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 290);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(774, 293);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lcgProducto
            // 
            this.lcgProducto.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgProducto.AppearanceGroup.Options.UseFont = true;
            this.lcgProducto.CustomizationFormText = "PRODUCTO";
            this.lcgProducto.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.layoutControlItem13});
            this.lcgProducto.Location = new System.Drawing.Point(0, 152);
            this.lcgProducto.Name = "lcgProducto";
            this.lcgProducto.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgProducto.Size = new System.Drawing.Size(774, 138);
            this.lcgProducto.Text = "PRODUCTO";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12.75F);
            this.layoutControlItem9.AppearanceItemCaption.ForeColor = System.Drawing.Color.Navy;
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem9.Control = this.teCodigo;
            this.layoutControlItem9.CustomizationFormText = "Código:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(320, 43);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem9.Text = "CÓDIGO:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(65, 23);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem5.Control = this.seCantidadEnvia;
            this.layoutControlItem5.CustomizationFormText = "Cantidad a enviar:";
            this.layoutControlItem5.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(170, 43);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem5.Text = "Cantidad:";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(73, 23);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.sbAgregar;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(490, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(113, 43);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.sbBuscar;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(603, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(113, 43);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.sbCancelarPro;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(716, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(46, 43);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(46, 43);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(46, 43);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lbProducto;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(100, 60);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(762, 60);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(774, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cheEnviado;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(358, 583);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(88, 43);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cheRecibido;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(446, 583);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(92, 43);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.meObservaciones;
            this.layoutControlItem15.CustomizationFormText = "Observaciones:";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 583);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(358, 43);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem15.Text = "Observaciones:";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.pbCarga;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 626);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(774, 25);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextVisible = false;
            this.lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sbEnviar;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(661, 583);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(113, 43);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // WorkerSucursal
            // 
            this.WorkerSucursal.WorkerSupportsCancellation = true;
            this.WorkerSucursal.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalDoWork);
            this.WorkerSucursal.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalRunWorkerCompleted);
            // 
            // workerGenerar
            // 
            this.workerGenerar.WorkerSupportsCancellation = true;
            this.workerGenerar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerGenerarDoWork);
            this.workerGenerar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerGenerarRunWorkerCompleted);
            // 
            // FTranspasoAlmacen
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 661);
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 700);
            this.MinimumSize = new System.Drawing.Size(800, 700);
            this.Name = "FTranspasoAlmacen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Traspaso de productos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FTranspasoAlmacen_FormClosing);
            this.Load += new System.EventHandler(this.FTranspasoAlmacenLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheRecibido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEnviado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidadEnvia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeASuc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDeSuc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lbTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cbeASuc;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDeSuc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton sbEnviar;
        private DevExpress.XtraEditors.SpinEdit seCantidadEnvia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.ComponentModel.BackgroundWorker WorkerSucursal;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraEditors.TextEdit teCodigo;
        private DevExpress.XtraEditors.LabelControl lbProducto;
        private DevExpress.XtraGrid.GridControl gcProductos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductos;
        private DevExpress.XtraGrid.Columns.GridColumn gvcEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCantidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn gvcProducto;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton sbCancelarPro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup lcgProducto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit cheRecibido;
        private DevExpress.XtraEditors.CheckEdit cheEnviado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.MemoExEdit meObservaciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private System.ComponentModel.BackgroundWorker workerGenerar;
    }
}
