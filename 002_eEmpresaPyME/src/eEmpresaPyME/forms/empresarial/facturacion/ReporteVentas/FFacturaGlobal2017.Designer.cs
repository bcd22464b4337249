using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    /// <summary>
    /// Diseño de la factura global (la parte del diseñador que no llegó): cliente, serie y folio, datos del
    /// SAT, los conceptos (una venta cada uno) con sus traslados y retenciones, los totales y las opciones.
    /// </summary>
    public partial class FFacturaGlobal2017
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.teCliente = new DevExpress.XtraEditors.TextEdit();
            this.sbBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.teDir = new DevExpress.XtraEditors.TextEdit();
            this.teCorreo = new DevExpress.XtraEditors.TextEdit();
            this.comboSerie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFolio = new DevExpress.XtraEditors.TextEdit();
            this.lbMoneda = new DevExpress.XtraEditors.LabelControl();
            this.searchMetodoPago = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchFormaDePago = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchUsoCfdi = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.meLeyenda = new DevExpress.XtraEditors.MemoEdit();
            this.gridProductos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProductos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewTraladados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewRetenciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnProductosNoIdentificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcUdm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTrasladosImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeTrasladosImporte = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.spinFiltroImporteTraslados = new DevExpress.XtraEditors.TextEdit();
            this.labelErrorLimites = new System.Windows.Forms.Label();
            this.seSubtotal = new DevExpress.XtraEditors.SpinEdit();
            this.seDesc = new DevExpress.XtraEditors.SpinEdit();
            this.seIva = new DevExpress.XtraEditors.SpinEdit();
            this.seIeps = new DevExpress.XtraEditors.SpinEdit();
            this.teTotal = new DevExpress.XtraEditors.SpinEdit();
            this.cheImpRep = new DevExpress.XtraEditors.CheckEdit();
            this.cheTicket = new DevExpress.XtraEditors.CheckEdit();
            this.btnPreliminar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lcgTotales = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgOpciones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAvisoMatrizErrores = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerFacturaCbb = new System.ComponentModel.BackgroundWorker();
            this.workerFacturaCfd = new System.ComponentModel.BackgroundWorker();
            this.workerFacturaCfdi = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductos)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cliente
            // 
            this.teCliente.Location = new Point(100, 12);
            this.teCliente.Name = "teCliente";
            this.teCliente.Size = new Size(420, 20);
            this.teCliente.KeyDown += new KeyEventHandler(this.TeClienteKeyDown);
            this.sbBuscarCliente.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscarCliente.Location = new Point(526, 8);
            this.sbBuscarCliente.Name = "sbBuscarCliente";
            this.sbBuscarCliente.Size = new Size(120, 28);
            this.sbBuscarCliente.Text = "Cliente";
            this.sbBuscarCliente.Click += new System.EventHandler(this.SbBuscarClienteClick);
            this.teDir.Location = new Point(100, 40);
            this.teDir.Name = "teDir";
            this.teDir.Properties.ReadOnly = true;
            this.teDir.Size = new Size(546, 20);
            this.teCorreo.Location = new Point(100, 66);
            this.teCorreo.Name = "teCorreo";
            this.teCorreo.Size = new Size(546, 20);
            // 
            // serie, folio, moneda y datos del SAT
            // 
            this.comboSerie.Location = new Point(760, 12);
            this.comboSerie.Name = "comboSerie";
            this.comboSerie.Size = new Size(100, 20);
            this.comboSerie.SelectedIndexChanged += new System.EventHandler(this.comboSerie_SelectedIndexChanged);
            this.txtFolio.Location = new Point(866, 12);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Properties.ReadOnly = true;
            this.txtFolio.Size = new Size(100, 20);
            this.lbMoneda.Location = new Point(760, 44);
            this.lbMoneda.Name = "lbMoneda";
            this.lbMoneda.Size = new Size(206, 20);
            this.searchMetodoPago.Location = new Point(100, 96);
            this.searchMetodoPago.Name = "searchMetodoPago";
            this.searchMetodoPago.Size = new Size(280, 20);
            this.searchFormaDePago.Location = new Point(390, 96);
            this.searchFormaDePago.Name = "searchFormaDePago";
            this.searchFormaDePago.Size = new Size(280, 20);
            this.searchUsoCfdi.Location = new Point(680, 96);
            this.searchUsoCfdi.Name = "searchUsoCfdi";
            this.searchUsoCfdi.Size = new Size(286, 20);
            this.meLeyenda.Location = new Point(100, 122);
            this.meLeyenda.Name = "meLeyenda";
            this.meLeyenda.Size = new Size(866, 40);
            // 
            // gridProductos: un concepto por venta; sus traslados y retenciones en el detalle
            // 
            this.gridProductos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridProductos.Location = new Point(12, 170);
            this.gridProductos.MainView = this.gridViewProductos;
            this.gridProductos.Name = "gridProductos";
            this.gridProductos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.ribeTrasladosImporte });
            this.gridProductos.Size = new Size(954, 260);
            this.gridProductos.LevelTree.Nodes.Add(new GridLevelNode { RelationName = "Traslados", LevelTemplate = this.gridViewTraladados });
            this.gridProductos.LevelTree.Nodes.Add(new GridLevelNode { RelationName = "Retenciones", LevelTemplate = this.gridViewRetenciones });
            this.gridProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewProductos, this.gridViewTraladados, this.gridViewRetenciones });
            this.gridViewProductos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumnProductosNoIdentificacion, this.gvcCantidad, this.gvcUdm, this.gvcDesc, this.gvcPrecioUnitario, this.gvcImporte });
            this.gridViewProductos.GridControl = this.gridProductos;
            this.gridViewProductos.Name = "gridViewProductos";
            this.gridViewProductos.OptionsBehavior.ReadOnly = true;
            this.gridViewProductos.OptionsView.ShowGroupPanel = false;
            this.gridViewProductos.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GvProductosRowCellClick);
            Columna(this.gridColumnProductosNoIdentificacion, "gridColumnProductosNoIdentificacion", "Venta", "NoIdentificacion", 0);
            Columna(this.gvcCantidad, "gvcCantidad", "Cantidad", "Cantidad", 1);
            Columna(this.gvcUdm, "gvcUdm", "Unidad", "ClaveUnidad", 2);
            Columna(this.gvcDesc, "gvcDesc", "Descripción", "Descripcion", 3);
            Columna(this.gvcPrecioUnitario, "gvcPrecioUnitario", "Valor unitario", "ValorUnitario", 4);
            Columna(this.gvcImporte, "gvcImporte", "Importe", "Importe", 5);
            this.gridViewTraladados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn5, this.gridColumnTrasladosImporte });
            this.gridViewTraladados.Name = "gridViewTraladados";
            this.gridViewTraladados.OptionsView.ShowGroupPanel = false;
            this.gridViewTraladados.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewTraladados_ShowingEditor);
            this.gridViewTraladados.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewTraladados_CellValueChanged);
            Columna(this.gridColumn1, "gridColumn1", "Base", "Base", 0);
            Columna(this.gridColumn2, "gridColumn2", "Impuesto", "Impuesto", 1);
            Columna(this.gridColumn3, "gridColumn3", "Tipo factor", "TipoFactor", 2);
            Columna(this.gridColumn5, "gridColumn5", "Tasa o cuota", "TasaOCuota", 3);
            Columna(this.gridColumnTrasladosImporte, "gridColumnTrasladosImporte", "Importe", "Importe", 4);
            this.gridColumnTrasladosImporte.ColumnEdit = this.ribeTrasladosImporte;
            this.gridColumnTrasladosImporte.OptionsColumn.AllowEdit = true;
            this.ribeTrasladosImporte.IsFloatValue = true;
            this.ribeTrasladosImporte.Name = "ribeTrasladosImporte";
            this.ribeTrasladosImporte.EditValueChanging += new ChangingEventHandler(this.ribeTrasladosImporte_EditValueChanging);
            this.ribeTrasladosImporte.EditValueChanged += new System.EventHandler(this.ribeTrasladosImporte_EditValueChanged);
            this.gridViewRetenciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9 });
            this.gridViewRetenciones.Name = "gridViewRetenciones";
            this.gridViewRetenciones.OptionsBehavior.ReadOnly = true;
            this.gridViewRetenciones.OptionsView.ShowGroupPanel = false;
            Columna(this.gridColumn6, "gridColumn6", "Base", "Base", 0);
            Columna(this.gridColumn7, "gridColumn7", "Impuesto", "Impuesto", 1);
            Columna(this.gridColumn8, "gridColumn8", "Tasa o cuota", "TasaOCuota", 2);
            Columna(this.gridColumn9, "gridColumn9", "Importe", "Importe", 3);
            // 
            // filtro por importe de traslado y aviso de inconsistencias
            // 
            this.spinFiltroImporteTraslados.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.spinFiltroImporteTraslados.Location = new Point(160, 436);
            this.spinFiltroImporteTraslados.Name = "spinFiltroImporteTraslados";
            this.spinFiltroImporteTraslados.Size = new Size(120, 20);
            this.spinFiltroImporteTraslados.EditValueChanged += new System.EventHandler(this.spinFiltroImporteTraslados_EditValueChanged);
            this.labelErrorLimites.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelErrorLimites.Cursor = Cursors.Hand;
            this.labelErrorLimites.ForeColor = Color.Firebrick;
            this.labelErrorLimites.Location = new Point(290, 436);
            this.labelErrorLimites.Name = "labelErrorLimites";
            this.labelErrorLimites.Size = new Size(676, 34);
            this.labelErrorLimites.Click += new System.EventHandler(this.labelErrorLimites_Click);
            // 
            // totales
            // 
            var totales = new[] { this.seSubtotal, this.seDesc, this.seIva, this.seIeps, this.teTotal };
            var titulos = new[] { "Subtotal", "Descuento", "IVA", "IEPS", "Total" };
            var lcgItems = new DevExpress.XtraLayout.BaseLayoutItem[totales.Length];
            for (var i = 0; i < totales.Length; i++)
            {
                totales[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                totales[i].DecimalPlaces = 2;
                totales[i].Location = new Point(846, 476 + i * 26);
                totales[i].Properties.IsFloatValue = true;
                totales[i].Properties.ReadOnly = true;
                totales[i].Size = new Size(120, 20);
                lcgItems[i] = new DevExpress.XtraLayout.LayoutControlItem { Control = totales[i], Text = titulos[i], Location = new Point(760, 476 + i * 26), Size = new Size(206, 24), TextSize = new Size(80, 13) };
            }
            this.seSubtotal.Name = "seSubtotal";
            this.seDesc.Name = "seDesc";
            this.seIva.Name = "seIva";
            this.seIeps.Name = "seIeps";
            this.teTotal.Name = "teTotal";
            this.seSubtotal.EditValueChanged += new System.EventHandler(this.Totales_ValueChanged);
            this.seDesc.EditValueChanged += new System.EventHandler(this.Totales_ValueChanged);
            this.seIva.EditValueChanged += new System.EventHandler(this.Totales_ValueChanged);
            this.seIeps.EditValueChanged += new System.EventHandler(this.Totales_ValueChanged);
            this.lcgTotales.GroupBordersVisible = false;
            this.lcgTotales.Items.AddRange(lcgItems);
            this.lcgTotales.Name = "lcgTotales";
            // 
            // opciones y botones
            // 
            this.cheImpRep.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cheImpRep.Location = new Point(12, 476);
            this.cheImpRep.Name = "cheImpRep";
            this.cheImpRep.Properties.Caption = "Mostrar la factura al terminar";
            this.cheImpRep.Checked = true;
            this.cheImpRep.Size = new Size(240, 20);
            this.cheTicket.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cheTicket.Location = new Point(12, 502);
            this.cheTicket.Name = "cheTicket";
            this.cheTicket.Properties.Caption = "Imprimir ticket";
            this.cheTicket.Size = new Size(240, 20);
            this.lcgOpciones.GroupBordersVisible = false;
            this.lcgOpciones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.cheImpRep, TextVisible = false },
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.cheTicket, TextVisible = false } });
            this.lcgOpciones.Name = "lcgOpciones";
            var botones = new[] { this.btnPreliminar, this.sbAceptar, this.sbCancelar };
            var textos = new[] { "Vista preliminar", "Facturar", "Cancelar" };
            for (var i = 0; i < botones.Length; i++)
            {
                botones[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                botones[i].Location = new Point(12 + i * 150, 570);
                botones[i].Size = new Size(144, 36);
                botones[i].Text = textos[i];
            }
            this.btnPreliminar.Name = "btnPreliminar";
            this.btnPreliminar.Click += new System.EventHandler(this.btnPreliminar_Click);
            this.sbAceptar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Click += new System.EventHandler(this.SbAceptarClick);
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            this.pbCarga.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pbCarga.Location = new Point(12, 540);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Size = new Size(438, 18);
            this.lciCarga.Control = this.pbCarga;
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.TextVisible = false;
            this.layoutAvisoMatrizErrores.Control = this.labelErrorLimites;
            this.layoutAvisoMatrizErrores.Name = "layoutAvisoMatrizErrores";
            this.layoutAvisoMatrizErrores.TextVisible = false;
            this.layoutAvisoMatrizErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.AddRange(new Control[] {
                this.teCliente, this.sbBuscarCliente, this.teDir, this.teCorreo, this.comboSerie, this.txtFolio, this.lbMoneda, this.searchMetodoPago,
                this.searchFormaDePago, this.searchUsoCfdi, this.meLeyenda, this.gridProductos, this.spinFiltroImporteTraslados, this.labelErrorLimites,
                this.seSubtotal, this.seDesc, this.seIva, this.seIeps, this.teTotal, this.cheImpRep, this.cheTicket, this.btnPreliminar,
                this.sbAceptar, this.sbCancelar, this.pbCarga });
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.teCliente, Text = "Cliente:", Location = new Point(12, 12), Size = new Size(508, 24), TextSize = new Size(84, 13) },
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.teDir, Text = "Dirección:", Location = new Point(12, 40), Size = new Size(634, 24), TextSize = new Size(84, 13) },
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.teCorreo, Text = "Correo:", Location = new Point(12, 66), Size = new Size(634, 24), TextSize = new Size(84, 13) },
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.comboSerie, Text = "Serie / folio:", Location = new Point(660, 12), Size = new Size(200, 24), TextSize = new Size(96, 13) },
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.searchMetodoPago, Text = "Método, forma y uso:", Location = new Point(12, 96), Size = new Size(368, 24), TextSize = new Size(84, 13) },
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.meLeyenda, Text = "Leyenda:", Location = new Point(12, 122), Size = new Size(954, 44), TextSize = new Size(84, 13) },
                new DevExpress.XtraLayout.LayoutControlItem { Control = this.spinFiltroImporteTraslados, Text = "Filtrar por traslado:", Location = new Point(12, 436), Size = new Size(268, 24), TextSize = new Size(144, 13) },
                this.layoutAvisoMatrizErrores, this.lcgTotales, this.lcgOpciones, this.lciCarga });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // workerFacturaCfdi
            // 
            this.workerFacturaCfdi.WorkerSupportsCancellation = true;
            this.workerFacturaCfdi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerFacturaCfdiDoWork);
            this.workerFacturaCfdi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerFacturaCfdiRunWorkerCompleted);
            this.workerFacturaCbb.WorkerSupportsCancellation = true;
            this.workerFacturaCfd.WorkerSupportsCancellation = true;
            // 
            // FFacturaGlobal2017
            // 
            this.ClientSize = new Size(978, 618);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Name = "FFacturaGlobal2017";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Factura global";
            this.Load += new System.EventHandler(this.FFacturarRemisionesLoad);
            this.KeyDown += new KeyEventHandler(this.FFacturarRemisionesKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void Columna(DevExpress.XtraGrid.Columns.GridColumn columna, string nombre, string titulo, string campo, int indice)
        {
            columna.Caption = titulo;
            columna.FieldName = campo;
            columna.Name = nombre;
            columna.OptionsColumn.AllowEdit = false;
            columna.Visible = true;
            columna.VisibleIndex = indice;
        }
    }
}
