namespace eEmpresaPyME.forms.empresarial
{
    partial class VerGraficaPE
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbeTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.colorSeries = new DevExpress.XtraEditors.ColorEdit();
            this.teTitulo = new DevExpress.XtraEditors.TextEdit();
            this.cbeSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ccGrafica = new DevExpress.XtraCharts.ChartControl();
            this.cheEtiquetas = new DevExpress.XtraEditors.CheckEdit();
            this.sbImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.lcGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccGrafica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEtiquetas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cbeTipo);
            this.layoutControl1.Controls.Add(this.colorSeries);
            this.layoutControl1.Controls.Add(this.teTitulo);
            this.layoutControl1.Controls.Add(this.cbeSeries);
            this.layoutControl1.Controls.Add(this.ccGrafica);
            this.layoutControl1.Controls.Add(this.cheEtiquetas);
            this.layoutControl1.Controls.Add(this.sbImprimir);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lcGeneral;
            this.layoutControl1.Size = new System.Drawing.Size(984, 662);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbeTipo
            // 
            this.cbeTipo.EditValue = "Barras";
            this.cbeTipo.Location = new System.Drawing.Point(534, 11);
            this.cbeTipo.Name = "cbeTipo";
            this.cbeTipo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.cbeTipo.Properties.Appearance.Options.UseFont = true;
            this.cbeTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTipo.Properties.Items.AddRange(new object[] {
            "Barras",
            "Linea",
            "Puntos"});
            this.cbeTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTipo.Size = new System.Drawing.Size(93, 24);
            this.cbeTipo.StyleController = this.layoutControl1;
            this.cbeTipo.TabIndex = 11;
            this.cbeTipo.ToolTip = "Tipo de vista para la serie selecionada.";
            this.cbeTipo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbeTipo.SelectedIndexChanged += new System.EventHandler(this.CbeTipoSelectedIndexChanged);
            // 
            // colorSeries
            // 
            this.colorSeries.EditValue = System.Drawing.Color.Empty;
            this.colorSeries.Location = new System.Drawing.Point(675, 11);
            this.colorSeries.Name = "colorSeries";
            this.colorSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.colorSeries.Properties.Appearance.Options.UseFont = true;
            this.colorSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorSeries.Size = new System.Drawing.Size(61, 24);
            this.colorSeries.StyleController = this.layoutControl1;
            this.colorSeries.TabIndex = 10;
            this.colorSeries.ToolTip = "Color para la series selecionada actualmente.";
            this.colorSeries.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.colorSeries.EditValueChanged += new System.EventHandler(this.ColorSeriesEditValueChanged);
            // 
            // teTitulo
            // 
            this.teTitulo.Location = new System.Drawing.Point(49, 11);
            this.teTitulo.Name = "teTitulo";
            this.teTitulo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teTitulo.Properties.Appearance.Options.UseFont = true;
            this.teTitulo.Size = new System.Drawing.Size(265, 24);
            this.teTitulo.StyleController = this.layoutControl1;
            this.teTitulo.TabIndex = 9;
            this.teTitulo.ToolTip = "Titulo que se mostrará en la parte superior de la gráfica.";
            this.teTitulo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.teTitulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeTituloKeyDown);
            // 
            // cbeSeries
            // 
            this.cbeSeries.EditValue = "";
            this.cbeSeries.Location = new System.Drawing.Point(362, 11);
            this.cbeSeries.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeSeries.Name = "cbeSeries";
            this.cbeSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.cbeSeries.Properties.Appearance.Options.UseFont = true;
            this.cbeSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSeries.Size = new System.Drawing.Size(124, 24);
            this.cbeSeries.StyleController = this.layoutControl1;
            this.cbeSeries.TabIndex = 7;
            this.cbeSeries.ToolTip = "Serie selecionada actualmente.";
            this.cbeSeries.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbeSeries.SelectedIndexChanged += new System.EventHandler(this.CbeSeriesSelectedIndexChanged);
            // 
            // ccGrafica
            // 
            this.ccGrafica.Location = new System.Drawing.Point(5, 47);
            this.ccGrafica.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccGrafica.Name = "ccGrafica";
            this.ccGrafica.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.ccGrafica.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.ccGrafica.Size = new System.Drawing.Size(974, 610);
            this.ccGrafica.TabIndex = 4;
            // 
            // cheEtiquetas
            // 
            this.cheEtiquetas.Location = new System.Drawing.Point(740, 11);
            this.cheEtiquetas.Name = "cheEtiquetas";
            this.cheEtiquetas.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.cheEtiquetas.Properties.Appearance.Options.UseFont = true;
            this.cheEtiquetas.Properties.Caption = "Ver Etiquetas";
            this.cheEtiquetas.Size = new System.Drawing.Size(101, 23);
            this.cheEtiquetas.StyleController = this.layoutControl1;
            this.cheEtiquetas.TabIndex = 8;
            this.cheEtiquetas.ToolTip = "Visualizar las etiquetas de la serie selecionada.";
            this.cheEtiquetas.CheckedChanged += new System.EventHandler(this.CheEtiquetasCheckedChanged);
            // 
            // sbImprimir
            // 
            this.sbImprimir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbImprimir.Appearance.Options.UseFont = true;
            this.sbImprimir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimir;
            this.sbImprimir.Location = new System.Drawing.Point(845, 5);
            this.sbImprimir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbImprimir.Name = "sbImprimir";
            this.sbImprimir.Size = new System.Drawing.Size(134, 38);
            this.sbImprimir.StyleController = this.layoutControl1;
            this.sbImprimir.TabIndex = 5;
            this.sbImprimir.Text = "F12 Imprimir";
            this.sbImprimir.ToolTip = "Imprime la gráfica visualizada actualmente.";
            this.sbImprimir.Click += new System.EventHandler(this.SbImprimirClick);
            // 
            // lcGeneral
            // 
            this.lcGeneral.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.lcGeneral.AppearanceItemCaption.Options.UseFont = true;
            this.lcGeneral.CustomizationFormText = "lcGeneral";
            this.lcGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcGeneral.GroupBordersVisible = false;
            this.lcGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem2});
            this.lcGeneral.Location = new System.Drawing.Point(0, 0);
            this.lcGeneral.Name = "lcGeneral";
            this.lcGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcGeneral.Size = new System.Drawing.Size(984, 662);
            this.lcGeneral.Text = "lcGeneral";
            this.lcGeneral.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ccGrafica;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(978, 614);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbeSeries;
            this.layoutControlItem4.CustomizationFormText = "Series:";
            this.layoutControlItem4.Location = new System.Drawing.Point(313, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsToolTip.ToolTip = "Serie selecionada actualmente.";
            this.layoutControlItem4.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem4.Size = new System.Drawing.Size(172, 42);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem4.Text = "Series:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(41, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.teTitulo;
            this.layoutControlItem6.CustomizationFormText = "Titulo:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsToolTip.ToolTip = "Titulo que se mostrará en la parte superior de la gráfica.";
            this.layoutControlItem6.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem6.Size = new System.Drawing.Size(313, 42);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem6.Text = "Titulo:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(41, 18);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.colorSeries;
            this.layoutControlItem7.CustomizationFormText = "Color:";
            this.layoutControlItem7.Location = new System.Drawing.Point(626, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.OptionsToolTip.ToolTip = "Color para la series selecionada actualmente.";
            this.layoutControlItem7.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem7.Size = new System.Drawing.Size(109, 42);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem7.Text = "Color:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(41, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cheEtiquetas;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(735, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(105, 42);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cbeTipo;
            this.layoutControlItem8.CustomizationFormText = "Tipo:";
            this.layoutControlItem8.Location = new System.Drawing.Point(485, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsToolTip.ToolTip = "Tipo de vista para la serie selecionada.";
            this.layoutControlItem8.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem8.Size = new System.Drawing.Size(141, 42);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem8.Text = "Tipo:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(41, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbImprimir;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(840, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(138, 42);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(138, 42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(138, 42);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // VerGraficaPE
            // 
            this.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VerGraficaPE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ver Grafica";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.VerGraficaLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VerGraficaKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccGrafica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEtiquetas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit cheEtiquetas;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSeries;
        private DevExpress.XtraEditors.SimpleButton sbImprimir;
        private DevExpress.XtraCharts.ChartControl ccGrafica;
        private DevExpress.XtraLayout.LayoutControlGroup lcGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit teTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ColorEdit colorSeries;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTipo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
