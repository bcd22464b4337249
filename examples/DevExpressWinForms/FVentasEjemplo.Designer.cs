namespace Ejemplos.DevExpressWinForms
{
    partial class FVentasEjemplo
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            this.tileNavPaneGeneral = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.tileNavItemCatalogos = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavSubItemClientes = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            this.nvcGeneral = new DevExpress.XtraNavBar.NavBarControl();
            this.nvgReportes = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiVentas = new DevExpress.XtraNavBar.NavBarItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teCliente = new DevExpress.XtraEditors.TextEdit();
            this.slueSucursal = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.seImporte = new DevExpress.XtraEditors.SpinEdit();
            this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.gridVentas = new DevExpress.XtraGrid.GridControl();
            this.gvVentas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcFolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPagada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSucursal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciImporte = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAgregar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVentas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbEstado = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slueSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvcGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // tileNavPaneGeneral
            // 
            this.tileNavPaneGeneral.Appearance.BackColor = System.Drawing.Color.FromArgb(42, 130, 168);
            this.tileNavPaneGeneral.Appearance.Options.UseBackColor = true;
            this.tileNavPaneGeneral.DefaultCategory.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItemCatalogos});
            this.tileNavPaneGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPaneGeneral.Name = "tileNavPaneGeneral";
            this.tileNavPaneGeneral.Size = new System.Drawing.Size(760, 40);
            // 
            // tileNavItemCatalogos
            // 
            this.tileNavItemCatalogos.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavItemCatalogos.Appearance.Options.UseForeColor = true;
            this.tileNavItemCatalogos.Caption = "Catálogos";
            this.tileNavItemCatalogos.Name = "tileNavItemCatalogos";
            this.tileNavItemCatalogos.SubItems.AddRange(new DevExpress.XtraBars.Navigation.TileNavSubItem[] {
            this.tileNavSubItemClientes});
            // 
            // tileNavSubItemClientes
            // 
            this.tileNavSubItemClientes.Caption = "Clientes";
            this.tileNavSubItemClientes.Name = "tileNavSubItemClientes";
            tileItemElement1.Text = "Clientes";
            this.tileNavSubItemClientes.Tile.Elements.Add(tileItemElement1);
            this.tileNavSubItemClientes.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemClientes.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.TileNavSubItemClientesElementClick);
            // 
            // nvcGeneral
            // 
            this.nvcGeneral.Dock = System.Windows.Forms.DockStyle.Left;
            this.nvcGeneral.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nvgReportes});
            this.nvcGeneral.Name = "nvcGeneral";
            this.nvcGeneral.Size = new System.Drawing.Size(150, 460);
            // 
            // nvgReportes
            // 
            this.nvgReportes.Caption = "Reportes";
            this.nvgReportes.Expanded = true;
            this.nvgReportes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiVentas});
            this.nvgReportes.Name = "nvgReportes";
            // 
            // nbiVentas
            // 
            this.nbiVentas.Caption = "Ventas del día";
            this.nbiVentas.Name = "nbiVentas";
            this.nbiVentas.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NbiVentasLinkClicked);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teCliente);
            this.layoutControl1.Controls.Add(this.slueSucursal);
            this.layoutControl1.Controls.Add(this.deFecha);
            this.layoutControl1.Controls.Add(this.seImporte);
            this.layoutControl1.Controls.Add(this.sbAgregar);
            this.layoutControl1.Controls.Add(this.gridVentas);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // 
            // teCliente
            // 
            this.teCliente.Location = new System.Drawing.Point(90, 12);
            this.teCliente.Name = "teCliente";
            this.teCliente.Properties.MaxLength = 80;
            this.teCliente.Size = new System.Drawing.Size(240, 22);
            this.teCliente.StyleController = this.layoutControl1;
            this.teCliente.TabIndex = 1;
            // 
            // slueSucursal
            // 
            this.slueSucursal.Location = new System.Drawing.Point(420, 12);
            this.slueSucursal.Name = "slueSucursal";
            this.slueSucursal.Size = new System.Drawing.Size(170, 22);
            this.slueSucursal.StyleController = this.layoutControl1;
            this.slueSucursal.TabIndex = 2;
            // 
            // deFecha
            // 
            this.deFecha.Location = new System.Drawing.Point(90, 44);
            this.deFecha.Name = "deFecha";
            this.deFecha.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deFecha.Size = new System.Drawing.Size(140, 22);
            this.deFecha.StyleController = this.layoutControl1;
            this.deFecha.TabIndex = 3;
            // 
            // seImporte
            // 
            this.seImporte.Location = new System.Drawing.Point(420, 44);
            this.seImporte.Name = "seImporte";
            this.seImporte.Properties.Mask.EditMask = "n2";
            this.seImporte.Size = new System.Drawing.Size(170, 22);
            this.seImporte.StyleController = this.layoutControl1;
            this.seImporte.TabIndex = 4;
            // 
            // sbAgregar
            // 
            this.sbAgregar.Location = new System.Drawing.Point(470, 76);
            this.sbAgregar.Name = "sbAgregar";
            this.sbAgregar.Size = new System.Drawing.Size(120, 26);
            this.sbAgregar.StyleController = this.layoutControl1;
            this.sbAgregar.TabIndex = 5;
            this.sbAgregar.Text = "AGREGAR";
            this.sbAgregar.Click += new System.EventHandler(this.SbAgregarClick);
            // 
            // gridVentas
            // 
            this.gridVentas.Location = new System.Drawing.Point(12, 136);
            this.gridVentas.MainView = this.gvVentas;
            this.gridVentas.Name = "gridVentas";
            this.gridVentas.Size = new System.Drawing.Size(578, 250);
            this.gridVentas.TabIndex = 6;
            this.gridVentas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVentas});
            // 
            // gvVentas
            // 
            this.gvVentas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcFolio,
            this.gvcCliente,
            this.gvcSucursal,
            this.gvcFecha,
            this.gvcImporte,
            this.gvcPagada});
            this.gvVentas.GridControl = this.gridVentas;
            this.gvVentas.Name = "gvVentas";
            this.gvVentas.OptionsView.ShowFooter = true;
            this.gvVentas.OptionsView.ShowGroupPanel = false;
            // 
            // gvcFolio
            // 
            this.gvcFolio.Caption = "Folio";
            this.gvcFolio.FieldName = "Folio";
            this.gvcFolio.Name = "gvcFolio";
            this.gvcFolio.OptionsColumn.AllowEdit = false;
            this.gvcFolio.Visible = true;
            this.gvcFolio.VisibleIndex = 0;
            this.gvcFolio.Width = 50;
            // 
            // gvcCliente
            // 
            this.gvcCliente.Caption = "Cliente";
            this.gvcCliente.FieldName = "Cliente";
            this.gvcCliente.Name = "gvcCliente";
            this.gvcCliente.OptionsColumn.AllowEdit = false;
            this.gvcCliente.Visible = true;
            this.gvcCliente.VisibleIndex = 1;
            this.gvcCliente.Width = 170;
            // 
            // gvcSucursal
            // 
            this.gvcSucursal.Caption = "Sucursal";
            this.gvcSucursal.FieldName = "Sucursal";
            this.gvcSucursal.Name = "gvcSucursal";
            this.gvcSucursal.OptionsColumn.AllowEdit = false;
            this.gvcSucursal.Visible = true;
            this.gvcSucursal.VisibleIndex = 2;
            this.gvcSucursal.Width = 120;
            // 
            // gvcFecha
            // 
            this.gvcFecha.Caption = "Fecha";
            this.gvcFecha.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gvcFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcFecha.FieldName = "Fecha";
            this.gvcFecha.Name = "gvcFecha";
            this.gvcFecha.OptionsColumn.AllowEdit = false;
            this.gvcFecha.Visible = true;
            this.gvcFecha.VisibleIndex = 3;
            this.gvcFecha.Width = 80;
            // 
            // gvcImporte
            // 
            this.gvcImporte.AppearanceCell.Options.UseTextOptions = true;
            this.gvcImporte.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcImporte.Caption = "Importe";
            this.gvcImporte.DisplayFormat.FormatString = "n2";
            this.gvcImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcImporte.FieldName = "Importe";
            this.gvcImporte.Name = "gvcImporte";
            this.gvcImporte.OptionsColumn.AllowEdit = false;
            this.gvcImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:n2}")});
            this.gvcImporte.Visible = true;
            this.gvcImporte.VisibleIndex = 4;
            this.gvcImporte.Width = 90;
            // 
            // gvcPagada
            // 
            this.gvcPagada.Caption = "Pagada";
            this.gvcPagada.FieldName = "Pagada";
            this.gvcPagada.Name = "gvcPagada";
            this.gvcPagada.Visible = true;
            this.gvcPagada.VisibleIndex = 5;
            this.gvcPagada.Width = 55;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCliente,
            this.lciSucursal,
            this.lciFecha,
            this.lciImporte,
            this.lciAgregar,
            this.lciVentas});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciCliente
            // 
            this.lciCliente.Control = this.teCliente;
            this.lciCliente.Name = "lciCliente";
            this.lciCliente.Text = "Cliente:";
            this.lciCliente.TextSize = new System.Drawing.Size(70, 16);
            // 
            // lciSucursal
            // 
            this.lciSucursal.Control = this.slueSucursal;
            this.lciSucursal.Name = "lciSucursal";
            this.lciSucursal.Text = "Sucursal:";
            this.lciSucursal.TextSize = new System.Drawing.Size(70, 16);
            // 
            // lciFecha
            // 
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.Text = "Fecha:";
            this.lciFecha.TextSize = new System.Drawing.Size(70, 16);
            // 
            // lciImporte
            // 
            this.lciImporte.Control = this.seImporte;
            this.lciImporte.Name = "lciImporte";
            this.lciImporte.Text = "Importe:";
            this.lciImporte.TextSize = new System.Drawing.Size(70, 16);
            // 
            // lciAgregar
            // 
            this.lciAgregar.Control = this.sbAgregar;
            this.lciAgregar.Name = "lciAgregar";
            this.lciAgregar.TextVisible = false;
            // 
            // lciVentas
            // 
            this.lciVentas.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lciVentas.Control = this.gridVentas;
            this.lciVentas.Name = "lciVentas";
            this.lciVentas.Text = "Ventas registradas";
            this.lciVentas.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciVentas.TextSize = new System.Drawing.Size(200, 18);
            // 
            // lbEstado
            // 
            this.lbEstado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbEstado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbEstado.Name = "lbEstado";
            this.lbEstado.Size = new System.Drawing.Size(760, 20);
            this.lbEstado.Text = "Listo";
            // 
            // FVentasEjemplo
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.nvcGeneral);
            this.Controls.Add(this.lbEstado);
            this.Controls.Add(this.tileNavPaneGeneral);
            this.Name = "FVentasEjemplo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ventas (ejemplo)";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slueSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvcGeneral)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPaneGeneral;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItemCatalogos;
        private DevExpress.XtraBars.Navigation.TileNavSubItem tileNavSubItemClientes;
        private DevExpress.XtraNavBar.NavBarControl nvcGeneral;
        private DevExpress.XtraNavBar.NavBarGroup nvgReportes;
        private DevExpress.XtraNavBar.NavBarItem nbiVentas;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit teCliente;
        private DevExpress.XtraEditors.SearchLookUpEdit slueSucursal;
        private DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraEditors.SpinEdit seImporte;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraGrid.GridControl gridVentas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVentas;
        private DevExpress.XtraGrid.Columns.GridColumn gvcFolio;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCliente;
        private DevExpress.XtraGrid.Columns.GridColumn gvcSucursal;
        private DevExpress.XtraGrid.Columns.GridColumn gvcFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gvcImporte;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPagada;
        private DevExpress.XtraLayout.LayoutControlItem lciCliente;
        private DevExpress.XtraLayout.LayoutControlItem lciSucursal;
        private DevExpress.XtraLayout.LayoutControlItem lciFecha;
        private DevExpress.XtraLayout.LayoutControlItem lciImporte;
        private DevExpress.XtraLayout.LayoutControlItem lciAgregar;
        private DevExpress.XtraLayout.LayoutControlItem lciVentas;
        private DevExpress.XtraEditors.LabelControl lbEstado;
    }
}
