/*
 * Maintains packages made of other products: a grid lists the saved packages, and an edit panel
 * holds the package fields and its component lines. IniciarWorkerCarga runs a background load of
 * packages, loose products and tax rates into three lists, which the completed handler binds to
 * the grid and to both combos. Double-clicking a package copies it into the panel and sets
 * _itemCompSel, which turns a later save into an update; Limpiar resets the panel to a new
 * package. Component lines live in _listaComponentes until SbGuardarClick rebuilds the package's
 * ComponenteXpo records from them, saves through ItemCompManagementXpo and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using global::entities.dao.empresarial.contabilidad;
using pymeClientPerformance.utilsStandalone;
using ProductovendidoAux = eEmpresaPyME.utils.Auxiliares.ProductovendidoAux;

namespace eEmpresaPyME.forms.bodega.ProductosCompuestos
{
    /// <summary>
    /// Productos compuestos (paquetes): un código y un nombre que se venden a un precio, hechos de otros productos
    /// con su cantidad. El punto de venta vende el paquete como una línea y descuenta del almacén cada producto por su
    /// cantidad; el costo del paquete es la suma del costo de sus productos.
    /// </summary>
    public partial class FProComp : XtraForm
    {
        /// <summary>
        /// The worker replaces it with a new connection when it is null or disconnected, so every
        /// later call uses whichever instance that leaves.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// The package being edited; null means the panel holds a new one. Its id is also excluded
        /// from the duplicate-code check.
        /// </summary>
        private ItemCompXpo _itemCompSel;
        /// <summary>
        /// Replaced, not cleared, by each load, and the grid is bound again to the new list.
        /// </summary>
        private List<ItemCompXpo> _listaItemsComp = new List<ItemCompXpo>();
        /// <summary>
        /// Products offered in the component combo, and the first place Producto looks up a
        /// component's item.
        /// </summary>
        private List<ItemXpo> _listaProductos = new List<ItemXpo>();
        /// <summary>
        /// Tax rates offered in the tax combo, also used to match a package's stored rate when it
        /// is opened.
        /// </summary>
        private List<ImpuestoXpo> _listaImpuestos = new List<ImpuestoXpo>();
        /// <summary>The products of the package being captured, with their quantity (CantidadUnitariaComponente).</summary>
        private List<ProductovendidoAux> _listaComponentes = new List<ProductovendidoAux>();

        /// <summary>
        /// The session may be null (the main window's menu); the point of sale passes its own, so that the package
        /// it sells next is the one saved here.
        /// </summary>
        public FProComp(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void FProCompLoad(object sender, EventArgs e)
        {
            // The panel is reset before the first load so the form starts on a new package.
            Limpiar();
            IniciarWorkerCarga(null);
        }

        #region Lista de productos compuestos

        /// <summary>
        /// Carga los productos compuestos cuyo código o nombre contienen el texto (todos si es null), los productos
        /// que pueden componerlos y los impuestos.
        /// </summary>
        private void IniciarWorkerCarga(string buscar)
        {
            // While a load runs, further requests are dropped, together with the search text
            // passed with them.
            if (workerCarga.IsBusy) return;
            // The whole layout is disabled so nothing can be edited while the worker replaces the
            // lists.
            layoutControl1.Enabled = false;
            UseWaitCursor = true;
            workerCarga.RunWorkerAsync(buscar);
        }

        private void WorkerCargaDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; exceptions here reach the completed handler through
            // e.Error.
            if (_session == null || !_session.IsConnected)
                _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            var buscar = e.Argument as string;
            var management = new ItemCompManagementXpo(_session);
            // A null or empty text loads every package; any other text runs the search by name or
            // code.
            _listaItemsComp = string.IsNullOrEmpty(buscar) ? management.ToSelectAllXpo(_session) : management.ToSelectAllByNombreCodigo(buscar, _session);
            _listaProductos = new ItemManagementXpo(_session).ToSelectAllProdcutosXpo(_session);
            _listaImpuestos = new ImpuestoManagementXpo(_session).ToSelectAllXpo(_session);
        }

        private void WorkerCargaRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            layoutControl1.Enabled = true;
            UseWaitCursor = false;
            // On error the earlier lists stay bound, because the binding below is skipped.
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, true, false);
                return;
            }
            gcItemsComp.DataSource = _listaItemsComp;
            gcItemsComp.RefreshDataSource();
            // Clearing before adding keeps each reload from duplicating the combo items.
            cbeProducto.Properties.Items.Clear();
            cbeProducto.Properties.Items.AddRange(_listaProductos);
            cbeIva.Properties.Items.Clear();
            cbeIva.Properties.Items.AddRange(_listaImpuestos);
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            // The text is trimmed, so a box holding only spaces loads everything.
            IniciarWorkerCarga(teBuscar.Text.Trim());
        }

        private void SbRecargarClick(object sender, EventArgs e)
        {
            teBuscar.Text = string.Empty;
            IniciarWorkerCarga(null);
        }

        /// <summary>
        /// Pasa el producto compuesto de la fila, con sus productos, a los campos para editarlo.
        /// </summary>
        private void GvItemsCompDoubleClick(object sender, EventArgs e)
        {
            var itemComp = gvItemsComp.GetFocusedRow() as ItemCompXpo;
            if (itemComp == null) return;
            // Limpiar sets _itemCompSel to null, so the package must be assigned after it.
            Limpiar();
            _itemCompSel = itemComp;
            teCodigo.Text = itemComp.Codigo;
            teNombre.Text = itemComp.Nombre;
            sePrecioVenta.Value = itemComp.PrecioVenta;
            // The stored rate is matched against the loaded taxes by percentage; with no match the
            // combo stays empty, and saving then stores a rate of 0.
            cbeIva.SelectedItem = _listaImpuestos.FirstOrDefault(i => i.Porcentaje == itemComp.TasaIva);
            ceVentaGranel.Checked = itemComp.IsVentaGranel;
            ceVerListaPro.Checked = itemComp.VerListaPro;
            // Each stored component goes through AgregaComponente, which also recalculates the
            // cost label.
            foreach (ComponenteXpo componente in itemComp.Componentes)
                AgregaComponente(componente.Producto, componente.Cantidad);
            // The button text and the enabled delete button show that a save will update this
            // package.
            sbGuardar.Text = "F1 Modificar";
            sbEliminar.Enabled = true;
            teCodigo.Focus();
        }

        #endregion

        #region Productos del paquete

        private void SbAgregarComponenteClick(object sender, EventArgs e)
        {
            var producto = cbeProducto.SelectedItem as ItemXpo;
            if (producto == null)
            {
                XtraMessageBox.Show("Debe seleccionar un producto.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (seCantidad.Value <= 0)
            {
                XtraMessageBox.Show("La cantidad debe ser mayor a cero.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AgregaComponente(producto, seCantidad.Value);
            // The selection and quantity reset for the next component.
            cbeProducto.SelectedItem = null;
            seCantidad.Value = 1;
        }

        /// <summary>A product already in the package adds to its quantity.</summary>
        private void AgregaComponente(ItemXpo producto, decimal cantidad)
        {
            // Lines are matched by product id; for example, adding 2 and then 1.5 of the same
            // product leaves one line with 3.5.
            var renglon = _listaComponentes.Find(c => c.IdProducto == producto.IdItem);
            if (renglon == null)
                _listaComponentes.Add(new ProductovendidoAux { IdProducto = producto.IdItem, Codigo = producto.Codigo, Nombre = producto.Nombre, CantidadUnitariaComponente = cantidad });
            else
                renglon.CantidadUnitariaComponente += cantidad;
            // The grid is bound again because Limpiar replaces _listaComponentes with a new list.
            gcComponentes.DataSource = _listaComponentes;
            gcComponentes.RefreshDataSource();
            // The label shows the cost without tax.
            lbCosto.Text = "Costo: " + Costo(p => p.PrecioDeCompra).ToString("c2");
        }

        private void SbQuitarComponenteClick(object sender, EventArgs e)
        {
            var renglon = gvComponentes.GetFocusedRow() as ProductovendidoAux;
            if (renglon == null) return;
            _listaComponentes.Remove(renglon);
            gcComponentes.RefreshDataSource();
            lbCosto.Text = "Costo: " + Costo(p => p.PrecioDeCompra).ToString("c2");
        }

        /// <summary>The sum of each product's cost (the given price) times its quantity in the package.</summary>
        private decimal Costo(Func<ItemXpo, decimal> precio)
        {
            // For example, 2 units at 10.00 plus 0.5 units at 40.00 give 40.00; an empty list
            // gives 0.
            return _listaComponentes.Sum(c => c.CantidadUnitariaComponente * precio(Producto(c)));
        }

        private ItemXpo Producto(ProductovendidoAux renglon)
        {
            // Falls back to the session when the product id is not among the loaded products.
            return _listaProductos.Find(p => p.IdItem == renglon.IdProducto) ?? _session.GetObjectByKey<ItemXpo>(renglon.IdProducto);
        }

        #endregion

        private void SbNuevoClick(object sender, EventArgs e)
        {
            Limpiar();
            teCodigo.Focus();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            // Discards the panel's changes; nothing already saved is touched.
            Limpiar();
        }

        private void SbSalirClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets every field, the component list and the cost label, and returns the panel to
        /// new-package mode: _itemCompSel becomes null, the save caption becomes "F1 Guardar" and
        /// delete is disabled.
        /// </summary>
        private void Limpiar()
        {
            dxErrorProvider.ClearErrors();
            _itemCompSel = null;
            teCodigo.Text = string.Empty;
            teNombre.Text = string.Empty;
            sePrecioVenta.Value = 0;
            cbeIva.SelectedItem = null;
            ceVentaGranel.Checked = false;
            ceVerListaPro.Checked = false;
            cbeProducto.SelectedItem = null;
            seCantidad.Value = 1;
            // A new list is created rather than the old one cleared, and the grid is bound to it.
            _listaComponentes = new List<ProductovendidoAux>();
            gcComponentes.DataSource = _listaComponentes;
            gcComponentes.RefreshDataSource();
            lbCosto.Text = "Costo: " + 0m.ToString("c2");
            sbGuardar.Text = "F1 Guardar";
            sbEliminar.Enabled = false;
        }

        /// <summary>
        /// Runs every check and marks every failing control at once instead of stopping at the
        /// first; returns false when any check fails.
        /// </summary>
        private bool ValidaFormulario()
        {
            dxErrorProvider.ClearErrors();
            var ok = true;
            if (teCodigo.Text.Trim().Length == 0)
            {
                dxErrorProvider.SetError(teCodigo, "* Campo requerido.");
                ok = false;
            }
            else if (new ItemCompManagementXpo(_session).ExisteCodigo(_session, teCodigo.Text.Trim(), _itemCompSel == null ? 0 : _itemCompSel.IdItemComp))
            {
                // The code check runs only for a non-empty code, and it excludes the package's own
                // id, or 0 for a new one, so a package does not clash with its own code.
                dxErrorProvider.SetError(teCodigo, "* Ya existe un producto compuesto con este código.");
                ok = false;
            }
            if (teNombre.Text.Trim().Length == 0)
            {
                dxErrorProvider.SetError(teNombre, "* Campo requerido.");
                ok = false;
            }
            if (sePrecioVenta.Value <= 0)
            {
                dxErrorProvider.SetError(sePrecioVenta, "* El precio debe ser mayor a cero.");
                ok = false;
            }
            if (_listaComponentes.Count == 0)
            {
                dxErrorProvider.SetError(gcComponentes, "* Agregue al menos un producto.");
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Guarda el paquete con sus productos: su precio al público lleva el IVA elegido, su precio unitario es el
        /// precio sin IVA; cada producto guarda su precio, su IVA y su descuento unitarios como los tiene el producto.
        /// </summary>
        private void SbGuardarClick(object sender, EventArgs e)
        {
            try
            {
                if (!ValidaFormulario()) return;
                // A new package starts undeleted, with the current time as its registration date;
                // an opened package is updated in place.
                var itemComp = _itemCompSel ?? new ItemCompXpo(_session) { IsEliminado = false, FechaRegistro = DateTime.Now };
                // With no tax selected the rate is 0.
                var tasaIva = cbeIva.SelectedItem is ImpuestoXpo ? ((ImpuestoXpo)cbeIva.SelectedItem).Porcentaje : 0m;
                itemComp.Codigo = teCodigo.Text.Trim();
                itemComp.Nombre = teNombre.Text.Trim();
                itemComp.PrecioVenta = sePrecioVenta.Value;
                itemComp.TasaIva = tasaIva;
                // The sale price includes tax; for example, 100.00 at 16% gives 100 / 1.16 =
                // 86.2069, rounded to 86.21, and the tax per unit below comes to 13.79.
                itemComp.PrecioUnitario = Math.Round(sePrecioVenta.Value / (1 + tasaIva / 100), 2);
                itemComp.PrecioUnitarioOriginal = itemComp.PrecioUnitario;
                itemComp.TotalIvaUnitario = itemComp.PrecioVenta - itemComp.PrecioUnitario;
                // Cost without tax and with tax, each the sum of every component's purchase price
                // times its quantity.
                itemComp.Costo = Costo(p => p.PrecioDeCompra);
                itemComp.CostoIva = Costo(p => p.PrecioDeCompraIva);
                itemComp.IsVentaGranel = ceVentaGranel.Checked;
                itemComp.VerListaPro = ceVerListaPro.Checked;
                // The existing components are copied to a list before they are deleted so the
                // collection does not change while it is being iterated; they are then rebuilt
                // from the panel.
                foreach (var anterior in itemComp.Componentes.Cast<ComponenteXpo>().ToList())
                    anterior.Delete();
                foreach (var renglon in _listaComponentes)
                {
                    var producto = Producto(renglon);
                    // Each component keeps the product's price, tax and discount values as they
                    // are at the time of saving.
                    itemComp.Componentes.Add(new ComponenteXpo(_session)
                    {
                        Producto = producto,
                        Cantidad = renglon.CantidadUnitariaComponente,
                        PrecioUnitario = producto.PrecioUnitario,
                        PrecioUnitarioOriginal = producto.PrecioUnitario,
                        TasaIva = producto.Impuesto == null ? 0 : producto.Impuesto.Porcentaje,
                        TasaDescuento = producto.Descuento,
                        TotalDescuentoUnitario = producto.TotalDescuentoUnitario,
                        TotalIvaUnitario = producto.TotalIvaUnitario,
                        TotalIepsUnitario = producto.TotalIepsUnitario
                    });
                }
                // On failure the panel keeps its data so the save can be tried again.
                if (!new ItemCompManagementXpo(_session).ToSaveXpo(itemComp, _session))
                {
                    XtraMessageBox.Show("No se pudo guardar el producto compuesto, inténtelo más tarde.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                XtraMessageBox.Show("El producto compuesto se guardó correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpiar();
                // Reloads all packages regardless of the text in the search box.
                IniciarWorkerCarga(null);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        private void SbEliminarClick(object sender, EventArgs e)
        {
            // Only an opened package can be deleted.
            if (_itemCompSel == null) return;
            if (XtraMessageBox.Show("¿Está seguro de eliminar el producto compuesto " + _itemCompSel.Nombre + "?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Deleting only sets IsEliminado and saves the package through the same call an edit
            // uses.
            _itemCompSel.IsEliminado = true;
            if (!new ItemCompManagementXpo(_session).ToSaveXpo(_itemCompSel, _session))
            {
                XtraMessageBox.Show("No se pudo eliminar el producto compuesto, inténtelo más tarde.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            XtraMessageBox.Show("El producto compuesto se eliminó correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Limpiar();
            IniciarWorkerCarga(null);
        }

        private void FProCompKeyDown(object sender, KeyEventArgs e)
        {
            // F1 saves, and F5 clears the search text and reloads.
            if (e.KeyCode == Keys.F1) SbGuardarClick(sender, e);
            if (e.KeyCode == Keys.F5) SbRecargarClick(sender, e);
        }
    }
}
