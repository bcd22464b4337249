namespace eEmpresaPyME.forms.empresarial
{
	partial class FPuntoEquilibrio
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGauges.Core.Model.LinearScaleRange linearScaleRange1 = new DevExpress.XtraGauges.Core.Model.LinearScaleRange();
			DevExpress.XtraGauges.Core.Model.LinearScaleRange linearScaleRange2 = new DevExpress.XtraGauges.Core.Model.LinearScaleRange();
			DevExpress.XtraGauges.Core.Model.LinearScaleRange linearScaleRange3 = new DevExpress.XtraGauges.Core.Model.LinearScaleRange();
			DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
			DevExpress.XtraGauges.Core.Model.LinearScaleRange linearScaleRange4 = new DevExpress.XtraGauges.Core.Model.LinearScaleRange();
			DevExpress.XtraGauges.Core.Model.LinearScaleRange linearScaleRange5 = new DevExpress.XtraGauges.Core.Model.LinearScaleRange();
			DevExpress.XtraGauges.Core.Model.LinearScaleRange linearScaleRange6 = new DevExpress.XtraGauges.Core.Model.LinearScaleRange();
			this.lcGeneral = new DevExpress.XtraLayout.LayoutControl();
			this.sbExpandir = new DevExpress.XtraEditors.SimpleButton();
			this.sbPordia = new DevExpress.XtraEditors.SimpleButton();
			this.sbModificar = new DevExpress.XtraEditors.SimpleButton();
			this.gridCostosVariables = new DevExpress.XtraGrid.GridControl();
			this.gvCostosVariables = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gvcVaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvcVaMonto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ribeVaseMonto = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.lbUtilidad = new DevExpress.XtraEditors.LabelControl();
			this.lbPEActual = new DevExpress.XtraEditors.LabelControl();
			this.gcGeneral = new DevExpress.XtraGauges.Win.GaugeControl();
			this.lgGeneral = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
			this.linearScaleBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
			this.lscIzq = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
			this.lslcNivel = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent();
			this.lsmcMarca = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleMarkerComponent();
			this.gridCostosFijos = new DevExpress.XtraGrid.GridControl();
			this.gvCostosFijos = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gvcDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvcMonto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ribeFijosMonto = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.ccPuntoEquilibrio = new DevExpress.XtraCharts.ChartControl();
			this.sbActualizar = new DevExpress.XtraEditors.SimpleButton();
			this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.cbeMes = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbeAnio = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciGrafica = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lcgFijos = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcgVariables = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciModificarCostos = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcgOpciones = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciScala = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.workerSucursales = new System.ComponentModel.BackgroundWorker();
			this.epValida = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.workerPDEmensual = new System.ComponentModel.BackgroundWorker();
			this.linearScaleLevelComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent();
			this.linearScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
			this.linearScaleBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
			this.lgPE = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
			this.linearScaleLevelComponent2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent();
			this.linearScaleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
			this.linearScaleBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
			this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.lcGeneral)).BeginInit();
			this.lcGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCostosVariables)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCostosVariables)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribeVaseMonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lgGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lscIzq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lslcNivel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lsmcMarca)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCostosFijos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCostosFijos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribeFijosMonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ccPuntoEquilibrio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeMes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeAnio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciGrafica)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgFijos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgVariables)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciModificarCostos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgOpciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciScala)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.epValida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lgPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			this.SuspendLayout();
			// 
			// lcGeneral
			// 
			this.lcGeneral.Controls.Add(this.btnSalir);
			this.lcGeneral.Controls.Add(this.sbExpandir);
			this.lcGeneral.Controls.Add(this.sbPordia);
			this.lcGeneral.Controls.Add(this.sbModificar);
			this.lcGeneral.Controls.Add(this.gridCostosVariables);
			this.lcGeneral.Controls.Add(this.lbUtilidad);
			this.lcGeneral.Controls.Add(this.lbPEActual);
			this.lcGeneral.Controls.Add(this.gcGeneral);
			this.lcGeneral.Controls.Add(this.gridCostosFijos);
			this.lcGeneral.Controls.Add(this.ccPuntoEquilibrio);
			this.lcGeneral.Controls.Add(this.sbActualizar);
			this.lcGeneral.Controls.Add(this.pbCarga);
			this.lcGeneral.Controls.Add(this.cbeMes);
			this.lcGeneral.Controls.Add(this.cbeAnio);
			this.lcGeneral.Controls.Add(this.cbeSucursal);
			this.lcGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lcGeneral.Location = new System.Drawing.Point(0, 0);
			this.lcGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lcGeneral.Name = "lcGeneral";
			this.lcGeneral.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(763, 381, 250, 350);
			this.lcGeneral.Root = this.layoutControlGroup1;
			this.lcGeneral.Size = new System.Drawing.Size(784, 562);
			this.lcGeneral.TabIndex = 0;
			this.lcGeneral.Text = "layoutControl1";
			// 
			// sbExpandir
			// 
			this.sbExpandir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbExpandir.Appearance.Options.UseFont = true;
			this.sbExpandir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grafica;
			this.sbExpandir.ImageLocation = (DevExpress.XtraEditors.ImageLocation)4;
			this.sbExpandir.Location = new System.Drawing.Point(437, 130);
			this.sbExpandir.Name = "sbExpandir";
			this.sbExpandir.Size = new System.Drawing.Size(113, 74);
			this.sbExpandir.StyleController = this.lcGeneral;
			this.sbExpandir.TabIndex = 15;
			this.sbExpandir.Text = "Ver en pantalla \r\ncompleta.";
			this.sbExpandir.Click += new System.EventHandler(this.SbExpandirClick);
			// 
			// sbPordia
			// 
			this.sbPordia.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbPordia.Appearance.Options.UseFont = true;
			this.sbPordia.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
			this.sbPordia.Location = new System.Drawing.Point(437, 88);
			this.sbPordia.Name = "sbPordia";
			this.sbPordia.Size = new System.Drawing.Size(113, 38);
			this.sbPordia.StyleController = this.lcGeneral;
			this.sbPordia.TabIndex = 13;
			this.sbPordia.Text = "Ver Por Día";
			this.sbPordia.Click += new System.EventHandler(this.SbEnviarClick);
			// 
			// sbModificar
			// 
			this.sbModificar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbModificar.Appearance.Options.UseFont = true;
			this.sbModificar.Location = new System.Drawing.Point(557, 510);
			this.sbModificar.Name = "sbModificar";
			this.sbModificar.Size = new System.Drawing.Size(222, 25);
			this.sbModificar.StyleController = this.lcGeneral;
			this.sbModificar.TabIndex = 11;
			this.sbModificar.Text = "Modificar los costos";
			this.sbModificar.Click += new System.EventHandler(this.SbModificarClick);
			// 
			// gridCostosVariables
			// 
			this.gridCostosVariables.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.gridCostosVariables.Location = new System.Drawing.Point(563, 323);
			this.gridCostosVariables.MainView = this.gvCostosVariables;
			this.gridCostosVariables.Name = "gridCostosVariables";
			this.gridCostosVariables.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.ribeVaseMonto});
			this.gridCostosVariables.Size = new System.Drawing.Size(210, 177);
			this.gridCostosVariables.TabIndex = 5;
			this.gridCostosVariables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvCostosVariables});
			// 
			// gvCostosVariables
			// 
			this.gvCostosVariables.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvCostosVariables.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvCostosVariables.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gvcVaDescripcion,
			this.gvcVaMonto});
			this.gvCostosVariables.GridControl = this.gridCostosVariables;
			this.gvCostosVariables.Name = "gvCostosVariables";
			this.gvCostosVariables.OptionsView.ShowFooter = true;
			this.gvCostosVariables.OptionsView.ShowGroupPanel = false;
			// 
			// gvcVaDescripcion
			// 
			this.gvcVaDescripcion.Caption = "Descripción";
			this.gvcVaDescripcion.FieldName = "Tipo.Descripcion";
			this.gvcVaDescripcion.Name = "gvcVaDescripcion";
			this.gvcVaDescripcion.OptionsColumn.AllowEdit = false;
			this.gvcVaDescripcion.Visible = true;
			this.gvcVaDescripcion.VisibleIndex = 0;
			// 
			// gvcVaMonto
			// 
			this.gvcVaMonto.Caption = "Monto ($)";
			this.gvcVaMonto.ColumnEdit = this.ribeVaseMonto;
			this.gvcVaMonto.FieldName = "Monto";
			this.gvcVaMonto.Name = "gvcVaMonto";
			this.gvcVaMonto.OptionsColumn.AllowEdit = false;
			this.gvcVaMonto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Monto", "Total = {0:c2}")});
			this.gvcVaMonto.Visible = true;
			this.gvcVaMonto.VisibleIndex = 1;
			// 
			// ribeVaseMonto
			// 
			this.ribeVaseMonto.AutoHeight = false;
			this.ribeVaseMonto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.ribeVaseMonto.Mask.EditMask = "c2";
			this.ribeVaseMonto.Mask.UseMaskAsDisplayFormat = true;
			this.ribeVaseMonto.Name = "ribeVaseMonto";
			// 
			// lbUtilidad
			// 
			this.lbUtilidad.AllowHtmlString = true;
			this.lbUtilidad.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbUtilidad.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lbUtilidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lbUtilidad.Location = new System.Drawing.Point(437, 365);
			this.lbUtilidad.Name = "lbUtilidad";
			this.lbUtilidad.Size = new System.Drawing.Size(113, 134);
			this.lbUtilidad.StyleController = this.lcGeneral;
			this.lbUtilidad.TabIndex = 18;
			this.lbUtilidad.Text = "Indicado con la <color=#8193C6>Barra Azul</color> la utilidad obtenidad hasta el momento =";
			// 
			// lbPEActual
			// 
			this.lbPEActual.AllowHtmlString = true;
			this.lbPEActual.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPEActual.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lbPEActual.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lbPEActual.Location = new System.Drawing.Point(437, 208);
			this.lbPEActual.Name = "lbPEActual";
			this.lbPEActual.Size = new System.Drawing.Size(113, 153);
			this.lbPEActual.StyleController = this.lcGeneral;
			this.lbPEActual.TabIndex = 17;
			this.lbPEActual.Text = "Representado con un <color=#FF0000>Triangulo ROJO</color> se encuentra su Punto de Equilibrio =";
			// 
			// gcGeneral
			// 
			this.gcGeneral.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
			this.lgGeneral});
			this.gcGeneral.Location = new System.Drawing.Point(109, 67);
			this.gcGeneral.Name = "gcGeneral";
			this.gcGeneral.Size = new System.Drawing.Size(321, 468);
			this.gcGeneral.TabIndex = 16;
			this.gcGeneral.TabStop = false;
			// 
			// lgGeneral
			// 
			this.lgGeneral.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
			this.linearScaleBackgroundLayerComponent3});
			this.lgGeneral.Bounds = new System.Drawing.Rectangle(6, 6, 309, 456);
			this.lgGeneral.Levels.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent[] {
			this.lslcNivel});
			this.lgGeneral.Markers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleMarkerComponent[] {
			this.lsmcMarca});
			this.lgGeneral.Name = "lgGeneral";
			this.lgGeneral.OptionsToolTip.TooltipTitleFormat = "{0}";
			this.lgGeneral.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
			this.lscIzq});
			// 
			// linearScaleBackgroundLayerComponent3
			// 
			this.linearScaleBackgroundLayerComponent3.LinearScale = this.lscIzq;
			this.linearScaleBackgroundLayerComponent3.Name = "bg1";
			this.linearScaleBackgroundLayerComponent3.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.8F, 0.14F);
			this.linearScaleBackgroundLayerComponent3.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.8F, 0.85F);
			this.linearScaleBackgroundLayerComponent3.ShapeType = (DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)25;
			this.linearScaleBackgroundLayerComponent3.ZOrder = 1000;
			// 
			// lscIzq
			// 
			this.lscIzq.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.lscIzq.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.lscIzq.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.lscIzq.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.lscIzq.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 6F);
			this.lscIzq.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.lscIzq.CustomLogarithmicBase = 2F;
			this.lscIzq.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(100F, 38F);
			this.lscIzq.MajorTickCount = 6;
			this.lscIzq.MajorTickmark.FormatString = "{0:c0}";
			this.lscIzq.MajorTickmark.ShapeOffset = -25F;
			this.lscIzq.MajorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)149;
			this.lscIzq.MajorTickmark.TextOffset = -40F;
			this.lscIzq.MaxValue = 100F;
			this.lscIzq.MinorTickCount = 4;
			this.lscIzq.MinorTickmark.ShapeOffset = -22F;
			this.lscIzq.MinorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)150;
			this.lscIzq.Name = "scale1";
			linearScaleRange1.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#F1877E");
			linearScaleRange1.EndThickness = 3F;
			linearScaleRange1.EndValue = 33F;
			linearScaleRange1.Name = "Range0";
			linearScaleRange1.ShapeOffset = -12F;
			linearScaleRange1.StartThickness = 3F;
			linearScaleRange2.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#F1D183");
			linearScaleRange2.EndThickness = 3F;
			linearScaleRange2.EndValue = 66F;
			linearScaleRange2.Name = "Range1";
			linearScaleRange2.ShapeOffset = -12F;
			linearScaleRange2.StartThickness = 3F;
			linearScaleRange2.StartValue = 33F;
			linearScaleRange3.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#7AC463");
			linearScaleRange3.EndThickness = 3F;
			linearScaleRange3.EndValue = 100F;
			linearScaleRange3.Name = "Range2";
			linearScaleRange3.ShapeOffset = -12F;
			linearScaleRange3.StartThickness = 3F;
			linearScaleRange3.StartValue = 66F;
			this.lscIzq.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
			linearScaleRange1,
			linearScaleRange2,
			linearScaleRange3});
			this.lscIzq.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(100F, 212F);
			this.lscIzq.Value = 50F;
			// 
			// lslcNivel
			// 
			this.lslcNivel.LinearScale = this.lscIzq;
			this.lslcNivel.Name = "level1";
			this.lslcNivel.ShapeType = (DevExpress.XtraGauges.Core.Model.LevelShapeSetType)25;
			this.lslcNivel.ZOrder = -45;
			// 
			// lsmcMarca
			// 
			this.lsmcMarca.LinearScale = this.lscIzq;
			this.lsmcMarca.Name = "linearGauge1_Marker1";
			this.lsmcMarca.ZOrder = -150;
			// 
			// gridCostosFijos
			// 
			this.gridCostosFijos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.gridCostosFijos.Location = new System.Drawing.Point(563, 91);
			this.gridCostosFijos.MainView = this.gvCostosFijos;
			this.gridCostosFijos.Name = "gridCostosFijos";
			this.gridCostosFijos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.ribeFijosMonto});
			this.gridCostosFijos.Size = new System.Drawing.Size(210, 198);
			this.gridCostosFijos.TabIndex = 5;
			this.gridCostosFijos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvCostosFijos});
			// 
			// gvCostosFijos
			// 
			this.gvCostosFijos.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvCostosFijos.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvCostosFijos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gvcDesc,
			this.gvcMonto});
			this.gvCostosFijos.GridControl = this.gridCostosFijos;
			this.gvCostosFijos.Name = "gvCostosFijos";
			this.gvCostosFijos.OptionsView.ShowFooter = true;
			this.gvCostosFijos.OptionsView.ShowGroupPanel = false;
			// 
			// gvcDesc
			// 
			this.gvcDesc.Caption = "Descripción";
			this.gvcDesc.FieldName = "Tipo.Descripcion";
			this.gvcDesc.Name = "gvcDesc";
			this.gvcDesc.OptionsColumn.AllowEdit = false;
			this.gvcDesc.Visible = true;
			this.gvcDesc.VisibleIndex = 0;
			// 
			// gvcMonto
			// 
			this.gvcMonto.Caption = "Monto ($)";
			this.gvcMonto.ColumnEdit = this.ribeFijosMonto;
			this.gvcMonto.FieldName = "Monto";
			this.gvcMonto.Name = "gvcMonto";
			this.gvcMonto.OptionsColumn.AllowEdit = false;
			this.gvcMonto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Monto", "Total = {0:c2}")});
			this.gvcMonto.Visible = true;
			this.gvcMonto.VisibleIndex = 1;
			// 
			// ribeFijosMonto
			// 
			this.ribeFijosMonto.AutoHeight = false;
			this.ribeFijosMonto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.ribeFijosMonto.Mask.EditMask = "c2";
			this.ribeFijosMonto.Mask.UseMaskAsDisplayFormat = true;
			this.ribeFijosMonto.Name = "ribeFijosMonto";
			// 
			// ccPuntoEquilibrio
			// 
			this.ccPuntoEquilibrio.Location = new System.Drawing.Point(5, 67);
			this.ccPuntoEquilibrio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ccPuntoEquilibrio.Name = "ccPuntoEquilibrio";
			this.ccPuntoEquilibrio.PaletteBaseColorNumber = 6;
			this.ccPuntoEquilibrio.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
			sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
			this.ccPuntoEquilibrio.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
			this.ccPuntoEquilibrio.Size = new System.Drawing.Size(100, 468);
			this.ccPuntoEquilibrio.TabIndex = 10;
			// 
			// sbActualizar
			// 
			this.sbActualizar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbActualizar.Appearance.Options.UseFont = true;
			this.sbActualizar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
			this.sbActualizar.Location = new System.Drawing.Point(560, 15);
			this.sbActualizar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.sbActualizar.Name = "sbActualizar";
			this.sbActualizar.Size = new System.Drawing.Size(119, 38);
			this.sbActualizar.StyleController = this.lcGeneral;
			this.sbActualizar.TabIndex = 9;
			this.sbActualizar.Text = "F5 Actualizar";
			this.sbActualizar.Click += new System.EventHandler(this.SbActualizarClick);
			// 
			// pbCarga
			// 
			this.pbCarga.EditValue = "Cargando datos...";
			this.pbCarga.Location = new System.Drawing.Point(5, 539);
			this.pbCarga.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pbCarga.Name = "pbCarga";
			this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pbCarga.Properties.ShowTitle = true;
			this.pbCarga.Size = new System.Drawing.Size(774, 18);
			this.pbCarga.StyleController = this.lcGeneral;
			this.pbCarga.TabIndex = 8;
			// 
			// cbeMes
			// 
			this.cbeMes.EditValue = "Enero";
			this.cbeMes.Location = new System.Drawing.Point(486, 26);
			this.cbeMes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbeMes.Name = "cbeMes";
			this.cbeMes.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbeMes.Properties.Appearance.Options.UseFont = true;
			this.cbeMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeMes.Properties.Items.AddRange(new object[] {
			"Enero",
			"Febrero",
			"Marzo",
			"Abril",
			"Mayo",
			"Junio",
			"Julio",
			"Agosto",
			"Septiembre",
			"Octubre",
			"Noviembre",
			"Diciembre"});
			this.cbeMes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeMes.Size = new System.Drawing.Size(70, 24);
			this.cbeMes.StyleController = this.lcGeneral;
			this.cbeMes.TabIndex = 7;
			// 
			// cbeAnio
			// 
			this.cbeAnio.Location = new System.Drawing.Point(320, 26);
			this.cbeAnio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbeAnio.Name = "cbeAnio";
			this.cbeAnio.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbeAnio.Properties.Appearance.Options.UseFont = true;
			this.cbeAnio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeAnio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeAnio.Size = new System.Drawing.Size(162, 24);
			this.cbeAnio.StyleController = this.lcGeneral;
			this.cbeAnio.TabIndex = 6;
			// 
			// cbeSucursal
			// 
			this.cbeSucursal.Location = new System.Drawing.Point(5, 26);
			this.cbeSucursal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbeSucursal.Name = "cbeSucursal";
			this.cbeSucursal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbeSucursal.Properties.Appearance.Options.UseFont = true;
			this.cbeSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeSucursal.Size = new System.Drawing.Size(311, 24);
			this.cbeSucursal.StyleController = this.lcGeneral;
			this.cbeSucursal.TabIndex = 5;
			this.cbeSucursal.ToolTip = "Sucursales registradas en su sistema.";
			this.cbeSucursal.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)5;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem2,
			this.layoutControlItem1,
			this.layoutControlItem3,
			this.emptySpaceItem1,
			this.lciCarga,
			this.layoutControlItem4,
			this.lciGrafica,
			this.emptySpaceItem2,
			this.lcgFijos,
			this.lcgVariables,
			this.lciModificarCostos,
			this.lcgOpciones,
			this.lciScala,
			this.emptySpaceItem3,
			this.layoutControlItem11});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.layoutControlGroup1.Size = new System.Drawing.Size(784, 562);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.cbeSucursal;
			this.layoutControlItem2.CustomizationFormText = "Sucursal:";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.OptionsToolTip.ToolTip = "Sucursales registradas en su sistema.";
			this.layoutControlItem2.OptionsToolTip.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)5;
			this.layoutControlItem2.Size = new System.Drawing.Size(315, 52);
			this.layoutControlItem2.Text = "Sucursal:";
			this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(53, 18);
			this.layoutControlItem2.TextToControlDistance = 3;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.cbeAnio;
			this.layoutControlItem1.CustomizationFormText = "Año:";
			this.layoutControlItem1.Location = new System.Drawing.Point(315, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(166, 52);
			this.layoutControlItem1.Text = "Año:";
			this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(27, 18);
			this.layoutControlItem1.TextToControlDistance = 3;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.cbeMes;
			this.layoutControlItem3.CustomizationFormText = "Mes:";
			this.layoutControlItem3.Location = new System.Drawing.Point(481, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(74, 52);
			this.layoutControlItem3.Text = "Mes:";
			this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(28, 18);
			this.layoutControlItem3.TextToControlDistance = 3;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(429, 501);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(123, 33);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lciCarga
			// 
			this.lciCarga.Control = this.pbCarga;
			this.lciCarga.CustomizationFormText = "lciCarga";
			this.lciCarga.Location = new System.Drawing.Point(0, 534);
			this.lciCarga.Name = "lciCarga";
			this.lciCarga.Size = new System.Drawing.Size(778, 22);
			this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
			this.lciCarga.TextVisible = false;
			this.lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.sbActualizar;
			this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem4.Location = new System.Drawing.Point(555, 10);
			this.layoutControlItem4.MaxSize = new System.Drawing.Size(123, 42);
			this.layoutControlItem4.MinSize = new System.Drawing.Size(123, 42);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(123, 42);
			this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// lciGrafica
			// 
			this.lciGrafica.Control = this.ccPuntoEquilibrio;
			this.lciGrafica.CustomizationFormText = "PUNTO DE EQUILIBRIO -->>";
			this.lciGrafica.Location = new System.Drawing.Point(0, 62);
			this.lciGrafica.Name = "lciGrafica";
			this.lciGrafica.Size = new System.Drawing.Size(104, 472);
			this.lciGrafica.Text = "PUNTO DE EQUILIBRIO -->>";
			this.lciGrafica.TextSize = new System.Drawing.Size(0, 0);
			this.lciGrafica.TextVisible = false;
			this.lciGrafica.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 52);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(778, 10);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lcgFijos
			// 
			this.lcgFijos.CustomizationFormText = "Costos fijos.";
			this.lcgFijos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem5});
			this.lcgFijos.Location = new System.Drawing.Point(552, 62);
			this.lcgFijos.Name = "lcgFijos";
			this.lcgFijos.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.lcgFijos.Size = new System.Drawing.Size(226, 232);
			this.lcgFijos.Text = "Costos fijos.";
			this.lcgFijos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.gridCostosFijos;
			this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(214, 202);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// lcgVariables
			// 
			this.lcgVariables.CustomizationFormText = "Costos variables.";
			this.lcgVariables.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem6});
			this.lcgVariables.Location = new System.Drawing.Point(552, 294);
			this.lcgVariables.Name = "lcgVariables";
			this.lcgVariables.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.lcgVariables.Size = new System.Drawing.Size(226, 211);
			this.lcgVariables.Text = "Costos variables.";
			this.lcgVariables.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.gridCostosVariables;
			this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(214, 181);
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// lciModificarCostos
			// 
			this.lciModificarCostos.Control = this.sbModificar;
			this.lciModificarCostos.CustomizationFormText = "lciModificarCostos";
			this.lciModificarCostos.Location = new System.Drawing.Point(552, 505);
			this.lciModificarCostos.Name = "lciModificarCostos";
			this.lciModificarCostos.Size = new System.Drawing.Size(226, 29);
			this.lciModificarCostos.TextSize = new System.Drawing.Size(0, 0);
			this.lciModificarCostos.TextVisible = false;
			this.lciModificarCostos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// lcgOpciones
			// 
			this.lcgOpciones.CustomizationFormText = "Opciones";
			this.lcgOpciones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem8,
			this.layoutControlItem10,
			this.layoutControlItem7,
			this.layoutControlItem9});
			this.lcgOpciones.Location = new System.Drawing.Point(429, 62);
			this.lcgOpciones.Name = "lcgOpciones";
			this.lcgOpciones.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.lcgOpciones.Size = new System.Drawing.Size(123, 439);
			this.lcgOpciones.Text = "Opciones";
			this.lcgOpciones.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.sbPordia;
			this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem8.MaxSize = new System.Drawing.Size(118, 42);
			this.layoutControlItem8.MinSize = new System.Drawing.Size(115, 42);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(117, 42);
			this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.sbExpandir;
			this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
			this.layoutControlItem10.Location = new System.Drawing.Point(0, 42);
			this.layoutControlItem10.MaxSize = new System.Drawing.Size(118, 78);
			this.layoutControlItem10.MinSize = new System.Drawing.Size(117, 78);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(117, 78);
			this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.lbPEActual;
			this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem7.MinSize = new System.Drawing.Size(67, 17);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(117, 157);
			this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.lbUtilidad;
			this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 277);
			this.layoutControlItem9.MinSize = new System.Drawing.Size(16, 58);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(117, 138);
			this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			// 
			// lciScala
			// 
			this.lciScala.Control = this.gcGeneral;
			this.lciScala.CustomizationFormText = "layoutControlItem7";
			this.lciScala.Location = new System.Drawing.Point(104, 62);
			this.lciScala.Name = "lciScala";
			this.lciScala.Size = new System.Drawing.Size(325, 472);
			this.lciScala.TextSize = new System.Drawing.Size(0, 0);
			this.lciScala.TextVisible = false;
			this.lciScala.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new System.Drawing.Point(555, 0);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(223, 10);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// workerSucursales
			// 
			this.workerSucursales.WorkerSupportsCancellation = true;
			this.workerSucursales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalesDoWork);
			this.workerSucursales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalesRunWorkerCompleted);
			// 
			// epValida
			// 
			this.epValida.ContainerControl = this;
			// 
			// workerPDEmensual
			// 
			this.workerPDEmensual.WorkerSupportsCancellation = true;
			this.workerPDEmensual.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerPdEmensualDoWork);
			this.workerPDEmensual.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerPdEmensualRunWorkerCompleted);
			// 
			// linearScaleLevelComponent1
			// 
			this.linearScaleLevelComponent1.LinearScale = this.linearScaleComponent1;
			this.linearScaleLevelComponent1.Name = "level1";
			this.linearScaleLevelComponent1.ShapeType = (DevExpress.XtraGauges.Core.Model.LevelShapeSetType)25;
			this.linearScaleLevelComponent1.ZOrder = -50;
			// 
			// linearScaleComponent1
			// 
			this.linearScaleComponent1.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScaleComponent1.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScaleComponent1.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScaleComponent1.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScaleComponent1.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F);
			this.linearScaleComponent1.CustomLogarithmicBase = 2F;
			this.linearScaleComponent1.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 38F);
			this.linearScaleComponent1.MajorTickCount = 6;
			this.linearScaleComponent1.MajorTickmark.FormatString = "{0:F0}";
			this.linearScaleComponent1.MajorTickmark.ShapeOffset = -25F;
			this.linearScaleComponent1.MajorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)149;
			this.linearScaleComponent1.MajorTickmark.TextOffset = -35F;
			this.linearScaleComponent1.MaxValue = 10000F;
			this.linearScaleComponent1.MinorTickCount = 4;
			this.linearScaleComponent1.MinorTickmark.ShapeOffset = -22F;
			this.linearScaleComponent1.MinorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)150;
			this.linearScaleComponent1.Name = "scale1";
			linearScaleRange4.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#7AC463");
			linearScaleRange4.EndThickness = 3F;
			linearScaleRange4.EndValue = 33F;
			linearScaleRange4.Name = "Range0";
			linearScaleRange4.ShapeOffset = -12F;
			linearScaleRange4.StartThickness = 3F;
			linearScaleRange5.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#F1D183");
			linearScaleRange5.EndThickness = 3F;
			linearScaleRange5.EndValue = 66F;
			linearScaleRange5.Name = "Range1";
			linearScaleRange5.ShapeOffset = -12F;
			linearScaleRange5.StartThickness = 3F;
			linearScaleRange5.StartValue = 33F;
			linearScaleRange6.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#F1877E");
			linearScaleRange6.EndThickness = 3F;
			linearScaleRange6.EndValue = 100F;
			linearScaleRange6.Name = "Range2";
			linearScaleRange6.ShapeOffset = -12F;
			linearScaleRange6.StartThickness = 3F;
			linearScaleRange6.StartValue = 66F;
			this.linearScaleComponent1.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
			linearScaleRange4,
			linearScaleRange5,
			linearScaleRange6});
			this.linearScaleComponent1.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 212F);
			this.linearScaleComponent1.Value = 50F;
			// 
			// linearScaleBackgroundLayerComponent1
			// 
			this.linearScaleBackgroundLayerComponent1.LinearScale = this.linearScaleComponent1;
			this.linearScaleBackgroundLayerComponent1.Name = "bg1";
			this.linearScaleBackgroundLayerComponent1.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.85F);
			this.linearScaleBackgroundLayerComponent1.ShapeType = (DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)25;
			this.linearScaleBackgroundLayerComponent1.ZOrder = 1000;
			// 
			// lgPE
			// 
			this.lgPE.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
			this.linearScaleBackgroundLayerComponent1});
			this.lgPE.Bounds = new System.Drawing.Rectangle(17, 90, 199, 479);
			this.lgPE.Levels.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent[] {
			this.linearScaleLevelComponent1});
			this.lgPE.Name = "lgPE";
			this.lgPE.OptionsToolTip.TooltipTitleFormat = "{0}";
			this.lgPE.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
			this.linearScaleComponent1});
			// 
			// linearScaleLevelComponent2
			// 
			this.linearScaleLevelComponent2.LinearScale = this.linearScaleComponent2;
			this.linearScaleLevelComponent2.Name = "level1";
			this.linearScaleLevelComponent2.ShapeType = (DevExpress.XtraGauges.Core.Model.LevelShapeSetType)2;
			this.linearScaleLevelComponent2.ZOrder = -50;
			// 
			// linearScaleComponent2
			// 
			this.linearScaleComponent2.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScaleComponent2.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScaleComponent2.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScaleComponent2.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScaleComponent2.AppearanceTickmarkText.Font = new System.Drawing.Font("Arial Narrow", 10F);
			this.linearScaleComponent2.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#C0C0FF");
			this.linearScaleComponent2.CustomLogarithmicBase = 2F;
			this.linearScaleComponent2.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 31F);
			this.linearScaleComponent2.MajorTickCount = 6;
			this.linearScaleComponent2.MajorTickmark.AllowTickOverlap = true;
			this.linearScaleComponent2.MajorTickmark.FormatString = "{0:F0}";
			this.linearScaleComponent2.MajorTickmark.ShapeOffset = 16.5F;
			this.linearScaleComponent2.MajorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)96;
			this.linearScaleComponent2.MajorTickmark.TextOffset = 36F;
			this.linearScaleComponent2.MaxValue = 500F;
			this.linearScaleComponent2.MinorTickCount = 4;
			this.linearScaleComponent2.MinorTickmark.ShapeOffset = 8.5F;
			this.linearScaleComponent2.MinorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)96;
			this.linearScaleComponent2.Name = "scale1";
			this.linearScaleComponent2.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
			this.linearScaleComponent2.Value = 250F;
			// 
			// linearScaleBackgroundLayerComponent2
			// 
			this.linearScaleBackgroundLayerComponent2.LinearScale = this.linearScaleComponent2;
			this.linearScaleBackgroundLayerComponent2.Name = "bg1";
			this.linearScaleBackgroundLayerComponent2.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.497F, 0.12F);
			this.linearScaleBackgroundLayerComponent2.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.497F, 0.855F);
			this.linearScaleBackgroundLayerComponent2.ShapeType = (DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)2;
			this.linearScaleBackgroundLayerComponent2.ZOrder = 1000;
			// 
			// btnSalir
			// 
			this.btnSalir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSalir.Appearance.Options.UseFont = true;
			this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
			this.btnSalir.Location = new System.Drawing.Point(683, 15);
			this.btnSalir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSalir.Name = "btnSalir";
			this.btnSalir.Size = new System.Drawing.Size(96, 38);
			this.btnSalir.StyleController = this.lcGeneral;
			this.btnSalir.TabIndex = 10;
			this.btnSalir.Text = "SALIR";
			this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.btnSalir;
			this.layoutControlItem11.Location = new System.Drawing.Point(678, 10);
			this.layoutControlItem11.MaxSize = new System.Drawing.Size(100, 42);
			this.layoutControlItem11.MinSize = new System.Drawing.Size(100, 42);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(100, 42);
			this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextVisible = false;
			// 
			// FPuntoEquilibrio
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Controls.Add(this.lcGeneral);
			this.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "FPuntoEquilibrio";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Punto de Equilibrio";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FPuntoEquilibrioFormClosing);
			this.Load += new System.EventHandler(this.FPuntoEquilibrioLoad);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FPuntoEquilibrioKeyDown);
			((System.ComponentModel.ISupportInitialize)(this.lcGeneral)).EndInit();
			this.lcGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCostosVariables)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCostosVariables)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribeVaseMonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lgGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lscIzq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lslcNivel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lsmcMarca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCostosFijos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCostosFijos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribeFijosMonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ccPuntoEquilibrio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeMes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeAnio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciGrafica)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgFijos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgVariables)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciModificarCostos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgOpciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciScala)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.epValida)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lgPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraLayout.LayoutControl lcGeneral;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.ComboBoxEdit cbeMes;
		private DevExpress.XtraEditors.ComboBoxEdit cbeAnio;
		private DevExpress.XtraEditors.ComboBoxEdit cbeSucursal;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private System.ComponentModel.BackgroundWorker workerSucursales;
		private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
		private DevExpress.XtraLayout.LayoutControlItem lciCarga;
		private DevExpress.XtraEditors.SimpleButton sbActualizar;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValida;
		private DevExpress.XtraCharts.ChartControl ccPuntoEquilibrio;
		private DevExpress.XtraLayout.LayoutControlItem lciGrafica;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraGrid.GridControl gridCostosFijos;
		private DevExpress.XtraGrid.Views.Grid.GridView gvCostosFijos;
		private DevExpress.XtraGrid.Columns.GridColumn gvcDesc;
		private DevExpress.XtraGrid.Columns.GridColumn gvcMonto;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribeFijosMonto;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraGrid.GridControl gridCostosVariables;
		private DevExpress.XtraGrid.Views.Grid.GridView gvCostosVariables;
		private DevExpress.XtraGrid.Columns.GridColumn gvcVaDescripcion;
		private DevExpress.XtraGrid.Columns.GridColumn gvcVaMonto;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ribeVaseMonto;
		private DevExpress.XtraLayout.LayoutControlGroup lcgFijos;
		private DevExpress.XtraLayout.LayoutControlGroup lcgVariables;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraEditors.SimpleButton sbModificar;
		private DevExpress.XtraLayout.LayoutControlItem lciModificarCostos;
		private System.ComponentModel.BackgroundWorker workerPDEmensual;
		private DevExpress.XtraEditors.SimpleButton sbPordia;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlGroup lcgOpciones;
		private DevExpress.XtraEditors.SimpleButton sbExpandir;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraGauges.Win.GaugeControl gcGeneral;
		private DevExpress.XtraLayout.LayoutControlItem lciScala;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent linearScaleLevelComponent1;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent1;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent1;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge lgPE;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent linearScaleLevelComponent2;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent2;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent2;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge lgGeneral;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent3;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent lscIzq;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent lslcNivel;
		private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleMarkerComponent lsmcMarca;
		private DevExpress.XtraEditors.LabelControl lbPEActual;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraEditors.LabelControl lbUtilidad;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.SimpleButton btnSalir;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
	}
}
