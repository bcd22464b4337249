/*
 * Handles supplier, carrier, printing and saving actions on the purchase form. Saving starts in
 * btnGuardar_Click, which validates the fields, confirms with the user and calls
 * InicarWorkerGuardar. That method disables the form and runs workerGuardar. Its DoWork reads
 * every control through Invoke and creates or updates the purchase depending on _accion, storing
 * the result in compraGuardada. RunWorkerCompleted re-enables the form, reports the outcome and
 * opens a print preview. Several handlers return early while _asignado is set, and handlers share
 * _proveedorSeleccionado, _transportistaSeleccionado, _listaProveedores and
 * _listaItemCompraNoPersistente.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using LandaNia.Utils;
using Torrivia.eEmpresaPyMEKernel.entities;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using Torrivia.eEmpresaPyMEKernel.entities.dao.essentials;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
using DevExpress.Spreadsheet.Commands;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting.BarCode.Native;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.Model;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.dao;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.reportes.Facturas;
using pymeClientPerformance.utilsStandalone;
using TypeCompraAccion = Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums.TypeCompraAccion;
using TypeModulo = Torrivia.eEmpresaPyMEKernel.entities.orm.TypeModulo;


namespace eEmpresaPyME.forms.empresarial.compras
{
    public partial class FCompraV2Norberia
    {
        /// <summary>
        /// Opens the supplier catalogue, then reloads the supplier list and the carrier list so
        /// that any new entries can be picked right away.
        /// </summary>
        private void btnNuevoProveedor_Click(object sender, EventArgs e)
        {
            UsuarioXpo uAutotizoRegistroProveedor = _usuarioLogeado;
            // Users without the permission key "CATALOGOS-02-05" must get another user to
            // authorize through FAutoriza before the catalogue opens.
            if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-05")))
            {
                FAutoriza frmAutoriza = new FAutoriza(_sesion, "CATALOGOS-02-05")
                {
                    TituloVentana = "Autoriza proveedor"
                };
                frmAutoriza.ShowDialog();
                // If authorization is refused, the handler stops here and the supplier catalogue
                // never opens.
                if (!frmAutoriza.Autorizo) return;
                uAutotizoRegistroProveedor = frmAutoriza.UsuAutorizo;
            }


            new forms.empresarial.Proveedor.FProveedores(FormWindowState.Maximized, _sesion).ShowDialog();
            // The whole list is queried again because the catalogue dialog may have added or
            // changed suppliers, and other handlers look up supplier ids in _listaProveedores.
            _listaProveedores = new eEmpresaPyME.entities.dao.essentials.ProvedoresManagementXpo(_sesion).ToSelectAllXpo(_sesion);
            searchProveedor.Properties.DataSource = _listaProveedores;
            gridViewProveedores.RefreshData();
            // Carriers are listed per supplier, so their source is rebound only when a supplier is
            // already selected.
            if (_proveedorSeleccionado != null)
                searchTransportista.Properties.DataSource = new TransportistaManagementXpo(_sesion).ToSelectAllByProveedor(_proveedorSeleccionado.IdPersona);
            gridViewTransportistas.RefreshData();
        }

        /// <summary>
        /// Saves the bytes of the loaded non-CFDI receipt to a file the user chooses, then offers
        /// to open it.
        /// </summary>
        private void btnDescargarOtroComprobante_Click(object sender, EventArgs e)
        {
            // There is nothing to write when no receipt bytes are held in memory.
            if (_otroComprobanteBytes == null) return;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "Guardar comprobante";
            // The suggested name is only the file-name part of the path shown in txtPathOtro.
            dlg.FileName = Path.GetFileName(txtPathOtro.Text.Trim());
            if (dlg.ShowDialog() != DialogResult.OK) return;
            try
            {
                File.WriteAllBytes(dlg.FileName, _otroComprobanteBytes);
                // The offer to open is made only if the file is found after writing, and
                // Process.Start opens it with the program associated with its type.
                if (File.Exists(dlg.FileName))
                    if (XtraMessageBox.Show("¿Desea abrir el archivo?", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        System.Diagnostics.Process.Start(dlg.FileName);

            }
            catch (Exception ex)
            {
                // The exception is passed to the kernel handler, then the user sees a warning with
                // the exception message.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al escribir el archivo. Detalles:" + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// While any purchase line came from a CFDI, the supplier may not be cleared or changed to
        /// one with a different RFC. Without such lines, any change is allowed.
        /// </summary>
        private void comboProveedor_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_asignado) return;
            if (_listaItemCompraNoPersistente.Find(x => x.FromCfdi) == null) return;
            // EditValue is treated as a long supplier id, and a value of zero or less counts as
            // clearing, so the change is cancelled.
            if (e.NewValue == null || (long)e.NewValue <= 0)
            {
                e.Cancel = true;
                return;
            }
            // When there was no previous supplier, the first choice is accepted without any RFC
            // check.
            if (e.OldValue != null && (long)e.OldValue > 0)
            {
                ProveedorXpo proveedorOld = _listaProveedores.Find(x => x.IdPersona == (long)e.OldValue);
                ProveedorXpo proveedorNuevo = _listaProveedores.Find(x => x.IdPersona == (long)e.NewValue);
                // If either id is missing from _listaProveedores, the change is allowed.
                if (proveedorOld == null || proveedorNuevo == null) return;
                // The RFCs are compared after ToUpper, so "abc…" and "ABC…" count as the same
                // issuer and the change goes through.
                if (proveedorOld.Rfc.ToUpper().Equals(proveedorNuevo.Rfc.ToUpper())) return;
                e.Cancel = true;
                XtraMessageBox.Show("Para compra relacionadas directamente con un CFDI no se puede elegir un proveedor con RFC diferente al RFC del Emisor en el XML de CFDI.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (_compraSeleccionada == null)
                return;

            // Builds the xrComprasV2 report with a title such as "COMPRA No: 125" taken from
            // IdCompra and shows its preview.
            reportes.Facturas.xrComprasV2 report = new reportes.Facturas.xrComprasV2($"COMPRA No: {_compraSeleccionada.IdCompra}", _compraSeleccionada, _sesion);
            report.ShowPreviewDialog();
        }

        private void btnRecargar_Click(object sender, EventArgs e)
        {
            // Answering No keeps the current unsaved data.
            if (XtraMessageBox.Show("Si recarga el modulo los cambios no guardados se perderan. ¿Desea continuar?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // The form is cleared and the session reference dropped before the initial worker
            // loads everything again.
            Limpiar();
            _sesion = null;
            IniciarWorkerInicial();
        }

        private void comboMetodoDePago_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Payment fields react only for a new purchase or for an existing one that is neither
            // cancelled nor already registered in the warehouse.
            if (_accion == TypeCompraAccion.NUEVA || (_compraSeleccionada != null && !_compraSeleccionada.IsCancelada && !_compraSeleccionada.RegistroAlmacen))
            {
                // With "PPD" the amount paid becomes editable from 0 up to the total. For example,
                // with a total of 1160 the maximum is 1160 and the value resets to 0. Any other
                // method locks the paid amount at 1160.
                if (comboMetodoDePago.Text.Contains("PPD"))
                {
                    spinTotalPagado.Properties.ReadOnly = false;
                    spinTotalPagado.Properties.MaxValue = spinTotal.Value;
                    spinTotalPagado.Value = 0;
                }
                else
                {
                    spinTotalPagado.Properties.ReadOnly = true;
                    spinTotalPagado.Value = spinTotal.Value;
                }
            }
        }



        /// <summary>
        /// On entering the quantity box, users with "REPORTES-04-14-14" get a dialog to set
        /// quantity and unit price. The last two flags pass the same quantity and price permissions
        /// that gridViewItems_ShowingEditor checks.
        /// </summary>
        private void spinCantidadItemProv_Enter(object sender, EventArgs e)
        {
            if (searchItems.EditValue == null)
                return;
            // The item may be null if the id is not in _listaItems. The null-conditional calls
            // then give an empty description and a price of 0.
            var item = _listaItems.Find(x => x.IdItem == (long)searchItems.EditValue);
            //MODIFICAR PRECIO DE ITEM Y MODIFICAR CANTIDAD.
            if (_usuarioLogeado.TienePermiso("REPORTES-04-14-14"))
            {
                // The starting price comes from the purchase configuration if one is selected,
                // otherwise from the item's purchase price, otherwise 0.
                forms.empresarial.facturacion.PuntoDeVenta.FAgregarProductoVendidoTpv frm = new forms.empresarial.facturacion.PuntoDeVenta.FAgregarProductoVendidoTpv(item?.ToString() ?? "", 1, _configuracionCompraSeleccionada != null ? _configuracionCompraSeleccionada.PrecioUnitario : item?.PrecioDeCompra ?? 0, true, _usuarioLogeado.TienePermiso("REPORTES-04-14-13"), _usuarioLogeado.TienePermiso("REPORTES-04-14-12"));
                frm.ShowDialog();
                if (frm.Aceptar)
                {
                    spinCantidadItemProv.Value = frm.Cantidad;
                    spinPUnitarioItemProv.Value = frm.PUnitario;
                }
                // Focus moves to the Add button whether or not the dialog was accepted.
                btnAgregar.Focus();
            }
        }

        private void gridViewItems_GroupRowCollapsing(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Group rows cannot be collapsed, so every grouped line stays visible.
            e.Allow = false;
        }

        /// <summary>
        /// Locks the form for a purchase that must not change. It disables header fields, item
        /// entry, save and reload, and editing in every grid column. btnGuardar's result handler
        /// calls it after editing a purchase already registered in the warehouse.
        /// </summary>
        public void EstablecerModoLectura()
        {
            dateEditFechaCompra.Properties.ReadOnly = true;
            searchProveedor.Enabled = false;
            searchSucursal.Enabled = false;
            checkEditActualizarExistencia.Enabled = false;
            btnCargarCfdi.Enabled = false;
            btnCargarOtroComprobante.Enabled = false;
            btnRecargar.Enabled = false;
            spinTotalPagado.Enabled = false;
            btnAgregar.Enabled = false;
            btnLimpiar.Enabled = false;
            layoutAgregarProducto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemBtnGuardar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridViewItems.Columns)
                col.OptionsColumn.AllowEdit = false;
            comboMetodoDePago.Properties.ReadOnly = true;
            comboFormaDePago.Properties.ReadOnly = true;
            btnBuscarCfdi.Enabled = false;
            txtCodigoProv.Properties.ReadOnly = true;
            searchItems.Enabled = false;
            txtDescripcionItemProv.Properties.ReadOnly = true;
            spinCantidadItemProv.Enabled = false;
            spinPUnitarioItemProv.Properties.ReadOnly = true;
            searchTransportista.Properties.ReadOnly = true;
            txtMatricula.Properties.ReadOnly = true;
            comboSerie.Properties.ReadOnly = true;
        }

        private void spinTotal_EditValueChanged(object sender, EventArgs e)
        {
            if (_asignado) return;
            // The maximum is raised or lowered before the value is touched. DoValidate then
            // re-checks the current paid amount against the new limit.
            spinTotalPagado.Properties.MaxValue = spinTotal.Value;
            spinTotalPagado.DoValidate();
            // Under "PUE" the paid amount follows the total. Under other methods it keeps the
            // value the user entered.
            if (comboMetodoDePago.Text.Contains("PUE"))
                spinTotalPagado.Value = spinTotal.Value;
        }

        private void btnImprimirMediaCarta_Click(object sender, EventArgs e)
        {
            if (_compraSeleccionada == null)
                return;

            reportes.Facturas.XrCompraNorberia report = new reportes.Facturas.XrCompraNorberia(_compraSeleccionada, _sesion);
            report.ShowPreviewDialog();
        }

        private void ribeCantidad_EditValueChanged(object sender, EventArgs e)
        {
            // Focus moves to the supplier code box before the purchase lines are recalculated by
            // RealizacuentasProductos.
            txtCodigoProv.Focus();
            RealizacuentasProductos();
        }

        private void searchTransportista_EditValueChanged(object sender, EventArgs e)
        {
            if (_asignado) return;
            _transportistaSeleccionado = searchTransportista.EditValue as Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras.TransportistaXpo;
            // The plate number is cleared first, so an empty carrier selection leaves it blank
            // rather than showing the previous carrier's plate.
            txtMatricula.Text = string.Empty;
            if (_transportistaSeleccionado == null) return;
            txtMatricula.Text = _transportistaSeleccionado.Matricula;
        }

        private void comboSerie_EditValueChanged(object sender, EventArgs e)
        {
            if (_asignado) return;
            // Shows the next folio number of the chosen series, taken from the first entry
            // returned by ObtenerFolios(1, serie).
            txtFolio.Text = new FolioCompraManagementXpo(_sesion).ObtenerFolios(1, comboSerie.Text.Trim()).FirstOrDefault().Numero.ToString();
            // The list of series is queried again, and the combo items are replaced with it.
            _seriesFoliosCompra = new FolioCompraManagementXpo(_sesion).ObtenerSeries();
            comboSerie.Properties.Items.Clear();
            comboSerie.Properties.Items.AddRange(_seriesFoliosCompra);
        }

        private void FCompraV2Norberia_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close. Otherwise the running workers are asked to stop and
            // the item grid is unbound.
            if (XtraMessageBox.Show("Esta apunto de salir, si no ha guardado los datos se penderan, ¿Desea continuar?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            FinalizarWorkers();
        }

        private void btnAgregarTransportista_Click(object sender, EventArgs e)
        {

            // Carriers belong to a supplier, so a valid supplier id and a resolved supplier object
            // are both required.
            if (searchProveedor.EditValue == null || (long)searchProveedor.EditValue <= 0 || _proveedorSeleccionado == null)
            {
                XtraMessageBox.Show("Debe seleccionar un proveedor para poder agregar transportistas.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Torrivia.eEmpresaPyMEKernel.forms.empresarial.proveedor.FTransportistas frm = new Torrivia.eEmpresaPyMEKernel.forms.empresarial.proveedor.FTransportistas(_sesion, _proveedorSeleccionado);
            frm.ShowDialog();
            // The selection is cleared before rebinding, so the editor does not keep an object
            // from the old list.
            searchTransportista.EditValue = null;
            searchTransportista.Properties.DataSource = new TransportistaManagementXpo(_sesion).ToSelectAllByProveedor(_proveedorSeleccionado.IdPersona);
            gridViewTransportistas.RefreshData();
        }

        /// <summary>
        /// Validates the purchase, asks for confirmation and starts the save worker. Every missing
        /// field is marked through the error provider before returning, so the user sees all
        /// problems at once.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // When ControlContingenciaManagement reports a local contingency for the purchase
            // module, the save stops here.
            if (new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.COMPRA)) return;
            // The previous result is cleared, so the completion handler reports only what this
            // save produces.
            compraGuardada = null;
            epValidaAgregarItem.ClearErrors();
            if (_listaItemCompraNoPersistente == null || !(_listaItemCompraNoPersistente.Count > 0))
                epValidaAgregarItem.SetError(gridControlItems, "* Debe agregar cuando menos un producto.");
            if (string.IsNullOrEmpty(comboFormaDePago.Text.Trim()))
                epValidaAgregarItem.SetError(comboFormaDePago, "* Campo requerido.");
            else
            {
                // Payment forms whose text contains "03", "04", "28" or "29" also require a
                // deposit account number. The check is a substring match on the combo text.
                if ((comboFormaDePago.Text.Contains("03") || comboFormaDePago.Text.Contains("04") || comboFormaDePago.Text.Contains("28") || comboFormaDePago.Text.Contains("29")) && string.IsNullOrEmpty(txtNumeroCuentaDeposito.Text.Trim()))
                    epValidaAgregarItem.SetError(txtNumeroCuentaDeposito, "* Campo requerido.");
            }
            if (string.IsNullOrEmpty(comboMetodoDePago.Text.Trim()))
                epValidaAgregarItem.SetError(comboMetodoDePago, "* Campo requerido.");
            if (dateEditFechaCompra.DateTime == DateTime.MinValue)
                epValidaAgregarItem.SetError(dateEditFechaCompra, "* Campo requerido.");
            SucursalXpo sucursalSeleccionada = searchSucursal.SelectedItem as SucursalXpo;
            if (sucursalSeleccionada == null)
                epValidaAgregarItem.SetError(searchSucursal, "* Campo requerido.");
            long idProveedor = 0;
            if (searchProveedor.EditValue == null)
                epValidaAgregarItem.SetError(searchProveedor, "* Debe seleccionar un proveedor");
            else
            {
                // A non-numeric value leaves idProveedor at 0, which is then reported as no
                // supplier selected.
                long.TryParse((searchProveedor.EditValue).ToString(), out idProveedor);
                if (!(idProveedor > 0))
                    epValidaAgregarItem.SetError(searchProveedor, "* Debe seleccionar un proveedor");
            }
            if (epValidaAgregarItem.HasErrors)
                return;
            // This holds paid minus total, so it is negative when less than the total is paid. For
            // example, total 1000 and paid 400 give -600, and the message announces a debt
            // increase of 600.00.
            Decimal totalPagado = spinTotalPagado.Value - spinTotal.Value;
            // The selected supplier is re-resolved from the list by id, and this object is what
            // the worker saves.
            _proveedorSeleccionado = _listaProveedores.Find(x => x.IdPersona == idProveedor);
            if (_proveedorSeleccionado == null)
            {
                XtraMessageBox.Show("Debe seleccionar un proveedor.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!_listaItemCompraNoPersistente.Any())
            {
                XtraMessageBox.Show("Debe agregar al menos un producto.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Every line must be linked to a catalogue item before saving.
            if (_listaItemCompraNoPersistente.Where(x => x.ItemSeleccionado == null).Any())
            {
                XtraMessageBox.Show("Todos los conceptos debe tener un producto selecionado.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string mensaje = "¿Desea guardar los cambios?";
            // A detailed summary with supplier, warehouse, added debt and the warning that a
            // closed purchase cannot be edited is shown only when stock will be updated. Otherwise
            // a plain question is asked.
            if (checkEditActualizarExistencia.Checked)
            {
                mensaje = "Se registrará la siguiente compra:" + Environment.NewLine + "- Proveedor: " + _proveedorSeleccionado + Environment.NewLine + (checkEditActualizarExistencia.Checked ? ((sucursalSeleccionada == null ? "- Se actualizará el almacen: Bodega Virtual" : "- Se actualizará el almacen: " + sucursalSeleccionada.Nombre + Environment.NewLine) + Environment.NewLine) : "") + (totalPagado < 0 ? "Se aumentará la deuda al proveedor en: " + (totalPagado * -1).ToString("c2") + Environment.NewLine : "") + "!UNA COMPRA CERRADA YA NO PODRÁ SER EDITADA¡";
            }
            if (XtraMessageBox.Show(mensaje, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            InicarWorkerGuardar();
        }

        private void InicarWorkerGuardar()
        {
            // A save cannot start while another save or the initial load is running.
            if (workerGuardar.IsBusy || workerInicial.IsBusy) return;
            // The form stays disabled until workerGuardar_RunWorkerCompleted calls
            // Habilitar(true).
            Habilitar(false);
            workerGuardar.RunWorkerAsync();
        }
        /// <summary>
        /// Creates or updates the purchase on a background thread and leaves the outcome in
        /// compraGuardada. Exceptions are caught here, so a failed save reaches the completion
        /// handler with no error set and compraGuardada still null, and it is reported as "No se
        /// almaceno".
        /// </summary>
        private void workerGuardar_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                SucursalXpo sucursalSeleccionada = null;
                bool actualizarExistencia = false;
                decimal subtotal = 0, descuento = 0, ieps = 0, iva = 0, total = 0, totalPagado = 0;
                string formaDePago = null, metodoDePago = null, pathOtro = null, matricula = null, serie = null, cuentaDeposito = null;
                DateTime fechaCompra = DateTime.MinValue;
                // Cancellation is checked only once, before any work starts.
                if (workerGuardar.CancellationPending) return;
                // DoWork runs on a background thread, so UI changes and control reads go through Invoke.
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Almacenando cambios ...";
                    sucursalSeleccionada = searchSucursal.SelectedItem as SucursalXpo;
                    actualizarExistencia = checkEditActualizarExistencia.Checked;
                    subtotal = spinSubtotal.Value;
                    descuento = spinDescuento.Value;
                    ieps = spinIeps.Value;
                    iva = spinIva.Value;
                    total = spinTotal.Value;
                    totalPagado = spinTotalPagado.Value;
                    formaDePago = comboFormaDePago.Text.Trim();
                    metodoDePago = comboMetodoDePago.Text.Trim();
                    pathOtro = txtPathOtro.Text.Trim();
                    matricula = txtMatricula.Text.Trim();
                    serie = comboSerie.Text.Trim();
                    cuentaDeposito = txtNumeroCuentaDeposito.Text.Trim();
                    fechaCompra = dateEditFechaCompra.DateTime;
                }));
                if (_accion == TypeCompraAccion.NUEVA)
                {
                    // A new purchase is stamped with DateTime.Now instead of the date editor
                    // value. The deposit account number comes from the loaded CFDI, or is empty
                    // without one. Merma is applied when no module configuration exists or when it
                    // enables AplicarMermaInventario. The carrier id is 0 when none is selected.
                    compraGuardada = new CompraManagementXpoV2(_sesion).ToSaveXpoPysal(_proveedorSeleccionado, DateTime.Now, actualizarExistencia, subtotal, descuento, ieps, iva, total, formaDePago, metodoDePago, _cfdiCargado != null ? _cfdiCargado.ComprobanteV32?.NumCtaPago: "", totalPagado, _listaItemCompraNoPersistente, sucursalSeleccionada, _cfdiCargado, _otroComprobanteBytes, pathOtro, _configuracionModCompra == null || _configuracionModCompra.AplicarMermaInventario, _transportistaSeleccionado?.IdPersona ?? 0,matricula, serie, cuentaDeposito);
                }
                if (_accion == TypeCompraAccion.EDICION)
                {
                    // The update returns a bool. Only a true result marks the purchase as saved.
                    // Unlike creation, the update receives the removed lines and the user who
                    // authorized the edit, but not the series.
                    if (new CompraManagementXpoV2(_sesion).ToUpdatePysal(_compraSeleccionada, fechaCompra, actualizarExistencia, subtotal, descuento, ieps, iva, total, totalPagado, formaDePago, metodoDePago, _cfdiCargado != null ? _cfdiCargado.ComprobanteV32?.NumCtaPago:"", _listaItemCompraNoPersistente, _listaItemCompraEliminados, _proveedorSeleccionado, sucursalSeleccionada, _cfdiCargado, _otroComprobanteBytes, pathOtro, _usuarioLogeado, _configuracionModCompra == null || _configuracionModCompra.AplicarMermaInventario, _transportistaSeleccionado?.IdPersona ?? 0, matricula, cuentaDeposito, _usuarioAutorizaEdicion))
                    {
                        compraGuardada = _compraSeleccionada;
                    }
                    // The selected purchase is reloaded after the update attempt, whether it
                    // succeeded or not.
                    _compraSeleccionada.ReloadF();
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                pbCarga.Invoke(new Action(() =>
                {
                    XtraMessageBox.Show("Ocurrio un problema al guardar los cambios. Detalles:" + Environment.NewLine + ex.Message);
                }));
            }
        }

        private void workerGuardar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The form is re-enabled first, so it is usable after any result.
            Habilitar(true);
            if (e.Cancelled || e.Error != null) return;
            if (_accion == TypeCompraAccion.NUEVA)
            {
                // A new purchase that was stored is shown in the half-letter report preview, then
                // the form is cleared for the next purchase.
                if (compraGuardada != null)
                {
                    XtraMessageBox.Show("La compra fue almacenada correctamente.", "Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    (new XrCompraNorberia(compraGuardada, _sesion)).ShowPreviewDialog();
                    Limpiar();
                }
                else
                {
                    XtraMessageBox.Show("No se almaceno la compra.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                if (compraGuardada != null)
                {
                    XtraMessageBox.Show("Compra actualizada correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    (new reportes.Facturas.XrCompraNorberia(_compraSeleccionada, _sesion)).ShowPreviewDialog();
                    // After an edit, a purchase already registered in the warehouse switches the
                    // form to read-only mode.
                    if (_compraSeleccionada.RegistroAlmacen)
                        EstablecerModoLectura();
                }
                else
                {
                    XtraMessageBox.Show("No se almaceno la compra.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Asks both workers to stop and unbinds the item grid. Cancellation is only requested, and
        /// the save worker checks for it just once, at its start.
        /// </summary>
        private void FinalizarWorkers()
        {
            if (workerGuardar != null && workerGuardar.IsBusy)
                workerGuardar.CancelAsync();
            if (workerInicial != null && workerInicial.IsBusy)
                workerInicial.CancelAsync();

            gridControlItems.DataSource = null;
            gridViewItems.RefreshData();

        }

        private void gridViewItems_ShowingEditor(object sender, CancelEventArgs e)
        {
            var gridActivo = sender as GridView;

            // Editing the "Cantidad" column requires "REPORTES-04-14-13", and editing
            // "ValorUnitario" requires "REPORTES-04-14-12". Without them the editor does not open.
            if (gridActivo.FocusedColumn.FieldName == "Cantidad" && !_usuarioLogeado.TienePermiso("REPORTES-04-14-13"))
                e.Cancel = true;
            if (gridActivo.FocusedColumn.FieldName == "ValorUnitario" && !_usuarioLogeado.TienePermiso("REPORTES-04-14-12"))
                e.Cancel = true;
        }

        /// <summary>
        /// Disposes the designer component container when disposing is requested, then defers to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
