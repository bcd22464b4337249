#region Código generado por el Diseñador de Windows Forms

#pragma warning disable 1591

namespace eEmpresaPyME
{
	partial class MdpPrincipal
	{   
    
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (MdpPrincipal));
            statusStrip = new System.Windows.Forms.StatusStrip();
            lbEstado = new System.Windows.Forms.ToolStripStatusLabel();
            pbPrincipal = new System.Windows.Forms.ToolStripProgressBar();
            lcTextoOffLine = new System.Windows.Forms.ToolStripStatusLabel();
            amMenuPrincipal = new DevExpress.XtraBars.Ribbon.ApplicationMenu();
            nvcGeneral = new DevExpress.XtraNavBar.NavBarControl();
            nvgEempresa = new DevExpress.XtraNavBar.NavBarGroup();
            nvgReportes = new DevExpress.XtraNavBar.NavBarGroup();
            nbiCorteDia = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepVentas = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepPedido = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepFacturas = new DevExpress.XtraNavBar.NavBarItem();
            navBarCfdiRecibidos = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepAbono = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepIngresoEfectivo = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepRetirosEfectivo = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepClientes = new DevExpress.XtraNavBar.NavBarItem();
            nbiReprotaciones = new DevExpress.XtraNavBar.NavBarItem();
            nbiImprimirCod = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepTransferencias = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepCompras = new DevExpress.XtraNavBar.NavBarItem();
            nvgInicio = new DevExpress.XtraNavBar.NavBarGroup();
            nbiMiPerfil = new DevExpress.XtraNavBar.NavBarItem();
            nbiExportarConfiguracion = new DevExpress.XtraNavBar.NavBarItem();
            nbiLog = new DevExpress.XtraNavBar.NavBarItem();
            nbiAsistenteConf = new DevExpress.XtraNavBar.NavBarItem();
            nbiSalir = new DevExpress.XtraNavBar.NavBarItem();
            nvgCatalogos = new DevExpress.XtraNavBar.NavBarGroup();
            nbiLocalizacion = new DevExpress.XtraNavBar.NavBarItem();
            nbiUnidadesdeMedida = new DevExpress.XtraNavBar.NavBarItem();
            nbImpuestos = new DevExpress.XtraNavBar.NavBarItem();
            nbiRegimen = new DevExpress.XtraNavBar.NavBarItem();
            nbiPerfiles = new DevExpress.XtraNavBar.NavBarItem();
            nbiUsuarios = new DevExpress.XtraNavBar.NavBarItem();
            nbiClientes = new DevExpress.XtraNavBar.NavBarItem();
            nbiProveedores = new DevExpress.XtraNavBar.NavBarItem();
            nbiArticulos = new DevExpress.XtraNavBar.NavBarItem();
            nbiProComp = new DevExpress.XtraNavBar.NavBarItem();
            nbiServicios = new DevExpress.XtraNavBar.NavBarItem();
            nbiHotel = new DevExpress.XtraNavBar.NavBarItem();
            nbiEmpresa = new DevExpress.XtraNavBar.NavBarItem();
            nbiSucursales = new DevExpress.XtraNavBar.NavBarItem();
            nbiFoliosCfd = new DevExpress.XtraNavBar.NavBarItem();
            nbiTpvCfdi = new DevExpress.XtraNavBar.NavBarItem();
            nbiTpvBasico = new DevExpress.XtraNavBar.NavBarItem();
            nbiIngresoEfectivo = new DevExpress.XtraNavBar.NavBarItem();
            nbiRetiroEfectivo = new DevExpress.XtraNavBar.NavBarItem();
            nbiPrecios = new DevExpress.XtraNavBar.NavBarItem();
            nbiPuntoEquilibrio = new DevExpress.XtraNavBar.NavBarItem();
            nbiDevoluciones = new DevExpress.XtraNavBar.NavBarItem();
            nvgSoporte = new DevExpress.XtraNavBar.NavBarGroup();
            nbiChat = new DevExpress.XtraNavBar.NavBarItem();
            nbiSoporteRemoto = new DevExpress.XtraNavBar.NavBarItem();
            nvgNomina = new DevExpress.XtraNavBar.NavBarGroup();
            nbiNomina = new DevExpress.XtraNavBar.NavBarItem();
            nbiEmpleado = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepNominas = new DevExpress.XtraNavBar.NavBarItem();
            nbiIsr = new DevExpress.XtraNavBar.NavBarItem();
            nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
            nvgContabilidad = new DevExpress.XtraNavBar.NavBarGroup();
            nbiConfiguracionCatalogo = new DevExpress.XtraNavBar.NavBarItem();
            nbiCatalogoCuentas = new DevExpress.XtraNavBar.NavBarItem();
            nbiCrearPoliza = new DevExpress.XtraNavBar.NavBarItem();
            nbiPolizas = new DevExpress.XtraNavBar.NavBarItem();
            nbiDiarioGeneral = new DevExpress.XtraNavBar.NavBarItem();
            nbiBalanza = new DevExpress.XtraNavBar.NavBarItem();
            nbiBalanceGeneral = new DevExpress.XtraNavBar.NavBarItem();
            nbiEstadoResultados = new DevExpress.XtraNavBar.NavBarItem();
            nbAlmacenes = new DevExpress.XtraNavBar.NavBarItem();
            nbSalir = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepPedidos = new DevExpress.XtraNavBar.NavBarItem();
            nbiRepCotizacion = new DevExpress.XtraNavBar.NavBarItem();
            nbiRenovar = new DevExpress.XtraNavBar.NavBarItem();
            timer = new System.Windows.Forms.Timer();
            WorkerOffLine = new System.ComponentModel.BackgroundWorker();
            workerTpv = new System.ComponentModel.BackgroundWorker();
            workerRegistraTerminal = new System.ComponentModel.BackgroundWorker();
            tileNavPaneGeneral = new DevExpress.XtraBars.Navigation.TileNavPane();
            navButtonLogo = new DevExpress.XtraBars.Navigation.NavButton();
            navButtonMenu = new DevExpress.XtraBars.Navigation.NavButton();
            navButtonSucursal = new DevExpress.XtraBars.Navigation.NavButton();
            navButtonMinimizar = new DevExpress.XtraBars.Navigation.NavButton();
            navButtonRestaurar = new DevExpress.XtraBars.Navigation.NavButton();
            navButtonCerrar = new DevExpress.XtraBars.Navigation.NavButton();
            tileNavItemMenuInicio = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavSubItemMenuMiPerfil = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuConfiguracion = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuLog = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuAsistente = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemCerrarSesion = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavItemMenuCatalogos = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavSubItemMenuLocalizaicion = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuUnidadesDeMedida = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuImpuestos = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuRegimenesTributarios = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuPerfiles = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuUsuarios = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuClientes = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuProveedores = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuProductos = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuProductosCompuestos = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuServicios = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavItemMenuEmpresa = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavSubItemMenuHotel = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuMiEmpresa = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuSucursales = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuFolios = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuPuntoDeVenta = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuIngresoEfectivo = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuRetiroEfectivo = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuVerificadorPrecios = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuPuntoDeEquilibrio = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuCfdiScan = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuDescargaMasiva = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavItemMenuReportes = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavSubItemMenuCorteDeCaja = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuRemisiones = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuPedidos = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuFacturasEmitidas = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuCfdisRecibidos = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuAbonos = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuDevoluciones = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuCompras = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuTransferencias = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuRepClientes = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuRepIngresos = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuRepRetirosEfectivo = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuRotacionProductos = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuImprimirCodigos = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavItemMenuNomina = new DevExpress.XtraBars.Navigation.TileNavItem();
            tileNavSubItemMenuRepNomina = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            tileNavSubItemMenuEmpleados = new DevExpress.XtraBars.Navigation.TileNavSubItem();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (amMenuPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (nvcGeneral)).BeginInit();
            SuspendLayout();
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem [] { lbEstado});
            statusStrip.Location = new System.Drawing.Point(0, 707);
            statusStrip.Name = "statusStrip";
            statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            statusStrip.Size = new System.Drawing.Size(1008, 22);
            statusStrip.TabIndex = 2;
            statusStrip.Text = "StatusStrip";
            // 
            // lbEstado
            // 
            lbEstado.Name = "lbEstado";
            lbEstado.Size = new System.Drawing.Size(118, 17);
            lbEstado.Text = "toolStripStatusLabel1";
            // 
            // pbPrincipal
            // 
            pbPrincipal.Name = "pbPrincipal";
            pbPrincipal.Size = new System.Drawing.Size(100, 20);
            pbPrincipal.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // lcTextoOffLine
            // 
            lcTextoOffLine.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lcTextoOffLine.Image = (System.Drawing.Image) (resources.GetObject("lcTextoOffLine.Image"));
            lcTextoOffLine.Name = "lcTextoOffLine";
            lcTextoOffLine.Padding = new System.Windows.Forms.Padding(100, 0, 0, 0);
            lcTextoOffLine.Size = new System.Drawing.Size(352, 21);
            lcTextoOffLine.Text = "Actualizando Base de Datos Off-Line...";
            lcTextoOffLine.Visible = false;
            // 
            // amMenuPrincipal
            // 
            amMenuPrincipal.Name = "amMenuPrincipal";
            // 
            // nvcGeneral
            // 
            nvcGeneral.ActiveGroup = nvgEempresa;
            nvcGeneral.Appearance.NavigationPaneHeader.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            nvcGeneral.Appearance.NavigationPaneHeader.Options.UseFont = true;
            nvcGeneral.Appearance.NavPaneContentButton.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nvcGeneral.Appearance.NavPaneContentButton.Options.UseFont = true;
            nvcGeneral.Dock = System.Windows.Forms.DockStyle.Left;
            nvcGeneral.Location = new System.Drawing.Point(0, 0);
            nvcGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            nvcGeneral.Name = "nvcGeneral";
            nvcGeneral.OptionsNavPane.ExpandedWidth = 115;
            nvcGeneral.OptionsNavPane.ShowOverflowButton = false;
            nvcGeneral.OptionsNavPane.ShowOverflowPanel = false;
            nvcGeneral.OptionsNavPane.ShowSplitter = false;
            nvcGeneral.Size = new System.Drawing.Size(115, 707);
            nvcGeneral.TabIndex = 4;
            nvcGeneral.Text = "navBarControl1";
            nvcGeneral.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("DevExpress Style");
            nvcGeneral.Visible = false;
            nvcGeneral.GroupExpanded += NvcGeneralGroupExpanded;
            // 
            // nvgEempresa
            // 
            nvgEempresa.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nvgEempresa.Appearance.Options.UseFont = true;
            nvgEempresa.Caption = "Empresa";
            nvgEempresa.Expanded = true;
            nvgEempresa.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            nvgEempresa.Name = "nvgEempresa";
            nvgEempresa.TopVisibleLinkIndex = 8;
            // 
            // nvgReportes
            // 
            nvgReportes.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nvgReportes.Appearance.Options.UseFont = true;
            nvgReportes.Caption = "Reportes";
            nvgReportes.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            nvgReportes.Name = "nvgReportes";
            nvgReportes.TopVisibleLinkIndex = 4;
            // 
            // nbiCorteDia
            // 
            nbiCorteDia.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            nbiCorteDia.Appearance.Options.UseFont = true;
            nbiCorteDia.Caption = "";
            nbiCorteDia.Name = "nbiCorteDia";
            nbiCorteDia.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.corteCaja;
            nbiCorteDia.LinkClicked += NviCorteDiaLinkClicked;
            // 
            // nbiRepVentas
            // 
            nbiRepVentas.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiRepVentas.Appearance.Options.UseFont = true;
            nbiRepVentas.CanDrag = false;
            nbiRepVentas.Caption = "";
            nbiRepVentas.Name = "nbiRepVentas";
            nbiRepVentas.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.remisiones;
            nbiRepVentas.LinkClicked += NbExpedirFacDiaLinkClicked;
            // 
            // nbiRepPedido
            // 
            nbiRepPedido.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiRepPedido.Appearance.Options.UseFont = true;
            nbiRepPedido.Caption = "";
            nbiRepPedido.Name = "nbiRepPedido";
            nbiRepPedido.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.pedidos;
            nbiRepPedido.LinkClicked += NbiRepPedidoLinkClicked;
            // 
            // nbiRepFacturas
            // 
            nbiRepFacturas.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            nbiRepFacturas.Appearance.Options.UseFont = true;
            nbiRepFacturas.Caption = "";
            nbiRepFacturas.LargeImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.facturaElectronica;
            nbiRepFacturas.Name = "nbiRepFacturas";
            nbiRepFacturas.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.facturaElectronica;
            nbiRepFacturas.LinkClicked += NbiRepFacturasCfdLinkClicked;
            // 
            // navBarCfdiRecibidos
            // 
            navBarCfdiRecibidos.Caption = "";
            navBarCfdiRecibidos.LargeImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.facturaElectronicaEgresos;
            navBarCfdiRecibidos.Name = "navBarCfdiRecibidos";
            navBarCfdiRecibidos.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.facturaElectronicaEgresos;
            navBarCfdiRecibidos.LinkClicked += navBarCfdiRecibidos_LinkClicked;
            // 
            // nbiRepAbono
            // 
            nbiRepAbono.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiRepAbono.Appearance.Options.UseFont = true;
            nbiRepAbono.Caption = "";
            nbiRepAbono.Name = "nbiRepAbono";
            nbiRepAbono.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.abonos;
            nbiRepAbono.LinkClicked += NbiRepAbonoLinkClicked;
            // 
            // nbiRepIngresoEfectivo
            // 
            nbiRepIngresoEfectivo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiRepIngresoEfectivo.Appearance.Options.UseFont = true;
            nbiRepIngresoEfectivo.Caption = "";
            nbiRepIngresoEfectivo.Name = "nbiRepIngresoEfectivo";
            nbiRepIngresoEfectivo.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporteIngresoEfectivo;
            nbiRepIngresoEfectivo.LinkClicked += NviRepIngresoEfectivoLinkClicked;
            // 
            // nbiRepRetirosEfectivo
            // 
            nbiRepRetirosEfectivo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiRepRetirosEfectivo.Appearance.Options.UseFont = true;
            nbiRepRetirosEfectivo.Caption = "";
            nbiRepRetirosEfectivo.Name = "nbiRepRetirosEfectivo";
            nbiRepRetirosEfectivo.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporteRetiroEfectivo;
            nbiRepRetirosEfectivo.LinkClicked += NviRetirosEfectivoLinkClicked;
            // 
            // nbiRepClientes
            // 
            nbiRepClientes.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiRepClientes.Appearance.Options.UseFont = true;
            nbiRepClientes.Caption = "";
            nbiRepClientes.Name = "nbiRepClientes";
            nbiRepClientes.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporteClientes;
            nbiRepClientes.LinkClicked += NbiRepClientesLinkClicked;
            // 
            // nbiReprotaciones
            // 
            nbiReprotaciones.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiReprotaciones.Appearance.Options.UseFont = true;
            nbiReprotaciones.Caption = "";
            nbiReprotaciones.Name = "nbiReprotaciones";
            nbiReprotaciones.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.rotacionDeProductos;
            nbiReprotaciones.LinkClicked += NbiReprotacionesLinkClicked;
            // 
            // nbiImprimirCod
            // 
            nbiImprimirCod.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            nbiImprimirCod.Appearance.Options.UseFont = true;
            nbiImprimirCod.Caption = "";
            nbiImprimirCod.Name = "nbiImprimirCod";
            nbiImprimirCod.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimirCodigos;
            nbiImprimirCod.LinkClicked += NviImprimirCodLinkClicked;
            // 
            // nbiRepTransferencias
            // 
            nbiRepTransferencias.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            nbiRepTransferencias.Appearance.Options.UseFont = true;
            nbiRepTransferencias.Caption = "";
            nbiRepTransferencias.Name = "nbiRepTransferencias";
            nbiRepTransferencias.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.transferencias;
            nbiRepTransferencias.LinkClicked += NviRepTransferenciasLinkClicked;
            // 
            // nbiRepCompras
            // 
            nbiRepCompras.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            nbiRepCompras.Appearance.Options.UseFont = true;
            nbiRepCompras.Caption = "";
            nbiRepCompras.Name = "nbiRepCompras";
            nbiRepCompras.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.compras;
            nbiRepCompras.LinkClicked += NviRepComprasLinkClicked;
            // 
            // nvgInicio
            // 
            nvgInicio.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nvgInicio.Appearance.Options.UseFont = true;
            nvgInicio.Caption = "Inicio";
            nvgInicio.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            nvgInicio.Name = "nvgInicio";
            // 
            // nbiMiPerfil
            // 
            nbiMiPerfil.CanDrag = false;
            nbiMiPerfil.Caption = "";
            nbiMiPerfil.Name = "nbiMiPerfil";
            nbiMiPerfil.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.miPerfil;
            nbiMiPerfil.LinkClicked += NbMiPerfilLinkClicked;
            // 
            // nbiExportarConfiguracion
            // 
            nbiExportarConfiguracion.CanDrag = false;
            nbiExportarConfiguracion.Caption = "";
            nbiExportarConfiguracion.Name = "nbiExportarConfiguracion";
            nbiExportarConfiguracion.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.configuracion;
            nbiExportarConfiguracion.LinkClicked += NbExportarConfiguracionLinkClicked;
            // 
            // nbiLog
            // 
            nbiLog.Caption = "";
            nbiLog.Name = "nbiLog";
            nbiLog.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.log;
            nbiLog.LinkClicked += NviLogLinkClicked;
            // 
            // nbiAsistenteConf
            // 
            nbiAsistenteConf.Caption = "";
            nbiAsistenteConf.Name = "nbiAsistenteConf";
            nbiAsistenteConf.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.asistenteDeConfiguracion;
            nbiAsistenteConf.LinkClicked += NviAsistenteConfLinkClicked;
            // 
            // nbiSalir
            // 
            nbiSalir.CanDrag = false;
            nbiSalir.Caption = "";
            nbiSalir.Name = "nbiSalir";
            nbiSalir.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.salir;
            nbiSalir.LinkClicked += NvSalirLinkClicked;
            // 
            // nvgCatalogos
            // 
            nvgCatalogos.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nvgCatalogos.Appearance.Options.UseFont = true;
            nvgCatalogos.Caption = "Catálogos";
            nvgCatalogos.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            nvgCatalogos.Name = "nvgCatalogos";
            // 
            // nbiLocalizacion
            // 
            nbiLocalizacion.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiLocalizacion.Appearance.Options.UseFont = true;
            nbiLocalizacion.CanDrag = false;
            nbiLocalizacion.Caption = "";
            nbiLocalizacion.Name = "nbiLocalizacion";
            nbiLocalizacion.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.localizacion;
            nbiLocalizacion.LinkClicked += NbiLocalizacionLinkClicked;
            // 
            // nbiUnidadesdeMedida
            // 
            nbiUnidadesdeMedida.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiUnidadesdeMedida.Appearance.Options.UseFont = true;
            nbiUnidadesdeMedida.CanDrag = false;
            nbiUnidadesdeMedida.Caption = "";
            nbiUnidadesdeMedida.Name = "nbiUnidadesdeMedida";
            nbiUnidadesdeMedida.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.unidadesDeMedida;
            nbiUnidadesdeMedida.LinkClicked += NbiUnidadesdeMedidaLinkClicked;
            // 
            // nbImpuestos
            // 
            nbImpuestos.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbImpuestos.Appearance.Options.UseFont = true;
            nbImpuestos.CanDrag = false;
            nbImpuestos.Caption = "";
            nbImpuestos.Name = "nbImpuestos";
            nbImpuestos.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.impuestos;
            nbImpuestos.LinkClicked += NbImpuestosLinkClicked;
            // 
            // nbiRegimen
            // 
            nbiRegimen.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiRegimen.Appearance.Options.UseFont = true;
            nbiRegimen.Caption = "";
            nbiRegimen.Name = "nbiRegimen";
            nbiRegimen.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.regimenesTributarios;
            nbiRegimen.LinkClicked += NviRegimenLinkClicked;
            // 
            // nbiPerfiles
            // 
            nbiPerfiles.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiPerfiles.Appearance.Options.UseFont = true;
            nbiPerfiles.Caption = "";
            nbiPerfiles.Name = "nbiPerfiles";
            nbiPerfiles.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.perfiles;
            nbiPerfiles.LinkClicked += NviPruebasLinkClicked;
            // 
            // nbiUsuarios
            // 
            nbiUsuarios.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiUsuarios.Appearance.Options.UseFont = true;
            nbiUsuarios.CanDrag = false;
            nbiUsuarios.Caption = "";
            nbiUsuarios.Name = "nbiUsuarios";
            nbiUsuarios.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.usuarios;
            nbiUsuarios.LinkClicked += NbUsuariosLinkClicked;
            // 
            // nbiClientes
            // 
            nbiClientes.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiClientes.Appearance.Options.UseFont = true;
            nbiClientes.CanDrag = false;
            nbiClientes.Caption = "";
            nbiClientes.Name = "nbiClientes";
            nbiClientes.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.clientes;
            nbiClientes.LinkClicked += NbClientesLinkClicked;
            // 
            // nbiProveedores
            // 
            nbiProveedores.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiProveedores.Appearance.Options.UseFont = true;
            nbiProveedores.Caption = "";
            nbiProveedores.Name = "nbiProveedores";
            nbiProveedores.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.proveedores;
            nbiProveedores.LinkClicked += NviProveedoresLinkClicked;
            // 
            // nbiArticulos
            // 
            nbiArticulos.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiArticulos.Appearance.Options.UseFont = true;
            nbiArticulos.CanDrag = false;
            nbiArticulos.Caption = "";
            nbiArticulos.Name = "nbiArticulos";
            nbiArticulos.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.productos;
            nbiArticulos.LinkClicked += NbArticulosLinkClicked;
            // 
            // nbiProComp
            // 
            nbiProComp.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            nbiProComp.Appearance.Options.UseFont = true;
            nbiProComp.Caption = "";
            nbiProComp.Name = "nbiProComp";
            nbiProComp.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.productoscompuestos;
            nbiProComp.LinkClicked += NviProCompLinkClicked;
            // 
            // nbiServicios
            // 
            nbiServicios.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiServicios.Appearance.Options.UseFont = true;
            nbiServicios.CanDrag = false;
            nbiServicios.Caption = "";
            nbiServicios.LargeImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.servicios;
            nbiServicios.Name = "nbiServicios";
            nbiServicios.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.servicios;
            nbiServicios.LinkClicked += NbServiciosLinkClicked;
            // 
            // nbiHotel
            // 
            nbiHotel.Caption = "";
            nbiHotel.Name = "nbiHotel";
            nbiHotel.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.hospedaje;
            nbiHotel.LinkClicked += nbiHotel_LinkClicked;
            // 
            // nbiEmpresa
            // 
            nbiEmpresa.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiEmpresa.Appearance.Options.UseFont = true;
            nbiEmpresa.CanDrag = false;
            nbiEmpresa.Caption = "";
            nbiEmpresa.Name = "nbiEmpresa";
            nbiEmpresa.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.miEmpresa;
            nbiEmpresa.LinkClicked += NbEmpresasLinkClicked;
            // 
            // nbiSucursales
            // 
            nbiSucursales.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiSucursales.Appearance.Options.UseFont = true;
            nbiSucursales.CanDrag = false;
            nbiSucursales.Caption = "";
            nbiSucursales.Name = "nbiSucursales";
            nbiSucursales.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.sucursal;
            nbiSucursales.LinkClicked += NviSucursalesLinkClicked;
            // 
            // nbiFoliosCfd
            // 
            nbiFoliosCfd.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiFoliosCfd.Appearance.Options.UseFont = true;
            nbiFoliosCfd.Caption = "";
            nbiFoliosCfd.Name = "nbiFoliosCfd";
            nbiFoliosCfd.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.folios;
            nbiFoliosCfd.LinkClicked += NbiFoliosCfdLinkClicked;
            // 
            // nbiTpvCfdi
            // 
            nbiTpvCfdi.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            nbiTpvCfdi.Appearance.Options.UseFont = true;
            nbiTpvCfdi.Caption = "";
            nbiTpvCfdi.Name = "nbiTpvCfdi";
            nbiTpvCfdi.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.puntoDeVenta1;
            nbiTpvCfdi.LinkClicked += NbiTpvCfdiLinkClicked;
            // 
            // nbiTpvBasico
            // 
            nbiTpvBasico.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiTpvBasico.Appearance.Options.UseFont = true;
            nbiTpvBasico.Caption = "";
            nbiTpvBasico.Name = "nbiTpvBasico";
            nbiTpvBasico.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.tpvBasico;
            nbiTpvBasico.LinkClicked += NviTpvBasicoLinkClicked;
            // 
            // nbiIngresoEfectivo
            // 
            nbiIngresoEfectivo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiIngresoEfectivo.Appearance.Options.UseFont = true;
            nbiIngresoEfectivo.Caption = "";
            nbiIngresoEfectivo.Name = "nbiIngresoEfectivo";
            nbiIngresoEfectivo.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.ingresoEfectivo;
            nbiIngresoEfectivo.LinkClicked += NviIngresoEfectivoLinkClicked;
            // 
            // nbiRetiroEfectivo
            // 
            nbiRetiroEfectivo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiRetiroEfectivo.Appearance.Options.UseFont = true;
            nbiRetiroEfectivo.Caption = "";
            nbiRetiroEfectivo.Name = "nbiRetiroEfectivo";
            nbiRetiroEfectivo.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.retiroEfectivo;
            nbiRetiroEfectivo.LinkClicked += NviRetiroEfectivoLinkClicked;
            // 
            // nbiPrecios
            // 
            nbiPrecios.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiPrecios.Appearance.Options.UseFont = true;
            nbiPrecios.Caption = "";
            nbiPrecios.Name = "nbiPrecios";
            nbiPrecios.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.verificadorDePrecios;
            nbiPrecios.LinkClicked += NbiPreciosLinkClicked;
            // 
            // nbiPuntoEquilibrio
            // 
            nbiPuntoEquilibrio.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            nbiPuntoEquilibrio.Appearance.Options.UseFont = true;
            nbiPuntoEquilibrio.Caption = "";
            nbiPuntoEquilibrio.Name = "nbiPuntoEquilibrio";
            nbiPuntoEquilibrio.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.PuntoDeEquilibrio;
            nbiPuntoEquilibrio.LinkClicked += NavBarItem1LinkClicked;
            // 
            // nbiDevoluciones
            // 
            nbiDevoluciones.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            nbiDevoluciones.Appearance.Options.UseFont = true;
            nbiDevoluciones.Caption = "";
            nbiDevoluciones.Name = "nbiDevoluciones";
            nbiDevoluciones.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.devoluciones;
            nbiDevoluciones.LinkClicked += NbiDevolucionesLinkClicked;
            // 
            // nvgSoporte
            // 
            nvgSoporte.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nvgSoporte.Appearance.Options.UseFont = true;
            nvgSoporte.Caption = "Soporte técnico";
            nvgSoporte.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            nvgSoporte.Name = "nvgSoporte";
            // 
            // nbiChat
            // 
            nbiChat.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiChat.Appearance.Options.UseFont = true;
            nbiChat.Caption = "";
            nbiChat.Name = "nbiChat";
            nbiChat.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.chat;
            nbiChat.LinkClicked += NbiChatLinkClicked;
            // 
            // nbiSoporteRemoto
            // 
            nbiSoporteRemoto.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nbiSoporteRemoto.Appearance.Options.UseFont = true;
            nbiSoporteRemoto.Caption = "";
            nbiSoporteRemoto.Name = "nbiSoporteRemoto";
            nbiSoporteRemoto.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.soporteRemoto;
            nbiSoporteRemoto.LinkClicked += NbiSoporteRemotoLinkClicked;
            // 
            // nvgNomina
            // 
            nvgNomina.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            nvgNomina.Appearance.Options.UseFont = true;
            nvgNomina.Caption = "Nómina";
            nvgNomina.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            nvgNomina.Name = "nvgNomina";
            // 
            // nbiNomina
            // 
            nbiNomina.Caption = "";
            nbiNomina.LargeImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.nomina;
            nbiNomina.Name = "nbiNomina";
            nbiNomina.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.nomina;
            nbiNomina.LinkClicked += NbiNominaLinkClicked;
            // 
            // nbiEmpleado
            // 
            nbiEmpleado.Caption = "";
            nbiEmpleado.LargeImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.Empleados;
            nbiEmpleado.Name = "nbiEmpleado";
            nbiEmpleado.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.Empleados;
            nbiEmpleado.LinkClicked += NbiEmpleadoLinkClicked;
            // 
            // nbiRepNominas
            // 
            nbiRepNominas.Caption = "";
            nbiRepNominas.LargeImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporteNomina;
            nbiRepNominas.Name = "nbiRepNominas";
            nbiRepNominas.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporteNomina;
            nbiRepNominas.LinkClicked += nbiRepNominas_LinkClicked;
            // 
            // nbiIsr
            // 
            nbiIsr.Caption = "";
            nbiIsr.LargeImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.ISR;
            nbiIsr.Name = "nbiIsr";
            nbiIsr.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.ISR;
            nbiIsr.LinkClicked += nbiIsr_LinkClicked;
            // 
            // nbiSubsidio
            // 
            nbiSubsidio.Caption = "";
            nbiSubsidio.LargeImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.subsidio;
            nbiSubsidio.Name = "nbiSubsidio";
            nbiSubsidio.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.subsidio;
            nbiSubsidio.LinkClicked += nbiSubsidio_LinkClicked;
            // 
            // nvgContabilidad
            // 
            nvgContabilidad.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            nvgContabilidad.Appearance.Options.UseFont = true;
            nvgContabilidad.Caption = "Contabilidad";
            nvgContabilidad.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            nvgContabilidad.Name = "nvgContabilidad";
            // 
            // nbiConfiguracionCatalogo
            // 
            nbiConfiguracionCatalogo.Caption = "";
            nbiConfiguracionCatalogo.Name = "nbiConfiguracionCatalogo";
            nbiConfiguracionCatalogo.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.configuracionDelejercicio1;
            nbiConfiguracionCatalogo.LinkClicked += nbiConfiguracionCatalogo_LinkClicked;
            // 
            // nbiCatalogoCuentas
            // 
            nbiCatalogoCuentas.Caption = "";
            nbiCatalogoCuentas.Name = "nbiCatalogoCuentas";
            nbiCatalogoCuentas.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.catalogoCuentas;
            nbiCatalogoCuentas.LinkClicked += nbiCatalogoCuentas_LinkClicked;
            // 
            // nbiCrearPoliza
            // 
            nbiCrearPoliza.Caption = "";
            nbiCrearPoliza.Name = "nbiCrearPoliza";
            nbiCrearPoliza.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.crearPoliza1;
            nbiCrearPoliza.LinkClicked += nbiCrearPoliza_LinkClicked;
            // 
            // nbiPolizas
            // 
            nbiPolizas.Caption = "";
            nbiPolizas.Name = "nbiPolizas";
            nbiPolizas.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.editarPoliza;
            nbiPolizas.LinkClicked += nbiEditarPoliza_LinkClicked;
            // 
            // nbiDiarioGeneral
            // 
            nbiDiarioGeneral.Caption = "";
            nbiDiarioGeneral.Name = "nbiDiarioGeneral";
            nbiDiarioGeneral.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.diarioGeneral;
            nbiDiarioGeneral.LinkClicked += nbiDiarioGeneral_LinkClicked;
            // 
            // nbiBalanza
            // 
            nbiBalanza.Caption = "";
            nbiBalanza.Name = "nbiBalanza";
            nbiBalanza.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.balanzaComprobacion;
            nbiBalanza.LinkClicked += nbiBalanza_LinkClicked;
            // 
            // nbiBalanceGeneral
            // 
            nbiBalanceGeneral.Caption = "";
            nbiBalanceGeneral.Name = "nbiBalanceGeneral";
            nbiBalanceGeneral.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.balanceGeneral;
            nbiBalanceGeneral.LinkPressed += nbiBalanceGeneral_LinkPressed;
            // 
            // nbiEstadoResultados
            // 
            nbiEstadoResultados.Caption = "";
            nbiEstadoResultados.Name = "nbiEstadoResultados";
            nbiEstadoResultados.SmallImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.estadoDeResultados;
            nbiEstadoResultados.LinkClicked += nbiEstadoResultados_LinkClicked;
            // 
            // nbAlmacenes
            // 
            nbAlmacenes.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
        }
	}
}

#pragma warning restore 1591
#endregion
