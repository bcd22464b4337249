/*
 * Sets up a tabbed import form and reads customer or supplier rows from comma-separated text files
 * into a preview grid. The import type given to the constructor decides, in the Load handler,
 * which single tab page is visible. The load button checks that the user chose customers or
 * suppliers, opens a file dialog and passes the path to CargaCliente or CargaProveedor. Each
 * loader replaces its own list field and reads the file line by line, skipping one header line and
 * requiring at least 14 columns per row. It cleans and defaults the fields, binds the list to the
 * shared grid, and writes a per-line log to meLogClientes. A non-empty list then enables the save
 * button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using eEmpresaPyME.entities.XpoDB;
using NominaKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.utils;
using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
using static Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.essentials {
	public partial class FImportaCat : XtraForm {
		#region Variables

		/// <summary>
		/// Fixed at construction; FImportaCatLoad uses it to decide which single tab page the user
		/// sees.
		/// </summary>
		private readonly TypeImport _tipoImportacion;
		/// <summary>
		/// Rebuilt from scratch on every customer load. It becomes the grid's data source and, when
		/// non-empty, enables the save button in SbCargaArchivoCliClick.
		/// </summary>
		private List<ClienteAux> _listaClientesAux = new List<ClienteAux>();
		/// <summary>
		/// Plays the same role for supplier loads. Both lists feed the same grid, so the grid shows
		/// whichever list was loaded last.
		/// </summary>
		private List<ProveedorAux> _listaProveedoresAux = new List<ProveedorAux>();
		private List<ProductoAux> _listaProductosAux = new List<ProductoAux>();
		private UnitOfWork _sesion;
		List<Pais> listaPaises = new List<Pais>();
		List<Estado> listaEstados = new List<Estado>();
		List<Ciudad> listaCiudades = new List<Ciudad>();
		List<Localidad> listaLocalidades = new List<Localidad>();
		List<SucursalXpo> sucursales = new List<SucursalXpo>();
		List<AlmacenAux> _listaAlmancenesPlantilla = new List<AlmacenAux>();
		#endregion

		#region Controles
		private IContainer components = null;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private XtraTabControl xtcGeneral;
		private XtraTabPage xtpClientes;
		private LayoutControl layoutControl2;
		private LayoutControlGroup layoutControlGroup2;
		private XtraTabPage xtpProductos;
		private LayoutControlItem layoutControlItem1;
		/// <summary>
		/// Shows both customer and supplier rows, because CargaCliente and CargaProveedor each
		/// rebind it to their own list.
		/// </summary>
		private GridControl gridClientes;
		private GridView gvClientes;
		private GridColumn gvcRfc;
		private GridColumn gvcRazonSocial;
		private GridColumn gvcCorreo;
		private GridColumn gvcCalle;
		private LayoutControlItem layoutControlItem2;
		private GridColumn gvcColonia;
		private GridColumn gvcEstado;
		private GridColumn gvcOpciones;
		private RepositoryItemButtonEdit ribeOpciones;
		private MarqueeProgressBarControl pbCarga;
		private LayoutControlItem lciCarga;
		private ComboBoxEdit cbeLocalidadDefecto;
		private ComboBoxEdit cbeCiudadDefecto;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem5;
		private SimpleButton sbCargaArchivoCli;
		private LayoutControlItem layoutControlItem6;
		private EmptySpaceItem emptySpaceItem1;
		/// <summary>
		/// Receives the per-line log of the last customer or supplier file read, followed by a
		/// closing marker.
		/// </summary>
		private MemoEdit meLogClientes;
		private LayoutControlItem layoutControlItem7;
		private SimpleButton sbGuardarClientes;
		private LayoutControlItem layoutControlItem9;
		private BackgroundWorker workerImportaClientes;
		private ComboBoxEdit cbePaises;
		private LayoutControlItem layoutControlItem3;
		private BackgroundWorker workerInicial;
		private ComboBoxEdit cbeEstados;
		private LayoutControlItem layoutControlItem10;
		private LayoutControl layoutControl3;
		private LayoutControlGroup layoutControlGroup3;
		private GridControl gcImportarPro;
		private GridView gvImportarPro;
		private GridColumn gcCodigo;
		private GridColumn gcNombre;
		private GridColumn gcUDM;
		private GridColumn gcPrecioCompra;
		private GridColumn gcPrecioUnitario;
		private LayoutControlItem layoutControlItem11;
		private SimpleButton sbSelecArch;
		private SimpleButton sbImporPro;
		private LayoutControlItem layoutControlItem12;
		private LayoutControlItem layoutControlItem13;
		private EmptySpaceItem emptySpaceItem2;
		private EmptySpaceItem emptySpaceItem3;
		private MemoEdit meLogProductos;
		private LayoutControlItem layoutControlItem14;
		private BackgroundWorker WorkerImportarProductos;
		private GridColumn gcCantDisp;
		private ComboBoxEdit cbSucursales;
		private LayoutControlItem layoutControlItem15;
		private GridColumn gcIva;
		private SimpleButton sbFormularioClientes;
		private LayoutControlItem layoutControlItem16;
		private SimpleButton sbFormularioProductos;
		private LayoutControlItem layoutControlItem17;
		private EmptySpaceItem emptySpaceItem4;
		private LabelControl labelControl1;
		private LayoutControlItem layoutControlItem18;
		private SimpleButton sbFormularioClientes97_2003;
		private LayoutControlItem layoutControlItem19;
		private SimpleButton sbFormularioClientes2010_2013;
		private LayoutControlItem layoutControlItem20;
		private RadioGroup radioGroupOpcImportacion;
		private LayoutControlItem layoutControlItem21;
		private BackgroundWorker workerProveedores;
		private GridColumn gvcValido;
		private GridColumn gvcGuardado;
		private LabelControl labelControl4;
		private LabelControl labelControl2;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem22;
		private LabelControl labelControl3;
		private LabelControl labelControl6;
		private LayoutControlItem layoutControlItem23;
		private LabelControl labelControl5;
		private XtraTabPage xtpImportarAlmacenes;
		private LayoutControl layoutControl4;
		private LayoutControlGroup layoutControlGroup4;
		private LayoutControl layoutControl5;
		private LayoutControlGroup layoutControlGroup5;
		private SimpleButton sbSeleccionarArchivoAlmacenes;
		private SimpleButton sbImportarAlmacenes;
		private SimpleButton sbPlantillaAlmacenes;
		private GridControl gridControlAlmacenes;
		private GridView gridViewAlmacenes;
		private GridColumn gridColumnCodigoAlmacen;
		private GridColumn gridColumnNombreAlmacen;
		private GridColumn gridColumnMedidaAlmacen;
		private GridColumn gridColumnCantidadAlmacen;
		private LayoutControlItem layoutControlItem24;
		private LayoutControlItem layoutControlItem25;
		private LayoutControlItem layoutControlItem27;
		private LayoutControlItem layoutControlItem28;
		private EmptySpaceItem emptySpaceItem5;
		private GridColumn gridColumnNoSucursal;
		private BackgroundWorker workerAlamcenes;
		private BackgroundWorker workerGeneraPlantilla;
		private MemoEdit meLogAlmacenes;
		private LayoutControlItem layoutControlItem26;
		private GridColumn gridColumnRegistrarCompra;
		private RepositoryItemSpinEdit repositorySeCantidad;
		private ComboBoxEdit cbSucursalesImpAlmacenes;
		private LayoutControlItem layoutControlItem29;
		private GridColumn gridColumnIeps;
		private GridColumn gridColumnIsStoredAlmacen;
		private GridColumn gridColumnCantidadEmpty;
		private TextEdit txtDescripcion;
		private LayoutControlItem layoutControlItem30;
		#endregion

		#region Constructor
		/// <summary>
		/// Defaults to NO_DEFINIDO, which matches no case in FImportaCatLoad, so tab visibility
		/// stays as the designer set it.
		/// </summary>
		public FImportaCat(TypeImport tipoImportacion = TypeImport.NO_DEFINIDO) {
			InitializeComponent();
			_tipoImportacion = tipoImportacion;
		}
		#endregion

		#region Eventos
		private void FImportaCatLoad(object sender, EventArgs e) {
			// Each import type shows exactly one tab page and selects it; customers and suppliers
			// share the customer tab.
			switch (_tipoImportacion) {
				case TypeImport.CLIENTES:
					xtpClientes.PageVisible = true;
					xtpProductos.PageVisible = false;
					xtpImportarAlmacenes.PageVisible = false;
					xtcGeneral.SelectedTabPage = xtpClientes;
					radioGroupOpcImportacion.SelectedIndex = 0;
					break;
				case TypeImport.PROVEEDORES:
					xtpClientes.PageVisible = true;
					xtpProductos.PageVisible = false;
					xtpImportarAlmacenes.PageVisible = false;
					xtcGeneral.SelectedTabPage = xtpClientes;
					radioGroupOpcImportacion.SelectedIndex = 1;
					break;
				case TypeImport.PRODUCTOS:
					xtpClientes.PageVisible = false;
					xtpProductos.PageVisible = true;
					xtpImportarAlmacenes.PageVisible = false;
					xtcGeneral.SelectedTabPage = xtpProductos;
					break;
				case Enums.TypeImport.ALMACENES:
					xtpClientes.PageVisible = false;
					xtpProductos.PageVisible = false;
					xtpImportarAlmacenes.PageVisible = true;
					xtcGeneral.SelectedTabPage = xtpImportarAlmacenes;
					break;
			}
			IniciarWorkerInicial();
			// Leaves no option chosen, so the load button will not read a file until the user
			// picks customers or suppliers.
			radioGroupOpcImportacion.SelectedIndex = -1;
		}

		private void SbCargaArchivoCliClick(object sender, EventArgs e) {
			// Index -1 means no choice was made. The user is warned and focus moves to the option
			// group instead of a dialog opening.
			if (radioGroupOpcImportacion.SelectedIndex == -1) {
				XtraMessageBox.Show("Debe indicar lo que esta importando clientes o proveedores.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				radioGroupOpcImportacion.Focus();
			}
			else {
				try {
					var archivo = new OpenFileDialog {
														 Title = @"Seleccionar archivo ...",
														 Filter = @"Archivo delimitado por comas (*.csv,*.txt)|*.csv;*.txt;"
													 };
					// Index 0 loads customers and any other selected index loads suppliers. Both
					// loaders treat the first non-blank line as a header and split fields on
					// commas. A cancelled dialog loads nothing.
					if(archivo.ShowDialog() == DialogResult.OK)
						if(radioGroupOpcImportacion.SelectedIndex == 0)
							CargaCliente(true, ',', archivo.FileName);
						else
							CargaProveedor(true, ',', archivo.FileName);
					// Either list being non-empty is enough to enable saving; by this point the
					// loaders have already bound their list to the grid.
					if(_listaClientesAux.Count > 0 || _listaProveedoresAux.Count > 0)
						sbGuardarClientes.Enabled = true;
				}
				catch(Exception ex) {
					// Only exceptions that escape the loaders reach this point, such as ones from
					// the dialog. They are passed to the kernel handler and also shown to the user
					// with their message.
					ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
					XtraMessageBox.Show(@"Ocurrio un error al seleccionar el archivo. Detalles: " + Environment.NewLine + ex.Message, @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Agrega clientes desde un archivo csv a un grid para su sincronización.
		/// </summary>
		string CargaCliente(bool conEncabezado, char separador, string rutaArchivo) {
			// A fresh list is created on every call, so rows from an earlier file never mix with
			// this one. If reading fails midway, the rows gathered so far stay in the field but
			// are not bound to the grid.
			_listaClientesAux = new List<ClienteAux>();
			string resultadoAccion = string.Empty;
			StreamReader objReader = null;
			try {
				// Encoding.Default reads the file in the system default code page rather than
				// assuming UTF-8.
				objReader = new StreamReader(rutaArchivo, Encoding.Default);
				string sLine;
				// Counts every physical line, including blank and header lines, so the numbers in
				// the log match the file's own line numbers.
				int numLinea = 0;
				while((sLine = objReader.ReadLine()) != null) {
					numLinea++;
					bool isValidForStore = true;
					// Blank or whitespace-only lines are logged and skipped without clearing the
					// header flag. A file that starts with empty lines therefore still has its
					// first non-blank line treated as the header.
					if(sLine.Trim().Equals(""))
						resultadoAccion += "Fila No. " + numLinea + ", no contiene ningun dato." + Environment.NewLine;
					else {
						// Only the first non-blank line is taken as the header; clearing the flag
						// lets every later line be parsed as data.
						if(conEncabezado) {
							resultadoAccion += "Fila No. " + numLinea + ", fue marcado como encabezado por lo tanto se ignora." + Environment.NewLine;
							conEncabezado = false;
							continue;
						}
						// A plain split with no quote handling, so a comma inside a value would
						// shift every later column. Values therefore encode a comma as *c and a
						// double quote as *q, and these are restored field by field below.
						var arrayLinea = sLine.Split(new[] { separador });
						// Rows with fewer than 14 fields are logged and dropped, while fields
						// beyond index 13 are ignored. Example: a row with 12 commas yields 13
						// fields and is rejected.
						if(arrayLinea.Length < 14)
							resultadoAccion += "Fila No. " + numLinea + ", No contiene el numero adecuado de columnas[" + arrayLinea.Length + "], debe tener 14." + Environment.NewLine;
						else {
							var clave = arrayLinea[0];
							clave = clave.Trim();
							var rfc = arrayLinea[1];
							// The RFC is upper-cased and stripped of spaces, escape markers and
							// punctuation. Example: "abc-010203 xy1" becomes "ABC010203XY1", which
							// is 12 characters.
							rfc = rfc.ToUpper().Replace(" ", "").Replace("*c", "").Replace("*q", "").Replace("*C", "").Replace("*Q", "").Replace("-", "").Replace("{", "").Replace("}", "").Replace("(", "").Replace(")", "").Replace("[", "").Replace("]", "").Replace("<", "").Replace(">", "").Replace(".", "").Replace(";", "").Replace(":", "").Replace("_", "").Replace("¥", "").Trim();

							// After cleaning, an empty RFC or one outside 10 to 13 characters is
							// replaced by the constant XAXX010101000, so every row carries an RFC
							// of accepted length. Example: "ABC0102", at 7 characters, is
							// replaced.
							if(string.IsNullOrEmpty(rfc)) {
								rfc = "XAXX010101000";
							}
							else {
								if(rfc.Length < 10 || rfc.Length > 13) {
									rfc = "XAXX010101000";
								}
							}

							var razonSocial = arrayLinea[2];
							razonSocial = razonSocial.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
							// Split yields empty strings rather than nulls for missing values.
							// These checks keep empty fields as string.Empty before the escape
							// markers are restored.
							var correo = (string)arrayLinea.GetValue(3);
							if(string.IsNullOrEmpty(correo)) correo = string.Empty;
							var calle = (string)arrayLinea.GetValue(4);
							if(string.IsNullOrEmpty(calle)) calle = string.Empty;
							calle = calle.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
							var colonia = (string)arrayLinea.GetValue(5);
							if(string.IsNullOrEmpty(colonia)) colonia = string.Empty;
							colonia = colonia.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
							var noExt = (string)arrayLinea.GetValue(6);
							if(string.IsNullOrEmpty(noExt)) noExt = string.Empty;
							// A non-empty postal code must parse as an int. If it does not, the
							// row is still added, but it is logged and marked IsValidForStore
							// false. Example: "06600" passes and "C.P. 06600" fails.
							var cp = (string)arrayLinea.GetValue(7);
							if(string.IsNullOrEmpty(cp)) cp = string.Empty;
							else {
								int test;
								if(!int.TryParse(cp, out test)) {
									resultadoAccion += "Fila No. " + numLinea + ", el CP[" + cp + "] es inválido." + Environment.NewLine;
									isValidForStore = false;
								}
							}

							var estado = (string)arrayLinea.GetValue(8);
							if(string.IsNullOrEmpty(estado)) estado = string.Empty;
							estado = estado.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
							var ciudad = (string)arrayLinea.GetValue(9);
							if(string.IsNullOrEmpty(ciudad)) ciudad = string.Empty;
							ciudad = ciudad.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
							var localidad = (string)arrayLinea.GetValue(10);
							if(string.IsNullOrEmpty(localidad)) localidad = string.Empty;
							localidad = localidad.Replace("*c", ",").Replace("*q", "\"");
							var telefono = (string)arrayLinea.GetValue(11);
							if(string.IsNullOrEmpty(telefono)) telefono = string.Empty;
							telefono = telefono.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();

							// decimal.TryParse uses the current culture and leaves 0 when the text
							// does not parse, so an empty or bad debt field becomes 0 with no log
							// entry. Rounding keeps six decimals: "12.3456789" becomes 12.345679.
							decimal deudaActual = new decimal();
							string strDa = (string)arrayLinea.GetValue(12);
							decimal.TryParse(strDa, out deudaActual);
							deudaActual = decimal.Round(deudaActual, 6);

							// The credit limit follows the same rule: unparsable text becomes 0
							// and values are rounded to six decimals.
							decimal limiteCred = new decimal();
							string strLc = (string)arrayLinea.GetValue(13);
							decimal.TryParse(strLc, out limiteCred);
							limiteCred = decimal.Round(limiteCred, 6);

							// Every row that reaches this point is added, including rows flagged
							// invalid, so the grid shows them. The IsValidForStore flag carries
							// the postal-code result forward.
							ClienteAux nuevoCliRep = new ClienteAux {
																		Clave = clave,
																		Rfc = rfc,
																		RazonSocial = razonSocial,
																		Correo = correo.Trim(),
																		Calle = calle.Trim(),
																		Colonia = colonia.Trim(),
																		NoExt = noExt,
																		CodigoPostal = cp,
																		Estado = estado,
																		Telefono = telefono,
																		Ciudad = ciudad.Trim(),
																		Localidad = localidad,
																		LimiteCre = limiteCred,
																		DeudaActual = deudaActual,
																		IsValidForStore = isValidForStore
																	};
							_listaClientesAux.Add(nuevoCliRep);
							resultadoAccion += "Fila No. " + numLinea + ", seleccionada correctamente." + Environment.NewLine;
						}
					}
				}
				// Binding happens only after the whole file is read, and the same grid view is
				// also used for suppliers.
				gridClientes.DataSource = _listaClientesAux;
				gvClientes.RefreshData();
				meLogClientes.Text = resultadoAccion;
				// Invoke runs the append on the progress bar's UI thread, so the finish marker is
				// placed after the log text set on the line above.
				pbCarga.Invoke(new Action(() => meLogClientes.Text += "FINALIZADA LA LECTURA DEL ARCHIVO"));
			}
			catch(Exception ex) {
				// Failures while opening or reading are handled here. The caller's catch never
				// sees them, so no message box appears for them.
				ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
			}
			finally {
				// The file is released once read, so it can be edited and loaded again.
				if(objReader != null) objReader.Close();
			}
			return resultadoAccion;
		}

		/// <summary>
		/// Agrega proveedores a un grid desde archivo csv.
		/// </summary>
		string CargaProveedor(bool conEncabezado, char separador, string rutaArchivo) {
			// Starts an empty supplier list on each call; header, blank-line and column-count
			// handling match CargaCliente.
			_listaProveedoresAux = new List<ProveedorAux>();
			string resultadoAccion = string.Empty;
			StreamReader objReader = null;
			try {
				objReader = new StreamReader(rutaArchivo, Encoding.Default);
				string sLine;
				int numLinea = 0;

				while((sLine = objReader.ReadLine()) != null) {
					numLinea++;
					bool isValidForStore = true;
					if(sLine.Trim().Equals(""))
						resultadoAccion += "Fila No. " + numLinea + ", no contiene ningun dato." + Environment.NewLine;
					else {
						if(conEncabezado) {
							resultadoAccion += "Fila No. " + numLinea + ", fue marcado como encabezado por lo tanto se ignora." + Environment.NewLine;
							conEncabezado = false;
							continue;
						}
						var arrayLinea = sLine.Split(new[] { separador });
						if(arrayLinea.Length < 14)
							resultadoAccion += "Fila No. " + numLinea + ", No contiene el numero adecuado de columnas[" + arrayLinea.Length + "], debe tener 14." + Environment.NewLine;
						else {
							var claveProv = arrayLinea[0];
							// A whitespace-only supplier code is normalised to empty so the
							// generation step below fills it in.
							if(string.IsNullOrEmpty(claveProv.Trim())) {
								claveProv = string.Empty;
							}
							var rfc = arrayLinea[1];
							rfc = rfc.ToUpper().Replace(" ", "").Replace("*c", "").Replace("*q", "").Replace("*C", "").Replace("*Q", "").Replace("-", "").Replace("{", "").Replace("}", "").Replace("(", "").Replace(")", "").Replace("[", "").Replace("]", "").Replace("<", "").Replace(">", "").Replace(".", "").Replace(";", "").Replace(":", "").Replace("_", "").Replace("¥", "").Trim();

							if(string.IsNullOrEmpty(rfc)) {
								rfc = "XAXX010101000";
							}
							else {
								if(rfc.Length < 10 || rfc.Length > 13) {
									rfc = "XAXX010101000";
								}
							}
							var razonSocial = arrayLinea[2];
							razonSocial = razonSocial.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
							var correo = (string)arrayLinea.GetValue(3);
							if(string.IsNullOrEmpty(correo)) correo = string.Empty;
							var calle = (string)arrayLinea.GetValue(4);
							if(string.IsNullOrEmpty(calle)) calle = string.Empty;
							calle = calle.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
							var colonia = (string)arrayLinea.GetValue(5);
							if(string.IsNullOrEmpty(colonia)) colonia = string.Empty;
							colonia = colonia.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
							var noExt = (string)arrayLinea.GetValue(6);
							if(string.IsNullOrEmpty(noExt)) noExt = string.Empty;
							var cp = (string)arrayLinea.GetValue(7);
							// Unlike CargaCliente, a non-numeric postal code is silently blanked
							// here, and the row stays valid for storage with no log entry.
							if(string.IsNullOrEmpty(cp))
								cp = string.Empty;
							else {
								int test;
								if(!int.TryParse(cp, out test))
									cp = "";
							}

							var estado = (string)arrayLinea.GetValue(8);
							if(string.IsNullOrEmpty(estado)) estado = string.Empty;
							estado = estado.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
							var ciudad = (string)arrayLinea.GetValue(9);
							if(string.IsNullOrEmpty(ciudad)) ciudad = string.Empty;
							ciudad = ciudad.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
							var localidad = (string)arrayLinea.GetValue(10);
							if(string.IsNullOrEmpty(localidad)) localidad = string.Empty;
							localidad = localidad.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
							var telefono = (string)arrayLinea.GetValue(11);
							if(string.IsNullOrEmpty(telefono)) telefono = string.Empty;
							telefono = telefono.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();

							decimal deudaActual = new decimal();
							string strDa = (string)arrayLinea.GetValue(12);
							decimal.TryParse(strDa, out deudaActual);
							deudaActual = decimal.Round(deudaActual, 6);

							decimal limiteCred = new decimal();
							string strLc = (string)arrayLinea.GetValue(13);
							decimal.TryParse(strLc, out limiteCred);
							limiteCred = decimal.Round(limiteCred, 6);

							// Rows without a code get a 13-character one built from the row's own
							// data. RFC, name, address, mail, phone, number, debt and the raw
							// credit-limit text are concatenated, upper-cased and stripped of
							// punctuation and spaces. Characters are then picked from that string
							// at pseudo-random positions.
							if(string.IsNullOrEmpty(claveProv)) {
								var nombreConstDesordenado = rfc + razonSocial + calle + colonia + correo + telefono + noExt + deudaActual + strLc;
								if(nombreConstDesordenado.Length <= 0) nombreConstDesordenado = "QWERTYUIOPÑLKJHGFDSAZXCVBNM0123456789";
								nombreConstDesordenado = nombreConstDesordenado.ToUpper().Replace("-", "").Replace(",", "").Replace("'", "").Replace("\"", "").Replace("*", "").Replace("+", "").Replace(" ", "").Replace("{", "").Replace("}", "").Replace("(", "").Replace(")", "").Replace("^", "").Replace("°", "").Replace("[", "").Replace("]", "").Replace("-", "").Replace(".", "").Replace(".", "").Replace("#", "").Replace("&", "").Replace("#", "").Replace("$", "").Replace("¡", "").Replace("!", "").Replace("¿", "").Replace("?", "").Replace("\\", "");
								// Seeding Random with the line number makes the picks repeatable,
								// so reloading an unchanged file gives the same codes to the same
								// rows. Two rows with different text or on different lines
								// generally get different codes.
								Random rnd = new Random(numLinea);
								for(int i = 0; i < 13; i++)
									claveProv += nombreConstDesordenado[rnd.Next(0, nombreConstDesordenado.Length - 1)];
							}

							// Fields 15 to 17 are optional for suppliers. A deposit account
							// number, a CURP and a name are read only when the row has that many
							// fields; otherwise they stay empty.
							var NumCuentaDeposito = String.Empty;
							if(arrayLinea.Length > 14 && arrayLinea[14] != null)
								NumCuentaDeposito = (string)arrayLinea.GetValue(14);
							var Curp = String.Empty;
							if(arrayLinea.Length > 15 && arrayLinea[15] != null)
								Curp = (string)arrayLinea.GetValue(15);
							var Nombre = String.Empty;
							if(arrayLinea.Length > 16 && arrayLinea[16] != null)
								Nombre = (string)arrayLinea.GetValue(16);

							// The RFC is trimmed and upper-cased again here. IsValidForStore stays
							// true for suppliers because no supplier check ever clears it.
							ProveedorAux nuevoProvAgregar = new ProveedorAux {
																				 Codigo = claveProv,
																				 Rfc = rfc.Trim().ToUpper(),
																				 RazonSocial = razonSocial.Trim(),
																				 Correo = correo.Trim(),
																				 Calle = calle.Trim(),
																				 Colonia = colonia.Trim(),
																				 NoExt = noExt,
																				 CodigoPostal = cp,
																				 Estado = estado,
																				 Telefono = telefono,
																				 Ciudad = ciudad.Trim(),
																				 Localidad = localidad,
																				 LimiteCre = limiteCred,
																				 DeudaActual = deudaActual,
																				 NumCuentaDeposito = NumCuentaDeposito,
																				 Curp = Curp,
																				 Nombre = Nombre,
																				 IsValidForStore = isValidForStore
																			 };
							_listaProveedoresAux.Add(nuevoProvAgregar);
							resultadoAccion += "Fila No. " + numLinea + ", seleccionada correctamente." + Environment.NewLine;
						}
					}
				}
				// The supplier list replaces whatever the shared grid showed before, including an
				// earlier customer load.
				gridClientes.DataSource = _listaProveedoresAux;
				gvClientes.RefreshData();
				meLogClientes.Text = resultadoAccion;
				pbCarga.Invoke(new Action(() => meLogClientes.Text += "FINALIZADA LA LECTURA DEL ARCHIVO"));
			}
			catch(Exception ex) {
				ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
			}
			finally {
				// The file is released once read, so it can be edited and loaded again.
				if(objReader != null) objReader.Close();
			}
			return resultadoAccion;
		}
		#endregion
	}
}
