/*
 * Fills a new purchase from a loaded CFDI, validates and then saves or updates the purchase, and
 * handles the grid, provider, attachment and dialog events of the purchase form.
 * btnBuscarCfdi_Click wraps the chosen CFD in CFDIProcess and calls CargaInfoFromCFD. That method
 * builds non-persistent purchase items from the 3.2 or 3.3 concepts, copies and locks the CFDI
 * amounts, date and payment fields, and binds the grid. The _asignado flag is true while fields
 * are filled by code, so comboProveedor_EditValueChanging skips its checks. btnGuardar_Click
 * validates, then calls CompraManagementXpoV2.ToSaveXpo or ToUpdate depending on _accion, and
 * Limpiar resets the shared lists and controls. Items flagged FromCfdi restrict editing, deletion
 * and provider changes in several handlers.
 */
using pymeClientPerformance.forms.empresarial.facturacion;
using NominaKernel.formas.Contabilidad;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.essentials;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using eEmpresaPyME.reportes.Facturas;
using System.IO;
using DevExpress.Utils;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using static Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;
using DRATELIN.Process;
using System.Diagnostics;
using LandaNia.Cfdi.v32;
using LandaNia.Cfdi.v33;
using DevExpress.XtraEditors.Repository;
using eEmpresaPyME.entities.orm.empresarial;
using DevExpress.Xpo;

