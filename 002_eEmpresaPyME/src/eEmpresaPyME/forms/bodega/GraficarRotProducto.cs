/*
 * Charts, day by day over a chosen date range, the quantity sold and the profit of one item,
 * optionally filtered by branch. Loading runs two background workers in a chain: the branch worker
 * fills the branch combo, and its completion handler starts the rotation worker, which queries the
 * sold-product records. The rotation worker's completion handler calls Graficar to build a bar
 * series and a line series from that list, then re-enables the controls. The workers share
 * _listaAgraficar, written on the worker thread and read on the UI thread only after completion,
 * and _errorworker, which tells the completion handlers to skip the next step after a failure. The
 * other handlers restyle the selected series, edit the title, keep the dates in order, and print.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.Xpo;
using System.Linq;
using System.Windows.Forms;
using entities.dao.empresarial;

namespace eEmpresaPyME.forms.bodega {
    public class GraficarRotProducto : XtraForm {
        /// <summary>
        /// Reset to false before each worker run and set to true by either DoWork handler on an
        /// exception; completion handlers read it to choose between only re-enabling the form and
        /// going on to the next step.
        /// </summary>
        private bool _errorworker;
        /// <summary>
        /// Built once from the item name; Graficar reapplies it on every redraw, so a title typed
        /// by the user is replaced after each refresh.
        /// </summary>
        private readonly string _titulo;
        private readonly ItemXpo _item;
        private readonly UnitOfWork _sesion;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private CheckEdit cheOcultarSerie;
        private SimpleButton sbImprimir;
        private ComboBoxEdit cbeSeries;
        private ColorEdit colorSeries;
        private CheckEdit cheEtiquetas;
        private ComboBoxEdit cbeTipo;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem4;
        private ChartControl ccGrafica;
        private LayoutControlItem layoutControlItem8;
        private DateEdit dteA;
        private DateEdit dteDe;
        private LayoutControlGroup lcgOpciones;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private System.ComponentModel.BackgroundWorker workerRotacion;
        private MarqueeProgressBarControl pbCarga;
        private LayoutControlItem lciCarga;
        private ComboBoxEdit cbeSucursales;
        private LayoutControlItem layoutControlItem11;
        private System.ComponentModel.BackgroundWorker workerSucursales;
        private SimpleButton sbActualizar;
        private LayoutControlItem layoutControlItem12;
        private MemoExEdit teTitulo;
        /// <summary>
        /// Replaced by the query result inside WorkerRotacionDoWork and read by Graficar once that
        /// worker has completed.
        /// </summary>
        private List<ProductovendidoXpo> _listaAgraficar = new List<ProductovendidoXpo>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The item must be non-null, because its Nombre is read here to build the chart title.
        /// </summary>
        public GraficarRotProducto(UnitOfWork sesion, ItemXpo item) {
            _sesion = sesion;
            _item = item;
            _titulo = "Rotación para el producto: " + item.Nombre;
            InitializeComponent();
        }

        /// <summary>
        /// Sets the range from midnight on the first of the current month to the current moment; if
        /// now is the 15th at 10:30, the range is the 1st 00:00 to the 15th 10:30. The branch
        /// worker then chains into the rotation worker.
        /// </summary>
        private void GraficarRotProductoLoad(object sender, EventArgs e) {
            Text = "Rotación del producto: " + _item.Nombre;
            DateTime hoy = DateTime.Now;
            var pd = new DateTime(hoy.Year, hoy.Month, 1, 0, 0, 0);
            dteDe.DateTime = pd;
            dteA.DateTime = hoy;

            IniciarWorkerSucursales();
        }

        /// <summary>
        /// Reverses Deshabilitar once a worker finishes; turning KeyPreview back on re-enables the
        /// F12 print shortcut handled in GraficarRotProductoKeyDown.
        /// </summary>
        private void Habilitar() {
            lcgOpciones.Enabled = true;
            sbImprimir.Enabled = true;
            sbActualizar.Enabled = true;
            ccGrafica.Enabled = true;
            lciCarga.Visibility = LayoutVisibility.Never;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        /// <summary>
        /// Locks every input while a worker runs and shows the marquee bar, so the range, branch
        /// and series cannot change mid-query.
        /// </summary>
        private void Deshabilitar() {
            KeyPreview = false;
            UseWaitCursor = true;
            lciCarga.Visibility = LayoutVisibility.Always;
            lcgOpciones.Enabled = false;
            sbImprimir.Enabled = false;
            ccGrafica.Enabled = false; 
            sbActualizar.Enabled = false;
        }

        /// <summary>
        /// If the worker is already running, the request is dropped rather than queued.
        /// </summary>
        private void IniciarWorkerRotacion() {
            if (workerRotacion.IsBusy) {
                return;
            }
            Deshabilitar();

            // Graficar adds fresh Series objects to this combo, so the old entries are removed
            // first.
            cbeSeries.Properties.Items.Clear();
            teTitulo.Text = string.Empty;
            _errorworker = false;
            workerRotacion.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread, and progress text goes through Invoke. For the "=Todas=" entry,
        /// which is a string, the as-cast gives a null suc to the query.
        /// </summary>
        private void WorkerRotacionDoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            try {
                _listaAgraficar.Clear();

                pbCarga.Invoke(new Action(() => {
                    pbCarga.Text = "Analizando ventas...";
                }));
                SucursalXpo suc = cbeSucursales.SelectedItem as SucursalXpo;
                var db = new ProductovendidoManagementXpo(_sesion);

                _listaAgraficar = db.ToSelectAllByItemRangoFechaSuc(_item, dteDe.DateTime, dteA.DateTime, suc, _sesion);
            } catch (InvalidOperationException) {
                _errorworker = true;
                FinalizarWorkers();
            } catch (Exception ex) {
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, so touching the chart and editors here needs
        /// no Invoke.
        /// </summary>
        private void WorkerRotacionRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (_errorworker) {
                Habilitar();
            }
            else {
                Graficar();
                Habilitar();
                
                teTitulo.Focus();
            }
        }

        /// <summary>
        /// Builds one row per day, starting at dteDe and stepping whole days while the date is
        /// still before dteA. For 1st 00:00 to 3rd 10:30 that gives rows for the 1st, 2nd and 3rd.
        /// For 1st 00:00 to 3rd 00:00 it gives only the 1st and 2nd. When both dates are equal it
        /// gives no rows at all.
        /// </summary>
        private void Graficar() {
            var diaMayor = 0;
            var diaMayorUtil = 0;
            decimal mayorVenta = 0;
            decimal mayorUtil = 0;
            var titulo = new ChartTitle {Text = _titulo};

            if (ccGrafica.Titles != null) ccGrafica.Titles.Clear();
            if (ccGrafica.Titles != null) ccGrafica.Titles.Add(titulo);
            teTitulo.Text = _titulo;

            if (ccGrafica.Series != null) ccGrafica.Series.Clear();
            if (ccGrafica.AnnotationRepository != null) ccGrafica.AnnotationRepository.Clear();
            var datos = new DataTable("NoVentas");
            datos.Columns.Add("Día", typeof(String));
            datos.Columns.Add("Cantidad", typeof (Decimal));
            var nv = 0;
            for(DateTime fecha = dteDe.DateTime; fecha < dteA.DateTime; fecha = fecha.AddDays(1)) {
                var dr = datos.NewRow();
                dr["Día"] = fecha.Day + " " + fecha.ToString("MMM");

                // A record belongs to a day through the expedition date of its Comprobante or of
                // its Pedido; only the date part is compared.
                var list = _listaAgraficar.FindAll(x => x.Comprobante != null && x.Comprobante.FechaExpedicion.Date == fecha.Date);
                list.AddRange(_listaAgraficar.FindAll(x => x.Pedido != null && x.Pedido.FechaExpedicion.Date == fecha.Date));
                
                var numberOfVentas = list.Sum(x => x.TotalProductos);
                // The strict comparison keeps the earliest day on ties; if every day sums to zero,
                // diaMayor stays 0, the first day.
                if (numberOfVentas > mayorVenta) {
                    mayorVenta = numberOfVentas;
                    diaMayor = nv;
                }

                dr["Cantidad"] = numberOfVentas;
                datos.Rows.Add(dr);
                nv++;
            }

            var serieVentas = new Series("Cantidad vendida", ViewType.Bar) { DataSource = datos };
            serieVentas.ArgumentDataMember = "Día";
            serieVentas.ValueScaleType = ScaleType.Numerical;
            serieVentas.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            serieVentas.Label.PointOptions.ValueNumericOptions.Precision = 3;
            serieVentas.ValueDataMembers.AddRange(new[] {"Cantidad"});

            // Walks exactly the same days as the first loop, so row positions in both tables line
            // up and the two series share arguments.
            var datos2 = new DataTable("UtilidadObtenida");
            datos2.Columns.Add("Día", typeof(String));
            datos2.Columns.Add("Utilidad", typeof(Decimal));
            var nv2 = 0;
            for(DateTime fecha = dteDe.DateTime; fecha < dteA.DateTime; fecha = fecha.AddDays(1)) {
                var dr = datos2.NewRow();
                dr["Día"] = fecha.Day + " " + fecha.ToString("MMM");

                // Only records with positive Utilidad are summed, so a loss on a day never lowers
                // that day's total.
                var list = _listaAgraficar.FindAll(x => x.Comprobante != null && x.Comprobante.FechaExpedicion.Date == fecha.Date && x.Utilidad > 0);
                list.AddRange(_listaAgraficar.FindAll(x => x.Pedido != null && x.Pedido.FechaExpedicion.Date == fecha.Date && x.Utilidad > 0));

                var utilidadObona = list.Sum(x => x.Utilidad);
                if (utilidadObona > mayorUtil) {
                    diaMayorUtil = nv2;
                    mayorUtil = utilidadObona;
                }

                dr["Utilidad"] = utilidadObona;
                datos2.Rows.Add(dr);
                nv2++;
            }
            var serie2 = new Series("Utilidad(Ganancias)", ViewType.Line) { DataSource = datos2 };
            serie2.ArgumentDataMember = "Día";
            serie2.ValueScaleType = ScaleType.Numerical;
            serie2.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.FixedPoint;
            serie2.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serie2.ValueDataMembers.AddRange(new[] {"Utilidad"});

            if (ccGrafica.Series != null) { 
                ccGrafica.Series.Add(serieVentas);
                ccGrafica.Series.Add(serie2);
            }

            // The combo holds the Series objects themselves, which lets the option handlers cast
            // SelectedItem back to Series.
            cbeSeries.Properties.Items.Add(serieVentas);
            cbeSeries.Properties.Items.Add(serie2);
            cbeSeries.SelectedIndex = 0;
            colorSeries.Color = serieVentas.View.Color;
            cheEtiquetas.Checked = true;
            cheOcultarSerie.Checked = false;
            
            // The cast relies on the default diagram being an XY diagram, which is the case for
            // the bar and line views built above.
            var diagrama = (XYDiagram) ccGrafica.Diagram;
            var laDiagrama = diagrama.AxisX;
            laDiagrama.Label.Angle = 50;
            laDiagrama.Label.EnableAntialiasing = DefaultBoolean.True;
            
            // The annotations are anchored to points by day position, which needs at least one
            // day; with an empty range the chart is shown without them.
            if (nv == 0) {
                ccGrafica.Dock = DockStyle.Fill;
                return;
            }

            // Added first, so it sits at index 0 of AnnotationRepository;
            // CheOcultarSerieCheckedChanged relies on that order.
            var ventasMax = new TextAnnotation("diaMayorVenta", "Dia con la mayor cantidad de ventas: " + mayorVenta.ToString("n3"));
            ventasMax.AnchorPoint = new SeriesPointAnchorPoint(ccGrafica.Series[0].Points[diaMayor]);
            ventasMax.ShapePosition = new RelativePosition();
            var shapeDetailsV = ventasMax.ShapePosition as RelativePosition;
            if (shapeDetailsV != null) {
                shapeDetailsV.ConnectorLength = 50;
                shapeDetailsV.Angle = 270;
            }
            ventasMax.RuntimeMoving = true;
            ccGrafica.AnnotationRepository.Add(ventasMax);

            // The "c2" format uses the current culture's currency symbol. This annotation is index
            // 1 in the repository.
            var utilidadMax = new TextAnnotation("diaMayorUtilidad", "Día con la mayor utilidad obtenida: " + mayorUtil.ToString("c2"));
            utilidadMax.AnchorPoint = new SeriesPointAnchorPoint(ccGrafica.Series[1].Points[diaMayorUtil]);
            utilidadMax.ShapePosition = new RelativePosition();
            var shapeDetailsU = utilidadMax.ShapePosition as RelativePosition;
            if (shapeDetailsU != null) {
                shapeDetailsU.ConnectorLength = 50;
                shapeDetailsU.Angle = 270;
            }
            utilidadMax.RuntimeMoving = true;
            ccGrafica.AnnotationRepository.Add(utilidadMax);

            ccGrafica.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// This is the entry point for every reload, including the Actualizar button, so a refresh
        /// reloads branches and then the rotation data.
        /// </summary>
        private void IniciarWorkerSucursales() {
            if (workerSucursales.IsBusy) {
                return;
            }
            Deshabilitar();
            _errorworker = false;
            workerSucursales.RunWorkerAsync();            
        }

        /// <summary>
        /// The combo is rebuilt inside Invoke, on the UI thread. The previous selection is kept if
        /// the same object is still in the new list.
        /// </summary>
        private void WorkerSucursalesDoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            try {
                pbCarga.Invoke(new Action(()=>{
                    pbCarga.Text = "Cargando sucursales...";
                }));
                var listaSuc = new SucursalManagementXpo(_sesion).ToSelectAllXpo(_sesion);
                pbCarga.Invoke(new Action(() => {
                    var previa = cbeSucursales.SelectedItem;
                    cbeSucursales.Properties.Items.Clear();
                    cbeSucursales.Properties.Items.Add("=Todas=");
                    foreach (var suc in listaSuc) {
                        cbeSucursales.Properties.Items.Add(suc);
                    }
                    cbeSucursales.SelectedIndex = 0;
                    // Index 0 is always "=Todas=", so only a match above 0 is restored; a branch
                    // found at index 3 is reselected, while a miss (-1) leaves "=Todas=".
                    var idxPrevia = previa == null ? -1 : cbeSucursales.Properties.Items.IndexOf(previa);
                    if (idxPrevia > 0) cbeSucursales.SelectedIndex = idxPrevia;
                }));
            } catch (InvalidOperationException) {
                _errorworker = true;
                FinalizarWorkers();
            } catch (Exception ex) {
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Continues the chain only on success; after an error the form is re-enabled with the old
        /// chart left in place.
        /// </summary>
        private void WorkerSucursalesRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (_errorworker) {
                Habilitar();
            }
            else
                IniciarWorkerRotacion();
        }

        /// <summary>
        /// Only requests cancellation on a running worker; the DoWork handlers here never read
        /// CancellationPending, so the outcome is decided by _errorworker in the completion
        /// handlers.
        /// </summary>
        private void FinalizarWorkers() {
            if (workerSucursales != null)
                if (workerSucursales.IsBusy)
                    workerSucursales.CancelAsync();
            if (workerRotacion != null)
                if (workerRotacion.IsBusy)
                    workerRotacion.CancelAsync();
        }

        /// <summary>
        /// Syncs the label, color and type editors with the chosen series; resetting the type to
        /// index 0 means Bars.
        /// </summary>
        private void CbeSeriesSelectedIndexChanged(object sender, EventArgs e) {
            var serie = cbeSeries.SelectedItem as Series;
            if (serie == null) return;

            cheEtiquetas.Checked = serie.Label.LineVisibility == DefaultBoolean.True;
            colorSeries.Color = serie.View.Color;
            cbeTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// The color editor is re-read after ChangeView because the series now has a new view
        /// object.
        /// </summary>
        private void CbeTipoSelectedIndexChanged(object sender, EventArgs e) {
            var serie = cbeSeries.SelectedItem as Series;
            if (serie == null) return;

            serie.ChangeView(IndexToviewType(cbeTipo.SelectedIndex));
            
            colorSeries.Color = serie.View.Color;
        }

        /// <summary>
        /// Maps the cbeTipo entries Barras, Linea and Puntos by position; any other index, such as
        /// -1, falls back to Bar.
        /// </summary>
        private ViewType IndexToviewType(int index) {
            switch (index) {
                case 0:
                    return ViewType.Bar;
                case 1:
                    return ViewType.Line;
                case 2:
                    return ViewType.Point;
            }
            return ViewType.Bar;
        }

        private void ColorSeriesColorChanged(object sender, EventArgs e) {
            var serie = cbeSeries.SelectedItem as Series;
            if (serie == null) return;

            serie.View.Color = colorSeries.Color;
        }

        private void CheEtiquetasCheckedChanged(object sender, EventArgs e) {
            var serie = cbeSeries.SelectedItem as Series;
            if (serie == null) return;

            serie.Label.LineVisibility = cheEtiquetas.Checked ? DefaultBoolean.True : DefaultBoolean.False;
        }

        /// <summary>
        /// Annotation 0 marks the top sales day and annotation 1 the top profit day. Which one is
        /// visible depends only on the selected series name, not on the checkbox state, and is
        /// applied on every toggle.
        /// </summary>
        private void CheOcultarSerieCheckedChanged(object sender, EventArgs e) {
            var serie = cbeSeries.SelectedItem as Series;
            if (serie == null) return;

            var anotaciones = ccGrafica.AnnotationRepository;
            if(anotaciones != null)
                if (anotaciones.Count > 0) {
                    if (anotaciones[0] != null && anotaciones[1] != null) {
                        if (serie.Name.Equals("Cantidad vendida")) {
                            anotaciones[0].Visible = false;
                            anotaciones[1].Visible = true;
                        }
                        else {
                            anotaciones[0].Visible = true;
                            anotaciones[1].Visible = false;
                        }
                    }
                }

            serie.Visible = !cheOcultarSerie.Checked;
        }

        private void SbActualizarClick(object sender, EventArgs e) {
            IniciarWorkerSucursales();
        }

        /// <summary>
        /// Opens a landscape print preview with the chart stretched to fill the page.
        /// </summary>
        private void SbImprimirClick(object sender, EventArgs e) {
            var printable = new PrintableComponentLink(new PrintingSystem()) { Component = ccGrafica };
            ccGrafica.OptionsPrint.SizeMode = PrintSizeMode.Stretch;
            printable.Landscape = true;
            printable.ShowPreviewDialog();
        }

        /// <summary>
        /// Reached only while KeyPreview is true, so F12 does nothing during loading.
        /// </summary>
        private void GraficarRotProductoKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F12)
                SbImprimirClick(null, null);
        }

        /// <summary>
        /// Forces solid fills on point markers and on bar legend markers whenever the chart draws a
        /// series.
        /// </summary>
        private void CcGraficaCustomDrawSeries(object sender, CustomDrawSeriesEventArgs e) {
            if (e.SeriesDrawOptions.GetType() == typeof(PointDrawOptions)) {
                ((PointDrawOptions) e.SeriesDrawOptions).Marker.FillStyle.FillMode = FillMode.Solid;
            } 
            var options = e.LegendDrawOptions as BarDrawOptions;
            if (options == null) return;
            options.FillStyle.FillMode = FillMode.Solid;
        }

        /// <summary>
        /// Does the same for each bar point.
        /// </summary>
        private void CcGraficaCustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e) {
            var options = e.SeriesDrawOptions as BarDrawOptions;
            if (options == null) return;
            options.FillStyle.FillMode = FillMode.Solid;
        }

        /// <summary>
        /// Replaces the chart title with the editor text. It also fires when Graficar sets the
        /// title and when IniciarWorkerRotacion clears it.
        /// </summary>
        private void TeTituloEditValueChanged(object sender, EventArgs e) {
            if (ccGrafica == null) return;
            if (ccGrafica.Titles == null) return;
            ccGrafica.Titles.Clear();
            var titulo = new ChartTitle { Text = teTitulo.Text };
            ccGrafica.Titles.Add(titulo);
        }

        /// <summary>
        /// Makes the title popup at least 250 pixels wide, and as wide as the editor when that is
        /// wider.
        /// </summary>
        private void TeTituloPopup(object sender, EventArgs e) {
            teTitulo.Properties.PopupFormSize = teTitulo.Width > 250 ? new Size(teTitulo.Width, 150) : new Size(250, 150);
        }

        /// <summary>
        /// Keeps "from" no later than "to" by moving "to" forward. A future "from" is reset to the
        /// first of the current month. Each assignment can re-raise the handler of the other
        /// editor.
        /// </summary>
        private void dteDe_EditValueChanged(object sender, EventArgs e) {
            DateTime hoy = DateTime.Now;
            if(dteDe.DateTime > dteA.DateTime) dteA.DateTime = dteDe.DateTime;
            if (dteDe.DateTime > hoy) dteDe.DateTime = new DateTime(hoy.Year, hoy.Month, 1, 0, 0, 0);
        }

        /// <summary>
        /// Keeps "to" no earlier than "from" by moving "from" back, and never later than now.
        /// </summary>
        private void dteA_EditValueChanged(object sender, EventArgs e) {
            DateTime hoy = DateTime.Now;
            if (dteA.DateTime < dteDe.DateTime) dteDe.DateTime = dteA.DateTime;
            if (dteA.DateTime > hoy) dteA.DateTime = hoy;
        }

        private void dteDe_Leave(object sender, EventArgs e) {
        }

        private void dteA_Leave(object sender, EventArgs e) {
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires all the event handlers used above,
        /// including Load and KeyDown, and enables cancellation on both workers.
        /// </summary>
        private void InitializeComponent() {
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            var sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
            layoutControl1 = new LayoutControl();
            sbActualizar = new SimpleButton();
            cbeSucursales = new ComboBoxEdit();
            pbCarga = new MarqueeProgressBarControl();
            dteA = new DateEdit();
            dteDe = new DateEdit();
            ccGrafica = new ChartControl();
            cbeSeries = new ComboBoxEdit();
            colorSeries = new ColorEdit();
            cheOcultarSerie = new CheckEdit();
            cbeTipo = new ComboBoxEdit();
            sbImprimir = new SimpleButton();
            cheEtiquetas = new CheckEdit();
            teTitulo = new MemoExEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem8 = new LayoutControlItem();
            lcgOpciones = new LayoutControlGroup();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            lciCarga = new LayoutControlItem();
            layoutControlItem12 = new LayoutControlItem();
            workerRotacion = new System.ComponentModel.BackgroundWorker();
            workerSucursales = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cbeSucursales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteA.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteDe.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteDe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ccGrafica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbeSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(colorSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cheOcultarSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbeTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cheEtiquetas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcgOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            SuspendLayout();

            layoutControl1.Controls.Add(sbActualizar);
            layoutControl1.Controls.Add(cbeSucursales);
            layoutControl1.Controls.Add(pbCarga);
            layoutControl1.Controls.Add(dteA);
            layoutControl1.Controls.Add(dteDe);
            layoutControl1.Controls.Add(ccGrafica);
            layoutControl1.Controls.Add(cbeSeries);
            layoutControl1.Controls.Add(colorSeries);
            layoutControl1.Controls.Add(cheOcultarSerie);
            layoutControl1.Controls.Add(cbeTipo);
            layoutControl1.Controls.Add(sbImprimir);
            layoutControl1.Controls.Add(cheEtiquetas);
            layoutControl1.Controls.Add(teTitulo);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(984, 662);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";

            sbActualizar.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbActualizar.Appearance.Options.UseFont = true;
            sbActualizar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
            sbActualizar.Location = new Point(853, 48);
            sbActualizar.Name = "sbActualizar";
            sbActualizar.Size = new Size(126, 39);
            sbActualizar.StyleController = layoutControl1;
            sbActualizar.TabIndex = 25;
            sbActualizar.Text = "Actualizar";
            sbActualizar.Click += SbActualizarClick;

            cbeSucursales.EditValue = "=Todas=";
            cbeSucursales.Location = new Point(532, 63);
            cbeSucursales.Name = "cbeSucursales";
            cbeSucursales.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbeSucursales.Properties.Appearance.Options.UseFont = true;
            cbeSucursales.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbeSucursales.Properties.Items.AddRange(new object[] { "=Todas=" });
            cbeSucursales.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cbeSucursales.Size = new Size(103, 24);
            cbeSucursales.StyleController = layoutControl1;
            cbeSucursales.TabIndex = 24;

            pbCarga.EditValue = "Cargando datos...";
            pbCarga.Location = new Point(5, 630);
            pbCarga.Name = "pbCarga";
            pbCarga.Properties.Appearance.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            pbCarga.Properties.ShowTitle = true;
            pbCarga.Size = new Size(974, 21);
            pbCarga.StyleController = layoutControl1;
            pbCarga.TabIndex = 23;

            dteA.EditValue = new DateTime(2013, 2, 14, 12, 8, 21, 0);
            dteA.Location = new Point(261, 63);
            dteA.Name = "dteA";
            dteA.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dteA.Properties.Appearance.Options.UseFont = true;
            dteA.Properties.AppearanceDropDown.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dteA.Properties.AppearanceDropDown.Options.UseFont = true;
            dteA.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dteA.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dteA.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
            dteA.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            dteA.Properties.DisplayFormat.FormatString = "D";
            dteA.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dteA.Properties.EditFormat.FormatString = "D";
            dteA.Properties.EditFormat.FormatType = FormatType.DateTime;
            dteA.Properties.Mask.EditMask = "D";
            dteA.Size = new Size(196, 24);
            dteA.StyleController = layoutControl1;
            dteA.TabIndex = 22;
            dteA.EditValueChanged += dteA_EditValueChanged;
            dteA.Leave += dteA_Leave;

            dteDe.EditValue = new DateTime(2013, 2, 14, 12, 8, 7, 0);
            dteDe.Location = new Point(36, 63);
            dteDe.Name = "dteDe";
            dteDe.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dteDe.Properties.Appearance.Options.UseFont = true;
            dteDe.Properties.AppearanceDropDown.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dteDe.Properties.AppearanceDropDown.Options.UseFont = true;
            dteDe.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dteDe.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dteDe.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
            dteDe.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            dteDe.Properties.DisplayFormat.FormatString = "D";
            dteDe.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dteDe.Properties.EditFormat.FormatString = "D";
            dteDe.Properties.EditFormat.FormatType = FormatType.DateTime;
            dteDe.Properties.Mask.EditMask = "D";
            dteDe.Size = new Size(200, 24);
            dteDe.StyleController = layoutControl1;
            dteDe.TabIndex = 21;
            dteDe.EditValueChanged += dteDe_EditValueChanged;
            dteDe.Leave += dteDe_Leave;

            ccGrafica.Location = new Point(5, 97);
            ccGrafica.Name = "ccGrafica";
            ccGrafica.SeriesSerializable = new Series[0];
            sideBySideBarSeriesLabel1.LineVisibility = DefaultBoolean.True;
            ccGrafica.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            ccGrafica.Size = new Size(974, 529);
            ccGrafica.TabIndex = 20;
            ccGrafica.CustomDrawSeries += CcGraficaCustomDrawSeries;
            ccGrafica.CustomDrawSeriesPoint += CcGraficaCustomDrawSeriesPoint;

            cbeSeries.EditValue = "";
            cbeSeries.Location = new Point(286, 35);
            cbeSeries.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbeSeries.Name = "cbeSeries";
            cbeSeries.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbeSeries.Properties.Appearance.Options.UseFont = true;
            cbeSeries.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbeSeries.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cbeSeries.Size = new Size(171, 24);
            cbeSeries.StyleController = layoutControl1;
            cbeSeries.TabIndex = 15;
            cbeSeries.ToolTip = "Serie selecionada actualmente.";
            cbeSeries.ToolTipIconType = ToolTipIconType.Information;
            cbeSeries.SelectedIndexChanged += CbeSeriesSelectedIndexChanged;

            colorSeries.EditValue = Color.Empty;
            colorSeries.Location = new Point(679, 35);
            colorSeries.Name = "colorSeries";
            colorSeries.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colorSeries.Properties.Appearance.Options.UseFont = true;
            colorSeries.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            colorSeries.Size = new Size(167, 24);
            colorSeries.StyleController = layoutControl1;
            colorSeries.TabIndex = 17;
            colorSeries.ToolTip = "Color para la series selecionada actualmente.";
            colorSeries.ToolTipIconType = ToolTipIconType.Information;
            colorSeries.ColorChanged += ColorSeriesColorChanged;

            cheOcultarSerie.Location = new Point(745, 63);
            cheOcultarSerie.Name = "cheOcultarSerie";
            cheOcultarSerie.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cheOcultarSerie.Properties.Appearance.Options.UseFont = true;
            cheOcultarSerie.Properties.Caption = "Ocultar serie";
            cheOcultarSerie.Size = new Size(101, 23);
            cheOcultarSerie.StyleController = layoutControl1;
            cheOcultarSerie.TabIndex = 19;
            cheOcultarSerie.CheckedChanged += CheOcultarSerieCheckedChanged;

            cbeTipo.EditValue = "Barras";
            cbeTipo.Location = new Point(497, 35);
            cbeTipo.Name = "cbeTipo";
            cbeTipo.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbeTipo.Properties.Appearance.Options.UseFont = true;
            cbeTipo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbeTipo.Properties.Items.AddRange(new object[] { "Barras", "Linea", "Puntos" });
            cbeTipo.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cbeTipo.Size = new Size(138, 24);
            cbeTipo.StyleController = layoutControl1;
            cbeTipo.TabIndex = 18;
            cbeTipo.ToolTip = "Tipo de vista para la serie selecionada.";
            cbeTipo.ToolTipIconType = ToolTipIconType.Information;
            cbeTipo.SelectedIndexChanged += CbeTipoSelectedIndexChanged;

            sbImprimir.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sbImprimir.Appearance.Options.UseFont = true;
            sbImprimir.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimir;
            sbImprimir.Location = new Point(853, 5);
            sbImprimir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            sbImprimir.Name = "sbImprimir";
            sbImprimir.Size = new Size(126, 39);
            sbImprimir.StyleController = layoutControl1;
            sbImprimir.TabIndex = 14;
            sbImprimir.Text = "F12 Imprimir";
            sbImprimir.ToolTip = "Imprime la gráfica visualizada actualmente.";
            sbImprimir.Click += SbImprimirClick;

            cheEtiquetas.EditValue = true;
            cheEtiquetas.Location = new Point(639, 63);
            cheEtiquetas.Name = "cheEtiquetas";
            cheEtiquetas.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cheEtiquetas.Properties.Appearance.Options.UseFont = true;
            cheEtiquetas.Properties.Caption = "Ver Etiquetas";
            cheEtiquetas.Size = new Size(102, 23);
            cheEtiquetas.StyleController = layoutControl1;
            cheEtiquetas.TabIndex = 16;
            cheEtiquetas.ToolTip = "Visualizar las etiquetas de la serie selecionada.";
            cheEtiquetas.CheckedChanged += CheEtiquetasCheckedChanged;

            teTitulo.Location = new Point(52, 35);
            teTitulo.Name = "teTitulo";
            teTitulo.Properties.Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            teTitulo.Properties.Appearance.Options.UseFont = true;
            teTitulo.Properties.AppearanceDropDown.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            teTitulo.Properties.AppearanceDropDown.Options.UseFont = true;
            teTitulo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            teTitulo.Properties.PopupFormSize = new Size(350, 150);
            teTitulo.Size = new Size(184, 24);
            teTitulo.StyleController = layoutControl1;
            teTitulo.TabIndex = 4;
            teTitulo.ToolTip = "Clic aqui para modificar el titulo de la gráfica.";
            teTitulo.ToolTipIconType = ToolTipIconType.Information;
            teTitulo.Popup += TeTituloPopup;
            teTitulo.EditValueChanged += TeTituloEditValueChanged;

            layoutControlGroup1.AppearanceItemCaption.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem8,
                lcgOpciones,
                layoutControlItem6,
                lciCarga,
                layoutControlItem12});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 9);
            layoutControlGroup1.Size = new Size(984, 662);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;

            layoutControlItem8.Control = ccGrafica;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new Point(0, 92);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(978, 533);
            layoutControlItem8.Text = "layoutControlItem8";
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextToControlDistance = 0;
            layoutControlItem8.TextVisible = false;

            lcgOpciones.AppearanceGroup.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lcgOpciones.AppearanceGroup.Options.UseFont = true;
            lcgOpciones.CustomizationFormText = "OPCIONES";
            lcgOpciones.HeaderButtonsLocation = GroupElementLocation.AfterText;
            lcgOpciones.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem5,
                layoutControlItem4,
                layoutControlItem2,
                layoutControlItem1,
                layoutControlItem9,
                layoutControlItem10,
                layoutControlItem3,
                layoutControlItem7,
                layoutControlItem11});
            lcgOpciones.Location = new Point(0, 0);
            lcgOpciones.Name = "lcgOpciones";
            lcgOpciones.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            lcgOpciones.Size = new Size(848, 92);
            lcgOpciones.Text = "OPCIONES";

            layoutControlItem5.Control = colorSeries;
            layoutControlItem5.CustomizationFormText = "Color:";
            layoutControlItem5.Location = new Point(631, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(211, 28);
            layoutControlItem5.Text = "Color:";
            layoutControlItem5.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem5.TextSize = new Size(35, 18);
            layoutControlItem5.TextToControlDistance = 5;

            layoutControlItem4.Control = cbeTipo;
            layoutControlItem4.CustomizationFormText = "Tipo:";
            layoutControlItem4.Location = new Point(453, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(178, 28);
            layoutControlItem4.Text = "Tipo:";
            layoutControlItem4.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem4.TextSize = new Size(31, 18);
            layoutControlItem4.TextToControlDistance = 5;

            layoutControlItem2.Control = cbeSeries;
            layoutControlItem2.CustomizationFormText = "Series:";
            layoutControlItem2.Location = new Point(232, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(221, 28);
            layoutControlItem2.Text = "Series:";
            layoutControlItem2.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem2.TextSize = new Size(41, 18);
            layoutControlItem2.TextToControlDistance = 5;

            layoutControlItem1.Control = teTitulo;
            layoutControlItem1.CustomizationFormText = "Titulo:";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(232, 28);
            layoutControlItem1.Text = "Titulo:";
            layoutControlItem1.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem1.TextSize = new Size(39, 18);
            layoutControlItem1.TextToControlDistance = 5;

            layoutControlItem9.Control = dteDe;
            layoutControlItem9.CustomizationFormText = "De:";
            layoutControlItem9.Location = new Point(0, 28);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(232, 28);
            layoutControlItem9.Text = "Del:";
            layoutControlItem9.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem9.TextSize = new Size(23, 18);
            layoutControlItem9.TextToControlDistance = 5;

            layoutControlItem10.Control = dteA;
            layoutControlItem10.CustomizationFormText = "A:";
            layoutControlItem10.Location = new Point(232, 28);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(221, 28);
            layoutControlItem10.Text = "Al:";
            layoutControlItem10.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem10.TextSize = new Size(16, 18);
            layoutControlItem10.TextToControlDistance = 5;

            layoutControlItem3.Control = cheEtiquetas;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new Point(631, 28);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(106, 28);
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;

            layoutControlItem7.Control = cheOcultarSerie;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new Point(737, 28);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(105, 28);
            layoutControlItem7.Text = "layoutControlItem7";
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextToControlDistance = 0;
            layoutControlItem7.TextVisible = false;

            layoutControlItem11.Control = cbeSucursales;
            layoutControlItem11.CustomizationFormText = "Sucursales:";
            layoutControlItem11.Location = new Point(453, 28);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(178, 28);
            layoutControlItem11.Text = "Sucursales:";
            layoutControlItem11.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem11.TextSize = new Size(66, 18);
            layoutControlItem11.TextToControlDistance = 5;

            layoutControlItem6.Control = sbImprimir;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new Point(848, 0);
            layoutControlItem6.MaxSize = new Size(130, 43);
            layoutControlItem6.MinSize = new Size(130, 43);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(130, 43);
            layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem6.Text = "layoutControlItem6";
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextToControlDistance = 0;
            layoutControlItem6.TextVisible = false;

            lciCarga.Control = pbCarga;
            lciCarga.CustomizationFormText = "lciCarga";
            lciCarga.Location = new Point(0, 625);
            lciCarga.MaxSize = new Size(0, 25);
            lciCarga.MinSize = new Size(54, 25);
            lciCarga.Name = "lciCarga";
            lciCarga.Size = new Size(978, 25);
            lciCarga.SizeConstraintsType = SizeConstraintsType.Custom;
            lciCarga.Text = "lciCarga";
            lciCarga.TextSize = new Size(0, 0);
            lciCarga.TextToControlDistance = 0;
            lciCarga.TextVisible = false;

            layoutControlItem12.Control = sbActualizar;
            layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            layoutControlItem12.Location = new Point(848, 43);
            layoutControlItem12.MaxSize = new Size(130, 43);
            layoutControlItem12.MinSize = new Size(130, 43);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(130, 49);
            layoutControlItem12.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem12.Text = "layoutControlItem12";
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextToControlDistance = 0;
            layoutControlItem12.TextVisible = false;

            workerRotacion.WorkerSupportsCancellation = true;
            workerRotacion.DoWork += WorkerRotacionDoWork;
            workerRotacion.RunWorkerCompleted += WorkerRotacionRunWorkerCompleted;

            workerSucursales.WorkerSupportsCancellation = true;
            workerSucursales.DoWork += WorkerSucursalesDoWork;
            workerSucursales.RunWorkerCompleted += WorkerSucursalesRunWorkerCompleted;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 662);
            Controls.Add(layoutControl1);
            Name = "GraficarRotProducto";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Rotación producto";
            Load += GraficarRotProductoLoad;
            KeyDown += GraficarRotProductoKeyDown;
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cbeSucursales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteA.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteDe.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteDe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ccGrafica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbeSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(colorSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cheOcultarSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbeTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cheEtiquetas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcgOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ResumeLayout(false);
        }
    }
}
