/*
 * Drives item capture on the purchase form. When the initial background load finishes, it fills
 * the combos and applies permission-based read-only flags; for an edited or viewed purchase it
 * also copies the stored items into an in-memory list bound to the grid. Items are typed through
 * an Enter-key chain from supplier code to the add button, and the add handler validates the
 * inputs, builds or updates a supplier purchase configuration, attaches VAT and IEPS lines,
 * appends the item and recalculates the totals. Loading a CFDI XML clears the list, checks RFCs
 * and UUID reuse, stores the voucher and hands off to CargaInfoFromCFD. The _asignado flag is
 * raised while code sets controls so that the EditValueChanged handlers skip their lookups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DRATELIN.Process;
using LandaNia;
using LandaNia.Cfdi.v33;
using LandaNia.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using pymeClient.Bc;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient.Bc.Facturacion;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;
using eEmpresaPyME.entities.XpoDB;
using pymeClient.entities.orm.empresarial;
using static Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using eEmpresaPyME;
using eEmpresaPyME.utils;
using pymeClient;

namespace eEmpresaPyME.forms.empresarial.compras
{
    public partial class FCompraV2 : XtraForm
    {
        private void workerInicial_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Controls are re-enabled before the cancelled or failed check, so the form becomes
            // usable even when the lists were not loaded; in that case the combos stay empty.
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;
            // Index 0 of the branch combo is a placeholder entry, and real branches start at index
            // 1.
            comboSucursal.Properties.Items.Add("Selecciona sucursal");
            comboSucursal.Properties.Items.AddRange(_listaSucursales);
            comboSucursal.SelectedIndex = 0;
            comboProveedor.Properties.DataSource = _listaProveedores;
                // The grid's product editor and the entry lookup share the same item list, so both
                // resolve the same ids.
                ribeComboProducto.DataSource = comboItems.Properties.DataSource = _listaItems;
            dateEditFechaCompra.DateTime = DateTime.Now;

            comboFormaDePago.Properties.Items.Clear();
            // A cash entry is inserted ahead of the SAT payment forms, which shifts every SAT
            // entry down by one position.
            comboFormaDePago.Properties.Items.Add("00 Efectivo en caja");
            foreach(FormaPagoSat fp in _listaFormaPagoSat)
                comboFormaDePago.Properties.Items.Add(fp.ToString());

            comboMetodoDePago.Properties.Items.Clear();
            foreach (MetodoPagoSat mp in _listaMetodoPagoSat)
                comboMetodoDePago.Properties.Items.Add(mp.ToString());
            comboMetodoDePago.SelectedIndex = 0;

            // Index 1 is the first SAT payment form after the cash entry, so cash is not the
            // default; this needs at least one SAT entry in the list.
            comboFormaDePago.SelectedIndex = 1;

            // Each missing permission code locks one field: purchase date, branch, supplier and
            // supplier unit price, in that order.
            if (!_usuarioLogeado.TienePermiso("REPORTES-04-14-05"))
            {
                dateEditFechaCompra.Properties.ReadOnly = true;
            }
            if (!_usuarioLogeado.TienePermiso("REPORTES-04-14-06"))
            {
                comboSucursal.Properties.ReadOnly = true;
            }
            if (!_usuarioLogeado.TienePermiso("REPORTES-04-14-07"))
            {
                comboProveedor.Properties.ReadOnly = true;
            }
            if (!_usuarioLogeado.TienePermiso("REPORTES-04-14-12"))
            {
                spinPUnitarioItemProv.Properties.ReadOnly = true;
            }

            // A new purchase that arrives with a CFDI already loaded is filled from that voucher
            // straight away.
            if (_accion == TypeCompraAccion.NUEVA && _cfdiCargado!=null)
            {
                CargaInfoFromCFD();
            }

            if (_accion == TypeCompraAccion.EDICION || _accion == TypeCompraAccion.CONSULTA)
            {
                // The flag stays raised until the end of this block, so setting the supplier and
                // item controls below does not run their change handlers; for example,
                // comboProveedor_EditValueChanged does not look up _proveedorSeleccionado here.
                _asignado = true;
                btnLimpiar.Enabled = false;
                dateEditFechaCompra.DateTime = _compraSeleccionada.Fecha;
                if (_compraSeleccionada.Proveedor != null)
                {
                    comboProveedor.EditValue = _compraSeleccionada.Proveedor.IdPersona;
                    comboProveedor.Enabled = false;
                }
                if (_compraSeleccionada.SucursalDistribucion != null)
                {
                    if (_compraSeleccionada.SucursalDistribucion == null)
                        comboSucursal.SelectedIndex = 0;
                    else
                        comboSucursal.SelectedItem = _compraSeleccionada.SucursalDistribucion;
                    comboSucursal.Enabled = false;
                }
                checkEditActualizarExistencia.Checked = _compraSeleccionada.RegistroAlmacen;
                checkEditActualizarExistencia.Enabled = !_compraSeleccionada.RegistroAlmacen;//si el registro en almacenes es true, lo dejamos deshabilitado

                //rellenamos la lista de los items de esta compra
                foreach (ItemCompraXpo itemCompra in _compraSeleccionada.Items)
                {
                    // Each stored item is rebuilt in the non-persistent session, so grid edits
                    // change these copies and not the objects of the loaded purchase.
                    ItemCompraXpo newitem = new ItemCompraXpo(_sesionNoPersistente) { ConfiguracionCompra = itemCompra.ConfiguracionCompra, Descripcion = itemCompra.Descripcion, IsEliminado = itemCompra.IsEliminado, Cantidad = itemCompra.Cantidad, ValorUnitario = itemCompra.ValorUnitario, FromCfdi = itemCompra.FromCfdi, Importe = itemCompra.Importe, NoIdentificacion = itemCompra.NoIdentificacion, Unidad = itemCompra.Unidad, ItemSeleccionado = itemCompra.Item,IdItemCompra=itemCompra.IdItemCompra,CargoAlmacen=itemCompra.CargoAlmacen};
                    if (itemCompra.Impuestos != null)
                    {
                        foreach (ItemCompraImpuestoXpo itmImp in itemCompra.Impuestos)
                        {
                            // Tax lines are copied one by one into the new item so the copy
                            // carries its own tax collection.
                            newitem.Impuestos.Add(new ItemCompraImpuestoXpo(_sesionNoPersistente) { Importe = itmImp.Importe, IdItemCompraImpuesto = itmImp.IdItemCompraImpuesto, Impuesto = itmImp.Impuesto, Tasa = itmImp.Tasa, TasaOCuota = itmImp.TasaOCuota, TipoFactor = itmImp.TipoFactor,TypeItemCompraImpuesto=itmImp.TypeItemCompraImpuesto});
                        }
                    }
                    _listaItemCompraNoPersistente.Add(newitem);
                }
                gridControlItems.DataSource = _listaItemCompraNoPersistente;
                gridViewItems.RefreshData();
                // Totals are taken from the stored purchase as saved and are not recomputed from
                // the copied items here.
                spinSubtotal.Value = _compraSeleccionada.Subtotal;
                spinDescuento.Value = _compraSeleccionada.TotalDescuento;
                spinIva.Value = _compraSeleccionada.TotalIva;
                spinIeps.Value = _compraSeleccionada.TotalIeps;
                spinTotal.Value = _compraSeleccionada.Total;
                spinTotalPagado.Value = _compraSeleccionada.TotalPagado;
                comboFormaDePago.Text = _compraSeleccionada.FormaDePago;
                comboMetodoDePago.Text = _compraSeleccionada.MetodoDePago;

                //verificamos si la propiedad CfdRefId esta asignada
                if (_compraSeleccionada.CfdRefId.HasValue)
                {
                    //recuperamos el CFD
                    CFD cfdiData = new CfdBc().ToSelect(x => x.IdCfdi == _compraSeleccionada.CfdRefId.Value);
                    if (cfdiData != null)
                    {
                        // A voucher found in the database is wrapped for display only; the load
                        // and search buttons are disabled so it cannot be replaced.
                        _cfdiCargado = new CFDIProcess(cfdiData);
                        txtPathCfdi.Text = "Database";
                        btnCargarCfdi.Enabled = false;
                        btnBuscarCfdi.Enabled = false;
                        btnMostrarCfdi.Enabled = true;
                    }
                }
                //Cargamos la otro comprobante en caso de estar almacenado en la compra
                if (_compraSeleccionada.OtroComprobante != null)
                {
                    btnDescargarOtroComprobante.Enabled = true;
                    txtPathOtro.Text = _compraSeleccionada.OtroComprobante.Path;
                    // The attachment bytes are held in memory so they can be downloaded without
                    // reading the purchase again.
                    _otroComprobanteBytes = _compraSeleccionada.OtroComprobante.ContentBytes;
                }

                layoutProductos.Enabled = true;

                //Si existe algun item proviniente del cfdi, convertimos la venta en de solo lectura
                if (_listaItemCompraNoPersistente.Find(x=>x.FromCfdi)!=null)
                {
                    layoutAgregarProducto.Visibility = LayoutVisibility.Never;
                    gridColumnOpciones.Visible = false;
                    //agregamos a todas las columnas ReadOnly
                    foreach (GridColumn col in gridViewItems.Columns)
                        col.OptionsColumn.ReadOnly = true;
                    comboMetodoDePago.Enabled = false;
                    comboFormaDePago.Enabled = false;
                    //tembien se deshabilitan los campos de totales
                    spinSubtotal.Enabled = false;
                    spinDescuento.Enabled = false;
                    spinIva.Enabled = false;
                    spinIeps.Enabled = false;
                    spinTotal.Enabled = false;
                }

                // Viewing a purchase, or editing a cancelled one, locks every input and disables
                // saving.
                if (_accion == TypeCompraAccion.CONSULTA || _compraSeleccionada.IsCancelada)
                {
                    gridViewItems.OptionsBehavior.ReadOnly = true;
                    layoutAgregarProducto.Visibility = LayoutVisibility.Never;
                    gridColumnOpciones.Visible = false;
                    comboProveedor.Enabled = false;
                    comboSucursal.Enabled = false;
                    dateEditFechaCompra.Enabled = false;
                    checkEditActualizarExistencia.Enabled = false;
                    spinSubtotal.Enabled = false;
                    spinDescuento.Enabled = false;
                    spinIva.Enabled = false;
                    spinIeps.Enabled = false;
                    spinTotal.Enabled = false;
                    btnCargarOtroComprobante.Enabled = false;
                    layoutCfdi.Enabled = false;
                    comboFormaDePago.Enabled = false;
                    comboMetodoDePago.Enabled = false;
                    spinTotalPagado.Enabled = false;
                    btnRecargar.Enabled = false;
                    btnNuevoProducto.Enabled = false;
                    btnNuevoProveedor.Enabled = false;
                    btnLimpiar.Enabled = false;
                    btnGuardar.Enabled = false;
                }
                _asignado = false;
            }
        }
        private void txtCodigoProv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            // Codes are matched in upper case with surrounding spaces trimmed, and the match is
            // limited to the selected supplier; this needs _proveedorSeleccionado to be set, which
            // comboProveedor_EditValueChanged does before it enables the product layout.
            ConfiguracionCompra confProv=new ConfiguracionCompraManagement().ToSelectByCodigoItemAndIdProveedor(txtCodigoProv.Text.ToUpper().Trim(),_proveedorSeleccionado.IdPersona);
            if (confProv != null) //buscamos la configuracion referente a la etiqueta y cargamos los datos predefinidos
            {
                // The configuration is stored before comboItems is set, so
                // comboItems_EditValueChanged sees a configuration in place and does not overwrite
                // the description and price filled in here.
                _configuracionCompraSeleccionada = confProv;
                comboItems.EditValue = _configuracionCompraSeleccionada.IdItem;
                txtDescripcionItemProv.Text = _configuracionCompraSeleccionada.Descripcion;
                spinPUnitarioItemProv.Value = _configuracionCompraSeleccionada.PrecioUnitario;
                spinCantidadItemProv.Focus();
                spinCantidadItemProv.SelectAll();
            }
             else
            {
                // An unknown code clears the entry fields and opens the item picker, so the user
                // can choose the product by hand.
                LimpiarItemProv();
                comboItems.Focus();
                comboItems.ShowPopup();
            }
        }
        private void LimpiarItemProv()
        {
            // The flag stops the reset of comboItems to 0 from triggering the invalid-product
            // warning in comboItems_EditValueChanged.
            _asignado = true;
            // Clearing the configuration makes the next add create a fresh supplier configuration
            // instead of updating the last one.
            _configuracionCompraSeleccionada = null;
            comboItems.EditValue = 0;
            txtDescripcionItemProv.Text = string.Empty;
            spinCantidadItemProv.Value = 0.0M;
            spinPUnitarioItemProv.Value = 0.00M;
            _asignado = false;
        }

        private void comboItems_EditValueChanged(object sender, EventArgs e)
        {
            if(_asignado)
                return;
            SearchLookUpEdit search = sender as SearchLookUpEdit;
            if (search == null)
                return;
            // An id with no matching catalogue item, such as 0, shows a warning and resets the
            // entry fields.
            ItemXpo itm = _listaItems.Find(x => x.IdItem == (long)search.EditValue);
            if (itm == null)
            {
                XtraMessageBox.Show("Producto invalido.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LimpiarItemProv();
            }
            else if (_configuracionCompraSeleccionada == null)
            {
                //se rellena la descripcion de compra
                txtDescripcionItemProv.Text = itm.Nombre;      spinPUnitarioItemProv.Value = itm.PrecioDeCompra;
                txtDescripcionItemProv.Focus();
                txtDescripcionItemProv.SelectAll();
            }
        }

        /// <summary>
        /// Enter moves focus from description to quantity, then to unit price, and finally to the
        /// add button, so a row can be captured with the keyboard alone.
        /// </summary>
        private void txtDescripcionItemProv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            spinCantidadItemProv.Focus();
            spinCantidadItemProv.SelectAll();
        }

        private void spinCantidadItemProv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            spinPUnitarioItemProv.Focus();
            spinPUnitarioItemProv.SelectAll();
        }

        private void spinPUnitarioItemProv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            btnAgregar.Focus();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Zero is accepted as a quantity; only negative values are rejected before anything
            // else is checked.
            if (spinCantidadItemProv.Value < 0M)
            {
                XtraMessageBox.Show("Debe indicar una cantidad mayor o igual a 0.00.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                spinCantidadItemProv.Focus();
                spinCantidadItemProv.SelectAll();
                return;
            }

            // New rows are created in the non-persistent session, so it is reconnected if needed;
            // if it still cannot connect, the handler returns without any message.
            if (_sesionNoPersistente == null || !_sesionNoPersistente.IsConnected) //se conecta la base de datos
                _sesionNoPersistente = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (_sesionNoPersistente == null || !_sesionNoPersistente.IsConnected)
                return;
            epValidaAgregarItem.ClearErrors();
            if (comboItems.EditValue == null)
            {
                epValidaAgregarItem.SetError(comboItems, "* Campo requerido");
                return;
            }
            long idItemSeleccionado = 0;
            // If the value does not parse, the id stays 0, no item matches, and the field is
            // flagged as required.
            long.TryParse(comboItems.EditValue.ToString(), out idItemSeleccionado);
            ItemXpo itm = _listaItems.FirstOrDefault(x => x.IdItem == idItemSeleccionado);
            if (itm == null)
            {
                epValidaAgregarItem.SetError(comboItems, "* Campo requerido");
                return;
            }
            // The checks below add errors to the provider one after another, and only after all of
            // them run does a single HasErrors test stop the add, so every invalid field is marked
            // at once.
            if (txtCodigoProv.Text.Trim().Equals(string.Empty))
                epValidaAgregarItem.SetError(txtCodigoProv, "* Campo requerido.");
            if (comboItems.EditValue==null ||(long)comboItems.EditValue <= 0 || itm == null)
                epValidaAgregarItem.SetError(comboItems, "* Campo requerido.");
            if (txtDescripcionItemProv.Text.Trim().Equals(string.Empty))
                epValidaAgregarItem.SetError(txtDescripcionItemProv, "* Campo requerido.");
            if (spinCantidadItemProv.Value < 0)
                epValidaAgregarItem.SetError(txtDescripcionItemProv, "* Debe ser mayor a 0.000");
            if (spinPUnitarioItemProv.Value < 0)
                epValidaAgregarItem.SetError(spinPUnitarioItemProv, "* Debe ser mayor a %0.00");
            if (comboProveedor.EditValue==null || (long)comboProveedor.EditValue <= 0 || _proveedorSeleccionado == null)
                epValidaAgregarItem.SetError(comboProveedor, "* Campo requerido.");
            if (epValidaAgregarItem.HasErrors)
                return;
            // A code not found in the supplier's configurations creates a new inactive
            // configuration keyed by the upper-case code; an existing configuration is updated
            // with the current values and marked active.
            if (_configuracionCompraSeleccionada == null)
                _configuracionCompraSeleccionada = new ConfiguracionCompra
                {
                    CodigoItemProveedor = txtCodigoProv.Text.Trim().ToUpper(),
                    FechaRegistro = DateTime.Now,
                    IdItem = itm.IdItem,
                    IdProveedor = _proveedorSeleccionado.IdPersona,
                    IsActiva = false,
                    Descripcion = txtDescripcionItemProv.Text.Trim(),
                    PrecioUnitario=spinPUnitarioItemProv.Value
                };
            else //Actualizamos los datos de la configuracion de compra
            {
                _configuracionCompraSeleccionada.IdItem = itm.IdItem;
                _configuracionCompraSeleccionada.IdProveedor = _proveedorSeleccionado.IdPersona;
                _configuracionCompraSeleccionada.IsActiva = true;
                _configuracionCompraSeleccionada.Descripcion = txtDescripcionItemProv.Text.Trim();
                _configuracionCompraSeleccionada.PrecioUnitario = spinPUnitarioItemProv.Value;
            }

            //step create item no persistente
            ItemCompraXpo itmcomp = new ItemCompraXpo(_sesionNoPersistente)
            {
                Cantidad = spinCantidadItemProv.Value,
                ConfiguracionCompra = _configuracionCompraSeleccionada,
                Descripcion = txtDescripcionItemProv.Text.Trim(),
                FromCfdi = false,
                Importe = spinCantidadItemProv.Value * spinPUnitarioItemProv.Value,
                ItemSeleccionado=itm,
                NoIdentificacion = txtCodigoProv.Text.ToUpper().Trim(),
                Unidad = "N/A",
                ValorUnitario =spinPUnitarioItemProv.Value,IsEliminado=false
            };
            // Per-item VAT is computed from the unit price typed on screen and the catalogue rate.
            // Example: price 100, VAT 16, net quantity 3 gives 100 * 0.16 * 3 = 48.00. If the rate
            // has no matching SAT rate code, no VAT line is added at all.
            if (itm.IvaCompra > 0) //ESTO ES EN BASE A LO INTRODUCIDO  
            {
                var cTiposTasa = Cfdi33Util.GetTasaOCuotaFromClave((itm.IvaCompra / 100M).ToStringXml(6));
                if (cTiposTasa.HasValue)
                {
                    itmcomp.Impuestos.Add(new ItemCompraImpuestoXpo(_sesionNoPersistente)
                    {
                        Importe = decimal.Round((itmcomp.ValorUnitario * (itm.IvaCompra / 100)) * itmcomp.CantidadNeta, 2),
                        Impuesto = c_Impuesto.Iva,
                        TasaOCuota = cTiposTasa.Value,
                        TipoFactor = c_TipoFactor.Tasa,
                        Tasa = itm.IvaCompra
                    });
                }
            }
            else if(itm.IvaCompra == 0M)
            {
                itmcomp.Impuestos.Add(new ItemCompraImpuestoXpo(_sesionNoPersistente)
                {
                    Importe=0M,
                    Impuesto=c_Impuesto.Iva,
                    TasaOCuota = c_TasaOCuota.Item0000000,
                    TipoFactor = c_TipoFactor.Tasa,
                    Tasa=0M
                });
            }
            // IEPS follows the same rule as VAT, for example price 50, rate 8 and net quantity 2
            // give 50 × 0.08 × 2 = 8.00; a rate of zero or below adds no IEPS line.
            if (itm.TasaIepsCompra > 0)
            {
                var cTiposTasa = Cfdi33Util.GetTasaOCuotaFromClave((itm.TasaIepsCompra / 100M).ToStringXml(6));
                if (cTiposTasa.HasValue)
                {
                    itmcomp.Impuestos.Add(new ItemCompraImpuestoXpo(_sesionNoPersistente)
                    {
                        Importe = decimal.Round((itmcomp.ValorUnitario * (itm.TasaIepsCompra / 100)) * itmcomp.CantidadNeta, 2),
                        Impuesto = c_Impuesto.Ieps,
                        TasaOCuota = cTiposTasa.Value,
                        TipoFactor = c_TipoFactor.Tasa,
                        Tasa = itm.TasaIepsCompra
                    });
                }
            }
            _listaItemCompraNoPersistente.Add(itmcomp);
            // The grid is bound to the list again and refreshed so the new row shows up.
            gridControlItems.DataSource = _listaItemCompraNoPersistente;
            gridViewItems.RefreshData();
            LimpiarItemProv();
            txtCodigoProv.Text = string.Empty;
            txtCodigoProv.Focus();
            // Totals are recalculated only after the entry fields are cleared and focus returns to
            // the code box, ready for the next item.
            RealizacuentasProductos();
        }

        private void comboProveedor_EditValueChanged(object sender, EventArgs e)
        {
            if(_asignado)
                return;
            // A cleared supplier leaves the previous selection and the product layout as they
            // were.
            if (comboProveedor.EditValue == null)
                return;
            _proveedorSeleccionado = _listaProveedores.Find(x => x.IdPersona == (long)comboProveedor.EditValue);
            // Product entry is enabled only while the value matches a loaded supplier, which keeps
            // _proveedorSeleccionado set for the code lookup and for adding items.
            layoutProductos.Enabled = _proveedorSeleccionado != null;
        }

        private void gridViewItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any cell edit recalculates all totals and sends focus back to the code box.
            txtCodigoProv.Focus();
            RealizacuentasProductos();
        }

        private void btnCargarCfdi_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Title = "Seleccionar archivo xml";
            dialog.Filter = "Archivos XML (*.xml)|*.xml";
            if (dialog.ShowDialog() != DialogResult.OK) return;
            
            try
            {
                if(XtraMessageBox.Show("Se perderan los cambios previos, ¿Desea continuar?","Confirmacion",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
                    return;
                // The pending transaction is rolled back and the items are cleared before the
                // voucher is validated, so if a later check fails, the earlier rows are already
                // gone.
                _sesion.RollbackTransaction();
                _listaItemCompraNoPersistente.Clear();
                //limpiamos el item proveedor actual
                LimpiarItemProv();
                byte[] res = File.ReadAllBytes(dialog.FileName);
                // The file's bytes are handed to CFDIProcess, which exposes the receptor, emitter
                // and UUID values checked below.
                var cfdiProcess = new CFDIProcess(res, true, true, null, true);
                
                //Se valida el receptor
                if (!cfdiProcess.ReceptorRfc.ToUpper().Equals(EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper()))
                {
                    XtraMessageBox.Show("EL RECEPTOR[" + cfdiProcess.ReceptorRfc.ToUpper() + "] NO COINCIDE CON SU RFC[" +
                                        EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper() +
                                        "], DEBE CARGAR UN CFDI DIRIGIDO A SU EMPRESA", "Notificación",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //Se valida el emisor
                if (_accion == TypeCompraAccion.EDICION && !_compraSeleccionada.Proveedor.Rfc.ToUpper().Equals(cfdiProcess.EmisorRfc.ToUpper()))
                {
                    XtraMessageBox.Show("EL RFC DEL EMISOR DEL COMPROBANTE NO COINCIDE CON EL PROVEEDOR SELECIONADO EN ESTA COMPRA", "Notificación",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                 
                //Se hace el guardado del cfdi y verificacion de uuid repetido
                CfdBc cfdbc=new CfdBc();
                // A voucher whose UUID is already stored is not saved a second time, and a failed
                // save stops the load.
                CFD existeDatos= cfdbc.ToSelect(x=>x.Uuid.Equals(cfdiProcess.UUID));
                //Si existe, ya no almacenamos
                if (existeDatos == null)
                {
                    CodeBussinessResponse answer =cfdbc.ToSave(cfdiProcess.Cfdi);
                    if (!answer.IsDone)
                    {
                        XtraMessageBox.Show("Ocurrio un problema al almacenar el comprobante.", "Notificación",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                //Se verifica que el uuid del cfdi ya no exista en base de datos
                CompraManagementXpoV2 cmpmngmt = new CompraManagementXpoV2(_sesion);
                CompraXpoV2 existen = cmpmngmt.ToSelectByCfdiUuid(cfdiProcess.UUID);
                if (existen != null)
                {
                    XtraMessageBox.Show("ESTE CFDI YA FUE USADO PARA REALIZAR LA COMPRA No. " + existen +
                                        " POR LO TANTO YA NO PUEDE SER UTILIZADO", "Notificación",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The voucher is kept only after every check passes, and then CargaInfoFromCFD
                // fills the form from it.
                _cfdiCargado = cfdiProcess;
                txtPathCfdi.Text = dialog.FileName;
                CargaInfoFromCFD();
            }
            catch (Exception ex)
            {
                // Errors are passed to the kernel handler and also shown with their message, and
                // the form stays open.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al almacenar los cambios. Detalles: " + Environment.NewLine + ex.Message,"Notificación",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            finally
            {
                // The flag is lowered on every exit path, including early returns and exceptions.
                _asignado = false;
            }
        }
    }
}
