/*
 * Records a purchase of an existing product into a branch's inventory. On load, workerInicial
 * reuses or opens the session, reloads the logged user and fills the branch and supplier combos. A
 * product is then picked by code through workerBuscar, or through the search dialog, and its
 * prices fill the editors. Aceptar validates the form, and workerGuardar finds or creates the
 * AlmacenXpo for that product and branch before calling ToSaveAlmYCompraXpo. Every worker disables
 * the form through Deshabilitar, and its completion handler re-enables it. The handlers share
 * _itemSel, _errorworker and _asignando.
 */
using NominaKernel.formas.PuntoVenta;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraLayout.Utils;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using entities.dao.empresarial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.utils;
using NominaKernel.formas.PuntoVenta;


namespace eEmpresaPyME.forms.bodega.Almacenes {


    public partial class FRegistrarAlmLite :DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Unit of work used for every query and for the save. workerInicial replaces it when it is
        /// null or not connected.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Logged user. workerInicial always reloads it by the key of EmpresaSingleton's logged
        /// user. Its profile name and FSuper decide whether the branch combo can be edited.
        /// </summary>
        private UsuarioXpo _usuLog;
        /// <summary>
        /// Set by workerInicial when the logged user's key finds no record. Its completion handler
        /// then closes the form.
        /// </summary>
        private bool _cerrarVentana;
        /// <summary>
        /// Product being stocked, or null when none is selected. workerGuardar sets it to null only
        /// after a successful save, so its completion handler reads null as success. It stays set
        /// when the save returns false.
        /// </summary>
        private ItemXpo _itemSel;
        /// <summary>
        /// Reset before each worker starts and set in the workers' catch blocks. The search and
        /// save completion handlers then leave every control disabled.
        /// </summary>
        private bool _errorworker;
        /// <summary>
        /// True while code writes several price editors at once, so that CalculaPrecioAlPublico,
        /// raised by sePrecioAlPublico's value change, skips recomputing.
        /// </summary>
        private bool _asignando;

        /// <summary>
        /// With this constructor the session starts null, so workerInicial opens a new one through
        /// Config.ConectarNuevo.
        /// </summary>
        public FRegistrarAlmLite() {
            InitializeComponent();
        }

        /// <summary>
        /// The given session is reused while it is connected. The given user is replaced when
        /// workerInicial reloads the logged user from the session.
        /// </summary>
        public FRegistrarAlmLite( UnitOfWork session, UsuarioXpo usu ) {
            InitializeComponent();
            _session = session;
            _usuLog = usu;
        }

        #region Buscar Productos

        /// <summary>
        /// Opens the product search dialog modally. Nothing changes when the dialog returns no
        /// item, or an item whose TipoItem is not 1.
        /// </summary>
        private void sbBuscar_Click( object sender, EventArgs e ) {
            FBuscarProducto f = new FBuscarProducto( _session );
            f.ShowDialog();
            if( f.ItemSel == null ) return;
            if( f.ItemSel.TipoItem != 1 ) return;
            _asignando = true;
            this.Limpiar();
            // Assigned after Limpiar, because Limpiar sets _itemSel back to null.
            _itemSel = f.ItemSel;
            lbNombre.Text = _itemSel.Nombre;
            if( _itemSel.UnidadMedida != null ) {
                // The unit sign is appended in parentheses, for example "Arroz ( kg )".
                lbNombre.Text += " ( " + _itemSel.UnidadMedida.Signo + " )";
            }
            this.sePrecioCompra.Value = _itemSel.PrecioDeCompra;
            this.sePrecioCompraNeto.Value = _itemSel.PrecioDeCompraIva;
            this.sePrecioUnitario.Value = _itemSel.PrecioUnitario;
            this.sePrecioAlPublico.Value = _itemSel.PrecioUnitario;
            if( _itemSel.Impuesto != null && _itemSel.Impuesto.Porcentaje > 0 ) {
                // Public price is the unit price plus its tax. With Porcentaje 16 and
                // PrecioUnitario 100, iva = 16 * (100 / 100) = 16, so the public price is 116.00.
                var iva = _itemSel.Impuesto.Porcentaje * (_itemSel.PrecioUnitario / 100);
                this.sePrecioAlPublico.Value = decimal.Round( _itemSel.PrecioUnitario + iva, 2 );
            }
            // Unlike a search by code, which leaves the quantity at zero, a product picked from
            // the dialog starts with quantity 1.
            this.seCantidad.Value = 1;
            // HabilitarParcial2 also disables sbBuscar, so another search is only possible after
            // the form returns to HabilitarParcial1.
            this.HabilitarParcial2();

            // Administrators and FSuper users may store the stock in another branch, so the combo
            // is enabled and opened. Other users go straight to the price fields.
            if( _usuLog.Perfil.Nombre.Equals( "Administrador(a)" ) || _usuLog.FSuper ) {
                this.cbeSucursales.Enabled = true;
                this.cbeSucursales.Focus();
                this.cbeSucursales.ShowPopup();
            }
            else {
                this.sePrecioCompra.Focus();
                this.sePrecioCompra.SelectAll();
            }
            _asignando = false;
        }

