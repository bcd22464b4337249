/*
 * Collects products and quantities for an inventory write-off in an in-memory list bound to a
 * grid, then saves them for the selected branch in one call. Items enter through a code typed in
 * teCodigo, through the FBuscarProducto dialog, or from outside through the public
 * AgregarProducto, and the same product is always merged into one line. Guardar checks the branch,
 * the lines, the reason and that no quantity exceeds the branch's stock before handing the list to
 * MermaManagementXpo, and it exposes the result through MermaGuardada. The controls are built in
 * code in InitializeComponent, and the branch combo accepts only items from its list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.forms.bodega.Merma
{
    /// <summary>
    /// Registra una merma: los productos que salen del almacén de una sucursal por pérdida o daño, con su motivo.
    /// El usuario que la registra es el firmado; el que autoriza es el que recibe el constructor.
    /// </summary>
    public class FNuevaMerma : XtraForm
    {
        /// <summary>
        /// Passed by reference to Config.ComprobarSesion on load, so it may be replaced by another
        /// session.
        /// </summary>
        private UnitOfWork _sesion;
        /// <summary>
        /// May be null; Guardar then records the logged-in user as the one who authorized.
        /// </summary>
        private readonly UsuarioXpo _usuarioAutorizo;
        /// <summary>
        /// Bound to the grid as its data source; a List raises no change events, so the grid is
        /// refreshed by hand after every change.
        /// </summary>
        private readonly List<ProductovendidoAux> _productos = new List<ProductovendidoAux>();
        private ComboBoxEdit cbeSucursal;
        private TextEdit teCodigo;
        private SpinEdit seCantidad;
        private SimpleButton sbAgregar;
        private SimpleButton sbBuscar;
        private SimpleButton sbQuitar;
        private GridControl gcProductos;
        private GridView gvProductos;
        private MemoEdit meDescripcion;
        private SimpleButton sbGuardar;
        private IContainer components = null;

        /// <summary>La merma guardada (null mientras no se guarde).</summary>
        public MermaXpo MermaGuardada { get; private set; }

        public FNuevaMerma(UnitOfWork sesion, UsuarioXpo usuarioAutorizo)
        {
            InitializeComponent();
            _sesion = sesion;
            _usuarioAutorizo = usuarioAutorizo;
        }

        private void FNuevaMermaLoad(object sender, EventArgs e)
        {
            Config.ComprobarSesion(ref _sesion);
            var sucursales = new global::entities.dao.empresarial.SucursalManagementXpo(_sesion).ToSelectAllOptimizadoXpo(_sesion);
            cbeSucursal.Properties.Items.AddRange(sucursales);
            // Preselects the active branch; if it is not in the list the first branch is used, and
            // with no branches nothing is selected, which Guardar later rejects.
            cbeSucursal.SelectedItem = sucursales.FirstOrDefault(s => s.IdSucursal == EmpresaSingleton.SucursalActiva.IdSucursal) ?? sucursales.FirstOrDefault();
            gcProductos.DataSource = _productos;
            teCodigo.Focus();
        }

        /// <summary>
        /// Agrega la cantidad del producto con ese código (o la suma a la partida que ya lo tiene).
        /// </summary>
        public bool AgregarProducto(ItemXpo item, decimal cantidad)
        {
            // Only items with TipoItem 1 are accepted; null items, other types and zero or
            // negative quantities return false without changing the list.
            if (item == null || item.TipoItem != 1 || cantidad <= 0) return false;
            // Lines are keyed by product id, so adding the same product twice adds to one line.
            var partida = _productos.FirstOrDefault(p => p.IdProducto == item.IdItem);
            if (partida == null)
            {
                partida = new ProductovendidoAux
                {
                    IdProducto = item.IdItem, Codigo = item.Codigo, Nombre = item.Nombre, Descripcion = item.Descripcion, TipoItem = item.TipoItem,
                    PrecioUnitario = item.PrecioUnitario, PrecioUnitarioOriginal = item.PrecioUnitario, PrecioCompra = item.PrecioDeCompra,
                    PrecioCompraIva = item.PrecioDeCompraIva, UnidadMedida = item.UnidadMedida != null ? item.UnidadMedida.Descripcion : string.Empty,
                    TasaIva = item.Impuesto != null ? item.Impuesto.Porcentaje : 0, TasaIEPS = item.TasaIEPS,
                    IdClaveProdServSat = item.IdClaveProdServSat, ClaveProdServSat = item.ClaveProdServSat
                };
                _productos.Add(partida);
            }
            // Quantities accumulate; for example, adding 2 and then 1.5 of the same product gives
            // 3.5.
            partida.TotalProductos += cantidad;
            // The cost is recomputed from the running total and the cost with tax, rounded to two
            // decimals; for example, 3.5 × 12.34 = 43.19.
            partida.Importe = decimal.Round(partida.TotalProductos * partida.PrecioCompraIva, 2);
            gvProductos.RefreshData();
            return true;
        }

        private void SbAgregarClick(object sender, EventArgs e)
        {
            // An empty code does nothing and shows no message.
            if (teCodigo.Text.Trim().Equals(string.Empty)) return;
            if (seCantidad.Value <= 0)
            {
                XtraMessageBox.Show("La cantidad debe ser mayor a cero.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            var item = new ItemManagementXpo(_sesion).ToSelectProductoByCodigoXpo(teCodigo.Text.Trim(), _sesion);
            // A lookup miss and a rejected item show the same not-found message, and the code
            // stays selected so it can be typed again.
            if (!AgregarProducto(item, seCantidad.Value))
            {
                XtraMessageBox.Show("No se encontro el producto.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teCodigo.SelectAll();
                return;
            }
            teCodigo.Text = string.Empty;
            // After a successful add the inputs reset for the next code: an empty code and a
            // quantity of 1.
            seCantidad.Value = 1;
            teCodigo.Focus();
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            var buscar = new FBuscarProducto(_sesion);
            buscar.ShowDialog();
            // Closing the dialog without a choice leaves ItemSel null and adds nothing.
            if (buscar.ItemSel == null) return;
            // The current quantity is used; if AgregarProducto rejects the item, nothing is added
            // and no message is shown.
            AgregarProducto(buscar.ItemSel, seCantidad.Value);
            teCodigo.Focus();
        }

        private void SbQuitarClick(object sender, EventArgs e)
        {
            var partida = gvProductos.GetFocusedRow() as ProductovendidoAux;
            if (partida == null) return;
            // Removes the whole line regardless of its quantity.
            _productos.Remove(partida);
            gvProductos.RefreshData();
        }

        private void TeCodigoKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the code box acts as the Add button.
            if (e.KeyCode == Keys.Return) SbAgregarClick(null, null);
        }

        /// <summary>
        /// Guarda la merma: resta los productos del almacén de la sucursal y registra sus partidas.
        /// </summary>
        public bool Guardar()
        {
            var sucursal = cbeSucursal.SelectedItem as SucursalXpo;
            // Checks run in order (branch and lines, then the reason, then stock) and each one
            // stops at its own failure.
            if (sucursal == null || _productos.Count == 0)
            {
                XtraMessageBox.Show("Debe seleccionar la sucursal y agregar al menos un producto.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (meDescripcion.Text.Trim().Equals(string.Empty))
            {
                XtraMessageBox.Show("Debe escribir el motivo de la merma.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                meDescripcion.Focus();
                return false;
            }
            // Both users are loaded again in _sesion so the saved write-off references objects of
            // the same session.
            var usuario = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            var autorizo = _usuarioAutorizo != null ? _sesion.GetObjectByKey<UsuarioXpo>(_usuarioAutorizo.IdPersona) : usuario;
            // Every line must fit the branch's stock; for example, 5 units against a stock of 3
            // skips the save and leaves MermaGuardada null. A null returned by ToSaveMermaXpo ends
            // in the same message.
            MermaGuardada = _productos.All(p => p.TotalProductos <= AlmacenManagementXpo.GetStockByProductoAndSucursal(p.IdProducto, sucursal.IdSucursal))
                ? new MermaManagementXpo(_sesion).ToSaveMermaXpo(_productos, meDescripcion.Text.Trim(), sucursal, usuario, autorizo) : null;
            if (MermaGuardada == null)
            {
                XtraMessageBox.Show("No se pudo registrar la merma, verifique las existencias de los productos.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            XtraMessageBox.Show("Merma No. " + MermaGuardada.IdMerma + " registrada correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        private void SbGuardarClick(object sender, EventArgs e)
        {
            // The form closes only after a successful save; on failure the captured lines stay so
            // they can be corrected.
            if (Guardar()) Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls in code, wires their events and attaches the Load
        /// handler; the quantity editor shows three decimals and stops at 1,000,000, the reason
        /// holds up to 400 characters, and the grid is read-only, with its Costo total column bound
        /// to GetCostoTotal.
        /// </summary>
        private void InitializeComponent()
        {
            cbeSucursal = new ComboBoxEdit();
            teCodigo = new TextEdit();
            seCantidad = new SpinEdit();
            sbAgregar = new SimpleButton();
            sbBuscar = new SimpleButton();
            sbQuitar = new SimpleButton();
            gcProductos = new GridControl();
            gvProductos = new GridView();
            meDescripcion = new MemoEdit();
            sbGuardar = new SimpleButton();
            var lbSucursal = new LabelControl { Location = new Point(12, 15), Text = "Sucursal:" };
            var lbCodigo = new LabelControl { Location = new Point(12, 45), Text = "Código:" };
            var lbMotivo = new LabelControl { Location = new Point(12, 326), Text = "Motivo:" };
            SuspendLayout();
            cbeSucursal.Location = new Point(80, 12);
            cbeSucursal.Name = "cbeSucursal";
            cbeSucursal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbeSucursal.Size = new Size(300, 20);
            teCodigo.Location = new Point(80, 42);
            teCodigo.Name = "teCodigo";
            teCodigo.Size = new Size(200, 20);
            teCodigo.KeyDown += TeCodigoKeyDown;
            seCantidad.Location = new Point(286, 42);
            seCantidad.Name = "seCantidad";
            seCantidad.Properties.DisplayFormat.FormatString = "n3";
            seCantidad.Properties.MaxValue = 1000000;
            seCantidad.Size = new Size(94, 20);
            seCantidad.Value = 1;
            sbAgregar.Location = new Point(386, 40);
            sbAgregar.Name = "sbAgregar";
            sbAgregar.Size = new Size(90, 24);
            sbAgregar.Text = "Agregar";
            sbAgregar.Click += SbAgregarClick;
            sbBuscar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            sbBuscar.Location = new Point(482, 40);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(90, 24);
            sbBuscar.Text = "Buscar";
            sbBuscar.Click += SbBuscarClick;
            gcProductos.Location = new Point(12, 72);
            gcProductos.MainView = gvProductos;
            gcProductos.Name = "gcProductos";
            gcProductos.Size = new Size(560, 210);
            gcProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvProductos });
            gvProductos.Columns.AddRange(new[] {
                new GridColumn { Caption = "Código", FieldName = "Codigo", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Producto", FieldName = "Nombre", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Cantidad", FieldName = "TotalProductos", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Costo", FieldName = "PrecioCompraIva", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "Costo total", FieldName = "GetCostoTotal", Visible = true, VisibleIndex = 4 } });
            gvProductos.GridControl = gcProductos;
            gvProductos.OptionsBehavior.ReadOnly = true;
            sbQuitar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.eliminar;
            sbQuitar.Location = new Point(482, 288);
            sbQuitar.Name = "sbQuitar";
            sbQuitar.Size = new Size(90, 24);
            sbQuitar.Text = "Quitar";
            sbQuitar.Click += SbQuitarClick;
            meDescripcion.Location = new Point(80, 322);
            meDescripcion.Name = "meDescripcion";
            meDescripcion.Properties.MaxLength = 400;
            meDescripcion.Size = new Size(492, 50);
            sbGuardar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
            sbGuardar.Location = new Point(452, 382);
            sbGuardar.Name = "sbGuardar";
            sbGuardar.Size = new Size(120, 36);
            sbGuardar.Text = "Guardar";
            sbGuardar.Click += SbGuardarClick;
            ClientSize = new Size(584, 430);
            Controls.AddRange(new Control[] { lbSucursal, cbeSucursal, lbCodigo, teCodigo, seCantidad, sbAgregar, sbBuscar, gcProductos, sbQuitar,
                lbMotivo, meDescripcion, sbGuardar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FNuevaMerma";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Nueva merma";
            Load += FNuevaMermaLoad;
            ResumeLayout(false);
        }
    }
}
