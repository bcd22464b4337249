/*
 * Lets a user spread a product's available quantity across branch warehouse records and set a
 * price, discount and stock limits for each branch. The caller must set ItemSel before the form is
 * shown. Load fills the editors from the product and starts a background worker that lists the
 * branches in the combo; the options stay disabled until a branch is picked. Picking a branch
 * looks up the product's warehouse record for it. The save button or F1 then creates or updates
 * that record after VerificaPermisos, subtracting the assigned quantity from the product's
 * CantidadDisp and adding it back if the save fails. The two price editors recompute each other,
 * and the _reajustandoPrecio flag stops each handler's own writes from starting the other handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using entities.dao.empresarial;

namespace eEmpresaPyME.forms.bodega.Almacenes
{
    public partial class DistribucionAlm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set while code writes to the price editors (on load, on branch change and in both
        /// EditValueChanged handlers), so those writes do not start the other price handler's
        /// recalculation.
        /// </summary>
        private bool _reajustandoPrecio;
        /// <summary>
        /// Warehouse record for the product in the selected branch, or null when the branch has
        /// none yet. Whether it is null decides between Guardar and Modificar, and which baseline
        /// VerificaPermisos and Reiniciar use.
        /// </summary>
        private AlmacenXpo _almSel;
        /// <summary>
        /// Unit of work passed in by the caller; every query, new record and save on this form goes
        /// through it.
        /// </summary>
        private readonly UnitOfWork _session;
        /// <summary>
        /// Set by the worker when listing the branches fails, and read once the worker completes.
        /// </summary>
        private bool _errorworker;
        /// <summary>
        /// Per-unit discount, IEPS and IVA amounts for the current price, copied into the record on
        /// save. They are recomputed when the unit price changes, or taken from the calculation
        /// when the public price is typed.
        /// </summary>
        private decimal _totalDescuento = 0;
        private decimal _totalIeps = 0;
        private decimal _totalIva = 0;

        /// <summary>
        /// Product being distributed; if it is null, Load warns and closes. Its CantidadDisp is the
        /// pool that each save draws from.
        /// </summary>
        public ItemXpo ItemSel { get; set; }
        public decimal CantDist { get; set; }

        /// <summary>
        /// Only builds the controls and keeps the session; nothing is loaded until the form's Load
        /// event.
        /// </summary>
        public DistribucionAlm(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        /// <summary>
        /// Fills the editors from the product before any branch is chosen, rounding prices to two
        /// decimals. The options and the save and reset buttons stay disabled until a branch is
        /// selected.
        /// </summary>
        private void DistribucionAlmLoad(object sender, EventArgs e)
        {
            if (ItemSel == null)
            {
                XtraMessageBox.Show("Ocurrio un error al cargar el producto, puede ser que haya sido eliminado.", "Advertencia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            
            // The unit-price handler zeroes the three totals even while this flag is set, so the
            // totals are copied from the product only after the prices are assigned.
            _reajustandoPrecio = true;
            lcgOpciones.Enabled = false;
            sbGuardar.Enabled = false;
            sbReiniciar.Enabled = false;

            sePrecioUnitario.Value = Decimal.Round(ItemSel.PrecioUnitario, 2);
            sePrecioPublico.Value = Decimal.Round(ItemSel.PrecioPublico, 2);
                
            _totalDescuento = ItemSel.TotalDescuentoUnitario;
            _totalIeps = ItemSel.TotalIepsUnitario;
            _totalIva = ItemSel.TotalIvaUnitario;

            seDescuento.Value = ItemSel.Descuento;
            seStockMin.Value = ItemSel.StockMin;
            seCantidadEnSuc.Value = 0;
            // The quantity to assign cannot exceed what the product still has available.
            seCantidad.Properties.MaxValue = ItemSel.CantidadDisp;
            seCantidad.Focus();
            lbNoProductos.Text = "Número de productos disponibles: \n" + ItemSel.CantidadDisp.ToString("n3");
            lcgOpciones.Text = "Opciones del producto: " + ItemSel.Nombre;
            _reajustandoPrecio = false;
            // Branch loading runs last; Deshabilitar, called inside it, locks the whole form until
            // the worker completes.
            IniciarWorkerSucursales();
        }

        /// <summary>
        /// Re-enables every input and button and restores the F1 and Escape shortcuts; callers
        /// disable the options again where no branch is selected.
        /// </summary>
        private void Habilitar()
        {
            cbeSucursales.Enabled = true;
            lcgOpciones.Enabled = true;
            sbGuardar.Enabled = true;
            sbReiniciar.Enabled = true;
            sbCancelar.Enabled = true;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        /// <summary>
        /// KeyPreview is turned off first so F1 and Escape cannot act while the branch list is
        /// loading.
        /// </summary>
        private void Deshabilitar()
        {
            KeyPreview = false;
            UseWaitCursor = true;
            cbeSucursales.Enabled = false;
            lcgOpciones.Enabled = false;
            sbGuardar.Enabled = false;
            sbReiniciar.Enabled = false;
            sbCancelar.Enabled = false;
        }
        
        /// <summary>
        /// Loads the chosen branch's warehouse record for the product into the editors, or the
        /// product's own defaults when there is none, and enables saving. Setting SelectedIndex to
        /// -1 after a save also leads here, through the empty-selection case.
        /// </summary>
        private void CbeSucursalesSelectedIndexChanged(object sender, EventArgs e)
        {
            var suc = cbeSucursales.SelectedItem as SucursalXpo;
            seCantidadEnSuc.Value = 0;
            
            #region [Empty selection]

            // No branch means nothing to save, so the options and both buttons are disabled.
            if (suc == null) 
            {
                lcgOpciones.Enabled = false;
                sbGuardar.Enabled = false;
                sbReiniciar.Enabled = false;
                return;
            }
          
            #endregion

            // ItemSel is reloaded before its values are read, so the available quantity and
            // defaults shown come from the stored product.
            ItemSel.Reload();
            _reajustandoPrecio = true;

            // _almSel takes the lookup result even when it is null, so a branch without a record
            // switches saving to Guardar.
            var almacen = (_almSel = new AlmacenManagementXpo(_session).ToSelectByItem(ItemSel, suc.IdSucursal, _session));
            
            if (almacen != null)//El registro existe
            {
                _almSel = almacen;
                sePrecioUnitario.Value = Decimal.Round(_almSel.PrecioUnitario, 2);
                sePrecioPublico.Value = Decimal.Round(_almSel.PrecioVentaPublico, 2);
                _totalDescuento = _almSel.TotalDescuentoUnitario;
                _totalIeps = _almSel.TotalIepsUnitario;
                _totalIva = _almSel.TotalIvaUnitario;
                seDescuento.Value = _almSel.Descuento;
                seStockMin.Value = _almSel.StockMin;
                spinStockMax.Value = _almSel.StockMax;
                checkUsaStockMax.Checked = _almSel.UsaStockMax;
                seCantidadEnSuc.Value = _almSel.Cantidad;
                seCantidad.Properties.MaxValue = ItemSel.CantidadDisp;
                // With nothing left to distribute, the quantity editor becomes read-only.
                seCantidad.Properties.ReadOnly = ItemSel.CantidadDisp <= 0;
                seCantidad.Value = 0;
                seCantidad.Focus();
                lbNoProductos.Text = "Número de productos disponibles: \n" + ItemSel.CantidadDisp.ToString("n3");
                lcgOpciones.Text = "Opciones del producto: " + ItemSel.Nombre;
                lcgOpciones.Enabled = false;
                chbUsaStockMin.Checked = almacen.UsaStockMin;
                chbeUsarDesc.Checked = almacen.UtlizaDesc;
                chbeUsarPVenta.Checked = almacen.PVenta;
                sbGuardar.Text = "F1 Modificar";
            }else
            {
                // There is no record yet, so the defaults come from the product and every
                // per-branch override box starts unchecked.
                sePrecioUnitario.Value = Decimal.Round(ItemSel.PrecioUnitario, 2);
                sePrecioPublico.Value = Decimal.Round(ItemSel.PrecioPublico, 2);
                _totalDescuento = ItemSel.TotalDescuentoUnitario;
                _totalIeps = ItemSel.TotalIepsUnitario;
                _totalIva = ItemSel.TotalIvaUnitario;
                seDescuento.Value = ItemSel.Descuento;
                seStockMin.Value = ItemSel.StockMin;
                spinStockMax.Value = ItemSel.StockMax;
                checkUsaStockMax.Checked = false;
                seCantidadEnSuc.Value = 0;
                seCantidad.Properties.MaxValue = ItemSel.CantidadDisp;
                seCantidad.Focus();
                lbNoProductos.Text = "Número de productos disponibles: \n" + ItemSel.CantidadDisp.ToString("n3");
                lcgOpciones.Text = "Opciones del producto: " + ItemSel.Nombre;
                chbUsaStockMin.Checked = false;
                chbeUsarDesc.Checked = false;
                chbeUsarPVenta.Checked = false;
            }
            
            // Both cases end by proposing the whole available quantity; for example, 12.000
            // available puts 12.000 in seCantidad.
            seCantidad.Value = ItemSel.CantidadDisp;

            lcgOpciones.Enabled = true;
            sbReiniciar.Enabled = true;
            sbGuardar.Enabled = true;
            _reajustandoPrecio = false;
            seCantidad.Focus();
        }
        
        /// <summary>
        /// F1 also lands here. Without a branch it only warns; otherwise the presence of a stored
        /// record chooses between creating and updating.
        /// </summary>
        private void SbGuardarClick(object sender, EventArgs e)
        {
            if( cbeSucursales.SelectedItem as SucursalXpo == null)
            {
                XtraMessageBox.Show("Debe seleccionar una sucursal.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbeSucursales.Focus();
                return;
            }
            
            if (_almSel == null)//Se guarda un nuevo almacen
                Guardar();
            else//Ya existe el almacen
                Modificar();
        }

        /// <summary>
        /// Creates a warehouse record from the editors and the current unit tax totals, and moves
        /// the assigned quantity out of the product's available pool.
        /// </summary>
        private void Guardar()
        {
            // As in Modificar, permissions are checked before the new record is built.
            if (!VerificaPermisos()) return;

            #region [Guardar]

            // The original unit price is stored equal to the unit price that was entered.
            var nuevoAlmacen = new AlmacenXpo(_session)
                                   {
                                       Cantidad = seCantidad.Value,
                                       Descuento = seDescuento.Value,
                                       UtlizaDesc = chbeUsarDesc.Checked,
                                       IsEliminado = false,
                                       PrecioUnitario = sePrecioUnitario.Value,
                                       PrecioUnitarioOrginal = sePrecioUnitario.Value,
                                       PrecioVentaPublico = sePrecioPublico.Value,
                                       PVenta = chbeUsarPVenta.Checked,
                                       Producto = ItemSel,
                                       StockMin = seStockMin.Value,
                                       UsaStockMin = chbUsaStockMin.Checked,
                                       StockMax = spinStockMax.Value,
                                       UsaStockMax = checkUsaStockMax.Checked,
                                       Sucursal = cbeSucursales.SelectedItem as SucursalXpo,
                                       TotalDescuentoUnitario = _totalDescuento,
                                       TotalIepsUnitario = _totalIeps,
                                       TotalIvaUnitario = _totalIva
            };

            
            // ItemSel and the record's product both get the reduced available quantity before the
            // save; for example, 20 available with 8 assigned leaves 12.
            ItemSel.CantidadDisp = (nuevoAlmacen.Producto.CantidadDisp = ( nuevoAlmacen.Producto.CantidadDisp - seCantidad.Value));
            

            if (new AlmacenManagementXpo(_session).ToSaveXpo(nuevoAlmacen, _session))
            {
                // When stock remains, the form stays open for another branch: the label is
                // updated, and clearing the branch selection disables the options through the
                // selection handler.
                if (nuevoAlmacen.Producto.CantidadDisp > 0)
                {
                    lbNoProductos.Text = "Número de productos disponibles: \n" + nuevoAlmacen.Producto.CantidadDisp.ToString("n3");
                    seCantidad.Value = nuevoAlmacen.Producto.CantidadDisp;
                    seCantidadEnSuc.Properties.MinValue = nuevoAlmacen.Producto.CantidadDisp;
                    cbeSucursales.SelectedIndex = -1; 
                    seCantidad.Value = 0;
                    lcgOpciones.Enabled = false;
                    cbeSucursales.Focus();
                }
                else
                {
                    XtraMessageBox.Show("Se han agotado los productos a distribuir.\nCambios guardados correctamente.", "Notificación",
                        MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    Close();
                }
            }
            else
            {
                // If the save fails, the quantity is added back (12 + 8 restores 20) and the
                // unsaved record is deleted from the session.
                ItemSel.CantidadDisp = (nuevoAlmacen.Producto.CantidadDisp = (nuevoAlmacen.Producto.CantidadDisp + seCantidad.Value));
                nuevoAlmacen.Delete();
                XtraMessageBox.Show("No se pudo guardar. Intentelo mas tarde.", "Adverntencia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);  
            }

            #endregion
        }

        /// <summary>
        /// Writes the editors' values into the stored record. The assigned quantity is added to
        /// what the branch already holds rather than replacing it; for example, 5 in the branch
        /// plus 3 assigned stores 8.
        /// </summary>
        private void Modificar()
        {
            if (!VerificaPermisos()) return;
            
            #region [Modificar]

           _almSel.Cantidad += seCantidad.Value;
           _almSel.Descuento = seDescuento.Value;
           _almSel.UtlizaDesc = chbeUsarDesc.Checked;
           _almSel.PrecioUnitario = sePrecioUnitario.Value;
           _almSel.PrecioUnitarioOrginal = sePrecioUnitario.Value;
           _almSel.PrecioVentaPublico = sePrecioPublico.Value;
           _almSel.PVenta = chbeUsarPVenta.Checked;
           _almSel.StockMin = seStockMin.Value;
           _almSel.UsaStockMin = chbUsaStockMin.Checked;
           _almSel.StockMax = spinStockMax.Value;
           _almSel.UsaStockMax = checkUsaStockMax.Checked;
           _almSel.Sucursal = cbeSucursales.SelectedItem as SucursalXpo;
           _almSel.TotalDescuentoUnitario = _totalDescuento;
           _almSel.TotalIepsUnitario = _totalIeps;
           _almSel.TotalIvaUnitario = _totalIva;

           // Takes the same amount out of the product pool as Guardar does, here through the
           // record's product.
           ItemSel.CantidadDisp = (_almSel.Producto.CantidadDisp = (_almSel.Producto.CantidadDisp - seCantidad.Value));
           
           if (new AlmacenManagementXpo(_session).ToSaveXpo(_almSel, _session))
           {
               if (_almSel.Producto.CantidadDisp > 0)
               {
                   XtraMessageBox.Show("Se agrego correctemente a la sucursal.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                   lbNoProductos.Text = "Número de productos disponibles: \n" + _almSel.Producto.CantidadDisp.ToString("N3");
                   seCantidad.Value = _almSel.Producto.CantidadDisp;
                   seCantidadEnSuc.Properties.MinValue = _almSel.Producto.CantidadDisp;
                   cbeSucursales.SelectedIndex = -1;
                   seCantidad.Value = 0;
                   lcgOpciones.Enabled = false;
                   cbeSucursales.Focus();
               }
               else
               {
                   XtraMessageBox.Show("Se han agotado los productos a distribuir.", "Notificación",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                   Close();
               }
           }
           else
           {
               // If the save fails, both the branch quantity and the product pool are put back.
               _almSel.Cantidad -= seCantidad.Value;
               ItemSel.CantidadDisp = (_almSel.Producto.CantidadDisp = (_almSel.Producto.CantidadDisp + seCantidad.Value));
               XtraMessageBox.Show("No se pudo modificar. Intentelo mas tarde.", "Adverntencia",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
           }

            #endregion
        }

        /// <summary>
        /// Puts the editors back to the stored record's values, or to the product's values when the
        /// branch has none. Only for an existing record is the quantity to assign reset to zero.
        /// </summary>
        private void SbReiniciarClick(object sender, EventArgs e)
        {
            if (_almSel != null)//Ya existe el registro en el almacen
            {
                sePrecioUnitario.Value = _almSel.PrecioUnitario;
                seDescuento.Value = _almSel.Descuento;
                seStockMin.Value = _almSel.StockMin;
                seCantidadEnSuc.Value = _almSel.Cantidad;
                seCantidad.Properties.MaxValue = ItemSel.CantidadDisp;
                seCantidad.Value = 0;
                seCantidad.Focus();
                lcgOpciones.Text = "Opciones del producto: " + ItemSel.Nombre;
                lcgOpciones.Enabled = false;
                chbUsaStockMin.Checked = _almSel.UsaStockMin;
                chbeUsarDesc.Checked = _almSel.UtlizaDesc;
                chbeUsarPVenta.Checked = _almSel.PVenta;
                sbGuardar.Text = "F1 Modificar";
            }
            else
            {
                sePrecioUnitario.Value = ItemSel.PrecioUnitario;
                seDescuento.Value = ItemSel.Descuento;
                seStockMin.Value = ItemSel.StockMin;
                seCantidadEnSuc.Value = 0;
                seCantidad.Properties.MaxValue = ItemSel.CantidadDisp;
                chbUsaStockMin.Checked = false;
                chbeUsarDesc.Checked = false;
                chbeUsarPVenta.Checked = false;
                sbGuardar.Text = "F1 Guardar";
                seCantidad.Focus();
            }
            
            // The options group is enabled at the end in either case.
            lcgOpciones.Enabled = true;
            seCantidad.Focus();
        }

        /// <summary>
        /// Asks for confirmation, and requests cancellation of a running branch load before
        /// closing.
        /// </summary>
        private void SbCancelarClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("¿Esta seguro que desea salir?", "Aviso", MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (workerSucursales != null && workerSucursales.IsBusy)
                workerSucursales.CancelAsync();
            Close();
        }

        /// <summary>
        /// Returns at once while a load is already running, so a second run cannot start; the error
        /// flag is cleared before each run.
        /// </summary>
        private void IniciarWorkerSucursales()
        {
            if(workerSucursales == null)
                workerSucursales = new BackgroundWorker();

            if (workerSucursales.IsBusy)
                return;

            Deshabilitar();
            _errorworker = false;
            workerSucursales.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread. The query runs here, and the combo is filled through Invoke
        /// because controls may only be changed on the UI thread. The items are SucursalXpo
        /// objects, which the selection handler and the save code cast back.
        /// </summary>
        private void WokerSucursalesDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<SucursalXpo> listaSuc = new SucursalManagementXpo(_session).ToSelectAllXpo(_session);

                cbeSucursales.Invoke(new Action(() =>
                                                    {
                                                        cbeSucursales.Properties.Items.Clear();
                                                        foreach (SucursalXpo suc in listaSuc )
                                                        {
                                                            cbeSucursales.Properties.Items.Add(suc);
                                                        }
                                                    }));
            }
            catch (InvalidOperationException)
            {
                // An InvalidOperationException, as Invoke throws when the form's handle no longer
                // exists, only flags the error and requests cancellation.
                _errorworker = true;
                if (workerSucursales != null && workerSucursales.IsBusy) workerSucursales.CancelAsync();
            }
            catch (Exception ex)
            {
                // Any other exception goes to the shared handler and also flags the error.
                _errorworker = true;
                eEmpresaPyME.utils.ExceptionUtil.HandleException(ex, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Runs back on the UI thread. The form is re-enabled in both cases; after a successful
        /// load the options and the save and reset buttons stay off until a branch is chosen.
        /// </summary>
        private void WokerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Habilitar();
                return;
            }
            
            Habilitar();
            lcgOpciones.Enabled = false;
            sbGuardar.Enabled = false;
            sbReiniciar.Enabled = false;
        }

        /// <summary>
        /// Works because KeyPreview lets the form see keys first. F1 saves, and Escape closes
        /// without the confirmation that the Cancelar button asks for.
        /// </summary>
        private void DistribucionAlmKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                SbGuardarClick(null, null);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Compares the editors with the stored branch record, or with the product's values the
        /// editors were loaded with when the branch has no record yet. It returns false only when
        /// an authorization dialog is refused, after restoring that value and marking the editor.
        /// </summary>
        private bool VerificaPermisos()
        {
            // The baseline is the stored record's values, or the product's values with the price
            // rounded as the editor shows it, so an untouched price compares equal.
            var precio = _almSel != null ? _almSel.PrecioUnitario : Decimal.Round(ItemSel.PrecioUnitario, 2);
            var descuento = _almSel != null ? _almSel.Descuento : ItemSel.Descuento;

            // A user whose profile has CambioPre gets no authorization dialog for the price; the
            // discount is still checked below.
            if (precio != sePrecioUnitario.Value && !entities.orm.empresarial.EmpresaSingleton.UsuarioXpoLogueado.Perfil.Menus.CambioPre)
            {
                // Opens the authorization dialog under the CambioPre key; only its Autorizo result
                // is used.
                var autoriza = new essentials.FAutoriza(_session, "CambioPre");
                autoriza.TituloVentana = "Autorizar cambio de precio";
                autoriza.ShowDialog();

                if (!autoriza.Autorizo)
                {
                    sePrecioUnitario.Value = Decimal.Round(precio, 2);
                    epValida.SetError(sePrecioUnitario, "* No cuenta con permisos para cambiar el precio de productos.");
                    sePrecioUnitario.Focus();
                    sePrecioUnitario.SelectAll();
                    return false;
                }
            }

            // A discount change is compared against the branch's stored value, or the product's
            // when the branch has no record yet.
            if (descuento != seDescuento.Value)
            {
                // A user with the Descuentos permission passes the discount check at once; the
                // price check above has already run.
                if (entities.orm.empresarial.EmpresaSingleton.UsuarioXpoLogueado.Perfil.Menus.Descuentos)
                {
                    return true;
                }

                var autoriza = new essentials.FAutoriza(_session, "Desc");
                autoriza.TituloVentana = "Autorizar cambio en porcentaje de descuento";
                autoriza.ShowDialog();

                if (!autoriza.Autorizo)
                {
                    // When refused, the discount editor is set back to the product's discount and
                    // marked with an error.
                    seDescuento.Value = ItemSel.Descuento;
                    epValida.SetError(seDescuento, "* No cuenta con permisos para cambiar el porcentaje de descuento.");
                    seDescuento.Focus();
                    seDescuento.SelectAll();
                    return false;
                }
            }
            return true;
        }

        private void SePrecioNetoLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the unit price moves focus to the minimum stock editor and selects its text.
        /// </summary>
        private void SePrecioNetoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) 
                return;

            seStockMin.Focus();
            seStockMin.SelectAll();
        }

        /// <summary>
        /// Only requests cancellation of a running branch load; it does not wait for the worker to
        /// stop.
        /// </summary>
        private void FinalizaWorkers()
        {
            //Validar que ya no se hagan consultas a la BD
            if (workerSucursales != null && workerSucursales.IsBusy)
                workerSucursales.CancelAsync();
        }

        /// <summary>
        /// Recomputes the public price from the unit price, with taxes charged on the amount after
        /// discount. With a unit price of 100.00, discount 0.10, IEPS 8 and IVA 16, the discount is
        /// 10.00, IEPS 7.20, IVA 14.40, and the public price is 111.60.
        /// </summary>
        private void sePrecioNeto_EditValueChanged(object sender, EventArgs e)
        {
            // The totals are cleared before the flag check, so even a guarded write leaves them at
            // zero until the code that made the write sets them.
            _totalDescuento = 0;
            _totalIeps = 0;
            _totalIva = 0;
            if (_reajustandoPrecio) return;
            _reajustandoPrecio = true;

            // A zero or negative price is forced to 0, and the totals stay zero.
            if (sePrecioUnitario.Value <= 0) sePrecioUnitario.Value = 0;
            else
            {
                var impuesto = ItemSel.Impuesto;
                decimal porcentaje = 0;
                
                // A missing tax, or a rate that is not positive, counts as 0 percent.
                if( impuesto != null && impuesto.Porcentaje > 0)
                    porcentaje = impuesto.Porcentaje;

                // The editor's discount is used only when its override box is checked; otherwise
                // the product's discount applies. Both are fractions, such as 0.10.
                _totalDescuento = Decimal.Round(sePrecioUnitario.Value*(chbeUsarDesc.Checked ? seDescuento.Value : ItemSel.Descuento), 2);

                _totalIeps = Decimal.Round((sePrecioUnitario.Value - _totalDescuento)*(ItemSel.TasaIEPS/100),2);

                _totalIva = Decimal.Round((sePrecioUnitario.Value - _totalDescuento)*(porcentaje/100), 2);
            }

            // The tooltip footer lists how the public price was built from the four amounts.
            var superTip = new DevExpress.Utils.SuperToolTip();
				
			// Create tooltip items.
			var itemTitle = new DevExpress.Utils.SuperToolTipSetupArgs();
            itemTitle.Title.Text = "PRECIO NETO DEL PRODUCTO:";
            itemTitle.Contents.Text = "Precio neto del producto. Este es lo que deberá pagar el cliente.";
            itemTitle.Footer.Text = "(Precio Unitario Sin IVA[" + sePrecioUnitario.Value.ToString("c2") + "] )+(Total IVA[" + _totalIva.ToString("c2") + "])+(Total IEPS[" + _totalIeps.ToString("c2") + "])-(Total Desc.[" + _totalDescuento.ToString("c2") + "])";

            lciPrecioAlPublico.OptionsToolTip.ToolTipTitle = itemTitle.Title.Text;
            lciPrecioAlPublico.OptionsToolTip.ToolTip = itemTitle.Contents.Text;
            lciPrecioAlPublico.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;

            sePrecioPublico.SuperTip = superTip;
            sePrecioPublico.SuperTip.Setup(itemTitle);

            // Writing the public price fires its handler, which returns at once because the flag
            // is still set.
            sePrecioPublico.Value = Decimal.Round(sePrecioUnitario.Value - _totalDescuento + _totalIva + _totalIeps, 2);
            _reajustandoPrecio = false;
            
        }

        /// <summary>
        /// Works in the other direction: from a typed public price, an external calculation derives
        /// the unit price before taxes and the three totals. The public price is then replaced with
        /// the value that calculation returns.
        /// </summary>
        private void sePrecioPublico_EditValueChanged(object sender, EventArgs e)
        {
            if (_reajustandoPrecio) return;

            _reajustandoPrecio = true;

            var impuesto = ItemSel.Impuesto;
            decimal porcentaje = impuesto != null ? impuesto.Porcentaje : 0;

            decimal precioAPagar = decimal.Round(sePrecioPublico.Value, 2);
            
            // The discount is passed multiplied by 100, as a percentage (0.10 becomes 10), the
            // same way the IEPS and tax rates are passed.
            var precioSinImpuestos = NominaKernel.formas.PuntoVenta.FCalculaPrecioVenta.CalculaPrecioUnitario(precioAPagar, 
                                                                                                        porcentaje, 
                                                                                                        ItemSel.TasaIEPS, 
                                                                                                        chbeUsarDesc.Checked ? seDescuento.Value*100 : ItemSel.Descuento*100);

            // Setting the unit price fires the other handler, which zeroes the totals before
            // returning on the flag, so the totals must be assigned after this line.
            sePrecioUnitario.Value = precioSinImpuestos.PrecioDeseadoSinImpuestos;
            _totalDescuento = precioSinImpuestos.Descuento;
            _totalIeps = precioSinImpuestos.Ieps;
            _totalIva = precioSinImpuestos.Iva;
            sePrecioPublico.Value = precioSinImpuestos.GetPrecioAlPublico;
            
            var superTip = new DevExpress.Utils.SuperToolTip();

            var itemTitle = new DevExpress.Utils.SuperToolTipSetupArgs();
            itemTitle.Title.Text = "PRECIO NETO DEL PRODUCTO:";
            itemTitle.Contents.Text = "Precio neto del producto. Este es lo que deberá pagar el cliente.";
            itemTitle.Footer.Text = "(Precio Unitario Sin IVA[" + sePrecioUnitario.Value.ToString("c2") + "] )+(Total IVA[" + _totalIva.ToString("c2") + "])+(Total IEPS[" + _totalIeps.ToString("c2") + "])-(Total Desc.[" + _totalDescuento.ToString("c2") + "])";
            
            lciPrecioAlPublico.OptionsToolTip.ToolTipTitle = itemTitle.Title.Text;
            lciPrecioAlPublico.OptionsToolTip.ToolTip = itemTitle.Contents.Text;
            lciPrecioAlPublico.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;

            sePrecioPublico.SuperTip = superTip;
            sePrecioPublico.SuperTip.Setup(itemTitle);

            // The flag is cleared last, so the public-price write above did not start this handler
            // again.
            _reajustandoPrecio = false;
        }
    }
}
