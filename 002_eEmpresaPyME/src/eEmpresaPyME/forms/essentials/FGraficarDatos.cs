/*
 * Builds a chart window from whatever data the caller assigned before showing it. Sales documents
 * become daily totals and positive margins, cash movements become daily deposits or withdrawals,
 * and product rotation becomes a pie. The caller sets the list properties plus FInicial, FFinal
 * and IsRango, and the Load handler picks drawing methods by testing the lists in a fixed order.
 * Each daily method builds one DataTable per series with one row per calendar day, binds it to the
 * chart and also puts the series into the series combo, so the toolbar handlers can recolor,
 * retype, hide or relabel the chosen one. The rotation methods hide that toolbar instead and pin
 * annotations to the largest and smallest slices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.Xpo.DB;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using System.Data;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.forms.essentials
{
    public partial class FGraficarDatos : XtraForm
    {
        /// <summary>
        /// Chart title passed to the constructor. The daily methods show it on the chart and in the
        /// title box, while the rotation pies use a computed total instead.
        /// </summary>
        private readonly string _tituloGrafica;

        /// <summary>
        /// Delivery notes to chart. The getter is private, so callers can only assign it. A
        /// non-empty list here wins over every other source in the Load handler.
        /// </summary>
        public List<RemisionXpo> ListaRemisiones
        {
            private get;
            set;
        }

        /// <summary>
        /// Printed invoices, second in the Load handler's priority order.
        /// </summary>
        public List<FacturaimpresaXpo> ListaFacturas
        {
            get;
            set;
        }

        /// <summary>
        /// Tested only when the two lists above are null or empty.
        /// </summary>
        public List<FacturaelectronicaXpo> ListaFacturasCfd
        {
            get;
            set;
        }

        /// <summary>
        /// Tested in the last branch of Load, where it is drawn even if withdrawals or rotation
        /// data were drawn on the same chart first.
        /// </summary>
        public List<FeCfdiXpo> ListaFacturasCfdi
        {
            get;
            set;
        }

        /// <summary>
        /// Tested last of all in Load and, like the list above, drawn in addition to anything else
        /// the final branch drew.
        /// </summary>
        public List<FeCfdiAux> ListaFacturasCfdiAux
        {
            get;
            set;
        }

        /// <summary>
        /// Orders, fourth in the priority order.
        /// </summary>
        public List<PedidoXpo> ListaPedidos
        {
            get;
            set;
        }

        /// <summary>
        /// Cash deposits, fifth and last of the mutually exclusive sources.
        /// </summary>
        public List<IngresoEfectivoXpo> ListaIngresosEfectivo
        {
            get;
            set;
        }

        /// <summary>
        /// Reached only when all five lists above are null or empty; in that branch it is drawn
        /// alongside any other source that has data.
        /// </summary>
        public List<RetiroEfectivoXpo> ListaRetirosEfectivo
        {
            get;
            set;
        }

        /// <summary>
        /// Raw query rows for the rotation pie. Column 1 gives the slice text, column 4 the amount
        /// the shares are taken from, and column 5 the figure printed as utilidad. Any non-null
        /// array, even an empty one, triggers a pie once the earlier lists are empty.
        /// </summary>
        public SelectStatementResultRow[] ListaRotacion
        {
            get;
            set;
        }

        /// <summary>
        /// First day of the daily charts, inclusive. It must be set before the form loads, since
        /// only Load reads it and the getter is private.
        /// </summary>
        public DateTime FInicial
        {
            private get;
            set;
        }

        /// <summary>
        /// Exclusive bound of the day loops: a step is plotted only while it stays below this
        /// value. If it is not after FInicial, the tables get no rows and the chart has no points.
        /// </summary>
        public DateTime FFinal
        {
            private get;
            set;
        }

        /// <summary>
        /// Chooses the rotation variant: true pools slices under 3% into 'otros', false pools those
        /// under 2%.
        /// </summary>
        public bool IsRango
        {
            private get;
            set;
        }

        /// <summary>
        /// InitializeComponent runs first so the controls exist; the title is only stored here and
        /// applied when Load draws.
        /// </summary>
        public FGraficarDatos( string titulo )
        {
            InitializeComponent();

            _tituloGrafica = titulo;
        }

        /// <summary>
        /// Picks the drawing methods when the form first loads. The first five sources form an
        /// else-if chain, so only the first non-empty one is drawn. The final branch tests the
        /// other four independently, so each one with data adds its own series, titles or
        /// annotations to the same chart.
        /// </summary>
        private void FGraficarDatosLoad( object sender, EventArgs e )
        {
            if (ListaRemisiones != null && ListaRemisiones.Count > 0)
            {
                // Only the delivery-note chart renames the window; the other charts keep the
                // designer caption.
                Text = @"Gráfica de ventas(remisiones)";

                GraficarRemisiones();
            }
            else if (ListaFacturas != null && ListaFacturas.Count > 0)
            {
                GraficarFacturas();
            }
            else if (ListaFacturasCfd != null && ListaFacturasCfd.Count > 0)
            {
                GraficarFacturasCfd();
            }
            else if (ListaPedidos != null && ListaPedidos.Count > 0)
            {
                GraficarPedidos();
            }
            else if (ListaIngresosEfectivo != null && ListaIngresosEfectivo.Count > 0)
            {
                GraficarIngresosEfectivo();
            }
            else
            {
                if (ListaRetirosEfectivo != null && ListaRetirosEfectivo.Count > 0)
                {
                    GraficarRetirosEfectivo();
                }

                // Unlike the lists, an empty array still enters here.
                if (ListaRotacion != null)
                {
                    if (IsRango)
                        GraficarRepRotacionRango();
                    else
                        GraficarRepRotacion();
                }

                if (ListaFacturasCfdi != null && ListaFacturasCfdi.Count > 0)
                {
                    GraficarFacturasCfdi();
                }

                if (ListaFacturasCfdiAux != null && ListaFacturasCfdiAux.Count > 0)
                {
                    GraficarFacturasCfdiAux();
                }
            }
        }

        /// <summary>
        /// Draws two series over the same day axis: bars of daily totals and a line of daily
        /// positive margins, each bound to its own DataTable. Both tables get one row per day from
        /// FInicial up to but not including FFinal, so days without records still appear with a
        /// value of 0.
        /// </summary>
        private void GraficarRemisiones()
        {
            // Titles.Add appends, so an Enter in the title box later clears this title before
            // adding the edited one.
            ccGrafica.Titles.Add( new ChartTitle { Text = _tituloGrafica });
            teTitulo.Text = _tituloGrafica;

            var tabla = new DataTable("ResimisonesVentas");
            // The day column is text, so the chart treats days as categories in row order rather
            // than as dates on a time scale.
            tabla.Columns.Add( "Día", typeof( string ) );
            tabla.Columns.Add("ImporteTotal", typeof(Decimal));
            // For example, FInicial at 1 March 10:00 and FFinal at 3 March 09:00 give steps at 1
            // March 10:00 and 2 March 10:00. The next step, 3 March 10:00, is not below FFinal, so
            // 3 March gets no row. Matching compares date parts only, so the time of day on
            // FInicial does not shift which records fall into a row.
            for (DateTime i = FInicial; i < FFinal; i = i.AddDays(1))
            {
                var row = tabla.NewRow();
                // The label is the day number, a space and the current culture's abbreviated month
                // name. No year is included, so a range that spans a year repeats labels.
                row["Día"] = i.Day + " " + i.ToString("MMM");
                // Records are matched to a row by calendar date. Cancelled records never
                // count.
                var listaRemisiones = ListaRemisiones.FindAll( x => x.FechaExpedicion.Date == i.Date && !x.IsCancelado );
                // Summing an empty match list yields 0, so a day without records gets a zero bar
                // rather than a gap.
                row["ImporteTotal"] = listaRemisiones.Sum( x => x.Total );
                tabla.Rows.Add( row );
            }
            // The series reads its points from the table through ArgumentDataMember and
            // ValueDataMembers, which are set just below. Its name is what the combo and the
            // legend show.
            var serieVentas = new Series("Importe total", ViewType.Bar)
            {
                DataSource = tabla
            };
            serieVentas.ArgumentDataMember = "Día";
            serieVentas.ValueScaleType = ScaleType.Numerical;
            // Point labels use currency format with two decimals in the current culture.
            serieVentas.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieVentas.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieVentas.ValueDataMembers.AddRange( new [] { "ImporteTotal" } );


            var tablaUtilidades = new DataTable( "RemisionesUtilidad" );
            tablaUtilidades.Columns.Add( "Día", typeof( string ) );
            tablaUtilidades.Columns.Add( "Utilidad", typeof( decimal ) );
            for ( DateTime i = FInicial; i < FFinal; i = i.AddDays( 1 ) )
            {
                var row = tablaUtilidades.NewRow();
                row[ "Día" ] = i.Day + " " + i.ToString( "MMM" );
                // Only records with a margin above zero are summed. A day with margins of 100 and
                // -30 plots 100, and a day whose margins are all zero or negative plots 0.
                var listaRemisiones = ListaRemisiones.FindAll( x => x.FechaExpedicion.Date == i.Date && x.Utilidad > 0 && !x.IsCancelado );
                row[ "Utilidad" ] = listaRemisiones.Sum( x => x.Utilidad );
                tablaUtilidades.Rows.Add( row );
            }

            var serieUtilidad = new Series( "Utilidad(Ganancias)", ViewType.Line )
            {
                DataSource = tablaUtilidades
            };
            serieUtilidad.ArgumentDataMember = "Día";
            serieUtilidad.ValueScaleType = ScaleType.Numerical;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieUtilidad.ValueDataMembers.AddRange( new[] { "Utilidad" } );

            
            // Adding the bar series first keeps it at index 0 both in the chart and in the combo.
            ccGrafica.Series.Add( serieVentas );
            ccGrafica.Series.Add( serieUtilidad );

            // The combo holds the Series objects themselves, so the toolbar handlers can cast
            // SelectedItem back to Series and change it in place.
            cbeSeries.Properties.Items.Add( serieVentas );
            cbeSeries.Properties.Items.Add( serieUtilidad );
            // Selecting index 0 raises CbeSeriesSelectedIndexChanged, which copies the bar series'
            // settings into the toolbar and resets the type combo. It runs before the next lines
            // so that their change handlers find a selected series.
            cbeSeries.SelectedIndex = 0;

            // Setting the color raises ColorSeriesColorChanged, which writes this same color back
            // to the selected bar series.
            colorSeries.Color = serieVentas.View.Color;
            // When these values change, their CheckedChanged handlers set the label line
            // visibility and the visibility of the selected series.
            cheEtiquetas.Checked = true;
            cheOcultarSerie.Checked = false;

            // The cast comes after the series are added because the chart builds its diagram from
            // the series views; bar and line views use an XY diagram.
            var diagrama = ( XYDiagram )ccGrafica.Diagram;
            var xAxis = diagrama.AxisX;
            // Day labels are slanted 50 degrees so long ranges of days do not overlap on the axis.
            xAxis.Label.Angle = 50;
            xAxis.Label.EnableAntialiasing = DefaultBoolean.True;

            ccGrafica.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same two-series layout as GraficarRemisiones, built from orders. Only the table names
        /// differ, along with the IsCancelada flag used to drop cancelled orders.
        /// </summary>
        private void GraficarPedidos()
        {
            ccGrafica.Titles.Add( new ChartTitle { Text = _tituloGrafica } );
            teTitulo.Text = _tituloGrafica;

            var tablaVentas = new DataTable( "PedidosVentas" );
            tablaVentas.Columns.Add( "Día", typeof( string ) );
            tablaVentas.Columns.Add( "ImporteTotal", typeof( Decimal ) );
            for ( DateTime i = FInicial; i < FFinal; i = i.AddDays( 1 ) )
            {
                var row = tablaVentas.NewRow();
                row[ "Día" ] = i.Day + " " + i.ToString( "MMM" );
                // Same calendar-date rule as the delivery notes. The filter uses IsCancelada on
                // orders.
                var listaPedidos = ListaPedidos.FindAll( x => x.FechaExpedicion.Date == i.Date && !x.IsCancelada );
                row[ "ImporteTotal" ] = listaPedidos.Sum( x => x.Total );
                tablaVentas.Rows.Add( row );
            }
            var serieVentas = new Series( "Importe total", ViewType.Bar )
            {
                DataSource = tablaVentas
            };
            serieVentas.ArgumentDataMember = "Día";
            serieVentas.ValueScaleType = ScaleType.Numerical;
            serieVentas.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieVentas.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieVentas.ValueDataMembers.AddRange( new[] { "ImporteTotal" } );


            var tablaUtilidades = new DataTable( "PedidosUtilidad" );
            tablaUtilidades.Columns.Add( "Día", typeof( string ) );
            tablaUtilidades.Columns.Add( "Utilidad", typeof( decimal ) );
            for ( DateTime i = FInicial; i < FFinal; i = i.AddDays( 1 ) )
            {
                var row = tablaUtilidades.NewRow();
                row[ "Día" ] = i.Day + " " + i.ToString( "MMM" );
                // As with delivery notes, margins of zero or less are left out of the line.
                var listaPedidos = ListaPedidos.FindAll( x => x.FechaExpedicion.Date == i.Date && x.Utilidad > 0 && !x.IsCancelada );
                row[ "Utilidad" ] = listaPedidos.Sum( x => x.Utilidad );
                tablaUtilidades.Rows.Add( row );
            }

            var serieUtilidad = new Series( "Utilidad(Ganancias)", ViewType.Line )
            {
                DataSource = tablaUtilidades
            };
            serieUtilidad.ArgumentDataMember = "Día";
            serieUtilidad.ValueScaleType = ScaleType.Numerical;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieUtilidad.ValueDataMembers.AddRange( new[] { "Utilidad" } );


            ccGrafica.Series.Add( serieVentas );
            ccGrafica.Series.Add( serieUtilidad );

            cbeSeries.Properties.Items.Add( serieVentas );
            cbeSeries.Properties.Items.Add( serieUtilidad );
            cbeSeries.SelectedIndex = 0;

            colorSeries.Color = serieVentas.View.Color;
            cheEtiquetas.Checked = true;
            cheOcultarSerie.Checked = false;

            var diagrama = ( XYDiagram )ccGrafica.Diagram;
            var xAxis = diagrama.AxisX;
            xAxis.Label.Angle = 50;
            xAxis.Label.EnableAntialiasing = DefaultBoolean.True;
            
            ccGrafica.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same two-series layout over printed invoices, matching each record to a day by
        /// FechaExpedicion.
        /// </summary>
        private void GraficarFacturas()
        {
            ccGrafica.Titles.Add(new ChartTitle { Text = _tituloGrafica });
            teTitulo.Text = _tituloGrafica;

            var tablaVentas = new DataTable("FacturasVentas");
            tablaVentas.Columns.Add("Día", typeof(string));
            tablaVentas.Columns.Add("ImporteTotal", typeof(Decimal));
            for (DateTime i = FInicial; i < FFinal; i = i.AddDays(1))
            {
                var row = tablaVentas.NewRow();
                row["Día"] = i.Day + " " + i.ToString("MMM");
                // Invoices are summed per calendar date and exclude cancelled ones.
                var listaPedidos = ListaFacturas.FindAll(x => x.FechaExpedicion.Date == i.Date && !x.IsCancelado );
                row["ImporteTotal"] = listaPedidos.Sum(x => x.Total);
                tablaVentas.Rows.Add(row);
            }
            var serieVentas = new Series("Importe total", ViewType.Bar)
            {
                DataSource = tablaVentas
            };
            serieVentas.ArgumentDataMember = "Día";
            serieVentas.ValueScaleType = ScaleType.Numerical;
            serieVentas.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieVentas.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieVentas.ValueDataMembers.AddRange(new[] { "ImporteTotal" });


            var tablaUtilidades = new DataTable("PedidosUtilidad");
            tablaUtilidades.Columns.Add("Día", typeof(string));
            tablaUtilidades.Columns.Add("Utilidad", typeof(decimal));
            for (DateTime i = FInicial; i < FFinal; i = i.AddDays(1))
            {
                var row = tablaUtilidades.NewRow();
                row["Día"] = i.Day + " " + i.ToString("MMM");
                // Only margins above zero count, and a cancelled invoice is left out of both
                // series.
                var listaPedidos = ListaFacturas.FindAll( x => x.FechaExpedicion.Date == i.Date && x.Utilidad > 0 && !x.IsCancelado );
                row["Utilidad"] = listaPedidos.Sum(x => x.Utilidad);
                tablaUtilidades.Rows.Add(row);
            }

            var serieUtilidad = new Series("Utilidad(Ganancias)", ViewType.Line)
            {
                DataSource = tablaUtilidades
            };
            serieUtilidad.ArgumentDataMember = "Día";
            serieUtilidad.ValueScaleType = ScaleType.Numerical;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieUtilidad.ValueDataMembers.AddRange(new[] { "Utilidad" });


            ccGrafica.Series.Add(serieVentas);
            ccGrafica.Series.Add(serieUtilidad);

            cbeSeries.Properties.Items.Add(serieVentas);
            cbeSeries.Properties.Items.Add(serieUtilidad);
            cbeSeries.SelectedIndex = 0;

            colorSeries.Color = serieVentas.View.Color;
            cheEtiquetas.Checked = true;
            cheOcultarSerie.Checked = false;

            var diagrama = (XYDiagram)ccGrafica.Diagram;
            var xAxis = diagrama.AxisX;
            xAxis.Label.Angle = 50;
            xAxis.Label.EnableAntialiasing = DefaultBoolean.True;

            ccGrafica.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same two-series layout over ListaFacturasCfd, with the same per-day filters as the
        /// printed-invoice version.
        /// </summary>
        private void GraficarFacturasCfd()
        {
            ccGrafica.Titles.Add(new ChartTitle { Text = _tituloGrafica });
            teTitulo.Text = _tituloGrafica;

            var tablaVentas = new DataTable("FacturasVentas");
            tablaVentas.Columns.Add("Día", typeof(string));
            tablaVentas.Columns.Add("ImporteTotal", typeof(Decimal));
            for (DateTime i = FInicial; i < FFinal; i = i.AddDays(1))
            {
                var row = tablaVentas.NewRow();
                row["Día"] = i.Day + " " + i.ToString("MMM");
                // Per-day total of the non-cancelled records issued on that date; an empty match
                // sums to 0.
                var listaPedidos = ListaFacturasCfd.FindAll(x => x.FechaExpedicion.Date == i.Date && !x.IsCancelado);
                row["ImporteTotal"] = listaPedidos.Sum(x => x.Total);
                tablaVentas.Rows.Add(row);
            }
            var serieVentas = new Series("Importe total", ViewType.Bar)
            {
                DataSource = tablaVentas
            };
            serieVentas.ArgumentDataMember = "Día";
            serieVentas.ValueScaleType = ScaleType.Numerical;
            serieVentas.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieVentas.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieVentas.ValueDataMembers.AddRange(new[] { "ImporteTotal" });


            var tablaUtilidades = new DataTable("PedidosUtilidad");
            tablaUtilidades.Columns.Add("Día", typeof(string));
            tablaUtilidades.Columns.Add("Utilidad", typeof(decimal));
            for (DateTime i = FInicial; i < FFinal; i = i.AddDays(1))
            {
                var row = tablaUtilidades.NewRow();
                row["Día"] = i.Day + " " + i.ToString("MMM");
                var listaPedidos = ListaFacturasCfd.FindAll(x => x.FechaExpedicion.Date == i.Date && x.Utilidad > 0 && !x.IsCancelado);
                row["Utilidad"] = listaPedidos.Sum(x => x.Utilidad);
                tablaUtilidades.Rows.Add(row);
            }

            var serieUtilidad = new Series("Utilidad(Ganancias)", ViewType.Line)
            {
                DataSource = tablaUtilidades
            };
            serieUtilidad.ArgumentDataMember = "Día";
            serieUtilidad.ValueScaleType = ScaleType.Numerical;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieUtilidad.ValueDataMembers.AddRange(new[] { "Utilidad" });


            ccGrafica.Series.Add(serieVentas);
            ccGrafica.Series.Add(serieUtilidad);

            cbeSeries.Properties.Items.Add(serieVentas);
            cbeSeries.Properties.Items.Add(serieUtilidad);
            cbeSeries.SelectedIndex = 0;

            colorSeries.Color = serieVentas.View.Color;
            cheEtiquetas.Checked = true;
            cheOcultarSerie.Checked = false;

            var diagrama = (XYDiagram)ccGrafica.Diagram;
            var xAxis = diagrama.AxisX;
            xAxis.Label.Angle = 50;
            xAxis.Label.EnableAntialiasing = DefaultBoolean.True;

            ccGrafica.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same two-series layout over ListaFacturasCfdi. It is reached in the last branch of Load,
        /// so its title is appended to any title already added there and its series join the ones
        /// already on the chart.
        /// </summary>
        private void GraficarFacturasCfdi()
        {
            ccGrafica.Titles.Add(new ChartTitle { Text = _tituloGrafica });
            teTitulo.Text = _tituloGrafica;

            var tablaVentas = new DataTable("FacturasVentas");
            tablaVentas.Columns.Add("Día", typeof(string));
            tablaVentas.Columns.Add("ImporteTotal", typeof(Decimal));
            for (DateTime i = FInicial; i < FFinal; i = i.AddDays(1))
            {
                var row = tablaVentas.NewRow();
                row["Día"] = i.Day + " " + i.ToString("MMM");
                // Records match a row by calendar date of FechaExpedicion, and cancelled ones are
                // dropped.
                var listaPedidos = ListaFacturasCfdi.FindAll(x => x.FechaExpedicion.Date == i.Date && !x.IsCancelado);
                row["ImporteTotal"] = listaPedidos.Sum(x => x.Total);
                tablaVentas.Rows.Add(row);
            }
            var serieVentas = new Series("Importe total", ViewType.Bar)
            {
                DataSource = tablaVentas
            };
            serieVentas.ArgumentDataMember = "Día";
            serieVentas.ValueScaleType = ScaleType.Numerical;
            serieVentas.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieVentas.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieVentas.ValueDataMembers.AddRange(new[] { "ImporteTotal" });


            var tablaUtilidades = new DataTable("PedidosUtilidad");
            tablaUtilidades.Columns.Add("Día", typeof(string));
            tablaUtilidades.Columns.Add("Utilidad", typeof(decimal));
            for (DateTime i = FInicial; i < FFinal; i = i.AddDays(1))
            {
                var row = tablaUtilidades.NewRow();
                row["Día"] = i.Day + " " + i.ToString("MMM");
                var listaPedidos = ListaFacturasCfdi.FindAll(x => x.FechaExpedicion.Date == i.Date && x.Utilidad > 0 && !x.IsCancelado);
                row["Utilidad"] = listaPedidos.Sum(x => x.Utilidad);
                tablaUtilidades.Rows.Add(row);
            }

            var serieUtilidad = new Series("Utilidad(Ganancias)", ViewType.Line)
            {
                DataSource = tablaUtilidades
            };
            serieUtilidad.ArgumentDataMember = "Día";
            serieUtilidad.ValueScaleType = ScaleType.Numerical;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieUtilidad.ValueDataMembers.AddRange(new[] { "Utilidad" });


            ccGrafica.Series.Add(serieVentas);
            ccGrafica.Series.Add(serieUtilidad);

            cbeSeries.Properties.Items.Add(serieVentas);
            cbeSeries.Properties.Items.Add(serieUtilidad);
            cbeSeries.SelectedIndex = 0;

            colorSeries.Color = serieVentas.View.Color;
            cheEtiquetas.Checked = true;
            cheOcultarSerie.Checked = false;

            var diagrama = (XYDiagram)ccGrafica.Diagram;
            var xAxis = diagrama.AxisX;
            xAxis.Label.Angle = 50;
            xAxis.Label.EnableAntialiasing = DefaultBoolean.True;

            ccGrafica.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same layout over ListaFacturasCfdiAux, the last source Load tests. When
        /// ListaFacturasCfdi also has data, both pairs of series and both titles end up on the
        /// chart, and the combo lists all four series.
        /// </summary>
        private void GraficarFacturasCfdiAux()
        {
            ccGrafica.Titles.Add(new ChartTitle { Text = _tituloGrafica });
            teTitulo.Text = _tituloGrafica;

            var tablaVentas = new DataTable("FacturasVentas");
            tablaVentas.Columns.Add("Día", typeof(string));
            tablaVentas.Columns.Add("ImporteTotal", typeof(Decimal));
            for (DateTime i = FInicial; i < FFinal; i = i.AddDays(1))
            {
                var row = tablaVentas.NewRow();
                row["Día"] = i.Day + " " + i.ToString("MMM");
                var listaPedidos = ListaFacturasCfdiAux.FindAll(x => x.FechaExpedicion.Date == i.Date && !x.IsCancelado);
                row["ImporteTotal"] = listaPedidos.Sum(x => x.Total);
                tablaVentas.Rows.Add(row);
            }
            var serieVentas = new Series("Importe total", ViewType.Bar)
            {
                DataSource = tablaVentas
            };
            serieVentas.ArgumentDataMember = "Día";
            serieVentas.ValueScaleType = ScaleType.Numerical;
            serieVentas.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieVentas.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieVentas.ValueDataMembers.AddRange(new[] { "ImporteTotal" });


            var tablaUtilidades = new DataTable("PedidosUtilidad");
            tablaUtilidades.Columns.Add("Día", typeof(string));
            tablaUtilidades.Columns.Add("Utilidad", typeof(decimal));
            for (DateTime i = FInicial; i < FFinal; i = i.AddDays(1))
            {
                var row = tablaUtilidades.NewRow();
                row["Día"] = i.Day + " " + i.ToString("MMM");
                var listaPedidos = ListaFacturasCfdiAux.FindAll(x => x.FechaExpedicion.Date == i.Date && x.Utilidad > 0 && !x.IsCancelado);
                row["Utilidad"] = listaPedidos.Sum(x => x.Utilidad);
                tablaUtilidades.Rows.Add(row);
            }

            var serieUtilidad = new Series("Utilidad(Ganancias)", ViewType.Line)
            {
                DataSource = tablaUtilidades
            };
            serieUtilidad.ArgumentDataMember = "Día";
            serieUtilidad.ValueScaleType = ScaleType.Numerical;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieUtilidad.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieUtilidad.ValueDataMembers.AddRange(new[] { "Utilidad" });


            ccGrafica.Series.Add(serieVentas);
            ccGrafica.Series.Add(serieUtilidad);

            cbeSeries.Properties.Items.Add(serieVentas);
            cbeSeries.Properties.Items.Add(serieUtilidad);
            cbeSeries.SelectedIndex = 0;

            colorSeries.Color = serieVentas.View.Color;
            cheEtiquetas.Checked = true;
            cheOcultarSerie.Checked = false;

            var diagrama = (XYDiagram)ccGrafica.Diagram;
            var xAxis = diagrama.AxisX;
            xAxis.Label.Angle = 50;
            xAxis.Label.EnableAntialiasing = DefaultBoolean.True;

            ccGrafica.Dock = DockStyle.Fill;

        }

        /// <summary>
        /// Draws a single line of daily cash deposits over the same FInicial to FFinal day range,
        /// with no margin series.
        /// </summary>
        private void GraficarIngresosEfectivo()
        {
            ccGrafica.Titles.Add(new ChartTitle { Text = _tituloGrafica });
            teTitulo.Text = _tituloGrafica;

            var tablaVentas = new DataTable("IngresosEfectivo");
            tablaVentas.Columns.Add("Día", typeof(string));
            tablaVentas.Columns.Add("Monto", typeof(decimal));
            for (DateTime i = FInicial; i < FFinal; i = i.AddDays(1))
            {
                var row = tablaVentas.NewRow();
                row["Día"] = i.Day + " " + i.ToString("MMM");
                // Deposits are grouped by FechaIngreso calendar date and exclude cancelled ones.
                var listaPedidos = ListaIngresosEfectivo.FindAll(x => x.FechaIngreso.Date == i.Date && !x.IsCancelado);
                row["Monto"] = listaPedidos.Sum(x => x.Monto);
                tablaVentas.Rows.Add(row);
            }
            // Unlike the sales charts, the only series here starts as a line.
            var serieVentas = new Series("Total Ingresos Efectivo", ViewType.Line)
            {
                DataSource = tablaVentas
            };
            serieVentas.ArgumentDataMember = "Día";
            serieVentas.ValueScaleType = ScaleType.Numerical;
            serieVentas.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieVentas.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieVentas.ValueDataMembers.AddRange(new[] { "Monto" });


            ccGrafica.Series.Add(serieVentas);

            cbeSeries.Properties.Items.Add(serieVentas);
            cbeSeries.SelectedIndex = 1;

            // The color and check assignments raise their handlers, which act on whatever series
            // the combo has selected at that moment.
            colorSeries.Color = serieVentas.View.Color;
            cheEtiquetas.Checked = true;
            cheOcultarSerie.Checked = false;

            var diagrama = (XYDiagram)ccGrafica.Diagram;
            var xAxis = diagrama.AxisX;
            xAxis.Label.Angle = 50;
            xAxis.Label.EnableAntialiasing = DefaultBoolean.True;

            ccGrafica.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Mirror of GraficarIngresosEfectivo for withdrawals. Because it sits in the last branch
        /// of Load, any rotation or CFDI drawing set by the caller runs after it on the same chart.
        /// </summary>
        private void GraficarRetirosEfectivo()
        {
            ccGrafica.Titles.Add(new ChartTitle { Text = _tituloGrafica });
            teTitulo.Text = _tituloGrafica;

            var tablaVentas = new DataTable("RetirosEfectivo");
            tablaVentas.Columns.Add("Día", typeof(string));
            tablaVentas.Columns.Add("Monto", typeof(decimal));
            for (DateTime i = FInicial; i < FFinal; i = i.AddDays(1))
            {
                var row = tablaVentas.NewRow();
                row["Día"] = i.Day + " " + i.ToString("MMM");
                // Withdrawals are grouped by FechaRetiro calendar date and exclude cancelled ones.
                var listaPedidos = ListaRetirosEfectivo.FindAll(x => x.FechaRetiro.Date == i.Date && !x.IsCancelado);
                row["Monto"] = listaPedidos.Sum(x => x.Monto);
                tablaVentas.Rows.Add(row);
            }
            var serieVentas = new Series("Total Retiros Efectivo", ViewType.Line)
            {
                DataSource = tablaVentas
            };
            serieVentas.ArgumentDataMember = "Día";
            serieVentas.ValueScaleType = ScaleType.Numerical;
            serieVentas.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            serieVentas.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieVentas.ValueDataMembers.AddRange(new[] { "Monto" });


            ccGrafica.Series.Add(serieVentas);

            cbeSeries.Properties.Items.Add(serieVentas);
            cbeSeries.SelectedIndex = 1;

            colorSeries.Color = serieVentas.View.Color;
            cheEtiquetas.Checked = true;
            cheOcultarSerie.Checked = false;

            var diagrama = (XYDiagram)ccGrafica.Diagram;
            var xAxis = diagrama.AxisX;
            xAxis.Label.Angle = 50;
            xAxis.Label.EnableAntialiasing = DefaultBoolean.True;

            ccGrafica.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Draws one pie of product sales shares from ListaRotacion. Rows under 2% of the total are
        /// pooled into a final 'otros' slice. Two text annotations point at the largest row and at
        /// the smallest of the slices drawn on their own.
        /// </summary>
        private void GraficarRepRotacion()
        {
            // These toolbar items act through the series combo, which this method never fills, so
            // they are hidden; the title box and print button stay.
            lcSeries.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcTipo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcColor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcEtiquetas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcOcultarSerie.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Column 4 goes through Convert.ToDecimal, so every row's column 4 must convert. An
            // empty array gives a total of 0.
            var sumTotal = ListaRotacion.Sum( li => System.Convert.ToDecimal( li.Values[ 4 ] ) );

            // n3 prints the total with three decimals and group separators in the current culture.
            ccGrafica.Titles.Add( new ChartTitle { Text = "Total de productos vendidos : " + sumTotal.ToString( "n3" ) } );
            teTitulo.Text = @"Total de productos vendidos";

            // Qualitative arguments keep product texts as categories. SortingMode.None leaves
            // slices in the order they are added, which the iMayor and jMenor indexes rely on.
            var serieVentas = new Series("", ViewType.Pie)
            {
                ArgumentScaleType = ScaleType.Qualitative, 
                ValueScaleType = ScaleType.Numerical, 
                SeriesPointsSorting = SortingMode.None
            };

            // i counts only rows that became slices, so at any row it equals the index that row's
            // slice would take. porMenor starts at 100, so the first drawn slice below 100%
            // replaces it.
            var sumOtros = 0m;
            var i = 0;
            var iMayor = 0;
            var porMayor = 0m;
            var descMayor = string.Empty;
            var utiMayor = 0m;
            var porMenor = (decimal)100;
            var descMenor = String.Empty;
            var utiMenor = 0m;
            var jMenor = 0;
            foreach ( var row in ListaRotacion )
            {
                // Share in percent: a row of 30 against a total of 1000 gives 3. The zero guard
                // keeps an all-zero total from dividing by zero, and every row then scores 0.
                var porTotal = sumTotal == 0 ? 0m : System.Convert.ToDecimal( row.Values[ 4 ] ) * System.Convert.ToDecimal( 100 ) / sumTotal;
                // The strict comparison keeps the first of several equal largest rows. The largest
                // row is tracked across all rows, including pooled ones; if it was pooled, iMayor
                // is the index the next slice takes, which may be the otros point.
                if ( porTotal > porMayor )
                {
                    porMayor = porTotal;
                    descMayor = row.Values[ 1 ] == null ? "" : row.Values[ 1 ].ToString();
                    utiMayor = System.Convert.ToDecimal(row.Values[5]);
                    iMayor = i;
                }
                // With the 2% cut, the 3% row above gets its own slice, while a row of 15 out of
                // 1000 (1.5%) is added to sumOtros instead.
                if ( porTotal < 2 )
                    sumOtros += System.Convert.ToDecimal( row.Values[ 4 ] );
                else
                {
                    // A null description shows as 'Sin nombre'. The point value is the raw column
                    // 4 object, not the percentage.
                    serieVentas.Points.Add(new SeriesPoint(row.Values[1] ?? "Sin nombre", row.Values[4]));
                    // The smallest share is tracked only among drawn slices, so jMenor names a
                    // product slice whenever at least one exists. If none exist it stays 0, the
                    // otros point, and porMenor stays 100.
                    if (porTotal < porMenor)
                    {
                        porMenor = porTotal;
                        descMenor = row.Values[1] == null ? "" : row.Values[1].ToString();
                        utiMenor = System.Convert.ToDecimal(row.Values[5]);
                        jMenor = i;
                    }
                    i++;
                }
            }
            // The otros slice is added even when sumOtros is 0. iMayor and jMenor never exceed the
            // number of product slices, so both land on an existing point.
            serieVentas.Points.Add( new SeriesPoint( "otros", sumOtros ) );
            ccGrafica.Series.Add(serieVentas);

            // Percent format shows each slice's share of the pie with two decimals, next to the
            // product text, rather than the raw value.
            serieVentas.Label.PointOptions.PointView = PointView.ArgumentAndValues;
            serieVentas.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;
            serieVentas.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieVentas.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;

            // cast the view-type object to the pie-type object
            var view = ( PieSeriesView ) serieVentas.View;

            // create a series title and add it to the titles collection
            view.Titles.Add( new SeriesTitle() );
            // The series name is empty, so this title carries no text.
            view.Titles[ 0 ].Text = serieVentas.Name;

            // With ExplodeMode set to UseFilters below, slices that match these filters are pulled
            // out; this filter compares the raw point value with 9, not its percentage.
            view.ExplodedPointsFilters.Add( new SeriesPointFilter( SeriesPointKey.Value_1, DataFilterCondition.GreaterThanOrEqual, 9d ) );

            view.ExplodedPointsFilters.Add( new SeriesPointFilter( SeriesPointKey.Argument, DataFilterCondition.NotEqual, "Otros Productos" ) );

            view.ExplodeMode = PieExplodeMode.UseFilters;
            // Matching slices are moved out from the center by 30 percent.
            view.ExplodedDistancePercentage = 30;

            view.HeightToWidthRatio = 0.75;

            // Lets the user pull slices in and out with the mouse at run time.
            view.RuntimeExploding = true;

            // The legend is hidden because each slice label already carries the product text.
            ccGrafica.Legend.Visibility = DefaultBoolean.False;

            //add annotations
            var annMay =
                "El producto con la MAYOR cantidad de ventas es: \" " + descMayor + " \"" + Environment.NewLine;
            // n2 prints the share with two decimals, so 12.5 prints as 12.50 in a culture that
            // uses a point as decimal separator.
            annMay += "El cual representa el " + porMayor.ToString( "n2" ) + "% de las ventas totales." +
                          Environment.NewLine;
            // c2 formats the column 5 value as currency with two decimals in the current culture.
            annMay += "Con una utilidad de: " + utiMayor.ToString("c2");
            var annMayor = new TextAnnotation( "productoMayor", annMay );
            // Anchored to the slice at iMayor. The loop above explains when that index is a
            // product slice and when it is the otros point.
            annMayor.AnchorPoint = new SeriesPointAnchorPoint( ccGrafica.Series[ 0 ].Points[ iMayor ] );
            annMayor.ShapePosition = new RelativePosition();
            // The shape sits relative to its anchor, 50 units out at an angle of 270.
            var pos = annMayor.ShapePosition as RelativePosition;
            if ( pos != null )
            {
                pos.ConnectorLength = 50;
                pos.Angle = 270;
            }
            // The user may drag the annotation box at run time.
            annMayor.RuntimeMoving = true;

            var annMen =
                "El producto con la MENOR cantidad de ventas es: \" " + descMenor + " \"" + Environment.NewLine;
            annMen += "El cual representa el " + porMenor.ToString( "n2" ) + "% de las ventas totales." +
                          Environment.NewLine;
            annMen += "Con una utilidad de: " + utiMenor.ToString("c2");
            var annMenor = new TextAnnotation("productoMenor", annMen);
            annMenor.AnchorPoint = new SeriesPointAnchorPoint( ccGrafica.Series[ 0 ].Points[ jMenor ] );
            annMenor.ShapePosition = new RelativePosition();
            var pos1 = annMenor.ShapePosition as RelativePosition;
            if (pos1 != null)
            {
                pos1.ConnectorLength = 50;
                pos1.Angle = 270;
            }
            annMenor.RuntimeMoving = true;

            // Both annotations go into the chart's repository, so they render with the chart.
            ccGrafica.AnnotationRepository.Add(annMayor);
            ccGrafica.AnnotationRepository.Add(annMenor);

            ccGrafica.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Same pie as GraficarRepRotacion, but the pooling threshold is 3% instead of 2%, and a
        /// missing description becomes an empty string instead of 'Sin nombre'. Annotation
        /// placement and explode filters are identical.
        /// </summary>
        private void GraficarRepRotacionRango()
        {
            lcSeries.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcTipo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcColor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcEtiquetas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcOcultarSerie.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            var sumTotal = ListaRotacion.Sum( li => System.Convert.ToDecimal( li.Values[ 4 ] ) );

            ccGrafica.Titles.Add( new ChartTitle { Text = "Total de productos vendidos : " + sumTotal.ToString( "n3" ) } );
            teTitulo.Text = "Total de productos vendidos";

            var serieVentas = new Series("", ViewType.Pie)
            {
                ArgumentScaleType = ScaleType.Qualitative, 
                ValueScaleType = ScaleType.Numerical, 
                SeriesPointsSorting = SortingMode.None
            };

            decimal sumOtros = 0;
            var i = 0;
            var iMayor = 0;
            decimal porMayor = 0;
            var descMayor = string.Empty;
            decimal utiMayor = 0;
            decimal porMenor = 100;
            var descMenor = string.Empty;
            decimal utiMenor = 0;
            var jMenor = 0;
            foreach ( var row in ListaRotacion )
            {
                // Same share formula and zero guard as the non-range pie.
                var porTotal = sumTotal == 0 ? 0m : System.Convert.ToDecimal( row.Values[ 4 ] ) * System.Convert.ToDecimal( 100 ) / sumTotal;
                if ( porTotal > porMayor )
                {
                    porMayor = porTotal;
                    descMayor = row.Values[ 1 ] == null ? "" : row.Values[ 1 ].ToString();
                    utiMayor = System.Convert.ToDecimal( row.Values[ 5 ] );
                    iMayor = i;
                }
                // For example, a row of 25 out of 1000 is 2.5%: it is pooled into otros here, but
                // drawn as its own slice in GraficarRepRotacion.
                if ( porTotal < 3 )
                    sumOtros += System.Convert.ToDecimal( row.Values[ 4 ] );
                else
                {
                    // A null description becomes an empty slice label.
                    serieVentas.Points.Add( new SeriesPoint( row.Values[ 1 ] ?? "", row.Values[ 4 ] ) );
                    if ( porTotal < porMenor )
                    {
                        porMenor = porTotal;
                        descMenor = row.Values[ 1 ] == null ? "" : row.Values[ 1 ].ToString();
                        utiMenor = System.Convert.ToDecimal( row.Values[ 5 ] );
                        jMenor = i;
                    }
                    i++;
                }
            }
            serieVentas.Points.Add( new SeriesPoint( "otros", sumOtros ) );
            ccGrafica.Series.Add(serieVentas);

            serieVentas.Label.PointOptions.PointView = PointView.ArgumentAndValues;
            serieVentas.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;
            serieVentas.Label.PointOptions.ValueNumericOptions.Precision = 2;
            serieVentas.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;

            // cast the view-type object to the pie-type object
            var view = ( PieSeriesView ) serieVentas.View;

            // create a series title and add it to the titles collection
            view.Titles.Add( new SeriesTitle() );
            view.Titles[ 0 ].Text = serieVentas.Name;

            view.ExplodedPointsFilters.Add( new SeriesPointFilter( SeriesPointKey.Value_1, DataFilterCondition.GreaterThanOrEqual, 9d ) );

            view.ExplodedPointsFilters.Add( new SeriesPointFilter( SeriesPointKey.Argument, DataFilterCondition.NotEqual, "Otros Productos" ) );

            view.ExplodeMode = PieExplodeMode.UseFilters;
            view.ExplodedDistancePercentage = 30;

            view.HeightToWidthRatio = 0.75;

            view.RuntimeExploding = true;

            ccGrafica.Legend.Visibility = DefaultBoolean.False;

            //add annotations
            var annMay =
                "El producto con la MAYOR cantidad de ventas es: \" " + descMayor + " \"" + Environment.NewLine;
            annMay += "El cual representa el " + porMayor.ToString( "n2" ) + "% de las ventas totales." +
                          Environment.NewLine;
            annMay += "Con una utilidad de: " + utiMayor.ToString( "c2" );
            var annMayor = new TextAnnotation( "productoMayor", annMay );
            // As in the other pie, iMayor points at the otros slice when the largest row was
            // pooled and no later row was drawn.
            annMayor.AnchorPoint = new SeriesPointAnchorPoint( ccGrafica.Series[ 0 ].Points[ iMayor ] );
            annMayor.ShapePosition = new RelativePosition();
            var pos = annMayor.ShapePosition as RelativePosition;
            
            if ( pos != null )
            {
                pos.ConnectorLength = 50;
                pos.Angle = 270;
            }
            annMayor.RuntimeMoving = true;

            var annMen = "El producto con la MENOR cantidad de ventas es: \" " + descMenor + " \"" + Environment.NewLine;
            annMen += "El cual representa el " + porMenor.ToString( "n2" ) + "% de las ventas totales." + Environment.NewLine;
            annMen += "Con una utilidad de: " + utiMenor.ToString( "c2" );
            var annMenor = new TextAnnotation( "productoMenor", annMen );
            // When no row reached 3%, the only point is otros, so jMenor 0 anchors this annotation
            // there.
            annMenor.AnchorPoint = new SeriesPointAnchorPoint( ccGrafica.Series[ 0 ].Points[ jMenor ] );
            annMenor.ShapePosition = new RelativePosition();
            var pos1 = annMenor.ShapePosition as RelativePosition;

            if (pos1 != null)
            {
                pos1.ConnectorLength = 50;
                pos1.Angle = 270;
            }
            annMenor.RuntimeMoving = true;

            ccGrafica.AnnotationRepository.Add( annMayor );
            ccGrafica.AnnotationRepository.Add( annMenor );
            
            ccGrafica.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Applies the edited title only when Enter is pressed. Clearing first leaves exactly one
        /// title, so on a pie this also drops the computed total from the heading.
        /// </summary>
        private void TeTituloKeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode != Keys.Return )
                return;
            if ( ccGrafica == null )
                return;
            if ( ccGrafica.Titles == null )
                return;
            ccGrafica.Titles.Clear();
            ccGrafica.Titles.Add( new ChartTitle { Text = teTitulo.Text } );
        }

        /// <summary>
        /// Syncs the toolbar with the newly chosen series: the label check reflects its label line
        /// visibility, and the color box shows its view color. The color assignment raises
        /// ColorSeriesColorChanged, which writes the same color back. Resetting cbeTipo to index 0,
        /// when that changes the index, switches the selected series to a bar view through
        /// CbeTipoSelectedIndexChanged.
        /// </summary>
        private void CbeSeriesSelectedIndexChanged( object sender, EventArgs e )
        {
            var serie = cbeSeries.SelectedItem as Series;

            if ( serie == null )
                return;
            cheEtiquetas.Checked = serie.Label.LineVisibility == DefaultBoolean.True;
            colorSeries.Color = serie.View.Color;
            cbeTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Wraps the chart in a print link on a new printing system and sets landscape. It then
        /// opens the modal preview, from which the user prints. Neither argument is read, which is
        /// why the F12 handler passes nulls.
        /// </summary>
        private void SbImprimirClick( object sender, EventArgs e )
        {
            var printableComponentLink = new PrintableComponentLink( new PrintingSystem() ) { Component = ccGrafica };
            // Stretch fills the printable area instead of keeping the on-screen size. It is set on
            // the chart itself, so it also applies to later previews.
            ccGrafica.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;

            // Call the ShowPreviewDialog method to show the preview window.
            printableComponentLink.Landscape = true;
            printableComponentLink.ShowPreviewDialog();
        }

        /// <summary>
        /// Applies the picked color to the series chosen in the combo. With no selection, as on the
        /// pies, it does nothing.
        /// </summary>
        private void ColorSeriesColorChanged( object sender, EventArgs e )
        {
            var serie = cbeSeries.SelectedItem as Series;
            if ( serie == null )
                return;

            serie.View.Color = colorSeries.Color;
        }

        /// <summary>
        /// The check drives Label.LineVisibility of the selected series, that is, the line between
        /// each label and its point. Selecting a series sets the check from that series' current
        /// value.
        /// </summary>
        private void CheEtiquetasCheckedChanged( object sender, EventArgs e )
        {
            var serie = cbeSeries.SelectedItem as Series;
            if ( serie == null )
                return;

            serie.Label.LineVisibility = cheEtiquetas.Checked ? DefaultBoolean.True : DefaultBoolean.False;
        }

        /// <summary>
        /// Replaces the selected series' view through IndexToviewType. The color box is then
        /// refreshed from the new view, and through ColorSeriesColorChanged that color is written
        /// back to it.
        /// </summary>
        private void CbeTipoSelectedIndexChanged( object sender, EventArgs e )
        {
            var serie = cbeSeries.SelectedItem as Series;
            if ( serie == null )
                return;

            serie.ChangeView( IndexToviewType( cbeTipo.SelectedIndex ) );
            colorSeries.Color = serie.View.Color;
        }

        /// <summary>
        /// Maps combo positions to view types: 0 Bar, 1 Line, 2 Point, 3 Pie. The designer fills
        /// cbeTipo with three items, so position 3 cannot be picked from the combo. Any other
        /// value, such as -1 for no selection, falls back to Bar.
        /// </summary>
        private ViewType IndexToviewType( int index )
        {
            switch ( index )
            {
                case 0:
                    return ViewType.Bar;
                case 1:
                    return ViewType.Line;
                case 2:
                    return ViewType.Point;
                case 3:
                    return ViewType.Pie;
            }
            return ViewType.Bar;
        }

        /// <summary>
        /// The designer turns on KeyPreview, so F12 reaches the form even while a child control has
        /// focus.
        /// </summary>
        private void FGraficarDatosKeyDown( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.F12)
                SbImprimirClick( null, null );
        }

        /// <summary>
        /// Hides or shows only the selected series; the others keep their visibility. Selecting
        /// another series does not reset this check.
        /// </summary>
        private void CheOcultarSerieCheckedChanged( object sender, EventArgs e )
        {
            var serie = cbeSeries.SelectedItem as Series;
            if ( serie == null )
                return;

            serie.Visible = !cheOcultarSerie.Checked;
        }

        /// <summary>
        /// Runs for each point while the chart draws. Only bar points are changed, and each gets a
        /// solid fill whatever the default fill style is.
        /// </summary>
        private void CcGraficaCustomDrawSeriesPoint( object sender, CustomDrawSeriesPointEventArgs e )
        {
            var barDrawOptions = e.SeriesDrawOptions as BarDrawOptions;
            if ( barDrawOptions == null )
                return;

            // Specify the bar's fill mode.
            barDrawOptions.FillStyle.FillMode = FillMode.Solid;
        }

        /// <summary>
        /// Runs for each series while the chart draws. The exact type test matches PointDrawOptions
        /// only, not derived types, and gives those markers a solid fill. The legend part then
        /// gives a bar legend marker a solid fill in the series view's current color, so it matches
        /// a color picked in the toolbar.
        /// </summary>
        private void CcGraficaCustomDrawSeries( object sender, CustomDrawSeriesEventArgs e )
        {
            // Cast the Series Point element.
            if (e.SeriesDrawOptions.GetType() == typeof(PointDrawOptions))
                ( ( PointDrawOptions )e.SeriesDrawOptions ).Marker.FillStyle.FillMode = FillMode.Solid;;
            var barDrawOptions = e.LegendDrawOptions as BarDrawOptions;
            if ( barDrawOptions == null )
                return;

            // Specify the bar's fill mode.
            barDrawOptions.FillStyle.FillMode = FillMode.Solid;

            // Specify the bar's color used for all series points in a Bar series.
            barDrawOptions.Color = ( ( Series )e.Series ).View.Color;
        }
    }
}
