// Generated part of TPVCfdi (the XAML compiler's TPVCfdi.g.cs): the named elements of TPVCfdi.xaml, InitializeComponent
// and the connection of their events, written from the names and handlers that the code-behind uses.
using System.Windows;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    public partial class TPVCfdi
    {
        internal System.Windows.Controls.MenuItem menuVenta, menuVenta1, menuVenta2, menuVenta3, menuVenta4, menuProducto, menuServicios, menuCliente, menuContizaciones, menuExtras;
        internal System.Windows.Controls.Label lbDatosEmpresa, lbMoneda, lbReloj;
        internal DevExpress.Xpf.Editors.ImageEdit ieLogoEmpresa;
        internal DevExpress.Xpf.LayoutControl.LayoutGroup layoutGroupAgregarProductoServicio, lcgFolio, LayoutGroupCfdiRelacionado, lcgImpuestos, layoutGroupImpuestos, layoutGroupTotales;
        internal DevExpress.Xpf.LayoutControl.LayoutItem layoutUsoCfdi, layoutCondicionesDePago, lciEstimacion, lciAmortizacion;
        internal DevExpress.Xpf.Editors.ComboBoxEdit cbeTipo, comboSerie;
        internal DevExpress.Xpf.Grid.LookUp.LookUpEdit searchTipoComprobante, searchUsoCfdi, searchMetodoPagoSat;
        internal DevExpress.Xpf.Editors.TextEdit teProducto, teClienteCod, teDireccion, teCorreo, txtFolio, txtCondicionesDePago, txtCfdiRelacionado;
        internal System.Windows.Controls.Button sbBuscarPro, bActualizaItems, bProComp, sbBuscarCli, btnLeyenda, bPreliminar, bCrearCotizacion, bCrearPedido, sbCancelar, sbTerminarVenta;
        internal System.Windows.Controls.ContextMenu ContextMenuCfdisRelacionados, contextMenu2Millar;
        internal DevExpress.Xpf.Grid.GridControl gcVentas;
        internal DevExpress.Xpf.Grid.TableView tvVentas;
        internal DevExpress.Xpf.Editors.CheckEdit checkAnticipo, chbDescuentoPro, chbDescGral, chb2Millar, chb5Millar;
        internal DevExpress.Xpf.Editors.SpinEdit sePorcentajeDescGral, seEstimacion, seAmortizacion, seSubtotal, seDescuentoTotal, seIva, seIeps, seRetIva, seRetIsr, se2Millar, se5Millar, seTotal;

        private bool _contentLoaded;

        /// <summary>InitializeComponent</summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded) return;
            _contentLoaded = true;
            var resourceLocater = new System.Uri("/eEmpresaPyME;component/forms/empresarial/facturacion/puntodeventa/tpvcfdi.xaml", System.UriKind.Relative);
            Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((TPVCfdi)target).Loaded += new RoutedEventHandler(UserControlLoaded);
                    ((TPVCfdi)target).Unloaded += new RoutedEventHandler(UserControlUnloaded);
                    ((TPVCfdi)target).KeyDown += new System.Windows.Input.KeyEventHandler(UserControlKeyDown);
                    return;
                case 2: menuVenta = (System.Windows.Controls.MenuItem)target; return;
                case 3:
                    menuVenta1 = (System.Windows.Controls.MenuItem)target;
                    menuVenta1.Click += new RoutedEventHandler(MenuVenta1_OnClick);
                    return;
                case 4:
                    menuVenta2 = (System.Windows.Controls.MenuItem)target;
                    menuVenta2.Click += new RoutedEventHandler(MenuVenta2_OnClick);
                    return;
                case 5:
                    menuVenta3 = (System.Windows.Controls.MenuItem)target;
                    menuVenta3.Click += new RoutedEventHandler(MenuVenta3_OnClick);
                    return;
                case 6:
                    menuVenta4 = (System.Windows.Controls.MenuItem)target;
                    menuVenta4.Click += new RoutedEventHandler(MenuVenta4_OnClick);
                    return;
                case 7: menuProducto = (System.Windows.Controls.MenuItem)target; return;
                case 8: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuProductoNuevo_OnClick); return;
                case 9: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuProductoBuscar_OnClick); return;
                case 10: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuCompuestoNuevo_OnClick); return;
                case 11: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuCompuestoBuscar_OnClick); return;
                case 12: menuServicios = (System.Windows.Controls.MenuItem)target; return;
                case 13: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuNuevoServicio_OnClick); return;
                case 14: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuBuscarServicio_OnClick); return;
                case 15: menuCliente = (System.Windows.Controls.MenuItem)target; return;
                case 16: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuClienteNuevo_OnClick); return;
                case 17: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuClienteBuscar_OnClick); return;
                case 18: menuContizaciones = (System.Windows.Controls.MenuItem)target; return;
                case 19: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuCotizaciones_OnClick); return;
                case 20: menuExtras = (System.Windows.Controls.MenuItem)target; return;
                case 21: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuComplemento_OnClick); return;
                case 22: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuAdenda_OnClick); return;
                case 23: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuAvisos_OnClick); return;
                case 24: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MenuTimbres_OnClick); return;
                case 25: lbDatosEmpresa = (System.Windows.Controls.Label)target; return;
                case 26: lbMoneda = (System.Windows.Controls.Label)target; return;
                case 27: lbReloj = (System.Windows.Controls.Label)target; return;
                case 28: ieLogoEmpresa = (DevExpress.Xpf.Editors.ImageEdit)target; return;
                case 29: layoutGroupAgregarProductoServicio = (DevExpress.Xpf.LayoutControl.LayoutGroup)target; return;
                case 30: lcgFolio = (DevExpress.Xpf.LayoutControl.LayoutGroup)target; return;
                case 31:
                    LayoutGroupCfdiRelacionado = (DevExpress.Xpf.LayoutControl.LayoutGroup)target;
                    LayoutGroupCfdiRelacionado.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(LayoutGroupCfdiRelacionado_MouseLeftButtonUp);
                    return;
                case 32: lcgImpuestos = (DevExpress.Xpf.LayoutControl.LayoutGroup)target; return;
                case 33: layoutGroupImpuestos = (DevExpress.Xpf.LayoutControl.LayoutGroup)target; return;
                case 34: layoutGroupTotales = (DevExpress.Xpf.LayoutControl.LayoutGroup)target; return;
                case 35: layoutUsoCfdi = (DevExpress.Xpf.LayoutControl.LayoutItem)target; return;
                case 36: layoutCondicionesDePago = (DevExpress.Xpf.LayoutControl.LayoutItem)target; return;
                case 37: lciEstimacion = (DevExpress.Xpf.LayoutControl.LayoutItem)target; return;
                case 38: lciAmortizacion = (DevExpress.Xpf.LayoutControl.LayoutItem)target; return;
                case 39:
                    cbeTipo = (DevExpress.Xpf.Editors.ComboBoxEdit)target;
                    cbeTipo.SelectedIndexChanged += new RoutedEventHandler(CbeTipoSelectedIndexChanged);
                    cbeTipo.EditValueChanging += new DevExpress.Xpf.Editors.EditValueChangingEventHandler(cbeTipo_EditValueChanging);
                    return;
                case 40:
                    comboSerie = (DevExpress.Xpf.Editors.ComboBoxEdit)target;
                    comboSerie.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(ComboSerie_OnEditValueChanged);
                    comboSerie.EditValueChanging += new DevExpress.Xpf.Editors.EditValueChangingEventHandler(comboSerie_EditValueChanging);
                    return;
                case 41:
                    searchTipoComprobante = (DevExpress.Xpf.Grid.LookUp.LookUpEdit)target;
                    searchTipoComprobante.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(SearchTipoComprobante_OnEditValueChanged);
                    searchTipoComprobante.EditValueChanging += new DevExpress.Xpf.Editors.EditValueChangingEventHandler(searchTipoComprobante_EditValueChanging);
                    return;
                case 42:
                    searchUsoCfdi = (DevExpress.Xpf.Grid.LookUp.LookUpEdit)target;
                    searchUsoCfdi.EditValueChanging += new DevExpress.Xpf.Editors.EditValueChangingEventHandler(SearchUsoCfdi_OnEditValueChanging);
                    return;
                case 43:
                    searchMetodoPagoSat = (DevExpress.Xpf.Grid.LookUp.LookUpEdit)target;
                    searchMetodoPagoSat.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(SearchMetodoPagoSat_OnEditValueChanged);
                    return;
                case 44:
                    teProducto = (DevExpress.Xpf.Editors.TextEdit)target;
                    teProducto.KeyDown += new System.Windows.Input.KeyEventHandler(TeProductoKeyDown);
                    return;
                case 45:
                    teClienteCod = (DevExpress.Xpf.Editors.TextEdit)target;
                    teClienteCod.KeyDown += new System.Windows.Input.KeyEventHandler(TeClienteCodKeyDown);
                    return;
                case 46: teDireccion = (DevExpress.Xpf.Editors.TextEdit)target; return;
                case 47: teCorreo = (DevExpress.Xpf.Editors.TextEdit)target; return;
                case 48: txtFolio = (DevExpress.Xpf.Editors.TextEdit)target; return;
                case 49: txtCondicionesDePago = (DevExpress.Xpf.Editors.TextEdit)target; return;
                case 50: txtCfdiRelacionado = (DevExpress.Xpf.Editors.TextEdit)target; return;
                case 51:
                    sbBuscarPro = (System.Windows.Controls.Button)target;
                    sbBuscarPro.Click += new RoutedEventHandler(SbBuscarProClick);
                    return;
                case 52:
                    bActualizaItems = (System.Windows.Controls.Button)target;
                    bActualizaItems.Click += new RoutedEventHandler(BActualizaItemsClick);
                    return;
                case 53:
                    bProComp = (System.Windows.Controls.Button)target;
                    bProComp.Click += new RoutedEventHandler(BProCompClick);
                    return;
                case 54:
                    sbBuscarCli = (System.Windows.Controls.Button)target;
                    sbBuscarCli.Click += new RoutedEventHandler(SbBuscarCliClick);
                    return;
                case 55:
                    btnLeyenda = (System.Windows.Controls.Button)target;
                    btnLeyenda.Click += new RoutedEventHandler(BtnLeyenda_OnClick);
                    return;
                case 56:
                    bPreliminar = (System.Windows.Controls.Button)target;
                    bPreliminar.Click += new RoutedEventHandler(BPreliminarClick);
                    return;
                case 57:
                    bCrearCotizacion = (System.Windows.Controls.Button)target;
                    bCrearCotizacion.Click += new RoutedEventHandler(BCrearCotizacionClick);
                    return;
                case 58:
                    bCrearPedido = (System.Windows.Controls.Button)target;
                    bCrearPedido.Click += new RoutedEventHandler(BCrearPedidoClick);
                    return;
                case 59:
                    sbCancelar = (System.Windows.Controls.Button)target;
                    sbCancelar.Click += new RoutedEventHandler(SbCancelarClick);
                    return;
                case 60:
                    sbTerminarVenta = (System.Windows.Controls.Button)target;
                    sbTerminarVenta.Click += new RoutedEventHandler(SbTerminarVentaClick);
                    return;
                case 61: ContextMenuCfdisRelacionados = (System.Windows.Controls.ContextMenu)target; return;
                case 62: contextMenu2Millar = (System.Windows.Controls.ContextMenu)target; return;
                case 63: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(menuEditarImpuestosLocales_Click); return;
                case 64: gcVentas = (DevExpress.Xpf.Grid.GridControl)target; return;
                case 65:
                    tvVentas = (DevExpress.Xpf.Grid.TableView)target;
                    tvVentas.CellValueChanging += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(TvVentasCellValueChanging);
                    tvVentas.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(TvVentasCellValueChanged);
                    tvVentas.ShowingEditor += new DevExpress.Xpf.Grid.ShowingEditorEventHandler(TvVentasShowingEditor);
                    return;
                case 66:
                    checkAnticipo = (DevExpress.Xpf.Editors.CheckEdit)target;
                    checkAnticipo.EditValueChanging += new DevExpress.Xpf.Editors.EditValueChangingEventHandler(CheckAnticipo_OnEditValueChanging);
                    return;
                case 67:
                    chbDescuentoPro = (DevExpress.Xpf.Editors.CheckEdit)target;
                    chbDescuentoPro.EditValueChanging += new DevExpress.Xpf.Editors.EditValueChangingEventHandler(chbDescuentoPro_EditValueChanging);
                    chbDescuentoPro.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(ChbDescuentoProEditValueChanged);
                    return;
                case 68:
                    chbDescGral = (DevExpress.Xpf.Editors.CheckEdit)target;
                    chbDescGral.EditValueChanging += new DevExpress.Xpf.Editors.EditValueChangingEventHandler(chbDescGral_EditValueChanging);
                    chbDescGral.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(ChbDescGralEditValueChanged);
                    return;
                case 69:
                    chb2Millar = (DevExpress.Xpf.Editors.CheckEdit)target;
                    chb2Millar.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(Chb2MillarEditValueChanged);
                    return;
                case 70:
                    chb5Millar = (DevExpress.Xpf.Editors.CheckEdit)target;
                    chb5Millar.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(Chb5MillarEditValueChanged);
                    return;
                case 71:
                    sePorcentajeDescGral = (DevExpress.Xpf.Editors.SpinEdit)target;
                    sePorcentajeDescGral.KeyDown += new System.Windows.Input.KeyEventHandler(SeDescGralKeyDown);
                    return;
                case 72:
                    seEstimacion = (DevExpress.Xpf.Editors.SpinEdit)target;
                    seEstimacion.LostFocus += new RoutedEventHandler(SeEstimacionLostFocus);
                    seEstimacion.KeyDown += new System.Windows.Input.KeyEventHandler(SeEstimacionKeyDown);
                    return;
                case 73:
                    seAmortizacion = (DevExpress.Xpf.Editors.SpinEdit)target;
                    seAmortizacion.LostFocus += new RoutedEventHandler(SeAmortizacionLostFocus);
                    seAmortizacion.KeyDown += new System.Windows.Input.KeyEventHandler(SeAmortizacionKeyDown);
                    return;
                case 74:
                    seSubtotal = (DevExpress.Xpf.Editors.SpinEdit)target;
                    seSubtotal.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(seSubtotal_EditValueChanged);
                    return;
                case 75:
                    seDescuentoTotal = (DevExpress.Xpf.Editors.SpinEdit)target;
                    seDescuentoTotal.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(seDesc_EditValueChanged);
                    return;
                case 76:
                    seIva = (DevExpress.Xpf.Editors.SpinEdit)target;
                    seIva.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(SeIvaEditValueChanged);
                    return;
                case 77:
                    seIeps = (DevExpress.Xpf.Editors.SpinEdit)target;
                    seIeps.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(SeIeps_OnEditValueChanged);
                    return;
                case 78:
                    seRetIva = (DevExpress.Xpf.Editors.SpinEdit)target;
                    seRetIva.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(SeRetIvaEditValueChanged);
                    return;
                case 79:
                    seRetIsr = (DevExpress.Xpf.Editors.SpinEdit)target;
                    seRetIsr.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(SeRetIsrEditValueChanged);
                    return;
                case 80:
                    se2Millar = (DevExpress.Xpf.Editors.SpinEdit)target;
                    se2Millar.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(Se2Millar_OnEditValueChanged);
                    se2Millar.PreviewMouseRightButtonUp += new System.Windows.Input.MouseButtonEventHandler(se2Millar_PreviewMouseRightButtonUp);
                    return;
                case 81:
                    se5Millar = (DevExpress.Xpf.Editors.SpinEdit)target;
                    se5Millar.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(Se5Millar_OnEditValueChanged);
                    return;
                case 82: seTotal = (DevExpress.Xpf.Editors.SpinEdit)target; return;
            }
            _contentLoaded = true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target)
        {
            // the row template of gcVentas: options button with its menu, and the delete button
            switch (connectionId)
            {
                case 83: ((System.Windows.Controls.Button)target).Click += new RoutedEventHandler(BtnOpcionesPv_OnClick); break;
                case 84: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(MiEditar_OnClick); break;
                case 85: ((System.Windows.Controls.MenuItem)target).Click += new RoutedEventHandler(miEditarComplementoIedu_OnClick); break;
                case 86: ((DevExpress.Xpf.Editors.ButtonEdit)target).DefaultButtonClick += new RoutedEventHandler(BesEliminarDefaultButtonClick); break;
            }
        }
    }
}
