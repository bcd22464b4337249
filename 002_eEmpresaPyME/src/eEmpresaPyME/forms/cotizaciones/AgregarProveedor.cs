/*
 * Lets the user pick a supplier, tick products from a quotation list, and build a new
 * CotizacionXpo for that supplier holding copies of the ticked products. On load it fills the
 * supplier search lookup from ProvedoresManagementXpo, binds the caller's product list to the grid
 * and clears every IsSeleccionado flag. Choosing a supplier stores it and enables the grid and
 * button, which start disabled. The click handler copies the ticked products into the same
 * UnitOfWork, sets the public _Cotizacion, clears the ticks and closes; the caller reads
 * _Cotizacion afterwards.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDB.Cotizaciones;
using CotizacionXpo = eEmpresaPyME.entities.XpoDB.Cotizaciones.CotizacionXpo;

#endregion

namespace eEmpresaPyME.forms.cotizaciones
{
    public class AgregarProveedor : XtraForm
    {
        /// <summary>
        /// Objects created here are attached to this session; nothing in this form commits it.
        /// </summary>
        private UnitOfWork _Sesion; //Referencia a la sesion act
        /// <summary>
        /// The grid binds straight to this list, so ticking a checkbox writes IsSeleccionado on the
        /// caller's own objects.
        /// </summary>
        private List<ProductoCotizado> _ListaProductoCotizados; //Lista de productos que se mandaron que se requieren en la cotizacion
        /// <summary>
        /// Stays null until the lookup resolves a row; the click handler does nothing while it is
        /// null.
        /// </summary>
        private ProveedorXpo _ProveedorSeleccionado; //Variable para controlar el proveedor seleccionado sobre las cotizaciones
        /// <summary>
        /// Stays null if the form is closed without pressing the button, so the caller must check
        /// it.
        /// </summary>
        public CotizacionXpo _Cotizacion; //Variable resultado de esta forma la cotizacion creada

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridCProductosCotizacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVProductosCotizacion;
        private DevExpress.XtraEditors.SearchLookUpEdit searchProveedores;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutGridProductos;
        private DevExpress.XtraEditors.SimpleButton btnCrearCotProveedor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutBtnCrearCotizacion;
        private DevExpress.XtraGrid.Columns.GridColumn gridCSearchNombre;
        private DevExpress.XtraGrid.Columns.GridColumn gridCSearchCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridCSearchRfc;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProductoSeleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProductoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProductoCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gridCProductoDescripcion;
        private System.ComponentModel.IContainer components = null;

        public AgregarProveedor(List<ProductoCotizado> lista, UnitOfWork sesion)
        {
            // Set before InitializeComponent so the session is ready when the Load handler queries
            // suppliers.
            _Sesion = sesion;
            InitializeComponent();
            _ListaProductoCotizados = lista; //Lista de productos que se mandaron que se requieren en la cotizacion
        }

        #region Inicializadores

        //Metodo que carga la informacion de los proveedores existentes
        public void InicializaSearchProveedores()
        {
            var proveedoresXpo = new ProvedoresManagementXpo(_Sesion);
            List<ProveedorXpo> listProvedoresXpo = proveedoresXpo.ToSelectAllXpo(_Sesion);
            searchProveedores.Properties.DataSource = listProvedoresXpo;
        }

        //Metodo que carga la informacion a mostrar en el grid de productos
        public void InicializaGridProductos()
        {
            // Binding must come first: InicializaIsSeleccionado reads the list back from
            // DataSource and skips everything while it is null.
            gridCProductosCotizacion.DataSource = _ListaProductoCotizados;
            gridCProductosCotizacion.RefreshDataSource();
            InicializaIsSeleccionado(false);
            // Second refresh repaints the checkboxes after all flags were reset to false.
            gridCProductosCotizacion.RefreshDataSource();
        }

        #endregion

        //Evento de carga del formulario
        private void AgregarProveedor_Load(object sender, EventArgs e)
        {
            InicializaSearchProveedores(); //Inicializa la informacion del buscador de proveedores
            InicializaGridProductos(); //Inicializa la informacion de la cuadrilla de productos
        }


        //Metodo que crea la cotizacion a acada proveedor de acuerdo a los productos que se seleccionaron
        private void btnCrearCotProveedor_Click(object sender, EventArgs e)
        {
            // Without a chosen supplier the click is ignored and the form stays open.
            if (_ProveedorSeleccionado != null)
            {
                //Inicaliza la variable con la nueva cotizacion
                _Cotizacion = new CotizacionXpo(_Sesion);
                _Cotizacion.Proveedor = _ProveedorSeleccionado;

                //Itera la informacion de los productos que se requieren en la cotizacion que fueron seleccionados en el grid
                foreach (
                    ProductoCotizado obj in
                        _ListaProductoCotizados.FindAll(delegate(ProductoCotizado x) { return x.IsSeleccionado; }))
                {
                    //Crea una nueva instancia del producto y todos los datos necesarios del producto
                    var nuevoPCotizado = new ProductoCotizado(_Sesion);
                    // Copying instead of reusing the caller's objects leaves the source list
                    // untouched, so the same product can go into quotations for several suppliers.
                    nuevoPCotizado.IdItem = obj.IdItem;
                    nuevoPCotizado.IsEliminado = obj.IsEliminado;
                    // The copy starts unticked; only the source rows carry selection.
                    nuevoPCotizado.IsSeleccionado = false;
                    nuevoPCotizado.Nombre = obj.Nombre;
                    nuevoPCotizado.Precio = obj.Precio;
                    nuevoPCotizado.TasaIva = obj.TasaIva;
                    nuevoPCotizado.Total = obj.Total;
                    nuevoPCotizado.TotalIva = obj.TotalIva;
                    nuevoPCotizado.Descripcion = obj.Descripcion;
                    nuevoPCotizado.Cantidad = obj.Cantidad;

                    //Adiciona el producto que se cotizo a un listado a productos que se asignara a la cotizacion de uno de los proveedores
                    _Cotizacion.Productos.Add(nuevoPCotizado);
                }

                // Clears the ticks on the caller's list objects.
                InicializaIsSeleccionado(false); //Inicializa los productos como NO SELECCIONADOS en el grid informativo
                XtraMessageBox.Show(@"Proveedor agregado correctamente.", @"Notificación", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // _Cotizacion remains set after closing for the caller to read.
                Close(); //Cierra esta xtra Form
            }
        }

        //Metodo que inicialza la seleccion de los productos en el grid
        public void InicializaIsSeleccionado(bool isSeleccionado)
        {
            if (gridCProductosCotizacion.DataSource != null)
            {
                // Reassigns the field from the grid's DataSource, so the flags are reset on
                // whatever list the grid currently shows.
                _ListaProductoCotizados = gridCProductosCotizacion.DataSource as List<ProductoCotizado>;

                foreach (ProductoCotizado pObj in _ListaProductoCotizados)
                {
                    pObj.IsSeleccionado = isSeleccionado;
                }
            }
        }

        private void searchProveedores_EditValueChanged(object sender, EventArgs e)
        {
            var busquedaProveedor = sender as SearchLookUpEdit;

            //Busca el indice de el proveedor seleccionado
            int indice = busquedaProveedor.Properties.GetIndexByKeyValue(busquedaProveedor.EditValue);
            //Gets up supplier to search lookup edit
            _ProveedorSeleccionado =
                busquedaProveedor.Properties.View.GetRow(indice) as ProveedorXpo;

            //Habilita los controles para realizar la accion
            if (_ProveedorSeleccionado != null)
            {
                // Both controls are created disabled in InitializeComponent; this is where they
                // are turned on.
                gridCProductosCotizacion.Enabled = true;
                btnCrearCotProveedor.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Grid column FieldName values bind to ProductoCotizado properties IsSeleccionado, Nombre,
        /// Descripcion and Cantidad; all but the checkbox column are read-only. The lookup columns
        /// bind to NombreCompleto, Codigo and Rfc.
        /// </summary>
        private void InitializeComponent()
        {
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCrearCotProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.gridCProductosCotizacion = new DevExpress.XtraGrid.GridControl();
            this.gridVProductosCotizacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridCProductoSeleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCProductoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCProductoCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchProveedores = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridCSearchNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCSearchCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCSearchRfc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGridProductos = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutBtnCrearCotizacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridCProductoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCProductosCotizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVProductosCotizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchProveedores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGridProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBtnCrearCotizacion)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnCrearCotProveedor);
            this.layoutControl1.Controls.Add(this.gridCProductosCotizacion);
            this.layoutControl1.Controls.Add(this.searchProveedores);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(566, 329, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(761, 527);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnCrearCotProveedor
            // 
            this.btnCrearCotProveedor.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCrearCotProveedor.Appearance.Options.UseFont = true;
            this.btnCrearCotProveedor.Enabled = false;
            this.btnCrearCotProveedor.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.plus;
            this.btnCrearCotProveedor.Location = new System.Drawing.Point(588, 477);
            this.btnCrearCotProveedor.Name = "btnCrearCotProveedor";
            this.btnCrearCotProveedor.Size = new System.Drawing.Size(161, 38);
            this.btnCrearCotProveedor.StyleController = this.layoutControl1;
            this.btnCrearCotProveedor.TabIndex = 6;
            this.btnCrearCotProveedor.Text = "Agregar proveedor";
            this.btnCrearCotProveedor.Click += new System.EventHandler(this.btnCrearCotProveedor_Click);
            // 
            // gridCProductosCotizacion
            // 
            this.gridCProductosCotizacion.Enabled = false;
            this.gridCProductosCotizacion.Location = new System.Drawing.Point(12, 36);
            this.gridCProductosCotizacion.MainView = this.gridVProductosCotizacion;
            this.gridCProductosCotizacion.Name = "gridCProductosCotizacion";
            this.gridCProductosCotizacion.Size = new System.Drawing.Size(737, 437);
            this.gridCProductosCotizacion.TabIndex = 5;
            this.gridCProductosCotizacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVProductosCotizacion});
            // 
            // gridVProductosCotizacion
            // 
            this.gridVProductosCotizacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridCProductoSeleccionado,
            this.gridCProductoNombre,
            this.gridCProductoDescripcion,
            this.gridCProductoCantidad});
            this.gridVProductosCotizacion.GridControl = this.gridCProductosCotizacion;
            this.gridVProductosCotizacion.Name = "gridVProductosCotizacion";
            this.gridVProductosCotizacion.OptionsView.ShowGroupPanel = false;
            // 
            // gridCProductoSeleccionado
            // 
            this.gridCProductoSeleccionado.Caption = "Seleccionado";
            this.gridCProductoSeleccionado.FieldName = "IsSeleccionado";
            this.gridCProductoSeleccionado.Name = "gridCProductoSeleccionado";
            this.gridCProductoSeleccionado.Visible = true;
            this.gridCProductoSeleccionado.VisibleIndex = 0;
            this.gridCProductoSeleccionado.Width = 72;
            // 
            // gridCProductoNombre
            // 
            this.gridCProductoNombre.Caption = "Producto";
            this.gridCProductoNombre.FieldName = "Nombre";
            this.gridCProductoNombre.Name = "gridCProductoNombre";
            this.gridCProductoNombre.OptionsColumn.ReadOnly = true;
            this.gridCProductoNombre.Visible = true;
            this.gridCProductoNombre.VisibleIndex = 1;
            this.gridCProductoNombre.Width = 318;
            // 
            // gridCProductoCantidad
            // 
            this.gridCProductoCantidad.Caption = "Cantidad  a cotizar";
            this.gridCProductoCantidad.DisplayFormat.FormatString = "n4";
            this.gridCProductoCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridCProductoCantidad.FieldName = "Cantidad";
            this.gridCProductoCantidad.Name = "gridCProductoCantidad";
            this.gridCProductoCantidad.OptionsColumn.ReadOnly = true;
            this.gridCProductoCantidad.Visible = true;
            this.gridCProductoCantidad.VisibleIndex = 3;
            this.gridCProductoCantidad.Width = 113;
            // 
            // searchProveedores
            // 
            this.searchProveedores.Location = new System.Drawing.Point(77, 12);
            this.searchProveedores.Name = "searchProveedores";
            this.searchProveedores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchProveedores.Properties.NullText = "[Seleccione un proveedor]";
            this.searchProveedores.Properties.View = this.searchLookUpEdit1View;
            this.searchProveedores.Size = new System.Drawing.Size(672, 20);
            this.searchProveedores.StyleController = this.layoutControl1;
            this.searchProveedores.TabIndex = 4;
            this.searchProveedores.EditValueChanged += new System.EventHandler(this.searchProveedores_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridCSearchNombre,
            this.gridCSearchCodigo,
            this.gridCSearchRfc});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridCSearchNombre
            // 
            this.gridCSearchNombre.Caption = "Nombre";
            this.gridCSearchNombre.FieldName = "NombreCompleto";
            this.gridCSearchNombre.Name = "gridCSearchNombre";
            this.gridCSearchNombre.OptionsColumn.ReadOnly = true;
            this.gridCSearchNombre.Visible = true;
            this.gridCSearchNombre.VisibleIndex = 0;
            // 
            // gridCSearchCodigo
            // 
            this.gridCSearchCodigo.Caption = "Código";
            this.gridCSearchCodigo.FieldName = "Codigo";
            this.gridCSearchCodigo.Name = "gridCSearchCodigo";
            this.gridCSearchCodigo.OptionsColumn.ReadOnly = true;
            this.gridCSearchCodigo.Visible = true;
            this.gridCSearchCodigo.VisibleIndex = 1;
            // 
            // gridCSearchRfc
            // 
            this.gridCSearchRfc.Caption = "R.F.C.";
            this.gridCSearchRfc.FieldName = "Rfc";
            this.gridCSearchRfc.Name = "gridCSearchRfc";
            this.gridCSearchRfc.OptionsColumn.AllowEdit = false;
            this.gridCSearchRfc.OptionsColumn.ReadOnly = true;
            this.gridCSearchRfc.Visible = true;
            this.gridCSearchRfc.VisibleIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutGridProductos,
            this.emptySpaceItem1,
            this.layoutBtnCrearCotizacion});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(761, 527);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.searchProveedores;
            this.layoutControlItem1.CustomizationFormText = "Proveedor:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem1.Text = "Proveedor:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(62, 18);
            // 
            // layoutGridProductos
            // 
            this.layoutGridProductos.Control = this.gridCProductosCotizacion;
            this.layoutGridProductos.CustomizationFormText = "layoutControlItem2";
            this.layoutGridProductos.Location = new System.Drawing.Point(0, 24);
            this.layoutGridProductos.Name = "layoutGridProductos";
            this.layoutGridProductos.Size = new System.Drawing.Size(741, 441);
            this.layoutGridProductos.Text = "layoutGridProductos";
            this.layoutGridProductos.TextSize = new System.Drawing.Size(0, 0);
            this.layoutGridProductos.TextToControlDistance = 0;
            this.layoutGridProductos.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 465);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(576, 42);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutBtnCrearCotizacion
            // 
            this.layoutBtnCrearCotizacion.Control = this.btnCrearCotProveedor;
            this.layoutBtnCrearCotizacion.CustomizationFormText = "layoutBtnCrearCotizacion";
            this.layoutBtnCrearCotizacion.Location = new System.Drawing.Point(576, 465);
            this.layoutBtnCrearCotizacion.Name = "layoutBtnCrearCotizacion";
            this.layoutBtnCrearCotizacion.Size = new System.Drawing.Size(165, 42);
            this.layoutBtnCrearCotizacion.Text = "layoutBtnCrearCotizacion";
            this.layoutBtnCrearCotizacion.TextSize = new System.Drawing.Size(0, 0);
            this.layoutBtnCrearCotizacion.TextToControlDistance = 0;
            this.layoutBtnCrearCotizacion.TextVisible = false;
            // 
            // gridCProductoDescripcion
            // 
            this.gridCProductoDescripcion.Caption = "Descripción";
            this.gridCProductoDescripcion.FieldName = "Descripcion";
            this.gridCProductoDescripcion.Name = "gridCProductoDescripcion";
            this.gridCProductoDescripcion.OptionsColumn.ReadOnly = true;
            this.gridCProductoDescripcion.Visible = true;
            this.gridCProductoDescripcion.VisibleIndex = 2;
            this.gridCProductoDescripcion.Width = 216;
            // 
            // AgregarProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 527);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AgregarProveedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AgregarProveedor";
            this.Load += new System.EventHandler(this.AgregarProveedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCProductosCotizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVProductosCotizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchProveedores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGridProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBtnCrearCotizacion)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
