namespace eEmpresaPyME.forms.empresarial
{
    partial class FPagoVentaOffLine
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchFormaDePago = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchFormaPagoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSearchFormaPagoClave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSearchFormaPagoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cheCambio = new DevExpress.XtraEditors.CheckEdit();
            this.cheImpReport = new DevExpress.XtraEditors.CheckEdit();
            this.cheImpTicket = new DevExpress.XtraEditors.CheckEdit();
            this.lbTipoMoneda = new DevExpress.XtraEditors.LabelControl();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.seTotalAPagar = new DevExpress.XtraEditors.SpinEdit();
            this.seCambio = new DevExpress.XtraEditors.SpinEdit();
            this.seAcumulado = new DevExpress.XtraEditors.SpinEdit();
            this.gridControlPagos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seMontoPago = new DevExpress.XtraEditors.SpinEdit();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDescripcionPago = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgAcuCam = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcpbCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciImprimirRep = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVerCambio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEquivalencia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCambioPesos = new DevExpress.XtraLayout.LayoutControlItem();
            this.WorkerInicial = new System.ComponentModel.BackgroundWorker();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchFormaDePago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchFormaPagoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheImpReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheImpTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalAPagar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAcumulado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMontoPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDescripcionPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgAcuCam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcpbCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImprimirRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVerCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEquivalencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCambioPesos)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.searchFormaDePago);
            this.layoutControl1.Controls.Add(this.cheCambio);
            this.layoutControl1.Controls.Add(this.cheImpReport);
            this.layoutControl1.Controls.Add(this.cheImpTicket);
            this.layoutControl1.Controls.Add(this.lbTipoMoneda);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.sbAceptar);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.seTotalAPagar);
            this.layoutControl1.Controls.Add(this.seCambio);
            this.layoutControl1.Controls.Add(this.seAcumulado);
            this.layoutControl1.Controls.Add(this.gridControlPagos);
            this.layoutControl1.Controls.Add(this.seMontoPago);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(597, 387, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(834, 561);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchFormaDePago
            // 
            this.searchFormaDePago.Location = new System.Drawing.Point(5, 21);
            this.searchFormaDePago.Name = "searchFormaDePago";
            this.searchFormaDePago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchFormaDePago.Properties.Appearance.Options.UseFont = true;
            this.searchFormaDePago.Properties.Appearance.Options.UseTextOptions = true;
            this.searchFormaDePago.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchFormaDePago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchFormaDePago.Properties.NullText = "[Seleccione forma de pago]";
            this.searchFormaDePago.Properties.NullValuePromptShowForEmptyValue = true;
            this.searchFormaDePago.Properties.View = this.searchFormaPagoView;
            this.searchFormaDePago.Size = new System.Drawing.Size(824, 26);
            this.searchFormaDePago.StyleController = this.layoutControl1;
            this.searchFormaDePago.TabIndex = 43;
            this.searchFormaDePago.EditValueChanged += new System.EventHandler(this.searchFormaDePago_EditValueChanged);
            // 
            // searchFormaPagoView
            // 
            this.searchFormaPagoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSearchFormaPagoClave,
            this.gridColumnSearchFormaPagoDescripcion});
            this.searchFormaPagoView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchFormaPagoView.Name = "searchFormaPagoView";
            this.searchFormaPagoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchFormaPagoView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnSearchFormaPagoClave
            // 
            this.gridColumnSearchFormaPagoClave.Caption = "Clave";
            this.gridColumnSearchFormaPagoClave.FieldName = "Clave";
            this.gridColumnSearchFormaPagoClave.Name = "gridColumnSearchFormaPagoClave";
            this.gridColumnSearchFormaPagoClave.OptionsColumn.AllowEdit = false;
            this.gridColumnSearchFormaPagoClave.Visible = true;
            this.gridColumnSearchFormaPagoClave.VisibleIndex = 0;
            this.gridColumnSearchFormaPagoClave.Width = 169;
            // 
            // gridColumnSearchFormaPagoDescripcion
            // 
            this.gridColumnSearchFormaPagoDescripcion.Caption = "Descripción";
            this.gridColumnSearchFormaPagoDescripcion.FieldName = "Descripcion";
            this.gridColumnSearchFormaPagoDescripcion.Name = "gridColumnSearchFormaPagoDescripcion";
            this.gridColumnSearchFormaPagoDescripcion.OptionsColumn.AllowEdit = false;
            this.gridColumnSearchFormaPagoDescripcion.Visible = true;
            this.gridColumnSearchFormaPagoDescripcion.VisibleIndex = 1;
            this.gridColumnSearchFormaPagoDescripcion.Width = 826;
            // 
            // cheCambio
            // 
            this.cheCambio.EditValue = true;
            this.cheCambio.Location = new System.Drawing.Point(11, 379);
            this.cheCambio.Name = "cheCambio";
            this.cheCambio.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.cheCambio.Properties.Appearance.Options.UseFont = true;
            this.cheCambio.Properties.Caption = "¿Ver cambio?";
            this.cheCambio.Size = new System.Drawing.Size(99, 22);
            this.cheCambio.StyleController = this.layoutControl1;
            this.cheCambio.TabIndex = 36;
            this.cheCambio.TabStop = false;
            this.cheCambio.CheckedChanged += new System.EventHandler(this.CheCambioCheckedChanged);
            // 
            // cheImpReport
            // 
            this.cheImpReport.EditValue = true;
            this.cheImpReport.Location = new System.Drawing.Point(11, 352);
            this.cheImpReport.Name = "cheImpReport";
            this.cheImpReport.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.cheImpReport.Properties.Appearance.Options.UseFont = true;
            this.cheImpReport.Properties.Caption = "¿Imprimir reporte?";
            this.cheImpReport.Size = new System.Drawing.Size(131, 22);
            this.cheImpReport.StyleController = this.layoutControl1;
            this.cheImpReport.TabIndex = 35;
            this.cheImpReport.TabStop = false;
            this.cheImpReport.CheckedChanged += new System.EventHandler(this.CheImpReportCheckedChanged);
            // 
            // cheImpTicket
            // 
            this.cheImpTicket.EditValue = true;
            this.cheImpTicket.Location = new System.Drawing.Point(11, 325);
            this.cheImpTicket.Name = "cheImpTicket";
            this.cheImpTicket.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.cheImpTicket.Properties.Appearance.Options.UseFont = true;
            this.cheImpTicket.Properties.Caption = "¿Imprimir Ticket?";
            this.cheImpTicket.Size = new System.Drawing.Size(125, 22);
            this.cheImpTicket.StyleController = this.layoutControl1;
            this.cheImpTicket.TabIndex = 34;
            this.cheImpTicket.TabStop = false;
            // 
            // lbTipoMoneda
            // 
            this.lbTipoMoneda.Appearance.Font = new System.Drawing.Font("Tahoma", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTipoMoneda.Location = new System.Drawing.Point(5, 51);
            this.lbTipoMoneda.Name = "lbTipoMoneda";
            this.lbTipoMoneda.Size = new System.Drawing.Size(52, 116);
            this.lbTipoMoneda.StyleController = this.layoutControl1;
            this.lbTipoMoneda.TabIndex = 33;
            this.lbTipoMoneda.Text = "$";
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Cargando...";
            this.pbCarga.Location = new System.Drawing.Point(5, 463);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(824, 18);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 29;
            // 
            // sbAceptar
            // 
            this.sbAceptar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbAceptar.Appearance.Options.UseFont = true;
            this.sbAceptar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAceptar.Location = new System.Drawing.Point(146, 325);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(176, 38);
            this.sbAceptar.StyleController = this.layoutControl1;
            this.sbAceptar.TabIndex = 28;
            this.sbAceptar.Text = "TERMINAR VENTA";
            this.sbAceptar.Click += new System.EventHandler(this.SbAceptarClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.labelControl4.Location = new System.Drawing.Point(675, 325);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(148, 28);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "Total a Cobrar";
            // 
            // seTotalAPagar
            // 
            this.seTotalAPagar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTotalAPagar.Location = new System.Drawing.Point(338, 357);
            this.seTotalAPagar.Name = "seTotalAPagar";
            this.seTotalAPagar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 55F);
            this.seTotalAPagar.Properties.Appearance.Options.UseFont = true;
            this.seTotalAPagar.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seTotalAPagar.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seTotalAPagar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalAPagar.Properties.DisplayFormat.FormatString = "c2";
            this.seTotalAPagar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seTotalAPagar.Properties.EditFormat.FormatString = "c2";
            this.seTotalAPagar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seTotalAPagar.Properties.Mask.EditMask = "c2";
            this.seTotalAPagar.Properties.ReadOnly = true;
            this.seTotalAPagar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.seTotalAPagar.Size = new System.Drawing.Size(485, 96);
            this.seTotalAPagar.StyleController = this.layoutControl1;
            this.seTotalAPagar.TabIndex = 26;
            this.seTotalAPagar.TabStop = false;
            // 
            // seCambio
            // 
            this.seCambio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCambio.Location = new System.Drawing.Point(157, 233);
            this.seCambio.Name = "seCambio";
            this.seCambio.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 23F);
            this.seCambio.Properties.Appearance.Options.UseFont = true;
            this.seCambio.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seCambio.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seCambio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCambio.Properties.DisplayFormat.FormatString = "c2";
            this.seCambio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCambio.Properties.EditFormat.FormatString = "c2";
            this.seCambio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCambio.Properties.Mask.EditMask = "c2";
            this.seCambio.Properties.ReadOnly = true;
            this.seCambio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.seCambio.Size = new System.Drawing.Size(245, 46);
            this.seCambio.StyleController = this.layoutControl1;
            this.seCambio.TabIndex = 25;
            this.seCambio.TabStop = false;
            // 
            // seAcumulado
            // 
            this.seAcumulado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAcumulado.Location = new System.Drawing.Point(158, 183);
            this.seAcumulado.Name = "seAcumulado";
            this.seAcumulado.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 23F);
            this.seAcumulado.Properties.Appearance.Options.UseFont = true;
            this.seAcumulado.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seAcumulado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seAcumulado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAcumulado.Properties.DisplayFormat.FormatString = "c2";
            this.seAcumulado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seAcumulado.Properties.EditFormat.FormatString = "c2";
            this.seAcumulado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seAcumulado.Properties.Mask.EditMask = "c2";
            this.seAcumulado.Properties.ReadOnly = true;
            this.seAcumulado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.seAcumulado.Size = new System.Drawing.Size(244, 46);
            this.seAcumulado.StyleController = this.layoutControl1;
            this.seAcumulado.TabIndex = 24;
            this.seAcumulado.TabStop = false;
            // 
            // gridControlPagos
            // 
            this.gridControlPagos.Location = new System.Drawing.Point(412, 177);
            this.gridControlPagos.MainView = this.gridViewPagos;
            this.gridControlPagos.Name = "gridControlPagos";
            this.gridControlPagos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeEliminar});
            this.gridControlPagos.Size = new System.Drawing.Size(417, 138);
            this.gridControlPagos.TabIndex = 16;
            this.gridControlPagos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPagos});
            // 
            // gridViewPagos
            // 
            this.gridViewPagos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEliminar,
            this.gcNumero,
            this.gcTipo,
            this.gcMonto,
            this.gridColumn1});
            this.gridViewPagos.GridControl = this.gridControlPagos;
            this.gridViewPagos.Name = "gridViewPagos";
            this.gridViewPagos.OptionsView.ShowGroupPanel = false;
            // 
            // gcEliminar
            // 
            this.gcEliminar.ColumnEdit = this.ribeEliminar;
            this.gcEliminar.Name = "gcEliminar";
            this.gcEliminar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcEliminar.Visible = true;
            this.gcEliminar.VisibleIndex = 0;
            // 
            // ribeEliminar
            // 
            this.ribeEliminar.AutoHeight = false;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.ribeEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Eliminar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ribeEliminar.Name = "ribeEliminar";
            this.ribeEliminar.Click += new System.EventHandler(this.RibeEliminarClick);
            // 
            // gcNumero
            // 
            this.gcNumero.Caption = "#";
            this.gcNumero.FieldName = "NumeroPago";
            this.gcNumero.Name = "gcNumero";
            this.gcNumero.OptionsColumn.AllowEdit = false;
            this.gcNumero.Visible = true;
            this.gcNumero.VisibleIndex = 1;
            this.gcNumero.Width = 23;
            // 
            // gcTipo
            // 
            this.gcTipo.Caption = "Tipo";
            this.gcTipo.FieldName = "TipoPago";
            this.gcTipo.Name = "gcTipo";
            this.gcTipo.OptionsColumn.AllowEdit = false;
            this.gcTipo.Visible = true;
            this.gcTipo.VisibleIndex = 2;
            this.gcTipo.Width = 92;
            // 
            // gcMonto
            // 
            this.gcMonto.Caption = "Monto";
            this.gcMonto.DisplayFormat.FormatString = "c2";
            this.gcMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMonto.FieldName = "Monto";
            this.gcMonto.GroupFormat.FormatString = "c2";
            this.gcMonto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMonto.Name = "gcMonto";
            this.gcMonto.OptionsColumn.AllowEdit = false;
            this.gcMonto.Visible = true;
            this.gcMonto.VisibleIndex = 3;
            this.gcMonto.Width = 55;
            // 
            // seMontoPago
            // 
            this.seMontoPago.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMontoPago.Location = new System.Drawing.Point(61, 51);
            this.seMontoPago.Name = "seMontoPago";
            this.seMontoPago.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 70F);
            this.seMontoPago.Properties.Appearance.Options.UseFont = true;
            this.seMontoPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMontoPago.Properties.DisplayFormat.FormatString = "n2";
            this.seMontoPago.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seMontoPago.Properties.EditFormat.FormatString = "n2";
            this.seMontoPago.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seMontoPago.Properties.Mask.EditMask = "n2";
            this.seMontoPago.Size = new System.Drawing.Size(768, 122);
            this.seMontoPago.StyleController = this.layoutControl1;
            this.seMontoPago.TabIndex = 9;
            this.seMontoPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeMontoPagoKeyDown);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.Location = new System.Drawing.Point(146, 367);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(176, 38);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 37;
            this.sbCancelar.Text = "CANCELAR";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem12,
            this.lcgDescripcionPago,
            this.lcgAcuCam,
            this.layoutControlGroup3,
            this.lcpbCarga,
            this.layoutControlItem7,
            this.layoutControlItem13});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(834, 561);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.seMontoPago;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(56, 46);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(772, 126);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gridControlPagos;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(407, 172);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(400, 130);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(421, 142);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lcgDescripcionPago
            // 
            this.lcgDescripcionPago.CustomizationFormText = "lcgDescripcionPago";
            this.lcgDescripcionPago.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem16,
            this.layoutControlItem17});
            this.lcgDescripcionPago.Location = new System.Drawing.Point(0, 172);
            this.lcgDescripcionPago.Name = "lcgDescripcionPago";
            this.lcgDescripcionPago.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgDescripcionPago.Size = new System.Drawing.Size(407, 142);
            this.lcgDescripcionPago.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 100);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 30);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(133, 30);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(374, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 20F);
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.seAcumulado;
            this.layoutControlItem16.CustomizationFormText = "Acumulado:";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(201, 50);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(395, 50);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Acumulado:";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(142, 35);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 20F);
            this.layoutControlItem17.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem17.Control = this.seCambio;
            this.layoutControlItem17.CustomizationFormText = "Cambio:";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(395, 50);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(42, 0, 0, 0);
            this.layoutControlItem17.Text = "Cambio:";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(99, 35);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // lcgAcuCam
            // 
            this.lcgAcuCam.CustomizationFormText = "layoutControlGroup2";
            this.lcgAcuCam.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem8,
            this.lciImprimirRep,
            this.lciVerCambio,
            this.layoutControlItem20});
            this.lcgAcuCam.Location = new System.Drawing.Point(0, 314);
            this.lcgAcuCam.Name = "lcgAcuCam";
            this.lcgAcuCam.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgAcuCam.Size = new System.Drawing.Size(327, 144);
            this.lcgAcuCam.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19});
            this.layoutControlGroup3.Location = new System.Drawing.Point(327, 314);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup3.Size = new System.Drawing.Size(501, 144);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.seTotalAPagar;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(489, 100);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl4;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(489, 32);
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // lcpbCarga
            // 
            this.lcpbCarga.Control = this.pbCarga;
            this.lcpbCarga.CustomizationFormText = "lcpbCarga";
            this.lcpbCarga.Location = new System.Drawing.Point(0, 458);
            this.lcpbCarga.MaxSize = new System.Drawing.Size(0, 22);
            this.lcpbCarga.MinSize = new System.Drawing.Size(54, 22);
            this.lcpbCarga.Name = "lcpbCarga";
            this.lcpbCarga.Size = new System.Drawing.Size(828, 97);
            this.lcpbCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcpbCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lcpbCarga.TextVisible = false;
            this.lcpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lbTipoMoneda;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(56, 126);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cheImpTicket;
            this.layoutControlItem8.CustomizationFormText = "Imprimir Ticket";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(129, 27);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(129, 27);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(135, 27);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Imprimir Ticket";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // lciImprimirRep
            // 
            this.lciImprimirRep.Control = this.cheImpReport;
            this.lciImprimirRep.CustomizationFormText = "layoutControlItem9";
            this.lciImprimirRep.Location = new System.Drawing.Point(0, 27);
            this.lciImprimirRep.MaxSize = new System.Drawing.Size(135, 27);
            this.lciImprimirRep.MinSize = new System.Drawing.Size(135, 27);
            this.lciImprimirRep.Name = "lciImprimirRep";
            this.lciImprimirRep.Size = new System.Drawing.Size(135, 27);
            this.lciImprimirRep.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciImprimirRep.TextSize = new System.Drawing.Size(0, 0);
            this.lciImprimirRep.TextVisible = false;
            // 
            // lciVerCambio
            // 
            this.lciVerCambio.Control = this.cheCambio;
            this.lciVerCambio.CustomizationFormText = "layoutControlItem13";
            this.lciVerCambio.Location = new System.Drawing.Point(0, 54);
            this.lciVerCambio.MaxSize = new System.Drawing.Size(103, 27);
            this.lciVerCambio.MinSize = new System.Drawing.Size(103, 27);
            this.lciVerCambio.Name = "lciVerCambio";
            this.lciVerCambio.Size = new System.Drawing.Size(135, 78);
            this.lciVerCambio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciVerCambio.TextSize = new System.Drawing.Size(0, 0);
            this.lciVerCambio.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.sbCancelar;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(135, 42);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(180, 42);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(180, 42);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(180, 90);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.sbAceptar;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(135, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(180, 42);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(180, 42);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(180, 42);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.searchFormaDePago;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(828, 46);
            this.layoutControlItem13.Text = "FORMA DE PAGO";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(83, 13);
            // 
            // lciEquivalencia
            // 
            this.lciEquivalencia.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciEquivalencia.AppearanceItemCaption.Options.UseFont = true;
            this.lciEquivalencia.CustomizationFormText = "EQUIVALENTE A:";
            this.lciEquivalencia.Location = new System.Drawing.Point(0, 266);
            this.lciEquivalencia.MaxSize = new System.Drawing.Size(0, 29);
            this.lciEquivalencia.MinSize = new System.Drawing.Size(153, 29);
            this.lciEquivalencia.Name = "lciEquivalencia";
            this.lciEquivalencia.Size = new System.Drawing.Size(728, 29);
            this.lciEquivalencia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEquivalencia.Text = "EQUIVALENTE A:";
            this.lciEquivalencia.TextSize = new System.Drawing.Size(134, 22);
            this.lciEquivalencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCambioPesos
            // 
            this.lciCambioPesos.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciCambioPesos.AppearanceItemCaption.Options.UseFont = true;
            this.lciCambioPesos.CustomizationFormText = "CAMBIO EN PESOS:";
            this.lciCambioPesos.Location = new System.Drawing.Point(0, 295);
            this.lciCambioPesos.MaxSize = new System.Drawing.Size(0, 29);
            this.lciCambioPesos.MinSize = new System.Drawing.Size(172, 29);
            this.lciCambioPesos.Name = "lciCambioPesos";
            this.lciCambioPesos.Size = new System.Drawing.Size(728, 29);
            this.lciCambioPesos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCambioPesos.Text = "CAMBIO EN PESOS:";
            this.lciCambioPesos.TextSize = new System.Drawing.Size(134, 22);
            this.lciCambioPesos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // WorkerInicial
            // 
            this.WorkerInicial.WorkerSupportsCancellation = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Descripcion";
            this.gridColumn1.FieldName = "Referencia";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 89;
            // 
            // FPagoVentaOffLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 561);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.MaximumSize = new System.Drawing.Size(850, 600);
            this.MinimumSize = new System.Drawing.Size(850, 600);
            this.Name = "FPagoVentaOffLine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Forma de pago";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FPagoVentaFormClosing);
            this.Load += new System.EventHandler(this.FPagoVentaLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchFormaDePago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchFormaPagoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheImpReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheImpTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalAPagar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAcumulado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMontoPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDescripcionPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgAcuCam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcpbCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImprimirRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVerCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEquivalencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCambioPesos)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit seMontoPago;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl gridControlPagos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDescripcionPago;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipo;
        private DevExpress.XtraGrid.Columns.GridColumn gcMonto;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SpinEdit seCambio;
        private DevExpress.XtraEditors.SpinEdit seAcumulado;
        private DevExpress.XtraLayout.LayoutControlGroup lcgAcuCam;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit seTotalAPagar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraGrid.Columns.GridColumn gcEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeEliminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lcpbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciEquivalencia;
        private DevExpress.XtraLayout.LayoutControlItem lciCambioPesos;
        private System.ComponentModel.BackgroundWorker WorkerInicial;
        private DevExpress.XtraEditors.LabelControl lbTipoMoneda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit cheImpTicket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit cheImpReport;
        private DevExpress.XtraLayout.LayoutControlItem lciImprimirRep;
        private DevExpress.XtraEditors.CheckEdit cheCambio;
        private DevExpress.XtraLayout.LayoutControlItem lciVerCambio;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SearchLookUpEdit searchFormaDePago;
        private DevExpress.XtraGrid.Views.Grid.GridView searchFormaPagoView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSearchFormaPagoClave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSearchFormaPagoDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
