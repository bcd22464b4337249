/*
 * Shows the clients that owe money in a DevExpress grid. Each row has buttons to preview a debt
 * detail report or to settle the debt, and the form has print, refresh and exit buttons. Loading
 * runs on one BackgroundWorker, which opens a UnitOfWork if none exists, reloads the logged-in
 * user from it and fetches the debtor list. Its completion handler then binds that list to the
 * grid. A second worker loads the focused client's credit sales and orders for the detail report,
 * and Desabilitar and Habilitar bracket both runs. Closing cancels the workers and disconnects the
 * shared session.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.reportes.Clientes;
using eEmpresaPyME.utils;
using entities.dao.empresarial;
using entities.dao.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;

#endregion

namespace eEmpresaPyME.forms.empresarial
{
	#region

	public class FRepClientes : XtraForm
	{
		/// <summary>
		/// Created lazily by whichever worker runs first and shared by both workers, the payment
		/// and authorization dialogs and the reports; disconnected when the form closes.
		/// </summary>
		private UnitOfWork _session;
		/// <summary>
		/// Loaded from _session by the client worker; every permission check and the branch test
		/// read it.
		/// </summary>
		private UsuarioXpo _usuarioXpoLogueado;
		/// <summary>
		/// Set by the detail worker from the focused row and read by its completion handler to
		/// build the report.
		/// </summary>
		private ClienteXpo _clienteXpoSeleccionado;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private GridControl gridClientes;
		private GridView gvClientes;
		private LayoutControlItem layoutControlItem2;
		private GridColumn gvcCliente;
		private GridColumn gvcFechaRegisto;
		private GridColumn gvcFechaUltComp;
		private GridColumn gvcDeudaAct;
		private GridColumn gvcClienteFecha;
		private GridColumn gvcUltComp;
		private GridColumn gvcDeuda;
		private BackgroundWorker workerClientes;
		private SimpleButton sbImprimirReporte;
		private LayoutControlItem layoutControlItem1;
		private EmptySpaceItem emptySpaceItem1;
		private GridColumn gvcOpciones;
		/// <summary>
		/// Holds the "Detalles" and "PAGAR DEUDA" buttons; RibePagarButtonClick switches on the
		/// caption text, so renaming a caption breaks that dispatch.
		/// </summary>
		private RepositoryItemButtonEdit ribePagar;
		private MarqueeProgressBarControl pbCargar;
		private LayoutControlItem lciCarga;
		private CheckEdit cheEncabezado;
		private LayoutControlItem layoutControlItem3;
		private LabelControl lbTitulo;
		private LayoutControlItem layoutControlItem4;
		private BackgroundWorker workerDeudaCliente;
		private SimpleButton sbActualizar;
		private LayoutControlItem layoutControlItem5;
		private SimpleButton btnSalir;
		private LayoutControlItem layoutControlItem6;
		/// <summary>
		/// The grid's data source. It starts empty, so printing and F12 do nothing until a load
		/// succeeds.
		/// </summary>
		private List<ClienteXpo> _listaClientes = new List<ClienteXpo>();
		/// <summary>
		/// Credit remissions and credit orders of the selected client, filled by the detail worker
		/// and set to null after the report preview opens.
		/// </summary>
		private List<RemisionXpo> _listaReCre = new List<RemisionXpo>();
		private List<PedidoXpo> _listaPedCre = new List<PedidoXpo>();
		private IContainer components = null;

		public FRepClientes()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loading starts as soon as the form loads; controls stay disabled until the worker's
		/// completion handler re-enables them.
		/// </summary>
		private void FRepClientesLoad(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Maximized;
			IniciarWorkerClientes();
			Desabilitar();
		}

		/// <summary>
		/// Hides the progress bar item and re-enables the grid and buttons after a worker finishes.
		/// </summary>
		private void Habilitar()
		{
			lciCarga.Visibility = LayoutVisibility.Never;
			UseWaitCursor = false;
			gridClientes.Enabled = true;
			sbImprimirReporte.Enabled = true;
			cheEncabezado.Enabled = true;
			sbActualizar.Enabled = true;
			sbImprimirReporte.Enabled = true;
			btnSalir.Enabled = true;
		}

		/// <summary>
		/// Shows the marquee bar and a wait cursor and disables the grid and buttons so no second
		/// action starts while a worker runs.
		/// </summary>
		private void Desabilitar()
		{
			lciCarga.Visibility = LayoutVisibility.Always;
			UseWaitCursor = true;
			gridClientes.Enabled = false;
			sbImprimirReporte.Enabled = false;
			cheEncabezado.Enabled = false;
			sbActualizar.Enabled = false;
			sbImprimirReporte.Enabled = false;
			btnSalir.Enabled = false;
		}

		/// <summary>
		/// Reload refreshes the focused client from the database so the DeudaAct checks below use
		/// the current balance. After a successful settlement the client is removed from the list
		/// the grid is bound to, and RefreshData makes the row disappear.
		/// </summary>
		private void RibePagarButtonClick(object sender, ButtonPressedEventArgs e)
		{
			ClienteXpo cliente = gvClientes.GetFocusedRow() as ClienteXpo;
			if (cliente == null) return;
			cliente.Reload();
			switch (e.Button.Caption)
			{
				case "PAGAR DEUDA":
					// A client with zero or negative debt has nothing to pay, so the click is
					// ignored.
					if (cliente.DeudaAct <= decimal.Zero) return;
					// Users without the permission can still pay if FAutoriza reports that someone
					// authorized it.
					if (!_usuarioXpoLogueado.TienePermiso("REPORTES-04-10-01"))
					{
						FAutoriza autoriza = new FAutoriza(_session, "REPORTES-04-10-01");
						autoriza.TituloVentana = "Autorizar pago";
						autoriza.ShowDialog();
						if (!autoriza.Autorizo) return;
					}
					if (_usuarioXpoLogueado.Sucursal == null)
					{
						XtraMessageBox.Show("Su perfil no esta asignado a ninguna sucursal.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					FLiquidarDeuda liquidar = new FLiquidarDeuda(_session, _usuarioXpoLogueado, cliente);
					liquidar.ShowDialog();
					if (!liquidar.Liquido) return;
					_listaClientes.Remove(cliente);
					gridClientes.Refresh();
					gvClientes.RefreshData();
					break;
				case "Detalles":
					if (!_usuarioXpoLogueado.TienePermiso("REPORTES-04-10-02"))
					{
						XtraMessageBox.Show("No cuenta con permisos de impresión, verifiquelo con el administrador del sistema.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					IniciaWorkerDeudaCliente();
					break;
			}
		}

		/// <summary>
		/// Passes the whole debtor list, and the checkbox decides whether the report prints its
		/// header.
		/// </summary>
		private void SbImprimirReporteClick(object sender, EventArgs e)
		{
			if (!_usuarioXpoLogueado.TienePermiso("REPORTES-04-10-02"))
			{
				XtraMessageBox.Show("No cuenta con permisos de impresión, verifiquelo con el administrador del sistema.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (_listaClientes.Count > 0)
			{
				ReportesProc.MuestraRepCliente(_listaClientes, 1, "Reporte de Clientes con Deuda", cheEncabezado.Checked, _session);
			}
		}

		/// <summary>
		/// RunWorkerAsync throws on a busy BackgroundWorker, so a refresh during a load is ignored.
		/// </summary>
		private void IniciarWorkerClientes()
		{
			if (workerClientes == null) workerClientes = new BackgroundWorker();
			if (workerClientes.IsBusy) return;
			Desabilitar();
			workerClientes.RunWorkerAsync();
		}

		/// <summary>
		/// KeyPreview is set, so the form gets F5 and F12 before the focused control does. F12 is
		/// silently ignored without the print permission or with an empty list.
		/// </summary>
		private void FRepClientesKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5) SbActualizarClick(null, null);
			if (e.KeyCode == Keys.F12 && _listaClientes.Count > 0 && _usuarioXpoLogueado.TienePermiso("REPORTES-04-10-02"))
			{
				string titulo = "Reporte de clientes con deuda ";
				ReportesProc.MuestraRepCliente(_listaClientes, 1, titulo, cheEncabezado.Checked, _session);
			}
		}

		private void FinalizarWorker()
		{
			if (workerClientes != null && workerClientes.IsBusy) workerClientes.CancelAsync();
			if (workerDeudaCliente != null && workerDeudaCliente.IsBusy) workerDeudaCliente.CancelAsync();
		}

		/// <summary>
		/// Runs off the UI thread, so progress text is pushed through Invoke. Exceptions are caught
		/// here, so the completed handler sees no Error and rebinds _listaClientes, which keeps its
		/// previous contents if the query threw.
		/// </summary>
		private void WorkerClientesDoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				pbCargar.Invoke(new Action(() => { pbCargar.Text = "Conectando..."; }));
				if (_session == null) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
				pbCargar.Invoke(new Action(() => { pbCargar.Text = "Obteniendo datos de Usuario..."; }));
				_usuarioXpoLogueado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
				pbCargar.Invoke(new Action(() => { pbCargar.Text = "Cargando clientes..."; }));
				_listaClientes = new ClienteManagementXpo(_session).ToSelectAllClienteConDeudaXpo(_session);
			}
			catch (Exception ex)
			{
				ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
				XtraMessageBox.Show("Ocurrio un problema al cargar los registros. Detalles:" + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				FinalizarWorker();
			}
		}

		/// <summary>
		/// Habilitar runs before the early return so the form is usable even after a cancelled or
		/// failed load. Focusing the auto-filter row lets the user type a filter right away.
		/// </summary>
		private void WorkerClientesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Habilitar();
			if (e.Cancelled || e.Error != null) return;
			gridClientes.DataSource = _listaClientes;
			gvClientes.RefreshData();
			gvClientes.FocusedRowHandle = GridControl.AutoFilterRowHandle;
		}

		/// <summary>
		/// Starts only for a focused client row with a positive debt and when no detail load is
		/// running.
		/// </summary>
		private void IniciaWorkerDeudaCliente()
		{
			ClienteXpo cliente = gvClientes.GetFocusedRow() as ClienteXpo;
			if (cliente == null) return;
			if (workerDeudaCliente.IsBusy) return;
			if (cliente.DeudaAct <= decimal.Zero) return;
			Desabilitar();
			workerDeudaCliente.RunWorkerAsync();
		}

		/// <summary>
		/// Reconnects when the shared session is missing or disconnected, and checks
		/// CancellationPending before each slow step so a cancel during closing stops early.
		/// </summary>
		private void WorkerDeudaClienteDoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				if (workerDeudaCliente.CancellationPending) return;
				pbCargar.Invoke(new Action(() => { pbCargar.Text = "Conectando..."; }));
				if (_session == null || !_session.IsConnected)
				{
					_session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
				}
				if (EmpresaSingleton.SucursalActiva == null)
				{
					Close();
					return;
				}
				if (workerDeudaCliente.CancellationPending) return;
				pbCargar.Invoke(new Action(() => { pbCargar.Text = "Cargando ventas y pedidos ..."; }));
				_clienteXpoSeleccionado = gvClientes.GetFocusedRow() as ClienteXpo;
				if (_clienteXpoSeleccionado == null) return;
				_listaReCre = new RemisionManagementXpo(_session).ToSelectAllRemisionesByClienteIsCredito(_clienteXpoSeleccionado.IdPersona, _session);
				_listaPedCre = new PedidoManagementXpo(_session).ToSelectAllByUsuCredito(_clienteXpoSeleccionado.IdPersona, _session);
			}
			catch (Exception ex)
			{
				ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
				XtraMessageBox.Show("Ocurrio un problema al cargaro lo registro. Detalles:" + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				FinalizarWorker();
			}
		}

		/// <summary>
		/// The preview opens only if the client has credit remissions, credit orders or a positive
		/// initial debt. With no remissions, no orders and DeudaInicial 0, nothing is shown.
		/// </summary>
		private void WorkerDeudaClienteRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Habilitar();
			if (e.Cancelled || e.Error != null) return;
			if (_clienteXpoSeleccionado == null || _listaReCre == null || _listaPedCre == null) return;
			if (_listaReCre.Count <= 0 && _listaPedCre.Count <= 0 && _clienteXpoSeleccionado.DeudaInicial <= decimal.Zero)
			{
				Habilitar();
			}
			else
			{
				string titulo = "Resumen Deudas del Cliente:\n" + _clienteXpoSeleccionado.RFC + " - " + _clienteXpoSeleccionado.NombreCompleto.ToUpper() ?? "";
				xrClienteDeuda reporte = new xrClienteDeuda(_session, titulo, _clienteXpoSeleccionado, _listaPedCre, _listaReCre);
				reporte.ShowPreview();
				_listaPedCre = null;
				_listaReCre = null;
			}
		}

		/// <summary>
		/// Unbinds the grid before disconnecting so the view no longer reads objects from the
		/// closed session.
		/// </summary>
		private void FRepClientesFormClosing(object sender, FormClosingEventArgs e)
		{
			FinalizarWorker();
			gridClientes.DataSource = null;
			gvClientes.RefreshData();
			if (_session != null && _session.IsConnected) _session.Disconnect();
		}

		private void SbActualizarClick(object sender, EventArgs e)
		{
			IniciarWorkerClientes();
		}

		/// <summary>
		/// Puts focus on the auto-filter row when the form first appears.
		/// </summary>
		private void FRepClientesShown(object sender, EventArgs e)
		{
			gvClientes.FocusedRowHandle = GridControl.AutoFilterRowHandle;
		}

		private void btnSalir_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout, adds a footer sum of DeudaAct formatted as c2, and wires the form,
		/// button and worker events.
		/// </summary>
		private void InitializeComponent()
		{
			SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
			layoutControl1 = new LayoutControl();
			btnSalir = new SimpleButton();
			sbActualizar = new SimpleButton();
			lbTitulo = new LabelControl();
			cheEncabezado = new CheckEdit();
			pbCargar = new MarqueeProgressBarControl();
			gridClientes = new GridControl();
			gvClientes = new GridView();
			gvcCliente = new GridColumn();
			gvcFechaRegisto = new GridColumn();
			gvcFechaUltComp = new GridColumn();
			gvcDeudaAct = new GridColumn();
			gvcOpciones = new GridColumn();
			ribePagar = new RepositoryItemButtonEdit();
			sbImprimirReporte = new SimpleButton();
			layoutControlGroup1 = new LayoutControlGroup();
			layoutControlItem2 = new LayoutControlItem();
			lciCarga = new LayoutControlItem();
			emptySpaceItem1 = new EmptySpaceItem();
			layoutControlItem1 = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			layoutControlItem4 = new LayoutControlItem();
			layoutControlItem5 = new LayoutControlItem();
			layoutControlItem6 = new LayoutControlItem();
			gvcClienteFecha = new GridColumn();
			gvcUltComp = new GridColumn();
			gvcDeuda = new GridColumn();
			workerClientes = new BackgroundWorker();
			workerDeudaCliente = new BackgroundWorker();
			((ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((ISupportInitialize)cheEncabezado.Properties).BeginInit();
			((ISupportInitialize)pbCargar.Properties).BeginInit();
			((ISupportInitialize)gridClientes).BeginInit();
			((ISupportInitialize)gvClientes).BeginInit();
			((ISupportInitialize)ribePagar).BeginInit();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)layoutControlItem2).BeginInit();
			((ISupportInitialize)lciCarga).BeginInit();
			((ISupportInitialize)emptySpaceItem1).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			((ISupportInitialize)layoutControlItem3).BeginInit();
			((ISupportInitialize)layoutControlItem4).BeginInit();
			((ISupportInitialize)layoutControlItem5).BeginInit();
			((ISupportInitialize)layoutControlItem6).BeginInit();
			SuspendLayout();
			// 
			// layoutControl1
			// 
			layoutControl1.Controls.Add(btnSalir);
			layoutControl1.Controls.Add(sbActualizar);
			layoutControl1.Controls.Add(lbTitulo);
			layoutControl1.Controls.Add(cheEncabezado);
			layoutControl1.Controls.Add(pbCargar);
			layoutControl1.Controls.Add(gridClientes);
			layoutControl1.Controls.Add(sbImprimirReporte);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new Size(784, 562);
			layoutControl1.TabIndex = 0;
			layoutControl1.Text = "layoutControl1";
			// 
			// btnSalir
			// 
			btnSalir.Appearance.Font = new Font("Trebuchet MS", 10f);
			btnSalir.Appearance.Options.UseFont = true;
			btnSalir.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
			btnSalir.Location = new Point(683, 519);
			btnSalir.Name = "btnSalir";
			btnSalir.Size = new Size(96, 38);
			btnSalir.StyleController = layoutControl1;
			btnSalir.TabIndex = 8;
			btnSalir.Text = "SALIR";
			btnSalir.ToolTip = "Actualiza los datos mostrados en la regilla.";
			btnSalir.Click += btnSalir_Click;
			// 
			// sbActualizar
			// 
			sbActualizar.Appearance.Font = new Font("Trebuchet MS", 10f);
			sbActualizar.Appearance.Options.UseFont = true;
			sbActualizar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
			sbActualizar.Location = new Point(545, 519);
			sbActualizar.Name = "sbActualizar";
			sbActualizar.Size = new Size(134, 38);
			sbActualizar.StyleController = layoutControl1;
			sbActualizar.TabIndex = 7;
			sbActualizar.Text = "F5 Actualizar";
			sbActualizar.ToolTip = "Actualiza los datos mostrados en la regilla.";
			sbActualizar.Click += SbActualizarClick;
			// 
			// lbTitulo
			// 
			lbTitulo.Appearance.BackColor = Color.FromArgb(169, 171, 173);
			lbTitulo.Appearance.Font = new Font("Trebuchet MS", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbTitulo.Appearance.ForeColor = Color.White;
			lbTitulo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			lbTitulo.Location = new Point(5, 5);
			lbTitulo.Name = "lbTitulo";
			lbTitulo.Size = new Size(774, 35);
			lbTitulo.StyleController = layoutControl1;
			lbTitulo.TabIndex = 20;
			lbTitulo.Text = "» Reporte de Clientes con Deuda «";
			// 
			// cheEncabezado
			// 
			cheEncabezado.EditValue = true;
			cheEncabezado.Location = new Point(206, 519);
			cheEncabezado.Name = "cheEncabezado";
			cheEncabezado.Properties.Appearance.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cheEncabezado.Properties.Appearance.Options.UseFont = true;
			cheEncabezado.Properties.Caption = "¿Imprimir encabezado?";
			cheEncabezado.Size = new Size(155, 22);
			cheEncabezado.StyleController = layoutControl1;
			cheEncabezado.TabIndex = 8;
			// 
			// pbCargar
			// 
			pbCargar.EditValue = "Cargando Clientes...";
			pbCargar.Location = new Point(5, 494);
			pbCargar.Name = "pbCargar";
			pbCargar.Properties.Appearance.Font = new Font("Trebuchet MS", 9f, FontStyle.Bold);
			pbCargar.Properties.ShowTitle = true;
			pbCargar.Size = new Size(774, 21);
			pbCargar.StyleController = layoutControl1;
			pbCargar.TabIndex = 7;
			// 
			// gridClientes
			// 
			gridClientes.Location = new Point(5, 44);
			gridClientes.MainView = gvClientes;
			gridClientes.Name = "gridClientes";
			gridClientes.RepositoryItems.AddRange(new RepositoryItem[] { ribePagar });
			gridClientes.ShowOnlyPredefinedDetails = true;
			gridClientes.Size = new Size(774, 446);
			gridClientes.TabIndex = 5;
			gridClientes.ViewCollection.AddRange(new BaseView[] { gvClientes });
			// 
			// gvClientes
			// 
			gvClientes.Columns.AddRange(new GridColumn[] { gvcCliente, gvcFechaRegisto, gvcFechaUltComp, gvcDeudaAct, gvcOpciones });
			gvClientes.GridControl = gridClientes;
			gvClientes.Name = "gvClientes";
			gvClientes.OptionsView.ShowAutoFilterRow = true;
			gvClientes.OptionsView.ShowFooter = true;
			gvClientes.OptionsView.ShowGroupPanel = false;
			// 
			// gvcCliente
			// 
			gvcCliente.AppearanceHeader.Options.UseTextOptions = true;
			gvcCliente.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			gvcCliente.Caption = "Cliente";
			gvcCliente.FieldName = "NombreCompleto";
			gvcCliente.Name = "gvcCliente";
			gvcCliente.OptionsColumn.AllowEdit = false;
			gvcCliente.OptionsColumn.ReadOnly = true;
			gvcCliente.Visible = true;
			gvcCliente.VisibleIndex = 0;
			gvcCliente.Width = 186;
			// 
			// gvcFechaRegisto
			// 
			gvcFechaRegisto.AppearanceHeader.Options.UseTextOptions = true;
			gvcFechaRegisto.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			gvcFechaRegisto.Caption = "Cliente desde";
			gvcFechaRegisto.DisplayFormat.FormatString = "dd/MMM/yyyy HH:mm";
			gvcFechaRegisto.DisplayFormat.FormatType = FormatType.DateTime;
			gvcFechaRegisto.FieldName = "FechaReg";
			gvcFechaRegisto.Name = "gvcFechaRegisto";
			gvcFechaRegisto.OptionsColumn.AllowEdit = false;
			gvcFechaRegisto.OptionsColumn.ReadOnly = true;
			gvcFechaRegisto.Visible = true;
			gvcFechaRegisto.VisibleIndex = 1;
			gvcFechaRegisto.Width = 142;
			// 
			// gvcFechaUltComp
			// 
			gvcFechaUltComp.AppearanceHeader.Options.UseTextOptions = true;
			gvcFechaUltComp.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			gvcFechaUltComp.Caption = "Fecha Ultima Compra";
			gvcFechaUltComp.DisplayFormat.FormatString = "dd/MMM/yyyy HH:mm";
			gvcFechaUltComp.DisplayFormat.FormatType = FormatType.DateTime;
			gvcFechaUltComp.FieldName = "FechaUltComp";
			gvcFechaUltComp.Name = "gvcFechaUltComp";
			gvcFechaUltComp.OptionsColumn.AllowEdit = false;
			gvcFechaUltComp.OptionsColumn.ReadOnly = true;
			gvcFechaUltComp.Visible = true;
			gvcFechaUltComp.VisibleIndex = 2;
			gvcFechaUltComp.Width = 124;
			// 
			// gvcDeudaAct
			// 
			gvcDeudaAct.AppearanceCell.Font = new Font("Tahoma", 9f, FontStyle.Bold);
			gvcDeudaAct.AppearanceCell.Options.UseFont = true;
			gvcDeudaAct.AppearanceCell.Options.UseTextOptions = true;
			gvcDeudaAct.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			gvcDeudaAct.AppearanceHeader.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			gvcDeudaAct.AppearanceHeader.Options.UseFont = true;
			gvcDeudaAct.Caption = "Deuda Actual";
			gvcDeudaAct.DisplayFormat.FormatString = "c2";
			gvcDeudaAct.DisplayFormat.FormatType = FormatType.Numeric;
			gvcDeudaAct.FieldName = "DeudaAct";
			gvcDeudaAct.GroupFormat.FormatString = "c2";
			gvcDeudaAct.GroupFormat.FormatType = FormatType.Numeric;
			gvcDeudaAct.Name = "gvcDeudaAct";
			gvcDeudaAct.OptionsColumn.AllowEdit = false;
			gvcDeudaAct.OptionsColumn.ReadOnly = true;
			gvcDeudaAct.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DeudaAct", "{0:c2}") });
			gvcDeudaAct.Visible = true;
			gvcDeudaAct.VisibleIndex = 3;
			gvcDeudaAct.Width = 150;
			// 
			// gvcOpciones
			// 
			gvcOpciones.Caption = "Opciones";
			gvcOpciones.ColumnEdit = ribePagar;
			gvcOpciones.Name = "gvcOpciones";
			gvcOpciones.OptionsColumn.ReadOnly = true;
			gvcOpciones.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
			gvcOpciones.Visible = true;
			gvcOpciones.VisibleIndex = 4;
			gvcOpciones.Width = 154;
			// 
			// ribePagar
			// 
			ribePagar.AutoHeight = false;
			ribePagar.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Glyph, "Detalles", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true),
				new EditorButton(ButtonPredefines.Glyph, "PAGAR DEUDA", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)
			});
			ribePagar.Name = "ribePagar";
			ribePagar.ButtonClick += RibePagarButtonClick;
			// 
			// sbImprimirReporte
			// 
			sbImprimirReporte.Appearance.Font = new Font("Trebuchet MS", 10f);
			sbImprimirReporte.Appearance.Options.UseFont = true;
			sbImprimirReporte.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporte;
			sbImprimirReporte.Location = new Point(365, 519);
			sbImprimirReporte.Name = "sbImprimirReporte";
			sbImprimirReporte.Size = new Size(176, 38);
			sbImprimirReporte.StyleController = layoutControl1;
			sbImprimirReporte.TabIndex = 6;
			sbImprimirReporte.Text = "F12 Imprimir reporte";
			sbImprimirReporte.Click += SbImprimirReporteClick;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.AppearanceItemCaption.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, lciCarga, emptySpaceItem1, layoutControlItem1, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6 });
			layoutControlGroup1.Location = new Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			layoutControlGroup1.Size = new Size(784, 562);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = gridClientes;
			layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			layoutControlItem2.Location = new Point(0, 39);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new Size(778, 450);
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// lciCarga
			// 
			lciCarga.Control = pbCargar;
			lciCarga.CustomizationFormText = "Cargando Clientes...";
			lciCarga.Location = new Point(0, 489);
			lciCarga.MaxSize = new Size(0, 25);
			lciCarga.MinSize = new Size(54, 25);
			lciCarga.Name = "lciCarga";
			lciCarga.Size = new Size(778, 25);
			lciCarga.SizeConstraintsType = SizeConstraintsType.Custom;
			lciCarga.Text = "Cargando Clientes...";
			lciCarga.TextSize = new Size(0, 0);
			lciCarga.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new Point(0, 514);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new Size(201, 42);
			emptySpaceItem1.TextSize = new Size(0, 0);
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = sbImprimirReporte;
			layoutControlItem1.ControlAlignment = ContentAlignment.MiddleRight;
			layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			layoutControlItem1.Location = new Point(360, 514);
			layoutControlItem1.MaxSize = new Size(180, 42);
			layoutControlItem1.MinSize = new Size(180, 42);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(180, 42);
			layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem1.TextSize = new Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = cheEncabezado;
			layoutControlItem3.ControlAlignment = ContentAlignment.MiddleCenter;
			layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			layoutControlItem3.Location = new Point(201, 514);
			layoutControlItem3.MaxSize = new Size(159, 29);
			layoutControlItem3.MinSize = new Size(149, 27);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new Size(159, 42);
			layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = lbTitulo;
			layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			layoutControlItem4.Location = new Point(0, 0);
			layoutControlItem4.MaxSize = new Size(0, 39);
			layoutControlItem4.MinSize = new Size(271, 39);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new Size(778, 39);
			layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem4.TextSize = new Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			layoutControlItem5.Control = sbActualizar;
			layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			layoutControlItem5.Location = new Point(540, 514);
			layoutControlItem5.MaxSize = new Size(138, 42);
			layoutControlItem5.MinSize = new Size(138, 42);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Size = new Size(138, 42);
			layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem5.TextSize = new Size(0, 0);
			layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			layoutControlItem6.Control = btnSalir;
			layoutControlItem6.Location = new Point(678, 514);
			layoutControlItem6.MaxSize = new Size(100, 42);
			layoutControlItem6.MinSize = new Size(100, 42);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Size = new Size(100, 42);
			layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem6.TextSize = new Size(0, 0);
			layoutControlItem6.TextVisible = false;
			// 
			// gvcClienteFecha
			// 
			gvcClienteFecha.Caption = "Cliente desde";
			gvcClienteFecha.FieldName = "FechaReg";
			gvcClienteFecha.Name = "gvcClienteFecha";
			gvcClienteFecha.Visible = true;
			gvcClienteFecha.VisibleIndex = 0;
			// 
			// gvcUltComp
			// 
			gvcUltComp.Caption = "Fecha de ultima compra";
			gvcUltComp.FieldName = "FechaUltComp";
			gvcUltComp.Name = "gvcUltComp";
			gvcUltComp.Visible = true;
			gvcUltComp.VisibleIndex = 1;
			// 
			// gvcDeuda
			// 
			gvcDeuda.Caption = "Deuda";
			gvcDeuda.FieldName = "DeudaAct";
			gvcDeuda.Name = "gvcDeuda";
			gvcDeuda.Visible = true;
			gvcDeuda.VisibleIndex = 3;
			// 
			// workerClientes
			// 
			workerClientes.WorkerSupportsCancellation = true;
			workerClientes.DoWork += WorkerClientesDoWork;
			workerClientes.RunWorkerCompleted += WorkerClientesRunWorkerCompleted;
			// 
			// workerDeudaCliente
			// 
			workerDeudaCliente.WorkerSupportsCancellation = true;
			workerDeudaCliente.DoWork += WorkerDeudaClienteDoWork;
			workerDeudaCliente.RunWorkerCompleted += WorkerDeudaClienteRunWorkerCompleted;
			// 
			// FRepClientes
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(784, 562);
			Controls.Add(layoutControl1);
			Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
			KeyPreview = true;
			Name = "FRepClientes";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Reporte Clientes";
			WindowState = FormWindowState.Maximized;
			FormClosing += FRepClientesFormClosing;
			Load += FRepClientesLoad;
			Shown += FRepClientesShown;
			KeyDown += FRepClientesKeyDown;
			((ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((ISupportInitialize)cheEncabezado.Properties).EndInit();
			((ISupportInitialize)pbCargar.Properties).EndInit();
			((ISupportInitialize)gridClientes).EndInit();
			((ISupportInitialize)gvClientes).EndInit();
			((ISupportInitialize)ribePagar).EndInit();
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)layoutControlItem2).EndInit();
			((ISupportInitialize)lciCarga).EndInit();
			((ISupportInitialize)emptySpaceItem1).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			((ISupportInitialize)layoutControlItem3).EndInit();
			((ISupportInitialize)layoutControlItem4).EndInit();
			((ISupportInitialize)layoutControlItem5).EndInit();
			((ISupportInitialize)layoutControlItem6).EndInit();
			ResumeLayout(false);
		}
	}

	#endregion
}
