/*
 * Turns point-of-sale sales exported as comma-separated text into ObjWinCaja rows, then stores
 * each sale as a comprobante, a sold product, a remision and a stock movement through the
 * *Management data-access classes. Every write uses the MySQL connection string, active branch and
 * terminal held by EmpresaSingleton. The first GenerarRemision overload resolves the seller,
 * warehouse and article itself for one sale line. The second takes them already resolved and needs
 * a comprobante that has already been saved. The rest reads a chart of accounts from a text file
 * through OLE DB, builds currency and tax-regime lists from embedded resources, and declares
 * callback types for progress reporting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using entities.dao.empresarial.Bodega;
using entities.dao.empresarial.facturacion;
using entities.dao.essentials;
using entities.orm.empresarial;
using entities.orm.empresarial.bodega;
using entities.orm.empresarial.facturacion;
using entities.orm.essentials;
using pymeClient;
using pymeClient.BussinessObjects;
using pymeClient.utils;

namespace brateVex.utils
{
	public sealed partial class CustomizeTool
	{

		#region Bind Datatable

		public delegate void BindDataTableProgress(float porcent, DataTable tableBind);
		#endregion

		#region Bind Enumerable y EntityFramework

		/// <summary>
		/// The ref parameters let a handler write a stop flag and a row total back to the code that
		/// raised the callback.
		/// </summary>
		public delegate void BindEnumerableBreakEF<T>(float porcent, IEnumerable<T> dataSource, ref bool breakBind, ref int totalRows);
		#endregion

		#region Bind Enumerable

		/// <summary>
		/// Same shape as the EF variant, but the row total written back through ref is a long.
		/// </summary>
		public delegate void BindEnumerableBreak<T>(float porcent, IEnumerable<T> dataSource,ref bool breakBind, ref long totalRowsBind);

		public delegate void BindEnumerable<T>(float porcent, IEnumerable<T> dataSource);
		#endregion
		#region Report Progress

		/// <summary>
		/// Progress callbacks: a status text, a status text plus the offending row, a bare
		/// percentage, or a CODESyncData value.
		/// </summary>
		public delegate void ReportDescription(string description);

		public delegate void ReportDescriptionError(string description, string filaError);
		public delegate void ReportProgress(float porcent);

		public delegate void ReportSync(CODESyncData codeSyncData);
		#endregion

		/// <summary>
		/// Records one sale line end to end. Returns false with nothing saved when no warehouse row
		/// exists for idProducto in the active branch. Returns true only when the saved comprobante
		/// and remision ids are both positive. Any exception ends in false, and writes already made
		/// before it stay in place. hora must be colon-separated hour:minute:second and fecha
		/// slash-separated day/month/year.
		/// </summary>
		public static bool GenerarRemision(string login, string codigo, decimal tasaIVA, string categoria, string nombreArticulo,
										decimal precioUnitario, decimal cantidadVendida, string unidadMedida, decimal importeVenta,
										decimal importeIva, decimal importeExento, string hora, string documento, string fecha, long idProducto)
		{
			bool huboCorrectamente = true;
			ProductoVendido productoVendido = null;
			Sucursal SucursalActiva = EmpresaSingleton.SucursalActiva;

			RemisionManagement oMngRemision = new RemisionManagement();
			Remision remision = new Remision();

			Almacen almacen = new Almacen();
			AlmacenManagement oMngAlmacen = new AlmacenManagement();

			IUsuario usuario = new Usuario();
			UsuarioManagement manager = new UsuarioManagement();

			entities.orm.empresarial.bodega.Articulo articulo = new entities.orm.empresarial.bodega.Articulo();
			entities.dao.empresarial.Bodega.ArticuloManagement oMngArticulo = new entities.dao.empresarial.Bodega.ArticuloManagement();

			Pais pais = new Pais();
			Estado estado = new Estado();
			Ciudad ciudad = new Ciudad();
			Localidad localidad = new Localidad();
			EstadoCivil estadoCivil = new EstadoCivil();
			Perfil perfil = new Perfil();

			PaisManagement oMngPais = new PaisManagement();
			EstadoManagement oMngEstado = new EstadoManagement();
			CiudadManagement oMngCiudad = new CiudadManagement();
			LocalidadManagement oMngLocalidad = new LocalidadManagement();
			EstadoCivilManagement oMngEstadoCivil = new EstadoCivilManagement();
			PerfilManagement oMngPerfil = new PerfilManagement();

			ProductoVendidoManagement oMngProductoVendido = new ProductoVendidoManagement();
			List<ProductoVendido> productosVendidos = new List<ProductoVendido>();
			Comprobante comprobante = new Comprobante();
			ComprobanteManagement oMngComprobante = new ComprobanteManagement();
			long idComprobanteSaved = 0;
			long idRemisionSaved = 0;

			string[] horaArray = new string[0];
			string[] fechaArray = new string[0];

			int dia, mes, año, hora1, hora2, hora3;
			hora1 = 0;

			try
			{
				// A part that fails to parse leaves 0, and month or day 0 then makes the DateTime
				// constructor throw, giving false. Fewer than three parts throws an index error
				// with the same result.
				horaArray = hora.Split(':');
				fechaArray = fecha.Split('/');

				int.TryParse(fechaArray[0].ToString(), out dia);
				int.TryParse(fechaArray[1].ToString(), out mes);
				int.TryParse(fechaArray[2].ToString(), out año);

				int.TryParse(horaArray[0].ToString(), out hora1);
				int.TryParse(horaArray[1].ToString(), out hora2);
				int.TryParse(horaArray[2].ToString(), out hora3);

				//Seteando la remision
				remision.FechaExpedicion = new DateTime(año, mes, dia, hora1, hora2, hora3);
				// importeVenta is taken as the tax-inclusive amount, so a sale of 116 with 16 of
				// IVA gives a subtotal of 100.
				remision.Subtotal = importeVenta - importeIva;
				remision.IVA = importeIva;
				remision.Descuento = 0;
				remision.Total = importeVenta;
				remision.IsUtilizada = false;
				remision.Sucursal = SucursalActiva;
				remision.TasaIVA = tasaIVA;
				remision.IsEliminada = false;

				// If no user with this login exists, or its IdPersona is not positive, a
				// placeholder user is created so the remision always has a seller id.
				usuario = manager.ToSelectDesconectadoByLogin(EmpresaSingleton.GetConnectionStringMYSQL(), login);
				if (usuario == null || usuario.IdPersona <= 0)
				{
					usuario = new Usuario();
					usuario.Login = login;
					// The password comes from a fresh GUID rather than from any input.
					usuario.Password = MD5.Cifrar(Guid.NewGuid().ToString());
					usuario.Nombre = login;
					usuario.ApellidoPaterno = login;
					usuario.ApellidoMaterno = login;
					usuario.NombreCompleto = usuario.Nombre + " " + usuario.ApellidoPaterno + " " + usuario.ApellidoMaterno;
					usuario.CorreoElectronico = "";
					usuario.CURP = "";
					usuario.Sexo = 'M'.ToString();
					usuario.Direccion = new Direccion();
					usuario.Direccion.Calle = "Desc";
					usuario.Direccion.Colonia = "Desc";
					usuario.Direccion.NumeroInterior = "Desc";
					usuario.Direccion.NumeroExterior = "Desc";
					usuario.Direccion.CodigoPostal = "";
					// The location, marital status and profile are looked up by fixed names. Each
					// is attached only when the lookup returns a row with a positive id.
					pais = oMngPais.ToSelectDesconectadoByNombre(EmpresaSingleton.GetConnectionStringMYSQL(), "Mexico");
					estado = oMngEstado.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), "VERACRUZ", pais.IdPais);
					ciudad = oMngCiudad.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), "XALAPA", estado.IdEstado);
					estadoCivil = oMngEstadoCivil.ToSelectDesconectadoByNombre(EmpresaSingleton.GetConnectionStringMYSQL(), "Soltero(a)");
					perfil = oMngPerfil.ToSelectDesconectadoByNombre(EmpresaSingleton.GetConnectionStringMYSQL(), "Facturista");
					if (pais != null && pais.IdPais > 0)
					{
						usuario.Direccion.Pais = pais;
					}
					if (estado != null && estado.IdEstado > 0)
					{
						usuario.Direccion.Estado = estado;
					}
					if (ciudad != null && ciudad.IdCiudad > 0)
					{
						usuario.Direccion.Ciudad = ciudad;
					}
					if (estadoCivil != null && estadoCivil.IdEstadoCivil > 0)
					{
						usuario.EstadoCivil = estadoCivil;
					}
					if (perfil != null && perfil.IdPerfil > 0)
					{
						usuario.Perfil = perfil;
					}

					usuario.Sucursal = EmpresaSingleton.SucursalActiva;
					usuario.FechaNacimiento = DateTime.Now;
					usuario.FechaRegistro = DateTime.Now;
					usuario.IsActivo = true;
					usuario.IsEliminado = false;
					// The id returned by the save becomes IdPersona, which is then written to the
					// remision as the seller.
					usuario.IdPersona = manager.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), usuario);
				}

				remision.Login = login;
				remision.IdUsuarioVendio = usuario.IdPersona;
				remision.IdTerminal = EmpresaSingleton.Terminal.IdTerminal;
				// Any document code containing a D, in either case, marks the sale as cancelled.
				// The cancellation time equals the sale time and the seller is recorded as the
				// canceller.
				if (documento.ToUpper().Contains("D"))
				{
					remision.IsCancelada = true;
					remision.FechaCancelacion = new DateTime(año, mes, dia, hora1, hora2, hora3);
					remision.IdUsuarioCancelo = usuario.IdPersona;
				}
				else
				{
					remision.IsCancelada = false;
				}

				comprobante.DescGral = remision.DescGral;
				comprobante.TasaIVA = remision.TasaIVA;
				comprobante.FechaExpedicion = remision.FechaExpedicion;
				comprobante.IdTerminal = remision.IdTerminal;
				comprobante.IdUsuarioVendio = remision.IdUsuarioVendio;
				comprobante.Login = remision.Login;
				comprobante.Sucursal = remision.Sucursal;
				comprobante.Total = remision.Total;
				// This check happens before the comprobante is saved, so a missing warehouse row
				// writes nothing.
				almacen = oMngAlmacen.ToSelectDesconectadoByIdProductoAndSucursal(EmpresaSingleton.GetConnectionStringMYSQL(), idProducto, EmpresaSingleton.SucursalActiva.IdSucursal);
				if (almacen == null)
				{
					return false;
				}
				// The comprobante is saved first because its id links the sold product at the
				// join-table step below.
				idComprobanteSaved = oMngComprobante.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), comprobante);
				comprobante.IdComprobante = idComprobanteSaved;
				huboCorrectamente = idComprobanteSaved > 0;
				if (idComprobanteSaved > 0)
				{
					productoVendido = new ProductoVendido();
					almacen = new Almacen();
					almacen = oMngAlmacen.ToSelectDesconectadoByIdProductoAndSucursal(EmpresaSingleton.GetConnectionStringMYSQL(), idProducto, EmpresaSingleton.SucursalActiva.IdSucursal);
					if (almacen != null && almacen.IdAlmacen > 0)
					{
						productoVendido.IdAlmacen = almacen.IdAlmacen;
					}
					else
					{
						productoVendido.IdAlmacen = 0;
					}
					productoVendido.TotalProductos = cantidadVendida;
					// Name, price, tax rate and tax name come from the stored product and its tax,
					// not from the CSV arguments.
					productoVendido.Nombre = almacen.Producto.Nombre;
					productoVendido.Descripcion = almacen.Producto.Descripcion;
					productoVendido.TipoItem = almacen.Producto.TipoItem;
					productoVendido.Codigo = almacen.Producto.Codigo;
					productoVendido.IsEliminado = false;
					productoVendido.PrecioUnitario = almacen.Producto.PrecioUnitario;
					productoVendido.TasaDescuento = 0;
					productoVendido.TasaIVA = almacen.Impuesto.Porcentaje;
					productoVendido.TipoImpuesto = almacen.Impuesto.Nombre;
					// Only TipoItem 1 reads a unit of measure from its Articulo row; every other
					// type, or an article without a unit, gets " - ".
					if (almacen.Producto.TipoItem == 1)
					{
						articulo = oMngArticulo.ToSelectDesconectadoByIdArticulo(EmpresaSingleton.GetConnectionStringMYSQL(), almacen.Producto.IdItem);
						if (articulo.UnidadMedida != null)
						{
							productoVendido.UnidadMedida = articulo.UnidadMedida.Signo;
						}
						else
						{
							productoVendido.UnidadMedida = " - ";
						}
					}
					else
					{
						productoVendido.UnidadMedida = " - ";
					}


					// Order matters: save the product, link it to the comprobante, save the
					// remision, and adjust stock only when the remision got a positive id.
					productoVendido.IdProductoVendido = oMngProductoVendido.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), productoVendido);
					oMngProductoVendido.ToSaveComprobanteProductoVendidoSQL(EmpresaSingleton.GetConnectionStringMYSQL(), idComprobanteSaved, productoVendido.IdProductoVendido);
					idRemisionSaved = oMngRemision.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), remision);
					huboCorrectamente = idRemisionSaved > 0;
					productosVendidos.Add(productoVendido);
					if (idRemisionSaved > 0)
					{
						StocksManagement oMngStock = new StocksManagement();
						oMngStock.ToSaveByProductosVendidos(EmpresaSingleton.GetConnectionStringMYSQL(), productosVendidos);
					}
				}
			}
			catch (Exception ex)
			{
				huboCorrectamente = false;
			}

			return huboCorrectamente;
		}

		/// <summary>
		/// Reads the file as Windows-1252 and keeps only lines that split into exactly 14
		/// comma-separated fields. Other lines are skipped silently, including any line whose text
		/// itself contains a comma. Column order is login, category, code, name, unit price,
		/// quantity, unit, sale amount, IVA amount, exempt amount, time, document, date and tax
		/// rate. I/O errors are rethrown to the caller.
		/// </summary>
		public static List<ObjWinCaja> ObtenerListaVentasCSV(string path)
		{
			string login = "";
			string codigo = "";
			decimal tasaIVA = 0;
			string categoria = "";
			string nombreArticulo = "";
			decimal precioUnitario = 0;
			decimal cantidadVendida = 0;
			string unidadMedida = "";
			decimal importeVenta = 0;
			decimal importeIva = 0;
			decimal importeExento = 0;
			string hora = "";
			string documento = "";
			string fecha = "";

			List<ObjWinCaja> lista = new List<ObjWinCaja>();

			ObjWinCaja obj = new ObjWinCaja();

			try
			{
				using (StreamReader sr = new StreamReader(path, Encoding.GetEncoding(1252)))
				{
					string line;
					while ((line = sr.ReadLine()) != null)
					{
						string[] datosColumnas = line.Split(',');
						if (datosColumnas.Length == 14)
						{

							login = "";
							codigo = "";
							tasaIVA = 0;
							categoria = "";
							nombreArticulo = "";
							precioUnitario = 0;
							cantidadVendida = 0;
							unidadMedida = "";
							importeVenta = 0;
							importeIva = 0;
							importeExento = 0;
							hora = "";
							documento = "";
							fecha = "";

							login = datosColumnas[0].ToString(); ;
							categoria = datosColumnas[1].ToString();
							codigo = datosColumnas[2].ToString();
							nombreArticulo = datosColumnas[3].ToString();
							// decimal.TryParse uses the current culture and yields 0 for a value
							// it cannot read.
							decimal.TryParse(datosColumnas[4].ToString(), out precioUnitario);
							decimal.TryParse(datosColumnas[5].ToString(), out cantidadVendida);
							unidadMedida = datosColumnas[6].ToString();
							decimal.TryParse(datosColumnas[7].ToString(), out importeVenta);
							decimal.TryParse(datosColumnas[8].ToString(), out importeIva);
							decimal.TryParse(datosColumnas[9].ToString(), out importeExento);
							// Converts twelve-hour text to the 24-hour form that the first
							// GenerarRemision splits on colons. For example, "3:15:00 p.m."
							// becomes "3:15:00 PM", which parses to "15:15:00". Text that still
							// fails to parse is kept as it stands.
							hora = datosColumnas[10].ToString().Replace(" p.m.", " PM").Replace(" a.m.", " AM");
							hora = DateTime.TryParse(hora, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime horaLeida) ? horaLeida.ToString("HH:mm:ss", CultureInfo.InvariantCulture) : hora;
							documento = datosColumnas[11].ToString();
							fecha = datosColumnas[12].ToString();
							decimal.TryParse(datosColumnas[13].ToString(), out tasaIVA);

							// A new object is made per line so each list entry is distinct.
							obj = new ObjWinCaja();
							obj.CantidadVendida = cantidadVendida;
							obj.Categoria = categoria;
							obj.Codigo = codigo;
							obj.Documento = documento;
							obj.Fecha = fecha;
							obj.Hora = hora;
							obj.ImporteExento = importeExento;
							obj.ImporteIva = importeIva;
							obj.ImporteVenta = importeVenta;
							obj.Login = login;
							obj.NombreArticulo = nombreArticulo;
							obj.PrecioUnitario = precioUnitario;
							obj.TasaIVA = tasaIVA;
							obj.UnidadMedida = unidadMedida;
							lista.Add(obj);
						}

					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}

			return lista;
		}

		/// <summary>
		/// Stores the sold product for a comprobante the caller has already saved and returns false
		/// when its IdComprobante is not positive. No remision is written here. Stock is updated
		/// with the warehouse, comprobante id and branch id, so comprobante.Sucursal must be set.
		/// Exceptions give false.
		/// </summary>
		public static bool GenerarRemision(ObjWinCaja obj, long idProducto, IUsuario usuario, Comprobante comprobante, Almacen almacen, entities.orm.empresarial.bodega.Articulo articulo)
		{
			bool huboCorrectamente = true;
			ProductoVendido productoVendido = null;
			Sucursal SucursalActiva = EmpresaSingleton.SucursalActiva;

			UsuarioManagement manager = new UsuarioManagement();
			ProductoVendidoManagement oMngProductoVendido = new ProductoVendidoManagement();
			List<ProductoVendido> productosVendidos = new List<ProductoVendido>();

			try
			{
				if (comprobante.IdComprobante > 0)
				{
					productoVendido = new ProductoVendido();

					// IdAlmacen falls back to 0 when no warehouse with a positive id was supplied.
					if (almacen != null && almacen.IdAlmacen > 0)
					{
						productoVendido.IdAlmacen = almacen.IdAlmacen;
					}
					else
					{
						productoVendido.IdAlmacen = 0;
					}
					productoVendido.TotalProductos = obj.CantidadVendida;
					productoVendido.Nombre = almacen.Producto.Nombre;
					productoVendido.Descripcion = almacen.Producto.Descripcion;
					productoVendido.TipoItem = almacen.Producto.TipoItem;
					productoVendido.Codigo = almacen.Producto.Codigo;
					productoVendido.IsEliminado = false;
					productoVendido.PrecioUnitario = almacen.Producto.PrecioUnitario;
					productoVendido.TasaDescuento = 0;
					productoVendido.TasaIVA = almacen.Impuesto.Porcentaje;
					productoVendido.TipoImpuesto = almacen.Impuesto.Nombre;
					// articulo is read only for TipoItem 1, so callers may pass null for other
					// item types.
					if (almacen.Producto.TipoItem == 1)
					{
						if (articulo.UnidadMedida != null)
						{
							productoVendido.UnidadMedida = articulo.UnidadMedida.Signo;
						}
						else
						{
							productoVendido.UnidadMedida = " - ";
						}
					}
					else
					{
						productoVendido.UnidadMedida = " - ";
					}

					productoVendido.IdProductoVendido = oMngProductoVendido.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), productoVendido);
					oMngProductoVendido.ToSaveComprobanteProductoVendidoSQL(EmpresaSingleton.GetConnectionStringMYSQL(), comprobante.IdComprobante, productoVendido.IdProductoVendido);
					// The stock method takes a list, so the single product is wrapped in one.
					productosVendidos.Add(productoVendido);

					StocksManagement oMngStock = new StocksManagement();
					oMngStock.ToSaveByProductosVendidos(EmpresaSingleton.GetConnectionStringMYSQL(), productosVendidos, almacen, comprobante.IdComprobante, comprobante.Sucursal.IdSucursal);
				}
				else
				{
					huboCorrectamente = false;
				}


			}
			catch (Exception ex)
			{
				huboCorrectamente = false;
			}

			return huboCorrectamente;
		}


		/// <summary>
		/// Reads a chart of accounts through the Jet text provider. Any exception, including the
		/// missing-file one thrown below, is swallowed and returns whatever rows were collected,
		/// possibly none.
		/// </summary>
		public static List<ObjCuenta> GetListPreviewTXTCuentasGeneral(FileInfo archivo, bool tieneEncabezado, TipoDeArchivoPlano tipoDeArchivo)
		{
			ObjCuenta temp = new ObjCuenta();
			long id = 0;
			long idSuper = 0;
			bool activoPasivoCapital = false;
			bool naturaleza = false;

			List<ObjCuenta> listaCuentas = new List<ObjCuenta>();
			try
			{
				if (!archivo.Exists) throw new FileNotFoundException("No se encontró el archivo especificado");

				string withTitles = tieneEncabezado ? "YES" : "NO";
				// The Jet text driver treats the directory as the database and the file as a
				// table. HDR decides whether the first row is a header, and FMT is the enum's
				// name.
				string connectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties='text;HDR={1};FMT={2}'",
															archivo.DirectoryName, withTitles, tipoDeArchivo);

				System.Data.DataTable dt = new System.Data.DataTable("miTabla");

				using (System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(connectionString))
				{
					// Closing brackets are stripped from the file name so it cannot end the
					// bracket-quoted table name early.
					using (System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(("SELECT * FROM [" + archivo.Name.Replace("]", string.Empty) + "]"), cn))
					{
						da.Fill(dt);
					}
				}

				foreach (System.Data.DataRow row in dt.Rows)
				{
					// The provider delivers each line as one column, so fields are recovered by
					// splitting on tabs. The order is code, name, parent id, nature, then the
					// asset/liability/capital flag.
					string[] arreglo = row[0].ToString().Split('\t');

					temp = new ObjCuenta();
					id = 0;
					idSuper = 0;
					activoPasivoCapital = false;
					naturaleza = false;

					temp.Codigo = arreglo[0].ToString().Trim();
					// A non-numeric code leaves IdCuenta at 0 while Codigo keeps the text.
					long.TryParse(arreglo[0].ToString().Trim(), out id);

					temp.IdCuenta = id;

					long.TryParse(arreglo[2].ToString().Trim(), out idSuper);
					temp.IdSupercuenta = idSuper;

					// bool.TryParse accepts only true or false in any case, so a value like "1"
					// yields false.
					bool.TryParse(arreglo[4].ToString().Trim(), out activoPasivoCapital);
					temp.IsActivoPasivoCapital = activoPasivoCapital;

					bool.TryParse(arreglo[3].ToString().Trim(), out naturaleza);
					temp.Naturaleza = naturaleza;

					temp.Nombre = arreglo[1].ToString();

					listaCuentas.Add(temp);

				}
			}
			catch (Exception ex)
			{

			}

			return listaCuentas;
		}

		/// <summary>
		/// Carga las monedas desde el recurso MonedasISO
		/// </summary>
		public static List<ObjMoneda> LoadCSVMonedas()
		{
			List<ObjMoneda> lista = new List<ObjMoneda>();

			try
			{
				string[] temp;
				long id = 1;
				// Empty lines are dropped before ids are counted.
				List<String> tempSplitLibros = Recursos.MonedasISO.Split(new[] { Environment.NewLine },
				StringSplitOptions.RemoveEmptyEntries).ToList();
				ObjMoneda obj = new ObjMoneda();
				foreach (var item in tempSplitLibros)
				{
					obj = new ObjMoneda();
					// Only lines with exactly one hyphen become currencies, in the form
					// abbreviation-description.
					temp = item.Split('-');
					if (temp.Length == 2)
					{
						obj.Abreviatura = temp[0].ToString();
						obj.Descripcion = temp[1].ToString();
						obj.IdMoneda = id;
						lista.Add(obj);
					}
					// The id advances on every line, including skipped ones, so ids follow line
					// position starting at 1. If the second line has two hyphens, it is skipped
					// and the third line gets id 3.
					id++;
				}
			}
			catch (Exception e)
			{
				throw e;
			}

			return lista;
		}

		/// <summary>
		/// Carga los regimenes fiscales del recurso RegimenesFiscales
		/// </summary>
		public static List<ObjRegimenFiscal> LoadCSVRegimenesFiscales()
		{
			List<ObjRegimenFiscal> lista = new List<ObjRegimenFiscal>();

			try
			{
				string[] temp;
				long id = 0;
				ObjRegimenFiscal obj = new ObjRegimenFiscal();
				List<String> tempSplitLibros = Recursos.RegimenesFiscales.Split(new[] { Environment.NewLine },
				StringSplitOptions.RemoveEmptyEntries).ToList();
				foreach (var item in tempSplitLibros)
				{
					obj = new ObjRegimenFiscal();
					// Only lines with exactly one hyphen, in the form code-name, are kept.
					temp = item.Split('-');
					if (temp.Length == 2)
					{
						// An empty code reuses the previous line's id, so "12-A" followed by "-B"
						// gives both entries id 12. A non-numeric code sets the id to 0.
						if (temp[0] != null && temp[0].ToString() != null && !temp[0].ToString().Equals(string.Empty))
							long.TryParse(temp[0].ToString(), out id);
						obj.IdRegimen = id;
						obj.Nombre = temp[1].ToString();
						lista.Add(obj);
					}
				}
			}
			catch (Exception e)
			{

			}

			return lista;
		}

	}
}