namespace eEmpresaPyME.forms.empresarial.compras
{
    public partial class FCompraV2 : XtraForm
    {
        /// <summary>
        /// Requires _cfdiCargado to be set first, as btnBuscarCfdi_Click does. All work happens
        /// only when _accion is NUEVA.
        /// </summary>
        private void CargaInfoFromCFD()
        {
            // Set before comboProveedor.EditValue is assigned below, so the provider-change guard
            // does not cancel that assignment.
            _asignado = true;

            if (_accion == TypeCompraAccion.NUEVA)
            {
                // With no provider chosen yet, ToSaveFromCfdiProcess supplies one from the CFDI.
                // It is added to _listaProveedores only when no entry has the same IdPersona, so
                // the combo's data source holds a row matching the EditValue set next.
                if (_proveedorSeleccionado == null)
                {
                    _proveedorSeleccionado = new ProvedoresManagementXpo(_sesion).ToSaveFromCfdiProcess(_cfdiCargado, _sesion);
                    if (_listaProveedores.Find(x => x.IdPersona == _proveedorSeleccionado.IdPersona) == null)
                        _listaProveedores.Add(_proveedorSeleccionado);
                }

                comboProveedor.EditValue = _proveedorSeleccionado.IdPersona;

                // Drops lines left by a previously loaded CFDI so loading another one does not
                // duplicate them. Manually added lines (FromCfdi false) are kept.
                _listaItemCompraNoPersistente.RemoveAll(x => x.FromCfdi);

                // The null-conditional skips this loop when the comprobante or its concept list is
                // absent. Each version present contributes its own lines.
                if (_cfdiCargado.ComprobanteV32?.Conceptos != null)
                    foreach (ComprobanteConceptosConcepto concepto in _cfdiCargado.ComprobanteV32.Conceptos)
                    {
                        ItemCompraXpo did = null;

                        // Looks up the stored link between this provider's item code
                        // (noIdentificacion) and a local item. A null result means no link exists
                        // yet.
                        ConfiguracionCompra conf = new ConfiguracionCompraManagement().ToSelectByCodigoItemAndIdProveedor(concepto.noIdentificacion, _proveedorSeleccionado.IdPersona);

                        // The item lives in _sesionNoPersistente and takes the concept values
                        // exactly as given; Importe is not recomputed from Cantidad and
                        // ValorUnitario. It is flagged FromCfdi with IsEliminado set to true.
                        did = new ItemCompraXpo(_sesionNoPersistente)
                        {
                            Cantidad = concepto.cantidad,
                            Descripcion = concepto.descripcion,
                            Importe = concepto.importe,
                            NoIdentificacion = concepto.noIdentificacion,
                            Unidad = concepto.unidad,
                            ValorUnitario = concepto.valorUnitario,
                            ConfiguracionCompra = conf,
                            FromCfdi = true,
                            IsEliminado = true,
                        };
                        // Without a link, an inactive ConfiguracionCompra holding the supplier
                        // code and provider id is attached. ribeComboProducto_EditValueChanged
                        // later fills its IdItem. With a link, the local item is preselected from
                        // _listaItems, and it stays null if that IdItem is not in the list.
                        if (did.ConfiguracionCompra == null)
                        {
                            did.ConfiguracionCompra = new ConfiguracionCompra()
                            {
                                CodigoItemProveedor = concepto.noIdentificacion,
                                FechaRegistro = DateTime.Now,
                                IsActiva = false,
                                IdProveedor = _proveedorSeleccionado.IdPersona
                            };
                        }
                        else did.ItemSeleccionado = _listaItems.Find(x => x.IdItem == did.ConfiguracionCompra.IdItem);

                        _listaItemCompraNoPersistente.Add(did);
                    }
                // Same mapping for 3.3 concepts, whose properties use PascalCase names.
                if (_cfdiCargado.ComprobanteV33?.Conceptos != null)
                    foreach (ComprobanteConcepto concepto in _cfdiCargado.ComprobanteV33.Conceptos)
                    {
                        ItemCompraXpo did = null;

                        ConfiguracionCompra conf = new ConfiguracionCompraManagement().ToSelectByCodigoItemAndIdProveedor(concepto.NoIdentificacion, _proveedorSeleccionado.IdPersona);

                        did = new ItemCompraXpo(_sesionNoPersistente)
                        {
                            Cantidad = concepto.Cantidad,
                            Descripcion = concepto.Descripcion,
                            Importe = concepto.Importe,
                            NoIdentificacion = concepto.NoIdentificacion,
                            Unidad = concepto.Unidad,
                            ValorUnitario = concepto.ValorUnitario,
                            ConfiguracionCompra = conf,
                            FromCfdi = true,
                            IsEliminado = true,
                        };
                        if (did.ConfiguracionCompra == null)
                        {
                            did.ConfiguracionCompra = new ConfiguracionCompra()
                            {
                                CodigoItemProveedor = concepto.NoIdentificacion,
                                FechaRegistro = DateTime.Now,
                                IsActiva = false,
                                IdProveedor = _proveedorSeleccionado.IdPersona
                            };
                        }
                        else did.ItemSeleccionado = _listaItems.Find(x => x.IdItem == did.ConfiguracionCompra.IdItem);

                        _listaItemCompraNoPersistente.Add(did);

                    }

                DateTime fechaExpedicon = _cfdiCargado.FechaExpedicion;
                // The purchase date comes from the CFDI issue date and is locked so it cannot
                // differ from the document.
                dateEditFechaCompra.DateTime = _cfdiCargado.FechaExpedicion;
                dateEditFechaCompra.Enabled = false;

                // Payment form and method are copied and locked only when the CFDI carries them.
                // Otherwise the combos keep their current value and enabled state.
                if (!string.IsNullOrEmpty(_cfdiCargado.FormaPago))
                {
                    comboFormaDePago.Text = _cfdiCargado.FormaPago;
                    comboFormaDePago.Enabled = false;
                }

                if (!string.IsNullOrEmpty(_cfdiCargado.MetodoPago))
                {
                    comboMetodoDePago.Text = _cfdiCargado.MetodoPago;
                    comboMetodoDePago.Enabled = false;
                }

                layoutProductos.Enabled = true;

                // Subtotal, discount, IVA, IEPS and total come directly from the CFDI, not from
                // summing the item rows, and their spins are disabled.
                spinSubtotal.Value = _cfdiCargado.SubTotal;
                spinSubtotal.Enabled = false;
                spinDescuento.Value = _cfdiCargado.Descuento;
                spinDescuento.Enabled = false;
                spinIva.Value = _cfdiCargado.GetTotalIva;
                spinIva.Enabled = false;

                spinIeps.Value = _cfdiCargado.GetTotalIeps;
                spinIeps.Enabled = false;

                spinTotal.Value = _cfdiCargado.Total;
                spinTotal.Enabled = false;
                // The paid amount starts at the full total, but this spin is not disabled, unlike
                // the others.
                spinTotalPagado.Value = _cfdiCargado.Total;
                // Blocks loading another CFDI until Limpiar re-enables these buttons, while
                // allowing the loaded one to be viewed.
                btnCargarCfdi.Enabled = false;
                btnBuscarCfdi.Enabled = false;
                btnMostrarCfdi.Enabled = true;
                // Hides manual product entry so the item list mirrors the CFDI concepts.
                layoutAgregarProducto.Visibility = LayoutVisibility.Never;
                gridControlItems.DataSource = _listaItemCompraNoPersistente;
                gridViewItems.RefreshData();

                // Runs after the grid is rebound, so it works on the CFDI-built list.
                RealizacuentasProductos();

                _asignado = false;
            }
        }

