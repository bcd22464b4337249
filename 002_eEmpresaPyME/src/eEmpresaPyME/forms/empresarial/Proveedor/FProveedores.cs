/*
 * Supplier catalogue screen: on load a BackgroundWorker connects if needed, loads the logged-in
 * user, the phone-type list and all suppliers, and binds them to the grids while the form is
 * disabled. The form has two modes, keyed on _provSel. When it is null, F1 Guardar builds a new
 * supplier from the editors. When it is set, by a double-click, the EDITAR menu item or the search
 * dialog, F1 Modificar writes the editors back onto that object. Every save, edit and delete goes
 * through ProvedoresManagementXpo.ToSaveXpo on the one shared UnitOfWork. Actions the user's
 * profile lacks a permission key for first ask for authorization through FAutoriza.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial.proveedor;
using eEmpresaPyME.utils;
using eEmpresaPyME.utils.mysqldb;
using pymeClientPerformance.utilsStandalone;
using ComponentesDatosUtil = eEmpresaPyME.utils.ComponentesDatosUtil;
using entities.dao.essentials;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using Torrivia.eEmpresaPyMEKernel.forms.empresarial.proveedor;

namespace eEmpresaPyME.forms.empresarial.Proveedor {
	public partial class FProveedores : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// Phones shown in the phone grid for the supplier being created or edited. Guardar
		/// attaches them to a new supplier; in edit mode SbAgregarClick also adds each one to
		/// _provSel.Telefonos straight away.
		/// </summary>
		private readonly List<TelefonoXpo> _listaTel = new List<TelefonoXpo>();
		/// <summary>
		/// Phones of an existing supplier the user confirmed for removal. They are only deleted
		/// when Modificar or SbEliminarClick runs, and Limpiar empties the list.
		/// </summary>
		private readonly List<TelefonoXpo> _listaTelBorrar = new List<TelefonoXpo>();
		/// <summary>
		/// Data source of the supplier grid. The worker replaces it with a fresh list, and saves
		/// and deletes add or remove entries so the grid follows without a reload.
		/// </summary>
		private List<ProveedorXpo> _listaProvedores = new List<ProveedorXpo>();
		/// <summary>
		/// Supplier being edited; null means the form is in new-supplier mode. Limpiar resets it
		/// and LlenarFormulario reads it.
		/// </summary>
		private ProveedorXpo _provSel;
		/// <summary>
		/// Shared XPO unit of work used for every object created, loaded or saved here. The worker
		/// opens a new one when it is null or disconnected.
		/// </summary>
		private UnitOfWork _session;
		/// <summary>
		/// User whose profile permissions are checked before saving, editing, deleting and viewing.
		/// It is set by the worker, and every handler that reads it dereferences it without a null
		/// check.
		/// </summary>
		private UsuarioXpo _usuLogeado;

		/// <summary>
		/// Leaves _session null, so the first load opens its own connection through
		/// Config.ConectarNuevo.
		/// </summary>
		public FProveedores() {
			InitializeComponent();
		}

		/// <summary>
		/// Reuses the caller's session. The window state given here is overwritten by
		/// FProveedoresLoad, which always maximizes.
		/// </summary>
		public FProveedores(FormWindowState formWindowState, UnitOfWork sesion) {
			InitializeComponent();
			_session = sesion;
			WindowState = formWindowState;
		}

		/// <summary>
		/// When Config.IsRfcPruebas() is true the deposit-account field, hidden by default, is
		/// shown; the supplier list is then loaded in the background.
		/// </summary>
		private void FProveedoresLoad(object sender, EventArgs e) {
			WindowState = FormWindowState.Maximized;
			if (Config.IsRfcPruebas()) {
				layoutCuentaDeposito.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}

			IniciarWorkerRecargar();
		}

		/// <summary>
		/// Returns the form to new-supplier mode: errors, editors and phone lists are cleared,
		/// _provSel is dropped, the debt editor is re-enabled and relabelled, and the delete and
		/// transport-carrier buttons are hidden again.
		/// </summary>
		private void Limpiar() {
			epValidacion.ClearErrors();
			sbGuardar.Text = @"F1 Guardar";
			teCodigo.Text = string.Empty;
			teNombre.Text = string.Empty;
			teRfc.Text = string.Empty;
			teCalle.Text = string.Empty;
			teColonia.Text = string.Empty;
			teNumero.Text = string.Empty;
			teCorreo.Text = string.Empty;
			teCp.Text = string.Empty;
			teNoTel.Text = string.Empty;
			// Clearing EditValue rather than SelectedItem leaves SelectedItem null, which
			// SbAgregarClick treats as "no type chosen".
			cbeTipoTel.EditValue = string.Empty;
			teInfoAdicional.Text = string.Empty;
			seDeudaIni.Value = 0;
			seDeudaIni.Enabled = true;
			lciEliminar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			_listaTel.Clear();
			_listaTelBorrar.Clear();
			_provSel = null;
			// The grid is rebound to the same, now empty, list and refreshed so it stops showing
			// the previous supplier's phones.
			gridControlTelefonos.DataSource = _listaTel;
			gvTelefonos.RefreshData();
			layoutDeudaInicial.Text = "Deuda inicial:";
			seDeudaIni.Enabled = true;
			txtCuentaDeposito.Text = string.Empty;
			layoutBtnTransportistas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			teCodigo.Focus();
		}

		/// <summary>
		/// Locks the form while the worker runs. Turning KeyPreview off stops FProveedoresKeyDown
		/// from firing F1, F5 or F10 in the middle of a load, and the marquee bar becomes visible.
		/// </summary>
		private void Deshabilitar() {
			KeyPreview = false;
			UseWaitCursor = true;
			lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			sbGuardar.Enabled = false;
			sbCancelar.Enabled = false;
			sbBuscar.Enabled = false;
			sbEliminar.Enabled = false;
			sbRecargar.Enabled = false;
			lcgTel.Enabled = false;
			gcProvedores.Enabled = false;
			seDeudaIni.Enabled = false;
			sbImprimir.Enabled = false;
			teNombre.Enabled = false;
			teNoTel.Enabled = false;
			teInfoAdicional.Enabled = false;
			teCp.Enabled = false;
			teCorreo.Enabled = false;
			teColonia.Enabled = false;
			teCodigo.Enabled = false;
			teCalle.Enabled = false;
			teNumero.Enabled = false;
			teRfc.Enabled = false;
			gridControlTelefonos.Enabled = false;
			btnSalir.Enabled = false;
			lcgTel.Enabled = false;
			txtCuentaDeposito.Enabled = false;
		}

		/// <summary>
		/// Undoes Deshabilitar: controls are re-enabled, the marquee is hidden, the wait cursor is
		/// removed and keyboard shortcuts are restored.
		/// </summary>
		private void Habilitar() {
			sbGuardar.Enabled = true;
			sbCancelar.Enabled = true;
			sbBuscar.Enabled = true;
			sbEliminar.Enabled = true;
			sbRecargar.Enabled = true;
			lcgTel.Enabled = true;
			gcProvedores.Enabled = true;
			seDeudaIni.Enabled = true;
			sbImprimir.Enabled = true;
			teNombre.Enabled = true;
			teNoTel.Enabled = true;
			teInfoAdicional.Enabled = true;
			teCp.Enabled = true;
			teCorreo.Enabled = true;
			teColonia.Enabled = true;
			teCodigo.Enabled = true;
			teCalle.Enabled = true;
			teNumero.Enabled = true;
			teRfc.Enabled = true;
			gridControlTelefonos.Enabled = true;
			lcgTel.Enabled = true;
			btnSalir.Enabled = true;
			lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			UseWaitCursor = false;
			KeyPreview = true;
			txtCuentaDeposito.Enabled = true;
		}

		#region Guardar/Modificar

		/// <summary>
		/// Shared by the button and the F1 key. Nothing is saved unless code, name and street are
		/// filled. _provSel then decides whether a new supplier is inserted or the selected one is
		/// updated.
		/// </summary>
		private void SbGuardarClick(object sender, EventArgs e) {
			if (!Validar()) return;
			if (_provSel == null)
				Guardar();
			else
				Modificar();
		}

		/// <summary>
		/// Inserts a new supplier. If the profile lacks the permission key, an authorizing user
		/// must approve through FAutoriza; cancelling aborts the save.
		/// </summary>
		private void Guardar() {

			var usuAutorizo = _usuLogeado;
			if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-05-01"))) {
				var frmAutoriza = new essentials.FAutoriza(_session, "CATALOGOS-02-05-01") {
					TituloVentana = "Autoriza nuevo registro"
				};
				frmAutoriza.ShowDialog();
				if (!frmAutoriza.Autorizo) return;
				usuAutorizo = frmAutoriza.UsuAutorizo;
			}
			// The registration date comes from the MySQL server through MysqlFun, not the local
			// clock. The address is created as its own DireccionXpo in the same session.
			var nuevo = new ProveedorXpo(_session) {
				NombreCompleto = teNombre.Text.Trim(),
				Codigo = teCodigo.Text.Trim(),
				DeudaAct = seDeudaIni.Value,
				FechaReg = MysqlFun.GetFechaFromMySql(_session),
				CorreoElectronico = teCorreo.Text.Trim(),
				InfoAdicional = teInfoAdicional.Text.Trim(),
				IsEliminado = false,
				Rfc = teRfc.Text.Trim(),
				Direccion = new DireccionXpo(_session) {
					Calle = teCalle.Text.Trim(),
					Colonia = teColonia.Text.Trim(),
					IsEliminado = false,
					CodigoPostal = teCp.Text.Trim(),
					NumeroExterior = teNumero.Text.Trim()
				},
				CuentaDeposito = txtCuentaDeposito.Text.Trim(),
			};
			// A positive starting debt is recorded as an open credit purchase. For example,
			// 1500.00 gives a purchase with Total = Subtotal = Saldo = 1500 and one "ACT" line of
			// quantity 1 at 1500. If the special debt item is not returned, no purchase is built.
			if (nuevo.DeudaAct > 0) {
				var existenItemExistence = new ItemManagementXpo(_session).ToSelectCreateItemDeudaInicialProveedor(_session);
				if (existenItemExistence != null) {
					// The purchase is created in _session and linked to nuevo through Proveedor;
					// this method makes no separate save call for it.
					var compra = new CompraXpoV2(_session) {
						Fecha = DateTime.Now,
						FormaDePago = "Parcialidades",
						FechaRegistro = DateTime.Now,
						IsCredito = true,
						MetodoDePago = "Parcialidades",
						Proveedor = nuevo,
						Saldo = nuevo.DeudaAct,
						Subtotal = nuevo.DeudaAct,
						Total = nuevo.DeudaAct,
						UsuarioRegistro = _usuLogeado,
						RegistroCompra = true
					};
					compra.Items.Add(new ItemCompraXpo(_session) {
						NoIdentificacion = existenItemExistence.Codigo,
						Descripcion = existenItemExistence.Descripcion,
						Cantidad = 1,
						ValorUnitario = nuevo.DeudaAct,
						Importe = nuevo.DeudaAct,
						Item = existenItemExistence,
						ItemSeleccionado = existenItemExistence,
						Unidad = "ACT"
					});
				}
			}
			// Phones typed in before saving exist only in _listaTel until this point, where they
			// are attached to the new supplier.
			if (_listaTel.Count > 0) nuevo.Telefonos.AddRange(_listaTel);
			// On success the new object is appended to the bound list so it appears in the grid
			// without reloading. On failure the form keeps its contents so the user can retry.
			if (new ProvedoresManagementXpo(_session).ToSaveXpo(nuevo, _session)) {
				_listaProvedores.Add(nuevo);
				gcProvedores.DataSource = _listaProvedores;
				gridViewProvedores.RefreshData();
				Limpiar();
				XtraMessageBox.Show("Se guardo el proveedor correctamente.", "Notificación",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				XtraMessageBox.Show("No se agrego correctamente el Proveedor, intentelo mas tarde.", "Advertencia",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Copies the editors onto the selected supplier, deletes the phones queued for removal,
		/// stamps the server date as the modification time and saves.
		/// </summary>
		private void Modificar() {
			if (_provSel == null) {
				XtraMessageBox.Show("El proveedor seleccionado ya no existe en la base de datos presione F5 para recargar.", "Notificación",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				Limpiar();
				return;
			}
			_provSel.NombreCompleto = teNombre.Text.Trim();
			_provSel.Codigo = teCodigo.Text.Trim();
			// The debt editor is disabled in edit mode and was filled from DeudaAct by
			// LlenarFormulario, so this writes back the loaded value.
			_provSel.DeudaAct = seDeudaIni.Value;
			_provSel.CorreoElectronico = teCorreo.Text.Trim();
			_provSel.InfoAdicional = teInfoAdicional.Text.Trim();
			_provSel.IsEliminado = false;
			_provSel.Rfc = teRfc.Text.Trim();
			// Suppliers with no address get one created here so the four address fields below
			// always have a target.
			if (_provSel.Direccion == null) _provSel.Direccion = new DireccionXpo(_session);
			_provSel.Direccion.Calle = teCalle.Text.Trim();
			_provSel.Direccion.Colonia = teColonia.Text.Trim();
			_provSel.Direccion.CodigoPostal = teCp.Text.Trim();
			_provSel.Direccion.NumeroExterior = teNumero.Text.Trim();
			_provSel.CuentaDeposito = txtCuentaDeposito.Text.Trim();
			_provSel.FechaModificacion = MysqlFun.GetFechaFromMySql(_session);
			foreach (var tel in _listaTelBorrar) {
				tel.Delete();
			}
			// The grid rows are the same objects as _listaProvedores, so refreshing is enough to
			// show the edited values.
			if (new ProvedoresManagementXpo(_session).ToSaveXpo(_provSel, _session)) {
				gridViewProvedores.RefreshData();
				XtraMessageBox.Show("Proveedor actualizado correctamente.", "Notificación",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				Limpiar();
			} else {
				XtraMessageBox.Show("No se modifico el Proveedor, intentelo más tarde.", "Advertencia",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}


		/// <summary>
		/// Checks the three fields marked with "*" in the layout and flags every empty one at once
		/// rather than stopping at the first. Whitespace-only text counts as empty.
		/// </summary>
		private bool Validar() {
			var valido = true;
			if (teCodigo.Text.Trim().Equals("")) {
				valido = false;
				epValidacion.SetError(teCodigo, @"* Campo requerido.");
			}
			if (teNombre.Text.Trim().Equals("")) {
				valido = false;
				epValidacion.SetError(teNombre, @"* Campo requerido.");
			}
			if (teCalle.Text.Trim().Equals("")) {
				valido = false;
				epValidacion.SetError(teCalle, @"* Campo requerido.");
			}
			return valido;
		}

		#endregion

		#region Eventos

		/// <summary>
		/// Adds a phone from the number and type editors; both are required. In edit mode the phone
		/// is also added to the supplier's collection right away, so the next save persists it.
		/// </summary>
		private void SbAgregarClick(object sender, EventArgs e) {
			if (teNoTel.Text.Trim().Equals("")) {
				epValidacion.SetError(teNoTel, @"* Campo requerido");
				return;
			}
			if (cbeTipoTel.SelectedItem == null) {
				epValidacion.SetError(cbeTipoTel, @"* Campo requerido");
				return;
			}
			var tel = new TelefonoXpo(_session) {
				Numero = teNoTel.Text.Trim(),
				Tipo = cbeTipoTel.SelectedItem as TipotelefonoXpo
			};
			if (_provSel == null) {
				_listaTel.Add(tel);
				gridControlTelefonos.DataSource = _listaTel;
				gvTelefonos.RefreshData();
			} else {
				_listaTel.Add(tel);
				_provSel.Telefonos.Add(tel);
				gridControlTelefonos.DataSource = _listaTel;
				gvTelefonos.RefreshData();
			}
			teNoTel.Text = string.Empty;
			cbeTipoTel.EditValue = string.Empty;
		}

		/// <summary>
		/// Without the edit permission key the double-click does nothing; no authorization dialog
		/// is offered here. The row is reloaded from the database before it fills the form.
		/// </summary>
		private void GcProvedoresDoubleClick(object sender, EventArgs e) {
			if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-05-02"))) return;
			var row = gridViewProvedores.GetFocusedRow() as ProveedorXpo;
			if (row == null) return;
			Limpiar();
			_provSel = row;
			_provSel.Reload();
			LlenarFormulario();

			teCodigo.Properties.ReadOnly = false;
			teNombre.Properties.ReadOnly = false;
			teCalle.Properties.ReadOnly = false;
			teRfc.Properties.ReadOnly = false;
		}

		/// <summary>
		/// Switches the form to edit mode and copies _provSel into the editors. The debt editor is
		/// relabelled "current debt" and disabled, so debt cannot be changed here.
		/// </summary>
		private void LlenarFormulario() {
			sbGuardar.Text = @"F1 Modificar";
			lciEliminar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			if (_provSel == null) {
				XtraMessageBox.Show("El proveedor selecionado ya no existe en la base de datos presione F5 para recargar.", "Notificación",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			teCodigo.Text = _provSel.Codigo;
			teNombre.Text = _provSel.NombreCompleto;
			teCorreo.Text = _provSel.CorreoElectronico;
			teRfc.Text = _provSel.Rfc;
			teInfoAdicional.Text = _provSel.InfoAdicional;
			layoutDeudaInicial.Text = "Deuda actual:";
			seDeudaIni.Value = _provSel.DeudaAct;
			seDeudaIni.Enabled = false;
			if (_provSel.Direccion != null) {
				teCalle.Text = _provSel.Direccion.Calle;
				teColonia.Text = _provSel.Direccion.Colonia;
				teNumero.Text = _provSel.Direccion.NumeroExterior;
				teCp.Text = _provSel.Direccion.CodigoPostal;
			}
			teCodigo.Focus();
			teCodigo.SelectAll();
			// Each phone is reloaded before being copied into _listaTel, so the grid shows
			// database values rather than stale cached ones.
			if (_provSel.Telefonos != null) {
				_provSel.Telefonos.Reload();
				foreach (TelefonoXpo tel in _provSel.Telefonos) {
					tel.Reload();
					_listaTel.Add(tel);
				}
				gridControlTelefonos.DataSource = _listaTel;
				gvTelefonos.RefreshData();
			}

			// The transport-carrier button appears only when Config.IsRfcPruebas() is true.
			if (Config.IsRfcPruebas()) {
				layoutBtnTransportistas.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
		}

		/// <summary>
		/// In edit mode, asks before discarding unsaved changes; in new mode, clears at once.
		/// </summary>
		private void SbCancelarClick(object sender, EventArgs e) {
			if (_provSel!=null) {
				if (XtraMessageBox.Show(
						"Se encuentra modificando a un proveedor si no ha " + "guardado los cambios se perderan. ¿Desea continuar?",
						"Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					Limpiar();
			} else
				Limpiar();
		}

		/// <summary>
		/// Opens the search dialog. Closing it without choosing a supplier leaves the current form
		/// untouched.
		/// </summary>
		private void SbBuscarClick(object sender, EventArgs e) {
			var frmBuscar = new essentials.BuscarProveedor(_session);
			frmBuscar.ShowDialog();
			if (frmBuscar.ProSel == null) return;
			Limpiar();
			_provSel = frmBuscar.ProSel;
			LlenarFormulario();
		}

		/// <summary>
		/// Deletion is logical: IsEliminado is set and saved, and the row is dropped from the grid
		/// list by IdPersona. The supplier is reloaded first so the debt check uses current data.
		/// </summary>
		private void SbEliminarClick(object sender, EventArgs e) {
			var usuAutorizo = _usuLogeado;
			if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-05-03"))) {
				var frmAutoriza = new essentials.FAutoriza(_session, "CATALOGOS-02-05-03") { TituloVentana = "Autoriza eliminar" };
				frmAutoriza.ShowDialog();
				if (!frmAutoriza.Autorizo) return;
				usuAutorizo = frmAutoriza.UsuAutorizo;
			}

			if (_provSel == null) {
				XtraMessageBox.Show("El proveedor selecionado ya no existe en su base de datos.", "Advertencia",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Limpiar();
				return;
			}
			_provSel.Reload();
			if (XtraMessageBox.Show("Esta seguro de que desea borrar al Proveedor: \n" + _provSel.NombreCompleto, "Confirmación",
					MessageBoxButtons.YesNo) == DialogResult.No) {
				return;
			}
			// A supplier with any positive debt is refused. For example, DeudaAct 250 shows the
			// amount formatted as currency with two decimals and nothing is changed.
			if (_provSel.DeudaAct > 0) {
				XtraMessageBox.Show("El Proveedor no puede ser eliminado hasta que se cubra la deuda actual. " + "\nSu deuda actual es:" +
					_provSel.DeudaAct.ToString("C2"),
					"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				_provSel.IsEliminado = true;
				foreach (TelefonoXpo tel in _listaTelBorrar) {
					tel.Delete();
				}
				if (new ProvedoresManagementXpo(_session).ToSaveXpo(_provSel, _session)) {
					XtraMessageBox.Show("El Proveedor ha sido eliminado correctamente.", "Notificación",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
					_listaProvedores.Remove(_listaProvedores.Find(x => x.IdPersona == _provSel.IdPersona));
					gridViewProvedores.RefreshData();
					Limpiar();
				} else
					XtraMessageBox.Show("El Proveedor no pudo ser eliminado intentelo mas tarde.", "Advertencia",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Only the grid's Remove button is handled. Answering No sets Handled, which cancels the
		/// grid's own row removal. In edit mode the phone is also queued so the next Modificar or
		/// delete removes it from the database.
		/// </summary>
		private void GcTelefonosEmbeddedNavigatorButtonClick(object sender, NavigatorButtonClickEventArgs e) {
			if (e.Button.ButtonType != NavigatorButtonType.Remove) return;

			var tel = gvTelefonos.GetRow(gvTelefonos.FocusedRowHandle) as TelefonoXpo;
			if (tel == null) return;
			if (XtraMessageBox.Show("Esta seguro que desea borrar el telefono\"" + tel.Numero + "\"", "Confirmación", MessageBoxButtons.YesNo) ==
				DialogResult.No) {
				e.Handled = true;
				return;
			}
			if (_provSel != null) _listaTelBorrar.Add(tel);
		}

		/// <summary>
		/// Deletes a supplier straight from the grid navigator with the same rules as
		/// SbEliminarClick. Positive debt or a No answer sets Handled, so the grid keeps the row.
		/// </summary>
		private void GcProvedoresEmbeddedNavigatorButtonClick(object sender, NavigatorButtonClickEventArgs e) {
			if (e.Button.ButtonType != NavigatorButtonType.Remove) return;

			var pTemp = gridViewProvedores.GetRow(gridViewProvedores.FocusedRowHandle) as ProveedorXpo;
			if (pTemp == null) return;
			if (pTemp.DeudaAct > 0) {
				XtraMessageBox.Show("El Proveedor no puede ser eliminado hasta que se cubra la deuda actual. " + "\nSu deuda actual es:" +
					pTemp.DeudaAct.ToString("C2"),
					"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Handled = true;
			} else {
				if (XtraMessageBox.Show("Esta seguro de que desea borrar al Proveedor: \n" + pTemp.NombreCompleto, "Confirmación",
						MessageBoxButtons.YesNo) == DialogResult.No) {
					e.Handled = true;
					return;
				}
				pTemp.IsEliminado = true;
				if (new ProvedoresManagementXpo(_session).ToSaveXpo(pTemp, _session)) {
					XtraMessageBox.Show("Se elimino correctamente el proveedor.", "Notificación", MessageBoxButtons.OK,
						MessageBoxIcon.Information);
					_listaProvedores.Remove(_listaProvedores.Find(x => x.IdPersona == pTemp.IdPersona));
					gridViewProvedores.RefreshData();
					Limpiar();
				} else
					XtraMessageBox.Show("No se pudo eliminar el proveedor, intentelo más tarde.", "Advertencia", MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Reloading discards the form. In edit mode the user must confirm first; if they answer
		/// No, nothing happens.
		/// </summary>
		private void SbRecargarClick(object sender, EventArgs e) {
			if (_provSel != null) {
				if (XtraMessageBox.Show("Se encuentra modificando a un proveedor si no ha guardado los cambios se perderan. ¿Desea continuar?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					Limpiar();
					IniciarWorkerRecargar();
				}
			} else {
				Limpiar();
				IniciarWorkerRecargar();
			}
		}

		#endregion

		/// <summary>
		/// Requests cancellation of a running load when the form closes.
		/// </summary>
		private void FProveedoresFormClosing(object sender, FormClosingEventArgs e) {
			FinalizarWorkers();
		}

		#region Worker Recargar

		/// <summary>
		/// A second request while the worker is busy is ignored, so overlapping loads cannot start.
		/// The form is cleared and locked before the background run begins.
		/// </summary>
		private void IniciarWorkerRecargar() {
			if (workerRecargar == null) workerRecargar = new BackgroundWorker();
			if (workerRecargar.IsBusy) return;
			Limpiar();
			Deshabilitar();
			workerRecargar.RunWorkerAsync();
		}

		/// <summary>
		/// Runs off the UI thread. Progress text and control updates go through Invoke, and the
		/// database calls themselves run on the worker thread.
		/// </summary>
		private void WorkerRecargarDoWork(object sender, DoWorkEventArgs e) {
			try {
				_listaProvedores.Clear();
				mpbCarga.Invoke(new Action(() => {
					mpbCarga.Text = @"Conectando...";
				}));
				// The connection is reused while it is still open; otherwise a new session is
				// opened from the company configuration.
				if (_session == null || !_session.IsConnected) {
					_session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
				}
				mpbCarga.Invoke(new Action(() => {
					mpbCarga.Text = @"Cargando datos de usuario...";
				}));
				if (_usuLogeado == null) _usuLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
				mpbCarga.Invoke(new Action(() => {
					mpbCarga.Text = @"Cargando catálogo teléfonos...";
				}));
				var listaTipoTel = new TipoTelefonoManagementXpo(_session).ToSelectAllXpo(_session);
				mpbCarga.Invoke(new Action(() => {
					mpbCarga.Text = @"Cargando proveedores...";
				}));
				_listaProvedores = new ProvedoresManagementXpo(_session).ToSelectAllXpo(_session);
				// The phone-type combo and the supplier grid are bound together on the UI thread
				// once both lists are ready.
				Invoke(new Action(() => {
					cbeTipoTel.Properties.Items.Clear();
					cbeTipoTel.Properties.Items.AddRange(listaTipoTel);
					gcProvedores.DataSource = _listaProvedores;
					gridViewProvedores.RefreshData();
				}));
				_usuLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
			} catch (Exception ex) {
				ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
				FinalizarWorkers();
			}
		}

		/// <summary>
		/// The form is re-enabled whatever the outcome, so it is never left locked; focus moves to
		/// the code field only after a clean load.
		/// </summary>
		private void WorkerRecargarRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			Habilitar();
			if (e.Cancelled || e.Error != null) return;
			Habilitar();
			teCodigo.Focus();
		}

		#endregion

		/// <summary>
		/// Shortcuts call the same handlers as the buttons. They work only while KeyPreview is on,
		/// which Deshabilitar turns off during loads.
		/// </summary>
		private void FProveedoresKeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.F1) SbGuardarClick(null, null);
			if (e.KeyCode == Keys.F10) SbBuscarClick(null, null);
			if (e.KeyCode == Keys.F5) SbRecargarClick(null, null);
		}

		/// <summary>
		/// Only requests cancellation; it does not wait for the worker to stop.
		/// </summary>
		private void FinalizarWorkers() {
			if (workerRecargar != null && workerRecargar.IsBusy) workerRecargar.CancelAsync();
		}

		/// <summary>
		/// Builds a print preview of the supplier grid on letter paper, headed with the company
		/// name, RFC and logo read from MySQL. Nothing is shown if no link is built.
		/// </summary>
		private void sbImprimir_Click(object sender, EventArgs e) {
			byte[] imagenLogo = QueryMysql.GetImgenEmpresaBytes();
			var link = ComponentesDatosUtil.CreaLinkImpresionGrid(gcProvedores, EmpresaSingleton.Configuracion.NombreRazonSocial,
				EmpresaSingleton.Configuracion.RfcEmpresa, "PROVEDORES REGISTRADOS", imagenLogo, PaperKind.Letter, true, true, null);
			if (link != null) link.ShowPreviewDialog();
		}

		/// <summary>
		/// The options button opens the popup at the cursor only when the focused row is a
		/// supplier; the menu items then act on that focused row.
		/// </summary>
		private void RibeOpcionesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			var row = gridViewProvedores.GetFocusedRow() as ProveedorXpo;
			if (row == null) return;
			popupMenuOpciones.ShowPopup(Cursor.Position);
		}

		/// <summary>
		/// Refreshes the focused supplier and opens the payment dialog only when its debt is
		/// positive. The list is then reloaded through SbRecargarClick, which asks for confirmation
		/// if a supplier is being edited.
		/// </summary>
		private void barButtonItemPagar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				var row = gridViewProvedores.GetFocusedRow() as ProveedorXpo;
				if (row == null) return;
				row.ReloadF();
				if (row.DeudaAct <= 0) return;
				new FPagoProveedor(_session, row).ShowDialog();
				SbRecargarClick(null, null);
			} catch (Exception ex) {
				ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
				XtraMessageBox.Show("Ocurrio un error al intentar realizar un pago a proveedor. Detalles: " + Environment.NewLine +
					ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// After the permission or authorization check, the focused supplier is refreshed and its
		/// history dialog is opened.
		/// </summary>
		private void barButtonItemHistorial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			var usuAutorizo = _usuLogeado;
			if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-05-04"))) {
				var frmAutoriza = new essentials.FAutoriza(_session, "CATALOGOS-02-05-04") { TituloVentana = "Autoriza ver detalles" };
				frmAutoriza.ShowDialog();
				if (!frmAutoriza.Autorizo) return;
				usuAutorizo = frmAutoriza.UsuAutorizo;
			}

			var row = gridViewProvedores.GetFocusedRow() as ProveedorXpo;
			if (row == null) return;
			row.ReloadF();
			var frm = new FVerProveedor(_session, row);
			frm.ShowDialog();
		}

		private void btnSalir_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// Works on _provSel, so a supplier must already be loaded into the form, unlike the menu
		/// item below, which uses the focused grid row.
		/// </summary>
		private void btnTransportistas_Click(object sender, EventArgs e) {
			var usuAutorizo = _usuLogeado;
			if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-05-05"))) {
				var frmAutoriza = new essentials.FAutoriza(_session, "CATALOGOS-02-05-05") { TituloVentana = "Autoriza ver transportistas" };
				frmAutoriza.ShowDialog();
				if (!frmAutoriza.Autorizo) return;
				usuAutorizo = frmAutoriza.UsuAutorizo;
			}

			if (_provSel == null) {
				XtraMessageBox.Show("Debe seleccionar un proveedor primero.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				new FTransportistas(_session, _provSel).ShowDialog();
			}
		}

		/// <summary>
		/// Same path as the double-click, except that a user without the edit permission key can
		/// get authorization instead of being silently ignored.
		/// </summary>
		private void barButtonItemEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			var usuAutorizo = _usuLogeado;
			if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-05-02"))) {
				var frmAutoriza = new essentials.FAutoriza(_session, "CATALOGOS-02-05-02") { TituloVentana = "Autoriza editar" };
				frmAutoriza.ShowDialog();
				if (!frmAutoriza.Autorizo) return;
				usuAutorizo = frmAutoriza.UsuAutorizo;
			}
			var row = gridViewProvedores.GetFocusedRow() as ProveedorXpo;
			if (row == null) return;
			Limpiar();
			_provSel = row;
			_provSel.Reload();
			LlenarFormulario();
			teCodigo.Properties.ReadOnly = false;
			teNombre.Properties.ReadOnly = false;
			teCalle.Properties.ReadOnly = false;
			teRfc.Properties.ReadOnly = false;
		}

		/// <summary>
		/// Opens the transport-carrier dialog for the focused grid row, not for the supplier loaded
		/// in the form.
		/// </summary>
		private void barButtonItemTransportistas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			var usuAutorizo = _usuLogeado;
			if (!_usuLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-05-05"))) {
				var frmAutoriza = new essentials.FAutoriza(_session, "CATALOGOS-02-05-05") { TituloVentana = "Autoriza ver transportistas" };
				frmAutoriza.ShowDialog();
				if (!frmAutoriza.Autorizo) return;
				usuAutorizo = frmAutoriza.UsuAutorizo;
			}
			var row = gridViewProvedores.GetFocusedRow() as ProveedorXpo;
			if (row == null) return;
			new FTransportistas(_session, row).ShowDialog();
		}
	}
}
