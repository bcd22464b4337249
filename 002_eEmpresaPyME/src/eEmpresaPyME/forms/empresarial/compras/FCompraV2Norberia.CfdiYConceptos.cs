/*
 * Handles the CFDI-driven part of the purchase form: loading an invoice XML or a stored
 * comprobante, turning its concepts into purchase rows, and resetting the form.
 * btnCargarCfdi_Click validates the file and stores the comprobante by UUID, then hands off to
 * CargaInfoFromCFD. CargaInfoFromCFD fills the provider, the rows, the dates and the totals from
 * _cfdiCargado, and locks those fields. The grid handlers then edit the focused ItemCompraXpo in
 * _listaItemCompraNoPersistente and call RealizacuentasProductos to recompute. Limpiar undoes all
 * of this by rolling back both XPO sessions and restoring defaults. The _asignado flag is held
 * true while fields are filled in code.
 */
using pymeClientPerformance.forms.empresarial.facturacion;
using NominaKernel.formas.Contabilidad;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using pymeClientPerformance.utilsStandalone;
using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.essentials;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB;
using LandaNia.Utils;
using DRATELIN.Process;
using pymeClient.Bc.Facturacion;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using System.IO;
using eEmpresaPyME.forms.bodega;
using System.Speech.Synthesis;
using NominaKernel.formas;
using TypeCompraAccion = Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums.TypeCompraAccion;

namespace eEmpresaPyME.forms.empresarial.compras
{
    public partial class FCompraV2Norberia : XtraForm
    {
        #region EVENTOS

