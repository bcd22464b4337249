/*
 * Imports suppliers into the database and moves warehouse stock in from a CSV template, each task
 * running on a BackgroundWorker while the form's buttons are disabled. A button handler calls
 * Deshabilitar and starts the worker, the DoWork handler reads shared lists and combo selections,
 * and every control change goes through pbCarga.Invoke because DoWork runs off the UI thread. The
 * matching RunWorkerCompleted handler calls Habilitar and reports errors. For warehouses, the
 * template is written by EscribePlantillaAlmacenes, filled in outside the program, read back by
 * CargaAlmacenes into _listaAlmancenesPlantilla, and then imported by WorkerAlamcenesDoWork.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using entities.dao.empresarial;
using entities.dao.essentials;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using NominaKernel.entities.orm;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.essentials {
	/// <summary>
	/// Importación de proveedores y de existencias de almacén. La plantilla de almacenes es un archivo separado por
	/// comas (las comas y comillas de los textos van como *c y *q) con las columnas: No. sucursal, sucursal, código,
	/// nombre, unidad, cantidad a ingresar, precio de compra, tasa de IVA de compra y registrar compra (1 o 0).
	/// </summary>
	public partial class FImportaCat {
		/// <summary>
		/// Path picked in the save dialog, kept so the worker can write to it and the completed
		/// handler can show it.
		/// </summary>
		private string _archivoPlantilla;

		#region Proveedores

		/// <summary>
		/// Guarda los proveedores leídos del archivo que no estén ya registrados (por RFC o por código), con la
		/// dirección por defecto o la del archivo.
		/// </summary>
		private void WorkerProveedoresDoWork(object sender, DoWorkEventArgs e) {
			// Declared outside the try so the error message can say which row failed.
			var conteo = 0;
			try {
				pbCarga.Invoke(new Action(() => { pbCarga.Text = "Conectando ..."; meLogClientes.Text = string.Empty; }));
				Config.ComprobarSesion(ref _sesion);
				var proveedorMan = new ProvedoresManagementXpo(_sesion);
				var max = _listaProveedoresAux.Count;
				// Loops over a copy of the list, so a change to _listaProveedoresAux during the
				// loop does not break the enumeration.
				foreach (var provAux in new List<ProveedorAux>(_listaProveedoresAux)) {
					conteo++;
					// Each lambda gets its own copy of the counter for its row.
					var conteoAux = conteo;
					string mensaje;
					// The checks run in order and the first match decides the message; only a row
					// that passes all of them is saved.
					if (!provAux.IsValidForStore) mensaje = "Proveedor no valido para guardar.";
					else if (provAux.IsStored) mensaje = "Proveedor ya almacenado.";
					else if (!provAux.Rfc.Equals("XAXX010101000") && proveedorMan.ToSelectByRfcXpo(provAux.Rfc, _sesion) != null)
						mensaje = "El RFC del proveedor ya esta registrado se omitirá este registro.";
					else if (proveedorMan.ExisteProveedorByCodigo(provAux.Codigo))
						mensaje = "El código del proveedor ya esta registrado se omitirá este registro.";
					else {
						pbCarga.Invoke(new Action(() => pbCarga.Text = conteoAux + "/" + max + " Creando proveedor ..."));
						var proveedor = new ProveedorXpo(_sesion) {
							Codigo = provAux.Codigo, Rfc = provAux.Rfc, Nombre = string.IsNullOrEmpty(provAux.Nombre) ? provAux.RazonSocial : provAux.Nombre,
							NombreCompleto = provAux.RazonSocial, ApellidoPaterno = string.Empty, ApellidoMaterno = string.Empty, CorreoElectronico = provAux.Correo,
							IsEliminado = false, DeudaAct = provAux.DeudaActual, CuentaDeposito = provAux.NumCuentaDeposito,
							FechaReg = MysqlFun.GetFechaFromMySql(_sesion), Direccion = Direccion(provAux)
						};
						// A phone field such as "3312345678/3398765432" gives two phone records of
						// type "Casa"; empty pieces from doubled or trailing slashes are dropped.
						foreach (var telefono in provAux.Telefono.Split('/').Where(t => !string.IsNullOrEmpty(t)))
							proveedor.Telefonos.Add(new TelefonoXpo(_sesion) {
								Tipo = new TipoTelefonoManagementXpo(_sesion).ToSelectXpo("Casa", _sesion), IsEliminado = false, Numero = telefono
							});
						// The flag shows in the grid's Guardado column, and the same row is
						// reported as already stored if the import runs again.
						provAux.IsStored = proveedorMan.ToSaveXpo(proveedor, _sesion);
						mensaje = provAux.IsStored ? "Proveedor agregado correctamente." : "Proveedor NO agregado.";
					}
					// The grid is refreshed after each row, so its stored flags update as the
					// import runs.
					pbCarga.Invoke(new Action(() => {
						gvClientes.RefreshData();
						meLogClientes.Text += conteoAux + " - " + provAux.RazonSocial + " (" + provAux.Rfc + ") - " + mensaje + Environment.NewLine;
					}));
				}
				pbCarga.Invoke(new Action(() => meLogClientes.Text += "FINALIZADA LA IMPORTACIÓN DE PROVEEDORES"));
			}
			catch (Exception ex) {
				// Everything up to the failing row stays saved, and the rows after it are not
				// tried.
				ExceptionUtilKernel.HandleKernelException(ex);
				XtraMessageBox.Show("OCURRIO UN ERROR AL IMPORTAR EL PROVEEDOR: " + Environment.NewLine + "Linea: " + conteo + " (" + ex.Message + ")", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				FinalizarWorkers();
			}
		}

		/// <summary>
		/// El estado, la ciudad y la localidad del archivo se buscan por nombre (o se crean) bajo el país elegido; sin
		/// ellos quedan los elegidos por defecto.
		/// </summary>
		private DireccionXpo Direccion(ProveedorAux provAux) {
			// Defaults come from the four combos; any level that the file does not fill keeps its
			// default.
			var paisSel = cbePaises.SelectedItem as Pais;
			var estadoSel = cbeEstados.SelectedItem as Estado;
			var ciudadSel = cbeCiudadDefecto.SelectedItem as Ciudad;
			var localidadSel = cbeLocalidadDefecto.SelectedItem as Localidad;
			// The file's state is used only when a country is selected, because the state search
			// needs the country's id.
			if (!string.IsNullOrEmpty(provAux.Estado) && paisSel != null) {
				estadoSel = new EstadoManagementXpo(_sesion).ToSelectByNameXpo(provAux.Estado, paisSel.IdPais, _sesion)
					?? new Estado(_sesion) { IsEliminado = false, Nombre = provAux.Estado, Pais = paisSel };
				// City is looked up only under the state just found or created, and locality only
				// under that city, so a row with a city but no state uses all the defaults.
				if (!string.IsNullOrEmpty(provAux.Ciudad)) {
					ciudadSel = new CiudadManagementXpo(_sesion).ToSelectByNameXpo(provAux.Ciudad, estadoSel.IdEstado, _sesion)
						?? new Ciudad(_sesion) { IsEliminado = false, Nombre = provAux.Ciudad, Estado = estadoSel };
					if (!string.IsNullOrEmpty(provAux.Localidad))
						localidadSel = new LocalidadManagementXpo(_sesion).ToSelectByName(provAux.Localidad, ciudadSel.IdCiudad, _sesion)
							?? new Localidad(_sesion) { IsEliminado = false, Nombre = provAux.Localidad, Ciudad = ciudadSel };
				}
			}
			return new DireccionXpo(_sesion) {
				IsEliminado = false, CodigoPostal = provAux.CodigoPostal, Colonia = provAux.Colonia, NumeroExterior = provAux.NoExt,
				NumeroInterior = string.Empty, Calle = provAux.Calle, Estado = estadoSel, Ciudad = ciudadSel, Localidad = localidadSel, Pais = paisSel
			};
		}

		private void WorkerProveedoresRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			Habilitar();
			// The save button stays enabled only while suppliers remain loaded.
			if (_listaProveedoresAux.Count <= 0)
				sbGuardarClientes.Enabled = false;
		}

		#endregion

		#region Almacenes

		private void SbPlantillaAlmacenesClick(object sender, EventArgs e) {
			var sw = new SaveFileDialog {
				Title = @"Guardar plantilla de almacenes.",
				FileName = @"PLANTILLA-ALMACENES.csv",
				Filter = @"Archivo separado por comas (*.csv)|*.csv"
			};
			// The dialog opens first; the path is kept only when the user confirms and no template
			// is being generated.
			if (sw.ShowDialog() != DialogResult.OK || workerGeneraPlantilla.IsBusy) return;
			_archivoPlantilla = sw.FileName;
			Deshabilitar();
			// Sends 0 when no branch is selected.
			workerGeneraPlantilla.RunWorkerAsync((cbSucursalesImpAlmacenes.SelectedItem as SucursalXpo)?.IdSucursal ?? 0);
		}

		/// <summary>
		/// Escribe la plantilla con los almacenes de la sucursal (o de todas) y la cantidad a ingresar en 0.
		/// </summary>
		private void WorkerGeneraPlantillaDoWork(object sender, DoWorkEventArgs e) {
			pbCarga.Invoke(new Action(() => pbCarga.Text = "Generando plantilla ..."));
			// Kept in the shared list, so the grid's source can be replaced later by
			// CargaAlmacenes.
			_listaAlmancenesPlantilla = AlmacenManagementXpo.GetExistenciasForPlantilla((long)e.Argument);
			EscribePlantillaAlmacenes(_archivoPlantilla, _listaAlmancenesPlantilla);
		}

		public static void EscribePlantillaAlmacenes(string archivo, IEnumerable<AlmacenAux> almacenes) {
			// The header row is skipped when the file is read back; the column order here must
			// match the indexes used in CargaAlmacenes.
			var texto = new StringBuilder("NoSucursal,Sucursal,Codigo,Nombre,UnidadMedida,Cantidad,PrecioCompra,TasaIvaCompra,RegistrarCompra" + Environment.NewLine);
			// Numbers use the invariant culture so that decimals are written with a point, the
			// same format CargaAlmacenes parses.
			foreach (var a in almacenes)
				texto.AppendLine(string.Join(",", a.IdSucursal, Escapa(a.Sucursal), Escapa(a.Codigo), Escapa(a.Nombre), Escapa(a.UnidaDeMedida),
					a.Cantidad.ToString(CultureInfo.InvariantCulture), a.PrecioUnitarioCompra.ToString(CultureInfo.InvariantCulture),
					a.TasaIvaCompra.ToString(CultureInfo.InvariantCulture), a.RegistrarCompra));
			File.WriteAllText(archivo, texto.ToString(), Encoding.UTF8);
		}

		/// <summary>
		/// Commas and double quotes in texts are replaced by markers so they can't split columns;
		/// "Tornillo, 1/4" is written as "Tornillo*c 1/4".
		/// </summary>
		private static string Escapa(string texto) {
			return (texto ?? string.Empty).Replace(",", "*c").Replace("\"", "*q");
		}

		private static string Restaura(string texto) {
			// Undoes Escapa, also taking upper-case markers, and trims the result.
			return texto.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
		}

		private void WorkerGeneraPlantillaRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			Habilitar();
			// An exception thrown in DoWork arrives here through e.Error, because that handler has
			// no try block.
			if (e.Error != null) {
				ExceptionUtilKernel.HandleKernelException(e.Error);
				XtraMessageBox.Show("Ocurrio un error al generar la plantilla. Detalles: " + e.Error.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			XtraMessageBox.Show(@"La plantilla fue guardada en: " + _archivoPlantilla, @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void SbSeleccionarArchivoAlmacenesClick(object sender, EventArgs e) {
			var archivo = new OpenFileDialog { Title = "Seleccionar archivo ...", Filter = "Archivo separado por comas (*.csv,*.txt)|*.csv;*.txt;" };
			if (archivo.ShowDialog() == DialogResult.OK)
				CargaAlmacenes(archivo.FileName);
		}

		/// <summary>
		/// Lee la plantilla llena: una fila por almacén, válida cuando trae una cantidad mayor a 0; la muestra con su
		/// bitácora y habilita la importación si hay algo que ingresar.
		/// </summary>
		public void CargaAlmacenes(string rutaArchivo) {
			_listaAlmancenesPlantilla = new List<AlmacenAux>();
			var log = new StringBuilder();
			var numLinea = 0;
			// Files detected as ASCII are read with the system's default encoding.
			foreach (var linea in File.ReadAllLines(rutaArchivo, GetEncoding(rutaArchivo) == Encoding.ASCII ? Encoding.Default : GetEncoding(rutaArchivo))) {
				numLinea++;
				if (numLinea == 1 || linea.Trim().Equals(string.Empty)) continue;
				var partes = linea.Split(',');
				long idSucursal;
				decimal cantidad, precioCompra, tasaIva;
				int registrarCompra;
				// Branch id and quantity must parse, otherwise the row is logged and dropped; a
				// row with fewer than 9 columns is dropped too.
				if (partes.Length < 9 || !long.TryParse(partes[0], out idSucursal) || !decimal.TryParse(partes[5], NumberStyles.Number, CultureInfo.InvariantCulture, out cantidad)) {
					log.AppendLine("Fila No. " + numLinea + ", no tiene el formato de la plantilla.");
					continue;
				}
				// Unparsed price, tax rate or register flag stay 0, so the row is still loaded.
				decimal.TryParse(partes[6], NumberStyles.Number, CultureInfo.InvariantCulture, out precioCompra);
				decimal.TryParse(partes[7], NumberStyles.Number, CultureInfo.InvariantCulture, out tasaIva);
				int.TryParse(partes[8], out registrarCompra);
				var almacen = new AlmacenAux {
					IdSucursal = idSucursal, Sucursal = Restaura(partes[1]), Codigo = Restaura(partes[2]), Nombre = Restaura(partes[3]),
					UnidaDeMedida = Restaura(partes[4]), Cantidad = cantidad, PrecioUnitarioCompra = precioCompra, TasaIvaCompra = tasaIva,
					RegistrarCompra = registrarCompra, IsValid = cantidad > 0
				};
				// Rows with quantity 0 or less are still shown in the grid, marked not valid.
				_listaAlmancenesPlantilla.Add(almacen);
				log.AppendLine("Fila No. " + numLinea + (almacen.IsValid ? ", seleccionada correctamente." : ", sin cantidad a ingresar, se omitirá."));
			}
			gridControlAlmacenes.DataSource = _listaAlmancenesPlantilla;
			gridViewAlmacenes.RefreshData();
			meLogAlmacenes.Text = log.ToString();
			// Import is enabled only if some row has a quantity to add.
			sbImportarAlmacenes.Enabled = _listaAlmancenesPlantilla.Any(a => a.IsValid);
		}

		private void SbImportarAlmacenesClick(object sender, EventArgs e) {
			if (workerAlamcenes.IsBusy) return;
			Deshabilitar();
			workerAlamcenes.RunWorkerAsync();
		}

		/// <summary>
		/// Ingresa cada cantidad al almacén del producto en su sucursal; con "registrar compra" se registra además la
		/// compra a crédito sin proveedor al precio de compra de la fila.
		/// </summary>
		private void WorkerAlamcenesDoWork(object sender, DoWorkEventArgs e) {
			pbCarga.Invoke(new Action(() => { pbCarga.Text = "Conectando ..."; meLogAlmacenes.Text = string.Empty; }));
			Config.ComprobarSesion(ref _sesion);
			var almacenMan = new AlmacenManagementXpo(_sesion);
			var usuario = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
			var conteo = 0;
			// Skips rows already stored, so a second run after a partial failure retries only the
			// rest.
			foreach (var aux in _listaAlmancenesPlantilla.Where(a => a.IsValid && !a.IsStored).ToList()) {
				conteo++;
				// The warehouse is found by product code within the row's branch; if none is found
				// the row is only logged.
				var almacen = almacenMan.ToSelectByCodigoSuc(aux.Codigo, aux.IdSucursal, _sesion);
				if (almacen == null)
					aux.IsStored = false;
				else if (aux.RegistrarCompra == 1)
					aux.IsStored = almacenMan.ToSaveAlmYCompraXpo(almacen, aux.Cantidad, aux.TasaIvaCompra, DateTime.Now, true, null, usuario, almacen.Sucursal,
						_sesion, false, aux.PrecioUnitarioCompra, decimal.Round(aux.PrecioUnitarioCompra * (1 + aux.TasaIvaCompra / 100), 2), almacen.Producto.PrecioUnitario);
				else {
					// Called before the quantity is added, so the new amount adds to the value
					// just loaded.
					almacen.ReloadF();
					almacen.Cantidad += aux.Cantidad;
					aux.IsStored = almacenMan.ToSaveXpo(almacen, _sesion);
				}
				var mensaje = conteo + " - " + aux.Codigo + " (" + aux.SucursalString + ") - "
					+ (almacen == null ? "No existe el almacén del producto en la sucursal." : aux.IsStored ? "Cantidad ingresada correctamente." : "Cantidad NO ingresada.");
				pbCarga.Invoke(new Action(() => meLogAlmacenes.Text += mensaje + Environment.NewLine));
			}
			pbCarga.Invoke(new Action(() => meLogAlmacenes.Text += "FINALIZADA LA IMPORTACIÓN DE ALMACENES"));
		}

		private void WorkerAlamcenesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			Habilitar();
			if (e.Error != null) {
				ExceptionUtilKernel.HandleKernelException(e.Error);
				XtraMessageBox.Show("Ocurrio un error al importar los almacenes. Detalles: " + e.Error.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			gridViewAlmacenes.RefreshData();
			// The button stays enabled while some valid row has not been stored.
			sbImportarAlmacenes.Enabled = _listaAlmancenesPlantilla.Any(a => a.IsValid && !a.IsStored);
		}

		#endregion
	}
}
