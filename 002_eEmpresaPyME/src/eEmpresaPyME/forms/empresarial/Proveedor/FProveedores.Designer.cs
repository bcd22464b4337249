namespace eEmpresaPyME.forms.empresarial.Proveedor {
	partial class FProveedores {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.btnTransportistas = new DevExpress.XtraEditors.SimpleButton();
			this.txtCuentaDeposito = new DevExpress.XtraEditors.TextEdit();
			this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
			this.sbImprimir = new DevExpress.XtraEditors.SimpleButton();
			this.sbEliminar = new DevExpress.XtraEditors.SimpleButton();
			this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
			this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
			this.teCodigo = new DevExpress.XtraEditors.TextEdit();
			this.mpbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.sbRecargar = new DevExpress.XtraEditors.SimpleButton();
			this.sbAgregar = new DevExpress.XtraEditors.SimpleButton();
			this.teNoTel = new DevExpress.XtraEditors.TextEdit();
			this.teCp = new DevExpress.XtraEditors.TextEdit();
			this.gcProvedores = new DevExpress.XtraGrid.GridControl();
			this.gridViewProvedores = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gvcCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvcNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvcDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvcCorreo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvcDeuda = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvcOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.teRfc = new DevExpress.XtraEditors.TextEdit();
			this.teCorreo = new DevExpress.XtraEditors.TextEdit();
			this.gridControlTelefonos = new DevExpress.XtraGrid.GridControl();
			this.gvTelefonos = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gvcNumero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvcTipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.teNumero = new DevExpress.XtraEditors.TextEdit();
			this.teColonia = new DevExpress.XtraEditors.TextEdit();
			this.teCalle = new DevExpress.XtraEditors.TextEdit();
			this.teNombre = new DevExpress.XtraEditors.TextEdit();
			this.cbeTipoTel = new DevExpress.XtraEditors.ComboBoxEdit();
			this.teInfoAdicional = new DevExpress.XtraEditors.MemoEdit();
			this.seDeudaIni = new DevExpress.XtraEditors.SpinEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupProveedor = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcgTel = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutDeudaInicial = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciEliminar = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutCuentaDeposito = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutBtnTransportistas = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.epValidacion = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.workerRecargar = new System.ComponentModel.BackgroundWorker();
			this.popupMenuOpciones = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barButtonItemEditar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemPagar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemHistorial = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemTransportistas = new DevExpress.XtraBars.BarButtonItem();
			this.barManagerGeneral = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCuentaDeposito.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mpbCarga.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teNoTel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teCp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcProvedores)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewProvedores)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teRfc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teCorreo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlTelefonos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTelefonos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teColonia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teCalle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeTipoTel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teInfoAdicional.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seDeudaIni.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProveedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgTel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutDeudaInicial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciEliminar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutCuentaDeposito)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutBtnTransportistas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.epValidacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuOpciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.btnTransportistas);
			this.layoutControl1.Controls.Add(this.txtCuentaDeposito);
			this.layoutControl1.Controls.Add(this.btnSalir);
			this.layoutControl1.Controls.Add(this.sbImprimir);
			this.layoutControl1.Controls.Add(this.sbEliminar);
			this.layoutControl1.Controls.Add(this.sbBuscar);
			this.layoutControl1.Controls.Add(this.sbCancelar);
			this.layoutControl1.Controls.Add(this.sbGuardar);
			this.layoutControl1.Controls.Add(this.teCodigo);
			this.layoutControl1.Controls.Add(this.mpbCarga);
			this.layoutControl1.Controls.Add(this.sbRecargar);
			this.layoutControl1.Controls.Add(this.sbAgregar);
			this.layoutControl1.Controls.Add(this.teNoTel);
			this.layoutControl1.Controls.Add(this.teCp);
			this.layoutControl1.Controls.Add(this.gcProvedores);
			this.layoutControl1.Controls.Add(this.teRfc);
			this.layoutControl1.Controls.Add(this.teCorreo);
			this.layoutControl1.Controls.Add(this.gridControlTelefonos);
			this.layoutControl1.Controls.Add(this.teNumero);
			this.layoutControl1.Controls.Add(this.teColonia);
			this.layoutControl1.Controls.Add(this.teCalle);
			this.layoutControl1.Controls.Add(this.teNombre);
			this.layoutControl1.Controls.Add(this.cbeTipoTel);
			this.layoutControl1.Controls.Add(this.teInfoAdicional);
			this.layoutControl1.Controls.Add(this.seDeudaIni);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(984, 661);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// btnTransportistas
			// 
			this.btnTransportistas.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTransportistas.Appearance.Options.UseFont = true;
			this.btnTransportistas.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.account;
			this.btnTransportistas.Location = new System.Drawing.Point(577, 275);
			this.btnTransportistas.Name = "btnTransportistas";
			this.btnTransportistas.Size = new System.Drawing.Size(126, 38);
			this.btnTransportistas.StyleController = this.layoutControl1;
			this.btnTransportistas.TabIndex = 23;
			this.btnTransportistas.Text = "Transportistas";
			this.btnTransportistas.Click += new System.EventHandler(this.btnTransportistas_Click);
			// 
			// txtCuentaDeposito
			// 
			this.txtCuentaDeposito.Location = new System.Drawing.Point(159, 227);
			this.txtCuentaDeposito.Name = "txtCuentaDeposito";
			this.txtCuentaDeposito.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCuentaDeposito.Properties.Appearance.Options.UseFont = true;
			this.txtCuentaDeposito.Properties.Mask.EditMask = "[0-9\\,]+";
			this.txtCuentaDeposito.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtCuentaDeposito.Properties.MaxLength = 255;
			this.txtCuentaDeposito.Size = new System.Drawing.Size(325, 20);
			this.txtCuentaDeposito.StyleController = this.layoutControl1;
			this.txtCuentaDeposito.TabIndex = 7;
			// 
			// btnSalir
			// 
			this.btnSalir.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSalir.Appearance.Options.UseFont = true;
			this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
			this.btnSalir.Location = new System.Drawing.Point(843, 593);
			this.btnSalir.Name = "btnSalir";
			this.btnSalir.Size = new System.Drawing.Size(136, 38);
			this.btnSalir.StyleController = this.layoutControl1;
			this.btnSalir.TabIndex = 24;
			this.btnSalir.Text = "SALIR";
			this.btnSalir.ToolTip = "Cancelar datos del Proveedor.";
			this.btnSalir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
			// 
			// sbImprimir
			// 
			this.sbImprimir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimir;
			this.sbImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.sbImprimir.Location = new System.Drawing.Point(570, 593);
			this.sbImprimir.Name = "sbImprimir";
			this.sbImprimir.Size = new System.Drawing.Size(136, 38);
			this.sbImprimir.StyleController = this.layoutControl1;
			this.sbImprimir.TabIndex = 19;
			this.sbImprimir.Text = "IMPRIMIR";
			this.sbImprimir.ToolTip = "Actualiza los Registros de Proveedores.";
			this.sbImprimir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.sbImprimir.Click += new System.EventHandler(this.sbImprimir_Click);
			// 
			// sbEliminar
			// 
			this.sbEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbEliminar.Appearance.Options.UseFont = true;
			this.sbEliminar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.eliminar;
			this.sbEliminar.Location = new System.Drawing.Point(437, 275);
			this.sbEliminar.Name = "sbEliminar";
			this.sbEliminar.Size = new System.Drawing.Size(136, 38);
			this.sbEliminar.StyleController = this.layoutControl1;
			this.sbEliminar.TabIndex = 26;
			this.sbEliminar.Text = "Eliminar";
			this.sbEliminar.ToolTip = "Eliminar Proveedor de la lista.";
			this.sbEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.sbEliminar.Click += new System.EventHandler(this.SbEliminarClick);
			// 
			// sbBuscar
			// 
			this.sbBuscar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbBuscar.Appearance.Options.UseFont = true;
			this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
			this.sbBuscar.Location = new System.Drawing.Point(297, 275);
			this.sbBuscar.Name = "sbBuscar";
			this.sbBuscar.Size = new System.Drawing.Size(136, 38);
			this.sbBuscar.StyleController = this.layoutControl1;
			this.sbBuscar.TabIndex = 25;
			this.sbBuscar.Text = "F10 Buscar";
			this.sbBuscar.ToolTip = "Buscar Proveedor Registrado.";
			this.sbBuscar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
			// 
			// sbCancelar
			// 
			this.sbCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbCancelar.Appearance.Options.UseFont = true;
			this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
			this.sbCancelar.Location = new System.Drawing.Point(157, 275);
			this.sbCancelar.Name = "sbCancelar";
			this.sbCancelar.Size = new System.Drawing.Size(136, 38);
			this.sbCancelar.StyleController = this.layoutControl1;
			this.sbCancelar.TabIndex = 23;
			this.sbCancelar.Text = "Limpiar";
			this.sbCancelar.ToolTip = "Cancelar datos del Proveedor.";
			this.sbCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
			// 
			// sbGuardar
			// 
			this.sbGuardar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbGuardar.Appearance.Options.UseFont = true;
			this.sbGuardar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
			this.sbGuardar.Location = new System.Drawing.Point(17, 275);
			this.sbGuardar.Name = "sbGuardar";
			this.sbGuardar.Size = new System.Drawing.Size(136, 38);
			this.sbGuardar.StyleController = this.layoutControl1;
			this.sbGuardar.TabIndex = 22;
			this.sbGuardar.Text = "F1 Guardar";
			this.sbGuardar.ToolTip = "Guardar datos del Proveedor.";
			this.sbGuardar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.sbGuardar.Click += new System.EventHandler(this.SbGuardarClick);
			// 
			// teCodigo
			// 
			this.teCodigo.Location = new System.Drawing.Point(159, 35);
			this.teCodigo.Name = "teCodigo";
			this.teCodigo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.teCodigo.Properties.Appearance.Options.UseFont = true;
			this.teCodigo.Properties.Mask.EditMask = "[0-9A-Za-z,+,\\-,']+";
			this.teCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.teCodigo.Properties.MaxLength = 19;
			this.teCodigo.Size = new System.Drawing.Size(325, 20);
			this.teCodigo.StyleController = this.layoutControl1;
			this.teCodigo.TabIndex = 21;
			this.teCodigo.ToolTip = "  Texto alfanumérico con el que identificará a cada Proveedor.";
			this.teCodigo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// mpbCarga
			// 
			this.mpbCarga.EditValue = "Cargando proveedores...";
			this.mpbCarga.Location = new System.Drawing.Point(5, 635);
			this.mpbCarga.Name = "mpbCarga";
			this.mpbCarga.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mpbCarga.Properties.ShowTitle = true;
			this.mpbCarga.Size = new System.Drawing.Size(974, 21);
			this.mpbCarga.StyleController = this.layoutControl1;
			this.mpbCarga.TabIndex = 20;
			// 
			// sbRecargar
			// 
			this.sbRecargar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
			this.sbRecargar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.sbRecargar.Location = new System.Drawing.Point(710, 593);
			this.sbRecargar.Name = "sbRecargar";
			this.sbRecargar.Size = new System.Drawing.Size(129, 38);
			this.sbRecargar.StyleController = this.layoutControl1;
			this.sbRecargar.TabIndex = 18;
			this.sbRecargar.Text = "F5 Recargar";
			this.sbRecargar.ToolTip = "Actualiza los Registros de Proveedores.";
			this.sbRecargar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.sbRecargar.Click += new System.EventHandler(this.SbRecargarClick);
			// 
			// sbAgregar
			// 
			this.sbAgregar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.phone;
			this.sbAgregar.Location = new System.Drawing.Point(883, 230);
			this.sbAgregar.Name = "sbAgregar";
			this.sbAgregar.Size = new System.Drawing.Size(81, 38);
			this.sbAgregar.StyleController = this.layoutControl1;
			this.sbAgregar.TabIndex = 16;
			this.sbAgregar.Text = "Agregar";
			this.sbAgregar.Click += new System.EventHandler(this.SbAgregarClick);
			// 
			// teNoTel
			// 
			this.teNoTel.Location = new System.Drawing.Point(491, 246);
			this.teNoTel.Name = "teNoTel";
			this.teNoTel.Properties.Mask.EditMask = "(\\(\\d\\d\\d\\))?\\d{1,3}-\\d\\d-\\d+";
			this.teNoTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.teNoTel.Properties.MaxLength = 30;
			this.teNoTel.Size = new System.Drawing.Size(158, 20);
			this.teNoTel.StyleController = this.layoutControl1;
			this.teNoTel.TabIndex = 14;
			this.teNoTel.ToolTip = "Numero telefónico del Proveedor.";
			this.teNoTel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// teCp
			// 
			this.teCp.Location = new System.Drawing.Point(159, 179);
			this.teCp.Name = "teCp";
			this.teCp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.teCp.Properties.Appearance.Options.UseFont = true;
			this.teCp.Properties.MaxLength = 18;
			this.teCp.Size = new System.Drawing.Size(325, 20);
			this.teCp.StyleController = this.layoutControl1;
			this.teCp.TabIndex = 11;
			this.teCp.ToolTip = "Código Postal del Proveedor o de la Empresa.";
			this.teCp.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// gcProvedores
			// 
			this.gcProvedores.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gcProvedores.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gcProvedores.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gcProvedores.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gcProvedores.EmbeddedNavigator.Buttons.First.Visible = false;
			this.gcProvedores.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.gcProvedores.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.gcProvedores.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.gcProvedores.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.gcProvedores.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.gcProvedores.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.gcProvedores.EmbeddedNavigator.TextStringFormat = "Proveedor {0} de {1}";
			this.gcProvedores.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.GcProvedoresEmbeddedNavigatorButtonClick);
			this.gcProvedores.Location = new System.Drawing.Point(5, 329);
			this.gcProvedores.MainView = this.gridViewProvedores;
			this.gcProvedores.Name = "gcProvedores";
			this.gcProvedores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.ribeOpciones});
			this.gcProvedores.ShowOnlyPredefinedDetails = true;
			this.gcProvedores.Size = new System.Drawing.Size(974, 260);
			this.gcProvedores.TabIndex = 17;
			this.gcProvedores.UseEmbeddedNavigator = true;
			this.gcProvedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewProvedores});
			this.gcProvedores.DoubleClick += new System.EventHandler(this.GcProvedoresDoubleClick);
			// 
			// gridViewProvedores
			// 
			this.gridViewProvedores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gvcCodigo,
			this.gvcNombre,
			this.gvcDireccion,
			this.gvcCorreo,
			this.gvcDeuda,
			this.gvcOpciones});
			this.gridViewProvedores.GridControl = this.gcProvedores;
			this.gridViewProvedores.Name = "gridViewProvedores";
			this.gridViewProvedores.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewProvedores.OptionsFind.AlwaysVisible = true;
			this.gridViewProvedores.OptionsView.ShowAutoFilterRow = true;
			this.gridViewProvedores.OptionsView.ShowFooter = true;
			this.gridViewProvedores.OptionsView.ShowGroupPanel = false;
			// 
			// gvcCodigo
			// 
			this.gvcCodigo.Caption = "Código";
			this.gvcCodigo.FieldName = "Codigo";
			this.gvcCodigo.Name = "gvcCodigo";
			this.gvcCodigo.OptionsColumn.AllowEdit = false;
			this.gvcCodigo.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.gvcCodigo.Visible = true;
			this.gvcCodigo.VisibleIndex = 0;
			this.gvcCodigo.Width = 64;
			// 
			// gvcNombre
			// 
			this.gvcNombre.Caption = " Nombre";
			this.gvcNombre.FieldName = "NombreCompleto";
			this.gvcNombre.Name = "gvcNombre";
			this.gvcNombre.OptionsColumn.AllowEdit = false;
			this.gvcNombre.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.gvcNombre.Visible = true;
			this.gvcNombre.VisibleIndex = 1;
			this.gvcNombre.Width = 172;
			// 
			// gvcDireccion
			// 
			this.gvcDireccion.Caption = "Dirección";
			this.gvcDireccion.FieldName = "Direccion";
			this.gvcDireccion.Name = "gvcDireccion";
			this.gvcDireccion.OptionsColumn.AllowEdit = false;
			this.gvcDireccion.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.gvcDireccion.Visible = true;
			this.gvcDireccion.VisibleIndex = 2;
			this.gvcDireccion.Width = 221;
			// 
			// gvcCorreo
			// 
			this.gvcCorreo.Caption = "Correo electrónico";
			this.gvcCorreo.FieldName = "CorreoElectronico";
			this.gvcCorreo.Name = "gvcCorreo";
			this.gvcCorreo.OptionsColumn.AllowEdit = false;
			this.gvcCorreo.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.gvcCorreo.Visible = true;
			this.gvcCorreo.VisibleIndex = 3;
			this.gvcCorreo.Width = 201;
			// 
			// gvcDeuda
			// 
			this.gvcDeuda.Caption = "Deuda Actual";
			this.gvcDeuda.DisplayFormat.FormatString = "c2";
			this.gvcDeuda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gvcDeuda.FieldName = "DeudaAct";
			this.gvcDeuda.Name = "gvcDeuda";
			this.gvcDeuda.OptionsColumn.AllowEdit = false;
			this.gvcDeuda.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.gvcDeuda.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DeudaAct", "${0:#,##0.00}")});
			this.gvcDeuda.Visible = true;
			this.gvcDeuda.VisibleIndex = 4;
			this.gvcDeuda.Width = 98;
			// 
			// gvcOpciones
			// 
			this.gvcOpciones.ColumnEdit = this.ribeOpciones;
			this.gvcOpciones.Name = "gvcOpciones";
			this.gvcOpciones.OptionsColumn.ReadOnly = true;
			this.gvcOpciones.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.gvcOpciones.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gvcOpciones.Visible = true;
			this.gvcOpciones.VisibleIndex = 5;
			// 
			// ribeOpciones
			// 
			this.ribeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "OPCIONES", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.settings, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.ribeOpciones.Name = "ribeOpciones";
			this.ribeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeOpcionesButtonClick);
			// 
			// teRfc
			// 
			this.teRfc.Location = new System.Drawing.Point(159, 83);
			this.teRfc.Name = "teRfc";
			this.teRfc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.teRfc.Properties.Appearance.Options.UseFont = true;
			this.teRfc.Properties.MaxLength = 13;
			this.teRfc.Size = new System.Drawing.Size(325, 20);
			this.teRfc.StyleController = this.layoutControl1;
			this.teRfc.TabIndex = 10;
			this.teRfc.ToolTip = "Texto Alfanumérico de Registro Federal de Contribuyente del Proveedor.";
			this.teRfc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// teCorreo
			// 
			this.teCorreo.Location = new System.Drawing.Point(159, 203);
			this.teCorreo.Name = "teCorreo";
			this.teCorreo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.teCorreo.Properties.Appearance.Options.UseFont = true;
			this.teCorreo.Properties.Mask.EditMask = "[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}";
			this.teCorreo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.teCorreo.Properties.MaxLength = 255;
			this.teCorreo.Size = new System.Drawing.Size(325, 20);
			this.teCorreo.StyleController = this.layoutControl1;
			this.teCorreo.TabIndex = 8;
			this.teCorreo.ToolTip = "Dirección de Correo Electrónico del Proveedor o de la Empresa.";
			this.teCorreo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// gridControlTelefonos
			// 
			this.gridControlTelefonos.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gridControlTelefonos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gridControlTelefonos.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gridControlTelefonos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gridControlTelefonos.EmbeddedNavigator.Buttons.First.Visible = false;
			this.gridControlTelefonos.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.gridControlTelefonos.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.gridControlTelefonos.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.gridControlTelefonos.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.gridControlTelefonos.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.gridControlTelefonos.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.gridControlTelefonos.EmbeddedNavigator.TextStringFormat = "Telefóno {0} de {1}";
			this.gridControlTelefonos.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.GcTelefonosEmbeddedNavigatorButtonClick);
			this.gridControlTelefonos.Location = new System.Drawing.Point(488, 95);
			this.gridControlTelefonos.MainView = this.gvTelefonos;
			this.gridControlTelefonos.Name = "gridControlTelefonos";
			this.gridControlTelefonos.ShowOnlyPredefinedDetails = true;
			this.gridControlTelefonos.Size = new System.Drawing.Size(479, 110);
			this.gridControlTelefonos.TabIndex = 13;
			this.gridControlTelefonos.TabStop = false;
			this.gridControlTelefonos.UseEmbeddedNavigator = true;
			this.gridControlTelefonos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvTelefonos});
			// 
			// gvTelefonos
			// 
			this.gvTelefonos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gvcNumero,
			this.gvcTipo});
			this.gvTelefonos.GridControl = this.gridControlTelefonos;
			this.gvTelefonos.Name = "gvTelefonos";
			this.gvTelefonos.OptionsView.ShowGroupPanel = false;
			// 
			// gvcNumero
			// 
			this.gvcNumero.Caption = "Número";
			this.gvcNumero.FieldName = "Numero";
			this.gvcNumero.Name = "gvcNumero";
			this.gvcNumero.OptionsColumn.AllowEdit = false;
			this.gvcNumero.Visible = true;
			this.gvcNumero.VisibleIndex = 0;
			// 
			// gvcTipo
			// 
			this.gvcTipo.Caption = "Tipo";
			this.gvcTipo.FieldName = "Tipo";
			this.gvcTipo.Name = "gvcTipo";
			this.gvcTipo.OptionsColumn.AllowEdit = false;
			this.gvcTipo.Visible = true;
			this.gvcTipo.VisibleIndex = 1;
			// 
			// teNumero
			// 
			this.teNumero.Location = new System.Drawing.Point(159, 155);
			this.teNumero.Name = "teNumero";
			this.teNumero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.teNumero.Properties.Appearance.Options.UseFont = true;
			this.teNumero.Properties.MaxLength = 18;
			this.teNumero.Size = new System.Drawing.Size(325, 20);
			this.teNumero.StyleController = this.layoutControl1;
			this.teNumero.TabIndex = 7;
			this.teNumero.ToolTip = "Numero del domicilio del Proveedor o de la Empresa.";
			this.teNumero.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// teColonia
			// 
			this.teColonia.Location = new System.Drawing.Point(159, 131);
			this.teColonia.Name = "teColonia";
			this.teColonia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.teColonia.Properties.Appearance.Options.UseFont = true;
			this.teColonia.Properties.MaxLength = 400;
			this.teColonia.Size = new System.Drawing.Size(325, 20);
			this.teColonia.StyleController = this.layoutControl1;
			this.teColonia.TabIndex = 6;
			this.teColonia.ToolTip = "Nombre de la Colonia del Proveedor ó de la Empresa.";
			this.teColonia.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// teCalle
			// 
			this.teCalle.Location = new System.Drawing.Point(159, 107);
			this.teCalle.Name = "teCalle";
			this.teCalle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.teCalle.Properties.Appearance.Options.UseFont = true;
			this.teCalle.Properties.MaxLength = 400;
			this.teCalle.Size = new System.Drawing.Size(325, 20);
			this.teCalle.StyleController = this.layoutControl1;
			this.teCalle.TabIndex = 5;
			this.teCalle.ToolTip = "Nombre de la Calle del Proveedor ó de la Empresa.";
			this.teCalle.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// teNombre
			// 
			this.teNombre.Location = new System.Drawing.Point(159, 59);
			this.teNombre.Name = "teNombre";
			this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.teNombre.Properties.Appearance.Options.UseFont = true;
			this.teNombre.Properties.MaxLength = 255;
			this.teNombre.Size = new System.Drawing.Size(325, 20);
			this.teNombre.StyleController = this.layoutControl1;
			this.teNombre.TabIndex = 4;
			this.teNombre.ToolTip = "Nombre del proveedor ó Nombre de la Empresa.";
			this.teNombre.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// cbeTipoTel
			// 
			this.cbeTipoTel.Location = new System.Drawing.Point(653, 246);
			this.cbeTipoTel.Name = "cbeTipoTel";
			this.cbeTipoTel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeTipoTel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeTipoTel.Size = new System.Drawing.Size(226, 20);
			this.cbeTipoTel.StyleController = this.layoutControl1;
			this.cbeTipoTel.TabIndex = 15;
			this.cbeTipoTel.ToolTip = "Seleccione un tipo de Numero telefónico.";
			this.cbeTipoTel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// teInfoAdicional
			// 
			this.teInfoAdicional.Location = new System.Drawing.Point(574, 35);
			this.teInfoAdicional.Name = "teInfoAdicional";
			this.teInfoAdicional.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.teInfoAdicional.Properties.Appearance.Options.UseFont = true;
			this.teInfoAdicional.Properties.MaxLength = 500;
			this.teInfoAdicional.Size = new System.Drawing.Size(393, 56);
			this.teInfoAdicional.StyleController = this.layoutControl1;
			this.teInfoAdicional.TabIndex = 12;
			// 
			// seDeudaIni
			// 
			this.seDeudaIni.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.seDeudaIni.Location = new System.Drawing.Point(159, 251);
			this.seDeudaIni.Name = "seDeudaIni";
			this.seDeudaIni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.seDeudaIni.Properties.Appearance.Options.UseFont = true;
			this.seDeudaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seDeudaIni.Properties.DisplayFormat.FormatString = "c2";
			this.seDeudaIni.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.seDeudaIni.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.seDeudaIni.Properties.Increment = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			this.seDeudaIni.Properties.Mask.EditMask = "c2";
			this.seDeudaIni.Properties.MaxLength = 18;
			this.seDeudaIni.Properties.MaxValue = new decimal(new int[] {
			-727379969,
			232,
			0,
			0});
			this.seDeudaIni.Size = new System.Drawing.Size(325, 20);
			this.seDeudaIni.StyleController = this.layoutControl1;
			this.seDeudaIni.TabIndex = 9;
			this.seDeudaIni.ToolTip = "Deuda que se tiene actualmente con el Proveedor.";
			this.seDeudaIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem14,
			this.layoutControlItem15,
			this.emptySpaceItem1,
			this.lciCarga,
			this.layoutControlItem17,
			this.layoutControlGroupProveedor,
			this.layoutControlItem16});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.gcProvedores;
			this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
			this.layoutControlItem14.Location = new System.Drawing.Point(0, 324);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new System.Drawing.Size(978, 264);
			this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem14.TextVisible = false;
			// 
			// layoutControlItem15
			// 
			this.layoutControlItem15.Control = this.sbRecargar;
			this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
			this.layoutControlItem15.Location = new System.Drawing.Point(705, 588);
			this.layoutControlItem15.MaxSize = new System.Drawing.Size(133, 42);
			this.layoutControlItem15.MinSize = new System.Drawing.Size(133, 42);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new System.Drawing.Size(133, 42);
			this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem15.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 588);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(565, 42);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lciCarga
			// 
			this.lciCarga.Control = this.mpbCarga;
			this.lciCarga.CustomizationFormText = "layoutControlItem17";
			this.lciCarga.Location = new System.Drawing.Point(0, 630);
			this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
			this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
			this.lciCarga.Name = "lciCarga";
			this.lciCarga.Size = new System.Drawing.Size(978, 25);
			this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
			this.lciCarga.TextVisible = false;
			// 
			// layoutControlItem17
			// 
			this.layoutControlItem17.Control = this.sbImprimir;
			this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
			this.layoutControlItem17.Location = new System.Drawing.Point(565, 588);
			this.layoutControlItem17.MaxSize = new System.Drawing.Size(140, 42);
			this.layoutControlItem17.MinSize = new System.Drawing.Size(140, 42);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Size = new System.Drawing.Size(140, 42);
			this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem17.TextVisible = false;
			// 
			// layoutControlGroupProveedor
			// 
			this.layoutControlGroupProveedor.ExpandButtonVisible = true;
			this.layoutControlGroupProveedor.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutControlGroupProveedor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem10,
			this.layoutControlItem9,
			this.lcgTel,
			this.layoutControlItem18,
			this.layoutControlItem1,
			this.layoutControlItem7,
			this.layoutControlItem2,
			this.layoutControlItem3,
			this.layoutControlItem4,
			this.layoutControlItem8,
			this.layoutControlItem5,
			this.layoutDeudaInicial,
			this.layoutControlItem19,
			this.layoutControlItem20,
			this.layoutControlItem22,
			this.lciEliminar,
			this.layoutCuentaDeposito,
			this.layoutBtnTransportistas});
			this.layoutControlGroupProveedor.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupProveedor.Name = "layoutControlGroupProveedor";
			this.layoutControlGroupProveedor.Size = new System.Drawing.Size(978, 324);
			this.layoutControlGroupProveedor.Text = "Proveedor";
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.gridControlTelefonos;
			this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
			this.layoutControlItem10.Location = new System.Drawing.Point(471, 60);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(483, 114);
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem9.Control = this.teInfoAdicional;
			this.layoutControlItem9.CustomizationFormText = "Info. Adicional:";
			this.layoutControlItem9.Location = new System.Drawing.Point(471, 0);
			this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 60);
			this.layoutControlItem9.MinSize = new System.Drawing.Size(146, 60);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(483, 60);
			this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem9.Text = "Info. Adicional:";
			this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem9.TextSize = new System.Drawing.Size(81, 14);
			this.layoutControlItem9.TextToControlDistance = 5;
			// 
			// lcgTel
			// 
			this.lcgTel.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lcgTel.AppearanceGroup.Options.UseFont = true;
			this.lcgTel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lcgTel.AppearanceItemCaption.Options.UseFont = true;
			this.lcgTel.CustomizationFormText = "Telefonos";
			this.lcgTel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem13,
			this.layoutControlItem11,
			this.layoutControlItem12});
			this.lcgTel.Location = new System.Drawing.Point(471, 174);
			this.lcgTel.Name = "lcgTel";
			this.lcgTel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.lcgTel.Size = new System.Drawing.Size(483, 66);
			this.lcgTel.Text = "Nuevo teléfono";
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.sbAgregar;
			this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
			this.layoutControlItem13.Location = new System.Drawing.Point(392, 0);
			this.layoutControlItem13.MaxSize = new System.Drawing.Size(108, 42);
			this.layoutControlItem13.MinSize = new System.Drawing.Size(85, 42);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(85, 42);
			this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem13.TextVisible = false;
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.layoutControlItem11.Control = this.teNoTel;
			this.layoutControlItem11.CustomizationFormText = "Número:";
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.OptionsToolTip.ToolTip = "Numero telefónico del Proveedor.";
			this.layoutControlItem11.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutControlItem11.Size = new System.Drawing.Size(162, 42);
			this.layoutControlItem11.Text = "Número:";
			this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem11.TextSize = new System.Drawing.Size(139, 13);
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.layoutControlItem12.Control = this.cbeTipoTel;
			this.layoutControlItem12.CustomizationFormText = "Tipo:";
			this.layoutControlItem12.Location = new System.Drawing.Point(162, 0);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.OptionsToolTip.ToolTip = "Seleccione un tipo de Numero telefónico.";
			this.layoutControlItem12.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutControlItem12.Size = new System.Drawing.Size(230, 42);
			this.layoutControlItem12.Text = "Tipo:";
			this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem12.TextSize = new System.Drawing.Size(139, 13);
			// 
			// layoutControlItem18
			// 
			this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem18.Control = this.teCodigo;
			this.layoutControlItem18.CustomizationFormText = "Código:";
			this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem18.Name = "layoutControlItem18";
			this.layoutControlItem18.OptionsToolTip.ToolTip = "  Texto alfanumérico con el que identificará a cada Proveedor.";
			this.layoutControlItem18.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutControlItem18.Size = new System.Drawing.Size(471, 24);
			this.layoutControlItem18.Text = "* Código:";
			this.layoutControlItem18.TextSize = new System.Drawing.Size(139, 14);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem1.Control = this.teNombre;
			this.layoutControlItem1.CustomizationFormText = "Nombre o Razón Social:";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.OptionsToolTip.ToolTip = "Nombre del proveedor ó Nombre de la Empresa.";
			this.layoutControlItem1.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutControlItem1.Size = new System.Drawing.Size(471, 24);
			this.layoutControlItem1.Text = "* Nombre o Razón Social:";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(139, 14);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem7.Control = this.teRfc;
			this.layoutControlItem7.CustomizationFormText = "RFC:";
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.OptionsToolTip.ToolTip = "Texto Alfanumérico de Registro Federal de Contribuyente del Proveedor.";
			this.layoutControlItem7.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutControlItem7.Size = new System.Drawing.Size(471, 24);
			this.layoutControlItem7.Text = "RFC:";
			this.layoutControlItem7.TextSize = new System.Drawing.Size(139, 14);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem2.Control = this.teCalle;
			this.layoutControlItem2.CustomizationFormText = "Calle:";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.OptionsToolTip.ToolTip = "Nombre de la Calle del Proveedor ó de la Empresa.";
			this.layoutControlItem2.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutControlItem2.Size = new System.Drawing.Size(471, 24);
			this.layoutControlItem2.Text = "* Calle:";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(139, 14);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem3.Control = this.teColonia;
			this.layoutControlItem3.CustomizationFormText = "Colonia:";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.OptionsToolTip.ToolTip = "Nombre de la Colonia del Proveedor ó de la Empresa.";
			this.layoutControlItem3.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutControlItem3.Size = new System.Drawing.Size(471, 24);
			this.layoutControlItem3.Text = "Colonia:";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(139, 14);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem4.Control = this.teNumero;
			this.layoutControlItem4.CustomizationFormText = "Número:";
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.OptionsToolTip.ToolTip = "Numero del domicilio del Proveedor o de la Empresa.";
			this.layoutControlItem4.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutControlItem4.Size = new System.Drawing.Size(471, 24);
			this.layoutControlItem4.Text = "Número Ext/Int:";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(139, 14);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem8.Control = this.teCp;
			this.layoutControlItem8.CustomizationFormText = "C.P.:";
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.OptionsToolTip.ToolTip = "Código Postal del Proveedor o de la Empresa.";
			this.layoutControlItem8.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutControlItem8.Size = new System.Drawing.Size(471, 24);
			this.layoutControlItem8.Text = "Código postal:";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(139, 14);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem5.Control = this.teCorreo;
			this.layoutControlItem5.CustomizationFormText = "Correo electrónico:";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 168);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.OptionsToolTip.ToolTip = "Dirección de Correo Electrónico del Proveedor o de la Empresa.";
			this.layoutControlItem5.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutControlItem5.Size = new System.Drawing.Size(471, 24);
			this.layoutControlItem5.Text = "Correo electrónico:";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(139, 14);
			// 
			// layoutDeudaInicial
			// 
			this.layoutDeudaInicial.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.layoutDeudaInicial.AppearanceItemCaption.Options.UseFont = true;
			this.layoutDeudaInicial.Control = this.seDeudaIni;
			this.layoutDeudaInicial.CustomizationFormText = "Deuda inicial:";
			this.layoutDeudaInicial.Location = new System.Drawing.Point(0, 216);
			this.layoutDeudaInicial.Name = "layoutDeudaInicial";
			this.layoutDeudaInicial.OptionsToolTip.ToolTip = "Deuda que se tiene actualmente con el Proveedor.";
			this.layoutDeudaInicial.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.layoutDeudaInicial.Size = new System.Drawing.Size(471, 24);
			this.layoutDeudaInicial.Text = "Deuda inicial:";
			this.layoutDeudaInicial.TextSize = new System.Drawing.Size(139, 14);
			this.layoutDeudaInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem19
			// 
			this.layoutControlItem19.Control = this.sbGuardar;
			this.layoutControlItem19.CustomizationFormText = "F1 Guardar";
			this.layoutControlItem19.Location = new System.Drawing.Point(0, 240);
			this.layoutControlItem19.MaxSize = new System.Drawing.Size(140, 42);
			this.layoutControlItem19.MinSize = new System.Drawing.Size(140, 42);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Size = new System.Drawing.Size(140, 42);
			this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem19.Text = "F1 Guardar";
			this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem19.TextVisible = false;
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = this.sbCancelar;
			this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
			this.layoutControlItem20.Location = new System.Drawing.Point(140, 240);
			this.layoutControlItem20.MaxSize = new System.Drawing.Size(140, 42);
			this.layoutControlItem20.MinSize = new System.Drawing.Size(140, 42);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new System.Drawing.Size(140, 42);
			this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem20.TextVisible = false;
			// 
			// layoutControlItem22
			// 
			this.layoutControlItem22.Control = this.sbBuscar;
			this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
			this.layoutControlItem22.Location = new System.Drawing.Point(280, 240);
			this.layoutControlItem22.MaxSize = new System.Drawing.Size(140, 42);
			this.layoutControlItem22.MinSize = new System.Drawing.Size(140, 42);
			this.layoutControlItem22.Name = "layoutControlItem22";
			this.layoutControlItem22.Size = new System.Drawing.Size(140, 42);
			this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem22.TextVisible = false;
			// 
			// lciEliminar
			// 
			this.lciEliminar.Control = this.sbEliminar;
			this.lciEliminar.CustomizationFormText = "lciEliminar";
			this.lciEliminar.Location = new System.Drawing.Point(420, 240);
			this.lciEliminar.MaxSize = new System.Drawing.Size(140, 42);
			this.lciEliminar.MinSize = new System.Drawing.Size(140, 42);
			this.lciEliminar.Name = "lciEliminar";
			this.lciEliminar.Size = new System.Drawing.Size(140, 42);
			this.lciEliminar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciEliminar.TextSize = new System.Drawing.Size(0, 0);
			this.lciEliminar.TextVisible = false;
			this.lciEliminar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutCuentaDeposito
			// 
			this.layoutCuentaDeposito.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
			this.layoutCuentaDeposito.AppearanceItemCaption.Options.UseFont = true;
			this.layoutCuentaDeposito.Control = this.txtCuentaDeposito;
			this.layoutCuentaDeposito.Location = new System.Drawing.Point(0, 192);
			this.layoutCuentaDeposito.Name = "layoutCuentaDeposito";
			this.layoutCuentaDeposito.Size = new System.Drawing.Size(471, 24);
			this.layoutCuentaDeposito.Text = "Cuenta de deposito:";
			this.layoutCuentaDeposito.TextSize = new System.Drawing.Size(139, 14);
			this.layoutCuentaDeposito.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutBtnTransportistas
			// 
			this.layoutBtnTransportistas.Control = this.btnTransportistas;
			this.layoutBtnTransportistas.Location = new System.Drawing.Point(560, 240);
			this.layoutBtnTransportistas.MaxSize = new System.Drawing.Size(130, 42);
			this.layoutBtnTransportistas.MinSize = new System.Drawing.Size(106, 34);
			this.layoutBtnTransportistas.Name = "layoutBtnTransportistas";
			this.layoutBtnTransportistas.Size = new System.Drawing.Size(394, 42);
			this.layoutBtnTransportistas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutBtnTransportistas.TextSize = new System.Drawing.Size(0, 0);
			this.layoutBtnTransportistas.TextVisible = false;
			this.layoutBtnTransportistas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem16
			// 
			this.layoutControlItem16.Control = this.btnSalir;
			this.layoutControlItem16.Location = new System.Drawing.Point(838, 588);
			this.layoutControlItem16.MaxSize = new System.Drawing.Size(140, 42);
			this.layoutControlItem16.MinSize = new System.Drawing.Size(140, 42);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Size = new System.Drawing.Size(140, 42);
			this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem16.TextVisible = false;
			// 
			// epValidacion
			// 
			this.epValidacion.ContainerControl = this;
			// 
			// workerRecargar
			// 
			this.workerRecargar.WorkerSupportsCancellation = true;
			this.workerRecargar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerRecargarDoWork);
			this.workerRecargar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerRecargarRunWorkerCompleted);
			// 
			// popupMenuOpciones
			// 
			this.popupMenuOpciones.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditar),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemPagar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHistorial),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTransportistas)});
			this.popupMenuOpciones.Manager = this.barManagerGeneral;
			this.popupMenuOpciones.Name = "popupMenuOpciones";
			// 
			// barButtonItemEditar
			// 
			this.barButtonItemEditar.Caption = "EDITAR";
			this.barButtonItemEditar.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.edit;
			this.barButtonItemEditar.Id = 2;
			this.barButtonItemEditar.Name = "barButtonItemEditar";
			this.barButtonItemEditar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditar_ItemClick);
			// 
			// barButtonItemPagar
			// 
			this.barButtonItemPagar.Caption = "PAGAR";
			this.barButtonItemPagar.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.catalogo;
			this.barButtonItemPagar.Id = 0;
			this.barButtonItemPagar.Name = "barButtonItemPagar";
			this.barButtonItemPagar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPagar_ItemClick);
			// 
			// barButtonItemHistorial
			// 
			this.barButtonItemHistorial.Caption = "HISTORIAL/DETALLES";
			this.barButtonItemHistorial.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.address;
			this.barButtonItemHistorial.Id = 1;
			this.barButtonItemHistorial.Name = "barButtonItemHistorial";
			this.barButtonItemHistorial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHistorial_ItemClick);
			// 
			// barButtonItemTransportistas
			// 
			this.barButtonItemTransportistas.Caption = "TRANSPORTISTAS";
			this.barButtonItemTransportistas.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.account;
			this.barButtonItemTransportistas.Id = 3;
			this.barButtonItemTransportistas.Name = "barButtonItemTransportistas";
			this.barButtonItemTransportistas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTransportistas_ItemClick);
			// 
			// barManagerGeneral
			// 
			this.barManagerGeneral.DockControls.Add(this.barDockControlTop);
			this.barManagerGeneral.DockControls.Add(this.barDockControlBottom);
			this.barManagerGeneral.DockControls.Add(this.barDockControlLeft);
			this.barManagerGeneral.DockControls.Add(this.barDockControlRight);
			this.barManagerGeneral.Form = this;
			this.barManagerGeneral.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.barButtonItemPagar,
			this.barButtonItemHistorial,
			this.barButtonItemEditar,
			this.barButtonItemTransportistas});
			this.barManagerGeneral.MaxItemId = 4;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 661);
			this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 661);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 661);
			// 
			// FProveedores
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 661);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
			this.KeyPreview = true;
			this.Name = "FProveedores";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Proveedores";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FProveedoresFormClosing);
			this.Load += new System.EventHandler(this.FProveedoresLoad);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FProveedoresKeyDown);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCuentaDeposito.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mpbCarga.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teNoTel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teCp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcProvedores)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewProvedores)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teRfc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teCorreo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlTelefonos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTelefonos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teColonia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teCalle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeTipoTel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teInfoAdicional.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seDeudaIni.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProveedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgTel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutDeudaInicial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciEliminar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutCuentaDeposito)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutBtnTransportistas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.epValidacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuOpciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.TextEdit teCp;
		private DevExpress.XtraEditors.TextEdit teRfc;
		private DevExpress.XtraEditors.TextEdit teCorreo;
		private DevExpress.XtraEditors.TextEdit teNumero;
		private DevExpress.XtraEditors.TextEdit teColonia;
		private DevExpress.XtraEditors.TextEdit teCalle;
		private DevExpress.XtraEditors.TextEdit teNombre;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutDeudaInicial;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraEditors.SimpleButton sbAgregar;
		private DevExpress.XtraEditors.TextEdit teNoTel;
		private DevExpress.XtraGrid.GridControl gridControlTelefonos;
		private DevExpress.XtraGrid.Views.Grid.GridView gvTelefonos;
		private DevExpress.XtraGrid.Columns.GridColumn gvcNumero;
		private DevExpress.XtraGrid.Columns.GridColumn gvcTipo;
		private DevExpress.XtraLayout.LayoutControlGroup lcgTel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraEditors.ComboBoxEdit cbeTipoTel;
		private DevExpress.XtraEditors.MemoEdit teInfoAdicional;
		private DevExpress.XtraEditors.SimpleButton sbRecargar;
		private DevExpress.XtraGrid.GridControl gcProvedores;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewProvedores;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.MarqueeProgressBarControl mpbCarga;
		private DevExpress.XtraLayout.LayoutControlItem lciCarga;
		private DevExpress.XtraEditors.TextEdit teCodigo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraEditors.SpinEdit seDeudaIni;
		private DevExpress.XtraGrid.Columns.GridColumn gvcCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn gvcNombre;
		private DevExpress.XtraGrid.Columns.GridColumn gvcDireccion;
		private DevExpress.XtraGrid.Columns.GridColumn gvcCorreo;
		private DevExpress.XtraGrid.Columns.GridColumn gvcDeuda;
		private DevExpress.XtraEditors.SimpleButton sbEliminar;
		private DevExpress.XtraEditors.SimpleButton sbBuscar;
		private DevExpress.XtraEditors.SimpleButton sbCancelar;
		private DevExpress.XtraEditors.SimpleButton sbGuardar;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraLayout.LayoutControlItem lciEliminar;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epValidacion;
		private System.ComponentModel.BackgroundWorker workerRecargar;
		private DevExpress.XtraGrid.Columns.GridColumn gvcOpciones;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpciones;
		private DevExpress.XtraEditors.SimpleButton sbImprimir;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.PopupMenu popupMenuOpciones;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPagar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemHistorial;
		private DevExpress.XtraBars.BarManager barManagerGeneral;
		private DevExpress.XtraEditors.SimpleButton btnSalir;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProveedor;
		private DevExpress.XtraEditors.TextEdit txtCuentaDeposito;
		private DevExpress.XtraLayout.LayoutControlItem layoutCuentaDeposito;
		private DevExpress.XtraEditors.SimpleButton btnTransportistas;
		private DevExpress.XtraLayout.LayoutControlItem layoutBtnTransportistas;
		private DevExpress.XtraBars.BarButtonItem barButtonItemEditar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemTransportistas;
	}
}
