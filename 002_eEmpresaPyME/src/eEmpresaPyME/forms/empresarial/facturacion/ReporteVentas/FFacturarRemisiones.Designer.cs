using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    /// <summary>
    /// Diseño de la facturación de remisiones (la parte del diseñador que no llegó), con los controles que usa el
    /// código: cliente, retenciones al millar con estimación y amortización, productos, opciones y totales.
    /// </summary>
    public partial class FFacturarRemisiones
    {
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.teCliente = new DevExpress.XtraEditors.TextEdit();
            this.sbBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.teDir = new DevExpress.XtraEditors.TextEdit();
            this.teCorreo = new DevExpress.XtraEditors.TextEdit();
            this.teTels = new DevExpress.XtraEditors.TextEdit();
            this.che2Millar = new DevExpress.XtraEditors.CheckEdit();
            this.che5Millar = new DevExpress.XtraEditors.CheckEdit();
            this.seEstimacion = new DevExpress.XtraEditors.SpinEdit();
            this.seAmortizacion = new DevExpress.XtraEditors.SpinEdit();
            this.lciEstimacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAmortizacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridProductos = new DevExpress.XtraGrid.GridControl();
            this.gvProductos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcUdm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcIsh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribecheIsh = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cbeTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teFormaPago = new DevExpress.XtraEditors.TextEdit();
            this.rgTipoFac = new DevExpress.XtraEditors.RadioGroup();
            this.meLeyenda = new DevExpress.XtraEditors.MemoExEdit();
            this.lbMoneda = new DevExpress.XtraEditors.LabelControl();
            this.cheImpRep = new DevExpress.XtraEditors.CheckEdit();
            this.cheTicket = new DevExpress.XtraEditors.CheckEdit();
            this.lcgOpciones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.seSubtotal = new DevExpress.XtraEditors.SpinEdit();
            this.seDesc = new DevExpress.XtraEditors.SpinEdit();
            this.seIva = new DevExpress.XtraEditors.SpinEdit();
            this.seIeps = new DevExpress.XtraEditors.SpinEdit();
            this.seRetIsr = new DevExpress.XtraEditors.SpinEdit();
            this.seRetIva = new DevExpress.XtraEditors.SpinEdit();
            this.teTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lcgTotales = new DevExpress.XtraLayout.LayoutControlGroup();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerFacturaCbb = new System.ComponentModel.BackgroundWorker();
            this.workerFacturaCfd = new System.ComponentModel.BackgroundWorker();
            this.workerFacturaCfdi = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductos)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cliente
            // 
            var datos = new Control[] { this.teCliente, this.teDir, this.teCorreo, this.teTels };
            var titulos = new[] { "Cliente/RFC:", "Dirección:", "Correo electrónico:", "Teléfonos:" };
            var itemsDatos = new DevExpress.XtraLayout.BaseLayoutItem[datos.Length];
            for (var i = 0; i < datos.Length; i++)
            {
                datos[i].Location = new Point(130, 12 + i * 26);
                datos[i].Size = new Size(i == 0 ? 390 : 516, 20);
                itemsDatos[i] = new DevExpress.XtraLayout.LayoutControlItem { Control = datos[i], Text = titulos[i], Location = new Point(12, 12 + i * 26), Size = new Size(634, 24), TextSize = new Size(114, 13) };
            }
            this.teCliente.Name = "teCliente";
            this.teCliente.KeyDown += new KeyEventHandler(this.TeClienteKeyDown);
            this.teDir.Name = "teDir";
            this.teCorreo.Name = "teCorreo";
            this.teTels.Name = "teTels";
            this.sbBuscarCliente.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscarCliente.Location = new Point(526, 8);
            this.sbBuscarCliente.Name = "sbBuscarCliente";
            this.sbBuscarCliente.Size = new Size(120, 28);
            this.sbBuscarCliente.Text = "F10 Buscar";
            this.sbBuscarCliente.Click += new System.EventHandler(this.SbBuscarClienteClick);
            // 
            // retenciones al millar, estimación y amortización
            // 
            this.che2Millar.Location = new Point(660, 12);
            this.che2Millar.Name = "che2Millar";
            this.che2Millar.Properties.Caption = "2 Millar";
            this.che2Millar.Size = new Size(90, 20);
            this.che2Millar.CheckedChanged += new System.EventHandler(this.Che2MillarCheckedChanged);
            this.che5Millar.Location = new Point(756, 12);
            this.che5Millar.Name = "che5Millar";
            this.che5Millar.Properties.Caption = "5 Millar";
            this.che5Millar.Size = new Size(90, 20);
            this.che5Millar.CheckedChanged += new System.EventHandler(this.Che5MillarCheckedChanged);
            this.seEstimacion.DecimalPlaces = 2;
            this.seEstimacion.Location = new Point(760, 38);
            this.seEstimacion.Name = "seEstimacion";
            this.seEstimacion.Properties.IsFloatValue = true;
            this.seEstimacion.Size = new Size(120, 20);
            this.seEstimacion.EditValueChanged += new System.EventHandler(this.seEstimacion_EditValueChanged);
            this.seEstimacion.KeyDown += new KeyEventHandler(this.SeEstimacionKeyDown);
            this.seEstimacion.Leave += new System.EventHandler(this.SeEstimacionLeave);
            this.seAmortizacion.DecimalPlaces = 2;
            this.seAmortizacion.Location = new Point(760, 64);
            this.seAmortizacion.Name = "seAmortizacion";
            this.seAmortizacion.Properties.IsFloatValue = true;
            this.seAmortizacion.Size = new Size(120, 20);
            this.seAmortizacion.EditValueChanged += new System.EventHandler(this.seAmortizacion_EditValueChanged);
            this.seAmortizacion.KeyDown += new KeyEventHandler(this.SeAmortizacionKeyDown);
            this.seAmortizacion.Leave += new System.EventHandler(this.SeAmortizacionLeave);
            this.lciEstimacion.Control = this.seEstimacion;
            this.lciEstimacion.Location = new Point(660, 38);
            this.lciEstimacion.Name = "lciEstimacion";
            this.lciEstimacion.Size = new Size(220, 24);
            this.lciEstimacion.Text = "Estimación:";
            this.lciEstimacion.TextSize = new Size(96, 13);
            this.lciEstimacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciAmortizacion.Control = this.seAmortizacion;
            this.lciAmortizacion.Location = new Point(660, 64);
            this.lciAmortizacion.Name = "lciAmortizacion";
            this.lciAmortizacion.Size = new Size(220, 24);
            this.lciAmortizacion.Text = "Amortización:";
            this.lciAmortizacion.TextSize = new Size(96, 13);
            this.lciAmortizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // gridProductos: los productos vendidos de las remisiones
            // 
            this.gridProductos.Location = new Point(12, 120);
            this.gridProductos.MainView = this.gvProductos;
            this.gridProductos.Name = "gridProductos";
            this.gridProductos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.ribecheIsh });
            this.gridProductos.Size = new Size(868, 220);
            this.gridProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvProductos });
            this.gvProductos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gvcCantidad, this.gvcUdm, this.gvcDesc, this.gvcPrecioUnitario, this.gvcImporte, this.gvcIsh });
            this.gvProductos.GridControl = this.gridProductos;
            this.gvProductos.Name = "gvProductos";
            this.gvProductos.OptionsView.ShowGroupPanel = false;
            this.gvProductos.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GvProductosRowCellClick);
            var columnas = new[] { this.gvcCantidad, this.gvcUdm, this.gvcDesc, this.gvcPrecioUnitario, this.gvcImporte, this.gvcIsh };
            var campos = new[] { "TotalProductos", "UnidadMedida", "Descripcion", "PrecioUnitario", "Importe", "IsIsh" };
            var encabezados = new[] { "Cantidad", "UDM", "Descripción", "Precio unitario", "Importe", "¿ISH?" };
            var nombres = new[] { "gvcCantidad", "gvcUdm", "gvcDesc", "gvcPrecioUnitario", "gvcImporte", "gvcIsh" };
            for (var i = 0; i < columnas.Length; i++)
            {
                columnas[i].Caption = encabezados[i];
                columnas[i].FieldName = campos[i];
                columnas[i].Name = nombres[i];
                columnas[i].OptionsColumn.AllowEdit = false;
                columnas[i].Visible = true;
                columnas[i].VisibleIndex = i;
            }
            this.gvcIsh.ColumnEdit = this.ribecheIsh;
            this.ribecheIsh.Name = "ribecheIsh";
            // 
            // opciones: tipo de retención, forma de pago, tipo de comprobante, leyenda e impresión
            // 
            this.cbeTipo.Location = new Point(130, 350);
            this.cbeTipo.Name = "cbeTipo";
            this.cbeTipo.Properties.Items.AddRange(new object[] { "Factura.", "Ret. ISR e Ret IVA.", "Solo Ret IVA.", "Solo Ret ISR." });
            this.cbeTipo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbeTipo.Size = new Size(200, 20);
            this.cbeTipo.SelectedIndexChanged += new System.EventHandler(this.CbeTipoSelectedIndexChanged);
            this.teFormaPago.Location = new Point(130, 376);
            this.teFormaPago.Name = "teFormaPago";
            this.teFormaPago.Size = new Size(200, 20);
            this.rgTipoFac.Location = new Point(130, 402);
            this.rgTipoFac.Name = "rgTipoFac";
            this.rgTipoFac.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "Ingreso"), new RadioGroupItem(null, "Egreso"), new RadioGroupItem(null, "Traslado") });
            this.rgTipoFac.Size = new Size(214, 29);
            this.meLeyenda.Location = new Point(130, 436);
            this.meLeyenda.Name = "meLeyenda";
            this.meLeyenda.Size = new Size(300, 20);
            this.lbMoneda.Location = new Point(12, 462);
            this.lbMoneda.Name = "lbMoneda";
            this.lbMoneda.Size = new Size(200, 20);
            this.cheImpRep.Location = new Point(12, 486);
            this.cheImpRep.Name = "cheImpRep";
            this.cheImpRep.Properties.Caption = "Imprimir reporte";
            this.cheImpRep.Size = new Size(160, 20);
            this.cheTicket.Location = new Point(180, 486);
            this.cheTicket.Name = "cheTicket";
            this.cheTicket.Properties.Caption = "Imprimir ticket.";
            this.cheTicket.Size = new Size(160, 20);
            this.lcgOpciones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.cbeTipo, Text = "Tipo:", Location = new Point(12, 350), Size = new Size(318, 24), TextSize = new Size(114, 13) },
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.teFormaPago, Text = "Forma de pago:", Location = new Point(12, 376), Size = new Size(318, 24), TextSize = new Size(114, 13) },
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.meLeyenda, Text = "Leyenda al Pie", Location = new Point(12, 436), Size = new Size(418, 24), TextSize = new Size(114, 13) } });
            this.lcgOpciones.Name = "lcgOpciones";
            this.lcgOpciones.Text = "Opciones";
            // 
            // totales
            // 
            var totales = new[] { this.seSubtotal, this.seDesc, this.seIva, this.seIeps, this.seRetIsr, this.seRetIva, this.teTotal };
            var textos = new[] { "Subtotal:", "Descuento:", "IVA:", "IEPS:", "Ret ISR:", "Ret. IVA:", "TOTAL:" };
            var itemsTotales = new DevExpress.XtraLayout.BaseLayoutItem[totales.Length];
            for (var i = 0; i < totales.Length; i++)
            {
                totales[i].DecimalPlaces = 2;
                totales[i].Location = new Point(760, 350 + i * 26);
                totales[i].Properties.IsFloatValue = true;
                totales[i].Properties.ReadOnly = true;
                totales[i].Size = new Size(120, 20);
                itemsTotales[i] = new DevExpress.XtraLayout.LayoutControlItem { Control = totales[i], Text = textos[i], Location = new Point(660, 350 + i * 26), Size = new Size(220, 24), TextSize = new Size(96, 13) };
                if (totales[i] != this.teTotal) totales[i].ValueChanged += new System.EventHandler(this.Totales_ValueChanged);
            }
            this.seSubtotal.Name = "seSubtotal";
            this.seDesc.Name = "seDesc";
            this.seIva.Name = "seIva";
            this.seIeps.Name = "seIeps";
            this.seRetIsr.Name = "seRetIsr";
            this.seRetIva.Name = "seRetIva";
            this.teTotal.Name = "teTotal";
            this.lcgTotales.Items.AddRange(itemsTotales);
            this.lcgTotales.Name = "lcgTotales";
            this.lcgTotales.Text = "Totales";
            // 
            // botones y avance
            // 
            this.sbAceptar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAceptar.Location = new Point(580, 540);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new Size(144, 36);
            this.sbAceptar.Text = "Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.SbAceptarClick);
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.Location = new Point(736, 540);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new Size(144, 36);
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            this.pbCarga.Location = new Point(12, 514);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Size = new Size(540, 18);
            this.lciCarga.Control = this.pbCarga;
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.TextVisible = false;
            this.lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.AddRange(new Control[] {
                this.teCliente, this.sbBuscarCliente, this.teDir, this.teCorreo, this.teTels, this.che2Millar, this.che5Millar, this.seEstimacion,
                this.seAmortizacion, this.gridProductos, this.cbeTipo, this.teFormaPago, this.rgTipoFac, this.meLeyenda, this.lbMoneda,
                this.cheImpRep, this.cheTicket, this.seSubtotal, this.seDesc, this.seIva, this.seIeps, this.seRetIsr, this.seRetIva,
                this.teTotal, this.sbAceptar, this.sbCancelar, this.pbCarga });
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(itemsDatos);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciEstimacion, this.lciAmortizacion, this.lcgOpciones, this.lcgTotales, this.lciCarga });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // workers
            // 
            this.workerFacturaCbb.WorkerSupportsCancellation = true;
            this.workerFacturaCbb.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerFacturaCbbDoWork);
            this.workerFacturaCbb.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerFacturaCbbRunWorkerCompleted);
            this.workerFacturaCfd.WorkerSupportsCancellation = true;
            this.workerFacturaCfd.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerFacturaCfdDoWork);
            this.workerFacturaCfd.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerFacturaCfdRunWorkerCompleted);
            this.workerFacturaCfdi.WorkerSupportsCancellation = true;
            this.workerFacturaCfdi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerFacturaCfdiDoWork);
            this.workerFacturaCfdi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerFacturaCfdiRunWorkerCompleted);
            // 
            // FFacturarRemisiones
            // 
            this.ClientSize = new Size(892, 588);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Name = "FFacturarRemisiones";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Opciones facturación";
            this.Load += new System.EventHandler(this.FFacturarRemisionesLoad);
            this.KeyDown += new KeyEventHandler(this.FFacturarRemisionesKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
