namespace Torrivia.eEmpresaPyMEKernel.forms.empresarial.compras
{
    partial class FConcentradosCompras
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewCompras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridConcentradosCompras = new DevExpress.XtraGrid.GridControl();
            this.gridViewItemsConcentradoCompra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemsConcentradoClaveSat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemsConcentradoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemsConcentradoPrecioPromedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemsConcentradoCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemsConcentrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewCfdis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCfdiFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCfdiEmisorString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCfdiFolioString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCfdiSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCfdiTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCfdiOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeCfdiOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridViewConcentradoCompras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIdConcentrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcFechaConcentrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSucursalCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIeps = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnIsCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRegistroAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsSeleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeIsSeleccionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnFolioCfdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCfdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.xtcGeneral = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditExpandir = new DevExpress.XtraEditors.CheckEdit();
            this.dateDesde = new DevExpress.XtraEditors.DateEdit();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.teUsuario = new DevExpress.XtraEditors.TextEdit();
            this.comboSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.dateHasta = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUsuario = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerConcentrado = new System.ComponentModel.BackgroundWorker();
            this.workerInicial = new System.ComponentModel.BackgroundWorker();
            this.barManagerPrincipal = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemImprimirCodigos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimirConcentrado = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimirMediaCarta = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimirDetallado = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRelacionarCfdi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVerCfdi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemQuitarCfdi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportarSiil = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuOpciones = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuCfdiOpciones = new DevExpress.XtraBars.PopupMenu(this.components);
            this.workerCancelar = new System.ComponentModel.BackgroundWorker();
            this.workerQuitarCfdi = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConcentradosCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemsConcentradoCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCfdis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCfdiOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConcentradoCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeIsSeleccionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).BeginInit();
            this.xtcGeneral.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpandir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCfdiOpciones)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewCompras
            // 
            this.gridViewCompras.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn1,
            this.gridColumn4});
            this.gridViewCompras.GridControl = this.gridConcentradosCompras;
            this.gridViewCompras.Name = "gridViewCompras";
            this.gridViewCompras.OptionsPrint.ExpandAllDetails = true;
            this.gridViewCompras.OptionsPrint.PrintDetails = true;
            this.gridViewCompras.OptionsView.ShowGroupPanel = false;
            this.gridViewCompras.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewCompras.ViewCaption = "COMPRAS";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn7.Caption = "#COMPRA";
            this.gridColumn7.FieldName = "IdCompra";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 103;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "FECHA";
            this.gridColumn8.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn8.FieldName = "Fecha";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 129;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "SUCURSAL";
            this.gridColumn9.FieldName = "SucursalCompra.Nombre";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 152;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn10.Caption = "SUBTOTAL";
            this.gridColumn10.DisplayFormat.FormatString = "c2";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "Subtotal";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            this.gridColumn10.Width = 90;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn11.Caption = "DESCUENTO";
            this.gridColumn11.DisplayFormat.FormatString = "c2";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "TotalDescuento";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            this.gridColumn11.Width = 94;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn12.Caption = "TOTAL";
            this.gridColumn12.DisplayFormat.FormatString = "c2";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "Total";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            this.gridColumn12.Width = 169;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn1.Caption = "IVA";
            this.gridColumn1.DisplayFormat.FormatString = "c2";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "TotalIva";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 97;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.Caption = "IEPS";
            this.gridColumn4.DisplayFormat.FormatString = "c2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "TotalIeps";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 108;
            // 
            // gridConcentradosCompras
            // 
            this.gridConcentradosCompras.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            gridLevelNode1.LevelTemplate = this.gridViewCompras;
            gridLevelNode1.RelationName = "Compras";
            gridLevelNode2.LevelTemplate = this.gridViewItemsConcentradoCompra;
            gridLevelNode2.RelationName = "ItemsConcentrado";
            gridLevelNode3.LevelTemplate = this.gridViewCfdis;
            gridLevelNode3.RelationName = "Cfdis";
            this.gridConcentradosCompras.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3});
            this.gridConcentradosCompras.Location = new System.Drawing.Point(12, 141);
            this.gridConcentradosCompras.MainView = this.gridViewConcentradoCompras;
            this.gridConcentradosCompras.Name = "gridConcentradosCompras";
            this.gridConcentradosCompras.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeOpciones,
            this.ribeIsSeleccionado,
            this.ribeCfdiOpciones});
            this.gridConcentradosCompras.ShowOnlyPredefinedDetails = true;
            this.gridConcentradosCompras.Size = new System.Drawing.Size(960, 484);
            this.gridConcentradosCompras.TabIndex = 7;
            this.gridConcentradosCompras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemsConcentradoCompra,
            this.gridViewCfdis,
            this.gridViewConcentradoCompras,
            this.gridViewCompras});
            // 
            // gridViewItemsConcentradoCompra
            // 
            this.gridViewItemsConcentradoCompra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemsConcentradoClaveSat,
            this.gridColumnItemsConcentradoDescripcion,
            this.gridColumnItemsConcentradoPrecioPromedio,
            this.gridColumnItemsConcentradoCantidad,
            this.gridColumnItemsConcentrado});
            this.gridViewItemsConcentradoCompra.GridControl = this.gridConcentradosCompras;
            this.gridViewItemsConcentradoCompra.Name = "gridViewItemsConcentradoCompra";
            this.gridViewItemsConcentradoCompra.OptionsView.ShowGroupPanel = false;
            this.gridViewItemsConcentradoCompra.ViewCaption = "ITEMS CONCENTRADO";
            // 
            // gridColumnItemsConcentradoClaveSat
            // 
            this.gridColumnItemsConcentradoClaveSat.Caption = "CLAVE SAT";
            this.gridColumnItemsConcentradoClaveSat.FieldName = "ClaveProdServSat";
            this.gridColumnItemsConcentradoClaveSat.Name = "gridColumnItemsConcentradoClaveSat";
            this.gridColumnItemsConcentradoClaveSat.OptionsColumn.AllowEdit = false;
            this.gridColumnItemsConcentradoClaveSat.Visible = true;
            this.gridColumnItemsConcentradoClaveSat.VisibleIndex = 0;
            this.gridColumnItemsConcentradoClaveSat.Width = 188;
            // 
            // gridColumnItemsConcentradoDescripcion
            // 
            this.gridColumnItemsConcentradoDescripcion.Caption = "DESCRIPCIÓN";
            this.gridColumnItemsConcentradoDescripcion.FieldName = "Descripcion";
            this.gridColumnItemsConcentradoDescripcion.Name = "gridColumnItemsConcentradoDescripcion";
            this.gridColumnItemsConcentradoDescripcion.OptionsColumn.AllowEdit = false;
            this.gridColumnItemsConcentradoDescripcion.Visible = true;
            this.gridColumnItemsConcentradoDescripcion.VisibleIndex = 1;
            this.gridColumnItemsConcentradoDescripcion.Width = 265;
            // 
            // gridColumnItemsConcentradoPrecioPromedio
            // 
            this.gridColumnItemsConcentradoPrecioPromedio.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnItemsConcentradoPrecioPromedio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnItemsConcentradoPrecioPromedio.Caption = "PRECIO PROMEDIO";
            this.gridColumnItemsConcentradoPrecioPromedio.DisplayFormat.FormatString = "c6";
            this.gridColumnItemsConcentradoPrecioPromedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemsConcentradoPrecioPromedio.FieldName = "PrecioPromedio";
            this.gridColumnItemsConcentradoPrecioPromedio.Name = "gridColumnItemsConcentradoPrecioPromedio";
            this.gridColumnItemsConcentradoPrecioPromedio.Visible = true;
            this.gridColumnItemsConcentradoPrecioPromedio.VisibleIndex = 2;
            this.gridColumnItemsConcentradoPrecioPromedio.Width = 162;
            // 
            // gridColumnItemsConcentradoCantidad
            // 
            this.gridColumnItemsConcentradoCantidad.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnItemsConcentradoCantidad.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnItemsConcentradoCantidad.Caption = "CANTIDAD";
            this.gridColumnItemsConcentradoCantidad.DisplayFormat.FormatString = "n2";
            this.gridColumnItemsConcentradoCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemsConcentradoCantidad.FieldName = "Cantidad";
            this.gridColumnItemsConcentradoCantidad.Name = "gridColumnItemsConcentradoCantidad";
            this.gridColumnItemsConcentradoCantidad.OptionsColumn.AllowEdit = false;
            this.gridColumnItemsConcentradoCantidad.Visible = true;
            this.gridColumnItemsConcentradoCantidad.VisibleIndex = 3;
            this.gridColumnItemsConcentradoCantidad.Width = 162;
            // 
            // gridColumnItemsConcentrado
            // 
            this.gridColumnItemsConcentrado.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnItemsConcentrado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnItemsConcentrado.Caption = "TOTAL";
            this.gridColumnItemsConcentrado.DisplayFormat.FormatString = "c2";
            this.gridColumnItemsConcentrado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemsConcentrado.FieldName = "Total";
            this.gridColumnItemsConcentrado.Name = "gridColumnItemsConcentrado";
            this.gridColumnItemsConcentrado.Visible = true;
            this.gridColumnItemsConcentrado.VisibleIndex = 4;
            this.gridColumnItemsConcentrado.Width = 165;
            // 
            // gridViewCfdis
            // 
            this.gridViewCfdis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCfdiFecha,
            this.gridColumnCfdiEmisorString,
            this.gridColumnCfdiFolioString,
            this.gridColumnCfdiSubtotal,
            this.gridColumnCfdiTotal,
            this.gridColumnCfdiOpciones});
            this.gridViewCfdis.GridControl = this.gridConcentradosCompras;
            this.gridViewCfdis.Name = "gridViewCfdis";
            this.gridViewCfdis.OptionsView.ShowGroupPanel = false;
            this.gridViewCfdis.ViewCaption = "CFDI\'s";
            // 
            // gridColumnCfdiFecha
            // 
            this.gridColumnCfdiFecha.Caption = "FECHA";
            this.gridColumnCfdiFecha.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.gridColumnCfdiFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnCfdiFecha.FieldName = "FechaExpedicion";
            this.gridColumnCfdiFecha.Name = "gridColumnCfdiFecha";
            this.gridColumnCfdiFecha.OptionsColumn.AllowEdit = false;
            this.gridColumnCfdiFecha.Visible = true;
            this.gridColumnCfdiFecha.VisibleIndex = 0;
            this.gridColumnCfdiFecha.Width = 168;
            // 
            // gridColumnCfdiEmisorString
            // 
            this.gridColumnCfdiEmisorString.Caption = "EMISOR";
            this.gridColumnCfdiEmisorString.FieldName = "EmisorString";
            this.gridColumnCfdiEmisorString.Name = "gridColumnCfdiEmisorString";
            this.gridColumnCfdiEmisorString.OptionsColumn.AllowEdit = false;
            this.gridColumnCfdiEmisorString.Visible = true;
            this.gridColumnCfdiEmisorString.VisibleIndex = 1;
            this.gridColumnCfdiEmisorString.Width = 294;
            // 
            // gridColumnCfdiFolioString
            // 
            this.gridColumnCfdiFolioString.Caption = "FOLIO";
            this.gridColumnCfdiFolioString.FieldName = "FolioString";
            this.gridColumnCfdiFolioString.Name = "gridColumnCfdiFolioString";
            this.gridColumnCfdiFolioString.OptionsColumn.AllowEdit = false;
            this.gridColumnCfdiFolioString.Visible = true;
            this.gridColumnCfdiFolioString.VisibleIndex = 2;
            this.gridColumnCfdiFolioString.Width = 133;
            // 
            // gridColumnCfdiSubtotal
            // 
            this.gridColumnCfdiSubtotal.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCfdiSubtotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnCfdiSubtotal.Caption = "SUBTOTAL";
            this.gridColumnCfdiSubtotal.DisplayFormat.FormatString = "c2";
            this.gridColumnCfdiSubtotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCfdiSubtotal.FieldName = "Subtotal";
            this.gridColumnCfdiSubtotal.Name = "gridColumnCfdiSubtotal";
            this.gridColumnCfdiSubtotal.OptionsColumn.AllowEdit = false;
            this.gridColumnCfdiSubtotal.Visible = true;
            this.gridColumnCfdiSubtotal.VisibleIndex = 3;
            this.gridColumnCfdiSubtotal.Width = 133;
            // 
            // gridColumnCfdiTotal
            // 
            this.gridColumnCfdiTotal.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCfdiTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnCfdiTotal.Caption = "TOTAL";
            this.gridColumnCfdiTotal.DisplayFormat.FormatString = "c2";
            this.gridColumnCfdiTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCfdiTotal.FieldName = "Total";
            this.gridColumnCfdiTotal.Name = "gridColumnCfdiTotal";
            this.gridColumnCfdiTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnCfdiTotal.Visible = true;
            this.gridColumnCfdiTotal.VisibleIndex = 4;
            this.gridColumnCfdiTotal.Width = 169;
            // 
            // gridColumnCfdiOpciones
            // 
            this.gridColumnCfdiOpciones.Caption = "OPC";
            this.gridColumnCfdiOpciones.ColumnEdit = this.ribeCfdiOpciones;
            this.gridColumnCfdiOpciones.MaxWidth = 45;
            this.gridColumnCfdiOpciones.MinWidth = 45;
            this.gridColumnCfdiOpciones.Name = "gridColumnCfdiOpciones";
            this.gridColumnCfdiOpciones.OptionsColumn.ReadOnly = true;
            this.gridColumnCfdiOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnCfdiOpciones.Visible = true;
            this.gridColumnCfdiOpciones.VisibleIndex = 5;
            this.gridColumnCfdiOpciones.Width = 45;
            // 
            // ribeCfdiOpciones
            // 
            this.ribeCfdiOpciones.AutoHeight = false;
            this.ribeCfdiOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.settings, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ribeCfdiOpciones.Name = "ribeCfdiOpciones";
            this.ribeCfdiOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeCfdiOpciones_ButtonClick);
            // 
            // gridViewConcentradoCompras
            // 
            this.gridViewConcentradoCompras.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdConcentrado,
            this.gridColumnFolio,
            this.gvcFechaConcentrado,
            this.gridColumnSucursalCompra,
            this.gridColumnUsuario,
            this.gridColumnIva,
            this.gridColumnIeps,
            this.gridColumnTotalDescuento,
            this.gridColumnTotal,
            this.gridColumnCancelado,
            this.gridColumnOpciones,
            this.gridColumnIsCancelado,
            this.gridColumnRegistroAlmacen,
            this.gridColumnIsSeleccionado,
            this.gridColumnFolioCfdi,
            this.gridColumnCfdi});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "FormatIsCancelado";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[IsCancelado] = True";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.gridViewConcentradoCompras.FormatRules.Add(gridFormatRule1);
            this.gridViewConcentradoCompras.GridControl = this.gridConcentradosCompras;
            this.gridViewConcentradoCompras.GroupCount = 1;
            this.gridViewConcentradoCompras.Name = "gridViewConcentradoCompras";
            this.gridViewConcentradoCompras.OptionsPrint.ExpandAllDetails = true;
            this.gridViewConcentradoCompras.OptionsPrint.PrintDetails = true;
            this.gridViewConcentradoCompras.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewConcentradoCompras.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewConcentradoCompras.OptionsView.ShowAutoFilterRow = true;
            this.gridViewConcentradoCompras.OptionsView.ShowFooter = true;
            this.gridViewConcentradoCompras.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnSucursalCompra, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnIdConcentrado
            // 
            this.gridColumnIdConcentrado.Caption = "#CONCENTRADO";
            this.gridColumnIdConcentrado.FieldName = "IdConcentradoCompra";
            this.gridColumnIdConcentrado.Name = "gridColumnIdConcentrado";
            this.gridColumnIdConcentrado.OptionsColumn.AllowEdit = false;
            this.gridColumnIdConcentrado.Visible = true;
            this.gridColumnIdConcentrado.VisibleIndex = 0;
            this.gridColumnIdConcentrado.Width = 102;
            // 
            // gridColumnFolio
            // 
            this.gridColumnFolio.Caption = "FOLIO";
            this.gridColumnFolio.FieldName = "FolioString";
            this.gridColumnFolio.Name = "gridColumnFolio";
            this.gridColumnFolio.OptionsColumn.AllowEdit = false;
            // 
            // gvcFechaConcentrado
            // 
            this.gvcFechaConcentrado.Caption = "FECHA";
            this.gvcFechaConcentrado.DisplayFormat.FormatString = "yyyy/MM/dd hh:mm";
            this.gvcFechaConcentrado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcFechaConcentrado.FieldName = "FechaRegistro";
            this.gvcFechaConcentrado.MaxWidth = 125;
            this.gvcFechaConcentrado.MinWidth = 125;
            this.gvcFechaConcentrado.Name = "gvcFechaConcentrado";
            this.gvcFechaConcentrado.OptionsColumn.AllowEdit = false;
            this.gvcFechaConcentrado.Visible = true;
            this.gvcFechaConcentrado.VisibleIndex = 1;
            this.gvcFechaConcentrado.Width = 125;
            // 
            // gridColumnSucursalCompra
            // 
            this.gridColumnSucursalCompra.Caption = "Sucursal";
            this.gridColumnSucursalCompra.FieldName = "SucursalCompra";
            this.gridColumnSucursalCompra.Name = "gridColumnSucursalCompra";
            this.gridColumnSucursalCompra.Visible = true;
            this.gridColumnSucursalCompra.VisibleIndex = 9;
            // 
            // gridColumnUsuario
            // 
            this.gridColumnUsuario.Caption = "USUARIO";
            this.gridColumnUsuario.FieldName = "UsuarioRegistro.NombreCompleto";
            this.gridColumnUsuario.Name = "gridColumnUsuario";
            this.gridColumnUsuario.OptionsColumn.AllowEdit = false;
            this.gridColumnUsuario.Visible = true;
            this.gridColumnUsuario.VisibleIndex = 2;
            this.gridColumnUsuario.Width = 233;
            // 
            // gridColumnIva
            // 
            this.gridColumnIva.Caption = "IVA";
            this.gridColumnIva.DisplayFormat.FormatString = "c2";
            this.gridColumnIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIva.FieldName = "TotalIva";
            this.gridColumnIva.MaxWidth = 75;
            this.gridColumnIva.MinWidth = 75;
            this.gridColumnIva.Name = "gridColumnIva";
            this.gridColumnIva.OptionsColumn.AllowEdit = false;
            this.gridColumnIva.Visible = true;
            this.gridColumnIva.VisibleIndex = 3;
            // 
            // gridColumnIeps
            // 
            this.gridColumnIeps.Caption = "IEPS";
            this.gridColumnIeps.DisplayFormat.FormatString = "c2";
            this.gridColumnIeps.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIeps.FieldName = "TotalIeps";
            this.gridColumnIeps.MaxWidth = 75;
            this.gridColumnIeps.MinWidth = 75;
            this.gridColumnIeps.Name = "gridColumnIeps";
            this.gridColumnIeps.OptionsColumn.AllowEdit = false;
            this.gridColumnIeps.Visible = true;
            this.gridColumnIeps.VisibleIndex = 4;
            // 
            // gridColumnTotalDescuento
            // 
            this.gridColumnTotalDescuento.Caption = "DESC.";
            this.gridColumnTotalDescuento.DisplayFormat.FormatString = "c2";
            this.gridColumnTotalDescuento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotalDescuento.FieldName = "TotalDescuento";
            this.gridColumnTotalDescuento.MaxWidth = 75;
            this.gridColumnTotalDescuento.MinWidth = 75;
            this.gridColumnTotalDescuento.Name = "gridColumnTotalDescuento";
            this.gridColumnTotalDescuento.OptionsColumn.AllowEdit = false;
            this.gridColumnTotalDescuento.Visible = true;
            this.gridColumnTotalDescuento.VisibleIndex = 5;
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnTotal.Caption = "TOTAL";
            this.gridColumnTotal.DisplayFormat.FormatString = "c2";
            this.gridColumnTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotal.FieldName = "Total";
            this.gridColumnTotal.MaxWidth = 100;
            this.gridColumnTotal.MinWidth = 100;
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c2}")});
            this.gridColumnTotal.Visible = true;
            this.gridColumnTotal.VisibleIndex = 6;
            this.gridColumnTotal.Width = 100;
            // 
            // gridColumnCancelado
            // 
            this.gridColumnCancelado.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCancelado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCancelado.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCancelado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCancelado.Caption = "CNL";
            this.gridColumnCancelado.FieldName = "IsCanceladoString";
            this.gridColumnCancelado.MaxWidth = 40;
            this.gridColumnCancelado.MinWidth = 40;
            this.gridColumnCancelado.Name = "gridColumnCancelado";
            this.gridColumnCancelado.OptionsColumn.AllowEdit = false;
            this.gridColumnCancelado.Visible = true;
            this.gridColumnCancelado.VisibleIndex = 8;
            this.gridColumnCancelado.Width = 40;
            // 
            // gridColumnOpciones
            // 
            this.gridColumnOpciones.Caption = "OPCIONES";
            this.gridColumnOpciones.ColumnEdit = this.ribeOpciones;
            this.gridColumnOpciones.MaxWidth = 70;
            this.gridColumnOpciones.MinWidth = 70;
            this.gridColumnOpciones.Name = "gridColumnOpciones";
            this.gridColumnOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnOpciones.Visible = true;
            this.gridColumnOpciones.VisibleIndex = 9;
            this.gridColumnOpciones.Width = 70;
            // 
            // ribeOpciones
            // 
            this.ribeOpciones.AutoHeight = false;
            this.ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.settings, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "OPCIONES", null, null, true)});
            this.ribeOpciones.Name = "ribeOpciones";
            this.ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeOpciones_ButtonClick);
            // 
            // gridColumnIsCancelado
            // 
            this.gridColumnIsCancelado.Caption = "IsCancelado";
            this.gridColumnIsCancelado.FieldName = "IsCancelado";
            this.gridColumnIsCancelado.Name = "gridColumnIsCancelado";
            // 
            // gridColumnRegistroAlmacen
            // 
            this.gridColumnRegistroAlmacen.Caption = "RegistroAlmacen";
            this.gridColumnRegistroAlmacen.FieldName = "RegistroAlmacen";
            this.gridColumnRegistroAlmacen.Name = "gridColumnRegistroAlmacen";
            // 
            // gridColumnIsSeleccionado
            // 
            this.gridColumnIsSeleccionado.Caption = "SEL.";
            this.gridColumnIsSeleccionado.ColumnEdit = this.ribeIsSeleccionado;
            this.gridColumnIsSeleccionado.FieldName = "IsSeleccionada";
            this.gridColumnIsSeleccionado.MaxWidth = 40;
            this.gridColumnIsSeleccionado.MinWidth = 40;
            this.gridColumnIsSeleccionado.Name = "gridColumnIsSeleccionado";
            this.gridColumnIsSeleccionado.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnIsSeleccionado.Width = 40;
            // 
            // ribeIsSeleccionado
            // 
            this.ribeIsSeleccionado.AutoHeight = false;
            this.ribeIsSeleccionado.Name = "ribeIsSeleccionado";
            // 
            // gridColumnFolioCfdi
            // 
            this.gridColumnFolioCfdi.Caption = "CFDI";
            this.gridColumnFolioCfdi.FieldName = "ConcentradoCompra.FolioString";
            this.gridColumnFolioCfdi.Name = "gridColumnFolioCfdi";
            this.gridColumnFolioCfdi.OptionsColumn.AllowEdit = false;
            this.gridColumnFolioCfdi.Width = 29;
            // 
            // gridColumnCfdi
            // 
            this.gridColumnCfdi.Caption = "CFDI";
            this.gridColumnCfdi.FieldName = "FolioString";
            this.gridColumnCfdi.MinWidth = 60;
            this.gridColumnCfdi.Name = "gridColumnCfdi";
            this.gridColumnCfdi.OptionsColumn.AllowEdit = false;
            this.gridColumnCfdi.Visible = true;
            this.gridColumnCfdi.VisibleIndex = 7;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.gridConcentradosCompras);
            this.layoutControl1.Controls.Add(this.xtcGeneral);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 661);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Conectando...";
            this.pbCarga.Location = new System.Drawing.Point(12, 629);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(960, 18);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 8;
            // 
            // xtcGeneral
            // 
            this.xtcGeneral.AppearancePage.Header.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtcGeneral.AppearancePage.Header.Options.UseFont = true;
            this.xtcGeneral.Location = new System.Drawing.Point(12, 12);
            this.xtcGeneral.Name = "xtcGeneral";
            this.xtcGeneral.SelectedTabPage = this.xtraTabPage1;
            this.xtcGeneral.Size = new System.Drawing.Size(960, 125);
            this.xtcGeneral.TabIndex = 6;
            this.xtcGeneral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(954, 92);
            this.xtraTabPage1.Text = "Detalles de la búsqueda";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnImprimir);
            this.layoutControl2.Controls.Add(this.checkEditExpandir);
            this.layoutControl2.Controls.Add(this.dateDesde);
            this.layoutControl2.Controls.Add(this.btnBuscar);
            this.layoutControl2.Controls.Add(this.teUsuario);
            this.layoutControl2.Controls.Add(this.comboSucursal);
            this.layoutControl2.Controls.Add(this.btnLimpiar);
            this.layoutControl2.Controls.Add(this.dateHasta);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(954, 92);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimir.Location = new System.Drawing.Point(897, 46);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(52, 30);
            this.btnImprimir.StyleController = this.layoutControl2;
            this.btnImprimir.TabIndex = 8;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // checkEditExpandir
            // 
            this.checkEditExpandir.Location = new System.Drawing.Point(5, 63);
            this.checkEditExpandir.Name = "checkEditExpandir";
            this.checkEditExpandir.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditExpandir.Properties.Appearance.Options.UseFont = true;
            this.checkEditExpandir.Properties.Caption = "Expandir";
            this.checkEditExpandir.Size = new System.Drawing.Size(832, 22);
            this.checkEditExpandir.StyleController = this.layoutControl2;
            this.checkEditExpandir.TabIndex = 8;
            // 
            // dateDesde
            // 
            this.dateDesde.EditValue = new System.DateTime(2012, 9, 11, 12, 28, 9, 747);
            this.dateDesde.Location = new System.Drawing.Point(61, 5);
            this.dateDesde.Name = "dateDesde";
            this.dateDesde.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateDesde.Properties.Appearance.Options.UseFont = true;
            this.dateDesde.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateDesde.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDesde.Properties.DisplayFormat.FormatString = "";
            this.dateDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateDesde.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateDesde.Size = new System.Drawing.Size(353, 26);
            this.dateDesde.StyleController = this.layoutControl2;
            this.dateDesde.TabIndex = 4;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscar.Appearance.Options.UseFont = true;
            this.btnBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.btnBuscar.Location = new System.Drawing.Point(841, 5);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(108, 37);
            this.btnBuscar.StyleController = this.layoutControl2;
            this.btnBuscar.TabIndex = 11;
            this.btnBuscar.Text = "F10 Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // teUsuario
            // 
            this.teUsuario.EditValue = "=Clic aquí para seleccionar usuario=";
            this.teUsuario.Location = new System.Drawing.Point(474, 35);
            this.teUsuario.Name = "teUsuario";
            this.teUsuario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teUsuario.Properties.Appearance.Options.UseFont = true;
            this.teUsuario.Properties.ReadOnly = true;
            this.teUsuario.Size = new System.Drawing.Size(363, 24);
            this.teUsuario.StyleController = this.layoutControl2;
            this.teUsuario.TabIndex = 10;
            this.teUsuario.Click += new System.EventHandler(this.teUsuario_Click);
            // 
            // comboSucursal
            // 
            this.comboSucursal.EditValue = "=Todas=";
            this.comboSucursal.Location = new System.Drawing.Point(61, 35);
            this.comboSucursal.Name = "comboSucursal";
            this.comboSucursal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSucursal.Properties.Appearance.Options.UseFont = true;
            this.comboSucursal.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSucursal.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSucursal.Properties.Items.AddRange(new object[] {
            "=Todos="});
            this.comboSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSucursal.Size = new System.Drawing.Size(353, 24);
            this.comboSucursal.StyleController = this.layoutControl2;
            this.comboSucursal.TabIndex = 9;
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimpiar.Appearance.Options.UseFont = true;
            this.btnLimpiar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.btnLimpiar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiar.Location = new System.Drawing.Point(841, 46);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(52, 30);
            this.btnLimpiar.StyleController = this.layoutControl2;
            this.btnLimpiar.TabIndex = 7;
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // dateHasta
            // 
            this.dateHasta.EditValue = new System.DateTime(2012, 9, 11, 12, 30, 19, 335);
            this.dateHasta.Location = new System.Drawing.Point(474, 5);
            this.dateHasta.Name = "dateHasta";
            this.dateHasta.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateHasta.Properties.Appearance.Options.UseFont = true;
            this.dateHasta.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateHasta.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateHasta.Properties.DisplayFormat.FormatString = "D";
            this.dateHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateHasta.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateHasta.Size = new System.Drawing.Size(363, 26);
            this.dateHasta.StyleController = this.layoutControl2;
            this.dateHasta.TabIndex = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.lciUsuario,
            this.layoutControlItem12,
            this.layoutControlItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(954, 92);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.dateDesde;
            this.layoutControlItem2.CustomizationFormText = "De:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsToolTip.ToolTip = "Indique la fecha de inicio para la busqueda.";
            this.layoutControlItem2.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutControlItem2.Size = new System.Drawing.Size(413, 30);
            this.layoutControlItem2.Text = "Desde:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(53, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.dateHasta;
            this.layoutControlItem3.CustomizationFormText = "A:";
            this.layoutControlItem3.Location = new System.Drawing.Point(413, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsToolTip.ToolTip = "Indique la fecha final de la busqueda.";
            this.layoutControlItem3.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutControlItem3.Size = new System.Drawing.Size(423, 30);
            this.layoutControlItem3.Text = "Hasta:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(53, 18);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnBuscar;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(836, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 41);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(106, 41);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(112, 41);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnLimpiar;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(836, 41);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(56, 45);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.comboSucursal;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(413, 28);
            this.layoutControlItem7.Text = "Sucursal:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(53, 18);
            // 
            // lciUsuario
            // 
            this.lciUsuario.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciUsuario.AppearanceItemCaption.Options.UseFont = true;
            this.lciUsuario.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciUsuario.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciUsuario.Control = this.teUsuario;
            this.lciUsuario.CustomizationFormText = "layoutControlItem8";
            this.lciUsuario.Location = new System.Drawing.Point(413, 30);
            this.lciUsuario.Name = "lciUsuario";
            this.lciUsuario.Size = new System.Drawing.Size(423, 28);
            this.lciUsuario.Text = "Usuario:";
            this.lciUsuario.TextSize = new System.Drawing.Size(53, 18);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.checkEditExpandir;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(836, 28);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnImprimir;
            this.layoutControlItem6.Location = new System.Drawing.Point(892, 41);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(56, 45);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutCarga});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtcGeneral;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(964, 129);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridConcentradosCompras;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 129);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(964, 488);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutCarga
            // 
            this.layoutCarga.Control = this.pbCarga;
            this.layoutCarga.Location = new System.Drawing.Point(0, 617);
            this.layoutCarga.Name = "layoutCarga";
            this.layoutCarga.Size = new System.Drawing.Size(964, 24);
            this.layoutCarga.TextSize = new System.Drawing.Size(0, 0);
            this.layoutCarga.TextVisible = false;
            this.layoutCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // workerConcentrado
            // 
            this.workerConcentrado.WorkerSupportsCancellation = true;
            this.workerConcentrado.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerConcentrado_DoWork);
            this.workerConcentrado.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerConcentrado_RunWorkerCompleted);
            // 
            // workerInicial
            // 
            this.workerInicial.WorkerSupportsCancellation = true;
            this.workerInicial.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerInicial_DoWork);
            this.workerInicial.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerInicial_RunWorkerCompleted);
            // 
            // barManagerPrincipal
            // 
            this.barManagerPrincipal.DockControls.Add(this.barDockControlTop);
            this.barManagerPrincipal.DockControls.Add(this.barDockControlBottom);
            this.barManagerPrincipal.DockControls.Add(this.barDockControlLeft);
            this.barManagerPrincipal.DockControls.Add(this.barDockControlRight);
            this.barManagerPrincipal.Form = this;
            this.barManagerPrincipal.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemImprimirCodigos,
            this.barButtonItemEditar,
            this.barButtonItemCancelar,
            this.barButtonItemImprimirConcentrado,
            this.barButtonItemImprimirMediaCarta,
            this.barButtonItemImprimirDetallado,
            this.barButtonItemRelacionarCfdi,
            this.barButtonItemVerCfdi,
            this.barButtonItemQuitarCfdi,
            this.barButtonItemExportarSiil});
            this.barManagerPrincipal.MaxItemId = 10;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 661);
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 661);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 661);
            // 
            // barButtonItemImprimirCodigos
            // 
            this.barButtonItemImprimirCodigos.Caption = "IMPRIMIR CODIGOS";
            this.barButtonItemImprimirCodigos.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir;
            this.barButtonItemImprimirCodigos.Id = 0;
            this.barButtonItemImprimirCodigos.Name = "barButtonItemImprimirCodigos";
            // 
            // barButtonItemEditar
            // 
            this.barButtonItemEditar.Caption = "EDITAR";
            this.barButtonItemEditar.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.edit;
            this.barButtonItemEditar.Id = 1;
            this.barButtonItemEditar.Name = "barButtonItemEditar";
            // 
            // barButtonItemCancelar
            // 
            this.barButtonItemCancelar.Caption = "CANCELAR";
            this.barButtonItemCancelar.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.barButtonItemCancelar.Id = 2;
            this.barButtonItemCancelar.Name = "barButtonItemCancelar";
            this.barButtonItemCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelar_ItemClick);
            // 
            // barButtonItemImprimirConcentrado
            // 
            this.barButtonItemImprimirConcentrado.Caption = "IMPRIMIR CONCENTRADO";
            this.barButtonItemImprimirConcentrado.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir;
            this.barButtonItemImprimirConcentrado.Id = 3;
            this.barButtonItemImprimirConcentrado.Name = "barButtonItemImprimirConcentrado";
            this.barButtonItemImprimirConcentrado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemImprimirMediaCarta
            // 
            this.barButtonItemImprimirMediaCarta.Caption = "IMPRIMIR M/C";
            this.barButtonItemImprimirMediaCarta.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir;
            this.barButtonItemImprimirMediaCarta.Id = 4;
            this.barButtonItemImprimirMediaCarta.Name = "barButtonItemImprimirMediaCarta";
            // 
            // barButtonItemImprimirDetallado
            // 
            this.barButtonItemImprimirDetallado.Caption = "IMPRIMIR DETALLADO";
            this.barButtonItemImprimirDetallado.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir;
            this.barButtonItemImprimirDetallado.Id = 5;
            this.barButtonItemImprimirDetallado.Name = "barButtonItemImprimirDetallado";
            this.barButtonItemImprimirDetallado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimirDetallado_ItemClick);
            // 
            // barButtonItemRelacionarCfdi
            // 
            this.barButtonItemRelacionarCfdi.Caption = "RELACIONAR CFDI";
            this.barButtonItemRelacionarCfdi.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
            this.barButtonItemRelacionarCfdi.Id = 6;
            this.barButtonItemRelacionarCfdi.Name = "barButtonItemRelacionarCfdi";
            this.barButtonItemRelacionarCfdi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRelacionarCfdi_ItemClick);
            // 
            // barButtonItemVerCfdi
            // 
            this.barButtonItemVerCfdi.Caption = "VER CFDI";
            this.barButtonItemVerCfdi.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_mostrar_expandir;
            this.barButtonItemVerCfdi.Id = 7;
            this.barButtonItemVerCfdi.Name = "barButtonItemVerCfdi";
            this.barButtonItemVerCfdi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVerCfdi_ItemClick);
            // 
            // barButtonItemQuitarCfdi
            // 
            this.barButtonItemQuitarCfdi.Caption = "QUITAR";
            this.barButtonItemQuitarCfdi.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.barButtonItemQuitarCfdi.Id = 8;
            this.barButtonItemQuitarCfdi.Name = "barButtonItemQuitarCfdi";
            this.barButtonItemQuitarCfdi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemQuitarCfdi_ItemClick);
            // 
            // barButtonItemExportarSiil
            // 
            this.barButtonItemExportarSiil.Caption = "EXPORTAR A SIIL";
            this.barButtonItemExportarSiil.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.order;
            this.barButtonItemExportarSiil.Id = 9;
            this.barButtonItemExportarSiil.Name = "barButtonItemExportarSiil";
            this.barButtonItemExportarSiil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportarSiil_ItemClick);
            // 
            // popupMenuOpciones
            // 
            this.popupMenuOpciones.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRelacionarCfdi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirConcentrado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirDetallado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportarSiil)});
            this.popupMenuOpciones.Manager = this.barManagerPrincipal;
            this.popupMenuOpciones.Name = "popupMenuOpciones";
            // 
            // popupMenuCfdiOpciones
            // 
            this.popupMenuCfdiOpciones.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVerCfdi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemQuitarCfdi)});
            this.popupMenuCfdiOpciones.Manager = this.barManagerPrincipal;
            this.popupMenuCfdiOpciones.Name = "popupMenuCfdiOpciones";
            // 
            // workerCancelar
            // 
            this.workerCancelar.WorkerSupportsCancellation = true;
            this.workerCancelar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerCancelar_DoWork);
            this.workerCancelar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerCancelar_RunWorkerCompleted);
            // 
            // workerQuitarCfdi
            // 
            this.workerQuitarCfdi.WorkerSupportsCancellation = true;
            this.workerQuitarCfdi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerQuitarCfdi_DoWork);
            this.workerQuitarCfdi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerQuitarCfdi_RunWorkerCompleted);
            // 
            // FConcentradosCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.Name = "FConcentradosCompras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Concentrados Compras";
            this.Load += new System.EventHandler(this.FConcentradosComprasParaCfdi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConcentradosCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemsConcentradoCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCfdis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCfdiOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConcentradoCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeIsSeleccionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).EndInit();
            this.xtcGeneral.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpandir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCfdiOpciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabControl xtcGeneral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.CheckEdit checkEditExpandir;
        private DevExpress.XtraEditors.DateEdit dateDesde;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.TextEdit teUsuario;
        private DevExpress.XtraEditors.ComboBoxEdit comboSucursal;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private DevExpress.XtraEditors.DateEdit dateHasta;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem lciUsuario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gridConcentradosCompras;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCompras;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConcentradoCompras;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdConcentrado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFolio;
        private DevExpress.XtraGrid.Columns.GridColumn gvcFechaConcentrado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSucursalCompra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIva;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIeps;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCancelado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsCancelado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRegistroAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsSeleccionado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ribeIsSeleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFolioCfdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem layoutCarga;
        private System.ComponentModel.BackgroundWorker workerConcentrado;
        private System.ComponentModel.BackgroundWorker workerInicial;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemsConcentradoCompra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemsConcentradoClaveSat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemsConcentradoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemsConcentradoPrecioPromedio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemsConcentradoCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemsConcentrado;
        private DevExpress.XtraBars.BarManager barManagerPrincipal;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirCodigos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancelar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirConcentrado;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirMediaCarta;
        private DevExpress.XtraBars.PopupMenu popupMenuOpciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirDetallado;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRelacionarCfdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCfdi;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVerCfdi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCfdis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCfdiFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCfdiEmisorString;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCfdiFolioString;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCfdiSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCfdiTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCfdiOpciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeCfdiOpciones;
        private DevExpress.XtraBars.PopupMenu popupMenuCfdiOpciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItemQuitarCfdi;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.ComponentModel.BackgroundWorker workerCancelar;
        private System.ComponentModel.BackgroundWorker workerQuitarCfdi;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportarSiil;
    }
}
