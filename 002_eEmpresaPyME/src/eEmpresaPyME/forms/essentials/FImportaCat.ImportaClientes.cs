/*
 * Loads product rows from a delimited text file into an in-memory list shown in a grid, and saves
 * a prepared client list to the database on a background worker. CargaProducto validates each
 * line, builds a per-row log, fills _listaProductosAux and, through SbSelecArchClick, enables the
 * product import button. Each background worker (initial catalog load, client import, product
 * import) is started only after Deshabilitar locks the form, and the completion handlers unlock it
 * with Habilitar. The initial worker opens the shared _sesion and loads the catalogs that fill the
 * combo boxes. The client worker reuses that session and takes its default location from those
 * combos. Progress and log updates from worker threads go through pbCarga.Invoke.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using entities.dao.empresarial;
using entities.dao.essentials;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using NominaKernel.entities.orm;
using pymeClient.Bc.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClientPerformance.utilsStandalone;

#endregion

namespace eEmpresaPyME.forms.essentials
{
	/// <summary>
	///   Comment: Importar catalogos desde archivo CVS
	/// </summary>
	public partial class FImportaCat : XtraForm
	{
		/// <summary>
		///   Proceso para cargar a memoria los productos del archivo seleccionado
		/// </summary>
		/// <param name="conEncabezado">Se cuenta con encabezado en archivo?</param>
		/// <param name="separador">Separador del archivo</param>
		/// <param name="rutaArchivo">El archivo</param>
		/// <returns>Leyenda del proceso</returns>
		private string CargaProducto(bool conEncabezado, char separador, string rutaArchivo)
		{
			// The list is replaced on every call, so loading a second file discards the rows of
			// the first instead of appending to them.
			_listaProductosAux = new List<ProductoAux>();
			// Collects one log line per file line; it is shown in meLogProductos and also
			// returned.
			string resultAux = string.Empty;
			StreamReader sr = null;
			try
			{
				// The IEPS rate rows ("Tasa", transferred, "IEPS") are fetched once before the
				// loop and are used only to check the IEPS column of each row.
				var listaTasaCuotaSat = new TasaCuotaSatBc().ToSelectAllList(c => c.IdTasaCuotaSat, c => c.Factor.Equals("Tasa") && c.Traslado.Equals("SI") && c.Impuesto.Equals("IEPS"), false, 200);
				// The file is read with Encoding.Default, not with the result of GetEncoding.
				sr = new StreamReader(rutaArchivo, Encoding.Default);
				var cont = 0;
				string stream;
				while ((stream = sr.ReadLine()) != null)
				{
					// cont counts every physical line, blank and header lines included, so log
					// numbers match file lines; with a header, the first product is reported as
					// "Fila No. 2".
					cont++;

					// Blank lines are skipped before the header check, so leading blank lines do
					// not use up the header flag; the first non-blank line is the one treated as
					// the header.
					if (stream.Trim().Equals(""))
					{
						resultAux += "Fila No. " + cont + ", no contiene ningun dato." + Environment.NewLine;
						continue;
					}
					if (conEncabezado)
					{
						resultAux += "Fila No. " + cont + ", fue marcado como encabezado por lo tanto se ignora." + Environment.NewLine;
						// Clearing the flag makes only one line count as the header.
						conEncabezado = false;
						continue;
					}
					// This is a plain split with no quoting support, so a value cannot hold the
					// separator itself; commas and double quotes inside text use the *c and *q
					// escapes decoded below.
					var parts = stream.Split(separador);
					// Rows with fewer than 11 fields are rejected, while any fields after the
					// eleventh are ignored.
					if (parts.Length < 11)
					{
						resultAux += "Fila No. " + cont + ", no tiene el numero minimo de columnas correcto debe ser " + 11 + ", esta fila contiene[" + parts.Length + "]." + Environment.NewLine;
						continue;
					}

					var codigo = (string) parts.GetValue(0);
					// Split never yields null, so only an empty field is rejected here; the code
					// is trimmed, upper-cased and stripped of double quotes when the ProductoAux
					// is built.
					if (string.IsNullOrEmpty(codigo))
					{
						resultAux += "Fila No. " + cont + ", falta el C" + '\u00F3' + "digo." + Environment.NewLine;
						continue;
					}
					var nombre = (string) parts.GetValue(1);
					if (string.IsNullOrEmpty(nombre))
					{
						resultAux += "Fila No. " + cont + ", falta Nombre del producto." + Environment.NewLine;
						continue;
					}
					// Decodes the escapes in either case: *c or *C becomes a comma, *q or *Q a
					// double quote. For example, Tubo 1*q*c rojo becomes Tubo 1", rojo.
					nombre = nombre.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"");
					var unidadMedida = (string) parts.GetValue(2);
					if (string.IsNullOrEmpty(unidadMedida))
					{
						resultAux += "Fila No. " + cont + ", falta Unidad de Medida." + Environment.NewLine;
						continue;
					}
					unidadMedida = unidadMedida.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"");
					var depto = (string)parts.GetValue(3);
					// Department is optional and has no empty check; it is only decoded and
					// trimmed.
					depto = depto.Replace("*c", ",").Replace("*q", "\"").Replace("*C", ",").Replace("*Q", "\"").Trim();
					var precioCompraNeto = (string) parts.GetValue(4);
					decimal precioCompraNetoAux = 0;
					// An empty numeric field keeps the value 0. TryParse without a culture
					// argument follows the current culture's decimal separator.
					if (!string.IsNullOrEmpty(precioCompraNeto))
					{
						if (!decimal.TryParse(precioCompraNeto, out precioCompraNetoAux))
						{
							resultAux += "Fila No. " + cont + ", el campo Precio de Compra Neto contiene un valor no valido." + Environment.NewLine;
							continue;
						}
					}
					// Purchase price keeps 6 decimals; 12.3456789 becomes 12.345679.
					precioCompraNetoAux = decimal.Round(precioCompraNetoAux, 6);
					var precioSinIva = (string) parts.GetValue(5);
					decimal precioSinIvaAux = 0;
					if (!string.IsNullOrEmpty(precioSinIva))
					{
						if (!decimal.TryParse(precioSinIva, out precioSinIvaAux))
						{
							resultAux += "Fila No. " + cont + ", el campo Precio de Venta antes de IVA contiene un valor no valido." + Environment.NewLine;
							continue;
						}
					}
					precioSinIvaAux = decimal.Round(precioSinIvaAux, 6);
					var iva = (string) parts.GetValue(6);
					decimal ivaAux = 0;
					if (!string.IsNullOrEmpty(iva))
					{
						if (!decimal.TryParse(iva, out ivaAux))
						{
							resultAux += "Fila No. " + cont + ", el campo IVA contiene un valor no valido." + Environment.NewLine;
							continue;
						}
					}
					// IVA is rounded to 2 decimals and must then be exactly -1, 0 or 16. An empty
					// field gives 0, 16.004 rounds to 16.00 and passes, and 15.5 is rejected.
					ivaAux = decimal.Round(ivaAux, 2);
					if (ivaAux != -1 && ivaAux != 0 && ivaAux != 16)
					{
						resultAux += "Fila No. " + cont + ", el campo IVA contiene un valor no valido, solo se admite (-1 Excento | 0 Tasa 0 | 16 Tasa 16)." + Environment.NewLine;
						continue;
					}
					var ieps = (string) parts.GetValue(7);
					decimal iepsAux = 0;
					if (!string.IsNullOrEmpty(ieps))
					{
						if (!decimal.TryParse(ieps, out iepsAux))
						{
							resultAux += "Fila No. " + cont + ", el campo IEPS[" + ieps + "] contiene un valor no valido." + Environment.NewLine;
							continue;
						}
					}
					iepsAux = decimal.Round(iepsAux, 2);
					// Only positive IEPS values are checked against the catalog; zero or lower
					// skips the lookup.
					if (iepsAux > 0)
					{
						// The match compares ValorMaximo times 100 with the rounded column value,
						// so a column value of 8 matches a rate stored as 0.08. The found row only
						// proves the rate exists; iepsAux is what gets stored.
						var tasaIeps = listaTasaCuotaSat.FirstOrDefault(x => (x.ValorMaximo*100) == iepsAux);

						if (tasaIeps == null)
						{
							resultAux += "Fila No. " + cont + ", el campo IEPS[" + ieps + "] contiene una tasa invalida conforme al catalago establecido por el SAT." + Environment.NewLine;
							continue;
						}
					}
					var descuento = (string) parts.GetValue(8);
					decimal descuentoAux = 0;
					if (!string.IsNullOrEmpty(descuento))
					{
						if (!decimal.TryParse(descuento, out descuentoAux))
						{
							resultAux += "Fila No. " + cont + ", el campo Descuento[" + descuento + "] contiene un valor no valido." + Environment.NewLine;
							continue;
						}
					}
					// Discount keeps 2 decimals and has no range check.
					descuentoAux = decimal.Round(descuentoAux, 2);

					var cantidad = (string) parts.GetValue(9);
					decimal cantidadAux = 0;
					if (!string.IsNullOrEmpty(cantidad))
					{
						if (!decimal.TryParse(cantidad, out cantidadAux))
						{
							resultAux += "Fila No. " + cont + ", el campo Cantidad Disponible[" + cantidad + "] contiene un valor no valido." + Environment.NewLine;
							continue;
						}
					}
					// Available quantity keeps 3 decimals.
					cantidadAux = decimal.Round(cantidadAux, 3);

					//Verificar si tiene clave de SAT
					var claveSatAux = string.Empty;
					ClaveProdServSat claveProdServSat = null;
					try
					{
						// Any exception raised here, including one from the ClaveProdServSatBc
						// query, is reported as a missing key column and the row is skipped.
						claveSatAux = parts.GetValue(10).ToString().Trim();

						// The key is compared upper-cased on both sides, so case does not matter.
						// An empty key leaves claveProdServSat null and falls into the not-found
						// message below.
						if(!string.IsNullOrEmpty(claveSatAux))
							claveProdServSat = new ClaveProdServSatBc().ToSelect(c => c.Clave.ToUpper().Equals(claveSatAux.ToUpper()));

						if (claveProdServSat == null)
						{
							resultAux += "Fila No. " + cont + ", el campo Clave SAT no correspondiente a ninguna clave SAT existente." + Environment.NewLine;
							continue;
						}
					}
					catch (Exception)
					{
						resultAux += "Fila No. " + cont + ", la columna correspondiente a la Clave SAT de producto o servicio esta vacia o no existe." + Environment.NewLine;
						continue;
					}

					// TipoItem 1 and IvaCompra 0 are fixed for every imported row, and Impuesto
					// receives the IVA column.
					var prod = new ProductoAux
					{
						Codigo = codigo.Trim().ToUpper().Replace("\"",""),
						Nombre = nombre.Trim(),
						UnidadMedida = unidadMedida.Trim(),
						PrecioDeCompra = precioCompraNetoAux,
						PrecioUnitario = precioSinIvaAux,
						TipoItem = 1,
						IsEliminado = false,
						CantidadDisp = cantidadAux,
						IvaCompra = 0,
						Impuesto = ivaAux,
						Ieps = iepsAux,
						Descuento = descuentoAux,
						Departamento = depto,
						ClaveProdServSat = claveProdServSat,

					};

					_listaProductosAux.Add(prod);
					resultAux += "Fila No. " + cont + ", seleccionada correctamente." + Environment.NewLine;
				}

				// The grid is bound to the new list only after the whole file is read; rejected
				// rows appear only in the log.
				gcImportarPro.DataSource = _listaProductosAux;
				gvImportarPro.RefreshData();
				meLogProductos.Text = resultAux;

				// CargaProducto runs on the UI thread from the click handler, so this Invoke
				// executes the append directly.
				pbCarga.Invoke(new Action(()=>	meLogProductos.Text +="FINALIZADA LA LECTURA DEL ARCHIVO"+Environment.NewLine+"DE CLIC EN EL BOTON IMPORTAR PRODUCTOS PARA TERMINAR LA IMPORTACIÓN O SELECCIONE UN ARCHIVO DIFERENTE."));
                
			}
			catch (Exception exception)
			{
				// Failures outside the per-row checks, such as opening the file or loading the
				// IEPS rates, end the whole load here. If that happens before the binding above,
				// the grid and log are not updated.
				ExceptionUtilKernel.HandleKernelException(exception);
			}
			finally
			{
				// The file is released once read, so it can be edited and loaded again.
				if (sr != null) sr.Close();
			}

			// SbSelecArchClick discards this value; the user sees the log through meLogProductos.
			return resultAux;
		}

		/// <summary>
		///   Verificar codificación
		/// </summary>
		/// <param name="filename">Archivo</param>
		/// <returns>Codificación usada</returns>
		public static Encoding GetEncoding(string filename)
		{
			// Only the first four bytes are read. In a shorter file the remaining entries stay 0,
			// and FileMode.Open throws if the file does not exist.
			var bom = new byte[4];
			using (var file = new FileStream(filename, FileMode.Open))
			{
				file.Read(bom, 0, 4);
			}

			// The leading bytes are compared with byte-order marks in this order, and the first
			// match decides.
			if (bom[0] == 0x2b && bom[1] == 0x2f && bom[2] == 0x76)
				return Encoding.UTF7;
			if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf)
				return Encoding.UTF8;
			if (bom[0] == 0xff && bom[1] == 0xfe)
				return Encoding.Unicode; //UTF-16LE
			if (bom[0] == 0xfe && bom[1] == 0xff)
				return Encoding.BigEndianUnicode; //UTF-16BE
			if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff)
				return Encoding.UTF32;
			// A file with no recognised mark is reported as ASCII.
			return Encoding.ASCII;
		}

		/// <summary>
		///   Habilitar la forma
		/// </summary>
		private void Habilitar()
		{
			// Reverses Deshabilitar: the tabs are usable again, the progress item is hidden and
			// form-level key handling resumes.
			xtcGeneral.Enabled = true;
			lciCarga.Visibility = LayoutVisibility.Never;
			UseWaitCursor = false;
			KeyPreview = true;
		}

		/// <summary>
		///   Deshabilitar la forma
		/// </summary>
		private void Deshabilitar()
		{
			// Shows the progress item that hosts pbCarga. With KeyPreview off, the form's key
			// handlers no longer see keys before the controls do.
			lciCarga.Visibility = LayoutVisibility.Always;
			UseWaitCursor = true;
			KeyPreview = false;
			xtcGeneral.Enabled = false;
		}

		/// <summary>
		///   Iniciar importación de clientes
		/// </summary>
		private void IniciarWorkerClientes()
		{
			// RunWorkerAsync throws on a busy BackgroundWorker, so a repeated click while an
			// import runs is ignored.
			if (workerImportaClientes.IsBusy) return;
			Deshabilitar();
			workerImportaClientes.RunWorkerAsync();
		}

		/// <summary>
		///   Iniciar importación de clientes
		/// </summary>
		private void WorkerImportaClientesDoWork(object sender, DoWorkEventArgs e)
		{
			// Declared outside the try so the catch can report which row was being processed.
			int conteo = 0;
			try
			{
				pbCarga.Invoke(new Action(() =>
				                          	{
				                          		pbCarga.Text = "Conectando ...";
				                          		meLogClientes.Text = string.Empty;
				                          	}));
				// The session is created only when missing or disconnected, and it is shared with
				// the initial-load worker.
				if (_sesion == null || !_sesion.IsConnected)
					_sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

				///Generar auxiliares
				var estadoMan = new EstadoManagementXpo(_sesion);
				var ciudadMan = new CiudadManagementXpo(_sesion);
				var localidadMan = new LocalidadManagementXpo(_sesion);
				var clienteMan = new ClienteManagementXpo(_sesion);

				// max is used only in the "n/max" progress text.
				int max = _listaClientesAux.Count;

				///convertir el grid en una lista simple
				var listaGrid = new List<ClienteAux>(_listaClientesAux);
				foreach (var cliAux in listaGrid)
				{
					conteo++;
					var conteoAux = conteo;
					// Invalid rows and rows already saved are skipped, so running the import again
					// after a partial failure continues with the rows that remain.
					if (!cliAux.IsValidForStore)
					{
						pbCarga.Invoke(new Action(() => meLogClientes.Text += conteoAux + " - " + cliAux.RazonSocial + " (" + cliAux.Rfc + ") - Cliente no valio para guardar." + Environment.NewLine));
						continue;
					}
					if (cliAux.IsStored)
					{
						pbCarga.Invoke(new Action(() => meLogClientes.Text += conteoAux + " - " + cliAux.RazonSocial + " (" + cliAux.Rfc + ") - Cliente ya almacenado." + Environment.NewLine));
						continue;
					}
					pbCarga.Invoke(new Action(() => pbCarga.Text = conteoAux + "/" + max + " Buscando RFC cliente ..."));
					// Clients with this exact RFC skip the duplicate lookup, so several of them
					// may be saved. Any other RFC already registered causes the row to be skipped.
					if (!cliAux.Rfc.Equals("XAXX010101000"))
					{
						if (clienteMan.ExisteClienteByRfc(cliAux.Rfc))
						{
							pbCarga.Invoke(new Action(() => meLogClientes.Text += conteoAux + " - El RFC(" + cliAux.Rfc + ") del cliente ya esta registrado se omitirá este registro." + Environment.NewLine));
							continue;
						}
					}

					pbCarga.Invoke(new Action(() => pbCarga.Text = conteoAux + "/" + max + " Creando cliente ..."));
					
					///Generar auxiliares
					var paisSel = cbePaises.SelectedItem as Pais;
					var estadoSel = cbeEstados.SelectedItem as Estado;
					var ciudadSel = cbeCiudadDefecto.SelectedItem as Ciudad;
					var localidadSel = cbeLocalidadDefecto.SelectedItem as Localidad;

					// Location names are resolved top-down by name within their parent: state
					// within the selected country, city within that state, locality within that
					// city. A name that is not found creates a new object in the session, and a
					// level is examined only when the level above it was given. For a row with a
					// state but no city, the city and locality keep the combo values. A country
					// must be selected whenever a row has a state.
					if (!string.IsNullOrEmpty(cliAux.Estado))
					{
						var estadoAux = estadoMan.ToSelectByNameXpo(cliAux.Estado, paisSel.IdPais, _sesion);
						if (estadoAux == null)
						{
							estadoAux = new Estado(_sesion) { IsEliminado = false, Nombre = cliAux.Estado, Pais = paisSel};
						}
						estadoSel = estadoAux;
						if (!string.IsNullOrEmpty(cliAux.Ciudad))
						{
							var ciudadAux = ciudadMan.ToSelectByNameXpo(cliAux.Ciudad, estadoSel.IdEstado, _sesion);
							if (ciudadAux == null)
							{
								ciudadAux = new Ciudad(_sesion) {IsEliminado = false, Nombre = cliAux.Ciudad, Estado = estadoSel};
							}
							ciudadSel = ciudadAux;
							if (!string.IsNullOrEmpty(cliAux.Localidad))
							{
								var localidadAux = localidadMan.ToSelectByName(cliAux.Localidad, ciudadSel.IdCiudad, _sesion);
								if (localidadAux == null)
								{
									localidadAux = new Localidad(_sesion) { IsEliminado = false, Nombre = cliAux.Localidad, Ciudad = ciudadSel};
								}
								localidadSel = localidadAux;
							}
						}
					}
					// Fields the import file does not supply get fixed values: account 0, sex 'M',
					// empty surnames and CURP, and the default DateTime as birth date. The
					// current, initial and original debt all start from DeudaActual, and FechaReg
					// comes from the database server.
					var clienteNvo = new ClienteXpo(_sesion)
					                 	{
					                 		Clave = cliAux.Clave,
					                 		IsEliminado = false,
					                 		Cuenta = 0,
					                 		Nombre = cliAux.RazonSocial,
					                 		Direccion =
					                 			new DireccionXpo(_sesion)
					                 				{
					                 					IsEliminado = false,
					                 					CodigoPostal = cliAux.CodigoPostal,
					                 					Colonia = cliAux.Colonia,
					                 					NumeroExterior = cliAux.NoExt,
					                 					NumeroInterior = string.Empty,
					                 					Calle = cliAux.Calle,
					                 					Estado = estadoSel,
					                 					Ciudad = ciudadSel,
					                 					Localidad = localidadSel,
					                 					Pais = paisSel,
					                 				},
					                 		NombreCompleto = cliAux.RazonSocial,
					                 		FechaReg = MysqlFun.GetFechaFromMySql(_sesion),
					                 		DeudaAct = cliAux.DeudaActual,
					                 		DeudaInicial = cliAux.DeudaActual,
					                 		DeudaInicialOriginal = cliAux.DeudaActual,
					                 		CorreoElectronico = cliAux.Correo,
					                 		EstadoCivil = null,
					                 		ApellidoMaterno = string.Empty,
					                 		ApellidoPaterno = string.Empty,
					                 		LimiteCredito = cliAux.LimiteCre,
					                 		FechaNacimiento = new DateTime(),
					                 		RFC = cliAux.Rfc,
					                 		CURP = string.Empty,
					                 		Sexo = 'M'
					                 	};
					// Several phones are separated by '/'; "111//222" yields two phones, because
					// empty pieces are skipped. Every phone gets the "Casa" type, which is looked
					// up once per phone.
					if (!string.IsNullOrEmpty(cliAux.Telefono))
					{
						var telefonos = cliAux.Telefono.Split('/');
						foreach (var telefono in telefonos)
						{
							if (string.IsNullOrEmpty(telefono)) continue;
							var tel = new TelefonoXpo(_sesion)
							          	{
							          		Tipo = new TipoTelefonoManagementXpo(_sesion).ToSelectXpo("Casa", _sesion),
							          		IsEliminado = false,
							          		Numero = telefono
							          	};
							clienteNvo.Telefonos.Add(tel);
						}
					}

					pbCarga.Invoke(new Action(() => pbCarga.Text = conteoAux + "/" + max + " Almacenando cliente ..."));
					// The save result is kept in IsStored, so a saved row is skipped on later
					// runs. The grid is refreshed only when the save succeeds.
					cliAux.IsStored = clienteMan.ToSaveXpo(clienteNvo, _sesion);
					if (cliAux.IsStored)
						pbCarga.Invoke(new Action(() =>
						                          	{
						                          		gvClientes.RefreshData();
						                          		meLogClientes.Text += conteoAux + " - " + clienteNvo.RFC + " - Cliente agregado correctamente." + Environment.NewLine;
						                          	}));
					else
						pbCarga.Invoke(new Action(() => meLogClientes.Text += conteoAux + " - " + clienteNvo.RFC + " - Cliente NO agregado." + Environment.NewLine));
				}
				pbCarga.Invoke(new Action(() => meLogClientes.Text += "FINALIZADA LA IMPORTACIÓN DE CLIENTES"));
			}
			catch (Exception ex)
			{
				// Any exception ends the loop, and later rows are not processed. conteo counts
				// every row reached, skipped ones included, so the message points to the row as
				// numbered in the list.
				ExceptionUtilKernel.HandleKernelException(ex);
				XtraMessageBox.Show("OCURRIO UN ERROR AL IMPORTAR EL CLIENTE: " + Environment.NewLine + "Linea: " + conteo + " (" + ex.Message + ")", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				FinalizarWorkers();
			}
		}

		/// <summary>
		///   Finalizar las importaciones
		/// </summary>
		private void WorkerImportaClientesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Always re-enables the form; the save button is disabled only when there are no
			// client rows.
			Habilitar();
			if (_listaClientesAux.Count <= 0)
				sbGuardarClientes.Enabled = false;
		}

		/// <summary>
		///   Finalizar todos los workers en esta forma
		/// </summary>
		private void FinalizarWorkers()
		{
			// CancelAsync only sets CancellationPending; WorkerInicialDoWork checks it at its
			// start and again after connecting.
			if (workerImportaClientes != null && workerImportaClientes.IsBusy) workerImportaClientes.CancelAsync();
			if (workerProveedores != null && workerProveedores.IsBusy) workerProveedores.CancelAsync();
			if (workerInicial != null && workerInicial.IsBusy) workerInicial.CancelAsync();
			if (WorkerImportarProductos != null && WorkerImportarProductos.IsBusy) WorkerImportarProductos.CancelAsync();
		}

		/// <summary>
		///   Cargar datos iniciales
		/// </summary>
		private void IniciarWorkerInicial()
		{
			if (workerInicial.IsBusy) return;
			Deshabilitar();
			workerInicial.RunWorkerAsync();
		}

		/// <summary>
		///   Iniciar proceso de carga inicial
		/// </summary>
		private void WorkerInicialDoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				// Checked before and after connecting, so a cancel request stops the load before
				// the catalog queries.
				if (workerInicial.CancellationPending) return;
				pbCarga.Invoke(new Action(() =>
				                          	{
				                          		pbCarga.Text = "Conectando ...";
				                          	}));
				if (_sesion == null || !_sesion.IsConnected)
					_sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
				if (workerInicial.CancellationPending) return;
				pbCarga.Invoke(new Action(() =>
				                          	{
				                          		pbCarga.Text = "Cargando catalogos ...";
				                          	}));
				// The catalogs are stored in fields here and turned into combo items by the
				// completion handler on the UI thread.
				listaPaises = new PaisManagementXpo(_sesion).ToSelectAllXpo(_sesion);
				listaEstados = new EstadoManagementXpo(_sesion).ToSelectAllXpo(_sesion);
				listaCiudades = new CiudadManagementXpo(_sesion).ToSelectAllXpo(_sesion);
				listaLocalidades = new LocalidadManagementXpo(_sesion).ToSelectAllXpo(_sesion);
				sucursales = new SucursalManagementXpo(_sesion).ToSelectAllXpo(_sesion);
			}
			catch (Exception ex)
			{
				ExceptionUtilKernel.HandleKernelException(ex);
				FinalizarWorkers();
			}
		}

		/// <summary>
		///   Terminar proceso de carga inicial
		/// </summary>
		private void WorkerInicialRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Habilitar();
			// The form is re-enabled first, so the user gets control back even when the combos are
			// not filled.
			if (e.Cancelled || e.Error != null) return;

			cbePaises.Properties.Items.Clear();
			foreach (var pais in listaPaises)
				cbePaises.Properties.Items.Add(pais);
			foreach (var estado in listaEstados)
				cbeEstados.Properties.Items.Add(estado);
			foreach (var ciudad in listaCiudades)
				cbeCiudadDefecto.Properties.Items.Add(ciudad);
			foreach (var localidad in listaLocalidades)
				cbeLocalidadDefecto.Properties.Items.Add(localidad);
			// Selecting the first country gives the client import a default country.
			cbePaises.SelectedIndex = 0;

			cbSucursales.Properties.Items.Clear();

			cbSucursalesImpAlmacenes.Properties.Items.Clear();
			// "=TODAS=" is the first entry in the warehouse branch combo, so each branch there
			// sits one index later than in cbSucursales.
			cbSucursalesImpAlmacenes.Properties.Items.Add("=TODAS=");

			foreach (var sucursal in sucursales)
			{
				cbSucursales.Properties.Items.Add(sucursal);
				cbSucursalesImpAlmacenes.Properties.Items.Add(sucursal);
			}
		}

		/// <summary>
		///   Guardar clientes
		/// </summary>
		private void SbGuardarClientesClick(object sender, EventArgs e)
		{
			// Index -1 means no option chosen, 0 imports clients and 1 imports suppliers; any
			// other index does nothing.
			switch (radioGroupOpcImportacion.SelectedIndex)
			{
				case -1:
					XtraMessageBox.Show("Debe indicar lo que esta importando clientes o proveedores.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					radioGroupOpcImportacion.Focus();
					break;
				case 0:
					IniciarWorkerClientes();
					break;
				case 1:
					IniciarWorkerProveedores();
					break;
			}
		}

		/// <summary>
		///   Seleccionar archivo a importar
		/// </summary>
		private void SbSelecArchClick(object sender, EventArgs e)
		{
			try
			{
				///creamos el explorador para seleccionar los archivos necesarios
				var open1 = new OpenFileDialog { Title = "Seleccionar archivo ...", Filter = "Archivo separado por comas (*.csv,*.txt)|*.csv;*.txt;" };
				if (open1.ShowDialog() == DialogResult.OK)
					CargaProducto(true, ',', open1.FileName);
				// This runs even when the dialog is cancelled, so the previous list still counts.
				// The button is only ever enabled here, never disabled.
				if (_listaProductosAux.Count > 0)
					sbImporPro.Enabled = true;
			}
			catch (Exception ex)
			{
				ExceptionUtilKernel.HandleKernelException(ex);
				XtraMessageBox.Show("Ocurrio un error al seleccionar el archivo. Detalles: " + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}



		}

		/// <summary>
		///   Iniciar importación de productos
		/// </summary>
		private void IniciaWorkerPro()
		{
			// Same busy guard as the other workers: a second start while products are importing is
			// ignored.
			if (WorkerImportarProductos.IsBusy) return;
			Deshabilitar();
			WorkerImportarProductos.RunWorkerAsync();
		}

	}
}
