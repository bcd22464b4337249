namespace eEmpresaPyME.forms.empresarial.facturacion.Folios
{
    partial class FRegFolioCfd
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
            this.Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.seAnioAprobacion = new DevExpress.XtraEditors.SpinEdit();
            this.lbInfoEliminar = new DevExpress.XtraEditors.LabelControl();
            this.cbeSerie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeNumeroAprobacion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mpbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.sbCancelarEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.sbEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.cbeSucursalEliminar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seRangoInicialEliminar = new DevExpress.XtraEditors.SpinEdit();
            this.sbMuestraEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teSerie = new DevExpress.XtraEditors.TextEdit();
            this.seNumeroApro = new DevExpress.XtraEditors.SpinEdit();
            this.seRangoFin = new DevExpress.XtraEditors.SpinEdit();
            this.seRangoInical = new DevExpress.XtraEditors.SpinEdit();
            this.gcFolios = new DevExpress.XtraGrid.GridControl();
            this.gvFolios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcAnioAprobacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcNumeroAprobacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcNFolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.cbeAnioAprobacion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCargar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgRegFolios = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgEliminarFolios = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgFolios = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.epValida = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.workerFolios = new System.ComponentModel.BackgroundWorker();
            this.workerSucursales = new System.ComponentModel.BackgroundWorker();
            this.workerAgregarFolios = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seAnioAprobacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNumeroAprobacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursalEliminar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRangoInicialEliminar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroApro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRangoFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRangoInical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFolios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFolios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAnioAprobacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRegFolios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEliminarFolios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFolios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValida)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.seAnioAprobacion);
            this.layoutControl1.Controls.Add(this.lbInfoEliminar);
            this.layoutControl1.Controls.Add(this.cbeSerie);
            this.layoutControl1.Controls.Add(this.cbeNumeroAprobacion);
            this.layoutControl1.Controls.Add(this.mpbCarga);
            this.layoutControl1.Controls.Add(this.sbCancelarEliminar);
            this.layoutControl1.Controls.Add(this.sbEliminar);
            this.layoutControl1.Controls.Add(this.cbeSucursalEliminar);
            this.layoutControl1.Controls.Add(this.seRangoInicialEliminar);
            this.layoutControl1.Controls.Add(this.sbMuestraEliminar);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.sbGuardar);
            this.layoutControl1.Controls.Add(this.cbeSucursal);
            this.layoutControl1.Controls.Add(this.teSerie);
            this.layoutControl1.Controls.Add(this.seNumeroApro);
            this.layoutControl1.Controls.Add(this.seRangoFin);
            this.layoutControl1.Controls.Add(this.seRangoInical);
            this.layoutControl1.Controls.Add(this.gcFolios);
            this.layoutControl1.Controls.Add(this.lblTitulo);
            this.layoutControl1.Controls.Add(this.cbeAnioAprobacion);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(884, 612);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // seAnioAprobacion
            // 
            this.seAnioAprobacion.EditValue = new decimal(new int[] {1996, 0, 0, 0});
            this.seAnioAprobacion.Location = new System.Drawing.Point(747, 67);
            this.seAnioAprobacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seAnioAprobacion.Name = "seAnioAprobacion";
            this.seAnioAprobacion.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seAnioAprobacion.Properties.Appearance.Options.UseFont = true;
            this.seAnioAprobacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAnioAprobacion.Properties.Mask.EditMask = "[0-9]{1,4}";
            this.seAnioAprobacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.seAnioAprobacion.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAnioAprobacion.Properties.MaxLength = 4;
            this.seAnioAprobacion.Properties.MaxValue = new decimal(new int[] {9999, 0, 0, 0});
            this.seAnioAprobacion.Properties.MinValue = new decimal(new int[] {1996, 0, 0, 0});
            this.seAnioAprobacion.Size = new System.Drawing.Size(128, 24);
            this.seAnioAprobacion.StyleController = this.layoutControl1;
            this.seAnioAprobacion.TabIndex = 9;
            this.seAnioAprobacion.Leave += new System.EventHandler(this.SeAnioAprobacionLeave);
            // 
            // lbInfoEliminar
            // 
            this.lbInfoEliminar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbInfoEliminar.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbInfoEliminar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbInfoEliminar.Location = new System.Drawing.Point(631, 539);
            this.lbInfoEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbInfoEliminar.Name = "lbInfoEliminar";
            this.lbInfoEliminar.Size = new System.Drawing.Size(244, 26);
            this.lbInfoEliminar.StyleController = this.layoutControl1;
            this.lbInfoEliminar.TabIndex = 24;
            // 
            // cbeSerie
            // 
            this.cbeSerie.Location = new System.Drawing.Point(747, 460);
            this.cbeSerie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeSerie.Name = "cbeSerie";
            this.cbeSerie.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeSerie.Properties.Appearance.Options.UseFont = true;
            this.cbeSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSerie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSerie.Size = new System.Drawing.Size(128, 22);
            this.cbeSerie.StyleController = this.layoutControl1;
            this.cbeSerie.TabIndex = 23;
            this.cbeSerie.SelectedIndexChanged += new System.EventHandler(this.CbeSerieSelectedIndexChanged);
            // 
            // cbeNumeroAprobacion
            // 
            this.cbeNumeroAprobacion.Location = new System.Drawing.Point(747, 434);
            this.cbeNumeroAprobacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeNumeroAprobacion.Name = "cbeNumeroAprobacion";
            this.cbeNumeroAprobacion.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeNumeroAprobacion.Properties.Appearance.Options.UseFont = true;
            this.cbeNumeroAprobacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeNumeroAprobacion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeNumeroAprobacion.Size = new System.Drawing.Size(128, 22);
            this.cbeNumeroAprobacion.StyleController = this.layoutControl1;
            this.cbeNumeroAprobacion.TabIndex = 22;
            this.cbeNumeroAprobacion.SelectedIndexChanged += new System.EventHandler(this.CbeNumeroAprobacionSelectedIndexChanged);
            // 
            // mpbCarga
            // 
            this.mpbCarga.EditValue = "Cargando folios...";
            this.mpbCarga.Location = new System.Drawing.Point(5, 587);
            this.mpbCarga.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mpbCarga.Name = "mpbCarga";
            this.mpbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mpbCarga.Properties.ShowTitle = true;
            this.mpbCarga.Size = new System.Drawing.Size(874, 20);
            this.mpbCarga.StyleController = this.layoutControl1;
            this.mpbCarga.TabIndex = 18;
            // 
            // sbCancelarEliminar
            // 
            this.sbCancelarEliminar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancelarEliminar.Appearance.Options.UseFont = true;
            this.sbCancelarEliminar.Location = new System.Drawing.Point(763, 513);
            this.sbCancelarEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCancelarEliminar.Name = "sbCancelarEliminar";
            this.sbCancelarEliminar.Size = new System.Drawing.Size(104, 22);
            this.sbCancelarEliminar.StyleController = this.layoutControl1;
            this.sbCancelarEliminar.TabIndex = 17;
            this.sbCancelarEliminar.Text = "Cancelar";
            this.sbCancelarEliminar.Click += new System.EventHandler(this.SbCancelarEliminarClick);
            // 
            // sbEliminar
            // 
            this.sbEliminar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbEliminar.Appearance.Options.UseFont = true;
            this.sbEliminar.Location = new System.Drawing.Point(639, 513);
            this.sbEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbEliminar.Name = "sbEliminar";
            this.sbEliminar.Size = new System.Drawing.Size(104, 22);
            this.sbEliminar.StyleController = this.layoutControl1;
            this.sbEliminar.TabIndex = 16;
            this.sbEliminar.Text = "Eliminar rango";
            this.sbEliminar.Click += new System.EventHandler(this.SbEliminarClick);
            // 
            // cbeSucursalEliminar
            // 
            this.cbeSucursalEliminar.Location = new System.Drawing.Point(747, 382);
            this.cbeSucursalEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeSucursalEliminar.Name = "cbeSucursalEliminar";
            this.cbeSucursalEliminar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeSucursalEliminar.Properties.Appearance.Options.UseFont = true;
            this.cbeSucursalEliminar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSucursalEliminar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSucursalEliminar.Size = new System.Drawing.Size(128, 22);
            this.cbeSucursalEliminar.StyleController = this.layoutControl1;
            this.cbeSucursalEliminar.TabIndex = 15;
            this.cbeSucursalEliminar.SelectedIndexChanged += new System.EventHandler(this.CbeSucursalEliminarSelectedIndexChanged);
            // 
            // seRangoInicialEliminar
            // 
            this.seRangoInicialEliminar.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seRangoInicialEliminar.Location = new System.Drawing.Point(747, 486);
            this.seRangoInicialEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seRangoInicialEliminar.Name = "seRangoInicialEliminar";
            this.seRangoInicialEliminar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seRangoInicialEliminar.Properties.Mask.EditMask = "f0";
            this.seRangoInicialEliminar.Properties.MaxLength = 20;
            this.seRangoInicialEliminar.Properties.MaxValue = new decimal(new int[] {-1486618625, 232830643, 0, 0});
            this.seRangoInicialEliminar.Properties.ReadOnly = true;
            this.seRangoInicialEliminar.Size = new System.Drawing.Size(128, 20);
            this.seRangoInicialEliminar.StyleController = this.layoutControl1;
            this.seRangoInicialEliminar.TabIndex = 14;
            // 
            // sbMuestraEliminar
            // 
            this.sbMuestraEliminar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbMuestraEliminar.Appearance.Options.UseFont = true;
            this.sbMuestraEliminar.Location = new System.Drawing.Point(631, 303);
            this.sbMuestraEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbMuestraEliminar.Name = "sbMuestraEliminar";
            this.sbMuestraEliminar.Size = new System.Drawing.Size(244, 25);
            this.sbMuestraEliminar.StyleController = this.layoutControl1;
            this.sbMuestraEliminar.TabIndex = 13;
            this.sbMuestraEliminar.Text = "Eliminar rango de folios";
            this.sbMuestraEliminar.Click += new System.EventHandler(this.SbMuestraEliminarClick);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Location = new System.Drawing.Point(763, 206);
            this.sbCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(104, 22);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 12;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // sbGuardar
            // 
            this.sbGuardar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbGuardar.Appearance.Options.UseFont = true;
            this.sbGuardar.Location = new System.Drawing.Point(639, 206);
            this.sbGuardar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(104, 22);
            this.sbGuardar.StyleController = this.layoutControl1;
            this.sbGuardar.TabIndex = 11;
            this.sbGuardar.Text = "F1 Guardar";
            this.sbGuardar.Click += new System.EventHandler(this.SbGuardarClick);
            // 
            // cbeSucursal
            // 
            this.cbeSucursal.Location = new System.Drawing.Point(747, 177);
            this.cbeSucursal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeSucursal.Name = "cbeSucursal";
            this.cbeSucursal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeSucursal.Properties.Appearance.Options.UseFont = true;
            this.cbeSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSucursal.Size = new System.Drawing.Size(128, 22);
            this.cbeSucursal.StyleController = this.layoutControl1;
            this.cbeSucursal.TabIndex = 10;
            this.cbeSucursal.SelectedIndexChanged += new System.EventHandler(this.CbeSucursalSelectedIndexChanged);
            // 
            // teSerie
            // 
            this.teSerie.Location = new System.Drawing.Point(747, 151);
            this.teSerie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teSerie.Name = "teSerie";
            this.teSerie.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teSerie.Properties.Appearance.Options.UseFont = true;
            this.teSerie.Properties.Mask.EditMask = "[A-Z]{1,10}";
            this.teSerie.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teSerie.Properties.MaxLength = 10;
            this.teSerie.Size = new System.Drawing.Size(128, 22);
            this.teSerie.StyleController = this.layoutControl1;
            this.teSerie.TabIndex = 9;
            this.teSerie.Leave += new System.EventHandler(this.TeSerieLeave);
            // 
            // seNumeroApro
            // 
            this.seNumeroApro.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.seNumeroApro.Location = new System.Drawing.Point(747, 123);
            this.seNumeroApro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seNumeroApro.Name = "seNumeroApro";
            this.seNumeroApro.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seNumeroApro.Properties.Appearance.Options.UseFont = true;
            this.seNumeroApro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroApro.Properties.Mask.EditMask = "f0";
            this.seNumeroApro.Properties.MaxLength = 14;
            this.seNumeroApro.Properties.MaxValue = new decimal(new int[] {-727379969, 232, 0, 0});
            this.seNumeroApro.Size = new System.Drawing.Size(128, 24);
            this.seNumeroApro.StyleController = this.layoutControl1;
            this.seNumeroApro.TabIndex = 8;
            this.seNumeroApro.Leave += new System.EventHandler(this.SeNumeroAproLeave);
            // 
            // seRangoFin
            // 
            this.seRangoFin.EditValue = new decimal(new int[] {1, 0, 0, 0});
            this.seRangoFin.Location = new System.Drawing.Point(785, 95);
            this.seRangoFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seRangoFin.Name = "seRangoFin";
            this.seRangoFin.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seRangoFin.Properties.Appearance.Options.UseFont = true;
            this.seRangoFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seRangoFin.Properties.Mask.EditMask = "f0";
            this.seRangoFin.Properties.MaxLength = 20;
            this.seRangoFin.Properties.MaxValue = new decimal(new int[] {-1486618625, 232830643, 0, 0});
            this.seRangoFin.Properties.MinValue = new decimal(new int[] {1, 0, 0, 0});
            this.seRangoFin.Size = new System.Drawing.Size(88, 24);
            this.seRangoFin.StyleController = this.layoutControl1;
            this.seRangoFin.TabIndex = 7;
            // 
            // seRangoInical
            // 
            this.seRangoInical.EditValue = new decimal(new int[] {1, 0, 0, 0});
            this.seRangoInical.Location = new System.Drawing.Point(673, 95);
            this.seRangoInical.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seRangoInical.Name = "seRangoInical";
            this.seRangoInical.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seRangoInical.Properties.Appearance.Options.UseFont = true;
            this.seRangoInical.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seRangoInical.Properties.Mask.EditMask = "f0";
            this.seRangoInical.Properties.MaxLength = 20;
            this.seRangoInical.Properties.MaxValue = new decimal(new int[] {1, 0, 0, 0});
            this.seRangoInical.Properties.MinValue = new decimal(new int[] {1, 0, 0, 0});
            this.seRangoInical.Size = new System.Drawing.Size(94, 24);
            this.seRangoInical.StyleController = this.layoutControl1;
            this.seRangoInical.TabIndex = 6;
            // 
            // gcFolios
            // 
            this.gcFolios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcFolios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcFolios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcFolios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcFolios.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcFolios.EmbeddedNavigator.TextStringFormat = "Folio {0} de {1}";
            this.gcFolios.Location = new System.Drawing.Point(17, 67);
            this.gcFolios.MainView = this.gvFolios;
            this.gcFolios.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcFolios.Name = "gcFolios";
            this.gcFolios.Size = new System.Drawing.Size(594, 508);
            this.gcFolios.TabIndex = 4;
            this.gcFolios.UseEmbeddedNavigator = true;
            this.gcFolios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFolios});
            // 
            // gvFolios
            // 
            this.gvFolios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcAnioAprobacion,
            this.gvcNumeroAprobacion,
            this.gvcSerie,
            this.gvcNFolio,
            this.gvcIsActive});
            this.gvFolios.GridControl = this.gcFolios;
            this.gvFolios.Name = "gvFolios";
            this.gvFolios.OptionsView.ShowGroupPanel = false;
            // 
            // gvcAnioAprobacion
            // 
            this.gvcAnioAprobacion.Caption = "Año aprobación";
            this.gvcAnioAprobacion.FieldName = "AnioAprobacion";
            this.gvcAnioAprobacion.Name = "gvcAnioAprobacion";
            this.gvcAnioAprobacion.OptionsColumn.AllowEdit = false;
            this.gvcAnioAprobacion.Visible = true;
            this.gvcAnioAprobacion.VisibleIndex = 0;
            this.gvcAnioAprobacion.Width = 129;
            // 
            // gvcNumeroAprobacion
            // 
            this.gvcNumeroAprobacion.Caption = "Numero aprobación";
            this.gvcNumeroAprobacion.FieldName = "NumeroAprobacion";
            this.gvcNumeroAprobacion.Name = "gvcNumeroAprobacion";
            this.gvcNumeroAprobacion.OptionsColumn.AllowEdit = false;
            this.gvcNumeroAprobacion.Visible = true;
            this.gvcNumeroAprobacion.VisibleIndex = 1;
            this.gvcNumeroAprobacion.Width = 151;
            // 
            // gvcSerie
            // 
            this.gvcSerie.Caption = "Serie";
            this.gvcSerie.FieldName = "Serie";
            this.gvcSerie.Name = "gvcSerie";
            this.gvcSerie.OptionsColumn.AllowEdit = false;
            this.gvcSerie.Visible = true;
            this.gvcSerie.VisibleIndex = 2;
            this.gvcSerie.Width = 104;
            // 
            // gvcNFolio
            // 
            this.gvcNFolio.Caption = "Folio";
            this.gvcNFolio.FieldName = "NFolio";
            this.gvcNFolio.Name = "gvcNFolio";
            this.gvcNFolio.OptionsColumn.AllowEdit = false;
            this.gvcNFolio.Visible = true;
            this.gvcNFolio.VisibleIndex = 3;
            this.gvcNFolio.Width = 108;
            // 
            // gvcIsActive
            // 
            this.gvcIsActive.AppearanceCell.Options.UseTextOptions = true;
            this.gvcIsActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcIsActive.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcIsActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcIsActive.Caption = "Disponibilidad";
            this.gvcIsActive.FieldName = "IsActive";
            this.gvcIsActive.Name = "gvcIsActive";
            this.gvcIsActive.OptionsColumn.AllowEdit = false;
            this.gvcIsActive.Visible = true;
            this.gvcIsActive.VisibleIndex = 4;
            this.gvcIsActive.Width = 84;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTitulo.Location = new System.Drawing.Point(5, 5);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(874, 26);
            this.lblTitulo.StyleController = this.layoutControl1;
            this.lblTitulo.TabIndex = 5;
            this.lblTitulo.Text = "#FoliosDisponibles";
            // 
            // cbeAnioAprobacion
            // 
            this.cbeAnioAprobacion.EditValue = "";
            this.cbeAnioAprobacion.Location = new System.Drawing.Point(747, 408);
            this.cbeAnioAprobacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeAnioAprobacion.Name = "cbeAnioAprobacion";
            this.cbeAnioAprobacion.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeAnioAprobacion.Properties.Appearance.Options.UseFont = true;
            this.cbeAnioAprobacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeAnioAprobacion.Properties.MaxLength = 4;
            this.cbeAnioAprobacion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeAnioAprobacion.Size = new System.Drawing.Size(128, 22);
            this.cbeAnioAprobacion.StyleController = this.layoutControl1;
            this.cbeAnioAprobacion.TabIndex = 10;
            this.cbeAnioAprobacion.SelectedIndexChanged += new System.EventHandler(this.CbeAnioAprobacionSelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.lciCargar,
            this.lcgRegFolios,
            this.lcgEliminarFolios,
            this.lcgFolios});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(884, 612);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.lblTitulo;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(67, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(878, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciCargar
            // 
            this.lciCargar.Control = this.mpbCarga;
            this.lciCargar.CustomizationFormText = "layoutControlItem15";
            this.lciCargar.Location = new System.Drawing.Point(0, 582);
            this.lciCargar.MaxSize = new System.Drawing.Size(0, 24);
            this.lciCargar.MinSize = new System.Drawing.Size(54, 24);
            this.lciCargar.Name = "lciCargar";
            this.lciCargar.Size = new System.Drawing.Size(878, 24);
            this.lciCargar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCargar.Text = "lciCargar";
            this.lciCargar.TextSize = new System.Drawing.Size(0, 0);
            this.lciCargar.TextToControlDistance = 0;
            this.lciCargar.TextVisible = false;
            this.lciCargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcgRegFolios
            // 
            this.lcgRegFolios.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgRegFolios.AppearanceGroup.Options.UseFont = true;
            this.lcgRegFolios.AppearanceGroup.Options.UseTextOptions = true;
            this.lcgRegFolios.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcgRegFolios.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgRegFolios.AppearanceItemCaption.Options.UseFont = true;
            this.lcgRegFolios.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcgRegFolios.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcgRegFolios.CustomizationFormText = "Registro de folios";
            this.lcgRegFolios.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem15});
            this.lcgRegFolios.Location = new System.Drawing.Point(622, 30);
            this.lcgRegFolios.Name = "lcgRegFolios";
            this.lcgRegFolios.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 5, 5);
            this.lcgRegFolios.Size = new System.Drawing.Size(256, 315);
            this.lcgRegFolios.Text = "Registro de folios";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.sbMuestraEliminar;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 236);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(248, 29);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 165);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(248, 71);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 265);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(248, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbGuardar;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(124, 29);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(124, 29);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(124, 29);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbCancelar;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(124, 136);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(124, 29);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(124, 29);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(124, 29);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.cbeSucursal;
            this.layoutControlItem7.CustomizationFormText = "Sucursal:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(248, 26);
            this.layoutControlItem7.Text = "Sucursal:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(113, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.teSerie;
            this.layoutControlItem6.CustomizationFormText = "Serie:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(248, 26);
            this.layoutControlItem6.Text = "Serie:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(113, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.seNumeroApro;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(248, 28);
            this.layoutControlItem5.Text = "Numero aprobación:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(113, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.seRangoFin;
            this.layoutControlItem4.CustomizationFormText = "-";
            this.layoutControlItem4.Location = new System.Drawing.Point(140, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(108, 28);
            this.layoutControlItem4.Text = "-";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(7, 19);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.seRangoInical;
            this.layoutControlItem3.CustomizationFormText = "Rango:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem3.Text = "Rango:";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(37, 18);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.seAnioAprobacion;
            this.layoutControlItem15.CustomizationFormText = "Año de Aprobación";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(248, 28);
            this.layoutControlItem15.Text = "Año de Aprobación:";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(113, 14);
            // 
            // lcgEliminarFolios
            // 
            this.lcgEliminarFolios.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgEliminarFolios.AppearanceGroup.Options.UseFont = true;
            this.lcgEliminarFolios.AppearanceGroup.Options.UseTextOptions = true;
            this.lcgEliminarFolios.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcgEliminarFolios.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcgEliminarFolios.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcgEliminarFolios.CustomizationFormText = "Eliminar folios";
            this.lcgEliminarFolios.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.emptySpaceItem6,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem12,
            this.layoutControlItem20,
            this.layoutControlItem16});
            this.lcgEliminarFolios.Location = new System.Drawing.Point(622, 345);
            this.lcgEliminarFolios.Name = "lcgEliminarFolios";
            this.lcgEliminarFolios.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 5, 5);
            this.lcgEliminarFolios.Size = new System.Drawing.Size(256, 237);
            this.lcgEliminarFolios.Text = "Eliminar folios";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.seRangoInicialEliminar;
            this.layoutControlItem11.CustomizationFormText = "Rango inicial:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(248, 24);
            this.layoutControlItem11.Text = "Borrar desde:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(113, 18);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.sbCancelarEliminar;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(124, 128);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(124, 29);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(124, 29);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 2);
            this.layoutControlItem14.Size = new System.Drawing.Size(124, 29);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.sbEliminar;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(124, 29);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(124, 29);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 2);
            this.layoutControlItem13.Size = new System.Drawing.Size(124, 29);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 187);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(248, 10);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.cbeNumeroAprobacion;
            this.layoutControlItem18.CustomizationFormText = "Numero aprobación:";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(248, 26);
            this.layoutControlItem18.Text = "Numero aprobación:";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(113, 18);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.cbeSerie;
            this.layoutControlItem19.CustomizationFormText = "Serie:";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(248, 26);
            this.layoutControlItem19.Text = "Serie:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(113, 18);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.cbeSucursalEliminar;
            this.layoutControlItem12.CustomizationFormText = "Sucursal:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(248, 26);
            this.layoutControlItem12.Text = "Sucursal:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(113, 18);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem20.Control = this.lbInfoEliminar;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 157);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(248, 30);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.cbeAnioAprobacion;
            this.layoutControlItem16.CustomizationFormText = "Año de Apropación:";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(248, 26);
            this.layoutControlItem16.Text = "Año de Apropación:";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(113, 18);
            // 
            // lcgFolios
            // 
            this.lcgFolios.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgFolios.AppearanceGroup.Options.UseFont = true;
            this.lcgFolios.CustomizationFormText = "Folios";
            this.lcgFolios.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.lcgFolios.Location = new System.Drawing.Point(0, 30);
            this.lcgFolios.Name = "lcgFolios";
            this.lcgFolios.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 5, 5);
            this.lcgFolios.Size = new System.Drawing.Size(622, 552);
            this.lcgFolios.Text = "FOLIOS";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcFolios;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(598, 512);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // epValida
            // 
            this.epValida.ContainerControl = this;
            // 
            // workerFolios
            // 
            this.workerFolios.WorkerSupportsCancellation = true;
            this.workerFolios.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerFoliosDoWork);
            this.workerFolios.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerFoliosRunWorkerCompleted);
            // 
            // workerSucursales
            // 
            this.workerSucursales.WorkerSupportsCancellation = true;
            this.workerSucursales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalesDoWork);
            this.workerSucursales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalesRunWorkerCompleted);
            // 
            // workerAgregarFolios
            // 
            this.workerAgregarFolios.WorkerSupportsCancellation = true;
            this.workerAgregarFolios.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerAgregarFoliosDoWork);
            this.workerAgregarFolios.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerAgregarFoliosRunWorkerCompleted);
            // 
            // FRegFolioCfd
            // 
            this.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 612);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FRegFolioCfd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Folios CFD";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRegFolioCfdFormClosing);
            this.Load += new System.EventHandler(this.FRegFolioCfdLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRegFolioCbbKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seAnioAprobacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNumeroAprobacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursalEliminar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRangoInicialEliminar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroApro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRangoFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRangoInical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFolios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFolios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAnioAprobacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRegFolios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEliminarFolios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFolios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValida)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gcFolios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFolios;
        private DevExpress.XtraGrid.Columns.GridColumn gvcAnioAprobacion;
        private DevExpress.XtraGrid.Columns.GridColumn gvcNumeroAprobacion;
        private DevExpress.XtraGrid.Columns.GridColumn gvcNFolio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gvcIsActive;
        private DevExpress.XtraEditors.SpinEdit seRangoInical;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit seNumeroApro;
        private DevExpress.XtraEditors.SpinEdit seRangoFin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit teSerie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSucursal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton sbMuestraEliminar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SpinEdit seRangoInicialEliminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSucursalEliminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton sbCancelarEliminar;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCargar;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRegFolios;
        private DevExpress.XtraLayout.LayoutControlGroup lcgEliminarFolios;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFolios;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValida;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSerie;
        private DevExpress.XtraEditors.ComboBoxEdit cbeNumeroAprobacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.LabelControl lbInfoEliminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private System.ComponentModel.BackgroundWorker workerFolios;
        private System.ComponentModel.BackgroundWorker workerSucursales;
        private DevExpress.XtraGrid.Columns.GridColumn gvcSerie;
        private DevExpress.XtraEditors.SpinEdit seAnioAprobacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ComboBoxEdit cbeAnioAprobacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.ComponentModel.BackgroundWorker workerAgregarFolios;
    }
}
