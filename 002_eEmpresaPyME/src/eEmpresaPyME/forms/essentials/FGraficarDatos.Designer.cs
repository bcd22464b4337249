using Torrivia.eEmpresaPyMEKernel.Properties;

namespace eEmpresaPyME.forms.essentials
{
    partial class FGraficarDatos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Icon = Resources.E;
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cheOcultarSerie = new DevExpress.XtraEditors.CheckEdit();
            this.sbImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.colorSeries = new DevExpress.XtraEditors.ColorEdit();
            this.cbeTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teTitulo = new DevExpress.XtraEditors.TextEdit();
            this.cheEtiquetas = new DevExpress.XtraEditors.CheckEdit();
            this.ccGrafica = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTitulo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcSeries = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcEtiquetas = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcOcultarSerie = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheOcultarSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEtiquetas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccGrafica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEtiquetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOcultarSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cheOcultarSerie);
            this.layoutControl1.Controls.Add(this.sbImprimir);
            this.layoutControl1.Controls.Add(this.colorSeries);
            this.layoutControl1.Controls.Add(this.cbeTipo);
            this.layoutControl1.Controls.Add(this.cbeSeries);
            this.layoutControl1.Controls.Add(this.teTitulo);
            this.layoutControl1.Controls.Add(this.cheEtiquetas);
            this.layoutControl1.Controls.Add(this.ccGrafica);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(978, 656);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cheOcultarSerie
            // 
            this.cheOcultarSerie.Location = new System.Drawing.Point(725, 26);
            this.cheOcultarSerie.Name = "cheOcultarSerie";
            this.cheOcultarSerie.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheOcultarSerie.Properties.Appearance.Options.UseFont = true;
            this.cheOcultarSerie.Properties.Caption = "Ocultar serie";
            this.cheOcultarSerie.Size = new System.Drawing.Size(101, 23);
            this.cheOcultarSerie.StyleController = this.layoutControl1;
            this.cheOcultarSerie.TabIndex = 13;
            this.cheOcultarSerie.CheckedChanged += new System.EventHandler(this.CheOcultarSerieCheckedChanged);
            // 
            // sbImprimir
            // 
            this.sbImprimir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbImprimir.Appearance.Options.UseFont = true;
            this.sbImprimir.Image = Resources.reporte;
            this.sbImprimir.Location = new System.Drawing.Point(830, 12);
            this.sbImprimir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbImprimir.Name = "sbImprimir";
            this.sbImprimir.Size = new System.Drawing.Size(146, 39);
            this.sbImprimir.StyleController = this.layoutControl1;
            this.sbImprimir.TabIndex = 6;
            this.sbImprimir.Text = "F12 Imprimir";
            this.sbImprimir.ToolTip = "Imprime la gráfica visualizada actualmente.";
            this.sbImprimir.Click += new System.EventHandler(this.SbImprimirClick);
            // 
            // colorSeries
            // 
            this.colorSeries.EditValue = System.Drawing.Color.Empty;
            this.colorSeries.Location = new System.Drawing.Point(522, 23);
            this.colorSeries.Name = "colorSeries";
            this.colorSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorSeries.Properties.Appearance.Options.UseFont = true;
            this.colorSeries.Properties.AutoHeight = false;
            this.colorSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorSeries.Size = new System.Drawing.Size(94, 28);
            this.colorSeries.StyleController = this.layoutControl1;
            this.colorSeries.TabIndex = 11;
            this.colorSeries.ToolTip = "Color para la series selecionada actualmente.";
            this.colorSeries.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.colorSeries.ColorChanged += new System.EventHandler(this.ColorSeriesColorChanged);
            // 
            // cbeTipo
            // 
            this.cbeTipo.EditValue = "Barras";
            this.cbeTipo.Location = new System.Drawing.Point(394, 23);
            this.cbeTipo.Name = "cbeTipo";
            this.cbeTipo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeTipo.Properties.Appearance.Options.UseFont = true;
            this.cbeTipo.Properties.AutoHeight = false;
            this.cbeTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTipo.Properties.Items.AddRange(new object[] {
            "Barras",
            "Linea",
            "Puntos"});
            this.cbeTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTipo.Size = new System.Drawing.Size(124, 28);
            this.cbeTipo.StyleController = this.layoutControl1;
            this.cbeTipo.TabIndex = 12;
            this.cbeTipo.ToolTip = "Tipo de vista para la serie selecionada.";
            this.cbeTipo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbeTipo.SelectedIndexChanged += new System.EventHandler(this.CbeTipoSelectedIndexChanged);
            // 
            // cbeSeries
            // 
            this.cbeSeries.EditValue = "";
            this.cbeSeries.Location = new System.Drawing.Point(241, 23);
            this.cbeSeries.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeSeries.Name = "cbeSeries";
            this.cbeSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeSeries.Properties.Appearance.Options.UseFont = true;
            this.cbeSeries.Properties.AutoHeight = false;
            this.cbeSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSeries.Size = new System.Drawing.Size(149, 28);
            this.cbeSeries.StyleController = this.layoutControl1;
            this.cbeSeries.TabIndex = 8;
            this.cbeSeries.ToolTip = "Serie selecionada actualmente.";
            this.cbeSeries.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbeSeries.SelectedIndexChanged += new System.EventHandler(this.CbeSeriesSelectedIndexChanged);
            // 
            // teTitulo
            // 
            this.teTitulo.Location = new System.Drawing.Point(2, 23);
            this.teTitulo.Name = "teTitulo";
            this.teTitulo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teTitulo.Properties.Appearance.Options.UseFont = true;
            this.teTitulo.Properties.AutoHeight = false;
            this.teTitulo.Size = new System.Drawing.Size(235, 28);
            this.teTitulo.StyleController = this.layoutControl1;
            this.teTitulo.TabIndex = 10;
            this.teTitulo.ToolTip = "Titulo que se mostrará en la parte superior de la gráfica.";
            this.teTitulo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.teTitulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeTituloKeyDown);
            // 
            // cheEtiquetas
            // 
            this.cheEtiquetas.EditValue = true;
            this.cheEtiquetas.Location = new System.Drawing.Point(620, 26);
            this.cheEtiquetas.Name = "cheEtiquetas";
            this.cheEtiquetas.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheEtiquetas.Properties.Appearance.Options.UseFont = true;
            this.cheEtiquetas.Properties.Caption = "Ver Etiquetas";
            this.cheEtiquetas.Size = new System.Drawing.Size(101, 23);
            this.cheEtiquetas.StyleController = this.layoutControl1;
            this.cheEtiquetas.TabIndex = 9;
            this.cheEtiquetas.ToolTip = "Visualizar las etiquetas de la serie selecionada.";
            this.cheEtiquetas.CheckedChanged += new System.EventHandler(this.CheEtiquetasCheckedChanged);
            // 
            // ccGrafica
            // 
            this.ccGrafica.Legend.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            this.ccGrafica.Location = new System.Drawing.Point(2, 55);
            this.ccGrafica.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccGrafica.Name = "ccGrafica";
            this.ccGrafica.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.ccGrafica.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.ccGrafica.Size = new System.Drawing.Size(974, 599);
            this.ccGrafica.TabIndex = 5;
            this.ccGrafica.CustomDrawSeries += new DevExpress.XtraCharts.CustomDrawSeriesEventHandler(this.CcGraficaCustomDrawSeries);
            this.ccGrafica.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.CcGraficaCustomDrawSeriesPoint);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lcTitulo,
            this.lcSeries,
            this.lcTipo,
            this.lcColor,
            this.lcEtiquetas,
            this.layoutControlItem7,
            this.lcOcultarSerie,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(978, 656);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ccGrafica;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(978, 603);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // lcTitulo
            // 
            this.lcTitulo.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcTitulo.AppearanceItemCaption.Options.UseFont = true;
            this.lcTitulo.Control = this.teTitulo;
            this.lcTitulo.CustomizationFormText = "Titulo:";
            this.lcTitulo.Location = new System.Drawing.Point(0, 0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(239, 53);
            this.lcTitulo.Text = "Titulo:";
            this.lcTitulo.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcTitulo.TextSize = new System.Drawing.Size(41, 18);
            // 
            // lcSeries
            // 
            this.lcSeries.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcSeries.AppearanceItemCaption.Options.UseFont = true;
            this.lcSeries.Control = this.cbeSeries;
            this.lcSeries.CustomizationFormText = "Series:";
            this.lcSeries.Location = new System.Drawing.Point(239, 0);
            this.lcSeries.Name = "lcSeries";
            this.lcSeries.Size = new System.Drawing.Size(153, 53);
            this.lcSeries.Text = "Series:";
            this.lcSeries.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcSeries.TextSize = new System.Drawing.Size(41, 18);
            // 
            // lcTipo
            // 
            this.lcTipo.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcTipo.AppearanceItemCaption.Options.UseFont = true;
            this.lcTipo.Control = this.cbeTipo;
            this.lcTipo.CustomizationFormText = "Tipo:";
            this.lcTipo.Location = new System.Drawing.Point(392, 0);
            this.lcTipo.Name = "lcTipo";
            this.lcTipo.Size = new System.Drawing.Size(128, 53);
            this.lcTipo.Text = "Tipo:";
            this.lcTipo.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcTipo.TextSize = new System.Drawing.Size(41, 18);
            // 
            // lcColor
            // 
            this.lcColor.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcColor.AppearanceItemCaption.Options.UseFont = true;
            this.lcColor.Control = this.colorSeries;
            this.lcColor.CustomizationFormText = "Color:";
            this.lcColor.Location = new System.Drawing.Point(520, 0);
            this.lcColor.Name = "lcColor";
            this.lcColor.Size = new System.Drawing.Size(98, 53);
            this.lcColor.Text = "Color:";
            this.lcColor.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcColor.TextSize = new System.Drawing.Size(41, 18);
            // 
            // lcEtiquetas
            // 
            this.lcEtiquetas.Control = this.cheEtiquetas;
            this.lcEtiquetas.CustomizationFormText = "layoutControlItem6";
            this.lcEtiquetas.Location = new System.Drawing.Point(618, 24);
            this.lcEtiquetas.MaxSize = new System.Drawing.Size(105, 29);
            this.lcEtiquetas.MinSize = new System.Drawing.Size(105, 29);
            this.lcEtiquetas.Name = "lcEtiquetas";
            this.lcEtiquetas.Size = new System.Drawing.Size(105, 29);
            this.lcEtiquetas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcEtiquetas.Text = "lcEtiquetas";
            this.lcEtiquetas.TextSize = new System.Drawing.Size(0, 0);
            this.lcEtiquetas.TextToControlDistance = 0;
            this.lcEtiquetas.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbImprimir;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(828, 10);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // lcOcultarSerie
            // 
            this.lcOcultarSerie.Control = this.cheOcultarSerie;
            this.lcOcultarSerie.CustomizationFormText = "layoutControlItem8";
            this.lcOcultarSerie.Location = new System.Drawing.Point(723, 24);
            this.lcOcultarSerie.MaxSize = new System.Drawing.Size(105, 29);
            this.lcOcultarSerie.MinSize = new System.Drawing.Size(105, 29);
            this.lcOcultarSerie.Name = "lcOcultarSerie";
            this.lcOcultarSerie.Size = new System.Drawing.Size(105, 29);
            this.lcOcultarSerie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcOcultarSerie.Text = "lcOcultarSerie";
            this.lcOcultarSerie.TextSize = new System.Drawing.Size(0, 0);
            this.lcOcultarSerie.TextToControlDistance = 0;
            this.lcOcultarSerie.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(618, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(360, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(618, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(210, 14);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FGraficarDatos
            // 
            this.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FGraficarDatos";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GRAFICAS";
            this.Load += new System.EventHandler(this.FGraficarDatosLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGraficarDatosKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheOcultarSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEtiquetas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccGrafica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEtiquetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOcultarSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraCharts.ChartControl ccGrafica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit teTitulo;
        private DevExpress.XtraLayout.LayoutControlItem lcTitulo;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSeries;
        private DevExpress.XtraLayout.LayoutControlItem lcSeries;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTipo;
        private DevExpress.XtraLayout.LayoutControlItem lcTipo;
        private DevExpress.XtraEditors.ColorEdit colorSeries;
        private DevExpress.XtraLayout.LayoutControlItem lcColor;
        private DevExpress.XtraEditors.CheckEdit cheEtiquetas;
        private DevExpress.XtraLayout.LayoutControlItem lcEtiquetas;
        private DevExpress.XtraEditors.SimpleButton sbImprimir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit cheOcultarSerie;
        private DevExpress.XtraLayout.LayoutControlItem lcOcultarSerie;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }

}
