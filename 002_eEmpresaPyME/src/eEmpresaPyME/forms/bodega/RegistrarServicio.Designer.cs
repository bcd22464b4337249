namespace eEmpresaPyME.forms.bodega
{
    partial class RegistrarServicio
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrarServicio));
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditDescuentoExento = new DevExpress.XtraEditors.CheckEdit();
            this.spinTotalIsh = new DevExpress.XtraEditors.SpinEdit();
            this.spinTasaIsh = new DevExpress.XtraEditors.SpinEdit();
            this.checkAplicaIsh = new DevExpress.XtraEditors.CheckEdit();
            this.seTotalDescuento = new DevExpress.XtraEditors.SpinEdit();
            this.seDescuento = new DevExpress.XtraEditors.SpinEdit();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.searchUnidadMedida = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchUnidadMedidaView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnClave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnClaveUnidadSat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinTasaRetIva = new DevExpress.XtraEditors.SpinEdit();
            this.btnBuscarClaveSat = new DevExpress.XtraEditors.SimpleButton();
            this.txtClaveSat = new DevExpress.XtraEditors.TextEdit();
            this.spinTasaRetIsr = new DevExpress.XtraEditors.SpinEdit();
            this.spinTotalIvatRet = new DevExpress.XtraEditors.SpinEdit();
            this.spinTotalIsrRet = new DevExpress.XtraEditors.SpinEdit();
            this.checkRetieneIva = new DevExpress.XtraEditors.CheckEdit();
            this.checkRetieneIsr = new DevExpress.XtraEditors.CheckEdit();
            this.btnReporte = new DevExpress.XtraEditors.SimpleButton();
            this.seTotalIva = new DevExpress.XtraEditors.SpinEdit();
            this.sePrecioAlPublico = new DevExpress.XtraEditors.SpinEdit();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.sbRecargar = new DevExpress.XtraEditors.SimpleButton();
            this.txtDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.txtNombre = new DevExpress.XtraEditors.TextEdit();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.sePrecioUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.lblTituloFormulario = new System.Windows.Forms.Label();
            this.gcServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnClaveSat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.cbeIva = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.epValidacion = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.workerRecargaGrid = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDescuentoExento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalIsh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTasaIsh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAplicaIsh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchUnidadMedida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchUnidadMedidaView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTasaRetIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaveSat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTasaRetIsr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalIvatRet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalIsrRet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRetieneIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRetieneIsr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioAlPublico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValidacion)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEditDescuentoExento);
            this.layoutControl1.Controls.Add(this.spinTotalIsh);
            this.layoutControl1.Controls.Add(this.spinTasaIsh);
            this.layoutControl1.Controls.Add(this.checkAplicaIsh);
            this.layoutControl1.Controls.Add(this.seTotalDescuento);
            this.layoutControl1.Controls.Add(this.seDescuento);
            this.layoutControl1.Controls.Add(this.btnSalir);
            this.layoutControl1.Controls.Add(this.searchUnidadMedida);
            this.layoutControl1.Controls.Add(this.spinTasaRetIva);
            this.layoutControl1.Controls.Add(this.btnBuscarClaveSat);
            this.layoutControl1.Controls.Add(this.txtClaveSat);
            this.layoutControl1.Controls.Add(this.spinTasaRetIsr);
            this.layoutControl1.Controls.Add(this.spinTotalIvatRet);
            this.layoutControl1.Controls.Add(this.spinTotalIsrRet);
            this.layoutControl1.Controls.Add(this.checkRetieneIva);
            this.layoutControl1.Controls.Add(this.checkRetieneIsr);
            this.layoutControl1.Controls.Add(this.btnReporte);
            this.layoutControl1.Controls.Add(this.seTotalIva);
            this.layoutControl1.Controls.Add(this.sePrecioAlPublico);
            this.layoutControl1.Controls.Add(this.sbBuscar);
            this.layoutControl1.Controls.Add(this.btnNuevo);
            this.layoutControl1.Controls.Add(this.sbRecargar);
            this.layoutControl1.Controls.Add(this.txtDescripcion);
            this.layoutControl1.Controls.Add(this.txtCodigo);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.txtNombre);
            this.layoutControl1.Controls.Add(this.btnGuardar);
            this.layoutControl1.Controls.Add(this.btnCancelar);
            this.layoutControl1.Controls.Add(this.sePrecioUnitario);
            this.layoutControl1.Controls.Add(this.lblTituloFormulario);
            this.layoutControl1.Controls.Add(this.gcServicios);
            this.layoutControl1.Controls.Add(this.cbeIva);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(857, 381, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(895, 612);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkEditDescuentoExento
            // 
            this.checkEditDescuentoExento.Location = new System.Drawing.Point(5, 206);
            this.checkEditDescuentoExento.Name = "checkEditDescuentoExento";
            this.checkEditDescuentoExento.Properties.Caption = "¿Descuento exento de impuestos?";
            this.checkEditDescuentoExento.Size = new System.Drawing.Size(463, 19);
            this.checkEditDescuentoExento.StyleController = this.layoutControl1;
            this.checkEditDescuentoExento.TabIndex = 66;
            // 
            // spinTotalIsh
            // 
            this.spinTotalIsh.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinTotalIsh.Location = new System.Drawing.Point(756, 70);
            this.spinTotalIsh.Name = "spinTotalIsh";
            this.spinTotalIsh.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinTotalIsh.Properties.Appearance.Options.UseFont = true;
            this.spinTotalIsh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTotalIsh.Properties.DisplayFormat.FormatString = "C2";
            this.spinTotalIsh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTotalIsh.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinTotalIsh.Properties.Mask.EditMask = "C2";
            this.spinTotalIsh.Properties.MaxValue = new decimal(new int[] { 35, 0, 0, 0 });
            this.spinTotalIsh.Properties.ReadOnly = true;
            this.spinTotalIsh.Size = new System.Drawing.Size(135, 24);
            this.spinTotalIsh.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Total por ISH.";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Total por concepto de ISH.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Depende de la tasa especificada.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.spinTotalIsh.SuperTip = superToolTip1;
            this.spinTotalIsh.TabIndex = 5;
            this.spinTotalIsh.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // spinTasaIsh
            // 
            this.spinTasaIsh.EditValue = new decimal(new int[] { 2, 0, 0, 0 });
            this.spinTasaIsh.Location = new System.Drawing.Point(627, 70);
            this.spinTasaIsh.Name = "spinTasaIsh";
            this.spinTasaIsh.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinTasaIsh.Properties.Appearance.Options.UseFont = true;
            this.spinTasaIsh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTasaIsh.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinTasaIsh.Properties.Mask.EditMask = "P2";
            this.spinTasaIsh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinTasaIsh.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spinTasaIsh.Properties.ReadOnly = true;
            this.spinTasaIsh.Size = new System.Drawing.Size(125, 24);
            this.spinTasaIsh.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Tasa ISR:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Establece la tasa(%) porcentual a aplicar por concepto de ISH.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Regularmente 10%";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem1);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.spinTasaIsh.SuperTip = superToolTip2;
            this.spinTasaIsh.TabIndex = 7;
            this.spinTasaIsh.EditValueChanged += new System.EventHandler(this.spinTasaIsh_EditValueChanged);
            // 
            // checkAplicaIsh
            // 
            this.checkAplicaIsh.Location = new System.Drawing.Point(472, 70);
            this.checkAplicaIsh.Name = "checkAplicaIsh";
            this.checkAplicaIsh.Properties.Caption = "¿Aplica ISH?";
            this.checkAplicaIsh.Size = new System.Drawing.Size(113, 19);
            this.checkAplicaIsh.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "Retiene ISH:\r\n";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Indica si este producto debe el trasladi del Impuesto Sobre Hospedaje (ISH)";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            this.checkAplicaIsh.SuperTip = superToolTip3;
            this.checkAplicaIsh.TabIndex = 65;
            this.checkAplicaIsh.CheckedChanged += new System.EventHandler(this.checkRetieneIsh_CheckedChanged);
            // 
            // seTotalDescuento
            // 
            this.seTotalDescuento.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seTotalDescuento.Location = new System.Drawing.Point(796, 42);
            this.seTotalDescuento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seTotalDescuento.Name = "seTotalDescuento";
            this.seTotalDescuento.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalDescuento.Properties.Appearance.Options.UseFont = true;
            this.seTotalDescuento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalDescuento.Properties.Mask.EditMask = "c2";
            this.seTotalDescuento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalDescuento.Properties.MaxLength = 18;
            this.seTotalDescuento.Properties.ReadOnly = true;
            this.seTotalDescuento.Size = new System.Drawing.Size(95, 24);
            this.seTotalDescuento.StyleController = this.layoutControl1;
            toolTipTitleItem6.Text = "Total Descuento:";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Total a descontar por producto.";
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = "Formula = (Precio Unitario) * (Tasa Descuento)";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem2);
            superToolTip4.Items.Add(toolTipTitleItem7);
            this.seTotalDescuento.SuperTip = superToolTip4;
            this.seTotalDescuento.TabIndex = 44;
            this.seTotalDescuento.TabStop = false;
            // 
            // seDescuento
            // 
            this.seDescuento.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seDescuento.Location = new System.Drawing.Point(585, 42);
            this.seDescuento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seDescuento.Name = "seDescuento";
            this.seDescuento.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seDescuento.Properties.Appearance.Options.UseFont = true;
            this.seDescuento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDescuento.Properties.DisplayFormat.FormatString = "p2";
            this.seDescuento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDescuento.Properties.EditFormat.FormatString = "p2";
            this.seDescuento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDescuento.Properties.Mask.EditMask = "p2";
            this.seDescuento.Properties.MaxLength = 6;
            this.seDescuento.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.seDescuento.Size = new System.Drawing.Size(94, 24);
            this.seDescuento.StyleController = this.layoutControl1;
            this.seDescuento.TabIndex = 16;
            this.seDescuento.ToolTip = "Indique un porcentaje de descuento que se le asignara al producto para venta.";
            this.seDescuento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.seDescuento.EditValueChanged += new System.EventHandler(this.seDescuento_EditValueChanged);
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.btnSalir.Location = new System.Drawing.Point(785, 279);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(96, 39);
            this.btnSalir.StyleController = this.layoutControl1;
            this.btnSalir.TabIndex = 68;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.ToolTip = "Actualiza la lista de Registro de Servicios.";
            this.btnSalir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // searchUnidadMedida
            // 
            this.searchUnidadMedida.Location = new System.Drawing.Point(118, 126);
            this.searchUnidadMedida.Name = "searchUnidadMedida";
            this.searchUnidadMedida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchUnidadMedida.Properties.NullText = "[Seleccione unidad de medida]";
            this.searchUnidadMedida.Properties.View = this.searchUnidadMedidaView;
            this.searchUnidadMedida.Size = new System.Drawing.Size(350, 20);
            this.searchUnidadMedida.StyleController = this.layoutControl1;
            this.searchUnidadMedida.TabIndex = 67;
            this.searchUnidadMedida.EditValueChanged += new System.EventHandler(this.searchUnidadMedida_EditValueChanged);
            // 
            // searchUnidadMedidaView
            // 
            this.searchUnidadMedidaView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnClave,
            this.gridColumnDescripcion,
            this.gridColumnClaveUnidadSat});
            this.searchUnidadMedidaView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchUnidadMedidaView.Name = "searchUnidadMedidaView";
            this.searchUnidadMedidaView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchUnidadMedidaView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnClave
            // 
            this.gridColumnClave.Caption = "Clave";
            this.gridColumnClave.FieldName = "Signo";
            this.gridColumnClave.Name = "gridColumnClave";
            this.gridColumnClave.OptionsColumn.AllowEdit = false;
            this.gridColumnClave.Visible = true;
            this.gridColumnClave.VisibleIndex = 0;
            this.gridColumnClave.Width = 144;
            // 
            // gridColumnDescripcion
            // 
            this.gridColumnDescripcion.Caption = "Descripción";
            this.gridColumnDescripcion.FieldName = "Descripcion";
            this.gridColumnDescripcion.Name = "gridColumnDescripcion";
            this.gridColumnDescripcion.OptionsColumn.AllowEdit = false;
            this.gridColumnDescripcion.Visible = true;
            this.gridColumnDescripcion.VisibleIndex = 1;
            this.gridColumnDescripcion.Width = 851;
            // 
            // gridColumnClaveUnidadSat
            // 
            this.gridColumnClaveUnidadSat.Caption = "SAT";
            this.gridColumnClaveUnidadSat.FieldName = "ClaveUnidadSat";
            this.gridColumnClaveUnidadSat.Name = "gridColumnClaveUnidadSat";
            this.gridColumnClaveUnidadSat.Visible = true;
            this.gridColumnClaveUnidadSat.VisibleIndex = 2;
            // 
            // spinTasaRetIva
            // 
            this.spinTasaRetIva.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinTasaRetIva.Location = new System.Drawing.Point(627, 126);
            this.spinTasaRetIva.Name = "spinTasaRetIva";
            this.spinTasaRetIva.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinTasaRetIva.Properties.Appearance.Options.UseFont = true;
            this.spinTasaRetIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTasaRetIva.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinTasaRetIva.Properties.Mask.EditMask = "P6";
            this.spinTasaRetIva.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinTasaRetIva.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spinTasaRetIva.Properties.ReadOnly = true;
            this.spinTasaRetIva.Size = new System.Drawing.Size(124, 24);
            this.spinTasaRetIva.StyleController = this.layoutControl1;
            toolTipTitleItem8.Text = "Tasa Retencion IVA:";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Establece la tasa(%) porcentual a aplicar por concepto de Retencion de IVA.";
            toolTipTitleItem9.LeftIndent = 6;
            toolTipTitleItem9.Text = resources.GetString("toolTipTitleItem9.Text");
            superToolTip5.Items.Add(toolTipTitleItem8);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem3);
            superToolTip5.Items.Add(toolTipTitleItem9);
            this.spinTasaRetIva.SuperTip = superToolTip5;
            this.spinTasaRetIva.TabIndex = 7;
            this.spinTasaRetIva.EditValueChanged += new System.EventHandler(this.spinTasaRetIva_EditValueChanged);
            // 
            // btnBuscarClaveSat
            // 
            this.btnBuscarClaveSat.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarClaveSat.Appearance.Options.UseFont = true;
            this.btnBuscarClaveSat.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_detalle;
            this.btnBuscarClaveSat.Location = new System.Drawing.Point(848, 184);
            this.btnBuscarClaveSat.Name = "btnBuscarClaveSat";
            this.btnBuscarClaveSat.Size = new System.Drawing.Size(31, 27);
            this.btnBuscarClaveSat.StyleController = this.layoutControl1;
            this.btnBuscarClaveSat.TabIndex = 8;
            this.btnBuscarClaveSat.ToolTip = "Buscar clave SAT";
            this.btnBuscarClaveSat.Click += new System.EventHandler(this.btnBuscarClaveSat_Click);
            // 
            // txtClaveSat
            // 
            this.txtClaveSat.Location = new System.Drawing.Point(597, 184);
            this.txtClaveSat.Name = "txtClaveSat";
            this.txtClaveSat.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClaveSat.Properties.Appearance.Options.UseFont = true;
            this.txtClaveSat.Properties.ReadOnly = true;
            this.txtClaveSat.Size = new System.Drawing.Size(247, 24);
            this.txtClaveSat.StyleController = this.layoutControl1;
            toolTipTitleItem10.Text = "Clave SAT:";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "CLave SAT a la que pertenece este Servicio.";
            toolTipTitleItem11.LeftIndent = 6;
            toolTipTitleItem11.Text = "Catalogo SAT c_ClaveProdServ";
            superToolTip6.Items.Add(toolTipTitleItem10);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem4);
            superToolTip6.Items.Add(toolTipTitleItem11);
            this.txtClaveSat.SuperTip = superToolTip6;
            this.txtClaveSat.TabIndex = 66;
            // 
            // spinTasaRetIsr
            // 
            this.spinTasaRetIsr.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinTasaRetIsr.Location = new System.Drawing.Point(627, 98);
            this.spinTasaRetIsr.Name = "spinTasaRetIsr";
            this.spinTasaRetIsr.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinTasaRetIsr.Properties.Appearance.Options.UseFont = true;
            this.spinTasaRetIsr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTasaRetIsr.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinTasaRetIsr.Properties.Mask.EditMask = "P2";
            this.spinTasaRetIsr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinTasaRetIsr.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spinTasaRetIsr.Properties.ReadOnly = true;
            this.spinTasaRetIsr.Size = new System.Drawing.Size(124, 24);
            this.spinTasaRetIsr.StyleController = this.layoutControl1;
            toolTipTitleItem12.Text = "Tasa Retencion ISR:";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Establece la tasa(%) porcentual a aplicar por concepto de ISR.";
            toolTipTitleItem13.LeftIndent = 6;
            toolTipTitleItem13.Text = "Regularmente 10%";
            superToolTip7.Items.Add(toolTipTitleItem12);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem5);
            superToolTip7.Items.Add(toolTipTitleItem13);
            this.spinTasaRetIsr.SuperTip = superToolTip7;
            this.spinTasaRetIsr.TabIndex = 6;
            this.spinTasaRetIsr.EditValueChanged += new System.EventHandler(this.spinTasaRetIsr_EditValueChanged);
            // 
            // spinTotalIvatRet
            // 
            this.spinTotalIvatRet.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinTotalIvatRet.Location = new System.Drawing.Point(755, 126);
            this.spinTotalIvatRet.Name = "spinTotalIvatRet";
            this.spinTotalIvatRet.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinTotalIvatRet.Properties.Appearance.Options.UseFont = true;
            this.spinTotalIvatRet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTotalIvatRet.Properties.DisplayFormat.FormatString = "C2";
            this.spinTotalIvatRet.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTotalIvatRet.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinTotalIvatRet.Properties.Mask.EditMask = "C2";
            this.spinTotalIvatRet.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.spinTotalIvatRet.Properties.ReadOnly = true;
            this.spinTotalIvatRet.Size = new System.Drawing.Size(136, 24);
            this.spinTotalIvatRet.StyleController = this.layoutControl1;
            toolTipTitleItem14.Text = "Total Iva Retenido.";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Total por concepto de Retención de IVA.";
            toolTipTitleItem15.LeftIndent = 6;
            toolTipTitleItem15.Text = "Porcentaje aplicado 10.6667 (dos terceras partes del IVA)";
            superToolTip8.Items.Add(toolTipTitleItem14);
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipTitleItem15);
            this.spinTotalIvatRet.SuperTip = superToolTip8;
            this.spinTotalIvatRet.TabIndex = 5;
            // 
            // spinTotalIsrRet
            // 
            this.spinTotalIsrRet.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinTotalIsrRet.Location = new System.Drawing.Point(755, 98);
            this.spinTotalIsrRet.Name = "spinTotalIsrRet";
            this.spinTotalIsrRet.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinTotalIsrRet.Properties.Appearance.Options.UseFont = true;
            this.spinTotalIsrRet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTotalIsrRet.Properties.DisplayFormat.FormatString = "C2";
            this.spinTotalIsrRet.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTotalIsrRet.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinTotalIsrRet.Properties.Mask.EditMask = "C2";
            this.spinTotalIsrRet.Properties.MaxValue = new decimal(new int[] { 35, 0, 0, 0 });
            this.spinTotalIsrRet.Properties.ReadOnly = true;
            this.spinTotalIsrRet.Size = new System.Drawing.Size(136, 24);
            this.spinTotalIsrRet.StyleController = this.layoutControl1;
            toolTipTitleItem16.Text = "Total por retención ISR.";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Total por concepto de Retencion de ISR.";
            toolTipTitleItem17.LeftIndent = 6;
            toolTipTitleItem17.Text = "Depende de la tasa especificada.";
            superToolTip9.Items.Add(toolTipTitleItem16);
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.Items.Add(toolTipTitleItem17);
            this.spinTotalIsrRet.SuperTip = superToolTip9;
            this.spinTotalIsrRet.TabIndex = 4;
            this.spinTotalIsrRet.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // checkRetieneIva
            // 
            this.checkRetieneIva.Location = new System.Drawing.Point(472, 126);
            this.checkRetieneIva.Name = "checkRetieneIva";
            this.checkRetieneIva.Properties.Caption = "¿Retiene IVA?";
            this.checkRetieneIva.Size = new System.Drawing.Size(113, 19);
            this.checkRetieneIva.StyleController = this.layoutControl1;
            this.checkRetieneIva.TabIndex = 65;
            this.checkRetieneIva.CheckedChanged += new System.EventHandler(this.checkRetieneIva_CheckedChanged);
            // 
            // checkRetieneIsr
            // 
            this.checkRetieneIsr.Location = new System.Drawing.Point(472, 98);
            this.checkRetieneIsr.Name = "checkRetieneIsr";
            this.checkRetieneIsr.Properties.Caption = "¿Retiene ISR?";
            this.checkRetieneIsr.Size = new System.Drawing.Size(113, 19);
            this.checkRetieneIsr.StyleController = this.layoutControl1;
            this.checkRetieneIsr.TabIndex = 64;
            this.checkRetieneIsr.CheckedChanged += new System.EventHandler(this.checkRetieneIsr_CheckedChanged);
            // 
            // btnReporte
            // 
            this.btnReporte.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReporte.Appearance.Options.UseFont = true;
            this.btnReporte.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimir;
            this.btnReporte.Location = new System.Drawing.Point(655, 279);
            this.btnReporte.Name = "btnReporte";
            this.btnReporte.Size = new System.Drawing.Size(126, 39);
            this.btnReporte.StyleController = this.layoutControl1;
            this.btnReporte.TabIndex = 59;
            this.btnReporte.Text = "Reporte";
            this.btnReporte.ToolTip = "Actualiza la lista de Registro de Servicios.";
            this.btnReporte.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnReporte.Click += new System.EventHandler(this.btnReporte_Click);
            // 
            // seTotalIva
            // 
            this.seTotalIva.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seTotalIva.Location = new System.Drawing.Point(351, 150);
            this.seTotalIva.Name = "seTotalIva";
            this.seTotalIva.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalIva.Properties.Appearance.Options.UseFont = true;
            this.seTotalIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalIva.Properties.DisplayFormat.FormatString = "C2";
            this.seTotalIva.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seTotalIva.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seTotalIva.Properties.Mask.EditMask = "C2";
            this.seTotalIva.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.seTotalIva.Properties.ReadOnly = true;
            this.seTotalIva.Size = new System.Drawing.Size(117, 24);
            this.seTotalIva.StyleController = this.layoutControl1;
            this.seTotalIva.TabIndex = 4;
            this.seTotalIva.ToolTip = "Precio unitario del servicio sin impuestos.";
            this.seTotalIva.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // sePrecioAlPublico
            // 
            this.sePrecioAlPublico.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sePrecioAlPublico.Location = new System.Drawing.Point(351, 178);
            this.sePrecioAlPublico.Name = "sePrecioAlPublico";
            this.sePrecioAlPublico.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePrecioAlPublico.Properties.Appearance.Options.UseFont = true;
            this.sePrecioAlPublico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioAlPublico.Properties.DisplayFormat.FormatString = "C2";
            this.sePrecioAlPublico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioAlPublico.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePrecioAlPublico.Properties.Mask.EditMask = "C2";
            this.sePrecioAlPublico.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.sePrecioAlPublico.Properties.ReadOnly = true;
            this.sePrecioAlPublico.Size = new System.Drawing.Size(117, 24);
            this.sePrecioAlPublico.StyleController = this.layoutControl1;
            this.sePrecioAlPublico.TabIndex = 4;
            this.sePrecioAlPublico.ToolTip = "Precio neto del servicio.";
            this.sePrecioAlPublico.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.sePrecioAlPublico.EditValueChanged += new System.EventHandler(this.sePrecioAlPublico_EditValueChanged);
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscar.Location = new System.Drawing.Point(135, 279);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(126, 39);
            this.sbBuscar.StyleController = this.layoutControl1;
            this.sbBuscar.TabIndex = 7;
            this.sbBuscar.Text = "F10 Buscar";
            this.sbBuscar.ToolTip = "Buscar un Servicio.";
            this.sbBuscar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevo.Appearance.Options.UseFont = true;
            this.btnNuevo.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.plus;
            this.btnNuevo.Location = new System.Drawing.Point(395, 279);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(126, 39);
            this.btnNuevo.StyleController = this.layoutControl1;
            this.btnNuevo.TabIndex = 9;
            this.btnNuevo.Text = "Nuevo";
            this.btnNuevo.ToolTip = "Crear Nuevo Servicio.";
            this.btnNuevo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnNuevo.Click += new System.EventHandler(this.BtnNuevoClick);
            // 
            // sbRecargar
            // 
            this.sbRecargar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbRecargar.Appearance.Options.UseFont = true;
            this.sbRecargar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
            this.sbRecargar.Location = new System.Drawing.Point(525, 279);
            this.sbRecargar.Name = "sbRecargar";
            this.sbRecargar.Size = new System.Drawing.Size(126, 39);
            this.sbRecargar.StyleController = this.layoutControl1;
            this.sbRecargar.TabIndex = 58;
            this.sbRecargar.Text = "F5 Recargar";
            this.sbRecargar.ToolTip = "Actualiza la lista de Registro de Servicios.";
            this.sbRecargar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.sbRecargar.Click += new System.EventHandler(this.SbRecargarClick);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(118, 229);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Properties.AcceptsReturn = false;
            this.txtDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcion.Properties.Appearance.Options.UseFont = true;
            this.txtDescripcion.Size = new System.Drawing.Size(773, 46);
            this.txtDescripcion.StyleController = this.layoutControl1;
            this.txtDescripcion.TabIndex = 5;
            this.txtDescripcion.ToolTip = "Descripción detallada o simple del Servicio.";
            this.txtDescripcion.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtDescripcionKeyDown);
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(118, 42);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.Properties.Appearance.Options.UseFont = true;
            this.txtCodigo.Properties.Mask.EditMask = "[0-9A-Z+\\-.']+";
            this.txtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodigo.Properties.MaxLength = 19;
            this.txtCodigo.Size = new System.Drawing.Size(350, 24);
            this.txtCodigo.StyleController = this.layoutControl1;
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.ToolTip = "  Texto alfanúmerico con el que identificará cada servicio.";
            this.txtCodigo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodigoKeyDown);
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Cargando servicios...";
            this.pbCarga.Location = new System.Drawing.Point(5, 573);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(886, 17);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 62;
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(118, 70);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombre.Properties.Appearance.Options.UseFont = true;
            this.txtNombre.Properties.Mask.EditMask = "[A-Za-z0-9ñÑáéíóúÁÉÍÓÚ\\'\\\"\\(\\)\\äëïöüÄËÏÖÜ\\&\\°\\?\\¿\\!\\¡+-/\\ \\#\\.\\,\\:\\%\\=\\*\\$\\_\\~\\^]{0,254}";
            this.txtNombre.Properties.MaxLength = 255;
            this.txtNombre.Size = new System.Drawing.Size(350, 24);
            this.txtNombre.StyleController = this.layoutControl1;
            this.txtNombre.TabIndex = 2;
            this.txtNombre.ToolTip = "Nombre del Servicio.";
            this.txtNombre.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNombreKeyDown);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.Appearance.Options.UseFont = true;
            this.btnGuardar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            this.btnGuardar.Location = new System.Drawing.Point(5, 279);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(126, 39);
            this.btnGuardar.StyleController = this.layoutControl1;
            this.btnGuardar.TabIndex = 6;
            this.btnGuardar.Text = "F1 Guardar";
            this.btnGuardar.ToolTip = "Guardar Nuevo Servicio.";
            this.btnGuardar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnGuardar.Click += new System.EventHandler(this.BtnGuardarClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.btnCancelar.Location = new System.Drawing.Point(265, 279);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(126, 39);
            this.btnCancelar.StyleController = this.layoutControl1;
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.ToolTip = "Cancelar Registro de Servicio.";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // sePrecioUnitario
            // 
            this.sePrecioUnitario.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.sePrecioUnitario.Location = new System.Drawing.Point(118, 178);
            this.sePrecioUnitario.Name = "sePrecioUnitario";
            this.sePrecioUnitario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePrecioUnitario.Properties.Appearance.Options.UseFont = true;
            this.sePrecioUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioUnitario.Properties.DisplayFormat.FormatString = "C2";
            this.sePrecioUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioUnitario.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePrecioUnitario.Properties.Mask.EditMask = "C2";
            this.sePrecioUnitario.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.sePrecioUnitario.Size = new System.Drawing.Size(116, 24);
            this.sePrecioUnitario.StyleController = this.layoutControl1;
            this.sePrecioUnitario.TabIndex = 3;
            this.sePrecioUnitario.ToolTip = "Precio unitario del servicio sin impuestos.";
            this.sePrecioUnitario.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.sePrecioUnitario.EditValueChanged += new System.EventHandler(this.sePrecioUnitario_EditValueChanged);
            this.sePrecioUnitario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPrecioUnitarioKeyDown);
            // 
            // lblTituloFormulario
            // 
            this.lblTituloFormulario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(171)))), ((int)(((byte)(173)))));
            this.lblTituloFormulario.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloFormulario.ForeColor = System.Drawing.Color.White;
            this.lblTituloFormulario.Location = new System.Drawing.Point(5, 5);
            this.lblTituloFormulario.Name = "lblTituloFormulario";
            this.lblTituloFormulario.Padding = new System.Windows.Forms.Padding(3);
            this.lblTituloFormulario.Size = new System.Drawing.Size(886, 33);
            this.lblTituloFormulario.TabIndex = 11;
            this.lblTituloFormulario.Text = "» Registro de Servicios «";
            this.lblTituloFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcServicios
            // 
            this.gcServicios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcServicios.EmbeddedNavigator.Buttons.CancelEdit.Hint = "Cancelar Edición";
            this.gcServicios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcServicios.EmbeddedNavigator.Buttons.Edit.Hint = "Editar";
            this.gcServicios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcServicios.EmbeddedNavigator.Buttons.EndEdit.Hint = "Finalizar Edición";
            this.gcServicios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcServicios.EmbeddedNavigator.Buttons.First.Hint = "Primero";
            this.gcServicios.EmbeddedNavigator.Buttons.Last.Hint = "Último";
            this.gcServicios.EmbeddedNavigator.Buttons.Next.Hint = "Siguiente";
            this.gcServicios.EmbeddedNavigator.Buttons.NextPage.Hint = "Página Siguiente";
            this.gcServicios.EmbeddedNavigator.Buttons.Prev.Hint = "Anterior";
            this.gcServicios.EmbeddedNavigator.Buttons.PrevPage.Hint = "Página Anterior";
            this.gcServicios.EmbeddedNavigator.Buttons.Remove.Hint = "Borra servicio selecionado.";
            this.gcServicios.EmbeddedNavigator.TextStringFormat = "Servicio {0} de {1}";
            this.gcServicios.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.GridControl1EmbeddedNavigatorButtonClick);
            this.gcServicios.Location = new System.Drawing.Point(5, 325);
            this.gcServicios.LookAndFeel.SkinName = "Blue";
            this.gcServicios.MainView = this.gvServicios;
            this.gcServicios.Name = "gcServicios";
            this.gcServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1});
            this.gcServicios.ShowOnlyPredefinedDetails = true;
            this.gcServicios.Size = new System.Drawing.Size(886, 244);
            this.gcServicios.TabIndex = 10;
            this.gcServicios.UseEmbeddedNavigator = true;
            this.gcServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcCodigo,
            this.Nombre,
            this.Descripcion,
            this.PrecioUnitario,
            this.gridColumnClaveSat});
            this.gvServicios.GridControl = this.gcServicios;
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.DoubleClick += new System.EventHandler(this.GvServiciosDoubleClick);
            // 
            // gvcCodigo
            // 
            this.gvcCodigo.Caption = "Código";
            this.gvcCodigo.FieldName = "Codigo";
            this.gvcCodigo.Name = "gvcCodigo";
            this.gvcCodigo.OptionsColumn.AllowEdit = false;
            this.gvcCodigo.Visible = true;
            this.gvcCodigo.VisibleIndex = 0;
            this.gvcCodigo.Width = 76;
            // 
            // Nombre
            // 
            this.Nombre.Caption = "Servicio";
            this.Nombre.FieldName = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.OptionsColumn.AllowEdit = false;
            this.Nombre.Visible = true;
            this.Nombre.VisibleIndex = 1;
            this.Nombre.Width = 188;
            // 
            // Descripcion
            // 
            this.Descripcion.Caption = "Descripción";
            this.Descripcion.FieldName = "Descripcion";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.OptionsColumn.AllowEdit = false;
            this.Descripcion.Visible = true;
            this.Descripcion.VisibleIndex = 2;
            this.Descripcion.Width = 373;
            // 
            // PrecioUnitario
            // 
            this.PrecioUnitario.AppearanceCell.Options.UseTextOptions = true;
            this.PrecioUnitario.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PrecioUnitario.Caption = "Costo del servicio";
            this.PrecioUnitario.DisplayFormat.FormatString = "C3";
            this.PrecioUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PrecioUnitario.FieldName = "PrecioUnitario";
            this.PrecioUnitario.Name = "PrecioUnitario";
            this.PrecioUnitario.OptionsColumn.AllowEdit = false;
            this.PrecioUnitario.Visible = true;
            this.PrecioUnitario.VisibleIndex = 3;
            this.PrecioUnitario.Width = 93;
            // 
            // gridColumnClaveSat
            // 
            this.gridColumnClaveSat.Caption = "Clave SAT";
            this.gridColumnClaveSat.FieldName = "ClaveProdServSat";
            this.gridColumnClaveSat.Name = "gridColumnClaveSat";
            this.gridColumnClaveSat.OptionsColumn.AllowEdit = false;
            this.gridColumnClaveSat.Visible = true;
            this.gridColumnClaveSat.VisibleIndex = 4;
            this.gridColumnClaveSat.Width = 124;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // cbeIva
            // 
            this.cbeIva.Location = new System.Drawing.Point(118, 150);
            this.cbeIva.Name = "cbeIva";
            this.cbeIva.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeIva.Properties.Appearance.Options.UseFont = true;
            this.cbeIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeIva.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeIva.Size = new System.Drawing.Size(116, 24);
            this.cbeIva.StyleController = this.layoutControl1;
            this.cbeIva.TabIndex = 4;
            this.cbeIva.SelectedIndexChanged += new System.EventHandler(this.cbeIva_SelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem18,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem10,
            this.layoutControlItem4,
            this.lciCarga,
            this.layoutControlItem17,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem25,
            this.layoutControlItem6,
            this.layoutControlItem19,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem2,
            this.layoutControlItem26,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlGroup2,
            this.layoutControlItem5,
            this.layoutControlItem11,
            this.layoutControlItem32});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 5, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(898, 595);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblTituloFormulario;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(24, 37);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(890, 37);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnCancelar;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(260, 274);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(130, 43);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnGuardar;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 274);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(130, 43);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnNuevo;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(390, 274);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(130, 43);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(880, 274);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 43);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gcServicios;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 317);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(890, 251);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.sbBuscar;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(130, 274);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(130, 43);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtCodigo;
            this.layoutControlItem4.CustomizationFormText = "Código";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsToolTip.ToolTip = "   Texto alfanúmerico con el que identificará cada servicio.";
            this.layoutControlItem4.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutControlItem4.Size = new System.Drawing.Size(467, 28);
            this.layoutControlItem4.Text = "(*) Código:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(110, 18);
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.pbCarga;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 568);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(890, 21);
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.sbRecargar;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(520, 274);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(130, 43);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnReporte;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(650, 274);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(130, 43);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.checkRetieneIsr;
            this.layoutControlItem15.Location = new System.Drawing.Point(467, 93);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(117, 28);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.checkRetieneIva;
            this.layoutControlItem16.Location = new System.Drawing.Point(467, 121);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(117, 28);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.spinTotalIsrRet;
            this.layoutControlItem20.Location = new System.Drawing.Point(750, 93);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.spinTotalIvatRet;
            this.layoutControlItem21.Location = new System.Drawing.Point(750, 121);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.spinTasaRetIsr;
            this.layoutControlItem22.Location = new System.Drawing.Point(584, 93);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(166, 28);
            this.layoutControlItem22.Text = "Tasa:";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(33, 18);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.spinTasaRetIva;
            this.layoutControlItem25.Location = new System.Drawing.Point(584, 121);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(166, 28);
            this.layoutControlItem25.Text = "Tasa:";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(33, 18);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtDescripcion;
            this.layoutControlItem6.CustomizationFormText = "Descripción";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsToolTip.ToolTip = "Descripción detallada o simple del Servicio.";
            this.layoutControlItem6.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutControlItem6.Size = new System.Drawing.Size(890, 50);
            this.layoutControlItem6.Text = "Descripción:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(110, 18);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnSalir;
            this.layoutControlItem19.Location = new System.Drawing.Point(780, 274);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(100, 43);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(100, 43);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(100, 43);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.seDescuento;
            this.layoutControlItem27.Location = new System.Drawing.Point(467, 37);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(211, 28);
            this.layoutControlItem27.Text = "Tasa descuento:";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(110, 18);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.seTotalDescuento;
            this.layoutControlItem28.Location = new System.Drawing.Point(678, 37);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(212, 28);
            this.layoutControlItem28.Text = "Total Desc.";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(110, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtNombre;
            this.layoutControlItem2.CustomizationFormText = "Nombre:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsToolTip.ToolTip = "Nombre del Servicio.";
            this.layoutControlItem2.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutControlItem2.Size = new System.Drawing.Size(467, 56);
            this.layoutControlItem2.Text = "(*) Nombre:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(110, 18);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.searchUnidadMedida;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(467, 24);
            this.layoutControlItem26.Text = "Unidad de medida:";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(110, 18);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.checkAplicaIsh;
            this.layoutControlItem29.Location = new System.Drawing.Point(467, 65);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(117, 28);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.spinTasaIsh;
            this.layoutControlItem30.Location = new System.Drawing.Point(584, 65);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(167, 28);
            this.layoutControlItem30.Text = "Tasa:";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(33, 18);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.spinTotalIsh;
            this.layoutControlItem31.Location = new System.Drawing.Point(751, 65);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem31.Text = "Total Ish:";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cbeIva;
            this.layoutControlItem14.CustomizationFormText = "IVA:";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(233, 28);
            this.layoutControlItem14.Text = "(*) IVA%:";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(110, 18);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.seTotalIva;
            this.layoutControlItem12.CustomizationFormText = "Total Iva:";
            this.layoutControlItem12.Location = new System.Drawing.Point(233, 145);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(234, 28);
            this.layoutControlItem12.Text = "Total Iva:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(110, 18);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup2.Location = new System.Drawing.Point(467, 149);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(423, 75);
            this.layoutControlGroup2.Text = "SAT";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtClaveSat;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(364, 33);
            this.layoutControlItem23.Text = "Clave SAT:";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(110, 18);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btnBuscarClaveSat;
            this.layoutControlItem24.Location = new System.Drawing.Point(364, 0);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(35, 31);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(35, 31);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(35, 33);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sePrecioUnitario;
            this.layoutControlItem5.CustomizationFormText = "Costo:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsToolTip.ToolTip = "Costo del Servicio.";
            this.layoutControlItem5.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutControlItem5.Size = new System.Drawing.Size(233, 28);
            this.layoutControlItem5.Text = "Precio Unitario:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(110, 18);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem11.Control = this.sePrecioAlPublico;
            this.layoutControlItem11.CustomizationFormText = "Precio al publico:";
            this.layoutControlItem11.Location = new System.Drawing.Point(233, 173);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(234, 28);
            this.layoutControlItem11.Text = "Precio al publico:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(110, 18);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.checkEditDescuentoExento;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 201);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(467, 23);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // epValidacion
            // 
            this.epValidacion.ContainerControl = this;
            // 
            // workerRecargaGrid
            // 
            this.workerRecargaGrid.WorkerSupportsCancellation = true;
            this.workerRecargaGrid.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerRecargaGridDoWork);
            this.workerRecargaGrid.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerRecargaGridRunWorkerCompleted);
            // 
            // RegistrarServicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 612);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Black";
            this.Name = "RegistrarServicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RegistrarServicio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegistrarServicioFormClosing);
            this.Load += new System.EventHandler(this.RegistrarServicioLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RegistrarServicioKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDescuentoExento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalIsh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTasaIsh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAplicaIsh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchUnidadMedida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchUnidadMedidaView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTasaRetIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaveSat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTasaRetIsr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalIvatRet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalIsrRet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRetieneIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRetieneIsr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioAlPublico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValidacion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gcServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.Label lblTituloFormulario;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn PrecioUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn Descripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnNuevo;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txtNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.MemoEdit txtDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValidacion;
        private DevExpress.XtraEditors.SimpleButton sbRecargar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SpinEdit sePrecioUnitario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCodigo;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private System.ComponentModel.BackgroundWorker workerRecargaGrid;
        private DevExpress.XtraEditors.ComboBoxEdit cbeIva;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SpinEdit sePrecioAlPublico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SpinEdit seTotalIva;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btnReporte;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit checkRetieneIva;
        private DevExpress.XtraEditors.CheckEdit checkRetieneIsr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SpinEdit spinTotalIsrRet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.SpinEdit spinTotalIvatRet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SpinEdit spinTasaRetIsr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.TextEdit txtClaveSat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton btnBuscarClaveSat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClaveSat;
        private DevExpress.XtraEditors.SpinEdit spinTasaRetIva;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SearchLookUpEdit searchUnidadMedida;
        private DevExpress.XtraGrid.Views.Grid.GridView searchUnidadMedidaView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescripcion;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClaveUnidadSat;
        private DevExpress.XtraEditors.SpinEdit seDescuento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SpinEdit seTotalDescuento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.SpinEdit spinTotalIsh;
        private DevExpress.XtraEditors.SpinEdit spinTasaIsh;
        private DevExpress.XtraEditors.CheckEdit checkAplicaIsh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.CheckEdit checkEditDescuentoExento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
    }
}
