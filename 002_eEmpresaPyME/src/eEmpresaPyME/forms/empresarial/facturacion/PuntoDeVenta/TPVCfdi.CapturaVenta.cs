/*
 * Part of a point-of-sale form: it adds sale lines by typed code or by search dialogs, picks the
 * client by RFC or by dialog, switches the sale type between normal sale, return and invoicing,
 * and maps keyboard shortcuts. A code is looked up first in the branch's warehouse records when
 * inventories are enabled, then in items, then in ItemCompXpo records. The handlers share the
 * form's session, the selected branch _sucSel, the selected client _clienteXpoSel and the sale
 * lines in _listaProductosVenAux. Most of them end by calling RealizarCuentas(true) to recompute
 * totals and by returning focus to teProducto so the cashier can keep scanning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LandaNia.Cfdi.v33;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Printing;
using DevExpress.XtraReports.UI;
using entities.dao.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using MySqlX.XDevAPI.Relational;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient.utils;
using ClienteXpo = eEmpresaPyME.entities.XpoDB.ClienteXpo;
using entities.dao;
using MySqlX.XDevAPI;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
	/// <summary>
	/// Interaction logic for TPVCfdi.xaml
	/// </summary>
	public partial class TPVCfdi
	{
		/// <summary>
		/// Busca un producto o servicio
		/// </summary>
		private void BuscaProductoCodigo(int intento, decimal cantidad = 0)
		{
			// The code is trimmed and upper-cased before any lookup, so every repository below
			// receives the same normalized text.
			var codigoBarras = teProducto.Text.Trim().ToUpper();
			var idSucursal = _sucSel.IdSucursal;

			// With inventories on, the branch-filtered warehouse record wins over a plain item
			// with the same code; items and ItemCompXpo records are only tried when no warehouse
			// record matches.
			if (EmpresaSingleton.Configuracion.UsaIventarios)
			{
				//busca almacen
				var almacenXpo = new AlmacenManagementXpo(_session).ToSelectByCodigoSuc(codigoBarras, idSucursal, _session);
				if (almacenXpo != null)
				{
					almacenXpo.ReloadF();
					// A quantity of zero or less falls back to 1, so BuscaProductoCodigo(n) adds
					// one unit while a cantidad of 2.5 adds 2.5.
					AgregaAlmacen(almacenXpo, cantidad > 0 ? cantidad : 1);
				}
				else
				{
					//busca item
					var itemXpo = new ItemManagementXpo(_session).ToSelectItemByCodigo(codigoBarras, _session);
					if (itemXpo != null)
					{
						itemXpo.ReloadF();
						AgregaItem(itemXpo, cantidad > 0 ? cantidad : 1);
					}
					else
					{
						ItemCompXpo itemCompXpo = new ItemCompManagementXpo(_session).ToSelectByCodigoXpo(codigoBarras, _session);
						if (itemCompXpo != null)
						{
							itemCompXpo.ReloadF();
							// AgregarItemComp takes no quantity, so the cantidad argument has no
							// effect on this kind of record.
							AgregarItemComp(itemCompXpo);
						}
						else
						{
							// The extra sentence covers the branch filter: a code can exist as a
							// product and still fail here if it has no warehouse record for
							// idSucursal.
							string mensaje = "<size=12>NO SE ENCONTRÓ NINGUN PRODUCTO/SERVICIO CON ESE CÓDIGO." + Environment.NewLine +
																			 " O NO SE HA DISTRIBUIDO PRODUCTO PARA ESTA SUCURSAL.</size>";

							XtraMessageBox.Show(mensaje, "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
							
							// Focus and selection go back to the code box so the next scan or
							// keystroke replaces the failed code.
							teProducto.Focus();
							teProducto.SelectAll();
						}
					}
				}
			}
			else
			{
				//busca item
				var itemXpo = new ItemManagementXpo(_session).ToSelectItemByCodigo(codigoBarras, _session);
				if (itemXpo != null)
				{
					itemXpo.ReloadF();
					AgregaItem(itemXpo, cantidad > 0 ? cantidad : 1);
				}
				else
				{
					ItemCompXpo itemCompXpo = new ItemCompManagementXpo(_session).ToSelectByCodigoXpo(codigoBarras, _session);
					if (itemCompXpo != null)
					{
						itemCompXpo.ReloadF();
						AgregarItemComp(itemCompXpo);
					}
					else
					{
						// Without inventories there is no branch filter, so the message leaves out
						// the distribution hint.
						string mensaje = "<size=14>NO SE ENCONTRÓ NINGUN PRODUCTO/SERVICIO CON ESE CÓDIGO.</size>";
						
						XtraMessageBox.Show(mensaje, "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						
						teProducto.Focus();
						teProducto.SelectAll();
					}
				}
			}
		}
		

		/// <summary>
		/// Opens the search dialog that matches the inventory setting. With inventories, the dialog
		/// can return a warehouse record, a service, or both, and each one that is set is added
		/// with quantity 1.
		/// </summary>
		private void SbBuscarProClick(object sender, RoutedEventArgs e)
		{
			if (EmpresaSingleton.Configuracion.UsaIventarios)
			{
				var fBuscarAlmacenServicio = new FBuscarAlmacenServicio(_session, _sucSel.IdSucursal);
				fBuscarAlmacenServicio.ShowDialog();

				teProducto.Focus();

				// Closing the dialog without a choice returns here; focus was already restored on
				// the line above.
				if (fBuscarAlmacenServicio.AlmacenXpoSel == null && fBuscarAlmacenServicio.ServicioSel == null) return;

				var almacenXpo = fBuscarAlmacenServicio.AlmacenXpoSel;
				if (almacenXpo != null)
					AgregaAlmacen(almacenXpo, 1);

				var itemXpo = fBuscarAlmacenServicio.ServicioSel;
				if (itemXpo != null)
					AgregaItem(itemXpo, 1);
			}
			else
			{
				//busca item
				var buscarItem = new FBuscarItem(_session);
				buscarItem.ShowDialog();

				teProducto.Focus();

				if (buscarItem.ItemSel == null) return;

				AgregaItem(buscarItem.ItemSel, 1);
			}
			teProducto.Focus();
			teProducto.SelectAll();
		}

		#region Eventos generales

		/// <summary>
		/// Index 0 is a normal sale, 1 a return, and 2 and 3 are invoicing. Index 3 also needs the
		/// donee data checked by ComprobarDonataria. Every rejection sets SelectedIndex back to 0,
		/// which fires this handler again and takes the plain sale path.
		/// </summary>
		private void CbeTipoSelectedIndexChanged(object sender, RoutedEventArgs e)
		{
			_isDonativo = false;
			//RECUERDA QUE AL HACER ESTO VUELVE A SALTAR EL CHANGE EVENT, PERO LA SEGUNDA VEZ SALDRA <2
			if (cbeTipo.SelectedIndex > 1)
			{
				// Invoicing needs both the profile flag STpvCbb and an active licence for
				// FTpvCfdi. Failing either check shows a warning and reverts to a normal sale
				// before any layout changes.
				if (!EmpresaSingleton.UsuarioXpoLogueado.Perfil.Menus.STpvCbb)
				{
					XtraMessageBox.Show("Su perfil no cuenta con los permisos necesarios para realizar facturas.",
						"Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					cbeTipo.SelectedIndex = 0;
					cbeTipo.EditValue = cbeTipo.Text = "Venta normal.";
					return;
				}

				if (!Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName))
				{
					XtraMessageBox.Show("El modulo 'EMISION DE FACTURACIÓN v.3.3' no esta activo o su licencia a caducado.",
						"Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					cbeTipo.SelectedIndex = 0;
					cbeTipo.EditValue = cbeTipo.Text = "Venta normal.";
					return;
				}
			}
			// Uso CFDI and payment conditions start hidden on every change, and only the invoicing
			// branch shows them again.
			layoutUsoCfdi.Visibility = Visibility.Collapsed;
			layoutCondicionesDePago.Visibility = Visibility.Hidden;
			switch (cbeTipo.SelectedIndex)
			{
				//venta normal
				case 0:
					chb2Millar.Visibility = Visibility.Hidden;
					chb5Millar.Visibility = Visibility.Hidden;
					lciAmortizacion.Visibility = Visibility.Hidden;
					lciEstimacion.Visibility = Visibility.Hidden;
					lcgFolio.Visibility = Visibility.Collapsed;
					checkAnticipo.Visibility = Visibility.Collapsed;
					checkAnticipo.IsChecked = false;
					DesactivaIsh();
					break;
				//devolucion
				case 1:
					chb2Millar.Visibility = Visibility.Hidden;
					chb5Millar.Visibility = Visibility.Hidden;
					lciAmortizacion.Visibility = Visibility.Hidden;
					lciEstimacion.Visibility = Visibility.Hidden;
					lcgFolio.Visibility = Visibility.Collapsed;
					checkAnticipo.Visibility = Visibility.Collapsed;
					checkAnticipo.IsChecked = false;
					break;
				//facturacion
				case 2:
				case 3:

					// ComprobarFolio checks the branch key, certificate and expiry, and then loads
					// the series combo. If it fails, the type reverts to a normal sale.
					if (!ComprobarFolio())
					{
						cbeTipo.SelectedIndex = 0;
						cbeTipo.EditValue = cbeTipo.Text = "Venta normal.";
					}
					else
					{
						if (cbeTipo.SelectedIndex == 3 && !ComprobarDonataria())
						{
							cbeTipo.SelectedIndex = 0;
							cbeTipo.EditValue = cbeTipo.Text = "Venta normal.";
						}
						else
						{
							chb2Millar.Visibility = Visibility.Visible;
							chb5Millar.Visibility = Visibility.Visible;
							lciAmortizacion.Visibility = Visibility.Visible;
							lciEstimacion.Visibility = Visibility.Visible;
							lcgFolio.Visibility = Visibility.Visible;
							seAmortizacion.IsEnabled = true;
							seEstimacion.IsEnabled = true;
							seAmortizacion.Value = 0;
							seEstimacion.Value = 0;
							layoutUsoCfdi.Visibility = Visibility.Visible;
							if (GetTipoComprobanteSat != null &&
								(GetTipoComprobanteSat.ToEnumSat33 == c_TipoDeComprobante.I ||
								 GetTipoComprobanteSat.ToEnumSat33 == c_TipoDeComprobante.E))
								layoutCondicionesDePago.Visibility = Visibility.Visible;

							// The advance-payment checkbox appears only when the payment method
							// key is PPD, compared without regard to case. In every other case it
							// is collapsed.
							checkAnticipo.Visibility = GetMetodoPagoSat != null && GetMetodoPagoSat.Clave.ToUpper().Equals("PPD")
								? Visibility.Visible
								: Visibility.Collapsed;
						}
					}
					break;
				// Any other index, such as -1, restores the "Venta normal." text but leaves the
				// invoicing controls visible.
				default:
					cbeTipo.EditValue = cbeTipo.Text = "Venta normal.";
					chb2Millar.Visibility = Visibility.Visible;
					chb5Millar.Visibility = Visibility.Visible;
					lciAmortizacion.Visibility = Visibility.Visible;
					seAmortizacion.IsEnabled = true;
					lciEstimacion.Visibility = Visibility.Visible;
					seEstimacion.IsEnabled = true;
					lcgFolio.Visibility = Visibility.Visible;
					break;
			}
			// Totals are recomputed whatever branch ran, including after a revert to index 0.
			RealizarCuentas(true);
			teProducto.Focus();
		}

		/// <summary>
		/// Returns true only when the company has an authorization number, a non-default
		/// authorization date and a donee legend. If any is missing, the user can answer No to get
		/// false, or edit the company and be checked again. The recursion repeats until the data is
		/// complete or the user declines.
		/// </summary>
		private bool ComprobarDonataria()
		{
			var para = true;
			if (_empresa == null) _empresa = EmpresaSingleton.GetInstance(_session);
			// The company is reloaded on each pass so that edits saved in EditarEmpresa are seen
			// by the recursive check.
			_empresa.Reload();
			if (string.IsNullOrEmpty(_empresa.NoAutorizacion)) para = false;
			// new DateTime() is DateTime.MinValue, so an unset date fails the check.
			if (_empresa.FechaAutorizacion == new DateTime()) para = false;
			if (string.IsNullOrEmpty(_empresa.LeyendaDonataria)) para = false;
			if (!para)
			{
				if (XtraMessageBox.Show(
					"Uno mas datos necesarios para realizar donativos no han sido definidos. ¿Desea definirlos ahora?",
					"Notificación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) ==
					System.Windows.Forms.DialogResult.No) return false;
				EditarEmpresa editarEmpresa = new EditarEmpresa(_session);
				editarEmpresa.ShowDialog();
				return ComprobarDonataria();
			}
			return true;
		}

		/// <summary>
		/// Normalizes an edited grid row and then recomputes its amount and the sale totals.
		/// </summary>
		private void TvVentasCellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			var productovendidoAux = e.Row as Auxiliares.ProductovendidoAux;
			if (productovendidoAux == null)
			{
				teProducto.Focus();
				return;
			}
			if (productovendidoAux.Descripcion == null || productovendidoAux.Descripcion.Equals(string.Empty))
			{
				productovendidoAux.Descripcion = "Introduzca una descripción";
			}
			// Every "|" is removed from the description, including from the placeholder path
			// above.
			productovendidoAux.Descripcion = productovendidoAux.Descripcion.Replace("|", "");
			// A negative quantity is reset to 1 unless TipoItem is 2. For example, -3 becomes 1 on
			// an ordinary row but stays -3 on a type-2 row. A zero quantity becomes 1 for every
			// type.
			if (productovendidoAux.TotalProductos < 0 && productovendidoAux.TipoItem != 2)
				productovendidoAux.TotalProductos = 1;
			if (productovendidoAux.TotalProductos == 0)
				productovendidoAux.TotalProductos = 1;
			// A negative price is made positive, so -50 becomes 50.
			if (productovendidoAux.PrecioUnitario < 0)
				productovendidoAux.PrecioUnitario = productovendidoAux.PrecioUnitario * -1;
			// The amount is recomputed from the corrected values: price 50 times quantity 3 gives
			// 150.
			productovendidoAux.Importe = productovendidoAux.PrecioUnitario * productovendidoAux.TotalProductos;
			// Editing the unit price column clears CalculoSobrePU on that row.
			if (e.Column.Name.Equals("gcPrecioUnitario"))
				productovendidoAux.CalculoSobrePU = false;

			RealizarCuentas(true);
			teProducto.Focus();
		}

		private void TeClienteCodKeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter triggers the lookup, and it is skipped while either background worker is
			// busy.
			if (e.Key != Key.Return && e.SystemKey != Key.Return) return;
			if (_workerValida.IsBusy || _workerCargaInfoInicial.IsBusy) return;
			// The previous client, address and e-mail are cleared before the lookup, so a failed
			// or blank search leaves no client selected.
			_clienteXpoSel = null;
			teDireccion.Text = String.Empty;
			teCorreo.Text = String.Empty;
			if (teClienteCod.Text.Trim().Equals(String.Empty))
				return;

			// The typed text is matched against the client's RFC.
			var clienteXpo = new ClienteManagementXpo(_session).ToSelectByRfcXpo(teClienteCod.Text.Trim(), _session);
			if (clienteXpo == null)
			{
				teClienteCod.Focus();
				teClienteCod.SelectAll();
				XtraMessageBox.Show("No se encontro ningun cliente que coincida con ese RFC.", "Advertencia",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
			else SeleccionarCliente(clienteXpo);
		}

		private void SbBuscarCliClick(object sender, RoutedEventArgs e)
		{
			var clientes = new FBuscarCliente(_session);
			clientes.ShowDialog();
			if (clientes.ClienteXpoSel == null)
			{
				teProducto.Focus();
				return;
			}

			SeleccionarCliente(clientes.ClienteXpoSel);
		}

		private void SeleccionarCliente(ClienteXpo clienteXpo)
		{
			if (clienteXpo == null) return;

			// A 12-character RFC is treated as a persona moral. If the chosen CFDI use does not
			// apply to one, the use is switched to the G03 entry from _listaUsoCfdiSat.
			var usoCfdiSat = searchUsoCfdi.EditValue as UsoCfdiSat;
			if (usoCfdiSat != null)
				if ((usoCfdiSat.AplicaPersonaMoral.Equals("No")) && (clienteXpo.RFC.Length == 12))
				{
					XtraMessageBox.Show(
						"<size=12>El cliente selecionado es una \"PERSONA MORAL\" y el uso de CFDI selecciondo solo aplica a \"PERSONAS FISICAS\", se ha seleccionado por defeto la opcion[Gastos en general].</size>",
						"Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning,
						DevExpress.Utils.DefaultBoolean.True);
					searchUsoCfdi.EditValue = _listaUsoCfdiSat.FirstOrDefault(x => x.Clave.Equals("G03"));
					searchUsoCfdi.Focus();
				}

			_clienteXpoSel = clienteXpo;
			_clienteXpoSel.ReloadF();

			teDireccion.Text = String.Empty;
			teCorreo.Text = String.Empty;

			// The code box then shows the client's ToString text instead of the RFC that was
			// typed.
			teClienteCod.Text = _clienteXpoSel.ToString();
			if (_clienteXpoSel.Direccion != null)
				teDireccion.Text = _clienteXpoSel.Direccion.DireccionString;
			teCorreo.Text = _clienteXpoSel.CorreoElectronico;
			teProducto.Focus();
		}

		private void BesEliminarDefaultButtonClick(object sender, RoutedEventArgs e)
		{
			// Only the first selected row handle is used. This indexes [0], so the selection must
			// not be empty.
			var productovendidoAux = gcVentas.GetRow(tvVentas.DataControl.GetSelectedRowHandles()[0]) as Auxiliares.ProductovendidoAux;
			if (productovendidoAux == null) return;
			if (XtraMessageBox.Show("Desea eliminar este producto de la lista de ventas", "Pregunta",
				System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) ==
				System.Windows.Forms.DialogResult.No) return;

			// Every line with the same code, compared without regard to case, is removed, not just
			// the selected row.
			_listaProductosVenAux.RemoveAll(x => x.Codigo.ToUpper().Equals(productovendidoAux.Codigo.ToUpper()));
			// Once the list is empty, the stored VAT rate is reset to 0.
			if (!(_listaProductosVenAux.Count > 0)) _tasaIva = 0;

			gcVentas.RefreshData();
			RealizarCuentas(true);
		}

		#endregion

		#region Funciones Generales

		/// <summary>
		/// Reloads the branch and returns false, after a warning, when the private key or
		/// certificate is missing or the certificate has expired. Otherwise it fills the series
		/// combo and returns true.
		/// </summary>
		private bool ComprobarFolio()
		{
			_sucSel.Reload();

			if (_sucSel.LlavePrivada == null)
			{
				XtraMessageBox.Show(
					"LA LLAVE PRIVADA (.key) DE ESTA SUCURSAL AUN NO HA SIDO CARGADA, DIRIJASE AL MENU EMPRESA->SUCURSALES Y ASIGNELA.",
					"Advertencia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return false;
			}
			if (_sucSel.CertificadoDigital == null)
			{
				XtraMessageBox.Show(
					"EL CERTIFICADO DIGITAL (.cer) DE ESTA SUCURSAL AUN NO HA SIDO CARGADO, DIRIJASE AL MENU EMPRESA->SUCURSALES Y ASIGNELO.",
					"Advertencia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return false;
			}

			var certificadoOrignal = new System.Security.Cryptography.X509Certificates.X509Certificate2();
			// The certificate is built from the stored bytes, and NotAfter is compared with the
			// local current time.
			certificadoOrignal.Import(_sucSel.CertificadoDigital.ContentBytes);

			if (certificadoOrignal.NotAfter < DateTime.Now)
			{
				XtraMessageBox.Show(
					"SU CERTIFICADO DIGITAL HA CADUCADO DEBE TRAMITAR UNO NUEVO." + Environment.NewLine + "FECHA DE CADUCIDAD: " +
					certificadoOrignal.NotAfter.ToLongDateString() + " " + certificadoOrignal.NotAfter.ToShortTimeString(), "Notificación",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return false;
			}

			var partition = new pymeClient.Bc.Cfd32.FolioBc();
			// The series from FolioBc replace whatever the combo held before.
			var databasenames = partition.ObtenerSeries();

			comboSerie.Items.Clear();
			comboSerie.Items.AddRange(databasenames.ToArray());
			// The change handler is called directly with null arguments so that its logic runs for
			// the freshly loaded series.
			ComboSerie_OnEditValueChanged(comboSerie, null);
			return true;
		}

		#endregion

		#region OnEvents

		private void Chb2MillarEditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			RealizarCuentas(true);
		}

		private void Chb5MillarEditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			RealizarCuentas(true);
		}

		#endregion

		private void DesactivaIsh()
		{
		}

		/// <summary>
		/// Users whose profile lacks the permission key "EMPRESA-03-03-03" must get a supervisor's
		/// approval through FAutoriza. Without it, the checkbox change is cancelled and totals are
		/// recomputed.
		/// </summary>
		private void chbDescuentoPro_EditValueChanging(object sender, EditValueChangingEventArgs e)
		{
			var autorizaUsuario = _usuarioLogeado;
			if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-03")))
			{
				var autorizar = new FAutoriza(_session, "EMPRESA-03-03-03") { TituloVentana = "Autoriza descuentos" };
				autorizar.ShowDialog();
				if (!autorizar.Autorizo)
				{
					e.Handled = true;
					e.IsCancel = true;
					XtraMessageBox.Show("No tiene permisos para desactivar los descuentos.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Warning);
					RealizarCuentas(true);
				}
				else
					autorizaUsuario = autorizar.UsuAutorizo;
			}
		}
		/// <summary>
		/// Runs after the change has been accepted, so totals reflect the new discount state.
		/// </summary>
		private void ChbDescuentoProEditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			RealizarCuentas(true);
		}

		/// <summary>
		/// Applies the same authorization rule as the product discount, but to the general discount
		/// checkbox.
		/// </summary>
		private void chbDescGral_EditValueChanging(object sender, EditValueChangingEventArgs e)
		{
			var autorizaUsuario = _usuarioLogeado;
			if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-03")))
			{
				var autorizar = new FAutoriza(_session, "EMPRESA-03-03-03") { TituloVentana = "Autoriza descuentos" };
				autorizar.ShowDialog();
				if (!autorizar.Autorizo)
				{
					e.Handled = true;
					e.IsCancel = true;
					XtraMessageBox.Show("No tiene permisos para desactivar los descuentos.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Warning);
					RealizarCuentas(true);
				}
				else
					autorizaUsuario = autorizar.UsuAutorizo;
			}
		}
		private void ChbDescGralEditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			RealizarCuentas(true);
		}

		
		/// <summary>
		/// Estimation and amortization values feed the totals, so leaving either field or pressing
		/// Enter in it recomputes them.
		/// </summary>
		private void SeEstimacionLostFocus(object sender, RoutedEventArgs e)
		{
			RealizarCuentas(true);
		}

		private void SeAmortizacionLostFocus(object sender, RoutedEventArgs e)
		{
			RealizarCuentas(true);
		}

		private void SeEstimacionKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key != Key.Return && e.SystemKey != Key.Return) return;
			RealizarCuentas(true);
			teProducto.Focus();
		}

		private void SeAmortizacionKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key != Key.Return && e.SystemKey != Key.Return) return;
			RealizarCuentas(true);
			teProducto.Focus();
		}

		/// <summary>
		/// Shortcuts work only while the code box is enabled. F5 refreshes items, F10 searches
		/// products, F8 searches clients, F12 finishes the sale, Escape refocuses the code box, and
		/// Ctrl+P opens the preview.
		/// </summary>
		private void UserControlKeyDown(object sender, KeyEventArgs e)
		{
			if (!teProducto.IsEnabled) return;
			
			if (e.Key == Key.F5)
				BActualizaItemsClick(null, null);
			if (e.Key == Key.F10 || e.SystemKey == Key.F10)
				SbBuscarProClick(null, null);
			if (e.Key == Key.F8)
				SbBuscarCliClick(null, null);
			if (e.Key == Key.F12)
				SbTerminarVentaClick(null, null);
			if (e.Key == Key.Escape)
				if (!teProducto.IsFocused)
					teProducto.Focus();
			if (e.Key == Key.P && Keyboard.Modifiers == ModifierKeys.Control)
				BPreliminarClick(null, null);
			//AGREGAR EL MISMO
			if (_ultimoArticuloVendido != null)
			{
				var item = _ultimoArticuloVendido as ItemXpo;
				var almacen = _ultimoArticuloVendido as AlmacenXpo;
				var itemComp = _ultimoArticuloVendido as ItemCompXpo;

				// Ctrl with numeric-keypad plus adds the last article once more, with quantity 1
				// for items and warehouse records.
				if (Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.Add)
				{
					if (item != null)
						AgregaItem(item, 1);

					if (almacen != null)
						AgregaAlmacen(almacen, 1);

					if (itemComp != null)
						AgregarItemComp(itemComp);

					e.Handled = true;
				}

				if (Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.Subtract)
				{
					// The line id is taken from the item, from the warehouse record's product, or
					// from the ItemCompXpo id. Zero means there is nothing to match.
					var idItem = item != null
						? item.IdItem
						: (almacen != null ? almacen.Producto.IdItem : (itemComp != null ? itemComp.IdItemComp : 0));

					if (idItem != 0)
					{
						var productovendidoAux = _listaProductosVenAux.Find(x => x.IdProducto == idItem);
						// A quantity of 1 drops the line instead of going to 0, while a quantity
						// of 3 becomes 2.
						if (productovendidoAux != null)
							if (productovendidoAux.TotalProductos - 1 <= 0)
								_listaProductosVenAux.Remove(productovendidoAux);
							else
								productovendidoAux.TotalProductos -= 1;
					}

					// The key is marked handled, and totals are recomputed even when no line
					// matched.
					e.Handled = true;
					RealizarCuentas(true);
				}
			}
		}
	}
}