        /// <summary>
        /// Links the focused grid row to the product picked in the lookup. It also writes that
        /// IdItem into the row's ConfiguracionCompra, which maps the supplier's code to the local
        /// item. It returns silently when the sender is not a SearchLookUpEdit, no row is focused,
        /// or EditValue is not an ItemXpo.
        /// </summary>
        private void ribeComboProducto_EditValueChanged(object sender, EventArgs e)
        {
            SearchLookUpEdit editor = sender as SearchLookUpEdit;
            if (editor == null)
                return;

            ItemCompraXpo itemCompra = gridViewItems.GetFocusedRow() as ItemCompraXpo;
            if (itemCompra == null)
                return;

            ItemXpo itemSeleccionado = editor.EditValue as ItemXpo;
            if (itemSeleccionado == null)
                return;

            itemCompra.ItemSeleccionado = itemSeleccionado;
            // Assumes the row has a ConfiguracionCompra; CargaInfoFromCFD always assigns one to
            // CFDI rows.
            itemCompra.ConfiguracionCompra.IdItem = itemCompra.ItemSeleccionado.IdItem;
        }

        /// <summary>
        /// Runs when the quantity editor is entered. For CFDI rows it warns and moves focus to
        /// txtCodigoProv, leaving the editor so the quantity cannot be typed.
        /// </summary>
        private void ribeCantidad_Enter(object sender, EventArgs e)
        {
            ItemCompraXpo itemCompra = gridViewItems.GetFocusedRow() as ItemCompraXpo;
            if (itemCompra == null)
                return;

            if (itemCompra.FromCfdi)
            {
                XtraMessageBox.Show("ESTE PRODUCTO HA SIDO CARGADO DESDE UN COMPROBANTE CFDI Y NO PUEDE SER MODIFICADO.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodigoProv.Focus();
            }
        }

        /// <summary>
        /// Saves a new purchase or updates the one being edited. Validation runs first, and nothing
        /// is written if any field is flagged.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Returns without any message when VerificaContingenciaLocales returns true for the
            // purchases module.
            ControlContingenciaManagement contingenciaLocalManagement = new ControlContingenciaManagement(null);
            if(contingenciaLocalManagement.VerificaContingenciaLocales(TypeModulo.COMPRA))
                return;

            // Errors are cleared on each click, and every check below runs before HasErrors is
            // tested, so all missing fields are flagged at once.
            epValidaAgregarItem.ClearErrors();

            if (_listaItemCompraNoPersistente == null || !(_listaItemCompraNoPersistente.Count > 0))
                epValidaAgregarItem.SetError(gridControlItems, "* Debe agregar cuando menos un producto.");

            if (string.IsNullOrEmpty(comboFormaDePago.Text.Trim()))
                epValidaAgregarItem.SetError(comboFormaDePago, "* Campo requerido.");

            if (string.IsNullOrEmpty(comboMetodoDePago.Text.Trim()))
                epValidaAgregarItem.SetError(comboMetodoDePago, "* Campo requerido.");

            // new DateTime() equals DateTime.MinValue, which is treated as no date entered.
            if (dateEditFechaCompra.DateTime == new DateTime())
                epValidaAgregarItem.SetError(dateEditFechaCompra, "* Campo requerido.");

            // A null sucursal is reported as an error, so both save paths only run with a sucursal
            // selected.
            SucursalXpo sucursalSeleccionada = comboSucursal.SelectedItem as SucursalXpo;
            if (sucursalSeleccionada == null)
                epValidaAgregarItem.SetError(comboSucursal, "* Campo requerido.");

            if (epValidaAgregarItem.HasErrors)
                return;

           

            // Paid minus total. With a total of 1190 and 400 paid the difference is -790, and the
            // confirmation shows 790 (culture currency format) as added debt to the provider. A
            // zero or positive difference adds no debt line.
            decimal diferencia = spinTotalPagado.Value - spinTotal.Value;

            if (_accion == TypeCompraAccion.NUEVA)
            {
                if (XtraMessageBox.Show("Se registrará la siguiente compra:" + Environment.NewLine +
                                        " Proveedor: " + _proveedorSeleccionado + Environment.NewLine +
                                        (checkEditActualizarExistencia.Checked ? (sucursalSeleccionada != null ? "Se actualizara el almacen: " + sucursalSeleccionada.Nombre + Environment.NewLine :  "Se actualizará el almacen: Bodega Virtual") + Environment.NewLine : "") +
                                        (diferencia < 0 ? "Se aumentara la deuda al proveedor en: " + (diferencia*-1).ToString("c2") : "")
                                        , "Confirmación"
                                        , MessageBoxButtons.YesNo
                                        , MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // Header amounts are read from the spins, not recomputed from the items.
                // NumCtaPago is read only from a 3.2 comprobante: an empty string when no CFDI is
                // loaded, and null when the CFDI has no 3.2 part.
                CompraXpoV2 compraAlmacenada = new CompraManagementXpoV2(_sesion).ToSaveXpo(_proveedorSeleccionado
                                                                                             , dateEditFechaCompra.DateTime
                                                                                             , checkEditActualizarExistencia.Checked
                                                                                             , spinSubtotal.Value
                                                                                             , spinDescuento.Value
                                                                                             , spinIeps.Value
                                                                                             , spinIva.Value
                                                                                             , spinTotal.Value
                                                                                             , comboFormaDePago.Text.Trim()
                                                                                             , comboMetodoDePago.Text.Trim()
                                                                                             , _cfdiCargado != null ? _cfdiCargado.ComprobanteV32?.NumCtaPago : ""
                                                                                             , spinTotalPagado.Value
                                                                                             , _listaItemCompraNoPersistente
                                                                                             , sucursalSeleccionada
                                                                                             , _cfdiCargado
                                                                                             , _otroComprobanteBytes
                                                                                             , txtPathOtro.Text.Trim()
                                                                                             );

                // A non-null result is treated as success, and the form is cleared before the
                // message is shown.
                if (compraAlmacenada != null)
                {
                    Limpiar();
                    XtraMessageBox.Show("La compra fue almacenada correctamente.", "Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("No se almaceno la compra.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // A separate if rather than an else. Editing asks for no confirmation and also passes
            // _listaItemCompraEliminados and the logged user. Note that the paid amount comes
            // before the payment fields here, unlike in ToSaveXpo.
            if (_accion == TypeCompraAccion.EDICION)
            {
                if (new CompraManagementXpoV2(_sesion).ToUpdate(_compraSeleccionada
                                                              , dateEditFechaCompra.DateTime
                                                              , checkEditActualizarExistencia.Checked
                                                              , spinSubtotal.Value
                                                              , spinDescuento.Value
                                                              , spinIeps.Value
                                                              , spinIva.Value
                                                              , spinTotal.Value
                                                              , spinTotalPagado.Value
                                                              , comboFormaDePago.Text.Trim()
                                                              , comboMetodoDePago.Text.Trim()
                                                              , _cfdiCargado != null ? _cfdiCargado.ComprobanteV32?.NumCtaPago : ""
                                                              , _listaItemCompraNoPersistente
                                                              , _listaItemCompraEliminados
                                                              , comboSucursal.SelectedItem as SucursalXpo
                                                              , _cfdiCargado
                                                              , _otroComprobanteBytes
                                                              , txtPathOtro.Text.Trim()
                                                              , _usuarioLogeado))
                {
                    XtraMessageBox.Show("Compra actualizada correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // After an update that affects stock, the provider and stock option are
                    // locked.
                    if (checkEditActualizarExistencia.Checked)
                    {
                        comboProveedor.Enabled = false;
                        checkEditActualizarExistencia.Enabled = false;
                    }
                }
                else
                    XtraMessageBox.Show("La compra no fue actualizada.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns the form to an empty new-purchase state. LimpiarItemProv runs first, then
        /// _asignado is raised so that setting the provider to 0 bypasses the CFDI provider guard.
        /// </summary>
        private void Limpiar()
        {
            LimpiarItemProv();

            _asignado = true;

            // Rolls back _sesion's transaction before the item lists are emptied.
            _sesion.RollbackTransaction();

            // Both lists are cleared together, so deletions queued for an update do not leak into
            // the next purchase.
            _listaItemCompraNoPersistente.Clear();
            _listaItemCompraEliminados.Clear();

            gridViewItems.RefreshData();

            // Index 0 assumes each combo has at least one entry.
            comboMetodoDePago.SelectedIndex = 0;
            comboFormaDePago.SelectedIndex = 0;
            comboProveedor.EditValue = 0;
            comboSucursal.SelectedIndex = 0;

            spinDescuento.Value = 0;
            spinSubtotal.Value = 0;
            spinIva.Value = 0;
            spinIeps.Value = 0;
            spinTotal.Value = 0;
            spinTotalPagado.Value = 0;

            checkEditActualizarExistencia.Checked = false;
            layoutAgregarProducto.Visibility = LayoutVisibility.Always;
            layoutProductos.Enabled = false;

            comboProveedor.Enabled = true;
            btnCargarCfdi.Enabled = true;
            btnBuscarCfdi.Enabled = true;
            btnMostrarCfdi.Enabled = false;
            // The payment combos end up disabled while the date is enabled again.
            comboMetodoDePago.Enabled = false;
            comboFormaDePago.Enabled = false;
            dateEditFechaCompra.Enabled = true;
            txtPathCfdi.Text = string.Empty;
            // Dropping the CFDI together with the attachment bytes means the next save carries
            // neither.
            _cfdiCargado = null;
            btnCargarCfdi.Enabled = true;
            btnBuscarCfdi.Enabled = true;
            btnMostrarCfdi.Enabled = false;
            _otroComprobanteBytes = null;
            txtPathOtro.Text = String.Empty;
            // Opens the provider list, since the provider is the first choice on a new purchase.
            comboProveedor.Focus();
            comboProveedor.ShowPopup();

            _asignado = false;
        }

        /// <summary>
        /// Total is subtotal plus IEPS plus IVA minus discount. For example, 1000 + 80 + 160 - 50
        /// gives 1190. sender and e are unused, so one handler can serve several spins.
        /// </summary>
        private void RecalculaTotales(object sender, EventArgs e)
        {
            spinTotal.Value = spinSubtotal.Value + spinIeps.Value + spinIva.Value - spinDescuento.Value;
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        /// <summary>
        /// Only button index 0 (delete) changes the list, but totals are recomputed for every
        /// button press, including a cancelled delete.
        /// </summary>
        private void ribeOpciones_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ItemCompraXpo itemCompra = gridViewItems.GetFocusedRow() as ItemCompraXpo;
            if (itemCompra == null)
                return;

            int indice = e.Button.Index;

            if (indice == 0)
            {
                // Deletion is blocked for every row whenever any CFDI line is present, not just
                // the focused one. The method returns before RealizacuentasProductos in that case.
                ItemCompraXpo itemFromCfdi = _listaItemCompraNoPersistente.Find(x => x.FromCfdi);
                if (itemFromCfdi != null)
                    return;

                if (XtraMessageBox.Show("¿DESEA ELIMINAR ESTE PRODUCTO DE LA LISTA?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // Rows already stored (IdItemCompra > 0) are queued for ToUpdate to remove.
                // Unsaved rows are simply dropped from the list.
                if (itemCompra.IdItemCompra > 0)
                    _listaItemCompraEliminados.Add(itemCompra);

                _listaItemCompraNoPersistente.Remove(itemCompra);
                gridViewItems.RefreshData();

            }

            RealizacuentasProductos();
        }

        /// <summary>
        /// Loads any file as the extra voucher and keeps it fully in memory. Confirmation is asked
        /// only when one is already loaded.
        /// </summary>
        private void btnCargarOtroComprobante_Click(object sender, EventArgs e)
        {
            if (_otroComprobanteBytes != null && XtraMessageBox.Show("¿Desea reemplazar el comprobante?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            OpenFileDialog dialogo = new OpenFileDialog();
            dialogo.Title = "Seleccionar archivo ...";
            dialogo.Filter = "Todos los archivos (*.*)|*.*";
            if (dialogo.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(dialogo.FileName))
            {
                try
                {
                    // The bytes are assigned only after the read succeeds, so a failed read keeps
                    // the previous file and path.
                    _otroComprobanteBytes = File.ReadAllBytes(dialogo.FileName);
                    txtPathOtro.Text = dialogo.FileName;
                }
                catch (Exception ex)
                {
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                    XtraMessageBox.Show("Ocurrio un problema al cargar el archivo: " + Environment.NewLine + dialogo.FileName + Environment.NewLine + ex.Message, "Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Shows the loaded CFDI and does nothing when none is loaded.
        /// </summary>
        private void btnMostrarCfdi_Click(object sender, EventArgs e)
        {
            if(_cfdiCargado!= null)
              TipoArchivosExportarCFDI.MostrarFactura(_cfdiCargado,false);
        }

        /// <summary>
        /// Opens the CFD search dialog and uses only the first selected CFD, which replaces
        /// _cfdiCargado before the form is refilled.
        /// </summary>
        private void btnBuscarCfdi_Click(object sender, EventArgs e)
        {
            FSearchCfdsEf dlgSearchCfd = new FSearchCfdsEf(false);
            EmpresaSingleton.LoadIconDelegate(dlgSearchCfd);
            dlgSearchCfd.ShowDialog();

            if (dlgSearchCfd.CfdsSelecionados.Count > 0)
            {
                CFD cfd = dlgSearchCfd.CfdsSelecionados.FirstOrDefault();
                if (cfd != null)
                {
                    _cfdiCargado = new CFDIProcess(cfd);
                    CargaInfoFromCFD();
                }
            }
        }

        /// <summary>
        /// After the product dialog closes, reloads the non-deleted items from _sesion. Both the
        /// grid lookup and comboItems are rebound so new products can be picked.
        /// </summary>
        private void btnNuevoProducto_Click(object sender, EventArgs e)
        {   
            new eEmpresaPyME.forms.bodega.FRegistroProductos(FormWindowState.Maximized,_sesion).ShowDialog();
            _listaItems = 
                new XPCollection<ItemXpo>(_sesion, _sesion.Query<ItemXpo>().TransformExpression(x => !x.IsEliminado)).ToList();

            ribeComboProducto.DataSource = comboItems.Properties.DataSource = _listaItems;
            repositoryItemSearchLookUpEdit1View.RefreshData();
        }

        /// <summary>
        /// After the provider dialog closes, reloads all providers so a newly created one appears
        /// in the combo.
        /// </summary>
        private void btnNuevoProveedor_Click(object sender, EventArgs e)
        {
           new eEmpresaPyME.forms.empresarial.Proveedor.FProveedores(FormWindowState.Maximized, _sesion).ShowDialog();
            _listaProveedores = new ProvedoresManagementXpo(_sesion).ToSelectAllXpo(_sesion);

            comboProveedor.Properties.DataSource = _listaProveedores;
            comboProveedor.Refresh();
        }

        /// <summary>
        /// Writes the in-memory voucher to a user-chosen file named after the loaded path, then
        /// offers to open it. Write errors are logged and shown, and the bytes are kept.
        /// </summary>
        private void btnDescargarOtroComprobante_Click(object sender, EventArgs e)
        {
            if (_otroComprobanteBytes == null)
                return;

            SaveFileDialog dialogoGuardar = new SaveFileDialog();
            dialogoGuardar.Title = "Guardar comprobante";
            dialogoGuardar.FileName = Path.GetFileName(txtPathOtro.Text.Trim());
            if (dialogoGuardar.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                File.WriteAllBytes(dialogoGuardar.FileName, _otroComprobanteBytes);
                if (File.Exists(dialogoGuardar.FileName))
                    if (XtraMessageBox.Show("¿Desea abrir el archivo?", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        Process.Start(dialogoGuardar.FileName);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al escribir el archivo. Detalles:" + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Guards provider changes while CFDI lines exist and is skipped while _asignado is true.
        /// Clearing the provider (null or id &lt;= 0) is cancelled. Switching from one valid
        /// provider to another is allowed only when both RFCs match case-insensitively. If either
        /// provider is missing from _listaProveedores, the change passes.
        /// </summary>
        private void comboProveedor_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_asignado)
                return;

            var fromCfdi = _listaItemCompraNoPersistente.Find(x => x.FromCfdi);
            if (fromCfdi != null)
            {
                // The casts assume EditValue values are boxed long; another boxed type would throw
                // InvalidCastException.
                if (e.NewValue == null || (long)e.NewValue <= 0)
                {
                    e.Cancel = true;
                } else if (e.OldValue != null && (long)e.OldValue > 0)
                {
                    ProveedorXpo proveedorPrevio = _listaProveedores.Find(x=> x.IdPersona == (long)e.OldValue);
                    ProveedorXpo proveedorEditado = _listaProveedores.Find(x => x.IdPersona == (long)e.NewValue);
                    if(proveedorPrevio==null || proveedorEditado == null)
                        return;
                    if (proveedorPrevio.Rfc.ToUpper().Equals(proveedorEditado.Rfc.ToUpper()))
                        return;

                    e.Cancel = true;
                    XtraMessageBox.Show("Para compra relacionadas directamente con un CFDI no se puede elegir un proveedor con RFC diferente al RFC del Emisor en el XML de CFDI.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Prints only an already selected purchase, titled with its IdCompra.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (_compraSeleccionada == null)
                return;

            xrComprasV2 rep = new xrComprasV2("Reporte de compra " + _compraSeleccionada.IdCompra, _compraSeleccionada, _sesion);
            rep.ShowPreviewDialog();
        }

        /// <summary>
        /// Reloading through IniciarWorkerInicial discards unsaved edits, so the user is asked
        /// first.
        /// </summary>
        private void btnRecargar_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Si recarga el modulo los cambios no guardados se perderan. ¿Desea continuar?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            IniciarWorkerInicial();
        }

        /// <summary>
        /// For new purchases only. A method text containing "PPD" makes the paid amount editable,
        /// capped at the current total and reset to 0; any other method makes it read-only and
        /// equal to the total. Example: with a total of 1190, choosing PPD gives a paid amount of 0
        /// with a maximum of 1190, and switching back gives 1190.
        /// </summary>
        private void comboMetodoDePago_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_accion == TypeCompraAccion.NUEVA)
            {
                if (comboMetodoDePago.Text.Contains("PPD"))
                {
                    spinTotalPagado.Properties.ReadOnly = false;
                    // The cap is taken at this moment and is not updated here if the total changes
                    // later.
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
        /// If a save is running, the user can keep the form open or request cancellation.
        /// CancelAsync only signals the worker. Both sessions then drop their pending changes and
        /// the grid is unbound before the form closes.
        /// </summary>
        private void FCompraV2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (workerGuardar != null && workerGuardar.IsBusy)
            {
                if (XtraMessageBox.Show("Existe un proceso de guardado pendiente, ¿Desea cancelarlo?" +
                                        "Si responde que 'SI' podría generar inconsistencias.", "Confirmación",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                workerGuardar.CancelAsync();
            }

            if (workerInicial != null && workerInicial.IsBusy)
                workerInicial.CancelAsync();

            if (_sesionNoPersistente != null)
                _sesionNoPersistente.DropChanges();

            if (_sesion != null)
                _sesion.DropChanges();

            gridControlItems.DataSource = null;
            gridViewItems.RefreshData();
        }

        /// <summary>
        /// Cancels the quantity or unit-price editor when the user lacks the matching permission
        /// code. The sender is assumed to be a GridView.
        /// </summary>
        private void gridViewItems_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView viewDevolucion = sender as GridView;

            if (viewDevolucion.FocusedColumn.FieldName == "Cantidad" && !_usuarioLogeado.TienePermiso("REPORTES-04-14-13"))
                e.Cancel = true;

            if (viewDevolucion.FocusedColumn.FieldName == "ValorUnitario" && !_usuarioLogeado.TienePermiso("REPORTES-04-14-12"))
                e.Cancel = true;
        }
    }
}