        /// <summary>
        /// Runs in a fixed order: file picker, confirm discard, reset, parse, receptor check,
        /// emisor check in edit mode, store the comprobante if its UUID is new, and reject a UUID
        /// already used by a purchase. Only after all checks pass does it set _cfdiCargado and
        /// populate the form.
        /// </summary>
        private void btnCargarCfdi_Click(object sender, EventArgs e)
        {
            var archivoXml = new OpenFileDialog
            {
                Title = @"Seleccionar archivo xml",
                Filter = @"Archivos XML (*.xml)|*.xml"
            };

            // Cancelling the picker leaves the form untouched, because nothing has been rolled
            // back yet.
            if (archivoXml.ShowDialog() != DialogResult.OK) return;
            try
            {
                if (XtraMessageBox.Show(@"Se perderan los cambios previos, ¿Desea continuar?",
                        @"Confirmacion",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // The pending transaction is discarded before parsing, so previous unsaved edits
                // are lost even if the chosen CFDI is later rejected.
                _sesion.RollbackTransaction();
                _listaItemCompraNoPersistente.Clear();
                LimpiarItemProv();
                var fileBytes = File.ReadAllBytes(archivoXml.FileName);
                var cfdiProcess = new CFDIProcess(fileBytes,true,true);
                // The comparison is case-insensitive because both sides are upper-cased, so
                // "abc010101xyz" matches "ABC010101XYZ". A CFDI addressed to another company stops
                // here.
                if (!cfdiProcess.ReceptorRfc.ToUpper().Equals(entities.orm.empresarial.EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper() ))
                {
                    XtraMessageBox.Show(@"EL RECEPTOR[" + cfdiProcess.ReceptorRfc.ToUpper() + @"] NO COINCIDE CON SU RFC[" +
                                                entities.orm.empresarial.EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper() +
                                                @"], DEBE CARGAR UN CFDI DIRIGIDO A SU EMPRESA",
                        @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only in EDICION mode must the issuer RFC equal the RFC of the provider already
                // on the purchase. In NUEVA mode the provider can come from the CFDI itself.
                if (_accion == TypeCompraAccion.EDICION && !_compraSeleccionada.Proveedor.Rfc.ToUpper().Equals(cfdiProcess.EmisorRfc.ToUpper()))
                {
                    XtraMessageBox.Show(@"EL RFC DEL EMISOR DEL COMPROBANTE NO COINCIDE CON EL PROVEEDOR SELECIONADO EN ESTA COMPRA",
                        @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var cfdDao = new CfdBc();
                // Looks the comprobante up by UUID, so the same CFDI file loaded twice is stored
                // only once.
                var cfdExists = cfdDao.ToSelect(x => x.Uuid.Equals(cfdiProcess.UUID));
                //Guarda el Cfd si no existe
                if (cfdExists == null)
                {
                    // The comprobante is saved before the purchase-reuse check below. A CFDI
                    // rejected for reuse therefore stays stored.
                    var saveR = cfdDao.ToSave(cfdiProcess.Cfdi);
                    if (!saveR.IsDone)
                    {
                        XtraMessageBox.Show(@"Ocurrio un problema al almacenar el comprobante.",
                            @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                CompraManagementXpoV2 cm = new CompraManagementXpoV2(_sesion);
                // A CFDI UUID may back at most one purchase. Any purchase found with this UUID
                // blocks the load, and its string form is shown in the message.
                CompraXpoV2 cpExists = cm.ToSelectByCfdiUuid(cfdiProcess.UUID);
                if (cpExists != null)
                {
                    XtraMessageBox.Show(@"ESTE CFDI YA FUE USADO PARA REALIZAR LA COMPRA No. " + cpExists + @" POR LO TANTO YA NO PUEDE SER UTILIZADO", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // _cfdiCargado is assigned only after every validation has passed, so the later
                // handlers never see a rejected CFDI.
                _cfdiCargado = cfdiProcess;
                txtPathCfdi.Text = archivoXml.FileName;
                CargaInfoFromCFD();
            }
            catch (Exception ex)
            {
                // Any exception from reading, parsing or storing is logged and shown, and the form
                // keeps whatever state it had reached.
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
                XtraMessageBox.Show(@"Ocurrio un problema al almacenar los cambios. Detalles: " + Environment.NewLine + ex.Message,
                    @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Because the early returns inside try also pass through finally, _asignado is
                // false on every exit from this handler.
                _asignado = false;
            }
        }

        /// <summary>
        /// Does anything only when _accion is NUEVA. In edit mode the CFDI is validated and
        /// recorded, but the form fields are not refilled here.
        /// </summary>
        private void CargaInfoFromCFD()
        {
            if (_accion == TypeCompraAccion.NUEVA)
            {
                _asignado = true;
                // A provider already chosen is kept as is. Otherwise one is registered from the
                // CFDI issuer data and added to the local list, unless a provider with the same
                // IdPersona is already in it.
                if (_proveedorSeleccionado == null)
                {
                    _proveedorSeleccionado = new ProvedoresManagementXpo(_sesion).ToSaveFromCfdiProcess(_cfdiCargado, _sesion);
                    var existeProveedor = _listaProveedores.Find(x => x.IdPersona == _proveedorSeleccionado.IdPersona);
                    if (existeProveedor == null) _listaProveedores.Add(_proveedorSeleccionado);
                }

                this.searchProveedor.EditValue = _proveedorSeleccionado.IdPersona;
                // Removes rows loaded from an earlier CFDI before adding the new ones. Reloading
                // therefore does not duplicate concepts, and manually added rows survive.
                _listaItemCompraNoPersistente.RemoveAll(x => x.FromCfdi);
                // Concepts from version 3.2 and 3.3 comprobantes are read through separate paths
                // with different property casing. If both are present, rows from both are
                // appended.
                if (_cfdiCargado.ComprobanteV32?.Conceptos != null)
                {
                    foreach (var item in _cfdiCargado.ComprobanteV32.Conceptos)
                    {
                        ItemCompraXpo itemCompra = null;
                        // Finds the stored mapping from this provider's item code
                        // (noIdentificacion) to an internal item. It returns null when the code
                        // has never been linked.
                        var cp = new ConfiguracionCompraManagement().ToSelectByCodigoItemAndIdProveedor(item.noIdentificacion,
                            _proveedorSeleccionado.IdPersona);
                        itemCompra = new ItemCompraXpo(_sesionNoPersistente)
                        {
                            Cantidad = item.cantidad,
                            Descripcion = item.descripcion,
                            Importe = item.importe,
                            NoIdentificacion = item.noIdentificacion,
                            Unidad = item.unidad,
                            ValorUnitario = item.valorUnitario,
                            ConfiguracionCompra = cp,
                            FromCfdi = true,
                            IsEliminado = true
                        };
                        // With no mapping, a new inactive ConfiguracionCompra is created that
                        // carries the supplier code and provider. The user can later pick the
                        // internal item through ribeComboProducto, which writes its IdItem. With a
                        // mapping, the item is looked up in _listaItems and may stay null if it is
                        // not in that list.
                        if (itemCompra.ConfiguracionCompra == null)
                            itemCompra.ConfiguracionCompra = new ConfiguracionCompra
                            {
                                CodigoItemProveedor = item.noIdentificacion,
                                FechaRegistro = DateTime.Now,
                                IsActiva = false,
                                IdProveedor = _proveedorSeleccionado.IdPersona
                            };
                        else
                            itemCompra.ItemSeleccionado = _listaItems.Find(x => x.IdItem == itemCompra.ConfiguracionCompra.IdItem);
                        _listaItemCompraNoPersistente.Add(itemCompra);
                    }
                }
                // Same row construction as the 3.2 branch, with PascalCase property names.
                if (_cfdiCargado.ComprobanteV33?.Conceptos != null)
                {
                    foreach (var item in _cfdiCargado.ComprobanteV33.Conceptos)
                    {
                        ItemCompraXpo itemCompra = null;
                        var cp = new ConfiguracionCompraManagement().ToSelectByCodigoItemAndIdProveedor(item.NoIdentificacion,
                            _proveedorSeleccionado.IdPersona);
                        itemCompra = new ItemCompraXpo(_sesionNoPersistente)
                        {
                            Cantidad = item.Cantidad,
                            Descripcion = item.Descripcion,
                            Importe = item.Importe,
                            NoIdentificacion = item.NoIdentificacion,
                            Unidad = item.Unidad,
                            ValorUnitario = item.ValorUnitario,
                            ConfiguracionCompra = cp,
                            FromCfdi = true,
                            IsEliminado = true
                        };
                        if (itemCompra.ConfiguracionCompra == null)
                            itemCompra.ConfiguracionCompra = new ConfiguracionCompra
                            {
                                CodigoItemProveedor = item.NoIdentificacion,
                                FechaRegistro = DateTime.Now,
                                IsActiva = false,
                                IdProveedor = _proveedorSeleccionado.IdPersona
                            };
                        else
                            itemCompra.ItemSeleccionado = _listaItems.Find(x => x.IdItem == itemCompra.ConfiguracionCompra.IdItem);
                        _listaItemCompraNoPersistente.Add(itemCompra);
                    }
                }

                // Date, payment form and payment method come from the CFDI and are locked. The two
                // combos are overwritten and locked only when the CFDI value is non-empty, so an
                // empty FormaPago keeps the user's choice editable.
                dateEditFechaCompra.DateTime = _cfdiCargado.FechaExpedicion;
                dateEditFechaCompra.Enabled = false;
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

                // Subtotal, discount, IVA, IEPS and total are copied from the CFDI and disabled,
                // so RecalculaTotales edits cannot drift from the invoice. Total paid starts at
                // the invoice total but stays editable.
                layoutProductos.Enabled = true;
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
                spinTotalPagado.Value = _cfdiCargado.Total;
                // While a CFDI is loaded, load and search are disabled and viewing is enabled.
                // Limpiar reverses this.
                btnCargarCfdi.Enabled = false;
                btnBuscarCfdi.Enabled = false;
                btnMostrarCfdi.Enabled = true;
                // Hides the manual product-entry area, so rows come only from the CFDI while one
                // is loaded.
                layoutAgregarProducto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                gridControlItems.DataSource = _listaItemCompraNoPersistente;
                gridViewItems.RefreshData();
                RealizacuentasProductos();
                // _asignado is cleared before the groups are expanded, which means the expansion
                // runs outside the assignment phase.
                _asignado = false;
                gridViewItems.ExpandAllGroups();
            }
        }

        /// <summary>
        /// When a product is chosen for the focused row, it stores both the item object and its
        /// IdItem on the row's ConfiguracionCompra. That IdItem is what links the supplier code to
        /// the internal item.
        /// </summary>
        private void ribeComboProducto_EditValueChanged(object sender, EventArgs e)
        {
            var se = sender as SearchLookUpEdit;
            if (se == null) return;
            var ic = gridViewItems.GetFocusedRow() as ItemCompraXpo;
            if (ic == null) return;
            var s = se.EditValue as ItemXpo;
            if (s == null) return;
            ic.ItemSeleccionado = s;
            ic.ConfiguracionCompra.IdItem = ic.ItemSeleccionado.IdItem;
        }

        /// <summary>
        /// Rows that came from a CFDI may not have their quantity edited. Entering the cell shows a
        /// warning and moves focus to txtCodigoProv so the editor loses focus.
        /// </summary>
        private void ribeCantidad_Enter(object sender, EventArgs e)
        {
            var ic = gridViewItems.GetFocusedRow() as ItemCompraXpo;
            if (ic == null) return;
            if (ic.FromCfdi)
            {
                XtraMessageBox.Show(@"ESTE PRODUCTO HA SIDO CARGADO DESDE UN COMPROBANTE CFDI Y NO PUEDE SER MODIFICADO.", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodigoProv.Focus();
            }
        }

        /// <summary>
        /// Returns the form to a blank purchase. It discards pending work in both the persistent
        /// and non-persistent sessions, clears the row and deleted-row lists, resets totals and
        /// controls, and then applies configured defaults. _asignado stays true during the reset
        /// and is cleared before the defaults are set.
        /// </summary>
        private void Limpiar()
        {
            try
            {
                _asignado = true;
                LimpiarItemProv();
                // RollbackTransaction ends any open transaction, and DropChanges then discards
                // tracked object changes. The connection is reopened when it is not open, so the
                // session can be used again.
                _sesion.RollbackTransaction();
                _sesion.DropChanges();
                if (_sesion.Connection?.State != System.Data.ConnectionState.Open) _sesion.Connection.Open();

                _sesionNoPersistente.RollbackTransaction();
                _sesionNoPersistente.DropChanges();
                _listaItemCompraNoPersistente.Clear();
                _listaItemCompraEliminados.Clear();
                gridViewItems.RefreshData();
                // Method-of-payment defaults to index 0 and form-of-payment to index 1. Both
                // combos must therefore have at least that many entries.
                comboMetodoDePago.SelectedIndex = 0;
                comboFormaDePago.SelectedIndex = 1;
                searchProveedor.EditValue = null;
                searchSucursal.SelectedIndex = 0;
                spinDescuento.Value = decimal.Zero;
                spinSubtotal.Value = decimal.Zero;
                spinIva.Value = decimal.Zero;
                spinIeps.Value = decimal.Zero;
                spinTotal.Value = decimal.Zero;
                spinTotalPagado.Value = decimal.Zero;
                checkEditActualizarExistencia.Checked = false;
                layoutAgregarProducto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutProductos.Enabled = false;
                searchProveedor.Enabled = true;

                btnCargarCfdi.Enabled = true;
                btnBuscarCfdi.Enabled = true;
                btnMostrarCfdi.Enabled = false;
                dateEditFechaCompra.Enabled = true;
                dateEditFechaCompra.DateTime = DateTime.Now;
                txtPathCfdi.Text = string.Empty;
                _cfdiCargado = null;

                // Repeats the CFDI button states set just above and clears the secondary attached
                // file and its path.
                btnCargarCfdi.Enabled = true;
                btnBuscarCfdi.Enabled = true;
                btnMostrarCfdi.Enabled = false;
                _otroComprobanteBytes = null;
                txtPathOtro.Text = string.Empty;

                _transportistaSeleccionado = null;
                searchTransportista.EditValue = null;
                txtMatricula.Text = string.Empty;
                comboSerie.EditValue = string.Empty;
                
                txtNumeroCuentaDeposito.Text = string.Empty;

                _asignado = false;
                // When a module configuration exists, its default provider, branch, stock-update
                // flag and series are applied and focus goes to txtCodigoProv. Without one, the
                // provider lookup is opened so the user chooses first.
                if (_configuracionModCompra != null)
                {
                    searchProveedor.EditValue = _configuracionModCompra.IdProveedorDefault;
                    searchSucursal.SelectedItem = _listaSucursales.FirstOrDefault(x => x.IdSucursal == _configuracionModCompra.IdSucursalDefault);
                    checkEditActualizarExistencia.Checked = _configuracionModCompra.ActualizarExistencias;
                    comboSerie.EditValue = _configuracionModCompra.SerieDefault;
                    txtCodigoProv.Focus();
                }
                else
                {
                    searchProveedor.Focus();
                    searchProveedor.ShowPopup();
                }
                // Calls the series change handler directly with the combo as sender, so its
                // effects run after the reset whatever series value ended up selected.
                comboSerie_EditValueChanged(comboSerie, null);
            }
            catch (Exception ex)
            {
                // The message ends at the line break, and the exception details go only to the
                // logger.
                XtraMessageBox.Show(@"Ocurrio un problema al reinicar el formalurio. Detalles:" + Environment.NewLine, @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
        }

        private void RecalculaTotales(object sender, EventArgs e)
        {
            // The total is subtotal plus IEPS plus IVA minus discount. For example, 100 + 8 + 16 -
            // 10 gives 114.
            spinTotal.Value = spinSubtotal.Value + spinIeps.Value + spinIva.Value - spinDescuento.Value;
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void ribeOpciones_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var ic = gridViewItems.GetFocusedRow() as ItemCompraXpo;
            if (ic == null) return;
            // Opens the concept menu (weigh, tare, return, remove) at the mouse position, only
            // when a row has focus.
            popupMenuConceptoCompra.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Opens the capture dialog to re-enter quantity and unit price for the focused row. The
        /// description is the row's own or the item's text. The price is the row's ValorUnitario
        /// when positive, else the item's PrecioDeCompra, else zero. For example, a ValorUnitario
        /// of 0 with a PrecioDeCompra of 12.5 proposes 12.5.
        /// </summary>
        private void barButtonItemConceptoPesar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ic = gridViewItems.GetFocusedRow() as ItemCompraXpo;
            if (ic == null) return;
            string desc = !string.IsNullOrEmpty(ic.Descripcion) ? ic.Descripcion : (ic.ItemSeleccionado != null ? ic.ItemSeleccionado.ToString() : "");
            decimal precio = ic.ValorUnitario > decimal.Zero ? ic.ValorUnitario : (ic.ItemSeleccionado != null ? ic.ItemSeleccionado.PrecioDeCompra : decimal.Zero);
            // The two permission checks are passed to the dialog as flags. Quantity always starts
            // at zero.
            var capturarP = new FAgregarProductoVendidoTpv(desc, decimal.Zero, precio, true, _usuarioLogeado.TienePermiso("REPORTES-04-14-13"), _usuarioLogeado.TienePermiso("REPORTES-04-14-12"));
            capturarP.ShowDialog();
            // Values change only if the dialog was accepted. Totals and the grid are refreshed
            // either way.
            if (capturarP.Aceptar)
            {
                ic.Cantidad = capturarP.Cantidad;
                ic.ValorUnitario = capturarP.PUnitario;
            }
            RealizacuentasProductos();
            gridViewItems.RefreshData();
            txtCodigoProv.Focus();
        }

        /// <summary>
        /// Captures a tare quantity under the label "P-TARA" and recomputes Importe from the row's
        /// own RecalculaImporte.
        /// </summary>
        private void barButtonItemConceptoTara_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ic = gridViewItems.GetFocusedRow() as ItemCompraXpo;
            if (ic == null) return;
            var capturarP = new FAgregarProductoVendidoTpv("P-TARA", decimal.Zero, ic.ItemSeleccionado != null ? ic.ItemSeleccionado.PrecioDeCompra : decimal.Zero, true, _usuarioLogeado.TienePermiso("REPORTES-04-14-13"), _usuarioLogeado.TienePermiso("REPORTES-04-14-12"));
            capturarP.ShowDialog();
            if (capturarP.Aceptar)
            {
                ic.Tara = capturarP.Cantidad;
                ic.Importe = ic.RecalculaImporte;
            }
            RealizacuentasProductos();
            gridViewItems.RefreshData();
            txtCodigoProv.Focus();
        }

        /// <summary>
        /// Same flow as tare, but the captured quantity is stored as CantidadMerma under the label
        /// "P-MERMA", and Importe is then recomputed.
        /// </summary>
        private void barButtonItemConceptoDevolucion_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ic = gridViewItems.GetFocusedRow() as ItemCompraXpo;
            if (ic == null) return;
            var capturarP = new FAgregarProductoVendidoTpv("P-MERMA", decimal.Zero, ic.ItemSeleccionado != null ? ic.ItemSeleccionado.PrecioDeCompra : decimal.Zero, true, _usuarioLogeado.TienePermiso("REPORTES-04-14-13"), _usuarioLogeado.TienePermiso("REPORTES-04-14-12"));
            capturarP.ShowDialog();
            if (capturarP.Aceptar)
            {
                ic.CantidadMerma = capturarP.Cantidad;
                ic.Importe = ic.RecalculaImporte;
            }
            RealizacuentasProductos();
            gridViewItems.RefreshData();
            txtCodigoProv.Focus();
        }

        /// <summary>
        /// Removes the focused row after confirmation. If any row in the list came from a CFDI,
        /// removal is refused without a message, whichever row has focus.
        /// </summary>
        private void barButtonItemConceptoQuitar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ic = gridViewItems.GetFocusedRow() as ItemCompraXpo;
            if (ic == null) return;
            var pFromCfdi = _listaItemCompraNoPersistente.Find(x => x.FromCfdi);
            if (pFromCfdi != null) return;
            if (XtraMessageBox.Show(@"¿DESEA QUITAR ESTE PRODUCTO DE LA LISTA?", @"Notificación",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // Rows that already exist in the database (IdItemCompra > 0) are kept in
            // _listaItemCompraEliminados so the save can delete them. Rows never saved are just
            // dropped from the list.
            if (ic.IdItemCompra > 0L) _listaItemCompraEliminados.Add(ic);
            _listaItemCompraNoPersistente.Remove(ic);
            RealizacuentasProductos();
            gridViewItems.RefreshData();
        }

        /// <summary>
        /// Attaches one extra file of any type as raw bytes held in memory. An existing attachment
        /// is replaced only after confirmation.
        /// </summary>
        private void btnCargarOtroComprobante_Click(object sender, EventArgs e)
        {
            if (_otroComprobanteBytes != null)
            {
                if (XtraMessageBox.Show(@"¿Desea reemplazar el comprobante?", @"Notificación",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return; 
            }

            var archivoXml = new OpenFileDialog
            {
                Title = @"Seleccionar archivo ...",
                Filter = @"Todos los archivos (*.*)|*.*"
            };

            // A cancelled dialog or empty name keeps the previous attachment.
            if (archivoXml.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(archivoXml.FileName)) return;
            try
            {
                _otroComprobanteBytes = File.ReadAllBytes(archivoXml.FileName);
                txtPathOtro.Text = archivoXml.FileName;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
                XtraMessageBox.Show(@"Ocurrio un problema al cargar el archivo: " + Environment.NewLine + archivoXml.FileName + Environment.NewLine + ex.Message,
                    @"Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnMostrarCfdi_Click(object sender, EventArgs e)
        {
            // Does nothing when no CFDI is loaded.
            if (_cfdiCargado != null) pymeClientPerformance.forms.empresarial.facturacion.TipoArchivosExportarCFDI.MostrarFactura(_cfdiCargado, false);
        }

        /// <summary>
        /// Lets the user pick a stored comprobante instead of a file. Only the first selected one
        /// is used, wrapped in a CFDIProcess, and passed to CargaInfoFromCFD.
        /// </summary>
        private void btnBuscarCfdi_Click(object sender, EventArgs e)
        {
            var buscarCfd = new FSearchCfdsEf(false);
            entities.orm.empresarial.EmpresaSingleton.LoadIconDelegate(buscarCfd);
            buscarCfd.ShowDialog();

            if (buscarCfd.CfdsSelecionados.Count > 0)
            {
                var cfd = buscarCfd.CfdsSelecionados.FirstOrDefault();
                if (cfd != null) {
                    _cfdiCargado = new CFDIProcess(cfd);
                    CargaInfoFromCFD();
                }
            }
        }

        /// <summary>
        /// Users without the CATALOGOS-02-06 permission need another user's authorization through
        /// FAutoriza before the product catalog opens. Cancelling that authorization ends the
        /// handler.
        /// </summary>
        private void btnNuevoProducto_Click(object sender, EventArgs e)
        {
            var usu = _usuarioLogeado;
            if (_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06")) == false)
            {
                var auto = new FAutoriza(_sesion, "CATALOGOS-02-06")
                {
                    TituloVentana = @"Autoriza producto"
                };
                auto.ShowDialog();
                if (!auto.Autorizo) return;
                usu = auto.UsuAutorizo;
            }

            var dialogItem = new eEmpresaPyME.forms.bodega.FRegistroProductos(FormWindowState.Maximized, _sesion);
            dialogItem.ShowDialog();
            // After the catalog dialog closes, the product list is reloaded and bound again to
            // both the grid's product editor and the search editor, so newly created items can be
            // picked. This happens even if nothing changed.
            _listaItems = new ItemManagementXpo(_sesion).ToSelectAllProdcutosXpo(_sesion);
            this.ribeComboProducto.DataSource = searchItems.Properties.DataSource = this._listaItems;
            repositoryItemSearchLookUpEdit1View.RefreshData();
        }

        #endregion
    }
}
