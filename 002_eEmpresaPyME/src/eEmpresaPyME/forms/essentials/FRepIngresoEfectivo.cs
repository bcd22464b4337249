using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.essentials
{
	/// <summary>
	/// Esta clase representa el reporte de ingresos de efectivo.
	/// </summary>
	public partial class FRepIngresoEfectivo : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Lista persistente de toda la busqueda.
		/// </summary>
		private List<IngresoEfectivoXpo> _listaPersistente = new List<IngresoEfectivoXpo>();
		/// <summary>
		/// Objeto XPO utilizado para validar el Usuario a reportar.
		/// </summary>
		private UsuarioXpo _usuarioXpoSel;
		/// <summary>
		/// Objeto XPo usado para la persistencia.
		/// </summary>
		private UnitOfWork _session;
		/// <summary>
		/// Usuario logueado.
		/// </summary>
		private UsuarioXpo _usuLogeado;
		/// <summary>
		/// Lista de las sucursales a elegir.
		/// </summary>
		List<SucursalXpo> _listaSucursales;

		/// <summary>
		/// Inicializa una nueva instancia de la clase.
		/// </summary>
		public FRepIngresoEfectivo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Al cargar por primera vez el formulario.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void FRepIngresoEfectivoLoad(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Maximized;
			var fNow = DateTime.Now;
			var primero = new DateTime(fNow.Year, fNow.Month, 1, 0, 0, 0);
			dateDesde.DateTime = primero;
			dateHasta.DateTime = new DateTime(fNow.Year, fNow.Month, fNow.Day, 0, 0, 0);
			IniciarWorkerSucursales();
		}

		/// <summary>
		/// Habilita el formulario.
		/// </summary>
		private void Habilitar()
		{
			UseWaitCursor = false;
			lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			gridControlIngresoEfectivo.Enabled = true;
			sbImprimir.Enabled = true;
			xtcGeneral.Enabled = true;
			sbGraficar.Enabled = true;
			btnSalir.Enabled = true;
			KeyPreview = true;
		}

		/// <summary>
		/// Deshabilita el formulario.
		/// </summary>
		private void Deshabilitar()
		{
			KeyPreview = true;
			UseWaitCursor = true;
			xtcGeneral.Enabled = false;
			sbImprimir.Enabled = false;
			sbGraficar.Enabled = false;
			btnSalir.Enabled = false;
			lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
		}


		/// <summary>
		/// Imprime el reporte.
		/// </summary>
		private void ImprimirRep()
		{
			if (_listaPersistente.Count <= 0)
			{
				XtraMessageBox.Show("No hay ingresos de efectivo para imprimir, realice una nueva busqueda.", "Notificación",
									MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Printing needs REPORTES-04-08-03; without it the method returns silently with no
			// message.
			if (!_usuLogeado.Perfil.Permisos.Any(x=>x.Clave.Equals("REPORTES-04-08-03")))
				return;
			// Users without RepGlobales always report as themselves; with it the selected user is
			// used, and a null selection means all users.
			var usu = _usuLogeado.Perfil.Menus.RepGlobales ? _usuarioXpoSel : _usuLogeado;
			var suc = cbeSucursal.SelectedItem as SucursalXpo;
			// Index 0 is the "=Todas=" entry, so suc is null for all branches.
			if (cbeSucursal.SelectedIndex == 0) suc = null;
			//Todos
			if (suc == null && usu == null)
			{
				var msg = "Reporte de ingresos realizados entre las fechas del dia " + dateDesde.DateTime.ToLongDateString() + " a " + dateHasta.DateTime.ToLongDateString();
				ReportesProc.MuestraRepIngresoEfectivo(_listaPersistente, 1, msg, _session);
			}
			if (suc != null && usu == null)
			{
				string msg = "Reporte de ingresos realizados en la Sucursal: \"" + suc + "\" del dia " + dateDesde.DateTime.ToLongDateString() + " al " +
						  dateHasta.DateTime.ToLongDateString();
				ReportesProc.MuestraRepIngresoEfectivo(_listaPersistente, 2, msg, _session);
			}
			if (suc == null && usu != null)
			{
				string msg = "Reporte de ingresos realizados por el Usuario: \"" + usu + "\" del dia " + dateDesde.DateTime.ToLongDateString() + " al " +
						  dateHasta.DateTime.ToLongDateString();
				ReportesProc.MuestraRepIngresoEfectivo(_listaPersistente, 3, msg, _session);
			}
			if (suc != null && usu != null)
			{
				string msg = "Reporte de ingresos realizados en la Sucursal: \"" + suc +
						  "\" por el Usuario: \"" + _usuarioXpoSel + "\" del dia " + dateDesde.DateTime.ToLongDateString() + " al " +
						  dateHasta.DateTime.ToLongDateString();
				ReportesProc.MuestraRepIngresoEfectivo(_listaPersistente, 4, msg, _session);
			}
		}

		/// <summary>
		/// Ejecuta la busqueda.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void SbBuscarClick(object sender, EventArgs e)
		{
			IniciarWorkerIngresos();
		}

		/// <summary>
		/// Al clicar en la casilla para cancelados.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void ChbCanceladoCheckedChanged(object sender, EventArgs e)
		{
			// Checked shows the full result; unchecked binds a new filtered list, so
			// _listaPersistente itself always keeps cancelled entries.
			if (chbCancelado.Checked)
			{
				gridControlIngresoEfectivo.DataSource = _listaPersistente;
				gridViewIngresoEfectivo.RefreshData();
			}
			else
			{
				var l = new List<IngresoEfectivoXpo>();
				foreach (var reciboPersistente in _listaPersistente)
				{
					if (!reciboPersistente.IsCancelado)
						l.Add(reciboPersistente);
				}
				gridControlIngresoEfectivo.DataSource = l;
				gridViewIngresoEfectivo.RefreshData();
			}
		}

		/// <summary>
		/// Al clicar en una celda del grid.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void GvIngresoEfectivoRowCellClick(object sender, RowCellClickEventArgs e)
		{
		}

		/// <summary>
		/// Boton presionado Detalles.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void RibeDetallesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			var iee = gridViewIngresoEfectivo.GetFocusedRow() as IngresoEfectivoXpo;
			if (iee == null)
				return;
			// Reload refreshes the entry from the data store so the Cancel item reflects a
			// cancellation made elsewhere since the search.
			iee.Reload();
			barButtonItemCancelarIngresoEfectivo.Enabled = (!iee.IsCancelado);
			popupMenuIngresosEfectivo.ShowPopup(Cursor.Position);
		}

		/// <summary>
		/// Limpia los campos.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void SbLimpiarClick(object sender, EventArgs e)
		{
			var fNow = DateTime.Now;
			var primero = new DateTime(fNow.Year, fNow.Month, 1, 0, 0, 0);
			dateDesde.DateTime = new DateTime(primero.Year, primero.Month, primero.Day, 0, 0, 0);
			// Unlike the load handler, Limpiar keeps the current time in dateHasta instead of
			// midnight.
			dateHasta.DateTime = fNow;
			// Only users who may change user and branch get those filters reset; others keep the
			// fixed values set at load.
			if (_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-08-02")))
			{
				teUsuario.Text = "Clic aquí para seleccionar usuario.";
				_usuarioXpoSel = null;
				cbeSucursal.SelectedIndex = 0;
			}
			gridControlIngresoEfectivo.DataSource = null;
			gridViewIngresoEfectivo.RefreshData();
			dateDesde.Focus();
		}

		/// <summary>
		/// Teclas presionadas con el formulario.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void FRepIngresoEfectivoKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F12)
			{
				if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-08-03")))
					return;
				ImprimirRep();
			}
			if (e.KeyCode == Keys.F10)
				SbBuscarClick(null, null);
		}

		/// <summary>
		/// Abre el cuadro de dialogo para buscar un Usuario por nombre completo.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void TeUsuarioClick(object sender, EventArgs e)
		{
			if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-08-02")))
			{
				XtraMessageBox.Show("No tiene el permiso para cambiar de usuario", "Notificación",
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			var b = new BuscarUsuario(_session);
			b.ShowDialog();
			if (b.UsuarioXpo == null)
			{
				dateDesde.Focus();
				return;
			}
			_usuarioXpoSel = b.UsuarioXpo;
			teUsuario.Text = _usuarioXpoSel.NombreCompleto;
			IniciarWorkerIngresos();
		}

		/// <summary>
		/// Acciones cuando se cierra el formulario.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Un argumento de eventos.</param>
		private void FRepIngresoEfectivoFormClosing(object sender, FormClosingEventArgs e)
		{
			FinalizarWorkers();
		}

		/// <summary>
		/// Inicia el worker que carga los ingresos de efectivo.
		/// </summary>
		private void IniciarWorkerIngresos()
		{
			// IsBusy guards against a second search while one is loading, since RunWorkerAsync
			// throws on a busy worker.
			if (workerIngresos == null)
				workerIngresos = new BackgroundWorker();
			if (workerIngresos.IsBusy)
				return;
			Deshabilitar();
			workerIngresos.RunWorkerAsync();
		}

		/// <summary>
		/// Inicia el worker de las sucursales por carga inicial del formulario.
		/// </summary>
		private void IniciarWorkerSucursales()
		{
			if (workerInicial == null)
				workerInicial = new BackgroundWorker();
			if (workerInicial.IsBusy)
				return;
			Deshabilitar();
			workerInicial.RunWorkerAsync();
		}

		/// <summary>
		/// Trabajo en 2do plano para cargar los ingresos de efectivo.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void WorkerIngresosDoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				// The worker runs off the UI thread, so progress text is marshalled through
				// Invoke; setting pbCargar.Text directly here would raise a cross-thread
				// exception.
				pbCargar.Invoke(new Action(() =>
				{
					pbCargar.Text = "Conectando...";
				}));

				if (_session == null)
					_session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

				// A null _usuarioXpoSel sends 0, which is the value used for every user.
				long idUsu = _usuarioXpoSel != null ? _usuarioXpoSel.IdPersona : 0;
				// The combo's first item is the string "=Todas=", so the as-cast yields null for
				// it and idSuc becomes 0.
				var sucXpo = cbeSucursal.SelectedItem as SucursalXpo;
				long idSuc = sucXpo != null ? sucXpo.IdSucursal : 0;
				pbCargar.Invoke(new Action(() =>
				{
					pbCargar.Text = "Cargando ingresos de efectivo...";
				}));
				// Assigning the list here is read by WorkerIngresosRunWorkerCompleted; an id of 0
				// for sucursal or usuario is what is passed when none is chosen, so "=Todas=" and
				// no user both send 0.
				_listaPersistente = new IngresoEfectivoManagementXpo(_session).ToSelectAllByRangoFechaSucUsuario(
					dateDesde.DateTime, dateHasta.DateTime, idSuc, idUsu);
			}
			catch (Exception ex)
			{
				// Exceptions are swallowed here, so e.Error is null in the completed handler and
				// the grid is still bound; FinalizarWorkers clears it first, but the completed
				// handler then rebinds _listaPersistente.
				ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
				Invoke(new Action(() =>
				{
					XtraMessageBox.Show(
						"Ocurrio un problema al cargar los registros. Detalles:" + Environment.NewLine +
						ex.Message, "Notificación", MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation);
					// FinalizarWorkers also disconnects _session; since _session is not set back to
					// null, a later search reuses the disconnected unit of work.
					FinalizarWorkers();
				}));
			}
		}

		/// <summary>
		/// Acciones cuando finaliza el trabajo de carga de ingresos de efectivo.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void WorkerIngresosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Habilitar runs before the error check so the form is never left disabled after a
			// failed or cancelled load.
			Habilitar();
			if (e.Cancelled || e.Error != null)
				return;
			ChbCanceladoCheckedChanged(null, null);
			dateDesde.Focus();
		}

		/// <summary>
		/// Trabajo en 2do plano para la carga de los datos iniciales del formulario.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				// Cancellation is only polled between steps, so a close during a slow connect or
				// query still waits for that call to return.
				if (workerInicial.CancellationPending) { e.Cancel = true; return; }
				pbCargar.Invoke(new Action(() =>
				{
					pbCargar.Text = "Conectando...";
				}));

				if (_session == null)
					_session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

				if (workerInicial.CancellationPending) { e.Cancel = true; return; }
				pbCargar.Invoke(new Action(() =>
				{
					pbCargar.Text = "Cargando sucursales...";
				}));
				_listaSucursales = new global::entities.dao.empresarial.SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session);
				// The logged user is loaded into _session so permission checks and Perfil
				// navigation go through the same unit of work; it is fetched only on the first
				// run.
				if (_usuLogeado == null)
				{
					if (workerInicial.CancellationPending) { e.Cancel = true; return; }
					pbCargar.Invoke(new Action(() =>
					{
						pbCargar.Text = "Obteniedo datos de usuario...";
					}));
					// GetObjectByKey can return null if the id is not found, and every later
					// permission check dereferences _usuLogeado without a null test.
					_usuLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
				}
			}
			catch (Exception ex)
			{
				ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
				e.Cancel = true;
				Invoke(new Action(() =>
				{
					FinalizarWorkers();
					XtraMessageBox.Show(
						"Ocurrio un problema al cargar los registros. Detalles:" + Environment.NewLine +
						ex.Message, "Notificación", MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation);
				}));
			}
		}

		/// <summary>
		/// Acciones cuando termina el trabajo.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Habilitar();
			// With no REPORTES-04-08-02 permission the branch combo is fixed to the user's own
			// branch, made read-only, and the user filter is set to the logged user, so searches
			// are limited to their own data.
			if (e.Cancelled || e.Error != null)
				return;
			cbeSucursal.Properties.Items.Clear();
			// Index 0 must stay the "=Todas=" placeholder: ImprimirRep treats SelectedIndex 0 as
			// all branches and WorkerIngresosDoWork relies on it not being a SucursalXpo.
			cbeSucursal.Properties.Items.Add("=Todas=");
			cbeSucursal.Properties.Items.AddRange(_listaSucursales);
			if (!_usuLogeado.Perfil.Permisos.Any(x=>x.Clave.Equals("REPORTES-04-08-02")))
			{
				cbeSucursal.SelectedItem =
					_listaSucursales.FirstOrDefault(x => x.IdSucursal == _usuLogeado.Sucursal.IdSucursal);
				cbeSucursal.Properties.ReadOnly = true;
				_usuarioXpoSel = _usuLogeado;
				teUsuario.Text = _usuarioXpoSel.ToString();
			}
			dateDesde.Focus();
		}

		/// <summary>
		/// Finaliza los procesos en 2do plano.
		/// </summary>
		private void FinalizarWorkers()
		{
			gridControlIngresoEfectivo.DataSource = null;
			gridViewIngresoEfectivo.RefreshData();
			if (workerIngresos != null && workerIngresos.IsBusy)
				workerIngresos.CancelAsync();
			if (workerInicial != null && workerInicial.IsBusy)
				workerInicial.CancelAsync();
			if (_session != null && _session.IsConnected)
				_session.Disconnect();
		}

		/// <summary>
		/// Al clickar en imprimir.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void SimpleButton1Click(object sender, EventArgs e)
		{
			ImprimirRep();
		}

		/// <summary>
		/// Al clickar en graficar, abre el formulario para mostrar los datos contenidos en la busqueda realizada.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void SbGraficarClick(object sender, EventArgs e)
		{
			if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-08-03")))
				return;
			// Graphing uses the grid's current data source, so with "¿Ver Cancelado?" unchecked
			// cancelled entries are left out, unlike ImprimirRep which always uses the full list.
			var lista = gridControlIngresoEfectivo.DataSource as List<IngresoEfectivoXpo>;
			if (lista == null || !(lista.Count > 0))
			{
				XtraMessageBox.Show("No hay Ingresos de Efectivo para graficar. Realice una nueva búsqueda.", "Notificación",
									MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				sbBuscar.Focus();
				return;
			}
			string msg;
			if (_usuarioXpoSel == null)
				msg = "Reporte de Ingresos de Efectivo realizados entre las fechas " + "\n" + "del \"" + dateDesde.DateTime.ToLongDateString() +
										   "\" al \"" + dateHasta.DateTime.ToLongDateString() + "\"";
			else
				msg = "Reporte de Ingresos de Efectivo realizados por el usuario: " + _usuarioXpoSel.NombreCompleto + " \nentre las fechas del \"" +
									  dateDesde.DateTime.ToLongDateString() + "\" al \"" + dateHasta.DateTime.ToLongDateString() + "\"";

			var f = new FGraficarDatos(msg) { ListaIngresosEfectivo = lista, FInicial = dateDesde.DateTime, FFinal = dateHasta.DateTime };
			f.ShowDialog();
		}

		/// <summary>
		/// Al clickar en buscar.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void sbBuscar_Click(object sender, EventArgs e)
		{
			IniciarWorkerIngresos();
		}

		/// <summary>
		/// Al clickar en Salir del formulario.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void btnSalir_Click(object sender, EventArgs e)
		{
			Close();
		}

	    /// <summary>
	    /// Click en detalles.
	    /// </summary>
	    /// <param name="sender">Parametro de envio.</param>
	    /// <param name="e">Argumentos del evento.</param>
	    private void barButtonItemDetallesIngresoEfectivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            var iee = gridViewIngresoEfectivo.GetFocusedRow() as IngresoEfectivoXpo;
            if (iee == null)
                return;
			FVerIngresoEfectivo f = new FVerIngresoEfectivo(_session);
			f.Inf = iee;
			f.Usu = _usuLogeado;
			f.ShowDialog();
		}

        /// <summary>
        /// Click en Imprimir.
        /// </summary>
        /// <param name="sender">Parametro de envio.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void barButtonItemImprimirIngresoEfectivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var iee = gridViewIngresoEfectivo.GetFocusedRow() as IngresoEfectivoXpo;
            if (iee == null)
                return;
            if (!ReportesProc.ValidaImpresora())
                return;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-08-03")))
            {
                XtraMessageBox.Show("No cuenta con permisos de impresión.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
                new IngresoEfectivoManagementXpo(_session).ImprimirIngreso(iee, EmpresaSingleton.Configuracion.NombreImpresoraTicket);
		}

        /// <summary>
        /// El click sobre el boton de Cancelar.
        /// </summary>
        /// <param name="sender">Parametro de envio.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void barButtonItemCancelarIngresoEfectivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var iee = gridViewIngresoEfectivo.GetFocusedRow() as IngresoEfectivoXpo;
            if (iee == null)
                return;
            if (iee.IsCancelado)
            {
                XtraMessageBox.Show("El ingreso de efecto ya esta cancelado.", "Notificación",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // With REPORTES-04-08-01 the logged user authorizes the cancellation; otherwise a
            // supervisor must authorize through FAutoriza and becomes the recorded authorizer.
            UsuarioXpo lUsuAutorizoCancelar = _usuLogeado;
            if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-08-01")))
            {
                var fAutoriza = new FAutoriza(_session, "REPORTES-04-08-01") { TituloVentana = "Autoriza cancelar" };
                fAutoriza.ShowDialog();
                if (!fAutoriza.Autorizo)
                    return;
                lUsuAutorizoCancelar = fAutoriza.UsuAutorizo;
            }
			if (XtraMessageBox.Show("¿Desea cancelar el ingreso?\nFecha: " + iee.FechaIngreso.ToLongDateString() + "\n" + iee.Descripcion, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;
            // Cancellation uses a fresh unit of work separate from _session, so iee is reloaded
            // afterwards to pick up the change in the grid.
            var uow = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (uow == null || !uow.IsConnected)
            {
                XtraMessageBox.Show("No se ha logrado conectar con su origen de datos.", "Notificación",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
			if (new IngresoEfectivoManagementXpo(uow).Cancelar(iee.IdIngresoEfectivo, _usuLogeado.IdPersona,
																lUsuAutorizoCancelar.IdPersona))
			{
				XtraMessageBox.Show("Ingreso cancelado correctamente.", "Notificación",
									MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The entry stays in the list after cancelling; it is shown in red by the
                // IsCancelado format rule even when cancelled entries are hidden, until the filter
                // is toggled again.
                iee.Reload();
				gridViewIngresoEfectivo.RefreshData();
			}
			else
				XtraMessageBox.Show("No se logro realizar la cancelacion intente mas tarde.", "Advertencia",
									MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Autoajusta la fecha hasta de manera automatica si le seleccionan una fecha anterior.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void dateDesde_EditValueChanged(object sender, EventArgs e)
		{
			// Keeps Desde not after Hasta; the two handlers set each other's value, and the second
			// change stops because the compared dates are then equal.
			if (dateDesde.DateTime > dateHasta.DateTime)
				dateHasta.DateTime = dateDesde.DateTime;
		}

		/// <summary>
		/// Valida que la fecha Desde no este fuera de los limites.
		/// </summary>
		/// <param name="sender">Parametro de envio.</param>
		/// <param name="e">Argumentos del evento.</param>
		private void dateHasta_EditValueChanged(object sender, EventArgs e)
		{
			if (dateHasta.DateTime < dateDesde.DateTime)
				dateDesde.DateTime = dateHasta.DateTime;
		}
	}
}
