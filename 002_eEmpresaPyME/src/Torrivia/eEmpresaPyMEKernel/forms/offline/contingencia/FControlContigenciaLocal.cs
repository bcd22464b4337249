/*
 * Shows a list of contingency records in a grid and lets the user apply the ones not yet
 * synchronized. On load, an empty list closes the form. Otherwise the list is bound to the grid,
 * and a first background worker opens a server session and a local session, then loads the company
 * and the logged-in user into fields. When that worker completes, the form closes if no server
 * session is connected; if one is, it shows the server address and the record count. The start
 * button runs a second worker that reuses or reopens both sessions and hands each unsynchronized
 * record to ControlContingenciaManagement.RepararContingencia. That worker's completion refreshes
 * the grid and reports whether any records remain pending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using pymeClientPerformance.utilsStandalone;

namespace Torrivia.eEmpresaPyMEKernel.forms.offline.contingencia
{
	public class FControlContigenciaLocal : XtraForm
	{
		/// <summary>
		/// Server session shared by both workers. Either worker creates it only when it is null or
		/// disconnected, and it is used to load the company and the user and to apply records.
		/// </summary>
		private UnitOfWork _session = null;
		/// <summary>
		/// Local session, opened the same way and given to ControlContingenciaManagement when
		/// records are applied.
		/// </summary>
		private UnitOfWork _sessionLocal = null;
		/// <summary>
		/// Null until workerInicial loads it; the details report then receives null image bytes.
		/// </summary>
		private EmpresaXpo _empresa = null;
		/// <summary>
		/// Loaded by workerInicial and passed to every RepararContingencia call.
		/// </summary>
		private UsuarioXpo _usuario = null;

		/// <summary>
		/// Replaced by the constructor argument. Because this same list is bound to the grid,
		/// IsSincronizado changes made during repair appear after RefreshData.
		/// </summary>
		List<ControlContingencia> _listaContingencias = new List<ControlContingencia>();

		public FControlContigenciaLocal(List<ControlContingencia> listaContingencias)
		{
			InitializeComponent();
			_listaContingencias = listaContingencias;
		}

		private void FControlContigenciaLocal_Load(object sender, EventArgs e)
		{
			// With nothing to apply, the form closes during Load and no worker starts.
			if (!_listaContingencias.Any())
			{
				this.Close();
				return;
			}

			gridControlContingencias.DataSource = _listaContingencias;
			gridViewContingencias.RefreshData();

			InicarWorkerInicial();
		}

		private void ribeOpciones_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			ControlContingencia row = gridViewContingencias.GetFocusedRow() as ControlContingencia;
			if (row == null) return;
			new XrContingencia(row, _empresa?.Imagen?.ContentBytes).ShowPreviewDialog();
		}

		/// <summary>
		/// Passing false disables the button and grid, shows the wait cursor and reveals the
		/// progress bar while a worker runs. Passing true reverses each of these.
		/// </summary>
		private void Habilitar(bool centinela = true)
		{
			this.btnIniciar.Enabled =
			this.gridControlContingencias.Enabled = centinela;
			this.UseWaitCursor = !centinela;
			this.KeyPreview = centinela;

			this.layoutCarga.Visibility = centinela ? LayoutVisibility.Never : LayoutVisibility.Always;
		}

		private void InicarWorkerInicial()
		{
			// RunWorkerAsync throws if the worker is already running, so a busy worker is left
			// alone.
			if (workerInicial.IsBusy) return;
			Habilitar(false);
			workerInicial.RunWorkerAsync();
		}


		private void workerInicial_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				if (workerContingencias.CancellationPending) return;
				// DoWork runs off the UI thread, so progress text must be set through Invoke.
				pbCarga.Invoke((Action)(() =>
				{
					pbCarga.Text = "Conectando servidor...";
				}));
				// An existing connected session is kept; a new one is opened only when it is
				// missing or disconnected.
				if (_session == null || !_session.IsConnected)
					_session = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);

				if (workerContingencias.CancellationPending) return;
				pbCarga.Invoke((Action)(() =>
				{
					pbCarga.Text = "Conectando local...";
				}));

				if (_sessionLocal == null || !_sessionLocal.IsConnected)
					_sessionLocal = eEmpresaPyME.utils.ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

				if (workerContingencias.CancellationPending) return;
				pbCarga.Invoke((Action)(() =>
				{
					pbCarga.Text = "Cargando datos de la empresa ...";
				}));

				_empresa = EmpresaSingleton.GetInstance(_session);

				if (workerContingencias.CancellationPending) return;
				pbCarga.Invoke((Action)(() =>
				{
					pbCarga.Text = "Cargando datos de usuario ...";
				}));

				// The user is fetched by the logged-in user's key through _session, so the object
				// belongs to the session used later for repairs.
				_usuario = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
			}
			catch (Exception exx)
			{
				ExceptionUtilKernel.HandleKernelException(exx, true, true, false);
				XtraMessageBox.Show("Ocurrio un problema cargar los registros iniciales. Detalles:" + Environment.NewLine + exx.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void workerInicial_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Habilitar(true);

			// Exceptions are caught inside DoWork, so after a failed load e.Error is null and the
			// connection check below still runs.
			if (e.Cancelled || e.Error != null) return;

			if (_session == null || !_session.IsConnected)
			{
				XtraMessageBox.Show("NO SE HA LOGRADO CONECTAR CON SU ORIGEN DE DATOS.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.Close();
				return;
			}


			this.lbOrigenDeDatos.Text = "Servidor: " + EmpresaSingleton.Configuracion.IpServidorBD + " Puerto: " + EmpresaSingleton.Configuracion.PuertoBD.ToString() + Environment.NewLine;
			this.lbOrigenDeDatos.Text += "Total acciones: " + _listaContingencias.Count;

		}

		private void btnIniciar_Click(object sender, EventArgs e)
		{
			// When every record is already synchronized, only a message is shown and no worker
			// starts.
			if (!_listaContingencias.Any(x=>!x.IsSincronizado))
			{
				XtraMessageBox.Show("Todas las acciones ha sido aplicadas, ahora puede cerrar esta ventana.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			IniciarWorkerContingencias();
		}

		private void IniciarWorkerContingencias()
		{
			// Also refuses while the initial worker runs, because _session and _usuario may not be
			// set yet.
			if (this.workerContingencias.IsBusy || workerInicial.IsBusy) return;
			Habilitar(false);
			workerContingencias.RunWorkerAsync();
		}

		private void workerContingencias_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				if (workerContingencias.CancellationPending) return;
				pbCarga.Invoke((Action)(() =>
				{
					pbCarga.Text = "Conectando servidor...";
				}));
				if (_session == null || !_session.IsConnected)
					_session = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);

				if (workerContingencias.CancellationPending) return;
				pbCarga.Invoke((Action)(() =>
				{
					pbCarga.Text = "Conectando local...";
				}));

				if (_sessionLocal == null || !_sessionLocal.IsConnected)
					_sessionLocal = eEmpresaPyME.utils.ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

				if (workerContingencias.CancellationPending) return;
				pbCarga.Invoke((Action)(() =>
				{
					pbCarga.Text = "Aplicando acciones...";
				}));

				var controlContingenciaManagement = new ControlContingenciaManagement(_sessionLocal);
				// Only records still pending are applied. An exception stops the loop, and the
				// records after it stay pending for another attempt.
				foreach (var itemContingencia in _listaContingencias.Where(x=>!x.IsSincronizado))
				{
					controlContingenciaManagement.RepararContingencia(_session, _usuario, itemContingencia);
				}
				
			}
			catch (Exception exx)
			{
				ExceptionUtilKernel.HandleKernelException(exx, true, true, false);
				XtraMessageBox.Show("Ocurrio un problema al aplicar las acciones. Detalles:" + Environment.NewLine + exx.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void workerContingencias_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Habilitar(true);

			if (e.Cancelled || e.Error != null) return;

			this.gridViewContingencias.RefreshData();

			// The outcome comes from the records' flags rather than from the worker result. For
			// example, with 5 records of which 3 end synchronized, the warning is shown.
			if (!_listaContingencias.Any(x => !x.IsSincronizado))
			{
				XtraMessageBox.Show("Todas las acciones ha sido aplicadas, ahora puede cerrar esta ventana.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else {
				XtraMessageBox.Show("Ocurrio un problema al aplicar alguna acciones, vuelva a intentarlo dando clic en el boton \"Iniciar\".", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraGrid.GridControl gridControlContingencias;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewContingencias;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoModulo;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoContingencia;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpciones;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnFecha;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnFechaRegistro;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnUsuario;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnSucursal;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescripcion;
		private System.ComponentModel.BackgroundWorker workerInicial;
		private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
		private DevExpress.XtraLayout.LayoutControlItem layoutCarga;
		private System.Windows.Forms.Label lbOrigenDeDatos;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.SimpleButton btnIniciar;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private System.ComponentModel.BackgroundWorker workerContingencias;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsSincronizado;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Releases the designer components container before the base form disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout, grid, progress bar and both workers. A format rule colors a row green
		/// when IsSincronizado is true. The FechaRegistro and IsSincronizado columns are not made
		/// visible, and the progress item starts hidden until Habilitar(false) shows it.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.btnIniciar = new DevExpress.XtraEditors.SimpleButton();
			this.lbOrigenDeDatos = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.gridControlContingencias = new DevExpress.XtraGrid.GridControl();
			this.gridViewContingencias = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnTipoModulo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnTipoContingencia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumnFecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnFechaRegistro = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnIsSincronizado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutCarga = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.workerInicial = new System.ComponentModel.BackgroundWorker();
			this.workerContingencias = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlContingencias)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewContingencias)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.btnIniciar);
			this.layoutControl1.Controls.Add(this.lbOrigenDeDatos);
			this.layoutControl1.Controls.Add(this.label1);
			this.layoutControl1.Controls.Add(this.pbCarga);
			this.layoutControl1.Controls.Add(this.gridControlContingencias);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(984, 661);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// btnIniciar
			// 
			this.btnIniciar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
			this.btnIniciar.Appearance.Options.UseFont = true;
			this.btnIniciar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
			this.btnIniciar.Location = new System.Drawing.Point(803, 55);
			this.btnIniciar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnIniciar.Name = "btnIniciar";
			this.btnIniciar.Size = new System.Drawing.Size(176, 39);
			this.btnIniciar.StyleController = this.layoutControl1;
			this.btnIniciar.TabIndex = 16;
			this.btnIniciar.Text = "APLICAR ACCIONES";
			this.btnIniciar.Click += new System.EventHandler(this.btnIniciar_Click);
			// 
			// lbOrigenDeDatos
			// 
			this.lbOrigenDeDatos.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lbOrigenDeDatos.Location = new System.Drawing.Point(5, 55);
			this.lbOrigenDeDatos.Name = "lbOrigenDeDatos";
			this.lbOrigenDeDatos.Size = new System.Drawing.Size(794, 39);
			this.lbOrigenDeDatos.TabIndex = 26;
			this.lbOrigenDeDatos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 12F);
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(5, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(974, 46);
			this.label1.TabIndex = 25;
			this.label1.Text = "Debido a una interrupción en la conexion con su origen de datos, SOFI ha detectado inconsistencias en sus datos, \r\npor lo cual se presentan las siguientes acciones a realizar.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pbCarga
			// 
			this.pbCarga.EditValue = "Conectando...";
			this.pbCarga.Location = new System.Drawing.Point(5, 636);
			this.pbCarga.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pbCarga.Name = "pbCarga";
			this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pbCarga.Properties.ShowTitle = true;
			this.pbCarga.Size = new System.Drawing.Size(974, 18);
			this.pbCarga.StyleController = this.layoutControl1;
			this.pbCarga.TabIndex = 24;
			// 
			// gridControlContingencias
			// 
			this.gridControlContingencias.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridControlContingencias.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridControlContingencias.Location = new System.Drawing.Point(5, 98);
			this.gridControlContingencias.MainView = this.gridViewContingencias;
			this.gridControlContingencias.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridControlContingencias.Name = "gridControlContingencias";
			this.gridControlContingencias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit1,
			this.ribeOpciones});
			this.gridControlContingencias.ShowOnlyPredefinedDetails = true;
			this.gridControlContingencias.Size = new System.Drawing.Size(974, 534);
			this.gridControlContingencias.TabIndex = 18;
			this.gridControlContingencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewContingencias});
			// 
			// gridViewContingencias
			// 
			this.gridViewContingencias.Appearance.HeaderPanel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
			this.gridViewContingencias.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridViewContingencias.Appearance.Row.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
			this.gridViewContingencias.Appearance.Row.Options.UseFont = true;
			this.gridViewContingencias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnTipoModulo,
			this.gridColumnTipoContingencia,
			this.gridColumnOpciones,
			this.gridColumnFecha,
			this.gridColumnFechaRegistro,
			this.gridColumnUsuario,
			this.gridColumnSucursal,
			this.gridColumnDescripcion,
			this.gridColumnIsSincronizado});
			gridFormatRule1.ApplyToRow = true;
			gridFormatRule1.Name = "Format0";
			formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Green;
			formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
			formatConditionRuleExpression1.Expression = "[IsSincronizado] = True";
			gridFormatRule1.Rule = formatConditionRuleExpression1;
			this.gridViewContingencias.FormatRules.Add(gridFormatRule1);
			this.gridViewContingencias.GridControl = this.gridControlContingencias;
			this.gridViewContingencias.Name = "gridViewContingencias";
			this.gridViewContingencias.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewContingencias.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewContingencias.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumnTipoModulo
			// 
			this.gridColumnTipoModulo.Caption = "MODULO";
			this.gridColumnTipoModulo.FieldName = "TipoModulo";
			this.gridColumnTipoModulo.Name = "gridColumnTipoModulo";
			this.gridColumnTipoModulo.OptionsColumn.AllowEdit = false;
			this.gridColumnTipoModulo.Visible = true;
			this.gridColumnTipoModulo.VisibleIndex = 1;
			this.gridColumnTipoModulo.Width = 138;
			// 
			// gridColumnTipoContingencia
			// 
			this.gridColumnTipoContingencia.Caption = "TIPO";
			this.gridColumnTipoContingencia.FieldName = "TipoContingencia";
			this.gridColumnTipoContingencia.Name = "gridColumnTipoContingencia";
			this.gridColumnTipoContingencia.OptionsColumn.AllowEdit = false;
			this.gridColumnTipoContingencia.Visible = true;
			this.gridColumnTipoContingencia.VisibleIndex = 2;
			this.gridColumnTipoContingencia.Width = 150;
			// 
			// gridColumnOpciones
			// 
			this.gridColumnOpciones.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnOpciones.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumnOpciones.Caption = "OPC";
			this.gridColumnOpciones.ColumnEdit = this.ribeOpciones;
			this.gridColumnOpciones.MaxWidth = 45;
			this.gridColumnOpciones.MinWidth = 45;
			this.gridColumnOpciones.Name = "gridColumnOpciones";
			this.gridColumnOpciones.OptionsColumn.ReadOnly = true;
			this.gridColumnOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gridColumnOpciones.Visible = true;
			this.gridColumnOpciones.VisibleIndex = 6;
			this.gridColumnOpciones.Width = 45;
			// 
			// ribeOpciones
			// 
			this.ribeOpciones.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ribeOpciones.Appearance.Options.UseFont = true;
			this.ribeOpciones.AutoHeight = false;
			this.ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_mostrar_expandir, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "DETALLES", null, null, true)});
			this.ribeOpciones.Name = "ribeOpciones";
			this.ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeOpciones_ButtonClick);
			// 
			// gridColumnFecha
			// 
			this.gridColumnFecha.Caption = "FECHA";
			this.gridColumnFecha.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
			this.gridColumnFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumnFecha.FieldName = "FechaServidor";
			this.gridColumnFecha.Name = "gridColumnFecha";
			this.gridColumnFecha.OptionsColumn.AllowEdit = false;
			this.gridColumnFecha.Visible = true;
			this.gridColumnFecha.VisibleIndex = 0;
			this.gridColumnFecha.Width = 127;
			// 
			// gridColumnFechaRegistro
			// 
			this.gridColumnFechaRegistro.Caption = "FECHA LOCAL";
			this.gridColumnFechaRegistro.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
			this.gridColumnFechaRegistro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumnFechaRegistro.FieldName = "FechaRegistro";
			this.gridColumnFechaRegistro.Name = "gridColumnFechaRegistro";
			this.gridColumnFechaRegistro.OptionsColumn.AllowEdit = false;
			// 
			// gridColumnUsuario
			// 
			this.gridColumnUsuario.Caption = "USUARIO";
			this.gridColumnUsuario.FieldName = "LoginUsuarioRegistro";
			this.gridColumnUsuario.Name = "gridColumnUsuario";
			this.gridColumnUsuario.OptionsColumn.AllowEdit = false;
			this.gridColumnUsuario.Visible = true;
			this.gridColumnUsuario.VisibleIndex = 4;
			this.gridColumnUsuario.Width = 152;
			// 
			// gridColumnSucursal
			// 
			this.gridColumnSucursal.Caption = "SUCURSAL";
			this.gridColumnSucursal.FieldName = "NombreSucursalRegistro";
			this.gridColumnSucursal.Name = "gridColumnSucursal";
			this.gridColumnSucursal.OptionsColumn.AllowEdit = false;
			this.gridColumnSucursal.Visible = true;
			this.gridColumnSucursal.VisibleIndex = 5;
			this.gridColumnSucursal.Width = 169;
			// 
			// gridColumnDescripcion
			// 
			this.gridColumnDescripcion.Caption = "DESCRIPCIÓN";
			this.gridColumnDescripcion.FieldName = "Descripcion";
			this.gridColumnDescripcion.Name = "gridColumnDescripcion";
			this.gridColumnDescripcion.OptionsColumn.AllowEdit = false;
			this.gridColumnDescripcion.Visible = true;
			this.gridColumnDescripcion.VisibleIndex = 3;
			this.gridColumnDescripcion.Width = 243;
			// 
			// gridColumnIsSincronizado
			// 
			this.gridColumnIsSincronizado.Caption = "IsSincronizado";
			this.gridColumnIsSincronizado.FieldName = "IsSincronizado";
			this.gridColumnIsSincronizado.Name = "gridColumnIsSincronizado";
			this.gridColumnIsSincronizado.OptionsColumn.AllowEdit = false;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "Check";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutCarga,
			this.layoutControlItem2,
			this.layoutControlItem3,
			this.layoutControlItem4});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.gridControlContingencias;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 93);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(978, 538);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutCarga
			// 
			this.layoutCarga.Control = this.pbCarga;
			this.layoutCarga.Location = new System.Drawing.Point(0, 631);
			this.layoutCarga.Name = "layoutCarga";
			this.layoutCarga.Size = new System.Drawing.Size(978, 24);
			this.layoutCarga.TextSize = new System.Drawing.Size(0, 0);
			this.layoutCarga.TextVisible = false;
			this.layoutCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.label1;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(24, 50);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(978, 50);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.lbOrigenDeDatos;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(798, 43);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.btnIniciar;
			this.layoutControlItem4.Location = new System.Drawing.Point(798, 50);
			this.layoutControlItem4.MaxSize = new System.Drawing.Size(180, 43);
			this.layoutControlItem4.MinSize = new System.Drawing.Size(180, 43);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(180, 43);
			this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// workerInicial
			// 
			this.workerInicial.WorkerSupportsCancellation = true;
			this.workerInicial.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerInicial_DoWork);
			this.workerInicial.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerInicial_RunWorkerCompleted);
			// 
			// workerContingencias
			// 
			this.workerContingencias.WorkerSupportsCancellation = true;
			this.workerContingencias.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerContingencias_DoWork);
			this.workerContingencias.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerContingencias_RunWorkerCompleted);
			// 
			// FControlContigenciaLocal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 661);
			this.Controls.Add(this.layoutControl1);
			this.Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
			this.Name = "FControlContigenciaLocal";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Control Contingencias";
			this.Load += new System.EventHandler(this.FControlContigenciaLocal_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlContingencias)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewContingencias)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutCarga)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
