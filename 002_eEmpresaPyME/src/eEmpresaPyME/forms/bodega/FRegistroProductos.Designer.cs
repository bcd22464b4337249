namespace eEmpresaPyME.forms.bodega
{
    public partial class FRegistroProductos : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRegistroProductos));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();

            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditDescuentoExento = new DevExpress.XtraEditors.CheckEdit();
            this.bmGeneral = new DevExpress.XtraBars.BarManager(this.components);
            this.barMenuGeneral = new DevExpress.XtraBars.Bar();
            this.barSubItemProducto = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBuscar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCapturaRapida = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRotacion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDistribuir = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemReportes = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemInventario = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRepProdcutosVen = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemUtilidades = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemModGlobales = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTransferencias = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMayoreoMenudeo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCrearAlmacenes = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemMermas = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemMermas = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemImportar = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemImportarProductos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCargarAlmacenes = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImportarListaPrecios = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGuardar2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancelar2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSalir = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemRecargar = new DevExpress.XtraBars.BarButtonItem();
            this.spinEditTasaIepsCompra = new DevExpress.XtraEditors.SpinEdit();
            this.btnBuscarClaveSat = new DevExpress.XtraEditors.SimpleButton();
            this.txtClaveSat = new DevExpress.XtraEditors.TextEdit();
            this.comboIEPS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinTotalIvatRet = new DevExpress.XtraEditors.SpinEdit();
            this.spinTasaRetIva = new DevExpress.XtraEditors.SpinEdit();
            this.checkRetieneIva = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditVentaGranel = new DevExpress.XtraEditors.CheckEdit();
            this.sePrecioAlPublico = new DevExpress.XtraEditors.SpinEdit();
            this.seTotalIVA = new DevExpress.XtraEditors.SpinEdit();
            this.seTotalDescuento = new DevExpress.XtraEditors.SpinEdit();
            this.seTotalIeps = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTasaIvaCompra = new DevExpress.XtraEditors.SpinEdit();
            this.sePrecioCompraIVA = new DevExpress.XtraEditors.SpinEdit();
            this.pbCargar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.sbCanImg = new DevExpress.XtraEditors.SimpleButton();
            this.teDirImagen = new DevExpress.XtraEditors.TextEdit();
            this.peImagen = new DevExpress.XtraEditors.PictureEdit();
            this.sbAgregarDepto = new DevExpress.XtraEditors.SimpleButton();
            this.teDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.seDescuento = new DevExpress.XtraEditors.SpinEdit();
            this.lcgCompra = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.rbTipoPago = new DevExpress.XtraEditors.RadioGroup();
            this.cbeProveedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dteFechaCompra = new DevExpress.XtraEditors.DateEdit();
            this.seCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCantidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbeDeptos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seStockMin = new DevExpress.XtraEditors.SpinEdit();
            this.seStockMax = new DevExpress.XtraEditors.SpinEdit();
            this.seCantidadDisp = new DevExpress.XtraEditors.SpinEdit();
            this.cbeIva = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.cbeUdm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sePrecioUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.sePrecioCompra = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgDatosGrales = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrecioAlPublico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgOpcAvanzadas = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCargar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.epValidacion = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.workerCargaCombos = new System.ComponentModel.BackgroundWorker();
            this.workerGuardar = new System.ComponentModel.BackgroundWorker();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.barButtonItemNuevaMerma = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDescuentoExento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTasaIepsCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaveSat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIEPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalIvatRet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTasaRetIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRetieneIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVentaGranel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioAlPublico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalIeps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTasaIvaCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioCompraIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirImagen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peImagen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCompra)).BeginInit();
            this.lcgCompra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbTipoPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFechaCompra.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFechaCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDeptos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seStockMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seStockMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidadDisp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeUdm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDatosGrales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrecioAlPublico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOpcAvanzadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValidacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEditDescuentoExento);
            this.layoutControl1.Controls.Add(this.spinEditTasaIepsCompra);
            this.layoutControl1.Controls.Add(this.btnBuscarClaveSat);
            this.layoutControl1.Controls.Add(this.txtClaveSat);
            this.layoutControl1.Controls.Add(this.comboIEPS);
            this.layoutControl1.Controls.Add(this.spinTotalIvatRet);
            this.layoutControl1.Controls.Add(this.spinTasaRetIva);
            this.layoutControl1.Controls.Add(this.checkRetieneIva);
            this.layoutControl1.Controls.Add(this.checkEditVentaGranel);
            this.layoutControl1.Controls.Add(this.sePrecioAlPublico);
            this.layoutControl1.Controls.Add(this.seTotalIVA);
            this.layoutControl1.Controls.Add(this.seTotalDescuento);
            this.layoutControl1.Controls.Add(this.seTotalIeps);
            this.layoutControl1.Controls.Add(this.spinEditTasaIvaCompra);
            this.layoutControl1.Controls.Add(this.sePrecioCompraIVA);
            this.layoutControl1.Controls.Add(this.pbCargar);
            this.layoutControl1.Controls.Add(this.sbCanImg);
            this.layoutControl1.Controls.Add(this.teDirImagen);
            this.layoutControl1.Controls.Add(this.peImagen);
            this.layoutControl1.Controls.Add(this.sbAgregarDepto);
            this.layoutControl1.Controls.Add(this.teDescripcion);
            this.layoutControl1.Controls.Add(this.seDescuento);
            this.layoutControl1.Controls.Add(this.lcgCompra);
            this.layoutControl1.Controls.Add(this.cbeDeptos);
            this.layoutControl1.Controls.Add(this.seStockMin);
            this.layoutControl1.Controls.Add(this.seStockMax);
            this.layoutControl1.Controls.Add(this.seCantidadDisp);
            this.layoutControl1.Controls.Add(this.cbeIva);
            this.layoutControl1.Controls.Add(this.teCodigo);
            this.layoutControl1.Controls.Add(this.teNombre);
            this.layoutControl1.Controls.Add(this.cbeUdm);
            this.layoutControl1.Controls.Add(this.sePrecioUnitario);
            this.layoutControl1.Controls.Add(this.sePrecioCompra);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 36);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(884, 625);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkEditDescuentoExento
            // 
            this.checkEditDescuentoExento.Location = new System.Drawing.Point(472, 302);
            this.checkEditDescuentoExento.MenuManager = this.bmGeneral;
            this.checkEditDescuentoExento.Name = "checkEditDescuentoExento";
            this.checkEditDescuentoExento.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditDescuentoExento.Properties.Appearance.Options.UseFont = true;
            this.checkEditDescuentoExento.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditDescuentoExento.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditDescuentoExento.Properties.Caption = "¿Descuento exento de impuestos?";
            this.checkEditDescuentoExento.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditDescuentoExento.Size = new System.Drawing.Size(401, 22);
            this.checkEditDescuentoExento.StyleController = this.layoutControl1;
            this.checkEditDescuentoExento.TabIndex = 21;
            // 
            // bmGeneral
            // 
            this.bmGeneral.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMenuGeneral});
            this.bmGeneral.DockControls.Add(this.barDockControlTop);
            this.bmGeneral.DockControls.Add(this.barDockControlBottom);
            this.bmGeneral.DockControls.Add(this.barDockControlLeft);
            this.bmGeneral.DockControls.Add(this.barDockControlRight);
            this.bmGeneral.Form = this;
            this.bmGeneral.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemProducto,
            this.barButtonItemGuardar,
            this.barButtonItemCancelar,
            this.barButtonItemBuscar,
            this.barButtonItemRotacion,
            this.barButtonItemCapturaRapida,
            this.barSubItemReportes,
            this.barSubItemUtilidades,
            this.barButtonItemInventario,
            this.barButtonItemRepProdcutosVen,
            this.barButtonItemModGlobales,
            this.barButtonItemTransferencias,
            this.barButtonItemMayoreoMenudeo,
            this.barButtonItemDistribuir,
            this.barButtonItemRecargar,
            this.barButtonItemGuardar2,
            this.barButtonItemCancelar2,
            this.barButtonItemCrearAlmacenes,
            this.barButtonItemCargarAlmacenes,
            this.barSubItemImportar,
            this.barButtonItemImportarProductos,
            this.bbiImportarListaPrecios,
            this.barSubItemMermas,
            this.barButtonItemMermas,
            this.barButtonItemSalir,
            this.barButtonItemNuevaMerma});
            this.bmGeneral.MainMenu = this.barMenuGeneral;
            this.bmGeneral.MaxItemId = 29;
            // 
            // barMenuGeneral
            // 
            this.barMenuGeneral.BarAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barMenuGeneral.BarAppearance.Hovered.Options.UseFont = true;
            this.barMenuGeneral.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barMenuGeneral.BarAppearance.Normal.Options.UseFont = true;
            this.barMenuGeneral.BarAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barMenuGeneral.BarAppearance.Pressed.Options.UseFont = true;
            this.barMenuGeneral.BarItemHorzIndent = 5;
            this.barMenuGeneral.BarItemVertIndent = 5;
            this.barMenuGeneral.BarName = "Menú principal";
            this.barMenuGeneral.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barMenuGeneral.DockCol = 0;
            this.barMenuGeneral.DockRow = 0;
            this.barMenuGeneral.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenuGeneral.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemProducto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemReportes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemUtilidades),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMermas),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemImportar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGuardar2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelar2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSalir)});
            this.barMenuGeneral.OptionsBar.AllowQuickCustomization = false;
            this.barMenuGeneral.OptionsBar.DisableClose = true;
            this.barMenuGeneral.OptionsBar.DisableCustomization = true;
            this.barMenuGeneral.OptionsBar.MultiLine = true;
            this.barMenuGeneral.OptionsBar.UseWholeRow = true;
            this.barMenuGeneral.Text = "Menú principal";
            // 
            // barSubItemProducto
            // 
            this.barSubItemProducto.Caption = "PRODUCTO";
            this.barSubItemProducto.Id = 0;
            this.barSubItemProducto.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGuardar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBuscar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCapturaRapida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRotacion, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDistribuir)});
            this.barSubItemProducto.Name = "barSubItemProducto";
            // 
            // barButtonItemGuardar
            // 
            this.barButtonItemGuardar.Caption = "GUARDAR";
            this.barButtonItemGuardar.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGuardar.Glyph")));
            this.barButtonItemGuardar.Id = 1;
            this.barButtonItemGuardar.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F1));
            this.barButtonItemGuardar.Name = "barButtonItemGuardar";
            this.barButtonItemGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGuardar_ItemClick);
            // 
            // barButtonItemCancelar
            // 
            this.barButtonItemCancelar.Caption = "CANCELAR";
            this.barButtonItemCancelar.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCancelar.Glyph")));
            this.barButtonItemCancelar.Id = 2;
            this.barButtonItemCancelar.Name = "barButtonItemCancelar";
            this.barButtonItemCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelar_ItemClick);
            // 
            // barButtonItemBuscar
            // 
            this.barButtonItemBuscar.Caption = "BUSCAR";
            this.barButtonItemBuscar.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemBuscar.Glyph")));
            this.barButtonItemBuscar.Id = 3;
            this.barButtonItemBuscar.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F10));
            this.barButtonItemBuscar.Name = "barButtonItemBuscar";
            this.barButtonItemBuscar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBuscar_ItemClick);
            // 
            // barButtonItemCapturaRapida
            // 
            this.barButtonItemCapturaRapida.Caption = "CAPTURA RÁPIDA";
            this.barButtonItemCapturaRapida.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCapturaRapida.Glyph")));
            this.barButtonItemCapturaRapida.Id = 7;
            this.barButtonItemCapturaRapida.Name = "barButtonItemCapturaRapida";
            this.barButtonItemCapturaRapida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItemRotacion
            // 
            this.barButtonItemRotacion.Caption = "ROTACIÓN";
            this.barButtonItemRotacion.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRotacion.Glyph")));
            this.barButtonItemRotacion.Id = 4;
            this.barButtonItemRotacion.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F12));
            this.barButtonItemRotacion.Name = "barButtonItemRotacion";
            this.barButtonItemRotacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotacion_ItemClick);
            // 
            // barButtonItemDistribuir
            // 
            this.barButtonItemDistribuir.Caption = "DISTRIBUIR EN SUC.";
            this.barButtonItemDistribuir.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDistribuir.Glyph")));
            this.barButtonItemDistribuir.Id = 15;
            this.barButtonItemDistribuir.Name = "barButtonItemDistribuir";
            toolTipTitleItem1.Text = "Distribuir en sucursal:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Muestra el cuadro de dialogo distribuir producto en sucurales.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Mover producto en \"Bodega virtual\" hacia las sucursales.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.barButtonItemDistribuir.SuperTip = superToolTip1;
            this.barButtonItemDistribuir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDistribuir_ItemClick);
            // 
            // barSubItemReportes
            // 
            this.barSubItemReportes.Caption = "REPORTES";
            this.barSubItemReportes.Id = 8;
            this.barSubItemReportes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemInventario),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRepProdcutosVen)});
            this.barSubItemReportes.Name = "barSubItemReportes";
            // 
            // barButtonItemInventario
            // 
            this.barButtonItemInventario.Caption = "INVENTARIO";
            this.barButtonItemInventario.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemInventario.Glyph")));
            this.barButtonItemInventario.Id = 10;
            this.barButtonItemInventario.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.barButtonItemInventario.Name = "barButtonItemInventario";
            this.barButtonItemInventario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInventario_ItemClick);
            // 
            // barButtonItemRepProdcutosVen
            // 
            this.barButtonItemRepProdcutosVen.Caption = "PRODUCTOS VENDIDOS";
            this.barButtonItemRepProdcutosVen.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRepProdcutosVen.Glyph")));
            this.barButtonItemRepProdcutosVen.Id = 11;
            this.barButtonItemRepProdcutosVen.Name = "barButtonItemRepProdcutosVen";
            this.barButtonItemRepProdcutosVen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRepProdcutosVen_ItemClick);
            // 
            // barSubItemUtilidades
            // 
            this.barSubItemUtilidades.Caption = "UTILIDADES";
            this.barSubItemUtilidades.Id = 9;
            this.barSubItemUtilidades.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemModGlobales),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTransferencias),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMayoreoMenudeo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCrearAlmacenes)});
            this.barSubItemUtilidades.Name = "barSubItemUtilidades";
            // 
            // barButtonItemModGlobales
            // 
            this.barButtonItemModGlobales.Caption = "MOD. GLOBALES";
            this.barButtonItemModGlobales.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemModGlobales.Glyph")));
            this.barButtonItemModGlobales.Id = 12;
            this.barButtonItemModGlobales.Name = "barButtonItemModGlobales";
            this.barButtonItemModGlobales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemModGlobales_ItemClick);
            // 
            // barButtonItemTransferencias
            // 
            this.barButtonItemTransferencias.Caption = "TRANFERENCIAS POR SUC.";
            this.barButtonItemTransferencias.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemTransferencias.Glyph")));
            this.barButtonItemTransferencias.Id = 13;
            this.barButtonItemTransferencias.Name = "barButtonItemTransferencias";
            this.barButtonItemTransferencias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTransferencias_ItemClick);
            // 
            // barButtonItemMayoreoMenudeo
            // 
            this.barButtonItemMayoreoMenudeo.Caption = "MAYOREO A MENUDEO";
            this.barButtonItemMayoreoMenudeo.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemMayoreoMenudeo.Glyph")));
            this.barButtonItemMayoreoMenudeo.Id = 14;
            this.barButtonItemMayoreoMenudeo.Name = "barButtonItemMayoreoMenudeo";
            this.barButtonItemMayoreoMenudeo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMayoreoMenudeo_ItemClick);
            // 
            // barButtonItemCrearAlmacenes
            // 
            this.barButtonItemCrearAlmacenes.Caption = "CREAR ALMACENES PARA SUCURSALES";
            this.barButtonItemCrearAlmacenes.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCrearAlmacenes.Glyph")));
            this.barButtonItemCrearAlmacenes.Id = 19;
            this.barButtonItemCrearAlmacenes.Name = "barButtonItemCrearAlmacenes";
            toolTipTitleItem3.Text = "Crear almacenes en \"0\"";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Realiza el proceso de crear los alamcenes en \"0\" para las sucursales que no cuen" +
    "tan con ese almecen.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "La sucursales que ya cuenten con el registros de este almacen NO seran afectadas";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.barButtonItemCrearAlmacenes.SuperTip = superToolTip2;
            this.barButtonItemCrearAlmacenes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrearAlmacenes_ItemClick);
            // 
            // barSubItemMermas
            // 
            this.barSubItemMermas.Caption = "MERMAS";
            this.barSubItemMermas.Id = 25;
            this.barSubItemMermas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevaMerma),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMermas)});
            this.barSubItemMermas.Name = "barSubItemMermas";
            // 
            // barButtonItemMermas
            // 
            this.barButtonItemMermas.Caption = "VER MERMAS";
            this.barButtonItemMermas.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemMermas.Glyph")));
            this.barButtonItemMermas.Id = 26;
            this.barButtonItemMermas.Name = "barButtonItemMermas";
            this.barButtonItemMermas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMermas_ItemClick);
            // 
            // barSubItemImportar
            // 
            this.barSubItemImportar.Caption = "IMPORTAR";
            this.barSubItemImportar.Id = 22;
            this.barSubItemImportar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportarProductos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCargarAlmacenes),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiImportarListaPrecios)});
            this.barSubItemImportar.Name = "barSubItemImportar";
            // 
            // barButtonItemImportarProductos
            // 
            this.barButtonItemImportarProductos.Caption = "CATALOGO PRODUCTOS";
            this.barButtonItemImportarProductos.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemImportarProductos.Glyph")));
            this.barButtonItemImportarProductos.Id = 23;
            this.barButtonItemImportarProductos.Name = "barButtonItemImportarProductos";
            this.barButtonItemImportarProductos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportarProductos_ItemClick);
            // 
            // barButtonItemCargarAlmacenes
            // 
            this.barButtonItemCargarAlmacenes.Caption = "ALMACENES";
            this.barButtonItemCargarAlmacenes.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCargarAlmacenes.Glyph")));
            this.barButtonItemCargarAlmacenes.Id = 21;
            this.barButtonItemCargarAlmacenes.Name = "barButtonItemCargarAlmacenes";
            this.barButtonItemCargarAlmacenes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCargarAlmacenes_ItemClick);
            // 
            // bbiImportarListaPrecios
            // 
            this.bbiImportarListaPrecios.Caption = "LISTA DE PRECIOS";
            this.bbiImportarListaPrecios.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiImportarListaPrecios.Glyph")));
            this.bbiImportarListaPrecios.Id = 24;
            this.bbiImportarListaPrecios.Name = "bbiImportarListaPrecios";
            this.bbiImportarListaPrecios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportarListaPrecios_ItemClick);
            // 
            // barButtonItemGuardar2
            // 
            this.barButtonItemGuardar2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemGuardar2.Caption = "GUARDAR";
            this.barButtonItemGuardar2.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            this.barButtonItemGuardar2.Id = 17;
            this.barButtonItemGuardar2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGuardar2.LargeGlyph")));
            this.barButtonItemGuardar2.Name = "barButtonItemGuardar2";
            toolTipTitleItem5.Text = "GUARDAR";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Guarda los cambios realizados.";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItemGuardar2.SuperTip = superToolTip3;
            this.barButtonItemGuardar2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGuardar2_ItemClick);
            // 
            // barButtonItemCancelar2
            // 
            this.barButtonItemCancelar2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemCancelar2.Caption = "CANCELAR";
            this.barButtonItemCancelar2.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.barButtonItemCancelar2.Id = 18;
            this.barButtonItemCancelar2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCancelar2.LargeGlyph")));
            this.barButtonItemCancelar2.Name = "barButtonItemCancelar2";
            toolTipTitleItem6.Text = "CANCELAR";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Cancela los cambios realizados.";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItemCancelar2.SuperTip = superToolTip4;
            this.barButtonItemCancelar2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelar2_ItemClick);
            // 
            // barButtonItemSalir
            // 
            this.barButtonItemSalir.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemSalir.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.barButtonItemSalir.Id = 27;
            this.barButtonItemSalir.Name = "barButtonItemSalir";
            this.barButtonItemSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSalir_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(884, 36);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 661);
            this.barDockControlBottom.Size = new System.Drawing.Size(884, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 36);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 625);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(884, 36);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 625);
            // 
            // barButtonItemRecargar
            // 
            this.barButtonItemRecargar.Caption = "F5 RECARGAR";
            this.barButtonItemRecargar.Id = 16;
            this.barButtonItemRecargar.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.barButtonItemRecargar.Name = "barButtonItemRecargar";
            this.barButtonItemRecargar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecargar_ItemClick);
            // 
            // spinEditTasaIepsCompra
            // 
            this.spinEditTasaIepsCompra.EditValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.spinEditTasaIepsCompra.Location = new System.Drawing.Point(286, 180);
            this.spinEditTasaIepsCompra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinEditTasaIepsCompra.Name = "spinEditTasaIepsCompra";
            this.spinEditTasaIepsCompra.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEditTasaIepsCompra.Properties.Appearance.Options.UseFont = true;
            this.spinEditTasaIepsCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTasaIepsCompra.Properties.DisplayFormat.FormatString = "P2";
            this.spinEditTasaIepsCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTasaIepsCompra.Properties.EditFormat.FormatString = "P2";
            this.spinEditTasaIepsCompra.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTasaIepsCompra.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinEditTasaIepsCompra.Properties.Mask.EditMask = "P2";
            this.spinEditTasaIepsCompra.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTasaIepsCompra.Properties.MaxLength = 19;
            this.spinEditTasaIepsCompra.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditTasaIepsCompra.Size = new System.Drawing.Size(137, 24);
            this.spinEditTasaIepsCompra.StyleController = this.layoutControl1;
            this.spinEditTasaIepsCompra.TabIndex = 5;
            this.spinEditTasaIepsCompra.ToolTip = "Indique la tasa de iva que pago en esta compra.";
            this.spinEditTasaIepsCompra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.spinEditTasaIepsCompra.EditValueChanged += new System.EventHandler(this.spinEditTasaIepsCompra_EditValueChanged);
            this.spinEditTasaIepsCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinEditTasaIepsCompra_KeyDown);
            this.spinEditTasaIepsCompra.Leave += new System.EventHandler(this.spinEditTasaIepsCompra_Leave);
            // 
            // btnBuscarClaveSat
            // 
            this.btnBuscarClaveSat.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarClaveSat.Appearance.Options.UseFont = true;
            this.btnBuscarClaveSat.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_detalle;
            this.btnBuscarClaveSat.Location = new System.Drawing.Point(838, 412);
            this.btnBuscarClaveSat.Name = "btnBuscarClaveSat";
            this.btnBuscarClaveSat.Size = new System.Drawing.Size(35, 27);
            this.btnBuscarClaveSat.StyleController = this.layoutControl1;
            this.btnBuscarClaveSat.TabIndex = 9;
            this.btnBuscarClaveSat.ToolTip = "Buscar clave SAT";
            this.btnBuscarClaveSat.Click += new System.EventHandler(this.btnBuscarClaveSat_Click);
            // 
            // txtClaveSat
            // 
            this.txtClaveSat.Location = new System.Drawing.Point(628, 412);
            this.txtClaveSat.Name = "txtClaveSat";
            this.txtClaveSat.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClaveSat.Properties.Appearance.Options.UseFont = true;
            this.txtClaveSat.Properties.ReadOnly = true;
            this.txtClaveSat.Size = new System.Drawing.Size(206, 24);
            this.txtClaveSat.StyleController = this.layoutControl1;
            toolTipTitleItem7.Text = "Clave SAT:";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "CLave SAT a la que pertenece este Servicio.";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "Catalogo SAT c_ClaveProdServ";
            superToolTip5.Items.Add(toolTipTitleItem7);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem3);
            superToolTip5.Items.Add(toolTipTitleItem8);
            this.txtClaveSat.SuperTip = superToolTip5;
            this.txtClaveSat.TabIndex = 67;
            // 
            // comboIEPS
            // 
            this.comboIEPS.Location = new System.Drawing.Point(628, 217);
            this.comboIEPS.MenuManager = this.bmGeneral;
            this.comboIEPS.Name = "comboIEPS";
            this.comboIEPS.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboIEPS.Properties.Appearance.Options.UseFont = true;
            this.comboIEPS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboIEPS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboIEPS.Size = new System.Drawing.Size(79, 24);
            this.comboIEPS.StyleController = this.layoutControl1;
            this.comboIEPS.TabIndex = 13;
            this.comboIEPS.SelectedIndexChanged += new System.EventHandler(this.comboIEPS_SelectedIndexChanged);
            // 
            // spinTotalIvatRet
            // 
            this.spinTotalIvatRet.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTotalIvatRet.Location = new System.Drawing.Point(711, 384);
            this.spinTotalIvatRet.Name = "spinTotalIvatRet";
            this.spinTotalIvatRet.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinTotalIvatRet.Properties.Appearance.Options.UseFont = true;
            this.spinTotalIvatRet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTotalIvatRet.Properties.DisplayFormat.FormatString = "C2";
            this.spinTotalIvatRet.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTotalIvatRet.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinTotalIvatRet.Properties.Mask.EditMask = "C2";
            this.spinTotalIvatRet.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.spinTotalIvatRet.Properties.ReadOnly = true;
            this.spinTotalIvatRet.Size = new System.Drawing.Size(162, 24);
            this.spinTotalIvatRet.StyleController = this.layoutControl1;
            toolTipTitleItem9.Text = "Total Iva Retenido.";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Total por concepto de Retención de IVA.";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "Porcentaje aplicado 10.6667 (dos terceras partes del IVA)";
            superToolTip6.Items.Add(toolTipTitleItem9);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipTitleItem10);
            this.spinTotalIvatRet.SuperTip = superToolTip6;
            this.spinTotalIvatRet.TabIndex = 22;
            this.spinTotalIvatRet.TabStop = false;
            // 
            // spinTasaRetIva
            // 
            this.spinTasaRetIva.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTasaRetIva.Location = new System.Drawing.Point(628, 384);
            this.spinTasaRetIva.Name = "spinTasaRetIva";
            this.spinTasaRetIva.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinTasaRetIva.Properties.Appearance.Options.UseFont = true;
            this.spinTasaRetIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTasaRetIva.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinTasaRetIva.Properties.Mask.EditMask = "P2";
            this.spinTasaRetIva.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinTasaRetIva.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTasaRetIva.Properties.ReadOnly = true;
            this.spinTasaRetIva.Size = new System.Drawing.Size(79, 24);
            this.spinTasaRetIva.StyleController = this.layoutControl1;
            toolTipTitleItem11.Text = "Tasa Retencion ISR:";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Establece la tasa(%) porcentual a aplicar por concepto de ISR.";
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = "Regularmente 10%";
            superToolTip7.Items.Add(toolTipTitleItem11);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem4);
            superToolTip7.Items.Add(toolTipTitleItem12);
            this.spinTasaRetIva.SuperTip = superToolTip7;
            this.spinTasaRetIva.TabIndex = 21;
            this.spinTasaRetIva.EditValueChanged += new System.EventHandler(this.spinTasaRetIva_EditValueChanged);
            // 
            // checkRetieneIva
            // 
            this.checkRetieneIva.Location = new System.Drawing.Point(472, 384);
            this.checkRetieneIva.MenuManager = this.bmGeneral;
            this.checkRetieneIva.Name = "checkRetieneIva";
            this.checkRetieneIva.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkRetieneIva.Properties.Appearance.Options.UseFont = true;
            this.checkRetieneIva.Properties.Appearance.Options.UseTextOptions = true;
            this.checkRetieneIva.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkRetieneIva.Properties.Caption = "¿Retiene IVA?";
            this.checkRetieneIva.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkRetieneIva.Size = new System.Drawing.Size(114, 22);
            this.checkRetieneIva.StyleController = this.layoutControl1;
            this.checkRetieneIva.TabIndex = 20;
            this.checkRetieneIva.CheckedChanged += new System.EventHandler(this.checkRetieneIva_CheckedChanged);
            // 
            // checkEditVentaGranel
            // 
            this.checkEditVentaGranel.Location = new System.Drawing.Point(711, 356);
            this.checkEditVentaGranel.MenuManager = this.bmGeneral;
            this.checkEditVentaGranel.Name = "checkEditVentaGranel";
            this.checkEditVentaGranel.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditVentaGranel.Properties.Appearance.Options.UseFont = true;
            this.checkEditVentaGranel.Properties.Caption = "¿Se vende a granel?";
            this.checkEditVentaGranel.Size = new System.Drawing.Size(162, 22);
            this.checkEditVentaGranel.StyleController = this.layoutControl1;
            this.checkEditVentaGranel.TabIndex = 19;
            // 
            // sePrecioAlPublico
            // 
            this.sePrecioAlPublico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrecioAlPublico.Location = new System.Drawing.Point(11, 411);
            this.sePrecioAlPublico.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sePrecioAlPublico.Name = "sePrecioAlPublico";
            this.sePrecioAlPublico.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePrecioAlPublico.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.sePrecioAlPublico.Properties.Appearance.Options.UseFont = true;
            this.sePrecioAlPublico.Properties.Appearance.Options.UseForeColor = true;
            this.sePrecioAlPublico.Properties.Appearance.Options.UseTextOptions = true;
            this.sePrecioAlPublico.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sePrecioAlPublico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioAlPublico.Properties.DisplayFormat.FormatString = "c2";
            this.sePrecioAlPublico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioAlPublico.Properties.EditValueChangedDelay = 1000;
            this.sePrecioAlPublico.Properties.Mask.EditMask = "c2";
            this.sePrecioAlPublico.Properties.MaxLength = 19;
            this.sePrecioAlPublico.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.sePrecioAlPublico.Properties.ReadOnly = true;
            this.sePrecioAlPublico.Size = new System.Drawing.Size(421, 28);
            this.sePrecioAlPublico.StyleController = this.layoutControl1;
            this.sePrecioAlPublico.TabIndex = 10;
            this.sePrecioAlPublico.EditValueChanged += new System.EventHandler(this.sePrecioAlPublico_EditValueChanged);
            // 
            // seTotalIVA
            // 
            this.seTotalIVA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTotalIVA.Location = new System.Drawing.Point(306, 349);
            this.seTotalIVA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seTotalIVA.Name = "seTotalIVA";
            this.seTotalIVA.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalIVA.Properties.Appearance.Options.UseFont = true;
            this.seTotalIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalIVA.Properties.Mask.EditMask = "c2";
            this.seTotalIVA.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalIVA.Properties.MaxLength = 18;
            this.seTotalIVA.Properties.ReadOnly = true;
            this.seTotalIVA.Size = new System.Drawing.Size(117, 24);
            this.seTotalIVA.StyleController = this.layoutControl1;
            toolTipTitleItem13.Text = "Total IVA:";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Total a cobrar por impuesto IVA.\r\n";
            toolTipTitleItem14.LeftIndent = 6;
            toolTipTitleItem14.Text = "Formula = (Precio Unitario - Total Descuento) * (Tasa IVA)";
            superToolTip8.Items.Add(toolTipTitleItem13);
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem5);
            superToolTip8.Items.Add(toolTipTitleItem14);
            this.seTotalIVA.SuperTip = superToolTip8;
            this.seTotalIVA.TabIndex = 9;
            this.seTotalIVA.TabStop = false;
            this.seTotalIVA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.seTotalIVA_KeyDown);
            // 
            // seTotalDescuento
            // 
            this.seTotalDescuento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTotalDescuento.Location = new System.Drawing.Point(787, 274);
            this.seTotalDescuento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seTotalDescuento.Name = "seTotalDescuento";
            this.seTotalDescuento.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalDescuento.Properties.Appearance.Options.UseFont = true;
            this.seTotalDescuento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalDescuento.Properties.Mask.EditMask = "c2";
            this.seTotalDescuento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalDescuento.Properties.MaxLength = 18;
            this.seTotalDescuento.Properties.ReadOnly = true;
            this.seTotalDescuento.Size = new System.Drawing.Size(86, 24);
            this.seTotalDescuento.StyleController = this.layoutControl1;
            toolTipTitleItem15.Text = "Total Descuento:";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Total a descontar por producto.";
            toolTipTitleItem16.LeftIndent = 6;
            toolTipTitleItem16.Text = "Formula = (Precio Unitario) * (Tasa Descuento)";
            superToolTip9.Items.Add(toolTipTitleItem15);
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem6);
            superToolTip9.Items.Add(toolTipTitleItem16);
            this.seTotalDescuento.SuperTip = superToolTip9;
            this.seTotalDescuento.TabIndex = 43;
            this.seTotalDescuento.TabStop = false;
            this.seTotalDescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.seTotalDescuento_KeyDown);
            // 
            // seTotalIeps
            // 
            this.seTotalIeps.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTotalIeps.Location = new System.Drawing.Point(780, 217);
            this.seTotalIeps.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seTotalIeps.Name = "seTotalIeps";
            this.seTotalIeps.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTotalIeps.Properties.Appearance.Options.UseFont = true;
            this.seTotalIeps.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalIeps.Properties.Mask.EditMask = "c2";
            this.seTotalIeps.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotalIeps.Properties.MaxLength = 18;
            this.seTotalIeps.Properties.ReadOnly = true;
            this.seTotalIeps.Size = new System.Drawing.Size(93, 24);
            this.seTotalIeps.StyleController = this.layoutControl1;
            toolTipTitleItem17.Text = "Total IEPS:";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Total a cobrar por impuesto IEPS.";
            toolTipTitleItem18.LeftIndent = 6;
            toolTipTitleItem18.Text = "Formula = (Precio Unitario - Total Descuento) * (Tasa IEPS)";
            superToolTip10.Items.Add(toolTipTitleItem17);
            superToolTip10.Items.Add(toolTipItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem7);
            superToolTip10.Items.Add(toolTipTitleItem18);
            this.seTotalIeps.SuperTip = superToolTip10;
            this.seTotalIeps.TabIndex = 42;
            this.seTotalIeps.TabStop = false;
            this.seTotalIeps.KeyDown += new System.Windows.Forms.KeyEventHandler(this.seTotalIeps_KeyDown);
            // 
            // spinEditTasaIvaCompra
            // 
            this.spinEditTasaIvaCompra.EditValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.spinEditTasaIvaCompra.Location = new System.Drawing.Point(102, 180);
            this.spinEditTasaIvaCompra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinEditTasaIvaCompra.Name = "spinEditTasaIvaCompra";
            this.spinEditTasaIvaCompra.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEditTasaIvaCompra.Properties.Appearance.Options.UseFont = true;
            this.spinEditTasaIvaCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTasaIvaCompra.Properties.DisplayFormat.FormatString = "P2";
            this.spinEditTasaIvaCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTasaIvaCompra.Properties.EditFormat.FormatString = "P2";
            this.spinEditTasaIvaCompra.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTasaIvaCompra.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinEditTasaIvaCompra.Properties.Mask.EditMask = "P2";
            this.spinEditTasaIvaCompra.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTasaIvaCompra.Properties.MaxLength = 19;
            this.spinEditTasaIvaCompra.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditTasaIvaCompra.Size = new System.Drawing.Size(127, 24);
            this.spinEditTasaIvaCompra.StyleController = this.layoutControl1;
            this.spinEditTasaIvaCompra.TabIndex = 4;
            this.spinEditTasaIvaCompra.ToolTip = "Indique la tasa de iva que pago en esta compra.";
            this.spinEditTasaIvaCompra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.spinEditTasaIvaCompra.EditValueChanged += new System.EventHandler(this.spinEditTasaIvaCompra_EditValueChanged);
            this.spinEditTasaIvaCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeIvaCompraKeyDown);
            this.spinEditTasaIvaCompra.Leave += new System.EventHandler(this.SeIvaCompraLeave);
            // 
            // sePrecioCompraIVA
            // 
            this.sePrecioCompraIVA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrecioCompraIVA.Location = new System.Drawing.Point(233, 231);
            this.sePrecioCompraIVA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sePrecioCompraIVA.Name = "sePrecioCompraIVA";
            this.sePrecioCompraIVA.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePrecioCompraIVA.Properties.Appearance.Options.UseFont = true;
            this.sePrecioCompraIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioCompraIVA.Properties.DisplayFormat.FormatString = "c2";
            this.sePrecioCompraIVA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioCompraIVA.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePrecioCompraIVA.Properties.Mask.EditMask = "c2";
            this.sePrecioCompraIVA.Properties.MaxLength = 19;
            this.sePrecioCompraIVA.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.sePrecioCompraIVA.Size = new System.Drawing.Size(190, 24);
            this.sePrecioCompraIVA.StyleController = this.layoutControl1;
            this.sePrecioCompraIVA.TabIndex = 6;
            this.sePrecioCompraIVA.ToolTip = "Precio de compra con IVA. Es el precio neta que pago por este producto.";
            this.sePrecioCompraIVA.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sePrecioCompraIVA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SePrecioCompraIVAKeyDown);
            this.sePrecioCompraIVA.Leave += new System.EventHandler(this.SePrecioCompraIVALeave);
            // 
            // pbCargar
            // 
            this.pbCargar.EditValue = "Cargando datos...";
            this.pbCargar.Location = new System.Drawing.Point(5, 593);
            this.pbCargar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbCargar.Name = "pbCargar";
            this.pbCargar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCargar.Properties.ShowTitle = true;
            this.pbCargar.Size = new System.Drawing.Size(874, 21);
            this.pbCargar.StyleController = this.layoutControl1;
            this.pbCargar.TabIndex = 33;
            // 
            // sbCanImg
            // 
            this.sbCanImg.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.eliminar;
            this.sbCanImg.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbCanImg.Location = new System.Drawing.Point(847, 138);
            this.sbCanImg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCanImg.Name = "sbCanImg";
            this.sbCanImg.Size = new System.Drawing.Size(26, 25);
            this.sbCanImg.StyleController = this.layoutControl1;
            this.sbCanImg.TabIndex = 23;
            this.sbCanImg.TabStop = false;
            this.sbCanImg.ToolTip = "Elimina la imagen actual del producto.";
            this.sbCanImg.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sbCanImg.Click += new System.EventHandler(this.SbCanImgClick);
            // 
            // teDirImagen
            // 
            this.teDirImagen.EditValue = "Clic aquí para seleccionar imagen.";
            this.teDirImagen.Location = new System.Drawing.Point(472, 138);
            this.teDirImagen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teDirImagen.Name = "teDirImagen";
            this.teDirImagen.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teDirImagen.Properties.Appearance.Options.UseFont = true;
            this.teDirImagen.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teDirImagen.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teDirImagen.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.teDirImagen.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teDirImagen.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teDirImagen.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teDirImagen.Properties.ReadOnly = true;
            this.teDirImagen.Size = new System.Drawing.Size(371, 24);
            this.teDirImagen.StyleController = this.layoutControl1;
            this.teDirImagen.TabIndex = 22;
            this.teDirImagen.TabStop = false;
            this.teDirImagen.ToolTip = "Haga clic para seleccionar y asignar una imagen a su producto.";
            this.teDirImagen.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.teDirImagen.Click += new System.EventHandler(this.TeDirImagenClick);
            // 
            // peImagen
            // 
            this.peImagen.Location = new System.Drawing.Point(472, 10);
            this.peImagen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.peImagen.Name = "peImagen";
            this.peImagen.Properties.ShowMenu = false;
            this.peImagen.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peImagen.Size = new System.Drawing.Size(401, 124);
            this.peImagen.StyleController = this.layoutControl1;
            this.peImagen.TabIndex = 21;
            // 
            // sbAgregarDepto
            // 
            this.sbAgregarDepto.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbAgregarDepto.Appearance.Options.UseFont = true;
            this.sbAgregarDepto.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.plus;
            this.sbAgregarDepto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbAgregarDepto.Location = new System.Drawing.Point(847, 245);
            this.sbAgregarDepto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbAgregarDepto.Name = "sbAgregarDepto";
            this.sbAgregarDepto.Size = new System.Drawing.Size(26, 25);
            this.sbAgregarDepto.StyleController = this.layoutControl1;
            this.sbAgregarDepto.TabIndex = 42;
            this.sbAgregarDepto.TabStop = false;
            this.sbAgregarDepto.ToolTip = "Agregar/Modificar Departamentos.";
            this.sbAgregarDepto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sbAgregarDepto.Click += new System.EventHandler(this.SbAgregarDeptoClick);
            // 
            // teDescripcion
            // 
            this.teDescripcion.Location = new System.Drawing.Point(472, 188);
            this.teDescripcion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teDescripcion.Name = "teDescripcion";
            this.teDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teDescripcion.Properties.Appearance.Options.UseFont = true;
            this.teDescripcion.Properties.MaxLength = 400;
            this.teDescripcion.Size = new System.Drawing.Size(401, 25);
            this.teDescripcion.StyleController = this.layoutControl1;
            this.teDescripcion.TabIndex = 11;
            this.teDescripcion.ToolTip = "Ingrese información extra sobre el producto,esta información no sera visible en l" +
    "os tickets.(Opcional)";
            this.teDescripcion.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.teDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeDescripcionKeyDown);
            // 
            // seDescuento
            // 
            this.seDescuento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDescuento.Location = new System.Drawing.Point(628, 274);
            this.seDescuento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seDescuento.Name = "seDescuento";
            this.seDescuento.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seDescuento.Properties.Appearance.Options.UseFont = true;
            this.seDescuento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDescuento.Properties.DisplayFormat.FormatString = "p2";
            this.seDescuento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDescuento.Properties.EditFormat.FormatString = "p2";
            this.seDescuento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDescuento.Properties.Mask.EditMask = "p2";
            this.seDescuento.Properties.MaxLength = 6;
            this.seDescuento.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seDescuento.Size = new System.Drawing.Size(79, 24);
            this.seDescuento.StyleController = this.layoutControl1;
            this.seDescuento.TabIndex = 15;
            this.seDescuento.ToolTip = "Indique un porcentaje de descuento que se le asignara al producto para venta.";
            this.seDescuento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.seDescuento.EditValueChanged += new System.EventHandler(this.seDescuento_EditValueChanged);
            this.seDescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeDescuentoKeyDown);
            this.seDescuento.Leave += new System.EventHandler(this.seDescuento_Leave);
            // 
            // lcgCompra
            // 
            this.lcgCompra.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgCompra.Appearance.Options.UseFont = true;
            this.lcgCompra.AppearanceCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgCompra.AppearanceCaption.Options.UseFont = true;
            this.lcgCompra.Controls.Add(this.layoutControl2);
            this.lcgCompra.Location = new System.Drawing.Point(5, 449);
            this.lcgCompra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lcgCompra.Name = "lcgCompra";
            this.lcgCompra.Size = new System.Drawing.Size(874, 92);
            this.lcgCompra.TabIndex = 32;
            this.lcgCompra.Text = "DATOS DE LA COMPRA";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.rbTipoPago);
            this.layoutControl2.Controls.Add(this.cbeProveedor);
            this.layoutControl2.Controls.Add(this.dteFechaCompra);
            this.layoutControl2.Controls.Add(this.seCantidad);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 25);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(763, 275, 250, 350);
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(870, 65);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // rbTipoPago
            // 
            this.rbTipoPago.Location = new System.Drawing.Point(516, 30);
            this.rbTipoPago.Name = "rbTipoPago";
            this.rbTipoPago.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTipoPago.Properties.Appearance.Options.UseFont = true;
            this.rbTipoPago.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "A Crédito"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Efectivo en caja"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Otro ...")});
            this.rbTipoPago.Size = new System.Drawing.Size(352, 24);
            this.rbTipoPago.StyleController = this.layoutControl2;
            this.rbTipoPago.TabIndex = 26;
            this.rbTipoPago.SelectedIndexChanged += new System.EventHandler(this.RbTipoPagoSelectedIndexChanged);
            this.rbTipoPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChbeCreditoKeyDown);
            // 
            // cbeProveedor
            // 
            this.cbeProveedor.EditValue = "Sin proveedor.";
            this.cbeProveedor.Location = new System.Drawing.Point(109, 30);
            this.cbeProveedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeProveedor.Name = "cbeProveedor";
            this.cbeProveedor.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeProveedor.Properties.Appearance.Options.UseFont = true;
            this.cbeProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeProveedor.Properties.Items.AddRange(new object[] {
            "Sin proveedor."});
            this.cbeProveedor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeProveedor.Size = new System.Drawing.Size(296, 24);
            this.cbeProveedor.StyleController = this.layoutControl2;
            this.cbeProveedor.TabIndex = 25;
            this.cbeProveedor.ToolTip = "Seleccione el nombre de su proveedor. ";
            this.cbeProveedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbeProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbeProveedorKeyDown);
            // 
            // dteFechaCompra
            // 
            this.dteFechaCompra.EditValue = new System.DateTime(2012, 9, 26, 11, 46, 21, 0);
            this.dteFechaCompra.Location = new System.Drawing.Point(516, 2);
            this.dteFechaCompra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dteFechaCompra.Name = "dteFechaCompra";
            this.dteFechaCompra.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFechaCompra.Properties.Appearance.Options.UseFont = true;
            this.dteFechaCompra.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFechaCompra.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dteFechaCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFechaCompra.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFechaCompra.Properties.DisplayFormat.FormatString = "D";
            this.dteFechaCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFechaCompra.Size = new System.Drawing.Size(352, 24);
            this.dteFechaCompra.StyleController = this.layoutControl2;
            this.dteFechaCompra.TabIndex = 24;
            this.dteFechaCompra.ToolTip = "Indique la fecha de compra del producto.";
            this.dteFechaCompra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.dteFechaCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DteFechaCompraKeyDown);
            // 
            // seCantidad
            // 
            this.seCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCantidad.Location = new System.Drawing.Point(109, 2);
            this.seCantidad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seCantidad.Name = "seCantidad";
            this.seCantidad.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seCantidad.Properties.Appearance.Options.UseFont = true;
            this.seCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCantidad.Properties.DisplayFormat.FormatString = "n3";
            this.seCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCantidad.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seCantidad.Properties.Mask.EditMask = "n3";
            this.seCantidad.Properties.MaxLength = 19;
            this.seCantidad.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.seCantidad.Size = new System.Drawing.Size(296, 24);
            this.seCantidad.StyleController = this.layoutControl2;
            this.seCantidad.TabIndex = 23;
            this.seCantidad.ToolTip = "Indique la cantidad de productos que se añadirán al inventario.";
            this.seCantidad.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.seCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeCantidadKeyDown);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.lciCantidad,
            this.layoutControlItem18,
            this.layoutControlItem30});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(870, 65);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem21.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem21.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem21.Control = this.dteFechaCompra;
            this.layoutControlItem21.CustomizationFormText = "Fecha de compra:";
            this.layoutControlItem21.Location = new System.Drawing.Point(407, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.OptionsToolTip.ToolTip = "Indique la fecha de compra del producto.";
            this.layoutControlItem21.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem21.Size = new System.Drawing.Size(463, 28);
            this.layoutControlItem21.Text = "Fecha de compra:";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(104, 18);
            // 
            // lciCantidad
            // 
            this.lciCantidad.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciCantidad.AppearanceItemCaption.Options.UseFont = true;
            this.lciCantidad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCantidad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCantidad.Control = this.seCantidad;
            this.lciCantidad.CustomizationFormText = "Cantidad:";
            this.lciCantidad.Location = new System.Drawing.Point(0, 0);
            this.lciCantidad.Name = "lciCantidad";
            this.lciCantidad.OptionsToolTip.ToolTip = "Indique la cantidad de productos que se añadirán al inventario.";
            this.lciCantidad.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lciCantidad.Size = new System.Drawing.Size(407, 28);
            this.lciCantidad.Text = "Cantidad:";
            this.lciCantidad.TextSize = new System.Drawing.Size(104, 18);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem18.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem18.Control = this.cbeProveedor;
            this.layoutControlItem18.CustomizationFormText = "Proveedor:";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem18.Name = "layoutControlItem8";
            this.layoutControlItem18.OptionsToolTip.ToolTip = "Seleccione el nombre de su proveedor. ";
            this.layoutControlItem18.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem18.Size = new System.Drawing.Size(407, 37);
            this.layoutControlItem18.Text = "Proveedor:";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(104, 18);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem30.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem30.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem30.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem30.Control = this.rbTipoPago;
            this.layoutControlItem30.CustomizationFormText = "Tipo pago:";
            this.layoutControlItem30.Location = new System.Drawing.Point(407, 28);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(162, 28);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(463, 37);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Tipo de pago:";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(104, 18);
            // 
            // cbeDeptos
            // 
            this.cbeDeptos.EditValue = "Sin Departamento.";
            this.cbeDeptos.Location = new System.Drawing.Point(628, 245);
            this.cbeDeptos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeDeptos.Name = "cbeDeptos";
            this.cbeDeptos.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeDeptos.Properties.Appearance.Options.UseFont = true;
            this.cbeDeptos.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeDeptos.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeDeptos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDeptos.Properties.Items.AddRange(new object[] {
            "Sin Departamento."});
            this.cbeDeptos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDeptos.Size = new System.Drawing.Size(215, 24);
            this.cbeDeptos.StyleController = this.layoutControl1;
            this.cbeDeptos.TabIndex = 14;
            this.cbeDeptos.ToolTip = "Seleccione el departamento en donde se asignara el producto.";
            this.cbeDeptos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbeDeptos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbeDeptosKeyDown);
            // 
            // seStockMin
            // 
            this.seStockMin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seStockMin.Location = new System.Drawing.Point(628, 328);
            this.seStockMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seStockMin.Name = "seStockMin";
            this.seStockMin.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seStockMin.Properties.Appearance.Options.UseFont = true;
            this.seStockMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seStockMin.Properties.DisplayFormat.FormatString = "N3";
            this.seStockMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seStockMin.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seStockMin.Properties.Mask.EditMask = "n3";
            this.seStockMin.Properties.MaxLength = 19;
            this.seStockMin.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.seStockMin.Size = new System.Drawing.Size(79, 24);
            this.seStockMin.StyleController = this.layoutControl1;
            this.seStockMin.TabIndex = 16;
            this.seStockMin.ToolTip = "Indique la cantidad mínima de productos que debe haber en su almacén.\r\n";
            this.seStockMin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.seStockMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeStockMinKeyDown);
            // 
            // seStockMax
            // 
            this.seStockMax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seStockMax.Location = new System.Drawing.Point(782, 328);
            this.seStockMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seStockMax.Name = "seStockMax";
            this.seStockMax.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seStockMax.Properties.Appearance.Options.UseFont = true;
            this.seStockMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seStockMax.Properties.DisplayFormat.FormatString = "N3";
            this.seStockMax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seStockMax.Properties.Mask.EditMask = "n3";
            this.seStockMax.Properties.MaxLength = 19;
            this.seStockMax.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.seStockMax.Size = new System.Drawing.Size(91, 24);
            this.seStockMax.StyleController = this.layoutControl1;
            this.seStockMax.TabIndex = 17;
            this.seStockMax.ToolTip = "Indique la cantidad máxima de productos que debe haber en su bodega.";
            this.seStockMax.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.seStockMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeStockMaxKeyDown);
            // 
            // seCantidadDisp
            // 
            this.seCantidadDisp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCantidadDisp.Location = new System.Drawing.Point(628, 356);
            this.seCantidadDisp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seCantidadDisp.Name = "seCantidadDisp";
            this.seCantidadDisp.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seCantidadDisp.Properties.Appearance.Options.UseFont = true;
            this.seCantidadDisp.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seCantidadDisp.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seCantidadDisp.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seCantidadDisp.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.seCantidadDisp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCantidadDisp.Properties.DisplayFormat.FormatString = "N3";
            this.seCantidadDisp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCantidadDisp.Properties.EditFormat.FormatString = "N3";
            this.seCantidadDisp.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCantidadDisp.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seCantidadDisp.Properties.Mask.EditMask = "N3";
            this.seCantidadDisp.Properties.MaxLength = 19;
            this.seCantidadDisp.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.seCantidadDisp.Properties.ReadOnly = true;
            this.seCantidadDisp.Size = new System.Drawing.Size(79, 24);
            this.seCantidadDisp.StyleController = this.layoutControl1;
            toolTipTitleItem19.Text = "Cantidad de producto en Bodega(Virtual):";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Indica el número de productos que hay en existencia en la bodega virtual y que es" +
    "tan listos para distribuierse entre las sucursales.";
            superToolTip11.Items.Add(toolTipTitleItem19);
            superToolTip11.Items.Add(toolTipItem11);
            this.seCantidadDisp.SuperTip = superToolTip11;
            this.seCantidadDisp.TabIndex = 18;
            // 
            // cbeIva
            // 
            this.cbeIva.EditValue = "";
            this.cbeIva.Location = new System.Drawing.Point(64, 349);
            this.cbeIva.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeIva.Name = "cbeIva";
            this.cbeIva.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeIva.Properties.Appearance.Options.UseFont = true;
            this.cbeIva.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeIva.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cbeIva.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeIva.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeIva.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeIva.Size = new System.Drawing.Size(170, 24);
            this.cbeIva.StyleController = this.layoutControl1;
            this.cbeIva.TabIndex = 8;
            this.cbeIva.ToolTip = "Tasa de IVA que se usará cuando se venda este producto.";
            this.cbeIva.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbeIva.SelectedIndexChanged += new System.EventHandler(this.CbeIvaSelectedIndexChanged);
            // 
            // teCodigo
            // 
            this.teCodigo.Location = new System.Drawing.Point(11, 60);
            this.teCodigo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teCodigo.Name = "teCodigo";
            this.teCodigo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teCodigo.Properties.Appearance.Options.UseFont = true;
            this.teCodigo.Properties.Appearance.Options.UseTextOptions = true;
            this.teCodigo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teCodigo.Properties.Mask.EditMask = "[A-Z+-/.0-9]{1,19}";
            this.teCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teCodigo.Properties.MaxLength = 19;
            this.teCodigo.Size = new System.Drawing.Size(421, 28);
            this.teCodigo.StyleController = this.layoutControl1;
            this.teCodigo.TabIndex = 1;
            this.teCodigo.ToolTip = "Ingrese el código existente del producto.";
            this.teCodigo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.teCodigo.Click += new System.EventHandler(this.TeCodigoClick);
            this.teCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeCodigoKeyDown);
            // 
            // teNombre
            // 
            this.teNombre.Location = new System.Drawing.Point(167, 92);
            this.teNombre.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.Mask.EditMask = "[A-Za-z0-9ñÑáéíóúÁÉÍÓÚ\\\'\\\"\\(\\)\\äëïöüÄËÏÖÜ\\&\\°\\?\\¿\\!\\¡+-/\\ \\#\\.\\,\\:\\%\\=\\*\\$\\_\\" +
    "~\\^]{0,254}";
            this.teNombre.Properties.MaxLength = 255;
            this.teNombre.Size = new System.Drawing.Size(265, 24);
            this.teNombre.StyleController = this.layoutControl1;
            this.teNombre.TabIndex = 2;
            this.teNombre.ToolTip = "Ingrese el nombre del producto. Este será el que se imprima en los tickets.";
            this.teNombre.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.teNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeNombreKeyDown);
            // 
            // cbeUdm
            // 
            this.cbeUdm.Location = new System.Drawing.Point(167, 120);
            this.cbeUdm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeUdm.Name = "cbeUdm";
            this.cbeUdm.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeUdm.Properties.Appearance.Options.UseFont = true;
            this.cbeUdm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeUdm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeUdm.Size = new System.Drawing.Size(265, 24);
            this.cbeUdm.StyleController = this.layoutControl1;
            this.cbeUdm.TabIndex = 3;
            this.cbeUdm.ToolTip = "Seleccione la unidad de medida asignada al producto.";
            this.cbeUdm.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbeUdm.SelectedIndexChanged += new System.EventHandler(this.cbeUdm_SelectedIndexChanged);
            this.cbeUdm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbeUdmKeyDown);
            // 
            // sePrecioUnitario
            // 
            this.sePrecioUnitario.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrecioUnitario.Location = new System.Drawing.Point(20, 321);
            this.sePrecioUnitario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sePrecioUnitario.Name = "sePrecioUnitario";
            this.sePrecioUnitario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePrecioUnitario.Properties.Appearance.Options.UseFont = true;
            this.sePrecioUnitario.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.sePrecioUnitario.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePrecioUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioUnitario.Properties.DisplayFormat.FormatString = "c2";
            this.sePrecioUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioUnitario.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.sePrecioUnitario.Properties.Mask.EditMask = "c2";
            this.sePrecioUnitario.Properties.MaxLength = 19;
            this.sePrecioUnitario.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.sePrecioUnitario.Size = new System.Drawing.Size(403, 24);
            this.sePrecioUnitario.StyleController = this.layoutControl1;
            toolTipTitleItem20.Text = "Precio Unitario:";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Precio Unitario del producto sin considerar ningun impuesto o descuento.";
            superToolTip12.Items.Add(toolTipTitleItem20);
            superToolTip12.Items.Add(toolTipItem12);
            this.sePrecioUnitario.SuperTip = superToolTip12;
            this.sePrecioUnitario.TabIndex = 7;
            this.sePrecioUnitario.EditValueChanged += new System.EventHandler(this.sePrecioUnitario_EditValueChanged);
            this.sePrecioUnitario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SePrecioUnitarioKeyDown);
            this.sePrecioUnitario.Leave += new System.EventHandler(this.SePrecioUnitarioLeave);
            // 
            // sePrecioCompra
            // 
            this.sePrecioCompra.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrecioCompra.Location = new System.Drawing.Point(20, 229);
            this.sePrecioCompra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sePrecioCompra.Name = "sePrecioCompra";
            this.sePrecioCompra.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePrecioCompra.Properties.Appearance.Options.UseFont = true;
            this.sePrecioCompra.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.sePrecioCompra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePrecioCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrecioCompra.Properties.DisplayFormat.FormatString = "c2";
            this.sePrecioCompra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePrecioCompra.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePrecioCompra.Properties.Mask.EditMask = "c3";
            this.sePrecioCompra.Properties.MaxLength = 19;
            this.sePrecioCompra.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.sePrecioCompra.Size = new System.Drawing.Size(209, 24);
            this.sePrecioCompra.StyleController = this.layoutControl1;
            this.sePrecioCompra.TabIndex = 5;
            this.sePrecioCompra.ToolTip = "Precio de compra sin IVA. Este será calculado automaticamente por el sistema.";
            this.sePrecioCompra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sePrecioCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SePrecioCompraKeyDown);
            this.sePrecioCompra.Leave += new System.EventHandler(this.SePrecioCompraLeave);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgDatosGrales,
            this.lcgOpcAvanzadas,
            this.layoutControlItem20,
            this.lciCargar,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 9);
            this.layoutControlGroup1.Size = new System.Drawing.Size(884, 625);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgDatosGrales
            // 
            this.lcgDatosGrales.CustomizationFormText = "DATOS GENERALES";
            this.lcgDatosGrales.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.lciPrecioAlPublico});
            this.lcgDatosGrales.Location = new System.Drawing.Point(0, 0);
            this.lcgDatosGrales.Name = "lcgDatosGrales";
            this.lcgDatosGrales.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgDatosGrales.Size = new System.Drawing.Size(437, 444);
            this.lcgDatosGrales.Text = "DATOS GENERALES";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.Control = this.teCodigo;
            this.layoutControlItem1.CustomizationFormText = "CÓDIGO:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(425, 58);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(425, 58);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsToolTip.ToolTip = "Ingrese el código existente del producto.";
            this.layoutControlItem1.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem1.Size = new System.Drawing.Size(425, 58);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "CÓDIGO:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(153, 23);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.teNombre;
            this.layoutControlItem5.CustomizationFormText = "Nombre:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsToolTip.ToolTip = "Ingrese el nombre del producto. Este será el que se imprima en los tickets.";
            this.layoutControlItem5.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem5.Size = new System.Drawing.Size(425, 28);
            this.layoutControlItem5.Text = "NOMBRE:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(153, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbeUdm;
            this.layoutControlItem2.CustomizationFormText = "Unidad de Medida:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsToolTip.ToolTip = "Seleccione la unidad de medida asignada al producto.";
            this.layoutControlItem2.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem2.Size = new System.Drawing.Size(425, 28);
            this.layoutControlItem2.Text = "UNIDAD DE MEDIDA:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(153, 18);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "PRECIO DE COMPRA";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem34,
            this.layoutControlItem29,
            this.layoutControlItem27});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 114);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup3.Size = new System.Drawing.Size(425, 120);
            this.layoutControlGroup3.Text = "PRECIO DE COMPRA";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem3.Control = this.sePrecioCompra;
            this.layoutControlItem3.CustomizationFormText = "Precio de Compra:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsToolTip.ToolTip = "Precio de compra sin IVA. Este será calculado automaticamente por el sistema.";
            this.layoutControlItem3.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem3.Size = new System.Drawing.Size(213, 51);
            this.layoutControlItem3.Text = "SIN IVA:";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(153, 18);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem34.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem34.Control = this.sePrecioCompraIVA;
            this.layoutControlItem34.CustomizationFormText = "PRECIO DE COMPRA NETO:";
            this.layoutControlItem34.Location = new System.Drawing.Point(213, 28);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.OptionsToolTip.ToolTip = "Precio de compra con IVA. Es el precio neta que pago por este producto.";
            this.layoutControlItem34.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem34.Size = new System.Drawing.Size(194, 51);
            this.layoutControlItem34.Text = "PRECIO DE COMPRA NETO:";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(157, 18);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.spinEditTasaIvaCompra;
            this.layoutControlItem29.CustomizationFormText = "IVA PAGADO:";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.OptionsToolTip.ToolTip = "Indique la tasa de iva que pago en esta compra.";
            this.layoutControlItem29.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem29.Size = new System.Drawing.Size(213, 28);
            this.layoutControlItem29.Text = "IVA PAGADO:";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(77, 18);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.spinEditTasaIepsCompra;
            this.layoutControlItem27.Location = new System.Drawing.Point(213, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(194, 28);
            this.layoutControlItem27.Text = "IEPS(%):";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(48, 18);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "PRECIO DE VENTA";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem39,
            this.layoutControlItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 234);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup4.Size = new System.Drawing.Size(425, 118);
            this.layoutControlGroup4.Text = "PRECIO DE VENTA";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cbeIva;
            this.layoutControlItem6.CustomizationFormText = "I.V.A.:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsToolTip.ToolTip = "Tasa de IVA que se usará cuando se venda este producto.";
            this.layoutControlItem6.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem6.Size = new System.Drawing.Size(218, 28);
            this.layoutControlItem6.Text = "I.V.A.:";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(39, 18);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.seTotalIVA;
            this.layoutControlItem39.CustomizationFormText = "Total IVA.:";
            this.layoutControlItem39.Location = new System.Drawing.Point(218, 49);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(189, 28);
            this.layoutControlItem39.Text = "Total IVA.:";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(63, 18);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem4.Control = this.sePrecioUnitario;
            this.layoutControlItem4.CustomizationFormText = "Precio Unitario:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsToolTip.ToolTip = "Precio unitario del producto antes de impuestos.";
            this.layoutControlItem4.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem4.Size = new System.Drawing.Size(407, 49);
            this.layoutControlItem4.Text = "Precio Unitario:";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(153, 18);
            // 
            // lciPrecioAlPublico
            // 
            this.lciPrecioAlPublico.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciPrecioAlPublico.AppearanceItemCaption.ForeColor = System.Drawing.Color.Navy;
            this.lciPrecioAlPublico.AppearanceItemCaption.Options.UseFont = true;
            this.lciPrecioAlPublico.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciPrecioAlPublico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPrecioAlPublico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciPrecioAlPublico.Control = this.sePrecioAlPublico;
            this.lciPrecioAlPublico.CustomizationFormText = "PRECIO AL PUBLICO:";
            this.lciPrecioAlPublico.Location = new System.Drawing.Point(0, 352);
            this.lciPrecioAlPublico.Name = "lciPrecioAlPublico";
            this.lciPrecioAlPublico.Size = new System.Drawing.Size(425, 57);
            this.lciPrecioAlPublico.Text = "PRECIO AL PUBLICO:";
            this.lciPrecioAlPublico.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciPrecioAlPublico.TextSize = new System.Drawing.Size(153, 22);
            // 
            // lcgOpcAvanzadas
            // 
            this.lcgOpcAvanzadas.AppearanceGroup.Options.UseTextOptions = true;
            this.lcgOpcAvanzadas.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcgOpcAvanzadas.CustomizationFormText = "OPCIONES AVANZADAS";
            this.lcgOpcAvanzadas.ExpandButtonVisible = true;
            this.lcgOpcAvanzadas.ExpandOnDoubleClick = true;
            this.lcgOpcAvanzadas.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgOpcAvanzadas.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem15,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem36,
            this.layoutControlItem38,
            this.layoutControlItem11,
            this.layoutControlItem19,
            this.layoutControlItem22,
            this.layoutControlItem7,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem28});
            this.lcgOpcAvanzadas.Location = new System.Drawing.Point(437, 0);
            this.lcgOpcAvanzadas.Name = "lcgOpcAvanzadas";
            this.lcgOpcAvanzadas.OptionsToolTip.ToolTip = "Muestra/Oculta las Opciones Avanzadas.";
            this.lcgOpcAvanzadas.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lcgOpcAvanzadas.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgOpcAvanzadas.Size = new System.Drawing.Size(441, 444);
            this.lcgOpcAvanzadas.Text = "OPCIONES AVANZADAS";
            this.lcgOpcAvanzadas.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem8.Control = this.teDescripcion;
            this.layoutControlItem8.CustomizationFormText = "Descripción";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 157);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsToolTip.ToolTip = "Ingrese información extra sobre el producto,esta información no sera visible en l" +
    "os tickets.(Opcional)";
            this.layoutControlItem8.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem8.Size = new System.Drawing.Size(405, 50);
            this.layoutControlItem8.Text = "Descripción:";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(153, 18);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.seStockMin;
            this.layoutControlItem9.CustomizationFormText = "Stock min:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 318);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.OptionsToolTip.ToolTip = "Indique la cantidad mínima de productos que debe haber en su almacén.";
            this.layoutControlItem9.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem9.Size = new System.Drawing.Size(239, 28);
            this.layoutControlItem9.Text = "Stock min:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(153, 18);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cbeDeptos;
            this.layoutControlItem12.CustomizationFormText = "Departamento:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 235);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.OptionsToolTip.ToolTip = "Seleccione el departamento en donde se asignara el producto.";
            this.layoutControlItem12.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem12.Size = new System.Drawing.Size(375, 29);
            this.layoutControlItem12.Text = "Departamento:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(153, 18);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.peImagen;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(24, 128);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(405, 128);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.sbAgregarDepto;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(375, 235);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(30, 29);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(30, 29);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(30, 29);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.teDirImagen;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(375, 29);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.sbCanImg;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(375, 128);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(30, 29);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(30, 29);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(30, 29);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.seCantidadDisp;
            this.layoutControlItem10.CustomizationFormText = "Cantidad en bodega:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 346);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.OptionsToolTip.ToolTip = "Indica el número de productos que hay en existencia en la bodega virtual y que es" +
    "tan listos para distribuierse entre las sucursales.";
            this.layoutControlItem10.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem10.Size = new System.Drawing.Size(239, 28);
            this.layoutControlItem10.Text = "Cantidad en bodega:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(153, 18);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.seDescuento;
            this.layoutControlItem13.CustomizationFormText = "Descuento:";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.OptionsToolTip.ToolTip = "Indique un porcentaje de descuento que se le asignara al producto para venta.";
            this.layoutControlItem13.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem13.Size = new System.Drawing.Size(239, 28);
            this.layoutControlItem13.Text = "Descuento:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(153, 18);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.seTotalIeps;
            this.layoutControlItem36.CustomizationFormText = "Total IEPS:";
            this.layoutControlItem36.Location = new System.Drawing.Point(239, 207);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(166, 28);
            this.layoutControlItem36.Text = "Total IEPS:";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.seTotalDescuento;
            this.layoutControlItem38.CustomizationFormText = "Total Desc.:";
            this.layoutControlItem38.Location = new System.Drawing.Point(239, 264);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(166, 28);
            this.layoutControlItem38.Text = "Total Desc.:";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(71, 18);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.seStockMax;
            this.layoutControlItem11.CustomizationFormText = "Stock max:";
            this.layoutControlItem11.Location = new System.Drawing.Point(239, 318);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.OptionsToolTip.ToolTip = "Indique la cantidad máxima de productos que debe haber en su bodega.";
            this.layoutControlItem11.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem11.Size = new System.Drawing.Size(166, 28);
            this.layoutControlItem11.Text = "Stock max:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(66, 18);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.checkRetieneIva;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 374);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(118, 28);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.spinTasaRetIva;
            this.layoutControlItem22.Location = new System.Drawing.Point(118, 374);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(121, 28);
            this.layoutControlItem22.Text = "Tasa:";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(33, 18);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEditVentaGranel;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(239, 346);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(166, 28);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.spinTotalIvatRet;
            this.layoutControlItem23.Location = new System.Drawing.Point(239, 374);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(166, 28);
            this.layoutControlItem23.Text = "Total:";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.comboIEPS;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 207);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(239, 28);
            this.layoutControlItem24.Text = "IEPS:";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(153, 18);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtClaveSat;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 402);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(366, 31);
            this.layoutControlItem25.Text = "CLAVE SAT:";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(153, 18);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.btnBuscarClaveSat;
            this.layoutControlItem26.Location = new System.Drawing.Point(366, 402);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(0, 38);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(38, 31);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(39, 31);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.checkEditDescuentoExento;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 292);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(405, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.lcgCompra;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 444);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(104, 88);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(878, 96);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // lciCargar
            // 
            this.lciCargar.Control = this.pbCargar;
            this.lciCargar.CustomizationFormText = "layoutControlItem30";
            this.lciCargar.Location = new System.Drawing.Point(0, 588);
            this.lciCargar.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCargar.MinSize = new System.Drawing.Size(54, 25);
            this.lciCargar.Name = "lciCargar";
            this.lciCargar.Size = new System.Drawing.Size(878, 25);
            this.lciCargar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCargar.TextSize = new System.Drawing.Size(0, 0);
            this.lciCargar.TextVisible = false;
            this.lciCargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 540);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(5, 3);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(878, 36);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 576);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(878, 12);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // epValidacion
            // 
            this.epValidacion.ContainerControl = this;
            // 
            // workerCargaCombos
            // 
            this.workerCargaCombos.WorkerSupportsCancellation = true;
            this.workerCargaCombos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerCargaCombosDoWork);
            this.workerCargaCombos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerCargaCombosRunWorkerCompleted);
            // 
            // workerGuardar
            // 
            this.workerGuardar.WorkerSupportsCancellation = true;
            this.workerGuardar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerGuardarDoWork);
            this.workerGuardar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerGuardarRunWorkerCompleted);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(456, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(11, 378);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // barButtonItemNuevaMerma
            // 
            this.barButtonItemNuevaMerma.Caption = "NUEVA";
            this.barButtonItemNuevaMerma.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_agregar;
            this.barButtonItemNuevaMerma.Id = 28;
            this.barButtonItemNuevaMerma.Name = "barButtonItemNuevaMerma";
            this.barButtonItemNuevaMerma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevaMerma_ItemClick);
            // 
            // FRegistroProductos
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 661);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FRegistroProductos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registro de productos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FProductosAlmcFormClosing);
            this.Load += new System.EventHandler(this.FProductosAlmcLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FProductosAlmcKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDescuentoExento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTasaIepsCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaveSat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboIEPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalIvatRet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTasaRetIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRetieneIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVentaGranel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioAlPublico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalIeps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTasaIvaCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioCompraIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDirImagen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peImagen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCompra)).EndInit();
            this.lcgCompra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbTipoPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFechaCompra.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFechaCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDeptos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seStockMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seStockMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCantidadDisp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeUdm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrecioCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDatosGrales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrecioAlPublico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOpcAvanzadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epValidacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
