namespace EEmpresaHospedajeApp.forms
{
    partial class MenuHabitaciones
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
            this.gcHabitaciones = new DevExpress.XtraEditors.GroupControl();
            this.lbNumero = new DevExpress.XtraEditors.LabelControl();
            this.teNumero = new DevExpress.XtraEditors.TextEdit();
            this.lbDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.teDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.sbAgregarHabitacion = new DevExpress.XtraEditors.SimpleButton();
            this.gridHabitaciones = new DevExpress.XtraGrid.GridControl();
            this.gvHabitaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcHuesped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcSalida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcTarifa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEntrada = new DevExpress.XtraEditors.GroupControl();
            this.lbCliente = new DevExpress.XtraEditors.LabelControl();
            this.slueCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lbFechaEntrada = new DevExpress.XtraEditors.LabelControl();
            this.deEntrada = new DevExpress.XtraEditors.DateEdit();
            this.lbFechaSalida = new DevExpress.XtraEditors.LabelControl();
            this.deSalida = new DevExpress.XtraEditors.DateEdit();
            this.lbTarifa = new DevExpress.XtraEditors.LabelControl();
            this.seTarifa = new DevExpress.XtraEditors.SpinEdit();
            this.sbEntrada = new DevExpress.XtraEditors.SimpleButton();
            this.gcConsumos = new DevExpress.XtraEditors.GroupControl();
            this.lbEstancia = new DevExpress.XtraEditors.LabelControl();
            this.lbArticulo = new DevExpress.XtraEditors.LabelControl();
            this.slueArticulo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lbCantidad = new DevExpress.XtraEditors.LabelControl();
            this.seCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.sbAgregarConsumo = new DevExpress.XtraEditors.SimpleButton();
            this.sbCambiarPrecio = new DevExpress.XtraEditors.SimpleButton();
            this.sbVerDevolucion = new DevExpress.XtraEditors.SimpleButton();
            this.gridConsumos = new DevExpress.XtraGrid.GridControl();
            this.gvConsumos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcConsumo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbTotal = new DevExpress.XtraEditors.LabelControl();
            this.sbIngresoEfectivo = new DevExpress.XtraEditors.SimpleButton();
            this.sbSalida = new DevExpress.XtraEditors.SimpleButton();
            this.workerCarga = new System.ComponentModel.BackgroundWorker();
            this.workerSalida = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gcHabitaciones)).BeginInit();
            this.gcHabitaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHabitaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHabitaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEntrada)).BeginInit();
            this.gcEntrada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcConsumos)).BeginInit();
            this.gcConsumos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsumos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsumos)).BeginInit();
            this.SuspendLayout();
            // 
            // gcHabitaciones
            // 
            this.gcHabitaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcHabitaciones.Controls.Add(this.lbNumero);
            this.gcHabitaciones.Controls.Add(this.teNumero);
            this.gcHabitaciones.Controls.Add(this.lbDescripcion);
            this.gcHabitaciones.Controls.Add(this.teDescripcion);
            this.gcHabitaciones.Controls.Add(this.sbAgregarHabitacion);
            this.gcHabitaciones.Controls.Add(this.gridHabitaciones);
            this.gcHabitaciones.Location = new System.Drawing.Point(12, 12);
            this.gcHabitaciones.Name = "gcHabitaciones";
            this.gcHabitaciones.Size = new System.Drawing.Size(560, 616);
            this.gcHabitaciones.TabIndex = 0;
            this.gcHabitaciones.Text = "Habitaciones";
            // 
            // lbNumero
            // 
            this.lbNumero.Location = new System.Drawing.Point(12, 28);
            this.lbNumero.Name = "lbNumero";
            this.lbNumero.Size = new System.Drawing.Size(90, 16);
            this.lbNumero.TabIndex = 0;
            this.lbNumero.Text = "Número:";
            // 
            // teNumero
            // 
            this.teNumero.Location = new System.Drawing.Point(12, 46);
            this.teNumero.Name = "teNumero";
            this.teNumero.Properties.MaxLength = 20;
            this.teNumero.Size = new System.Drawing.Size(90, 24);
            this.teNumero.TabIndex = 1;
            // 
            // lbDescripcion
            // 
            this.lbDescripcion.Location = new System.Drawing.Point(110, 28);
            this.lbDescripcion.Name = "lbDescripcion";
            this.lbDescripcion.Size = new System.Drawing.Size(280, 16);
            this.lbDescripcion.TabIndex = 2;
            this.lbDescripcion.Text = "Descripción:";
            // 
            // teDescripcion
            // 
            this.teDescripcion.Location = new System.Drawing.Point(110, 46);
            this.teDescripcion.Name = "teDescripcion";
            this.teDescripcion.Properties.MaxLength = 255;
            this.teDescripcion.Size = new System.Drawing.Size(280, 24);
            this.teDescripcion.TabIndex = 3;
            // 
            // sbAgregarHabitacion
            // 
            this.sbAgregarHabitacion.Location = new System.Drawing.Point(398, 42);
            this.sbAgregarHabitacion.Name = "sbAgregarHabitacion";
            this.sbAgregarHabitacion.Size = new System.Drawing.Size(150, 30);
            this.sbAgregarHabitacion.TabIndex = 4;
            this.sbAgregarHabitacion.Text = "Agregar habitación";
            this.sbAgregarHabitacion.Click += new System.EventHandler(this.SbAgregarHabitacionClick);
            // 
            // gridHabitaciones
            // 
            this.gridHabitaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridHabitaciones.Location = new System.Drawing.Point(12, 84);
            this.gridHabitaciones.MainView = this.gvHabitaciones;
            this.gridHabitaciones.Name = "gridHabitaciones";
            this.gridHabitaciones.Size = new System.Drawing.Size(536, 520);
            this.gridHabitaciones.TabIndex = 5;
            this.gridHabitaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHabitaciones});
            // 
            // gvHabitaciones
            // 
            this.gvHabitaciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcNumero,
            this.gvcDescripcion,
            this.gvcEstado,
            this.gvcHuesped,
            this.gvcEntrada,
            this.gvcSalida,
            this.gvcTarifa});
            this.gvHabitaciones.GridControl = this.gridHabitaciones;
            this.gvHabitaciones.Name = "gvHabitaciones";
            this.gvHabitaciones.OptionsBehavior.ReadOnly = true;
            this.gvHabitaciones.OptionsView.ShowGroupPanel = false;
            this.gvHabitaciones.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GvHabitacionesRowCellClick);
            // 
            // gvcNumero
            // 
            this.gvcNumero.Caption = "Habitación";
            this.gvcNumero.FieldName = "NumeroHabitacion";
            this.gvcNumero.Name = "gvcNumero";
            this.gvcNumero.Visible = true;
            this.gvcNumero.VisibleIndex = 0;
            this.gvcNumero.Width = 70;
            // 
            // gvcDescripcion
            // 
            this.gvcDescripcion.Caption = "Descripción";
            this.gvcDescripcion.FieldName = "Descripcion";
            this.gvcDescripcion.Name = "gvcDescripcion";
            this.gvcDescripcion.Visible = true;
            this.gvcDescripcion.VisibleIndex = 1;
            this.gvcDescripcion.Width = 120;
            // 
            // gvcEstado
            // 
            this.gvcEstado.Caption = "Estado";
            this.gvcEstado.FieldName = "Estado";
            this.gvcEstado.Name = "gvcEstado";
            this.gvcEstado.Visible = true;
            this.gvcEstado.VisibleIndex = 2;
            this.gvcEstado.Width = 60;
            // 
            // gvcHuesped
            // 
            this.gvcHuesped.Caption = "Huésped";
            this.gvcHuesped.FieldName = "Estancia.Huesped";
            this.gvcHuesped.Name = "gvcHuesped";
            this.gvcHuesped.Visible = true;
            this.gvcHuesped.VisibleIndex = 3;
            this.gvcHuesped.Width = 120;
            // 
            // gvcEntrada
            // 
            this.gvcEntrada.Caption = "Entrada";
            this.gvcEntrada.DisplayFormat.FormatString = "d";
            this.gvcEntrada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcEntrada.FieldName = "Estancia.FechaEntrada";
            this.gvcEntrada.Name = "gvcEntrada";
            this.gvcEntrada.Visible = true;
            this.gvcEntrada.VisibleIndex = 4;
            this.gvcEntrada.Width = 60;
            // 
            // gvcSalida
            // 
            this.gvcSalida.Caption = "Salida";
            this.gvcSalida.DisplayFormat.FormatString = "d";
            this.gvcSalida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcSalida.FieldName = "Estancia.FechaSalida";
            this.gvcSalida.Name = "gvcSalida";
            this.gvcSalida.Visible = true;
            this.gvcSalida.VisibleIndex = 5;
            this.gvcSalida.Width = 60;
            // 
            // gvcTarifa
            // 
            this.gvcTarifa.Caption = "Tarifa";
            this.gvcTarifa.DisplayFormat.FormatString = "c2";
            this.gvcTarifa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcTarifa.FieldName = "Estancia.Tarifa";
            this.gvcTarifa.Name = "gvcTarifa";
            this.gvcTarifa.Visible = true;
            this.gvcTarifa.VisibleIndex = 6;
            this.gvcTarifa.Width = 60;
            // 
            // gcEntrada
            // 
            this.gcEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcEntrada.Controls.Add(this.lbCliente);
            this.gcEntrada.Controls.Add(this.slueCliente);
            this.gcEntrada.Controls.Add(this.lbFechaEntrada);
            this.gcEntrada.Controls.Add(this.deEntrada);
            this.gcEntrada.Controls.Add(this.lbFechaSalida);
            this.gcEntrada.Controls.Add(this.deSalida);
            this.gcEntrada.Controls.Add(this.lbTarifa);
            this.gcEntrada.Controls.Add(this.seTarifa);
            this.gcEntrada.Controls.Add(this.sbEntrada);
            this.gcEntrada.Location = new System.Drawing.Point(584, 12);
            this.gcEntrada.Name = "gcEntrada";
            this.gcEntrada.Size = new System.Drawing.Size(404, 170);
            this.gcEntrada.TabIndex = 1;
            this.gcEntrada.Text = "Entrada del huésped";
            // 
            // lbCliente
            // 
            this.lbCliente.Location = new System.Drawing.Point(12, 28);
            this.lbCliente.Name = "lbCliente";
            this.lbCliente.Size = new System.Drawing.Size(380, 16);
            this.lbCliente.TabIndex = 0;
            this.lbCliente.Text = "Huésped (cliente):";
            // 
            // slueCliente
            // 
            this.slueCliente.Location = new System.Drawing.Point(12, 46);
            this.slueCliente.Name = "slueCliente";
            this.slueCliente.Properties.DisplayMember = "Value";
            this.slueCliente.Properties.ValueMember = "Key";
            this.slueCliente.Size = new System.Drawing.Size(380, 24);
            this.slueCliente.TabIndex = 1;
            // 
            // lbFechaEntrada
            // 
            this.lbFechaEntrada.Location = new System.Drawing.Point(12, 76);
            this.lbFechaEntrada.Name = "lbFechaEntrada";
            this.lbFechaEntrada.Size = new System.Drawing.Size(120, 16);
            this.lbFechaEntrada.TabIndex = 2;
            this.lbFechaEntrada.Text = "Entrada:";
            // 
            // deEntrada
            // 
            this.deEntrada.Location = new System.Drawing.Point(12, 94);
            this.deEntrada.Name = "deEntrada";
            this.deEntrada.Size = new System.Drawing.Size(120, 24);
            this.deEntrada.TabIndex = 3;
            // 
            // lbFechaSalida
            // 
            this.lbFechaSalida.Location = new System.Drawing.Point(140, 76);
            this.lbFechaSalida.Name = "lbFechaSalida";
            this.lbFechaSalida.Size = new System.Drawing.Size(120, 16);
            this.lbFechaSalida.TabIndex = 4;
            this.lbFechaSalida.Text = "Salida:";
            // 
            // deSalida
            // 
            this.deSalida.Location = new System.Drawing.Point(140, 94);
            this.deSalida.Name = "deSalida";
            this.deSalida.Size = new System.Drawing.Size(120, 24);
            this.deSalida.TabIndex = 5;
            // 
            // lbTarifa
            // 
            this.lbTarifa.Location = new System.Drawing.Point(268, 76);
            this.lbTarifa.Name = "lbTarifa";
            this.lbTarifa.Size = new System.Drawing.Size(124, 16);
            this.lbTarifa.TabIndex = 6;
            this.lbTarifa.Text = "Tarifa por noche:";
            // 
            // seTarifa
            // 
            this.seTarifa.Properties.DisplayFormat.FormatString = "n2";
            this.seTarifa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seTarifa.Properties.Mask.EditMask = "n2";
            this.seTarifa.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.seTarifa.Location = new System.Drawing.Point(268, 94);
            this.seTarifa.Name = "seTarifa";
            this.seTarifa.Size = new System.Drawing.Size(124, 24);
            this.seTarifa.TabIndex = 7;
            // 
            // sbEntrada
            // 
            this.sbEntrada.Location = new System.Drawing.Point(242, 128);
            this.sbEntrada.Name = "sbEntrada";
            this.sbEntrada.Size = new System.Drawing.Size(150, 30);
            this.sbEntrada.TabIndex = 8;
            this.sbEntrada.Text = "Registrar entrada";
            this.sbEntrada.Click += new System.EventHandler(this.SbEntradaClick);
            // 
            // gcConsumos
            // 
            this.gcConsumos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcConsumos.Controls.Add(this.lbEstancia);
            this.gcConsumos.Controls.Add(this.lbArticulo);
            this.gcConsumos.Controls.Add(this.slueArticulo);
            this.gcConsumos.Controls.Add(this.lbCantidad);
            this.gcConsumos.Controls.Add(this.seCantidad);
            this.gcConsumos.Controls.Add(this.sbAgregarConsumo);
            this.gcConsumos.Controls.Add(this.sbCambiarPrecio);
            this.gcConsumos.Controls.Add(this.sbVerDevolucion);
            this.gcConsumos.Controls.Add(this.gridConsumos);
            this.gcConsumos.Controls.Add(this.lbTotal);
            this.gcConsumos.Controls.Add(this.sbIngresoEfectivo);
            this.gcConsumos.Controls.Add(this.sbSalida);
            this.gcConsumos.Location = new System.Drawing.Point(584, 190);
            this.gcConsumos.Name = "gcConsumos";
            this.gcConsumos.Size = new System.Drawing.Size(404, 438);
            this.gcConsumos.TabIndex = 2;
            this.gcConsumos.Text = "Estancia y consumos";
            // 
            // lbEstancia
            // 
            this.lbEstancia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbEstancia.Location = new System.Drawing.Point(12, 26);
            this.lbEstancia.Name = "lbEstancia";
            this.lbEstancia.Size = new System.Drawing.Size(380, 18);
            this.lbEstancia.TabIndex = 0;
            this.lbEstancia.Text = "Seleccione una habitación.";
            // 
            // lbArticulo
            // 
            this.lbArticulo.Location = new System.Drawing.Point(12, 48);
            this.lbArticulo.Name = "lbArticulo";
            this.lbArticulo.Size = new System.Drawing.Size(250, 16);
            this.lbArticulo.TabIndex = 1;
            this.lbArticulo.Text = "Artículo o servicio consumido:";
            // 
            // slueArticulo
            // 
            this.slueArticulo.Location = new System.Drawing.Point(12, 66);
            this.slueArticulo.Name = "slueArticulo";
            this.slueArticulo.Properties.DisplayMember = "Descripcion";
            this.slueArticulo.Properties.ValueMember = "IdItem";
            this.slueArticulo.Size = new System.Drawing.Size(250, 24);
            this.slueArticulo.TabIndex = 2;
            // 
            // lbCantidad
            // 
            this.lbCantidad.Location = new System.Drawing.Point(270, 48);
            this.lbCantidad.Name = "lbCantidad";
            this.lbCantidad.Size = new System.Drawing.Size(122, 16);
            this.lbCantidad.TabIndex = 3;
            this.lbCantidad.Text = "Cantidad:";
            // 
            // seCantidad
            // 
            this.seCantidad.Properties.DisplayFormat.FormatString = "n2";
            this.seCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCantidad.Properties.Mask.EditMask = "n2";
            this.seCantidad.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.seCantidad.Location = new System.Drawing.Point(270, 66);
            this.seCantidad.Name = "seCantidad";
            this.seCantidad.Size = new System.Drawing.Size(122, 24);
            this.seCantidad.TabIndex = 4;
            // 
            // sbAgregarConsumo
            // 
            this.sbAgregarConsumo.Location = new System.Drawing.Point(12, 96);
            this.sbAgregarConsumo.Name = "sbAgregarConsumo";
            this.sbAgregarConsumo.Size = new System.Drawing.Size(120, 30);
            this.sbAgregarConsumo.TabIndex = 5;
            this.sbAgregarConsumo.Text = "Agregar consumo";
            this.sbAgregarConsumo.Click += new System.EventHandler(this.SbAgregarConsumoClick);
            // 
            // sbCambiarPrecio
            // 
            this.sbCambiarPrecio.Location = new System.Drawing.Point(138, 96);
            this.sbCambiarPrecio.Name = "sbCambiarPrecio";
            this.sbCambiarPrecio.Size = new System.Drawing.Size(120, 30);
            this.sbCambiarPrecio.TabIndex = 6;
            this.sbCambiarPrecio.Text = "Cambiar precio";
            this.sbCambiarPrecio.Click += new System.EventHandler(this.SbCambiarPrecioClick);
            // 
            // sbVerDevolucion
            // 
            this.sbVerDevolucion.Location = new System.Drawing.Point(264, 96);
            this.sbVerDevolucion.Name = "sbVerDevolucion";
            this.sbVerDevolucion.Size = new System.Drawing.Size(128, 30);
            this.sbVerDevolucion.TabIndex = 7;
            this.sbVerDevolucion.Text = "Ver devolución";
            this.sbVerDevolucion.Click += new System.EventHandler(this.SbVerDevolucionClick);
            // 
            // gridConsumos
            // 
            this.gridConsumos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridConsumos.Location = new System.Drawing.Point(12, 132);
            this.gridConsumos.MainView = this.gvConsumos;
            this.gridConsumos.Name = "gridConsumos";
            this.gridConsumos.Size = new System.Drawing.Size(380, 230);
            this.gridConsumos.TabIndex = 8;
            this.gridConsumos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsumos});
            // 
            // gvConsumos
            // 
            this.gvConsumos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcConsumo,
            this.gvcCantidad,
            this.gvcPrecio,
            this.gvcIva,
            this.gvcImporte,
            this.gvcPagado});
            this.gvConsumos.GridControl = this.gridConsumos;
            this.gvConsumos.Name = "gvConsumos";
            this.gvConsumos.OptionsBehavior.ReadOnly = true;
            this.gvConsumos.OptionsView.ShowGroupPanel = false;
            // 
            // gvcConsumo
            // 
            this.gvcConsumo.Caption = "Descripción";
            this.gvcConsumo.FieldName = "Descripcion";
            this.gvcConsumo.Name = "gvcConsumo";
            this.gvcConsumo.Visible = true;
            this.gvcConsumo.VisibleIndex = 0;
            this.gvcConsumo.Width = 120;
            // 
            // gvcCantidad
            // 
            this.gvcCantidad.Caption = "Cantidad";
            this.gvcCantidad.FieldName = "CantidadArticulo";
            this.gvcCantidad.Name = "gvcCantidad";
            this.gvcCantidad.Visible = true;
            this.gvcCantidad.VisibleIndex = 1;
            this.gvcCantidad.Width = 50;
            // 
            // gvcPrecio
            // 
            this.gvcPrecio.Caption = "Precio";
            this.gvcPrecio.DisplayFormat.FormatString = "c2";
            this.gvcPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcPrecio.FieldName = "PrecioUnitario";
            this.gvcPrecio.Name = "gvcPrecio";
            this.gvcPrecio.Visible = true;
            this.gvcPrecio.VisibleIndex = 2;
            this.gvcPrecio.Width = 55;
            // 
            // gvcIva
            // 
            this.gvcIva.Caption = "IVA unitario";
            this.gvcIva.DisplayFormat.FormatString = "c2";
            this.gvcIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcIva.FieldName = "TotalIvaUnitario";
            this.gvcIva.Name = "gvcIva";
            this.gvcIva.Visible = true;
            this.gvcIva.VisibleIndex = 3;
            this.gvcIva.Width = 55;
            // 
            // gvcImporte
            // 
            this.gvcImporte.Caption = "Importe";
            this.gvcImporte.DisplayFormat.FormatString = "c2";
            this.gvcImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcImporte.FieldName = "Importe";
            this.gvcImporte.Name = "gvcImporte";
            this.gvcImporte.Visible = true;
            this.gvcImporte.VisibleIndex = 4;
            this.gvcImporte.Width = 55;
            // 
            // gvcPagado
            // 
            this.gvcPagado.Caption = "Pagado";
            this.gvcPagado.FieldName = "IsPagado";
            this.gvcPagado.Name = "gvcPagado";
            this.gvcPagado.Visible = true;
            this.gvcPagado.VisibleIndex = 5;
            this.gvcPagado.Width = 45;
            // 
            // lbTotal
            // 
            this.lbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbTotal.Location = new System.Drawing.Point(12, 370);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(380, 18);
            this.lbTotal.TabIndex = 9;
            this.lbTotal.Text = "Por cobrar: $0.00";
            // 
            // sbIngresoEfectivo
            // 
            this.sbIngresoEfectivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbIngresoEfectivo.Location = new System.Drawing.Point(12, 396);
            this.sbIngresoEfectivo.Name = "sbIngresoEfectivo";
            this.sbIngresoEfectivo.Size = new System.Drawing.Size(150, 30);
            this.sbIngresoEfectivo.TabIndex = 10;
            this.sbIngresoEfectivo.Text = "Ingreso de efectivo";
            this.sbIngresoEfectivo.Click += new System.EventHandler(this.SbIngresoEfectivoClick);
            // 
            // sbSalida
            // 
            this.sbSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSalida.Location = new System.Drawing.Point(212, 396);
            this.sbSalida.Name = "sbSalida";
            this.sbSalida.Size = new System.Drawing.Size(180, 30);
            this.sbSalida.TabIndex = 11;
            this.sbSalida.Text = "Registrar salida y cobrar";
            this.sbSalida.Click += new System.EventHandler(this.SbSalidaClick);
            // 
            // workerCarga
            // 
            this.workerCarga.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerCargaDoWork);
            this.workerCarga.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerCargaRunWorkerCompleted);
            // 
            // workerSalida
            // 
            this.workerSalida.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSalidaDoWork);
            this.workerSalida.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSalidaRunWorkerCompleted);
            // 
            // MenuHabitaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.gcHabitaciones);
            this.Controls.Add(this.gcEntrada);
            this.Controls.Add(this.gcConsumos);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.MinimumSize = new System.Drawing.Size(1016, 679);
            this.Name = "MenuHabitaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Habitaciones";
            this.Load += new System.EventHandler(this.MenuHabitacionesLoad);
            ((System.ComponentModel.ISupportInitialize)(this.gcHabitaciones)).EndInit();
            this.gcHabitaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHabitaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHabitaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEntrada)).EndInit();
            this.gcEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcConsumos)).EndInit();
            this.gcConsumos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsumos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsumos)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcHabitaciones;
        private DevExpress.XtraEditors.LabelControl lbNumero;
        private DevExpress.XtraEditors.TextEdit teNumero;
        private DevExpress.XtraEditors.LabelControl lbDescripcion;
        private DevExpress.XtraEditors.TextEdit teDescripcion;
        private DevExpress.XtraEditors.SimpleButton sbAgregarHabitacion;
        private DevExpress.XtraGrid.GridControl gridHabitaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHabitaciones;
        private DevExpress.XtraGrid.Columns.GridColumn gvcNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gvcDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gvcEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gvcHuesped;
        private DevExpress.XtraGrid.Columns.GridColumn gvcEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gvcSalida;
        private DevExpress.XtraGrid.Columns.GridColumn gvcTarifa;
        private DevExpress.XtraEditors.GroupControl gcEntrada;
        private DevExpress.XtraEditors.LabelControl lbCliente;
        private DevExpress.XtraEditors.SearchLookUpEdit slueCliente;
        private DevExpress.XtraEditors.LabelControl lbFechaEntrada;
        private DevExpress.XtraEditors.DateEdit deEntrada;
        private DevExpress.XtraEditors.LabelControl lbFechaSalida;
        private DevExpress.XtraEditors.DateEdit deSalida;
        private DevExpress.XtraEditors.LabelControl lbTarifa;
        private DevExpress.XtraEditors.SpinEdit seTarifa;
        private DevExpress.XtraEditors.SimpleButton sbEntrada;
        private DevExpress.XtraEditors.GroupControl gcConsumos;
        private DevExpress.XtraEditors.LabelControl lbEstancia;
        private DevExpress.XtraEditors.LabelControl lbArticulo;
        private DevExpress.XtraEditors.SearchLookUpEdit slueArticulo;
        private DevExpress.XtraEditors.LabelControl lbCantidad;
        private DevExpress.XtraEditors.SpinEdit seCantidad;
        private DevExpress.XtraEditors.SimpleButton sbAgregarConsumo;
        private DevExpress.XtraEditors.SimpleButton sbCambiarPrecio;
        private DevExpress.XtraEditors.SimpleButton sbVerDevolucion;
        private DevExpress.XtraGrid.GridControl gridConsumos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConsumos;
        private DevExpress.XtraGrid.Columns.GridColumn gvcConsumo;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn gvcIva;
        private DevExpress.XtraGrid.Columns.GridColumn gvcImporte;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPagado;
        private DevExpress.XtraEditors.LabelControl lbTotal;
        private DevExpress.XtraEditors.SimpleButton sbIngresoEfectivo;
        private DevExpress.XtraEditors.SimpleButton sbSalida;
        private System.ComponentModel.BackgroundWorker workerCarga;
        private System.ComponentModel.BackgroundWorker workerSalida;
    }
}
