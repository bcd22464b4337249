namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteFacturas {
    partial class FRepFacturasCfdiNoXpo {
private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ccbeFiltroFacturas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.sbExportarArchivos = new DevExpress.XtraEditors.SimpleButton();
            this.sbCfdiScan = new DevExpress.XtraEditors.SimpleButton();
            this.gridFacturasRecibidas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturasRecibidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcFechaExpReb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcFolioInternoRecibidas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcImporteRecibidas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcEmisorRfcReb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.richeIsCancelado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gvcEstadoRecibidas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcOpcionesRecibidas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeOpcionesRecibidas = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lbTitulo = new DevExpress.XtraEditors.LabelControl();
            this.sbGraficarResultados = new DevExpress.XtraEditors.SimpleButton();
            this.sbImprimirRep = new DevExpress.XtraEditors.SimpleButton();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcFechaExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.richbeCancelarCfdi = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gvcOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gvcFolioInterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricePagado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gvcSaldoEmitidas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNoVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtcGeneral = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPorFecha = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.sbLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.teCliente = new DevExpress.XtraEditors.TextEdit();
            this.sbBuscarPorFecha = new DevExpress.XtraEditors.SimpleButton();
            this.dteAPorFecha = new DevExpress.XtraEditors.DateEdit();
            this.dteDePorFecha = new DevExpress.XtraEditors.DateEdit();
            this.cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.sbBuscarFolio = new DevExpress.XtraEditors.SimpleButton();
            this.seNumero = new DevExpress.XtraEditors.SpinEdit();
            this.teSerie = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtpRecibidas = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.sbVerificarRecibidas = new DevExpress.XtraEditors.SimpleButton();
            this.sbBuscarRecibidas = new DevExpress.XtraEditors.SimpleButton();
            this.dteARecibidas = new DevExpress.XtraEditors.DateEdit();
            this.dteDeRecibidas = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmitidas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciImpReporte = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciVerGrafica = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRecibidas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCfdiScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExportar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerSucursales = new System.ComponentModel.BackgroundWorker();
            this.workerPorFolio = new System.ComponentModel.BackgroundWorker();
            this.workerCancelarCfdi = new System.ComponentModel.BackgroundWorker();
            this.workerFacturasRecibidas = new System.ComponentModel.BackgroundWorker();
            this.workerValidaRecibidas = new System.ComponentModel.BackgroundWorker();
            this.workerImprimirReporte = new System.ComponentModel.BackgroundWorker();
            this.workerExportarReporte = new System.ComponentModel.BackgroundWorker();
            this.workerFacturasEmitidas = new System.ComponentModel.BackgroundWorker();
            this.popupMenuEmitidas = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemEnviarEmitida = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMostrarEmitida = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportarXmlEmitida = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimirTicket = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancelarEmitida = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerPrincipal = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemMostrarRecibida = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportarXmlRecibida = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetallesCompraRecibida = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuRecibidas = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeFiltroFacturas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFacturasRecibidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturasRecibidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richeIsCancelado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpcionesRecibidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richbeCancelarCfdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricePagado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).BeginInit();
            this.xtcGeneral.SuspendLayout();
            this.xtpPorFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.xtpRecibidas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteARecibidas.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteARecibidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDeRecibidas.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDeRecibidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmitidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImpReporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVerGrafica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRecibidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCfdiScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmitidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRecibidas)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ccbeFiltroFacturas);
            this.layoutControl1.Controls.Add(this.sbExportarArchivos);
            this.layoutControl1.Controls.Add(this.sbCfdiScan);
            this.layoutControl1.Controls.Add(this.gridFacturasRecibidas);
            this.layoutControl1.Controls.Add(this.lbTitulo);
            this.layoutControl1.Controls.Add(this.sbGraficarResultados);
            this.layoutControl1.Controls.Add(this.sbImprimirRep);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.gridFacturas);
            this.layoutControl1.Controls.Add(this.xtcGeneral);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(884, 561);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ccbeFiltroFacturas
            // 
            this.ccbeFiltroFacturas.EditValue = "";
            this.ccbeFiltroFacturas.Location = new System.Drawing.Point(143, 166);
            this.ccbeFiltroFacturas.Name = "ccbeFiltroFacturas";
            this.ccbeFiltroFacturas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ccbeFiltroFacturas.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "I.V.A."),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "I.E.P.S"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Ret. I.V.A"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Ret. I.S.R."),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "I.S.H."),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "2 Millar"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "5 Millar"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Canceladas")});
            this.ccbeFiltroFacturas.Size = new System.Drawing.Size(739, 20);
            this.ccbeFiltroFacturas.StyleController = this.layoutControl1;
            this.ccbeFiltroFacturas.TabIndex = 12;
            this.ccbeFiltroFacturas.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.CcbeFiltroFacturasCloseUp);
            // 
            // sbExportarArchivos
            // 
            this.sbExportarArchivos.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbExportarArchivos.Appearance.Options.UseFont = true;
            this.sbExportarArchivos.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.respaldarInformacion;
            this.sbExportarArchivos.Location = new System.Drawing.Point(538, 496);
            this.sbExportarArchivos.Name = "sbExportarArchivos";
            this.sbExportarArchivos.Size = new System.Drawing.Size(164, 38);
            this.sbExportarArchivos.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Exportar archivo:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Genera un empaquetado \".zip\" con todo los archivos Pdf y Xml correspondientes a c" +
    "ada comprobante CFDI.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.sbExportarArchivos.SuperTip = superToolTip1;
            this.sbExportarArchivos.TabIndex = 8;
            this.sbExportarArchivos.Text = "Exportar Archivos";
            this.sbExportarArchivos.Click += new System.EventHandler(this.sbExportarArchivos_Click);
            // 
            // sbCfdiScan
            // 
            this.sbCfdiScan.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbCfdiScan.Appearance.Options.UseFont = true;
            this.sbCfdiScan.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cfdiScan_ico;
            this.sbCfdiScan.Location = new System.Drawing.Point(248, 496);
            this.sbCfdiScan.Name = "sbCfdiScan";
            this.sbCfdiScan.Size = new System.Drawing.Size(141, 38);
            this.sbCfdiScan.StyleController = this.layoutControl1;
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem2.Text = "CFDI SCAN";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Verifique la <b>válidez</b> y <b>vigencia</b> de los comprobantes CFDI recibidos. " +
    "Almacenelos para posterior consulta.";
            toolTipTitleItem3.LeftIndent = 6;
            toolTipTitleItem3.Text = "Sujeto a disposición de los servicios de la Secretaría de Administración Tributar" +
    "ia (SAT).";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem1);
            superToolTip2.Items.Add(toolTipTitleItem3);
            this.sbCfdiScan.SuperTip = superToolTip2;
            this.sbCfdiScan.TabIndex = 12;
            this.sbCfdiScan.Text = "CFDI SCAN";
            this.sbCfdiScan.Click += new System.EventHandler(this.sbCfdiScan_Click);
            // 
            // gridFacturasRecibidas
            // 
            this.gridFacturasRecibidas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridFacturasRecibidas.Location = new System.Drawing.Point(2, 423);
            this.gridFacturasRecibidas.MainView = this.gvFacturasRecibidas;
            this.gridFacturasRecibidas.Name = "gridFacturasRecibidas";
            this.gridFacturasRecibidas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeOpcionesRecibidas,
            this.richeIsCancelado});
            this.gridFacturasRecibidas.ShowOnlyPredefinedDetails = true;
            this.gridFacturasRecibidas.Size = new System.Drawing.Size(880, 69);
            this.gridFacturasRecibidas.TabIndex = 22;
            this.gridFacturasRecibidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturasRecibidas});
            // 
            // gvFacturasRecibidas
            // 
            this.gvFacturasRecibidas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcFechaExpReb,
            this.gridColumn3,
            this.gvcFolioInternoRecibidas,
            this.gvcImporteRecibidas,
            this.gvcEmisorRfcReb,
            this.gvcEstadoRecibidas,
            this.gridColumn1,
            this.gridColumn2,
            this.gvcOpcionesRecibidas});
            this.gvFacturasRecibidas.GridControl = this.gridFacturasRecibidas;
            this.gvFacturasRecibidas.GroupCount = 1;
            this.gvFacturasRecibidas.Name = "gvFacturasRecibidas";
            this.gvFacturasRecibidas.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturasRecibidas.OptionsView.ShowFooter = true;
            this.gvFacturasRecibidas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gvcFechaExpReb, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvFacturasRecibidas.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvFacturasRecibidas_CustomSummaryCalculate);
            // 
            // gvcFechaExpReb
            // 
            this.gvcFechaExpReb.Caption = "Fecha Exp.";
            this.gvcFechaExpReb.DisplayFormat.FormatString = "yyyy/MMM/dd HH:mm:ss";
            this.gvcFechaExpReb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcFechaExpReb.FieldName = "FechaExpedicion";
            this.gvcFechaExpReb.Name = "gvcFechaExpReb";
            this.gvcFechaExpReb.OptionsColumn.AllowEdit = false;
            this.gvcFechaExpReb.Visible = true;
            this.gvcFechaExpReb.VisibleIndex = 0;
            this.gvcFechaExpReb.Width = 190;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Emisor";
            this.gridColumn3.FieldName = "CFDIProcess.EmisorString";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 170;
            // 
            // gvcFolioInternoRecibidas
            // 
            this.gvcFolioInternoRecibidas.Caption = "Folio Interno";
            this.gvcFolioInternoRecibidas.FieldName = "CFDIProcess.FolioString";
            this.gvcFolioInternoRecibidas.Name = "gvcFolioInternoRecibidas";
            this.gvcFolioInternoRecibidas.OptionsColumn.AllowEdit = false;
            this.gvcFolioInternoRecibidas.Visible = true;
            this.gvcFolioInternoRecibidas.VisibleIndex = 1;
            this.gvcFolioInternoRecibidas.Width = 69;
            // 
            // gvcImporteRecibidas
            // 
            this.gvcImporteRecibidas.Caption = "Importe";
            this.gvcImporteRecibidas.DisplayFormat.FormatString = "c2";
            this.gvcImporteRecibidas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcImporteRecibidas.FieldName = "Total";
            this.gvcImporteRecibidas.Name = "gvcImporteRecibidas";
            this.gvcImporteRecibidas.OptionsColumn.AllowEdit = false;
            this.gvcImporteRecibidas.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Total", "{0:c2}", 1L)});
            this.gvcImporteRecibidas.Visible = true;
            this.gvcImporteRecibidas.VisibleIndex = 2;
            this.gvcImporteRecibidas.Width = 211;
            // 
            // gvcEmisorRfcReb
            // 
            this.gvcEmisorRfcReb.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcEmisorRfcReb.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcEmisorRfcReb.Caption = "¿Cancelada?";
            this.gvcEmisorRfcReb.ColumnEdit = this.richeIsCancelado;
            this.gvcEmisorRfcReb.FieldName = "IsCancelada";
            this.gvcEmisorRfcReb.Name = "gvcEmisorRfcReb";
            this.gvcEmisorRfcReb.OptionsColumn.AllowEdit = false;
            this.gvcEmisorRfcReb.Width = 138;
            // 
            // richeIsCancelado
            // 
            this.richeIsCancelado.AutoHeight = false;
            this.richeIsCancelado.Caption = "Check";
            this.richeIsCancelado.Name = "richeIsCancelado";
            // 
            // gvcEstadoRecibidas
            // 
            this.gvcEstadoRecibidas.Caption = "Estado";
            this.gvcEstadoRecibidas.FieldName = "Estado";
            this.gvcEstadoRecibidas.Name = "gvcEstadoRecibidas";
            this.gvcEstadoRecibidas.OptionsColumn.AllowEdit = false;
            this.gvcEstadoRecibidas.Visible = true;
            this.gvcEstadoRecibidas.VisibleIndex = 5;
            this.gvcEstadoRecibidas.Width = 76;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "¿Compra?";
            this.gridColumn1.FieldName = "IdCompra";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 65;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "¿Almacen?";
            this.gridColumn2.FieldName = "ActualizoAlmacenes";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 67;
            // 
            // gvcOpcionesRecibidas
            // 
            this.gvcOpcionesRecibidas.Caption = "Opciones";
            this.gvcOpcionesRecibidas.ColumnEdit = this.ribeOpcionesRecibidas;
            this.gvcOpcionesRecibidas.Name = "gvcOpcionesRecibidas";
            this.gvcOpcionesRecibidas.OptionsColumn.ReadOnly = true;
            this.gvcOpcionesRecibidas.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvcOpcionesRecibidas.Visible = true;
            this.gvcOpcionesRecibidas.VisibleIndex = 6;
            this.gvcOpcionesRecibidas.Width = 184;
            // 
            // ribeOpcionesRecibidas
            // 
            this.ribeOpcionesRecibidas.AutoHeight = false;
            this.ribeOpcionesRecibidas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_mostrar_expandir, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "VER IMPRESION PRELIMINAR", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_exportar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "EXPORTAR XML", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_auxiliar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "DETALLES DE LA COMPRA", null, null, true)});
            this.ribeOpcionesRecibidas.Name = "ribeOpcionesRecibidas";
            this.ribeOpcionesRecibidas.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeOpcionesRecibidas_ButtonClick);
            // 
            // lbTitulo
            // 
            this.lbTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(171)))), ((int)(((byte)(173)))));
            this.lbTitulo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Bold);
            this.lbTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTitulo.Location = new System.Drawing.Point(2, 2);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(880, 35);
            this.lbTitulo.StyleController = this.layoutControl1;
            this.lbTitulo.TabIndex = 20;
            this.lbTitulo.Text = "» Reporte de Facturas «";
            // 
            // sbGraficarResultados
            // 
            this.sbGraficarResultados.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbGraficarResultados.Appearance.Options.UseFont = true;
            this.sbGraficarResultados.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grafica;
            this.sbGraficarResultados.Location = new System.Drawing.Point(393, 496);
            this.sbGraficarResultados.Name = "sbGraficarResultados";
            this.sbGraficarResultados.Size = new System.Drawing.Size(141, 38);
            this.sbGraficarResultados.StyleController = this.layoutControl1;
            this.sbGraficarResultados.TabIndex = 11;
            this.sbGraficarResultados.Text = "Ver Gráfica";
            this.sbGraficarResultados.Click += new System.EventHandler(this.SbGraficarResultadosClick);
            // 
            // sbImprimirRep
            // 
            this.sbImprimirRep.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbImprimirRep.Appearance.Options.UseFont = true;
            this.sbImprimirRep.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporte;
            this.sbImprimirRep.Location = new System.Drawing.Point(706, 496);
            this.sbImprimirRep.Name = "sbImprimirRep";
            this.sbImprimirRep.Size = new System.Drawing.Size(176, 38);
            this.sbImprimirRep.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Imprimir reporte:";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Imprime un resumen con todos los comprobantes que resultaron de la busqueda reali" +
    "zada.";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem4);
            this.sbImprimirRep.SuperTip = superToolTip3;
            this.sbImprimirRep.TabIndex = 7;
            this.sbImprimirRep.Text = "F12 Imprimir Reporte";
            this.sbImprimirRep.Click += new System.EventHandler(this.SbImprimirRepClick);
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Cargando facturas...";
            this.pbCarga.Location = new System.Drawing.Point(2, 538);
            this.pbCarga.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(880, 21);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 6;
            // 
            // gridFacturas
            // 
            this.gridFacturas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridFacturas.Location = new System.Drawing.Point(2, 190);
            this.gridFacturas.MainView = this.gvFacturas;
            this.gridFacturas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridFacturas.Name = "gridFacturas";
            this.gridFacturas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeOpciones,
            this.richbeCancelarCfdi,
            this.repositoryItemButtonEdit1,
            this.ricePagado});
            this.gridFacturas.ShowOnlyPredefinedDetails = true;
            this.gridFacturas.Size = new System.Drawing.Size(880, 229);
            this.gridFacturas.TabIndex = 5;
            this.gridFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturas});
            // 
            // gvFacturas
            // 
            this.gvFacturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcFechaExp,
            this.gvcSucursal,
            this.gvcImporte,
            this.gvcCliente,
            this.gvcCancelado,
            this.gvcOpciones,
            this.gvcFolioInterno,
            this.gvcPagado,
            this.gvcSaldoEmitidas,
            this.gridColumnNoVenta});
            this.gvFacturas.GridControl = this.gridFacturas;
            this.gvFacturas.GroupCount = 1;
            this.gvFacturas.Name = "gvFacturas";
            this.gvFacturas.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturas.OptionsView.ShowFooter = true;
            this.gvFacturas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gvcSucursal, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gvcFolioInterno, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gvcFechaExp, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvFacturas.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GvFacturasCbbRowCellClick);
            this.gvFacturas.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvFacturas_CustomSummaryCalculate);
            // 
            // gvcFechaExp
            // 
            this.gvcFechaExp.Caption = "Fecha Exp.";
            this.gvcFechaExp.DisplayFormat.FormatString = "yyyy/MMM/dd HH:mm:ss";
            this.gvcFechaExp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcFechaExp.FieldName = "FechaExpedicion";
            this.gvcFechaExp.Name = "gvcFechaExp";
            this.gvcFechaExp.OptionsColumn.AllowEdit = false;
            this.gvcFechaExp.ToolTip = "Fecha de expedición";
            this.gvcFechaExp.Visible = true;
            this.gvcFechaExp.VisibleIndex = 0;
            this.gvcFechaExp.Width = 256;
            // 
            // gvcSucursal
            // 
            this.gvcSucursal.Caption = "Sucursal";
            this.gvcSucursal.FieldName = "SucursalString";
            this.gvcSucursal.Name = "gvcSucursal";
            this.gvcSucursal.OptionsColumn.AllowEdit = false;
            this.gvcSucursal.ToolTip = "Sucursal a la que pertenece la factura.";
            this.gvcSucursal.Visible = true;
            this.gvcSucursal.VisibleIndex = 2;
            this.gvcSucursal.Width = 74;
            // 
            // gvcImporte
            // 
            this.gvcImporte.AppearanceCell.Options.UseTextOptions = true;
            this.gvcImporte.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcImporte.Caption = "Importe";
            this.gvcImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvcImporte.FieldName = "Total";
            this.gvcImporte.Name = "gvcImporte";
            this.gvcImporte.OptionsColumn.AllowEdit = false;
            this.gvcImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c2}", 1L)});
            this.gvcImporte.ToolTip = "Importe de la factura.";
            this.gvcImporte.Visible = true;
            this.gvcImporte.VisibleIndex = 3;
            this.gvcImporte.Width = 252;
            // 
            // gvcCliente
            // 
            this.gvcCliente.Caption = "Cliente";
            this.gvcCliente.FieldName = "CFDIProcess.ReceptorString";
            this.gvcCliente.Name = "gvcCliente";
            this.gvcCliente.OptionsColumn.AllowEdit = false;
            this.gvcCliente.ToolTip = "Cliente a quien se le expedio la factura.";
            this.gvcCliente.Visible = true;
            this.gvcCliente.VisibleIndex = 2;
            this.gvcCliente.Width = 419;
            // 
            // gvcCancelado
            // 
            this.gvcCancelado.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCancelado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcCancelado.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcCancelado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcCancelado.Caption = "¿CNL?";
            this.gvcCancelado.ColumnEdit = this.richbeCancelarCfdi;
            this.gvcCancelado.FieldName = "IsCancelado";
            this.gvcCancelado.MaxWidth = 45;
            this.gvcCancelado.MinWidth = 45;
            this.gvcCancelado.Name = "gvcCancelado";
            this.gvcCancelado.OptionsColumn.AllowEdit = false;
            this.gvcCancelado.OptionsColumn.AllowSize = false;
            this.gvcCancelado.ToolTip = "Estado actual de la factura.";
            this.gvcCancelado.Visible = true;
            this.gvcCancelado.VisibleIndex = 4;
            this.gvcCancelado.Width = 45;
            // 
            // richbeCancelarCfdi
            // 
            this.richbeCancelarCfdi.AutoHeight = false;
            this.richbeCancelarCfdi.Caption = "Check";
            this.richbeCancelarCfdi.Name = "richbeCancelarCfdi";
            // 
            // gvcOpciones
            // 
            this.gvcOpciones.Caption = "Opciones";
            this.gvcOpciones.ColumnEdit = this.ribeOpciones;
            this.gvcOpciones.MaxWidth = 70;
            this.gvcOpciones.MinWidth = 70;
            this.gvcOpciones.Name = "gvcOpciones";
            this.gvcOpciones.OptionsColumn.ReadOnly = true;
            this.gvcOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvcOpciones.Visible = true;
            this.gvcOpciones.VisibleIndex = 7;
            this.gvcOpciones.Width = 70;
            // 
            // ribeOpciones
            // 
            this.ribeOpciones.AutoHeight = false;
            this.ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.settings, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "OPCIONES", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Ticket", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir_ticket, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "Imprime la factura en formato Ticket", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "XML", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_exportar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "Exporta la Factura Electrónica en formato XML", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Mostrar", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_mostrar_expandir, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.ribeOpciones.Name = "ribeOpciones";
            this.ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeOpcionesButtonClick);
            // 
            // gvcFolioInterno
            // 
            this.gvcFolioInterno.Caption = "Folio Int.";
            this.gvcFolioInterno.FieldName = "CFDIProcess.FolioString";
            this.gvcFolioInterno.Name = "gvcFolioInterno";
            this.gvcFolioInterno.OptionsColumn.AllowEdit = false;
            this.gvcFolioInterno.OptionsColumn.AllowSize = false;
            this.gvcFolioInterno.Visible = true;
            this.gvcFolioInterno.VisibleIndex = 1;
            this.gvcFolioInterno.Width = 141;
            // 
            // gvcPagado
            // 
            this.gvcPagado.AppearanceCell.Options.UseTextOptions = true;
            this.gvcPagado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcPagado.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcPagado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcPagado.Caption = "¿PAG?";
            this.gvcPagado.ColumnEdit = this.ricePagado;
            this.gvcPagado.FieldName = "StatusIsPagado";
            this.gvcPagado.MaxWidth = 45;
            this.gvcPagado.MinWidth = 45;
            this.gvcPagado.Name = "gvcPagado";
            this.gvcPagado.OptionsColumn.AllowEdit = false;
            this.gvcPagado.ToolTip = "Indica si el comprobante ya esta pagado.";
            this.gvcPagado.Visible = true;
            this.gvcPagado.VisibleIndex = 5;
            this.gvcPagado.Width = 45;
            // 
            // ricePagado
            // 
            this.ricePagado.AutoHeight = false;
            this.ricePagado.Caption = "Check";
            this.ricePagado.Name = "ricePagado";
            // 
            // gvcSaldoEmitidas
            // 
            this.gvcSaldoEmitidas.Caption = "Saldo";
            this.gvcSaldoEmitidas.DisplayFormat.FormatString = "c2";
            this.gvcSaldoEmitidas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcSaldoEmitidas.FieldName = "Saldo";
            this.gvcSaldoEmitidas.Name = "gvcSaldoEmitidas";
            this.gvcSaldoEmitidas.OptionsColumn.AllowEdit = false;
            this.gvcSaldoEmitidas.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Saldo", "{0:c2}", "2")});
            this.gvcSaldoEmitidas.Visible = true;
            this.gvcSaldoEmitidas.VisibleIndex = 6;
            this.gvcSaldoEmitidas.Width = 321;
            // 
            // gridColumnNoVenta
            // 
            this.gridColumnNoVenta.Caption = "#Venta";
            this.gridColumnNoVenta.FieldName = "IdComprobante";
            this.gridColumnNoVenta.Name = "gridColumnNoVenta";
            this.gridColumnNoVenta.OptionsColumn.AllowEdit = false;
            this.gridColumnNoVenta.Width = 83;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // xtcGeneral
            // 
            this.xtcGeneral.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.xtcGeneral.Appearance.Options.UseFont = true;
            this.xtcGeneral.AppearancePage.Header.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.xtcGeneral.AppearancePage.Header.Options.UseFont = true;
            this.xtcGeneral.Location = new System.Drawing.Point(2, 41);
            this.xtcGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtcGeneral.Name = "xtcGeneral";
            this.xtcGeneral.SelectedTabPage = this.xtpPorFecha;
            this.xtcGeneral.Size = new System.Drawing.Size(880, 121);
            this.xtcGeneral.TabIndex = 4;
            this.xtcGeneral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPorFecha,
            this.xtraTabPage1,
            this.xtpRecibidas});
            this.xtcGeneral.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcGeneral_SelectedPageChanged);
            // 
            // xtpPorFecha
            // 
            this.xtpPorFecha.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xtpPorFecha.Appearance.Header.Options.UseFont = true;
            this.xtpPorFecha.Controls.Add(this.layoutControl2);
            this.xtpPorFecha.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtpPorFecha.Name = "xtpPorFecha";
            this.xtpPorFecha.Size = new System.Drawing.Size(874, 90);
            this.xtpPorFecha.Text = "Emitidas";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.sbLimpiar);
            this.layoutControl2.Controls.Add(this.teCliente);
            this.layoutControl2.Controls.Add(this.sbBuscarPorFecha);
            this.layoutControl2.Controls.Add(this.dteAPorFecha);
            this.layoutControl2.Controls.Add(this.dteDePorFecha);
            this.layoutControl2.Controls.Add(this.cbeSucursal);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(874, 90);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // sbLimpiar
            // 
            this.sbLimpiar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbLimpiar.Appearance.Options.UseFont = true;
            this.sbLimpiar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.sbLimpiar.Location = new System.Drawing.Point(763, 47);
            this.sbLimpiar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbLimpiar.Name = "sbLimpiar";
            this.sbLimpiar.Size = new System.Drawing.Size(106, 38);
            this.sbLimpiar.StyleController = this.layoutControl2;
            this.sbLimpiar.TabIndex = 10;
            this.sbLimpiar.Text = "Limpiar";
            this.sbLimpiar.Click += new System.EventHandler(this.SbLimpiarClick);
            // 
            // teCliente
            // 
            this.teCliente.EditValue = "=Clic aquí para seleccionar cliente=";
            this.teCliente.Location = new System.Drawing.Point(438, 33);
            this.teCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teCliente.Name = "teCliente";
            this.teCliente.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.teCliente.Properties.Appearance.Options.UseFont = true;
            this.teCliente.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCliente.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCliente.Properties.ReadOnly = true;
            this.teCliente.Size = new System.Drawing.Size(321, 24);
            this.teCliente.StyleController = this.layoutControl2;
            this.teCliente.TabIndex = 9;
            this.teCliente.Click += new System.EventHandler(this.TeClienteClick);
            // 
            // sbBuscarPorFecha
            // 
            this.sbBuscarPorFecha.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbBuscarPorFecha.Appearance.Options.UseFont = true;
            this.sbBuscarPorFecha.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscarPorFecha.Location = new System.Drawing.Point(763, 5);
            this.sbBuscarPorFecha.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbBuscarPorFecha.Name = "sbBuscarPorFecha";
            this.sbBuscarPorFecha.Size = new System.Drawing.Size(106, 38);
            this.sbBuscarPorFecha.StyleController = this.layoutControl2;
            this.sbBuscarPorFecha.TabIndex = 6;
            this.sbBuscarPorFecha.Text = "F10 Buscar";
            this.sbBuscarPorFecha.Click += new System.EventHandler(this.SbBuscarPorFechaClick);
            // 
            // dteAPorFecha
            // 
            this.dteAPorFecha.EditValue = new System.DateTime(2012, 10, 11, 12, 15, 2, 0);
            this.dteAPorFecha.Location = new System.Drawing.Point(438, 5);
            this.dteAPorFecha.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dteAPorFecha.Name = "dteAPorFecha";
            this.dteAPorFecha.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.dteAPorFecha.Properties.Appearance.Options.UseFont = true;
            this.dteAPorFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteAPorFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteAPorFecha.Properties.DisplayFormat.FormatString = "D";
            this.dteAPorFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteAPorFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteAPorFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteAPorFecha.Size = new System.Drawing.Size(321, 24);
            this.dteAPorFecha.StyleController = this.layoutControl2;
            this.dteAPorFecha.TabIndex = 5;
            this.dteAPorFecha.EditValueChanged += new System.EventHandler(this.dteAPorFecha_EditValueChanged);
            // 
            // dteDePorFecha
            // 
            this.dteDePorFecha.EditValue = new System.DateTime(2012, 10, 1, 0, 0, 0, 0);
            this.dteDePorFecha.Location = new System.Drawing.Point(58, 5);
            this.dteDePorFecha.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dteDePorFecha.Name = "dteDePorFecha";
            this.dteDePorFecha.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.dteDePorFecha.Properties.Appearance.Options.UseFont = true;
            this.dteDePorFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDePorFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDePorFecha.Properties.DisplayFormat.FormatString = "D";
            this.dteDePorFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDePorFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteDePorFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteDePorFecha.Size = new System.Drawing.Size(323, 24);
            this.dteDePorFecha.StyleController = this.layoutControl2;
            this.dteDePorFecha.TabIndex = 4;
            this.dteDePorFecha.EditValueChanged += new System.EventHandler(this.dteDePorFecha_EditValueChanged);
            // 
            // cbeSucursal
            // 
            this.cbeSucursal.EditValue = "=Todas=";
            this.cbeSucursal.Location = new System.Drawing.Point(58, 33);
            this.cbeSucursal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeSucursal.Name = "cbeSucursal";
            this.cbeSucursal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.cbeSucursal.Properties.Appearance.Options.UseFont = true;
            this.cbeSucursal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cbeSucursal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cbeSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSucursal.Properties.Items.AddRange(new object[] {
            "=Todas="});
            this.cbeSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSucursal.Size = new System.Drawing.Size(323, 24);
            this.cbeSucursal.StyleController = this.layoutControl2;
            this.cbeSucursal.TabIndex = 8;
            this.cbeSucursal.SelectedIndexChanged += new System.EventHandler(this.CbeSucursalSelectedIndexChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(874, 90);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.dteDePorFecha;
            this.layoutControlItem3.CustomizationFormText = "De:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(380, 28);
            this.layoutControlItem3.Text = "De:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.dteAPorFecha;
            this.layoutControlItem4.CustomizationFormText = "A:";
            this.layoutControlItem4.Location = new System.Drawing.Point(380, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(378, 28);
            this.layoutControlItem4.Text = "A:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbBuscarPorFecha;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(758, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(110, 42);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(110, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(110, 42);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.cbeSucursal;
            this.layoutControlItem7.CustomizationFormText = "Sucursal:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(380, 56);
            this.layoutControlItem7.Text = "Sucursal:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.Control = this.teCliente;
            this.layoutControlItem8.CustomizationFormText = "Cliente";
            this.layoutControlItem8.Location = new System.Drawing.Point(380, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(378, 56);
            this.layoutControlItem8.Text = "Cliente:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(50, 18);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbLimpiar;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(758, 42);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(110, 42);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(110, 42);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(110, 42);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(874, 90);
            this.xtraTabPage1.Text = "Emitidas por Folio Interno";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.sbBuscarFolio);
            this.layoutControl3.Controls.Add(this.seNumero);
            this.layoutControl3.Controls.Add(this.teSerie);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(874, 90);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // sbBuscarFolio
            // 
            this.sbBuscarFolio.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbBuscarFolio.Appearance.Options.UseFont = true;
            this.sbBuscarFolio.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscarFolio.Location = new System.Drawing.Point(385, 26);
            this.sbBuscarFolio.Name = "sbBuscarFolio";
            this.sbBuscarFolio.Size = new System.Drawing.Size(114, 38);
            this.sbBuscarFolio.StyleController = this.layoutControl3;
            this.sbBuscarFolio.TabIndex = 6;
            this.sbBuscarFolio.Text = "F10 Buscar";
            this.sbBuscarFolio.Click += new System.EventHandler(this.SbBuscarFolioClick);
            // 
            // seNumero
            // 
            this.seNumero.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumero.Location = new System.Drawing.Point(226, 32);
            this.seNumero.Name = "seNumero";
            this.seNumero.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.seNumero.Properties.Appearance.Options.UseFont = true;
            this.seNumero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumero.Properties.Mask.EditMask = "f0";
            this.seNumero.Properties.MaxLength = 18;
            this.seNumero.Size = new System.Drawing.Size(155, 24);
            this.seNumero.StyleController = this.layoutControl3;
            this.seNumero.TabIndex = 5;
            this.seNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeNumeroKeyDown);
            // 
            // teSerie
            // 
            this.teSerie.Location = new System.Drawing.Point(55, 32);
            this.teSerie.Name = "teSerie";
            this.teSerie.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teSerie.Properties.Appearance.Options.UseFont = true;
            this.teSerie.Properties.Appearance.Options.UseTextOptions = true;
            this.teSerie.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teSerie.Properties.Mask.EditMask = "\\p{Lu}+";
            this.teSerie.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teSerie.Properties.MaxLength = 18;
            this.teSerie.Size = new System.Drawing.Size(117, 24);
            this.teSerie.StyleController = this.layoutControl3;
            this.teSerie.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem3,
            this.emptySpaceItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup3.Size = new System.Drawing.Size(874, 90);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(498, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(370, 84);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem11.Control = this.teSerie;
            this.layoutControlItem11.CustomizationFormText = "SERIE:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 21);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(171, 42);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem11.Text = "SERIE:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(47, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem13.Control = this.seNumero;
            this.layoutControlItem13.CustomizationFormText = "NUMERO:";
            this.layoutControlItem13.Location = new System.Drawing.Point(171, 21);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(209, 42);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem13.Text = "NUMERO:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(47, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.sbBuscarFolio;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(380, 21);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(118, 42);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(118, 42);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(118, 42);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(498, 21);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 63);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(498, 21);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtpRecibidas
            // 
            this.xtpRecibidas.Controls.Add(this.layoutControl4);
            this.xtpRecibidas.Name = "xtpRecibidas";
            this.xtpRecibidas.Size = new System.Drawing.Size(874, 90);
            this.xtpRecibidas.Text = "Recibidas/Importadas";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.sbVerificarRecibidas);
            this.layoutControl4.Controls.Add(this.sbBuscarRecibidas);
            this.layoutControl4.Controls.Add(this.dteARecibidas);
            this.layoutControl4.Controls.Add(this.dteDeRecibidas);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(874, 90);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // sbVerificarRecibidas
            // 
            this.sbVerificarRecibidas.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbVerificarRecibidas.Appearance.Options.UseFont = true;
            this.sbVerificarRecibidas.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbVerificarRecibidas.Location = new System.Drawing.Point(765, 47);
            this.sbVerificarRecibidas.Name = "sbVerificarRecibidas";
            this.sbVerificarRecibidas.Size = new System.Drawing.Size(104, 38);
            this.sbVerificarRecibidas.StyleController = this.layoutControl4;
            this.sbVerificarRecibidas.TabIndex = 8;
            this.sbVerificarRecibidas.Text = "Verificar";
            this.sbVerificarRecibidas.Click += new System.EventHandler(this.sbVerificarRecibidas_Click);
            // 
            // sbBuscarRecibidas
            // 
            this.sbBuscarRecibidas.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbBuscarRecibidas.Appearance.Options.UseFont = true;
            this.sbBuscarRecibidas.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscarRecibidas.Location = new System.Drawing.Point(765, 5);
            this.sbBuscarRecibidas.Name = "sbBuscarRecibidas";
            this.sbBuscarRecibidas.Size = new System.Drawing.Size(104, 38);
            this.sbBuscarRecibidas.StyleController = this.layoutControl4;
            this.sbBuscarRecibidas.TabIndex = 7;
            this.sbBuscarRecibidas.Text = "F10 Buscar";
            this.sbBuscarRecibidas.Click += new System.EventHandler(this.sbBuscarRecibidas_Click);
            // 
            // dteARecibidas
            // 
            this.dteARecibidas.EditValue = new System.DateTime(2012, 10, 11, 12, 15, 2, 0);
            this.dteARecibidas.Location = new System.Drawing.Point(417, 11);
            this.dteARecibidas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dteARecibidas.Name = "dteARecibidas";
            this.dteARecibidas.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.dteARecibidas.Properties.Appearance.Options.UseFont = true;
            this.dteARecibidas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteARecibidas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteARecibidas.Properties.DisplayFormat.FormatString = "D";
            this.dteARecibidas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteARecibidas.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteARecibidas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteARecibidas.Size = new System.Drawing.Size(344, 24);
            this.dteARecibidas.StyleController = this.layoutControl4;
            this.dteARecibidas.TabIndex = 7;
            this.dteARecibidas.EditValueChanged += new System.EventHandler(this.dteARecibidas_EditValueChanged);
            // 
            // dteDeRecibidas
            // 
            this.dteDeRecibidas.EditValue = new System.DateTime(2012, 10, 1, 0, 0, 0, 0);
            this.dteDeRecibidas.Location = new System.Drawing.Point(27, 11);
            this.dteDeRecibidas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dteDeRecibidas.Name = "dteDeRecibidas";
            this.dteDeRecibidas.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.dteDeRecibidas.Properties.Appearance.Options.UseFont = true;
            this.dteDeRecibidas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDeRecibidas.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDeRecibidas.Properties.DisplayFormat.FormatString = "D";
            this.dteDeRecibidas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDeRecibidas.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteDeRecibidas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteDeRecibidas.Size = new System.Drawing.Size(370, 24);
            this.dteDeRecibidas.StyleController = this.layoutControl4;
            this.dteDeRecibidas.TabIndex = 6;
            this.dteDeRecibidas.EditValueChanged += new System.EventHandler(this.dteDeRecibidas_EditValueChanged);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup4.Size = new System.Drawing.Size(874, 90);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dteDeRecibidas;
            this.layoutControlItem2.CustomizationFormText = "De:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(396, 84);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem2.Text = "De:";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(17, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.dteARecibidas;
            this.layoutControlItem16.CustomizationFormText = "A:";
            this.layoutControlItem16.Location = new System.Drawing.Point(396, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(364, 84);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem16.Text = "A:";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(11, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.sbBuscarRecibidas;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(760, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(108, 42);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(108, 42);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(108, 42);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.sbVerificarRecibidas;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(760, 42);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(65, 42);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(108, 42);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciEmitidas,
            this.lciCarga,
            this.lciImpReporte,
            this.emptySpaceItem1,
            this.lciVerGrafica,
            this.layoutControlItem12,
            this.lciRecibidas,
            this.lciCfdiScan,
            this.lciExportar,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(884, 561);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtcGeneral;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 125);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 125);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(884, 125);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciEmitidas
            // 
            this.lciEmitidas.Control = this.gridFacturas;
            this.lciEmitidas.CustomizationFormText = "layoutControlItem2";
            this.lciEmitidas.Location = new System.Drawing.Point(0, 188);
            this.lciEmitidas.Name = "lciEmitidas";
            this.lciEmitidas.Size = new System.Drawing.Size(884, 233);
            this.lciEmitidas.TextSize = new System.Drawing.Size(0, 0);
            this.lciEmitidas.TextVisible = false;
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.pbCarga;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 536);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(764, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(884, 25);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextVisible = false;
            this.lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciImpReporte
            // 
            this.lciImpReporte.Control = this.sbImprimirRep;
            this.lciImpReporte.CustomizationFormText = "layoutControlItem6";
            this.lciImpReporte.Location = new System.Drawing.Point(704, 494);
            this.lciImpReporte.MaxSize = new System.Drawing.Size(180, 42);
            this.lciImpReporte.MinSize = new System.Drawing.Size(180, 42);
            this.lciImpReporte.Name = "lciImpReporte";
            this.lciImpReporte.Size = new System.Drawing.Size(180, 42);
            this.lciImpReporte.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciImpReporte.TextSize = new System.Drawing.Size(0, 0);
            this.lciImpReporte.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 494);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(246, 42);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciVerGrafica
            // 
            this.lciVerGrafica.Control = this.sbGraficarResultados;
            this.lciVerGrafica.CustomizationFormText = "layoutControlItem10";
            this.lciVerGrafica.Location = new System.Drawing.Point(391, 494);
            this.lciVerGrafica.MaxSize = new System.Drawing.Size(145, 42);
            this.lciVerGrafica.MinSize = new System.Drawing.Size(145, 42);
            this.lciVerGrafica.Name = "lciVerGrafica";
            this.lciVerGrafica.Size = new System.Drawing.Size(145, 42);
            this.lciVerGrafica.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciVerGrafica.TextSize = new System.Drawing.Size(0, 0);
            this.lciVerGrafica.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lbTitulo;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(271, 39);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(884, 39);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lciRecibidas
            // 
            this.lciRecibidas.Control = this.gridFacturasRecibidas;
            this.lciRecibidas.CustomizationFormText = "lciRecibidas";
            this.lciRecibidas.Location = new System.Drawing.Point(0, 421);
            this.lciRecibidas.Name = "lciRecibidas";
            this.lciRecibidas.Size = new System.Drawing.Size(884, 73);
            this.lciRecibidas.TextSize = new System.Drawing.Size(0, 0);
            this.lciRecibidas.TextVisible = false;
            this.lciRecibidas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCfdiScan
            // 
            this.lciCfdiScan.Control = this.sbCfdiScan;
            this.lciCfdiScan.CustomizationFormText = "layoutControlItem18";
            this.lciCfdiScan.Location = new System.Drawing.Point(246, 494);
            this.lciCfdiScan.MaxSize = new System.Drawing.Size(145, 42);
            this.lciCfdiScan.MinSize = new System.Drawing.Size(145, 42);
            this.lciCfdiScan.Name = "lciCfdiScan";
            this.lciCfdiScan.Size = new System.Drawing.Size(145, 42);
            this.lciCfdiScan.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCfdiScan.TextSize = new System.Drawing.Size(0, 0);
            this.lciCfdiScan.TextVisible = false;
            // 
            // lciExportar
            // 
            this.lciExportar.Control = this.sbExportarArchivos;
            this.lciExportar.CustomizationFormText = "lciExportar";
            this.lciExportar.Location = new System.Drawing.Point(536, 494);
            this.lciExportar.MaxSize = new System.Drawing.Size(168, 42);
            this.lciExportar.MinSize = new System.Drawing.Size(168, 42);
            this.lciExportar.Name = "lciExportar";
            this.lciExportar.Size = new System.Drawing.Size(168, 42);
            this.lciExportar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciExportar.TextSize = new System.Drawing.Size(0, 0);
            this.lciExportar.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ccbeFiltroFacturas;
            this.layoutControlItem6.CustomizationFormText = "Filtro por Tipo de Facturas:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(884, 24);
            this.layoutControlItem6.Text = "Filtro por Tipo de Facturas:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(138, 16);
            // 
            // workerSucursales
            // 
            this.workerSucursales.WorkerSupportsCancellation = true;
            this.workerSucursales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalesDoWork);
            this.workerSucursales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalesRunWorkerCompleted);
            // 
            // workerPorFolio
            // 
            this.workerPorFolio.WorkerSupportsCancellation = true;
            this.workerPorFolio.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerPorFolioDoWork);
            this.workerPorFolio.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerPorFolioRunWorkerCompleted);
            // 
            // workerCancelarCfdi
            // 
            this.workerCancelarCfdi.WorkerSupportsCancellation = true;
            this.workerCancelarCfdi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerCancelarCfdiDoWork);
            this.workerCancelarCfdi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerCancelarCfdiRunWorkerCompleted);
            // 
            // workerFacturasRecibidas
            // 
            this.workerFacturasRecibidas.WorkerSupportsCancellation = true;
            this.workerFacturasRecibidas.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerFacturasRecibidas_DoWork);
            this.workerFacturasRecibidas.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerFacturasRecibidas_RunWorkerCompleted);
            // 
            // workerValidaRecibidas
            // 
            this.workerValidaRecibidas.WorkerSupportsCancellation = true;
            this.workerValidaRecibidas.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerValidaRecibidas_DoWork);
            this.workerValidaRecibidas.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerValidaRecibidas_RunWorkerCompleted);
            // 
            // workerImprimirReporte
            // 
            this.workerImprimirReporte.WorkerSupportsCancellation = true;
            this.workerImprimirReporte.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerImprimirReporte_DoWork);
            this.workerImprimirReporte.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerImprimirReporte_RunWorkerCompleted);
            // 
            // workerExportarReporte
            // 
            this.workerExportarReporte.WorkerSupportsCancellation = true;
            this.workerExportarReporte.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerExportarReporte_DoWork);
            this.workerExportarReporte.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerExportarReporte_RunWorkerCompleted);
            // 
            // workerFacturasEmitidas
            // 
            this.workerFacturasEmitidas.WorkerSupportsCancellation = true;
            this.workerFacturasEmitidas.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerFacturasEmitidas_DoWork);
            this.workerFacturasEmitidas.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerFacturasEmitidas_RunWorkerCompleted);
            // 
            // popupMenuEmitidas
            // 
            this.popupMenuEmitidas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEnviarEmitida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMostrarEmitida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportarXmlEmitida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirTicket),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelarEmitida)});
            this.popupMenuEmitidas.Manager = this.barManagerPrincipal;
            this.popupMenuEmitidas.Name = "popupMenuEmitidas";
            // 
            // barButtonItemEnviarEmitida
            // 
            this.barButtonItemEnviarEmitida.Caption = "ENVIAR";
            this.barButtonItemEnviarEmitida.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_enviar;
            this.barButtonItemEnviarEmitida.Id = 0;
            this.barButtonItemEnviarEmitida.Name = "barButtonItemEnviarEmitida";
            this.barButtonItemEnviarEmitida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEnviarEmitida_ItemClick);
            // 
            // barButtonItemMostrarEmitida
            // 
            this.barButtonItemMostrarEmitida.Caption = "MOSTRAR";
            this.barButtonItemMostrarEmitida.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_mostrar_expandir;
            this.barButtonItemMostrarEmitida.Id = 1;
            this.barButtonItemMostrarEmitida.Name = "barButtonItemMostrarEmitida";
            this.barButtonItemMostrarEmitida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMostrarEmitida_ItemClick);
            // 
            // barButtonItemExportarXmlEmitida
            // 
            this.barButtonItemExportarXmlEmitida.Caption = "EXPOTAR XML";
            this.barButtonItemExportarXmlEmitida.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_exportar;
            this.barButtonItemExportarXmlEmitida.Id = 2;
            this.barButtonItemExportarXmlEmitida.Name = "barButtonItemExportarXmlEmitida";
            this.barButtonItemExportarXmlEmitida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportarXmlEmitida_ItemClick);
            // 
            // barButtonItemImprimirTicket
            // 
            this.barButtonItemImprimirTicket.Caption = "IMPRIMIR TICKET";
            this.barButtonItemImprimirTicket.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir_ticket;
            this.barButtonItemImprimirTicket.Id = 3;
            this.barButtonItemImprimirTicket.Name = "barButtonItemImprimirTicket";
            this.barButtonItemImprimirTicket.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimirTicket_ItemClick);
            // 
            // barButtonItemCancelarEmitida
            // 
            this.barButtonItemCancelarEmitida.Caption = "CANCELAR";
            this.barButtonItemCancelarEmitida.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar;
            this.barButtonItemCancelarEmitida.Id = 4;
            this.barButtonItemCancelarEmitida.Name = "barButtonItemCancelarEmitida";
            this.barButtonItemCancelarEmitida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelarEmitida_ItemClick);
            // 
            // barManagerPrincipal
            // 
            this.barManagerPrincipal.DockControls.Add(this.barDockControlTop);
            this.barManagerPrincipal.DockControls.Add(this.barDockControlBottom);
            this.barManagerPrincipal.DockControls.Add(this.barDockControlLeft);
            this.barManagerPrincipal.DockControls.Add(this.barDockControlRight);
            this.barManagerPrincipal.Form = this;
            this.barManagerPrincipal.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemEnviarEmitida,
            this.barButtonItemMostrarEmitida,
            this.barButtonItemExportarXmlEmitida,
            this.barButtonItemImprimirTicket,
            this.barButtonItemCancelarEmitida,
            this.barButtonItemMostrarRecibida,
            this.barButtonItemExportarXmlRecibida,
            this.barButtonItemDetallesCompraRecibida});
            this.barManagerPrincipal.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(884, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Size = new System.Drawing.Size(884, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(884, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 561);
            // 
            // barButtonItemMostrarRecibida
            // 
            this.barButtonItemMostrarRecibida.Caption = "MOSTRAR";
            this.barButtonItemMostrarRecibida.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_mostrar_expandir;
            this.barButtonItemMostrarRecibida.Id = 5;
            this.barButtonItemMostrarRecibida.Name = "barButtonItemMostrarRecibida";
            this.barButtonItemMostrarRecibida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMostrarRecibida_ItemClick);
            // 
            // barButtonItemExportarXmlRecibida
            // 
            this.barButtonItemExportarXmlRecibida.Caption = "EXPORTAR XML";
            this.barButtonItemExportarXmlRecibida.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_exportar;
            this.barButtonItemExportarXmlRecibida.Id = 6;
            this.barButtonItemExportarXmlRecibida.Name = "barButtonItemExportarXmlRecibida";
            this.barButtonItemExportarXmlRecibida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportarXmlRecibida_ItemClick);
            // 
            // barButtonItemDetallesCompraRecibida
            // 
            this.barButtonItemDetallesCompraRecibida.Caption = "DETALLES DE LA COMPRA";
            this.barButtonItemDetallesCompraRecibida.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_detalle;
            this.barButtonItemDetallesCompraRecibida.Id = 7;
            this.barButtonItemDetallesCompraRecibida.Name = "barButtonItemDetallesCompraRecibida";
            this.barButtonItemDetallesCompraRecibida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetallesCompraRecibida_ItemClick);
            // 
            // popupMenuRecibidas
            // 
            this.popupMenuRecibidas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMostrarRecibida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportarXmlRecibida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetallesCompraRecibida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEnviarEmitida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMostrarEmitida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportarXmlEmitida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirTicket),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelarEmitida)});
            this.popupMenuRecibidas.Manager = this.barManagerPrincipal;
            this.popupMenuRecibidas.Name = "popupMenuRecibidas";
            // 
            // FRepFacturasCfdiNoXpo
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FRepFacturasCfdiNoXpo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de Facturas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRepFacturasCbbFormClosing);
            this.Load += new System.EventHandler(this.FRepFacturasCbbLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRepFacturasCbbKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ccbeFiltroFacturas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFacturasRecibidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturasRecibidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richeIsCancelado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpcionesRecibidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richbeCancelarCfdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricePagado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).EndInit();
            this.xtcGeneral.ResumeLayout(false);
            this.xtpPorFecha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAPorFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDePorFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.xtpRecibidas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dteARecibidas.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteARecibidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDeRecibidas.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDeRecibidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmitidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImpReporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVerGrafica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRecibidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCfdiScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmitidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRecibidas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
