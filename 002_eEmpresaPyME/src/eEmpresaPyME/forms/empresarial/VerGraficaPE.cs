/*
 * Shows a copy of a chart handed in by the caller in a maximized window, where the user can
 * retitle it, pick a series and change its view type, colour and label lines, and print it. The
 * constructor only stores the source chart and window caption. The Load handler rebuilds each
 * source series on the form's own chart and fills the series selector with those new Series
 * objects. The type, colour and label handlers act on whichever series that selector holds, so
 * they do nothing until Load has filled it.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace eEmpresaPyME.forms.empresarial
{
    public partial class VerGraficaPE : XtraForm
    {
        private readonly string _titulo;
        /// <summary>
        /// Only read from: Load builds new Series objects from it, though data sources, fonts and
        /// the first title are assigned by reference, not copied.
        /// </summary>
        private readonly ChartControl _grafica;
        public VerGraficaPE(ChartControl grafica, string titulo)
        {
            InitializeComponent();
            _grafica = grafica;
            _titulo = titulo;
        }
        private void VerGraficaLoad(object sender, EventArgs e)
        {
            // A null chart or one without series shows a warning and closes the form before
            // anything is copied or selected.
            if (_grafica == null)
            {
                XtraMessageBox.Show("Gráfica vacia. No se podrá visualizar.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            if ((_grafica.Series == null) || (_grafica.Series.Count <= 0))
            {
                XtraMessageBox.Show("No se detectaron datos para esta gráfica. No se podrá visualizar.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            for (int x = 0; x < _grafica.Series.Count; x++)
            {
                Series chartSeries = new Series { Name = _grafica.Series[x].Name };
                chartSeries.LegendText = _grafica.Series[x].LegendText;
                chartSeries.DataSource = _grafica.Series[x].DataSource;
                chartSeries.ArgumentDataMember = _grafica.Series[x].ArgumentDataMember;
                chartSeries.ValueScaleType = _grafica.Series[x].ValueScaleType;
                // The view's text is matched against both Spanish and English names, so "Line" or
                // "Línea" both give a line view; any other text falls back to Bar.
                switch (_grafica.Series[x].View.ToString())
                {
                    case "Barras":
                    case "Bar":
                        chartSeries.ChangeView(ViewType.Bar);
                        break;
                    case "Línea":
                    case "Line":
                        chartSeries.ChangeView(ViewType.Line);
                        break;
                    case "Puntos":
                    case "Punto":
                    case "Point":
                        chartSeries.ChangeView(ViewType.Point);
                        break;
                    default:
                        chartSeries.ChangeView(ViewType.Bar);
                        break;
                }
                chartSeries.Label.PointOptions.ValueNumericOptions.Format = _grafica.Series[x].Label.PointOptions.ValueNumericOptions.Format;
                chartSeries.Label.PointOptions.ValueNumericOptions.Precision = _grafica.Series[x].Label.PointOptions.ValueNumericOptions.Precision;
                chartSeries.Label.LineVisibility = _grafica.Series[x].Label.LineVisibility;
                chartSeries.Label.Font = _grafica.Series[x].Label.Font;
                // Value data members are copied into a new array so the new series gets its own
                // member list.
                var miembros = new string[_grafica.Series[x].ValueDataMembers.Count];
                for (int v = 0; v < miembros.Length; v++) miembros[v] = _grafica.Series[x].ValueDataMembers[v];
                chartSeries.ValueDataMembers.AddRange(miembros);
                ccGrafica.Series.Add(chartSeries);
                // The Series object itself is the combo item, which is why the handlers below cast
                // SelectedItem back to Series.
                cbeSeries.Properties.Items.Add(chartSeries);
            }
            // Only the first source title is carried over.
            if (_grafica.Titles.Count > 0) ccGrafica.Titles.Add(_grafica.Titles[0]);
            Text = _titulo;
            teTitulo.Text = ccGrafica.Titles.Count > 0 ? ccGrafica.Titles[0].Text : string.Empty;
            // Selecting index 0 raises CbeSeriesSelectedIndexChanged, which syncs the label
            // checkbox, colour and type selector to the first series.
            cbeSeries.SelectedIndex = 0;
            var serie = cbeSeries.SelectedItem as Series;
            if (serie != null) colorSeries.Color = serie.View.Color;
        }
        private void TeTituloKeyDown(object sender, KeyEventArgs e)
        {
            // The title is applied only on Enter, replacing every existing title with one new
            // title.
            if (e.KeyCode != Keys.Return) return;
            if (ccGrafica.Titles != null) ccGrafica.Titles.Clear();
            else return;
            var title = new ChartTitle { Text = teTitulo.Text };
            ccGrafica.Titles.Add(title);
        }
        private void CbeSeriesSelectedIndexChanged(object sender, EventArgs e)
        {
            var serie = cbeSeries.SelectedItem as Series;
            if (serie == null) return;
            cheEtiquetas.Checked = serie.Label.LineVisibility == DefaultBoolean.True;
            colorSeries.Color = serie.View.Color;
            // Resets the type selector to its first entry; if the index actually changes,
            // CbeTipoSelectedIndexChanged then switches this series to Bar.
            cbeTipo.SelectedIndex = 0;
        }
        /// <summary>
        /// Index order must match the type items "Barras", "Linea", "Puntos"; no selection (-1) or
        /// any other index gives Bar.
        /// </summary>
        private ViewType IndexToviewType(int index)
        {
            switch (index)
            {
                case 0:
                    return ViewType.Bar;
                case 1:
                    return ViewType.Line;
                case 2:
                    return ViewType.Point;
                default:
                    return ViewType.Bar;
            }
        }
        private void CbeTipoSelectedIndexChanged(object sender, EventArgs e)
        {
            var serie = cbeSeries.SelectedItem as Series;
            if (serie == null) return;
            serie.ChangeView(IndexToviewType(cbeTipo.SelectedIndex));
            // ChangeView puts a new view on the series, so the colour editor is refreshed from it.
            colorSeries.Color = serie.View.Color;
        }
        private void CheEtiquetasCheckedChanged(object sender, EventArgs e)
        {
            var serie = cbeSeries.SelectedItem as Series;
            if (serie == null) return;
            // The checkbox drives only the label line visibility, not whether labels are shown.
            serie.Label.LineVisibility = cheEtiquetas.Checked ? DefaultBoolean.True : DefaultBoolean.False;
        }
        private void ColorSeriesEditValueChanged(object sender, EventArgs e)
        {
            var serie = cbeSeries.SelectedItem as Series;
            if (serie == null) return;
            serie.View.Color = colorSeries.Color;
        }
        private void SbImprimirClick(object sender, EventArgs e)
        {
            // Each print builds a new printing system around the form's chart, stretched to a
            // landscape page and shown in a preview dialog.
            var printableLink = new PrintableComponentLink(new PrintingSystem()) { Component = ccGrafica };
            ccGrafica.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;
            printableLink.Landscape = true;
            printableLink.ShowPreviewDialog();
        }
        private void VerGraficaKeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form even while an editor has focus because KeyPreview is on;
            // F12 reuses the print handler, which ignores its arguments.
            if (e.KeyCode == Keys.F12) SbImprimirClick(null, null);
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
