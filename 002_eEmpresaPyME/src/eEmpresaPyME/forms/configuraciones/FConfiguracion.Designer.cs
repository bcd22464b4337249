namespace eEmpresaPyME.forms.configuraciones
{
    public partial class FConfiguracion : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSerie = new DevExpress.XtraEditors.TextEdit();
            this.checkEditAplicarMermaInventario = new DevExpress.XtraEditors.CheckEdit();
            this.btnGuardarConfiguracionCompras = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditActualizarExistencias = new DevExpress.XtraEditors.CheckEdit();
            this.searchSucursales = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewSucursales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.searchProveedor = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewProveedores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbBascula = new DevExpress.XtraEditors.LabelControl();
            this.btnConfiguraBascula = new DevExpress.XtraEditors.SimpleButton();
            this.comboTipoVentaDefecto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.rbgImprimirDirEmpresa = new DevExpress.XtraEditors.RadioGroup();
            this.txtLugarExpedicionNomina = new DevExpress.XtraEditors.TextEdit();
            this.spinMargenSup = new DevExpress.XtraEditors.SpinEdit();
            this.lbLicencia = new DevExpress.XtraEditors.LabelControl();
            this.rgbModoAgregarProductos = new DevExpress.XtraEditors.RadioGroup();
            this.sbBitacora = new DevExpress.XtraEditors.SimpleButton();
            this.rbVersionCortaTickets = new DevExpress.XtraEditors.RadioGroup();
            this.cbeTipoMoneda = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cheNominaImpresion = new DevExpress.XtraEditors.CheckEdit();
            this.rgbSolicitarIngreso = new DevExpress.XtraEditors.RadioGroup();
            this.rgbGenerarRespaldo = new DevExpress.XtraEditors.RadioGroup();
            this.rgbUtlizarInventarios = new DevExpress.XtraEditors.RadioGroup();
            this.rgbEnviarFacCliente = new DevExpress.XtraEditors.RadioGroup();
            this.rgbSolicitarCorte = new DevExpress.XtraEditors.RadioGroup();
            this.rgbImprimirTickets = new DevExpress.XtraEditors.RadioGroup();
            this.lbModalidad = new DevExpress.XtraEditors.LabelControl();
            this.sbActualizarOffline = new DevExpress.XtraEditors.SimpleButton();
            this.sbCrearOffline = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.tePuerto = new DevExpress.XtraEditors.TextEdit();
            this.teRazonSocial = new DevExpress.XtraEditors.TextEdit();
            this.teRfc = new DevExpress.XtraEditors.TextEdit();
            this.teBdName = new DevExpress.XtraEditors.TextEdit();
            this.teIp = new DevExpress.XtraEditors.TextEdit();
            this.sbCambiarRemitente = new DevExpress.XtraEditors.SimpleButton();
            this.teCorreo = new DevExpress.XtraEditors.TextEdit();
            this.sbGuardarLugarExp = new DevExpress.XtraEditors.SimpleButton();
            this.teLugarExp = new DevExpress.XtraEditors.TextEdit();
            this.sbImportar = new DevExpress.XtraEditors.SimpleButton();
            this.sbMigrar = new DevExpress.XtraEditors.SimpleButton();
            this.sbImpInfo = new DevExpress.XtraEditors.SimpleButton();
            this.sbResInfo = new DevExpress.XtraEditors.SimpleButton();
            this.radioFontSize = new DevExpress.XtraEditors.RadioGroup();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.btnModificarConfiguracion = new DevExpress.XtraEditors.SimpleButton();
            this.lblNombreImpresoraReportes = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreImpresoraTickets = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreImpresoraTickets1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPath = new DevExpress.XtraEditors.TextEdit();
            this.btnSUbicacion = new DevExpress.XtraEditors.SimpleButton();
            this.spinMargenIzq = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.tcgConfiguracion = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabAjustes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciBitacora = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCorreos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabInventario = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabOrigenDatos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciImp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExp = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCambiarOrigen = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciReinicar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabFacturacion = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMigrar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNomina = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCompras = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutActualizarExistencias = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutAplicaMermaInventario = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.workerRespaldo = new System.ComponentModel.BackgroundWorker();
            this.workerImportar = new System.ComponentModel.BackgroundWorker();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nomConfiguracion1 = new NominaKernel.formas.Configuracion.NomConfiguracion();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAplicarMermaInventario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActualizarExistencias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchSucursales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTipoVentaDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbgImprimirDirEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLugarExpedicionNomina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMargenSup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbModoAgregarProductos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbVersionCortaTickets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTipoMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheNominaImpresion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbSolicitarIngreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbGenerarRespaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbUtlizarInventarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbEnviarFacCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbSolicitarCorte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgbImprimirTickets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePuerto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRazonSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRfc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLugarExp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMargenIzq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcgConfiguracion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAjustes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBitacora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCorreos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrigenDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCambiarOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReinicar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFacturacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMigrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabNomina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutActualizarExistencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAplicaMermaInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtSerie);
            this.layoutControl1.Controls.Add(this.checkEditAplicarMermaInventario);
            this.layoutControl1.Controls.Add(this.btnGuardarConfiguracionCompras);
            this.layoutControl1.Controls.Add(this.checkEditActualizarExistencias);
            this.layoutControl1.Controls.Add(this.searchSucursales);
            this.layoutControl1.Controls.Add(this.searchProveedor);
            this.layoutControl1.Controls.Add(this.lbBascula);
            this.layoutControl1.Controls.Add(this.btnConfiguraBascula);
            this.layoutControl1.Controls.Add(this.comboTipoVentaDefecto);
            this.layoutControl1.Controls.Add(this.btnSalir);
            this.layoutControl1.Controls.Add(this.rbgImprimirDirEmpresa);
            this.layoutControl1.Controls.Add(this.txtLugarExpedicionNomina);
            this.layoutControl1.Controls.Add(this.spinMargenSup);
            this.layoutControl1.Controls.Add(this.lbLicencia);
            this.layoutControl1.Controls.Add(this.rgbModoAgregarProductos);
            this.layoutControl1.Controls.Add(this.sbBitacora);
            this.layoutControl1.Controls.Add(this.rbVersionCortaTickets);
            this.layoutControl1.Controls.Add(this.cbeTipoMoneda);
            this.layoutControl1.Controls.Add(this.cheNominaImpresion);
            this.layoutControl1.Controls.Add(this.nomConfiguracion1);
            this.layoutControl1.Controls.Add(this.rgbSolicitarIngreso);
            this.layoutControl1.Controls.Add(this.rgbGenerarRespaldo);
            this.layoutControl1.Controls.Add(this.rgbUtlizarInventarios);
            this.layoutControl1.Controls.Add(this.rgbEnviarFacCliente);
            this.layoutControl1.Controls.Add(this.rgbSolicitarCorte);
            this.layoutControl1.Controls.Add(this.rgbImprimirTickets);
            this.layoutControl1.Controls.Add(this.lbModalidad);
            this.layoutControl1.Controls.Add(this.sbActualizarOffline);
            this.layoutControl1.Controls.Add(this.sbCrearOffline);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.tePuerto);
            this.layoutControl1.Controls.Add(this.teRazonSocial);
            this.layoutControl1.Controls.Add(this.teRfc);
            this.layoutControl1.Controls.Add(this.teBdName);
            this.layoutControl1.Controls.Add(this.teIp);
            this.layoutControl1.Controls.Add(this.sbCambiarRemitente);
            this.layoutControl1.Controls.Add(this.teCorreo);
            this.layoutControl1.Controls.Add(this.sbGuardarLugarExp);
            this.layoutControl1.Controls.Add(this.teLugarExp);
            this.layoutControl1.Controls.Add(this.sbImportar);
            this.layoutControl1.Controls.Add(this.sbMigrar);
            this.layoutControl1.Controls.Add(this.sbImpInfo);
            this.layoutControl1.Controls.Add(this.sbResInfo);
            this.layoutControl1.Controls.Add(this.radioFontSize);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.btnModificarConfiguracion);
            this.layoutControl1.Controls.Add(this.lblNombreImpresoraReportes);
            this.layoutControl1.Controls.Add(this.lblNombreImpresoraTickets);
            this.layoutControl1.Controls.Add(this.lblNombreImpresoraTickets1);
            this.layoutControl1.Controls.Add(this.txtPath);
            this.layoutControl1.Controls.Add(this.btnSUbicacion);
            this.layoutControl1.Controls.Add(this.spinMargenIzq);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(584, 406, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new System.Drawing.Point(344, 89);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSerie.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSerie.Size = new System.Drawing.Size(621, 20);
            this.txtSerie.StyleController = this.layoutControl1;
            this.txtSerie.TabIndex = 16;
            // 
            // checkEditAplicarMermaInventario
            // 
            this.checkEditAplicarMermaInventario.Location = new System.Drawing.Point(819, 113);
            this.checkEditAplicarMermaInventario.Name = "checkEditAplicarMermaInventario";
            this.checkEditAplicarMermaInventario.Properties.Caption = "";
            this.checkEditAplicarMermaInventario.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkEditAplicarMermaInventario.Size = new System.Drawing.Size(146, 19);
            this.checkEditAplicarMermaInventario.StyleController = this.layoutControl1;
            this.checkEditAplicarMermaInventario.TabIndex = 8;
            // 
            // btnGuardarConfiguracionCompras
            // 
            this.btnGuardarConfiguracionCompras.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            this.btnGuardarConfiguracionCompras.Location = new System.Drawing.Point(839, 136);
            this.btnGuardarConfiguracionCompras.Name = "btnGuardarConfiguracionCompras";
            this.btnGuardarConfiguracionCompras.Size = new System.Drawing.Size(126, 39);
            this.btnGuardarConfiguracionCompras.StyleController = this.layoutControl1;
            this.btnGuardarConfiguracionCompras.TabIndex = 44;
            this.btnGuardarConfiguracionCompras.Text = "GUARDAR";
            this.btnGuardarConfiguracionCompras.Click += new System.EventHandler(this.btnGuardarConfiguracionCompras_Click);
            // 
            // checkEditActualizarExistencias
            // 
            this.checkEditActualizarExistencias.Location = new System.Drawing.Point(344, 113);
            this.checkEditActualizarExistencias.Name = "checkEditActualizarExistencias";
            this.checkEditActualizarExistencias.Properties.Caption = "";
            this.checkEditActualizarExistencias.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkEditActualizarExistencias.Size = new System.Drawing.Size(146, 19);
            this.checkEditActualizarExistencias.StyleController = this.layoutControl1;
            this.checkEditActualizarExistencias.TabIndex = 7;
            // 
            // searchSucursales
            // 
            this.searchSucursales.Location = new System.Drawing.Point(344, 65);
            this.searchSucursales.Name = "searchSucursales";
            this.searchSucursales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchSucursales.Properties.NullText = "";
            this.searchSucursales.Properties.PopupSizeable = false;
            this.searchSucursales.Properties.ValueMember = "IdSucursal";
            this.searchSucursales.Properties.View = this.gridViewSucursales;
            this.searchSucursales.Size = new System.Drawing.Size(621, 20);
            this.searchSucursales.StyleController = this.layoutControl1;
            this.searchSucursales.TabIndex = 6;
            // 
            // gridViewSucursales
            // 
            this.gridViewSucursales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewSucursales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSucursales.Name = "gridViewSucursales";
            this.gridViewSucursales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSucursales.OptionsView.ShowGroupPanel = false;
            // 
            // searchProveedor
            // 
            this.searchProveedor.Location = new System.Drawing.Point(344, 41);
            this.searchProveedor.Name = "searchProveedor";
            this.searchProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchProveedor.Properties.DisplayMember = "GetProveedorString";
            this.searchProveedor.Properties.NullText = "";
            this.searchProveedor.Properties.PopupSizeable = false;
            this.searchProveedor.Properties.ValueMember = "IdPersona";
            this.searchProveedor.Properties.View = this.gridViewProveedores;
            this.searchProveedor.Size = new System.Drawing.Size(621, 20);
            this.searchProveedor.StyleController = this.layoutControl1;
            this.searchProveedor.TabIndex = 5;
            // 
            // gridViewProveedores
            // 
            this.gridViewProveedores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridViewProveedores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewProveedores.Name = "gridViewProveedores";
            this.gridViewProveedores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewProveedores.OptionsView.ShowGroupPanel = false;
            // 
            // lbBascula
            // 
            this.lbBascula.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBascula.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbBascula.Location = new System.Drawing.Point(31, 232);
            this.lbBascula.Name = "lbBascula";
            this.lbBascula.Size = new System.Drawing.Size(752, 44);
            this.lbBascula.StyleController = this.layoutControl1;
            this.lbBascula.TabIndex = 32;
            this.lbBascula.Text = "NINGUNA BASCULA CONFIGURADA";
            // 
            // btnConfiguraBascula
            // 
            this.btnConfiguraBascula.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfiguraBascula.Appearance.Options.UseFont = true;
            this.btnConfiguraBascula.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.baseDeDatos_2017;
            this.btnConfiguraBascula.Location = new System.Drawing.Point(787, 232);
            this.btnConfiguraBascula.Name = "btnConfiguraBascula";
            this.btnConfiguraBascula.Size = new System.Drawing.Size(166, 44);
            this.btnConfiguraBascula.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Configurar bascula:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Configurar parametros de bascula puerto serial.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnConfiguraBascula.SuperTip = superToolTip1;
            this.btnConfiguraBascula.TabIndex = 16;
            this.btnConfiguraBascula.Text = "Configurar";
            this.btnConfiguraBascula.Click += new System.EventHandler(this.btnConfiguraBascula_Click);
            // 
            // comboTipoVentaDefecto
            // 
            this.comboTipoVentaDefecto.EditValue = "";
            this.comboTipoVentaDefecto.Location = new System.Drawing.Point(325, 89);
            this.comboTipoVentaDefecto.Name = "comboTipoVentaDefecto";
            this.comboTipoVentaDefecto.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboTipoVentaDefecto.Properties.Appearance.Options.UseFont = true;
            this.comboTipoVentaDefecto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTipoVentaDefecto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTipoVentaDefecto.Size = new System.Drawing.Size(640, 24);
            this.comboTipoVentaDefecto.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "TIPO VENTA POR DEFECTO:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Establece el tipo de venta selecionado por defecto en el Punto de Venta.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.comboTipoVentaDefecto.SuperTip = superToolTip2;
            this.comboTipoVentaDefecto.TabIndex = 41;
            this.comboTipoVentaDefecto.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // btnSalir
            // 
            this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.btnSalir.Location = new System.Drawing.Point(801, 590);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(176, 39);
            this.btnSalir.StyleController = this.layoutControl1;
            this.btnSalir.TabIndex = 43;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // rbgImprimirDirEmpresa
            // 
            this.rbgImprimirDirEmpresa.Location = new System.Drawing.Point(267, 327);
            this.rbgImprimirDirEmpresa.Name = "rbgImprimirDirEmpresa";
            this.rbgImprimirDirEmpresa.Properties.Columns = 2;
            this.rbgImprimirDirEmpresa.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")});
            this.rbgImprimirDirEmpresa.Size = new System.Drawing.Size(91, 25);
            this.rbgImprimirDirEmpresa.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "¿IMPRIMIR DIRECCIÓN EMPRESA?";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Active esta casilla si desea imprimir la dirección de la empresa en los tickets d" +
    "etallados";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.rbgImprimirDirEmpresa.SuperTip = superToolTip3;
            this.rbgImprimirDirEmpresa.TabIndex = 34;
            this.rbgImprimirDirEmpresa.SelectedIndexChanged += new System.EventHandler(this.rbgImprimirDirEmpresa_SelectedIndexChanged);
            // 
            // txtLugarExpedicionNomina
            // 
            this.txtLugarExpedicionNomina.Location = new System.Drawing.Point(325, 174);
            this.txtLugarExpedicionNomina.Name = "txtLugarExpedicionNomina";
            this.txtLugarExpedicionNomina.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLugarExpedicionNomina.Properties.Appearance.Options.UseFont = true;
            this.txtLugarExpedicionNomina.Properties.Mask.EditMask = "[0-9]{5}";
            this.txtLugarExpedicionNomina.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLugarExpedicionNomina.Size = new System.Drawing.Size(460, 24);
            this.txtLugarExpedicionNomina.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Lugar de Expedición Nomina:";
            toolTipItem4.LeftIndent = 6;
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.txtLugarExpedicionNomina.SuperTip = superToolTip4;
            this.txtLugarExpedicionNomina.TabIndex = 6;
            // 
            // spinMargenSup
            // 
            this.spinMargenSup.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMargenSup.Location = new System.Drawing.Point(744, 298);
            this.spinMargenSup.Name = "spinMargenSup";
            this.spinMargenSup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinMargenSup.Properties.Appearance.Options.UseFont = true;
            this.spinMargenSup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMargenSup.Properties.EditValueChangedDelay = 1;
            this.spinMargenSup.Properties.IsFloatValue = false;
            this.spinMargenSup.Properties.Mask.EditMask = "f0";
            this.spinMargenSup.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinMargenSup.Properties.MaxLength = 3;
            this.spinMargenSup.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spinMargenSup.Size = new System.Drawing.Size(221, 22);
            this.spinMargenSup.StyleController = this.layoutControl1;
            this.spinMargenSup.TabIndex = 42;
            this.spinMargenSup.EditValueChanged += new System.EventHandler(this.spinMargenSup_EditValueChanged);
            // 
            // lbLicencia
            // 
            this.lbLicencia.AllowHtmlString = true;
            this.lbLicencia.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbLicencia.Location = new System.Drawing.Point(19, 41);
            this.lbLicencia.Name = "lbLicencia";
            this.lbLicencia.Size = new System.Drawing.Size(946, 46);
            this.lbLicencia.StyleController = this.layoutControl1;
            this.lbLicencia.TabIndex = 39;
            this.lbLicencia.Text = "labelControl1";
            // 
            // rgbModoAgregarProductos
            // 
            this.rgbModoAgregarProductos.Location = new System.Drawing.Point(325, 117);
            this.rgbModoAgregarProductos.Name = "rgbModoAgregarProductos";
            this.rgbModoAgregarProductos.Properties.Columns = 2;
            this.rgbModoAgregarProductos.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "NORMAL"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "DETALLADA")});
            this.rgbModoAgregarProductos.Size = new System.Drawing.Size(185, 25);
            this.rgbModoAgregarProductos.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "MODALIDAD PRODUCTOS TPV:";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "NORMAL (ej. Minisuper)\r\nDETALLADA ESPEFICIAR CANTIDAD AL AGREGAR PRODUCTO";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.rgbModoAgregarProductos.SuperTip = superToolTip5;
            this.rgbModoAgregarProductos.TabIndex = 36;
            this.rgbModoAgregarProductos.SelectedIndexChanged += new System.EventHandler(this.rgbModoAgregarProductos_SelectedIndexChanged);
            // 
            // sbBitacora
            // 
            this.sbBitacora.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBitacora.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.sbBitacora.Appearance.Options.UseFont = true;
            this.sbBitacora.Appearance.Options.UseForeColor = true;
            this.sbBitacora.Location = new System.Drawing.Point(19, 414);
            this.sbBitacora.Name = "sbBitacora";
            this.sbBitacora.Size = new System.Drawing.Size(946, 25);
            this.sbBitacora.StyleController = this.layoutControl1;
            this.sbBitacora.TabIndex = 10;
            this.sbBitacora.Text = "BITACORA DE ACTIVIDAD";
            this.sbBitacora.ToolTip = "Bitacora de activadad del sistema.";
            this.sbBitacora.Click += new System.EventHandler(this.sbBitacora_Click);
            // 
            // rbVersionCortaTickets
            // 
            this.rbVersionCortaTickets.Location = new System.Drawing.Point(265, 356);
            this.rbVersionCortaTickets.Name = "rbVersionCortaTickets";
            this.rbVersionCortaTickets.Properties.Columns = 2;
            this.rbVersionCortaTickets.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")});
            this.rbVersionCortaTickets.Size = new System.Drawing.Size(93, 25);
            this.rbVersionCortaTickets.StyleController = this.layoutControl1;
            toolTipTitleItem6.Text = "¿IMPRIMIR TICKETS?";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Active esta casilla si desea que la opción imprimir ticket este activada por defe" +
    "cto en el PUNTO DE VENTA.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.rbVersionCortaTickets.SuperTip = superToolTip6;
            this.rbVersionCortaTickets.TabIndex = 33;
            this.rbVersionCortaTickets.SelectedIndexChanged += new System.EventHandler(this.rbVersionCortaTickets_SelectedIndexChanged);
            // 
            // cbeTipoMoneda
            // 
            this.cbeTipoMoneda.EditValue = "MXN - PESO MÉXICANO";
            this.cbeTipoMoneda.Location = new System.Drawing.Point(325, 410);
            this.cbeTipoMoneda.Name = "cbeTipoMoneda";
            this.cbeTipoMoneda.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeTipoMoneda.Properties.Appearance.Options.UseFont = true;
            this.cbeTipoMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTipoMoneda.Properties.Items.AddRange(new object[] {
            "MXN - PESO MÉXICANO",
            "USD - DÓLAR"});
            this.cbeTipoMoneda.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTipoMoneda.Size = new System.Drawing.Size(640, 24);
            this.cbeTipoMoneda.StyleController = this.layoutControl1;
            toolTipTitleItem7.Text = "TIPO MONEDA:";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Establece el tipo de moneda que se utilizará para la facturación.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.cbeTipoMoneda.SuperTip = superToolTip7;
            this.cbeTipoMoneda.TabIndex = 38;
            this.cbeTipoMoneda.SelectedIndexChanged += new System.EventHandler(this.cbeTipoMoneda_SelectedIndexChanged);
            // 
            // cheNominaImpresion
            // 
            this.cheNominaImpresion.Location = new System.Drawing.Point(19, 41);
            this.cheNominaImpresion.Name = "cheNominaImpresion";
            this.cheNominaImpresion.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheNominaImpresion.Properties.Appearance.Options.UseFont = true;
            this.cheNominaImpresion.Properties.Caption = "¿IMPRIMIR VERSION CORTA DEL RECIBO DE NÓMINA?";
            this.cheNominaImpresion.Size = new System.Drawing.Size(946, 22);
            this.cheNominaImpresion.StyleController = this.layoutControl1;
            toolTipTitleItem8.Text = "¿IMPRIMIR VERSIÓN CORTA DEL RECIBO DE NÓMINA?";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Active esta casilla si desea imprimir la versón corta del \"Recibo de Nómina?";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.cheNominaImpresion.SuperTip = superToolTip8;
            this.cheNominaImpresion.TabIndex = 37;
            this.cheNominaImpresion.CheckedChanged += new System.EventHandler(this.CheNominaImpresionCheckedChanged);
            // 
            // rgbSolicitarIngreso
            // 
            this.rgbSolicitarIngreso.Location = new System.Drawing.Point(325, 372);
            this.rgbSolicitarIngreso.Name = "rgbSolicitarIngreso";
            this.rgbSolicitarIngreso.Properties.Columns = 2;
            this.rgbSolicitarIngreso.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")});
            this.rgbSolicitarIngreso.Size = new System.Drawing.Size(89, 25);
            this.rgbSolicitarIngreso.StyleController = this.layoutControl1;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
