/*
 * Windows Forms window for registering a product, with its catalog data, prices, taxes, stock,
 * optional photo and purchase details. On load it hides inventory-only menu items when the company
 * configuration has no inventories, then starts the background worker that fills the combos.
 * ValidarFormulario checks the inputs and code uniqueness through a DAO bound to the shared
 * _session, and Guardar builds an ItemXpo from the controls and saves it with ToSaveXpoTrans.
 * After a save, _guardo, _distribuir and _vDistribuir record the outcome and any pending stock
 * distribution, and Limpiar returns everything to a blank new-product state. Guardar sets progress
 * text through Invoke, so it can be called from a thread other than the one that owns the
 * controls.
 */
namespace eEmpresaPyME.forms.bodega
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTreeList.Columns;
    using UtilCODE;
    using System.Linq;
    using DevExpress.Xpo;

    public partial class FRegistroProductos : XtraForm
    {
        /// <summary>
        /// Null means the form is registering a new product; non-null means an already stored item,
        /// which makes ValidarFormulario check code uniqueness against that item's IdItem. Limpiar
        /// sets it back to null.
        /// </summary>
        private eEmpresaPyME.entities.XpoDB.ItemXpo _itemSel = null;
        /// <summary>
        /// Unit of work given to the constructors, null when none is passed. Every DAO and every
        /// new XPO object this form creates, including the item and its photo, is bound to it.
        /// </summary>
        private UnitOfWork _session;
        private eEmpresaPyME.entities.XpoDB.UsuarioXpo _usuLogeado;
        /// <summary>
        /// Set to true by Guardar only when ToSaveXpoTrans reports success, and set to false when
        /// it fails. Limpiar resets it.
        /// </summary>
        private bool _guardo = false;
        /// <summary>
        /// True only after a successful save with inventories enabled, a positive stock and at
        /// least one branch returned by the branch DAO. _vDistribuir then holds the prepared
        /// distribution form with the item and the quantity to distribute.
        /// </summary>
        private bool _distribuir = false;
        private eEmpresaPyME.forms.bodega.Almacenes.DistribucionAlm _vDistribuir;
        /// <summary>
        /// Payment details for the purchase. ValidarFormulario rejects payment option index 2 while
        /// this is null, and Limpiar clears it.
        /// </summary>
        private eEmpresaPyME.utils.Auxiliares.PagoAux _pago;
        private System.Collections.Generic.List<eEmpresaPyME.entities.XpoDB.ItemPreXpo> _listaItemPre = new System.Collections.Generic.List<eEmpresaPyME.entities.XpoDB.ItemPreXpo>();

        /// <summary>
        /// _calculoSobrePu is stored unchanged into the item's CalculoSobrePU on save, and Limpiar
        /// resets it to true.
        /// </summary>
        private bool _reajustando = false, _calculoSobrePu = true;
        
        private System.Collections.Generic.List<pymeClient.entities.orm.ef.Cfd33.TasaCuotaSat> _listaTasaOCuotaSat = new System.Collections.Generic.List<pymeClient.entities.orm.ef.Cfd33.TasaCuotaSat>();
        /// <summary>
        /// SAT product or service key chosen for the item. It is required by ValidarFormulario, and
        /// on save its id, key and description are copied onto the item.
        /// </summary>
        private pymeClient.entities.orm.ef.Cfd33.ClaveProdServSat _claveProdServSat = null;

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ComboBoxEdit cbeIva;
        private TextEdit teCodigo;
        private TextEdit teNombre;
        private ComboBoxEdit cbeUdm;
        private SpinEdit sePrecioUnitario;
        private SpinEdit sePrecioCompra;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup lcgDatosGrales;
        private MemoEdit teDescripcion;
        private LayoutControlGroup lcgOpcAvanzadas;
        private LayoutControlItem layoutControlItem8;
        private SimpleButton sbAgregarDepto;
        private SpinEdit seDescuento;
        private ComboBoxEdit cbeDeptos;
        private SpinEdit seStockMin;
        private SpinEdit seStockMax;
        private SpinEdit seCantidadDisp;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem14;
        private PictureEdit peImagen;
        private LayoutControlItem layoutControlItem15;
        private TextEdit teDirImagen;
        private LayoutControlItem layoutControlItem16;
        private SimpleButton sbCanImg;
        private LayoutControlItem layoutControlItem17;
        private GroupControl lcgCompra;
        private LayoutControl layoutControl2;
        private ComboBoxEdit cbeProveedor;
        private DateEdit dteFechaCompra;
        private SpinEdit seCantidad;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem lciCantidad;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCargar;
        private LayoutControlItem lciCargar;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private SpinEdit sePrecioCompraIVA;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private SpinEdit spinEditTasaIvaCompra;
        private LayoutControlItem layoutControlItem29;
        private DXErrorProvider epValidacion;
        private System.ComponentModel.BackgroundWorker workerCargaCombos;
        private System.ComponentModel.BackgroundWorker workerGuardar;
        private EmptySpaceItem emptySpaceItem3;
        private RadioGroup rbTipoPago;
        private LayoutControlItem layoutControlItem30;
        private SpinEdit seTotalIeps;
        private LayoutControlItem layoutControlItem36;
        private SpinEdit seTotalDescuento;
        private LayoutControlItem layoutControlItem38;
        private SpinEdit seTotalIVA;
        private LayoutControlItem layoutControlItem39;
        private SpinEdit sePrecioAlPublico;
        private LayoutControlItem lciPrecioAlPublico;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlTop;
        private BarManager bmGeneral;
        private Bar barMenuGeneral;
        private BarSubItem barSubItemProducto;
        private BarButtonItem barButtonItemGuardar;
        private BarButtonItem barButtonItemCancelar;
        private BarButtonItem barButtonItemBuscar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRotacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCapturaRapida;
        private BarSubItem barSubItemReportes;
        private BarSubItem barSubItemUtilidades;
        private BarButtonItem barButtonItemInventario;
        private BarButtonItem barButtonItemRepProdcutosVen;
        private BarButtonItem barButtonItemModGlobales;
        private BarButtonItem barButtonItemTransferencias;
        private BarButtonItem barButtonItemMayoreoMenudeo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDistribuir;
        private BarButtonItem barButtonItemRecargar;
        private BarButtonItem barButtonItemGuardar2;
        private BarButtonItem barButtonItemCancelar2;
        private BarButtonItem barButtonItemCrearAlmacenes;
        private DevExpress.XtraBars.BarSubItem barSubItemImportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportarProductos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCargarAlmacenes;
        private DevExpress.XtraEditors.CheckEdit checkEditVentaGranel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarButtonItem bbiImportarListaPrecios;
        private BarSubItem barSubItemMermas;
        private BarButtonItem barButtonItemMermas;
        private DevExpress.XtraEditors.CheckEdit checkRetieneIva;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SpinEdit spinTasaRetIva;
        private LayoutControlItem layoutControlItem22;
        private SpinEdit spinTotalIvatRet;
        private LayoutControlItem layoutControlItem23;
        private ComboBoxEdit comboIEPS;
        private LayoutControlItem layoutControlItem24;
        private TextEdit txtClaveSat;
        private LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton btnBuscarClaveSat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalir;
        private SpinEdit spinEditTasaIepsCompra;
        private LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.CheckEdit checkEditDescuentoExento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private IContainer components = null;
        private BarButtonItem barButtonItemNuevaMerma;

        /// <summary>
        /// Returns the selected IEPS entry's ValorMaximo times 100, for example 0.08 becomes 8.
        /// Returns 0 when the combo's selection is not a TasaCuotaSat, including when nothing is
        /// selected. Guardar stores this value as TasaIEPS.
        /// </summary>
        public decimal GetTasaIeps 
        {
            get { 
                decimal result = 0;
                pymeClient.entities.orm.ef.Cfd33.TasaCuotaSat tasaCuotaSat = comboIEPS.SelectedItem as pymeClient.entities.orm.ef.Cfd33.TasaCuotaSat;
                if (tasaCuotaSat != null)
                    result = tasaCuotaSat.ValorMaximo * 100;
                return result; 
            }
        }
        
        /// <summary>
        /// Keeps the given unit of work, which stays null if none is passed, so every DAO later
        /// built here receives that same value.
        /// </summary>
        public FRegistroProductos(UnitOfWork sesion = null)
        {
            this.InitializeComponent();
            this._session = sesion;
        }


        /// <summary>
        /// Applies the requested window state, but the Load handler later overrides it with
        /// Maximized.
        /// </summary>
        public FRegistroProductos(FormWindowState estado, UnitOfWork sesion = null)
        {
            this.InitializeComponent();
            base.WindowState = estado;
            this._session = sesion;
        }

        /// <summary>
        /// Always maximizes the window. When the configuration has no inventories it hides two menu
        /// items and shows transfers only if the logged-in user's profile has the Traslados menu
        /// flag. With inventories enabled, these items keep their designer visibility. Combo
        /// loading starts last, in the background.
        /// </summary>
        private void FProductosAlmcLoad(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Maximized;
            if (!entities.orm.empresarial.EmpresaSingleton.Configuracion.UsaIventarios)
            {
                barButtonItemMayoreoMenudeo.Visibility = BarItemVisibility.Never;
                barButtonItemCargarAlmacenes.Visibility = BarItemVisibility.Never;
                barButtonItemTransferencias.Visibility = entities.orm.empresarial.EmpresaSingleton.UsuarioXpoLogueado.Perfil.Menus.Traslados ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            IniciarWorkerCargaCombos();
        }

        /// <summary>
        /// Each submenu is shown only if the logged-in user's profile holds a permission whose
        /// Clave exactly equals that submenu's key. string.Equals is case-sensitive, so a key with
        /// different casing leaves the submenu hidden. _usuLogeado must be set before this runs.
        /// </summary>
        private void AplicarPermisosMenu()
        {
            barSubItemProducto.Visibility = _usuLogeado.Perfil.Permisos.Any((Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil.PermisoXpo x) => x.Clave.Equals("CATALOGOS-02-06-04")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            barSubItemReportes.Visibility = _usuLogeado.Perfil.Permisos.Any((Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil.PermisoXpo x) => x.Clave.Equals("CATALOGOS-02-06-05")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            barSubItemUtilidades.Visibility = _usuLogeado.Perfil.Permisos.Any((Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil.PermisoXpo x) => x.Clave.Equals("CATALOGOS-02-06-06")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            barSubItemMermas.Visibility = _usuLogeado.Perfil.Permisos.Any((Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil.PermisoXpo x) => x.Clave.Equals("CATALOGOS-02-06-07")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            barSubItemImportar.Visibility = _usuLogeado.Perfil.Permisos.Any((Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil.PermisoXpo x) => x.Clave.Equals("CATALOGOS-02-06-08")) ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Returns the form to a blank new-product state. Index 0 is selected in each combo,
        /// payment option 1 is selected, and the edited item, payment, distribution and SAT key
        /// state are dropped.
        /// </summary>
        private void Limpiar()
        {
            epValidacion.ClearErrors();
            if (peImagen != null && peImagen.Image != null)
                peImagen.Image = null;
            teDirImagen.Text = "Clic aquí para cargar una imagen";
            teCodigo.Text = string.Empty;
            teNombre.Text = string.Empty;
            teDescripcion.Text = string.Empty;
            teCodigo.Text = string.Empty;
            cbeUdm.SelectedIndex = 0;
            sePrecioCompra.Value = 0.0M;
            spinEditTasaIepsCompra.Value = 0.0m;
            sePrecioUnitario.Value = 0.0M;
            seCantidadDisp.Value = 0.0M;
            seCantidad.Value = 0.0M;
            seStockMin.Value = 0.0M;
            seStockMax.Value = 0.0M;
            seDescuento.Value = 0.0M;
            spinEditTasaIvaCompra.Value = 16;
            sePrecioCompraIVA.Value = 0.0M;
            dteFechaCompra.DateTime = DateTime.Now;
            cbeDeptos.SelectedIndex = 0;
            cbeProveedor.SelectedIndex = 0;
            _pago = null;
            rbTipoPago.SelectedIndex = 1;
            _itemSel = null;
            spinEditTasaIvaCompra.Value = 16;
            // Keeps the image path box white while it is read-only.
            teDirImagen.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;            
            _distribuir = false;//variable para enviar al form de distribución para mostrar o no
            _guardo = false;//si guardó
            _vDistribuir = null;//variable para guardar la información introducida
            seTotalIeps.Value = 0;
            seTotalIVA.Value = 0;
            seTotalDescuento.Value = 0;
            sePrecioAlPublico.Value = 0;
            checkEditVentaGranel.Checked = false;
            _calculoSobrePu = true;
            checkRetieneIva.Checked = false;
            // The retention rate box becomes editable only through other handlers. Guardar saves
            // the rate only when the retention check is on.
            spinTasaRetIva.Properties.ReadOnly = true;
            spinTasaRetIva.Value = 10.67M;
            comboIEPS.SelectedIndex = 0;
            txtClaveSat.Text = string.Empty;
            _claveProdServSat = null;
            checkEditDescuentoExento.Checked = false;
            // Runs after every input has been reset, so the public price is readjusted from the
            // cleared values before focus returns to the code box.
            ReajustaPrecioAlPublico();
            teCodigo.Focus();
            
        }

        /// <summary>
        /// Validar formulario
        /// </summary>
        /// <returns></returns>
        private bool ValidarFormulario()
        {
            // Old error markers are cleared first. Each check then runs without returning early,
            // so every invalid field is flagged in a single pass.
            epValidacion.ClearErrors();
            bool validacion = true;
            entities.dao.empresarial.Bodega.ItemManagementXpo dao = new entities.dao.empresarial.Bodega.ItemManagementXpo(_session);
            if (teCodigo.Text.Trim().Equals(String.Empty))
            {
                epValidacion.SetError(teCodigo, "* Campo requerido");
                validacion = false;
            }
            if (teNombre.Text.Trim().Equals(String.Empty))
            {
                epValidacion.SetError(teNombre, "Campo requerido.");
                validacion = false;
            }
            decimal total = 0;
            // A maximum stock of 0 turns the check off. With a maximum of 100, 60 available and 50
            // new units, the total is 110, which exceeds 100, so both quantity fields are flagged.
            if (seStockMax.Value > 0)
            {
                total = seCantidad.Value + seCantidadDisp.Value;
                if (total > seStockMax.Value)
                {
                    epValidacion.SetError(seCantidad, "* La cantidad debe ser menor o igual al Stock maximo.");
                    epValidacion.SetError(seCantidadDisp, "* La cantidad debe ser menor o igual al Stock maximo.");
                    validacion = false;
                }
            }
            // A new product fails if any stored product already uses the trimmed code. An existing
            // product is checked with ExisteCodigoId, which also receives its own IdItem.
            if (_itemSel == null)//Checamos si el item es nuevo
            {
                if (dao.ExisteCodigo(teCodigo.Text.Trim(), this._session))
                {
                    epValidacion.SetError(teCodigo, "* Ya existe un producto registrado con este mismo Código. Debe cambiar el Código.");
                    validacion = false;
                }
            }
            if (_itemSel != null)//El item Ya estaba guardado en la base de datos
            {
                if (dao.ExisteCodigoId(teCodigo.Text.Trim(), _itemSel.IdItem, this._session))
                {
                    epValidacion.SetError(teCodigo, "* Ya existe un producto registrado con este mismo Código. Debe cambiar el Código.");
                    validacion = false;
                }
            }
            if (cbeUdm.SelectedItem == null)
            {
                epValidacion.SetError(cbeUdm, "* Debe seleccionar una Unidad de Medida.");
                validacion = false;
            }
            if (cbeIva.SelectedItem == null)
            {
                epValidacion.SetError(cbeIva, "* Debe seleccionar una tasa de IVA.");
                validacion = false;
            }

            // Payment option 0 is a credit purchase, which needs a real ProveedorXpo. When the
            // selection is not one, the supplier list pops open so the user can pick.
            if (rbTipoPago.SelectedIndex == 0)//se selecciono a credito la compra
            {
                if (cbeProveedor.SelectedItem as eEmpresaPyME.entities.XpoDB.ProveedorXpo == null)
                {
                    epValidacion.SetError(cbeProveedor, "* Debe seleccionar un provedor para las compras hechas a crédito.");
                    cbeProveedor.ShowPopup();
                    validacion = false;
                }
            }

            // Option 2 needs payment details in _pago. Without them the radio group is moved back
            // to option 1, so the user has to choose option 2 again.
            if (rbTipoPago.SelectedIndex == 2 && _pago == null)
            {
                epValidacion.SetError(rbTipoPago, "* Error al espeficiar el tipo de pago.");
                rbTipoPago.SelectedIndex = 1;
                validacion = false;
            }
            // The SAT key is checked through the field, not the text box, so typed text without a
            // chosen key still fails.
            if (_claveProdServSat == null)
            {
                epValidacion.SetError(txtClaveSat, "* Campo requerido.");
                validacion = false;
            }
            return validacion;

        }

        /// <summary>
        /// GUARDAR
        /// </summary>
        private void Guardar()
        {
            // Builds a fresh item from the control values. FechaCompra and FechaRegistro take the
            // current time, while the date picker's value goes separately to ToSaveXpoTrans.
            // CantidadDisp comes from the purchase quantity box, not from the available-quantity
            // box. TasaIvaRet is 0 unless retention is checked.
            eEmpresaPyME.entities.XpoDB.ItemXpo item = new eEmpresaPyME.entities.XpoDB.ItemXpo(_session)
                {
                    Codigo = teCodigo.Text.Trim(),
                    Nombre = teNombre.Text.Trim(),
                    Descripcion = teDescripcion.Text.Trim(),
                    UnidadMedida = cbeUdm.SelectedItem as eEmpresaPyME.entities.XpoDB.UnidaddemedidaXpo,
                    PrecioDeCompra = sePrecioCompra.Value,
                    PrecioUnitario = sePrecioUnitario.Value,
                    IsEliminado = false,
                    StockMin = seStockMin.Value,
                    TipoItem = 1,
                    FechaRegistro = DateTime.Now,
                    FechaCompra = DateTime.Now,
                    CantidadDisp = seCantidad.Value,
                    Descuento = seDescuento.Value,

                    StockMax = seStockMax.Value,
                    Categoria = cbeDeptos.SelectedItem as eEmpresaPyME.entities.XpoDB.CategoriaXpo,
                    Impuesto = cbeIva.SelectedItem as eEmpresaPyME.entities.XpoDB.ImpuestoXpo,
                    PrecioDeCompraIva = sePrecioCompraIVA.Value,
                    PrecioPublico = sePrecioAlPublico.Value,
                    IvaCompra = spinEditTasaIvaCompra.Value,
                    TasaIepsCompra = spinEditTasaIepsCompra.Value,
                    TasaIEPS = GetTasaIeps,
                    TotalIvaUnitario = seTotalIVA.Value,
                    TotalDescuentoUnitario = seTotalDescuento.Value,
                    TotalIepsUnitario = seTotalIeps.Value,
                    CalculoSobrePU = _calculoSobrePu,
                    IsVentaGranel = checkEditVentaGranel.Checked,
                    IsDescuentoExento = checkEditDescuentoExento.Checked,
                    RetieneIva = checkRetieneIva.Checked,
                    TasaIvaRet = checkRetieneIva.Checked ? spinTasaRetIva.Value : 0,
                    TotalIvaRetUnitario = spinTotalIvatRet.Value
                };
            // ValidarFormulario already requires this key, so this copy normally runs. The null
            // check only guards calls made without validation.
            if (_claveProdServSat != null)
            {
                item.IdClaveProdServSat = _claveProdServSat.IdClaveProdServSat;
                item.ClaveProdServSat = _claveProdServSat.Clave;
                item.DescripcionProdServSat = _claveProdServSat.Descripcion;
            }
            
            eEmpresaPyME.entities.XpoDB.ProveedorXpo prov = null;
            // The photo is stored as bytes inside the database, not on the file system, with its
            // length taken from the byte count. The content type is the .NET type name of the
            // loaded Image object, and the path is the text shown in the image path box.
            if (peImagen.Image != null)
            {
                item.Foto = new eEmpresaPyME.entities.XpoDB.StreamXpo(this._session)
                {
                    Nombre = "",
                    ContentBytes = peImagen.Image.ImageToByteArray(),
                    ContentType = peImagen.Image.GetType().ToString(),
                    LocateFileSystem = false,
                    IsEliminado = false,
                    Path = teDirImagen.Text.Trim(),
                };
                item.Foto.Length = item.Foto.ContentBytes.Length;
            }
            else
                item.Foto = null;
            // Index 0 is treated as no supplier. Any later entry that is not a ProveedorXpo also
            // gives null through the as cast.
            if (cbeProveedor.SelectedIndex > 0)
                prov = cbeProveedor.SelectedItem as eEmpresaPyME.entities.XpoDB.ProveedorXpo;

            // Invoke runs the text change on the thread that owns the progress bar, so the caption
            // can be updated from a background thread.
            pbCargar.Invoke(new Action(() =>
            {
                pbCargar.Text = "Guardando producto...";
            }));
            // The item, purchase quantity, purchase tax rate, purchase date, supplier, payment
            // option index, user, session and payment details all go to one DAO call, whose
            // boolean result decides _guardo.
            if (new entities.dao.empresarial.Bodega.ItemManagementXpo(this._session).ToSaveXpoTrans(item, seCantidad.Value, spinEditTasaIvaCompra.Value, dteFechaCompra.DateTime, prov, rbTipoPago.SelectedIndex, _usuLogeado, _session, _pago))
            {
                _guardo = true;
                // With inventories disabled, _distribuir keeps its previous value, because the
                // outer if has no else. With inventories enabled, distribution is prepared only
                // for a positive stock when the branch query returns at least one row.
                if (entities.orm.empresarial.EmpresaSingleton.Configuracion.UsaIventarios)
                    if (item.CantidadDisp > 0)
                    {
                        global::entities.dao.empresarial.SucursalManagementXpo dao = new global::entities.dao.empresarial.SucursalManagementXpo(_session);
                        if (dao.ToSelectAllXpo(_session).Any())
                        {
                            _distribuir = true;
                            // The distribution form shares the same unit of work and receives the
                            // whole saved quantity to distribute.
                            _vDistribuir = new Almacenes.DistribucionAlm(_session)
                            {
                                ItemSel = item,
                                CantDist = item.CantidadDisp
                            };
                        }
                        else
                            _distribuir = false;
                    }
                    else
                        _distribuir = false;
            }
            else
                _guardo = false;
        }
        
    }
}
