using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

namespace eEmpresaPyME.forms.essentials {
	/// <summary>
	/// Diseño de la importación de catálogos: una pestaña por importación (clientes y proveedores, productos,
	/// almacenes), cada una con sus botones, su grid y su bitácora; la barra de progreso es de toda la forma.
	/// </summary>
	public partial class FImportaCat {
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private static GridColumn Columna(string caption, string fieldName, int indice, RepositoryItem edit = null) {
			return new GridColumn { Caption = caption, FieldName = fieldName, Name = "gc" + fieldName, Visible = true, VisibleIndex = indice, ColumnEdit = edit };
		}

		private static SimpleButton Boton(string texto, int x, int y, int ancho, System.EventHandler click) {
			var boton = new SimpleButton { Text = texto, Location = new Point(x, y), Size = new Size(ancho, 30) };
			boton.Click += click;
			return boton;
		}

		private static GridControl Grid(GridView vista, int y, int alto) {
			var grid = new GridControl { Location = new Point(8, y), Size = new Size(760, alto), MainView = vista, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
			grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { vista });
			vista.GridControl = grid;
			return grid;
		}

		private void InitializeComponent() {
			components = new Container();
			xtcGeneral = new XtraTabControl { Dock = DockStyle.Fill, Name = "xtcGeneral" };
			xtpClientes = new XtraTabPage { Text = "Clientes / Proveedores", Name = "xtpClientes" };
			xtpProductos = new XtraTabPage { Text = "Productos", Name = "xtpProductos" };
			xtpImportarAlmacenes = new XtraTabPage { Text = "Almacenes", Name = "xtpImportarAlmacenes" };
			pbCarga = new MarqueeProgressBarControl { Dock = DockStyle.Bottom, Height = 22, Name = "pbCarga" };
			pbCarga.Properties.ShowTitle = true;
			lciCarga = new LayoutControlItem { Control = pbCarga, Name = "lciCarga" };
			workerImportaClientes = new BackgroundWorker { WorkerSupportsCancellation = true };
			workerProveedores = new BackgroundWorker { WorkerSupportsCancellation = true };
			workerInicial = new BackgroundWorker { WorkerSupportsCancellation = true };
			WorkerImportarProductos = new BackgroundWorker { WorkerSupportsCancellation = true };
			workerAlamcenes = new BackgroundWorker { WorkerSupportsCancellation = true };
			workerGeneraPlantilla = new BackgroundWorker { WorkerSupportsCancellation = true };
			SuspendLayout();
			// 
			// xtpClientes
			// 
			radioGroupOpcImportacion = new RadioGroup { Location = new Point(8, 8), Size = new Size(300, 30), Name = "radioGroupOpcImportacion" };
			radioGroupOpcImportacion.Properties.Items.AddRange(new[] { new RadioGroupItem(0, "Clientes"), new RadioGroupItem(1, "Proveedores") });
			radioGroupOpcImportacion.SelectedIndexChanged += radioGroupOpcImportacion_SelectedIndexChanged;
			sbFormularioClientes = Boton("Formulario Excel 2010-2013", 320, 8, 180, SbFormularioClientesClick);
			sbFormularioClientes2010_2013 = sbFormularioClientes;
			sbFormularioClientes97_2003 = Boton("Formulario Excel 97-2003", 508, 8, 180, SbFormularioClientes972003Click);
			labelControl1 = new LabelControl { Location = new Point(8, 48), Text = "Valores por defecto de la dirección:" };
			cbePaises = new ComboBoxEdit { Location = new Point(8, 68), Size = new Size(180, 20), Name = "cbePaises" };
			cbeEstados = new ComboBoxEdit { Location = new Point(196, 68), Size = new Size(180, 20), Name = "cbeEstados" };
			cbeCiudadDefecto = new ComboBoxEdit { Location = new Point(384, 68), Size = new Size(180, 20), Name = "cbeCiudadDefecto" };
			cbeLocalidadDefecto = new ComboBoxEdit { Location = new Point(572, 68), Size = new Size(180, 20), Name = "cbeLocalidadDefecto" };
			sbCargaArchivoCli = Boton("Cargar archivo", 8, 96, 150, SbCargaArchivoCliClick);
			sbGuardarClientes = Boton("Importar clientes", 166, 96, 150, SbGuardarClientesClick);
			sbGuardarClientes.Enabled = false;
			gvClientes = new GridView { Name = "gvClientes" };
			ribeOpciones = new RepositoryItemButtonEdit { Name = "ribeOpciones" };
			gvcRfc = Columna("RFC", "Rfc", 0);
			gvcRazonSocial = Columna("Razón social", "RazonSocial", 1);
			gvcCorreo = Columna("Correo", "Correo", 2);
			gvcCalle = Columna("Calle", "Calle", 3);
			gvcColonia = Columna("Colonia", "Colonia", 4);
			gvcEstado = Columna("Estado", "Estado", 5);
			gvcValido = Columna("Válido", "IsValidForStore", 6);
			gvcGuardado = Columna("Guardado", "IsStored", 7);
			gvcOpciones = Columna("Opciones", "", 8, ribeOpciones);
			gvcOpciones.Visible = false;
			gvClientes.Columns.AddRange(new[] { gvcRfc, gvcRazonSocial, gvcCorreo, gvcCalle, gvcColonia, gvcEstado, gvcValido, gvcGuardado, gvcOpciones });
			gridClientes = Grid(gvClientes, 132, 250);
			gridClientes.RepositoryItems.Add(ribeOpciones);
			meLogClientes = new MemoEdit { Location = new Point(8, 388), Size = new Size(760, 90), Name = "meLogClientes" };
			meLogClientes.Properties.ReadOnly = true;
			xtpClientes.Controls.AddRange(new Control[] { radioGroupOpcImportacion, sbFormularioClientes, sbFormularioClientes97_2003, labelControl1, cbePaises,
				cbeEstados, cbeCiudadDefecto, cbeLocalidadDefecto, sbCargaArchivoCli, sbGuardarClientes, gridClientes, meLogClientes });
			// 
			// xtpProductos
			// 
			labelControl2 = new LabelControl { Location = new Point(8, 14), Text = "Sucursal que recibe la existencia:" };
			cbSucursales = new ComboBoxEdit { Location = new Point(200, 10), Size = new Size(220, 20), Name = "cbSucursales", Text = "=Seleccione una Sucursal=" };
			cbSucursales.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			sbFormularioProductos = Boton("Formulario Excel 2010-2013", 430, 6, 166, SbFormularioProductosClick);
			var sbFormularioProductos972003 = Boton("Formulario Excel 97-2003", 602, 6, 166, SbFormularioProductos972003Click);
			sbSelecArch = Boton("Seleccionar archivo", 8, 40, 150, SbSelecArchClick);
			sbImporPro = Boton("Importar productos", 166, 40, 150, SbImporProClick);
			sbImporPro.Enabled = false;
			gvImportarPro = new GridView { Name = "gvImportarPro" };
			gcCodigo = Columna("Código", "Codigo", 0);
			gcNombre = Columna("Nombre", "Nombre", 1);
			gcUDM = Columna("Unidad", "UnidadMedida", 2);
			gcPrecioCompra = Columna("Precio compra", "PrecioDeCompra", 3);
			gcPrecioUnitario = Columna("Precio unitario", "PrecioUnitario", 4);
			gcIva = Columna("IVA", "Impuesto", 5);
			gridColumnIeps = Columna("IEPS", "Ieps", 6);
			gcCantDisp = Columna("Cantidad", "CantidadDisp", 7);
			gvImportarPro.Columns.AddRange(new[] { gcCodigo, gcNombre, gcUDM, gcPrecioCompra, gcPrecioUnitario, gcIva, gridColumnIeps, gcCantDisp });
			gcImportarPro = Grid(gvImportarPro, 76, 306);
			meLogProductos = new MemoEdit { Location = new Point(8, 388), Size = new Size(760, 90), Name = "meLogProductos" };
			meLogProductos.Properties.ReadOnly = true;
			xtpProductos.Controls.AddRange(new Control[] { labelControl2, cbSucursales, sbFormularioProductos, sbFormularioProductos972003, sbSelecArch,
				sbImporPro, gcImportarPro, meLogProductos });
			// 
			// xtpImportarAlmacenes
			// 
			labelControl3 = new LabelControl { Location = new Point(8, 14), Text = "Sucursal:" };
			cbSucursalesImpAlmacenes = new ComboBoxEdit { Location = new Point(70, 10), Size = new Size(220, 20), Name = "cbSucursalesImpAlmacenes" };
			cbSucursalesImpAlmacenes.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			sbPlantillaAlmacenes = Boton("Generar plantilla", 300, 6, 150, SbPlantillaAlmacenesClick);
			sbSeleccionarArchivoAlmacenes = Boton("Seleccionar archivo", 8, 40, 150, SbSeleccionarArchivoAlmacenesClick);
			sbImportarAlmacenes = Boton("Importar almacenes", 166, 40, 150, SbImportarAlmacenesClick);
			sbImportarAlmacenes.Enabled = false;
			gridViewAlmacenes = new GridView { Name = "gridViewAlmacenes" };
			repositorySeCantidad = new RepositoryItemSpinEdit { Name = "repositorySeCantidad" };
			gridColumnNoSucursal = Columna("Sucursal", "SucursalString", 0);
			gridColumnCodigoAlmacen = Columna("Código", "Codigo", 1);
			gridColumnNombreAlmacen = Columna("Nombre", "Nombre", 2);
			gridColumnMedidaAlmacen = Columna("Unidad", "UnidaDeMedida", 3);
			gridColumnCantidadAlmacen = Columna("Cantidad", "Cantidad", 4, repositorySeCantidad);
			gridColumnRegistrarCompra = Columna("Registrar compra", "RegistrarCompra", 5);
			gridColumnCantidadEmpty = Columna("Válido", "IsValid", 6);
			gridColumnIsStoredAlmacen = Columna("Guardado", "IsStored", 7);
			gridViewAlmacenes.Columns.AddRange(new[] { gridColumnNoSucursal, gridColumnCodigoAlmacen, gridColumnNombreAlmacen, gridColumnMedidaAlmacen,
				gridColumnCantidadAlmacen, gridColumnRegistrarCompra, gridColumnCantidadEmpty, gridColumnIsStoredAlmacen });
			gridControlAlmacenes = Grid(gridViewAlmacenes, 76, 306);
			gridControlAlmacenes.RepositoryItems.Add(repositorySeCantidad);
			meLogAlmacenes = new MemoEdit { Location = new Point(8, 388), Size = new Size(760, 90), Name = "meLogAlmacenes" };
			meLogAlmacenes.Properties.ReadOnly = true;
			xtpImportarAlmacenes.Controls.AddRange(new Control[] { labelControl3, cbSucursalesImpAlmacenes, sbPlantillaAlmacenes, sbSeleccionarArchivoAlmacenes,
				sbImportarAlmacenes, gridControlAlmacenes, meLogAlmacenes });
			// 
			// workers
			// 
			workerImportaClientes.DoWork += WorkerImportaClientesDoWork;
			workerImportaClientes.RunWorkerCompleted += WorkerImportaClientesRunWorkerCompleted;
			workerProveedores.DoWork += WorkerProveedoresDoWork;
			workerProveedores.RunWorkerCompleted += WorkerProveedoresRunWorkerCompleted;
			workerInicial.DoWork += WorkerInicialDoWork;
			workerInicial.RunWorkerCompleted += WorkerInicialRunWorkerCompleted;
			WorkerImportarProductos.DoWork += WorkerImportarProductosDoWork;
			WorkerImportarProductos.RunWorkerCompleted += WorkerImportarProductosRunWorkerCompleted;
			workerAlamcenes.DoWork += WorkerAlamcenesDoWork;
			workerAlamcenes.RunWorkerCompleted += WorkerAlamcenesRunWorkerCompleted;
			workerGeneraPlantilla.DoWork += WorkerGeneraPlantillaDoWork;
			workerGeneraPlantilla.RunWorkerCompleted += WorkerGeneraPlantillaRunWorkerCompleted;
			// 
			// FImportaCat
			// 
			xtcGeneral.TabPages.AddRange(new[] { xtpClientes, xtpProductos, xtpImportarAlmacenes });
			ClientSize = new Size(784, 540);
			Controls.Add(xtcGeneral);
			Controls.Add(pbCarga);
			Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
			Name = "FImportaCat";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Importar catálogos";
			Load += FImportaCatLoad;
			ResumeLayout(false);
		}
	}
}
