using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Utils;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    /// <summary>
    /// Diseño del reporte de ventas (la parte del diseñador que no llegó): los controles que usa el código,
    /// en tres pestañas (ventas, devoluciones, ventas facturadas), los dos grids, los totales y los botones.
    /// </summary>
    public partial class FRepVentasCfdi
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.xtcGeneral = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPorFecha = new DevExpress.XtraTab.XtraTabPage();
            this.xtpDevoluciones = new DevExpress.XtraTab.XtraTabPage();
            this.xtpFacturas = new DevExpress.XtraTab.XtraTabPage();
            this.dteDePorFecha = new DevExpress.XtraEditors.DateEdit();
            this.dteAPorFecha = new DevExpress.XtraEditors.DateEdit();
            this.cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teCliente = new DevExpress.XtraEditors.TextEdit();
            this.teUsuario = new DevExpress.XtraEditors.TextEdit();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.sbLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.sbNuevaDev = new DevExpress.XtraEditors.SimpleButton();
            this.deDeFac = new DevExpress.XtraEditors.DateEdit();
            this.deAFac = new DevExpress.XtraEditors.DateEdit();
            this.cbeSucursalFac = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teClienteFac = new DevExpress.XtraEditors.TextEdit();
            this.teUsuarioFact = new DevExpress.XtraEditors.TextEdit();
            this.sbBuscarFac = new DevExpress.XtraEditors.SimpleButton();
            this.sbLimpiarFac = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlRemisiones = new DevExpress.XtraGrid.GridControl();
            this.gridViewRemisiones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNoVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcFechaExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsCredito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTieneDevolucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcAgregar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribechbeFacturar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridControlVentasFacturadas = new DevExpress.XtraGrid.GridControl();
            this.gridViewVentasFacturadas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridNoVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvFechaExpFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvSursalFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvClienteFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcImporteFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvFolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCanceladaFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvOpcionesFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeOpcionesfac = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cheSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.txtTotalBruto = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalCancelado = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalCredito = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalDevolucion = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalNeto = new DevExpress.XtraEditors.TextEdit();
            this.pbCargar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.sbCrearFac = new DevExpress.XtraEditors.SimpleButton();
            this.btnCrearFactura = new DevExpress.XtraEditors.SimpleButton();
            this.sbImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.sbGraficarImporte = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lciVentas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgcFacturadas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSeleccionarTodas = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgTotalesVentas = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTotalBruto = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTotalCancelado = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTotalCredito = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTotalDevolucion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTotalNeto = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerVentas = new System.ComponentModel.BackgroundWorker();
            this.workerSucursales = new System.ComponentModel.BackgroundWorker();
            this.WorkerCargaVentasFacturadas = new System.ComponentModel.BackgroundWorker();
            this.barManagerGeneral = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenuRemision = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemDetallesRemision = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPagarRemision = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimirRemision = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancelarRemision = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRemisiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRemisiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVentasFacturadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVentasFacturadas)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtcGeneral: ventas por fecha (0), devoluciones (1), ventas facturadas (2)
            // 
            this.xtcGeneral.Location = new Point(12, 12);
            this.xtcGeneral.Name = "xtcGeneral";
            this.xtcGeneral.Size = new Size(960, 96);
            this.xtcGeneral.TabIndex = 0;
            this.xtcGeneral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtpPorFecha, this.xtpDevoluciones, this.xtpFacturas });
            this.xtcGeneral.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcGeneral_SelectedPageChanged);
            this.xtpPorFecha.Name = "xtpPorFecha";
            this.xtpPorFecha.Text = "Ventas";
            this.xtpPorFecha.Controls.AddRange(new Control[] { this.dteDePorFecha, this.dteAPorFecha, this.cbeSucursal, this.teCliente, this.teUsuario, this.sbBuscar, this.sbLimpiar });
            this.xtpDevoluciones.Name = "xtpDevoluciones";
            this.xtpDevoluciones.Text = "Devoluciones";
            this.xtpDevoluciones.Controls.Add(this.sbNuevaDev);
            this.xtpFacturas.Name = "xtpFacturas";
            this.xtpFacturas.Text = "Ventas facturadas";
            this.xtpFacturas.Controls.AddRange(new Control[] { this.deDeFac, this.deAFac, this.cbeSucursalFac, this.teClienteFac, this.teUsuarioFact, this.sbBuscarFac, this.sbLimpiarFac });
            // filtros de ventas
            this.dteDePorFecha.Location = new Point(8, 8);
            this.dteDePorFecha.Name = "dteDePorFecha";
            this.dteDePorFecha.Size = new Size(140, 20);
            this.dteDePorFecha.Enter += new System.EventHandler(this.dteDePorFecha_Enter);
            this.dteAPorFecha.Location = new Point(154, 8);
            this.dteAPorFecha.Name = "dteAPorFecha";
            this.dteAPorFecha.Size = new Size(140, 20);
            this.dteAPorFecha.Enter += new System.EventHandler(this.dteAPorFecha_Enter);
            this.cbeSucursal.Location = new Point(300, 8);
            this.cbeSucursal.Name = "cbeSucursal";
            this.cbeSucursal.Properties.Items.Add("=Todas=");
            this.cbeSucursal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbeSucursal.Size = new Size(180, 20);
            this.cbeSucursal.SelectedIndexChanged += new System.EventHandler(this.CbeSucursalSelectedIndexChanged);
            this.teCliente.Location = new Point(486, 8);
            this.teCliente.Name = "teCliente";
            this.teCliente.Properties.ReadOnly = true;
            this.teCliente.Size = new Size(220, 20);
            this.teCliente.Text = "Clic aquí para seleccionar cliente.";
            this.teCliente.Click += new System.EventHandler(this.TeClienteClick);
            this.teUsuario.Location = new Point(712, 8);
            this.teUsuario.Name = "teUsuario";
            this.teUsuario.Properties.ReadOnly = true;
            this.teUsuario.Size = new Size(220, 20);
            this.teUsuario.Text = "Clic aquí para seleccionar usuario.";
            this.teUsuario.Click += new System.EventHandler(this.teUsuario_Click);
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscar.Location = new Point(8, 36);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new Size(120, 28);
            this.sbBuscar.Text = "Buscar [F10]";
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            this.sbLimpiar.Location = new Point(134, 36);
            this.sbLimpiar.Name = "sbLimpiar";
            this.sbLimpiar.Size = new Size(120, 28);
            this.sbLimpiar.Text = "Limpiar";
            this.sbLimpiar.Click += new System.EventHandler(this.SbLimpiarClick);
            this.sbNuevaDev.Location = new Point(8, 8);
            this.sbNuevaDev.Name = "sbNuevaDev";
            this.sbNuevaDev.Size = new Size(160, 28);
            this.sbNuevaDev.Text = "Nueva devolución";
            this.sbNuevaDev.Click += new System.EventHandler(this.SbNuevaDevClick);
            // filtros de ventas facturadas
            this.deDeFac.Location = new Point(8, 8);
            this.deDeFac.Name = "deDeFac";
            this.deDeFac.Size = new Size(140, 20);
            this.deAFac.Location = new Point(154, 8);
            this.deAFac.Name = "deAFac";
            this.deAFac.Size = new Size(140, 20);
            this.cbeSucursalFac.Location = new Point(300, 8);
            this.cbeSucursalFac.Name = "cbeSucursalFac";
            this.cbeSucursalFac.Properties.Items.Add("=Todas=");
            this.cbeSucursalFac.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbeSucursalFac.Size = new Size(180, 20);
            this.teClienteFac.Location = new Point(486, 8);
            this.teClienteFac.Name = "teClienteFac";
            this.teClienteFac.Properties.ReadOnly = true;
            this.teClienteFac.Size = new Size(220, 20);
            this.teClienteFac.Text = "Clic aquí para seleccionar cliente.";
            this.teClienteFac.Click += new System.EventHandler(this.TeClienteClick);
            this.teUsuarioFact.Location = new Point(712, 8);
            this.teUsuarioFact.Name = "teUsuarioFact";
            this.teUsuarioFact.Properties.ReadOnly = true;
            this.teUsuarioFact.Size = new Size(220, 20);
            this.teUsuarioFact.Text = "Clic aquí para seleccionar usuario.";
            this.teUsuarioFact.Click += new System.EventHandler(this.teUsuarioFact_Click);
            this.sbBuscarFac.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscarFac.Location = new Point(8, 36);
            this.sbBuscarFac.Name = "sbBuscarFac";
            this.sbBuscarFac.Size = new Size(120, 28);
            this.sbBuscarFac.Text = "Buscar";
            this.sbBuscarFac.Click += new System.EventHandler(this.SbBuscarFacClick);
            this.sbLimpiarFac.Location = new Point(134, 36);
            this.sbLimpiarFac.Name = "sbLimpiarFac";
            this.sbLimpiarFac.Size = new Size(120, 28);
            this.sbLimpiarFac.Text = "Limpiar";
            this.sbLimpiarFac.Click += new System.EventHandler(this.SbLimpiarClick);
            // 
            // gridControlRemisiones: una VentaAux por renglón (la venta en Remisionn)
            // 
            this.gridControlRemisiones.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControlRemisiones.Location = new Point(12, 114);
            this.gridControlRemisiones.MainView = this.gridViewRemisiones;
            this.gridControlRemisiones.Name = "gridControlRemisiones";
            this.gridControlRemisiones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.ribechbeFacturar, this.ribeOpciones });
            this.gridControlRemisiones.Size = new Size(960, 360);
            this.gridControlRemisiones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewRemisiones });
            this.gridViewRemisiones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gcNoVenta, this.gvcFechaExp, this.gvcSucursal, this.gvcCliente, this.gvcImporte, this.gridColumnIsCredito,
                this.gridColumnIsPagado, this.gridColumnIsCancelado, this.gridColumnTieneDevolucion, this.gridColumnFolio, this.gvcAgregar, this.gvcOpciones });
            this.gridViewRemisiones.GridControl = this.gridControlRemisiones;
            this.gridViewRemisiones.Name = "gridViewRemisiones";
            this.gridViewRemisiones.OptionsView.ShowFooter = true;
            this.gridViewRemisiones.OptionsView.ShowGroupPanel = false;
            this.gridViewRemisiones.CustomSummaryCalculate += new CustomSummaryEventHandler(this.GvRemisionesCustomSummaryCalculate);
            this.gridViewRemisiones.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GvRemisionesRowCellClick);
            Columna(this.gcNoVenta, "gcNoVenta", "No. venta", "Remisionn.IdComprobante", 0, 70);
            Columna(this.gvcFechaExp, "gvcFechaExp", "Fecha", "Remisionn.FechaExpedicion", 1, 120);
            Columna(this.gvcSucursal, "gvcSucursal", "Sucursal", "Remisionn.Sucursal.Nombre", 2, 120);
            Columna(this.gvcCliente, "gvcCliente", "Cliente", "Remisionn.Cliente.NombreCompleto", 3, 220);
            Columna(this.gvcImporte, "gvcImporte", "Importe", "Remisionn.Total", 4, 100);
            this.gvcImporte.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(SummaryItemType.Custom, "Remisionn.Total", "Total: {0:c2}", "SumTotal"),
                new GridColumnSummaryItem(SummaryItemType.Custom, "Remisionn.Total", "Seleccionadas: {0:c2}", "SumSeleccionadas") });
            Columna(this.gridColumnIsCredito, "gridColumnIsCredito", "Crédito", "Remisionn.IsCredito", 5, 60);
            Columna(this.gridColumnIsPagado, "gridColumnIsPagado", "Pagada", "Remisionn.IsPagado", 6, 60);
            Columna(this.gridColumnIsCancelado, "gridColumnIsCancelado", "Cancelada", "Remisionn.IsCancelado", 7, 70);
            Columna(this.gridColumnTieneDevolucion, "gridColumnTieneDevolucion", "Devolución", "Remisionn.TieneDevolucion", 8, 70);
            Columna(this.gridColumnFolio, "gridColumnFolio", "Folio factura", "Remisionn.FolioCfds", 9, 90);
            Columna(this.gvcAgregar, "gvcAgregar", "Facturar", "Seleccionado", 10, 60);
            this.gvcAgregar.ColumnEdit = this.ribechbeFacturar;
            Columna(this.gvcOpciones, "gvcOpciones", "Opciones", null, 11, 80);
            this.gvcOpciones.ColumnEdit = this.ribeOpciones;
            this.ribechbeFacturar.Name = "ribechbeFacturar";
            this.ribechbeFacturar.CheckedChanged += new System.EventHandler(this.RibechbeFacturarCheckedChanged);
            this.ribeOpciones.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) { Caption = "OPCIONES" } });
            this.ribeOpciones.Name = "ribeOpciones";
            this.ribeOpciones.TextEditStyle = TextEditStyles.HideTextEditor;
            this.ribeOpciones.ButtonClick += new ButtonPressedEventHandler(this.RibeOpcionesButtonClick);
            // 
            // gridControlVentasFacturadas: una RemisionXpo por renglón
            // 
            this.gridControlVentasFacturadas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControlVentasFacturadas.Location = new Point(12, 114);
            this.gridControlVentasFacturadas.MainView = this.gridViewVentasFacturadas;
            this.gridControlVentasFacturadas.Name = "gridControlVentasFacturadas";
            this.gridControlVentasFacturadas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.ribeOpcionesfac });
            this.gridControlVentasFacturadas.Size = new Size(960, 360);
            this.gridControlVentasFacturadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewVentasFacturadas });
            this.gridViewVentasFacturadas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridNoVenta, this.gcvFechaExpFac, this.gcvSursalFac, this.gcvClienteFact, this.gvcImporteFac, this.gcvFolio, this.gvcCanceladaFac, this.gcvOpcionesFact });
            this.gridViewVentasFacturadas.GridControl = this.gridControlVentasFacturadas;
            this.gridViewVentasFacturadas.Name = "gridViewVentasFacturadas";
            this.gridViewVentasFacturadas.OptionsView.ShowFooter = true;
            this.gridViewVentasFacturadas.OptionsView.ShowGroupPanel = false;
            this.gridViewVentasFacturadas.CustomSummaryCalculate += new CustomSummaryEventHandler(this.GvFacturadasCustomSummaryCalculate);
            Columna(this.gridNoVenta, "gridNoVenta", "No. venta", "IdComprobante", 0, 70);
            Columna(this.gcvFechaExpFac, "gcvFechaExpFac", "Fecha", "FechaExpedicion", 1, 120);
            Columna(this.gcvSursalFac, "gcvSursalFac", "Sucursal", "Sucursal.Nombre", 2, 120);
            Columna(this.gcvClienteFact, "gcvClienteFact", "Cliente", "Cliente.NombreCompleto", 3, 220);
            Columna(this.gvcImporteFac, "gvcImporteFac", "Importe", "Total", 4, 100);
            this.gvcImporteFac.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Custom, "Total", "Total: {0:c2}", 1) });
            Columna(this.gcvFolio, "gcvFolio", "Folio factura", "FolioCfds", 5, 90);
            Columna(this.gvcCanceladaFac, "gvcCanceladaFac", "Cancelada", "IsCancelado", 6, 70);
            Columna(this.gcvOpcionesFact, "gcvOpcionesFact", "Opciones", null, 7, 80);
            this.gcvOpcionesFact.ColumnEdit = this.ribeOpcionesfac;
            this.ribeOpcionesfac.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) { Caption = "Detalles" } });
            this.ribeOpcionesfac.Name = "ribeOpcionesfac";
            this.ribeOpcionesfac.TextEditStyle = TextEditStyles.HideTextEditor;
            this.ribeOpcionesfac.ButtonClick += new ButtonPressedEventHandler(this.RibeOpcionesfacButtonClick);
            // 
            // pie: seleccionar todas, totales, avance y botones
            // 
            this.cheSelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cheSelectAll.Location = new Point(12, 480);
            this.cheSelectAll.Name = "cheSelectAll";
            this.cheSelectAll.Properties.Caption = "Seleccionar todas";
            this.cheSelectAll.Size = new Size(160, 20);
            this.cheSelectAll.CheckedChanged += new System.EventHandler(this.CheSelectAllCheckedChanged);
            var totales = new[] { this.txtTotalBruto, this.txtTotalCancelado, this.txtTotalCredito, this.txtTotalDevolucion, this.txtTotalNeto };
            var itemsTotales = new[] { this.layoutTotalBruto, this.layoutTotalCancelado, this.layoutTotalCredito, this.layoutTotalDevolucion, this.layoutTotalNeto };
            for (var i = 0; i < totales.Length; i++)
            {
                totales[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                totales[i].Location = new Point(110 + i * 190, 508);
                totales[i].Properties.ReadOnly = true;
                totales[i].Size = new Size(90, 20);
                itemsTotales[i].Control = totales[i];
                itemsTotales[i].Location = new Point(12 + i * 190, 508);
                itemsTotales[i].Size = new Size(188, 24);
                itemsTotales[i].TextSize = new Size(94, 13);
            }
            this.txtTotalBruto.Name = "txtTotalBruto";
            this.txtTotalCancelado.Name = "txtTotalCancelado";
            this.txtTotalCredito.Name = "txtTotalCredito";
            this.txtTotalDevolucion.Name = "txtTotalDevolucion";
            this.txtTotalNeto.Name = "txtTotalNeto";
            this.layoutTotalBruto.Name = "layoutTotalBruto";
            this.layoutTotalBruto.Text = "Total bruto:";
            this.layoutTotalCancelado.Name = "layoutTotalCancelado";
            this.layoutTotalCancelado.Text = "Total can.:";
            this.layoutTotalCredito.Name = "layoutTotalCredito";
            this.layoutTotalCredito.Text = "Total cre.:";
            this.layoutTotalDevolucion.Name = "layoutTotalDevolucion";
            this.layoutTotalDevolucion.Text = "Total dev.:";
            this.layoutTotalNeto.Name = "layoutTotalNeto";
            this.layoutTotalNeto.Text = "TOTAL NETO:";
            this.pbCargar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbCargar.Location = new Point(12, 538);
            this.pbCargar.Name = "pbCargar";
            this.pbCargar.Size = new Size(960, 18);
            var botones = new[] { this.sbCrearFac, this.btnCrearFactura, this.sbImprimir, this.sbGraficarImporte, this.btnSalir };
            var textos = new[] { "Factura global", "Facturar venta", "Imprimir [F12]", "Graficar", "Salir" };
            for (var i = 0; i < botones.Length; i++)
            {
                botones[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                botones[i].Location = new Point(352 + i * 124, 562);
                botones[i].Size = new Size(118, 32);
                botones[i].Text = textos[i];
            }
            this.sbCrearFac.Name = "sbCrearFac";
            this.sbCrearFac.Click += new System.EventHandler(this.SbCrearFacClick);
            this.btnCrearFactura.Name = "btnCrearFactura";
            this.btnCrearFactura.Click += new System.EventHandler(this.btnCrearFactura_Click);
            this.sbImprimir.Name = "sbImprimir";
            this.sbImprimir.Click += new System.EventHandler(this.SbImprimirClick);
            this.sbGraficarImporte.Name = "sbGraficarImporte";
            this.sbGraficarImporte.Click += new System.EventHandler(this.SbGraficarImporteClick);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // layoutControl1: las partes que el código muestra u oculta
            // 
            this.layoutControl1.Controls.AddRange(new Control[] {
                this.xtcGeneral, this.gridControlRemisiones, this.gridControlVentasFacturadas, this.cheSelectAll, this.txtTotalBruto,
                this.txtTotalCancelado, this.txtTotalCredito, this.txtTotalDevolucion, this.txtTotalNeto, this.pbCargar,
                this.sbCrearFac, this.btnCrearFactura, this.sbImprimir, this.sbGraficarImporte, this.btnSalir });
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.lciVentas.Control = this.gridControlRemisiones;
            this.lciVentas.Name = "lciVentas";
            this.lciVentas.TextVisible = false;
            this.lcgcFacturadas.Control = this.gridControlVentasFacturadas;
            this.lcgcFacturadas.Name = "lcgcFacturadas";
            this.lcgcFacturadas.TextVisible = false;
            this.lciSeleccionarTodas.Control = this.cheSelectAll;
            this.lciSeleccionarTodas.Name = "lciSeleccionarTodas";
            this.lciSeleccionarTodas.TextVisible = false;
            this.lciCarga.Control = this.pbCargar;
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.TextVisible = false;
            this.lcgTotalesVentas.GroupBordersVisible = false;
            this.lcgTotalesVentas.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutTotalBruto, this.layoutTotalCancelado, this.layoutTotalCredito, this.layoutTotalDevolucion, this.layoutTotalNeto });
            this.lcgTotalesVentas.Name = "lcgTotalesVentas";
            this.lcgTotalesVentas.TextVisible = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.lciVentas, this.lcgcFacturadas, this.lciSeleccionarTodas, this.lcgTotalesVentas, this.lciCarga });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // workers
            // 
            this.workerVentas.WorkerSupportsCancellation = true;
            this.workerVentas.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerVentasDoWork);
            this.workerVentas.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerVentasRunWorkerCompleted);
            this.workerSucursales.WorkerSupportsCancellation = true;
            this.workerSucursales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalesDoWork);
            this.workerSucursales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalesRunWorkerCompleted);
            this.WorkerCargaVentasFacturadas.WorkerSupportsCancellation = true;
            this.WorkerCargaVentasFacturadas.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerCargaVentasFacturadasDoWork);
            this.WorkerCargaVentasFacturadas.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerCargaVentasFacturadasRunWorkerCompleted);
            // 
            // popupMenuRemision: opciones de la venta
            // 
            this.barButtonItemDetallesRemision.Caption = "Detalles";
            this.barButtonItemDetallesRemision.Name = "barButtonItemDetallesRemision";
            this.barButtonItemDetallesRemision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetallesRemision_ItemClick);
            this.barButtonItemPagarRemision.Caption = "Pagar";
            this.barButtonItemPagarRemision.Name = "barButtonItemPagarRemision";
            this.barButtonItemPagarRemision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPagarRemision_ItemClick);
            this.barButtonItemImprimirRemision.Caption = "Imprimir";
            this.barButtonItemImprimirRemision.Name = "barButtonItemImprimirRemision";
            this.barButtonItemImprimirRemision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimirRemision_ItemClick);
            this.barButtonItemCancelarRemision.Caption = "Cancelar";
            this.barButtonItemCancelarRemision.Name = "barButtonItemCancelarRemision";
            this.barButtonItemCancelarRemision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelarRemision_ItemClick);
            this.barManagerGeneral.Form = this;
            this.barManagerGeneral.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barButtonItemDetallesRemision, this.barButtonItemPagarRemision, this.barButtonItemImprimirRemision, this.barButtonItemCancelarRemision });
            this.popupMenuRemision.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetallesRemision), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPagarRemision),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirRemision), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelarRemision) });
            this.popupMenuRemision.Manager = this.barManagerGeneral;
            this.popupMenuRemision.Name = "popupMenuRemision";
            // 
            // FRepVentasCfdi
            // 
            this.ClientSize = new Size(984, 604);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Name = "FRepVentasCfdi";
            this.Text = "Reporte de ventas";
            this.FormClosing += new FormClosingEventHandler(this.FRepVentasFormClosing);
            this.Load += new System.EventHandler(this.FRepVentasLoad);
            this.KeyDown += new KeyEventHandler(this.FRepVentasKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRemisiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRemisiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVentasFacturadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVentasFacturadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void Columna(DevExpress.XtraGrid.Columns.GridColumn columna, string nombre, string titulo, string campo, int indice, int ancho)
        {
            columna.Caption = titulo;
            columna.FieldName = campo;
            columna.Name = nombre;
            columna.OptionsColumn.AllowEdit = campo == "Seleccionado" || campo == null;
            columna.Visible = true;
            columna.VisibleIndex = indice;
            columna.Width = ancho;
        }
    }
}
