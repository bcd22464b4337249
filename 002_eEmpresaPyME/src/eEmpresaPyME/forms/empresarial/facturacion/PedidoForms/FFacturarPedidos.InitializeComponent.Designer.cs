namespace eEmpresaPyME.forms.empresarial.facturacion.PedidoForms
{
    partial class FFacturarPedidos
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbMoneda = new DevExpress.XtraEditors.LabelControl();
            this.sbComp = new DevExpress.XtraEditors.SimpleButton();
            this.sbAgrega = new DevExpress.XtraEditors.SimpleButton();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.rgTipoFac = new DevExpress.XtraEditors.RadioGroup();
            this.cheImpRep = new DevExpress.XtraEditors.CheckEdit();
            this.cheTicket = new DevExpress.XtraEditors.CheckEdit();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.cbeTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teFormaPago = new DevExpress.XtraEditors.TextEdit();
            this.gridProductos = new DevExpress.XtraGrid.GridControl();
            this.gvProductos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RibeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gvcCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gvcUdm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeDesc = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gvcPrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcIsh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribecheIsh = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.seAmortizacion = new DevExpress.XtraEditors.SpinEdit();
            this.seEstimacion = new DevExpress.XtraEditors.SpinEdit();
            this.che5Millar = new DevExpress.XtraEditors.CheckEdit();
            this.che2Millar = new DevExpress.XtraEditors.CheckEdit();
            this.teTels = new DevExpress.XtraEditors.TextEdit();
            this.teCorreo = new DevExpress.XtraEditors.TextEdit();
            this.teDir = new DevExpress.XtraEditors.TextEdit();
            this.sbBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.teCliente = new DevExpress.XtraEditors.TextEdit();
            this.seRetIsr = new DevExpress.XtraEditors.SpinEdit();
            this.seRetIva = new DevExpress.XtraEditors.SpinEdit();
            this.seDesc = new DevExpress.XtraEditors.SpinEdit();
            this.seSubtotal = new DevExpress.XtraEditors.SpinEdit();
            this.seIva = new DevExpress.XtraEditors.SpinEdit();
            this.teTotal = new DevExpress.XtraEditors.SpinEdit();
            this.meLeyenda = new DevExpress.XtraEditors.MemoExEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEstimacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAmortizacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgTotales = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgOpciones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerFacturaCbb = new System.ComponentModel.BackgroundWorker();
            this.workerFacturaCfd = new System.ComponentModel.BackgroundWorker();
            this.workerFacturaCfdi = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheImpRep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibeOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribecheIsh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmortizacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seEstimacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.che5Millar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.che2Millar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRetIsr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRetIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSubtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLeyenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstimacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAmortizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lbMoneda);
            this.layoutControl1.Controls.Add(this.sbComp);
            this.layoutControl1.Controls.Add(this.sbAgrega);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.rgTipoFac);
            this.layoutControl1.Controls.Add(this.cheImpRep);
            this.layoutControl1.Controls.Add(this.cheTicket);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.sbAceptar);
            this.layoutControl1.Controls.Add(this.cbeTipo);
            this.layoutControl1.Controls.Add(this.teFormaPago);
            this.layoutControl1.Controls.Add(this.gridProductos);
            this.layoutControl1.Controls.Add(this.seAmortizacion);
            this.layoutControl1.Controls.Add(this.seEstimacion);
            this.layoutControl1.Controls.Add(this.che5Millar);
            this.layoutControl1.Controls.Add(this.che2Millar);
            this.layoutControl1.Controls.Add(this.teTels);
            this.layoutControl1.Controls.Add(this.teCorreo);
            this.layoutControl1.Controls.Add(this.teDir);
            this.layoutControl1.Controls.Add(this.sbBuscarCliente);
            this.layoutControl1.Controls.Add(this.teCliente);
            this.layoutControl1.Controls.Add(this.seRetIsr);
            this.layoutControl1.Controls.Add(this.seRetIva);
            this.layoutControl1.Controls.Add(this.seDesc);
            this.layoutControl1.Controls.Add(this.seSubtotal);
            this.layoutControl1.Controls.Add(this.seIva);
            this.layoutControl1.Controls.Add(this.teTotal);
            this.layoutControl1.Controls.Add(this.meLeyenda);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 662);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbMoneda
            // 
            this.lbMoneda.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
            this.lbMoneda.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbMoneda.Location = new System.Drawing.Point(7, 7);
            this.lbMoneda.Name = "lbMoneda";
            this.lbMoneda.Size = new System.Drawing.Size(82, 29);
            this.lbMoneda.StyleController = this.layoutControl1;
            this.lbMoneda.TabIndex = 33;
            this.lbMoneda.Text = "MONEDA: MXN";
            // 
            // sbComp
            // 
            this.sbComp.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbComp.Appearance.Options.UseFont = true;
            this.sbComp.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.plus;
            this.sbComp.Location = new System.Drawing.Point(120, 151);
            this.sbComp.Name = "sbComp";
            this.sbComp.Size = new System.Drawing.Size(109, 39);
            this.sbComp.StyleController = this.layoutControl1;
            this.sbComp.TabIndex = 32;
            this.sbComp.Text = "Compuesto";
            this.sbComp.ToolTip = "AGREGAR UN PRODUCTO COMPUESTO";
            // 
            // sbAgrega
            // 
            this.sbAgrega.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbAgrega.Appearance.Options.UseFont = true;
            this.sbAgrega.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.plus;
            this.sbAgrega.Location = new System.Drawing.Point(7, 151);
            this.sbAgrega.Name = "sbAgrega";
            this.sbAgrega.Size = new System.Drawing.Size(109, 39);
            this.sbAgrega.StyleController = this.layoutControl1;
            this.sbAgrega.TabIndex = 31;
            this.sbAgrega.Text = "Pro/Serv";
            this.sbAgrega.ToolTip = "AGREGAR UN PRODUCTO / SERVICIO A LA LISTA DE PRODUCTOS VENDIDOS";
            this.sbAgrega.Click += new System.EventHandler(this.SbAgregaClick);
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Conectando...";
            this.pbCarga.Location = new System.Drawing.Point(7, 634);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(770, 21);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 30;
            // 
            // rgTipoFac
            // 
            this.rgTipoFac.Location = new System.Drawing.Point(563, 7);
            this.rgTipoFac.Name = "rgTipoFac";
            this.rgTipoFac.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.rgTipoFac.Properties.Appearance.Options.UseFont = true;
            this.rgTipoFac.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ingreso"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Egreso"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Traslado")});
            this.rgTipoFac.Size = new System.Drawing.Size(214, 29);
            this.rgTipoFac.StyleController = this.layoutControl1;
            this.rgTipoFac.TabIndex = 29;
            this.rgTipoFac.TabStop = false;
            // 
            // cheImpRep
            // 
            this.cheImpRep.EditValue = true;
            this.cheImpRep.Location = new System.Drawing.Point(119, 508);
            this.cheImpRep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cheImpRep.Name = "cheImpRep";
            this.cheImpRep.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.cheImpRep.Properties.Appearance.Options.UseFont = true;
            this.cheImpRep.Properties.Caption = "Imprimir reporte";
            this.cheImpRep.Size = new System.Drawing.Size(114, 23);
            this.cheImpRep.StyleController = this.layoutControl1;
            this.cheImpRep.TabIndex = 26;
            // 
            // cheTicket
            // 
            this.cheTicket.Location = new System.Drawing.Point(7, 508);
            this.cheTicket.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cheTicket.Name = "cheTicket";
            this.cheTicket.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.cheTicket.Properties.Appearance.Options.UseFont = true;
            this.cheTicket.Properties.Caption = "Imprimir ticket.";
            this.cheTicket.Size = new System.Drawing.Size(108, 23);
            this.cheTicket.StyleController = this.layoutControl1;
            this.cheTicket.TabIndex = 25;
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.Location = new System.Drawing.Point(555, 591);
            this.sbCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(109, 39);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 24;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // sbAceptar
            // 
            this.sbAceptar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbAceptar.Appearance.Options.UseFont = true;
            this.sbAceptar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAceptar.Location = new System.Drawing.Point(668, 591);
            this.sbAceptar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(109, 39);
            this.sbAceptar.StyleController = this.layoutControl1;
            this.sbAceptar.TabIndex = 23;
            this.sbAceptar.Text = "Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.SbAceptarClick);
            // 
            // cbeTipo
            // 
            this.cbeTipo.EditValue = "Factura.";
            this.cbeTipo.Location = new System.Drawing.Point(126, 447);
            this.cbeTipo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeTipo.Name = "cbeTipo";
            this.cbeTipo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.cbeTipo.Properties.Appearance.Options.UseFont = true;
            this.cbeTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTipo.Properties.Items.AddRange(new object[] {
            "Factura.",
            "Ret. ISR e Ret IVA.",
            "Solo Ret IVA.",
            "Solo Ret ISR."});
            this.cbeTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTipo.Size = new System.Drawing.Size(203, 24);
            this.cbeTipo.StyleController = this.layoutControl1;
            this.cbeTipo.TabIndex = 22;
            this.cbeTipo.SelectedIndexChanged += new System.EventHandler(this.CbeTipoSelectedIndexChanged);
            // 
            // teFormaPago
            // 
            this.teFormaPago.EditValue = "Pago en una sola exhibición.";
            this.teFormaPago.Location = new System.Drawing.Point(126, 419);
            this.teFormaPago.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teFormaPago.Name = "teFormaPago";
            this.teFormaPago.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.teFormaPago.Properties.Appearance.Options.UseFont = true;
            this.teFormaPago.Properties.MaxLength = 255;
            this.teFormaPago.Size = new System.Drawing.Size(203, 24);
            this.teFormaPago.StyleController = this.layoutControl1;
            this.teFormaPago.TabIndex = 20;
            // 
            // gridProductos
            // 
            this.gridProductos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridProductos.Location = new System.Drawing.Point(7, 194);
            this.gridProductos.MainView = this.gvProductos;
            this.gridProductos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridProductos.Name = "gridProductos";
            this.gridProductos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribecheIsh,
            this.RibeOpciones,
            this.ribeCantidad,
            this.ribeDesc});
            this.gridProductos.Size = new System.Drawing.Size(770, 192);
            this.gridProductos.TabIndex = 13;
            this.gridProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductos});
            // 
            // gvProductos
            // 
            this.gvProductos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcEliminar,
            this.gvcCantidad,
            this.gvcUdm,
            this.gvcDesc,
            this.gvcPrecioUnitario,
            this.gvcImporte,
            this.gvcIsh});
            this.gvProductos.GridControl = this.gridProductos;
            this.gvProductos.Name = "gvProductos";
            this.gvProductos.OptionsView.ShowGroupPanel = false;
            this.gvProductos.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GvProductosRowCellClick);
            this.gvProductos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GvProductosCellValueChanged);
            // 
            // gvcEliminar
            // 
            this.gvcEliminar.ColumnEdit = this.RibeOpciones;
            this.gvcEliminar.MinWidth = 60;
            this.gvcEliminar.Name = "gvcEliminar";
            this.gvcEliminar.OptionsColumn.ReadOnly = true;
            this.gvcEliminar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gvcEliminar.Visible = true;
            this.gvcEliminar.VisibleIndex = 0;
            this.gvcEliminar.Width = 61;
            // 
            // RibeOpciones
            // 
            this.RibeOpciones.AutoHeight = false;
            this.RibeOpciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Eliminar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.RibeOpciones.Name = "RibeOpciones";
            this.RibeOpciones.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeOpcionesButtonClick);
            // 
            // gvcCantidad
            // 
            this.gvcCantidad.Caption = "Cantidad";
            this.gvcCantidad.ColumnEdit = this.ribeCantidad;
            this.gvcCantidad.DisplayFormat.FormatString = "n3";
            this.gvcCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcCantidad.FieldName = "TotalProductos";
            this.gvcCantidad.MinWidth = 80;
            this.gvcCantidad.Name = "gvcCantidad";
            this.gvcCantidad.Visible = true;
            this.gvcCantidad.VisibleIndex = 1;
            this.gvcCantidad.Width = 81;
            // 
            // ribeCantidad
            // 
            this.ribeCantidad.AutoHeight = false;
            this.ribeCantidad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ribeCantidad.Mask.EditMask = "n3";
            this.ribeCantidad.Mask.UseMaskAsDisplayFormat = true;
            this.ribeCantidad.MaxLength = 18;
            this.ribeCantidad.Name = "ribeCantidad";
            // 
            // gvcUdm
            // 
            this.gvcUdm.AppearanceCell.Options.UseTextOptions = true;
            this.gvcUdm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcUdm.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcUdm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcUdm.Caption = "UDM";
            this.gvcUdm.FieldName = "UnidadMedida";
            this.gvcUdm.Name = "gvcUdm";
            this.gvcUdm.OptionsColumn.AllowEdit = false;
            this.gvcUdm.Visible = true;
            this.gvcUdm.VisibleIndex = 2;
            this.gvcUdm.Width = 42;
            // 
            // gvcDesc
            // 
            this.gvcDesc.Caption = "Descripción";
            this.gvcDesc.ColumnEdit = this.ribeDesc;
            this.gvcDesc.FieldName = "Descripcion";
            this.gvcDesc.Name = "gvcDesc";
            this.gvcDesc.Visible = true;
            this.gvcDesc.VisibleIndex = 3;
            this.gvcDesc.Width = 291;
            // 
            // ribeDesc
            // 
            this.ribeDesc.Name = "ribeDesc";
            // 
            // gvcPrecioUnitario
            // 
            this.gvcPrecioUnitario.AppearanceCell.Options.UseTextOptions = true;
            this.gvcPrecioUnitario.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcPrecioUnitario.Caption = "Precio unitario";
            this.gvcPrecioUnitario.DisplayFormat.FormatString = "c2";
            this.gvcPrecioUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcPrecioUnitario.FieldName = "PrecioUnitario";
            this.gvcPrecioUnitario.Name = "gvcPrecioUnitario";
            this.gvcPrecioUnitario.OptionsColumn.AllowEdit = false;
            this.gvcPrecioUnitario.Visible = true;
            this.gvcPrecioUnitario.VisibleIndex = 4;
            this.gvcPrecioUnitario.Width = 84;
            // 
            // gvcImporte
            // 
            this.gvcImporte.AppearanceCell.Options.UseTextOptions = true;
            this.gvcImporte.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcImporte.Caption = "Importe";
            this.gvcImporte.DisplayFormat.FormatString = "c2";
            this.gvcImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcImporte.FieldName = "Importe";
            this.gvcImporte.Name = "gvcImporte";
            this.gvcImporte.OptionsColumn.AllowEdit = false;
            this.gvcImporte.Visible = true;
            this.gvcImporte.VisibleIndex = 5;
            this.gvcImporte.Width = 111;
            // 
            // gvcIsh
            // 
            this.gvcIsh.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcIsh.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcIsh.Caption = "¿ISH?";
            this.gvcIsh.ColumnEdit = this.ribecheIsh;
            this.gvcIsh.FieldName = "IsIsh";
            this.gvcIsh.Name = "gvcIsh";
            this.gvcIsh.OptionsColumn.AllowEdit = false;
            this.gvcIsh.Visible = true;
            this.gvcIsh.VisibleIndex = 6;
            this.gvcIsh.Width = 82;
            // 
            // ribecheIsh
            // 
            this.ribecheIsh.AutoHeight = false;
            this.ribecheIsh.Caption = "Check";
            this.ribecheIsh.Name = "ribecheIsh";
            // 
            // seAmortizacion
            // 
            this.seAmortizacion.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAmortizacion.Location = new System.Drawing.Point(711, 151);
            this.seAmortizacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seAmortizacion.Name = "seAmortizacion";
            this.seAmortizacion.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seAmortizacion.Properties.Appearance.Options.UseFont = true;
            this.seAmortizacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAmortizacion.Properties.DisplayFormat.FormatString = "c2";
            this.seAmortizacion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seAmortizacion.Properties.EditFormat.FormatString = "c2";
            this.seAmortizacion.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seAmortizacion.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seAmortizacion.Properties.Mask.EditMask = "c2";
            this.seAmortizacion.Properties.MaxLength = 19;
            this.seAmortizacion.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.seAmortizacion.Size = new System.Drawing.Size(66, 24);
            this.seAmortizacion.StyleController = this.layoutControl1;
            this.seAmortizacion.TabIndex = 12;
            this.seAmortizacion.EditValueChanged += new System.EventHandler(this.seAmortizacion_EditValueChanged);
            this.seAmortizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeAmortizacionKeyDown);
            this.seAmortizacion.Leave += new System.EventHandler(this.SeAmortizacionLeave);
            // 
            // seEstimacion
            // 
            this.seEstimacion.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seEstimacion.Location = new System.Drawing.Point(546, 151);
            this.seEstimacion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seEstimacion.Name = "seEstimacion";
            this.seEstimacion.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seEstimacion.Properties.Appearance.Options.UseFont = true;
            this.seEstimacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seEstimacion.Properties.DisplayFormat.FormatString = "c2";
            this.seEstimacion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seEstimacion.Properties.EditFormat.FormatString = "c2";
            this.seEstimacion.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seEstimacion.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seEstimacion.Properties.Mask.EditMask = "c2";
            this.seEstimacion.Properties.MaxLength = 19;
            this.seEstimacion.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.seEstimacion.Size = new System.Drawing.Size(77, 24);
            this.seEstimacion.StyleController = this.layoutControl1;
            this.seEstimacion.TabIndex = 11;
            this.seEstimacion.EditValueChanged += new System.EventHandler(this.seEstimacion_EditValueChanged);
            this.seEstimacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeEstimacionKeyDown);
            this.seEstimacion.Leave += new System.EventHandler(this.SeEstimacionLeave);
            // 
            // che5Millar
            // 
            this.che5Millar.Location = new System.Drawing.Point(398, 151);
            this.che5Millar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.che5Millar.Name = "che5Millar";
            this.che5Millar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.che5Millar.Properties.Appearance.Options.UseFont = true;
            this.che5Millar.Properties.Caption = "5 Millar";
            this.che5Millar.Size = new System.Drawing.Size(74, 23);
            this.che5Millar.StyleController = this.layoutControl1;
            this.che5Millar.TabIndex = 10;
            this.che5Millar.CheckedChanged += new System.EventHandler(this.Che5MillarCheckedChanged);
            // 
            // che2Millar
            // 
            this.che2Millar.Location = new System.Drawing.Point(320, 151);
            this.che2Millar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.che2Millar.Name = "che2Millar";
            this.che2Millar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.che2Millar.Properties.Appearance.Options.UseFont = true;
            this.che2Millar.Properties.Caption = "2 Millar";
            this.che2Millar.Size = new System.Drawing.Size(74, 23);
            this.che2Millar.StyleController = this.layoutControl1;
            this.che2Millar.TabIndex = 9;
            this.che2Millar.CheckedChanged += new System.EventHandler(this.Che2MillarCheckedChanged);
            // 
            // teTels
            // 
            this.teTels.Location = new System.Drawing.Point(500, 111);
            this.teTels.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teTels.Name = "teTels";
            this.teTels.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.teTels.Properties.Appearance.Options.UseFont = true;
            this.teTels.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teTels.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.teTels.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTels.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teTels.Properties.ReadOnly = true;
            this.teTels.Size = new System.Drawing.Size(277, 24);
            this.teTels.StyleController = this.layoutControl1;
            this.teTels.TabIndex = 8;
            // 
            // teCorreo
            // 
            this.teCorreo.Location = new System.Drawing.Point(121, 111);
            this.teCorreo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teCorreo.Name = "teCorreo";
            this.teCorreo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.teCorreo.Properties.Appearance.Options.UseFont = true;
            this.teCorreo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCorreo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.teCorreo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCorreo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teCorreo.Properties.ReadOnly = true;
            this.teCorreo.Size = new System.Drawing.Size(261, 24);
            this.teCorreo.StyleController = this.layoutControl1;
            this.teCorreo.TabIndex = 7;
            // 
            // teDir
            // 
            this.teDir.Location = new System.Drawing.Point(121, 83);
            this.teDir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teDir.Name = "teDir";
            this.teDir.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.teDir.Properties.Appearance.Options.UseFont = true;
            this.teDir.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teDir.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.teDir.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teDir.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teDir.Properties.ReadOnly = true;
            this.teDir.Size = new System.Drawing.Size(656, 24);
            this.teDir.StyleController = this.layoutControl1;
            this.teDir.TabIndex = 6;
            // 
            // sbBuscarCliente
            // 
            this.sbBuscarCliente.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.sbBuscarCliente.Appearance.Options.UseFont = true;
            this.sbBuscarCliente.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscarCliente.Location = new System.Drawing.Point(668, 40);
            this.sbBuscarCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbBuscarCliente.Name = "sbBuscarCliente";
            this.sbBuscarCliente.Size = new System.Drawing.Size(109, 39);
            this.sbBuscarCliente.StyleController = this.layoutControl1;
            this.sbBuscarCliente.TabIndex = 5;
            this.sbBuscarCliente.Text = "F10 Buscar";
            this.sbBuscarCliente.Click += new System.EventHandler(this.SbBuscarClienteClick);
            // 
            // teCliente
            // 
            this.teCliente.Location = new System.Drawing.Point(121, 46);
            this.teCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teCliente.Name = "teCliente";
            this.teCliente.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.teCliente.Properties.Appearance.Options.UseFont = true;
            this.teCliente.Size = new System.Drawing.Size(543, 24);
            this.teCliente.StyleController = this.layoutControl1;
            this.teCliente.TabIndex = 4;
            this.teCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeClienteKeyDown);
            // 
            // seRetIsr
            // 
            this.seRetIsr.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seRetIsr.Location = new System.Drawing.Point(413, 419);
            this.seRetIsr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seRetIsr.Name = "seRetIsr";
            this.seRetIsr.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seRetIsr.Properties.Appearance.Options.UseFont = true;
            this.seRetIsr.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seRetIsr.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seRetIsr.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seRetIsr.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seRetIsr.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.seRetIsr.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seRetIsr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seRetIsr.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seRetIsr.Properties.Mask.EditMask = "c2";
            this.seRetIsr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seRetIsr.Size = new System.Drawing.Size(125, 24);
            this.seRetIsr.StyleController = this.layoutControl1;
            this.seRetIsr.TabIndex = 17;
            this.seRetIsr.ValueChanged += new System.EventHandler(this.Totales_ValueChanged);
            // 
            // seRetIva
            // 
            this.seRetIva.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seRetIva.Location = new System.Drawing.Point(413, 447);
            this.seRetIva.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seRetIva.Name = "seRetIva";
            this.seRetIva.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seRetIva.Properties.Appearance.Options.UseFont = true;
            this.seRetIva.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seRetIva.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seRetIva.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seRetIva.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seRetIva.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.seRetIva.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seRetIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seRetIva.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seRetIva.Properties.Mask.EditMask = "c2";
            this.seRetIva.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seRetIva.Size = new System.Drawing.Size(125, 24);
            this.seRetIva.StyleController = this.layoutControl1;
            this.seRetIva.TabIndex = 18;
            this.seRetIva.ValueChanged += new System.EventHandler(this.Totales_ValueChanged);
            // 
            // seDesc
            // 
            this.seDesc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDesc.Location = new System.Drawing.Point(413, 475);
            this.seDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seDesc.Name = "seDesc";
            this.seDesc.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seDesc.Properties.Appearance.Options.UseFont = true;
            this.seDesc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seDesc.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seDesc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seDesc.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seDesc.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.seDesc.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDesc.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seDesc.Properties.Mask.EditMask = "c2";
            this.seDesc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDesc.Size = new System.Drawing.Size(125, 24);
            this.seDesc.StyleController = this.layoutControl1;
            this.seDesc.TabIndex = 19;
            this.seDesc.ValueChanged += new System.EventHandler(this.Totales_ValueChanged);
            // 
            // seSubtotal
            // 
            this.seSubtotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSubtotal.Location = new System.Drawing.Point(612, 419);
            this.seSubtotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seSubtotal.Name = "seSubtotal";
            this.seSubtotal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seSubtotal.Properties.Appearance.Options.UseFont = true;
            this.seSubtotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seSubtotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seSubtotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seSubtotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seSubtotal.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.seSubtotal.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seSubtotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSubtotal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seSubtotal.Properties.Mask.EditMask = "c2";
            this.seSubtotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSubtotal.Size = new System.Drawing.Size(160, 24);
            this.seSubtotal.StyleController = this.layoutControl1;
            this.seSubtotal.TabIndex = 14;
            this.seSubtotal.ValueChanged += new System.EventHandler(this.Totales_ValueChanged);
            // 
            // seIva
            // 
            this.seIva.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seIva.Location = new System.Drawing.Point(612, 447);
            this.seIva.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seIva.Name = "seIva";
            this.seIva.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seIva.Properties.Appearance.Options.UseFont = true;
            this.seIva.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seIva.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.seIva.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seIva.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seIva.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.seIva.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seIva.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seIva.Properties.Mask.EditMask = "c2";
            this.seIva.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seIva.Size = new System.Drawing.Size(160, 24);
            this.seIva.StyleController = this.layoutControl1;
            this.seIva.TabIndex = 15;
            this.seIva.ValueChanged += new System.EventHandler(this.Totales_ValueChanged);
            // 
            // teTotal
            // 
            this.teTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.teTotal.Location = new System.Drawing.Point(612, 475);
            this.teTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teTotal.Name = "teTotal";
            this.teTotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teTotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
            this.teTotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teTotal.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.teTotal.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teTotal.Properties.DisplayFormat.FormatString = "c2";
            this.teTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teTotal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.teTotal.Properties.Mask.EditMask = "c2";
            this.teTotal.Properties.ReadOnly = true;
            this.teTotal.Size = new System.Drawing.Size(160, 24);
            this.teTotal.StyleController = this.layoutControl1;
            this.teTotal.TabIndex = 16;
            // 
            // meLeyenda
            // 
            this.meLeyenda.EditValue = "";
            this.meLeyenda.Location = new System.Drawing.Point(126, 475);
            this.meLeyenda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meLeyenda.Name = "meLeyenda";
            this.meLeyenda.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.meLeyenda.Properties.Appearance.Options.UseFont = true;
            this.meLeyenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.meLeyenda.Properties.PopupFormMinSize = new System.Drawing.Size(350, 0);
            this.meLeyenda.Size = new System.Drawing.Size(203, 24);
            this.meLeyenda.StyleController = this.layoutControl1;
            this.meLeyenda.TabIndex = 23;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.lciEstimacion,
            this.lciAmortizacion,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem10,
            this.lcgTotales,
            this.lcgOpciones,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.layoutControlItem8,
            this.emptySpaceItem6,
            this.lciCarga,
            this.layoutControlItem9,
            this.layoutControlItem24,
            this.emptySpaceItem3,
            this.layoutControlItem25});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 662);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.teCliente;
            this.layoutControlItem1.CustomizationFormText = "Cliente/RFC:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(661, 43);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem1.Text = "Cliente/RFC:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(111, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbBuscarCliente;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(661, 33);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(113, 43);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.teDir;
            this.layoutControlItem3.CustomizationFormText = "Dirección:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(774, 28);
            this.layoutControlItem3.Text = "Dirección:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(111, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.teCorreo;
            this.layoutControlItem4.CustomizationFormText = "Correo electrónico:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(379, 28);
            this.layoutControlItem4.Text = "Correo electrónico:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(111, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.teTels;
            this.layoutControlItem5.CustomizationFormText = "Telefonos:";
            this.layoutControlItem5.Location = new System.Drawing.Point(379, 104);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(395, 28);
            this.layoutControlItem5.Text = "Telefonos:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(111, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.che2Millar;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(313, 144);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(78, 23);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(78, 43);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.che5Millar;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(391, 144);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(78, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(78, 43);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // lciEstimacion
            // 
            this.lciEstimacion.Control = this.seEstimacion;
            this.lciEstimacion.CustomizationFormText = "Estimación:";
            this.lciEstimacion.Location = new System.Drawing.Point(469, 144);
            this.lciEstimacion.MaxSize = new System.Drawing.Size(0, 28);
            this.lciEstimacion.MinSize = new System.Drawing.Size(151, 28);
            this.lciEstimacion.Name = "lciEstimacion";
            this.lciEstimacion.Size = new System.Drawing.Size(151, 43);
            this.lciEstimacion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEstimacion.Text = "Estimación:";
            this.lciEstimacion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciEstimacion.TextSize = new System.Drawing.Size(65, 18);
            this.lciEstimacion.TextToControlDistance = 5;
            // 
            // lciAmortizacion
            // 
            this.lciAmortizacion.Control = this.seAmortizacion;
            this.lciAmortizacion.CustomizationFormText = "Amortización";
            this.lciAmortizacion.Location = new System.Drawing.Point(620, 144);
            this.lciAmortizacion.MaxSize = new System.Drawing.Size(0, 28);
            this.lciAmortizacion.MinSize = new System.Drawing.Size(151, 28);
            this.lciAmortizacion.Name = "lciAmortizacion";
            this.lciAmortizacion.Size = new System.Drawing.Size(154, 43);
            this.lciAmortizacion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAmortizacion.Text = "Amortización:";
            this.lciAmortizacion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciAmortizacion.TextSize = new System.Drawing.Size(79, 18);
            this.lciAmortizacion.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 132);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(774, 12);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 528);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(774, 56);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.gridProductos;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 187);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(774, 196);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // lcgTotales
            // 
            this.lcgTotales.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.lcgTotales.AppearanceGroup.Options.UseFont = true;
            this.lcgTotales.AppearanceGroup.Options.UseTextOptions = true;
            this.lcgTotales.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcgTotales.CustomizationFormText = "Totales";
            this.lcgTotales.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.layoutControlItem11});
            this.lcgTotales.Location = new System.Drawing.Point(331, 383);
            this.lcgTotales.Name = "lcgTotales";
            this.lcgTotales.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgTotales.Size = new System.Drawing.Size(443, 118);
            this.lcgTotales.Text = "Totales";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem14.Control = this.seRetIsr;
            this.layoutControlItem14.CustomizationFormText = "Ret ISR:";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(199, 28);
            this.layoutControlItem14.Text = "Ret ISR:";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(65, 20);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem15.Control = this.seRetIva;
            this.layoutControlItem15.CustomizationFormText = "Ret. IVA:";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(199, 28);
            this.layoutControlItem15.Text = "Ret. IVA:";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(65, 20);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem16.Control = this.seDesc;
            this.layoutControlItem16.CustomizationFormText = "Descuento:";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(199, 28);
            this.layoutControlItem16.Text = "Descuento:";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(65, 20);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem13.Control = this.teTotal;
            this.layoutControlItem13.CustomizationFormText = "Total:";
            this.layoutControlItem13.Location = new System.Drawing.Point(199, 56);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(234, 28);
            this.layoutControlItem13.Text = "TOTAL:";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(65, 20);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem12.Control = this.seIva;
            this.layoutControlItem12.CustomizationFormText = "IVA:";
            this.layoutControlItem12.Location = new System.Drawing.Point(199, 28);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(234, 28);
            this.layoutControlItem12.Text = "IVA:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(65, 20);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem11.Control = this.seSubtotal;
            this.layoutControlItem11.CustomizationFormText = "Subtotal:";
            this.layoutControlItem11.Location = new System.Drawing.Point(199, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(234, 28);
            this.layoutControlItem11.Text = "Subtotal:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(65, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // lcgOpciones
            // 
            this.lcgOpciones.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.lcgOpciones.AppearanceGroup.Options.UseFont = true;
            this.lcgOpciones.AppearanceGroup.Options.UseTextOptions = true;
            this.lcgOpciones.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcgOpciones.CustomizationFormText = "layoutControlGroup3";
            this.lcgOpciones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem18});
            this.lcgOpciones.Location = new System.Drawing.Point(0, 383);
            this.lcgOpciones.Name = "lcgOpciones";
            this.lcgOpciones.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgOpciones.Size = new System.Drawing.Size(331, 118);
            this.lcgOpciones.Text = "Opciones";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.teFormaPago;
            this.layoutControlItem17.CustomizationFormText = "Forma de pago:";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(321, 28);
            this.layoutControlItem17.Text = "Forma de pago:";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(111, 18);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.cbeTipo;
            this.layoutControlItem19.CustomizationFormText = "Tipo:";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(321, 28);
            this.layoutControlItem19.Text = "Tipo:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(111, 18);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.meLeyenda;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(321, 28);
            this.layoutControlItem18.Text = "Leyenda al Pie";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(111, 18);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.sbAceptar;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(661, 584);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(113, 43);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.sbCancelar;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(548, 584);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(113, 43);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.cheTicket;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 501);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(112, 27);
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.cheImpRep;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(112, 501);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(118, 27);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(230, 501);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(544, 27);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 584);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(548, 43);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.rgTipoFac;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(556, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(218, 33);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(218, 33);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(218, 33);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(86, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(470, 33);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.pbCarga;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 627);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(774, 25);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.Text = "lciCarga";
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextToControlDistance = 0;
            this.lciCarga.TextVisible = false;
            this.lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbAgrega;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(113, 43);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.sbComp;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(113, 144);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(113, 43);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(113, 43);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(226, 144);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(87, 43);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.lbMoneda;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(86, 0);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(86, 22);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(86, 33);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // workerFacturaCbb
            // 
            this.workerFacturaCbb.WorkerSupportsCancellation = true;
            this.workerFacturaCbb.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerFacturaCbbDoWork);
            this.workerFacturaCbb.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerFacturaCbbRunWorkerCompleted);
            // 
            // workerFacturaCfd
            // 
            this.workerFacturaCfd.WorkerSupportsCancellation = true;
            this.workerFacturaCfd.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerFacturaCfdDoWork);
            this.workerFacturaCfd.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerFacturaCfdRunWorkerCompleted);
            // 
            // workerFacturaCfdi
            // 
            this.workerFacturaCfdi.WorkerSupportsCancellation = true;
            this.workerFacturaCfdi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerFacturaCfdiDoWork);
            this.workerFacturaCfdi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerFacturaCfdiRunWorkerCompleted);
            // 
            // FFacturarPedidos
            // 
            this.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 662);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FFacturarPedidos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opciones facturación";
            this.Load += new System.EventHandler(this.FFacturarRemisionesLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FFacturarPedidosKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheImpRep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibeOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribecheIsh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmortizacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seEstimacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.che5Millar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.che2Millar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRetIsr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRetIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSubtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLeyenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEstimacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAmortizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
