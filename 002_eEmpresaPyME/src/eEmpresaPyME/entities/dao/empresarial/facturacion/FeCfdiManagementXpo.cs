/*
 * Issues and keeps electronic invoices (CFDI 3.2) through XPO sessions, and lists and cancels them
 * through direct MySQL connections. The instance save methods follow a similar sequence. They read
 * the server date, may adjust stock, and claim a free folio from the branch. They then build the
 * invoice record hidden, seal the XML and commit, call the stamping service, store the stamped
 * XML, unhide the record and commit again. On failure they roll back and try to undo stock and
 * folio changes, writing a local log record when an undo fails; once the XML is stamped, they
 * write it to disk instead. The static methods query, total and cancel invoices with raw SQL,
 * running a cancellation's inventory, remision and cash-withdrawal changes inside one serializable
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LandaNia.Cfdi.v32;
using LandaNia.Complementos.TimbreFiscalDigital.v10;
using DevExpress.Data.Filtering;
using DevExpress.Mvvm.Native;
using DevExpress.Printing;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes.Ticket;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using eEmpresaPyME.utils.cfdi;
using MySQLCODE;
using MySql.Data.MySqlClient;
using NominaKernel.entities.orm;
using NominaKernel.entities.orm.XpoDB;
using pymeClient.utils;
using Schemas.CFDI;
using DRATELIN.Process;
using pymeClientPerformance.utilsStandalone;
using Torrivia.eEmpresaPyMEKernel.entities.dao.empresarial;
using UtilCODE;

namespace eEmpresaPyME.entities.dao.empresarial.facturacion
{
	/// <summary>
	/// The class keeps no fields. Instance methods work through the session they are given, except
	/// GuardaCFDFromNomina, which opens its own. The static methods open and release their own
	/// MySqlConnection through MySQLUtil.
	/// </summary>
	public class FeCfdiManagementXpo
	{
		/// <summary>
		/// When the given session is null or disconnected, a new one is opened from the company
		/// configuration. In either case the underlying connection, if there is one, is closed and
		/// reopened. A session opened here is disposed before returning, a caller's session is left
		/// open, and nothing is stored on the instance.
		/// </summary>
		public FeCfdiManagementXpo(UnitOfWork session)
		{
			//Control de flujo, si el UnitOfWork es nulo o si no esta conectado a la base de datos.
			bool nueva = session == null || session.IsConnected == false;
			if (nueva)
				//la variable de sesión se le asigna una nueva sesión(Conexión a la base de datos)
				session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
			if (session.Connection != null)
			{
				session.Connection.Close();
				session.Connection.Open();
			}
			if (nueva)
				session.Dispose();
		}

		/// <summary>
		/// Convierti un objeto de tipo FeCfdiAux a FeCfdiXpo
		/// </summary>
		/// <param name="fiAuxCfdi">Objeto a convertir</param>
		/// <param name="esquemaFact">El esquema del cfdi</param>
		/// <param name="listaAux">La lista de productos vendidos</param>
		/// <param name="listaPagoAuxVen"></param>
		/// <param name="sesion">UnitOfWork con el que se guardara el objeto</param>
		/// <param name="tasa2Millar">La tasa del 2 al millar</param>
		/// <param name="tasa5Millar">La tasa del 5 al millar</param>
		/// <param name="tasaHospedaje">La tasa del Impuesto local de Hospedaje</param>
		/// <param name="avisos">Etiqueta para ver los mensajes de los procesos del cfdi</param>
		/// <returns>Retorna el objeto convertido de FeCfdiAux a FeCfdiXpo</returns>
		public FeCfdiXpo ToSaveAuxXpo(FeCfdiAux fiAuxCfdi, ref Comprobante esquemaFact, List<ProductovendidoAux> listaAux, List<PagoAuxPagVen> listaPagoAuxVen, ExplicitUnitOfWork sesion, decimal tasa2Millar, decimal tasa5Millar, decimal tasaHospedaje, List<object> listaAdendas, LabelControl avisos = null)
		{
			// These flags record which side effects have already happened, so the catch block
			// undoes only those. restarProductosSuc means stock was subtracted, isFolioAssigned
			// means a folio was taken, isRestador means the first commit already stored the
			// invoice with its folio, and sumarAlmacenes means stamping succeeded and the stamped
			// XML is in memory.
			bool restarProductosSuc = false;
			bool sumarAlmacenes = false;
			FolioCfdiXpo fiFolio = null;
			bool isFolioAssigned = false;
			FeCfdiXpo feFiXpo = null;
			bool isRestador = false;

			try
			{
				if (avisos != null)
					avisos.Invoke(new Action(() => avisos.Text = "Obteniendo fecha servidor ..."));

				// One server timestamp is used for the XML date, the folio's use date, the
				// expedition date and the client's last purchase date, so they all agree and none
				// depends on the local clock.
				DateTime fechaServer = MysqlFun.GetFechaFromMySql(sesion);
				esquemaFact.fecha = fechaServer;

				if (EmpresaSingleton.Configuracion.UsaIventarios)
				{
					if (avisos != null)
						avisos.Invoke(new Action(() => avisos.Text = "Actualizando Inventario ..."));
					// Stock is subtracted before a folio is claimed. If subtraction fails, the
					// method rolls back and returns null without touching any folio.
					if (!new AlmacenManagementXpo(sesion).RestarProductoFromAlmacen(listaAux, fiAuxCfdi.Sucursal.IdSucursal, sesion))
					{
						sesion.RollbackTransaction();
						return null;
					}
					restarProductosSuc = true;
				}

				FolioCfdiManagementXpo fiFolManagement = new FolioCfdiManagementXpo(sesion);
				if (avisos != null)
					avisos.Invoke(new Action(() => avisos.Text = "Obteniendo folio interno ..."));
				// A null candidate means the branch has no free folio left. The save is then
				// aborted: the transaction is rolled back and the subtracted stock is added back,
				// and the result of that re-adding is not checked.
				fiFolio = fiFolManagement.GetCandidatoFromsucursal(fiAuxCfdi.Sucursal.IdSucursal, sesion);
				if (fiFolio == null)
				{
					sesion.RollbackTransaction();
					if (restarProductosSuc)
					{
						if (avisos != null)
							avisos.Invoke(new Action(() => avisos.Text = "Actualizando almacenes ..."));
						if (!new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(listaAux, fiAuxCfdi.Sucursal.IdSucursal, sesion))
						{
						}
					}
					XtraMessageBox.Show("NO HAY FOLIOS DISPONIBLES PARA ESTA SUCURSAL.", "Notificación", MessageBoxButtons.OK,
										MessageBoxIcon.Exclamation);
					return null;
				}
				isFolioAssigned = true;
				fiFolio.FechaUso = fechaServer;

				// A null Serie leaves esquemaFact.serie as received. Otherwise a blank or
				// whitespace-only series becomes null and any other value is copied untrimmed, so
				// "  " gives null and "A" gives "A".
				if (fiFolio.Serie != null)
					esquemaFact.serie = !String.IsNullOrEmpty(fiFolio.Serie.Trim()) ? fiFolio.Serie : null;
				// The XML folio is the numeric folio as text, so NFolio 125 becomes "125".
				esquemaFact.folio = fiFolio.NFolio.ToString();

				// The invoice starts with IsEliminado true and is switched to false only after
				// stamping. The record stored by the first commit therefore stays out of the
				// listing queries in this class, which filter on IsEliminado false. Utilidad is
				// the sum of the sold lines' Utilidad values, and an empty list gives 0.
				feFiXpo = new FeCfdiXpo(sesion)
				{
					Cambio = fiAuxCfdi.Cambio,
					Cliente = fiAuxCfdi.Cliente,
					DescGral = fiAuxCfdi.DescGral,
					Descuento = fiAuxCfdi.Descuento,
					FechaExpedicion = fechaServer,
					FolioCfdi = fiFolio,
					Iva = fiAuxCfdi.Iva,
					IsPagado = fiAuxCfdi.IsPagado,
					Pago = fiAuxCfdi.Pago,
					Saldo = fiAuxCfdi.Saldo,
					SubTotal = fiAuxCfdi.SubTotal,
					Sucursal = fiAuxCfdi.Sucursal,
					TasaIva = fiAuxCfdi.TasaIva,
					Total = fiAuxCfdi.Total,
					Usuario = fiAuxCfdi.UsuarioXpo,
					RetIva = fiAuxCfdi.RetIva,
					Isr = fiAuxCfdi.Isr,
					MetodoDePago = fiAuxCfdi.MetodoDePago,
					FormadePago = fiAuxCfdi.FormadePago,
					ImpuestoHospedaje = fiAuxCfdi.ImpuestoHospedaje,
					DosMillar = fiAuxCfdi.DosMillar,
					CincoMillar = fiAuxCfdi.CincoMillar,
					LeyendaFactura = fiAuxCfdi.LeyendaFactura,
					Estimacion = fiAuxCfdi.Estimacion,
					Amortizacion = fiAuxCfdi.Amortizacion,
					NoCer = fiAuxCfdi.NoCer,
					TasaDosMillar = fiAuxCfdi.TasaDosMillar,
					TasaCincoMillar = fiAuxCfdi.TasaCincoMillar,
					TasaImpuestoHospedaje = fiAuxCfdi.TasaImpuestoHospedaje,
					FPago = fiAuxCfdi.FPago,
					DescPago = fiAuxCfdi.DescPago,
					TipoCambio = fiAuxCfdi.TipoCambio,
					CuentaCorte = fiAuxCfdi.CuentaCorte,
					TipoImp = fiAuxCfdi.TipoImp,
					Moneda = fiAuxCfdi.Moneda,
					Utilidad = listaAux.Sum(x => x.Utilidad),
					Ieps = fiAuxCfdi.Ieps,
					IsDonativo = fiAuxCfdi.IsDonativo,
					StatusComprobante = fiAuxCfdi.StatusComprobante,
					IsEliminado = true
				};

				// The client is reloaded from the database before FechaUltComp is written, so the
				// change is applied to its current stored state.
				feFiXpo.Cliente.Reload();
				feFiXpo.Cliente.FechaUltComp = fechaServer;

				// Donation data is copied only for donation invoices; other invoices keep the
				// defaults of a new FeCfdiXpo.
				if (fiAuxCfdi.IsDonativo)
				{
					feFiXpo.VersionDonativo = fiAuxCfdi.VersionDonativo;
					feFiXpo.ImagenCedula = fiAuxCfdi.ImagenCedula;
					feFiXpo.NoAutorizacion = fiAuxCfdi.NoAutorizacion;
					feFiXpo.FechaAutorizacion = fiAuxCfdi.FechaAutorizacion;
					feFiXpo.LeyendaDonativo = fiAuxCfdi.LeyendaDonativo;
				}

				foreach (ProductovendidoXpo pvXpo in ConviertePvAux(listaAux, sesion))
					feFiXpo.ProductosVendidos.Add(pvXpo);
				feFiXpo.FolioCfdi = fiFolio;

				// Each active regime fills one slot of the emisor's RegimenFiscal array, in list
				// order, and its description is appended to feFiXpo.RegimenFiscal followed by a
				// comma. With regimes "A" and "B", the array holds A then B and the text gains
				// "A,B,". With no active regimes, the array in esquemaFact is left as it came in.
				List<RegimenXpo> listaRegimen = new RegimenManagementXpo(sesion).ToSelectAllActivos(sesion);
				if (listaRegimen.Count > 0)
				{
					esquemaFact.Emisor.RegimenFiscal = new ComprobanteEmisorRegimenFiscal[listaRegimen.Count];
					var k = 0;
					foreach (var itemRegimen in listaRegimen)
					{
						var regFiscalTemp = new ComprobanteEmisorRegimenFiscal
							{
								Regimen = itemRegimen.Descripcion
							};
						esquemaFact.Emisor.RegimenFiscal[k] = new ComprobanteEmisorRegimenFiscal();
						esquemaFact.Emisor.RegimenFiscal[k] = regFiscalTemp;
						feFiXpo.RegimenFiscal += (itemRegimen.Descripcion + ",");
						k++;
					}
				}

				foreach (PagoXpo pagoXpo in CrearListaPago(listaPagoAuxVen, fechaServer, sesion))
					feFiXpo.Pagos.Add(pagoXpo);

				// The XML stream record is created now so that it is part of the first commit. Its
				// name joins both RFCs and the short date with slashes and dashes turned into
				// underscores, so day/month/year becomes day_month_year. Its content is filled
				// only after stamping.
				feFiXpo.Xml = new StreamXpo(sesion);
				feFiXpo.Xml.IsEliminado = false;
				feFiXpo.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " + feFiXpo.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_.xml";
				feFiXpo.IsEliminado = true;

				if (avisos != null)
					avisos.Invoke(new Action(() => avisos.Text = "Sellando factura con PAC ..."));

				// CreaXMLSing_32 signs the comprobante with the branch's private key and password
				// and returns the XML bytes, or null on failure. The seal is then read back from
				// esquemaFact.
				byte[] bytesFacturaCfdi = FacturaCfdiUtil.CreaXMLSing_32(esquemaFact, feFiXpo.Sucursal.LlavePrivada.ContentBytes, feFiXpo.Sucursal.PasswordFactura, ref feFiXpo);
				feFiXpo.SelloDigital = esquemaFact.sello;

				// When sealing fails, pending changes are dropped and rolled back and the
				// subtracted stock is added back. The folio is returned to the branch only when
				// SiguienteIsOcupado reports that the next folio is still free.
				if (bytesFacturaCfdi == null)
				{
					sesion.DropChanges();
					sesion.RollbackTransaction();
					if (restarProductosSuc)
						new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(listaAux, fiAuxCfdi.Sucursal.IdSucursal, sesion);
					if (!fiFolManagement.SiguienteIsOcupado(fiFolio.NFolio, fiFolio.Serie, fiFolio.Sucursal.IdSucursal, sesion))
						fiFolManagement.RestauraFolioCfdiASucursal(feFiXpo, fiFolio, sesion);
					return null;
				}
				// This commit stores the hidden invoice with its folio, products, payments and
				// empty XML record before the stamping call. From here isRestador is true, so the
				// catch block no longer tries to return the folio.
				sesion.CommitChanges();
				isRestador = true;

				// TimbrarCfdi replaces esquemaFact with the stamped comprobante and updates the
				// byte array by reference. A null result means stamping failed: the method rolls
				// back, adds the stock back and returns null, while the folio saved by the
				// previous commit stays with this invoice.
				esquemaFact = FacturaCfdiUtil.TimbrarCfdi(ref bytesFacturaCfdi, ref feFiXpo, listaAdendas);
				if (esquemaFact == null)
				{
					sesion.DropChanges();
					sesion.RollbackTransaction();
					if (restarProductosSuc)
						new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(listaAux, fiAuxCfdi.Sucursal.IdSucursal, sesion);
					return null;
				}
				// The stamped bytes go into the stream and the seal is taken from the stamped
				// comprobante. The invoice is also unhidden, but none of this reaches the database
				// until the final commit.
				feFiXpo.Xml.ContentBytes = bytesFacturaCfdi;
				feFiXpo.Xml.Length = feFiXpo.Xml.ContentBytes.Length;
				feFiXpo.Xml.LocateFileSystem = false;
				feFiXpo.SelloDigital = esquemaFact.sello;
				feFiXpo.IsEliminado = false;
				// From this point a failure no longer undoes stock or the folio; the catch block
				// writes the stamped XML to disk instead.
				sumarAlmacenes = true;
				if (avisos != null)
					avisos.Invoke(new Action(() => avisos.Text = "Almacenando cambios ..."));
				sesion.CommitChanges();
				return feFiXpo;
			}
			catch (Exception ex)
			{
				// Any exception in the steps above lands here. The current transaction is rolled
				// back first, and sumarAlmacenes then decides between undoing earlier effects and
				// saving the stamped XML.
				sesion.RollbackTransaction();

				// conUow is a separate connection from ConfigLite. It is opened only when an undo
				// step fails and a local log record has to be written.
				UnitOfWork conUow = null;

				if (!sumarAlmacenes)
				{
					if (restarProductosSuc)
					{
						if (avisos != null)
							avisos.Invoke(new Action(() => avisos.Text = "Actualizando almacenes ..."));
						// If adding the stock back fails, a LogLiteXpo of type SumaAlmacen is
						// saved through conUow with Sincronizo false, carrying the sold lines.
						if (!new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(listaAux, fiAuxCfdi.Sucursal.IdSucursal, sesion))
						{
							if (conUow == null || conUow.IsConnected == false)
								conUow = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

							LogLiteXpo log = new LogLiteXpo(conUow)
							{
								Nivel = "Info",
								Descripcion = "No se pudo sumar los productos al Almacen, la lista de productos se guardo de manera local",
								Comentario = "",
								FechaLog = MysqlFun.GetFechaFromMySql(),
								Sincronizo = false,
								Tipo = (int)TypeLog.SumaAlmacen
							};
							LogLiteManagement logmgmnt = new LogLiteManagement();
							logmgmnt.AgregaListaPvLite(ref log, listaAux, conUow);
							logmgmnt.ToSaveLog(log, conUow);
						}
					}

					// The folio is returned to the branch only when it was assigned and the first
					// commit had not happened yet. If returning it fails, a FolioCFDI log record
					// keeps the folio's id, number and series.
					if (isFolioAssigned && fiFolio != null && !isRestador)
					{
						if (!new FolioCfdiManagementXpo(sesion).RestauraFolioCfdiASucursal(feFiXpo, fiFolio, sesion))
						{
							if (conUow == null || conUow.IsConnected == false)
								conUow = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

							LogLiteXpo log = new LogLiteXpo(conUow)
							{
								Nivel = "Info",
								Descripcion = "No se pudo restaurar el folio CFDI a la Sucursal, el folio se guardo de manera local",
								Comentario = "",
								FechaLog = MysqlFun.GetFechaFromMySql(),
								Sincronizo = false,
								Tipo = (int)TypeLog.FolioCFDI,
								IdFolio = fiFolio.IdFolio,
								NFolio = fiFolio.NFolio,
								Serie = fiFolio.Serie
							};
							LogLiteManagement logmgmnt = new LogLiteManagement();
							logmgmnt.ToSaveLog(log, conUow);
						}
					}
				}
				else
				{
					// The stamped XML is written under FacturasCfdi in the application folder,
					// which is created if missing. The file name combines the folio, the client
					// RFC and the local time.
					if (!Directory.Exists(Application.StartupPath + "\\FacturasCfdi"))
						Directory.CreateDirectory(Application.StartupPath + "\\FacturasCfdi");

					string path = Application.StartupPath + "\\FacturasCfdi\\_" + fiFolio + "_FacturaCfdi-" + fiAuxCfdi.Cliente.RFC + "-" + DateTime.Now.ToString("ddMMMyyyy-HH-mm-ss") + ".xml";
					FileUtil.WriteFile(path, feFiXpo.Xml.ContentBytes);
				}
				// Every failure path of this method ends by returning null, and the caller
				// receives no exception.
				ExceptionUtilKernel.HandleKernelException(ex);
				return null;
			}
		}

		/// <summary>
		/// Invoices a set of remisiones without any stock changes. It follows the folio, seal,
		/// first commit, stamp and final commit sequence of ToSaveAuxXpo, links every remision to
		/// the invoice and marks it used before the first commit, and returns null on any failure.
		/// </summary>
		public FeCfdiXpo ToSaveSinReducirInventarioReXpo(FeCfdiAux fiAuxCfdi, ref Comprobante esquemaFact, List<RemisionXpo> listaRe, List<ProductovendidoAux> listaPvAux, List<PagoAuxPagVen> listaPagoAuxVen, UnitOfWork sesion, decimal tasa2Millar, decimal tasa5Millar, decimal tasaHospedaje, MarqueeProgressBarControl avisos = null)
		{
			bool isFolioAssigned = false;
			FolioCfdiXpo fiFolio = null;
			bool isRestador = false;
			FeCfdiXpo feFiXpo = null;
			bool isSuccess = false;

			try
			{
				DateTime fechaServer = MysqlFun.GetFechaFromMySql(sesion);
				fiAuxCfdi.FechaExpedicion = fechaServer;
				esquemaFact.fecha = fechaServer;

				//Se obtiene la utilidad pendiente de la venta de la remision
				fiAuxCfdi.Utilidad = listaRe.Sum(x => x.Utilidad);

				FolioCfdiManagementXpo fiFolManagement = new FolioCfdiManagementXpo(sesion);
				if (avisos != null)
					avisos.Invoke(new Action(() => avisos.Text = "Obteniendo folio interno ..."));
				fiFolio = fiFolManagement.GetCandidatoFromsucursal(fiAuxCfdi.Sucursal.IdSucursal, sesion);
				// With no folio available only a rollback and a message are needed, since no stock
				// has been changed.
				if (fiFolio == null)
				{
					sesion.RollbackTransaction();
					XtraMessageBox.Show("NO HAY FOLIOS DISPONIBLES PARA ESTA SUCURSAL.", "Notificación", MessageBoxButtons.OK,
										MessageBoxIcon.Exclamation);
					return null;
				}
				isFolioAssigned = true;
				fiFolio.FechaUso = fechaServer;

				if (fiFolio.Serie != null)
					esquemaFact.serie = !String.IsNullOrEmpty(fiFolio.Serie.Trim()) ? fiFolio.Serie : null;
				esquemaFact.folio = fiFolio.NFolio.ToString();

				feFiXpo = new FeCfdiXpo(sesion)
				{
					Cambio = fiAuxCfdi.Cambio,
					Cliente = fiAuxCfdi.Cliente,
					DescGral = fiAuxCfdi.DescGral,
					Descuento = fiAuxCfdi.Descuento,
					FechaExpedicion = fechaServer,
					FolioCfdi = fiFolio,
					Iva = fiAuxCfdi.Iva,
					IsPagado = fiAuxCfdi.IsPagado,
					Pago = fiAuxCfdi.Pago,
					Saldo = fiAuxCfdi.Saldo,
					SubTotal = fiAuxCfdi.SubTotal,
					Sucursal = fiAuxCfdi.Sucursal,
					TasaIva = fiAuxCfdi.TasaIva,
					Total = fiAuxCfdi.Total,
					Usuario = fiAuxCfdi.UsuarioXpo,
					RetIva = fiAuxCfdi.RetIva,
					Isr = fiAuxCfdi.Isr,
					MetodoDePago = fiAuxCfdi.MetodoDePago,
					FormadePago = fiAuxCfdi.FormadePago,
					ImpuestoHospedaje = fiAuxCfdi.ImpuestoHospedaje,
					DosMillar = fiAuxCfdi.DosMillar,
					CincoMillar = fiAuxCfdi.CincoMillar,
					LeyendaFactura = fiAuxCfdi.LeyendaFactura,
					Estimacion = fiAuxCfdi.Estimacion,
					Amortizacion = fiAuxCfdi.Amortizacion,
					NoCer = fiAuxCfdi.NoCer,
					TasaDosMillar = fiAuxCfdi.TasaDosMillar,
					TasaCincoMillar = fiAuxCfdi.TasaCincoMillar,
					TasaImpuestoHospedaje = fiAuxCfdi.TasaImpuestoHospedaje,
					FPago = fiAuxCfdi.FPago,
					DescPago = fiAuxCfdi.DescPago,
					TipoCambio = fiAuxCfdi.TipoCambio,
					CuentaCorte = fiAuxCfdi.CuentaCorte,
					TipoImp = fiAuxCfdi.TipoImp,
					Moneda = fiAuxCfdi.Moneda,
					Utilidad = listaPvAux.Sum(x => x.Utilidad),
					Ieps = fiAuxCfdi.Ieps,
					IsDonativo = fiAuxCfdi.IsDonativo,
					StatusComprobante = fiAuxCfdi.StatusComprobante,
					IsEliminado = true
				};

				feFiXpo.Cliente.Reload();
				feFiXpo.Cliente.FechaUltComp = fechaServer;

				if (fiAuxCfdi.IsDonativo)
				{
					feFiXpo.VersionDonativo = fiAuxCfdi.VersionDonativo;
					feFiXpo.ImagenCedula = fiAuxCfdi.ImagenCedula;
					feFiXpo.NoAutorizacion = fiAuxCfdi.NoAutorizacion;
					feFiXpo.FechaAutorizacion = fiAuxCfdi.FechaAutorizacion;
					feFiXpo.LeyendaDonativo = fiAuxCfdi.LeyendaDonativo;
				}

				foreach (ProductovendidoXpo pvXpo in ConviertePvAux(listaPvAux, sesion))
					feFiXpo.ProductosVendidos.Add(pvXpo);
				feFiXpo.FolioCfdi = fiFolio;

				List<RegimenXpo> listaRegimen = new RegimenManagementXpo(sesion).ToSelectAllActivos(sesion);
				if (listaRegimen.Count > 0)
				{
					esquemaFact.Emisor.RegimenFiscal = new ComprobanteEmisorRegimenFiscal[listaRegimen.Count];
					var k = 0;
					foreach (var itemRegimen in listaRegimen)
					{
						var regFiscalTemp = new ComprobanteEmisorRegimenFiscal
											{
												Regimen = itemRegimen.Descripcion
											};
						esquemaFact.Emisor.RegimenFiscal[k] = new ComprobanteEmisorRegimenFiscal();
						esquemaFact.Emisor.RegimenFiscal[k] = regFiscalTemp;
						feFiXpo.RegimenFiscal += (itemRegimen.Descripcion + ",");
						k++;
					}
				}

				foreach (PagoXpo pagoXpo in CrearListaPago(listaPagoAuxVen, fechaServer, sesion))
					feFiXpo.Pagos.Add(pagoXpo);

				feFiXpo.Xml = new StreamXpo(sesion);
				feFiXpo.Xml.IsEliminado = false;
				feFiXpo.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " + feFiXpo.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_.xml";
				feFiXpo.IsEliminado = true;

				if (avisos != null)
					avisos.Invoke(new Action(() => avisos.Text = "Sellando factura con PAC ..."));

				byte[] bytesFacturaCfdi = FacturaCfdiUtil.CreaXMLSing_32(esquemaFact, feFiXpo.Sucursal.LlavePrivada.ContentBytes, feFiXpo.Sucursal.PasswordFactura, ref feFiXpo);
				feFiXpo.SelloDigital = esquemaFact.sello;
				// On a sealing failure, the folio is handed back only when SiguienteIsOcupado is
				// false. The remisiones are not linked yet at this point.
				if (bytesFacturaCfdi == null)
				{
					sesion.DropChanges();
					sesion.RollbackTransaction();
					if (!fiFolManagement.SiguienteIsOcupado(fiFolio.NFolio, fiFolio.Serie, fiFolio.Sucursal.IdSucursal, sesion))
						fiFolManagement.RestauraFolioCfdiASucursal(feFiXpo, fiFolio, sesion);
					return null;
				}
				feFiXpo.IsEliminado = true;
				// Setting FacturaCfdi and IsUtilizada here puts the links in the same commit that
				// stores the hidden invoice.
				foreach (RemisionXpo rem in listaRe)
				{
					rem.FacturaCfdi = feFiXpo;
					rem.IsUtilizada = true;
				}

				sesion.CommitChanges();
				isRestador = true;


				// No adendas are passed to stamping in this flow.
				esquemaFact = FacturaCfdiUtil.TimbrarCfdi(ref bytesFacturaCfdi, ref feFiXpo);
				if (esquemaFact == null)
				{
					sesion.DropChanges();
					sesion.RollbackTransaction();
					return null;
				}
				feFiXpo.Xml.ContentBytes = bytesFacturaCfdi;
				feFiXpo.Xml.Length = feFiXpo.Xml.ContentBytes.Length;
				feFiXpo.Xml.LocateFileSystem = false;
				// isSuccess is set once the stamped bytes are in place. From then on, a failing
				// final commit writes the XML to disk instead of returning the folio.
				isSuccess = true;
				feFiXpo.SelloDigital = esquemaFact.sello;
				feFiXpo.IsEliminado = false;
				if (avisos != null)
					avisos.Invoke(new Action(() => avisos.Text = "Almacenando cambios ..."));
				sesion.CommitChanges();
				return feFiXpo;
			}
			catch (Exception exception)
			{
				sesion.RollbackTransaction();

				UnitOfWork conUow = null;

				// Before stamping succeeds, the only undo is returning the folio, which is done
				// through the conUow connection and logged locally if it fails. After stamping,
				// the XML is saved to FacturasCfdi instead.
				if (!isSuccess)
				{
					if (isFolioAssigned && fiFolio != null && !isRestador)
					{
						if (conUow == null || conUow.IsConnected == false)
							conUow = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
						if (!new FolioCfdiManagementXpo(sesion).RestauraFolioCfdiASucursal(feFiXpo, fiFolio, conUow))
						{
							LogLiteXpo log = new LogLiteXpo(conUow)
							{
								Nivel = "Info",
								Descripcion = "No se pudo restaurar el folio CFDI a la Sucursal, el folio se guardo de manera local",
								Comentario = "",
								FechaLog = MysqlFun.GetFechaFromMySql(),
								Sincronizo = false,
								Tipo = (int)TypeLog.FolioCFDI,
								IdFolio = fiFolio.IdFolio,
								NFolio = fiFolio.NFolio,
								Serie = fiFolio.Serie
							};
							LogLiteManagement logmgmnt = new LogLiteManagement();
							logmgmnt.ToSaveLog(log, conUow);
						}
					}
				}
				else
				{
					if (!Directory.Exists(Application.StartupPath + "\\FacturasCfdi"))
						Directory.CreateDirectory(Application.StartupPath + "\\FacturasCfdi");

					string path = Application.StartupPath + "\\FacturasCfdi\\_" + fiFolio + "_FacturaCfdi-" + fiAuxCfdi.Cliente.RFC + "-" + DateTime.Now.ToString("ddMMMyyyy-HH-mm-ss") + ".xml";
					FileUtil.WriteFile(path, feFiXpo.Xml.ContentBytes);
				}
				ExceptionUtilKernel.HandleKernelException(exception);
				return null;
			}
		}

		/// <summary>
		/// Invoices orders. It first reconciles stock between the invoiced lines in listaPvAux and
		/// the original order lines in listaPvAuxOrg. It then follows the same folio, seal, commit
		/// and stamp sequence, linking each order to the invoice. fiAuxCfdi is passed by reference
		/// but only read here.
		/// </summary>
		public FeCfdiXpo ToSaveFromPedXpo(ref FeCfdiAux fiAuxCfdi, ref Comprobante esquemaFact, List<PedidoXpo> listaPed, List<ProductovendidoAux> listaPvAux, List<ProductovendidoAux> listaPvAuxOrg, List<PagoAuxPagVen> listaPagoAuxVen, UnitOfWork sesion)
		{
			bool restarProductosSuc = false;
			bool sumarProductosSuc = false;
			bool isFolioAssigned = false;
			FolioCfdiXpo fiFolio = null;
			bool isRestador = false;
			FeCfdiXpo feFiXpo = null;
			bool isSuccess = false;
			List<ProductovendidoAux> listaPvPendientes = new List<ProductovendidoAux>();
			List<ProductovendidoAux> listaPvEntregados = new List<ProductovendidoAux>();

			try
			{
				DateTime fechaServer = MysqlFun.GetFechaFromMySql(sesion);
				esquemaFact.fecha = fechaServer;
				if (EmpresaSingleton.Configuracion.UsaIventarios)
				{
					listaPvPendientes = new List<ProductovendidoAux>();
					listaPvEntregados = new List<ProductovendidoAux>();

					// Each invoiced line is matched to the original order line by code, ignoring
					// case. Unmatched lines go in full to listaPvPendientes, to be subtracted. For
					// matched lines already delivered, only the difference moves: ordered 10 and
					// invoiced 12 adds 2 to pending, while ordered 10 and invoiced 7 adds 3 to
					// listaPvEntregados, to be added back. Undelivered matches and equal totals
					// change nothing.
					foreach (ProductovendidoAux pvAux in listaPvAux)
					{
						ProductovendidoAux pvEncontrado = listaPvAuxOrg.Find(x => x.Codigo.ToUpper().Equals(pvAux.Codigo.ToUpper()));
						if (pvEncontrado != null)
						{
							if (pvEncontrado.Entregado)
							{
								decimal ordTotal = pvEncontrado.TotalProductos;
								decimal cotTotal = pvAux.TotalProductos;
								if (ordTotal < cotTotal)
								{
									decimal timTotal = cotTotal - ordTotal;
									ProductovendidoAux timpvAux = new ProductovendidoAux
									                              	{
									                              		Codigo = pvAux.Codigo,
									                              		TipoItem = pvAux.TipoItem,
									                              		IdProducto = pvAux.IdProducto,
									                              		TotalProductos = timTotal
									                              	};
									listaPvPendientes.Add(timpvAux);
								}

								if (ordTotal > cotTotal)
								{
									decimal timTotal = ordTotal - cotTotal;
									ProductovendidoAux timpvAux = new ProductovendidoAux
									                              	{
									                              		Codigo = pvAux.Codigo,
									                              		TipoItem = pvAux.TipoItem,
									                              		IdProducto = pvAux.IdProducto,
									                              		TotalProductos = timTotal
									                              	};
									listaPvEntregados.Add(timpvAux);
								}
							}
						}
						else
						{
							listaPvPendientes.Add(pvAux);
						}
					}

					// Both adjustments use the active branch from EmpresaSingleton. If either one
					// fails, the method rolls back and returns null.
					if (!new AlmacenManagementXpo(sesion).RestarProductoFromAlmacen(listaPvPendientes, EmpresaSingleton.SucursalActiva.IdSucursal, sesion))
					{
						sesion.RollbackTransaction();
						return null;
					}
					restarProductosSuc = true;

					if (!new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(listaPvEntregados, EmpresaSingleton.SucursalActiva.IdSucursal, sesion))
					{
						sesion.RollbackTransaction();
						return null;
					}
					sumarProductosSuc = true;
				}
				FolioCfdiManagementXpo fiFolManagement = new FolioCfdiManagementXpo(sesion);
				fiFolio = fiFolManagement.GetCandidatoFromsucursal(fiAuxCfdi.Sucursal.IdSucursal, sesion);
				if (fiFolio == null)
				{
					// With no folio, both stock adjustments are reversed: pending lines are added
					// back and returned lines are subtracted again.
					sesion.RollbackTransaction();
					if (restarProductosSuc)
						new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(listaPvPendientes, fiAuxCfdi.Sucursal.IdSucursal, sesion);
					if (sumarProductosSuc)
						new AlmacenManagementXpo(sesion).RestarProductoFromAlmacen(listaPvEntregados, fiAuxCfdi.Sucursal.IdSucursal, sesion);

					XtraMessageBox.Show("NO HAY FOLIOS DISPONIBLES PARA ESTA SUCURSAL.", "Notificación", MessageBoxButtons.OK,
										MessageBoxIcon.Exclamation);
					return null;
				}
				isFolioAssigned = true;
				fiFolio.FechaUso = fechaServer;

				if (fiFolio.Serie != null)
					esquemaFact.serie = !String.IsNullOrEmpty(fiFolio.Serie.Trim()) ? fiFolio.Serie : null;
				esquemaFact.folio = fiFolio.NFolio.ToString();

				// Utilidad here is summed over the orders, and no donation data is copied in this
				// flow.
				feFiXpo = new FeCfdiXpo(sesion)
				{
					Cambio = fiAuxCfdi.Cambio,
					Cliente = fiAuxCfdi.Cliente,
					DescGral = fiAuxCfdi.DescGral,
					Descuento = fiAuxCfdi.Descuento,
					FechaExpedicion = fechaServer,
					FolioCfdi = fiFolio,
					Iva = fiAuxCfdi.Iva,
					IsPagado = fiAuxCfdi.IsPagado,
					Pago = fiAuxCfdi.Pago,
					Saldo = fiAuxCfdi.Saldo,
					SubTotal = fiAuxCfdi.SubTotal,
					Sucursal = fiAuxCfdi.Sucursal,
					TasaIva = fiAuxCfdi.TasaIva,
					Total = fiAuxCfdi.Total,
					Usuario = fiAuxCfdi.UsuarioXpo,
					RetIva = fiAuxCfdi.RetIva,
					Isr = fiAuxCfdi.Isr,
					MetodoDePago = fiAuxCfdi.MetodoDePago,
					FormadePago = fiAuxCfdi.FormadePago,
					ImpuestoHospedaje = fiAuxCfdi.ImpuestoHospedaje,
					DosMillar = fiAuxCfdi.DosMillar,
					CincoMillar = fiAuxCfdi.CincoMillar,
					LeyendaFactura = fiAuxCfdi.LeyendaFactura,
					Estimacion = fiAuxCfdi.Estimacion,
					Amortizacion = fiAuxCfdi.Amortizacion,
					NoCer = fiAuxCfdi.NoCer,
					TasaDosMillar = fiAuxCfdi.TasaDosMillar,
					TasaCincoMillar = fiAuxCfdi.TasaCincoMillar,
					TasaImpuestoHospedaje = fiAuxCfdi.TasaImpuestoHospedaje,
					FPago = fiAuxCfdi.FPago,
					DescPago = fiAuxCfdi.DescPago,
					TipoCambio = fiAuxCfdi.TipoCambio,
					CuentaCorte = fiAuxCfdi.CuentaCorte,
					TipoImp = fiAuxCfdi.TipoImp,
					Moneda = fiAuxCfdi.Moneda,
					Utilidad = listaPed.Sum(x => x.Utilidad),
					Ieps = fiAuxCfdi.Ieps,
					IsDonativo = fiAuxCfdi.IsDonativo,
					StatusComprobante = fiAuxCfdi.StatusComprobante,
					IsEliminado = true
				};
				feFiXpo.Cliente.Reload();
				feFiXpo.Cliente.FechaUltComp = fechaServer;

				foreach (ProductovendidoXpo pvXpo in ConviertePvAux(listaPvAux, sesion))
					feFiXpo.ProductosVendidos.Add(pvXpo);
				feFiXpo.FolioCfdi = fiFolio;

				List<RegimenXpo> listaRegimen = new RegimenManagementXpo(sesion).ToSelectAllActivos(sesion);
				if (listaRegimen.Count > 0)
				{
					esquemaFact.Emisor.RegimenFiscal = new ComprobanteEmisorRegimenFiscal[listaRegimen.Count];
					var k = 0;
					foreach (var itemRegimen in listaRegimen)
					{
						var regFiscalTemp = new ComprobanteEmisorRegimenFiscal
						{
							Regimen = itemRegimen.Descripcion
						};
						esquemaFact.Emisor.RegimenFiscal[k] = new ComprobanteEmisorRegimenFiscal();
						esquemaFact.Emisor.RegimenFiscal[k] = regFiscalTemp;
						feFiXpo.RegimenFiscal += (itemRegimen.Descripcion + ",");
						k++;
					}
				}
				foreach (PagoXpo pagoXpo in CrearListaPago(listaPagoAuxVen, fechaServer, sesion))
					feFiXpo.Pagos.Add(pagoXpo);

				feFiXpo.Xml = new StreamXpo(sesion);
				feFiXpo.Xml.IsEliminado = false;
				feFiXpo.Xml.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " + feFiXpo.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_.xml";

				byte[] bytesFacturaCfdi = FacturaCfdiUtil.CreaXMLSing_32(esquemaFact, feFiXpo.Sucursal.LlavePrivada.ContentBytes, feFiXpo.Sucursal.PasswordFactura, ref feFiXpo);
				feFiXpo.SelloDigital = esquemaFact.sello;
				if (bytesFacturaCfdi == null)
				{
					sesion.DropChanges();
					sesion.RollbackTransaction();
					if (!fiFolManagement.SiguienteIsOcupado(fiFolio.NFolio, fiFolio.Serie, fiFolio.Sucursal.IdSucursal, sesion))
						fiFolManagement.RestauraFolioCfdiASucursal(feFiXpo, fiFolio, sesion);
					return null;
				}

				// Each order is linked to the invoice, marked used and saved before the first
				// commit, so the links are stored together with the hidden invoice.
				foreach (PedidoXpo ped in listaPed)
				{
					ped.FacturaCfdi = feFiXpo;
					ped.IsUtilizada = true;
					ped.Save();
				}
				sesion.CommitChanges();
				isRestador = true;

				esquemaFact = FacturaCfdiUtil.TimbrarCfdi(ref bytesFacturaCfdi, ref feFiXpo);
				if (esquemaFact == null)
				{
					sesion.DropChanges();
					sesion.RollbackTransaction();
					return null;
				}
				feFiXpo.Xml.ContentBytes = bytesFacturaCfdi;
				feFiXpo.Xml.Length = feFiXpo.Xml.ContentBytes.Length;
				feFiXpo.Xml.LocateFileSystem = false;
				isSuccess = true;

				feFiXpo.SelloDigital = esquemaFact.sello;
				feFiXpo.IsEliminado = false;
				sesion.CommitChanges();
				return feFiXpo;
			}
			catch (Exception exception)
			{
				sesion.RollbackTransaction();

				UnitOfWork conUow = null;

				// The catch block reverses both stock adjustments. When a reversal fails, it logs
				// the affected lines through conUow, as SumaAlmacen for re-adding and RestaAlmacen
				// for subtracting. It then returns the folio if the first commit had not happened.
				if (!isSuccess)
				{
					if (restarProductosSuc)
					{
						if (conUow == null || conUow.IsConnected == false)
							conUow = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
						if (!new AlmacenManagementXpo(sesion).SumarProductoFromAlmacen(listaPvPendientes, fiAuxCfdi.Sucursal.IdSucursal, sesion))
						{
							LogLiteXpo log = new LogLiteXpo(conUow)
							{
								Nivel = "Info",
								Descripcion =
									"No se pudo sumar los productos al Almacen, la lista de productos se guardo de manera local",
								Comentario = "",
								FechaLog = MysqlFun.GetFechaFromMySql(),
								Sincronizo = false,
								Tipo = (int)TypeLog.SumaAlmacen
							};
							new LogLiteManagement().AgregaListaPvLite(ref log, listaPvPendientes, sesion);
							LogLiteManagement logmgmnt = new LogLiteManagement();
							logmgmnt.ToSaveLog(log, conUow);
						}
					}
					if (sumarProductosSuc)
					{
						if (conUow == null || conUow.IsConnected == false)
							conUow = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
						if (!new AlmacenManagementXpo(sesion).RestarProductoFromAlmacen(listaPvEntregados, fiAuxCfdi.Sucursal.IdSucursal, sesion))
						{
							LogLiteXpo log = new LogLiteXpo(conUow)
							{
								Nivel = "Info",
								Descripcion =
									"No se pudo restar los productos al Almacen, la lista de productos se guardo de manera local",
								Comentario = "",
								FechaLog = MysqlFun.GetFechaFromMySql(),
								Sincronizo = false,
								Tipo = (int)TypeLog.RestaAlmacen
							};
							new LogLiteManagement().AgregaListaPvLite(ref log, listaPvEntregados, sesion);
							LogLiteManagement logmgmnt = new LogLiteManagement();
							logmgmnt.ToSaveLog(log, conUow);
						}
					}

					if (isFolioAssigned && fiFolio != null && !isRestador)
					{
						if (conUow == null || conUow.IsConnected == false)
							conUow = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
						if (!new FolioCfdiManagementXpo(sesion).RestauraFolioCfdiASucursal(feFiXpo, fiFolio, sesion))
						{
							LogLiteXpo log = new LogLiteXpo(conUow)
							{
								Nivel = "Info",
								Descripcion = "No se pudo restaurar el folio CFDI a la Sucursal, el folio se guardo de manera local",
								Comentario = "",
								FechaLog = MysqlFun.GetFechaFromMySql(),
								Sincronizo = false,
								Tipo = (int)TypeLog.FolioCFDI,
								IdFolio = fiFolio.IdFolio,
								NFolio = fiFolio.NFolio,
								Serie = fiFolio.Serie
							};
							LogLiteManagement logmgmnt = new LogLiteManagement();
							logmgmnt.ToSaveLog(log, conUow);
						}
					}
				}
				else
				{
					if (!Directory.Exists(Application.StartupPath + "\\FacturasCfdi"))
						Directory.CreateDirectory(Application.StartupPath + "\\FacturasCfdi");

					string path = Application.StartupPath + "\\FacturasCfdi\\_" + fiFolio + "_FacturaCfdi-" + fiAuxCfdi.Cliente.RFC + "-" + DateTime.Now.ToString("yyyyMMMaa-HH-mm-ss") + ".xml";
					FileUtil.WriteFile(path, feFiXpo.Xml.ContentBytes);
				}
				ExceptionUtilKernel.HandleKernelException(exception);
				return null;
			}
		}

		/// <summary>
		/// Issues a payroll CFDI for an existing FeCfdiXpo tied to an employee. A folio is assigned
		/// and the record is committed hidden; CrearFacturaAnexo20Nomina then produces the XML. The
		/// XML is stored in a new stream, and the folio is deactivated and the record unhidden in a
		/// final commit. Returns null on failure.
		/// </summary>
		public FeCfdiXpo ToSaveNomina(FeCfdiXpo fiCfdi, ref Comprobante esquemaFact, List<ProductovendidoAux> listaPvAux, ExplicitUnitOfWork sesion)
		{
			bool isFolioAssigned = false;
			FolioCfdiXpo fiFolio = null;
			bool isSuccess = false;
			StreamXpo xmlBase = null;
			FeCfdiXpo feFiXpo = null;
			try
			{
				DateTime fechaServer = MysqlFun.GetFechaFromMySql(sesion);
				esquemaFact.fecha = fechaServer;

				FolioCfdiManagementXpo fiFolManagement = new FolioCfdiManagementXpo(sesion);
				fiFolio = fiFolManagement.GetCandidatoFromsucursal(fiCfdi.Sucursal.IdSucursal, sesion);
				if (fiFolio == null)
				{
					sesion.RollbackTransaction();
					XtraMessageBox.Show("NO HAY FOLIOS INTERNOS DISPONIBLES PARA ESTA SUCURSAL.", "Notificación", MessageBoxButtons.OK,
										MessageBoxIcon.Exclamation);
					return null;
				}
				isFolioAssigned = true;
				fiFolio.FechaUso = fechaServer;

				if (fiFolio.Serie != null)
					esquemaFact.serie = !String.IsNullOrEmpty(fiFolio.Serie.Trim()) ? fiFolio.Serie : null;
				esquemaFact.folio = fiFolio.NFolio.ToString();


				// The caller's object is changed in place, so its folio, employee date, currency
				// and products stay modified in memory even when the method later fails.
				feFiXpo = fiCfdi;
				feFiXpo.IsEliminado = true;
				//Se modifica el folio
				feFiXpo.FolioCfdi = fiFolio;
				fiFolio.FechaUso = fechaServer;
				//Se modifica la fecha de ultima compra del empleado
				feFiXpo.Empleado.Reload();
				feFiXpo.Empleado.FechaUltComp = fechaServer;

				//Se modofica la moneda si la factura es en otra moneda ejemplo dolares
				feFiXpo.Moneda = esquemaFact.Moneda;

				foreach (ProductovendidoXpo pvXpo in ConviertePvAux(listaPvAux, sesion))
					feFiXpo.ProductosVendidos.Add(pvXpo);
				feFiXpo.FolioCfdi = fiFolio;

				List<RegimenXpo> listaRegimen = new RegimenManagementXpo(sesion).ToSelectAllActivos(sesion);
				if (listaRegimen.Count > 0)
				{
					esquemaFact.Emisor.RegimenFiscal = new ComprobanteEmisorRegimenFiscal[listaRegimen.Count];
					var k = 0;
					foreach (var itemRegimen in listaRegimen)
					{
						var regFiscalTemp = new ComprobanteEmisorRegimenFiscal
						{
							Regimen = itemRegimen.Descripcion
						};
						esquemaFact.Emisor.RegimenFiscal[k] = new ComprobanteEmisorRegimenFiscal();
						esquemaFact.Emisor.RegimenFiscal[k] = regFiscalTemp;
						feFiXpo.RegimenFiscal += (itemRegimen.Descripcion + ",");
						k++;
					}
				}
				// The record is saved and committed, still hidden, before the XML is generated.
				// This method has no isRestador flag, so after this commit the catch block still
				// tries to return the folio when the XML was not produced.
				feFiXpo.Save();

				sesion.CommitChanges();

				StreamXpo streamCfd = new StreamXpo(sesion);
				streamCfd.IsEliminado = false;
				streamCfd.Nombre = "Factura de " + esquemaFact.Emisor.rfc + " a " + esquemaFact.Receptor.rfc + " " + feFiXpo.FechaExpedicion.ToShortDateString().Replace("/", "_").Replace("-", "_") + "_.xml";

				//Crear  comprobante timbrado cfdi 3.2 nomina
				streamCfd.ContentBytes = FacturaCfdiUtil.CrearFacturaAnexo20Nomina(esquemaFact, feFiXpo.Sucursal.LlavePrivada.ContentBytes, feFiXpo.Sucursal.PasswordFactura, ref feFiXpo);
				xmlBase = streamCfd;

				// With no XML bytes, the invoice is deleted and the transaction is dropped and
				// rolled back. The folio is not returned on this path.
				if (xmlBase.ContentBytes == null)
				{
					feFiXpo.Delete();
					sesion.DropChanges();
					sesion.RollbackTransaction();
					return null;
				}
				xmlBase.Length = xmlBase.ContentBytes.Length;
				xmlBase.LocateFileSystem = false;
				isSuccess = true;

				feFiXpo.Xml = xmlBase;
				feFiXpo.SelloDigital = esquemaFact.sello;
				feFiXpo.EsExenta = false;
				//Se desocupa el folio
				feFiXpo.FolioCfdi.IsActive = false;
				feFiXpo.FolioCfdi.Save();
				feFiXpo.IsEliminado = false;
				feFiXpo.Save();
				sesion.CommitChanges();
				return feFiXpo;
			}
			catch (Exception exception)
			{
				sesion.RollbackTransaction();

				UnitOfWork conUow = null;

				if (!isSuccess)
				{
					if (isFolioAssigned && fiFolio != null)
					{
						if (conUow == null || conUow.IsConnected == false)
							conUow = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
						if (!new FolioCfdiManagementXpo(sesion).RestauraFolioCfdiASucursal(feFiXpo, fiFolio, conUow))
						{
							LogLiteXpo log = new LogLiteXpo(conUow)
							{
								Nivel = "Info",
								Descripcion = "No se pudo restaurar el folio CFDI a la Sucursal, el folio se guardo de manera local",
								Comentario = "",
								FechaLog = MysqlFun.GetFechaFromMySql(),
								Sincronizo = false,
								Tipo = (int)TypeLog.FolioCFDI,
								IdFolio = fiFolio.IdFolio,
								NFolio = fiFolio.NFolio,
								Serie = fiFolio.Serie
							};
							LogLiteManagement logmgmnt = new LogLiteManagement();
							logmgmnt.ToSaveLog(log, conUow);
						}
					}
				}
				else
				{
					// Once the XML exists, a failing final commit writes it to FacturasCfdi, named
					// with the folio and the employee's full name.
					if (!Directory.Exists(Application.StartupPath + "\\FacturasCfdi"))
						Directory.CreateDirectory(Application.StartupPath + "\\FacturasCfdi");

					string path = Application.StartupPath + "\\FacturasCfdi\\_" + fiFolio + "_FacturaCfdi-" +
								  feFiXpo.Empleado.NombreCompleto + "-" + DateTime.Now.ToString("ddMMMyyyy-HH-mm-ss") + ".xml";
					FileUtil.WriteFile(path, xmlBase.ContentBytes);
				}
				// This method reports errors through ExceptionUtil rather than the kernel handler
				// used by the other save methods.
				ExceptionUtil.HandleException(exception, false);
				return null;
			}
		}

		/// <summary>
		/// Builds a RepTicketFeCfdi for the invoice on the given session and prints it directly to
		/// the named printer.
		/// </summary>
		public void ImprimirFacturaElectronica(FeCfdiXpo fe, string nombreImpresora, UnitOfWork sesion)
		{
			RepTicketFeCfdi repTicketFacturaElectronica = new RepTicketFeCfdi(2, null, fe, null, null, sesion);
			repTicketFacturaElectronica.Print(nombreImpresora);
		}

		/// <summary>
		/// Returns invoices issued between fInicia and fFin, both ends included, that are neither
		/// cancelled nor hidden. A user or branch id of zero or less drops that filter, so passing
		/// 0 and 0 returns every user and branch.
		/// </summary>
		public List<FeCfdiXpo> ToSelectAllFacturaCfdiForCorte(long idusuario, long idsuc, DateTime fInicia, DateTime fFin, UnitOfWork sesion)
		{
			XPCollection<FeCfdiXpo> xpCollFactura = new XPCollection<FeCfdiXpo>(sesion, CriteriaOperator.And(
			                                                                    new BinaryOperator("FechaExpedicion", fInicia, BinaryOperatorType.GreaterOrEqual),
			                                                                    new BinaryOperator("FechaExpedicion", fFin, BinaryOperatorType.LessOrEqual),
			                                                                    new BinaryOperator("IsCancelado", false),
			                                                                    new BinaryOperator("IsEliminado", false)
																				));
			if (idusuario > 0)
				xpCollFactura.Criteria &= new BinaryOperator("Usuario.IdPersona", idusuario);
			if (idsuc > 0)
				xpCollFactura.Criteria &= new BinaryOperator("Sucursal.IdSucursal", idsuc);
			// The collection is reloaded after the optional filters are added, so it loads with
			// the final criteria. The newest-first sort is then done in memory.
			xpCollFactura.Reload();
			return xpCollFactura.OrderByDescending(fac => fac.FechaExpedicion).ToList();
		}

		/// <summary>
		/// Records a payment against an invoice through its Pagos collection. Cambio is 0,
		/// Descripcion and TipoPago hold the enum name, and the branch and user are stored both as
		/// ids and as names. When GetSaldo is zero or below after the payment, the invoice is
		/// flagged paid and its status is changed. Returns true after committing; any exception
		/// rolls back and returns false.
		/// </summary>
		public bool PagoACfdi(FeCfdiXpo feCfdiXpo, decimal pago, TTipoPago tTipoPago, SucursalXpo sucursal, UsuarioXpo usuario, UsuarioXpo usuarioAutorizo, UnitOfWork sesion)
		{
			try
			{
				var fecha = MysqlFun.GetFechaFromMySql(sesion);
				var pagoXpo = new PagoXpo(sesion)
				{
					PagoA = (int)TipoPagoA.FACTURA_CFDI,
					Cambio = 0,
					IsCancelado = false,
					Monto = pago,
					Descripcion = tTipoPago.ToString(),
					IdSucursal = sucursal.IdSucursal,
					IdUsuario = usuario.IdPersona,
					Fecha = fecha,
					Sucursal = sucursal.Nombre,
					TTipoPago = (int)tTipoPago,
					TipoPago = tTipoPago.ToString(),
					Usuario = usuario.Login
				};
				feCfdiXpo.Pagos.Add(pagoXpo);
				if (feCfdiXpo.GetSaldo <= 0)
				{
					feCfdiXpo.IsPagado = true;
					feCfdiXpo.StatusComprobante = TypeStatusComprobante.Cancelado;
				}
				sesion.CommitChanges();
				return true;
			}
			catch (Exception exception)
			{
				sesion.RollbackTransaction();
				ExceptionUtilKernel.HandleKernelException(exception);
			}
			return false;
		}

		/// <summary>
		/// Lists the ids of the remisiones linked to the invoice as a comma-separated string, for
		/// example "15,16,20". Each level of the query result is checked before reading, so no
		/// rows, no result set or a failed query all give an empty string.
		/// </summary>
		public string GetNumeroRemisionFromFacturaCfdi(long idFeCfdi, UnitOfWork sesion)
		{
			string ventasString = string.Empty;
			try
			{
				SelectedData selFactRemWithFac =
					sesion.ExecuteQuery("SELECT remision.`IdComprobante` FROM remision WHERE NOT ISNULL(remision.`FacturaCfdi`) AND remision.`FacturaCfdi`=" + idFeCfdi);
				if (selFactRemWithFac != null)
					if (selFactRemWithFac.ResultSet != null)
						if (selFactRemWithFac.ResultSet.Length > 0)
							if (selFactRemWithFac.ResultSet[0].Rows != null)
								if (selFactRemWithFac.ResultSet[0].Rows.Length > 0)
								{
									selFactRemWithFac.ResultSet[0].Rows.ForEach(r =>
									{
										// Empty values are skipped. The first id is written alone
										// and each later one is prefixed with a comma.
										if (!string.IsNullOrEmpty(r.Values[0].ToString()))
											ventasString += ((string.IsNullOrEmpty(ventasString)) ? (r.Values[0]) : ("," + r.Values[0]));
									});
								}
			}
			catch (Exception ex)
			{
				ExceptionUtilKernel.HandleKernelException(ex);
			}
			return ventasString;
		}

		/// <summary>
		/// Stores a payroll document as a CFD with CfdiType 1, on a session this method opens
		/// itself. It claims a branch folio and saves the CFD hidden, then builds the stamped bytes
		/// with CrearFacturaFromComprobante. The bytes are stored in a stream and linked, the CFD
		/// is unhidden and the folio deactivated. Returns the bytes, or null on failure.
		/// </summary>
		public byte[] GuardaCFDFromNomina(DateTime fechaRecepcion, Comprobante xmlDeserealizado, long sucursal, string leyendaPie, string correoElectronico, byte[] bytesXml)
		{
			ExplicitUnitOfWork sesion = Config.ConectarNuevoExplicito(EmpresaSingleton.Configuracion);
			// If no session can be opened, the method returns null before any folio is taken.
			if (sesion == null)
				return null;

			bool isFolioAssigned = false;
			FolioCfdiManagementXpo fiFolioManagment = new FolioCfdiManagementXpo(sesion);
			FolioCfdiXpo fiCfdiXpo = null;
			try
			{
				DateTime fechaServer = MysqlFun.GetFechaFromMySql(sesion);
				xmlDeserealizado.fecha = fechaServer;
				fiCfdiXpo = fiFolioManagment.GetCandidatoFromsucursal(sucursal, sesion);
				if (fiCfdiXpo == null)
				{
					sesion.RollbackTransaction();
					XtraMessageBox.Show("NO HAY FOLIOS DISPONIBLES PARA ESTA SUCURSAL.", "Notificación", MessageBoxButtons.OK,
										MessageBoxIcon.Exclamation);
					return null;
				}
				isFolioAssigned = true;
				fiCfdiXpo.FechaUso = fechaServer;
				if (fiCfdiXpo.Serie != null)
					xmlDeserealizado.serie = !String.IsNullOrEmpty(fiCfdiXpo.Serie.Trim()) ? fiCfdiXpo.Serie : null;
				xmlDeserealizado.folio = fiCfdiXpo.NFolio.ToString();

				// The address fields are flattened into one string per party, in the form
				// "calle:x|noExterior:y|...|codigoPostal:z". FolioTelvovia keeps the folio id, and
				// Xml stays 0 until the stream exists.
				CFD cfdN = new CFD(sesion)
				{
					Moneda = xmlDeserealizado.Moneda,
					Descuento = xmlDeserealizado.descuento,
					FechaExpedicion = fechaServer,
					Folio = fiCfdiXpo.NFolio.ToString(),
					IsPagado = true,
					Sucursal = sucursal,
					Total = xmlDeserealizado.total,
					MetodoDePago = xmlDeserealizado.metodoDePago,
					FormaDePago = xmlDeserealizado.formaDePago,
					Version = xmlDeserealizado.version,
					Xml = 0,
					IdUsuario = EmpresaSingleton.UsuarioXpoLogueado.IdPersona,
					AckCancelacion = "",
					CadenaOriginal = "",
					CfdiType = 1,
					DateImport = fechaServer,
					EmisorDireccion = String.Format("calle:{0}|noExterior:{1}|noInterior:{2}|colonia:{3}|localidad:{4}|referencia:{5}|municipio:{6}|estado:{7}|pais:{8}|codigoPostal:{9}", xmlDeserealizado.Emisor.DomicilioFiscal.calle, xmlDeserealizado.Emisor.DomicilioFiscal.noExterior, xmlDeserealizado.Emisor.DomicilioFiscal.noInterior, xmlDeserealizado.Emisor.DomicilioFiscal.colonia, xmlDeserealizado.Emisor.DomicilioFiscal.localidad, xmlDeserealizado.Emisor.DomicilioFiscal.referencia, xmlDeserealizado.Emisor.DomicilioFiscal.municipio, xmlDeserealizado.Emisor.DomicilioFiscal.estado, xmlDeserealizado.Emisor.DomicilioFiscal.pais, xmlDeserealizado.Emisor.DomicilioFiscal.codigoPostal),
					ReceptorDireccion = String.Format("calle:{0}|noExterior:{1}|noInterior:{2}|colonia:{3}|localidad:{4}|referencia:{5}|municipio:{6}|estado:{7}|pais:{8}|codigoPostal:{9}", xmlDeserealizado.Receptor.Domicilio.calle, xmlDeserealizado.Receptor.Domicilio.noExterior, xmlDeserealizado.Receptor.Domicilio.noInterior, xmlDeserealizado.Receptor.Domicilio.colonia, xmlDeserealizado.Receptor.Domicilio.localidad, xmlDeserealizado.Receptor.Domicilio.referencia, xmlDeserealizado.Receptor.Domicilio.municipio, xmlDeserealizado.Receptor.Domicilio.estado, xmlDeserealizado.Receptor.Domicilio.pais, xmlDeserealizado.Receptor.Domicilio.codigoPostal),
					ReceptorRFC = xmlDeserealizado.Receptor.rfc,
					EmisorRFC = xmlDeserealizado.Emisor.rfc,
					EmisorRazonSocial = xmlDeserealizado.Emisor.nombre,
					FolioTelvovia = fiCfdiXpo.IdFolio,
					IsCancelada = false,
					IsEliminada = false,
					IdTerminal = 0,
					IsImport = false,
					Login = EmpresaSingleton.UsuarioXpoLogueado.Login,
					LugarExpedicion = xmlDeserealizado.LugarExpedicion,
					MotivoDescuento = xmlDeserealizado.motivoDescuento,
					NoCertificadoSat = xmlDeserealizado.noCertificado,
					NumCtaPago = xmlDeserealizado.NumCtaPago,
					ReceptorRazonSocial = xmlDeserealizado.Receptor.nombre,
					Subtotal = xmlDeserealizado.subTotal,
					Serie = fiCfdiXpo.Serie,
					TipoDeComprobante = xmlDeserealizado.tipoDeComprobante.ToString(),
					TotalImpuestosRetenidos = xmlDeserealizado.Impuestos.totalImpuestosRetenidos,
					TotalImpuestosTrasladados = xmlDeserealizado.Impuestos.totalImpuestosTrasladados,
					TotalImpuestosTrasladadosLocales = 0,
					TotalImpuestosRetenidosLocales = 0,
					LeyendaCfd = leyendaPie,
					ReceptorCorreoElectronico = correoElectronico,
					FechaRecepcion = fechaRecepcion,
					HaveNominaComplement = false
				};
				// The payroll complement is read from the raw bytes. When it is present, the
				// employee, period and payment-date fields are copied and Estado becomes
				// "Vigente".
				var complementoNomina = DRATELIN.Utils.CfdiUtil.DeserialiceNominaCFDI_3_2(bytesXml);
				if (complementoNomina != null)
				{
					cfdN.HaveNominaComplement = true;
					cfdN.CodigoEmpleado = complementoNomina.NumEmpleado;
					cfdN.Departamento = complementoNomina.Departamento;
					cfdN.Curp = complementoNomina.CURP;
					cfdN.Nss = complementoNomina.NumSeguridadSocial;
					cfdN.Puesto = complementoNomina.Puesto;
					cfdN.FechaInicialPago = complementoNomina.FechaInicialPago;
					cfdN.FechaFinialPago = complementoNomina.FechaFinalPago;
					cfdN.FechaPago = complementoNomina.FechaPago;
					cfdN.Puesto = complementoNomina.Puesto;
					cfdN.Estado = "Vigente";
				}
				// The CFD is committed hidden before the document is built, so its row already
				// exists while the later steps run.
				cfdN.IsEliminada = true;
				sesion.CommitChanges();
				// The key and password come from the active branch in EmpresaSingleton, not from
				// the sucursal argument. A null result rolls back and returns the folio when
				// SiguienteIsOcupado is false.
				var cfd = FacturaCfdiUtil.CrearFacturaFromComprobante(xmlDeserealizado, EmpresaSingleton.SucursalActiva.LlavePrivada, EmpresaSingleton.SucursalActiva.PasswordFactura, ref cfdN);
				if (cfd == null)
				{
					sesion.DropChanges();
					sesion.RollbackTransaction();
					if (!fiFolioManagment.SiguienteIsOcupado(fiCfdiXpo.NFolio, fiCfdiXpo.Serie, fiCfdiXpo.Sucursal.IdSucursal, sesion))
						fiFolioManagment.RestauraFolioCfdiASucursal(null, fiCfdiXpo, sesion);
					return null;
				}
				StreamXpo sxCfd = new StreamXpo(sesion)
				{
					ContentBytes = cfd,
					IsEliminado = false,
					Nombre =
						"Nomina_de_" + xmlDeserealizado.Emisor.nombre + "_a_" + xmlDeserealizado.
						Receptor.nombre,
					Length = cfd.Length,
					ContentType = cfd.GetType().ToString(),
					LocateFileSystem = false,
					Path = ""
				};
				sxCfd.Save();
				sesion.CommitChanges();
				// The stream is saved and committed first, and both objects are reloaded, so
				// IdStream holds the stored key before the CFD points to it.
				sxCfd.Reload();
				cfdN.Reload();
				// CFD.Xml holds the stream's numeric id, not an object reference.
				cfdN.Xml = sxCfd.IdStream;
				cfdN.IsEliminada = false;
				cfdN.Save();
				//Se desocupa el folio
				fiCfdiXpo.IsActive = false;
				fiCfdiXpo.Save();
				sesion.CommitChanges();
				return cfd;
			}
			catch (Exception exception)
			{
				sesion.RollbackTransaction();
				// On an exception after the folio was taken, the folio is returned to the branch
				// when SiguienteIsOcupado is false. fiCfdiXpo is non-null whenever isFolioAssigned
				// is true.
				if (isFolioAssigned)
					if (!fiFolioManagment.SiguienteIsOcupado(fiCfdiXpo.NFolio, fiCfdiXpo.Serie, fiCfdiXpo.Sucursal.IdSucursal, sesion))
						fiFolioManagment.RestauraFolioCfdiASucursal(null, fiCfdiXpo, sesion);
				ExceptionUtil.HandleException(exception, false);
				return null;
			}
			finally
			{
				// The finally block disconnects the session opened by this method on every path
				// that enters the try.
				sesion.Disconnect();
			}
		}

		/// <summary>
		/// Stores a scanned CFDI as a CFD with CfdiType 2 and no internal folio (FolioTelvovia
		/// 0). It keeps the document's own date, series and folio.
		/// </summary>
		public CFD GuardaCFDFromCFDIScan(CFDIProcess cfdiProcess, long sucursal, string leyendaPie, string correoElectronico, byte[] bytesXml, UnitOfWork sesion, bool isCancelado, string path)
		{
			// Without a session nothing is stored and null is returned.
			if (sesion == null)
				return null;
			try
			{
				// The server date fills DateImport, FechaUltAnalisis and FechaRecepcion. The
				// expedition date, series and folio come from the document, and a null series is
				// stored as an empty string.
				DateTime fechaServer = MysqlFun.GetFechaFromMySql(sesion);

				CFD cfdN = new CFD(sesion)
						   {
						   	Moneda = cfdiProcess.ComprobanteV32.Moneda,
						   	Descuento = cfdiProcess.ComprobanteV32.descuento,
						   	FechaExpedicion = cfdiProcess.ComprobanteV32.fecha,
						   	Folio = cfdiProcess.ComprobanteV32.folio,
						   	IsPagado = true,
						   	Sucursal = sucursal,
						   	Total = cfdiProcess.ComprobanteV32.total,
						   	MetodoDePago = cfdiProcess.ComprobanteV32.metodoDePago,
						   	FormaDePago = cfdiProcess.ComprobanteV32.formaDePago,
						   	Version = cfdiProcess.ComprobanteV32.version,
						   	Xml = 0,
						   	IdUsuario = EmpresaSingleton.UsuarioXpoLogueado.IdPersona,
						   	AckCancelacion = "",
						   	CadenaOriginal = "",
						   	CfdiType = 2,
						   	DateImport = fechaServer,
						   	FechaUltAnalisis = fechaServer,
						   	EmisorDireccion =
						   		String.Format(
						   		              	"calle:{0}|noExterior:{1}|noInterior:{2}|colonia:{3}|localidad:{4}|referencia:{5}|municipio:{6}|estado:{7}|pais:{8}|codigoPostal:{9}",
						   		              	cfdiProcess.ComprobanteV32.Emisor.DomicilioFiscal.calle,
						   		              	cfdiProcess.ComprobanteV32.Emisor.DomicilioFiscal.noExterior,
						   		              	cfdiProcess.ComprobanteV32.Emisor.DomicilioFiscal.noInterior,
						   		              	cfdiProcess.ComprobanteV32.Emisor.DomicilioFiscal.colonia,
						   		              	cfdiProcess.ComprobanteV32.Emisor.DomicilioFiscal.localidad,
						   		              	cfdiProcess.ComprobanteV32.Emisor.DomicilioFiscal.referencia,
						   		              	cfdiProcess.ComprobanteV32.Emisor.DomicilioFiscal.municipio,
						   		              	cfdiProcess.ComprobanteV32.Emisor.DomicilioFiscal.estado,
						   		              	cfdiProcess.ComprobanteV32.Emisor.DomicilioFiscal.pais,
						   		              	cfdiProcess.ComprobanteV32.Emisor.DomicilioFiscal.codigoPostal),
						   	ReceptorDireccion =
						   		String.Format(
						   		              	"calle:{0}|noExterior:{1}|noInterior:{2}|colonia:{3}|localidad:{4}|referencia:{5}|municipio:{6}|estado:{7}|pais:{8}|codigoPostal:{9}",
						   		              	cfdiProcess.ComprobanteV32.Receptor.Domicilio.calle,
						   		              	cfdiProcess.ComprobanteV32.Receptor.Domicilio.noExterior,
						   		              	cfdiProcess.ComprobanteV32.Receptor.Domicilio.noInterior,
						   		              	cfdiProcess.ComprobanteV32.Receptor.Domicilio.colonia,
						   		              	cfdiProcess.ComprobanteV32.Receptor.Domicilio.localidad,
						   		              	cfdiProcess.ComprobanteV32.Receptor.Domicilio.referencia,
						   		              	cfdiProcess.ComprobanteV32.Receptor.Domicilio.municipio,
						   		              	cfdiProcess.ComprobanteV32.Receptor.Domicilio.estado,
						   		              	cfdiProcess.ComprobanteV32.Receptor.Domicilio.pais,
						   		              	cfdiProcess.ComprobanteV32.Receptor.Domicilio.codigoPostal),
						   	ReceptorRFC = cfdiProcess.ComprobanteV32.Receptor.rfc,
						   	EmisorRFC = cfdiProcess.ComprobanteV32.Emisor.rfc,
						   	EmisorRazonSocial = cfdiProcess.ComprobanteV32.Emisor.nombre,
						   	FolioTelvovia = 0,
						   	IsCancelada = isCancelado,
						   	IsEliminada = false,
						   	IdTerminal = 0,
						   	IsImport = false,
						   	Login = EmpresaSingleton.UsuarioXpoLogueado.Login,
						   	LugarExpedicion = cfdiProcess.ComprobanteV32.LugarExpedicion,
						   	MotivoDescuento = cfdiProcess.ComprobanteV32.motivoDescuento,
						   	NoCertificadoSat = cfdiProcess.ComprobanteV32.noCertificado,
						   	NumCtaPago = cfdiProcess.ComprobanteV32.NumCtaPago,
						   	ReceptorRazonSocial = cfdiProcess.ComprobanteV32.Receptor.nombre,
						   	Subtotal = cfdiProcess.ComprobanteV32.subTotal,
						   	Serie = cfdiProcess.ComprobanteV32.serie == null ? string.Empty : cfdiProcess.ComprobanteV32.serie,
						   	TipoDeComprobante = cfdiProcess.ComprobanteV32.tipoDeComprobante.ToString(),
						   	TotalImpuestosRetenidos = cfdiProcess.ComprobanteV32.Impuestos.totalImpuestosRetenidos,
						   	TotalImpuestosTrasladados = cfdiProcess.ComprobanteV32.Impuestos.totalImpuestosTrasladados,
						   	TotalImpuestosTrasladadosLocales = 0,
						   	TotalImpuestosRetenidosLocales = 0,
						   	LeyendaCfd = leyendaPie,
						   	ReceptorCorreoElectronico = correoElectronico,
						   	FechaRecepcion = fechaServer,
						   	HaveNominaComplement = false,
						   	Estado = (isCancelado ? "Cancelado" : "Vigente")
						   };
				// When the digital stamp is present, its UUID, stamp date, both seals and
				// certificate number are copied, replacing the certificate number taken from the
				// comprobante.
				var timbre = cfdiProcess.TimbreFiscalV10;
				if (timbre != null)
				{
					cfdN.Uuid = timbre.UUID;
					cfdN.FechaTimbrado = timbre.FechaTimbrado;
					cfdN.SelloSat = timbre.selloSAT;
					cfdN.SelloDigital = timbre.selloCFD;
					cfdN.NoCertificadoSat = timbre.noCertificadoSAT;
				}
				var complementoNomina = cfdiProcess.Nomina11;
				if (complementoNomina != null)
				{
					cfdN.HaveNominaComplement = true;
					cfdN.CodigoEmpleado = complementoNomina.NumEmpleado;
					cfdN.Departamento = complementoNomina.Departamento;
					cfdN.Curp = complementoNomina.CURP;
					cfdN.Nss = complementoNomina.NumSeguridadSocial;
					cfdN.Puesto = complementoNomina.Puesto;
					cfdN.FechaInicialPago = complementoNomina.FechaInicialPago;
					cfdN.FechaFinialPago = complementoNomina.FechaFinalPago;
					cfdN.FechaPago = complementoNomina.FechaPago;
				}
				// The raw XML bytes are stored as received, and the path argument is kept on the
				// stream.
				StreamXpo sxCfd = new StreamXpo(sesion)
								  {
								  	ContentBytes = bytesXml,
								  	IsEliminado = false,
								  	Nombre = "Comprobante_CFDI_de_" + cfdiProcess.ComprobanteV32.Emisor.nombre + "_a_" +
								  			  cfdiProcess.ComprobanteV32.Receptor.nombre,
								  	Length = bytesXml.Length,
								  	ContentType = bytesXml.GetType().ToString(),
								  	LocateFileSystem = false,
								  	Path = path
								  };
				sxCfd.Save();
				// There are two commits: the stream first, so that its IdStream is known after
				// reloading, and then the CFD with Xml pointing to it. The CFD is never hidden in
				// this flow. A failure rolls back the current transaction and returns null.
				sesion.CommitChanges();
				sxCfd.Reload();
				cfdN.Reload();
				cfdN.Xml = sxCfd.IdStream;
				cfdN.Save();
				sesion.CommitChanges();
				return cfdN;
			}
			catch (Exception exception)
			{
				sesion.RollbackTransaction();
				ExceptionUtil.HandleException(exception, false);
				return null;
			}
		}

		/// <summary>
		/// Lists issued invoices and scanned CFDIs in one result over a direct MySQL connection and
		/// builds a CFDIProcess for each row from its stored XML. A missing configuration or
		/// connection gives an empty list, and an error part-way returns the rows read so far. The
		/// connection is released in finally.
		/// </summary>
		public static List<FeCfdiAux> ToSelectAllFeCfdiBySucursalUsuarioClienteFechaMySql(DateTime fInicial, DateTime fFinal, long idsucursal,
		                                                                                 string rfc, long idUsuario, List<string> listaCheck,
		                                                                                 string serie, long folio)
		{
			// The dates are widened to whole days: a start at 14:30 becomes 00:00:00 of that day,
			// and an end becomes 23:59:59 of its day.
			fInicial = new DateTime(fInicial.Year, fInicial.Month, fInicial.Day, 0, 0, 0);
			fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, 23, 59, 59);
			List<FeCfdiAux> listaFeCfdiAux = new List<FeCfdiAux>();
			MySQLUtil mysqlU = new MySQLUtil();
			try
			{
				var logo = EmpresaSingleton.Logo;
				var configuracion = EmpresaSingleton.Configuracion;
				// condiImpuesto starts as null. String concatenation treats null as empty, so with
				// no tax filters nothing is added to the query.
				string condiImpuesto = null;
				if (configuracion == null)
					return listaFeCfdiAux;
				mysqlU.ConectaMySql(configuracion.NombreBD, configuracion.IpServidorBD, configuracion.UsuarioBD, configuracion.PasswordBD, (uint)configuracion.PuertoBD, 2000, 2000);
				if (mysqlU.Conexion == null)
					return listaFeCfdiAux;

				// Each recognised label adds a "column > 0" condition joined with AND, so checking
				// "I.V.A." and "Ret. I.S.R." keeps only invoices where both amounts are positive.
				// "Canceladas" and unknown labels add nothing.
				if (listaCheck.Count > 0)
				{
					foreach (string tipoComprobante in listaCheck)
					{
						switch (tipoComprobante)
						{
							case "I.V.A.":
								condiImpuesto += " AND `fecfdi`.`Iva` >0 ";
								break;
							case "I.E.P.S":
								condiImpuesto += " AND `fecfdi`.`Ieps` >0 ";
								break;
							case "Ret. I.V.A":
								condiImpuesto += " AND `fecfdi`.`RetIva` >0 ";
								break;
							case "Ret. I.S.R.":
								condiImpuesto += " AND `fecfdi`.`Isr` >0 ";
								break;
							case "I.S.H.":
								condiImpuesto += " AND `fecfdi`.`ImpuestoHospedaje` >0 ";
								break;
							case "2 Millar":
								condiImpuesto += " AND `fecfdi`.`DosMillar` >0 ";
								break;
							case "5 Millar":
								condiImpuesto += " AND `fecfdi`.`CincoMillar` >0 ";
								break;
							case "Canceladas":
								break;
						}
					}
				}
				// The first SELECT returns issued invoices that are neither hidden nor payroll
				// receipts, with client, folio and XML bytes. Its last column is the sum of Monto
				// minus Cambio over non-cancelled payments. The receptor RFC filter reads the RFC
				// from inside the stored XML with ExtractValue. The date range applies only when
				// neither series nor folio is given, so a search by folio ignores dates.
				string consulta = "(SELECT `comprobante`.`IdComprobante`,`Sucursal`.`Nombre`,`comprobante`.`FechaExpedicion`,"
								   + "CONCAT(`foliocfdi`.`Serie`,`foliocfdi`.`NFolio`) AS 'Folio',"
								   + "CONCAT(`Persona`.`NombreCompleto`,' - ',`Cliente`.`RFC`) AS 'Cliente',`Comprobante`.`Total`,"
								   + "`comprobante`.`IsCancelado`,0 AS es_nom_cfd,`fecfdi`.`AcuseBase64`,`fecfdi`.`Xml`,"
								   + "`fecfdi`.`Estimacion`,`fecfdi`.`Amortizacion`,`fecfdi`.`LeyendaFactura`,"
								   + "CONCAT(`persona`.`CorreoElectronico`,',',`cliente`.`CorreoCcp`),`Cliente`.`RFC`,`fecfdi`.`UUID`,`comprobante`.`Sucursal`,`comprobante`.`Utilidad`,`comprobante`.`FechaCancelacion`,`comprobante`.`StatusComprobante`,xml.`ContentBytes`," +
									"(SELECT SUM(`pago`.`Monto`-`pago`.`Cambio`) AS saldo FROM `pago` WHERE `pago`.`Comprobante`=comprobante.`IdComprobante` AND `pago`.`IsCacelado`=FALSE) as pagos FROM `comprobante` " +
								   " INNER JOIN `sucursal` ON `sucursal`.`IdSucursal` = `comprobante`.`Sucursal` " +
								   "INNER JOIN `fecfdi` " +
								   " ON `fecfdi`.`IdComprobante` = `comprobante`.`IdComprobante` " +
								   "INNER JOIN `foliocfdi` " +
								   " ON `foliocfdi`.`IdFolio` = `fecfdi`.`FolioCfdi` " +
								   "INNER JOIN `cliente` ON `cliente`.`IdPersona`=`comprobante`.`Cliente` " +
								   "INNER JOIN `persona` ON `persona`.`IdPersona`=`cliente`.`IdPersona` " +
								   "INNER JOIN `stream` AS xml ON xml.`IdStream`=`fecfdi`.`Xml` " +
								   " WHERE " +
								   "`Comprobante`.`IsEliminado`=FALSE AND `fecfdi`.`ReciboNomina` IS NULL"
								   + condiImpuesto + (((string.IsNullOrEmpty(serie) && folio <= 0)) ? " AND (`comprobante`.`FechaExpedicion` BETWEEN @fechaInicial AND @fechaFinal )" : "")
								   + (!string.IsNullOrEmpty(serie) ? " AND `foliocfdi`.`Serie`=@serie" : "")
								   + (folio > 0 ? " AND `foliocfdi`.`NFolio`=" + folio : "")
								   + ((idUsuario > 0) ? " AND `comprobante`.`Usuario` = " + idUsuario : "")
								   + ((idsucursal > 0) ? " AND `comprobante`.`Sucursal` = " + idsucursal : "")
								   + ((string.IsNullOrEmpty(rfc)) ? ("") : (" AND UCASE(IFNULL(ExtractValue(CONVERT(xml.`ContentBytes` USING latin1),'//cfdi:Receptor//@rfc'),''))=@rfc"))
								   + " ) "
								   + "UNION "
								   + "(SELECT `nom_cfd`.`IdCfdi`,'Otra',`nom_cfd`.`FechaExpedicion`,CONCAT(IFNULL(`nom_cfd`.`Serie`,''),`nom_cfd`.`Folio`),"
								   + "CONCAT(`nom_cfd`.`ReceptorRazonSocial`,' - ',`nom_cfd`.`ReceptorRFC`),`nom_cfd`.`Total`,"
								   + "`nom_cfd`.`IsCancelada`,1,`nom_cfd`.`AckCancelacion`,`nom_cfd`.`Xml`,0,0,`nom_cfd`.`LeyendaCfd`,'',`nom_cfd`.`ReceptorRFC`,"
								   + "`nom_cfd`.`Uuid`,`nom_cfd`.`Sucursal`,0,`nom_cfd`.`FechaCancelacion`,True,stream.`ContentBytes`,0 FROM `nom_cfd` "
								   + "INNER JOIN stream ON `nom_cfd`.`Xml`=stream.`IdStream` "
								   + " WHERE "
								   + "`nom_cfd`.`IsEliminada`=FALSE AND `nom_cfd`.`CfdiType`=2" + (idsucursal > 0 ? " AND `nom_cfd`.`Sucursal`=" + idsucursal : "")
								   + (idUsuario > 0 ? " AND `nom_cfd`.`IdUsuario`=" + idUsuario : "")
								   + (string.IsNullOrEmpty(rfc) ? "" : " AND UCASE(`nom_cfd`.`ReceptorRFC`)=@rfc")
				                   + ((string.IsNullOrEmpty(serie) && folio <= 0) ? " AND (`nom_cfd`.`FechaExpedicion` BETWEEN @fechaInicial AND @fechaFinal )" : "")
								   + (!string.IsNullOrEmpty(serie) ? " AND `nom_cfd`.`Serie`=@serie" : "")
								   + (folio > 0 ? " AND `nom_cfd`.`Folio`=" + folio : "")
								   + " AND UCASE(`nom_cfd`.`EmisorRFC`) = @rfcEmpresa )";
				// The second SELECT in the union adds CfdiType 2 rows from nom_cfd whose issuer
				// RFC matches the company RFC. It fills missing columns with constants: 'Otra' as
				// the branch name, 1 as the nom_cfd marker and 0 as payments. Both SELECTs must
				// keep the same column count and order, because the rows are read by position
				// below.
				MySqlCommand mysqlCommand = new MySqlCommand(consulta, mysqlU.Conexion);
				MySqlParameter parInicia = new MySqlParameter("fechaInicial", fInicial);
				MySqlParameter parFin = new MySqlParameter("fechaFinal", fFinal);
				mysqlCommand.Parameters.Add(parInicia);
				mysqlCommand.Parameters.Add(parFin);
				// All five parameters are added even when the query does not use them. A null
				// series becomes empty, and the RFCs are uppercased to match the UCASE
				// comparisons.
				mysqlCommand.Parameters.Add(new MySqlParameter("serie", serie ?? string.Empty));
				mysqlCommand.Parameters.Add(new MySqlParameter("rfc", string.IsNullOrEmpty(rfc) ? string.Empty : rfc.ToUpper()));
				mysqlCommand.Parameters.Add(new MySqlParameter("rfcEmpresa", EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper()));

				MySqlDataReader resultado = mysqlCommand.ExecuteReader();
				if (resultado != null)
				{
					while (resultado.Read())
					{
						// Columns are read by position with a default for each NULL; for example,
						// a missing branch name becomes "No identificada".
						FeCfdiAux feCfdiTemp = new FeCfdiAux
											   {
											   	IdComprobante = (!resultado.IsDBNull(0) ? (resultado.GetInt64(0)) : (0)),
											   	SucursalString = (!resultado.IsDBNull(1) ? (resultado.GetString(1)) : ("No identificada")),
											   	FechaExpedicion = (!resultado.IsDBNull(2) ? (resultado.GetDateTime(2)) : (default(DateTime))),
											   	FolioString = (!resultado.IsDBNull(3) ? (resultado.GetString(3)) : (String.Empty)),
											   	ClienteString = (!resultado.IsDBNull(4) ? (resultado.GetString(4)) : (String.Empty)),
											   	Total = (!resultado.IsDBNull(5) ? (resultado.GetDecimal(5)) : (0)),
											   	IsCancelado = (!resultado.IsDBNull(6) ? (resultado.GetBoolean(6)) : (false)),
												IsNomCfd = (!resultado.IsDBNull(7) ? (resultado.GetInt32(7)) : (0)),
											   	AcuseBase64 = (!resultado.IsDBNull(8) ? (resultado.GetString(8)) : ("")),
											   	IdXml = (!resultado.IsDBNull(9) ? (resultado.GetInt64(9)) : (0)),
											   	Estimacion = (!resultado.IsDBNull(10) ? (resultado.GetDecimal(10)) : (0)),
											   	Amortizacion = (!resultado.IsDBNull(11) ? (resultado.GetDecimal(11)) : (0)),
											   	LeyendaFactura = (!resultado.IsDBNull(12) ? (resultado.GetString(12)) : ("")),
											   	ClienteCorreoString = (!resultado.IsDBNull(13) ? (resultado.GetString(13)) : ("")),
											   	ClienteRfc = (!resultado.IsDBNull(14) ? (resultado.GetString(14)) : ("")),
											   	UUID = (!resultado.IsDBNull(15) ? (resultado.GetString(15)) : ("")),
											   	IdSucursal = (!resultado.IsDBNull(16) ? (resultado.GetInt64(16)) : (0)),
											   	Utilidad = (!resultado.IsDBNull(17) ? (resultado.GetDecimal(17)) : (0)),
											   	FechaCancelacion = (!resultado.IsDBNull(18) ? (resultado.GetDateTime(18)) : (default(DateTime))),
											   	StatusComprobante =
											   		(TypeStatusComprobante) (!resultado.IsDBNull(19) ? (resultado.GetInt32(19)) : (0)),
											   	
											   	Saldo = 0,
											   };
						feCfdiTemp.XmlBytes = (!resultado.IsDBNull(20) ? ((byte[])resultado[20]) : (null));
						// Saldo is the total minus the paid amount: Total 1160 with payments
						// summing to 1000 gives 160. A NULL sum, meaning no payments, leaves the
						// whole total, and nom_cfd rows always give the full total since their
						// payment column is 0.
						feCfdiTemp.Saldo = feCfdiTemp.Total - (!resultado.IsDBNull(21) ? (resultado.GetDecimal(21)) : (0));
						// Each row is added even when its XML is missing or CFDIProcess fails; the
						// error is reported and CFDIProcess stays unset. Sold lines are loaded
						// only for issued invoices, not for nom_cfd rows.
						try
						{
							if (feCfdiTemp.XmlBytes == null)
							{
								throw new Exception("Comprobante " + feCfdiTemp.IdComprobante + "|" + feCfdiTemp.UUID + "| no se cargo Xml." + Environment.NewLine + consulta);
							}
							List<PvAux> listaPvAux = new List<PvAux>();
							if(feCfdiTemp.IsNomCfd == 0)
								listaPvAux = ProductovendidoManagementXpo.GetPvAux(feCfdiTemp.IdComprobante, null, null);

							feCfdiTemp.CFDIProcess = new CFDIProcess(feCfdiTemp.XmlBytes, logo, feCfdiTemp.LeyendaFactura,
							                                         feCfdiTemp.IsCancelado, feCfdiTemp.AcuseBase64, feCfdiTemp.Estimacion,
							                                         feCfdiTemp.Amortizacion, true, false, listaPvAux);

						}
						catch (Exception ex)
						{
							ExceptionUtilKernel.HandleKernelException(ex);
						}


						listaFeCfdiAux.Add(feCfdiTemp);
					}
				}
			}
			catch (Exception exception)
			{
				ExceptionUtil.HandleException(exception, false);
			}
			finally
			{
				mysqlU.Libera();
			}
			return listaFeCfdiAux;
		}

		/// <summary>
		/// Returns the amount paid on a comprobante: the sum of Monto minus Cambio over its
		/// non-cancelled payments. Payments of 500 with no change and 300 with 20 change give 780.
		/// No payments gives 0, and so does a missing connection. When no MySQLUtil is passed, one
		/// is opened and released here; a caller's connection is left open.
		/// </summary>
		public static decimal GetMontoPagadoFromFeCfdi(long idFeCfdi, MySQLUtil mySqlUtil = null)
		{
			decimal montoDevolver = new decimal();
			bool myUtilNew = false;
			if (mySqlUtil == null)
			{
				var configuracion = EmpresaSingleton.Configuracion;
				mySqlUtil = new MySQLUtil();
				mySqlUtil.ConectaMySql(configuracion.NombreBD, configuracion.IpServidorBD, configuracion.UsuarioBD, configuracion.PasswordBD, (uint)configuracion.PuertoBD, 2000, 2000);
				myUtilNew = true;
			}

			if (mySqlUtil.Conexion == null)
				return 0;

			MySqlCommand mysqlCommand =
				new MySqlCommand(
					"SELECT SUM(`pago`.`Monto`-`pago`.`Cambio`) AS saldo FROM `pago` WHERE `pago`.`Comprobante`=" + idFeCfdi +
					" AND `pago`.`IsCacelado`=FALSE", mySqlUtil.Conexion);
			MySqlDataReader resultado = mysqlCommand.ExecuteReader();
			if (resultado != null)
			{
				while (resultado.Read())
				{
					if (!resultado.IsDBNull(0))
						montoDevolver = resultado.GetDecimal(0);
				}
				// The reader is closed so the caller's connection can run further commands.
				resultado.Close();
			}
			if (myUtilNew)
				mySqlUtil.Libera();
			return montoDevolver;
		}

		/// <summary>
		/// Cancels a CFDI in one serializable transaction on its own connection. It restores stock
		/// and handles linked remisiones, asks the PAC to cancel through CancelarCfdiSiVirtual, and
		/// marks the record cancelled with the acknowledgement. After committing it updates
		/// feCfdiAux in memory. Any failure rolls back the database work and returns false.
		/// feCfdiAux.CFDIProcess must be filled, as the listing query does, because the request
		/// reads its fields.
		/// </summary>
		public static bool CancelarCfdiNoXpo(FeCfdiAux feCfdiAux, List<RemisionAux> listaRemisiones, long idSucursal, bool cancelarRemisiones, long idUsuario, long isUsuarioAutorizo, bool isNomina, decimal totalDevolver, bool devolverEfectivo, string detalleRetiro)
		{
			string acuse = string.Empty;
			MySQLUtil mySqlUtil = new MySQLUtil();
			MySqlTransaction transaccion = null;
			bool isCancelSuccess = false;
			try
			{

				mySqlUtil.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
				if (mySqlUtil.Conexion == null)
					return false;
				// The cancellation date comes from the server, not the local clock.
				DateTime fechaServer = MysqlFun.GetFechaFromMySqlNoXpo(EmpresaSingleton.GetMySqlConnectionStringBuilder);
				transaccion = mySqlUtil.Conexion.BeginTransaction(IsolationLevel.Serializable);

				//Ajustamos la sesion
				MySqlCommand mysqlCommand = null;
				// Autocommit is turned off and the session is switched to traditional sql_mode
				// before any change; both are reverted just before committing.
				mysqlCommand = new MySqlCommand("SET AUTOCOMMIT = 0", mySqlUtil.Conexion, transaccion);
				mysqlCommand.ExecuteNonQuery();
				mysqlCommand = new MySqlCommand("SET SESSION sql_mode =traditional", mySqlUtil.Conexion, transaccion);
				mysqlCommand.ExecuteNonQuery();

				// Without remisiones, the invoice's own sold lines are returned to stock when
				// inventory is enabled and the document is not payroll. An empty line list throws
				// and cancels everything.
				if (listaRemisiones == null || listaRemisiones.Count <= 0)
				{
					//Sumar productos de venta original a sucursal (inventario)
					if (EmpresaSingleton.Configuracion.UsaIventarios && !isNomina)
					{
						List<PvAux> listaPvAux = ProductovendidoManagementXpo.GetPvAux(feCfdiAux.IdComprobante, mySqlUtil.Conexion, transaccion);
						if (listaPvAux == null || listaPvAux.Count <= 0)
							throw new Exception("ERROR AL LA LISTA DE PRODUCTOS VENDIDOS DEL COMPROBANTE: " + feCfdiAux.IdComprobante);
						SumarProductoNoXpo(listaPvAux, idSucursal, mySqlUtil.Conexion, transaccion, true);
					}
				}
				else
				{
					// With cancelarRemisiones, each remision's comprobante is cancelled with the
					// server date and both user ids, and its lines are returned to stock; an
					// update that touches no row throws. Otherwise each remision is only unlinked
					// from the invoice and freed for reuse.
					if (cancelarRemisiones)
					{
						foreach (RemisionAux remisionAux in listaRemisiones)
						{
							mysqlCommand =
								new MySqlCommand(
									"UPDATE `comprobante` SET `comprobante`.`IsCancelado`=TRUE, `comprobante`.`FechaCancelacion`=@fechaCancelacion, `comprobante`.`UsuCancelo`="
									+ idUsuario + ", `comprobante`.`UsuAutorizo`=" + isUsuarioAutorizo + " WHERE `comprobante`.`IdComprobante`=" +
									remisionAux.IdComprobante,
									mySqlUtil.Conexion, transaccion);
							mysqlCommand.Parameters.Add(new MySqlParameter("fechaCancelacion", fechaServer));
							if (mysqlCommand.ExecuteNonQuery() <= 0)
								throw new Exception("ERROR AL CANCELAR LA REMISION: " + remisionAux.IdComprobante);
							

							if (EmpresaSingleton.Configuracion.UsaIventarios && !isNomina)
							{
								//Sumar productos de venta original a sucursal (inventario)
								List<PvAux> listaPvAux = ProductovendidoManagementXpo.GetPvAux(remisionAux.IdComprobante, mySqlUtil.Conexion, transaccion);
								SumarProductoNoXpo(listaPvAux, idSucursal, mySqlUtil.Conexion, transaccion, true);
							}
						}
						// A cash withdrawal is recorded only when remisiones were cancelled, the
						// refund is positive and devolverEfectivo is set.
						if (totalDevolver > 0)
						{
							if (devolverEfectivo)
							{
								//Guardar Retiro de efectivo
								GuardarRetiroEfectivo(totalDevolver, detalleRetiro, fechaServer, idUsuario, isUsuarioAutorizo, idSucursal, mySqlUtil.Conexion, transaccion);
							}
						}
					}
					else
					{
						foreach (RemisionAux remisionAux in listaRemisiones)
						{
							mysqlCommand = new MySqlCommand("UPDATE `remision` SET `remision`.`FacturaCfdi`=NULL,`remision`.`IsUtilizada`=FALSE WHERE `remision`.`IdComprobante`=" + remisionAux.IdComprobante, mySqlUtil.Conexion, transaccion);
							if (mysqlCommand.ExecuteNonQuery() <= 0)
								throw new Exception("ERROR AL DESASOCIAR LA REMISION: " + remisionAux.IdComprobante);
						}

					}
				}

				//Cambiar estatus cfdi 
				string mensajeWsPac = string.Empty;
				// The PAC cancellation is requested after the database changes but before the
				// commit. An empty acknowledgement therefore throws, with the service message
				// included, and all those changes roll back.
				acuse = FacturaCfdiUtil.CancelarCfdiSiVirtual(feCfdiAux.UUID, EmpresaSingleton.Configuracion.RfcEmpresa,
					feCfdiAux.CFDIProcess.Version, feCfdiAux.CFDIProcess.ReceptorRfc,
					feCfdiAux.CFDIProcess.Folio, feCfdiAux.CFDIProcess.Serie,
					feCfdiAux.CFDIProcess.SubTotal, feCfdiAux.CFDIProcess.Total, ref mensajeWsPac);
				if (string.IsNullOrEmpty(acuse))
					throw new Exception("NO SE LOGRO CANCELAR EL COMPROBANTE CFDI."+Environment.NewLine+mensajeWsPac);

				// "Otra" is the branch name the listing query gives to nom_cfd rows, so those are
				// cancelled in nom_cfd. Issued invoices update comprobante and then fecfdi with
				// the acknowledgement.
				if (feCfdiAux.SucursalString.Equals("Otra"))
				{
					mysqlCommand = new MySqlCommand("UPDATE `nom_cfd` SET `nom_cfd`.`IsCancelada`=TRUE, `nom_cfd`.`UuidCancelado`=TRUE, `nom_cfd`.`FechaCancelacion`=@fechaCancelacion,"
						+ " `nom_cfd`.`AckCancelacion`=@Acuse WHERE `nom_cfd`.`IdCfdi`=" + feCfdiAux.IdComprobante, mySqlUtil.Conexion, transaccion);
					mysqlCommand.Parameters.Add(new MySqlParameter("fechaCancelacion",
							fechaServer));
					mysqlCommand.Parameters.Add(new MySqlParameter("Acuse", acuse));

					if (mysqlCommand.ExecuteNonQuery() <= 0)
						throw new Exception("ERROR AL CANCELAR EL COMPROBANTE: " + feCfdiAux.IdComprobante);
				}
				else
				{
					mysqlCommand = new MySqlCommand("UPDATE `comprobante` SET `comprobante`.`IsCancelado`=TRUE, `comprobante`.`FechaCancelacion`=@fechaCancelacion, `comprobante`.`UsuCancelo`=" + idUsuario + ", `comprobante`.`UsuAutorizo`=" + isUsuarioAutorizo + " WHERE `comprobante`.`IdComprobante`=" + feCfdiAux.IdComprobante, mySqlUtil.Conexion, transaccion);
					mysqlCommand.Parameters.Add(new MySqlParameter("fechaCancelacion", fechaServer));

					if (mysqlCommand.ExecuteNonQuery() <= 0)
						throw new Exception("ERROR AL CANCELAR EL COMPROBANTE: " + feCfdiAux.IdComprobante);

					mysqlCommand = new MySqlCommand("UPDATE `fecfdi` SET `fecfdi`.`AcuseBase64`=@Acuse, `fecfdi`.`UuidCancelado`=TRUE WHERE `fecfdi`.`IdComprobante`=" + feCfdiAux.IdComprobante, mySqlUtil.Conexion, transaccion);
					mysqlCommand.Parameters.Add(new MySqlParameter("Acuse", acuse));

					if (mysqlCommand.ExecuteNonQuery() <= 0)
						throw new Exception("ERROR AL ACTUALIZAR EL COMPROBANTE CFDI: " + feCfdiAux.IdComprobante);
				}

				//Desbloqueamos las tablas
				mysqlCommand = new MySqlCommand("UNLOCK TABLES", mySqlUtil.Conexion, transaccion);
				mysqlCommand.ExecuteNonQuery();
				mysqlCommand = new MySqlCommand("SET AUTOCOMMIT = 1", mySqlUtil.Conexion, transaccion);
				mysqlCommand.ExecuteNonQuery();
				transaccion.Commit();
				// feCfdiAux is updated only after the commit, so a failed cancellation leaves the
				// caller's object as it was.
				feCfdiAux.IsCancelado = true;
				feCfdiAux.AcuseBase64 = acuse;
				feCfdiAux.FechaCancelacion = fechaServer;
				isCancelSuccess = true;
			}
			catch (Exception exception)
			{
				//Retracta cambios datatable
				if (transaccion != null)
					transaccion.Rollback();
				//Guardamos el archivo acuse
				if(!string.IsNullOrEmpty(acuse))
				{
					//Guardamos el archivo acuse
					string folderApp = Application.StartupPath +"\\Acuses_FacturasCfdi";
					// An acknowledgement already returned by the PAC is not kept in the
					// rolled-back database, so it is written to Acuses_FacturasCfdi as UTF-8. The
					// file is named Comprobante_, the id, an underscore and the current ticks,
					// with no extension.
					if (!Directory.Exists(folderApp))
						Directory.CreateDirectory(folderApp);

					byte[] arrBytesAcuse = Encoding.UTF8.GetBytes(acuse);
					// write bytes to the file system
					File.WriteAllBytes(folderApp + "\\Comprobante_" + feCfdiAux.IdComprobante + "_" + DateTime.Now.Ticks, arrBytesAcuse);
				}
				//Mostramos la exception
				ExceptionUtilKernel.HandleKernelException(exception);
			}
			finally
			{
				mySqlUtil.Libera();
			}
			// Returns true only when the commit was reached.
			return isCancelSuccess;
		}

		/// <summary>
		/// Adds sold quantities back to a branch's stock inside the caller's transaction. A product
		/// with no undeleted almacen row gets a new row with the quantity and unit price; an
		/// existing row has its Cantidad raised, so 10 plus 3 gives 13. A component is expanded
		/// into its parts and handled recursively with isNueva false, so only the outer call locks
		/// and unlocks the tables. Other item types are skipped.
		/// </summary>
		private static void SumarProductoNoXpo(List<PvAux> listaPv, long idSucursal, MySqlConnection conexion, MySqlTransaction transaccion, bool isNueva)
		{
			MySqlCommand mysqlCommand = null;
			if (isNueva)
			{
				mysqlCommand = new MySqlCommand("LOCK TABLES  `almacen` WRITE, `componente` READ, `item` READ", conexion, transaccion);
				mysqlCommand.ExecuteNonQuery();
			}
			foreach (var pvAux in listaPv)
			{
				switch (pvAux.TipoItem)
				{
					case (long)ItemType.Producto:
						mysqlCommand = new MySqlCommand("SELECT `almacen`.`IdAlmacen` FROM `almacen` WHERE `almacen`.`IsEliminado`=FALSE AND `almacen`.`Producto`=" + pvAux.IdProducto + " AND `almacen`.`Sucursal`=" + idSucursal, conexion, transaccion);
						MySqlDataReader resAlmacen = mysqlCommand.ExecuteReader();
						if (resAlmacen != null)
						{
							// In both branches the reader is closed before the next command runs,
							// because the connection allows only one open reader at a time.
							if (!resAlmacen.Read())
							{
								//Crear registro nuevo en almacen
								resAlmacen.Close();
								mysqlCommand =
									new MySqlCommand(
										"INSERT INTO `almacen` (`Sucursal`,`Producto`,`StockMin`,`UsaStockMin`,`Cantidad`,`Descuento`,`UtlizaDesc`,`IsEliminado`,`PrecioVenta`,`PrecioVentaPublico`,`PVenta`,`SucName`) VALUES(" +
										idSucursal + "," + pvAux.IdProducto + ",0,FALSE," + pvAux.Cantidad + ",0,FALSE,FALSE," +
										pvAux.PrecioUnitario + "," + pvAux.PrecioUnitario + ",FALSE," + pvAux.IdProducto + ")", conexion, transaccion);
								// An insert or update that touches no row throws, which makes
								// CancelarCfdiNoXpo roll back.
								if (mysqlCommand.ExecuteNonQuery() <= 0)
									throw new Exception("ERROR AL GUARADR EL ALMANCEN NUEVO");
							}
							else
							{
								resAlmacen.Close();
								//Modificar el almacen de sucursal
								mysqlCommand =
									new MySqlCommand(
										"UPDATE `almacen` SET `almacen`.`Cantidad`=`almacen`.`Cantidad`+ " + pvAux.Cantidad +
										" WHERE `almacen`.`Producto`= " + pvAux.IdProducto + " AND `almacen`.`Sucursal`=" + idSucursal, conexion,
										transaccion);
								if (mysqlCommand.ExecuteNonQuery() <= 0)
									throw new Exception("ERROR AL SUMAR PRODUCTO AL ALMACEN ");
							}
						}
						break;
					case (long)ItemType.Componente:
						SumarProductoNoXpo(ProductovendidoManagementXpo.GetPvAuxFromItemComp(pvAux.IdProducto, conexion, transaccion), idSucursal, conexion, transaccion, false);
						break;
				}
			}
			if (isNueva)
			{
				mysqlCommand = new MySqlCommand("UNLOCK TABLES", conexion, transaccion);
				mysqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Returns the sum of abonoremision amounts for the given remisiones, with their ids joined
		/// by OR: ids 4 and 9 give "Remisionn=4 OR Remisionn=9". No matching rows or a NULL sum
		/// gives 0. A connection failure or query error is reported and also gives 0.
		/// </summary>
		public static decimal TotalDevolverCancelacionAbonos(List<RemisionAux> listaRemisiones)
		{
			decimal totalDevolver = 0;
			MySQLUtil mySqlUtil = new MySQLUtil();
			try
			{
				mySqlUtil.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
				if (mySqlUtil.Conexion == null)
					throw new Exception("NO SE HA LOGRADO CONECTAR A SU BASE DE DATOS");

				string remisionCondition = string.Empty;
				foreach (var remisionAux in listaRemisiones)
				{
					if (string.IsNullOrEmpty(remisionCondition))
						remisionCondition = "`abonoremision`.`Remisionn`=" + remisionAux.IdComprobante;
					else
						remisionCondition += " OR `abonoremision`.`Remisionn`=" + remisionAux.IdComprobante;
				}
				MySqlCommand proComm = new MySqlCommand("SELECT SUM(`abonoremision`.`Monto`) AS TOTALENTRAGAR FROM abonoremision WHERE " + remisionCondition, mySqlUtil.Conexion);
				MySqlDataReader reader = proComm.ExecuteReader();
				if (reader.HasRows)
				{
					while (reader.Read())
					{
						totalDevolver = !reader.IsDBNull(0) ? reader.GetDecimal(0) : 0;
					}
					reader.Close();
				}
			}
			catch (Exception ex)
			{
				ExceptionUtil.HandleException(ex, false);
			}
			finally
			{
				mySqlUtil.Libera();
			}
			return totalDevolver;
		}

		/// <summary>
		/// Inserts one retiroefectivo row, neither cancelled nor deleted, within the caller's
		/// transaction. Inserting no row throws, which rolls back the whole cancellation.
		/// </summary>
		private static void GuardarRetiroEfectivo(decimal monto, string detalles, DateTime fecha, long idUsuario, long idUsuarioAutorizo, long idSucursal, MySqlConnection conexion, MySqlTransaction transaccion)
		{
			string retiroCommand = "INSERT INTO `retiroefectivo` (`Monto`,`Descripcion`,`FechaRetiro`,`Usuario`,`UsuAutorizo`,`Sucursal`,`IsCancelado`,`IsEliminado`) VALUES(@monto,@descripcion,@fecha," +
								   idUsuario + "," + idUsuarioAutorizo + "," + idSucursal + ",FALSE,FALSE)";
			MySqlCommand mysqlCommand = new MySqlCommand(retiroCommand, conexion, transaccion);
			mysqlCommand.Parameters.Add(new MySqlParameter("monto", monto));
			mysqlCommand.Parameters.Add(new MySqlParameter("descripcion", detalles));
			mysqlCommand.Parameters.Add(new MySqlParameter("fecha", fecha));

			if (mysqlCommand.ExecuteNonQuery() <= 0)
				throw new Exception("ERROR AL INSERTAR EL RETIRO DE EFECTIVO.");
		}

		/// <summary>
		/// Finds invoices whose folio is marked inactive but whose XML stream content is NULL or
		/// empty. It returns the folio text, receptor name and RFC, total, folio id, seal, stream
		/// id and two constant 0 columns. The command may run for up to 300 seconds. Returns null
		/// when no connection is obtained, and errors are reported.
		/// </summary>
		public static DataTable VerificaFolios()
		{
			DataTable dataTable = null;
			MySQLUtil mysqlUtil = new MySQLUtil();
			try
			{
				mysqlUtil.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
				if (mysqlUtil.Conexion == null) return null;
				string command = "SELECT CONVERT(CONCAT(fol.`Serie`,fol.`NFolio`), CHAR) AS 'Folio Interno',CONCAT(per.`NombreCompleto`, '(',cli.`RFC`,')') AS 'Receptor',comp.`Total`,fol.`IdFolio`,fact.`SelloDigital`,s.`IdStream`,0,0 FROM (((((stream s INNER JOIN fecfdi fact ON s.`IdStream`=fact.`Xml` AND IFNULL(LENGTH(s.contentBytes),0)=0) INNER JOIN `FolioCfdi` AS fol  ON fact.`FolioCfdi`=fol.`IdFolio` AND fol.`IsActive`=FALSE) INNER JOIN comprobante AS comp ON fact.`IdComprobante`=comp.`IdComprobante`) LEFT JOIN cliente AS cli ON comp.`Cliente`=cli.`IdPersona`)  LEFT JOIN persona AS per ON cli.`IdPersona`=per.`IdPersona`) ";
				MySqlDataAdapter mysApt = new MySqlDataAdapter(command, mysqlUtil.Conexion);
				mysApt.SelectCommand.CommandTimeout = 300;
				dataTable = new DataTable();
				mysApt.Fill(dataTable);
			}
			catch (Exception ex)
			{
				ExceptionUtilKernel.HandleKernelException(ex);
			}
			finally
			{
				mysqlUtil.Libera();
			}
			return dataTable;
		}
	}
}