        #endregion

        #region Form Load

        /// <summary>
        /// The purchase date defaults to now before the initial worker disables the form.
        /// </summary>
        private void FRegistrarAlmLiteLoad( object sender, EventArgs e ) {
            dteFechaCompra.DateTime = DateTime.Now;
            IniciarWorkerInicial();
        }

        #endregion

        #region Habilitar Deshabilitar

        /// <summary>
        /// State before a product is chosen: only code entry, search, credit and cancel are
        /// enabled, and the progress bar is hidden. Controls that Deshabilitar turned off stay off.
        /// </summary>
        private void HabilitarParcial1() {
            teCodigo.Enabled = true;
            sbBuscar.Enabled = true;
            chbeCredito.Enabled = true;
            sbCancelar.Enabled = true;
            UseWaitCursor = false;
            lciCarga.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// State once a product is loaded: every purchase editor is enabled except the branch
        /// combo, which callers enable only for administrators or FSuper users.
        /// </summary>
        private void HabilitarParcial2() {
            teCodigo.Enabled = true;
            sbBuscar.Enabled = false;
            sePrecioCompra.Enabled = true;
            sePrecioCompraNeto.Enabled = true;
            sePrecioUnitario.Enabled = true;
            seCantidad.Enabled = true;
            dteFechaCompra.Enabled = true;
            cbeProveedor.Enabled = true;
            chbeCredito.Enabled = true;
            sbAceptar.Enabled = true;
            sbCancelar.Enabled = true;
            seIvaCompra.Enabled = true;
            sePrecioAlPublico.Enabled = true;
            cheRegistrarRetiro.Enabled = true;
            UseWaitCursor = false;
            lciCarga.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Turns off every input, including Cancelar, and shows the marquee bar while a worker
        /// runs. After a worker error the form is left in this state.
        /// </summary>
        private void Deshabilitar() {
            UseWaitCursor = true;
            lciCarga.Visibility = LayoutVisibility.Always;
            teCodigo.Enabled = false;
            sbBuscar.Enabled = false;
            cbeSucursales.Enabled = false;
            sePrecioCompra.Enabled = false;
            sePrecioCompraNeto.Enabled = false;
            sePrecioUnitario.Enabled = false;
            seCantidad.Enabled = false;
            dteFechaCompra.Enabled = false;
            cbeProveedor.Enabled = false;
            chbeCredito.Enabled = false;
            sbAceptar.Enabled = false;
            sbCancelar.Enabled = false;
            seIvaCompra.Enabled = false;
            sePrecioAlPublico.Enabled = false;
            cheRegistrarRetiro.Enabled = false;
        }

        #endregion

        #region Limpiar

        /// <summary>
        /// Resets the editors to their defaults; the IVA rate goes back to 16, matching the
        /// designer value. The branch and supplier combos and both check boxes are not reset.
        /// _asignando stops each value write from triggering a price recalculation.
        /// </summary>
        private void Limpiar() {
            _asignando = true;
            _itemSel = null;
            teCodigo.Text = string.Empty;
            this.sePrecioCompra.Value = decimal.Zero;
            this.sePrecioCompraNeto.Value = decimal.Zero;
            this.sePrecioUnitario.Value = decimal.Zero;
            this.sePrecioAlPublico.Value = decimal.Zero;
            this.seCantidad.Value = decimal.Zero;
            this.seIvaCompra.Value = 16M;
            this.dteFechaCompra.DateTime = DateTime.Now;
            lbNombre.Text = "Sin producto seleccionado.";
            teCodigo.Focus();
            _asignando = false;
        }

        #endregion

        #region Iniciar Worker Inicial

        /// <summary>
        /// The IsBusy guard avoids RunWorkerAsync throwing InvalidOperationException when the
        /// worker is already running.
        /// </summary>
        private void IniciarWorkerInicial() {
            if( workerInicial.IsBusy ) return;
            Deshabilitar();
            _errorworker = false;
            workerInicial.RunWorkerAsync();
        }

        #endregion

        #region Worker Inicial

        /// <summary>
        /// Runs on the worker thread, so every control update is marshalled through Invoke. The
        /// steps run in order: connect, reload the user, fill the branches, fill the suppliers. An
        /// unknown user returns early with _cerrarVentana set.
        /// </summary>
        private void WorkerInicialDoWork( object sender, DoWorkEventArgs e ) {
            try {
                pbCarga.Invoke( new Action( () => pbCarga.Text = "Conectando con base de datos..." ) );
                // An existing session is kept only while IsConnected is true.
                if( _session == null || !_session.IsConnected ) {
                    _session = Config.ConectarNuevo( EmpresaSingleton.Configuracion );
                }
                pbCarga.Invoke( new Action( () => pbCarga.Text = "Cargando datos de usuario..." ) );
                _usuLog = _session.GetObjectByKey<UsuarioXpo>( EmpresaSingleton.UsuarioXpoLogueado.IdPersona );

                if( _usuLog == null ) {
                    _cerrarVentana = true;
                    return;
                }

                pbCarga.Invoke( new Action( () => pbCarga.Text = "Cargando Sucursales..." ) );
                // Administrators and FSuper users get every branch, with their own preselected.
                // The combo stays disabled until a product is loaded.
                if( _usuLog.Perfil.Nombre.Equals( "Administrador(a)" ) || _usuLog.FSuper ) {
                    var listaSuc = new SucursalManagementXpo( _session ).ToSelectAllXpo( _session );
                    cbeSucursales.Invoke( new Action( () => {
                        cbeSucursales.Properties.Items.Clear();
                        foreach( var suc in listaSuc ) {
                            cbeSucursales.Properties.Items.Add( suc );
                        }
                        cbeSucursales.SelectedItem = _usuLog.Sucursal;
                        cbeSucursales.Enabled = false;
                    } ) );
                }
                else {
                    // Other users see only their own branch, so Valida and the save always use it.
                    cbeSucursales.Invoke( new Action( () => {
                        cbeSucursales.Properties.Items.Clear();
                        cbeSucursales.Properties.Items.Add( _usuLog.Sucursal );
                        cbeSucursales.SelectedItem = _usuLog.Sucursal;
                        cbeSucursales.Enabled = false;
                    } ) );
                }
                pbCarga.Invoke( new Action( () => pbCarga.Text = "Cargando provedores..." ) );
                var listaProveedores = new ProvedoresManagementXpo( _session ).ToSelectAllXpo( _session );
                cbeProveedor.Invoke( new Action( () => {
                    cbeProveedor.Properties.Items.Clear();
                    // The first entry is a plain string, so selecting it yields a null
                    // ProveedorXpo in Valida and in the save. Valida rejects that for credit
                    // purchases.
                    cbeProveedor.Properties.Items.Add( "Sin Proveedor." );
                    foreach( var prov in listaProveedores ) {
                        cbeProveedor.Properties.Items.Add( prov );
                    }
                    // Index 0 is the "Sin Proveedor." entry, so each load starts with no supplier
                    // selected.
                    cbeProveedor.SelectedIndex = 0;
                } ) );
            }
            catch( InvalidOperationException ) {
                // InvalidOperationException is only flagged; every other exception is also passed
                // to ExceptionUtil before the workers are cancelled.
                _errorworker = true;
                FinalizaWorkers();
            }
            catch( Exception ex ) {
                _errorworker = true;
                ExceptionUtil.HandleException( ex, false );
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Closes the form when the user lookup failed; otherwise it enables code entry and focuses
        /// it.
        /// </summary>
        private void WorkerInicialRunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) {
            if( _cerrarVentana ) {
                this.Close();
            }
            else {
                HabilitarParcial1();
                teCodigo.Focus();
            }
        }

        #endregion

        #region Código

        private void TeCodigoClick( object sender, EventArgs e ) {
            // Selects the whole code so that typing or scanning replaces it.
            teCodigo.SelectAll();
        }

        private void TeCodigoKeyDown( object sender, KeyEventArgs e ) {
            // Only Enter starts a lookup.
            if( e.KeyCode != Keys.Return ) return;

            // Read before Limpiar, because Limpiar clears teCodigo.
            string codigo = this.teCodigo.Text.Trim();
            this.Limpiar();
            // Limpiar does not touch the branch combo, so it is set back to the user's own branch
            // here.
            cbeSucursales.SelectedItem = _usuLog.Sucursal;
            // A code made only of spaces trims to empty and is rejected here, without starting the
            // worker.
            if( codigo.Equals( string.Empty ) ) {
                DevExpress.XtraEditors.XtraMessageBox.Show( "Debe ingresar un código válido.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                teCodigo.SelectAll();
                return;
            }
            // Written back trimmed because WorkerBuscarDoWork reads the code from teCodigo.
            teCodigo.Text = codigo;
            IniciarWorkerBuscar();
        }

        private void IniciarWorkerBuscar() {
            if( workerBuscar.IsBusy ) return;
            Deshabilitar();
            _errorworker = false;
            workerBuscar.RunWorkerAsync();
        }

        /// <summary>
        /// Looks up the item by code. A missing item, or one whose TipoItem is not 1, leaves
        /// _itemSel null, and the completion handler reports that as an invalid code.
        /// </summary>
        private void WorkerBuscarDoWork( object sender, DoWorkEventArgs e ) {
            try {
                var codigo = teCodigo.Text.Trim();
                pbCarga.Invoke( new Action( () => pbCarga.Text = "Buscando producto..." ) );
                _itemSel = new ItemManagementXpo( _session ).ToSelectByCodigoXpo( codigo, _session );
                if( _itemSel == null ) return;
                if( _itemSel.TipoItem != 1 ) {
                    _itemSel = null;
                    return;
                }
                // Editors are filled on the UI thread with _asignando set, so value changes do not
                // recalculate prices.
                pbCarga.Invoke( new Action( () => {
                    _asignando = true;
                    lbNombre.Text = _itemSel.Nombre;
                    if( _itemSel.UnidadMedida != null ) {
                        lbNombre.Text += " ( " + _itemSel.UnidadMedida.Signo + " )";
                    }
                    this.sePrecioCompra.Value = _itemSel.PrecioDeCompra;
                    this.sePrecioCompraNeto.Value = _itemSel.PrecioDeCompraIva;
                    this.sePrecioUnitario.Value = _itemSel.PrecioUnitario;
                    this.sePrecioAlPublico.Value = _itemSel.PrecioUnitario;
                    if( _itemSel.Impuesto != null && _itemSel.Impuesto.Porcentaje > 0 ) {
                        var iva = _itemSel.Impuesto.Porcentaje * ( _itemSel.PrecioUnitario / 100 );
                        this.sePrecioAlPublico.Value = decimal.Round( _itemSel.PrecioUnitario + iva, 2 );
                    }
                    // Quantity starts at zero, so the user must enter it; Valida rejects zero.
                    this.seCantidad.Value = decimal.Zero;
                    _asignando = false;
                } ) );
            }
            catch( InvalidOperationException ) {
                _errorworker = true;
                FinalizaWorkers();
            }
            catch( Exception ex ) {
                _errorworker = true;
                ExceptionUtil.HandleException( ex, false );
                FinalizaWorkers();
            }
        }

        private void WorkerBuscarRunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) {
            // After an exception the form stays disabled.
            if( _errorworker ) {
                Deshabilitar();
                return;
            }

            if( _itemSel == null ) {
                DevExpress.XtraEditors.XtraMessageBox.Show( "Código no válido, debe ingresar el código de un produto " +
                    "que ya se encuentre registrado en su empresa.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                HabilitarParcial1();
                teCodigo.Focus();
                teCodigo.SelectAll();
                return;
            }
            // A found product enables editing, and focus goes to the branch combo or the purchase
            // price depending on the user's role.
            HabilitarParcial2();

            if( _usuLog.Perfil.Nombre.Equals( "Administrador(a)" ) || _usuLog.FSuper ) {
                cbeSucursales.Enabled = true;
                cbeSucursales.Focus();
                cbeSucursales.ShowPopup();
            }
            else {
                sePrecioCompra.Focus();
                sePrecioCompra.SelectAll();
            }
        }

        #endregion

        #region Iniciar Worker Guardar

        private void IniciarWorkerGuardar() {
            if( workerGuardar.IsBusy ) return;
            Deshabilitar();
            _errorworker = false;
            workerGuardar.RunWorkerAsync();
        }

        #endregion

        #region Worker Guardar

        /// <summary>
        /// Does nothing unless both a product and a SucursalXpo are selected; in that case _itemSel
        /// stays set and the completion handler reports a failure. Otherwise it looks for the
        /// product's record in the chosen branch and saves the purchase against it.
        /// </summary>
        private void WorkerGuardarDoWork( object sender, DoWorkEventArgs e ) {
            try {
                if( _itemSel == null ) return;
                SucursalXpo sucursal = cbeSucursales.SelectedItem as SucursalXpo;
                if( sucursal == null ) return;
                AlmacenManagementXpo almManag = new AlmacenManagementXpo( _session );
                pbCarga.Invoke( new Action( () => pbCarga.Text = "Buscando almacen existente..." ) );
                AlmacenXpo alm = almManag.ToSelectByItem( _itemSel, sucursal.IdSucursal, _session );
                pbCarga.Invoke( new Action( () => pbCarga.Text = "Guardando cambios..." ) );
                // An existing record for this product and branch is passed to the save as it is.
                if( alm != null ) {

                    if( !almManag.ToSaveAlmYCompraXpo( alm, this.seCantidad.Value, this.seIvaCompra.Value, this.dteFechaCompra.DateTime,
                            this.chbeCredito.Checked, this.cbeProveedor.SelectedItem as ProveedorXpo, _usuLog, sucursal, _session,
                            this.cheRegistrarRetiro.Checked, sePrecioCompra.Value, sePrecioCompraNeto.Value, sePrecioUnitario.Value ) ) {
                        return;
                    }
                    // Cleared only after ToSaveAlmYCompraXpo returns true; this is the success
                    // signal for the completion handler.
                    _itemSel = null;
                }
                else {
                    // A new record starts with zero stock, no discount and no minimum-stock rule.
                    // The purchased quantity is passed separately to ToSaveAlmYCompraXpo.
                    AlmacenXpo nAlm = new AlmacenXpo( _session ) {
                        Cantidad = 0,
                        IsEliminado = false,
                        PVenta = false,
                        Descuento = 0,
                        Producto = _itemSel,
                        Sucursal = sucursal,
                        StockMin = 0,
                        UsaStockMin = false,
                        PrecioUnitario = sePrecioUnitario.Value,
                        UtlizaDesc = false
                    };

                    // Same arguments as the existing-record path. When "Sin Proveedor." is
                    // selected, the supplier argument is null.
                    if( !almManag.ToSaveAlmYCompraXpo( nAlm, this.seCantidad.Value, this.seIvaCompra.Value, this.dteFechaCompra.DateTime,
                            this.chbeCredito.Checked, this.cbeProveedor.SelectedItem as ProveedorXpo, _usuLog, sucursal, _session,
                            this.cheRegistrarRetiro.Checked, sePrecioCompra.Value, sePrecioCompraNeto.Value, sePrecioUnitario.Value ) ) {
                        return;
                    }
                    _itemSel = null;
                }
            }
            catch( InvalidOperationException ) {
                _errorworker = true;
                FinalizaWorkers();
            }
            catch( Exception ex ) {
                _errorworker = true;
                ExceptionUtil.HandleException( ex, false );
                FinalizaWorkers();
            }
        }

        private void WorkerGuardarRunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) {
            if( _errorworker ) {
                Deshabilitar();
                return;
            }
            // On success the form is cleared. Deshabilitar runs before HabilitarParcial1 so that
            // the price editors, branch combo and Aceptar, which HabilitarParcial1 does not touch,
            // end up disabled.
            if( _itemSel == null ) {
                DevExpress.XtraEditors.XtraMessageBox.Show( "Inventario actualizado correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                Limpiar();
                Deshabilitar();
                HabilitarParcial1();
                teCodigo.Focus();
            }
            else {
                // On failure the entered values are kept, and editing is re-enabled so the user
                // can retry.
                DevExpress.XtraEditors.XtraMessageBox.Show( "No se pudo guardar los cambios intentelo " +
                    "más tarde.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                HabilitarParcial2();
                if( _usuLog.Perfil.Nombre.Equals( "Administrador(a)" ) || _usuLog.FSuper )
                    cbeSucursales.Enabled = true;
            }
            return;
        }

        #endregion

        #region Finalizar Workers

        /// <summary>
        /// Requests cancellation on every busy worker; WorkerSupportsCancellation is set on each of
        /// them in the designer. CancelAsync only sets CancellationPending, and the DoWork handlers
        /// here do not read it.
        /// </summary>
        private void FinalizaWorkers() {
            if( workerInicial != null && workerInicial.IsBusy )
                workerInicial.CancelAsync();
            if( workerBuscar != null && workerBuscar.IsBusy )
                workerBuscar.CancelAsync();
            if( workerGuardar != null && workerGuardar.IsBusy )
                workerGuardar.CancelAsync();
        }

        #endregion

        #region Form Closing

        private void FRegistrarAlmLiteFormClosing( object sender, FormClosingEventArgs e ) {
            // Cancellation is requested on all busy workers before the form closes.
            FinalizaWorkers();
        }

        #endregion

        #region Aceptar y Cancelar

        private void SbAceptarClick( object sender, EventArgs e ) {
            // The save starts only when Valida reports no errors.
            if( !this.Valida() ) return;
            IniciarWorkerGuardar();
        }

        /// <summary>
        /// Marks each invalid editor through epValida and returns true only when none was marked.
        /// Checks: a branch is selected, the quantity is above 0, and a credit purchase has a real
        /// supplier. For example, credit with "Sin Proveedor." selected fails because that item is
        /// a string, not a ProveedorXpo.
        /// </summary>
        private bool Valida() {
            epValida.ClearErrors();
            SucursalXpo sucursal = cbeSucursales.SelectedItem as SucursalXpo;

            if( sucursal == null )
                epValida.SetError( cbeSucursales, "* Debe seleccionar una sucursal." );
            if( seCantidad.Value <= 0 ) {
                epValida.SetError( seCantidad, "* La cantidad debe ser mayor a 0.000." );
            }
            if( chbeCredito.Checked ) {
                ProveedorXpo provedor = cbeProveedor.SelectedItem as ProveedorXpo;
                if( provedor == null )
                    epValida.SetError( cbeProveedor, "* Proveedor no válido." );
            }

            return !epValida.HasErrors;
        }

        private void SbCancelarClick( object sender, EventArgs e ) {
            Close();
        }

        #endregion

        #region Key Down

        /// <summary>
        /// Enter key navigation, in order: branch, net purchase price.
        /// </summary>
        private void CbeSucursalesKeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode != Keys.Return ) return;
            sePrecioCompraNeto.Focus();
            sePrecioCompraNeto.SelectAll();
        }

        /// <summary>
        /// sePrecioCompra is read-only and skipped by Tab, but Enter in it still moves on to the
        /// public price.
        /// </summary>
        private void SePrecioCompraKeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode != Keys.Return ) return;
            sePrecioAlPublico.Focus();
            sePrecioAlPublico.SelectAll();   
        }

        /// <summary>
        /// Enter moves to the date and opens its calendar.
        /// </summary>
        private void SeCantidadKeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode != Keys.Return ) return;
            dteFechaCompra.Focus();
            dteFechaCompra.ShowPopup();
        }

        /// <summary>
        /// Enter moves to the supplier and opens its list.
        /// </summary>
        private void DteFechaCompraKeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode != Keys.Return ) return;
            cbeProveedor.Focus();
            cbeProveedor.ShowPopup();
        }

        private void CbeProveedorKeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode != Keys.Return ) return;
            chbeCredito.Focus();
        }

        /// <summary>
        /// Enter moves from credit to the cash-withdrawal box, which in turn leads to Aceptar.
        /// </summary>
        private void ChbeCreditoKeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode != Keys.Return ) return;
            this.cheRegistrarRetiro.Focus();
        }

        /// <summary>
        /// Enter moves from the IVA rate to the net purchase price.
        /// </summary>
        private void SeIvaCompraKeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode != Keys.Return ) return;
            sePrecioCompraNeto.Focus();
            sePrecioCompraNeto.SelectAll();
        }


        /// <summary>
        /// Bound to sePrecioAlPublico. It removes the item's own tax from the public price to get
        /// the unit price, then moves to quantity. For example, 116 with 16% gives 116 / 1.16 =
        /// 100.000000. A zero or negative price sets the unit price to 0. Unlike
        /// CalculaPrecioAlPublico, this division ignores IEPS and discount.
        /// </summary>
        private void SePrecioNetoKeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode != Keys.Return ) return;
            if( _itemSel == null ) return;
            if( sePrecioAlPublico.Value <= 0 ) {
                sePrecioUnitario.Value = 0;
                seCantidad.Focus();
                seCantidad.SelectAll();
                return;
            }
            var imp = _itemSel.Impuesto;
            if( imp == null || imp.Porcentaje <= 0 ) {
                sePrecioUnitario.Value = sePrecioAlPublico.Value;
                seCantidad.Focus();
                seCantidad.SelectAll();
            }
            else {
                var precCal = sePrecioAlPublico.Value / ( ( imp.Porcentaje / 100 ) + 1 );
                sePrecioUnitario.Value = decimal.Round( precCal, 6 );
                seCantidad.Focus();
                seCantidad.SelectAll();
            }
        }

        #endregion

        #region sePrecioCompraIVA

        /// <summary>
        /// Derives the purchase price without IVA from the net price, using the rate typed in
        /// seIvaCompra rather than the item's tax. For example, 58 at 16 gives 58 / 1.16 =
        /// 50.000000. A rate of 0 or less copies the net price unchanged. A net price of 0 or less
        /// is clamped to 0 and leaves sePrecioCompra as it was.
        /// </summary>
        private void sePrecioCompraIVA_Leave( object sender, EventArgs e ) {

            if( sePrecioCompraNeto.Value <= 0 ) {
                sePrecioCompraNeto.Value = 0;
                return;
            }
            var tasaIVA = this.seIvaCompra.Value;
            if( tasaIVA <= 0 ) {
                this.sePrecioCompra.Value = this.sePrecioCompraNeto.Value;
                return;
            }
            var precCalculado = sePrecioCompraNeto.Value / ( ( tasaIVA / 100 ) + 1 );
            sePrecioCompra.Value = decimal.Round( precCalculado, 6 );
        }


        /// <summary>
        /// Same calculation as the Leave handler, run on Enter, then focus moves to the public
        /// price.
        /// </summary>
        private void sePrecioCompraIVA_KeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode != Keys.Return ) return;
            if( sePrecioCompraNeto.Value <= 0 ) {
                sePrecioCompraNeto.Value = 0;
                sePrecioAlPublico.Focus();
                sePrecioAlPublico.SelectAll();
                return;
            }
            var tasaIVA = this.seIvaCompra.Value;
            if( tasaIVA <= 0 ) {
                this.sePrecioCompra.Value = this.sePrecioCompraNeto.Value;
                sePrecioAlPublico.Focus();
                sePrecioAlPublico.SelectAll();
                return;
            }
            var precCalculado = sePrecioCompraNeto.Value / ( ( tasaIVA / 100 ) + 1 );
            sePrecioCompra.Value = decimal.Round( precCalculado, 6 );
            sePrecioAlPublico.Focus();
            sePrecioAlPublico.SelectAll();
        }

        /// <summary>
        /// Leaving the IVA rate by any means moves focus to the net purchase price.
        /// </summary>
        private void seIvaCompra_Leave( object sender, EventArgs e ) {
            sePrecioCompraNeto.Focus();
            sePrecioCompraNeto.SelectAll();
        }

        #endregion

        #region Crédito

        /// <summary>
        /// Credit and cash withdrawal exclude each other: checking credit unchecks and locks the
        /// withdrawal box. This is ignored while no product is loaded.
        /// </summary>
        private void chbeCredito_CheckedChanged( object sender, EventArgs e ) {
            if( _itemSel == null ) return;
            if( !chbeCredito.Checked )
                cheRegistrarRetiro.Enabled = true;
            else {
                cheRegistrarRetiro.Enabled = false;
                cheRegistrarRetiro.Checked = false;
            }
        }

        #endregion

        #region Retiro

        /// <summary>
        /// Checking the withdrawal box unchecks credit, whose handler then enables this box again.
        /// </summary>
        private void cheRegistrarRetiro_CheckedChanged( object sender, EventArgs e ) {
            if( _itemSel == null ) return;
            if( cheRegistrarRetiro.Checked )
                chbeCredito.Checked = false;                       
        }

        private void cheRegistrarRetiro_KeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode != Keys.Return ) return;
            sbAceptar.Focus();
        }

        #endregion

        #region Precios

        /// <summary>
        /// Both editing and leaving the public price run the same recalculation.
        /// </summary>
        private void sePrecioNeto_EditValueChanged( object sender, EventArgs e ) {
            CalculaPrecioAlPublico();
        }

        private void SePrecioNetoLeave( object sender, EventArgs e ) {
            CalculaPrecioAlPublico();
        }

        /// <summary>
        /// Recomputes the unit price and public price from the desired public price, rounded to 2
        /// decimals, through FCalculaPrecioVenta. It passes the item's tax percentage (0 when the
        /// item has no tax), TasaIEPS and the discount times 100, so a stored 0.1 is passed as 10.
        /// It then rebuilds the public price tooltip with the breakdown.
        /// </summary>
        private void CalculaPrecioAlPublico() {
            if( _asignando ) return;
            if( _itemSel == null ) return;
            var imp = _itemSel.Impuesto;
            decimal porIva = imp != null ? imp.Porcentaje : 0;

            decimal precDeseado = decimal.Round( sePrecioAlPublico.Value, 2 );
            var precCal = FCalculaPrecioVenta.CalculaPrecioUnitario( precDeseado, porIva, _itemSel.TasaIEPS, ( _itemSel.Descuento * 100 ) );
            sePrecioUnitario.Value = precCal.PrecioDeseadoSinImpuestos;
            // Writes back the calculator's public price, which can differ from the rounded value
            // that was passed in.
            sePrecioAlPublico.Value = precCal.GetPrecioAlPublico;

            // The empty SuperToolTip is filled by Setup with these args at the end. The layout
            // item gets the same title and contents as a plain tooltip.
            DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SuperToolTipSetupArgs superTipArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
            superTipArgs.Title.Text = "PRECIO NETO DEL PRODUCTO:";
            superTipArgs.Contents.Text = "Precio neto del producto. Este es lo que deberá pagar el cliente.";
            // The footer shows the breakdown: unit price without IVA, plus IVA, plus IEPS, minus
            // discount.
            superTipArgs.Footer.Text = "(Precio Unitario Sin IVA[" + sePrecioUnitario.Value.ToString( "c2" ) +
                "] )+(" +
                "Total IVA[" + precCal.Iva.ToString( "c2" ) + "])+" +
                "(Total IEPS[" + precCal.Ieps.ToString( "c2" ) + "])-" +
                "(Total Desc.[" + precCal.Descuento.ToString( "c2" ) + "])";

            lciPrecioAlPublico.OptionsToolTip.ToolTipTitle = superTipArgs.Title.Text;
            lciPrecioAlPublico.OptionsToolTip.ToolTip = superTipArgs.Contents.Text;
            lciPrecioAlPublico.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;

            this.sePrecioAlPublico.SuperTip = superToolTip;
            this.sePrecioAlPublico.SuperTip.Setup( superTipArgs );
        }

        private void sePrecioUnitario_EditValueChanged( object sender, EventArgs e ) {

        }

        #endregion
    }
}
