/*
 * Computes a monthly break-even point for one branch and compares it with the profit earned in
 * that month. The break-even value is the sum of every cost record for the branch and month.
 * Profit is the summed Utilidad of remisiones, of invoices (which invoice list depends on
 * TipoSoft) and of pedidos. On Load, workerSucursales opens the shared UnitOfWork and fills the
 * year and branch combos. Actualizar validates the selection, clears earlier results, stores
 * _sucSel and _fechaReporte, and starts workerPDEmensual, which loads the lists into fields. That
 * worker's completion handler binds the cost grids and draws the chart and gauge, and the per-day
 * and full-screen views reuse the cached lists without querying again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.Xpo;
using DevExpress.XtraPrintingLinks;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDB;
using entities.dao.empresarial;
using entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;


namespace eEmpresaPyME.forms.empresarial{
	
	public partial class FPuntoEquilibrio : XtraForm{
				
		/// <summary>
		/// Filled by the monthly worker and read later by the per-day view; the worker replaces
		/// each list with a new one rather than adding to it.
		/// </summary>
		private List<CostoXpo> _listaGastos = new List<CostoXpo>();
		private List<RemisionXpo> _listaRemisiones = new List<RemisionXpo>();
		private List<FacturaimpresaXpo> _listaFacturasCbb = new List<FacturaimpresaXpo>();
		private List<FacturaelectronicaXpo> _listaFacturasCfd = new List<FacturaelectronicaXpo>();
		private List<PedidoXpo> _listaPedidos = new List<PedidoXpo>();

		/// <summary>
		/// Set by either worker's DoWork when it fails and read by that worker's completion
		/// handler; reset to false before each run.
		/// </summary>
		private bool _errorworker;
		/// <summary>
		/// Shared by both workers and by the FCostosMes dialog; created on first use or whenever it
		/// is no longer connected, and disconnected by FinalizaWorkers.
		/// </summary>
		private UnitOfWork _session;
		/// <summary>
		/// First day of the reported month. default(DateTime) means no report has been requested,
		/// and the per-day and expand handlers check for that.
		/// </summary>
		private DateTime _fechaReporte;
		/// <summary>
		/// Total profit for the month, summed by the worker across all sales lists.
		/// </summary>
		private decimal _utilidad;
		/// <summary>
		/// Branch captured when the report was requested; the worker and the chart titles read this
		/// field, not the combo.
		/// </summary>
		private SucursalXpo _sucSel;
		
		public FPuntoEquilibrio(){
			InitializeComponent();
		}

		private void FPuntoEquilibrioLoad(object sender, EventArgs e) {
			IniciarWorkerSucursales();
		}
		
		/// <summary>
		/// Undoes Deshabilitar. Both completion handlers call it whether or not an error occurred.
		/// </summary>
		private void Habilitar(){
			cbeSucursal.Enabled = true;
			cbeMes.Enabled = true;
			cbeAnio.Enabled = true;
			sbActualizar.Enabled = true;
			gridCostosFijos.Enabled = true;
			gridCostosVariables.Enabled = true;
			sbModificar.Enabled = true;
			sbPordia.Enabled = true;
			sbExpandir.Enabled = true;
			btnSalir.Enabled = true;
			lciCarga.Visibility = LayoutVisibility.Never;
            UseWaitCursor = false;
		}
		
		/// <summary>
		/// Hides the inputs behind the marquee bar while a worker runs, so the selection can't
		/// change during a load.
		/// </summary>
		private void Deshabilitar() {
			lciCarga.Visibility = LayoutVisibility.Always;
            UseWaitCursor = true;
            cbeSucursal.Enabled = false;
			cbeMes.Enabled = false;
			cbeAnio.Enabled = false;
			sbActualizar.Enabled = false;
			gridCostosFijos.Enabled = false;
			gridCostosVariables.Enabled = false;
			sbModificar.Enabled = false;
			sbPordia.Enabled = false;
			sbExpandir.Enabled = false;
			btnSalir.Enabled = false;
		}
		
		#region Worker combo sucursales
			

			/// <summary>
			/// The IsBusy guard makes repeated calls do nothing while a load is running.
			/// </summary>
			private void IniciarWorkerSucursales() {
				if(workerSucursales.IsBusy) return;
				Deshabilitar();
				_errorworker = false;
				workerSucursales.RunWorkerAsync();
			}

			/// <summary>
			/// Runs on a pool thread, so every UI update below goes through Invoke.
			/// </summary>
			private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e) {
				try {
					pbCarga.Invoke(new Action(() => { pbCarga.Text = "Conectando con la base de datos..."; }));
					if(_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
					pbCarga.Invoke(new Action(() => { pbCarga.Text = "Comprobando fecha de primer registro..."; }));
					// The year range starts at the first user's registration date, e.g. first user
					// in 2019 and now 2024 gives anio = 5, and the loop adds 2019 through 2024 in
					// ascending order.
					DateTime temp = new UsuarioManagementXpo(_session).GetFirstUserDate(_session);
					int anio = DateTime.Now.Year - temp.Year;
					pbCarga.Invoke(new Action(() => { pbCarga.Text = "Cargando sucursales..."; }));
					List<SucursalXpo> sucursales = new global::entities.dao.empresarial.SucursalManagementXpo(_session).ToSelectAllXpo(_session);
					// Fills both combos in a single Invoke. The years are added as ints, which the
					// completion handler relies on when it selects by value.
					cbeSucursal.Invoke(new Action(() => {
						while (anio >= 0) {
							cbeAnio.Properties.Items.Add(DateTime.Now.Year - anio);
							anio--;
						}
						foreach(SucursalXpo suc in sucursales) {
							cbeSucursal.Properties.Items.Add(suc);
						}
					}));
				} catch(InvalidOperationException) { _errorworker=true; FinalizaWorkers(); } catch (Exception ex) {
					_errorworker= true;
					ExceptionUtil.HandleException(ex, false);
					FinalizaWorkers();
				}
			}

			/// <summary>
			/// On success this selects the first branch, the current year (an int that matches the
			/// added items) and the current month (Month - 1 because January is index 0).
			/// </summary>
			private void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
				if(_errorworker) {
					Habilitar();
				} else {
					Habilitar();
					cbeSucursal.Focus();
					if(cbeSucursal.Properties.Items.Count>0){
						cbeSucursal.SelectedIndex = 0;
						if(cbeAnio.Properties.Items.Count>0){
							cbeAnio.SelectedItem = DateTime.Now.Year;
							cbeMes.SelectedIndex = DateTime.Now.Month - 1;
							sbActualizar.Focus();
						}
					}
				}
			}
		#endregion

		/// <summary>
		/// Hides the cost groups, the modify button and the options, and leaves the gauge as it is.
		/// It is used when the month has no costs.
		/// </summary>
		private void Limpiar(){
			lcgFijos.Visibility = LayoutVisibility.Never;
			lcgVariables.Visibility = LayoutVisibility.Never;
			lciModificarCostos.Visibility = LayoutVisibility.Never;
			lcgOpciones.Visibility = LayoutVisibility.Never;
		}
		
		/// <summary>
		/// Earlier results are cleared before the selection is read, so an early return leaves
		/// nothing from the previous report. For example, year text "2023" with month index 2 gives
		/// _fechaReporte 1 March 2023.
		/// </summary>
		private void SbActualizarClick(object sender, EventArgs e){
			if(workerPDEmensual.IsBusy) return;
			epValida.ClearErrors();
			if(!Valida()) return;
			
			_sucSel = null;
			_fechaReporte = default(DateTime);
			gridCostosFijos.DataSource = null;
			gridCostosVariables.DataSource = null;
			ccPuntoEquilibrio.Series.Clear();
			_utilidad=0;
			_listaGastos.Clear();
			_listaRemisiones.Clear();
			_listaPedidos.Clear();
			_listaFacturasCbb.Clear();
			
			_sucSel = cbeSucursal.SelectedItem as SucursalXpo;
			if(_sucSel==null) return;
			int anio = int.Parse(cbeAnio.Text);
			_fechaReporte= new DateTime(anio, cbeMes.SelectedIndex+1, 1);
			
			IniciarWorkerPdEmensual();
		}
		
		/// <summary>
		/// Monthly view: one bar for _utilidad and a constant line at the break-even value, with
		/// the Y axis topped at twice that value. A value of 0 or less is raised to 1 first, so
		/// with no costs the line and labels show 1. The gauge maximum is twice the break-even
		/// value, or the profit if that is larger, and it is split into three equal ranges. For
		/// example, break-even 30,000 and profit 45,000 give a maximum of 60,000, ranges at 20,000
		/// and 40,000, the level at 45,000 and the marker at 30,000.
		/// </summary>
		private void GeneraPuntoEquilibrio(decimal puntoEquilibrio){
			ChartTitle title = new ChartTitle();
			title.Text = "Punto de Equilibrio para la Sucursal:\n\""+_sucSel.Nombre+"\"\n"+cbeMes.Text+" "+cbeAnio.Text;
			
			ccPuntoEquilibrio.Titles.Clear();
			ccPuntoEquilibrio.Titles.Add(title);
			ccPuntoEquilibrio.Series.Clear();
			
			string nombreSerie="Utilidad: "+cbeMes.Text+" "+cbeAnio.Text;
			Series serie = new Series(nombreSerie, ViewType.Bar);
			ccPuntoEquilibrio.Series.Add(serie);
			
			DataTable tabla = new DataTable("PuntoEquilibrio");
			tabla.Columns.Add("Mes", typeof(string));
			tabla.Columns.Add("Utilidad", typeof(decimal));
			DataRow row = tabla.NewRow();
			row["Mes"] = cbeMes.Text;
			row["Utilidad"] = _utilidad;
			tabla.Rows.Add(row);
			
			serie.DataSource = tabla;
			serie.ArgumentDataMember="Mes";
			serie.ValueScaleType = ScaleType.Numerical;
			serie.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
			serie.Label.PointOptions.ValueNumericOptions.Precision=2;
			serie.ValueDataMembers.AddRange(new string[]{"Utilidad"});
			
		    XYDiagram diagram = (XYDiagram)ccPuntoEquilibrio.Diagram;

            if(puntoEquilibrio<=0) puntoEquilibrio=1;
			diagram.AxisY.Range.MaxValue = puntoEquilibrio*2;
			ConstantLine linea = new ConstantLine("Punto de equilibrio "+puntoEquilibrio.ToString("c2"), (double)puntoEquilibrio);
			linea.LegendText="Punto de equilibrio";
			linea.Color=Color.Black;
			linea.LineStyle.DashStyle = DashStyle.Solid;
			linea.LineStyle.Thickness=5;
			diagram.AxisY.ConstantLines.Clear();
			diagram.AxisY.ConstantLines.Add(linea);
			ccPuntoEquilibrio.Dock = DockStyle.Fill;
			
			
			lgGeneral.BeginUpdate();
			lgPE.BeginUpdate();
			// The tick text shrinks to 4 pt when the profit formatted with "n0" is longer than 5
			// characters, e.g. "12,345".
			if(_utilidad.ToString("n0").Length>5)
				lscIzq.AppearanceTickmarkText.Font=new Font("Tahoma", 4);
			
			lscIzq.MaxValue = (float)puntoEquilibrio*2;
			if((puntoEquilibrio*2)<_utilidad)
				lscIzq.MaxValue=(float)_utilidad;
			
			lscIzq.Ranges[0].EndValue = lscIzq.MaxValue/3;
			lscIzq.Ranges[1].StartValue = lscIzq.Ranges[0].EndValue;
			lscIzq.Ranges[1].EndValue = lscIzq.Ranges[0].EndValue*2;
			lscIzq.Ranges[2].StartValue = lscIzq.Ranges[1].EndValue;
			lscIzq.Ranges[2].EndValue = lscIzq.MaxValue;
			
			lslcNivel.Value = (float)_utilidad;
			lbUtilidad.Text="Indicado con la <color=#8193C6>Barra AZUL</color> la utilidad obtenidad hasta el momento = <b>"+_utilidad.ToString("c2")+"</b>";
			lsmcMarca.Value=(float)puntoEquilibrio;
			lbPEActual.Text="Represetado con un <color=#FF0000>Triangulo ROJO</color> se encuentra su Punto de Equilibrio = <b>"+puntoEquilibrio.ToString("c2")+"</b>";
			
			lgPE.EndUpdate();
			lgGeneral.EndUpdate();
			gcGeneral.Refresh();
		}
		
		/// <summary>
		/// Per-day view: the monthly break-even is split evenly across the days of the month, and
		/// each day's shortfall is carried into the next day's target. Only days up to today are
		/// plotted when the report is for the current month. Other months get every day.
		/// </summary>
		private void GeneraPuntoEquilibrioPorDia(decimal puntoEquilibrio){
			ChartTitle title = new ChartTitle();
			title.Text = "Punto de Equilibrio para la Sucursal:\n\""+_sucSel.Nombre+"\"\n"+cbeMes.Text+" "+cbeAnio.Text;
			
			ccPuntoEquilibrio.Titles.Clear();
			ccPuntoEquilibrio.Titles.Add(title);
			ccPuntoEquilibrio.Series.Clear();
			
			DataTable tablaUtilidades = new DataTable("Utilidades");
			DataTable tablaPe = new DataTable("PES");
			tablaUtilidades.Columns.Add("Dia", typeof(string));
			tablaUtilidades.Columns.Add("Utilidad", typeof(decimal));
			tablaPe.Columns.Add("Dia", typeof(string));
			tablaPe.Columns.Add("PE", typeof(decimal));
			
			
			// The number of days comes from the first day of the next month minus one day, e.g. 1
			// Feb 2024 gives 1 Mar, then 29 Feb, so 29 days.
			DateTime auxDate= _fechaReporte.AddMonths(1);
			auxDate= auxDate.AddDays(-1);
			int diasMesActual= auxDate.Day;
			
			decimal pePorDia = puntoEquilibrio/diasMesActual;
			decimal maximoPE= pePorDia*2;
			string nombreSerieUtilidad="Utilidad obtenida.";
			Series serieUtilidad = new Series(nombreSerieUtilidad, ViewType.Bar);
			ccPuntoEquilibrio.Series.Add(serieUtilidad);
			serieUtilidad.ArgumentDataMember="Dia";
			serieUtilidad.ValueScaleType = ScaleType.Numerical;
			serieUtilidad.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
			serieUtilidad.Label.PointOptions.ValueNumericOptions.Precision=2;
			serieUtilidad.ValueDataMembers.AddRange(new string[]{"Utilidad"});
			XYDiagram diagram= (XYDiagram)ccPuntoEquilibrio.Diagram;
			diagram.AxisY.ConstantLines.Clear();
			
			Series seriePe = new Series("Punto de equilibrio", ViewType.Line);
			ccPuntoEquilibrio.Series.Add(seriePe);
			seriePe.ArgumentDataMember="Dia";
			seriePe.ValueScaleType = ScaleType.Numerical;
			seriePe.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
			seriePe.Label.PointOptions.ValueNumericOptions.Precision=2;
			seriePe.Label.Font = new Font("Arial", 6);
			seriePe.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
			seriePe.ValueDataMembers.AddRange(new []{"PE"});
			
			decimal pe = pePorDia;
			int dias = DateTime.Now.Day;
			if(DateTime.Now.Year!=_fechaReporte.Year){
				dias= diasMesActual;
			}else{
				if(DateTime.Now.Month!=_fechaReporte.Month){
					dias= diasMesActual;
				}
			}
			// For day i, each list is filtered to records dated between 00:00:00 and 23:59:59 of
			// that day. Invoices count only when TipoSoft is 1 or 2.
			for(int i=1; i<=dias; i++){
				List<RemisionXpo> remisiones = _listaRemisiones.FindAll(re => re.FechaExpedicion>=new DateTime(_fechaReporte.Year, _fechaReporte.Month, i, 0, 0, 0) && re.FechaExpedicion<=new DateTime(_fechaReporte.Year, _fechaReporte.Month, i, 23, 59, 59));
				decimal utilidad = remisiones.Sum(re=>re.Utilidad);
				
				if(EmpresaSingleton.Configuracion.TipoSoft==1){
					List<FacturaimpresaXpo> facturas = _listaFacturasCbb.FindAll(fi => fi.FechaExpedicion>=new DateTime(_fechaReporte.Year, _fechaReporte.Month, i, 0, 0, 0) && fi.FechaExpedicion<=new DateTime(_fechaReporte.Year, _fechaReporte.Month, i, 23, 59, 59));
					utilidad+= facturas.Sum(fi=>fi.Utilidad);
				}
				
				if(EmpresaSingleton.Configuracion.TipoSoft==2){
					List<FacturaelectronicaXpo> facturas = _listaFacturasCfd.FindAll(fi => fi.FechaExpedicion>=new DateTime(_fechaReporte.Year, _fechaReporte.Month, i, 0, 0, 0) && fi.FechaExpedicion<=new DateTime(_fechaReporte.Year, _fechaReporte.Month, i, 23, 59, 59));
					utilidad+= facturas.Sum(fi=>fi.Utilidad);
				}
				
				
				List<PedidoXpo> pedidos = _listaPedidos.FindAll(pd => pd.FechaExpedicion>=new DateTime(_fechaReporte.Year, _fechaReporte.Month, i, 0, 0, 0) && pd.FechaExpedicion<=new DateTime(_fechaReporte.Year, _fechaReporte.Month, i, 23, 59, 59));
				utilidad += pedidos.Sum(pd=>pd.Utilidad);
				
				// The target row is added before the carry-over step, so day i shows the target
				// that applied at the start of that day.
				DataRow tablaPeRow = tablaPe.NewRow();
				tablaPeRow["Dia"] = i.ToString("n0");
				tablaPeRow["PE"] = pe;
				tablaPe.Rows.Add(tablaPeRow);
				
				// A shortfall raises the next target, and a surplus drops it to 0 with no daily
				// quota added. For example, with pePorDia 1000: day 1 profit 400 gives 1600 for
				// day 2; day 2 profit 2000 gives 0 for day 3; day 3 profit 0 gives 1000 for day 4.
				decimal nuevoPe= pe-utilidad;
				if(nuevoPe<0) pe=0;
				else pe = pePorDia+nuevoPe;
				
				if(pe>maximoPE) maximoPE = pe;
				
				DataRow row = tablaUtilidades.NewRow();
				row["Dia"] = i.ToString("n0");
				row["Utilidad"] = utilidad;
				tablaUtilidades.Rows.Add(row);
			}
			
			serieUtilidad.DataSource = tablaUtilidades;
			seriePe.DataSource = tablaPe;
			// maximoPE holds the highest daily target seen (at least twice pePorDia), and the axis
			// is topped at twice that value.
			if(maximoPE<=0) maximoPE=1;
			diagram.AxisY.Range.MaxValue = maximoPE*2;
			ccPuntoEquilibrio.Dock= DockStyle.Fill;
		}
		
		/// <summary>
		/// Checks all three combos without stopping at the first empty one, so every missing field
		/// is marked at once.
		/// </summary>
		private bool Valida(){
			bool val = true;
			if(cbeSucursal.SelectedIndex==-1){
				epValida.SetError(cbeSucursal, "* Debe seleccionar una sucursal.");
				val=false;
			}
			if(cbeAnio.SelectedIndex==-1){
				epValida.SetError(cbeAnio, "* Debe seleccionar el año.");
				val=false;
			}
			if(cbeMes.SelectedIndex==-1){
				epValida.SetError(cbeMes, "* Debe seleccionar el mes.");
				val=false;
			}
			return val;
		}

		/// <summary>
		/// Opens the cost editor as a modal dialog on the shared session, then reloads the report
		/// through the Actualizar path.
		/// </summary>
		private void SbModificarClick(object sender, EventArgs e){
			if(!Valida()) return;
			SucursalXpo sucSel = cbeSucursal.SelectedItem as SucursalXpo;
			if(sucSel==null) return;
			
			FCostosMes costosMes= new FCostosMes(sucSel.IdSucursal, _session, new DateTime(int.Parse(cbeAnio.Text), cbeMes.SelectedIndex+1, 1));
			costosMes.ShowDialog();
			SbActualizarClick(null, null);
		}
		
		private void IniciarWorkerPdEmensual() {
			if(workerPDEmensual.IsBusy) return;
			Deshabilitar();
			_errorworker = false;
			workerPDEmensual.RunWorkerAsync();
		}

		/// <summary>
		/// If the branch has no cost catalog for the month, FCostosMes opens on the UI thread.
		/// Invoke blocks this worker until the dialog closes, so the costs are read after the user
		/// edits them.
		/// </summary>
		private void WorkerPdEmensualDoWork(object sender, DoWorkEventArgs e) {
			try {
				pbCarga.Invoke(new Action(() => { pbCarga.Text = "Comprobando catálogo de costos para este mes..."; }));
				if(!new CostosManagementXpo(_session).CompruebaCostosSuc(_sucSel.IdSucursal, _fechaReporte, _session)){
					Invoke(new Action(() => {
						FCostosMes costosMes= new FCostosMes(_sucSel.IdSucursal, _session, _fechaReporte);
						costosMes.ShowDialog(this);
					}));
				}
				
				pbCarga.Invoke(new Action(() => { pbCarga.Text = "Obteniendo lista de costos del mes..."; }));
				_listaGastos = new CostosManagementXpo(_session).GetCostosBySucAndFechaAndSuc(_sucSel.IdSucursal, _fechaReporte, _session);
				
				// With no costs the worker returns early, and the completion handler sees the
				// empty list and shows a warning.
				if(_listaGastos.Count<=0) return;
				
				// fechaFinal is the last day of the month. Each sales query runs from
				// _fechaReporte to that day.
				DateTime fechaInicial = new DateTime(_fechaReporte.Year, _fechaReporte.Month, 1);
				fechaInicial = fechaInicial.AddMonths(1);
				DateTime fechaFinal = fechaInicial.AddDays(-1);
				
				pbCarga.Invoke(new Action(() => { pbCarga.Text = "Cargando utilidad de ventas normales..."; }));
				List<RemisionXpo> remisiones = new RemisionManagementXpo(_session).ToSelectAllByRangoFechaAndSucursal(_sucSel.IdSucursal, _fechaReporte, fechaFinal, _session);
				_listaRemisiones = remisiones;
				_utilidad = remisiones.Sum(re=>re.Utilidad);
				
				pbCarga.Invoke(new Action(() => { pbCarga.Text = "Cargando utilidad de facturas..."; }));
				// TipoSoft chooses the invoice source: 1 reads FacturaimpresaXpo, 2 reads
				// FacturaelectronicaXpo, and 3 adds no invoice profit.
				switch(EmpresaSingleton.Configuracion.TipoSoft) {
					case 1:
						_listaFacturasCbb = new FacturaImpresaManagementXpo(_session).ToSelectAllByRangoFechaAndSucursal(_sucSel.IdSucursal, _fechaReporte, fechaFinal, _session);
						_utilidad+= _listaFacturasCbb.Sum(fa => fa.Utilidad);
						break;
					case 2:
						_listaFacturasCfd = new FacturaElectronicaManagementXpo(_session).ToSelectAllByRangoFechaAndSucursal(_sucSel.IdSucursal, _fechaReporte, fechaFinal, _session);
						_utilidad+= _listaFacturasCfd.Sum(fa => fa.Utilidad);
						break;
	            	case 3:
	            		break;
				}
				
				
				pbCarga.Invoke(new Action(() => { pbCarga.Text = "Cargando utilidad de pedidos pagados..."; }));
				_listaPedidos = new PedidoManagementXpo(_session).ToSelectAllByRangoFechaAndSucursal(_sucSel.IdSucursal, _fechaReporte, fechaFinal, _session);
				_utilidad+= _listaPedidos.Sum(pe=>pe.Utilidad);
			} catch (Exception ex) {
				_errorworker= true;
				ExceptionUtil.HandleException(ex, false);
				FinalizaWorkers();
				FinalizaWorkers();
			}
		}

		/// <summary>
		/// Runs on the UI thread. Costs are split into the two grids by an exact match of Tipo.Tipo
		/// against "Fijo" and "Variable". The break-even value sums every cost, including any of
		/// another type that appears in neither grid.
		/// </summary>
		private void WorkerPdEmensualRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			if(_errorworker) {
					Habilitar();
			} else {
				Habilitar();
				pbCarga.Invoke(new Action(() => { pbCarga.Text = "Generando punto de equlibrio y gráfica..."; }));
				if(_listaGastos.Count>0){
					List<CostoXpo> costosFijos = _listaGastos.FindAll(x=>x.Tipo.Tipo.Equals("Fijo"));
					List<CostoXpo> costosVariables = _listaGastos.FindAll(x=>x.Tipo.Tipo.Equals("Variable"));
					gridCostosFijos.DataSource = costosFijos;
					gvCostosFijos.RefreshData();
					gridCostosVariables.DataSource = costosVariables;
					gvCostosVariables.RefreshData();
					
					decimal puntoEquilibrio= _listaGastos.Sum(gasto => gasto.Monto);
					GeneraPuntoEquilibrio(puntoEquilibrio);
					lciScala.Visibility = LayoutVisibility.Always;
					lcgFijos.Visibility = LayoutVisibility.Always;
					lcgVariables.Visibility = LayoutVisibility.Always;
					lciModificarCostos.Visibility = LayoutVisibility.Always;
					lcgOpciones.Visibility = LayoutVisibility.Always;
				}else{
					XtraMessageBox.Show("No se ha generado correctamente el registro de los gastos de este mes, reintente con el boton \"F1 Actualizar\".", 
						"Aviso",
						MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
					Limpiar();
				}
			}
		}
		
		/// <summary>
		/// Cancels any busy worker and disconnects the shared session. It is called when the form
		/// closes and when a worker fails.
		/// </summary>
		private void FinalizaWorkers(){
			if(workerSucursales!=null && workerSucursales.IsBusy) workerSucursales.CancelAsync();
			if(workerPDEmensual!=null && workerPDEmensual.IsBusy) workerPDEmensual.CancelAsync();
			if(_session!=null && _session.IsConnected) _session.Disconnect();
		}
		
		private void FPuntoEquilibrioFormClosing(object sender, FormClosingEventArgs e){
			FinalizaWorkers();
		}
		
		/// <summary>
		/// Shows a landscape print preview of the chart stretched to the page; reached with F12.
		/// </summary>
		private void SbImprimirClick(object sender, EventArgs e) {
			DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()) { Component = ccPuntoEquilibrio };
			
			ccPuntoEquilibrio.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;
			printableComponentLink.Landscape = true;
			printableComponentLink.ShowPreviewDialog();
		}
		
		/// <summary>
		/// Needs a loaded report that has costs. It redraws the chart day by day from the cached
		/// lists and does not query again.
		/// </summary>
		private void SbEnviarClick(object sender, EventArgs e){
			if(_fechaReporte==default(DateTime)) return;
			if(_listaGastos.Count<=0) return;
			decimal puntoEquilibrio= _listaGastos.Sum(gasto => gasto.Monto);
			GeneraPuntoEquilibrioPorDia(puntoEquilibrio);
		}
		
		/// <summary>
		/// KeyPreview lets the form see these keys before the focused control does: F11 for the
		/// per-day view, F5 to reload, F12 to print.
		/// </summary>
		private void FPuntoEquilibrioKeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode==Keys.F11) SbEnviarClick(null, null);
			if(e.KeyCode==Keys.F5) SbActualizarClick(null, null);
			if(e.KeyCode==Keys.F12) SbImprimirClick(null, null);
		}

		/// <summary>
		/// Draws the per-day chart first, then hands the same chart control to the VerGraficaPE
		/// dialog.
		/// </summary>
		private void SbExpandirClick(object sender, EventArgs e){
			if(_fechaReporte==default(DateTime)) return;
			if(_listaGastos.Count<=0) return;
			decimal puntoEquilibrio= _listaGastos.Sum(gasto => gasto.Monto);
			GeneraPuntoEquilibrioPorDia(puntoEquilibrio);

            VerGraficaPE fpe = new VerGraficaPE(ccPuntoEquilibrio, "Gráfica punto de equilibrio");
            fpe.ShowDialog();
		}
		
		/// <summary>
		/// Closing raises FormClosing, which stops the workers and disconnects the session.
		/// </summary>
		void btnSalir_Click(object sender, EventArgs e){
            Close();
		}
	}
}
