using pymeClient;
using LandaNia;
using ZenmeRex;
using log4net.Config;
using UtilCODE;
using log4net;
using System.Speech.Synthesis;
using System.Media;
using System.Threading;
using NominaKernel;

namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina
{
    public partial class TPVTelvovia : DevExpress.XtraEditors.XtraForm, eEmpresaPyMEPerformance.utilsStandalone.IStandalone, ITPN<pymeClient.DortaVan.Envios>
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.layoutPrincipal = new DevExpress.XtraLayout.LayoutControl();
            this.sbQuitarIncapacidad = new DevExpress.XtraEditors.SimpleButton();
            this.sbAgregarHorasExtra2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbAgregarHorasExtra = new DevExpress.XtraEditors.SimpleButton();
            this.dteFechaPago = new DevExpress.XtraEditors.DateEdit();
            this.lblTimeOperation = new DevExpress.XtraEditors.LabelControl();
            this.radioTipoComprobante = new DevExpress.XtraEditors.RadioGroup();
            this.spinHorasExtraTriples = new DevExpress.XtraEditors.SpinEdit();
            this.spinDiasExtraTriples = new DevExpress.XtraEditors.SpinEdit();
            this.spinHorasExtraDobles = new DevExpress.XtraEditors.SpinEdit();
            this.spinDiasExtraDobles = new DevExpress.XtraEditors.SpinEdit();
            this.txtDescuentoIncapacidad = new DevExpress.XtraEditors.TextEdit();
            this.comboTipoIncapacidad = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinDiasIncapacidad = new DevExpress.XtraEditors.SpinEdit();
            this.btnAgregarDeduccionPercepcion = new DevExpress.XtraEditors.SimpleButton();
            this.txtTotalExentoDeducciones = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalExentoPercepciones = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalGravadoDeducciones = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalGravadoPercepciones = new DevExpress.XtraEditors.TextEdit();
            this.txtSalarioDiarioIntegrado = new DevExpress.XtraEditors.TextEdit();
            this.txtSalarioBaseConAport = new DevExpress.XtraEditors.TextEdit();
            this.comboTipoContrato = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboPeriocidadPago = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboTipoJornada = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtClabe = new DevExpress.XtraEditors.TextEdit();
            this.txtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.txtPuesto = new DevExpress.XtraEditors.TextEdit();
            this.spinDiasPagados = new DevExpress.XtraEditors.SpinEdit();
            this.dateFechaFinalPago = new DevExpress.XtraEditors.DateEdit();
            this.dateFechaInicialPago = new DevExpress.XtraEditors.DateEdit();
            this.gridPercepcionesDeducciones = new DevExpress.XtraGrid.GridControl();
            this.gridViewPercepcionesDeducciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeOpciones = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnClave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeseImporteIsr = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnImporteGravado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeseImporteGraIsr = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnImporteExento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeseImporteExeIsr = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.Categoria = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.comboPercepcionesDeducciones = new DevExpress.XtraEditors.ComboBoxEdit();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtAmortizacion = new DevExpress.XtraEditors.TextEdit();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnTerminar = new DevExpress.XtraEditors.SimpleButton();
            this.comboFormaPago = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memoLeyendaPie = new DevExpress.XtraEditors.MemoExEdit();
            this.checkLeyendaAlPie = new DevExpress.XtraEditors.CheckEdit();
            this.txtRetCincoMillar = new DevExpress.XtraEditors.TextEdit();
            this.txtRetDosMillar = new DevExpress.XtraEditors.TextEdit();
            this.txtRetISR = new DevExpress.XtraEditors.TextEdit();
            this.txtRetIVA = new DevExpress.XtraEditors.TextEdit();
            this.txtCambio = new DevExpress.XtraEditors.TextEdit();
            this.txtPago = new DevExpress.XtraEditors.TextEdit();
            this.txtAnticipo = new DevExpress.XtraEditors.TextEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtISH = new DevExpress.XtraEditors.TextEdit();
            this.txtIVA = new DevExpress.XtraEditors.TextEdit();
            this.txtSubtotal = new DevExpress.XtraEditors.TextEdit();
            this.txtDescuento = new DevExpress.XtraEditors.TextEdit();
            this.txtImporte = new DevExpress.XtraEditors.TextEdit();
            this.gridProductos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProductos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOpciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemOpcionesFila = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colUnidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timeHoraEntrega = new DevExpress.XtraEditors.TimeEdit();
            this.dateFechaEntrega = new DevExpress.XtraEditors.DateEdit();
            this.checkDesGeneral = new DevExpress.XtraEditors.CheckEdit();
            this.checkDesProducto = new DevExpress.XtraEditors.CheckEdit();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.spinDesGeneral = new DevExpress.XtraEditors.SpinEdit();
            this.txtDireccionCliente = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefonosCliente = new DevExpress.XtraEditors.TextEdit();
            this.txtCorreoCliente = new DevExpress.XtraEditors.TextEdit();
            this.txtRazonSocial = new DevExpress.XtraEditors.TextEdit();
            this.txtRfcCliente = new DevExpress.XtraEditors.TextEdit();
            this.comboProductos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboClientes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.menuPrincipal = new System.Windows.Forms.MenuStrip();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recargarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preliminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terminarVentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remisiónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFacuracionSinRetenciones = new System.Windows.Forms.ToolStripMenuItem();
            this.retIVAEISRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soloRetIVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retISRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ret2MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ret5MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expedirVersionCompletaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buscarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProductosYServiciosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buscarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.spinImportePagadoHorasExtraDobles = new DevExpress.XtraEditors.SpinEdit();
            this.spinImportePagadoHorasExtraTriples = new DevExpress.XtraEditors.SpinEdit();
            this.comboMetodoPago = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup3 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutContenedor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutDatosCliente = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutRazonSocial = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDireccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutRfcClinte = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTelefonos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTipoComprobante = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCambio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMenuPrincipal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMetodoPago = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutFormaPago = new DevExpress.XtraLayout.LayoutControlItem();
            this.tcgGeneral = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutNomina = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutPercepcionesDeducciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGridPercepcionesDeducciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPuesto = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDepartamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTipoContrato = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTipoJornada = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDiasIncapacidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTipoIncapacidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDiasPagados = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutFechaFinalPago = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDescuentoIncapacidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCLABE = new DevExpress.XtraLayout.LayoutControlItem();
            this.tcgHorasExtra = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutPercepciones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutSalarioBase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTotalGravadoDeducciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTotalExentoDeducciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTotalGravadoPercepciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSalarioDiarioIntegrado = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTotalExentoPercepciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDeducciones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutHorasExtraDobles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDiasExtraDobles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutImportePagadoHorasExtraDobles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutDiasExtraTriples = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutHorasExtraTriples = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutImportePagadoHorasExtraTriples = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutFechaInicialPago = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutPeriocidadPago = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutProductos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutImporte = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDescuento = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSubtotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutIVA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutISH = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAnticipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPago = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTxtRetIVA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTxtRetISR = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTxtRetDosMillar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTxtRetCincoMillar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutAmortizacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutLblTimeOperation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutArticulosServicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutHoraEntrega = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutFechaEntrega = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutProgressTPV = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.workerClientes = new System.ComponentModel.BackgroundWorker();
            this.workerProductos = new System.ComponentModel.BackgroundWorker();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.workerTPV = new System.ComponentModel.BackgroundWorker();
            this.timerTPV = new System.Windows.Forms.Timer(this.components);
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPrincipal)).BeginInit();
            this.layoutPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFechaPago.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFechaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioTipoComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHorasExtraTriples.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDiasExtraTriples.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHorasExtraDobles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDiasExtraDobles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoIncapacidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTipoIncapacidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDiasIncapacidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalExentoDeducciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalExentoPercepciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGravadoDeducciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGravadoPercepciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalarioDiarioIntegrado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalarioBaseConAport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTipoContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPeriocidadPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTipoJornada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClabe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDiasPagados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechaFinalPago.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechaFinalPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechaInicialPago.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechaInicialPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPercepcionesDeducciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPercepcionesDeducciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeseImporteIsr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeseImporteGraIsr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeseImporteExeIsr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Categoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPercepcionesDeducciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmortizacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLeyendaPie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeyendaAlPie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetCincoMillar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetDosMillar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetISR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnticipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtISH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOpcionesFila)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeHoraEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechaEntrega.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDesGeneral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDesProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDesGeneral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccionCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonosCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorreoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazonSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRfcCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboProductos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboClientes.Properties)).BeginInit();
            this.menuPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinImportePagadoHorasExtraDobles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinImportePagadoHorasExtraTriples.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMetodoPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutContenedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDatosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRazonSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRfcClinte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTelefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTipoComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMenuPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMetodoPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFormaPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcgGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNomina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPercepcionesDeducciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGridPercepcionesDeducciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTipoContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTipoJornada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDiasIncapacidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTipoIncapacidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDiasPagados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFechaFinalPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDescuentoIncapacidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCLABE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcgHorasExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPercepciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSalarioBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTotalGravadoDeducciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTotalExentoDeducciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTotalGravadoPercepciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSalarioDiarioIntegrado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTotalExentoPercepciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDeducciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHorasExtraDobles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDiasExtraDobles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutImportePagadoHorasExtraDobles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDiasExtraTriples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHorasExtraTriples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutImportePagadoHorasExtraTriples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFechaInicialPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPeriocidadPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutISH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAnticipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTxtRetIVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTxtRetISR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTxtRetDosMillar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTxtRetCincoMillar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAmortizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLblTimeOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutArticulosServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHoraEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFechaEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProgressTPV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutPrincipal
            // 
            this.layoutPrincipal.Controls.Add(this.sbQuitarIncapacidad);
            this.layoutPrincipal.Controls.Add(this.sbAgregarHorasExtra2);
            this.layoutPrincipal.Controls.Add(this.sbAgregarHorasExtra);
            this.layoutPrincipal.Controls.Add(this.dteFechaPago);
            this.layoutPrincipal.Controls.Add(this.lblTimeOperation);
            this.layoutPrincipal.Controls.Add(this.radioTipoComprobante);
            this.layoutPrincipal.Controls.Add(this.spinHorasExtraTriples);
            this.layoutPrincipal.Controls.Add(this.spinDiasExtraTriples);
            this.layoutPrincipal.Controls.Add(this.spinHorasExtraDobles);
            this.layoutPrincipal.Controls.Add(this.spinDiasExtraDobles);
            this.layoutPrincipal.Controls.Add(this.txtDescuentoIncapacidad);
            this.layoutPrincipal.Controls.Add(this.comboTipoIncapacidad);
            this.layoutPrincipal.Controls.Add(this.spinDiasIncapacidad);
            this.layoutPrincipal.Controls.Add(this.btnAgregarDeduccionPercepcion);
            this.layoutPrincipal.Controls.Add(this.txtTotalExentoDeducciones);
            this.layoutPrincipal.Controls.Add(this.txtTotalExentoPercepciones);
            this.layoutPrincipal.Controls.Add(this.txtTotalGravadoDeducciones);
            this.layoutPrincipal.Controls.Add(this.txtTotalGravadoPercepciones);
            this.layoutPrincipal.Controls.Add(this.txtSalarioDiarioIntegrado);
            this.layoutPrincipal.Controls.Add(this.txtSalarioBaseConAport);
            this.layoutPrincipal.Controls.Add(this.comboTipoContrato);
            this.layoutPrincipal.Controls.Add(this.comboPeriocidadPago);
            this.layoutPrincipal.Controls.Add(this.comboTipoJornada);
            this.layoutPrincipal.Controls.Add(this.txtClabe);
            this.layoutPrincipal.Controls.Add(this.txtDepartamento);
            this.layoutPrincipal.Controls.Add(this.txtPuesto);
            this.layoutPrincipal.Controls.Add(this.spinDiasPagados);
            this.layoutPrincipal.Controls.Add(this.dateFechaFinalPago);
            this.layoutPrincipal.Controls.Add(this.dateFechaInicialPago);
            this.layoutPrincipal.Controls.Add(this.gridPercepcionesDeducciones);
            this.layoutPrincipal.Controls.Add(this.comboPercepcionesDeducciones);
            this.layoutPrincipal.Controls.Add(this.marqueeProgressBarControl1);
            this.layoutPrincipal.Controls.Add(this.lblDescripcion);
            this.layoutPrincipal.Controls.Add(this.txtAmortizacion);
            this.layoutPrincipal.Controls.Add(this.btnCancelar);
            this.layoutPrincipal.Controls.Add(this.btnTerminar);
            this.layoutPrincipal.Controls.Add(this.comboFormaPago);
            this.layoutPrincipal.Controls.Add(this.memoLeyendaPie);
            this.layoutPrincipal.Controls.Add(this.checkLeyendaAlPie);
            this.layoutPrincipal.Controls.Add(this.txtRetCincoMillar);
            this.layoutPrincipal.Controls.Add(this.txtRetDosMillar);
            this.layoutPrincipal.Controls.Add(this.txtRetISR);
            this.layoutPrincipal.Controls.Add(this.txtRetIVA);
            this.layoutPrincipal.Controls.Add(this.txtCambio);
            this.layoutPrincipal.Controls.Add(this.txtPago);
            this.layoutPrincipal.Controls.Add(this.txtAnticipo);
            this.layoutPrincipal.Controls.Add(this.txtTotal);
            this.layoutPrincipal.Controls.Add(this.txtISH);
            this.layoutPrincipal.Controls.Add(this.txtIVA);
            this.layoutPrincipal.Controls.Add(this.txtSubtotal);
            this.layoutPrincipal.Controls.Add(this.txtDescuento);
            this.layoutPrincipal.Controls.Add(this.txtImporte);
            this.layoutPrincipal.Controls.Add(this.gridProductos);
            this.layoutPrincipal.Controls.Add(this.timeHoraEntrega);
            this.layoutPrincipal.Controls.Add(this.dateFechaEntrega);
            this.layoutPrincipal.Controls.Add(this.checkDesGeneral);
            this.layoutPrincipal.Controls.Add(this.checkDesProducto);
            this.layoutPrincipal.Controls.Add(this.btnAgregar);
            this.layoutPrincipal.Controls.Add(this.spinDesGeneral);
            this.layoutPrincipal.Controls.Add(this.txtDireccionCliente);
            this.layoutPrincipal.Controls.Add(this.txtTelefonosCliente);
            this.layoutPrincipal.Controls.Add(this.txtCorreoCliente);
            this.layoutPrincipal.Controls.Add(this.txtRazonSocial);
            this.layoutPrincipal.Controls.Add(this.txtRfcCliente);
            this.layoutPrincipal.Controls.Add(this.comboProductos);
            this.layoutPrincipal.Controls.Add(this.comboClientes);
            this.layoutPrincipal.Controls.Add(this.menuPrincipal);
            this.layoutPrincipal.Controls.Add(this.textEdit1);
            this.layoutPrincipal.Controls.Add(this.spinImportePagadoHorasExtraDobles);
            this.layoutPrincipal.Controls.Add(this.spinImportePagadoHorasExtraTriples);
            this.layoutPrincipal.Controls.Add(this.comboMetodoPago);
            this.layoutPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPrincipal.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.tabbedControlGroup3});
            this.layoutPrincipal.Location = new System.Drawing.Point(0, 0);
            this.layoutPrincipal.Name = "layoutPrincipal";
            this.layoutPrincipal.Root = this.layoutContenedor;
            this.layoutPrincipal.Size = new System.Drawing.Size(1008, 730);
            this.layoutPrincipal.TabIndex = 0;
            this.layoutPrincipal.Text = "layoutControl1";
            // 
            // sbQuitarIncapacidad
            // 
            this.sbQuitarIncapacidad.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.sbQuitarIncapacidad.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbQuitarIncapacidad.Appearance.Options.UseFont = true;
            this.sbQuitarIncapacidad.Appearance.Options.UseForeColor = true;
            this.sbQuitarIncapacidad.Location = new System.Drawing.Point(830, 311);
            this.sbQuitarIncapacidad.Name = "sbQuitarIncapacidad";
            this.sbQuitarIncapacidad.Size = new System.Drawing.Size(26, 26);
            this.sbQuitarIncapacidad.StyleController = this.layoutPrincipal;
            toolTipTitleItem1.Text = "Quitar Incapacidad:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Elimina la incapacidad aplicada, tambien quitará toda deducción relacionada con \"0" +
    "06 - Descuento por Incapacidad\" que haya agregado a este trabajador.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.sbQuitarIncapacidad.SuperTip = superToolTip1;
            this.sbQuitarIncapacidad.TabIndex = 20;
            this.sbQuitarIncapacidad.Text = "X";
            this.sbQuitarIncapacidad.Click += new System.EventHandler(this.sbQuitarIncapacidad_Click);
            // 
            // sbAgregarHorasExtra2
            // 
            this.sbAgregarHorasExtra2.Location = new System.Drawing.Point(708, 519);
            this.sbAgregarHorasExtra2.Name = "sbAgregarHorasExtra2";
            this.sbAgregarHorasExtra2.Size = new System.Drawing.Size(271, 22);
            this.sbAgregarHorasExtra2.StyleController = this.layoutPrincipal;
            this.sbAgregarHorasExtra2.TabIndex = 48;
            this.sbAgregarHorasExtra2.Text = "Agregar/Actualizar Percepción.";
            this.sbAgregarHorasExtra2.Click += new System.EventHandler(this.sbAgregarHorasExtra2_Click);
            // 
            // sbAgregarHorasExtra
            // 
            this.sbAgregarHorasExtra.Location = new System.Drawing.Point(708, 519);
            this.sbAgregarHorasExtra.Name = "sbAgregarHorasExtra";
            this.sbAgregarHorasExtra.Size = new System.Drawing.Size(271, 22);
            this.sbAgregarHorasExtra.StyleController = this.layoutPrincipal;
            this.sbAgregarHorasExtra.TabIndex = 47;
            this.sbAgregarHorasExtra.Text = "Agregar/Actualizar Percepción.";
            this.sbAgregarHorasExtra.Click += new System.EventHandler(this.sbAgregarHorasExtra_Click);
            // 
            // dteFechaPago
            // 
            this.dteFechaPago.EditValue = null;
            this.dteFechaPago.Location = new System.Drawing.Point(290, 315);
            this.dteFechaPago.Name = "dteFechaPago";
            this.dteFechaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFechaPago.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFechaPago.Size = new System.Drawing.Size(131, 20);
            this.dteFechaPago.StyleController = this.layoutPrincipal;
            toolTipTitleItem2.Text = "Fecha de Pago:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Atributo requerido para la expresión de la fecha efectiva de erogación del gasto." +
    " Se expresa en la forma aaaa-mm-dd, de acuerdo con la especificación ISO 8601.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.dteFechaPago.SuperTip = superToolTip2;
            this.dteFechaPago.TabIndex = 25;
            this.dteFechaPago.EditValueChanged += new System.EventHandler(this.dteFechaPago_EditValueChanged);
            // 
            // lblTimeOperation
            // 
            this.lblTimeOperation.Location = new System.Drawing.Point(929, 255);
            this.lblTimeOperation.Name = "lblTimeOperation";
            this.lblTimeOperation.Size = new System.Drawing.Size(62, 13);
            this.lblTimeOperation.StyleController = this.layoutPrincipal;
            this.lblTimeOperation.TabIndex = 78;
            // 
            // radioTipoComprobante
            // 
            this.radioTipoComprobante.Enabled = false;
            this.radioTipoComprobante.Location = new System.Drawing.Point(783, 169);
            this.radioTipoComprobante.Name = "radioTipoComprobante";
            this.radioTipoComprobante.Size = new System.Drawing.Size(208, 20);
            this.radioTipoComprobante.StyleController = this.layoutPrincipal;
            this.radioTipoComprobante.TabIndex = 77;
            // 
            // spinHorasExtraTriples
            // 
            this.spinHorasExtraTriples.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHorasExtraTriples.Location = new System.Drawing.Point(843, 453);
            this.spinHorasExtraTriples.Name = "spinHorasExtraTriples";
            this.spinHorasExtraTriples.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinHorasExtraTriples.Properties.Mask.BeepOnError = true;
            this.spinHorasExtraTriples.Properties.Mask.EditMask = "d";
            this.spinHorasExtraTriples.Size = new System.Drawing.Size(136, 20);
            this.spinHorasExtraTriples.StyleController = this.layoutPrincipal;
            this.spinHorasExtraTriples.TabIndex = 75;
            // 
            // spinDiasExtraTriples
            // 
            this.spinDiasExtraTriples.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDiasExtraTriples.Location = new System.Drawing.Point(708, 453);
            this.spinDiasExtraTriples.Name = "spinDiasExtraTriples";
            this.spinDiasExtraTriples.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDiasExtraTriples.Properties.Mask.BeepOnError = true;
            this.spinDiasExtraTriples.Properties.Mask.EditMask = "d";
            this.spinDiasExtraTriples.Size = new System.Drawing.Size(131, 20);
            this.spinDiasExtraTriples.StyleController = this.layoutPrincipal;
            this.spinDiasExtraTriples.TabIndex = 74;
            // 
            // spinHorasExtraDobles
            // 
            this.spinHorasExtraDobles.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHorasExtraDobles.Location = new System.Drawing.Point(843, 453);
            this.spinHorasExtraDobles.Name = "spinHorasExtraDobles";
            this.spinHorasExtraDobles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinHorasExtraDobles.Properties.Mask.BeepOnError = true;
            this.spinHorasExtraDobles.Properties.Mask.EditMask = "d";
            this.spinHorasExtraDobles.Size = new System.Drawing.Size(136, 20);
            this.spinHorasExtraDobles.StyleController = this.layoutPrincipal;
            this.spinHorasExtraDobles.TabIndex = 71;
            // 
            // spinDiasExtraDobles
            // 
            this.spinDiasExtraDobles.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDiasExtraDobles.Location = new System.Drawing.Point(708, 453);
            this.spinDiasExtraDobles.Name = "spinDiasExtraDobles";
            this.spinDiasExtraDobles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDiasExtraDobles.Properties.Mask.BeepOnError = true;
            this.spinDiasExtraDobles.Properties.Mask.EditMask = "d";
            this.spinDiasExtraDobles.Size = new System.Drawing.Size(131, 20);
            this.spinDiasExtraDobles.StyleController = this.layoutPrincipal;
            this.spinDiasExtraDobles.TabIndex = 69;
            // 
            // txtDescuentoIncapacidad
            // 
            this.txtDescuentoIncapacidad.Location = new System.Drawing.Point(860, 315);
            this.txtDescuentoIncapacidad.Name = "txtDescuentoIncapacidad";
            this.txtDescuentoIncapacidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtDescuentoIncapacidad.Properties.Appearance.Options.UseFont = true;
            this.txtDescuentoIncapacidad.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDescuentoIncapacidad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDescuentoIncapacidad.Properties.Mask.BeepOnError = true;
            this.txtDescuentoIncapacidad.Properties.Mask.EditMask = "c";
            this.txtDescuentoIncapacidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDescuentoIncapacidad.Size = new System.Drawing.Size(131, 22);
            this.txtDescuentoIncapacidad.StyleController = this.layoutPrincipal;
            this.txtDescuentoIncapacidad.TabIndex = 68;
            // 
            // comboTipoIncapacidad
            // 
            this.comboTipoIncapacidad.Location = new System.Drawing.Point(695, 315);
            this.comboTipoIncapacidad.Name = "comboTipoIncapacidad";
            this.comboTipoIncapacidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTipoIncapacidad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTipoIncapacidad.Size = new System.Drawing.Size(131, 20);
            this.comboTipoIncapacidad.StyleController = this.layoutPrincipal;
            this.comboTipoIncapacidad.TabIndex = 67;
            // 
            // spinDiasIncapacidad
            // 
            this.spinDiasIncapacidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDiasIncapacidad.Location = new System.Drawing.Point(560, 315);
            this.spinDiasIncapacidad.Name = "spinDiasIncapacidad";
            this.spinDiasIncapacidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDiasIncapacidad.Properties.Mask.BeepOnError = true;
            this.spinDiasIncapacidad.Properties.Mask.EditMask = "d";
            this.spinDiasIncapacidad.Size = new System.Drawing.Size(131, 20);
            this.spinDiasIncapacidad.StyleController = this.layoutPrincipal;
            this.spinDiasIncapacidad.TabIndex = 66;
            // 
            // btnAgregarDeduccionPercepcion
            // 
            this.btnAgregarDeduccionPercepcion.Location = new System.Drawing.Point(695, 341);
            this.btnAgregarDeduccionPercepcion.Name = "btnAgregarDeduccionPercepcion";
            this.btnAgregarDeduccionPercepcion.Size = new System.Drawing.Size(85, 40);
            this.btnAgregarDeduccionPercepcion.StyleController = this.layoutPrincipal;
            this.btnAgregarDeduccionPercepcion.TabIndex = 19;
            this.btnAgregarDeduccionPercepcion.Text = "Agregar";
            this.btnAgregarDeduccionPercepcion.Click += new System.EventHandler(this.BtnAgregarDeduccionPercepcionClick);
            // 
            // txtTotalExentoDeducciones
            // 
            this.txtTotalExentoDeducciones.Location = new System.Drawing.Point(843, 557);
            this.txtTotalExentoDeducciones.Name = "txtTotalExentoDeducciones";
            this.txtTotalExentoDeducciones.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtTotalExentoDeducciones.Properties.Appearance.Options.UseFont = true;
            this.txtTotalExentoDeducciones.Properties.ReadOnly = true;
            this.txtTotalExentoDeducciones.Size = new System.Drawing.Size(142, 24);
            this.txtTotalExentoDeducciones.StyleController = this.layoutPrincipal;
            this.txtTotalExentoDeducciones.TabIndex = 65;
            // 
            // txtTotalExentoPercepciones
            // 
            this.txtTotalExentoPercepciones.Location = new System.Drawing.Point(843, 513);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
