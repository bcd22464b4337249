/*
 * Lets a user build a list of products to move between two locations, each either a branch or the
 * warehouse entry "=BODEGA=", and save that list as one transfer record. On load, a background
 * worker connects and fills both location combos. The user then picks origin and destination,
 * finds each product by code or through a search dialog, sets a quantity capped at the available
 * stock, and adds it to a grid-bound list. Saving runs a second background worker that writes the
 * transfer through the shared UnitOfWork, then previews a report and resets the form. The two
 * workers never run together, and the form's inputs are disabled while either runs.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using entities.dao.empresarial;
using eEmpresaPyME.entities.dao.empresarial;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.reportes.Facturas;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.bodega
{
    public partial class FTranspasoAlmacen : XtraForm
    {
        /// <summary>
        /// Products queued for the transfer. The grid binds to this same instance, and a List
        /// raises no change events, so each add or remove is followed by RefreshData. A product
        /// appears at most once, keyed by IdProducto.
        /// </summary>
        private readonly System.Collections.Generic.List<ProductovendidoAux> _listaProductos = new System.Collections.Generic.List<ProductovendidoAux>();
        
        /// <summary>
        /// Branches loaded by the loading worker; each becomes a combo entry after the fixed
        /// "=BODEGA=" at index 0.
        /// </summary>
        private System.Collections.Generic.List<SucursalXpo> _listaSucursales = new System.Collections.Generic.List<SucursalXpo>();
        /// <summary>
        /// Shared persistence session. Either background worker replaces it with a new connection
        /// when it is null or disconnected, so other code must read the field each time rather than
        /// keep a copy.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Pending product picked from the origin branch's inventory. At most one of this and
        /// _itemEnvia is set at a time, depending on whether the origin is a branch or "=BODEGA=".
        /// </summary>
        private AlmacenXpo _almEnvia;
        /// <summary>
        /// Pending product picked from the item catalog when the origin is "=BODEGA="; its
        /// CantidadDisp caps the quantity.
        /// </summary>
        private ItemXpo _itemEnvia;
        private UsuarioXpo _usuario;
        /// <summary>
        /// Users who authorized the sent and received flags. Each change handler first resets its
        /// field to the current user and replaces it only when another user authorizes.
        /// </summary>
        private UsuarioXpo _usuarioAutorizaEnviar;
        private UsuarioXpo _usuarioAutorizaRecibir;
        /// <summary>
        /// Result of the last save. Reiniciar clears it, so a finished save counts as successful
        /// only when this is set with an IdTraspaso above zero.
        /// </summary>
        private TraspasoXpo _traspaso;

        /// <summary>
        /// The session may be null or disconnected here; the loading worker reconnects before first
        /// use.
        /// </summary>
        public FTranspasoAlmacen(UsuarioXpo usu, UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
            _usuario = usu;
        }

        /// <summary>
        /// All loading goes through the worker, so the window appears before the connection and the
        /// branch query finish.
        /// </summary>
        private void FTranspasoAlmacenLoad(object sender, EventArgs e)
        {
            IniciarWorkerSucursal();
        }

        /// <summary>
        /// Undoes Deshabilitar at the end of either worker. It turns every input back on, including
        /// the save button, hides the progress bar and restores KeyPreview, so callers must disable
        /// again anything that should stay off.
        /// </summary>
        private void Habilitar()
        {
            cbeDeSuc.Enabled = true;
            cbeASuc.Enabled = true;
            meObservaciones.Enabled = true;
            cheEnviado.Enabled = true;
            cheRecibido.Enabled = true;

            gcProductos.Enabled = true;
            sbCancelar.Enabled = true;
            seCantidadEnvia.Enabled = true;
            lcgProducto.Enabled = true;
            sbEnviar.Enabled = true;

            UseWaitCursor = false;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            KeyPreview = true;
        }

        /// <summary>
        /// Disables every input, shows the progress bar and wait cursor, and turns off KeyPreview
        /// while a worker runs.
        /// </summary>
        private void Deshabilitar()
        {
            KeyPreview = false;
            UseWaitCursor = true;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            cbeDeSuc.Enabled = false;
            cbeASuc.Enabled = false;
            lcgProducto.Enabled = false;
            sbEnviar.Enabled = false;

            meObservaciones.Enabled = false;
            cheEnviado.Enabled = false;
            cheRecibido.Enabled = false;

            gcProductos.Enabled = false;
            sbCancelar.Enabled = false;
            seCantidadEnvia.Enabled = false;
            
        }

        /// <summary>
        /// Starts the branch load unless either worker is already running, so at most one
        /// background operation is active. Deshabilitar runs before RunWorkerAsync so that no input
        /// is live while the work goes on.
        /// </summary>
        private void IniciarWorkerSucursal()
        {
            if (WorkerSucursal == null) WorkerSucursal = new BackgroundWorker();

            if (WorkerSucursal.IsBusy || workerGenerar.IsBusy) return;
            Deshabilitar();
            WorkerSucursal.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread. It reconnects if needed, loads the branches, and reloads the
        /// current user by key inside the possibly new session, so later permission checks and the
        /// save use an object from that session.
        /// </summary>
        private void WorkerSucursalDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (WorkerSucursal.CancellationPending) return;
                // Invoke marshals the progress text onto the UI thread, which owns pbCarga.
                pbCarga.Invoke(new Action(() => { pbCarga.Text = @"Conectando ..."; }));
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                _listaSucursales = new SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session);
                _usuario = _session.GetObjectByKey<UsuarioXpo>(_usuario.IdPersona);
            }
            catch (Exception ex)
            {
                // The exception is handled here rather than rethrown, so the completion handler
                // sees no Error and goes on with whatever _listaSucursales holds.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);

                FinalizaWorkers();
            }
            
        }

        /// <summary>
        /// Habilitar comes first so the form is usable again even after a cancel or an error.
        /// </summary>
        private void WorkerSucursalRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();

            if (e.Cancelled || e.Error != null) return;

            cbeDeSuc.Enabled = false;
            // After this rebuild, index 0 is always the string "=BODEGA=". The other handlers rely
            // on it, treating SelectedIndex 0 as the warehouse and a SucursalXpo item as a branch.
            cbeDeSuc.Properties.Items.Clear();
            cbeDeSuc.Properties.Items.Add(@"=BODEGA=");
            // With no branches the method returns here. The origin combo stays disabled with only
            // "=BODEGA=", the destination combo is not rebuilt, and focus does not move.
            if (_listaSucursales == null || _listaSucursales.Count <= 0) return;
                foreach (SucursalXpo sucursal in _listaSucursales) cbeDeSuc.Properties.Items.Add(sucursal);
                cbeDeSuc.Enabled = true;


            cbeASuc.Enabled = false;
            cbeASuc.Properties.Items.Clear();
            cbeASuc.Properties.Items.Add(@"=BODEGA=");
            if (_listaSucursales == null || _listaSucursales.Count <= 0) return;
                foreach (SucursalXpo sucursal in _listaSucursales) cbeASuc.Properties.Items.Add(sucursal);
                cbeASuc.Enabled = true;



            cbeDeSuc.Focus();
        }

        /// <summary>
        /// Changing the origin clears the whole pending list through Reiniciar, because the queued
        /// quantities were capped by the old origin's stock. The product panel opens only after the
        /// checks that the branches differ and that both sides are not "=BODEGA=" have passed.
        /// </summary>
        private void CbeDeSucSelectedIndexChanged(object sender, EventArgs e)
        {
            var desde = cbeDeSuc.SelectedItem as SucursalXpo;
            var hasta = cbeASuc.SelectedItem as SucursalXpo;

            sbEnviar.Enabled = false;
            lcgProducto.Enabled = false;

            Reiniciar();

            // Returns with the panel closed when nothing is selected, that is, when the selection
            // is neither a branch nor "=BODEGA=" at index 0.
            if (desde == null && cbeDeSuc.SelectedIndex != 0) return;
            if (hasta != null && desde != null && hasta.IdSucursal == desde.IdSucursal)
            {
                XtraMessageBox.Show(text: @"La sucursal origen debe ser diferente a la sucursal destino.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
                cbeDeSuc.Focus();
                cbeDeSuc.ShowPopup();
            }
            else if (cbeDeSuc.SelectedIndex == 0 && cbeASuc.SelectedIndex == 0)
            {
                XtraMessageBox.Show(text: @"No se pueden hacer trapasos cuando el origen es =BODEGA= y el Destino es =BODEGA=. Seleccione una diferente.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);

                cbeDeSuc.Focus();
                cbeDeSuc.ShowPopup();
            }
            else
            {
                lcgProducto.Enabled = true;
                teCodigo.Focus();
                teCodigo.SelectAll();
            }


        }

        /// <summary>
        /// Runs the same checks as the origin handler but does not reset the list, so a destination
        /// change keeps the queued products. Both combos are disabled while the list has items in
        /// any case.
        /// </summary>
        private void CbeASucSelectedIndexChanged(object sender, EventArgs e)
        {
            var desde = cbeDeSuc.SelectedItem as SucursalXpo;
            var hasta = cbeASuc.SelectedItem as SucursalXpo;

            sbEnviar.Enabled = false;
            lcgProducto.Enabled = false;

            if (hasta == null && cbeASuc.SelectedIndex != 0) return;
            if (hasta != null && desde != null && hasta.IdSucursal == desde.IdSucursal)
            {
                XtraMessageBox.Show(text: @"La sucursal origen debe ser diferente a la sucursal destino.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
                cbeDeSuc.Focus();
                cbeDeSuc.ShowPopup();
            }
            else if (cbeDeSuc.SelectedIndex == 0 && cbeASuc.SelectedIndex == 0)
            {
                XtraMessageBox.Show(text: @"No se pueden hacer trapasos cuando el origen es =BODEGA= y el Destino es =BODEGA=. Seleccione una diferente", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);

                cbeDeSuc.Focus();
                cbeDeSuc.ShowPopup();
            }
            else
            {
                lcgProducto.Enabled = true;
                teCodigo.Focus();
                teCodigo.SelectAll();
            }
        }

        /// <summary>
        /// Validation runs in this order: contingency state, origin, destination, distinct
        /// branches, not warehouse to warehouse, and a non-empty list. Only then does the save
        /// worker start.
        /// </summary>
        private void SbEnviarClick(object sender, EventArgs e)
        {
            try
            {
                // When the contingency check returns true, the click ends without any message from
                // this method.
                if (new Torrivia.eEmpresaPyMEKernel.entities.daoLite.ControlContingenciaManagement(null).VerificaContingenciaLocales(Torrivia.eEmpresaPyMEKernel.entities.orm.TypeModulo.TRANSFERENCIA))
                {
                    return;
                }

                SucursalXpo desde = cbeDeSuc.SelectedItem as SucursalXpo;
                // This message does not stop the save. Only the destination, same-branch,
                // warehouse-to-warehouse and empty-list checks below return.
                if (desde == null && cbeDeSuc.SelectedIndex != 0)
                {
                    XtraMessageBox.Show(text: @"Debe seleccionar la sucursal de origen.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);

                    cbeDeSuc.Focus();
                    cbeDeSuc.ShowPopup();
                }

                SucursalXpo hasta = cbeASuc.SelectedItem as SucursalXpo;
                if (hasta== null && cbeASuc.SelectedIndex != 0)
                {
                    XtraMessageBox.Show(text: @"Debe seleccionar la sucursal destino.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);

                    cbeDeSuc.Focus();
                    cbeDeSuc.ShowPopup();
                    return;
                }
                if (hasta != null && desde != null && hasta.IdSucursal == desde.IdSucursal)
                {
                    XtraMessageBox.Show(text: @"La sucursal origen debe ser diferente a la sucursal destino.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
                    cbeDeSuc.Focus();
                    cbeDeSuc.ShowPopup();
                    return;
                }

                // For example, origin "=BODEGA=" at index 0 with destination "=BODEGA=" at index 0
                // stops here, while origin "=BODEGA=" with a branch as destination passes.
                if (cbeDeSuc.SelectedIndex == 0 && cbeASuc.SelectedIndex == 0)
                {
                    XtraMessageBox.Show(text: @"No se pueden hacer traspasos cuando el origen es =BODEGA= y el Destino es =BODEGA=. Seleccione una diferente", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
                    cbeDeSuc.Focus();
                    cbeDeSuc.ShowPopup();
                    return;
                }

                if (_listaProductos == null || _listaProductos.Count <= 0)
                {
                    XtraMessageBox.Show(text: @"Debe agregar al menos un producto a su lista de traspasos.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
                    teCodigo.Focus();
                    teCodigo.SelectAll();
                    return;
                }

                IniciarWorkerGenerar();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
            }


        }

        /// <summary>
        /// Returns the form to an empty transfer. It clears the pending list and the grid, unchecks
        /// both flags, empties the notes and the code, and unlocks both combos.
        /// </summary>
        private void Reiniciar()
        {
            _traspaso = null;

            cbeASuc.Enabled = true;
            cbeDeSuc.Enabled = true;

            teCodigo.Text = String.Empty;
            // Decimal(1, 0, 0, false, 1) is 1 scaled by one decimal place, which is 0.1. This
            // matches the value the designer sets as the spin editor's start, minimum and
            // increment.
            seCantidadEnvia.Value = new Decimal(1, 0, 0, false, 1);
            sbAgregar.Enabled = false;

            lbProducto.Text = @"No hay producto seleccionado.";

            cheEnviado.Checked = false;
            cheRecibido.Checked = false;

            meObservaciones.Text = String.Empty;
            _listaProductos.Clear();
            gvProductos.RefreshData();

            sbEnviar.Enabled = false;

            cbeDeSuc.Focus();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            Close();
        }

        private void TeCodigoClick(object sender, EventArgs e)
        {
            teCodigo.SelectAll();
        }

        /// <summary>
        /// Enter looks up the typed code. With a branch as origin it searches that branch's
        /// inventory; with "=BODEGA=" it searches the item catalog. A hit with stock above zero
        /// sets the spin editor's maximum to that stock and enables Agregar, while zero stock or no
        /// hit leaves no pending product and returns focus to the code box.
        /// </summary>
        private void TeCodigoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            var suc = cbeDeSuc.SelectedItem as SucursalXpo;

            if (suc == null && cbeDeSuc.SelectedIndex != 0) return;

            // Both pending products are cleared first so a failed lookup cannot leave an earlier
            // product ready to add.
            _itemEnvia = null;
            _almEnvia = null;
            sbAgregar.Enabled = false;
            lbProducto.Text = @"Sin producto seleccionado.";
            if (suc != null) _almEnvia = new AlmacenManagementXpo(_session).ToSelectByCodigoSuc(teCodigo.Text.Trim(), suc.IdSucursal, _session);
            else _itemEnvia = new ItemManagementXpo(_session).ToSelectByCodigoXpo(teCodigo.Text.Trim(), _session);


            if (_almEnvia != null)
            {
                if (_almEnvia.Cantidad <= 0)
                {
                    XtraMessageBox.Show(text: @"No existen productos en el inventario para enviar.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
                    _almEnvia = null;
                    teCodigo.Text = String.Empty;
                    teCodigo.Focus();
                }
                else
                {
                    // Caps the quantity at the available stock; with 12.5 units in stock, for
                    // example, the user can enter from 0.1 to 12.5.
                    seCantidadEnvia.Properties.MaxValue = _almEnvia.Cantidad;
                    sbAgregar.Enabled = true;

                    lbProducto.Text = _almEnvia.Producto.Nombre + "\n"
                                      + @"Cantidad disponible: " + _almEnvia.Cantidad.ToString(@"n3");
                    seCantidadEnvia.Focus();
                    seCantidadEnvia.SelectAll();
                }
            }
            else if (_itemEnvia != null)
            {
                if (_itemEnvia.CantidadDisp <= 0)
                {
                    XtraMessageBox.Show(text: @"No existen productos en la bodega para enviar.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
                    _itemEnvia = null;
                    teCodigo.Text = String.Empty;
                    teCodigo.Focus();
                }
                else
                {
                    seCantidadEnvia.Properties.MaxValue = _itemEnvia.CantidadDisp;
                    sbAgregar.Enabled = true;

                    lbProducto.Text = _itemEnvia.Nombre + "\n"
                                      + @"Cantidad disponible: " + _itemEnvia.CantidadDisp.ToString(@"n3");
                    seCantidadEnvia.Focus();
                    seCantidadEnvia.SelectAll();
                }
            }
            else
            {
                XtraMessageBox.Show(text: @"Código de barras no valido, intente con otro código", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
                sbAgregar.Enabled = false;
                teCodigo.Focus();
                teCodigo.SelectAll();
            }
        }

        /// <summary>
        /// Turns the pending product into a list row using the spin editor's quantity and the
        /// purchase prices, and refuses a product that is already listed. After an add, both combos
        /// are locked so every queued quantity stays tied to the origin whose stock capped it, and
        /// the save button is enabled.
        /// </summary>
        private void AgregaAlmacenItem()
        {
            if (_almEnvia == null && _itemEnvia == null)
            {
                sbAgregar.Enabled = false;
                teCodigo.Focus();
                teCodigo.SelectAll();
            }

            else if (_almEnvia != null)
            {
                // Duplicates are detected by product id, so changing a quantity means removing the
                // row and adding the product again.
                var aux = _listaProductos.Find(x => x.IdProducto == _almEnvia.Producto.IdItem);

                if (aux != null)
                {
                    XtraMessageBox.Show(text: @"Este producto ya esta en lista para agregar mas de este producto primero eliminelo de la lista.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
                    return;
                }

                var nuevo = new ProductovendidoAux
                    {
                        Codigo = _almEnvia.Producto.Codigo,
                        TotalProductos = seCantidadEnvia.Value,
                        IdProducto = _almEnvia.Producto.IdItem,
                        Nombre = _almEnvia.Producto.Nombre,
                        Descripcion = _almEnvia.Producto.Nombre,
                        PrecioCompra = _almEnvia.Producto.PrecioDeCompra,
                        PrecioCompraIva = _almEnvia.Producto.PrecioDeCompraIva,
                        TipoItem = _almEnvia.Producto.TipoItem,
                        ItemXpo = _almEnvia.Producto
                    };

                // The description is the name plus the item's own description when that is
                // non-empty; a name "Tornillo" with description "M4", for example, gives "Tornillo
                // M4".
                if (!_almEnvia.Producto.Descripcion.Equals(String.Empty)) nuevo.Descripcion += @" " + _almEnvia.Producto.Descripcion;

                _listaProductos.Add(nuevo);

                // Reassigning the same list instance is harmless; RefreshData is what makes the
                // grid show the new row.
                gcProductos.DataSource = _listaProductos;
                gvProductos.RefreshData();

                _almEnvia = null;
                teCodigo.Text = String.Empty;
                seCantidadEnvia.Value = new decimal(1, 0, 0, false, 1);
                sbAgregar.Enabled = false;
                cbeDeSuc.Enabled = false;
                cbeASuc.Enabled = false;
                lbProducto.Text = @"Sin producto seleccionado";

                sbEnviar.Enabled = true;
                teCodigo.Focus();
            }
            else if (_itemEnvia != null)
            {
                var aux = _listaProductos.Find(x => x.IdProducto == _itemEnvia.IdItem);

                if (aux != null)
                {
                    XtraMessageBox.Show(text: @"Este producto ya esta en lista para agregar mas de este producto primero eliminelo de la lista.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
                    return;
                }

                var nuevo = new ProductovendidoAux
                    {
                        TotalProductos = seCantidadEnvia.Value,
                        IdProducto = _itemEnvia.IdItem,
                        Nombre = _itemEnvia.Nombre,
                        Descripcion = _itemEnvia.Nombre,
                        PrecioCompra = _itemEnvia.PrecioDeCompra,
                        PrecioCompraIva = _itemEnvia.PrecioDeCompraIva,
                        TipoItem = _itemEnvia.TipoItem,
                        ItemXpo = _itemEnvia
                    };

                // Builds the description by the same rule as the branch path.
                if (!_itemEnvia.Descripcion.Equals(String.Empty)) nuevo.Descripcion += @" " + _itemEnvia.Descripcion;

                _listaProductos.Add(nuevo);

                gcProductos.DataSource = _listaProductos;
                gvProductos.RefreshData();

                _itemEnvia = null;
                teCodigo.Text = String.Empty;
                seCantidadEnvia.Value = new decimal(1, 0, 0, false, 1);
                sbAgregar.Enabled = false;
                cbeDeSuc.Enabled = false;
                cbeASuc.Enabled = false;
                lbProducto.Text = @"Sin producto seleccionado";
                sbEnviar.Enabled = true;
                teCodigo.Focus();
            }
        }

        private void SbAgregarClick(object sender, EventArgs e)
        {
            AgregaAlmacenItem();
        }

        /// <summary>
        /// Drops the pending product without touching the queued list.
        /// </summary>
        private void SbCancelarProClick(object sender, EventArgs e)
        {
            _almEnvia = null;
            _itemEnvia = null;
            seCantidadEnvia.Properties.MaxValue = 0;
            sbAgregar.Enabled = false;
            teCodigo.Text = String.Empty;
            teCodigo.Focus();
        }

        private void SeCantidadEnviaClick(object sender, EventArgs e)
        {
            seCantidadEnvia.SelectAll();
        }

        /// <summary>
        /// Index 0 is the single ELIMINAR glyph button in the grid's first column. After a
        /// confirmed removal of the focused row, an empty list unlocks both combos and disables
        /// saving again.
        /// </summary>
        private void RibeCancelarButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index != 0) return;
            var aux = gvProductos.GetFocusedRow() as ProductovendidoAux;

            if (aux == null) return;
            if (XtraMessageBox.Show(text: "¿Esta seguro de que desea eliminar de la lista el producto:\n" + aux.Descripcion + @"?", caption: @"Confirmación",
                                    buttons: MessageBoxButtons.YesNo,
                                    icon: MessageBoxIcon.Exclamation) == DialogResult.No) return;
            _listaProductos.Remove(aux);
            if (_listaProductos.Count <= 0)
            {
                cbeDeSuc.Enabled = true;
                cbeASuc.Enabled = true;
                sbEnviar.Enabled = false;
                teCodigo.Focus();
            }
            gvProductos.RefreshData();
        }

        /// <summary>
        /// Enter moves focus from the quantity to the Agregar button.
        /// </summary>
        private void SeCantidadEnviaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) sbAgregar.Focus();
        }

        /// <summary>
        /// Opens a search dialog instead of a typed code: the item catalog when the origin is
        /// "=BODEGA=", the branch inventory otherwise. The click is ignored while a worker runs.
        /// </summary>
        private void SbBuscarClick(object sender, EventArgs e)
        {
            if (workerGenerar.IsBusy || WorkerSucursal.IsBusy) return;

            var suc = cbeDeSuc.SelectedItem as SucursalXpo;

            if (suc == null && cbeDeSuc.SelectedIndex != 0) return;

            if (cbeDeSuc.SelectedIndex == 0)
            {
                var forma = new FBuscarItem(_session);
                forma.ShowDialog();
                if (forma.ItemSel == null)
                {
                    return;
                }
                else
                {
                    // Only a selected item whose TipoItem equals 1 becomes the pending product;
                    // any other choice leaves the form unchanged.
                    if (forma.ItemSel.TipoItem == 1)
                    {
                        _almEnvia = null;
                        
                        _itemEnvia = forma.ItemSel;

                        teCodigo.Text = forma.ItemSel.Codigo;

                        lbProducto.Text = _itemEnvia.Nombre + "\n" + @"Cantidad diponible: " + _itemEnvia.CantidadDisp.ToString(@"n3");

                        seCantidadEnvia.Properties.MaxValue = _itemEnvia.CantidadDisp;
                        sbAgregar.Enabled = true;

                        seCantidadEnvia.Enabled = true;
                        seCantidadEnvia.Value = new decimal(1, 0, 0, false, 1);
                        
                        seCantidadEnvia.Focus();
                        seCantidadEnvia.SelectAll();
                    }
                }
            }
            else if (suc != null)
            {
                var forma = new FBuscarAlmacen(_session) { Suc = suc.IdSucursal };
                forma.ShowDialog();
                AlmacenXpo almacen = forma.AlmacenXpoSel;
                if (almacen == null) return;
                // Unlike the catalog path, a branch product with no stock is refused here with a
                // message.
                if (almacen.Cantidad <= 0)
                {
                    XtraMessageBox.Show(text: @"El producto no cuenta con inventario para distribuir", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
                    return;
                }
                _itemEnvia = null;
                
                _almEnvia = almacen;

                teCodigo.Text = String.Empty;

                lbProducto.Text = _almEnvia.Producto.Nombre + Environment.NewLine
                                  + @"Cantidad disponible: " + _almEnvia.Cantidad.ToString(@"n3");

                seCantidadEnvia.Properties.MaxValue = _almEnvia.Cantidad;
                sbAgregar.Enabled = true;

                seCantidadEnvia.Enabled = true;
                seCantidadEnvia.Value = new decimal(1, 0, 0, false, 1);

                seCantidadEnvia.Focus();
                seCantidadEnvia.SelectAll();
            }
        }

        /// <summary>
        /// Only requests cancellation; a DoWork that is already past its opening check runs to the
        /// end.
        /// </summary>
        private void FinalizaWorkers()
        {
            if (WorkerSucursal != null && WorkerSucursal.IsBusy) WorkerSucursal.CancelAsync();
            if (workerGenerar != null && workerGenerar.IsBusy) workerGenerar.CancelAsync();
        }

        /// <summary>
        /// Uses the same one-at-a-time guard as IniciarWorkerSucursal.
        /// </summary>
        private void IniciarWorkerGenerar()
        {
            if (workerGenerar.IsBusy || WorkerSucursal.IsBusy) return;
            Deshabilitar();
            workerGenerar.RunWorkerAsync();
        }

        /// <summary>
        /// Saves the transfer off the UI thread. The combo selections become the origin and
        /// destination, with null standing for "=BODEGA=". The notes, both flags, the queued list
        /// and both authorizers go to ToSaveXpo, and its result is kept in _traspaso for the
        /// completion handler.
        /// </summary>
        private void WorkerGenerarDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (WorkerSucursal.CancellationPending) return;
                pbCarga.Invoke(new Action(() => { pbCarga.Text = @"Conectando ..."; }));

                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // Opens the underlying connection, before any read or write, when the session has
                // one that is not open.
                if (_session.Connection != null && _session.Connection.State != System.Data.ConnectionState.Open) _session.Connection.Open();

                var desde = cbeDeSuc.SelectedItem as SucursalXpo;
                var hasta = cbeASuc.SelectedItem as SucursalXpo;

                // The user is reloaded in the current session, because _session may have been
                // replaced since the load.
                UsuarioXpo usu = _session.GetObjectByKey<UsuarioXpo>(_usuario.IdPersona);

                _traspaso = new TraspasoManagementXpo(_session).ToSaveXpo(desde, hasta, usu, meObservaciones.Text.Trim(), cheEnviado.Checked, cheRecibido.Checked, _listaProductos, _usuarioAutorizaEnviar, _usuarioAutorizaRecibir);

            }
            catch (Exception ex)
            {
                // As in the loading worker, errors are handled here, so completion sees no Error.
                // With _traspaso still null, the completion handler then shows the failure
                // message.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        private void WorkerGenerarRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();

            if (e.Cancelled || e.Error != null) return;

            // Success is judged by a saved record with an id above zero. The report preview is
            // built before Reiniciar clears _traspaso.
            if (_traspaso != null && _traspaso.IdTraspaso > 0)
            {
                XtraMessageBox.Show(text: @"Traspaso/transferencia de productos guardado correctamente.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Information);
                var report = new xrTraspasoRep(_session) { Traspaso = _traspaso };
                report.ShowPreview();

                Reiniciar();

            }
            else XtraMessageBox.Show(text: @"No pudo realizar el traspaso/transferencia intentelo mas tarde.", caption: @"Notificación", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Checking Recibido forces Enviado on. If Enviado still did not become checked, for
        /// example because its authorization was refused, the second line clears Recibido again, so
        /// received is not left checked without sent.
        /// </summary>
        private void cheRecibido_CheckedChanged(object sender, EventArgs e)
        {
            if (cheRecibido.Checked) cheEnviado.Checked = true;
            if (cheRecibido.Checked && !cheEnviado.Checked) cheRecibido.Checked = false;
        }

        /// <summary>
        /// Cancelar calls Close, so it also passes through this confirmation; answering No keeps
        /// the form open.
        /// </summary>
        private void FTranspasoAlmacen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (XtraMessageBox.Show(text: @"Esta apunto de salir, si no ha guardado los cambios se penderan ¿Desea continuar?", caption: @"Confirmación",
                                    buttons: MessageBoxButtons.YesNo,
                                    icon: MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            else
                FinalizaWorkers();
        }

        /// <summary>
        /// Clearing sent also clears received, which is the other half of the rule in
        /// cheRecibido_CheckedChanged.
        /// </summary>
        private void cheEnviado_CheckedChanged(object sender, EventArgs e)
        {
            if (!cheEnviado.Checked)
            {
                cheRecibido.Checked = false;
            }
        }

        /// <summary>
        /// Runs before the value changes, and the authorizer first resets to the current user.
        /// Turning the flag off needs nothing more. Turning it on without the permission key opens
        /// FAutoriza: a refusal cancels the change so the box stays unchecked, and a grant records
        /// the authorizing user for the save.
        /// </summary>
        private void cheEnviado_EditValueChanging(object sender, ChangingEventArgs e)
        {
            _usuarioAutorizaEnviar = _usuario;

            if (!(bool)e.NewValue) return;


            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-06-02-02")))
            {
                var forma = new FAutoriza(_session, claveControlPerfil: @"CATALOGOS-02-06-06-02-02")
                    { TituloVentana = @"Autoriza envio de mercancia" };
                forma.ShowDialog();

                if (!forma.Autorizo)
                {
                    e.Cancel = true;
                }
                else _usuarioAutorizaEnviar = forma.UsuAutorizo;
            }
        }

        /// <summary>
        /// Follows the same flow as cheEnviado_EditValueChanging, using the receive permission key
        /// and _usuarioAutorizaRecibir.
        /// </summary>
        private void cheRecibido_EditValueChanging(object sender, ChangingEventArgs e)
        {
            _usuarioAutorizaRecibir = _usuario;

            if (!(bool)e.NewValue) return;

            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-06-02-03")))
            {
                var forma = new FAutoriza(_session, claveControlPerfil: @"CATALOGOS-02-06-06-02-03")
                    { TituloVentana = @"Autoriza envio de mercancia" };
                forma.ShowDialog();

                if (!forma.Autorizo)
                {
                    e.Cancel = true;
                }
                else _usuarioAutorizaRecibir = forma.UsuAutorizo;
            }
        }
    }
}
